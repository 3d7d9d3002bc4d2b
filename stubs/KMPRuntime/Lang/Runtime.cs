// Stand-in for KMPRuntime.Lang.Runtime, the runtime's task and focus helpers, written from ZenteNor's
// callers (Focus, FocusParent, UpdateActiveControl, ProcessKeys, IterCount, CheckParent, ExecMode,
// GetAppName).
namespace KMPRuntime.Lang
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using KMPRuntime.Flow;

    public static class Runtime
    {
        /// <summary>
        /// Puts the cursor on the control (a form is activated); a check that runs in a task's flow
        /// holds it there (ExecutionControl.Hold).
        /// </summary>
        public static void Focus(Control control)
        {
            if (control == null || control.IsDisposed)
                return;
            Form form = control as Form;
            if (form != null)
                form.Activate();
            else if (!ExecutionControl.Hold(control))
                control.Focus();
        }

        /// <summary>
        /// Gives the focus back to the window under a form that closes: its owner, else the latest
        /// task's window (FormStack).
        /// </summary>
        public static void FocusParent(Form form)
        {
            Form parent = form.Owner ?? FormStack.Stack.TopForm();
            if (parent != null && parent != form && !parent.IsDisposed && parent.Visible)
                parent.Activate();
        }

        /// <summary>Redraws the focused control after BindControls wrote the fields into the form.</summary>
        public static void UpdateActiveControl(ContainerControl form)
        {
            if (form != null && form.ActiveControl != null)
                form.ActiveControl.Refresh();
        }

        /// <summary>
        /// Lets the latest task's window take the keys that wait in the buffer (its
        /// ProcessKeys(sendKeyBack = true)).
        /// </summary>
        public static void ProcessKeys()
        {
            Form form = FormStack.Stack.TopForm();
            if (form == null)
                return;
            MethodInfo method = form.GetType().GetMethod("ProcessKeys", new[] { typeof(bool) });
            if (method != null)
                method.Invoke(form, new object[] { true });
        }

        /// <summary>
        /// The number of the row the task (generation 0) or its parent (1), ... handles: 1 for the
        /// first row, 0 before any.
        /// </summary>
        public static int IterCount(object task, int generation)
        {
            for (int i = 0; i < generation && task != null; i++)
                task = FieldStack.ParentTask(task);
            if (task == null)
                return 0;
            foreach (FieldInfo field in task.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.FieldType == typeof(ExecutionControl))
                {
                    ExecutionControl control = (ExecutionControl)field.GetValue(task);
                    return control == null ? 0 : control.CurrentDataRow + 1;
                }
            }
            return 0;
        }

        public static int IterCount(object task)
        {
            return IterCount(task, 0);
        }

        /// <summary>True when a kept task window belongs to another parent task, so a new one is made.</summary>
        public static bool CheckParent(object task, object taskParent, object newParent)
        {
            return !ReferenceEquals(taskParent, newParent);
        }

        /// <summary>How the program runs: 0 interactive (the start and end programs run for 0 and 1).</summary>
        public static int ExecMode()
        {
            return 0;
        }

        public static string GetAppName()
        {
            Assembly entry = Assembly.GetEntryAssembly();
            return entry == null ? AppDomain.CurrentDomain.FriendlyName : entry.GetName().Name;
        }
    }
}
