using System;
using System.Runtime.InteropServices;

namespace GARTEDOR.UtilityTools {
    public static class DllUtil {
        [DllImport( "kernel32", EntryPoint = "LoadLibrary" )]
        public static extern int LoadLibrary( string dll_name );

        [DllImport( "kernel32", EntryPoint = "GetLastError" )]
        public static extern int GetLastError();

        [DllImport( "kernel32", EntryPoint = "GetProcAddress" )]
        public static extern int GetProcAddress( int hModule, string func_name );

        [DllImport( "kernel32", EntryPoint = "FreeLibrary" )]
        public static extern int FreeLibrary( int hModule );

        /// <summary>
        /// Returns default(T), which is null for a delegate, when the name is not found. T must be
        /// a delegate type.
        /// </summary>
        public static T Locate<T>( int hModule, string func_name ) {
            int pointer = DllUtil.GetProcAddress( hModule, func_name );
            return (T)(( pointer == 0 ) ? (object)default( T ) : Marshal.GetDelegateForFunctionPointer( new System.IntPtr( pointer ), typeof( T ) ));
        }
    }
}
