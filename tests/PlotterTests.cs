/*
 * Checks that the main window's plotter actions reach the connected plotter and leave the window
 * in the right state. Most tests connect through App.Connected, take Plotter.Mark before acting
 * and compare Plotter.Since with the commands that should have been sent. Labels, button text and
 * the progress bar are checked alongside. Logged coordinates are plotter steps: chart units times
 * 10 mm, plus startX or startY, times Settings.scale in steps per millimetre.
 */
using System.Linq;
using System.Windows.Forms;
using WykresiarkaPC;
using Xunit;

public class PlotterTests
{
    [Fact]
    public void ConnectAndDisconnect()
    {
        using (var app = App.Connected())
        {
            Assert.Equal("Connected", app.Get<ToolStripStatusLabel>("labelConnected").Text);
            Assert.Equal("Disconnect", app.Get<ToolStripButton>("toolConnect").Text);
            // Pressing toolConnect again while connected disconnects and restores both labels.
            app.Press("toolConnect");
            Assert.Equal("Disconnected", app.Get<ToolStripStatusLabel>("labelConnected").Text);
            Assert.Equal("Connect", app.Get<ToolStripButton>("toolConnect").Text);

            // An unusable port name makes the connect attempt fail with a message box, which the
            // queued action reads and closes. The connection stays closed.
            Settings.portname = "/dev/no-such-port";
            string message = null;
            Dialogs.Answer(box => { message = Dialogs.Message(box); box.Close(); });
            app.Press("toolConnect");
            Assert.Equal("Nieobsługiwany stan portu: /dev/no-such-port. Sprawdź ustawienia programu.", message);
            Assert.False(mopsiocode.opened);
            Assert.Equal("Disconnected", app.Get<ToolStripStatusLabel>("labelConnected").Text);
        }
    }

    [Fact]
    public void StartDrawsEveryChartTheNumberOfCopiesAsked()
    {
        using (var app = App.Connected())
        {
            // A three-point curve is added directly to the active chart, and update rebuilds the
            // drawing list from it before Start.
            Controller.ActivePlot.CurvesList.Add(new PointList { new Point(1, 1), new Point(2, 3), new Point(4, 2) });
            Controller.update();
            int mark = Plotter.Mark();
            // Start asks for the copy count in an IntInputBox. With 2, the whole drawing runs
            // twice, so every count below is doubled.
            Dialogs.Answer(box => { ((IntInputBox)box).textBox.Text = "2"; Dialogs.Press(box, "OK"); });
            app.Press("toolStart");

            string[] lines = Plotter.Since(mark);
            Assert.Equal(2, lines.Count(l => l == "selectPen"));
            // Each of the 16 axis lines: pen raised, moved to its start, lowered, moved to its end;
            // the curve: its first point alone, the other two as raw points.
            Assert.Equal(2 * (2 * 16 + 1), lines.Count(l => l.StartsWith("setXY")));
            // In each copy, the curve's last two points give two rawXY lines.
            Assert.Equal(2 * 2, lines.Count(l => l.StartsWith("rawXY")));
            // The point (4, 2) at 10 mm a unit, after the start (13 mm, 17 mm), at 11.81102 steps/mm.
            Assert.Contains("rawXY 625 437", lines);
            // The run ends with the pen raised and the power off.
            Assert.Equal(new[] { "setZ 1", "setPowerMode 0" }, lines.Skip(lines.Length - 2));
            ToolStripProgressBar progress = app.Get<ToolStripProgressBar>("progressBar");
            // For this chart the maximum is 5 + 4 * 16 + 4 = 73, and a finished run leaves Value
            // at that maximum.
            Assert.Equal(5 + 4 * 16 + 4, progress.Maximum);
            Assert.Equal(progress.Maximum, progress.Value);
            Assert.Equal("[Done!]", app.Form.labelCommand.Text);
            Assert.True(mopsiocode.opened);
            Assert.Equal("Start", app.Get<ToolStripButton>("toolStart").Text);
        }
    }

