/*
 * Points-gift dialog. Each time it is shown it clears the result and loads the user's current
 * score. The give button posts the recipient and amount, shows the server message, then reloads
 * the score so the label reflects the transfer.
 */
using System;
using System.Windows.Forms;

namespace demo1.From_GeRenXinXi
{
    /// <summary>
    /// 积分赠送
    /// </summary>
    public partial class JiFenZengSong : Form
    {
        public JiFenZengSong()
        {
            InitializeComponent();
        }

        private void JiFenZengSong_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                lbResult.Text = "";
                LoadScore();
            }
        }

        private void LoadScore()
        {
            try
            {
                DataAccess<DataClass<IntegralAndBalance>> dataAccess = new DataAccess<DataClass<IntegralAndBalance>>(FunctionAddress.returnIntegral);
                DataClass<IntegralAndBalance> data = dataAccess.DataAccess_Post("");
                // data.data.score is read only when the code is "200"; otherwise the server
                // message is shown.
                lbScore.Text = data.code == "200" ? "我的积分：" + data.data.score : data.msg;
            }
            catch (KnownException ex)
            {
                lbScore.Text = ex.Message;
            }
        }

        private void btGive_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked; the score is sent as typed, limited to 8 characters by
            // the designer's MaxLength.
            if (string.IsNullOrEmpty(tbUserName.Text) || string.IsNullOrEmpty(tbScore.Text))
            {
                MessageBox.Show("接收用户名和赠送积分不能为空！");
                return;
            }
            try
            {
                DataAccess<DataClass<string>> dataAccess = new DataAccess<DataClass<string>>(FunctionAddress.giveScore);
                DataClass<string> result = dataAccess.DataAccess_Post("tousername=" + tbUserName.Text + "&score=" + tbScore.Text);
                lbResult.Text = result.msg;
                // The score is reloaded after any response, whatever its code.
                LoadScore();
            }
            catch (KnownException ex)
            {
                lbResult.Text = ex.Message;
            }
        }
    }
}
