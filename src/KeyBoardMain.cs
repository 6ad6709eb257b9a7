/*
 * A Windows Forms user control that shows a keyboard layout and mirrors the per-key settings read
 * from a HID device across five modes. GetInfoLoadKey reads MacroNameList.myInfoData as byte
 * pairs, and SetEntity decodes each pair into a CommonEntity and files it in one of five lists,
 * 128 slots per mode. Mode runs on the UI thread and takes the list that matches the device's
 * KeyBoardMode. Through SetModeData it tags the matching key buttons and adds or removes their
 * DrawUsing overlay, then rebuilds the entry of the last selected key. GetKeyboardData flattens
 * all five lists in mode order for saving to the profile. InitKeyBoard and GetMode subscribe to
 * the HID object's events, and GetComboxItem reads fixed positions of DeviceInfo.liCurrentLan, so
 * both need those objects filled first.
 */
#region 命名空间
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using System.Collections;
using System.Threading;
using MG400BLL;
using MG400.Properties;
using Common;
using KangCtrl;
using CSharpWin;
#endregion

namespace MG400
{
    public partial class KeyBoardMain : UserControl
    {
        /// <summary>
        /// 键盘是否按下
        /// </summary>
        public bool isKeyDown = false;
        public IntPtr _handle;

        //传参数 不设计 设计为空
        public FunctionFrom _KeyFunForm;
        public LightFrom _LightForm;
        public ProfileFrom _ProFileFrom;

        /// <summary>
        /// 当前鼠标信息
        /// </summary>
        public CommonEntity com = new CommonEntity();

        //selectedTab 轮换标记 0 键盘设置页  1 灯光设置页 2 Profile设置页

        public Common.TabControlEx _myKeyPage;
        public int CmdType = 0;

        //该键盘页控件初始值坐标
        Point MainPoint = new Point();

        /// <summary>
        /// 当前正在设置的每一个按键Tag信息
        /// </summary>
 
        public int Index = 0;

        /// <summary>
        /// 下拉框在非模式1中需要的数据源
        /// </summary>
        public object[] FunctionItem;
        /// <summary>
        /// Like FunctionItem, these arrays are rebuilt by GetComboxItem with fixed lengths of 8,
        /// 24, 5, 8, 3 and 9, each filled from a fixed index range of DeviceInfo.liCurrentLan.
        /// </summary>
        public object[] MouseItem;
        public object[] HotKeyItem;
        public object[] WebItem;
        public object[] MediaItem;
        public object[] MacroTypeItem;
        public object[] LightTypeItem;

     
        /// <summary>
        /// Control:Button对象
        /// 当前最后一个按钮的缓存
        /// </summary>
        public Common.ImageButton lastBtn = new Common.ImageButton();

        /// <summary>
        /// DriverVer
        /// </summary>
        public string DriverVer = string.Empty;
              
        /// <summary>
        /// DriverVer
        /// </summary>
        public string KeyBoardVer = string.Empty;

        /// <summary>
        /// Mode Change 需要的数据源
        /// </summary>
        public List<CommonEntity> _CommEntitys1 = new List<CommonEntity>();
        /// <summary>
        /// Each list holds one mode. SetEntity appends entries in slot order with KeyBoardIndex
        /// restarting at 0 per mode, so a key's position in its list equals its KeyBoardIndex,
        /// which Mode relies on when it uses a button's Tag as a list index.
        /// </summary>
        public List<CommonEntity> _CommEntitys2 = new List<CommonEntity>();
        public List<CommonEntity> _CommEntitys3 = new List<CommonEntity>();
        public List<CommonEntity> _CommEntitys4 = new List<CommonEntity>();
        public List<CommonEntity> _CommEntitys5 = new List<CommonEntity>();

        /// <summary>
        /// 设置模式数据的线程
        /// </summary>
        Thread myKeyboardsave;

        /// <summary>
        /// 是否可以发送命令
        /// </summary>
        private bool issend = false;
      
        /// <summary>
        /// 从宏管理发送的宏
        /// </summary>
        public int MacroCount = 0;
        int IndexMacro = 0;
        int offset = 0; //偏移量

        int rec_addr = 0;
        bool RecTag = true;

        public bool CanSend = false;

        public ArrayList KeyboardRelationList = new ArrayList();
        /// <summary>
        /// GetMode replaces this with a new list before loadMouseAllMacroData runs, then assigns
        /// the field's value to DeviceInfo.SaveMacroDatalist.
        /// </summary>
        private List<ArrayList> SaveDatalist = new List<ArrayList>();
        private List<ArrayList> KeyboardDatalist = new List<ArrayList>();

        /// <summary>
        /// 保存灯光Level
        /// </summary>
        public int mylightLv;

        /// <summary>
        /// 保存灯光速度
        /// </summary>
        public int myspeed;

        /// <summary>
        /// Reset to 0 by GetMode before the macro data of the keyboard is loaded.
        /// </summary>
        int MacroNum = 0;

        /// <summary>
        /// 自定义灯光颜色
        /// </summary>
        public Color MyC;

        public int MyLightType = 0;
        public bool MouseDownOnSepu = false;

        private Bitmap bmp;

