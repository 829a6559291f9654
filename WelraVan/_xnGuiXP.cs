/*
 * Declares a hidden, dual, non-extensible COM interface of fourteen members that managed code
 * calls on an external object, either through its vtable or late-bound through IDispatch. Every
 * member is InternalCall with no body, so the runtime's COM interop carries out each call. Member
 * order fixes the vtable slots and each DispId fixes the late-bound identity, so reordering
 * members or changing ids breaks existing callers.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("2FB4273E-5BD6-465F-9D60-0FEC08CE734F")]
    public interface _xnGuiXP
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        bool xnXPInterfaceActive();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        bool xnInitCommonControls();
        /// <summary>
        /// The end colour comes before the start colour, so a caller passing start first gets them
        /// swapped; bVertical falls back to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [In, Optional, DefaultParameterValue(false)] bool bVertical);
        /// <summary>
        /// The control collection is passed by reference as IDispatch, so the callee can replace
        /// the caller's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        void xnMakeTransparentControl([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object fControls);
        /// <summary>
        /// When omitted, lBckColor is -1 and bResize is false; objForm is by reference, so the form
        /// object may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        void xnPreparaTabs([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object objForm, [In, Optional, DefaultParameterValue(-1)] int lBckColor, [In, Optional, DefaultParameterValue(false)] bool bResize);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        void xnPreparaTabsDeprecated([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In, Optional, DefaultParameterValue(-1)] int lBckColor, [In, Optional, DefaultParameterValue(false)] bool bResize);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        void xnApplyXpTheme([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object obj, [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        int xnGetFontsDPI();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        double xnGetAspectRatio();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);
        /// <summary>
        /// dLeft and dTop are passed in and may be overwritten, so callers should read them after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [Out, In] ref double dLeft, [Out, In] ref double dTop);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        void xnLockWindow([In] int hWnd);
        /// <summary>
        /// Unlike xnLockWindow, this takes no window handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        void xnUnlockWindow();
    }
}
