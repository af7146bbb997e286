// Tests of the SQL Server stand-in (stubs/SqlServer), for this machine's tests and runs.
// They talk to a running stand-in through System.Data.SqlClient (Mono's client) on 127.0.0.1:$SQLSTANDIN_PORT.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

public class StandInTests
{
    /// <summary>
    /// An unset variable gives null, which falls back to 1433, the usual SQL Server port.
    /// </summary>
    static readonly string Port = Environment.GetEnvironmentVariable("SQLSTANDIN_PORT") ?? "1433";
    /// <summary>
    /// SqlClient reads "host,port" in Server as a host and a TCP port; db sets the catalog that
    /// unqualified table names resolve in.
    /// </summary>
    static string Cs(string db = "StandInTests") => "Server=127.0.0.1," + Port + ";Initial Catalog=" + db + ";User id=sa;Password=x;Encrypt=false";

    /// <summary>
    /// The caller owns the returned open connection and must dispose it; a null cs means the
    /// default catalog.
    /// </summary>
    static SqlConnection Open(string cs = null) { var c = new SqlConnection(cs ?? Cs()); c.Open(); return c; }

    /// <summary>
    /// With no parameters, ps is an empty array and AddRange adds nothing.
    /// </summary>
    static SqlCommand Cmd(SqlConnection c, string sql, params SqlParameter[] ps)
    {
        var cmd = new SqlCommand(sql, c);
        cmd.Parameters.AddRange(ps);
        return cmd;
    }

    /// <summary>
    /// Returns ExecuteNonQuery's count of rows affected, which the tests compare against exact
    /// numbers.
    /// </summary>
    static int Exec(SqlConnection c, string sql, params SqlParameter[] ps) => Cmd(c, sql, ps).ExecuteNonQuery();

    /// <summary>
    /// SqlClient needs DBNull.Value, not null, to send SQL NULL, so a null v is mapped here.
    /// </summary>
    static SqlParameter P(string name, SqlDbType t, object v) => new SqlParameter(name, t) { Value = v ?? DBNull.Value };

