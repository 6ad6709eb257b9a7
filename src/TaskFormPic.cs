using System;
using System.Windows.Forms;

namespace MG400
{
    /// <summary>
    /// 消息推送窗口（带图片的消息，TaskType 不是 1）。图片是 CheckNews 从 Base64Img 解出的 taskEntity.img
    /// </summary>
    public partial class TaskFormPic : Form
    {
        /// <summary>
        /// 服务器推送的消息，Show 之前赋值
        /// </summary>
        public Common.TaskEntity taskEntity;

        public TaskFormPic()
        {
            InitializeComponent();
        }

        private void TaskFormPic_Load(object sender, EventArgs e)
        {
            TaskFormHelper.PlaceAtCorner(this);
            if (taskEntity == null)
                return;
            lblTitle.Text = taskEntity.title ?? string.Empty;
            txtContent.Text = TaskFormHelper.NormalizeLines(taskEntity.content);
            TaskFormHelper.SetLink(linkUrl, taskEntity.linkUrl);
            //没有图片时图片框空着
            picImg.Image = taskEntity.img;
        }

        private void linkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TaskFormHelper.OpenLink(this, linkUrl, taskEntity == null ? null : taskEntity.linkUrl);
        }

        private void picImg_Click(object sender, EventArgs e)
        {
            //点图片同点链接
            TaskFormHelper.OpenLink(this, linkUrl, taskEntity == null ? null : taskEntity.linkUrl);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
