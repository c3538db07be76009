/*
 * Checks rules of the app that need no window: the remaining-time and countdown text from Tools,
 * the Unicode unescaping and gzip reading of WebViews against a local HttpListener, the parsing of
 * plan lines, and the betting of both Analog simulators. The simulator tests collect the LineLog
 * entries Analog raises through eventOutPutResult and compare them with its MoenyAll and BuyCount.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace demo1.Tests
{
    public class RulesTests
    {
        [Fact]
        public void RemainingTimeShowsTheLargestUnitsAndExpiry()
        {
            DateTime now = new DateTime(2026, 1, 1, 8, 0, 0);
            // 400 days splits as 365 + 30 + 5, so a year counts as 365 days and a month as 30,
            // with the largest nonzero unit first; 63 days and 4 hours gives 2月3天4小时 the same way.
            Assert.Equal("1年1月5天", Tools.RemainingTimeShow(now.AddDays(400), now));
            Assert.Equal("2月3天4小时", Tools.RemainingTimeShow(now.AddDays(63).AddHours(4), now));
            Assert.Equal("3天2小时5分钟", Tools.RemainingTimeShow(now.AddDays(3).AddHours(2).AddMinutes(5), now));
            Assert.Equal("5分钟7秒", Tools.RemainingTimeShow(now.AddMinutes(5).AddSeconds(7), now));
            // A remaining time of zero or less shows as expired.
            Assert.Equal("已到期！", Tools.RemainingTimeShow(now, now));
            Assert.Equal("已到期！", Tools.RemainingTimeShow(now.AddDays(-1), now));
        }

        [Fact]
        public void BrowserRequestsReadCompressedAnswersAndEscapesKeepOtherBackslashes()
        {
            Assert.Equal("中文\\n\\\"", WebViews.NormalU2C("\\u4e2d\\u6587\\n\\\""));

            // A listener on port 0 is given a free port by the system; it is stopped so
            // HttpListener can take that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // Answers each request with its method and body, gzip-compressed as the requests allow.
            Task server = Task.Run(() =>
            {
                // Exactly two requests are served, the GET and then the POST.
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] text = Encoding.UTF8.GetBytes(context.Request.HttpMethod + " " + new StreamReader(context.Request.InputStream).ReadToEnd() + " 中文");
                    // The Content-Encoding header is added before the body is written through
                    // GZipStream; disposing the stream writes the end of the gzip data before the
                    // response closes.
                    context.Response.AddHeader("Content-Encoding", "gzip");
                    using (var zip = new GZipStream(context.Response.OutputStream, CompressionMode.Compress))
                    {
                        zip.Write(text, 0, text.Length);
                    }
                    context.Response.Close();
                }
            });
            try
            {
                // A GET sends no body, which leaves two spaces in the echo.
                Assert.Equal("GET  中文", WebViews.Get(url, "utf-8"));
                Assert.Equal("POST a=1 中文", new WebViews(url, "utf-8").Post("a=1"));
            }
            finally
            {
                // Stopping the listener in finally releases the port even when an assertion fails.
                listener.Stop();
            }
        }

        [Fact]
        public void CountdownDropsDaysAndShowsDashesWhenPast()
        {
            // Days are dropped, so 1 day 2:03:04 shows as 02:03:04, and under an hour only minutes
            // and seconds show; a negative span shows dashes.
            Assert.Equal("02:03:04", Tools.LotteryTime(new TimeSpan(1, 2, 3, 4)));
            Assert.Equal("09:30", Tools.LotteryTime(new TimeSpan(0, 9, 30)));
            Assert.Equal("00:05", Tools.LotteryTime(TimeSpan.FromSeconds(5)));
            Assert.Equal("--:--", Tools.LotteryTime(TimeSpan.FromSeconds(-5)));
        }

        static Analog NewAnalog(int wait, int chase, int maxBuy, List<LineLog> seen)
        {
            var analog = new Analog(wait, chase, 9.8, maxBuy, new[] { 1, 3, 9, 27 });
            // Every entry Analog reports is added to seen, so the tests can compare the entries
            // with its own totals.
            analog.eventOutPutResult += logs => seen.AddRange(logs);
            return analog;
        }

        [Fact]
        public void PlanLinesParseHitsAndMisses()
        {
            // In 004-006期 历史王五星独胆(37) 005期 13745中2 the phases run 004 to 006, the number is 37 and
            // the logged phase 005; 中2 is a hit counted twice, 挂 a miss counted 0, and 中 with no
            // digit counts once.
            var two = new PlanLineData("2026-01-01", "004-006期 历史王五星独胆(37) 005期 13745中2");
            Assert.True(two.IsWinning);
            Assert.Equal(2, two.WinningCount);
            Assert.Equal(("004", "005", "006", "37", "005"), (two.StartPhase, two.MidPhase, two.EndPhase, two.BuyNumber, two.LogPhase));
            var miss = new PlanLineData("2026-01-01", "004-006期 历史王五星独胆(37) 006期 90218挂");
            Assert.False(miss.IsWinning);
            Assert.Equal(0, miss.WinningCount);
            Assert.Equal(1, new PlanLineData("2026-01-01", "001-003期 历史王五星独胆(12) 001期 12000中").WinningCount);
        }

        [Fact]
        public void ChaseRaisesTheStakeAfterMissesAndResetsOnAHit()
        {
            var seen = new List<LineLog>();
            Analog analog = NewAnalog(0, 4, 100, seen);
            // The chase runs four steps, 10, 30, 90 and 270 for phases 001 to 004, then starts
            // over at 10 for 005, which hits; the prize is hit count times stake times odds, 2 ×
            // 10 × 9.8 = 196.
            analog.AddLine(new PlanLineData("2026-01-01", "001-003期 历史王五星独胆(12) 003期 55555挂"));
            analog.AddLine(new PlanLineData("2026-01-01", "004-006期 历史王五星独胆(12) 005期 12000中2"));
            Assert.Equal(new[] { -10.0, -30, -90, -270, -10 }, seen.Where(l => l.LogType == LogType.Buy).Select(l => l.Money));
            LineLog prize = seen.Single(l => l.LogType == LogType.Winning);
            Assert.Equal(("005", 2 * 10 * 9.8), (prize.Phase, prize.Money));
            Assert.Equal(seen.Sum(l => l.Money), analog.MoenyAll, 6);

            seen.Clear();
            // After the hit the next line starts again from the lowest stake.
            analog.AddLine(new PlanLineData("2026-01-01", "007-009期 历史王五星独胆(12) 007期 10000中"));
            Assert.Equal(-10, seen.First().Money);
        }

        [Fact]
        public void WaitSkipsPhasesAndTheBetLimitTrimsTheLastLine()
        {
            var seen = new List<LineLog>();
            Analog analog = NewAnalog(2, 4, 4, seen);
            // A wait of two skips phases 001 and 002, so only 003 is bet.
            analog.AddLine(new PlanLineData("2026-01-01", "001-003期 历史王五星独胆(12) 003期 55555挂"));
            Assert.Equal(new[] { "003" }, seen.Select(l => l.Phase));

            seen.Clear();
            analog = NewAnalog(0, 4, 4, seen);
            analog.AddLine(new PlanLineData("2026-01-01", "001-003期 历史王五星独胆(12) 003期 55555挂"));
            // With a limit of four, 001 to 004 are bought and the limit is reached before the hit
            // at 006, so AddLine returns true and no prize is logged.
            bool full = analog.AddLine(new PlanLineData("2026-01-01", "004-006期 历史王五星独胆(12) 006期 12000中"));
            Assert.True(full);
            Assert.Equal(4, analog.BuyCount);
            Assert.Equal(new[] { "001", "002", "003", "004" }, seen.Select(l => l.Phase));
            Assert.DoesNotContain(seen, l => l.LogType == LogType.Winning);
            Assert.Equal(seen.Sum(l => l.Money), analog.MoenyAll, 6);

            // A line of two bets (a wait of one) one over the limit loses its last bet.
            seen.Clear();
            analog = NewAnalog(1, 4, 3, seen);
            analog.AddLine(new PlanLineData("2026-01-01", "001-003期 历史王五星独胆(12) 003期 55555挂"));
            Assert.True(analog.AddLine(new PlanLineData("2026-01-01", "004-006期 历史王五星独胆(12) 006期 55555挂")));
            // A wait of one skips 001 and 004, leaving 002 and 003 from the first line, and of the
            // second line's 005 and 006 only 005 fits the limit of three.
            Assert.Equal(new[] { "002", "003", "005" }, seen.Select(l => l.Phase));
            Assert.Equal(seen.Sum(l => l.Money), analog.MoenyAll, 6);

            // A hit in a phase the wait skips ends the line with no bet.
            seen.Clear();
            analog = NewAnalog(2, 4, 100, seen);
            analog.AddLine(new PlanLineData("2026-01-01", "001-003期 历史王五星独胆(12) 001期 12000中"));
            Assert.Empty(seen);
            Assert.Equal(0, analog.BuyCount);
        }

        [Fact]
        public void EarlierSimulatorTrimsTheBetsOverItsLimitFromTheEnd()
        {
            // The earlier simulator's Analog takes no stake table and keeps its entries in Logs;
            // with a limit of four it buys 001 to 004 and stops before the hit at 005.
            var analog = new InvestmentSimulator.Analog(0, 4, 9.8, 4);
            analog.AddLine(new InvestmentSimulator.PlanLineData("2026-01-01", "001-003期 历史王五星独胆(12) 003期 55555挂"));
            Assert.True(analog.AddLine(new InvestmentSimulator.PlanLineData("2026-01-01", "004-006期 历史王五星独胆(12) 005期 12000中")));
            Assert.Equal(4, analog.BuyCount);
            Assert.Equal(new[] { "001", "002", "003", "004" }, analog.Logs.Select(l => l.Phase));
            Assert.Equal(analog.Logs.Sum(l => l.Money), analog.MoenyAll, 6);
        }
    }
}
