/*
 * Lucky-draw dialog. Each time it becomes visible it clears the display, fetches the prize table
 * and the cost per draw, and writes any error to lbCost. The draw button posts a request and shows
 * the returned number and message. Closing the form raises eventThisClose.
 */
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace demo1.From_GeRenXinXi
{
    /// <summary>
    /// 幸运抽奖
    /// </summary>
    public partial class ChouJiang : Form
    {
        /// <summary>
        /// 窗口关闭时通知主窗口
        /// </summary>
        public event Action eventThisClose;

        public ChouJiang()
        {
            InitializeComponent();
        }

        private void ChouJiang_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the form is hidden; returning here keeps hiding from
            // sending requests.
            if (!Visible)
            {
                return;
            }
            lbLuckyNum.Text = "-----";
            lbResult.Text = "";
            lvPrize.Items.Clear();
            try
            {
                DataAccess<DataClass<LuckNumCount[]>> prizeAccess = new DataAccess<DataClass<LuckNumCount[]>>(FunctionAddress.luckyExScore);
                DataClass<LuckNumCount[]> prizes = JsonConvert.DeserializeObject<DataClass<LuckNumCount[]>>(prizeAccess.DataAccess_Get());
                // A null prize list is treated as empty.
                foreach (LuckNumCount prize in prizes.data ?? new LuckNumCount[0])
                {
                    lvPrize.Items.Add(new ListViewItem(new[] { prize.lucky_num, prize.prize }));
                }
                DataAccess<DataClass<string>> costAccess = new DataAccess<DataClass<string>>(FunctionAddress.numScoreLucky);
                DataClass<string> cost = costAccess.DataAccess_Post("");
                // The cost figure is shown only for code "200"; otherwise the server message is
                // shown.
                lbCost.Text = cost.code == "200" ? "每次抽奖消耗" + cost.data + "积分" : cost.msg;
            }
            catch (KnownException ex)
            {
                lbCost.Text = ex.Message;
            }
            catch (Exception)
            {
                // A KnownException shows its own message; any other failure shows this generic
                // network message.
                lbCost.Text = "服务器访问失败，请检查网络链接！";
            }
        }

        private void btLucky_Click(object sender, EventArgs e)
        {
            try
            {
                DataAccess<DataClass<LuckNum>> dataAccess = new DataAccess<DataClass<LuckNum>>(FunctionAddress.luckyNum);
                DataClass<LuckNum> result = dataAccess.DataAccess_Post("");
                // When no data comes back, the placeholder shown on open is restored.
                lbLuckyNum.Text = result.data?.lucky_num ?? "-----";
                lbResult.Text = result.msg;
            }
            catch (KnownException ex)
            {
                lbResult.Text = ex.Message;
            }
        }

        private void ChouJiang_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised only on close, not when the form is merely hidden.
            eventThisClose?.Invoke();
        }
    }
}
