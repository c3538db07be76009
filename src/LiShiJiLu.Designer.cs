namespace demo1
{
    partial class LiShiJiLu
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new System.Windows.Forms.ListViewItem.ListViewSubItem[] {
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "载入中...", System.Drawing.Color.DimGray, System.Drawing.SystemColors.Window, new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)))),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "载入中...", System.Drawing.Color.Coral, System.Drawing.SystemColors.Window, new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))))}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiShiJiLu));
            this.btClose = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lvHistoricalLottery = new System.Windows.Forms.ListView();
            this.text = new System.Windows.Forms.ColumnHeader();
            this.Num = new System.Windows.Forms.ColumnHeader();
            this.listBox = new System.Windows.Forms.ListBox();
            this.btHeiLongJiang = new System.Windows.Forms.Button();
            this.btTianJing = new System.Windows.Forms.Button();
            this.btXingJiang = new System.Windows.Forms.Button();
            this.btYunNan = new System.Windows.Forms.Button();
            this.btChongQing = new System.Windows.Forms.Button();
            this.lbNoWin = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.TimeRefData = new System.Windows.Forms.Timer(this.components);
            this.lbRefresh = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btHitRate = new System.Windows.Forms.Button();
            this.btEvenDie = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.hScrollBar2 = new System.Windows.Forms.HScrollBar();
            this.comboBox_New1 = new WindowsFormsControlLibrary控件库.ComboBox_New();
            this.btMin = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.BackColor = System.Drawing.Color.Transparent;
            this.btClose.BackgroundImage = global::demo1.Properties.Resources.btn_close0;
            this.btClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btClose.FlatAppearance.BorderSize = 0;
            this.btClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(192)))), ((int)(((byte)(188)))));
            this.btClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(192)))), ((int)(((byte)(188)))));
            this.btClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClose.Location = new System.Drawing.Point(1021, 0);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(39, 21);
            this.btClose.TabIndex = 0;
            this.btClose.UseVisualStyleBackColor = false;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            this.btClose.MouseEnter += new System.EventHandler(this.button1_MouseEnter);
            this.btClose.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(790, 368);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(186, 21);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // lvHistoricalLottery
            // 
            this.lvHistoricalLottery.BackColor = System.Drawing.Color.White;
            this.lvHistoricalLottery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvHistoricalLottery.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.text,
            this.Num});
            this.lvHistoricalLottery.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem1.StateImageIndex = 0;
            listViewItem1.UseItemStyleForSubItems = false;
            this.lvHistoricalLottery.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lvHistoricalLottery.Location = new System.Drawing.Point(51, 456);
            this.lvHistoricalLottery.Name = "lvHistoricalLottery";
            this.lvHistoricalLottery.Size = new System.Drawing.Size(298, 256);
            this.lvHistoricalLottery.TabIndex = 26;
            this.lvHistoricalLottery.UseCompatibleStateImageBehavior = false;
            this.lvHistoricalLottery.View = System.Windows.Forms.View.Details;
            // 
            // text
            // 
            this.text.Text = "Text";
            this.text.Width = 134;
            // 
            // Num
            // 
            this.Num.Text = "Num";
            this.Num.Width = 142;
            // 
            // listBox
            // 
            this.listBox.BackColor = System.Drawing.Color.White;
            this.listBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox.ForeColor = System.Drawing.Color.Black;
            this.listBox.FormattingEnabled = true;
            this.listBox.ItemHeight = 12;
            this.listBox.Items.AddRange(new object[] {
            "载入中..."});
            this.listBox.Location = new System.Drawing.Point(495, 456);
            this.listBox.Margin = new System.Windows.Forms.Padding(0);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(476, 252);
            this.listBox.TabIndex = 27;
            // 
            // btHeiLongJiang
            // 
            this.btHeiLongJiang.BackColor = System.Drawing.Color.Transparent;
            this.btHeiLongJiang.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btHeiLongJiang.FlatAppearance.BorderSize = 0;
            this.btHeiLongJiang.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.btHeiLongJiang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHeiLongJiang.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btHeiLongJiang.ForeColor = System.Drawing.Color.Black;
            this.btHeiLongJiang.Location = new System.Drawing.Point(495, 36);
            this.btHeiLongJiang.Margin = new System.Windows.Forms.Padding(0);
            this.btHeiLongJiang.Name = "btHeiLongJiang";
            this.btHeiLongJiang.Size = new System.Drawing.Size(109, 29);
            this.btHeiLongJiang.TabIndex = 32;
            this.btHeiLongJiang.Text = "黑龙江时时彩";
            this.btHeiLongJiang.UseVisualStyleBackColor = false;
            this.btHeiLongJiang.Click += new System.EventHandler(this.btHeiLongJiang_Click);
            // 
            // btTianJing
            // 
            this.btTianJing.BackColor = System.Drawing.Color.Transparent;
            this.btTianJing.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btTianJing.FlatAppearance.BorderSize = 0;
            this.btTianJing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.btTianJing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTianJing.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btTianJing.ForeColor = System.Drawing.Color.Black;
            this.btTianJing.Location = new System.Drawing.Point(186, 36);
            this.btTianJing.Margin = new System.Windows.Forms.Padding(0);
            this.btTianJing.Name = "btTianJing";
            this.btTianJing.Size = new System.Drawing.Size(103, 29);
            this.btTianJing.TabIndex = 31;
            this.btTianJing.Text = "天津时时彩";
            this.btTianJing.UseVisualStyleBackColor = false;
            this.btTianJing.Click += new System.EventHandler(this.btTianJing_Click);
            // 
            // btXingJiang
            // 
            this.btXingJiang.BackColor = System.Drawing.Color.Transparent;
            this.btXingJiang.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btXingJiang.FlatAppearance.BorderSize = 0;
            this.btXingJiang.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.btXingJiang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btXingJiang.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btXingJiang.ForeColor = System.Drawing.Color.Black;
            this.btXingJiang.Location = new System.Drawing.Point(289, 36);
            this.btXingJiang.Margin = new System.Windows.Forms.Padding(0);
            this.btXingJiang.Name = "btXingJiang";
            this.btXingJiang.Size = new System.Drawing.Size(103, 29);
            this.btXingJiang.TabIndex = 30;
            this.btXingJiang.Text = "新疆时时彩";
            this.btXingJiang.UseVisualStyleBackColor = false;
            this.btXingJiang.Click += new System.EventHandler(this.btXingJiang_Click);
            // 
            // btYunNan
            // 
            this.btYunNan.BackColor = System.Drawing.Color.Transparent;
            this.btYunNan.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btYunNan.FlatAppearance.BorderSize = 0;
            this.btYunNan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.btYunNan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btYunNan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btYunNan.ForeColor = System.Drawing.Color.Black;
            this.btYunNan.Location = new System.Drawing.Point(392, 36);
            this.btYunNan.Margin = new System.Windows.Forms.Padding(0);
            this.btYunNan.Name = "btYunNan";
            this.btYunNan.Size = new System.Drawing.Size(103, 29);
            this.btYunNan.TabIndex = 29;
            this.btYunNan.Text = "云南时时彩";
            this.btYunNan.UseVisualStyleBackColor = false;
            this.btYunNan.Click += new System.EventHandler(this.btYunNan_Click);
            // 
            // btChongQing
            // 
            this.btChongQing.BackColor = System.Drawing.Color.Transparent;
            this.btChongQing.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btChongQing.FlatAppearance.BorderSize = 0;
            this.btChongQing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.btChongQing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btChongQing.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btChongQing.ForeColor = System.Drawing.Color.Black;
            this.btChongQing.Location = new System.Drawing.Point(83, 36);
            this.btChongQing.Margin = new System.Windows.Forms.Padding(0);
            this.btChongQing.Name = "btChongQing";
            this.btChongQing.Size = new System.Drawing.Size(103, 29);
            this.btChongQing.TabIndex = 28;
            this.btChongQing.Text = "重庆时时彩";
            this.btChongQing.UseVisualStyleBackColor = false;
            this.btChongQing.Click += new System.EventHandler(this.btChongQing_Click);
            // 
            // lbNoWin
            // 
            this.lbNoWin.BackColor = System.Drawing.SystemColors.Control;
            this.lbNoWin.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNoWin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbNoWin.Location = new System.Drawing.Point(790, 79);
            this.lbNoWin.Name = "lbNoWin";
            this.lbNoWin.Size = new System.Drawing.Size(239, 19);
            this.lbNoWin.TabIndex = 33;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.hScrollBar1);
            this.panel1.Location = new System.Drawing.Point(29, 99);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 240);
            this.panel1.TabIndex = 34;
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar1.Location = new System.Drawing.Point(0, 224);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(1000, 16);
            this.hScrollBar1.TabIndex = 0;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // TimeRefData
            // 
            this.TimeRefData.Tick += new System.EventHandler(this.TimeRefData_Tick);
            // 
            // lbRefresh
            // 
            this.lbRefresh.Font = new System.Drawing.Font("宋体", 12F);
            this.lbRefresh.Image = global::demo1.Properties.Resources.Refresh;
            this.lbRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbRefresh.Location = new System.Drawing.Point(59, 354);
            this.lbRefresh.Name = "lbRefresh";
            this.lbRefresh.Size = new System.Drawing.Size(58, 23);
            this.lbRefresh.TabIndex = 35;
            this.lbRefresh.Text = "刷新";
            this.lbRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRefresh.Visible = false;
            this.lbRefresh.Click += new System.EventHandler(this.lbRefresh_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::demo1.Properties.Resources.search;
            this.pictureBox1.Location = new System.Drawing.Point(1009, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 17);
            this.pictureBox1.TabIndex = 37;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(789, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 20);
            this.label1.TabIndex = 39;
            this.label1.Text = "选择需要查询的连挂期数";
            // 
            // btHitRate
            // 
            this.btHitRate.BackColor = System.Drawing.Color.DarkGray;
            this.btHitRate.FlatAppearance.BorderSize = 0;
            this.btHitRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHitRate.Location = new System.Drawing.Point(29, 77);
            this.btHitRate.Margin = new System.Windows.Forms.Padding(0);
            this.btHitRate.Name = "btHitRate";
            this.btHitRate.Size = new System.Drawing.Size(75, 23);
            this.btHitRate.TabIndex = 40;
            this.btHitRate.Text = "中率走势图";
            this.btHitRate.UseVisualStyleBackColor = false;
            this.btHitRate.Click += new System.EventHandler(this.button1_Click);
            // 
            // btEvenDie
            // 
            this.btEvenDie.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btEvenDie.FlatAppearance.BorderSize = 0;
            this.btEvenDie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEvenDie.Location = new System.Drawing.Point(104, 77);
            this.btEvenDie.Margin = new System.Windows.Forms.Padding(0);
            this.btEvenDie.Name = "btEvenDie";
            this.btEvenDie.Size = new System.Drawing.Size(75, 23);
            this.btEvenDie.TabIndex = 41;
            this.btEvenDie.Text = "最大连挂数";
            this.btEvenDie.UseVisualStyleBackColor = false;
            this.btEvenDie.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.hScrollBar2);
            this.panel2.Location = new System.Drawing.Point(29, 99);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 240);
            this.panel2.TabIndex = 42;
            this.panel2.Visible = false;
            // 
            // hScrollBar2
            // 
            this.hScrollBar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar2.Location = new System.Drawing.Point(0, 224);
            this.hScrollBar2.Name = "hScrollBar2";
            this.hScrollBar2.Size = new System.Drawing.Size(1000, 16);
            this.hScrollBar2.TabIndex = 1;
            this.hScrollBar2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar2_Scroll);
            // 
            // comboBox_New1
            // 
            this.comboBox_New1.BackColor = System.Drawing.Color.White;
            this.comboBox_New1.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(206)))), ((int)(((byte)(208)))));
            this.comboBox_New1.BorderColorStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.comboBox_New1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_New1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_New1.FormattingEnabled = true;
            this.comboBox_New1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBox_New1.Location = new System.Drawing.Point(952, 41);
            this.comboBox_New1.Name = "comboBox_New1";
            this.comboBox_New1.Size = new System.Drawing.Size(51, 22);
            this.comboBox_New1.TabIndex = 38;
            // 
            // btMin
            // 
            this.btMin.BackColor = System.Drawing.Color.Transparent;
            this.btMin.BackgroundImage = global::demo1.Properties.Resources.btn_minimize;
            this.btMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btMin.FlatAppearance.BorderSize = 0;
            this.btMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMin.Location = new System.Drawing.Point(979, 0);
            this.btMin.Margin = new System.Windows.Forms.Padding(0);
            this.btMin.Name = "btMin";
            this.btMin.Size = new System.Drawing.Size(39, 21);
            this.btMin.TabIndex = 43;
            this.btMin.UseVisualStyleBackColor = false;
            this.btMin.Click += new System.EventHandler(this.btMin_Click_1);
            // 
            // LiShiJiLu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::demo1.Properties.Resources.bgHistory1;
            this.ClientSize = new System.Drawing.Size(1060, 750);
            this.Controls.Add(this.btMin);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btEvenDie);
            this.Controls.Add(this.btHitRate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_New1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbRefresh);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbNoWin);
            this.Controls.Add(this.btHeiLongJiang);
            this.Controls.Add(this.btTianJing);
            this.Controls.Add(this.btXingJiang);
            this.Controls.Add(this.btYunNan);
            this.Controls.Add(this.btChongQing);
            this.Controls.Add(this.listBox);
            this.Controls.Add(this.lvHistoricalLottery);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LiShiJiLu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "历史记录";
            this.Load += new System.EventHandler(this.LiShiJiLu_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LiShiJiLu_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LiShiJiLu_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LiShiJiLu_MouseUp);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.ListView lvHistoricalLottery;
        private System.Windows.Forms.ColumnHeader text;
        private System.Windows.Forms.ColumnHeader Num;
        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.Button btHeiLongJiang;
        private System.Windows.Forms.Button btTianJing;
        private System.Windows.Forms.Button btXingJiang;
        private System.Windows.Forms.Button btYunNan;
        private System.Windows.Forms.Button btChongQing;
        private System.Windows.Forms.Label lbNoWin;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer TimeRefData;
        private System.Windows.Forms.Label lbRefresh;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private WindowsFormsControlLibrary控件库.ComboBox_New comboBox_New1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btHitRate;
        private System.Windows.Forms.Button btEvenDie;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.HScrollBar hScrollBar2;
        private System.Windows.Forms.Button btMin;
    }
}
