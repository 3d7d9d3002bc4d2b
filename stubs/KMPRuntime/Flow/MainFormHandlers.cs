// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
// The main window (MainForm) creates one and hands it to FormStack.Stack.MainHandlers; procedures
// write their messages to its status line through SetStatusMessage. From the first main window on, an
// exception a window's handler lets out shows the framework's exception dialog, as on .NET.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace KMPRuntime.Flow
{
	public class MainFormHandlers
	{
		private readonly Form mainForm;
		private Point clientPosition;

		public MainFormHandlers(Form mainForm)
		{
			this.mainForm = mainForm;
			ClosedForms.Start();
			if (mainForm != null && !hostHandlesExceptions)
			{
				hostHandlesExceptions = true;
				Application.ThreadException += ShowException;
			}
		}

		private static bool hostHandlesExceptions;

		/// <summary>
		/// An exception that a window's handler lets out is the framework's, as on .NET: its exception
		/// dialog shows it, and the program goes on (Ignore) or ends (Abort). Mono's WinForms takes no
		/// session as interactive (Environment.UserInteractive is false there), so without this it
		/// only printed the exception and closed every window, which ended the program.
		/// </summary>
		private static void ShowException(object sender, ThreadExceptionEventArgs e)
		{
			using (ThreadExceptionDialog dialog = new ThreadExceptionDialog(e.Exception))
			{
				if (dialog.ShowDialog() == DialogResult.Abort)
				{
					Application.Exit();
					Environment.Exit(0);
				}
			}
		}

		/// <summary>Where SetStatusMessage writes (the main window's status label).</summary>
		public ToolStripItem MessageDisplayControl;

		/// <summary>The menu entry whose procedure runs now.</summary>
		private ToolStripItem invokedMenuItem;

		public void SetStatusMessage(string message)
		{
			if (MessageDisplayControl != null)
				MessageDisplayControl.Text = message ?? "";
		}

		/// <summary>Ends every running task that shows a form, latest first, and closes what stays open.</summary>
		public void CloseAllWindows()
		{
			var running = FormStack.Stack.Controls;
			for (int i = running.Count - 1; i >= 0; i--)
			{
				ExecutionControl control = running[i];
				if (control.Form != null && control.IsActive && control.TerminateMethod != null)
					control.TerminateMethod();
			}
			foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
			{
				if (form != mainForm && !form.IsDisposed && form.Modal)
					form.Close();
			}
			SetStatusMessage("");
		}

		/// <summary>Keeps the menu entry the user picked; its text goes to the status line.</summary>
		public void SetInvokedMenuItem(object sender)
		{
			invokedMenuItem = sender as ToolStripItem;
			SetStatusMessage(invokedMenuItem == null ? "" : invokedMenuItem.Text.Replace("&", ""));
		}

		/// <summary>Notes where the main window's client area starts; task windows are placed from there.</summary>
		public void InitializeLocationAndSize()
		{
			if (mainForm != null && mainForm.IsHandleCreated)
				clientPosition = mainForm.PointToScreen(Point.Empty);
			else if (mainForm != null)
				clientPosition = mainForm.Location;
		}

		public Point GetClientPosition()
		{
			return clientPosition;
		}

		public void MainFormResizeHandler()
		{
			InitializeLocationAndSize();
		}

		public void MainFormMoveHandler()
		{
			InitializeLocationAndSize();
		}

		/// <summary>While a task window is open the focus belongs to it, not to the main window.</summary>
		public void MainFormGotFocusHandler()
		{
			Form top = FormStack.Stack.TopForm();
			if (top != null && top != mainForm && !top.IsDisposed && top.Visible)
				top.Activate();
		}
	}
}
