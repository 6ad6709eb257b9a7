/*
 * Shows a borderless, round-cornered upgrade dialog. On load it reads the local driver info
 * through MyUpdateCommon and shows the version from driverInfroList[2]. It then starts checkWorker
 * so the server query runs off the UI thread. The worker turns CheckNewSoftVersion's answer and
 * ServerDriver into a CheckResult, and the completion handler passes it to ShowResult, the only
 * place the labels, memo and download link are filled. _updateCommon is shared by all three steps,
 * and ShowResult reads ServerDriver for NewVersion and Latest, so those results only make sense
 * after the worker's query.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MG400
{
    /// <summary>
    /// 驱动升级窗口：显示本地版本，向升级服务器查询新版本
    /// (ShowDialog from the keyboard page and the no-device page)
    /// </summary>
    public partial class UpDateFrom : Form
    {
        /// <summary>
        /// 查询结果
        /// </summary>
        private enum CheckResult
        {
            NewVersion,     //服务器上有更新的版本
            Latest,         //已是最新版本
            NotReachable    //无法连接服务器 / 服务器回复无法解析
        }

        /// <summary>
        /// Radius in pixels used for both ellipse axes passed to CreateRoundRectRgn.
        /// </summary>
        private const int CornerRadius = 12;

        private readonly MyUpdateCommon _updateCommon = new MyUpdateCommon();
        /// <summary>
        /// Download address from the last NewVersion result; it stays empty until then, and
        /// linkDown_LinkClicked does nothing while it is empty.
        /// </summary>
        private string _downUrl = string.Empty;

        public UpDateFrom()
        {
            InitializeComponent();
        }

        private void UpDateFrom_Load(object sender, EventArgs e)
        {
            SetRoundCorner();

            //本地驱动信息：driverInfroList = { URL, DriverName, DriverVersion, IsHit }
            string localInfro = string.Empty;
            try
            {
                // A failure here is only logged. An empty string or a short list is then treated
                // as an unknown version.
                localInfro = _updateCommon.LoadNowDriverInfro();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("UpdateInfro.xml: " + ex.Message);
            }
            // Index 2 of driverInfroList is read next, so fewer than three entries counts as
            // unreadable. In that case the server check is skipped entirely, and the message
            // replaces ShowResult's default failure text.
            if (string.IsNullOrEmpty(localInfro) || _updateCommon.driverInfroList.Count < 3)
            {
                lblNowVersion.Text = "当前版本：未知";
                ShowResult(CheckResult.NotReachable, "无法读取本地版本信息，不能检查更新。");
                return;
            }
            lblNowVersion.Text = "当前版本：" + _updateCommon.driverInfroList[2];

            // RunWorkerAsync runs once per load; a BackgroundWorker throws
            // InvalidOperationException if it is started again while busy.
            lblStatus.Text = "正在检查更新，请稍候……";
            //联网查询放到后台线程，避免界面卡住（CheckUrlIsExists 最多等 5 秒）
            checkWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 圆角窗口
        /// </summary>
        private void SetRoundCorner()
        {
            try
            {
                // The region is built from Width and Height once at load, so a later resize keeps
                // the old corner shape. Passing true asks Windows to redraw the window.
                MyUpdateCommon.SetWindowRgn(this.Handle, MyUpdateCommon.CreateRoundRectRgn(0, 0, this.Width, this.Height, CornerRadius, CornerRadius), true);
            }
            catch (DllNotFoundException)
            {
                //Mono 等非 Windows 环境没有 gdi32/user32，圆角只是外观，直接用方角
            }
            catch (EntryPointNotFoundException)
            {
                //Mono 把 gdi32 映射到 libgdiplus，里面没有 CreateRoundRectRgn；同上，只是外观
            }
        }

        private void checkWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // There are three outcomes. True means a newer version exists. False with no
                // server version string means no usable reply came back. False with a version
                // string means the local version is current.
                if (_updateCommon.CheckNewSoftVersion())
                {
                    e.Result = CheckResult.NewVersion;
                }
                else if (_updateCommon.ServerDriver == null || string.IsNullOrEmpty(_updateCommon.ServerDriver.driver_version))
                {
                    //返回 false 且没有拿到服务器版本号：服务器没有连上（或没有回复）
                    e.Result = CheckResult.NotReachable;
                }
                else
                {
                    e.Result = CheckResult.Latest;
                }
            }
            catch (Exception ex)
            {
                //网络错误、服务器回复格式不对等
                System.Diagnostics.Debug.WriteLine("CheckNewSoftVersion: " + ex.Message);
                // Every exception becomes NotReachable here, so RunWorkerCompleted normally sees
                // no e.Error from this method.
                e.Result = CheckResult.NotReachable;
            }
        }

        private void checkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker can finish after the dialog was closed; setting labels on a disposed form
            // would throw, so the result is dropped.
            if (this.IsDisposed)
                return;
            CheckResult result = CheckResult.NotReachable;
            // Falls back to NotReachable if DoWork failed or left anything other than a
            // CheckResult in e.Result.
            if (e.Error == null && e.Result is CheckResult)
                result = (CheckResult)e.Result;
            // A null message selects ShowResult's generic failure text.
            ShowResult(result, null);
        }

        /// <summary>
        /// 按查询结果刷新界面
        /// </summary>
        private void ShowResult(CheckResult result, string message)
        {
            Common.DriverEntity server = _updateCommon.ServerDriver;
            switch (result)
            {
                case CheckResult.NewVersion:
                    lblStatus.Text = "发现新版本！";
                    lblStatus.ForeColor = Color.FromArgb(255, 170, 0);
                    lblNewVersion.Text = "最新版本：" + server.driver_version;
                    lblNewVersion.Visible = true;
                    lblMemoTitle.Visible = true;
                    txtMemo.Text = TaskFormHelper.NormalizeLines(server.driver_Memo);
                    txtMemo.Visible = true;
                    // A null down_Url becomes empty, so the link shows a placeholder and is
                    // disabled instead of pointing nowhere.
                    _downUrl = server.down_Url ?? string.Empty;
                    linkDown.Text = string.IsNullOrEmpty(_downUrl) ? "（服务器未提供下载地址）" : _downUrl;
                    linkDown.Enabled = !string.IsNullOrEmpty(_downUrl);
                    lblDownTitle.Visible = true;
                    linkDown.Visible = true;
                    break;
                case CheckResult.Latest:
                    lblStatus.Text = "当前已是最新版本。";
                    lblStatus.ForeColor = Color.FromArgb(120, 220, 120);
                    lblNewVersion.Text = "服务器版本：" + server.driver_version;
                    lblNewVersion.Visible = true;
                    break;
                // Covers NotReachable; the message passed by the load path, when given, wins over
                // the generic text.
                default:
                    lblStatus.Text = message ?? "无法从升级服务器获取版本信息，暂时不能检查更新。";
                    lblStatus.ForeColor = Color.FromArgb(255, 110, 110);
                    break;
            }
        }

        private void linkDown_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (string.IsNullOrEmpty(_downUrl))
                return;
            try
            {
                // Process.Start with a URL asks the shell for the default handler. If that fails,
                // the address is shown so the user can copy it.
                System.Diagnostics.Process.Start(_downUrl);
                // Marked as visited only after the start call returned without an exception.
                linkDown.LinkVisited = true;
            }
            catch (Exception ex)
            {
                //没有默认浏览器等
                MessageBox.Show(this, "无法打开下载地址，请手动复制到浏览器：\r\n" + _downUrl + "\r\n\r\n" + ex.Message,
                    "驱动升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 拖动标题移动窗口（无边框窗体）
        /// </summary>
        private void Title_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a left-button press starts the drag that MoveForm performs on this window
                // handle.
                _updateCommon.MoveForm(this.Handle);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
