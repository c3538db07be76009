/*
 * Drives the login form and the main window end to end through the Ui helpers and the stub plan
 * server. The tests cover registration and login, refusal messages, remembered credentials, the
 * update notice, token renewal and a session ended by a login elsewhere. Each test starts from the
 * login form, acts on controls by their names, and waits for message boxes or control text.
 * Several tests reshape the server first through its Version, Clock or Intercept, so those
 * settings must come before the action they are meant to affect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using demo1.From_GeRenXinXi;
using System.Windows.Forms;
using Xunit;

namespace demo1.Tests
{
    public class LoginTests : UiTest
    {
        [Fact]
        public void NewUserRegistersLogsInAndSeesTheRemainingTime()
        {
            string user = Ui.NewUserName();
            // The expiry is three days and one hour ahead, so the remaining time, with its largest
            // unit first, still starts with 3天 after the seconds that login takes.
            Form1 main = Login(user, DateTime.Now.AddDays(3).AddHours(1));
            Assert.Equal(user, Ui.Text(main, "lbUserName"));
            Assert.StartsWith("3天", Ui.Text(main, "lbRemainingTime"));
            // After a successful login no open login form is found.
            Assert.Null(Ui.Open<Denglu>());
        }

        [Fact]
        public void WrongPasswordShowsTheServersRefusal()
        {
            Denglu login = StartLogin();
            Ui.Type(login, "tbUserName", Ui.NewUserName());
            Ui.Type(login, "tbPassWord", "secret1");
            // The user is registered with secret1 first, so the login with secret2 below is for a
            // name the server knows.
            Ui.Click(login, "btRegister");
            Ui.WaitMessage("注册成功");
            Ui.Type(login, "tbPassWord", "secret2");
            Ui.Click(login, "btLogin");
            Ui.WaitMessage("用户名或密码错误");
            Assert.Null(Ui.Open<Form1>());
        }

        [Fact]
        public void EmptyFieldsAreRefusedBeforeAnyRequest()
        {
            Denglu login = StartLogin();
            Ui.Type(login, "tbUserName", "someone");
            // Only the name is filled in; the refusal message comes and no main form ever opens.
            Ui.Click(login, "btLogin");
            Ui.WaitMessage("不能为空");
            Assert.Null(Ui.Open<Form1>());
        }

        [Fact]
        public void RememberedNameAndPasswordComeBackAtTheNextStart()
        {
            string user = Ui.NewUserName();
            Login(user, remember: true);
            Dispose();
            // Ending the session and clearing the name and password held in UserConfig means the
            // values checked below have to come back from what the remember option kept.
            UserConfig.UserName = null;
            UserConfig.PassWork = "";
            Denglu login = StartLogin();
            Assert.Equal(user, Ui.Text(login, "tbUserName"));
            Assert.Equal("secret1", Ui.Text(login, "tbPassWord"));
            Assert.True(Ui.Run(() => Ui.Get<CheckBox>(login, "cbSavePassWork").Checked));
        }

        [Fact]
        public void NewerVersionOnTheServerIsToldToTheUser()
        {
            // The version is set before the login form starts, so its startup check sees a newer
            // version; the second message carries the server's buy link.
            Ui.Server.Version = "1.08";
            StartLogin();
            Ui.WaitMessage("发现新版本1.08");
            Ui.WaitMessage(Ui.Server.Root + "buy");
        }

        [Fact]
        public void ExpiredTokenIsRenewedAndTheRequestGoesThrough()
        {
            Form1 main = Login(Ui.NewUserName(), DateTime.Now.AddDays(30));
            // A plan line containing 历史王五星独胆 marks the main panel as loaded before the current
            // token is captured.
            Ui.WaitFor(() => Ui.Get<ListBox>(main, "listBox").Items.Cast<string>().Any(l => l.Contains("历史王五星独胆")), "the plan");
            string token = UserConfig.Token;
            DateTime later = DateTime.Now.AddHours(3);
            // Moving the server clock three hours on makes the next main panel load renew the
            // token; a token different from the captured one proves the renewal, and no message
            // mentioning Token may have been shown.
            Ui.Server.Clock = () => later;
            Ui.ClickControl(main, "btMainForm");
            Ui.WaitFor(() => UserConfig.Token != token, "a renewed token");
            Ui.WaitFor(() => Ui.Get<ListBox>(main, "listBox").Items.Cast<string>().Any(l => l.Contains("历史王五星独胆")), "the plan after renewal");
            Assert.DoesNotContain(Ui.Messages, m => m.Contains("Token"));

            // A request refused as logged in elsewhere, while the token still renews, is sent again once, as it was asked.
            var bodies = new List<string>();
            // Only the first homepage request is answered with code 2005; returning null lets
            // every later request through to the server. The list is added to under a lock since
            // the test reads it from its own thread while waiting.
            Ui.Server.Intercept = (path, body) =>
            {
                if (path != "homepage") return null;
                lock (bodies) bodies.Add(body);
                return bodies.Count == 1 ? new { code = "2005", msg = "账号在其他地方登录" } : null;
            };
            Ui.ClickControl(main, "btMainForm");
            Ui.WaitFor(() => bodies.Count == 2, "the request sent again");
            // The resent request must carry the same four form fields, compared by name only and
            // in sorted order, since their values, the token among them, may differ.
            Assert.Equal(new[] { "soft_id", "stu", "token", "username" }, bodies[1].Split('&').Select(f => f.Split('=')[0]).OrderBy(k => k));

            // A renewal that the server answers as expired fails, and says so.
            Ui.Server.Intercept = (path, body) => path == "getUserSign" || path == "checktokens" ? new { code = "2003", msg = "Token过期" } : null;
            // Both the sign data request and the token check answer 2003, so the sign-in window's
            // renewal fails and it reports this in its month label.
            Ui.Click(main, "btSign");
            QianDao sign = Ui.WaitOpen<QianDao>();
            Ui.WaitFor(() => Ui.Text(sign, "lbMonth") == "Token刷新错误！", "the failed renewal told");
        }

        [Fact]
        public void LoginElsewhereEndsThisSessionWithTheServersMessage()
        {
            string user = Ui.NewUserName();
            Form1 main = Login(user, DateTime.Now.AddDays(30));
            Ui.WaitFor(() => Ui.Get<ListBox>(main, "listBox").Items.Cast<string>().Any(l => l.Contains("历史王五星独胆")), "the plan");
            // Logging the same user in directly at the server replaces this session, so the app's
            // next request is refused as logged in elsewhere.
            Ui.PostToServer("login", "username=" + user + "&password=secret1&soft_id=2&phone=2");
            // The sign-in page asks on the UI thread (Mono's drawing fails when a download thread shows a box).
            Ui.Click(main, "btSign");
            Ui.WaitMessage("账号在其他地方登录");
            // The main form is hidden and the login form is back, ending the session.
            Ui.WaitFor(() => !main.Visible && Ui.Open<Denglu>() != null, "the login form back");
        }
    }
}
