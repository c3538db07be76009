/*
 * Declares two enumerations and a delegate type, with no logic of their own.
 */
namespace demo1
{
    /// <summary>
    /// Members take implicit values from 0 upward in listed order, so login is 0 and numScoreLucky
    /// is 27; inserting or reordering members shifts every later value.
    /// </summary>
    public enum FunctionAddress
    {
        login,
        registration,
        changePassword,
        advertisement,
        softad,
        version,
        mainFrom,
        historyTicket,
        historyPlan,
        chart,
        memberTime,
        rechargeCode,
        buyRechangeCode,
        returnIntegral,
        maxCoupling,
        getUserSign,
        signScore,
        scoreExDate,
        scoreExplain,
        selectScoreEx,
        amountExDate,
        amountExplain,
        selectAccountEx,
        giveScore,
        checktokens,
        luckyNum,
        luckyExScore,
        numScoreLucky
    }

    public enum LogType
    {
        Buy,
        Winning
    }

    /// <summary>
    /// Handlers receive only a sender object and return nothing.
    /// </summary>
    public delegate void delegatePushQQData(object sender);
}
