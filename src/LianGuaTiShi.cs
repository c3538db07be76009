/*
 * Shows a topmost notice for lottery kind lid with its stage count from
 * UserConfig.EvenHangingRecord; the close button dismisses it.
 */
using System;
using System.Windows.Forms;

namespace demo1
{
    /// <summary>
    /// 连挂提示
    /// </summary>
    public partial class LianGuaTiShi : Form
    {
        /// <param name="lid">彩种代号，见Tools.ValueAndCity</param>
        public LianGuaTiShi(int lid)
        {
            InitializeComponent();
            // Set after InitializeComponent, because lbTip only exists once that has run.
            lbTip.Text = Tools.ValueAndCity[lid] + " 当前已连挂 " + UserConfig.EvenHangingRecord[lid].stage + " 期！";
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
