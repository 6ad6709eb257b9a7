/*
 * Lists the .xml profiles in the profile folder, sorted, and selects the one in use. When the user
 * picks a different entry, it records that name as the profile in use, saves it to settings and
 * raises Profile_Event with the file's full path. SetListBoxSelectindex refills the list and sets
 * Filling, so its own selection change is not taken as a user pick. A user close only hides the
 * form.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MG400
{
    /// <summary>
    /// 配置侧窗：列出配置文件夹里的配置，选中的就是正在使用的配置
    /// </summary>
    public partial class ProfileFrom : Form
    {
        /// <summary>
        /// The handler gets the profile's full path; this form always passes false for copy.
        /// </summary>
        public delegate void SendProfile(string file, bool copy);
        /// <summary>把选中的配置送到键盘（KeyBoardMain.SendProfile）</summary>
        public event SendProfile Profile_Event;
        /// <summary>正在填列表，选中项的变化不是用户选的</summary>
        private bool Filling = false;

        public ProfileFrom()
        {
            InitializeComponent();
            labTitle.Text = DeviceInfo.liCurrentLan[4];
        }

        /// <summary>
        /// 重新读配置文件列表并选中正在使用的配置
        /// </summary>
        public void SetListBoxSelectindex()
        {
            Filling = true;
            listProfile.Items.Clear();
            if (Directory.Exists(DeviceInfo.ProfilePath))
            {
                string[] files = Directory.GetFiles(DeviceInfo.ProfilePath, "*.xml");
                // Sorting fixes the list order instead of relying on the order GetFiles returns.
                Array.Sort(files);
                foreach (string file in files)
                {
                    listProfile.Items.Add(Path.GetFileName(file));
                }
            }
            // IndexOf gives -1 when the profile in use is not listed or the folder is missing,
            // which leaves nothing selected.
            listProfile.SelectedIndex = listProfile.Items.IndexOf(DeviceInfo.UsingProfile);
            Filling = false;
        }

        private void listProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Filling || listProfile.SelectedIndex == -1)
            {
                return;
            }
            string name = listProfile.SelectedItem.ToString();
            // Picking the profile already in use does nothing, so it is not sent again.
            if (name != DeviceInfo.UsingProfile)
            {
                DeviceInfo.UsingProfile = name;
                MyXML.WriteSetting("UsingProfile", name);
                // 键盘存的就是正在使用的配置
                if (Profile_Event != null)
                {
                    Profile_Event(DeviceInfo.ProfilePath + "\\" + name, false);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void ProfileFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 主界面还要再用这个窗口，只隐藏
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
