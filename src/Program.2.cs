/*
 * Shared helpers, JSON data shapes and process-wide settings for the WinForms client. Tools
 * formats remaining and countdown times as text, hashes strings to MD5 hex, reuses or recreates a
 * window, slides a label on a worker thread, and deletes a leftover update executable from the
 * temp and startup folders. The plain classes are payload shapes with public fields, and
 * DataClass<VersionNew> is the one shown being filled by Json.NET. UserConfig keeps static values
 * that any form can read or replace; setting ChooseCity also sets HistoryChooseCity. VersionUpdate
 * compares the server's version number with UserConfig.Version and writes a named resource into
 * the temp folder.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using demo1;

namespace demo1
{
    /// <summary>
    /// Static helpers. The only state here is ValueAndCity, a mutable dictionary shared by every
    /// caller; its keys 1 to 5 are the same keys that seed UserConfig's EvenHangingRecord, and
    /// ChooseCity starts at 1.
    /// </summary>
    static class Tools
    {
        /// <summary>
        /// 剩余时间显示
        /// </summary>
        /// <param name="endTime"></param>
        /// <param name="nowTime"></param>
        public static string RemainingTimeShow(DateTime endTime, DateTime nowTime)
        {
            // The span is taken before the comparison, so when endTime is not later it is zero or
            // negative and is never formatted.
            TimeSpan span = endTime - nowTime;
            if (endTime > nowTime)
            {
                // Years and months use fixed 365-day and 30-day lengths, so month stays in 0..12
                // and day in 0..29; for 400 days: year 1, month 35/30 = 1, day 35%30 = 5, giving
                // the year branch.
                int year = span.Days / 365;//年
                int month = span.Days % 365 / 30;//月
                int day = span.Days % 365 % 30;
                if (year > 0)
                {
                    return $"{year}年{month}月{day}天";
                }
                else if (month > 0)
                {
                    return $"{month}月{day}天{span.Hours}小时";
                }
                else if (day > 0)
                {
                    return $"{day}天{span.Hours}小时{span.Minutes}分钟";
                }
                else if (span.Hours > 0)
                {
                    return $"{span.Hours}小时{span.Minutes}分钟";
                }
                else if (span.Minutes > 0 || span.Seconds > 0)
                {
                    // Reached only with under an hour left; for 0 minutes and 7 seconds both parts
                    // are still printed, as 0 and 7.
                    return $"{span.Minutes}分钟{span.Seconds}秒";
                }
                else
                {
                    // A positive span under one second falls here and gives the same expiry text
                    // as a past end time.
                    return "已到期！";
                }
            }
            else
            {
                return "已到期！";
            }
        }
        /// <summary>
        /// 距离下次开奖还有多少时间
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string LotteryTime(TimeSpan time)
        {
            string timeSpan;
            // Only the Hours, Minutes and Seconds components are read; 1h 5m 3s gives "01:05:03",
            // and 45s gives "00:45" through the seconds branch.
            if (time.Hours > 0)
            {
                timeSpan = $"{time.Hours.ToString().PadLeft(2, '0')}:{time.Minutes.ToString().PadLeft(2, '0')}:{time.Seconds.ToString().PadLeft(2, '0')}";
            }
            else if (time.Minutes > 0)
            {
                timeSpan = $"{time.Minutes.ToString().PadLeft(2, '0')}:{time.Seconds.ToString().PadLeft(2, '0')}";
            }
            else if (time.Seconds > 0)
            {
                timeSpan = $"{time.Minutes.ToString().PadLeft(2, '0')}:{time.Seconds.ToString().PadLeft(2, '0')}";
            }
            else
            {
                // A zero span ends here, and so does a negative one, because all of its components
                // are negative.
                timeSpan = "--:--";
            }

            return timeSpan;
        }
        /// <summary>
        /// 删除多余的更新文件
        /// </summary>
        public static void DeleUpdateApplication()
        {
            // GetTempPath ends with a directory separator, so the file name is appended directly;
            // StartupPath has none, which is why a backslash is added for the second location.
            if (System.IO.File.Exists(Path.GetTempPath() + "UpdateApplication.exe"))
            {
                // File.Delete throws if the file is in use, and then the startup-folder copy is
                // not checked.
                System.IO.File.Delete(Path.GetTempPath() + "UpdateApplication.exe");
            }
            if (System.IO.File.Exists(Application.StartupPath + "\\" + "UpdateApplication.exe"))
            {
                System.IO.File.Delete(Application.StartupPath + "\\" + "UpdateApplication.exe");
            }
        }
        /// <summary>
        /// MD5加密字符串
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string AddMD5(string text)
        {
            // The text is encoded as ASCII before hashing; the 16-byte digest becomes 32 lowercase
            // hex characters, each byte padded to two digits, so 0x0A is written as "0a".
            var MD5Byte = MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(text));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < MD5Byte.Length; i++)
            {
                sb.AppendFormat("{0:x2}", MD5Byte[i]);
            }
            return sb.ToString();
        }
        /// <summary>
        /// 重新定义弹出窗口
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="form1"></param>
        /// <returns></returns>
        public static T newWindow<T>(T form1) where T : new()
        {
            // The cast goes through object because a generic T cannot be cast to Form directly; a
            // null form1 stays null here, while a non-null T that is not a Form throws
            // InvalidCastException.
            Form form = (Form)(object)form1;
            if (form == null || form.IsDisposed)
            {
                // A disposed form cannot be shown again, so a fresh instance is built in its
                // place; the caller must keep the returned reference.
                return new T();
            }

            // Turning TopMost on and straight off raises the existing window above the others
            // without leaving it pinned on top.
            form.TopMost = true; //置顶窗口
            form.TopMost = false;//取消置顶
            // Restores a minimized window; the method does not call Show, so showing the form
            // stays with the caller.
            form.WindowState = FormWindowState.Normal;
            return (T)form1;
        }
        /// <summary>
        /// 左右移动
        /// </summary>
        /// <param name="btx"></param>
        /// <param name="from"></param>
        /// <param name="lbCheckCity"></param>
        /// <param name="isHorizontal"></param>
        public static void MoveCheckLableHorizontal(int btx, Form from, Label lbCheckCity, bool isHorizontal)
        {
            // Runs on a background thread so the UI stays responsive; every Location change goes
            // through from.Invoke because controls may only be touched on their owning thread.
            // Moves of the same label take turns, so each one reaches its target.
            Thread thread = new Thread(new ThreadStart(() =>
            {
                // The label itself is the lock, so a second move of the same label waits until the
                // first one arrives; the finally block releases it even when Invoke throws.
                System.Threading.Monitor.Enter(lbCheckCity);
                try
                {
                    // With a step of 2 and a stop when the distance is 1 or less, the label can
                    // end one pixel short: going from 10 to 15 it passes 12 and 14, then stops at
                    // 14.
                    int t = 2;
                    // btx is compared against X or against Y, depending on isHorizontal, so it
                    // must be a coordinate on the chosen axis.
                    while (Math.Abs(btx - (isHorizontal ? lbCheckCity.Location.X : lbCheckCity.Location.Y)) > 1)
                    {
                        if (isHorizontal)
                        {
                            if (btx > lbCheckCity.Location.X)
                            {
                                from.Invoke(new Action(() => { lbCheckCity.Location = new Point(lbCheckCity.Location.X + t, lbCheckCity.Location.Y); }));
                            }
                            else
                            {
                                from.Invoke(new Action(() => { lbCheckCity.Location = new Point(lbCheckCity.Location.X - t, lbCheckCity.Location.Y); }));
                            }
                        }
                        else
                        {
                            if (btx > lbCheckCity.Location.Y)
                            {
                                from.Invoke(new Action(() => { lbCheckCity.Location = new Point(lbCheckCity.Location.X, lbCheckCity.Location.Y + t); }));
                            }
                            else
                            {
                                from.Invoke(new Action(() => { lbCheckCity.Location = new Point(lbCheckCity.Location.X, lbCheckCity.Location.Y - t); }));
                            }
                        }
                        // Sets the pace of the slide; the actual pause is at least one millisecond
                        // and depends on the system timer.
                        Thread.Sleep(1);
                    }
                }
                finally
                {
                    Monitor.Exit(lbCheckCity);
                }
            }));
            thread.Start();
        }
        /// <summary>
        /// 城市
        /// </summary>
        public static Dictionary<int, string> ValueAndCity = new Dictionary<int, string>
        {
            { 1,"重庆"},
            { 2,"天津"},
            { 3,"云南"},
            { 4,"新疆"},
            { 5,"黑龙江"}
        };
    }
    /// <summary>
    /// 模拟数据
    /// </summary>
    public class SimulationData
    {
        /// <summary>
        /// 城市
        /// </summary>
        public int City;
        /// <summary>
        /// 模拟时间
        /// </summary>
        public DateTime Date;
        /// <summary>
        /// 连挂出牌前多少次投注
        /// </summary>
        public int TouZhuQianTiLianGua;
        /// <summary>
        /// 连挂天数 设置
        /// </summary>
        public int LianGuaDay;
        /// <summary>
        /// 投注条件
        /// </summary>
        public int TouZhuTiaoJian;
        /// <summary>
        /// 追号期数
        /// </summary>
        public int ZhuiHaoQiShu;
        /// <summary>
        /// 金额
        /// </summary>
        public double Money;
        /// <summary>
        /// 倍率
        /// </summary>
        public double BeiLv;
        public string StarNumber;
        /// <summary>
        /// 投注操作
        /// </summary>
        public int TouZhuCaoZuo;
        public int Number;
        /// <summary>
        /// 倍数
        /// </summary>
        public string ZhuiHaoBeiShu;
    }
    /// <summary>
    /// Payload with code and msg strings and an array of HistoricalLottery entries, the same
    /// envelope as DataClass&lt;T&gt; with the data type fixed.
    /// </summary>
    class DataHistoricalLottery
    {
        public string code;
        public string msg;
        public HistoricalLottery[] data;
    }
    class HistoricalLottery
    {
        public string num;
        public string number;
    }
    class DataHistoryPlan
    {
        public string code;
        public string msg;
        public HistoryPlan data;
    }
    class HistoryPlan
    {
        public string plan;
    }
    class DataChart
    {
        public string code;
        public string msg;
        public string coupling;
        public ChartPoint[] data;
    }
    /// <summary>
    /// plandate is a DateTime, so Json.NET has to parse the server's date text into it, and text it
    /// cannot parse makes deserialization throw.
    /// </summary>
    class ChartPoint
    {
        public DateTime plandate;
        public double winning;
        public double nowinning;
        public double coupling;
        public double coupling_num;
    }
    /// <summary>
    /// Generic code/msg/data envelope; in IsUpdate it is filled by Json.NET, which matches public
    /// fields by name without regard to case and leaves data null when the key is absent.
    /// </summary>
    public class DataClass<T>
    {
        public string code;
        public string msg;
        public T data;
    }
    public class UseTimeEnd
    {
        public DateTime over_time;
        public DateTime now_time;
    }
    class Rechangecode
    {
        public string code;
        public string msg;
    }
    class RechargeLinkList
    {
        public string url;
        public string title;
    }
    class IntegralAndBalance
    {
        /// <summary>
        /// Nullable, so a missing or null value stays null instead of turning into 0.
        /// </summary>
        public double? score;
        public double? account;
    }
    /// <summary>
    /// ver is compared as a decimal number, so "1.10" reads as 1.1 and counts as lower than 1.9.
    /// </summary>
    class VersionNew
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public double ver;
        /// <summary>
        /// 下载地址
        /// </summary>
        public string url;

        public string update_exp;
    }
    /// <summary>
    /// 挂机记录
    /// </summary>
    public class EvenHangingRecord
    {
        public string stage;
        public bool tip;
    }
    class MaxCoupling
    {
        public string msg;
        public string code;
        public int totalpage;
        public int totalcount;
        public MaxCouplingData[] data;
    }
    class MaxCouplingData
    {
        public DateTime plandate;
        public int winning;
        public int nowinning;
        public int coupling;
    }
    class getUserSign
    {
        public DateTime date;
        public int days;
        public int[] qiandao;
        public string is_sign;
    }
    class signScore
    {
        public string score;
        public int day;
        public int sign_score;
    }
    class selectScoreEx
    {
        public int id;
        public string bigtitle;
        public string smalltitle;
    }
    class selectAccountEx
    {
        public int id;
        public string bigtitle;
        public string smalltitle;
        public string sendtitle;
    }
    class Softad
    {
        public string imgpath;
        public string img_wz;
    }
    class StartAdvertising
    {
        public string imgpath;
        public string url;
        public string qq;
        public string[] qq2;
    }
    class LuckNum
    {
        public string lucky_num;
    }
    class LuckNumCount
    {
        public string lucky_num;
        public string prize_id;
        public string prize;
    }
    /// <summary>
    /// over_time and now_time are kept as text here, whereas UseTimeEnd holds fields of the same
    /// names as DateTime.
    /// </summary>
    class login
    {
        public string code;
        public string over_time;
        public string now_time;
        public string token;
    }
    class scoreExDate
    {
    }
    /// <summary>
    /// 配置文件
    /// </summary>
    public static class UserConfig
    {
        /// <summary>
        /// 旧的token
        /// </summary>
        public static string oldToken = "";
        /// <summary>
        /// Starts as null, while the password below starts as an empty string, so checks for a
        /// missing value differ between the two.
        /// </summary>
        private static string m_Username = null;
        /// <summary>
        /// 用户名
        /// </summary>
        public static string UserName
        {
            get
            {
                return m_Username;
            }

            set
            {
                m_Username = value;
            }
        }
        private static string m_PassWork = "";
        /// <summary>
        /// 密码
        /// </summary>
        public static string PassWork
        {
            get
            {
                return m_PassWork;
            }

            set
            {
                m_PassWork = value;
            }
        }

        private static bool m_SavePassWork = true;
        /// <summary>
        /// 保存密码
        /// </summary>
        public static bool SavePassWork
        {
            get
            {
                return m_SavePassWork;
            }

            set
            {
                m_SavePassWork = value;
            }
        }
        private static string m_AdvertisingLinks = null;
        /// <summary>
        /// 广告连接
        /// </summary>
        public static string AdvertisingLinks
        {
            get
            {
                return m_AdvertisingLinks;
            }

            set
            {
                m_AdvertisingLinks = value;
            }
        }
        private static int m_ChooseCity = 1;

        /// <summary>
        /// 选中的
        /// </summary>
        public static int ChooseCity
        {
            get
            {
                return m_ChooseCity;
            }

            set
            {
                m_ChooseCity = value;
                // Choosing a city also moves the history selection to it; setting
                // HistoryChooseCity alone leaves ChooseCity unchanged.
                m_HistoryChooseCity = value;
            }
        }
        /// <summary>
        /// IsUpdate parses this with the invariant culture, so it has to stay a dot-decimal number;
        /// any other text makes that check fail and return false.
        /// </summary>
        private static string m_Version = "1.07";
        /// <summary>
        /// 版本号
        /// </summary>
        public static string Version
        {
            get
            {
                return m_Version;
            }
            set
            {
                m_Version = value;
            }
        }

        private static string m_token = null;
        /// <summary>
        /// 令牌
        /// </summary>
        public static string Token
        {
            get
            {
                return m_token;
            }
            set
            {
                m_token = value;
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until something assigns it.
        /// </summary>
        private static DateTime m_remainingTime;
        /// <summary>
        /// 剩余时间
        /// </summary>
        public static DateTime RemainingTime
        {
            get
            {
                return m_remainingTime;
            }
            set
            {
                m_remainingTime = value;
            }
        }
        /// <summary>
        /// With a server time of 10:00:05 and a local time of 10:00:00 the value is +5 seconds, and
        /// adding it to DateTime.Now gives the server's current time.
        /// </summary>
        private static TimeSpan m_serverTimeAndLocalTimeDifference;
        /// <summary>
        /// 服务器时间和本地时间的相差多少  相差的时间 = 服务器时间 - 本地时间
        /// </summary>
        public static TimeSpan ServerTimeAndLocalTimeDifference
        {
            get
            {
                return m_serverTimeAndLocalTimeDifference;
            }

            set
            {
                m_serverTimeAndLocalTimeDifference = value;
            }
        }
        private static int m_HistoryChooseCity = 1;

        /// <summary>
        /// 选中的
        /// </summary>
        public static int HistoryChooseCity
        {
            get
            {
                return m_HistoryChooseCity;
            }

            set
            {
                m_HistoryChooseCity = value;
            }
        }

        private static bool m_HaveBalance = false;
        /// <summary>
        /// 有没有余额
        /// </summary>
        public static bool HaveBalance
        {
            get
            {
                return m_HaveBalance;
            }

            set
            {
                m_HaveBalance = value;
            }
        }
        private static int m_EvenHanging = 2;
        /// <summary>
        /// 节约挂机
        /// </summary>
        public static int EvenHanging
        {
            get
            {
                return m_EvenHanging;
            }

            set
            {
                m_EvenHanging = value;
            }
        }
        /// <summary>
        /// Pre-filled for keys 1 to 5 only, so reading any other city key throws
        /// KeyNotFoundException; the getter hands out this same instance, so changing an entry
        /// changes the shared state.
        /// </summary>
        private static Dictionary<int, EvenHangingRecord> m_EvenHangingRecord = new Dictionary<int, EvenHangingRecord>()
        {
            {
                1,new EvenHangingRecord
                {
                    stage="",
                    tip=false
                }
            },
            {
                2,new EvenHangingRecord
                {
                    stage="",
                    tip=false
                }
            },
            {
                3,new EvenHangingRecord
                {
                    stage="",
                    tip=false
                }
            },
            {
                4,new EvenHangingRecord
                {
                    stage="",
                    tip=false
                }
            },
            {
                5,new EvenHangingRecord
                {
                    stage="",
                    tip=false
                }
            }
        };
        /// <summary>
        /// 挂机记录
        /// </summary>
        public static Dictionary<int, EvenHangingRecord> EvenHangingRecord
        {
            get
            {
                return m_EvenHangingRecord;
            }

            set
            {
                // Replaces the whole table; a new dictionary without keys 1 to 5 loses the
                // pre-filled entries.
                m_EvenHangingRecord = value;
            }
        }
        private static int m_YonhuPeiZhi = 5;
        /// <summary>
        /// 一键配置
        /// </summary>
        public static int YonhuPeiZhi
        {
            get
            {
                return m_YonhuPeiZhi;
            }

            set
            {
                m_YonhuPeiZhi = value;
            }
        }
        private static string m_QQConcludingRemarks = null;
        /// <summary>
        /// qq结束语
        /// </summary>
        public static string QQConcludingRemarks
        {
            get
            {
                return m_QQConcludingRemarks;
            }

            set
            {
                m_QQConcludingRemarks = value;
            }
        }

        private static bool m_QQUseNun = false;
        /// <summary>
        /// 使用编号
        /// </summary>
        public static bool QQUseNun
        {
            get
            {
                return m_QQUseNun;
            }

            set
            {
                m_QQUseNun = value;
            }
        }
        private static bool m_QQUsePictre = false;
        /// <summary>
        /// 使用图片
        /// </summary>
        public static bool QQUsePictre
        {
            get
            {
                return m_QQUsePictre;
            }

            set
            {
                m_QQUsePictre = value;
            }
        }
        private static string m_code = null;
        /// <summary>
        /// 服务器返回的账户信息
        /// </summary>
        public static string Code
        {
            get
            {
                return m_code;
            }

            set
            {
                m_code = value;
            }
        }
        private static string m_QQForCustomerService;
        /// <summary>
        /// QQ客服
        /// </summary>
        public static string QQForCustomerService
        {
            get
            {
                return m_QQForCustomerService;
            }

            set
            {
                m_QQForCustomerService = value;
            }
        }
        private static string[] m_QQGroup;
        /// <summary>
        /// qq群
        /// </summary>
        public static string[] QQGroup
        {
            get
            {
                return m_QQGroup;
            }

            set
            {
                m_QQGroup = value;
            }
        }
        /// <summary>
        /// Null until assigned, so readers must set it or check it before reading its fields.
        /// </summary>
        private static SimulationData m_simulationData;
        /// <summary>
        /// 模拟数据
        /// </summary>
        public static SimulationData SimulationData
        {
            get
            {
                return m_simulationData;
            }

            set
            {
                m_simulationData = value;
            }
        }
    }
    /// <summary>
    /// 版本更新检测
    /// </summary>
    class VersionUpdate
    {
        Denglu loginForm;
        public VersionUpdate(Denglu loginForm)
        {
            this.loginForm = loginForm;
        }
        /// <summary>
        /// 检测更新
        /// </summary>
        /// <param name="message"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public bool IsUpdate(out string message, out string url)
        {
            // The request is made outside the try, so an exception from DataAccess_Get reaches the
            // caller instead of the message box.
            DataAccess<DataClass<VersionNew>> da = new DataAccess<DataClass<VersionNew>>(FunctionAddress.version);
            string html = da.DataAccess_Get();
            try
            {
                //更新检测
                var version = Newtonsoft.Json.JsonConvert.DeserializeObject<DataClass<VersionNew>>(html);
                // A payload without data gives null here, which counts as "no update"; a null or
                // empty reply makes version null, and dereferencing it throws, which lands in the
                // catch.
                double? version_ = version.data?.ver;
                double nowVersion = double.Parse(demo1.UserConfig.Version, System.Globalization.CultureInfo.InvariantCulture);
                // With 1.07 installed, a server ver of 1.08 returns true and 1.07 returns false.
                if (version_ == null || version_ <= nowVersion)//当前版本
                {
                    url = null;
                    message = null;
                    return false;
                }
                else
                {
                    url = version.data.url;
                    // The message returned is the envelope's msg, not VersionNew's update_exp.
                    message = version.msg;
                    return true;
                }

            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and then falls through to the no-update result
                // below, so the out values are assigned on every path.
                MessageBox.Show(ex.ToString());
            }
            url = null;
            message = null;
            return false;
        }

        /// <summary>
        /// 依照文件名称释放被加密的文件
        /// </summary>
        /// <param name="fileName"></param>
        public static void ResourceFileRelease(string fileName, out string temp)
        {
            var file = LoadResourceDll.LoadResourceDll.WriterResource(fileName);
            if (file == null)
            {
                // temp doubles as the success signal: it is null only when no resource was found,
                // and callers must check it before building a path.
                temp = null;
                return;
            }
            byte[] fileBytes = new byte[file.Length];
            file.Read(fileBytes, 0, fileBytes.Length);
            // temp is the directory, ending with a separator, and the file is written to temp +
            // fileName.
            temp = System.IO.Path.GetTempPath();//使用临时目录
            if (string.IsNullOrEmpty(temp))
            {
                temp = Application.StartupPath + "\\";//直接保存在当前目录
            }
            // FileMode.Create overwrites any file of the same name that is already in that folder.
            var temp0 = new System.IO.FileStream(temp + fileName, System.IO.FileMode.Create);
            temp0.Write(fileBytes, 0, fileBytes.Length);
            temp0.Close();
        }
    }
}
