namespace WelraVan
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In, MarshalAs(UnmanagedType.U4)] int hDlg);
}
