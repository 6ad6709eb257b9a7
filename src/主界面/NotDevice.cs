/*
 * Shows a no-device panel inside a host form that it finds from _handle, so that handle must be
 * set before the close, minimize or drag handlers run. On load it localizes the message and the
 * update button's tooltip, and the update button opens an update dialog.
 */
using System;
using System.Windows.Forms;
using Common;

namespace MG400.主界面
{
    public partial class NotDevice : UserControl
    {
        public IntPtr _handle;

        public  NotDevice()
        {
            
            InitializeComponent();         
        }

        private void NotDevice_Load(object sender, EventArgs e)
        {
            // Any language other than Chinese or Japanese, including unknown ones, gets the
            // English text.
            switch (DeviceInfo._CurrentLan)
            {
                case "Chinese":
                    this.title.Text = "没有找到设备!";
                    break;
                case "English":
                    this.title.Text = "Not Find Device！";
                    break;
                case "Japanese":
                    this.title.Text = "デバイスが接続されていません！";
                    break;
                default:
                    this.title.Text = "Not Find Device！";
                    break;

            }
            // Entry 9 of the current language list is used as the update tooltip.
            BtnUpdate.ToolTipText = DeviceInfo.liCurrentLan[9];
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
           
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides rather than closes the host form, so it can be shown again.
            var form = Control.FromHandle(_handle) as Form;
            form.Hide();
        }


        private void NotDevice_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing mouse capture first lets the message sent to the host window turn a
                // left-button drag on the panel into moving that window.
                MyUpdateCommon.ReleaseCapture();
                MyUpdateCommon.SendMessage(_handle, 0x112, 0xF012, 0);
            }
        }
        /// <summary>
        /// 升级按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnHlep_Click(object sender, EventArgs e)
        {
            UpDateFrom updata = new UpDateFrom();
            // ShowDialog blocks until the update form closes, and a modal form is not disposed on
            // closing, so it is disposed here.
            updata.ShowDialog();
            updata.Dispose();
        }
        /// <summary>
        /// 主界面最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnVison_Click(object sender, EventArgs e)
        {
            var form = Control.FromHandle(_handle) as Form;
            form.WindowState = FormWindowState.Minimized;
        }
    }
}
