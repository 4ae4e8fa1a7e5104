/*
 * Exposes the program's localized texts as static methods, each of which looks up one string by
 * name in ResourceManager for the culture held in resourceCulture. Every method takes the same two
 * steps. It passes a fixed integer to FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON, then
 * hands that result to GetString as the resource name, together with the culture field. The
 * methods keep no state of their own. Their shared inputs are ResourceManager, resourceCulture and
 * that helper, and no method needs another to have run first.
 */
namespace Properties {
    internal partial class Resources {
        
        /// <summary>
        /// Every accessor below follows one pattern: resolve a key from its own integer, then look
        /// that key up with the culture in resourceCulture. NoInlining stops the JIT from folding an
        /// accessor into its caller, so each text lookup stays a separate call. Keep the attribute
        /// when adding an entry so the new accessor behaves like the rest.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ViewProductFailed() {
            // Nothing here caches the result. Both the key resolution and the lookup run on every
            // call, and resourceCulture is read at call time. A culture set in that field is therefore
            // used from the next call onward, and callers that hold a returned string keep the old
            // language.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42166), resourceCulture);
        }
        
        /// <summary>
        /// ViewProductDetailFailed differs from ViewProductFailed only in its integer, 42184
        /// instead of 42166. The method name plays no part in the lookup, so renaming the method
        /// leaves its text as it was, while changing the integer changes which name GetString
        /// receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ViewProductDetailFailed() {
            // Traced: a call passes 42184 to lYRcDkBUbON, that result becomes the resource name,
            // and GetString returns the entry stored under that name for resourceCulture.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42184), resourceCulture);
        }
        
        /// <summary>
        /// Nothing checks at compile time that the name produced from 42202 exists in the
        /// resources. A mismatch shows up only when this method runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ViewProductDetailUnavailable() {
            // With the standard ResourceManager, a name that no resource set holds makes GetString
            // return null rather than throw. A caller that calls a method on this result without a
            // null check gets a NullReferenceException at that point.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42202), resourceCulture);
        }
        
        /// <summary>
        /// ViewProductUnavailable uses 42220, next to ViewProductDetailUnavailable's 42202. Each
        /// method passes only its own integer, so the two share text only if their integers resolve
        /// to the same entry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ViewProductUnavailable() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42220), resourceCulture);
        }
        
        /// <summary>
        /// The methods are internal and static. Any code in the same assembly can call them without
        /// an instance, and none of them takes an argument that could alter the lookup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string DeleteProductFailed() {
            // The text comes back exactly as GetString returns it. Nothing here trims it, formats
            // it or fills placeholders, so any placeholders in the stored value reach the caller
            // as written.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42238), resourceCulture);
        }
        
        /// <summary>
        /// DeleteProductSucceeded uses 42256, the value after DeleteProductFailed's 42238. The
        /// success and failure texts are paired only by their names, since both go through the same
        /// call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string DeleteProductSucceeded() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42256), resourceCulture);
        }
        
        /// <summary>
        /// When adding an entry, give it its own integer rather than copying a neighbour's. Copying
        /// 42274, for example, would send lYRcDkBUbON the same argument as ViewErpParametersFailed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ViewErpParametersFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42274), resourceCulture);
        }
        
        /// <summary>
        /// UnconfigureModuleFailed passes 42292 and the next method passes 42312. The gap between
        /// neighbouring integers varies through the class, so the sequence gives no fixed step to
        /// extend.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string UnconfigureModuleFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42292), resourceCulture);
        }
        
        /// <summary>
        /// Swapping the integers of two methods still compiles and runs, but it swaps the names the
        /// two pass to GetString and so the texts they return.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ViewReturnValueFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42312), resourceCulture);
        }
        
        /// <summary>
        /// If ResourceManager finds no usable resources for the culture or any of its fallbacks,
        /// the standard GetString throws MissingManifestResourceException. Nothing here catches it,
        /// so it reaches the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetNoticeListFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42330), resourceCulture);
        }
        
        /// <summary>
        /// Each method returns exactly one entry. Choosing between a general text such as
        /// ViewFailed and a specific one such as ViewProductFailed is left to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ViewFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42348), resourceCulture);
        }
        
        /// <summary>
        /// QueryFailed, QueryErpParametersFailed, QueryRecordsFailed and QuerySdkModelListFailed
        /// pass 42366, 42384, 42402 and 42420. The shared prefix groups them by name only, and each
        /// resolves its own entry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string QueryFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42366), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string QueryErpParametersFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42384), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string QueryRecordsFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42402), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string QuerySdkModelListFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42420), resourceCulture);
        }
        
        /// <summary>
        /// An exception thrown by lYRcDkBUbON for this integer would propagate straight out of
        /// EditProductFailed, because the call is not wrapped in any handler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string EditProductFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42438), resourceCulture);
        }
        
        /// <summary>
        /// When resourceCulture is null, the standard GetString uses the current thread's UI
        /// culture. The language then follows the thread that makes this call rather than one fixed
        /// setting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string FormReviewerChanged() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42456), resourceCulture);
        }
        
        /// <summary>
        /// If a culture lacks this entry, the standard lookup falls back through parent cultures to
        /// the neutral resources. A missing translation therefore yields the neutral text rather
        /// than null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string FormNotFound() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42474), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string FormConditionCheckFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42492), resourceCulture);
        }
        
        /// <summary>
        /// Hint, ValidationFailed, ObjectNotFound and SystemError take 42510, 42528, 42546 and
        /// 42564. Each returns its entry alone, so a caller that shows a caption and a message
        /// together makes two separate calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Hint() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42510), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ValidationFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42528), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ObjectNotFound() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42546), resourceCulture);
        }
        
        /// <summary>
        /// GetString receives resourceCulture even on error paths. Text for an error raised on a
        /// worker thread therefore follows the same field as the rest of the program, and that
        /// thread's own culture is used only while the field is null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string SystemError() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42564), resourceCulture);
        }
        
        /// <summary>
        /// ReadErpParametersFailed, ViewErpParametersFailed and QueryErpParametersFailed use 42582,
        /// 42274 and 42384. Their names are close, but they are not interchangeable, since each
        /// passes a different integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ReadErpParametersFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42582), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ConfigureErpModuleFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42600), resourceCulture);
        }
        
        /// <summary>
        /// ReadErpModuleConfigFailed (42618) and ConfigureErpModuleFailed (42600) are neighbours in
        /// the sequence, yet nothing connects them beyond that. Each stands alone, so either can be
        /// removed without affecting the other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ReadErpModuleConfigFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42618), resourceCulture);
        }
        
        /// <summary>
        /// ErpInsertReturnedNothing makes no check of its own. It only returns the stored text for
        /// 42636, and deciding when to show it rests entirely with the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ErpInsertReturnedNothing() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42636), resourceCulture);
        }
        
        /// <summary>
        /// Nothing here formats or parses, whatever the name DefaultOpenFormat suggests. If its
        /// stored text holds placeholders, filling them is up to the caller, and it must pass
        /// arguments matching those placeholders.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string DefaultOpenFormat() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42654), resourceCulture);
        }
        
        /// <summary>
        /// CloseFormFailed (42672) and CloseFormSucceeded (42690) follow the same pattern as the
        /// delete pair above. Both go through one call shape, with only the integer telling them
        /// apart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string CloseFormFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42672), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string CloseFormSucceeded() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42690), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Other() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42708), resourceCulture);
        }
        
        /// <summary>
        /// WatchList, DownloadMaterials, GoOffline, Habits and NewForm read labels in the same way
        /// as the error texts above. The class draws no distinction between message entries and
        /// label entries.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string WatchList() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42726), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string DownloadMaterials() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42744), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GoOffline() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42762), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Habits() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42780), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string NewForm() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42798), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string AddSucceeded() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42816), resourceCulture);
        }
        
        /// <summary>
        /// A new accessor added after NewProduct needs three matching pieces: the NoInlining
        /// attribute, its own integer, and a resource entry under the name lYRcDkBUbON produces for
        /// that integer. Otherwise the null described above comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string NewProduct() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42834), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string BeginnerTrainingVideo() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42852), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LicenseExpiryTime() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42870), resourceCulture);
        }
        
        /// <summary>
        /// LicenseFileName (42890) and LicenseFile (42928) have close names but different integers.
        /// To check which text a caller actually shows, go by the integer, not the name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LicenseFileName() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42890), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LicenseName() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42908), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LicenseFile() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42928), resourceCulture);
        }
        
        /// <summary>
        /// LicenseNotActive and LicenseExpired return display text only. They read no licence
        /// state, so the text they return says nothing about the licence unless a caller chose to
        /// show it because of that state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LicenseNotActive() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42946), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LicenseExpired() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42966), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LicenseCoveredProducts() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(42984), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LicenseVerified() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43004), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LicenseVerificationFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43022), resourceCulture);
        }
        
        /// <summary>
        /// LoadingMainWindow can be called before any code sets resourceCulture. It then gets text
        /// for whatever the field holds at that moment, or, if the field is null, text for the
        /// calling thread's UI culture.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LoadingMainWindow() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43042), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LoadingComplete() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43060), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Toolbox() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43078), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string OnlineSupport() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43098), resourceCulture);
        }
        
        /// <summary>
        /// OnlineSupportAgreement (43116) and OnlineSupport (43098) are separate entries. Showing
        /// one never pulls in the other, because each method performs exactly one lookup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string OnlineSupportAgreement() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43116), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ModuleUnconfigured() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43136), resourceCulture);
        }
        
        /// <summary>
        /// Rejected, Certified, Withdrawn, Offline, Disabled and Submitted each return a single
        /// word in the current culture. Code that compares these strings with stored values ties
        /// that comparison to one language, so it needs the status value itself, not this text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Rejected() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43154), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Certified() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43174), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Withdrawn() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43192), resourceCulture);
        }
        
        /// <summary>
        /// Offline uses 43212, while GoOffline above uses 42762. The two are separate lookups, and
        /// changing the entry for one leaves the other as it is.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Offline() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43212), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Disabled() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43230), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Submitted() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43250), resourceCulture);
        }
        
        /// <summary>
        /// ForgotPassword and Previous look up 43268 and 43288 exactly as the texts before them do.
        /// The text a button or link shows comes only from the resource entry, not from anything in
        /// the method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ForgotPassword() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43268), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Previous() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43288), resourceCulture);
        }
        
        /// <summary>
        /// The six accessors from WeChatAlreadyBound to WeChatAbnormalLogin use integers 43306 to
        /// 43396 in steps of 18. They share no code beyond the common pattern, so each can be
        /// reworded in the resources alone.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string WeChatAlreadyBound() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43306), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string WeChatLogin() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43324), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string WeChatBindFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43342), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string WeChatBindSucceeded() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43360), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string WeChatProfileFailed() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43378), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string WeChatAbnormalLogin() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43396), resourceCulture);
        }
        
        /// <summary>
        /// Entrust returns the entry for 43414 and has no parameters. A caller cannot ask for a
        /// variant of this text, such as a plural or a different case, without a separate entry and
        /// accessor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Entrust() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43414), resourceCulture);
        }
        
        /// <summary>
        /// The accessors from MyDownloads to MyHelp end the class with integers 43432 through
        /// 43522. An entry appended after MyHelp needs a new integer that does not repeat any of
        /// the values used above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string MyDownloads() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43432), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string MyQuestions() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43450), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string MyBusinessPartners() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43468), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string MyApplications() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43486), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string MyProfile() {
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43504), resourceCulture);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string MyHelp() {
            // MyHelp passes 43522, the highest integer in the class, to the same helper, and
            // returns GetString's result for resourceCulture unchanged, including null when no
            // entry matches that name.
            return ResourceManager.GetString(FTHZfF91j8vesVKJYr.iUNF3njObJTaBAZ4br.lYRcDkBUbON(43522), resourceCulture);
        }
    }
}
