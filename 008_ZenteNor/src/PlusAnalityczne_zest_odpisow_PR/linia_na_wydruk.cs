/*
 * Prints one report line. It optionally centers the shared line text through a helper procedure,
 * then appends the line to the output with or without the shared margin text. It raises the shared
 * line counter by one and clears the margin after a margined line, so the margin applies once. The
 * line text, width, margin and counter live four parents up from the Opcje_wydruku parent, and the
 * output sink lives three parents up. All of this happens in TaskInitialize, which Run calls
 * before a row loop whose body never executes, and then Run calls Terminate.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
	public class linia_na_wydruk
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
			private const String format_v_P_Centrowanie_lini = "X";
			public virtual String Formatv_P_Centrowanie_lini
			{
				get { return format_v_P_Centrowanie_lini; }
			}
			/// <summary>
			/// The Run overloads write this backing value directly, so setting it through them
			/// gives no dirty mark or event.
			/// </summary>
			public Boolean field_v_P_Centrowanie_lini;
			public Boolean isDirty_v_P_Centrowanie_lini = false;
			/// <summary>
			/// The setter marks the flag dirty and raises the event only when the value actually
			/// changes.
			/// </summary>
			public virtual Boolean v_P_Centrowanie_lini
			{
				get
				{
					return field_v_P_Centrowanie_lini;
				}
				set
				{
					if (field_v_P_Centrowanie_lini != value)
					{
						field_v_P_Centrowanie_lini = value;
						isDirty_v_P_Centrowanie_lini = true;
						if (eventUpdate_v_P_Centrowanie_lini != null)
						eventUpdate_v_P_Centrowanie_lini(this, null);
					}
				}
			}
			public virtual String v_P_Centrowanie_lini_String
			{
				get
				{
					return Language.Str(v_P_Centrowanie_lini, format_v_P_Centrowanie_lini);
				}
				set
				{
					v_P_Centrowanie_lini = Language.ValBool(value, format_v_P_Centrowanie_lini);
				}
			}
			public  event EventHandler eventUpdate_v_P_Centrowanie_lini;
		
			private const String format_v_P_Margines = "X";
			public virtual String Formatv_P_Margines
			{
				get { return format_v_P_Margines; }
			}
			/// <summary>
			/// Chooses between the plain and margined line reports, and decides whether v_margines
			/// is cleared after printing.
			/// </summary>
			public Boolean field_v_P_Margines;
			public Boolean isDirty_v_P_Margines = false;
			public virtual Boolean v_P_Margines
			{
				get
				{
					return field_v_P_Margines;
				}
				set
				{
					if (field_v_P_Margines != value)
					{
						field_v_P_Margines = value;
						isDirty_v_P_Margines = true;
						if (eventUpdate_v_P_Margines != null)
						eventUpdate_v_P_Margines(this, null);
					}
				}
			}
			public virtual String v_P_Margines_String
			{
				get
				{
					return Language.Str(v_P_Margines, format_v_P_Margines);
				}
				set
				{
					v_P_Margines = Language.ValBool(value, format_v_P_Margines);
				}
			}
			public  event EventHandler eventUpdate_v_P_Margines;


		/// <summary>
		/// Each flag is registered with four delegates: a read, a property write (dirty mark and
		/// event), a raw field write, and a dirty-flag read.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register("v-P Centrowanie lini", null, typeof(Boolean), 
				delegate ()
				{
					return v_P_Centrowanie_lini;
				}, 
				delegate (Object val)
				{
					v_P_Centrowanie_lini = (Boolean)val;
				}, 
				delegate (Object val)
				{
					field_v_P_Centrowanie_lini = (Boolean)val;
				}, 
				delegate ()
				{
					return isDirty_v_P_Centrowanie_lini;
				});
			reflect.Register("v-P Margines", null, typeof(Boolean), 
				delegate ()
				{
					return v_P_Margines;
				}, 
				delegate (Object val)
				{
					v_P_Margines = (Boolean)val;
				}, 
				delegate (Object val)
				{
					field_v_P_Margines = (Boolean)val;
				}, 
				delegate ()
				{
					return isDirty_v_P_Margines;
				});
		}

		private void ResetDirty()
		{
			isDirty_v_P_Centrowanie_lini = false;
			isDirty_v_P_Margines = false;
		}

		[ParentProgram(false, true)]
		public Opcje_wydruku parent;
		/// <summary>
		/// Assigned only when centering is requested; Terminate, CloseForm and ProcessKeys
		/// null-check it.
		/// </summary>
		public AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;

		public linia_na_wydruk()
		{
			RegisterFields();
		}

		public linia_na_wydruk(Opcje_wydruku parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public static linia_na_wydruk Provide(Opcje_wydruku parentControl)
		{
			return new linia_na_wydruk(parentControl);
		}

		/// <summary>
		/// Runs before the row loop, so the flags must already hold their final values; the Run
		/// overloads store them before calling Run().
		/// </summary>
		private void TaskInitialize()
		{
			if (v_P_Centrowanie_lini == true)
			{
				// The helper takes the current line and the width; its RET_Tekst overwrites the
				// shared line, so the centered text is what either report variant prints.
				ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<AllPrograms.IPlusCentruj_tekst_PROC>(this);
				ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.parent.v_linia.Linia_wydruku, parent.parent.parent.parent.P_szerokosc_wydruku);
				parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			}
			// This margin test and the next are complements, so exactly one line report is
			// appended per call.
			if (v_P_Margines == false)
			{
				parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalityczne_zest_odpisow_PR_Linia), new Object[] { Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new Object[0], new Object[0]);
			}
			if (v_P_Margines == true)
			{
				parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalityczne_zest_odpisow_PR_Linia_z_marginesem), new Object[] { Language.Str(parent.parent.parent.parent.v_margines, @"XXXXXXX"), Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new Object[0], new Object[0]);
			}
			// The counter rises by one whichever variant printed.
			parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
			// Clearing after use means a margin is printed only on this line; the next margined
			// line gets an empty margin unless the margin is set again.
			if (v_P_Margines == true)
			{
				parent.parent.parent.parent.v_margines = @"";
			}
		}

		/// <summary>
		/// Order: control pushed, TaskInitialize prints, loop, Terminate, control popped.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			for (Int32 RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
				executionControl.ApplicationEvents();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(Boolean? Paramv_P_Centrowanie_lini)
		{
			if (Paramv_P_Centrowanie_lini != null) field_v_P_Centrowanie_lini = Paramv_P_Centrowanie_lini.Value;
			Run();
		}

		/// <summary>
		/// Null arguments leave their flags unchanged; e.g. Run(true, null) turns centering on and
		/// keeps the previous margin flag.
		/// </summary>
		public virtual void Run(Boolean? Paramv_P_Centrowanie_lini, Boolean? Paramv_P_Margines)
		{
			if (Paramv_P_Centrowanie_lini != null) field_v_P_Centrowanie_lini = Paramv_P_Centrowanie_lini.Value;
			if (Paramv_P_Margines != null) field_v_P_Margines = Paramv_P_Margines.Value;
			Run();
		}

		/// <summary>
		/// A created helper receives Terminate and then, through CloseForm, CloseForm as well.
		/// </summary>
		public virtual void Terminate()
		{
			if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.CloseForm();
		}

		/// <summary>
		/// execute is fixed at true, so the true branch is never taken and this always returns
		/// false. The loop in Run therefore ends on its first test and ApplicationEvents is never
		/// called, while dirty flags are still reset and keys re-enabled.
		/// </summary>
		public virtual Boolean RowLoadData(Int32 RowNumber)
		{
			executionControl.DisableKeys = true;
			Boolean load = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			Boolean execute = true;
			if (load == true && execute == false)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Always true; its result never changes what RowLoadData returns, because execute decides
		/// that.
		/// </summary>
		private Boolean DataInitialize(Int32 RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards keys to the centering helper if present, and always returns false.
		/// </summary>
		public virtual Boolean ProcessKeys(Boolean sendKeyBack)
		{
			if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
