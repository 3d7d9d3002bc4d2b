// Stand-in for KMPRuntime.Lang.EventDefs, the names of the keys and events that go through the
// keyboard buffer (Keyboard), written from ZenteNor's callers. A key is named as Keyboard names a
// pressed key ("<Esc>", "<Ctrl+F4>", "<Rght>"); an event is its own name in braces ("{Zoom}") and
// stands for the keys that Keyboard.AddEventKey binds to it (006 Const/EventMap).
namespace KMPRuntime.Lang
{
    public static class EventDefs
    {
        public const string KeyAltEnd = "<Alt+End>";
        public const string KeyAltF4 = "<Alt+F4>";
        public const string KeyAltHome = "<Alt+Home>";
        public const string KeyAltLeft = "<Alt+Left>";
        public const string KeyAltRght = "<Alt+Rght>";
        public const string KeyBack = "<Back>";
        public const string KeyCtrlC = "<Ctrl+C>";
        public const string KeyCtrlEnd = "<Ctrl+End>";
        public const string KeyCtrlF = "<Ctrl+F>";
        public const string KeyCtrlF1 = "<Ctrl+F1>";
        public const string KeyCtrlF4 = "<Ctrl+F4>";
        public const string KeyCtrlHome = "<Ctrl+Home>";
        public const string KeyCtrlK = "<Ctrl+K>";
        public const string KeyCtrlM = "<Ctrl+M>";
        public const string KeyCtrlN = "<Ctrl+N>";
        public const string KeyCtrlP = "<Ctrl+P>";
        public const string KeyCtrlQ = "<Ctrl+Q>";
        public const string KeyCtrlS = "<Ctrl+S>";
        public const string KeyDel = "<Del>";
        public const string KeyDown = "<Down>";
        public const string KeyEnd = "<End>";
        public const string KeyEnter = "<Enter>";
        public const string KeyEsc = "<Esc>";
        public const string KeyF2 = "<F2>";
        public const string KeyF3 = "<F3>";
        public const string KeyF4 = "<F4>";
        public const string KeyF5 = "<F5>";
        public const string KeyF6 = "<F6>";
        public const string KeyF7 = "<F7>";
        public const string KeyF8 = "<F8>";
        public const string KeyF9 = "<F9>";
        public const string KeyF10 = "<F10>";
        public const string KeyLeft = "<Left>";
        public const string KeyPgDn = "<PgDn>";
        public const string KeyPgUp = "<PgUp>";
        public const string KeyRght = "<Rght>";
        public const string KeyShiftF5 = "<Shift+F5>";
        public const string KeyShiftF6 = "<Shift+F6>";
        public const string KeyShiftF7 = "<Shift+F7>";
        public const string KeyShiftRght = "<Shift+Rght>";
        public const string KeyShiftTab = "<Shift+Tab>";
        public const string KeyTab = "<Tab>";
        public const string KeyUp = "<Up>";

        public const string EventBeginLine = "{BeginLine}";
        public const string EventBeginRow = "{BeginRow}";
        public const string EventBeginTable = "{BeginTable}";
        public const string EventButtonPress = "{ButtonPress}";
        public const string EventCancel = "{Cancel}";
        public const string EventClearTemplate = "{ClearTemplate}";
        public const string EventClose = "{Close}";
        public const string EventCloseApplication = "{CloseApplication}";
        public const string EventCreateLine = "{CreateLine}";
        public const string EventCreateRecords = "{CreateRecords}";
        public const string EventDelCurrentChar = "{DelCurrentChar}";
        public const string EventDelPreviousChar = "{DelPreviousChar}";
        public const string EventDeleteLine = "{DeleteLine}";
        public const string EventEndForm = "{EndForm}";
        public const string EventEndLine = "{EndLine}";
        public const string EventEndRow = "{EndRow}";
        public const string EventEndTable = "{EndTable}";
        public const string EventExit = "{Exit}";
        public const string EventExitSystem = "{ExitSystem}";
        public const string EventLocateNext = "{LocateNext}";
        public const string EventLocateaRecord = "{LocateaRecord}";
        public const string EventMarkNextChar = "{MarkNextChar}";
        public const string EventModifyRecords = "{ModifyRecords}";
        public const string EventNextChar = "{NextChar}";
        public const string EventNextField = "{NextField}";
        public const string EventNextLine = "{NextLine}";
        public const string EventNextPage = "{NextPage}";
        public const string EventNextRow = "{NextRow}";
        public const string EventNextScreen = "{NextScreen}";
        public const string EventNextTab = "{NextTab}";
        public const string EventOK = "{OK}";
        public const string EventPreviousField = "{PreviousField}";
        public const string EventPreviousLine = "{PreviousLine}";
        public const string EventPreviousPage = "{PreviousPage}";
        public const string EventPreviousRow = "{PreviousRow}";
        public const string EventPreviousScreen = "{PreviousScreen}";
        public const string EventQueryRecords = "{QueryRecords}";
        public const string EventSelect = "{Select}";
        public const string EventSortRecords = "{SortRecords}";
        public const string EventToValue = "{ToValue}";
        public const string EventViewRefresh = "{ViewRefresh}";
        public const string EventViewbyKey = "{ViewbyKey}";
        public const string EventWide = "{Wide}";
        public const string EventZoom = "{Zoom}";
        public const string EventUserAction1 = "{UserAction1}";
        public const string EventUserAction2 = "{UserAction2}";
        public const string EventUserAction3 = "{UserAction3}";
        public const string EventUserAction4 = "{UserAction4}";
        public const string EventUserAction5 = "{UserAction5}";
        public const string EventUserAction6 = "{UserAction6}";
        public const string EventUserAction7 = "{UserAction7}";
        public const string EventUserAction8 = "{UserAction8}";
        public const string EventUserAction9 = "{UserAction9}";
        public const string EventUserAction10 = "{UserAction10}";
        public const string EventUserAction11 = "{UserAction11}";
        public const string EventUserAction12 = "{UserAction12}";
        public const string EventUserAction13 = "{UserAction13}";
        public const string EventUserAction14 = "{UserAction14}";
        public const string EventUserAction15 = "{UserAction15}";
        public const string EventUserAction16 = "{UserAction16}";
        public const string EventUserAction17 = "{UserAction17}";
        public const string EventUserAction18 = "{UserAction18}";
        public const string EventUserAction19 = "{UserAction19}";
        public const string EventUserAction20 = "{UserAction20}";
    }
}
