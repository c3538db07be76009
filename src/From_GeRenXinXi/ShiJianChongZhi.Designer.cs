namespace demo1.From_GeRenXinXi
{
    partial class ShiJianChongZhi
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
            this.btChonZhiMa = new System.Windows.Forms.Button();
            this.btJiFen = new System.Windows.Forms.Button();
            this.btYuE = new System.Windows.Forms.Button();
            this.chonZhiMa1 = new demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls.ChonZhiMa();
            this.jiFen1 = new demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls.JiFen();
            this.yuE1 = new demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls.YuE();
            this.SuspendLayout();
            // 
            // btChonZhiMa
            // 
            this.btChonZhiMa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btChonZhiMa.Location = new System.Drawing.Point(0, 0);
            this.btChonZhiMa.Name = "btChonZhiMa";
            this.btChonZhiMa.Size = new System.Drawing.Size(145, 36);
            this.btChonZhiMa.TabIndex = 0;
            this.btChonZhiMa.Text = "充值码";
            this.btChonZhiMa.Click += new System.EventHandler(this.btChonZhiMa_Click);
            // 
            // btJiFen
            // 
            this.btJiFen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btJiFen.Location = new System.Drawing.Point(145, 0);
            this.btJiFen.Name = "btJiFen";
            this.btJiFen.Size = new System.Drawing.Size(145, 36);
            this.btJiFen.TabIndex = 1;
            this.btJiFen.Text = "积分";
            this.btJiFen.Click += new System.EventHandler(this.btJiFen_Click);
            // 
            // btYuE
            // 
            this.btYuE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btYuE.Location = new System.Drawing.Point(290, 0);
            this.btYuE.Name = "btYuE";
            this.btYuE.Size = new System.Drawing.Size(144, 36);
            this.btYuE.TabIndex = 2;
            this.btYuE.Text = "余额";
            this.btYuE.Click += new System.EventHandler(this.btYuE_Click);
            // 
            // chonZhiMa1
            // 
            this.chonZhiMa1.Location = new System.Drawing.Point(0, 36);
            this.chonZhiMa1.Name = "chonZhiMa1";
            this.chonZhiMa1.TabIndex = 3;
            // 
            // jiFen1
            // 
            this.jiFen1.Location = new System.Drawing.Point(0, 36);
            this.jiFen1.Name = "jiFen1";
            this.jiFen1.TabIndex = 4;
            // 
            // yuE1
            // 
            this.yuE1.Location = new System.Drawing.Point(0, 36);
            this.yuE1.Name = "yuE1";
            this.yuE1.TabIndex = 5;
            // 
            // ShiJianChongZhi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(434, 320);
            this.Controls.Add(this.yuE1);
            this.Controls.Add(this.jiFen1);
            this.Controls.Add(this.chonZhiMa1);
            this.Controls.Add(this.btYuE);
            this.Controls.Add(this.btJiFen);
            this.Controls.Add(this.btChonZhiMa);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ShiJianChongZhi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "时间充值";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ShiJianChongZhi_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btChonZhiMa;
        private System.Windows.Forms.Button btJiFen;
        private System.Windows.Forms.Button btYuE;
        private demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls.ChonZhiMa chonZhiMa1;
        private demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls.JiFen jiFen1;
        private demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls.YuE yuE1;
    }
}
