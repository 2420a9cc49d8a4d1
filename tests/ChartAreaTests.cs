using System.Drawing;
using System.Linq;
using WykresiarkaPC;
using Xunit;

public class ChartAreaTests
{
    [Fact]
    public void ChartAreaDrawsAxesAndCurvesTheActiveOnesThicker()
    {
        using (var app = new App())
        {
            app.Press("buttonNewPlot");
            app.Choose("comboPlots", 0);
            app.NewCurve("1\t1\t3\r\n3\t3\t1");
            var chart = new Bitmap(app.Form.pictureBox1.Width, app.Form.pictureBox1.Height);
            app.Form.pictureBox1.DrawToBitmap(chart, new Rectangle(System.Drawing.Point.Empty, chart.Size));

            // The X axes cross the column of pixels x at y = 415: the active chart's from x = 20,
            // the other's (which starts 10 cm on) from x = 240.
            System.Func<int, int> axisWidth = x => Enumerable.Range(405, 20).Count(y => chart.GetPixel(x, y).GetBrightness() < 0.3f);
            Assert.Equal(3, axisWidth(31));
            Assert.Equal(2, axisWidth(251));
            // Two curves of the same length; the second, active one in green is drawn thicker.
            System.Func<Color, int> area = c => Enumerable.Range(0, chart.Width * chart.Height)
                .Count(i => chart.GetPixel(i % chart.Width, i / chart.Width).ToArgb() == c.ToArgb());
            Assert.InRange(area(Color.Firebrick), 20, area(Color.ForestGreen) - 20);

            // A curve of one point is drawn as its marker alone.
            app.NewCurve("4\t4");
            app.Form.pictureBox1.DrawToBitmap(chart, new Rectangle(System.Drawing.Point.Empty, chart.Size));
            Assert.True(chart.GetPixel(106, 327).GetBrightness() < 0.3f);
        }
    }
}
