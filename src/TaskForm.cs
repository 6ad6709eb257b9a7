using System;
using System.Drawing;
using System.Windows.Forms;

namespace MG400
{
    /// <summary>
    /// 消息推送窗口（TaskType 1：文字消息）。MyUpdateCommon.CheckNews 收到新消息后 Show
    /// </summary>
    public partial class TaskForm : Form
    {
        /// <summary>
        /// 服务器推送的消息，Show 之前赋值
        /// </summary>
        public Common.TaskEntity taskEntity;

        public TaskForm()
        {
            InitializeComponent();
        }

        private void TaskForm_Load(object sender, EventArgs e)
        {
            TaskFormHelper.PlaceAtCorner(this);
            if (taskEntity == null)
                return;
            lblTitle.Text = taskEntity.title ?? string.Empty;
            txtContent.Text = TaskFormHelper.NormalizeLines(taskEntity.content);
            TaskFormHelper.SetLink(linkUrl, taskEntity.linkUrl);
        }

        private void linkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TaskFormHelper.OpenLink(this, linkUrl, taskEntity == null ? null : taskEntity.linkUrl);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>
    /// 两个消息窗口共用的小方法；NormalizeLines 升级窗口也用
    /// </summary>
    internal static class TaskFormHelper
    {
        /// <summary>
        /// 放在屏幕右下角（工作区内）
        /// </summary>
        public static void PlaceAtCorner(Form form)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
        }

        public static string NormalizeLines(string text)
        {
            //服务器文字可能只有 \n，TextBox 需要 \r\n
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            return text.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        public static void SetLink(LinkLabel link, string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                link.Visible = false;
                return;
            }
            link.Text = url;
            link.Visible = true;
        }

        public static void OpenLink(IWin32Window owner, LinkLabel link, string url)
        {
            if (string.IsNullOrEmpty(url))
                return;
            try
            {
                System.Diagnostics.Process.Start(url);
                link.LinkVisited = true;
            }
            catch (Exception ex)
            {
                //没有默认浏览器等
                MessageBox.Show(owner, "无法打开链接，请手动复制到浏览器：\r\n" + url + "\r\n\r\n" + ex.Message,
                    "消息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
