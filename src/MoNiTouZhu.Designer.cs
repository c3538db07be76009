namespace demo1
{
    partial class MoNiTouZhu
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbCity = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.tbStarNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbTouZhuQianTiLianGua = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbLianGuaDay = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbTouZhuTiaoJian = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbZhuiHaoQiShu = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbZhuiHaoBeiShu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbMoney = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbBeiLv = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbTouZhuCaoZuo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.btStart = new System.Windows.Forms.Button();
            this.tbOutput = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "城市：";
            // 
            // cbCity
            // 
            this.cbCity.Location = new System.Drawing.Point(135, 13);
            this.cbCity.Name = "cbCity";
            this.cbCity.Size = new System.Drawing.Size(150, 24);
            this.cbCity.TabIndex = 1;
            this.cbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "开始日期：";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(135, 47);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(150, 24);
            this.dtpDate.TabIndex = 3;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "开始期号：";
            // 
            // tbStarNumber
            // 
            this.tbStarNumber.Location = new System.Drawing.Point(135, 81);
            this.tbStarNumber.Name = "tbStarNumber";
            this.tbStarNumber.Size = new System.Drawing.Size(150, 24);
            this.tbStarNumber.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 22);
            this.label4.TabIndex = 6;
            this.label4.Text = "前提连挂(0为不用)：";
            // 
            // tbTouZhuQianTiLianGua
            // 
            this.tbTouZhuQianTiLianGua.Location = new System.Drawing.Point(135, 115);
            this.tbTouZhuQianTiLianGua.Name = "tbTouZhuQianTiLianGua";
            this.tbTouZhuQianTiLianGua.Size = new System.Drawing.Size(150, 24);
            this.tbTouZhuQianTiLianGua.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 22);
            this.label5.TabIndex = 8;
            this.label5.Text = "连挂后跟投天数：";
            // 
            // tbLianGuaDay
            // 
            this.tbLianGuaDay.Location = new System.Drawing.Point(135, 149);
            this.tbLianGuaDay.Name = "tbLianGuaDay";
            this.tbLianGuaDay.Size = new System.Drawing.Size(150, 24);
            this.tbLianGuaDay.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 186);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 22);
            this.label6.TabIndex = 10;
            this.label6.Text = "挂几期后投注：";
            // 
            // tbTouZhuTiaoJian
            // 
            this.tbTouZhuTiaoJian.Location = new System.Drawing.Point(135, 183);
            this.tbTouZhuTiaoJian.Name = "tbTouZhuTiaoJian";
            this.tbTouZhuTiaoJian.Size = new System.Drawing.Size(150, 24);
            this.tbTouZhuTiaoJian.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 220);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 22);
            this.label7.TabIndex = 12;
            this.label7.Text = "追号期数：";
            // 
            // tbZhuiHaoQiShu
            // 
            this.tbZhuiHaoQiShu.Location = new System.Drawing.Point(135, 217);
            this.tbZhuiHaoQiShu.Name = "tbZhuiHaoQiShu";
            this.tbZhuiHaoQiShu.Size = new System.Drawing.Size(150, 24);
            this.tbZhuiHaoQiShu.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 254);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "追号倍数：";
            // 
            // tbZhuiHaoBeiShu
            // 
            this.tbZhuiHaoBeiShu.Location = new System.Drawing.Point(135, 251);
            this.tbZhuiHaoBeiShu.Name = "tbZhuiHaoBeiShu";
            this.tbZhuiHaoBeiShu.Size = new System.Drawing.Size(150, 24);
            this.tbZhuiHaoBeiShu.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 288);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 22);
            this.label9.TabIndex = 16;
            this.label9.Text = "本金：";
            // 
            // tbMoney
            // 
            this.tbMoney.Location = new System.Drawing.Point(135, 285);
            this.tbMoney.Name = "tbMoney";
            this.tbMoney.Size = new System.Drawing.Size(150, 24);
            this.tbMoney.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 322);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 22);
            this.label10.TabIndex = 18;
            this.label10.Text = "赔率：";
            // 
            // tbBeiLv
            // 
            this.tbBeiLv.Location = new System.Drawing.Point(135, 319);
            this.tbBeiLv.Name = "tbBeiLv";
            this.tbBeiLv.Size = new System.Drawing.Size(150, 24);
            this.tbBeiLv.TabIndex = 19;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 356);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 22);
            this.label11.TabIndex = 20;
            this.label11.Text = "跳过期数(0-2)：";
            // 
            // tbTouZhuCaoZuo
            // 
            this.tbTouZhuCaoZuo.Location = new System.Drawing.Point(135, 353);
            this.tbTouZhuCaoZuo.Name = "tbTouZhuCaoZuo";
            this.tbTouZhuCaoZuo.Size = new System.Drawing.Size(150, 24);
            this.tbTouZhuCaoZuo.TabIndex = 21;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 390);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 22);
            this.label12.TabIndex = 22;
            this.label12.Text = "投注次数：";
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new System.Drawing.Point(135, 387);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(150, 24);
            this.tbNumber.TabIndex = 23;
            // 
            // btStart
            // 
            this.btStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(41)))), ((int)(((byte)(87)))));
            this.btStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btStart.ForeColor = System.Drawing.Color.White;
            this.btStart.Location = new System.Drawing.Point(135, 428);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(150, 34);
            this.btStart.TabIndex = 24;
            this.btStart.Text = "开始模拟";
            this.btStart.UseVisualStyleBackColor = false;
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // tbOutput
            // 
            this.tbOutput.BackColor = System.Drawing.Color.White;
            this.tbOutput.Location = new System.Drawing.Point(300, 12);
            this.tbOutput.Multiline = true;
            this.tbOutput.Name = "tbOutput";
            this.tbOutput.ReadOnly = true;
            this.tbOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbOutput.Size = new System.Drawing.Size(480, 450);
            this.tbOutput.TabIndex = 25;
            // 
            // MoNiTouZhu
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 474);
            this.Controls.Add(this.tbOutput);
            this.Controls.Add(this.btStart);
            this.Controls.Add(this.cbCity);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbStarNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbTouZhuQianTiLianGua);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbLianGuaDay);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbTouZhuTiaoJian);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbZhuiHaoQiShu);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbZhuiHaoBeiShu);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbMoney);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbBeiLv);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbTouZhuCaoZuo);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.label12);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MoNiTouZhu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "模拟投注";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbCity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbStarNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbTouZhuQianTiLianGua;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbLianGuaDay;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbTouZhuTiaoJian;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbZhuiHaoQiShu;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbZhuiHaoBeiShu;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbMoney;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbBeiLv;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbTouZhuCaoZuo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbNumber;
        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.TextBox tbOutput;
    }
}
