/*
 * Prints the page-end and page-header lines of a report for an owning program. Shared print state
 * lives on parent.parent.parent (page number, line counter, width and header flags) and is written
 * through parent.parent.IODrukarkaEkranPlik. Run builds an execution control and report templates,
 * runs a row loop with no per-row work, then calls TaskFinalize to do the printing and Terminate
 * to release the helper procedure. On later pages TaskFinalize closes the old page, has a helper
 * rebuild the second header line, and prints one of four headers; the first call only prints the
 * full header and sets Czy_byl_NAGL_wydruku. PAR_Pelny_naglowek and PAR_Poziom are change-tracked
 * parameters that are also exposed through a FieldStack.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Windows.Forms;
using System.Drawing.Text;
using KMPRuntime.Report;
using ZenteNor;

namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
	public class Pocz_STRONY
	{
		/// <summary>
		/// Owning program. TaskFinalize reaches all shared print state through it and its own
		/// parents, so it must be set before Run. The parameterless constructor leaves it null.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZakPlusStan parent;
		/// <summary>
		/// Registry filled by RegisterFields so the two parameters can be read and written by name.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// These formats are used both to convert PAR_Pelny_naglowek to and from text and to
		/// normalise PAR_Poziom.
		/// </summary>
		private const string format_PAR_Pelny_naglowek = "X";
		private const string format_PAR_Poziom = "X";
		/// <summary>
		/// The dirty flag beside this field is set only by the property setter on a real change and
		/// is cleared by ResetDirty.
		/// </summary>
		public bool field_PAR_Pelny_naglowek;
		public bool isDirty_PAR_Pelny_naglowek;
		/// <summary>
		/// Initialised with the same ZeroStr normalisation the setter uses, so it starts in the
		/// form the setter would store.
		/// </summary>
		public string field_PAR_Poziom = Language.ZeroStr("", "X");
		public bool isDirty_PAR_Poziom;
		private Report_Pocz_STRONY_Nagl_STR_pelny_szeroki textDataPocz_STRONY_Nagl_STR_pelny_szeroki;
		private Report_Pocz_STRONY_Nagl_STR_pelny_waski textDataPocz_STRONY_Nagl_STR_pelny_waski;
		private Report_Pocz_STRONY_Koniec_strony textDataPocz_STRONY_Koniec_strony;
		private Report_Pocz_STRONY_Nagl_str_krotki_szeroki textDataPocz_STRONY_Nagl_str_krotki_szeroki;
		private Report_Pocz_STRONY_Nagl_str_krotki_waski textDataPocz_STRONY_Nagl_str_krotki_waski;
		/// <summary>
		/// Created anew by each Run and kept on FormStack while the run lasts. RowLoadData uses its
		/// CurrentDataRow and DisableKeys.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl = null;
		/// <summary>
		/// Helper that rebuilds the second page-header line. It stays null until TaskFinalize runs
		/// on a page after the first, which is why Terminate, CloseForm and ProcessKeys check it.
		/// </summary>
		public AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC = null;
		public Pocz_STRONY()
			: base()
		{
			RegisterFields();
		}
		public Pocz_STRONY(ZakPlusStan parentControl)
			: base()
		{
			parent = parentControl;
			RegisterFields();
		}
		public virtual string FormatPAR_Pelny_naglowek {
			get {
				return format_PAR_Pelny_naglowek;
			}
		}
		public virtual bool PAR_Pelny_naglowek {
			get {
				return field_PAR_Pelny_naglowek;
			}
			set {
				// Only a real change marks the field dirty and raises the event. Assigning the
				// current value does nothing.
				if (field_PAR_Pelny_naglowek != value) {
					field_PAR_Pelny_naglowek = value;
					isDirty_PAR_Pelny_naglowek = true;
					if (eventUpdate_PAR_Pelny_naglowek != null)
						eventUpdate_PAR_Pelny_naglowek(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_PAR_Pelny_naglowek;
		/// <summary>
		/// Text view of the flag, converted both ways with the same format. Setting text still goes
		/// through the change check in PAR_Pelny_naglowek.
		/// </summary>
		public virtual string PAR_Pelny_naglowek_String {
			get {
				return Language.Str(this.PAR_Pelny_naglowek,format_PAR_Pelny_naglowek);
			}
			set {
				this.PAR_Pelny_naglowek = Language.ValBool(value,format_PAR_Pelny_naglowek, null, false);
			}
		}
		public virtual string FormatPAR_Poziom {
			get {
				return format_PAR_Poziom;
			}
		}
		public virtual string PAR_Poziom {
			get {
				return field_PAR_Poziom;
			}
			set {
				// The incoming value is normalised before comparing and storing, so two inputs
				// that normalise alike count as no change.
				if (field_PAR_Poziom != Language.ZeroStr(value, format_PAR_Poziom)) {
					field_PAR_Poziom = Language.ZeroStr(value, format_PAR_Poziom);
					isDirty_PAR_Poziom = true;
					if (eventUpdate_PAR_Poziom != null)
						eventUpdate_PAR_Poziom(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_PAR_Poziom;
		/// <summary>
		/// Each parameter is registered with a getter, a tracked setter that uses the property
		/// (dirty flag and event), a raw setter that writes the backing field directly, and a
		/// dirty-flag reader. Both constructors call this, so reflect is set on any constructed
		/// instance.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register(
				"PAR -Pelny naglowek",
				null,
				typeof(bool),
				delegate()
				{
					return
						PAR_Pelny_naglowek;
				},
				delegate(object val)
				{
					PAR_Pelny_naglowek = (bool) val;
				},
				delegate(object val)
				{
					field_PAR_Pelny_naglowek = (bool) val;
				},
				delegate()
				{
					return
						isDirty_PAR_Pelny_naglowek;
				}
			);
			reflect.Register(
				"PAR -Poziom",
				null,
				typeof(string),
				delegate()
				{
					return
						PAR_Poziom;
				},
				delegate(object val)
				{
					PAR_Poziom = (string) val;
				},
				delegate(object val)
				{
					field_PAR_Poziom = (string) val;
				},
				delegate()
				{
					return
						isDirty_PAR_Poziom;
				}
			);
		}
		/// <summary>
		/// Called after every row load, so the dirty flags only show changes made since the last
		/// load.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Pelny_naglowek = false;
			isDirty_PAR_Poziom = false;
		}
		public static Pocz_STRONY Provide(ZakPlusStan parentControl)
		{
			return new Pocz_STRONY(parentControl);
		}
		/// <summary>
		/// The Czy_byl_NAGL_wydruku branch must come before the first-page branch. The first-page
		/// branch sets that flag, so if it ran first, the same call would also close a page and
		/// print a second header.
		/// </summary>
		private void TaskFinalize() {
			{
// Set on every call, whichever branch runs below.
parent.v_rozp_od_n_str_ = true;
     // Pages after the first: close the current page, rebuild the header line, then print the next
     // header.
     if(parent.parent.parent.Czy_byl_NAGL_wydruku) {
// The page number advances before the page-end line is appended, so the page-end line gets the new
// number; for example 3 becomes 4 and 4 is printed.
parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku+1;
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Koniec_strony),new object[]{Language.Str(parent.parent.parent.v_NR_Strony_wydruku,"######"),Language.Str(Language.ToOldChar(12),"X")},new object[0],new object[0]);
// A helper is fetched from the repository with this as owner on each such call, replacing any
// earlier reference.
ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
// Width, title, page number and current header line are passed in. The next four statements copy
// the helper's results back over those same shared values.
ProgPlusiNagl_strony_linia_2_PROC.Run(new System.Nullable<System.Int32>(parent.parent.parent.P_szerokosc_wydruku),parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,new System.Nullable<System.Int32>(parent.parent.parent.v_NR_Strony_wydruku),parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
// The rebuilt line becomes v_Linia_nagl_strony, which the header printed below uses.
parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
// Two tests pick one of four headers: P_Szeroki (wide or narrow) and full, meaning
// PAR_Pelny_naglowek or P_Nagl_na_stron_. For example, wide with both false gives the short wide
// header, and narrow with either true gives the full narrow one. The four conditions are mutually
// exclusive, so exactly one header is appended.
if(parent.parent.parent.P_Szeroki.Tak_Nie_P) {

           if(PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
// This branch needs Czy_byl_NAGL_wydruku true, so the conditional passes the header line. In the
// last field, PAR_Poziom "Z" gives the plant symbol and name from the parent's tables, "O" gives
// the range P_zakl_od to P_zakl_do, and any other value gives an empty string.
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_szeroki),new object[]{Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,"UUUUUUUUU"),Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str((Strings.StrEquals(PAR_Poziom,"Z")) ? "Zakład "+Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z,"#3P0Z0")+" "+parent.tableAMSZaklLink4.NaZak : ((Strings.StrEquals(PAR_Poziom,"O")) ? "Zbiorówka - zakłady od "+Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z,"#3P0Z0")+" do "+Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z,"#3P0Z0") : "") ,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
}}
           // Short wide header: wide output with neither full-header switch set.
           if(parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_str_krotki_szeroki),new object[]{Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,"UUUUUUUUU"),Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str((Strings.StrEquals(PAR_Poziom,"Z")) ? "Zakład "+Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z,"#3P0Z0")+" "+parent.tableAMSZaklLink4.NaZak : ((Strings.StrEquals(PAR_Poziom,"O")) ? "Zbiorówka - zakłady od "+Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z,"#3P0Z0")+" do "+Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z,"#3P0Z0") : "") ,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
}
           if(!parent.parent.parent.P_Szeroki.Tak_Nie_P) {

           if(PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_waski),new object[]{Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,"UUUUUUUUU"),Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str((Strings.StrEquals(PAR_Poziom,"Z")) ? "Zakład "+Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z,"#3P0Z0")+" "+parent.tableAMSZaklLink4.NaZak : ((Strings.StrEquals(PAR_Poziom,"O")) ? "Zbiorówka - zakłady od "+Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z,"#3P0Z0")+" do "+Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z,"#3P0Z0") : "") ,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
}}
           // Short narrow header, the remaining combination.
           if(!parent.parent.parent.P_Szeroki.Tak_Nie_P && !PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_str_krotki_waski),new object[]{Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,"UUUUUUUUU"),Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str((Strings.StrEquals(PAR_Poziom,"Z")) ? "Zakład "+Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z,"#3P0Z0")+" "+parent.tableAMSZaklLink4.NaZak : ((Strings.StrEquals(PAR_Poziom,"O")) ? "Zbiorówka - zakłady od "+Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z,"#3P0Z0")+" do "+Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z,"#3P0Z0") : "") ,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
}
// This resets the line counter to the header height rather than adding to it. It uses
// PAR_Pelny_naglowek or P_Nagl_na_stron_, the test that chose the header just printed.
parent.parent.parent.v_NR_Lini=(this.PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_;
}

     // First call only: the full header is printed whatever PAR_Pelny_naglowek says, and no
     // page-end line is written.
     if(!parent.parent.parent.Czy_byl_NAGL_wydruku) {
        if(parent.parent.parent.P_Szeroki.Tak_Nie_P) {
// Czy_byl_NAGL_wydruku is still false here, so the header-line field is the empty string. The
// narrow variant below passes v_Linia_nagl_strony directly.
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_szeroki),new object[]{Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,"UUUUUUUUU"),Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str((Strings.StrEquals(PAR_Poziom,"Z")) ? "Zakład "+Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z,"#3P0Z0")+" "+parent.tableAMSZaklLink4.NaZak : ((Strings.StrEquals(PAR_Poziom,"O")) ? "Zbiorówka - zakłady od "+Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z,"#3P0Z0")+" do "+Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z,"#3P0Z0") : "") ,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
}
        if(!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_waski),new object[]{Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa,"UUUUUUUUU"),Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str((Strings.StrEquals(PAR_Poziom,"Z")) ? "Zakład "+Language.Str(parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z,"#3P0Z0")+" "+parent.tableAMSZaklLink4.NaZak : ((Strings.StrEquals(PAR_Poziom,"O")) ? "Zbiorówka - zakłady od "+Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z,"#3P0Z0")+" do "+Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z,"#3P0Z0") : "") ,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
}
        // Set after the headers so the wide call above still sees false. From now on, calls take
        // the branch at the top.
        parent.parent.parent.Czy_byl_NAGL_wydruku=true;
// Here the full header length is added to the counter rather than replacing it; for example a
// counter of 2 with a header length of 8 becomes 10.
parent.parent.parent.v_NR_Lini=parent.parent.parent.v_NR_Lini+parent.parent.parent.v_dl_nagl_PELNEGO;
}
}
		}
		/// <summary>
		/// Allocates the control and the five report objects, loops over rows, prints through
		/// TaskFinalize, then undoes the setup.
		/// </summary>
		public virtual void Run() {
			executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
			textDataPocz_STRONY_Nagl_STR_pelny_szeroki = new Report_Pocz_STRONY_Nagl_STR_pelny_szeroki(this);
			textDataPocz_STRONY_Nagl_STR_pelny_waski = new Report_Pocz_STRONY_Nagl_STR_pelny_waski(this);
			textDataPocz_STRONY_Koniec_strony = new Report_Pocz_STRONY_Koniec_strony(this);
			textDataPocz_STRONY_Nagl_str_krotki_szeroki = new Report_Pocz_STRONY_Nagl_str_krotki_szeroki(this);
			textDataPocz_STRONY_Nagl_str_krotki_waski = new Report_Pocz_STRONY_Nagl_str_krotki_waski(this);
			FormStack.Stack.Add(executionControl);
			{
			int RowNumber=0;
			// RowNumber counts up from 0 until RowLoadData returns false, and ApplicationEvents is
			// called after each loaded row.
			while (RowLoadData(RowNumber)) {
				executionControl.ApplicationEvents();
			RowNumber++;
			}
			}
			// Printing happens once, after the loop, not once per row.
			this.TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
			textDataPocz_STRONY_Nagl_STR_pelny_szeroki = null;
			textDataPocz_STRONY_Nagl_STR_pelny_waski = null;
			textDataPocz_STRONY_Koniec_strony = null;
			textDataPocz_STRONY_Nagl_str_krotki_szeroki = null;
			textDataPocz_STRONY_Nagl_str_krotki_waski = null;
		}
		/// <summary>
		/// Writes the backing fields directly, so no dirty flag or update event fires. A null flag
		/// keeps the previous PAR_Pelny_naglowek, but PAR_Poziom is always replaced by the
		/// normalised argument.
		/// </summary>
		public virtual void Run(System.Nullable<System.Boolean> ParamPAR_Pelny_naglowek, string ParamPAR_Poziom) {
			if (ParamPAR_Pelny_naglowek.HasValue)
				field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
			field_PAR_Poziom = Language.ZeroStr(ParamPAR_Poziom, FormatPAR_Poziom);
			Run();
		}
		/// <summary>
		/// The helper receives Terminate, then CloseForm through the call below.
		/// </summary>
		public virtual void Terminate()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
}
			CloseForm();
		}
		public virtual void CloseForm()
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
}
		}
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while a row loads and are re-enabled on every return path.
			executionControl.DisableKeys = true;
		bool DataInitialized;
		bool keyPressed = true;
			// keyPressed starts true, so || short-circuits: PoolEscKey is not called and
			// keyPressed stays true.
			keyPressed = keyPressed || Keyboard.PoolEscKey();
			// With keyPressed true, a row loads only while CurrentDataRow is -1. Once
			// CurrentDataRow holds a row number, the next call returns false and ends the loop.
			if (executionControl.CurrentDataRow != -1) {
				if (keyPressed) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize returns true, so a row that gets this far always returns true.
			DataInitialized=DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (DataInitialized) {
				ResetDirty();
			executionControl.DisableKeys = false;
			return true;
			} else {
				ResetDirty();
			executionControl.DisableKeys = false;
			return false;
			}
		}
		/// <summary>
		/// No per-row data is loaded, and the row number is ignored.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		/// <summary>
		/// Forwards the key to the helper when there is one, ignores its answer, and returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgPlusiNagl_strony_linia_2_PROC != null) {
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
