using System;
using System.Linq;
using System.Windows.Forms;
using demo1.From_GeRenXinXi;
using demo1.From_GeRenXinXi_UserControl;
using demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls;
using Newtonsoft.Json.Linq;
using WindowsFormsControlLibrary控件库;
using Xunit;

namespace demo1.Tests
{
    public class AccountDialogTests : UiTest
    {
        /// <summary>The user's score as the server keeps it.</summary>
        static int Score() => (int)JObject.Parse(Ui.PostToServer("returnIntegral", "username=" + UserConfig.UserName + "&token=" + UserConfig.Token))["data"]["score"];

        /// <summary>
        /// Gives the user score without the sign-in dialog. The later checks for 10 points rest on
        /// one sign-in giving 10, as SignInOnceThenRefused shows.
        /// </summary>
        static void SignInOnServer() => Ui.PostToServer("signScore", "username=" + UserConfig.UserName + "&token=" + UserConfig.Token);

        [Fact]
        public void PasswordChangeChecksItsEntriesAndSendsTheUserBackToLogin()
        {
            // Steps are a short new password, then two that differ, then one that is accepted.
            // After that the old password must fail and the new one must log in.
            string user = Ui.NewUserName();
            Form1 main = Login(user);
            Ui.Click(main, "btChangePassWork");
            XiuGaiMiMaUserControl change = Ui.Get<XiuGaiMiMaUserControl>(Ui.WaitOpen<XiuGaiMiMa>(), "xiuGaiMiMaUserControl1");
            Assert.True(Ui.InsideWindow(change, "button1"), "确定 lies outside the window");
            Ui.Type(change, "wtbOldPassword", "secret1");
            Ui.Type(change, "wtbNewPassword", "short");
            Ui.Type(change, "wtbRepeatNewPassword", "short");
            Ui.Click(change, "button1");
            Ui.WaitMessage("新密码应大于等于6位");
            Ui.Type(change, "wtbNewPassword", "secret2");
            Ui.Type(change, "wtbRepeatNewPassword", "secret3");
            Ui.Click(change, "button1");
            Ui.WaitMessage("密码与确认密码不一致");
            // A password with the characters that join a form's fields is kept as typed.
            Ui.Type(change, "wtbNewPassword", "se&c+2=%");
            Ui.Type(change, "wtbRepeatNewPassword", "se&c+2=%");
            Ui.Click(change, "button1");
            Ui.WaitMessage("修改密码成功");
            // After a successful change the main window is only hidden, not closed. So the test
            // waits for it to be hidden, for the login form to be back and for the change dialog
            // to be gone.
            Ui.WaitFor(() => !main.Visible && Ui.Open<Denglu>() != null && Ui.Open<XiuGaiMiMa>() == null, "the login form back");

            Denglu login = Ui.Open<Denglu>();
            Ui.Type(login, "tbUserName", user);
            Ui.Type(login, "tbPassWord", "secret1");
            Ui.Click(login, "btLogin");
            Ui.WaitMessage("用户名或密码错误");
            Ui.Type(login, "tbPassWord", "se&c+2=%");
            Ui.Click(login, "btLogin");
            // The old main window still exists hidden, so the new login is shown by a second,
            // visible Form1.
            Ui.WaitFor(() => Application.OpenForms.OfType<Form1>().Any(f => f != main && f.Visible), "the main window with the new password");
        }

