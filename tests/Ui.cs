using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CheckViewer.Tests
{
    // Drives the program's windows the way a user would, from a timer on the windows' own thread, so
    // that no test waits on a click.
    static class Ui
    {
        // Sets values under the program's registry key; null deletes one.
        public static void Registry(params string[] namesAndValues)
        {
            using (RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\CydaRo\CheckViewer\"))
                for (int i = 0; i < namesAndValues.Length; i += 2)
                    if (namesAndValues[i + 1] == null)
                        key.DeleteValue(namesAndValues[i], false);
                    else
                        key.SetValue(namesAndValues[i], namesAndValues[i + 1]);
        }

        public static string Registry(string name)
        {
            using (RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\CydaRo\CheckViewer\"))
                return key.GetValue(name) as string;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] arguments)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, arguments);
        }

        // Runs start on a thread of its own; every 50 ms the next step looks for what it waits on and,
        // once that shows, gives the action to run on it. Each step has a timer of its own, started
        // before the action runs: a timer does not tick again while its own Tick is still running,
        // as it is when the action opens a modal window.
        public static void Run(Action start, params Func<Action>[] steps)
        {
            int next = 0;
            Exception error = null;
            Action schedule = null;
            schedule = () =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    try
                    {
                        Action act = error == null ? steps[next]() : null;
                        if (act == null)
                            return;
                        timer.Dispose();
                        if (++next < steps.Length)
                            schedule();
                        act();
                    }
                    catch (Exception e)
                    {
                        error = e is TargetInvocationException ? e.InnerException : e;
                        Application.Exit();
                    }
                };
                timer.Start();
            };
            Thread thread = new Thread(() =>
            {
                if (steps.Length > 0)
                    schedule();
                try
                {
                    start();
                }
                catch (Exception e)
                {
                    error = error ?? e;
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the windows did not close; steps begun: " + next);
            if (error != null)
                throw new Exception("a step failed after " + next + " had begun", error);
            Assert.Equal(steps.Length, next);
        }

        // A step that acts on the open window of type T once it shows.
        public static Func<Action> On<T>(Action<T> act) where T : Form
        {
            return () =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                return form == null ? null : (Action)(() => act(form));
            };
        }

        // A step that reads the text of the message box that shows, then closes it.
        public static Func<Action> Message(Action<string> seen)
        {
            return () =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                return box == null ? null : (Action)(() =>
                {
                    seen((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                });
            };
        }

        // Runs a MainForm as the program does, behind the licence: the test itself accepts the login
        // window. act works on the main window; then the remaining steps run, and the windows are closed.
        public static void Behind(Action<MainForm> act, params Func<Action>[] steps)
        {
            Registry("Username", "checkviewer", "Password", "checkviewer");
            MainForm main = new MainForm();
            List<Func<Action>> all = new List<Func<Action>> { On<DatabaseConfig>(f => f.DialogResult = DialogResult.OK), On<MainForm>(act) };
            all.AddRange(steps);
            // A window that no step expected (a message box on a failed query) is closed first, so that a run
            // that went wrong ends too; the main window is closed on a later tick, outside that window's loop.
            all.Add(() => () => Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm)).ToList().ForEach(f => f.Close()));
            all.Add(On<MainForm>(f => f.Close()));
            Run(() => Application.Run(main), all.ToArray());
        }

        // The rows of one of the main window's grids, each cell as text.
        public static List<string[]> Rows(MainForm main, string grid)
        {
            return Field<DataGridView>(main, grid).Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)).ToArray()).ToList();
        }
    }
}
