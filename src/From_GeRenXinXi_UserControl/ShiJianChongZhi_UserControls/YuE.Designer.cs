using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls
{
    partial class YuE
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTipBalance = new System.Windows.Forms.Label();
            this.lbMore2Balance = new System.Windows.Forms.Label();
            this.tbMoreBalance = new System.Windows.Forms.TextBox();
            this.lbMoreBalance = new System.Windows.Forms.Label();
            this.btBalanceRecharge = new System.Windows.Forms.Button();
            this.more_Text_BtBalance = new WindowsFormsControlLibrary控件库.More_Text_Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbTipBalance
            // 
            this.lbTipBalance.AutoSize = true;
            this.lbTipBalance.BackColor = System.Drawing.SystemColors.Window;
            this.lbTipBalance.Location = new System.Drawing.Point(125, 216);
            this.lbTipBalance.Name = "lbTipBalance";
            this.lbTipBalance.Size = new System.Drawing.Size(0, 12);
            this.lbTipBalance.TabIndex = 21;
            // 
            // lbMore2Balance
            // 
            this.lbMore2Balance.AutoSize = true;
            this.lbMore2Balance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMore2Balance.Location = new System.Drawing.Point(337, 176);
            this.lbMore2Balance.Name = "lbMore2Balance";
            this.lbMore2Balance.Size = new System.Drawing.Size(23, 20);
            this.lbMore2Balance.TabIndex = 19;
            this.lbMore2Balance.Text = "天";
            // 
            // tbMoreBalance
            // 
            this.tbMoreBalance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMoreBalance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbMoreBalance.Location = new System.Drawing.Point(154, 177);
            this.tbMoreBalance.MaxLength = 8;
            this.tbMoreBalance.Name = "tbMoreBalance";
            this.tbMoreBalance.Size = new System.Drawing.Size(176, 22);
            this.tbMoreBalance.TabIndex = 18;
            this.tbMoreBalance.TextChanged += new System.EventHandler(this.tbMoreBalance_TextChanged);
            this.tbMoreBalance.GotFocus += new System.EventHandler(this.tbMoreBalance_GotFocus);
            // 
            // lbMoreBalance
            // 
            this.lbMoreBalance.AutoSize = true;
            this.lbMoreBalance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMoreBalance.Location = new System.Drawing.Point(70, 177);
            this.lbMoreBalance.Name = "lbMoreBalance";
            this.lbMoreBalance.Size = new System.Drawing.Size(79, 20);
            this.lbMoreBalance.TabIndex = 17;
            this.lbMoreBalance.Text = "兑换天数：";
            // 
            // btBalanceRecharge
            // 
            this.btBalanceRecharge.BackColor = System.Drawing.Color.Transparent;
            this.btBalanceRecharge.BackgroundImage = global::demo1.Properties.Resources.bt;
            this.btBalanceRecharge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btBalanceRecharge.FlatAppearance.BorderSize = 0;
            this.btBalanceRecharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btBalanceRecharge.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btBalanceRecharge.Location = new System.Drawing.Point(99, 235);
            this.btBalanceRecharge.Name = "btBalanceRecharge";
            this.btBalanceRecharge.Size = new System.Drawing.Size(241, 40);
            this.btBalanceRecharge.TabIndex = 15;
            this.btBalanceRecharge.Text = "确认充值";
            this.btBalanceRecharge.UseVisualStyleBackColor = false;
            this.btBalanceRecharge.Click += new System.EventHandler(this.btBalanceRecharge_Click);
            // 
            // more_Text_BtBalance
            // 
            this.more_Text_BtBalance.BackColor = System.Drawing.Color.White;
            this.more_Text_BtBalance.ButtonBorderAndCheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.more_Text_BtBalance.ButtonGroup = null;
            this.more_Text_BtBalance.Location = new System.Drawing.Point(51, 12);
            this.more_Text_BtBalance.Name = "more_Text_BtBalance";
            this.more_Text_BtBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.more_Text_BtBalance.Size = new System.Drawing.Size(330, 125);
            this.more_Text_BtBalance.TabIndex = 22;
            this.more_Text_BtBalance.UseThisButton = true;
            this.more_Text_BtBalance.ButtonClick += new System.EventHandler(this.more_Text_BtBalance_ButtonClick);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DarkGray;
            this.label2.Location = new System.Drawing.Point(59, 171);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 34);
            this.label2.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(59, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(314, 1);
            this.label1.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DarkGray;
            this.label3.Location = new System.Drawing.Point(59, 205);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(314, 1);
            this.label3.TabIndex = 26;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DarkGray;
            this.label4.Location = new System.Drawing.Point(372, 171);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 34);
            this.label4.TabIndex = 27;
            // 
            // YuE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.more_Text_BtBalance);
            this.Controls.Add(this.lbTipBalance);
            this.Controls.Add(this.lbMore2Balance);
            this.Controls.Add(this.tbMoreBalance);
            this.Controls.Add(this.lbMoreBalance);
            this.Controls.Add(this.btBalanceRecharge);
            this.Name = "YuE";
            this.Size = new System.Drawing.Size(434, 284);
            this.Load += new System.EventHandler(this.YuE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lbTipBalance;
        private Label lbMore2Balance;
        private TextBox tbMoreBalance;
        private Label lbMoreBalance;
        private Button btBalanceRecharge;
        private WindowsFormsControlLibrary控件库.More_Text_Button more_Text_BtBalance;
        private Label label2;
        private Label label1;
        private Label label3;
        private Label label4;
    }
}
