namespace demo1.From_GeRenXinXi_UserControl
{
    partial class GeRenXinXiUserControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbUserName = new System.Windows.Forms.Label();
            this.lbRemainingTime = new System.Windows.Forms.Label();
            this.lbScore = new System.Windows.Forms.Label();
            this.lbBalance = new System.Windows.Forms.Label();
            this.lbQQ = new System.Windows.Forms.Label();
            this.btChongZhi = new System.Windows.Forms.Button();
            this.btExitLogin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbUserName
            // 
            this.lbUserName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbUserName.Location = new System.Drawing.Point(12, 10);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(196, 24);
            this.lbUserName.TabIndex = 0;
            // 
            // lbRemainingTime
            // 
            this.lbRemainingTime.Location = new System.Drawing.Point(12, 40);
            this.lbRemainingTime.Name = "lbRemainingTime";
            this.lbRemainingTime.Size = new System.Drawing.Size(196, 20);
            this.lbRemainingTime.TabIndex = 1;
            // 
            // lbScore
            // 
            this.lbScore.Location = new System.Drawing.Point(12, 64);
            this.lbScore.Name = "lbScore";
            this.lbScore.Size = new System.Drawing.Size(196, 20);
            this.lbScore.TabIndex = 2;
            // 
            // lbBalance
            // 
            this.lbBalance.Location = new System.Drawing.Point(12, 88);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(196, 20);
            this.lbBalance.TabIndex = 3;
            // 
            // lbQQ
            // 
            this.lbQQ.Location = new System.Drawing.Point(12, 112);
            this.lbQQ.Name = "lbQQ";
            this.lbQQ.Size = new System.Drawing.Size(196, 20);
            this.lbQQ.TabIndex = 4;
            // 
            // btChongZhi
            // 
            this.btChongZhi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.btChongZhi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btChongZhi.ForeColor = System.Drawing.Color.White;
            this.btChongZhi.Location = new System.Drawing.Point(12, 142);
            this.btChongZhi.Name = "btChongZhi";
            this.btChongZhi.Size = new System.Drawing.Size(92, 28);
            this.btChongZhi.TabIndex = 5;
            this.btChongZhi.Text = "充值";
            this.btChongZhi.UseVisualStyleBackColor = false;
            this.btChongZhi.Click += new System.EventHandler(this.btChongZhi_Click);
            // 
            // btExitLogin
            // 
            this.btExitLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btExitLogin.ForeColor = System.Drawing.Color.Black;
            this.btExitLogin.Location = new System.Drawing.Point(116, 142);
            this.btExitLogin.Name = "btExitLogin";
            this.btExitLogin.Size = new System.Drawing.Size(92, 28);
            this.btExitLogin.TabIndex = 6;
            this.btExitLogin.Text = "退出登录";
            this.btExitLogin.UseVisualStyleBackColor = true;
            this.btExitLogin.Click += new System.EventHandler(this.btExitLogin_Click);
            // 
            // GeRenXinXiUserControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btExitLogin);
            this.Controls.Add(this.btChongZhi);
            this.Controls.Add(this.lbQQ);
            this.Controls.Add(this.lbBalance);
            this.Controls.Add(this.lbScore);
            this.Controls.Add(this.lbRemainingTime);
            this.Controls.Add(this.lbUserName);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "GeRenXinXiUserControl";
            this.Size = new System.Drawing.Size(220, 182);
            this.Load += new System.EventHandler(this.GeRenXinXiUserControl_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbUserName;
        private System.Windows.Forms.Label lbRemainingTime;
        private System.Windows.Forms.Label lbScore;
        private System.Windows.Forms.Label lbBalance;
        private System.Windows.Forms.Label lbQQ;
        private System.Windows.Forms.Button btChongZhi;
        private System.Windows.Forms.Button btExitLogin;
    }
}
