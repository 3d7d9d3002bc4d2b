// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
// A window that closed and that nobody disposed is disposed on the thread that showed it, once nothing
// holds it any more; Mono's finalizer would dispose it off that thread, laying out its owner (whose
// fonts may be finalized already) and ending the program with a GDI+ error. Such windows are Mono's
// message boxes (its MessageBox never disposes its window) and windows shown modally that their caller
// keeps or drops undisposed, as .NET allows.
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace KMPRuntime.Flow
{
	/// <summary>
	/// Watches every window that is open on a thread of the runtime (it looks a few times a second; a
	/// message box waits for the user longer): once it closed, it leaves its owner and its closed owned
	/// windows leave it (all are whole then); once nothing holds it, it is disposed on its thread instead
	/// of by the finalizer. A closed window that is shown again stays its caller's.
	/// </summary>
	public static class ClosedForms
	{
		private static readonly ConditionalWeakTable<Form, Watch> watched = new ConditionalWeakTable<Form, Watch>();

		/// <summary>A control of this thread that the window's closing and disposing are handed to.</summary>
		[ThreadStatic]
		private static Control poster;

		/// <summary>Looks at this thread's open windows a few times a second.</summary>
		[ThreadStatic]
		private static Timer look;

		/// <summary>Starts the watch on this thread (once; tasks and the main window call it).</summary>
		public static void Start()
		{
			if (look != null)
				return;
			look = new Timer { Interval = 100 };
			look.Tick += delegate { WatchOpen(); };
			look.Start();
		}

		/// <summary>Watches the open windows of this thread; the closed ones they own leave them.</summary>
		private static void WatchOpen()
		{
			FormCollection open = Application.OpenForms;
			for (int i = 0; i < open.Count; i++)
			{
				Form form = open[i];
				if (form.IsDisposed || form.InvokeRequired)
					continue;
				watched.GetValue(form, Begin);
				LetGo(form);
			}
		}

		/// <summary>The closed windows that the window owns leave it (a message box sets its owner so).</summary>
		private static void LetGo(Form owner)
		{
			foreach (Form owned in owner.OwnedForms)
			{
				if (owned.IsDisposed || owned.IsHandleCreated)
					continue;
				watched.GetValue(owned, Begin);
				owned.Owner = null;
			}
		}

		/// <summary>The window is disposed through its watch from now on, not by the finalizer.</summary>
		private static Watch Begin(Form form)
		{
			if (poster == null)
			{
				poster = new Control();
				poster.CreateControl();
			}
			Control thread = poster;
			GC.SuppressFinalize(form);
			// A window's handle goes when it closed (a modal window's as ShowDialog ends); once the
			// message in hand is done, one that stayed closed leaves its owner.
			form.HandleDestroyed += delegate
			{
				if (!form.Disposing && thread.IsHandleCreated)
					thread.BeginInvoke(new MethodInvoker(delegate
					{
						if (form.IsDisposed || form.IsHandleCreated)
							return;
						LetGo(form);
						form.Owner = null;
					}));
			};
			return new Watch(form, thread);
		}

		/// <summary>Lives as long as its window; its finalizer has the window disposed on its thread.</summary>
		private sealed class Watch
		{
			private readonly Form form;
			private readonly Control thread;

			public Watch(Form form, Control thread)
			{
				this.form = form;
				this.thread = thread;
			}

			~Watch()
			{
				try
				{
					if (!form.IsDisposed && thread.IsHandleCreated)
						thread.BeginInvoke(new MethodInvoker(form.Dispose));
				}
				catch (Exception)
				{
					// The thread's message loop has ended (the program closes): the window goes undisposed.
				}
			}
		}
	}
}
