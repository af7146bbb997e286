-- TalsaZo database script: plain T-SQL, batches separated by GO (as for sqlcmd).
-- ChilliCollegeInfo holds the merged tables of ChilliCollegeInfo, BeldeLioInfo and ElneZo.
-- ChilliTemp starts empty: the program creates its per-user tables there.
-- elvavel_ChilliWebSite01 is the update server's database (table ExeUpdate).

CREATE DATABASE ChilliCollegeInfo
GO

CREATE DATABASE ChilliTemp
GO

CREATE DATABASE elvavel_ChilliWebSite01
GO

USE ChilliCollegeInfo
GO

CREATE TABLE UserAccessRights
(
      PasswordLink                             varchar(200) NOT NULL
    , UserGroup                                varchar(200) NOT NULL
    , UserPassword                             varbinary(max)
)
GO

CREATE TABLE ProgramMenuOptions
(
      RefIdProgramMenu                         bigint NOT NULL
    , MenuCategory                             varchar(255)
    , MenuSubCategory                          varchar(255)
    , MenuSubCategoryOption                    varchar(255)
    , MenuName                                 varchar(255) NOT NULL
)
GO

CREATE TABLE UserGroupsMenuOptions
(
      UserGroup                                varchar(200) NOT NULL
    , RefIdProgramMenu                         bigint NOT NULL
    , AccessToMenu                             bit NOT NULL DEFAULT 'false'
)
GO

CREATE TABLE CampusDefaults
(
      CampusCode                               int NOT NULL
    , CollegeName                              varchar(255)
    , CollegeEmail                             varchar(255)
    , CollegeTel                               varchar(255)
    , CollegeFax                               varchar(255)
    , CollegeMultiLinePhysicalAddress          varchar(1000)
    , CollegeMultiLinePostAddress              varchar(1000)
    , CollegeLogo                              varbinary(max)
    , StudentCardLogo                          varbinary(max)
    , StudCardHeading                          varchar(255)
    , CampusName                               varchar(255)
    , CampusEmail                              varchar(255)
    , CampusTel                                varchar(255)
    , CampusFax                                varchar(255)
    , CampusStreetAddress                      varchar(255)
    , CampusPhysicalStreetAddress              varchar(255)
    , ExamCentreNumber                         varchar(255)
    , ExamCentreProviceCode                    varchar(255)
    , ExamCentreProvinceName                   varchar(255)
    , WebsiteAddress                           varchar(255)
    , BankName                                 varchar(255)
    , BankAccountHolderName                    varchar(255)
    , BankAccountNumber                        varchar(255)
    , BankAccountType                          varchar(255)
    , BankBranchCode                           varchar(255)
    , ShowAllExamMonths                        bit NOT NULL DEFAULT 'false'
)
GO

CREATE TABLE StaffInformation
(
      Primkey                                  uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , RefIdColStaff                            bigint
    , CampusDeployedAt                         int
    , StaffNumber                              varchar(255)
    , Surname                                  varchar(255)
    , Initials                                 varchar(255)
    , IdentityNumber                           varchar(255)
    , Gender                                   varchar(255)
    , StaffCell                                varchar(255)
    , StaffEmail                               varchar(255)
    , PersonalEmail                            varchar(200) DEFAULT '-'
    , DateOfBirth                              datetime
    , EmploymentStartDate                      datetime
    , EmploymentEndDate                        datetime
    , AppointmentSpoor                         varchar(255)
    , EmploymentStatus                         varchar(50) DEFAULT 'Active'
    , AppointmentSpoorDate                     datetime
    , EmploymentHistory                        varchar(max)
    , ResignReason                             varchar(1000)
    , ResignUser                               varchar(255)
    , ResignSpoorDate                          datetime
    , UserSpoor                                bigint
    , SpoorDate                                datetime
)
GO

CREATE TABLE StudentInformation
(
      Primkey                                  uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , StudentNo                                bigint
    , CampusCode                               int
    , IdentityNumber                           varchar(255)
    , AlternateIdNo                            varchar(255)
    , DHETAlternateID                          varchar(255)
    , CountryIdNrOnPassport                    varchar(255)
    , PastelAccountNo                          varchar(255)
    , PastelAccountBase36                      varchar(255)
    , PastelAccountDec                         varchar(50)
    , StudTitle                                varchar(255)
    , Surname                                  varchar(255)
    , Initials                                 varchar(255)
    , FirstName                                varchar(255)
    , SecondName                               varchar(255)
    , ThirdName                                varchar(255)
    , NickName                                 varchar(255)
    , MaidenSurname                            varchar(255)
    , DateOfBirth                              datetime
    , Gender                                   varchar(255)
    , EthnicGroup                              varchar(255)
    , HomeLanguage                             varchar(255)
    , Nasionality                              varchar(255)
    , CitizenStatus                            varchar(255)
    , MaritalStatus                            varchar(255)
    , Disability                               varchar(255)
    , PassportNo                               varchar(255)
    , PassportCountryOfIssue                   varchar(255)
    , PassportExpireDate                       datetime
    , StudyPermitNo                            varchar(255)
    , StudyPermitExpireDate                    datetime
    , StudTel                                  varchar(255)
    , StudCell                                 varchar(255)
    , StudFax                                  varchar(255)
    , StudEmail                                varchar(255)
    , ResStreetAddress                         varchar(255)
    , ResSuburb                                varchar(255)
    , ResTown                                  varchar(255)
    , ResProvince                              varchar(255)
    , ResPostalCode                            varchar(255)
    , PostStreetAddress                        varchar(255)
    , PostSuburb                               varchar(255)
    , PostTown                                 varchar(255)
    , PostProvince                             varchar(255)
    , PostPostalCode                           varchar(255)
    , StudyStreetAddress                       varchar(255)
    , StudySuburb                              varchar(255)
    , StudyTown                                varchar(255)
    , StudyProvince                            varchar(255)
    , StudyPostalCode                          varchar(255)
    , MultiLinePostalAdress                    varchar(1000)
    , NextOfKinTitle                           varchar(255)
    , NextOfKinSurname                         varchar(255)
    , NextOfKinInitials                        varchar(255)
    , NextOfKinIdNo                            varchar(255)
    , NextOfKinRelationship                    varchar(255)
    , NextOfKinTel                             varchar(255)
    , NextOfKinCell                            varchar(255)
    , NextOfKinEmail                           varchar(255)
    , NextOfKinAddress                         varchar(255)
    , NextOfKinSuburb                          varchar(255)
    , NextOfKinTown                            varchar(255)
    , NextOfKinProvince                        varchar(255)
    , NextOfKinPostalCode                      varchar(255)
    , RefIdStudentEmployer                     varchar(255)
    , RefIdNextOfKinEmployer                   varchar(255)
    , HighestSchoolQualification               varchar(255)
    , SchoolWhereQualWasObtained               varchar(255)
    , YearInWhichSchoolQualWasObtained         varchar(255)
    , InstitutionWhereQualificationWasObtained varchar(255)
    , YearInWhichInstitutionWasAttended        varchar(255)
    , QualificationWithFirstRegistration       varchar(255)
    , FirstRegistrationDate                    datetime
    , LastRegistrationYear                     int
    , LastExamMonth                            varchar(50)
    , LastRefIdCourseSubj                      bigint
    , StudPhoto                                varbinary(max)
    , StudPhotoCaptureDate                     datetime
    , StudPhotoExpireDate                      date
    , Blacklisted                              bit NOT NULL DEFAULT 'false'
    , UserSpoor                                bigint
    , SpoorDate                                datetime
)
GO

