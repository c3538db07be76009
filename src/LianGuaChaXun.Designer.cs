namespace demo1
{
    partial class LianGuaChaXun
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
            this.lvCoupling = new System.Windows.Forms.ListView();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chWinning = new System.Windows.Forms.ColumnHeader();
            this.chNoWinning = new System.Windows.Forms.ColumnHeader();
            this.chCoupling = new System.Windows.Forms.ColumnHeader();
            this.lbTotal = new System.Windows.Forms.Label();
            this.btPrevious = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvCoupling
            // 
            this.lvCoupling.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDate,
            this.chWinning,
            this.chNoWinning,
            this.chCoupling});
            this.lvCoupling.FullRowSelect = true;
            this.lvCoupling.GridLines = true;
            this.lvCoupling.Location = new System.Drawing.Point(12, 12);
            this.lvCoupling.Name = "lvCoupling";
            this.lvCoupling.Size = new System.Drawing.Size(416, 260);
            this.lvCoupling.TabIndex = 0;
            this.lvCoupling.View = System.Windows.Forms.View.Details;
            // 
            // chDate
            // 
            this.chDate.Text = "日期";
            this.chDate.Width = 130;
            // 
            // chWinning
            // 
            this.chWinning.Text = "中";
            this.chWinning.Width = 90;
            // 
            // chNoWinning
            // 
            this.chNoWinning.Text = "挂";
            this.chNoWinning.Width = 90;
            // 
            // chCoupling
            // 
            this.chCoupling.Text = "最大连挂";
            this.chCoupling.Width = 90;
            // 
            // lbTotal
            // 
            this.lbTotal.Location = new System.Drawing.Point(12, 284);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(220, 24);
            this.lbTotal.TabIndex = 1;
            // 
            // btPrevious
            // 
            this.btPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrevious.Location = new System.Drawing.Point(248, 280);
            this.btPrevious.Name = "btPrevious";
            this.btPrevious.Size = new System.Drawing.Size(85, 30);
            this.btPrevious.TabIndex = 2;
            this.btPrevious.Text = "上一页";
            this.btPrevious.Click += new System.EventHandler(this.btPrevious_Click);
            // 
            // btNext
            // 
            this.btNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNext.Location = new System.Drawing.Point(343, 280);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(85, 30);
            this.btNext.TabIndex = 3;
            this.btNext.Text = "下一页";
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // LianGuaChaXun
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 322);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.btPrevious);
            this.Controls.Add(this.lbTotal);
            this.Controls.Add(this.lvCoupling);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LianGuaChaXun";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "连挂查询";
            this.Load += new System.EventHandler(this.LianGuaChaXun_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvCoupling;
        private System.Windows.Forms.ColumnHeader chDate;
        private System.Windows.Forms.ColumnHeader chWinning;
        private System.Windows.Forms.ColumnHeader chNoWinning;
        private System.Windows.Forms.ColumnHeader chCoupling;
        private System.Windows.Forms.Label lbTotal;
        private System.Windows.Forms.Button btPrevious;
        private System.Windows.Forms.Button btNext;
    }
}
