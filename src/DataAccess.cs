/*
 * Sends form-encoded POST requests to one server endpoint per instance, turns the JSON reply into
 * T, and downloads an advertisement image. The constructor maps a FunctionAddress value to a path
 * and builds the URL. DataAccess_Post lets GetFunctionPostData add account fields read from
 * UserConfig, sends the body, parses the reply twice (as T and as a JObject) and checks its code
 * field. On code 2003 or 2005 it changes the token through Denglu and calls itself again with the
 * same caller text, so the retry rebuilds the body from the current UserConfig values. Network and
 * JSON failures are raised as KnownException.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace demo1
{
    /// <summary>
    /// 与服务器交互类，目前为http1.1实现，http2.0需修改类结构
    /// </summary>
    /// <typeparam name="T">返回Json数据的所希望变成的类</typeparam>
    class DataAccess<T>
    {
        /// <summary>
        /// Full endpoint URL, fixed in the constructor; every request of this instance goes here.
        /// </summary>
        private string url;
        /// <summary>
        /// Chooses both the body format in GetFunctionPostData and whether an expired-token reply
        /// may lead to a token refresh.
        /// </summary>
        private FunctionAddress function;
        /// <summary>
        /// Host plus base path, without the scheme; the environment variable overrides the built-in
        /// default when it is set.
        /// </summary>
        private string serverAddress = Environment.GetEnvironmentVariable("LISHIWANG_SERVER") ?? "203.0.113.10/tp/public";
        /// <summary>
        /// 与服务器交互所用的URl
        /// </summary>
        /// <param name="function">功能</param>
        public DataAccess(FunctionAddress function)
        {
            Dictionary<string, string> functionAdress = GetFunctionAddress();
            url = "http://" + serverAddress + "/" + functionAdress[function.ToString()];
            this.function = function;
        }

        /// <summary>
        /// 将FunctionAddress枚举类型和url绑定
        /// </summary>
        /// <returns>返回一个功能和url的绑定关系</returns>
        private Dictionary<string, string> GetFunctionAddress()
        {
            // Rebuilt on every construction. Keys come from nameof, so they match the enum's
            // ToString output used for lookup. Values are paths relative to serverAddress, and
            // some carry fixed extra segments.
            Dictionary<string, string> functionAdress = new Dictionary<string, string>(){
               { nameof(FunctionAddress.login), "login"},//登录
               { nameof(FunctionAddress.registration), "reg"},//注册
               { nameof(FunctionAddress.changePassword), "pwd"},//修改密码
               { nameof(FunctionAddress.advertisement),"ad/2/2"},//软件广告
                { nameof(FunctionAddress.softad),"softad/2/2"},//软件版本提示
               { nameof(FunctionAddress.version), "version/2/2"},//更新地址
               { nameof(FunctionAddress.mainFrom),"homepage"},//主页面使用信息，如到期时间，剩余期数
               { nameof(FunctionAddress.historyTicket), "historyticket"},//获取当前期号
               { nameof(FunctionAddress.historyPlan), "historyplan"},//获取历史计划
               { nameof(FunctionAddress.chart), "chart"},//走势图
               { nameof(FunctionAddress.memberTime), "membertime"},//会员到期时间
               { nameof(FunctionAddress.rechargeCode), "rechargeCode"},//充值码充值
               { nameof(FunctionAddress.buyRechangeCode), "buyRechangeCode"},//充值码购买 对应充值码充值界面
               { nameof(FunctionAddress.returnIntegral), "returnIntegral"},//查看积分余额
               { nameof(FunctionAddress.maxCoupling), "maxCoupling"},//获取IOS耦合数最大值
               { nameof(FunctionAddress.getUserSign), "getUserSign"},//获取签到可获得积分
               { nameof(FunctionAddress.signScore), "signScore"},//签到
               { nameof(FunctionAddress.scoreExDate), "scoreExDate"},//积分兑换
               { nameof(FunctionAddress.selectScoreEx), "selectScoreEx"},//查看积分兑换记录
               { nameof(FunctionAddress.scoreExplain), "scoreExplain"},//兑换会员天数说明
               { nameof(FunctionAddress.selectAccountEx), "selectAccountEx"},//查看余额交易记录
               { nameof(FunctionAddress.amountExplain), "amountExplain"},//金额兑换会员天数说明
               { nameof(FunctionAddress.amountExDate), "amountExDate"},//账户兑换
               { nameof(FunctionAddress.giveScore), "giveScore"},//积分转账
               { nameof(FunctionAddress.checktokens), "checktokens"},//检查账号是否在其他设备登录
               { nameof(FunctionAddress.luckyNum), "luckyNum"},//获取幸运数字
               { nameof(FunctionAddress.luckyExScore), "luckyExScore"},//幸运数字兑换
               { nameof(FunctionAddress.numScoreLucky), "numScoreLucky"}//兑换所需积分
            };
            return functionAdress;
        }

        /// <summary>
        /// 通用Post方法
        /// </summary>
        /// <param name="PostDataValue">发给服务器的数据，只要变量名和变量值，不要携带"?"</param>
        /// <returns>序列化后的数据</returns>
        public T DataAccess_Post(string PostDataValue)
        {
            // Appends the account fields for this function; the caller's text comes first and is
            // kept as given.
            string PostData = GetFunctionPostData(PostDataValue);
            WebRequest webRequest = WebRequest.Create(url);
            webRequest.Method = "Post";
            webRequest.ContentType = "application/x-www-form-urlencoded";
            // Counts UTF-8 bytes, not characters, which matches the StreamWriter's default UTF-8
            // encoding below. For example, a=中 is 3 characters but 5 bytes.
            webRequest.ContentLength = Encoding.UTF8.GetByteCount(PostData);
            //设置超时时间为15S
            webRequest.Timeout = 1000 * 15;
            Stream requestStream;
            try
            {
                // Opening the request stream connects to the server, so connection failures
                // surface here and are rethrown with a user-facing message.
                requestStream = webRequest.GetRequestStream();
            }
            catch (Exception)
            {
                throw new KnownException("服务器访问失败，请检查网络链接！");
            }
            StreamWriter streamWriter = new StreamWriter(requestStream);
            streamWriter.Write(PostData);
            // Flush pushes the whole body into the request stream before GetResponse; without it
            // the buffered text would not be sent and the declared ContentLength would not be met.
            streamWriter.Flush();
            WebResponse response = null;
            try
            {
                // Any failure, including an HTTP error status that WebRequest reports as a
                // WebException, becomes the same KnownException.
                response = webRequest.GetResponse();
            }
            catch (Exception)
            {
                throw new KnownException("服务器访问失败，请检查网络链接！");
            }
            Stream responseStream = response.GetResponseStream();
            StreamReader responseReader = new StreamReader(responseStream, Encoding.UTF8);
            string WebResponseData = responseReader.ReadToEnd().ToString();
            // The streams are released only after the reply has been read in full.
            streamWriter.Dispose();
            streamWriter.Close();
            responseReader.Dispose();
            responseReader.Close();
            responseStream.Dispose();
            responseStream.Close();
            T @out;
            JObject json;
            try
            {
                // The same text is parsed twice: into T for the caller, and into a JObject so the
                // code field can be checked whatever shape T has. Malformed text raises a
                // KnownException that carries the raw reply.
                @out = JsonConvert.DeserializeObject<T>(WebResponseData);
                json = JObject.Parse(WebResponseData);
            }
            catch (Exception)
            {
                throw new KnownException("服务器返回json错误！" + WebResponseData);
            }



            // The refresh itself is not refreshed again: an expired answer to it fails the refresh.
            if (json["code"].ToString() == "2003" && function != FunctionAddress.checktokens)
            {
                //Token过期，自动重新验证(检查是否因网络波动造成判断错误)
                try
                {
                    // Any exception from Denglu's token change is replaced by a KnownException, so
                    // no retry follows a failed change.
                    Denglu.denglu.ChangeToken(UserConfig.Token);
                }
                catch (Exception)
                {
                    throw new KnownException("Token刷新错误！");
                }
                //换Token以后继续获取

                @out = DataAccess_Post(PostDataValue);
            }
            //账号在其他地方登录
            if (json["code"].ToString() == "2005")
            {
                //oldToken用于检查是否是Token过期（在第一次刷新Token的时候不能用Token刷新）
                if (PostDataValue != "token=" + UserConfig.oldToken)
                {
                    //换成旧的Token用于检查Token是否已过期
                    Denglu.denglu.ChangeToken(UserConfig.oldToken);
                    // Retries with the same caller text. The body is rebuilt, so it carries
                    // whatever token UserConfig holds after the change.
                    @out = DataAccess_Post(PostDataValue);
                }
                else
                {
                    //弹窗提示
                    Form1.MainForm?.TipAndExitlogin(json["msg"].ToString());
                }
            }
            // Returns the first reply's T unless a 2003 or 2005 branch replaced it with a retry's
            // result. Both checks read json from the first reply, so one code value can match at
            // most one of them.
            return @out;
        }

        /// <summary>
        /// 对PostData参数格式进行封装
        /// </summary>
        /// <returns>检查有无Token参数和所需json数据后，加入这些数据</returns>
        private string GetFunctionPostData(string PostData)
        {
            //所有软件共用一个数据库进行管理
            string soft = "&soft_id=2";
            // The WithOutstring variants lack the leading ampersand. They are used where the
            // caller's text must be empty or already end with a separator.
            string softWithOutstring = "soft_id=2";
            string userName = "&username=" + UserConfig.UserName;
            string userNameWithoutstring = "username=" + UserConfig.UserName;
            string token = "&token=" + UserConfig.Token;
            string tokenWithoutstring = "token=" + UserConfig.Token;
            // Only mainFrom uses stu with the current city. chart sends stu from HistoryChooseCity
            // instead, and maxCoupling sends the current city as lid.
            string stu = "&stu=" + UserConfig.ChooseCity;

            //每一个地址，对应不同的参数格式
            switch (function)
            {
                //登录没有Token验证,版本x=2暂时表示电话验证
                case FunctionAddress.login:
                    // Example: x=1 becomes x=1&soft_id=2&phone=2.
                    PostData = PostData + soft + "&phone=2";
                    break;
                //注册没有Token验证
                case FunctionAddress.registration:
                    PostData = PostData + soft;
                    break;
                //修改密码
                case FunctionAddress.changePassword:
                    // Example: x=1 with user U and token K becomes
                    // x=1&username=U&token=K&soft_id=2.
                    PostData = PostData + userName + token + soft;
                    break;
                case FunctionAddress.mainFrom:
                    // No ampersand is placed before username, so the caller's text must be empty
                    // or end with &. With empty input the body is
                    // username=U&token=K&stu=C&soft_id=2.
                    PostData = PostData + userNameWithoutstring + "&" + tokenWithoutstring + stu + soft;
                    break;
                //获取当前期号
                case FunctionAddress.historyTicket:
                    PostData = PostData + userName + token + soft;
                    break;
                //获取历史计划
                case FunctionAddress.historyPlan:
                    PostData = PostData + userName + token + soft;
                    break;
                //走势图
                case FunctionAddress.chart:
                    // Like mainFrom, stu follows the caller's text directly, so that text must be
                    // empty or end with &.
                    PostData = PostData + "stu=" + UserConfig.HistoryChooseCity + userName + token + soft;
                    break;
                //会员到期时间
                case FunctionAddress.memberTime:
                    PostData = PostData + userNameWithoutstring + "&" + tokenWithoutstring + soft;
                    break;
                //充值码充值
                case FunctionAddress.rechargeCode:
                    PostData = PostData + userName + token + soft;
                    break;
                //充值码购买
                case FunctionAddress.buyRechangeCode:
                    // Only the soft id is sent, with no account fields; the caller's text must be
                    // empty or end with &.
                    PostData = PostData + softWithOutstring;
                    break;
                //查看积分余额
                case FunctionAddress.returnIntegral:
                    PostData = PostData + userNameWithoutstring + "&" + tokenWithoutstring + soft;
                    break;
                //获取IOS耦合数最大值
                case FunctionAddress.maxCoupling:
                    PostData = PostData + "&lid=" + UserConfig.ChooseCity + userName + token + soft;
                    break;
                //获取签到可获得积分
                case FunctionAddress.getUserSign:
                    PostData = PostData + userNameWithoutstring + "&" + tokenWithoutstring + soft;
                    break;
                //签到
                case FunctionAddress.signScore:
                    PostData = PostData + userNameWithoutstring + "&" + tokenWithoutstring + soft;
                    break;
                //积分兑换
                case FunctionAddress.scoreExDate:
                    PostData = PostData + userName + token + soft;
                    break;
                //兑换会员天数说明
                case FunctionAddress.scoreExplain:
                    PostData = PostData + userName + token + soft;
                    break;
                //查看积分兑换记录
                case FunctionAddress.selectScoreEx:
                    PostData = PostData + userNameWithoutstring + "&" + tokenWithoutstring + soft;
                    break;
                //账户兑换
                case FunctionAddress.amountExDate:
                    PostData = PostData + userName + token + soft;
                    break;
                //兑换会员天数说明
                case FunctionAddress.amountExplain:
                    PostData = PostData + userName + token + soft;
                    break;
                //查看余额记录
                case FunctionAddress.selectAccountEx:
                    PostData = PostData + userNameWithoutstring + "&" + tokenWithoutstring + soft;
                    break;
                //积分转账
                case FunctionAddress.giveScore:
                    PostData = PostData + token + userName + soft;
                    break;
                //检查账号是否在其他设备登录 , 版本x=2暂时表示电话验证
                case FunctionAddress.checktokens:
                    // Adds neither soft_id nor account fields; the caller supplies the token, in
                    // the token= form that DataAccess_Post compares with oldToken.
                    PostData = PostData + "&phone=2";
                    break;
                //获取幸运数字
                case FunctionAddress.luckyNum:
                    PostData = PostData + userNameWithoutstring + "&" + tokenWithoutstring + soft;
                    break;
                //幸运数字兑换
                case FunctionAddress.numScoreLucky:
                    PostData = PostData + userName + token + soft;
                    break;
            }
            // For advertisement, softad, version and luckyExScore no case matches, so the caller's
            // text is sent unchanged.
            return PostData;

        }

        /// <summary>
        /// Get方法临时查看服务器是否可正常获取数据
        /// </summary>
        /// <returns>返回获取的字符串</returns>
        public string DataAccess_Get()
        {
            // Plain GET to the same URL without form fields. The raw text is returned with no JSON
            // parsing, no code checks and no KnownException wrapping.
            WebClient webClient = new WebClient();
            Stream responseStream = webClient.OpenRead(url);
            StreamReader responseReader = new StreamReader(responseStream, Encoding.UTF8);
            string WebResponseData = responseReader.ReadToEnd().ToString();
            responseReader.Close();
            responseStream.Close();
            return WebResponseData;
        }
    }

    /// <summary>
    /// Holds the download of the advertisement image into the application directory.
    /// </summary>
    internal class AdvertisementContrl
    {
        /// <summary>
        /// 公告图片下载
        /// </summary>
        /// <param name="imgPath"></param>
        public static void PictureDownload(string imgPath)
        {
            WebClient wc = new WebClient();
            // The whole image is held in memory before the file is opened, so a failed download
            // leaves an existing advertisement.jpg in place.
            MemoryStream ms = new MemoryStream(wc.DownloadData(new Uri(imgPath)));
            ms.Seek(0, SeekOrigin.Begin);
            // FileMode.Create overwrites the previous image on each download.
            using (FileStream fs = new FileStream(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "advertisement.jpg", FileMode.Create))
            {
                ms.WriteTo(fs);
            }
        }
    }
}