        #region 控件
        /// <summary>
        /// Designer-created child controls. SetModeData matches the key ImageButtons to settings by
        /// their value property through KeyCodeIndex.CodeToIndex, not by field name.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Common.PictureBoxEx btnClose;
        private Common.PictureBoxEx btnMin;
        private Common.ImageButton btnKeyboardHook;
        private Common.ImageButton btnF1;
        private Common.ImageButton btnF2;
        private Common.ImageButton btnF3;
        private Common.ImageButton btnF4;
        private Common.ImageButton btnF5;
        private Common.ImageButton btnF6;
        private Common.ImageButton btnF7;
        private Common.ImageButton btnF8;
        private Common.ImageButton btnF9;
        private Common.ImageButton btnF10;
        private Common.ImageButton btnF11;
        private Common.ImageButton btnF12;
        private Common.ImageButton btnPsc;
        private Common.ImageButton btnScroll;
        private Common.ImageButton btnPause;
        private Common.ImageButton btnUpdot;
        private Common.ImageButton btn1;
        private Common.ImageButton btn2;
        private Common.ImageButton btn3;
        private Common.ImageButton btn4;
        private Common.ImageButton btn5;
        private Common.ImageButton btn6;
        private Common.ImageButton btn7;
        private Common.ImageButton btn8;
        private Common.ImageButton btn9;
        private Common.ImageButton btn0;
        private Common.ImageButton btn11;
        private Common.ImageButton btn12;
        private Common.ImageButton btnBack;
        private Common.ImageButton btnIns;
        private Common.ImageButton btnHome;
        private Common.ImageButton btnPgUp;
        private Common.ImageButton btnW;
        private Common.ImageButton btnE;
        private Common.ImageButton btnR;
        private Common.ImageButton btnQ;
        private Common.ImageButton btnT;
        private Common.ImageButton btnY;
        private Common.ImageButton btnU;
        private Common.ImageButton btnI;
        private Common.ImageButton btnO;
        private Common.ImageButton btnP;
        private Common.ImageButton btnBracketR;
        private Common.ImageButton btnBracketL;
        private Common.ImageButton btnDelete;
        private Common.ImageButton btnPgDn;
        private Common.ImageButton btnA;
        private Common.ImageButton btnS;
        private Common.ImageButton btnD;
        private Common.ImageButton btnF;
        private Common.ImageButton btnG;
        private Common.ImageButton btnH;
        private Common.ImageButton btnJ;
        private Common.ImageButton btnK;
        private Common.ImageButton btnL;
        private Common.ImageButton btnSemicolon;
        private Common.ImageButton btntopdot;
        private Common.ImageButton btnSlashR;
        private Common.ImageButton btnZ;
        private Common.ImageButton btnX;
        private Common.ImageButton btnC;
        private Common.ImageButton btnV;
        private Common.ImageButton btnB;
        private Common.ImageButton btnN;
        private Common.ImageButton btnM;
        private Common.ImageButton btnComma;
        private Common.ImageButton btndowndot;
        private Common.ImageButton btnSlash;
        private Common.ImageButton btnWinL;
        private Common.ImageButton btnLAlt;
        private Common.ImageButton btnAltR;
        private Common.ImageButton btnApp;
        private Common.ImageButton btnUp;
        private Common.ImageButton btnLeft;
        private Common.ImageButton btnDown;
        private Common.ImageButton btnRight;
        private Common.ImageButton btnTab;
        private Common.ImageButton btnCaps;
        private Common.ImageButton btnShiftL;
        private Common.ImageButton btnCtrlL;
        private Common.ImageButton btnShiftR;
        private Common.ImageButton btnCtrlR;
        private Common.ImageButton btnReturn;
        private Common.ImageButton btnSpace;
        private PictureBox picMain;
        private Label labVer;
        private Common.ImageButton BtnLight;
        private Common.ImageButton BtnProfile;
        private Common.ImageButton BtnKeySetting;
        private Common.ImageButton BTNOK;
        private Label labFW;
        private Label label1;
        private LinkLabel BtnVersion;
        private KangCtrl.MyComboBox myComTypeBox;
        private KangCtrl.MyComboBox myFunctionBox;
        private KangCtrl.MyComboBox myHookTypeBox;
        private Label BtnkeyText;
        private Common.ImageButton BtnSendData;
        private LinkLabel linkLabelReset;
        private KangCtrl.MyComboBox myComboBoxColorType;
        private Common.ImageButton btnProfileIn;
        private Common.ImageButton btnProfileOut;
        private Common.ImageButton BtnUpdate;
        private Label labelMacro;
        private Label label2;
        private LinkLabel linkLabelSend;
        private Label label3;
        private Label label4;
        private Panel panelSpeedLv;
        private Common.ImageButton BtnSpeed1;
        private Common.ImageButton BtnSpeed2;
        private Common.ImageButton BtnSpeed4;
        private Common.ImageButton BtnSpeed3;
        private Panel panelLightLv;
        private Common.ImageButton BtnLight1;
        private Common.ImageButton BtnLight2;
        private Common.ImageButton BtnLight3;
        private Common.ImageButton BtnLight4;
        private Label labelSpeedLV;
        private Label labelLightLV;
        private Panel panelMycolor;
        private CSharpWin.TrackBarEx trackBarBlue;
        private CSharpWin.TrackBarEx trackBarRed;
        private Label labelBlue;
        private Label labelGreen;
        private Label labelRed;
        private Label label5;
        private Label label6;
        private Label label7;
        private CSharpWin.TrackBarEx trackBarGreen;
        private Panel panelsepu;
        private Label label8;
        private Label label9;
        private Common.ImageButton BtnReset;
        private Common.ImageButton btnESC;
        private Common.ImageButton btnEnd;
        #endregion

