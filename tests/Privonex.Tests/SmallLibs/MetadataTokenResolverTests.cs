using System;
using System.Reflection;
using Xunit;

namespace Privonex.Tests.SmallLibs
{
    public class MetadataTokenResolverTests
    {
        [Fact]
        public void ResolvesATypeTokenOfItsOwnModule()
        {
            var resolver = Type.GetType("MetadataTokens.TokenResolver, MetadataTokens", true);
            var resolve = resolver.GetMethod("ResolveTypeHandle", BindingFlags.Static | BindingFlags.NonPublic);

            var handle = (RuntimeTypeHandle)resolve.Invoke(null, new object[] { resolver.MetadataToken });

            Assert.Equal(resolver, Type.GetTypeFromHandle(handle));
        }
    }
}
