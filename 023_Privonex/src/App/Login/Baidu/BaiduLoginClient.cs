/*
 * Builds a LoginApiPosHeader holding the user name, password and a token made from the key and
 * user name. GetAccountInfoFields then reuses that header for both the request model and the POST
 * request that fetches account fields.
 */
using Privonex.Loginapi.baiduapi;
using Privonex.Loginapi.baiduapi.Model;
using System;
using System.Runtime.CompilerServices;

namespace App.Login.Baidu
{
	internal class BaiduLoginClient
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal BaiduLoginClient(string userName, string password, string tokenKey)
		{
			this.header = new LoginApiPosHeader();
			// A null or empty key is rejected before any token is generated.
			if (string.IsNullOrEmpty(tokenKey))
			{
				throw new Exception(TextLookup.Get(22020));
			}
			this.header = new LoginApiPosHeader
			{
				username = userName,
				password = password,
				target = string.Empty
			};
			string text = TokenGenerator.GenerateToken(tokenKey, userName);
			// An empty token also aborts construction, so any built client carries a token in its
			// header.
			if (string.IsNullOrEmpty(text))
			{
				throw new Exception(TextLookup.Get(22020));
			}
			this.header.token = text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal LoginApiResult<LoginApiAccountInfoType> GetAccountInfoFields(params ELoginApiAccountField[] fields)
		{
			LoginApiReqModel<getLoginApiAccountInfo> loginApiReqModel = new LoginApiReqModel<getLoginApiAccountInfo>(this.header);
			// A null or empty field list asks for every name of the enum type resolved here.
			if (fields == null || fields.Length == 0)
			{
				loginApiReqModel.body.accountFields = Enum.GetNames(Type.GetTypeFromHandle(TypeResolver.GetTypeHandle(33554758)));
			}
			else
			{
				// Otherwise each field is sent by its enum name, in the order given.
				string[] array = new string[fields.Length];
				for (int i = 0; i < fields.Length; i++)
				{
					array[i] = fields[i].ToString();
				}
				loginApiReqModel.body.accountFields = array;
			}
			// The same header goes to both the request and the model, and the call is sent as
			// POST.
			LoginApiRequest<LoginApiAccountInfoType> loginApiRequest = new LoginApiRequest<LoginApiAccountInfoType>(TextLookup.Get(25458), TextLookup.Get(8994), this.header);
			return loginApiRequest.Response(loginApiReqModel, Pro.Custom.HttpRequest.Enum.RequestMethod.POST);
		}

		private LoginApiPosHeader header;
	}
}
