/*
 * Lists the actions carried by the IPC SDK, grouped by name prefix into Account, Soft and Edit
 * entries.
 */
using System;

namespace Privonex.IPC.SDK.MyEnums
{
	[Serializable]
	public enum EIpcSdkAction
	{
		Account_ChangeAccount,
		Account_UpdateCurrentAccount,
		Account_AddAccount,
		Account_AddAgent,
		Account_DeleteAccount,
		Account_AccountIsUsing,
		Account_Busy,
		Account_UpdateTokenStatus,
		Account_GetList,
		Soft_ShowHomePage,
		Soft_ShowAccountPage,
		Soft_GotoWindow,
		Soft_AppLoadComplete,
		Soft_GetStartParam,
		Soft_PaymentComplete,
		Soft_BindingGuest,
		Soft_ShowApp,
		Soft_HideApp,
		Soft_Activated,
		Soft_ActivatePlatform,
		Soft_AddStartup,
		Soft_DeleteStartup,
		Soft_CheckIsStartup,
		Soft_AddAutoRun,
		Soft_DeleteAutoRun,
		Soft_CheckIsAutoRun,
		Soft_GetHandle,
		Soft_GotoApp,
		Soft_UpdateSession,
		Soft_GetLoginInfo,
		Soft_ExistOpenApp,
		Soft_Deactivated,
		/// <summary>
		/// The 32 members above take values 0 to 31 implicitly, so this explicit 32 keeps the
		/// numbering unbroken and pins it; the members below continue implicitly from 33 to 38.
		/// </summary>
		Edit_SetCopy = 32,
		Edit_GetCopy,
		Account_AccountWrite,
		Soft_GetEditInfo,
		Soft_GetCustomInfo,
		Soft_GetUsedInfo,
		Soft_KillClientAllProcess
	}
}
