namespace demo1.From_GeRenXinXi
{
    partial class XiuGaiMiMa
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
            this.xiuGaiMiMaUserControl1 = new demo1.From_GeRenXinXi_UserControl.XiuGaiMiMaUserControl();
            this.SuspendLayout();
            // 
            // xiuGaiMiMaUserControl1
            // 
            this.xiuGaiMiMaUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xiuGaiMiMaUserControl1.Name = "xiuGaiMiMaUserControl1";
            this.xiuGaiMiMaUserControl1.TabIndex = 0;
            this.xiuGaiMiMaUserControl1.ChangePassWorkSuccess += new System.Action(this.xiuGaiMiMaUserControl1_ChangePassWorkSuccess);
            // 
            // XiuGaiMiMa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 410);
            this.Controls.Add(this.xiuGaiMiMaUserControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "XiuGaiMiMa";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.ResumeLayout(false);

        }

        #endregion

        private demo1.From_GeRenXinXi_UserControl.XiuGaiMiMaUserControl xiuGaiMiMaUserControl1;
    }
}
