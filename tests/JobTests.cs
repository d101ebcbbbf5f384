using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Statphys_project;
using Xunit;

/// <summary>
/// One test for each job of shared/JOBS.md, in its order.
/// </summary>
public class JobTests : UI
{
    [Fact]
    public void Start_OpensHome_WhoseButtonOpensTheModel()
    {
        bool opened = false;
        Later(_ =>
        {
            Home home = Open<Home>().Single();
            Click(home, "btnStart");
            opened = !home.Visible && Open<Model>().Single().Text == "Модель";
            Application.Exit();
        }, modal: false);
        typeof(Home).Assembly.EntryPoint.Invoke(null, null);
        Assert.True(opened);
    }

    [Fact]
    public void Generate_DrawsTheCountOfTheDifficultyAndRule_OneSpeedApart()
    {
        Model model = NewModel(difficulty: "3");
        int[] counts = { 50, 50, 50, 40, 200, 100, 20, 30 };
        var clock = Stopwatch.StartNew();
        var points = Generate(model);
        Assert.Equal(counts[Field<int>(model, "method")], points.Count);
        Assert.True(clock.ElapsedMilliseconds >= points.Count * 10);
        Assert.All(points.Where(p => p.X >= 0 && p.Y >= 0), p => Assert.Equal(Color.Black.ToArgb(), Pixel(model, p).ToArgb()));
    }

    [Fact]
    public void Stop_EndsTheRun_GenerateResumesUpToTheSameTotal_ThenAddsNothing()
    {
        Model model = NewModel(rule: 0);
        // Generate pressed again during a run takes the run over, so Stop still ends all drawing.
        Click(model, "btnGeneratePoints");
        Click(model, "btnGeneratePoints");
        PumpUntil(() => Drawn(model) >= 5);
        Click(model, "btnStop");
        Pump(200);
        int stopped = Drawn(model);
        Pump(200);
        Assert.Equal(stopped, Drawn(model));
        Assert.InRange(stopped, 5, 49);
        Assert.Equal(50, Generate(model).Count);
        Click(model, "btnGeneratePoints");
        Pump(300);
        Assert.Equal(50, Points(model).Count);
    }

    [Fact]
    public void Clear_EmptiesTheCanvasAndTheStoredPoints()
    {
        Model model = NewModel(rule: 0);
        var points = Generate(model);
        Click(model, "btnClear");
        Assert.Empty(Points(model));
        Assert.Equal(0, Drawn(model));
        Assert.All(points, p => Assert.NotEqual(Color.Black.ToArgb(), Pixel(model, p).ToArgb()));
        // Clear during a run ends it, so no point comes after.
        Click(model, "btnGeneratePoints");
        PumpUntil(() => Drawn(model) >= 5);
        Click(model, "btnClear");
        Pump(200);
        Assert.Empty(Points(model));
    }

    [Fact]
    public void NewRule_ClearsTheCanvas_AndDrawsARuleAtRandom()
    {
        Model model = NewModel(rule: 0);
        Point first = Generate(model)[0];
        var rules = Enumerable.Range(0, 30).Select(_ =>
        {
            Click(model, "btnChangeMethod");
            return Field<int>(model, "method");
        }).Distinct().ToList();
        Assert.Empty(Points(model));
        Assert.NotEqual(Color.Black.ToArgb(), Pixel(model, first).ToArgb());
        Assert.True(rules.Count > 1);
        Assert.All(rules, rule => Assert.InRange(rule, 0, 7));
    }

    [Fact]
    public void ShowRule_DrawsTheRingsAndNamesTheRule()
    {
        Assert.Equal("Точки находятся в вершинах равносторонних треугольников", ShowRule(NewModel(rule: 1)));
        Model model = NewModel(rule: 7, difficulty: "3");
        Generate(model);
        Assert.Equal("Точки находятся на концентрических окружностях", ShowRule(model));
        Size canvas = Canvas(model);
        var onFirstRing = new Point(canvas.Width / 2 + (canvas.Height / 2 - 10) / 7, canvas.Height / 2);
        Assert.Equal(Color.Blue.ToArgb(), Pixel(model, onFirstRing).ToArgb());
    }

    [Fact]
    public void PickRule_OkSetsTheChosenRule_ClosingKeepsIt()
    {
        Model model = NewModel(rule: 0);
        Later(dialog =>
        {
            Control<ComboBox>(dialog, "methods").SelectedIndex = 7;
            Click(dialog, "btnOk");
        });
        Click(model, "pickMethodButton");
        Assert.Equal(7, Field<int>(model, "method"));
        Later(dialog => dialog.Close());
        Click(model, "pickMethodButton");
        Assert.Equal(7, Field<int>(model, "method"));
    }

    [Fact]
    public void Back_HidesTheModelAndShowsAHome()
    {
        Model model = NewModel();
        Click(model, "btnBack");
        Assert.False(model.Visible);
        Assert.Single(Open<Home>());
    }

    [Fact]
    public void ClosingAModelOrAHomeShownByBack_EndsTheProgram()
    {
        foreach (bool closeHome in new[] { false, true })
        {
            var start = new Home();
            bool ended = true;
            Later(_ =>
            {
                Click(start, "btnStart");
                Model model = Open<Model>().Single();
                if (closeHome)
                {
                    Click(model, "btnBack");
                    Open<Home>().Single().Close();
                }
                else
                {
                    model.Close();
                }
            }, modal: false);
            var guard = new Timer { Interval = 10000 };
            guard.Tick += (s, e) => { ended = false; Application.ExitThread(); };
            guard.Start();
            Application.Run(start);
            guard.Dispose();
            Assert.True(ended);
        }
    }
}
