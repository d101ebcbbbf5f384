/*
 * Shows points one at a time on the canvas using one of eight placement rules, and can later
 * reveal the rule with an overlay drawn on top. The click handler looks up how many points to draw
 * from the chosen difficulty and the current rule, then starts DrawPointsAsync. DrawPointsAsync
 * computes each point on a worker thread and hands drawing back to the UI thread through the Draw
 * helpers. Every placed point is kept in ppoints, which the spacing and clustering rules read back
 * and which btnShowMethod_Click redraws or connects. Clearing the canvas also empties ppoints and
 * resets pointsDrawn, so the next run starts fresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Statphys_project
{
    public partial class Model : Form
    {
        Random random = new Random();
        /// <summary>
        /// Target count for the current run, looked up from diffToPoints; the reveal code also
        /// reuses it to rebuild the lattice spacing.
        /// </summary>
        int numberOfPoints;
        /// <summary>
        /// Counts points placed since the last clear; it lets a stopped run be resumed without
        /// going past numberOfPoints.
        /// </summary>
        int pointsDrawn = 0;
        /// <summary>
        /// Index of the active placement rule, 0 to METHOD_COUNT - 1; each branch in
        /// DrawPointsAsync and btnShowMethod_Click is keyed on it.
        /// </summary>
        int method;
        int METHOD_COUNT = 8;
        CancellationTokenSource cancellationTokenSource;
        /// <summary>
        /// The latest run of DrawPointsAsync; StopDrawingAsync waits for it to end.
        /// </summary>
        Task drawTask = Task.CompletedTask;
        /// <summary>
        /// Every point placed since the last clear, in placement order; the rule with index 6 and
        /// the reveal overlays depend on that order.
        /// </summary>
        private List<Point> ppoints = new List<Point>();
        /// <summary>
        /// Only filled for rule 5; each entry keeps its own current point between steps.
        /// </summary>
        private List<TriangleFractal> triangleFractals = new List<TriangleFractal>();
        /// <summary>
        /// Maps (difficulty text, rule index) to a point count. Higher difficulty gives fewer
        /// points, so the pattern is harder to see, e.g. ("1", 5) gives 5000 points but ("3", 5)
        /// only 100.
        /// </summary>
        Dictionary<Tuple<string, int>, int> diffToPoints = new Dictionary<Tuple<string,int>, int>{
            {Tuple.Create("1", 0), 1000},
            {Tuple.Create("1", 1), 1000},
            {Tuple.Create("1", 2), 1000},
            {Tuple.Create("1", 3), 100},
            {Tuple.Create("1", 4), 1000},
            {Tuple.Create("1", 5), 5000},
            {Tuple.Create("1", 6), 80},
            {Tuple.Create("1", 7), 100},
            {Tuple.Create("2", 0), 300},
            {Tuple.Create("2", 1), 100},
            {Tuple.Create("2", 2), 200},
            {Tuple.Create("2", 3), 60},
            {Tuple.Create("2", 4), 500},
            {Tuple.Create("2", 5), 500},
            {Tuple.Create("2", 6), 40},
            {Tuple.Create("2", 7), 50},
            {Tuple.Create("3", 0), 50},
            {Tuple.Create("3", 1), 50},
            {Tuple.Create("3", 2), 50},
            {Tuple.Create("3", 3), 40},
            {Tuple.Create("3", 4), 200},
            {Tuple.Create("3", 5), 100},
            {Tuple.Create("3", 6), 20},
            {Tuple.Create("3", 7), 30},
        };

        public Model()
        {
            InitializeComponent();
            // Index 0 selects difficulty "1", so a difficulty is already chosen before the first
            // click.
            difficulty.SelectedIndex = 0;
            barSpeed.Value = 210;
            // The canvas image is as large as the screen, so it covers the canvas at any window
            // size.
            pictureBox1.Image = new Bitmap(SystemInformation.VirtualScreen.Width, SystemInformation.VirtualScreen.Height);
            // Picks a random hidden rule from 0 to 7 at start-up.
            method = random.Next(METHOD_COUNT);
        }

        private async void btnGeneratePoints_Click(object sender, EventArgs e)
        {
            if (difficulty.SelectedItem == null)
            {
                MessageBox.Show("Пожалуйста, выберите уровень сложности");
                return;
            }
            // A run still drawing ends first, so two workers never share ppoints and pointsDrawn.
            await StopDrawingAsync();

            // The string key must match the combo box items "1" to "3" exactly, or the dictionary
            // lookup throws.
            numberOfPoints = diffToPoints[Tuple.Create(difficulty.SelectedItem.ToString() ?? "1", method)];
            // A new token source for each run, so Stop only cancels the most recent run.
            cancellationTokenSource = new CancellationTokenSource();
            drawTask = DrawPointsAsync(cancellationTokenSource.Token);
            // Awaited so that an exception from the worker reaches the UI thread.
            await drawTask;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // The null-conditional lets Stop be pressed before any run has started.
            cancellationTokenSource?.Cancel();
        }

        private async void btnClear_Click(object sender, EventArgs e)
        {
            await StopDrawingAsync();
            ClearPictureBox();
            pointsDrawn = 0;
        }

        /// <summary>
        /// Stops the run and clears first so points from the old rule do not mix with the new one.
        /// </summary>
        private async void btnChangeMethod_Click(object sender, EventArgs e)
        {
            await StopDrawingAsync();
            ClearPictureBox();
            NewMethod();
        }

        private async void pickMethodButton_Click(object sender, EventArgs e)
        {
            using (var form = new MethodSelectionForm())
            {
                var result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The rule is replaced only when the dialog returns OK, after the run ends;
                    // points already on the canvas stay.
                    await StopDrawingAsync();
                    method = form.SelectedMethod;
                }
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Home home = new Home();
            // The form is hidden rather than closed, so this instance and its state stay alive.
            this.Hide();
            home.Show();
        }

        private void ClearPictureBox()
        {
            // Filling the screen and the canvas image with BackColor erases everything drawn so
            // far.
            PaintCanvas(g => g.Clear(pictureBox1.BackColor));
            pointsDrawn = 0;
            // Emptying ppoints matters as much as the pixels, because spacing, clustering, walk
            // and reveal all read this list.
            ppoints.Clear();
        }

        /// <summary>
        /// Cancels the run still drawing and waits for its worker to end, so the UI thread can
        /// clear or read ppoints and change the rule; it loops in case another click started a
        /// new run meanwhile.
        /// </summary>
        private async Task StopDrawingAsync()
        {
            while (!drawTask.IsCompleted)
            {
                cancellationTokenSource.Cancel();
                // WhenAny waits without rethrowing; Generate's own await reports a fault.
                await Task.WhenAny(drawTask);
            }
        }

        private void NewMethod()
        {
            method = random.Next(METHOD_COUNT);
        }

        /// <summary>
        /// True when newPoint lies strictly farther than R from every stored point; All returns
        /// true on an empty list, so the first point is always accepted.
        /// </summary>
        private bool IsValidPoint(Point newPoint, int R)
        {
            return ppoints.All(existingPoint => Norm2(existingPoint, newPoint) > R * R);
        }

        /// <summary>
        /// Returns the squared distance, so callers compare it with R * R and avoid a square root.
        /// </summary>
        private int Norm2(Point point1, Point point2)
        {
            int dx = point1.X - point2.X;
            int dy = point1.Y - point2.Y;
            return dx * dx + dy * dy;
        }

        private async Task DrawPointsAsync(CancellationToken cancellationToken)
        {
            // Slider and difficulty are read here on the UI thread before the work moves to the
            // pool; speed is fixed for the whole run.
            int speed = barSpeed.Value;
            int diff = int.Parse(difficulty.SelectedItem.ToString());
            await Task.Run(() =>
            {
                if (method == 5)
                {
                    // Splits the canvas into three triangles that share the top vertex at 3/7 of
                    // the width. For a 930-pixel width that is 930/7*3 = 132*3 = 396. Rebuilding
                    // them on every run resets each current point to (0,0).
                    triangleFractals = new List<TriangleFractal> {
                        new TriangleFractal(new List<Point> { new Point(0, 0), new Point(pictureBox1.Width/7 * 3, 0), new Point(0, pictureBox1.Height) }),
                        new TriangleFractal(new List<Point> { new Point(pictureBox1.Width, pictureBox1.Height), new Point(pictureBox1.Width/7 * 3, 0), new Point(0, pictureBox1.Height) }),
                        new TriangleFractal(new List<Point> { new Point(pictureBox1.Width, pictureBox1.Height), new Point(pictureBox1.Width/7 * 3, 0), new Point(pictureBox1.Width, 0) })
                    };
                }
                for (int i = 0; i < numberOfPoints; i++)
                {
                    // Because pointsDrawn survives between runs, Generate after a full run draws
                    // nothing until Clear, while a stopped run continues up to the same total.
                    if (cancellationToken.IsCancellationRequested || pointsDrawn >= numberOfPoints)
                    {
                        break;
                    }

                    int x = 0;
                    int y = 0;

                    if (method == 0)
                    {
                        x = random.Next(pictureBox1.Width);
                        y = random.Next(pictureBox1.Height);
                    } else if (method == 1)
                    {
                        // Lattice spacing a is chosen so the cells hold about numberOfPoints
                        // sites. For 930×800 and 1000 points: sqrt(744) gives 27, b = (int)(27·sin
                        // 60°) = 23, giving 35 columns and 35 rows.
                        int a = (int)Math.Sqrt(pictureBox1.Width * pictureBox1.Height / numberOfPoints);
                        int b = (int)(a * Math.Sin(Math.PI / 3));
                        int width = pictureBox1.Width / a + 1;
                        int height = pictureBox1.Height / b + 1;
                        int x_ = random.Next(width);
                        int y_ = random.Next(height);
                        x = x_ * a;
                        // Columns are a apart and rows b apart; odd columns are pushed down by
                        // b/2, so neighbouring columns interleave.
                        y = y_ * b + (x_ % 2 == 1 ? b / 2 : 0);
                    } else if (method == 2)
                    {
                        int a = (int)Math.Sqrt(pictureBox1.Width * pictureBox1.Height / numberOfPoints);
                        int b = (int)(a * Math.Sin(Math.PI / 3));
                        int width = pictureBox1.Width / a + 1;
                        int height = pictureBox1.Height / b + 1;
                        int x_ = random.Next(width);
                        int y_ = random.Next(height);
                        // Same lattice as rule 1 with every third row site removed: even columns
                        // keep rows ≡0 or 2 (mod 3), odd columns keep rows ≡0 or 1 (mod 3). A
                        // removed row moves to the next one, wrapping at height, so the remaining
                        // sites form the pattern that GetNextHex_y steps through.
                        if (x_ % 2 == 0 && (y_ + 2) % 3 == 0)
                        {
                            y_ = (y_ + 1) % height;
                        } else if (x_ % 2 == 1 && (y_ + 1) % 3 == 0)
                        {
                            y_ = (y_ + 1) % height;
                        }
                        x = x_ * a;
                        y = y_ * b + (x_ % 2 == 1 ? b / 2 : 0);
                    } else if (method == 3)
                    {
                        // Minimum spacing R is half the lattice spacing. For 930×800 and 100
                        // points: sqrt(744000/400) = sqrt(1860) gives 43.
                        int R = (int)Math.Sqrt(pictureBox1.Width * pictureBox1.Height / (numberOfPoints * 4));
                        // Rejection sampling: uniform candidates are drawn until one is farther
                        // than R from all earlier points.
                        do
                        {
                            x = random.Next(pictureBox1.Width);
                            y = random.Next(pictureBox1.Height);
                        } while (!IsValidPoint(new Point(x, y), R));
                    } else if (method == 4)
                    {
                        // With probability p percent, once any point exists, the new point is
                        // placed in a square of half-side R around a randomly chosen earlier
                        // point; otherwise it is uniform over the canvas.
                        int p = 60;
                        int R = (int)Math.Sqrt(pictureBox1.Width * pictureBox1.Height / numberOfPoints);
                        if (random.Next(0, 100) < p && ppoints.Count != 0)
                        {
                            var randomPoint = ppoints[random.Next(0, ppoints.Count)];
                            x = randomPoint.X + random.Next(-R, R + 1);
                            y = randomPoint.Y + random.Next(-R, R + 1);
                        }
                        else
                        {
                            x = random.Next(pictureBox1.Width);
                            y = random.Next(pictureBox1.Height);
                        }
                    } else if (method == 5)
                    {
                        // A ratio of 0.5 moves the current point halfway to a random vertex each
                        // step, the chaos-game construction of the Sierpinski triangle.
                        double prop = 0.5;
                        // A random triangle is picked for each point, so all three subtriangles
                        // fill in at once, each with its own walker.
                        int ind = random.Next(triangleFractals.Count);
                        var nextPoint = triangleFractals[ind].NextPoint(prop);
                        x = nextPoint.X;
                        y = nextPoint.Y;
                    } else if (method == 6)
                    {
                        // The walk continues from the last stored point; on an empty list it
                        // starts from a random spot on the canvas.
                        Point last = ppoints.Count > 0 ? ppoints.Last() : new Point(random.Next(pictureBox1.Width), random.Next(pictureBox1.Height));
                        do
                        {
                            int dx = random.Next(-pictureBox1.Width, pictureBox1.Width);
                            // dy is chosen so that dx² + dy² is about 400², putting the step on a
                            // circle of radius 400; a random sign picks the upper or lower half.
                            int dy = (int)Math.Sqrt(400 * 400 - Math.Pow(dx, 2));
                            x = last.X + dx;
                            y = last.Y + dy * (random.Next(2) > 0 ? 1 : -1);
                        } while (x <= 0 || x >= pictureBox1.Width || y <= 0 || y >= pictureBox1.Height);
                    } else if (method == 7)
                    {
                        // Difficulty adds rings: 5, 6 or 7 concentric circles.
                        int numberOfradis = 4 + diff;
                        Point circleCenter = new Point(pictureBox1.Width / 2, pictureBox1.Height / 2);
                        int currentRadis = random.Next(numberOfradis) + 1;
                        // Ring k of n has radius (H/2 − 10)/n·k. For H = 800 and n = 5 the step is
                        // 78, so ring 3 has radius 234.
                        int maxR = (pictureBox1.Height / 2 - 10) / numberOfradis * currentRadis;
                        x = random.Next(-maxR, maxR + 1);
                        // x is uniform across the diameter and y comes from the circle equation,
                        // so points crowd toward each ring's left and right edges.
                        y = circleCenter.Y + (int)Math.Sqrt(maxR*maxR - x*x) * (random.Next(2) > 0 ? 1 : -1);
                        x += circleCenter.X;
                    }

                    // Every rule records its point before drawing it; rules 3, 4 and 6 read this
                    // list on the next step.
                    ppoints.Add(new Point(x, y));
                    DrawPoint(x, y, Brushes.Black);
                    pointsDrawn++;
                    // The pause gives the one-by-one animation; the speed slider sets it in
                    // milliseconds.
                    Thread.Sleep(speed);
                }
            });
        }

        /// <summary>
        /// Draws on the screen at once and on the canvas image too; the control repaints from that
        /// image, so points and overlays stay when a dialog disables the form or a window covers it.
        /// </summary>
        private void PaintCanvas(Action<Graphics> draw)
        {
            using (Graphics g = pictureBox1.CreateGraphics())
            {
                draw(g);
            }
            using (Graphics g = Graphics.FromImage(pictureBox1.Image))
            {
                draw(g);
            }
        }

        /// <summary>
        /// Called from the worker thread; Invoke re-enters on the UI thread and waits there, so
        /// points are drawn in order.
        /// </summary>
        private void DrawPoint(int x, int y, Brush brush)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => DrawPoint(x, y, brush)));
                return;
            }
            PaintCanvas(g =>
            {
                // A 10-pixel dot centred on (x, y).
                g.FillEllipse(brush, x - 5, y - 5, 10, 10);
            });
        }

        private void DrawLine(Point pt1, Point pt2)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => DrawLine(pt1, pt2)));
                return;
            }
            PaintCanvas(g =>
            {
                using (Pen pen = new Pen(Color.Green, 2))
                {
                    g.DrawLine(pen, pt1, pt2);
                }
            });
        }

        private void DrawCircle(Point pt, int R)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => DrawCircle(pt, R)));
                return;
            }
            PaintCanvas(g =>
            {
                // The bounding box is offset by R from the centre, so the ellipse is a circle of
                // radius R around pt.
                using (Pen pen = new Pen(Color.Blue, 4))
                {
                    g.DrawEllipse(pen, pt.X - R, pt.Y - R, 2 * R, 2 * R);
                }
            });
        }

        private void DrawTriangle(Point pt1, Point pt2, Point pt3)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => DrawTriangle(pt1, pt2, pt3)));
                return;
            }
            PaintCanvas(g =>
            {
                Point[] trianglePoints = { pt1, pt2, pt3 };
                using (Pen pen = new Pen(Color.Blue, 4))
                {
                    g.DrawPolygon(pen, trianglePoints);
                }
            });
        }

        /// <summary>
        /// Application.Exit ends the message loop for every open form, not just this one.
        /// </summary>
        private void Model_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Returns the next kept row after y in column x for the honeycomb rule. In an even column
        /// 0→2→3→5→6 (rows ≡0 or 2 mod 3); in an odd column 0→1→3→4→6 (rows ≡0 or 1 mod 3).
        /// </summary>
        private int GetNextHex_y(int x,  int y)
        {
            if (x % 2 == 0)
            {
                if (y % 3 == 0) { y += 2;
                } else { y += 1; }
            } else {
                if ((y + 2) % 3 == 0) { y += 2;
                } else { y += 1; }
            }
            return y;
        }


        /// <summary>
        /// Reveals the current rule: draws an overlay on the canvas where there is one, then shows
        /// a message naming the rule.
        /// </summary>
        private async void btnShowMethod_Click(object sender, EventArgs e)
        {
            await StopDrawingAsync();
            // Before the first Generate the lattice and spacing rules take the count Generate
            // would use.
            if (numberOfPoints == 0)
            {
                numberOfPoints = diffToPoints[Tuple.Create(difficulty.SelectedItem.ToString() ?? "1", method)];
            }
            if (method == 0)
            {
                MessageBox.Show("Псевдослучайная генерация точек");
            }
            else if (method == 1)
            {
                pointsDrawn = 0;
                // Uses numberOfPoints from the last Generate, so the overlay spacing matches the
                // points that were placed.
                int a = (int)Math.Sqrt(pictureBox1.Width * pictureBox1.Height / numberOfPoints);
                int b = (int)(a * Math.Sin(Math.PI / 3));
                // One extra column and row beyond the generation grid, so the overlay also covers
                // the right and bottom edges.
                int width = pictureBox1.Width / a + 1 + 1;
                int height = pictureBox1.Height / b + 1 + 1;
                int x, y;
                Point[,] points = new Point[height, width];

                for (int i = 0; i < width; i++)
                {
                    for (int j = 0; j < height; j++)
                    {
                        x = i * a;
                        y = j * b + (i % 2 == 1 ? b / 2 : 0);
                        points[j, i] = new Point(x, y);
                        // The last row of an odd column is shifted past the bottom by b/2, so it
                        // is stored but not drawn.
                        if (i % 2 != 1 || j != height - 1)
                        {
                            DrawPoint(x, y, Brushes.Red);
                        }
                    }
                }
                // Black points are redrawn over the red sites so they stay visible.
                foreach (Point pt in ppoints)
                {
                    DrawPoint(pt.X, pt.Y, Brushes.Black);
                }

                for (int i = 0; i < width - 1; i++)
                {
                    for (int j = 0; j < height; j++)
                    {
                        // Even column: edges go to the lower-right neighbour (j, i+1), the
                        // upper-right neighbour (j−1, i+1) and the site below. The first and last
                        // rows drop the edges that would leave the grid.
                        if (i % 2 == 0)
                        {
                            if (j == 0)
                            {
                                DrawLine(points[j, i], points[j, i + 1]);
                                DrawLine(points[j, i], points[j + 1, i]);
                            }
                            else if (j == height - 1)
                            {
                                DrawLine(points[j, i], points[j - 1, i + 1]);
                            }
                            else
                            {
                                DrawLine(points[j, i], points[j, i + 1]);
                                DrawLine(points[j, i], points[j - 1, i + 1]);
                                DrawLine(points[j, i], points[j + 1, i]);
                            }
                        } else
                        {
                            // Odd column: edges go to (j, i+1), which lies upper-right, and (j+1,
                            // i+1), which lies lower-right. The vertical edge is skipped when it
                            // would end on the undrawn last row.
                            if (j != height - 1)
                            {
                                DrawLine(points[j, i], points[j, i + 1]);
                                DrawLine(points[j, i], points[j + 1, i + 1]);
                                if (j != height - 2)
                                {
                                    DrawLine(points[j, i], points[j + 1, i]);
                                }
                            }
                        }
                    }
                }
                // The column loop stops one short of the end, so the verticals of the last column
                // are drawn here; the edge to an undrawn shifted site is skipped.
                for (int j = 0; j < height - 1; j++)
                {
                    if (width % 2 == 1 || j != height - 2)
                    {
                        DrawLine(points[j, width - 1], points[j + 1, width - 1]);
                    }
                }

                MessageBox.Show("Точки находятся в вершинах равносторонних треугольников");
            }
            else if (method == 2)
            {
                // Resetting the counter lets the next Generate draw a full set again.
                pointsDrawn = 0;
                int a = (int)Math.Sqrt(pictureBox1.Width * pictureBox1.Height / numberOfPoints);
                int b = (int)(a * Math.Sin(Math.PI / 3));
                int width = pictureBox1.Width / a + 1;
                int height = pictureBox1.Height / b + 1;
                int x, y;
                Point[,] points = new Point[height, width];

                for (int i = 0; i < width; i++)
                {
                    // j advances through GetNextHex_y, visiting only the sites the honeycomb rule
                    // can produce.
                    for (int j = 0; j < height;)
                    {
                        x = i * a;
                        y = j * b + (i % 2 == 1 ? b / 2 : 0);
                        points[j, i] = new Point(x, y);
                        if (i % 2 == 1 && j == height - 1) { break; }
                        DrawPoint(x, y, Brushes.Red);
                        j = GetNextHex_y(i, j);
                    }
                }
                foreach (Point pt in ppoints)
                {
                    DrawPoint(pt.X, pt.Y, Brushes.Black);
                }

                // Each kept site links to the next column along the side of a hexagon; the mod-3
                // class of j decides which neighbour and whether a vertical edge follows.
                for (int i = 0; i < width - 1; i++)
                {
                    for (int j = 0; j < height;)
                    {
                        if (i % 2 == 0)
                        {
                            if (j == height - 1 && (j + 1) % 3 == 0)
                            {
                                DrawLine(points[j, i], points[j - 1, i + 1]);
                            } else if (j % 3 == 0)
                            {
                                DrawLine(points[j, i], points[j, i + 1]);
                            } else if ((j+1) % 3 == 0)
                            {
                                DrawLine(points[j, i], points[j - 1, i + 1]);
                                DrawLine(points[j, i], points[j + 1, i]);
                            }
                        }
                        else
                        {
                            if (j % 3 == 0)
                            {
                                DrawLine(points[j, i], points[j, i + 1]);
                                if (j < height - 2)
                                {
                                    DrawLine(points[j, i], points[j + 1, i]);
                                }
                            } else if (j != height - 1)
                            {
                                DrawLine(points[j, i], points[j + 1, i + 1]);
                            }
                        }
                        j = GetNextHex_y(i, j);
                    }
                }
                // Vertical hexagon edges of the last column, again stepping only through kept
                // rows.
                for (int j = 0; j < height - 1;)
                {
                    if (width % 2 == 1 && (j + 1) % 3 == 0)
                    {
                        DrawLine(points[j, width - 1], points[j + 1, width - 1]);
                    } else if (width % 2 == 0 && j % 3 == 0 && j != height - 2)
                    {
                        DrawLine(points[j, width - 1], points[j + 1, width - 1]);
                    }
                    j = GetNextHex_y(width - 1, j);
                }

                MessageBox.Show("Точки находятся в вершинах равносторонних шестиугольников");
            }
            else if (method == 3)
            {
                // Circles of radius half the minimum spacing, sqrt(A/16n) instead of sqrt(A/4n),
                // do not overlap if and only if their centres are more than the spacing apart.
                int R = (int)Math.Sqrt(pictureBox1.Width * pictureBox1.Height / (numberOfPoints * 16));
                foreach (Point pt in ppoints)
                {
                    DrawCircle(pt, R);
                }
                MessageBox.Show("Точки находятся на расстоянии не ближе фиксированного радиуса");
            }
            else if (method == 4)
            {
                MessageBox.Show("'Притяжение': вероятность появления точки выше вблизи другой точки");
            } else if (method == 5)
            {
                // Holds the three outer vertices, the shared top vertex at 3/7 of the width, and
                // the midpoints of every triangle side.
                List<Point> points = new List<Point>
                {
                    new Point(0, 0),
                    new Point(pictureBox1.Width/7 * 3, 0),
                    new Point(0, pictureBox1.Height),
                    new Point(pictureBox1.Width, pictureBox1.Height),
                    new Point(pictureBox1.Width, 0),
                    new Point(pictureBox1.Width/7 * 3 / 2, 0),
                    new Point(0, pictureBox1.Height/2),
                    new Point(pictureBox1.Width/7 * 3 / 2, pictureBox1.Height/2),
                    new Point(pictureBox1.Width/2, pictureBox1.Height),
                    new Point(pictureBox1.Width, pictureBox1.Height/2),
                    new Point(pictureBox1.Width/7 * 5, 0),
                    new Point(pictureBox1.Width/7 * 5, pictureBox1.Height/2),
                };
                DrawTriangle(points[0], points[1], points[2]);
                DrawTriangle(points[1], points[2], points[3]);
                DrawTriangle(points[1], points[3], points[4]);
                // Each inner triangle joins one outer triangle's side midpoints, the first hole of
                // its Sierpinski pattern.
                DrawTriangle(points[5], points[6], points[7]);
                DrawTriangle(points[7], points[8], points[11]);
                DrawTriangle(points[9], points[10], points[11]);
                MessageBox.Show("Фракталы (Треугольники Серпинского)");
            } else if (method == 6)
            {
                // Joins points in placement order to trace the walk; the 50 ms pause makes the
                // path appear segment by segment.
                for (int i = 1; i < ppoints.Count; i++)
                {
                    DrawLine(ppoints[i - 1], ppoints[i]);
                    Thread.Sleep(50);
                }
                MessageBox.Show("Случайное блуждание точки: каждая новая точка расположена на одном и том же расстоянии от предыдущей");
            } else if (method == 7)
            {
                // The ring count is recomputed from the current difficulty, so it matches the
                // points only if the difficulty has not changed since Generate.
                int numberOfradis = 4 + int.Parse(difficulty.SelectedItem.ToString());
                Point circleCenter = new Point(pictureBox1.Width / 2, pictureBox1.Height / 2);
                DrawPoint(circleCenter.X, circleCenter.Y, Brushes.Blue);
                for (int i = 1; i <= numberOfradis; i ++)
                {
                    int R = (pictureBox1.Height / 2 - 10) / numberOfradis * i;
                    DrawCircle(circleCenter, R);
                }
                MessageBox.Show("Точки находятся на концентрических окружностях");
            }
        }

        /// <summary>
        /// Base state for an iterated point: the support vertices, the current point starting at
        /// (0,0), and a separate Random per instance.
        /// </summary>
        private class Fractal
        {
            protected List<Point> suppoints;
            protected Point curpoint;
            protected Random random;

            public Fractal(List<Point> suppoints)
            {
                this.suppoints = suppoints;
                this.curpoint = new Point();
                random = new Random();
            }
        }

        private class TriangleFractal : Fractal
        {
            public TriangleFractal(List<Point> suppoints) : base (suppoints) { }

            /// <summary>
            /// Picks a random support vertex and moves the current point the fraction prop toward
            /// it, then stores the result for the next call. From (0,0) toward (396,0) with prop
            /// 0.5 it returns (198,0); the int casts truncate toward zero.
            /// </summary>
            public Point NextPoint(double prop)
            {
                Point randPoint = suppoints[random.Next(0, suppoints.Count)];
                int dx = (int)((randPoint.X - curpoint.X) * prop);
                int dy = (int)((randPoint.Y - curpoint.Y) * prop);
                Point nextpoint = new Point(curpoint.X + dx, curpoint.Y + dy);
                curpoint = nextpoint;
                return nextpoint;
            }
        }
    }
}
