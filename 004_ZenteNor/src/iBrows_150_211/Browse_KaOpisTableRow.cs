/*
 * Shows one record of the KaOpis table as a row of editors inside a grid and carries the user's
 * edits back into the task's record. The row reaches its grid through Table and the task through
 * Table.parentTask, so Table must be assigned before any data call or event. InitializeData asks
 * Table.DataInitialize about a row number, then copies every field into its editor and makes each
 * editor read-only in select mode, or hides the row when the answer is false. Every editor has an
 * Enter handler that records it as the task's current control and a Validated handler that writes
 * a user's change into parentTask.tableKaOpis and then runs the task flow toward the newly active
 * control. SelectRow swaps the border style of the framing labels, and entering the row itself
 * calls Table.TaskRecordInitialize while Table.dbInit is false.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// The declaring part of the grid row of table No. 189 (KaOpis), which stands in no file (only its
	/// InitializeComponent part does): the editors and borders it builds, the link to its grid and
	/// task, the filling of the editors from the grid's record and the Enter/Validated handlers it
	/// hooks up.
	/// </summary>
	public partial class Browse_KaOpisTableRow : UserControl
	{
		/// <summary>
		/// Position of this row in the grid, passed to Table.TaskRecordInitialize when the row is
		/// entered. InitializeData takes a parameter with the same name, which hides this field, so
		/// calling InitializeData leaves the field unchanged.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Starts null and changes only through the Table setter. parentTask and every handler
		/// dereference it, so on a row whose Table was never assigned, InitializeData, SelectRow
		/// and each event handler throw NullReferenceException.
		/// </summary>
		private Browse_KaOpisTable parentTable = null; // not task !!!
		/// <summary>
		/// InitializeData fills these 47 editors from Table.tableKaOpis, and each editor's
		/// Validated handler reads it back into parentTask.tableKaOpis. Where the fill casts the
		/// record value to decimal, the handler casts Value back to int, so such fields round-trip
		/// only whole numbers.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_RokS_Rok;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_KRST_KRST;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_DSP_DSP;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_NrInw_S_Indeks;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_Nazwa_NZ_asortymentu;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_SyStan_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_SyMod_Konto_anal_;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_Opis1_S_Opis;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_Opis2_S_Opis;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_Opis3_S_Opis;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_SyDostaw_Konto_anal_;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_Wymiar_S_Opis;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_Konstrukcja_S_Opis;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_Inwent_S_Opis;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_Wyposaz1_S_Opis;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_Wyposaz2_S_Opis;
		/// <summary>
		/// The two date editors take the record value and return Value with no conversion in either
		/// direction, unlike the integer-backed number editors above.
		/// </summary>
		public KMPRuntime.UI.DateEditor EdittableKaOpis_DzInw;
		public KMPRuntime.UI.DateEditor EdittableKaOpis_DzPrzec;
		/// <summary>
		/// These number editors, like the three S_Kwota editors and Pow, Kub and Pojemnosc,
		/// exchange Value with the record with no cast either way, so whatever Value holds is
		/// stored as it is.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_WPPrzedPrzec;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_UDPrzedPrzec;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_DotacNKUPBO_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_UlgaBO_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_WarUlepszenia_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_Pow;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_Kub;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_Pojemnosc;
		/// <summary>
		/// The Tak_Nie_P text editors go through each record field's Tak_Nie_P_String property for
		/// both the fill and the store, so they show and store text.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableKaOpis_Pojazd_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_Ubezp_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_WskPrzychCa_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_WskPrzychCz_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_WskRozchCa_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_WskRozchCz_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_WskPrzeceny_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_WskZmianKRST_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_WskUzywania_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_WskUlepszenia_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_WskWNP_Tak_Nie_P;
		/// <summary>
		/// The Rok and Miesiac editors are integer-backed. They are filled through a decimal cast
		/// and written back with (int): 3 shows as 3m, and a typed 3.6 is stored as 3.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_RokPlanUm_Rok;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_MiesPlanUm_Miesiac;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_RokFaktUm_Rok;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_MiesFaktUm_Miesiac;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_RokProd_Rok;
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_MiesProd_Miesiac;
		/// <summary>
		/// GrNum and Notatki are bound directly to members of tableKaOpis, without the nested field
		/// object that the S_Opis editors go through.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableKaOpis_GrNum;
		/// <summary>
		/// NrDok is another integer-backed number editor, filled through (decimal) and stored
		/// through (int).
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableKaOpis_NrDok_NR_dokumentu;
		public KMPRuntime.UI.TextEditor EdittableKaOpis_Notatki;
		/// <summary>
		/// Top and bottom frame labels. SelectRow switches their BorderStyle together with the
		/// numbered labels to mark the row as selected or not.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		/// <summary>
		/// Numbered frame labels 95 through 141, 47 in all, the same count as the editors.
		/// SelectRow gives each of them the same style by name, so a label added here must also be
		/// added there or it keeps its old border.
		/// </summary>
		private System.Windows.Forms.Label borderLabel95;
		private System.Windows.Forms.Label borderLabel96;
		private System.Windows.Forms.Label borderLabel97;
		private System.Windows.Forms.Label borderLabel98;
		private System.Windows.Forms.Label borderLabel99;
		private System.Windows.Forms.Label borderLabel100;
		private System.Windows.Forms.Label borderLabel101;
		private System.Windows.Forms.Label borderLabel102;
		private System.Windows.Forms.Label borderLabel103;
		private System.Windows.Forms.Label borderLabel104;
		private System.Windows.Forms.Label borderLabel105;
		private System.Windows.Forms.Label borderLabel106;
		private System.Windows.Forms.Label borderLabel107;
		private System.Windows.Forms.Label borderLabel108;
		private System.Windows.Forms.Label borderLabel109;
		private System.Windows.Forms.Label borderLabel110;
		private System.Windows.Forms.Label borderLabel111;
		private System.Windows.Forms.Label borderLabel112;
		private System.Windows.Forms.Label borderLabel113;
		private System.Windows.Forms.Label borderLabel114;
		private System.Windows.Forms.Label borderLabel115;
		private System.Windows.Forms.Label borderLabel116;
		private System.Windows.Forms.Label borderLabel117;
		private System.Windows.Forms.Label borderLabel118;
		private System.Windows.Forms.Label borderLabel119;
		private System.Windows.Forms.Label borderLabel120;
		private System.Windows.Forms.Label borderLabel121;
		private System.Windows.Forms.Label borderLabel122;
		private System.Windows.Forms.Label borderLabel123;
		private System.Windows.Forms.Label borderLabel124;
		private System.Windows.Forms.Label borderLabel125;
		private System.Windows.Forms.Label borderLabel126;
		private System.Windows.Forms.Label borderLabel127;
		private System.Windows.Forms.Label borderLabel128;
		private System.Windows.Forms.Label borderLabel129;
		private System.Windows.Forms.Label borderLabel130;
		private System.Windows.Forms.Label borderLabel131;
		private System.Windows.Forms.Label borderLabel132;
		private System.Windows.Forms.Label borderLabel133;
		private System.Windows.Forms.Label borderLabel134;
		private System.Windows.Forms.Label borderLabel135;
		private System.Windows.Forms.Label borderLabel136;
		private System.Windows.Forms.Label borderLabel137;
		private System.Windows.Forms.Label borderLabel138;
		private System.Windows.Forms.Label borderLabel139;
		private System.Windows.Forms.Label borderLabel140;
		private System.Windows.Forms.Label borderLabel141;

		/// <summary>
		/// The constructor only calls InitializeComponent. It does not set Table, so Table must be
		/// assigned afterwards, before InitializeData, SelectRow or any handler runs.
		/// </summary>
		public Browse_KaOpisTableRow()
		{
			InitializeComponent();
		}

		//<summary> Table which contains this row </summary>
		public virtual Browse_KaOpisTable Table { get { return parentTable; } set { parentTable = value; } }
		/// <summary>
		/// Read through Table on every access, so assigning a different Table also changes which
		/// task the handlers write into. It throws NullReferenceException while Table is null.
		/// </summary>
		private Browse_KaOpis parentTask { get { return Table.parentTask; } }

		/// <summary>
		/// Fills the row for the given grid row number. Table.DataInitialize decides whether there
		/// is data, and only then are all 47 editors refreshed and the row shown. Each pair of
		/// lines first sets ReadOnly from executionControl.IsSelectMode and then passes the record
		/// value to the editor, so in select mode every editor becomes read-only and its Validated
		/// handler never writes back.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			// When DataInitialize returns false the row is only hidden and the editors are not
			// cleared, so they keep what the last successful fill left in them.
			if (Table.DataInitialize(RowNumber))
			{
				// IsSelectMode is read afresh for every editor, but it is one task-wide flag
				// applied to all 47, so no single field stays editable in select mode.
				EdittableKaOpis_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The integer record value is widened to decimal for the number editor, so 7
				// becomes 7m exactly. The matching Validated handler narrows it back with (int).
				EdittableKaOpis_RokS_Rok.SetValueIfDifferent((decimal) Table.tableKaOpis.RokS.Rok);
				EdittableKaOpis_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_KRST_KRST.SetValueIfDifferent((decimal) Table.tableKaOpis.KRST.KRST);
				EdittableKaOpis_DSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Text fields pass the record string unchanged to SetTextIfDifferent. The fill
				// reads Table.tableKaOpis, while the Validated handlers write to
				// parentTask.tableKaOpis.
				EdittableKaOpis_DSP_DSP.SetTextIfDifferent(Table.tableKaOpis.DSP.DSP);
				EdittableKaOpis_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_NrInw_S_Indeks.SetTextIfDifferent(Table.tableKaOpis.NrInw.S_Indeks);
				EdittableKaOpis_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Nazwa_NZ_asortymentu.SetTextIfDifferent(Table.tableKaOpis.Nazwa.NZ_asortymentu);
				EdittableKaOpis_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_SyZak_SY_zakladu_Z.SetValueIfDifferent((decimal) Table.tableKaOpis.SyZak.SY_zakladu_Z);
				EdittableKaOpis_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_SyStan_Konto_anal_.SetValueIfDifferent((decimal) Table.tableKaOpis.SyStan.Konto_anal_);
				EdittableKaOpis_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_SyMod_Konto_anal_.SetValueIfDifferent((decimal) Table.tableKaOpis.SyMod.Konto_anal_);
				EdittableKaOpis_Opis1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Opis1_S_Opis.SetTextIfDifferent(Table.tableKaOpis.Opis1.S_Opis);
				EdittableKaOpis_Opis2_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Opis2_S_Opis.SetTextIfDifferent(Table.tableKaOpis.Opis2.S_Opis);
				EdittableKaOpis_Opis3_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Opis3_S_Opis.SetTextIfDifferent(Table.tableKaOpis.Opis3.S_Opis);
				EdittableKaOpis_SyDostaw_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_SyDostaw_Konto_anal_.SetValueIfDifferent((decimal) Table.tableKaOpis.SyDostaw.Konto_anal_);
				EdittableKaOpis_Wymiar_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Wymiar_S_Opis.SetTextIfDifferent(Table.tableKaOpis.Wymiar.S_Opis);
				EdittableKaOpis_Konstrukcja_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Konstrukcja_S_Opis.SetTextIfDifferent(Table.tableKaOpis.Konstrukcja.S_Opis);
				EdittableKaOpis_Inwent_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Inwent_S_Opis.SetTextIfDifferent(Table.tableKaOpis.Inwent.S_Opis);
				EdittableKaOpis_Wyposaz1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Wyposaz1_S_Opis.SetTextIfDifferent(Table.tableKaOpis.Wyposaz1.S_Opis);
				EdittableKaOpis_Wyposaz2_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Wyposaz2_S_Opis.SetTextIfDifferent(Table.tableKaOpis.Wyposaz2.S_Opis);
				EdittableKaOpis_DzInw.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Date fields are handed to the editor as they are, with no conversion.
				EdittableKaOpis_DzInw.SetValueIfDifferent(Table.tableKaOpis.DzInw);
				EdittableKaOpis_DzPrzec.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_DzPrzec.SetValueIfDifferent(Table.tableKaOpis.DzPrzec);
				EdittableKaOpis_WPPrzedPrzec.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Passed without a cast, so the record member already has a type that this
				// editor's SetValueIfDifferent accepts.
				EdittableKaOpis_WPPrzedPrzec.SetValueIfDifferent(Table.tableKaOpis.WPPrzedPrzec);
				EdittableKaOpis_UDPrzedPrzec.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_UDPrzedPrzec.SetValueIfDifferent(Table.tableKaOpis.UDPrzedPrzec);
				EdittableKaOpis_DotacNKUPBO_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_DotacNKUPBO_S_Kwota.SetValueIfDifferent(Table.tableKaOpis.DotacNKUPBO.S_Kwota);
				EdittableKaOpis_UlgaBO_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_UlgaBO_S_Kwota.SetValueIfDifferent(Table.tableKaOpis.UlgaBO.S_Kwota);
				EdittableKaOpis_WarUlepszenia_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_WarUlepszenia_S_Kwota.SetValueIfDifferent(Table.tableKaOpis.WarUlepszenia.S_Kwota);
				EdittableKaOpis_Pow.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Pow.SetValueIfDifferent(Table.tableKaOpis.Pow);
				EdittableKaOpis_Kub.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Kub.SetValueIfDifferent(Table.tableKaOpis.Kub);
				EdittableKaOpis_Pojemnosc.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Pojemnosc.SetValueIfDifferent(Table.tableKaOpis.Pojemnosc);
				EdittableKaOpis_Pojazd_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Flag fields are shown through Tak_Nie_P_String, so the editor works with their
				// text form, and the matching handler stores through the same property.
				EdittableKaOpis_Pojazd_Tak_Nie_P.SetTextIfDifferent(Table.tableKaOpis.Pojazd.Tak_Nie_P_String);
				EdittableKaOpis_Ubezp_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Ubezp_Tak_Nie_P.SetTextIfDifferent(Table.tableKaOpis.Ubezp.Tak_Nie_P_String);
				EdittableKaOpis_WskPrzychCa_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_WskPrzychCa_Tak_Nie_P.SetTextIfDifferent(Table.tableKaOpis.WskPrzychCa.Tak_Nie_P_String);
				EdittableKaOpis_WskPrzychCz_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_WskPrzychCz_Tak_Nie_P.SetTextIfDifferent(Table.tableKaOpis.WskPrzychCz.Tak_Nie_P_String);
				EdittableKaOpis_WskRozchCa_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_WskRozchCa_Tak_Nie_P.SetTextIfDifferent(Table.tableKaOpis.WskRozchCa.Tak_Nie_P_String);
				EdittableKaOpis_WskRozchCz_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_WskRozchCz_Tak_Nie_P.SetTextIfDifferent(Table.tableKaOpis.WskRozchCz.Tak_Nie_P_String);
				EdittableKaOpis_WskPrzeceny_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_WskPrzeceny_Tak_Nie_P.SetTextIfDifferent(Table.tableKaOpis.WskPrzeceny.Tak_Nie_P_String);
				EdittableKaOpis_WskZmianKRST_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_WskZmianKRST_Tak_Nie_P.SetTextIfDifferent(Table.tableKaOpis.WskZmianKRST.Tak_Nie_P_String);
				EdittableKaOpis_WskUzywania_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_WskUzywania_Tak_Nie_P.SetTextIfDifferent(Table.tableKaOpis.WskUzywania.Tak_Nie_P_String);
				EdittableKaOpis_WskUlepszenia_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_WskUlepszenia_Tak_Nie_P.SetTextIfDifferent(Table.tableKaOpis.WskUlepszenia.Tak_Nie_P_String);
				EdittableKaOpis_WskWNP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_WskWNP_Tak_Nie_P.SetTextIfDifferent(Table.tableKaOpis.WskWNP.Tak_Nie_P_String);
				EdittableKaOpis_RokPlanUm_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_RokPlanUm_Rok.SetValueIfDifferent((decimal) Table.tableKaOpis.RokPlanUm.Rok);
				EdittableKaOpis_MiesPlanUm_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_MiesPlanUm_Miesiac.SetValueIfDifferent((decimal) Table.tableKaOpis.MiesPlanUm.Miesiac);
				EdittableKaOpis_RokFaktUm_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_RokFaktUm_Rok.SetValueIfDifferent((decimal) Table.tableKaOpis.RokFaktUm.Rok);
				EdittableKaOpis_MiesFaktUm_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_MiesFaktUm_Miesiac.SetValueIfDifferent((decimal) Table.tableKaOpis.MiesFaktUm.Miesiac);
				EdittableKaOpis_RokProd_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_RokProd_Rok.SetValueIfDifferent((decimal) Table.tableKaOpis.RokProd.Rok);
				EdittableKaOpis_MiesProd_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_MiesProd_Miesiac.SetValueIfDifferent((decimal) Table.tableKaOpis.MiesProd.Miesiac);
				EdittableKaOpis_GrNum.ReadOnly = parentTask.executionControl.IsSelectMode;
				// GrNum is a direct member of tableKaOpis, not a nested field object, so its
				// string goes straight to the editor.
				EdittableKaOpis_GrNum.SetTextIfDifferent(Table.tableKaOpis.GrNum);
				EdittableKaOpis_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				// NrDok.NR_dokumentu is widened to decimal here and narrowed back with (int) on
				// validation.
				EdittableKaOpis_NrDok_NR_dokumentu.SetValueIfDifferent((decimal) Table.tableKaOpis.NrDok.NR_dokumentu);
				EdittableKaOpis_Notatki.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableKaOpis_Notatki.SetTextIfDifferent(Table.tableKaOpis.Notatki);
				// The row is made visible only after every editor holds the new record's values.
				this.Visible = true;
			}
			else
				this.Visible = false;
		}

		// Change border of current row appropriately, when row is seleted or unselected
		public virtual void SelectRow(bool selected)
		{
			// Visibility and focus change only for a selected row in a task that holds focus. For
			// example, SelectRow(true) while another window is active changes the borders but
			// neither shows nor focuses the row.
			if (selected && parentTask.ContainsFocus)
			{
				this.Visible = true;
				// The row is made visible first, since a hidden Windows Forms control cannot
				// receive focus.
				Runtime.Focus(this);
			}
			// FixedSingle marks the selected row and Fixed3D every other row. The border update
			// runs for both true and false, whatever the focus state.
			BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			// The top and bottom labels take the same style as the numbered ones, so the whole
			// frame switches at once.
			borderLabelTop.BorderStyle = style;
			borderLabelBottom.BorderStyle = style;
			borderLabel95.BorderStyle = style;
			borderLabel96.BorderStyle = style;
			borderLabel97.BorderStyle = style;
			borderLabel98.BorderStyle = style;
			borderLabel99.BorderStyle = style;
			borderLabel100.BorderStyle = style;
			borderLabel101.BorderStyle = style;
			borderLabel102.BorderStyle = style;
			borderLabel103.BorderStyle = style;
			borderLabel104.BorderStyle = style;
			borderLabel105.BorderStyle = style;
			borderLabel106.BorderStyle = style;
			borderLabel107.BorderStyle = style;
			borderLabel108.BorderStyle = style;
			borderLabel109.BorderStyle = style;
			borderLabel110.BorderStyle = style;
			borderLabel111.BorderStyle = style;
			borderLabel112.BorderStyle = style;
			borderLabel113.BorderStyle = style;
			borderLabel114.BorderStyle = style;
			borderLabel115.BorderStyle = style;
			borderLabel116.BorderStyle = style;
			borderLabel117.BorderStyle = style;
			borderLabel118.BorderStyle = style;
			borderLabel119.BorderStyle = style;
			borderLabel120.BorderStyle = style;
			borderLabel121.BorderStyle = style;
			borderLabel122.BorderStyle = style;
			borderLabel123.BorderStyle = style;
			borderLabel124.BorderStyle = style;
			borderLabel125.BorderStyle = style;
			borderLabel126.BorderStyle = style;
			borderLabel127.BorderStyle = style;
			borderLabel128.BorderStyle = style;
			borderLabel129.BorderStyle = style;
			borderLabel130.BorderStyle = style;
			borderLabel131.BorderStyle = style;
			borderLabel132.BorderStyle = style;
			borderLabel133.BorderStyle = style;
			borderLabel134.BorderStyle = style;
			borderLabel135.BorderStyle = style;
			borderLabel136.BorderStyle = style;
			borderLabel137.BorderStyle = style;
			borderLabel138.BorderStyle = style;
			borderLabel139.BorderStyle = style;
			borderLabel140.BorderStyle = style;
			borderLabel141.BorderStyle = style;
		}

		/// <summary>
		/// Every Enter handler in the row follows this shape: the entered editor becomes
		/// executionControl.CurrentControl, and the status line is cleared only when
		/// HasControlChanged then reports true.
		/// </summary>
		private void EdittableKaOpis_RokS_Rok_Enter(object sender, EventArgs e)
		{
			// sender is cast to Control, so a sender that is not a Control would throw
			// InvalidCastException before anything is recorded.
			parentTask.executionControl.CurrentControl = (Control)sender;
			// CurrentControl is assigned first, so HasControlChanged is asked with this editor
			// already recorded.
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Every Validated handler follows this shape. It writes the editor's value into
		/// parentTask.tableKaOpis only when BindControls, Enabled, not ReadOnly and IsUserModified
		/// all hold, then hands control to the task flow. For RokS the decimal Value is narrowed
		/// with (int), so 12.9 is stored as 12, and a value outside the int range throws
		/// OverflowException.
		/// </summary>
		private void EdittableKaOpis_RokS_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_RokS_Rok.Enabled && !EdittableKaOpis_RokS_Rok.ReadOnly && EdittableKaOpis_RokS_Rok.IsUserModified)
				parentTask.tableKaOpis.RokS.Rok = (int) EdittableKaOpis_RokS_Rok.Value;
			// These steps run whether or not the record was written. In select mode InitializeData
			// has made the editor read-only, so nothing is stored but the flow still runs.
			// PreviousControl names the editor being left.
			parentTask.executionControl.PreviousControl = EdittableKaOpis_RokS_Rok;
			// CurrentControl becomes this row's ActiveControl, the child that holds focus now,
			// which can be null when no child of the row is active.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow runs after the record field and both control slots are updated, so it
			// gets the edited task, the raising control and the new target in that order.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the KRST editor as the task's current control. Its only other effect is clearing
		/// the status line with an empty string when HasControlChanged is true.
		/// </summary>
		private void EdittableKaOpis_KRST_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Value into KRST.KRST through an (int) cast, which drops any fraction toward zero,
		/// so -4.5 becomes -4. The write is skipped unless the editor is enabled, editable and
		/// changed by the user.
		/// </summary>
		private void EdittableKaOpis_KRST_KRST_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_KRST_KRST.Enabled && !EdittableKaOpis_KRST_KRST.ReadOnly && EdittableKaOpis_KRST_KRST.IsUserModified)
				parentTask.tableKaOpis.KRST.KRST = (int) EdittableKaOpis_KRST_KRST.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_KRST_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Marks the DSP editor current as soon as it gains focus, so CurrentControl names it while
		/// the user types.
		/// </summary>
		private void EdittableKaOpis_DSP_DSP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Copies Text into DSP.DSP unchanged, including an empty string when the user cleared the
		/// editor. With BindControls false the record is left alone, but the flow still runs.
		/// </summary>
		private void EdittableKaOpis_DSP_DSP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_DSP_DSP.Enabled && !EdittableKaOpis_DSP_DSP.ReadOnly && EdittableKaOpis_DSP_DSP.IsUserModified)
				parentTask.tableKaOpis.DSP.DSP = EdittableKaOpis_DSP_DSP.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_DSP_DSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Same bookkeeping for the NrInw editor: CurrentControl is set first, and the status is
		/// cleared only on a reported change.
		/// </summary>
		private void EdittableKaOpis_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes Text into NrInw.S_Indeks. An editor the user never touched leaves the loaded
		/// record value in place, because IsUserModified must be true.
		/// </summary>
		private void EdittableKaOpis_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_NrInw_S_Indeks.Enabled && !EdittableKaOpis_NrInw_S_Indeks.ReadOnly && EdittableKaOpis_NrInw_S_Indeks.IsUserModified)
				parentTask.tableKaOpis.NrInw.S_Indeks = EdittableKaOpis_NrInw_S_Indeks.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering the Nazwa editor records it as current, and HasControlChanged decides whether
		/// the old status message is wiped.
		/// </summary>
		private void EdittableKaOpis_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Text in Nazwa.NZ_asortymentu. PreviousControl then names this editor even when
		/// the write was skipped, so the flow always receives the field that was left.
		/// </summary>
		private void EdittableKaOpis_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Nazwa_NZ_asortymentu.Enabled && !EdittableKaOpis_Nazwa_NZ_asortymentu.ReadOnly && EdittableKaOpis_Nazwa_NZ_asortymentu.IsUserModified)
				parentTask.tableKaOpis.Nazwa.NZ_asortymentu = EdittableKaOpis_Nazwa_NZ_asortymentu.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Nazwa_NZ_asortymentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the SyZak editor as current on focus. The status line is cleared only on a
		/// reported change.
		/// </summary>
		private void EdittableKaOpis_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyZak.SY_zakladu_Z is integer-backed like RokS. InitializeData widens it to decimal and
		/// this handler narrows Value with (int), so 250.75 is stored as 250.
		/// </summary>
		private void EdittableKaOpis_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_SyZak_SY_zakladu_Z.Enabled && !EdittableKaOpis_SyZak_SY_zakladu_Z.ReadOnly && EdittableKaOpis_SyZak_SY_zakladu_Z.IsUserModified)
				parentTask.tableKaOpis.SyZak.SY_zakladu_Z = (int) EdittableKaOpis_SyZak_SY_zakladu_Z.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for SyStan. The status line is cleared only when HasControlChanged reports a
		/// change after this editor is recorded.
		/// </summary>
		private void EdittableKaOpis_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes (int)Value to SyStan.Konto_anal_. A Value above int.MaxValue makes the cast throw
		/// OverflowException, and then the PreviousControl, CurrentControl and ExecuteFlow steps
		/// below are not reached.
		/// </summary>
		private void EdittableKaOpis_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_SyStan_Konto_anal_.Enabled && !EdittableKaOpis_SyStan_Konto_anal_.ReadOnly && EdittableKaOpis_SyStan_Konto_anal_.IsUserModified)
				parentTask.tableKaOpis.SyStan.Konto_anal_ = (int) EdittableKaOpis_SyStan_Konto_anal_.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the SyMod editor as current, with the usual conditional status reset.
		/// </summary>
		private void EdittableKaOpis_SyMod_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same integer round trip into SyMod.Konto_anal_, so Value 0 stores 0. Only BindControls,
		/// Enabled, ReadOnly and IsUserModified decide whether the record changes, never the value
		/// itself.
		/// </summary>
		private void EdittableKaOpis_SyMod_Konto_anal__Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_SyMod_Konto_anal_.Enabled && !EdittableKaOpis_SyMod_Konto_anal_.ReadOnly && EdittableKaOpis_SyMod_Konto_anal_.IsUserModified)
				parentTask.tableKaOpis.SyMod.Konto_anal_ = (int) EdittableKaOpis_SyMod_Konto_anal_.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_SyMod_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the Opis1 editor as current control.
		/// </summary>
		private void EdittableKaOpis_Opis1_S_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Copies Text into Opis1.S_Opis. The three Opis editors write to three separate record
		/// members, so editing one leaves the other two unchanged.
		/// </summary>
		private void EdittableKaOpis_Opis1_S_Opis_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Opis1_S_Opis.Enabled && !EdittableKaOpis_Opis1_S_Opis.ReadOnly && EdittableKaOpis_Opis1_S_Opis.IsUserModified)
				parentTask.tableKaOpis.Opis1.S_Opis = EdittableKaOpis_Opis1_S_Opis.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Opis1_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for Opis2, with the same two steps as every other editor in the row.
		/// </summary>
		private void EdittableKaOpis_Opis2_S_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Text in Opis2.S_Opis, then passes this row's ActiveControl, not the sender, to
		/// ExecuteFlow as the target.
		/// </summary>
		private void EdittableKaOpis_Opis2_S_Opis_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Opis2_S_Opis.Enabled && !EdittableKaOpis_Opis2_S_Opis.ReadOnly && EdittableKaOpis_Opis2_S_Opis.IsUserModified)
				parentTask.tableKaOpis.Opis2.S_Opis = EdittableKaOpis_Opis2_S_Opis.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Opis2_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records Opis3 as current, with the status reset depending on HasControlChanged.
		/// </summary>
		private void EdittableKaOpis_Opis3_S_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Text in Opis3.S_Opis. The handler reads its own editor field, not sender, so the
		/// write always targets the Opis3 editor's content.
		/// </summary>
		private void EdittableKaOpis_Opis3_S_Opis_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Opis3_S_Opis.Enabled && !EdittableKaOpis_Opis3_S_Opis.ReadOnly && EdittableKaOpis_Opis3_S_Opis.IsUserModified)
				parentTask.tableKaOpis.Opis3.S_Opis = EdittableKaOpis_Opis3_S_Opis.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Opis3_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the SyDostaw editor as current.
		/// </summary>
		private void EdittableKaOpis_SyDostaw_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Integer round trip into SyDostaw.Konto_anal_: the (int) cast turns a Value of 31.2 into
		/// 31 in the record.
		/// </summary>
		private void EdittableKaOpis_SyDostaw_Konto_anal__Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_SyDostaw_Konto_anal_.Enabled && !EdittableKaOpis_SyDostaw_Konto_anal_.ReadOnly && EdittableKaOpis_SyDostaw_Konto_anal_.IsUserModified)
				parentTask.tableKaOpis.SyDostaw.Konto_anal_ = (int) EdittableKaOpis_SyDostaw_Konto_anal_.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_SyDostaw_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the Wymiar editor as current.
		/// </summary>
		private void EdittableKaOpis_Wymiar_S_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Copies Text into Wymiar.S_Opis. Opis1 to Opis3, Konstrukcja, Inwent and the two Wyposaz
		/// editors use the same member name, each on its own record field.
		/// </summary>
		private void EdittableKaOpis_Wymiar_S_Opis_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Wymiar_S_Opis.Enabled && !EdittableKaOpis_Wymiar_S_Opis.ReadOnly && EdittableKaOpis_Wymiar_S_Opis.IsUserModified)
				parentTask.tableKaOpis.Wymiar.S_Opis = EdittableKaOpis_Wymiar_S_Opis.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Wymiar_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter for Konstrukcja. It changes no record data, only the control bookkeeping and
		/// possibly the status line.
		/// </summary>
		private void EdittableKaOpis_Konstrukcja_S_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Text in Konstrukcja.S_Opis only while BindControls allows it. With BindControls
		/// false the editor's text stays out of the record.
		/// </summary>
		private void EdittableKaOpis_Konstrukcja_S_Opis_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Konstrukcja_S_Opis.Enabled && !EdittableKaOpis_Konstrukcja_S_Opis.ReadOnly && EdittableKaOpis_Konstrukcja_S_Opis.IsUserModified)
				parentTask.tableKaOpis.Konstrukcja.S_Opis = EdittableKaOpis_Konstrukcja_S_Opis.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Konstrukcja_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the Inwent editor as current.
		/// </summary>
		private void EdittableKaOpis_Inwent_S_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes Text into Inwent.S_Opis before ExecuteFlow, so the flow started here already
		/// works on the changed record.
		/// </summary>
		private void EdittableKaOpis_Inwent_S_Opis_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Inwent_S_Opis.Enabled && !EdittableKaOpis_Inwent_S_Opis.ReadOnly && EdittableKaOpis_Inwent_S_Opis.IsUserModified)
				parentTask.tableKaOpis.Inwent.S_Opis = EdittableKaOpis_Inwent_S_Opis.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Inwent_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records Wyposaz1 as current.
		/// </summary>
		private void EdittableKaOpis_Wyposaz1_S_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Copies Text into Wyposaz1.S_Opis. Wyposaz2 writes its own record field, and no code
		/// links the two.
		/// </summary>
		private void EdittableKaOpis_Wyposaz1_S_Opis_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Wyposaz1_S_Opis.Enabled && !EdittableKaOpis_Wyposaz1_S_Opis.ReadOnly && EdittableKaOpis_Wyposaz1_S_Opis.IsUserModified)
				parentTask.tableKaOpis.Wyposaz1.S_Opis = EdittableKaOpis_Wyposaz1_S_Opis.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Wyposaz1_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records Wyposaz2 as current.
		/// </summary>
		private void EdittableKaOpis_Wyposaz2_S_Opis_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Copies Text into Wyposaz2.S_Opis under the same four conditions, so a read-only editor
		/// in select mode is skipped.
		/// </summary>
		private void EdittableKaOpis_Wyposaz2_S_Opis_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Wyposaz2_S_Opis.Enabled && !EdittableKaOpis_Wyposaz2_S_Opis.ReadOnly && EdittableKaOpis_Wyposaz2_S_Opis.IsUserModified)
				parentTask.tableKaOpis.Wyposaz2.S_Opis = EdittableKaOpis_Wyposaz2_S_Opis.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Wyposaz2_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the DzInw date editor as current.
		/// </summary>
		private void EdittableKaOpis_DzInw_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Assigns the date Value to DzInw as it is, with no conversion, matching the unconverted
		/// fill in InitializeData.
		/// </summary>
		private void EdittableKaOpis_DzInw_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_DzInw.Enabled && !EdittableKaOpis_DzInw.ReadOnly && EdittableKaOpis_DzInw.IsUserModified)
				parentTask.tableKaOpis.DzInw = EdittableKaOpis_DzInw.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_DzInw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the DzPrzec date editor as current.
		/// </summary>
		private void EdittableKaOpis_DzPrzec_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Assigns Value to DzPrzec directly. DzInw and DzPrzec are separate editors, so validating
		/// one never writes the other.
		/// </summary>
		private void EdittableKaOpis_DzPrzec_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_DzPrzec.Enabled && !EdittableKaOpis_DzPrzec.ReadOnly && EdittableKaOpis_DzPrzec.IsUserModified)
				parentTask.tableKaOpis.DzPrzec = EdittableKaOpis_DzPrzec.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_DzPrzec;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records WPPrzedPrzec as current.
		/// </summary>
		private void EdittableKaOpis_WPPrzedPrzec_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Unlike the Rok editors, Value goes into WPPrzedPrzec without an (int) cast, so a
		/// fraction such as 10.25 is passed on unchanged.
		/// </summary>
		private void EdittableKaOpis_WPPrzedPrzec_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_WPPrzedPrzec.Enabled && !EdittableKaOpis_WPPrzedPrzec.ReadOnly && EdittableKaOpis_WPPrzedPrzec.IsUserModified)
				parentTask.tableKaOpis.WPPrzedPrzec = EdittableKaOpis_WPPrzedPrzec.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_WPPrzedPrzec;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records UDPrzedPrzec as current.
		/// </summary>
		private void EdittableKaOpis_UDPrzedPrzec_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Value in UDPrzedPrzec without narrowing, so this line has no cast that could
		/// throw OverflowException.
		/// </summary>
		private void EdittableKaOpis_UDPrzedPrzec_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_UDPrzedPrzec.Enabled && !EdittableKaOpis_UDPrzedPrzec.ReadOnly && EdittableKaOpis_UDPrzedPrzec.IsUserModified)
				parentTask.tableKaOpis.UDPrzedPrzec = EdittableKaOpis_UDPrzedPrzec.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_UDPrzedPrzec;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the DotacNKUPBO editor as current.
		/// </summary>
		private void EdittableKaOpis_DotacNKUPBO_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Value in DotacNKUPBO.S_Kwota with no cast. A typed zero is stored like any other
		/// value once the user has modified the editor.
		/// </summary>
		private void EdittableKaOpis_DotacNKUPBO_S_Kwota_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_DotacNKUPBO_S_Kwota.Enabled && !EdittableKaOpis_DotacNKUPBO_S_Kwota.ReadOnly && EdittableKaOpis_DotacNKUPBO_S_Kwota.IsUserModified)
				parentTask.tableKaOpis.DotacNKUPBO.S_Kwota = EdittableKaOpis_DotacNKUPBO_S_Kwota.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_DotacNKUPBO_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the UlgaBO editor as current.
		/// </summary>
		private void EdittableKaOpis_UlgaBO_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Value in UlgaBO.S_Kwota. An untouched editor leaves the loaded amount in place,
		/// because IsUserModified is false.
		/// </summary>
		private void EdittableKaOpis_UlgaBO_S_Kwota_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_UlgaBO_S_Kwota.Enabled && !EdittableKaOpis_UlgaBO_S_Kwota.ReadOnly && EdittableKaOpis_UlgaBO_S_Kwota.IsUserModified)
				parentTask.tableKaOpis.UlgaBO.S_Kwota = EdittableKaOpis_UlgaBO_S_Kwota.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_UlgaBO_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records WarUlepszenia as current.
		/// </summary>
		private void EdittableKaOpis_WarUlepszenia_S_Kwota_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Value in WarUlepszenia.S_Kwota, then runs the flow with this editor as
		/// PreviousControl.
		/// </summary>
		private void EdittableKaOpis_WarUlepszenia_S_Kwota_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_WarUlepszenia_S_Kwota.Enabled && !EdittableKaOpis_WarUlepszenia_S_Kwota.ReadOnly && EdittableKaOpis_WarUlepszenia_S_Kwota.IsUserModified)
				parentTask.tableKaOpis.WarUlepszenia.S_Kwota = EdittableKaOpis_WarUlepszenia_S_Kwota.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_WarUlepszenia_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the Pow editor as current.
		/// </summary>
		private void EdittableKaOpis_Pow_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Value goes to Pow without a cast. The record member is a direct field of tableKaOpis,
		/// not a nested S_Kwota.
		/// </summary>
		private void EdittableKaOpis_Pow_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Pow.Enabled && !EdittableKaOpis_Pow.ReadOnly && EdittableKaOpis_Pow.IsUserModified)
				parentTask.tableKaOpis.Pow = EdittableKaOpis_Pow.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Pow;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the Kub editor as current.
		/// </summary>
		private void EdittableKaOpis_Kub_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Value directly in Kub, under the same four binding conditions as every other
		/// editor.
		/// </summary>
		private void EdittableKaOpis_Kub_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Kub.Enabled && !EdittableKaOpis_Kub.ReadOnly && EdittableKaOpis_Kub.IsUserModified)
				parentTask.tableKaOpis.Kub = EdittableKaOpis_Kub.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Kub;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the Pojemnosc editor as current.
		/// </summary>
		private void EdittableKaOpis_Pojemnosc_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Value directly in Pojemnosc. With BindControls false the flow still runs for this
		/// editor.
		/// </summary>
		private void EdittableKaOpis_Pojemnosc_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Pojemnosc.Enabled && !EdittableKaOpis_Pojemnosc.ReadOnly && EdittableKaOpis_Pojemnosc.IsUserModified)
				parentTask.tableKaOpis.Pojemnosc = EdittableKaOpis_Pojemnosc.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Pojemnosc;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the Pojazd editor as current.
		/// </summary>
		private void EdittableKaOpis_Pojazd_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes the typed text into Pojazd.Tak_Nie_P_String, the same property InitializeData
		/// reads, so display and storage use one text form.
		/// </summary>
		private void EdittableKaOpis_Pojazd_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Pojazd_Tak_Nie_P.Enabled && !EdittableKaOpis_Pojazd_Tak_Nie_P.ReadOnly && EdittableKaOpis_Pojazd_Tak_Nie_P.IsUserModified)
				parentTask.tableKaOpis.Pojazd.Tak_Nie_P_String = EdittableKaOpis_Pojazd_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Pojazd_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the Ubezp editor as current.
		/// </summary>
		private void EdittableKaOpis_Ubezp_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes Text into Ubezp.Tak_Nie_P_String, leaving any mapping of the text to that
		/// property.
		/// </summary>
		private void EdittableKaOpis_Ubezp_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Ubezp_Tak_Nie_P.Enabled && !EdittableKaOpis_Ubezp_Tak_Nie_P.ReadOnly && EdittableKaOpis_Ubezp_Tak_Nie_P.IsUserModified)
				parentTask.tableKaOpis.Ubezp.Tak_Nie_P_String = EdittableKaOpis_Ubezp_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Ubezp_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records WskPrzychCa as current.
		/// </summary>
		private void EdittableKaOpis_WskPrzychCa_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes Text into WskPrzychCa.Tak_Nie_P_String. WskPrzychCz below is a separate field
		/// with its own editor and handler.
		/// </summary>
		private void EdittableKaOpis_WskPrzychCa_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_WskPrzychCa_Tak_Nie_P.Enabled && !EdittableKaOpis_WskPrzychCa_Tak_Nie_P.ReadOnly && EdittableKaOpis_WskPrzychCa_Tak_Nie_P.IsUserModified)
				parentTask.tableKaOpis.WskPrzychCa.Tak_Nie_P_String = EdittableKaOpis_WskPrzychCa_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_WskPrzychCa_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records WskPrzychCz as current.
		/// </summary>
		private void EdittableKaOpis_WskPrzychCz_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes Text into WskPrzychCz.Tak_Nie_P_String only when the user changed the editor and
		/// binding is allowed.
		/// </summary>
		private void EdittableKaOpis_WskPrzychCz_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_WskPrzychCz_Tak_Nie_P.Enabled && !EdittableKaOpis_WskPrzychCz_Tak_Nie_P.ReadOnly && EdittableKaOpis_WskPrzychCz_Tak_Nie_P.IsUserModified)
				parentTask.tableKaOpis.WskPrzychCz.Tak_Nie_P_String = EdittableKaOpis_WskPrzychCz_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_WskPrzychCz_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records WskRozchCa as current.
		/// </summary>
		private void EdittableKaOpis_WskRozchCa_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes Text into WskRozchCa.Tak_Nie_P_String, then names this editor as PreviousControl
		/// for the flow.
		/// </summary>
		private void EdittableKaOpis_WskRozchCa_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_WskRozchCa_Tak_Nie_P.Enabled && !EdittableKaOpis_WskRozchCa_Tak_Nie_P.ReadOnly && EdittableKaOpis_WskRozchCa_Tak_Nie_P.IsUserModified)
				parentTask.tableKaOpis.WskRozchCa.Tak_Nie_P_String = EdittableKaOpis_WskRozchCa_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_WskRozchCa_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records WskRozchCz as current.
		/// </summary>
		private void EdittableKaOpis_WskRozchCz_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes Text into WskRozchCz.Tak_Nie_P_String. In select mode the editor is read-only and
		/// nothing is written.
		/// </summary>
		private void EdittableKaOpis_WskRozchCz_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_WskRozchCz_Tak_Nie_P.Enabled && !EdittableKaOpis_WskRozchCz_Tak_Nie_P.ReadOnly && EdittableKaOpis_WskRozchCz_Tak_Nie_P.IsUserModified)
				parentTask.tableKaOpis.WskRozchCz.Tak_Nie_P_String = EdittableKaOpis_WskRozchCz_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_WskRozchCz_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records WskPrzeceny as current.
		/// </summary>
		private void EdittableKaOpis_WskPrzeceny_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes Text into WskPrzeceny.Tak_Nie_P_String before ExecuteFlow, so the record already
		/// holds the new text when the flow starts.
		/// </summary>
		private void EdittableKaOpis_WskPrzeceny_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_WskPrzeceny_Tak_Nie_P.Enabled && !EdittableKaOpis_WskPrzeceny_Tak_Nie_P.ReadOnly && EdittableKaOpis_WskPrzeceny_Tak_Nie_P.IsUserModified)
				parentTask.tableKaOpis.WskPrzeceny.Tak_Nie_P_String = EdittableKaOpis_WskPrzeceny_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_WskPrzeceny_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records WskZmianKRST as current.
		/// </summary>
		private void EdittableKaOpis_WskZmianKRST_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes Text into WskZmianKRST.Tak_Nie_P_String. The KRST number editor is a different
		/// field and is not touched here.
		/// </summary>
		private void EdittableKaOpis_WskZmianKRST_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_WskZmianKRST_Tak_Nie_P.Enabled && !EdittableKaOpis_WskZmianKRST_Tak_Nie_P.ReadOnly && EdittableKaOpis_WskZmianKRST_Tak_Nie_P.IsUserModified)
				parentTask.tableKaOpis.WskZmianKRST.Tak_Nie_P_String = EdittableKaOpis_WskZmianKRST_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_WskZmianKRST_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records WskUzywania as current.
		/// </summary>
		private void EdittableKaOpis_WskUzywania_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes Text into WskUzywania.Tak_Nie_P_String when the editor is enabled, editable and
		/// modified by the user.
		/// </summary>
		private void EdittableKaOpis_WskUzywania_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_WskUzywania_Tak_Nie_P.Enabled && !EdittableKaOpis_WskUzywania_Tak_Nie_P.ReadOnly && EdittableKaOpis_WskUzywania_Tak_Nie_P.IsUserModified)
				parentTask.tableKaOpis.WskUzywania.Tak_Nie_P_String = EdittableKaOpis_WskUzywania_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_WskUzywania_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records WskUlepszenia as current.
		/// </summary>
		private void EdittableKaOpis_WskUlepszenia_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes Text into WskUlepszenia.Tak_Nie_P_String. The WarUlepszenia amount editor is
		/// separate and keeps its own value.
		/// </summary>
		private void EdittableKaOpis_WskUlepszenia_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_WskUlepszenia_Tak_Nie_P.Enabled && !EdittableKaOpis_WskUlepszenia_Tak_Nie_P.ReadOnly && EdittableKaOpis_WskUlepszenia_Tak_Nie_P.IsUserModified)
				parentTask.tableKaOpis.WskUlepszenia.Tak_Nie_P_String = EdittableKaOpis_WskUlepszenia_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_WskUlepszenia_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records WskWNP as current.
		/// </summary>
		private void EdittableKaOpis_WskWNP_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes Text into WskWNP.Tak_Nie_P_String, the last of the Tak_Nie_P editors, then runs
		/// the flow.
		/// </summary>
		private void EdittableKaOpis_WskWNP_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_WskWNP_Tak_Nie_P.Enabled && !EdittableKaOpis_WskWNP_Tak_Nie_P.ReadOnly && EdittableKaOpis_WskWNP_Tak_Nie_P.IsUserModified)
				parentTask.tableKaOpis.WskWNP.Tak_Nie_P_String = EdittableKaOpis_WskWNP_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_WskWNP_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records RokPlanUm as current.
		/// </summary>
		private void EdittableKaOpis_RokPlanUm_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Narrows Value with (int) into RokPlanUm.Rok. A typed 5.99 would be stored as 5, because
		/// the cast truncates rather than rounds.
		/// </summary>
		private void EdittableKaOpis_RokPlanUm_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_RokPlanUm_Rok.Enabled && !EdittableKaOpis_RokPlanUm_Rok.ReadOnly && EdittableKaOpis_RokPlanUm_Rok.IsUserModified)
				parentTask.tableKaOpis.RokPlanUm.Rok = (int) EdittableKaOpis_RokPlanUm_Rok.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_RokPlanUm_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records MiesPlanUm as current.
		/// </summary>
		private void EdittableKaOpis_MiesPlanUm_Miesiac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Narrows Value with (int) into MiesPlanUm.Miesiac. No range is checked here, so any whole
		/// number the editor lets through, even 0 or 13, is stored as typed.
		/// </summary>
		private void EdittableKaOpis_MiesPlanUm_Miesiac_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_MiesPlanUm_Miesiac.Enabled && !EdittableKaOpis_MiesPlanUm_Miesiac.ReadOnly && EdittableKaOpis_MiesPlanUm_Miesiac.IsUserModified)
				parentTask.tableKaOpis.MiesPlanUm.Miesiac = (int) EdittableKaOpis_MiesPlanUm_Miesiac.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_MiesPlanUm_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records RokFaktUm as current.
		/// </summary>
		private void EdittableKaOpis_RokFaktUm_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Narrows Value into RokFaktUm.Rok. It is kept apart from RokPlanUm, and neither handler
		/// reads the other.
		/// </summary>
		private void EdittableKaOpis_RokFaktUm_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_RokFaktUm_Rok.Enabled && !EdittableKaOpis_RokFaktUm_Rok.ReadOnly && EdittableKaOpis_RokFaktUm_Rok.IsUserModified)
				parentTask.tableKaOpis.RokFaktUm.Rok = (int) EdittableKaOpis_RokFaktUm_Rok.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_RokFaktUm_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records MiesFaktUm as current.
		/// </summary>
		private void EdittableKaOpis_MiesFaktUm_Miesiac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Narrows Value into MiesFaktUm.Miesiac with the same truncating cast, so negative input
		/// such as -2.5 becomes -2.
		/// </summary>
		private void EdittableKaOpis_MiesFaktUm_Miesiac_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_MiesFaktUm_Miesiac.Enabled && !EdittableKaOpis_MiesFaktUm_Miesiac.ReadOnly && EdittableKaOpis_MiesFaktUm_Miesiac.IsUserModified)
				parentTask.tableKaOpis.MiesFaktUm.Miesiac = (int) EdittableKaOpis_MiesFaktUm_Miesiac.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_MiesFaktUm_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records RokProd as current.
		/// </summary>
		private void EdittableKaOpis_RokProd_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Narrows Value into RokProd.Rok. Values past int.MaxValue make the cast throw
		/// OverflowException and skip the flow call.
		/// </summary>
		private void EdittableKaOpis_RokProd_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_RokProd_Rok.Enabled && !EdittableKaOpis_RokProd_Rok.ReadOnly && EdittableKaOpis_RokProd_Rok.IsUserModified)
				parentTask.tableKaOpis.RokProd.Rok = (int) EdittableKaOpis_RokProd_Rok.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_RokProd_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records MiesProd as current.
		/// </summary>
		private void EdittableKaOpis_MiesProd_Miesiac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Narrows Value into MiesProd.Miesiac under the usual four conditions, then updates the
		/// control slots and runs the flow.
		/// </summary>
		private void EdittableKaOpis_MiesProd_Miesiac_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_MiesProd_Miesiac.Enabled && !EdittableKaOpis_MiesProd_Miesiac.ReadOnly && EdittableKaOpis_MiesProd_Miesiac.IsUserModified)
				parentTask.tableKaOpis.MiesProd.Miesiac = (int) EdittableKaOpis_MiesProd_Miesiac.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_MiesProd_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the GrNum editor as current.
		/// </summary>
		private void EdittableKaOpis_GrNum_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// GrNum is a text editor bound straight to tableKaOpis.GrNum, and its Text is stored
		/// unchanged.
		/// </summary>
		private void EdittableKaOpis_GrNum_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_GrNum.Enabled && !EdittableKaOpis_GrNum.ReadOnly && EdittableKaOpis_GrNum.IsUserModified)
				parentTask.tableKaOpis.GrNum = EdittableKaOpis_GrNum.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_GrNum;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the NrDok editor as current.
		/// </summary>
		private void EdittableKaOpis_NrDok_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// NrDok.NR_dokumentu is integer-backed, with (decimal) on fill and (int) on store, so
		/// 100.4 is saved as 100.
		/// </summary>
		private void EdittableKaOpis_NrDok_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_NrDok_NR_dokumentu.Enabled && !EdittableKaOpis_NrDok_NR_dokumentu.ReadOnly && EdittableKaOpis_NrDok_NR_dokumentu.IsUserModified)
				parentTask.tableKaOpis.NrDok.NR_dokumentu = (int) EdittableKaOpis_NrDok_NR_dokumentu.Value;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_NrDok_NR_dokumentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the Notatki editor as current.
		/// </summary>
		private void EdittableKaOpis_Notatki_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Copies Text straight into tableKaOpis.Notatki. Like every other editor handler, it ends
		/// with ExecuteFlow toward the newly active control.
		/// </summary>
		private void EdittableKaOpis_Notatki_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableKaOpis_Notatki.Enabled && !EdittableKaOpis_Notatki.ReadOnly && EdittableKaOpis_Notatki.IsUserModified)
				parentTask.tableKaOpis.Notatki = EdittableKaOpis_Notatki.Text;
			parentTask.executionControl.PreviousControl = EdittableKaOpis_Notatki;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Ties the task record to this row. When Table.dbInit is false and the task holds focus,
		/// Table.TaskRecordInitialize receives the RowNumber field, so entering row 4 passes 4.
		/// </summary>
		private void Browse_KaOpisTableRow_Enter(object sender, EventArgs e)
		{
			// Both tests must hold: with dbInit already true, or with focus outside the task,
			// entering the row changes nothing. The RowNumber field is used here, not the value
			// last given to InitializeData.
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

	}
}
