/*
 * Prints the page-start block of a report run under Wydruk. While no report header has been
 * printed, it prints a full header; once one has, it closes the current page, builds the next
 * header line and prints a full or short header. Run pushes an ExecutionControl, runs the row loop
 * through RowLoadData, then TaskFinalize does the printing and Terminate shuts down the
 * header-line subprogram. The header flag, page and line counters, width choice and header lines
 * are all read and written three levels up, at parent.parent.parent. The class's own setting,
 * PAR_Pelny_naglowek, is exposed through a FieldStack with a dirty flag and a change event.
 */
using System;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.AllPrograms;

using SetValue= KMPRuntime.Lang.FieldStack.SetValue;
using GetValue= KMPRuntime.Lang.FieldStack.GetValue;
using IsDirty= KMPRuntime.Lang.FieldStack.IsDirty;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW {
	public class Pocz_STRONY {
		private const string format_PAR_Pelny_naglowek = "X";

		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// Backing value of PAR_Pelny_naglowek; the raw setter registered in RegisterFields writes
		/// it directly, without setting the dirty flag or raising the event.
		/// </summary>
		public bool field_PAR_Pelny_naglowek;
		/// <summary>
		/// Set only when the property's value actually changes, and cleared by ResetDirty after
		/// each row load.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek;

		[ParentProgram(false, true)]
		public ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Wydruk parent;

		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

		/// <summary>
		/// This constructor leaves parent null, but TaskFinalize reads through
		/// parent.parent.parent, so parent must be set before Run is called.
		/// </summary>
		public Pocz_STRONY() {
			RegisterFields();
		}

		public Pocz_STRONY(ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Wydruk parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatPAR_Pelny_naglowek { get { return format_PAR_Pelny_naglowek; } }

		public virtual bool PAR_Pelny_naglowek {
			get {
				return field_PAR_Pelny_naglowek;
			} set {
				// Assigning the value it already holds does nothing, so the dirty flag and the
				// event mark only real changes.
				if (field_PAR_Pelny_naglowek != value) {					field_PAR_Pelny_naglowek = value;
					isDirty_PAR_Pelny_naglowek = true;
					if (eventUpdate_PAR_Pelny_naglowek != null) {
						eventUpdate_PAR_Pelny_naglowek(this, null);
					}
				}
			} 
		}

		/// <summary>
		/// Converts to and from text using the same format as FormatPAR_Pelny_naglowek, so text
		/// written here goes through the typed setter and keeps its dirty and event handling.
		/// </summary>
		public virtual string PAR_Pelny_naglowek_String {
			get {
				return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
			} set {
				PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek);
			}
		}

		public event EventHandler eventUpdate_PAR_Pelny_naglowek;

		/// <summary>
		/// Registers four accessors under the display name: a getter, a setter that goes through
		/// the property (dirty flag plus event), a raw setter on the field (neither), and a dirty
		/// query.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this);
			reflect.Register("PAR -Pelny naglowek", null, typeof(bool), 
			() => {
				return PAR_Pelny_naglowek;
			}, val => { 
				PAR_Pelny_naglowek = (bool)val;
			}, val => {
				field_PAR_Pelny_naglowek = (bool)val;
			}, 
			() => {
				return isDirty_PAR_Pelny_naglowek;
			});
		}

		private void ResetDirty() {
			isDirty_PAR_Pelny_naglowek = false;
		}

		/// <summary>
		/// Factory that always builds a new instance bound to the given parent.
		/// </summary>
		public static Pocz_STRONY Provide(ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Wydruk parentControl) {
			return new Pocz_STRONY(parentControl);
		}

		private void TaskFinalize() {
			// Nothing in this method changes Czy_byl_NAGL_wydruku between this check and the one
			// below, so only one of the two blocks runs per call.
			if (parent.parent.parent.Czy_byl_NAGL_wydruku == false) {
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					// The first argument's condition is false inside this block, so the header
					// line passed here is always the empty string.
					parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_20), new object[] {
					Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku) ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU")
					, Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				};
				// The complement of the check above, so exactly one full header, wide or narrow,
				// is printed.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P == false) {
					parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_16), new object[] {
					Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku) ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU")
					, Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				};
				// Here the full header height is added to the running line count, whereas after a
				// page break the count is replaced.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + (parent.parent.parent.v_dl_nagl_PELNEGO);
			};
			if (parent.parent.parent.Czy_byl_NAGL_wydruku) {
				// The page number goes up before the page-end line is printed, so the footer shows
				// the new number.
				parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + (1);
				parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_25), new object[] {
				Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####"),
				Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
				// Kept in a field so that Terminate, CloseForm and ProcessKeys can reach it; it
				// stays null when this block does not run.
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku,
				parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,
				parent.parent.parent.v_NR_Strony_wydruku,
				parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				// The subprogram's results are copied back in this order. The header line it
				// returns becomes the first argument of the header printed below.
				parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// The four branches below cover width (wide or narrow) against full or short, so
				// exactly one header is appended. Full is chosen when PAR_Pelny_naglowek or
				// P_Nagl_na_stron_ is set. For example, narrow with both false prints the short
				// narrow header.
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
					if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_20), new object[] {
						Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku) ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU")
						, Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}
				}
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P && PAR_Pelny_naglowek == false && parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false) {
					parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_20), new object[] {
					Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku) ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU")
					, Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P == false) {
					if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
						parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_16), new object[] {
						Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku) ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
						Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU")
						, Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
					}
				}
				if (parent.parent.parent.P_Szeroki.Tak_Nie_P == false && PAR_Pelny_naglowek == false && parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false) {
					parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_waski_16), new object[] {
					Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku) ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU")
					, Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				// After a page break the line counter restarts at the header height: full height
				// when PAR_Pelny_naglowek or per-page headers are set, as for the header above,
				// otherwise the short height; this replaces the count instead of adding to it.
				parent.parent.parent.v_NR_Lini = ((PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_;
			};
		}

		/// <summary>
		/// Steps run in a fixed order: the control is pushed, rows are loaded, TaskFinalize prints,
		/// then Terminate ends the subprogram that TaskFinalize may have created, and only then is
		/// the control removed from the stack.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			int i = 0;
			while (RowLoadData(i)) {
				executionControl.ApplicationEvents();
				++i;
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
			// Both calls are skipped when TaskFinalize took the no-header path and never created
			// the subprogram.
			if (ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
;
			CloseForm();
		}

		public virtual void CloseForm() {
			if (ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
;
		}

		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool retStatus;

			// Because this starts true, the || short-circuits, so PoolEscKey is not evaluated and
			// any call made once CurrentDataRow is other than -1 returns false.
			bool EscKeyPushed = true;
			EscKeyPushed = EscKeyPushed || Keyboard.PoolEscKey();
			if (executionControl.CurrentDataRow != -1 && EscKeyPushed) {
				executionControl.DisableKeys = false;
				return false;
			}

			retStatus = DataInitialize(RowNumber);
			// The row is recorded even when DataInitialize fails. After a first row sets it to 0,
			// the next call ends the loop in Run.
			executionControl.CurrentDataRow = RowNumber;
			if (retStatus == false) {
				// Both branches clear dirty flags and re-enable keys; they differ only in the
				// result that keeps or ends the loop.
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
		}

		/// <summary>
		/// Always reports success, so a row load ends only through the check at the top of
		/// RowLoadData.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			return true;
		}

		/// <summary>
		/// Forwards the keys to the subprogram if one exists, and returns false whatever the
		/// subprogram does.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
;
			return false;
		}
}
}
