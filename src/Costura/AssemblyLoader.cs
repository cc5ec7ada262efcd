/*
 * Resolves assemblies the runtime cannot find by loading them from manifest resources of the
 * executing assembly, either compressed or plain. Attach hooks ResolveAssembly to the current
 * AppDomain's AssemblyResolve event. On each request the resolver first checks a cache of names
 * that already failed, then reuses any loaded assembly with the same simple name and culture.
 * Otherwise it looks the lowercased name up in the name-to-resource tables that the static
 * constructor fills, inflating a resource ending in .compressed into memory before loading it and
 * adding its symbols when a symbol resource is listed. Names that find nothing are remembered, so
 * later requests for them return null at once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;

namespace Costura
{
    static class AssemblyLoader
    {
        /// <summary>
        /// Guards nullCache, because AssemblyResolve can be raised on several threads at once.
        /// assemblyNames and symbolNames are only read after the static constructor fills them, so
        /// they take no lock.
        /// </summary>
        private static object nullCacheLock = new object();
        /// <summary>
        /// Holds the requested full names that found no resource. Only the keys matter; every
        /// stored value is true.
        /// </summary>
        private static Dictionary<string, bool> nullCache = new Dictionary<string, bool>();
        /// <summary>
        /// Maps a lowercased simple name, prefixed with the culture name for satellite assemblies,
        /// to a manifest resource name.
        /// </summary>
        private static Dictionary<string, string> assemblyNames = new Dictionary<string, string>();
        /// <summary>
        /// Uses the same keys as assemblyNames, mapped to symbol resources. The static constructor
        /// adds no entries here, so assemblies load without symbols.
        /// </summary>
        private static Dictionary<string, string> symbolNames = new Dictionary<string, string>();

        /// <summary>
        /// Turns a null culture into an empty string, so a neutral assembly compares equal whether
        /// its CultureInfo is null or invariant, since the invariant culture's Name is also empty.
        /// </summary>
        private static string CultureToString(CultureInfo culture)
        {
            if (culture == null)
            {
                return "";
            }

            return culture.Name;
        }

        /// <summary>
        /// Matches only on simple name and culture, both case-insensitive, so a loaded assembly is
        /// reused even when its version or public key token differs from the request. The first
        /// match in GetAssemblies order wins, and null means none is loaded.
        /// </summary>
        private static Assembly ReadExistingAssembly(AssemblyName name)
        {
            var currentAssemblies = AppDomain.CurrentDomain.GetAssemblies();

            foreach (var currentAssembly in currentAssemblies)
            {
                var currentName = currentAssembly.GetName();

				if (string.Equals(currentName.Name, name.Name, StringComparison.InvariantCultureIgnoreCase) &&
					string.Equals(CultureToString(currentName.CultureInfo), CultureToString(name.CultureInfo), StringComparison.InvariantCultureIgnoreCase))
                {
                    return currentAssembly;
                }
            }

            return null;
        }

        /// <summary>
        /// Copies in 81920-byte chunks until Read returns 0 at the end of the source, leaving
        /// destination positioned just after the copied data.
        /// </summary>
        private static void CopyTo(Stream source, Stream destination)
        {
            byte[] buffer = new byte[81920];
            int read;

            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
            {
                destination.Write(buffer, 0, read);
            }
        }

        /// <summary>
        /// For names ending in .compressed, inflates the raw-deflate resource wholly into a
        /// MemoryStream rewound to 0, so the caller can rely on its Length. Other names return the
        /// resource stream itself. The caller owns and disposes the result.
        /// </summary>
        private static Stream LoadStream(string fullName)
        {
            var currentAssembly = Assembly.GetExecutingAssembly();

            if (fullName.EndsWith(".compressed"))
            {
                // The resource and deflate streams are closed when this block exits, so the data
                // is first copied into a memory stream that outlives them.
                using (var resourceStream = currentAssembly.GetManifestResourceStream(fullName))
                using (var deflate = new DeflateStream(resourceStream, CompressionMode.Decompress))
                {
                    var memoryStream = new MemoryStream();
                    CopyTo(deflate, memoryStream);
                    // Rewinds so that ReadStream starts at the first inflated byte.
                    memoryStream.Position = 0;
                    
                    return memoryStream;
                }
            }

            return currentAssembly.GetManifestResourceStream(fullName);
        }

        /// <summary>
        /// Returns null when the key is absent, which ReadFromEmbeddedResources treats as meaning
        /// no embedded copy exists.
        /// </summary>
        private static Stream LoadStream(Dictionary<string, string> resourceNames, string name)
        {
            string resourceName;
            if (resourceNames.TryGetValue(name, out resourceName))
            {
                return LoadStream(resourceName);
            }

            return null;
        }

        /// <summary>
        /// Sizes the buffer from stream.Length, so it needs a stream that reports its length, such
        /// as the MemoryStream from LoadStream. It makes a single Read call.
        /// </summary>
        private static byte[] ReadStream(Stream stream)
        {
            byte[] buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);

            return buffer;
        }

        /// <summary>
        /// Builds the lookup key from the request: simple name Foo in culture de-DE becomes
        /// de-DE.foo, and a neutral Foo becomes just foo. The name is lowercased but the culture
        /// prefix keeps its case, so table keys must follow that form. Returns null when no
        /// assembly resource is listed; otherwise it loads from bytes, adding symbols when
        /// symbolNames has the same key.
        /// </summary>
        private static Assembly ReadFromEmbeddedResources(Dictionary<string, string> assemblyNames, Dictionary<string, string> symbolNames, AssemblyName requestedAssemblyName)
        {
            var assemblyName = requestedAssemblyName.Name.ToLowerInvariant();

            if (requestedAssemblyName.CultureInfo != null && !string.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name))
            {
                assemblyName = requestedAssemblyName.CultureInfo.Name + "." + assemblyName;
            }

            byte[] assemblyData;
            // A using block over a null stream is allowed, and the null check inside returns
            // before any read.
            using (var stream = LoadStream(assemblyNames, assemblyName))
            {
                if (stream == null)
                {
                    return null;
                }

                assemblyData = ReadStream(stream);
            }

            using (var stream = LoadStream(symbolNames, assemblyName))
            {
                if (stream != null)
                {
                    var symbolData = ReadStream(stream);

                    return Assembly.Load(assemblyData, symbolData);
                }
            }

            return Assembly.Load(assemblyData);
        }

        /// <summary>
        /// Checks in a set order: the failed-name cache first, so repeated misses skip the resource
        /// lookup, then already loaded assemblies, then embedded resources. Returning null leaves
        /// the load failure to the runtime.
        /// </summary>
        public static Assembly ResolveAssembly(object sender, ResolveEventArgs e)
        {
            lock (nullCacheLock)
            {
                if (nullCache.ContainsKey(e.Name))
                {
                    return null;
                }
            }

            var requestedAssemblyName = new AssemblyName(e.Name);

            var existingAssembly = ReadExistingAssembly(requestedAssemblyName);

            if (existingAssembly != null)
            {
                return existingAssembly;
            }

            var assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, requestedAssemblyName);

            if (assembly == null)
            {
                lock (nullCacheLock)
                {
                    // The cache is keyed on the full requested display name, so a request that
                    // differs only in version gets a separate entry.
                    nullCache[e.Name] = true;
                }

                // Try to see if there's an unified assembly for this.
                if ((requestedAssemblyName.Flags & AssemblyNameFlags.Retargetable) != 0)
                {
                    // Hands a Retargetable request to the normal loader. If that raises
                    // AssemblyResolve again for the same name, the cache entry just added makes
                    // the nested call return null instead of recursing.
                    assembly = Assembly.Load(requestedAssemblyName);
                }
            }

            return assembly;
        }

        /// <summary>
        /// Fills the lookup tables before any resolve runs. Every key is a lowercased simple name
        /// with no culture prefix, and every value ends in .compressed, so each listed assembly is
        /// inflated when loaded. A duplicate key passed to Add would throw here and leave the type
        /// unusable.
        /// </summary>
        static AssemblyLoader()
        {
            nullCacheLock = new Object();
            nullCache = new Dictionary<string, Boolean>();
            assemblyNames = new Dictionary<string, string>();
            symbolNames = new Dictionary<string, string>();
            assemblyNames.Add("costura", "costura.costura.dll.compressed");
            assemblyNames.Add("devcomponents.dotnetbar2", "costura.devcomponents.dotnetbar2.dll.compressed");
            assemblyNames.Add("system.buffers", "costura.system.buffers.dll.compressed");
            assemblyNames.Add("system.memory", "costura.system.memory.dll.compressed");
            assemblyNames.Add("system.numerics.vectors", "costura.system.numerics.vectors.dll.compressed");
            assemblyNames.Add("system.resources.extensions", "costura.system.resources.extensions.dll.compressed");
            assemblyNames.Add("system.runtime.compilerservices.unsafe", "costura.system.runtime.compilerservices.unsafe.dll.compressed");
        }

		/// <summary>
		/// Set to 1 by the first Attach call and never reset.
		/// </summary>
		static int isAttached;

		/// <summary>
		/// Interlocked.Exchange returns the previous value, so among concurrent callers only the
		/// first sees 0 and subscribes. The handler only serves loads requested after it is added.
		/// </summary>
		public static void Attach()
		{
			// Attach(), in its current implementation, only ever needs to be called once.
			// As such, this bit of temporary state prevents duplicate calls.
			if (Interlocked.Exchange(ref isAttached, 1) == 1)
				return;

			// Subscribes in the current AppDomain only.
			AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
		}
    }
}
