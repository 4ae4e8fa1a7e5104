/*
 * Loads assemblies that the runtime cannot find from manifest resources of the assembly holding
 * TypeHandleResolver. EnsureRegistered uses a static flag so that only one instance is created,
 * and its constructor hooks AppDomain.AssemblyResolve. On each resolve request, the name is cut to
 * its simple name, hashed with MD5 over its UTF-16 bytes, Base64-encoded and prefixed with a
 * lookup string to form a resource name. The resource bytes are loaded as an assembly and cached
 * in a Hashtable keyed by simple name, and later requests are answered from that cache. Any
 * failure yields null, which tells the runtime that resolution failed.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Resources;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace AssemblyResolution
{
    internal class EmbeddedAssemblyResolver
    {
        private Hashtable loadedAssemblies;
        /// <summary>
        /// Static, so only the first call to EnsureRegistered subscribes a handler; every further
        /// instance would add another handler to the event.
        /// </summary>
        private static bool registered;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmbeddedAssemblyResolver()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            domain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnsureRegistered()
        {
            if (!registered)
            {
                registered = true;
                new EmbeddedAssemblyResolver();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            if (loadedAssemblies == null)
            {
                loadedAssemblies = new Hashtable();
            }
            // A simple name that is already cached skips the resource read entirely.
            if (loadedAssemblies[GetShortName(args.Name.Trim())] == null)
            {
                try
                {
                    System.Security.Cryptography.RSACryptoServiceProvider.UseMachineKeyStore = true;
                    MD5 md5 = new MD5CryptoServiceProvider();
                    byte[] nameBytes = System.Text.Encoding.Unicode.GetBytes(GetShortName(args.Name.Trim()));
                    string resourceName = StringLookup.DDciobFVv0(4210) + Convert.ToBase64String(md5.ComputeHash(nameBytes));
                    System.IO.Stream stream = typeof(TypeHandleResolver).Assembly.GetManifestResourceStream(resourceName);
                    // A null stream means no embedded copy exists, so the lookup below finds
                    // nothing and null is returned.
                    if (stream != null)
                    {
                        try
                        {
                            BinaryReader reader = new BinaryReader(stream);
                            reader.BaseStream.Position = 0L;
                            byte[] rawAssembly = new byte[stream.Length];
                            reader.Read(rawAssembly, 0, rawAssembly.Length);
                            reader.Close();
                            Assembly assembly = Assembly.Load(rawAssembly);
                            // The key is the loaded assembly's own simple name, not the requested
                            // one. A second Add with the same key throws, and the empty catch
                            // swallows it.
                            loadedAssemblies.Add(GetShortName(assembly.FullName.Trim()), assembly);
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            string text = "";
            string text2 = "";
            Assembly result = null;
            try
            {
                text = args.Name.Trim();
                text2 = GetShortName(text);
                if (loadedAssemblies[text2] != null)
                {
                    result = (Assembly)loadedAssemblies[text2];
                }
            }
            catch
            {
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetShortName(string name)
        {
            // Keeps the text before the first comma, so "Foo, Culture=neutral" gives "Foo"; a name
            // without a comma is returned trimmed and otherwise whole.
            string text = name.Trim();
            int num = text.IndexOf(',');
            if (num >= 0)
            {
                text = text.Substring(0, num);
            }
            return text;
        }
    }
}
