/*
 * Declares a hidden dual COM interface with one member that takes and returns a string, both
 * marshaled as BSTRs.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A7ED511F-F6F7-4194-BABD-9CFC24D42AE9"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnMD5
    {
        /// <summary>
        /// sValue is by reference with In and Out, so the caller's string may change as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnMD5([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
