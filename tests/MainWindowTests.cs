/*
 * Exercises the main window and the windows it opens after login against the stub plan server.
 * Most tests pin the server's clock with FixClock, so the expected plan lines and draw rows can be
 * computed from PlanServer and Ui.Server.Plan for the same moment, then wait for the controls to
 * show them. Server failures are staged through Ui.Server.Intercept, whose handler returns an
 * answer object to replace the server's reply or null to let the request through. Lines and Rows
 * read list boxes and list views as strings for comparison.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using demo1.From_GeRenXinXi;
using demo1.From_GeRenXinXi_UserControl;
using PlanServerStub;
using Xunit;

namespace demo1.Tests
{
    public class MainWindowTests : UiTest
    {
        /// <summary>The row of the draw of 072, the latest at the fixed clock's 12:05.</summary>
        static string LatestDrawRow(int lid, DateTime at) => "   第 072 期|" + string.Concat(PlanServer.Draw(lid, at.Date, 72).Select(c => "  " + c));

        [Fact]
        public void EachBarButtonOpensItsWindow()
        {
            Form1 main = Login(Ui.NewUserName());
            // Each pair names a toolbar button and the window type it should open; each window is
            // opened, checked and closed before the next button is clicked.
            foreach (var (button, window) in new[] { ("btChangePassWork", typeof(XiuGaiMiMa)), ("SetUp", typeof(SheZhi)), ("btSign", typeof(QianDao)),
                ("button3", typeof(JiFenZengSong)), ("btLuckyDraw", typeof(ChouJiang)), ("btHistoricalRecord", typeof(LiShiJiLu)), ("btMoNiTouZhu", typeof(MoNiTouZhu)) })
            {
                Ui.Click(main, button);
                Ui.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType() == window && f.Visible), window.Name);
                if (window == typeof(LiShiJiLu))
                {
                    // Its downloads write into it when they end: they end before it closes.
                    LiShiJiLu history = Ui.Open<LiShiJiLu>();
                    // Loaded means more than one plan line, more than one draw row and a control
                    // named newChart somewhere inside panel1.
                    Ui.WaitFor(() => Lines(history, "listBox").Count > 1 && Rows(history, "lvHistoricalLottery").Count > 1
                        && Ui.Get<Panel>(history, "panel1").Controls.Find("newChart", true).Any(), "the history window loaded");
                }
                Ui.Run(() => Application.OpenForms.Cast<Form>().First(f => f.GetType() == window).Close());
                // The loop goes on only once no visible window of that type is left and the main
                // form is enabled again.
                Ui.WaitFor(() => !Application.OpenForms.Cast<Form>().Any(f => f.GetType() == window && f.Visible) && main.Enabled, window.Name + " closed");
            }
        }

        [Fact]
        public void ExpiredMembershipShowsTheExpiredState()
        {
            // Login is given no expiry, so the plan list, the draw list and the remaining-time
            // label all show the expired state.
            Form1 main = Login(Ui.NewUserName());
            Ui.WaitFor(() => Lines(main, "listBox").Contains("用户已到期"), "the expired notice");
            Assert.Contains(Rows(main, "lvHistoricalLottery"), r => r.Contains("用户已到期"));
            Assert.Equal("已到期！", Ui.Text(main, "lbRemainingTime"));
        }

        [Fact]
        public void MemberSeesPlanDrawsCountdownAndNoticesAndSwitchesCity()
        {
            // The expected plan and draw are computed for the same moment the server uses, so the
            // first list line and the first draw row must match them exactly.
            DateTime at = FixClock();
            Form1 main = Login(Ui.NewUserName(), at.AddDays(30));
            string firstLine = Ui.Server.Plan(1, at.Date, at).First().Line();
            Ui.WaitFor(() => Lines(main, "listBox").FirstOrDefault() == firstLine, "today's plan");
            Ui.WaitFor(() => Rows(main, "lvHistoricalLottery").FirstOrDefault() == LatestDrawRow(1, at), "the latest draw");
            // At the fixed clock the latest draw is 072, and the label names it before the
            // countdown.
            Assert.Equal("第072期，距离下次开奖还有：", Ui.Text(main, "label4"));
            Ui.WaitFor(() => Regex.IsMatch(Ui.Text(main, "lbTime"), @"^\d\d:\d\d$"), "the countdown");
            string notice = Ui.Text(main, "lbExpert");
            // The notice label changes on its own; the wait is given a longer limit for a
            // different text to appear.
            Ui.WaitFor(() => Ui.Text(main, "lbExpert") != notice, "the next notice", 12);

            // Switching to 天津, lottery 2, reloads the plan and stores the choice in
            // UserConfig.ChooseCity.
            Ui.Click(main, "btTianJing");
            string tianJing = Ui.Server.Plan(2, at.Date, at).First().Line();
            Ui.WaitFor(() => Lines(main, "listBox").FirstOrDefault() == tianJing, "the other city's plan");
            Assert.Equal(2, UserConfig.ChooseCity);
            // The other city has as many draws so far; its own are shown.
            Ui.WaitFor(() => Rows(main, "lvHistoricalLottery").FirstOrDefault() == LatestDrawRow(2, at), "the other city's draws");

            // The next reload waits for the next draw on the server's clock, whichever way the local clock is off.
            DateTime behind = DateTime.Now.AddMinutes(-30);
            // The server clock is set half an hour behind the local one before 重庆 is picked again,
            // and the label must show the issue computed from that server time.
            Ui.Server.Clock = () => behind;
            Ui.Click(main, "btChongQing");
            Ui.WaitFor(() => Ui.Text(main, "label4") == $"第{PlanServer.DrawnPhases(behind.Date, behind):000}期，距离下次开奖还有：", "the issue at the server's time");
            // No further homepage request in the next three seconds shows that the following
            // reload is timed from the server's clock, which is half an hour behind.
            int homepages = 0;
            Ui.Server.Intercept = (path, body) =>
            {
                if (path == "homepage") Interlocked.Increment(ref homepages);
                return null;
            };
            Thread.Sleep(3000);
            Assert.Equal(0, homepages);
        }

        [Fact]
        public void MainPanelAndItsDrawsAreLoadedAgainAfterAFailure()
        {
            DateTime at = FixClock();
            Form1 main = Login(Ui.NewUserName(), at.AddDays(30));
            string firstLine = Ui.Server.Plan(1, at.Date, at).First().Line();
            Ui.WaitFor(() => Lines(main, "listBox").FirstOrDefault() == firstLine, "the plan");
            // Waiting for quiet before setting the intercept keeps requests started by login out
            // of the count below.
            Ui.WaitQuiet();
            int homepages = 0;
            // Only the first homepage answer is replaced by one without the expected data; a count
            // of two proves the main panel asked again without another click.
            Ui.Server.Intercept = (path, body) => path == "homepage" && Interlocked.Increment(ref homepages) == 1 ? new { msg = "数据缺失" } : null;
            Ui.ClickControl(main, "btMainForm");
            Ui.WaitFor(() => homepages == 2, "the main panel asked again", 40);

            int failures = 0;
            // Likewise only the first historyticket answer fails, and the draws of 天津 must still
            // appear, so the draws are requested again.
            Ui.Server.Intercept = (path, body) => path == "historyticket" && Interlocked.Increment(ref failures) == 1 ? new { msg = "数据缺失" } : null;
            Ui.Click(main, "btTianJing");
            string draw = LatestDrawRow(2, at);
            Ui.WaitFor(() => Rows(main, "lvHistoricalLottery").FirstOrDefault() == draw, "the draws loaded again", 40);
        }

        [Fact]
        public void RunOfMissedWindowsReachingTheThresholdRaisesTheStreakAlert()
        {
            // The latest moment, in steps of ten minutes, when a lottery's last closed window missed.
            DateTime at = DateTime.Today.AddHours(23).AddMinutes(55);
            // Stepping back from 23:55 ten minutes at a time, lid stays 0 until one of lotteries 1
            // to 5 has a last closed window that missed; FirstOrDefault gives 0 when none does.
            int lid = 0;
            while (lid == 0)
            {
                at = at.AddMinutes(-10);
                lid = Enumerable.Range(1, 5).FirstOrDefault(l => Ui.Server.Plan(l, at.Date, at).LastOrDefault(w => w.Closed)?.Missed == true);
            }
            Ui.Server.Clock = () => at;
            // A threshold of one makes that single missed window enough to raise the alert.
            UserConfig.EvenHanging = 1;
            Login(Ui.NewUserName(), at.AddDays(30));
            // The alert is found by its tip starting with the lottery's name from
            // Tools.ValueAndCity, and its text must give the run length recorded for that lottery
            // in UserConfig.EvenHangingRecord.
            string name = Tools.ValueAndCity[lid];
            Ui.WaitFor(() => Application.OpenForms.OfType<LianGuaTiShi>().Any(f => Ui.Get<Label>(f, "lbTip").Text.StartsWith(name + " ")), "the alert for " + name);
            LianGuaTiShi alert = Ui.Run(() => Application.OpenForms.OfType<LianGuaTiShi>().First(f => Ui.Get<Label>(f, "lbTip").Text.StartsWith(name + " ")));
            Assert.Contains("已连挂 " + UserConfig.EvenHangingRecord[lid].stage + " 期", Ui.Text(alert, "lbTip"));
            Ui.Click(alert, "btClose");
            Ui.WaitFor(() => alert.IsDisposed, "the alert closed");
        }

        [Fact]
        public void HistoryPanelShowsADaysChartsPlanAndDrawsAndRefreshRerunsAFailedLoad()
        {
            DateTime at = FixClock();
            Form1 main = Login(Ui.NewUserName(), at.AddDays(30));
            // Opening the history panel and choosing 黑龙江 stores lottery 5 as the history choice.
            Ui.Click(main, "btLiShiJiLu");
            Ui.Click(main, "btHeiLongJiang");
            Ui.WaitFor(() => Ui.Get<Panel>(main, "panel1").Controls.Find("newChart", true).Any(), "the charts");
            Assert.Equal(5, UserConfig.HistoryChooseCity);
            Ui.Run(() => Ui.Get<DateTimePicker>(main, "dateTimePicker1").Value = at.Date.AddDays(-1));
            // A whole past day gives 48 plan lines and 144 draw rows, and the last plan line must
            // match the server's.
            Ui.WaitFor(() => Lines(main, "listBoxHistory").Count == 48 && Rows(main, "listViewHistory").Count == 144, "yesterday's plan and draws");
            Assert.Equal(Ui.Server.Plan(5, at.Date.AddDays(-1), at).Last().Line(), Lines(main, "listBoxHistory").Last());

            Ui.Run(() => Ui.Get<DateTimePicker>(main, "dateTimePicker1").Value = at.Date.AddDays(1));
            // A date after the server's today is refused, and both lists show the error text.
            Ui.WaitFor(() => Lines(main, "listBoxHistory").FirstOrDefault() == "服务器数据返回错误！暂无数据" && Rows(main, "listViewHistory").FirstOrDefault() == "暂无数据|1301", "tomorrow refused");
            // The server clock then moves to 00:35 on that day, with the token lifetime lengthened
            // to two days; 刷新 must load the day's first plan window, 001-003, and three draws.
            DateTime tomorrow = at.Date.AddDays(1).AddMinutes(35);
            Ui.Server.TokenLifetime = TimeSpan.FromDays(2);
            Ui.Server.Clock = () => tomorrow;
            Ui.ClickControl(main, "lbRefresh");
            Ui.WaitFor(() => Lines(main, "listBoxHistory").FirstOrDefault()?.StartsWith("001-003期") == true && Rows(main, "listViewHistory").Count == 3, "tomorrow's plan after the refresh");
        }

        [Fact]
        public void HistoryWindowKeepsTheLastChoiceAndRefreshesWithoutHoldingTheWindow()
        {
            DateTime at = FixClock();
            Form1 main = Login(Ui.NewUserName(), at.AddDays(30));
            Ui.Click(main, "btHistoricalRecord");
            LiShiJiLu history = Ui.WaitOpen<LiShiJiLu>();
            Ui.WaitFor(() => Lines(history, "listBox").Count > 1 && Rows(history, "lvHistoricalLottery").Count > 1, "the history window loaded");

            // The plan for 云南 comes after the history of 天津, chosen next.
            Ui.Server.Intercept = (path, body) =>
            {
                if (path == "historyplan" && PlanServer.ParseForm(body)["stu"] == "3") Thread.Sleep(3000);
                return null;
            };
            Ui.Click(history, "btYunNan");
            Ui.Click(history, "btTianJing");
            string tianJing = Ui.Server.Plan(2, at.Date, at).First().Line();
            string draw = LatestDrawRow(2, at);
            Ui.WaitFor(() => Lines(history, "listBox").FirstOrDefault() == tianJing && Rows(history, "lvHistoricalLottery").FirstOrDefault() == draw && Ui.Text(history, "lbNoWin").StartsWith("天津"), "天津's history");
            // After four more seconds the delayed 云南 answer has come in, yet 天津's plan, draw and
            // label must still be the ones shown.
            Thread.Sleep(4000);
            Assert.Equal(tianJing, Lines(history, "listBox").First());
            Assert.Equal(draw, Rows(history, "lvHistoricalLottery").First());
            Assert.StartsWith("天津", Ui.Text(history, "lbNoWin"));

            // 刷新 runs a failed load again while the window goes on answering.
            Ui.Server.Intercept = (path, body) => path == "historyplan" ? new { msg = "数据缺失" } : null;
            Ui.Click(history, "btChongQing");
            // The failed load shows the refresh label and the error line in the plan list.
            Ui.WaitFor(() => Ui.Get<Label>(history, "lbRefresh").Visible && Lines(history, "listBox").FirstOrDefault() == "服务器数据错误！", "the failed plan");
            Ui.Server.Intercept = (path, body) =>
            {
                if (path == "historyplan") Thread.Sleep(3000);
                return null;
            };
            // The plan answer is held three seconds, yet the click on 刷新 must not block: the time
            // until a trivial Ui.Run call returns must stay under two seconds.
            Ui.ClickControl(history, "lbRefresh");
            var held = System.Diagnostics.Stopwatch.StartNew();
            Ui.Run(() => 0);
            Assert.True(held.ElapsedMilliseconds < 2000, "刷新 held the window for " + held.ElapsedMilliseconds + " ms");
            string chongQing = Ui.Server.Plan(1, at.Date, at).First().Line();
            Ui.WaitFor(() => Lines(history, "listBox").FirstOrDefault() == chongQing, "the plan after 刷新");
        }

        [Fact]
        public void StreakQueryListsThePagesOfDaysWithALongEnoughRun()
        {
            // Opening the streak query before any run length is chosen shows only a prompt.
            Form1 main = Login(Ui.NewUserName(), DateTime.Now.AddDays(30));
            Ui.Click(main, "btLiShiJiLu");
            Ui.ClickControl(main, "pictureBox2");
            LianGuaChaXun none = Ui.WaitOpen<LianGuaChaXun>();
            Assert.Equal("请先选择需要查询的连挂期数！", Ui.Text(none, "lbTotal"));
            Ui.Run(() => none.Close());

            // Once the first run length is chosen, the query lists ten rows per page.
            Ui.Run(() => Ui.Get<ComboBox>(main, "comboBox_New1").SelectedIndex = 0);
            Ui.ClickControl(main, "pictureBox2");
            LianGuaChaXun query = Ui.WaitOpen<LianGuaChaXun>();
            Ui.WaitFor(() => Rows(query, "lvCoupling").Count == 10, "the first page");
            Match total = Regex.Match(Ui.Text(query, "lbTotal"), @"共(\d+)条，第1/(\d+)页");
            Assert.True(total.Success, Ui.Text(query, "lbTotal"));
            // The page count is the total rounded up to tens, e.g. 23 rows give (23 + 9) / 10 = 3
            // pages.
            Assert.Equal((int.Parse(total.Groups[1].Value) + 9) / 10, int.Parse(total.Groups[2].Value));
            string first = Rows(query, "lvCoupling")[0];
            Ui.Click(query, "btNext");
            Ui.WaitFor(() => Ui.Text(query, "lbTotal").Contains("第2/"), "the second page");
            Assert.DoesNotContain(first, Rows(query, "lvCoupling"));
            // The fourth field of every row on page two must be a run of at least one.
            Assert.All(Rows(query, "lvCoupling"), r => Assert.True(int.Parse(r.Split('|')[3]) >= 1));
        }

        [Fact]
        public void PersonalPopupShowsScoreAndBalanceAndLogsOut()
        {
            // The popup opens from the user-name label and holds the personal-info control as its
            // first item.
            Form1 main = Login(Ui.NewUserName());
            Ui.ClickControl(main, "lbUserName");
            Ui.WaitFor(() => Ui.OpenDropDown<PopupTool.Popup>() != null, "the popup");
            GeRenXinXiUserControl info = Ui.Run(() => (GeRenXinXiUserControl)((ToolStripControlHost)Ui.OpenDropDown<PopupTool.Popup>().Items[0]).Control);
            Ui.WaitFor(() => Ui.Text(info, "lbScore") == "积分：0", "the score");
            Assert.Equal("余额：0", Ui.Text(info, "lbBalance"));
            Assert.Equal("客服QQ：10000", Ui.Text(info, "lbQQ"));
            // Logging out from the popup hides the main form and brings the login form back.
            Ui.Click(info, "btExitLogin");
            Ui.WaitFor(() => !main.Visible && Ui.Open<Denglu>() != null, "the login form back");
        }
    }
}
