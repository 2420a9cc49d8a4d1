using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WykresiarkaPC;
using Xunit;

// UserData, Controller, Settings and mopsiocode are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program as it starts: MainForm shown, in a working folder of its own.
/// </summary>
public sealed class App : IDisposable
{
    public readonly MainForm Form;
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "wykresiarka-" + Guid.NewGuid().ToString("N"));

    public App(string config = null)
    {
        Directory.CreateDirectory(Folder);
        Environment.CurrentDirectory = Folder;
        typeof(Settings).TypeInitializer.Invoke(null, null);
        if (config != null) File.WriteAllText("config.txt", config);
        Form = new MainForm();
        Form.Show();
    }

    /// <summary>Starts connected to the plotter stand-in (its port comes from tests/run.sh).</summary>
    public static App Connected()
    {
        App app = new App();
        Settings.portname = Environment.GetEnvironmentVariable("PLOTTER_PORT");
        app.Press("toolConnect");
        Assert.True(mopsiocode.opened);
        return app;
    }

    public T Get<T>(string field)
    {
        return (T)typeof(MainForm).GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    /// <summary>Clicks a toolbar button or a button of the main window.</summary>
    public void Press(string field)
    {
        object item = Get<object>(field);
        if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
        else ((Button)item).PerformClick();
    }

    /// <summary>New curve, with the given text applied in the curve dialog.</summary>
    public void NewCurve(string text)
    {
        Dialogs.Answer(f => { ((EditCurveForm)f).textBox1.Text = text; Dialogs.Press(f, "Apply"); });
        Press("buttonNewCurve");
    }

    /// <summary>A curve's points as X1, Y1, X2, Y2, ...</summary>
    public static float[] Points(PointList curve)
    {
        return curve.SelectMany(p => new[] { p.X, p.Y }).ToArray();
    }

    /// <summary>Chooses an item of a list as the user does (the handler of SelectionChangeCommitted).</summary>
    public void Choose(string combo, int index)
    {
        Get<ComboBox>(combo).SelectedIndex = index;
        typeof(MainForm).GetMethod(combo + "_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(Form, new object[] { null, EventArgs.Empty });
    }

    public void Dispose()
    {
        if (mopsiocode.opened) mopsiocode.Close();
        Form.Dispose();
    }
}

/// <summary>
/// Answers the modal dialogs that open next, in order: each action gets the next new form shown.
/// </summary>
public static class Dialogs
{
    static Timer timer;

    public static void Answer(params Action<Form>[] actions)
    {
        if (timer != null) timer.Stop();
        Queue<Action<Form>> queue = new Queue<Action<Form>>(actions);
        HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        Timer t = timer = new Timer { Interval = 20 };
        t.Tick += (s, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !seen.Contains(f));
            if (form == null || queue.Count == 0) return;
            seen.Add(form);
            Action<Form> action = queue.Dequeue();
            if (queue.Count == 0) t.Stop();
            // Run from the message loop rather than inside Tick, so that the timer goes on
            // answering the dialogs that this action opens.
            form.BeginInvoke(action, form);
        };
        t.Start();
    }

    public static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    public static void Set(Form form, string name, string text) { Find<Control>(form, name).Text = text; }

    public static void Press(Form form, string text)
    {
        All(form).OfType<Button>().First(b => b.Text == text).PerformClick();
    }

    static IEnumerable<Control> All(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandchild in All(child)) yield return grandchild;
        }
    }

    /// <summary>The text of a MessageBox.</summary>
    public static string Message(Form box)
    {
        return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
    }

    /// <summary>Picks a file in Mono's open or save dialog.</summary>
    public static Action<Form> ChooseFile(string path)
    {
        return f =>
        {
            f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        };
    }
}

/// <summary>
/// What the plotter stand-in printed: one line a command carried out.
/// </summary>
public static class Plotter
{
    static string[] Lines()
    {
        using (var reader = new StreamReader(new FileStream(Environment.GetEnvironmentVariable("PLOTTER_LOG"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
    }

    public static int Mark() { return Lines().Length; }

    public static string[] Since(int mark) { return Lines().Skip(mark).ToArray(); }
}