CREATE TABLE StudentSubjects
(
      Primkey                                  uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , RefIdStudSubj                            bigint
    , CrossReference_RefIdStudSubj             bigint
    , StudentNo                                bigint
    , CampusCode                               int
    , RegistrationYear                         int
    , ExamMonth                                varchar(50)
    , ExamLanguage                             varchar(50)
    , AlternateExamNumber                      varchar(50)
    , ExaminationNumber                        varchar(50)
    , RefIdCourseSubj                          bigint
    , CrseCode                                 varchar(50)
    , SubjCode                                 varchar(50)
    , RefIdClassGroup                          bigint
    , RefIdColStaff                            bigint
    , ClassPeriod                              varchar(50)
    , RefIdClassFees                           bigint
    , InvoiceQuantity                          int
    , InvoiceCreated                           bit NOT NULL DEFAULT 'false'
    , CollegeAttendanceType                    varchar(50)
    , ExmDeptAttendanceType                    varchar(50)
    , SpecializationField                      varchar(255)
    , SubjectStatus                            varchar(50)
    , SubjectAdmissionNote                     varchar(1000)
    , SubjectDeleteReason                      varchar(1000)
    , RegistrationDate                         datetime
    , RegistrationUser                         bigint
    , MovePeriodLog                            varchar(1000)
    , MovePeriodDate                           datetime
    , Assesment1Description                    varchar(255)
    , RawAssesment1                            float
    , WeightAssesment1                         float
    , Assesment1                               float
    , Assesment1Capturer                       varchar(255)
    , Assesment1DateTime                       datetime
    , Assesment1Note                           varchar(1000)
    , Assesment2Description                    varchar(255)
    , RawAssesment2                            float
    , WeightAssesment2                         float
    , Assesment2                               float
    , Assesment2Capturer                       varchar(255)
    , Assesment2DateTime                       datetime
    , Assesment2Note                           varchar(1000)
    , Assesment3Description                    varchar(255)
    , RawAssesment3                            float
    , WeightAssesment3                         float
    , Assesment3                               float
    , Assesment3Capturer                       varchar(255)
    , Assesment3DateTime                       datetime
    , Assesment3Note                           varchar(1000)
    , Assesment4Description                    varchar(255)
    , RawAssesment4                            float
    , WeightAssesment4                         float
    , Assesment4                               float
    , Assesment4Capturer                       varchar(255)
    , Assesment4DateTime                       datetime
    , Assesment4Note                           varchar(1000)
    , Assesment5Description                    varchar(255)
    , RawAssesment5                            float
    , WeightAssesment5                         float
    , Assesment5                               float
    , Assesment5Capturer                       varchar(255)
    , Assesment5DateTime                       datetime
    , Assesment5Note                           varchar(1000)
    , Assesment6Description                    varchar(255)
    , RawAssesment6                            float
    , WeightAssesment6                         float
    , Assesment6                               float
    , Assesment6Capturer                       varchar(255)
    , Assesment6DateTime                       datetime
    , Assesment6Note                           varchar(1000)
    , Assesment7Description                    varchar(255)
    , RawAssesment7                            float
    , WeightAssesment7                         float
    , Assesment7                               float
    , Assesment7Capturer                       varchar(255)
    , Assesment7DateTime                       datetime
    , Assesment7Note                           varchar(1000)
    , Assesment8Description                    varchar(255)
    , RawAssesment8                            float
    , WeightAssesment8                         float
    , Assesment8                               float
    , Assesment8Capturer                       varchar(255)
    , Assesment8DateTime                       datetime
    , Assesment8Note                           varchar(1000)
    , YearmarkDescription                      varchar(255)
    , RawYearMark                              float
    , WeightYearmark                           float
    , Yearmark                                 float
    , YearmarkCapturer                         varchar(255)
    , YearmarkDateTime                         datetime
    , YearmarkNote                             varchar(1000)
    , IsatMarkDescription                      varchar(255)
    , RawIsatMark                              float
    , WeightIsatMark                           float
    , IsatMark                                 float
    , IsatMarkCapturer                         varchar(255)
    , IsatMarkDateTime                         datetime
    , IsatMarkNote                             varchar(1000)
    , CrseSubjWeightPerSubjectType             float
    , FinalMark                                float
    , FinalMarkCapturer                        varchar(255)
    , FinalMarkDateTime                        datetime
    , PassIndicator                            varchar(50)
    , CompetencyIndicator                      varchar(50)
    , SubjectPassed                            bit NOT NULL DEFAULT 'false'
    , UnitsStandardStartDate                   datetime
    , UnitsStandardEstimatedCompletionDate     datetime
    , UnitStandardAssesmentMethod              varchar(255)
    , AchievementStatus                        varchar(255)
    , AchievementDate                          datetime
    , Assessor                                 varchar(255)
    , UnitsStandardNote                        varchar(1000)
)
GO

