/*
 * Sort direction; ASCENDING holds 0 and so is the default.
 */
namespace Privonex.TencentAPI.Model
{
    public enum ESort_Type
    {
        ASCENDING,
        DESCENDING
    }
}
