using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

namespace demo1
{
    /// <summary>
    /// 模拟浏览器
    /// </summary>
    public class WebViews
    {
        private string url;
        private string encodeType;
        /// <summary>
        /// Set only by the first Post that gets a Set-Cookie header, then sent with every later
        /// Post from this instance.
        /// </summary>
        private string cookie = null;
        /// <summary>
        /// Shared by every instance and by every static Get call. Post does not use it and builds
        /// its own headers.
        /// </summary>
        static WebHeaderCollection header = new WebHeaderCollection();
        static WebViews()
        {
            header[HttpRequestHeader.Host] = "localhost";
            header[HttpRequestHeader.UserAgent] = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:33.0) Gecko/20100101 Firefox/33.0";
            header[HttpRequestHeader.Accept] = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
            header[HttpRequestHeader.AcceptLanguage] = "zh-cn,zh;q=0.8,en-us;q=0.5,en;q=0.3";
            header[HttpRequestHeader.ContentType] = "multipart/form-data";
            header[HttpRequestHeader.AcceptEncoding] = "gzip, deflate";
            header[HttpRequestHeader.CacheControl] = "no-cache";
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="serverUrl">服务地址</param>
        /// <param name="type">编码格式</param>
        public WebViews(string serverUrl, string type)
        {
            this.url = serverUrl;
            this.encodeType = type;
        }
        /// <summary>
        /// Get请求方式
        /// </summary>
        /// <param name="getData">请求的数据</param>
        /// <returns>请求的数据</returns>
        public string Get(string getData)
        {
            return Get(this.url + "?" + getData, this.encodeType);
        }
        /// <summary>
        /// Post方式请求
        /// </summary>
        /// <param name="strPostData"></param>
        /// <returns></returns>
        public string Post(string strPostData)
        {
            return Post(this.url, strPostData, this.encodeType, ref cookie);
        }
        /// <summary>
        /// Post方式请求
        /// </summary>
        /// <param name="postData"></param>
        /// <returns></returns>
        public string Views_post(byte[] postData)
        {
            return Post(this.url, postData, this.encodeType, ref cookie);
        }
        /// <summary>
        /// URL编译
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UrlEncode(string str)
        {
            StringBuilder builder = new StringBuilder();
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            for (int i = 0; i < bytes.Length; i++)
            {
                // Every byte is escaped, plain ASCII included, with lowercase hex: "A" becomes %41
                // and "中" becomes %e4%b8%ad.
                builder.Append("%" + Convert.ToString(bytes[i], 16).PadLeft(2, '0'));
            }
            return builder.ToString();
        }

