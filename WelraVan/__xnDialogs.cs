namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("385CCC01-8BDB-4CF8-BDA5-1FC927EF30FF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __xnDialogs
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DialogClose();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DialogOK([In, Out, MarshalAs(UnmanagedType.VariantBool)] ref bool bCancel);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FileChange([In, MarshalAs(UnmanagedType.U4)] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void FolderChange([In, MarshalAs(UnmanagedType.U4)] int hDlg);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitDialog([In, MarshalAs(UnmanagedType.U4)] int hDlg);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TypeChange([MarshalAs(UnmanagedType.U4), In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void WMCommand([MarshalAs(UnmanagedType.U4), In] int hDlg, [In, Out, MarshalAs(UnmanagedType.U4)] ref int wParam, [In, Out, MarshalAs(UnmanagedType.U4)] ref int lParam);
    }
}
