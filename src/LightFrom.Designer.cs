namespace MG400
{
    partial class LightFrom
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labTitle = new System.Windows.Forms.Label();
            this.labType = new System.Windows.Forms.Label();
            this.comboLightType = new System.Windows.Forms.ComboBox();
            this.labLevel = new System.Windows.Forms.Label();
            this.trackLevel = new System.Windows.Forms.TrackBar();
            this.labSpeed = new System.Windows.Forms.Label();
            this.trackSpeed = new System.Windows.Forms.TrackBar();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.trackLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(12, 10);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(256, 24);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "灯光设置";
            // 
            // labType
            // 
            this.labType.Location = new System.Drawing.Point(12, 48);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(70, 20);
            this.labType.TabIndex = 1;
            this.labType.Text = "灯效：";
            // 
            // comboLightType
            // 
            this.comboLightType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLightType.Location = new System.Drawing.Point(88, 45);
            this.comboLightType.Name = "comboLightType";
            this.comboLightType.Size = new System.Drawing.Size(180, 20);
            this.comboLightType.TabIndex = 2;
            this.comboLightType.SelectedIndexChanged += new System.EventHandler(this.comboLightType_SelectedIndexChanged);
            // 
            // labLevel
            // 
            this.labLevel.Location = new System.Drawing.Point(12, 90);
            this.labLevel.Name = "labLevel";
            this.labLevel.Size = new System.Drawing.Size(70, 20);
            this.labLevel.TabIndex = 3;
            this.labLevel.Text = "亮度：";
            // 
            // trackLevel
            // 
            this.trackLevel.LargeChange = 1;
            this.trackLevel.Location = new System.Drawing.Point(88, 82);
            this.trackLevel.Maximum = 3;
            this.trackLevel.Name = "trackLevel";
            this.trackLevel.Size = new System.Drawing.Size(180, 45);
            this.trackLevel.TabIndex = 4;
            // 
            // labSpeed
            // 
            this.labSpeed.Location = new System.Drawing.Point(12, 140);
            this.labSpeed.Name = "labSpeed";
            this.labSpeed.Size = new System.Drawing.Size(70, 20);
            this.labSpeed.TabIndex = 5;
            this.labSpeed.Text = "速度：";
            // 
            // trackSpeed
            // 
            this.trackSpeed.LargeChange = 1;
            this.trackSpeed.Location = new System.Drawing.Point(88, 132);
            this.trackSpeed.Maximum = 3;
            this.trackSpeed.Name = "trackSpeed";
            this.trackSpeed.Size = new System.Drawing.Size(180, 45);
            this.trackSpeed.TabIndex = 6;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(88, 200);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(85, 28);
            this.btnSend.TabIndex = 7;
            this.btnSend.Text = "应用";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(183, 200);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // LightFrom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(280, 244);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.labType);
            this.Controls.Add(this.comboLightType);
            this.Controls.Add(this.labLevel);
            this.Controls.Add(this.trackLevel);
            this.Controls.Add(this.labSpeed);
            this.Controls.Add(this.trackSpeed);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LightFrom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LightFrom";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LightFrom_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.trackLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label labType;
        private System.Windows.Forms.ComboBox comboLightType;
        private System.Windows.Forms.Label labLevel;
        private System.Windows.Forms.TrackBar trackLevel;
        private System.Windows.Forms.Label labSpeed;
        private System.Windows.Forms.TrackBar trackSpeed;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnClose;
    }
}
