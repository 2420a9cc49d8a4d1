/*
 * Containers for drawable output: straight segments, polylines built from point lists, and text
 * labels placed at float coordinates.
 */
using System;
using System.Collections.Generic;

namespace WykresiarkaPC
{
    public class PlotLines//zawiera dane do koordynaty do narysowania linii
    {
        public List<Line> Lines = new List<Line>();
        public List<PointList> MultiLines = new List<PointList>();
        public List<Text> Values = new List<Text>();
    }

    public class Text
    {
        public float X = 0f;
        public float Y = 0f;
        public string String = "";

        /// <summary>
        /// Stores the label's position and string as given.
        /// </summary>
        public Text(float x, float y, string text)
        {
            this.X = x;
            this.Y = y;
            this.String = text;
        }
    }
}