        /// <summary>
        /// Passes each of the three small buttons, together with a newly created Bitmap of the same
        /// resource, to BitmapRegion.CreateControlRegion. KeyBoardMain_Load calls this first.
        /// </summary>
        public void SetImage()
        {
            BitmapRegion.CreateControlRegion(btnKeyboardHook, new Bitmap(Resources.NEWbtn_mini));
            BitmapRegion.CreateControlRegion(btnProfileOut, new Bitmap(Resources.NEWbtn_mini));
            BitmapRegion.CreateControlRegion(btnProfileIn, new Bitmap(Resources.NEWbtn_mini));
        }
        /// <summary>
        /// 初始化键盘
        /// </summary>
        public void InitKeyBoard()
        {
            //初始化配置数据
            DeviceInfo._findHidBll._myHid.KeyRead_event -= new HIDCommonClass.KeyBoardRead(LoadKey);
            // Removing the handler before adding it keeps a single subscription when InitKeyBoard
            // is called again. Removing a delegate that was never added does nothing, so the first
            // call is harmless.
            DeviceInfo._findHidBll._myHid.KeyRead_event += new HIDCommonClass.KeyBoardRead(LoadKey);
            // The same remove-then-add pattern keeps SendOrNot attached once to the macro data
            // event.
            DeviceInfo._findHidBll._myHid.MacroData_event -= new HIDCommonClass.KeyBoardRead(SendOrNot);
            DeviceInfo._findHidBll._myHid.MacroData_event += new HIDCommonClass.KeyBoardRead(SendOrNot);
        }
      
        #region FunctionItem
        /// <summary>
        /// The items come from fixed positions in DeviceInfo.liCurrentLan, so the language list
        /// must already be filled. Items are appended with AddRange, so calling this twice
        /// duplicates the entries in myHookTypeBox and myComboBoxColorType.
        /// </summary>
        public void GetComboxItem()//下拉框数据
        {
            int i;

            FunctionItem = new object[6];
            MouseItem = new object[8];
            HotKeyItem = new object[24];
            WebItem = new object[5];
            MediaItem = new object[8];
            MacroTypeItem = new object[3];
            LightTypeItem = new object[9];
            //功能下拉菜单
            FunctionItem[0] = DeviceInfo.liCurrentLan[10];
            // Slot 0 took entry 10. Slots 1 to 5 take entries 13 to 17, skipping entries 11 and
            // 12.
            for (i = 0; i < 5; i++)
            {
                FunctionItem[1 + i] = DeviceInfo.liCurrentLan[13 + i];
            }
            //鼠标
            for (i = 0; i < 8; i++)
            {
                // Entries 18 to 25 become MouseItem[0] to MouseItem[7].
                MouseItem[i] = DeviceInfo.liCurrentLan[18 + i];
            }
            //热键
            for (i = 0; i < 24; i++)
            {
                // Entries 26 to 49, directly following the mouse range.
                HotKeyItem[i] = DeviceInfo.liCurrentLan[26 + i];
            }
            //网页
            for (i = 0; i < 5; i++)
            {
                // Entries 50 to 54.
                WebItem[i] = DeviceInfo.liCurrentLan[50 + i];
            }
            //多媒体
            for (i = 0; i < 8; i++)
            {
                // Entries 55 to 62.
                MediaItem[i] = DeviceInfo.liCurrentLan[55 + i];
            }
            //宏类型
            for (i = 0; i < 3; i++)
            {
                // Entries 134 to 136, far from the other ranges.
                MacroTypeItem[i] = DeviceInfo.liCurrentLan[134 + i];
            }
            // Only the macro types and light types are bound to combo boxes here. FunctionItem is
            // added in KeyBoardMain_Load, and the other arrays are only filled.
            myHookTypeBox.Items.AddRange(MacroTypeItem);
           //灯光类型
            for (i = 0; i < 9; i++)
            {
                // Entries 63 to 71, continuing directly after the media range.
                LightTypeItem[i] = DeviceInfo.liCurrentLan[63 + i];
            }
            myComboBoxColorType.Items.AddRange(LightTypeItem);
        }
        #endregion

