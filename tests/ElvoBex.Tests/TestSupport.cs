using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Telerik.WinControls.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElvoBex.Tests
{
    /// <summary>
    /// The vineyard API stand-in, started once in this process on the port of the program's own
    /// ApiUrl setting (ElvoBex.exe.config), which the tests then use.
    /// </summary>
    public static class Api
    {
        private static readonly Lazy<string> url = new Lazy<string>(() =>
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            // The program reads its form at BaseDirectory + file name; its own base directory ends
            // with a separator, the test host's does not, so the form is put where it then looks.
            const string form = "Weighmaster Certificate (CA).pdf";
            File.Copy(Path.Combine(directory, form), directory + form, true);
            string setting = XDocument.Load(Path.Combine(directory, "ElvoBex.exe.config")).Descendants("setting")
                .First(s => (string)s.Attribute("name") == "ApiUrl").Element("value").Value;
            Properties.Settings.Default["ApiUrl"] = setting;
            MethodInfo main = Assembly.LoadFrom(Path.Combine(directory, "VineyardApi.exe")).EntryPoint;
            new Thread(() => main.Invoke(null, new object[] { new[] { new Uri(setting).Port.ToString() } })) { IsBackground = true }.Start();
            for (int i = 0; i < 100 && API.databaseFunctions.loadVineyards().Count == 0; i++) Thread.Sleep(100);
            return setting;
        });

        public static string Url { get { return url.Value; } }
    }

    /// <summary>
    /// Runs the tests' forms on one UI thread, as Mono's WinForms wants, and answers their
    /// dialogs as a user would.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private static readonly List<System.Windows.Forms.Timer> waiting = new List<System.Windows.Forms.Timer>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in queue.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs the test's steps on the UI thread against the API stand-in; a dialog not answered by the end is let go.</summary>
        public static void Run(Action steps)
        {
            string api = Api.Url;
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { steps(); }
                    catch (Exception e) { error = e; }
                    finally
                    {
                        waiting.ForEach(t => t.Dispose());
                        waiting.Clear();
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>When a modal form of type T is shown, does this to it.</summary>
        public static void OnDialog<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null) return;
                timer.Stop();
                waiting.Remove(timer);
                answer(form);
            };
            waiting.Add(timer);
            timer.Start();
        }

        /// <summary>Clicks the button with this text on the next dialog shown (a message box, the print dialog).</summary>
        public static void Answer(string button)
        {
            OnDialog<Form>(form => Click(form, button));
        }

        public static bool Unanswered { get { return waiting.Count > 0; } }

        public static void Click(Control root, string text)
        {
            Button button = Controls(root).OfType<Button>().First(b => b.Text.Replace("&", "") == text);
            button.Focus();
            button.PerformClick();
        }

        public static IEnumerable<Control> Controls(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Ticks a check box cell as a click does under Mono: the cell becomes current, and the
        /// grid's content click begins the edit and toggles the box.
        /// </summary>
        public static void Tick(RadGridView grid, GridViewRowInfo row, string column)
        {
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            int index = view.Columns[column].Index;
            view.CurrentCell = view[index, row.Index];
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(index, row.Index) });
        }
    }
}
