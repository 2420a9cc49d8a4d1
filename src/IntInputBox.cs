using System;
using System.Windows.Forms;

namespace WykresiarkaPC
{
    public partial class IntInputBox : Form
    {
        public IntInputBox(string caption, string prompt, string value)
        {
            InitializeComponent();
            this.Text = caption;
            labelPrompt.Text = prompt;
            textBox.Text = value;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // Only an integer closes the dialog with OK; anything else is refused and it stays open.
            int value;
            if (int.TryParse(textBox.Text, out value))
                this.DialogResult = DialogResult.OK;
            else
                Controller.mainform.ShowError("Podana wartość nie jest liczbą całkowitą.", this.Text);
        }
    }
}
