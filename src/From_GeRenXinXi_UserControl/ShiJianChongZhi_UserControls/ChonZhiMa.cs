/*
 * Lets the user redeem a recharge code and shows up to six purchase links fetched from the server.
 * Loading the control starts a worker thread that posts to the buyRechangeCode address. That
 * thread hands the result back to the UI thread, where each entry fills one hidden link label and
 * makes it visible. Clicking a label opens its URL in the default browser, and the confirm button
 * posts the typed code and shows the server's reply.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace demo1.From_GeRenXinXi_UserControl.ShiJianChongZhi_UserControls
{
    public partial class ChonZhiMa : UserControl
    {
        public ChonZhiMa()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Worker that fetches the purchase links, so the request does not block the Load handler.
        /// </summary>
        private Thread ThreadLoadPurchaseLinks;
        private void ChonZhiMa_Load(object sender, EventArgs e)
        {
            LoadPurchaseLinks();
        }

        #region 窗体方法


        private void LoadPurchaseLinks()
        {

            ThreadLoadPurchaseLinks =
                new Thread(new ThreadStart(CreatePurchaseLinks));
            ThreadLoadPurchaseLinks.Start();
        }

        private void CreatePurchaseLinks()
        {


            try
            {
                DataAccess<DataClass<RechargeLinkList[]>> dataAccess = new DataAccess<DataClass<RechargeLinkList[]>>(FunctionAddress.buyRechangeCode);
                DataClass<RechargeLinkList[]> data = dataAccess.DataAccess_Post("");

                // Controls may only be changed on the thread that created them, so the result is
                // marshalled back through Invoke before the labels are touched.
                this.Invoke(new Action(() =>
                {
                    WriteLinkList(data);
                }));
            }
            catch (KnownException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception)
            {
                MessageBox.Show("服务器数据异常！或网络链接异常！");
            }

        }
        private void WriteLinkList(DataClass<RechargeLinkList[]> data)
        {
            LinkLabel[] llb = new LinkLabel[] { llb1, llb2, llb3, llb4, llb5, llb6 };
            // A null list makes the comparison null, which counts as false, so the labels stay
            // hidden as the designer set them.
            if (data.data?.Count() > 0)
            {
                // Entry i goes to llb[i], filling the first row of three and then the second; with
                // four entries llb1 to llb4 show, while llb5 and llb6 stay hidden.
                for (int i = 0; data.data.Count() > i; i++)
                {
                    llb[i].Text = data.data[i].title;
                    llb[i].Links.Clear();
                    // The link area covers characters 0 to 14 of the title, and the URL is kept as
                    // LinkData for llb_Click to read.
                    llb[i].Links.Add(0, 15, data.data[i].url);
                    llb[i].Visible = true;
                }
            }
        }
        private void llb_Click(object sender, EventArgs e)
        {
            LinkLabel llb = (LinkLabel)sender;
            string link = llb.Links[0].LinkData?.ToString();
            // Only absolute http or https URIs reach Process.Start; anything else, including a
            // missing URL, is ignored.
            if (Uri.TryCreate(link, UriKind.Absolute, out Uri uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(uri.AbsoluteUri);
            }
        }

        private void btRecharge_Click(object sender, EventArgs e)
        {
            Rechangecode rechargeRusult = null;
            try
            {
                DataAccess<Rechangecode> dataAccess = new DataAccess<Rechangecode>(FunctionAddress.rechargeCode);
                rechargeRusult
                    = dataAccess.DataAccess_Post("&rechangecode=" + tbnRechargeCode.Text);
                MessageBox.Show(rechargeRusult.msg);
            }
            catch (KnownException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception)
            {
                // rechargeRusult is still null if the post itself threw, so ?. leaves only the
                // fixed text.
                MessageBox.Show("服务器数据错误！\n" + rechargeRusult?.msg);
            }
        } 
        #endregion
    }
}
