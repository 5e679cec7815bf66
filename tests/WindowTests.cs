/*
 * Drives the window through its named controls, the way a user would. One test starts the
 * program's entry point and closes the window from an idle handler. The other two build the form
 * directly, then read its cities and route fields and its controls. The asynchronous run is waited
 * on by pumping messages until Start is enabled again.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono keeps one message loop per thread; the window tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ACO.Tests
{
    /// <summary>
    /// The window's jobs, driven through its controls as a user would.
    /// </summary>
    public class WindowTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search includes nested controls; a name with no match fails here with an index
            // error.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void MainShowsTheWindow()
        {
            bool shown = false;
            EventHandler close = (sender, e) =>
            {
                // Idle fires only while a message loop runs, so by then the entry point's window
                // exists; closing it is what lets Invoke below return.
                if (Application.OpenForms.Count > 0)
                {
                    Form form = Application.OpenForms[0];
                    shown = form is ACOForm && form.Visible;
                    form.Close();
                }
            };
            Application.Idle += close;
            try
            {
                // The null arguments fit only an entry point that takes no parameters.
                typeof(ACOForm).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                // Removed in finally so a failed run leaves no handler to close windows in later
                // tests.
                Application.Idle -= close;
            }
            Assert.True(shown);
        }

        [Fact]
        public void GenerateKeepsDistinctCitiesInsideTheMapAndEnablesStart()
        {
            using (ACOForm form = new ACOForm())
            {
                form.Show();
                Find<NumericUpDown>(form, "numericUpDownCountOfCity").Value = 30;
                Find<NumericUpDown>(form, "numericUpDownMaxX").Value = 50;
                Find<NumericUpDown>(form, "numericUpDownMaxY").Value = 20;
                Find<Button>(form, "buttonGenerate").PerformClick();

                Assert.Equal(30, form.cities.Select(c => c.Name).Distinct().Count());
                // Coordinates must lie in the half-open ranges [0,50) and [0,20) that the map
                // scaling assumes.
                Assert.All(form.cities, c => Assert.True(c.X >= 0 && c.X < 50 && c.Y >= 0 && c.Y < 20));
                Assert.True(Find<Button>(form, "buttonStart").Enabled);
            }
        }

        [Fact]
        public void StartRunsTheColonyAndShowsItsReports()
        {
            using (ACOForm form = new ACOForm())
            {
                form.Show();
                Find<NumericUpDown>(form, "numericUpDownCountOfCity").Value = 6;
                Find<NumericUpDown>(form, "numericUpDownIterations").Value = 20;
                Find<Button>(form, "buttonGenerate").PerformClick();
                Button start = Find<Button>(form, "buttonStart");
                start.PerformClick();
                // RunWorkerCompleted re-enables Start through the message queue, so messages are
                // pumped here; the 30-second deadline keeps a stalled run from hanging the test.
                DateTime deadline = DateTime.Now.AddSeconds(30);
                while (!start.Enabled && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }

                string[] log = Find<ListBox>(form, "listBoxLog").Items.Cast<string>().ToArray();
                // Ten ants is the control's default value, since this test never sets it.
                Assert.StartsWith("Uruchomienie algorytmu. Parmetry : l.iter=20 l.mrówek=10", log[0]);
                Assert.Contains(log, m => m.Contains("Znaleziono lepsze rozwiązanie. Dł. drogi="));
                Assert.Contains(log, m => m.StartsWith("Kolejność odwiedzania miast : "));
                // The route repeats its first city at the end, so skipping one entry leaves each
                // of the six cities once.
                Assert.Equal(form.cities.Select(c => c.Name).OrderBy(n => n), form.route.Skip(1).Select(c => c.Name).OrderBy(n => n));
                // Six cities plus the return make seven entries, so the last index is 6.
                Assert.Equal(form.route[0].Name, form.route[6].Name);
                Assert.Equal(100, Find<ProgressBar>(form, "progressBar1").Value);
            }
        }
    }
}
