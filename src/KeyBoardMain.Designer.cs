namespace MG400
{
    partial class KeyBoardMain
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new Common.PictureBoxEx();
            this.btnMin = new Common.PictureBoxEx();
            this.BtnUpdate = new Common.ImageButton();
            this.BtnVersion = new System.Windows.Forms.LinkLabel();
            this.labFW = new System.Windows.Forms.Label();
            this.labVer = new System.Windows.Forms.Label();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.BtnKeySetting = new Common.ImageButton();
            this.BtnProfile = new Common.ImageButton();
            this.BtnLight = new Common.ImageButton();
            this.btnESC = new Common.ImageButton();
            this.btnF1 = new Common.ImageButton();
            this.btnF2 = new Common.ImageButton();
            this.btnF3 = new Common.ImageButton();
            this.btnF4 = new Common.ImageButton();
            this.btnF5 = new Common.ImageButton();
            this.btnF6 = new Common.ImageButton();
            this.btnF7 = new Common.ImageButton();
            this.btnF8 = new Common.ImageButton();
            this.btnF9 = new Common.ImageButton();
            this.btnF10 = new Common.ImageButton();
            this.btnF11 = new Common.ImageButton();
            this.btnF12 = new Common.ImageButton();
            this.btnPsc = new Common.ImageButton();
            this.btnScroll = new Common.ImageButton();
            this.btnPause = new Common.ImageButton();
            this.btnUpdot = new Common.ImageButton();
            this.btn1 = new Common.ImageButton();
            this.btn2 = new Common.ImageButton();
            this.btn3 = new Common.ImageButton();
            this.btn4 = new Common.ImageButton();
            this.btn5 = new Common.ImageButton();
            this.btn6 = new Common.ImageButton();
            this.btn7 = new Common.ImageButton();
            this.btn8 = new Common.ImageButton();
            this.btn9 = new Common.ImageButton();
            this.btn0 = new Common.ImageButton();
            this.btn11 = new Common.ImageButton();
            this.btn12 = new Common.ImageButton();
            this.btnBack = new Common.ImageButton();
            this.btnIns = new Common.ImageButton();
            this.btnHome = new Common.ImageButton();
            this.btnPgUp = new Common.ImageButton();
            this.btnTab = new Common.ImageButton();
            this.btnQ = new Common.ImageButton();
            this.btnW = new Common.ImageButton();
            this.btnE = new Common.ImageButton();
            this.btnR = new Common.ImageButton();
            this.btnT = new Common.ImageButton();
            this.btnY = new Common.ImageButton();
            this.btnU = new Common.ImageButton();
            this.btnI = new Common.ImageButton();
            this.btnO = new Common.ImageButton();
            this.btnP = new Common.ImageButton();
            this.btnBracketL = new Common.ImageButton();
            this.btnBracketR = new Common.ImageButton();
            this.btnSlashR = new Common.ImageButton();
            this.btnDelete = new Common.ImageButton();
            this.btnEnd = new Common.ImageButton();
            this.btnPgDn = new Common.ImageButton();
            this.btnCaps = new Common.ImageButton();
            this.btnA = new Common.ImageButton();
            this.btnS = new Common.ImageButton();
            this.btnD = new Common.ImageButton();
            this.btnF = new Common.ImageButton();
            this.btnG = new Common.ImageButton();
            this.btnH = new Common.ImageButton();
            this.btnJ = new Common.ImageButton();
            this.btnK = new Common.ImageButton();
            this.btnL = new Common.ImageButton();
            this.btnSemicolon = new Common.ImageButton();
            this.btntopdot = new Common.ImageButton();
            this.btnReturn = new Common.ImageButton();
            this.btnShiftL = new Common.ImageButton();
            this.btnZ = new Common.ImageButton();
            this.btnX = new Common.ImageButton();
            this.btnC = new Common.ImageButton();
            this.btnV = new Common.ImageButton();
            this.btnB = new Common.ImageButton();
            this.btnN = new Common.ImageButton();
            this.btnM = new Common.ImageButton();
            this.btnComma = new Common.ImageButton();
            this.btndowndot = new Common.ImageButton();
            this.btnSlash = new Common.ImageButton();
            this.btnShiftR = new Common.ImageButton();
            this.btnUp = new Common.ImageButton();
            this.btnCtrlL = new Common.ImageButton();
            this.btnWinL = new Common.ImageButton();
            this.btnLAlt = new Common.ImageButton();
            this.btnSpace = new Common.ImageButton();
            this.btnAltR = new Common.ImageButton();
            this.btnApp = new Common.ImageButton();
            this.btnCtrlR = new Common.ImageButton();
            this.btnLeft = new Common.ImageButton();
            this.btnDown = new Common.ImageButton();
            this.btnRight = new Common.ImageButton();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnkeyText = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.myComTypeBox = new KangCtrl.MyComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.myFunctionBox = new KangCtrl.MyComboBox();
            this.myHookTypeBox = new KangCtrl.MyComboBox();
            this.BtnSendData = new Common.ImageButton();
            this.linkLabelSend = new System.Windows.Forms.LinkLabel();
            this.labelMacro = new System.Windows.Forms.Label();
            this.btnKeyboardHook = new Common.ImageButton();
            this.label5 = new System.Windows.Forms.Label();
            this.myComboBoxColorType = new KangCtrl.MyComboBox();
            this.labelLightLV = new System.Windows.Forms.Label();
            this.panelLightLv = new System.Windows.Forms.Panel();
            this.BtnLight1 = new Common.ImageButton();
            this.BtnLight2 = new Common.ImageButton();
            this.BtnLight3 = new Common.ImageButton();
            this.BtnLight4 = new Common.ImageButton();
            this.labelSpeedLV = new System.Windows.Forms.Label();
            this.panelSpeedLv = new System.Windows.Forms.Panel();
            this.BtnSpeed1 = new Common.ImageButton();
            this.BtnSpeed2 = new Common.ImageButton();
            this.BtnSpeed3 = new Common.ImageButton();
            this.BtnSpeed4 = new Common.ImageButton();
            this.label9 = new System.Windows.Forms.Label();
            this.panelsepu = new System.Windows.Forms.Panel();
            this.panelMycolor = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.trackBarRed = new CSharpWin.TrackBarEx();
            this.labelRed = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.trackBarGreen = new CSharpWin.TrackBarEx();
            this.labelGreen = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.trackBarBlue = new CSharpWin.TrackBarEx();
            this.labelBlue = new System.Windows.Forms.Label();
            this.btnProfileOut = new Common.ImageButton();
            this.btnProfileIn = new Common.ImageButton();
            this.linkLabelReset = new System.Windows.Forms.LinkLabel();
            this.BtnReset = new Common.ImageButton();
            this.BTNOK = new Common.ImageButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnKeySetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnESC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPsc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPgUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBracketL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBracketR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSlashR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPgDn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSemicolon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btntopdot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShiftL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnComma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btndowndot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSlash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShiftR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCtrlL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWinL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAltR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCtrlR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSendData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKeyboardHook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLight3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLight4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSpeed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSpeed2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSpeed3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSpeed4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProfileOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProfileIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTNOK)).BeginInit();
            this.panelLightLv.SuspendLayout();
            this.panelSpeedLv.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DownImage = null;
            this.btnClose.HoverBackColor = System.Drawing.Color.Empty;
            this.btnClose.HoverImage = global::MG400.Properties.Resources.btn_close_hover;
            this.btnClose.Image = global::MG400.Properties.Resources.btn_close;
            this.btnClose.IsSmall = false;
            this.btnClose.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnClose.Location = new System.Drawing.Point(1042, 14);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = global::MG400.Properties.Resources.btn_close;
            this.btnClose.Size = new System.Drawing.Size(22, 21);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.btnClose.ToolTipText = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMin
            // 
            this.btnMin.BackColor = System.Drawing.Color.Transparent;
            this.btnMin.DownImage = global::MG400.Properties.Resources.KG610MinDown;
            this.btnMin.HoverBackColor = System.Drawing.Color.Empty;
            this.btnMin.HoverImage = global::MG400.Properties.Resources.btn_min_hover;
            this.btnMin.Image = global::MG400.Properties.Resources.btn_min;
            this.btnMin.IsSmall = false;
            this.btnMin.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnMin.Location = new System.Drawing.Point(1014, 14);
            this.btnMin.Name = "btnMin";
            this.btnMin.NormalImage = global::MG400.Properties.Resources.btn_min;
            this.btnMin.Size = new System.Drawing.Size(22, 21);
            this.btnMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnMin.TabIndex = 1;
            this.btnMin.TabStop = false;
            this.btnMin.ToolTipText = null;
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.BtnUpdate.DownImage = null;
            this.BtnUpdate.ForeColor = System.Drawing.Color.White;
            this.BtnUpdate.HoverBackColor = System.Drawing.Color.Empty;
            this.BtnUpdate.HoverImage = global::MG400.Properties.Resources.btn_update_hover;
            this.BtnUpdate.id = 0;
            this.BtnUpdate.Image = global::MG400.Properties.Resources.btn_update;
            this.BtnUpdate.IsSmall = false;
            this.BtnUpdate.LeaveBackColor = System.Drawing.Color.Empty;
            this.BtnUpdate.Location = new System.Drawing.Point(986, 14);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.NormalImage = global::MG400.Properties.Resources.btn_update;
            this.BtnUpdate.Size = new System.Drawing.Size(22, 21);
            this.BtnUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnUpdate.TabIndex = 2;
            this.BtnUpdate.TabStop = false;
            this.BtnUpdate.Text = "";
            this.BtnUpdate.ToolTipText = "固件升级";
            this.BtnUpdate.value = 0;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // BtnVersion
            // 
            this.BtnVersion.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(0)))));
            this.BtnVersion.AutoSize = true;
            this.BtnVersion.BackColor = System.Drawing.Color.Transparent;
            this.BtnVersion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnVersion.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.BtnVersion.LinkColor = System.Drawing.Color.Silver;
            this.BtnVersion.Location = new System.Drawing.Point(900, 17);
            this.BtnVersion.Name = "BtnVersion";
            this.BtnVersion.Size = new System.Drawing.Size(70, 17);
            this.BtnVersion.TabIndex = 3;
            this.BtnVersion.TabStop = true;
            this.BtnVersion.Text = "V1.0.0";
            this.BtnVersion.Click += new System.EventHandler(this.BtnVersion_Click);
            // 
            // labFW
            // 
            this.labFW.BackColor = System.Drawing.Color.Transparent;
            this.labFW.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labFW.ForeColor = System.Drawing.Color.Silver;
            this.labFW.Location = new System.Drawing.Point(790, 17);
            this.labFW.Name = "labFW";
            this.labFW.Size = new System.Drawing.Size(100, 17);
            this.labFW.TabIndex = 4;
            this.labFW.Text = "F/W";
            this.labFW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labVer
            // 
            this.labVer.AutoSize = true;
            this.labVer.BackColor = System.Drawing.Color.Transparent;
            this.labVer.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labVer.ForeColor = System.Drawing.Color.White;
            this.labVer.Location = new System.Drawing.Point(16, 13);
            this.labVer.Name = "labVer";
            this.labVer.Size = new System.Drawing.Size(300, 24);
            this.labVer.TabIndex = 5;
            this.labVer.Text = "Gaming Keyboard";
            // 
            // picMain
            // 
            this.picMain.BackColor = System.Drawing.Color.Transparent;
            this.picMain.Location = new System.Drawing.Point(0, 0);
            this.picMain.Margin = new System.Windows.Forms.Padding(0);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(1080, 50);
            this.picMain.TabIndex = 6;
            this.picMain.TabStop = false;
            this.picMain.Click += new System.EventHandler(this.picMain_Click);
            this.picMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMain_MouseDown);
            // 
            // BtnKeySetting
            // 
            this.BtnKeySetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(64)))), ((int)(((byte)(72)))));
            this.BtnKeySetting.DownImage = null;
            this.BtnKeySetting.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnKeySetting.ForeColor = System.Drawing.Color.White;
            this.BtnKeySetting.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(161)))), ((int)(((byte)(0)))));
            this.BtnKeySetting.HoverImage = null;
            this.BtnKeySetting.id = 0;
            this.BtnKeySetting.IsSmall = false;
            this.BtnKeySetting.LeaveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(64)))), ((int)(((byte)(72)))));
            this.BtnKeySetting.Location = new System.Drawing.Point(24, 62);
            this.BtnKeySetting.Name = "BtnKeySetting";
            this.BtnKeySetting.NormalImage = null;
            this.BtnKeySetting.Size = new System.Drawing.Size(100, 30);
            this.BtnKeySetting.TabIndex = 7;
            this.BtnKeySetting.TabStop = false;
            this.BtnKeySetting.Text = "按键设置";
            this.BtnKeySetting.value = 0;
            this.BtnKeySetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnKeySetting_MouseDown);
            // 
            // BtnProfile
            // 
            this.BtnProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(64)))), ((int)(((byte)(72)))));
            this.BtnProfile.DownImage = null;
            this.BtnProfile.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnProfile.ForeColor = System.Drawing.Color.White;
            this.BtnProfile.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(161)))), ((int)(((byte)(0)))));
            this.BtnProfile.HoverImage = null;
            this.BtnProfile.id = 0;
            this.BtnProfile.IsSmall = false;
            this.BtnProfile.LeaveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(64)))), ((int)(((byte)(72)))));
            this.BtnProfile.Location = new System.Drawing.Point(130, 62);
            this.BtnProfile.Name = "BtnProfile";
            this.BtnProfile.NormalImage = null;
            this.BtnProfile.Size = new System.Drawing.Size(100, 30);
            this.BtnProfile.TabIndex = 8;
            this.BtnProfile.TabStop = false;
            this.BtnProfile.Text = "配置文件";
            this.BtnProfile.value = 0;
            this.BtnProfile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnProfile_MouseDown);
            // 
            // BtnLight
            // 
            this.BtnLight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(64)))), ((int)(((byte)(72)))));
            this.BtnLight.DownImage = null;
            this.BtnLight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnLight.ForeColor = System.Drawing.Color.White;
            this.BtnLight.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(161)))), ((int)(((byte)(0)))));
            this.BtnLight.HoverImage = null;
            this.BtnLight.id = 0;
            this.BtnLight.IsSmall = false;
            this.BtnLight.LeaveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(64)))), ((int)(((byte)(72)))));
            this.BtnLight.Location = new System.Drawing.Point(236, 62);
            this.BtnLight.Name = "BtnLight";
            this.BtnLight.NormalImage = null;
            this.BtnLight.Size = new System.Drawing.Size(100, 30);
            this.BtnLight.TabIndex = 9;
            this.BtnLight.TabStop = false;
            this.BtnLight.Text = "灯光设置";
            this.BtnLight.value = 0;
            this.BtnLight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnLight_MouseDown);
            // 
            // btnESC
            // 
            this.btnESC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnESC.Location = new System.Drawing.Point(24, 126);
            this.btnESC.Name = "btnESC";
            this.btnESC.Size = new System.Drawing.Size(40, 40);
            this.btnESC.TabIndex = 10;
            this.btnESC.Text = "Esc";
            this.btnESC.value = 0x29;
            this.btnESC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF1
            // 
            this.btnF1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF1.Location = new System.Drawing.Point(106, 126);
            this.btnF1.Name = "btnF1";
            this.btnF1.Size = new System.Drawing.Size(40, 40);
            this.btnF1.TabIndex = 11;
            this.btnF1.Text = "F1";
            this.btnF1.value = 0x3A;
            this.btnF1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF2
            // 
            this.btnF2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF2.Location = new System.Drawing.Point(150, 126);
            this.btnF2.Name = "btnF2";
            this.btnF2.Size = new System.Drawing.Size(40, 40);
            this.btnF2.TabIndex = 12;
            this.btnF2.Text = "F2";
            this.btnF2.value = 0x3B;
            this.btnF2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF3
            // 
            this.btnF3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF3.Location = new System.Drawing.Point(194, 126);
            this.btnF3.Name = "btnF3";
            this.btnF3.Size = new System.Drawing.Size(40, 40);
            this.btnF3.TabIndex = 13;
            this.btnF3.Text = "F3";
            this.btnF3.value = 0x3C;
            this.btnF3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF4
            // 
            this.btnF4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF4.Location = new System.Drawing.Point(238, 126);
            this.btnF4.Name = "btnF4";
            this.btnF4.Size = new System.Drawing.Size(40, 40);
            this.btnF4.TabIndex = 14;
            this.btnF4.Text = "F4";
            this.btnF4.value = 0x3D;
            this.btnF4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF5
            // 
            this.btnF5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF5.Location = new System.Drawing.Point(304, 126);
            this.btnF5.Name = "btnF5";
            this.btnF5.Size = new System.Drawing.Size(40, 40);
            this.btnF5.TabIndex = 15;
            this.btnF5.Text = "F5";
            this.btnF5.value = 0x3E;
            this.btnF5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF6
            // 
            this.btnF6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF6.Location = new System.Drawing.Point(348, 126);
            this.btnF6.Name = "btnF6";
            this.btnF6.Size = new System.Drawing.Size(40, 40);
            this.btnF6.TabIndex = 16;
            this.btnF6.Text = "F6";
            this.btnF6.value = 0x3F;
            this.btnF6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF7
            // 
            this.btnF7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF7.Location = new System.Drawing.Point(392, 126);
            this.btnF7.Name = "btnF7";
            this.btnF7.Size = new System.Drawing.Size(40, 40);
            this.btnF7.TabIndex = 17;
            this.btnF7.Text = "F7";
            this.btnF7.value = 0x40;
            this.btnF7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF8
            // 
            this.btnF8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF8.Location = new System.Drawing.Point(436, 126);
            this.btnF8.Name = "btnF8";
            this.btnF8.Size = new System.Drawing.Size(40, 40);
            this.btnF8.TabIndex = 18;
            this.btnF8.Text = "F8";
            this.btnF8.value = 0x41;
            this.btnF8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF9
            // 
            this.btnF9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF9.Location = new System.Drawing.Point(502, 126);
            this.btnF9.Name = "btnF9";
            this.btnF9.Size = new System.Drawing.Size(40, 40);
            this.btnF9.TabIndex = 19;
            this.btnF9.Text = "F9";
            this.btnF9.value = 0x42;
            this.btnF9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF10
            // 
            this.btnF10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF10.Location = new System.Drawing.Point(546, 126);
            this.btnF10.Name = "btnF10";
            this.btnF10.Size = new System.Drawing.Size(40, 40);
            this.btnF10.TabIndex = 20;
            this.btnF10.Text = "F10";
            this.btnF10.value = 0x43;
            this.btnF10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF11
            // 
            this.btnF11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF11.Location = new System.Drawing.Point(590, 126);
            this.btnF11.Name = "btnF11";
            this.btnF11.Size = new System.Drawing.Size(40, 40);
            this.btnF11.TabIndex = 21;
            this.btnF11.Text = "F11";
            this.btnF11.value = 0x44;
            this.btnF11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF12
            // 
            this.btnF12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF12.Location = new System.Drawing.Point(634, 126);
            this.btnF12.Name = "btnF12";
            this.btnF12.Size = new System.Drawing.Size(40, 40);
            this.btnF12.TabIndex = 22;
            this.btnF12.Text = "F12";
            this.btnF12.value = 0x45;
            this.btnF12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnPsc
            // 
            this.btnPsc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnPsc.Location = new System.Drawing.Point(696, 126);
            this.btnPsc.Name = "btnPsc";
            this.btnPsc.Size = new System.Drawing.Size(40, 40);
            this.btnPsc.TabIndex = 23;
            this.btnPsc.Text = "PrtSc";
            this.btnPsc.value = 0x46;
            this.btnPsc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnScroll
            // 
            this.btnScroll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnScroll.Location = new System.Drawing.Point(740, 126);
            this.btnScroll.Name = "btnScroll";
            this.btnScroll.Size = new System.Drawing.Size(40, 40);
            this.btnScroll.TabIndex = 24;
            this.btnScroll.Text = "Scroll";
            this.btnScroll.value = 0x47;
            this.btnScroll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnPause
            // 
            this.btnPause.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnPause.Location = new System.Drawing.Point(784, 126);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(40, 40);
            this.btnPause.TabIndex = 25;
            this.btnPause.Text = "Pause";
            this.btnPause.value = 0x48;
            this.btnPause.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnUpdot
            // 
            this.btnUpdot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnUpdot.Location = new System.Drawing.Point(24, 182);
            this.btnUpdot.Name = "btnUpdot";
            this.btnUpdot.Size = new System.Drawing.Size(40, 40);
            this.btnUpdot.TabIndex = 26;
            this.btnUpdot.Text = "`";
            this.btnUpdot.value = 0x35;
            this.btnUpdot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btn1.Location = new System.Drawing.Point(68, 182);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(40, 40);
            this.btn1.TabIndex = 27;
            this.btn1.Text = "1";
            this.btn1.value = 0x1E;
            this.btn1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btn2.Location = new System.Drawing.Point(112, 182);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(40, 40);
            this.btn2.TabIndex = 28;
            this.btn2.Text = "2";
            this.btn2.value = 0x1F;
            this.btn2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btn3.Location = new System.Drawing.Point(156, 182);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(40, 40);
            this.btn3.TabIndex = 29;
            this.btn3.Text = "3";
            this.btn3.value = 0x20;
            this.btn3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btn4
            // 
            this.btn4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btn4.Location = new System.Drawing.Point(200, 182);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(40, 40);
            this.btn4.TabIndex = 30;
            this.btn4.Text = "4";
            this.btn4.value = 0x21;
            this.btn4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btn5
            // 
            this.btn5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btn5.Location = new System.Drawing.Point(244, 182);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(40, 40);
            this.btn5.TabIndex = 31;
            this.btn5.Text = "5";
            this.btn5.value = 0x22;
            this.btn5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btn6
            // 
            this.btn6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btn6.Location = new System.Drawing.Point(288, 182);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(40, 40);
            this.btn6.TabIndex = 32;
            this.btn6.Text = "6";
            this.btn6.value = 0x23;
            this.btn6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btn7
            // 
            this.btn7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btn7.Location = new System.Drawing.Point(332, 182);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(40, 40);
            this.btn7.TabIndex = 33;
            this.btn7.Text = "7";
            this.btn7.value = 0x24;
            this.btn7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btn8
            // 
            this.btn8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btn8.Location = new System.Drawing.Point(376, 182);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(40, 40);
            this.btn8.TabIndex = 34;
            this.btn8.Text = "8";
            this.btn8.value = 0x25;
            this.btn8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btn9
            // 
            this.btn9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btn9.Location = new System.Drawing.Point(420, 182);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(40, 40);
            this.btn9.TabIndex = 35;
            this.btn9.Text = "9";
            this.btn9.value = 0x26;
            this.btn9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btn0
            // 
            this.btn0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btn0.Location = new System.Drawing.Point(464, 182);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(40, 40);
            this.btn0.TabIndex = 36;
            this.btn0.Text = "0";
            this.btn0.value = 0x27;
            this.btn0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btn11
            // 
            this.btn11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btn11.Location = new System.Drawing.Point(508, 182);
            this.btn11.Name = "btn11";
            this.btn11.Size = new System.Drawing.Size(40, 40);
            this.btn11.TabIndex = 37;
            this.btn11.Text = "-";
            this.btn11.value = 0x2D;
            this.btn11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btn12
            // 
            this.btn12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btn12.Location = new System.Drawing.Point(552, 182);
            this.btn12.Name = "btn12";
            this.btn12.Size = new System.Drawing.Size(40, 40);
            this.btn12.TabIndex = 38;
            this.btn12.Text = "=";
            this.btn12.value = 0x2E;
            this.btn12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnBack.Location = new System.Drawing.Point(596, 182);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(78, 40);
            this.btnBack.TabIndex = 39;
            this.btnBack.Text = "Back";
            this.btnBack.value = 0x2A;
            this.btnBack.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnIns
            // 
            this.btnIns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnIns.Location = new System.Drawing.Point(696, 182);
            this.btnIns.Name = "btnIns";
            this.btnIns.Size = new System.Drawing.Size(40, 40);
            this.btnIns.TabIndex = 40;
            this.btnIns.Text = "Ins";
            this.btnIns.value = 0x49;
            this.btnIns.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnHome
            // 
            this.btnHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnHome.Location = new System.Drawing.Point(740, 182);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(40, 40);
            this.btnHome.TabIndex = 41;
            this.btnHome.Text = "Home";
            this.btnHome.value = 0x4A;
            this.btnHome.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnPgUp
            // 
            this.btnPgUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnPgUp.Location = new System.Drawing.Point(784, 182);
            this.btnPgUp.Name = "btnPgUp";
            this.btnPgUp.Size = new System.Drawing.Size(40, 40);
            this.btnPgUp.TabIndex = 42;
            this.btnPgUp.Text = "PgUp";
            this.btnPgUp.value = 0x4B;
            this.btnPgUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnTab
            // 
            this.btnTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnTab.Location = new System.Drawing.Point(24, 226);
            this.btnTab.Name = "btnTab";
            this.btnTab.Size = new System.Drawing.Size(60, 40);
            this.btnTab.TabIndex = 43;
            this.btnTab.Text = "Tab";
            this.btnTab.value = 0x2B;
            this.btnTab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTab_MouseDown);
            // 
            // btnQ
            // 
            this.btnQ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnQ.Location = new System.Drawing.Point(88, 226);
            this.btnQ.Name = "btnQ";
            this.btnQ.Size = new System.Drawing.Size(40, 40);
            this.btnQ.TabIndex = 44;
            this.btnQ.Text = "Q";
            this.btnQ.value = 0x14;
            this.btnQ.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnW
            // 
            this.btnW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnW.Location = new System.Drawing.Point(132, 226);
            this.btnW.Name = "btnW";
            this.btnW.Size = new System.Drawing.Size(40, 40);
            this.btnW.TabIndex = 45;
            this.btnW.Text = "W";
            this.btnW.value = 0x1A;
            this.btnW.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnE
            // 
            this.btnE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnE.Location = new System.Drawing.Point(176, 226);
            this.btnE.Name = "btnE";
            this.btnE.Size = new System.Drawing.Size(40, 40);
            this.btnE.TabIndex = 46;
            this.btnE.Text = "E";
            this.btnE.value = 0x08;
            this.btnE.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnR
            // 
            this.btnR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnR.Location = new System.Drawing.Point(220, 226);
            this.btnR.Name = "btnR";
            this.btnR.Size = new System.Drawing.Size(40, 40);
            this.btnR.TabIndex = 47;
            this.btnR.Text = "R";
            this.btnR.value = 0x15;
            this.btnR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnT
            // 
            this.btnT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnT.Location = new System.Drawing.Point(264, 226);
            this.btnT.Name = "btnT";
            this.btnT.Size = new System.Drawing.Size(40, 40);
            this.btnT.TabIndex = 48;
            this.btnT.Text = "T";
            this.btnT.value = 0x17;
            this.btnT.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnY
            // 
            this.btnY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnY.Location = new System.Drawing.Point(308, 226);
            this.btnY.Name = "btnY";
            this.btnY.Size = new System.Drawing.Size(40, 40);
            this.btnY.TabIndex = 49;
            this.btnY.Text = "Y";
            this.btnY.value = 0x1C;
            this.btnY.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnU
            // 
            this.btnU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnU.Location = new System.Drawing.Point(352, 226);
            this.btnU.Name = "btnU";
            this.btnU.Size = new System.Drawing.Size(40, 40);
            this.btnU.TabIndex = 50;
            this.btnU.Text = "U";
            this.btnU.value = 0x18;
            this.btnU.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnI
            // 
            this.btnI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnI.Location = new System.Drawing.Point(396, 226);
            this.btnI.Name = "btnI";
            this.btnI.Size = new System.Drawing.Size(40, 40);
            this.btnI.TabIndex = 51;
            this.btnI.Text = "I";
            this.btnI.value = 0x0C;
            this.btnI.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnO
            // 
            this.btnO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnO.Location = new System.Drawing.Point(440, 226);
            this.btnO.Name = "btnO";
            this.btnO.Size = new System.Drawing.Size(40, 40);
            this.btnO.TabIndex = 52;
            this.btnO.Text = "O";
            this.btnO.value = 0x12;
            this.btnO.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnP
            // 
            this.btnP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnP.Location = new System.Drawing.Point(484, 226);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(40, 40);
            this.btnP.TabIndex = 53;
            this.btnP.Text = "P";
            this.btnP.value = 0x13;
            this.btnP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnBracketL
            // 
            this.btnBracketL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnBracketL.Location = new System.Drawing.Point(528, 226);
            this.btnBracketL.Name = "btnBracketL";
            this.btnBracketL.Size = new System.Drawing.Size(40, 40);
            this.btnBracketL.TabIndex = 54;
            this.btnBracketL.Text = "[";
            this.btnBracketL.value = 0x2F;
            this.btnBracketL.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnBracketR
            // 
            this.btnBracketR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnBracketR.Location = new System.Drawing.Point(572, 226);
            this.btnBracketR.Name = "btnBracketR";
            this.btnBracketR.Size = new System.Drawing.Size(40, 40);
            this.btnBracketR.TabIndex = 55;
            this.btnBracketR.Text = "]";
            this.btnBracketR.value = 0x30;
            this.btnBracketR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnSlashR
            // 
            this.btnSlashR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnSlashR.Location = new System.Drawing.Point(616, 226);
            this.btnSlashR.Name = "btnSlashR";
            this.btnSlashR.Size = new System.Drawing.Size(58, 40);
            this.btnSlashR.TabIndex = 56;
            this.btnSlashR.Text = "\\";
            this.btnSlashR.value = 0x31;
            this.btnSlashR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnDelete.Location = new System.Drawing.Point(696, 226);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.TabIndex = 57;
            this.btnDelete.Text = "Del";
            this.btnDelete.value = 0x4C;
            this.btnDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnEnd
            // 
            this.btnEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnEnd.Location = new System.Drawing.Point(740, 226);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(40, 40);
            this.btnEnd.TabIndex = 58;
            this.btnEnd.Text = "End";
            this.btnEnd.value = 0x4D;
            this.btnEnd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnPgDn
            // 
            this.btnPgDn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnPgDn.Location = new System.Drawing.Point(784, 226);
            this.btnPgDn.Name = "btnPgDn";
            this.btnPgDn.Size = new System.Drawing.Size(40, 40);
            this.btnPgDn.TabIndex = 59;
            this.btnPgDn.Text = "PgDn";
            this.btnPgDn.value = 0x4E;
            this.btnPgDn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnCaps
            // 
            this.btnCaps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnCaps.Location = new System.Drawing.Point(24, 270);
            this.btnCaps.Name = "btnCaps";
            this.btnCaps.Size = new System.Drawing.Size(70, 40);
            this.btnCaps.TabIndex = 60;
            this.btnCaps.Text = "Caps Lock";
            this.btnCaps.value = 0x39;
            this.btnCaps.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnA
            // 
            this.btnA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnA.Location = new System.Drawing.Point(98, 270);
            this.btnA.Name = "btnA";
            this.btnA.Size = new System.Drawing.Size(40, 40);
            this.btnA.TabIndex = 61;
            this.btnA.Text = "A";
            this.btnA.value = 0x04;
            this.btnA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnS
            // 
            this.btnS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnS.Location = new System.Drawing.Point(142, 270);
            this.btnS.Name = "btnS";
            this.btnS.Size = new System.Drawing.Size(40, 40);
            this.btnS.TabIndex = 62;
            this.btnS.Text = "S";
            this.btnS.value = 0x16;
            this.btnS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnD
            // 
            this.btnD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnD.Location = new System.Drawing.Point(186, 270);
            this.btnD.Name = "btnD";
            this.btnD.Size = new System.Drawing.Size(40, 40);
            this.btnD.TabIndex = 63;
            this.btnD.Text = "D";
            this.btnD.value = 0x07;
            this.btnD.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnF
            // 
            this.btnF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnF.Location = new System.Drawing.Point(230, 270);
            this.btnF.Name = "btnF";
            this.btnF.Size = new System.Drawing.Size(40, 40);
            this.btnF.TabIndex = 64;
            this.btnF.Text = "F";
            this.btnF.value = 0x09;
            this.btnF.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnG
            // 
            this.btnG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnG.Location = new System.Drawing.Point(274, 270);
            this.btnG.Name = "btnG";
            this.btnG.Size = new System.Drawing.Size(40, 40);
            this.btnG.TabIndex = 65;
            this.btnG.Text = "G";
            this.btnG.value = 0x0A;
            this.btnG.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnH
            // 
            this.btnH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnH.Location = new System.Drawing.Point(318, 270);
            this.btnH.Name = "btnH";
            this.btnH.Size = new System.Drawing.Size(40, 40);
            this.btnH.TabIndex = 66;
            this.btnH.Text = "H";
            this.btnH.value = 0x0B;
            this.btnH.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnJ
            // 
            this.btnJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnJ.Location = new System.Drawing.Point(362, 270);
            this.btnJ.Name = "btnJ";
            this.btnJ.Size = new System.Drawing.Size(40, 40);
            this.btnJ.TabIndex = 67;
            this.btnJ.Text = "J";
            this.btnJ.value = 0x0D;
            this.btnJ.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnK
            // 
            this.btnK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnK.Location = new System.Drawing.Point(406, 270);
            this.btnK.Name = "btnK";
            this.btnK.Size = new System.Drawing.Size(40, 40);
            this.btnK.TabIndex = 68;
            this.btnK.Text = "K";
            this.btnK.value = 0x0E;
            this.btnK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnL
            // 
            this.btnL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnL.Location = new System.Drawing.Point(450, 270);
            this.btnL.Name = "btnL";
            this.btnL.Size = new System.Drawing.Size(40, 40);
            this.btnL.TabIndex = 69;
            this.btnL.Text = "L";
            this.btnL.value = 0x0F;
            this.btnL.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnSemicolon
            // 
            this.btnSemicolon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnSemicolon.Location = new System.Drawing.Point(494, 270);
            this.btnSemicolon.Name = "btnSemicolon";
            this.btnSemicolon.Size = new System.Drawing.Size(40, 40);
            this.btnSemicolon.TabIndex = 70;
            this.btnSemicolon.Text = ";";
            this.btnSemicolon.value = 0x33;
            this.btnSemicolon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btntopdot
            // 
            this.btntopdot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btntopdot.Location = new System.Drawing.Point(538, 270);
            this.btntopdot.Name = "btntopdot";
            this.btntopdot.Size = new System.Drawing.Size(40, 40);
            this.btntopdot.TabIndex = 71;
            this.btntopdot.Text = "'";
            this.btntopdot.value = 0x34;
            this.btntopdot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnReturn.Location = new System.Drawing.Point(582, 270);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(92, 40);
            this.btnReturn.TabIndex = 72;
            this.btnReturn.Text = "Enter";
            this.btnReturn.value = 0x28;
            this.btnReturn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnReturn_MouseDown);
            // 
            // btnShiftL
            // 
            this.btnShiftL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnShiftL.Location = new System.Drawing.Point(24, 314);
            this.btnShiftL.Name = "btnShiftL";
            this.btnShiftL.Size = new System.Drawing.Size(92, 40);
            this.btnShiftL.TabIndex = 73;
            this.btnShiftL.Text = "Shift";
            this.btnShiftL.value = 0xB1;
            this.btnShiftL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnShiftL_MouseDown);
            // 
            // btnZ
            // 
            this.btnZ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnZ.Location = new System.Drawing.Point(120, 314);
            this.btnZ.Name = "btnZ";
            this.btnZ.Size = new System.Drawing.Size(40, 40);
            this.btnZ.TabIndex = 74;
            this.btnZ.Text = "Z";
            this.btnZ.value = 0x1D;
            this.btnZ.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnX
            // 
            this.btnX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnX.Location = new System.Drawing.Point(164, 314);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(40, 40);
            this.btnX.TabIndex = 75;
            this.btnX.Text = "X";
            this.btnX.value = 0x1B;
            this.btnX.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnC
            // 
            this.btnC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnC.Location = new System.Drawing.Point(208, 314);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(40, 40);
            this.btnC.TabIndex = 76;
            this.btnC.Text = "C";
            this.btnC.value = 0x06;
            this.btnC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnV
            // 
            this.btnV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnV.Location = new System.Drawing.Point(252, 314);
            this.btnV.Name = "btnV";
            this.btnV.Size = new System.Drawing.Size(40, 40);
            this.btnV.TabIndex = 77;
            this.btnV.Text = "V";
            this.btnV.value = 0x19;
            this.btnV.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnB
            // 
            this.btnB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnB.Location = new System.Drawing.Point(296, 314);
            this.btnB.Name = "btnB";
            this.btnB.Size = new System.Drawing.Size(40, 40);
            this.btnB.TabIndex = 78;
            this.btnB.Text = "B";
            this.btnB.value = 0x05;
            this.btnB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnN
            // 
            this.btnN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnN.Location = new System.Drawing.Point(340, 314);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(40, 40);
            this.btnN.TabIndex = 79;
            this.btnN.Text = "N";
            this.btnN.value = 0x11;
            this.btnN.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnM
            // 
            this.btnM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnM.Location = new System.Drawing.Point(384, 314);
            this.btnM.Name = "btnM";
            this.btnM.Size = new System.Drawing.Size(40, 40);
            this.btnM.TabIndex = 80;
            this.btnM.Text = "M";
            this.btnM.value = 0x10;
            this.btnM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnComma
            // 
            this.btnComma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnComma.Location = new System.Drawing.Point(428, 314);
            this.btnComma.Name = "btnComma";
            this.btnComma.Size = new System.Drawing.Size(40, 40);
            this.btnComma.TabIndex = 81;
            this.btnComma.Text = ",";
            this.btnComma.value = 0x36;
            this.btnComma.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btndowndot
            // 
            this.btndowndot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btndowndot.Location = new System.Drawing.Point(472, 314);
            this.btndowndot.Name = "btndowndot";
            this.btndowndot.Size = new System.Drawing.Size(40, 40);
            this.btndowndot.TabIndex = 82;
            this.btndowndot.Text = ".";
            this.btndowndot.value = 0x37;
            this.btndowndot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnSlash
            // 
            this.btnSlash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnSlash.Location = new System.Drawing.Point(516, 314);
            this.btnSlash.Name = "btnSlash";
            this.btnSlash.Size = new System.Drawing.Size(40, 40);
            this.btnSlash.TabIndex = 83;
            this.btnSlash.Text = "/";
            this.btnSlash.value = 0x38;
            this.btnSlash.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnShiftR
            // 
            this.btnShiftR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnShiftR.Location = new System.Drawing.Point(560, 314);
            this.btnShiftR.Name = "btnShiftR";
            this.btnShiftR.Size = new System.Drawing.Size(114, 40);
            this.btnShiftR.TabIndex = 84;
            this.btnShiftR.Text = "Shift";
            this.btnShiftR.value = 0xB5;
            this.btnShiftR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnUp.Location = new System.Drawing.Point(740, 314);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(40, 40);
            this.btnUp.TabIndex = 85;
            this.btnUp.Text = "↑";
            this.btnUp.value = 0x52;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnCtrlL
            // 
            this.btnCtrlL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnCtrlL.Location = new System.Drawing.Point(24, 358);
            this.btnCtrlL.Name = "btnCtrlL";
            this.btnCtrlL.Size = new System.Drawing.Size(62, 40);
            this.btnCtrlL.TabIndex = 86;
            this.btnCtrlL.Text = "Ctrl";
            this.btnCtrlL.value = 0xB0;
            this.btnCtrlL.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnWinL
            // 
            this.btnWinL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnWinL.Location = new System.Drawing.Point(90, 358);
            this.btnWinL.Name = "btnWinL";
            this.btnWinL.Size = new System.Drawing.Size(62, 40);
            this.btnWinL.TabIndex = 87;
            this.btnWinL.Text = "Win";
            this.btnWinL.value = 0xB3;
            this.btnWinL.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnLAlt
            // 
            this.btnLAlt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnLAlt.Location = new System.Drawing.Point(156, 358);
            this.btnLAlt.Name = "btnLAlt";
            this.btnLAlt.Size = new System.Drawing.Size(62, 40);
            this.btnLAlt.TabIndex = 88;
            this.btnLAlt.Text = "Alt";
            this.btnLAlt.value = 0xB2;
            this.btnLAlt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnSpace
            // 
            this.btnSpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnSpace.Location = new System.Drawing.Point(222, 358);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.Size = new System.Drawing.Size(254, 40);
            this.btnSpace.TabIndex = 89;
            this.btnSpace.Text = "Space";
            this.btnSpace.value = 0x2C;
            this.btnSpace.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSpace_MouseDown);
            // 
            // btnAltR
            // 
            this.btnAltR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnAltR.Location = new System.Drawing.Point(480, 358);
            this.btnAltR.Name = "btnAltR";
            this.btnAltR.Size = new System.Drawing.Size(62, 40);
            this.btnAltR.TabIndex = 90;
            this.btnAltR.Text = "Alt";
            this.btnAltR.value = 0xB6;
            this.btnAltR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnApp
            // 
            this.btnApp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnApp.Location = new System.Drawing.Point(546, 358);
            this.btnApp.Name = "btnApp";
            this.btnApp.Size = new System.Drawing.Size(62, 40);
            this.btnApp.TabIndex = 91;
            this.btnApp.Text = "App";
            this.btnApp.value = 0x65;
            this.btnApp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnCtrlR
            // 
            this.btnCtrlR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnCtrlR.Location = new System.Drawing.Point(612, 358);
            this.btnCtrlR.Name = "btnCtrlR";
            this.btnCtrlR.Size = new System.Drawing.Size(62, 40);
            this.btnCtrlR.TabIndex = 92;
            this.btnCtrlR.Text = "Ctrl";
            this.btnCtrlR.value = 0xB4;
            this.btnCtrlR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnLeft.Location = new System.Drawing.Point(696, 358);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(40, 40);
            this.btnLeft.TabIndex = 93;
            this.btnLeft.Text = "←";
            this.btnLeft.value = 0x50;
            this.btnLeft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnDown.Location = new System.Drawing.Point(740, 358);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(40, 40);
            this.btnDown.TabIndex = 94;
            this.btnDown.Text = "↓";
            this.btnDown.value = 0x51;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.btnRight.Location = new System.Drawing.Point(784, 358);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(40, 40);
            this.btnRight.TabIndex = 95;
            this.btnRight.Text = "→";
            this.btnRight.value = 0x4F;
            this.btnRight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Function_MouseClick);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Gainsboro;
            this.label2.Location = new System.Drawing.Point(24, 443);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 20);
            this.label2.TabIndex = 96;
            this.label2.Text = "按键";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnkeyText
            // 
            this.BtnkeyText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.BtnkeyText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BtnkeyText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnkeyText.ForeColor = System.Drawing.Color.White;
            this.BtnkeyText.Location = new System.Drawing.Point(76, 440);
            this.BtnkeyText.Name = "BtnkeyText";
            this.BtnkeyText.Size = new System.Drawing.Size(130, 26);
            this.BtnkeyText.TabIndex = 97;
            this.BtnkeyText.Text = "";
            this.BtnkeyText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Gainsboro;
            this.label3.Location = new System.Drawing.Point(224, 443);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 20);
            this.label3.TabIndex = 98;
            this.label3.Text = "功能类型";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myComTypeBox
            // 
            this.myComTypeBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.myComTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComTypeBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myComTypeBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myComTypeBox.ForeColor = System.Drawing.Color.White;
            this.myComTypeBox.FormattingEnabled = true;
            this.myComTypeBox.Location = new System.Drawing.Point(294, 440);
            this.myComTypeBox.Name = "myComTypeBox";
            this.myComTypeBox.Size = new System.Drawing.Size(160, 25);
            this.myComTypeBox.TabIndex = 99;
            this.myComTypeBox.SelectedIndexChanged += new System.EventHandler(this.myComTypeBox_SelectedIndexChanged);
            this.myComTypeBox.DropDownClosed += new System.EventHandler(this.myComTypeBox_DropDownClosed);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Gainsboro;
            this.label4.Location = new System.Drawing.Point(472, 443);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 20);
            this.label4.TabIndex = 100;
            this.label4.Text = "功能";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myFunctionBox
            // 
            this.myFunctionBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.myFunctionBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myFunctionBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myFunctionBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myFunctionBox.ForeColor = System.Drawing.Color.White;
            this.myFunctionBox.FormattingEnabled = true;
            this.myFunctionBox.Location = new System.Drawing.Point(518, 440);
            this.myFunctionBox.Name = "myFunctionBox";
            this.myFunctionBox.Size = new System.Drawing.Size(170, 25);
            this.myFunctionBox.TabIndex = 101;
            this.myFunctionBox.SelectedIndexChanged += new System.EventHandler(this.myFunctionBox_SelectedIndexChanged);
            this.myFunctionBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myFunctionBox_MouseClick);
            // 
            // myHookTypeBox
            // 
            this.myHookTypeBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.myHookTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myHookTypeBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myHookTypeBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myHookTypeBox.ForeColor = System.Drawing.Color.White;
            this.myHookTypeBox.FormattingEnabled = true;
            this.myHookTypeBox.Location = new System.Drawing.Point(698, 440);
            this.myHookTypeBox.Name = "myHookTypeBox";
            this.myHookTypeBox.Size = new System.Drawing.Size(126, 25);
            this.myHookTypeBox.TabIndex = 102;
            this.myHookTypeBox.Visible = false;
            this.myHookTypeBox.SelectedIndexChanged += new System.EventHandler(this.myHookTypeBox_SelectedIndexChanged);
            // 
            // BtnSendData
            // 
            this.BtnSendData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(161)))), ((int)(((byte)(0)))));
            this.BtnSendData.DownImage = null;
            this.BtnSendData.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnSendData.ForeColor = System.Drawing.Color.White;
            this.BtnSendData.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(0)))));
            this.BtnSendData.HoverImage = null;
            this.BtnSendData.id = 0;
            this.BtnSendData.IsSmall = false;
            this.BtnSendData.LeaveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(161)))), ((int)(((byte)(0)))));
            this.BtnSendData.Location = new System.Drawing.Point(76, 488);
            this.BtnSendData.Name = "BtnSendData";
            this.BtnSendData.NormalImage = null;
            this.BtnSendData.Size = new System.Drawing.Size(90, 28);
            this.BtnSendData.TabIndex = 103;
            this.BtnSendData.TabStop = false;
            this.BtnSendData.Text = "发送";
            this.BtnSendData.value = 0;
            this.BtnSendData.Click += new System.EventHandler(this.BtnSendData_Click);
            // 
            // linkLabelSend
            // 
            this.linkLabelSend.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(0)))));
            this.linkLabelSend.AutoSize = true;
            this.linkLabelSend.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelSend.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabelSend.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelSend.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(200)))), ((int)(((byte)(0)))));
            this.linkLabelSend.Location = new System.Drawing.Point(186, 494);
            this.linkLabelSend.Name = "linkLabelSend";
            this.linkLabelSend.Size = new System.Drawing.Size(64, 17);
            this.linkLabelSend.TabIndex = 104;
            this.linkLabelSend.TabStop = true;
            this.linkLabelSend.Text = "应用设置";
            this.linkLabelSend.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSend_LinkClicked);
            // 
            // labelMacro
            // 
            this.labelMacro.BackColor = System.Drawing.Color.Transparent;
            this.labelMacro.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMacro.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelMacro.Location = new System.Drawing.Point(462, 492);
            this.labelMacro.Name = "labelMacro";
            this.labelMacro.Size = new System.Drawing.Size(54, 20);
            this.labelMacro.TabIndex = 105;
            this.labelMacro.Text = "宏管理";
            this.labelMacro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKeyboardHook
            // 
            this.btnKeyboardHook.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboardHook.DownImage = null;
            this.btnKeyboardHook.ForeColor = System.Drawing.Color.White;
            this.btnKeyboardHook.HoverBackColor = System.Drawing.Color.Empty;
            this.btnKeyboardHook.HoverImage = null;
            this.btnKeyboardHook.id = 0;
            this.btnKeyboardHook.Image = global::MG400.Properties.Resources.NEWbtn_mini;
            this.btnKeyboardHook.IsSmall = false;
            this.btnKeyboardHook.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnKeyboardHook.Location = new System.Drawing.Point(518, 488);
            this.btnKeyboardHook.Name = "btnKeyboardHook";
            this.btnKeyboardHook.NormalImage = global::MG400.Properties.Resources.NEWbtn_mini;
            this.btnKeyboardHook.Size = new System.Drawing.Size(90, 28);
            this.btnKeyboardHook.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnKeyboardHook.TabIndex = 106;
            this.btnKeyboardHook.TabStop = false;
            this.btnKeyboardHook.Text = "配置";
            this.btnKeyboardHook.value = 0;
            this.btnKeyboardHook.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboardHook_MouseClick);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Gainsboro;
            this.label5.Location = new System.Drawing.Point(846, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 107;
            this.label5.Text = "灯光效果";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myComboBoxColorType
            // 
            this.myComboBoxColorType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(48)))), ((int)(((byte)(56)))));
            this.myComboBoxColorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBoxColorType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myComboBoxColorType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myComboBoxColorType.ForeColor = System.Drawing.Color.White;
            this.myComboBoxColorType.FormattingEnabled = true;
            this.myComboBoxColorType.Location = new System.Drawing.Point(846, 90);
            this.myComboBoxColorType.Name = "myComboBoxColorType";
            this.myComboBoxColorType.Size = new System.Drawing.Size(214, 25);
            this.myComboBoxColorType.TabIndex = 108;
            this.myComboBoxColorType.SelectedIndexChanged += new System.EventHandler(this.myComboBoxColorType_SelectedIndexChanged);
            // 
            // labelLightLV
            // 
            this.labelLightLV.BackColor = System.Drawing.Color.Transparent;
            this.labelLightLV.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelLightLV.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelLightLV.Location = new System.Drawing.Point(846, 128);
            this.labelLightLV.Name = "labelLightLV";
            this.labelLightLV.Size = new System.Drawing.Size(50, 20);
            this.labelLightLV.TabIndex = 109;
            this.labelLightLV.Text = "亮度";
            this.labelLightLV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelLightLv
            // 
            this.panelLightLv.Controls.Add(this.BtnLight4);
            this.panelLightLv.Controls.Add(this.BtnLight3);
            this.panelLightLv.Controls.Add(this.BtnLight2);
            this.panelLightLv.Controls.Add(this.BtnLight1);
            this.panelLightLv.BackColor = System.Drawing.Color.Transparent;
            this.panelLightLv.Location = new System.Drawing.Point(900, 126);
            this.panelLightLv.Name = "panelLightLv";
            this.panelLightLv.Size = new System.Drawing.Size(160, 24);
            this.panelLightLv.TabIndex = 137;
            // 
            // BtnLight1
            // 
            this.BtnLight1.BackColor = System.Drawing.Color.Transparent;
            this.BtnLight1.DownImage = null;
            this.BtnLight1.ForeColor = System.Drawing.Color.White;
            this.BtnLight1.HoverBackColor = System.Drawing.Color.Empty;
            this.BtnLight1.HoverImage = null;
            this.BtnLight1.id = 0;
            this.BtnLight1.Image = global::MG400.Properties.Resources.light_btn_re;
            this.BtnLight1.IsSmall = false;
            this.BtnLight1.LeaveBackColor = System.Drawing.Color.Empty;
            this.BtnLight1.Location = new System.Drawing.Point(2, 6);
            this.BtnLight1.Name = "BtnLight1";
            this.BtnLight1.NormalImage = global::MG400.Properties.Resources.light_btn_re;
            this.BtnLight1.Size = new System.Drawing.Size(36, 12);
            this.BtnLight1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnLight1.TabIndex = 110;
            this.BtnLight1.TabStop = false;
            this.BtnLight1.Tag = "0";
            this.BtnLight1.Text = "";
            this.BtnLight1.value = 0;
            this.BtnLight1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnLightLV_MouseDown);
            // 
            // BtnLight2
            // 
            this.BtnLight2.BackColor = System.Drawing.Color.Transparent;
            this.BtnLight2.DownImage = null;
            this.BtnLight2.ForeColor = System.Drawing.Color.White;
            this.BtnLight2.HoverBackColor = System.Drawing.Color.Empty;
            this.BtnLight2.HoverImage = null;
            this.BtnLight2.id = 0;
            this.BtnLight2.Image = global::MG400.Properties.Resources.light_btn_re;
            this.BtnLight2.IsSmall = false;
            this.BtnLight2.LeaveBackColor = System.Drawing.Color.Empty;
            this.BtnLight2.Location = new System.Drawing.Point(42, 6);
            this.BtnLight2.Name = "BtnLight2";
            this.BtnLight2.NormalImage = global::MG400.Properties.Resources.light_btn_re;
            this.BtnLight2.Size = new System.Drawing.Size(36, 12);
            this.BtnLight2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnLight2.TabIndex = 111;
            this.BtnLight2.TabStop = false;
            this.BtnLight2.Tag = "1";
            this.BtnLight2.Text = "";
            this.BtnLight2.value = 0;
            this.BtnLight2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnLightLV_MouseDown);
            // 
            // BtnLight3
            // 
            this.BtnLight3.BackColor = System.Drawing.Color.Transparent;
            this.BtnLight3.DownImage = null;
            this.BtnLight3.ForeColor = System.Drawing.Color.White;
            this.BtnLight3.HoverBackColor = System.Drawing.Color.Empty;
            this.BtnLight3.HoverImage = null;
            this.BtnLight3.id = 0;
            this.BtnLight3.Image = global::MG400.Properties.Resources.light_btn_re;
            this.BtnLight3.IsSmall = false;
            this.BtnLight3.LeaveBackColor = System.Drawing.Color.Empty;
            this.BtnLight3.Location = new System.Drawing.Point(82, 6);
            this.BtnLight3.Name = "BtnLight3";
            this.BtnLight3.NormalImage = global::MG400.Properties.Resources.light_btn_re;
            this.BtnLight3.Size = new System.Drawing.Size(36, 12);
            this.BtnLight3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnLight3.TabIndex = 112;
            this.BtnLight3.TabStop = false;
            this.BtnLight3.Tag = "2";
            this.BtnLight3.Text = "";
            this.BtnLight3.value = 0;
            this.BtnLight3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnLightLV_MouseDown);
            // 
            // BtnLight4
            // 
            this.BtnLight4.BackColor = System.Drawing.Color.Transparent;
            this.BtnLight4.DownImage = null;
            this.BtnLight4.ForeColor = System.Drawing.Color.White;
            this.BtnLight4.HoverBackColor = System.Drawing.Color.Empty;
            this.BtnLight4.HoverImage = null;
            this.BtnLight4.id = 0;
            this.BtnLight4.Image = global::MG400.Properties.Resources.light_btn_re;
            this.BtnLight4.IsSmall = false;
            this.BtnLight4.LeaveBackColor = System.Drawing.Color.Empty;
            this.BtnLight4.Location = new System.Drawing.Point(122, 6);
            this.BtnLight4.Name = "BtnLight4";
            this.BtnLight4.NormalImage = global::MG400.Properties.Resources.light_btn_re;
            this.BtnLight4.Size = new System.Drawing.Size(36, 12);
            this.BtnLight4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnLight4.TabIndex = 113;
            this.BtnLight4.TabStop = false;
            this.BtnLight4.Tag = "3";
            this.BtnLight4.Text = "";
            this.BtnLight4.value = 0;
            this.BtnLight4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnLightLV_MouseDown);
            // 
            // labelSpeedLV
            // 
            this.labelSpeedLV.BackColor = System.Drawing.Color.Transparent;
            this.labelSpeedLV.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSpeedLV.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelSpeedLV.Location = new System.Drawing.Point(846, 162);
            this.labelSpeedLV.Name = "labelSpeedLV";
            this.labelSpeedLV.Size = new System.Drawing.Size(50, 20);
            this.labelSpeedLV.TabIndex = 114;
            this.labelSpeedLV.Text = "速度";
            this.labelSpeedLV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelSpeedLv
            // 
            this.panelSpeedLv.Controls.Add(this.BtnSpeed4);
            this.panelSpeedLv.Controls.Add(this.BtnSpeed3);
            this.panelSpeedLv.Controls.Add(this.BtnSpeed2);
            this.panelSpeedLv.Controls.Add(this.BtnSpeed1);
            this.panelSpeedLv.BackColor = System.Drawing.Color.Transparent;
            this.panelSpeedLv.Location = new System.Drawing.Point(900, 160);
            this.panelSpeedLv.Name = "panelSpeedLv";
            this.panelSpeedLv.Size = new System.Drawing.Size(160, 24);
            this.panelSpeedLv.TabIndex = 138;
            // 
            // BtnSpeed1
            // 
            this.BtnSpeed1.BackColor = System.Drawing.Color.Transparent;
            this.BtnSpeed1.DownImage = null;
            this.BtnSpeed1.ForeColor = System.Drawing.Color.White;
            this.BtnSpeed1.HoverBackColor = System.Drawing.Color.Empty;
            this.BtnSpeed1.HoverImage = null;
            this.BtnSpeed1.id = 0;
            this.BtnSpeed1.Image = global::MG400.Properties.Resources.speed_btn_re;
            this.BtnSpeed1.IsSmall = false;
            this.BtnSpeed1.LeaveBackColor = System.Drawing.Color.Empty;
            this.BtnSpeed1.Location = new System.Drawing.Point(2, 6);
            this.BtnSpeed1.Name = "BtnSpeed1";
            this.BtnSpeed1.NormalImage = global::MG400.Properties.Resources.speed_btn_re;
            this.BtnSpeed1.Size = new System.Drawing.Size(36, 12);
            this.BtnSpeed1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnSpeed1.TabIndex = 115;
            this.BtnSpeed1.TabStop = false;
            this.BtnSpeed1.Tag = "0";
            this.BtnSpeed1.Text = "";
            this.BtnSpeed1.value = 0;
            this.BtnSpeed1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSpeed_MouseDown);
            // 
            // BtnSpeed2
            // 
            this.BtnSpeed2.BackColor = System.Drawing.Color.Transparent;
            this.BtnSpeed2.DownImage = null;
            this.BtnSpeed2.ForeColor = System.Drawing.Color.White;
            this.BtnSpeed2.HoverBackColor = System.Drawing.Color.Empty;
            this.BtnSpeed2.HoverImage = null;
            this.BtnSpeed2.id = 0;
            this.BtnSpeed2.Image = global::MG400.Properties.Resources.speed_btn_re;
            this.BtnSpeed2.IsSmall = false;
            this.BtnSpeed2.LeaveBackColor = System.Drawing.Color.Empty;
            this.BtnSpeed2.Location = new System.Drawing.Point(42, 6);
            this.BtnSpeed2.Name = "BtnSpeed2";
            this.BtnSpeed2.NormalImage = global::MG400.Properties.Resources.speed_btn_re;
            this.BtnSpeed2.Size = new System.Drawing.Size(36, 12);
            this.BtnSpeed2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnSpeed2.TabIndex = 116;
            this.BtnSpeed2.TabStop = false;
            this.BtnSpeed2.Tag = "1";
            this.BtnSpeed2.Text = "";
            this.BtnSpeed2.value = 0;
            this.BtnSpeed2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSpeed_MouseDown);
            // 
            // BtnSpeed3
            // 
            this.BtnSpeed3.BackColor = System.Drawing.Color.Transparent;
            this.BtnSpeed3.DownImage = null;
            this.BtnSpeed3.ForeColor = System.Drawing.Color.White;
            this.BtnSpeed3.HoverBackColor = System.Drawing.Color.Empty;
            this.BtnSpeed3.HoverImage = null;
            this.BtnSpeed3.id = 0;
            this.BtnSpeed3.Image = global::MG400.Properties.Resources.speed_btn_re;
            this.BtnSpeed3.IsSmall = false;
            this.BtnSpeed3.LeaveBackColor = System.Drawing.Color.Empty;
            this.BtnSpeed3.Location = new System.Drawing.Point(82, 6);
            this.BtnSpeed3.Name = "BtnSpeed3";
            this.BtnSpeed3.NormalImage = global::MG400.Properties.Resources.speed_btn_re;
            this.BtnSpeed3.Size = new System.Drawing.Size(36, 12);
            this.BtnSpeed3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnSpeed3.TabIndex = 117;
            this.BtnSpeed3.TabStop = false;
            this.BtnSpeed3.Tag = "2";
            this.BtnSpeed3.Text = "";
            this.BtnSpeed3.value = 0;
            this.BtnSpeed3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSpeed_MouseDown);
            // 
            // BtnSpeed4
            // 
            this.BtnSpeed4.BackColor = System.Drawing.Color.Transparent;
            this.BtnSpeed4.DownImage = null;
            this.BtnSpeed4.ForeColor = System.Drawing.Color.White;
            this.BtnSpeed4.HoverBackColor = System.Drawing.Color.Empty;
            this.BtnSpeed4.HoverImage = null;
            this.BtnSpeed4.id = 0;
            this.BtnSpeed4.Image = global::MG400.Properties.Resources.speed_btn_re;
            this.BtnSpeed4.IsSmall = false;
            this.BtnSpeed4.LeaveBackColor = System.Drawing.Color.Empty;
            this.BtnSpeed4.Location = new System.Drawing.Point(122, 6);
            this.BtnSpeed4.Name = "BtnSpeed4";
            this.BtnSpeed4.NormalImage = global::MG400.Properties.Resources.speed_btn_re;
            this.BtnSpeed4.Size = new System.Drawing.Size(36, 12);
            this.BtnSpeed4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnSpeed4.TabIndex = 118;
            this.BtnSpeed4.TabStop = false;
            this.BtnSpeed4.Tag = "3";
            this.BtnSpeed4.Text = "";
            this.BtnSpeed4.value = 0;
            this.BtnSpeed4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSpeed_MouseDown);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Gainsboro;
            this.label9.Location = new System.Drawing.Point(846, 198);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 20);
            this.label9.TabIndex = 119;
            this.label9.Text = "自定义颜色";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelsepu
            // 
            this.panelsepu.BackColor = System.Drawing.Color.Transparent;
            this.panelsepu.BackgroundImage = global::MG400.Properties.Resources.sepu;
            this.panelsepu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelsepu.Cursor = System.Windows.Forms.Cursors.Cross;
            this.panelsepu.Location = new System.Drawing.Point(846, 222);
            this.panelsepu.Name = "panelsepu";
            this.panelsepu.Size = new System.Drawing.Size(150, 150);
            this.panelsepu.TabIndex = 120;
            this.panelsepu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelsepu_MouseClick);
            this.panelsepu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelsepu_MouseDown);
            this.panelsepu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelsepu_MouseMove);
            this.panelsepu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelsepu_MouseUp);
            // 
            // panelMycolor
            // 
            this.panelMycolor.BackColor = System.Drawing.Color.Red;
            this.panelMycolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMycolor.Location = new System.Drawing.Point(1006, 222);
            this.panelMycolor.Name = "panelMycolor";
            this.panelMycolor.Size = new System.Drawing.Size(54, 54);
            this.panelMycolor.TabIndex = 121;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Gainsboro;
            this.label6.Location = new System.Drawing.Point(846, 392);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 20);
            this.label6.TabIndex = 122;
            this.label6.Text = "R";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trackBarRed
            // 
            this.trackBarRed.AutoSize = false;
            this.trackBarRed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(36)))), ((int)(((byte)(42)))));
            this.trackBarRed.LargeChange = 16;
            this.trackBarRed.Location = new System.Drawing.Point(868, 388);
            this.trackBarRed.Maximum = 255;
            this.trackBarRed.Name = "trackBarRed";
            this.trackBarRed.Size = new System.Drawing.Size(150, 28);
            this.trackBarRed.TabIndex = 123;
            this.trackBarRed.Tag = "1";
            this.trackBarRed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRed.ValueChanged += new System.EventHandler(this.trackBarBlue_ValueChanged);
            // 
            // labelRed
            // 
            this.labelRed.BackColor = System.Drawing.Color.Transparent;
            this.labelRed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRed.ForeColor = System.Drawing.Color.White;
            this.labelRed.Location = new System.Drawing.Point(1022, 392);
            this.labelRed.Name = "labelRed";
            this.labelRed.Size = new System.Drawing.Size(38, 20);
            this.labelRed.TabIndex = 124;
            this.labelRed.Text = "0";
            this.labelRed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Gainsboro;
            this.label7.Location = new System.Drawing.Point(846, 428);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 20);
            this.label7.TabIndex = 125;
            this.label7.Text = "G";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trackBarGreen
            // 
            this.trackBarGreen.AutoSize = false;
            this.trackBarGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(36)))), ((int)(((byte)(42)))));
            this.trackBarGreen.LargeChange = 16;
            this.trackBarGreen.Location = new System.Drawing.Point(868, 424);
            this.trackBarGreen.Maximum = 255;
            this.trackBarGreen.Name = "trackBarGreen";
            this.trackBarGreen.Size = new System.Drawing.Size(150, 28);
            this.trackBarGreen.TabIndex = 126;
            this.trackBarGreen.Tag = "2";
            this.trackBarGreen.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarGreen.ValueChanged += new System.EventHandler(this.trackBarBlue_ValueChanged);
            // 
            // labelGreen
            // 
            this.labelGreen.BackColor = System.Drawing.Color.Transparent;
            this.labelGreen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelGreen.ForeColor = System.Drawing.Color.White;
            this.labelGreen.Location = new System.Drawing.Point(1022, 428);
            this.labelGreen.Name = "labelGreen";
            this.labelGreen.Size = new System.Drawing.Size(38, 20);
            this.labelGreen.TabIndex = 127;
            this.labelGreen.Text = "0";
            this.labelGreen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Gainsboro;
            this.label8.Location = new System.Drawing.Point(846, 464);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 20);
            this.label8.TabIndex = 128;
            this.label8.Text = "B";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trackBarBlue
            // 
            this.trackBarBlue.AutoSize = false;
            this.trackBarBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(36)))), ((int)(((byte)(42)))));
            this.trackBarBlue.LargeChange = 16;
            this.trackBarBlue.Location = new System.Drawing.Point(868, 460);
            this.trackBarBlue.Maximum = 255;
            this.trackBarBlue.Name = "trackBarBlue";
            this.trackBarBlue.Size = new System.Drawing.Size(150, 28);
            this.trackBarBlue.TabIndex = 129;
            this.trackBarBlue.Tag = "3";
            this.trackBarBlue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarBlue.ValueChanged += new System.EventHandler(this.trackBarBlue_ValueChanged);
            // 
            // labelBlue
            // 
            this.labelBlue.BackColor = System.Drawing.Color.Transparent;
            this.labelBlue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBlue.ForeColor = System.Drawing.Color.White;
            this.labelBlue.Location = new System.Drawing.Point(1022, 464);
            this.labelBlue.Name = "labelBlue";
            this.labelBlue.Size = new System.Drawing.Size(38, 20);
            this.labelBlue.TabIndex = 130;
            this.labelBlue.Text = "0";
            this.labelBlue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnProfileOut
            // 
            this.btnProfileOut.BackColor = System.Drawing.Color.Transparent;
            this.btnProfileOut.DownImage = null;
            this.btnProfileOut.ForeColor = System.Drawing.Color.White;
            this.btnProfileOut.HoverBackColor = System.Drawing.Color.Empty;
            this.btnProfileOut.HoverImage = null;
            this.btnProfileOut.id = 0;
            this.btnProfileOut.Image = global::MG400.Properties.Resources.NEWbtn_mini;
            this.btnProfileOut.IsSmall = false;
            this.btnProfileOut.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnProfileOut.Location = new System.Drawing.Point(24, 640);
            this.btnProfileOut.Name = "btnProfileOut";
            this.btnProfileOut.NormalImage = global::MG400.Properties.Resources.NEWbtn_mini;
            this.btnProfileOut.Size = new System.Drawing.Size(90, 28);
            this.btnProfileOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnProfileOut.TabIndex = 131;
            this.btnProfileOut.TabStop = false;
            this.btnProfileOut.Text = "导出配置";
            this.btnProfileOut.value = 0;
            this.btnProfileOut.Click += new System.EventHandler(this.btnProfileOut_Click);
            // 
            // btnProfileIn
            // 
            this.btnProfileIn.BackColor = System.Drawing.Color.Transparent;
            this.btnProfileIn.DownImage = null;
            this.btnProfileIn.ForeColor = System.Drawing.Color.White;
            this.btnProfileIn.HoverBackColor = System.Drawing.Color.Empty;
            this.btnProfileIn.HoverImage = null;
            this.btnProfileIn.id = 0;
            this.btnProfileIn.Image = global::MG400.Properties.Resources.NEWbtn_mini;
            this.btnProfileIn.IsSmall = false;
            this.btnProfileIn.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnProfileIn.Location = new System.Drawing.Point(124, 640);
            this.btnProfileIn.Name = "btnProfileIn";
            this.btnProfileIn.NormalImage = global::MG400.Properties.Resources.NEWbtn_mini;
            this.btnProfileIn.Size = new System.Drawing.Size(90, 28);
            this.btnProfileIn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnProfileIn.TabIndex = 132;
            this.btnProfileIn.TabStop = false;
            this.btnProfileIn.Text = "导入配置";
            this.btnProfileIn.value = 0;
            this.btnProfileIn.Click += new System.EventHandler(this.btnProfileIn_Click);
            // 
            // linkLabelReset
            // 
            this.linkLabelReset.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(0)))));
            this.linkLabelReset.AutoSize = true;
            this.linkLabelReset.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelReset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabelReset.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelReset.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(200)))), ((int)(((byte)(0)))));
            this.linkLabelReset.Location = new System.Drawing.Point(234, 646);
            this.linkLabelReset.Name = "linkLabelReset";
            this.linkLabelReset.Size = new System.Drawing.Size(64, 17);
            this.linkLabelReset.TabIndex = 133;
            this.linkLabelReset.TabStop = true;
            this.linkLabelReset.Text = "恢复默认";
            this.linkLabelReset.Click += new System.EventHandler(this.linkLabelReset_Click);
            // 
            // BtnReset
            // 
            this.BtnReset.BackColor = System.Drawing.Color.Transparent;
            this.BtnReset.DownImage = null;
            this.BtnReset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnReset.ForeColor = System.Drawing.Color.White;
            this.BtnReset.HoverBackColor = System.Drawing.Color.Empty;
            this.BtnReset.HoverImage = null;
            this.BtnReset.id = 0;
            this.BtnReset.IsSmall = false;
            this.BtnReset.LeaveBackColor = System.Drawing.Color.Empty;
            this.BtnReset.Location = new System.Drawing.Point(330, 640);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.NormalImage = null;
            this.BtnReset.Size = new System.Drawing.Size(90, 28);
            this.BtnReset.TabIndex = 134;
            this.BtnReset.TabStop = false;
            this.BtnReset.Text = "重置";
            this.BtnReset.value = 0;
            this.BtnReset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BtnReset.Click += new System.EventHandler(this.ReSet_Click);
            this.BtnReset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnReset_MouseDown);
            this.BtnReset.MouseEnter += new System.EventHandler(this.BtnReset_MouseEnter);
            this.BtnReset.MouseLeave += new System.EventHandler(this.BtnReset_MouseLeave);
            this.BtnReset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnReset_MouseUp);
            // 
            // BTNOK
            // 
            this.BTNOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(161)))), ((int)(((byte)(0)))));
            this.BTNOK.DownImage = null;
            this.BTNOK.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BTNOK.ForeColor = System.Drawing.Color.White;
            this.BTNOK.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(0)))));
            this.BTNOK.HoverImage = null;
            this.BTNOK.id = 0;
            this.BTNOK.IsSmall = false;
            this.BTNOK.LeaveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(161)))), ((int)(((byte)(0)))));
            this.BTNOK.Location = new System.Drawing.Point(960, 636);
            this.BTNOK.Name = "BTNOK";
            this.BTNOK.NormalImage = null;
            this.BTNOK.Size = new System.Drawing.Size(100, 32);
            this.BTNOK.TabIndex = 135;
            this.BTNOK.TabStop = false;
            this.BTNOK.Text = "确定";
            this.BTNOK.value = 0;
            this.BTNOK.Click += new System.EventHandler(this.BTNOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Gainsboro;
            this.label1.Location = new System.Drawing.Point(1064, 688);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(8, 8);
            this.label1.TabIndex = 136;
            this.label1.Text = "";
            // 
            // KeyBoardMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(36)))), ((int)(((byte)(42)))));
            this.BackgroundImage = global::MG400.Properties.Resources.KeyBoardMain_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.BtnUpdate);
            this.Controls.Add(this.BtnVersion);
            this.Controls.Add(this.labFW);
            this.Controls.Add(this.labVer);
            this.Controls.Add(this.BtnKeySetting);
            this.Controls.Add(this.BtnProfile);
            this.Controls.Add(this.BtnLight);
            this.Controls.Add(this.btnESC);
            this.Controls.Add(this.btnF1);
            this.Controls.Add(this.btnF2);
            this.Controls.Add(this.btnF3);
            this.Controls.Add(this.btnF4);
            this.Controls.Add(this.btnF5);
            this.Controls.Add(this.btnF6);
            this.Controls.Add(this.btnF7);
            this.Controls.Add(this.btnF8);
            this.Controls.Add(this.btnF9);
            this.Controls.Add(this.btnF10);
            this.Controls.Add(this.btnF11);
            this.Controls.Add(this.btnF12);
            this.Controls.Add(this.btnPsc);
            this.Controls.Add(this.btnScroll);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.btnUpdot);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.btn3);
            this.Controls.Add(this.btn4);
            this.Controls.Add(this.btn5);
            this.Controls.Add(this.btn6);
            this.Controls.Add(this.btn7);
            this.Controls.Add(this.btn8);
            this.Controls.Add(this.btn9);
            this.Controls.Add(this.btn0);
            this.Controls.Add(this.btn11);
            this.Controls.Add(this.btn12);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnIns);
            this.Controls.Add(this.btnHome);
            this.Controls.Add(this.btnPgUp);
            this.Controls.Add(this.btnTab);
            this.Controls.Add(this.btnQ);
            this.Controls.Add(this.btnW);
            this.Controls.Add(this.btnE);
            this.Controls.Add(this.btnR);
            this.Controls.Add(this.btnT);
            this.Controls.Add(this.btnY);
            this.Controls.Add(this.btnU);
            this.Controls.Add(this.btnI);
            this.Controls.Add(this.btnO);
            this.Controls.Add(this.btnP);
            this.Controls.Add(this.btnBracketL);
            this.Controls.Add(this.btnBracketR);
            this.Controls.Add(this.btnSlashR);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnPgDn);
            this.Controls.Add(this.btnCaps);
            this.Controls.Add(this.btnA);
            this.Controls.Add(this.btnS);
            this.Controls.Add(this.btnD);
            this.Controls.Add(this.btnF);
            this.Controls.Add(this.btnG);
            this.Controls.Add(this.btnH);
            this.Controls.Add(this.btnJ);
            this.Controls.Add(this.btnK);
            this.Controls.Add(this.btnL);
            this.Controls.Add(this.btnSemicolon);
            this.Controls.Add(this.btntopdot);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnShiftL);
            this.Controls.Add(this.btnZ);
            this.Controls.Add(this.btnX);
            this.Controls.Add(this.btnC);
            this.Controls.Add(this.btnV);
            this.Controls.Add(this.btnB);
            this.Controls.Add(this.btnN);
            this.Controls.Add(this.btnM);
            this.Controls.Add(this.btnComma);
            this.Controls.Add(this.btndowndot);
            this.Controls.Add(this.btnSlash);
            this.Controls.Add(this.btnShiftR);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnCtrlL);
            this.Controls.Add(this.btnWinL);
            this.Controls.Add(this.btnLAlt);
            this.Controls.Add(this.btnSpace);
            this.Controls.Add(this.btnAltR);
            this.Controls.Add(this.btnApp);
            this.Controls.Add(this.btnCtrlR);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BtnkeyText);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.myComTypeBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.myFunctionBox);
            this.Controls.Add(this.myHookTypeBox);
            this.Controls.Add(this.BtnSendData);
            this.Controls.Add(this.linkLabelSend);
            this.Controls.Add(this.labelMacro);
            this.Controls.Add(this.btnKeyboardHook);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.myComboBoxColorType);
            this.Controls.Add(this.labelLightLV);
            this.Controls.Add(this.panelLightLv);
            this.Controls.Add(this.labelSpeedLV);
            this.Controls.Add(this.panelSpeedLv);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panelsepu);
            this.Controls.Add(this.panelMycolor);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.trackBarRed);
            this.Controls.Add(this.labelRed);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.trackBarGreen);
            this.Controls.Add(this.labelGreen);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.trackBarBlue);
            this.Controls.Add(this.labelBlue);
            this.Controls.Add(this.btnProfileOut);
            this.Controls.Add(this.btnProfileIn);
            this.Controls.Add(this.linkLabelReset);
            this.Controls.Add(this.BtnReset);
            this.Controls.Add(this.BTNOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picMain);
            this.DoubleBuffered = true;
            this.Name = "KeyBoardMain";
            this.Size = new System.Drawing.Size(1080, 705);
            this.Load += new System.EventHandler(this.KeyBoardMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnKeySetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnESC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPsc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPgUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBracketL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBracketR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSlashR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPgDn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCaps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSemicolon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btntopdot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShiftL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnComma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btndowndot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSlash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShiftR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCtrlL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWinL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLAlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAltR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCtrlR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSendData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKeyboardHook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLight3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLight4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSpeed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSpeed2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSpeed3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSpeed4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProfileOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProfileIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTNOK)).EndInit();
            this.panelLightLv.ResumeLayout(false);
            this.panelSpeedLv.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
