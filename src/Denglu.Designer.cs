namespace demo1
{
    partial class Denglu
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pbAdvertising = new System.Windows.Forms.PictureBox();
            this.lbUserName = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.lbPassWord = new System.Windows.Forms.Label();
            this.tbPassWord = new System.Windows.Forms.TextBox();
            this.cbSavePassWork = new System.Windows.Forms.CheckBox();
            this.btLogin = new System.Windows.Forms.Button();
            this.btRegister = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdvertising)).BeginInit();
            this.SuspendLayout();
            // 
            // pbAdvertising
            // 
            this.pbAdvertising.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbAdvertising.Location = new System.Drawing.Point(0, 0);
            this.pbAdvertising.Name = "pbAdvertising";
            this.pbAdvertising.Size = new System.Drawing.Size(400, 120);
            this.pbAdvertising.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAdvertising.TabIndex = 0;
            this.pbAdvertising.TabStop = false;
            // 
            // lbUserName
            // 
            this.lbUserName.AutoSize = true;
            this.lbUserName.Location = new System.Drawing.Point(60, 145);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(56, 20);
            this.lbUserName.TabIndex = 1;
            this.lbUserName.Text = "用户名：";
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(130, 142);
            this.tbUserName.MaxLength = 30;
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(200, 26);
            this.tbUserName.TabIndex = 2;
            // 
            // lbPassWord
            // 
            this.lbPassWord.AutoSize = true;
            this.lbPassWord.Location = new System.Drawing.Point(60, 185);
            this.lbPassWord.Name = "lbPassWord";
            this.lbPassWord.Size = new System.Drawing.Size(56, 20);
            this.lbPassWord.TabIndex = 3;
            this.lbPassWord.Text = "密  码：";
            // 
            // tbPassWord
            // 
            this.tbPassWord.Location = new System.Drawing.Point(130, 182);
            this.tbPassWord.MaxLength = 30;
            this.tbPassWord.Name = "tbPassWord";
            this.tbPassWord.Size = new System.Drawing.Size(200, 26);
            this.tbPassWord.TabIndex = 4;
            this.tbPassWord.UseSystemPasswordChar = true;
            // 
            // cbSavePassWork
            // 
            this.cbSavePassWork.AutoSize = true;
            this.cbSavePassWork.Location = new System.Drawing.Point(130, 218);
            this.cbSavePassWork.Name = "cbSavePassWork";
            this.cbSavePassWork.Size = new System.Drawing.Size(84, 24);
            this.cbSavePassWork.TabIndex = 5;
            this.cbSavePassWork.Text = "记住密码";
            this.cbSavePassWork.UseVisualStyleBackColor = true;
            // 
            // btLogin
            // 
            this.btLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.btLogin.FlatAppearance.BorderSize = 0;
            this.btLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLogin.ForeColor = System.Drawing.Color.White;
            this.btLogin.Location = new System.Drawing.Point(130, 252);
            this.btLogin.Name = "btLogin";
            this.btLogin.Size = new System.Drawing.Size(95, 32);
            this.btLogin.TabIndex = 6;
            this.btLogin.Text = "登录";
            this.btLogin.UseVisualStyleBackColor = false;
            this.btLogin.Click += new System.EventHandler(this.btLogin_Click);
            // 
            // btRegister
            // 
            this.btRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRegister.Location = new System.Drawing.Point(235, 252);
            this.btRegister.Name = "btRegister";
            this.btRegister.Size = new System.Drawing.Size(95, 32);
            this.btRegister.TabIndex = 7;
            this.btRegister.Text = "注册";
            this.btRegister.UseVisualStyleBackColor = true;
            this.btRegister.Click += new System.EventHandler(this.btRegister_Click);
            // 
            // Denglu
            // 
            this.AcceptButton = this.btLogin;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 310);
            this.Controls.Add(this.btRegister);
            this.Controls.Add(this.btLogin);
            this.Controls.Add(this.cbSavePassWork);
            this.Controls.Add(this.tbPassWord);
            this.Controls.Add(this.lbPassWord);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.lbUserName);
            this.Controls.Add(this.pbAdvertising);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Denglu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "历史王独胆计划 - 登录";
            this.Load += new System.EventHandler(this.Denglu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbAdvertising)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbAdvertising;
        private System.Windows.Forms.Label lbUserName;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label lbPassWord;
        private System.Windows.Forms.TextBox tbPassWord;
        private System.Windows.Forms.CheckBox cbSavePassWork;
        private System.Windows.Forms.Button btLogin;
        private System.Windows.Forms.Button btRegister;
    }
}
