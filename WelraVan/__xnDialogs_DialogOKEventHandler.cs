namespace WelraVan
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([MarshalAs(UnmanagedType.VariantBool), In, Out] ref bool bCancel);
}
