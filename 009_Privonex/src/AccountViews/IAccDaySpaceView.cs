/*
 * View contract that supplies an AccDaySpaceItem through a nullable-bool try call and toggles the
 * charge and transfer buttons.
 */
using Privonex.MainSDK.V2.MyModels.User;

namespace AccountViews
{
	internal interface IAccDaySpaceView
	{
		bool? TryGetAccDaySpaceItem(out AccDaySpaceItem AccDaySpaceItem);

		void SetButtonVisibility(bool IsShowChargeButton, bool IsShowTransferButton);
	}
}
