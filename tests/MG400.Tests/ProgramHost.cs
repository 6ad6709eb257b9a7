using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyUSB;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("MG400.Tests.TestFolders", "MG400.Tests")]

namespace MG400.Tests
{
    /// <summary>
    /// Lays the tests' own user folder and data before any test class runs, so nothing reaches
    /// DeviceInfo (whose user paths are fixed when it is first touched) before them.
    /// </summary>
    public class TestFolders : XunitTestFramework
    {
        public TestFolders(IMessageSink sink) : base(sink)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ProgramHost).TypeHandle);
        }
    }

    /// <summary>
    /// Starts the program as Program.Main joins it (InitFile, LoadLinkList, MainForm) on a UI thread
    /// of its own, with a fresh user folder and a fresh stand-in keyboard, and answers its message
    /// boxes and file dialogs.
    /// </summary>
    public class ProgramHost : IDisposable
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "mg400-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
        public MainForm Form;
        public DialogResult Answer = DialogResult.OK;
        public string FileName;
        /// <summary>What the test does with another dialog once it is open (called once).</summary>
        public Action<Form> OnDialog;

        static ProgramHost()
        {
            // Mono keeps a connection slot for each refused request to the update server, and every
            // start of the program makes two while no server runs: room for all the tests' starts.
            System.Net.ServicePointManager.DefaultConnectionLimit = 1000;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            Environment.SetEnvironmentVariable("STANDIN_KEYBOARD_STATE", Path.Combine(Root, "state.txt"));
            Environment.SetEnvironmentVariable("STANDIN_KEYBOARD_RECORD", Path.Combine(Root, "reports.log"));
            // The program reads DataFile beside its start path, which under the test host is the
            // host's folder: lay the built DataFile there.
            string data = Path.Combine(Application.StartupPath, "DataFile");
            if (Directory.Exists(data))
            {
                Directory.Delete(data, true);
            }
            string built = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataFile");
            foreach (string file in Directory.GetFiles(built, "*", SearchOption.AllDirectories))
            {
                string target = data + file.Substring(built.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
        }

        public static string Profile { get { return DeviceInfo.ProfilePath + "\\" + DeviceInfo.UsingProfile; } }

        public static string[] Reports { get { return Text(Path.Combine(Root, "reports.log")).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries); } }

        /// <summary>
        /// Reads a file that the program or the stand-in keyboard may be writing at that moment:
        /// Mono keeps share modes, and File.ReadAllText would make their write fail.
        /// </summary>
        public static string Text(string path)
        {
            using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }

        public ProgramHost(bool plugged = true, string mode = null, bool fresh = true)
        {
            if (fresh && Directory.Exists(Root))
            {
                Directory.Delete(Root, true);
            }
            Environment.SetEnvironmentVariable("STANDIN_KEYBOARD_UNPLUGGED", plugged ? null : "1");
            Environment.SetEnvironmentVariable("STANDIN_KEYBOARD_MODE", mode);
            StandInKeyboard.Unplug();
            current = this;
            ManualResetEvent shown = new ManualResetEvent(false);
            Keeper.Invoke((Action)(() =>
            {
                DeviceInfo.LinkList.Clear();
                DeviceInfo.InitFile();
                DeviceInfo.LoadLinkList();
                Form = new MainForm();
                Form.Shown += (s, e) => shown.Set();
                Form.Show();
            }));
            shown.WaitOne(20000);
            if (plugged)
            {
                WaitFor(() => Form.keyBoardPage.Get<Label>("labFW").Text.Length > 4 && File.Exists(Profile));
            }
        }

        private static ProgramHost current;
        /// <summary>An exception the program's UI thread met, which the tests report.</summary>
        public static Exception UiFailure;
        private static Form keeper;

        /// <summary>
        /// One UI thread for every start in the test run, as the program has one: Mono's WinForms
        /// posts its completions to the first UI thread it met.
        /// </summary>
        public static Form Keeper
        {
            get
            {
                if (keeper == null)
                {
                    ManualResetEvent ready = new ManualResetEvent(false);
                    Thread ui = new Thread(() =>
                    {
                        Application.ThreadException += (s, e) => UiFailure = e.Exception;
                        keeper = new Form();
                        keeper.CreateControl();
                        IntPtr handle = keeper.Handle;
                        System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
                        answer.Tick += (s, e) => { if (current != null) current.AnswerDialogs(); };
                        answer.Start();
                        ready.Set();
                        Application.Run();
                    });
                    ui.SetApartmentState(ApartmentState.STA);
                    ui.IsBackground = true;
                    ui.Start();
                    ready.WaitOne();
                }
                return keeper;
            }
        }

        /// <summary>Clicks OK (or Answer) on the program's message boxes, and types FileName into a file dialog.</summary>
        private void AnswerDialogs()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (open is Common.Msgtitle)
                {
                    open.DialogResult = Answer;
                }
                else if (open.GetType().Name == "DialogForm" && FileName != null)
                {
                    Control box = All(open).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    box.Text = FileName;
                    FileName = null;
                    All(open).OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
                }
                else if (open.Modal && OnDialog != null)
                {
                    Action<Form> act = OnDialog;
                    OnDialog = null;
                    act(open);
                }
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Ui(Action a)
        {
            Form.Invoke(a);
        }

        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Safe(condition))
            {
                if (UiFailure != null) throw new Exception("the UI thread failed", UiFailure);
                if (DateTime.Now > end) throw new TimeoutException("condition not met");
                Thread.Sleep(50);
            }
        }

        private static bool Safe(Func<bool> condition)
        {
            try { return condition(); } catch (Exception) { return false; }
        }

        public void Dispose()
        {
            Keeper.Invoke((Action)(() =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != keeper).ToArray())
                {
                    open.Close();
                }
            }));
        }
    }

    public static class ControlExtensions
    {
        /// <summary>Whether the page's DrawUsing ("already set") marker paints on this key.</summary>
        public static bool Marked(this Control key)
        {
            FieldInfo field = typeof(Control).GetField("PaintEvent", BindingFlags.Static | BindingFlags.NonPublic) ?? typeof(Control).GetField("EventPaint", BindingFlags.Static | BindingFlags.NonPublic);
            System.ComponentModel.EventHandlerList events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(key);
            Delegate paint = events[field.GetValue(null)];
            return paint != null && paint.GetInvocationList().Any(d => d.Method.Name == "DrawUsing");
        }

        public static T Get<T>(this object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Raises a control's event the way a user's action does.</summary>
        public static void Raise(this Control control, string onMethod, EventArgs e)
        {
            control.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>Clicks the middle of the control with the real mouse (xdotool on the X display).</summary>
        public static void RealClick(this Control control)
        {
            System.Drawing.Point p = (System.Drawing.Point)control.Invoke((Func<System.Drawing.Point>)(() => control.PointToScreen(new System.Drawing.Point(control.Width / 2, control.Height / 2))));
            System.Diagnostics.Process.Start("xdotool", "mousemove " + p.X + " " + p.Y + " click 1").WaitForExit();
        }

        public static void UserClick(this Control control)
        {
            control.Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            control.Raise("OnClick", EventArgs.Empty);
            control.Raise("OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            control.Raise("OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }
    }
}
