namespace demo1.From_GeRenXinXi_UserControl
{
    partial class XiuGaiMiMaUserControl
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
            this.wtbRepeatNewPassword = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.wtbNewPassword = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.wtbOldPassword = new WindowsFormsControlLibrary控件库.Water_Mark_TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wtbRepeatNewPassword
            // 
            this.wtbRepeatNewPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wtbRepeatNewPassword.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.wtbRepeatNewPassword.Location = new System.Drawing.Point(15, 117);
            this.wtbRepeatNewPassword.Name = "wtbRepeatNewPassword";
            this.wtbRepeatNewPassword.Size = new System.Drawing.Size(224, 20);
            this.wtbRepeatNewPassword.TabIndex = 22;
            this.wtbRepeatNewPassword.UseSystemPasswordChar = true;
            this.wtbRepeatNewPassword.WaterText = "确认新密码";
            // 
            // wtbNewPassword
            // 
            this.wtbNewPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wtbNewPassword.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.wtbNewPassword.Location = new System.Drawing.Point(15, 69);
            this.wtbNewPassword.Name = "wtbNewPassword";
            this.wtbNewPassword.Size = new System.Drawing.Size(224, 20);
            this.wtbNewPassword.TabIndex = 21;
            this.wtbNewPassword.UseSystemPasswordChar = true;
            this.wtbNewPassword.WaterText = "新密码";
            // 
            // wtbOldPassword
            // 
            this.wtbOldPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wtbOldPassword.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.wtbOldPassword.Location = new System.Drawing.Point(15, 19);
            this.wtbOldPassword.Name = "wtbOldPassword";
            this.wtbOldPassword.Size = new System.Drawing.Size(224, 20);
            this.wtbOldPassword.TabIndex = 20;
            this.wtbOldPassword.UseSystemPasswordChar = true;
            this.wtbOldPassword.WaterText = "原密码";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = global::demo1.Properties.Resources.bt;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(92, 326);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(240, 40);
            this.button1.TabIndex = 23;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.wtbNewPassword);
            this.panel1.Controls.Add(this.wtbOldPassword);
            this.panel1.Controls.Add(this.wtbRepeatNewPassword);
            this.panel1.Location = new System.Drawing.Point(48, 98);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(344, 148);
            this.panel1.TabIndex = 24;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.Location = new System.Drawing.Point(3, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(338, 1);
            this.label1.TabIndex = 25;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gainsboro;
            this.label2.Location = new System.Drawing.Point(3, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(338, 1);
            this.label2.TabIndex = 24;
            // 
            // XiuGaiMiMaUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Name = "XiuGaiMiMaUserControl";
            this.Size = new System.Drawing.Size(440, 410);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private WindowsFormsControlLibrary控件库.Water_Mark_TextBox wtbRepeatNewPassword;
        private WindowsFormsControlLibrary控件库.Water_Mark_TextBox wtbNewPassword;
        private WindowsFormsControlLibrary控件库.Water_Mark_TextBox wtbOldPassword;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
