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
                if (plot.CurvesList.Count > 0)
                {
                    // The last curve's 'c' becomes the 'd' that starts the settings.
                    result = result.Remove(result.Length - 1); result += 'd';
                }
                else result += 'd';

                Axis ax = plot.AxisX, ay = plot.AxisY;
                // ToString uses the current culture, matching float.Parse in stringToData on the
                // same machine. Exponent output uses uppercase 'E', which no split here uses.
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

                result += plot.Xstart.ToString() + 'd' +
                          plot.Ystart.ToString() + 'd' +
                          plot.XAxisDist.ToString() + 'd' +
                          plot.XDivDist.ToString() + 'd' +
                          plot.YAxisDist.ToString() + 'd' +
                          plot.YDivDist.ToString();

                result += 'e';
            }
            // The last plot's 'e' becomes 'f'. This needs at least one plot.
            result = result.Remove(result.Length - 1); result += 'f';
            result += ActiveCurveIndex.ToString() + 'f' + ActivePlotIndex.ToString();

            return result;
        }


        /// <summary>
        /// Inverse of dataToString. Within a plot, 'd' field 0 holds the curves and fields 1-18
        /// hold axis and position settings in the order written.
        /// </summary>
        public static void stringToData(string s)
        {
            // Read into a new list that replaces Plots only once the whole text has parsed, so a
            // parse exception leaves the project as it was.
            List<Plot> plots = new List<Plot>();

            string[] parts1 = s.Split('f');

            //first is plots
            string[] parts2 = parts1[0].Split('e');

            foreach (string plotstr in parts2)
            {
                Plot plot = new Plot();
                string[] parts3 = plotstr.Split('d');//first: curve points, rest: settings

                string[] cpart = parts3[0].Split(new char[] { 'c' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string curvepointstr in cpart)
                {
                    PointList list = new PointList();

                    string[] parts4 = curvepointstr.Split('b');
                    foreach (string pointstr in parts4)
                    {
                        string[] parts = pointstr.Split('a');
                        Point p = new Point(parts[0], parts[1]);
                        list.Add(p);
                    }

                    plot.CurvesList.Add(list);
                }

                Axis ax = new Axis(), ay = new Axis();
                ax.DivMin = float.Parse(parts3[1]);
                ax.DivMax = float.Parse(parts3[2]);
                ax.DivValue = float.Parse(parts3[3]);
                ax.Scale = float.Parse(parts3[4]);
                ax.Type = (int)float.Parse(parts3[5]);
                ax.Mod = (int)float.Parse(parts3[6]);
                plot.AxisX = ax;

                ay.DivMin = float.Parse(parts3[7]);
                ay.DivMax = float.Parse(parts3[8]);
                ay.DivValue = float.Parse(parts3[9]);
                ay.Scale = float.Parse(parts3[10]);
                ay.Type = (int)float.Parse(parts3[11]);
                ay.Mod = (int)float.Parse(parts3[12]);
                plot.AxisY = ay;

                // Integer fields go through float.Parse and a cast, so a fractional value is
                // truncated.
                plot.Xstart = (int)float.Parse(parts3[13]);
                plot.Ystart = (int)float.Parse(parts3[14]);
                plot.XAxisDist = (int)float.Parse(parts3[15]);
                plot.XDivDist = (int)float.Parse(parts3[16]);
                plot.YAxisDist = (int)float.Parse(parts3[17]);
                plot.YDivDist = (int)float.Parse(parts3[18]);

                plots.Add(plot);

            }
            int activeCurve = int.Parse(parts1[1]);
            ActivePlotIndex = int.Parse(parts1[2]);
            ActiveCurveIndex = activeCurve;
            Plots = plots;
        }

    }
}
