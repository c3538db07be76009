using WindowsFormsControlLibrary控件库;
using System.Collections.Generic;


namespace demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls
{
    partial class JiFen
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
            this.lbTipIntegral = new System.Windows.Forms.Label();
            this.btIntegralRecharge = new System.Windows.Forms.Button();
            this.lbMore2Integral = new System.Windows.Forms.Label();
            this.tbMoreIntegral = new System.Windows.Forms.TextBox();
            this.lbMoreIntegral = new System.Windows.Forms.Label();
            this.more_Text_BtIntegral = new WindowsFormsControlLibrary控件库.More_Text_Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbTipIntegral
            // 
            this.lbTipIntegral.AutoSize = true;
            this.lbTipIntegral.BackColor = System.Drawing.SystemColors.Window;
            this.lbTipIntegral.Location = new System.Drawing.Point(177, 216);
            this.lbTipIntegral.Name = "lbTipIntegral";
            this.lbTipIntegral.Size = new System.Drawing.Size(0, 12);
            this.lbTipIntegral.TabIndex = 15;
            // 
            // btIntegralRecharge
            // 
            this.btIntegralRecharge.BackColor = System.Drawing.Color.Transparent;
            this.btIntegralRecharge.BackgroundImage = global::demo1.Properties.Resources.bt;
            this.btIntegralRecharge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btIntegralRecharge.FlatAppearance.BorderSize = 0;
            this.btIntegralRecharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btIntegralRecharge.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btIntegralRecharge.Location = new System.Drawing.Point(99, 235);
            this.btIntegralRecharge.Name = "btIntegralRecharge";
            this.btIntegralRecharge.Size = new System.Drawing.Size(241, 40);
            this.btIntegralRecharge.TabIndex = 13;
            this.btIntegralRecharge.Text = "确认充值";
            this.btIntegralRecharge.UseVisualStyleBackColor = false;
            this.btIntegralRecharge.Click += new System.EventHandler(this.btIntegralRecharge_Click);
            // 
            // lbMore2Integral
            // 
            this.lbMore2Integral.AutoSize = true;
            this.lbMore2Integral.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMore2Integral.Location = new System.Drawing.Point(337, 176);
            this.lbMore2Integral.Name = "lbMore2Integral";
            this.lbMore2Integral.Size = new System.Drawing.Size(23, 20);
            this.lbMore2Integral.TabIndex = 12;
            this.lbMore2Integral.Text = "天";
            // 
            // tbMoreIntegral
            // 
            this.tbMoreIntegral.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMoreIntegral.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbMoreIntegral.Location = new System.Drawing.Point(154, 177);
            this.tbMoreIntegral.MaxLength = 8;
            this.tbMoreIntegral.Name = "tbMoreIntegral";
            this.tbMoreIntegral.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbMoreIntegral.Size = new System.Drawing.Size(176, 22);
            this.tbMoreIntegral.TabIndex = 11;
            this.tbMoreIntegral.TextChanged += new System.EventHandler(this.tbMoreIntegral_TextChanged);
            this.tbMoreIntegral.GotFocus += new System.EventHandler(this.tbMoreIntegral_GotFocus);
            // 
            // lbMoreIntegral
            // 
            this.lbMoreIntegral.AutoSize = true;
            this.lbMoreIntegral.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMoreIntegral.Location = new System.Drawing.Point(70, 177);
            this.lbMoreIntegral.Name = "lbMoreIntegral";
            this.lbMoreIntegral.Size = new System.Drawing.Size(79, 20);
            this.lbMoreIntegral.TabIndex = 10;
            this.lbMoreIntegral.Text = "兑换天数：";
            // 
            // more_Text_BtIntegral
            // 
            this.more_Text_BtIntegral.ButtonBorderAndCheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.more_Text_BtIntegral.ButtonGroup = ((System.Collections.Generic.List<WindowsFormsControlLibrary控件库.TimeChoice>)(null));
            this.more_Text_BtIntegral.Location = new System.Drawing.Point(51, 12);
            this.more_Text_BtIntegral.Name = "more_Text_BtIntegral";
            this.more_Text_BtIntegral.Size = new System.Drawing.Size(330, 125);
            this.more_Text_BtIntegral.TabIndex = 8;
            this.more_Text_BtIntegral.UseThisButton = false;
            this.more_Text_BtIntegral.ButtonClick += new System.EventHandler(this.more_Text_BtIntegral_ButtonClick);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DarkGray;
            this.label4.Location = new System.Drawing.Point(372, 171);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 34);
            this.label4.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(59, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(314, 1);
            this.label1.TabIndex = 29;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DarkGray;
            this.label2.Location = new System.Drawing.Point(59, 171);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 34);
            this.label2.TabIndex = 28;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DarkGray;
            this.label3.Location = new System.Drawing.Point(59, 205);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(314, 1);
            this.label3.TabIndex = 31;
            // 
            // JiFen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbTipIntegral);
            this.Controls.Add(this.btIntegralRecharge);
            this.Controls.Add(this.lbMore2Integral);
            this.Controls.Add(this.tbMoreIntegral);
            this.Controls.Add(this.lbMoreIntegral);
            this.Controls.Add(this.more_Text_BtIntegral);
            this.Name = "JiFen";
            this.Size = new System.Drawing.Size(434, 284);
            this.Load += new System.EventHandler(this.JiFen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private System.Windows.Forms.Label lbTipIntegral;
        private System.Windows.Forms.Button btIntegralRecharge;
        private System.Windows.Forms.Label lbMore2Integral;
        private System.Windows.Forms.TextBox tbMoreIntegral;
        private System.Windows.Forms.Label lbMoreIntegral;
        private WindowsFormsControlLibrary控件库.More_Text_Button more_Text_BtIntegral;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
