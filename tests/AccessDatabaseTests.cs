/*
 * Tests AccessDatabase on Negaresh.accdb in the startup folder: rows written by SetData must come
 * back ordered from GetData, and with the file deleted both calls must show a window and GetData
 * must return no rows.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TrahApp
{
    public class AccessDatabaseTests
    {
        string database = Path.Combine(Application.StartupPath, "Negaresh.accdb");

        [Fact]
        public void SetDataWritesWhatGetDataReads()
        {
            File.WriteAllText(database, "");
            AccessDatabase.SetData("CREATE TABLE T (Id, Name)");
            AccessDatabase.SetData("INSERT INTO T VALUES (2, 'B'), (1, 'A')");
            var rows = AccessDatabase.GetData("SELECT Name FROM T ORDER BY Id").Rows;
            Assert.Equal("A B", rows[0][0] + " " + rows[1][0]);
        }

        [Fact]
        public void MissingDatabaseShowsErrorsAndReturns()
        {
            File.Delete(database);
            int shown = 0;
            // Each tick counts and closes the first open form, so a modal window cannot hang the
            // test.
            new Timer { Enabled = true }.Tick += (s, e) => { shown++; Application.OpenForms[0].Close(); };
            AccessDatabase.SetData("CREATE TABLE T (Id)");
            Assert.Empty(AccessDatabase.GetData("SELECT Id FROM T").Rows);
            Assert.Equal(2, shown);
        }
    }
}
