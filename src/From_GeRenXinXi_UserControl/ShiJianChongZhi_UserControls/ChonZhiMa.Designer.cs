using System;
using System.Windows.Forms;

namespace demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls
{
    partial class ChonZhiMa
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
            this.llb6 = new System.Windows.Forms.LinkLabel();
            this.llb5 = new System.Windows.Forms.LinkLabel();
            this.llb4 = new System.Windows.Forms.LinkLabel();
            this.llb3 = new System.Windows.Forms.LinkLabel();
            this.llb2 = new System.Windows.Forms.LinkLabel();
            this.llb1 = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.btRecharge = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.tbnRechargeCode = new WindowsFormsControlLibrary控件库.TextBox_New();
            this.SuspendLayout();
            // 
            // llb6
            // 
            this.llb6.AutoSize = true;
            this.llb6.LinkColor = System.Drawing.Color.Coral;
            this.llb6.Location = new System.Drawing.Point(299, 255);
            this.llb6.Name = "llb6";
            this.llb6.Size = new System.Drawing.Size(65, 12);
            this.llb6.TabIndex = 20;
            this.llb6.TabStop = true;
            this.llb6.Text = "linkLabel6";
            this.llb6.Visible = false;
            this.llb6.Click += new System.EventHandler(this.llb_Click);
            // 
            // llb5
            // 
            this.llb5.AutoSize = true;
            this.llb5.LinkColor = System.Drawing.Color.Coral;
            this.llb5.Location = new System.Drawing.Point(178, 255);
            this.llb5.Name = "llb5";
            this.llb5.Size = new System.Drawing.Size(65, 12);
            this.llb5.TabIndex = 19;
            this.llb5.TabStop = true;
            this.llb5.Text = "linkLabel5";
            this.llb5.Visible = false;
            this.llb5.Click += new System.EventHandler(this.llb_Click);
            // 
            // llb4
            // 
            this.llb4.AutoSize = true;
            this.llb4.LinkColor = System.Drawing.Color.Coral;
            this.llb4.Location = new System.Drawing.Point(72, 255);
            this.llb4.Name = "llb4";
            this.llb4.Size = new System.Drawing.Size(65, 12);
            this.llb4.TabIndex = 18;
            this.llb4.TabStop = true;
            this.llb4.Text = "linkLabel4";
            this.llb4.Visible = false;
            this.llb4.Click += new System.EventHandler(this.llb_Click);
            // 
            // llb3
            // 
            this.llb3.AutoSize = true;
            this.llb3.LinkColor = System.Drawing.Color.Coral;
            this.llb3.Location = new System.Drawing.Point(299, 214);
            this.llb3.Name = "llb3";
            this.llb3.Size = new System.Drawing.Size(65, 12);
            this.llb3.TabIndex = 17;
            this.llb3.TabStop = true;
            this.llb3.Text = "linkLabel3";
            this.llb3.Visible = false;
            this.llb3.Click += new System.EventHandler(this.llb_Click);
            // 
            // llb2
            // 
            this.llb2.AutoSize = true;
            this.llb2.LinkColor = System.Drawing.Color.Coral;
            this.llb2.Location = new System.Drawing.Point(178, 214);
            this.llb2.Name = "llb2";
            this.llb2.Size = new System.Drawing.Size(65, 12);
            this.llb2.TabIndex = 16;
            this.llb2.TabStop = true;
            this.llb2.Text = "linkLabel2";
            this.llb2.Visible = false;
            this.llb2.Click += new System.EventHandler(this.llb_Click);
            // 
            // llb1
            // 
            this.llb1.AutoSize = true;
            this.llb1.LinkColor = System.Drawing.Color.Coral;
            this.llb1.Location = new System.Drawing.Point(72, 214);
            this.llb1.Name = "llb1";
            this.llb1.Size = new System.Drawing.Size(65, 12);
            this.llb1.TabIndex = 15;
            this.llb1.TabStop = true;
            this.llb1.Text = "linkLabel1";
            this.llb1.Visible = false;
            this.llb1.Click += new System.EventHandler(this.llb_Click); 
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label6.Location = new System.Drawing.Point(48, 184);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(206, 16);
            this.label6.TabIndex = 14;
            this.label6.Text = "如果没有充值码，可以点击以下链接购买";
            // 
            // btRecharge
            // 
            this.btRecharge.BackColor = System.Drawing.Color.Transparent;
            this.btRecharge.BackgroundImage = global::demo1.Properties.Resources.bt;
            this.btRecharge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRecharge.FlatAppearance.BorderSize = 0;
            this.btRecharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRecharge.Font = new System.Drawing.Font("宋体", 11F);
            this.btRecharge.Location = new System.Drawing.Point(106, 127);
            this.btRecharge.Name = "btRecharge";
            this.btRecharge.Size = new System.Drawing.Size(218, 37);
            this.btRecharge.TabIndex = 12;
            this.btRecharge.Text = "确认充值";
            this.btRecharge.UseVisualStyleBackColor = false;
            this.btRecharge.Click += new System.EventHandler(this.btRecharge_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(49, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 20);
            this.label9.TabIndex = 11;
            this.label9.Text = "请输入充值码";
            // 
            // tbnRechargeCode
            // 
            this.tbnRechargeCode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.tbnRechargeCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbnRechargeCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbnRechargeCode.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(20)))), ((int)(((byte)(40)))));
            this.tbnRechargeCode.Location = new System.Drawing.Point(51, 56);
            this.tbnRechargeCode.MaxLength = 16;
            this.tbnRechargeCode.Multiline = true;
            this.tbnRechargeCode.Name = "tbnRechargeCode";
            this.tbnRechargeCode.Size = new System.Drawing.Size(334, 36);
            this.tbnRechargeCode.TabIndex = 13;
            // 
            // ChonZhiMa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.llb6);
            this.Controls.Add(this.llb5);
            this.Controls.Add(this.llb4);
            this.Controls.Add(this.llb3);
            this.Controls.Add(this.llb2);
            this.Controls.Add(this.llb1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbnRechargeCode);
            this.Controls.Add(this.btRecharge);
            this.Controls.Add(this.label9);
            this.Name = "ChonZhiMa";
            this.Size = new System.Drawing.Size(434, 284);
            this.Load += new System.EventHandler(this.ChonZhiMa_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LinkLabel llb6;
        private LinkLabel llb5;
        private LinkLabel llb4;
        private LinkLabel llb3;
        private LinkLabel llb2;
        private LinkLabel llb1;
        private Label label6;
        private WindowsFormsControlLibrary控件库.TextBox_New tbnRechargeCode;
        private Button btRecharge;
        private Label label9;
    }
}
