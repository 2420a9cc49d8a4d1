/*
 * Checks a first start in an empty folder: the default config.txt, the window title, the single
 * chart in the list and its axis drawing. It then checks that a config.txt present at start is
 * read into Settings field by field.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WykresiarkaPC;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartWritesOrReadsTheSettingsAndOpensWithOneChart()
    {
        using (var app = new App())
        {
            // With no config.txt in the new folder, the defaults are written out.
            Assert.Equal("13;17;27;18;COM4;10000;11,81102", File.ReadAllText("config.txt"));
            Assert.Equal("Wykresiarka - control panel", app.Form.Text);
            Assert.Equal(new[] { "Wykres 1" }, app.Form.comboPlots.Items.Cast<string>());
            // The axes of the one chart: a line and an arrowhead of two lines each, and five ticks.
            PlotLines axes = Controller.DrawingList.Single();
            Assert.Equal(16, axes.Lines.Count);
            Assert.Equal(new[] { "0", "1", "2", "3", "4" }, axes.Values.Take(5).Select(t => t.String));
            Assert.Equal("Disconnected", app.Get<ToolStripStatusLabel>("labelConnected").Text);
        }
        // The fields are startX;startY;gridX;gridY;portname;portbaud;scale, and "2,5" is read with
        // a comma decimal.
        using (new App("1;2;3;4;/dev/ttyS7;9600;2,5"))
        {
            Assert.Equal(new object[] { 1, 2, 3, 4, "/dev/ttyS7", 9600, 2.5f },
                new object[] { Settings.startX, Settings.startY, Settings.gridX, Settings.gridY, Settings.portname, Settings.portbaud, Settings.scale });
        }
    }
}