CREATE TABLE CourseInformation
(
      Primkey                                  uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , RefIdCourseSubj                          bigint
    , CourseType                               varchar(50)
    , CourseCode                               varchar(50)
    , CourseDescription                        varchar(255)
    , CourseLevel                              int
    , CourseEntryRequirement                   varchar(1000)
    , SubjectsRequiredForCertification         varchar(50)
    , SubjectType                              varchar(50)
    , SubjectCode                              varchar(50)
    , SubjectDescription                       varchar(255)
    , ShortDescription                         varchar(255)
    , SubjectLevel                             int
    , CompulsarySubject                        varchar(50)
    , SubjectPassMark                          varchar(50)
    , SubjectCondoneMark                       int
    , SubjectExpireDate                        datetime
    , SubjectEntryRequirement1                 varchar(255)
    , SubjectEntryRequirement2                 varchar(255)
    , SubjectEntryRequirement3                 varchar(255)
    , SubjectEntryRequirement4                 varchar(255)
    , SubjectEntryRequirement5                 varchar(255)
    , SubjectEntryRequirement6                 varchar(255)
    , MaxPeriodsPerWeek                        varchar(50)
    , CrseSubjWeightPerSubjectType             float DEFAULT 0
    , Assesment1Description                    varchar(255)
    , Assesment1Weight                         varchar(50)
    , Assesment2Description                    varchar(255)
    , Assesment2Weight                         varchar(50)
    , Assesment3Description                    varchar(255)
    , Assesment3Weight                         varchar(50)
    , Assesment4Description                    varchar(255)
    , Assesment4Weight                         varchar(50)
    , Assesment5Description                    varchar(255)
    , Assesment5Weight                         varchar(50)
    , Assesment6Description                    varchar(255)
    , Assesment6Weight                         varchar(50)
    , Assesment7Description                    varchar(255)
    , Assesment7Weight                         varchar(50)
    , Assesment8Description                    varchar(255)
    , Assesment8Weight                         varchar(50)
    , YearMarkDescription                      varchar(255)
    , YearMarkWeight                           varchar(50)
    , IsatMarkDescription                      varchar(255)
    , IsatMarkWeight                           varchar(50)
    , DhetYearmarkPaperCode                    varchar(50)
    , DhetYearmarkPaperNo                      varchar(50)
    , DhetIsatPaperCode                        varchar(50)
    , DhetIsatPaperNo                          varchar(50)
    , FteCredits                               float DEFAULT 0
    , UnitStandardCredits                      float
    , UnitStandardDays                         float
    , UnitStandardHours                        float
    , SaqaQualificationID                      varchar(50)
    , SaqaLearnershipID                        varchar(50)
    , SaqaUnitStandard                         varchar(50)
    , MayEnrollForApprenticeship               bit NOT NULL DEFAULT 'false'
)
GO

CREATE TABLE ClassGroups
(
      Primkey                                  uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , RefIdClassGroup                          bigint
    , CampusCode                               int
    , RegistrationYear                         int
    , ExamMonth                                varchar(50)
    , RefIdCourseSubj                          bigint
    , SubjectCode                              varchar(50)
    , ClassGroupName                           varchar(255)
    , ClassPeriod                              varchar(50)
    , RefIdColStaff                            bigint
    , RefIdClassRoom                           bigint
    , ClassCapacity                            varchar(50)
    , ClassUtilization                         varchar(50)
    , UserSpoor                                bigint
    , SpoorDate                                datetime
)
GO

CREATE TABLE Classrooms
(
      Primkey                                  uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , RefIdClassRoom                           bigint
    , CampusCode                               int
    , BuildingName                             varchar(255)
    , RoomNo                                   varchar(50)
    , RoomFunction                             varchar(255)
    , UserSpoor                                bigint
    , SpoorDate                                datetime
)
GO

CREATE TABLE ClassFees
(
      RefIdClassFees                           bigint
    , RefIdCourseSubj                          bigint
    , RegistrationYear                         int
    , ExamMonth                                varchar(50)
    , PaymentOptionName                        varchar(255)
    , Amount                                   float
    , ClassFeeSatus                            varchar(50)
    , RefIdLedgerNumbers                       bigint
    , RefIDBookLegder                          bigint
    , RefIDSundaryLegder                       bigint
    , BookDescription                          varchar(255)
    , BookAmount                               float
    , SundaryDescription                       varchar(255)
    , SundaryAmount                            float
)
GO

CREATE TABLE ClassFeePaymentOptions
(
      ClassFeePaymentOption                    varchar(255)
    , PaymentOptionInUse                       bit NOT NULL DEFAULT 'false'
)
GO

CREATE TABLE Ledgers
(
      RefIdLedgerNumbers                       bigint
    , LedgerNumber                             varchar(50)
    , CostCampus                               varchar(50)
    , CostCentre                               varchar(50)
)
GO

CREATE TABLE StudInvoice
(
      InvoiceNumber                            bigint
    , ChillwackInvoiceBase36                   varchar(50)
    , JalrofenInvoiceBase36                    varchar(50)
    , CampusCode                               int
    , InvoiceDate                              date
    , InvoiceMonth                             int
    , InvoiceYear                              int
    , StudentNo                                bigint
    , PastelAccountNo                          varchar(50)
    , RefIdStudSubj_InvNo                      bigint
    , RefIdCourseSubj                          bigint
    , RefIdClassFees                           bigint
    , ItemDescription                          varchar(255)
    , Quantity                                 float
    , UnitSellingPrice                         bigint
    , LedgerCode                               varchar(50)
    , CostCentre                               varchar(50)
    , SpoorUser                                bigint
    , SpoorDate                                date
)
GO

