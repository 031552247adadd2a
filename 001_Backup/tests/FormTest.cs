using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Backup_;
using Xunit;

// The forms share their static fields and their bck/ folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backup.Tests
{
    /// <summary>
    /// Starts Form1 as Program.Main does, over a bck/ folder that starts empty, and answers the
    /// dialogs that its clicks open.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected static readonly string Bck = Path.Combine(Application.StartupPath, "bck");
        protected static readonly string Today = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day;
        private readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly List<Form> started = new List<Form>();

        protected FormTest()
        {
            Delete(Bck);
        }

        public void Dispose()
        {
            started.ForEach(form => form.Dispose());
            Delete(Bck);
            Delete(temp);
        }

        private static void Delete(string folder)
        {
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        protected Form1 Start()
        {
            var form = new Form1();
            started.Add(form);
            form.Show();
            return form;
        }

        protected string Folder(params string[] names)
        {
            return Directory.CreateDirectory(Path.Combine(temp, Path.Combine(names))).FullName;
        }

        /// <summary>
        /// Writes cg-n.bcg as the user would edit it, in the layout that Form1_Load writes.
        /// </summary>
        protected static void Configure(int n, string name, string source, string destination)
        {
            Directory.CreateDirectory(Bck);
            File.WriteAllText(Path.Combine(Bck, "cg-" + n + ".bcg"), "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Backup>\n<settings name=\"" + name + "\" />\n<source path=\"" + source + "\" />\n<destination path=\"" + destination + "\" />\n</Backup>");
        }

        protected static string Tile(Form form, int n)
        {
            return form.Controls["metroTile" + n].Text;
        }

        /// <summary>
        /// Clicks the named button and hands each dialog that opens meanwhile to answer, which
        /// closes it unless told otherwise. Returns the dialogs' captions in the order they showed.
        /// </summary>
        protected static List<string> Click(Form form, string button, Action<Form> answer = null)
        {
            var captions = new List<string>();
            var answered = new HashSet<Form>();
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                    {
                        captions.Add(dialog.Text);
                        (answer ?? (d => d.Close()))(dialog);
                    }
                };
                timer.Start();
                ((Button)form.Controls[button]).PerformClick();
            }
            return captions;
        }
    }
}
