/*
 * Loads the recharge packages from the server on a background thread when the control loads, and
 * hands them to the package button group through Invoke on the UI thread. The user either picks a
 * package or types a number of days. Focusing the days box turns package mode off, and clicking a
 * package clears the box. Each edit of the box filters its text through InputValidation.IsNumber,
 * then starts a short timer that asks the server for the tip shown under the box. Confirming posts
 * the days, meal id and a mode flag, raises RechargeEnd and shows the server's message.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using WindowsFormsControlLibrary控件库;

namespace demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls
{
    public partial class YuE : UserControl
    {
        Thread ThreadLoadBalancePackage;
        /// <summary>
        /// Replaced on every edit of the days box, after the previous one is stopped, so only the
        /// newest edit normally reaches the server.
        /// </summary>
        private System.Timers.Timer tiBalance;
        private bool isVisibleBalance = false;//默认不可见
        
        public YuE()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        private void YuE_Load(object sender, EventArgs e)
        {
            LoadBalancePackage();
        }
        #region 余额充值
        /// <summary>
        /// 余额充值线程
        /// </summary>
        void LoadBalancePackage()
        {
            // The web query runs off the UI thread so that Load returns without waiting for the
            // server.
            ThreadLoadBalancePackage = new Thread(CreateBalancePackage);
            ThreadLoadBalancePackage.Start();
        }
        void CreateBalancePackage()//余额界面
        {
            try
            {
                DataAccess<DataClass<selectAccountEx[]>> DAselect = new DataAccess<DataClass<selectAccountEx[]>>(FunctionAddress.selectAccountEx);
                DataClass<selectAccountEx[]> data = DAselect.DataAccess_Post("");//查询充值套餐

                this.Invoke(new Action(()=> { WriteBalancePackage(data); }));

            }
            catch (KnownException re_ex)
            {
                MessageBox.Show(re_ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show("服务器链接失败！\r\n" + ex.Message);
            }
        }
        void WriteBalancePackage(DataClass<selectAccountEx[]> data)
        {
            List<TimeChoice> timeChoices = new List<TimeChoice>();
            // List order matters: the button group's CheckType is an index into this list, and the
            // click handler reads the package id back by that index.
            foreach (selectAccountEx item in data.data)
            {
                timeChoices.Add(new TimeChoice { time = item.bigtitle, integral = item.smalltitle, give = item.sendtitle, id = item.id.ToString() });
            }

            more_Text_BtBalance.ButtonGroup = timeChoices;
        }
        private void btBalanceRecharge_Click(object sender, EventArgs e)//点击余额充值按钮
        {
            // The meal id of the selected package is always sent, even in the typed-days branch,
            // and the days text is always sent too; it is empty after a package click. With no
            // package loaded or chosen, the id is empty.
            var packages = this.more_Text_BtBalance.ButtonGroup;
            int checkType = this.more_Text_BtBalance.CheckType;
            string post = "days=" + tbMoreBalance.Text + "&mealid=" + (packages != null && checkType >= 0 && checkType < packages.Count ? packages[checkType].id : "");

            if (this.more_Text_BtBalance.UseThisButton)
            {
                // CheckType is zero-based, so the prompt adds one: CheckType 0 asks about 套餐1.
                if (MessageBox.Show("确认充值套餐" + (this.more_Text_BtBalance.CheckType + 1) + " ? ", "充值确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                post += "&flag=1";
            }
            else
            {
                // MaxLength 8 keeps the text at most 99999999, which fits in int, so a digits-only
                // entry cannot overflow here.
                if (string.IsNullOrEmpty(tbMoreBalance.Text) || int.Parse(tbMoreBalance.Text) == 0)
                {
                    MessageBox.Show("天数不能为0或空！");
                    return;
                }
                // The flag is added before confirmation, but post is local, so cancelling discards
                // it.
                post += "&flag=2";
                if (MessageBox.Show("确认充值" + tbMoreBalance.Text + "天 ", "充值确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }
            
            string msg;
            // The success result is ignored: RechargeEnd fires and the message is shown whether or
            // not the server accepted the recharge.
            IntegralBalance(post, out msg);
            RechargeEnd?.Invoke();
            MessageBox.Show(msg);

        }
        /// <summary>
        /// Returns true only when the server code is "200". On any other code msg holds the
        /// server's msg. On an exception msg holds the exception's full ToString text.
        /// </summary>
        bool IntegralBalance(string postData, out string msg)//参数是套餐的ID值
        {
            try
            {
                DataAccess<DataClass<string>> DAendAmount = new DataAccess<DataClass<string>>(FunctionAddress.amountExDate);
                DataClass<string> usageResult = DAendAmount.DataAccess_Post(postData);
                msg = usageResult.msg;
                if (usageResult.code == "200")
                {
                    //充值成功
                    return true;
                }


            }
            catch (KnownException ex)
            {
                msg = ex.ToString();
            }
            catch (Exception ex)
            {
                msg = "服务器链接失败！\r\n" + ex.ToString();
            }
            return false;
        }

        private void more_Text_BtBalance_ButtonClick(object sender, EventArgs e)
        {
            // Clearing the box raises TextChanged, which starts a tip query for 0 days.
            tbMoreBalance.Text = "";
        }
        private void tbMoreBalance_TextChanged(object sender, EventArgs e)//改变其他积分按钮
        {
          string isNumber;
            InputValidation.IsNumber(tbMoreBalance.Text,out isNumber);
            tbMoreBalance.Text = isNumber;
            // An empty box is queried as 0 days: "" becomes "0", so the post is "days=0".
            if (string.IsNullOrEmpty(isNumber))
            {
                isNumber = "0";
            }

            // Elapsed runs on a pool thread, so the label is updated through Invoke and the days are
            // read here, on the UI thread. Each timer asks once: it stops itself first. The timer
            // of the previous edit is stopped first, as JiFen does.
            tiBalance?.Stop();
            tiBalance = new System.Timers.Timer(100);//新建计时器，第一个参数为毫秒值,1000就是1秒
            // The lambda captures this edit's isNumber, so each timer queries the value that was
            // typed when it was created.
            tiBalance.Elapsed += (timer, elapsed) => tiBalance_Enabled(timer, isNumber);//开始
            tiBalance.Start();
        }
        void tiBalance_Enabled(object sender, string days)
        {
            ((System.Timers.Timer)sender).Stop();
            try
            {
                DataAccess<DataClass<string>> DAendAmount = new DataAccess<DataClass<string>>(FunctionAddress.amountExplain);
                DataClass<string> usageResult = DAendAmount.DataAccess_Post("days=" + days);

                // If the server call throws anything other than KnownException, the error is
                // ignored and the label keeps its previous tip.
                this.Invoke(new Action(() => { lbTipBalance.Text = usageResult.data; }));
            }
            catch (KnownException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception)
            {

            }
        }
        public void tbMoreBalance_GotFocus(object sender, EventArgs e)
        {
            // With package mode off, the confirm button takes the typed-days branch and sends
            // flag=2.
            this.more_Text_BtBalance.UseThisButton = false;
        }
        /// <summary>
        /// Raised on the UI thread after each confirmed recharge attempt, before the result message
        /// box appears.
        /// </summary>
        public event Action RechargeEnd;
        #endregion
    }
}
