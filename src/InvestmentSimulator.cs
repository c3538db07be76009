/*
 * Replays a betting plan day by day against the server's daily plan history and returns a text
 * report of every stake, prize and the final balance. Simulator picks the days: either every day
 * from the start date, or, when a miss-streak prerequisite is set, short windows of days that
 * begin on dates HavePlanData fetched into listCoupLingData. For each day, GetDayPlanData pulls
 * the plan lines. SimulatorInvestment filters them by the miss condition and hands them to a fresh
 * Analog, which prices each line from an escalating chase table and caps the number of bets. The
 * remaining bet budget lives in SimulationData.Number, which each day reduces, and the report
 * totals are summed from the returned LineLog entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace demo1
{
    class InvestmentSimulator
    {
        /// <summary>
        /// HavePlanData appends to this list; Simulator then reverses it and reads it from index 0
        /// upward, one run start date per entry.
        /// </summary>
        List<MaxCouplingData> listCoupLingData = new List<MaxCouplingData>();
        /// <summary>
        /// Replaced by a new instance on every SimulatorInvestment call, so the chase step and bet
        /// count start fresh each day.
        /// </summary>
        Analog analog;

        /// <summary>
        /// 模拟操作
        /// </summary>
        /// <param name="simData">模拟数据</param>
        /// <returns>返回模拟结果</returns>
        public string Simulator(SimulationData simdata)
        {
            // Must run before the loop because it fills listCoupLingData; it returns false when no
            // miss-streak prerequisite is set, and the loop then walks plain calendar days.
            bool havePlanData = HavePlanData(simdata);
            double startMoney = simdata.Money;
            int touZhucount;
            List<LineLog> logs = new List<LineLog>();
            // touZhuCount accumulates the day totals, while touZhucount only receives each day's
            // count from the out parameter.
            int touZhuCount = 0;

            //表数据的倒序
            listCoupLingData.Reverse();
            // 1950-1-1 marks the walk as not started; the first pass replaces it with the first
            // table date.
            DateTime now = DateTime.Parse("1950-1-1");
            int index = 0;
            int liangGuaCount = 0;
            int lianGuaDay = simdata.LianGuaDay;
            // Repeats while bet budget remains in simdata.Number; the other exits are the breaks
            // for running out of table entries or passing today's date.
            do
            {
                //判断是否首次选择了投注连挂
                List<string> line;
                if (havePlanData)
                {
                    if (listCoupLingData.Count == 0)
                    {
                        // Reached when the prerequisite is set but no table entry is later than
                        // the start date; the report is then this message alone.
                        return string.Format("开始日期{0}之后，无{1}连挂数据", simdata.Date.ToString("yyyy-MM-dd"), simdata.TouZhuQianTiLianGua);
                    }
                    if (now == DateTime.Parse("1950-1-1"))
                    {
                        now = listCoupLingData[index].plandate;
                        index++;
                    }
                    // A run covers lianGuaDay + 1 days. With lianGuaDay 2, the passes with
                    // liangGuaCount 0, 1 and 2 simulate D, D+1 and D+2; on the next pass
                    // liangGuaCount is 3 and the else branch moves to the next table entry.
                    if (lianGuaDay >= liangGuaCount)
                    {
                        // Each pass after the first moves one day on, so starting from D the
                        // passes give D, D+1, D+2 and so on.
                        now = now.AddDays(liangGuaCount > 0 ? 1 : 0);

                        //查找当天连挂数据
                        if (liangGuaCount == 0)
                        {
                            // Skips entries dated inside the walk that starts here, so the outer
                            // walk does not revisit them. Only the first step of each run does this.
                            int temp = 0;
                            for (int i = index; i < listCoupLingData.Count(); i++)
                            {
                                // Example: with lianGuaDay 2 and a run starting on the 10th, every
                                // remaining entry dated up to the 12th is counted, and index steps
                                // over that many entries.
                                if (listCoupLingData[i].plandate <= now.AddDays(lianGuaDay))
                                {
                                    temp++;
                                }
                            }
                            index += temp;
                        }
                        liangGuaCount++;
                    }
                    else
                    {
                        // With no entries left after a finished run, the walk ends.
                        if (listCoupLingData.Count <= index)
                        {
                            break;
                        }
                        liangGuaCount = 0;
                        now = listCoupLingData[index].plandate;
                        index++;
                        // The next pass starts the walk on this day, as for the first run.
                        continue;
                    }

                }
                else
                {
                    // Without a table, every calendar day from the start date is simulated in
                    // turn.
                    now = simdata.Date.AddDays(index);
                    index++;
                }
                // Days after today have no plan yet, so the walk stops there.
                if (now > DateTime.Now)
                {
                    break;
                }

                //获取当天的计划数据
                line = GetDayPlanData(simdata.City, now);

                // Each day's logs come from a new Analog, so the returned list holds only that
                // day's entries and is appended here.
                logs.AddRange(SimulatorInvestment(simdata, line, now, out touZhucount));
                touZhuCount += touZhucount;
            } while (simdata.Number > 0);
            // touZhucount now holds the grand total used in the report.
            touZhucount = touZhuCount;

            //输出结果显示
            string result = "";
            int zhongCount = 0;
            int diuCount = 0;
            for (int i = 0; i < logs.Count; i++)
            {
                // Adds every stake (negative) and prize (positive) to simdata.Money, so the
                // caller's SimulationData ends holding the final balance.
                simdata.Money += logs[i].Money;
                result += logs[i] + "\r\n";
                // Buy entries carry WinningCount 0, so this sums the hit counts of the prize
                // entries only.
                zhongCount += logs[i].WinningCount;
            }
            // Example: 10 bets with prize entries whose WinningCount adds to 3 give 3 hits and 7
            // misses, a rate of 0.3, printed as 30%.
            diuCount = touZhucount - zhongCount;
            // With zero bets the hit rate is shown as 0.
            double zhongPercent = touZhucount == 0 ? 0 : ((double)zhongCount / (double)touZhucount);
            result += "总共投注" + (zhongCount + diuCount) + "期，中" + zhongCount + "期，挂" + diuCount + "期，中率为" + Math.Round(zhongPercent, 4) * 100 + "%。\r\n";
            // Profit is the final balance minus the balance captured before the loop; a positive
            // amount gets an explicit plus sign.
            double moenyDiff = simdata.Money - startMoney;
            result += "总盈利：" + (moenyDiff > 0 ? ("+" + moenyDiff) : moenyDiff.ToString()) + "\r\n" + "总金额：" + simdata.Money;
            return result;
        }

        /// <summary>
        /// 获取天的计划数据
        /// </summary>
        /// <param name="city">城市代号</param>
        /// <param name="day">天数</param>
        /// <returns></returns>
        private List<string> GetDayPlanData(int city, DateTime day)
        {
            // One request per simulated day; the date is sent as year-month-day without zero
            // padding, e.g. 2020-3-5.
            DataAccess<DataHistoryPlan> access = new DataAccess<DataHistoryPlan>(FunctionAddress.historyPlan);
            MatchCollection matchs;
            List<string> datas = new List<string>();
            // Group 1 is the start phase, group 2 the end phase, group 3 the two-digit number or
            // "--", group 4 the outcome and group 5 its count of codes. Phase numbers are exactly
            // 3 or 6 digits.
            matchs = Regex.Matches(
                access.DataAccess_Post("stu=" + city + "&date=" + day.Year + "-" + day.Month + "-" + day.Day)
                    .data.plan, @"(\d{3}|\d{6})-(\d{3}|\d{6})期\ 历史王五星独胆\((\d{2}|--)\)\ (?:\d{3}|\d{6})期 (?:\d{5})?(中|挂|没有计划)(\d?)");
            // Each full match text is kept in the order it appears in the plan text and is parsed
            // again later by PlanLineData.
            foreach (var item in matchs)
            {
                datas.Add(item.ToString());
            }
            return datas;
        }

        /// <summary>
        /// 检测是否需要从表里分析连挂
        /// </summary>
        /// <param name="simData">模拟数据</param>
        /// <returns></returns>
        private bool HavePlanData(SimulationData simData)
        {
            bool go = true;
            // A zero prerequisite means no table is needed, and nothing is fetched.
            if (simData.TouZhuQianTiLianGua == 0)
            {
                return false;
            }

            // Pages are requested from 1 upward until a page holds an entry not later than
            // simData.Date or the last page is reached.
            int page = 0;
            while (go)
            {
                page++;
                DataAccess<MaxCoupling> access = new DataAccess<MaxCoupling>(FunctionAddress.maxCoupling);
                MaxCoupling max = access.DataAccess_Post("coupling=" + simData.TouZhuQianTiLianGua + "&page=" + page);
                MaxCouplingData[] datas = max.data;
                // Only the page's last entry is tested. While it is later than the start date, the
                // whole page is kept and the next one fetched; otherwise only the entries later
                // than the start date are kept and paging stops. An empty page also stops paging.
                if (datas.Length > 0 && datas.Last().plandate > simData.Date)
                {
                    listCoupLingData.AddRange(datas);
                }
                else
                {
                    foreach (var item in datas)
                    {
                        if (item.plandate > simData.Date)
                        {
                            listCoupLingData.Add(item);
                        }
                    }
                    go = false;
                }
                // totalpage ends paging even when every entry so far is later than the start date.
                if (page == max.totalpage)
                {
                    go = false;
                }
            }
            // Returns true even if nothing was collected; Simulator reports the empty table
            // itself.
            return true;
        }
        /// <summary>
        /// 计算投注
        /// </summary>
        /// <param name="simData">模拟数据</param>
        /// <param name="strPlan">投注的数组</param>
        /// <param name="day">计算的日期</param>
        /// <param name="touZhu">输出投注的数量</param>
        /// <returns></returns>
        List<LineLog> SimulatorInvestment(SimulationData simData, List<string> strPlan, DateTime day, out int touZhu)
        {
            // A fresh Analog per day: TouZhuCaoZuo becomes the wait count, ZhuiHaoQiShu the chase
            // length, BeiLv the prize multiple and the remaining Number the bet cap.
            analog = new Analog(simData.TouZhuCaoZuo, simData.ZhuiHaoQiShu, simData.BeiLv, simData.Number);
            string date = day.ToString("yyyy-MM-dd");
            int touZhuCount = 0;
            List<PlanLineData> allPlan = new List<PlanLineData>();
            foreach (var item in strPlan)
            {
                // Counts this day's earlier lines, back to the most recent hit, whose number is
                // not "--"; lines without a plan neither count nor reset the count.
                int weiZhongCount = 0;
                //条件前提
                for (int i = allPlan.Count - 1; i >= 0; i--)
                {
                    if (allPlan[i].IsWinning)
                    {
                        //曾经有中过则计算之后的挂
                        break;
                    }
                    if (allPlan[i].BuyNumber != "--")
                    {
                        //计算挂的次数
                        weiZhongCount++;
                    }
                }

                //添加到模拟程序
                PlanLineData planData = new PlanLineData(date, item);
                allPlan.Add(planData);
                // Example: with TouZhuTiaoJian 2, the lines hit, miss, miss, X give X a count of
                // 2, so X is bet. A line is recorded in allPlan whether or not it is bet, and with
                // TouZhuTiaoJian 0 every line is passed on.
                if (weiZhongCount >= simData.TouZhuTiaoJian)
                {
                    analog.AddLine(planData);
                }
            }
            // BuyCount is the number of stakes kept after Analog's cap trimming.
            touZhuCount = analog.BuyCount;
            touZhu = touZhuCount;
            // Shrinks the budget that the Simulator loop tests and that the next day's Analog uses
            // as its cap.
            simData.Number -= touZhuCount;
            return analog.Logs;
        }
        /// <summary>
        /// Buy marks a stake, stored as a negative amount; Winning marks a prize, stored as a
        /// positive amount.
        /// </summary>
        public enum LogType
        {
            Buy,
            Winning,
        }
        /// <summary>
        /// Prices one day's plan lines. Each bet line buys up to three phases at stakes taken from
        /// a chase table and records a prize when the line hits. No further stakes are added once
        /// MaxBuyCount is reached. The chase step carries over from one line to the next until a
        /// hit resets it.
        /// </summary>
        public class Analog
        {
            /// <summary>
            /// Stake multipliers per chase step; a stake is the entry times 10, so the steps cost
            /// 10, 30, 90 and so on.
            /// </summary>
            static int[] ChaseMult = { 1, 3, 9, 27, 81, 150, 300, 900, 2000, 4000 };

            int nowChaseCount;
            int buyCount;
            List<LineLog> logs;
            double moenyAll;
            /// <summary>
            /// Cap on the number of Buy entries this instance keeps.
            /// </summary>
            public int MaxBuyCount;

            /// <summary>
            /// How many of a line's leading phases are skipped: 0 buys the start, middle and end
            /// phases, 1 buys the middle and end, and 2 or more buys only the end.
            /// </summary>
            int WaitCount
            {
                get;
            }

            /// <summary>
            /// Last chase step used before wrapping to the first; the constructor limits it to 9
            /// because the table has ten entries.
            /// </summary>
            public int MaxChaseCount
            {
                get;
            }

            public int NowChaseCount
            {
                get
                {
                    return nowChaseCount;
                }
            }

            /// <summary>
            /// Factor applied to a prize: WinningCount times stake times Multiple.
            /// </summary>
            public double Multiple
            {
                get;
            }

            public List<LineLog> Logs
            {
                get
                {
                    return logs;
                }
            }

            public int BuyCount
            {
                get
                {
                    return buyCount;
                }
            }
            /// <summary>
            /// Net of every kept stake and prize.
            /// </summary>
            public double MoenyAll
            {
                get
                {
                    return moenyAll;
                }
            }

            public Analog(int waitCount, int maxChaseCount, double multiple, int maxBuyCount)
            {
                WaitCount = waitCount;
                Multiple = multiple;
                MaxBuyCount = maxBuyCount;

                //超过9则分析连挂算法错误
                if (maxChaseCount > 9)
                {
                    throw new Exception("最大追号不能错过9");
                }
                MaxChaseCount = maxChaseCount;
                logs = new List<LineLog>();
            }
            /// <summary>
            /// Returns the stake for the current chase step and advances. With MaxChaseCount 2,
            /// successive calls give 10, 30, 90 and then 10 again, because the step wraps to 0 only
            /// after passing MaxChaseCount.
            /// </summary>
            int GetMoney()
            {

                int mult = ChaseMult[nowChaseCount] * 10;
                nowChaseCount++;
                if (nowChaseCount > MaxChaseCount)
                {
                    nowChaseCount = 0;
                }
                return mult;
            }
            /// <summary>
            /// Returns true when the cap was already reached or is now exactly reached, and false
            /// for a line whose number is "--", which buys nothing.
            /// </summary>
            public bool AddLine(PlanLineData lineData)
            {
                bool result;
                if (MaxBuyCount <= BuyCount)
                {
                    return true;
                }
                result = false;
                if (lineData.BuyNumber == "--")
                {
                    return result;
                }
                List<LineLog> templogs = new List<LineLog>();
                List<string> buyLogs = new List<string>();
                buyLogs.Add(lineData.EndPhase);
                // The order built is start, middle, end, with leading phases omitted according to
                // WaitCount.
                if (WaitCount < 2)
                {
                    buyLogs.Insert(0, lineData.MidPhase);
                }
                if (WaitCount < 1)
                {
                    buyLogs.Insert(0, lineData.StartPhase);
                }

                // For a hit, phases are bought in order up to the hit phase. For a miss, every
                // listed phase is bought, and the chase step keeps advancing into the next line.
                if (lineData.IsWinning)
                {
                    foreach (var item in buyLogs)
                    {
                        // The plan ends at its hit, so no phase after it is bought.
                        if (int.Parse(item) > int.Parse(lineData.LogPhase))
                        {
                            break;
                        }
                        int mult = GetMoney();

                        templogs.Add(new LineLog(LogType.Buy, lineData.Date, item, lineData.BuyNumber, 0, -mult));
                        if (item == lineData.LogPhase)
                        {
                            // Example: a stake of 30 with WinningCount 1 and Multiple 2 gives a
                            // prize of 60; the chase step then returns to 0.
                            templogs.Add(new LineLog(LogType.Winning, lineData.Date, item, lineData.BuyNumber, lineData.WinningCount, lineData.WinningCount * mult * Multiple));
                            nowChaseCount = 0;
                            break;
                        }
                    }
                }
                else
                {
                    foreach (var item in buyLogs)
                    {
                        templogs.Add(new LineLog(LogType.Buy, lineData.Date, item, lineData.BuyNumber, 0, -GetMoney()));
                    }
                }

                int count = 0;
                foreach (var item in templogs)
                {
                    if (item.LogType == LogType.Buy)
                    {
                        count++;
                    }
                }

                buyCount += count;
                //超过最大投注数
                if (MaxBuyCount < buyCount)
                {
                    // Removes the excess bets from the tail so the bet count returns to
                    // MaxBuyCount. A prize, always last, goes with the bet it paid.
                    int index = templogs.Count - (buyCount - MaxBuyCount);
                    // Example: with a cap of 5 and 4 bets before, a line logging bet, bet, prize
                    // raises the count to 6. Index is 3 - 1 = 2, lowered to 1 by the prize, so the
                    // prize and the second bet are removed and the count is back to 5.
                    if (templogs[templogs.Count - 1].LogType == LogType.Winning)
                    {
                        index--;
                    }
                    for (int i = templogs.Count - 1; i >= index; i--)
                    {
                        if (templogs[i].LogType == LogType.Buy)
                        {
                            buyCount--;
                        }
                        templogs.RemoveAt(i);
                    }
                }

                // Only the entries kept count in the total.
                moenyAll += templogs.Sum(item => item.Money);
                logs.AddRange(templogs);



                // True tells the caller the budget is used up.
                return MaxBuyCount == BuyCount;
            }


        }
        /// <summary>
        /// Parses one plan line matched by GetDayPlanData into phases, bet number, outcome phase
        /// and result. Its pattern also captures the outcome phase as group 4, so the outcome word
        /// and count sit in groups 5 and 6.
        /// </summary>
        public class PlanLineData
        {
            static Regex reg = new Regex(@"(\d{3,6})-(\d{3,6})期\ 历史王五星独胆\((\d{2}|--)\)\ (\d{3,6})期 (?:\d{5})?(中|挂|没有计划)(\d?)");

            public string Date
            {
                get;
            }
            public string StartPhase
            {
                get;
            }
            public string MidPhase
            {
                get;
            }
            public string EndPhase
            {
                get;
            }
            public string BuyNumber
            {
                get;
            }
            public string LogPhase
            {
                get;
            }
            public bool IsWinning
            {
                get;
            }
            public int WinningCount
            {
                get;
            }

            public PlanLineData(string date, string planLine)
            {
                Date = date;
                Match match = reg.Match(planLine);
                StartPhase = match.Groups[1].Value;
                // The phase after the start, padded to three digits: "099" gives "100" and "005"
                // gives "006".
                MidPhase = (Convert.ToInt32(match.Groups[1].Value) + 1).ToString().PadLeft(3, '0');
                EndPhase = match.Groups[2].Value;
                BuyNumber = match.Groups[3].Value;
                LogPhase = match.Groups[4].Value;
                // Compares only the first character of the outcome word.
                IsWinning = match.Groups[5].Value[0] == '中';
                // A missing count digit means one hit for a win and none otherwise; a digit that
                // is present is used as is.
                if (match.Groups[6].Value == "")
                {
                    if (IsWinning)
                    {
                        WinningCount = 1;
                    }
                    else
                    {
                        WinningCount = 0;
                    }
                }
                else
                {
                    WinningCount = Convert.ToInt32(match.Groups[6].Value);
                }
            }
        }
        /// <summary>
        /// 记录
        /// </summary>
        public class LineLog
        {
            public LogType LogType
            {
                get;
            }

            public string Date
            {
                get;
            }
            /// <summary>
            /// 投入的期号
            /// </summary>
            public string Phase
            {
                get;
            }

            /// <summary>
            /// 投入的号码
            /// </summary>
            public string Number
            {
                get;
            }

            /// <summary>
            /// 中几码
            /// </summary>
            public int WinningCount
            {
                get;
            }

            /// <summary>
            /// 投入或奖金金额
            /// </summary>
            public double Money
            {
                get;
            }

            public LineLog(LogType logType, string date, string phase, string number, int winningCount, double money)
            {
                LogType = logType;
                Date = date;
                Number = number;
                WinningCount = winningCount;
                Money = money;
                Phase = phase;
            }

            public override string ToString()
            {
                // Negative amounts print with their own minus sign and the others with a plus,
                // e.g. -30 or +60.
                if (LogType == LogType.Buy)
                {
                    return Date + "->第" + Phase + "期买入(" + Number + ") 投注 " + (Money < 0 ? "" : "+") + Money + "元";
                }
                else if (LogType == LogType.Winning)
                {
                    // A prize entry with WinningCount 0 prints as a miss.
                    return Date + "->第" + Phase + "期奖金(" + Number + ") " + (WinningCount == 0 ? "挂 " : "中" + WinningCount) + " " + (Money < 0 ? "" : "+") + Money + "元";
                }
                else
                {
                    // Only the two LogType values are formatted; any other value throws.
                    throw new Exception("没有处理这个记录类型");
                }
            }

        }
    }
}
