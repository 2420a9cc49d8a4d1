using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace WykresiarkaPC
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Utworzenie okna programu.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // A missing or unreadable settings file is replaced by writing the current values, so
            // later reads find a file.
            try { Settings.Read(); }
            catch (IOException) { Settings.Write(); }

            // Both classes hold a reference back to this form; it must be set before
            // toolNew_Click, which refreshes through Controller.
            Controller.mainform = mopsiocode.mainform = this;
            toolNew_Click(null, null);
            // Both autoscale types default to index 0, the linear option.
            comboXType.SelectedIndex = comboYType.SelectedIndex = 0;

            toolStripUpdate();
        }

        /// <summary>
        /// Wyświetla okno dialogowe z błędem.
        /// </summary>
        /// <param name="text">Komunikat tekstowy w oknie.</param>
        /// <param name="caption">Podpis z lewej u góry okna.</param>
        public void ShowError(String text, String caption = "")
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Zdarzenie zamknęcia okna programu.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The port is closed on exit only if it is open.
            if (mopsiocode.opened) mopsiocode.Close();
        }

        /// <summary>
        /// Zdarzenie rysowania wykresu w kontrolce graficznej.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Controller.draw(e);
        }

        /// <summary>
        /// Przycisk dodania nowego wykresu.
        /// </summary>
        private void buttonNewPlot_Click(object sender, EventArgs e)
        {
            UserData.Plots.Add(new Plot());
            // The new chart becomes active with its first curve selected.
            UserData.ActivePlotIndex = UserData.Plots.Count - 1;
            UserData.ActiveCurveIndex = 0;
            // A newly added chart starts with Xstart set to 10, unlike the chart created by
            // toolNew_Click.
            Controller.ActivePlot.Xstart = 10;
            Controller.refreshAll();
        }

        /// <summary>
        /// Przycisk dodania/edytowania krzywej.
        /// </summary>
        private void buttonNewCurve_Click(object sender, EventArgs e)
        {
            // Keeps the selection so it can be restored if a new curve is cancelled.
            int previousCurveIndex = UserData.ActiveCurveIndex;

            string textCurve = "";
            // The same handler serves both buttons; only the edit button prefills the text with
            // the current points and skips adding an empty curve.
            bool editing = ((Button)sender).Name == "buttonEditCurve";

            if (editing)
            {
                foreach (Point p in Controller.ActiveCurve)
                    textCurve += p.X + "\t" + p.Y + "\r\n";
            }
            else
            {
                Controller.ActivePlot.CurvesList.Add(new PointList());
                UserData.ActiveCurveIndex = Controller.ActivePlot.CurvesList.Count - 1;
                Controller.refreshCurves();
            }

            EditCurveForm form = new EditCurveForm(textCurve);
            // The number of curves read from the dialog; none when it is cancelled.
            int n = 0;

            if (form.ShowDialog() == DialogResult.OK)
            {
                // Czyszczenie napisu.
                textCurve = form.textBox1.Text;
                // Dots become commas before parsing, so pasted values like "1.5" are read as
                // "1,5"; the Point constructor receives the raw strings.
                textCurve = textCurve.Replace('.', ',');
                // Runs of 2 to 10 tabs collapse to one, from the longest run down, so empty
                // columns from pasted spreadsheets do not create extra curves. Runs longer than 10
                // tabs are not fully collapsed.
                for (int i = 10; i > 1; i--)
                    textCurve = textCurve.Replace(new string('\t', i), "\t");

                // Rozdzielenie tekstu na linijki.
                string[] lines = Regex.Split(textCurve, "\r?\n");

                // Inicjalizacja struktury, do której wpisane będe krzywe.
                List<PointList> list = new List<PointList>();
                // The first line sets the curve count: one X column plus n Y columns, so "1\t2\t3"
                // gives n = 2. Columns past that count on later lines are left out.
                n = lines[0].Split('\t').Length - 1;
                for (int i = 0; i < n; i++) list.Add(new PointList());

                // Wypełnianie struktury.
                try
                {
                    foreach (String line in lines)
                    {
                        // Blank lines, including the one after a trailing line break, are skipped
                        // rather than parsed as points.
                        if (line != "")
                        {
                            string[] items = line.Split('\t');
                            for (int i = 1; i < items.Length && i <= n; i++)
                            {
                                // Column 0 is the shared X value and column i is the Y value of
                                // curve i - 1.
                                Point point = new Point(items[0], items[i]);
                                list[i - 1].Add(point);
                            }
                        }
                    }
                }
                catch (FormatException)
                {
                    ShowError("Nieprawidłowe dane krzywej.", "");
                    n = 0;
                }

                // Zapisywanie krzywej aktywnej.
                if (n > 0) Controller.ActiveCurve = list[0];

                // Dodawanie nowych krzywych.
                if (n > 1)
                {
                    for (int i = 1; i < n; i++)
                        Controller.ActivePlot.CurvesList.Add(list[i]);
                }
            }
            // On cancel, and when the data gives no curve (no Y column, or a value that is no
            // number), the empty curve added for a new entry is removed and the previous
            // selection restored; editing an existing curve leaves it untouched.
            if (n == 0 && !editing)
            {
                Controller.ActivePlot.CurvesList.RemoveAt(UserData.ActiveCurveIndex);
                UserData.ActiveCurveIndex = previousCurveIndex;
            }
            Controller.refreshAll();
        }

        /// <summary>
        /// Przycisk edycji wykresu i osi.
        /// </summary>
        private void buttonEditPlot_Click(object sender, EventArgs e)
        {
            PlotSettings form = new PlotSettings();
            form.ShowDialog();
        }

        /// <summary>
        /// Przycisk skasowania wykresu.
        /// </summary>
        private void buttonDeletePlot_Click(object sender, EventArgs e)
        {
            UserData.Plots.RemoveAt(UserData.ActivePlotIndex);
            // After deletion the last chart becomes active; with no charts left this index is -1.
            UserData.ActivePlotIndex = UserData.Plots.Count - 1;
            Controller.refreshAll();
        }

        /// <summary>
        /// Przyciek usunięcia krzywej.
        /// </summary>
        private void buttonDeleteCurve_Click(object sender, EventArgs e)
        {
            Controller.ActivePlot.CurvesList.RemoveAt(UserData.ActiveCurveIndex);
            // The last remaining curve becomes active; with none left the index is -1.
            UserData.ActiveCurveIndex = Controller.ActivePlot.CurvesList.Count - 1;
            Controller.refreshCurves();
            // Only the curve list is refreshed here, not the chart list.
            Controller.update();
        }

        /// <summary>
        /// Przycisk obliczenia osi automatycznie.
        /// </summary>
        private void buttonAutoScale_Click(object sender, EventArgs e)
        {
            // Both autoscale buttons share this handler; the button name chooses the axis, and the
            // combo index chooses linear (0) or logarithmic (1).
            if ((sender as Button).Name == "buttonAutoScaleX")
                Controller.plotAutoSettings("x", comboXType.SelectedIndex);
            else
                Controller.plotAutoSettings("y", comboYType.SelectedIndex);
        }

        /// <summary>
        /// Listbox wyboru wykresu.
        /// </summary>
        private void comboPlots_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UserData.ActivePlotIndex = comboPlots.SelectedIndex;
            Controller.refreshAll();
        }

        /// <summary>
        /// Listbox wyboru krzywej.
        /// </summary>
        private void comboCurves_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UserData.ActiveCurveIndex = comboCurves.SelectedIndex;
            // Changing the curve only needs a redraw, since the chart and its curves stay the
            // same.
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Tworzy nowy projekt.
        /// </summary>
        private void toolNew_Click(object sender, EventArgs e)
        {
            // The project is replaced by a single empty chart with its first curve active.
            UserData.Plots = new List<Plot>();
            UserData.Plots.Add(new Plot());
            UserData.ActivePlotIndex = 0;
            UserData.ActiveCurveIndex = 0;
            Controller.refreshAll();
        }

        /// <summary>
        /// Otwiera projekt z pliku.
        /// </summary>
        private void toolOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                String filename = openFileDialog1.FileName;
                
                try
                {
                    String text = System.IO.File.ReadAllText(filename);
                    // Any failure while parsing is reported as an unknown error instead of closing
                    // the program.
                    UserData.stringToData(text);
                    Controller.refreshAll();
                }
                catch (System.IO.IOException) { ShowError("Nie można otworzyć pliku.", ""); }
                catch (Exception) { ShowError("Wystąpił nieznany błąd.", ""); }

            }
        }

        /// <summary>
        /// Zapisuje projekt do pliku.
        /// </summary>
        private void toolSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    String text = UserData.dataToString();
                    String filename = saveFileDialog1.FileName;
                    System.IO.File.WriteAllText(filename, text);
                }
                catch (System.IO.IOException) { ShowError("Nie można zapisać pliku.", ""); }
                catch (Exception) { ShowError("Wystąpił nieznany błąd.", ""); }
            }
        }

        /// <summary>
        /// Odświeża przyciski ToolStripa i status połączenia na dole okna.
        /// </summary>
        private void toolStripUpdate()
        {
            toolConnect.Image = mopsiocode.opened ? Properties.Resources.gtk_no : Properties.Resources.gtk_yes;
            toolConnect.Text = mopsiocode.opened ? "Disconnect" : "Connect";
            // Connecting and disconnecting are blocked while printing runs.
            toolConnect.Enabled = !Controller.printExecution;
            toolStart.Image = Controller.printExecution ? Properties.Resources.stop : Properties.Resources.start;
            toolStart.Text = Controller.printExecution ? "Stop" : "Start";
            // Sending commands, centring and printing need an open port.
            toolStart.Enabled = toolCmd.Enabled = toolCenter.Enabled = mopsiocode.opened;
            labelConnected.Text = mopsiocode.opened ? "Connected" : "Disconnected";
        }

        /// <summary>
        /// Łączy z portem szeregowym.
        /// </summary>
        private void toolConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (mopsiocode.opened) mopsiocode.Close();
                else mopsiocode.Open(Settings.portname, Settings.portbaud);
            }
            catch (UnauthorizedAccessException)
            {
                ShowError("Brak dostępu do portu: " + Settings.portname + ". " +
                    "Być może port jest używany przez inny program.", "");
            }
            catch (ArgumentException)
            {
                ShowError("Port: " + Settings.portname + " nie jest obsługiwany.", "");
            }
            catch (IOException)
            {
                ShowError("Nieobsługiwany stan portu: " + Settings.portname + ". " +
                    "Sprawdź ustawienia programu.", "");
            }
            catch (InvalidOperationException)
            {
                ShowError("Port: " + Settings.portname + " jest już otwarty.", "");
            }
            toolStripUpdate();
        }

        /// <summary>
        /// Rozpoczyna lub zatrzymuje wykreślanie krzywych na kartce.
        /// </summary>
        private void toolStart_Click(object sender, EventArgs e)
        {
            if (!Controller.printExecution)
            {
                IntInputBox form = new IntInputBox("Number of copies",
                    "Number of copies to draw:", "1");
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // IntInputBox is expected to give an integer text; Parse throws otherwise.
                    int copies = Int32.Parse(form.textBox.Text);
                    Controller.printExecution = true;
                    Controller.printStop = false;
                    toolStripUpdate();
                    // Printing runs on this thread; the Stop button can only take effect if
                    // Controller.print lets events be processed and reads printStop.
                    Controller.print(copies);
                    toolStripUpdate();
                    labelCommand.Text = "[Done!]";
                    // The port is closed and reopened after every print, using the current
                    // settings, through Connect, which reports a port that can't be opened.
                    mopsiocode.Close();
                    toolConnect_Click(sender, e);
                }
            }
            else
            {
                // Pressing the button while printing only raises the flag; Controller.print
                // decides when to stop.
                Controller.printStop = true;
            }
        }

        /// <summary>
        /// Pokazuje formularz komend sterownika.
        /// </summary>
        private void toolCmd_Click(object sender, EventArgs e)
        {
            CommandsForm form = new CommandsForm();
            form.ShowDialog();
        }

        /// <summary>
        /// Wycentrować głowicę kreślącą.
        /// </summary>
        private void toolCenter_Click(object sender, EventArgs e)
        {
            Controller.Center();
        }

        /// <summary>
        /// Wyświetla ustawienia programu.
        /// </summary>
        private void toolSettings_Click(object sender, EventArgs e)
        {
            ProgramSettingsForm form = new ProgramSettingsForm();
            form.ShowDialog();
        }

        /// <summary>
        /// Wyświetla informacje o programie.
        /// </summary>
        private void toolInfo_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();
            form.ShowDialog();
        }

        /// <summary>
        /// Kończy działanie programu.
        /// </summary>
        private void toolExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
