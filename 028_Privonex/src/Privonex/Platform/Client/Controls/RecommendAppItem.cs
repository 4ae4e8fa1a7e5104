using System.Windows.Controls;
using Privonex.Platform.Domain.Models.Controls;

namespace Privonex.Platform.Client.Controls
{
    /// <summary>
    /// A recommended-app tile of the home page, built on its model.
    /// </summary>
    public class RecommendAppItem : UserControl
    {
        public RecommendAppItem(MRecommendItem aControlData)
        {
            DataContext = aControlData;
        }
    }
}