        [Fact]
        public void RechargeListsLinksAndRefusesCodePackageAndTypedDaysTakingNothing()
        {
            Form1 main = Login(Ui.NewUserName());
            // Gives the user 10 points, so that the final Score check can show that the refused
            // purchases took nothing.
            SignInOnServer();
            Ui.Click(main, "button1");
            ShiJianChongZhi recharge = Ui.WaitOpen<ShiJianChongZhi>();
            ChonZhiMa code = Ui.Get<ChonZhiMa>(recharge, "chonZhiMa1");
            // The links are filled in once their data has arrived, so the test waits for the first
            // one to become visible before checking its text and target.
            Ui.WaitFor(() => Ui.Get<LinkLabel>(code, "llb1").Visible, "the purchase links");
            Assert.True(Ui.InsideWindow(code, "btRecharge") && Ui.InsideWindow(code, "llb3"), "the code page lies outside the window");
            Assert.Equal("购买30天充值码", Ui.Text(code, "llb1"));
            Assert.StartsWith(Ui.Server.Root + "buy", Ui.Run(() => Ui.Get<LinkLabel>(code, "llb1").Links[0].LinkData.ToString()));
            // A made-up code must be refused with the invalid-code message.
            Ui.Type(code, "tbnRechargeCode", "ABCD1234");
            Ui.Click(code, "btRecharge");
            Ui.WaitMessage("充值码无效");

            Ui.Click(recharge, "btJiFen");
            JiFen score = Ui.Get<JiFen>(recharge, "jiFen1");
            More_Text_Button packages = Ui.Get<More_Text_Button>(score, "more_Text_BtIntegral");
            // ButtonGroup stays null or empty until the packages arrive. Three packages are
            // expected.
            Ui.WaitFor(() => packages.ButtonGroup?.Count == 3, "the score packages");
            Assert.True(Ui.InsideWindow(score, "btIntegralRecharge"), "the score page's confirm lies outside the window");
            // The second button's click handler sets CheckType to its index 1 and turns
            // UseThisButton on, which the next line checks.
            Ui.Run(() => packages.Controls.OfType<Button>().ElementAt(1).PerformClick());
            Assert.True(Ui.Run(() => packages.UseThisButton && packages.CheckType == 1));
            Ui.Click(score, "btIntegralRecharge");
            // The confirm message counts packages from 1, so index 1 shows as package 2. The
            // refusal then follows the confirmation.
            Ui.WaitMessage("确认充值套餐2");
            Ui.WaitMessage("暂不出售会员时间");

            Ui.Click(recharge, "btYuE");
            YuE balance = Ui.Get<YuE>(recharge, "yuE1");
            Ui.WaitFor(() => Ui.Get<More_Text_Button>(balance, "more_Text_BtBalance").ButtonGroup?.Count == 3, "the balance packages");
            Assert.True(Ui.InsideWindow(balance, "btBalanceRecharge"), "the balance page's confirm lies outside the window");
            // Turning the package choice off makes the page use the typed number of days instead.
            Ui.Run(() => Ui.Get<More_Text_Button>(balance, "more_Text_BtBalance").UseThisButton = false);
            Ui.Type(balance, "tbMoreBalance", "3a0");
            // The letter is expected to be dropped from the box, leaving "30" out of "3a0".
            Assert.Equal("30", Ui.Text(balance, "tbMoreBalance"));
            // The cost preview for 30 typed days asks 30 of balance.
            Ui.WaitFor(() => Ui.Text(balance, "lbTipBalance") == "兑换30天会员需要30元余额", "the typed days' cost");
            Ui.Click(balance, "btBalanceRecharge");
            Ui.WaitMessage("确认充值30天");
            Ui.WaitMessage("暂不出售会员时间");

            // Still the 10 points from the one sign-in, so neither refused purchase took any
            // score.
            Assert.Equal(10, Score());
            Ui.Run(() => recharge.Close());
            Ui.WaitFor(() => Ui.Open<ShiJianChongZhi>() == null, "the recharge window closed");
            // No membership was ever granted, so after the recharge window closes the main window
            // still shows it as expired.
            Assert.Equal("已到期！", Ui.Text(main, "lbRemainingTime"));
        }

