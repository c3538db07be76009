// Stand-in for the plan server that the client talks to (../shared/server-api.md): the real one
// cannot be reached from these machines. Sign-in, billing and ads are a plain stand-in (accounts
// in memory, nothing is ever sold); the lottery data is a small working replacement computed from
// (lottery, date, phase). Run: mono PlanServer.exe --port 8080 [--token-lifetime SECONDS] [--version 1.07]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;

namespace PlanServerStub
{
    public class Account
    {
        public string Name, Password, Code, Token;
        public DateTime TokenTime, OverTime, LastSign;
        public int SignDays, Score;
        public double Balance;
        public List<DateTime> Signed = new List<DateTime>();
    }

    /// <summary>One plan window of three phases.</summary>
    public class Window
    {
        public int Start;
        public string Digits;
        /// <summary>Phase of the result; 0 while the window is still open.</summary>
        public int ResultPhase;
        public string ResultNumber;
        public int Hits;
        public bool Closed => ResultPhase > 0;
        public bool Missed => Closed && Hits == 0;

        public string Line()
        {
            string head = $"{Start:000}-{Start + 2:000}期 历史王五星独胆({Digits}) ";
            if (!Closed)
            {
                return head + "等待开奖";
            }
            return head + $"{ResultPhase:000}期 {ResultNumber}" + (Hits == 0 ? "挂" : Hits == 2 ? "中2" : "中");
        }
    }

    public class PlanServer
    {
        public const int Phases = 144;
        static readonly Dictionary<int, string> Lotteries = new Dictionary<int, string> { { 1, "重庆" }, { 2, "天津" }, { 3, "云南" }, { 4, "新疆" }, { 5, "黑龙江" } };
        const string Format = "yyyy-MM-dd HH:mm:ss";
        const int LuckyCost = 10;
        static readonly (string num, string prizeId, string prize, int score)[] Prizes =
        {
            ("8", "1", "20积分", 20), ("88", "2", "200积分", 200), ("888", "3", "2000积分", 2000)
        };

        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        readonly object sync = new object();
        Thread thread;
        int nextCode = 10001;

        public int Port { get; }
        public TimeSpan TokenLifetime { get; set; } = TimeSpan.FromHours(2);
        public string Version { get; set; } = "1.07";
        /// <summary>The server's clock; a test may fix it.</summary>
        public Func<DateTime> Clock { get; set; } = () => DateTime.Now;
        /// <summary>For tests: sees each request's path and body first; an answer it gives replaces the server's.</summary>
        public Func<string, string, object> Intercept { get; set; }
        /// <summary>Draws the lucky numbers; a test may seed it.</summary>
        public Random Random { get; set; } = new Random();
        public string Root => $"http://127.0.0.1:{Port}/tp/public/";