        /// <summary>
        /// 转Unicode
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string NormalU2C(string input)
        {
            string result = "";
            char[] strs = input.ToCharArray();
            
            for (int i = 0; i < strs.Length; i++)
            {
                var cc = strs[i];

                // A backslash followed by 'u' starts an escape: up to four characters after the
                // 'u' are read as hex. Any other backslash is kept as it is.
                if (cc.Equals((char)0x005c) && i + 1 < strs.Length && strs[i + 1] == 'u')
                {
                    i++;
                    i++;
                    char[] str = new char[4];
                    int k = 0;
                    for (k = 0; k < 4 && i < strs.Length; k++, i++)
                    {
                        str[k] = strs[i];
                    }
                    if (k == 4)
                    {
                        try
                        {
                            result += UnicodeCode2Str(str);
                        }
                        catch (System.Exception)
                        {
                            result += "\\u";
                            for (int x = 0; x < k; x++)
                            {
                                result += str[x];
                            }
                        }
                        // The inner loop has already moved i past the four digits; stepping back
                        // once balances the outer loop's i++.
                        i--;
                    }
                    else
                    {
                        result += "\\u";
                        for (int x = 0; x < k; x++)
                        {
                            result += str[x];
                        }
                    }

                }
                else
                {
                    result += cc.ToString();
                }
            }
            return result;
        }
        /// <summary>
        /// Unicode编码为汉字
        /// </summary>
        /// <param name="u4"></param>
        /// <returns></returns>
        public static string UnicodeCode2Str(char[] u4)
        {
            if (u4.Length < 4)
            {
                throw new Exception("It's not a unicode code array");
            }
            string hex = "0123456789ABCDEF";
            char h1 = char.ToUpper(u4[0]);
            char h2 = char.ToUpper(u4[1]);
            char h3 = char.ToUpper(u4[2]);
            char h4 = char.ToUpper(u4[3]);
            int h1Int = hex.IndexOf(h1);
            int h2Int = hex.IndexOf(h2);
            int h3Int = hex.IndexOf(h3);
            int h4Int = hex.IndexOf(h4);
            if (h1Int == -1 || h2Int == -1 || h3Int == -1 || h4Int == -1)
            {
                throw new Exception("It's not a unicode code array");
            }
            // Four hex digits make two big-endian bytes: "4E2D" gives 0x4E, 0x2D, which is "中".
            // Only one UTF-16 unit is produced, so characters outside the BMP need two escapes.
            byte b1 = (byte)((h1Int * 16 + h2Int) & 0xff);
            byte b2 = (byte)((h3Int * 16 + h4Int) & 0xff);
            byte[] bytes = new byte[] { b1, b2 };
            return System.Text.Encoding.BigEndianUnicode.GetString(bytes);
        }
        /// <summary>
        /// GET方式模拟浏览器请求
        /// </summary>
        /// <param name="URL">url地址</param>
        /// <param name="type">编码格式UTF-8，GB2312等</param>
        /// <returns></returns>
        public static string Get(string URL, string type)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URL);
            // Headers that the request sets itself (Host, User-Agent, Accept, Content-Type) go
            // through its properties; the host is the URL's own.
            foreach (string key in header.AllKeys.Where(key => !WebHeaderCollection.IsRestricted(key)))
            {
                request.Headers[key] = header[key];
            }
            request.UserAgent = header[HttpRequestHeader.UserAgent];
            request.Accept = header[HttpRequestHeader.Accept];
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            // Begin/End called back to back blocks the calling thread just like a synchronous
            // GetResponse.
            using (StreamReader sr = new StreamReader(request.EndGetResponse(request.BeginGetResponse(null, null)).GetResponseStream(), Encoding.GetEncoding(type)))
            {
                return sr.ReadToEnd();
            }
        }
        /// <summary>
        /// 指定Post地址使用Post方式获取全部字符串
        /// </summary>
        /// <param name="URL">请求后台地址</param>
        /// <param name="strPostdata">Post提交数据内容(utf-8编码的)</param>
        /// <param name="strEncoding">编码格式</param>
        public static string Post(string URL, string strPostdata, string strEncoding, ref string CookieStr)
        {
            byte[] Postdata = Encoding.UTF8.GetBytes(strPostdata);
            return Post(URL, Postdata, strEncoding, ref CookieStr);
        }
        /// <summary>
        /// 提交数据
        /// </summary>
        /// <param name="URL"></param>
        /// <param name="Postdata"></param>
        /// <param name="CookieStr"></param>
        /// <returns></returns>
        public static string Post(string URL, byte[] Postdata, string type, ref string CookieStr)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URL);
            request.Headers[HttpRequestHeader.AcceptLanguage] = "zh-cn,zh;q=0.8,en-us;q=0.5,en;q=0.3";
            request.Headers[HttpRequestHeader.AcceptEncoding] = "gzip, deflate";
            request.Headers[HttpRequestHeader.CacheControl] = "no-cache";
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            request.Method = "post";
            request.Accept = "text/html, application/xhtml+xml, */*";
            request.ContentType = "application/x-www-form-urlencoded";
            if (!string.IsNullOrEmpty(CookieStr))
            {
                request.Headers[HttpRequestHeader.Cookie] = CookieStr;
            }
            // The whole body is written and its stream closed before the response is requested; a
            // request sent with a cookie is sent with the header already set.
            using (Stream requestStream = request.EndGetRequestStream(request.BeginGetRequestStream(null, null)))
            {
                requestStream.Write(Postdata, 0, Postdata.Length);
            }

            var response = (HttpWebResponse)request.EndGetResponse(request.BeginGetResponse(null, null));

            // When a cookie is already held, any new Set-Cookie in the response is ignored.
            if (string.IsNullOrEmpty(CookieStr))
            {
                string setCookie = response.Headers["Set-Cookie"];
                if (setCookie != null)
                {
                    CookieStr = GetCookie(setCookie);
                }
            }
            using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(type)))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// 从Set-Cookie中提取Cookie
        /// </summary>
        /// <param name="CookieStr"></param>
        /// <returns></returns>
        private static string GetCookie(string CookieStr)
        {
            string cookiestr = "";
            // Several cookies in one header are comma-separated. For "a=1; path=/, b=2; path=/",
            // only the name=value part before the first ';' of each is kept, giving "a=1; b=2". A
            // piece without '=' is the rest of an Expires date that held a comma, and is skipped.
            string[] items = CookieStr.Split(',');
            if (items.Length > 0)
            {
                foreach (string theitem in items)
                {
                    string[] nves = theitem.Split(';');
                    if (!nves[0].Contains("="))
                    {
                        continue;
                    }
                    cookiestr += nves[0].Trim();
                    cookiestr += "; ";
                }
                // Removes the trailing "; ". A Set-Cookie header starts with its name=value, so the
                // string is never empty here.
                cookiestr = cookiestr.Substring(0, cookiestr.Length - 2);
            }
            return cookiestr;
        }

        /// <summary>
        /// 获取当前Unix时间的时间戳 顺便提一下什么是Unix时间，现有时间的时间戳 (用于Unix/Linux发行版的服务器)
        /// 其规定，将从格林威治时间1970年1月1日 00时00分00秒起至现在的总秒数作为时间戳。(如果你有15位的时间戳，除去个位数，那你就有了个10位数的时间戳)
        /// </summary>
        /// <returns></returns>
        public static string GetTimeStamp()
        {
            // Seconds since 1970-01-01 UTC, rounded to the nearest second by Convert.ToInt64;
            // currently 10 digits.
            long ts = Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
            return ts.ToString();
        }
    }
}