        /// <summary>
        /// 更改模式
        /// </summary>
        public void Mode()
        {

            // Invoke runs the body on the control's UI thread and waits for it, so Mode can be
            // raised from the HID event set up in GetMode. Any exception is swallowed by the empty
            // catch, including one from Invoke itself or an out-of-range list index. In that case
            // the buttons keep whatever state they had reached.
            try
            {
                Invoke((EventHandler)delegate
                {
                    // Modes 1 to 5 select _CommEntitys1 to _CommEntitys5. Any other value updates
                    // no buttons here, but the rest of the body still runs.
                    switch (DeviceInfo._findHidBll._myHid.KeyBoardMode)
                    {
                        case 1:
                            foreach (CommonEntity entity in _CommEntitys1)
                            {
                                // Each entity makes SetModeData scan every child control, so a
                                // full mode costs up to 128 scans of the control list.
                                SetModeData(entity);
                            }
                            break;
                        case 2:
                            foreach (CommonEntity entity in _CommEntitys2)
                            {
                                SetModeData(entity);
                            }
                            break;
                        case 3:
                            foreach (CommonEntity entity in _CommEntitys3)
                            {
                                SetModeData(entity);
                            }
                            break;
                        case 4:
                            foreach (CommonEntity entity in _CommEntitys4)
                            {
                                SetModeData(entity);
                            }
                            break;
                        case 5:
                            foreach (CommonEntity entity in _CommEntitys5)
                            {
                                SetModeData(entity);
                            }
                            break;
                    }
                    // A nonzero value means a key button has been selected. Its entry in the
                    // current mode's list is then rebuilt.
                    if (lastBtn.value != 0)
                    {
                        // The Tag was set by SetModeData to the key's KeyBoardIndex, which is also
                        // its list position. A null Tag converts to 0 and selects the first entry.
                        Index = Convert.ToInt32(lastBtn.Tag);
                        // In modes 1 to 5 this placeholder is replaced by the stored entry. For
                        // any other mode the updates below go only to this throwaway object.
                        CommonEntity keyEntity = new CommonEntity();
                        switch (DeviceInfo._findHidBll._myHid.KeyBoardMode)
                        {
                            case 1:
                                keyEntity = _CommEntitys1[Index];
                                break;
                            case 2:
                                keyEntity = _CommEntitys2[Index];
                                break;
                            case 3:
                                keyEntity = _CommEntitys3[Index];
                                break;
                            case 4:
                                keyEntity = _CommEntitys4[Index];
                                break;
                            case 5:
                                keyEntity = _CommEntitys5[Index];
                                break;
                        }
                        // The code comes from the button, the index is derived from that code, and
                        // the label is recomputed from UsingID. USBGetoneKeyText may also write
                        // NormalKey or SpecialKey on the entity.
                        keyEntity.KeyBoardCode = lastBtn.value;
                        keyEntity.KeyBoardIndex = KeyCodeIndex.CodeToIndex((byte)lastBtn.value);
                        keyEntity.UsingText = USBGetoneKeyText(keyEntity.UsingID, keyEntity);
                        // Clearing NormalImage drops the selected-key image from the button before
                        // the repaint.
                        lastBtn.NormalImage = null;
                    }
                    // Invalidating with true also repaints child controls, so DrawUsing overlays
                    // that were just added or removed show at once.
                    Invalidate(true);
                });

            }
            catch (Exception)
            {
            }
        }

        #region 记录
        /// <summary>
        /// 保存配置文件信息结合
        /// </summary>
        public ArrayList GetKeyboardData()
        {
            // The loop and switch amount to five calls in mode order 1 to 5. Any reader of the
            // packed list depends on that order.
            ArrayList list = new ArrayList();
            for (int i = 1; i <= 5; i++)
            {
                switch (i)
                {
                    case 1:
                        PackRelationData(list, _CommEntitys1);
                        break;
                    case 2:
                        PackRelationData(list, _CommEntitys2);
                        break;
                    case 3:
                        PackRelationData(list, _CommEntitys3);
                        break;
                    case 4:
                        PackRelationData(list, _CommEntitys4);
                        break;
                    case 5:
                        PackRelationData(list, _CommEntitys5);
                        break;
                }

            }
            // Publishing the result as a side effect means GetMode's save also refreshes
            // DeviceInfo.KeyboardRelationDataList.
            DeviceInfo.KeyboardRelationDataList = list;

            return list;

        }
        #endregion

