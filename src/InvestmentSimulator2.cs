/*
 * Runs the same day-by-day betting replay as an event-driven simulation that shares one Analog
 * across the whole run. The constructor builds that Analog with a caller-supplied chase table and
 * relays each batch of logs it raises through eventResultOutPut. Simulator walks the days,
 * fetching each day's plan lines with GetDayPlanData and feeding them to SimulatorInvestment,
 * which bets the lines that meet the miss condition. When a miss-streak prerequisite is set,
 * UseTouZhuQianTi supplies the run start dates, and the first day of each run is used only to wait
 * for that streak. The walk ends when the bet cap is reached or today's date is passed, and a
 * final summary or error text goes out through the same event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace demo1
{
    class InvestmentSimulator2
    {
        /// <summary>
        /// One instance for the whole run, so the chase step, bet count and money total carry
        /// across days.
        /// </summary>
        Analog analog;
        bool InvestmentCompleted;

        /// <summary>
        /// Receives either a batch of new entries with a null text, or an empty list with the final
        /// summary or error text.
        /// </summary>
        public delegate void deleResultOutPut(List<LineLog> logs, string str);

        public event deleResultOutPut eventResultOutPut;

        SimulationData simdata;
        public InvestmentSimulator2(SimulationData simData, int[] ChaseMult)
        {
            analog = new Analog(simData.TouZhuCaoZuo, simData.ZhuiHaoQiShu, simData.BeiLv, simData.Number, ChaseMult);
            analog.eventOutPutResult += Analog_eventOutPutResult;
            simdata = simData;
        }
        /// <summary>
        /// eventResultOutPut is invoked without a null check here and in Simulator, so a handler
        /// must be attached before Simulator runs.
        /// </summary>
        void Analog_eventOutPutResult(List<LineLog> logs)
        {
            eventResultOutPut(logs, null);
        }
        /// <summary>
        /// 模拟操作
        /// </summary>
        public void Simulator()
        {

            try
            {
                List<MaxCouplingData> listCoupLingData;
                // Collects the run start dates into a local list; it returns false, with an empty
                // list, when no prerequisite is set.
                bool havePlanData = UseTouZhuQianTi(simdata, out listCoupLingData);
                int touZhucount;
                DateTime now = DateTime.Parse("1950-1-1");
                int index = 0;
                // Cleared by SimulatorInvestment once Analog reports the bet cap reached, which
                // ends the loop.
                bool go = true;
                int liangGuaCount = 0;
                int lianGuaDay = simdata.LianGuaDay;
                // True on the first day of each miss run. That day's lines are used only to find
                // where the required miss streak completes, and bets begin after it. Without a
                // table there are no miss runs.
                bool isFirstDay = havePlanData;
                do
                {
                    List<string> line;
                    if (havePlanData)
                    {
                        // Stops once the table is used up and the current run has finished, before
                        // the else branch would read past the end of the list.
                        if (index >= listCoupLingData.Count && lianGuaDay < liangGuaCount) { break; }
                        //查找当天连挂数据
                        if (listCoupLingData.Count == 0)
                        {
                            // An empty table ends the walk at once, leaving only the summary.
                            break;
                        }
                        if (now == DateTime.Parse("1950-1-1"))
                        {
                            now = listCoupLingData[index].plandate;
                            index++;
                        }
                        // Same run window as in the walk without events: lianGuaDay + 1 days, from
                        // D through D + lianGuaDay.
                        if (lianGuaDay >= liangGuaCount)
                        {
                            // Each pass after the first moves one day on: D, D+1, D+2 and so on.
                            now = now.AddDays(liangGuaCount > 0 ? 1 : 0);

                            if (liangGuaCount == 0)
                            {
                                int temp = 0;
                                for (int i = index; i < listCoupLingData.Count(); i++)
                                {
                                    // Entries dated up to the run's last day are stepped over, so
                                    // the walk does not start another run inside this one.
                                    DateTime fortax = now.AddDays(simdata.LianGuaDay);
                                    if (listCoupLingData[i].plandate <= fortax)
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
                            liangGuaCount = 0;
                            // A new run begins, so its first day waits for the streak again.
                            isFirstDay = true;
                            now = listCoupLingData[index].plandate;
                            index++;
                            // The next pass starts the walk on this day, as for the first run.
                            continue;
                        }

                    }
                    else
                    {
                        // Without a table, every calendar day from the start date is simulated.
                        now = simdata.Date.AddDays(index);
                        index++;
                    }
                    // Days after today have no plan yet, so the walk stops at today's date, with a
                    // table or without.
                    if (now > DateTime.Now)
                    {
                        break;
                    }
                    // Table runs may start up to LianGuaDay days before the start date. Those days
                    // are not simulated, but they clear isFirstDay, so once the run reaches the
                    // start date lines are bet right away. Example: with a start date of the 10th
                    // and LianGuaDay 2, a run from the 9th skips the 9th and bets on the 10th and
                    // 11th.
                    if (now < simdata.Date)
                    {
                        isFirstDay = false;
                    }
                    else
                    {
                        //获取当天的计划数据
                        line = GetDayPlanData(simdata.City, now);

                        // touZhucount receives the cumulative bet count; go turns false when the
                        // cap is reached.
                        SimulatorInvestment(simdata, line, now, isFirstDay, out touZhucount, out go);
                        isFirstDay = false;
                    }
                } while (go);

                //输出结果显示
                string result = "";
                int zhongCount = 0;

                for (int i = 0; i < analog.Logs.Count; i++)
                {
                    result += analog.Logs[i] + "\r\n";
                    if (analog.Logs[i].LogType == LogType.Winning)
                    {
                        zhongCount++;
                    }
                }

                // Profit is the Analog's net of kept stakes and prizes; the total adds it to the
                // starting money, which this version leaves unchanged.
                double moenyDiff = analog.MoenyAll;
                result = "总盈利：" + (moenyDiff > 0 ? ("+" + moenyDiff) : moenyDiff.ToString()) + "\r\n" + "总金额：" + (analog.MoenyAll + simdata.Money);
                // The summary goes out with an empty list and a non-null text, which sets it apart
                // from the log batches.
                eventResultOutPut(new List<LineLog>(), result);
            }
            catch (KnownException ex)
            {
                // Parse failures from GetDayPlanData arrive as KnownException and are reported
                // with their own text; any other failure gets a generic failure prefix.
                eventResultOutPut(new List<LineLog>(), ex.ToString());
            }
            catch (Exception ex)
            {
                eventResultOutPut(new List<LineLog>(), "模拟失败，服务器数据异常或账号过期！\r\n" + ex.ToString());
            }
        }

        /// <summary>
        /// 计算投注
        /// </summary>
        /// <param name="simData">模拟数据</param>
        /// <param name="strPlan">投注的数组</param>
        /// <param name="day">计算的日期</param>
        /// <param name="touZhu">输出投注的数量</param>
        /// <returns></returns>
        void SimulatorInvestment(SimulationData simData, List<string> strPlan, DateTime day, bool isLianGuaFristDay, out int touZhu, out bool go)
        {
            // go stays true unless AddLine reports the cap reached.
            go = true;
            string date = day.ToString("yyyy-MM-dd");
            List<PlanLineData> allPlan = new List<PlanLineData>();
            // Counts consecutive misses within this day while waiting for the prerequisite streak;
            // it is separate from the run counter in Simulator.
            int liangGuaCount = 0;
            foreach (var item in strPlan)
            {
                // Counts this day's earlier lines, back to the most recent hit, whose number is
                // not "--".
                int winningCount = 0;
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
                        winningCount++;
                    }
                }

                //添加到模拟程序
                PlanLineData planData = new PlanLineData(date, item);
                allPlan.Add(planData);

                //查看是否需要计算从当天连挂
                if (isLianGuaFristDay)
                {
                    if (!planData.IsWinning)
                    {
                        if (planData.BuyNumber != "--")
                        {
                            liangGuaCount++;
                        }
                    }
                    else
                    {
                        liangGuaCount = 0;
                    }
                    if (liangGuaCount == simData.TouZhuQianTiLianGua)
                    {
                        isLianGuaFristDay = false;
                    }
                }
                else
                {
                    int waitCount = 0;
                    // On the start date only, lines that end or were settled before StarNumber are
                    // skipped, and waitCount is how many of the line's phases lie before
                    // StarNumber. Example: StartPhase 040 with StarNumber 041 gives 1, so the
                    // middle and end phases are bought.
                    if (day==simData.Date)
                    {
                        //判断业务逻辑：在投注预估中，
                        //如果储存的投注预估期号与模拟开始期号不同，或当日的投注预估期号低于模拟开始期号，则跳过
                        if (int.Parse(planData.EndPhase) < int.Parse(simData.StarNumber)||int.Parse(planData.LogPhase) < int.Parse(simData.StarNumber))
                        {
                            continue;
                        }
                        waitCount = int.Parse(simData.StarNumber) - int.Parse(planData.StartPhase);
                    }

                    // AddLine is reached only when the miss condition holds. A true result means
                    // the cap is reached, so the day's remaining lines and all later days are
                    // dropped.
                    if (winningCount >= simData.TouZhuTiaoJian && analog.AddLine(planData, waitCount))
                    {
                        go = false;
                        break;
                    }
                }



            }
            // BuyCount of the shared Analog, so this is the running total for the whole
            // simulation.
            touZhu = analog.BuyCount;
        }

        /// <summary>
        /// 获取天的计划数据
        /// </summary>
        /// <param name="city">城市代号</param>
        /// <param name="day">天数</param>
        /// <returns></returns>
        private List<string> GetDayPlanData(int city, DateTime day)
        {
            DataHistoryPlan dataPlan = new DataHistoryPlan();
            List<string> datas = new List<string>();
            try
            {
                DataAccess<DataHistoryPlan> access = new DataAccess<DataHistoryPlan>(FunctionAddress.historyPlan);
                // The body starts with "&stu=", and the date is sent without zero padding.
                dataPlan = access.DataAccess_Post("&stu=" + city + "&date=" + day.Year + "-" + day.Month + "-" + day.Day);

                MatchCollection matchs;
                try
                {
                    matchs = Regex.Matches(dataPlan.data.plan, @"(\d{3}|\d{6})-(\d{3}|\d{6})期\ 历史王五星独胆\((\d{2}|--)\)\ (?:\d{3}|\d{6})期 (?:\d{5})?(中|挂|没有计划)(\d?)");
                }
                catch (Exception)
                {
                    // A failed pattern match is turned into a KnownException carrying the server's
                    // message, which Simulator reports as is.
                    string parseMsg = "数据解析错误！" + (dataPlan == null ? null : dataPlan.msg);
                    throw new KnownException(parseMsg);
                }
                foreach (var item in matchs)
                {
                    datas.Add(item.ToString());
                }
            }
            catch (KnownException ex)
            {
                // Rethrown so the general handler below does not wrap it.
                throw ex;
            }
            catch (Exception ex)
            {
                // Without a response or a code, the failure is treated as code 1301, meaning no
                // data, and is replaced by an exception carrying the server message; any other
                // code rethrows the original exception.
                string error = dataPlan==null||dataPlan.code==null ? "1301" : (dataPlan.code).ToString();

                if (error== "1301")
                {
                    string msg = "服务器无数据返回，或返回异常！\r\n" + (dataPlan == null ? null : dataPlan.msg);
                    throw new Exception(msg);
                }
                else
                {
                    throw ex;
                }
                
            }

            return datas;

        }

        /// <summary>
        /// 检测是否需要从表里分析连挂
        /// </summary>
        /// <param name="simData">模拟数据</param>
        /// <returns></returns>
        private bool UseTouZhuQianTi(SimulationData simData,out List<MaxCouplingData> listCoupLingData)
        {
            // Assigned before any return, so the out parameter is always either an empty list or
            // the filled one.
            listCoupLingData = new List<MaxCouplingData>();
            bool go = true;
            if (simData.TouZhuQianTiLianGua == 0)
            {
                return false;
            }

            int page = 0;
            while (go)
            {
                page++;

                DataAccess<MaxCoupling> access = new DataAccess<MaxCoupling>(FunctionAddress.maxCoupling);
                MaxCoupling max = access.DataAccess_Post("coupling=" + simData.TouZhuQianTiLianGua + "&page=" + page);
                MaxCouplingData[] datas = max.data;
                // The cutoff is moved back LianGuaDay days so that runs which began before the
                // start date but reach into it are kept. Example: a start date of the 10th with
                // LianGuaDay 2 keeps entries after the 8th.
                if (datas.Length > 0 && datas.Last().plandate > simData.Date.AddDays(-simData.LianGuaDay))
                {
                    listCoupLingData.AddRange(datas);
                }
                else
                {
                    foreach (var item in datas)
                    {
                        if (item.plandate > simData.Date.AddDays(-simData.LianGuaDay))
                        {
                            listCoupLingData.Add(item);
                        }
                    }
                    go = false;
                }
                // Stops at the last page reported by the server.
                if (page == max.totalpage)
                {
                    go = false;
                }
            }

            //表数据的倒序
            listCoupLingData.Reverse();
            // The list was reversed just above, so Simulator reads it from index 0 in the opposite
            // order to how the pages were fetched.
            return true;
        }
    }

    /// <summary>
    /// Prices bet lines for a whole run. It works like the nested version, but takes a
    /// caller-supplied chase table and a per-line wait override, raises an event with each line's
    /// kept entries, and trims through DeleteBuyCountMoreThanMaxBuyCount.
    /// </summary>
    public class Analog
    {
        /// <summary>
        /// Static: the constructor overwrites it, so the table passed to the most recently
        /// constructed Analog is the one every instance uses.
        /// </summary>
        static int[] ChaseMult = { 1, 3, 9, 27, 81, 150, 300, 900, 2000, 4000 };
        int nowChaseCount;
        int buyCount;
        double moenyAll;
        public int MaxBuyCount;

        public delegate void delegateOutPutMoniResult(List<LineLog> logs);
        /// <summary>
        /// Raised once per accepted line with the entries kept; it is invoked without a null check,
        /// so a handler must be attached before AddLine is called.
        /// </summary>
        public event delegateOutPutMoniResult eventOutPutResult;

        int WaitCount
        {
            get;
        }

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

        public double Multiple
        {
            get;
        }

        public List<LineLog> Logs
        {
            get;
        }

        public int BuyCount
        {
            get
            {
                return buyCount;
            }
        }
        public double MoenyAll
        {
            get
            {
                return moenyAll;
            }
        }

        public Analog(int waitCount, int maxChaseCount, double multiple, int maxBuyCount, int[] chaseMult)
        {
            WaitCount = waitCount;
            Multiple = multiple;
            MaxBuyCount = maxBuyCount;
            // No length check here: GetMoney reads indexes 0 up to MaxChaseCount - 1, so the table
            // needs at least that many entries and at least one.
            ChaseMult = chaseMult;

            MaxChaseCount = maxChaseCount;
            Logs = new List<LineLog>();
        }
        /// <summary>
        /// Wraps when the step reaches MaxChaseCount, so a cycle has MaxChaseCount stakes. Example:
        /// the table 1, 3, 9 with MaxChaseCount 3 gives 10, 30, 90, then 10. With MaxChaseCount 0
        /// or 1, every stake uses the first entry.
        /// </summary>
        int GetMoney()
        {

            int mult = ChaseMult[nowChaseCount] * 10;
            nowChaseCount++;
            if (nowChaseCount >= MaxChaseCount)
            {
                nowChaseCount = 0;
            }
            return mult;
        }
        /// <summary>
        /// A waitCount from the caller can only raise the skip; it never drops below WaitCount.
        /// </summary>
        public bool AddLine(PlanLineData lineData, int waitCount = 0)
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
            // Example: WaitCount 0 with waitCount 1 gives 1, so only the middle and end phases are
            // bought.
            if (waitCount < WaitCount)
            {
                waitCount = WaitCount;
            }
            if (waitCount < 2)
            {
                buyLogs.Insert(0, lineData.MidPhase);
            }
            if (waitCount < 1)
            {
                buyLogs.Insert(0, lineData.StartPhase);
            }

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

            //模拟输出资金记录数
            int count = 0;
            foreach (var item in templogs)
            {
                if (item.LogType == LogType.Buy)
                {
                    count++;
                }
            }

            // buyCount may pass MaxBuyCount here; the next call trims it back.
            buyCount += count;

            //删除超出投注资金的记录
            DeleteBuyCountMoreThanMaxBuyCount(templogs);
            // Only the entries kept count in the total.
            moenyAll += templogs.Sum(item => item.Money);

            Logs.AddRange(templogs);

            // Raised for every line that got past the "--" check, with the entries just kept; the
            // list is the same one appended to Logs.
            eventOutPutResult(templogs);
            // True when the cap is exactly reached, which makes SimulatorInvestment stop the run.
            return MaxBuyCount == BuyCount;
        }
        /// <summary>
        /// 删除记录使得投注次数不超过设定值
        /// </summary>
        /// <param name="result"></param>
        void DeleteBuyCountMoreThanMaxBuyCount(List<LineLog> result)
        {
            // On entry to AddLine, BuyCount was below the cap and a line adds at most three bets,
            // so the overshoot is 1 or 2, the two cases handled.
            if (MaxBuyCount < buyCount)
            {
                int index = buyCount - MaxBuyCount;
                switch (index)
                {
                    // Overshoot of 1: drop the last bet, taking its prize with it if it won. When
                    // the list is bet, bet, prize, the prize and the bet before it are removed,
                    // which leaves the first bet only. The line may hold two bets or three.
                    case 1:
                        if (result.Count == 4)
                        {
                            //投注（挂）->投注（中）
                            result.RemoveRange(2, 2);
                        }
                        else if (result[result.Count - 1].LogType != LogType.Winning)
                        {
                            //投注（挂）
                            result.RemoveAt(result.Count - 1);
                        }
                        else
                        {
                            //投注（中）
                            result.RemoveRange(result.Count - 2, 2);
                        }
                        buyCount--;
                        break;
                    // An overshoot of 2 occurs only when the line bought three phases, so either
                    // branch keeps just the first bet; four entries mean three bets and a prize.
                    case 2:
                        if (result.Count == 4)
                        {
                            //投注（挂）->投注（挂）
                            result.RemoveRange(1, 3);
                        }
                        else
                        {
                            //投注（挂）->投注（挂）
                            result.RemoveRange(1, 2);
                        }
                        buyCount -= 2;
                        break;
                }
            }
        }

    }
    /// <summary>
    /// Parses one fetched plan line: groups 1 and 2 are the start and end phases, 3 the number, 4
    /// the outcome phase, 5 the outcome word and 6 an optional count.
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
            // "099" gives "100" and "005" gives "006".
            MidPhase = (Convert.ToInt32(match.Groups[1].Value) + 1).ToString().PadLeft(3, '0');
            EndPhase = match.Groups[2].Value;
            BuyNumber = match.Groups[3].Value;
            LogPhase = match.Groups[4].Value;
            IsWinning = match.Groups[5].Value[0] == '中';
            // Without a count digit, a win counts as one hit and a miss as none.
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

        /// <summary>
        /// Properties are set only here, so an entry cannot change after it is created.
        /// </summary>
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
            if (LogType == LogType.Buy)
            {
                // Stakes are stored as negative amounts and print with their own minus sign, e.g.
                // -30; other amounts get a plus.
                return Date + "->第" + Phase + "期买入(" + Number + ") 投注 " + (Money < 0 ? "" : "+") + Money + "元";
            }
            else if (LogType == LogType.Winning)
            {
                // A prize with WinningCount 0 prints as a miss.
                return Date + "->第" + Phase + "期奖金(" + Number + ") " + (WinningCount == 0 ? "挂 " : "中" + WinningCount) + " " + (Money < 0 ? "" : "+") + Money + "元";
            }
            else
            {
                // Only Buy and Winning are formatted; any other value throws.
                throw new Exception("没有处理这个记录类型");
            }
        }

    }
}
