/*
 * Exports every row of the table behind tableAMSZakl to a text file, one formatted 84-value record
 * per row, while a small dialog shows a running count. Run builds the ExecutionControl, subscribes
 * the column update events, opens the output engine on the parent's trimmed P_Sciezka path and
 * shows the dialog, whose FormInitMethod (InitializeForm) does the work. InitializeForm opens the
 * data source, then loads rows 0, 1, 2… until RowLoadData fails, running RowInitialize, RowContent
 * and RowFinalize for each row; RowFinalize appends the record. Keys reach ProcessKeys through
 * ProcessCmdKey and KeyDown, and Close, Exit, Cancel or refresh keys can end or restart the pass.
 * Terminate tears everything down once, guarded by IsTerminating, and calls Generate on the output
 * engine.
 */
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.iExport_150_211
{
	public class Export_SZakl : Form
	{
		/// <summary>
		/// Created in Run with this form as its argument and set back to null at teardown;
		/// RowFinalize passes the report type itself, through typeof, to Append.
		/// </summary>
		private Report_Export_SZakl_Export_SZakl textDataExport_SZakl_Export_SZakl;

		/// <summary>
		/// Created in Run, not in the constructors; nearly every method reads it without a null
		/// check, so those methods must not run before Run. BindControls is the one that checks for
		/// null.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Built in RegisterFields, which both constructors call, and each of the 84 columns of
		/// tableAMSZakl is registered on it.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Opened in Run, written to by RowFinalize, and given one Generate call during teardown
		/// before being set to null. Both Terminate and InitializeForm check it for null first, so
		/// the second of them skips Generate.
		/// </summary>
		public TextOutputEngine IOExport_SZakl;

		/// <summary>
		/// Stays null when the parameterless constructor is used, and Run then fails when it reads
		/// parent.P_Sciezka, so any instance that is run needs the constructor that takes the
		/// parent.
		/// </summary>
		[ParentProgram(false, true)]
		public iExport_150_211 parent;

		/// <summary>
		/// Set by InitDatabase from GetSource and may be null there; DataInitialize then returns
		/// false, which ends the row loop before any row is processed. Terminate sets it back to
		/// null.
		/// </summary>
		public DataEngine DataSourcetableAMSZakl;

		/// <summary>
		/// Holds the column values of the row being processed; DataInitialize fills it and
		/// RowFinalize formats it, so it is shared state between those steps.
		/// </summary>
		public TableAMSZakl tableAMSZakl = new TableAMSZakl();

		private IContainer components;

		/// <summary>
		/// Read-only, disabled and without a tab stop; BindControls sets its value from
		/// Runtime.IterCount, which is the count shown next to the "Rekord:" label.
		/// </summary>
		public NumberEditor EditEmpty_Name;

		public WideLabel LabelRekord;

		/// <summary>
		/// Placed at (-500, -500), outside the 200x68 client area, so it can hold focus without
		/// being seen. ProcessKeys passes it to CanAcceptKeys, and RowInitialize hides it.
		/// </summary>
		public CursorParkControl recordInitControl;

		/// <summary>
		/// Also placed off-screen. Its TabIndex of 86 is the value PerformGUI compares against to
		/// detect that focus reached the end of the form.
		/// </summary>
		public CursorParkControl recordFinalizeControl;

		/// <summary>
		/// Leaves parent null, so an instance built this way can only be used where parent is not
		/// read.
		/// </summary>
		public Export_SZakl()
		{
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Stores the parent before RegisterFields, but nothing in RegisterFields reads it, so this
		/// order is not required.
		/// </summary>
		public Export_SZakl(iExport_150_211 parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Subscribes BindControls to the update event of each of the 84 columns, in the same order
		/// as SetFields and the Append arrays. Each call adds a handler again, so calls must
		/// alternate with UnregisterUpdateHandlers or the count is refreshed several times per
		/// change; Run subscribes once, and DataInitialize unsubscribes and resubscribes around
		/// every read.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMSZakl.eventUpdate_Rok += BindControls;
			tableAMSZakl.eventUpdate_SyZak += BindControls;
			tableAMSZakl.eventUpdate_NaZak += BindControls;
			tableAMSZakl.eventUpdate_AdZakUlica += BindControls;
			tableAMSZakl.eventUpdate_IlMag += BindControls;
			tableAMSZakl.eventUpdate_WMilaro01 += BindControls;
			tableAMSZakl.eventUpdate_WMilaro02 += BindControls;
			tableAMSZakl.eventUpdate_WMilaro03 += BindControls;
			tableAMSZakl.eventUpdate_WMilaro04 += BindControls;
			tableAMSZakl.eventUpdate_WMilaro05 += BindControls;
			tableAMSZakl.eventUpdate_WMilaro06 += BindControls;
			tableAMSZakl.eventUpdate_WMilaro07 += BindControls;
			tableAMSZakl.eventUpdate_WMilaro08 += BindControls;
			tableAMSZakl.eventUpdate_WMilaro09 += BindControls;
			tableAMSZakl.eventUpdate_WMilaro10 += BindControls;
			tableAMSZakl.eventUpdate_WMilaro11 += BindControls;
			tableAMSZakl.eventUpdate_WMilaro12 += BindControls;
			tableAMSZakl.eventUpdate_WRoz01 += BindControls;
			tableAMSZakl.eventUpdate_WRoz02 += BindControls;
			tableAMSZakl.eventUpdate_WRoz03 += BindControls;
			tableAMSZakl.eventUpdate_WRoz04 += BindControls;
			tableAMSZakl.eventUpdate_WRoz05 += BindControls;
			tableAMSZakl.eventUpdate_WRoz06 += BindControls;
			tableAMSZakl.eventUpdate_WRoz07 += BindControls;
			tableAMSZakl.eventUpdate_WRoz08 += BindControls;
			tableAMSZakl.eventUpdate_WRoz09 += BindControls;
			tableAMSZakl.eventUpdate_WRoz10 += BindControls;
			tableAMSZakl.eventUpdate_WRoz11 += BindControls;
			tableAMSZakl.eventUpdate_WRoz12 += BindControls;
			tableAMSZakl.eventUpdate_WZak01 += BindControls;
			tableAMSZakl.eventUpdate_WZak02 += BindControls;
			tableAMSZakl.eventUpdate_WZak03 += BindControls;
			tableAMSZakl.eventUpdate_WZak04 += BindControls;
			tableAMSZakl.eventUpdate_WZak05 += BindControls;
			tableAMSZakl.eventUpdate_WZak06 += BindControls;
			tableAMSZakl.eventUpdate_WZak07 += BindControls;
			tableAMSZakl.eventUpdate_WZak08 += BindControls;
			tableAMSZakl.eventUpdate_WZak09 += BindControls;
			tableAMSZakl.eventUpdate_WZak10 += BindControls;
			tableAMSZakl.eventUpdate_WZak11 += BindControls;
			tableAMSZakl.eventUpdate_WZak12 += BindControls;
			tableAMSZakl.eventUpdate_WSprz01 += BindControls;
			tableAMSZakl.eventUpdate_WSprz02 += BindControls;
			tableAMSZakl.eventUpdate_WSprz03 += BindControls;
			tableAMSZakl.eventUpdate_WSprz04 += BindControls;
			tableAMSZakl.eventUpdate_WSprz05 += BindControls;
			tableAMSZakl.eventUpdate_WSprz06 += BindControls;
			tableAMSZakl.eventUpdate_WSprz07 += BindControls;
			tableAMSZakl.eventUpdate_WSprz08 += BindControls;
			tableAMSZakl.eventUpdate_WSprz09 += BindControls;
			tableAMSZakl.eventUpdate_WSprz10 += BindControls;
			tableAMSZakl.eventUpdate_WSprz11 += BindControls;
			tableAMSZakl.eventUpdate_WSprz12 += BindControls;
			tableAMSZakl.eventUpdate_WZuz01 += BindControls;
			tableAMSZakl.eventUpdate_WZuz02 += BindControls;
			tableAMSZakl.eventUpdate_WZuz03 += BindControls;
			tableAMSZakl.eventUpdate_WZuz04 += BindControls;
			tableAMSZakl.eventUpdate_WZuz05 += BindControls;
			tableAMSZakl.eventUpdate_WZuz06 += BindControls;
			tableAMSZakl.eventUpdate_WZuz07 += BindControls;
			tableAMSZakl.eventUpdate_WZuz08 += BindControls;
			tableAMSZakl.eventUpdate_WZuz09 += BindControls;
			tableAMSZakl.eventUpdate_WZuz10 += BindControls;
			tableAMSZakl.eventUpdate_WZuz11 += BindControls;
			tableAMSZakl.eventUpdate_WZuz12 += BindControls;
			tableAMSZakl.eventUpdate_WBORRUB += BindControls;
			tableAMSZakl.eventUpdate_WBORR += BindControls;
			tableAMSZakl.eventUpdate_WBZOO += BindControls;
			tableAMSZakl.eventUpdate_WSprS01 += BindControls;
			tableAMSZakl.eventUpdate_WSprS02 += BindControls;
			tableAMSZakl.eventUpdate_WSprS03 += BindControls;
			tableAMSZakl.eventUpdate_WSprS04 += BindControls;
			tableAMSZakl.eventUpdate_WSprS05 += BindControls;
			tableAMSZakl.eventUpdate_WSprS06 += BindControls;
			tableAMSZakl.eventUpdate_WSprS07 += BindControls;
			tableAMSZakl.eventUpdate_WSprS08 += BindControls;
			tableAMSZakl.eventUpdate_WSprS09 += BindControls;
			tableAMSZakl.eventUpdate_WSprS10 += BindControls;
			tableAMSZakl.eventUpdate_WSprS11 += BindControls;
			tableAMSZakl.eventUpdate_WSprS12 += BindControls;
			tableAMSZakl.eventUpdate_GrZak += BindControls;
			tableAMSZakl.eventUpdate_KodPoczt += BindControls;
			tableAMSZakl.eventUpdate_Poczta += BindControls;
			tableAMSZakl.eventUpdate_Miasto += BindControls;
		}

		/// <summary>
		/// Removes the same 84 handlers. For ordinary events, removing a handler that is not
		/// subscribed does nothing, so calling this from Terminate after DataInitialize has already
		/// unsubscribed causes no error.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableAMSZakl.eventUpdate_Rok -= BindControls;
			tableAMSZakl.eventUpdate_SyZak -= BindControls;
			tableAMSZakl.eventUpdate_NaZak -= BindControls;
			tableAMSZakl.eventUpdate_AdZakUlica -= BindControls;
			tableAMSZakl.eventUpdate_IlMag -= BindControls;
			tableAMSZakl.eventUpdate_WMilaro01 -= BindControls;
			tableAMSZakl.eventUpdate_WMilaro02 -= BindControls;
			tableAMSZakl.eventUpdate_WMilaro03 -= BindControls;
			tableAMSZakl.eventUpdate_WMilaro04 -= BindControls;
			tableAMSZakl.eventUpdate_WMilaro05 -= BindControls;
			tableAMSZakl.eventUpdate_WMilaro06 -= BindControls;
			tableAMSZakl.eventUpdate_WMilaro07 -= BindControls;
			tableAMSZakl.eventUpdate_WMilaro08 -= BindControls;
			tableAMSZakl.eventUpdate_WMilaro09 -= BindControls;
			tableAMSZakl.eventUpdate_WMilaro10 -= BindControls;
			tableAMSZakl.eventUpdate_WMilaro11 -= BindControls;
			tableAMSZakl.eventUpdate_WMilaro12 -= BindControls;
			tableAMSZakl.eventUpdate_WRoz01 -= BindControls;
			tableAMSZakl.eventUpdate_WRoz02 -= BindControls;
			tableAMSZakl.eventUpdate_WRoz03 -= BindControls;
			tableAMSZakl.eventUpdate_WRoz04 -= BindControls;
			tableAMSZakl.eventUpdate_WRoz05 -= BindControls;
			tableAMSZakl.eventUpdate_WRoz06 -= BindControls;
			tableAMSZakl.eventUpdate_WRoz07 -= BindControls;
			tableAMSZakl.eventUpdate_WRoz08 -= BindControls;
			tableAMSZakl.eventUpdate_WRoz09 -= BindControls;
			tableAMSZakl.eventUpdate_WRoz10 -= BindControls;
			tableAMSZakl.eventUpdate_WRoz11 -= BindControls;
			tableAMSZakl.eventUpdate_WRoz12 -= BindControls;
			tableAMSZakl.eventUpdate_WZak01 -= BindControls;
			tableAMSZakl.eventUpdate_WZak02 -= BindControls;
			tableAMSZakl.eventUpdate_WZak03 -= BindControls;
			tableAMSZakl.eventUpdate_WZak04 -= BindControls;
			tableAMSZakl.eventUpdate_WZak05 -= BindControls;
			tableAMSZakl.eventUpdate_WZak06 -= BindControls;
			tableAMSZakl.eventUpdate_WZak07 -= BindControls;
			tableAMSZakl.eventUpdate_WZak08 -= BindControls;
			tableAMSZakl.eventUpdate_WZak09 -= BindControls;
			tableAMSZakl.eventUpdate_WZak10 -= BindControls;
			tableAMSZakl.eventUpdate_WZak11 -= BindControls;
			tableAMSZakl.eventUpdate_WZak12 -= BindControls;
			tableAMSZakl.eventUpdate_WSprz01 -= BindControls;
			tableAMSZakl.eventUpdate_WSprz02 -= BindControls;
			tableAMSZakl.eventUpdate_WSprz03 -= BindControls;
			tableAMSZakl.eventUpdate_WSprz04 -= BindControls;
			tableAMSZakl.eventUpdate_WSprz05 -= BindControls;
			tableAMSZakl.eventUpdate_WSprz06 -= BindControls;
			tableAMSZakl.eventUpdate_WSprz07 -= BindControls;
			tableAMSZakl.eventUpdate_WSprz08 -= BindControls;
			tableAMSZakl.eventUpdate_WSprz09 -= BindControls;
			tableAMSZakl.eventUpdate_WSprz10 -= BindControls;
			tableAMSZakl.eventUpdate_WSprz11 -= BindControls;
			tableAMSZakl.eventUpdate_WSprz12 -= BindControls;
			tableAMSZakl.eventUpdate_WZuz01 -= BindControls;
			tableAMSZakl.eventUpdate_WZuz02 -= BindControls;
			tableAMSZakl.eventUpdate_WZuz03 -= BindControls;
			tableAMSZakl.eventUpdate_WZuz04 -= BindControls;
			tableAMSZakl.eventUpdate_WZuz05 -= BindControls;
			tableAMSZakl.eventUpdate_WZuz06 -= BindControls;
			tableAMSZakl.eventUpdate_WZuz07 -= BindControls;
			tableAMSZakl.eventUpdate_WZuz08 -= BindControls;
			tableAMSZakl.eventUpdate_WZuz09 -= BindControls;
			tableAMSZakl.eventUpdate_WZuz10 -= BindControls;
			tableAMSZakl.eventUpdate_WZuz11 -= BindControls;
			tableAMSZakl.eventUpdate_WZuz12 -= BindControls;
			tableAMSZakl.eventUpdate_WBORRUB -= BindControls;
			tableAMSZakl.eventUpdate_WBORR -= BindControls;
			tableAMSZakl.eventUpdate_WBZOO -= BindControls;
			tableAMSZakl.eventUpdate_WSprS01 -= BindControls;
			tableAMSZakl.eventUpdate_WSprS02 -= BindControls;
			tableAMSZakl.eventUpdate_WSprS03 -= BindControls;
			tableAMSZakl.eventUpdate_WSprS04 -= BindControls;
			tableAMSZakl.eventUpdate_WSprS05 -= BindControls;
			tableAMSZakl.eventUpdate_WSprS06 -= BindControls;
			tableAMSZakl.eventUpdate_WSprS07 -= BindControls;
			tableAMSZakl.eventUpdate_WSprS08 -= BindControls;
			tableAMSZakl.eventUpdate_WSprS09 -= BindControls;
			tableAMSZakl.eventUpdate_WSprS10 -= BindControls;
			tableAMSZakl.eventUpdate_WSprS11 -= BindControls;
			tableAMSZakl.eventUpdate_WSprS12 -= BindControls;
			tableAMSZakl.eventUpdate_GrZak -= BindControls;
			tableAMSZakl.eventUpdate_KodPoczt -= BindControls;
			tableAMSZakl.eventUpdate_Poczta -= BindControls;
			tableAMSZakl.eventUpdate_Miasto -= BindControls;
		}

		/// <summary>
		/// Creates the FieldStack over this form and registers every column with it; when a column
		/// is added or removed, this list, the two handler lists, SetFields, the Read and reset
		/// blocks in DataInitialize and both Append arrays must change at the same position.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMSZakl.RegisterRok(reflect);
			tableAMSZakl.RegisterSyZak(reflect);
			tableAMSZakl.RegisterNaZak(reflect);
			tableAMSZakl.RegisterAdZakUlica(reflect);
			tableAMSZakl.RegisterIlMag(reflect);
			tableAMSZakl.RegisterWMilaro01(reflect);
			tableAMSZakl.RegisterWMilaro02(reflect);
			tableAMSZakl.RegisterWMilaro03(reflect);
			tableAMSZakl.RegisterWMilaro04(reflect);
			tableAMSZakl.RegisterWMilaro05(reflect);
			tableAMSZakl.RegisterWMilaro06(reflect);
			tableAMSZakl.RegisterWMilaro07(reflect);
			tableAMSZakl.RegisterWMilaro08(reflect);
			tableAMSZakl.RegisterWMilaro09(reflect);
			tableAMSZakl.RegisterWMilaro10(reflect);
			tableAMSZakl.RegisterWMilaro11(reflect);
			tableAMSZakl.RegisterWMilaro12(reflect);
			tableAMSZakl.RegisterWRoz01(reflect);
			tableAMSZakl.RegisterWRoz02(reflect);
			tableAMSZakl.RegisterWRoz03(reflect);
			tableAMSZakl.RegisterWRoz04(reflect);
			tableAMSZakl.RegisterWRoz05(reflect);
			tableAMSZakl.RegisterWRoz06(reflect);
			tableAMSZakl.RegisterWRoz07(reflect);
			tableAMSZakl.RegisterWRoz08(reflect);
			tableAMSZakl.RegisterWRoz09(reflect);
			tableAMSZakl.RegisterWRoz10(reflect);
			tableAMSZakl.RegisterWRoz11(reflect);
			tableAMSZakl.RegisterWRoz12(reflect);
			tableAMSZakl.RegisterWZak01(reflect);
			tableAMSZakl.RegisterWZak02(reflect);
			tableAMSZakl.RegisterWZak03(reflect);
			tableAMSZakl.RegisterWZak04(reflect);
			tableAMSZakl.RegisterWZak05(reflect);
			tableAMSZakl.RegisterWZak06(reflect);
			tableAMSZakl.RegisterWZak07(reflect);
			tableAMSZakl.RegisterWZak08(reflect);
			tableAMSZakl.RegisterWZak09(reflect);
			tableAMSZakl.RegisterWZak10(reflect);
			tableAMSZakl.RegisterWZak11(reflect);
			tableAMSZakl.RegisterWZak12(reflect);
			tableAMSZakl.RegisterWSprz01(reflect);
			tableAMSZakl.RegisterWSprz02(reflect);
			tableAMSZakl.RegisterWSprz03(reflect);
			tableAMSZakl.RegisterWSprz04(reflect);
			tableAMSZakl.RegisterWSprz05(reflect);
			tableAMSZakl.RegisterWSprz06(reflect);
			tableAMSZakl.RegisterWSprz07(reflect);
			tableAMSZakl.RegisterWSprz08(reflect);
			tableAMSZakl.RegisterWSprz09(reflect);
			tableAMSZakl.RegisterWSprz10(reflect);
			tableAMSZakl.RegisterWSprz11(reflect);
			tableAMSZakl.RegisterWSprz12(reflect);
			tableAMSZakl.RegisterWZuz01(reflect);
			tableAMSZakl.RegisterWZuz02(reflect);
			tableAMSZakl.RegisterWZuz03(reflect);
			tableAMSZakl.RegisterWZuz04(reflect);
			tableAMSZakl.RegisterWZuz05(reflect);
			tableAMSZakl.RegisterWZuz06(reflect);
			tableAMSZakl.RegisterWZuz07(reflect);
			tableAMSZakl.RegisterWZuz08(reflect);
			tableAMSZakl.RegisterWZuz09(reflect);
			tableAMSZakl.RegisterWZuz10(reflect);
			tableAMSZakl.RegisterWZuz11(reflect);
			tableAMSZakl.RegisterWZuz12(reflect);
			tableAMSZakl.RegisterWBORRUB(reflect);
			tableAMSZakl.RegisterWBORR(reflect);
			tableAMSZakl.RegisterWBZOO(reflect);
			tableAMSZakl.RegisterWSprS01(reflect);
			tableAMSZakl.RegisterWSprS02(reflect);
			tableAMSZakl.RegisterWSprS03(reflect);
			tableAMSZakl.RegisterWSprS04(reflect);
			tableAMSZakl.RegisterWSprS05(reflect);
			tableAMSZakl.RegisterWSprS06(reflect);
			tableAMSZakl.RegisterWSprS07(reflect);
			tableAMSZakl.RegisterWSprS08(reflect);
			tableAMSZakl.RegisterWSprS09(reflect);
			tableAMSZakl.RegisterWSprS10(reflect);
			tableAMSZakl.RegisterWSprS11(reflect);
			tableAMSZakl.RegisterWSprS12(reflect);
			tableAMSZakl.RegisterGrZak(reflect);
			tableAMSZakl.RegisterKodPoczt(reflect);
			tableAMSZakl.RegisterPoczta(reflect);
			tableAMSZakl.RegisterMiasto(reflect);
		}

		/// <summary>
		/// Called by RowLoadData after each load, so filling the row buffer leaves no column marked
		/// as changed.
		/// </summary>
		private void ResetDirty()
		{
			tableAMSZakl.ResetDirty();
		}

		/// <summary>
		/// Static factory used in place of the constructor; it does nothing beyond calling it.
		/// </summary>
		public static Export_SZakl Provide(iExport_150_211 parentControl)
		{
			return new Export_SZakl(parentControl);
		}

		/// <summary>
		/// Clears IsActive only when it is set; Terminate calls it and then clears IsActive again
		/// itself.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (executionControl.IsActive)
			{
				executionControl.IsActive = false;
			}
		}

		/// <summary>
		/// Clearing FinalizeRecord arms RowFinalize, so the row just loaded is written exactly
		/// once, either by the loop's RowFinalize or by Terminate if a key ends the run first. The
		/// ProcessKeys call handles keys already in the buffer before the row is written.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// Handles pending keys between RowInitialize and RowFinalize; nothing else is done per row
		/// at this stage.
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(sendKeyBack: true);
		}

		/// <summary>
		/// The FinalizeRecord flag keeps a row from being written twice. After the loop's call it
		/// is true, so the RowFinalize inside Terminate writes nothing. InitializeForm sets it true
		/// before the first load, so when the source has no rows Terminate writes no empty record.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (!executionControl.FinalizeRecord)
			{
				executionControl.FinalizeRecord = true;
				// Each column is formatted with Language.Str and its mask; the 75 decimal columns
				// share one mask. Both 84-element arrays are built separately with identical
				// contents, so any change to a column or mask must be made in both, followed by an
				// empty third array.
				IOExport_SZakl.Append(typeof(Report_Export_SZakl_Export_SZakl), new object[84]
				{
					Language.Str(tableAMSZakl.Rok, "####"),
					Language.Str(tableAMSZakl.SyZak, "###P0Z0"),
					Language.Str(tableAMSZakl.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableAMSZakl.AdZakUlica, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
					Language.Str(tableAMSZakl.IlMag, "##"),
					Language.Str(tableAMSZakl.WMilaro01, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro02, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro03, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro04, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro05, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro06, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro07, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro08, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro09, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro10, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro11, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro12, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz01, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz02, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz03, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz04, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz05, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz06, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz07, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz08, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz09, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz10, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz11, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz12, "N############.##C"),
					Language.Str(tableAMSZakl.WZak01, "N############.##C"),
					Language.Str(tableAMSZakl.WZak02, "N############.##C"),
					Language.Str(tableAMSZakl.WZak03, "N############.##C"),
					Language.Str(tableAMSZakl.WZak04, "N############.##C"),
					Language.Str(tableAMSZakl.WZak05, "N############.##C"),
					Language.Str(tableAMSZakl.WZak06, "N############.##C"),
					Language.Str(tableAMSZakl.WZak07, "N############.##C"),
					Language.Str(tableAMSZakl.WZak08, "N############.##C"),
					Language.Str(tableAMSZakl.WZak09, "N############.##C"),
					Language.Str(tableAMSZakl.WZak10, "N############.##C"),
					Language.Str(tableAMSZakl.WZak11, "N############.##C"),
					Language.Str(tableAMSZakl.WZak12, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz01, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz02, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz03, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz04, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz05, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz06, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz07, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz08, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz09, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz10, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz11, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz12, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz01, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz02, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz03, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz04, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz05, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz06, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz07, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz08, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz09, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz10, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz11, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz12, "N############.##C"),
					Language.Str(tableAMSZakl.WBORRUB, "N############.##C"),
					Language.Str(tableAMSZakl.WBORR, "N############.##C"),
					Language.Str(tableAMSZakl.WBZOO, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS01, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS02, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS03, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS04, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS05, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS06, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS07, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS08, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS09, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS10, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS11, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS12, "N############.##C"),
					Language.Str(tableAMSZakl.GrZak, "UUUUUU"),
					Language.Str(tableAMSZakl.KodPoczt, "##-###"),
					Language.Str(tableAMSZakl.Poczta, "UUUUUUUUUUUUUUUUUUUU"),
					Language.Str(tableAMSZakl.Miasto, "UUUUUUUUUUUUUUUUUUUU")
				}, new object[84]
				{
					Language.Str(tableAMSZakl.Rok, "####"),
					Language.Str(tableAMSZakl.SyZak, "###P0Z0"),
					Language.Str(tableAMSZakl.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(tableAMSZakl.AdZakUlica, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
					Language.Str(tableAMSZakl.IlMag, "##"),
					Language.Str(tableAMSZakl.WMilaro01, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro02, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro03, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro04, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro05, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro06, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro07, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro08, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro09, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro10, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro11, "N############.##C"),
					Language.Str(tableAMSZakl.WMilaro12, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz01, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz02, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz03, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz04, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz05, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz06, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz07, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz08, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz09, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz10, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz11, "N############.##C"),
					Language.Str(tableAMSZakl.WRoz12, "N############.##C"),
					Language.Str(tableAMSZakl.WZak01, "N############.##C"),
					Language.Str(tableAMSZakl.WZak02, "N############.##C"),
					Language.Str(tableAMSZakl.WZak03, "N############.##C"),
					Language.Str(tableAMSZakl.WZak04, "N############.##C"),
					Language.Str(tableAMSZakl.WZak05, "N############.##C"),
					Language.Str(tableAMSZakl.WZak06, "N############.##C"),
					Language.Str(tableAMSZakl.WZak07, "N############.##C"),
					Language.Str(tableAMSZakl.WZak08, "N############.##C"),
					Language.Str(tableAMSZakl.WZak09, "N############.##C"),
					Language.Str(tableAMSZakl.WZak10, "N############.##C"),
					Language.Str(tableAMSZakl.WZak11, "N############.##C"),
					Language.Str(tableAMSZakl.WZak12, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz01, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz02, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz03, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz04, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz05, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz06, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz07, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz08, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz09, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz10, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz11, "N############.##C"),
					Language.Str(tableAMSZakl.WSprz12, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz01, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz02, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz03, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz04, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz05, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz06, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz07, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz08, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz09, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz10, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz11, "N############.##C"),
					Language.Str(tableAMSZakl.WZuz12, "N############.##C"),
					Language.Str(tableAMSZakl.WBORRUB, "N############.##C"),
					Language.Str(tableAMSZakl.WBORR, "N############.##C"),
					Language.Str(tableAMSZakl.WBZOO, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS01, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS02, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS03, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS04, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS05, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS06, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS07, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS08, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS09, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS10, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS11, "N############.##C"),
					Language.Str(tableAMSZakl.WSprS12, "N############.##C"),
					Language.Str(tableAMSZakl.GrZak, "UUUUUU"),
					Language.Str(tableAMSZakl.KodPoczt, "##-###"),
					Language.Str(tableAMSZakl.Poczta, "UUUUUUUUUUUUUUUUUUUU"),
					Language.Str(tableAMSZakl.Miasto, "UUUUUUUUUUUUUUUUUUUU")
				}, new object[0]);
				// Handles keys that arrived while the record was being formatted, after
				// FinalizeRecord is already set, so a Close key handled here terminates without
				// writing this row again.
				ProcessKeys(sendKeyBack: true);
			}
		}

		/// <summary>
		/// Opens the query: it restores the execution mode, sets the 84 column names, creates the
		/// table, applies an empty filter and orders by key 1 unless a custom sort is active. It
		/// runs once at start and again whenever Cancel or refresh keys restart from row 0.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMSZakl.SetFields("Rok,SyZak,NaZak,AdZakUlica,IlMag,WMilaro01,WMilaro02,WMilaro03,WMilaro04,WMilaro05,WMilaro06,WMilaro07,WMilaro08,WMilaro09,WMilaro10,WMilaro11,WMilaro12,WRoz01,WRoz02,WRoz03,WRoz04,WRoz05,WRoz06,WRoz07,WRoz08,WRoz09,WRoz10,WRoz11,WRoz12,WZak01,WZak02,WZak03,WZak04,WZak05,WZak06,WZak07,WZak08,WZak09,WZak10,WZak11,WZak12,WSprz01,WSprz02,WSprz03,WSprz04,WSprz05,WSprz06,WSprz07,WSprz08,WSprz09,WSprz10,WSprz11,WSprz12,WZuz01,WZuz02,WZuz03,WZuz04,WZuz05,WZuz06,WZuz07,WZuz08,WZuz09,WZuz10,WZuz11,WZuz12,WBORRUB,WBORR,WBZOO,WSprS01,WSprS02,WSprS03,WSprS04,WSprS05,WSprS06,WSprS07,WSprS08,WSprS09,WSprS10,WSprS11,WSprS12,GrZak,KodPoczt,Poczta,Miasto");
			tableAMSZakl.CreateTable();
			tableAMSZakl.SetWhereFilter("");
			// GetKey(1, true) is used only when IsCustomSort is false; otherwise the CustomSort
			// value set on the execution control is passed as the order.
			tableAMSZakl.SetOrder((!executionControl.IsCustomSort) ? tableAMSZakl.GetKey(1, true) : executionControl.CustomSort);
			DataSourcetableAMSZakl = tableAMSZakl.GetSource();
			// A null source is not an error here; it makes the first RowLoadData fail, so the run
			// ends with no rows written.
			if (DataSourcetableAMSZakl != null)
			{
				DataSourcetableAMSZakl.InitSource();
			}
		}

		/// <summary>
		/// Sets up everything InitializeForm will use, namely the flow callback, the init and
		/// terminate methods, the event handlers, the output engine and the report object, and only
		/// then calls ShowDialog. Moving ShowDialog earlier would leave those fields null when the
		/// init method runs.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = (ExecutionControl.NonparametricMethod)InitializeForm;
			executionControl.TerminateMethod = (ExecutionControl.NonparametricMethod)Terminate;
			RegisterUpdateHandlers();
			// The path is parent.P_Sciezka with its ends trimmed by Strings.STrim; the argument
			// named isAppendToFile is true and isSuppressError is false.
			IOExport_SZakl = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), isSuppressError: false, isAppendToFile: true);
			textDataExport_SZakl_Export_SZakl = new Report_Export_SZakl_Export_SZakl(this);
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// The IsTerminating guard makes every later call return at once. This matters because
		/// CloseForm can trigger OnClosed, which calls Terminate again, and InitializeForm calls it
		/// after the loop even when a key already did. The steps run in a fixed order: first any
		/// pending row is written, then the form is deactivated and its handlers removed, then it
		/// is closed, and finally the output is generated and released.
		/// </summary>
		public virtual void Terminate()
		{
			if (!executionControl.IsTerminating)
			{
				executionControl.IsTerminating = true;
				RowFinalize();
				TaskFinalize();
				executionControl.IsActive = false;
				UnregisterUpdateHandlers();
				CloseForm();
				DataSourcetableAMSZakl = null;
				tableAMSZakl.ResetIdentity();
				// The output engine is null here only when Run never created it; otherwise
				// Generate runs once, because the field is set to null straight after.
				if (IOExport_SZakl != null)
				{
					IOExport_SZakl.Generate();
				}
				IOExport_SZakl = null;
				textDataExport_SZakl_Export_SZakl = null;
			}
		}

		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm, reached from Terminate, does not
		/// call Close on a form that is already closing. After teardown, focus goes back to the
		/// parent through Runtime.FocusParent.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes only a visible form that is not already inside OnClosed; during a close that has
		/// already started, this call does nothing.
		/// </summary>
		public virtual void CloseForm()
		{
			if (base.Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// While the run is active, a click on the form moves focus back to the control the
		/// execution control treats as current, rather than leaving it where the click put it.
		/// </summary>
		private void Export_SZakl_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads row RowNumber into tableAMSZakl with key handling and binding switched off, then
		/// turns both back on. It returns DataInitialize's result; in InitializeForm a false return
		/// ends the loop and in ProcessKeys it leads to Terminate. CurrentDataRow is set even when
		/// the load fails.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool flag = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool flag2 = false;
			executionControl.BindControls = true;
			// On success the count is bound, the dirty flags are cleared, keys are enabled again
			// and the count is bound once more. On failure nothing is bound and the editor keeps
			// its previous value.
			if (flag && !flag2)
			{
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Handlers are removed first so that setting 84 columns does not raise 84 BindControls
		/// calls. Every return path subscribes them again, keeping RegisterUpdateHandlers and
		/// UnregisterUpdateHandlers paired. Outside create mode it returns false when there is no
		/// source or no row at RowNumber; for example, with three rows, RowNumber 3 fails HasRow.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableAMSZakl.ResetIdentity();
				if (DataSourcetableAMSZakl == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableAMSZakl.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				// The row's identity is read before its columns; each Read call copies one named
				// column from the DataRowView into the buffer.
				DataRowView dataRowView = DataSourcetableAMSZakl.ReadRow(RowNumber);
				tableAMSZakl.ReadIdentity(dataRowView);
				tableAMSZakl.ReadRok(dataRowView);
				tableAMSZakl.ReadSyZak(dataRowView);
				tableAMSZakl.ReadNaZak(dataRowView);
				tableAMSZakl.ReadAdZakUlica(dataRowView);
				tableAMSZakl.ReadIlMag(dataRowView);
				tableAMSZakl.ReadWMilaro01(dataRowView);
				tableAMSZakl.ReadWMilaro02(dataRowView);
				tableAMSZakl.ReadWMilaro03(dataRowView);
				tableAMSZakl.ReadWMilaro04(dataRowView);
				tableAMSZakl.ReadWMilaro05(dataRowView);
				tableAMSZakl.ReadWMilaro06(dataRowView);
				tableAMSZakl.ReadWMilaro07(dataRowView);
				tableAMSZakl.ReadWMilaro08(dataRowView);
				tableAMSZakl.ReadWMilaro09(dataRowView);
				tableAMSZakl.ReadWMilaro10(dataRowView);
				tableAMSZakl.ReadWMilaro11(dataRowView);
				tableAMSZakl.ReadWMilaro12(dataRowView);
				tableAMSZakl.ReadWRoz01(dataRowView);
				tableAMSZakl.ReadWRoz02(dataRowView);
				tableAMSZakl.ReadWRoz03(dataRowView);
				tableAMSZakl.ReadWRoz04(dataRowView);
				tableAMSZakl.ReadWRoz05(dataRowView);
				tableAMSZakl.ReadWRoz06(dataRowView);
				tableAMSZakl.ReadWRoz07(dataRowView);
				tableAMSZakl.ReadWRoz08(dataRowView);
				tableAMSZakl.ReadWRoz09(dataRowView);
				tableAMSZakl.ReadWRoz10(dataRowView);
				tableAMSZakl.ReadWRoz11(dataRowView);
				tableAMSZakl.ReadWRoz12(dataRowView);
				tableAMSZakl.ReadWZak01(dataRowView);
				tableAMSZakl.ReadWZak02(dataRowView);
				tableAMSZakl.ReadWZak03(dataRowView);
				tableAMSZakl.ReadWZak04(dataRowView);
				tableAMSZakl.ReadWZak05(dataRowView);
				tableAMSZakl.ReadWZak06(dataRowView);
				tableAMSZakl.ReadWZak07(dataRowView);
				tableAMSZakl.ReadWZak08(dataRowView);
				tableAMSZakl.ReadWZak09(dataRowView);
				tableAMSZakl.ReadWZak10(dataRowView);
				tableAMSZakl.ReadWZak11(dataRowView);
				tableAMSZakl.ReadWZak12(dataRowView);
				tableAMSZakl.ReadWSprz01(dataRowView);
				tableAMSZakl.ReadWSprz02(dataRowView);
				tableAMSZakl.ReadWSprz03(dataRowView);
				tableAMSZakl.ReadWSprz04(dataRowView);
				tableAMSZakl.ReadWSprz05(dataRowView);
				tableAMSZakl.ReadWSprz06(dataRowView);
				tableAMSZakl.ReadWSprz07(dataRowView);
				tableAMSZakl.ReadWSprz08(dataRowView);
				tableAMSZakl.ReadWSprz09(dataRowView);
				tableAMSZakl.ReadWSprz10(dataRowView);
				tableAMSZakl.ReadWSprz11(dataRowView);
				tableAMSZakl.ReadWSprz12(dataRowView);
				tableAMSZakl.ReadWZuz01(dataRowView);
				tableAMSZakl.ReadWZuz02(dataRowView);
				tableAMSZakl.ReadWZuz03(dataRowView);
				tableAMSZakl.ReadWZuz04(dataRowView);
				tableAMSZakl.ReadWZuz05(dataRowView);
				tableAMSZakl.ReadWZuz06(dataRowView);
				tableAMSZakl.ReadWZuz07(dataRowView);
				tableAMSZakl.ReadWZuz08(dataRowView);
				tableAMSZakl.ReadWZuz09(dataRowView);
				tableAMSZakl.ReadWZuz10(dataRowView);
				tableAMSZakl.ReadWZuz11(dataRowView);
				tableAMSZakl.ReadWZuz12(dataRowView);
				tableAMSZakl.ReadWBORRUB(dataRowView);
				tableAMSZakl.ReadWBORR(dataRowView);
				tableAMSZakl.ReadWBZOO(dataRowView);
				tableAMSZakl.ReadWSprS01(dataRowView);
				tableAMSZakl.ReadWSprS02(dataRowView);
				tableAMSZakl.ReadWSprS03(dataRowView);
				tableAMSZakl.ReadWSprS04(dataRowView);
				tableAMSZakl.ReadWSprS05(dataRowView);
				tableAMSZakl.ReadWSprS06(dataRowView);
				tableAMSZakl.ReadWSprS07(dataRowView);
				tableAMSZakl.ReadWSprS08(dataRowView);
				tableAMSZakl.ReadWSprS09(dataRowView);
				tableAMSZakl.ReadWSprS10(dataRowView);
				tableAMSZakl.ReadWSprS11(dataRowView);
				tableAMSZakl.ReadWSprS12(dataRowView);
				tableAMSZakl.ReadGrZak(dataRowView);
				tableAMSZakl.ReadKodPoczt(dataRowView);
				tableAMSZakl.ReadPoczta(dataRowView);
				tableAMSZakl.ReadMiasto(dataRowView);
			}
			else
			{
				// In create mode no source is read; every numeric column is set to zero, every
				// text column to an empty string, and the method returns true.
				tableAMSZakl.ResetIdentity();
				tableAMSZakl.Rok = 0L;
				tableAMSZakl.SyZak = 0L;
				tableAMSZakl.NaZak = "";
				tableAMSZakl.AdZakUlica = "";
				tableAMSZakl.IlMag = 0L;
				tableAMSZakl.WMilaro01 = 0m;
				tableAMSZakl.WMilaro02 = 0m;
				tableAMSZakl.WMilaro03 = 0m;
				tableAMSZakl.WMilaro04 = 0m;
				tableAMSZakl.WMilaro05 = 0m;
				tableAMSZakl.WMilaro06 = 0m;
				tableAMSZakl.WMilaro07 = 0m;
				tableAMSZakl.WMilaro08 = 0m;
				tableAMSZakl.WMilaro09 = 0m;
				tableAMSZakl.WMilaro10 = 0m;
				tableAMSZakl.WMilaro11 = 0m;
				tableAMSZakl.WMilaro12 = 0m;
				tableAMSZakl.WRoz01 = 0m;
				tableAMSZakl.WRoz02 = 0m;
				tableAMSZakl.WRoz03 = 0m;
				tableAMSZakl.WRoz04 = 0m;
				tableAMSZakl.WRoz05 = 0m;
				tableAMSZakl.WRoz06 = 0m;
				tableAMSZakl.WRoz07 = 0m;
				tableAMSZakl.WRoz08 = 0m;
				tableAMSZakl.WRoz09 = 0m;
				tableAMSZakl.WRoz10 = 0m;
				tableAMSZakl.WRoz11 = 0m;
				tableAMSZakl.WRoz12 = 0m;
				tableAMSZakl.WZak01 = 0m;
				tableAMSZakl.WZak02 = 0m;
				tableAMSZakl.WZak03 = 0m;
				tableAMSZakl.WZak04 = 0m;
				tableAMSZakl.WZak05 = 0m;
				tableAMSZakl.WZak06 = 0m;
				tableAMSZakl.WZak07 = 0m;
				tableAMSZakl.WZak08 = 0m;
				tableAMSZakl.WZak09 = 0m;
				tableAMSZakl.WZak10 = 0m;
				tableAMSZakl.WZak11 = 0m;
				tableAMSZakl.WZak12 = 0m;
				tableAMSZakl.WSprz01 = 0m;
				tableAMSZakl.WSprz02 = 0m;
				tableAMSZakl.WSprz03 = 0m;
				tableAMSZakl.WSprz04 = 0m;
				tableAMSZakl.WSprz05 = 0m;
				tableAMSZakl.WSprz06 = 0m;
				tableAMSZakl.WSprz07 = 0m;
				tableAMSZakl.WSprz08 = 0m;
				tableAMSZakl.WSprz09 = 0m;
				tableAMSZakl.WSprz10 = 0m;
				tableAMSZakl.WSprz11 = 0m;
				tableAMSZakl.WSprz12 = 0m;
				tableAMSZakl.WZuz01 = 0m;
				tableAMSZakl.WZuz02 = 0m;
				tableAMSZakl.WZuz03 = 0m;
				tableAMSZakl.WZuz04 = 0m;
				tableAMSZakl.WZuz05 = 0m;
				tableAMSZakl.WZuz06 = 0m;
				tableAMSZakl.WZuz07 = 0m;
				tableAMSZakl.WZuz08 = 0m;
				tableAMSZakl.WZuz09 = 0m;
				tableAMSZakl.WZuz10 = 0m;
				tableAMSZakl.WZuz11 = 0m;
				tableAMSZakl.WZuz12 = 0m;
				tableAMSZakl.WBORRUB = 0m;
				tableAMSZakl.WBORR = 0m;
				tableAMSZakl.WBZOO = 0m;
				tableAMSZakl.WSprS01 = 0m;
				tableAMSZakl.WSprS02 = 0m;
				tableAMSZakl.WSprS03 = 0m;
				tableAMSZakl.WSprS04 = 0m;
				tableAMSZakl.WSprS05 = 0m;
				tableAMSZakl.WSprS06 = 0m;
				tableAMSZakl.WSprS07 = 0m;
				tableAMSZakl.WSprS08 = 0m;
				tableAMSZakl.WSprS09 = 0m;
				tableAMSZakl.WSprS10 = 0m;
				tableAMSZakl.WSprS11 = 0m;
				tableAMSZakl.WSprS12 = 0m;
				tableAMSZakl.GrZak = "";
				tableAMSZakl.KodPoczt = "";
				tableAMSZakl.Poczta = "";
				tableAMSZakl.Miasto = "";
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Takes one key from the buffer, handles it and then calls itself to take the next, so a
		/// buffer of two keys gives three calls, the last finding the buffer empty and returning
		/// false. Its return value is true only when a NextField key moved focus while sendKeyBack
		/// was false; ProcessCmdKey uses that to report the key as handled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// When keys cannot be accepted here, all of them are cleared rather than held, and
				// recursion stops.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// The finally block turns keys back on on every path out of the try, including the
				// early return on an empty buffer.
				executionControl.DisableKeys = true;
				string text = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(text))
				{
					return false;
				}
				text = Keyboard.PoolKeyBuffer();
				// Setting text to null after a step handles the key means the later checks do not
				// act on it again, and it is not sent back.
				if (Main_Program.Main_Program.This.ProcessKeys(text, this))
				{
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventClose))
				{
					Terminate();
					text = null;
				}
				// Cancel and ViewRefresh do the same thing: they reopen the query and reload row
				// 0, and they terminate the run when no row 0 exists.
				if (Keyboard.IsEventKey(text, EventDefs.EventCancel))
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
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventExit))
				{
					Terminate();
					text = null;
				}
				if (Keyboard.IsEventKey(text, EventDefs.EventViewRefresh))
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
					text = null;
				}
				// A PreviousField key that the active control does not accept itself becomes a
				// Shift+Tab, moving focus backwards.
				if (Keyboard.IsEventKey(text, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(text, base.ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					text = null;
				}
				// With sendKeyBack false and focus moved to the next tab stop, the method returns
				// at once without draining the buffer. Its finally block still turns keys back on.
				if (Keyboard.IsEventKey(text, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(text, base.ActiveControl) && SelectNextControl(base.ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true) && !sendKeyBack)
					{
						return true;
					}
					text = null;
				}
				// Keys not yet handled are passed to the global handler; whatever it returns is
				// sent back to the form only when sendKeyBack is true.
				text = GlobalEventHandler.HandleGlobalEvents(text);
				if (sendKeyBack && text != null)
				{
					Keyboard.SendKeys(text);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Recursion depth grows by one for each buffered key, and the result of the inner call
			// is ignored.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Processes every row: for rows 0, 1, 2… it loads, initializes, fills and writes the
		/// record, then calls Insert, Update or Delete according to each mode flag that is set.
		/// Each flag is checked independently, so more than one may act on the same row.
		/// ApplicationEvents runs once per row. With three rows, the loop body runs three times and
		/// RowLoadData(3) ends it.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Set before the first load so that a Terminate with no row loaded, or after the last
			// row, writes nothing.
			executionControl.FinalizeRecord = true;
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				if (executionControl.IsCreateMode)
				{
					tableAMSZakl.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSZakl.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSZakl.Delete();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate has already nulled the output engine, so the Generate below runs only if
			// Terminate returned early because termination was already in progress.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IOExport_SZakl != null)
			{
				IOExport_SZakl.Generate();
			}
			IOExport_SZakl = null;
			textDataExport_SZakl_Export_SZakl = null;
			executionControl.IsActive = false;
			if (base.Visible)
			{
				Close();
			}
		}

		private void Export_SZakl_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Invoked through executionControl.Flow. When the tab index reaches
		/// recordFinalizeControl's 86, it calls itself with 0 and moves focus to the first tab
		/// stop, wrapping around; the inner call does not match and returns. It always returns
		/// true.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, direction: true, keyboard: true);
				SelectNextControl(this, forward: true, tabStopOnly: true, nested: true, wrap: true);
			}
			return true;
		}

		/// <summary>
		/// Reached because KeyPreview is true; the key is stored in the buffer and handled at once
		/// without being sent back.
		/// </summary>
		private void Export_SZakl_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(sendKeyBack: false);
		}

		/// <summary>
		/// Event-signature wrapper so each column update event can subscribe the parameterless
		/// BindControls.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Does nothing before Run has set executionControl, or while RowLoadData has binding
		/// turned off. Otherwise it shows Runtime.IterCount(this, 0) as a decimal in the count
		/// editor and refreshes the active control.
		/// </summary>
		private void BindControls()
		{
			if (executionControl != null && executionControl.BindControls)
			{
				decimal defaultValue = (decimal)Runtime.IterCount(this, 0);
				EditEmpty_Name.SetValueIfDifferent(defaultValue);
				Runtime.UpdateActiveControl(this);
			}
		}

		/// <summary>
		/// Records the entered control as current; when HasControlChanged reports a change, the
		/// status message is cleared.
		/// </summary>
		private void EditEmpty_Name_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// After validation, the count editor becomes the previous control and the newly active one
		/// the current. ExecuteFlow is then given the control being left and the one being entered.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = base.ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, base.ActiveControl);
		}

		/// <summary>
		/// Runs the flow only when the park control was not already the previous control, so
		/// repeated validations of it do not run the flow again.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = base.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keys marked to be ignored go straight to base processing. Others go into the buffer and
		/// through ProcessKeys without being sent back; a true result stops base handling of that
		/// key.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(sendKeyBack: false))
			{
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Disposes the designer container when disposing, then lets the base Form release the
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the four controls and the form. The two cursor park controls sit off-screen at
		/// tab indices 0 and 86, around the count editor, which has no tab stop. KeyPreview sends
		/// keys to the form's KeyDown handler before its controls, and the Click and Shown handlers
		/// are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			EditEmpty_Name = new NumberEditor();
			LabelRekord = new WideLabel();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();
			EditEmpty_Name.BackColor = SystemColors.ButtonFace;
			EditEmpty_Name.Border3DStyle = Border3DStyle.SunkenOuter;
			EditEmpty_Name.Enabled = false;
			EditEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			EditEmpty_Name.ForeColor = SystemColors.WindowText;
			EditEmpty_Name.Location = new Point(75, 26);
			EditEmpty_Name.Maximum = new decimal(new int[4]
			{
				1410065407,
				2,
				0,
				0
			});
			EditEmpty_Name.Minimum = new decimal(new int[4]);
			EditEmpty_Name.Name = "EditEmpty_Name";
			EditEmpty_Name.ReadOnly = true;
			EditEmpty_Name.Size = new Size(96, 16);
			EditEmpty_Name.TabStop = false;
			EditEmpty_Name.TextAlign = ContentAlignment.MiddleCenter;
			EditEmpty_Name.Enter += EditEmpty_Name_Enter;
			EditEmpty_Name.Validated += EditEmpty_Name_Validated;
			LabelRekord.AllowBreak = true;
			LabelRekord.BackColor = SystemColors.ButtonFace;
			LabelRekord.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			LabelRekord.ForeColor = SystemColors.WindowText;
			LabelRekord.Location = new Point(25, 26);
			LabelRekord.Name = "LabelRekord";
			LabelRekord.Size = new Size(42, 13);
			LabelRekord.TabIndex = 0;
			LabelRekord.TabStop = false;
			LabelRekord.Text = "Rekord:";
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = 86;
			recordFinalizeControl.Enter += recordFinalizeControl_Enter;
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = 0;
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			base.ClientSize = new Size(200, 68);
			Controls.Add(LabelRekord);
			Controls.Add(EditEmpty_Name);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			base.Location = new Point(0, 0);
			base.MinimumSize = new Size(1, 1);
			base.Name = "Export_SZakl";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "Export - SZakl";
			Click += Export_SZakl_Click;
			base.Shown += Export_SZakl_Shown;
			ResumeLayout(performLayout: false);
			PerformLayout();
		}
	}
}
