/*
 * Builds share text from the main form's current plan and shows it read-only, then copies it to
 * the clipboard as text or as a rendered image. The constructor subscribes to
 * form1.eventPushQQData; each push with a new issue rebuilds the text and, when cbAuto is ticked,
 * copies it right away. Closing the form removes the subscription.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace demo1
{
    /// <summary>
    /// QQ群发：把当期计划放到剪贴板，粘贴到QQ群
    /// </summary>
    public partial class QQqunFa : Form
    {
        private Form1 form1;
        /// <summary>
        /// Issue the text was last built for; "无" means no plan and disables sending.
        /// </summary>
        private string num;

        /// <param name="form1">主窗口</param>
        /// <param name="city">彩种代号</param>
        /// <param name="num">当前期号，尚无计划时为"无"</param>
        public QQqunFa(Form1 form1, int city, string num)
        {
            InitializeComponent();
            this.form1 = form1;
            this.num = num;
            this.Text = "QQ群发 - " + Tools.ValueAndCity[city];
            // Undone in QQqunFa_FormClosed so form1 stops calling into a closed form.
            form1.eventPushQQData += Form1_eventPushQQData;
            Compose();
        }

        /// <summary>
        /// 组织分享内容：期号和开奖号（可选）、计划、结束语
        /// </summary>
        private void Compose()
        {
            if (num == "无")
            {
                tbMessage.Text = "暂无计划，无法分享！";
                btSend.Enabled = false;
                return;
            }
            string message = "";
            if (UserConfig.QQUseNun)
            {
                message += form1.GetNumberAndNumberOfLottery() + "\r\n";
            }
            // Bare \n breaks become \r\n so lines split in the text box and in pasted text.
            message += form1.GetListBoxString().Replace("\n", "\r\n") + "\r\n" + UserConfig.QQConcludingRemarks;
            tbMessage.Text = message;
            btSend.Enabled = true;
        }

        private void Form1_eventPushQQData(object sender)
        {
            string issue = form1.TheCurrentIssueOfLottery();
            // Repeat pushes for the same issue are ignored, so auto copy runs once per new issue.
            if (issue == num)
            {
                return;
            }
            num = issue;
            Compose();
            if (cbAuto.Checked)
            {
                CopyMessage();
            }
        }

        /// <summary>
        /// 复制到剪贴板：文字，或设置了图片分享时为文字的图片
        /// </summary>
        private void CopyMessage()
        {
            if (UserConfig.QQUsePictre)
            {
                Size size = TextRenderer.MeasureText(tbMessage.Text, tbMessage.Font);
                // Adding 20 px gives a 10 px white margin on each side around text drawn at
                // (10,10).
                Bitmap bitmap = new Bitmap(size.Width + 20, size.Height + 20);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    TextRenderer.DrawText(g, tbMessage.Text, tbMessage.Font, new Point(10, 10), Color.Black);
                }
                Clipboard.SetImage(bitmap);
            }
            else
            {
                Clipboard.SetText(tbMessage.Text);
            }
            lbState.Text = "已复制到剪贴板，请粘贴到QQ群发送";
        }

        private void btSend_Click(object sender, EventArgs e)
        {
            CopyMessage();
        }

        private void QQqunFa_FormClosed(object sender, FormClosedEventArgs e)
        {
            form1.eventPushQQData -= Form1_eventPushQQData;
        }
    }
}