    /// <summary>
    /// Buffers the whole result set, one object array per row, with DBNull in NULL cells; an empty
    /// result gives an empty list.
    /// </summary>
    static List<object[]> Rows(SqlConnection c, string sql, params SqlParameter[] ps)
    {
        var rows = new List<object[]>();
        // Disposing the reader here frees the connection, which can hold only one open reader at a
        // time.
        using (var r = Cmd(c, sql, ps).ExecuteReader())
            while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row); }
        return rows;
    }

    /// <summary>
    /// First cell of the first row; an empty result makes the list indexer throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    static object Scalar(SqlConnection c, string sql, params SqlParameter[] ps) => Rows(c, sql, ps)[0][0];

    /// <summary>
    /// Drop-then-create, so every test starts with an empty table of a known shape.
    /// </summary>
    static void Fresh(SqlConnection c, string table, string columns)
    {
        // Only error 3701 (table does not exist) is tolerated; any other SqlException fails the
        // test through Assert.Equal.
        try { Exec(c, "DROP TABLE " + table); } catch (SqlException e) { Assert.Equal(3701, e.Number); }
        Exec(c, "CREATE TABLE " + table + " (" + columns + ")");
    }

    [Fact]
    public void EachParameterAndColumnTypeRoundTrips()
    {
        using (var c = Open())
        {
            // One column per SQL type under test, each later written once with a value and once
            // with NULL.
            Fresh(c, "StandInTests.dbo.Types", "i int, b bigint, f bit, x float, dt datetime, d date, g uniqueidentifier, vb varbinary(MAX), bn binary(4), vc varchar(50), nv nvarchar(50), tx text");
            // 100000 bytes whose values wrap, so k = 256 gives 0 and k = 257 gives 1.
            var blob = Enumerable.Range(0, 100000).Select(k => (byte)k).ToArray();
            var g = Guid.NewGuid();
            // 250 ms is exactly 75 steps of datetime's 1/300-second precision, so the value should
            // come back unchanged.
            var dt = new DateTime(2024, 3, 1, 13, 45, 30, 250);
            var sql = "INSERT INTO StandInTests.dbo.Types (i, b, f, x, dt, d, g, vb, bn, vc, nv, tx) VALUES (@i, @b, @f, @x, @dt, @d, @g, @vb, @bn, @vc, @nv, @tx)";
            // The 9000-character text value is longer than the 8000-character limit of a non-MAX
            // varchar.
            Assert.Equal(1, Exec(c, sql, P("@i", SqlDbType.Int, -7), P("@b", SqlDbType.BigInt, 1234567890123L), P("@f", SqlDbType.Bit, true),
                P("@x", SqlDbType.Float, 2.5), P("@dt", SqlDbType.DateTime, dt), P("@d", SqlDbType.Date, new DateTime(2000, 1, 1)),
                P("@g", SqlDbType.UniqueIdentifier, g), P("@vb", SqlDbType.VarBinary, blob), P("@bn", SqlDbType.Binary, new byte[] { 1, 2, 3, 4 }),
                P("@vc", SqlDbType.VarChar, "Müller"), P("@nv", SqlDbType.NVarChar, "Ωmega"), P("@tx", SqlDbType.Text, new string('t', 9000))));
            // A second row of all NULLs; the WHERE clause below can't match it, because
            // comparisons with NULL are never true.
            Exec(c, sql, P("@i", SqlDbType.Int, null), P("@b", SqlDbType.BigInt, null), P("@f", SqlDbType.Bit, null), P("@x", SqlDbType.Float, null),
                P("@dt", SqlDbType.DateTime, null), P("@d", SqlDbType.Date, null), P("@g", SqlDbType.UniqueIdentifier, null), P("@vb", SqlDbType.VarBinary, null),
                P("@bn", SqlDbType.Binary, null), P("@vc", SqlDbType.VarChar, null), P("@nv", SqlDbType.NVarChar, null), P("@tx", SqlDbType.Text, null));
            // @vc is "MÜLLER" against a stored "Müller", so this row matches only if string
            // comparison ignores case.
            using (var r = Cmd(c, "SELECT i, b, f, x, dt, d, g, vb, bn, vc, nv, tx FROM StandInTests.dbo.Types WHERE g = @g AND i = @i AND b = @b AND f = @f AND dt = @dt AND d = @d AND vc = @vc",
                P("@g", SqlDbType.UniqueIdentifier, g), P("@i", SqlDbType.Int, -7), P("@b", SqlDbType.BigInt, 1234567890123L), P("@f", SqlDbType.Bit, true),
                P("@dt", SqlDbType.DateTime, dt), P("@d", SqlDbType.Date, new DateTime(2000, 1, 1)), P("@vc", SqlDbType.VarChar, "MÜLLER")).ExecuteReader())
            {
                Assert.True(r.Read());
                Assert.Equal(-7, r.GetInt32(0));
                Assert.Equal(1234567890123L, r.GetInt64(1));
                Assert.True(r.GetBoolean(2));
                Assert.Equal(2.5, r.GetDouble(3));
                Assert.Equal(dt, r.GetDateTime(4));
                Assert.Equal(new DateTime(2000, 1, 1), r.GetDateTime(5));
                Assert.Equal(g, r.GetGuid(6));
                // varbinary(MAX) is read through GetSqlBinary, and the whole 100000-byte array
                // must come back intact.
                Assert.Equal(blob, r.GetSqlBinary(7).Value);
                Assert.Equal(new byte[] { 1, 2, 3, 4 }, (byte[])r.GetValue(8));
                Assert.Equal("Müller", r.GetString(9));
                Assert.Equal("Ωmega", r.GetString(10));
                // Only the length is checked; 9000 shows the text value was not cut to 8000.
                Assert.Equal(9000, r.GetString(11).Length);
                // Exactly one row matched.
                Assert.False(r.Read());
            }
            var nulls = Rows(c, "SELECT i, b, f, x, dt, d, g, vb, bn, vc, nv, tx FROM StandInTests.dbo.Types WHERE i IS NULL");
            Assert.Single(nulls);
            // Every one of the 12 columns must read back as DBNull.
            Assert.All(nulls[0], v => Assert.Equal(DBNull.Value, v));
            // A hex literal comes back as a byte array: 0x0102FF gives {1, 2, 255}.
            Assert.Equal(new byte[] { 1, 2, 255 }, Scalar(c, "SELECT 0x0102FF"));
        }
    }

    [Fact]
    public void PlusAndFunctionsFollowSqlServerTypes()
    {
        using (var c = Open())
        {
            Fresh(c, "StandInTests.dbo.Stud", "StudentNo bigint, Surname varchar(50), Initials varchar(10), RegistrationYear int, ExamMonth varchar(10), Mark float, Weight float, DateOfBirth datetime");
            Exec(c, "INSERT INTO StandInTests.dbo.Stud VALUES (123456789, 'Smith', 'J', 2024, 'Nov', 67.4, 50, '2000/03/01')");
            Exec(c, "INSERT INTO StandInTests.dbo.Stud VALUES (223456789, 'adams', 'K', 2023, 'Jun', 80, 50, '1999-12-31')");
            // Expected values traced for the Smith row: Left(2024,4) + Left('Nov',2) = "2024No";
            // Right(123456789,8) = "23456789" and its Left 6 is "234567", giving "1234567-";
            // ROUND(67.4*50/100,0) = ROUND(33.7) = 34.0; yyy still prints the full "2000";
            // DATEDIFF counts year boundaries from 2000 to 2024, 24, plus 1 = 25; LEN ignores
            // trailing spaces, so 2; SUBSTRING clips at the end of the string. 'Time_01' has no
            // space before FROM. The WHERE value 'SMITH  ' matches only with case-insensitive,
            // trailing-space-blind comparison.
            var r = Rows(c, "SELECT (Surname + ', ' + Initials ), Left(RegistrationYear,4) + Left(ExamMonth,2), RegistrationYear + 1, '1' + LEFT(Right(StudentNo,8),6) + '-', " +
                "ROUND((convert(float,Mark)*convert(float,Weight)/100),0), FORMAT(DateOfBirth,'yyyyMMdd'), FORMAT(DateOfBirth,'yyy-MM-dd'), " +
                "DATEDIFF(year, DateOfBirth, '2024/06/01' ) + 1, LEN('ab  '), SUBSTRING('_abc', 2, 1000), 'A' + CHAR(13)+CHAR(10), 'Time_01'FROM StandInTests.dbo.Stud WHERE Surname = 'SMITH  '");
            // Single also asserts that only the Smith row matched.
            Assert.Equal(new object[] { "Smith, J", "2024No", 2025, "1234567-", 34.0, "20000301", "2000-03-01", 25, 2, "abc", "A\r\n", "Time_01" }, r.Single());
            // '%S%' matches both "Smith" and "adams" only when LIKE ignores case; COUNT returns
            // int.
            Assert.Equal(2, Scalar(c, "SELECT COUNT(StudentNo) FROM StandInTests.dbo.Stud WHERE Surname LIKE '%S%'"));
            // Under binary ordering 'S' (83) sorts before 'a' (97), so "adams" comes first only
            // under case-insensitive ordering.
            Assert.Equal("adams", Scalar(c, "SELECT TOP(1) Surname FROM StandInTests.dbo.Stud ORDER BY Surname"));
            Assert.Equal(223456789L, Scalar(c, "SELECT TOP(1) StudentNo FROM StandInTests.dbo.Stud ORDER BY StudentNo DESC"));
            // The varchar "2024" must convert to compare with the int column, and 'NOV' must match
            // 'Nov'.
            Assert.Equal("Smith", Scalar(c, "SELECT Surname FROM StandInTests.dbo.Stud WHERE RegistrationYear = @y AND ExamMonth = @m", P("@y", SqlDbType.VarChar, "2024"), P("@m", SqlDbType.NVarChar, "NOV")));
            // RIGHT on a bigint yields a string, so + concatenates: "123456789" + "Nov".
            Assert.Equal("123456789Nov", Scalar(c, "SELECT RIGHT(StudentNo,9) + @s FROM StandInTests.dbo.Stud WHERE StudentNo = @n", P("@s", SqlDbType.VarChar, "Nov"), P("@n", SqlDbType.VarChar, "123456789")));
        }
    }

    [Fact]
    public void UpdateFromSelectIntoAndForXmlPath()
    {
        using (var c = Open())
        {
            Fresh(c, "StandInTests.dbo.Marks", "StudentNo varchar(20), Marksheet_IDNo varchar(20), Subj varchar(10), Lang varchar(2), Mark int");
            Fresh(c, "StandInTests.dbo.Info", "StudentNo varchar(20), DHETAlternateID varchar(20)");
            Exec(c, "INSERT INTO StandInTests.dbo.Marks VALUES ('1', NULL, 'MATH', 'E', 50), ('1', NULL, 'ENG', 'A', 70), ('2', NULL, 'BIO', 'E', 90)");
            Exec(c, "INSERT INTO StandInTests.dbo.Info (StudentNo, DHETAlternateID) VALUES ('1', 'A1'), ('2', 'B2')");
            // The UPDATE target is qualified by its bare name Marks, and "dbo. Info" has a space
            // after the dot. All 3 Marks rows find an Info row.
            Assert.Equal(3, Exec(c, "UPDATE StandInTests.dbo.Marks SET Marks.Marksheet_IDNo = Info.DHETAlternateID FROM StandInTests.dbo. Info WHERE Marks.StudentNo = Info.StudentNo"));
            // 'a1' matches 'A1' case-insensitively, and student 1 has two Marks rows, so 2 rows go
            // up by one: 50→51 and 70→71.
            Assert.Equal(2, Exec(c, "UPDATE StandInTests.dbo.Marks SET Mark = Mark + 1 FROM StandInTests.dbo.Marks INNER JOIN StandInTests.dbo.Info ON Marks.StudentNo = Info.StudentNo WHERE DHETAlternateID = 'a1'"));
            Assert.Equal(new[] { "A1", "A1", "B2" }, Rows(c, "SELECT Marksheet_IDNo FROM StandInTests.dbo.Marks ORDER BY Marksheet_IDNo").Select(x => (string)x[0]));

            // In a bracketed name ]] stands for one ], so the table is named Cnt]x; any drop error
            // is ignored here.
            try { Exec(c, "DROP TABLE StandInTests.dbo.[Cnt]]x]"); } catch (SqlException) { }
            // SELECT INTO reports one affected row per group: students 1 and 2.
            Assert.Equal(2, Exec(c, "SELECT StudentNo, COUNT(StudentNo) AS SubjCount, SUM(Mark) Total INTO StandInTests.dbo.[Cnt]]x] FROM StandInTests.dbo.Marks GROUP BY StudentNo"));
            using (var r = Cmd(c, "SELECT * FROM StandInTests.dbo.[Cnt]]x] ORDER BY StudentNo").ExecuteReader())
            {
                Assert.True(r.Read());
                Assert.Equal("1", r.GetString(0));
                Assert.Equal(2, r.GetInt32(1));
                // 122 = 51 + 71, the marks after the update above.
                Assert.Equal(122, r.GetInt32(2));
                // The AS alias names the column; Total, given without AS, is not checked.
                Assert.Equal("SubjCount", r.GetName(1));
            }

            // The correlated subquery with [text()] and FOR XML PATH('') joins the rows into one
            // string with no element tags. For student 1, ordered by Subj, that is "_AENG_EMATH";
            // SUBSTRING from 2 drops the leading "_".
            var agg = Rows(c, "SELECT ST2.StudentNo, substring( ( Select '_' + (ST1.Lang + ST1.Subj) AS [text()] From StandInTests.dbo.Marks ST1 " +
                "Where ST1.StudentNo = ST2.StudentNo ORDER BY ST1.Subj For XML PATH ('') ) , 2, 1000 ) StudCrseSubjects From StandInTests.dbo.Info ST2 ORDER BY ST2.StudentNo");
            Assert.Equal("AENG_EMATH", agg[0][1]);
            Assert.Equal("EBIO", agg[1][1]);
        }
    }

    [Fact]
    public void BitStringsAndGuidKeys()
    {
        using (var c = Open())
        {
            // The defaults test conversions: 'false' to bit, a date string to date, and an empty
            // string to datetime, which reads back below as 1900-01-01.
            Fresh(c, "StandInTests.dbo.Notes", "PrimKey uniqueidentifier NOT NULL ROWGUIDCOL DEFAULT newsequentialid(), Note varchar(20), Blacklisted bit DEFAULT 'false', Created date DEFAULT '2000-01-01', Captured datetime DEFAULT ''");
            Exec(c, "INSERT INTO StandInTests.dbo.Notes (Note) VALUES ('one')");
            Exec(c, "INSERT INTO StandInTests.dbo.Notes (Note, Blacklisted) VALUES ('two', 'true')");
            // String literals compared with a bit column: only the 'one' row is still false, so 1
            // row is updated.
            Assert.Equal(1, Exec(c, "UPDATE StandInTests.dbo.Notes SET Blacklisted = 'true' WHERE Note = 'one' AND Blacklisted = 'false'"));
            Assert.Equal(2, Scalar(c, "SELECT COUNT(*) FROM StandInTests.dbo.Notes WHERE Blacklisted = 'true'"));
            using (var r = Cmd(c, "SELECT PrimKey, Blacklisted, Created, Captured FROM StandInTests.dbo.Notes WHERE Note = 'one'").ExecuteReader())
            {
                Assert.True(r.Read());
                Assert.True(r.GetBoolean(1));
                Assert.Equal(new DateTime(2000, 1, 1), r.GetDateTime(2));
                Assert.Equal(new DateTime(1900, 1, 1), r.GetDateTime(3));
                // The guid is carried as its string form, as a caller would pass it through a
                // varchar parameter.
                string key = r.GetValue(0).ToString();
                Assert.NotEqual(Guid.Empty, new Guid(key));
                // The reader must be closed before the next command, because the connection can
                // hold only one open reader.
                r.Close();
                // left(PrimKey,40) turns the guid into a string; 40 is more than its 36
                // characters, so the whole string is compared.
                Assert.Equal("one", Scalar(c, "SELECT Note FROM StandInTests.dbo.Notes WHERE left(PrimKey,40) = @PrimKey", P("@PrimKey", SqlDbType.VarChar, key)));
                Assert.Equal("two", Scalar(c, "SELECT Note FROM StandInTests.dbo.Notes WHERE left(PrimKey,40) <> @PrimKey", P("@PrimKey", SqlDbType.VarChar, key)));
                Assert.Equal("one", Scalar(c, "SELECT Note FROM StandInTests.dbo.Notes WHERE PrimKey = @PrimKey", P("@PrimKey", SqlDbType.UniqueIdentifier, new Guid(key))));
            }
        }
    }

    [Fact]
    public void ErrorsCatalogAndDatabases()
    {
        using (var c = Open())
        {
            // 208 is SQL Server's number for an invalid object name.
            Assert.Equal(208, Assert.Throws<SqlException>(() => Exec(c, "SELECT * FROM StandInTests.dbo.NoSuchTable")).Number);
            var e = Assert.Throws<SqlException>(() => Exec(c, "DROP TABLE StandInTests.dbo.NoSuchTable"));
            Assert.Equal(3701, e.Number);
            Assert.StartsWith("Cannot drop the table 'StandInTests.dbo.NoSuchTable', because it does not exist", e.Message);
            // An unqualified name resolves in the connection's catalog, StandInTests.
            Fresh(c, "Cat", "a varchar(10)");
            // 2714: the object already exists. Below, 2705 is a duplicate column name and 207 an
            // invalid column name.
            Assert.Equal(2714, Assert.Throws<SqlException>(() => Exec(c, "CREATE TABLE Cat (a int)")).Number);
            Exec(c, "ALTER TABLE StandInTests.dbo.Cat ADD PersonalEmail varchar(200) DEFAULT '-'");
            Assert.Equal(2705, Assert.Throws<SqlException>(() => Exec(c, "ALTER TABLE StandInTests.dbo.Cat ADD PersonalEmail varchar(200) DEFAULT '-'")).Number);
            // The ALTER default fills PersonalEmail for a row inserted without it.
            Exec(c, "INSERT INTO Cat (a) VALUES ('x')");
            Assert.Equal("-", Scalar(c, "SELECT PersonalEmail FROM StandInTests.dbo.Cat"));
            Assert.Equal(207, Assert.Throws<SqlException>(() => Exec(c, "SELECT NoSuchColumn FROM Cat")).Number);
            // The row exists, so the INSERT is skipped and the count stays 1.
            Exec(c, "IF NOT EXISTS (SELECT * FROM Cat WHERE a = 'x') INSERT INTO Cat (a) VALUES ('x')");
            Assert.Equal(1, Scalar(c, "SELECT COUNT(*) FROM Cat"));

            // sp_tables rows are qualifier, owner, name, type and remarks, and remarks must be
            // NULL.
            var tables = Rows(c, "EXEC sp_tables").Where(r => (string)r[2] == "Cat").ToList();
            Assert.Single(tables);
            Assert.Equal(new object[] { "StandInTests", "dbo", "Cat", "TABLE", DBNull.Value }, tables[0]);

            // another database, by three-part name, kept apart from this one
            Fresh(c, "StandInOther.dbo.Cat", "b int");
            // A table of the same name in another database, named by its three-part name.
            Exec(c, "INSERT INTO StandInOther.dbo.Cat (b) VALUES (5)");
            Assert.Equal(5, Scalar(c, "SELECT b FROM StandInOther.dbo.Cat"));
            // Unqualified Cat still resolves to StandInTests, so the two tables stay apart.
            Assert.Equal("x", Scalar(c, "SELECT a FROM Cat"));
            // Here unqualified Cat means StandInOther's table. The cross-database join matches 'X'
            // to the stored 'x' only when comparison ignores case.
            using (var o = Open(Cs("StandInOther")))
                Assert.Equal(5, Scalar(o, "SELECT Cat.b FROM Cat INNER JOIN StandInTests.dbo.Cat AS T ON T.a = 'X'"));
        }
    }

    [Fact]
    public void FillGivesTypedColumns()
    {
        using (var c = Open())
        {
            Fresh(c, "StandInTests.dbo.Fill", "n int, b bigint, f bit, x float, d datetime, g uniqueidentifier NOT NULL DEFAULT newid(), v varbinary(MAX), s varchar(10)");
            Exec(c, "INSERT INTO StandInTests.dbo.Fill (n, b, f, x, d, v, s) VALUES (1, 2, 1, 1.5, '2024-01-02 03:04:05', NULL, 'a')");
            var ds = new DataSet();
            // Fill takes each DataColumn's type from the result's column metadata, so computed
            // columns are checked too: COUNT(*) as int and float * 2 as double.
            new SqlDataAdapter(Cmd(c, "SELECT n, b, f, x, d, g, v, s, COUNT(*) AS cnt, x * 2 AS dbl FROM StandInTests.dbo.Fill GROUP BY n, b, f, x, d, g, v, s")).Fill(ds);
            var t = ds.Tables[0];
            Assert.Equal(new[] { typeof(int), typeof(long), typeof(bool), typeof(double), typeof(DateTime), typeof(Guid), typeof(byte[]), typeof(string), typeof(int), typeof(double) },
                t.Columns.Cast<DataColumn>().Select(col => col.DataType));
            Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5), t.Rows[0]["d"]);
            Assert.Equal(DBNull.Value, t.Rows[0]["v"]);
            // 1.5 * 2 = 3.0.
            Assert.Equal(3.0, t.Rows[0]["dbl"]);
        }
    }

    [Fact]
    public void SeveralConnectionsAtOnce()
    {
        // Created on its own connection, which is closed before the connections below open.
        using (var c = Open())
            Fresh(c, "StandInTests.dbo.Conc", "k int, s varchar(10)");
        // the form of connection string the program builds (Encrypt = false: the stand-in has no TLS)
        string programForm = "Server=tcp: 127.0.0.1," + Port + "  ; Initial Catalog=StandInTests ; Persist Security Info=False ; User id=u ; Password=p ; MultipleActiveResultSets = False ; Trusted_Connection = False ; Encrypt = false ; trustServerCertificate = false";
        // The program's string has spaces around its separators and after "tcp:", which SqlClient
        // must still parse. Two connections are open at the same time.
        using (var a = Open(programForm))
        using (var b = Open())
        {
            Exec(a, "INSERT INTO Conc VALUES (1, 'a')");
            using (var r = Cmd(a, "SELECT k FROM StandInTests.dbo.Conc").ExecuteReader())
            {
                Assert.True(r.Read());
                Exec(b, "INSERT INTO StandInTests.dbo.Conc VALUES (2, 'b')");
            }
        }
        // Eight connections insert at the same time, with k from 10 to 17.
        Parallel.For(0, 8, i =>
        {
            using (var c = Open())
                Exec(c, "INSERT INTO StandInTests.dbo.Conc VALUES (@k, 'p')", P("@k", SqlDbType.Int, 10 + i));
        });
        // 1 + 1 + 8 = 10 rows in total.
        using (var c = Open())
            Assert.Equal(10, Scalar(c, "SELECT COUNT(*) FROM StandInTests.dbo.Conc"));
    }
}
