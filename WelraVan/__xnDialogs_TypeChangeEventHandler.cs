namespace WelraVan
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([MarshalAs(UnmanagedType.U4), In] int hDlg);
}
