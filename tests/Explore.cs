using System;
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace demo1.Tests
{
    public class Explore : UiTest
    {
        static void Shot(string name) { Process.Start("import", "-window root /tmp/" + name + ".png").WaitForExit(); }

        [Fact]
        public void Look()
        {
            Form1 main = Login(Ui.NewUserName(), DateTime.Now.AddDays(30));
            Thread.Sleep(4000);
            Shot("main");
            Ui.Click(main, "btLiShiJiLu");
            Thread.Sleep(4000);
            Shot("history");
            System.IO.File.WriteAllText("/tmp/msgs.txt", string.Join("\n", Ui.Messages) + Ui.Text(main, "lbNoWin"));
        }
    }
}