CREATE TABLE EmployerInformation
(
      Primkey                                  uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , RefIdStudentEmployerNo                   bigint
    , CompanyName                              varchar(255)
    , PastelAccountNo                          varchar(50)
    , EmployerSatus                            varchar(50) DEFAULT 'Active'
    , CompanyTel                               varchar(255)
    , CompanyCell                              varchar(255)
    , CompanyFax                               varchar(255)
    , CompanyEmail                             varchar(255)
    , Website                                  varchar(255)
    , ContactPerson                            varchar(255)
    , ContactTel                               varchar(255)
    , ContactCell                              varchar(255)
    , ContactEmail                             varchar(255)
    , ResStreetAddress                         varchar(255)
    , ResSuburb                                varchar(255)
    , ResTown                                  varchar(255)
    , ResProvince                              varchar(255)
    , ResPostalCode                            varchar(255)
    , PostStreetAddress                        varchar(255)
    , PostSuburb                               varchar(255)
    , PostTown                                 varchar(255)
    , PostProvince                             varchar(255)
    , PostPostalCode                           varchar(255)
    , MultiLinePostalAdress                    varchar(1000)
    , CollegeReferenceWithCompany              varchar(255)
    , UserSpoor                                bigint
    , SpoorDate                                datetime
)
GO

CREATE TABLE ExamDates
(
      PrimKey                                  uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , ExamMonth                                varchar(50)
    , CourseType                               varchar(50)
    , CourseCode                               varchar(50)
    , CourseDescription                        varchar(255)
    , CourseLevel                              int
    , CourseEntryRequirement                   varchar(1000)
    , SubjectsRequiredForCertification         varchar(50)
    , SubjectType                              varchar(50)
    , SubjectCode                              varchar(50)
    , SubjectDescription                       varchar(255)
    , SubjectLevel                             int
    , CompulsarySubject                        varchar(50)
    , SubjectPassMark                          varchar(50)
    , SubjectCondoneMark                       int
    , NrOfPapersInSubject                      int
    , SubjectStartDate                         datetime
    , SubjectExpireDate                        datetime
    , SubjectEntryRequirement1                 varchar(255)
    , SubjectEntryRequirement2                 varchar(255)
    , SubjectEntryRequirement3                 varchar(255)
    , SubjectEntryRequirement4                 varchar(255)
    , SubjectEntryRequirement5                 varchar(255)
    , SubjectEntryRequirement6                 varchar(255)
    , ExamDate1                                varchar(50)
    , ExamTime1                                varchar(50)
    , ExamDuration1                            varchar(50)
    , ExamDate2                                varchar(50)
    , ExamTime2                                varchar(50)
    , ExamDuration2                            varchar(50)
    , ExamDate3                                varchar(50)
    , ExamTime3                                varchar(50)
    , ExamDuration3                            varchar(50)
    , PaperCodes1                              varchar(50)
    , PaperCodes2                              varchar(50)
    , PaperCodes3                              varchar(50)
    , PaperCodes4                              varchar(50)
    , PaperCodes5                              varchar(50)
    , PaperNames1                              varchar(255)
    , PaperNames2                              varchar(255)
    , PaperNames3                              varchar(255)
    , PaperNames4                              varchar(255)
    , PaperNames5                              varchar(255)
)
GO

CREATE TABLE Invigilation
(
      PrimKey                                  uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , CampusCode                               int
    , RegYear                                  int
    , ExamMonth                                varchar(50)
    , ExmDate                                  date
    , ExmTime                                  varchar(50)
    , ExmDuration                              varchar(50)
    , ExamPeiod                                varchar(50)
    , ExmVenue                                 varchar(255)
    , SubjectCode                              varchar(50)
    , SubjDescription                          varchar(255)
    , SubjLevel                                varchar(50)
    , StudEnrolled                             int
    , InvigilatorCode                          bigint
    , InvigilatorName                          varchar(255)
    , DataImporter                             bigint
)
GO

CREATE TABLE InvigilationClashes
(
      PrimKey                                  uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , CampusCode                               int
    , RegYear                                  int
    , ExamMonth                                varchar(50)
    , ExmDate                                  date
    , ExmTime                                  varchar(50)
    , ExamPeiod                                varchar(50)
    , SubjectCode                              varchar(50)
    , SubjDescription                          varchar(255)
    , SubjLevel                                varchar(50)
    , StudentNo                                bigint
    , StudentName                              varchar(255)
)
GO

CREATE TABLE ProvisionalMarks
(
      CampusCode                               int
    , RegYear                                  varchar(50)
    , ExamMonth                                varchar(50)
    , MarksheetNumber                          varchar(50)
    , ExamPaperNumber                          varchar(50)
    , RefIdCourseSubj                          bigint
    , StudentNo                                varchar(50)
    , Marksheet_IDNo                           varchar(50)
    , ExamMark                                 int
    , CaptureDate                              datetime
    , DataCapturer                             varchar(255)
)
GO

CREATE TABLE SavedDocuments
(
      PrimKey                                  uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , DocCategory                              varchar(255)
    , DocDescription                           varchar(255)
    , FileName                                 varchar(255)
    , FileExtension                            varchar(50)
    , FileSize                                 varchar(50)
    , DocumentVersion                          varchar(50)
    , ArchiveReferenceNo                       varchar(50)
    , DocImage                                 varbinary(max)
    , UserSpoor                                varchar(50)
    , SpoorDate                                datetime
)
GO

CREATE TABLE StudentNotes
(
      PrimkeyID                                uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , StudentNo                                bigint
    , NoteCategory                             varchar(255)
    , StudNote                                 varchar(max)
)
GO

CREATE TABLE StudAttendance
(
      RefIdStudSubj                            bigint
    , WeekDate                                 datetime
    , Period01AbsentReason                     varchar(50)
    , Period02AbsentReason                     varchar(50)
    , Period03AbsentReason                     varchar(50)
    , Period04AbsentReason                     varchar(50)
    , Period05AbsentReason                     varchar(50)
    , Period06AbsentReason                     varchar(50)
    , Period07AbsentReason                     varchar(50)
    , Period08AbsentReason                     varchar(50)
    , Period09AbsentReason                     varchar(50)
    , Period10AbsentReason                     varchar(50)
)
GO