        #region 设置某一按钮的 键值，功能等配置
        /// <summary>
        /// 设置键盘配置数据
        /// </summary>
        /// <param name="entity">CommonEntity配置信息</param>
        public void SetModeData(CommonEntity entity)
        {

            // Only direct children of this control are scanned. ImageButtons placed inside panels
            // are never matched.
            ImageButton myBtn;
            int myID;

            foreach (Control btn in this.Controls)
            {
                if (btn is ImageButton)
                {
                    myBtn = btn as ImageButton;
                    // The button's raw value is mapped to the same index space as KeyBoardIndex,
                    // so buttons and entities meet on that index.
                    myID = KeyCodeIndex.CodeToIndex((byte)myBtn.value);
                    if (myID == entity.KeyBoardIndex)
                    {
                        // Storing the index in Tag lets Mode find this key's entry later without
                        // another lookup.
                        myBtn.Tag = entity.KeyBoardIndex;
                        if (entity.UsingID != 0)
                        {
                            // Removing DrawUsing before adding it keeps at most one overlay
                            // handler per button however often the mode changes. UsingID 0, the
                            // blank entry in SetEntity, removes the overlay instead.
                            myBtn.Paint -= new PaintEventHandler(DrawUsing);
                            myBtn.Paint += new PaintEventHandler(DrawUsing);
                        }
                        else
                        {
                            myBtn.Paint -= new PaintEventHandler(DrawUsing);
                        }
                    }
                }
            }


        }


        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public KeyBoardMain()
        {
            //设置窗口自适应的属性
            AutoScaleMode = AutoScaleMode.None;
            // GrowOnly lets the control grow past 1080 × 705 to fit its children but never shrink
            // below its current size.
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowOnly;
            AutoValidate = AutoValidate.Disable;

            // The starting size is set before InitializeComponent runs.
            this.Width = 1080;
            this.Height = 705;
            InitializeComponent();

            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer work together: all
            // painting happens in WM_PAINT into a back buffer, which reduces flicker when many key
            // buttons repaint.
            this.SetStyle(ControlStyles.UserPaint, true);

            //不重绘背景颜色
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            //指示通过双缓冲来重绘控件
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            //支持透明背景颜色 ，可以设置一个颜色为透明

            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // UpdateStyles applies the style bits set above, so it must come after the SetStyle
            // calls.
            this.UpdateStyles();
            this.Refresh();
        }

        ~KeyBoardMain()
        {
        }

