using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MBSEMINI;

namespace MBSEMINI.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread, as the program runs on its main thread.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                // A fault inside a message handler fails the test instead of opening a dialog.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (Action a in queue.GetConsumingEnumerable()) a();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            queue.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Runs the message loop until the condition holds (or the time is up), and says which.
        /// </summary>
        public static bool Until(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        public static void Pump(int milliseconds = 100)
        {
            Until(() => false, milliseconds);
        }
    }

    /// <summary>
    /// The main window as the program builds it, its controls and private members reached by name,
    /// and the answers to the message boxes and dialogs it opens.
    /// </summary>
    public sealed class App : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public readonly MBSEmini Form;
        /// <summary>Texts of the message boxes answered so far.</summary>
        public readonly List<string> Messages = new List<string>();
        private readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();

        public App()
        {
            Form = new MBSEmini();
            Form.Show();
            answerer.Interval = 50;
            answerer.Tick += Answer;
            answerer.Start();
            Ui.Pump(300);
        }

        public T C<T>(string name)
        {
            return (T)typeof(MBSEmini).GetField(name, Any).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(MBSEmini).GetMethod(method, Any).Invoke(Form, args);
        }

        /// <summary>Clicks a button as a user does: its tab pages are chosen first (a hidden button does not click).</summary>
        public void Click(string button)
        {
            for (Control c = C<Control>(button); c != null; c = c.Parent)
                if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            C<Button>(button).PerformClick();
            Ui.Pump(50);
        }

        /// <summary>The next message box is answered with this button.</summary>
        public void AnswerMessage(DialogResult result)
        {
            answers.Enqueue(form =>
            {
                Type type = form.GetType();
                if (type.Name != "MessageBoxForm") return false;
                Messages.Add((string)type.GetField("msgbox_text", Any).GetValue(form));
                foreach (Button b in (Button[])type.GetField("buttons", Any).GetValue(form))
                    // Mono's Yes button has no DialogResult: it is found by its text.
                    if (b != null && (b.DialogResult == result || b.Text == result.ToString())) { b.PerformClick(); return true; }
                throw new InvalidOperationException("no " + result + " button");
            });
        }

        /// <summary>The next open or save dialog is answered with this path (null: cancelled).</summary>
        public void AnswerFile(string path)
        {
            answers.Enqueue(form =>
            {
                object owner = form.GetType().GetField("owner", Any)?.GetValue(form);
                if (!(owner is FileDialog)) return false;
                if (path == null) { Field<Button>(owner, "cancelButton").PerformClick(); return true; }
                Field<ComboBox>(owner, "fileNameComboBox").Text = path;
                Field<Button>(owner, "openSaveButton").PerformClick();
                return true;
            });
        }

        /// <summary>The next other window (such as the generator) is handled by this action.</summary>
        public void AnswerWindow(string typeName, Action<Form> answer)
        {
            answers.Enqueue(form =>
            {
                if (form.GetType().Name != typeName) return false;
                answer(form);
                return true;
            });
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public bool Answered { get { return answers.Count == 0; } }

        /// <summary>
        /// Answers the next window that a test waits for; a modal window nobody waits for is noted
        /// in Messages and closed, so it fails the test instead of hanging the run.
        /// </summary>
        private void Answer(object sender, EventArgs e)
        {
            foreach (Form open in ToList(Application.OpenForms))
            {
                if (open == Form || !open.Visible) continue;
                if (answers.Count > 0)
                {
                    if (answers.Peek()(open)) { answers.Dequeue(); return; }
                }
                else if (open.Modal)
                {
                    Messages.Add("unexpected " + (open.GetType().Name == "MessageBoxForm" ? Field<string>(open, "msgbox_text") : open.Text));
                    open.Close();
                }
            }
        }

        private static List<Form> ToList(FormCollection forms)
        {
            List<Form> list = new List<Form>();
            foreach (Form f in forms) list.Add(f);
            return list;
        }

        public void Dispose()
        {
            answerer.Stop();
            Form.Close();
            Ui.Pump(50);
            Form.Dispose();
        }
    }
}
