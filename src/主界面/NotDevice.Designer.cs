namespace MG400.主界面
{
    partial class NotDevice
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotDevice));
            this.title = new System.Windows.Forms.Label();
            this.btnClose = new Common.PictureBoxEx();
            this.BtnVison = new Common.PictureBoxEx();
            this.BtnUpdate = new Common.PictureBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnVison)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnUpdate)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.title.ForeColor = System.Drawing.Color.White;
            this.title.Location = new System.Drawing.Point(277, 133);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(409, 58);
            this.title.TabIndex = 1;
            this.title.Text = "Not Function Device";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.title.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DownImage = null;
            this.btnClose.HoverBackColor = System.Drawing.Color.Empty;
            this.btnClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.IsSmall = false;
            this.btnClose.LeaveBackColor = System.Drawing.Color.Empty;
            this.btnClose.Location = new System.Drawing.Point(965, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = ((System.Drawing.Image)(resources.GetObject("btnClose.NormalImage")));
            this.btnClose.Size = new System.Drawing.Size(22, 21);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnClose.TabIndex = 5;
            this.btnClose.TabStop = false;
            this.btnClose.ToolTipText = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // BtnVison
            // 
            this.BtnVison.BackColor = System.Drawing.Color.Transparent;
            this.BtnVison.DownImage = MG400.Properties.Resources.KG610MinDown;
            this.BtnVison.HoverBackColor = System.Drawing.Color.Empty;
            this.BtnVison.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnVison.HoverImage")));
            this.BtnVison.Image = ((System.Drawing.Image)(resources.GetObject("BtnVison.Image")));
            this.BtnVison.IsSmall = false;
            this.BtnVison.LeaveBackColor = System.Drawing.Color.Empty;
            this.BtnVison.Location = new System.Drawing.Point(942, 15);
            this.BtnVison.Name = "BtnVison";
            this.BtnVison.NormalImage = ((System.Drawing.Image)(resources.GetObject("BtnVison.NormalImage")));
            this.BtnVison.Size = new System.Drawing.Size(22, 21);
            this.BtnVison.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.BtnVison.TabIndex = 147;
            this.BtnVison.TabStop = false;
            this.BtnVison.ToolTipText = null;
            this.BtnVison.Click += new System.EventHandler(this.BtnVison_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.BtnUpdate.DownImage = null;
            this.BtnUpdate.HoverBackColor = System.Drawing.Color.Empty;
            this.BtnUpdate.HoverImage = ((System.Drawing.Image)(resources.GetObject("BtnUpdate.HoverImage")));
            this.BtnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("BtnUpdate.Image")));
            this.BtnUpdate.IsSmall = false;
            this.BtnUpdate.LeaveBackColor = System.Drawing.Color.Empty;
            this.BtnUpdate.Location = new System.Drawing.Point(915, 15);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.NormalImage = ((System.Drawing.Image)(resources.GetObject("BtnUpdate.NormalImage")));
            this.BtnUpdate.Size = new System.Drawing.Size(22, 21);
            this.BtnUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.BtnUpdate.TabIndex = 148;
            this.BtnUpdate.TabStop = false;
            this.BtnUpdate.ToolTipText = null;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnHlep_Click);
            // 
            // NotDevice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.BackgroundImage = global::MG400.Properties.Resources.SM681Main;
            this.Controls.Add(this.BtnVison);
            this.Controls.Add(this.BtnUpdate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.title);
            this.DoubleBuffered = true;
            this.Name = "NotDevice";
            this.Size = new System.Drawing.Size(1001, 660);
            this.Load += new System.EventHandler(this.NotDevice_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NotDevice_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnVison)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnUpdate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label title;
        private Common.PictureBoxEx btnClose;
        private Common.PictureBoxEx BtnVison;
        private Common.PictureBoxEx BtnUpdate;
    }
}
