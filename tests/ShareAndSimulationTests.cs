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
            Form1 expired = Login(Ui.NewUserName());
            Ui.Click(expired, "btShare");
            QQqunFa nothing = Ui.WaitOpen<QQqunFa>();
            Assert.Equal("暂无计划，无法分享！", Ui.Text(nothing, "tbMessage"));
            Assert.False(Ui.Run(() => Ui.Get<Button>(nothing, "btSend").Enabled));
            Dispose();

            DateTime at = FixClock();
            Form1 main = Login(Ui.NewUserName(), at.AddDays(30));
            UserConfig.QQUseNun = true;
            UserConfig.QQConcludingRemarks = "祝好运";
            Ui.WaitFor(() => Lines(main, "listBox").Count == Ui.Server.Plan(1, at.Date, at).Count, "today's plan");
            Ui.Click(main, "btShare");
            QQqunFa share = Ui.WaitOpen<QQqunFa>();
            string plan = string.Join("\r\n", Ui.Server.Plan(1, at.Date, at).Select(w => w.Line()));
            Assert.Equal("当前第072期，开奖号为：" + PlanServer.Draw(1, at.Date, 72) + "\r\n" + plan + "\r\n祝好运", Ui.Text(share, "tbMessage"));
            Ui.Click(share, "btSend");
            Ui.WaitFor(() => Clipboard.GetText() == Ui.Text(share, "tbMessage"), "the message on the clipboard");

            Ui.Run(() => Ui.Get<CheckBox>(share, "cbAuto").Checked = true);
            DateTime next = at.AddMinutes(10);
            Ui.Server.Clock = () => next;
            Ui.WaitFor(() => Ui.Text(share, "tbMessage").StartsWith("当前第073期"), "the next issue's message");
            Ui.WaitFor(() => Clipboard.GetText().StartsWith("当前第073期"), "the next issue copied");
        }

        /// <summary>Fills the simulation window and runs it; returns its output once it ends.</summary>
        static string Simulate(MoNiTouZhu window, DateTime start, string requiredRun, string followDays)
        {
            Ui.Run(() => Ui.Get<ComboBox>(window, "cbCity").SelectedIndex = 0);
            Ui.Run(() => Ui.Get<DateTimePicker>(window, "dtpDate").Value = start);
            Ui.Type(window, "tbTouZhuQianTiLianGua", requiredRun);
            Ui.Type(window, "tbLianGuaDay", followDays);
            Ui.Type(window, "tbNumber", "30");
            Ui.Click(window, "btStart");
            Ui.WaitFor(() => Ui.Get<Button>(window, "btStart").Enabled && Ui.Text(window, "tbOutput").Length > 0, "the simulation to end", 60);
            return Ui.Text(window, "tbOutput");
        }

        static double Money(string line) => double.Parse(Regex.Match(line, @"([+-]?[\d.]+)元$").Groups[1].Value);

        [Fact]
        public void SimulationListsBetsWhoseSumIsTheProfitAndWaitsForARequiredRun()
        {
            DateTime at = FixClock();
            Form1 main = Login(Ui.NewUserName(), at.AddDays(30));
            Ui.Click(main, "btMoNiTouZhu");
            MoNiTouZhu window = Ui.WaitOpen<MoNiTouZhu>();

            Ui.Type(window, "tbMoney", "abc");
            Ui.Click(window, "btStart");
            Ui.WaitMessage("输入有误");
            Ui.Type(window, "tbMoney", "1000");

            string[] output = Simulate(window, at.Date.AddDays(-2), "0", "1").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            List<string> bets = output.Where(l => l.Contains("->第")).ToList();
            Assert.Equal(30, bets.Count(l => l.Contains("买入")));
            Assert.Contains(bets, l => l.Contains("奖金"));
            double profit = double.Parse(output.Single(l => l.StartsWith("总盈利：")).Substring(4));
            Assert.Equal(bets.Sum(Money), profit, 6);
            Assert.Equal(1000 + profit, double.Parse(output.Single(l => l.StartsWith("总金额：")).Substring(4)), 6);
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
                Assert.True(int.Parse(m.Groups[2].Value) > firstMiss.Start + 2, bet);
            }
        }
    }
}
