using System;
using System.Windows.Forms;

namespace demo1
{
    /// <summary>
    /// 连挂查询：列出最大连挂达到所选期数的日期
    /// </summary>
    public partial class LianGuaChaXun : Form
    {
        private int coupling;
        private int page = 1;
        private int totalPage;

        /// <param name="index">连挂期数下拉框的SelectedIndex，选项"1"到"6"，未选择时为-1</param>
        public LianGuaChaXun(int index)
        {
            InitializeComponent();
            coupling = index + 1;
        }

        private void LianGuaChaXun_Load(object sender, EventArgs e)
        {
            if (coupling < 1)
            {
                lbTotal.Text = "请先选择需要查询的连挂期数！";
                btPrevious.Enabled = false;
                btNext.Enabled = false;
                return;
            }
            this.Text = "连挂查询 - " + Tools.ValueAndCity[UserConfig.ChooseCity] + " 连挂" + coupling + "期以上";
            LoadPage();
        }

        private void LoadPage()
        {
            lvCoupling.Items.Clear();
            try
            {
                DataAccess<MaxCoupling> dataAccess = new DataAccess<MaxCoupling>(FunctionAddress.maxCoupling);
                MaxCoupling data = dataAccess.DataAccess_Post("coupling=" + coupling + "&page=" + page);
                if (data.code != "200")
                {
                    lbTotal.Text = data.msg;
                    return;
                }
                foreach (MaxCouplingData item in data.data ?? new MaxCouplingData[0])
                {
                    lvCoupling.Items.Add(new ListViewItem(new[] { item.plandate.ToString("yyyy-MM-dd"), item.winning.ToString(), item.nowinning.ToString(), item.coupling.ToString() }));
                }
                totalPage = data.totalpage;
                lbTotal.Text = "共" + data.totalcount + "条，第" + page + "/" + totalPage + "页";
            }
            catch (KnownException ex)
            {
                lbTotal.Text = ex.Message;
            }
            btPrevious.Enabled = page > 1;
            btNext.Enabled = page < totalPage;
        }

        private void btPrevious_Click(object sender, EventArgs e)
        {
            page--;
            LoadPage();
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            page++;
            LoadPage();
        }
    }
}
