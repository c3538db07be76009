using demo1.From_GeRenXinXi_UserControl;
using PopupTool;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace demo1 {
    public partial class Form1 {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            ListViewItem listViewItem1 = new ListViewItem(new ListViewItem.ListViewSubItem[] {
            new ListViewItem.ListViewSubItem(null, "载入中...", System.Drawing.Color.DimGray, System.Drawing.SystemColors.Window, new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)))),
            new ListViewItem.ListViewSubItem(null, "载入中...", System.Drawing.Color.Coral, System.Drawing.SystemColors.Window, new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)))),
            new ListViewItem.ListViewSubItem(null, "xxx")}, -1);
            ListViewItem listViewItem2 = new ListViewItem(new ListViewItem.ListViewSubItem[] {
            new ListViewItem.ListViewSubItem(null, "载入中...", System.Drawing.Color.DimGray, System.Drawing.SystemColors.Window, new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)))),
            new ListViewItem.ListViewSubItem(null, "载入中...", System.Drawing.Color.Coral, System.Drawing.SystemColors.Window, new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))))}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.listBox = new System.Windows.Forms.ListBox();
            this.lbExpert = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbRemainingTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbUserName = new System.Windows.Forms.Label();
            this.timerExpert = new System.Windows.Forms.Timer(this.components);
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbNum1 = new System.Windows.Forms.Label();
            this.lbNum2 = new System.Windows.Forms.Label();
            this.lbNum3 = new System.Windows.Forms.Label();
            this.lbNum4 = new System.Windows.Forms.Label();
            this.lbNum5 = new System.Windows.Forms.Label();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.pbMinimize = new System.Windows.Forms.PictureBox();
            this.lbTime = new System.Windows.Forms.Label();
            this.timerCountDown = new System.Windows.Forms.Timer(this.components);
            this.btChongQing = new System.Windows.Forms.Button();
            this.btYunNan = new System.Windows.Forms.Button();
            this.btXingJiang = new System.Windows.Forms.Button();
            this.btTianJing = new System.Windows.Forms.Button();
            this.timerHomePageErrorRefresh = new System.Windows.Forms.Timer(this.components);
            this.btHeiLongJiang = new System.Windows.Forms.Button();
            this.lvHistoricalLottery = new System.Windows.Forms.ListView();
            this.text = ( (System.Windows.Forms.ColumnHeader)( ( new System.Windows.Forms.ColumnHeader() ) ) );
            this.Num = ( (System.Windows.Forms.ColumnHeader)( ( new System.Windows.Forms.ColumnHeader() ) ) );
            this.timerUseEnd = new System.Windows.Forms.Timer(this.components);
            this.wbRigth = new System.Windows.Forms.WebBrowser();
            this.timerRefreshAdvertisement = new System.Windows.Forms.Timer(this.components);
            this.btShare = new System.Windows.Forms.Button();
            this.lbCheckCity = new System.Windows.Forms.Label();
            this.panelMainFrom = new System.Windows.Forms.Panel();
            this.panelLiShiJiLu = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_New1 = new WindowsFormsControlLibrary控件库.ComboBox_New();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.hScrollBar2 = new System.Windows.Forms.HScrollBar();
            this.btEvenDie = new System.Windows.Forms.Button();
            this.btHitRate = new System.Windows.Forms.Button();
            this.lbRefresh = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.lbNoWin = new System.Windows.Forms.Label();
            this.listBoxHistory = new System.Windows.Forms.ListBox();
            this.listViewHistory = new System.Windows.Forms.ListView();
            this.columnHeader1 = ( (System.Windows.Forms.ColumnHeader)( ( new System.Windows.Forms.ColumnHeader() ) ) );
            this.columnHeader2 = ( (System.Windows.Forms.ColumnHeader)( ( new System.Windows.Forms.ColumnHeader() ) ) );
            this.btMainForm = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btLiShiJiLu = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btChangePassWork = new System.Windows.Forms.Button();
            this.SetUp = new System.Windows.Forms.Button();
            this.btSign = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btLuckyDraw = new System.Windows.Forms.Button();
            this.btHistoricalRecord = new System.Windows.Forms.Button();
            this.btMoNiTouZhu = new System.Windows.Forms.Button();
            ( (System.ComponentModel.ISupportInitialize)( this.pbClose ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pbMinimize ) ).BeginInit();
            this.panelMainFrom.SuspendLayout();
            this.panelLiShiJiLu.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox2 ) ).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.BackColor = System.Drawing.Color.White;
            this.listBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox.Font = new System.Drawing.Font("宋体", 10F);
            this.listBox.ForeColor = System.Drawing.Color.Black;
            this.listBox.FormattingEnabled = true;
            this.listBox.Location = new System.Drawing.Point(32, 111);
            this.listBox.Margin = new System.Windows.Forms.Padding(0);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(420, 507);
            this.listBox.TabIndex = 1;
            // 
            // lbExpert
            // 
            this.lbExpert.BackColor = System.Drawing.Color.Transparent;
            this.lbExpert.ForeColor = System.Drawing.Color.Black;
            this.lbExpert.Location = new System.Drawing.Point(61, 20);
            this.lbExpert.Name = "lbExpert";
            this.lbExpert.Size = new System.Drawing.Size(942, 18);
            this.lbExpert.TabIndex = 0;
            this.lbExpert.Text = "公告！！！";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label4.Location = new System.Drawing.Point(533, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(260, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "距离下次开奖还有：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRemainingTime
            // 
            this.lbRemainingTime.BackColor = System.Drawing.Color.Transparent;
            this.lbRemainingTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.lbRemainingTime.ForeColor = System.Drawing.Color.White;
            this.lbRemainingTime.Location = new System.Drawing.Point(256, 16);
            this.lbRemainingTime.Name = "lbRemainingTime";
            this.lbRemainingTime.Size = new System.Drawing.Size(134, 18);
            this.lbRemainingTime.TabIndex = 3;
            this.lbRemainingTime.Text = "RemainingTime";
            this.lbRemainingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(179, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "剩余时间：";
            // 
            // lbUserName
            // 
            this.lbUserName.BackColor = System.Drawing.Color.Transparent;
            this.lbUserName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lbUserName.ForeColor = System.Drawing.Color.White;
            this.lbUserName.Image = global::demo1.Properties.Resources.三角;
            this.lbUserName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbUserName.Location = new System.Drawing.Point(841, 16);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(121, 19);
            this.lbUserName.TabIndex = 1;
            this.lbUserName.Text = "userName";
            this.lbUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbUserName.Click += new System.EventHandler(this.lbUserName_Click);
            // 
            // timerExpert
            // 
            this.timerExpert.Interval = 3000;
            this.timerExpert.Tick += new System.EventHandler(this.timerExpert_Tick);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(12, 16);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(149, 19);
            this.lbTitle.TabIndex = 10;
            this.lbTitle.Text = "历史王时时彩五星独胆";
            // 
            // lbNum1
            // 
            this.lbNum1.BackColor = System.Drawing.Color.Transparent;
            this.lbNum1.Font = new System.Drawing.Font("微软雅黑", 18.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.lbNum1.Location = new System.Drawing.Point(583, 157);
            this.lbNum1.Name = "lbNum1";
            this.lbNum1.Size = new System.Drawing.Size(30, 35);
            this.lbNum1.TabIndex = 8;
            this.lbNum1.Text = "1";
            // 
            // lbNum2
            // 
            this.lbNum2.BackColor = System.Drawing.Color.Transparent;
            this.lbNum2.Font = new System.Drawing.Font("微软雅黑", 18.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.lbNum2.Location = new System.Drawing.Point(650, 157);
            this.lbNum2.Name = "lbNum2";
            this.lbNum2.Size = new System.Drawing.Size(30, 35);
            this.lbNum2.TabIndex = 9;
            this.lbNum2.Text = "1";
            // 
            // lbNum3
            // 
            this.lbNum3.BackColor = System.Drawing.Color.Transparent;
            this.lbNum3.Font = new System.Drawing.Font("微软雅黑", 18.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.lbNum3.Location = new System.Drawing.Point(717, 157);
            this.lbNum3.Name = "lbNum3";
            this.lbNum3.Size = new System.Drawing.Size(30, 35);
            this.lbNum3.TabIndex = 10;
            this.lbNum3.Text = "1";
            // 
            // lbNum4
            // 
            this.lbNum4.BackColor = System.Drawing.Color.Transparent;
            this.lbNum4.Font = new System.Drawing.Font("微软雅黑", 18.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.lbNum4.Location = new System.Drawing.Point(784, 157);
            this.lbNum4.Name = "lbNum4";
            this.lbNum4.Size = new System.Drawing.Size(30, 35);
            this.lbNum4.TabIndex = 11;
            this.lbNum4.Text = "1";
            // 
            // lbNum5
            // 
            this.lbNum5.BackColor = System.Drawing.Color.Transparent;
            this.lbNum5.Font = new System.Drawing.Font("微软雅黑", 18.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.lbNum5.Location = new System.Drawing.Point(851, 157);
            this.lbNum5.Name = "lbNum5";
            this.lbNum5.Size = new System.Drawing.Size(30, 35);
            this.lbNum5.TabIndex = 12;
            this.lbNum5.Text = "1";
            // 
            // pbClose
            // 
            this.pbClose.BackColor = System.Drawing.Color.Transparent;
            this.pbClose.BackgroundImage = global::demo1.Properties.Resources.btn_close0;
            this.pbClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbClose.Location = new System.Drawing.Point(1042, 8);
            this.pbClose.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(39, 34);
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbClose.TabIndex = 14;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseEnter += new System.EventHandler(this.pbClose_MouseEnter);
            this.pbClose.MouseLeave += new System.EventHandler(this.pbClose_MouseLeave);
            // 
            // pbMinimize
            // 
            this.pbMinimize.BackColor = System.Drawing.Color.Transparent;
            this.pbMinimize.BackgroundImage = global::demo1.Properties.Resources.btn_minimize;
            this.pbMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbMinimize.Location = new System.Drawing.Point(1002, 8);
            this.pbMinimize.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pbMinimize.Name = "pbMinimize";
            this.pbMinimize.Size = new System.Drawing.Size(39, 34);
            this.pbMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMinimize.TabIndex = 15;
            this.pbMinimize.TabStop = false;
            this.pbMinimize.Click += new System.EventHandler(this.pbMinimize_Click);
            this.pbMinimize.MouseEnter += new System.EventHandler(this.pbMinimize_MouseEnter);
            this.pbMinimize.MouseLeave += new System.EventHandler(this.pbMinimize_MouseLeave);
            // 
            // lbTime
            // 
            this.lbTime.BackColor = System.Drawing.Color.Transparent;
            this.lbTime.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.lbTime.ForeColor = System.Drawing.Color.Black;
            this.lbTime.Location = new System.Drawing.Point(739, 119);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(211, 21);
            this.lbTime.TabIndex = 17;
            // 
            // timerCountDown
            // 
            this.timerCountDown.Interval = 1000;
            this.timerCountDown.Tick += new System.EventHandler(this.timerCountDown_Tick);
            // 
            // btChongQing
            // 
            this.btChongQing.BackColor = System.Drawing.Color.Transparent;
            this.btChongQing.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btChongQing.FlatAppearance.BorderSize = 0;
            this.btChongQing.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btChongQing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btChongQing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btChongQing.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btChongQing.ForeColor = System.Drawing.Color.Black;
            this.btChongQing.Location = new System.Drawing.Point(225, 67);
            this.btChongQing.Margin = new System.Windows.Forms.Padding(0);
            this.btChongQing.Name = "btChongQing";
            this.btChongQing.Size = new System.Drawing.Size(103, 29);
            this.btChongQing.TabIndex = 18;
            this.btChongQing.Tag = "1";
            this.btChongQing.Text = "重庆时时彩";
            this.btChongQing.UseVisualStyleBackColor = false;
            this.btChongQing.Click += new System.EventHandler(this.btChongQing_Click);
            this.btChongQing.MouseEnter += new System.EventHandler(this.btCity_MouseEnter);
            this.btChongQing.MouseLeave += new System.EventHandler(this.btCity_MouseLeave);
            // 
            // btYunNan
            // 
            this.btYunNan.BackColor = System.Drawing.Color.Transparent;
            this.btYunNan.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btYunNan.FlatAppearance.BorderSize = 0;
            this.btYunNan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btYunNan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btYunNan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btYunNan.ForeColor = System.Drawing.Color.Black;
            this.btYunNan.Location = new System.Drawing.Point(534, 67);
            this.btYunNan.Margin = new System.Windows.Forms.Padding(0);
            this.btYunNan.Name = "btYunNan";
            this.btYunNan.Size = new System.Drawing.Size(103, 29);
            this.btYunNan.TabIndex = 19;
            this.btYunNan.Tag = "3";
            this.btYunNan.Text = "云南时时彩";
            this.btYunNan.UseVisualStyleBackColor = false;
            this.btYunNan.Click += new System.EventHandler(this.btYunNan_Click);
            this.btYunNan.MouseEnter += new System.EventHandler(this.btCity_MouseEnter);
            this.btYunNan.MouseLeave += new System.EventHandler(this.btCity_MouseLeave);
            // 
            // btXingJiang
            // 
            this.btXingJiang.BackColor = System.Drawing.Color.Transparent;
            this.btXingJiang.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btXingJiang.FlatAppearance.BorderSize = 0;
            this.btXingJiang.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btXingJiang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btXingJiang.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btXingJiang.ForeColor = System.Drawing.Color.Black;
            this.btXingJiang.Location = new System.Drawing.Point(431, 67);
            this.btXingJiang.Margin = new System.Windows.Forms.Padding(0);
            this.btXingJiang.Name = "btXingJiang";
            this.btXingJiang.Size = new System.Drawing.Size(103, 29);
            this.btXingJiang.TabIndex = 20;
            this.btXingJiang.Tag = "4";
            this.btXingJiang.Text = "新疆时时彩";
            this.btXingJiang.UseVisualStyleBackColor = false;
            this.btXingJiang.Click += new System.EventHandler(this.btXingJiang_Click);
            this.btXingJiang.MouseEnter += new System.EventHandler(this.btCity_MouseEnter);
            this.btXingJiang.MouseLeave += new System.EventHandler(this.btCity_MouseLeave);
            // 
            // btTianJing
            // 
            this.btTianJing.BackColor = System.Drawing.Color.Transparent;
            this.btTianJing.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btTianJing.FlatAppearance.BorderSize = 0;
            this.btTianJing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btTianJing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTianJing.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btTianJing.ForeColor = System.Drawing.Color.Black;
            this.btTianJing.Location = new System.Drawing.Point(328, 67);
            this.btTianJing.Margin = new System.Windows.Forms.Padding(0);
            this.btTianJing.Name = "btTianJing";
            this.btTianJing.Size = new System.Drawing.Size(103, 29);
            this.btTianJing.TabIndex = 21;
            this.btTianJing.Tag = "2";
            this.btTianJing.Text = "天津时时彩";
            this.btTianJing.UseVisualStyleBackColor = false;
            this.btTianJing.Click += new System.EventHandler(this.btTianJing_Click);
            this.btTianJing.MouseEnter += new System.EventHandler(this.btCity_MouseEnter);
            this.btTianJing.MouseLeave += new System.EventHandler(this.btCity_MouseLeave);
            // 
            // timerHomePageErrorRefresh
            // 
            this.timerHomePageErrorRefresh.Interval = 10000;
            this.timerHomePageErrorRefresh.Tick += new System.EventHandler(this.timerHomePageErrorRefresh_Tick);
            // 
            // btHeiLongJiang
            // 
            this.btHeiLongJiang.BackColor = System.Drawing.Color.Transparent;
            this.btHeiLongJiang.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btHeiLongJiang.FlatAppearance.BorderSize = 0;
            this.btHeiLongJiang.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btHeiLongJiang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHeiLongJiang.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btHeiLongJiang.ForeColor = System.Drawing.Color.Black;
            this.btHeiLongJiang.Location = new System.Drawing.Point(637, 67);
            this.btHeiLongJiang.Margin = new System.Windows.Forms.Padding(0);
            this.btHeiLongJiang.Name = "btHeiLongJiang";
            this.btHeiLongJiang.Size = new System.Drawing.Size(109, 29);
            this.btHeiLongJiang.TabIndex = 22;
            this.btHeiLongJiang.Tag = "5";
            this.btHeiLongJiang.Text = "黑龙江时时彩";
            this.btHeiLongJiang.UseVisualStyleBackColor = false;
            this.btHeiLongJiang.Click += new System.EventHandler(this.btHeiLongJiang_Click);
            this.btHeiLongJiang.MouseEnter += new System.EventHandler(this.btCity_MouseEnter);
            this.btHeiLongJiang.MouseLeave += new System.EventHandler(this.btCity_MouseLeave);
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
            this.lvHistoricalLottery.Location = new System.Drawing.Point(500, 287);
            this.lvHistoricalLottery.Name = "lvHistoricalLottery";
            this.lvHistoricalLottery.Size = new System.Drawing.Size(294, 341);
            this.lvHistoricalLottery.TabIndex = 25;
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
            this.Num.Width = 105;
            // 
            // timerUseEnd
            // 
            this.timerUseEnd.Interval = 60000;
            this.timerUseEnd.Tick += new System.EventHandler(this.timerUseEnd_Tick);
            // 
            // wbRigth
            // 
            this.wbRigth.AllowNavigation = false;
            this.wbRigth.AllowWebBrowserDrop = false;
            this.wbRigth.IsWebBrowserContextMenuEnabled = false;
            this.wbRigth.Location = new System.Drawing.Point(830, 243);
            this.wbRigth.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbRigth.Name = "wbRigth";
            this.wbRigth.ScrollBarsEnabled = false;
            this.wbRigth.Size = new System.Drawing.Size(178, 390);
            this.wbRigth.TabIndex = 26;
            this.wbRigth.Visible = false;
            this.wbRigth.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // timerRefreshAdvertisement
            // 
            this.timerRefreshAdvertisement.Interval = 30000;
            this.timerRefreshAdvertisement.Tick += new System.EventHandler(this.timerRefreshAdvertisement_Tick);
            // 
            // btShare
            // 
            this.btShare.BackColor = System.Drawing.Color.Transparent;
            this.btShare.FlatAppearance.BorderSize = 0;
            this.btShare.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btShare.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btShare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btShare.ForeColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 120 ) ) ) ), ( (int)( ( (byte)( 120 ) ) ) ), ( (int)( ( (byte)( 120 ) ) ) ));
            this.btShare.Image = global::demo1.Properties.Resources.分享1;
            this.btShare.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btShare.Location = new System.Drawing.Point(369, 69);
            this.btShare.Name = "btShare";
            this.btShare.Size = new System.Drawing.Size(58, 23);
            this.btShare.TabIndex = 28;
            this.btShare.Text = "分享";
            this.btShare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btShare.UseVisualStyleBackColor = false;
            this.btShare.Click += new System.EventHandler(this.btShare_Click);
            this.btShare.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btShare_MouseDown);
            this.btShare.MouseEnter += new System.EventHandler(this.btShare_MouseEnter);
            this.btShare.MouseLeave += new System.EventHandler(this.btShare_MouseLeave);
            // 
            // lbCheckCity
            // 
            this.lbCheckCity.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 218 ) ) ) ), ( (int)( ( (byte)( 41 ) ) ) ), ( (int)( ( (byte)( 87 ) ) ) ));
            this.lbCheckCity.Location = new System.Drawing.Point(225, 96);
            this.lbCheckCity.Name = "lbCheckCity";
            this.lbCheckCity.Size = new System.Drawing.Size(103, 2);
            this.lbCheckCity.TabIndex = 36;
            // 
            // panelMainFrom
            // 
            this.panelMainFrom.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 250 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ));
            this.panelMainFrom.BackgroundImage = global::demo1.Properties.Resources.首页布局;
            this.panelMainFrom.Controls.Add(this.listBox);
            this.panelMainFrom.Controls.Add(this.label4);
            this.panelMainFrom.Controls.Add(this.lbExpert);
            this.panelMainFrom.Controls.Add(this.lbNum1);
            this.panelMainFrom.Controls.Add(this.lbNum2);
            this.panelMainFrom.Controls.Add(this.lbNum3);
            this.panelMainFrom.Controls.Add(this.lbNum4);
            this.panelMainFrom.Controls.Add(this.lbNum5);
            this.panelMainFrom.Controls.Add(this.lbTime);
            this.panelMainFrom.Controls.Add(this.btShare);
            this.panelMainFrom.Controls.Add(this.lvHistoricalLottery);
            this.panelMainFrom.Controls.Add(this.wbRigth);
            this.panelMainFrom.Location = new System.Drawing.Point(63, 99);
            this.panelMainFrom.Name = "panelMainFrom";
            this.panelMainFrom.Size = new System.Drawing.Size(1033, 650);
            this.panelMainFrom.TabIndex = 37;
            // 
            // panelLiShiJiLu
            // 
            this.panelLiShiJiLu.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 250 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ), ( (int)( ( (byte)( 250 ) ) ) ));
            this.panelLiShiJiLu.BackgroundImage = global::demo1.Properties.Resources.historyBackGround;
            this.panelLiShiJiLu.Controls.Add(this.label2);
            this.panelLiShiJiLu.Controls.Add(this.label1);
            this.panelLiShiJiLu.Controls.Add(this.comboBox_New1);
            this.panelLiShiJiLu.Controls.Add(this.pictureBox2);
            this.panelLiShiJiLu.Controls.Add(this.panel2);
            this.panelLiShiJiLu.Controls.Add(this.btEvenDie);
            this.panelLiShiJiLu.Controls.Add(this.btHitRate);
            this.panelLiShiJiLu.Controls.Add(this.lbRefresh);
            this.panelLiShiJiLu.Controls.Add(this.dateTimePicker1);
            this.panelLiShiJiLu.Controls.Add(this.panel1);
            this.panelLiShiJiLu.Controls.Add(this.lbNoWin);
            this.panelLiShiJiLu.Controls.Add(this.listBoxHistory);
            this.panelLiShiJiLu.Controls.Add(this.listViewHistory);
            this.panelLiShiJiLu.Location = new System.Drawing.Point(1077, 77);
            this.panelLiShiJiLu.Name = "panelLiShiJiLu";
            this.panelLiShiJiLu.Size = new System.Drawing.Size(1033, 650);
            this.panelLiShiJiLu.TabIndex = 41;
            this.panelLiShiJiLu.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(16, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 21);
            this.label2.TabIndex = 55;
            this.label2.Text = "走势图";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(776, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 20);
            this.label1.TabIndex = 54;
            this.label1.Text = "选择需要查询的连挂期数";
            // 
            // comboBox_New1
            // 
            this.comboBox_New1.BackColor = System.Drawing.Color.White;
            this.comboBox_New1.BorderColorOut = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ));
            this.comboBox_New1.BorderColorStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.comboBox_New1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_New1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.comboBox_New1.FormattingEnabled = true;
            this.comboBox_New1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBox_New1.Location = new System.Drawing.Point(939, 8);
            this.comboBox_New1.Name = "comboBox_New1";
            this.comboBox_New1.Size = new System.Drawing.Size(51, 22);
            this.comboBox_New1.TabIndex = 53;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::demo1.Properties.Resources.search;
            this.pictureBox2.Location = new System.Drawing.Point(996, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(17, 17);
            this.pictureBox2.TabIndex = 52;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.hScrollBar2);
            this.panel2.Location = new System.Drawing.Point(16, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 240);
            this.panel2.TabIndex = 51;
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
            // btEvenDie
            // 
            this.btEvenDie.BackColor = System.Drawing.Color.Transparent;
            this.btEvenDie.FlatAppearance.BorderSize = 0;
            this.btEvenDie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEvenDie.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.btEvenDie.ForeColor = System.Drawing.Color.Black;
            this.btEvenDie.Location = new System.Drawing.Point(183, 2);
            this.btEvenDie.Margin = new System.Windows.Forms.Padding(0);
            this.btEvenDie.Name = "btEvenDie";
            this.btEvenDie.Size = new System.Drawing.Size(75, 27);
            this.btEvenDie.TabIndex = 50;
            this.btEvenDie.Text = "最大连挂数";
            this.btEvenDie.UseVisualStyleBackColor = false;
            this.btEvenDie.Click += new System.EventHandler(this.btEvenDieOrHitRate_Click);
            // 
            // btHitRate
            // 
            this.btHitRate.BackColor = System.Drawing.Color.Transparent;
            this.btHitRate.FlatAppearance.BorderSize = 0;
            this.btHitRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHitRate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.btHitRate.ForeColor = System.Drawing.Color.Black;
            this.btHitRate.Location = new System.Drawing.Point(108, 2);
            this.btHitRate.Margin = new System.Windows.Forms.Padding(0);
            this.btHitRate.Name = "btHitRate";
            this.btHitRate.Size = new System.Drawing.Size(75, 27);
            this.btHitRate.TabIndex = 49;
            this.btHitRate.Text = "中率走势图";
            this.btHitRate.UseVisualStyleBackColor = false;
            this.btHitRate.Click += new System.EventHandler(this.btEvenDieOrHitRate_Click);
            // 
            // lbRefresh
            // 
            this.lbRefresh.Font = new System.Drawing.Font("宋体", 12F);
            this.lbRefresh.ForeColor = System.Drawing.Color.Black;
            this.lbRefresh.Image = global::demo1.Properties.Resources.Refresh;
            this.lbRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbRefresh.Location = new System.Drawing.Point(273, 5);
            this.lbRefresh.Name = "lbRefresh";
            this.lbRefresh.Size = new System.Drawing.Size(58, 23);
            this.lbRefresh.TabIndex = 48;
            this.lbRefresh.Text = "刷新";
            this.lbRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRefresh.Visible = false;
            this.lbRefresh.Click += new System.EventHandler(this.lbRefresh_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(47, 317);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(186, 23);
            this.dateTimePicker1.TabIndex = 43;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.hScrollBar1);
            this.panel1.Location = new System.Drawing.Point(16, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 240);
            this.panel1.TabIndex = 47;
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
            // lbNoWin
            // 
            this.lbNoWin.BackColor = System.Drawing.Color.Transparent;
            this.lbNoWin.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.lbNoWin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbNoWin.Location = new System.Drawing.Point(756, 279);
            this.lbNoWin.Name = "lbNoWin";
            this.lbNoWin.Size = new System.Drawing.Size(239, 19);
            this.lbNoWin.TabIndex = 46;
            // 
            // listBoxHistory
            // 
            this.listBoxHistory.BackColor = System.Drawing.Color.White;
            this.listBoxHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxHistory.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.listBoxHistory.ForeColor = System.Drawing.Color.Black;
            this.listBoxHistory.FormattingEnabled = true;
            this.listBoxHistory.ItemHeight = 12;
            this.listBoxHistory.Items.AddRange(new object[] {
            "载入中..."});
            this.listBoxHistory.Location = new System.Drawing.Point(66, 374);
            this.listBoxHistory.Margin = new System.Windows.Forms.Padding(0);
            this.listBoxHistory.Name = "listBoxHistory";
            this.listBoxHistory.Size = new System.Drawing.Size(476, 252);
            this.listBoxHistory.TabIndex = 45;
            // 
            // listViewHistory
            // 
            this.listViewHistory.BackColor = System.Drawing.Color.White;
            this.listViewHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewHistory.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            listViewItem2.StateImageIndex = 0;
            listViewItem2.UseItemStyleForSubItems = false;
            this.listViewHistory.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem2});
            this.listViewHistory.Location = new System.Drawing.Point(598, 374);
            this.listViewHistory.Name = "listViewHistory";
            this.listViewHistory.Size = new System.Drawing.Size(336, 252);
            this.listViewHistory.TabIndex = 44;
            this.listViewHistory.UseCompatibleStateImageBehavior = false;
            this.listViewHistory.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Text";
            this.columnHeader1.Width = 134;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Num";
            this.columnHeader2.Width = 142;
            // 
            // btMainForm
            // 
            this.btMainForm.AllowDrop = true;
            this.btMainForm.BackColor = System.Drawing.Color.Transparent;
            this.btMainForm.BackgroundImage = global::demo1.Properties.Resources.首页;
            this.btMainForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btMainForm.FlatAppearance.BorderSize = 0;
            this.btMainForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMainForm.ForeColor = System.Drawing.Color.Black;
            this.btMainForm.Location = new System.Drawing.Point(2, 67);
            this.btMainForm.Name = "btMainForm";
            this.btMainForm.Size = new System.Drawing.Size(58, 70);
            this.btMainForm.TabIndex = 38;
            this.btMainForm.Text = "首页";
            this.btMainForm.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btMainForm.UseVisualStyleBackColor = false;
            this.btMainForm.Click += new System.EventHandler(this.btMainForm_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::demo1.Properties.Resources.pic_personal;
            this.pictureBox1.Location = new System.Drawing.Point(798, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(37, 33);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 39;
            this.pictureBox1.TabStop = false;
            // 
            // btLiShiJiLu
            // 
            this.btLiShiJiLu.AllowDrop = true;
            this.btLiShiJiLu.BackColor = System.Drawing.Color.Transparent;
            this.btLiShiJiLu.BackgroundImage = global::demo1.Properties.Resources.历史;
            this.btLiShiJiLu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btLiShiJiLu.FlatAppearance.BorderSize = 0;
            this.btLiShiJiLu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLiShiJiLu.ForeColor = System.Drawing.Color.Black;
            this.btLiShiJiLu.Location = new System.Drawing.Point(2, 141);
            this.btLiShiJiLu.Name = "btLiShiJiLu";
            this.btLiShiJiLu.Size = new System.Drawing.Size(58, 70);
            this.btLiShiJiLu.TabIndex = 40;
            this.btLiShiJiLu.Text = "历史";
            this.btLiShiJiLu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btLiShiJiLu.UseVisualStyleBackColor = false;
            this.btLiShiJiLu.Click += new System.EventHandler(this.btMainForm_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 218 ) ) ) ), ( (int)( ( (byte)( 41 ) ) ) ), ( (int)( ( (byte)( 87 ) ) ) ));
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 204 ) ) ) ), ( (int)( ( (byte)( 204 ) ) ) ), ( (int)( ( (byte)( 204 ) ) ) ));
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 177 ) ) ) ), ( (int)( ( (byte)( 65 ) ) ) ), ( (int)( ( (byte)( 95 ) ) ) ));
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 203 ) ) ) ), ( (int)( ( (byte)( 76 ) ) ) ), ( (int)( ( (byte)( 109 ) ) ) ));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(393, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 27);
            this.button1.TabIndex = 42;
            this.button1.Text = "充值";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btChangePassWork
            // 
            this.btChangePassWork.BackColor = System.Drawing.Color.Transparent;
            this.btChangePassWork.FlatAppearance.BorderSize = 0;
            this.btChangePassWork.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btChangePassWork.ForeColor = System.Drawing.Color.Black;
            this.btChangePassWork.Location = new System.Drawing.Point(2, 215);
            this.btChangePassWork.Name = "btChangePassWork";
            this.btChangePassWork.Size = new System.Drawing.Size(58, 70);
            this.btChangePassWork.TabIndex = 43;
            this.btChangePassWork.Text = "修改密码";
            this.btChangePassWork.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btChangePassWork.UseVisualStyleBackColor = false;
            this.btChangePassWork.Click += new System.EventHandler(this.btChangePassWork_Click);
            // 
            // SetUp
            // 
            this.SetUp.BackColor = System.Drawing.Color.Transparent;
            this.SetUp.FlatAppearance.BorderSize = 0;
            this.SetUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetUp.ForeColor = System.Drawing.Color.Black;
            this.SetUp.Location = new System.Drawing.Point(2, 289);
            this.SetUp.Name = "SetUp";
            this.SetUp.Size = new System.Drawing.Size(58, 70);
            this.SetUp.TabIndex = 44;
            this.SetUp.Text = "设置";
            this.SetUp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.SetUp.UseVisualStyleBackColor = false;
            this.SetUp.Click += new System.EventHandler(this.SetUp_Click);
            // 
            // btSign
            // 
            this.btSign.BackColor = System.Drawing.Color.Transparent;
            this.btSign.FlatAppearance.BorderSize = 0;
            this.btSign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSign.ForeColor = System.Drawing.Color.Black;
            this.btSign.Location = new System.Drawing.Point(2, 363);
            this.btSign.Name = "btSign";
            this.btSign.Size = new System.Drawing.Size(58, 70);
            this.btSign.TabIndex = 45;
            this.btSign.Text = "签到";
            this.btSign.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btSign.UseVisualStyleBackColor = false;
            this.btSign.Click += new System.EventHandler(this.btSign_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Location = new System.Drawing.Point(2, 437);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(58, 70);
            this.button3.TabIndex = 46;
            this.button3.Text = "积分赠送";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btLuckyDraw
            // 
            this.btLuckyDraw.BackColor = System.Drawing.Color.Transparent;
            this.btLuckyDraw.FlatAppearance.BorderSize = 0;
            this.btLuckyDraw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLuckyDraw.ForeColor = System.Drawing.Color.Black;
            this.btLuckyDraw.Location = new System.Drawing.Point(2, 511);
            this.btLuckyDraw.Name = "btLuckyDraw";
            this.btLuckyDraw.Size = new System.Drawing.Size(58, 70);
            this.btLuckyDraw.TabIndex = 47;
            this.btLuckyDraw.Text = "抽奖";
            this.btLuckyDraw.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btLuckyDraw.UseVisualStyleBackColor = false;
            this.btLuckyDraw.Click += new System.EventHandler(this.btLuckyDraw_Click);
            // 
            // btHistoricalRecord
            // 
            this.btHistoricalRecord.BackColor = System.Drawing.Color.Transparent;
            this.btHistoricalRecord.FlatAppearance.BorderSize = 0;
            this.btHistoricalRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHistoricalRecord.ForeColor = System.Drawing.Color.Black;
            this.btHistoricalRecord.Location = new System.Drawing.Point(2, 585);
            this.btHistoricalRecord.Name = "btHistoricalRecord";
            this.btHistoricalRecord.Size = new System.Drawing.Size(58, 70);
            this.btHistoricalRecord.TabIndex = 48;
            this.btHistoricalRecord.Text = "历史记录";
            this.btHistoricalRecord.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btHistoricalRecord.UseVisualStyleBackColor = false;
            this.btHistoricalRecord.Click += new System.EventHandler(this.btHistoricalRecord_Click);
            // 
            // btMoNiTouZhu
            // 
            this.btMoNiTouZhu.BackColor = System.Drawing.Color.Transparent;
            this.btMoNiTouZhu.FlatAppearance.BorderSize = 0;
            this.btMoNiTouZhu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMoNiTouZhu.ForeColor = System.Drawing.Color.Black;
            this.btMoNiTouZhu.Location = new System.Drawing.Point(2, 659);
            this.btMoNiTouZhu.Name = "btMoNiTouZhu";
            this.btMoNiTouZhu.Size = new System.Drawing.Size(58, 70);
            this.btMoNiTouZhu.TabIndex = 49;
            this.btMoNiTouZhu.Text = "模拟投注";
            this.btMoNiTouZhu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btMoNiTouZhu.UseVisualStyleBackColor = false;
            this.btMoNiTouZhu.Click += new System.EventHandler(this.btMoNiTouZhu_Click);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 64 ) ) ) ), ( (int)( ( (byte)( 64 ) ) ) ), ( (int)( ( (byte)( 64 ) ) ) ));
            this.BackgroundImage = global::demo1.Properties.Resources.From1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1100, 750);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btChangePassWork);
            this.Controls.Add(this.SetUp);
            this.Controls.Add(this.btSign);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btLuckyDraw);
            this.Controls.Add(this.btHistoricalRecord);
            this.Controls.Add(this.btMoNiTouZhu);
            this.Controls.Add(this.panelLiShiJiLu);
            this.Controls.Add(this.btLiShiJiLu);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btMainForm);
            this.Controls.Add(this.panelMainFrom);
            this.Controls.Add(this.lbCheckCity);
            this.Controls.Add(this.btHeiLongJiang);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btTianJing);
            this.Controls.Add(this.btXingJiang);
            this.Controls.Add(this.btYunNan);
            this.Controls.Add(this.lbRemainingTime);
            this.Controls.Add(this.btChongQing);
            this.Controls.Add(this.lbUserName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pbMinimize);
            this.Controls.Add(this.pbClose);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject("$this.Icon") ) );
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "历史王独胆计划";
            this.TransparencyKey = System.Drawing.Color.Gold;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            ( (System.ComponentModel.ISupportInitialize)( this.pbClose ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.pbMinimize ) ).EndInit();
            this.panelMainFrom.ResumeLayout(false);
            this.panelLiShiJiLu.ResumeLayout(false);
            this.panelLiShiJiLu.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox2 ) ).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbRemainingTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbUserName;
        private System.Windows.Forms.Label lbExpert;
        private System.Windows.Forms.Timer timerExpert;
        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbNum1;
        private System.Windows.Forms.Label lbNum2;
        private System.Windows.Forms.Label lbNum3;
        private System.Windows.Forms.Label lbNum4;
        private System.Windows.Forms.Label lbNum5;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.PictureBox pbMinimize;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Timer timerCountDown;
        private System.Windows.Forms.Button btChongQing;
        private System.Windows.Forms.Button btYunNan;
        private System.Windows.Forms.Button btXingJiang;
        private System.Windows.Forms.Button btTianJing;
        private System.Windows.Forms.Timer timerHomePageErrorRefresh;
        private System.Windows.Forms.Button btHeiLongJiang;
        private System.Windows.Forms.ListView lvHistoricalLottery;
        private System.Windows.Forms.ColumnHeader text;
        private System.Windows.Forms.ColumnHeader Num;
        private System.Windows.Forms.Timer timerUseEnd;
        private System.Windows.Forms.WebBrowser wbRigth;
        private System.Windows.Forms.Timer timerRefreshAdvertisement;
        private System.Windows.Forms.Button btShare;
        private System.Windows.Forms.Label lbCheckCity;
        private System.Windows.Forms.Panel panelMainFrom;
        private System.Windows.Forms.Button btMainForm;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btLiShiJiLu;
        private System.Windows.Forms.Panel panelLiShiJiLu;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.HScrollBar hScrollBar2;
        private System.Windows.Forms.Button btEvenDie;
        private System.Windows.Forms.Button btHitRate;
        private System.Windows.Forms.Label lbRefresh;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.Label lbNoWin;
        private System.Windows.Forms.ListBox listBoxHistory;
        private System.Windows.Forms.ListView listViewHistory;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label1;
        private WindowsFormsControlLibrary控件库.ComboBox_New comboBox_New1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btChangePassWork;
        private System.Windows.Forms.Button SetUp;
        private System.Windows.Forms.Button btSign;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btLuckyDraw;
        private System.Windows.Forms.Button btHistoricalRecord;
        private System.Windows.Forms.Button btMoNiTouZhu;
    }
}
