/*
 * Plain property models for product usage records and history-report totals, with no calls between
 * them. Only ResHistoryReport holds logic, deriving cost per click from its stored totals.
 * ResRecordAccount and ResRecordGoods show the same product-account usage from opposite sides: one
 * nests goods under an account, the other nests accounts under a product.
 */
using System;
using System.Collections.Generic;

namespace Privonex.MainSDK.V2.MyModels.User
{
    [Serializable]
    public class HistoryReport
    {
        public Privonex.MainSDK.V2.MyEnums.EHistoryReportType type { get; set; }
    }

    [Serializable]
    public class ResHistoryReport
    {
        public decimal impression { get; set; }
        public decimal click { get; set; }
        public decimal cost { get; set; }

        /// <summary>
        /// Computed, read-only cost per click: cost divided by click, or 0 when click is 0 so the
        /// decimal division never throws. Example: cost 12.50 over 5 clicks gives 2.50.
        /// </summary>
        public decimal cpc
        {
            get
            {
                if (this.click == 0)
                {
                    return 0;
                }
                else
                {
                    return this.cost / this.click;
                }
            }
        }
    }

    [Serializable]
    public class PerItem
    {
        public Jw.Common.EProduct Proid{get;set;}

        public string ProName { get; set; }

        public long Objid { get; set; }

        public string ObjName { get; set; }

        public DateTime BDate { get; set; }

        public DateTime EDate { get; set; }
    }

    [Serializable]
    public class RecordUsing
    {
        public Jw.Common.EProduct Proid{get;set;}

        public int Plat { get; set; }

        public long Accid { get; set; }
    }

    [Serializable]
    public class RecordUsingDel
    {
        public Jw.Common.EProduct Proid{get;set;}
    }

    [Serializable]
    public class RecordUsingTop
    {
        public Jw.Common.EProduct Proid{get;set;}

        public bool IsTop { get; set; }
    }

    public class ResRecordAccount
    {
        public Jw.Common.EPlatform Plat { get; set; }

        public long Accid { get; set; }

        public string AccName { get; set; }

        public long Parid { get; set; }

        public string ParName { get; set; }

        public DateTime UseDate { get; set; }

        /// <summary>
        /// Per-product entries under this account; each carries its own UseDate beside the
        /// account-level one.
        /// </summary>
        public List<ResRecordAccountGoods> Goods { get; set; }
    }

    public class ResRecordAccountGoods
    {
        public Jw.Common.EProduct Proid{get;set;}

        public string ProName { get; set; }

        public DateTime UseDate { get; set; }
    }

    public class ResRecordGoods
    {
        public bool IsTop { get; set; }

        public Jw.Common.EProduct Proid{get;set;}

        public string ProName { get; set; }

        public DateTime UseDate { get; set; }

        /// <summary>
        /// Accounts that used this product, the inverse of ResRecordAccount.Goods.
        /// </summary>
        public List<ResRecordGoodsAcc> Accs { get; set; }
    }

    public class ResRecordGoodsAcc
    {
        /// <summary>
        /// Platform kept as a plain int here, whereas ResRecordAccount types it as EPlatform.
        /// </summary>
        public int Plat { get; set; }

        public long  Accid { get; set; }

        public string AccName { get; set; }

        public DateTime UseDate { get; set; }
    }
}