CREATE TABLE OnlineApplicationToRegister
(
      PrimkeyNA                                uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , RegistrationYear                         int
    , ExamMonth                                varchar(50)
    , ExamMonth1                               varchar(50)
    , ExamMonth2                               varchar(50)
    , Title                                    varchar(255)
    , Surname                                  varchar(255)
    , Initials                                 varchar(255)
    , FirstName                                varchar(255)
    , SecondName                               varchar(255)
    , ThirdName                                varchar(255)
    , NickName                                 varchar(255)
    , MaidenSurname                            varchar(255)
    , IdNumber                                 varchar(255)
    , DateOfBirth                              datetime
    , Gender                                   varchar(255)
    , EthnicGroup                              varchar(255)
    , HomeLanguage                             varchar(255)
    , Nasionality                              varchar(255)
    , SACitizenStatus                          varchar(255)
    , MaritalStatus                            varchar(255)
    , Disability                               varchar(255)
    , PassportNumber                           varchar(255)
    , PassportCoutryOfIssue                    varchar(255)
    , StudyPermitNumber                        varchar(255)
    , PassportExpireDate                       datetime
    , StudyPermitExpireDate                    datetime
    , CellPhone                                varchar(255)
    , EmailAddress                             varchar(255)
    , StreetAddress                            varchar(255)
    , ResidentialSuburb                        varchar(255)
    , ResidentialTown                          varchar(255)
    , ResidentialProvince                      varchar(255)
    , ResidentialPostalCode                    varchar(255)
    , PostalAddress                            varchar(255)
    , PostalSuburb                             varchar(255)
    , PostalTown                               varchar(255)
    , PostBoxProvince                          varchar(255)
    , PostalPostalCode                         varchar(255)
    , NextOfKinTitle                           varchar(255)
    , NextOfKinSurname                         varchar(255)
    , NextOfKinInitials                        varchar(255)
    , NextOfKinID                              varchar(255)
    , RelationToNextOfKin                      varchar(255)
    , NextOfKinCellphone                       varchar(255)
    , NextOfKinEmail                           varchar(255)
    , NextOfKinAddress                         varchar(255)
    , SchoolAttended                           varchar(255)
    , YearSchoolAttended                       varchar(255)
    , SchoolGradePassed                        varchar(255)
    , SchoolSubjectsAndMark                    varchar(1000)
    , Qualification                            varchar(255)
    , QualificationSector                      varchar(255)
    , QualNameInstitutionAttended              varchar(255)
    , QualificationSubjects                    varchar(1000)
    , YearQualObtained                         int
    , AdmissionPointScore                      int
    , Course1Code                              varchar(50)
    , Course1Level                             varchar(50)
    , Course2Code                              varchar(50)
    , Course2Level                             varchar(50)
    , Course1Subjects                          varchar(1000)
    , Course2Subjects                          varchar(1000)
    , Course3Subjects                          varchar(1000)
    , OfferCourseCode                          varchar(50)
    , OfferCourseLevel                         varchar(50)
    , OfferExamMonth                           varchar(50)
    , OfferCourseSubjects                      varchar(1000)
    , AlternateCourseCode                      varchar(50)
    , AlternateCourseLevel                     varchar(50)
    , AlternateExamMonth                       varchar(50)
    , AlternateCourseSubjects                  varchar(1000)
    , Accomodation                             varchar(255)
    , Allergies                                varchar(255)
    , MedicalAid                               varchar(255)
    , FinancingTuitionFees                     varchar(255)
    , ShirtSize                                varchar(255)
    , CulturalActivities                       varchar(1000)
    , Hobbies                                  varchar(1000)
    , SportsParticipation                      varchar(1000)
    , ServeInLeadershipRole                    varchar(1000)
    , ReasonForApplingAtThisCollege            varchar(1000)
    , GeneralInformation                       varchar(1000)
    , ApplicationStatusEmail                   varchar(255)
    , ApplicationStatusUser                    varchar(255)
    , VerificationUser                         varchar(255)
    , TrackApplicationProgress                 varchar(max)
    , ApplicationStatusOption                  varchar(255) DEFAULT '-'
    , VerificationStatus                       varchar(255) DEFAULT '-'
    , IDDocImage                               varbinary(max)
    , IDImageType                              varchar(50)
    , ProofOfAddressImage                      varbinary(max)
    , ProofOfAddressImageType                  varchar(50)
    , QualificationImage                       varbinary(max)
    , QualImageType                            varchar(50)
    , SchoolSchoolCertificateImage             varbinary(max)
    , SchoolCertificateImageType               varchar(50)
    , StudyPermitImage                         varbinary(max)
    , StudyPermitImageType                     varchar(50)
)
GO

CREATE TABLE StudentDocuments
(
      PrimKey_SD                               uniqueidentifier NOT NULL DEFAULT newsequentialid()
    , StudentNo                                bigint
    , DocCategory                              varchar(255)
    , DocDescription                           varchar(255)
    , FileExtension                            varchar(50)
    , DocImage                                 varbinary(max)
    , UserSpoor                                varchar(50)
    , SpoorDate                                datetime
)
GO

CREATE TABLE PostalCodes
(
      Town                                     varchar(255)
    , StreetCode                               varchar(50)
    , PostBoxCode                              varchar(50)
)
GO

CREATE TABLE WebSiteStudLoginCredentials
(
      StudentNo                                bigint
    , StudCellphone                            varchar(255)
    , StudEmail                                varchar(255)
)
GO

CREATE TABLE PreVelnovioExmResults
(
      RegistrationYear                         varchar(50)
    , ExamMonth                                varchar(50)
    , ID_Number                                varchar(50)
    , College_Student_Number                   varchar(50)
    , Surname_Initials                         varchar(255)
    , Course_Number                            varchar(50)
    , Subject_Code                             varchar(50)
    , Pass_Mark                                varchar(50)
    , Pass_Mark_Indicator                      varchar(50)
    , ImportSpoor                              varchar(255)
    , ImportDateTime                           datetime
)
GO

