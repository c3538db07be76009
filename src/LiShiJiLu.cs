/*
 * Loads and shows history for one of five selections, fetched from a server on three threads: data
 * for two trend charts, a plan text for the list box, and past draw rows for the list view.
 * LoadData first puts loading placeholders on the UI thread. Each loader then captures the chosen
 * city and date, posts its request through DataAccess and hands the reply back with Invoke, where
 * IsCurrent drops replies to an older choice. A loader removes itself from refReshData when it
 * starts and adds itself back after a non-200 reply or an exception other than KnownException, so
 * the refresh label retries only those. The chart tooltips read per-day counts from dic, which
 * WriteChart rebuilds.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace demo1
{
    public partial class LiShiJiLu : Form
    {
        private delegate void RefData(String data);
        /// <summary>
        /// Multicast list of loaders whose last attempt failed; lbRefresh_Click runs whatever it
        /// holds at the time of the click.
        /// </summary>
        private delegate void RefReshData();
        private RefReshData refReshData;
        /// <summary>
        /// Each of these holds only the latest thread of its kind, since LoadData replaces all
        /// three on every call.
        /// </summary>
        private Thread threadHistoryTicket;
        private Thread threadHistoryPlan;
        private Thread threadChart;
        /// <summary>
        /// Date sent with the plan and draw requests and compared by IsCurrent; it starts as the
        /// construction time and is then taken from the date picker, time of day included.
        /// </summary>
        private DateTime today = DateTime.Now;
        /// <summary>
        /// The single LianGuaChaXun window that pictureBox1_Click reuses until it is disposed.
        /// </summary>
        private LianGuaChaXun liangua;
        /// <summary>
        /// Keyed by the "MM-dd" axis label of each chart point, so the tooltip handlers can find a
        /// point's counts from its label alone.
        /// </summary>
        private Dictionary<string, winAndNowing> dic;
        /// <summary>
        /// Null until the first chart reply with code "200"; the scroll handlers do nothing while
        /// they are null.
        /// </summary>
        Chart chart1;
        Chart chart2;
        /// <summary>
        /// Per-day counts for the tooltips, where Total is always Winnning plus NoWinning as filled
        /// in by WriteChart.
        /// </summary>
        private struct winAndNowing
        {
            public double Winnning;
            public double NoWinning;
            public double Total;
            public DateTime day;
        }

        public LiShiJiLu()
        {
            InitializeComponent();
            // Painting goes through an off-screen buffer, which cuts flicker on this borderless
            // form with a background image.
            this.DoubleBuffered = true;
        }

        private void LiShiJiLu_Load(object sender, EventArgs e)
        {
            #region 默认彩种高亮
            // Codes 1 to 5 match the values that the five button handlers store; any other value
            // highlights no button, and LoadData still runs with that value.
            switch (UserConfig.HistoryChooseCity)
            {
                case 1:
                    btChongQing.BackColor = Color.FromArgb(43, 192, 188);
                    break;
                case 2:
                    btTianJing.BackColor = Color.FromArgb(43, 192, 188);
                    break;
                case 3:
                    btYunNan.BackColor = Color.FromArgb(43, 192, 188);
                    break;
                case 4:
                    btXingJiang.BackColor = Color.FromArgb(43, 192, 188);
                    break;
                case 5:
                    btHeiLongJiang.BackColor = Color.FromArgb(43, 192, 188);
                    break;
                default:
                    break;
            }
            #endregion
            // Runs after the highlight so the first request uses the stored city.
            LoadData();
        }

        /// <summary>
        /// Every call starts three new threads and keeps none of the earlier ones. Each result is
        /// written when its own request finishes, in no fixed order, unless the city or date was
        /// changed meanwhile. The threads read the city and date when they run, not when they are
        /// started.
        /// </summary>
        public void LoadData()
        {
            // Runs on the UI thread before any thread starts; the threads' Invoke writes can only
            // run after this handler returns, so they always replace the placeholders and never
            // the other way round.
            Loading();
            try
            {
                // Threads made this way are foreground threads, so an open request keeps the
                // process alive until it returns.
                threadChart = new Thread(RefChartDownloadData);
                threadChart.Start();
                threadHistoryPlan = new Thread(RefHistoryPlanDownloadData);
                threadHistoryPlan.Start();
                threadHistoryTicket = new Thread(RefHistoricalLotteryDownloadData);
                threadHistoryTicket.Start();
            }
            catch
            {

            }
        }

        /// <summary>
        /// 配置加载控件初始UI
        /// </summary>
        private void Loading()
        {
            #region 移除历史请求记录数据
            // Both lists are emptied first so results of an earlier choice do not stay beside the
            // new placeholders.
            listBox.Items.Clear();
            lvHistoricalLottery.Items.Clear();
            #endregion

            listBox.Items.Add("载入中......");
            // UseItemStyleForSubItems is false so the second column keeps its own orange color
            // instead of the row's black.
            var lvi = new ListViewItem()
            {
                Text = "   载入中...",
                Font = new Font("微软雅黑", 11f),
                ForeColor = Color.Black,
                UseItemStyleForSubItems = false,
                SubItems =
                {
                    new ListViewItem.ListViewSubItem()
                    {
                        Text = "载入中...",
                        Font = new Font("微软雅黑", 11f),
                        ForeColor = Color.FromArgb(219, 100, 58)
                    }
                }
            };
            lvHistoricalLottery.Items.AddRange(new ListViewItem[] { lvi });

        }

        #region 数据请求读取配置
        /// <summary>
        /// 请求图表数据
        /// </summary>
        private void RefChartDownloadData()
        {
            // Captured before the request, so IsCurrent compares the reply with the choice that
            // was made when it was asked for; the chart request sends neither value yet is still
            // dropped when the choice changes.
            int city = UserConfig.HistoryChooseCity;
            DateTime day = today;
            try
            {
                // Taken off the retry list before trying; it goes back on only through the generic
                // catch below or a non-200 code in WriteChart.
                refReshData -= RefChartDownloadData;
                DataAccess<DataChart> refChartData = new DataAccess<DataChart>(FunctionAddress.chart);
                DataChart ChartData = refChartData.DataAccess_Post("");
                //线程间操作无效: 从不是创建控件的线程访问它
                this.Invoke(new Action(() =>
                {
                    if (IsCurrent(city, day))
                        WriteChart(ChartData);
                }));
            }
            catch (KnownException ex)
            {
                // A KnownException only shows its message: the loader is not queued again and the
                // refresh label is not shown, so the placeholders stay.
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                //线程间操作无效: 从不是创建控件的线程访问它
                this.Invoke(new Action(() =>
                {
                    // The error text is dropped for a stale choice too, so it cannot overwrite a
                    // newer load's results.
                    if (IsCurrent(city, day))
                        WriteChartException(ex.ToString());
                }));
                // Queued again for the refresh label, after the error text has been written.
                refReshData += RefChartDownloadData;
            }
        }
        /// <summary>
        /// 请求历史计划
        /// </summary>
        private void RefHistoryPlanDownloadData()
        {
            int city = UserConfig.HistoryChooseCity;
            DateTime day = today;
            try
            {
                refReshData -= RefHistoryPlanDownloadData;
                DataAccess<DataHistoryPlan> refHistoryPlanData = new DataAccess<DataHistoryPlan>(FunctionAddress.historyPlan);
                // Month and day are not zero-padded, so a single-digit month or day is sent as one
                // digit; the '-' chars are appended as text because the left operand is already a
                // string.
                DataHistoryPlan historyPlanData = refHistoryPlanData.DataAccess_Post("stu=" + city + "&date=" + day.Year + '-' + day.Month + '-' + day.Day);
                //线程间操作无效: 从不是创建控件的线程访问它
                this.Invoke(new Action(() =>
                {
                    if (IsCurrent(city, day))
                        WriteHistoryPlan(historyPlanData);
                }));
            }
            catch (KnownException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                //线程间操作无效: 从不是创建控件的线程访问它
                this.Invoke(new Action(() =>
                {
                    if (IsCurrent(city, day))
                        WriteHistoryPlanException(ex.ToString());
                }));
                refReshData += RefHistoryPlanDownloadData;
            }

        }
        /// <summary>
        /// 请求历史开奖
        /// </summary>
        private void RefHistoricalLotteryDownloadData()
        {
            int city = UserConfig.HistoryChooseCity;
            DateTime day = today;
            DataHistoricalLottery historyTicketData = null;
            try
            {

                refReshData -= RefHistoricalLotteryDownloadData;
                // Same city and date format as the plan request.
                string param = "stu=" + city + "&date=" + day.Year + '-' + day.Month + '-' + day.Day;
                DataAccess<DataHistoricalLottery> refHistoryTicketData = new DataAccess<DataHistoricalLottery>(FunctionAddress.historyTicket);
                historyTicketData = refHistoryTicketData.DataAccess_Post(param);
                //线程间操作无效: 从不是创建控件的线程访问它
                this.Invoke(new Action(() =>
                {
                    if (IsCurrent(city, day))
                        WriteHistoryTicket(historyTicketData);
                }));
            }
            catch (KnownException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                //线程间操作无效: 从不是创建控件的线程访问它
                this.Invoke(new Action(() =>
                {
                    if (IsCurrent(city, day))
                        WriteHistoryTicketException(ex.ToString());
                }));
                refReshData += RefHistoricalLotteryDownloadData;
            }
        }

        /// <summary>
        /// Whether a reply for this city and date is still the one chosen. A reply to an earlier
        /// choice that lands late is dropped, so it cannot replace what the newer load writes.
        /// </summary>
        private bool IsCurrent(int city, DateTime day)
        {
            // DateTime equality compares the full value, time included; two loads with the same
            // city and date both pass, and the reply that arrives last is what stays on screen.
            return city == UserConfig.HistoryChooseCity && day == today;
        }
        #endregion
        #region 数据输出处理
        /// <summary>
        /// 图表计划
        /// </summary>
        /// <param name="str"></param>
        private void WriteChart(DataChart str)
        {
            DataChart chartData = str;
            // Returns before anything is cleared, so the previous charts, dic and label stay shown
            // while the loader waits on the retry list.
            if (chartData.code != "200")
            {
                refReshData += RefChartDownloadData;
                return;
            }
            // Only the references are dropped here; the chart controls are removed from the panels
            // and disposed below.
            if (dic != null)
                dic.Clear();
            if (chart1 != null)
                chart1 = null;
            if (chart2 != null)
                chart2 = null;
            // Drops and disposes the previous chart, found by name, before a new one is added at
            // x = 0. The scroll bar is reset to match that position.
            if (panel1.Controls.Find("newChart", true).Count() > 0)
            {
                Control oldChart = panel1.Controls.Find("newChart", true).First();
                panel1.Controls.Remove(oldChart);
                oldChart.Dispose();
                hScrollBar1.Value = 0;
            }
            if (panel2.Controls.Find("newChart2", true).Count() > 0)
            {
                Control oldChart2 = panel2.Controls.Find("newChart2", true).First();
                panel2.Controls.Remove(oldChart2);
                oldChart2.Dispose();
                hScrollBar2.Value = 0;
            }
            // X labels shared by both charts, then the hit-rate values for the first chart and
            // coupling_num for the second.
            List<string> tempDeaf = new List<string>();
            List<double> tempData = new List<double>();
            List<double> tempData2 = new List<double>();
            dic = new Dictionary<string, winAndNowing>();
            foreach (ChartPoint item in chartData.data)
            {
                tempDeaf.Add(item.plandate.Date.ToString("MM-dd"));
                // Share of wins rounded to two places: winning 3 and nowinning 1 give 0.75,
                // plotted as 75; with both zero, 0/0 gives NaN, which becomes 0.
                double a = (double.IsNaN(Math.Round(item.winning / (item.winning + item.nowinning), 2)) ? 0 : Math.Round(item.winning / (item.winning + item.nowinning), 2));
                tempData.Add(a * 100);
                // Add throws on a label already present, so each reply must hold at most one point
                // per month and day; that exception reaches the chart loader's generic catch
                // through Invoke.
                dic.Add(item.plandate.Date.ToString("MM-dd").ToString(), new winAndNowing { day = item.plandate.Date, Winnning = item.winning, NoWinning = item.nowinning, Total = item.winning + item.nowinning });
                tempData2.Add(item.coupling_num);

            }
            // The coupling text from the reply replaces any earlier error text in lbNoWin.
            lbNoWin.Text = chartData.coupling;
            #region 生成中率图表
            // Twice the 1000-px panel width; the panel's scroll bar slides it left to show the
            // rest.
            chart1 = new Chart();
            chart1.Name = "newChart";
            Series series = chart1.Series.Add("Series1");
            ChartArea chartArea1 = chart1.ChartAreas.Add("Vote");
            chart1.Titles.Add("历史计划成功率走势图 %");
            chart1.Location = new Point(0, 0);
            chart1.Size = new Size(2000, 220);
            panel1.Controls.Add(chart1);
            series.Font = new Font("微软雅黑", 9f);
            series.ChartType = SeriesChartType.Line;
            chart1.Series[0].Color = Color.FromArgb(45, 190, 190);
            chart1.Series[0].BorderWidth = 2;
            chart1.Series[0].MarkerBorderColor = Color.FromArgb(45, 190, 190);
            chart1.Series[0].MarkerBorderWidth = 2;
            chart1.Series[0].MarkerColor = Color.FromArgb(45, 190, 190);
            chart1.Series[0].MarkerSize = 10;
            chart1.Series[0].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            chart1.Series[0]["PieLabelStyle"] = "Outside";
            // String X values become each point's AxisLabel, which is the key the tooltip handlers
            // look up in dic.
            chart1.Series[0].Points.DataBindXY(tempDeaf, tempData);
            series.IsValueShownAsLabel = true;
            // An interval of 1 puts a label under every point instead of letting the chart skip
            // some.
            chart1.ChartAreas[0].AxisX.Interval = 1;
            chart1.GetToolTipText += chart_GetToolTipText;
            #endregion
            #region 生成最大连挂图表
            chart2 = new Chart();
            chart2.Name = "newChart2";
            Series series2 = chart2.Series.Add("Series1");
            ChartArea chartArea2 = chart2.ChartAreas.Add("Vote");
            chart2.Titles.Add("历史计划最大连挂走势图");
            chart2.Location = new Point(0, 0);
            chart2.Size = new Size(2000, 220);
            panel2.Controls.Add(chart2);
            series2.Font = new Font("微软雅黑", 9f);
            series2.ChartType = SeriesChartType.Line;
            chart2.Series[0].Color = Color.FromArgb(45, 190, 190);
            chart2.Series[0].BorderWidth = 2;
            chart2.Series[0].MarkerBorderColor = Color.FromArgb(45, 190, 190);
            chart2.Series[0].MarkerBorderWidth = 2;
            chart2.Series[0].MarkerColor = Color.FromArgb(45, 190, 190);
            chart2.Series[0].MarkerSize = 10;
            chart2.Series[0].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            chart2.Series[0]["PieLabelStyle"] = "Outside";
            chart2.Series[0].Points.DataBindXY(tempDeaf, tempData2);
            series2.IsValueShownAsLabel = true;
            chart2.ChartAreas[0].AxisX.Interval = 1;
            chart2.GetToolTipText += chart_GetEventDieToolTipText;
            #endregion
        }
        /// <summary>
        /// 鼠标移动图表提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_GetEventDieToolTipText(object sender, ToolTipEventArgs e)
        {
            // Only data points get a tooltip; the date comes from dic through the point's label
            // and the value from the point itself, giving "yyyy-MM-dd,最大连挂：" followed by the
            // value.
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                int i = e.HitTestResult.PointIndex;
                DataPoint dp = e.HitTestResult.Series.Points[i];
                e.Text = string.Format(dic[dp.AxisLabel].day.ToString("yyyy-MM-dd") + ",最大连挂：" + e.HitTestResult.Series.Points[i].YValues[0]);
            }
        }
        /// <summary>
        /// 鼠标移动图表提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                int i = e.HitTestResult.PointIndex;
                DataPoint dp = e.HitTestResult.Series.Points[i];
                // Counts come from dic by label and the rate from the plotted value: Total 4,
                // Winnning 3 and NoWinning 1 read with 75 as the rate.
                e.Text = string.Format("总共规划" + dic[dp.AxisLabel].Total + "期，中" + dic[dp.AxisLabel].Winnning + "期，挂" + dic[dp.AxisLabel].NoWinning + "期！中率" + e.HitTestResult.Series.Points[i].YValues[0] + "%。");
            }
        }

        /// <summary>
        /// 计划
        /// </summary>
        /// <param name="str"></param>
        private void WriteHistoryPlan(DataHistoryPlan str)
        {
            // Cleared before the code check so an error reply also replaces the placeholder.
            listBox.Items.Clear();
            DataHistoryPlan historyPlanData = str;
            if (historyPlanData.code != "200")
            {
                // The server's message is shown, and the loader is queued for the refresh label.
                listBox.Items.Add("服务器数据返回错误！" + historyPlanData.msg);
                refReshData += RefHistoryPlanDownloadData;
                return;
            }

            // One list line for each '\n'-separated part of the plan text.
            string[] dataSplit = historyPlanData.data.plan.Split('\n');
            foreach (var item in dataSplit)
            {
                listBox.Items.Add(item);
            }
            // Scrolls to the end: 252 px of height over 12-px items fit 21 lines, so 30 lines set
            // TopIndex to 9 and show the last 21.
            listBox.TopIndex = listBox.Items.Count - (listBox.Height / listBox.ItemHeight);
        }

        /// <summary>
        /// 开奖
        /// </summary>
        /// <param name="str"></param>
        private void WriteHistoryTicket(DataHistoricalLottery str)
        {
            #region  输出历史开奖请求数据
            //移除历史请求记录数据
            lvHistoricalLottery.Items.Clear();
            DataHistoricalLottery historyTicketData = str;
            if (historyTicketData.code != "200")
            {
                // The message goes in the first column and the returned code in the second.
                ListViewItem lvi = new ListViewItem()
                {
                    Text = historyTicketData.msg,
                    Font = new Font("微软雅黑", 11f),
                    ForeColor = Color.Black,
                    SubItems =
                    {
                        new ListViewItem.ListViewSubItem()
                        {
                            Text = historyTicketData.code,
                            Font = new Font("微软雅黑", 11f),
                            ForeColor = Color.FromArgb(219, 100, 58)
                        }
                    }
                };
                lvHistoricalLottery.Items.AddRange(new ListViewItem[] { lvi });
                refReshData += RefHistoricalLotteryDownloadData;
                return;
            }

            foreach (HistoricalLottery item in historyTicketData.data)
            {
                var lvi = new ListViewItem()
                {
                    Text = "   第 " + item.num + " 期",
                    Font = new Font("微软雅黑", 11f),
                    ForeColor = Color.Black
                    ,
                    UseItemStyleForSubItems = false
                };
                // A 1 by 30 image list sets each row's height to 30 pixels; it is assigned again
                // for every row.
                ImageList imagelist1 = new ImageList();
                imagelist1.ImageSize = new Size(1, 30);
                lvHistoricalLottery.SmallImageList = imagelist1;
                lvHistoricalLottery.GridLines = true;
                // Starts null, which concatenation treats as empty, so "12345" becomes "  1  2  3
                // 4  5" with two spaces before each character.
                string number = null;
                foreach (char ok in item.number)
                {
                    number = number + "  " + ok;
                }
                lvi.SubItems.AddRange(new ListViewItem.ListViewSubItem[]{
                        new ListViewItem.ListViewSubItem() {
                            Text = number,
                            Font = new Font("微软雅黑", 11f),
                            ForeColor = Color.FromArgb(219, 100, 58)
                        }
                    });

                lvHistoricalLottery.Items.AddRange(new ListViewItem[] { lvi });
            }


            #endregion
        }

        private void WriteChartException(String ex)
        {
            // The whole exception text goes into lbNoWin, and the refresh label appears so the
            // queued loaders can be run again.
            lbNoWin.Text = "服务器数据错误！ \n" + ex.ToString();
            lbRefresh.Visible = true;
        }
        private void WriteHistoryPlanException(String ex)
        {
            listBox.Items.Clear();
            listBox.Items.Add("服务器数据错误！");
            listBox.Items.Add(ex);
            lbRefresh.Visible = true;
        }
        private void WriteHistoryTicketException(String ex)
        {
            // Appended to the rows already there, which after Loading is the placeholder row.
            var lvi = new ListViewItem()
            {
                Text = "服务器数据错误！",
                Font = new Font("微软雅黑", 11f),
                ForeColor = Color.Black
            };
            lvHistoricalLottery.Items.AddRange(new ListViewItem[] { lvi });
            lbRefresh.Visible = true;
        }
        #endregion

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Changing the date reloads all three parts, and IsCurrent then drops replies for the
            // date chosen before.
            today = dateTimePicker1.Value;
            LoadData();
        }

        private void button1_MouseEnter(object sender, EventArgs e)
        {
            btClose.BackgroundImage = Properties.Resources.btn_close1;//悬停在控件时 图片替换
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            btClose.BackgroundImage = Properties.Resources.btn_close0;//离开控件时 图片替换
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region 选择彩种
        /// <summary>
        /// 选择重庆
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btChongQing_Click(object sender, EventArgs e)
        {
            // Each city handler highlights its own button, clears the other four, stores its code
            // (1 to 5, the same codes the Load switch reads) and reloads.
            btChongQing.BackColor = Color.FromArgb(43, 192, 188);
            btYunNan.BackColor = Color.Transparent;
            btXingJiang.BackColor = Color.Transparent;
            btTianJing.BackColor = Color.Transparent;
            btHeiLongJiang.BackColor = Color.Transparent;
            UserConfig.HistoryChooseCity = 1;
            LoadData();
        }

        private void btTianJing_Click(object sender, EventArgs e)
        {
            btChongQing.BackColor = Color.Transparent;
            btYunNan.BackColor = Color.Transparent;
            btXingJiang.BackColor = Color.Transparent;
            btTianJing.BackColor = Color.FromArgb(43, 192, 188);
            btHeiLongJiang.BackColor = Color.Transparent;
            UserConfig.HistoryChooseCity = 2;
            LoadData();
        }

        private void btYunNan_Click(object sender, EventArgs e)
        {
            btChongQing.BackColor = Color.Transparent;
            btYunNan.BackColor = Color.FromArgb(43, 192, 188);
            btXingJiang.BackColor = Color.Transparent;
            btTianJing.BackColor = Color.Transparent;
            btHeiLongJiang.BackColor = Color.Transparent;
            UserConfig.HistoryChooseCity = 3;
            LoadData();
        }

        private void btXingJiang_Click(object sender, EventArgs e)
        {
            btChongQing.BackColor = Color.Transparent;
            btYunNan.BackColor = Color.Transparent;
            btXingJiang.BackColor = Color.FromArgb(43, 192, 188);
            btTianJing.BackColor = Color.Transparent;
            btHeiLongJiang.BackColor = Color.Transparent;
            UserConfig.HistoryChooseCity = 4;
            LoadData();
        }

        private void btHeiLongJiang_Click(object sender, EventArgs e)
        {
            btChongQing.BackColor = Color.Transparent;
            btYunNan.BackColor = Color.Transparent;
            btXingJiang.BackColor = Color.Transparent;
            btTianJing.BackColor = Color.Transparent;
            btHeiLongJiang.BackColor = Color.FromArgb(43, 192, 188);
            UserConfig.HistoryChooseCity = 5;
            LoadData();
        }
        #endregion

        #region 窗口移动
        /// <summary>
        /// Cursor offset from the window's top-left, measured at the left-button press; m_mouseUp
        /// stays true until a left press, so moves do nothing before one.
        /// </summary>
        Point m_offset;
        bool m_mouseUp = true;
        private void LiShiJiLu_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Left != e.Button)
                return;
            // Press at screen point (500,300) with Left 400 and Top 250 gives an offset of
            // (100,50).
            var sp = PointToScreen(e.Location);
            m_offset = new Point(sp.X - Left, sp.Y - Top);
            m_mouseUp = false;
        }

        private void LiShiJiLu_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_mouseUp)
                return;
            var np = Control.MousePosition;
            // Keeps the grab point under the cursor: with offset (100,50), a cursor at (600,320)
            // puts the window at (500,270).
            Location = new Point(np.X - m_offset.X, np.Y - m_offset.Y);
        }

        private void LiShiJiLu_MouseUp(object sender, MouseEventArgs e)
        {
            m_mouseUp = true;
        }
        #endregion

        private void TimeRefData_Tick(object sender, EventArgs e)
        {

        }

        private void lbRefresh_Click(object sender, EventArgs e)
        {
            // Runs the queued loaders one after another on a thread of their own, as LoadData
            // does, so the window is not held up while they wait for the server.
            RefReshData queued = refReshData;
            // Delegates are immutable, so this snapshot still runs every queued loader even though
            // each one changes refReshData as it starts; the loaders run in turn on one thread,
            // and a null snapshot runs nothing.
            new Thread(() => queued?.Invoke()).Start();
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            if (chart1 == null)
                return;
            // Each scroll unit moves the chart 11 px left; with the bar's default range the
            // highest value a user can reach is 91, a shift of 1001 px, about the 1000 px the
            // chart extends past the panel.
            chart1.Location = new Point(0 - (e.NewValue * 11), chart1.Location.Y);
        }

        private void hScrollBar2_Scroll(object sender, ScrollEventArgs e)
        {
            if (chart2 == null)
                return;
            chart2.Location = new Point(0 - (e.NewValue * 11), chart2.Location.Y);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = Properties.Resources.search;
            // A new window is made only when none exists or the old one was closed; it gets the
            // combo box index (-1 with nothing chosen), so later changes to the combo box do not
            // reach a window already open.
            if (liangua == null || liangua.IsDisposed)
            {
                liangua = new LianGuaChaXun(comboBox_New1.SelectedIndex);
            }
            else
            {
                // Switching TopMost on and off brings the existing window to the front without
                // leaving it always on top.
                liangua.TopMost = true;
                liangua.TopMost = false;
                liangua.WindowState = FormWindowState.Normal;
            }
            liangua.Show();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Both tab buttons share this handler and are told apart by their Name, which must
            // match the designer's Name values; the two panels sit at the same place, so only one
            // is ever visible.
            switch (((Button)sender).Name)
            {
                case "btEvenDie":
                    {
                        panel1.Visible = false;
                        panel2.Visible = true;
                        btEvenDie.BackColor = Color.DarkGray;
                        btHitRate.BackColor = Color.WhiteSmoke;
                    }
                    break;
                case "btHitRate":
                    {
                        panel2.Visible = false;
                        panel1.Visible = true;
                        btEvenDie.BackColor = Color.WhiteSmoke;
                        btHitRate.BackColor = Color.DarkGray;
                    }
                    break;
                default:
                    break;
            }
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing or leaving restores the normal icon, while hovering shows the other one.
            pictureBox1.Image = Properties.Resources.search;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = Properties.Resources.search;
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Image = Properties.Resources.搜索;
        }

        private void btMin_Click_1(object sender, EventArgs e)
        {
            // Needed because the form has no border and so no caption buttons of its own.
            this.WindowState = FormWindowState.Minimized;
        }
    }
}
