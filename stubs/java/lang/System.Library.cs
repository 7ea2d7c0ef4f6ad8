// Part of the stand-in for java.lang.System (Java class library, as IKVM maps it): the security manager and the
// loading of native libraries. Inside namespace java.lang this class hides the System namespace, hence global::System.
using global::System.Runtime.InteropServices;

namespace java.lang
{
    public static partial class System
    {
        private static readonly global::System.Collections.Generic.Dictionary<string, global::System.IntPtr> loadedLibraries = new global::System.Collections.Generic.Dictionary<string, global::System.IntPtr>();

        /// <summary>The installed security manager: none is installed in this process, so null.</summary>
        public static SecurityManager getSecurityManager()
        {
            return null;
        }

        /// <summary>The platform's file name of a native library: libNAME.so, NAME.dll or libNAME.dylib.</summary>
        public static string mapLibraryName(string libname)
        {
            if (libname == null)
            {
                throw new NullPointerException();
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return libname + ".dll";
            }
            if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                return "lib" + libname + ".dylib";
            }
            return "lib" + libname + ".so";
        }

        /// <summary>
        /// IKVM's form of System.loadLibrary with the calling class's identity: loads the native library libname,
        /// looked for by its platform file name (mapLibraryName) in the directories of the property
        /// java.library.path. A library already loaded is not loaded again. When no directory holds the file, throws
        /// UnsatisfiedLinkError "no LIBNAME in java.library.path"; when the file is there but does not load, the error
        /// names the file and the loader's reason.
        /// </summary>
        public static void loadLibrary(string libname, global::ikvm.@internal.CallerID callerID)
        {
            string fileName = mapLibraryName(libname);
            lock (loadedLibraries)
            {
                if (loadedLibraries.ContainsKey(libname))
                {
                    return;
                }
                string libraryPath = getProperty("java.library.path") ?? "";
                foreach (string directory in libraryPath.Split(global::System.IO.Path.PathSeparator))
                {
                    if (directory.Length == 0)
                    {
                        continue;
                    }
                    string file = global::System.IO.Path.Combine(directory, fileName);
                    if (!global::System.IO.File.Exists(file))
                    {
                        continue;
                    }
                    string reason;
                    global::System.IntPtr handle = NativeLoader.load(file, out reason);
                    if (handle == global::System.IntPtr.Zero)
                    {
                        throw new UnsatisfiedLinkError(file + ": " + reason);
                    }
                    loadedLibraries.Add(libname, handle);
                    return;
                }
            }
            throw new UnsatisfiedLinkError("no " + libname + " in java.library.path");
        }

        /// <summary>
        /// Java's default java.library.path: the application's directory, then the directories the platform's loader
        /// searches (PATH on Windows, LD_LIBRARY_PATH or DYLD_LIBRARY_PATH and the system library directories
        /// elsewhere).
        /// </summary>
        private static string defaultLibraryPath()
        {
            global::System.Collections.Generic.List<string> directories = new global::System.Collections.Generic.List<string>();
            directories.Add(global::System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd(global::System.IO.Path.DirectorySeparatorChar));
            string variable = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? "PATH" : RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? "DYLD_LIBRARY_PATH" : "LD_LIBRARY_PATH";
            string value = global::System.Environment.GetEnvironmentVariable(variable);
            if (!string.IsNullOrEmpty(value))
            {
                directories.AddRange(value.Split(global::System.IO.Path.PathSeparator));
            }
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                directories.AddRange(new string[] { "/usr/java/packages/lib", "/usr/lib64", "/lib64", "/lib", "/usr/lib" });
            }
            return string.Join(global::System.IO.Path.PathSeparator.ToString(), directories);
        }

        /// <summary>The platform's loader of native libraries: LoadLibrary on Windows, dlopen elsewhere.</summary>
        private static class NativeLoader
        {
            private const int RTLD_NOW = 2;

            [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Unicode)]
            private static extern global::System.IntPtr LoadLibraryW(string fileName);

            [DllImport("libc", EntryPoint = "dlopen")]
            private static extern global::System.IntPtr dlopenLibc(string fileName, int flags);

            [DllImport("libc", EntryPoint = "dlerror")]
            private static extern global::System.IntPtr dlerrorLibc();

            [DllImport("libdl.so.2", EntryPoint = "dlopen")]
            private static extern global::System.IntPtr dlopenLibdl(string fileName, int flags);

            [DllImport("libdl.so.2", EntryPoint = "dlerror")]
            private static extern global::System.IntPtr dlerrorLibdl();

            internal static global::System.IntPtr load(string file, out string reason)
            {
                reason = null;
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    global::System.IntPtr module = LoadLibraryW(file);
                    if (module == global::System.IntPtr.Zero)
                    {
                        reason = "Can't load library (error " + Marshal.GetLastWin32Error() + ")";
                    }
                    return module;
                }
                global::System.IntPtr handle;
                global::System.IntPtr error;
                try
                {
                    handle = dlopenLibc(file, RTLD_NOW);
                    error = handle == global::System.IntPtr.Zero ? dlerrorLibc() : global::System.IntPtr.Zero;
                }
                catch (global::System.Exception e) when (e is global::System.DllNotFoundException || e is global::System.EntryPointNotFoundException)
                {
                    // Before glibc 2.34 dlopen lives in libdl.
                    handle = dlopenLibdl(file, RTLD_NOW);
                    error = handle == global::System.IntPtr.Zero ? dlerrorLibdl() : global::System.IntPtr.Zero;
                }
                if (handle == global::System.IntPtr.Zero)
                {
                    reason = error != global::System.IntPtr.Zero ? Marshal.PtrToStringAnsi(error) : "Can't load library";
                }
                return handle;
            }
        }
    }
}
