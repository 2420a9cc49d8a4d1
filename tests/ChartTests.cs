/*
 * xUnit tests that drive the main window through App, pressing buttons and choosing combo items by
 * name, then check UserData, Controller and the form's lists. Before the Press that opens a
 * dialog, Dialogs.Answer is given the actions to take on it. ChartTests covers adding, choosing
 * and deleting charts and curves. AutoscaleTests checks the axes autoscale picks and
 * Axis.DivCount. ProjectTests saves a project into app.Folder and opens it again.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WykresiarkaPC;
using Xunit;

public class ChartTests
{
    [Fact]
    public void NewMakesOneEmptyChart()
    {
        using (var app = new App())
        {
            // A fresh App has one chart, so after this press there are two.
            app.Press("buttonNewPlot");
            app.NewCurve("1\t2\r\n2\t3");
            // toolNew leaves a single empty chart named again "Wykres 1", with one drawing.
            app.Press("toolNew");
            Assert.Empty(UserData.Plots.Single().CurvesList);
            Assert.Equal(new[] { "Wykres 1" }, app.Form.comboPlots.Items.Cast<string>());
            Assert.Single(Controller.DrawingList);
        }
    }

    [Fact]
    public void ChartsAreAddedChosenAndDeleted()
    {
        using (var app = new App())
        {
            app.Press("buttonNewPlot");
            Assert.Equal(new[] { "Wykres 1", "Wykres 2" }, app.Form.comboPlots.Items.Cast<string>());
            // The chart just added becomes the active one, index 1.
            Assert.Equal(1, UserData.ActivePlotIndex);
            Assert.Equal(2, Controller.DrawingList.Count);
            Assert.True(app.Form.buttonDeletePlot.Enabled);
            // Kept so that deleting the first chart can be checked to leave this very object, not
            // an equal one.
            Plot second = UserData.Plots[1];

            app.Choose("comboPlots", 0);
            Assert.Equal(0, UserData.ActivePlotIndex);
            app.Press("buttonDeletePlot");
            Assert.Same(second, UserData.Plots.Single());
            // With one chart left, delete is disabled.
            Assert.False(app.Form.buttonDeletePlot.Enabled);
        }
    }

    [Fact]
    public void NewCurveTakesOneCurveAYColumn()
    {
        using (var app = new App())
        {
            // Each line holds X and then Y values separated by tabs, and each Y column makes its
            // own curve on the shared X: 1,2 and 2.5,4 go to the first curve, 1,3 and 2.5,6 to the
            // second.
            app.NewCurve("1\t2\t3\r\n2.5\t4\t6\r\n");
            Assert.Equal(new[] { 1, 2, 2.5f, 4 }, App.Points(Controller.ActivePlot.CurvesList[0]));
            Assert.Equal(new[] { 1, 3, 2.5f, 6 }, App.Points(Controller.ActivePlot.CurvesList[1]));
            Assert.Equal(new[] { "Krzywa 1", "Krzywa 2" }, app.Form.comboCurves.Items.Cast<string>());

            // Neither the cancelled dialog nor empty data adds a curve; the count below is still
            // two.
            Dialogs.Answer(f => Dialogs.Press(f, "Cancel"));
            app.Press("buttonNewCurve");
            app.NewCurve("");
            // Data with no Y column is taken as Cancel, and later lines' extra columns are left out.
            app.NewCurve("1\r\n2");
            Assert.Equal(2, Controller.ActivePlot.CurvesList.Count);
            // Only two columns come from the first line, so the 4 is dropped and the curve is 1,2
            // and 2,3, the third in the list.
            app.NewCurve("1\t2\r\n2\t3\t4");
            Assert.Equal(new float[] { 1, 2, 2, 3 }, App.Points(Controller.ActivePlot.CurvesList.Last()));

            // A value that is no number, such as a column heading, is reported and adds no curve.
            string message = null;
            // The second handler takes the message box that Apply raises; the count stays at the
            // three from before.
            Dialogs.Answer(f => { ((EditCurveForm)f).textBox1.Text = "x\ty\r\n1\t2"; Dialogs.Press(f, "Apply"); },
                box => { message = Dialogs.Message(box); box.Close(); });
            app.Press("buttonNewCurve");
            Assert.Equal("Nieprawidłowe dane krzywej.", message);
            Assert.Equal(3, Controller.ActivePlot.CurvesList.Count);
        }
    }

    [Fact]
    public void CurvePointsEditTheChosenCurveAndDeleteRemovesIt()
    {
        using (var app = new App())
        {
            // "2,5" with a comma is read as 2.5 as well.
            app.NewCurve("1\t2\t3\r\n2,5\t4\t6");
            string shown = null;
            Dialogs.Answer(f =>
            {
                shown = ((EditCurveForm)f).textBox1.Text;
                ((EditCurveForm)f).textBox1.Text = "0\t1\r\n5\t5";
                Dialogs.Press(f, "Apply");
            });
            app.Choose("comboCurves", 0);
            app.Press("buttonEditCurve");
            // The edit box shows only the chosen curve's X and Y, each line ending in \r\n, with
            // the comma as separator.
            Assert.Equal("1\t2\r\n2,5\t4\r\n", shown);
            Assert.Equal(new float[] { 0, 1, 5, 5 }, App.Points(Controller.ActivePlot.CurvesList[0]));
            // The drawn copy of the curve holds the data times ten here: 5,5 becomes 50,50.
            Assert.Equal(new float[] { 0, 10, 50, 50 }, App.Points(Controller.DrawingList[0].MultiLines[0]));

            app.Choose("comboCurves", 0);
            app.Press("buttonDeleteCurve");
            // Deleting curve 0 leaves the second curve, 1,3 and 2.5,6, which becomes active at
            // index 0.
            Assert.Equal(new float[] { 1, 3, 2.5f, 6 }, App.Points(Controller.ActivePlot.CurvesList.Single()));
            Assert.Equal(0, UserData.ActiveCurveIndex);
        }
    }

    [Fact]
    public void CurveLoadedFromAFileWithLinuxLines()
    {
        using (var app = new App())
        {
            string file = Path.Combine(app.Folder, "data.txt");
            // Lines end in \n alone, and the final \n adds no empty point.
            File.WriteAllText(file, "1\t1\n2\t4\n3\t9\n");
            // The handlers run in order: Load from file in the curve dialog, the file dialog
            // answered with this path, then Apply.
            Dialogs.Answer(f => { Dialogs.Press(f, "Load from file"); Dialogs.Press(f, "Apply"); }, Dialogs.ChooseFile(file));
            app.Press("buttonNewCurve");
            Assert.Equal(new float[] { 1, 1, 2, 4, 3, 9 }, App.Points(Controller.ActiveCurve));
        }
    }
}

public class AutoscaleTests
{
    [Fact]
    public void AutoscaleFitsTheAxesToTheCurvesWithinTheGrid()
    {
        using (var app = new App())
        {
            app.NewCurve("3,2\t3\r\n10\t10\r\n47\t47");
            app.Press("buttonAutoScaleX");
            Axis x = Controller.ActivePlot.AxisX;
            // 0..50 at 0.5 cm a unit: 25 cm of the grid's 27.
            Assert.Equal(new[] { 0, 50, 0.5f, 0 }, new[] { x.DivMin, x.DivMax, x.Scale, x.Type });

            // The combo decides the type: index 1 gives an axis with Type 1, read when autoscale
            // is pressed.
            app.Form.comboYType.SelectedIndex = 1;
            app.Press("buttonAutoScaleY");
            Axis y = Controller.ActivePlot.AxisY;
            // Two decades at 8 cm each: 16 cm of the grid's 18.
            Assert.Equal(new[] { 1, 100, 8f, 1 }, new[] { y.DivMin, y.DivMax, y.Scale, y.Type });
            // 1..100 on the log axis gives three marks: 1, 10 and 100.
            Assert.Equal(3, y.DivCount);

            // Logarithmic X from the linear axis, then again: the same axis both times.
            app.Form.comboXType.SelectedIndex = 1;
            app.Press("buttonAutoScaleX");
            x = Controller.ActivePlot.AxisX;
            Assert.Equal(new[] { 1, 100, 10f, 1 }, new[] { x.DivMin, x.DivMax, x.Scale, x.Type });
            app.Press("buttonAutoScaleX");
            Assert.Equal(10f, Controller.ActivePlot.AxisX.Scale);
        }
    }

    [Fact]
    public void DivCountRoundsUpAPartDivision()
    {
        // The 0.5 left after four whole divisions of 1 counts as a fifth, giving 6.
        Assert.Equal(6, new Axis { DivMin = 0, DivMax = 4.5f, DivValue = 1 }.DivCount);
        Assert.Equal(4, new Axis { DivMin = 2, DivMax = 1000, Type = 1 }.DivCount);
    }
}

public class ProjectTests
{
    [Fact]
    public void SaveAndOpenGiveBackTheProjectEmptyChartsIncluded()
    {
        using (var app = new App())
        {
            app.Press("buttonNewPlot");
            app.NewCurve("1,5\t2\r\n3\t4");
            Plot plot = Controller.ActivePlot;
            plot.AxisX = new Axis { DivMin = 1, DivMax = 7, DivValue = 2, Scale = 0.25f, Type = 0, Mod = 1 };
            plot.AxisY = new Axis { DivMin = 0.1f, DivMax = 1000, DivValue = 1, Scale = 3, Type = 1, Mod = 0 };
            plot.Ystart = 2; plot.XAxisDist = 3; plot.XDivDist = 4; plot.YAxisDist = 5; plot.YDivDist = 6;
            string saved = UserData.dataToString();
            // The empty first chart: no curves, then the 'd' before its settings.
            Assert.StartsWith("d0d4d", saved);
            // A curve with no points is written as an empty entry, which Open leaves out.
            plot.CurvesList.Insert(0, new PointList());
            string file = Path.Combine(app.Folder, "projekt.wyk");
            Dialogs.Answer(Dialogs.ChooseFile(file));
            app.Press("toolSave");
            // The file equals the earlier text with "ec" in place of each "e", so the inserted
            // empty curve changes the file by that alone.
            Assert.Equal(saved.Replace("e", "ec"), File.ReadAllText(file));

            app.Press("toolNew");
            Dialogs.Answer(Dialogs.ChooseFile(file));
            app.Press("toolOpen");
            // The empty first chart survives the round trip.
            Assert.Empty(UserData.Plots[0].CurvesList);
            Assert.Equal(new[] { 1.5f, 2, 3, 4 }, App.Points(UserData.Plots[1].CurvesList.Single()));
            // Xstart was not set above, and 10 comes back for it.
            Assert.Equal(new object[] { 0.25f, 1, 0.1f, 1, 10, 6 }, new object[] { UserData.Plots[1].AxisX.Scale, UserData.Plots[1].AxisX.Mod,
                UserData.Plots[1].AxisY.DivMin, UserData.Plots[1].AxisY.Type, UserData.Plots[1].Xstart, UserData.Plots[1].YDivDist });
            // Open drops the empty curve, so the reopened project gives back the text from before
            // it was inserted.
            Assert.Equal(saved, UserData.dataToString());
            Assert.Equal(new[] { "Wykres 1", "Wykres 2" }, app.Form.comboPlots.Items.Cast<string>());
        }
    }

    [Fact]
    public void OpeningAFileThatIsNoProjectLeavesTheProject()
    {
        using (var app = new App())
        {
            app.Press("buttonNewPlot");
            string before = UserData.dataToString();
            string file = Path.Combine(app.Folder, "notatki.txt");
            File.WriteAllText(file, "to nie jest projekt");
            string message = null;
            Dialogs.Answer(Dialogs.ChooseFile(file), box => { message = Dialogs.Message(box); box.Close(); });
            app.Press("toolOpen");
            // A file that is no project is reported with the general error message.
            Assert.Equal("Wystąpił nieznany błąd.", message);
            Assert.Equal(before, UserData.dataToString());
            // After the failed open the project still works: the new curve goes to the active
            // chart, which holds only it.
            app.NewCurve("1\t1\r\n2\t2");
            Assert.Single(Controller.ActivePlot.CurvesList);
        }
    }
}
