/*
 * Contract for a filter control that receives a search filter and raises submit and close events.
 */
using Privonex.Platform.Domain.Models.Filter;
using System;

namespace Privonex.Platform.Domain.Interface
{
    public interface IFilterControl
    {
        void SetSearchFilter(MSearchFilter aFilterItems);

        event Action<MSearchFilter> SubmitFilter;

        event Action<string> CloseFilter;
    }
}
