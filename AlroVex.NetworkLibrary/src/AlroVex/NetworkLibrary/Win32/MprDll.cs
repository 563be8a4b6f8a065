/*
 * Declares the mpr.dll calls for network resource enumeration. WNetOpenEnum yields a handle,
 * WNetEnumResource is called repeatedly to fill a buffer the caller allocates with NETRESOURCE
 * entries, and WNetCloseEnum releases the handle. Each call returns a Win32 error code directly,
 * zero on success, because SetLastError is off.
 */
using System;
using System.Runtime.InteropServices;

namespace AlroVex.NetworkLibrary.Win32
{
    class MprDll
    {
        [DllImport("mpr.dll",
        ExactSpelling     = false,
        PreserveSig	      = true,
        CharSet         = CharSet.Auto,
        SetLastError  = false,
        CallingConvention = CallingConvention.StdCall,
        EntryPoint        = "WNetOpenEnum")]
        public static extern int WNetOpenEnum( WNetRscScope scope,
                                        WNetRscType  type, WNetRscUsage  usage,
                                        [In] NETRESOURCE   rsc,
                                    out IntPtr handle );

        /// <summary>
        /// Count and size are both in and out: on entry they give the entries wanted and the buffer
        /// bytes, and the call overwrites them.
        /// </summary>
        [DllImport("mpr.dll",
        ExactSpelling     = false,
        PreserveSig	      = true,
        CharSet         = CharSet.Auto,
        SetLastError  = false,
        CallingConvention = CallingConvention.StdCall,
        EntryPoint        = "WNetEnumResource")]
        public static extern int WNetEnumResource(IntPtr handle, ref int count, IntPtr buffer, ref int size);

        [DllImport("mpr.dll",
        ExactSpelling     = false,
        PreserveSig	      = true,
        CharSet         = CharSet.Auto,
        SetLastError  = false,
        CallingConvention = CallingConvention.StdCall,
        EntryPoint        = "WNetCloseEnum")]
        public static extern int WNetCloseEnum(IntPtr handle);

    }
}