-- Campus 10: read at start-up (CollegeName, CampusEmail, ShowAllExamMonths)
INSERT INTO CampusDefaults (CampusCode, CollegeName, CollegeEmail, CampusName, CampusEmail, ShowAllExamMonths)
VALUES (10, 'Velnovio College', 'info@velnovio-college.example', 'Main Campus', 'campus10@velnovio-college.example', 'true')
GO

-- One row per menu name that AssignMenuRights (frmMDI.2.cs) checks
INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000001, 'Setup', '', '', 'mnuSetup')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000002, 'Setup', 'Default Settings', '', 'mnuSetupDefaultSettings')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000003, 'Setup', 'Default Settings', 'Configure INI file', 'mnuSetupDefaultSettingsConfigureIni')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000004, 'Setup', 'Default Settings', 'Clear Temporary Database Tables', 'mnuSetupDefaultSettingsClearTemporaryDatabase')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000005, 'Setup', 'College', '', 'mnuSetupCollege')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000006, 'Setup', 'College', 'College Information', 'mnuSetupCollegeCollegeInformation')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000261, 'Setup', 'College Documents', '', 'mnuSetupCollegeDocuments')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000262, 'Setup', 'College Documents', 'College Documents Add', 'mnuSetupCollegeDocumentsAdd')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000263, 'Setup', 'College Documents', 'College Documents Delete', 'mnuSetupCollegeDocumentsDelete')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000010, 'Setup', 'College Documents', 'View', 'mnuSetupCollegeDocumentsView')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000011, 'Setup', 'Class Rooms', '', 'mnuSetupClassRooms')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000012, 'Setup', 'Class Rooms', 'Add', 'mnuSetupClassRoomsAdd')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000013, 'Setup', 'Class Rooms', 'Edit', 'mnuSetupClassRoomsEdit')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000014, 'Setup', 'Class Rooms', 'View', 'mnuSetupClassRoomsView')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000264, 'Setup', 'Office 365', '', 'mnuSetupOffice365')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000265, 'Setup', 'Office 365', 'Upload Staff and Students', 'mnuSetupOffice365_UploadStaffAndStudents')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000017, 'Setup', 'View Database Key Codes', '', 'mnuSetupDatabaseCategoryCodes')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000018, 'Setup', 'User Rights', '', 'mnuSetupUserRights')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000019, 'Setup', 'User Rights', 'Add Group', 'mnuSetupUserRightsAddGroup')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000020, 'Setup', 'User Rights', 'Edit Group Rights', 'mnuSetupUserRightsEditGroupRights')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000021, 'Setup', 'User Rights', 'Assign User To Group (Reset Password)', 'mnuSetupUserRightsAssignUserToGroup')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000022, 'Setup', 'User Rights', 'Change User Password', 'mnuSetupUserRightsResetPassword')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000023, 'Setup', 'User Rights', 'Delete User', 'mnuDeleteUser')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000024, 'Staff', '', '', 'mnuStaff')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000025, 'Staff', 'Personal Information', '', 'mnuStaffInformation')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000026, 'Staff', 'Personal Information', 'Add', 'mnuStaffInformationAdd')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000027, 'Staff', 'Personal Information', 'Edit', 'mnuStaffInformationEdit')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000028, 'Staff', 'Personal Information', 'View', 'mnuStaffInformationView')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000029, 'Staff', 'Personal Information', 'Resign', 'mnuStaffInformationResign')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000030, 'Staff', 'Personal Information', 'Re-employ', 'mnuStaffInformationReEmploy')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000031, 'Courses', '', '', 'mnuCourses')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000032, 'Courses', 'Course Subjects', '', 'mnuCoursesSubjects')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000033, 'Courses', 'Course Subjects', 'Add', 'mnuCoursesSubjectsAdd')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000034, 'Courses', 'Course Subjects', 'Edit (Test Weightings and Subject Info)', 'mnuCoursesSubjectsEdit')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000035, 'Courses', 'Course Subjects', 'View', 'mnuCoursesSubjectsView')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000036, 'Courses', 'Course Subjects', 'Import Subjects From Exam Department', 'mnuCoursesSubjectsImport')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000037, 'Courses', 'Class Groups', '', 'mnuCoursesClassGroup')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000038, 'Courses', 'Class Groups', 'Create new Group / Add subjects to existing group', 'mnuCoursesClassGroupAdd')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000039, 'Courses', 'Class Groups', 'Edit (Period / Lecturer / RoomNo / Utilization / Capacity)', 'mnuCoursesClassGroupEdit')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000040, 'Courses', 'Class Groups', 'View', 'mnuCoursesClassGroupView')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000041, 'Courses', 'Class Groups', 'Import Class groups from Previous Exam Month', 'mnuImportClassGroupFromPreviousTerm')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000042, 'Courses', 'Move Students to new period', '', 'mnuCoursesMoveStudents')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000043, 'Courses', 'Update Student Subjects with Test Weighting', '', 'mnuCoursesUpdateStudSubjWithTestWeighting')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000044, 'Students', '', '', 'mnuStudents')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000045, 'Students', 'Search for a Student', '', 'mnuStudentsSearchStudent')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000046, 'Students', 'Student Information', '', 'mnuStudentsStudInfo')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000047, 'Students', 'Student Information', 'New Student', 'mnuStudentsStudInfoNewStudent')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000048, 'Students', 'Student Information', 'Edit Student', 'mnuStudentsStudInfoEditStudent')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000049, 'Students', 'Student Information', 'View Student', 'mnuStudentsStudInfoView')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000050, 'Students', 'Student Information', 'Edit Student Employer or Pastel Number', 'mnuEditStudentEmployer')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000051, 'Students', 'Student Information', 'Upload Documents', 'mnuStudentsStudInfoUploadDocuments')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000052, 'Students', 'Student Information', 'View Documents', 'mnuStudentsStudInfoViewDocuments')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000053, 'Students', 'Student Subjects', '', 'mnuStudentSubjects')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000054, 'Students', 'Student Subjects', 'Add Subjects', 'mnuStudentSubjectsAdd')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000055, 'Students', 'Student Subjects', 'Cancel (May only be done ONCE per day)', 'mnuStudentSubjectsDelete')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000056, 'Students', 'Student Subjects', 'View Subjects', 'mnuStudentSubjectsView')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000057, 'Students', 'Student Subjects', 'Add Alternative Exam Number for specific Exam Month', 'mnuAddAlternativeExamNumberForSpecificExamMonth')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000058, 'Students', 'Employers', '', 'mnuStudentsEmployers')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000059, 'Students', 'Employers', 'Add', 'mnuStudentsEmployersAdd')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000060, 'Students', 'Employers', 'Edit', 'mnuStudentsEmployersEdit')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000061, 'Students', 'Employers', 'View', 'mnuStudentsEmployersView')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000062, 'Students', 'Pre Velnovio Exam Results View', '', 'mnuStudentsPreVelnovioResultsView')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000063, 'Students', 'Blocked Students', '', 'mnuBlacklistStudents')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000064, 'Students', 'Blocked Students', 'Add to list', 'mnuBlacklistStudentsAddToList')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000065, 'Students', 'Blocked Students', 'Remove Blacklisting', 'mnuBlacklistStudentsRemoveFromList')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000066, 'Students', 'Student Card', '', 'mnuStudentCard')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000067, 'Students', 'Student Card', 'Capture Photo', 'mnuStudentCardCapturePhoto')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000068, 'Students', 'Student Card', 'Reprint', 'mnuStudentCardReprint')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000069, 'Students', 'SMS / Email Messages To Students', '', 'mnuSmsOrEmailMessagesToStudents')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000070, 'Students', 'Student Online Applications', '', 'mnuStudentApplications')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000071, 'Students', 'Student Online Applications', 'Import Applications', 'mnuStudentApplicationsImportData')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000072, 'Students', 'Student Online Applications', 'Validate Applications (Verify Document)', 'mnuStudentApplicationsValidateData')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000073, 'Students', 'Student Online Applications', 'Upload Outstanding Documents', 'mnuStudentApplicationsUploadOutstandingDocuments')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000074, 'Students', 'Student Online Applications', 'Make Student Offer', 'mnuStudentApplicationsMakeOfferToStudent')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000075, 'Students', 'Student Online Applications', 'View', 'mnuStudentApplicationsView')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000076, 'Attendance', '', '', 'mnuAttendance')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000077, 'Attendance', 'Capture Attendance', '', 'mnuCaptureAttendance')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000078, 'Attendance', 'Reports', '', 'mnuAttendanceReport')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000079, 'Attendance', 'Reports', 'Show Data Capture Status', 'mnuAttendanceReportConfirmDataCaptured')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000080, 'Tests', '', '', 'mnuTests')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000081, 'Tests', 'Capture Test Marks', '', 'mnuTestsAdd')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000082, 'Tests', 'Add Manually Calculated Year Mark', '', 'mnuAddManuallyCalculatedYearMark')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000083, 'Tests', 'Add Test Marks per Student Subject', '', 'mnuAddTestMarksPerStudent')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000084, 'Tests', 'Add Student ISAT mark', '', 'mnuAddStudentISATMark')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000085, 'Tests', 'Capture Provisional Final Mark', '', 'mnuCaptureProvisionalFinalMarks')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000086, 'Tests', 'Capture Provisional Final Mark', 'Assign Students To Marksheets', 'mnuProvisionalMarksAssignStudentsToMarksheets')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000087, 'Tests', 'Capture Provisional Final Mark', 'Capture Marks', 'mnuProvisionalFinalMarksCaptureMarks')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000088, 'Tests', 'Capture Provisional Final Mark', 'Remove / Delete Student from Marksheet', 'mnuRemoveDeleteStudentFromMarksheet')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000089, 'Reports', '', '', 'mnuReports')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000090, 'Reports', 'View Examination Dates', '', 'mnuReportsViewExamDates')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000091, 'Reports', 'Class Registers and Absentees', '', 'mnuReportsClassRegisters')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000092, 'Reports', 'Class Lists with Student Marks', '', 'mnuReportsClassListWithMarks')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000093, 'Reports', 'Student Progress Report / Exam Results', '', 'mnuReportsProgressReport')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000094, 'Reports', 'Statistics', '', 'mnuStatistics')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000095, 'Reports', 'Statistics', 'Head / Subject Count / Exam Statistics', 'mnuStatisticsHeadSubjectCount')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000096, 'Edu Department', '', '', 'mnuEduDepartment')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000097, 'Edu Department', 'Exam Dates', '', 'mnuEduDepartmentExamDates')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000098, 'Edu Department', 'Exam Dates', 'Import Exam Dates (DHET txt File)', 'mnuEduDepartmentImportExamDates')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000099, 'Edu Department', 'Exam Dates', 'Edit Exam Dates', 'mnuEduDepartmentEditExamDates')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000100, 'Edu Department', 'Exam Dates', 'Add Exam Dates', 'mnuEduDepartmentAddExamDates')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000101, 'Edu Department', 'Send Enrolments', '', 'mnuEduDepartmentSendEnrollments')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000102, 'Edu Department', 'Send Term / Year / ICASS Marks', '', 'mnuEduDepartmentSendYearMarks')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000103, 'Edu Department', 'Exam Results', '', 'mnuEduDepartmentExamResults')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000104, 'Edu Department', 'Exam Results', 'Import Exam Results', 'mnuEduDepartmentImportExamResults')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000105, 'Edu Department', 'Exam Results', 'Manually Capture Final Mark', 'mnuEduDepartmentManuallyCapExamResults')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000106, 'Edu Department', 'Exam Results', 'Import Pre Velnovio Exam Results', 'mnuEduDepartmentImportPreVelnovioResults')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000107, 'Edu Department', 'Merge Text Files From 2 Colleges', '', 'mnuMergeTextFilesFrom2Colleges')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000108, 'Edu Department', 'Exam Invigilation Timetable', '', 'mnuExmInvigilation')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000109, 'Edu Department', 'Exam Invigilation Timetable', 'Load Data', 'mnuExmInvigLoadData')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000110, 'Edu Department', 'Exam Invigilation Timetable', 'Assign Invigilators', 'mnuExmInvigAssignInvigilators')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000111, 'Edu Department', 'Exam Invigilation Timetable', 'Reports', 'mnuExmInvigReports')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000112, 'Edu Department', 'QCTO Learner Data Submission', '', 'mnuEduDepartmentQCTOLearnerDataSubmission')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000113, 'Finance', '', '', 'mnuFinance')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000114, 'Finance', 'Subject Fee', '', 'mnuFinanceSubjectFee')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000115, 'Finance', 'Subject Fee', 'Add', 'mnuFinanceSubjectFeeAdd')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000116, 'Finance', 'Subject Fee', 'Edit (Change Status)', 'mnuFinanceSubjectFeeEdit')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000117, 'Finance', 'Subject Fee', 'View', 'mnuFinanceSubjectFeeView')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000118, 'Finance', 'Subject Fee', 'Import Class Fees from Previous Exam Month', 'mnuImportClassFeesFromPreviousExamMonth')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000119, 'Finance', 'Pastel', '', 'mnuFinancePastel')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000120, 'Finance', 'Pastel', 'Import General Ledger Accounts', 'mnuImportPastelGLAccountNumbers')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000121, 'Finance', 'Pastel', 'Change General Ledger Account Status', 'mnuChangeGeneralLedgerAccountStatus')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000122, 'Finance', 'Pastel', 'Export Student Information - Pastel Format', 'mnuExportStudentInformationPastelFormat')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000123, 'Finance', 'Pastel', 'Export Invoices', 'mnuFinancePastelExportInvoices')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000124, 'Finance', 'Pastel', 'Edit Pastel Account (and Employer) Number', 'mnuEditPastelAccountNumber')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000125, 'Finance', 'Pastel', 'View Edit Pastel Account Log File', 'mnuViewEditPastelAccLogFile')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000126, 'Finance', 'Pastel', 'View Saved Documents', 'mnuViewSavedPastelDocuments')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000127, 'Finance', 'Pastel', 'Verify Velnovio Invoices are in Pastel', 'mnuVerifyVelnovioInvoicesAreInPastel')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000128, 'Finance', 'Pastel', 'Verify Velnovio Students /Employers in Pastel', 'mnuVerifyVelnovioStudentsAreInPastel')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000129, 'Finance', 'Invoices', '', 'mnuInvoices')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000130, 'Finance', 'Invoices', 'View', 'mnuInvoicesView')
GO

