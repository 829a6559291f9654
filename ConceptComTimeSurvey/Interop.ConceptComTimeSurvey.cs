/*
 * Declares .NET bindings for a COM time-survey component: dispatch interfaces whose calls go
 * straight to the COM object, plus a connection-point bridge that turns the COM ChangeRilRight
 * notification into a .NET delegate call. The event provider wraps an object that must implement
 * IConnectionPointContainer. On the first handler added, it looks up the connection point for the
 * __cptTimeSurveyQty source interface. For each handler it then creates a sink helper, advises it
 * and keeps it in a list, and COM calls ChangeRilRight on that sink, which invokes the stored
 * delegate. Removing the last handler releases the connection point, so the next add starts over;
 * add and remove lock on the provider instance.
 */
namespace ConceptComTimeSurvey
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterfaceType.None exposes no extra class interface, so COM reaches the sink only
    /// through the __cptTimeSurveyQty source interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        /// <summary>
        /// The handler is assigned after Advise returns, so a notification arriving in between
        /// finds null and is dropped by the null check in ChangeRilRight.
        /// </summary>
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
        /// <summary>
        /// Filled by IConnectionPoint.Advise. remove_ChangeRilRight passes it back to Unadvise to
        /// detach exactly this sink.
        /// </summary>
        public int m_dwCookie;

        internal __cptTimeSurveyQty_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeRilRightDelegate = null;
        }

        /// <summary>
        /// COM calls this through the source interface. It forwards to the stored delegate and does
        /// nothing when none is set.
        /// </summary>
        public void ChangeRilRight()
        {
            if (this.m_ChangeRilRightDelegate != null)
            {
                this.m_ChangeRilRightDelegate();
            }
        }
    }

    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
    {
        /// <summary>
        /// Holds one sink helper per added handler, in add order. It is null before the first add
        /// and again after the last handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and after the last remove, and add_ChangeRilRight treats null
        /// as the signal to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// The cast throws InvalidCastException here, at construction rather than at first
        /// subscription, if the object is not a connection-point container.
        /// </summary>
        public __cptTimeSurveyQty_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pContainer;
        }

        /// <summary>
        /// Each call creates a new sink and a new COM subscription, even for a delegate already
        /// added, so adding the same handler twice makes it run twice per event.
        /// </summary>
        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __cptTimeSurveyQty_SinkHelper helper = new __cptTimeSurveyQty_SinkHelper();
                // Advise runs before the helper is added to the list, so if it throws, the list is
                // left unchanged.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ChangeRilRightDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the connection point by the IID taken from the Guid attribute on
        /// __cptTimeSurveyQty and starts an empty sink list. Both fields are set together, which
        /// lets remove_ChangeRilRight rely on m_ConnectionPoint being set whenever the list is not
        /// null.
        /// </summary>
        private void Init()
        {
            // Kept in a local because FindConnectionPoint takes the IID by ref.
            Guid guid = typeof(__cptTimeSurveyQty).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Matching uses delegate equality, so a different delegate instance for the same method
        /// and target still matches. Only the first matching sink in list order is removed, so a
        /// handler added twice needs two removes. A handler that was never added, or a call before
        /// any add, changes nothing.
        /// </summary>
        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before the loop. The loop breaks right after RemoveAt, so the
                    // shortened list is never indexed with the stale count.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __cptTimeSurveyQty_SinkHelper helper = (__cptTimeSurveyQty_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_ChangeRilRightDelegate != null) && helper.m_ChangeRilRightDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal, so count <= 1 means the list is
                            // now empty. For example, with one sink count is 1: the connection
                            // point is released, both fields are reset to null, and the next add
                            // calls Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Outgoing source interface that the COM object calls, dispatch-only, with ChangeRilRight at
    /// DispId 1. Its Guid is the IID that Init passes to FindConnectionPoint.
    /// </summary>
    [ComImport, Guid("632C92AC-811D-45D0-8F8F-2A68A1C1B44B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __cptTimeSurveyQty
    {
        /// <summary>
        /// PreserveSig keeps the dispatch signature exactly as declared, with no
        /// HRESULT-to-exception rewriting of the return.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChangeRilRight();
    }

    /// <summary>
    /// Dual dispatch interface of the main survey object. Strings cross as BSTR, and ref parameters
    /// are in/out, so the COM side may overwrite the caller's variable.
    /// </summary>
    [ComImport, Guid("F26DD800-19EB-49F7-9334-77F9D0187FA7"), ComConversionLoss, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// SpecialName with the get_ prefix makes this the getter of an indexed TimeError property
        /// that takes an int index.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_TimeError([In] int lIndex);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        int NewSession([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sUser);
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        int NewSurvey([In] int lSessionId, [In, MarshalAs(UnmanagedType.BStr)] string sCause);
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode);
        /// <summary>
        /// sUser is passed by ref, so the value the caller holds after the call may differ from
        /// what it passed. bRefreshOnly is optional and may be omitted.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        int SetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sUser, [In, Optional] bool bRefreshOnly);
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckSurvey([In] int lSurveyId, [In] int lCheck = 0);
        /// <summary>
        /// C# callers may omit lCheck, dtForcedDateTime and sForcedTerminalName. The defaults come
        /// from these attributes and are filled in on the managed side before the call.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        int WriteSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(0)] int lCheck, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime, [In, MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName = "");
        /// <summary>
        /// bUser is an optional in/out flag. Callers who pass it get back whatever value the COM
        /// method leaves in it.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        int AutomateSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(false)] bool bForce, [In, Out, Optional, DefaultParameterValue(false)] ref bool bUser);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        int DeautomateSurvey([In] int lSurveyId);
        /// <summary>
        /// lRilTempId is in/out, so the caller's variable can receive a value produced by the call.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        bool FinalizeSurvey([In] int lSurveyId, [In, Out] ref int lRilTempId, [In] bool bIstantBalance = false);
        /// <summary>
        /// All parameters after sFirm are optional. The final bTerminaForzatamente is by ref and
        /// may be changed by the COM side during the call.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional] int lNestingID, [In, Optional, DefaultParameterValue(false)] bool bUseBalanceServer, [In, Optional, DefaultParameterValue(true)] bool bUpdateLavorazioni, [In, Optional, DefaultParameterValue(true)] bool bUpdateComponent, [In, Optional, DefaultParameterValue(true)] bool bUpdatePrezzi, [In, Optional, DefaultParameterValue(true)] bool bUpdateCosti, [In, Optional, DefaultParameterValue(false)] bool bIgnoraLavEsterne, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sListinoVen, [In, Out, Optional, DefaultParameterValue(false)] ref bool bTerminaForzatamente);
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateStart, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateEnd);
        /// <summary>
        /// objSurveyObject is passed by ref, so the caller's reference may be replaced by another
        /// object on return. The rollback mode defaults to eRollBackOnError.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        int WriteAndCheck_Operation([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// objRecords is marshaled as an IDispatch pointer and passed by ref, so it may come back
        /// as a different object.
        /// </summary>
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [In, Optional] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [In, Optional, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [In, Optional] int lID, [In, Optional] int lSeconds, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sJustification, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateCheckStart, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateCheckEnd);
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall)]
        int DeleteAndCheck_Presence([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateTimeSheet([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtStart, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtEnd, [In] bool bRebuildAll = false);
        /// <summary>
        /// lNestingID and bNestingExist are optional in/out values that callers can read back after
        /// the call.
        /// </summary>
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional, DefaultParameterValue(false)] bool bCheckQuantity, [In, Out, Optional] ref int lNestingID, [In, Out, Optional] ref bool bNestingExist, [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall)]
        bool ExportCamSheets([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");
        /// <summary>
        /// bAddSpaces is in/out with a default of true and may be changed by the call.
        /// </summary>
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetTable([In, MarshalAs(UnmanagedType.BStr)] string sTable, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Out, Optional, DefaultParameterValue(true)] ref bool bAddSpaces);
    }

    [ComImport, Guid("0E734091-2D8A-46EC-8B00-5D723E94F69E"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyDet
    {
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetSurveyID();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B7E3B250-C790-4B84-BDA8-0224C1C07956")]
    public interface _cptTimeSurveyDets
    {
        /// <summary>
        /// objConnection is passed by ref as an interface pointer from the database interop
        /// assembly. lSurveyId is optional.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        bool Initialize([In, Out, MarshalAs(UnmanagedType.Interface)] ref ZenrorioComDatabase.xnConnection objConnection, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, Optional] int lSurveyId);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        void RestoreOriginalQuantities([In] bool bRestoreChildren = true);
    }

    [ComImport, Guid("C9F69566-3BF5-48F7-9BDB-72BE9BD14902"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyErrs : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach works on the errors collection. The new
        /// modifier makes this member, not the inherited IEnumerable one, the one bound.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("4C7E79DB-2368-433D-A5C5-DD943E4A322D")]
    public interface _cptTimeSurveyObj
    {
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_RuleKey([In] int lIndex);
        /// <summary>
        /// The getter and the setter below share one DispId, so together they form a single Details
        /// property on the COM object.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyDets get_Details();
        /// <summary>
        /// The setter receives its value by ref, matching the COM property-put signature.
        /// </summary>
        [DispId(0x68030000), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        void set_Details([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets p0);
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetSurveyID();
    }

    [ComImport, Guid("D02F8A9C-1ABC-45D0-BC9F-80EDAB39AD81"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyQty
    {
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        void RestoreOriginal();
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of what COM sees. Its parameterless void shape
    /// matches ChangeRilRight, so the sink can invoke it directly.
    /// </summary>
    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();
}
