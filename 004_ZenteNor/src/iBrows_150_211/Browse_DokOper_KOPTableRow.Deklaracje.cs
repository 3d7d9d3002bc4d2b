/*
 * Shows one DokOper_KOP record as a row of a hundred editors in a browse grid and carries user
 * edits back to the owning task. InitializeData loads the editors from Table.tableDokOper_KOP when
 * Table.DataInitialize accepts the row number, making them read-only in select mode, and hides the
 * row otherwise. Enter handlers record the entered editor as the task's current control. Validated
 * handlers write a user-modified, writable value into parentTask.tableDokOper_KOP and then call
 * the task's ExecuteFlow. SelectRow restyles 102 border labels. All of this reaches the task
 * through Table, which must be set first.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// The declaring part of the grid row of table No. 167 (DokOper_KOP), which stands in no file: the
	/// editors and borders its InitializeComponent builds, the link to its grid and task, the filling
	/// of the editors from the grid's record and the handlers that the other parts hook up but do not
	/// hold.
	/// </summary>
	public partial class Browse_DokOper_KOPTableRow : UserControl
	{
		/// <summary>
		/// Row index that the row's own Enter handler passes to Table.TaskRecordInitialize.
		/// InitializeData takes a parameter with the same name, which hides this field inside that
		/// method, so the number used there comes from the caller's argument and not from here. In
		/// this class the field is read only by that Enter handler.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Backing store for Table, null until the grid assigns it. parentTask and every handler
		/// below dereference it, so any of them that runs before the assignment throws
		/// NullReferenceException.
		/// </summary>
		private Browse_DokOper_KOPTable parentTable = null; // not task !!!
		/// <summary>
		/// The editors are public fields, one per displayed column, so code outside the row can
		/// reach them directly. NumberEditor holds numeric columns, DateEditor the Dz columns, and
		/// TextEditor both the plain text columns and the Tak_Nie_P flags, which travel as their
		/// Tak_Nie_P_String text. Each editor is loaded in InitializeData and has an Enter and a
		/// Validated handler below. Adding a column means touching all three places, plus
		/// InitializeComponent, which creates the control.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_Mies_Miesiac;
		/// <summary>
		/// Bound to the nested member SyDok.SY_dokumentu_Z rather than to SyDok itself. Its load in
		/// InitializeData and its write-back in Validated must name the same nested member.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_SyDok_SY_dokumentu_Z;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_GrDok;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_SyOper;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_NrDumentu_NR_dokumentu;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_GrpNum;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_RokS_Rok;
		/// <summary>
		/// The five DateEditor fields pass their values to and from the record without any
		/// conversion, both in InitializeData and in their Validated handlers.
		/// </summary>
		public KMPRuntime.UI.DateEditor EdittableDokOper_KOP_DzSyst;
		public KMPRuntime.UI.DateEditor EdittableDokOper_KOP_DzWyst;
		public KMPRuntime.UI.DateEditor EdittableDokOper_KOP_DzReal;
		public KMPRuntime.UI.DateEditor EdittableDokOper_KOP_DzEksl;
		public KMPRuntime.UI.DateEditor EdittableDokOper_KOP_DzZakup;
		/// <summary>
		/// KRST is read with a (decimal) cast and written back with an (int) cast, so a fractional
		/// value typed here loses its fraction on the way back: 12.9 is stored as 12.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_KRST;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_DSP;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_NrInw;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_Nazwa_NZ_asortymentu;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_SyStan_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_SyMod_Konto_anal_;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_LiczUmAm;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_RachBilPod;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_MetodaBil;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_MetodaPod;
		/// <summary>
		/// Flag editors like this one show the Tak_Nie_P_String text of the record's flag member,
		/// not the flag object. The write-back assigns the raw editor text to that same string
		/// property, so any conversion of it happens in that property's setter.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_StopaBil;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_StopaPod;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_WspPodwBil;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_WspPodwPod;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_WspSkupNkup;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_OdpisBmcBil_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_OdpisBpcPod_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_BlokadaBil_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_BlokadaPod_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_Sezon_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_MiesSezon;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_OdpisBil;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_OdpisPod;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_WPBrutto;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_UmPrzych;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_UmRozch;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_UmBiez;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_UmKor;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_UmNarast;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_AmBilBiez;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_AmBilKor;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_AmPodBiez;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_AmPodKor;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_AmNKUP;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_DotacjaNKUP;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_UlgaInw;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_WarUlepsz;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_SyRoMaj;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_SyGrRoMaj;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_SyGoWy;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_SyDotac;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_SyRodzDz;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_SyRodzWNP;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_SyGrWNP;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_SyTyp;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_SyDostaw_Konto_anal_;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_WskUzywania_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_WskWNP_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_RokProd_Rok;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_MiesProd_Miesiac;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_NrFabr;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_Tresc1;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_Tresc2;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_LpDz_Nr_kolejny;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_PartKRST;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_PartDSP;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_PartNrInw;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_PartSyStan_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_PartSyMod_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_IloCzSklad;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_PrzeTran_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_Koment_Tresc;
		/// <summary>
		/// P1Ok and P2Ok are plain text editors bound to P1Ok_String and P2Ok_String directly on
		/// the record, not to a nested member.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_P1Ok;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_P2Ok;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_RokDot_Rok;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_McDot_Miesiac;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_AmPodRozch;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_AmPodNarast;
		/// <summary>
		/// Puste96 and Puste97 are numeric editors bound without any cast, unlike the int-backed
		/// editors such as Rok_Rok or KRST.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_Puste96;
		public KMPRuntime.UI.NumberEditor EdittableDokOper_KOP_Puste97;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_Puste98_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_Puste99_Tak_Nie_P;
		public KMPRuntime.UI.TextEditor EdittableDokOper_KOP_Puste100;
		/// <summary>
		/// Border labels: the top and bottom lines plus a hundred numbered ones, 201 to 300.
		/// SelectRow sets all 102 to one style, so a new border label stays out of the selection
		/// display until it is added there as well.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel201;
		private System.Windows.Forms.Label borderLabel202;
		private System.Windows.Forms.Label borderLabel203;
		private System.Windows.Forms.Label borderLabel204;
		private System.Windows.Forms.Label borderLabel205;
		private System.Windows.Forms.Label borderLabel206;
		private System.Windows.Forms.Label borderLabel207;
		private System.Windows.Forms.Label borderLabel208;
		private System.Windows.Forms.Label borderLabel209;
		private System.Windows.Forms.Label borderLabel210;
		private System.Windows.Forms.Label borderLabel211;
		private System.Windows.Forms.Label borderLabel212;
		private System.Windows.Forms.Label borderLabel213;
		private System.Windows.Forms.Label borderLabel214;
		private System.Windows.Forms.Label borderLabel215;
		private System.Windows.Forms.Label borderLabel216;
		private System.Windows.Forms.Label borderLabel217;
		private System.Windows.Forms.Label borderLabel218;
		private System.Windows.Forms.Label borderLabel219;
		private System.Windows.Forms.Label borderLabel220;
		private System.Windows.Forms.Label borderLabel221;
		private System.Windows.Forms.Label borderLabel222;
		private System.Windows.Forms.Label borderLabel223;
		private System.Windows.Forms.Label borderLabel224;
		private System.Windows.Forms.Label borderLabel225;
		private System.Windows.Forms.Label borderLabel226;
		private System.Windows.Forms.Label borderLabel227;
		private System.Windows.Forms.Label borderLabel228;
		private System.Windows.Forms.Label borderLabel229;
		private System.Windows.Forms.Label borderLabel230;
		private System.Windows.Forms.Label borderLabel231;
		private System.Windows.Forms.Label borderLabel232;
		private System.Windows.Forms.Label borderLabel233;
		private System.Windows.Forms.Label borderLabel234;
		private System.Windows.Forms.Label borderLabel235;
		private System.Windows.Forms.Label borderLabel236;
		private System.Windows.Forms.Label borderLabel237;
		private System.Windows.Forms.Label borderLabel238;
		private System.Windows.Forms.Label borderLabel239;
		private System.Windows.Forms.Label borderLabel240;
		private System.Windows.Forms.Label borderLabel241;
		private System.Windows.Forms.Label borderLabel242;
		private System.Windows.Forms.Label borderLabel243;
		private System.Windows.Forms.Label borderLabel244;
		private System.Windows.Forms.Label borderLabel245;
		private System.Windows.Forms.Label borderLabel246;
		private System.Windows.Forms.Label borderLabel247;
		private System.Windows.Forms.Label borderLabel248;
		private System.Windows.Forms.Label borderLabel249;
		private System.Windows.Forms.Label borderLabel250;
		private System.Windows.Forms.Label borderLabel251;
		private System.Windows.Forms.Label borderLabel252;
		private System.Windows.Forms.Label borderLabel253;
		private System.Windows.Forms.Label borderLabel254;
		private System.Windows.Forms.Label borderLabel255;
		private System.Windows.Forms.Label borderLabel256;
		private System.Windows.Forms.Label borderLabel257;
		private System.Windows.Forms.Label borderLabel258;
		private System.Windows.Forms.Label borderLabel259;
		private System.Windows.Forms.Label borderLabel260;
		private System.Windows.Forms.Label borderLabel261;
		private System.Windows.Forms.Label borderLabel262;
		private System.Windows.Forms.Label borderLabel263;
		private System.Windows.Forms.Label borderLabel264;
		private System.Windows.Forms.Label borderLabel265;
		private System.Windows.Forms.Label borderLabel266;
		private System.Windows.Forms.Label borderLabel267;
		private System.Windows.Forms.Label borderLabel268;
		private System.Windows.Forms.Label borderLabel269;
		private System.Windows.Forms.Label borderLabel270;
		private System.Windows.Forms.Label borderLabel271;
		private System.Windows.Forms.Label borderLabel272;
		private System.Windows.Forms.Label borderLabel273;
		private System.Windows.Forms.Label borderLabel274;
		private System.Windows.Forms.Label borderLabel275;
		private System.Windows.Forms.Label borderLabel276;
		private System.Windows.Forms.Label borderLabel277;
		private System.Windows.Forms.Label borderLabel278;
		private System.Windows.Forms.Label borderLabel279;
		private System.Windows.Forms.Label borderLabel280;
		private System.Windows.Forms.Label borderLabel281;
		private System.Windows.Forms.Label borderLabel282;
		private System.Windows.Forms.Label borderLabel283;
		private System.Windows.Forms.Label borderLabel284;
		private System.Windows.Forms.Label borderLabel285;
		private System.Windows.Forms.Label borderLabel286;
		/// <summary>
		/// Declared with the short Label name through the System.Windows.Forms using directive. It
		/// is the same type as the fully qualified labels above.
		/// </summary>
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
		/// Only calls InitializeComponent, which builds the editors and labels; until it has run,
		/// every editor field is null. Table is not set here, so whoever creates the row must
		/// assign it before InitializeData, SelectRow or any focus event reaches this row.
		/// </summary>
		public Browse_DokOper_KOPTableRow()
		{
			InitializeComponent();
		}

		//<summary> Table which contains this row </summary>
		public virtual Browse_DokOper_KOPTable Table { get { return parentTable; } set { parentTable = value; } }
		/// <summary>
		/// Looked up through Table on every use rather than cached, so replacing Table also
		/// replaces the task. While Table is null, each access throws.
		/// </summary>
		private Browse_DokOper_KOP parentTask { get { return Table.parentTask; } }

		/// <summary>
		/// Loads the row for the given number, or hides it. On success all hundred editors are
		/// refreshed from Table.tableDokOper_KOP in declaration order and the row is shown. On
		/// failure the row is hidden, but its editors keep the values of the last record they
		/// showed, since nothing here clears them.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			// The RowNumber argument, not the field of the same name, goes to DataInitialize. A
			// false result skips every editor line and goes straight to hiding the row.
			if (Table.DataInitialize(RowNumber))
			{
				// Every editor's ReadOnly is set from IsSelectMode just before its value. Each
				// Validated handler stores a value only when the editor is not ReadOnly. So while
				// ReadOnly stays set, rows filled in select mode pass no edits back to the task
				// record, yet their Validated handlers still update the control bookkeeping and
				// run ExecuteFlow.
				EdittableDokOper_KOP_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Integer-backed record members are widened to decimal for the NumberEditor, and
				// the matching Validated handler narrows the editor's Value back with (int). Any
				// exception raised on one of these lines stops the fill part-way: later editors
				// keep older values and Visible is not updated.
				EdittableDokOper_KOP_Rok_Rok.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.Rok.Rok);
				EdittableDokOper_KOP_Mies_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_Mies_Miesiac.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.Mies.Miesiac);
				EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Text columns go through SetTextIfDifferent instead of SetValueIfDifferent, and
				// their Validated handlers read the editor's Text rather than a Value.
				EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.SetTextIfDifferent(Table.tableDokOper_KOP.SyDok.SY_dokumentu_Z);
				EdittableDokOper_KOP_GrDok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_GrDok.SetTextIfDifferent(Table.tableDokOper_KOP.GrDok);
				EdittableDokOper_KOP_SyOper.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_SyOper.SetTextIfDifferent(Table.tableDokOper_KOP.SyOper);
				EdittableDokOper_KOP_NrDumentu_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_NrDumentu_NR_dokumentu.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.NrDumentu.NR_dokumentu);
				EdittableDokOper_KOP_GrpNum.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_GrpNum.SetTextIfDifferent(Table.tableDokOper_KOP.GrpNum);
				EdittableDokOper_KOP_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_RokS_Rok.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.RokS.Rok);
				EdittableDokOper_KOP_DzSyst.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Date members are passed as they are, with no cast in either direction.
				EdittableDokOper_KOP_DzSyst.SetValueIfDifferent(Table.tableDokOper_KOP.DzSyst);
				EdittableDokOper_KOP_DzWyst.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_DzWyst.SetValueIfDifferent(Table.tableDokOper_KOP.DzWyst);
				EdittableDokOper_KOP_DzReal.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_DzReal.SetValueIfDifferent(Table.tableDokOper_KOP.DzReal);
				EdittableDokOper_KOP_DzEksl.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_DzEksl.SetValueIfDifferent(Table.tableDokOper_KOP.DzEksl);
				EdittableDokOper_KOP_DzZakup.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_DzZakup.SetValueIfDifferent(Table.tableDokOper_KOP.DzZakup);
				EdittableDokOper_KOP_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				// KRST is a direct member of the record, not a nested one like Rok.Rok, but it
				// still takes the same decimal widening here and (int) narrowing on write-back.
				EdittableDokOper_KOP_KRST.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.KRST);
				EdittableDokOper_KOP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_DSP.SetTextIfDifferent(Table.tableDokOper_KOP.DSP);
				EdittableDokOper_KOP_NrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_NrInw.SetTextIfDifferent(Table.tableDokOper_KOP.NrInw);
				EdittableDokOper_KOP_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Reads the nested Nazwa.NZ_asortymentu. Its Validated handler writes to the same
				// nested path on the task's record.
				EdittableDokOper_KOP_Nazwa_NZ_asortymentu.SetTextIfDifferent(Table.tableDokOper_KOP.Nazwa.NZ_asortymentu);
				EdittableDokOper_KOP_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_SyZak_SY_zakladu_Z.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.SyZak.SY_zakladu_Z);
				EdittableDokOper_KOP_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_SyStan_Konto_anal_.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.SyStan.Konto_anal_);
				EdittableDokOper_KOP_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_SyMod_Konto_anal_.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.SyMod.Konto_anal_);
				EdittableDokOper_KOP_LiczUmAm.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_LiczUmAm.SetTextIfDifferent(Table.tableDokOper_KOP.LiczUmAm);
				EdittableDokOper_KOP_RachBilPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_RachBilPod.SetTextIfDifferent(Table.tableDokOper_KOP.RachBilPod);
				EdittableDokOper_KOP_MetodaBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_MetodaBil.SetTextIfDifferent(Table.tableDokOper_KOP.MetodaBil);
				EdittableDokOper_KOP_MetodaPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_MetodaPod.SetTextIfDifferent(Table.tableDokOper_KOP.MetodaPod);
				EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Flag columns display the Tak_Nie_P_String text of their flag member, and their
				// editors are TextEditors, not a dedicated flag control.
				EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.StopaUstBil.Tak_Nie_P_String);
				EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.StopaUstPod.Tak_Nie_P_String);
				EdittableDokOper_KOP_StopaBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Stopa, Wsp, Odpis, Um, Am and similar numeric members need no cast, so they
				// convert implicitly to what SetValueIfDifferent accepts. Their Validated handlers
				// likewise assign Value back without a cast, so no rounding happens in this class.
				EdittableDokOper_KOP_StopaBil.SetValueIfDifferent(Table.tableDokOper_KOP.StopaBil);
				EdittableDokOper_KOP_StopaPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_StopaPod.SetValueIfDifferent(Table.tableDokOper_KOP.StopaPod);
				EdittableDokOper_KOP_WspPodwBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WspPodwBil.SetValueIfDifferent(Table.tableDokOper_KOP.WspPodwBil);
				EdittableDokOper_KOP_WspPodwPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WspPodwPod.SetValueIfDifferent(Table.tableDokOper_KOP.WspPodwPod);
				EdittableDokOper_KOP_WspSkupNkup.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WspSkupNkup.SetValueIfDifferent(Table.tableDokOper_KOP.WspSkupNkup);
				EdittableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P_String);
				EdittableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P_String);
				EdittableDokOper_KOP_BlokadaBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_BlokadaBil_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.BlokadaBil.Tak_Nie_P_String);
				EdittableDokOper_KOP_BlokadaPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_BlokadaPod_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.BlokadaPod.Tak_Nie_P_String);
				EdittableDokOper_KOP_Sezon_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_Sezon_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.Sezon.Tak_Nie_P_String);
				EdittableDokOper_KOP_MiesSezon.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_MiesSezon.SetTextIfDifferent(Table.tableDokOper_KOP.MiesSezon);
				EdittableDokOper_KOP_OdpisBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_OdpisBil.SetValueIfDifferent(Table.tableDokOper_KOP.OdpisBil);
				EdittableDokOper_KOP_OdpisPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_OdpisPod.SetValueIfDifferent(Table.tableDokOper_KOP.OdpisPod);
				EdittableDokOper_KOP_WPBrutto.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WPBrutto.SetValueIfDifferent(Table.tableDokOper_KOP.WPBrutto);
				EdittableDokOper_KOP_UmPrzych.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_UmPrzych.SetValueIfDifferent(Table.tableDokOper_KOP.UmPrzych);
				EdittableDokOper_KOP_UmRozch.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_UmRozch.SetValueIfDifferent(Table.tableDokOper_KOP.UmRozch);
				EdittableDokOper_KOP_UmBiez.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_UmBiez.SetValueIfDifferent(Table.tableDokOper_KOP.UmBiez);
				EdittableDokOper_KOP_UmKor.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_UmKor.SetValueIfDifferent(Table.tableDokOper_KOP.UmKor);
				EdittableDokOper_KOP_UmNarast.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_UmNarast.SetValueIfDifferent(Table.tableDokOper_KOP.UmNarast);
				EdittableDokOper_KOP_AmBilBiez.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_AmBilBiez.SetValueIfDifferent(Table.tableDokOper_KOP.AmBilBiez);
				EdittableDokOper_KOP_AmBilKor.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_AmBilKor.SetValueIfDifferent(Table.tableDokOper_KOP.AmBilKor);
				EdittableDokOper_KOP_AmPodBiez.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_AmPodBiez.SetValueIfDifferent(Table.tableDokOper_KOP.AmPodBiez);
				EdittableDokOper_KOP_AmPodKor.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_AmPodKor.SetValueIfDifferent(Table.tableDokOper_KOP.AmPodKor);
				EdittableDokOper_KOP_AmNKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_AmNKUP.SetValueIfDifferent(Table.tableDokOper_KOP.AmNKUP);
				EdittableDokOper_KOP_DotacjaNKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_DotacjaNKUP.SetValueIfDifferent(Table.tableDokOper_KOP.DotacjaNKUP);
				EdittableDokOper_KOP_UlgaInw.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_UlgaInw.SetValueIfDifferent(Table.tableDokOper_KOP.UlgaInw);
				EdittableDokOper_KOP_WarUlepsz.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WarUlepsz.SetValueIfDifferent(Table.tableDokOper_KOP.WarUlepsz);
				EdittableDokOper_KOP_SyRoMaj.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_SyRoMaj.SetTextIfDifferent(Table.tableDokOper_KOP.SyRoMaj);
				EdittableDokOper_KOP_SyGrRoMaj.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_SyGrRoMaj.SetTextIfDifferent(Table.tableDokOper_KOP.SyGrRoMaj);
				EdittableDokOper_KOP_SyGoWy.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_SyGoWy.SetTextIfDifferent(Table.tableDokOper_KOP.SyGoWy);
				EdittableDokOper_KOP_SyDotac.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_SyDotac.SetTextIfDifferent(Table.tableDokOper_KOP.SyDotac);
				EdittableDokOper_KOP_SyRodzDz.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_SyRodzDz.SetTextIfDifferent(Table.tableDokOper_KOP.SyRodzDz);
				EdittableDokOper_KOP_SyRodzWNP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_SyRodzWNP.SetTextIfDifferent(Table.tableDokOper_KOP.SyRodzWNP);
				EdittableDokOper_KOP_SyGrWNP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_SyGrWNP.SetTextIfDifferent(Table.tableDokOper_KOP.SyGrWNP);
				EdittableDokOper_KOP_SyTyp.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_SyTyp.SetTextIfDifferent(Table.tableDokOper_KOP.SyTyp);
				EdittableDokOper_KOP_SyDostaw_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				// SyDostaw.Konto_anal_ follows the same cast pattern as SyStan and SyMod: widened
				// here and narrowed with (int) in its Validated handler.
				EdittableDokOper_KOP_SyDostaw_Konto_anal_.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.SyDostaw.Konto_anal_);
				EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.WskPrzychCa.Tak_Nie_P_String);
				EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.WskPrzychCz.Tak_Nie_P_String);
				EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.WskRozchCa.Tak_Nie_P_String);
				EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.WskRozchCz.Tak_Nie_P_String);
				EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.WskPrzerzutu.Tak_Nie_P_String);
				EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.WskLaczenia.Tak_Nie_P_String);
				EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.WskPodzialu.Tak_Nie_P_String);
				EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.WskZmianKRST.Tak_Nie_P_String);
				EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.WskUzywania.Tak_Nie_P_String);
				EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.WskUlepszania.Tak_Nie_P_String);
				EdittableDokOper_KOP_WskWNP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WskWNP_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.WskWNP.Tak_Nie_P_String);
				EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.WskModOdpisu.Tak_Nie_P_String);
				EdittableDokOper_KOP_RokProd_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_RokProd_Rok.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.RokProd.Rok);
				EdittableDokOper_KOP_MiesProd_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_MiesProd_Miesiac.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.MiesProd.Miesiac);
				EdittableDokOper_KOP_NrFabr.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_NrFabr.SetTextIfDifferent(Table.tableDokOper_KOP.NrFabr);
				EdittableDokOper_KOP_Tresc1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_Tresc1.SetTextIfDifferent(Table.tableDokOper_KOP.Tresc1);
				EdittableDokOper_KOP_Tresc2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_Tresc2.SetTextIfDifferent(Table.tableDokOper_KOP.Tresc2);
				EdittableDokOper_KOP_LpDz_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				// LpDz.Nr_kolejny is shown and, outside select mode, editable like any other
				// column. Nothing in this class checks its value.
				EdittableDokOper_KOP_LpDz_Nr_kolejny.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.LpDz.Nr_kolejny);
				EdittableDokOper_KOP_PartKRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_PartKRST.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.PartKRST);
				EdittableDokOper_KOP_PartDSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_PartDSP.SetTextIfDifferent(Table.tableDokOper_KOP.PartDSP);
				EdittableDokOper_KOP_PartNrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_PartNrInw.SetTextIfDifferent(Table.tableDokOper_KOP.PartNrInw);
				EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.PartSyZak.SY_zakladu_Z);
				EdittableDokOper_KOP_PartSyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_PartSyStan_Konto_anal_.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.PartSyStan.Konto_anal_);
				EdittableDokOper_KOP_PartSyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_PartSyMod_Konto_anal_.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.PartSyMod.Konto_anal_);
				EdittableDokOper_KOP_IloCzSklad.ReadOnly = parentTask.executionControl.IsSelectMode;
				// IloCzSklad is a direct member that is narrowed with (int) on the way back, like
				// the other integer columns.
				EdittableDokOper_KOP_IloCzSklad.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.IloCzSklad);
				EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.PrzeTran.Tak_Nie_P_String);
				EdittableDokOper_KOP_Koment_Tresc.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Koment.Tresc is a nested text member, and its editor writes back to the same
				// nested path.
				EdittableDokOper_KOP_Koment_Tresc.SetTextIfDifferent(Table.tableDokOper_KOP.Koment.Tresc);
				EdittableDokOper_KOP_P1Ok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// P1Ok and P2Ok are read through their _String forms directly on the record,
				// matching what their Validated handlers assign.
				EdittableDokOper_KOP_P1Ok.SetTextIfDifferent(Table.tableDokOper_KOP.P1Ok_String);
				EdittableDokOper_KOP_P2Ok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_P2Ok.SetTextIfDifferent(Table.tableDokOper_KOP.P2Ok_String);
				EdittableDokOper_KOP_RokDot_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_RokDot_Rok.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.RokDot.Rok);
				EdittableDokOper_KOP_McDot_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_McDot_Miesiac.SetValueIfDifferent((decimal) Table.tableDokOper_KOP.McDot.Miesiac);
				EdittableDokOper_KOP_AmPodRozch.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_AmPodRozch.SetValueIfDifferent(Table.tableDokOper_KOP.AmPodRozch);
				EdittableDokOper_KOP_AmPodNarast.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_AmPodNarast.SetValueIfDifferent(Table.tableDokOper_KOP.AmPodNarast);
				EdittableDokOper_KOP_Puste96.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Puste96 and Puste97 pass through without a cast, Puste98 and Puste99 as flag
				// text, and Puste100 as plain text, matching their Validated handlers one for one.
				EdittableDokOper_KOP_Puste96.SetValueIfDifferent(Table.tableDokOper_KOP.Puste96);
				EdittableDokOper_KOP_Puste97.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_Puste97.SetValueIfDifferent(Table.tableDokOper_KOP.Puste97);
				EdittableDokOper_KOP_Puste98_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_Puste98_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.Puste98.Tak_Nie_P_String);
				EdittableDokOper_KOP_Puste99_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_Puste99_Tak_Nie_P.SetTextIfDifferent(Table.tableDokOper_KOP.Puste99.Tak_Nie_P_String);
				EdittableDokOper_KOP_Puste100.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableDokOper_KOP_Puste100.SetTextIfDifferent(Table.tableDokOper_KOP.Puste100);
				// The row is shown only after every editor has been filled. An exception on any
				// earlier line leaves Visible as it was and leaves the later editors with their
				// old values.
				this.Visible = true;
			}
			else
				this.Visible = false;
		}

		// Change border of current row appropriately, when row is seleted or unselected
		public virtual void SelectRow(bool selected)
		{
			// Only a selected row in a task that holds the focus is shown and focused.
			// Deselecting, or selecting while focus is elsewhere, changes only the borders and
			// leaves Visible and focus alone.
			if (selected && parentTask.ContainsFocus)
			{
				this.Visible = true;
				// Focus goes to the row control as a whole, not to a particular editor inside it.
				Runtime.Focus(this);
			}
			// FixedSingle marks the selected row and Fixed3D every other row. For example,
			// SelectRow(false) turns all 102 labels to Fixed3D.
			BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			// Every label gets the same style and none is skipped, so within one call the row is
			// never left with mixed borders.
			borderLabelTop.BorderStyle = style;
			borderLabelBottom.BorderStyle = style;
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
		/// Runs when focus enters this editor. It records the editor in the task's executionControl
		/// and clears the status message when the control has changed. It neither touches the
		/// record nor runs the flow; that is left to Validated. Every other editor Enter handler
		/// below repeats these two steps for its own editor.
		/// </summary>
		private void EdittableDokOper_KOP_Rok_Rok_Enter(object sender, EventArgs e)
		{
			// sender is cast rather than the field being used, so whichever control raised Enter
			// is recorded. A sender that is not a Control would throw InvalidCastException here.
			parentTask.executionControl.CurrentControl = (Control)sender;
			// Asked after CurrentControl is updated, so HasControlChanged runs with the entered
			// editor already current. When it returns false, the previous status message stays on
			// screen.
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Runs after this editor's value has passed validation. The guard stores the value only
		/// when BindControls is on and the editor is enabled, writable and user-modified. Then,
		/// whether or not anything was stored, it sets PreviousControl to this editor and
		/// CurrentControl to the row's ActiveControl, and runs ExecuteFlow. Storing comes first, so
		/// the flow sees the new value. The (int) cast truncates toward zero: 12.9 becomes 12. A
		/// Value outside int range throws OverflowException, which skips the three steps after it.
		/// </summary>
		private void EdittableDokOper_KOP_Rok_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_Rok_Rok.Enabled && !EdittableDokOper_KOP_Rok_Rok.ReadOnly && EdittableDokOper_KOP_Rok_Rok.IsUserModified)
				parentTask.tableDokOper_KOP.Rok.Rok = (int) EdittableDokOper_KOP_Rok_Rok.Value;
			// The editor being left is kept as PreviousControl before CurrentControl moves on, so
			// both ends of the move are set when ExecuteFlow runs. It is the field that is stored
			// here, while ExecuteFlow receives sender.
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_Rok_Rok;
			// The row's ActiveControl, not the form's, is taken as the destination, and the same
			// value is passed to ExecuteFlow.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// ExecuteFlow receives the task, the editor being left and the destination. It runs on
			// every Validated, including in select mode and when BindControls is off.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering Mies_Miesiac only moves the task's CurrentControl to it. The Mies.Miesiac value
		/// is untouched until Validated.
		/// </summary>
		private void EdittableDokOper_KOP_Mies_Miesiac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores into the nested Mies.Miesiac with an (int) cast, so a Value of 3.99 is stored as
		/// 3. As in every Validated handler here, the flow runs even when the guard stores nothing.
		/// </summary>
		private void EdittableDokOper_KOP_Mies_Miesiac_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_Mies_Miesiac.Enabled && !EdittableDokOper_KOP_Mies_Miesiac.ReadOnly && EdittableDokOper_KOP_Mies_Miesiac.IsUserModified)
				parentTask.tableDokOper_KOP.Mies.Miesiac = (int) EdittableDokOper_KOP_Mies_Miesiac.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_Mies_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Records the SyDok editor as current. The sender cast throws if the event comes from
		/// something that is not a Control.
		/// </summary>
		private void EdittableDokOper_KOP_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Text goes straight into SyDok.SY_dokumentu_Z with no trimming or conversion in this
		/// class. A read-only editor, as in select mode, stores nothing but still runs the flow.
		/// </summary>
		private void EdittableDokOper_KOP_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Enabled && !EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.ReadOnly && EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.IsUserModified)
				parentTask.tableDokOper_KOP.SyDok.SY_dokumentu_Z = EdittableDokOper_KOP_SyDok_SY_dokumentu_Z.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyDok_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Same two steps for GrDok. The status line is cleared only when HasControlChanged reports
		/// a change.
		/// </summary>
		private void EdittableDokOper_KOP_GrDok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes the editor's Text to GrDok through parentTask.tableDokOper_KOP, the path every
		/// write-back uses, while InitializeData reads through Table.tableDokOper_KOP.
		/// </summary>
		private void EdittableDokOper_KOP_GrDok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_GrDok.Enabled && !EdittableDokOper_KOP_GrDok.ReadOnly && EdittableDokOper_KOP_GrDok.IsUserModified)
				parentTask.tableDokOper_KOP.GrDok = EdittableDokOper_KOP_GrDok.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_GrDok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyOper sets CurrentControl before the change check, so the check runs with
		/// SyOper already current.
		/// </summary>
		private void EdittableDokOper_KOP_SyOper_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Stores SyOper text only if BindControls is on. With binding off, the editor keeps its
		/// own text and the record keeps its old value, yet ExecuteFlow still runs.
		/// </summary>
		private void EdittableDokOper_KOP_SyOper_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyOper.Enabled && !EdittableDokOper_KOP_SyOper.ReadOnly && EdittableDokOper_KOP_SyOper.IsUserModified)
				parentTask.tableDokOper_KOP.SyOper = EdittableDokOper_KOP_SyOper.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyOper;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering NrDumentu_NR_dokumentu does no reading or writing of the record; only the
		/// control bookkeeping and the status line are touched.
		/// </summary>
		private void EdittableDokOper_KOP_NrDumentu_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The nested NrDumentu.NR_dokumentu receives (int) Value. −7.5 stores −7, since the cast
		/// drops the fraction toward zero.
		/// </summary>
		private void EdittableDokOper_KOP_NrDumentu_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Enabled && !EdittableDokOper_KOP_NrDumentu_NR_dokumentu.ReadOnly && EdittableDokOper_KOP_NrDumentu_NR_dokumentu.IsUserModified)
				parentTask.tableDokOper_KOP.NrDumentu.NR_dokumentu = (int) EdittableDokOper_KOP_NrDumentu_NR_dokumentu.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_NrDumentu_NR_dokumentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// GrpNum entry bookkeeping. Nothing here checks ReadOnly or Enabled, so it runs the same
		/// in select mode.
		/// </summary>
		private void EdittableDokOper_KOP_GrpNum_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// GrpNum text is stored as typed. An editor that is not Enabled is skipped by the guard
		/// even if its text changed, but the flow still runs.
		/// </summary>
		private void EdittableDokOper_KOP_GrpNum_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_GrpNum.Enabled && !EdittableDokOper_KOP_GrpNum.ReadOnly && EdittableDokOper_KOP_GrpNum.IsUserModified)
				parentTask.tableDokOper_KOP.GrpNum = EdittableDokOper_KOP_GrpNum.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_GrpNum;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// RokS_Rok entry only updates CurrentControl and possibly clears the status message
		/// through FormStack.Stack.MainHandlers.
		/// </summary>
		private void EdittableDokOper_KOP_RokS_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// RokS.Rok gets the int-cast Value. A Value above 2,147,483,647 throws OverflowException
		/// before PreviousControl is updated, so the flow for this move does not run.
		/// </summary>
		private void EdittableDokOper_KOP_RokS_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_RokS_Rok.Enabled && !EdittableDokOper_KOP_RokS_Rok.ReadOnly && EdittableDokOper_KOP_RokS_Rok.IsUserModified)
				parentTask.tableDokOper_KOP.RokS.Rok = (int) EdittableDokOper_KOP_RokS_Rok.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_RokS_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering the DzSyst date editor follows the same steps as the other editors; dates get
		/// no special handling on entry.
		/// </summary>
		private void EdittableDokOper_KOP_DzSyst_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Date editors assign Value directly, so the record receives exactly what DateEditor.Value
		/// returns, with no conversion here.
		/// </summary>
		private void EdittableDokOper_KOP_DzSyst_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_DzSyst.Enabled && !EdittableDokOper_KOP_DzSyst.ReadOnly && EdittableDokOper_KOP_DzSyst.IsUserModified)
				parentTask.tableDokOper_KOP.DzSyst = EdittableDokOper_KOP_DzSyst.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_DzSyst;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// DzWyst entry bookkeeping. The record is not read on entry, so a value changed elsewhere
		/// meanwhile is not reloaded here.
		/// </summary>
		private void EdittableDokOper_KOP_DzWyst_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same date pattern for DzWyst. The IsUserModified test decides whether a displayed date
		/// counts as an edit to store.
		/// </summary>
		private void EdittableDokOper_KOP_DzWyst_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_DzWyst.Enabled && !EdittableDokOper_KOP_DzWyst.ReadOnly && EdittableDokOper_KOP_DzWyst.IsUserModified)
				parentTask.tableDokOper_KOP.DzWyst = EdittableDokOper_KOP_DzWyst.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_DzWyst;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// DzReal entry sets CurrentControl from sender, which for this handler is expected to be
		/// the DzReal editor.
		/// </summary>
		private void EdittableDokOper_KOP_DzReal_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DzReal is written to the task's record only when all four guard conditions hold.
		/// Validating with focus moving anywhere, even to another row, still runs ExecuteFlow with
		/// the row's ActiveControl.
		/// </summary>
		private void EdittableDokOper_KOP_DzReal_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_DzReal.Enabled && !EdittableDokOper_KOP_DzReal.ReadOnly && EdittableDokOper_KOP_DzReal.IsUserModified)
				parentTask.tableDokOper_KOP.DzReal = EdittableDokOper_KOP_DzReal.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_DzReal;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// DzEksl entry clears the status message only on a change of control, so a message set
		/// after entering stays until the next change.
		/// </summary>
		private void EdittableDokOper_KOP_DzEksl_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DzEksl takes the editor's Value as is. If the record's setter throws, the handler stops
		/// before PreviousControl, CurrentControl and ExecuteFlow.
		/// </summary>
		private void EdittableDokOper_KOP_DzEksl_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_DzEksl.Enabled && !EdittableDokOper_KOP_DzEksl.ReadOnly && EdittableDokOper_KOP_DzEksl.IsUserModified)
				parentTask.tableDokOper_KOP.DzEksl = EdittableDokOper_KOP_DzEksl.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_DzEksl;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// DzZakup entry does not run the flow, so leaving focus on this editor triggers nothing in
		/// the task until it is validated.
		/// </summary>
		private void EdittableDokOper_KOP_DzZakup_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DzZakup is the last of the five date columns and uses the same unconverted assignment.
		/// </summary>
		private void EdittableDokOper_KOP_DzZakup_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_DzZakup.Enabled && !EdittableDokOper_KOP_DzZakup.ReadOnly && EdittableDokOper_KOP_DzZakup.IsUserModified)
				parentTask.tableDokOper_KOP.DzZakup = EdittableDokOper_KOP_DzZakup.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_DzZakup;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// KRST entry bookkeeping, identical in form to the other editors.
		/// </summary>
		private void EdittableDokOper_KOP_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// KRST is a direct member of the record and gets the int-cast Value. A Value of 0.5 stores
		/// 0.
		/// </summary>
		private void EdittableDokOper_KOP_KRST_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_KRST.Enabled && !EdittableDokOper_KOP_KRST.ReadOnly && EdittableDokOper_KOP_KRST.IsUserModified)
				parentTask.tableDokOper_KOP.KRST = (int) EdittableDokOper_KOP_KRST.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// DSP entry sets the current control; the editor's text is not inspected.
		/// </summary>
		private void EdittableDokOper_KOP_DSP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DSP text goes to the record unchanged. An empty editor is stored as whatever Text
		/// returns for it.
		/// </summary>
		private void EdittableDokOper_KOP_DSP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_DSP.Enabled && !EdittableDokOper_KOP_DSP.ReadOnly && EdittableDokOper_KOP_DSP.IsUserModified)
				parentTask.tableDokOper_KOP.DSP = EdittableDokOper_KOP_DSP.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_DSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// NrInw entry records the editor before asking whether the control changed.
		/// </summary>
		private void EdittableDokOper_KOP_NrInw_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// NrInw text is stored only for a user-modified editor. Text put in by InitializeData
		/// alone is not written back unless IsUserModified reports it.
		/// </summary>
		private void EdittableDokOper_KOP_NrInw_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_NrInw.Enabled && !EdittableDokOper_KOP_NrInw.ReadOnly && EdittableDokOper_KOP_NrInw.IsUserModified)
				parentTask.tableDokOper_KOP.NrInw = EdittableDokOper_KOP_NrInw.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_NrInw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering Nazwa_NZ_asortymentu follows the shared pattern.
		/// </summary>
		private void EdittableDokOper_KOP_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes to the nested Nazwa.NZ_asortymentu, the same path InitializeData reads, but
		/// reached through parentTask rather than Table.
		/// </summary>
		private void EdittableDokOper_KOP_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Enabled && !EdittableDokOper_KOP_Nazwa_NZ_asortymentu.ReadOnly && EdittableDokOper_KOP_Nazwa_NZ_asortymentu.IsUserModified)
				parentTask.tableDokOper_KOP.Nazwa.NZ_asortymentu = EdittableDokOper_KOP_Nazwa_NZ_asortymentu.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_Nazwa_NZ_asortymentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// SyZak entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Nested SyZak.SY_zakladu_Z receives the int-cast Value. A typed 15.2 is stored as 15.
		/// </summary>
		private void EdittableDokOper_KOP_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Enabled && !EdittableDokOper_KOP_SyZak_SY_zakladu_Z.ReadOnly && EdittableDokOper_KOP_SyZak_SY_zakladu_Z.IsUserModified)
				parentTask.tableDokOper_KOP.SyZak.SY_zakladu_Z = (int) EdittableDokOper_KOP_SyZak_SY_zakladu_Z.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// SyStan entry bookkeeping. The double underscore in the handler name comes from the
		/// trailing underscore of Konto_anal_.
		/// </summary>
		private void EdittableDokOper_KOP_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyStan.Konto_anal_ receives (int) Value, so the fraction is dropped and out-of-range
		/// values throw OverflowException before the flow runs.
		/// </summary>
		private void EdittableDokOper_KOP_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyStan_Konto_anal_.Enabled && !EdittableDokOper_KOP_SyStan_Konto_anal_.ReadOnly && EdittableDokOper_KOP_SyStan_Konto_anal_.IsUserModified)
				parentTask.tableDokOper_KOP.SyStan.Konto_anal_ = (int) EdittableDokOper_KOP_SyStan_Konto_anal_.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// SyMod entry bookkeeping, same steps as SyStan.
		/// </summary>
		private void EdittableDokOper_KOP_SyMod_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyMod.Konto_anal_ uses the same int narrowing. Values from −2,147,483,648 to
		/// 2,147,483,647 are stored; anything outside throws.
		/// </summary>
		private void EdittableDokOper_KOP_SyMod_Konto_anal__Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyMod_Konto_anal_.Enabled && !EdittableDokOper_KOP_SyMod_Konto_anal_.ReadOnly && EdittableDokOper_KOP_SyMod_Konto_anal_.IsUserModified)
				parentTask.tableDokOper_KOP.SyMod.Konto_anal_ = (int) EdittableDokOper_KOP_SyMod_Konto_anal_.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyMod_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// LiczUmAm entry records the current control; text editors and number editors are treated
		/// alike on entry.
		/// </summary>
		private void EdittableDokOper_KOP_LiczUmAm_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// LiczUmAm is a text column, so its Text is stored without conversion.
		/// </summary>
		private void EdittableDokOper_KOP_LiczUmAm_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_LiczUmAm.Enabled && !EdittableDokOper_KOP_LiczUmAm.ReadOnly && EdittableDokOper_KOP_LiczUmAm.IsUserModified)
				parentTask.tableDokOper_KOP.LiczUmAm = EdittableDokOper_KOP_LiczUmAm.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_LiczUmAm;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// RachBilPod entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_RachBilPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// RachBilPod text is stored on the task's record only when the editor is writable. In
		/// select mode, edits are dropped here but the flow still runs.
		/// </summary>
		private void EdittableDokOper_KOP_RachBilPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_RachBilPod.Enabled && !EdittableDokOper_KOP_RachBilPod.ReadOnly && EdittableDokOper_KOP_RachBilPod.IsUserModified)
				parentTask.tableDokOper_KOP.RachBilPod = EdittableDokOper_KOP_RachBilPod.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_RachBilPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// MetodaBil entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_MetodaBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// MetodaBil stores its Text as typed. Any check on allowed values is not made in this
		/// class.
		/// </summary>
		private void EdittableDokOper_KOP_MetodaBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_MetodaBil.Enabled && !EdittableDokOper_KOP_MetodaBil.ReadOnly && EdittableDokOper_KOP_MetodaBil.IsUserModified)
				parentTask.tableDokOper_KOP.MetodaBil = EdittableDokOper_KOP_MetodaBil.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_MetodaBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// MetodaPod entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_MetodaPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// MetodaPod mirrors MetodaBil: plain text, stored only under the four-part guard.
		/// </summary>
		private void EdittableDokOper_KOP_MetodaPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_MetodaPod.Enabled && !EdittableDokOper_KOP_MetodaPod.ReadOnly && EdittableDokOper_KOP_MetodaPod.IsUserModified)
				parentTask.tableDokOper_KOP.MetodaPod = EdittableDokOper_KOP_MetodaPod.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_MetodaPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering the StopaUstBil flag editor records it as current like any text editor.
		/// </summary>
		private void EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The flag text is assigned to StopaUstBil.Tak_Nie_P_String, so any conversion from the
		/// typed text happens in that property's setter. A throw there skips the flow.
		/// </summary>
		private void EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.StopaUstBil.Tak_Nie_P_String = EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// StopaUstPod entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same flag pattern as StopaUstBil, writing StopaUstPod.Tak_Nie_P_String.
		/// </summary>
		private void EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.StopaUstPod.Tak_Nie_P_String = EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// StopaBil entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_StopaBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// StopaBil takes Value without a cast, matching InitializeData, so a fractional figure
		/// such as 12.5 is kept as entered.
		/// </summary>
		private void EdittableDokOper_KOP_StopaBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_StopaBil.Enabled && !EdittableDokOper_KOP_StopaBil.ReadOnly && EdittableDokOper_KOP_StopaBil.IsUserModified)
				parentTask.tableDokOper_KOP.StopaBil = EdittableDokOper_KOP_StopaBil.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_StopaBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// StopaPod entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_StopaPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// StopaPod is stored unconverted, like StopaBil, under the same guard.
		/// </summary>
		private void EdittableDokOper_KOP_StopaPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_StopaPod.Enabled && !EdittableDokOper_KOP_StopaPod.ReadOnly && EdittableDokOper_KOP_StopaPod.IsUserModified)
				parentTask.tableDokOper_KOP.StopaPod = EdittableDokOper_KOP_StopaPod.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_StopaPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WspPodwBil entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WspPodwBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WspPodwBil assigns Value directly. No range or sign is enforced in this handler.
		/// </summary>
		private void EdittableDokOper_KOP_WspPodwBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WspPodwBil.Enabled && !EdittableDokOper_KOP_WspPodwBil.ReadOnly && EdittableDokOper_KOP_WspPodwBil.IsUserModified)
				parentTask.tableDokOper_KOP.WspPodwBil = EdittableDokOper_KOP_WspPodwBil.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WspPodwBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WspPodwPod entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WspPodwPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WspPodwPod mirrors WspPodwBil: an unconverted numeric value, stored only for a
		/// user-modified, writable, enabled editor.
		/// </summary>
		private void EdittableDokOper_KOP_WspPodwPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WspPodwPod.Enabled && !EdittableDokOper_KOP_WspPodwPod.ReadOnly && EdittableDokOper_KOP_WspPodwPod.IsUserModified)
				parentTask.tableDokOper_KOP.WspPodwPod = EdittableDokOper_KOP_WspPodwPod.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WspPodwPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WspSkupNkup entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WspSkupNkup_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WspSkupNkup is stored unconverted, then the flow runs with this editor as
		/// PreviousControl.
		/// </summary>
		private void EdittableDokOper_KOP_WspSkupNkup_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WspSkupNkup.Enabled && !EdittableDokOper_KOP_WspSkupNkup.ReadOnly && EdittableDokOper_KOP_WspSkupNkup.IsUserModified)
				parentTask.tableDokOper_KOP.WspSkupNkup = EdittableDokOper_KOP_WspSkupNkup.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WspSkupNkup;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// OdpisBmcBil flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_OdpisBmcBil_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Writes the typed flag text into OdpisBmcBil.Tak_Nie_P_String under the usual guard.
		/// </summary>
		private void EdittableDokOper_KOP_OdpisBmcBil_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P_String = EdittableDokOper_KOP_OdpisBmcBil_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_OdpisBmcBil_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// OdpisBpcPod flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_OdpisBpcPod_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same flag write for OdpisBpcPod.Tak_Nie_P_String.
		/// </summary>
		private void EdittableDokOper_KOP_OdpisBpcPod_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P_String = EdittableDokOper_KOP_OdpisBpcPod_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_OdpisBpcPod_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// BlokadaBil flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_BlokadaBil_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// BlokadaBil.Tak_Nie_P_String receives the raw editor text. This row does nothing else
		/// with the flag; what it blocks, if anything, is decided in the flow.
		/// </summary>
		private void EdittableDokOper_KOP_BlokadaBil_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_BlokadaBil_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_BlokadaBil_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_BlokadaBil_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.BlokadaBil.Tak_Nie_P_String = EdittableDokOper_KOP_BlokadaBil_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_BlokadaBil_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// BlokadaPod flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_BlokadaPod_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same flag write for BlokadaPod.Tak_Nie_P_String.
		/// </summary>
		private void EdittableDokOper_KOP_BlokadaPod_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_BlokadaPod_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_BlokadaPod_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_BlokadaPod_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.BlokadaPod.Tak_Nie_P_String = EdittableDokOper_KOP_BlokadaPod_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_BlokadaPod_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Sezon flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_Sezon_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Sezon.Tak_Nie_P_String takes the editor text. Nothing here ties it to MiesSezon; both
		/// are stored independently.
		/// </summary>
		private void EdittableDokOper_KOP_Sezon_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_Sezon_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_Sezon_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_Sezon_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.Sezon.Tak_Nie_P_String = EdittableDokOper_KOP_Sezon_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_Sezon_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// MiesSezon entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_MiesSezon_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// MiesSezon is a plain text column, stored as typed.
		/// </summary>
		private void EdittableDokOper_KOP_MiesSezon_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_MiesSezon.Enabled && !EdittableDokOper_KOP_MiesSezon.ReadOnly && EdittableDokOper_KOP_MiesSezon.IsUserModified)
				parentTask.tableDokOper_KOP.MiesSezon = EdittableDokOper_KOP_MiesSezon.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_MiesSezon;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// OdpisBil entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_OdpisBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// OdpisBil is stored unconverted from Value, so fractions survive the round trip through
		/// this class.
		/// </summary>
		private void EdittableDokOper_KOP_OdpisBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_OdpisBil.Enabled && !EdittableDokOper_KOP_OdpisBil.ReadOnly && EdittableDokOper_KOP_OdpisBil.IsUserModified)
				parentTask.tableDokOper_KOP.OdpisBil = EdittableDokOper_KOP_OdpisBil.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_OdpisBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// OdpisPod entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_OdpisPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// OdpisPod mirrors OdpisBil.
		/// </summary>
		private void EdittableDokOper_KOP_OdpisPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_OdpisPod.Enabled && !EdittableDokOper_KOP_OdpisPod.ReadOnly && EdittableDokOper_KOP_OdpisPod.IsUserModified)
				parentTask.tableDokOper_KOP.OdpisPod = EdittableDokOper_KOP_OdpisPod.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_OdpisPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WPBrutto entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WPBrutto_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WPBrutto assigns Value directly. Unlike the int-backed columns, no OverflowException can
		/// come from a cast here.
		/// </summary>
		private void EdittableDokOper_KOP_WPBrutto_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WPBrutto.Enabled && !EdittableDokOper_KOP_WPBrutto.ReadOnly && EdittableDokOper_KOP_WPBrutto.IsUserModified)
				parentTask.tableDokOper_KOP.WPBrutto = EdittableDokOper_KOP_WPBrutto.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WPBrutto;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// UmPrzych entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_UmPrzych_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UmPrzych is stored unconverted under the usual guard.
		/// </summary>
		private void EdittableDokOper_KOP_UmPrzych_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_UmPrzych.Enabled && !EdittableDokOper_KOP_UmPrzych.ReadOnly && EdittableDokOper_KOP_UmPrzych.IsUserModified)
				parentTask.tableDokOper_KOP.UmPrzych = EdittableDokOper_KOP_UmPrzych.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_UmPrzych;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// UmRozch entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_UmRozch_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UmRozch is stored unconverted. Each Um column is written on its own; nothing here keeps
		/// them consistent with each other.
		/// </summary>
		private void EdittableDokOper_KOP_UmRozch_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_UmRozch.Enabled && !EdittableDokOper_KOP_UmRozch.ReadOnly && EdittableDokOper_KOP_UmRozch.IsUserModified)
				parentTask.tableDokOper_KOP.UmRozch = EdittableDokOper_KOP_UmRozch.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_UmRozch;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// UmBiez entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_UmBiez_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UmBiez is stored unconverted.
		/// </summary>
		private void EdittableDokOper_KOP_UmBiez_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_UmBiez.Enabled && !EdittableDokOper_KOP_UmBiez.ReadOnly && EdittableDokOper_KOP_UmBiez.IsUserModified)
				parentTask.tableDokOper_KOP.UmBiez = EdittableDokOper_KOP_UmBiez.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_UmBiez;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// UmKor entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_UmKor_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UmKor is stored unconverted.
		/// </summary>
		private void EdittableDokOper_KOP_UmKor_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_UmKor.Enabled && !EdittableDokOper_KOP_UmKor.ReadOnly && EdittableDokOper_KOP_UmKor.IsUserModified)
				parentTask.tableDokOper_KOP.UmKor = EdittableDokOper_KOP_UmKor.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_UmKor;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// UmNarast entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_UmNarast_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UmNarast is stored unconverted, and the flow runs afterwards whether or not it was
		/// stored.
		/// </summary>
		private void EdittableDokOper_KOP_UmNarast_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_UmNarast.Enabled && !EdittableDokOper_KOP_UmNarast.ReadOnly && EdittableDokOper_KOP_UmNarast.IsUserModified)
				parentTask.tableDokOper_KOP.UmNarast = EdittableDokOper_KOP_UmNarast.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_UmNarast;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// AmBilBiez entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_AmBilBiez_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmBilBiez is stored unconverted.
		/// </summary>
		private void EdittableDokOper_KOP_AmBilBiez_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_AmBilBiez.Enabled && !EdittableDokOper_KOP_AmBilBiez.ReadOnly && EdittableDokOper_KOP_AmBilBiez.IsUserModified)
				parentTask.tableDokOper_KOP.AmBilBiez = EdittableDokOper_KOP_AmBilBiez.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_AmBilBiez;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// AmBilKor entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_AmBilKor_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmBilKor is stored unconverted.
		/// </summary>
		private void EdittableDokOper_KOP_AmBilKor_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_AmBilKor.Enabled && !EdittableDokOper_KOP_AmBilKor.ReadOnly && EdittableDokOper_KOP_AmBilKor.IsUserModified)
				parentTask.tableDokOper_KOP.AmBilKor = EdittableDokOper_KOP_AmBilKor.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_AmBilKor;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// AmPodBiez entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_AmPodBiez_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmPodBiez is stored unconverted.
		/// </summary>
		private void EdittableDokOper_KOP_AmPodBiez_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_AmPodBiez.Enabled && !EdittableDokOper_KOP_AmPodBiez.ReadOnly && EdittableDokOper_KOP_AmPodBiez.IsUserModified)
				parentTask.tableDokOper_KOP.AmPodBiez = EdittableDokOper_KOP_AmPodBiez.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_AmPodBiez;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// AmPodKor entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_AmPodKor_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmPodKor is stored unconverted.
		/// </summary>
		private void EdittableDokOper_KOP_AmPodKor_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_AmPodKor.Enabled && !EdittableDokOper_KOP_AmPodKor.ReadOnly && EdittableDokOper_KOP_AmPodKor.IsUserModified)
				parentTask.tableDokOper_KOP.AmPodKor = EdittableDokOper_KOP_AmPodKor.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_AmPodKor;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// AmNKUP entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_AmNKUP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmNKUP is stored unconverted.
		/// </summary>
		private void EdittableDokOper_KOP_AmNKUP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_AmNKUP.Enabled && !EdittableDokOper_KOP_AmNKUP.ReadOnly && EdittableDokOper_KOP_AmNKUP.IsUserModified)
				parentTask.tableDokOper_KOP.AmNKUP = EdittableDokOper_KOP_AmNKUP.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_AmNKUP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// DotacjaNKUP entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_DotacjaNKUP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DotacjaNKUP is stored unconverted.
		/// </summary>
		private void EdittableDokOper_KOP_DotacjaNKUP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_DotacjaNKUP.Enabled && !EdittableDokOper_KOP_DotacjaNKUP.ReadOnly && EdittableDokOper_KOP_DotacjaNKUP.IsUserModified)
				parentTask.tableDokOper_KOP.DotacjaNKUP = EdittableDokOper_KOP_DotacjaNKUP.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_DotacjaNKUP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// UlgaInw entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_UlgaInw_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UlgaInw is stored unconverted.
		/// </summary>
		private void EdittableDokOper_KOP_UlgaInw_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_UlgaInw.Enabled && !EdittableDokOper_KOP_UlgaInw.ReadOnly && EdittableDokOper_KOP_UlgaInw.IsUserModified)
				parentTask.tableDokOper_KOP.UlgaInw = EdittableDokOper_KOP_UlgaInw.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_UlgaInw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WarUlepsz entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WarUlepsz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WarUlepsz is stored unconverted. It is the last of the direct numeric block, which
		/// carries no casts.
		/// </summary>
		private void EdittableDokOper_KOP_WarUlepsz_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WarUlepsz.Enabled && !EdittableDokOper_KOP_WarUlepsz.ReadOnly && EdittableDokOper_KOP_WarUlepsz.IsUserModified)
				parentTask.tableDokOper_KOP.WarUlepsz = EdittableDokOper_KOP_WarUlepsz.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WarUlepsz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// SyRoMaj entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_SyRoMaj_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyRoMaj is a text column stored as typed.
		/// </summary>
		private void EdittableDokOper_KOP_SyRoMaj_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyRoMaj.Enabled && !EdittableDokOper_KOP_SyRoMaj.ReadOnly && EdittableDokOper_KOP_SyRoMaj.IsUserModified)
				parentTask.tableDokOper_KOP.SyRoMaj = EdittableDokOper_KOP_SyRoMaj.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyRoMaj;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// SyGrRoMaj entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_SyGrRoMaj_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyGrRoMaj text is stored independently of SyRoMaj; no cross-check is made here.
		/// </summary>
		private void EdittableDokOper_KOP_SyGrRoMaj_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyGrRoMaj.Enabled && !EdittableDokOper_KOP_SyGrRoMaj.ReadOnly && EdittableDokOper_KOP_SyGrRoMaj.IsUserModified)
				parentTask.tableDokOper_KOP.SyGrRoMaj = EdittableDokOper_KOP_SyGrRoMaj.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyGrRoMaj;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// SyGoWy entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_SyGoWy_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyGoWy text is stored as typed.
		/// </summary>
		private void EdittableDokOper_KOP_SyGoWy_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyGoWy.Enabled && !EdittableDokOper_KOP_SyGoWy.ReadOnly && EdittableDokOper_KOP_SyGoWy.IsUserModified)
				parentTask.tableDokOper_KOP.SyGoWy = EdittableDokOper_KOP_SyGoWy.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyGoWy;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// SyDotac entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_SyDotac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyDotac text is stored as typed.
		/// </summary>
		private void EdittableDokOper_KOP_SyDotac_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyDotac.Enabled && !EdittableDokOper_KOP_SyDotac.ReadOnly && EdittableDokOper_KOP_SyDotac.IsUserModified)
				parentTask.tableDokOper_KOP.SyDotac = EdittableDokOper_KOP_SyDotac.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyDotac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// SyRodzDz entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_SyRodzDz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyRodzDz text is stored as typed.
		/// </summary>
		private void EdittableDokOper_KOP_SyRodzDz_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyRodzDz.Enabled && !EdittableDokOper_KOP_SyRodzDz.ReadOnly && EdittableDokOper_KOP_SyRodzDz.IsUserModified)
				parentTask.tableDokOper_KOP.SyRodzDz = EdittableDokOper_KOP_SyRodzDz.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyRodzDz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// SyRodzWNP entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_SyRodzWNP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyRodzWNP text is stored as typed.
		/// </summary>
		private void EdittableDokOper_KOP_SyRodzWNP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyRodzWNP.Enabled && !EdittableDokOper_KOP_SyRodzWNP.ReadOnly && EdittableDokOper_KOP_SyRodzWNP.IsUserModified)
				parentTask.tableDokOper_KOP.SyRodzWNP = EdittableDokOper_KOP_SyRodzWNP.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyRodzWNP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// SyGrWNP entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_SyGrWNP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyGrWNP text is stored as typed.
		/// </summary>
		private void EdittableDokOper_KOP_SyGrWNP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyGrWNP.Enabled && !EdittableDokOper_KOP_SyGrWNP.ReadOnly && EdittableDokOper_KOP_SyGrWNP.IsUserModified)
				parentTask.tableDokOper_KOP.SyGrWNP = EdittableDokOper_KOP_SyGrWNP.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyGrWNP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// The McDot Validated handler sits here, apart from its Enter handler at the end of the
		/// class. Its nested McDot.Miesiac receives (int) Value, so 6.7 is stored as 6.
		/// </summary>
		private void EdittableDokOper_KOP_McDot_Miesiac_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_McDot_Miesiac.Enabled && !EdittableDokOper_KOP_McDot_Miesiac.ReadOnly && EdittableDokOper_KOP_McDot_Miesiac.IsUserModified)
				parentTask.tableDokOper_KOP.McDot.Miesiac = (int) EdittableDokOper_KOP_McDot_Miesiac.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_McDot_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// AmPodRozch entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_AmPodRozch_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmPodRozch is stored unconverted.
		/// </summary>
		private void EdittableDokOper_KOP_AmPodRozch_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_AmPodRozch.Enabled && !EdittableDokOper_KOP_AmPodRozch.ReadOnly && EdittableDokOper_KOP_AmPodRozch.IsUserModified)
				parentTask.tableDokOper_KOP.AmPodRozch = EdittableDokOper_KOP_AmPodRozch.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_AmPodRozch;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// AmPodNarast entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_AmPodNarast_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmPodNarast is stored unconverted.
		/// </summary>
		private void EdittableDokOper_KOP_AmPodNarast_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_AmPodNarast.Enabled && !EdittableDokOper_KOP_AmPodNarast.ReadOnly && EdittableDokOper_KOP_AmPodNarast.IsUserModified)
				parentTask.tableDokOper_KOP.AmPodNarast = EdittableDokOper_KOP_AmPodNarast.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_AmPodNarast;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Puste96 entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_Puste96_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Puste96 is stored unconverted, like the Am and Um columns.
		/// </summary>
		private void EdittableDokOper_KOP_Puste96_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_Puste96.Enabled && !EdittableDokOper_KOP_Puste96.ReadOnly && EdittableDokOper_KOP_Puste96.IsUserModified)
				parentTask.tableDokOper_KOP.Puste96 = EdittableDokOper_KOP_Puste96.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_Puste96;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Puste97 entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_Puste97_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Puste97 is stored unconverted.
		/// </summary>
		private void EdittableDokOper_KOP_Puste97_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_Puste97.Enabled && !EdittableDokOper_KOP_Puste97.ReadOnly && EdittableDokOper_KOP_Puste97.IsUserModified)
				parentTask.tableDokOper_KOP.Puste97 = EdittableDokOper_KOP_Puste97.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_Puste97;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Puste98 flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_Puste98_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Puste98.Tak_Nie_P_String receives the editor text, as with the other flag columns.
		/// </summary>
		private void EdittableDokOper_KOP_Puste98_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_Puste98_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_Puste98_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_Puste98_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.Puste98.Tak_Nie_P_String = EdittableDokOper_KOP_Puste98_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_Puste98_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Puste99 flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_Puste99_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Puste99.Tak_Nie_P_String receives the editor text.
		/// </summary>
		private void EdittableDokOper_KOP_Puste99_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_Puste99_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_Puste99_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_Puste99_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.Puste99.Tak_Nie_P_String = EdittableDokOper_KOP_Puste99_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_Puste99_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Puste100 entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_Puste100_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Puste100 is a plain text column stored as typed. It is the last editor in declaration
		/// order.
		/// </summary>
		private void EdittableDokOper_KOP_Puste100_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_Puste100.Enabled && !EdittableDokOper_KOP_Puste100.ReadOnly && EdittableDokOper_KOP_Puste100.IsUserModified)
				parentTask.tableDokOper_KOP.Puste100 = EdittableDokOper_KOP_Puste100.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_Puste100;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Runs when focus enters anywhere in the row. Unless Table.dbInit is set, a task that
		/// holds the focus gets the record for this row's RowNumber through
		/// Table.TaskRecordInitialize. dbInit is tested first, so while it is true parentTask is
		/// not even read.
		/// </summary>
		private void Browse_DokOper_KOPTableRow_Enter(object sender, EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		/// <summary>
		/// SyTyp entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_SyTyp_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyTyp text is stored as typed.
		/// </summary>
		private void EdittableDokOper_KOP_SyTyp_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyTyp.Enabled && !EdittableDokOper_KOP_SyTyp.ReadOnly && EdittableDokOper_KOP_SyTyp.IsUserModified)
				parentTask.tableDokOper_KOP.SyTyp = EdittableDokOper_KOP_SyTyp.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyTyp;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// SyDostaw entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_SyDostaw_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyDostaw.Konto_anal_ receives (int) Value. −0.9 stores 0, since truncation goes toward
		/// zero.
		/// </summary>
		private void EdittableDokOper_KOP_SyDostaw_Konto_anal__Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_SyDostaw_Konto_anal_.Enabled && !EdittableDokOper_KOP_SyDostaw_Konto_anal_.ReadOnly && EdittableDokOper_KOP_SyDostaw_Konto_anal_.IsUserModified)
				parentTask.tableDokOper_KOP.SyDostaw.Konto_anal_ = (int) EdittableDokOper_KOP_SyDostaw_Konto_anal_.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_SyDostaw_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WskPrzychCa flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WskPrzychCa.Tak_Nie_P_String receives the editor text. The Wsk flags are each stored on
		/// their own; nothing here makes them exclusive of one another.
		/// </summary>
		private void EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.WskPrzychCa.Tak_Nie_P_String = EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WskPrzychCz flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WskPrzychCz.Tak_Nie_P_String receives the editor text.
		/// </summary>
		private void EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.WskPrzychCz.Tak_Nie_P_String = EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WskRozchCa flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WskRozchCa.Tak_Nie_P_String receives the editor text.
		/// </summary>
		private void EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.WskRozchCa.Tak_Nie_P_String = EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WskRozchCz flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WskRozchCz.Tak_Nie_P_String receives the editor text.
		/// </summary>
		private void EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.WskRozchCz.Tak_Nie_P_String = EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WskPrzerzutu flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WskPrzerzutu.Tak_Nie_P_String receives the editor text.
		/// </summary>
		private void EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.WskPrzerzutu.Tak_Nie_P_String = EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WskLaczenia flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WskLaczenia.Tak_Nie_P_String receives the editor text.
		/// </summary>
		private void EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.WskLaczenia.Tak_Nie_P_String = EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WskPodzialu flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WskPodzialu.Tak_Nie_P_String receives the editor text.
		/// </summary>
		private void EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.WskPodzialu.Tak_Nie_P_String = EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WskZmianKRST flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WskZmianKRST.Tak_Nie_P_String receives the editor text. It is stored independently of
		/// the KRST column itself.
		/// </summary>
		private void EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.WskZmianKRST.Tak_Nie_P_String = EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WskUzywania flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WskUzywania_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WskUzywania.Tak_Nie_P_String receives the editor text.
		/// </summary>
		private void EdittableDokOper_KOP_WskUzywania_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.WskUzywania.Tak_Nie_P_String = EdittableDokOper_KOP_WskUzywania_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WskUzywania_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WskUlepszania flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WskUlepszania.Tak_Nie_P_String receives the editor text.
		/// </summary>
		private void EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.WskUlepszania.Tak_Nie_P_String = EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WskWNP flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WskWNP_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WskWNP.Tak_Nie_P_String receives the editor text.
		/// </summary>
		private void EdittableDokOper_KOP_WskWNP_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WskWNP_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_WskWNP_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_WskWNP_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.WskWNP.Tak_Nie_P_String = EdittableDokOper_KOP_WskWNP_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WskWNP_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// WskModOdpisu flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WskModOdpisu.Tak_Nie_P_String receives the editor text. It is the last of the Wsk flags.
		/// </summary>
		private void EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.WskModOdpisu.Tak_Nie_P_String = EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// RokProd entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_RokProd_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// RokProd.Rok receives (int) Value, like Rok.Rok and RokS.Rok.
		/// </summary>
		private void EdittableDokOper_KOP_RokProd_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_RokProd_Rok.Enabled && !EdittableDokOper_KOP_RokProd_Rok.ReadOnly && EdittableDokOper_KOP_RokProd_Rok.IsUserModified)
				parentTask.tableDokOper_KOP.RokProd.Rok = (int) EdittableDokOper_KOP_RokProd_Rok.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_RokProd_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// MiesProd entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_MiesProd_Miesiac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// MiesProd.Miesiac receives (int) Value. No range is enforced here, so 13 or −1 would be
		/// stored as given.
		/// </summary>
		private void EdittableDokOper_KOP_MiesProd_Miesiac_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_MiesProd_Miesiac.Enabled && !EdittableDokOper_KOP_MiesProd_Miesiac.ReadOnly && EdittableDokOper_KOP_MiesProd_Miesiac.IsUserModified)
				parentTask.tableDokOper_KOP.MiesProd.Miesiac = (int) EdittableDokOper_KOP_MiesProd_Miesiac.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_MiesProd_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// NrFabr entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_NrFabr_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// NrFabr text is stored as typed.
		/// </summary>
		private void EdittableDokOper_KOP_NrFabr_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_NrFabr.Enabled && !EdittableDokOper_KOP_NrFabr.ReadOnly && EdittableDokOper_KOP_NrFabr.IsUserModified)
				parentTask.tableDokOper_KOP.NrFabr = EdittableDokOper_KOP_NrFabr.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_NrFabr;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Tresc1 entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_Tresc1_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Tresc1 text is stored as typed.
		/// </summary>
		private void EdittableDokOper_KOP_Tresc1_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_Tresc1.Enabled && !EdittableDokOper_KOP_Tresc1.ReadOnly && EdittableDokOper_KOP_Tresc1.IsUserModified)
				parentTask.tableDokOper_KOP.Tresc1 = EdittableDokOper_KOP_Tresc1.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_Tresc1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Tresc2 entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_Tresc2_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Tresc2 text is stored independently of Tresc1.
		/// </summary>
		private void EdittableDokOper_KOP_Tresc2_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_Tresc2.Enabled && !EdittableDokOper_KOP_Tresc2.ReadOnly && EdittableDokOper_KOP_Tresc2.IsUserModified)
				parentTask.tableDokOper_KOP.Tresc2 = EdittableDokOper_KOP_Tresc2.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_Tresc2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// LpDz entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_LpDz_Nr_kolejny_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// LpDz.Nr_kolejny receives (int) Value, with the same truncation and OverflowException
		/// behaviour as the other int columns.
		/// </summary>
		private void EdittableDokOper_KOP_LpDz_Nr_kolejny_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_LpDz_Nr_kolejny.Enabled && !EdittableDokOper_KOP_LpDz_Nr_kolejny.ReadOnly && EdittableDokOper_KOP_LpDz_Nr_kolejny.IsUserModified)
				parentTask.tableDokOper_KOP.LpDz.Nr_kolejny = (int) EdittableDokOper_KOP_LpDz_Nr_kolejny.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_LpDz_Nr_kolejny;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// PartKRST entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_PartKRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// PartKRST is a direct member narrowed with (int), so 4.99 is stored as 4.
		/// </summary>
		private void EdittableDokOper_KOP_PartKRST_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_PartKRST.Enabled && !EdittableDokOper_KOP_PartKRST.ReadOnly && EdittableDokOper_KOP_PartKRST.IsUserModified)
				parentTask.tableDokOper_KOP.PartKRST = (int) EdittableDokOper_KOP_PartKRST.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_PartKRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// PartDSP entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_PartDSP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// PartDSP text is stored as typed.
		/// </summary>
		private void EdittableDokOper_KOP_PartDSP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_PartDSP.Enabled && !EdittableDokOper_KOP_PartDSP.ReadOnly && EdittableDokOper_KOP_PartDSP.IsUserModified)
				parentTask.tableDokOper_KOP.PartDSP = EdittableDokOper_KOP_PartDSP.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_PartDSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// PartNrInw entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_PartNrInw_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// PartNrInw text is stored as typed, independently of NrInw.
		/// </summary>
		private void EdittableDokOper_KOP_PartNrInw_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_PartNrInw.Enabled && !EdittableDokOper_KOP_PartNrInw.ReadOnly && EdittableDokOper_KOP_PartNrInw.IsUserModified)
				parentTask.tableDokOper_KOP.PartNrInw = EdittableDokOper_KOP_PartNrInw.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_PartNrInw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// PartSyZak entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// PartSyZak.SY_zakladu_Z receives (int) Value, mirroring SyZak.
		/// </summary>
		private void EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Enabled && !EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.ReadOnly && EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.IsUserModified)
				parentTask.tableDokOper_KOP.PartSyZak.SY_zakladu_Z = (int) EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// PartSyStan entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_PartSyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// PartSyStan.Konto_anal_ receives (int) Value, mirroring SyStan.
		/// </summary>
		private void EdittableDokOper_KOP_PartSyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_PartSyStan_Konto_anal_.Enabled && !EdittableDokOper_KOP_PartSyStan_Konto_anal_.ReadOnly && EdittableDokOper_KOP_PartSyStan_Konto_anal_.IsUserModified)
				parentTask.tableDokOper_KOP.PartSyStan.Konto_anal_ = (int) EdittableDokOper_KOP_PartSyStan_Konto_anal_.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_PartSyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// PartSyMod entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_PartSyMod_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// PartSyMod.Konto_anal_ receives (int) Value, mirroring SyMod.
		/// </summary>
		private void EdittableDokOper_KOP_PartSyMod_Konto_anal__Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_PartSyMod_Konto_anal_.Enabled && !EdittableDokOper_KOP_PartSyMod_Konto_anal_.ReadOnly && EdittableDokOper_KOP_PartSyMod_Konto_anal_.IsUserModified)
				parentTask.tableDokOper_KOP.PartSyMod.Konto_anal_ = (int) EdittableDokOper_KOP_PartSyMod_Konto_anal_.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_PartSyMod_Konto_anal_;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// IloCzSklad entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_IloCzSklad_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// IloCzSklad receives (int) Value, so a typed 2.5 is stored as 2.
		/// </summary>
		private void EdittableDokOper_KOP_IloCzSklad_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_IloCzSklad.Enabled && !EdittableDokOper_KOP_IloCzSklad.ReadOnly && EdittableDokOper_KOP_IloCzSklad.IsUserModified)
				parentTask.tableDokOper_KOP.IloCzSklad = (int) EdittableDokOper_KOP_IloCzSklad.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_IloCzSklad;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// PrzeTran flag entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_PrzeTran_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// PrzeTran.Tak_Nie_P_String receives the editor text.
		/// </summary>
		private void EdittableDokOper_KOP_PrzeTran_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.Enabled && !EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.ReadOnly && EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.IsUserModified)
				parentTask.tableDokOper_KOP.PrzeTran.Tak_Nie_P_String = EdittableDokOper_KOP_PrzeTran_Tak_Nie_P.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_PrzeTran_Tak_Nie_P;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Koment entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_Koment_Tresc_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The nested Koment.Tresc receives the editor text unchanged.
		/// </summary>
		private void EdittableDokOper_KOP_Koment_Tresc_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_Koment_Tresc.Enabled && !EdittableDokOper_KOP_Koment_Tresc.ReadOnly && EdittableDokOper_KOP_Koment_Tresc.IsUserModified)
				parentTask.tableDokOper_KOP.Koment.Tresc = EdittableDokOper_KOP_Koment_Tresc.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_Koment_Tresc;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// P1Ok entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_P1Ok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// P1Ok_String on the record receives the editor text, so any conversion happens in that
		/// property's setter.
		/// </summary>
		private void EdittableDokOper_KOP_P1Ok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_P1Ok.Enabled && !EdittableDokOper_KOP_P1Ok.ReadOnly && EdittableDokOper_KOP_P1Ok.IsUserModified)
				parentTask.tableDokOper_KOP.P1Ok_String = EdittableDokOper_KOP_P1Ok.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_P1Ok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// P2Ok entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_P2Ok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// P2Ok_String receives the editor text, mirroring P1Ok.
		/// </summary>
		private void EdittableDokOper_KOP_P2Ok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_P2Ok.Enabled && !EdittableDokOper_KOP_P2Ok.ReadOnly && EdittableDokOper_KOP_P2Ok.IsUserModified)
				parentTask.tableDokOper_KOP.P2Ok_String = EdittableDokOper_KOP_P2Ok.Text;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_P2Ok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// RokDot entry bookkeeping.
		/// </summary>
		private void EdittableDokOper_KOP_RokDot_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// RokDot.Rok receives (int) Value. A Value beyond int range throws before the flow runs.
		/// </summary>
		private void EdittableDokOper_KOP_RokDot_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableDokOper_KOP_RokDot_Rok.Enabled && !EdittableDokOper_KOP_RokDot_Rok.ReadOnly && EdittableDokOper_KOP_RokDot_Rok.IsUserModified)
				parentTask.tableDokOper_KOP.RokDot.Rok = (int) EdittableDokOper_KOP_RokDot_Rok.Value;
			parentTask.executionControl.PreviousControl = EdittableDokOper_KOP_RokDot_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// The McDot Enter handler sits here, apart from its Validated handler, but does the same
		/// two steps as every other Enter handler.
		/// </summary>
		private void EdittableDokOper_KOP_McDot_Miesiac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

	}
}
