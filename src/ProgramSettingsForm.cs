/*
 * Loads the static Settings values into the text boxes and, on OK, parses them back, stores them
 * in Settings and calls Settings.Write. The chain of TryParse calls stops at the first field that
 * is not a number. It then shows an error and returns before any Settings field is assigned, so a
 * rejected entry leaves Settings as it was.
 */
using System;
using System.Windows.Forms;

namespace WykresiarkaPC
{
    /// <summary>
    /// Edits the program's Settings and keeps them in config.txt.
    /// </summary>
    public partial class ProgramSettingsForm : Form
    {
        public ProgramSettingsForm()
        {
            InitializeComponent();
            textStartX.Text = Settings.startX.ToString();
            textStartY.Text = Settings.startY.ToString();
            textGridX.Text = Settings.gridX.ToString();
            textGridY.Text = Settings.gridY.ToString();
            textPortname.Text = Settings.portname;
            textPortbaud.Text = Settings.portbaud.ToString();
            // scale is written and parsed with the current culture, so its decimal separator
            // follows the system's settings both ways.
            textScale.Text = Settings.scale.ToString();
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            int startX, startY, gridX, gridY, portbaud;
            float scale;
            // Nothing is stored unless every number parses.
            if (!int.TryParse(textStartX.Text, out startX) || !int.TryParse(textStartY.Text, out startY) ||
                !int.TryParse(textGridX.Text, out gridX) || !int.TryParse(textGridY.Text, out gridY) ||
                !int.TryParse(textPortbaud.Text, out portbaud) || !float.TryParse(textScale.Text, out scale))
            {
                Controller.mainform.ShowError("Niepoprawna wartość.", this.Text);
                return;
            }
            Settings.startX = startX;
            Settings.startY = startY;
            Settings.gridX = gridX;
            Settings.gridY = gridY;
            Settings.portname = textPortname.Text;
            Settings.portbaud = portbaud;
            Settings.scale = scale;
            // Write runs only after all seven fields are assigned, so it sees the whole new set at
            // once.
            Settings.Write();
            this.DialogResult = DialogResult.OK;
        }
    }
}
