/*
 * Handles the key page's button events: showing the lighting, profile and key-function popups,
 * assigning one function to one key, resetting the device and importing a profile.
 * SendComToKeyBoard turns the two combo-box selections into a 64-byte report, which is sent with
 * SendToDevice64, mirrored into KeyCom and saved through MyXML. An import goes through
 * SendProfile, which sends its opening reports, reads the XML into KeyboardDatalist and
 * KeyboardRelationList, and, when there are macros, starts DownMacro on a background thread. That
 * thread sends each macro in chunks paced by the CanSend flag that device events set, then
 * sendRelationData sends the key relations.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Common;
using KangCtrl;

using MG400BLL;

#endregion

namespace MG400
{
    /// <summary>
    /// 按键页面主程序
    /// </summary>
    public partial class KeyBoardMain : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 删除宏后将所有包含删除宏的按键全部设为空
        /// </summary>
        /// <param name="MacroID"></param>
        public void DeleteMacroInEntity(int MacroID)
        { 
            // Each pass of i picks one of the five entity lists, so every list is scanned once. An
            // entry is cleared only when UsingID is 255 and UsingData equals MacroID. With MacroID
            // 3, an entry (255, 3) becomes (0, 0), while (255, 4) and (2, 3) stay as they are. An
            // empty list is skipped by its inner loop.
            for (int i = 1; i <6; i++)
            {
                if (i == 1)
                {
                    for (int j = 0; j < _CommEntitys1.Count; j++)
                    { 
                        if(_CommEntitys1[j].UsingID ==255 && _CommEntitys1[j].UsingData == MacroID)
                        {
                            // Both fields go to 0, the same pair SendKeyCommon writes for the
                            // first command type.
                            _CommEntitys1[j].UsingID =0;
                            _CommEntitys1[j].UsingData = 0;
                        }
                    }
                }
                if (i == 2)
                {
                    for (int j = 0; j < _CommEntitys2.Count; j++)
                    {
                        if (_CommEntitys2[j].UsingID == 255 && _CommEntitys2[j].UsingData == MacroID)
                        {
                            _CommEntitys2[j].UsingID = 0;
                            _CommEntitys2[j].UsingData = 0;
                        }
                    }
                }
                if (i == 3)
                {
                    for (int j = 0; j < _CommEntitys3.Count; j++)
                    {
                        if (_CommEntitys3[j].UsingID == 255 && _CommEntitys3[j].UsingData == MacroID)
                        {
                            _CommEntitys3[j].UsingID = 0;
                            _CommEntitys3[j].UsingData = 0;
                        }
                    }
                }
                if (i == 4)
                {
                    for (int j = 0; j < _CommEntitys4.Count; j++)
                    {
                        if (_CommEntitys4[j].UsingID == 255 && _CommEntitys4[j].UsingData == MacroID)
                        {
                            _CommEntitys4[j].UsingID = 0;
                            _CommEntitys4[j].UsingData = 0;
                        }
                    }

                }
                if(i == 5)
                {
                    for (int j = 0; j < _CommEntitys5.Count; j++)
                    {
                        if (_CommEntitys5[j].UsingID == 255 && _CommEntitys5[j].UsingData == MacroID)
                        {
                            _CommEntitys5[j].UsingID = 0;
                            _CommEntitys5[j].UsingData = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 设置按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKeyBoardSetting_Click(object sender, System.EventArgs e)
        {
            
        }
        #region 导入，导出  
        
        /// <summary>
        /// Appends two values per entity, UsingID then UsingData, in list order, to the list passed
        /// in and returns that same list instance. With existing items [x] and entities (1, 5) and
        /// (255, 3), the result is [x, 1, 5, 255, 3]. An empty entity list returns the list
        /// unchanged.
        /// </summary>
        public ArrayList PackRelationData(ArrayList alldatalist, List<CommonEntity> _keyboardentity)
        { 
            for(int i= 0;i<_keyboardentity.Count;i ++)
            {
                alldatalist.Add(_keyboardentity[i].UsingID);
                alldatalist.Add(_keyboardentity[i].UsingData);
            }
            return alldatalist;
        }
        #endregion 导入，导出

        private void imageButton2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Selects the tab at index 1 when the tab control has any pages.
            if(_myKeyPage.TabPages.Count > 0)
            _myKeyPage.SelectedTab = this._myKeyPage.TabPages[1];
        }
        /// <summary>
        /// 更新操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnVersion_Click(object sender, System.EventArgs e)
        {
            // The dialog is modal, so Dispose runs only after the user closes it. A form shown
            // with ShowDialog is not disposed when it closes, which is why Dispose is called here.
            UpDateFrom up = new UpDateFrom();
            up.ShowDialog();
            up.Dispose();
        }
        private void BtnLight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Nothing opens unless ShowTip returns true. The other two popups are hidden first, so
            // only one popup is visible at the main point.
            if (ShowTip())
            {
                if (_ProFileFrom != null)
                {
                    _ProFileFrom.Hide();
                }
                if (_KeyFunForm != null)
                {
                    _KeyFunForm.Hide();
                }
                MainPoint = new Point(DeviceInfo.MainX, DeviceInfo.MainY);
                // Each popup is placed 293 pixels to the left of the main position, on the same
                // row. With MainX 800 and MainY 100 it opens at (507, 100). The profile and
                // key-function popups use the same offset, so all three open in one spot.
                int x = MainPoint.X - 293;
                int y = MainPoint.Y;
                // The form is created on first use and then reused, so later clicks only move,
                // refresh and show the same form.
                if (_LightForm == null)
                {
                    _LightForm = new LightFrom();
                }
                _LightForm.StartPosition = FormStartPosition.Manual;
                _LightForm.Location = new Point(x, y);

                _LightForm.ShowInTaskbar = false;
                // The lighting type, speed and level are read from the device object on every
                // opening, so the popup shows current values even when the form is reused.
                _LightForm.GetLightType(DeviceInfo._findHidBll._myHid.KeyboardlightType, DeviceInfo._findHidBll._myHid.KeyboardlightSpeed, DeviceInfo._findHidBll._myHid.KeyboardlightLV);
                _LightForm.Show();
                _LightForm.BringToFront();
            }
        }

        private void BtnProfile_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (ShowTip())
            {
                if (_LightForm != null)
                {
                    _LightForm.Hide();
                }
                if (_KeyFunForm != null)
                {
                    _KeyFunForm.Hide();
                }
                // The Profile_Event handler is attached only when the form is created, so reusing
                // the form on later clicks never adds a second SendProfile subscription.
                if (_ProFileFrom == null)
                {
                    _ProFileFrom = new ProfileFrom();
                    _ProFileFrom.Profile_Event += new ProfileFrom.SendProfile(SendProfile);
                }
                MainPoint = new Point(DeviceInfo.MainX, DeviceInfo.MainY);
                int x = MainPoint.X - 293;
                int y = MainPoint.Y;
                _ProFileFrom.StartPosition = FormStartPosition.Manual;
                _ProFileFrom.Location = new Point(x, y);
                _ProFileFrom.ShowInTaskbar = false;
                // SetListBoxSelectindex is called before Show on every opening, so the list
                // selection is set each time the popup appears.
                _ProFileFrom.SetListBoxSelectindex();
                _ProFileFrom.Show();
                _ProFileFrom.BringToFront();
            }
        }
        /// <summary>
        /// Returns true at once when DeviceInfo.IsApply is already set. Otherwise it asks the user,
        /// using localized string 116 as the message and 129 as the title. Cancel returns false and
        /// changes nothing. Any other result returns true and sets IsSelectFromMain and IsApply, so
        /// the next call returns true without a prompt while IsApply stays set.
        /// </summary>
        public bool ShowTip()
        { 
            bool flag = true;
            if (!DeviceInfo.IsApply)
            {
               string str = DeviceInfo.liCurrentLan[116];
               string title = DeviceInfo.liCurrentLan[129];
                Msgtitle msg = new Msgtitle(title,str);
                if (msg.ShowDialog() == DialogResult.Cancel)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                    DeviceInfo.IsSelectFromMain = true;
                    DeviceInfo.IsApply = true;//选择在这点击功能列表也会出现提示保存的事件
                }
            }
            return flag;
        }

        private void BtnKeySetting_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (ShowTip())
            {
                if (_LightForm != null)
                {
                    _LightForm.Hide();
                }
                if (_ProFileFrom != null)
                {
                    _ProFileFrom.Hide();
                }
                CommonEntity mycom = new CommonEntity();
                // Picks the entity at Index from the list that matches KeyBoardMode 1 to 5; Index
                // must be valid for that list or the indexer throws. Any other mode leaves mycom
                // as the new empty entity.
                switch (DeviceInfo._findHidBll._myHid.KeyBoardMode)
                { 
                    case 1:
                            mycom = _CommEntitys1[Index];               
                        break;
                    case 2:
                            mycom = _CommEntitys2[Index];               
                        break;
                    case 3:
                            mycom = _CommEntitys3[Index];               
                        break;
                    case 4:
                            mycom = _CommEntitys4[Index];               
                        break;
                    case 5:
                            mycom = _CommEntitys5[Index];               
                        break;
                }
                MainPoint = new Point(DeviceInfo.MainX, DeviceInfo.MainY);
                int x = MainPoint.X -293;
                int y = MainPoint.Y;
                // The key-function form is built once. Function_Event is routed to MSG and
                // ReadMacro_event to GetKeyboardData only at creation, so reusing the form never
                // doubles the handlers.
                if (_KeyFunForm == null)
                {
                    _KeyFunForm = new FunctionFrom(com);
                    _KeyFunForm.Function_Event += new FunctionFrom.FunctionFlag(MSG);
                    _KeyFunForm.ReadMacro_event += new FunctionFrom.GetMacroData(GetKeyboardData);
                }
                if (_KeyFunForm != null)
                {
                    _KeyFunForm.StartPosition = FormStartPosition.Manual;
                    _KeyFunForm.Location = new Point(x, y);
                    _KeyFunForm.ShowInTaskbar = false;
                    _KeyFunForm.Show();
                    _KeyFunForm.BringToFront();
                    _KeyFunForm.Focus();
                    _KeyFunForm.ShowCominformation();
                }
            }
        }

        private void BTNOK_Click(object sender, System.EventArgs e)
        {
            // The host form is found from the stored window handle and is minimized, then hidden.
            // Any of the three popups that exist are hidden as well.
            Form parentForm = Control.FromHandle(_handle) as Form;
            parentForm.WindowState = FormWindowState.Minimized;//最小化
            parentForm.Hide();
            if (_KeyFunForm != null)
            {
                _KeyFunForm.Hide();
            }
            if (_LightForm != null)
            {
                _LightForm.Hide();
            }
            if (_ProFileFrom != null)
            {
                _ProFileFrom.Hide();
            }
        }
        /// <summary>
        /// Runs only when the reset dialog returns OK. It sends two reports through SendToDevice64,
        /// clears the macro info list, sets isKeyboardManage, replaces the program path array and
        /// zeros the relation values, then writes them to the current profile file.
        /// linkLabelReset_Click does the same, but it saves the result of GetKeyboardData instead
        /// of KeyboardRelationDataList.
        /// </summary>
        private void ReSet_Click(object sender, EventArgs e)
        {
            string title = DeviceInfo.liCurrentLan[10];
            string message = DeviceInfo.liCurrentLan[117];
            MsgReset msg = new MsgReset(message,title);
            if (msg.ShowDialog() == DialogResult.OK)
            {
                byte[] temp = new byte[64];
                temp[0] = 0x06;
                temp[1] = 0x08;
                Thread.Sleep(100);
                temp[2] = 0x01;
                DeviceInfo._findHidBll._myHid.SendToDevice64(temp, false, 0);
                Thread.Sleep(200);
                // The same buffer is reused and only bytes 1 and 2 change, so the second report is
                // 0x06, 0x07, 0x03 followed by zeros. It goes out 200 ms after the first.
                temp[1] = 0x07;
                temp[2] = 0x03;
                MacroNameList.myInfoData.Clear();
                DeviceInfo._findHidBll._myHid.SendToDevice64(temp, false, 0);
                DeviceInfo._findHidBll._myHid.isKeyboardManage = true;
                //宏删除后资源释放
                DeviceInfo.myprogramList = new string[128];
                // Each relation value is zeroed in place and the list keeps its count, so the
                // profile written next has the same length, filled with zeros.
                for (int i = 0; i < DeviceInfo.KeyboardRelationDataList.Count; i++)
                {
                    DeviceInfo.KeyboardRelationDataList[i] = 0;
                }
                MyXML.ResetKeyboard(DeviceInfo.ProfilePath+"\\"+DeviceInfo.UsingProfile, DeviceInfo.KeyboardRelationDataList);
            }
        }
        /// <summary>
        /// Texts come from DeviceInfo.liCurrentLan by fixed index, except three captions that are
        /// set to fixed Chinese strings. SetFont is called last, so fonts are reapplied every time
        /// setlan runs.
        /// </summary>
        public void setlan()
        {
            BtnKeySetting.Text = DeviceInfo.liCurrentLan[3];
            BtnProfile.Text = DeviceInfo.liCurrentLan[4];
            BtnLight.Text = DeviceInfo.liCurrentLan[5];
            btnKeyboardHook.Text = "配置";
            btnProfileOut.Text = DeviceInfo.liCurrentLan[90];
            btnProfileIn.Text = DeviceInfo.liCurrentLan[91];
            linkLabelReset.Text = DeviceInfo.liCurrentLan[7];
            BTNOK.Text = DeviceInfo.liCurrentLan[8];
            BtnSendData.Text = "发送";
            linkLabelSend.Text = "应用设置";
            SetFont();
        }
        private void SetFont()
        { 
            // Each listed control gets its own new Font: DeviceInfo._fontname, 9 points, bold,
            // with byte 134 passed as the GDI character set.
            BtnKeySetting.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(134)));
            BtnProfile.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(134)));
            BtnLight.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(134)));
            btnKeyboardHook.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(134)));
            linkLabelReset.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(134)));
            BTNOK.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(134)));
            linkLabelSend.Font = new Font(DeviceInfo._fontname, 9F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(134)));
           
        }

        private void picMain_Click(object sender, System.EventArgs e)
        {
            
        }

        private void myComTypeBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The function list is cleared before each refill, so items never pile up across
            // changes. By default the hook box is hidden and the list is enabled; only the cases
            // below change that. Index 0 leaves the list empty and disabled, index 5 fills it with
            // macro names and shows the hook box, and an index with no case, such as -1, leaves an
            // empty, enabled list.
            this.myFunctionBox.Items.Clear();
            int s = this.myComTypeBox.SelectedIndex;
            myHookTypeBox.Visible = false;
            myFunctionBox.Enabled = true;
            switch (s)
            {
                case 0:
                    this.myFunctionBox.Items.Clear();
                    myFunctionBox.Enabled = false;
                    break;
                case 1:
                    this.myFunctionBox.Items.AddRange(MouseItem);
                    break;
                case 2:
                    this.myFunctionBox.Items.AddRange(HotKeyItem);
                    break;
                case 3:
                    this.myFunctionBox.Items.AddRange(WebItem);
                    break;
                case 4:
                    this.myFunctionBox.Items.AddRange(MediaItem);
                    break;
                case 5:
                    // GetMacroName also rebuilds MacroNameList.IDList, so positions in the
                    // function list line up with macro IDs when SendComToKeyBoard reads them.
                    this.myFunctionBox.Items.AddRange(GetMacroName());
                    myHookTypeBox.Visible = true;
                    break;
            
            }
            // Focus moves to label1 after every change, taking it off the combo box.
            this.label1.Focus();
        }

        private void myFunctionBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Nothing happens while BtnkeyText is empty. Otherwise, index 17 with
            // DeviceInfo.IsKeydownOnMain false asks for a file and stores its path under the
            // current key's KeyBoardIndex; cancelling the dialog keeps the previous path. Index 17
            // is counted in whichever item list is loaded.
            if (BtnkeyText.Text == "")
            { 
            }
            else
            {

                if (myFunctionBox.SelectedIndex == 17 && !DeviceInfo.IsKeydownOnMain)
                {
                    OpenFileDialog filedlg = new OpenFileDialog();
                    if (filedlg.ShowDialog() == DialogResult.OK)
                    {
                        DeviceInfo.myprogramList[KeyCom.KeyBoardIndex] = filedlg.FileName;
                    }
                }
                this.label1.Focus();
            }
        }

        private void myHookTypeBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.label1.Focus();
        }

        private void myComTypeBox_DropDownClosed(object sender, System.EventArgs e)
        {
            this.label1.Focus();
        }
        #region 编写宏名
        /// <summary>
        /// Returns the macro names in myMacroName order and refills IDList with the matching IDs,
        /// so position i in the returned array and in IDList describe the same macro. With macros A
        /// (ID 7) and B (ID 9), it returns [A, B] and leaves IDList as [7, 9]. With no macros, it
        /// returns an empty array and IDList stays empty.
        /// </summary>
        public object[] GetMacroName()
        {
            MacroNameList.IDList.Clear();
            Object[] mygroup = new string[MacroNameList.myMacroName.Count];
            if (MacroNameList.myMacroName.Count == 0)
            {
                return new string[0];
            }
            else
            {
                for (int i = 0; i < MacroNameList.myMacroName.Count; i++)
                {
                    mygroup[i] = MacroNameList.myMacroName[i].Name;
                    MacroNameList.IDList.Add(MacroNameList.myMacroName[i].MacroID);
                }
                return mygroup;
            }
        }
        #endregion 编写宏名
        #region 单个发送
        private void BtnSendData_Click(object sender, EventArgs e)
        {
            SendKeyCommon();
        }
        /// <summary>
        /// Does nothing while BtnkeyText is empty. Type index 0 sends a report with 0 in byte 4 for
        /// the current key and resets KeyCom to 0, 0 and CommonType.Null before passing it to MSG;
        /// this branch neither saves the profile nor sets IsApply. Any other type needs a selection
        /// in both boxes, and then the assignment is sent, the profile saved and IsApply set.
        /// </summary>
        public void SendKeyCommon()
        {
            if (BtnkeyText.Text != "")
            {
                if (myComTypeBox.SelectedIndex == 0)
                {
                    byte[] com1 = new byte[64];
                    com1[0] = 6;
                    com1[1] = 4;
                    com1[2] = 1;
                    com1[3] = KeyCom.KeyBoardIndex;
                    com1[4] = 0;
                    DeviceInfo._findHidBll._myHid.SendToDevice64(com1, true, 0);
                    KeyCom.UsingID = 0;
                    KeyCom.UsingData = 0;
                    KeyCom.ComType = CommonType.Null;
                    MSG(KeyCom);
                }
                else
                {
                    if (myComTypeBox.SelectedIndex != -1 && myFunctionBox.SelectedIndex != -1)
                    {
                        SendComToKeyBoard(myComTypeBox.SelectedIndex, myFunctionBox.SelectedIndex, KeyCom);
                        // The save happens after the new assignment has been sent and passed to
                        // MSG; the program path list is written together with GetKeyboardData.
                        MyXML.ResetKeyboard(DeviceInfo.ProfilePath + "\\" + DeviceInfo.UsingProfile, GetKeyboardData(), DeviceInfo.myprogramList);

                        DeviceInfo.IsApply = true;



                    }
             
                }
            }
        }

        /// <summary>
        /// Builds one 64-byte report: bytes 0 to 2 are 6, 4, 1, byte 3 is the key index from
        /// _KeyEntity, and bytes 4 and 5 come from the _type and _Com pair. A pair with no case
        /// leaves bytes 4 and 5 at 0. The result is stored into KeyCom rather than _KeyEntity;
        /// SendKeyCommon passes KeyCom itself, so there both are the same object.
        /// </summary>
        public void SendComToKeyBoard(int _type, int _Com, CommonEntity _KeyEntity)
        {
            
            byte[] com1 = new byte[64];
            com1[0] = 6;
            com1[1] = 4;
            com1[2] = 1;
            com1[3] = _KeyEntity.KeyBoardIndex;
            switch (_type)
            {
                #region 鼠标定义
                case 1:
                    // Byte 4 holds the Mouses enum value for the chosen entry, and byte 5 stays 0.
                    switch (_Com)
                    {
                        case 0:
                            com1[4] = (byte)Mouses.Left_Key;
                            break;
                        case 1:
                            com1[4] = (byte)Mouses.Right_Key;
                            break;
                        case 2:
                            com1[4] = (byte)Mouses.Middle_Key;
                            break;
                        case 3:
                            com1[4] = (byte)Mouses.Wheel_Middle;
                            break;
                        case 4:
                            com1[4] = (byte)Mouses.Wheel_UP;
                            break;
                        case 5:
                            com1[4] = (byte)Mouses.Wheel_Down;
                            break;
                        case 6:
                            com1[4] = (byte)Mouses.DPI_UP;
                            break;
                        case 7:
                            com1[4] = (byte)Mouses.DPI_Down;
                            break;
                    }
                    KeyCom.ComType = CommonType.Mouse;
                    break;

                #endregion 鼠标定义
                #region 组合键
                case 2:
                    switch (_Com)
                    {
                        case 0:   //Ctrl+c
                            // Each key entry stores one more than the index CodeToIndex gives for
                            // the code, truncated to a byte by the cast. Byte 5 carries a second
                            // value: 1 for these Ctrl entries and 8 for the Win entries below.
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(27) + 1);
                            com1[5] = 1;
                            break;
                        case 1:   //Ctrl+v
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(6) + 1);
                            com1[5] = 1;
                            break;
                        case 2:   //Ctrl+x
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(25) + 1);
                            com1[5] = 1;
                            break;
                        case 3:  //PrintScreen
                            // Here the layout is reversed: byte 4 is a fixed 0xfe and byte 5 holds
                            // the index from CodeToIndex without the +1.
                            com1[4] = 0xfe;
                            com1[5] = (byte)KeyCodeIndex.CodeToIndex(76);
                            break;
                        case 4:  //Ctrl+Z
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(29) + 1);
                            com1[5] = 1;
                            break;
                        case 5:  //Ctrl+Y
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(28) + 1);
                            com1[5] = 1;
                            break;
                        case 6:  //Ctrl+N
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(46) + 1);
                            com1[5] = 1;
                            break;
                        case 7:  //Ctrl+O
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(45) + 1);
                            com1[5] = 1;
                            break;
                        case 8:  //Ctrl+S
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(39) + 1);
                            com1[5] = 1;
                            break;
                        case 9:
                            //Ctrl+Alt+Del    
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(61) + 1);
                            com1[5] = 0x04;
                            break;
                        case 10:
                            //Shift
                            com1[4] = 0xfa;
                            com1[5] = 0x01;
                            break;
                        case 11:
                            //Ctrl
                            com1[4] = 0xfa;
                            com1[5] = 0x02;
                            break;
                        // Entries 12 to 14 set only byte 4. Byte 5 stays 0, so UsingData is stored
                        // as 0.
                        case 12:
                            //左Ctrl
                            com1[4] = 0xA1;
                            break;
                        case 13:
                            //左alt
                            com1[4] =0xa4;
                            break;
                        case 14:
                            com1[4] = 0xa2;
                            //左Shif
                            break;
                        case 15:
                            //Alt
                            com1[4] = 0xfa;
                            com1[5] = 0x03;
                            break;
                        case 16:
                            //win+L
                            com1[4] = 0xfd;
                            com1[5] = 8;
                            break;
                       
                        #region    导出宏
                        // Byte 5 holds the key's own index, the same slot under which
                        // myFunctionBox_SelectedIndexChanged stores the chosen file path.
                        case 17:
                            com1[4] = 0xc0;
                            com1[5] = _KeyEntity.KeyBoardIndex;
                            break;
                        #endregion
                        case 18:
                            //Win+D
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(15) + 1);
                            com1[5] = 0x08;
                            break;
                        case 19:
                            //Win
                            com1[4] = 0xfa;
                            com1[5] = 0x04;
                            break;
                        case 20:
                            //Win+E
                            com1[4] = 0xfa;
                            com1[5] = 0x05;
                            break;
                        case 21:
                            //Win+U
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(4) + 1);
                            com1[5] = 0x08;
                            break;
                        case 22:
                            //Win+F1
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(14) + 1);
                            com1[5] = 0x08;
                            break;
                        // Entry 23 has no label; it uses the same CodeToIndex(6) key as Ctrl+V,
                        // with 8 in byte 5.
                        case 23:
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(6) + 1);
                            com1[5] = 0x08;
                            break;
                    }
                    // Every type-2 entry marks KeyCom as CommonType.KeyBoard, and an unmatched
                    // _Com still gets this type, with bytes 4 and 5 at 0.
                    KeyCom.ComType = CommonType.KeyBoard;
                    break;
                #endregion 组合键
                #region 多媒体
                case 3:
                    // Only entry 2 in this group uses CodeToIndex with the +1 and a byte 5 value.
                    // The other entries put a fixed value in byte 4 and leave byte 5 at 0. The
                    // group is marked CommonType.MacroKey.
                    switch (_Com)
                    {
                        case 0:
                            //Play/Pause
                            com1[4] = 0xA3;
                            break;
                        case 1:
                            //Previous Track
                            com1[4] =0xAA;
                            break;
                        case 2:
                            //Vol-  
                            com1[4] = (byte)(KeyCodeIndex.CodeToIndex(17) + 1);
                            com1[5] = 0x01;
                            break;
                        case 3://Stop
                             com1[4] =0xA7;
                             break;
                        case 4://Next Track
                             com1[4] =0xA6;
                             break;
                       
                    }
                    KeyCom.ComType = CommonType.MacroKey;
                    break;
                #endregion 多媒体
                #region 网页
                case 4:
                    // Each entry puts a fixed value in byte 4 and leaves byte 5 at 0. The group is
                    // marked CommonType.SpecialKey.
                    switch (_Com)
                    {
                        case 0:
                            //前进
                            com1[4] = 0x90;
                            break;
                        case 1:
                            //后退
                            com1[4] = 0x91;
                            break;
                        case 2:
                            //设置主页
                            com1[4] = 0x92;
                            break;
                        case 3:
                            //搜索
                            com1[4] = 0x93;
                            break;
                        case 4:
                            //刷新
                            com1[4] = 0x94;
                            break;
                        case 5:
                            //收藏
                            com1[4] = 0x95;
                            break;
                        case 6:
                            //停止
                            com1[4] = 0x96;
                            break;
                        case 7:
                            //EMail     
                            com1[4] = 0xa0;
                            break;
                       
                   
                    }
                    KeyCom.ComType = CommonType.SpecialKey;
                    break;
                #endregion 网页
                #region 组合宏
                case 5:
                        // The hook box index picks byte 4: 0 gives 0xff, 1 gives 0xfb and 2 gives
                        // 0xfc, while any other index, such as -1, leaves it at 0. Only 0xff
                        // equals the 255 that DeleteMacroInEntity matches, so bindings made with
                        // index 1 or 2 are not cleared there.
                        if (myHookTypeBox.SelectedIndex == 0)
                        {
                            com1[4] = 0xff;
                        }
                        if (myHookTypeBox.SelectedIndex == 1)
                        {
                            com1[4] = 0xfb;
                        }

                        if (myHookTypeBox.SelectedIndex == 2)
                        {
                            com1[4] = 0xfc;
                        }
                        // Byte 5 is the macro ID found in IDList at the function box position,
                        // which GetMacroName filled. Convert.ToByte throws OverflowException for
                        // an ID above 255 rather than truncating it.
                        com1[5] =Convert.ToByte(MacroNameList.IDList[this.myFunctionBox.SelectedIndex]);

                        KeyCom.ComType = CommonType.MacroHookMode;
                    break;
                #endregion 组合宏
            }
            // KeyCom keeps bytes 4 and 5 exactly as sent, plus the shown function text, before the
            // report goes out and MSG receives it. The true argument differs from the false used
            // by the reset and import reports.
            KeyCom.UsingID = com1[4];
            KeyCom.UsingData = com1[5];
            KeyCom.UsingText = myFunctionBox.Text;
            DeviceInfo._findHidBll._myHid.SendToDevice64(com1, true, 0);
            MSG(KeyCom);
        }
        #endregion 单个发送
        #region 重置
        /// <summary>
        /// Repeats the reset sequence of ReSet_Click; only the data handed to MyXML.ResetKeyboard
        /// differs.
        /// </summary>
        private void linkLabelReset_Click(object sender, EventArgs e)
        {
            string title = DeviceInfo.liCurrentLan[10];
            string message = DeviceInfo.liCurrentLan[117];
            MsgReset msg = new MsgReset(message, title);
            if (msg.ShowDialog() == DialogResult.OK)
            {
                byte[] temp = new byte[64];
                temp[0] = 0x06;
                temp[1] = 0x08;
                Thread.Sleep(100);
              
                temp[2] = 0x01;
                DeviceInfo._findHidBll._myHid.SendToDevice64(temp, false, 0);
                Thread.Sleep(200);
                temp[1] = 0x07;
                temp[2] = 0x03;
                MacroNameList.myInfoData.Clear();
                DeviceInfo._findHidBll._myHid.SendToDevice64(temp, false, 0);
                DeviceInfo._findHidBll._myHid.isKeyboardManage = true;
                //宏删除后资源释放
                DeviceInfo.myprogramList = new string[128];
                for (int i = 0; i < DeviceInfo.KeyboardRelationDataList.Count; i++)
                {
                    DeviceInfo.KeyboardRelationDataList[i] = 0;
                }
                // Saves what GetKeyboardData returns at this point, after the relation values have
                // been zeroed.
                MyXML.ResetKeyboard(DeviceInfo.ProfilePath + "\\" + DeviceInfo.UsingProfile, GetKeyboardData());
                 
            }
        }
        #endregion 重置
        #region 导入
        /// <summary>
        /// Import: confirm, pick an XML profile and send it (SendProfile, which copies it over the
        /// current profile).
        /// </summary>
        private void btnProfileIn_Click(object sender, EventArgs e)
        {
            string title = "提示";
            string message = "导入后当前内容会被覆盖。";
            Msgtitle msg = new Msgtitle(message,title);
            if (msg.ShowDialog() == DialogResult.OK)
            {
                OpenFileDialog filedlg = new OpenFileDialog();
                // The filter shows only .xml files, described by localized string 125.
                // RestoreDirectory puts the working directory back after the dialog closes.
                filedlg.Filter =DeviceInfo.liCurrentLan[125]+"(*.xml)|*.xml";
                filedlg.RestoreDirectory = true;
                if (filedlg.ShowDialog() == DialogResult.OK)
                {
                    // Passing true selects the copy path in SendProfile, so the chosen file
                    // replaces the current profile file before it is sent.
                    SendProfile(filedlg.FileName, true);
                }
            }
        }
        /// <summary>
        /// Only if the file is a keyboard profile: with copy (the import) copy it over the current
        /// profile; the profile dialog sends the profile it has just made the current one. Then
        /// clear the device and the in-memory macro lists, and download the macros followed by the
        /// key relations.
        /// </summary>
        public void SendProfile(string fileurl, bool copy)
        {
            // Both handlers are removed before being added again, so repeated calls leave one
            // subscription each to CanSendMacro instead of stacking them. Removing a handler that
            // is not attached has no effect.
            DeviceInfo._findHidBll._myHid.Power_event -= new HIDCommonClass.GetPower(CanSendMacro);
            DeviceInfo._findHidBll._myHid.down_event -= new HIDCommonClass.MacroDown(CanSendMacro);
            Thread.Sleep(100);
            // issend keeps the DownMacro loop running, and MacroCount restarts at the first macro.
            // Both are set before the keyboard-profile check below.
            issend = true;
            DeviceInfo._findHidBll._myHid.MacroSend = true;
            MacroCount = 0;
            DeviceInfo._findHidBll._myHid.Power_event += new HIDCommonClass.GetPower(CanSendMacro);
            DeviceInfo._findHidBll._myHid.down_event += new HIDCommonClass.MacroDown(CanSendMacro);
            // A file that is not a keyboard profile ends the call here, before any report is sent
            // or any list is cleared. A keyboard profile is copied over the current one, with
            // overwriting allowed, only when copy is true.
            bool IsKeyboard = MyXML.ReadIsKeyboardProfile(fileurl);
            if (IsKeyboard)
            {
                if (copy)
                {
                    System.IO.File.Copy(fileurl, DeviceInfo.ProfilePath + "\\" + DeviceInfo.UsingProfile, true);
                }
            }
            else { return; }
            // Two reports go out 100 ms apart from the same buffer, with byte 2 set to 2 and then
            // to 1.
            byte[] temp2 = new byte[64];
            temp2[0] = 0x06;
            temp2[1] = 0x08;
            temp2[2] = 0x02;
            DeviceInfo._findHidBll._myHid.SendToDevice64(temp2, false, 0);
            Thread.Sleep(100);
            temp2[2] = 0x01;
            DeviceInfo._findHidBll._myHid.SendToDevice64(temp2, false, 0);
            // The in-memory macro lists are emptied, so myMacroName is rebuilt only from the
            // macros that DownMacro sends.
            MacroNameList.myInfoData.Clear();
            MacroNameList.myMacroData.Clear();
            MacroNameList.myMacroName.Clear();
            
            KeyboardRelationList.Clear();
            KeyboardDatalist.Clear();
            MacroCount = 0;
            int type1 = 0;
            string mytype = string.Empty;
            // ReadMouseConfigure fills both lists and reports the profile's type through mytype.
            // CanSend is cleared so DownMacro waits until CanSendMacro sets it before sending its
            // first chunk.
            MyXML.ReadMouseConfigure(fileurl, ref KeyboardRelationList, ref KeyboardDatalist, ref mytype, ref type1);
            CanSend = false;
            if (mytype == "Keyboard")
            {
                // With macros, DownMacro runs on a background thread, which does not keep the
                // process alive, and GetMacroAllow follows 300 ms after it starts; DownMacro sends
                // the relation data once the last macro is done. Without macros, the relation data
                // are sent here after 200 ms.
                if (KeyboardDatalist.Count != 0)
                {
                    myKeyboardsave= new Thread(new ThreadStart(DownMacro));
                    myKeyboardsave.IsBackground = true;
                    myKeyboardsave.Start();
                    Thread.Sleep(300);
                    GetMacroAllow();
                }
                if(KeyboardDatalist.Count == 0)
                { 
                    Thread.Sleep(200);
                    sendRelationData(KeyboardRelationList);
                }
            }
            else
            {
                // A type other than Keyboard aborts the thread held in myKeyboardsave.
                myKeyboardsave.Abort();
            }
        }
        /// <summary>
        /// SendProfile attaches this to the device's Power_event and down_event, and each event
        /// lets DownMacro send one more chunk.
        /// </summary>
        public void CanSendMacro()
        { 
             CanSend = true;
        }
        /// <summary>
        /// Polls while issend is set. Each pass that finds CanSend true clears it and sends at most
        /// one chunk of the current macro, so chunks go out one per device event. Any exception in
        /// a pass is caught and the loop keeps polling. After the last macro, it sends the relation
        /// data and stops.
        /// </summary>
        public void DownMacro()
        { 
            while(issend)
            {
                if(CanSend)
                {
                    CanSend = false;
                    try
                    {
                        DeviceInfo._findHidBll._myHid.End = true;
                        int wadr = 0;
                        int k = 0;
                        byte[] namebyte = new byte[30];
                        byte[] temp = new byte[64];
                        temp[0] = 0x06;
                        temp[1] = 0x02;
                        // In a macro entry, element 0 is the ID (sent in byte 2), element 1 is the
                        // value saved as PowerType and element 2 is the size. The payload is
                        // element 1 followed by elements 3 onward, so elements 0 and 2 are not
                        // part of it.
                        temp[2] = (byte)Convert.ToInt32(KeyboardDatalist[MacroCount][0]);

                        ArrayList macrobyte = new ArrayList();
                        macrobyte.Add(KeyboardDatalist[MacroCount][1]);
                        for (int j = 3; j < KeyboardDatalist[MacroCount].Count; j++)
                        {
                            macrobyte.Add(KeyboardDatalist[MacroCount][j]);
                            // Elements 3 to 31 also feed the name buffer, filling at most 29 of
                            // its 30 bytes, which ByteToWord turns into the macro name.
                            if (j < 32)
                            {
                                namebyte[k] = Convert.ToByte(KeyboardDatalist[MacroCount][j]);
                                k++;
                            }
                        }
                        string name = ByteToWord(namebyte);
                        // The address to match is DataAccess for the chunk at offset 0 and
                        // LastAccess for later ones.
                        if (offset == 0)
                        {
                            rec_addr = DeviceInfo._findHidBll._myHid.DataAccess;
                        }
                        else
                        {
                            rec_addr = DeviceInfo._findHidBll._myHid.LastAccess;

                        }
                        // A chunk carries at most 58 bytes, filling bytes 6 to 63. For a 130-byte
                        // payload starting at offset 0, the sizes are 58, 58, 14 and then 0; the
                        // empty chunk marks the macro as finished.
                        if (offset + 58 > macrobyte.Count)
                        {
                            temp[5] = (byte)(macrobyte.Count - offset);
                        }
                        else
                        {
                            temp[5] = 58;
                        }
                        for (IndexMacro = 0; IndexMacro < temp[5]; IndexMacro++)
                        {
                            // Convert.ToInt16 followed by the byte cast keeps only the low 8 bits
                            // of each value.
                            temp[6 + IndexMacro] = (byte)Convert.ToInt16(macrobyte[IndexMacro + offset]);
                        }
                        // Bytes 3 and 4 hold the target address, high byte first: an address of
                        // 0x1234 gives 0x12 and 0x34.
                        wadr = DeviceInfo._findHidBll._myHid.DataAccess + offset;
                        temp[3] = (byte)(wadr >> 8);
                        temp[4] = (byte)wadr;
                        // The chunk is sent only when its target address matches the address the
                        // device reported. Otherwise MouseEnd is cleared and nothing is sent in
                        // this pass.
                        if (wadr == rec_addr)
                        {
                            Thread.Sleep(50);
                            DeviceInfo._findHidBll._myHid.SendToDevice64(temp, false, 0);

                            // A zero-length chunk finishes the macro: its ID, PowerType, size and
                            // decoded name are added to myMacroName, and MacroCount moves to the
                            // next entry.
                            if (temp[5] == 0)
                            {
                                DeviceInfo._findHidBll._myHid.End = false;

                                MacroNameStruct macroname = new MacroNameStruct();
                                //新增加保存宏关系
                                macroname.MacroID = Convert.ToInt32(KeyboardDatalist[MacroCount][0]);
                                macroname.PowerType = Convert.ToInt32(KeyboardDatalist[MacroCount][1]);
                                macroname.Size = Convert.ToInt32(KeyboardDatalist[MacroCount][2]);
                                macroname.Name = name;
                                MacroNameList.myMacroName.Add(macroname);

                                CanSend = false;
                                MacroCount++;
                                // After the last macro, the loop flag is cleared, the relation
                                // data are sent from this thread and the thread ends itself.
                                // Otherwise, GetMacroAllow is called 60 ms later for the next
                                // macro.
                                if (MacroCount == KeyboardDatalist.Count)
                                {
                                    issend = false;
                                    sendRelationData(KeyboardRelationList);
                                    myKeyboardsave.Abort();
                                    return;
                                }
                                if (MacroCount < KeyboardDatalist.Count)
                                {
                                    Thread.Sleep(60);

                                    GetMacroAllow();
                                }

                            }
                        }
                        else
                        {
                            DeviceInfo._findHidBll._myHid.MouseEnd = false;
                        }
                        // offset advances by the chunk size after every pass that reaches this
                        // line.
                        offset += temp[5];
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Reads the bytes as big-endian pairs, each pair forming one UTF-16 code unit, and drops
        /// any pair that is all zero wherever it occurs. The bytes 0x00 0x41 0x00 0x42 0x00 0x00
        /// give "AB". An odd final byte is ignored, because only Length / 2 pairs are read.
        /// </summary>
        public string ByteToWord(byte[] namebyte)
        {
            ArrayList namebyte1 = new ArrayList();
            string sNamebyte1 = "";

            for (int i = 0; i < (namebyte.Length / 2); i++)
            {
                // Each byte becomes lowercase hex padded to two digits, so a pair always forms
                // four digits before parsing; 0x0a and 0x0b give "0a0b".
                string str1 = namebyte[i * 2].ToString("x");
                string str2 = namebyte[i * 2 + 1].ToString("x");
                if (str2.Length == 1)
                {
                    str2 = "0" + str2;
                }

                if (str1.Length == 1)
                {
                    str1 = "0" + str1;
                }
                string str3 = str1 + str2;
                if (str3 != "0000")
                {
                    namebyte1.Add(str3);
                }
            }
            for (int i = 0; i < namebyte1.Count; i++)
            {
                sNamebyte1 += (char)int.Parse(namebyte1[i].ToString(), System.Globalization.NumberStyles.HexNumber);
            }
            return sNamebyte1;
        }
        /// <summary>
        /// Sends the values in chunks of up to 59, written from byte 5, so a full chunk ends
        /// exactly at byte 63. Bytes 2 and 3 hold the start index, high byte first, and byte 4
        /// holds the count. It always ends with a chunk of size 0: 130 values go out as 59, 59, 12
        /// and 0 at indexes 0, 59, 118 and 130, and an empty list sends only the empty chunk.
        /// </summary>
        public void sendRelationData(ArrayList _RelationData)
        {
            int size;
            int count = _RelationData.Count;
            int index = 0;
            while (true)
            {
                byte[] temp = new byte[64];
                temp[0] = 0x06;
                temp[1] = 0x09;
                temp[2] = (byte)(index >> 8);
                temp[3] = (byte)index;
                if (index + 59 < count)
                {
                    size = 59;
                }
                else
                {
                    size = count - index;
                }
                temp[4] = (byte)size;
                for (int l = 0; l < size; l++)
                {
                    // Convert.ToByte throws for a value outside 0 to 255.
                    temp[5 + l] = Convert.ToByte(_RelationData[index + l]);
                }
                // Every chunk is preceded by a 100 ms pause, and the method blocks the calling
                // thread until every chunk has been sent.
                Thread.Sleep(100);
                DeviceInfo._findHidBll._myHid.SendToDevice64(temp, false, 0);
                index = index + size;
                // After the empty chunk, the method waits 1500 ms and sends one closing report
                // with bytes 0x06, 0x07, 0x03, the same report the reset handlers send second.
                if (size == 0)
                {
                    Thread.Sleep(1500);

                    byte[] t = new byte[64];
                    t[0] = 0x06;
                    t[1] = 0x07;
                    t[2] = 0x03;
                    DeviceInfo._findHidBll._myHid.SendToDevice64(t, false, 0);
                    
                    break;
                }
            }

           
        }
        #endregion 导入
    }
}
