/*
 * Builds the page-start part of a report. If no report header has been printed yet, it appends the
 * full header and advances the line counter. Otherwise it closes the current page with its number,
 * has a helper procedure rebuild the second header line, and opens the next page with a full or
 * short header. The state it touches lives three parents up from the Wydruk parent, and the output
 * sink lives two parents up. Run drives it: it pushes an execution control onto the form stack,
 * runs a row loop that makes at most one pass, calls TaskFinalize (where all printing happens),
 * and then calls Terminate.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
	public class Pocz_STRONY
	{
		/// <summary>
		/// Created anew on every Run and kept on FormStack for the length of the run; RowLoadData
		/// reads and writes its CurrentDataRow and DisableKeys.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Built by RegisterFields in both constructors, so it exists before Run is called.
		/// </summary>
		public FieldStack reflect;
			private const String format_PAR_Pelny_naglowek = "X";
			public virtual String FormatPAR_Pelny_naglowek
			{
				get { return format_PAR_Pelny_naglowek; }
			}
			/// <summary>
			/// Backing value. Run(Boolean?) writes it directly, which skips the dirty mark and
			/// update event that the property setter raises.
			/// </summary>
			public Boolean field_PAR_Pelny_naglowek;
			/// <summary>
			/// Set only by the property setter on a real change, and cleared by ResetDirty on every
			/// RowLoadData call.
			/// </summary>
			public Boolean isDirty_PAR_Pelny_naglowek = false;
			/// <summary>
			/// Assigning the value it already holds is a no-op: no dirty mark and no event.
			/// </summary>
			public virtual Boolean PAR_Pelny_naglowek
			{
				get
				{
					return field_PAR_Pelny_naglowek;
				}
				set
				{
					if (field_PAR_Pelny_naglowek != value)
					{
						field_PAR_Pelny_naglowek = value;
						isDirty_PAR_Pelny_naglowek = true;
						if (eventUpdate_PAR_Pelny_naglowek != null)
						eventUpdate_PAR_Pelny_naglowek(this, null);
					}
				}
			}
			/// <summary>
			/// Text form of the flag, converted through Language with the same format string both
			/// ways; the setter goes through the property, so a change marks it dirty.
			/// </summary>
			public virtual String PAR_Pelny_naglowek_String
			{
				get
				{
					return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
				}
				set
				{
					PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek);
				}
			}
			public  event EventHandler eventUpdate_PAR_Pelny_naglowek;


		/// <summary>
		/// Registers the flag under its display name with four delegates: read, write through the
		/// property (dirty mark and event), write straight to the field, and read the dirty flag.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register("PAR -Pelny naglowek", null, typeof(Boolean), 
				delegate ()
				{
					return PAR_Pelny_naglowek;
				}, 
				delegate (Object val)
				{
					PAR_Pelny_naglowek = (Boolean)val;
				}, 
				delegate (Object val)
				{
					field_PAR_Pelny_naglowek = (Boolean)val;
				}, 
				delegate ()
				{
					return isDirty_PAR_Pelny_naglowek;
				});
		}

		/// <summary>
		/// Called on both exits of RowLoadData, so the flag never stays dirty after a row load.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Pelny_naglowek = false;
		}

		[ParentProgram(false, true)]
		public Wydruk parent;
		/// <summary>
		/// Assigned only on the page-break path of TaskFinalize; Terminate, CloseForm and
		/// ProcessKeys null-check it because the first-header path never sets it.
		/// </summary>
		public AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

		public Pocz_STRONY()
		{
			RegisterFields();
		}

		public Pocz_STRONY(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Always returns a new instance bound to the given parent.
		/// </summary>
		public static Pocz_STRONY Provide(Wydruk parentControl)
		{
			return new Pocz_STRONY(parentControl);
		}

		/// <summary>
		/// The two branches test Czy_byl_NAGL_wydruku separately rather than as if/else; nothing in
		/// this method changes that flag between the tests.
		/// </summary>
		private void TaskFinalize()
		{
			// First header of the report. The header-line argument below comes out empty here,
			// because its ternary repeats the flag test that is false in this branch.
			if (parent.parent.parent.Czy_byl_NAGL_wydruku == false)
			{
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_10), new Object[] { Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, @"###P0Z0"), Language.Str(parent.tableAMSZaklLink85.NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new Object[0], new Object[0]);
				// Adds to the counter rather than resetting it; e.g. with v_NR_Lini 0 and
				// v_dl_nagl_PELNEGO 6 it becomes 6.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
			}
			if (parent.parent.parent.Czy_byl_NAGL_wydruku == true)
			{
				// The number is raised before the page-end line is appended, so that line prints
				// the new value; e.g. 3 becomes 4 and "4" is printed.
				parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_11), new Object[] { Language.Str(parent.parent.parent.v_NR_Strony_wydruku, @"####"), Language.Str(Language.ToOldChar(12), @"X") }, new Object[0], new Object[0]);
				// The helper gets width, title, page number and header line, and all four are
				// copied back afterward; RET_Linia_2 replaces the header line that the header
				// appended next prints.
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// This test and the next are exact complements, so exactly one header is appended:
				// full when the parameter or P_Nagl_na_stron_ is true, short otherwise.
				if (PAR_Pelny_naglowek == true || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_10), new Object[] { Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, @"###P0Z0"), Language.Str(parent.tableAMSZaklLink85.NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new Object[0], new Object[0]);
				}
				if (PAR_Pelny_naglowek == false && parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_10), new Object[] { Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, @"###P0Z0"), Language.Str(parent.tableAMSZaklLink85.NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new Object[0], new Object[0]);
				}
				// The line counter is reset, not added to, because a new page starts. It follows
				// PAR_Pelny_naglowek or P_Nagl_na_stron_, the same test that chose the header above.
				parent.parent.parent.v_NR_Lini = (PAR_Pelny_naglowek == true || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_);
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// The body runs at most once: the first RowLoadData call records row 0, and the second
			// call sees that row and returns false.
			for (Int32 RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
				executionControl.ApplicationEvents();
			// Printing happens after the loop; the control is removed from the form stack only
			// after Terminate.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// A null argument leaves the flag unchanged; a value goes straight to the field, with no
		/// dirty mark or event.
		/// </summary>
		public virtual void Run(Boolean? ParamPAR_Pelny_naglowek)
		{
			if (ParamPAR_Pelny_naglowek != null) field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
			Run();
		}

		/// <summary>
		/// A created helper receives Terminate and then, through CloseForm, CloseForm as well.
		/// </summary>
		public virtual void Terminate()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
		}

		/// <summary>
		/// Keys are disabled during the call and re-enabled on every return path.
		/// </summary>
		public virtual Boolean RowLoadData(Int32 RowNumber)
		{
			executionControl.DisableKeys = true;
			Boolean load;
			Boolean execute = true;
			
			// execute starts true, so the OR short-circuits, PoolEscKey is never called, and
			// execute stays true.
			execute = (execute || Keyboard.PoolEscKey());
			// Once any row is recorded (CurrentDataRow not -1), the call ends the loop without
			// loading another; e.g. after the first call sets 0, the second returns false.
			if (executionControl.CurrentDataRow != -1)
			{
				if (execute == true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so the true branch is the one taken here.
			load = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (load == true)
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

		private Boolean DataInitialize(Int32 RowNumber)
		{
			return true;
		}

		/// <summary>
		/// Forwards keys to the helper when one exists and returns false whatever the helper
		/// reports.
		/// </summary>
		public virtual Boolean ProcessKeys(Boolean sendKeyBack)
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
