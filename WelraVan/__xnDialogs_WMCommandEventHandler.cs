namespace WelraVan
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([MarshalAs(UnmanagedType.U4), In] int hDlg, [In, Out, MarshalAs(UnmanagedType.U4)] ref int wParam, [MarshalAs(UnmanagedType.U4), In, Out] ref int lParam);
}
