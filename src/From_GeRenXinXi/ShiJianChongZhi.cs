using demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace demo1.From_GeRenXinXi
{
    /// <summary>
    /// 时间充值窗口：充值码、积分、余额三个页面
    /// </summary>
    public partial class ShiJianChongZhi : Form
    {
        /// <summary>
        /// 窗口关闭时通知重新读取会员时间
        /// </summary>
        public event Action eventThisClose;

        public ShiJianChongZhi()
        {
            InitializeComponent();
            ShowPage(chonZhiMa1, btChonZhiMa);
        }

        private void ShowPage(UserControl page, Button button)
        {
            foreach (Control control in new Control[] { chonZhiMa1, jiFen1, yuE1 })
            {
                control.Visible = control == page;
            }
            foreach (Button bt in new[] { btChonZhiMa, btJiFen, btYuE })
            {
                bt.ForeColor = bt == button ? Color.FromArgb(218, 41, 87) : Color.Black;
            }
        }

        private void btChonZhiMa_Click(object sender, EventArgs e)
        {
            ShowPage(chonZhiMa1, btChonZhiMa);
        }

        private void btJiFen_Click(object sender, EventArgs e)
        {
            ShowPage(jiFen1, btJiFen);
        }

        private void btYuE_Click(object sender, EventArgs e)
        {
            ShowPage(yuE1, btYuE);
        }

        private void ShiJianChongZhi_FormClosed(object sender, FormClosedEventArgs e)
        {
            eventThisClose?.Invoke();
        }
    }
}
