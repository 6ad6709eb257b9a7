namespace MG400
{
    partial class FunctionFrom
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
            this.labKey = new System.Windows.Forms.Label();
            this.labKeyName = new System.Windows.Forms.Label();
            this.labType = new System.Windows.Forms.Label();
            this.comboType = new System.Windows.Forms.ComboBox();
            this.labFunction = new System.Windows.Forms.Label();
            this.comboFunction = new System.Windows.Forms.ComboBox();
            this.comboHook = new System.Windows.Forms.ComboBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            this.labTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(12, 10);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(256, 24);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "按键设置";
            // 
            // labKey
            // 
            this.labKey.Location = new System.Drawing.Point(12, 48);
            this.labKey.Name = "labKey";
            this.labKey.Size = new System.Drawing.Size(70, 20);
            this.labKey.TabIndex = 1;
            this.labKey.Text = "按键：";
            // 
            // labKeyName
            // 
            this.labKeyName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labKeyName.Location = new System.Drawing.Point(88, 48);
            this.labKeyName.Name = "labKeyName";
            this.labKeyName.Size = new System.Drawing.Size(180, 20);
            this.labKeyName.TabIndex = 2;
            // 
            // labType
            // 
            this.labType.Location = new System.Drawing.Point(12, 84);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(70, 20);
            this.labType.TabIndex = 3;
            this.labType.Text = "功能类型：";
            // 
            // comboType
            // 
            this.comboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType.Location = new System.Drawing.Point(88, 81);
            this.comboType.Name = "comboType";
            this.comboType.Size = new System.Drawing.Size(180, 20);
            this.comboType.TabIndex = 4;
            this.comboType.SelectedIndexChanged += new System.EventHandler(this.comboType_SelectedIndexChanged);
            // 
            // labFunction
            // 
            this.labFunction.Location = new System.Drawing.Point(12, 120);
            this.labFunction.Name = "labFunction";
            this.labFunction.Size = new System.Drawing.Size(70, 20);
            this.labFunction.TabIndex = 5;
            this.labFunction.Text = "功能：";
            // 
            // comboFunction
            // 
            this.comboFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFunction.Enabled = false;
            this.comboFunction.Location = new System.Drawing.Point(88, 117);
            this.comboFunction.Name = "comboFunction";
            this.comboFunction.Size = new System.Drawing.Size(180, 20);
            this.comboFunction.TabIndex = 6;
            this.comboFunction.SelectedIndexChanged += new System.EventHandler(this.comboFunction_SelectedIndexChanged);
            // 
            // comboHook
            // 
            this.comboHook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHook.Location = new System.Drawing.Point(88, 153);
            this.comboHook.Name = "comboHook";
            this.comboHook.Size = new System.Drawing.Size(180, 20);
            this.comboHook.TabIndex = 7;
            this.comboHook.Visible = false;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(88, 200);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(85, 28);
            this.btnSend.TabIndex = 8;
            this.btnSend.Text = "发送";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(183, 200);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FunctionFrom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(280, 244);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.labKey);
            this.Controls.Add(this.labKeyName);
            this.Controls.Add(this.labType);
            this.Controls.Add(this.comboType);
            this.Controls.Add(this.labFunction);
            this.Controls.Add(this.comboFunction);
            this.Controls.Add(this.comboHook);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FunctionFrom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FunctionFrom";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FunctionFrom_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label labKey;
        private System.Windows.Forms.Label labKeyName;
        private System.Windows.Forms.Label labType;
        private System.Windows.Forms.ComboBox comboType;
        private System.Windows.Forms.Label labFunction;
        private System.Windows.Forms.ComboBox comboFunction;
        private System.Windows.Forms.ComboBox comboHook;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnClose;
    }
}
