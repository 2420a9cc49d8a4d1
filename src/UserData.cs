/*
 * Holds the open project as a static list of plots plus the active plot and curve indices, and
 * converts it to and from one flat string. dataToString nests its separators by level: 'a' splits
 * X from Y, 'b' splits points, 'c' splits curves, 'd' ends the curve block and splits each
 * setting, 'e' splits plots and 'f' marks off the trailing indices. stringToData splits them in
 * the reverse order.
 */
using System;
using System.Collections.Generic;

namespace WykresiarkaPC
{
    public static class UserData
    {
        public static List<Plot> Plots = new List<Plot>();

        public static int ActivePlotIndex = 0;
        public static int ActiveCurveIndex = 0;

        //convert Plots to string
        public static string dataToString()
        {
            string result = "";
            foreach (Plot plot in Plots)
            {
                foreach (PointList list in plot.CurvesList)
                {
                    //print points
                    foreach (Point p in list)
                        result += p.X.ToString() + 'a' + p.Y.ToString() + 'b';
                    // Swaps the trailing 'b' for 'c'. A curve with no points has no 'b' to swap and
                    // writes 'c' alone, an empty entry that stringToData skips.
                    if (list.Count > 0) result = result.Remove(result.Length - 1);
                    result += 'c';
                }
                // Replaces the last 'c' with 'd' so that the curve block ends where the settings
                // start; with no curves, a lone 'd' leaves an empty curve block.
                if (plot.CurvesList.Count > 0)
                {
                    result = result.Remove(result.Length - 1); result += 'd';
                }
                else result += 'd';

                Axis ax = plot.AxisX, ay = plot.AxisY;
                result += ax.DivMin.ToString() + 'd' +
                          ax.DivMax.ToString() + 'd' +
                          ax.DivValue.ToString() + 'd' +
                          ax.Scale.ToString() + 'd' +
                          ax.Type.ToString() + 'd' +
                          ax.Mod.ToString() + 'd';
                result += ay.DivMin.ToString() + 'd' +
                          ay.DivMax.ToString() + 'd' +
                          ay.DivValue.ToString() + 'd' +
                          ay.Scale.ToString() + 'd' +
                          ay.Type.ToString() + 'd' +
                          ay.Mod.ToString() + 'd';

                // The last layout value gets no 'd', so splitting one plot by 'd' yields exactly
                // 19 fields: the curves, twelve axis values and six layout values.
                result += plot.Xstart.ToString() + 'd' +
                          plot.Ystart.ToString() + 'd' +
                          plot.XAxisDist.ToString() + 'd' +
                          plot.XDivDist.ToString() + 'd' +
                          plot.YAxisDist.ToString() + 'd' +
                          plot.YDivDist.ToString();

                result += 'e';
            }
            // The final 'e' becomes 'f', so the output ends "...f<curve>f<plot>", and splitting by
            // 'f' gives the plots, then the curve index, then the plot index.
            result = result.Remove(result.Length - 1); result += 'f';
            result += ActiveCurveIndex.ToString() + 'f' + ActivePlotIndex.ToString();

            return result;
        }


        public static void stringToData(string s)
        {
            // Read into a new list that replaces Plots only once the whole text has parsed, so a
            // parse exception leaves the project as it was.
            List<Plot> plots = new List<Plot>();

            string[] sections = s.Split('f');

            //first is plots
            string[] plotStrings = sections[0].Split('e');

            foreach (string plotstr in plotStrings)
            {
                Plot plot = new Plot();
                string[] fields = plotstr.Split('d');//first: curve points, rest: settings

                // RemoveEmptyEntries drops the empty block left by a plot with no curves, so that
                // plot reads back with an empty CurvesList.
                string[] curveStrings = fields[0].Split(new char[] { 'c' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string curvepointstr in curveStrings)
                {
                    PointList list = new PointList();

                    string[] pointStrings = curvepointstr.Split('b');
                    foreach (string pointstr in pointStrings)
                    {
                        string[] parts = pointstr.Split('a');
                        Point p = new Point(parts[0], parts[1]);
                        list.Add(p);
                    }

                    plot.CurvesList.Add(list);
                }

                Axis ax = new Axis(), ay = new Axis();
                ax.DivMin = float.Parse(fields[1]);
                ax.DivMax = float.Parse(fields[2]);
                ax.DivValue = float.Parse(fields[3]);
                ax.Scale = float.Parse(fields[4]);
                // Integer settings are read through float.Parse and cast, which truncates toward
                // zero.
                ax.Type = (int)float.Parse(fields[5]);
                ax.Mod = (int)float.Parse(fields[6]);
                plot.AxisX = ax;

                ay.DivMin = float.Parse(fields[7]);
                ay.DivMax = float.Parse(fields[8]);
                ay.DivValue = float.Parse(fields[9]);
                ay.Scale = float.Parse(fields[10]);
                ay.Type = (int)float.Parse(fields[11]);
                ay.Mod = (int)float.Parse(fields[12]);
                plot.AxisY = ay;

                plot.Xstart = (int)float.Parse(fields[13]);
                plot.Ystart = (int)float.Parse(fields[14]);
                plot.XAxisDist = (int)float.Parse(fields[15]);
                plot.XDivDist = (int)float.Parse(fields[16]);
                plot.YAxisDist = (int)float.Parse(fields[17]);
                plot.YDivDist = (int)float.Parse(fields[18]);

                plots.Add(plot);

            }
            // sections[1] is the curve index because dataToString writes it before the plot index;
            // both are assigned only after every plot has parsed.
            int activeCurve = int.Parse(sections[1]);
            ActivePlotIndex = int.Parse(sections[2]);
            ActiveCurveIndex = activeCurve;
            Plots = plots;
        }

    }
}
