/*
 * Covers the share window, the investment simulation window and the earlier InvestmentSimulator
 * against the stub server. The share test builds the expected message from the server's plan and
 * draw for a pinned moment, then lets the server clock run on so that the next issue arrives.
 * Simulate fills and runs the simulation window. CheckWalk then checks the reported bets against
 * the days that a walk from each day with a missed window should cover, computed from
 * Ui.Server.Plan, for both the window and the earlier simulator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PlanServerStub;
using Xunit;

namespace demo1.Tests
{
    public class ShareAndSimulationTests : UiTest
    {
        [Fact]
        public void ShareComposesTheMessageCopiesItAndFollowsNewIssues()
        {
            // Login without expiry leaves no plan, so the share window has nothing to send and its
            // send button is off; the session is then ended for a fresh member login.
            Form1 expired = Login(Ui.NewUserName());
            Ui.Click(expired, "btShare");
            QQqunFa nothing = Ui.WaitOpen<QQqunFa>();
            Assert.Equal("暂无计划，无法分享！", Ui.Text(nothing, "tbMessage"));
            Assert.False(Ui.Run(() => Ui.Get<Button>(nothing, "btSend").Enabled));
            Dispose();

            // The server's clock runs on from half a minute before the draw of 073.
            DateTime at = DateTime.Today.AddHours(12).AddMinutes(9).AddSeconds(30), started = DateTime.Now;
            Ui.Server.Clock = () => at + (DateTime.Now - started);
            Form1 main = Login(Ui.NewUserName(), at.AddDays(30));
            // The options are set after login and before the share window opens, so its message
            // ends with the closing remark 祝好运.
            UserConfig.QQUseNun = true;
            UserConfig.QQConcludingRemarks = "祝好运";
            Ui.WaitFor(() => Lines(main, "listBox").Count == Ui.Server.Plan(1, at.Date, at).Count, "today's plan");
            Ui.Click(main, "btShare");
            QQqunFa share = Ui.WaitOpen<QQqunFa>();
            string plan = string.Join("\r\n", Ui.Server.Plan(1, at.Date, at).Select(w => w.Line()));
            // The message is the latest issue and its draw, then each plan line, then the remark,
            // joined with CRLF.
            Assert.Equal("当前第072期，开奖号为：" + PlanServer.Draw(1, at.Date, 72) + "\r\n" + plan + "\r\n祝好运", Ui.Text(share, "tbMessage"));
            Ui.Click(share, "btSend");
            Ui.WaitFor(() => Clipboard.GetText() == Ui.Text(share, "tbMessage"), "the message on the clipboard");

            // With auto on, the window rebuilds the message and copies it once issue 073 is drawn,
            // about half a minute later on the running clock.
            Ui.Run(() => Ui.Get<CheckBox>(share, "cbAuto").Checked = true);
            Ui.WaitFor(() => Ui.Text(share, "tbMessage").StartsWith("当前第073期"), "the next issue's message", 60);
            Ui.WaitFor(() => Clipboard.GetText().StartsWith("当前第073期"), "the next issue copied");
        }

        /// <summary>Fills the simulation window and runs it; returns its output once it ends.</summary>
        static string Simulate(MoNiTouZhu window, DateTime start, string requiredRun, string followDays, string number = "30")
        {
            Ui.Run(() => Ui.Get<ComboBox>(window, "cbCity").SelectedIndex = 0);
            Ui.Run(() => Ui.Get<DateTimePicker>(window, "dtpDate").Value = start);
            Ui.Type(window, "tbTouZhuQianTiLianGua", requiredRun);
            Ui.Type(window, "tbLianGuaDay", followDays);
            Ui.Type(window, "tbNumber", number);
            Ui.Click(window, "btStart");
            // The run has ended when the start button is enabled again and the output is not
            // empty.
            Ui.WaitFor(() => Ui.Get<Button>(window, "btStart").Enabled && Ui.Text(window, "tbOutput").Length > 0, "the simulation to end", 60);
            return Ui.Text(window, "tbOutput");
        }

        /// <summary>
        /// Takes the signed amount before 元 at the end of a bet line, e.g. a line ending in -10元
        /// gives -10.
        /// </summary>
        static double Money(string line) => double.Parse(Regex.Match(line, @"([+-]?[\d.]+)元$").Groups[1].Value);

        [Fact]
        public void SimulationListsBetsWhoseSumIsTheProfitAndWaitsForARequiredRun()
        {
            DateTime at = FixClock();
            Form1 main = Login(Ui.NewUserName(), at.AddDays(30));
            Ui.Click(main, "btMoNiTouZhu");
            MoNiTouZhu window = Ui.WaitOpen<MoNiTouZhu>();

            // A non-numeric amount is refused with a message; 1000 is then the starting money for
            // every run below.
            Ui.Type(window, "tbMoney", "abc");
            Ui.Click(window, "btStart");
            Ui.WaitMessage("输入有误");
            Ui.Type(window, "tbMoney", "1000");

            string[] output = Simulate(window, at.Date.AddDays(-2), "0", "1").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            List<string> bets = output.Where(l => l.Contains("->第")).ToList();
            // With no run required, 30 buys are made, the default count passed to Simulate.
            Assert.Equal(30, bets.Count(l => l.Contains("买入")));
            // Without a table of missed runs, the first day is bet from its first window.
            Assert.StartsWith(at.Date.AddDays(-2).ToString("yyyy-MM-dd") + "->第001期买入", bets[0]);
            Assert.Contains(bets, l => l.Contains("奖金"));
            double profit = double.Parse(output.Single(l => l.StartsWith("总盈利：")).Substring(4));
            // The profit line equals the sum of the amounts on every bet line, and the total is
            // the 1000 start plus that profit.
            Assert.Equal(bets.Sum(Money), profit, 6);
            Assert.Equal(1000 + profit, double.Parse(output.Single(l => l.StartsWith("总金额：")).Substring(4)), 6);
            // The chosen start date is kept in UserConfig.SimulationData.
            Assert.Equal(at.Date.AddDays(-2), UserConfig.SimulationData.Date);

            // With a run of one missed window required and no days followed, each day bets only
            // after its first missed window.
            output = Simulate(window, at.Date.AddDays(-10), "1", "0").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            bets = output.Where(l => l.Contains("买入")).ToList();
            Assert.NotEmpty(bets);
            foreach (string bet in bets)
            {
                Match m = Regex.Match(bet, @"^(\S+)->第(\d+)期");
                DateTime day = DateTime.Parse(m.Groups[1].Value);
                Window firstMiss = Ui.Server.Plan(1, day, at).First(w => w.Missed);
                // A bet's phase must come after the day's first missed window, which spans Start
                // to Start + 2.
                Assert.True(int.Parse(m.Groups[2].Value) > firstMiss.Start + 2, bet);
            }

            // No run that long: the simulation ends with its summary and no bet.
            output = Simulate(window, at.Date.AddDays(-10), "40", "0").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // No day holds a run of 40 missed windows, so the summary reports no profit.
            Assert.Contains("总盈利：0", output);

            // Each run's days are walked one after another, each once, up to today.
            DateTime start = at.Date.AddDays(-12);
            // A count of 100000 keeps the count from ending the run before today.
            output = Simulate(window, start, "1", "2", "100000").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Single(output, l => l.StartsWith("总盈利："));
            CheckWalk(output, start, at, 2, true);
        }

        /// <summary>
        /// Bets come in the order of their days and phases, each once, on the days walked from
        /// each day with a missed window; such a day inside an earlier walk starts no walk of its own.
        /// </summary>
        static void CheckWalk(IEnumerable<string> report, DateTime start, DateTime at, int followDays, bool firstDayWaits)
        {
            // Each key is the date text followed by the three-digit phase, so ordinal order is day
            // order, then phase order, and distinct keys mean each bet comes once.
            List<Match> bets = report.Select(l => Regex.Match(l, @"^(\S+)->第(\d+)期买入")).Where(m => m.Success).ToList();
            List<string> order = bets.Select(m => m.Groups[1].Value + m.Groups[2].Value).ToList();
            Assert.Equal(order.OrderBy(k => k, StringComparer.Ordinal), order);
            Assert.Equal(order.Distinct().Count(), order.Count);

            var walked = new List<DateTime>();
            var firstDays = new List<DateTime>();
            // The window simulator's table reaches back the days followed, the earlier one's does not.
            for (DateTime day = start.AddDays(firstDayWaits ? 1 - followDays : 1); day <= at.Date; day = day.AddDays(1))
            {
                // A day with a missed window starts a walk of itself and the days followed after
                // it, unless it lies inside the walk already recorded.
                if ((walked.Count == 0 || day > walked.Last()) && Ui.Server.Plan(1, day, at).Any(w => w.Missed))
                {
                    firstDays.Add(day);
                    // With followDays 2, a miss on day d marks d, d + 1 and d + 2 as walked.
                    walked.AddRange(Enumerable.Range(0, followDays + 1).Select(k => day.AddDays(k)));
                }
            }
            List<DateTime> betDays = bets.Select(m => DateTime.Parse(m.Groups[1].Value)).Distinct().ToList();
            Assert.All(betDays, d => Assert.Contains(d, walked));
            // Every bet lies on a walked day, and every walked day from start to today has a bet,
            // except a walk's first day when that day waits for its miss.
            Assert.All(walked.Where(d => d >= start && d <= at.Date && !(firstDayWaits && firstDays.Contains(d))), d => Assert.Contains(d, betDays));
        }

        [Fact]
        public void EarlierSimulatorWalksEachDayOnceCountsTwoCodeHitsAndStopsAtToday()
        {
            DateTime at = FixClock();
            Login(Ui.NewUserName(), at.AddDays(30));
            // Builds the earlier simulator's input for lottery 1 with four chase steps, odds 9.8,
            // 1000 money and a count of 100000.
            SimulationData Data(DateTime start, int requiredRun, int followDays, int condition) => new SimulationData
            {
                City = 1, Date = start, TouZhuQianTiLianGua = requiredRun, LianGuaDay = followDays, TouZhuTiaoJian = condition,
                ZhuiHaoQiShu = 4, BeiLv = 9.8, Money = 1000, Number = 100000
            };

            DateTime start = at.Date.AddDays(-12);
            // The earlier simulator's walk has no look-back before start and bets on each first
            // day, hence false; its report writes two-code hits as 中2.
            string report = new InvestmentSimulator().Simulator(Data(start, 1, 2, 0));
            CheckWalk(report.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries), start, at, 2, false);
            Assert.Contains(") 中2 ", report);

            // A required run of 40 gives only the line saying no such run exists after the start
            // date.
            Assert.Equal("开始日期" + start.ToString("yyyy-MM-dd") + "之后，无40连挂数据", new InvestmentSimulator().Simulator(Data(start, 40, 0, 0)));
            // With condition 99 no period is bet, and the summary reports zeros.
            Assert.Contains("总共投注0期，中0期，挂0期，中率为0%。", new InvestmentSimulator().Simulator(Data(at.Date.AddDays(-3), 0, 0, 99)));
        }
    }
}
