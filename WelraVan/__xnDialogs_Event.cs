namespace WelraVan
{
    using System.Runtime.InteropServices;

    [ComVisible(false), ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __xnDialogs_Event
    {
        void add_DialogClose(__xnDialogs_DialogCloseEventHandler EventHandler);
        void add_DialogOK(__xnDialogs_DialogOKEventHandler EventHandler);
        void add_FileChange(__xnDialogs_FileChangeEventHandler EventHandler);
        void add_FolderChange(__xnDialogs_FolderChangeEventHandler EventHandler);
        void add_InitDialog(__xnDialogs_InitDialogEventHandler EventHandler);
        void add_TypeChange(__xnDialogs_TypeChangeEventHandler EventHandler);
        void add_WMCommand(__xnDialogs_WMCommandEventHandler EventHandler);
        void remove_DialogClose(__xnDialogs_DialogCloseEventHandler EventHandler);
        void remove_DialogOK(__xnDialogs_DialogOKEventHandler EventHandler);
        void remove_FileChange(__xnDialogs_FileChangeEventHandler EventHandler);
        void remove_FolderChange(__xnDialogs_FolderChangeEventHandler EventHandler);
        void remove_InitDialog(__xnDialogs_InitDialogEventHandler EventHandler);
        void remove_TypeChange(__xnDialogs_TypeChangeEventHandler EventHandler);
        void remove_WMCommand(__xnDialogs_WMCommandEventHandler EventHandler);
    }
}