        [Fact]
        public void RechargePagesWithoutPackagesStillTakeTypedDaysAndAskTheCostOnce()
        {
            Form1 main = Login(Ui.NewUserName());
            int previews = 0;
            // Both package lists answer with a failure, and both cost previews fail too. Each
            // preview request is counted.
            Ui.Server.Intercept = (path, body) =>
            {
                if (path == "selectScoreEx" || path == "selectAccountEx") return new { msg = "套餐数据缺失" };
                if (path == "scoreExplain" || path == "amountExplain")
                {
                    // The count is set by the interceptor and read from WaitFor's condition on the
                    // UI thread, so it is raised with Interlocked.
                    System.Threading.Interlocked.Increment(ref previews);
                    return new { msg = "说明缺失" };
                }
                return null;
            };
            Ui.Click(main, "button1");
            ShiJianChongZhi recharge = Ui.WaitOpen<ShiJianChongZhi>();
            Ui.Click(recharge, "btJiFen");
            // A failed package list shows the connection-failure box. The page must still take
            // typed days afterwards.
            Ui.WaitMessage("服务器链接失败");
            JiFen score = Ui.Get<JiFen>(recharge, "jiFen1");
            Ui.Run(() => Ui.Get<More_Text_Button>(score, "more_Text_BtIntegral").UseThisButton = false);
            Ui.Type(score, "tbMoreIntegral", "5");
            // The typed value triggers one cost request. The test waits for it before confirming.
            Ui.WaitFor(() => previews >= 1, "the cost asked");
            Ui.Click(score, "btIntegralRecharge");
            Ui.WaitMessage("确认充值5天");
            Ui.WaitMessage("暂不出售会员时间");

            Ui.Click(recharge, "btYuE");
            Ui.WaitMessage("服务器链接失败");
            YuE balance = Ui.Get<YuE>(recharge, "yuE1");
            Ui.Run(() => Ui.Get<More_Text_Button>(balance, "more_Text_BtBalance").UseThisButton = false);
            Ui.Type(balance, "tbMoreBalance", "7");
            // Two requests in all by now: one from each page.
            Ui.WaitFor(() => previews >= 2, "the cost asked");
            Ui.Click(balance, "btBalanceRecharge");
            Ui.WaitMessage("确认充值7天");
            Ui.WaitMessage("暂不出售会员时间");
            // Each typed value asked the cost once, however the answer failed.
            Assert.Equal(2, previews);
        }

        [Fact]
        public void SignInOnceThenRefused()
        {
            Form1 main = Login(Ui.NewUserName());
            Ui.Click(main, "btSign");
            QianDao sign = Ui.WaitOpen<QianDao>();
            Ui.WaitFor(() => Ui.Text(sign, "lbToday") == "今日未签到", "today not signed");
            Ui.Click(sign, "btSign");
            // The first sign-in gives 10 points, and the score becomes 10 because the user started
            // with none.
            Ui.WaitFor(() => Ui.Text(sign, "lbResult") == "签到成功，获得10积分，当前积分10", "the sign-in");
            Assert.Equal("今日已签到", Ui.Text(sign, "lbToday"));
            Assert.Equal("已连续签到1天", Ui.Text(sign, "lbDays"));
            // The month label ends with today's day of the month. On the 7th, for example, it ends
            // "已签到：7日".
            Assert.EndsWith("已签到：" + DateTime.Now.Day + "日", Ui.Text(sign, "lbMonth"));
            Ui.Click(sign, "btSign");
            // A second sign-in on the same day is refused and the score is left alone.
            Ui.WaitFor(() => Ui.Text(sign, "lbResult") == "今天已经签到过了", "the refusal");
        }

        [Fact]
        public void ScoreGivenMovesToTheOtherUser()
        {
            string other = Ui.NewUserName();
            // The receiving user is registered straight on the server, without using the program.
            Ui.PostToServer("reg", "username=" + other + "&password=secret1&repassword=secret1");
            Form1 main = Login(Ui.NewUserName());
            SignInOnServer();
            Ui.Click(main, "button3");
            JiFenZengSong give = Ui.WaitOpen<JiFenZengSong>();
            Ui.WaitFor(() => Ui.Text(give, "lbScore") == "我的积分：10", "the score");
            Ui.Type(give, "tbUserName", other);
            Ui.Click(give, "btGive");
            // Clicking with a user name but no amount is refused as empty.
            Ui.WaitMessage("不能为空");
            Ui.Type(give, "tbScore", "20");
            Ui.Click(give, "btGive");
            // 20 is more than the 10 points held, so the gift is refused.
            Ui.WaitFor(() => Ui.Text(give, "lbResult") == "积分不足", "the short score refused");
            Ui.Type(give, "tbScore", "4");
            Ui.Click(give, "btGive");
            // 10 − 4 = 6 are left, and the result names the receiver.
            Ui.WaitFor(() => Ui.Text(give, "lbResult") == "已赠送4积分给" + other && Ui.Text(give, "lbScore") == "我的积分：6", "the gift");
            // Logs in as the receiver on the server to get a token for reading that user's score.
            string otherToken = (string)JObject.Parse(Ui.PostToServer("login", "username=" + other + "&password=secret1"))["data"]["token"];
            Assert.Equal(4, (int)JObject.Parse(Ui.PostToServer("returnIntegral", "username=" + other + "&token=" + otherToken))["data"]["score"]);
        }

