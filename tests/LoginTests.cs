using System;
using System.IO;
using Xunit;

namespace demo1.Tests
{
    public class LoginTests : UiTest
    {
        [Fact]
        public void NewUserRegistersLogsInAndSeesTheRemainingTime()
        {
            string user = Ui.NewUserName();
            Form1 main = Login(user, DateTime.Now.AddDays(3).AddHours(1));
            Assert.Equal(user, Ui.Text(main, "lbUserName"));
            Assert.StartsWith("3天", Ui.Text(main, "lbRemainingTime"));
            Assert.False(Ui.Run(() => Ui.Open<Denglu>() != null));
        }
    }
}
