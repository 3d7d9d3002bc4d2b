/*
 * Walks the rows of tableAMParAmor in order and writes each one as a line of formatted values to a
 * text output, showing only a running value on a small modal form. Run builds the execution
 * control, the output engine and the report object, then shows the dialog with InitializeForm as
 * its form-init method. InitializeForm opens the data source and repeats RowLoadData,
 * RowInitialize, RowContent and RowFinalize until no record is left. tableAMParAmor is the shared
 * state: DataInitialize fills it, its 39 update events refresh the display through BindControls,
 * and RowFinalize reads it for the export. Keys from ProcessCmdKey or KeyDown are drained by
 * ProcessKeys, where close, exit, cancel and refresh keys can terminate the task or reload it.
 * Terminate is guarded to run once, whether it is reached from the loop, a key or OnClosed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;


namespace ZenteNor.iExport_150_211
{
	/// <summary>
	/// Modal form that runs the export task. Its visible content is a 'Rekord:' label beside a
	/// read-only number box, plus two cursor-park controls placed off-screen.
	/// </summary>
	public class Export_ParAmor_NOWY : Form
	{ 
		// Execution control object
		public ExecutionControl executionControl;

		// This object is used for field indexing
		public FieldStack reflect;

		// Textual file
		public TextOutputEngine IOExport_ParAmor;
		/// <summary>
		/// Created in Run and cleared on termination. RowFinalize passes the report class by type
		/// rather than this instance.
		/// </summary>
		private Report_Export_ParAmor_NOWY_Export_ParAmor_NOWY textDataExport_ParAmor_NOWY_Export_ParAmor_NOWY;

		// This is the parent component (for the current thread's component)
		[ParentProgram(false, true)]
		public iExport_150_211 parent;

		// Database tables and data sources
		public TableAMParAmor tableAMParAmor = new TableAMParAmor();
		/// <summary>
		/// Null until InitDatabase obtains a source, and null again after Terminate. DataInitialize
		/// reports no record while it is null.
		/// </summary>
		public DataEngine DataSourcetableAMParAmor;

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disabled, read-only and without a tab stop; BindControls fills it from
        /// Runtime.IterCount.
        /// </summary>
        public NumberEditor EditEmpty_Name;
        public WideLabel LabelRekord;
        /// <summary>
        /// Both cursor-park controls sit at (-500, -500). recordInitControl is passed to
        /// CanAcceptKeys, and recordFinalizeControl's tab index of 41 is what PerformGUI compares
        /// against.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;
        #endregion

		/// <summary>
		/// Builds the controls and registers the fields but leaves parent unset. Run reads
		/// parent.P_Sciezka, so parent must be set before Run is called.
		/// </summary>
		public Export_ParAmor_NOWY()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			RegisterFields();
		}

		/// <summary>
		/// Stores the parent whose P_Sciezka Run uses for the output, then registers the fields.
		/// </summary>
		public Export_ParAmor_NOWY(iExport_150_211 parentControl)
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// Initialize parent object
			parent = parentControl;

			RegisterFields();
		}

		/// <summary>
		/// Routes the update event of each of the 39 fields to BindControls, so any field
		/// assignment refreshes the display. Each += adds another subscription, so every call must
		/// be matched by UnregisterUpdateHandlers, as DataInitialize and Terminate do.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableAMParAmor.eventUpdate_Okres_obrot += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_ROK += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_MIES += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_DlugNrInw += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_NumNrInw += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_WzorNrInw += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_KRSTwNrInw += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_NrInwUniq += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_LiczAM += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_RachBilPod += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_WNP += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Sezon += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_MetodaDeg += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_MetodaInd += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_KontrahFK += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_RDAKTH += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_ROAKTH += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_RPAKTH += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_LpDz += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_WprowBO += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_DzInw += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_DzPrzec += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Dz1 += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Dz2 += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Dz3 += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Granica_WP += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Granica_Mies += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_WspPodwSpec += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_MaxWspPodw += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_MinWspPowd += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_AutodoFK += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_AutoPrzerz += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Data_BO += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Data_BZ += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Nazwa += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_DomSez += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_MaxNrInw += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_System_Wersja += new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_DSP += new EventHandler(this.BindControls);

		}

		/// <summary>
		/// Mirrors RegisterUpdateHandlers. A new delegate for the same method and target removes
		/// the existing subscription, because delegates compare by method and target.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableAMParAmor.eventUpdate_Okres_obrot -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_ROK -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_MIES -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_DlugNrInw -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_NumNrInw -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_WzorNrInw -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_KRSTwNrInw -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_NrInwUniq -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_LiczAM -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_RachBilPod -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_WNP -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Sezon -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_MetodaDeg -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_MetodaInd -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_KontrahFK -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_RDAKTH -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_ROAKTH -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_RPAKTH -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_LpDz -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_WprowBO -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_DzInw -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_DzPrzec -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Dz1 -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Dz2 -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Dz3 -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Granica_WP -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Granica_Mies -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_WspPodwSpec -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_MaxWspPodw -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_MinWspPowd -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_AutodoFK -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_AutoPrzerz -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Data_BO -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Data_BZ -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_Nazwa -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_DomSez -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_MaxNrInw -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_System_Wersja -= new EventHandler(this.BindControls);
			tableAMParAmor.eventUpdate_DSP -= new EventHandler(this.BindControls);

		}

		/// <summary>
		/// Creates the FieldStack and registers the 39 fields. When a field is added, this list,
		/// the event lists, SetFields, the Read calls, the defaults and both export arrays must all
		/// be kept in step.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMParAmor.RegisterOkres_obrot(reflect);
			tableAMParAmor.RegisterROK(reflect);
			tableAMParAmor.RegisterMIES(reflect);
			tableAMParAmor.RegisterDlugNrInw(reflect);
			tableAMParAmor.RegisterNumNrInw(reflect);
			tableAMParAmor.RegisterWzorNrInw(reflect);
			tableAMParAmor.RegisterKRSTwNrInw(reflect);
			tableAMParAmor.RegisterNrInwUniq(reflect);
			tableAMParAmor.RegisterLiczAM(reflect);
			tableAMParAmor.RegisterRachBilPod(reflect);
			tableAMParAmor.RegisterWNP(reflect);
			tableAMParAmor.RegisterSezon(reflect);
			tableAMParAmor.RegisterMetodaDeg(reflect);
			tableAMParAmor.RegisterMetodaInd(reflect);
			tableAMParAmor.RegisterKontrahFK(reflect);
			tableAMParAmor.RegisterRDAKTH(reflect);
			tableAMParAmor.RegisterROAKTH(reflect);
			tableAMParAmor.RegisterRPAKTH(reflect);
			tableAMParAmor.RegisterLpDz(reflect);
			tableAMParAmor.RegisterWprowBO(reflect);
			tableAMParAmor.RegisterDzInw(reflect);
			tableAMParAmor.RegisterDzPrzec(reflect);
			tableAMParAmor.RegisterDz1(reflect);
			tableAMParAmor.RegisterDz2(reflect);
			tableAMParAmor.RegisterDz3(reflect);
			tableAMParAmor.RegisterGranica_WP(reflect);
			tableAMParAmor.RegisterGranica_Mies(reflect);
			tableAMParAmor.RegisterWspPodwSpec(reflect);
			tableAMParAmor.RegisterMaxWspPodw(reflect);
			tableAMParAmor.RegisterMinWspPowd(reflect);
			tableAMParAmor.RegisterAutodoFK(reflect);
			tableAMParAmor.RegisterAutoPrzerz(reflect);
			tableAMParAmor.RegisterData_BO(reflect);
			tableAMParAmor.RegisterData_BZ(reflect);
			tableAMParAmor.RegisterNazwa(reflect);
			tableAMParAmor.RegisterDomSez(reflect);
			tableAMParAmor.RegisterMaxNrInw(reflect);
			tableAMParAmor.RegisterSystem_Wersja(reflect);
			tableAMParAmor.RegisterDSP(reflect);
		}

		/// <summary>
		/// Called by RowLoadData after every load, whether or not a record was found.
		/// </summary>
		private void ResetDirty()
		{
			tableAMParAmor.ResetDirty();
		}

		/// <summary>
		/// Factory that returns a new form tied to parentControl.
		/// </summary>
		public static Export_ParAmor_NOWY Provide(iExport_150_211 parentControl)
		{
			return new Export_ParAmor_NOWY(parentControl);
		}

		/// <summary>
		/// Acts only while the task is active, and then only clears IsActive.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}

			executionControl.IsActive = false;
		}

		/// <summary>
		/// Starts a record: hides recordInitControl and clears FinalizeRecord so that the following
		/// RowFinalize appends this row, then drains pending keys.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// The record body only drains pending keys.
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}

		/// <summary>
		/// Appends the current row at most once per record. FinalizeRecord is set before the
		/// append, so the later call from Terminate returns at once. Each of the 39 values is
		/// turned into text by Language.Str with its own picture, such as '####' for ROK and
		/// 'YYYY/MM/DDZ' for the date fields. The same list is built for both argument arrays, and
		/// the third array is empty.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			IOExport_ParAmor.Append(typeof(Report_Export_ParAmor_NOWY_Export_ParAmor_NOWY),
			new object[] {
			Language.Str(tableAMParAmor.Okres_obrot, "####"),
			Language.Str(tableAMParAmor.ROK, "####"),
			Language.Str(tableAMParAmor.MIES, "##"),
			Language.Str(tableAMParAmor.DlugNrInw, "##"),
			Language.Str(tableAMParAmor.NumNrInw, "X"),
			Language.Str(tableAMParAmor.WzorNrInw, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
			Language.Str(tableAMParAmor.KRSTwNrInw, "X"),
			Language.Str(tableAMParAmor.NrInwUniq, "X"),
			Language.Str(tableAMParAmor.LiczAM, "X"),
			Language.Str(tableAMParAmor.RachBilPod, "X"),
			Language.Str(tableAMParAmor.WNP, "X"),
			Language.Str(tableAMParAmor.Sezon, "X"),
			Language.Str(tableAMParAmor.MetodaDeg, "X"),
			Language.Str(tableAMParAmor.MetodaInd, "X"),
			Language.Str(tableAMParAmor.KontrahFK, "X"),
			Language.Str(tableAMParAmor.RDAKTH, "U"),
			Language.Str(tableAMParAmor.ROAKTH, "U"),
			Language.Str(tableAMParAmor.RPAKTH, "U"),
			Language.Str(tableAMParAmor.LpDz, "#######"),
			Language.Str(tableAMParAmor.WprowBO, "X"),
			Language.Str(tableAMParAmor.DzInw, "YYYY/MM/DDZ"),
			Language.Str(tableAMParAmor.DzPrzec, "X"),
			Language.Str(tableAMParAmor.Dz1, "YYYY/MM/DDZ"),
			Language.Str(tableAMParAmor.Dz2, "YYYY/MM/DDZ"),
			Language.Str(tableAMParAmor.Dz3, "YYYY/MM/DDZ"),
			Language.Str(tableAMParAmor.Granica_WP, "#####.##"),
			Language.Str(tableAMParAmor.Granica_Mies, "###"),
			Language.Str(tableAMParAmor.WspPodwSpec, "##.##"),
			Language.Str(tableAMParAmor.MaxWspPodw, "##.##"),
			Language.Str(tableAMParAmor.MinWspPowd, "##.##"),
			Language.Str(tableAMParAmor.AutodoFK, "X"),
			Language.Str(tableAMParAmor.AutoPrzerz, "X"),
			Language.Str(tableAMParAmor.Data_BO, "YYYY/MM/DDZ"),
			Language.Str(tableAMParAmor.Data_BZ, "YYYY/MM/DDZ"),
			Language.Str(tableAMParAmor.Nazwa, "XXXXXXXXXXXXXXXXXXXX"),
			Language.Str(tableAMParAmor.DomSez, "XXXXXXXXXXXX"),
			Language.Str(tableAMParAmor.MaxNrInw, "UUUUUUUUUU"),
			Language.Str(tableAMParAmor.System_Wersja, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
			Language.Str(tableAMParAmor.DSP, "X")},
			new object[] {
			Language.Str(tableAMParAmor.Okres_obrot, "####"),
			Language.Str(tableAMParAmor.ROK, "####"),
			Language.Str(tableAMParAmor.MIES, "##"),
			Language.Str(tableAMParAmor.DlugNrInw, "##"),
			Language.Str(tableAMParAmor.NumNrInw, "X"),
			Language.Str(tableAMParAmor.WzorNrInw, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
			Language.Str(tableAMParAmor.KRSTwNrInw, "X"),
			Language.Str(tableAMParAmor.NrInwUniq, "X"),
			Language.Str(tableAMParAmor.LiczAM, "X"),
			Language.Str(tableAMParAmor.RachBilPod, "X"),
			Language.Str(tableAMParAmor.WNP, "X"),
			Language.Str(tableAMParAmor.Sezon, "X"),
			Language.Str(tableAMParAmor.MetodaDeg, "X"),
			Language.Str(tableAMParAmor.MetodaInd, "X"),
			Language.Str(tableAMParAmor.KontrahFK, "X"),
			Language.Str(tableAMParAmor.RDAKTH, "U"),
			Language.Str(tableAMParAmor.ROAKTH, "U"),
			Language.Str(tableAMParAmor.RPAKTH, "U"),
			Language.Str(tableAMParAmor.LpDz, "#######"),
			Language.Str(tableAMParAmor.WprowBO, "X"),
			Language.Str(tableAMParAmor.DzInw, "YYYY/MM/DDZ"),
			Language.Str(tableAMParAmor.DzPrzec, "X"),
			Language.Str(tableAMParAmor.Dz1, "YYYY/MM/DDZ"),
			Language.Str(tableAMParAmor.Dz2, "YYYY/MM/DDZ"),
			Language.Str(tableAMParAmor.Dz3, "YYYY/MM/DDZ"),
			Language.Str(tableAMParAmor.Granica_WP, "#####.##"),
			Language.Str(tableAMParAmor.Granica_Mies, "###"),
			Language.Str(tableAMParAmor.WspPodwSpec, "##.##"),
			Language.Str(tableAMParAmor.MaxWspPodw, "##.##"),
			Language.Str(tableAMParAmor.MinWspPowd, "##.##"),
			Language.Str(tableAMParAmor.AutodoFK, "X"),
			Language.Str(tableAMParAmor.AutoPrzerz, "X"),
			Language.Str(tableAMParAmor.Data_BO, "YYYY/MM/DDZ"),
			Language.Str(tableAMParAmor.Data_BZ, "YYYY/MM/DDZ"),
			Language.Str(tableAMParAmor.Nazwa, "XXXXXXXXXXXXXXXXXXXX"),
			Language.Str(tableAMParAmor.DomSez, "XXXXXXXXXXXX"),
			Language.Str(tableAMParAmor.MaxNrInw, "UUUUUUUUUU"),
			Language.Str(tableAMParAmor.System_Wersja, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
			Language.Str(tableAMParAmor.DSP, "X")},
			new object[0]);
			// Keys queued while the row was written are handled before the next record starts.
			ProcessKeys(true);
		}

		/// <summary>
		/// Opens the data source. It is called at start-up and again on the cancel and view-refresh
		/// keys. RestoreCurrentMode runs first; the field list, table creation, filter and order
		/// are then all set before GetSource.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// The two bracketed names contain a '.' and a '/', unlike the property names
			// Okres_obrot and System_Wersja that stand for them in the other lists.
			tableAMParAmor.SetFields("[Okres_obrot.],ROK,MIES,DlugNrInw,NumNrInw,WzorNrInw,KRSTwNrInw,NrInwUniq,LiczAM,RachBilPod,WNP,Sezon,MetodaDeg,MetodaInd,KontrahFK,RDAKTH,ROAKTH,RPAKTH,LpDz,WprowBO,DzInw,DzPrzec,Dz1,Dz2,Dz3,Granica_WP,Granica_Mies,WspPodwSpec,MaxWspPodw,MinWspPowd,AutodoFK,AutoPrzerz,Data_BO,Data_BZ,Nazwa,DomSez,MaxNrInw,[System/Wersja],DSP");
			tableAMParAmor.CreateTable();
			tableAMParAmor.SetWhereFilter("");
			// A custom sort from the execution control takes precedence; otherwise the order comes
			// from tableAMParAmor.GetKey(1, true).
			tableAMParAmor.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMParAmor.GetKey(1, true));
			DataSourcetableAMParAmor = tableAMParAmor.GetSource();
			// With no source, InitSource is skipped and the field stays null, so the next
			// RowLoadData finds no record and the row loop ends at once.
			if (DataSourcetableAMParAmor != null)
			{
				DataSourcetableAMParAmor.InitSource();
			}
		}

		/// <summary>
		/// The execution control is built first because the flow, init and terminate callbacks, and
		/// every later method, depend on it. Handlers are registered once here; DataInitialize
		/// keeps the count at one by unregistering and re-registering around each load.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			// The path taken from the parent is trimmed before the engine is created on it.
			IOExport_ParAmor = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			textDataExport_ParAmor_NOWY_Export_ParAmor_NOWY = new Report_Export_ParAmor_NOWY_Export_ParAmor_NOWY(this);
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// The body runs once, because IsTerminating stops re-entry from OnClosed, which CloseForm
		/// can trigger. RowFinalize first writes a pending row, and does nothing when
		/// FinalizeRecord is already true. Handlers are removed before the form closes. Generate
		/// runs on the collected rows before the engine and report references are dropped.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}

			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableAMParAmor = null;
			// Clears the identity of the last row read.
			tableAMParAmor.ResetIdentity();
			if (IOExport_ParAmor != null)
			{
				IOExport_ParAmor.Generate();
			}
			IOExport_ParAmor = null;
			textDataExport_ParAmor_NOWY_Export_ParAmor_NOWY = null;
		}

		/// <summary>
		/// IsOnClosed is set before Terminate so that the CloseForm inside it does not call Close
		/// again. If Terminate already ran, it returns at once and only the focus is handed back to
		/// the parent.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes only a form that is visible and not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}

		/// <summary>
		/// While the task is active, clicking the form returns focus to the execution control's
		/// current control.
		/// </summary>
		private void Export_ParAmor_NOWY_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Loads row RowNumber into tableAMParAmor and reports whether a record was available.
		/// Binding is switched off during the load, so BindControls returns early, and keys are
		/// disabled. On success the display is bound, the dirty state cleared, keys re-enabled and
		/// the display bound again. For example, if HasRow is true for 0, 1 and 2 but not for 3,
		/// the call with 3 returns false and InitializeForm's loop ends.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool recordAvailable = DataInitialize(RowNumber);

			// The row number is recorded even when no record was found.
			executionControl.CurrentDataRow = RowNumber;
			bool Exception_Thrown = false;

			executionControl.BindControls = true;

			if (recordAvailable && !Exception_Thrown)
			{
				BindControls();
				ResetDirty();

				executionControl.DisableKeys = false;
				BindControls();

				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;

				return false;
			}
		}

		/// <summary>
		/// Removes handlers first so the 39 reads or default assignments don't each trigger
		/// BindControls. Handlers are restored on every return path so the subscription count stays
		/// at one.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			// Outside create mode the row is read from the source. In create mode the fields
			// receive defaults instead, and true is returned whatever RowNumber is.
			if (!executionControl.IsCreateMode)
			{
				tableAMParAmor.ResetIdentity();
				if (DataSourcetableAMParAmor == null)
				{
					RegisterUpdateHandlers();
					return false;
				}

				// Past the last row the method reports no record; this is what stops
				// InitializeForm's loop.
				if (!DataSourcetableAMParAmor.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}

				DataRowView v = DataSourcetableAMParAmor.ReadRow(RowNumber); 
				// The identity is read before the values, and the reads follow the field order
				// used by RegisterFields.
				tableAMParAmor.ReadIdentity(v);
				tableAMParAmor.ReadOkres_obrot(v);
				tableAMParAmor.ReadROK(v);
				tableAMParAmor.ReadMIES(v);
				tableAMParAmor.ReadDlugNrInw(v);
				tableAMParAmor.ReadNumNrInw(v);
				tableAMParAmor.ReadWzorNrInw(v);
				tableAMParAmor.ReadKRSTwNrInw(v);
				tableAMParAmor.ReadNrInwUniq(v);
				tableAMParAmor.ReadLiczAM(v);
				tableAMParAmor.ReadRachBilPod(v);
				tableAMParAmor.ReadWNP(v);
				tableAMParAmor.ReadSezon(v);
				tableAMParAmor.ReadMetodaDeg(v);
				tableAMParAmor.ReadMetodaInd(v);
				tableAMParAmor.ReadKontrahFK(v);
				tableAMParAmor.ReadRDAKTH(v);
				tableAMParAmor.ReadROAKTH(v);
				tableAMParAmor.ReadRPAKTH(v);
				tableAMParAmor.ReadLpDz(v);
				tableAMParAmor.ReadWprowBO(v);
				tableAMParAmor.ReadDzInw(v);
				tableAMParAmor.ReadDzPrzec(v);
				tableAMParAmor.ReadDz1(v);
				tableAMParAmor.ReadDz2(v);
				tableAMParAmor.ReadDz3(v);
				tableAMParAmor.ReadGranica_WP(v);
				tableAMParAmor.ReadGranica_Mies(v);
				tableAMParAmor.ReadWspPodwSpec(v);
				tableAMParAmor.ReadMaxWspPodw(v);
				tableAMParAmor.ReadMinWspPowd(v);
				tableAMParAmor.ReadAutodoFK(v);
				tableAMParAmor.ReadAutoPrzerz(v);
				tableAMParAmor.ReadData_BO(v);
				tableAMParAmor.ReadData_BZ(v);
				tableAMParAmor.ReadNazwa(v);
				tableAMParAmor.ReadDomSez(v);
				tableAMParAmor.ReadMaxNrInw(v);
				tableAMParAmor.ReadSystem_Wersja(v);
				tableAMParAmor.ReadDSP(v);
			}
			else
			{
				// Defaults for a new row: 0 for numbers, false for flags, empty strings for text,
				// and Dates.InitialDate for the date fields.
				tableAMParAmor.ResetIdentity();
				tableAMParAmor.Okres_obrot = 0;
				tableAMParAmor.ROK = 0;
				tableAMParAmor.MIES = 0;
				tableAMParAmor.DlugNrInw = 0;
				tableAMParAmor.NumNrInw = false;
				tableAMParAmor.WzorNrInw = "";
				tableAMParAmor.KRSTwNrInw = false;
				tableAMParAmor.NrInwUniq = false;
				tableAMParAmor.LiczAM = false;
				tableAMParAmor.RachBilPod = false;
				tableAMParAmor.WNP = false;
				tableAMParAmor.Sezon = false;
				tableAMParAmor.MetodaDeg = false;
				tableAMParAmor.MetodaInd = false;
				tableAMParAmor.KontrahFK = false;
				tableAMParAmor.RDAKTH = "";
				tableAMParAmor.ROAKTH = "";
				tableAMParAmor.RPAKTH = "";
				tableAMParAmor.LpDz = 0;
				tableAMParAmor.WprowBO = false;
				tableAMParAmor.DzInw = Dates.InitialDate;
				tableAMParAmor.DzPrzec = false;
				tableAMParAmor.Dz1 = Dates.InitialDate;
				tableAMParAmor.Dz2 = Dates.InitialDate;
				tableAMParAmor.Dz3 = Dates.InitialDate;
				tableAMParAmor.Granica_WP = 0;
				tableAMParAmor.Granica_Mies = 0;
				tableAMParAmor.WspPodwSpec = 0;
				tableAMParAmor.MaxWspPodw = 0;
				tableAMParAmor.MinWspPowd = 0;
				tableAMParAmor.AutodoFK = false;
				tableAMParAmor.AutoPrzerz = false;
				tableAMParAmor.Data_BO = Dates.InitialDate;
				tableAMParAmor.Data_BZ = Dates.InitialDate;
				tableAMParAmor.Nazwa = "";
				tableAMParAmor.DomSez = "";
				tableAMParAmor.MaxNrInw = "";
				tableAMParAmor.System_Wersja = "";
				tableAMParAmor.DSP = false;
			}
			RegisterUpdateHandlers();

			return true;
		}

		/// <summary>
		/// Handles one buffered key per call, then calls itself for the next key, so the outermost
		/// call returns false once the buffer is empty. A key goes first to the main program's
		/// handler; if that or any check below consumes it, key becomes null and is not sent back.
		/// The method returns true only when next-field moved the focus and sendKeyBack is false.
		/// For example, with two keys queued, two calls handle them and a third finds the buffer
		/// empty.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				// When keys cannot be accepted now, the whole pending buffer is cleared.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				// DisableKeys is raised while one key is handled and cleared in finally, including
				// on the early returns.
				executionControl.DisableKeys = true;
				String key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(key))
				{
					return false;
				}
				key = Keyboard.PoolKeyBuffer(); 
				if (Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					Terminate();
					key = null;
				}
				// Cancel and view-refresh both reopen the source and reload row 0. If row 0 loads,
				// the display is rebound; otherwise the task terminates.
				if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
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
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					Terminate();
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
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
					key = null;
				}
				// If the active control does not take the previous-field key itself, a Shift+Tab
				// is sent to move focus back.
				if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(key, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					key = null;
				}
				if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					// When the active control does not take the key and focus moves forward
					// (wrapping), the key counts as handled unless it is being sent back.
					if (!Keyboard.AcceptsKey(key, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
					{
						return true;
					}
					key = null;
				}
				// Remaining keys go to the global handler, and anything still left is replayed
				// with SendKeys when sendKeyBack is set.
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && (key != null))
				{
					Keyboard.SendKeys(key);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// This recursion drains the next key. The returns inside the try skip it.
			ProcessKeys(sendKeyBack);

			return false;
		}

		/// <summary>
		/// Form-init callback that performs the whole task. FinalizeRecord is set to true before
		/// the loop, so a Terminate with no row in progress does not append a row. With zero
		/// records the loop body never runs and no rows are appended.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			executionControl.FinalizeRecord = true;
			for (Int32 RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				// After the row is written, the current mode decides whether it is inserted,
				// updated or deleted. The three checks are independent of each other.
				if (executionControl.IsCreateMode)
				{
					tableAMParAmor.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMParAmor.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMParAmor.Delete();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate writes any pending row and generates the output. The control then leaves
			// FormStack, and a form that is still visible is closed.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			if (IOExport_ParAmor != null)
			{
				IOExport_ParAmor.Generate();
			}
			IOExport_ParAmor = null;
			textDataExport_ParAmor_NOWY_Export_ParAmor_NOWY = null;
			executionControl.IsActive = false;
			if (Visible)
			{
				Close();
			}
		}

		private void Export_ParAmor_NOWY_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Reaching recordFinalizeControl (tab index 41) moves focus to the next control of the
		/// form, wrapping. The inner call with index 0 does not match 41 and returns true at once,
		/// and every index yields true.
		/// </summary>
		public virtual Boolean PerformGUI(Int32 tabIndex, Boolean direction, Boolean keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				this.SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		/// <summary>
		/// Queues the key with KeyPut and drains the buffer without sending keys back.
		/// </summary>
		private void Export_ParAmor_NOWY_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// EventHandler wrapper subscribed to the 39 field update events.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Refreshes the display only after Run has created the execution control and while binding
		/// is on. The value from Runtime.IterCount(this, 0) is written to EditEmpty_Name only when
		/// it differs.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
			{
				return;
			}

			Decimal EmpEditEmpty_Name = (Decimal)Runtime.IterCount(this, 0);
			EditEmpty_Name.SetValueIfDifferent(EmpEditEmpty_Name);
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Records the focused control, and clears the status message when focus has moved to a
		/// different control.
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
		/// EditEmpty_Name becomes the previous control and the newly active one the current
		/// control; the flow then runs between them.
		/// </summary>
		private void EditEmpty_Name_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = EditEmpty_Name;
			executionControl.CurrentControl = ActiveControl;

			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}

		/// <summary>
		/// Runs the flow only when recordInitControl is not already the previous control, so a
		/// repeated validation does not run it twice. No source control is passed to the flow.
		/// </summary>
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;

				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Command keys pass through the key buffer first; keys that IgnoreNextKey reports go
		/// straight to the base class. Returning true when ProcessKeys handled a key stops Windows
		/// Forms from processing it further.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Pass-through (without key breakout) for certain keys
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


		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}


		/// <summary>
		///  Initialize designer contents.
		/// </summary>
		private void InitializeComponent()
		{
            this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
            this.LabelRekord = new KMPRuntime.UI.WideLabel();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
            this.EditEmpty_Name.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.EditEmpty_Name.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // LabelRekord
            // 
            this.LabelRekord.AllowBreak = true;
            this.LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRekord.Location = new System.Drawing.Point(25, 26);
            this.LabelRekord.Name = "LabelRekord";
            this.LabelRekord.Size = new System.Drawing.Size(42, 13);
            this.LabelRekord.TabIndex = 0;
            this.LabelRekord.TabStop = false;
            this.LabelRekord.Text = "Rekord:";
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 41;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Export_ParAmor_NOWY
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(200, 68);
            this.Controls.Add(this.LabelRekord);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Export_ParAmor_NOWY";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Export - ParAmor         NOWY";
            this.Click += new System.EventHandler(this.Export_ParAmor_NOWY_Click);
            this.Shown += new System.EventHandler(this.Export_ParAmor_NOWY_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
