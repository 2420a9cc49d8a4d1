/*
 * Modal editor for one curve's text: the constructor seeds the box, Load from file can replace its
 * contents, and Apply or Cancel set DialogResult, which closes the dialog so the caller can read
 * textBox1.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace WykresiarkaPC
{
    public partial class EditCurveForm : Form
    {
        public EditCurveForm(string startvalue)
        {
            InitializeComponent();
            textBox1.Text = startvalue;
        }

        private void LoadBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = this.openFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                string file = openFileDialog1.FileName;
                try
                {
                    // A failed read raises IOException, which is swallowed, so the box keeps its
                    // previous text.
                    string text = System.IO.File.ReadAllText(file);
                    textBox1.Text = text;
                }
                catch (IOException)
                {
                }
            }
        }

        private void ApplyBtn_Click(object sender, EventArgs e)
        {
            // Applying an empty box reports Cancel, just like the Cancel button.
            if (textBox1.Text=="")
                this.DialogResult = DialogResult.Cancel;
            else
                this.DialogResult = DialogResult.OK;
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }

}
