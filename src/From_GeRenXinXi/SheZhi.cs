using System;
using System.Windows.Forms;

namespace demo1.From_GeRenXinXi
{
    /// <summary>
    /// 设置：连挂提醒和QQ分享
    /// </summary>
    public partial class SheZhi : Form
    {
        /// <param name="a">弹窗背后的遮罩</param>
        public SheZhi(Form a)
        {
            InitializeComponent();
            nudEvenHanging.Value = Math.Max(nudEvenHanging.Minimum, Math.Min(nudEvenHanging.Maximum, UserConfig.EvenHanging));
            tbQQConcludingRemarks.Text = UserConfig.QQConcludingRemarks;
            cbQQUseNun.Checked = UserConfig.QQUseNun;
            cbQQUsePictre.Checked = UserConfig.QQUsePictre;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            UserConfig.EvenHanging = (int)nudEvenHanging.Value;
            UserConfig.QQConcludingRemarks = tbQQConcludingRemarks.Text;
            UserConfig.QQUseNun = cbQQUseNun.Checked;
            UserConfig.QQUsePictre = cbQQUsePictre.Checked;
            SaveAndReadConfig.Save();
            this.Close();
        }
    }
}
