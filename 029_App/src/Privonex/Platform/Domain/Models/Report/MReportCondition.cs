/*
 * Holds the filters for one report query: the accounts, a current date range, a comparison date
 * range and a device type. InitRatioDate builds the comparison range from the current range.
 * CheckDateVerify puts each range in order. GetDateDictionary calls CheckDateVerify and returns
 * the ranges keyed by start date. Each method catches its own exceptions and reports them to the
 * main form's logger instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.User;
namespace Privonex.Platform.Domain.Models.Report
{
    public class MReportCondition
    {
        public List<ResAccList> AccountList;
        public DateTime StartDate;
        public DateTime EndDate;
        public DateTime RatioStartDate;
        public DateTime RatioEndDate;
        public EReportDeviceType Device;
        /// <summary>
        /// The default ranges are set first, so a null source keeps them and leaves Device at the
        /// enum's default value. With today as day T, the current range runs from T-7 to T-1 and
        /// the comparison range from T-14 to T-8, two seven-day blocks. The copy gets a new list
        /// object, so adding or removing accounts on it leaves the source's list unchanged.
        /// </summary>
        public MReportCondition(MReportCondition aReportCondition)
        {
            AccountList = new List<ResAccList>();
            StartDate = DateTime.Now.Date.AddDays(-7);
            EndDate = DateTime.Now.Date.AddDays(-1);
            RatioStartDate = DateTime.Now.Date.AddDays(-14);
            RatioEndDate = DateTime.Now.Date.AddDays(-8);
            try
            {
                if (aReportCondition == null) return;
                Device = aReportCondition.Device;
                StartDate = aReportCondition.StartDate;
                EndDate = aReportCondition.EndDate;
                RatioStartDate = aReportCondition.RatioStartDate;
                RatioEndDate = aReportCondition.RatioEndDate;
                AccountList = new List<ResAccList>();
                if (aReportCondition.AccountList != null)
                    AccountList.AddRange(aReportCondition.AccountList);
            }
            catch (Exception e) { FrmMain.GetInstance().Print.Error(@"MReportCondition - MReportCondition", e); }
        }

        public MReportCondition()
        {
            AccountList = new List<ResAccList>();
            StartDate = DateTime.Now.Date.AddDays(-7);
            EndDate = DateTime.Now.Date.AddDays(-1);
            RatioStartDate = DateTime.Now.Date.AddDays(-14);
            RatioEndDate = DateTime.Now.Date.AddDays(-8);
        }

        /// <summary>
        /// Gives the comparison range the same length as the current range and ends it the day
        /// before StartDate. For example, with StartDate on day 10 and EndDate on day 16, aDataDays
        /// is 6, RatioStartDate becomes day 3 and RatioEndDate becomes day 9. It relies on
        /// StartDate being no later than EndDate, because reversed dates make aDataDays negative.
        /// </summary>
        public void InitRatioDate()
        {
            try
            {
                int aDataDays = (EndDate - StartDate).Days;
                RatioStartDate = StartDate.AddDays(-(aDataDays + 1));
                RatioEndDate = RatioStartDate.AddDays(aDataDays);
            }
            catch (Exception e) { FrmMain.GetInstance().Print.Error(@"MReportCondition - InitRatioDate", e); }
        }

        /// <summary>
        /// Only the account list is emptied; the dates and Device keep their values.
        /// </summary>
        public void Clear()
        {
            try
            {
                AccountList.Clear();
            }
            catch (Exception e) { FrmMain.GetInstance().Print.Error(@"MReportCondition - Clear", e); }
        }

        //當StartDate/EndDate或是RatioStartDate/RatioEndDate 不合法時進行置換
        public void CheckDateVerify()
        {
            try
            {
                // Each pair is checked and swapped on its own, and equal dates are left as they
                // are.
                if (StartDate > EndDate)
                {
                    DateTime aTempStart = StartDate;
                    StartDate = EndDate;
                    EndDate = aTempStart;
                }
                if (RatioStartDate > RatioEndDate)
                {
                    DateTime aRatioTempStart = RatioStartDate;
                    RatioStartDate = RatioEndDate;
                    RatioEndDate = aRatioTempStart;
                }
            }
            catch (Exception e) { FrmMain.GetInstance().Print.Error(@"MReportCondition - CheckDateVerify", e); }
        }

        //取得時間區間
        public Dictionary<DateTime, DateTime> GetDateDictionary(bool aWithRatioDate = true)
        {
            // CheckDateVerify changes this object's fields before they are read, so every key is a
            // start date. If RatioStartDate equals StartDate, the comparison entry overwrites the
            // current one and only one range is returned. On an exception the method returns null.
            try
            {
                CheckDateVerify();
                Dictionary<DateTime, DateTime> aDateDic = new Dictionary<DateTime, DateTime>();
                aDateDic[StartDate] = EndDate;
                if (aWithRatioDate)
                    aDateDic[RatioStartDate] = RatioEndDate;
                return aDateDic;
            }
            catch (Exception e) { FrmMain.GetInstance().Print.Error(@"MReportCondition - CheckDateVerify", e); return null; }
        }
    }
}
