/*
 * Loads images by URL through two cache levels: a process-wide dictionary of decoded BitmapImages,
 * and files on disk under a per-object folder, each named by a hash of its URL. LoadImage is the
 * main path. It checks memory first, then takes a per-URL lock. Under that lock it reads the disk
 * file if it exists or downloads and saves it otherwise, then decodes the bytes either through the
 * main window's dispatcher or on the caller's thread. Both dictionaries are static, created in the
 * static constructor and keyed by URL alone, so one URL used under two object ids shares one
 * cached bitmap. PreloadAppImages walks the fetched app catalog to warm the cache, and
 * EnsureImagePath returns the disk path rather than a bitmap.
 */
using Jw.Common;
using Jw.SDK.Ellanix;
using Privonex.MainSDK.V2.MyModels.Mobj;
using Privonex.Platform.Client.Common.Config;
using Privonex.Platform.Client.Manager.Control;
using Privonex.Platform.Domain.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace ImageCache
{
  internal class ImageLoader
  {
    /// <summary>
    /// URL to decoded bitmap, written by LoadImage and EnsureImagePath and read without locking on
    /// the fast path.
    /// </summary>
    private static ConcurrentDictionary<string, BitmapImage> imageCache;
    /// <summary>
    /// URL to the object LoadImage locks on for that URL; the stored object is the URL string from
    /// the first request.
    /// </summary>
    private static ConcurrentDictionary<string, object> loadLocks;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string GetResourceDirectory(long objectId)
    {
      // The folder is the resource path joined with the object id and a suffix from the string
      // table, e.g. objectId 42 gives ResourcePath combined with "42" plus that suffix.
      return Path.Combine(PathConfig.ParentDomain.ResourcePath, objectId.ToString() + ErrorResources.StringTable.GetString(100942));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string GetCachedFilePath(long objectId, string url)
    {
      // An empty URL yields an empty path, which IsCached and ReadCachedFile both treat as not
      // cached.
      if (string.IsNullOrEmpty(url))
        return string.Empty;
      // The file name is only the hash of the URL, with no extension, so the same objectId and URL
      // always map to the same file.
      string str = TextHelper.StringToMD5(url, 32);
      return Path.Combine(ImageLoader.GetResourceDirectory(objectId), str);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool IsCached(long objectId, string url)
    {
      try
      {
        // Any exception from building the path or checking the file is logged and reported as not
        // cached, so callers fall back to downloading.
        string path = ImageLoader.GetCachedFilePath(objectId, url);
        if (string.IsNullOrEmpty(path))
          return false;
        return File.Exists(path);
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(100948), ex);
        return false;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static byte[] DownloadAndSave(long objectId, string url)
    {
      try
      {
        if (string.IsNullOrEmpty(url))
          return (byte[]) null;
        string directory = ImageLoader.GetResourceDirectory(objectId);
        // Hashed the same way as GetCachedFilePath, so ReadCachedFile later finds exactly this
        // file.
        string hashedName = TextHelper.StringToMD5(url, 32);
        string fileName = string.Empty;
        byte[] data = (byte[]) null;
        using (MyWebClient myWebClient = new MyWebClient())
        {
          try
          {
            // A failed download is logged with its URL and returns null before any directory or
            // file is touched.
            data = myWebClient.DownloadData(url);
            fileName = hashedName;
          }
          catch (Exception ex)
          {
            Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) (ErrorResources.StringTable.GetString(100972) + url), ex);
            return (byte[]) null;
          }
        }
        // An empty response counts as failure, so no zero-length file is ever written.
        if (data == null || data.Length == 0)
          return (byte[]) null;
        if (!Directory.Exists(directory))
          Directory.CreateDirectory(directory);
        string path = Path.Combine(directory, fileName);
        // Up to three write attempts one second apart. FileMode.Create truncates an existing file.
        // If all attempts fail, the bytes are still returned, so this call gets its image while
        // the next call finds no file and downloads again.
        int num = 3;
        for (int index = 0; index < num; ++index)
        {
          try
          {
            using (FileStream fileStream = new FileStream(path, FileMode.Create))
            {
              fileStream.Write(data, 0, data.Length);
              // The break leaves the retry loop after the using block has closed the stream.
              break;
            }
          }
          catch (Exception)
          {
            Thread.Sleep(1000);
          }
        }
        return data;
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(101014), ex);
        return (byte[]) null;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static byte[] ReadCachedFile(long objectId, string url)
    {
      string path = ImageLoader.GetCachedFilePath(objectId, url);
      if (string.IsNullOrEmpty(path) || !File.Exists(path))
        return (byte[]) null;
      // A failed open or read waits a second and tries again, up to three attempts in all, then
      // gives up with null.
      for (int index = 0; index < 3; ++index)
      {
        try
        {
          // Checked again on each pass, since the file can disappear between attempts.
          if (string.IsNullOrEmpty(path) || !File.Exists(path))
            return (byte[]) null;
          byte[] buffer = (byte[]) null;
          using (FileStream fileStream = new FileStream(path, FileMode.Open))
          {
            // The buffer is sized to the file's length at open time.
            buffer = new byte[(int) fileStream.Length];
            fileStream.Read(buffer, 0, buffer.Length);
          }
          return buffer;
        }
        catch (Exception ex)
        {
          Thread.Sleep(1000);
          Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) "", ex);
        }
      }
      return (byte[]) null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static BitmapImage CreateBitmap(byte[] data)
    {
      try
      {
        BitmapImage bitmapImage;
        using (MemoryStream memoryStream = new MemoryStream(data))
        {
          bitmapImage = new BitmapImage();
          bitmapImage.BeginInit();
          // OnLoad decodes the whole stream during EndInit, so the bitmap no longer needs the
          // MemoryStream once the using block disposes it.
          bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
          bitmapImage.StreamSource = (Stream) memoryStream;
          bitmapImage.EndInit();
          // Freezing makes the bitmap read-only and usable from any thread, which lets one cached
          // instance be handed to every caller.
          bitmapImage.Freeze();
        }
        return bitmapImage;
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(101044), ex);
        return (BitmapImage) null;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PreloadAppImages()
    {
      try
      {
        List<ResAppCategory> all;
        AppCatalogData.AppCatalogService.FetchAppCategories(out all, out _);
        if (all == null || all.Count == 0)
          return;
        foreach (ResAppCategory category in all)
        {
          // Passing true sends each decode to the main window's dispatcher, whatever thread the
          // preload runs on.
          ImageLoader.LoadImage(category._objid, category.Img_24, true);
          ImageLoader.LoadImage(category._objid, category.Img_Selected_24, true);
          if (category.AppList != null && category.AppList.Count > 0)
          {
            foreach (ResAppInfo app in category.AppList)
            {
              ImageLoader.LoadImage(app._objid, app.Img_16, true);
              ImageLoader.LoadImage(app._objid, app.Img_60, true);
              ImageLoader.LoadImage(app._objid, app.Img_70, true);
              ImageLoader.LoadImage(app._objid, app.Img_230, true);
              ImageLoader.LoadImage(app._objid, app.Img_Icon, true);
            }
          }
        }
        MemoryHelper.ReduceMemory();
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(77334), ex);
      }
    }

    /// <summary>
    /// Loads by URL into the category's object folder; any exception is logged and becomes null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static BitmapImage GetCategoryImage(ResAppCategory category, string url, bool onUiThread = true)
    {
      try
      {
        return ImageLoader.LoadImage(category._objid, url, onUiThread);
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(101070), ex);
        return (BitmapImage) null;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static BitmapImage GetAppImage(ResAppInfo app, string url, bool onUiThread = true)
    {
      try
      {
        return ImageLoader.LoadImage(app._objid, url, onUiThread);
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(101070), ex);
        return (BitmapImage) null;
      }
    }

    /// <summary>
    /// A product with no app info yields null without loading anything; otherwise the app's object
    /// id picks the disk folder.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static BitmapImage GetProductImage(EProduct product, string url, bool onUiThread = true)
    {
      try
      {
        ResAppInfo app = Privonex.Platform.Client.Manager.App.ProductInfoService.GetProductInfo(product);
        if (app == null)
          return (BitmapImage) null;
        return ImageLoader.LoadImage(app._objid, url, onUiThread);
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(101070), ex);
        return (BitmapImage) null;
      }
    }

    /// <summary>
    /// Returns null for an empty URL or for failed download, read or decode; all exceptions are
    /// logged and become null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static BitmapImage LoadImage(long objectId, string url, bool onUiThread = true)
    {
      try
      {
        BitmapImage bitmapImage;
        if (string.IsNullOrEmpty(url))
          return (BitmapImage) null;
        // Fast path with no locking when the bitmap is already decoded.
        if (ImageLoader.imageCache.TryGetValue(url, out bitmapImage))
          return bitmapImage;
        object obj = (object) null;
        // Locking the dictionary makes lookup-or-insert atomic, so concurrent callers for one URL
        // receive the same lock object.
        lock (ImageLoader.loadLocks)
        {
          if (!ImageLoader.loadLocks.TryGetValue(url, out obj))
          {
            obj = (object) url;
            ImageLoader.loadLocks[url] = (object) url;
          }
        }
        byte[] _byte = (byte[]) null;
        // Serializes loading per URL while different URLs proceed in parallel.
        lock (obj)
        {
          // Checked again because another thread may have filled the cache while this one waited.
          if (ImageLoader.imageCache.TryGetValue(url, out bitmapImage))
            return bitmapImage;
          // The disk read or download runs inside the lock, so two callers cannot fetch the same
          // URL at once; decoding happens after the lock is released.
          _byte = !ImageLoader.IsCached(objectId, url) ? ImageLoader.DownloadAndSave(objectId, url) : ImageLoader.ReadCachedFile(objectId, url);
        }
        if (_byte == null || _byte.Length == 0)
          return (BitmapImage) null;
        BitmapImage _image = (BitmapImage) null;
        // _image is read right after this call, so the result depends on the delegate having run
        // by the time it returns.
        if (onUiThread)
          InvokeHelper.InvokeOnCheck((DispatcherObject) ControlManager.MainWindow, (Action) (() => _image = ImageLoader.CreateBitmap(_byte)), ErrorResources.StringTable.GetString(101090));
        else
          _image = ImageLoader.CreateBitmap(_byte);
        ImageLoader.imageCache[url] = _image;
        return _image;
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(101070), ex);
        return (BitmapImage) null;
      }
    }

    /// <summary>
    /// Builds a bitmap straight from a path or URI without caching or freezing it, so onUiThread
    /// decides which thread owns the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static BitmapImage LoadImageFromPath(string aPath, bool onUiThread = true)
    {
      try
      {
        if (string.IsNullOrEmpty(aPath))
          return (BitmapImage) null;
        BitmapImage _image = (BitmapImage) null;
        if (onUiThread)
          InvokeHelper.InvokeOnCheck((DispatcherObject) ControlManager.MainWindow, (Action) (() => _image = new BitmapImage(new Uri(aPath))), ErrorResources.StringTable.GetString(101090));
        else
          _image = new BitmapImage(new Uri(aPath));
        return _image;
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(101112), ex);
        return (BitmapImage) null;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetAppImagePath(ResAppInfo app, string url)
    {
      return ImageLoader.EnsureImagePath(app._objid, url);
    }

    /// <summary>
    /// Returns the disk path for the URL, downloading first if the file is absent. A fresh download
    /// is also decoded on the main window's dispatcher and stored in the memory cache, without
    /// taking LoadImage's per-URL lock. An empty URL ends in DownloadAndSave returning null, so the
    /// result is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string EnsureImagePath(long objectId, string url)
    {
      try
      {
        if (ImageLoader.IsCached(objectId, url))
          return ImageLoader.GetCachedFilePath(objectId, url);
        byte[] _byte = ImageLoader.DownloadAndSave(objectId, url);
        if (_byte == null || _byte.Length == 0)
          return (string) null;
        BitmapImage _image = (BitmapImage) null;
        InvokeHelper.InvokeOnCheck((DispatcherObject) ControlManager.MainWindow, (Action) (() => _image = ImageLoader.CreateBitmap(_byte)), ErrorResources.StringTable.GetString(101090));
        ImageLoader.imageCache[url] = _image;
        return ImageLoader.GetCachedFilePath(objectId, url);
      }
      catch (Exception ex)
      {
        Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(101152), ex);
        return (string) null;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static ImageLoader()
    {
      // Both dictionaries exist before any static member runs.
      ImageLoader.imageCache = new ConcurrentDictionary<string, BitmapImage>();
      ImageLoader.loadLocks = new ConcurrentDictionary<string, object>();
    }
  }
}
