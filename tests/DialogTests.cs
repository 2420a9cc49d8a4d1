/*
 * Drives the main window's dialogs through Dialogs.Answer, which queues actions for the modal
 * forms a button press opens. It then checks the chart, Settings, config.txt and the plotter log
 * that result. HpglTests checks Parser.HPGL on its own, comparing the command list it builds with
 * expected sequences.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WykresiarkaPC;
using Xunit;

public class DialogTests
{
    [Fact]
    public void AxisAndChartChangeTheActiveChart()
    {
        using (var app = new App())
        {
            // Answer is queued before the press because the dialog is modal, so app.Press returns
            // only once the dialog has closed.
            Dialogs.Answer(f =>
            {
                Dialogs.Set(f, "textXDivMax", "8");
                // The decimal comma is parsed here: "0,5" becomes 0.5f, as the assertion below
                // expects.
                Dialogs.Set(f, "textYScale", "0,5");
                Dialogs.Set(f, "textXstart", "3");
                Dialogs.Find<ComboBox>(f, "comboYMod").SelectedIndex = 1;
                Dialogs.Press(f, "OK");
            });
            app.Press("buttonEditPlot");
            Plot plot = Controller.ActivePlot;
            Assert.Equal(new object[] { 8f, 0.5f, 1, 3 }, new object[] { plot.AxisX.DivMax, plot.AxisY.Scale, plot.AxisY.Mod, plot.Xstart });
            // The Y axis is hidden; the X axis, now from x = 30, has nine ticks.
            Assert.Equal(3 + 9, Controller.DrawingList[0].Lines.Count);
            // Xstart 3 puts the first line at x = 30, which is ten drawing units per chart unit.
            Assert.Equal(30f, Controller.DrawingList[0].Lines[0].X1);

            // Cancel must discard the edit: typing 2 into DivMax leaves the stored 8.
            Dialogs.Answer(f => { Dialogs.Set(f, "textXDivMax", "2"); Dialogs.Press(f, "Cancel"); });
            app.Press("buttonEditPlot");
            Assert.Equal(8f, Controller.ActivePlot.AxisX.DivMax);
        }
    }

    [Fact]
    public void SettingsAreStoredInConfig()
    {
        using (var app = new App())
        {
            Dialogs.Answer(f =>
            {
                Dialogs.Set(f, "textGridX", "20");
                Dialogs.Set(f, "textPortname", "/dev/ttyUSB0");
                Dialogs.Set(f, "textScale", "12,5");
                Dialogs.Press(f, "OK");
            });
            app.Press("toolSettings");
            Assert.Equal(new object[] { 20, "/dev/ttyUSB0", 12.5f }, new object[] { Settings.gridX, Settings.portname, Settings.scale });
            // config.txt holds startX;startY;gridX;gridY;portname;portbaud;scale, so gridX 20
            // lands in the third field and 12.5 is written back with a comma.
            Assert.Equal("13;17;20;18;/dev/ttyUSB0;10000;12,5", File.ReadAllText("config.txt"));
        }
    }

    [Fact]
    public void CommandsAndHpglReachThePlotter()
    {
        using (var app = App.Connected())
        {
            string hpgl = Path.Combine(app.Folder, "square.plt");
            File.WriteAllText(hpgl, "IN;SP1;PU100,100;PD200,100;PD200,200;PU;\n");
            string[] log = null;
            // Mark records the log length before the dialog, so Since returns only the lines this
            // test caused.
            int mark = Plotter.Mark();
            Dialogs.Answer(f =>
            {
                // "_setxy" reaches the plotter, which logs it as setXY. "draw" gives F and adds no
                // plotter line.
                foreach (string command in new[] { "_setxy 100 200", "getxy", "draw" })
                {
                    Dialogs.Set(f, "textCommand", command);
                    Dialogs.Press(f, "Send");
                }
                Dialogs.Press(f, "Load HPGL file");
                log = Dialogs.Find<ListBox>(f, "listLog").Items.Cast<string>().ToArray();
                f.Close();
            }, Dialogs.ChooseFile(hpgl));
            app.Press("toolCmd");

            // getxy converts steps to millimetres at 11.81102 steps/mm: 100 / 11.81102 = 8.47 and
            // 200 / 11.81102 = 16.93.
            Assert.Equal(new[] { "_setxy 100 200  ->  T", "getxy  ->  T8,47 ; 16,93mm (100;200)", "draw  ->  F" }, log.Take(3));
            // In the square, IN;SP1 gives selectPen, returnXY and setPowerMode 1, and PU100,100
            // gives a setXY. The two PD moves lower the pen and go out as raw points, PU raises
            // it, and the run ends with power off.
            Assert.Equal(new[] { "setXY 100 200", "getXY 100 200", "selectPen", "returnXY", "setPowerMode 1",
                "setXY 100 100", "setZ 0", "rawXY 200 100", "rawXY 200 200", "setZ 1", "setPowerMode 0" }, Plotter.Since(mark));
            // Every log line added by the HPGL load reports success.
            Assert.True(log.Skip(3).All(line => line.EndsWith("->  T")));
        }
    }

    [Fact]
    public void AboutOpensAndCloses()
    {
        using (var app = new App())
        {
            string title = null;
            // Only the title is checked; OK closes the box so that Press returns.
            Dialogs.Answer(f => { title = f.Text; Dialogs.Press(f, "OK"); });
            app.Press("toolInfo");
            Assert.Equal("About", title);
        }
    }
}

public class HpglTests
{
    [Fact]
    public void HpglPacksRunsOfPenDownMovesAndRaisesThePenAtTheEnd()
    {
        // PD1000,20 and PD200,200 are packed into one setRawXY with two bytes per coordinate, high
        // byte first: 3 232 is 3 * 256 + 232 = 1000. The lone PD5,5 after PU and the PD1,1 after
        // SP2 go out as _setXY. SP2 adds only selectPen.
        Assert.Equal(new[] { "selectPen", "returnXY", "setPowerMode 1", "_setXY 100 100", "setZ 0", "setRawXY 3 232 0 20 0 200 0 200",
            "setZ 1", "setZ 0", "_setXY 5 5", "selectPen", "setZ 0", "_setXY 1 1", "setZ 1", "setPowerMode 0" },
            Parser.HPGL("IN;SP1;PU100,100;PD1000,20;PD200,200;PU;PD5,5;SP2;PD1,1;"));
        // PD without coordinates only lowers the pen; each X,Y pair of a command is drawn.
        Assert.Equal(new[] { "selectPen", "returnXY", "setPowerMode 1", "_setXY 0 0", "setZ 0", "setRawXY 0 1 0 1 0 2 0 2 0 3 0 3",
            "setZ 1", "setZ 0", "_setXY 4 4", "_setXY 5 5", "setZ 1", "setPowerMode 0" },
            Parser.HPGL("PU0,0;PD;PD1,1;PD2,2,3,3;PU;PD4,4,5,5;"));
    }
}
