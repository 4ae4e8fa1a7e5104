using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using Privonex.Compete.Client;
using Xunit;

namespace Privonex.Tests.Compete
{
    /// <summary>
    /// 014's start page and images are found where its App.xaml, App.Application_Startup and the
    /// code name them: the built client's g.resources holds each URI's part (lower case, .xaml as .baml).
    /// </summary>
    public class CompeteClientResourceTests
    {
        [Fact]
        public void GResources_HoldTheStartPageAndImagesAtTheUrisTheClientNames()
        {
            var keys = new HashSet<string>();
            Assembly client = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Privonex.Compete.Client.exe"));
            using (var reader = new ResourceReader(client.GetManifestResourceStream("Privonex.Compete.Client.g.resources")))
                foreach (DictionaryEntry entry in reader)
                    keys.Add((string)entry.Key);

            const string component = "pack://application:,,,/Privonex.Compete.Client;component/";
            foreach (string uri in new[] { "Popovers/PageLogon.xaml", component + "DynamicResource/Png/logo.ico", Url_ImageReplace.WordCloudMaskUri })
            {
                string part = uri.Replace(component, "").ToLowerInvariant();
                Assert.Contains(part.EndsWith(".xaml") ? part.Substring(0, part.Length - 5) + ".baml" : part, keys);
            }
        }
    }
}
