/*
 * Base type for service classes, carrying a header object supplied at construction and a settable
 * action string.
 */
namespace Privonex.toutiaoapi
{
    using Privonex.toutiaoapi.HttpRequest;
    using Privonex.toutiaoapi.HttpRequest.Enum;
    using System.Runtime.CompilerServices;

    public class ParentService
    {
        private string serviceAction;

        public string ServiceAction { [MethodImpl(MethodImplOptions.NoInlining)] get => 
                this.serviceAction; [MethodImpl(MethodImplOptions.NoInlining)] set => 
                this.serviceAction = value; }

        /// <summary>
        /// Public field set by the constructor to the given header instance; it stays reassignable
        /// afterwards.
        /// </summary>
        public ApiHeader Header;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ParentService(ApiHeader reqHeader)
        {
            this.Header = reqHeader;
        }
    }
}