        [Fact]
        public void LuckyDrawTakesItsCostAndCreditsAMatchingPrize()
        {
            Form1 main = Login(Ui.NewUserName());
            SignInOnServer();
            // Picks the first seed whose first Next(100000) ends in 58. That makes the server's
            // draw predictable, which the check on lbLuckyNum expects.
            int seed = Enumerable.Range(0, 1000).First(s => new Random(s).Next(100000) % 100 == 58);
            Ui.Server.Random = new Random(seed);
            Ui.Click(main, "btLuckyDraw");
            ChouJiang lucky = Ui.WaitOpen<ChouJiang>();
            Ui.WaitFor(() => Ui.Text(lucky, "lbCost") == "每次抽奖消耗10积分", "the cost");
            // The prize table must list the row whose cells are 8 and 20积分.
            Assert.Contains("8|20积分", Rows(lucky, "lvPrize"));
            Ui.Click(lucky, "btLucky");
            Ui.WaitFor(() => Ui.Text(lucky, "lbResult") == "恭喜获得20积分", "the prize");
            Assert.EndsWith("58", Ui.Text(lucky, "lbLuckyNum"));
            // 10 from the sign-in, minus the cost of 10, plus the prize of 20, gives 20.
            Assert.Equal(20, Score());
            // A seed whose first draw does not end in 8, which the test expects to win nothing.
            Ui.Server.Random = new Random(Enumerable.Range(0, 1000).First(s => new Random(s).Next(100000) % 10 != 8));
            Ui.Click(lucky, "btLucky");
            Ui.WaitFor(() => Ui.Text(lucky, "lbResult") == "很遗憾，没有中奖", "no prize");
            // 20 minus another 10 for the cost leaves 10.
            Assert.Equal(10, Score());
        }

        [Fact]
        public void SettingsSavedComeBackAfterARestart()
        {
            Form1 main = Login(Ui.NewUserName());
            Ui.Click(main, "SetUp");
            SheZhi settings = Ui.WaitOpen<SheZhi>();
            Ui.Run(() => Ui.Get<NumericUpDown>(settings, "nudEvenHanging").Value = 3);
            Ui.Type(settings, "tbQQConcludingRemarks", "祝好运");
            Ui.Run(() => Ui.Get<CheckBox>(settings, "cbQQUseNun").Checked = true);
            Ui.Click(settings, "btSave");
            Ui.WaitFor(() => Ui.Open<SheZhi>() == null, "the settings saved");
            // Closes every window. Unlike the constructor, this does not delete config.ini, so the
            // saved file survives for the restart.
            Dispose();
            // Resets the in-memory values, so that only a reload from config.ini can bring back
            // the saved ones.
            UserConfig.EvenHanging = 2;
            UserConfig.QQConcludingRemarks = null;
            UserConfig.QQUseNun = false;
            // Starting the login form again must read the saved settings back into UserConfig.
            StartLogin();
            Assert.Equal(3, UserConfig.EvenHanging);
            Assert.Equal("祝好运", UserConfig.QQConcludingRemarks);
            Assert.True(UserConfig.QQUseNun);
            // The box that was never changed must come back with its default of false.
            Assert.False(UserConfig.QQUsePictre);
        }
    }
}
