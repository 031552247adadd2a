/*
 * Drives Form1 end to end through FormTest: a test writes job files into bck/, starts the form,
 * clicks tiles and checks captions, dialogs, the window title and copied files. Tiles 1 to 4 back
 * up jobs 1 to 4, and tiles 5 to 8 restore the same jobs, so tile 6 restores job 2.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Backup_;
using Xunit;

namespace Backup.Tests
{
    public class Form1Tests : FormTest
    {
        [Fact]
        public void StartWritesTheDefaultFilesAndNamesTheTilesFromThem()
        {
            // Only job 3 gets a file, so Start supplies the rest: tiles read Backup 1, 2 and 4,
            // and cg-4.bcg holds the default name with empty paths.
            Configure(3, "Photos", "", "");

            var form = Start();

            Assert.Equal("Backup+", form.Text);
            Assert.Equal(new[] { "Backup 1", "Backup 2", "Photos", "Backup 4", "Restore Backup 1", "Restore Backup 2", "Restore Photos", "Restore Backup 4" }, Enumerable.Range(1, 8).Select(n => Tile(form, n)));
            Assert.Equal("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Backup>\n<settings name=\"Backup 4\" />\n<source path=\"\" />\n<destination path=\"\" />\n</Backup>", File.ReadAllText(Path.Combine(Bck, "cg-4.bcg")));
        }

        [Fact]
        public void AFailedUpdateCheckShowsTheBalloon()
        {
            var form = Start();

            // notifyIcon1 is private, so the test reads it by reflection.
            var notifyIcon = (NotifyIcon)typeof(Form1).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.Equal("New update available !", notifyIcon.BalloonTipTitle);
        }

        [Fact]
        public void BackupCopiesTheSourceIntoTodaysFolderWhileTheSpinnerShows()
        {
            string source = Folder("Documents", "letters");
            File.WriteAllText(Path.Combine(source, "a.txt"), "a");
            string destination = Folder("Drive");
            // The job's source is the Documents folder, so the copy lands at
            // Drive/Backup+/<today>/Documents/letters/a.txt, named after the source folder under a
            // folder for the day.
            Configure(1, "Docs", Path.GetDirectoryName(source), destination);
            var form = Start();
            var spinner = form.Controls["metroProgressSpinner1"];
            var seen = new List<string>();

            // Each dialog is answered by recording the title and spinner state, then closing it;
            // the second shows with the title changed and the spinner visible.
            var captions = Click(form, "metroTile1", box => { seen.Add(form.Text + " " + spinner.Visible); box.Close(); });

            Assert.Equal(new[] { "Information", "Information" }, captions);
            Assert.Equal(new[] { "Backup+ False", "Backup in progress... True" }, seen);
            Assert.Equal("a", File.ReadAllText(Path.Combine(destination, "Backup+", Today, "Documents", "letters", "a.txt")));
            Assert.Equal("Backup+", form.Text);
            Assert.False(spinner.Visible);
        }

        [Fact]
        public void RestoreCopiesTheNewestDaysBackupBackOverTheSource()
        {
            string source = Folder("Documents");
            File.WriteAllText(Path.Combine(source, "a.txt"), "changed");
            string destination = Folder("Drive");
            // Day folders are not zero-padded, so as text 2020-1-12 sorts before 2020-1-5; the
            // restore still takes 1-12, the later date.
            File.WriteAllText(Path.Combine(Folder("Drive", "Backup+", "2020-1-5", "Documents"), "a.txt"), "older");
            File.WriteAllText(Path.Combine(Folder("Drive", "Backup+", "2020-1-12", "Documents"), "a.txt"), "saved");
            // A later day without Documents is passed over, so the newest day holding the source's
            // folder wins.
            Folder("Drive", "Backup+", "2020-2-1", "Music");
            Configure(2, "Docs", source, destination);
            var form = Start();

            Assert.Equal(new[] { "Information", "Information" }, Click(form, "metroTile6"));

            Assert.Equal("saved", File.ReadAllText(Path.Combine(source, "a.txt")));
            // Only a.txt remains, so the copy goes into the source folder itself rather than a
            // nested Documents.
            Assert.Equal(new[] { Path.Combine(source, "a.txt") }, Directory.GetFileSystemEntries(source));
        }
    }
}
