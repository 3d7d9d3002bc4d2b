/*
 * Binds keyboard keys to the runtime's named editing and navigation events and chooses which
 * events the global handler treats as logout and exit. Several keys are registered for more than
 * one event, and the code here does not pick between them. Main_Program.ProcessKeys uses these
 * bindings through Keyboard.IsEventKey, for example to drop cancel keys.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
namespace ZenteNor.Const
{
public class EventMap
{
	public static void Initialize()
	{
		// The row's begin and end keys are a pair, as the line's and the table's are: Alt+Left for
		// EventBeginRow, Alt+Right for EventEndRow further down.
		Keyboard.AddEventKey(EventDefs.EventBeginLine, EventDefs.KeyAltHome);
		Keyboard.AddEventKey(EventDefs.EventBeginRow, EventDefs.KeyAltLeft);
		Keyboard.AddEventKey(EventDefs.EventBeginTable, EventDefs.KeyCtrlHome);
		// Enter is also registered for EventNextField and EventSelect below, so the same key press
		// is tied to three events.
		Keyboard.AddEventKey(EventDefs.EventButtonPress, EventDefs.KeyEnter);
		// Main_Program.ProcessKeys discards any key that matches EventCancel, so once this binding
		// exists, F2 goes no further there.
		Keyboard.AddEventKey(EventDefs.EventCancel, EventDefs.KeyF2);
		// F3 is registered again below for EventDeleteLine.
		Keyboard.AddEventKey(EventDefs.EventClearTemplate, EventDefs.KeyF3);
		Keyboard.AddEventKey(EventDefs.EventClose, EventDefs.KeyCtrlF4);
		Keyboard.AddEventKey(EventDefs.EventCreateLine, EventDefs.KeyF4);
		Keyboard.AddEventKey(EventDefs.EventCreateRecords, EventDefs.KeyCtrlC);
		Keyboard.AddEventKey(EventDefs.EventDelCurrentChar, EventDefs.KeyDel);
		Keyboard.AddEventKey(EventDefs.EventDeleteLine, EventDefs.KeyF3);
		Keyboard.AddEventKey(EventDefs.EventDelPreviousChar, EventDefs.KeyBack);
		// Ctrl+End is registered both for the end of the form and for the end of the table.
		Keyboard.AddEventKey(EventDefs.EventEndForm, EventDefs.KeyCtrlEnd);
		Keyboard.AddEventKey(EventDefs.EventEndLine, EventDefs.KeyAltEnd);
		Keyboard.AddEventKey(EventDefs.EventEndRow, EventDefs.KeyAltRght);
		Keyboard.AddEventKey(EventDefs.EventEndTable, EventDefs.KeyCtrlEnd);
		// Esc is bound to EventExit, and Alt+F4 to EventExitSystem, which is the event set as the
		// global exit at the end of this method.
		Keyboard.AddEventKey(EventDefs.EventExit, EventDefs.KeyEsc);
		Keyboard.AddEventKey(EventDefs.EventExitSystem, EventDefs.KeyAltF4);
		Keyboard.AddEventKey(EventDefs.EventLocateaRecord, EventDefs.KeyCtrlF);
		Keyboard.AddEventKey(EventDefs.EventLocateNext, EventDefs.KeyCtrlN);
		Keyboard.AddEventKey(EventDefs.EventNextChar, EventDefs.KeyRght);
		Keyboard.AddEventKey(EventDefs.EventNextField, EventDefs.KeyEnter);
		Keyboard.AddEventKey(EventDefs.EventNextLine, EventDefs.KeyDown);
		Keyboard.AddEventKey(EventDefs.EventNextPage, EventDefs.KeyPgDn);
		Keyboard.AddEventKey(EventDefs.EventNextRow, EventDefs.KeyDown);
		Keyboard.AddEventKey(EventDefs.EventNextScreen, EventDefs.KeyPgDn);
		Keyboard.AddEventKey(EventDefs.EventNextTab, EventDefs.KeyTab);
		Keyboard.AddEventKey(EventDefs.EventMarkNextChar, EventDefs.KeyShiftRght);
		Keyboard.AddEventKey(EventDefs.EventModifyRecords, EventDefs.KeyCtrlM);
		Keyboard.AddEventKey(EventDefs.EventOK, EventDefs.KeyF10);
		// Up is bound to three events here and below: previous field, previous line and previous
		// row. Down and PgDn/PgUp are also each shared by two events.
		Keyboard.AddEventKey(EventDefs.EventPreviousField, EventDefs.KeyUp);
		Keyboard.AddEventKey(EventDefs.EventPreviousLine, EventDefs.KeyUp);
		Keyboard.AddEventKey(EventDefs.EventPreviousPage, EventDefs.KeyPgUp);
		Keyboard.AddEventKey(EventDefs.EventPreviousRow, EventDefs.KeyUp);
		Keyboard.AddEventKey(EventDefs.EventPreviousScreen, EventDefs.KeyPgUp);
		Keyboard.AddEventKey(EventDefs.EventQueryRecords, EventDefs.KeyCtrlQ);
		Keyboard.AddEventKey(EventDefs.EventSelect, EventDefs.KeyEnter);
		Keyboard.AddEventKey(EventDefs.EventSortRecords, EventDefs.KeyCtrlS);
		Keyboard.AddEventKey(EventDefs.EventToValue, EventDefs.KeyF8);
		Keyboard.AddEventKey(EventDefs.EventViewbyKey, EventDefs.KeyCtrlK);
		Keyboard.AddEventKey(EventDefs.EventWide, EventDefs.KeyF6);
		Keyboard.AddEventKey(EventDefs.EventZoom, EventDefs.KeyF5);
		// Plain assignments to the global handler, so the last call to Initialize decides which
		// events count as logout and exit.
		GlobalEventHandler.EVENT_LOGOUT = EventDefs.EventCloseApplication;
		GlobalEventHandler.EVENT_EXIT = EventDefs.EventExitSystem;
	}
}
}
