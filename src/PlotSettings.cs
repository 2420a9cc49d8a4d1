/*
 * Copies the active chart's two axes and its position and spacing numbers into the dialog's
 * fields, and on OK builds a replacement chart from them. The constructor fills each axis's fields
 * through showAxis. OkBtn_Click reads them back through readAxis and int.Parse into a new Plot
 * that keeps the old chart's curves. The new chart is made active and Controller.update is called
 * only after every field has parsed. Otherwise an error box is shown, DialogResult is left unset
 * and the active chart stays as it was.
 */
using System;
using System.Windows.Forms;

namespace WykresiarkaPC
{
    /// <summary>
    /// Edits the axes and the position of the active chart.
    /// </summary>
    public partial class PlotSettings : Form
    {
        public PlotSettings()
        {
            InitializeComponent();
            Plot plot = Controller.ActivePlot;
            showAxis(plot.AxisX, textXDivMin, textXDivMax, textXDivValue, textXScale, comboXType, comboXMod);
            showAxis(plot.AxisY, textYDivMin, textYDivMax, textYDivValue, textYScale, comboYType, comboYMod);
            textXstart.Text = plot.Xstart.ToString();
            textYstart.Text = plot.Ystart.ToString();
            textXAxisDist.Text = plot.XAxisDist.ToString();
            textXDivDist.Text = plot.XDivDist.ToString();
            textYAxisDist.Text = plot.YAxisDist.ToString();
            textYDivDist.Text = plot.YDivDist.ToString();
        }

        private static void showAxis(Axis axis, TextBox min, TextBox max, TextBox value, TextBox scale, ComboBox type, ComboBox mod)
        {
            min.Text = axis.DivMin.ToString();
            max.Text = axis.DivMax.ToString();
            value.Text = axis.DivValue.ToString();
            scale.Text = axis.Scale.ToString();
            // Type and Mod are used directly as combo indexes, so they must be -1 or a valid item
            // index; a larger value makes SelectedIndex throw ArgumentOutOfRangeException.
            type.SelectedIndex = axis.Type;
            mod.SelectedIndex = axis.Mod;
        }

        /// <summary>
        /// Builds a fresh Axis instead of changing the chart's own, so a FormatException part way
        /// through leaves no half-edited axis; an empty combo selection comes back as -1.
        /// </summary>
        private static Axis readAxis(TextBox min, TextBox max, TextBox value, TextBox scale, ComboBox type, ComboBox mod)
        {
            Axis axis = new Axis();
            axis.DivMin = float.Parse(min.Text);
            axis.DivMax = float.Parse(max.Text);
            axis.DivValue = float.Parse(value.Text);
            axis.Scale = float.Parse(scale.Text);
            axis.Type = type.SelectedIndex;
            axis.Mod = mod.SelectedIndex;
            return axis;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // The values are read into a new chart that keeps the curves, so that a value which
            // does not parse changes nothing.
            Plot plot = new Plot();
            // Only the axes and the position numbers come from the fields; the curves are carried
            // over from the active chart.
            plot.CurvesList = Controller.ActivePlot.CurvesList;
            try
            {
                plot.AxisX = readAxis(textXDivMin, textXDivMax, textXDivValue, textXScale, comboXType, comboXMod);
                plot.AxisY = readAxis(textYDivMin, textYDivMax, textYDivValue, textYScale, comboYType, comboYMod);
                plot.Xstart = int.Parse(textXstart.Text);
                plot.Ystart = int.Parse(textYstart.Text);
                plot.XAxisDist = int.Parse(textXAxisDist.Text);
                plot.XDivDist = int.Parse(textXDivDist.Text);
                plot.YAxisDist = int.Parse(textYAxisDist.Text);
                plot.YDivDist = int.Parse(textYDivDist.Text);
            }
            catch (FormatException)
            {
                Controller.mainform.ShowError("Niepoprawna wartość.", this.Text);
                return;
            }
            // This assignment comes after the try block, so update is only reached with a chart
            // whose every value parsed.
            Controller.ActivePlot = plot;
            Controller.update();
            this.DialogResult = DialogResult.OK;
        }
    }
}
