using System.Windows.Controls;
using System.Windows.Threading;
using Privonex.Login.Common;
using Privonex.Login.Pages;

namespace Privonex.Login.Manager
{
	// Token: 0x0200004C RID: 76
	public class PageManager
	{
		// Token: 0x17000085 RID: 133
		// (get) Token: 0x060001FE RID: 510 RVA: 0x00013E50 File Offset: 0x00012050
		public static Bind Bind
		{
			// Each page is created on first access and the same instance is returned afterwards.
			// Navigating back to a page therefore shows the state it was left in, not a fresh
			// page.
			get
			{
				// The check and the assignment are not locked. Two threads arriving together could
				// each create a page, so all access should come from the user-interface thread.
				// That thread then owns the WPF object, which cannot be used from any other
				// thread.
				if (_BindPage == null)
				{
					_BindPage = new Bind();
				}
				return _BindPage;
			}
		}

		// Token: 0x17000086 RID: 134
		// (get) Token: 0x060001FF RID: 511 RVA: 0x00013E68 File Offset: 0x00012068
		public static Bind_Login Bind_Login
		{
			get
			{
				if (_BindLoginPage == null)
				{
					_BindLoginPage = new Bind_Login();
				}
				return _BindLoginPage;
			}
		}

		// Token: 0x17000087 RID: 135
		// (get) Token: 0x06000200 RID: 512 RVA: 0x00013E80 File Offset: 0x00012080
		public static Bind_Register_General Bind_Register_General
		{
			get
			{
				if (_BindRegisterGeneralPage == null)
				{
					_BindRegisterGeneralPage = new Bind_Register_General();
				}
				return _BindRegisterGeneralPage;
			}
		}

		// Token: 0x17000088 RID: 136
		// (get) Token: 0x06000201 RID: 513 RVA: 0x00013E98 File Offset: 0x00012098
		public static FindPwd FindPwd
		{
			get
			{
				if (_FindPwdPage == null)
				{
					_FindPwdPage = new FindPwd();
				}
				return _FindPwdPage;
			}
		}

		// Token: 0x17000089 RID: 137
		// (get) Token: 0x06000202 RID: 514 RVA: 0x00013EB0 File Offset: 0x000120B0
		public static FindPwd_SetPwd FindPwd_SetPwd
		{
			get
			{
				if (_FindPwdSetPwdPage == null)
				{
					_FindPwdSetPwdPage = new FindPwd_SetPwd();
				}
				return _FindPwdSetPwdPage;
			}
		}

		// Token: 0x1700008A RID: 138
		// (get) Token: 0x06000203 RID: 515 RVA: 0x00013EC8 File Offset: 0x000120C8
		public static Pages.Login Login
		{
			// Fully qualified because the property is named Login, the same as the page type it
			// returns.
			get
			{
				if (_LoginPage == null)
				{
					_LoginPage = new Pages.Login();
				}
				return _LoginPage;
			}
		}

		// Token: 0x1700008B RID: 139
		// (get) Token: 0x06000204 RID: 516 RVA: 0x00013EE0 File Offset: 0x000120E0
		public static Guide Guide
		{
			get
			{
				if (_GuidePage == null)
				{
					_GuidePage = new Guide();
				}
				return _GuidePage;
			}
		}

		// Token: 0x1700008C RID: 140
		// (get) Token: 0x06000205 RID: 517 RVA: 0x00013EF8 File Offset: 0x000120F8
		public static Guide_Login Guide_Login
		{
			get
			{
				if (_GuideLoginPage == null)
				{
					_GuideLoginPage = new Guide_Login();
				}
				return _GuideLoginPage;
			}
		}

		// Token: 0x1700008D RID: 141
		// (get) Token: 0x06000206 RID: 518 RVA: 0x00013F10 File Offset: 0x00012110
		public static Register_General Register_General
		{
			get
			{
				if (_RegisterPageGeneral == null)
				{
					_RegisterPageGeneral = new Register_General();
				}
				return _RegisterPageGeneral;
			}
		}

		// Token: 0x1700008E RID: 142
		// (get) Token: 0x06000207 RID: 519 RVA: 0x00013F28 File Offset: 0x00012128
		public static Register_Server Register_Server
		{
			get
			{
				if (_RegisterPageServer == null)
				{
					_RegisterPageServer = new Register_Server();
				}
				return _RegisterPageServer;
			}
		}

		// Token: 0x1700008F RID: 143
		// (get) Token: 0x06000208 RID: 520 RVA: 0x00013F40 File Offset: 0x00012140
		public static SelectIdentity SelectIdentity
		{
			get
			{
				if (_SelectIdentityPage == null)
				{
					_SelectIdentityPage = new SelectIdentity();
				}
				return _SelectIdentityPage;
			}
		}

		// Token: 0x17000090 RID: 144
		// (get) Token: 0x06000209 RID: 521 RVA: 0x00013F58 File Offset: 0x00012158
		public static PlatManager_Login PlatManager_Login
		{
			get
			{
				if (_PlatManager_LoginPage == null)
				{
					_PlatManager_LoginPage = new PlatManager_Login();
				}
				return _PlatManager_LoginPage;
			}
		}

		// Token: 0x17000091 RID: 145
		// (get) Token: 0x06000218 RID: 536 RVA: 0x00013F9C File Offset: 0x0001219C
		public static Register Register
		{
			// Register and Register_Login follow the same create-once rule as the pages above.
			// Their backing fields are declared with the other registration fields.
			get
			{
				if (_RegisterPage == null)
				{
					_RegisterPage = new Register();
				}
				return _RegisterPage;
			}
		}

		// Token: 0x17000092 RID: 146
		// (get) Token: 0x06000219 RID: 537 RVA: 0x00013FB4 File Offset: 0x000121B4
		public static Register_Login Register_Login
		{
			get
			{
				if (_RegisterPageLogin == null)
				{
					_RegisterPageLogin = new Register_Login();
				}
				return _RegisterPageLogin;
			}
		}

		// Token: 0x04000190 RID: 400
		private static Bind _BindPage;

		// Token: 0x04000191 RID: 401
		private static Bind_Login _BindLoginPage;

		// Token: 0x04000192 RID: 402
		private static Bind_Register_General _BindRegisterGeneralPage;

		// Token: 0x04000193 RID: 403
		private static FindPwd _FindPwdPage;

		// Token: 0x04000194 RID: 404
		private static FindPwd_SetPwd _FindPwdSetPwdPage;

		// Token: 0x04000195 RID: 405
		private static Pages.Login _LoginPage;

		// Token: 0x04000196 RID: 406
		private static Guide _GuidePage;

		// Token: 0x04000197 RID: 407
		private static Guide_Login _GuideLoginPage;

		// Token: 0x04000198 RID: 408
		private static Register _RegisterPage;

		// Token: 0x04000199 RID: 409
		private static Register_General _RegisterPageGeneral;

		// Token: 0x0400019A RID: 410
		private static Register_Server _RegisterPageServer;

		// Token: 0x0400019B RID: 411
		private static Register_Login _RegisterPageLogin;

		// Token: 0x0400019C RID: 412
		private static SelectIdentity _SelectIdentityPage;

		// Token: 0x0400019D RID: 413
		private static PlatManager_Login _PlatManager_LoginPage;
	}
}
