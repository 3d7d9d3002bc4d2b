/*
 * Fills a grid row's editors from the grid's DokOper record and writes the user's edits into the
 * task's selected record. InitializeData sets each editor's read-only state from select mode, sets
 * its value from Table.tableAMDokOper, and then shows or hides the row. SelectRow switches 102
 * border labels between two styles and may take focus. Each Enter handler records its editor as
 * the current control. Each Validated handler stores the edited value into
 * parentTask.tableAMDokOper and then calls ExecuteFlow. All handlers reach executionControl
 * through Table.parentTask, so Table must be set before any of them runs.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// The declaring part of the grid row of table No. 166 (DokOper), which stands in no file: the
	/// editors and borders its InitializeComponent builds, the link to its grid and task, the filling
	/// of the editors from the grid's record and the handlers that the other parts hook up but do not
	/// hold.
	/// </summary>
	public partial class Browse_DokOperTableRow : UserControl
	{
		/// <summary>
		/// Row index that Browse_DokOperTableRow_Enter passes to TaskRecordInitialize. Inside
		/// InitializeData the parameter of the same name hides this field, so that method neither
		/// reads nor sets it.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// Stays null until Table is assigned; every use of parentTask before that throws
		/// NullReferenceException.
		/// </summary>
		private Browse_DokOperTable parentTable = null; // not task !!!
		/// <summary>
		/// Top and bottom borders of the row; SelectRow restyles them along with the numbered
		/// labels.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		/// <summary>
		/// borderLabel201 to borderLabel300 are one hundred labels that SelectRow sets to a single
		/// style. A label added to this list needs its own line in SelectRow, or its border will
		/// not follow the selection.
		/// </summary>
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
		private System.Windows.Forms.Label borderLabel287;
		private System.Windows.Forms.Label borderLabel288;
		private System.Windows.Forms.Label borderLabel289;
		private System.Windows.Forms.Label borderLabel290;
		private System.Windows.Forms.Label borderLabel291;
		private System.Windows.Forms.Label borderLabel292;
		private System.Windows.Forms.Label borderLabel293;
		private System.Windows.Forms.Label borderLabel294;
		private System.Windows.Forms.Label borderLabel295;
		private System.Windows.Forms.Label borderLabel296;
		private System.Windows.Forms.Label borderLabel297;
		private System.Windows.Forms.Label borderLabel298;
		private System.Windows.Forms.Label borderLabel299;
		private System.Windows.Forms.Label borderLabel300;
		/// <summary>
		/// One editor per column. Integer fields are cast to decimal for display and back with
		/// (long) on save. Text editors take either the field itself or its _String property. Date
		/// editors take the field's Value directly. The editors are public, so code outside the row
		/// can reach them.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_Rok;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_Mies;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_SyDok;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_GrDok;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_SyOper;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_NR_dokumentu;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_GrpNum;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_RokS;
		/// <summary>
		/// The five date editors take and give Value with no conversion in either direction.
		/// </summary>
		public KMPRuntime.UI.DateEditor EdittableAMDokOper_DzSyst;
		public KMPRuntime.UI.DateEditor EdittableAMDokOper_DzWyst;
		public KMPRuntime.UI.DateEditor EdittableAMDokOper_DzReal;
		public KMPRuntime.UI.DateEditor EdittableAMDokOper_DzEksl;
		public KMPRuntime.UI.DateEditor EdittableAMDokOper_DzZakup;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_KRST;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_DSP;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_NrInw;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_Nazwa;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_SyZak;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_SyStan;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_SyMod;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_LiczUmAm;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_RachBilPod;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_MetodaBil;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_MetodaPod;
		/// <summary>
		/// StopaUstBil and StopaUstPod are edited as text through their _String properties.
		/// StopaBil and StopaPod, below, are numbers set from Value.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_StopaUstBil;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_StopaUstPod;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_StopaBil;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_StopaPod;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_WspPodwBil;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_WspPodwPod;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_WspSkupNkup;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_OdpisBmcBil;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_OdpisBpcPod;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_BlokadaBil;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_BlokadaPod;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_Sezon;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_MiesSezon;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_OdpisBil;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_OdpisPod;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_WPBrutto;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_UmPrzych;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_UmRozch;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_UmBiez;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_UmKor;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_UmNarast;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_AmBilBiez;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_AmBilKor;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_AmPodBiez;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_AmPodKor;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_AmNKUP;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_DotacjaNKUP;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_UlgaInw;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_WarUlepsz;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_SyRoMaj;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_SyGrRoMaj;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_SyGoWy;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_SyDotac;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_SyRodzDz;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_SyRodzWNP;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_SyGrWNP;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_SyTyp;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_SyDostaw;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_WskPrzychCa;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_WskPrzychCz;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_WskRozchCa;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_WskRozchCz;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_WskPrzerzutu;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_WskLaczenia;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_WskPodzialu;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_WskZmianKRST;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_WskUzywania;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_WskUlepszania;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_WskWNP;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_WskModOdpisu;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_RokProd;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_MiesProd;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_NrFabr;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_Tresc1;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_Tresc2;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_LpDz;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_PartKRST;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_PartDSP;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_PartNrInw;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_PartSyZak;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_PartSyStan;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_PartSyMod;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_IloCzSklad;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_PrzeTran;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_Koment;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_P1Ok;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_P2Ok;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_RokDot;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_McDot;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_AmPodRozch;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_AmPodNarast;
		/// <summary>
		/// Puste96 and Puste97 are numbers, Puste98 and Puste99 go through _String, and Puste100 is
		/// plain text; each matches how InitializeData fills it.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_Puste96;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_Puste97;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_Puste98;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_Puste99;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_Puste100;

		/// <summary>
		/// After construction Table is still null, so the row must be given a Table before
		/// InitializeData or any handler runs.
		/// </summary>
		public Browse_DokOperTableRow()
		{
			InitializeComponent();
		}

		//<summary> Table which contains this row </summary>
		public virtual Browse_DokOperTable Table { get { return parentTable; } set { parentTable = value; } }
		/// <summary>
		/// Every handler reaches executionControl and tableAMDokOper through this chain: row, then
		/// Table, then the form that the grid's owner set in its constructor.
		/// </summary>
		private Browse_DokOper parentTask { get { return Table.parentTask; } }

		/// <summary>
		/// Fills the editors only when Table.DataInitialize(RowNumber) returns true, then shows the
		/// row. Otherwise the row is hidden and its editors keep their earlier contents. Values are
		/// read from Table.tableAMDokOper, while the Validated handlers write to
		/// parentTask.tableAMDokOper.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				// Each editor is made read-only in select mode before its value is set. Every
				// Validated handler tests ReadOnly, so in select mode no edit reaches the record.
				EdittableAMDokOper_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Integer fields go through (decimal) to suit the NumberEditor; a whole number
				// such as Rok 2024 shows as 2024.
				EdittableAMDokOper_Rok.SetValueIfDifferent((decimal) Table.tableAMDokOper.Rok);
				EdittableAMDokOper_Mies.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_Mies.SetValueIfDifferent((decimal) Table.tableAMDokOper.Mies);
				EdittableAMDokOper_SyDok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Text fields use SetTextIfDifferent and numeric or date fields use
				// SetValueIfDifferent, matching the editor type.
				EdittableAMDokOper_SyDok.SetTextIfDifferent(Table.tableAMDokOper.SyDok);
				EdittableAMDokOper_GrDok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_GrDok.SetTextIfDifferent(Table.tableAMDokOper.GrDok);
				EdittableAMDokOper_SyOper.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_SyOper.SetTextIfDifferent(Table.tableAMDokOper.SyOper);
				EdittableAMDokOper_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_NR_dokumentu.SetValueIfDifferent((decimal) Table.tableAMDokOper.NR_dokumentu);
				EdittableAMDokOper_GrpNum.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_GrpNum.SetTextIfDifferent(Table.tableAMDokOper.GrpNum);
				EdittableAMDokOper_RokS.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_RokS.SetValueIfDifferent((decimal) Table.tableAMDokOper.RokS);
				EdittableAMDokOper_DzSyst.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Date fields are passed as they are, and the date Validated handlers assign Value
				// back the same way.
				EdittableAMDokOper_DzSyst.SetValueIfDifferent(Table.tableAMDokOper.DzSyst);
				EdittableAMDokOper_DzWyst.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_DzWyst.SetValueIfDifferent(Table.tableAMDokOper.DzWyst);
				EdittableAMDokOper_DzReal.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_DzReal.SetValueIfDifferent(Table.tableAMDokOper.DzReal);
				EdittableAMDokOper_DzEksl.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_DzEksl.SetValueIfDifferent(Table.tableAMDokOper.DzEksl);
				EdittableAMDokOper_DzZakup.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_DzZakup.SetValueIfDifferent(Table.tableAMDokOper.DzZakup);
				EdittableAMDokOper_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_KRST.SetValueIfDifferent((decimal) Table.tableAMDokOper.KRST);
				EdittableAMDokOper_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_DSP.SetTextIfDifferent(Table.tableAMDokOper.DSP);
				EdittableAMDokOper_NrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_NrInw.SetTextIfDifferent(Table.tableAMDokOper.NrInw);
				EdittableAMDokOper_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_Nazwa.SetTextIfDifferent(Table.tableAMDokOper.Nazwa);
				EdittableAMDokOper_SyZak.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_SyZak.SetValueIfDifferent((decimal) Table.tableAMDokOper.SyZak);
				EdittableAMDokOper_SyStan.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_SyStan.SetValueIfDifferent((decimal) Table.tableAMDokOper.SyStan);
				EdittableAMDokOper_SyMod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_SyMod.SetValueIfDifferent((decimal) Table.tableAMDokOper.SyMod);
				EdittableAMDokOper_LiczUmAm.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_LiczUmAm.SetTextIfDifferent(Table.tableAMDokOper.LiczUmAm);
				EdittableAMDokOper_RachBilPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_RachBilPod.SetTextIfDifferent(Table.tableAMDokOper.RachBilPod);
				EdittableAMDokOper_MetodaBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_MetodaBil.SetTextIfDifferent(Table.tableAMDokOper.MetodaBil);
				EdittableAMDokOper_MetodaPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_MetodaPod.SetTextIfDifferent(Table.tableAMDokOper.MetodaPod);
				EdittableAMDokOper_StopaUstBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				// StopaUstBil is shown through StopaUstBil_String, the same property its Validated
				// handler writes, so display and save go through one text form.
				EdittableAMDokOper_StopaUstBil.SetTextIfDifferent(Table.tableAMDokOper.StopaUstBil_String);
				EdittableAMDokOper_StopaUstPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_StopaUstPod.SetTextIfDifferent(Table.tableAMDokOper.StopaUstPod_String);
				EdittableAMDokOper_StopaBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				// From StopaBil on, the numeric fields are passed without a cast, and their
				// Validated handlers assign Value back without one.
				EdittableAMDokOper_StopaBil.SetValueIfDifferent(Table.tableAMDokOper.StopaBil);
				EdittableAMDokOper_StopaPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_StopaPod.SetValueIfDifferent(Table.tableAMDokOper.StopaPod);
				EdittableAMDokOper_WspPodwBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WspPodwBil.SetValueIfDifferent(Table.tableAMDokOper.WspPodwBil);
				EdittableAMDokOper_WspPodwPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WspPodwPod.SetValueIfDifferent(Table.tableAMDokOper.WspPodwPod);
				EdittableAMDokOper_WspSkupNkup.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WspSkupNkup.SetValueIfDifferent(Table.tableAMDokOper.WspSkupNkup);
				EdittableAMDokOper_OdpisBmcBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_OdpisBmcBil.SetTextIfDifferent(Table.tableAMDokOper.OdpisBmcBil_String);
				EdittableAMDokOper_OdpisBpcPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_OdpisBpcPod.SetTextIfDifferent(Table.tableAMDokOper.OdpisBpcPod_String);
				EdittableAMDokOper_BlokadaBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_BlokadaBil.SetTextIfDifferent(Table.tableAMDokOper.BlokadaBil_String);
				EdittableAMDokOper_BlokadaPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_BlokadaPod.SetTextIfDifferent(Table.tableAMDokOper.BlokadaPod_String);
				EdittableAMDokOper_Sezon.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_Sezon.SetTextIfDifferent(Table.tableAMDokOper.Sezon_String);
				EdittableAMDokOper_MiesSezon.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_MiesSezon.SetTextIfDifferent(Table.tableAMDokOper.MiesSezon);
				EdittableAMDokOper_OdpisBil.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_OdpisBil.SetValueIfDifferent(Table.tableAMDokOper.OdpisBil);
				EdittableAMDokOper_OdpisPod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_OdpisPod.SetValueIfDifferent(Table.tableAMDokOper.OdpisPod);
				EdittableAMDokOper_WPBrutto.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WPBrutto.SetValueIfDifferent(Table.tableAMDokOper.WPBrutto);
				EdittableAMDokOper_UmPrzych.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_UmPrzych.SetValueIfDifferent(Table.tableAMDokOper.UmPrzych);
				EdittableAMDokOper_UmRozch.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_UmRozch.SetValueIfDifferent(Table.tableAMDokOper.UmRozch);
				EdittableAMDokOper_UmBiez.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_UmBiez.SetValueIfDifferent(Table.tableAMDokOper.UmBiez);
				EdittableAMDokOper_UmKor.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_UmKor.SetValueIfDifferent(Table.tableAMDokOper.UmKor);
				EdittableAMDokOper_UmNarast.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_UmNarast.SetValueIfDifferent(Table.tableAMDokOper.UmNarast);
				EdittableAMDokOper_AmBilBiez.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_AmBilBiez.SetValueIfDifferent(Table.tableAMDokOper.AmBilBiez);
				EdittableAMDokOper_AmBilKor.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_AmBilKor.SetValueIfDifferent(Table.tableAMDokOper.AmBilKor);
				EdittableAMDokOper_AmPodBiez.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_AmPodBiez.SetValueIfDifferent(Table.tableAMDokOper.AmPodBiez);
				EdittableAMDokOper_AmPodKor.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_AmPodKor.SetValueIfDifferent(Table.tableAMDokOper.AmPodKor);
				EdittableAMDokOper_AmNKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_AmNKUP.SetValueIfDifferent(Table.tableAMDokOper.AmNKUP);
				EdittableAMDokOper_DotacjaNKUP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_DotacjaNKUP.SetValueIfDifferent(Table.tableAMDokOper.DotacjaNKUP);
				EdittableAMDokOper_UlgaInw.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_UlgaInw.SetValueIfDifferent(Table.tableAMDokOper.UlgaInw);
				EdittableAMDokOper_WarUlepsz.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WarUlepsz.SetValueIfDifferent(Table.tableAMDokOper.WarUlepsz);
				EdittableAMDokOper_SyRoMaj.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_SyRoMaj.SetTextIfDifferent(Table.tableAMDokOper.SyRoMaj);
				EdittableAMDokOper_SyGrRoMaj.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_SyGrRoMaj.SetTextIfDifferent(Table.tableAMDokOper.SyGrRoMaj);
				EdittableAMDokOper_SyGoWy.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_SyGoWy.SetTextIfDifferent(Table.tableAMDokOper.SyGoWy);
				EdittableAMDokOper_SyDotac.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_SyDotac.SetTextIfDifferent(Table.tableAMDokOper.SyDotac);
				EdittableAMDokOper_SyRodzDz.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_SyRodzDz.SetTextIfDifferent(Table.tableAMDokOper.SyRodzDz);
				EdittableAMDokOper_SyRodzWNP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_SyRodzWNP.SetTextIfDifferent(Table.tableAMDokOper.SyRodzWNP);
				EdittableAMDokOper_SyGrWNP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_SyGrWNP.SetTextIfDifferent(Table.tableAMDokOper.SyGrWNP);
				EdittableAMDokOper_SyTyp.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_SyTyp.SetTextIfDifferent(Table.tableAMDokOper.SyTyp);
				EdittableAMDokOper_SyDostaw.ReadOnly = parentTask.executionControl.IsSelectMode;
				// SyDostaw gets the same decimal cast as the other integer fields.
				EdittableAMDokOper_SyDostaw.SetValueIfDifferent((decimal) Table.tableAMDokOper.SyDostaw);
				EdittableAMDokOper_WskPrzychCa.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The Wsk fields are all shown through their _String properties.
				EdittableAMDokOper_WskPrzychCa.SetTextIfDifferent(Table.tableAMDokOper.WskPrzychCa_String);
				EdittableAMDokOper_WskPrzychCz.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WskPrzychCz.SetTextIfDifferent(Table.tableAMDokOper.WskPrzychCz_String);
				EdittableAMDokOper_WskRozchCa.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WskRozchCa.SetTextIfDifferent(Table.tableAMDokOper.WskRozchCa_String);
				EdittableAMDokOper_WskRozchCz.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WskRozchCz.SetTextIfDifferent(Table.tableAMDokOper.WskRozchCz_String);
				EdittableAMDokOper_WskPrzerzutu.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WskPrzerzutu.SetTextIfDifferent(Table.tableAMDokOper.WskPrzerzutu_String);
				EdittableAMDokOper_WskLaczenia.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WskLaczenia.SetTextIfDifferent(Table.tableAMDokOper.WskLaczenia_String);
				EdittableAMDokOper_WskPodzialu.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WskPodzialu.SetTextIfDifferent(Table.tableAMDokOper.WskPodzialu_String);
				EdittableAMDokOper_WskZmianKRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WskZmianKRST.SetTextIfDifferent(Table.tableAMDokOper.WskZmianKRST_String);
				EdittableAMDokOper_WskUzywania.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WskUzywania.SetTextIfDifferent(Table.tableAMDokOper.WskUzywania_String);
				EdittableAMDokOper_WskUlepszania.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WskUlepszania.SetTextIfDifferent(Table.tableAMDokOper.WskUlepszania_String);
				EdittableAMDokOper_WskWNP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WskWNP.SetTextIfDifferent(Table.tableAMDokOper.WskWNP_String);
				EdittableAMDokOper_WskModOdpisu.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_WskModOdpisu.SetTextIfDifferent(Table.tableAMDokOper.WskModOdpisu_String);
				EdittableAMDokOper_RokProd.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_RokProd.SetValueIfDifferent((decimal) Table.tableAMDokOper.RokProd);
				EdittableAMDokOper_MiesProd.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_MiesProd.SetValueIfDifferent((decimal) Table.tableAMDokOper.MiesProd);
				EdittableAMDokOper_NrFabr.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_NrFabr.SetTextIfDifferent(Table.tableAMDokOper.NrFabr);
				EdittableAMDokOper_Tresc1.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_Tresc1.SetTextIfDifferent(Table.tableAMDokOper.Tresc1);
				EdittableAMDokOper_Tresc2.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_Tresc2.SetTextIfDifferent(Table.tableAMDokOper.Tresc2);
				EdittableAMDokOper_LpDz.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_LpDz.SetValueIfDifferent((decimal) Table.tableAMDokOper.LpDz);
				EdittableAMDokOper_PartKRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_PartKRST.SetValueIfDifferent((decimal) Table.tableAMDokOper.PartKRST);
				EdittableAMDokOper_PartDSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_PartDSP.SetTextIfDifferent(Table.tableAMDokOper.PartDSP);
				EdittableAMDokOper_PartNrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_PartNrInw.SetTextIfDifferent(Table.tableAMDokOper.PartNrInw);
				EdittableAMDokOper_PartSyZak.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_PartSyZak.SetValueIfDifferent((decimal) Table.tableAMDokOper.PartSyZak);
				EdittableAMDokOper_PartSyStan.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_PartSyStan.SetValueIfDifferent((decimal) Table.tableAMDokOper.PartSyStan);
				EdittableAMDokOper_PartSyMod.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_PartSyMod.SetValueIfDifferent((decimal) Table.tableAMDokOper.PartSyMod);
				EdittableAMDokOper_IloCzSklad.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_IloCzSklad.SetValueIfDifferent((decimal) Table.tableAMDokOper.IloCzSklad);
				EdittableAMDokOper_PrzeTran.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_PrzeTran.SetTextIfDifferent(Table.tableAMDokOper.PrzeTran_String);
				EdittableAMDokOper_Koment.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_Koment.SetTextIfDifferent(Table.tableAMDokOper.Koment);
				EdittableAMDokOper_P1Ok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_P1Ok.SetTextIfDifferent(Table.tableAMDokOper.P1Ok_String);
				EdittableAMDokOper_P2Ok.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_P2Ok.SetTextIfDifferent(Table.tableAMDokOper.P2Ok_String);
				EdittableAMDokOper_RokDot.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_RokDot.SetValueIfDifferent((decimal) Table.tableAMDokOper.RokDot);
				EdittableAMDokOper_McDot.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_McDot.SetValueIfDifferent((decimal) Table.tableAMDokOper.McDot);
				EdittableAMDokOper_AmPodRozch.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_AmPodRozch.SetValueIfDifferent(Table.tableAMDokOper.AmPodRozch);
				EdittableAMDokOper_AmPodNarast.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_AmPodNarast.SetValueIfDifferent(Table.tableAMDokOper.AmPodNarast);
				EdittableAMDokOper_Puste96.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_Puste96.SetValueIfDifferent(Table.tableAMDokOper.Puste96);
				EdittableAMDokOper_Puste97.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_Puste97.SetValueIfDifferent(Table.tableAMDokOper.Puste97);
				EdittableAMDokOper_Puste98.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_Puste98.SetTextIfDifferent(Table.tableAMDokOper.Puste98_String);
				EdittableAMDokOper_Puste99.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_Puste99.SetTextIfDifferent(Table.tableAMDokOper.Puste99_String);
				EdittableAMDokOper_Puste100.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMDokOper_Puste100.SetTextIfDifferent(Table.tableAMDokOper.Puste100);
				// The row becomes visible only after every editor has its value.
				this.Visible = true;
			}
			else
				this.Visible = false;
		}

		// Change border of current row appropriately, when row is seleted or unselected
		public virtual void SelectRow(bool selected)
		{
			// Focus is taken only when the row is selected and the task window already holds
			// focus, so selecting a row does not pull focus from another window. The row is made
			// visible first because WinForms does not focus a hidden control.
			if (selected && parentTask.ContainsFocus)
			{
				this.Visible = true;
				Runtime.Focus(this);
			}
			// A selected row gets FixedSingle and an unselected one Fixed3D. The style is computed
			// once and applied to all 102 labels, whatever the focus test decided.
			BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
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
		/// CurrentControl is set to the entered editor before HasControlChanged is asked. The
		/// status message is emptied only when HasControlChanged returns true.
		/// </summary>
		private void EdittableAMDokOper_OdpisBmcBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The value is stored only when all four tests hold: binding is on, the editor is enabled,
		/// it is not read-only, and the user modified it. In select mode InitializeData has set
		/// ReadOnly, so only the steps below run.
		/// </summary>
		private void EdittableAMDokOper_OdpisBmcBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_OdpisBmcBil.Enabled && !EdittableAMDokOper_OdpisBmcBil.ReadOnly && EdittableAMDokOper_OdpisBmcBil.IsUserModified)
				parentTask.tableAMDokOper.OdpisBmcBil_String = EdittableAMDokOper_OdpisBmcBil.Text;
			// This editor becomes PreviousControl and the row's ActiveControl becomes
			// CurrentControl. ExecuteFlow runs last, after the stored value and both controls are
			// in place.
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_OdpisBmcBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Same entry steps as OdpisBmcBil: CurrentControl is set first, then the status message is
		/// emptied if HasControlChanged returns true.
		/// </summary>
		private void EdittableAMDokOper_OdpisBpcPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// OdpisBpcPod is written through its _String property, the one InitializeData reads for
		/// this editor, so the text shown and the text saved go through the same property.
		/// </summary>
		private void EdittableAMDokOper_OdpisBpcPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_OdpisBpcPod.Enabled && !EdittableAMDokOper_OdpisBpcPod.ReadOnly && EdittableAMDokOper_OdpisBpcPod.IsUserModified)
				parentTask.tableAMDokOper.OdpisBpcPod_String = EdittableAMDokOper_OdpisBpcPod.Text;
			// ExecuteFlow receives the editor that raised Validated as sender and the row's
			// ActiveControl as the control now reached.
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_OdpisBpcPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering BlokadaBil makes it CurrentControl; the status text is emptied only when
		/// HasControlChanged returns true.
		/// </summary>
		private void EdittableAMDokOper_BlokadaBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// BlokadaBil's text goes into BlokadaBil_String. When the editor is disabled or read-only
		/// the record keeps its value, but the flow steps still run.
		/// </summary>
		private void EdittableAMDokOper_BlokadaBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_BlokadaBil.Enabled && !EdittableAMDokOper_BlokadaBil.ReadOnly && EdittableAMDokOper_BlokadaBil.IsUserModified)
				parentTask.tableAMDokOper.BlokadaBil_String = EdittableAMDokOper_BlokadaBil.Text;
			// PreviousControl and CurrentControl are set even when nothing was stored, so
			// ExecuteFlow always sees where focus came from and where it went.
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_BlokadaBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering BlokadaPod makes it CurrentControl before HasControlChanged is asked.
		/// </summary>
		private void EdittableAMDokOper_BlokadaPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same guard and order as BlokadaBil, writing BlokadaPod_String.
		/// </summary>
		private void EdittableAMDokOper_BlokadaPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_BlokadaPod.Enabled && !EdittableAMDokOper_BlokadaPod.ReadOnly && EdittableAMDokOper_BlokadaPod.IsUserModified)
				parentTask.tableAMDokOper.BlokadaPod_String = EdittableAMDokOper_BlokadaPod.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_BlokadaPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering Sezon makes it CurrentControl; a true HasControlChanged empties the status
		/// message.
		/// </summary>
		private void EdittableAMDokOper_Sezon_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Sezon is saved as text through Sezon_String. The store happens before ExecuteFlow, so
		/// the flow sees the new value.
		/// </summary>
		private void EdittableAMDokOper_Sezon_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_Sezon.Enabled && !EdittableAMDokOper_Sezon.ReadOnly && EdittableAMDokOper_Sezon.IsUserModified)
				parentTask.tableAMDokOper.Sezon_String = EdittableAMDokOper_Sezon.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_Sezon;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering MiesSezon makes it CurrentControl; the status text follows HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_MiesSezon_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Unlike Sezon, MiesSezon takes Text straight into the field, matching InitializeData,
		/// which shows MiesSezon without a _String property.
		/// </summary>
		private void EdittableAMDokOper_MiesSezon_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_MiesSezon.Enabled && !EdittableAMDokOper_MiesSezon.ReadOnly && EdittableAMDokOper_MiesSezon.IsUserModified)
				parentTask.tableAMDokOper.MiesSezon = EdittableAMDokOper_MiesSezon.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_MiesSezon;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering OdpisBil makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_OdpisBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// OdpisBil takes the NumberEditor Value with no cast, just as InitializeData sets it
		/// without one. Every numeric field from here to WarUlepsz works the same way.
		/// </summary>
		private void EdittableAMDokOper_OdpisBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_OdpisBil.Enabled && !EdittableAMDokOper_OdpisBil.ReadOnly && EdittableAMDokOper_OdpisBil.IsUserModified)
				parentTask.tableAMDokOper.OdpisBil = EdittableAMDokOper_OdpisBil.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_OdpisBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering OdpisPod makes it CurrentControl; the status text is emptied only on a true
		/// HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_OdpisPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// OdpisPod takes Value unchanged, and nothing is stored unless the user modified the
		/// editor.
		/// </summary>
		private void EdittableAMDokOper_OdpisPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_OdpisPod.Enabled && !EdittableAMDokOper_OdpisPod.ReadOnly && EdittableAMDokOper_OdpisPod.IsUserModified)
				parentTask.tableAMDokOper.OdpisPod = EdittableAMDokOper_OdpisPod.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_OdpisPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering WPBrutto makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_WPBrutto_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WPBrutto is stored from Value without conversion, then the flow steps run whether or not
		/// the store happened.
		/// </summary>
		private void EdittableAMDokOper_WPBrutto_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_WPBrutto.Enabled && !EdittableAMDokOper_WPBrutto.ReadOnly && EdittableAMDokOper_WPBrutto.IsUserModified)
				parentTask.tableAMDokOper.WPBrutto = EdittableAMDokOper_WPBrutto.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_WPBrutto;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering UmPrzych makes it CurrentControl; HasControlChanged decides whether the status
		/// text is emptied.
		/// </summary>
		private void EdittableAMDokOper_UmPrzych_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UmPrzych takes Value as is. A read-only editor (select mode) leaves the field untouched.
		/// </summary>
		private void EdittableAMDokOper_UmPrzych_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_UmPrzych.Enabled && !EdittableAMDokOper_UmPrzych.ReadOnly && EdittableAMDokOper_UmPrzych.IsUserModified)
				parentTask.tableAMDokOper.UmPrzych = EdittableAMDokOper_UmPrzych.Value;
			// PreviousControl is set after the store, so the flow reads the new value together
			// with the control it came from.
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_UmPrzych;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering UmRozch makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_UmRozch_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UmRozch takes Value with no cast; the four guard tests are the same as for every other
		/// editor in the row.
		/// </summary>
		private void EdittableAMDokOper_UmRozch_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_UmRozch.Enabled && !EdittableAMDokOper_UmRozch.ReadOnly && EdittableAMDokOper_UmRozch.IsUserModified)
				parentTask.tableAMDokOper.UmRozch = EdittableAMDokOper_UmRozch.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_UmRozch;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering UmBiez makes it CurrentControl; the status text follows HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_UmBiez_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UmBiez is stored from Value unchanged, and only when the editor is bound, enabled,
		/// writable and user-modified.
		/// </summary>
		private void EdittableAMDokOper_UmBiez_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_UmBiez.Enabled && !EdittableAMDokOper_UmBiez.ReadOnly && EdittableAMDokOper_UmBiez.IsUserModified)
				parentTask.tableAMDokOper.UmBiez = EdittableAMDokOper_UmBiez.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_UmBiez;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering UmKor makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_UmKor_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UmKor takes Value directly; a disabled editor never writes, even if it shows a changed
		/// value.
		/// </summary>
		private void EdittableAMDokOper_UmKor_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_UmKor.Enabled && !EdittableAMDokOper_UmKor.ReadOnly && EdittableAMDokOper_UmKor.IsUserModified)
				parentTask.tableAMDokOper.UmKor = EdittableAMDokOper_UmKor.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_UmKor;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering UmNarast makes it CurrentControl; the status text is emptied only on a true
		/// HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_UmNarast_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UmNarast is written from Value with no conversion before ExecuteFlow runs.
		/// </summary>
		private void EdittableAMDokOper_UmNarast_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_UmNarast.Enabled && !EdittableAMDokOper_UmNarast.ReadOnly && EdittableAMDokOper_UmNarast.IsUserModified)
				parentTask.tableAMDokOper.UmNarast = EdittableAMDokOper_UmNarast.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_UmNarast;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering AmBilBiez makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_AmBilBiez_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmBilBiez takes Value as is; when BindControls is false, nothing is stored but the flow
		/// still runs.
		/// </summary>
		private void EdittableAMDokOper_AmBilBiez_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_AmBilBiez.Enabled && !EdittableAMDokOper_AmBilBiez.ReadOnly && EdittableAMDokOper_AmBilBiez.IsUserModified)
				parentTask.tableAMDokOper.AmBilBiez = EdittableAMDokOper_AmBilBiez.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_AmBilBiez;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering AmBilKor makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_AmBilKor_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmBilKor is stored from Value unchanged under the usual four-part guard.
		/// </summary>
		private void EdittableAMDokOper_AmBilKor_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_AmBilKor.Enabled && !EdittableAMDokOper_AmBilKor.ReadOnly && EdittableAMDokOper_AmBilKor.IsUserModified)
				parentTask.tableAMDokOper.AmBilKor = EdittableAMDokOper_AmBilKor.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_AmBilKor;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering AmPodBiez makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_AmPodBiez_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmPodBiez takes Value directly, as InitializeData passes it in without a cast.
		/// </summary>
		private void EdittableAMDokOper_AmPodBiez_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_AmPodBiez.Enabled && !EdittableAMDokOper_AmPodBiez.ReadOnly && EdittableAMDokOper_AmPodBiez.IsUserModified)
				parentTask.tableAMDokOper.AmPodBiez = EdittableAMDokOper_AmPodBiez.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_AmPodBiez;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering AmPodKor makes it CurrentControl; the status text is emptied only when the
		/// control changed.
		/// </summary>
		private void EdittableAMDokOper_AmPodKor_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmPodKor is written from Value with no conversion.
		/// </summary>
		private void EdittableAMDokOper_AmPodKor_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_AmPodKor.Enabled && !EdittableAMDokOper_AmPodKor.ReadOnly && EdittableAMDokOper_AmPodKor.IsUserModified)
				parentTask.tableAMDokOper.AmPodKor = EdittableAMDokOper_AmPodKor.Value;
			// ExecuteFlow runs even if the guard skipped the store, so leaving a read-only editor
			// still advances the flow.
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_AmPodKor;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering AmNKUP makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_AmNKUP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmNKUP takes Value as is, under the same guard.
		/// </summary>
		private void EdittableAMDokOper_AmNKUP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_AmNKUP.Enabled && !EdittableAMDokOper_AmNKUP.ReadOnly && EdittableAMDokOper_AmNKUP.IsUserModified)
				parentTask.tableAMDokOper.AmNKUP = EdittableAMDokOper_AmNKUP.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_AmNKUP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering DotacjaNKUP makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_DotacjaNKUP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DotacjaNKUP is stored from Value unchanged when the editor is bound, enabled, writable
		/// and user-modified.
		/// </summary>
		private void EdittableAMDokOper_DotacjaNKUP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_DotacjaNKUP.Enabled && !EdittableAMDokOper_DotacjaNKUP.ReadOnly && EdittableAMDokOper_DotacjaNKUP.IsUserModified)
				parentTask.tableAMDokOper.DotacjaNKUP = EdittableAMDokOper_DotacjaNKUP.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_DotacjaNKUP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering UlgaInw makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_UlgaInw_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// UlgaInw takes Value directly with no cast.
		/// </summary>
		private void EdittableAMDokOper_UlgaInw_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_UlgaInw.Enabled && !EdittableAMDokOper_UlgaInw.ReadOnly && EdittableAMDokOper_UlgaInw.IsUserModified)
				parentTask.tableAMDokOper.UlgaInw = EdittableAMDokOper_UlgaInw.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_UlgaInw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering WarUlepsz makes it CurrentControl; the status text follows HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_WarUlepsz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WarUlepsz, the last numeric field in this run, also takes Value without conversion.
		/// </summary>
		private void EdittableAMDokOper_WarUlepsz_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_WarUlepsz.Enabled && !EdittableAMDokOper_WarUlepsz.ReadOnly && EdittableAMDokOper_WarUlepsz.IsUserModified)
				parentTask.tableAMDokOper.WarUlepsz = EdittableAMDokOper_WarUlepsz.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_WarUlepsz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyRoMaj makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_SyRoMaj_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyRoMaj takes the editor's Text as it stands, with no _String property between them.
		/// Every Sy text field down to SyGrWNP works the same way.
		/// </summary>
		private void EdittableAMDokOper_SyRoMaj_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_SyRoMaj.Enabled && !EdittableAMDokOper_SyRoMaj.ReadOnly && EdittableAMDokOper_SyRoMaj.IsUserModified)
				parentTask.tableAMDokOper.SyRoMaj = EdittableAMDokOper_SyRoMaj.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_SyRoMaj;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyGrRoMaj makes it CurrentControl; the status text is emptied only on a true
		/// HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_SyGrRoMaj_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyGrRoMaj is stored from Text directly, only when all four guard tests pass.
		/// </summary>
		private void EdittableAMDokOper_SyGrRoMaj_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_SyGrRoMaj.Enabled && !EdittableAMDokOper_SyGrRoMaj.ReadOnly && EdittableAMDokOper_SyGrRoMaj.IsUserModified)
				parentTask.tableAMDokOper.SyGrRoMaj = EdittableAMDokOper_SyGrRoMaj.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_SyGrRoMaj;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyGoWy makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_SyGoWy_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyGoWy takes Text unchanged; in select mode the ReadOnly test stops the write.
		/// </summary>
		private void EdittableAMDokOper_SyGoWy_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_SyGoWy.Enabled && !EdittableAMDokOper_SyGoWy.ReadOnly && EdittableAMDokOper_SyGoWy.IsUserModified)
				parentTask.tableAMDokOper.SyGoWy = EdittableAMDokOper_SyGoWy.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_SyGoWy;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyDotac makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_SyDotac_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyDotac is written from Text before PreviousControl moves to this editor.
		/// </summary>
		private void EdittableAMDokOper_SyDotac_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_SyDotac.Enabled && !EdittableAMDokOper_SyDotac.ReadOnly && EdittableAMDokOper_SyDotac.IsUserModified)
				parentTask.tableAMDokOper.SyDotac = EdittableAMDokOper_SyDotac.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_SyDotac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyRodzDz makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_SyRodzDz_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyRodzDz takes Text as it stands, under the four-part guard.
		/// </summary>
		private void EdittableAMDokOper_SyRodzDz_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_SyRodzDz.Enabled && !EdittableAMDokOper_SyRodzDz.ReadOnly && EdittableAMDokOper_SyRodzDz.IsUserModified)
				parentTask.tableAMDokOper.SyRodzDz = EdittableAMDokOper_SyRodzDz.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_SyRodzDz;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyRodzWNP makes it CurrentControl; the status text follows HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_SyRodzWNP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyRodzWNP is stored from Text directly, then the flow steps run whether or not the store
		/// happened.
		/// </summary>
		private void EdittableAMDokOper_SyRodzWNP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_SyRodzWNP.Enabled && !EdittableAMDokOper_SyRodzWNP.ReadOnly && EdittableAMDokOper_SyRodzWNP.IsUserModified)
				parentTask.tableAMDokOper.SyRodzWNP = EdittableAMDokOper_SyRodzWNP.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_SyRodzWNP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyGrWNP makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_SyGrWNP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyGrWNP takes Text unchanged, like the other Sy text fields above.
		/// </summary>
		private void EdittableAMDokOper_SyGrWNP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_SyGrWNP.Enabled && !EdittableAMDokOper_SyGrWNP.ReadOnly && EdittableAMDokOper_SyGrWNP.IsUserModified)
				parentTask.tableAMDokOper.SyGrWNP = EdittableAMDokOper_SyGrWNP.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_SyGrWNP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyTyp makes it CurrentControl, and the status text is emptied when
		/// HasControlChanged returns true.
		/// </summary>
		private void EdittableAMDokOper_SyTyp_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// IloCzSklad is cast back with (long), which drops any fraction toward zero: 7.9 in the
		/// editor is stored as 7 and -7.9 as -7. InitializeData shows it through (decimal), so
		/// whole numbers survive the round trip.
		/// </summary>
		private void EdittableAMDokOper_IloCzSklad_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_IloCzSklad.Enabled && !EdittableAMDokOper_IloCzSklad.ReadOnly && EdittableAMDokOper_IloCzSklad.IsUserModified)
				parentTask.tableAMDokOper.IloCzSklad = (long) EdittableAMDokOper_IloCzSklad.Value;
			// After the store, PreviousControl and CurrentControl are updated and ExecuteFlow runs
			// with this editor as sender.
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_IloCzSklad;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering PrzeTran makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_PrzeTran_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// PrzeTran is saved through PrzeTran_String, the same property InitializeData shows it
		/// with.
		/// </summary>
		private void EdittableAMDokOper_PrzeTran_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_PrzeTran.Enabled && !EdittableAMDokOper_PrzeTran.ReadOnly && EdittableAMDokOper_PrzeTran.IsUserModified)
				parentTask.tableAMDokOper.PrzeTran_String = EdittableAMDokOper_PrzeTran.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_PrzeTran;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering Koment makes it CurrentControl; the status text follows HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_Koment_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Koment takes Text directly into the field, matching InitializeData.
		/// </summary>
		private void EdittableAMDokOper_Koment_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_Koment.Enabled && !EdittableAMDokOper_Koment.ReadOnly && EdittableAMDokOper_Koment.IsUserModified)
				parentTask.tableAMDokOper.Koment = EdittableAMDokOper_Koment.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_Koment;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering P1Ok makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_P1Ok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// P1Ok is written through P1Ok_String, so the text goes through the same property that
		/// filled the editor.
		/// </summary>
		private void EdittableAMDokOper_P1Ok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_P1Ok.Enabled && !EdittableAMDokOper_P1Ok.ReadOnly && EdittableAMDokOper_P1Ok.IsUserModified)
				parentTask.tableAMDokOper.P1Ok_String = EdittableAMDokOper_P1Ok.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_P1Ok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering P2Ok makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_P2Ok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// P2Ok is stored through P2Ok_String under the same guard as P1Ok.
		/// </summary>
		private void EdittableAMDokOper_P2Ok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_P2Ok.Enabled && !EdittableAMDokOper_P2Ok.ReadOnly && EdittableAMDokOper_P2Ok.IsUserModified)
				parentTask.tableAMDokOper.P2Ok_String = EdittableAMDokOper_P2Ok.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_P2Ok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering RokDot makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_RokDot_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// RokDot is cast with (long), so a fractional entry loses its fraction: 2023.6 is stored
		/// as 2023.
		/// </summary>
		private void EdittableAMDokOper_RokDot_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_RokDot.Enabled && !EdittableAMDokOper_RokDot.ReadOnly && EdittableAMDokOper_RokDot.IsUserModified)
				parentTask.tableAMDokOper.RokDot = (long) EdittableAMDokOper_RokDot.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_RokDot;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering McDot makes it CurrentControl; the status text is emptied only when the control
		/// changed.
		/// </summary>
		private void EdittableAMDokOper_McDot_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// McDot also goes through (long), truncating toward zero, so 11.99 is stored as 11.
		/// </summary>
		private void EdittableAMDokOper_McDot_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_McDot.Enabled && !EdittableAMDokOper_McDot.ReadOnly && EdittableAMDokOper_McDot.IsUserModified)
				parentTask.tableAMDokOper.McDot = (long) EdittableAMDokOper_McDot.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_McDot;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering AmPodRozch makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_AmPodRozch_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmPodRozch takes Value with no cast, just as InitializeData sets it.
		/// </summary>
		private void EdittableAMDokOper_AmPodRozch_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_AmPodRozch.Enabled && !EdittableAMDokOper_AmPodRozch.ReadOnly && EdittableAMDokOper_AmPodRozch.IsUserModified)
				parentTask.tableAMDokOper.AmPodRozch = EdittableAMDokOper_AmPodRozch.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_AmPodRozch;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering AmPodNarast makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_AmPodNarast_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AmPodNarast is stored from Value unchanged when all four guard tests pass.
		/// </summary>
		private void EdittableAMDokOper_AmPodNarast_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_AmPodNarast.Enabled && !EdittableAMDokOper_AmPodNarast.ReadOnly && EdittableAMDokOper_AmPodNarast.IsUserModified)
				parentTask.tableAMDokOper.AmPodNarast = EdittableAMDokOper_AmPodNarast.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_AmPodNarast;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering Puste96 makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_Puste96_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Puste96 is numeric and takes Value directly, with no cast.
		/// </summary>
		private void EdittableAMDokOper_Puste96_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_Puste96.Enabled && !EdittableAMDokOper_Puste96.ReadOnly && EdittableAMDokOper_Puste96.IsUserModified)
				parentTask.tableAMDokOper.Puste96 = EdittableAMDokOper_Puste96.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_Puste96;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering Puste97 makes it CurrentControl; the status text follows HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_Puste97_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Puste97 takes Value unchanged, like Puste96.
		/// </summary>
		private void EdittableAMDokOper_Puste97_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_Puste97.Enabled && !EdittableAMDokOper_Puste97.ReadOnly && EdittableAMDokOper_Puste97.IsUserModified)
				parentTask.tableAMDokOper.Puste97 = EdittableAMDokOper_Puste97.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_Puste97;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering Puste98 makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_Puste98_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Puste98 is text and goes through Puste98_String, matching how InitializeData shows it.
		/// </summary>
		private void EdittableAMDokOper_Puste98_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_Puste98.Enabled && !EdittableAMDokOper_Puste98.ReadOnly && EdittableAMDokOper_Puste98.IsUserModified)
				parentTask.tableAMDokOper.Puste98_String = EdittableAMDokOper_Puste98.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_Puste98;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering Puste99 makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_Puste99_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Puste99 is saved through Puste99_String under the same guard.
		/// </summary>
		private void EdittableAMDokOper_Puste99_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_Puste99.Enabled && !EdittableAMDokOper_Puste99.ReadOnly && EdittableAMDokOper_Puste99.IsUserModified)
				parentTask.tableAMDokOper.Puste99_String = EdittableAMDokOper_Puste99.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_Puste99;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering Puste100 makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_Puste100_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Puste100 takes Text straight into the field, with no _String property, as InitializeData
		/// fills it.
		/// </summary>
		private void EdittableAMDokOper_Puste100_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_Puste100.Enabled && !EdittableAMDokOper_Puste100.ReadOnly && EdittableAMDokOper_Puste100.IsUserModified)
				parentTask.tableAMDokOper.Puste100 = EdittableAMDokOper_Puste100.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_Puste100;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// When focus enters the row, the task record for RowNumber is initialized. This is skipped
		/// while Table.dbInit is true and when the task window does not contain the focus.
		/// </summary>
		private void Browse_DokOperTableRow_Enter(object sender, EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		/// <summary>
		/// Entering Rok makes it CurrentControl; the status text is emptied only on a true
		/// HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Rok is cast back with (long), dropping any fraction toward zero, so 2024.5 is stored as
		/// 2024. InitializeData shows it through (decimal).
		/// </summary>
		private void EdittableAMDokOper_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_Rok.Enabled && !EdittableAMDokOper_Rok.ReadOnly && EdittableAMDokOper_Rok.IsUserModified)
				parentTask.tableAMDokOper.Rok = (long) EdittableAMDokOper_Rok.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering Mies makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_Mies_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Mies is truncated by (long) the same way, so 7.5 is stored as 7.
		/// </summary>
		private void EdittableAMDokOper_Mies_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_Mies.Enabled && !EdittableAMDokOper_Mies.ReadOnly && EdittableAMDokOper_Mies.IsUserModified)
				parentTask.tableAMDokOper.Mies = (long) EdittableAMDokOper_Mies.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_Mies;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyDok makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_SyDok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyDok takes Text directly into the field.
		/// </summary>
		private void EdittableAMDokOper_SyDok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_SyDok.Enabled && !EdittableAMDokOper_SyDok.ReadOnly && EdittableAMDokOper_SyDok.IsUserModified)
				parentTask.tableAMDokOper.SyDok = EdittableAMDokOper_SyDok.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_SyDok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering GrDok makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_GrDok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// GrDok is stored from Text unchanged under the four-part guard.
		/// </summary>
		private void EdittableAMDokOper_GrDok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_GrDok.Enabled && !EdittableAMDokOper_GrDok.ReadOnly && EdittableAMDokOper_GrDok.IsUserModified)
				parentTask.tableAMDokOper.GrDok = EdittableAMDokOper_GrDok.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_GrDok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyOper makes it CurrentControl; the status text follows HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_SyOper_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyOper takes Text as it stands; in select mode the ReadOnly test stops the write.
		/// </summary>
		private void EdittableAMDokOper_SyOper_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_SyOper.Enabled && !EdittableAMDokOper_SyOper.ReadOnly && EdittableAMDokOper_SyOper.IsUserModified)
				parentTask.tableAMDokOper.SyOper = EdittableAMDokOper_SyOper.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_SyOper;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering NR_dokumentu makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// NR_dokumentu goes through (long), so 1500.8 in the editor is stored as 1500;
		/// InitializeData shows it through (decimal).
		/// </summary>
		private void EdittableAMDokOper_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_NR_dokumentu.Enabled && !EdittableAMDokOper_NR_dokumentu.ReadOnly && EdittableAMDokOper_NR_dokumentu.IsUserModified)
				parentTask.tableAMDokOper.NR_dokumentu = (long) EdittableAMDokOper_NR_dokumentu.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_NR_dokumentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering GrpNum makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_GrpNum_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// GrpNum is text and takes Text directly, even though its name suggests a number.
		/// </summary>
		private void EdittableAMDokOper_GrpNum_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_GrpNum.Enabled && !EdittableAMDokOper_GrpNum.ReadOnly && EdittableAMDokOper_GrpNum.IsUserModified)
				parentTask.tableAMDokOper.GrpNum = EdittableAMDokOper_GrpNum.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_GrpNum;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering RokS makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_RokS_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// RokS is cast with (long), truncating any fraction toward zero.
		/// </summary>
		private void EdittableAMDokOper_RokS_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_RokS.Enabled && !EdittableAMDokOper_RokS.ReadOnly && EdittableAMDokOper_RokS.IsUserModified)
				parentTask.tableAMDokOper.RokS = (long) EdittableAMDokOper_RokS.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_RokS;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering DzSyst makes it CurrentControl; the status text is emptied only when the
		/// control changed.
		/// </summary>
		private void EdittableAMDokOper_DzSyst_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DzSyst takes the DateEditor Value directly, the same value InitializeData passed in. The
		/// other four date fields work the same way.
		/// </summary>
		private void EdittableAMDokOper_DzSyst_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_DzSyst.Enabled && !EdittableAMDokOper_DzSyst.ReadOnly && EdittableAMDokOper_DzSyst.IsUserModified)
				parentTask.tableAMDokOper.DzSyst = EdittableAMDokOper_DzSyst.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_DzSyst;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering DzWyst makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_DzWyst_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DzWyst is stored from Value with no conversion.
		/// </summary>
		private void EdittableAMDokOper_DzWyst_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_DzWyst.Enabled && !EdittableAMDokOper_DzWyst.ReadOnly && EdittableAMDokOper_DzWyst.IsUserModified)
				parentTask.tableAMDokOper.DzWyst = EdittableAMDokOper_DzWyst.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_DzWyst;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering DzReal makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_DzReal_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DzReal takes Value directly under the usual guard.
		/// </summary>
		private void EdittableAMDokOper_DzReal_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_DzReal.Enabled && !EdittableAMDokOper_DzReal.ReadOnly && EdittableAMDokOper_DzReal.IsUserModified)
				parentTask.tableAMDokOper.DzReal = EdittableAMDokOper_DzReal.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_DzReal;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering DzEksl makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_DzEksl_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DzEksl is written from Value unchanged, before ExecuteFlow runs.
		/// </summary>
		private void EdittableAMDokOper_DzEksl_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_DzEksl.Enabled && !EdittableAMDokOper_DzEksl.ReadOnly && EdittableAMDokOper_DzEksl.IsUserModified)
				parentTask.tableAMDokOper.DzEksl = EdittableAMDokOper_DzEksl.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_DzEksl;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering DzZakup makes it CurrentControl; the status text follows HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_DzZakup_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DzZakup, the last date field, also takes Value directly.
		/// </summary>
		private void EdittableAMDokOper_DzZakup_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_DzZakup.Enabled && !EdittableAMDokOper_DzZakup.ReadOnly && EdittableAMDokOper_DzZakup.IsUserModified)
				parentTask.tableAMDokOper.DzZakup = EdittableAMDokOper_DzZakup.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_DzZakup;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering KRST makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// KRST is cast with (long), so a fractional entry such as 491.3 is stored as 491.
		/// </summary>
		private void EdittableAMDokOper_KRST_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_KRST.Enabled && !EdittableAMDokOper_KRST.ReadOnly && EdittableAMDokOper_KRST.IsUserModified)
				parentTask.tableAMDokOper.KRST = (long) EdittableAMDokOper_KRST.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering DSP makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_DSP_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// DSP takes Text directly; PartDSP is a separate field with its own editor.
		/// </summary>
		private void EdittableAMDokOper_DSP_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_DSP.Enabled && !EdittableAMDokOper_DSP.ReadOnly && EdittableAMDokOper_DSP.IsUserModified)
				parentTask.tableAMDokOper.DSP = EdittableAMDokOper_DSP.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_DSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering NrInw makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_NrInw_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// NrInw is stored from Text unchanged.
		/// </summary>
		private void EdittableAMDokOper_NrInw_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_NrInw.Enabled && !EdittableAMDokOper_NrInw.ReadOnly && EdittableAMDokOper_NrInw.IsUserModified)
				parentTask.tableAMDokOper.NrInw = EdittableAMDokOper_NrInw.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_NrInw;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering Nazwa makes it CurrentControl; the status text is emptied only on a true
		/// HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_Nazwa_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Nazwa takes Text as it stands, under the four-part guard.
		/// </summary>
		private void EdittableAMDokOper_Nazwa_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_Nazwa.Enabled && !EdittableAMDokOper_Nazwa.ReadOnly && EdittableAMDokOper_Nazwa.IsUserModified)
				parentTask.tableAMDokOper.Nazwa = EdittableAMDokOper_Nazwa.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_Nazwa;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyZak makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_SyZak_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyZak is cast with (long); like SyStan and SyMod below, any fraction is dropped toward
		/// zero.
		/// </summary>
		private void EdittableAMDokOper_SyZak_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_SyZak.Enabled && !EdittableAMDokOper_SyZak.ReadOnly && EdittableAMDokOper_SyZak.IsUserModified)
				parentTask.tableAMDokOper.SyZak = (long) EdittableAMDokOper_SyZak.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_SyZak;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyStan makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_SyStan_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyStan goes through (long), so 3.7 is stored as 3.
		/// </summary>
		private void EdittableAMDokOper_SyStan_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_SyStan.Enabled && !EdittableAMDokOper_SyStan.ReadOnly && EdittableAMDokOper_SyStan.IsUserModified)
				parentTask.tableAMDokOper.SyStan = (long) EdittableAMDokOper_SyStan.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_SyStan;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering SyMod makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_SyMod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// SyMod is cast with (long) the same way as SyZak and SyStan.
		/// </summary>
		private void EdittableAMDokOper_SyMod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_SyMod.Enabled && !EdittableAMDokOper_SyMod.ReadOnly && EdittableAMDokOper_SyMod.IsUserModified)
				parentTask.tableAMDokOper.SyMod = (long) EdittableAMDokOper_SyMod.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_SyMod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering LiczUmAm makes it CurrentControl; the status text follows HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_LiczUmAm_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// LiczUmAm takes Text directly into the field.
		/// </summary>
		private void EdittableAMDokOper_LiczUmAm_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_LiczUmAm.Enabled && !EdittableAMDokOper_LiczUmAm.ReadOnly && EdittableAMDokOper_LiczUmAm.IsUserModified)
				parentTask.tableAMDokOper.LiczUmAm = EdittableAMDokOper_LiczUmAm.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_LiczUmAm;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering RachBilPod makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_RachBilPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// RachBilPod is stored from Text unchanged.
		/// </summary>
		private void EdittableAMDokOper_RachBilPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_RachBilPod.Enabled && !EdittableAMDokOper_RachBilPod.ReadOnly && EdittableAMDokOper_RachBilPod.IsUserModified)
				parentTask.tableAMDokOper.RachBilPod = EdittableAMDokOper_RachBilPod.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_RachBilPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering MetodaBil makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_MetodaBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// MetodaBil takes Text directly, as does MetodaPod below.
		/// </summary>
		private void EdittableAMDokOper_MetodaBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_MetodaBil.Enabled && !EdittableAMDokOper_MetodaBil.ReadOnly && EdittableAMDokOper_MetodaBil.IsUserModified)
				parentTask.tableAMDokOper.MetodaBil = EdittableAMDokOper_MetodaBil.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_MetodaBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering MetodaPod makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_MetodaPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// MetodaPod is stored from Text under the same guard as MetodaBil.
		/// </summary>
		private void EdittableAMDokOper_MetodaPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_MetodaPod.Enabled && !EdittableAMDokOper_MetodaPod.ReadOnly && EdittableAMDokOper_MetodaPod.IsUserModified)
				parentTask.tableAMDokOper.MetodaPod = EdittableAMDokOper_MetodaPod.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_MetodaPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering StopaUstBil makes it CurrentControl; the status text is emptied only when the
		/// control changed.
		/// </summary>
		private void EdittableAMDokOper_StopaUstBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// StopaUstBil is written through StopaUstBil_String, the property InitializeData shows it
		/// with, not through StopaBil.
		/// </summary>
		private void EdittableAMDokOper_StopaUstBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_StopaUstBil.Enabled && !EdittableAMDokOper_StopaUstBil.ReadOnly && EdittableAMDokOper_StopaUstBil.IsUserModified)
				parentTask.tableAMDokOper.StopaUstBil_String = EdittableAMDokOper_StopaUstBil.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_StopaUstBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering StopaUstPod makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_StopaUstPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// StopaUstPod is saved through StopaUstPod_String in the same way.
		/// </summary>
		private void EdittableAMDokOper_StopaUstPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_StopaUstPod.Enabled && !EdittableAMDokOper_StopaUstPod.ReadOnly && EdittableAMDokOper_StopaUstPod.IsUserModified)
				parentTask.tableAMDokOper.StopaUstPod_String = EdittableAMDokOper_StopaUstPod.Text;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_StopaUstPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering StopaBil makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_StopaBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// StopaBil is numeric and takes Value with no cast, unlike the text-based StopaUstBil.
		/// </summary>
		private void EdittableAMDokOper_StopaBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_StopaBil.Enabled && !EdittableAMDokOper_StopaBil.ReadOnly && EdittableAMDokOper_StopaBil.IsUserModified)
				parentTask.tableAMDokOper.StopaBil = EdittableAMDokOper_StopaBil.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_StopaBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering StopaPod makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_StopaPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// StopaPod takes Value unchanged, like StopaBil.
		/// </summary>
		private void EdittableAMDokOper_StopaPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_StopaPod.Enabled && !EdittableAMDokOper_StopaPod.ReadOnly && EdittableAMDokOper_StopaPod.IsUserModified)
				parentTask.tableAMDokOper.StopaPod = EdittableAMDokOper_StopaPod.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_StopaPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering WspPodwBil makes it CurrentControl; the status text follows HasControlChanged.
		/// </summary>
		private void EdittableAMDokOper_WspPodwBil_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WspPodwBil is stored from Value with no conversion.
		/// </summary>
		private void EdittableAMDokOper_WspPodwBil_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_WspPodwBil.Enabled && !EdittableAMDokOper_WspPodwBil.ReadOnly && EdittableAMDokOper_WspPodwBil.IsUserModified)
				parentTask.tableAMDokOper.WspPodwBil = EdittableAMDokOper_WspPodwBil.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_WspPodwBil;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering WspPodwPod makes it CurrentControl.
		/// </summary>
		private void EdittableAMDokOper_WspPodwPod_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WspPodwPod takes Value directly under the four-part guard.
		/// </summary>
		private void EdittableAMDokOper_WspPodwPod_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_WspPodwPod.Enabled && !EdittableAMDokOper_WspPodwPod.ReadOnly && EdittableAMDokOper_WspPodwPod.IsUserModified)
				parentTask.tableAMDokOper.WspPodwPod = EdittableAMDokOper_WspPodwPod.Value;
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_WspPodwPod;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Entering WspSkupNkup makes it CurrentControl; HasControlChanged decides the status text.
		/// </summary>
		private void EdittableAMDokOper_WspSkupNkup_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WspSkupNkup is written from Value unchanged, then the flow steps run whether or not the
		/// store happened.
		/// </summary>
		private void EdittableAMDokOper_WspSkupNkup_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMDokOper_WspSkupNkup.Enabled && !EdittableAMDokOper_WspSkupNkup.ReadOnly && EdittableAMDokOper_WspSkupNkup.IsUserModified)
				parentTask.tableAMDokOper.WspSkupNkup = EdittableAMDokOper_WspSkupNkup.Value;
			// After the last editor in the row, CurrentControl is whatever the row's ActiveControl
			// now is, and ExecuteFlow decides what follows.
			parentTask.executionControl.PreviousControl = EdittableAMDokOper_WspSkupNkup;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

	}
}
