/*
 * Displays and edits one record as a single row of a scrolling grid: a UserControl holding 26
 * fixed-position editors separated by thin border labels. The owner assigns Table, then calls
 * InitializeData with a row number; that copies the record's fields into the editors, or hides the
 * row when DataInitialize returns false. Each editor's Enter and Validated handlers report focus
 * changes to the task's executionControl, write user edits into parentTask.tableCzSklaDok_KOP and
 * then start the task's flow logic. SelectRow switches all border labels between a flat selected
 * look and the default 3D look.
 */
using System.Windows.Forms;

namespace ZenteNor.iBrows_150_211
{

/// <summary>
/// Table must be assigned before any handler or method here runs, because parentTask and every
/// handler reach the task through it; with Table still null the first Enter, Validated or
/// InitializeData call throws NullReferenceException.
/// </summary>
public class Browse_CzSklaDok_KOPTableRow: UserControl {
	/// <summary>
	/// Index of this row within its table, passed to TaskRecordInitialize when the row gains focus.
	/// InitializeData has a parameter with the same name that hides this field inside that method,
	/// so refreshing a row never updates it.
	/// </summary>
	public int RowNumber;
	/// <summary>
	/// Backing store for Table; only the Table property reads or writes it.
	/// </summary>
	private Browse_CzSklaDok_KOPTable parentTable;
	/// <summary>
	/// Editors for the record's fields, one per column, created and placed in InitializeComponent.
	/// NumberEditor columns get Minimum and Maximum bounds there, TextEditor columns a Mask, and
	/// DateEditor columns neither.
	/// </summary>
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_Rok_Rok;
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_Miesiac_Miesiac;
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_KRST_KRST;
	public KMPRuntime.UI.TextEditor EdittableCzSklaDok_KOP_DSP_DSP;
	public KMPRuntime.UI.TextEditor EdittableCzSklaDok_KOP_NrInw_S_Indeks;
	public KMPRuntime.UI.TextEditor EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z;
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_RokS_Rok;
	/// <summary>
	/// GrNum, Ilo and the four date columns bind to direct members of the record; the other columns
	/// go through a nested member such as Rok.Rok, as the reads in InitializeData show.
	/// </summary>
	public KMPRuntime.UI.TextEditor EdittableCzSklaDok_KOP_GrNum;
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_NrDok_NR_dokumentu;
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl;
	public KMPRuntime.UI.TextEditor EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu;
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_Ilo;
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_Cena_Cena;
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_WPBrutto_wartosc;
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_UmNarast_wartosc;
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_SDostaw_Konto_anal_;
	/// <summary>
	/// Single-character text column; on write-back its typed text is resolved through a range list
	/// instead of being stored as typed.
	/// </summary>
	public KMPRuntime.UI.TextEditor EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P;
	/// <summary>
	/// The four date columns share a width of 78 pixels and get no bounds or mask in
	/// InitializeComponent.
	/// </summary>
	public KMPRuntime.UI.DateEditor EdittableCzSklaDok_KOP_DzZakup;
	public KMPRuntime.UI.DateEditor EdittableCzSklaDok_KOP_DzPrzych;
	public KMPRuntime.UI.DateEditor EdittableCzSklaDok_KOP_DzRozch;
	public KMPRuntime.UI.DateEditor EdittableCzSklaDok_KOP_DzEkspl;
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_RokProd_Rok;
	public KMPRuntime.UI.NumberEditor EdittableCzSklaDok_KOP_McProd_Miesiac;
	public KMPRuntime.UI.TextEditor EdittableCzSklaDok_KOP_NrFabr_NrFabr;
	public KMPRuntime.UI.TextEditor EdittableCzSklaDok_KOP_Opis1_S_Opis;
	public KMPRuntime.UI.TextEditor EdittableCzSklaDok_KOP_Opis2_S_Opis;
	/// <summary>
	/// Horizontal 2-pixel lines spanning the full 2928-pixel row width at y = -1 and y = 19. They
	/// frame the editors, which sit at y = 3 with a height of 13.
	/// </summary>
	Label borderLabelTop;
	Label borderLabelBottom;
	/// <summary>
	/// Vertical 2x20 separators, one a few pixels to the left of each editor; for example
	/// borderLabel53 is at x = 0 before the editor at x = 5, and borderLabel54 is at x = 42 before
	/// the editor at x = 48.
	/// </summary>
	Label borderLabel53;
	Label borderLabel54;
	Label borderLabel55;
	Label borderLabel56;
	Label borderLabel57;
	Label borderLabel58;
	Label borderLabel59;
	Label borderLabel60;
	Label borderLabel61;
	Label borderLabel62;
	Label borderLabel63;
	Label borderLabel64;
	Label borderLabel65;
	Label borderLabel66;
	Label borderLabel67;
	Label borderLabel68;
	Label borderLabel69;
	Label borderLabel70;
	Label borderLabel71;
	Label borderLabel72;
	Label borderLabel73;
	Label borderLabel74;
	Label borderLabel75;
	Label borderLabel76;
	Label borderLabel77;
	Label borderLabel78;
	/// <summary>
	/// Builds all child controls and wires their handlers. Table is still null afterwards, so the
	/// owner has to set it before the row receives focus or data.
	/// </summary>
	public Browse_CzSklaDok_KOPTableRow()
	{

		//This call is required by the designer.
		InitializeComponent();
	}
	/// <summary>
	/// The owning table, which supplies record data, the dbInit flag and the link to the task.
	/// Nothing in this class sets it except this setter.
	/// </summary>
	public virtual Browse_CzSklaDok_KOPTable Table
	{
		get
		{
			return parentTable;
		}
		set
		{
			parentTable = value;
		}
	}
	/// <summary>
	/// Reaches the task through the table. It is re-read on every access, so it follows a change of
	/// Table, and it throws while Table is null.
	/// </summary>
	private Browse_CzSklaDok_KOP parentTask
	{
		get
		{
			return Table.parentTask;
		}
	}
	/// <summary>
	/// Wired to the row's own Enter event in InitializeComponent. The record for RowNumber is
	/// initialized only while the table's dbInit flag is false and focus is inside the task; a row
	/// entered in any other state leaves the record untouched.
	/// </summary>
	private void Browse_CzSklaDok_KOPTableRow_Enter(object sender, System.EventArgs e)
	{
		// Both conditions are read live on each Enter; no state from earlier entries is kept here.
		if (!Table.dbInit && parentTask.ContainsFocus)
		{
			Table.TaskRecordInitialize(RowNumber);
		}
	}
	private void borderLabel_Click(object sender, System.EventArgs e)
	{
		KMPRuntime.Lang.Runtime.Focus(this);
	}
	/// <summary>
	/// Refreshes the editors from the table's record for the given row, and DataInitialize decides
	/// the outcome. On true, every editor gets its ReadOnly flag from IsSelectMode and its value
	/// from Table.tableCzSklaDok_KOP, and the row is then shown. On false, the editors keep their
	/// old contents and the row is only hidden. The RowNumber used here is the parameter, not the
	/// field.
	/// </summary>
	public virtual void InitializeData(int RowNumber)
	{
		if (Table.DataInitialize(RowNumber))
		{
			// ReadOnly is recomputed on every refresh and replaces the ReadOnly = true set in
			// InitializeComponent: in select mode all 26 editors lock, otherwise all become
			// editable. The Validated handlers check this flag before writing anything back.
			EdittableCzSklaDok_KOP_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
			// Numeric fields are read as decimal and passed to SetValueIfDifferent, and text
			// fields go to SetTextIfDifferent. The Validated handlers cast most numbers back to
			// int when storing.
			decimal @value = Table.tableCzSklaDok_KOP.Rok.Rok;
			EdittableCzSklaDok_KOP_Rok_Rok.SetValueIfDifferent(@value);
			EdittableCzSklaDok_KOP_Miesiac_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal value1 = Table.tableCzSklaDok_KOP.Miesiac.Miesiac;
			EdittableCzSklaDok_KOP_Miesiac_Miesiac.SetValueIfDifferent(value1);
			EdittableCzSklaDok_KOP_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal value2 = Table.tableCzSklaDok_KOP.KRST.KRST;
			EdittableCzSklaDok_KOP_KRST_KRST.SetValueIfDifferent(value2);
			EdittableCzSklaDok_KOP_DSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
			// Text values are passed on as read; no trimming or null check is applied before
			// SetTextIfDifferent.
			string val = Table.tableCzSklaDok_KOP.DSP.DSP;
			EdittableCzSklaDok_KOP_DSP_DSP.SetTextIfDifferent(val);
			EdittableCzSklaDok_KOP_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
			string value3 = Table.tableCzSklaDok_KOP.NrInw.S_Indeks;
			EdittableCzSklaDok_KOP_NrInw_S_Indeks.SetTextIfDifferent(value3);
			EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
			string val1 = Table.tableCzSklaDok_KOP.SyDok.SY_dokumentu_Z;
			EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.SetTextIfDifferent(val1);
			EdittableCzSklaDok_KOP_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal value4 = Table.tableCzSklaDok_KOP.RokS.Rok;
			EdittableCzSklaDok_KOP_RokS_Rok.SetValueIfDifferent(value4);
			EdittableCzSklaDok_KOP_GrNum.ReadOnly = parentTask.executionControl.IsSelectMode;
			string val2 = Table.tableCzSklaDok_KOP.GrNum;
			EdittableCzSklaDok_KOP_GrNum.SetTextIfDifferent(val2);
			EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal value5 = Table.tableCzSklaDok_KOP.NrDok.NR_dokumentu;
			EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.SetValueIfDifferent(value5);
			EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal value6 = Table.tableCzSklaDok_KOP.NrCzSkl.NrCzSkl;
			EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.SetValueIfDifferent(value6);
			EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
			string val3 = Table.tableCzSklaDok_KOP.Nazwa.NZ_asortymentu;
			EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.SetTextIfDifferent(val3);
			EdittableCzSklaDok_KOP_Ilo.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal value7 = Table.tableCzSklaDok_KOP.Ilo;
			EdittableCzSklaDok_KOP_Ilo.SetValueIfDifferent(value7);
			EdittableCzSklaDok_KOP_Cena_Cena.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal value8 = Table.tableCzSklaDok_KOP.Cena.Cena;
			EdittableCzSklaDok_KOP_Cena_Cena.SetValueIfDifferent(value8);
			EdittableCzSklaDok_KOP_WPBrutto_wartosc.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal value9 = Table.tableCzSklaDok_KOP.WPBrutto.wartosc;
			EdittableCzSklaDok_KOP_WPBrutto_wartosc.SetValueIfDifferent(value9);
			EdittableCzSklaDok_KOP_UmNarast_wartosc.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal value10 = Table.tableCzSklaDok_KOP.UmNarast.wartosc;
			EdittableCzSklaDok_KOP_UmNarast_wartosc.SetValueIfDifferent(value10);
			EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal value11 = Table.tableCzSklaDok_KOP.SDostaw.Konto_anal_;
			EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.SetValueIfDifferent(value11);
			EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
			// This column displays the string form of WskRozchCalk; its Validated handler maps
			// typed text back through the field's range list.
			string val4 = Table.tableCzSklaDok_KOP.WskRozchCalk.Tak_Nie_P_String;
			EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.SetTextIfDifferent(val4);
			EdittableCzSklaDok_KOP_DzZakup.ReadOnly = parentTask.executionControl.IsSelectMode;
			// Date columns copy the DateTime across with no conversion, both here and on
			// write-back.
			System.DateTime value12 = Table.tableCzSklaDok_KOP.DzZakup;
			EdittableCzSklaDok_KOP_DzZakup.SetValueIfDifferent(value12);
			EdittableCzSklaDok_KOP_DzPrzych.ReadOnly = parentTask.executionControl.IsSelectMode;
			System.DateTime value13 = Table.tableCzSklaDok_KOP.DzPrzych;
			EdittableCzSklaDok_KOP_DzPrzych.SetValueIfDifferent(value13);
			EdittableCzSklaDok_KOP_DzRozch.ReadOnly = parentTask.executionControl.IsSelectMode;
			System.DateTime value14 = Table.tableCzSklaDok_KOP.DzRozch;
			EdittableCzSklaDok_KOP_DzRozch.SetValueIfDifferent(value14);
			EdittableCzSklaDok_KOP_DzEkspl.ReadOnly = parentTask.executionControl.IsSelectMode;
			System.DateTime value15 = Table.tableCzSklaDok_KOP.DzEkspl;
			EdittableCzSklaDok_KOP_DzEkspl.SetValueIfDifferent(value15);
			EdittableCzSklaDok_KOP_RokProd_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal value16 = Table.tableCzSklaDok_KOP.RokProd.Rok;
			EdittableCzSklaDok_KOP_RokProd_Rok.SetValueIfDifferent(value16);
			EdittableCzSklaDok_KOP_McProd_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
			decimal value17 = Table.tableCzSklaDok_KOP.McProd.Miesiac;
			EdittableCzSklaDok_KOP_McProd_Miesiac.SetValueIfDifferent(value17);
			EdittableCzSklaDok_KOP_NrFabr_NrFabr.ReadOnly = parentTask.executionControl.IsSelectMode;
			string val5 = Table.tableCzSklaDok_KOP.NrFabr.NrFabr;
			EdittableCzSklaDok_KOP_NrFabr_NrFabr.SetTextIfDifferent(val5);
			EdittableCzSklaDok_KOP_Opis1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
			string val6 = Table.tableCzSklaDok_KOP.Opis1.S_Opis;
			EdittableCzSklaDok_KOP_Opis1_S_Opis.SetTextIfDifferent(val6);
			EdittableCzSklaDok_KOP_Opis2_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
			string val7 = Table.tableCzSklaDok_KOP.Opis2.S_Opis;
			EdittableCzSklaDok_KOP_Opis2_S_Opis.SetTextIfDifferent(val7);
			Visible = true;
		}
		else
			Visible = false;
	}
	/// <summary>
	/// Marks the row as selected or not. Selecting it also shows the row and moves focus into it,
	/// but only while the task holds focus; the border change happens either way. Deselecting
	/// changes only the borders and leaves visibility and focus as they are.
	/// </summary>
	public virtual void SelectRow(bool selected)
	{
		if (selected)
		{
			if (parentTask.ContainsFocus)
			{
				Visible = true;
				// Focus is given to the row control as a whole, not to one of its editors.
				KMPRuntime.Lang.Runtime.Focus(this);
			}
			// FixedSingle on all 28 labels (top, bottom and the 26 separators) is the selected
			// look. A label added to the row has to be listed both here and in the else branch for
			// selection to change it.
			borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
			borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
			borderLabel53.BorderStyle = BorderStyle.FixedSingle;
			borderLabel54.BorderStyle = BorderStyle.FixedSingle;
			borderLabel55.BorderStyle = BorderStyle.FixedSingle;
			borderLabel56.BorderStyle = BorderStyle.FixedSingle;
			borderLabel57.BorderStyle = BorderStyle.FixedSingle;
			borderLabel58.BorderStyle = BorderStyle.FixedSingle;
			borderLabel59.BorderStyle = BorderStyle.FixedSingle;
			borderLabel60.BorderStyle = BorderStyle.FixedSingle;
			borderLabel61.BorderStyle = BorderStyle.FixedSingle;
			borderLabel62.BorderStyle = BorderStyle.FixedSingle;
			borderLabel63.BorderStyle = BorderStyle.FixedSingle;
			borderLabel64.BorderStyle = BorderStyle.FixedSingle;
			borderLabel65.BorderStyle = BorderStyle.FixedSingle;
			borderLabel66.BorderStyle = BorderStyle.FixedSingle;
			borderLabel67.BorderStyle = BorderStyle.FixedSingle;
			borderLabel68.BorderStyle = BorderStyle.FixedSingle;
			borderLabel69.BorderStyle = BorderStyle.FixedSingle;
			borderLabel70.BorderStyle = BorderStyle.FixedSingle;
			borderLabel71.BorderStyle = BorderStyle.FixedSingle;
			borderLabel72.BorderStyle = BorderStyle.FixedSingle;
			borderLabel73.BorderStyle = BorderStyle.FixedSingle;
			borderLabel74.BorderStyle = BorderStyle.FixedSingle;
			borderLabel75.BorderStyle = BorderStyle.FixedSingle;
			borderLabel76.BorderStyle = BorderStyle.FixedSingle;
			borderLabel77.BorderStyle = BorderStyle.FixedSingle;
			borderLabel78.BorderStyle = BorderStyle.FixedSingle;
		}
		else
		{
			// Fixed3D matches the style set in InitializeComponent, so an unselected row looks the
			// same as a newly created one.
			borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
			borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
			borderLabel53.BorderStyle = BorderStyle.Fixed3D;
			borderLabel54.BorderStyle = BorderStyle.Fixed3D;
			borderLabel55.BorderStyle = BorderStyle.Fixed3D;
			borderLabel56.BorderStyle = BorderStyle.Fixed3D;
			borderLabel57.BorderStyle = BorderStyle.Fixed3D;
			borderLabel58.BorderStyle = BorderStyle.Fixed3D;
			borderLabel59.BorderStyle = BorderStyle.Fixed3D;
			borderLabel60.BorderStyle = BorderStyle.Fixed3D;
			borderLabel61.BorderStyle = BorderStyle.Fixed3D;
			borderLabel62.BorderStyle = BorderStyle.Fixed3D;
			borderLabel63.BorderStyle = BorderStyle.Fixed3D;
			borderLabel64.BorderStyle = BorderStyle.Fixed3D;
			borderLabel65.BorderStyle = BorderStyle.Fixed3D;
			borderLabel66.BorderStyle = BorderStyle.Fixed3D;
			borderLabel67.BorderStyle = BorderStyle.Fixed3D;
			borderLabel68.BorderStyle = BorderStyle.Fixed3D;
			borderLabel69.BorderStyle = BorderStyle.Fixed3D;
			borderLabel70.BorderStyle = BorderStyle.Fixed3D;
			borderLabel71.BorderStyle = BorderStyle.Fixed3D;
			borderLabel72.BorderStyle = BorderStyle.Fixed3D;
			borderLabel73.BorderStyle = BorderStyle.Fixed3D;
			borderLabel74.BorderStyle = BorderStyle.Fixed3D;
			borderLabel75.BorderStyle = BorderStyle.Fixed3D;
			borderLabel76.BorderStyle = BorderStyle.Fixed3D;
			borderLabel77.BorderStyle = BorderStyle.Fixed3D;
			borderLabel78.BorderStyle = BorderStyle.Fixed3D;
		}
	}
	/// <summary>
	/// Every editor's Enter handler follows this pattern: it records the editor as
	/// executionControl.CurrentControl, then clears the status line only when HasControlChanged
	/// reports a change. A status message therefore survives any Enter for which HasControlChanged
	/// returns false.
	/// </summary>
	private void EdittableCzSklaDok_KOP_Rok_Rok_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			// Passing an empty string resets the status message held by the main handlers.
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Every Validated handler runs the same three steps. First the value is written to
	/// parentTask.tableCzSklaDok_KOP, but only when binding is on and the editor is enabled, not
	/// read-only and modified by the user. Then PreviousControl becomes this editor and
	/// CurrentControl becomes the row's ActiveControl. Last, ExecuteFlow runs with the sender and
	/// ActiveControl, even when nothing was written.
	/// </summary>
	private void EdittableCzSklaDok_KOP_Rok_Rok_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_Rok_Rok.Enabled && !EdittableCzSklaDok_KOP_Rok_Rok.ReadOnly && EdittableCzSklaDok_KOP_Rok_Rok.IsUserModified)
		{
			// The cast to int truncates toward zero. This editor allows 0..9999 and sets no
			// DecimalPlaces, so a value such as 2024 is stored unchanged.
			parentTask.tableCzSklaDok_KOP.Rok.Rok = (int)EdittableCzSklaDok_KOP_Rok_Rok.Value;
		}
		// PreviousControl and CurrentControl are both updated before ExecuteFlow is called, so the
		// flow starts with the new pair already in place.
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_Rok_Rok;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_Miesiac_Miesiac_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_Miesiac_Miesiac_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_Miesiac_Miesiac.Enabled && !EdittableCzSklaDok_KOP_Miesiac_Miesiac.ReadOnly && EdittableCzSklaDok_KOP_Miesiac_Miesiac.IsUserModified)
		{
			// The month is stored as int like the year; its editor limits input to 0..99, and the
			// cast keeps every value in that range.
			parentTask.tableCzSklaDok_KOP.Miesiac.Miesiac = (int)EdittableCzSklaDok_KOP_Miesiac_Miesiac.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_Miesiac_Miesiac;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_KRST_KRST_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_KRST_KRST_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_KRST_KRST.Enabled && !EdittableCzSklaDok_KOP_KRST_KRST.ReadOnly && EdittableCzSklaDok_KOP_KRST_KRST.IsUserModified)
		{
			parentTask.tableCzSklaDok_KOP.KRST.KRST = (int)EdittableCzSklaDok_KOP_KRST_KRST.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_KRST_KRST;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_DSP_DSP_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_DSP_DSP_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_DSP_DSP.Enabled && !EdittableCzSklaDok_KOP_DSP_DSP.ReadOnly && EdittableCzSklaDok_KOP_DSP_DSP.IsUserModified)
		{
			// Text columns read the editor's Text through a Control cast and store it as typed,
			// with no trimming or conversion in this handler.
			parentTask.tableCzSklaDok_KOP.DSP.DSP = ((System.Windows.Forms.Control)EdittableCzSklaDok_KOP_DSP_DSP).Text;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_DSP_DSP;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_NrInw_S_Indeks.Enabled && !EdittableCzSklaDok_KOP_NrInw_S_Indeks.ReadOnly && EdittableCzSklaDok_KOP_NrInw_S_Indeks.IsUserModified)
		{
			// Same text write-back as DSP; the text columns differ only in which record member
			// receives the value.
			parentTask.tableCzSklaDok_KOP.NrInw.S_Indeks = ((System.Windows.Forms.Control)EdittableCzSklaDok_KOP_NrInw_S_Indeks).Text;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_NrInw_S_Indeks;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.Enabled && !EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.ReadOnly && EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.IsUserModified)
		{
			parentTask.tableCzSklaDok_KOP.SyDok.SY_dokumentu_Z = ((System.Windows.Forms.Control)EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z).Text;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_RokS_Rok_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_RokS_Rok_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_RokS_Rok.Enabled && !EdittableCzSklaDok_KOP_RokS_Rok.ReadOnly && EdittableCzSklaDok_KOP_RokS_Rok.IsUserModified)
		{
			parentTask.tableCzSklaDok_KOP.RokS.Rok = (int)EdittableCzSklaDok_KOP_RokS_Rok.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_RokS_Rok;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_GrNum_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_GrNum_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_GrNum.Enabled && !EdittableCzSklaDok_KOP_GrNum.ReadOnly && EdittableCzSklaDok_KOP_GrNum.IsUserModified)
		{
			// GrNum is a direct string member of the record, so no nested object sits between the
			// record and the value.
			parentTask.tableCzSklaDok_KOP.GrNum = ((System.Windows.Forms.Control)EdittableCzSklaDok_KOP_GrNum).Text;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_GrNum;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_NrDok_NR_dokumentu_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_NrDok_NR_dokumentu_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.Enabled && !EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.ReadOnly && EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.IsUserModified)
		{
			// The editor bounds NR_dokumentu to 0..999999, which fits in int, so the cast keeps
			// every allowed value.
			parentTask.tableCzSklaDok_KOP.NrDok.NR_dokumentu = (int)EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_NrDok_NR_dokumentu;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.Enabled && !EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.ReadOnly && EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.IsUserModified)
		{
			// NrCzSkl accepts 0..999 in the editor, well inside int range.
			parentTask.tableCzSklaDok_KOP.NrCzSkl.NrCzSkl = (int)EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.Enabled && !EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.ReadOnly && EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.IsUserModified)
		{
			// Nazwa is the widest text column at 325 pixels, with a 40-character mask; its value
			// is stored as typed.
			parentTask.tableCzSklaDok_KOP.Nazwa.NZ_asortymentu = ((System.Windows.Forms.Control)EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu).Text;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_Ilo_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_Ilo_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_Ilo.Enabled && !EdittableCzSklaDok_KOP_Ilo.ReadOnly && EdittableCzSklaDok_KOP_Ilo.IsUserModified)
		{
			// Ilo is stored as int; its editor allows 0..99999 and sets no DecimalPlaces.
			parentTask.tableCzSklaDok_KOP.Ilo = (int)EdittableCzSklaDok_KOP_Ilo.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_Ilo;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_Cena_Cena_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_Cena_Cena_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_Cena_Cena.Enabled && !EdittableCzSklaDok_KOP_Cena_Cena.ReadOnly && EdittableCzSklaDok_KOP_Cena_Cena.IsUserModified)
		{
			// Unlike the integer columns, Cena keeps its full decimal value with no cast. The
			// editor has DecimalPlaces = 2 and a maximum of 999,999,999.99, so 12.50 is stored as
			// 12.50.
			parentTask.tableCzSklaDok_KOP.Cena.Cena = EdittableCzSklaDok_KOP_Cena_Cena.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_Cena_Cena;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_WPBrutto_wartosc_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_WPBrutto_wartosc_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_WPBrutto_wartosc.Enabled && !EdittableCzSklaDok_KOP_WPBrutto_wartosc.ReadOnly && EdittableCzSklaDok_KOP_WPBrutto_wartosc.IsUserModified)
		{
			// Stored as decimal like Cena, but this editor also accepts negative values, from
			// -999,999,999,999.99 to 999,999,999,999.99.
			parentTask.tableCzSklaDok_KOP.WPBrutto.wartosc = EdittableCzSklaDok_KOP_WPBrutto_wartosc.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_WPBrutto_wartosc;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_UmNarast_wartosc_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_UmNarast_wartosc_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_UmNarast_wartosc.Enabled && !EdittableCzSklaDok_KOP_UmNarast_wartosc.ReadOnly && EdittableCzSklaDok_KOP_UmNarast_wartosc.IsUserModified)
		{
			// Same rule and bounds as WPBrutto: the decimal is kept with two places, and negative
			// values are allowed.
			parentTask.tableCzSklaDok_KOP.UmNarast.wartosc = EdittableCzSklaDok_KOP_UmNarast_wartosc.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_UmNarast_wartosc;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_SDostaw_Konto_anal__Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_SDostaw_Konto_anal__Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.Enabled && !EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.ReadOnly && EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.IsUserModified)
		{
			// Cast to int like the other whole-number columns; the editor's upper bound of 9999999
			// fits in int.
			parentTask.tableCzSklaDok_KOP.SDostaw.Konto_anal_ = (int)EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_SDostaw_Konto_anal_;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.Enabled && !EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.ReadOnly && EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.IsUserModified)
		{
			// The typed text is not stored directly. FindRangedText resolves it against the
			// current string value and the field's range_Tak_Nie_P list, and the result is both
			// stored in the record and written back into the editor, so the display matches the
			// model afterwards.
			string text = KMPRuntime.Lang.Common.FindRangedText(((System.Windows.Forms.Control)EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P).Text, parentTask.tableCzSklaDok_KOP.WskRozchCalk.Tak_Nie_P_String, parentTask.tableCzSklaDok_KOP.WskRozchCalk.range_Tak_Nie_P);
			parentTask.tableCzSklaDok_KOP.WskRozchCalk.Tak_Nie_P_String = text;
			((System.Windows.Forms.Control)EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P).Text = text;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_DzZakup_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_DzZakup_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_DzZakup.Enabled && !EdittableCzSklaDok_KOP_DzZakup.ReadOnly && EdittableCzSklaDok_KOP_DzZakup.IsUserModified)
		{
			// The DateTime Value is stored with no conversion; all four date columns use this
			// form.
			parentTask.tableCzSklaDok_KOP.DzZakup = EdittableCzSklaDok_KOP_DzZakup.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_DzZakup;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_DzPrzych_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_DzPrzych_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_DzPrzych.Enabled && !EdittableCzSklaDok_KOP_DzPrzych.ReadOnly && EdittableCzSklaDok_KOP_DzPrzych.IsUserModified)
		{
			parentTask.tableCzSklaDok_KOP.DzPrzych = EdittableCzSklaDok_KOP_DzPrzych.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_DzPrzych;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_DzRozch_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_DzRozch_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_DzRozch.Enabled && !EdittableCzSklaDok_KOP_DzRozch.ReadOnly && EdittableCzSklaDok_KOP_DzRozch.IsUserModified)
		{
			parentTask.tableCzSklaDok_KOP.DzRozch = EdittableCzSklaDok_KOP_DzRozch.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_DzRozch;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_DzEkspl_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_DzEkspl_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_DzEkspl.Enabled && !EdittableCzSklaDok_KOP_DzEkspl.ReadOnly && EdittableCzSklaDok_KOP_DzEkspl.IsUserModified)
		{
			parentTask.tableCzSklaDok_KOP.DzEkspl = EdittableCzSklaDok_KOP_DzEkspl.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_DzEkspl;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_RokProd_Rok_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_RokProd_Rok_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_RokProd_Rok.Enabled && !EdittableCzSklaDok_KOP_RokProd_Rok.ReadOnly && EdittableCzSklaDok_KOP_RokProd_Rok.IsUserModified)
		{
			parentTask.tableCzSklaDok_KOP.RokProd.Rok = (int)EdittableCzSklaDok_KOP_RokProd_Rok.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_RokProd_Rok;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_McProd_Miesiac_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_McProd_Miesiac_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_McProd_Miesiac.Enabled && !EdittableCzSklaDok_KOP_McProd_Miesiac.ReadOnly && EdittableCzSklaDok_KOP_McProd_Miesiac.IsUserModified)
		{
			// Same bounds as the Miesiac column, 0..99, and the same int cast.
			parentTask.tableCzSklaDok_KOP.McProd.Miesiac = (int)EdittableCzSklaDok_KOP_McProd_Miesiac.Value;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_McProd_Miesiac;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_NrFabr_NrFabr_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_NrFabr_NrFabr_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_NrFabr_NrFabr.Enabled && !EdittableCzSklaDok_KOP_NrFabr_NrFabr.ReadOnly && EdittableCzSklaDok_KOP_NrFabr_NrFabr.IsUserModified)
		{
			// NrFabr uses a 20-character X mask, unlike the U masks on the earlier text columns;
			// the handler stores its Text the same way.
			parentTask.tableCzSklaDok_KOP.NrFabr.NrFabr = ((System.Windows.Forms.Control)EdittableCzSklaDok_KOP_NrFabr_NrFabr).Text;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_NrFabr_NrFabr;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_Opis1_S_Opis_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_Opis1_S_Opis_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_Opis1_S_Opis.Enabled && !EdittableCzSklaDok_KOP_Opis1_S_Opis.ReadOnly && EdittableCzSklaDok_KOP_Opis1_S_Opis.IsUserModified)
		{
			// Opis1 and Opis2 each write to an S_Opis member, on their own record parts.
			parentTask.tableCzSklaDok_KOP.Opis1.S_Opis = ((System.Windows.Forms.Control)EdittableCzSklaDok_KOP_Opis1_S_Opis).Text;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_Opis1_S_Opis;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	private void EdittableCzSklaDok_KOP_Opis2_S_Opis_Enter(object sender, System.EventArgs e)
	{
		parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
		if (parentTask.executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	private void EdittableCzSklaDok_KOP_Opis2_S_Opis_Validated(object sender, System.EventArgs e)
	{
		if (parentTask.executionControl.BindControls && EdittableCzSklaDok_KOP_Opis2_S_Opis.Enabled && !EdittableCzSklaDok_KOP_Opis2_S_Opis.ReadOnly && EdittableCzSklaDok_KOP_Opis2_S_Opis.IsUserModified)
		{
			// The last column in tab order (TabIndex 26); its write-back matches Opis1.
			parentTask.tableCzSklaDok_KOP.Opis2.S_Opis = ((System.Windows.Forms.Control)EdittableCzSklaDok_KOP_Opis2_S_Opis).Text;
		}
		parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KOP_Opis2_S_Opis;
		parentTask.executionControl.CurrentControl = ActiveControl;
		parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, ActiveControl);
	}
	/// <summary>
	/// Creates the 26 editors, then gives each one its look, a position at y = 3, its bounds or
	/// Mask, TabIndex 1 to 26 in column order, and its Enter and Validated handlers. It then builds
	/// the 28 border labels, adds the labels and then the editors to Controls, sizes the row to
	/// 2928 by 20 and hooks the row's Enter event. Decimal bounds use the four-int constructor,
	/// whose last int holds sign and scale: 131072 means scale 2, so {1215752191, 23, 0, 131072}
	/// gives 999,999,999.99.
	/// </summary>
	void InitializeComponent()
	{
		EdittableCzSklaDok_KOP_Rok_Rok = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_KRST_KRST = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_DSP_DSP = new KMPRuntime.UI.TextEditor();
		EdittableCzSklaDok_KOP_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
		EdittableCzSklaDok_KOP_RokS_Rok = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_GrNum = new KMPRuntime.UI.TextEditor();
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
		EdittableCzSklaDok_KOP_Ilo = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_Cena_Cena = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_WPBrutto_wartosc = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_UmNarast_wartosc = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
		EdittableCzSklaDok_KOP_DzZakup = new KMPRuntime.UI.DateEditor();
		EdittableCzSklaDok_KOP_DzPrzych = new KMPRuntime.UI.DateEditor();
		EdittableCzSklaDok_KOP_DzRozch = new KMPRuntime.UI.DateEditor();
		EdittableCzSklaDok_KOP_DzEkspl = new KMPRuntime.UI.DateEditor();
		EdittableCzSklaDok_KOP_RokProd_Rok = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_McProd_Miesiac = new KMPRuntime.UI.NumberEditor();
		EdittableCzSklaDok_KOP_NrFabr_NrFabr = new KMPRuntime.UI.TextEditor();
		EdittableCzSklaDok_KOP_Opis1_S_Opis = new KMPRuntime.UI.TextEditor();
		EdittableCzSklaDok_KOP_Opis2_S_Opis = new KMPRuntime.UI.TextEditor();
		SuspendLayout();
		//EdittableCzSklaDok_KOP_Rok_Rok
		EdittableCzSklaDok_KOP_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_Rok_Rok.Location = new System.Drawing.Point(5, 3);
		EdittableCzSklaDok_KOP_Rok_Rok.Maximum = new decimal(new int[]{9999, 0, 0, 0});
		EdittableCzSklaDok_KOP_Rok_Rok.Minimum = new decimal(new int[]{0, 0, 0, 0});
		EdittableCzSklaDok_KOP_Rok_Rok.Name = "EdittableCzSklaDok_KOP_Rok_Rok";
		EdittableCzSklaDok_KOP_Rok_Rok.ReadOnly = true;
		EdittableCzSklaDok_KOP_Rok_Rok.Size = new System.Drawing.Size(32, 13);
		EdittableCzSklaDok_KOP_Rok_Rok.TabIndex = 1;
		EdittableCzSklaDok_KOP_Rok_Rok.TabStop = true;
		EdittableCzSklaDok_KOP_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_Rok_Rok.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_Rok_Rok_Enter);
		EdittableCzSklaDok_KOP_Rok_Rok.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_Rok_Rok_Validated);
		//EdittableCzSklaDok_KOP_Miesiac_Miesiac
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.Location = new System.Drawing.Point(48, 3);
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.Maximum = new decimal(new int[]{99, 0, 0, 0});
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.Minimum = new decimal(new int[]{0, 0, 0, 0});
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.Name = "EdittableCzSklaDok_KOP_Miesiac_Miesiac";
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.ReadOnly = true;
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.Size = new System.Drawing.Size(19, 13);
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.TabIndex = 2;
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.TabStop = true;
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_Miesiac_Miesiac_Enter);
		EdittableCzSklaDok_KOP_Miesiac_Miesiac.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_Miesiac_Miesiac_Validated);
		//EdittableCzSklaDok_KOP_KRST_KRST
		EdittableCzSklaDok_KOP_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_KRST_KRST.Location = new System.Drawing.Point(99, 3);
		EdittableCzSklaDok_KOP_KRST_KRST.Maximum = new decimal(new int[]{999, 0, 0, 0});
		EdittableCzSklaDok_KOP_KRST_KRST.Minimum = new decimal(new int[]{0, 0, 0, 0});
		EdittableCzSklaDok_KOP_KRST_KRST.Name = "EdittableCzSklaDok_KOP_KRST_KRST";
		EdittableCzSklaDok_KOP_KRST_KRST.ReadOnly = true;
		EdittableCzSklaDok_KOP_KRST_KRST.Size = new System.Drawing.Size(26, 13);
		EdittableCzSklaDok_KOP_KRST_KRST.TabIndex = 3;
		EdittableCzSklaDok_KOP_KRST_KRST.TabStop = true;
		EdittableCzSklaDok_KOP_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_KRST_KRST.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_KRST_KRST_Enter);
		EdittableCzSklaDok_KOP_KRST_KRST.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_KRST_KRST_Validated);
		//EdittableCzSklaDok_KOP_DSP_DSP
		EdittableCzSklaDok_KOP_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_DSP_DSP.Location = new System.Drawing.Point(142, 3);
		EdittableCzSklaDok_KOP_DSP_DSP.Mask = "UUUU";
		EdittableCzSklaDok_KOP_DSP_DSP.Name = "EdittableCzSklaDok_KOP_DSP_DSP";
		EdittableCzSklaDok_KOP_DSP_DSP.ReadOnly = true;
		EdittableCzSklaDok_KOP_DSP_DSP.Size = new System.Drawing.Size(38, 13);
		EdittableCzSklaDok_KOP_DSP_DSP.TabIndex = 4;
		EdittableCzSklaDok_KOP_DSP_DSP.TabStop = true;
		EdittableCzSklaDok_KOP_DSP_DSP.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_DSP_DSP_Enter);
		EdittableCzSklaDok_KOP_DSP_DSP.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_DSP_DSP_Validated);
		//EdittableCzSklaDok_KOP_NrInw_S_Indeks
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.Location = new System.Drawing.Point(190, 3);
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.Name = "EdittableCzSklaDok_KOP_NrInw_S_Indeks";
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.ReadOnly = true;
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.TabIndex = 5;
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.TabStop = true;
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_NrInw_S_Indeks_Enter);
		EdittableCzSklaDok_KOP_NrInw_S_Indeks.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_NrInw_S_Indeks_Validated);
		//EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(285, 3);
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.Mask = "UUU";
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.Name = "EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z";
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.ReadOnly = true;
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.TabIndex = 6;
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.TabStop = true;
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z_Enter);
		EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z_Validated);
		//EdittableCzSklaDok_KOP_RokS_Rok
		EdittableCzSklaDok_KOP_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_RokS_Rok.Location = new System.Drawing.Point(332, 3);
		EdittableCzSklaDok_KOP_RokS_Rok.Maximum = new decimal(new int[]{9999, 0, 0, 0});
		EdittableCzSklaDok_KOP_RokS_Rok.Minimum = new decimal(new int[]{0, 0, 0, 0});
		EdittableCzSklaDok_KOP_RokS_Rok.Name = "EdittableCzSklaDok_KOP_RokS_Rok";
		EdittableCzSklaDok_KOP_RokS_Rok.ReadOnly = true;
		EdittableCzSklaDok_KOP_RokS_Rok.Size = new System.Drawing.Size(32, 13);
		EdittableCzSklaDok_KOP_RokS_Rok.TabIndex = 7;
		EdittableCzSklaDok_KOP_RokS_Rok.TabStop = true;
		EdittableCzSklaDok_KOP_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_RokS_Rok.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_RokS_Rok_Enter);
		EdittableCzSklaDok_KOP_RokS_Rok.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_RokS_Rok_Validated);
		//EdittableCzSklaDok_KOP_GrNum
		EdittableCzSklaDok_KOP_GrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_GrNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_GrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_GrNum.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_GrNum.Location = new System.Drawing.Point(375, 3);
		EdittableCzSklaDok_KOP_GrNum.Mask = "UUU";
		EdittableCzSklaDok_KOP_GrNum.Name = "EdittableCzSklaDok_KOP_GrNum";
		EdittableCzSklaDok_KOP_GrNum.ReadOnly = true;
		EdittableCzSklaDok_KOP_GrNum.Size = new System.Drawing.Size(29, 13);
		EdittableCzSklaDok_KOP_GrNum.TabIndex = 8;
		EdittableCzSklaDok_KOP_GrNum.TabStop = true;
		EdittableCzSklaDok_KOP_GrNum.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_GrNum_Enter);
		EdittableCzSklaDok_KOP_GrNum.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_GrNum_Validated);
		//EdittableCzSklaDok_KOP_NrDok_NR_dokumentu
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.Location = new System.Drawing.Point(422, 3);
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.Maximum = new decimal(new int[]{999999, 0, 0, 0});
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.Minimum = new decimal(new int[]{0, 0, 0, 0});
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.Name = "EdittableCzSklaDok_KOP_NrDok_NR_dokumentu";
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.ReadOnly = true;
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.TabIndex = 9;
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.TabStop = true;
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_NrDok_NR_dokumentu_Enter);
		EdittableCzSklaDok_KOP_NrDok_NR_dokumentu.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_NrDok_NR_dokumentu_Validated);
		//EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.Location = new System.Drawing.Point(480, 3);
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.Maximum = new decimal(new int[]{999, 0, 0, 0});
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.Minimum = new decimal(new int[]{0, 0, 0, 0});
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.Name = "EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl";
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.ReadOnly = true;
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.Size = new System.Drawing.Size(26, 13);
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.TabIndex = 10;
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.TabStop = true;
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl_Enter);
		EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl_Validated);
		//EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(532, 3);
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.Name = "EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu";
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.ReadOnly = true;
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.TabIndex = 11;
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.TabStop = true;
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu_Enter);
		EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu_Validated);
		//EdittableCzSklaDok_KOP_Ilo
		EdittableCzSklaDok_KOP_Ilo.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_Ilo.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_Ilo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_Ilo.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_Ilo.Location = new System.Drawing.Point(868, 3);
		EdittableCzSklaDok_KOP_Ilo.Maximum = new decimal(new int[]{99999, 0, 0, 0});
		EdittableCzSklaDok_KOP_Ilo.Minimum = new decimal(new int[]{0, 0, 0, 0});
		EdittableCzSklaDok_KOP_Ilo.Name = "EdittableCzSklaDok_KOP_Ilo";
		EdittableCzSklaDok_KOP_Ilo.ReadOnly = true;
		EdittableCzSklaDok_KOP_Ilo.Size = new System.Drawing.Size(40, 13);
		EdittableCzSklaDok_KOP_Ilo.TabIndex = 12;
		EdittableCzSklaDok_KOP_Ilo.TabStop = true;
		EdittableCzSklaDok_KOP_Ilo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_Ilo.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_Ilo_Enter);
		EdittableCzSklaDok_KOP_Ilo.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_Ilo_Validated);
		//EdittableCzSklaDok_KOP_Cena_Cena
		EdittableCzSklaDok_KOP_Cena_Cena.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_Cena_Cena.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_Cena_Cena.DecimalPlaces = 2;
		EdittableCzSklaDok_KOP_Cena_Cena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_Cena_Cena.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_Cena_Cena.Location = new System.Drawing.Point(918, 3);
		EdittableCzSklaDok_KOP_Cena_Cena.Maximum = new decimal(new int[]{1215752191, 23, 0, 131072});
		EdittableCzSklaDok_KOP_Cena_Cena.Minimum = new decimal(new int[]{0, 0, 0, 0});
		EdittableCzSklaDok_KOP_Cena_Cena.Name = "EdittableCzSklaDok_KOP_Cena_Cena";
		EdittableCzSklaDok_KOP_Cena_Cena.ReadOnly = true;
		EdittableCzSklaDok_KOP_Cena_Cena.Size = new System.Drawing.Size(91, 13);
		EdittableCzSklaDok_KOP_Cena_Cena.TabIndex = 13;
		EdittableCzSklaDok_KOP_Cena_Cena.TabStop = true;
		EdittableCzSklaDok_KOP_Cena_Cena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_Cena_Cena.ThousandsSeparator = true;
		EdittableCzSklaDok_KOP_Cena_Cena.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_Cena_Cena_Enter);
		EdittableCzSklaDok_KOP_Cena_Cena.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_Cena_Cena_Validated);
		//EdittableCzSklaDok_KOP_WPBrutto_wartosc
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.DecimalPlaces = 2;
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.Location = new System.Drawing.Point(1019, 3);
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.Maximum = new decimal(new int[]{276447231, 23283, 0, 131072});
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.Minimum = new decimal(new int[]{276447231, 23283, 0, -2147352576});
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.Name = "EdittableCzSklaDok_KOP_WPBrutto_wartosc";
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.ReadOnly = true;
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.Size = new System.Drawing.Size(118, 13);
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.TabIndex = 14;
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.TabStop = true;
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.ThousandsSeparator = true;
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_WPBrutto_wartosc_Enter);
		EdittableCzSklaDok_KOP_WPBrutto_wartosc.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_WPBrutto_wartosc_Validated);
		//EdittableCzSklaDok_KOP_UmNarast_wartosc
		EdittableCzSklaDok_KOP_UmNarast_wartosc.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_UmNarast_wartosc.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_UmNarast_wartosc.DecimalPlaces = 2;
		EdittableCzSklaDok_KOP_UmNarast_wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_UmNarast_wartosc.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_UmNarast_wartosc.Location = new System.Drawing.Point(1146, 3);
		EdittableCzSklaDok_KOP_UmNarast_wartosc.Maximum = new decimal(new int[]{276447231, 23283, 0, 131072});
		EdittableCzSklaDok_KOP_UmNarast_wartosc.Minimum = new decimal(new int[]{276447231, 23283, 0, -2147352576});
		EdittableCzSklaDok_KOP_UmNarast_wartosc.Name = "EdittableCzSklaDok_KOP_UmNarast_wartosc";
		EdittableCzSklaDok_KOP_UmNarast_wartosc.ReadOnly = true;
		EdittableCzSklaDok_KOP_UmNarast_wartosc.Size = new System.Drawing.Size(118, 13);
		EdittableCzSklaDok_KOP_UmNarast_wartosc.TabIndex = 15;
		EdittableCzSklaDok_KOP_UmNarast_wartosc.TabStop = true;
		EdittableCzSklaDok_KOP_UmNarast_wartosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_UmNarast_wartosc.ThousandsSeparator = true;
		EdittableCzSklaDok_KOP_UmNarast_wartosc.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_UmNarast_wartosc_Enter);
		EdittableCzSklaDok_KOP_UmNarast_wartosc.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_UmNarast_wartosc_Validated);
		//EdittableCzSklaDok_KOP_SDostaw_Konto_anal_
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.HasPadding = true;
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.Location = new System.Drawing.Point(1274, 3);
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.Maximum = new decimal(new int[]{9999999, 0, 0, 0});
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.Minimum = new decimal(new int[]{0, 0, 0, 0});
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.Name = "EdittableCzSklaDok_KOP_SDostaw_Konto_anal_";
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.ReadOnly = true;
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.Size = new System.Drawing.Size(54, 13);
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.TabIndex = 16;
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.TabStop = true;
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_SDostaw_Konto_anal__Enter);
		EdittableCzSklaDok_KOP_SDostaw_Konto_anal_.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_SDostaw_Konto_anal__Validated);
		//EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.Location = new System.Drawing.Point(1338, 3);
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.Mask = "X";
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.Name = "EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P";
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.ReadOnly = true;
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.TabIndex = 17;
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.TabStop = true;
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P_Enter);
		EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P_Validated);
		//EdittableCzSklaDok_KOP_DzZakup
		EdittableCzSklaDok_KOP_DzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_DzZakup.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_DzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_DzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_DzZakup.Location = new System.Drawing.Point(1426, 3);
		EdittableCzSklaDok_KOP_DzZakup.Name = "EdittableCzSklaDok_KOP_DzZakup";
		EdittableCzSklaDok_KOP_DzZakup.ReadOnly = true;
		EdittableCzSklaDok_KOP_DzZakup.Size = new System.Drawing.Size(78, 13);
		EdittableCzSklaDok_KOP_DzZakup.TabIndex = 18;
		EdittableCzSklaDok_KOP_DzZakup.TabStop = true;
		EdittableCzSklaDok_KOP_DzZakup.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_DzZakup_Enter);
		EdittableCzSklaDok_KOP_DzZakup.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_DzZakup_Validated);
		//EdittableCzSklaDok_KOP_DzPrzych
		EdittableCzSklaDok_KOP_DzPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_DzPrzych.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_DzPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_DzPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_DzPrzych.Location = new System.Drawing.Point(1514, 3);
		EdittableCzSklaDok_KOP_DzPrzych.Name = "EdittableCzSklaDok_KOP_DzPrzych";
		EdittableCzSklaDok_KOP_DzPrzych.ReadOnly = true;
		EdittableCzSklaDok_KOP_DzPrzych.Size = new System.Drawing.Size(78, 13);
		EdittableCzSklaDok_KOP_DzPrzych.TabIndex = 19;
		EdittableCzSklaDok_KOP_DzPrzych.TabStop = true;
		EdittableCzSklaDok_KOP_DzPrzych.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_DzPrzych_Enter);
		EdittableCzSklaDok_KOP_DzPrzych.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_DzPrzych_Validated);
		//EdittableCzSklaDok_KOP_DzRozch
		EdittableCzSklaDok_KOP_DzRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_DzRozch.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_DzRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_DzRozch.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_DzRozch.Location = new System.Drawing.Point(1601, 3);
		EdittableCzSklaDok_KOP_DzRozch.Name = "EdittableCzSklaDok_KOP_DzRozch";
		EdittableCzSklaDok_KOP_DzRozch.ReadOnly = true;
		EdittableCzSklaDok_KOP_DzRozch.Size = new System.Drawing.Size(78, 13);
		EdittableCzSklaDok_KOP_DzRozch.TabIndex = 20;
		EdittableCzSklaDok_KOP_DzRozch.TabStop = true;
		EdittableCzSklaDok_KOP_DzRozch.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_DzRozch_Enter);
		EdittableCzSklaDok_KOP_DzRozch.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_DzRozch_Validated);
		//EdittableCzSklaDok_KOP_DzEkspl
		EdittableCzSklaDok_KOP_DzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_DzEkspl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_DzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_DzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_DzEkspl.Location = new System.Drawing.Point(1689, 3);
		EdittableCzSklaDok_KOP_DzEkspl.Name = "EdittableCzSklaDok_KOP_DzEkspl";
		EdittableCzSklaDok_KOP_DzEkspl.ReadOnly = true;
		EdittableCzSklaDok_KOP_DzEkspl.Size = new System.Drawing.Size(78, 13);
		EdittableCzSklaDok_KOP_DzEkspl.TabIndex = 21;
		EdittableCzSklaDok_KOP_DzEkspl.TabStop = true;
		EdittableCzSklaDok_KOP_DzEkspl.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_DzEkspl_Enter);
		EdittableCzSklaDok_KOP_DzEkspl.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_DzEkspl_Validated);
		//EdittableCzSklaDok_KOP_RokProd_Rok
		EdittableCzSklaDok_KOP_RokProd_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_RokProd_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_RokProd_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_RokProd_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_RokProd_Rok.Location = new System.Drawing.Point(1776, 3);
		EdittableCzSklaDok_KOP_RokProd_Rok.Maximum = new decimal(new int[]{9999, 0, 0, 0});
		EdittableCzSklaDok_KOP_RokProd_Rok.Minimum = new decimal(new int[]{0, 0, 0, 0});
		EdittableCzSklaDok_KOP_RokProd_Rok.Name = "EdittableCzSklaDok_KOP_RokProd_Rok";
		EdittableCzSklaDok_KOP_RokProd_Rok.ReadOnly = true;
		EdittableCzSklaDok_KOP_RokProd_Rok.Size = new System.Drawing.Size(32, 13);
		EdittableCzSklaDok_KOP_RokProd_Rok.TabIndex = 22;
		EdittableCzSklaDok_KOP_RokProd_Rok.TabStop = true;
		EdittableCzSklaDok_KOP_RokProd_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_RokProd_Rok.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_RokProd_Rok_Enter);
		EdittableCzSklaDok_KOP_RokProd_Rok.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_RokProd_Rok_Validated);
		//EdittableCzSklaDok_KOP_McProd_Miesiac
		EdittableCzSklaDok_KOP_McProd_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_McProd_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_McProd_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_McProd_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_McProd_Miesiac.Location = new System.Drawing.Point(1834, 3);
		EdittableCzSklaDok_KOP_McProd_Miesiac.Maximum = new decimal(new int[]{99, 0, 0, 0});
		EdittableCzSklaDok_KOP_McProd_Miesiac.Minimum = new decimal(new int[]{0, 0, 0, 0});
		EdittableCzSklaDok_KOP_McProd_Miesiac.Name = "EdittableCzSklaDok_KOP_McProd_Miesiac";
		EdittableCzSklaDok_KOP_McProd_Miesiac.ReadOnly = true;
		EdittableCzSklaDok_KOP_McProd_Miesiac.Size = new System.Drawing.Size(19, 13);
		EdittableCzSklaDok_KOP_McProd_Miesiac.TabIndex = 23;
		EdittableCzSklaDok_KOP_McProd_Miesiac.TabStop = true;
		EdittableCzSklaDok_KOP_McProd_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		EdittableCzSklaDok_KOP_McProd_Miesiac.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_McProd_Miesiac_Enter);
		EdittableCzSklaDok_KOP_McProd_Miesiac.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_McProd_Miesiac_Validated);
		//EdittableCzSklaDok_KOP_NrFabr_NrFabr
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.Location = new System.Drawing.Point(1886, 3);
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.Name = "EdittableCzSklaDok_KOP_NrFabr_NrFabr";
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.ReadOnly = true;
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.Size = new System.Drawing.Size(145, 13);
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.TabIndex = 24;
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.TabStop = true;
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_NrFabr_NrFabr_Enter);
		EdittableCzSklaDok_KOP_NrFabr_NrFabr.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_NrFabr_NrFabr_Validated);
		//EdittableCzSklaDok_KOP_Opis1_S_Opis
		EdittableCzSklaDok_KOP_Opis1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_Opis1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_Opis1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_Opis1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_Opis1_S_Opis.Location = new System.Drawing.Point(2041, 3);
		EdittableCzSklaDok_KOP_Opis1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		EdittableCzSklaDok_KOP_Opis1_S_Opis.Name = "EdittableCzSklaDok_KOP_Opis1_S_Opis";
		EdittableCzSklaDok_KOP_Opis1_S_Opis.ReadOnly = true;
		EdittableCzSklaDok_KOP_Opis1_S_Opis.Size = new System.Drawing.Size(425, 13);
		EdittableCzSklaDok_KOP_Opis1_S_Opis.TabIndex = 25;
		EdittableCzSklaDok_KOP_Opis1_S_Opis.TabStop = true;
		EdittableCzSklaDok_KOP_Opis1_S_Opis.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_Opis1_S_Opis_Enter);
		EdittableCzSklaDok_KOP_Opis1_S_Opis.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_Opis1_S_Opis_Validated);
		//EdittableCzSklaDok_KOP_Opis2_S_Opis
		EdittableCzSklaDok_KOP_Opis2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
		EdittableCzSklaDok_KOP_Opis2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		EdittableCzSklaDok_KOP_Opis2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		EdittableCzSklaDok_KOP_Opis2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
		EdittableCzSklaDok_KOP_Opis2_S_Opis.Location = new System.Drawing.Point(2476, 3);
		EdittableCzSklaDok_KOP_Opis2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		EdittableCzSklaDok_KOP_Opis2_S_Opis.Name = "EdittableCzSklaDok_KOP_Opis2_S_Opis";
		EdittableCzSklaDok_KOP_Opis2_S_Opis.ReadOnly = true;
		EdittableCzSklaDok_KOP_Opis2_S_Opis.Size = new System.Drawing.Size(425, 13);
		EdittableCzSklaDok_KOP_Opis2_S_Opis.TabIndex = 26;
		EdittableCzSklaDok_KOP_Opis2_S_Opis.TabStop = true;
		EdittableCzSklaDok_KOP_Opis2_S_Opis.Enter += new System.EventHandler(EdittableCzSklaDok_KOP_Opis2_S_Opis_Enter);
		EdittableCzSklaDok_KOP_Opis2_S_Opis.Validated += new System.EventHandler(EdittableCzSklaDok_KOP_Opis2_S_Opis_Validated);
		//borderLabelTop
		borderLabelTop = new System.Windows.Forms.Label();
		borderLabelTop.Name = "borderLabelTop";
		borderLabelTop.Text = "";
		borderLabelTop.Location = new System.Drawing.Point(0, -1);
	    borderLabelTop.Size = new System.Drawing.Size(2928, 2);
		borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabelTop);
		//borderLabelBottom
		borderLabelBottom = new System.Windows.Forms.Label();
		borderLabelBottom.Name = "borderLabelBottom";
		borderLabelBottom.Text = "";
		borderLabelBottom.Location = new System.Drawing.Point(0, System.Convert.ToInt32(19));
		borderLabelBottom.Size = new System.Drawing.Size(2928, 2);
		borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabelBottom);
		//borderLabel53
		borderLabel53 = new System.Windows.Forms.Label();
		borderLabel53.Name = "borderLabel53";
		borderLabel53.AutoSize = false;
		borderLabel53.Text = "";
		borderLabel53.Location = new System.Drawing.Point(0, 0);
		borderLabel53.Size = new System.Drawing.Size(2, 20);
		borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel53);
		//borderLabel54
		borderLabel54 = new System.Windows.Forms.Label();
		borderLabel54.Name = "borderLabel54";
		borderLabel54.AutoSize = false;
		borderLabel54.Text = "";
		borderLabel54.Location = new System.Drawing.Point(42, 0);
		borderLabel54.Size = new System.Drawing.Size(2, 20);
		borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel54);
		//borderLabel55
		borderLabel55 = new System.Windows.Forms.Label();
		borderLabel55.Name = "borderLabel55";
		borderLabel55.AutoSize = false;
		borderLabel55.Text = "";
		borderLabel55.Location = new System.Drawing.Point(94, 0);
		borderLabel55.Size = new System.Drawing.Size(2, 20);
		borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel55);
		//borderLabel56
		borderLabel56 = new System.Windows.Forms.Label();
		borderLabel56.Name = "borderLabel56";
		borderLabel56.AutoSize = false;
		borderLabel56.Text = "";
		borderLabel56.Location = new System.Drawing.Point(138, 0);
		borderLabel56.Size = new System.Drawing.Size(2, 20);
		borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel56);
		//borderLabel57
		borderLabel57 = new System.Windows.Forms.Label();
		borderLabel57.Name = "borderLabel57";
		borderLabel57.AutoSize = false;
		borderLabel57.Text = "";
		borderLabel57.Location = new System.Drawing.Point(185, 0);
		borderLabel57.Size = new System.Drawing.Size(2, 20);
		borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel57);
		//borderLabel58
		borderLabel58 = new System.Windows.Forms.Label();
		borderLabel58.Name = "borderLabel58";
		borderLabel58.AutoSize = false;
		borderLabel58.Text = "";
		borderLabel58.Location = new System.Drawing.Point(280, 0);
		borderLabel58.Size = new System.Drawing.Size(2, 20);
		borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel58);
		//borderLabel59
		borderLabel59 = new System.Windows.Forms.Label();
		borderLabel59.Name = "borderLabel59";
		borderLabel59.AutoSize = false;
		borderLabel59.Text = "";
		borderLabel59.Location = new System.Drawing.Point(328, 0);
		borderLabel59.Size = new System.Drawing.Size(2, 20);
		borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel59);
		//borderLabel60
		borderLabel60 = new System.Windows.Forms.Label();
		borderLabel60.Name = "borderLabel60";
		borderLabel60.AutoSize = false;
		borderLabel60.Text = "";
		borderLabel60.Location = new System.Drawing.Point(370, 0);
		borderLabel60.Size = new System.Drawing.Size(2, 20);
		borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel60);
		//borderLabel61
		borderLabel61 = new System.Windows.Forms.Label();
		borderLabel61.Name = "borderLabel61";
		borderLabel61.AutoSize = false;
		borderLabel61.Text = "";
		borderLabel61.Location = new System.Drawing.Point(418, 0);
		borderLabel61.Size = new System.Drawing.Size(2, 20);
		borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel61);
		//borderLabel62
		borderLabel62 = new System.Windows.Forms.Label();
		borderLabel62.Name = "borderLabel62";
		borderLabel62.AutoSize = false;
		borderLabel62.Text = "";
		borderLabel62.Location = new System.Drawing.Point(475, 0);
		borderLabel62.Size = new System.Drawing.Size(2, 20);
		borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel62);
		//borderLabel63
		borderLabel63 = new System.Windows.Forms.Label();
		borderLabel63.Name = "borderLabel63";
		borderLabel63.AutoSize = false;
		borderLabel63.Text = "";
		borderLabel63.Location = new System.Drawing.Point(528, 0);
		borderLabel63.Size = new System.Drawing.Size(2, 20);
		borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel63);
		//borderLabel64
		borderLabel64 = new System.Windows.Forms.Label();
		borderLabel64.Name = "borderLabel64";
		borderLabel64.AutoSize = false;
		borderLabel64.Text = "";
		borderLabel64.Location = new System.Drawing.Point(862, 0);
		borderLabel64.Size = new System.Drawing.Size(2, 20);
		borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel64);
		//borderLabel65
		borderLabel65 = new System.Windows.Forms.Label();
		borderLabel65.Name = "borderLabel65";
		borderLabel65.AutoSize = false;
		borderLabel65.Text = "";
		borderLabel65.Location = new System.Drawing.Point(912, 0);
		borderLabel65.Size = new System.Drawing.Size(2, 20);
		borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel65);
		//borderLabel66
		borderLabel66 = new System.Windows.Forms.Label();
		borderLabel66.Name = "borderLabel66";
		borderLabel66.AutoSize = false;
		borderLabel66.Text = "";
		borderLabel66.Location = new System.Drawing.Point(1014, 0);
		borderLabel66.Size = new System.Drawing.Size(2, 20);
		borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel66);
		//borderLabel67
		borderLabel67 = new System.Windows.Forms.Label();
		borderLabel67.Name = "borderLabel67";
		borderLabel67.AutoSize = false;
		borderLabel67.Text = "";
		borderLabel67.Location = new System.Drawing.Point(1141, 0);
		borderLabel67.Size = new System.Drawing.Size(2, 20);
		borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel67);
		//borderLabel68
		borderLabel68 = new System.Windows.Forms.Label();
		borderLabel68.Name = "borderLabel68";
		borderLabel68.AutoSize = false;
		borderLabel68.Text = "";
		borderLabel68.Location = new System.Drawing.Point(1269, 0);
		borderLabel68.Size = new System.Drawing.Size(2, 20);
		borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel68);
		//borderLabel69
		borderLabel69 = new System.Windows.Forms.Label();
		borderLabel69.Name = "borderLabel69";
		borderLabel69.AutoSize = false;
		borderLabel69.Text = "";
		borderLabel69.Location = new System.Drawing.Point(1332, 0);
		borderLabel69.Size = new System.Drawing.Size(2, 20);
		borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel69);
		//borderLabel70
		borderLabel70 = new System.Windows.Forms.Label();
		borderLabel70.Name = "borderLabel70";
		borderLabel70.AutoSize = false;
		borderLabel70.Text = "";
		borderLabel70.Location = new System.Drawing.Point(1421, 0);
		borderLabel70.Size = new System.Drawing.Size(2, 20);
		borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel70);
		//borderLabel71
		borderLabel71 = new System.Windows.Forms.Label();
		borderLabel71.Name = "borderLabel71";
		borderLabel71.AutoSize = false;
		borderLabel71.Text = "";
		borderLabel71.Location = new System.Drawing.Point(1509, 0);
		borderLabel71.Size = new System.Drawing.Size(2, 20);
		borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel71);
		//borderLabel72
		borderLabel72 = new System.Windows.Forms.Label();
		borderLabel72.Name = "borderLabel72";
		borderLabel72.AutoSize = false;
		borderLabel72.Text = "";
		borderLabel72.Location = new System.Drawing.Point(1596, 0);
		borderLabel72.Size = new System.Drawing.Size(2, 20);
		borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel72);
		//borderLabel73
		borderLabel73 = new System.Windows.Forms.Label();
		borderLabel73.Name = "borderLabel73";
		borderLabel73.AutoSize = false;
		borderLabel73.Text = "";
		borderLabel73.Location = new System.Drawing.Point(1684, 0);
		borderLabel73.Size = new System.Drawing.Size(2, 20);
		borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel73);
		//borderLabel74
		borderLabel74 = new System.Windows.Forms.Label();
		borderLabel74.Name = "borderLabel74";
		borderLabel74.AutoSize = false;
		borderLabel74.Text = "";
		borderLabel74.Location = new System.Drawing.Point(1771, 0);
		borderLabel74.Size = new System.Drawing.Size(2, 20);
		borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel74);
		//borderLabel75
		borderLabel75 = new System.Windows.Forms.Label();
		borderLabel75.Name = "borderLabel75";
		borderLabel75.AutoSize = false;
		borderLabel75.Text = "";
		borderLabel75.Location = new System.Drawing.Point(1829, 0);
		borderLabel75.Size = new System.Drawing.Size(2, 20);
		borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel75);
		//borderLabel76
		borderLabel76 = new System.Windows.Forms.Label();
		borderLabel76.Name = "borderLabel76";
		borderLabel76.AutoSize = false;
		borderLabel76.Text = "";
		borderLabel76.Location = new System.Drawing.Point(1881, 0);
		borderLabel76.Size = new System.Drawing.Size(2, 20);
		borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel76);
		//borderLabel77
		borderLabel77 = new System.Windows.Forms.Label();
		borderLabel77.Name = "borderLabel77";
		borderLabel77.AutoSize = false;
		borderLabel77.Text = "";
		borderLabel77.Location = new System.Drawing.Point(2036, 0);
		borderLabel77.Size = new System.Drawing.Size(2, 20);
		borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel77);
		//borderLabel78
		borderLabel78 = new System.Windows.Forms.Label();
		borderLabel78.Name = "borderLabel78";
		borderLabel78.AutoSize = false;
		borderLabel78.Text = "";
		borderLabel78.Location = new System.Drawing.Point(2471, 0);
		borderLabel78.Size = new System.Drawing.Size(2, 20);
		borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Controls.Add(borderLabel78);
		Controls.Add(EdittableCzSklaDok_KOP_Rok_Rok);
		Controls.Add(EdittableCzSklaDok_KOP_Miesiac_Miesiac);
		Controls.Add(EdittableCzSklaDok_KOP_KRST_KRST);
		Controls.Add(EdittableCzSklaDok_KOP_DSP_DSP);
		Controls.Add(EdittableCzSklaDok_KOP_NrInw_S_Indeks);
		Controls.Add(EdittableCzSklaDok_KOP_SyDok_SY_dokumentu_Z);
		Controls.Add(EdittableCzSklaDok_KOP_RokS_Rok);
		Controls.Add(EdittableCzSklaDok_KOP_GrNum);
		Controls.Add(EdittableCzSklaDok_KOP_NrDok_NR_dokumentu);
		Controls.Add(EdittableCzSklaDok_KOP_NrCzSkl_NrCzSkl);
		Controls.Add(EdittableCzSklaDok_KOP_Nazwa_NZ_asortymentu);
		Controls.Add(EdittableCzSklaDok_KOP_Ilo);
		Controls.Add(EdittableCzSklaDok_KOP_Cena_Cena);
		Controls.Add(EdittableCzSklaDok_KOP_WPBrutto_wartosc);
		Controls.Add(EdittableCzSklaDok_KOP_UmNarast_wartosc);
		Controls.Add(EdittableCzSklaDok_KOP_SDostaw_Konto_anal_);
		Controls.Add(EdittableCzSklaDok_KOP_WskRozchCalk_Tak_Nie_P);
		Controls.Add(EdittableCzSklaDok_KOP_DzZakup);
		Controls.Add(EdittableCzSklaDok_KOP_DzPrzych);
		Controls.Add(EdittableCzSklaDok_KOP_DzRozch);
		Controls.Add(EdittableCzSklaDok_KOP_DzEkspl);
		Controls.Add(EdittableCzSklaDok_KOP_RokProd_Rok);
		Controls.Add(EdittableCzSklaDok_KOP_McProd_Miesiac);
		Controls.Add(EdittableCzSklaDok_KOP_NrFabr_NrFabr);
		Controls.Add(EdittableCzSklaDok_KOP_Opis1_S_Opis);
		Controls.Add(EdittableCzSklaDok_KOP_Opis2_S_Opis);
		Size = new System.Drawing.Size(2928, 20);
		Enter += new System.EventHandler(Browse_CzSklaDok_KOPTableRow_Enter);
		ResumeLayout(false);
		PerformLayout();
	}
}

}
