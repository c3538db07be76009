/*
 * Login form. On load it reads the saved config into the fields and runs a version check and a
 * startup advert; both swallow every exception, so neither can block login. A successful login
 * stores the token, account code, expiry and server clock offset in UserConfig, saves the config,
 * opens Form1 and hides this form. The static denglu field exposes the instance so ChangeToken can
 * be called from elsewhere. A static lock makes token refreshes from several threads take turns.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace demo1
{
    /// <summary>
    /// 登录窗口
    /// </summary>
    public partial class Denglu : Form
    {
        /// <summary>
        /// 登录窗口实例，DataAccess刷新Token时使用
        /// </summary>
        public static Denglu denglu;

        public Denglu()
        {
            InitializeComponent();
            // Each new Denglu overwrites this, so the most recently constructed instance is the
            // one held.
            denglu = this;
        }

        private void Denglu_Load(object sender, EventArgs e)
        {
            Tools.DeleUpdateApplication();
            // Read must run before the lines below, because they take the user name and password
            // from UserConfig.
            SaveAndReadConfig.Read();
            tbUserName.Text = UserConfig.UserName;
            // Mono decrypts the empty value of a config without a password to NUL characters.
            string passWork = (UserConfig.PassWork ?? "").Trim('\0');
            // Only a non-empty saved password ticks the box; otherwise the password field stays
            // empty and the box keeps its designer default.
            if (passWork != "")
            {
                tbPassWord.Text = passWork;
                cbSavePassWork.Checked = true;
            }
            // Both calls run directly inside Load, so the form waits for them before it is shown.
            CheckVersion();
            LoadAdvertising();
        }

        /// <summary>
        /// 版本检测，服务器无响应时不影响登录
        /// </summary>
        private void CheckVersion()
        {
            // Any exception, including one from launching the updater, is swallowed and login
            // carries on.
            try
            {
                // When IsUpdate returns false there is nothing to do; when it returns true, msg
                // and url are used below.
                if (!new VersionUpdate(this).IsUpdate(out string msg, out string url))
                {
                    return;
                }
                MessageBox.Show(msg, "更新提示");
                VersionUpdate.ResourceFileRelease("UpdateApplication.exe", out string temp);
                // A null folder means the updater could not be released, so the download address
                // is shown for manual download instead.
                if (temp != null)
                {
                    Process.Start(temp + "UpdateApplication.exe", url);
                }
                else
                {
                    MessageBox.Show("请到以下地址下载新版本：\r\n" + url, "更新提示");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 启动广告，服务器无响应时不影响登录
        /// </summary>
        private void LoadAdvertising()
        {
            try
            {
                DataAccess<DataClass<StartAdvertising>> dataAccess = new DataAccess<DataClass<StartAdvertising>>(FunctionAddress.advertisement);
                DataClass<StartAdvertising> ad = JsonConvert.DeserializeObject<DataClass<StartAdvertising>>(dataAccess.DataAccess_Get());
                AdvertisementContrl.PictureDownload(ad.data.imgpath);
                // The bytes are read first and decoded from a MemoryStream, so the Image does not
                // keep advertisement.jpg open.
                pbAdvertising.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "advertisement.jpg")));
                // These are set only after the image loads; if any earlier step throws, they keep
                // their previous values.
                UserConfig.AdvertisingLinks = ad.data.url;
                UserConfig.QQForCustomerService = ad.data.qq;
                UserConfig.QQGroup = ad.data.qq2;
            }
            catch (Exception)
            {
            }
        }

        private void btLogin_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked; a value made of spaces passes.
            if (string.IsNullOrEmpty(tbUserName.Text) || string.IsNullOrEmpty(tbPassWord.Text))
            {
                MessageBox.Show("用户名和密码不能为空！");
                return;
            }
            try
            {
                DataAccess<DataClass<login>> dataAccess = new DataAccess<DataClass<login>>(FunctionAddress.login);
                // The body is form-encoded, and the password goes through Uri.EscapeDataString so
                // an & or = inside it cannot split the fields.
                DataClass<login> result = dataAccess.DataAccess_Post("username=" + tbUserName.Text + "&password=" + Uri.EscapeDataString(tbPassWord.Text));
                // The code is compared as a string; any value other than "200" shows the server
                // message and leaves UserConfig unchanged.
                if (result.code != "200")
                {
                    MessageBox.Show(result.msg);
                    return;
                }
                // Both times are parsed before any UserConfig write, so a parse failure leaves the
                // saved state untouched.
                DateTime overTime = DateTime.Parse(result.data.over_time);
                DateTime nowTime = DateTime.Parse(result.data.now_time);
                UserConfig.UserName = tbUserName.Text;
                UserConfig.SavePassWork = cbSavePassWork.Checked;
                // An empty string is stored when the box is unticked, so the next Load finds no
                // password and leaves the box unticked.
                UserConfig.PassWork = cbSavePassWork.Checked ? tbPassWord.Text : "";
                UserConfig.Token = result.data.token;
                UserConfig.oldToken = result.data.token;
                UserConfig.Code = result.data.code;
                UserConfig.RemainingTime = overTime;
                // Example: server time 10:00:05 and local time 10:00:00 give +5 s; adding this to
                // the local clock gives server time.
                UserConfig.ServerTimeAndLocalTimeDifference = nowTime - DateTime.Now;
                // Balance is judged against server time, not the local clock.
                UserConfig.HaveBalance = overTime > nowTime;
                SaveAndReadConfig.Save();
                // The form is hidden, not closed, and passed to Form1.
                new Form1(this).Show();
                this.Hide();
            }
            catch (KnownException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btRegister_Click(object sender, EventArgs e)
        {
            try
            {
                DataAccess<DataClass<string>> dataAccess = new DataAccess<DataClass<string>>(FunctionAddress.registration);
                // The same escaped password is sent as both password and repassword, and the
                // server message is shown whatever its code.
                DataClass<string> result = dataAccess.DataAccess_Post("username=" + tbUserName.Text + "&password=" + Uri.EscapeDataString(tbPassWord.Text) + "&repassword=" + Uri.EscapeDataString(tbPassWord.Text));
                MessageBox.Show(result.msg);
            }
            catch (KnownException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 刷新Token，失败时抛出KnownException
        /// </summary>
        /// <param name="token">用于刷新的Token</param>
        public void ChangeToken(string token)
        {
            // Download threads refresh at the same time; the server renews only the current token,
            // so they take turns, and one that finds the token already renewed uses the new one.
            lock (tokenLock)
            {
                // The caller passes the token it used; if Token has already changed, another
                // thread renewed it, so no request is sent.
                if (token != UserConfig.Token)
                {
                    return;
                }
                DataAccess<DataClass<login>> dataAccess = new DataAccess<DataClass<login>>(FunctionAddress.checktokens);
                // The request runs while the lock is held, so other refreshing threads wait for
                // its result.
                DataClass<login> result = dataAccess.DataAccess_Post("token=" + token);
                if (result.code != "200")
                {
                    // On failure Token keeps its old value.
                    throw new KnownException(result.msg);
                }
                UserConfig.Token = result.data.token;
                UserConfig.oldToken = result.data.token;
            }
        }

        /// <summary>
        /// Static, so it is shared by every Denglu instance.
        /// </summary>
        private static readonly object tokenLock = new object();
    }
}
