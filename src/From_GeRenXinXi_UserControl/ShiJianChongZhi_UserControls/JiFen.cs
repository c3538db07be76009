/*
 * Lets the user trade points for days, either by picking a package or by typing a day count.
 * Loading starts a worker thread that fetches the packages and, through Invoke, puts them in
 * more_Text_BtIntegral. Typing in tbMoreIntegral filters the text and, after a short pause, asks
 * the server for a preview shown in lbTipIntegral. Clicking a package clears the typed days, and
 * focusing the box switches package mode off. The confirm button builds the post data for the
 * active mode, asks for confirmation, sends it and shows the server's message.
 */
using System;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using WindowsFormsControlLibrary控件库;

namespace demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls
{
    public partial class JiFen : UserControl
    {
        public JiFen()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        #region 线程
        Thread ThreadLoadIntegralPackage;

        #region 时间控制器
        /// <summary>
        /// Timer for the latest edit; each TextChanged replaces it.
        /// </summary>
        System.Timers.Timer tiIntergral;
        bool isVisibleIntegral = false;
        #endregion





        #endregion
        #region 窗体方法

        #region 积分（天数）窗体方法

        private void btIntegralRecharge_Click(object sender, EventArgs e)
        {
            // The checked package's id is sent in both modes, and flag tells the server which one
            // applies. Before CreateIntegralPackage has filled ButtonGroup, the id is empty.
            var packages = this.more_Text_BtIntegral.ButtonGroup;
            int checkType = this.more_Text_BtIntegral.CheckType;
            // Example: 30 typed days and package 0 with id 5 give days=30&mealid=5.
            string postData = "days=" + this.tbMoreIntegral.Text + "&mealid=" + (packages != null && checkType >= 0 && checkType < packages.Count ? packages[checkType].id : "");
            if (this.more_Text_BtIntegral.UseThisButton)
            {
                postData += "&flag=1";
                // CheckType counts from 0, so the first package is shown as 套餐1.
                if (MessageBox.Show("确认充值套餐" + (this.more_Text_BtIntegral.CheckType + 1) + " ? ",
                    "充值确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }
            else
            {
                // The empty test runs first, so int.Parse never sees an empty string; with
                // MaxLength 8, an all-digit value is at most 99,999,999, which fits in int.
                if (string.IsNullOrEmpty(tbMoreIntegral.Text) || int.Parse(tbMoreIntegral.Text) == 0)
                {
                    MessageBox.Show("天数不能为0或空！");
                    return;
                }
                postData += "&flag=2";
                if (MessageBox.Show("确认充值" + tbMoreIntegral.Text + "天 ",
                    "充值确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }
            // The bool result is not used: RechargeEnd fires and the message shows whether or not
            // the server accepted the request.
            IntegralRecharge(postData, out string msg);
            RechargeEnd?.Invoke();
            MessageBox.Show(msg);

        }

        /// <summary>
        /// 向服务器发送充值请求
        /// </summary>
        private bool IntegralRecharge(string postData, out string msg)
        {
            try
            {
                DataAccess<DataClass<string>> dataAccess
                    = new DataAccess<DataClass<string>>(FunctionAddress.scoreExDate);
                DataClass<string> rechargeResult = dataAccess.DataAccess_Post(postData);
                msg = rechargeResult.msg;
                // Success is judged only by code "200"; every other code returns false with the
                // server's msg.
                if (rechargeResult.code == "200")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (KnownException ex)
            {
                msg = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                // Any other failure returns the full exception text, stack trace included, as the
                // message.
                msg = "服务器链接失败！\r\n" + ex.ToString();
                return false;
            }
        }

        private event Action RechargeEnd;

        private void more_Text_BtIntegral_ButtonClick(object sender, EventArgs e)
        {
            // Picking a package clears the typed days; if the box held text, that change runs
            // tbMoreIntegral_TextChanged, which then previews with "0".
            tbMoreIntegral.Text = "";
        }

        private void tbMoreIntegral_TextChanged(object sender, EventArgs e)
        {
            // The filtered text from InputValidation.IsNumber is written back into the box.
            InputValidation.IsNumber(tbMoreIntegral.Text, out string tbMoreText);
            tbMoreIntegral.Text = tbMoreText;
            if (string.IsNullOrEmpty(tbMoreText))
            {
                // Only the preview request uses "0"; the box itself stays empty.
                tbMoreText = "0";
            }
            // Debounce: each edit replaces the pending timer, so the preview request goes out only
            // after 100 ms without typing. The days are read here, on the UI thread.
            tiIntergral?.Stop();
            tiIntergral = new System.Timers.Timer(100);
            // The lambda captures this edit's tbMoreText, so the request sends the days as they
            // stood when this timer was created.
            tiIntergral.Elapsed += (timer, elapsed) => tiIntergral_Enabled(timer, tbMoreText);
            tiIntergral.Start();
        }

        private void tiIntergral_Enabled(object sender, string days)
        {
            // Each timer asks once: it stops itself first, so a failed call is not repeated.
            ((System.Timers.Timer)sender).Stop();
            try
            {
                DataAccess<DataClass<string>> dataAccess
                   = new DataAccess<DataClass<string>>(FunctionAddress.scoreExplain);
                DataClass<string> rechargeResult
                    = dataAccess.DataAccess_Post("days=" + days);
                // System.Timers.Timer raises Elapsed on a thread-pool thread, so the label is set
                // through Invoke.
                this.Invoke(new Action(() =>
                {
                    lbTipIntegral.Text = rechargeResult.data;
                }));
            }
            catch (KnownException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception)
            {
            }
        }


        private void JiFen_Load(object sender, EventArgs e)
        {
            LoadIntegralPackage();
        }

        private void LoadIntegralPackage()
        {

            ThreadLoadIntegralPackage =
                new Thread(new ThreadStart(CreateIntegralPackage));
            // The package request runs off the UI thread, and CreateIntegralPackage returns to it
            // through Invoke.
            ThreadLoadIntegralPackage.Start();
        }

        private void CreateIntegralPackage()
        {
            try
            {
                DataAccess<DataClass<selectScoreEx[]>> dataAccess
                    = new DataAccess<DataClass<selectScoreEx[]>>(FunctionAddress.selectScoreEx);
                DataClass<selectScoreEx[]> data
               = dataAccess.DataAccess_Post("");
                this.Invoke(new Action(() =>
                {
                    WriteIntegralPackage(data);
                }));

            }
            catch (KnownException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("服务器链接失败！\r\n" + ex.Message);
            }
        }

        private void WriteIntegralPackage(DataClass<selectScoreEx[]> data)
        {
            // Each selectScoreEx becomes one TimeChoice, with bigtitle as time, smalltitle as
            // integral and id as text; btIntegralRecharge_Click later sends that id as mealid.
            var timeChoices = new System.Collections.Generic.List<TimeChoice>(); ;
            foreach (selectScoreEx sse in data.data)
            {
                timeChoices.Add(new TimeChoice() { time = sse.bigtitle, integral = sse.smalltitle, id = sse.id.ToString() });
            }
            more_Text_BtIntegral.ButtonGroup = timeChoices;
        }

        /// <summary>
        /// 兑换时焦点获取事件
        /// </summary>
        public void tbMoreIntegral_GotFocus(Object sender, EventArgs e)
        {
            // Focusing the days box leaves package mode, so the next confirm takes the flag=2 path
            // that checks the typed days.
            more_Text_BtIntegral.UseThisButton = false;
        }
        #endregion

        #endregion
    }


}
