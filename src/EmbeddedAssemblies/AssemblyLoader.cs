/*
 * Loads assemblies that are stored as manifest resources of this assembly whenever the runtime
 * cannot find them itself. Initialize creates a single AssemblyLoader, and its constructor
 * subscribes OnAssemblyResolve to the current AppDomain's AssemblyResolve event. For each request,
 * the handler reduces the name to its short form, hashes that into a resource name, then loads and
 * caches the matching bytes. It returns cached assemblies on later requests.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Windows.Forms;
using MemMan64;

namespace EmbeddedAssemblies
{
    /// <summary>
    /// Resolves referenced assemblies that are embedded in this assembly's
    /// resources and loads them into memory when the runtime asks for them.
    /// </summary>
    internal class AssemblyLoader
    {
        /// <summary>
        /// Maps each short name to its loaded Assembly. It is created lazily on the first resolve
        /// request.
        /// </summary>
        private Hashtable loadedAssemblies;
        // this initializes the object only once per application
        static Boolean initialized = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static AssemblyLoader()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AssemblyLoader()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += new ResolveEventHandler(this.OnAssemblyResolve);
        }

        // Registers the resolver on the first call only.
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
            if (!initialized)
            {
                // The flag is set before construction, so a repeated call never subscribes a
                // second handler.
                initialized = true;
                new AssemblyLoader();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Assembly OnAssemblyResolve(Object sender, ResolveEventArgs args)
        {
            if (loadedAssemblies == null)
            {
                loadedAssemblies = new Hashtable();
            }
            // The resource is read only for names that are not yet cached. A cached name goes
            // straight to the lookup below.
            if (loadedAssemblies[GetShortName(args.Name.Trim())] == null)
            {
                try
                {
                    RSACryptoServiceProvider.UseMachineKeyStore = true;
                    MD5 md5 = new MD5CryptoServiceProvider();
                    byte[] nameBytes = System.Text.Encoding.Unicode.GetBytes(GetShortName(args.Name.Trim()));
                    String resourceName = ResourceKeys.GetString(1648) + Convert.ToBase64String(md5.ComputeHash(nameBytes));
                    Stream resourceStream = typeof(AssemblyLoader).Assembly.GetManifestResourceStream(resourceName);
                    // With no matching resource, nothing is cached and the handler returns null,
                    // so the runtime treats the name as unresolved.
                    if (resourceStream != null)
                    {
                        try
                        {
                            BinaryReader binaryReader = new BinaryReader(resourceStream);
                            binaryReader.BaseStream.Position = 0;
                            byte[] dllData = new byte[resourceStream.Length];
                            binaryReader.Read(dllData, 0, dllData.Length);
                            binaryReader.Close();
                            // at the last moment to load the assemblies into the memory
                            Assembly loadedAssembly = Assembly.Load(dllData);
                            // The key comes from the loaded assembly's own name, so the lookup
                            // below finds it only when that matches the requested short name.
                            loadedAssemblies.Add(GetShortName(loadedAssembly.FullName.Trim()), loadedAssembly);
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
            String anyName = "";
            String assemblyName = "";
            Assembly assembly = null;
            try
            {
                anyName = args.Name.Trim();
                assemblyName = GetShortName(anyName);
                if (loadedAssemblies[assemblyName] != null)
                {
                    assembly = (Assembly)loadedAssemblies[assemblyName];
                }
            }
            catch { }
            return assembly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private String GetShortName(String fileName)
        {
            String newAssemblyName = fileName.Trim();
            // Keeps the text before the first comma, so "A.B, Culture=neutral" becomes "A.B". A
            // name without a comma is returned whole but trimmed.
            int commaIndex = newAssemblyName.IndexOf(',');
            if (commaIndex >= 0)
            {
                newAssemblyName = newAssemblyName.Substring(0, commaIndex);
            }
            return newAssemblyName;
        }
    }
}
