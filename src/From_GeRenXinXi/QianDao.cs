using System;
using System.Linq;
using System.Windows.Forms;

namespace demo1.From_GeRenXinXi
{
    /// <summary>
    /// 每日签到
    /// </summary>
    public partial class QianDao : Form
    {
        public QianDao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 每次显示时重新读取签到记录
        /// </summary>
        private void QianDao_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                lbResult.Text = "";
                LoadSign();
            }
        }

        private void LoadSign()
        {
            try
            {
                DataAccess<DataClass<getUserSign>> dataAccess = new DataAccess<DataClass<getUserSign>>(FunctionAddress.getUserSign);
                DataClass<getUserSign> sign = dataAccess.DataAccess_Post("");
                if (sign.code != "200")
                {
                    lbMonth.Text = sign.msg;
                    return;
                }
                lbMonth.Text = sign.data.date.ToString("yyyy年M月") + "已签到：" + (sign.data.qiandao?.Length > 0 ? string.Join("、", sign.data.qiandao.Select(d => d + "日")) : "无");
                lbDays.Text = "已连续签到" + sign.data.days + "天";
                lbToday.Text = sign.data.is_sign == "1" ? "今日已签到" : "今日未签到";
            }
            catch (KnownException ex)
            {
                lbMonth.Text = ex.Message;
            }
        }

        private void btSign_Click(object sender, EventArgs e)
        {
            try
            {
                DataAccess<DataClass<signScore>> dataAccess = new DataAccess<DataClass<signScore>>(FunctionAddress.signScore);
                DataClass<signScore> result = dataAccess.DataAccess_Post("");
                if (result.code == "200")
                {
                    lbResult.Text = "签到成功，获得" + result.data.sign_score + "积分，当前积分" + result.data.score;
                    LoadSign();
                }
                else
                {
                    lbResult.Text = result.msg;
                }
            }
            catch (KnownException ex)
            {
                lbResult.Text = ex.Message;
            }
        }
    }
}
