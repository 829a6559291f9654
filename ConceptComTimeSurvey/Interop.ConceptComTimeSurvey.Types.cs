namespace ConceptComTimeSurvey
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false), ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __cptTimeSurveyQty_Event
    {
        void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler);
        void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler handler);
    }

    internal sealed partial class __cptTimeSurveyQty_EventProvider
    {
        public void Finalize()
        {
            lock (this)
            {
                try
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        foreach (__cptTimeSurveyQty_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }

    [ComImport, Guid("C9F69566-3BF5-48F7-9BDB-72BE9BD14902")]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }

    [ComImport, Guid("4C7E79DB-2368-433D-A5C5-DD943E4A322D")]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }

    [ComImport, Guid("B7E3B250-C790-4B84-BDA8-0224C1C07956")]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }

    public enum xn_eTimeSurveyProductionSheets
    {
    }

    public enum xn_eWriteAndCheckRollBacks
    {
        eRollBackOnError
    }

    public enum xn_eTimeSurveyModes
    {
        eSurveyModeProduction
    }
}
