/*
 * Declares one process-wide mutable value and a contract for card-reader operations. Most members
 * return a bool or string result and pass message text back through a ref Msg parameter, which C#
 * requires the caller to initialise before the call.
 */
using System;

namespace IssueCPUCard
{
    public  static  class Common
    {
        /// <summary>
        /// Shared by all code in the process, and null until some caller assigns it.
        /// </summary>
        public static string gClockno = null;
    }

    /// <summary>
    /// Every member except API_ConnectReader takes a ref Msg parameter.
    /// </summary>
    public interface ICPUFunc
    {
        bool API_ConnectReader();
        /// <summary>
        /// The key strings, cardholder fields, dates, card type and money amount are all passed in
        /// one call, with Msg as the only ref output.
        /// </summary>
        bool API_CPUIssueCard(string OriMFOutAuthPwd, string MFLinePwd, string MFOutAuthPwd, string PrivatePwd, string EFLinePwd, string PwdLinePwd, string PwdOpenPwd, string PwdResetPwd, string PINPwd, string OutAuthPwd, string MealPwd, string MealPwd2, string InMoneyPwd, string InMoneyPwd2, string OutMoneyPwd, string OutMoneyPwd2, string OutMoneyLimitPwd, string OutMoneyLimitPwd2, string IssueCardCode, string CityCode, string APPSn, string APPBeginDate, string APPEndDate, string batno, string CarderName, string CarderCFID, string CarderCFLX, string CarderSex, string Clockno, string cardno, string PersonnelType, string pin, DateTime startDate, DateTime enddate, string Userpwd, int cardtype, int Money, ref string Msg);
        bool API_CPUGetCardNo(string MFOutAuthPwd, string PINPwd, ref string cardno, ref string Msg);
        string API_CPURead0001(string MFOutAuthPwd, string PINPwd, ref string Msg);
        string API_CPURead0015(string MFOutAuthPwd, string PINPwd, ref string Msg);
        string API_CPURead0016(string MFOutAuthPwd, string PINPwd, ref string Msg);
        /// <summary>
        /// Returns its read values through eight ref strings rather than a return value.
        /// </summary>
        bool API_CPUGetCard0405(string PIN, ref string all04, ref string all05, ref string subBatNum, ref string startDate, ref string enddate, ref string Userpwd, ref string cardtype, ref string Msg);
        /// <summary>
        /// Returns a string and also hands back a batch number through the ref int.
        /// </summary>
        string API_CPURead0018(string MFOutAuthPwd, string PINPwd, ref int batnum, ref string Msg);
        bool API_CPUChangePIN(string OldPIN, string NewPIN, ref string Msg);
        bool API_CPUFullValue(string MFOutAuthPwd, string PIN, string Clockno, string InMoneyPwd, int Money, int subsidy, ref string Msg);
        /// <summary>
        /// The balance and subsidy come back through the ref ints, with the bool as the status.
        /// </summary>
        bool API_CPUGetCPUBalance(string PIN, ref int Money, ref int subsidy, ref string Msg);
        bool API_CPUMealMoney(string MFOutAuthPwd, string PIN, string Clockno, string MealMoneyPwd, int Money, ref string Msg);
        bool API_CPUAPPUnlock(string MFOutAuthPwd, string EFLinePwd, string PIN, ref string Msg);
        bool API_CPUPINOpen(string MFOutAuthPwd, string PwdLinePwd, string PIN, ref string Msg);
        bool API_CPUInitCard(string oldMFOutAuthPwd, string newMFOutAuthPwd, ref string Msg);
        bool API_CPUWrite0004(string MFOutAuthPwd, string PIN, string strEFPwd, string cardpwd, string oldstr0004, int allowbanl, int subsidybatch, ref string Msg);
        bool API_CPUWrite0005(string MFOutAuthPwd, string PIN, string strEFPwd, string cardpwd, string strold05, DateTime sdate, string Userpwd, string cardtype, bool benddate, ref string Msg);
        bool API_CPUGetSerialNo(ref string cardno, ref string Msg);
    }
}
