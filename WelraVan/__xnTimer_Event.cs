namespace WelraVan
{
    using System.Runtime.InteropServices;

    [ComVisible(false), ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __xnTimer_Event
    {
        void add_OnTimer(__xnTimer_OnTimerEventHandler EventHandler);
        void remove_OnTimer(__xnTimer_OnTimerEventHandler EventHandler);
    }
}
