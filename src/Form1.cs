/*
 * Runs the main window of the app. The home panel shows the chosen city's current plan, drawn
 * digits, countdown and today's draw list. The history panel shows two charts, a past plan and a
 * past draw list for a picked date. Most loads start a background thread that calls DataAccess and
 * hands the result back to the UI thread with Invoke, where a Load or Write method fills the
 * controls. Timers drive the rest: timerCountDown reloads after each draw, timerExpert rotates
 * notices, timerHomePageErrorRefresh retries loads flagged in WhoError, timerUseEnd rechecks an
 * ended membership and timerRefreshAdvertisement reloads the side browser. Shared state includes
 * fromData and HistoryData, which decide whether a response is new, today for the history date,
 * and refReshData, which holds history loaders whose last run failed.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using static demo1.Tools;
using demo1.From_GeRenXinXi;
using demo1.From_GeRenXinXi_UserControl;
using demo1.Properties;
using PopupTool;
using WindowsFormsControlLibrary控件库;

namespace demo1 {
    public partial class Form1 : Form {

        /// <summary>
        /// Set in the constructor to the most recently built instance, so other windows can call
        /// back into this one.
        /// </summary>
        public static Form1 MainForm { get; set; }
        /// <summary>
        /// Raised with this form as its argument after a home-page load with code "200" has filled
        /// the controls.
        /// </summary>
        public event delegatePushQQData eventPushQQData;

        /// <summary>
        /// The Denglu form passed in. Closing this window closes it, ExitLogin shows it again, and
        /// the password dialog receives it.
        /// </summary>
        private Denglu loginFrom;
        /// <summary>
        /// Last home-page response taken in. While it is null the next response is always loaded.
        /// timerCountDown_Tick, timerExpert_Tick and the public getters read it.
        /// </summary>
        private DataMainFrom fromData;
        /// <summary>
        /// Last draw list shown on the home panel. HistoricalLotteryLoad compares entry counts
        /// against it to skip redrawing an unchanged list.
        /// </summary>
        private DataHistoricalLottery HistoryData;
        /// <summary>
        /// Holds only the last started thread. Each MainFromRefresh starts a new one and keeps no
        /// other reference to earlier ones.
        /// </summary>
        private Thread threadMainData;
        private Thread threadHistoricalLottery;
        /// <summary>
        /// The child windows below are kept in fields so a later click can pass them to newWindow
        /// again and so ExitLogin can close the ones it knows.
        /// </summary>
        private QQqunFa qQunFa;
        private MoNiTouZhu moniTouZhu;
        private QianDao qiandao;
        private LiShiJiLu lishi;
        private JiFenZengSong scoreGive;
        private ChouJiang LuckyDraw;
        private ShiJianChongZhi Recharge;
        /// <summary>
        /// Last popup raised by the coupling threshold check in MainFromLoad; each new tip replaces
        /// the reference.
        /// </summary>
        private LianGuaTiShi lianGua;
        public GeRenXinXi geRenXinXi;
        /// <summary>
        /// Becomes true once the side browser finishes loading a document. After that, the
        /// advertisement timer stops reloading it.
        /// </summary>
        private bool softadRight;
        /// <summary>
        /// Each history loader removes itself from this delegate when it starts and adds itself
        /// back when it fails. The delegate therefore holds the loaders whose latest run failed,
        /// and lbRefresh_Click runs them again.
        /// </summary>
        private RefReshData refReshData;
        private Thread threadHistoryTicket;
        private Thread threadHistoryPlan;
        private Thread threadChart;
        /// <summary>
        /// Kept so pictureBox2_Click can bring an open query window forward instead of building
        /// another.
        /// </summary>
        private LianGuaChaXun liangua;
        /// <summary>
        /// Index into fromData.data.expert of the notice shown in lbExpert. It is kept across
        /// reloads, so rotation continues from where it was.
        /// </summary>
        private int experTick;

        /// <summary>
        /// refTime is how many countdown ticks to wait after the draw time before reloading, and
        /// count counts those ticks. Both stay 0 unless the last load had no plan.
        /// </summary>
        private int refTime = 0, count;
        /// <summary>
        /// Overlay shown behind modal dialogs. It starts as an unshown Form so ExitLogin always has
        /// something to close.
        /// </summary>
        private Form a = new Form();
        /// <summary>
        /// Cursor position relative to the window's top-left corner at the moment the left button
        /// went down, used while dragging.
        /// </summary>
        private Point offset;
        /// <summary>
        /// Date used by the history loaders. dateTimePicker1 replaces it, and IsCurrent compares
        /// each reply's captured date against it.
        /// </summary>
        DateTime today = DateTime.Now;
        /// <summary>
        /// Maps each "MM-dd" axis label to that day's counts for the chart tooltips. WriteChart
        /// rebuilds it on every successful chart load.
        /// </summary>
        Dictionary<string, winAndNowing> dic;
        private Chart chart1;
        private Chart chart2;
        /// <summary>
        /// Marks which home-page load failed. timerHomePageErrorRefresh_Tick reruns each flagged
        /// load and clears its flag.
        /// </summary>
        Dictionary<EnumWhoerror, bool> WhoError = new Dictionary<EnumWhoerror, bool> { [EnumWhoerror.mainForm] = false, [EnumWhoerror.history] = false };

        public Form1(Denglu dengLu) {
            loginFrom = dengLu;

            // Builds every control, so it must run before anything below touches them.
            InitializeComponent();

            // These three styles are set together to draw the form double-buffered, which reduces
            // flicker over the large background image.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            MainForm = this;
        }
        private void Form1_Load(object sender, EventArgs e) {
            // InitializeComponent places panelLiShiJiLu at 1077,77, past the right edge of the
            // 1100-wide client area. Moving it onto panelMainFrom's spot lets the two panels swap
            // by Visible alone.
            panelLiShiJiLu.Location = panelMainFrom.Location;
            lbUserName.Text = UserConfig.UserName;
            // Server time is local time plus the stored difference. Every
            // DateTime.Now.Add(ServerTimeAndLocalTimeDifference) in this class reads the server's
            // clock.
            lbRemainingTime.Text = RemainingTimeShow(UserConfig.RemainingTime, DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference));
            // ChooseCity values 1 to 5 match the Tag values of the city buttons. Any other value
            // leaves every button black and the underline where InitializeComponent put it.
            switch ( UserConfig.ChooseCity ) {
                case 1:
                    btChongQing.ForeColor = Color.FromArgb(218, 41, 87);
                    lbCheckCity.Location = new Point(btChongQing.Location.X, lbCheckCity.Location.Y);
                    break;
                case 2:
                    btTianJing.ForeColor = Color.FromArgb(218, 41, 87);
                    lbCheckCity.Location = new Point(btTianJing.Location.X, lbCheckCity.Location.Y);
                    break;
                case 3:
                    btYunNan.ForeColor = Color.FromArgb(218, 41, 87);
                    lbCheckCity.Location = new Point(btYunNan.Location.X, lbCheckCity.Location.Y);
                    break;
                case 4:
                    btXingJiang.ForeColor = Color.FromArgb(218, 41, 87);
                    lbCheckCity.Location = new Point(btXingJiang.Location.X, lbCheckCity.Location.Y);
                    break;
                case 5:
                    btHeiLongJiang.ForeColor = Color.FromArgb(218, 41, 87);
                    lbCheckCity.Location = new Point(btHeiLongJiang.Location.X, lbCheckCity.Location.Y);
                    break;
            }
            // The side browser loads on its own thread, and the timer reloads it every 30 s until
            // a document completes.
            LoadSoftad();
            timerRefreshAdvertisement.Start();
            // Runs after the city is chosen, because the home loaders read UserConfig.ChooseCity.
            NewMainFormLoad();
        }
        private void NewMainFormLoad() {
            // The placeholder replaces what was shown, so the next response is loaded even when
            // it carries the same issue number (another city's draw at the same time).
            fromData = null;
            // Puts the loading placeholders up first, so the user sees them until the worker
            // thread's result arrives.
            MainFromLoad();
            MainFromRefresh();
        }
        private void Form1_FormClosed(object sender, FormClosedEventArgs e) {
            // Closing the Denglu form that Program passed to Application.Run ends the message
            // loop, so closing this window ends the app.
            loginFrom.Close();
        }
        #region 右侧栏
        private void LoadSoftad() {
            // Started on a separate thread so the HTTP call does not block the window.
            Thread thread = new Thread(new ThreadStart(GetSoftad));
            thread.Start();
        }
        /// <summary>
        /// Fetches the side-panel entries as raw JSON, deserializes them with Json.NET, and on the
        /// UI thread navigates wbRigth to the image path of every entry whose img_wz is "2". When
        /// several match, each Navigate replaces the one before, so the last match is the page that
        /// loads. Any failure is swallowed, and the retry comes only from timerRefreshAdvertisement
        /// calling Refresh.
        /// </summary>
        private void GetSoftad() {
            try {
                DataAccess<DataClass<Softad[]>> da = new DataAccess<DataClass<Softad[]>>(FunctionAddress.softad);
                string result = da.DataAccess_Get();
                DataClass<Softad[]> data = JsonConvert.DeserializeObject<DataClass<Softad[]>>(result);
                // WebBrowser belongs to the UI thread, so the navigation is marshalled with
                // Invoke.
                this.Invoke((Action)( () => {
                    foreach ( var j in data.data ) {
                        if ( j.img_wz == "2" ) {
                            wbRigth.Navigate(j.imgpath.ToString());
                        }
                    }
                    wbRigth.Refresh();
                } ));
            }
            catch ( Exception e ) {
            }
        }
        #endregion
        #region 历史沉淀获取数据
        private void RefHistoricalLottery() {
            // A named thread makes this loader easy to pick out among the others in a debugger.
            threadHistoricalLottery = new Thread(new ThreadStart(RefHistoricalLotteryDownloadDataMainFrom));
            threadHistoricalLottery.Name = "refHistorical";
            threadHistoricalLottery.Start();
        }
        private void RefHistoricalLotteryDownloadDataMainFrom() {
            DateTime dt = DateTime.Today;
            // Form body with a zero-padded yyyy-MM-dd date and the home city. With city 2 it ends
            // in "&stu=2". This loader ignores the history panel's date and always asks for today.
            string str = "date=" + dt.ToString("yyyy-MM-dd") + "&stu=" + UserConfig.ChooseCity;
            DataHistoricalLottery resual = null;

            try {
                DataAccess<DataHistoricalLottery> dataAccess = new DataAccess<DataHistoricalLottery>(FunctionAddress.historyTicket);
                resual = dataAccess.DataAccess_Post(str);
                this.Invoke(new Action(() => {
                    HistoricalLotteryLoad(resual);
                }));
            } catch (KnownException ex) {
                MessageBox.Show(ex.Message);
            } catch (Exception) {
                // Any other failure flags the draw list, and the 10 s error timer reruns
                // RefHistoricalLottery.
                WhoError[EnumWhoerror.history] = true;
                // A Forms timer ticks only on the thread with the message loop.
                this.Invoke(new Action(timerHomePageErrorRefresh.Start));
            }


        }
        /// <summary>
        /// Fills lvHistoricalLottery on the UI thread. A null result shows one error row. A result
        /// whose entry count equals the list already kept is skipped. Otherwise the list is
        /// rebuilt: one row per draw for code "200", or one row with msg for any other code.
        /// </summary>
        private void HistoricalLotteryLoad(DataHistoricalLottery result) {

            if (result == null) {
                lvHistoricalLottery.Items.Clear();
                ListViewItem nodata = new ListViewItem() {
                    Text = "服务器数据异常！",
                    Font = new Font("微软雅黑", 11),
                    ForeColor = Color.Black,
                };

                lvHistoricalLottery.Items.AddRange(new ListViewItem[] { nodata });
                return;
            }

            if (HistoryData != null) {
                // Compares entry counts only. With 40 draws kept and 40 received nothing is
                // redrawn, while 41 rebuilds the list. If the kept list's data is null, the left
                // side is null, which never equals the right, so the list is rebuilt.
                if (HistoryData.data?.Count() == (result.data?.Count() ?? 0)) {
                    return;
                }
            }

            lvHistoricalLottery.Items.Clear();

            // Kept before the code check, so a non-"200" reply also becomes the basis for the next
            // count comparison.
            HistoryData = result;
            var data = result;
            if ( data.code == "200" ) {
                foreach ( var i in data.data ) {
                    ListViewItem li = new ListViewItem() {
                        Text = "   第 " + i.num + " 期",
                        Font = new Font("微软雅黑", 11),
                        ForeColor = Color.Black,
                    };
                    li.UseItemStyleForSubItems = false;

                    // A 1 px wide, 30 px tall image list makes Details rows 30 px high. It is
                    // assigned once per row, and each assignment replaces the one before.
                    ImageList image = new ImageList();
                    image.ImageSize = new Size(1, 30);
                    lvHistoricalLottery.SmallImageList = image;
                    lvHistoricalLottery.GridLines = true;
                    // Starts as null and grows by two spaces plus each element. Elements 3,8,2,0,1
                    // give "  3  8  2  0  1".
                    string CH = null;
                    foreach ( var j in i.number ) {
                        CH += "  " + j;
                    }
                    li.SubItems.AddRange(new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem() { Text = CH, Font = new Font("微软雅黑", 11), ForeColor = Color.FromArgb(219, 100, 58) } });
                    lvHistoricalLottery.Items.AddRange(new ListViewItem[] { li });
                }
            } else {
                ListViewItem li = new ListViewItem() {
                    Text = data.msg,
                    Font = new Font("微软雅黑", 11),
                    ForeColor = Color.Black,
                };
                lvHistoricalLottery.Items.AddRange(new ListViewItem[] { li });
            }
        }
        #endregion

        #region 主WindowsFrom数据
        /// <summary>
        /// Reloads the home panel. The countdown is stopped first so it cannot start another reload
        /// while this one runs, and MainFromLoad restarts it. Without balance, only the expiry view
        /// is shown and timerUseEnd rechecks every 60 s. Otherwise the draw list and the main data
        /// load on two separate threads.
        /// </summary>
        public void MainFromRefresh() {
            timerCountDown.Stop();
            if ( !UserConfig.HaveBalance ) {
                MainFromLoadUseEnd();
                timerUseEnd.Start();
                return;
            }
            RefHistoricalLottery();
            threadMainData = new Thread(new ThreadStart(MainFromRefreshData));
            threadMainData.Name = "refMain";
            threadMainData.Start();
        }
        /// <summary>
        /// 下载并加载信息
        /// </summary>
        private void MainFromRefreshData() {
            // Runs on the worker thread. Controls are touched only through Invoke.
            DataAccess<DataMainFrom> dataAccess = new DataAccess<DataMainFrom>(FunctionAddress.mainFrom);
            DataMainFrom data = null;
            try {
                // Posts an empty body. The response has no city field read here.
                data = dataAccess.DataAccess_Post("");
            } catch (KnownException ex) {
                MessageBox.Show(ex.Message);
            } catch (Exception e) {
                // RefMainFromData matches SetException, so the error text can be appended to
                // listBox through Invoke. The MessageBox here runs on the worker thread and blocks
                // it, so the second line and the retry timer wait until the box is closed.
                RefMainFromData aa = SetException;
                this.Invoke(aa, new object[] { e.ToString() });
                MessageBox.Show(e.ToString());
                this.Invoke(aa, new object[] { "服务器链接错误！" });
                WhoError[EnumWhoerror.mainForm] = true;

                // Forms timers must be started on the UI thread for their Tick to run, so Start is
                // invoked there.
                this.Invoke(new Action(timerHomePageErrorRefresh.Start));
                return;
            }
            this.Invoke((Action)(() => {
                MainFromLoad(data);
            }));
        }
        /// <summary>
        /// Delegate type used to pass one string to SetException through Control.Invoke.
        /// </summary>
        private delegate void RefMainFromData( string data );
        private void SetException( string str ) {
            listBox.Items.Add(str);
        }
        /// <summary>
        /// Shows the loading state on the home panel: placeholder text in listBox, "-" in each
        /// digit label, "--:--" for the countdown, and one loading row in lvHistoricalLottery.
        /// </summary>
        private void MainFromLoad() {
            listBox.Items.Clear();
            lvHistoricalLottery.Items.Clear();
            // The list no longer shows the draws kept, so the next response is loaded whatever its
            // count.
            HistoryData = null;
            listBox.Items.Add("载入中......");
            lbNum1.Text = "-";
            lbNum2.Text = "-";
            lbNum3.Text = "-";
            lbNum4.Text = "-";
            lbNum5.Text = "-";
            lbTime.Text = "--:--";
            lbExpert.Text = "载入中......";
            label4.Text = "第---期，距离下次开奖还有：";
            // label4 has a fixed 260 px width with right-aligned text, so lbTime goes just past
            // it. 533 + 260 gives X 793 and 118 + 2 gives Y 120.
            lbTime.Location = new Point(label4.Location.X + label4.Size.Width, label4.Location.Y + 2);

            ListViewItem li = new ListViewItem() {
                Text = "   载入中...",
                Font = new Font("微软雅黑", 11),
                ForeColor = Color.Black,
            };
            li.UseItemStyleForSubItems = false;
            li.SubItems.AddRange(new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem() { Text = "载入中...", Font = new Font("微软雅黑", 11), ForeColor = Color.FromArgb(219, 100, 58) } });
            lvHistoricalLottery.Items.AddRange(new ListViewItem[] { li });
        }
        /// <summary>
        /// Runs synchronously on the caller's thread. It is called by MainFromRefresh without
        /// balance, by a "2001" reply, by timerUseEnd every 60 s, and by child windows that raise
        /// their close or renew events. It refreshes the expiry and the clock difference from the
        /// server. If the membership runs past the server's current time, it restores balance and
        /// reloads. Otherwise it shows the server message and an expired row. Any exception appends
        /// its text to listBox.
        /// </summary>
        public void MainFromLoadUseEnd() {
            try {
                var data = GetMemberTimeData();
                UserConfig.RemainingTime = data.data.over_time;
                // Server time minus local time. With the server 5 s ahead this is +5 s, and adding
                // it to DateTime.Now gives the server's clock.
                UserConfig.ServerTimeAndLocalTimeDifference = data.data.now_time - DateTime.Now;
                if ( data.data.over_time > data.data.now_time ) {
                    timerUseEnd.Stop();
                    UserConfig.HaveBalance = true;
                    // Stopping timerUseEnd before reloading keeps the 60 s recheck from running
                    // again after renewal.
                    MainFromRefresh();
                    return;
                }
                listBox.Items.Clear();
                listBox.Items.Add(data.msg);
                lvHistoricalLottery.Items.Clear();
                ListViewItem li = new ListViewItem() {
                    Text = "   获取数据失败",
                    Font = new Font("微软雅黑", 11),
                    ForeColor = Color.Black,
                };
                li.UseItemStyleForSubItems = false;
                li.SubItems.AddRange(new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem() { Text = "用户已到期", Font = new Font("微软雅黑", 11), ForeColor = Color.FromArgb(219, 100, 58) } });
                lvHistoricalLottery.Items.AddRange(new ListViewItem[] { li });
            } catch (Exception e) {
                listBox.Items.Add(e.ToString() + "\n 服务器链接异常！");
            }
        }
        /// <summary>
        /// Returns a new empty DataClass when the server raises a KnownException, after showing its
        /// message. Any other exception is passed to the caller, which is MainFromLoadUseEnd's
        /// catch.
        /// </summary>
        private DataClass<UseTimeEnd> GetMemberTimeData() {
            DataClass<UseTimeEnd> useTimeEnd = new DataClass<UseTimeEnd>();

            try {
                DataAccess<DataClass<UseTimeEnd>> dataAccess = new DataAccess<DataClass<UseTimeEnd>>(FunctionAddress.memberTime);
                useTimeEnd = dataAccess.DataAccess_Post("");
            } catch (KnownException ex) {
                MessageBox.Show(ex.Message);
            } catch (Exception e) {
                throw e;
            }
            return useTimeEnd;
        }
        /// <summary>
        /// Takes a home-page response on the UI thread in three stages. First it drops a response
        /// for the issue already shown. Next it handles a day with no plan. Last it branches on
        /// code: "200" fills the panel, "2001" switches to the expiry view, and any other code
        /// shows msg and schedules a retry.
        /// </summary>
        private void MainFromLoad(DataMainFrom data) {

            try {
                if ( fromData != null ) {
                    var dateNum = fromData.data?.num;
                    var newData = data?.data?.num ?? "";
                    // Same issue number as the one shown: nothing is redrawn and the countdown
                    // restarts. The kept draw time is already past, so the next tick reloads
                    // again. The home panel therefore polls about once a second until the server
                    // moves to the next issue.
                    if ( dateNum == newData ) {
                        timerCountDown.Start();
                        return;
                    }
                }
                fromData = data;

                // Comparing with the server's fixed no-plan text shows the first notice, starts
                // rotating notices, and sets refTime to 60. After this load the countdown then
                // waits 60 ticks past the draw time before reloading.
                if ( data.data.plan == "今日暂无计划" ) {
                    // Needs at least one notice. An empty or missing expert array throws here and
                    // lands in the catch below.
                    lbExpert.Text = fromData.data.expert[0].expert;
                    ExpertRef(fromData.data.expert[0].stay_time);
                    refTime = 60;
                    listBox.Items.Clear();
                    listBox.Items.Add(data.data.plan);
                    timerCountDown.Start();
                    return;
                }
                timerCountDown.Interval = 1000;

            } catch (Exception e) {
                listBox.Items.Add(e.ToString());
                listBox.Items.Add("服务器数据错误！");
                WhoError[EnumWhoerror.mainForm] = true;

                timerHomePageErrorRefresh.Start();
                return;
            }



            if ( fromData.code == "200" ) {
                try {
                    // A threshold of 0 turns the coupling tips off. For one record, a count that
                    // differs from the stored stage clears tip, and a count at or above the
                    // threshold with tip false shows LianGuaTiShi and sets tip. With threshold 3,
                    // stored stage "2" and a new count of 3, the stage becomes "3", tip becomes
                    // false, and 3 ≥ 3 opens the window and sets tip.
                    if ( UserConfig.EvenHanging != 0 ) {
                        foreach ( var item in fromData.data.now_coupling ) {
                            var record = UserConfig.EvenHangingRecord[item.lid];
                            if ( record.stage != item.now_coupling.ToString() ) {
                                record.stage = item.now_coupling.ToString();
                                record.tip = false;
                            }
                            if ( item.now_coupling >= UserConfig.EvenHanging && !record.tip ) {
                                record.tip = true;
                                lianGua = new LianGuaTiShi(item.lid);
                                lianGua.ShowInTaskbar = false;
                                lianGua.Show();
                            }
                        }
                    }


                    lbExpert.Text = fromData.data.expert[0].expert;
                    char[] chars = new char[] { '\n' };
                    // One listBox line per '\n'-separated line of the plan text.
                    string[] splits = fromData.data.plan.Split(chars);

                    listBox.Items.Clear();
                    foreach ( string i in splits ) {
                        listBox.Items.Add(i);
                    }
                    // Scrolls so the last lines are visible. With 50 lines and room for 30,
                    // TopIndex is 20.
                    listBox.TopIndex = listBox.Items.Count - listBox.Height / listBox.ItemHeight;
                    timerCountDown.Start();
                    label4.Text = "第" + fromData.data.num + "期，距离下次开奖还有：";
                    lbTime.Location = new Point(label4.Location.X + label4.Size.Width, label4.Location.Y + 2);

                    // The first five characters of the drawn number fill the five digit labels, so
                    // "38201" shows 3, 8, 2, 0, 1. A shorter string throws and lands in the catch
                    // below.
                    var numStr = fromData.data.number.ToCharArray();
                    lbNum1.Text = numStr[0].ToString();
                    lbNum2.Text = numStr[1].ToString();
                    lbNum3.Text = numStr[2].ToString();
                    lbNum4.Text = numStr[3].ToString();
                    lbNum5.Text = numStr[4].ToString();
                    // Refreshes the clock difference from this response, so the countdown and
                    // expiry checks follow the server's clock.
                    UserConfig.ServerTimeAndLocalTimeDifference = fromData.data.now_time - DateTime.Now;
                } catch (Exception e) {
                    listBox.Items.Add(e.ToString());
                    listBox.Items.Add("服务器Data数据异常！");
                    WhoError[EnumWhoerror.mainForm] = true;

                    timerHomePageErrorRefresh.Start();
                    return;
                }

                // Starts notice rotation with the first notice's stay time. The event is raised
                // only after the panel is fully filled.
                ExpertRef(fromData.data.expert[0].stay_time);
                eventPushQQData?.Invoke(this);
                return;
            }
            if ( fromData.code == "2001" ) {
                // Code "2001" clears the balance flag and hands over to the expiry view and its 60
                // s recheck.
                UserConfig.HaveBalance = false;
                MainFromLoadUseEnd();
                timerUseEnd.Start();
                return;
            }

            listBox.Items.Add(fromData.msg);
            WhoError[EnumWhoerror.mainForm] = true;

            timerHomePageErrorRefresh.Start();
        }
        #endregion
        #region 退出登陆
        /// <summary>
        /// Shows msg modally, then returns to the Denglu form through ExitLogin.
        /// </summary>
        public void TipAndExitlogin( string msg ) {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK);
            ExitLogin();
        }
        private void ExitLogin() {
            // Runs through Invoke, so it can be called from a worker thread. It closes the overlay
            // and each kept child window that is set, then hides this window and shows the Denglu
            // form.
            this.Invoke((Action)(() => {
                if ( a != null )
                    a.Close();

                if ( qQunFa != null )
                    qQunFa.Close();

                if ( moniTouZhu != null )
                    moniTouZhu.Close();

                if ( qiandao != null )
                    qiandao.Close();

                if ( lishi != null )
                    lishi.Close();

                if ( scoreGive != null )
                    scoreGive.Close();

                if ( LuckyDraw != null )
                    LuckyDraw.Close();

                if ( Recharge != null )
                    Recharge.Close();

                this.Visible = false;
                loginFrom.Show();
            }));
        }
        #endregion
        #region 公告和按钮管理
        /// <summary>
        /// stay_time is in seconds: 5 gives 5000 ms. The Interval setter throws for values below 1,
        /// so stay_time must be at least 1.
        /// </summary>
        public void ExpertRef( int i ) {
            timerExpert.Interval = i * 1000;
            timerExpert.Start();
        }
        /// <summary>
        /// Shows the next notice and rearms itself with that notice's stay time. The post-increment
        /// compares before advancing. With 3 notices, index 0 moves to 1, then 1 moves to 2, and at
        /// 2 the test 2 ≥ 2 resets the index to 0. A missing fromData or a bad stay time ends in
        /// the catch, which leaves the timer stopped.
        /// </summary>
        private void timerExpert_Tick( object sender, EventArgs e ) {
            timerExpert.Stop();
            try {
                if ( experTick++ >= fromData.data.expert.Count() - 1 ) {
                    experTick = 0;
                }
                lbExpert.Text = fromData.data.expert[experTick].expert;
                timerExpert.Interval = fromData.data.expert[experTick].stay_time * 1000;
                timerExpert.Start();
            } catch (Exception) {

                lbExpert.Text = "公告数据异常！";
            }

        }
        /// <summary>
        /// Each left-side dialog uses the same overlay. A borderless black form at opacity 0 is
        /// placed at this window's location and shown owned by it. OpacityUp fades it in on another
        /// thread. The dialog runs modally over it, so the handler pauses there, and closing the
        /// overlay afterward fades it out through CloseA.
        /// </summary>
        private void btChangePassWork_Click( object sender, EventArgs e ) {
            a = new Form();
            a.BackColor = Color.Black;
            a.Opacity = 0;
            a.Size = new Size(1200, 750);
            a.FormBorderStyle = FormBorderStyle.None;
            a.StartPosition = FormStartPosition.Manual;
            a.Location = Location;
            a.ShowIcon = false;
            a.ShowInTaskbar = false;
            a.FormClosing += new FormClosingEventHandler(CloseA);
            a.Show(this);

            Thread th = new Thread(new ThreadStart(OpacityUp));
            th.Start();

            // The password dialog receives this window, the Denglu form and the overlay.
            XiuGaiMiMa form = new XiuGaiMiMa(this, loginFrom, a);
            form.ShowDialog(a);
            a.Close();
        }
        private void SetUp_Click( object sender, EventArgs e ) {
            a = new Form();
            a.BackColor = Color.Black;
            a.Opacity = 0;
            a.Size = new Size(1200, 750);
            a.FormBorderStyle = FormBorderStyle.None;
            a.StartPosition = FormStartPosition.Manual;
            a.Location = Location;
            a.ShowIcon = false;
            a.ShowInTaskbar = false;
            a.FormClosing += new FormClosingEventHandler(CloseA);
            a.Show(this);
            Thread th = new Thread(new ThreadStart(OpacityUp));
            th.Start();

            // SheZhi receives only the overlay as its modal owner.
            SheZhi form = new SheZhi(a);
            form.ShowDialog(a);
            a.Close();
        }
        private void btSign_Click( object sender, EventArgs e ) {
            a = new Form();
            a.BackColor = Color.Black;
            a.Opacity = 0;
            a.Size = new Size(1200, 750);
            a.FormBorderStyle = FormBorderStyle.None;
            a.StartPosition = FormStartPosition.Manual;
            a.Location = Location;
            a.ShowIcon = false;
            a.ShowInTaskbar = false;
            a.FormClosing += new FormClosingEventHandler(CloseA);
            a.Show(this);
            Thread th = new Thread(new ThreadStart(OpacityUp));
            th.Start();

            // Kept in qiandao so ExitLogin can close it.
            qiandao = newWindow(qiandao);
            qiandao.ShowDialog(a);
            a.Close();
        }
        private void btRecharge_Click( object sender, EventArgs e ) {
            a = new Form();
            a.Size = new Size(1200, 750);
            a.BackColor = Color.Black;
            a.Opacity = 0;
            a.FormBorderStyle = FormBorderStyle.None;
            a.StartPosition = FormStartPosition.Manual;
            a.Location = Location;
            a.ShowIcon = false;
            a.ShowInTaskbar = false;
            a.FormClosing += new FormClosingEventHandler(CloseA);
            a.Show(this);
            Thread th = new Thread(new ThreadStart(OpacityUp));
            th.Start();

            Recharge = newWindow(Recharge);
            Recharge.eventThisClose -= MainFromLoadUseEnd;
            Recharge.eventThisClose += MainFromLoadUseEnd;
            Recharge.ShowDialog(a);
            a.Close();
        }
        private void button3_Click( object sender, EventArgs e ) {
            a = new Form();
            a.Size = new Size(1200, 750);
            a.BackColor = Color.Black;
            a.Opacity = 0;
            a.FormBorderStyle = FormBorderStyle.None;
            a.StartPosition = FormStartPosition.Manual;
            a.Location = Location;
            a.ShowIcon = false;
            a.ShowInTaskbar = false;
            a.FormClosing += new FormClosingEventHandler(CloseA);
            a.Show(this);
            Thread th = new Thread(new ThreadStart(OpacityUp));
            th.Start();

            // Kept in scoreGive so ExitLogin can close it.
            scoreGive = newWindow(scoreGive);
            scoreGive.ShowDialog(a);
            a.Close();
        }
        private void btLuckyDraw_Click( object sender, EventArgs e ) {
            a = new Form();
            a.Size = new Size(1200, 750);
            a.BackColor = Color.Black;
            a.Opacity = 0;
            a.FormBorderStyle = FormBorderStyle.None;
            a.StartPosition = FormStartPosition.Manual;
            a.Location = Location;
            a.ShowIcon = false;
            a.ShowInTaskbar = false;
            a.FormClosing += new FormClosingEventHandler(CloseA);
            a.Show(this);
            Thread th = new Thread(new ThreadStart(OpacityUp));
            th.Start();

            LuckyDraw = newWindow(LuckyDraw);
            // Removing before adding leaves one subscription when newWindow hands back a window
            // that was already subscribed.
            LuckyDraw.eventThisClose -= MainFromLoadUseEnd;
            LuckyDraw.eventThisClose += MainFromLoadUseEnd;
            LuckyDraw.ShowDialog(a);
            a.Close();
        }

        /// <summary>
        /// Raises the overlay's opacity by 0.2 every 20 ms through Invoke until it reaches at least
        /// 0.5. From 0 that takes three steps, 0.2, 0.4 and 0.6, about 60 ms.
        /// </summary>
        private void OpacityUp() {
            while ( a.Opacity < 0.5 ) {
                this.Invoke((Action)(() => {
                    ChangeOpacity(a);
                }));
                Thread.Sleep(20);
            }
        }
        private void ChangeOpacity( Form a ) {
            a.Opacity += 0.2;
        }
        /// <summary>
        /// Runs on the UI thread while the overlay closes and blocks it for the fade. Steps of 0.2
        /// every 20 ms bring about 0.6 down to 0. The Opacity setter clamps values below 0 to 0,
        /// which ends the loop.
        /// </summary>
        private void CloseA( object sender, FormClosingEventArgs e ) {
            while ( a.Opacity > 0 ) {
                a.Opacity -= 0.2;
                Thread.Sleep(20);
            }
        }
        #endregion
        #region 框体管理
        private void pbClose_Click( object sender, EventArgs e ) {
            // Closing this window also closes the Denglu form through Form1_FormClosed.
            this.Close();
        }
        private void pbClose_MouseEnter( object sender, EventArgs e ) {
            // The close and minimize picture boxes swap between their normal and hover images on
            // enter and leave.
            pbClose.BackgroundImage = Resources.btn_close1;
        }
        private void pbClose_MouseLeave( object sender, EventArgs e ) {
            pbClose.BackgroundImage = Resources.btn_close0;
        }
        private void pbMinimize_Click( object sender, EventArgs e ) {
            this.WindowState = FormWindowState.Minimized;
        }
        private void pbMinimize_MouseEnter( object sender, EventArgs e ) {
            pbMinimize.BackgroundImage = Resources.btn_minimize2;
        }
        private void pbMinimize_MouseLeave( object sender, EventArgs e ) {
            pbMinimize.BackgroundImage = Resources.btn_minimize;
        }
        #endregion
        #region 倒计时
        private void timerCountDown_Tick( object sender, EventArgs e ) {

            // Time left until the draw on the server's clock. A draw 90 s away gives a 90 s span
            // for LotteryTime to format.
            TimeSpan spanCountDown = fromData.data.date_time - DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference);
            lbTime.Text = LotteryTime(spanCountDown);
            // count only grows while a post-draw delay is in force.
            if ( refTime > 0 ) {
                count++;
            }
            // A reload starts once the draw time has passed on the server's clock and count has
            // reached refTime. With refTime 0 the count test is always true, so the reload follows
            // the first tick after the draw. With refTime 60 it waits 60 ticks, about 60 s at the
            // 1000 ms interval. Both are cleared so the next draw starts with no delay.
            if ( fromData.data.date_time < DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference) && count >= refTime ) {
                count = 0;
                refTime = 0;
                MainFromRefresh();
            }

            // Refreshes the remaining membership time on every tick, about once a second.
            lbRemainingTime.Text = RemainingTimeShow(UserConfig.RemainingTime, DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference));
            // Expiry at or before the server's current time clears the balance flag and starts the
            // 60 s recheck. The countdown keeps running, and its next reload takes the no-balance
            // path in MainFromRefresh.
            if ( UserConfig.RemainingTime == DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference) || UserConfig.RemainingTime < DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference) ) {
                UserConfig.HaveBalance = false;
                timerUseEnd.Start();
            }
        }
        #endregion
        #region 窗口拖动
        /// <summary>
        /// Dragging works only from the form's own surface, because child controls receive their
        /// own mouse events.
        /// </summary>
        private void Form1_MouseDown( object sender, MouseEventArgs e ) {
            //获得鼠标左键按下
            if ( MouseButtons.Left != e.Button ) {
                return;
            }

            Point pt = PointToScreen(e.Location);
            // Example: pressing 40 px right of and 20 px below the window's corner stores 40,20,
            // and every move then keeps the corner at the cursor minus 40,20.
            offset = new Point(pt.X - this.Left, pt.Y - this.Top);

            // Panel layout is suspended during the drag and resumed on MouseUp.
            panelMainFrom.SuspendLayout();
            panelLiShiJiLu.SuspendLayout();
        }
        private void Form1_MouseMove( object sender, MouseEventArgs e ) {
            if ( MouseButtons.Left != e.Button ) {
                return;
            }

            Point pt = Control.MousePosition;
            // Control.MousePosition is already in screen coordinates, so no PointToScreen is
            // needed here.
            Location = new Point(pt.X - offset.X, pt.Y - offset.Y);
        }
        private void Form1_MouseUp( object sender, MouseEventArgs e ) {
            panelMainFrom.ResumeLayout();
            panelLiShiJiLu.ResumeLayout();
        }
        #endregion
        private void btHistoricalRecord_Click( object sender, EventArgs e ) {
            // Opened modeless and without the overlay, unlike the left-side dialogs.
            lishi = newWindow(lishi);
            lishi.Show();
        }
        private void btMoNiTouZhu_Click( object sender, EventArgs e ) {
            moniTouZhu = newWindow(moniTouZhu);
            moniTouZhu.Show();
        }

        /// <summary>
        /// Retries each load flagged as failed, clears its flag and stops the timer. When both are
        /// flagged, both rerun in the same tick.
        /// </summary>
        private void timerHomePageErrorRefresh_Tick( object sender, EventArgs e ) {
            if ( WhoError[EnumWhoerror.mainForm] ) {
                MainFromRefresh();
                WhoError[EnumWhoerror.mainForm] = false;
                timerHomePageErrorRefresh.Stop();
            }
            if ( WhoError[EnumWhoerror.history] ) {
                RefHistoricalLottery();
                WhoError[EnumWhoerror.history] = false;
                timerHomePageErrorRefresh.Stop();
            }

        }

        /// <summary>
        /// Fires every 60 s until MainFromLoadUseEnd finds the membership renewed and stops it.
        /// </summary>
        private void timerUseEnd_Tick( object sender, EventArgs e ) {
            MainFromLoadUseEnd();
        }

        /// <summary>
        /// Every 30 s the side browser reloads until a document has completed, and then the timer
        /// stops itself.
        /// </summary>
        private void timerRefreshAdvertisement_Tick( object sender, EventArgs e ) {
            if ( !softadRight ) {
                wbRigth.Refresh();
            }
            if ( softadRight ) {
                timerRefreshAdvertisement.Stop();
            }
        }

        private void webBrowser1_DocumentCompleted( object sender, WebBrowserDocumentCompletedEventArgs e ) {
            // The browser starts hidden, so it appears only once a page has loaded.
            wbRigth.Visible = true;
            softadRight = true;
        }

        private void btShare_Click( object sender, EventArgs e ) {
            // A new window is built when none exists or the last one was disposed. It receives the
            // home city and the current issue, or "无" before anything has loaded. An open window
            // is brought to the front by setting TopMost on and off.
            if ( ( qQunFa?.IsDisposed ?? true ) ) {
                qQunFa = new QQqunFa(this, UserConfig.ChooseCity, fromData?.data?.num ?? "无");
            } else {
                qQunFa.TopMost = true;
                qQunFa.TopMost = false;
            }
            qQunFa.Show();
        }

        /// <summary>
        /// Returns the current plan text, or "无" before a plan has loaded.
        /// </summary>
        public string GetListBoxString() {
            return fromData?.data?.plan ?? "无";
        }
        /// <summary>
        /// Needs a loaded fromData. Before the first load it throws.
        /// </summary>
        public string GetNumberAndNumberOfLottery() {
            return "当前第" + fromData.data.num + "期，开奖号为：" + fromData.data.number;
        }
        public string TheCurrentIssueOfLottery() {
            return fromData.data.num;
        }
        private void button_MouseDown( object sender, MouseEventArgs e ) {
            (sender as Button).ForeColor = Color.FromArgb(31, 147, 145);
        }

        private void button_MouseEnter( object sender, EventArgs e ) {

            (sender as Button).ForeColor = Color.FromArgb(43, 191, 189);
        }
        private void button_MouseLeave( object sender, EventArgs e ) {
            (sender as Button).ForeColor = Color.White;
        }

        /// <summary>
        /// The share button swaps icons on hover and goes back to the plain icon when pressed.
        /// </summary>
        private void btShare_MouseEnter( object sender, EventArgs e ) {
            (sender as Button).Image = Resources.分享;
        }

        private void btShare_MouseLeave( object sender, EventArgs e ) {
            (sender as Button).Image = Resources.分享1;
        }

        private void btShare_MouseDown( object sender, MouseEventArgs e ) {
            btShare.Image = Resources.分享1;
        }

        /// <summary>
        /// First paints every city button that is not the chosen city black, then paints the
        /// hovered one red. With city 2 chosen and YunNan (Tag "3") hovered, ChongQing, XingJiang
        /// and HeiLongJiang turn black, TianJing keeps its colour, and YunNan turns red.
        /// </summary>
        private void btCity_MouseEnter( object sender, EventArgs e ) {
            if ( btChongQing.Tag.ToString() != UserConfig.ChooseCity.ToString() ) {
                btChongQing.ForeColor = Color.Black;
            }
            if ( btTianJing.Tag.ToString() != UserConfig.ChooseCity.ToString() ) {
                btTianJing.ForeColor = Color.Black;
            }
            if ( btXingJiang.Tag.ToString() != UserConfig.ChooseCity.ToString() ) {
                btXingJiang.ForeColor = Color.Black;
            }
            if ( btYunNan.Tag.ToString() != UserConfig.ChooseCity.ToString() ) {
                btYunNan.ForeColor = Color.Black;
            }
            if ( btHeiLongJiang.Tag.ToString() != UserConfig.ChooseCity.ToString() ) {
                btHeiLongJiang.ForeColor = Color.Black;
            }

            (sender as Button).ForeColor = Color.FromArgb(218, 41, 87);
        }

        private void btCity_MouseLeave( object sender, EventArgs e ) {
            // The chosen city keeps its red text when the cursor leaves. int.Parse needs every
            // city button's Tag to be numeric.
            if ( UserConfig.ChooseCity != int.Parse((sender as Button).Tag.ToString()) ) {
                (sender as Button).ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Fills the history panel with placeholders, then runs the chart, plan and draw-list
        /// loaders on three threads at once. Each loader captures the city and date when it starts,
        /// so IsCurrent can drop a reply that a newer selection has made stale.
        /// </summary>
        public void LoadData() {
            Loading();
            try {
                threadChart = new Thread(new ThreadStart(RefChartDownloadData));
                threadChart.Start();

                threadHistoryPlan = new Thread(new ThreadStart(RefHistoryPlanDownloadData));
                threadHistoryPlan.Start();

                threadHistoryTicket = new Thread(new ThreadStart(RefHistoricalLotteryDownloadData));
                threadHistoryTicket.Start();

            } catch (Exception) {

            }
        }
        /// <summary>
        /// 载入界面
        /// </summary>
        private void Loading() {
            // Shows loading text in the plan list and one loading row in the draw list. The chart
            // area keeps its previous chart until new data arrives.
            listBoxHistory.Items.Clear();
            listViewHistory.Items.Clear();
            listBoxHistory.Items.Add("载入中......");

            ListViewItem li = new ListViewItem() {
                Text = "   载入中...",
                Font = new Font("微软雅黑", 11),
                ForeColor = Color.Black,
            };
            li.UseItemStyleForSubItems = false;
            li.SubItems.AddRange(new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem() { Text = "载入中...", Font = new Font("微软雅黑", 11), ForeColor = Color.FromArgb(219, 100, 58) } });
            listViewHistory.Items.AddRange(new ListViewItem[] { li });
        }
        /// <summary>
        /// Loads the chart data on a worker thread. The request body is empty, so city and date are
        /// captured only for the IsCurrent check. On success WriteChart draws it. A KnownException
        /// only shows a message, and any other failure writes the error and queues this loader for
        /// lbRefresh_Click.
        /// </summary>
        private void RefChartDownloadData() {
            int city = UserConfig.HistoryChooseCity;
            DateTime day = today;
            try {
                refReshData -= RefChartDownloadData;
                DataAccess<DataChart> data = new DataAccess<DataChart>(FunctionAddress.chart);
                DataChart ChartData = data.DataAccess_Post("");
                Invoke((Action)(() => {
                    if ( IsCurrent(city, day) )
                        WriteChart(ChartData);
                }));
            } catch (KnownException ex) {
                MessageBox.Show(ex.Message);
            } catch (Exception ex) {
                this.Invoke((Action)(() => {
                    if ( IsCurrent(city, day) )
                        WriteChartException(ex.ToString());
                }));
                refReshData += RefChartDownloadData;
            }
        }
        /// <summary>
        /// Body has city and date with no zero padding. The fifth of March gives "-3-5", unlike the
        /// padded yyyy-MM-dd on the home list request.
        /// </summary>
        private void RefHistoryPlanDownloadData() {
            int city = UserConfig.HistoryChooseCity;
            DateTime day = today;
            try {
                // Removed on start and added back only on failure, so a successful run leaves this
                // loader out of the queue.
                refReshData -= RefHistoryPlanDownloadData;
                /*
                * 不能在这里直接访问listbox，会引发不能跨线程访问
                */
                DataAccess<DataHistoryPlan> dataAccess = new DataAccess<DataHistoryPlan>(FunctionAddress.historyPlan);
                DataHistoryPlan historyPlanData = dataAccess.DataAccess_Post("stu=" + city + "&date=" + day.Year + "-" + day.Month + "-" + day.Day);
                this.Invoke((Action)(() => {
                    if ( IsCurrent(city, day) )
                        WriteHistoryPlan(historyPlanData);
                }));
            } catch (KnownException ex) {
                MessageBox.Show(ex.Message);
            } catch (Exception ex) {
                this.Invoke((Action) (() => {
                    if ( IsCurrent(city, day) )
                        WriteHistoryPlanException(ex.ToString());
                }));
                refReshData += RefHistoryPlanDownloadData;
            }
        }
        /// <summary>
        /// Same request shape as the plan loader, sent to the draw-list address.
        /// </summary>
        private void RefHistoricalLotteryDownloadData() {
            int city = UserConfig.HistoryChooseCity;
            DateTime day = today;
            DataHistoricalLottery historyTicketData = null;
            try {
                refReshData -= RefHistoricalLotteryDownloadData;
                string str = ( "stu=" + city + "&date=" + day.Year + "-" + day.Month + "-" + day.Day );
                DataAccess<DataHistoricalLottery> da = new DataAccess<DataHistoricalLottery>(FunctionAddress.historyTicket);
                historyTicketData = da.DataAccess_Post(str);
                this.Invoke((Action)(() => {
                    if ( IsCurrent(city, day) )
                        WriteHistoryTicket(historyTicketData);
                }));
            } catch (KnownException ex) {
                MessageBox.Show(ex.Message);
            } catch (Exception ex) {
                this.Invoke((Action)(() => {
                    if ( IsCurrent(city, day) )
                        WriteHistoryTicketException(ex.ToString());
                }));
                refReshData += RefHistoricalLotteryDownloadData;

            }
        }
        /// <summary>
        /// Whether a reply for this city and date is still the one chosen. A reply to an earlier
        /// choice that lands late is dropped, so it cannot replace what the newer load writes.
        /// </summary>
        private bool IsCurrent( int city, DateTime day ) {
            // Compares the full DateTime, time of day included. A new picker value therefore
            // differs from any earlier one.
            return city == UserConfig.HistoryChooseCity && day == today;
        }
        /*主线程特有的写入函数 延时线程用invoke委托写入主线程*/
        private void WriteChart( DataChart str ) {
            DataChart chartData = str;
            // A non-"200" reply leaves the old charts on screen and queues the chart loader for
            // the refresh label.
            if ( chartData.code != "200" ) {
                refReshData += RefChartDownloadData;
                return;
            }
            // The old map is emptied before being replaced, so any tooltip from an old chart finds
            // no stale entry.
            if ( dic != null ) {
                dic.Clear();
            }
            if ( chart1 != null ) {
                chart1 = null;
            }//确定一次仅显示一份图表
            if ( chart2 != null ) {
                chart2 = null;
            }
            // Removing the previous chart by name, and disposing it, keeps one chart per panel. The
            // scroll bar is reset to match the new chart at x = 0.
            if ( panel1.Controls.Find("newChart", true).Count() > 0 ) {
                Control oldChart = panel1.Controls.Find("newChart", true).First();
                panel1.Controls.Remove(oldChart);
                oldChart.Dispose();
                hScrollBar1.Value = 0;
            }
            if ( panel2.Controls.Find("newChart2", true).Count() > 0 ) {
                Control oldChart2 = panel2.Controls.Find("newChart2", true).First();
                panel2.Controls.Remove(oldChart2);
                oldChart2.Dispose();
                hScrollBar2.Value = 0;
            }

            // Builds the two chart series and the tooltip map, one entry per day. The hit rate is
            // winning/(winning+nowinning) rounded to 2 places, times 100: 7 and 3 give 0.7, shown
            // as 70. Zero of each gives NaN, which becomes 0.
            List<string> days = new List<string>();
            List<double> numWin = new List<double>();
            List<double> winRate = new List<double>();
            dic = new Dictionary<string, winAndNowing>();
            foreach ( var i in chartData.data ) {
                days.Add(i.plandate.Date.ToString("MM-dd"));
                double tmp = double.IsNaN(Math.Round(( i.winning / ( i.winning + i.nowinning ) ), 2)) ? 0.0000 : Math.Round(( i.winning / ( i.winning + i.nowinning ) ), 2);
                numWin.Add(tmp * 100);
                // Keyed by the same "MM-dd" text used as the X value, because the tooltips look
                // days up by the point's axis label.
                dic.Add(( i.plandate.Date.ToString("MM-dd") ).ToString(), new winAndNowing { day = i.plandate.Date, Winnning = i.winning, NoWinning = i.nowinning, Total = ( i.winning + i.nowinning ) });
                winRate.Add(i.coupling_num);
            }
            lbNoWin.Text = chartData.coupling;
            #region 命中走势图
            // Each chart is 2000 px wide inside a 1000 px panel, and the panel's scroll bar shifts
            // it horizontally. The name is how the next WriteChart finds and removes it.
            chart1 = new Chart();
            chart1.Name = "newChart";

            var series1 = chart1.Series.Add("Series1");
            chart1.ChartAreas.Add("Vote"); //新建图表的名称
            chart1.Titles.Add("历史计划成功率走势图 %"); //新建图表标题名字
            chart1.Location = new Point(0, 0); //控件在窗体的位置，相对于左上角——从左向右为X轴，从上到下为Y轴
            chart1.Size = new Size(2000, 220); //控件的大小，相当于控制图表的拉伸
            panel1.Controls.Add(chart1); //要显示必须要写这条语句，相当于WinForm的容器控件，显示在窗体上
            var seriesWinRate = series1;
            seriesWinRate.Font = new Font("微软雅黑", 9);
            seriesWinRate.ChartType = SeriesChartType.Line;//将线条设置为折线;
            chart1.Series[0].Color = Color.FromArgb(218, 41, 85); //线条颜色
            chart1.Series[0].BorderWidth = 1;//线条宽度
            chart1.Series[0].MarkerBorderColor = Color.FromArgb(218, 41, 85);//设置数据点边框颜色
            chart1.Series[0].MarkerBorderWidth = 1; //设置数据点边框线宽为1
            chart1.Series[0].MarkerColor = Color.FromArgb(218, 41, 85);//设置数据点图形颜色
            chart1.Series[0].MarkerSize = 8;//设置数据点大小
            chart1.Series[0].MarkerStyle = MarkerStyle.Circle;//设置数据点形状为圆形

            chart1.Series[0]["PieLabelStyle"] = "Outside";
            // Binding string X values makes each point's AxisLabel that "MM-dd" text, which the
            // tooltip handlers use as keys into dic.
            chart1.Series[0].Points.DataBindXY(days, numWin);
            seriesWinRate.IsValueShownAsLabel = true;
            // An interval of 1 draws a label for every day instead of letting the axis skip
            // labels.
            chart1.ChartAreas[0].AxisX.Interval = 1;//设置x轴间隔      
            chart1.GetToolTipText += new EventHandler<ToolTipEventArgs>(chart_GetToolTipText);
            #endregion
            #region 连挂反投
            // Same layout and styling as chart1, plotting each day's coupling count instead of the
            // hit rate.
            chart2 = new Chart();
            chart2.Name = "newChart2";
            var series2 = chart2.Series.Add("Series1");
            chart2.ChartAreas.Add("Vote"); //新建图表的名称
            chart2.Titles.Add("历史计划最大连挂走势图"); //新建图表标题名字
            chart2.Location = new Point(0, 0); //控件在窗体的位置，相对于左上角——从左向右为X轴，从上到下为Y轴
            chart2.Size = new Size(2000, 220); //控件的大小，相当于控制图表的拉伸
            panel2.Controls.Add(chart2); //要显示必须要写这条语句，相当于WinForm的容器控件，显示在窗体上
            var series2Content = series2;
            series2Content.Font = new Font("微软雅黑", 9);
            series2Content.ChartType = SeriesChartType.Line;//将线条设置为折线;
            chart2.Series[0].Color = Color.FromArgb(218, 41, 85); //线条颜色
            chart2.Series[0].BorderWidth = 1;//线条宽度
            chart2.Series[0].MarkerBorderColor = Color.FromArgb(218, 41, 85);//设置数据点边框颜色
            chart2.Series[0].MarkerBorderWidth = 1; //设置数据点边框线宽为1
            chart2.Series[0].MarkerColor = Color.FromArgb(218, 41, 85);//设置数据点图形颜色
            chart2.Series[0].MarkerSize = 8;//设置数据点大小
            chart2.Series[0].MarkerStyle = MarkerStyle.Circle;//设置数据点形状为圆形

            chart2.Series[0]["PieLabelStyle"] = "Outside";
            chart2.Series[0].Points.DataBindXY(days, winRate);
            series2Content.IsValueShownAsLabel = true;
            chart2.ChartAreas[0].AxisX.Interval = 1;//设置x轴间隔      
            chart2.GetToolTipText += new EventHandler<ToolTipEventArgs>(chart_GetEventDieToolTipText);
            #endregion
        }
        private void chart_GetEventDieToolTipText( object sender, ToolTipEventArgs e ) {
            // Only data points get a tooltip. It shows the full date from dic and the point's Y
            // value as the largest coupling run.
            if ( e.HitTestResult.ChartElementType == ChartElementType.DataPoint ) {
                int i = e.HitTestResult.PointIndex;
                DataPoint dp = e.HitTestResult.Series.Points[i];
                e.Text = dic[dp.AxisLabel].day.ToString("yyyy-MM-dd") + ",最大连挂：" + e.HitTestResult.Series.Points[i].YValues[0];
            }
        }
        private void chart_GetToolTipText( object sender, ToolTipEventArgs e ) {
            if ( e.HitTestResult.ChartElementType == ChartElementType.DataPoint ) {
                int i = e.HitTestResult.PointIndex;
                DataPoint dp = e.HitTestResult.Series.Points[i];
                // Example: Total 10, Winnning 7 and NoWinning 3 with Y 70 read as ten planned
                // issues, seven hits, three misses and a 70% rate.
                e.Text = "总共规划" + dic[dp.AxisLabel].Total + "期，中" + dic[dp.AxisLabel].Winnning + "期，挂" + dic[dp.AxisLabel].NoWinning + "期！中率" + e.HitTestResult.Series.Points[i].YValues[0] + "%。";
            }
        }
        private void WriteHistoryPlan( DataHistoryPlan str ) {
            // Clears first, so an error reply replaces the loading text instead of following it. A
            // non-"200" reply queues the plan loader for the refresh label.
            listBoxHistory.Items.Clear();
            DataHistoryPlan historyPlanData = str;
            if ( historyPlanData.code != "200" ) {
                listBoxHistory.Items.Add("服务器数据返回错误！" + historyPlanData.msg);
                refReshData += RefHistoryPlanDownloadData;
                return;
            }
            char[] chars = new char[] { '\n' };
            string[] splits = historyPlanData.data.plan.Split(chars);
            foreach ( string i in splits ) {
                listBoxHistory.Items.Add(i);
            }
            // Scrolls to the last lines in the same way as the home plan list.
            listBoxHistory.TopIndex = listBoxHistory.Items.Count - listBoxHistory.Height / listBoxHistory.ItemHeight; ;
        }
        private void WriteHistoryTicket( DataHistoricalLottery str ) {
            // Rebuilt from scratch on every reply. A non-"200" reply shows msg and code in one row
            // and queues the loader again. Each draw row matches the home draw list's format.
            listViewHistory.Items.Clear();

            DataHistoricalLottery data = str;
            if ( data.code != "200" ) {
                ListViewItem lii = new ListViewItem() {
                    Text = data.msg,
                    Font = new Font("微软雅黑", 11),
                    ForeColor = Color.Black,
                };
                lii.SubItems.AddRange(new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem() { Text = data.code, Font = new Font("微软雅黑", 11), ForeColor = Color.FromArgb(219, 100, 58) } });
                listViewHistory.Items.AddRange(new ListViewItem[] { lii });
                refReshData += RefHistoricalLotteryDownloadData;
                return;
            }
            foreach ( var i in data.data ) {
                ListViewItem li = new ListViewItem() {
                    Text = "   第 " + i.num + " 期",
                    Font = new Font("微软雅黑", 11),
                    ForeColor = Color.Black,
                };
                li.UseItemStyleForSubItems = false;

                ImageList image = new ImageList();
                image.ImageSize = new Size(1, 30);
                listViewHistory.SmallImageList = image;
                listViewHistory.GridLines = true;
                string CH = null;
                foreach ( var j in i.number ) {
                    CH += "  " + j;
                }
                li.SubItems.AddRange(new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem() { Text = CH, Font = new Font("微软雅黑", 11), ForeColor = Color.FromArgb(219, 100, 58) } });
                listViewHistory.Items.AddRange(new ListViewItem[] { li });
            }
        }
        private void WriteChartException( string ex ) {
            // The full exception text goes into lbNoWin, and the refresh label appears so the user
            // can rerun the failed loaders.
            lbNoWin.Text = "服务器数据错误！ \n" + ex.ToString();
            lbRefresh.Visible = true;
        }
        private void WriteHistoryPlanException( string ex ) {
            // Replaces the plan list with the error heading and the exception text.
            listBoxHistory.Items.Clear();
            listBoxHistory.Items.Add("服务器数据错误！");
            listBoxHistory.Items.Add(ex);
            lbRefresh.Visible = true;
        }
        private void WriteHistoryTicketException( string ex ) {
            // Appends to what the list already shows, usually the loading row from Loading, and
            // shows the refresh label.
            ListViewItem li = new ListViewItem() {
                Text = "服务器数据错误！",
                Font = new Font("微软雅黑", 11),
                ForeColor = Color.Black,
            };
            listViewHistory.Items.AddRange(new ListViewItem[] { li });
            lbRefresh.Visible = true;
        }

        private void btEvenDieOrHitRate_Click( object sender, EventArgs e ) {
            // Both chart buttons share this handler, which switches on the sender's Name. panel2
            // starts hidden, so the hit-rate chart shows first.
            switch ( ( (Button)sender ).Name ) {
                case "btEvenDie":
                    panel1.Visible = false;
                    panel2.Visible = true;
                    btEvenDie.BackColor = Color.DarkGray;
                    btHitRate.BackColor = Color.WhiteSmoke;
                    break;
                case "btHitRate":
                    panel2.Visible = false;
                    panel1.Visible = true;
                    btEvenDie.BackColor = Color.WhiteSmoke;
                    btHitRate.BackColor = Color.DarkGray;
                    break;
            }
        }

        private void hScrollBar2_Scroll( object sender, ScrollEventArgs e ) {
            // Each scroll unit moves the chart 11 px left. With the default Maximum of 100 and
            // LargeChange of 10, the highest value a user can reach is 91, giving -1001 px, which
            // shows the right half of the 2000 px chart.
            chart2.Location = new Point(0 - e.NewValue * 11, chart2.Location.Y);
        }

        private void hScrollBar1_Scroll( object sender, ScrollEventArgs e ) {
            chart1.Location = new Point(0 - e.NewValue * 11, chart1.Location.Y);
        }

        private void dateTimePicker1_ValueChanged( object sender, EventArgs e ) {
            // Only the history panel uses this date. The three loaders read it when they start.
            today = dateTimePicker1.Value;
            LoadData();
        }
        #region  主窗口and历史窗口切换clickAndChange
        private void btMainForm_Click( object sender, EventArgs e ) {
            // The home and history side buttons share this handler and switch on button text.
            // Going home refreshes the home data, and going to history reloads all three history
            // parts.
            switch ( ( (Button)sender ).Text ) {
                case "首页":
                    panelLiShiJiLu.Visible = false;
                    panelMainFrom.Visible = true;
                    MainFromRefresh();
                    break;
                case "历史":
                    panelLiShiJiLu.Visible = true;
                    panelMainFrom.Visible = false;
                    LoadData();
                    break;
            }
        }
        #endregion

        private void btChongQing_Click( object sender, EventArgs e ) {
            // Each city button paints itself red and the others black, slides the underline to its
            // X, and passes its city number. The numbers match the Tag values: ChongQing 1,
            // TianJing 2, YunNan 3, XingJiang 4, HeiLongJiang 5.
            btChongQing.ForeColor = Color.FromArgb(218, 41, 87);
            btYunNan.ForeColor = Color.Black;
            btXingJiang.ForeColor = Color.Black;
            btTianJing.ForeColor = Color.Black;
            btHeiLongJiang.ForeColor = Color.Black;
            MoveCheckLableHorizontal(btChongQing.Location.X, this, lbCheckCity, true);
            RefHistoryOrMainFormData(1);
        }
        private void btYunNan_Click( object sender, EventArgs e ) {
            btChongQing.ForeColor = Color.Black;
            btYunNan.ForeColor = Color.FromArgb(218, 41, 87);
            btXingJiang.ForeColor = Color.Black;
            btTianJing.ForeColor = Color.Black;
            btHeiLongJiang.ForeColor = Color.Black;
            MoveCheckLableHorizontal(btYunNan.Location.X, this, lbCheckCity, true);
            RefHistoryOrMainFormData(3);
        }
        private void btXingJiang_Click( object sender, EventArgs e ) {
            btChongQing.ForeColor = Color.Black;
            btYunNan.ForeColor = Color.Black;
            btXingJiang.ForeColor = Color.FromArgb(218, 41, 87);
            btTianJing.ForeColor = Color.Black;
            btHeiLongJiang.ForeColor = Color.Black;
            MoveCheckLableHorizontal(btXingJiang.Location.X, this, lbCheckCity, true);
            RefHistoryOrMainFormData(4);
        }
        private void btTianJing_Click( object sender, EventArgs e ) {
            btChongQing.ForeColor = Color.Black;
            btYunNan.ForeColor = Color.Black;
            btXingJiang.ForeColor = Color.Black;
            btTianJing.ForeColor = Color.FromArgb(218, 41, 87);
            btHeiLongJiang.ForeColor = Color.Black;
            MoveCheckLableHorizontal(btTianJing.Location.X, this, lbCheckCity, true);
            RefHistoryOrMainFormData(2);
        }
        private void btHeiLongJiang_Click( object sender, EventArgs e ) {
            btChongQing.ForeColor = Color.Black;
            btYunNan.ForeColor = Color.Black;
            btXingJiang.ForeColor = Color.Black;
            btTianJing.ForeColor = Color.Black;
            btHeiLongJiang.ForeColor = Color.FromArgb(218, 41, 87);
            MoveCheckLableHorizontal(btHeiLongJiang.Location.X, this, lbCheckCity, true);
            RefHistoryOrMainFormData(5);
        }

        /// <summary>
        /// Stores the new home city. On the home panel, a different city goes through
        /// NewMainFormLoad, which clears the kept response so an equal issue number from the new
        /// city still loads, and the same city just refreshes. With the history panel open, all
        /// three history loaders rerun.
        /// </summary>
        private void RefHistoryOrMainFormData( int chooseCity ) {
            int oldCity = UserConfig.ChooseCity;
            UserConfig.ChooseCity = chooseCity;
            if ( panelMainFrom.Visible ) {
                if ( oldCity != chooseCity ) {
                    NewMainFormLoad();
                } else {
                    MainFromRefresh();
                }
            } else {
                LoadData();
            }
        }

        private void lbRefresh_Click( object sender, EventArgs e ) {
            // The queued loaders run on a thread of their own, as in LoadData, so the window is
            // not held up while they wait for the server.
            RefReshData queued = refReshData;
            new Thread(() => queued?.Invoke()).Start();
        }

        private void pictureBox2_Click( object sender, EventArgs e ) {
            pictureBox1.Image = Resources.search;
            // A new query window gets the combo's SelectedIndex: choosing "3" passes 2, and no
            // choice passes -1. An open window is brought to the front and restored if it was
            // minimized.
            if ( (liangua?.IsDisposed ?? true) ) {
                liangua = new LianGuaChaXun(comboBox_New1.SelectedIndex);
            } else {
                liangua.TopMost = true;
                liangua.TopMost = false;
                liangua.WindowState = FormWindowState.Normal;
            }
            liangua.Show();
        }


        private void lbUserName_Click( object sender, EventArgs e ) {
            // A new user-info control is built on every click and shown in a popup below the name
            // label, 80 px to its left: 841 - 80 gives X 761 and 16 + 19 gives Y 35.
            GeRenXinXiUserControl from = new GeRenXinXiUserControl() {
            };
            from.eventExitLogin += ExitLogin;
            from.eventMainFromLoadUseEnd += MainFromLoadUseEnd;
            var popup = new Popup(from) { TopLevel = true, BackColor = Color.Transparent, };
            popup.Show(this, new Point(lbUserName.Location.X - 80, lbUserName.Location.Y + lbUserName.Size.Height));
        }

        private void button1_Click( object sender, EventArgs e ) {
            // Builds the same control but never shows it. It only wires the events and calls
            // showChongZhi on it.
            GeRenXinXiUserControl from = new GeRenXinXiUserControl() {
            };
            from.eventExitLogin += ExitLogin;
            from.eventMainFromLoadUseEnd += MainFromLoadUseEnd;
            from.showChongZhi();
        }

        /// <summary>
        /// Home-page response. code is compared as text: "200" is success, "2001" means the
        /// membership ended, and any other value shows msg.
        /// </summary>
        private class DataMainFrom {
            public string code;
            public string msg;
            public MainFromData data;
        }
        private class MainFromData {
            public string num;
            public string number;
            public DateTime date_time;
            public Expert[] expert;
            public string plan;
            public DateTime now_time;
            /// <summary>
            /// Defaults to an empty array, so the coupling loop runs zero times when the response
            /// leaves the field unset.
            /// </summary>
            public coupling[] now_coupling = new coupling[0];
        }
        private class Expert {
            /// <summary>
            /// Seconds the notice stays shown. ExpertRef and timerExpert_Tick multiply it by 1000
            /// for the timer.
            /// </summary>
            public int stay_time;
            public string expert;
        }
        private class coupling {
            /// <summary>
            /// lid selects the record in UserConfig.EvenHangingRecord, and now_coupling is compared
            /// with UserConfig.EvenHanging.
            /// </summary>
            public int lid;
            public int now_coupling;
        }
        /// <summary>
        /// Keys of WhoError. Each names a home-page load that the error timer can retry.
        /// </summary>
        private enum EnumWhoerror {
            mainForm = 0,
            history = 1,
        }
        /// <summary>
        /// Signature of the history loaders collected in refReshData.
        /// </summary>
        private delegate void RefReshData();
        /// <summary>
        /// One day's totals from the chart data, read by the hit-rate tooltip.
        /// </summary>
        private struct winAndNowing {
            public double Winnning;
            public double NoWinning;
            public double Total;
            public DateTime day;
        }
    }
}
