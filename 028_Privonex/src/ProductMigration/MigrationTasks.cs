/*
 * Groups one-off maintenance and migration steps for the client's folders and user data as static
 * methods, most of which catch and log their own exceptions so that a failure ends only that step.
 * DirectoryMaintenance prunes version-numbered folders under the parent domain and makes sure the
 * temp report folder exists. ProductFileSync pushes the current client executable into installed
 * product folders whose copy has a different file version. UserDataMigrator copies settings, user
 * data folders and per-user caches only where the target is missing, and restores accounts from a
 * backup file. The classes hold no fields, and all state lives in paths from PathConfig.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Client.Manager.App;
using Privonex.MainSDK.V2;
using Privonex.MainSDK.V2.MyModels.User;
using Pro.Common;
using Pro.Common.Tools;
using Pro.Common.FileHelper;
using AppInfoSource;
using Diagnostics2;
using VersionTracking;
using AccountRecovery;
using Jw.Common;

namespace ProductMigration
{
	internal class MigrationTasks
	{
		public MigrationTasks()
		{
		}

		internal class DirectoryMaintenance
		{
			/// <summary>
			/// Keeps one version folder and deletes the others. Candidates are subfolders of the
			/// parent domain path whose attributes are exactly Directory, whose name contains three
			/// dot-separated digit groups, and for which CompareVersion with the current version
			/// returns false.
			/// </summary>
			static internal void CleanupOldVersionFolders()
			{
				try
				{
					DirectoryInfo folder = new DirectoryInfo(PathConfig.ParentDomain.ParentDomainPath);
					DirectoryInfo[] files = folder.GetDirectories();
					if (files != null)
					{
						List<string> versionList = new List<string>();
						string curVersion = PushCounter.CurVersion().ToString();
						foreach (var file in files)
						{
							// The regex is not anchored, so a name such as 1.2.3-beta also
							// matches.
							if (file.Attributes == FileAttributes.Directory && new Regex(@"\d+\.\d+\.\d+", RegexOptions.ExplicitCapture).IsMatch(file.Name) && !VersionHelper.CompareVersion(file.Name, curVersion))
							{
								versionList.Add(file.Name);
							}
						}
						// With zero or one candidate, nothing is deleted.
						if (versionList != null && versionList.Count > 1)
						{
							// The comparer never returns 0. After sorting, index 0 is the folder
							// that is kept and every later one is deleted recursively.
							versionList.Sort((x, y) => { return !VersionHelper.CompareVersion(x, y) ? 1 : -1; });
							for (int i = 1; i < versionList.Count; i++)
							{
								FileHelper.DeleteDirectory(Path.Combine(PathConfig.ParentDomain.ParentDomainPath, versionList[i]), true);
							}
						}
					}
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(@"WjseRzXPa63itoSPN79T_2O", ex);
				}
			}

			/// <summary>
			/// Creates the temp report folder when it is absent. A failure is logged and not
			/// rethrown.
			/// </summary>
			static internal void EnsureTempReportFolder()
			{
				try
				{
					string folder = PathConfig.ParentDomain.TempReportPath;
					if (!Directory.Exists(folder))
					{
						Directory.CreateDirectory(folder);
					}
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(@"WxAsGlb2etHSvX3vOCOIvyT", ex);
				}
			}
		}

		internal class ProductFileSync
		{
			/// <summary>
			/// 复制客户端程序到产品文件夹
			/// </summary>
			static internal void SyncProgramFileToProducts(List<EProduct> products)
			{
				try
				{
					// Nothing happens for a null or empty list, or when the client executable is
					// missing from the program folder.
					if (products == null || products.Count == 0) { return; }
					string sourcePath = Path.Combine(PathConfig.CurrentDomain.ProgramPath, @"微赢通客户端v2.0.exe");
					if (!File.Exists(sourcePath)) { return; }
					var sourceInfo = FileVersionInfo.GetVersionInfo(sourcePath);
					foreach (var product in products)
					{
						string installFolder = AppInstallManager.GetInstallFolder(product);
						// A product is skipped if its install folder or its existing copy of the
						// executable is missing, so the copy only replaces files that are already
						// there.
						if (!Directory.Exists(installFolder)) { continue; }
						string jwPath = Path.Combine(installFolder, @"微赢通客户端v2.0.exe");
						if (!File.Exists(jwPath)) { continue; }
						var jwInfo = FileVersionInfo.GetVersionInfo(jwPath);
						// Only the FileVersion strings are compared, so a target that is older or
						// newer is overwritten alike, and an equal version skips the copy.
						if (jwInfo.FileVersion == sourceInfo.FileVersion) { continue; }
						// A failed copy is logged for that product and the loop goes on to the
						// rest.
						try
						{
							File.Copy(sourcePath, jwPath, true);
						}
						catch (Exception ex1)
						{
							Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(@"x4sVaUtEkATmF_vpZEXQ9", ex1);
						}
					}

				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(@"xSnjkG_NIa3cnLwg1B5O72T", ex);
				}
			}

			static internal bool IsSupportedProduct(EProduct type)
			{
				try
				{
					// Returns true only for the eight listed products, and the list is rebuilt on
					// each call.
					var products = new List<EProduct>()
					{
						EProduct.BaiduAds,
						EProduct.BaiduLocalAds,
						EProduct.BaiduPublish,
						EProduct.VelsaLixAds,
						EProduct.Sogou,
						EProduct.So360,
						EProduct.GoogleAds,
						EProduct.GoogleAdsNew
					};
					if (products.Contains(type)) { return true; }
					return false;
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(@"xW0uPzm6Wawsf4obcaXpy1", ex);
					return false;
				}
			}

			static internal void SyncProgramFileIfSupported(EProduct type)
			{
				// Unsupported products are ignored. A supported one is synced through the list
				// method as a one-item list.
				if (IsSupportedProduct(type))
				{
					ProductFileSync.SyncProgramFileToProducts(new List<EProduct>() { type });
				}
			}

		}

		internal class UserDataMigrator
		{
			static internal void MigrateUserTempSetting()
			{
				try
				{
					// Runs only when the file at UserTempSettingPath does not exist yet, so an
					// existing one is never overwritten.
					if (File.Exists(PathConfig.ParentDomain.UserTempSettingPath))
					{
						return;
					}
					// The source is a fixed file in the UserData folder beside the ThreeSearch
					// executable, and any missing link in that chain ends the step silently.
					string oldPath = ProductRegistHelper.GetAppFullPath(EProduct.ThreeSearch);
					if (String.IsNullOrEmpty(oldPath))
					{
						return;
					}
					FileInfo exeFileInfo = new FileInfo(oldPath);
					if (!exeFileInfo.Exists)
					{
						return;
					}
					string oldFolder = Path.Combine(exeFileInfo.Directory.FullName, PathConfig.UserData);
					if (!Directory.Exists(oldFolder))
					{
						return;
					}
					string oldFilePath = Path.Combine(oldFolder, @"nject.xs");
					if (!File.Exists(oldFilePath))
					{
						return;
					}

					// The root folder is created first because File.Copy does not create missing
					// directories.
					if (!Directory.Exists(PathConfig.ParentDomain.UserData_RootPath))
					{
						Directory.CreateDirectory(PathConfig.ParentDomain.UserData_RootPath);
					}
					File.Copy(oldFilePath, PathConfig.ParentDomain.UserTempSettingPath, true);
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(@"x1mHLbrwSLUYCxRCAGkA33S", ex);
				}
			}

			static internal void CopyInstallFolders()
			{
				// Each call maps one old product's user data onto one new product. A failure in
				// one call is logged inside it and does not stop the next.
				UserLaundroMat(EProduct.ThreeSearchOld, EProduct.BaiduAds);
				UserLaundroMat(EProduct.SearchOld, EProduct.GoogleAds);
				UserLaundroMat(EProduct.SemOld, EProduct.So360);
				UserLaundroMat(EProduct.BaiduAdvOld, EProduct.Sogou);
			}

			static void UserLaundroMat(EProduct type, EProduct newType)
			{
				try
				{
					string oldPath = ProductRegistHelper.GetAppFullPath(type);
					if (String.IsNullOrEmpty(oldPath))
					{
						return;
					}
					FileInfo exeFileInfo = new FileInfo(oldPath);
					if (!exeFileInfo.Exists)
					{
						return;
					}
					string oldFolder = Path.Combine(exeFileInfo.Directory.FullName, PathConfig.UserData);
					if (!Directory.Exists(oldFolder))
					{
						return;
					}
					long oldSize = FileHelper.GetDirectoryLength(oldFolder);
					//为了避免某些文件夹体积大
					long maxSize = 1024 * 1024 * 1024 * 1;
					if (oldSize > maxSize) { return; }
					string installPath = AppInstallManager.GetInstallPath(newType);
					if (String.IsNullOrEmpty(installPath))
					{
						return;
					}
					// The target is the directory of the new product's install path, created if
					// needed.
					FileInfo newFileInfo = new FileInfo(installPath);
					string newFolder = newFileInfo.Directory.FullName;
					if (!Directory.Exists(newFolder))
					{
						Directory.CreateDirectory(newFolder);
					}
					string userDataFolder = Path.Combine(newFolder, PathConfig.UserData);
					if (Directory.Exists(userDataFolder))
					{
						//目标文件夹已存在User文件夹，就不迁移，避免乱.
						return;
					}
					FileHelper.CopyDirectory(oldFolder, userDataFolder, false);

				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(@"xa6gk0pS7CZRyW3CUdP9D09", ex);
				}
			}

			/// <summary>
			/// 迁移少数用户的本地数据
			/// </summary>
			/// <param name="oldUser"></param>
			/// <param name="curUser"></param>
			static internal void MigrateUserCacheFolders(MUserCache oldUser, MUserCache curUser)
			{
				try
				{
					// For each recorded product, the old user's folder under UserData is copied to
					// the current user's name if that does not exist yet. For example, Uid 5
					// becomes 5.xs.
					var products = ProductInstallRecords.InstallationRecords();
					// With no install records the method returns here, so the second copy below is
					// skipped too.
					if (products == null || products.Count == 0) { return; }
					foreach (var item in products)
					{
						string folder = AppInstallManager.GetInstallFolder(item);
						if (String.IsNullOrEmpty(folder)) { continue; }
						var dir = Path.Combine(folder, PathConfig.UserData);
						var oldUserPath = Path.Combine(dir, $"{oldUser.Uid}.xs");
						var newUserPath = Path.Combine(dir, $"{curUser.Uid}.xs");
						if (Directory.Exists(oldUserPath) && !Directory.Exists(newUserPath))
						{
							FileHelper.CopyDirectory(oldUserPath, newUserPath, false);
						}
					}

					// This location nests Uid.xs inside UMid.xs under UserData_JwDataPath. For
					// example, UMid 7 and Uid 5 give 7.xs and then 5.xs.
					string olderData360 = Path.Combine(Path.Combine(PathConfig.ParentDomain.UserData_JwDataPath, $"{oldUser.UMid}.xs"), $"{oldUser.Uid}.xs");
					string newData360 = Path.Combine(Path.Combine(PathConfig.ParentDomain.UserData_JwDataPath, $"{curUser.UMid}.xs"), $"{curUser.Uid}.xs");
					if (!Directory.Exists(olderData360)) { return; }
					if (Directory.Exists(newData360)) { return; }
					FileHelper.CopyDirectory(olderData360, newData360, false);

				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(@"xSb7nR7gqwXYaJg5PhNil7a", ex);
				}
			}

			/// <summary>
			/// 还原旧版本备份的账户
			/// </summary>
			static internal void RestoreBackedUpAccounts()
			{
				// If the backup file is absent nothing runs, not even the finally block, because
				// this return comes before the try.
				string path = Path.Combine(PathConfig.ParentDomain.TempPath, @"17AFC8583118431983A1E597ABCF2B1C.txt");
				if (!File.Exists(path)) { return; }
				try
				{
					IniFileHelper reader = new IniFileHelper(path);
					if (reader == null) { return; }
					// Reads one value from a section and key of the INI-style file, defaulting to
					// empty. It is deserialized as a list of AccAdd records, each passed to
					// AccountRestorer.Restore.
					string content = reader.ReadString(@"7b3e289382894c02bf8943d4bb3cc430", "8757de72c15c42bf83b28f58158ef87c", String.Empty);
					if (String.IsNullOrEmpty(content)) { return; }
					List<AccAdd> list = content.Deserialize<List<AccAdd>>();
					if (list == null || list.Count == 0) { return; }
					foreach (var item in list)
					{
						AccountRestorer.Restore(item);
					}
					return;
				}
				catch (Exception ex)
				{
					Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error(@"xzbkd4AHFGHNTDUlw8Wm8bg", ex);
					return;
				}
				finally
				{
					// The backup file is deleted whether the restore succeeded, found nothing to
					// read, or threw.
					if (File.Exists(path))
					{
						FileHelper.DeleteFile(path, 1);
					}
				}
			}
		}
	}
}
