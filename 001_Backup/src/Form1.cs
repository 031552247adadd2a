/*
 * Runs a window with four backup jobs, each stored as a small XML file, cg-1.bcg to cg-4.bcg, in a
 * bck folder beside the executable. On load it creates any missing job file with a default name
 * and empty paths, and then updateConfig reads all four into static fields and labels the tiles.
 * The top tiles copy a job's source folder into a dated folder under Backup+ in its destination.
 * The bottom tiles copy the newest such copy back over the source. While either runs, the tiles
 * and Settings button are hidden and the spinner is shown, and they come back whether the job
 * succeeds or fails.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Essentials;
using MetroFramework;
using MetroFramework.Forms;

namespace Backup_
{
    public partial class Form1 : MetroForm
    {
        public Form1()
        {
            // Builds the tiles, spinner, button and tray icon, and wires their Click handlers and
            // the Load handler that does the file setup.
            InitializeComponent();
        }

        /// <summary>
        /// Folder of the executable; the bck job folder and its four files are built under it.
        /// </summary>
        public string startupPath = Application.StartupPath;

        /// <summary>
        /// Compared as plain text with the version string fetched on load.
        /// </summary>
        public string version = Application.ProductVersion;

        /// <summary>
        /// Job 1's source path, destination path and display name, filled by getCG1. Being static,
        /// they are shared by every Form1 instance and keep their values between reads; the fields
        /// for jobs 2 to 4 follow the same pattern.
        /// </summary>
        public static string sb1;
        public static string db1;
        public static string name1;
        public static string sb2;
        public static string db2;
        public static string name2;
        public static string sb3;
        public static string db3;
        public static string name3;
        public static string sb4;
        public static string db4;
        public static string name4;

        /// <summary>
        /// Reads job 1's file into sb1, db1 and name1 by streaming through its nodes. It must run
        /// after the file exists, since a missing file makes the reader throw on the first Read.
        /// </summary>
        public static void getCG1()
        {
            XmlDocument xml = new XmlDocument();
            XmlTextReader textReader = new XmlTextReader(Application.StartupPath + "/bck/cg-1.bcg");
            // With no resolver, external DTDs or entities referenced by the file are not fetched.
            textReader.XmlResolver = null;
            XmlNode node = default(XmlNode);

            // Element names are matched wherever they appear, and a later match overwrites an
            // earlier one. A matched element without the expected attribute makes GetNamedItem
            // return null, and reading its Value then throws. The file is closed either way.
            try
            {
                while (textReader.Read())
                {
                    // ReadNode consumes the whole element and leaves the reader on the node after
                    // it, so the checks below in this same pass look at that next node.
                    if (textReader.Name.Equals("source"))
                    {
                        node = xml.ReadNode(textReader);
                        sb1 = node.Attributes.GetNamedItem("path").Value;
                    }

                    if (textReader.Name.Equals("destination"))
                    {
                        node = xml.ReadNode(textReader);
                        db1 = node.Attributes.GetNamedItem("path").Value;
                    }

                    if (textReader.Name.Equals("settings"))
                    {
                        node = xml.ReadNode(textReader);
                        name1 = node.Attributes.GetNamedItem("name").Value;
                    }

                }
            }
            finally
            {
                textReader.Close();
            }
        }

        /// <summary>
        /// Same reading as getCG1, for cg-2.bcg into sb2, db2 and name2.
        /// </summary>
        public static void getCG2()
        {
            XmlDocument xml = new XmlDocument();
            XmlTextReader textReader = new XmlTextReader(Application.StartupPath + "/bck/cg-2.bcg");
            textReader.XmlResolver = null;
            XmlNode node = default(XmlNode);

            try
            {
                while (textReader.Read())
                {
                    if (textReader.Name.Equals("source"))
                    {
                        node = xml.ReadNode(textReader);
                        sb2 = node.Attributes.GetNamedItem("path").Value;
                    }

                    if (textReader.Name.Equals("destination"))
                    {
                        node = xml.ReadNode(textReader);
                        db2 = node.Attributes.GetNamedItem("path").Value;
                    }

                    if (textReader.Name.Equals("settings"))
                    {
                        node = xml.ReadNode(textReader);
                        name2 = node.Attributes.GetNamedItem("name").Value;
                    }

                }
            }
            finally
            {
                textReader.Close();
            }
        }

        /// <summary>
        /// Same reading as getCG1, for cg-3.bcg into sb3, db3 and name3.
        /// </summary>
        public static void getCG3()
        {
            XmlDocument xml = new XmlDocument();
            XmlTextReader textReader = new XmlTextReader(Application.StartupPath + "/bck/cg-3.bcg");
            textReader.XmlResolver = null;
            XmlNode node = default(XmlNode);

            try
            {
                while (textReader.Read())
                {
                    if (textReader.Name.Equals("source"))
                    {
                        node = xml.ReadNode(textReader);
                        sb3 = node.Attributes.GetNamedItem("path").Value;
                    }

                    if (textReader.Name.Equals("destination"))
                    {
                        node = xml.ReadNode(textReader);
                        db3 = node.Attributes.GetNamedItem("path").Value;
                    }

                    if (textReader.Name.Equals("settings"))
                    {
                        node = xml.ReadNode(textReader);
                        name3 = node.Attributes.GetNamedItem("name").Value;
                    }

                }
            }
            finally
            {
                textReader.Close();
            }
        }

        /// <summary>
        /// Same reading as getCG1, for cg-4.bcg into sb4, db4 and name4.
        /// </summary>
        public static void getCG4()
        {
            XmlDocument xml = new XmlDocument();
            XmlTextReader textReader = new XmlTextReader(Application.StartupPath + "/bck/cg-4.bcg");
            textReader.XmlResolver = null;
            XmlNode node = default(XmlNode);

            try
            {
                while (textReader.Read())
                {
                    if (textReader.Name.Equals("source"))
                    {
                        node = xml.ReadNode(textReader);
                        sb4 = node.Attributes.GetNamedItem("path").Value;
                    }

                    if (textReader.Name.Equals("destination"))
                    {
                        node = xml.ReadNode(textReader);
                        db4 = node.Attributes.GetNamedItem("path").Value;
                    }

                    if (textReader.Name.Equals("settings"))
                    {
                        node = xml.ReadNode(textReader);
                        name4 = node.Attributes.GetNamedItem("name").Value;
                    }

                }
            }
            finally
            {
                textReader.Close();
            }
        }

        /// <summary>
        /// Refreshes all four jobs from disk, then relabels the tiles. Each restore tile gets its
        /// job's name with a Restore prefix, so the name Backup 1 gives Restore Backup 1. An
        /// exception from any read stops the rest, and the tiles then keep their old text.
        /// </summary>
        public void updateConfig()
        {
            getCG1();
            getCG2();
            getCG3();
            getCG4();

            metroTile1.Text = name1;
            metroTile5.Text = "Restore " + name1;
            metroTile2.Text = name2;
            metroTile6.Text = "Restore " + name2;
            metroTile3.Text = name3;
            metroTile7.Text = "Restore " + name3;
            metroTile4.Text = name4;
            metroTile8.Text = "Restore " + name4;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The balloon is shown whenever the fetched text differs from version, and it is asked
            // to stay for 1000 ms.
            string new_version = Internet.GetRequest("https://updates.example/bck-plus/version.txt", "");
            if (new_version != version)
            {
                notifyIcon1.BalloonTipTitle = "New update available !";
                notifyIcon1.BalloonTipText = "A new update is available ! Go get it now ! Is still free !";
                notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                notifyIcon1.ShowBalloonTip(1000);
            }

            // CreateDirectory returns without error when the folder is already there, so later
            // runs pass through this step unchanged.
            if (!System.IO.File.Exists(startupPath + "/bck/"))
            {
                System.IO.Directory.CreateDirectory(startupPath + "/bck/");
            }
            // Each missing job file gets a default with a numbered name and empty source and
            // destination paths. The empty paths make the tile handlers refuse to run until they
            // are set. Existing files are left as they are.
            if (!System.IO.File.Exists(startupPath + "/bck/cg-1.bcg"))
            {
                System.IO.File.WriteAllText(startupPath + "/bck/cg-1.bcg", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Backup>\n<settings name=\"Backup 1\" />\n<source path=\"\" />\n<destination path=\"\" />\n</Backup>");
            }
            if (!System.IO.File.Exists(startupPath + "/bck/cg-2.bcg"))
            {
                System.IO.File.WriteAllText(startupPath + "/bck/cg-2.bcg", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Backup>\n<settings name=\"Backup 2\" />\n<source path=\"\" />\n<destination path=\"\" />\n</Backup>");
            }
            if (!System.IO.File.Exists(startupPath + "/bck/cg-3.bcg"))
            {
                System.IO.File.WriteAllText(startupPath + "/bck/cg-3.bcg", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Backup>\n<settings name=\"Backup 3\" />\n<source path=\"\" />\n<destination path=\"\" />\n</Backup>");
            }
            if (!System.IO.File.Exists(startupPath + "/bck/cg-4.bcg"))
            {
                System.IO.File.WriteAllText(startupPath + "/bck/cg-4.bcg", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Backup>\n<settings name=\"Backup 4\" />\n<source path=\"\" />\n<destination path=\"\" />\n</Backup>");
            }

            // Runs last, so all four files exist when they are read.
            updateConfig();
        }

        /// <summary>
        /// Copies sourceDir as a folder of its own inside destDir, recursing into subfolders and
        /// overwriting files of the same name. For example, a folder Docs holding a.txt and
        /// sub/b.txt, copied into X, gives X/Docs/a.txt and X/Docs/sub/b.txt. A source that does
        /// not exist copies nothing and raises no error.
        /// </summary>
        private static void CopyDir(string sourceDir, string destDir)
        {
            var dir = new System.IO.DirectoryInfo(sourceDir);
            if(dir.Exists)
            {
                string curDestDir;
                // For a drive root the root name and the directory name match, so its contents go
                // straight into destDir instead of a subfolder.
                if(dir.Root.Name != dir.Name)
                {
                    curDestDir = System.IO.Path.Combine(destDir, dir.Name);
                    if (!System.IO.Directory.Exists(curDestDir)) System.IO.Directory.CreateDirectory(curDestDir);
                }
                else
                {
                    curDestDir = destDir;
                }

                // Each subfolder is passed curDestDir, so the recursion recreates it by name
                // beneath the current copy.
                foreach(var d in System.IO.Directory.GetDirectories(sourceDir))
                    CopyDir(d, curDestDir);
                foreach(var f in System.IO.Directory.GetFiles(sourceDir))
                {
                    string destFile = System.IO.Path.Combine(curDestDir, System.IO.Path.GetFileName(f));
                    // Overwrite is on, so a second backup on the same day replaces files already
                    // in that day's folder. Nothing here deletes files from the destination.
                    System.IO.File.Copy(f, destFile, true);
                }

            }
        }
        /// <summary>
        /// Copies folder into destination/Backup+/&lt;year-month-day&gt;/ and reports the outcome
        /// in a message box. It runs inside the click handler, so that handler does not return
        /// until the copy ends.
        /// </summary>
        private void backup(string folder, string destination, string bck_name)
        {
            MetroMessageBox.Show(this, "After clicking on `Ok` the backup `" + bck_name + "` will start.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Hides every action so that only the spinner shows during the job. The actions are
            // shown again after the try block, on success and on failure alike.
            metroTile1.Visible = false;
            metroTile2.Visible = false;
            metroTile3.Visible = false;
            metroTile4.Visible = false;
            metroTile5.Visible = false;
            metroTile6.Visible = false;
            metroTile7.Visible = false;
            metroTile8.Visible = false;
            metroButton1.Visible = false;
            metroProgressSpinner1.Visible = true;
            this.Text = "Backup in progress...";
            try
            {
                if (!System.IO.File.Exists(destination + "/Backup+/"))
                {
                    System.IO.Directory.CreateDirectory(destination + "/Backup+/");
                }
                // The parts use local time and have no zero padding, so month 5 and day 7 end in
                // -5-7 rather than -05-07. The restore scan parses this same pattern.
                string fixedDate = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day;
                if (!System.IO.File.Exists(destination + "/Backup+/" + fixedDate + "/"))
                {
                    System.IO.Directory.CreateDirectory(destination + "/Backup+/" + fixedDate + "/");
                }
                // With source Docs and destination X, the copy lands at X/Backup+/<date>/Docs, and
                // restore finds it by that folder name.
                CopyDir(folder, destination + "/Backup+/" + fixedDate + "/");
                MetroMessageBox.Show(this, "The backup `" + bck_name + "` has been successfuly completed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            catch (Exception ex)
            {
                // Any failure ends here, including one midway through CopyDir, and the files
                // already copied stay in place.
                MetroMessageBox.Show(this, "The backup `" + bck_name + "` has failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            metroTile1.Visible = true;
            metroTile2.Visible = true;
            metroTile3.Visible = true;
            metroTile4.Visible = true;
            metroTile5.Visible = true;
            metroTile6.Visible = true;
            metroTile7.Visible = true;
            metroTile8.Visible = true;
            metroButton1.Visible = true;
            metroProgressSpinner1.Visible = false;
            this.Text = "Backup+";
        }

        /// <summary>
        /// Here folder is the backup's destination and destination is the job's source; the click
        /// handlers pass them swapped. The newest dated copy of the source is copied back over it.
        /// </summary>
        private void restore(string folder, string destination, string bck_name)
        {
            MetroMessageBox.Show(this, "After clicking on `Ok` the backup `" + bck_name + "` will be restored.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            metroTile1.Visible = false;
            metroTile2.Visible = false;
            metroTile3.Visible = false;
            metroTile4.Visible = false;
            metroTile5.Visible = false;
            metroTile6.Visible = false;
            metroTile7.Visible = false;
            metroTile8.Visible = false;
            metroButton1.Visible = false;
            metroProgressSpinner1.Visible = true;
            this.Text = "Backup in progress...";
            try
            {
                // Creating Backup+ lets GetDirectories below run even when no backup was ever
                // made, so that case reaches the not-found message rather than a different error.
                if (!System.IO.File.Exists(folder + "/Backup+/"))
                {
                    System.IO.Directory.CreateDirectory(folder + "/Backup+/");
                }
                // Dates are named as in backup. The newest day that holds a copy of this source is
                // read; with none, today's name stays and the restore fails below.
                string fixedDate = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day;
                var target = new System.IO.DirectoryInfo(destination);
                DateTime newest = DateTime.MinValue;
                foreach (var d in System.IO.Directory.GetDirectories(folder + "/Backup+/"))
                {
                    DateTime day;
                    // Suppose folders Y-5-7 and Y-12-1 both hold Docs. Y-12-1 parses as the later
                    // date and wins, even though it sorts first as text. Names that fail to parse,
                    // or that lack the source's folder, are skipped.
                    if (DateTime.TryParseExact(System.IO.Path.GetFileName(d), "yyyy-M-d", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out day) && day > newest && System.IO.Directory.Exists(System.IO.Path.Combine(d, target.Name)))
                    {
                        newest = day;
                        fixedDate = System.IO.Path.GetFileName(d);
                    }
                }
                if (!System.IO.File.Exists(folder + "/Backup+/" + fixedDate + "/"))
                {
                    System.IO.Directory.CreateDirectory(folder + "/Backup+/" + fixedDate + "/");
                }
                string copy = System.IO.Path.Combine(folder + "/Backup+/" + fixedDate + "/", target.Name);
                // Checked before copying, so a missing copy is reported as an error instead of
                // CopyDir quietly copying nothing.
                if (!System.IO.Directory.Exists(copy)) throw new System.IO.DirectoryNotFoundException("No backup was found in " + folder + "/Backup+/");
                // The copy bears the source's name, so CopyDir into the source's parent puts it back
                // in place.
                CopyDir(copy, target.Parent.FullName);
                MetroMessageBox.Show(this, "The backup `" + bck_name + "` has been successfuly restored", "Information", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            catch (Exception ex)
            {
                // As in backup, the error is shown and the form is restored below instead of the
                // exception leaving the handler.
                MetroMessageBox.Show(this, "The backup `" + bck_name + "` could not be restored: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            metroTile1.Visible = true;
            metroTile2.Visible = true;
            metroTile3.Visible = true;
            metroTile4.Visible = true;
            metroTile5.Visible = true;
            metroTile6.Visible = true;
            metroTile7.Visible = true;
            metroTile8.Visible = true;
            metroButton1.Visible = true;
            metroProgressSpinner1.Visible = false;
            this.Text = "Backup+";
        }

        /// <summary>
        /// Runs job 1 only when both paths are non-empty; the default file written on load leaves
        /// both empty.
        /// </summary>
        private void metroTile1_Click(object sender, EventArgs e)
        {
            if (sb1 != "" && db1 != "")
            {
                backup(sb1, db1, name1);
            } else
            {
                MetroMessageBox.Show(this, "No source or destination defined for this backup :/", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same check and call as metroTile1_Click, for job 2.
        /// </summary>
        private void metroTile2_Click(object sender, EventArgs e)
        {
            if (sb2 != "" && db2 != "")
            {
                backup(sb2, db2, name2);
            }
            else
            {
                MetroMessageBox.Show(this, "No source or destination defined for this backup :/", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same check and call as metroTile1_Click, for job 3.
        /// </summary>
        private void metroTile3_Click(object sender, EventArgs e)
        {
            if (sb3 != "" && db3 != "")
            {
                backup(sb3, db3, name3);
            }
            else
            {
                MetroMessageBox.Show(this, "No source or destination defined for this backup :/", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same check and call as metroTile1_Click, for job 4.
        /// </summary>
        private void metroTile4_Click(object sender, EventArgs e)
        {
            if (sb4 != "" && db4 != "")
            {
                backup(sb4, db4, name4);
            }
            else
            {
                MetroMessageBox.Show(this, "No source or destination defined for this backup :/", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restores job 1, passing db1 first and sb1 second to match restore's parameter order,
        /// after the same empty-path check used for backup.
        /// </summary>
        private void metroTile5_Click(object sender, EventArgs e)
        {
            if (sb1 != "" && db1 != "")
            {
                restore(db1, sb1, name1);
            }
            else
            {
                MetroMessageBox.Show(this, "No source or destination defined for this restoration :/", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as metroTile5_Click, for job 2.
        /// </summary>
        private void metroTile6_Click(object sender, EventArgs e)
        {
            if (sb2 != "" && db2 != "")
            {
                restore(db2, sb2, name2);
            }
            else
            {
                MetroMessageBox.Show(this, "No source or destination defined for this restoration :/", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as metroTile5_Click, for job 3.
        /// </summary>
        private void metroTile7_Click(object sender, EventArgs e)
        {
            if (sb3 != "" && db3 != "")
            {
                restore(db3, sb3, name3);
            }
            else
            {
                MetroMessageBox.Show(this, "No source or destination defined for this restoration :/", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as metroTile5_Click, for job 4.
        /// </summary>
        private void metroTile8_Click(object sender, EventArgs e)
        {
            if (sb4 != "" && db4 != "")
            {
                restore(db4, sb4, name4);
            }
            else
            {
                MetroMessageBox.Show(this, "No source or destination defined for this restoration :/", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ShowDialog blocks until the settings window closes. updateConfig then re-reads all four
        /// files so the tile labels and paths match what is on disk.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            Form2 f = new Form2();
            f.ShowDialog();
            updateConfig();
        }
    }
}
