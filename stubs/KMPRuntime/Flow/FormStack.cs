// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
// Every running task puts its ExecutionControl here while it runs; the main window registers itself.
using System.Collections.Generic;
using System.Windows.Forms;

namespace KMPRuntime.Flow
{
	/// <summary>Procedures reach the stack as FormStack.Stack (a type, so that using KMPRuntime.Flow is enough).</summary>
	public static class FormStack
	{
		public static class Stack
		{
			private static readonly List<ExecutionControl> controls = new List<ExecutionControl>();

			/// <summary>The application's main window (set by MainForm).</summary>
			public static Form MainForm;

			/// <summary>
			/// The main window's handlers: status line, menu and child windows. Until the main window
			/// hands in its own, messages of procedures have no status line to go to.
			/// </summary>
			public static MainFormHandlers MainHandlers = new MainFormHandlers(null);

			public static void Add(ExecutionControl control)
			{
				controls.Add(control);
			}

			/// <summary>Removes the latest entry of the control (a task is on the stack once).</summary>
			public static void Remove(ExecutionControl control)
			{
				int index = controls.LastIndexOf(control);
				if (index >= 0)
					controls.RemoveAt(index);
			}

			/// <summary>The running tasks, the one started first at index 0.</summary>
			public static IList<ExecutionControl> Controls
			{
				get { return controls.AsReadOnly(); }
			}

			/// <summary>True when form is the form of the latest task that shows one.</summary>
			public static bool IsTopForm(Form form)
			{
				return form != null && TopForm() == form;
			}

			/// <summary>The form of the latest task that shows one that is open, else the main window.</summary>
			public static Form TopForm()
			{
				for (int i = controls.Count - 1; i >= 0; i--)
				{
					Form form = controls[i].Form;
					if (form != null && !form.IsDisposed && form.Visible)
						return form;
				}
				return MainForm;
			}
		}
	}
}
