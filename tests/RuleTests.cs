using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Statphys_project;
using Xunit;

/// <summary>
/// Each rule places its points by its rule, and Show rule names each one.
/// </summary>
public class RuleTests : UI
{
    static double Distance(Point p, Point q) => Math.Sqrt((p.X - q.X) * (p.X - q.X) + (p.Y - q.Y) * (p.Y - q.Y));

    /// <summary>
    /// Column and row of the triangular-lattice site at p, spaced as the rule spaces it for the
    /// run's count; fails when p is no site.
    /// </summary>
    static (int column, int row) Site(Model model, Point p)
    {
        Size canvas = Canvas(model);
        int a = (int)Math.Sqrt(canvas.Width * canvas.Height / Field<int>(model, "numberOfPoints"));
        int b = (int)(a * Math.Sin(Math.PI / 3));
        Assert.Equal(0, p.X % a);
        int column = p.X / a;
        int y = p.Y - (column % 2 == 1 ? b / 2 : 0);
        Assert.Equal(0, y % b);
        return (column, y / b);
    }

    [Fact]
    public void Rule0_SpreadsPointsOverTheWholeCanvas()
    {
        Model model = NewModel(rule: 0);
        Size canvas = Canvas(model);
        var points = Generate(model);
        Assert.All(points, p => Assert.True(new Rectangle(Point.Empty, canvas).Contains(p)));
        Assert.Equal(4, points.Select(p => (2 * p.X / canvas.Width, 2 * p.Y / canvas.Height)).Distinct().Count());
    }

    [Fact]
    public void Rule1_PutsPointsOnTriangularLatticeSites()
    {
        Model model = NewModel(rule: 1);
        var sites = Generate(model).Select(p => Site(model, p)).ToList();
        Assert.True(sites.Select(s => s.column).Distinct().Count() > 1);
    }

    [Fact]
    public void Rule2_LeavesOutEveryThirdSiteOfEachColumn()
    {
        Model model = NewModel(rule: 2);
        Assert.All(Generate(model), p =>
        {
            var site = Site(model, p);
            Assert.NotEqual(site.column % 2 == 0 ? 1 : 2, site.row % 3);
        });
    }

    [Fact]
    public void Rule3_KeepsEveryPairFartherApartThanItsRadius()
    {
        Model model = NewModel(rule: 3);
        Size canvas = Canvas(model);
        var points = Generate(model);
        int radius = (int)Math.Sqrt(canvas.Width * canvas.Height / (points.Count * 4));
        for (int i = 0; i < points.Count; i++)
            for (int j = 0; j < i; j++)
                Assert.True(Distance(points[i], points[j]) > radius);
    }

    [Fact]
    public void Rule4_ClustersPointsNearEarlierOnes()
    {
        // 500 points: uniform ones give about 250 pairs within half the radius, hardly ever over
        // 300; attracted ones about 560, hardly ever under 350.
        Model model = NewModel(rule: 4, difficulty: "2");
        Size canvas = Canvas(model);
        var points = Generate(model);
        int half = (int)Math.Sqrt(canvas.Width * canvas.Height / points.Count) / 2;
        int close = 0;
        for (int i = 0; i < points.Count; i++)
            for (int j = 0; j < i; j++)
                if (Math.Abs(points[i].X - points[j].X) <= half && Math.Abs(points[i].Y - points[j].Y) <= half) close++;
        Assert.True(close > 320, close + " close pairs");
    }

    [Fact]
    public void Rule5_LeavesTheSierpinskiHolesEmpty()
    {
        Model model = NewModel(rule: 5);
        Size canvas = Canvas(model);
        int w = canvas.Width, h = canvas.Height, top = w / 7 * 3;
        // The middle triangle of each of the three, which the chaos game never enters once a
        // walker is inside its triangle.
        var holes = new[]
        {
            new[] { new PointF(top / 2f, 0), new PointF(0, h / 2f), new PointF(top / 2f, h / 2f) },
            new[] { new PointF(top / 2f, h / 2f), new PointF(w / 2f, h), new PointF((top + w) / 2f, h / 2f) },
            new[] { new PointF((top + w) / 2f, 0), new PointF(w, h / 2f), new PointF((top + w) / 2f, h / 2f) },
        };
        int inHoles = Generate(model).Count(p => holes.Any(t => Inside(p, t)));
        // Only the first steps of a walker that starts outside its triangle may land there.
        Assert.InRange(inHoles, 0, 3);
    }

    /// <summary>
    /// True when p lies inside triangle t by more than 3 pixels.
    /// </summary>
    static bool Inside(Point p, PointF[] t)
    {
        var sides = Enumerable.Range(0, 3).Select(i =>
        {
            PointF a = t[i], b = t[(i + 1) % 3];
            return ((b.X - a.X) * (p.Y - a.Y) - (b.Y - a.Y) * (p.X - a.X)) / Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
        }).ToList();
        return sides.All(d => d > 3) || sides.All(d => d < -3);
    }

    [Fact]
    public void Rule6_WalksInStepsOf400InsideTheCanvas()
    {
        Model model = NewModel(rule: 6);
        Size canvas = Canvas(model);
        var points = Generate(model);
        Assert.All(points, p => Assert.True(new Rectangle(1, 1, canvas.Width - 1, canvas.Height - 1).Contains(p)));
        for (int i = 1; i < points.Count; i++)
            Assert.InRange(Distance(points[i - 1], points[i]), 399, 400);
    }

    [Fact]
    public void Rule7_PutsEveryPointOnOneOfFourPlusDifficultyRings()
    {
        Model model = NewModel(rule: 7, difficulty: "3");
        Size canvas = Canvas(model);
        var center = new Point(canvas.Width / 2, canvas.Height / 2);
        var rings = Enumerable.Range(1, 7).Select(k => (canvas.Height / 2 - 10) / 7 * k).ToList();
        Assert.All(Generate(model), p => Assert.Contains(rings, r => Math.Abs(Distance(p, center) - r) <= 1));
    }

    [Theory]
    [InlineData(0, "Псевдослучайная")]
    [InlineData(1, "треугольников")]
    [InlineData(2, "шестиугольников")]
    [InlineData(3, "фиксированного радиуса")]
    [InlineData(4, "Притяжение")]
    [InlineData(5, "Серпинского")]
    [InlineData(6, "блуждание")]
    public void ShowRule_NamesEachRule(int rule, string name)
    {
        Model model = NewModel(rule: rule);
        Generate(model);
        Assert.Contains(name, ShowRule(model));
    }
}
