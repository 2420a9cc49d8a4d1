using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WykresiarkaPC
{
    /// <summary>
    /// Drives the plotter directly: typed commands and HPGL files, through Parser.
    /// </summary>
    public partial class CommandsForm : Form
    {
        public CommandsForm()
        {
            InitializeComponent();
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            execute(textCommand.Text);
            textCommand.Text = "";
            // Back to the command line for the next command (a click on Send takes the focus).
            textCommand.Focus();
        }

        private void buttonHPGL_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string[] commands;
                try
                {
                    // Line breaks and spaces between HPGL commands are left out: Parser splits on ';' alone.
                    commands = Parser.HPGL(Regex.Replace(File.ReadAllText(openFileDialog1.FileName), @"\s", ""));
                }
                catch (IOException) { Controller.mainform.ShowError("Nie można otworzyć pliku.", this.Text); return; }
                catch (Exception) { Controller.mainform.ShowError("Wystąpił nieznany błąd.", this.Text); return; }
                foreach (string command in commands)
                    execute(command);
            }
        }

        /// <summary>
        /// Runs one command and logs it with its answer ("T..." or "F...").
        /// </summary>
        private void execute(string command)
        {
            listLog.Items.Add(command + "  ->  " + Parser.Execute(command));
            listLog.TopIndex = listLog.Items.Count - 1;
            Application.DoEvents();
        }
    }
}
