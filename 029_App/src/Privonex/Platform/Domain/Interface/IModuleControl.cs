namespace Privonex.Platform.Domain.Interface
{
    /// <summary>
    /// A module on a home or new page: refreshes its data source and redraws.
    /// </summary>
    public interface IModuleControl
    {
        void RefreshControl(bool aAsyn = true, object aObj = null, bool aForce = false);
    }
}
