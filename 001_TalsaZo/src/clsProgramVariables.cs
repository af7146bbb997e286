/*
 * Holds program-wide settings and session state as static properties. Any class reads or writes
 * them with no instance, and each keeps its value for the whole process. The report classes build
 * SQL from several of them. They put strSqlServerDatabasePrefix in front of database names. They
 * use strUserLoginNaam to name per-user temporary tables. They add file names directly after
 * ReportPath, so ReportPath must end with a folder separator.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalsaZo 
{
    internal class clsProgramVariables
    {
        public static String strCollegeName { get; set; }
        public static String strCampusEmail { get; set; }
        public static String strCollExamCentreCodePrefix { get; set; }
        /// <summary>
        /// Put directly in front of database names, so a prefix P turns ChilliTemp into
        /// PChilliTemp.
        /// </summary>
        public static String strSqlServerDatabasePrefix { get; set; }
        public static String strSqlServerName { get; set; } 
        public static String strWebsite_Server_Ip { get; set; }
        public static String strTemporaryWebsite_Server_Ip { get; set; }  // temporary units
        public static String strSqlInstanceName { get; set; }  
               
        /// <summary>
        /// The report and update classes open their connections with this string and give full
        /// database.schema.table names in their SQL.
        /// </summary>
        public static String strSql_NoneDatabaseSpecificConnString { get; set; }
        public static String strSql_SpecificDatabaseConnString { get; set; }
        public static String strSql_SpecificDatabaseNamePlaceHoder { get; set; }
        public static String strWebSite_DbConnString { get; set; }
        public static DateTime dtCollegeLicenseExpireDate { get; set; }
        public static DateTime dtExtracted_ServerDate { get; set; }
        public static DateTime dtUserLoginDate { get; set; }
        public static int iFinancial_Year { get; set; }
        public static int iExtracted_FinMonth { get; set; }
        public static Boolean blUserLogin_Valid { get; set; }

        public static Guid guidDataRecordPrimkey { get; set; }
        public static Boolean blTuitionFeesRequiredForInvoicing { get; set; }
        public static Int64 iCurrentStudentNumber { get; set; }
        /// <summary>
        /// Put in front of the temporary table names, for example abc becomes abcStudentCard, so
        /// each login works with its own tables.
        /// </summary>
        public static String strUserLoginNaam { get; set; }
        public static String strUserGroupNaam { get; set; }
        public static Int64 iUserRefIdKode { get; set; }
        public static Int32 iUserKampusKode { get; set; }  // more than 1 kampus in the list when spesial report are being run specifically the System Reports Form 
     
        public static String strProgExeBuildVersion { get; set; }
        public static String strDatabaseBuildVersion { get; set; }
        public static Int32 iTimeWaisterIntervalSeconds { get; set; }
        /// <summary>
        /// The report classes write progress text into this form's title, so it must be set before
        /// they run.
        /// </summary>
        public static Form frmFormCurrentlyInUse { get; set; }

        public static List<string> lstRememberOnlineRegistredSubjects { get; set; }
        public static List<string> cboRememberExamMnthList { get; set; }
        public static String strMenuOptionUnderConstructionMessage { get; set; }
        public static String ReportPath { get; set; }
        /// <summary>
        /// Has no instance state; the public constructor only allows new, while all members are
        /// reached through the class.
        /// </summary>
        public clsProgramVariables()
        {
        }
    }
}
