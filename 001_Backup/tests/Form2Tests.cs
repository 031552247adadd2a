/*
 * Drives the Settings dialog opened by Form1's metroButton1: a test types into its boxes, saves or
 * closes, then checks the tiles, backups, static fields and cg-n.bcg files.
 */
using System.IO;
using System.Windows.Forms;
using Backup_;
using Xunit;

namespace Backup.Tests
{
    public class Form2Tests : FormTest
    {
        /// <summary>
        /// Boxes go in threes per job (name, source, destination), so box 4 is job 2's name and box
        /// 10 job 4's.
        /// </summary>
        private static void Type(Form settings, int box, string text)
        {
            settings.Controls["metroTextBox" + box].Text = text;
        }

        private static void Save(Form settings)
        {
            ((Button)settings.Controls["metroButton1"]).PerformClick();
        }

        [Fact]
        public void SettingsChangeAJobForTheTilesTheBackupAndTheNextStart()
        {
            string source = Folder("Music");
            File.WriteAllText(Path.Combine(source, "m.txt"), "m");
            string destination = Folder("Drive");
            var form = Start();
            string shown = null;

            // The dialog's Load has filled box 4 with job 2's current name before the answer reads
            // it.
            var captions = Click(form, "metroButton1", settings =>
            {
                shown = settings.Controls["metroTextBox4"].Text;
                Type(settings, 4, "Songs");
                Type(settings, 5, source);
                Type(settings, 6, destination);
                Save(settings);
            });

            Assert.Equal(new[] { "Settings" }, captions);
            Assert.Equal("Backup 2", shown);
            Assert.Equal("Songs", Tile(form, 2));
            Assert.Equal("Restore Songs", Tile(form, 6));
            // The backup already uses the new source, so a save takes effect in the running form.
            Click(form, "metroTile2");
            Assert.Equal("m", File.ReadAllText(Path.Combine(destination, "Backup+", Today, "Music", "m.txt")));
            // A fresh Form1 reads cg-2.bcg again, so the name survives a restart.
            Assert.Equal("Songs", Tile(Start(), 2));

            string saved = File.ReadAllText(Path.Combine(Bck, "cg-2.bcg"));
            // Closing without Save leaves the file exactly as it was.
            Click(form, "metroButton1", settings => { Type(settings, 4, "Films"); settings.Close(); });
            Assert.Equal(saved, File.ReadAllText(Path.Combine(Bck, "cg-2.bcg")));
        }

        [Fact]
        public void SavedValuesReadBackThroughGetCGWhateverTheirText()
        {
            // Spaces, angle brackets, an ampersand and both kinds of quote all survive the save
            // and the reread.
            const string name = " <Tom & \"Jerry\"'s> ";
            var form = Start();

            Click(form, "metroButton1", settings =>
            {
                Type(settings, 10, name);
                Type(settings, 11, "/a&b");
                Type(settings, 12, "/c'd");
                Save(settings);
            });
            // getCG3 is read too, to show that job 3 kept its defaults.
            Form1.getCG4();
            Form1.getCG3();

            Assert.Equal(new[] { name, "/a&b", "/c'd" }, new[] { Form1.name4, Form1.sb4, Form1.db4 });
            Assert.Equal(new[] { "Backup 3", "", "" }, new[] { Form1.name3, Form1.sb3, Form1.db3 });
        }
    }
}