INSERT INTO ProgramMenuOptions (RefIdProgramMenu, MenuCategory, MenuSubCategory, MenuSubCategoryOption, MenuName)
VALUES (1000131, 'Finance', 'Invoices', 'Add', 'mnuInvoiceAdd')
GO

-- User group ADMIN may use every menu option
INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000001, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000002, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000003, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000004, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000005, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000006, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000261, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000262, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000263, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000010, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000011, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000012, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000013, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000014, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000264, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000265, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000017, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000018, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000019, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000020, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000021, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000022, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000023, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000024, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000025, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000026, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000027, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000028, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000029, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000030, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000031, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000032, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000033, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000034, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000035, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000036, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000037, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000038, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000039, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000040, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000041, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000042, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000043, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000044, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000045, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000046, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000047, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000048, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000049, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000050, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000051, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000052, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000053, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000054, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000055, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000056, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000057, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000058, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000059, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000060, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000061, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000062, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000063, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000064, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000065, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000066, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000067, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000068, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000069, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000070, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000071, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000072, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000073, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000074, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000075, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000076, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000077, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000078, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000079, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000080, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000081, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000082, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000083, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000084, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000085, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000086, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000087, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000088, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000089, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000090, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000091, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000092, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000093, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000094, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000095, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000096, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000097, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000098, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000099, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000100, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000101, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000102, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000103, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000104, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000105, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000106, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000107, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000108, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000109, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000110, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000111, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000112, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000113, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000114, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000115, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000116, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000117, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000118, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000119, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000120, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000121, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000122, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000123, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000124, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000125, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000126, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000127, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000128, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000129, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000130, 'true')
GO