        /// <summary>
        /// 获取配置数据
        /// </summary>
        public void GetInfoLoadKey()
        {
            // An empty myInfoData returns early without clearing the lists, so the previous
            // settings stay in place.
            if (MacroNameList.myInfoData.Count > 0)
            {

                int i = 0;
                int valuei = 0;
                try
                {
                    // The lists must be emptied first because SetEntity only appends, and Mode
                    // needs list position to equal KeyBoardIndex.
                    _CommEntitys1.Clear();
                    _CommEntitys2.Clear();
                    _CommEntitys3.Clear();
                    _CommEntitys4.Clear();
                    _CommEntitys5.Clear();
                    // Pair n (elements 2n and 2n+1) becomes slot n. For example, 1280 elements
                    // give slots 0 to 639, which is 128 per mode.
                    while (i < MacroNameList.myInfoData.Count)
                    {
                        ReadData data = new ReadData();
                        // Convert.ToByte throws for values outside 0 to 255, and an odd element
                        // count makes i + 1 run past the end. Either way the catch stops the
                        // loading and leaves the lists partly filled.
                        data.buff1 = Convert.ToByte(MacroNameList.myInfoData[i]);
                        data.buff2 = Convert.ToByte(MacroNameList.myInfoData[i + 1]);
                        SetEntity(valuei, data);
                        valuei++;
                        i = i + 2;
                    }
                }
                catch (Exception)
                {
                }


            }
        }
        public void SetEntity(int Index, ReadData Data)
        {

            // Slots 0–127, 128–255, 256–383, 384–511 and 512–639 go to modes 1 to 5, and
            // KeyBoardIndex is rebased to 0 in each. Slots of 640 and above are ignored.
            if (Index < 128)
            {
                // Only mode 1 entries get a ComType from buff1. The ID sets tested below do not
                // overlap, so at most one rule applies. IDs such as 129–143 or 186–191 keep
                // CommonEntity's default ComType. buff2 is kept as UsingData only for the kinds
                // that carry a parameter.
                CommonEntity entity = new CommonEntity();
                ///键盘键值
                entity.UsingID = Data.buff1;

                ///多媒体
                if (entity.UsingID >= 176 && entity.UsingID <= 185)
                {
                    // IDs 176 to 185 are media keys. They keep no parameter.
                    entity.ComType = CommonType.MediaKey;
                }

                ///Internet
                if (entity.UsingID >= 144 && entity.UsingID <= 160)
                {
                    // IDs 144 to 160 are internet keys.
                    entity.ComType = CommonType.InternetKey;

                }

                ///函数功能
                if (entity.UsingID == 250)
                {
                    // ID 250 is a function key whose parameter is kept.
                    entity.ComType = CommonType.Key;
                    entity.UsingData = Data.buff2;
                }
                ///Win
                if (entity.UsingID == 163 || entity.UsingID == 170 || entity.UsingID == 166 || entity.UsingID == 167)
                {
                    // IDs 163, 166, 167 and 170 are classed as Win, while 161, 162 and 164 below
                    // are classed as Key.
                    entity.ComType = CommonType.Win;
                }
                /// 键盘标准键
                if (entity.UsingID == 161 || entity.UsingID == 164 || entity.UsingID == 162)
                {
                    entity.ComType = CommonType.Key;
                }
                ///标准键
                if (entity.UsingID < 129)
                {
                    // Any ID below 129 is a standard key with its parameter kept.
                    entity.UsingData = Data.buff2;
                    entity.ComType = CommonType.Key;
                    // ID 55 with a parameter of 1 is reclassified as Win. Any other parameter
                    // leaves it a Key.
                    if (entity.UsingID == 55 && Data.buff2 == 1)
                    {
                        entity.ComType = CommonType.Win;
                    }
                }
                ///宏
                if (entity.UsingID == 255 || entity.UsingID == 251 || entity.UsingID == 252)
                {
                    // For IDs 255, 251 and 252 the parameter is the macro number, stored both as
                    // MacroID and as UsingData.
                    entity._myKeyBoardCmd.MacroID = Data.buff2;
                    entity.UsingData = Data.buff2;
                    entity.ComType = CommonType.Macro;
                }

                ///子键(组合键)
                if (entity.UsingID == 254)
                {
                    // For ID 254 the parameter becomes NormalKey, and for ID 253 it becomes
                    // SpecialKey. USBGetoneKeyText formats these as combinations.
                    entity.NormalKey = Data.buff2;
                    entity.UsingData = Data.buff2;
                    entity.ComType = CommonType.Key;
                    
                }
                if (entity.UsingID == 253)
                {
                    entity.SpecialKey = Data.buff2;
                    entity.UsingData = Data.buff2;
                    entity.ComType = CommonType.Key;
                }
                ///连击功能
                if (entity.UsingID == 192)
                {
                    // ID 192 keeps its parameter, which USBGetoneKeyText matches against the IDs
                    // in DeviceInfo.LinkList.
                    entity.UsingData = Data.buff2;
                    entity.ComType = CommonType.Key;
                }
                
                ///空白
                if (entity.UsingID == 0)
                {
                    // ID 0 is the blank assignment and is typed Mouse.
                    entity.ComType = CommonType.Mouse;                    
                }
                // The slot fits a byte here because it is below 128.
                entity.KeyBoardIndex = (byte)Index;
                _CommEntitys1.Add(entity);
            }
            // Modes 2 to 5 keep only the ID and, for IDs below 129 and IDs 253 to 255, the
            // parameter. No ComType is assigned, and only 255 is stored as a macro.
            if (Index >= 128 && Index < 256)
            {
                CommonEntity entity = new CommonEntity();

                entity.UsingID = Data.buff1;
                if (entity.UsingID < 129)
                {
                    entity.UsingData = Data.buff2;
                }
                if (entity.UsingID == 255)
                {

                    entity._myKeyBoardCmd.MacroID = Data.buff2;
                    entity.UsingData = Data.buff2;

                }
                if (entity.UsingID == 254)
                {
                    entity.NormalKey = Data.buff2;
                    entity.UsingData = Data.buff2;
                }
                if (entity.UsingID == 253)
                {
                    entity.SpecialKey = Data.buff2;
                    entity.UsingData = Data.buff2;
                }
                // Rebasing example: slot 200 becomes KeyBoardIndex 72 in mode 2.
                entity.KeyBoardIndex = (byte)(Index - 128);
                _CommEntitys2.Add(entity);
            }
            if (Index >= 256 && Index < 384)
            {
                CommonEntity entity = new CommonEntity();
                entity.UsingID = Data.buff1;
                if (entity.UsingID < 129)
                {
                    entity.UsingData = Data.buff2;
                }
                if (entity.UsingID == 255)
                {

                    entity._myKeyBoardCmd.MacroID = Data.buff2;
                    entity.UsingData = Data.buff2;

                }
                if (entity.UsingID == 254)
                {
                    entity.NormalKey = Data.buff2;
                    entity.UsingData = Data.buff2;
                }
                if (entity.UsingID == 253)
                {
                    entity.SpecialKey = Data.buff2;
                    entity.UsingData = Data.buff2;
                }
                // Slot 300 becomes KeyBoardIndex 44 in mode 3.
                entity.KeyBoardIndex = (byte)(Index - 256);
                _CommEntitys3.Add(entity);
            }
            if (Index >= 384 && Index < 512)
            {
                CommonEntity entity = new CommonEntity();
                entity.UsingID = Data.buff1;
                if (entity.UsingID < 129)
                {
                    entity.UsingData = Data.buff2;
                }
                if (entity.UsingID == 255)
                {

                    entity._myKeyBoardCmd.MacroID = Data.buff2;
                    entity.UsingData = Data.buff2;

                }
                if (entity.UsingID == 254)
                {
                    entity.NormalKey = Data.buff2;
                    entity.UsingData = Data.buff2;
                }
                if (entity.UsingID == 253)
                {
                    entity.SpecialKey = Data.buff2;
                    entity.UsingData = Data.buff2;
                }
                // Slot 400 becomes KeyBoardIndex 16 in mode 4.
                entity.KeyBoardIndex = (byte)(Index - 384);
                _CommEntitys4.Add(entity);
            }
            if (Index >= 512 && Index < 640)
            {
                CommonEntity entity = new CommonEntity();
                entity.UsingID = Data.buff1;
                if (entity.UsingID < 129)
                {
                    entity.UsingData = Data.buff2;
                }
                if (entity.UsingID == 255)
                {
                    entity.UsingData = Data.buff2;
                    entity._myKeyBoardCmd.MacroID = Data.buff2;

                }
                if (entity.UsingID == 254)
                {
                    entity.NormalKey = Data.buff2;
                    entity.UsingData = Data.buff2;
                }
                if (entity.UsingID == 253)
                {
                    entity.SpecialKey = Data.buff2;
                    entity.UsingData = Data.buff2;
                }
                // Slot 639, the last one accepted, becomes KeyBoardIndex 127 in mode 5.
                entity.KeyBoardIndex = (byte)(Index - 512);
                _CommEntitys5.Add(entity);
            }
        }

