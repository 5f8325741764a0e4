/*
 * A settings dialog that loads a startup flag from setting.txt into the check box, then writes it
 * back as "1" or "0" and closes when OK is clicked.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace aalert
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // The relative path resolves against the current working folder; int.Parse throws on
            // an empty or non-numeric file.
            string text = File.ReadAllText("setting.txt");
            checkBox1.Checked = int.Parse(text) == 1;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            File.WriteAllText("setting.txt", checkBox1.Checked ? "1" : "0");
            this.Close();
        }
    }
}
