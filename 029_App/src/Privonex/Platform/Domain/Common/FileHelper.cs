/*
 * Static file-system helpers that catch their own exceptions, log them and report failure through
 * a bool, a zero or an early return instead of throwing. Deletion and moving share one retry
 * pattern: DeleteFile retries with one-second pauses, DeleteDirectory clears entries through it,
 * and RenameFile copies and then deletes the source through it. CopyDirectory recurses through
 * subfolders and falls back to a shared-read stream plus CreateFile when IsFaileInUse reports a
 * file as locked. GetDirectoryLength recurses with FileSize as its per-path fallback, and
 * CheckShortcut creates a desktop shortcut once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using FileStream = System.IO.FileStream;

namespace Privonex.Platform.Domain.Common
{
  public class FileHelper
  {
    /// <summary>
    /// Empties the folder, skipping entries whose plain name (not full path) is in CleanIgnoreList,
    /// then optionally removes the folder itself. A missing folder counts as success. A failure on
    /// one entry is logged and the loop moves on, so true can come back with entries left behind.
    /// Only errors outside the loop give false, for example when aDeleteSelfFolder is true and an
    /// ignored entry still sits in the folder.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool DeleteDirectory(
      string aPath,
      bool aDeleteSelfFolder = false,
      List<string> CleanIgnoreList = null)
    {
      try
      {
        DirectoryInfo directoryInfo = new DirectoryInfo(aPath);
        if (!directoryInfo.Exists)
          return true;
        // Used as a set for constant-time name lookups; a duplicate name in the list just rewrites
        // its own key.
        Dictionary<string, string> dictionary = new Dictionary<string, string>();
        if (CleanIgnoreList != null && CleanIgnoreList.Count > 0)
        {
          foreach (string cleanIgnore in CleanIgnoreList)
            dictionary[cleanIgnore] = cleanIgnore;
        }
        foreach (FileSystemInfo fileSystemInfo in directoryInfo.GetFileSystemInfos())
        {
          try
          {
            if (!dictionary.ContainsKey(fileSystemInfo.Name))
            {
              // Subfolders are removed recursively in one call. Files go through DeleteFile with
              // three attempts, which can pause up to about three seconds on each file that
              // resists; DeleteFile logs its own failure rather than throwing here.
              if (fileSystemInfo is DirectoryInfo)
                new DirectoryInfo(fileSystemInfo.FullName).Delete(true);
              else
                FileHelper.DeleteFile(fileSystemInfo.FullName, 3);
            }
          }
          catch (Exception ex)
          {
            CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33196), ex);
          }
        }
        // This delete is not recursive, so it throws, and the method returns false, when ignored
        // or undeletable entries remain.
        if (aDeleteSelfFolder)
          Directory.Delete(aPath);
        return true;
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33244), ex);
        return false;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool DeleteDirectory(string aPath, List<string> CleanIgnoreList)
    {
      // Overload that keeps the folder itself.
      return FileHelper.DeleteDirectory(aPath, false, CleanIgnoreList);
    }

    /// <summary>尝试删除该文件</summary>
    /// <remarks>
    /// 如果删除失败，则最多重试 aTryTimes 次。
    /// </remarks>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool DeleteFile(string aPath, int aTryTimes = 1)
    {
      // A missing file returns true at once. Otherwise each attempt stops on success, and each
      // failed attempt sleeps one second, so aTryTimes of 3 can block about three seconds before
      // returning false. aTryTimes of zero or less skips the loop and returns false for an
      // existing file.
      bool flag = false;
      try
      {
        if (!File.Exists(aPath))
          return true;
        for (int index = 0; index < aTryTimes; ++index)
        {
          try
          {
            if (File.Exists(aPath))
              File.Delete(aPath);
            flag = true;
            break;
          }
          catch (Exception ex)
          {
            Thread.Sleep(1000);
          }
        }
        return flag;
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33278), ex);
        return false;
      }
      finally
      {
        // Runs on every exit, so any path that leaves with flag still false logs the path.
        if (!flag)
          CMN.Log.Print.Error((object) (ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33302) + aPath));
      }
    }

    /// <summary>尝试移动该文件</summary>
    /// <remarks>
    /// 如果复制失败，则最多重试 aTryTimes 次。
    /// </remarks>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool RenameFile(
      string sourceFileName,
      string destFileName,
      bool overwrite,
      int aTryTimes = 1)
    {
      // Works as copy then delete rather than a native move. An attempt succeeds once destFileName
      // exists after the copy, and each failed attempt sleeps one second. With overwrite false and
      // an existing target, File.Copy throws every time, so all attempts fail.
      bool flag = false;
      try
      {
        if (!File.Exists(sourceFileName))
        {
          CMN.Log.Print.Error((object) (ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33328) + sourceFileName));
          return false;
        }
        for (int index = 0; index < aTryTimes; ++index)
        {
          try
          {
            File.Copy(sourceFileName, destFileName, overwrite);
            if (File.Exists(destFileName))
            {
              flag = true;
              break;
            }
          }
          catch (Exception ex)
          {
            flag = false;
          }
          if (!flag)
            Thread.Sleep(1000);
        }
        return flag;
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33370), ex);
        return false;
      }
      finally
      {
        // The source is removed only after a confirmed copy, through DeleteFile with three
        // attempts; DeleteFile's result does not change the return value. This block also runs
        // after the early return for a missing source and logs a second error there.
        if (flag)
          FileHelper.DeleteFile(sourceFileName, 3);
        else
          CMN.Log.Print.Error((object) (ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33394) + sourceFileName));
      }
    }

    /// <summary>
    /// Copies the tree under aSourcePath into aTargetPath, creating the target when needed; a
    /// missing source does nothing. aFileType filters only the top level, because subfolders are
    /// always recursed with FileType.Both. For example, FileType.Directory copies every subfolder
    /// with all its files, but no files that sit directly in the source. Each file error is logged
    /// and skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CopyDirectory(
      string aSourcePath,
      string aTargetPath,
      bool aOverwrite = true,
      FileType aFileType = FileType.Both)
    {
      try
      {
        if (!Directory.Exists(aSourcePath))
          return;
        if (!Directory.Exists(aTargetPath))
          Directory.CreateDirectory(aTargetPath);
        DirectoryInfo directoryInfo = new DirectoryInfo(aSourcePath);
        foreach (FileSystemInfo fileSystemInfo in directoryInfo.GetFileSystemInfos())
        {
          if (fileSystemInfo is DirectoryInfo)
          {
            if (aFileType == FileType.Both || aFileType == FileType.Directory)
            {
              if (!Directory.Exists(aTargetPath + ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(32804) + fileSystemInfo.Name))
                Directory.CreateDirectory(aTargetPath + ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(32804) + fileSystemInfo.Name);
              FileHelper.CopyDirectory(fileSystemInfo.FullName, aTargetPath + ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(32804) + fileSystemInfo.Name, aOverwrite, FileType.Both);
            }
          }
          else if (aFileType == FileType.Both || aFileType == FileType.File)
          {
            try
            {
              // A locked file is read through a sharing stream and rewritten through CreateFile,
              // unless overwrite is off and the target already exists.
              string path = aTargetPath + ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(32804) + fileSystemInfo.Name;
              // Files held open elsewhere are read whole through a ReadWrite-sharing stream
              // instead of File.Copy. IsFaileInUse also reports true for files it cannot open for
              // other reasons, and those take this route too.
              if (FileHelper.IsFaileInUse(fileSystemInfo.FullName))
              {
                if (!aOverwrite && File.Exists(path))
                  continue;
                FileStream fileStream = new FileStream(fileSystemInfo.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // The buffer is sized from Length at open time and filled by a single Read call.
                byte[] buffer = new byte[fileStream.Length];
                fileStream.Read(buffer, 0, buffer.Length);
                fileStream.Close();
                fileStream.Dispose();
                FileHelper.CreateFile(buffer, aTargetPath + ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(32804) + fileSystemInfo.Name);
              }
              else
              {
                if (!aOverwrite && File.Exists(path))
                  continue;
                // File.Copy only receives false for aOverwrite when the target is absent, since
                // the case of false with an existing target was skipped above.
                File.Copy(fileSystemInfo.FullName, aTargetPath + ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(32804) + fileSystemInfo.Name, aOverwrite);
              }
            }
            catch (Exception ex)
            {
              CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33420), ex);
            }
          }
        }
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33420), ex);
      }
    }

    /// <summary>
    /// Tries an exclusive read open with FileShare.None, and success means not in use. Any
    /// exception counts as in use, so a missing file or one this process may not open also returns
    /// true. The stream is closed at once, so no lock is kept.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsFaileInUse(string aFileName)
    {
      bool flag1 = true;
      FileStream fileStream = (FileStream) null;
      try
      {
        fileStream = new FileStream(aFileName, FileMode.Open, FileAccess.Read, FileShare.None);
        flag1 = false;
      }
      catch (Exception ex)
      {
      }
      finally
      {
        fileStream?.Close();
      }
      return flag1;
    }

    /// <summary>
    /// FileMode.Create creates or truncates the target, so an existing file is replaced. Errors are
    /// logged, not thrown, so CopyDirectory goes on without knowing the write failed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void CreateFile(byte[] buffer, string filePath)
    {
      try
      {
        // Null buffers create no file.
        if (buffer == null)
          return;
        FileStream fileStream = new FileStream(filePath, FileMode.Create);
        fileStream.Write(buffer, 0, buffer.Length);
        fileStream.Close();
        fileStream.Dispose();
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33450), ex);
      }
    }

    /// <summary>
    /// Returns false without starting anything when the file is missing; otherwise it hands the
    /// path to Process.Start and returns true unless that throws.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool OpenFile(string aFileName)
    {
      try
      {
        if (!File.Exists(aFileName))
          return false;
        Process.Start(aFileName);
        return true;
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33476), ex);
        return false;
      }
    }

    /// <summary>
    /// Same pattern as OpenFile, checked against directories.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool OpenDirectory(string aDirName)
    {
      try
      {
        if (!Directory.Exists(aDirName))
          return false;
        Process.Start(aDirName);
        return true;
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33496), ex);
        return false;
      }
    }

    /// <summary>
    /// Sums file lengths in bytes, recursing into subfolders. A path that is not an existing folder
    /// goes to FileSize, so a file path returns its own length and a missing path returns 0.
    /// Example: files of 10 and 20 bytes plus a subfolder holding 5 bytes give 35. An exception at
    /// one level returns 0 for that level only, so the parent total leaves that subtree out.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static long GetDirectoryLength(string aDirPath)
    {
      try
      {
        long directoryLength = 0;
        if (!Directory.Exists(aDirPath))
        {
          directoryLength = FileHelper.FileSize(aDirPath);
        }
        else
        {
          DirectoryInfo directoryInfo1 = new DirectoryInfo(aDirPath);
          foreach (FileInfo file in directoryInfo1.GetFiles())
            directoryLength += file.Length;
          DirectoryInfo[] directories = directoryInfo1.GetDirectories();
          if (directories.Length != 0)
          {
            for (int index = 0; index < directories.Length; ++index)
            {
              DirectoryInfo directoryInfo2 = directories[index];
              directoryLength += FileHelper.GetDirectoryLength(directoryInfo2.FullName);
            }
          }
        }
        return directoryLength;
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33526), ex);
        return 0;
      }
    }

    /// <summary>
    /// A missing or unreadable path is logged and gives 0, so 0 does not tell an empty file from a
    /// failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static long FileSize(string aFilePath)
    {
      try
      {
        return new FileInfo(aFilePath).Length;
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) ha4k3Ign7C7WcFfjrn.js4ZEQx9V584ACMBit.Ju2pvp1JAU0(33566), ex);
        return 0;
      }
    }
  
    /// <summary>
    /// 桌面快捷方式：不在时新建，指向安装目录中的启动器；建不成时返回 false
    /// </summary>
    public static bool CheckShortcut()
    {
      try
      {
        // BaseDirectory normally ends in a separator. Trimming it makes GetParent return the
        // folder above, e.g. C:\App\bin\ becomes C:\App.
        string parent = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/')).FullName;
        string lnk = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "竞价助手.lnk");
        // An existing shortcut is left as it is, wherever it points; only a missing one is
        // created, aimed at the launcher executable in that parent folder.
        if (!File.Exists(lnk))
        {
          new Pro.Common.Helper.FileHelper.ShortCutHelper()
          {
            Path = Path.Combine(parent, "Privonex.Launcher.exe"),
            WorkingDirectory = parent,
            Description = "竞价助手"
          }.Save(lnk);
        }
        return true;
      }
      catch (Exception ex)
      {
        CMN.Log.Print.Error((object) "FileHelper.CheckShortcut", ex);
        return false;
      }
    }
  }
}
