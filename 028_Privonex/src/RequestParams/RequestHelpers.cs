/*
 * Builds string-keyed request parameter dictionaries from the current session and user state.
 * BuildBaseParams fills the common entries, reading the main handle through the main window's
 * dispatcher. The builders wrap it, with the WithId variants adding an id entry, and each returns
 * an empty dictionary instead of null when the base build fails. GetParams and GetParamsOrEmpty
 * have the same body, and so do the two WithId methods, apart from their log messages. CacheKeys
 * forms a key from a product's integer enum value.
 */
using Jw.Common;
using Jw.Control;
using Jw.SDK.Ellanix;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Client.Manager.Control;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace RequestParams
{
  internal class RequestHelpers
  {
    public class ParamBuilder
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      private static Dictionary<string, string> BuildBaseParams(string operation)
      {
        try
        {
          Dictionary<string, string> DicParam = new Dictionary<string, string>();
          // The handle is read inside a delegate run through the main window's dispatcher; the
          // entry is written into the captured DicParam by that delegate.
          InvokeHelper.Invoke((DispatcherObject) ControlManager.MainWindow, (Action) (() => DicParam[ErrorResources.StringTable.GetString(159146)] = RuntimeManager.MainHandle.ToString()), ErrorResources.StringTable.GetString(157008));
          DicParam[ErrorResources.StringTable.GetString(157050)] = operation;
          // Session id and access token are added only together; if either is empty, neither is
          // sent.
          if (!string.IsNullOrEmpty(User.SessionId) && !string.IsNullOrEmpty(User.AccessToken))
          {
            DicParam[ErrorResources.StringTable.GetString(157072)] = User.SessionId;
            DicParam[ErrorResources.StringTable.GetString(157094)] = User.AccessToken;
          }
          if (RuntimeManager.CurrrentUser != null)
            DicParam[ErrorResources.StringTable.GetString(75482)] = MyJson.SerializeObject((object) RuntimeManager.CurrrentUser, "");
          if (RuntimeManager.CurrrentUser != null && !string.IsNullOrEmpty(RuntimeManager.CurrrentUser.Mobile))
            DicParam[ErrorResources.StringTable.GetString(157120)] = RuntimeManager.CurrrentUser.Mobile;
          // The guest flag is sent as bool.ToString(), i.e. "True" or "False".
          if (RuntimeManager.CurrrentUser != null)
            DicParam[ErrorResources.StringTable.GetString(157136)] = RuntimeManager.CurrrentUser.IsGuest.ToString();
          return DicParam;
        }
        catch (Exception ex)
        {
          // Any exception discards the partly filled dictionary, so callers never see a partial
          // set of base entries.
          Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(157008), ex);
          return (Dictionary<string, string>) null;
        }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static Dictionary<string, string> GetParams(string operation)
      {
        try
        {
          Dictionary<string, string> dictionary = RequestHelpers.ParamBuilder.BuildBaseParams(operation);
          if (dictionary != null)
            return dictionary;
          return new Dictionary<string, string>();
        }
        catch (Exception ex)
        {
          Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(157154), ex);
          return new Dictionary<string, string>();
        }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static Dictionary<string, string> BuildParamsWithId(string operation, long id)
      {
        try
        {
          Dictionary<string, string> dictionary = RequestHelpers.ParamBuilder.BuildBaseParams(operation);
          if (dictionary != null)
          {
            // The id is stored as its decimal string, e.g. 7 becomes "7", alongside the base
            // entries.
            dictionary[ErrorResources.StringTable.GetString(157200)] = id.ToString();
            return dictionary;
          }
          // When the base build failed, the empty result lacks the id as well.
          return new Dictionary<string, string>();
        }
        catch (Exception ex)
        {
          Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(157228), ex);
          return new Dictionary<string, string>();
        }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static Dictionary<string, string> GetParamsOrEmpty(string operation)
      {
        try
        {
          Dictionary<string, string> dictionary = RequestHelpers.ParamBuilder.BuildBaseParams(operation);
          if (dictionary != null)
            return dictionary;
          return new Dictionary<string, string>();
        }
        catch (Exception ex)
        {
          Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(157154), ex);
          return new Dictionary<string, string>();
        }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static Dictionary<string, string> BuildParamsWithIdOrEmpty(string operation, long id)
      {
        try
        {
          Dictionary<string, string> dictionary = RequestHelpers.ParamBuilder.BuildBaseParams(operation);
          if (dictionary != null)
          {
            dictionary[ErrorResources.StringTable.GetString(157200)] = id.ToString();
            return dictionary;
          }
          return new Dictionary<string, string>();
        }
        catch (Exception ex)
        {
          Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error((object) ErrorResources.StringTable.GetString(157270), ex);
          return new Dictionary<string, string>();
        }
      }
    }

    public class CacheKeys
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static string ProductKey(EProduct product)
      {
        // The key is a fixed table prefix followed by the enum's integer value, e.g. a product
        // with value 3 gives that prefix plus "3".
        return ErrorResources.StringTable.GetString(157310) + ((int) product).ToString();
      }
    }
  }
}
