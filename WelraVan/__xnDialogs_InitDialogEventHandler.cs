namespace WelraVan
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In, MarshalAs(UnmanagedType.U4)] int hDlg);
}
