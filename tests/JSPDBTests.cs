/*
 * Tests that Save writes every SELECT result set to one file that DataSet.ReadXml can load, and
 * that it returns false when the SQL is invalid.
 */
using System.Data;
using System.IO;
using NORTADOR;
using Xunit;

public class JSPDBTests
{
    [Fact]
    public void SaveWritesEveryResultSet()
    {
        string file = Path.GetTempFileName();
        IJSPDB db = new JSPDB();
        Assert.True(db.Save("Data Source=:memory:",
            "CREATE TABLE t(a); INSERT INTO t VALUES(1),(2); SELECT a FROM t; SELECT 'x' AS b", file));
        DataSet set = new DataSet();
        set.ReadXml(file);
        Assert.Equal(2, set.Tables.Count);
        // ReadXml without a schema infers every column as text, so the numbers read back as
        // strings.
        Assert.Equal("1", set.Tables[0].Rows[0]["a"]);
        Assert.Equal("2", set.Tables[0].Rows[1]["a"]);
        Assert.Equal("x", set.Tables[1].Rows[0]["b"]);
    }

    [Fact]
    public void SaveReturnsFalseOnBadSql()
    {
        Assert.False(new JSPDB().Save("Data Source=:memory:", "SELEC nothing", Path.GetTempFileName()));
    }
}