        /// <summary>
        /// 通过KeyID得到文本
        /// </summary>
        /// <param name="KeyID">对应按键ID</param>
        /// <param name="entity">当前按键信息</param>
        /// <returns>string</returns>
        public string USBGetoneKeyText(int KeyID, CommonEntity entity)
        {
            // The label is chosen by KeyID. 0 shows the physical key's name, fixed IDs map to
            // language entries or English literals, and macro, combination and link IDs look up
            // their target. Unlisted IDs of 128 and above return an empty string.
            string Text = string.Empty;

            switch (KeyID)
            {
                case 0:
                    if (entity.KeyBoardCode == 0)
                    {
                        // A key with no physical code gets an empty label, and the dictionary is
                        // not consulted.
                        Text="";
                    }
                    else
                    {
                        Text = KeyCodeIndex.myDictionary[entity.KeyBoardCode];
                    }
                    break;
                // IDs 139 and 141 show the same text. So do 135, 137 and 162 (entry 37), and 136
                // and 138 (entry 38).
                case 139:
                    Text = DeviceInfo.liCurrentLan[83];
                    break;
                case 141:
                    Text = DeviceInfo.liCurrentLan[83];
                    break;
                case 255:
                    // The first macro whose MacroID equals the stored parameter supplies the name.
                    MacroNameStruct myMacroNameStruct = MacroNameList.myMacroName.Find(i => i.MacroID == entity.UsingData);
                    Text = myMacroNameStruct.Name;
                    break;
                case 254:
                    // The parameter is copied into NormalKey before formatting, so calling this
                    // method changes the entity.
                    entity.NormalKey = (byte)entity.UsingData;
                    Text = DeviceInfo._findHidBll.CombinedkeyToText(entity, 0);
                    break;
                case 253:
                    // The same copy happens for SpecialKey, then the same formatter is used with
                    // argument 0.
                    entity.SpecialKey = (byte)entity.UsingData;
                    Text = DeviceInfo._findHidBll.CombinedkeyToText(entity, 0);
                    break;
                // Mouse IDs 129 to 134 use entries 19 to 24, which are MouseItem[1] to
                // MouseItem[6] in GetComboxItem.
                case 129:
                    Text = DeviceInfo.liCurrentLan[19];
                    break;
                case 130:
                    Text = DeviceInfo.liCurrentLan[20];
                    break;
                case 131:
                    Text = DeviceInfo.liCurrentLan[21];
                    break;
                case 132:
                    Text = DeviceInfo.liCurrentLan[22];
                    break;
                case 133:
                    Text = DeviceInfo.liCurrentLan[23];
                    break;
                case 134:
                    Text = DeviceInfo.liCurrentLan[24];
                    break;
                case 135:
                    Text = DeviceInfo.liCurrentLan[37];
                    break;
                case 136:
                    Text = DeviceInfo.liCurrentLan[38];
                    break;
                case 137:
                    Text = DeviceInfo.liCurrentLan[37];
                    break;
                case 138:
                    Text = DeviceInfo.liCurrentLan[38];
                    break;
                case 140:
                    Text = DeviceInfo.liCurrentLan[99];
                    break;
                // IDs 144 to 150 use entries 25 to 31, and ID 160 uses entry 36.
                case 144:
                    Text = DeviceInfo.liCurrentLan[25];
                    break;
                case 145:
                    Text = DeviceInfo.liCurrentLan[26];
                    break;
                case 146:
                    Text = DeviceInfo.liCurrentLan[27];
                    break;
                case 147:
                    Text = DeviceInfo.liCurrentLan[28];
                    break;
                case 148:
                    Text = DeviceInfo.liCurrentLan[29];
                    break;
                case 149:
                    Text = DeviceInfo.liCurrentLan[30];
                    break;
                case 150:
                    Text = DeviceInfo.liCurrentLan[31];
                    break;
                case 160:
                    Text = DeviceInfo.liCurrentLan[36];
                    break;
                case 161:
                    Text = DeviceInfo.liCurrentLan[34];
                    break;
                case 162:
                    Text = DeviceInfo.liCurrentLan[37];
                    break;
                case 163:
                    Text = DeviceInfo.liCurrentLan[33];
                    break;
                case 164:
                    Text = DeviceInfo.liCurrentLan[35];
                    break;
                // IDs 165 to 170 return fixed English words rather than language entries.
                case 165:
                    Text = "Search";
                    break;
                case 166:
                    Text = "Back";
                    break;
                case 167:
                    Text = "Forward";
                    break;
                case 168:
                    Text = "Stop";
                    break;
                case 169:
                    Text = "Refresh";
                    break;
                case 170:
                    Text = "Favorites";
                    break;
                // Media IDs 176 to 184 use entries 1 to 9. ID 185, which SetEntity also types as
                // media, has no case and returns an empty string.
                case 176:
                    Text = DeviceInfo.liCurrentLan[1];
                    break;
                case 177:
                    Text = DeviceInfo.liCurrentLan[2];
                    break;
                case 178:
                    Text = DeviceInfo.liCurrentLan[3];
                    break;
                case 179:
                    Text = DeviceInfo.liCurrentLan[4];
                    break;
                case 180:
                    Text = DeviceInfo.liCurrentLan[5];
                    break;
                case 181:
                    Text = DeviceInfo.liCurrentLan[6];
                    break;
                case 182:
                    Text = DeviceInfo.liCurrentLan[7];
                    break;
                case 183:
                    Text = DeviceInfo.liCurrentLan[8];
                    break;
                case 184:
                    Text = DeviceInfo.liCurrentLan[9];
                    break;
                case 192:
                    // Every link in DeviceInfo.LinkList is checked, so if several share the ID,
                    // the last match supplies the name. With no match, the fixed placeholder text
                    // is returned.
                    bool LinkFlag = false;
                    for (int i = 0; i < DeviceInfo.LinkList.Count; i++)
                    {
                        if (DeviceInfo.LinkList[i].ID == entity.UsingData)
                        {
                            Text = DeviceInfo.LinkList[i].Name;
                            LinkFlag = true;                        
                        }
                    }
                    if (!LinkFlag)
                    {
                        Text = "无功能";
                    }
                    break;
                // IDs 1 to 127 copy the parameter into SpecialKey and are formatted as a
                // combination. ID 128 and any other unlisted ID return an empty string.
                default:
                    if (KeyID == 0)
                        Text = KeyCodeIndex.myDictionary[entity.KeyBoardCode];
                    else
                        if (KeyID > 0 && KeyID < 128)
                    {
                        entity.SpecialKey = (byte)entity.UsingData;
                        Text = DeviceInfo._findHidBll.CombinedkeyToText(entity, 0);
                    }
                    break;
            }
            return Text;
        }

