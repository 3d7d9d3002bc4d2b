// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
// EventMap.Initialize names the two application-wide events; every ProcessKeys hands the key it did
// not handle itself to HandleGlobalEvents last.
using System;
using System.Windows.Forms;
using KMPRuntime.Auth;
using KMPRuntime.Lang;

namespace KMPRuntime.Flow
{
	public static class GlobalEventHandler
	{
		/// <summary>The event that logs the user out (the login then starts again).</summary>
		public static string EVENT_LOGOUT;

		/// <summary>The event that ends the application.</summary>
		public static string EVENT_EXIT;

		/// <summary>
		/// Handles the logout and exit events: every task window is closed and the main window
		/// closes once the running tasks returned; with logout Program's loop logs in again.
		/// Returns null for a key it handled, else the key unchanged.
		/// </summary>
		public static string HandleGlobalEvents(string key)
		{
			if (string.IsNullOrEmpty(key))
				return key;
			bool logout = EVENT_LOGOUT != null && Keyboard.IsEventKey(key, EVENT_LOGOUT);
			bool exit = !logout && EVENT_EXIT != null && Keyboard.IsEventKey(key, EVENT_EXIT);
			if (!logout && !exit)
				return key;
			Users.PerformLogin = logout;
			if (FormStack.Stack.MainHandlers != null)
				FormStack.Stack.MainHandlers.CloseAllWindows();
			Form main = FormStack.Stack.MainForm;
			if (main != null && !main.IsDisposed)
			{
				if (main.IsHandleCreated)
					main.BeginInvoke(new Action(main.Close));
				else
					main.Close();
			}
			return null;
		}
	}
}
