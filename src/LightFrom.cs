/*
 * Lighting side panel: GetLightType shows the keyboard's effect, brightness and speed, and
 * choosing an effect enables only the sliders that effect uses. Apply packs the choices into a
 * 64-byte report for the shared HID object, then copies them onto that object. Closing only hides
 * the window, so the same instance can be refilled and shown again.
 */
using System;
using System.Windows.Forms;

namespace MG400
{
    /// <summary>
    /// 灯光设置侧窗：灯效、亮度（0-3）、速度（0-3），发送方式同 KeyBoardMain.SendLight
    /// </summary>
    public partial class LightFrom : Form
    {
        public LightFrom()
        {
            InitializeComponent();
            labTitle.Text = DeviceInfo.liCurrentLan[5];
            // The effect names are entries 63 to 71 of the language table, so a combo index is the
            // effect type byte that gets sent.
            comboLightType.Items.AddRange(DeviceInfo.liCurrentLan.GetRange(63, 9).ToArray());
        }

        /// <summary>
        /// 显示键盘当前的灯效、速度和亮度
        /// </summary>
        public void GetLightType(int type, int speed, int level)
        {
            // TrackBar.Value throws outside Minimum..Maximum (0..3 here), so values are clamped
            // first: speed 5 shows as 3, and -2 shows as 0.
            trackSpeed.Value = Math.Max(0, Math.Min(3, speed));
            trackLevel.Value = Math.Max(0, Math.Min(3, level));
            comboLightType.SelectedIndex = type >= 0 && type < comboLightType.Items.Count ? type : -1;
            // Called directly because assigning an unchanged SelectedIndex raises no change event.
            SetLevelSpeedEnable(type);
        }

        /// <summary>
        /// 类型 0 亮度、速度都不可调；类型 1、2、3、7 速度不可调；其他都可调
        /// </summary>
        private void SetLevelSpeedEnable(int type)
        {
            // Type 0 or no selection (-1) disables both sliders; type 2 or 7 enables brightness
            // only; type 4 or 8 enables both.
            trackLevel.Enabled = type > 0;
            trackSpeed.Enabled = type > 3 && type != 7;
        }

        private void comboLightType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetLevelSpeedEnable(comboLightType.SelectedIndex);
        }

        /// <summary>
        /// 发送 06 0B 01 [类型] [亮度] [速度]，第 6 字节起是颜色
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            int type = comboLightType.SelectedIndex;
            if (type == -1)
            {
                return;
            }
            MG400BLL.HIDCommonClass hid = DeviceInfo._findHidBll._myHid;
            byte[] MyLightSend = new byte[64];
            MyLightSend[0] = 0x06; MyLightSend[1] = 0x0B; MyLightSend[2] = 0x01;
            MyLightSend[3] = (byte)type;
            MyLightSend[4] = (byte)trackLevel.Value;
            MyLightSend[5] = (byte)trackSpeed.Value;
            // Types without a case here send zero in bytes 6 onward, left from the array
            // allocation.
            switch (type)
            {
                case 0x01:
                    MyLightSend[6] = (byte)hid.KeyboardlightMode1Color;
                    break;
                case 0x02:
                    // 自定义颜色：有保存的 "R,G,B" 用它，否则用键盘的颜色（0-15）× 16；发送时 ÷ 16
                    int[] rgb = { 16 * hid.myColorR, 16 * hid.myColorG, 16 * hid.myColorB };
                    string saved = MyXML.LoadMycolor();
                    if (saved != "")
                    {
                        rgb = Array.ConvertAll(saved.Split(','), s => Convert.ToInt32(s));
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        // A saved "255,128,0" sends 15, 8, 0; a keyboard color of 10, held here as
                        // 160, sends 10 again.
                        MyLightSend[6 + i] = (byte)(rgb[i] / 16);
                    }
                    break;
                case 0x05:
                    MyLightSend[6] = (byte)hid.KeyboardlightMode5Color;
                    break;
                case 0x06:
                    MyLightSend[6] = (byte)hid.KeyboardlightMode6Color;
                    break;
            }
            hid.SendToDevice64(MyLightSend, true, 0);
            hid.KeyboardlightType = type;
            hid.KeyboardlightLV = trackLevel.Value;
            hid.KeyboardlightSpeed = trackSpeed.Value;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void LightFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 主界面还要再用这个窗口，只隐藏
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only a user close is cancelled; Application.Exit and other close reasons still
                // close the form.
                e.Cancel = true;
                Hide();
            }
        }
    }
}
