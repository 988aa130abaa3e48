/*
 * Declares the kernel32 calls used to load a native driver DLL, look up its exports by name and
 * release it, and the driver state struct. Each handle from LoadLibrary should be released once
 * with FreeLibrary.
 */
using System;
using System.Runtime.InteropServices;

namespace TypeTutor
{
    /// <summary>
    /// kernel32's library calls, used by RemingtonKBL to load the keyboard driver.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Ansi)]
        public static extern IntPtr LoadLibrary(string lpFileName);

        /// <summary>
        /// ExactSpelling makes the runtime look up GetProcAddress by that exact name, with no A or
        /// W suffix.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string procName);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool FreeLibrary(IntPtr hModule);
    }

    /// <summary>
    /// The keyboard driver state handed to UIsmSetKbdDrvState.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct STRUCT_DLL
    {
        /// <summary>
        /// Without MarshalAs, each bool is marshalled as a 4-byte Win32 BOOL and each string as a
        /// pointer to an ANSI string. Field order and types must match the native layout.
        /// </summary>
        public bool bHyphenation;
        public bool bIsmDisable;
        public bool bRomanInternational;
        public string cstrKbdDllName;
        public string cstrKbdTypName;
        public int nScriptKey;
        public int nKeyboard;
        public string cstrScript;
        public int nRomanCase;
        public int nBilingual;
        public string cstrPath;
        public string cstrLangPath;
        public int nAppCategory;
    }
}