    [Fact]
    public void StopEndsTheDrawing()
    {
        using (var app = App.Connected())
        {
            int mark = Plotter.Mark();
            // This timer ticks once from the message loop while the 50-copy run is going and
            // presses toolStart again, which stops the run.
            var stop = new Timer { Interval = 1 };
            stop.Tick += (s, e) => { stop.Stop(); app.Press("toolStart"); };
            // stop is started inside the dialog action, so its tick can come only after OK has
            // begun the run.
            Dialogs.Answer(box => { ((IntInputBox)box).textBox.Text = "50"; stop.Start(); Dialogs.Press(box, "OK"); });
            app.Press("toolStart");

            string[] lines = Plotter.Since(mark);
            // Stopping leaves fewer than the 50 copies asked, with at least one begun.
            Assert.InRange(lines.Count(l => l == "selectPen"), 1, 49);
            // A stopped run still ends with the same pen-up and power-off pair as a finished run.
            Assert.Equal(new[] { "setZ 1", "setPowerMode 0" }, lines.Skip(lines.Length - 2));
            Assert.False(Controller.printExecution);
            Assert.Equal("[Done!]", app.Form.labelCommand.Text);
        }
    }

    [Fact]
    public void CenterMovesTheHeadToTheMiddle()
    {
        using (var app = App.Connected())
        {
            int mark = Plotter.Mark();
            app.Press("toolCenter");
            // toolCenter sends returnXY first, then one absolute move, and getXY reads the same
            // position back.
            Assert.Equal(new[] { "returnXY", "setXY 1831 1004" }, Plotter.Since(mark));
            Point head = mopsiocode.getXY();
            Assert.Equal(new[] { 1831f, 1004f }, new[] { head.X, head.Y });
        }
    }

    [Fact]
    public void CopiesMustBeAnInteger()
    {
        using (new App())
        {
            // The box is shown directly rather than through Start, so its validation is tested on
            // its own.
            var input = new IntInputBox("Number of copies", "Number of copies to draw:", "1");
            string message = null;
            bool stayedOpen = false;
            // The first action answers the input box and the second the message box that OK opens
            // for non-numeric text.
            Dialogs.Answer(box =>
            {
                input.textBox.Text = "dwa";
                Dialogs.Press(box, "OK");
                // OK with "dwa" must keep the box open with no DialogResult; Cancel then closes
                // it.
                stayedOpen = box.Visible && box.DialogResult == DialogResult.None;
                Dialogs.Press(box, "Cancel");
            }, box => { message = Dialogs.Message(box); box.Close(); });
            Assert.Equal(DialogResult.Cancel, input.ShowDialog());
            Assert.True(stayedOpen);
            Assert.Equal("Podana wartość nie jest liczbą całkowitą.", message);
        }
    }

    [Fact]
    public void EachCommandReachesThePlotterWithItsArguments()
    {
        using (App.Connected())
        {
            // Scale 10 makes the conversion easy to read: "setxy 1,5 2", with its comma decimal,
            // becomes setXY 15 20.
            Settings.scale = 10;
            int mark = Plotter.Mark();
            string[] commands = { "setxy 1,5 2", "setz 0", "getz", "setpowermode 1", "selectpen", "returnxy",
                "setrawxy 1 2 0 3 4 5 0 6", "rect 1 2 3 4", "arc 5 6 7 90 180 12", "text 1 2 3 4 Ala ma kota" };
            // Parser.Execute returns T on success and F on failure, and getz adds the value it
            // read.
            Assert.Equal(new[] { "T", "T", "T0 (lowered)", "T", "T", "T", "T", "T", "T", "T" }, commands.Select(Parser.Execute));
            // setrawxy takes four bytes per point, high then low for X and Y: 1 2 0 3 is 1 * 256 +
            // 2 = 258 and 3. rect, arc and text scale only their first coordinates by 10, so arc's
            // angles and 12, and text's 3 and 4, pass through unchanged.
            Assert.Equal(new[] { "setXY 15 20", "setZ 0", "getZ 0", "setPowerMode 1", "selectPen", "returnXY",
                "rawXY 258 3", "rawXY 1029 6", "rect 10 20 30 40", "arc 50 60 70 90 180 12", "text 10 20 3 4 Ala ma kota" }, Plotter.Since(mark));
            // Three bytes do not make a whole point, so the command fails.
            Assert.Equal("F", Parser.Execute("setrawxy 1 2 3"));
        }
    }
}
