/*
 * Borderless main window that hosts exactly one page, chosen once at construction by whether the
 * HID keyboard is found, plus a tray icon whose menu can restore the window or exit. On load it
 * hands its window handle to that page and records its position in DeviceInfo, updating it on
 * every move. Once shown, it initialises the keyboard page and starts a background server check.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MG400.主界面;

namespace MG400
{
    /// <summary>
    /// 无边框主窗体：找到键盘时放键盘页，找不到时放“没有设备”页；托盘图标让隐藏的窗体重新显示
    /// </summary>
    public class MainForm : Form
    {
        public KeyBoardMain keyBoardPage;
        public NotDevice notDevicePage;
        private NotifyIcon notifyIcon;

        public MainForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Gaming keyboard";
            Control page;
            // Exactly one of keyBoardPage and notDevicePage ends up non-null; OnLoad and OnShown
            // rely on that.
            if (DeviceInfo._findHidBll.FindTheHid())
            {
                keyBoardPage = new KeyBoardMain();
                page = keyBoardPage;
            }
            else
            {
                notDevicePage = new NotDevice();
                page = notDevicePage;
            }
            ClientSize = page.Size;
            Controls.Add(page);

            ContextMenu menu = new ContextMenu();
            menu.MenuItems.Add("显示", (s, e) => ShowMain());
            // The tray icon is hidden before exiting so it does not linger in the notification
            // area.
            menu.MenuItems.Add("退出", (s, e) => { notifyIcon.Visible = false; Application.Exit(); });
            notifyIcon = new NotifyIcon { Icon = SystemIcons.Application, Text = Text, ContextMenu = menu, Visible = true };
            notifyIcon.DoubleClick += (s, e) => ShowMain();
        }

        public void ShowMain()
        {
            Show();
            // Restoring the window state brings back a minimized form, and Activate then brings it
            // to the front.
            WindowState = FormWindowState.Normal;
            Activate();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (keyBoardPage != null)
            {
                keyBoardPage._handle = Handle;
            }
            else
            {
                notDevicePage._handle = Handle;
            }
            // Records the starting position even if the form is never moved.
            OnLocationChanged(e);
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            DeviceInfo.MainX = Location.X;
            DeviceInfo.MainY = Location.Y;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (keyBoardPage != null)
            {
                keyBoardPage.InitKeyBoard();
                keyBoardPage.KeyBoardData();
            }
            // IsBackground lets the process end without waiting for this thread.
            new Thread(CheckServer) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 上报客户信息，检查新闻；服务器连不上或系统不支持（如 Mono 没有 WMI）时就此停下，程序照常运行
        /// </summary>
        private void CheckServer()
        {
            MyUpdateCommon common = new MyUpdateCommon();
            try
            {
                // Each call has its own catch, so a failure here still lets CheckNews run; every
                // exception is swallowed.
                common.GetCustomInfro();
            }
            catch (Exception)
            {
            }
            try
            {
                common.CheckNews(this);
            }
            catch (Exception)
            {
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            notifyIcon.Visible = false;
            base.OnFormClosed(e);
        }
    }
}
