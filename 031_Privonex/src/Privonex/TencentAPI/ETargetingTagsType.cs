/*
 * Kinds of targeting tag; UNKNOWN holds 0, so an unassigned value reads as unknown.
 */
namespace Privonex.TencentAPI
{
    public enum ETargetingTagsType
    {
        UNKNOWN,
        REGION,
        LOCATION,
        BUSINESS_INTEREST,
        APP_CATEGORY,
        DISTRICT,
        WECHAT_OFFICIAL_ACCOUNT_CATEGORY,
        MOBILE_UNION_CATEGORY
    }
}
