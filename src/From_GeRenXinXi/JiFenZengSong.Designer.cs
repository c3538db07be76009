namespace demo1.From_GeRenXinXi
{
    partial class JiFenZengSong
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

        private void InitializeComponent()
        {
            this.lbScore = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbScore = new System.Windows.Forms.TextBox();
            this.btGive = new System.Windows.Forms.Button();
            this.lbResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbScore
            // 
            this.lbScore.Location = new System.Drawing.Point(20, 20);
            this.lbScore.Name = "lbScore";
            this.lbScore.Size = new System.Drawing.Size(360, 22);
            this.lbScore.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "接收用户名：";
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(125, 57);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(200, 26);
            this.tbUserName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "赠送积分：";
            // 
            // tbScore
            // 
            this.tbScore.Location = new System.Drawing.Point(125, 97);
            this.tbScore.MaxLength = 8;
            this.tbScore.Name = "tbScore";
            this.tbScore.Size = new System.Drawing.Size(200, 26);
            this.tbScore.TabIndex = 4;
            // 
            // btGive
            // 
            this.btGive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.btGive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGive.ForeColor = System.Drawing.Color.White;
            this.btGive.Location = new System.Drawing.Point(125, 140);
            this.btGive.Name = "btGive";
            this.btGive.Size = new System.Drawing.Size(120, 34);
            this.btGive.TabIndex = 5;
            this.btGive.Text = "赠送";
            this.btGive.UseVisualStyleBackColor = false;
            this.btGive.Click += new System.EventHandler(this.btGive_Click);
            // 
            // lbResult
            // 
            this.lbResult.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.lbResult.Location = new System.Drawing.Point(20, 186);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(360, 40);
            this.lbResult.TabIndex = 6;
            // 
            // JiFenZengSong
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 240);
            this.Controls.Add(this.lbResult);
            this.Controls.Add(this.btGive);
            this.Controls.Add(this.tbScore);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbScore);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "JiFenZengSong";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "积分赠送";
            this.VisibleChanged += new System.EventHandler(this.JiFenZengSong_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbScore;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbScore;
        private System.Windows.Forms.Button btGive;
        private System.Windows.Forms.Label lbResult;
    }
}
