namespace demo1.From_GeRenXinXi
{
    partial class ChouJiang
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
            this.lvPrize = new System.Windows.Forms.ListView();
            this.chLuckyNum = new System.Windows.Forms.ColumnHeader();
            this.chPrize = new System.Windows.Forms.ColumnHeader();
            this.lbCost = new System.Windows.Forms.Label();
            this.lbLuckyNum = new System.Windows.Forms.Label();
            this.btLucky = new System.Windows.Forms.Button();
            this.lbResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lvPrize
            // 
            this.lvPrize.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLuckyNum,
            this.chPrize});
            this.lvPrize.FullRowSelect = true;
            this.lvPrize.Location = new System.Drawing.Point(20, 20);
            this.lvPrize.Name = "lvPrize";
            this.lvPrize.Size = new System.Drawing.Size(360, 110);
            this.lvPrize.TabIndex = 0;
            this.lvPrize.View = System.Windows.Forms.View.Details;
            // 
            // chLuckyNum
            // 
            this.chLuckyNum.Text = "幸运号码尾数";
            this.chLuckyNum.Width = 170;
            // 
            // chPrize
            // 
            this.chPrize.Text = "奖品";
            this.chPrize.Width = 170;
            // 
            // lbCost
            // 
            this.lbCost.Location = new System.Drawing.Point(20, 140);
            this.lbCost.Name = "lbCost";
            this.lbCost.Size = new System.Drawing.Size(360, 22);
            this.lbCost.TabIndex = 1;
            // 
            // lbLuckyNum
            // 
            this.lbLuckyNum.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLuckyNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(100)))), ((int)(((byte)(58)))));
            this.lbLuckyNum.Location = new System.Drawing.Point(20, 168);
            this.lbLuckyNum.Name = "lbLuckyNum";
            this.lbLuckyNum.Size = new System.Drawing.Size(360, 40);
            this.lbLuckyNum.TabIndex = 2;
            this.lbLuckyNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btLucky
            // 
            this.btLucky.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.btLucky.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLucky.ForeColor = System.Drawing.Color.White;
            this.btLucky.Location = new System.Drawing.Point(140, 214);
            this.btLucky.Name = "btLucky";
            this.btLucky.Size = new System.Drawing.Size(120, 34);
            this.btLucky.TabIndex = 3;
            this.btLucky.Text = "抽奖";
            this.btLucky.UseVisualStyleBackColor = false;
            this.btLucky.Click += new System.EventHandler(this.btLucky_Click);
            // 
            // lbResult
            // 
            this.lbResult.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.lbResult.Location = new System.Drawing.Point(20, 256);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(360, 24);
            this.lbResult.TabIndex = 4;
            this.lbResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChouJiang
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 290);
            this.Controls.Add(this.lbResult);
            this.Controls.Add(this.btLucky);
            this.Controls.Add(this.lbLuckyNum);
            this.Controls.Add(this.lbCost);
            this.Controls.Add(this.lvPrize);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ChouJiang";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "幸运抽奖";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChouJiang_FormClosed);
            this.VisibleChanged += new System.EventHandler(this.ChouJiang_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvPrize;
        private System.Windows.Forms.ColumnHeader chLuckyNum;
        private System.Windows.Forms.ColumnHeader chPrize;
        private System.Windows.Forms.Label lbCost;
        private System.Windows.Forms.Label lbLuckyNum;
        private System.Windows.Forms.Button btLucky;
        private System.Windows.Forms.Label lbResult;
    }
}
