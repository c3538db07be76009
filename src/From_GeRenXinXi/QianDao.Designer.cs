namespace demo1.From_GeRenXinXi
{
    partial class QianDao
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
            this.lbMonth = new System.Windows.Forms.Label();
            this.lbDays = new System.Windows.Forms.Label();
            this.lbToday = new System.Windows.Forms.Label();
            this.btSign = new System.Windows.Forms.Button();
            this.lbResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbMonth
            // 
            this.lbMonth.Location = new System.Drawing.Point(20, 20);
            this.lbMonth.Name = "lbMonth";
            this.lbMonth.Size = new System.Drawing.Size(360, 60);
            this.lbMonth.TabIndex = 0;
            // 
            // lbDays
            // 
            this.lbDays.Location = new System.Drawing.Point(20, 90);
            this.lbDays.Name = "lbDays";
            this.lbDays.Size = new System.Drawing.Size(360, 22);
            this.lbDays.TabIndex = 1;
            // 
            // lbToday
            // 
            this.lbToday.Location = new System.Drawing.Point(20, 118);
            this.lbToday.Name = "lbToday";
            this.lbToday.Size = new System.Drawing.Size(360, 22);
            this.lbToday.TabIndex = 2;
            // 
            // btSign
            // 
            this.btSign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.btSign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSign.ForeColor = System.Drawing.Color.White;
            this.btSign.Location = new System.Drawing.Point(140, 150);
            this.btSign.Name = "btSign";
            this.btSign.Size = new System.Drawing.Size(120, 34);
            this.btSign.TabIndex = 3;
            this.btSign.Text = "签到";
            this.btSign.UseVisualStyleBackColor = false;
            this.btSign.Click += new System.EventHandler(this.btSign_Click);
            // 
            // lbResult
            // 
            this.lbResult.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.lbResult.Location = new System.Drawing.Point(20, 196);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(360, 40);
            this.lbResult.TabIndex = 4;
            // 
            // QianDao
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.lbResult);
            this.Controls.Add(this.btSign);
            this.Controls.Add(this.lbToday);
            this.Controls.Add(this.lbDays);
            this.Controls.Add(this.lbMonth);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "QianDao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "每日签到";
            this.VisibleChanged += new System.EventHandler(this.QianDao_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbMonth;
        private System.Windows.Forms.Label lbDays;
        private System.Windows.Forms.Label lbToday;
        private System.Windows.Forms.Button btSign;
        private System.Windows.Forms.Label lbResult;
    }
}
