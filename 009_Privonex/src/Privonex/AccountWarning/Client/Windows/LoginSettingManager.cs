/*
 * Loads and saves an AppSetting as one encrypted JSON string under key "setting" in section "home"
 * of setting.ini in the application's base directory. Saving serializes, encrypts and writes, and
 * loading reads, decrypts and deserializes in that reverse order. Both static methods share only
 * SettingFilePath, and both log exceptions and swallow them.
 */
namespace Privonex.AccountWarning.Client.Windows
{
	using System;
	using System.IO;
	using Jw.Common;
	using Pro.Common;
	using Pro.Common.FileHelper;
using MyJson = Pro.Common.MyJson;
	
	public class LoginSettingManager
	{
		/// <summary>
		/// The static constructor sets this before first use, but it stays public and writable, so
		/// a caller can redirect both methods to another file.
		/// </summary>
		public static string SettingFilePath;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static AppSetting LoadAppSetting()
		{
			AppSetting result;
			AppSetting appSetting = new AppSetting();
			try
			{
				IniFileHelper myIniFile = new IniFileHelper(LoginSettingManager.SettingFilePath);
				bool flag = myIniFile == null;
				if (flag)
				{
					result = appSetting;
				}
				else
				{
					string a = myIniFile.ReadString("home", "setting", string.Empty);
					// Each stage falls back to fresh defaults: an empty INI value, an empty
					// decryption result or a null deserialization all return a new AppSetting.
					bool flag2 = string.IsNullOrEmpty(a);
					if (flag2)
					{
						result = appSetting;
					}
					else
					{
						string text = MyEncryptor.Local.MyDecryption(a);
						bool flag3 = string.IsNullOrEmpty(text);
						if (flag3)
						{
							result = appSetting;
						}
						else
						{
							appSetting = MyJson.Deserialize<AppSetting>(text);
							bool flag4 = appSetting == null;
							if (flag4)
							{
								appSetting = new AppSetting();
							}
							result = appSetting;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception while reading, decrypting or parsing returns the default object
				// built before the try, so a damaged file still lets the client start.
				AppLogging.AppLog.Log.Print.Error("加载配置文件异常", ex);
				result = appSetting;
			}
			return result;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void SaveAppSetting(AppSetting aValue)
		{
			try
			{
				IniFileHelper myIniFile = new IniFileHelper(LoginSettingManager.SettingFilePath);
				bool flag = myIniFile == null;
				if (!flag)
				{
					// The JSON is encrypted before it is written, which is why LoadAppSetting must
					// decrypt before parsing. An exception here is only logged, so the previous
					// value stays on disk.
					string aValue2 = MyJson.SerializeObject(aValue, "");
					string value = MyEncryptor.Local.MyEncryption(aValue2);
					myIniFile.WriteString("home", "setting", value);
				}
			}
			catch (Exception ex)
			{
				AppLogging.AppLog.Log.Print.Error("保存配置文件异常", ex);
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LoginSettingManager()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static LoginSettingManager()
		{
			LoginSettingManager.SettingFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setting.ini");
		}
	}
}
