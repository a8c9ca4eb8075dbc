/*
 * Wraps the kernel32 library calls so a native function can be reached by name and called through
 * a delegate. Load a module with LoadLibrary, pass its handle to Locate, and release it with
 * FreeLibrary once no delegate from it is still in use.
 */
using System;
using System.Runtime.InteropServices;

namespace GARTEDOR.UtilityTools {
    public static class DllUtil {
        [DllImport( "kernel32", EntryPoint = "LoadLibrary" )]
        public static extern IntPtr LoadLibrary( string dll_name );

        [DllImport( "kernel32", EntryPoint = "GetLastError" )]
        public static extern int GetLastError();

        [DllImport( "kernel32", EntryPoint = "GetProcAddress" )]
        public static extern IntPtr GetProcAddress( IntPtr hModule, string func_name );

        [DllImport( "kernel32", EntryPoint = "FreeLibrary" )]
        public static extern int FreeLibrary( IntPtr hModule );

        public static T Locate<T>( IntPtr hModule, string func_name ) {
            IntPtr pointer = DllUtil.GetProcAddress( hModule, func_name );
            // A missing export gives default(T), which is null for a delegate type, instead of an
            // exception; T has to be a delegate type for the conversion to work.
            return (T)(( pointer == IntPtr.Zero ) ? (object)default( T ) : Marshal.GetDelegateForFunctionPointer( pointer, typeof( T ) ));
        }
    }
}
