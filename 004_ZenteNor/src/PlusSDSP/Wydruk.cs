/*
 * Prints a list of classification entries to a text report file, using this small form only as the
 * host for the print run. Run opens the output file and shows the form, and InitializeForm then
 * drives the run. TaskInitialize writes the header and first-page blocks, and InitDatabase queries
 * the AMSDSP rows for the selected year and KRST range. The loop then loads each row and writes a
 * group header when KRST changes and one detail line per row. Terminate writes the legend and
 * trailer and generates the file. The line counter, page number, print width and header lines live
 * on parent and are shared by every step, which compares them against the page length to decide on
 * page breaks. Pressing Escape can set parent.v_esc, which stops the loop and selects the abort
 * trailer.
 */
#pragma warning disable 219, 162

using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSDSP
{
	public partial class Wydruk : Form
	{
		/// <summary>
		/// Created in Run. Holds the mode, the BindControls gate, IsActive, IsTerminating and the
		/// FinalizeRecord flag that the print steps use to avoid repeating work.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields. The row loop uses it to undo, redo and memorize
		/// record data around the group-change check.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Output engine opened in Run on the trimmed file name from parent.v_plik. Every Append
		/// adds a block, and Generate in Terminate writes the result.
		/// </summary>
		public TextOutputEngine IODrukarka;
		/// <summary>
		/// The parameterless constructor leaves this null, but Run, TaskInitialize and every print
		/// step dereference parent, parent.parent and parent.parent.parent.
		/// </summary>
		[ParentProgram(false, true)]
		public Drukuj parent;
		/// <summary>
		/// Main row source with fields Rok, KRST, DSP and NaDSP. InitDatabase filters it by year
		/// and by the inclusive KRST range taken from parent.
		/// </summary>
		public TableAMSDSP tableAMSDSP = new TableAMSDSP();
		public DataEngine DataSourcetableAMSDSP;
		/// <summary>
		/// Lookup for the single AMSKRST row whose year and KRST match the current main row. It
		/// supplies Nazwa1 and Nazwa2 for the group header.
		/// </summary>
		public TableAMSKRST tableAMSKRSTLink5 = new TableAMSKRST();
		private DataEngine DataSource5tableAMSKRST;

		// Textual data for report: Wydruk_Naglowki_1_4_4
		private Report_Wydruk_Naglowki_1_4_4 textDataWydruk_Naglowki_1_4_4;
		// Textual data for report: Wydruk_Naglowki_5_4
		private Report_Wydruk_Naglowki_5_4 textDataWydruk_Naglowki_5_4;
		// Textual data for report: Wydruk_Naglowki_6_4
		private Report_Wydruk_Naglowki_6_4 textDataWydruk_Naglowki_6_4;
		// Textual data for report: Wydruk_Pierwsza_strona_4
		private Report_Wydruk_Pierwsza_strona_4 textDataWydruk_Pierwsza_strona_4;
		// Textual data for report: Wydruk_Nowa_strona_4
		private Report_Wydruk_Nowa_strona_4 textDataWydruk_Nowa_strona_4;
		// Textual data for report: Wydruk_Linia_15
		private Report_Wydruk_Linia_15 textDataWydruk_Linia_15;
		// Textual data for report: Wydruk_Linia_1_3
		private Report_Wydruk_Linia_1_3 textDataWydruk_Linia_1_3;
		// Textual data for report: Wydruk_Linia_2_3
		private Report_Wydruk_Linia_2_3 textDataWydruk_Linia_2_3;
		// Textual data for report: Wydruk_Legenda_2
		private Report_Wydruk_Legenda_2 textDataWydruk_Legenda_2;
		// Textual data for report: Wydruk_Koniec_4
		private Report_Wydruk_Koniec_4 textDataWydruk_Koniec_4;
		// Textual data for report: Wydruk_Przerwanie_4
		private Report_Wydruk_Przerwanie_4 textDataWydruk_Przerwanie_4;
		/// <summary>
		/// The helper programs are obtained from ClassRepository only when a step needs them. Until
		/// then they stay null, which is why ProcessKeys, CloseForm and Terminate test each one
		/// before use.
		/// </summary>
		public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
		public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public IiTN_decyzja ProgiTN_decyzja;

		public WideLabel Label_Rodzaj;
		public NumberEditor EdittableAMSDSP_KRST;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Both cursor-park controls sit at -500,-500, outside the visible form. PerformGUI
		/// compares tab indexes against recordFinalizeControl, and RowInitialize hides
		/// recordInitControl.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		// Task: Wydruk
		public Wydruk()
		{
			InitializeComponent();
			RegisterFields();
		}
		/// <summary>
		/// Sets parent before any print step runs. Provide uses this overload.
		/// </summary>
		public Wydruk(Drukuj parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Runs whenever the main row's KRST changes. It refetches the matching lookup row first so
		/// that the editor refresh sees names that belong to the new KRST.
		/// </summary>
		private void Update_KRSTTableAMSDSP(Object sender, EventArgs e)
		{
			LoadTableRow5tableAMSKRST();
			BindControls();
		}

		/// <summary>
		/// Binds year and KRST as both Min and Max of the range, so the query can only match an
		/// exact key. The filter set in InitDatabase reads only RokMin and KRSTMin.
		/// </summary>
		private void LoadTableRow5tableAMSKRST()
		{
			if (DataSource5tableAMSKRST != null)
			{
				DataSource5tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink5.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSource5tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink5.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSource5tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink5.PrepareKRST(tableAMSDSP.KRST));
				DataSource5tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink5.PrepareKRST(tableAMSDSP.KRST));
				DataSource5tableAMSKRST.ReinitSource();
			}
			// When no lookup row matches, the fields are zeroed and blanked so that names left
			// over from the previous KRST are never printed.
			if (DataSource5tableAMSKRST != null)
			{
				if (DataSource5tableAMSKRST.HasRow(0))
				{
					DataRowView dataRow = DataSource5tableAMSKRST.ReadRow(0);
					tableAMSKRSTLink5.ReadIdentity(dataRow);
					tableAMSKRSTLink5.ReadRok(dataRow);
					tableAMSKRSTLink5.ReadKRST(dataRow);
					tableAMSKRSTLink5.ReadNazwa1(dataRow);
					tableAMSKRSTLink5.ReadNazwa2(dataRow);
				}
				else
				{
					tableAMSKRSTLink5.ResetIdentity();
					tableAMSKRSTLink5.Rok = 0;
					tableAMSKRSTLink5.KRST = 0;
					tableAMSKRSTLink5.Nazwa1 = "";
					tableAMSKRSTLink5.Nazwa2 = "";
				}
			}
		}

		/// <summary>
		/// Every field change on either table refreshes the editor, and a KRST change on the main
		/// table also reloads the lookup row. Each += here must have a matching -= in
		/// UnregisterUpdateHandlers, otherwise a second registration would run the handler twice
		/// per event.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMSDSP.eventUpdate_Rok += BindControls;
			tableAMSDSP.eventUpdate_KRST += Update_KRSTTableAMSDSP;
			tableAMSDSP.eventUpdate_DSP += BindControls;
			tableAMSDSP.eventUpdate_NaDSP += BindControls;
			tableAMSKRSTLink5.eventUpdate_Rok += BindControls;
			tableAMSKRSTLink5.eventUpdate_KRST += BindControls;
			tableAMSKRSTLink5.eventUpdate_Nazwa1 += BindControls;
			tableAMSKRSTLink5.eventUpdate_Nazwa2 += BindControls;
		}

		/// <summary>
		/// DataInitialize calls this before filling a row and calls RegisterUpdateHandlers again on
		/// each of its exit paths. The pair must stay balanced across those paths.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableAMSDSP.eventUpdate_Rok -= BindControls;
			tableAMSDSP.eventUpdate_KRST -= Update_KRSTTableAMSDSP;
			tableAMSDSP.eventUpdate_DSP -= BindControls;
			tableAMSDSP.eventUpdate_NaDSP -= BindControls;
			tableAMSKRSTLink5.eventUpdate_Rok -= BindControls;
			tableAMSKRSTLink5.eventUpdate_KRST -= BindControls;
			tableAMSKRSTLink5.eventUpdate_Nazwa1 -= BindControls;
			tableAMSKRSTLink5.eventUpdate_Nazwa2 -= BindControls;
		}

		/// <summary>
		/// Called from both constructors after InitializeComponent. Only the fields registered here
		/// take part in UndoRecordData, RedoRecordData and MemorizeRecordData in the row loop.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMSDSP.RegisterRok(reflect);
			tableAMSDSP.RegisterKRST(reflect);
			tableAMSDSP.RegisterDSP(reflect);
			tableAMSDSP.RegisterNaDSP(reflect);
			tableAMSKRSTLink5.RegisterRok(reflect);
			tableAMSKRSTLink5.RegisterKRST(reflect);
			tableAMSKRSTLink5.RegisterNazwa1(reflect);
			tableAMSKRSTLink5.RegisterNazwa2(reflect);
		}

		/// <summary>
		/// Called in the loop after the group check, so that isDirty_KRST tested in the next pass
		/// reflects only the change made by that pass's row load.
		/// </summary>
		private void ResetDirty()
		{
			tableAMSDSP.ResetDirty();
			tableAMSKRSTLink5.ResetDirty();
		}

		public static Wydruk Provide(Drukuj parentControl)
		{
			return new Wydruk(parentControl);
		}

		/// <summary>
		/// Called first from InitializeForm, before InitDatabase, so the row values passed
		/// alongside each block here are still the table defaults. BindControls stays off until the
		/// end of this method, so field changes made here do not refresh the editor.
		/// </summary>
		private void TaskInitialize()
		{
#pragma warning disable 162
			executionControl.BindControls = false;
			// The operator-name program must run before the first-page block, because that block
			// prints the parent.v_operator value it returns.
			ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
			ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator, 50);
			parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
			ProcessKeys(true);

			// The header program takes the print width, printer codes, header length, time stamp
			// and six header lines, and may change all of them. Each result is copied back into
			// parent because the page-break and trailer code later reads those fields.
			ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.v_szer_wydr_, parent.v_kody_druk.Kody_ster_drukarki, parent.v_dl_nagl, parent.v_czasdata.CzasData_wydruk, parent.v_N1.Linia_wydruku, parent.v_N2.Linia_wydruku, parent.v_N3.Linia_wydruku, parent.v_N4.Linia_wydruku, parent.v_N5.Linia_wydruku, parent.v_N6.Linia_wydruku);
			parent.v_szer_wydr_ = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.v_kody_druk.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			parent.v_dl_nagl = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.v_czasdata.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			parent.v_N1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.v_N2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.v_N3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.v_N4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.v_N5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			ProcessKeys(true);

			IODrukarka.Append(typeof(Report_Wydruk_Naglowki_1_4_4), new object[]{Language.Str(parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
			// The fifth and sixth header lines are written only when the header program reports at
			// least five or six lines. For example, v_dl_nagl = 4 skips both.
			if (parent.v_dl_nagl >= 5)
			{
				IODrukarka.Append(typeof(Report_Wydruk_Naglowki_5_4), new object[]{Language.Str(parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
			}

			if (parent.v_dl_nagl >= 6)
			{
				IODrukarka.Append(typeof(Report_Wydruk_Naglowki_6_4), new object[]{Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
			}

			// The wording depends on v0_klucz. When it is 1, the first label is "symbolu DSP" and
			// the column heading gets its KRŚT prefix. Otherwise the prefix is replaced by 12
			// spaces.
			IODrukarka.Append(typeof(Report_Wydruk_Pierwsza_strona_4), new object[]{Language.Str(parent.v_KRST_od, "###Z0"), Language.Str(parent.v_KRST_do, "###Z0"), Language.Str(parent.parent.parent.v0_klucz == 1?"symbolu DSP":"nazwy DSP", "XXXXXXXXXXX"), Language.Str(parent.v_Symb_wydruku, "XXXXXXXXXX"), Language.Str(parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.v0_klucz == 1?"Nazwa rodzaju wg KRŚT / ":Strings.Repeat(" ", 12)) + "Nazwa dalszego szczebla podziału", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
			// The line counter starts below the header plus the first-page block. For example,
			// v_dl_nagl = 6 gives v_nr_linii = 18 on page 1.
			parent.v_nr_linii = parent.v_dl_nagl + 12;
			parent.v_nr_strony = 1;
			executionControl.BindControls = true;

#pragma warning restore 162
		}

		/// <summary>
		/// Runs at most once per activation: it returns when IsActive is already false and clears
		/// IsActive at its end. A later call through Terminate therefore writes nothing.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}

			if (parent.v_nr_linii + 3 >= parent.v_dl_str_.DL_strony_wydruku)
			{
				// After a break the counter restarts at 7. The page-heading program receives the
				// KRST range text, the new page number and v_N6, and its returned width, page
				// number and second line replace the parent values.
				parent.v_nr_linii = 7;
				parent.v_nr_strony = parent.v_nr_strony + 1;
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr_, ("Słownik dalszych szczebli podziału KRŚT od " + Language.Str(parent.v_KRST_od, "###Z")) + " do " + Language.Str(parent.v_KRST_do, "###Z"), parent.v_nr_strony, parent.v_N6.Linia_wydruku);
				parent.v_szer_wydr_ = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				ProcessKeys(true);

				IODrukarka.Append(typeof(Report_Wydruk_Nowa_strona_4), new object[]{Language.Str(parent.v_nr_strony, "###"), Language.Str(Language.ToOldChar(12), "X"), Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
			}

			IODrukarka.Append(typeof(Report_Wydruk_Legenda_2), new object[0], new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
			// The legend counts as two lines.
			parent.v_nr_linii = parent.v_nr_linii + 2;
			// The footer program's RET_Linia_1 replaces v_N6, and the ending block below then
			// prints it under a dash rule as wide as v_szer_wydr_.
			ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
			ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydr_, parent.v_N6.Linia_wydruku);
			parent.v_szer_wydr_ = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
			ProcessKeys(true);
#pragma warning disable 162
			// v_esc is set by the Escape prompt in RowFinalize. It selects either the normal
			// ending block or the abort block, so exactly one of the two is written.
			if (!parent.v_esc.Tak_Nie_P)
			{
				IODrukarka.Append(typeof(Report_Wydruk_Koniec_4), new object[]{Language.Str(Strings.Repeat("-", parent.v_szer_wydr_), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
			}

			if (parent.v_esc.Tak_Nie_P)
			{
				IODrukarka.Append(typeof(Report_Wydruk_Przerwanie_4), new object[0], new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
			}

#pragma warning restore 162
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Writes the group header for a new KRST, but only when v0_klucz is 1. In that case the
		/// detail lines leave KRST blank, while in the other ordering each detail line prints its
		/// own KRST.
		/// </summary>
		public virtual void ChangeInitialize_field_KRSTPREFIX()
		{
			if (parent.parent.parent.v0_klucz == 1)
			{
				// The room needed depends on whether a second name line will follow: 2 lines when
				// the trimmed Nazwa2 is empty, otherwise 3. For example, with a page length of 60
				// and v_nr_linii = 57, a blank Nazwa2 gives 59 < 60 and no break, while a filled
				// one gives 60 >= 60 and a break.
				if (Strings.StrEquals(Strings.STrim(tableAMSKRSTLink5.Nazwa2), "")?parent.v_nr_linii + 2 >= parent.v_dl_str_.DL_strony_wydruku:parent.v_nr_linii + 3 >= parent.v_dl_str_.DL_strony_wydruku)
				{
					parent.v_nr_linii = 7;
					parent.v_nr_strony = parent.v_nr_strony + 1;
					ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
					ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr_, ("Słownik dalszych szczebli podziału KRŚT od " + Language.Str(parent.v_KRST_od, "###Z")) + " do " + Language.Str(parent.v_KRST_do, "###Z"), parent.v_nr_strony, parent.v_N6.Linia_wydruku);
					parent.v_szer_wydr_ = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
					parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
					parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
					ProcessKeys(true);

					IODrukarka.Append(typeof(Report_Wydruk_Nowa_strona_4), new object[]{Language.Str(parent.v_nr_strony, "###"), Language.Str(Language.ToOldChar(12), "X"), Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
				}

				// The first header line pairs KRST with Nazwa1. The second line is added only when
				// Nazwa2 is not blank after trimming.
				IODrukarka.Append(typeof(Report_Wydruk_Linia_1_3), new object[]{Language.Str(tableAMSDSP.KRST, "###Z0"), Language.Str(tableAMSKRSTLink5.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
				if (!Strings.StrEquals(Strings.STrim(tableAMSKRSTLink5.Nazwa2), ""))
				{
					IODrukarka.Append(typeof(Report_Wydruk_Linia_2_3), new object[]{Language.Str(tableAMSKRSTLink5.Nazwa2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
				}
				
				// Advances by the lines just written. For example, v_nr_linii = 10 becomes 11 with
				// a blank Nazwa2 and 12 otherwise.
				parent.v_nr_linii = Strings.StrEquals(Strings.STrim(tableAMSKRSTLink5.Nazwa2), "")?parent.v_nr_linii + 1:parent.v_nr_linii + 2;
			}
			ProcessKeys(true);
		}

		/// <summary>
		/// Only services pending keys. The loop calls it between UndoRecordData and RedoRecordData
		/// when KRST changes after the first row, and once more after the loop if any row was read.
		/// </summary>
		public virtual void ChangeFinalize_field_KRSTSUFIX()
		{
			ProcessKeys(true);
		}

		/// <summary>
		/// Clearing FinalizeRecord re-arms RowFinalize for this row. The detail line needs two
		/// lines of room before a page break is forced.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			if (parent.v_nr_linii + 2 >= parent.v_dl_str_.DL_strony_wydruku)
			{
				parent.v_nr_linii = 7;
				parent.v_nr_strony = parent.v_nr_strony + 1;
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr_, ("Słownik dalszych szczebli podziału KRŚT od " + Language.Str(parent.v_KRST_od, "###Z")) + " do " + Language.Str(parent.v_KRST_do, "###Z"), parent.v_nr_strony, parent.v_N6.Linia_wydruku);
				parent.v_szer_wydr_ = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				ProcessKeys(true);

				IODrukarka.Append(typeof(Report_Wydruk_Nowa_strona_4), new object[]{Language.Str(parent.v_nr_strony, "###"), Language.Str(Language.ToOldChar(12), "X"), Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
			}

			// The detail block gets the same four row values in both of its argument arrays. Each
			// detail line advances the counter by one.
			IODrukarka.Append(typeof(Report_Wydruk_Linia_15), new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str((parent.parent.parent.v0_klucz != 1)?Language.Str(tableAMSDSP.KRST, "###Z0"):"", "XXX"), Language.Str(tableAMSDSP.DSP, "UUUU"), Language.Str(tableAMSDSP.NaDSP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0]);
			recordInitControl.Visible = false;
			parent.v_nr_linii = parent.v_nr_linii + 1;
			ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		/// <summary>
		/// The FinalizeRecord guard makes this run once per row, so the loop's call and Terminate's
		/// later call never both ask the Escape question.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			// Only an Escape as the last key asks whether to stop. The answer is stored in
			// parent.v_esc, which makes the next RowLoadData return false and ends the loop.
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Naciśnięto Escape." + "&" + "Przerwać wydruk?", parent.v_esc.Tak_Nie_P, false, true);
				parent.v_esc.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}

		/// <summary>
		/// Called by InitializeForm, and again on the cancel and view-refresh events, which then
		/// reload from row 0. It restores the mode and rebuilds both queries.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMSDSP.SetFields("Rok,KRST,DSP,NaDSP");
			tableAMSDSP.CreateTable();
			// Rows are restricted to the selected year and to KRST between v_KRST_od and v_KRST_do
			// inclusive. For example, 10 to 12 includes 10, 11 and 12.
			tableAMSDSP.SetWhereFilter("(Rok = @RokMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
			// A custom sort replaces the key chosen by v0_klucz. Group headers are written
			// whenever KRST changes between consecutive rows, so they appear once per run of equal
			// KRST values in whatever order is used here.
			tableAMSDSP.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableAMSDSP.GetKey(parent.parent.parent.v0_klucz, true));
			DataSourcetableAMSDSP = tableAMSDSP.GetSource();
			if (DataSourcetableAMSDSP != null)
			{
				DataSourcetableAMSDSP.AddQuery("RokMin", tableAMSDSP.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSourcetableAMSDSP.AddQuery("RokMax", tableAMSDSP.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSourcetableAMSDSP.AddQuery("KRSTMin", tableAMSDSP.PrepareKRST(parent.v_KRST_od));
				DataSourcetableAMSDSP.AddQuery("KRSTMax", tableAMSDSP.PrepareKRST(parent.v_KRST_do));
				DataSourcetableAMSDSP.InitSource();
			}

			// Only the lookup's source is obtained here. Its parameters are bound and the query
			// rerun for each row in DataInitialize and LoadTableRow5tableAMSKRST.
			tableAMSKRSTLink5.SetFields("Rok,KRST,Nazwa1,Nazwa2");
			tableAMSKRSTLink5.CreateTable();
			tableAMSKRSTLink5.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
			tableAMSKRSTLink5.SetOrder(tableAMSKRSTLink5.GetKey(1, true));
			DataSource5tableAMSKRST = tableAMSKRSTLink5.GetSource();
		}

		/// <summary>
		/// Sets up the execution control, the key handlers, the output file and the report block
		/// objects, then shows the form. The print loop itself runs in InitializeForm, which is
		/// registered as FormInitMethod.
		/// </summary>
		public virtual void Run()
		{
			// initialization
			executionControl = new ExecutionControl('M', true, true, true, true);

			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			// The output engine is created before ShowDialog because TaskInitialize appends to it
			// right away.
			IODrukarka = new TextOutputEngine(this, Strings.STrim(parent.v_plik.Pelny_plik), false, true);
			textDataWydruk_Naglowki_1_4_4 = new Report_Wydruk_Naglowki_1_4_4(this);
			textDataWydruk_Naglowki_5_4 = new Report_Wydruk_Naglowki_5_4(this);
			textDataWydruk_Naglowki_6_4 = new Report_Wydruk_Naglowki_6_4(this);
			textDataWydruk_Pierwsza_strona_4 = new Report_Wydruk_Pierwsza_strona_4(this);
			textDataWydruk_Nowa_strona_4 = new Report_Wydruk_Nowa_strona_4(this);
			textDataWydruk_Linia_15 = new Report_Wydruk_Linia_15(this);
			textDataWydruk_Linia_1_3 = new Report_Wydruk_Linia_1_3(this);
			textDataWydruk_Linia_2_3 = new Report_Wydruk_Linia_2_3(this);
			textDataWydruk_Legenda_2 = new Report_Wydruk_Legenda_2(this);
			textDataWydruk_Koniec_4 = new Report_Wydruk_Koniec_4(this);
			textDataWydruk_Przerwanie_4 = new Report_Wydruk_Przerwanie_4(this);
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// InitializeForm, OnClosed and the close and exit events can all reach this method. The
		/// IsTerminating flag turns every call after the first into a no-op.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			// RowFinalize and TaskFinalize run before anything is closed, so the last row's Escape
			// check and the legend and trailer are appended before Generate writes the file.
			RowFinalize();
			TaskFinalize();
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
			{
				ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			}
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}
			executionControl.IsActive = false;
			// Handlers are detached before the sources are dropped and the identities reset, so
			// those resets do not start lookups or editor refreshes.
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableAMSDSP = null;
			tableAMSDSP.ResetIdentity();
			DataSource5tableAMSKRST = null;
			tableAMSKRSTLink5.ResetIdentity();
			if (IODrukarka != null)
			{
				// The file is generated here, so by the time InitializeForm reaches its own
				// Generate check after calling Terminate, IODrukarka is already null.
				IODrukarka.Generate();
			}
			IODrukarka = null;
			textDataWydruk_Naglowki_1_4_4 = null;
			textDataWydruk_Naglowki_5_4 = null;
			textDataWydruk_Naglowki_6_4 = null;
			textDataWydruk_Pierwsza_strona_4 = null;
			textDataWydruk_Nowa_strona_4 = null;
			textDataWydruk_Linia_15 = null;
			textDataWydruk_Linia_1_3 = null;
			textDataWydruk_Linia_2_3 = null;
			textDataWydruk_Legenda_2 = null;
			textDataWydruk_Koniec_4 = null;
			textDataWydruk_Przerwanie_4 = null;
		}

		/// <summary>
		/// Setting IsOnClosed first stops CloseForm, reached through Terminate, from calling Close
		/// on a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes any helper program forms that were created, then closes this form only if it is
		/// visible and not already in OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
			{
				ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			}
			if (ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// Clicking the form while the run is active moves focus back to the control the execution
		/// control marks as current.
		/// </summary>
		private void Wydruk_Click(Object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Returns true only when the row exists and printing was not aborted, and the loop in
		/// InitializeForm stops at the first false. CurrentDataRow is set even on failure. For
		/// example, with three rows the call for row 3 fails and leaves CurrentDataRow = 3.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool success = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool failure = parent.v_esc.Tak_Nie_P;
			executionControl.BindControls = true;
			if ((success) && (!failure))
			{
				BindControls();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Returns false when the source is missing or the row does not exist, and true otherwise.
		/// Every return path re-registers the handlers removed at the start.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			// Outside create mode the row is read from the main source and its lookup row is
			// fetched.
			if (!executionControl.IsCreateMode)
			{
				tableAMSDSP.ResetIdentity();
				tableAMSKRSTLink5.ResetIdentity();
				if (DataSourcetableAMSDSP == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableAMSDSP.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView dataRow = DataSourcetableAMSDSP.ReadRow(RowNumber);
				tableAMSDSP.ReadIdentity(dataRow);
				tableAMSDSP.ReadRok(dataRow);
				tableAMSDSP.ReadKRST(dataRow);
				tableAMSDSP.ReadDSP(dataRow);
				tableAMSDSP.ReadNaDSP(dataRow);
				if (DataSource5tableAMSKRST != null)
				{
					DataSource5tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink5.PrepareRok(parent.parent.parent.v0_Rok.Rok));
					DataSource5tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink5.PrepareRok(parent.parent.parent.v0_Rok.Rok));
					DataSource5tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink5.PrepareKRST(tableAMSDSP.KRST));
					DataSource5tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink5.PrepareKRST(tableAMSDSP.KRST));
					DataSource5tableAMSKRST.ReinitSource();
				}
				if (DataSource5tableAMSKRST != null)
				{
					if (DataSource5tableAMSKRST.HasRow(0))
					{
						DataRowView dataRowAMSKRST = DataSource5tableAMSKRST.ReadRow(0);
						tableAMSKRSTLink5.ReadIdentity(dataRowAMSKRST);
						tableAMSKRSTLink5.ReadRok(dataRowAMSKRST);
						tableAMSKRSTLink5.ReadKRST(dataRowAMSKRST);
						tableAMSKRSTLink5.ReadNazwa1(dataRowAMSKRST);
						tableAMSKRSTLink5.ReadNazwa2(dataRowAMSKRST);
					}
					else
					{
						tableAMSKRSTLink5.ResetIdentity();
						tableAMSKRSTLink5.Rok = 0;
						tableAMSKRSTLink5.KRST = 0;
						tableAMSKRSTLink5.Nazwa1 = "";
						tableAMSKRSTLink5.Nazwa2 = "";
					}
				}
			}
			else
			{
				// In create mode the main fields are blanked and the lookup runs with KRST 0.
				tableAMSDSP.ResetIdentity();
				tableAMSKRSTLink5.ResetIdentity();
				tableAMSDSP.Rok = 0;
				tableAMSDSP.KRST = 0;
				tableAMSDSP.DSP = "";
				tableAMSDSP.NaDSP = "";
				if (DataSource5tableAMSKRST != null)
				{
					DataSource5tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink5.PrepareRok(parent.parent.parent.v0_Rok.Rok));
					DataSource5tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink5.PrepareRok(parent.parent.parent.v0_Rok.Rok));
					DataSource5tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink5.PrepareKRST(tableAMSDSP.KRST));
					DataSource5tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink5.PrepareKRST(tableAMSDSP.KRST));
					DataSource5tableAMSKRST.ReinitSource();
				}
				if (DataSource5tableAMSKRST != null)
				{
					if (DataSource5tableAMSKRST.HasRow(0))
					{
						DataRowView dataRowAMSKRST = DataSource5tableAMSKRST.ReadRow(0);
						tableAMSKRSTLink5.ReadIdentity(dataRowAMSKRST);
						tableAMSKRSTLink5.ReadRok(dataRowAMSKRST);
						tableAMSKRSTLink5.ReadKRST(dataRowAMSKRST);
						tableAMSKRSTLink5.ReadNazwa1(dataRowAMSKRST);
						tableAMSKRSTLink5.ReadNazwa2(dataRowAMSKRST);
					}
					else
					{
						tableAMSKRSTLink5.ResetIdentity();
						tableAMSKRSTLink5.Rok = 0;
						tableAMSKRSTLink5.KRST = 0;
						tableAMSKRSTLink5.Nazwa1 = "";
						tableAMSKRSTLink5.Nazwa2 = "";
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Helper programs get the keys first. Then this form takes one entry from the keyboard
		/// buffer, offers it to the main program, and checks it against the events below in order.
		/// Each handler sets buf to null, so once an entry is handled the later checks skip it.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (ProgPlusiNazwa_operatora_w_nagl_PROC != null)
				{
					ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
				{
					ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusiNagl_strony_linia_2_PROC != null)
				{
					ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
				}
				if (ProgPlusStopka_wydruku_ZENREREX != null)
				{
					ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
				}
				if (ProgiTN_decyzja != null)
				{
					ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				}

				// When keys are not accepted, the whole buffer is cleared rather than left
				// pending.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;

				// parse keystrokes
				string buf = Keyboard.PeekKeyBuffer();
				// Peeks first so that an empty buffer returns without consuming anything. This
				// return inside the try is what ends the recursion at the bottom.
				if (String.IsNullOrEmpty(buf))
				{
					return false;
				}
				buf = Keyboard.PoolKeyBuffer();

				// core processing
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(buf, this))
				{
					buf = null;
				}
				// handling for event EventClose
				if (Keyboard.IsEventKey(buf, EventDefs.EventClose))
				{
					Terminate();
					buf = null;
				}

				// handling for event EventCancel
				if (Keyboard.IsEventKey(buf, EventDefs.EventCancel))
				{
					// Cancel and view-refresh rebuild the queries and reload from row 0. If no row
					// can be loaded, the run is terminated.
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					buf = null;
				}

				// handling for event EventExit
				if (Keyboard.IsEventKey(buf, EventDefs.EventExit))
				{
					Terminate();
					buf = null;
				}

				// handling for event EventViewRefresh
				if (Keyboard.IsEventKey(buf, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					buf = null;
				}

				// handling for event EventPreviousField
				if (Keyboard.IsEventKey(buf, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(buf, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					buf = null;
				}

				// handling for event EventNextField
				if (Keyboard.IsEventKey(buf, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(buf, ActiveControl))
					{
						// Returns true only when another control took focus and the key is not
						// being sent back. ProcessCmdKey then reports the key as handled.
						bool found = (SelectNextControl(ActiveControl, true, true, true, true)) && (!sendKeyBack);
						if (found)
						{
							return true;
						}
					}
					buf = null;
				}
				// global events
				buf = GlobalEventHandler.HandleGlobalEvents(buf);
				// Any entry left unhandled is put back into the keyboard queue only when the
				// caller asked for that.
				if ((sendKeyBack) && (buf != null))
				{
					Keyboard.SendKeys(buf);
				}
			}
			finally
			{
				// Keys are re-enabled on every exit, including the early returns.
				executionControl.DisableKeys = false;
			}
			// Recurses to handle the next buffered entry.
			ProcessKeys(sendKeyBack);
			return false;
		}

		//this method processes a run type of the class
		private void InitializeForm()
		{
			// initialization
			FormStack.Stack.Add(executionControl);

			// Order matters: the header is written and the parent line counter set before the
			// query opens and rows are printed.
			TaskInitialize();
			InitDatabase();
			// Loads rows 0, 1, 2 and so on until RowLoadData fails, either because no rows are
			// left or because printing was aborted.
			for (int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
			{
				// ChangeFinalize_field_KRSTSUFIX runs between UndoRecordData and RedoRecordData on
				// the registered fields. MemorizeRecordData at the end of each pass records the
				// state those calls work from.
				reflect.UndoRecordData();
				if ((RowNumber != 0) && (tableAMSDSP.isDirty_KRST))
				{
					ChangeFinalize_field_KRSTSUFIX();
				}
				reflect.RedoRecordData();
				// Row 0 always gets a group header, and later rows get one only when KRST changed.
				// For example, KRST values 5, 5, 7 give headers before rows 0 and 2.
				if ((RowNumber == 0) || (tableAMSDSP.isDirty_KRST))
				{
					ChangeInitialize_field_KRSTPREFIX();
				}
				// Steps per row: clear the dirty flags, write the detail line, then ask about
				// Escape.
				ResetDirty();
				RowInitialize();
				RowContent();
				RowFinalize();
				reflect.MemorizeRecordData();
				// Applies the table operation that matches the current mode.
				if (executionControl.IsCreateMode)
				{
					tableAMSDSP.Insert();
					tableAMSKRSTLink5.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSDSP.Update();
					tableAMSKRSTLink5.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSDSP.Delete();
					tableAMSKRSTLink5.Update();
				}
				executionControl.ApplicationEvents();
			}
			// The closing group step runs only when at least one row was read.
			if (executionControl.CurrentDataRow > 0)
			{
				ChangeFinalize_field_KRSTSUFIX();
			}
			// Terminate writes the trailer and generates the file, so the later null checks find
			// the engine already cleared.
			Terminate();
			// cleanup
			FormStack.Stack.Remove(executionControl);
			if (IODrukarka != null)
			{
				IODrukarka.Generate();
			}
			IODrukarka = null;
			textDataWydruk_Naglowki_1_4_4 = null;
			textDataWydruk_Naglowki_5_4 = null;
			textDataWydruk_Naglowki_6_4 = null;
			textDataWydruk_Pierwsza_strona_4 = null;
			textDataWydruk_Nowa_strona_4 = null;
			textDataWydruk_Linia_15 = null;
			textDataWydruk_Linia_1_3 = null;
			textDataWydruk_Linia_2_3 = null;
			textDataWydruk_Legenda_2 = null;
			textDataWydruk_Koniec_4 = null;
			textDataWydruk_Przerwanie_4 = null;
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}

		private void Wydruk_Shown(Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// When the tab index matches recordFinalizeControl's, focus moves to the form's first tab
		/// stop. The nested call with index 0 never matches 13, so it returns at once. The method
		/// always returns true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Queues the key and processes it without sending unhandled keys back.
		/// </summary>
		private void Wydruk_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(Object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Does nothing until Run has created the execution control and while BindControls is off.
		/// The editor is read-only in select mode and is updated only when its value differs.
		/// </summary>
		private void BindControls()
		{
			if ((executionControl == null) || (!executionControl.BindControls))
			{
				return;
			}
			EdittableAMSDSP_KRST.ReadOnly = (executionControl.IsSelectMode);
			decimal val0 = tableAMSDSP.KRST;
			EdittableAMSDSP_KRST.SetValueIfDifferent(val0);
			Runtime.UpdateActiveControl(this);
		}

		private void EdittableAMSDSP_KRST_Enter(Object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
			return;
		}

		/// <summary>
		/// Writes back only a real user edit on an enabled, writable editor. The designer limits
		/// the value to 0..999, and the cast to long drops any fractional part.
		/// </summary>
		private void EdittableAMSDSP_KRST_Validated(Object sender, EventArgs e)
		{
			if ((executionControl.BindControls) && (EdittableAMSDSP_KRST.Enabled) && (!EdittableAMSDSP_KRST.ReadOnly) && (EdittableAMSDSP_KRST.IsUserModified))
			{
				tableAMSDSP.KRST = (long)EdittableAMSDSP_KRST.Value;
			}
			executionControl.PreviousControl = EdittableAMSDSP_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
			return;
		}

		/// <summary>
		/// Runs the flow only when focus arrives from a different control, so the same control does
		/// not trigger it twice in a row.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
			return;
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys flagged to be ignored go straight to the base class. Otherwise the key is recorded
		/// and reported as handled only when ProcessKeys returns true.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}

			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Releases the designer container when disposing.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
        this.Label_Rodzaj = new KMPRuntime.UI.WideLabel();
        this.EdittableAMSDSP_KRST = new KMPRuntime.UI.NumberEditor();
        this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
        this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
        this.SuspendLayout();
        // 
        // Label_Rodzaj
        // 
        this.Label_Rodzaj.AllowBreak = true;
        this.Label_Rodzaj.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Label_Rodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.Label_Rodzaj.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
        this.Label_Rodzaj.Location = new System.Drawing.Point(0, 0);
        this.Label_Rodzaj.Name = "Label_Rodzaj";
        this.Label_Rodzaj.Size = new System.Drawing.Size(35, 13);
        this.Label_Rodzaj.TabIndex = 0;
        this.Label_Rodzaj.TabStop = false;
        this.Label_Rodzaj.Text = " Rodzaj";
        // 
        // EdittableAMSDSP_KRST
        // 
        this.EdittableAMSDSP_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableAMSDSP_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.EdittableAMSDSP_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
        this.EdittableAMSDSP_KRST.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
        this.EdittableAMSDSP_KRST.Location = new System.Drawing.Point(45, 0);
        this.EdittableAMSDSP_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
        this.EdittableAMSDSP_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.EdittableAMSDSP_KRST.Name = "EdittableAMSDSP_KRST";
        this.EdittableAMSDSP_KRST.Size = new System.Drawing.Size(15, 13);
        this.EdittableAMSDSP_KRST.TabIndex = 2;
        this.EdittableAMSDSP_KRST.TabStop = true;
        this.EdittableAMSDSP_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableAMSDSP_KRST.Enter += new System.EventHandler(this.EdittableAMSDSP_KRST_Enter);
        this.EdittableAMSDSP_KRST.Validated += new System.EventHandler(this.EdittableAMSDSP_KRST_Validated);
        // 
        // recordFinalizeControl
        // 
        this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
        this.recordFinalizeControl.Name = "recordFinalizeControl";
        this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
        this.recordFinalizeControl.TabIndex = 13;
        this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
        // 
        // recordInitControl
        // 
        this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
        this.recordInitControl.Name = "recordInitControl";
        this.recordInitControl.Size = new System.Drawing.Size(10, 20);
        this.recordInitControl.TabIndex = 0;
        // 
        // Wydruk
        // 
        this.AutoScroll = true;
        this.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.ClientSize = new System.Drawing.Size(65, 13);
        this.Controls.Add(this.EdittableAMSDSP_KRST);
        this.Controls.Add(this.Label_Rodzaj);
        this.Controls.Add(this.recordFinalizeControl);
        this.Controls.Add(this.recordInitControl);
        this.ForeColor = System.Drawing.SystemColors.WindowText;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.KeyPreview = true;
        this.Location = new System.Drawing.Point(459, 307);
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(65, 13);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(1, 1);
        this.Name = "Wydruk";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Wydruk";
        this.Click += new System.EventHandler(this.Wydruk_Click);
        this.Shown += new System.EventHandler(this.Wydruk_Shown);
        this.ResumeLayout(false);
        this.PerformLayout();

		}
		#endregion
	}
}
#pragma warning restore 219, 162
