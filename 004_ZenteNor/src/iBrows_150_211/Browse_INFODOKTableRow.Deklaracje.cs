/*
 * Shows one INFODOK record as a row of editors inside a grid and carries the user's edits back
 * into the task's record. InitializeData asks the owning Browse_INFODOKTable to load a row. On
 * success it copies each field of that table's tableINFODOK record into its editor and makes every
 * editor read-only in select mode; on failure it hides the row. Each editor's Enter handler
 * records that editor as the task's current control, and each Validated handler writes a
 * user-changed value into parentTask.tableINFODOK, sets the previous and current control, and runs
 * the task's ExecuteFlow. SelectRow switches every border label between a single and a 3D border
 * and can move focus to the row, while the row's own Enter handler calls
 * Table.TaskRecordInitialize while Table.dbInit is false. All task access goes through Table, so
 * Table must be set before any of these run.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// The declaring part of the grid row of table No. 168 (INFODOK), which stands in no file: the
	/// editors and borders its InitializeComponent parts build, the link to its grid and task, the
	/// filling of the editors from the grid's record and the handlers that the other parts hook up but
	/// do not hold.
	/// </summary>
	public partial class Browse_INFODOKTableRow : UserControl
	{
		/// <summary>
		/// Index of this row within its table; only the row's own Enter handler reads it, passing
		/// it to Table.TaskRecordInitialize. InitializeData takes a parameter with the same name
		/// that hides this field, so calling InitializeData never updates it. Whoever creates the
		/// row has to assign it, and if nobody does it stays 0.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Backing field of Table, null until the owning table assigns it. The parentTask property
		/// reaches the task only through this reference, so InitializeData, SelectRow or any editor
		/// handler that runs while it is null throws NullReferenceException.
		/// </summary>
		private Browse_INFODOKTable parentTable = null; // not task !!!
		/// <summary>
		/// Editors, one per INFODOK field. NumberEditor holds both int and decimal fields: int
		/// fields are cast to decimal when loaded and cast back to int when stored, and decimal
		/// fields pass unchanged. TextEditor holds plain text and the Tak_Nie_P_String fields.
		/// DateEditor holds dates. InitializeData fills them from Table.tableINFODOK, and the
		/// Validated handlers write them to parentTask.tableINFODOK.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_Mies_Miesiac;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_SyDok_SY_dokumentu_Z;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_GrDok;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_SyOper;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_NrDokumentu_NR_dokumentu;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_GrpNum;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_RokS_Rok;
		public KMPRuntime.UI.DateEditor EdittableINFODOK_DzSyst;
		public KMPRuntime.UI.DateEditor EdittableINFODOK_DzWyst;
		public KMPRuntime.UI.DateEditor EdittableINFODOK_DzReal;
		public KMPRuntime.UI.DateEditor EdittableINFODOK_DzEksl;
		public KMPRuntime.UI.DateEditor EdittableINFODOK_DzZakup;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_KRST;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_DSP;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_NrInw;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_Nazwa_NZ_asortymentu;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_SyStan_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_SyMod_Konto_anal_;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_LiczUmAm;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_RachBilPod;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_MetodaBil;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_MetodaPod;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_StopaUstBil_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_StopaUstPod_Tak_Nie_P;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_StopaBil;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_StopaPod;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_WspPodwBil;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_WspPodwPod;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_WspSkupNkup;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_OdpisBmcBil_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_OdpisBpcPod_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_BlokadaBil_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_BlokadaPod_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_Sezon_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableINFODOK_MiesSezon;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_OdpisBil;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_OdpisPod;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilKor;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodKor;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_WPBrutto;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmNarast;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilNarast;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodNarast;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmNkup;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_Dotacja_NKUP;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UlgaInw;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_WarUlepsz;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_WPBORR1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_WPBORR2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_WPBrutto1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_WpBrutto2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmBORR1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmBORR2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmBiezRR1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmBiezRR2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmKorRR1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmKorRR2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmNarast1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmNarast2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_WPBOMM1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_WPBOMM2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmBOMM1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmBOMM2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmBiezMM1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmBiezMM2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmKorMM1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_UmKorMM2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilBORR1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilBORR2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilBiezRR1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilBiezRR2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilKorRR1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilKorRR2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodBORR1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodBORR2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodBiezRR1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodBiezRR2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodKorRR1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodKorRR2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilBOMM1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilBOMM2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilBiezMM1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilBiezMM2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilKorMM1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmBilKorMM2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodBOMM1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodBOMM2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodBiezMM1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodBiezMM2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodKorMM1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmPodKorMM2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmNKUPRR1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmNKUPRR2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmNKUPMM1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_AmNKUPMM2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_DotacjaNKUPNar1;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_DotacjaNKUPNar2;
		public KMPRuntime.UI.NumberEditor EdittableINFODOK_DotacjaNKUPRR1;
		/// <summary>
		/// Border labels drawn around and between the editors. SelectRow gives every one of them,
		/// top and bottom included, the same BorderStyle. A label added to the row has to be added
		/// to that list too, or it keeps its old border when the selection changes.
		/// </summary>
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel201;
		private Label borderLabel202;
		private Label borderLabel203;
		private Label borderLabel204;
		private Label borderLabel205;
		private Label borderLabel206;
		private Label borderLabel207;
		private Label borderLabel208;
		private Label borderLabel209;
		private Label borderLabel210;
		private Label borderLabel211;
		private Label borderLabel212;
		private Label borderLabel213;
		private Label borderLabel214;
		private Label borderLabel215;
		private Label borderLabel216;
		private Label borderLabel217;
		private Label borderLabel218;
		private Label borderLabel219;
		private Label borderLabel220;
		private Label borderLabel221;
		private Label borderLabel222;
		private Label borderLabel223;
		private Label borderLabel224;
		private Label borderLabel225;
		private Label borderLabel226;
		private Label borderLabel227;
		private Label borderLabel228;
		private Label borderLabel229;
		private Label borderLabel230;
		private Label borderLabel231;
		private Label borderLabel232;
		private Label borderLabel233;
		private Label borderLabel234;
		private Label borderLabel235;
		private Label borderLabel236;
		private Label borderLabel237;
		private Label borderLabel238;
		private Label borderLabel239;
		private Label borderLabel240;
		private Label borderLabel241;
		private Label borderLabel242;
		private Label borderLabel243;
		private Label borderLabel244;
		private Label borderLabel245;
		private Label borderLabel246;
		private Label borderLabel247;
		private Label borderLabel248;
		private Label borderLabel249;
		private Label borderLabel250;
		private Label borderLabel251;
		private Label borderLabel252;
		private Label borderLabel253;
		private Label borderLabel254;
		private Label borderLabel255;
		private Label borderLabel256;
		private Label borderLabel257;
		private Label borderLabel258;
		private Label borderLabel259;
		private Label borderLabel260;
		private Label borderLabel261;
		private Label borderLabel262;
		private Label borderLabel263;
		private Label borderLabel264;
		private Label borderLabel265;
		private Label borderLabel266;
		private Label borderLabel267;
		private Label borderLabel268;
		private Label borderLabel269;
		private Label borderLabel270;
		private Label borderLabel271;
		private Label borderLabel272;
		private Label borderLabel273;
		private Label borderLabel274;
		private Label borderLabel275;
		private Label borderLabel276;
		private Label borderLabel277;
		private Label borderLabel278;
		private Label borderLabel279;
		private Label borderLabel280;
		private Label borderLabel281;
		private Label borderLabel282;
		private Label borderLabel283;
		private Label borderLabel284;
		private Label borderLabel285;
		private Label borderLabel286;
		private Label borderLabel287;
		private Label borderLabel288;
		private Label borderLabel289;
		private Label borderLabel290;
		private Label borderLabel291;
		private Label borderLabel292;
		private Label borderLabel293;
		private Label borderLabel294;
		private Label borderLabel295;
		private Label borderLabel296;
		private Label borderLabel297;
		private Label borderLabel298;
		private Label borderLabel299;
		private Label borderLabel300;

		/// <summary>
		/// Builds the row's controls through InitializeComponent. The row cannot show data until
		/// Table is assigned, because InitializeData and every handler reach the task through it.
		/// </summary>
		public Browse_INFODOKTableRow()
		{
			InitializeComponent();
		}

		//<summary> Table which contains this row </summary>
		public virtual Browse_INFODOKTable Table { get { return parentTable; } set { parentTable = value; } }
		/// <summary>
		/// Task that owns the table. It is read again from Table.parentTask on every access rather
		/// than cached, so assigning a different Table also changes the task whose record and
		/// executionControl the handlers use. If Table is null, every access throws.
		/// </summary>
		private Browse_INFODOK parentTask { get { return Table.parentTask; } }

		/// <summary>
		/// Loads a record through Table.DataInitialize and mirrors it into the editors. On true, it
		/// sets each field's ReadOnly flag and then its value with SetValueIfDifferent or
		/// SetTextIfDifferent. On false it only hides the row, leaving the editors holding whatever
		/// the previous record put there. Reads come from Table.tableINFODOK, while the Validated
		/// handlers write to parentTask.tableINFODOK, so the two directions use different record
		/// references.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			// The boolean result alone decides between filling and hiding. The method parameter,
			// not the RowNumber field, is passed here, because inside this method the parameter
			// hides the field.
			if (Table.DataInitialize(RowNumber))
			{
				// ReadOnly is set before the value, from the same IsSelectMode flag for every
				// field. In select mode all editors become read-only, and because the Validated
				// handlers require !ReadOnly, nothing is stored back from this row in that mode.
				EdittableINFODOK_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// int fields such as Rok.Rok are cast to decimal for the NumberEditor. The
				// Validated handler casts back with (int), so a loaded 2024 shows as 2024 and, if
				// edited to 2025, is stored as 2025.
				EdittableINFODOK_Rok_Rok.SetValueIfDifferent((decimal) Table.tableINFODOK.Rok.Rok);
				EdittableINFODOK_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_Mies_Miesiac.SetValueIfDifferent((decimal) Table.tableINFODOK.Mies.Miesiac);
				EdittableINFODOK_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Text fields reached through a nested member, such as SyDok.SY_dokumentu_Z, go in
				// through SetTextIfDifferent. The matching Validated handler writes Text back to
				// the same nested member on the task's record.
				EdittableINFODOK_SyDok_SY_dokumentu_Z.SetTextIfDifferent(Table.tableINFODOK.SyDok.SY_dokumentu_Z);
				EdittableINFODOK_GrDok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_GrDok.SetTextIfDifferent(Table.tableINFODOK.GrDok);
				EdittableINFODOK_SyOper.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_SyOper.SetTextIfDifferent(Table.tableINFODOK.SyOper);
				EdittableINFODOK_NrDokumentu_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_NrDokumentu_NR_dokumentu.SetValueIfDifferent((decimal) Table.tableINFODOK.NrDokumentu.NR_dokumentu);
				EdittableINFODOK_GrpNum.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_GrpNum.SetTextIfDifferent(Table.tableINFODOK.GrpNum);
				EdittableINFODOK_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_RokS_Rok.SetValueIfDifferent((decimal) Table.tableINFODOK.RokS.Rok);
				EdittableINFODOK_DzSyst.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Date fields go to the DateEditor without any conversion, and the DzSyst handler
				// copies Value back the same way.
				EdittableINFODOK_DzSyst.SetValueIfDifferent(Table.tableINFODOK.DzSyst);
				EdittableINFODOK_DzWyst.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_DzWyst.SetValueIfDifferent(Table.tableINFODOK.DzWyst);
				EdittableINFODOK_DzReal.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_DzReal.SetValueIfDifferent(Table.tableINFODOK.DzReal);
				EdittableINFODOK_DzEksl.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_DzEksl.SetValueIfDifferent(Table.tableINFODOK.DzEksl);
				EdittableINFODOK_DzZakup.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_DzZakup.SetValueIfDifferent(Table.tableINFODOK.DzZakup);
				EdittableINFODOK_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_KRST.SetValueIfDifferent((decimal) Table.tableINFODOK.KRST);
				EdittableINFODOK_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_DSP.SetTextIfDifferent(Table.tableINFODOK.DSP);
				EdittableINFODOK_NrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_NrInw.SetTextIfDifferent(Table.tableINFODOK.NrInw);
				EdittableINFODOK_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_Nazwa_NZ_asortymentu.SetTextIfDifferent(Table.tableINFODOK.Nazwa.NZ_asortymentu);
				EdittableINFODOK_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_SyZak_SY_zakladu_Z.SetValueIfDifferent((decimal) Table.tableINFODOK.SyZak.SY_zakladu_Z);
				EdittableINFODOK_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_SyStan_Konto_anal_.SetValueIfDifferent((decimal) Table.tableINFODOK.SyStan.Konto_anal_);
				EdittableINFODOK_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_SyMod_Konto_anal_.SetValueIfDifferent((decimal) Table.tableINFODOK.SyMod.Konto_anal_);
				EdittableINFODOK_LiczUmAm.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_LiczUmAm.SetTextIfDifferent(Table.tableINFODOK.LiczUmAm);
				EdittableINFODOK_RachBilPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_RachBilPod.SetTextIfDifferent(Table.tableINFODOK.RachBilPod);
				EdittableINFODOK_MetodaBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_MetodaBil.SetTextIfDifferent(Table.tableINFODOK.MetodaBil);
				EdittableINFODOK_MetodaPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_MetodaPod.SetTextIfDifferent(Table.tableINFODOK.MetodaPod);
				EdittableINFODOK_StopaUstBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The editor shows and edits the Tak_Nie_P_String form of StopaUstBil, so this
				// flag-like field is handled as text on the way in and on the way out.
				EdittableINFODOK_StopaUstBil_Tak_Nie_P.SetTextIfDifferent(Table.tableINFODOK.StopaUstBil.Tak_Nie_P_String);
				EdittableINFODOK_StopaUstPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_StopaUstPod_Tak_Nie_P.SetTextIfDifferent(Table.tableINFODOK.StopaUstPod.Tak_Nie_P_String);
				EdittableINFODOK_StopaBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				// From StopaBil on, numeric fields are passed without a cast, and their Validated
				// handlers assign Value straight back. The whole-number truncation that applies to
				// Rok or KRST therefore does not apply to them.
				EdittableINFODOK_StopaBil.SetValueIfDifferent(Table.tableINFODOK.StopaBil);
				EdittableINFODOK_StopaPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_StopaPod.SetValueIfDifferent(Table.tableINFODOK.StopaPod);
				EdittableINFODOK_WspPodwBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_WspPodwBil.SetValueIfDifferent(Table.tableINFODOK.WspPodwBil);
				EdittableINFODOK_WspPodwPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_WspPodwPod.SetValueIfDifferent(Table.tableINFODOK.WspPodwPod);
				EdittableINFODOK_WspSkupNkup.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_WspSkupNkup.SetValueIfDifferent(Table.tableINFODOK.WspSkupNkup);
				EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.SetTextIfDifferent(Table.tableINFODOK.OdpisBmcBil.Tak_Nie_P_String);
				EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.SetTextIfDifferent(Table.tableINFODOK.OdpisBpcPod.Tak_Nie_P_String);
				EdittableINFODOK_BlokadaBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_BlokadaBil_Tak_Nie_P.SetTextIfDifferent(Table.tableINFODOK.BlokadaBil.Tak_Nie_P_String);
				EdittableINFODOK_BlokadaPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_BlokadaPod_Tak_Nie_P.SetTextIfDifferent(Table.tableINFODOK.BlokadaPod.Tak_Nie_P_String);
				EdittableINFODOK_Sezon_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_Sezon_Tak_Nie_P.SetTextIfDifferent(Table.tableINFODOK.Sezon.Tak_Nie_P_String);
				EdittableINFODOK_MiesSezon.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_MiesSezon.SetTextIfDifferent(Table.tableINFODOK.MiesSezon);
				EdittableINFODOK_OdpisBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_OdpisBil.SetValueIfDifferent(Table.tableINFODOK.OdpisBil);
				EdittableINFODOK_OdpisPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_OdpisPod.SetValueIfDifferent(Table.tableINFODOK.OdpisPod);
				EdittableINFODOK_AmBilKor.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilKor.SetValueIfDifferent(Table.tableINFODOK.AmBilKor);
				EdittableINFODOK_AmPodKor.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodKor.SetValueIfDifferent(Table.tableINFODOK.AmPodKor);
				EdittableINFODOK_WPBrutto.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_WPBrutto.SetValueIfDifferent(Table.tableINFODOK.WPBrutto);
				EdittableINFODOK_UmNarast.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmNarast.SetValueIfDifferent(Table.tableINFODOK.UmNarast);
				EdittableINFODOK_AmBilNarast.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilNarast.SetValueIfDifferent(Table.tableINFODOK.AmBilNarast);
				EdittableINFODOK_AmPodNarast.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodNarast.SetValueIfDifferent(Table.tableINFODOK.AmPodNarast);
				EdittableINFODOK_AmNkup.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmNkup.SetValueIfDifferent(Table.tableINFODOK.AmNkup);
				EdittableINFODOK_Dotacja_NKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_Dotacja_NKUP.SetValueIfDifferent(Table.tableINFODOK.Dotacja_NKUP);
				EdittableINFODOK_UlgaInw.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UlgaInw.SetValueIfDifferent(Table.tableINFODOK.UlgaInw);
				EdittableINFODOK_WarUlepsz.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_WarUlepsz.SetValueIfDifferent(Table.tableINFODOK.WarUlepsz);
				EdittableINFODOK_WPBORR1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_WPBORR1.SetValueIfDifferent(Table.tableINFODOK.WPBORR1);
				EdittableINFODOK_WPBORR2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_WPBORR2.SetValueIfDifferent(Table.tableINFODOK.WPBORR2);
				EdittableINFODOK_WPBrutto1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_WPBrutto1.SetValueIfDifferent(Table.tableINFODOK.WPBrutto1);
				EdittableINFODOK_WpBrutto2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_WpBrutto2.SetValueIfDifferent(Table.tableINFODOK.WpBrutto2);
				EdittableINFODOK_UmBORR1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmBORR1.SetValueIfDifferent(Table.tableINFODOK.UmBORR1);
				EdittableINFODOK_UmBORR2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmBORR2.SetValueIfDifferent(Table.tableINFODOK.UmBORR2);
				EdittableINFODOK_UmBiezRR1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmBiezRR1.SetValueIfDifferent(Table.tableINFODOK.UmBiezRR1);
				EdittableINFODOK_UmBiezRR2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmBiezRR2.SetValueIfDifferent(Table.tableINFODOK.UmBiezRR2);
				EdittableINFODOK_UmKorRR1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmKorRR1.SetValueIfDifferent(Table.tableINFODOK.UmKorRR1);
				EdittableINFODOK_UmKorRR2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmKorRR2.SetValueIfDifferent(Table.tableINFODOK.UmKorRR2);
				EdittableINFODOK_UmNarast1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmNarast1.SetValueIfDifferent(Table.tableINFODOK.UmNarast1);
				EdittableINFODOK_UmNarast2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmNarast2.SetValueIfDifferent(Table.tableINFODOK.UmNarast2);
				EdittableINFODOK_WPBOMM1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_WPBOMM1.SetValueIfDifferent(Table.tableINFODOK.WPBOMM1);
				EdittableINFODOK_WPBOMM2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_WPBOMM2.SetValueIfDifferent(Table.tableINFODOK.WPBOMM2);
				EdittableINFODOK_UmBOMM1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmBOMM1.SetValueIfDifferent(Table.tableINFODOK.UmBOMM1);
				EdittableINFODOK_UmBOMM2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmBOMM2.SetValueIfDifferent(Table.tableINFODOK.UmBOMM2);
				EdittableINFODOK_UmBiezMM1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmBiezMM1.SetValueIfDifferent(Table.tableINFODOK.UmBiezMM1);
				EdittableINFODOK_UmBiezMM2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmBiezMM2.SetValueIfDifferent(Table.tableINFODOK.UmBiezMM2);
				EdittableINFODOK_UmKorMM1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmKorMM1.SetValueIfDifferent(Table.tableINFODOK.UmKorMM1);
				EdittableINFODOK_UmKorMM2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_UmKorMM2.SetValueIfDifferent(Table.tableINFODOK.UmKorMM2);
				EdittableINFODOK_AmBilBORR1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilBORR1.SetValueIfDifferent(Table.tableINFODOK.AmBilBORR1);
				EdittableINFODOK_AmBilBORR2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilBORR2.SetValueIfDifferent(Table.tableINFODOK.AmBilBORR2);
				EdittableINFODOK_AmBilBiezRR1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilBiezRR1.SetValueIfDifferent(Table.tableINFODOK.AmBilBiezRR1);
				EdittableINFODOK_AmBilBiezRR2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilBiezRR2.SetValueIfDifferent(Table.tableINFODOK.AmBilBiezRR2);
				EdittableINFODOK_AmBilKorRR1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilKorRR1.SetValueIfDifferent(Table.tableINFODOK.AmBilKorRR1);
				EdittableINFODOK_AmBilKorRR2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilKorRR2.SetValueIfDifferent(Table.tableINFODOK.AmBilKorRR2);
				EdittableINFODOK_AmPodBORR1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodBORR1.SetValueIfDifferent(Table.tableINFODOK.AmPodBORR1);
				EdittableINFODOK_AmPodBORR2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodBORR2.SetValueIfDifferent(Table.tableINFODOK.AmPodBORR2);
				EdittableINFODOK_AmPodBiezRR1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodBiezRR1.SetValueIfDifferent(Table.tableINFODOK.AmPodBiezRR1);
				EdittableINFODOK_AmPodBiezRR2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodBiezRR2.SetValueIfDifferent(Table.tableINFODOK.AmPodBiezRR2);
				EdittableINFODOK_AmPodKorRR1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodKorRR1.SetValueIfDifferent(Table.tableINFODOK.AmPodKorRR1);
				EdittableINFODOK_AmPodKorRR2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodKorRR2.SetValueIfDifferent(Table.tableINFODOK.AmPodKorRR2);
				EdittableINFODOK_AmBilBOMM1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilBOMM1.SetValueIfDifferent(Table.tableINFODOK.AmBilBOMM1);
				EdittableINFODOK_AmBilBOMM2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilBOMM2.SetValueIfDifferent(Table.tableINFODOK.AmBilBOMM2);
				EdittableINFODOK_AmBilBiezMM1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilBiezMM1.SetValueIfDifferent(Table.tableINFODOK.AmBilBiezMM1);
				EdittableINFODOK_AmBilBiezMM2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilBiezMM2.SetValueIfDifferent(Table.tableINFODOK.AmBilBiezMM2);
				EdittableINFODOK_AmBilKorMM1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilKorMM1.SetValueIfDifferent(Table.tableINFODOK.AmBilKorMM1);
				EdittableINFODOK_AmBilKorMM2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmBilKorMM2.SetValueIfDifferent(Table.tableINFODOK.AmBilKorMM2);
				EdittableINFODOK_AmPodBOMM1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodBOMM1.SetValueIfDifferent(Table.tableINFODOK.AmPodBOMM1);
				EdittableINFODOK_AmPodBOMM2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodBOMM2.SetValueIfDifferent(Table.tableINFODOK.AmPodBOMM2);
				EdittableINFODOK_AmPodBiezMM1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodBiezMM1.SetValueIfDifferent(Table.tableINFODOK.AmPodBiezMM1);
				EdittableINFODOK_AmPodBiezMM2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodBiezMM2.SetValueIfDifferent(Table.tableINFODOK.AmPodBiezMM2);
				EdittableINFODOK_AmPodKorMM1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodKorMM1.SetValueIfDifferent(Table.tableINFODOK.AmPodKorMM1);
				EdittableINFODOK_AmPodKorMM2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmPodKorMM2.SetValueIfDifferent(Table.tableINFODOK.AmPodKorMM2);
				EdittableINFODOK_AmNKUPRR1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmNKUPRR1.SetValueIfDifferent(Table.tableINFODOK.AmNKUPRR1);
				EdittableINFODOK_AmNKUPRR2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmNKUPRR2.SetValueIfDifferent(Table.tableINFODOK.AmNKUPRR2);
				EdittableINFODOK_AmNKUPMM1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmNKUPMM1.SetValueIfDifferent(Table.tableINFODOK.AmNKUPMM1);
				EdittableINFODOK_AmNKUPMM2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_AmNKUPMM2.SetValueIfDifferent(Table.tableINFODOK.AmNKUPMM2);
				EdittableINFODOK_DotacjaNKUPNar1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_DotacjaNKUPNar1.SetValueIfDifferent(Table.tableINFODOK.DotacjaNKUPNar1);
				EdittableINFODOK_DotacjaNKUPNar2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_DotacjaNKUPNar2.SetValueIfDifferent(Table.tableINFODOK.DotacjaNKUPNar2);
				EdittableINFODOK_DotacjaNKUPRR1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableINFODOK_DotacjaNKUPRR1.SetValueIfDifferent(Table.tableINFODOK.DotacjaNKUPRR1);
				// The row is made visible only after every editor holds the new record, so it
				// never appears half filled.
				this.Visible = true;
			}
			else
				this.Visible = false;
		}

		// Change border of current row appropriately, when row is seleted or unselected
		public virtual void SelectRow(bool selected)
		{
			// Focus is taken only when the row is being selected while the task holds focus, so
			// selecting a row while focus is elsewhere changes borders without pulling focus into
			// the grid. Visible is set before Runtime.Focus because WinForms does not give focus
			// to a hidden control, and InitializeData may have hidden this row.
			if (selected && parentTask.ContainsFocus)
			{
				this.Visible = true;
				Runtime.Focus(this);
			}
			// FixedSingle marks the selected row and Fixed3D every other row. The style is worked
			// out once and applied to every label, so all borders of a row always match.
			BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabelTop.BorderStyle = style;
			borderLabelBottom.BorderStyle = style;
			// The numbered labels run from 201 to 300, one hundred in all, and get the same style
			// as the top and bottom labels.
			borderLabel201.BorderStyle = style;
			borderLabel202.BorderStyle = style;
			borderLabel203.BorderStyle = style;
			borderLabel204.BorderStyle = style;
			borderLabel205.BorderStyle = style;
			borderLabel206.BorderStyle = style;
			borderLabel207.BorderStyle = style;
			borderLabel208.BorderStyle = style;
			borderLabel209.BorderStyle = style;
			borderLabel210.BorderStyle = style;
			borderLabel211.BorderStyle = style;
			borderLabel212.BorderStyle = style;
			borderLabel213.BorderStyle = style;
			borderLabel214.BorderStyle = style;
			borderLabel215.BorderStyle = style;
			borderLabel216.BorderStyle = style;
			borderLabel217.BorderStyle = style;
			borderLabel218.BorderStyle = style;
			borderLabel219.BorderStyle = style;
			borderLabel220.BorderStyle = style;
			borderLabel221.BorderStyle = style;
			borderLabel222.BorderStyle = style;
			borderLabel223.BorderStyle = style;
			borderLabel224.BorderStyle = style;
			borderLabel225.BorderStyle = style;
			borderLabel226.BorderStyle = style;
			borderLabel227.BorderStyle = style;
			borderLabel228.BorderStyle = style;
			borderLabel229.BorderStyle = style;
			borderLabel230.BorderStyle = style;
			borderLabel231.BorderStyle = style;
			borderLabel232.BorderStyle = style;
			borderLabel233.BorderStyle = style;
			borderLabel234.BorderStyle = style;
			borderLabel235.BorderStyle = style;
			borderLabel236.BorderStyle = style;
			borderLabel237.BorderStyle = style;
			borderLabel238.BorderStyle = style;
			borderLabel239.BorderStyle = style;
			borderLabel240.BorderStyle = style;
			borderLabel241.BorderStyle = style;
			borderLabel242.BorderStyle = style;
			borderLabel243.BorderStyle = style;
			borderLabel244.BorderStyle = style;
			borderLabel245.BorderStyle = style;
			borderLabel246.BorderStyle = style;
			borderLabel247.BorderStyle = style;
			borderLabel248.BorderStyle = style;
			borderLabel249.BorderStyle = style;
			borderLabel250.BorderStyle = style;
			borderLabel251.BorderStyle = style;
			borderLabel252.BorderStyle = style;
			borderLabel253.BorderStyle = style;
			borderLabel254.BorderStyle = style;
			borderLabel255.BorderStyle = style;
			borderLabel256.BorderStyle = style;
			borderLabel257.BorderStyle = style;
			borderLabel258.BorderStyle = style;
			borderLabel259.BorderStyle = style;
			borderLabel260.BorderStyle = style;
			borderLabel261.BorderStyle = style;
			borderLabel262.BorderStyle = style;
			borderLabel263.BorderStyle = style;
			borderLabel264.BorderStyle = style;
			borderLabel265.BorderStyle = style;
			borderLabel266.BorderStyle = style;
			borderLabel267.BorderStyle = style;
			borderLabel268.BorderStyle = style;
			borderLabel269.BorderStyle = style;
			borderLabel270.BorderStyle = style;
			borderLabel271.BorderStyle = style;
			borderLabel272.BorderStyle = style;
			borderLabel273.BorderStyle = style;
			borderLabel274.BorderStyle = style;
			borderLabel275.BorderStyle = style;
			borderLabel276.BorderStyle = style;
			borderLabel277.BorderStyle = style;
			borderLabel278.BorderStyle = style;
			borderLabel279.BorderStyle = style;
			borderLabel280.BorderStyle = style;
			borderLabel281.BorderStyle = style;
			borderLabel282.BorderStyle = style;
			borderLabel283.BorderStyle = style;
			borderLabel284.BorderStyle = style;
			borderLabel285.BorderStyle = style;
			borderLabel286.BorderStyle = style;
			borderLabel287.BorderStyle = style;
			borderLabel288.BorderStyle = style;
			borderLabel289.BorderStyle = style;
			borderLabel290.BorderStyle = style;
			borderLabel291.BorderStyle = style;
			borderLabel292.BorderStyle = style;
			borderLabel293.BorderStyle = style;
			borderLabel294.BorderStyle = style;
			borderLabel295.BorderStyle = style;
			borderLabel296.BorderStyle = style;
			borderLabel297.BorderStyle = style;
			borderLabel298.BorderStyle = style;
			borderLabel299.BorderStyle = style;
			borderLabel300.BorderStyle = style;
		}

		/// <summary>
		/// Runs when the Rok editor gains focus. It marks sender as the task's current control, and
		/// only after that asks HasControlChanged, so the check sees the newly set control. The
		/// status message is cleared only when that check returns true. The (Control) cast throws
		/// InvalidCastException if sender is not a Control.
		/// </summary>
		private void EdittableINFODOK_Rok_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Runs after the Rok editor passes validation. The value is stored only when BindControls
		/// is on and the editor is enabled, writable and user-modified. The decimal Value is cast
		/// to int, which truncates toward zero: 2024.9 becomes 2024 and -3.5 becomes -3. A value
		/// beyond the int range throws OverflowException before anything is stored or the flow
		/// runs.
		/// </summary>
		private void EdittableINFODOK_Rok_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_Rok_Rok.Enabled && !EdittableINFODOK_Rok_Rok.ReadOnly && EdittableINFODOK_Rok_Rok.IsUserModified)
				parentTask.tableINFODOK.Rok.Rok = (int) EdittableINFODOK_Rok_Rok.Value;
			// Names this editor itself, rather than sender, as the control being left, so the flow
			// sees the Rok editor as the previous control.
			parentTask.executionControl.PreviousControl = EdittableINFODOK_Rok_Rok;
			// ActiveControl is the child that holds focus inside this row at this moment; when
			// focus moves within the row, that is the editor being entered. It becomes the task's
			// current control.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow runs last, so it sees the stored value and both control markers. It runs
			// even when the store was skipped, for example for a read-only editor in select mode.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Same entry step for the Mies editor. The control that raised the event, not the editor
		/// field, becomes CurrentControl.
		/// </summary>
		private void EdittableINFODOK_Mies_Miesiac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Mies.Miesiac as an int. The cast keeps only the whole part, so an edited 12.6 is
		/// stored as 12, and nothing in this handler writes the truncated value back into the
		/// editor.
		/// </summary>
		private void EdittableINFODOK_Mies_Miesiac_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_Mies_Miesiac.Enabled && !EdittableINFODOK_Mies_Miesiac.ReadOnly && EdittableINFODOK_Mies_Miesiac.IsUserModified)
				parentTask.tableINFODOK.Mies.Miesiac = (int) EdittableINFODOK_Mies_Miesiac.Value;
			// Set before ExecuteFlow so the flow can tell which editor focus came from.
			parentTask.executionControl.PreviousControl = EdittableINFODOK_Mies_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// sender and ActiveControl are both passed, so the flow receives the control that
			// raised Validated and the one that is now active.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the SyDok editor. If HasControlChanged reports no change, the status
		/// message is left as it is.
		/// </summary>
		private void EdittableINFODOK_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes the editor's Text as it stands to the nested SyDok.SY_dokumentu_Z, with no
		/// trimming or parsing. The write goes to the task's record, not to Table.tableINFODOK,
		/// which InitializeData reads.
		/// </summary>
		private void EdittableINFODOK_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_SyDok_SY_dokumentu_Z.Enabled && !EdittableINFODOK_SyDok_SY_dokumentu_Z.ReadOnly && EdittableINFODOK_SyDok_SY_dokumentu_Z.IsUserModified)
				parentTask.tableINFODOK.SyDok.SY_dokumentu_Z = EdittableINFODOK_SyDok_SY_dokumentu_Z.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_SyDok_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs whether or not the text was stored, so any step it drives after
			// leaving SyDok happens even in select mode.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the GrDok editor. It updates CurrentControl before the change check so
		/// HasControlChanged compares against this editor.
		/// </summary>
		private void EdittableINFODOK_GrDok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// GrDok is a plain text member directly on tableINFODOK, not a nested one. Its text is
		/// copied only from an enabled, writable, user-modified editor while BindControls is on.
		/// </summary>
		private void EdittableINFODOK_GrDok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_GrDok.Enabled && !EdittableINFODOK_GrDok.ReadOnly && EdittableINFODOK_GrDok.IsUserModified)
				parentTask.tableINFODOK.GrDok = EdittableINFODOK_GrDok.Text;
			// Recorded before CurrentControl moves on, so the flow sees both where focus came from
			// and where it went.
			parentTask.executionControl.PreviousControl = EdittableINFODOK_GrDok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the SyOper editor. It has no effect on the record; only the task's
		/// current control and, possibly, the status message change.
		/// </summary>
		private void EdittableINFODOK_SyOper_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Copies SyOper's Text into the task record unchanged. An editor disabled by other code
		/// keeps its text out of the record, because Enabled is part of the store condition.
		/// </summary>
		private void EdittableINFODOK_SyOper_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_SyOper.Enabled && !EdittableINFODOK_SyOper.ReadOnly && EdittableINFODOK_SyOper.IsUserModified)
				parentTask.tableINFODOK.SyOper = EdittableINFODOK_SyOper.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_SyOper;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow is given this row's ActiveControl, not a control from another row, because
			// ActiveControl is read on this UserControl.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the NrDokumentu editor. It is identical in effect to the other Enter
		/// handlers, so any change to how entry is tracked has to be made in each of them.
		/// </summary>
		private void EdittableINFODOK_NrDokumentu_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// NrDokumentu.NR_dokumentu is an int, so the decimal Value is cast: 1500.99 is stored as
		/// 1500. Values outside the int range, such as 3000000000, throw OverflowException and skip
		/// the rest of the handler.
		/// </summary>
		private void EdittableINFODOK_NrDokumentu_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_NrDokumentu_NR_dokumentu.Enabled && !EdittableINFODOK_NrDokumentu_NR_dokumentu.ReadOnly && EdittableINFODOK_NrDokumentu_NR_dokumentu.IsUserModified)
				parentTask.tableINFODOK.NrDokumentu.NR_dokumentu = (int) EdittableINFODOK_NrDokumentu_NR_dokumentu.Value;
			// Previous and current control are both set before the flow, in that order, for every
			// editor.
			parentTask.executionControl.PreviousControl = EdittableINFODOK_NrDokumentu_NR_dokumentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the GrpNum editor. The status message is cleared only after the current
		/// control has moved to another control, as reported by HasControlChanged.
		/// </summary>
		private void EdittableINFODOK_GrpNum_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores GrpNum as text even though the name suggests a number; the editor is a
		/// TextEditor, so no numeric parsing or range check happens here.
		/// </summary>
		private void EdittableINFODOK_GrpNum_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_GrpNum.Enabled && !EdittableINFODOK_GrpNum.ReadOnly && EdittableINFODOK_GrpNum.IsUserModified)
				parentTask.tableINFODOK.GrpNum = EdittableINFODOK_GrpNum.Text;
			// This editor, not sender, is recorded, so the marker stays right even if the same
			// handler were raised by another control.
			parentTask.executionControl.PreviousControl = EdittableINFODOK_GrpNum;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the RokS editor; it mirrors the Rok editor's entry step.
		/// </summary>
		private void EdittableINFODOK_RokS_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// RokS.Rok is written as an int cast of the editor value, truncating toward zero in the
		/// same way as Rok.Rok. It goes to the task's RokS member, separate from the Rok member
		/// that the Rok editor writes.
		/// </summary>
		private void EdittableINFODOK_RokS_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_RokS_Rok.Enabled && !EdittableINFODOK_RokS_Rok.ReadOnly && EdittableINFODOK_RokS_Rok.IsUserModified)
				parentTask.tableINFODOK.RokS.Rok = (int) EdittableINFODOK_RokS_Rok.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_RokS_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Whatever the flow does next starts from the RokS editor as the previous control.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the DzSyst date editor. The cast to Control is the same as for the number
		/// and text editors, so DateEditor has to be a Control for this handler to run.
		/// </summary>
		private void EdittableINFODOK_DzSyst_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Copies DzSyst's Value to the task record with no conversion. A date the user cleared or
		/// changed is stored as the editor reports it, because no check on the date is made here.
		/// </summary>
		private void EdittableINFODOK_DzSyst_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_DzSyst.Enabled && !EdittableINFODOK_DzSyst.ReadOnly && EdittableINFODOK_DzSyst.IsUserModified)
				parentTask.tableINFODOK.DzSyst = EdittableINFODOK_DzSyst.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_DzSyst;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after the date is stored, so date rules in the flow see the new
			// DzSyst.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the DzWyst date editor.
		/// </summary>
		private void EdittableINFODOK_DzWyst_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DzWyst's Value goes straight into the task record once the four store conditions hold.
		/// In select mode ReadOnly is true, so an edited date there is not stored.
		/// </summary>
		private void EdittableINFODOK_DzWyst_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_DzWyst.Enabled && !EdittableINFODOK_DzWyst.ReadOnly && EdittableINFODOK_DzWyst.IsUserModified)
				parentTask.tableINFODOK.DzWyst = EdittableINFODOK_DzWyst.Value;
			// DzWyst becomes the previous control whether or not its value was stored.
			parentTask.executionControl.PreviousControl = EdittableINFODOK_DzWyst;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the DzReal date editor.
		/// </summary>
		private void EdittableINFODOK_DzReal_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores DzReal from the editor's Value without conversion. Loading and storing use the
		/// same member name, so a loaded date that the user never touches is not written back,
		/// because IsUserModified must also hold.
		/// </summary>
		private void EdittableINFODOK_DzReal_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_DzReal.Enabled && !EdittableINFODOK_DzReal.ReadOnly && EdittableINFODOK_DzReal.IsUserModified)
				parentTask.tableINFODOK.DzReal = EdittableINFODOK_DzReal.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_DzReal;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Passing sender lets the flow tell apart the control that raised Validated from the
			// one now active.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the DzEksl date editor.
		/// </summary>
		private void EdittableINFODOK_DzEksl_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes DzEksl from the DateEditor to the task's record when the editor was changed by
		/// the user and is enabled and writable.
		/// </summary>
		private void EdittableINFODOK_DzEksl_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_DzEksl.Enabled && !EdittableINFODOK_DzEksl.ReadOnly && EdittableINFODOK_DzEksl.IsUserModified)
				parentTask.tableINFODOK.DzEksl = EdittableINFODOK_DzEksl.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_DzEksl;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs even when the store condition fails, so leaving DzEksl always triggers
			// it.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the DzZakup date editor, the last date field in the row.
		/// </summary>
		private void EdittableINFODOK_DzZakup_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores DzZakup directly from Value. Like the other dates, it is read from
		/// Table.tableINFODOK but written to parentTask.tableINFODOK.
		/// </summary>
		private void EdittableINFODOK_DzZakup_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_DzZakup.Enabled && !EdittableINFODOK_DzZakup.ReadOnly && EdittableINFODOK_DzZakup.IsUserModified)
				parentTask.tableINFODOK.DzZakup = EdittableINFODOK_DzZakup.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_DzZakup;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow receives the task, sender and the newly active control in that order.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the KRST editor.
		/// </summary>
		private void EdittableINFODOK_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// KRST is an int member directly on tableINFODOK, so the editor's decimal Value is cast:
		/// 0.9 becomes 0 and -0.9 also becomes 0, since the cast truncates toward zero.
		/// </summary>
		private void EdittableINFODOK_KRST_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_KRST.Enabled && !EdittableINFODOK_KRST.ReadOnly && EdittableINFODOK_KRST.IsUserModified)
				parentTask.tableINFODOK.KRST = (int) EdittableINFODOK_KRST.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs with KRST as the previous control and the editor now focused in this
			// row as the current one.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the DSP text editor.
		/// </summary>
		private void EdittableINFODOK_DSP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Copies DSP's Text unchanged. Any length or content limit is left to the editor or the
		/// flow, since none is applied here.
		/// </summary>
		private void EdittableINFODOK_DSP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_DSP.Enabled && !EdittableINFODOK_DSP.ReadOnly && EdittableINFODOK_DSP.IsUserModified)
				parentTask.tableINFODOK.DSP = EdittableINFODOK_DSP.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_DSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow sees DSP's new text because the store happens before this call.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the NrInw text editor.
		/// </summary>
		private void EdittableINFODOK_NrInw_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// NrInw is stored as text, so leading zeros or other characters the editor accepts are
		/// kept as typed.
		/// </summary>
		private void EdittableINFODOK_NrInw_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_NrInw.Enabled && !EdittableINFODOK_NrInw.ReadOnly && EdittableINFODOK_NrInw.IsUserModified)
				parentTask.tableINFODOK.NrInw = EdittableINFODOK_NrInw.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_NrInw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Marks the hand-off from NrInw before the flow decides what follows.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the Nazwa editor.
		/// </summary>
		private void EdittableINFODOK_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes the editor text into the nested Nazwa.NZ_asortymentu member of the task record,
		/// the same member InitializeData reads from the table's record.
		/// </summary>
		private void EdittableINFODOK_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_Nazwa_NZ_asortymentu.Enabled && !EdittableINFODOK_Nazwa_NZ_asortymentu.ReadOnly && EdittableINFODOK_Nazwa_NZ_asortymentu.IsUserModified)
				parentTask.tableINFODOK.Nazwa.NZ_asortymentu = EdittableINFODOK_Nazwa_NZ_asortymentu.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_Nazwa_NZ_asortymentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// As with every editor here, the flow is run from Validated, so it follows a value
			// that has passed the editor's validation.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the SyZak editor.
		/// </summary>
		private void EdittableINFODOK_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyZak.SY_zakladu_Z is an int, so the decimal value is cast: 7.5 is stored as 7. An
		/// out-of-range value throws OverflowException and stops the handler before the control
		/// markers change.
		/// </summary>
		private void EdittableINFODOK_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_SyZak_SY_zakladu_Z.Enabled && !EdittableINFODOK_SyZak_SY_zakladu_Z.ReadOnly && EdittableINFODOK_SyZak_SY_zakladu_Z.IsUserModified)
				parentTask.tableINFODOK.SyZak.SY_zakladu_Z = (int) EdittableINFODOK_SyZak_SY_zakladu_Z.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs only when the cast above did not throw, because an exception leaves
			// the handler early.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the SyStan editor.
		/// </summary>
		private void EdittableINFODOK_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores SyStan.Konto_anal_ as an int cast of the editor value. It writes the SyStan
		/// member, separate from the SyMod member with the same inner name.
		/// </summary>
		private void EdittableINFODOK_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_SyStan_Konto_anal_.Enabled && !EdittableINFODOK_SyStan_Konto_anal_.ReadOnly && EdittableINFODOK_SyStan_Konto_anal_.IsUserModified)
				parentTask.tableINFODOK.SyStan.Konto_anal_ = (int) EdittableINFODOK_SyStan_Konto_anal_.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// SyStan is handed to the flow as the previous control.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the SyMod editor.
		/// </summary>
		private void EdittableINFODOK_SyMod_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores SyMod.Konto_anal_ as a truncated int, for example 401.2 as 401. It is kept apart
		/// from SyStan.Konto_anal_ even though both share the inner member name.
		/// </summary>
		private void EdittableINFODOK_SyMod_Konto_anal__Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_SyMod_Konto_anal_.Enabled && !EdittableINFODOK_SyMod_Konto_anal_.ReadOnly && EdittableINFODOK_SyMod_Konto_anal_.IsUserModified)
				parentTask.tableINFODOK.SyMod.Konto_anal_ = (int) EdittableINFODOK_SyMod_Konto_anal_.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_SyMod_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow starts after SyMod's value and the focus markers are in place.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the LiczUmAm text editor.
		/// </summary>
		private void EdittableINFODOK_LiczUmAm_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Copies LiczUmAm's Text as typed into the task record. The field goes through a
		/// TextEditor, so any numeric meaning it may have is not checked here.
		/// </summary>
		private void EdittableINFODOK_LiczUmAm_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_LiczUmAm.Enabled && !EdittableINFODOK_LiczUmAm.ReadOnly && EdittableINFODOK_LiczUmAm.IsUserModified)
				parentTask.tableINFODOK.LiczUmAm = EdittableINFODOK_LiczUmAm.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_LiczUmAm;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow receives LiczUmAm as sender whenever Validated was raised by that editor.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the RachBilPod text editor.
		/// </summary>
		private void EdittableINFODOK_RachBilPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// RachBilPod is stored as plain text when the usual four conditions hold.
		/// </summary>
		private void EdittableINFODOK_RachBilPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_RachBilPod.Enabled && !EdittableINFODOK_RachBilPod.ReadOnly && EdittableINFODOK_RachBilPod.IsUserModified)
				parentTask.tableINFODOK.RachBilPod = EdittableINFODOK_RachBilPod.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_RachBilPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after RachBilPod whether or not the text was stored.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the MetodaBil text editor.
		/// </summary>
		private void EdittableINFODOK_MetodaBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// MetodaBil is copied from Text without change; the paired MetodaPod editor has its own
		/// separate handler and member.
		/// </summary>
		private void EdittableINFODOK_MetodaBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_MetodaBil.Enabled && !EdittableINFODOK_MetodaBil.ReadOnly && EdittableINFODOK_MetodaBil.IsUserModified)
				parentTask.tableINFODOK.MetodaBil = EdittableINFODOK_MetodaBil.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_MetodaBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow sees MetodaBil's new value and the control the user moved to.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the MetodaPod text editor.
		/// </summary>
		private void EdittableINFODOK_MetodaPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores MetodaPod's text into the task record, independent of MetodaBil.
		/// </summary>
		private void EdittableINFODOK_MetodaPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_MetodaPod.Enabled && !EdittableINFODOK_MetodaPod.ReadOnly && EdittableINFODOK_MetodaPod.IsUserModified)
				parentTask.tableINFODOK.MetodaPod = EdittableINFODOK_MetodaPod.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_MetodaPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Running the flow here lets it react to MetodaPod right after the user leaves it.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the StopaUstBil editor.
		/// </summary>
		private void EdittableINFODOK_StopaUstBil_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes the editor's Text into StopaUstBil.Tak_Nie_P_String, the same text form
		/// InitializeData shows. The conversion from that text into the underlying value happens in
		/// that property, not here.
		/// </summary>
		private void EdittableINFODOK_StopaUstBil_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_StopaUstBil_Tak_Nie_P.Enabled && !EdittableINFODOK_StopaUstBil_Tak_Nie_P.ReadOnly && EdittableINFODOK_StopaUstBil_Tak_Nie_P.IsUserModified)
				parentTask.tableINFODOK.StopaUstBil.Tak_Nie_P_String = EdittableINFODOK_StopaUstBil_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_StopaUstBil_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after the Tak_Nie_P_String assignment, so it sees StopaUstBil as
			// already converted by that property.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the StopaUstPod editor.
		/// </summary>
		private void EdittableINFODOK_StopaUstPod_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores the text into StopaUstPod.Tak_Nie_P_String, the text form of this field, when the
		/// editor was changed by the user and is writable.
		/// </summary>
		private void EdittableINFODOK_StopaUstPod_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_StopaUstPod_Tak_Nie_P.Enabled && !EdittableINFODOK_StopaUstPod_Tak_Nie_P.ReadOnly && EdittableINFODOK_StopaUstPod_Tak_Nie_P.IsUserModified)
				parentTask.tableINFODOK.StopaUstPod.Tak_Nie_P_String = EdittableINFODOK_StopaUstPod_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_StopaUstPod_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// StopaUstPod becomes the previous control for the flow.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the StopaBil number editor.
		/// </summary>
		private void EdittableINFODOK_StopaBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// StopaBil takes the editor's decimal Value without a cast, so a value such as 2.5 is
		/// stored as 2.5 rather than being truncated like the int fields.
		/// </summary>
		private void EdittableINFODOK_StopaBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_StopaBil.Enabled && !EdittableINFODOK_StopaBil.ReadOnly && EdittableINFODOK_StopaBil.IsUserModified)
				parentTask.tableINFODOK.StopaBil = EdittableINFODOK_StopaBil.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_StopaBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs with StopaBil's exact decimal already in the record.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the StopaPod number editor.
		/// </summary>
		private void EdittableINFODOK_StopaPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores StopaPod straight from Value, with no rounding or range check here.
		/// </summary>
		private void EdittableINFODOK_StopaPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_StopaPod.Enabled && !EdittableINFODOK_StopaPod.ReadOnly && EdittableINFODOK_StopaPod.IsUserModified)
				parentTask.tableINFODOK.StopaPod = EdittableINFODOK_StopaPod.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_StopaPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow follows StopaPod as the previous control.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the WspPodwBil number editor.
		/// </summary>
		private void EdittableINFODOK_WspPodwBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WspPodwBil takes Value directly, so a value such as 1.25 keeps its fraction.
		/// </summary>
		private void EdittableINFODOK_WspPodwBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_WspPodwBil.Enabled && !EdittableINFODOK_WspPodwBil.ReadOnly && EdittableINFODOK_WspPodwBil.IsUserModified)
				parentTask.tableINFODOK.WspPodwBil = EdittableINFODOK_WspPodwBil.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_WspPodwBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow sees WspPodwBil's new value before deciding what follows.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the WspPodwPod number editor.
		/// </summary>
		private void EdittableINFODOK_WspPodwPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores WspPodwPod's Value unchanged, separately from WspPodwBil.
		/// </summary>
		private void EdittableINFODOK_WspPodwPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_WspPodwPod.Enabled && !EdittableINFODOK_WspPodwPod.ReadOnly && EdittableINFODOK_WspPodwPod.IsUserModified)
				parentTask.tableINFODOK.WspPodwPod = EdittableINFODOK_WspPodwPod.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_WspPodwPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after WspPodwPod whether or not its value was stored.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the WspSkupNkup number editor.
		/// </summary>
		private void EdittableINFODOK_WspSkupNkup_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WspSkupNkup is copied from Value with no conversion once the four store conditions hold.
		/// </summary>
		private void EdittableINFODOK_WspSkupNkup_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_WspSkupNkup.Enabled && !EdittableINFODOK_WspSkupNkup.ReadOnly && EdittableINFODOK_WspSkupNkup.IsUserModified)
				parentTask.tableINFODOK.WspSkupNkup = EdittableINFODOK_WspSkupNkup.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_WspSkupNkup;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow receives WspSkupNkup as the previous control.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the OdpisBmcBil editor.
		/// </summary>
		private void EdittableINFODOK_OdpisBmcBil_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Assigns the editor's Text to OdpisBmcBil.Tak_Nie_P_String, which is the text form of the
		/// field, in the same way as the other Tak_Nie_P fields.
		/// </summary>
		private void EdittableINFODOK_OdpisBmcBil_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.Enabled && !EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.ReadOnly && EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.IsUserModified)
				parentTask.tableINFODOK.OdpisBmcBil.Tak_Nie_P_String = EdittableINFODOK_OdpisBmcBil_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_OdpisBmcBil_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after the OdpisBmcBil assignment has gone through its text property.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the OdpisBpcPod editor.
		/// </summary>
		private void EdittableINFODOK_OdpisBpcPod_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores OdpisBpcPod through its Tak_Nie_P_String text property.
		/// </summary>
		private void EdittableINFODOK_OdpisBpcPod_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.Enabled && !EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.ReadOnly && EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.IsUserModified)
				parentTask.tableINFODOK.OdpisBpcPod.Tak_Nie_P_String = EdittableINFODOK_OdpisBpcPod_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_OdpisBpcPod_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow sees OdpisBpcPod as left and this row's focused child as current.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the BlokadaBil editor.
		/// </summary>
		private void EdittableINFODOK_BlokadaBil_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// BlokadaBil is written through Tak_Nie_P_String. In select mode the editor is read-only,
		/// so it cannot be changed from this row there.
		/// </summary>
		private void EdittableINFODOK_BlokadaBil_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_BlokadaBil_Tak_Nie_P.Enabled && !EdittableINFODOK_BlokadaBil_Tak_Nie_P.ReadOnly && EdittableINFODOK_BlokadaBil_Tak_Nie_P.IsUserModified)
				parentTask.tableINFODOK.BlokadaBil.Tak_Nie_P_String = EdittableINFODOK_BlokadaBil_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_BlokadaBil_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after BlokadaBil, with this editor as the previous control.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the BlokadaPod editor.
		/// </summary>
		private void EdittableINFODOK_BlokadaPod_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores BlokadaPod through its Tak_Nie_P_String property when the editor was changed by
		/// the user.
		/// </summary>
		private void EdittableINFODOK_BlokadaPod_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_BlokadaPod_Tak_Nie_P.Enabled && !EdittableINFODOK_BlokadaPod_Tak_Nie_P.ReadOnly && EdittableINFODOK_BlokadaPod_Tak_Nie_P.IsUserModified)
				parentTask.tableINFODOK.BlokadaPod.Tak_Nie_P_String = EdittableINFODOK_BlokadaPod_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_BlokadaPod_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow receives sender as raised, together with the control now active in the row.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the Sezon editor.
		/// </summary>
		private void EdittableINFODOK_Sezon_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Sezon is written through Tak_Nie_P_String, the last of the Tak_Nie_P fields in this row.
		/// </summary>
		private void EdittableINFODOK_Sezon_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_Sezon_Tak_Nie_P.Enabled && !EdittableINFODOK_Sezon_Tak_Nie_P.ReadOnly && EdittableINFODOK_Sezon_Tak_Nie_P.IsUserModified)
				parentTask.tableINFODOK.Sezon.Tak_Nie_P_String = EdittableINFODOK_Sezon_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_Sezon_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after Sezon and can act on its new text form.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the MiesSezon text editor.
		/// </summary>
		private void EdittableINFODOK_MiesSezon_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// MiesSezon is stored as plain text, unlike Mies.Miesiac, which is stored as an int; no
		/// month range is checked here.
		/// </summary>
		private void EdittableINFODOK_MiesSezon_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_MiesSezon.Enabled && !EdittableINFODOK_MiesSezon.ReadOnly && EdittableINFODOK_MiesSezon.IsUserModified)
				parentTask.tableINFODOK.MiesSezon = EdittableINFODOK_MiesSezon.Text;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_MiesSezon;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow sees MiesSezon's text as typed.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the OdpisBil number editor.
		/// </summary>
		private void EdittableINFODOK_OdpisBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// OdpisBil takes the decimal Value unchanged, so amounts keep their fractional part, for
		/// example 123.45.
		/// </summary>
		private void EdittableINFODOK_OdpisBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_OdpisBil.Enabled && !EdittableINFODOK_OdpisBil.ReadOnly && EdittableINFODOK_OdpisBil.IsUserModified)
				parentTask.tableINFODOK.OdpisBil = EdittableINFODOK_OdpisBil.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_OdpisBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs with OdpisBil's amount already stored.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the OdpisPod number editor.
		/// </summary>
		private void EdittableINFODOK_OdpisPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores OdpisPod from Value without a cast.
		/// </summary>
		private void EdittableINFODOK_OdpisPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_OdpisPod.Enabled && !EdittableINFODOK_OdpisPod.ReadOnly && EdittableINFODOK_OdpisPod.IsUserModified)
				parentTask.tableINFODOK.OdpisPod = EdittableINFODOK_OdpisPod.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_OdpisPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow follows OdpisPod as the previous control.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the AmBilKor number editor.
		/// </summary>
		private void EdittableINFODOK_AmBilKor_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmBilKor is copied as a decimal, with no truncation or rounding here.
		/// </summary>
		private void EdittableINFODOK_AmBilKor_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilKor.Enabled && !EdittableINFODOK_AmBilKor.ReadOnly && EdittableINFODOK_AmBilKor.IsUserModified)
				parentTask.tableINFODOK.AmBilKor = EdittableINFODOK_AmBilKor.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmBilKor;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow sees AmBilKor's stored amount.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the AmPodKor number editor.
		/// </summary>
		private void EdittableINFODOK_AmPodKor_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores AmPodKor's decimal Value, separately from AmBilKor.
		/// </summary>
		private void EdittableINFODOK_AmPodKor_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodKor.Enabled && !EdittableINFODOK_AmPodKor.ReadOnly && EdittableINFODOK_AmPodKor.IsUserModified)
				parentTask.tableINFODOK.AmPodKor = EdittableINFODOK_AmPodKor.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmPodKor;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after AmPodKor whether or not it was stored.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the WPBrutto number editor.
		/// </summary>
		private void EdittableINFODOK_WPBrutto_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WPBrutto is stored from Value unchanged. The WPBrutto1 and WpBrutto2 members have their
		/// own editors and handlers.
		/// </summary>
		private void EdittableINFODOK_WPBrutto_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_WPBrutto.Enabled && !EdittableINFODOK_WPBrutto.ReadOnly && EdittableINFODOK_WPBrutto.IsUserModified)
				parentTask.tableINFODOK.WPBrutto = EdittableINFODOK_WPBrutto.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_WPBrutto;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow receives WPBrutto as the previous control.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the UmNarast number editor.
		/// </summary>
		private void EdittableINFODOK_UmNarast_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores UmNarast as the editor's decimal value. UmNarast1 and UmNarast2 have their own
		/// editors and are filled by InitializeData.
		/// </summary>
		private void EdittableINFODOK_UmNarast_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmNarast.Enabled && !EdittableINFODOK_UmNarast.ReadOnly && EdittableINFODOK_UmNarast.IsUserModified)
				parentTask.tableINFODOK.UmNarast = EdittableINFODOK_UmNarast.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_UmNarast;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow sees UmNarast's new value and the control now active.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the AmBilNarast number editor.
		/// </summary>
		private void EdittableINFODOK_AmBilNarast_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmBilNarast is copied as a decimal when the editor is enabled, writable and
		/// user-modified.
		/// </summary>
		private void EdittableINFODOK_AmBilNarast_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmBilNarast.Enabled && !EdittableINFODOK_AmBilNarast.ReadOnly && EdittableINFODOK_AmBilNarast.IsUserModified)
				parentTask.tableINFODOK.AmBilNarast = EdittableINFODOK_AmBilNarast.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmBilNarast;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after AmBilNarast with this editor marked as previous.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the AmPodNarast number editor.
		/// </summary>
		private void EdittableINFODOK_AmPodNarast_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores AmPodNarast straight from Value.
		/// </summary>
		private void EdittableINFODOK_AmPodNarast_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmPodNarast.Enabled && !EdittableINFODOK_AmPodNarast.ReadOnly && EdittableINFODOK_AmPodNarast.IsUserModified)
				parentTask.tableINFODOK.AmPodNarast = EdittableINFODOK_AmPodNarast.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmPodNarast;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow follows AmPodNarast.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the AmNkup number editor.
		/// </summary>
		private void EdittableINFODOK_AmNkup_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmNkup takes Value without a cast, so fractional amounts are kept.
		/// </summary>
		private void EdittableINFODOK_AmNkup_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_AmNkup.Enabled && !EdittableINFODOK_AmNkup.ReadOnly && EdittableINFODOK_AmNkup.IsUserModified)
				parentTask.tableINFODOK.AmNkup = EdittableINFODOK_AmNkup.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_AmNkup;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs with AmNkup already in the task record.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the Dotacja_NKUP number editor.
		/// </summary>
		private void EdittableINFODOK_Dotacja_NKUP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores Dotacja_NKUP from the editor's decimal value when the four conditions hold.
		/// </summary>
		private void EdittableINFODOK_Dotacja_NKUP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_Dotacja_NKUP.Enabled && !EdittableINFODOK_Dotacja_NKUP.ReadOnly && EdittableINFODOK_Dotacja_NKUP.IsUserModified)
				parentTask.tableINFODOK.Dotacja_NKUP = EdittableINFODOK_Dotacja_NKUP.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_Dotacja_NKUP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow sees Dotacja_NKUP as the previous control.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the UlgaInw number editor.
		/// </summary>
		private void EdittableINFODOK_UlgaInw_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UlgaInw is copied as a decimal with no range check in this handler.
		/// </summary>
		private void EdittableINFODOK_UlgaInw_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UlgaInw.Enabled && !EdittableINFODOK_UlgaInw.ReadOnly && EdittableINFODOK_UlgaInw.IsUserModified)
				parentTask.tableINFODOK.UlgaInw = EdittableINFODOK_UlgaInw.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_UlgaInw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after UlgaInw whether or not a value was stored.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the WarUlepsz number editor.
		/// </summary>
		private void EdittableINFODOK_WarUlepsz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores WarUlepsz from Value unchanged.
		/// </summary>
		private void EdittableINFODOK_WarUlepsz_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_WarUlepsz.Enabled && !EdittableINFODOK_WarUlepsz.ReadOnly && EdittableINFODOK_WarUlepsz.IsUserModified)
				parentTask.tableINFODOK.WarUlepsz = EdittableINFODOK_WarUlepsz.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_WarUlepsz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow receives WarUlepsz as the previous control.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the WPBORR1 number editor.
		/// </summary>
		private void EdittableINFODOK_WPBORR1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WPBORR1 is stored as a decimal; its pair WPBORR2 is written by a separate handler, so
		/// each of the two is stored only when its own editor was modified.
		/// </summary>
		private void EdittableINFODOK_WPBORR1_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_WPBORR1.Enabled && !EdittableINFODOK_WPBORR1.ReadOnly && EdittableINFODOK_WPBORR1.IsUserModified)
				parentTask.tableINFODOK.WPBORR1 = EdittableINFODOK_WPBORR1.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_WPBORR1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow sees WPBORR1 as left.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the WPBORR2 number editor.
		/// </summary>
		private void EdittableINFODOK_WPBORR2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores WPBORR2 from Value, independent of WPBORR1.
		/// </summary>
		private void EdittableINFODOK_WPBORR2_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_WPBORR2.Enabled && !EdittableINFODOK_WPBORR2.ReadOnly && EdittableINFODOK_WPBORR2.IsUserModified)
				parentTask.tableINFODOK.WPBORR2 = EdittableINFODOK_WPBORR2.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_WPBORR2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after WPBORR2.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the WPBrutto1 number editor.
		/// </summary>
		private void EdittableINFODOK_WPBrutto1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WPBrutto1 is copied as a decimal into its own member, apart from WPBrutto.
		/// </summary>
		private void EdittableINFODOK_WPBrutto1_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_WPBrutto1.Enabled && !EdittableINFODOK_WPBrutto1.ReadOnly && EdittableINFODOK_WPBrutto1.IsUserModified)
				parentTask.tableINFODOK.WPBrutto1 = EdittableINFODOK_WPBrutto1.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_WPBrutto1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow follows WPBrutto1 as the previous control.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the WpBrutto2 number editor; the lower-case p matches the record member
		/// it writes.
		/// </summary>
		private void EdittableINFODOK_WpBrutto2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores WpBrutto2 from Value into the member of the same spelling.
		/// </summary>
		private void EdittableINFODOK_WpBrutto2_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_WpBrutto2.Enabled && !EdittableINFODOK_WpBrutto2.ReadOnly && EdittableINFODOK_WpBrutto2.IsUserModified)
				parentTask.tableINFODOK.WpBrutto2 = EdittableINFODOK_WpBrutto2.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_WpBrutto2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow sees WpBrutto2's value and the current focus.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the UmBORR1 number editor.
		/// </summary>
		private void EdittableINFODOK_UmBORR1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UmBORR1 takes the decimal Value unchanged.
		/// </summary>
		private void EdittableINFODOK_UmBORR1_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmBORR1.Enabled && !EdittableINFODOK_UmBORR1.ReadOnly && EdittableINFODOK_UmBORR1.IsUserModified)
				parentTask.tableINFODOK.UmBORR1 = EdittableINFODOK_UmBORR1.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_UmBORR1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after UmBORR1.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the UmBORR2 number editor.
		/// </summary>
		private void EdittableINFODOK_UmBORR2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores UmBORR2 from Value, separately from UmBORR1.
		/// </summary>
		private void EdittableINFODOK_UmBORR2_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmBORR2.Enabled && !EdittableINFODOK_UmBORR2.ReadOnly && EdittableINFODOK_UmBORR2.IsUserModified)
				parentTask.tableINFODOK.UmBORR2 = EdittableINFODOK_UmBORR2.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_UmBORR2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow receives UmBORR2 as the previous control.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entry step for the UmBiezRR1 number editor, the last editor in this row with Enter and
		/// Validated handlers.
		/// </summary>
		private void EdittableINFODOK_UmBiezRR1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UmBiezRR1 is copied as a decimal when the usual four conditions hold. The editors after
		/// it in the field list are filled by InitializeData and have no store handler here.
		/// </summary>
		private void EdittableINFODOK_UmBiezRR1_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableINFODOK_UmBiezRR1.Enabled && !EdittableINFODOK_UmBiezRR1.ReadOnly && EdittableINFODOK_UmBiezRR1.IsUserModified)
				parentTask.tableINFODOK.UmBiezRR1 = EdittableINFODOK_UmBiezRR1.Value;
			parentTask.executionControl.PreviousControl = EdittableINFODOK_UmBiezRR1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// The flow runs after UmBiezRR1 with the control markers in place.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Runs when focus enters the row as a whole. Only while Table.dbInit is false and the task
		/// contains focus does it call Table.TaskRecordInitialize with the RowNumber field; once
		/// dbInit is true, entering the row does nothing here. The field is used, not the value
		/// given to InitializeData, so RowNumber must already hold this row's index.
		/// </summary>
		private void Browse_INFODOKTableRow_Enter(object sender, EventArgs e)
		{
			// Both conditions go through Table, so Table must be set before focus can reach the
			// row. The && stops at !Table.dbInit, so parentTask is not read at all once dbInit is
			// true.
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

	}
}