        private void KeyBoardMain_Load(object sender, EventArgs e)
        {
            // The profile XML calls run before the combo boxes are filled, and setlan runs before
            // GetComboxItem, which reads DeviceInfo.liCurrentLan.
            SetImage();
            MyXML.loadTheUsingProFileName();
            MyXML.getProfilePath();
            MyXML.GetDefaultProfile();
            setlan();
            GetComboxItem();

            // FunctionItem is bound here rather than in GetComboxItem. Selecting index 0 shows its
            // first entry, which is language entry 10.
            myComTypeBox.Items.AddRange(FunctionItem);

            myComTypeBox.SelectedIndex = 0;
        }

        public void GetMode()
        {
            // Mode is attached with += only, so each call of GetMode adds another subscription,
            // and Mode then runs once per subscription on every mode event.
            DeviceInfo._findHidBll._myHid.Mode_event += new HIDCommonClass.SetModeData(Mode);
            DeviceInfo._findHidBll.KeyMacroGetInfo(2);
            // 读出键盘里每个宏的数据，正在使用的配置文件随之保存按键表和宏
            MacroNum = 0;
            // A fresh list is created so that macro data from an earlier call is not mixed in.
            SaveDatalist = new List<ArrayList>();
            loadMouseAllMacroData();
            DeviceInfo.SaveMacroDatalist = SaveDatalist;
            // The keyboard table is written to the profile file at ProfilePath plus the using
            // profile's name. GetKeyboardData also refreshes DeviceInfo.KeyboardRelationDataList
            // on the way.
            MyXML.ResetKeyboard(DeviceInfo.ProfilePath + "\\" + DeviceInfo.UsingProfile, GetKeyboardData(), DeviceInfo.myprogramList);
            // The label and light controls are updated through Invoke so the change happens on the
            // UI thread.
            Invoke((EventHandler)delegate
            {
                // The first three characters of MouseVersion's text are joined with dots, so 123
                // gives "F/W 1.2.3". A version with fewer than three digits makes Substring throw,
                // and nothing here catches it.
                labFW.Text =  "F/W " +
                     DeviceInfo._findHidBll._myHid.MouseVersion.ToString().Substring(0, 1) + "." +
                    DeviceInfo._findHidBll._myHid.MouseVersion.ToString().Substring(1, 1) + "." +
                    DeviceInfo._findHidBll._myHid.MouseVersion.ToString().Substring(2, 1);
                // The keyboard's current light type, speed and level are passed on to
                // GetLightType.
                GetLightType(DeviceInfo._findHidBll._myHid.KeyboardlightType, DeviceInfo._findHidBll._myHid.KeyboardlightSpeed, DeviceInfo._findHidBll._myHid.KeyboardlightLV);
            });
        }

        public void KeyBoardData()
        {
            // The cached macro names and raw key data are cleared before the new request, so
            // GetInfoLoadKey sees only the data that arrives afterwards.
            MacroNameList.myMacroName.Clear();
            MacroNameList.myInfoData.Clear();


            // A 64-byte report in which only the first three bytes are set. The remaining bytes
            // stay zero.
            byte[] mydata = new byte[64];

            mydata[0] = 6;
            mydata[1] = 7;
            mydata[2] = 2;
            // The report is sent with the arguments false and 0.
            DeviceInfo._findHidBll._myHid.SendToDevice64(mydata, false, 0);
        }
    }
}
