using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZalriliaUserManage.Tests
{
    /// <summary>
    /// Runs a test body on its own STA thread and reaches the forms' own members.
    /// </summary>
    public static class Ui
    {
        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                // An exception in a form's event would otherwise end the thread's forms silently.
                ThreadExceptionEventHandler onError = (s, e) => { if (error == null) error = e.Exception; };
                Application.ThreadException += onError;
                try { body(); }
                catch (Exception ex) { if (error == null) error = ex; }
                finally { Application.ThreadException -= onError; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            // A loop that never ends fails its test without holding the run open.
            thread.IsBackground = true;
            thread.Start();
            Assert.True(thread.Join(60000), "the UI test did not finish");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>
        /// Pumps messages until the condition holds.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Selects a row the way a click on it does.
        /// </summary>
        public static void SelectRow(DataGridView grid, int row)
        {
            foreach (DataGridViewCell cell in grid.Rows[row].Cells)
            {
                if (cell.Visible)
                {
                    grid.CurrentCell = cell;
                    break;
                }
            }
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null)
                    return m.Invoke(owner, args);
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }
    }

    /// <summary>
    /// Works the modal windows a test's screens open, from inside their loops: message boxes are
    /// answered (their text kept in Messages), and each other dialog is handed to the next step.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        readonly Queue<Func<Form, bool>> _Steps = new Queue<Func<Form, bool>>();
        readonly HashSet<Form> _Seen = new HashSet<Form>();
        readonly System.Windows.Forms.Timer _Timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialogs()
        {
            _Timer.Tick += (s, e) => Tick();
            _Timer.Start();
        }

        /// <summary>
        /// The next dialog of type T that opens is handed to the step.
        /// </summary>
        public void Next<T>(Action<T> step) where T : Form
        {
            _Steps.Enqueue(f =>
            {
                T dialog = f as T;
                if (dialog == null)
                    return false;
                // Run after this tick, so that the step's own message boxes are answered too.
                dialog.BeginInvoke(new Action(() => step(dialog)));
                return true;
            });
        }

        void Tick()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible || _Seen.Contains(f))
                    continue;
                if (f.GetType().FullName.Contains("MessageBox"))
                {
                    _Seen.Add(f);
                    Messages.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f) as string).Where(x => x != null)));
                    bool yesNo = f.Controls.OfType<Button>().Count() > 1;
                    f.DialogResult = yesNo ? Answer : DialogResult.OK;
                    f.Close();
                }
                else if (f.Modal && _Steps.Count > 0)
                {
                    _Seen.Add(f);
                    // A dialog that a list shows again is new work the next time it is shown.
                    f.VisibleChanged += (s, e) => _Seen.Remove(f);
                    if (_Steps.Peek()(f))
                        _Steps.Dequeue();
                }
            }
        }

        public void Dispose()
        {
            _Timer.Dispose();
        }
    }
}
