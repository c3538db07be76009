/*
 * Collects simulation settings, validates them, stores them in UserConfig.SimulationData and runs
 * InvestmentSimulator2 on a background thread. Each eventResultOutPut call reaches ShowOutput,
 * which marshals onto the UI thread through Invoke to append log lines and result text. After
 * Simulator returns, one last ShowOutput call with end set re-enables the start button and, if no
 * result text arrived during the run, writes a no-data line. haveResult ties these calls together
 * and is reset before each run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace demo1
{
    /// <summary>
    /// 模拟投注：用历史计划回放投注策略
    /// </summary>
    public partial class MoNiTouZhu : Form
    {
        private Thread threadSimulator;
        /// <summary>
        /// Set when result text is shown in the current run and read by the end call; written only
        /// on the UI thread, in the reset and inside Invoke.
        /// </summary>
        private bool haveResult;

        public MoNiTouZhu()
        {
            InitializeComponent();
            // Items follow Values order, so an item index maps back to the key at the same
            // position in Keys.
            cbCity.Items.AddRange(Tools.ValueAndCity.Values.ToArray());
            // Last saved settings, else defaults; fields left out of this initializer show
            // whatever SimulationData gives them by default.
            SimulationData data = UserConfig.SimulationData ?? new SimulationData
            {
                City = UserConfig.ChooseCity,
                Date = DateTime.Today.AddDays(-3),
                StarNumber = "001",
                LianGuaDay = 1,
                ZhuiHaoQiShu = 4,
                ZhuiHaoBeiShu = "1,3,9,27",
                Money = 1000,
                BeiLv = 9.8,
                Number = 100
            };
            // IndexOf returns -1 when the saved city is not a key, which leaves no selection;
            // btStart_Click then rejects the input.
            cbCity.SelectedIndex = Tools.ValueAndCity.Keys.ToList().IndexOf(data.City);
            dtpDate.Value = data.Date;
            tbStarNumber.Text = data.StarNumber;
            tbTouZhuQianTiLianGua.Text = data.TouZhuQianTiLianGua.ToString();
            tbLianGuaDay.Text = data.LianGuaDay.ToString();
            tbTouZhuTiaoJian.Text = data.TouZhuTiaoJian.ToString();
            tbZhuiHaoQiShu.Text = data.ZhuiHaoQiShu.ToString();
            tbZhuiHaoBeiShu.Text = data.ZhuiHaoBeiShu;
            tbMoney.Text = data.Money.ToString();
            tbBeiLv.Text = data.BeiLv.ToString();
            tbTouZhuCaoZuo.Text = data.TouZhuCaoZuo.ToString();
            tbNumber.Text = data.Number.ToString();
        }

        private void btStart_Click(object sender, EventArgs e)
        {
            SimulationData data = new SimulationData();
            int[] chaseMult = null;
            int starNumber;
            // Parsing stops at the first bad field, so data may be half filled when ok is false;
            // it is then discarded. TouZhuCaoZuo must be 0 to 2. starNumber is only checked as an
            // integer, and the raw text is kept so "001" keeps its zeros.
            bool ok = cbCity.SelectedIndex >= 0
                && int.TryParse(tbStarNumber.Text, out starNumber)
                && int.TryParse(tbTouZhuQianTiLianGua.Text, out data.TouZhuQianTiLianGua)
                && int.TryParse(tbLianGuaDay.Text, out data.LianGuaDay)
                && int.TryParse(tbTouZhuTiaoJian.Text, out data.TouZhuTiaoJian)
                && int.TryParse(tbZhuiHaoQiShu.Text, out data.ZhuiHaoQiShu)
                && double.TryParse(tbMoney.Text, out data.Money)
                && double.TryParse(tbBeiLv.Text, out data.BeiLv)
                && int.TryParse(tbTouZhuCaoZuo.Text, out data.TouZhuCaoZuo) && data.TouZhuCaoZuo >= 0 && data.TouZhuCaoZuo <= 2
                && int.TryParse(tbNumber.Text, out data.Number);
            if (ok)
            {
                // Splits on ASCII and full-width commas; "1,3，9" gives 1, 3 and 9.
                string[] mults = tbZhuiHaoBeiShu.Text.Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries);
                // Unparsable entries become -1 so the check below fails; "1,x" gives {1, -1}.
                chaseMult = mults.Select(m => int.TryParse(m.Trim(), out int v) ? v : -1).ToArray();
                // An empty list or any zero or negative multiplier fails validation.
                ok = chaseMult.Length > 0 && chaseMult.All(v => v > 0);
            }
            if (!ok)
            {
                MessageBox.Show("输入有误，请检查模拟设置！");
                return;
            }
            // Reverses the mapping used to fill the combo: same position in Keys as in Values.
            data.City = Tools.ValueAndCity.Keys.ElementAt(cbCity.SelectedIndex);
            data.Date = dtpDate.Value.Date;
            data.StarNumber = tbStarNumber.Text;
            data.ZhuiHaoBeiShu = tbZhuiHaoBeiShu.Text;
            // Saved before the run, so the next MoNiTouZhu opens with these values even if the
            // simulation yields nothing.
            UserConfig.SimulationData = data;

            tbOutput.Clear();
            // Stays disabled until the end call of ShowOutput, which blocks overlapping runs.
            btStart.Enabled = false;
            haveResult = false;
            InvestmentSimulator2 simulator = new InvestmentSimulator2(data, chaseMult);
            simulator.eventResultOutPut += Simulator_eventResultOutPut;
            threadSimulator = new Thread(() =>
            {
                simulator.Simulator();
                // Empty log list and null text, so only the end branch does work.
                ShowOutput(new List<LineLog>(), null, true);
            });
            // A background thread does not keep the process alive after the forms close.
            threadSimulator.IsBackground = true;
            threadSimulator.Start();
        }

        private void Simulator_eventResultOutPut(List<LineLog> logs, string str)
        {
            ShowOutput(logs, str, false);
        }

        /// <summary>
        /// 模拟线程的输出通过Invoke写入文本框
        /// </summary>
        private void ShowOutput(List<LineLog> logs, string str, bool end)
        {
            // Invoke needs a live window handle, so output is dropped once the form is closed; the
            // button is then not re-enabled.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            // Invoke blocks the simulator thread until the text is appended, which keeps output in
            // event order.
            this.Invoke(new Action(() =>
            {
                tbOutput.AppendText(string.Concat(logs.Select(log => log + "\r\n")));
                if (str != null)
                {
                    haveResult = true;
                    tbOutput.AppendText(str + "\r\n");
                }
                if (end)
                {
                    if (!haveResult)
                    {
                        tbOutput.AppendText("模拟结束，没有符合条件的数据。\r\n");
                    }
                    btStart.Enabled = true;
                }
            }));
        }
    }
}
