/*
 * Drives the keyboard control's lighting page, plus macro readout and profile export, by building
 * 64-byte packets and handing them to the shared HID object in DeviceInfo. Lighting state is held
 * in MyLightType, mylightLv and myspeed: the level and speed buttons and the combo box set it,
 * GetLightType loads it from device values, and SendLight packs it into a packet. The custom
 * colour comes from either a panel-sized bitmap of the palette panel or three trackbars, and both
 * write panelMycolor, which SendLight reduces to 4 bits per channel. Macro readout is a handshake:
 * loadMouseAllMacroData requests one macro at a time and only moves on once SendOrNot has set
 * RecTag, saving each finished macro into SaveDatalist.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KangCtrl;
using Common;
using System.Threading;
using System.Collections;
using MG400.Properties;
using System.IO;

namespace MG400
{
	public partial class KeyBoardMain :UserControl 
	{
        public void GetMacroAllow()
        {
            // The length field is the entry count plus 3, sent big-endian in bytes 4 and 5. With
            // 300 entries, num is 303, so byte 4 is 0x01 and byte 5 is 0x2F.
            int num = KeyboardDatalist[MacroCount].Count + 3;
            byte[] sendPower = new byte[64];
            sendPower[0] = 0x06; sendPower[1] = 0x01; sendPower[2] = 0x01;
            // The first element of the selected entry is converted to int and then cast to byte,
            // so only its low 8 bits reach the packet.
            sendPower[3] = (byte)Convert.ToInt32(KeyboardDatalist[MacroCount][0]);
            sendPower[4] = (byte)(num >> 8); sendPower[5] = (byte)num;
            // Resets the shared offset before the request goes out, so data gathered for this
            // macro starts from zero.
            offset = 0;
            DeviceInfo._findHidBll.MacroPower(sendPower, 0);
        }
        //另存配置
        private void btnProfileOut_Click(object sender, EventArgs e)
        {
            string RecPath = string.Empty;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = null;
            sfd.Filter = "(*.xml)|*.xml";
            sfd.Title = DeviceInfo.liCurrentLan[123];
            sfd.RestoreDirectory = true;
            // Cancelling the dialog leaves everything untouched. On OK, the active profile file is
            // copied byte for byte to the chosen path, and an existing file there is overwritten
            // because the overwrite flag is true.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                RecPath = sfd.FileName;                //完整路径
                System.IO.File.Copy(DeviceInfo.ProfilePath + "\\" + DeviceInfo.UsingProfile, RecPath, true);
            }
        }
        public void SendOrNot()
        {
            // This is the only place in this file that sets RecTag, so loadMouseAllMacroData's
            // loop moves forward only when this is called.
            RecTag = true;
        }
        public void loadMouseAllMacroData()
        {
            // Polls RecTag with no sleep, so the calling thread is held until every macro has been
            // requested and stored. If RecTag is never set, the loop never ends.
            while (true)
            {
                if (RecTag)
                {
                    // On every pass after the first, this stores the macro requested last time as
                    // one row: ID, PowerType, Size, the converted name bytes, then whatever has
                    // gathered in myMacroData since it was cleared.
                    if (MacroNum > 0)
                    {
                        ArrayList MyData = new ArrayList();
                        MyData.Add(Common.MacroNameList.myMacroName[MacroNum - 1].MacroID);
                        MyData.Add(Common.MacroNameList.myMacroName[MacroNum - 1].PowerType);
                        MyData.Add(Common.MacroNameList.myMacroName[MacroNum - 1].Size);
                        byte[] bytMsg = DeviceInfo._findHidBll.Changecode(Common.MacroNameList.myMacroName[MacroNum - 1].Name);
                        for (int l = 0; l < bytMsg.Length; l++)
                        {
                            MyData.Add(bytMsg[l]);
                        }
                        for (int i = 0; i < Common.MacroNameList.myMacroData.Count; i++)
                        {
                            MyData.Add(Common.MacroNameList.myMacroData[i]);
                        }
                        SaveDatalist.Add(MyData);
                    }
                    // RecTag is cleared and myMacroData emptied before the request is sent, so
                    // only data for this macro fills the list before the next SendOrNot. MacroNum
                    // is incremented first, so the store step above indexes it with MacroNum - 1.
                    if (MacroNum < Common.MacroNameList.myMacroName.Count)
                    {
                        byte[] datatosend = new byte[64];
                        datatosend[0] = 0x06; datatosend[1] = 0x07; datatosend[2] = 0x01;
                        datatosend[3] = (byte)Common.MacroNameList.myMacroName[MacroNum].MacroID;
                        RecTag = false;
                        MacroNum++;
                        Common.MacroNameList.myMacroData.Clear();
                        DeviceInfo._findHidBll._myHid.SendToDevice64(datatosend, false, 0);
                    }
                    else
                    {
                        // Exits once the last macro has been stored. With an empty name list and
                        // MacroNum at 0, the first pass that sees RecTag set exits at once and
                        // stores nothing.
                        break;
                    }
                }
            }
        }
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpDateFrom frm = new UpDateFrom();
            frm.ShowDialog();
            frm.Dispose();
        }
        private void linkLabelSend_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Key settings are sent first, then the thread waits 100 ms on the UI thread before
            // the lighting packet.
            SendKeyCommon();
            System.Threading.Thread.Sleep(100);
            SendLight();
        }
        public void SendLight()
        {
            // With nothing selected in the combo box, no packet is sent and the HID lighting
            // fields stay unchanged.
            if (myComboBoxColorType.SelectedIndex != -1)
            {
                MyLightType = myComboBoxColorType.SelectedIndex;
                byte[] MyLightSend = new byte[64];
                MyLightSend[0] = 0x06; MyLightSend[1] = 0x0B; MyLightSend[2] = 0x01;
                // Level and speed are the 0-3 values taken from the button Tags. Byte 3 is the
                // combo box index used as the light type.
                MyLightSend[3] = (byte)MyLightType; MyLightSend[4] = (byte)mylightLv;
                MyLightSend[5] = (byte)myspeed;
                // Mirrors the values onto the HID object before sending, so they are kept there
                // even though the packet itself is built locally.
                DeviceInfo._findHidBll._myHid.KeyboardlightType = MyLightType;
                DeviceInfo._findHidBll._myHid.KeyboardlightLV = mylightLv;
                DeviceInfo._findHidBll._myHid.KeyboardlightSpeed = myspeed;
                switch (MyLightType)
                {
                    case 0x01:
                        MyLightSend[6] = (byte)DeviceInfo._findHidBll._myHid.KeyboardlightMode1Color;
                        break;
                    case 0x02:
                        MyLightSend[6] = (byte)DeviceInfo._findHidBll._myHid.KeyboardlightMode1Color;
                        MyLightSend[7] = (byte)DeviceInfo._findHidBll._myHid.KeyboardlightMode1Color;
                        MyLightSend[8] = (byte)DeviceInfo._findHidBll._myHid.KeyboardlightMode1Color;
                        // Type 2 sends the custom colour at 4-bit precision in bytes 6-8, so (200,
                        // 100, 255) goes out as 12, 6, 15. It also saves the full 0-255 values as
                        // "R,G,B" for ColorInitLoad.
                        MyLightSend[6] = (byte)SetColorValue(panelMycolor.BackColor.R);
                        MyLightSend[7] = (byte)SetColorValue(panelMycolor.BackColor.G);
                        MyLightSend[8] = (byte)SetColorValue(panelMycolor.BackColor.B);
                        string ColorValue = panelMycolor.BackColor.R + "," + panelMycolor.BackColor.G + "," + panelMycolor.BackColor.B;
                        MyXML.WriteColor(ColorValue);
                        break;
                    case 0x05:
                        MyLightSend[6] = (byte)DeviceInfo._findHidBll._myHid.KeyboardlightMode5Color;
                        break;
                    case 0x06:
                        MyLightSend[6] = (byte)DeviceInfo._findHidBll._myHid.KeyboardlightMode6Color;
                        break;
                    // Any type without its own case, such as 0, 3, 4 or 7, sends 0 as its colour
                    // byte.
                    default:
                        MyLightSend[6] = 0x00;
                        break;
                }
                DeviceInfo._findHidBll._myHid.SendToDevice64(MyLightSend,true,0);
            }
        }
        /// <summary>
        /// Integer division maps a 0-255 channel to 0-15: 255 becomes 15, 200 becomes 12, and
        /// anything below 16 becomes 0. ColorInitLoad reverses this by multiplying by 16, so 12
        /// comes back as 192, not 200.
        /// </summary>
        public int SetColorValue(int ColorValue)
        {
            return ColorValue / 16;
        }

        private void BtnLightLV_MouseDown(object sender, MouseEventArgs e)
        {
            ImageButton myBtn = sender as ImageButton;
            // Each level button stores its 0-3 level in Tag. The value is kept in mylightLv for
            // SendLight and SetLightLVEnable.
            mylightLv = Convert.ToInt32(myBtn.Tag);
            ShowLightLV(mylightLv);
        }
        public void ShowLightLV(int lv)
        {
            // Level n lights the first n+1 buttons, so level 0 still lights one. Values outside
            // 0-3 leave the images as they are.
            switch (lv)
            {
                case 0:
                    this.BtnLight1.NormalImage = Resources.light_btn_rd;
                    this.BtnLight2.NormalImage = Resources.light_btn_re;
                    this.BtnLight3.NormalImage = Resources.light_btn_re;
                    this.BtnLight4.NormalImage = Resources.light_btn_re;
                    break;
                case 1:
                    this.BtnLight1.NormalImage = Resources.light_btn_rd;
                    this.BtnLight2.NormalImage = Resources.light_btn_rd;
                    this.BtnLight3.NormalImage = Resources.light_btn_re;
                    this.BtnLight4.NormalImage = Resources.light_btn_re;
                    break;
                case 2:
                    this.BtnLight1.NormalImage = Resources.light_btn_rd;
                    this.BtnLight2.NormalImage = Resources.light_btn_rd;
                    this.BtnLight3.NormalImage = Resources.light_btn_rd;
                    this.BtnLight4.NormalImage = Resources.light_btn_re;
                    break;
                case 3:
                    this.BtnLight1.NormalImage = Resources.light_btn_rd;
                    this.BtnLight2.NormalImage = Resources.light_btn_rd;
                    this.BtnLight3.NormalImage = Resources.light_btn_rd;
                    this.BtnLight4.NormalImage = Resources.light_btn_rd;
                    break;
            }
        }
        private void BtnSpeed_MouseDown(object sender, MouseEventArgs e)
        {
            ImageButton myBtn = sender as ImageButton;
            // Works like the level buttons: the Tag holds speed 0-3, which is kept in myspeed and
            // drawn by ShowSpeedLV.
            myspeed = Convert.ToInt32(myBtn.Tag);
            ShowSpeedLV(myspeed);
        }
        public void ShowSpeedLV(int lv)
        {
            switch (lv)
            {
                case 0:
                    this.BtnSpeed1.NormalImage = Resources.speed_btn_rd;
                    this.BtnSpeed2.NormalImage = Resources.speed_btn_re;
                    this.BtnSpeed3.NormalImage = Resources.speed_btn_re;
                    this.BtnSpeed4.NormalImage = Resources.speed_btn_re;
                    break;
                case 1:
                    this.BtnSpeed1.NormalImage = Resources.speed_btn_rd;
                    this.BtnSpeed2.NormalImage = Resources.speed_btn_rd;
                    this.BtnSpeed3.NormalImage = Resources.speed_btn_re;
                    this.BtnSpeed4.NormalImage = Resources.speed_btn_re;
                    break;
                case 2:
                    this.BtnSpeed1.NormalImage = Resources.speed_btn_rd;
                    this.BtnSpeed2.NormalImage = Resources.speed_btn_rd;
                    this.BtnSpeed3.NormalImage = Resources.speed_btn_rd;
                    this.BtnSpeed4.NormalImage = Resources.speed_btn_re;
                    break;
                case 3:
                    this.BtnSpeed1.NormalImage = Resources.speed_btn_rd;
                    this.BtnSpeed2.NormalImage = Resources.speed_btn_rd;
                    this.BtnSpeed3.NormalImage = Resources.speed_btn_rd;
                    this.BtnSpeed4.NormalImage = Resources.speed_btn_rd;
                    break;
            }
        }
        public void GetLightType(int _type, int _speed, int _lightLV)
        {
            // Stores the device's values first so that the enable calls below redraw the buttons
            // at the loaded level and speed.
            MyLightType = _type;myspeed = _speed;mylightLv = _lightLV;
            // Types 1-3 use brightness only, type 0 uses neither control, and every other type
            // enables both.
            if (_type == 0x01 || _type == 0x02 || _type == 0x03) 
            {
                SetSpeedLVDisable(); SetLightLVEnable();
            }
            else if (_type == 0x00)
            {
                SetLightLVDisable(); SetSpeedLVDisable();
            }
            else
            {
                SetLightLVEnable(); SetSpeedLVEnable();
            }
            switch (_type)
            {
                case 0x00:
                    break;
                case 0x01:
                    SetSpeedLVDisable();
                    break;
                case 0x02:
                    break;
                case 0x03:
                    SetSpeedLVDisable();
                    break;
                case 0x04:
                    break;
                case 0x05:
                    break;
                case 0x06:
                    break;
                case 0x07:
                    break;
                case 0x08:
                    break;
            }
            // Setting SelectedIndex raises SelectedIndexChanged when the index actually changes.
            // That handler then applies its own enable rule, which for type 7 disables the speed
            // panel. An index outside the item range throws.
            myComboBoxColorType.SelectedIndex = _type;
            ColorInitLoad();
        }
        public void ColorInitLoad()
        {
           // The previous palette bitmap is disposed before it is replaced, so repeated loads
           // don't pile up GDI handles.
           if (bmp != null) bmp.Dispose();
           // Scales the palette image to the panel's size so that mouse coordinates in
           // GetRGBInSepu map straight onto bitmap pixels.
           bmp = new Bitmap(panelsepu.BackgroundImage, panelsepu.Size);
            if (MyXML.LoadMycolor() == "")
            {
                // With no saved colour, the device's 4-bit channels are scaled by 16, so 15 gives
                // 240. A channel above 15 would give 256 or more, and FromArgb would throw.
                panelMycolor.BackColor = Color.FromArgb(16 * DeviceInfo._findHidBll._myHid.myColorR, 16 * DeviceInfo._findHidBll._myHid.myColorG, 16 * DeviceInfo._findHidBll._myHid.myColorB);
            }
            else
            {
                // The saved form is "R,G,B" in 0-255, as written by SendLight. A value with fewer
                // than three parts or non-numeric parts throws here.
                string[] strarrayMycolor = MyXML.LoadMycolor().Split(',');
                panelMycolor.BackColor = Color.FromArgb(Convert.ToInt32(strarrayMycolor[0]), Convert.ToInt32(strarrayMycolor[1]), Convert.ToInt32(strarrayMycolor[2]));
            }
            MyC = panelMycolor.BackColor;
            labelRed.Text = MyC.R.ToString(); labelGreen.Text = MyC.G.ToString(); labelBlue.Text = MyC.B.ToString();
            // Each trackbar assignment raises ValueChanged, which repaints panelMycolor from all
            // three bars. Until the blue bar is set, the panel briefly shows a mix of old and new
            // values.
            trackBarRed.Value = MyC.R; trackBarGreen.Value = MyC.G; trackBarBlue.Value = MyC.B;
        }
        public void SetSpeedLVDisable()
        {
            // Disabling greys all four buttons but leaves myspeed alone, so SetSpeedLVEnable can
            // redraw the stored speed later.
            BtnSpeed1.NormalImage = Resources.speed_btn_re;
            BtnSpeed2.NormalImage = Resources.speed_btn_re;
            BtnSpeed3.NormalImage = Resources.speed_btn_re;
            BtnSpeed4.NormalImage = Resources.speed_btn_re;
            panelSpeedLv.Enabled = false;
        }
        public void SetLightLVDisable()
        {
            BtnLight1.NormalImage = Resources.light_btn_re;
            BtnLight2.NormalImage = Resources.light_btn_re;
            BtnLight3.NormalImage = Resources.light_btn_re;
            BtnLight4.NormalImage = Resources.light_btn_re;
            panelLightLv.Enabled = false;
        }

        public void SetLightLVEnable()
        {
            panelLightLv.Enabled = true; ShowLightLV(mylightLv);
        }
        public void SetSpeedLVEnable()
        {
            panelSpeedLv.Enabled = true; ShowSpeedLV(myspeed);
        }

        private void myComboBoxColorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyLightType = myComboBoxColorType.SelectedIndex;
            // Unlike GetLightType, this rule counts type 7 with the brightness-only types.
            if (MyLightType == 0x01 || MyLightType == 0x02 || MyLightType == 0x03 || MyLightType == 0x07)
            {
                SetSpeedLVDisable(); SetLightLVEnable();
            }
            else if (MyLightType == 0x00)
            {
                SetSpeedLVDisable();
                SetLightLVDisable();
            }
            else
            {
                SetSpeedLVEnable();
                SetLightLVEnable();
            }
            // Moves focus to a label, away from the combo box.
            label1.Focus();
        }
        private void trackBarBlue_ValueChanged(object sender, EventArgs e)
        {
            TrackBar myTrackBar = sender as TrackBar;
            // One handler serves all three trackbars. Its Tag (1 red, 2 green, 3 blue) picks which
            // label to update, while the panel colour is always rebuilt from all three bars.
            switch (Convert.ToInt32(myTrackBar.Tag))
            {
                case 1:
                    labelRed.Text = myTrackBar.Value.ToString();
                    break;
                case 2:
                    labelGreen.Text = myTrackBar.Value.ToString();
                    break;
                case 3:
                    labelBlue.Text = myTrackBar.Value.ToString();
                    break;
            }
            panelMycolor.BackColor = Color.FromArgb(trackBarRed.Value, trackBarGreen.Value, trackBarBlue.Value);
        }

        private void panelsepu_MouseClick(object sender, MouseEventArgs e)
        {
            GetRGBInSepu(sender, e);
        }
        /// <summary>
        /// Press, drag and release make a drag-to-pick: MouseDown sets the flag and samples,
        /// MouseMove samples only while the flag is set, and MouseUp clears it.
        /// </summary>
        private void panelsepu_MouseDown(object sender, MouseEventArgs e)
        {
            MouseDownOnSepu = true;
            GetRGBInSepu(sender, e);
        }

        private void panelsepu_MouseUp(object sender, MouseEventArgs e)
        {
            MouseDownOnSepu = false;
        }

        private void panelsepu_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseDownOnSepu)
            {
                GetRGBInSepu(sender, e);
            }
        }
        public void GetRGBInSepu(object sender, MouseEventArgs e)
        {
            // Clicks outside the scaled bitmap are ignored, which keeps GetPixel from throwing
            // when the pointer is dragged past the panel edge.
            if (e.X < 0 || e.Y < 0 || e.X >= bmp.Width || e.Y >= bmp.Height)
            {
                return;
            }
            MyC = bmp.GetPixel(e.X, e.Y);
            // Pure black pixels are skipped and change nothing.
            if (MyC.R == 0x00 && MyC.G == 0x00 && MyC.B == 0x00)
            { }
            else
            {
                // Pixels of exactly this colour are skipped too, so the current selection stays as
                // it is.
                if (MyC.R == 0xE7 && MyC.G == 0xE7 && MyC.B == 0xE2)
                {
                    return;
                }
                else
                {
                    labelRed.Text = MyC.R.ToString(); labelGreen.Text = MyC.G.ToString(); labelBlue.Text = MyC.B.ToString();
                    // Setting the trackbars raises their ValueChanged handler. The direct
                    // assignment below then sets the panel to the sampled colour.
                    trackBarRed.Value = MyC.R; trackBarGreen.Value = MyC.G; trackBarBlue.Value = MyC.B;
                    panelMycolor.BackColor = MyC;
                }
            }
        }

        private void myFunctionBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Any click on the function box clears this shared DeviceInfo flag.
            DeviceInfo.IsKeydownOnMain = false;
        }

        private void BtnReset_MouseEnter(object sender, EventArgs e)
        {
            // Gives hover feedback: green while the pointer is over the button, a brighter green
            // while pressed, and back to green on release.
            BtnReset.BackColor = Color.FromArgb(0, 161, 0);
        }

        private void BtnReset_MouseLeave(object sender, EventArgs e)
        {
            BtnReset.BackColor = Color.Transparent;
        }

        private void BtnReset_MouseDown(object sender, MouseEventArgs e)
        {
            BtnReset.BackColor = Color.FromArgb(3, 188, 0);
        }

        private void BtnReset_MouseUp(object sender, MouseEventArgs e)
        {
            BtnReset.BackColor = Color.FromArgb(0, 161, 0);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created resources and is disposed only on an explicit
            // Dispose, not from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
