using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SWCharGen.Tests
{
    /// <summary>
    /// What all tests share: settings under a temporary folder, the sample data folder beside
    /// SWCharGenLib.dll as core data with a fresh user data folder per test, and a way to answer
    /// the modal dialogs that the programs' entry methods show.
    /// </summary>
    static class TestEnv
    {
        public static readonly string Root = Setup();

        static string Setup()
        {
            string root = Path.Combine(Path.GetTempPath(), "SWCharGenTests_" + Guid.NewGuid().ToString("N"));
            // The settings file lives under ApplicationData (XDG_CONFIG_HOME under Mono): point it
            // into the temporary folder before MySettings loads, so the user's settings stay untouched.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(root, "config"));
            // Mono's file dialogs open on the desktop folder and refuse any name while it is missing.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Directory.CreateDirectory(Path.Combine(root, "desktop")).FullName);
            AppDomain.CurrentDomain.DomainUnload += (s, e) => { try { Directory.Delete(root, true); } catch { } };
            return root;
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// The user data folder of the tests that store adversaries, characters, encounters,
        /// groups, vehicles or reports. The item cache keeps one database a process, made in the
        /// first data folder it meets, as a program run uses one folder; the stored items must
        /// therefore stay in one folder too.
        /// </summary>
        public static readonly string Shared = NewFolder();

        /// <summary>
        /// Core data merged with the custom data of the user data folder: a new, empty one, or
        /// the shared one, which then is the current folder, as the GM tools make it.
        /// </summary>
        public static CharData Load(bool shared = false)
        {
            MySettings.DataFolderPath = shared ? Shared : NewFolder();
            if (shared)
                Directory.SetCurrentDirectory(Shared);
            CharData data = new CharData();
            DescriptionProcessing.myData = data;
            return data;
        }

        /// <summary>
        /// Stops the item lists that obj is or holds from watching their folder, as the end of the
        /// program does: in one test process the lists of earlier tests would otherwise go on
        /// re-reading, on their watcher threads, each file a later test writes.
        /// </summary>
        public static void StopWatching(object obj)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(CacheList<,>))
                    ((FileSystemWatcher)t.GetField("watcher", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj)).EnableRaisingEvents = false;
            }
            foreach (FieldInfo f in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                object value = f.GetValue(obj);
                if (value != null && value != obj && value.GetType().Name.EndsWith("Loader"))
                    StopWatching(value);
            }
        }

        /// <summary>A control of the form (or control) by its designer name.</summary>
        public static T Get<T>(this Control parent, string name) where T : Control
        {
            // A control of the form itself before one of the same name inside a user control.
            return (T)(parent.Controls.Find(name, false).FirstOrDefault() ?? parent.Controls.Find(name, true).First());
        }

        public static void Press(this Control parent, string name)
        {
            ((IButtonControl)parent.Get<Control>(name)).PerformClick();
        }

        /// <summary>A private member of the program's code, where no public way reaches it.</summary>
        public static object Call(object obj, string method, params object[] args)
        {
            return obj.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }

        public static T Field<T>(object obj, string field)
        {
            return (T)obj.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        public static void SetField(object obj, string field, object value)
        {
            obj.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(obj, value);
        }

        /// <summary>
        /// Runs show, and when the first new form of type T that it opens is on screen, hands it to
        /// answer (which fills it in and clicks a button, or closes it). Answers may nest for the
        /// dialogs a dialog opens. Forms still open after 60 s are closed and the test fails.
        /// With times, that many forms of type T opened one after another are answered.
        /// </summary>
        public static R Answer<T, R>(Func<R> show, Action<T> answer, int times = 1) where T : Form
        {
            return Drive(show, f => f is T, f => answer((T)f), typeof(T).Name, times);
        }

        public static void Answer<T>(Action show, Action<T> answer, int times = 1) where T : Form
        {
            Answer<T, bool>(() => { show(); return true; }, answer, times);
        }

        /// <summary>Answers the message box (or times boxes) that show opens with result; gives the last caption.</summary>
        public static string Reply(Action show, DialogResult result, int times = 1)
        {
            string caption = null;
            Drive(() => { show(); return true; }, f => f.GetType().Name == "MessageBoxForm",
                f => { caption = f.Text; f.DialogResult = result; }, "message box", times);
            return caption;
        }

        /// <summary>Enters path in the file dialog that show opens, and accepts it.</summary>
        public static void ChooseFile(Action show, string path)
        {
            Drive(() => { show(); return true; }, f => f.GetType().Name == "DialogForm", f =>
            {
                // Mono lists the folder on a worker thread that fails if the dialog closes first.
                for (DateTime end = DateTime.Now.AddSeconds(0.5); DateTime.Now < end; )
                    Application.DoEvents();
                All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.AcceptButton.PerformClick();
            }, "file dialog");
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control cc in All(c))
                    yield return cc;
            }
        }

        static R Drive<R>(Func<R> show, Func<Form, bool> match, Action<Form> answer, string what, int times = 1)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception error = null;
            Form seen = null;
            bool answered = false;
            DateTime end = DateTime.Now.AddSeconds(60);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (answered)
                {
                    var opened = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).Reverse().ToList();
                    if (DateTime.Now > end && opened.Count > 0)
                    {
                        error = error ?? new TimeoutException(what + " left open: " + string.Join(", ", opened.Select(f => f.Text)));
                        opened.ForEach(f => f.Close());
                    }
                    return;
                }
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !before.Contains(f) && match(f));
                // The form is answered on the tick after it shows, once its Shown work is done,
                // and outside this handler, so that the timer still watches what the answer opens.
                if (form == null || form != seen)
                {
                    seen = form;
                    return;
                }
                answered = --times == 0;
                if (!answered)
                    before.Add(form);
                form.BeginInvoke((Action)(() =>
                {
                    try { answer(form); }
                    catch (Exception ex) { error = ex; form.Close(); }
                }));
            };
            timer.Start();
            R ret;
            try { ret = show(); }
            finally { timer.Dispose(); }
            if (error != null)
                throw new Exception("answering " + what, error);
            Assert.True(answered, what + " did not open");
            return ret;
        }
    }
}
