/*
 * Checks the rules under Form1's jobs directly: how getCG reads a job file, how CopyDir copies,
 * and how a job with an empty path or a failing copy ends, with an Error dialog and the tiles
 * usable again.
 */
using System.IO;
using System.Reflection;
using Backup_;
using Xunit;

namespace Backup.Tests
{
    public class RuleTests : FormTest
    {
        [Fact]
        public void GetCGReadsEachElementWhereverItStandsAndTheLastOneWins()
        {
            Directory.CreateDirectory(Bck);
            // The file has two destination elements, a source nested inside job, settings last and
            // an escaped ampersand.
            File.WriteAllText(Path.Combine(Bck, "cg-2.bcg"), "<?xml version=\"1.0\"?>\n<Backup>\n<destination path=\"/old\" />\n<job>\n<source path=\"/a &amp; b\" />\n</job>\n<destination path=\"/new\" />\n<settings name=\"Mine\" />\n</Backup>");

            // Result: the last destination, /new, wins, the nested source is found, and &amp; is
            // read as &.
            Form1.getCG2();

            Assert.Equal("Mine", Form1.name2);
            Assert.Equal("/a & b", Form1.sb2);
            Assert.Equal("/new", Form1.db2);
        }

        [Fact]
        public void CopyDirNamesTheCopyAfterTheSourceAndOverwritesWhatIsThere()
        {
            string source = Folder("Documents");
            File.WriteAllText(Path.Combine(Folder("Documents", "sub"), "b.txt"), "new");
            string destination = Folder("Drive");
            File.WriteAllText(Path.Combine(Folder("Drive", "Documents", "sub"), "b.txt"), "old");
            File.WriteAllText(Path.Combine(destination, "Documents", "kept.txt"), "kept");
            // CopyDir is private and static, so it is found and invoked by reflection.
            var copyDir = typeof(Form1).GetMethod("CopyDir", BindingFlags.NonPublic | BindingFlags.Static);

            // Copying Documents into Drive writes Drive/Documents, overwriting sub/b.txt and
            // leaving kept.txt.
            copyDir.Invoke(null, new object[] { source, destination });
            // A missing source throws nothing and creates nothing: Drive still holds only
            // Documents.
            copyDir.Invoke(null, new object[] { Path.Combine(source, "missing"), destination });

            Assert.Equal("new", File.ReadAllText(Path.Combine(destination, "Documents", "sub", "b.txt")));
            Assert.Equal("kept", File.ReadAllText(Path.Combine(destination, "Documents", "kept.txt")));
            Assert.Equal(new[] { Path.Combine(destination, "Documents") }, Directory.GetFileSystemEntries(destination));
        }

        [Fact]
        public void AJobWithAnEmptyPathShowsAnErrorAndCopiesNothing()
        {
            string source = Folder("Documents");
            File.WriteAllText(Path.Combine(source, "a.txt"), "a");
            Configure(4, "Docs", source, "");
            var form = Start();

            // With the destination empty, each click shows Error alone, with no Information dialog
            // first.
            Assert.Equal(new[] { "Error" }, Click(form, "metroTile4"));
            Assert.Equal(new[] { "Error" }, Click(form, "metroTile8"));

            Assert.Equal(new[] { Path.Combine(source, "a.txt") }, Directory.GetFileSystemEntries(source));
            Assert.Equal("Backup+", form.Text);
        }

        [Fact]
        public void ACopyThatFailsOrFindsNoBackupShowsAnErrorAndGivesTheTilesBack()
        {
            string destination = Folder("Drive");
            // A file where the copy needs its folder: the backup throws, and the restore finds no copy.
            File.WriteAllText(Path.Combine(Folder("Drive", "Backup+", Today), "Documents"), "");
            Configure(3, "Docs", Folder("Documents"), destination);
            var form = Start();

            // Here Information comes first, and the Error follows once the copy fails.
            Assert.Equal(new[] { "Information", "Error" }, Click(form, "metroTile3"));
            Assert.Equal(new[] { "Information", "Error" }, Click(form, "metroTile7"));

            Assert.Equal("Backup+", form.Text);
            // After a failure, the backup tile and the settings button show again.
            Assert.True(form.Controls["metroTile3"].Visible && form.Controls["metroButton1"].Visible);
        }
    }
}
