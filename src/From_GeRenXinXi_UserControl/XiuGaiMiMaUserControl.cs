/*
 * Collects the old password and a new one typed twice, checks them locally and posts the change to
 * the server. The panel's Paint handler draws a light gray frame around the three fields. On code
 * "200" the user is told to log in again and ChangePassWorkSuccess is raised. Any other reply, a
 * null result or an exception is shown in a message box.
 */
using System;
using WindowsFormsControlLibrary控件库;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;

namespace demo1.From_GeRenXinXi_UserControl
{
    public partial class XiuGaiMiMaUserControl : UserControl
    {
        public XiuGaiMiMaUserControl()
        {
            InitializeComponent();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Panel pan = (Panel)sender;
            using (Pen pen = new Pen(Color.FromArgb(220, 220, 220)))
            {
                // The frame sits at Width-2 and Height-2; for the 344 by 148 panel it runs from
                // (0,0) to (342,146). The color 220,220,220 matches the Gainsboro separator
                // labels.
                e.Graphics.DrawLine(pen, 0, 0, 0, pan.Height - 2);
                e.Graphics.DrawLine(pen, 0, 0, pan.Width - 2, 0);
                e.Graphics.DrawLine(pen, pan.Width - 2, pan.Height - 2, 0, pan.Height - 2);
                e.Graphics.DrawLine(pen, pan.Width - 2, pan.Height - 2, pan.Width - 2, 0);
            }
        }

        /// <summary>
        /// Raised only after the success message box is closed, never on failure.
        /// </summary>
        public event Action ChangePassWorkSuccess;
        private void button1_Click(object sender, EventArgs e)
        {

            // Checks run in order and stop at the first failure, so only one message appears per
            // click.
            if (wtbOldPassword.Text.Length < 6)
            {
                MessageBox.Show("密码应大于等于6位！");
                return;
            }
            if(wtbNewPassword.Text.Length<6)
            {
                MessageBox.Show("新密码应大于等于6位！");
                return;
            }
            if (wtbRepeatNewPassword.Text.Length < 6)
            {
                MessageBox.Show("重复密码应大于等于6位！");
                return;
            }
            // A mismatch stops here, before any request is made.
            if (wtbNewPassword.Text != wtbRepeatNewPassword.Text && wtbNewPassword.Text != null)
            {
                MessageBox.Show("密码与确认密码不一致！！！");
                return;
            }
            try
            {
                // Escaped, so a password holding &, +, % or = reaches the server as typed.
                string postData = 
                    "oldpassword="+Uri.EscapeDataString(wtbOldPassword.Text)+"&newpassword="+Uri.EscapeDataString(wtbNewPassword.Text)+"&repassword="+Uri.EscapeDataString(wtbRepeatNewPassword.Text);
                DataAccess<DataClass<string>> dataAccess = new DataAccess<DataClass<string>>(FunctionAddress.changePassword);
                DataClass<string> dataClass = dataAccess.DataAccess_Post( postData);
                
                // A null result gets a generic message, while a non-200 code shows the server's
                // own msg.
                if(dataClass!=null)
                {
                    if(dataClass.code=="200")
                    {
                        MessageBox.Show("修改密码成功，请重新登录！");
                        ChangePassWorkSuccess?.Invoke();
                        
                    }
                    else
                    {
                        MessageBox.Show(dataClass.msg);
                    }
                }
                else
                {
                    MessageBox.Show("密码修改失败，请检查填写内容！！！");
                }
               

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
