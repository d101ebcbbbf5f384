using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Statphys_project;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the forms as the program joins them: shows them, clicks their buttons and pumps the
/// message loop while DrawPointsAsync draws through Invoke. Each test closes what it opened.
/// </summary>
public abstract class UI : IDisposable
{
    static UI()
    {
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
    }

    public void Dispose()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Dispose();
        }
    }

    protected static T Field<T>(object owner, string name) =>
        (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

    protected static void SetField(object owner, string name, object value) =>
        owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);

    protected static T Control<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    protected static void Click(Form form, string name) => Control<Button>(form, name).PerformClick();

    protected static List<T> Open<T>() where T : Form => Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList();

    protected static void PumpUntil(Func<bool> done, int timeoutMs = 30000)
    {
        var clock = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(clock.ElapsedMilliseconds < timeoutMs, "timed out");
            Application.DoEvents();
            Thread.Sleep(1);
        }
    }

    protected static void Pump(int ms)
    {
        var clock = Stopwatch.StartNew();
        PumpUntil(() => clock.ElapsedMilliseconds >= ms);
    }

    /// <summary>
    /// Runs act on the UI thread once the message loop runs, e.g. inside Application.Run or a
    /// modal dialog; with modal set, once a dialog is up, which act gets.
    /// </summary>
    protected static void Later(Action<Form> act, bool modal = true)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (modal && dialog == null) return;
            timer.Dispose();
            act(dialog);
        };
        timer.Start();
    }

    /// <summary>
    /// Clicks Show rule and returns the text of the message it shows, closing the message box;
    /// Mono's message box is a form that keeps its text in msgbox_text.
    /// </summary>
    protected static string ShowRule(Model model)
    {
        string text = null;
        Later(box =>
        {
            text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
        });
        Click(model, "btnShowMethod");
        return text;
    }

    /// <summary>
    /// A shown Model with the given rule and difficulty and the fastest speed.
    /// </summary>
    protected static Model NewModel(int? rule = null, string difficulty = "3")
    {
        var model = new Model();
        model.Show();
        if (rule.HasValue) SetField(model, "method", rule.Value);
        Control<ComboBox>(model, "difficulty").SelectedItem = difficulty;
        Control<TrackBar>(model, "barSpeed").Value = 10;
        return model;
    }

    protected static int Drawn(Model model) => Field<int>(model, "pointsDrawn");

    protected static List<Point> Points(Model model) => Field<List<Point>>(model, "ppoints");

    /// <summary>
    /// Clicks Generate and waits for the full run to end.
    /// </summary>
    protected static List<Point> Generate(Model model)
    {
        Click(model, "btnGeneratePoints");
        PumpUntil(() => Field<Task>(model, "drawTask").IsCompleted);
        return Points(model).ToList();
    }

    protected static Size Canvas(Model model) => Control<PictureBox>(model, "pictureBox1").Size;

    protected static Color Pixel(Model model, Point at) =>
        ((Bitmap)Control<PictureBox>(model, "pictureBox1").Image).GetPixel(at.X, at.Y);
}
