using System;
using System.Security;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace Backup_
{
    /// <summary>
    /// Edits the four backup jobs. Each row holds a job's name, source folder and destination
    /// folder, in the order of Form1's jobs 1 to 4.
    /// </summary>
    public partial class Form2 : MetroForm
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            metroTextBox1.Text = Form1.name1;
            metroTextBox2.Text = Form1.sb1;
            metroTextBox3.Text = Form1.db1;
            metroTextBox4.Text = Form1.name2;
            metroTextBox5.Text = Form1.sb2;
            metroTextBox6.Text = Form1.db2;
            metroTextBox7.Text = Form1.name3;
            metroTextBox8.Text = Form1.sb3;
            metroTextBox9.Text = Form1.db3;
            metroTextBox10.Text = Form1.name4;
            metroTextBox11.Text = Form1.sb4;
            metroTextBox12.Text = Form1.db4;
        }

        /// <summary>
        /// Writes cg-n.bcg in the layout that Form1_Load writes, each element on a line of its own
        /// so that getCG reads every one of them. The values are escaped, so any text reads back.
        /// </summary>
        private static void saveCG(int n, string name, string source, string destination)
        {
            System.IO.File.WriteAllText(Application.StartupPath + "/bck/cg-" + n + ".bcg", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Backup>\n<settings name=\"" + SecurityElement.Escape(name) + "\" />\n<source path=\"" + SecurityElement.Escape(source) + "\" />\n<destination path=\"" + SecurityElement.Escape(destination) + "\" />\n</Backup>");
        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            saveCG(1, metroTextBox1.Text, metroTextBox2.Text, metroTextBox3.Text);
            saveCG(2, metroTextBox4.Text, metroTextBox5.Text, metroTextBox6.Text);
            saveCG(3, metroTextBox7.Text, metroTextBox8.Text, metroTextBox9.Text);
            saveCG(4, metroTextBox10.Text, metroTextBox11.Text, metroTextBox12.Text);
            Close();
        }
    }
}
