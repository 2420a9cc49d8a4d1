/*
 * Data model for a chart: a Plot holds its curves as point lists, two axis descriptions and
 * integer layout offsets, while Line and Point carry float coordinates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace WykresiarkaPC
{
    public class Plot
    {
        public List<PointList> CurvesList = new List<PointList>();
        public Axis AxisX = new Axis();
        public Axis AxisY = new Axis();
        /// <summary>
        /// Integer layout values; UserData writes and reads them in the same order as declared
        /// here.
        /// </summary>
        public int Xstart = 0, Ystart = 0;
        public int XAxisDist = 0, XDivDist = 0, YAxisDist = 0, YDivDist = 0;
    }

    public class Axis
    {
        public float DivMin = 0;
        public float DivMax = 4;
        public float DivValue = 1;
        public float Scale = 1;
        public int Type = 0;//0-linear, 1-log
        public int Mod = 0;

        /// <summary>
        /// Number of division marks, both ends included. For Type 0 it is ceil((DivMax - DivMin) /
        /// DivValue) + 1, so the defaults 0, 4 and 1 give 5. Any other Type counts decades: DivMin
        /// 1 and DivMax 500 give ceil(log10 500) + 1 = ceil(2.699) + 1 = 4.
        /// </summary>
        public int DivCount
        {
            get
            {
                if (this.Type == 0)
                    return (int)Math.Ceiling((this.DivMax - this.DivMin) / this.DivValue) + 1;
                else
                    return (int)Math.Ceiling(Math.Log10(this.DivMax / this.DivMin)) + 1;
                
            }
            
        }
    }

    public class PointList : List<Point>
    {
        
    }

    public class Line
    {
        public Line(float x1=0, float y1=0, float x2=0, float y2=0)
        {
            this.x1 = x1; this.y1 = y1; this.x2 = x2; this.y2 = y2;
        }

        float x1, y1, x2, y2;
        public float X1
        {
            get { return x1; }
            set { x1 = value; }
        }
        public float Y1
        {
            get { return y1; }
            set { y1 = value; }
        }
        public float X2
        {
            get { return x2; }
            set { x2 = value; }
        }
        public float Y2
        {
            get { return y2; }
            set { y2 = value; }
        }
    }
    public class Point
    {
        public Point(int x=0, int y=0)
        { this.X = x; this.Y = y; }

        public Point(float x = 0, float y = 0)
        { this.X = x; this.Y = y; }

        /// <summary>
        /// Parses with float.Parse under the current culture, so a malformed string throws
        /// FormatException.
        /// </summary>
        public Point(string x = "0", string y = "0")
        { this.X = float.Parse(x); this.Y = float.Parse(y); }

        float x, y;
        public float X
        {
            get { return x; }
            set { x = value; }
        }

        public float Y
        {
            get { return y; }
            set { y = value; }
        }
    }
}
