/*
 * Shows the text Pytania_sep_ in an information MessageBox, first running the _chr13 task when the
 * text contains '&'. Run provides the task when needed and keeps it in Task_chr13. Once it exists,
 * Terminate, CloseForm and ProcessKeys forward to it.
 */
using System;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.iKomunikatVerify_PROC
{
	/// <summary>
	/// The message window that shows the text Pytania_sep_: its task _chr13 turns every '&amp;' of
	/// the text into a line break, then the text is shown until the user closes the window. Written
	/// from its task, the procedure registered in Program.cs.
	/// </summary>
	public class iKomunikatVerify_PROC
	{
		private const string format_Pytania_sep_ = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		public ExecutionControl executionControl;
		public FieldStack reflect;

		public string field_Pytania_sep_ = Language.ZeroStr("", format_Pytania_sep_);
		public bool isDirty_Pytania_sep_;

		[ParentProgram(true, true)]
		public object parent;

		public _chr13 Task_chr13;

		public event EventHandler eventUpdate_Pytania_sep_;

		public iKomunikatVerify_PROC()
		{
			RegisterFields();
		}

		public iKomunikatVerify_PROC(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// The text, its lines separated by '&amp;'.
		/// </summary>
		public virtual string Pytania_sep_
		{
			get { return field_Pytania_sep_; }
			set
			{
				if (field_Pytania_sep_ != Language.ZeroStr(value, format_Pytania_sep_))
				{
					field_Pytania_sep_ = Language.ZeroStr(value, format_Pytania_sep_);
					isDirty_Pytania_sep_ = true;
					if (eventUpdate_Pytania_sep_ != null)
					{
						eventUpdate_Pytania_sep_(this, null);
					}
				}
			}
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			reflect.Register("Pytania (sep &)", null, typeof(string), delegate() { return Pytania_sep_; }, delegate(object val) { Pytania_sep_ = (string)val; }, delegate(object val) { field_Pytania_sep_ = (string)val; }, delegate() { return isDirty_Pytania_sep_; });
		}

		public static iKomunikatVerify_PROC Provide(object parentControl)
		{
			return new iKomunikatVerify_PROC(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// _chr13 is provided and run only when Strings.SIndexOf gives a non-zero result for
			// "&"; Provide receives this instance as its parent.
			if (Strings.SIndexOf(Pytania_sep_, "&") != 0)
			{
				Task_chr13 = _chr13.Provide(this);
				Task_chr13.Run();
			}
			// Trailing blanks are cut off and each "\n" is widened to Environment.NewLine before
			// display. The owner is Form.ActiveForm, which is null when no form of the application
			// is active.
			MessageBox.Show(Form.ActiveForm, Strings.RightTrim(Pytania_sep_).Replace("\n", Environment.NewLine), "Komunikat", MessageBoxButtons.OK, MessageBoxIcon.Information);
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(string ParamPytania_sep_)
		{
			// The argument is written with no null check, straight into the field and past the
			// setter, so no dirty flag is set and no event fires.
			field_Pytania_sep_ = Language.ZeroStr(ParamPytania_sep_, format_Pytania_sep_);
			Run();
		}

		public virtual void Terminate()
		{
			// Task_chr13 stays set after a run, so a later Run whose text has no '&' still
			// forwards Terminate and CloseForm to the earlier task.
			if (Task_chr13 != null)
			{
				Task_chr13.Terminate();
			}
			// The task therefore gets its Terminate before its CloseForm.
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (Task_chr13 != null)
			{
				Task_chr13.CloseForm();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (Task_chr13 != null)
			{
				// The task's result is ignored; this method always returns false.
				Task_chr13.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
