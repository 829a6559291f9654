namespace WelraVan
{
    using System.Collections.Generic;
    using Stubs;
    using Xunit;

    public class WelraVanEventTests
    {
        [Fact]
        public void OnTimerReachesEachHandlerUntilItIsRemoved()
        {
            ComEventSource source = new ComEventSource();
            __xnTimer_Event timer = source.Events<__xnTimer_Event>();
            int first = 0, second = 0;
            __xnTimer_OnTimerEventHandler firstHandler = () => first++;
            timer.add_OnTimer(firstHandler);
            timer.add_OnTimer(() => second++);
            FireOnTimer(source);
            timer.remove_OnTimer(firstHandler);
            FireOnTimer(source);

            Assert.Equal((1, 2), (first, second));
            Assert.Equal(typeof(__xnTimer).GUID, source.RequestedIid);
        }

        [Fact]
        public void DialogHandlersGetTheirArgumentsHandBackByRefValuesAndAreRemovedOneByOne()
        {
            ComEventSource source = new ComEventSource();
            __xnDialogs_Event dialogs = source.Events<__xnDialogs_Event>();
            List<string> calls = new List<string>();
            __xnDialogs_DialogCloseEventHandler dialogClose = () => calls.Add("DialogClose");
            __xnDialogs_DialogOKEventHandler dialogOK = (ref bool bCancel) => { calls.Add("DialogOK " + bCancel); bCancel = true; };
            __xnDialogs_FileChangeEventHandler fileChange = hDlg => calls.Add("FileChange " + hDlg);
            __xnDialogs_FolderChangeEventHandler folderChange = hDlg => calls.Add("FolderChange " + hDlg);
            __xnDialogs_InitDialogEventHandler initDialog = hDlg => calls.Add("InitDialog " + hDlg);
            __xnDialogs_TypeChangeEventHandler typeChange = hDlg => calls.Add("TypeChange " + hDlg);
            __xnDialogs_WMCommandEventHandler wmCommand = (int hDlg, ref int wParam, ref int lParam) =>
            {
                calls.Add($"WMCommand {hDlg} {wParam} {lParam}");
                wParam = 7;
                lParam = 8;
            };
            dialogs.add_DialogClose(() => { });
            dialogs.add_DialogClose(dialogClose);
            dialogs.add_DialogOK(dialogOK);
            dialogs.add_FileChange(fileChange);
            dialogs.add_FolderChange(folderChange);
            dialogs.add_InitDialog(initDialog);
            dialogs.add_TypeChange(typeChange);
            dialogs.add_WMCommand(wmCommand);

            bool cancel = false;
            int wParamFired = 5, lParamFired = 6;
            foreach (__xnDialogs sink in source.Sinks)
            {
                sink.DialogClose();
                sink.DialogOK(ref cancel);
                sink.FileChange(1);
                sink.FolderChange(2);
                sink.InitDialog(3);
                sink.TypeChange(4);
                sink.WMCommand(9, ref wParamFired, ref lParamFired);
            }

            Assert.Equal(new[] { "DialogClose", "DialogOK False", "FileChange 1", "FolderChange 2", "InitDialog 3", "TypeChange 4", "WMCommand 9 5 6" }, calls);
            Assert.True(cancel);
            Assert.Equal((7, 8), (wParamFired, lParamFired));
            Assert.Equal(typeof(__xnDialogs).GUID, source.RequestedIid);

            dialogs.remove_DialogClose(dialogClose);
            dialogs.remove_DialogOK(dialogOK);
            dialogs.remove_FileChange(fileChange);
            dialogs.remove_FolderChange(folderChange);
            dialogs.remove_InitDialog(initDialog);
            dialogs.remove_TypeChange(typeChange);
            dialogs.remove_WMCommand(wmCommand);
            Assert.Single(source.Sinks);
        }

        private static void FireOnTimer(ComEventSource source)
        {
            foreach (__xnTimer sink in source.Sinks)
            {
                sink.OnTimer();
            }
        }
    }
}
