/*
 * Holds the two settings that describe a request body's content type: which kind of content it is,
 * and the boundary string that goes with it.
 */
namespace Privonex.toutiaoapi.HttpRequest
{
    using Privonex.toutiaoapi.HttpRequest.Enum;
    using System.Runtime.CompilerServices;

    public class ContentTypeParam
    {
        private EContentType contentType;
        /// <summary>
        /// Plain mutable field behind the Boundary property; the class itself never fills it in or
        /// checks it.
        /// </summary>
        private string boundary;

        public EContentType ContentType { [MethodImpl(MethodImplOptions.NoInlining)] get => 
                this.contentType; [MethodImpl(MethodImplOptions.NoInlining)] set => 
                this.contentType = value; }

        public string Boundary { [MethodImpl(MethodImplOptions.NoInlining)] get => 
                this.boundary; [MethodImpl(MethodImplOptions.NoInlining)] set => 
                this.boundary = value; }
    }
}
