namespace demo1
{
    partial class QQqunFa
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
            this.tbMessage = new System.Windows.Forms.TextBox();
            this.cbAuto = new System.Windows.Forms.CheckBox();
            this.btSend = new System.Windows.Forms.Button();
            this.lbState = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbMessage
            // 
            this.tbMessage.BackColor = System.Drawing.Color.White;
            this.tbMessage.Location = new System.Drawing.Point(12, 12);
            this.tbMessage.Multiline = true;
            this.tbMessage.Name = "tbMessage";
            this.tbMessage.ReadOnly = true;
            this.tbMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbMessage.Size = new System.Drawing.Size(416, 300);
            this.tbMessage.TabIndex = 0;
            // 
            // cbAuto
            // 
            this.cbAuto.Location = new System.Drawing.Point(12, 322);
            this.cbAuto.Name = "cbAuto";
            this.cbAuto.Size = new System.Drawing.Size(200, 24);
            this.cbAuto.TabIndex = 1;
            this.cbAuto.Text = "新一期自动复制";
            // 
            // btSend
            // 
            this.btSend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.btSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSend.ForeColor = System.Drawing.Color.White;
            this.btSend.Location = new System.Drawing.Point(318, 318);
            this.btSend.Name = "btSend";
            this.btSend.Size = new System.Drawing.Size(110, 32);
            this.btSend.TabIndex = 2;
            this.btSend.Text = "发送";
            this.btSend.UseVisualStyleBackColor = false;
            this.btSend.Click += new System.EventHandler(this.btSend_Click);
            // 
            // lbState
            // 
            this.lbState.Location = new System.Drawing.Point(12, 356);
            this.lbState.Name = "lbState";
            this.lbState.Size = new System.Drawing.Size(416, 22);
            this.lbState.TabIndex = 3;
            // 
            // QQqunFa
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 386);
            this.Controls.Add(this.lbState);
            this.Controls.Add(this.btSend);
            this.Controls.Add(this.cbAuto);
            this.Controls.Add(this.tbMessage);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "QQqunFa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QQ群发";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QQqunFa_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbMessage;
        private System.Windows.Forms.CheckBox cbAuto;
        private System.Windows.Forms.Button btSend;
        private System.Windows.Forms.Label lbState;
    }
}
