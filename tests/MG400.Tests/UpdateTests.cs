/*
 * Runs the update dialog and the news window against a local server. The server is a python3
 * process on port 8750, fed an edited copy of stubs/UpdateServer/data.xml. Check opens UpDateFrom
 * and waits until the status no longer starts with "正在". It then returns the status and the
 * new-version label joined by "|". Each server is killed in a finally block to free the port for
 * the next one, and the last check runs with no server at all.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MG400.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Five levels up from the test output folder, then into stubs/UpdateServer.
        /// </summary>
        private static readonly string Stand = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "UpdateServer"));

        /// <summary>Starts the update server stand-in on the port the UpdateFile settings name, with its data file changed by edit.</summary>
        private static Process Server(Func<string, string> edit)
        {
            // The edited data is written beside Root and rewritten on every start.
            string data = ProgramHost.Root + "-server.xml";
            File.WriteAllText(data, edit(File.ReadAllText(Path.Combine(Stand, "data.xml"))));
            Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Stand, "server.py") + "\" 8750 \"" + data + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the server prints its first line, so no request is sent before it has
            // started.
            server.StandardOutput.ReadLine();
            return server;
        }

        private static string Check(ProgramHost host)
        {
            UpDateFrom dialog = host.Ui(() => { UpDateFrom f = new UpDateFrom(); f.Show(); return f; });
            Label status = dialog.Get<Label>("lblStatus");
            // On timeout, the error reports the status text, the dialog's visibility and whether
            // checkWorker is still busy.
            try { ProgramHost.WaitFor(() => !host.Ui(() => status.Text).StartsWith("正在")); } catch (TimeoutException) { throw new Exception("status: " + host.Ui(() => status.Text) + " visible " + host.Ui(() => dialog.Visible) + " busy " + host.Ui(() => dialog.Get<System.ComponentModel.BackgroundWorker>("checkWorker").IsBusy)); }
            string text = host.Ui(() => status.Text + "|" + dialog.Get<Label>("lblNewVersion").Text);
            host.Ui(() => dialog.Close());
            return text;
        }

        [Fact]
        public void TheUpdateDialogTellsNewerLatestOrCannotCheck()
        {
            using (ProgramHost host = new ProgramHost(plugged: false))
            {
                Process server = Server(d => d);
                try
                {
                    // With unchanged data, the server offers 1.2.0, which the dialog reports as
                    // newer.
                    Assert.Equal("发现新版本！|最新版本：1.2.0", Check(host));
                }
                finally
                {
                    server.Kill();
                }
                // Lowering the served version to 0.9.0 must give the up-to-date message.
                server = Server(d => d.Replace("version=\"1.2.0\"", "version=\"0.9.0\""));
                try
                {
                    Assert.StartsWith("当前已是最新版本。", Check(host));
                }
                finally
                {
                    server.Kill();
                }
                // The server has been killed, so the dialog must report that it cannot check.
                Assert.StartsWith("无法", Check(host));
            }
        }

        [Fact]
        public void ANewNewsItemOpensItsWindowOnce()
        {
            // The server is started before any host, since the news item is looked up while the
            // host starts.
            Process server = Server(d => d);
            {
                try
                {
                    using (ProgramHost host = new ProgramHost(plugged: false))
                    {
                        // Passes once a TaskForm with the release title is open.
                        ProgramHost.WaitFor(() => host.Ui(() => Application.OpenForms.OfType<TaskForm>().Any(f => f.taskEntity.title == "驱动 1.2.0 已发布")));
                    }
                    using (ProgramHost host = new ProgramHost(plugged: false, fresh: false))
                    {
                        // An absent window cannot be polled for, so a fixed three-second wait is
                        // used instead.
                        Thread.Sleep(3000);
                        // A second host with fresh false must not reopen the item already shown.
                        Assert.False(host.Ui(() => Application.OpenForms.OfType<TaskForm>().Any()));
                    }
                }
                finally
                {
                    server.Kill();
                }
            }
        }
    }
}