        public PlanServer(int port)
        {
            Port = port;
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public static void Main(string[] args)
        {
            int port = 8080;
            Arg(args, "--port", s => port = int.Parse(s));
            var server = new PlanServer(port);
            Arg(args, "--token-lifetime", s => server.TokenLifetime = TimeSpan.FromSeconds(double.Parse(s)));
            Arg(args, "--version", s => server.Version = s);
            server.Start();
            Console.WriteLine("plan server stand-in on " + server.Root + " (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }

        static bool Arg(string[] args, string name, Action<string> set)
        {
            int i = Array.IndexOf(args, name);
            if (i < 0 || i + 1 >= args.Length) return false;
            set(args[i + 1]);
            return true;
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    new Thread(() => Serve(context)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            listener.Stop();
            listener.Close();
        }

        /// <summary>For tests only: the one way to move an account's membership.</summary>
        public void SetOverTime(string user, DateTime time)
        {
            lock (sync) accounts[user].OverTime = time;
        }

        void Serve(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            try
            {
                if (path.StartsWith("/tp/public/"))
                {
                    path = path.Substring("/tp/public/".Length);
                }
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                var form = ParseForm(body);
                foreach (string key in context.Request.QueryString.AllKeys.Where(k => k != null))
                {
                    form[key] = context.Request.QueryString[key];
                }
                if (path == "ad.png")
                {
                    Reply(context, Picture(), "image/png");
                    return;
                }
                if (path == "side" || path == "buy")
                {
                    string text = path == "side" ? "历史王计划 · 服务器替身的侧栏页" : "服务器替身不出售充值码：本页只说明这一点。";
                    Reply(context, Encoding.UTF8.GetBytes("<html><head><meta charset=\"utf-8\"></head><body>" + HttpUtility.HtmlEncode(text) + "</body></html>"), "text/html; charset=utf-8");
                    return;
                }
                object answer = Intercept?.Invoke(path, body);
                if (answer == null)
                {
                    lock (sync)
                    {
                        answer = Answer(path, form);
                    }
                }
                if (answer == null)
                {
                    context.Response.StatusCode = 404;
                    Reply(context, Encoding.UTF8.GetBytes("not found"), "text/plain");
                    return;
                }
                Reply(context, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer)), "application/json; charset=utf-8");
            }
            catch (Exception ex)
            {
                try
                {
                    context.Response.StatusCode = 500;
                    Reply(context, Encoding.UTF8.GetBytes(ex.Message), "text/plain");
                }
                catch (Exception) { }
            }
        }

        static void Reply(HttpListenerContext context, byte[] data, string type)
        {
            context.Response.ContentType = type;
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        /// <summary>Form fields: the last value of a key wins, empty fields are ignored.</summary>
        public static Dictionary<string, string> ParseForm(string body)
        {
            var form = new Dictionary<string, string>();
            foreach (string part in body.Split('&'))
            {
                int eq = part.IndexOf('=');
                if (part.Length == 0 || eq <= 0) continue;
                form[HttpUtility.UrlDecode(part.Substring(0, eq))] = HttpUtility.UrlDecode(part.Substring(eq + 1));
            }
            return form;
        }

        static object Msg(string code, string msg, object data = null) => new { code, msg, data };

        object Answer(string path, Dictionary<string, string> f)
        {
            DateTime now = Clock();
            string Get(string key) => f.TryGetValue(key, out string v) ? v : "";
            switch (path)
            {
                case "reg": return Register(Get("username"), Get("password"), Get("repassword"), now);
                case "login": return Login(Get("username"), Get("password"), now);
                case "checktokens":
                    {
                        Account owner = accounts.Values.FirstOrDefault(a => a.Token != null && a.Token == Get("token"));
                        if (owner == null) return Msg("2005", "账号在其他地方登录");
                        NewToken(owner, now);
                        return Msg("200", "Token已刷新", LoginData(owner, now));
                    }
                case "ad/2/2":
                    return Msg("200", "ok", new { imgpath = Root + "ad.png", url = Root + "side", qq = "10000", qq2 = new[] { "20000", "30000" } });
                case "softad/2/2":
                    return Msg("200", "ok", new[] { new { imgpath = Root + "side", img_wz = "2" } });
                case "version/2/2":
                    return Msg("200", "发现新版本" + Version + "，请更新！", new { ver = double.Parse(Version, System.Globalization.CultureInfo.InvariantCulture), url = Root + "buy", update_exp = "服务器替身报告的版本" });
                case "buyRechangeCode":
                    return Msg("200", "ok", Enumerable.Range(1, 3).Select(i => new { url = Root + "buy?item=" + i, title = $"购买{i * 30}天充值码" }).ToArray());
                case "luckyExScore":
                    return Msg("200", "ok", Prizes.Select(p => new { lucky_num = p.num, prize_id = p.prizeId, prize = p.prize }).ToArray());
            }
            var tokenPaths = new HashSet<string> { "pwd", "homepage", "historyticket", "historyplan", "chart", "membertime", "rechargeCode", "returnIntegral", "maxCoupling", "getUserSign", "signScore", "scoreExDate", "scoreExplain", "selectScoreEx", "amountExDate", "amountExplain", "selectAccountEx", "giveScore", "luckyNum", "numScoreLucky" };
            if (!tokenPaths.Contains(path))
            {
                return null;
            }
            if (!accounts.TryGetValue(Get("username"), out Account user) || user.Token == null || user.Token != Get("token"))
            {
                return Msg("2005", "账号在其他地方登录");
            }
            if (now - user.TokenTime > TokenLifetime)
            {
                return Msg("2003", "Token过期");
            }
            int.TryParse(Get("stu"), out int stu);
            int.TryParse(Get("days"), out int days);
            switch (path)
            {
                case "pwd":
                    if (Get("oldpassword") != user.Password) return Msg("1001", "原密码错误");
                    if (Get("newpassword").Length < 6) return Msg("1001", "新密码不能少于6位");
                    if (Get("newpassword") != Get("repassword")) return Msg("1001", "两次输入的密码不一致");
                    user.Password = Get("newpassword");
                    return Msg("200", "密码修改成功");
                case "membertime":
                    return Msg("200", user.OverTime > now ? "会员有效" : "用户已到期", new { over_time = user.OverTime.ToString(Format), now_time = now.ToString(Format) });
                case "homepage":
                    if (user.OverTime <= now) return Msg("2001", "用户已到期");
                    return HomePage(Lottery(stu), now);
                case "historyticket":
                    {
                        DateTime day = ParseDay(Get("date"));
                        int drawn = DrawnPhases(day, now);
                        if (drawn == 0) return Msg("1301", "暂无数据");
                        var data = Enumerable.Range(1, drawn).Reverse().Select(p => new { num = p.ToString("000"), number = Draw(Lottery(stu), day, p) }).ToArray();
                        return Msg("200", "ok", data);
                    }
                case "historyplan":
                    {
                        DateTime day = ParseDay(Get("date"));
                        if (DrawnPhases(day, now) == 0) return Msg("1301", "暂无数据");
                        return Msg("200", "ok", new { plan = string.Join("\n", Plan(Lottery(stu), day, now).Select(w => w.Line())) });
                    }
                case "chart":
                    {
                        int lid = Lottery(stu);
                        var points = Enumerable.Range(0, 30).Reverse().Select(back =>
                        {
                            DateTime day = now.Date.AddDays(-back);
                            var closed = Plan(lid, day, now).Where(w => w.Closed).ToList();
                            int longest = LongestRun(closed);
                            return new { plandate = day.ToString(Format), winning = closed.Count(w => !w.Missed), nowinning = closed.Count(w => w.Missed), coupling = longest, coupling_num = longest };
                        }).ToArray();
                        return new { code = "200", msg = "ok", coupling = $"{Lotteries[lid]}近30天最大连挂：{points.Max(p => p.coupling)}期", data = points };
                    }
                case "maxCoupling":
                    {
                        int.TryParse(Get("coupling"), out int coupling);
                        int.TryParse(Get("page"), out int page);
                        int lid = Lottery(int.TryParse(Get("lid"), out int l) ? l : 1);
                        var found = new List<object>();
                        for (int back = 0; back < 365; back++)
                        {
                            DateTime day = now.Date.AddDays(-back);
                            var closed = Plan(lid, day, now).Where(w => w.Closed).ToList();
                            int longest = LongestRun(closed);
                            if (longest >= coupling)
                            {
                                found.Add(new { plandate = day.ToString(Format), winning = closed.Count(w => !w.Missed), nowinning = closed.Count(w => w.Missed), coupling = longest });
                            }
                        }
                        page = Math.Max(page, 1);
                        return new { code = "200", msg = "ok", totalpage = (found.Count + 9) / 10, totalcount = found.Count, data = found.Skip((page - 1) * 10).Take(10).ToArray() };
                    }
                case "rechargeCode":
                    return new { code = "1003", msg = "充值码无效" };
                case "returnIntegral":
                    return Msg("200", "ok", new { score = user.Score, account = user.Balance });
                case "selectScoreEx":
                    return Msg("200", "ok", new[] { 30, 90, 180 }.Select((d, i) => new { id = i + 1, bigtitle = d + "天", smalltitle = d * 100 + "积分" }).ToArray());
                case "selectAccountEx":
                    return Msg("200", "ok", new[] { 30, 90, 180 }.Select((d, i) => new { id = i + 1, bigtitle = d + "天", smalltitle = d + "元", sendtitle = "送" + d / 30 + "天" }).ToArray());
                case "scoreExplain":
                    return Msg("200", "ok", $"兑换{days}天会员需要{days * 100}积分");
                case "amountExplain":
                    return Msg("200", "ok", $"兑换{days}天会员需要{days}元余额");
                case "scoreExDate":
                case "amountExDate":
                    return Msg("1004", "暂不出售会员时间，未扣除任何积分或余额");
                case "getUserSign":
                    return Msg("200", "ok", new
                    {
                        date = now.ToString(Format),
                        days = user.LastSign >= now.Date.AddDays(-1) ? user.SignDays : 0,
                        qiandao = user.Signed.Where(d => d.Year == now.Year && d.Month == now.Month).Select(d => d.Day).ToArray(),
                        is_sign = user.LastSign == now.Date ? "1" : "0"
                    });
                case "signScore":
                    {
                        if (user.LastSign == now.Date) return Msg("1005", "今天已经签到过了");
                        user.SignDays = user.LastSign == now.Date.AddDays(-1) ? user.SignDays + 1 : 1;
                        user.LastSign = now.Date;
                        user.Signed.Add(now.Date);
                        int add = 10 + 5 * Math.Min(user.SignDays - 1, 4);
                        user.Score += add;
                        return Msg("200", "签到成功", new { score = user.Score.ToString(), day = user.SignDays, sign_score = add });
                    }
                case "giveScore":
                    {
                        if (!accounts.TryGetValue(Get("tousername"), out Account to)) return Msg("1006", "接收用户不存在");
                        if (!int.TryParse(Get("score"), out int score) || score <= 0) return Msg("1006", "赠送积分必须大于0");
                        if (user.Score < score) return Msg("1006", "积分不足");
                        user.Score -= score;
                        to.Score += score;
                        return Msg("200", $"已赠送{score}积分给{to.Name}");
                    }
                case "numScoreLucky":
                    return Msg("200", "ok", LuckyCost.ToString());
                case "luckyNum":
                    {
                        if (user.Score < LuckyCost) return Msg("1007", "积分不足，无法抽奖");
                        user.Score -= LuckyCost;
                        string number = Random.Next(100000).ToString("00000");
                        var prize = Prizes.Where(p => number.EndsWith(p.num)).OrderByDescending(p => p.num.Length).FirstOrDefault();
                        if (prize.num == null) return Msg("200", "很遗憾，没有中奖", new { lucky_num = number });
                        user.Score += prize.score;
                        return Msg("200", "恭喜获得" + prize.prize, new { lucky_num = number });
                    }
            }
            return null;
        }

        object Register(string name, string password, string repassword, DateTime now)
        {
            if (name.Length == 0) return Msg("1001", "用户名不能为空");
            if (accounts.ContainsKey(name)) return Msg("1001", "用户名已存在");
            if (password.Length < 6) return Msg("1001", "密码不能少于6位");
            if (password != repassword) return Msg("1001", "两次输入的密码不一致");
            accounts[name] = new Account { Name = name, Password = password, Code = (nextCode++).ToString(), OverTime = now };
            return Msg("200", "注册成功");
        }

        object Login(string name, string password, DateTime now)
        {
            if (!accounts.TryGetValue(name, out Account user) || user.Password != password)
            {
                return Msg("1002", "用户名或密码错误");
            }
            NewToken(user, now);
            return Msg("200", "登录成功", LoginData(user, now));
        }

        static object LoginData(Account user, DateTime now) =>
            new { code = user.Code, token = user.Token, over_time = user.OverTime.ToString(Format), now_time = now.ToString(Format) };

        static void NewToken(Account user, DateTime now)
        {
            user.Token = Guid.NewGuid().ToString("N");
            user.TokenTime = now;
        }

        static int Lottery(int stu) => Lotteries.ContainsKey(stu) ? stu : 1;

        static DateTime ParseDay(string text)
        {
            return DateTime.TryParseExact(text, new[] { "yyyy-M-d", "yyyy-MM-dd" }, null, System.Globalization.DateTimeStyles.None, out DateTime day) ? day : DateTime.MinValue;
        }

        /// <summary>Phases of that day drawn by now: phase k is drawn at midnight + k x 10 minutes.</summary>
        public static int DrawnPhases(DateTime day, DateTime now)
        {
            double minutes = (now - day.Date).TotalMinutes;
            return minutes < 0 ? 0 : (int)Math.Min(Phases, Math.Floor(minutes / 10));
        }

        /// <summary>The 5-digit draw of (lottery, date, phase), the same at every request.</summary>
        public static string Draw(int lid, DateTime day, int phase)
        {
            if (phase == 0)
            {
                day = day.AddDays(-1);
                phase = Phases;
            }
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.ASCII.GetBytes($"{lid}|{day:yyyy-MM-dd}|{phase}"));
                return new string(hash.Take(5).Select(b => (char)('0' + b % 10)).ToArray());
            }
        }

        /// <summary>The two different digits of the window that starts after this draw.</summary>
        static string Digits(string before)
        {
            int a = before.Sum(c => c - '0') % 10;
            int b = (before[4] - '0' + 3) % 10;
            if (b == a) b = (b + 1) % 10;
            return $"{a}{b}";
        }

        readonly Dictionary<string, List<Window>> planCache = new Dictionary<string, List<Window>>();

        /// <summary>The day's windows that can be shown by now: those whose preceding draw is out.</summary>
        public List<Window> Plan(int lid, DateTime day, DateTime now)
        {
            lock (planCache)
            {
                return PlanOf(lid, day, now);
            }
        }

        List<Window> PlanOf(int lid, DateTime day, DateTime now)
        {
            int drawn = DrawnPhases(day, now);
            string key = $"{lid}|{day:yyyy-MM-dd}";
            if (drawn == Phases && planCache.TryGetValue(key, out List<Window> cached)) return cached;
            var windows = new List<Window>();
            if (drawn == 0) return windows;
            for (int start = 1; start <= Phases && start - 1 <= drawn; start += 3)
            {
                var w = new Window { Start = start, Digits = Digits(Draw(lid, day, start - 1)) };
                for (int p = start; p < start + 3 && p <= drawn; p++)
                {
                    string number = Draw(lid, day, p);
                    int hits = w.Digits.Count(d => number.Contains(d));
                    if (hits > 0 || p == start + 2)
                    {
                        w.ResultPhase = p;
                        w.ResultNumber = number;
                        w.Hits = hits;
                        break;
                    }
                }
                windows.Add(w);
            }
            if (drawn == Phases) planCache[key] = windows;
            return windows;
        }

        static int LongestRun(IEnumerable<Window> closed)
        {
            int longest = 0, run = 0;
            foreach (Window w in closed)
            {
                run = w.Missed ? run + 1 : 0;
                longest = Math.Max(longest, run);
            }
            return longest;
        }

        /// <summary>The run of missed windows that ends at the latest closed window.</summary>
        int NowCoupling(int lid, DateTime now)
        {
            int run = 0;
            for (int back = 0; back < 7; back++)
            {
                var closed = Plan(lid, now.Date.AddDays(-back), now).Where(w => w.Closed).Reverse();
                foreach (Window w in closed)
                {
                    if (!w.Missed) return run;
                    run++;
                }
            }
            return run;
        }

        object HomePage(int lid, DateTime now)
        {
            int drawn = DrawnPhases(now.Date, now);
            DateTime latestDay = drawn == 0 ? now.Date.AddDays(-1) : now.Date;
            int latest = drawn == 0 ? Phases : drawn;
            var plan = Plan(lid, now.Date, now);
            var closed = plan.Where(w => w.Closed).ToList();
            var expert = new[]
            {
                new { stay_time = 5, expert = $"{Lotteries[lid]}第{latest:000}期开奖号码：{Draw(lid, latestDay, latest)}" },
                new { stay_time = 5, expert = $"今日计划已出{closed.Count}期，中{closed.Count(w => !w.Missed)}期，挂{closed.Count(w => w.Missed)}期" },
                new { stay_time = 5, expert = $"当前连挂：{NowCoupling(lid, now)}期" }
            };
            return Msg("200", "ok", new
            {
                num = latest.ToString("000"),
                number = Draw(lid, latestDay, latest),
                date_time = now.Date.AddMinutes(10 * (drawn + 1)).ToString(Format),
                expert,
                plan = drawn == 0 ? "今日暂无计划" : string.Join("\n", plan.Select(w => w.Line())),
                now_time = now.ToString(Format),
                now_coupling = Lotteries.Keys.Select(l => new { lid = l, now_coupling = NowCoupling(l, now) }).ToArray()
            });
        }

        static byte[] Picture()
        {
            using (var bitmap = new Bitmap(400, 120))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
