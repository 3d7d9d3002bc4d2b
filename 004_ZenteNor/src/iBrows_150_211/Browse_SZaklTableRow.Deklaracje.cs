/*
 * Shows one record of a paged grid as a row of editors and carries the user's edits back into the
 * task. InitializeData copies the Table's current record into every editor, or hides the row when
 * the Table reports nothing for that number. SelectRow swaps the border style of every frame label
 * and may pull focus into the row. The Enter handlers record the focused editor on the task's
 * executionControl; the Validated handlers copy a user-changed value into the task's record and
 * then run ExecuteFlow. Table must be assigned before any of this runs, because every path reaches
 * the task through it.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// The declaring part of the grid row of table No. 173 (SZakl), which stands in no file: the
	/// editors and borders its InitializeComponent parts build, the link to its grid and task, the
	/// filling of the editors from the grid's record and the Enter/Validated handlers that the other
	/// parts hook up but do not hold.
	/// </summary>
	public partial class Browse_SZaklTableRow : UserControl
	{
		/// <summary>
		/// Row number that the row's Enter handler hands to Table.TaskRecordInitialize.
		/// InitializeData has a parameter of the same name that hides this field and does not
		/// assign it. The field therefore has to be kept equal to the number last loaded, or
		/// entering the row sets up a different record than the one on screen.
		/// </summary>
		public int RowNumber;
		/// <summary>
		/// The grid the row belongs to, null until Table is set. The task is reached only through
		/// this grid's parentTask, so every method and handler here throws NullReferenceException
		/// while it is still null.
		/// </summary>
		private Browse_SZaklTable parentTable = null; // not task !!!
		/// <summary>
		/// Frame labels around the editors. SelectRow gives every one of them the same BorderStyle
		/// in a single pass, so the row's whole outline switches between selected and unselected
		/// together.
		/// </summary>
		private Label borderLabel190;
		private Label borderLabel191;
		private Label borderLabel192;
		private Label borderLabel193;
		private Label borderLabel194;
		private Label borderLabel195;
		private Label borderLabel196;
		private Label borderLabel197;
		private Label borderLabel198;
		private Label borderLabel199;
		private Label borderLabel200;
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
		/// <summary>
		/// Top and bottom edges of the frame. SelectRow names each frame label one by one, so a
		/// label added to the frame must also be added there, or it keeps the previous selection's
		/// style when selection moves.
		/// </summary>
		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel169;
		private System.Windows.Forms.Label borderLabel170;
		private System.Windows.Forms.Label borderLabel171;
		private System.Windows.Forms.Label borderLabel172;
		private System.Windows.Forms.Label borderLabel173;
		private System.Windows.Forms.Label borderLabel174;
		private System.Windows.Forms.Label borderLabel175;
		private System.Windows.Forms.Label borderLabel176;
		private System.Windows.Forms.Label borderLabel177;
		private System.Windows.Forms.Label borderLabel178;
		private System.Windows.Forms.Label borderLabel179;
		private System.Windows.Forms.Label borderLabel180;
		private System.Windows.Forms.Label borderLabel181;
		private System.Windows.Forms.Label borderLabel182;
		private System.Windows.Forms.Label borderLabel183;
		private System.Windows.Forms.Label borderLabel184;
		private System.Windows.Forms.Label borderLabel185;
		private System.Windows.Forms.Label borderLabel186;
		private System.Windows.Forms.Label borderLabel187;
		private System.Windows.Forms.Label borderLabel188;
		private System.Windows.Forms.Label borderLabel189;
		/// <summary>
		/// Editors for the record's columns, public so code outside the row can read or set them.
		/// InitializeData fills each one from Table.tableAMSZakl and sets its ReadOnly from the
		/// task's select mode. Each Validated handler copies its own editor back into
		/// parentTask.tableAMSZakl.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_Rok;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_SyZak;
		/// <summary>
		/// Text editors such as this one are filled through SetTextIfDifferent and stored from
		/// Text, whereas the NumberEditor fields use SetValueIfDifferent and Value.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableAMSZakl_NaZak;
		public KMPRuntime.UI.TextEditor EdittableAMSZakl_AdZakUlica;
		/// <summary>
		/// Rok, SyZak and IlMag are whole-number columns. InitializeData widens them to decimal for
		/// the editor, and their Validated handlers cast Value back to long.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_IlMag;
		/// <summary>
		/// The WMilaro, WRoz, WZak, WSprz, WZuz and WSprS groups each run 01 to 12. Together with
		/// WBORRUB, WBORR and WBZOO, they move between record and editor with no cast in either
		/// direction, so each record column has the editor's Value type.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WMilaro01;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WMilaro02;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WMilaro03;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WMilaro04;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WMilaro05;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WMilaro06;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WMilaro07;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WMilaro08;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WMilaro09;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WMilaro10;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WMilaro11;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WMilaro12;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WRoz01;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WRoz02;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WRoz03;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WRoz04;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WRoz05;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WRoz06;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WRoz07;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WRoz08;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WRoz09;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WRoz10;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WRoz11;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WRoz12;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZak01;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZak02;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZak03;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZak04;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZak05;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZak06;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZak07;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZak08;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZak09;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZak10;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZak11;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZak12;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprz01;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprz02;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprz03;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprz04;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprz05;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprz06;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprz07;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprz08;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprz09;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprz10;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprz11;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprz12;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZuz01;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZuz02;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZuz03;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZuz04;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZuz05;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZuz06;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZuz07;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZuz08;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZuz09;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZuz10;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZuz11;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WZuz12;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WBORRUB;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WBORR;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WBZOO;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprS01;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprS02;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprS03;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprS04;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprS05;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprS06;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprS07;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprS08;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprS09;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprS10;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprS11;
		public KMPRuntime.UI.NumberEditor EdittableAMSZakl_WSprS12;
		/// <summary>
		/// The last four editors are text columns again, handled like NaZak and AdZakUlica in both
		/// loading and storing.
		/// </summary>
		public KMPRuntime.UI.TextEditor EdittableAMSZakl_GrZak;
		public KMPRuntime.UI.TextEditor EdittableAMSZakl_KodPoczt;
		public KMPRuntime.UI.TextEditor EdittableAMSZakl_Poczta;
		public KMPRuntime.UI.TextEditor EdittableAMSZakl_Miasto;

		/// <summary>
		/// Only InitializeComponent runs here, and Table stays null. Whoever creates the row must
		/// assign Table before calling InitializeData or SelectRow, and before any editor event can
		/// fire, since all of them go through Table.
		/// </summary>
		public Browse_SZaklTableRow()
		{
			InitializeComponent();
		}

		//<summary> Table which contains this row </summary>
		public virtual Browse_SZaklTable Table { get { return parentTable; } set { parentTable = value; } }
		/// <summary>
		/// Looked up through Table on each use rather than stored, so it follows whatever Table
		/// currently is and throws while Table is null.
		/// </summary>
		private Browse_SZakl parentTask { get { return Table.parentTask; } }

		/// <summary>
		/// Loads the grid's record number RowNumber into the row, and the boolean from
		/// Table.DataInitialize picks the branch. On true, every editor gets its read-only state
		/// and value and the row is shown. On false, no editor is touched and the row is only
		/// hidden, so it keeps the values of the record it showed before until it is loaded again.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
		{
			// Must come before any read of Table.tableAMSZakl, because the editors are filled from
			// whatever record that object holds once this call returns true.
			if (Table.DataInitialize(RowNumber))
			{
				// ReadOnly equals the task's select mode, for this and every editor below. Each
				// Validated handler requires !ReadOnly before storing, so select mode also keeps
				// edits from reaching parentTask.tableAMSZakl, although the flow still runs when
				// the editor is left.
				EdittableAMSZakl_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				// Rok is widened to decimal for the NumberEditor. A whole number converts exactly,
				// so 12345 in the record shows as 12345 in the editor.
				EdittableAMSZakl_Rok.SetValueIfDifferent((decimal) Table.tableAMSZakl.Rok);
				EdittableAMSZakl_SyZak.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_SyZak.SetValueIfDifferent((decimal) Table.tableAMSZakl.SyZak);
				EdittableAMSZakl_NaZak.ReadOnly = parentTask.executionControl.IsSelectMode;
				// The text goes in exactly as the record holds it; no trimming, padding or
				// formatting is done at this point.
				EdittableAMSZakl_NaZak.SetTextIfDifferent(Table.tableAMSZakl.NaZak);
				EdittableAMSZakl_AdZakUlica.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_AdZakUlica.SetTextIfDifferent(Table.tableAMSZakl.AdZakUlica);
				EdittableAMSZakl_IlMag.ReadOnly = parentTask.executionControl.IsSelectMode;
				// IlMag gets the same widening as Rok and SyZak. On the way back its Validated
				// handler casts to long, so a typed 7.9 would be stored as 7.
				EdittableAMSZakl_IlMag.SetValueIfDifferent((decimal) Table.tableAMSZakl.IlMag);
				EdittableAMSZakl_WMilaro01.ReadOnly = parentTask.executionControl.IsSelectMode;
				// From here on, each numbered editor gets the same two steps, read-only state
				// first and then value, with the record value passed straight through.
				EdittableAMSZakl_WMilaro01.SetValueIfDifferent(Table.tableAMSZakl.WMilaro01);
				EdittableAMSZakl_WMilaro02.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WMilaro02.SetValueIfDifferent(Table.tableAMSZakl.WMilaro02);
				EdittableAMSZakl_WMilaro03.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WMilaro03.SetValueIfDifferent(Table.tableAMSZakl.WMilaro03);
				EdittableAMSZakl_WMilaro04.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WMilaro04.SetValueIfDifferent(Table.tableAMSZakl.WMilaro04);
				EdittableAMSZakl_WMilaro05.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WMilaro05.SetValueIfDifferent(Table.tableAMSZakl.WMilaro05);
				EdittableAMSZakl_WMilaro06.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WMilaro06.SetValueIfDifferent(Table.tableAMSZakl.WMilaro06);
				EdittableAMSZakl_WMilaro07.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WMilaro07.SetValueIfDifferent(Table.tableAMSZakl.WMilaro07);
				EdittableAMSZakl_WMilaro08.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WMilaro08.SetValueIfDifferent(Table.tableAMSZakl.WMilaro08);
				EdittableAMSZakl_WMilaro09.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WMilaro09.SetValueIfDifferent(Table.tableAMSZakl.WMilaro09);
				EdittableAMSZakl_WMilaro10.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WMilaro10.SetValueIfDifferent(Table.tableAMSZakl.WMilaro10);
				EdittableAMSZakl_WMilaro11.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WMilaro11.SetValueIfDifferent(Table.tableAMSZakl.WMilaro11);
				EdittableAMSZakl_WMilaro12.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WMilaro12.SetValueIfDifferent(Table.tableAMSZakl.WMilaro12);
				EdittableAMSZakl_WRoz01.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WRoz01.SetValueIfDifferent(Table.tableAMSZakl.WRoz01);
				EdittableAMSZakl_WRoz02.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WRoz02.SetValueIfDifferent(Table.tableAMSZakl.WRoz02);
				EdittableAMSZakl_WRoz03.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WRoz03.SetValueIfDifferent(Table.tableAMSZakl.WRoz03);
				EdittableAMSZakl_WRoz04.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WRoz04.SetValueIfDifferent(Table.tableAMSZakl.WRoz04);
				EdittableAMSZakl_WRoz05.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WRoz05.SetValueIfDifferent(Table.tableAMSZakl.WRoz05);
				EdittableAMSZakl_WRoz06.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WRoz06.SetValueIfDifferent(Table.tableAMSZakl.WRoz06);
				EdittableAMSZakl_WRoz07.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WRoz07.SetValueIfDifferent(Table.tableAMSZakl.WRoz07);
				EdittableAMSZakl_WRoz08.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WRoz08.SetValueIfDifferent(Table.tableAMSZakl.WRoz08);
				EdittableAMSZakl_WRoz09.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WRoz09.SetValueIfDifferent(Table.tableAMSZakl.WRoz09);
				EdittableAMSZakl_WRoz10.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WRoz10.SetValueIfDifferent(Table.tableAMSZakl.WRoz10);
				EdittableAMSZakl_WRoz11.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WRoz11.SetValueIfDifferent(Table.tableAMSZakl.WRoz11);
				EdittableAMSZakl_WRoz12.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WRoz12.SetValueIfDifferent(Table.tableAMSZakl.WRoz12);
				EdittableAMSZakl_WZak01.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZak01.SetValueIfDifferent(Table.tableAMSZakl.WZak01);
				EdittableAMSZakl_WZak02.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZak02.SetValueIfDifferent(Table.tableAMSZakl.WZak02);
				EdittableAMSZakl_WZak03.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZak03.SetValueIfDifferent(Table.tableAMSZakl.WZak03);
				EdittableAMSZakl_WZak04.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZak04.SetValueIfDifferent(Table.tableAMSZakl.WZak04);
				EdittableAMSZakl_WZak05.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZak05.SetValueIfDifferent(Table.tableAMSZakl.WZak05);
				EdittableAMSZakl_WZak06.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZak06.SetValueIfDifferent(Table.tableAMSZakl.WZak06);
				EdittableAMSZakl_WZak07.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZak07.SetValueIfDifferent(Table.tableAMSZakl.WZak07);
				EdittableAMSZakl_WZak08.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZak08.SetValueIfDifferent(Table.tableAMSZakl.WZak08);
				EdittableAMSZakl_WZak09.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZak09.SetValueIfDifferent(Table.tableAMSZakl.WZak09);
				EdittableAMSZakl_WZak10.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZak10.SetValueIfDifferent(Table.tableAMSZakl.WZak10);
				EdittableAMSZakl_WZak11.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZak11.SetValueIfDifferent(Table.tableAMSZakl.WZak11);
				EdittableAMSZakl_WZak12.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZak12.SetValueIfDifferent(Table.tableAMSZakl.WZak12);
				EdittableAMSZakl_WSprz01.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprz01.SetValueIfDifferent(Table.tableAMSZakl.WSprz01);
				EdittableAMSZakl_WSprz02.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprz02.SetValueIfDifferent(Table.tableAMSZakl.WSprz02);
				EdittableAMSZakl_WSprz03.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprz03.SetValueIfDifferent(Table.tableAMSZakl.WSprz03);
				EdittableAMSZakl_WSprz04.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprz04.SetValueIfDifferent(Table.tableAMSZakl.WSprz04);
				EdittableAMSZakl_WSprz05.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprz05.SetValueIfDifferent(Table.tableAMSZakl.WSprz05);
				EdittableAMSZakl_WSprz06.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprz06.SetValueIfDifferent(Table.tableAMSZakl.WSprz06);
				EdittableAMSZakl_WSprz07.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprz07.SetValueIfDifferent(Table.tableAMSZakl.WSprz07);
				EdittableAMSZakl_WSprz08.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprz08.SetValueIfDifferent(Table.tableAMSZakl.WSprz08);
				EdittableAMSZakl_WSprz09.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprz09.SetValueIfDifferent(Table.tableAMSZakl.WSprz09);
				EdittableAMSZakl_WSprz10.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprz10.SetValueIfDifferent(Table.tableAMSZakl.WSprz10);
				EdittableAMSZakl_WSprz11.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprz11.SetValueIfDifferent(Table.tableAMSZakl.WSprz11);
				EdittableAMSZakl_WSprz12.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprz12.SetValueIfDifferent(Table.tableAMSZakl.WSprz12);
				EdittableAMSZakl_WZuz01.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZuz01.SetValueIfDifferent(Table.tableAMSZakl.WZuz01);
				EdittableAMSZakl_WZuz02.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZuz02.SetValueIfDifferent(Table.tableAMSZakl.WZuz02);
				EdittableAMSZakl_WZuz03.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZuz03.SetValueIfDifferent(Table.tableAMSZakl.WZuz03);
				EdittableAMSZakl_WZuz04.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZuz04.SetValueIfDifferent(Table.tableAMSZakl.WZuz04);
				EdittableAMSZakl_WZuz05.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZuz05.SetValueIfDifferent(Table.tableAMSZakl.WZuz05);
				EdittableAMSZakl_WZuz06.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZuz06.SetValueIfDifferent(Table.tableAMSZakl.WZuz06);
				EdittableAMSZakl_WZuz07.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZuz07.SetValueIfDifferent(Table.tableAMSZakl.WZuz07);
				EdittableAMSZakl_WZuz08.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZuz08.SetValueIfDifferent(Table.tableAMSZakl.WZuz08);
				EdittableAMSZakl_WZuz09.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZuz09.SetValueIfDifferent(Table.tableAMSZakl.WZuz09);
				EdittableAMSZakl_WZuz10.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZuz10.SetValueIfDifferent(Table.tableAMSZakl.WZuz10);
				EdittableAMSZakl_WZuz11.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZuz11.SetValueIfDifferent(Table.tableAMSZakl.WZuz11);
				EdittableAMSZakl_WZuz12.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WZuz12.SetValueIfDifferent(Table.tableAMSZakl.WZuz12);
				EdittableAMSZakl_WBORRUB.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WBORRUB.SetValueIfDifferent(Table.tableAMSZakl.WBORRUB);
				EdittableAMSZakl_WBORR.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WBORR.SetValueIfDifferent(Table.tableAMSZakl.WBORR);
				EdittableAMSZakl_WBZOO.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WBZOO.SetValueIfDifferent(Table.tableAMSZakl.WBZOO);
				EdittableAMSZakl_WSprS01.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprS01.SetValueIfDifferent(Table.tableAMSZakl.WSprS01);
				EdittableAMSZakl_WSprS02.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprS02.SetValueIfDifferent(Table.tableAMSZakl.WSprS02);
				EdittableAMSZakl_WSprS03.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprS03.SetValueIfDifferent(Table.tableAMSZakl.WSprS03);
				EdittableAMSZakl_WSprS04.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprS04.SetValueIfDifferent(Table.tableAMSZakl.WSprS04);
				EdittableAMSZakl_WSprS05.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprS05.SetValueIfDifferent(Table.tableAMSZakl.WSprS05);
				EdittableAMSZakl_WSprS06.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprS06.SetValueIfDifferent(Table.tableAMSZakl.WSprS06);
				EdittableAMSZakl_WSprS07.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprS07.SetValueIfDifferent(Table.tableAMSZakl.WSprS07);
				EdittableAMSZakl_WSprS08.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprS08.SetValueIfDifferent(Table.tableAMSZakl.WSprS08);
				EdittableAMSZakl_WSprS09.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprS09.SetValueIfDifferent(Table.tableAMSZakl.WSprS09);
				EdittableAMSZakl_WSprS10.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprS10.SetValueIfDifferent(Table.tableAMSZakl.WSprS10);
				EdittableAMSZakl_WSprS11.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprS11.SetValueIfDifferent(Table.tableAMSZakl.WSprS11);
				EdittableAMSZakl_WSprS12.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_WSprS12.SetValueIfDifferent(Table.tableAMSZakl.WSprS12);
				EdittableAMSZakl_GrZak.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_GrZak.SetTextIfDifferent(Table.tableAMSZakl.GrZak);
				EdittableAMSZakl_KodPoczt.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_KodPoczt.SetTextIfDifferent(Table.tableAMSZakl.KodPoczt);
				EdittableAMSZakl_Poczta.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_Poczta.SetTextIfDifferent(Table.tableAMSZakl.Poczta);
				EdittableAMSZakl_Miasto.ReadOnly = parentTask.executionControl.IsSelectMode;
				EdittableAMSZakl_Miasto.SetTextIfDifferent(Table.tableAMSZakl.Miasto);
				// The row becomes visible only after every editor holds the new record, so a row
				// hidden by an earlier call reappears with the new values already in place.
				this.Visible = true;
			}
			else
				this.Visible = false;
		}

		// Change border of current row appropriately, when row is seleted or unselected
		public virtual void SelectRow(bool selected)
		{
			// Focus is taken only when the row is being selected while focus is already inside the
			// task. Selecting a row in a task the user is not working in just restyles it. Visible
			// is set first because a WinForms control that is not visible cannot take focus.
			if (selected && parentTask.ContainsFocus)
			{
				this.Visible = true;
				Runtime.Focus(this);
			}
			// Selected rows get a flat single-line frame and others a sunken 3D one; for example,
			// SelectRow(false) sets Fixed3D on every label below. Unselecting changes only the
			// style: it neither hides the row nor moves focus away.
			BorderStyle style = selected ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
			borderLabel190.BorderStyle = style;
			borderLabel191.BorderStyle = style;
			borderLabel192.BorderStyle = style;
			borderLabel193.BorderStyle = style;
			borderLabel194.BorderStyle = style;
			borderLabel195.BorderStyle = style;
			borderLabel196.BorderStyle = style;
			borderLabel197.BorderStyle = style;
			borderLabel198.BorderStyle = style;
			borderLabel199.BorderStyle = style;
			borderLabel200.BorderStyle = style;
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
			// The top and bottom edges take the same style as the numbered labels, so the outline
			// never shows a mix of selected and unselected edges.
			borderLabelTop.BorderStyle = style;
			borderLabelBottom.BorderStyle = style;
			// The labels numbered 169 to 189 are styled last. Any label left out of this list
			// would keep the look of the previous selection.
			borderLabel169.BorderStyle = style;
			borderLabel170.BorderStyle = style;
			borderLabel171.BorderStyle = style;
			borderLabel172.BorderStyle = style;
			borderLabel173.BorderStyle = style;
			borderLabel174.BorderStyle = style;
			borderLabel175.BorderStyle = style;
			borderLabel176.BorderStyle = style;
			borderLabel177.BorderStyle = style;
			borderLabel178.BorderStyle = style;
			borderLabel179.BorderStyle = style;
			borderLabel180.BorderStyle = style;
			borderLabel181.BorderStyle = style;
			borderLabel182.BorderStyle = style;
			borderLabel183.BorderStyle = style;
			borderLabel184.BorderStyle = style;
			borderLabel185.BorderStyle = style;
			borderLabel186.BorderStyle = style;
			borderLabel187.BorderStyle = style;
			borderLabel188.BorderStyle = style;
			borderLabel189.BorderStyle = style;
		}

		/// <summary>
		/// Runs when focus moves into the row. It asks the grid, through TaskRecordInitialize, to
		/// set up the task's record for the row's RowNumber field, not for the number last passed
		/// to InitializeData.
		/// </summary>
		private void Browse_SZaklTableRow_Enter(object sender, EventArgs e)
		{
			// Skipped while Table.dbInit is true and whenever focus is not within the task, so a
			// row entered at those times sets nothing up.
			if (!Table.dbInit && parentTask.ContainsFocus)
				Table.TaskRecordInitialize(RowNumber);
		}

		/// <summary>
		/// Runs after the WZuz10 editor passes validation on losing focus. The value is stored only
		/// when all four tests hold: the task binds controls, and the editor is enabled, not
		/// read-only and changed by the user. The store targets parentTask.tableAMSZakl, while
		/// InitializeData reads Table.tableAMSZakl, so the two methods reach their records by
		/// different paths.
		/// </summary>
		private void EdittableAMSZakl_WZuz10_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WZuz10.Enabled && !EdittableAMSZakl_WZuz10.ReadOnly && EdittableAMSZakl_WZuz10.IsUserModified)
				parentTask.tableAMSZakl.WZuz10 = EdittableAMSZakl_WZuz10.Value;
			// Both controls are recorded before ExecuteFlow, so the flow sees the editor just left
			// and the control that now has focus. Moving these two lines after the call would hand
			// the flow the controls from the previous event.
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZuz10;
			// ActiveControl is read after focus has moved, so it is the row's newly focused child
			// rather than the sender.
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// Runs whether or not a value was stored, so leaving an untouched, disabled or
			// read-only editor still triggers the task's flow.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Runs when the WZuz11 editor gains focus, and changes no value. It records the focused
		/// control on the task's executionControl and, when HasControlChanged returns true, passes
		/// an empty string to the main SetStatusMessage handler.
		/// </summary>
		private void EdittableAMSZakl_WZuz11_Enter(object sender, EventArgs e)
		{
			// The sender is cast to Control, which throws InvalidCastException for any other kind
			// of sender. It is recorded before HasControlChanged is asked, so that check runs with
			// this editor already set as current.
			parentTask.executionControl.CurrentControl = (Control)sender;
			// When HasControlChanged returns false, SetStatusMessage is not called and the status
			// message is left as it was.
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same guarded store as WZuz10, with Value going into WZuz11 without a cast, followed by
		/// the same tracking and flow.
		/// </summary>
		private void EdittableAMSZakl_WZuz11_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WZuz11.Enabled && !EdittableAMSZakl_WZuz11.ReadOnly && EdittableAMSZakl_WZuz11.IsUserModified)
				parentTask.tableAMSZakl.WZuz11 = EdittableAMSZakl_WZuz11.Value;
			// PreviousControl is taken from the field, not from sender, so it names WZuz11 even if
			// this handler were attached to another control's event.
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZuz11;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Reads the control from sender rather than from the WZuz12 field, so it records whichever
		/// control raised Enter.
		/// </summary>
		private void EdittableAMSZakl_WZuz12_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// A disabled WZuz12 editor fails the Enabled test and stores nothing, yet the tracking and
		/// the flow below still run for it.
		/// </summary>
		private void EdittableAMSZakl_WZuz12_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WZuz12.Enabled && !EdittableAMSZakl_WZuz12.ReadOnly && EdittableAMSZakl_WZuz12.IsUserModified)
				parentTask.tableAMSZakl.WZuz12 = EdittableAMSZakl_WZuz12.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WZuz12;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Focus tracking happens in the Enter handlers; values are handled only in the Validated
		/// handlers, so entering WBORRUB leaves the task's record as it is.
		/// </summary>
		private void EdittableAMSZakl_WBORRUB_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// With BindControls false, an edit in WBORRUB stays in the editor and is not copied to the
		/// task's record; ExecuteFlow runs regardless.
		/// </summary>
		private void EdittableAMSZakl_WBORRUB_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WBORRUB.Enabled && !EdittableAMSZakl_WBORRUB.ReadOnly && EdittableAMSZakl_WBORRUB.IsUserModified)
				parentTask.tableAMSZakl.WBORRUB = EdittableAMSZakl_WBORRUB.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WBORRUB;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WBORR_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Each Validated handler stores only its own column. Other editors the user changed in the
		/// row are stored when they themselves validate, not when WBORR does.
		/// </summary>
		private void EdittableAMSZakl_WBORR_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WBORR.Enabled && !EdittableAMSZakl_WBORR.ReadOnly && EdittableAMSZakl_WBORR.IsUserModified)
				parentTask.tableAMSZakl.WBORR = EdittableAMSZakl_WBORR.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WBORR;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WBZOO_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The &amp;&amp; chain stops at the first false test, so IsUserModified on WBZOO is not
		/// even read when binding is off or the editor is disabled or read-only.
		/// </summary>
		private void EdittableAMSZakl_WBZOO_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WBZOO.Enabled && !EdittableAMSZakl_WBZOO.ReadOnly && EdittableAMSZakl_WBZOO.IsUserModified)
				parentTask.tableAMSZakl.WBZOO = EdittableAMSZakl_WBZOO.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WBZOO;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WSprS01_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WSprS01 to WSprS12 repeat one template inline. A change to the store rule, or to the
		/// order of the tracking calls, has to be made in every handler of the row, because nothing
		/// here shares that logic.
		/// </summary>
		private void EdittableAMSZakl_WSprS01_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WSprS01.Enabled && !EdittableAMSZakl_WSprS01.ReadOnly && EdittableAMSZakl_WSprS01.IsUserModified)
				parentTask.tableAMSZakl.WSprS01 = EdittableAMSZakl_WSprS01.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprS01;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		/// <summary>
		/// Enter handlers read and change no editor value, so merely entering a field leaves the
		/// task's record unchanged.
		/// </summary>
		private void EdittableAMSZakl_WSprS02_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// In select mode, InitializeData made WSprS02 read-only, so this handler only updates the
		/// control tracking and runs the flow.
		/// </summary>
		private void EdittableAMSZakl_WSprS02_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WSprS02.Enabled && !EdittableAMSZakl_WSprS02.ReadOnly && EdittableAMSZakl_WSprS02.IsUserModified)
				parentTask.tableAMSZakl.WSprS02 = EdittableAMSZakl_WSprS02.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprS02;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WSprS03_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSZakl_WSprS03_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WSprS03.Enabled && !EdittableAMSZakl_WSprS03.ReadOnly && EdittableAMSZakl_WSprS03.IsUserModified)
				parentTask.tableAMSZakl.WSprS03 = EdittableAMSZakl_WSprS03.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprS03;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WSprS04_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// For example, with binding on and WSprS04 enabled and editable, the user types a new
		/// number and tabs away. WSprS04 in the task's record gets Value, PreviousControl becomes
		/// this editor, CurrentControl becomes the next focused control, and ExecuteFlow runs with
		/// both.
		/// </summary>
		private void EdittableAMSZakl_WSprS04_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WSprS04.Enabled && !EdittableAMSZakl_WSprS04.ReadOnly && EdittableAMSZakl_WSprS04.IsUserModified)
				parentTask.tableAMSZakl.WSprS04 = EdittableAMSZakl_WSprS04.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprS04;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WSprS05_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Raised only after validation succeeds. If the editor's validation is cancelled, WinForms
		/// does not raise Validated, so neither the store nor the flow happens until the value
		/// passes.
		/// </summary>
		private void EdittableAMSZakl_WSprS05_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WSprS05.Enabled && !EdittableAMSZakl_WSprS05.ReadOnly && EdittableAMSZakl_WSprS05.IsUserModified)
				parentTask.tableAMSZakl.WSprS05 = EdittableAMSZakl_WSprS05.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprS05;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WSprS06_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The flow is passed parentTask as read through Table at the moment of the event, so
		/// replacing Table changes which task the next flow runs against.
		/// </summary>
		private void EdittableAMSZakl_WSprS06_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WSprS06.Enabled && !EdittableAMSZakl_WSprS06.ReadOnly && EdittableAMSZakl_WSprS06.IsUserModified)
				parentTask.tableAMSZakl.WSprS06 = EdittableAMSZakl_WSprS06.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprS06;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WSprS07_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The flow receives sender, while PreviousControl is set from the WSprS07 field. Both name
		/// the same control only while this handler is attached to that editor.
		/// </summary>
		private void EdittableAMSZakl_WSprS07_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WSprS07.Enabled && !EdittableAMSZakl_WSprS07.ReadOnly && EdittableAMSZakl_WSprS07.IsUserModified)
				parentTask.tableAMSZakl.WSprS07 = EdittableAMSZakl_WSprS07.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprS07;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WSprS08_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same store, tracking and flow as the other WSprS handlers; only the column WSprS08 and
		/// its editor differ.
		/// </summary>
		private void EdittableAMSZakl_WSprS08_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WSprS08.Enabled && !EdittableAMSZakl_WSprS08.ReadOnly && EdittableAMSZakl_WSprS08.IsUserModified)
				parentTask.tableAMSZakl.WSprS08 = EdittableAMSZakl_WSprS08.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprS08;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WSprS09_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSZakl_WSprS09_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WSprS09.Enabled && !EdittableAMSZakl_WSprS09.ReadOnly && EdittableAMSZakl_WSprS09.IsUserModified)
				parentTask.tableAMSZakl.WSprS09 = EdittableAMSZakl_WSprS09.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprS09;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WSprS10_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WSprS10 is stored from Value with no cast, matching InitializeData, which loads it with
		/// no cast.
		/// </summary>
		private void EdittableAMSZakl_WSprS10_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WSprS10.Enabled && !EdittableAMSZakl_WSprS10.ReadOnly && EdittableAMSZakl_WSprS10.IsUserModified)
				parentTask.tableAMSZakl.WSprS10 = EdittableAMSZakl_WSprS10.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprS10;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WSprS11_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSZakl_WSprS11_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WSprS11.Enabled && !EdittableAMSZakl_WSprS11.ReadOnly && EdittableAMSZakl_WSprS11.IsUserModified)
				parentTask.tableAMSZakl.WSprS11 = EdittableAMSZakl_WSprS11.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprS11;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WSprS12_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Last handler of the WSprS group, with the same guarded store, control tracking and flow
		/// as WSprS01.
		/// </summary>
		private void EdittableAMSZakl_WSprS12_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WSprS12.Enabled && !EdittableAMSZakl_WSprS12.ReadOnly && EdittableAMSZakl_WSprS12.IsUserModified)
				parentTask.tableAMSZakl.WSprS12 = EdittableAMSZakl_WSprS12.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WSprS12;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_GrZak_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// GrZak is a text column, so Text is copied instead of Value. It is copied as it stands,
		/// with no trimming or other change here.
		/// </summary>
		private void EdittableAMSZakl_GrZak_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_GrZak.Enabled && !EdittableAMSZakl_GrZak.ReadOnly && EdittableAMSZakl_GrZak.IsUserModified)
				parentTask.tableAMSZakl.GrZak = EdittableAMSZakl_GrZak.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_GrZak;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_KodPoczt_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// KodPoczt is stored from Text with no check of its form in this handler; only the four
		/// guard tests decide whether it is written.
		/// </summary>
		private void EdittableAMSZakl_KodPoczt_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_KodPoczt.Enabled && !EdittableAMSZakl_KodPoczt.ReadOnly && EdittableAMSZakl_KodPoczt.IsUserModified)
				parentTask.tableAMSZakl.KodPoczt = EdittableAMSZakl_KodPoczt.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_KodPoczt;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_Poczta_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Poczta follows the same Text store as the other text columns, under the same four tests.
		/// </summary>
		private void EdittableAMSZakl_Poczta_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_Poczta.Enabled && !EdittableAMSZakl_Poczta.ReadOnly && EdittableAMSZakl_Poczta.IsUserModified)
				parentTask.tableAMSZakl.Poczta = EdittableAMSZakl_Poczta.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_Poczta;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_Miasto_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Miasto is the last text column and is stored from Text like GrZak.
		/// </summary>
		private void EdittableAMSZakl_Miasto_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_Miasto.Enabled && !EdittableAMSZakl_Miasto.ReadOnly && EdittableAMSZakl_Miasto.IsUserModified)
				parentTask.tableAMSZakl.Miasto = EdittableAMSZakl_Miasto.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_Miasto;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Value is cast to long, which drops any fraction toward zero: 12.9 becomes 12 and -3.5
		/// becomes -3. The cast throws OverflowException for values outside the long range.
		/// </summary>
		private void EdittableAMSZakl_Rok_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_Rok.Enabled && !EdittableAMSZakl_Rok.ReadOnly && EdittableAMSZakl_Rok.IsUserModified)
				parentTask.tableAMSZakl.Rok = (long) EdittableAMSZakl_Rok.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_SyZak_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// Same long cast as Rok. A whole number typed by the user, such as 40, is stored as 40,
		/// and InitializeData widens it back exactly on the next load.
		/// </summary>
		private void EdittableAMSZakl_SyZak_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_SyZak.Enabled && !EdittableAMSZakl_SyZak.ReadOnly && EdittableAMSZakl_SyZak.IsUserModified)
				parentTask.tableAMSZakl.SyZak = (long) EdittableAMSZakl_SyZak.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_SyZak;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_NaZak_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// NaZak is stored from Text, matching the SetTextIfDifferent load in InitializeData.
		/// </summary>
		private void EdittableAMSZakl_NaZak_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_NaZak.Enabled && !EdittableAMSZakl_NaZak.ReadOnly && EdittableAMSZakl_NaZak.IsUserModified)
				parentTask.tableAMSZakl.NaZak = EdittableAMSZakl_NaZak.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_NaZak;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_AdZakUlica_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// AdZakUlica is stored from Text under the same four tests as the other text editors.
		/// </summary>
		private void EdittableAMSZakl_AdZakUlica_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_AdZakUlica.Enabled && !EdittableAMSZakl_AdZakUlica.ReadOnly && EdittableAMSZakl_AdZakUlica.IsUserModified)
				parentTask.tableAMSZakl.AdZakUlica = EdittableAMSZakl_AdZakUlica.Text;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_AdZakUlica;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_IlMag_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// IlMag is the third long column and truncates like Rok, so a typed 7.9 reaches the task's
		/// record as 7.
		/// </summary>
		private void EdittableAMSZakl_IlMag_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_IlMag.Enabled && !EdittableAMSZakl_IlMag.ReadOnly && EdittableAMSZakl_IlMag.IsUserModified)
				parentTask.tableAMSZakl.IlMag = (long) EdittableAMSZakl_IlMag.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_IlMag;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WMilaro01_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// WMilaro values go back with no cast, matching InitializeData, which passes them to
		/// SetValueIfDifferent as they are.
		/// </summary>
		private void EdittableAMSZakl_WMilaro01_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WMilaro01.Enabled && !EdittableAMSZakl_WMilaro01.ReadOnly && EdittableAMSZakl_WMilaro01.IsUserModified)
				parentTask.tableAMSZakl.WMilaro01 = EdittableAMSZakl_WMilaro01.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WMilaro01;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WMilaro02_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSZakl_WMilaro02_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WMilaro02.Enabled && !EdittableAMSZakl_WMilaro02.ReadOnly && EdittableAMSZakl_WMilaro02.IsUserModified)
				parentTask.tableAMSZakl.WMilaro02 = EdittableAMSZakl_WMilaro02.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WMilaro02;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WMilaro03_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSZakl_WMilaro03_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WMilaro03.Enabled && !EdittableAMSZakl_WMilaro03.ReadOnly && EdittableAMSZakl_WMilaro03.IsUserModified)
				parentTask.tableAMSZakl.WMilaro03 = EdittableAMSZakl_WMilaro03.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WMilaro03;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WMilaro04_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSZakl_WMilaro04_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WMilaro04.Enabled && !EdittableAMSZakl_WMilaro04.ReadOnly && EdittableAMSZakl_WMilaro04.IsUserModified)
				parentTask.tableAMSZakl.WMilaro04 = EdittableAMSZakl_WMilaro04.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WMilaro04;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WMilaro05_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// As with every numbered column, a value left in the editor while binding is off is not
		/// copied to WMilaro05 in the task's record, even after the flow runs.
		/// </summary>
		private void EdittableAMSZakl_WMilaro05_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WMilaro05.Enabled && !EdittableAMSZakl_WMilaro05.ReadOnly && EdittableAMSZakl_WMilaro05.IsUserModified)
				parentTask.tableAMSZakl.WMilaro05 = EdittableAMSZakl_WMilaro05.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WMilaro05;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WMilaro06_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSZakl_WMilaro06_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WMilaro06.Enabled && !EdittableAMSZakl_WMilaro06.ReadOnly && EdittableAMSZakl_WMilaro06.IsUserModified)
				parentTask.tableAMSZakl.WMilaro06 = EdittableAMSZakl_WMilaro06.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WMilaro06;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

		private void EdittableAMSZakl_WMilaro07_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		private void EdittableAMSZakl_WMilaro07_Validated(object sender, EventArgs e)
		{
			// store value on task load from the table, when the row is current
			if (parentTask.executionControl.BindControls && EdittableAMSZakl_WMilaro07.Enabled && !EdittableAMSZakl_WMilaro07.ReadOnly && EdittableAMSZakl_WMilaro07.IsUserModified)
				parentTask.tableAMSZakl.WMilaro07 = EdittableAMSZakl_WMilaro07.Value;
			parentTask.executionControl.PreviousControl = EdittableAMSZakl_WMilaro07;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			// As in every Validated handler, the flow runs last, after the guarded store and both
			// tracking updates.
			parentTask.executionControl.ExecuteFlow(parentTask, sender, this.ActiveControl);
		}

	}
}
