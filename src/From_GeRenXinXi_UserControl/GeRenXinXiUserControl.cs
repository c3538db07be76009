using demo1.From_GeRenXinXi;
using System;
using System.Windows.Forms;

namespace demo1.From_GeRenXinXi_UserControl
{
    /// <summary>
    /// 个人信息弹出框
    /// </summary>
    public partial class GeRenXinXiUserControl : UserControl
    {
        /// <summary>
        /// 退出登录
        /// </summary>
        public event Action eventExitLogin;
        /// <summary>
        /// 充值窗口关闭后重新读取会员时间
        /// </summary>
        public event Action eventMainFromLoadUseEnd;

        public GeRenXinXiUserControl()
        {
            InitializeComponent();
        }

        private void GeRenXinXiUserControl_Load(object sender, EventArgs e)
        {
            lbUserName.Text = UserConfig.UserName;
            lbRemainingTime.Text = "剩余时间：" + Tools.RemainingTimeShow(UserConfig.RemainingTime, DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference));
            lbQQ.Text = "客服QQ：" + UserConfig.QQForCustomerService;
            try
            {
                DataAccess<DataClass<IntegralAndBalance>> dataAccess = new DataAccess<DataClass<IntegralAndBalance>>(FunctionAddress.returnIntegral);
                DataClass<IntegralAndBalance> data = dataAccess.DataAccess_Post("");
                if (data.code == "200")
                {
                    lbScore.Text = "积分：" + data.data.score;
                    lbBalance.Text = "余额：" + data.data.account;
                }
                else
                {
                    lbScore.Text = data.msg;
                }
            }
            catch (KnownException ex)
            {
                lbScore.Text = ex.Message;
            }
        }

        /// <summary>
        /// 打开充值窗口，关闭时通知主窗口
        /// </summary>
        public void showChongZhi()
        {
            ShiJianChongZhi chongZhi = new ShiJianChongZhi();
            chongZhi.eventThisClose += () => eventMainFromLoadUseEnd?.Invoke();
            chongZhi.ShowDialog();
        }

        private void btChongZhi_Click(object sender, EventArgs e)
        {
            (Parent as ToolStripDropDown)?.Close();
            showChongZhi();
        }

        private void btExitLogin_Click(object sender, EventArgs e)
        {
            (Parent as ToolStripDropDown)?.Close();
            eventExitLogin?.Invoke();
        }
    }
}
