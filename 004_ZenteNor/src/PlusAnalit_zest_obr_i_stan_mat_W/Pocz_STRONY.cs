/*
 * Closes the current printed page and starts the next, or prints the first full header when none
 * has been printed yet. Run pushes an ExecutionControl onto FormStack and loops RowLoadData, which
 * admits at most one row and does no row work. It then calls TaskFinalize and Terminate and pops
 * the control. TaskFinalize reads print options and counters three parent levels up and table
 * fields on the direct parent, and appends report sections through the output object two levels
 * up. The header template depends on the wide-print flag, PAR_Pelny_naglowek and the per-page
 * header option, and the line counter is reset to match.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
	public class Pocz_STRONY
	{
		private const string format_PAR_Pelny_naglowek = "X";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Backing value of PAR_Pelny_naglowek. When true, a page header printed after a page break
		/// uses the full template even if the per-page header option is off.
		/// </summary>
		public bool field_PAR_Pelny_naglowek;
		public bool isDirty_PAR_Pelny_naglowek;
		[ParentProgram(false, true)]
		public Wydruk parent;
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		private EventHandler handlerUpdate_PAR_Pelny_naglowek;

		public Pocz_STRONY ()
		{
			RegisterFields();
		}
		public Pocz_STRONY(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		public virtual string FormatPAR_Pelny_naglowek { get { return format_PAR_Pelny_naglowek; } }
		public virtual bool PAR_Pelny_naglowek
		{ 
			get { return field_PAR_Pelny_naglowek; }
			// Only a real change sets the dirty flag and raises the update event with null args.
			// Assigning the same value is a no-op.
			set { if (field_PAR_Pelny_naglowek != value) { field_PAR_Pelny_naglowek = value; isDirty_PAR_Pelny_naglowek = true; if (handlerUpdate_PAR_Pelny_naglowek != null) handlerUpdate_PAR_Pelny_naglowek(this, null); } }
		}
		public virtual string PAR_Pelny_naglowek_String
		{ get { return Language.Str(PAR_Pelny_naglowek, "X"); } set { PAR_Pelny_naglowek = Language.ValBool(value, "X", null, false); } }
		public event EventHandler eventUpdate_PAR_Pelny_naglowek { [MethodImpl(MethodImplOptions.Synchronized)] add { handlerUpdate_PAR_Pelny_naglowek += value; } [MethodImpl(MethodImplOptions.Synchronized)] remove { handlerUpdate_PAR_Pelny_naglowek -= value; } }
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// The second delegate writes through the property (dirty flag, event); the third
			// writes the field only.
			reflect.Register("PAR -Pelny naglowek", null, typeof(Boolean), delegate() { return PAR_Pelny_naglowek; }, delegate(object val) { PAR_Pelny_naglowek = (Boolean)val; }, delegate(object val) { field_PAR_Pelny_naglowek = (Boolean)val; }, delegate() { return isDirty_PAR_Pelny_naglowek; } ); 
		}
		private void ResetDirty()
		{
			isDirty_PAR_Pelny_naglowek = false;
		}
		public static Pocz_STRONY Provide (Wydruk parentControl) 
		{ 
			return new Pocz_STRONY(parentControl); 
		}
		private void TaskFinalize()
		{
			{
				// This branch handles the case where no header has been printed yet. Only the full
				// header is appended, with no page closed or page number changed.
				if (!parent.parent.parent.Czy_byl_NAGL_wydruku)
				{
					if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						// The leading argument is the header line only when Czy_byl_NAGL_wydruku
						// is true, so here it is an empty string. The rest are the report symbol,
						// the operator line, three symbol and name pairs from tableROB_KASTRA and
						// the linked tables, and "brutto" or "netto" picked by P_Stan_brutto.
						parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_14), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink67.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink73.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMSMOdLink81.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.P_Stan_brutto.Tak_Nie_P ? "brutto" : "netto", "XXXXXX") }, new object[0], new object[0]);
					}
					// The narrow template is chosen by the opposite test of the same flag.
					if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_11), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink67.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink73.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMSMOdLink81.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.P_Stan_brutto.Tak_Nie_P ? "brutto" : "netto", "XXXXXX") }, new object[0], new object[0]);
					}
					// This adds rather than resets. For example, a counter of 0 and a full header
					// length of 6 give 6, so lines counted before the first header are kept.
					parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
				}
				// After a header exists, the current page is closed before the next page's header
				// is printed.
				if (parent.parent.parent.Czy_byl_NAGL_wydruku)
				{
					// The page number is raised before the page-end section is appended. For
					// example, 1 becomes 2 and the section receives 2.
					parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_15), new object[] { Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####"), Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
					// The header-line program is fetched here and kept so Terminate, CloseForm and
					// ProcessKeys can reach it. Width, title, page number and header line are
					// passed in, and all four are copied back, so that program may change any of
					// them.
					ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC> (this);
					ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku,parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,parent.parent.parent.v_NR_Strony_wydruku,parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
					parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
					parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
					parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
					parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
					// The full template is used when PAR_Pelny_naglowek or the per-page option is
					// true and the short one otherwise, with wide or narrow following P_Szeroki.
					// For example, wide with both false gives the short wide template, and the
					// counter becomes v_dl_nagl_KROTK_.
					if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true)
						{
							// Czy_byl_NAGL_wydruku is true here, so the leading argument is the
							// header line just returned by the header-line program.
							parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_14), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink67.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink73.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMSMOdLink81.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.P_Stan_brutto.Tak_Nie_P ? "brutto" : "netto", "XXXXXX") }, new object[0], new object[0]);
						}
					}
					if (parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false)
					{
						// The short templates take nine arguments, without the brutto/netto text.
						parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_14), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink67.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink73.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMSMOdLink81.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}
					if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true)
						{
							parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_11), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink67.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink73.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMSMOdLink81.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.P_Stan_brutto.Tak_Nie_P ? "brutto" : "netto", "XXXXXX") }, new object[0], new object[0]);
						}
					}
					if (!parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false)
					{
						parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_waski_11), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink67.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink73.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMSMOdLink81.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}
					// Here the counter is reset, not added to: full header length when
					// PAR_Pelny_naglowek or the per-page header option is set, otherwise the short length,
					// the same test that chose the header actually printed.
					parent.parent.parent.v_NR_Lini = PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_;
				}
			}
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// RowLoadData admits only row 0 and the body does no row work, so the loop just pumps
			// ApplicationEvents before TaskFinalize.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				executionControl.ApplicationEvents();
			}
			// TaskFinalize must come before Terminate, because it may create the header-line
			// program that Terminate ends.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void Run(bool? ParamPAR_Pelny_naglowek)
		{
			// This writes the backing field directly, so no dirty flag or event results. Null
			// keeps the current value.
			if (ParamPAR_Pelny_naglowek != null) field_PAR_Pelny_naglowek = (bool)ParamPAR_Pelny_naglowek;
			Run();
		}
		public virtual void Terminate()
		{
			{
				if (ProgPlusiNagl_strony_linia_2_PROC != null)
				{
					ProgPlusiNagl_strony_linia_2_PROC.Terminate();
				}
				// After ending the header-line program, its form is also closed through CloseForm.
				CloseForm();
			}
		}
		public virtual void CloseForm()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool row;
			bool poolKeys = true;
			poolKeys = poolKeys || KMPRuntime.Lang.Keyboard.PoolEscKey();
			// Row 0 sets CurrentDataRow to 0, so the next call returns false and ends the loop
			// after one row.
			if (executionControl.CurrentDataRow != -1)
			{
				if (poolKeys)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			row = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// Both outcomes clear the dirty flag and re-enable keys before returning.
			if (row)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys go to the header-line program only when one has been created. The method
			// returns false either way.
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
