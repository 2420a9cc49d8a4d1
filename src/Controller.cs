/*
 * Turns the user's plots into drawable geometry and sends it either to the screen or, through
 * mopsiocode, to an external device. update walks UserData.Plots and rebuilds DrawingList with one
 * PlotLines per plot: axis lines with arrowheads, tick marks, value labels and each curve's
 * points. All of these are in tenths of the plot's grid units, with y growing upwards. draw and
 * print read only DrawingList, so update must run after any change to plots or axes before either
 * shows it. The refresh methods rebuild the shared mainform's combo boxes and button states, and
 * plotAutoSettings derives a rounded range and scale for one axis of the active plot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace WykresiarkaPC
{
    public static class Controller
    {
        /// <summary>
        /// Screen mapping used by draw: model x becomes STARTX + x * PX / 10, and model y becomes
        /// STARTY - y * PX / 10, flipping y because screen y grows downwards.
        /// </summary>
        private const int STARTX = 20;
        private const int STARTY = 415;
        private const int PX = 22;

        /// <summary>
        /// Rebuilt from scratch by each update call, one entry per plot and in the same order as
        /// UserData.Plots, so index i here matches ActivePlotIndex.
        /// </summary>
        public static List<PlotLines> DrawingList = new List<PlotLines>();
        public static MainForm mainform;
        public static bool printExecution = false;
        /// <summary>
        /// Checked by print before each line and curve; once set, the remaining shapes are skipped
        /// and no further copies start.
        /// </summary>
        public static bool printStop = false;

        /// <summary>
        /// Both accessors index UserData.Plots with ActivePlotIndex, so that index must be valid
        /// before either is used.
        /// </summary>
        public static Plot ActivePlot
        {
            set { UserData.Plots[UserData.ActivePlotIndex] = value; }
            get { return UserData.Plots[UserData.ActivePlotIndex]; }
        }
        /// <summary>
        /// Reads or replaces the curve at ActiveCurveIndex inside the active plot; refreshPlots
        /// sets that index to -1 when the plot has no curves.
        /// </summary>
        public static PointList ActiveCurve
        {
            set { UserData.Plots[UserData.ActivePlotIndex].CurvesList[UserData.ActiveCurveIndex] = value; }
            get { return UserData.Plots[UserData.ActivePlotIndex].CurvesList[UserData.ActiveCurveIndex]; }
        }

        public static void Center()
        {
            // guiinfo is switched off only for these two calls and then restored, so the caller's
            // setting survives.
            bool savedGuiinfo = mopsiocode.guiinfo;
            mopsiocode.guiinfo = false;
            mopsiocode.returnXY();
            mopsiocode.setXY(1831, 1004);
            mopsiocode.guiinfo = savedGuiinfo;
        }
        public static void update()
        {
            DrawingList.Clear();
            for (int n = 0; n < UserData.Plots.Count; n++)
            {
                Plot plot = UserData.Plots[n];
                PlotLines l = new PlotLines();

                // Grid units are multiplied by 10 here; end_x and end_y mark where the first
                // division of each axis sits.
                int start_x = 10 * plot.Xstart;
                int start_y = 10 * plot.Ystart;
                int end_x = start_x + 10 * plot.XDivDist;
                int end_y = start_y + 10 * plot.YDivDist;
                if (plot.AxisX.Mod != 1)
                {
                    int y = start_y + 10 * plot.XAxisDist;
                    float length;
                    // A linear axis needs Scale units per value unit, while a logarithmic one
                    // needs Scale units per decade. Example: XDivDist 2, DivMin 0, DivMax 10,
                    // Scale 1 gives (2 + 10) * 10 = 120.
                    if (plot.AxisX.Type == 0)
                        length = (plot.XDivDist + (plot.AxisX.DivMax - plot.AxisX.DivMin) * plot.AxisX.Scale) * 10;
                    else
                        length = (plot.XDivDist + (float)Math.Log10(plot.AxisX.DivMax / plot.AxisX.DivMin) * plot.AxisX.Scale) * 10;
                    // The axis reaches at least to the other axis's position, plus 10 more for the
                    // arrow. Continuing the example with YAxisDist 3: max(30, 120) + 10 = 130.
                    float axis_length_x = Math.Max(10 * plot.YAxisDist, length) + 10;
                    l.Lines.Add(new Line(start_x, y, start_x + axis_length_x, y));
                    // These two short lines, each 2 units back from the tip, form the arrowhead.
                    l.Lines.Add(new Line(start_x + axis_length_x - 2, y + 2, start_x + axis_length_x, y));
                    l.Lines.Add(new Line(start_x + axis_length_x, y, start_x + axis_length_x - 2, y - 2));
                    // On a logarithmic axis each division is one decade, so the step is forced to
                    // 1; this writes into the plot's own axis object.
                    if (plot.AxisX.Type == 1) plot.AxisX.DivValue = 1;
                    for (int i = 0; i < plot.AxisX.DivCount; i++)
                    {
                        float x = end_x + 10 * plot.AxisX.Scale * plot.AxisX.DivValue * i;
                        l.Lines.Add(new Line(x, y - 1, x, y + 1));
                        float val;
                        if (plot.AxisX.Type == 0)
                            val = plot.AxisX.DivValue * i + plot.AxisX.DivMin;
                        else
                        {
                            // The label is the power of ten at or below DivMin * 10^i. Example:
                            // DivMin 0.5 gives 0.1 for i = 0 and 1 for i = 1.
                            val = (float)Math.Pow(10, exponent(plot.AxisX.DivMin * (float)Math.Pow(10, i)));
                            // The last decade gets no minor ticks because nothing follows it.
                            if (i < plot.AxisX.DivCount - 1)
                            {
                                for (int j = 2; j <= 9; j++)
                                {
                                    // Minor ticks sit at log10(j) of a decade's width. Example:
                                    // with Scale 3, j = 2 lands about 9 units past the major tick.
                                    float minor_x = (float)(x + 10 * plot.AxisX.Scale * plot.AxisX.DivValue * Math.Log10(j));
                                    l.Lines.Add(new Line(minor_x, y - 1, minor_x, y + 1));
                                }
                            }
                        }
                        // Labels are shifted left and down so they sit under the tick.
                        l.Values.Add(new Text(x - 3, y - 5, val.ToString()));
                    }
                }
                if (plot.AxisY.Mod != 1)
                {
                    int x = start_x + 10 * plot.YAxisDist;
                    float length;
                    if (plot.AxisY.Type == 0)
                        length = (plot.YDivDist + (plot.AxisY.DivMax - plot.AxisY.DivMin) * plot.AxisY.Scale) * 10;
                    else
                        length = (plot.YDivDist + (float)Math.Log10(plot.AxisY.DivMax / plot.AxisY.DivMin) * plot.AxisY.Scale) * 10;
                    // Mirrors the x axis: at least as long as XAxisDist reaches, plus 10 for the
                    // arrow.
                    float axis_length_y = Math.Max(10 * plot.XAxisDist, length) + 10;
                    l.Lines.Add(new Line(x, start_y, x, start_y + axis_length_y));
                    l.Lines.Add(new Line(x - 2, start_y + axis_length_y - 2, x, start_y + axis_length_y));
                    l.Lines.Add(new Line(x, start_y + axis_length_y, x + 2, start_y + axis_length_y - 2));
                    if (plot.AxisY.Type == 1) plot.AxisY.DivValue = 1;
                    for (int i = 0; i < plot.AxisY.DivCount; i++)
                    {
                        float y = end_y + 10 * plot.AxisY.Scale * plot.AxisY.DivValue * i;
                        l.Lines.Add(new Line(x - 1, y, x + 1, y));
                        float val;
                        if (plot.AxisY.Type == 0)
                            val = plot.AxisY.DivValue * i + plot.AxisY.DivMin;
                        else
                        {
                            val = (float)Math.Pow(10, exponent(plot.AxisY.DivMin * (float)Math.Pow(10, i)));
                            if (i < plot.AxisY.DivCount - 1)
                            {
                                for (int j = 2; j <= 9; j++)
                                {
                                    float minor_y = (float)(y + 10 * plot.AxisY.Scale * plot.AxisY.DivValue * Math.Log10(j));
                                    l.Lines.Add(new Line(x - 1, minor_y, x + 1, minor_y));
                                }
                            }
                        }
                        // Y labels are placed to the left of the axis and slightly above the tick.
                        l.Values.Add(new Text(x - 10, y + 3, val.ToString()));
                    }
                }

                for (int i = 0; i < plot.CurvesList.Count; i++)
                {
                    PointList p = new PointList();
                    for (int j = 0; j < plot.CurvesList[i].Count; j++)
                    {
                        Point point = plot.CurvesList[i][j];
                        // Every curve point starts at the first-division origin and moves by its
                        // distance from DivMin.
                        float plot_x = start_x + 10 * plot.XDivDist;
                        float plot_y = start_y + 10 * plot.YDivDist;
                        // Linear example: origin 20, Scale 2, DivMin 0, X 3 gives 20 + 10 * 2 * 3
                        // = 80. Logarithmic with DivMin 1 and X 100 gives 20 + 20 * 2 = 60.
                        if (plot.AxisX.Type == 0)
                            plot_x += 10 * plot.AxisX.Scale * (point.X - plot.AxisX.DivMin);
                        else
                            plot_x += 10 * plot.AxisX.Scale * (float) Math.Log10(point.X / plot.AxisX.DivMin);
                        if (plot.AxisY.Type == 0)
                            plot_y += 10 * plot.AxisY.Scale * (point.Y - plot.AxisY.DivMin);
                        else
                            plot_y += 10 * plot.AxisY.Scale * (float)Math.Log10(point.Y / plot.AxisY.DivMin);
                        p.Add(new Point(plot_x, plot_y));
                    }
                    l.MultiLines.Add(p);
                }
                Controller.DrawingList.Add(l);
            }
            // The picture box is invalidated so the freshly rebuilt DrawingList gets repainted.
            mainform.pictureBox1.Invalidate();
        }

        public static void refreshPlots()
        {
            mainform.comboPlots.Items.Clear();
            // Entries are numbered from 1, so combo index n matches plot index n.
            for (byte i = 0; i < UserData.Plots.Count; i++)
                mainform.comboPlots.Items.Add("Wykres " + (i + 1));
            mainform.comboPlots.SelectedIndex = UserData.ActivePlotIndex;
            // The active curve becomes the plot's last one, or -1 if it has none; refreshCurves
            // relies on this value.
            UserData.ActiveCurveIndex = ActivePlot.CurvesList.Count - 1;
            // Deleting is allowed only while more than one plot exists, so at least one always
            // remains.
            mainform.buttonDeletePlot.Enabled = UserData.Plots.Count > 1;
        }
        public static void refreshCurves()
        {
            mainform.comboCurves.Items.Clear();
            mainform.comboCurves.Text = "";
            for (byte i = 0; i < ActivePlot.CurvesList.Count; i++)
                mainform.comboCurves.Items.Add("Krzywa " + (i + 1));
            // The curve controls and auto-scale group are usable only when the active plot has
            // curves.
            mainform.comboCurves.Enabled = mainform.buttonEditCurve.Enabled = mainform.buttonDeleteCurve.Enabled = mainform.groupAutoScale.Enabled = (ActivePlot.CurvesList.Count != 0);
            // Guarded because ActiveCurveIndex is -1 for an empty plot.
            if (ActivePlot.CurvesList.Count > 0) mainform.comboCurves.SelectedIndex = UserData.ActiveCurveIndex;
        }

        public static void refreshAll()
        {
            // Order matters: refreshPlots resets ActiveCurveIndex before refreshCurves selects it,
            // and update rebuilds the geometry last.
            refreshPlots();
            refreshCurves();
            update();
        }

        public static void draw(PaintEventArgs e)
        {
            string[] colorList = { "Firebrick", "ForestGreen", "DarkSlateBlue", "Goldenrod", "DodgerBlue", "Orchid", "DimGray" };
            for (int i = 0; i < DrawingList.Count; i++)
            {
                PlotLines l = DrawingList[i];
                Pen pen = new Pen(Color.FromArgb(0, 0, 0));
                pen.Width = 2;
                // The active plot's axes are drawn thicker, 3 instead of 2.
                if (i == UserData.ActivePlotIndex) pen.Width = 3;
                foreach (Line line in l.Lines)
                {
                    // Example: x 100 maps to 20 + 100 * 22 / 10 = 240, and y 100 maps to 415 - 220
                    // = 195.
                    float x1 = STARTX + line.X1 * PX / 10;
                    float y1 = STARTY - line.Y1 * PX / 10;
                    float x2 = STARTX + line.X2 * PX / 10;
                    float y2 = STARTY - line.Y2 * PX / 10;
                    e.Graphics.DrawLine(pen, x1, y1, x2, y2);
                }
                for (int j = 0; j < l.MultiLines.Count; j++)
                {
                    int w = 2;
                    // A curve is drawn thicker only if it is the active curve of the active plot.
                    if (i == UserData.ActivePlotIndex && j == UserData.ActiveCurveIndex) w = 3;
                    // The previous pen is released before a new one replaces it.
                    pen.Dispose();
                    try
                    {
                        // From the eighth curve on, colorList[j] is out of range; the catch then
                        // falls back to the list's last colour.
                        pen = new Pen(Color.FromName(colorList[j]), w);
                    }
                    catch
                    {
                        pen = new Pen(Color.FromName(colorList[colorList.Length - 1]), w);
                    }
                    PointList p = l.MultiLines[j];
                    PointF[] points = new PointF[p.Count];
                    for (int k = 0; k < p.Count; k++)
                        points[k] = new PointF(STARTX + p[k].X * PX / 10, STARTY - p[k].Y * PX / 10);
                    // A line needs two points; a curve of one point shows only its marker.
                    if (points.Length > 1) e.Graphics.DrawLines(pen, points);
                    Pen markerPen = new Pen(Color.FromName("Black"), 1);
                    foreach (PointF point in points)
                        e.Graphics.DrawRectangle(markerPen, point.X - 2, point.Y - 2, 4, 4);
                    markerPen.Dispose();
                }
                pen.Dispose();
                foreach(Text t in l.Values)
                {
                    using (Font font = new Font("Calibri", 8))
                    {
                        e.Graphics.DrawString(t.String, font, Brushes.Black, STARTX + t.X * PX / 10, STARTY - t.Y * PX / 10);
                    }
                }
            }
        }

        public static void print(int copies)
        {
            for(int q = 0; q < copies; q++)
            {
                int progressMaximum = 5;
                // The bar's maximum is 5 plus 4 for every axis line and every curve in every plot.
                foreach (PlotLines l in DrawingList)
                    progressMaximum += 4 * l.Lines.Count + 4 * l.MultiLines.Count;
                mainform.progressBar.Maximum = progressMaximum;
                mainform.progressBar.Value = 0;
                mopsiocode.selectPen();
                mopsiocode.returnXY();
                mopsiocode.setPowerMode(1);
                for (int i = 0; i < DrawingList.Count; i++)
                {
                    PlotLines l = DrawingList[i];
                    foreach (Line line in l.Lines)
                    {
                        // break leaves only this inner loop; the following loops check printStop
                        // too, so the rest of the plots are skipped quickly.
                        if (printStop)
                        {
                            break;
                        }
                        // The device uses its own mapping: Settings offsets are added in model
                        // units, then everything is multiplied by Settings.scale and cast to
                        // UInt16.
                        UInt16 x1 = (UInt16)((Settings.startX + line.X1) * Settings.scale);
                        UInt16 y1 = (UInt16)((Settings.startY + line.Y1) * Settings.scale);
                        UInt16 x2 = (UInt16)((Settings.startX + line.X2) * Settings.scale);
                        UInt16 y2 = (UInt16)((Settings.startY + line.Y2) * Settings.scale);
                        // Each Line becomes two XY moves: Z is 1 for the move to the start point
                        // and 0 for the move to the end point.
                        mopsiocode.setZ(1);
                        mopsiocode.setXY(x1, y1);
                        mopsiocode.setZ(0);
                        mopsiocode.setXY(x2, y2);
                    }
                    foreach (PointList p in l.MultiLines)
                    {
                        if (printStop)
                        {
                            break;
                        }
                        // p[0] is read unconditionally, so every curve must hold at least one
                        // point here.
                        UInt16 x1 = (UInt16)((Settings.startX + p[0].X) * Settings.scale);
                        UInt16 y1 = (UInt16)((Settings.startY + p[0].Y) * Settings.scale);
                        mopsiocode.setZ(1);
                        mopsiocode.setXY(x1, y1);
                        mopsiocode.setZ(0);
                        // The remaining points are packed as four bytes each, high byte first: x
                        // then y. Example: x_int 300 becomes bytes 1 and 44.
                        List<byte> rawPoints = new List<byte>();
                        for (int j = 1; j < p.Count; j++)
                        {
                            int x_int = (int)((Settings.startX + p[j].X) * Settings.scale);
                            int y_int = (int)((Settings.startY + p[j].Y) * Settings.scale);
                            rawPoints.Add((byte)(x_int >> 8));
                            rawPoints.Add((byte)(x_int));
                            rawPoints.Add((byte)(y_int >> 8));
                            rawPoints.Add((byte)(y_int));
                        }
                        mopsiocode.setRawXY(rawPoints);
                    }
                }
                // Z is set back to 1 and power turned off even when the run was stopped.
                mopsiocode.setZ(1);
                mopsiocode.setPowerMode(0);
                if (printStop)
                {
                    break;
                }
            }
            // Cleared only after all copies finish or a stop breaks the loop.
            printExecution = false;
        }

        public static void plotAutoSettings(string axis, int type)
        {
            // The range is seeded from the active curve's first point, which must exist, but is
            // then widened by every curve of the active plot.
            float min = axis == "x" ? ActiveCurve[0].X : ActiveCurve[0].Y;
            float max = min;
            foreach (PointList curve in ActivePlot.CurvesList)
            {
                foreach (Point point in curve)
                {
                    float value = axis == "x" ? point.X : point.Y;
                    if (value < min) min = value;
                    if (value > max) max = value;
                }
            }
            // Example for a linear axis: min 3.2 and max 47 round to 0 and 50.
            float[] range = _roundrange(min, max, type);
            Axis result = new Axis();
            result.DivMin = range[0];
            result.DivMax = range[1];
            result.Type = type;
            float[] dig = { 1, 2, 4, 5, 8 };
            float span = range[1] - range[0];
            int div = axis == "x" ? Settings.gridX : Settings.gridY;
            // Tries grid counts from the largest down, and keeps the first scale whose mantissa is
            // 1, 2, 4, 5 or 8. Example: span 50, grid 20 gives 20 / 50 = 0.4, mantissa 4,
            // accepted. If none matches, Scale keeps what new Axis() gave it.
            for (int i = div; i > 1; i--)
            {
                float scale;
                if (type == 0)
                    scale = i / span;
                else
                    scale = i / (result.DivCount - 1);
                if (dig.ToList().IndexOf(_base(scale)) > -1)
                {
                    result.Scale = scale;
                    break;
                }
            }
            if (axis == "x")
            {
                // The new axis takes over Mod and DivValue from the old one, so visibility and the
                // division step are kept.
                result.Mod = ActivePlot.AxisX.Mod;
                result.DivValue = ActivePlot.AxisX.DivValue;
                ActivePlot.AxisX = result;
            }
            else
            {
                result.Mod = ActivePlot.AxisY.Mod;
                result.DivValue = ActivePlot.AxisY.DivValue;
                ActivePlot.AxisY = result;
            }
            update();
            mainform.pictureBox1.Invalidate();
        }

        /// <summary>
        /// Returns the power of ten of value's leading digit; 0.05 gives -2 and 450 gives 2. Zero
        /// is mapped to 0 instead of taking a logarithm.
        /// </summary>
        private static int exponent(float value)
        {
            if (value != 0) return (int)Math.Floor(Math.Log10(value));
            return 0;
        }
        /// <summary>
        /// Leading mantissa of value; 450 gives 4.5 and 0.4 gives 4.
        /// </summary>
        private static float _base(float value) { return (float)(value / Math.Pow(10, exponent(value))); }
        /// <summary>
        /// Rounds up to dp decimal places; a negative dp rounds to tens, hundreds and so on.
        /// Example: _ceiling(47, -1) computes ceil(4.7) / 0.1 = 50.
        /// </summary>
        private static float _ceiling(float value, int dp)
        {
            double temp = Math.Pow(10, dp);
            return (float)(Math.Ceiling(value * temp) / temp);
        }
        private static float _floor(float value, int dp)
        {
            double temp = Math.Pow(10, dp);
            return (float)(Math.Floor(value * temp) / temp);
        }
        /// <summary>
        /// Linear ranges are widened outward to multiples of the span's power of ten. Logarithmic
        /// ranges run from the decade at or below down to the decade above up. Example: 3 and 450
        /// give 1 and 1000.
        /// </summary>
        private static float[] _roundrange(float down, float up, int type)
        {
            if (type == 0)
            {
                int x = exponent(up - down);
                float d = _floor(down, -x);
                float u = _ceiling(up, -x);
                return new float[] { d, u };
            }
            else
            {
                float d = (float)Math.Pow(10, exponent(down));
                float u = (float)Math.Pow(10, exponent(up) + 1);
                return new float[] { d, u };
            }
        }
    }
}