INSERT INTO UserGroupsMenuOptions (UserGroup, RefIdProgramMenu, AccessToMenu) VALUES ('ADMIN', 1000131, 'true')
GO

-- Login ADMIN: PasswordLink = clsUserNameEncryption hash of 'ADMIN';
-- UserPassword = ASCII bytes of the clsUserPasswordEncryption hash of the password
INSERT INTO UserAccessRights (PasswordLink, UserGroup, UserPassword)
VALUES ('0aa40a2e35c476fe80b6ae10941ed9e8f89157d3', 'ADMIN', 0x61336237356632613763303661636133636431356336303437323738323236346438643163383635)
GO

INSERT INTO StaffInformation (RefIdColStaff, CampusDeployedAt, StaffNumber, Surname, Initials, EmploymentStatus, PersonalEmail)
VALUES (141000000000010, 10, 'ADMIN', 'Administrator', 'A', 'Active', '-')
GO

USE elvavel_ChilliWebSite01
GO

CREATE TABLE ExeUpdate
(
      DocCategory                              varchar(255) NOT NULL
    , DocDescription                           varchar(255) NOT NULL
    , FileExtension                            varchar(50) NOT NULL
    , DocumentVersion                          varchar(50)
    , DocImage                                 varbinary(max)
)
GO

-- DocumentVersion must equal the program's build number
INSERT INTO ExeUpdate (DocCategory, DocDescription, FileExtension, DocumentVersion, DocImage)
VALUES ('Velnovio Updates', 'VelnovioUpdate', 'exe', '1.0.0.0', 0x4D5A9000)
GO

INSERT INTO ExeUpdate (DocCategory, DocDescription, FileExtension, DocumentVersion, DocImage)
VALUES ('Velnovio Updates', 'VelnovioReports', 'exe', '1.0.0.0', 0x4D5A9000)
GO
