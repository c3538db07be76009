using System.Windows.Forms;

namespace demo1.From_GeRenXinXi
{
    /// <summary>
    /// 修改密码窗口
    /// </summary>
    public partial class XiuGaiMiMa : Form
    {
        private Form1 form1;
        private Denglu login;

        /// <param name="form1">主窗口</param>
        /// <param name="login">登录窗口</param>
        /// <param name="a">弹窗背后的遮罩</param>
        public XiuGaiMiMa(Form1 form1, Denglu login, Form a)
        {
            InitializeComponent();
            this.form1 = form1;
            this.login = login;
        }

        /// <summary>
        /// 修改成功后返回登录窗口
        /// </summary>
        private void xiuGaiMiMaUserControl1_ChangePassWorkSuccess()
        {
            this.Close();
            form1.Visible = false;
            login.Show();
        }
    }
}
