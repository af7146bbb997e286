/*
 * Reads the class groups and active enrolments of one campus, registration year and exam month,
 * and writes them as two quoted CSV files. Both queries go through ReadTable, which binds the
 * three Selected fields, so those fields and MoodleCategoryIndex must be set first. The courses
 * file is written before the users query runs. An exception stops the work and is shown in a
 * message box, so a later failure leaves the courses file in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TalsaZo
{
    /// <summary>
    /// Writes the Moodle upload files for the selected campus, year and exam month under
    /// C:\Velnovio\TextFiles\: one course per class group (in the given Moodle category), and one
    /// user per enrolled student with the class groups as that user's courses. A class group has a
    /// ClassGroups row for each of its periods, so each query keeps one row per group.
    /// </summary>
    internal class clsMoodleCsvFiles
    {
        public string SelectedCampusCode;
        public string SelectedYear;
        public string SelectedExmMnth;
        public string MoodleCategoryIndex;

        public void PrepareMoodleCsvFiles()
        {
            try
            {
                string strFileSuffix = SelectedCampusCode + "_" + SelectedYear + "_" + SelectedExmMnth + ".csv";
                string strDatabase = clsProgramVariables.strSqlServerDatabasePrefix + "ChilliCollegeInfo.dbo.";

                DataTable tblCourses = ReadTable("SELECT DISTINCT ClassGroups.ClassGroupName, CourseInformation.SubjectDescription "
                    + "FROM " + strDatabase + "ClassGroups INNER JOIN " + strDatabase + "CourseInformation "
                    + "ON ClassGroups.RefIdCourseSubj = CourseInformation.RefIdCourseSubj "
                    + "WHERE ClassGroups.CampusCode = @CampusCode AND ClassGroups.RegistrationYear = @RegistrationYear AND ClassGroups.ExamMonth = @ExamMonth "
                    + "ORDER BY ClassGroups.ClassGroupName");
                // After this header, each group gives its name as the short name, the subject
                // description with the name in brackets as the full name, and then the category
                // unquoted: group A1 of Maths gives "A1","Maths (A1)", then the category.
                List<string> lstCourseLines = new List<string> { "shortname,fullname,category" };
                foreach (DataRow row in tblCourses.Rows)
                {
                    lstCourseLines.Add(CsvField(row[0]) + "," + CsvField(row[1] + " (" + row[0] + ")") + "," + MoodleCategoryIndex);
                }
                // File.WriteAllLines replaces any file of the same name, and a missing folder
                // throws before the users query runs.
                File.WriteAllLines(@"C:\Velnovio\TextFiles\MoodleCourses_" + strFileSuffix, lstCourseLines);

                DataTable tblUsers = ReadTable("SELECT DISTINCT StudentInformation.StudentNo, StudentInformation.FirstName, StudentInformation.Surname, StudentInformation.StudEmail, ClassGroups.ClassGroupName "
                    + "FROM " + strDatabase + "StudentSubjects INNER JOIN " + strDatabase + "StudentInformation ON StudentSubjects.StudentNo = StudentInformation.StudentNo "
                    + "INNER JOIN " + strDatabase + "ClassGroups ON StudentSubjects.RefIdClassGroup = ClassGroups.RefIdClassGroup "
                    + "WHERE StudentSubjects.CampusCode = @CampusCode AND StudentSubjects.RegistrationYear = @RegistrationYear AND StudentSubjects.ExamMonth = @ExamMonth "
                    + "AND StudentSubjects.SubjectStatus = 'Active' "
                    + "ORDER BY StudentInformation.StudentNo, ClassGroups.ClassGroupName");
                // Rows are grouped by student number in first-seen order, so the ORDER BY also
                // sorts the students and each student's groups.
                var users = tblUsers.Rows.Cast<DataRow>().GroupBy(row => row[0].ToString()).ToList();
                // The header has as many course columns as the student with the most groups, and
                // still has course1 when there are no students. Example: students with 2 and 3
                // groups give course1 to course3, and the first student's line has only two course
                // fields.
                int iMostCourses = users.Count == 0 ? 1 : users.Max(user => user.Count());
                List<string> lstUserLines = new List<string> { "username,firstname,lastname,email," + string.Join(",", Enumerable.Range(1, iMostCourses).Select(i => "course" + i)) };
                foreach (var user in users)
                {
                    // Name and email come from the student's first row; the other rows only add
                    // class group names.
                    DataRow first = user.First();
                    lstUserLines.Add(CsvField(user.Key) + "," + CsvField(first[1]) + "," + CsvField(first[2]) + "," + CsvField(first[3]) + ","
                        + string.Join(",", user.Select(row => CsvField(row[4]))));
                }
                File.WriteAllLines(@"C:\Velnovio\TextFiles\MoodleUsers_" + strFileSuffix, lstUserLines);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error: Prepare Moodle CSV Files", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each query gets the same three parameters. Convert.ToInt32 throws on a campus code or
        /// year that is not a whole number, and the caller's catch reports it. The adapter opens
        /// and closes the connection itself.
        /// </summary>
        private DataTable ReadTable(string strSQL)
        {
            using (SqlConnection mySqlConnection = new SqlConnection(clsProgramVariables.strSql_NoneDatabaseSpecificConnString))
            {
                SqlCommand mySqlCommand = new SqlCommand(strSQL, mySqlConnection);
                mySqlCommand.Parameters.Add("@CampusCode", SqlDbType.Int).Value = Convert.ToInt32(SelectedCampusCode);
                mySqlCommand.Parameters.Add("@RegistrationYear", SqlDbType.Int).Value = Convert.ToInt32(SelectedYear);
                mySqlCommand.Parameters.Add("@ExamMonth", SqlDbType.VarChar).Value = SelectedExmMnth;
                DataTable tblResult = new DataTable();
                new SqlDataAdapter(mySqlCommand).Fill(tblResult);
                return tblResult;
            }
        }

        /// <summary>
        /// Trims the value, doubles any inner quote and wraps it in quotes, so commas stay inside
        /// the field: Ann "Jo" becomes "Ann ""Jo""". A DBNull value gives an empty quoted field.
        /// </summary>
        private static string CsvField(object value)
        {
            return "\"" + value.ToString().Trim().Replace("\"", "\"\"") + "\"";
        }
    }
}
