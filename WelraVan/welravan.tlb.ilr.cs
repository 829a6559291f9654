namespace WelraVan
{
    using System.Runtime.InteropServices;

    [Guid("4D2B4120-FF78-417F-85C5-D8AD62E1FEFA")]
    public enum EShowHelpCommands
    {
        HELP_COMMAND = 0x102,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FINDER = 11,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 0x101,
        HELP_MULTIKEY = 0x201,
        HELP_PARTIALKEY = 0x105,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 0x203
    }

    [Guid("D33A9867-7CEF-444F-8595-5B9B218AEFA3")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1
    }

    [Guid("D7915FB8-24A3-4A6F-836E-CAC68C144EDD")]
    public enum EncDecFormat
    {
        edfBase64 = 0,
        edfHex = 1,
        edfHexAddr = 3,
        edfHexAscii = 2,
        edfHexAsciiAddr = 4,
        edfHexRaw = 5
    }

    [Guid("C9BF670C-4D25-48A7-92BE-BEF053C2D41B")]
    public enum EncodeFolding
    {
        efCrLf = 0,
        efLf = 1,
        efNoFolding = 2
    }
}
