/*
 * Typed request and response shapes for the campaign service calls, grouped by call in regions.
 * Most classes only hold properties. The update request differs: CopyToChild builds a
 * campaignUpdateReqChild in which the structured negativeWords and schedule values are replaced by
 * strings. Other code can then send the child instead of the original.
 */
using Privonex.zenriria.Common;
using System;
using System.Collections.Generic;

namespace Privonex.zenriria.Model
{
    public class MCampaignInfo
    {

        #region service.account.getCampaignIdList

        public class accountGetCampaignIdListRsp
        {

            public List<System.Int64> campaignIdList { get; set; }

        }

        #endregion service.account.getCampaignIdList

        #region service.campaign.add

        public class campaignAddReq
        {

            public string name { get; set; }
            public System.Double budget { get; set; }
            public string region { get; set; }
            public string searchIntention { get; set; }
            public List<APICommon.scheduleItem> schedule { get; set; }
            public string startDate { get; set; }
            public string endDate { get; set; }
            public int device { get; set; }
            public APICommon.negativeWordsItem negativeWords { get; set; }
            public System.Double mobilePriceRate { get; set; }
            public int isPrecise { get; set; }
            public string status { get; set; }
        }

        public class campaignAddRsp
        {

            public System.Int64 id { get; set; }

        }

        #endregion service.campaign.add

        #region service.campaign.update

        /// <summary>
        /// The members are in alphabetical order. extendAdType is listed here, but
        /// campaignUpdateReq has no such property; only campaignGetInfoByIdListItem carries it.
        /// </summary>
        public enum campaignUpdateColumn
        {
            budget,
            endDate,
            extendAdType,
            id,
            isPrecise,
            mobilePriceRate,
            name,
            negativeWords,
            region,
            schedule,
            searchIntention,
            startDate,
            status
        }

        public class campaignUpdateRsp
        {

            public System.Int64 id { get; set; }

        }

        public class campaignUpdateReq
        {
            public System.Int64 id { get; set; }
            public string name { get; set; }
            /// <summary>
            /// Unlike campaignAddReq, budget, mobilePriceRate and isPrecise are nullable here, so
            /// they can stay null rather than defaulting to 0. device is still a plain int and
            /// defaults to 0.
            /// </summary>
            public Nullable<System.Double> budget { get; set; }
            public string region { get; set; }
            public string searchIntention { get; set; }
            public List<APICommon.scheduleItem> schedule { get; set; }
            public string startDate { get; set; }
            public string endDate { get; set; }
            public int device { get; set; }
            public APICommon.negativeWordsItem negativeWords { get; set; }
            public Nullable<System.Double> mobilePriceRate { get; set; }
            public Nullable<int> isPrecise { get; set; }
            public string status { get; set; }


            /// <summary>
            /// Copies every scalar field into a new child object, so later changes to this request
            /// do not alter the copy's scalar values. negativeWords and schedule are not set in the
            /// initializer. They go through Encrypt.getJSONData only when non-null; otherwise the
            /// child's string versions stay null.
            /// </summary>
            public campaignUpdateReqChild CopyToChild()
            {
                var multiChild = new campaignUpdateReqChild()
                {
                    id = this.id,
                    budget = this.budget,
                    device = this.device,
                    endDate = this.endDate,
                    isPrecise = this.isPrecise,
                    mobilePriceRate = this.mobilePriceRate,
                    name = this.name,
                    region = this.region,
                    searchIntention = this.searchIntention,
                    startDate = this.startDate,
                    status = this.status
                };

                // 特殊转换
                if (this.negativeWords != null)
                {
                    // This assigns the child's hiding string property. The inherited base
                    // negativeWords stays null on the child, so code reading it through a
                    // campaignUpdateReq reference sees null.
                    multiChild.negativeWords = Encrypt.getJSONData(this.negativeWords);
                }
                if (this.schedule != null)
                {
                    // As with negativeWords, only the string schedule is filled. The base list
                    // property stays null.
                    multiChild.schedule = Encrypt.getJSONData(this.schedule);

                }

                return multiChild;
            }
        }

        /// <summary>
        /// The new modifier hides the base list and object properties with string ones. Which
        /// property is seen depends on the static type of the reference used.
        /// </summary>
        public class campaignUpdateReqChild : campaignUpdateReq
        {
            public new string negativeWords { get; set; }
            public new string schedule { get; set; }
        }

        #endregion service.campaign.update

        #region service.capaign.batchAdd 或者 service.capaign.batchUpdate

        /// <summary>
        /// One response shape covers both the batchAdd and batchUpdate calls named in the region.
        /// affectedRecords holds ids, and failures holds per-item failures.
        /// </summary>
        public class capaignBatchUpdateRsp
        {

            public List<System.Int64> affectedRecords { get; set; }
            public List<Common.FailureItem> failures { get; set; }

        }

        #endregion service.capaign.batchAdd 或者 service.capaign.batchUpdate

        #region service.campaign.getInfoByIdList

        public class campaignGetInfoByIdListItem
        {

            public System.Int64 id { get; set; }
            public string name { get; set; }
            public Nullable<System.Double> budget { get; set; }
            public string region { get; set; }
            public string searchIntention { get; set; }
            public List<APICommon.scheduleItem> schedule { get; set; }
            public string startDate { get; set; }
            public string endDate { get; set; }
            public int device { get; set; }
            /// <summary>
            /// The read model splits negative words into two plain string lists. The add and update
            /// requests use a single APICommon.negativeWordsItem instead.
            /// </summary>
            public List<string> exactNegtiveWords { get; set; }
            public List<string> negtiveWords { get; set; }
            public Nullable<System.Double> mobilePriceRate { get; set; }
            public string extendAdType { get; set; }
            public Nullable<int> isPrecise { get; set; }
            public string status { get; set; }

        }

        public class campaignGetInfoByIdListRsp
        {
            public List<campaignGetInfoByIdListItem> campaignList { get; set; }
        }

        #endregion service.campaign.getInfoByIdList

        #region service.campaign.deleteById

        public class campaignDeleteByIdRsp
        {
            /// <summary>
            /// Here affectedRecords is a single int. In capaignBatchUpdateRsp the field of the same
            /// name is a list of ids.
            /// </summary>
            public int affectedRecords { get; set; }
        }

        #endregion service.campaign.deleteById
    }
}
