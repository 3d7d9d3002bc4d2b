using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.Z_wersji_1_na_2
{
	/// <summary>
	/// Structural upgrade of the databases from version 1 to 2 (Sprawdzenie_wersji_BAZ offers it):
	/// NotesPom carries every note of the old notes table over into the new one.
	/// </summary>
	public class Z_wersji_1_na_2 : IZ_wersji_1_na_2
	{
		private const string format_RET_Czy_sie_udalo = "X";

		// Flow control
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Parent Control Reference
		[ParentProgram(true, true)]
		public object parent;

		public bool field_RET_Czy_sie_udalo;
		public bool isDirty_RET_Czy_sie_udalo;
		public event EventHandler eventUpdate_RET_Czy_sie_udalo;

		// Access to program
		public NotesPom TaskNotesPom;

		// Constructor
		public Z_wersji_1_na_2()
		{
			RegisterFields();
		}

		// Constructor
		public Z_wersji_1_na_2(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatRET_Czy_sie_udalo
		{
			get { return format_RET_Czy_sie_udalo; }
		}

		/// <summary>Whether the upgrade went through; each step clears it and sets it when it ends without Esc.</summary>
		public virtual bool RET_Czy_sie_udalo
		{
			get { return field_RET_Czy_sie_udalo; }
			set
			{
				if (field_RET_Czy_sie_udalo != value)
				{
					field_RET_Czy_sie_udalo = value;
					isDirty_RET_Czy_sie_udalo = true;
					if (eventUpdate_RET_Czy_sie_udalo != null)
					{
						eventUpdate_RET_Czy_sie_udalo(this, null);
					}
				}
			}
		}

		public virtual string RET_Czy_sie_udalo_String
		{
			get { return Language.Str(RET_Czy_sie_udalo, format_RET_Czy_sie_udalo); }
			set { RET_Czy_sie_udalo = Language.ValBool(value, format_RET_Czy_sie_udalo); }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			reflect.Register("RET_Czy_sie_udalo", null, typeof(bool), delegate() { return RET_Czy_sie_udalo; }, delegate(object val) { RET_Czy_sie_udalo = (bool)val; }, delegate(object val) { field_RET_Czy_sie_udalo = (bool)val; }, delegate() { return isDirty_RET_Czy_sie_udalo; });
		}

		public static Z_wersji_1_na_2 Provide(object parentControl)
		{
			return new Z_wersji_1_na_2(parentControl);
		}

		/// <summary>
		/// Runs the steps in turn; a step that ends with RET_Czy_sie_udalo cleared (Esc) stops the
		/// upgrade, and the cleared flag goes back to the caller.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskNotesPom = NotesPom.Provide(this);
			TaskNotesPom.Run();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(bool? ParamRET_Czy_sie_udalo)
		{
			if (ParamRET_Czy_sie_udalo.HasValue) field_RET_Czy_sie_udalo = ParamRET_Czy_sie_udalo.Value;
			Run();
		}

		public virtual void Terminate()
		{
			if (TaskNotesPom != null)
			{
				TaskNotesPom.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (TaskNotesPom != null)
			{
				TaskNotesPom.CloseForm();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
