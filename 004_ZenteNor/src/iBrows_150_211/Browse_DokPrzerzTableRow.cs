/*
 * A Windows Forms control that shows one record of a table view and reloads its editors whenever
 * the owning Browse_DokPrzerzTable moves it to a new position. The table owns the data:
 * InitializeData asks Table.DataInitialize whether the given row index holds a record. If it does,
 * the row copies each field of Table.tableDokPrzerz into a matching editor, and that editor is
 * locked when the parent task is in select mode. When focus enters the row, it asks the table to
 * make this row's record the task's current record, unless the table's dbInit flag is set. Table
 * must be assigned before any event or InitializeData runs, because parentTask and every data read
 * go through it.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor;

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_DokPrzerzTableRow: System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Index of this row inside its table, passed to Table.TaskRecordInitialize when focus
		/// enters. InitializeData takes a parameter with the same name, which hides this field, so
		/// loading data does not update it. Whoever positions the row must set it separately, or
		/// focus will initialize a different record than the one on screen.
		/// </summary>
		public int RowNumber;
		
		/// <summary>
		/// Backing store for Table; it stays null until a caller assigns it, since the constructor
		/// does not set it.
		/// </summary>
		private Browse_DokPrzerzTable parentTable;
		
		/// <summary>
		/// Owning table that supplies the data cursor (DataInitialize, tableDokPrzerz), the dbInit
		/// flag and the parent task. It is a plain pass-through with no null check, so an
		/// unassigned table surfaces later as a NullReferenceException in parentTask or
		/// InitializeData.
		/// </summary>
		public virtual Browse_DokPrzerzTable Table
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
		/// Parent task taken through the table on every access instead of being cached. A change of
		/// Table.parentTask is therefore seen at once, but the getter throws if Table is still
		/// null.
		/// </summary>
		private Browse_DokPrzerz parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}
		
		/// <summary>
		/// Focus entry into the row, or into any editor inside it, lands here. Both conditions must
		/// hold before the table is asked to initialize the task record for RowNumber. While
		/// Table.dbInit is true the call is skipped, so focus moves made during that phase do not
		/// trigger TaskRecordInitialize. The call is also skipped when the parent task does not
		/// contain the focus.
		/// </summary>
		private void  Browse_DokPrzerzTableRow_Enter(System.Object sender, System.EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}
		
		/// <summary>
		/// A click on a border label hands focus to the row through the runtime, so clicking the
		/// frame behaves like clicking into the row rather than leaving focus on a label.
		/// </summary>
		private void  borderLabel_Click(System.Object sender, System.EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus(this);
		}
		
		/// <summary>
		/// The RowNumber parameter hides the field of the same name; only the parameter is passed
		/// to DataInitialize. When DataInitialize returns true, the current record is copied into
		/// every editor and the row is shown. When it returns false, the row is hidden and its
		/// editors keep the values from the last successful load.
		/// </summary>
		public virtual void  InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// Each editor is made read-only exactly when the task's execution control reports
				// select mode, and editable otherwise. This is re-evaluated on every load, so a
				// mode change takes effect the next time the row is filled.
				EdittableDokPrzerz_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The field value is cast to decimal because the NumberEditor takes a decimal. The
				// type of localNumber is fixed here by var, and the variable is then reused for
				// every later numeric column.
				var localNumber = (decimal) Table.tableDokPrzerz.Rok.Rok;
				EdittableDokPrzerz_Rok_Rok.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_Mc_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.Mc.Miesiac;
				EdittableDokPrzerz_Mc_Miesiac.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				// localString is typed from this field and reused for all text columns. The text
				// editors receive the value through SetTextIfDifferent rather than
				// SetValueIfDifferent.
				var localString = Table.tableDokPrzerz.NrInw.S_Indeks;
				EdittableDokPrzerz_NrInw_S_Indeks.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_NrKol_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.NrKol.Nr_kolejny;
				EdittableDokPrzerz_NrKol_Nr_kolejny.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.SyDok.SY_dokumentu_Z;
				EdittableDokPrzerz_SyDok_SY_dokumentu_Z.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_GrDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.GrDok.SY_dokumentu_Z;
				EdittableDokPrzerz_GrDok_SY_dokumentu_Z.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_SyOper_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.SyOper.SySlownik;
				EdittableDokPrzerz_SyOper_SySlownik.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.RokS.Rok;
				EdittableDokPrzerz_RokS_Rok.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.NrDok.NR_dokumentu;
				EdittableDokPrzerz_NrDok_NR_dokumentu.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_GrNr_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.GrNr.SY_dokumentu_Z;
				EdittableDokPrzerz_GrNr_SY_dokumentu_Z.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_DzSyst_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
				// localDateTime takes its type from DzSyst.Data. DzWyst, DzReal and PartDzWyst are
				// assigned into the same variable below, so they must have a type assignable to
				// it.
				var localDateTime = Table.tableDokPrzerz.DzSyst.Data;
				EdittableDokPrzerz_DzSyst_Data.SetValueIfDifferent(localDateTime);
				
				EdittableDokPrzerz_DzWyst_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
				localDateTime = Table.tableDokPrzerz.DzWyst.Data;
				EdittableDokPrzerz_DzWyst_Data.SetValueIfDifferent(localDateTime);
				
				EdittableDokPrzerz_DzReal_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
				localDateTime = Table.tableDokPrzerz.DzReal.Data;
				EdittableDokPrzerz_DzReal_Data.SetValueIfDifferent(localDateTime);
				
				EdittableDokPrzerz_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.KRST.KRST;
				EdittableDokPrzerz_KRST_KRST.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_DSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.DSP.DSP;
				EdittableDokPrzerz_DSP_DSP.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.Nazwa.NZ_asortymentu;
				EdittableDokPrzerz_Nazwa_NZ_asortymentu.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.SyZak.SY_zakladu_Z;
				EdittableDokPrzerz_SyZak_SY_zakladu_Z.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.SyStan.Konto_anal_;
				EdittableDokPrzerz_SyStan_Konto_anal_.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.SyMod.Konto_anal_;
				EdittableDokPrzerz_SyMod_Konto_anal_.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_WPBrutto_S_Podsumowanie.ReadOnly = parentTask.executionControl.IsSelectMode;
				// localCurrency takes its type from WPBrutto.S_Podsumowanie rather than decimal.
				// UmNarast.S_Podsumowanie is stored into the same variable, so the two fields must
				// share a compatible type.
				var localCurrency = Table.tableDokPrzerz.WPBrutto.S_Podsumowanie;
				EdittableDokPrzerz_WPBrutto_S_Podsumowanie.SetValueIfDifferent(localCurrency);
				
				EdittableDokPrzerz_UmNarast_S_Podsumowanie.ReadOnly = parentTask.executionControl.IsSelectMode;
				localCurrency = Table.tableDokPrzerz.UmNarast.S_Podsumowanie;
				EdittableDokPrzerz_UmNarast_S_Podsumowanie.SetValueIfDifferent(localCurrency);
				
				EdittableDokPrzerz_WskPrzerz.ReadOnly = parentTask.executionControl.IsSelectMode;
				// This editor is fed from a ready string property of the record, WskPrzerz_String,
				// rather than from a sub-field. PrzeTran_String and Log1_String to Log3_String
				// below follow the same pattern.
				localString = Table.tableDokPrzerz.WskPrzerz_String;
				EdittableDokPrzerz_WskPrzerz.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_Tresc1_NrFabr.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.Tresc1.NrFabr;
				EdittableDokPrzerz_Tresc1_NrFabr.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_Tresc2_NrFabr.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.Tresc2.NrFabr;
				EdittableDokPrzerz_Tresc2_NrFabr.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_PartKRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.PartKRST.KRST;
				EdittableDokPrzerz_PartKRST_KRST.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_PartNrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.PartNrInw.S_Indeks;
				EdittableDokPrzerz_PartNrInw_S_Indeks.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_PartSyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.PartSyZak.SY_zakladu_Z;
				EdittableDokPrzerz_PartSyZak_SY_zakladu_Z.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_PartSyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.PartSyStan.Konto_anal_;
				EdittableDokPrzerz_PartSyStan_Konto_anal_.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_PartSyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.PartSyMod.Konto_anal_;
				EdittableDokPrzerz_PartSyMod_Konto_anal_.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_PartRokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.PartRokS.Rok;
				EdittableDokPrzerz_PartRokS_Rok.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_PartSyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.PartSyDok.SY_dokumentu_Z;
				EdittableDokPrzerz_PartSyDok_SY_dokumentu_Z.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_PartGrNum_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.PartGrNum.SY_dokumentu_Z;
				EdittableDokPrzerz_PartGrNum_SY_dokumentu_Z.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_PartNrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.PartNrDok.NR_dokumentu;
				EdittableDokPrzerz_PartNrDok_NR_dokumentu.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_PartDzWyst_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
				localDateTime = Table.tableDokPrzerz.PartDzWyst.Data;
				EdittableDokPrzerz_PartDzWyst_Data.SetValueIfDifferent(localDateTime);
				
				EdittableDokPrzerz_RokDot_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.RokDot.Rok;
				EdittableDokPrzerz_RokDot_Rok.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_McDot_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = (decimal) Table.tableDokPrzerz.McDot.Miesiac;
				EdittableDokPrzerz_McDot_Miesiac.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_PrzeTran.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.PrzeTran_String;
				EdittableDokPrzerz_PrzeTran.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_Log1.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.Log1_String;
				EdittableDokPrzerz_Log1.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_Log2.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.Log2_String;
				EdittableDokPrzerz_Log2.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_Log3.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.Log3_String;
				EdittableDokPrzerz_Log3.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_Num1_S_Podsumowanie.ReadOnly = parentTask.executionControl.IsSelectMode;
				// No cast appears here, unlike the earlier numeric columns: Num1.S_Podsumowanie is
				// assigned straight into the decimal variable, so it must convert to decimal
				// implicitly. Num2 and Num3 rely on the same conversion.
				localNumber = Table.tableDokPrzerz.Num1.S_Podsumowanie;
				EdittableDokPrzerz_Num1_S_Podsumowanie.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_Num2_S_Podsumowanie.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = Table.tableDokPrzerz.Num2.S_Podsumowanie;
				EdittableDokPrzerz_Num2_S_Podsumowanie.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_Num3_S_Podsumowanie.ReadOnly = parentTask.executionControl.IsSelectMode;
				localNumber = Table.tableDokPrzerz.Num3.S_Podsumowanie;
				EdittableDokPrzerz_Num3_S_Podsumowanie.SetValueIfDifferent(localNumber);
				
				EdittableDokPrzerz_Opis1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.Opis1.S_Opis;
				EdittableDokPrzerz_Opis1_S_Opis.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_Opis2_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.Opis2.S_Opis;
				EdittableDokPrzerz_Opis2_S_Opis.SetTextIfDifferent(localString);
				
				EdittableDokPrzerz_Opis3_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				localString = Table.tableDokPrzerz.Opis3.S_Opis;
				EdittableDokPrzerz_Opis3_S_Opis.SetTextIfDifferent(localString);
				
				// The row becomes visible only after every editor has been refreshed, so it is
				// never shown with a mix of old and new values.
				Visible = true;
			}
			else
			{
				// Hiding is the only effect on this path; no editor is cleared or made read-only.
				Visible = false;
			}
		}
		
		/// <summary>
		/// Editors for the record's columns, filled in InitializeData in declaration order. Each
		/// type matches what is pushed into it: NumberEditor takes the decimal and summary values,
		/// TextEditor the strings and DateEditor the date fields. They are public, so outside code
		/// can reach each editor directly.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_Mc_Miesiac;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_NrInw_S_Indeks;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_NrKol_Nr_kolejny;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_SyDok_SY_dokumentu_Z;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_GrDok_SY_dokumentu_Z;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_SyOper_SySlownik;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_RokS_Rok;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_NrDok_NR_dokumentu;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_GrNr_SY_dokumentu_Z;
		public KMPRuntime.UI.DateEditor EdittableDokPrzerz_DzSyst_Data;
		public KMPRuntime.UI.DateEditor EdittableDokPrzerz_DzWyst_Data;
		public KMPRuntime.UI.DateEditor EdittableDokPrzerz_DzReal_Data;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_KRST_KRST;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_DSP_DSP;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_Nazwa_NZ_asortymentu;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_SyStan_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_SyMod_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_WPBrutto_S_Podsumowanie;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_UmNarast_S_Podsumowanie;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_WskPrzerz;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_Tresc1_NrFabr;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_Tresc2_NrFabr;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_PartKRST_KRST;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_PartNrInw_S_Indeks;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_PartSyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_PartSyStan_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_PartSyMod_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_PartRokS_Rok;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_PartSyDok_SY_dokumentu_Z;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_PartGrNum_SY_dokumentu_Z;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_PartNrDok_NR_dokumentu;
		public KMPRuntime.UI.DateEditor EdittableDokPrzerz_PartDzWyst_Data;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_RokDot_Rok;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_McDot_Miesiac;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_PrzeTran;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_Log1;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_Log2;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_Log3;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_Num1_S_Podsumowanie;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_Num2_S_Podsumowanie;
		public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_Num3_S_Podsumowanie;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_Opis1_S_Opis;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_Opis2_S_Opis;
		public KMPRuntime.UI.TextEditor EdittableDokPrzerz_Opis3_S_Opis;

		#region Component Designer generated code

		/// <summary>
		/// The constructor only builds the child controls. Table and RowNumber are left unset, so
		/// the creator must assign both before the row receives focus or InitializeData is called.
		/// </summary>
		public Browse_DokPrzerzTableRow(): base()
		{
			
			//This call is required by the Component Designer.
			InitializeComponent();
		}

	#region Control definitions
		/// <summary>
		/// Private label controls that serve as borders around the row. borderLabel_Click is the
		/// handler that turns a click on one of them into focus on the row.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel93;
		private System.Windows.Forms.Label borderLabel94;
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
	#endregion
		#endregion
	}
}
