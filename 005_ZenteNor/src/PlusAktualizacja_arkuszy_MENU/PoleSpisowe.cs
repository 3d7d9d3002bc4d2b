using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
	/// <summary>
	/// Class ZenteNor_PlusAktualizacja_arkuszy_MENU.PoleSpisowe
	/// </summary>
	public class PoleSpisowe : Form
	{
		/// <summary>
		/// Format declaration for the field <see cref="v_jest" /> (type Logical)
		/// </summary>
		private const string format_v_jest = @"X";

		/// <summary>
		/// Format declaration for the field <see cref="vButtonOK" /> (type Character)
		/// </summary>
		private const string format_vButtonOK = @"XXXXXXX";

		/// <summary>
		/// The execution controller for the window
		/// </summary>
		public ExecutionControl executionControl = null;

		/// <summary>
		/// Storage for the dynamic field table
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Storage for the field v_jest (bool)
		/// </summary>
		public bool field_v_jest;

		/// <summary>
		/// The variable determines if v_jest is displayed in edited mode
		/// </summary>
		public bool isDirty_v_jest;

		/// <summary>
		/// The variable determines if vButtonOK is displayed in edited mode
		/// </summary>
		public bool isDirty_vButtonOK;

		/// <summary>
		/// Back reference to the ZenteNor_PlusAktualizacja_arkuszy_MENU
		/// </summary>
		[ParentProgram(false, true)]
		public PlusAktualizacja_arkuszy_MENU parent;

		/// <summary>
		/// Private variable for DataSource10tableNagInw
		/// </summary>
		DataEngine DataSource10tableNagInw;

		/// <summary>
		/// Program delegate for obtaining the program object
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;

		/// <summary>
		/// Program delegate for obtaining the program object
		/// </summary>
		public ZenteNor.AllPrograms.IPlusPola_Spisowe_F5_SL ProgPlusPola_Spisowe_F5_SL;

		/// <summary>
		/// Program delegate for obtaining the program object
		/// </summary>
		public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;

		/// <summary>
		/// Program delegate for obtaining the program object
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;


		/// <summary>
		/// Required by the UI design system
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>Static control element of type WideLabel, Name will not change</summary>
		public WideLabel LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO;

		/// <summary>Static control element of type WideLabel, Name will not change</summary>
		public WideLabel LabelAktualny_okres_obrotowy;

		/// <summary>ControlElement of the type NumberEditor</summary>
		public NumberEditor EditVE_Miesiac_Miesiac;

		/// <summary>Static control element of type WideLabel, Name will not change</summary>
		public WideLabel LabelEmpty_Name;

		/// <summary>ControlElement of the type TextEditor</summary>
		public TextEditor EditVE_Nazwa_MC_Nazwa_miesiaca;

		/// <summary>Static control element of type WideLabel, Name will not change</summary>
		public WideLabel LabelEmpty_Name_1;

		/// <summary>ControlElement of the type NumberEditor</summary>
		public NumberEditor EditVE_ROK_Rok;

		/// <summary>Static control element of type WideLabel, Name will not change</summary>
		public WideLabel Labelr_;

		/// <summary>Static control element of type WideLabel, Name will not change</summary>
		public WideLabel LabelPole_spisowe;

		/// <summary>ControlElement of the type TextEditor</summary>
		public TextEditor Editve_PoleSpis_SySlownik;

		/// <summary>Static control element of type WideLabel, Name will not change</summary>
		public WideLabel LabelEmpty_Name_2;

		/// <summary>ControlElement of the type TextEditor</summary>
		public TextEditor EdittableNagInwLink10_NaPoSpis_Nazwa;

		/// <summary>Static control element of type WideLabel, Name will not change</summary>
		public WideLabel LabelData_spisu;

		/// <summary>ControlElement of the type DateEditor</summary>
		public DateEditor EdittableNagInwLink10_DzSpisu;

		/// <summary>ControlElement of the type WideButton</summary>
		public WideButton ButtonO_K_;

		/// <summary>ControlElement of the type WideButton</summary>
		public WideButton ButtonZamknij;


		/// <summary>Control element to preserve cursor location when moving to the previous record</summary>
		public CursorParkControl recordInitControl = null;

		/// <summary>Control element to preserve cursor location when moving to the next record</summary>
		public CursorParkControl recordFinalizeControl = null;

		/// <summary>Database control for object tableNagInw</summary>
		public RalsaDex.TableNagInw tableNagInwLink10 = new RalsaDex.TableNagInw();

		/// <summary>Data store for control object VE_Miesiac</summary>
		RalsaDex.DataMiesiac data_VE_Miesiac = new RalsaDex.DataMiesiac();

		/// <summary>Data store for control object VE_Nazwa_MC</summary>
		RalsaDex.DataNazwa_miesiaca data_VE_Nazwa_MC = new RalsaDex.DataNazwa_miesiaca();

		/// <summary>Data store for control object VE_ROK</summary>
		RalsaDex.DataRok data_VE_ROK = new RalsaDex.DataRok();

		/// <summary>Data store for control object ve_PoleSpis</summary>
		RalsaDex.DataSySlownik data_ve_PoleSpis = new RalsaDex.DataSySlownik();

		/// <summary>Default display format initialization for vButtonOK String</summary>
		public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);

		/// <summary>Data store for control object vOK</summary>
		RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();

		/// <summary>
		/// Constructor with no parent object
		/// </summary>
		public PoleSpisowe()
		{
			// Required for the FormDesigner support
			InitializeComponent();
			// Register controls with the Designer
			RegisterFields();
		}

		/// <summary>
		/// Required constructor by the class creation manager
		/// </summary>
		/// <param name="parentControl">
		/// The access object on the current form and runtime controller
		/// </param>
		public PoleSpisowe(PlusAktualizacja_arkuszy_MENU parentControl)
		{
			InitializeComponent();
			// Run needs parent. TaskInitialize and TaskFinalize read and write parent.v_rok,
			// v_mies and v_PoleSpis, and the parameterless constructor leaves parent null.
			parent = parentControl;
			// Register controls with the Designer
			RegisterFields();
		}

		#region External Interface
		/// <summary>
		/// Access to the data field VE_Miesiac (Miesiac)
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac VE_Miesiac
		{
			get { return data_VE_Miesiac; }
		}

		/// <summary>
		/// Access to the data field VE_Nazwa_MC (Nazwa_miesiaca)
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca VE_Nazwa_MC
		{
			get { return data_VE_Nazwa_MC; }
		}

		/// <summary>
		/// Access to the data field VE_ROK (Rok)
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok VE_ROK
		{
			get { return data_VE_ROK; }
		}

		/// <summary>
		/// Access to the data field ve_PoleSpis (SySlownik)
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik ve_PoleSpis
		{
			get { return data_ve_PoleSpis; }
		}

		/// <summary>Display format declaration for field v_jest (Logical)</summary>
		public virtual string Formatv_jest
		{
			get { return format_v_jest; }
		}

		/// <summary>Access to the variable v_jest (bool)</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest
		{
			get { return field_v_jest; }
			set 
			{
				// Assigning the same value neither marks the field dirty nor raises
				// eventUpdate_v_jest, so a repeated lookup result causes no rebind.
				if(field_v_jest != value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					// Announce change to field v_jest
					if(eventUpdate_v_jest != null)
						eventUpdate_v_jest(this, null);
				}
			}
		}

		/// <summary>Access to the variable v_jest (string class default)</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_String
		{
			get { return Language.Str(v_jest, format_v_jest); }
			// Text that cannot be read as a logical value becomes false.
			set { v_jest = Language.ValBool(value, format_v_jest, null, false); }
		}

		/// <summary>Display format declaration for field vButtonOK (Character)</summary>
		public virtual string FormatvButtonOK
		{
			get { return format_vButtonOK; }
		}

		/// <summary>Access to the variable vButtonOK (string)</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK
		{
			get { return field_vButtonOK; }
			set 
			{
				// The value is normalized with the "XXXXXXX" format before comparing, so inputs
				// that normalize to the current value are not treated as a change.
				if(field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
				{
					field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
					isDirty_vButtonOK = true;
					// Announce change to field vButtonOK
					if(eventUpdate_vButtonOK != null)
						eventUpdate_vButtonOK(this, null);
				}
			}
		}

		/// <summary>
		/// Access to the data field vOK (Tak_Nie_P)
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vOK
		{
			get { return data_vOK; }
		}
		#endregion External Interface

		/// <summary>Java-type event definition for v_jest</summary>
		public event System.EventHandler eventUpdate_v_jest;

		/// <summary>Java-type event definition for vButtonOK</summary>
		public event System.EventHandler eventUpdate_vButtonOK;

		/// <summary>Update event handler for primitive VE_Miesiac</summary>
		private void Update_VE_Miesiac(object sender, System.EventArgs e)
		{
			// Get data request for table object 10
			LoadTableRow10tableNagInw();
			// Perform conditional control bindings
			BindControls();
		}

		/// <summary>Update event handler for primitive VE_ROK</summary>
		private void Update_VE_ROK(object sender, System.EventArgs e)
		{
			// Get data request for table object 10
			LoadTableRow10tableNagInw();
			// Perform conditional control bindings
			BindControls();
		}

		/// <summary>Update event handler for primitive ve_PoleSpis</summary>
		private void Update_ve_PoleSpis(object sender, System.EventArgs e)
		{
			// Get data request for table object 10
			LoadTableRow10tableNagInw();
			// Perform conditional control bindings
			BindControls();
		}

		/// <summary>Obtain the first data row from table tableNagInw with the provided index</summary>
		private void LoadTableRow10tableNagInw()
		{
			// Prepare the Query data variables for selecting the embedded data source
			if(DataSource10tableNagInw != null)
			{
				// The where filter set in InitDatabase compares only against the Min parameters.
				// The match is therefore exact on year, month and sheet code.
				DataSource10tableNagInw.AddQuery("RokMin", tableNagInwLink10.PrepareRok(VE_ROK.Rok));
				DataSource10tableNagInw.AddQuery("RokMax", tableNagInwLink10.PrepareRok(VE_ROK.Rok));
				DataSource10tableNagInw.AddQuery("MiesMin", tableNagInwLink10.PrepareMies(VE_Miesiac.Miesiac));
				DataSource10tableNagInw.AddQuery("MiesMax", tableNagInwLink10.PrepareMies(VE_Miesiac.Miesiac));
				DataSource10tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink10.PrepareSyPoSpis(ve_PoleSpis.SySlownik));
				DataSource10tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink10.PrepareSyPoSpis(ve_PoleSpis.SySlownik));
				// ReinitSource must follow the AddQuery calls so the new parameter values take
				// effect before HasRow is asked.
				DataSource10tableNagInw.ReinitSource();
			}
			// Get the required data row from the current database source (from buffer, server or it is created)
			if(DataSource10tableNagInw != null)
			{
				// Only the first matching row is used. v_jest records whether a sheet exists for
				// the entered year, month and code, and PerformGUI reads it when the cursor leaves
				// the code field.
				if(DataSource10tableNagInw.HasRow(0))
				{
					DataRowView extractRow = DataSource10tableNagInw.ReadRow(0);
					// Read data fields from the dataview row
					tableNagInwLink10.ReadIdentity(extractRow);
					tableNagInwLink10.ReadRok(extractRow);
					tableNagInwLink10.ReadMies(extractRow);
					tableNagInwLink10.ReadSyPoSpis(extractRow);
					tableNagInwLink10.ReadNaPoSpis(extractRow);
					tableNagInwLink10.ReadDzSpisu(extractRow);
					v_jest = true;
				}
				else
				{
					// On a miss, the name and count date are cleared so the form does not keep
					// showing the previously found sheet.
					tableNagInwLink10.ResetIdentity();
					tableNagInwLink10.Rok.Rok = 0;
					tableNagInwLink10.Mies.Miesiac = 0;
					tableNagInwLink10.SyPoSpis.SySlownik = "";
					tableNagInwLink10.NaPoSpis.Nazwa = "";
					tableNagInwLink10.DzSpisu = Dates.InitialDate;
					// Setting v_jest fires eventUpdate_v_jest, and through it BindControls, only
					// when the value actually changes.
					v_jest = false;
				}
			}
		}

		/// <summary>Register handlers for detecting changes to fields in this form</summary>
		private void RegisterUpdateHandlers()
		{
			// Register a handler for changing the primitive VE_Miesiac
			VE_Miesiac.eventUpdate_Miesiac += new System.EventHandler(Update_VE_Miesiac);
			// Register a handler for changing the primitive VE_Nazwa_MC
			VE_Nazwa_MC.eventUpdate_Nazwa_miesiaca += new System.EventHandler(BindControls);
			// Register a handler for changing the primitive VE_ROK
			VE_ROK.eventUpdate_Rok += new System.EventHandler(Update_VE_ROK);
			// Register a handler for changing the primitive ve_PoleSpis
			ve_PoleSpis.eventUpdate_SySlownik += new System.EventHandler(Update_ve_PoleSpis);
			// Register a handler to update the controls when variable v_jest is changed
			eventUpdate_v_jest += new System.EventHandler(BindControls);
			// Register a handler for changing the primitive tableNagInw.Rok
			tableNagInwLink10.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
			// Register a handler for changing the primitive tableNagInw.Mies
			tableNagInwLink10.Mies.eventUpdate_Miesiac += new System.EventHandler(BindControls);
			// Register a handler for changing the primitive tableNagInw.SyPoSpis
			tableNagInwLink10.SyPoSpis.eventUpdate_SySlownik += new System.EventHandler(BindControls);
			// Register a handler for changing the primitive tableNagInw.NaPoSpis
			tableNagInwLink10.NaPoSpis.eventUpdate_Nazwa += new System.EventHandler(BindControls);
			// Register a handler for changing the primitive tableNagInw.DzSpisu
			tableNagInwLink10.eventUpdate_DzSpisu += new System.EventHandler(BindControls);
			// Register a handler to update the controls when variable vButtonOK is changed
			eventUpdate_vButtonOK += new System.EventHandler(BindControls);
			// Register a handler for changing the primitive vOK
			vOK.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
		}

		/// <summary>Unregister handlers for detecting changes to fields in this form</summary>
		private void UnregisterUpdateHandlers()
		{
			// Deregister a handler for changing the primitive VE_Miesiac
			VE_Miesiac.eventUpdate_Miesiac -= new System.EventHandler(Update_VE_Miesiac);
			// Deregister a handler for changing the primitive VE_Nazwa_MC
			VE_Nazwa_MC.eventUpdate_Nazwa_miesiaca -= new System.EventHandler(BindControls);
			// Deregister a handler for changing the primitive VE_ROK
			VE_ROK.eventUpdate_Rok -= new System.EventHandler(Update_VE_ROK);
			// Deregister a handler for changing the primitive ve_PoleSpis
			ve_PoleSpis.eventUpdate_SySlownik -= new System.EventHandler(Update_ve_PoleSpis);
			// Deregister the handler that updates the controls when variable v_jest is changed
			eventUpdate_v_jest -= new System.EventHandler(BindControls);
			// Deregister a handler for changing the primitive tableNagInw.Rok
			tableNagInwLink10.Rok.eventUpdate_Rok -= new System.EventHandler(BindControls);
			// Deregister a handler for changing the primitive tableNagInw.Mies
			tableNagInwLink10.Mies.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
			// Deregister a handler for changing the primitive tableNagInw.SyPoSpis
			tableNagInwLink10.SyPoSpis.eventUpdate_SySlownik -= new System.EventHandler(BindControls);
			// Deregister a handler for changing the primitive tableNagInw.NaPoSpis
			tableNagInwLink10.NaPoSpis.eventUpdate_Nazwa -= new System.EventHandler(BindControls);
			// Deregister a handler for changing the primitive tableNagInw.DzSpisu
			tableNagInwLink10.eventUpdate_DzSpisu -= new System.EventHandler(BindControls);
			// Deregister the handler that updates the controls when variable vButtonOK is changed
			eventUpdate_vButtonOK -= new System.EventHandler(BindControls);
			// Deregister a handler for changing the primitive vOK
			vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
		}

		/// <summary>
		/// Register fields to the dynamic field reflection table
		/// </summary>
		private void RegisterFields()
		{
			// Fields are registered under the names used by the dynamic field table. Renaming one
			// breaks lookups by that name.
			reflect = new FieldStack(this, false);
			// Register all fields embedded in Data objects
			data_VE_Miesiac.Register(reflect, "VE Miesiac");
			data_VE_Nazwa_MC.Register(reflect, "VE Nazwa MC");
			data_VE_ROK.Register(reflect, "VE ROK");
			data_ve_PoleSpis.Register(reflect, "ve-PoleSpis");
			// Register table fields
			reflect.Register("v-jest", null, typeof(bool),
				new FieldStack.GetValue(delegate() { return v_jest; }),
				new FieldStack.SetValue(delegate(object val) { v_jest = (bool)val; }),
				new FieldStack.SetValue(delegate(object val) { field_v_jest = (bool)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_v_jest; }));
			tableNagInwLink10.RegisterRok(reflect);
			tableNagInwLink10.RegisterMies(reflect);
			tableNagInwLink10.RegisterSyPoSpis(reflect);
			tableNagInwLink10.RegisterNaPoSpis(reflect);
			tableNagInwLink10.RegisterDzSpisu(reflect);
			// Register all fields embedded in Data objects
			reflect.Register("vButtonOK", null, typeof(string),
				new FieldStack.GetValue(delegate() { return vButtonOK; }),
				new FieldStack.SetValue(delegate(object val) { vButtonOK = (string)val; }),
				new FieldStack.SetValue(delegate(object val) { field_vButtonOK = (string)val; }),
				new FieldStack.IsDirty(delegate() { return isDirty_vButtonOK; }));
			data_vOK.Register(reflect, "vOK");
		}

		/// <summary>
		/// Turn off dirty variables when entering unmodified mode or when window is unloaded
		/// </summary>
		private void ResetDirty()
		{
			// Only primitive fields and data object fields need to be reset because all other registry data has no backing variable
			// Clear primitive VE_Miesiac
			VE_Miesiac.isDirty_Miesiac = false;
			// Clear primitive VE_Nazwa_MC
			VE_Nazwa_MC.isDirty_Nazwa_miesiaca = false;
			// Clear primitive VE_ROK
			VE_ROK.isDirty_Rok = false;
			// Clear primitive ve_PoleSpis
			ve_PoleSpis.isDirty_SySlownik = false;
			// Clear the dirty variable v_jest
			isDirty_v_jest = false;
			// Clear the dirty variable vButtonOK
			isDirty_vButtonOK = false;
			// Clear primitive vOK
			vOK.isDirty_Tak_Nie_P = false;
			// Clear tableNagInw.Rok
			// Clear tableNagInw.Mies
			// Clear tableNagInw.SyPoSpis
			// Clear tableNagInw.NaPoSpis
			// Clear tableNagInw.DzSpisu
			tableNagInwLink10.ResetDirty();
		}

		/// <summary>
		/// Signals if changes have been made in the user interface
		/// </summary>
		/// <return>
		/// Boolean - true when a change has been detected
		/// </return>
		private bool IsDirty()
		{
			// Any dirty flag, including those on the sheet row, makes RowLoadData and Terminate
			// call RowFinalize.
			bool isDirty = false;
			// Check primitive VE_Miesiac for changes
			isDirty = isDirty || VE_Miesiac.isDirty_Miesiac;
			// Check primitive VE_Nazwa_MC for changes
			isDirty = isDirty || VE_Nazwa_MC.isDirty_Nazwa_miesiaca;
			// Check primitive VE_ROK for changes
			isDirty = isDirty || VE_ROK.isDirty_Rok;
			// Check primitive ve_PoleSpis for changes
			isDirty = isDirty || ve_PoleSpis.isDirty_SySlownik;
			// Check the dirty variable v_jest
			isDirty = isDirty || isDirty_v_jest;
			// Check the dirty variable vButtonOK
			isDirty = isDirty || isDirty_vButtonOK;
			// Check primitive vOK for changes
			isDirty = isDirty || vOK.isDirty_Tak_Nie_P;
			// Check tableNagInw.Rok for changes
			// Check tableNagInw.Mies for changes
			// Check tableNagInw.SyPoSpis for changes
			// Check tableNagInw.NaPoSpis for changes
			// Check tableNagInw.DzSpisu for changes
			isDirty = isDirty || tableNagInwLink10.IsDirty();
			return isDirty;
		}

		/// <summary>
		/// Called by the pass manager to create the object
		/// </summary>
		/// <param name="parentControl">
		/// The access object on the current form and runtime controller
		/// </param>
		/// <return>
		/// ZenteNor.PlusAktualizacja_arkuszy_MENU.PoleSpisowe - The created object instance
		/// </return>
		public static PoleSpisowe Provide(PlusAktualizacja_arkuszy_MENU parentControl)
		{
			return new PoleSpisowe(parentControl);
		}

		/// <summary>
		/// Operations and instructions for the [PreFace] program group
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			// The data source has not been created yet and BindControls is off. The Update
			// handlers fired by these assignments therefore neither query nor repaint. The sheet
			// row is read later by RowLoadData(0) in InitializeForm.
			ve_PoleSpis.SySlownik = parent.v_PoleSpis.SySlownik;
			VE_Miesiac.Miesiac = parent.v_mies.Miesiac;
			// VarRok_rFE <= VarRok_rFE
			VE_ROK.Rok = parent.v_rok.Rok;
			// The helper is obtained from the repository on each use. Terminate and CloseForm act
			// on whichever instance was requested last.
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
			// The month and its current name are passed in. Both the month number and the name are
			// read back, so the shown month can differ from the one the parent supplied.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_Miesiac.Miesiac, VE_Nazwa_MC.Nazwa_miesiaca, true);
			VE_Miesiac.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Nazwa_MC.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			// Restore keyboard event handling for command and logic events
			ProcessKeys(true);
			// No bind happens here. InitializeForm binds after the first RowLoadData.
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Operations and instructions for the [PostFace] program group
		/// </summary>
		public virtual void TaskFinalize()
		{
			// If active process the group statements else just call termination of subordinate events and programs 
			if (!executionControl.IsActive)
				return;
			// Set 'VarRok_rFE' with the current value of 'VarRok_rFE'
			parent.v_rok.Rok = VE_ROK.Rok;
			// Set 'VarMiesFE' with the current value of 'VarMiesFE'
			parent.v_mies.Miesiac = VE_Miesiac.Miesiac;
			// Set 'SyPoSpisFE' with the current value of 'VarSyPoSpisFE'
			parent.v_PoleSpis.SySlownik = ve_PoleSpis.SySlownik;
			// Esc = (LastKey() = "ESC")
			parent.v_esc.Tak_Nie_P = Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc);
			// Clearing IsActive makes a second call return at the check above. So the values are
			// written back to the parent only once. v_esc becomes true when the last key read was
			// Esc.
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Operations and instructions for the [KeyFace] program group
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// Operations and instructions for the [KeyFace] program group
		/// </summary>
		public virtual void RowFinalize()
		{
			// This guard lets Terminate and RowLoadData both call RowFinalize without saving
			// twice. RowInitialize clears the flag for the next row.
			if(executionControl.FinalizeRecord)	// If we have already executed this, don't do it again
				return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			// If in modify or replace mode, update the selected record
			if(executionControl.IsUpdateMode)
			{
				// The update and create modes both save through the same Update call on the sheet
				// header.
				tableNagInwLink10.Update();
			}
			// If the user pressed submit, add a new record
			if(executionControl.IsCreateMode)
			{
				tableNagInwLink10.Update();
			}
		}

		/// <summary>
		/// The user action with index 11
		/// </summary>
		public virtual void EventCustomActivationUser_Action_11()
		{
			// Set 'F_BylOK' with the current value of 'F_BylO_K_'
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
			// vOK is passed in and then overwritten by RET_BylOK. The parent menu does not receive
			// vOK in TaskFinalize.
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			// Restore keyboard event handling for command and logic events
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// The user action with index 20
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
			// EventDefs.KeyEsc is handed to ProgPlusiNacisnij_klawisz. TaskFinalize later derives
			// v_esc from the last key read.
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			// Restore keyboard event handling for command and logic events
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// If this form has a dynamic data source, initialize the fields to let it be defined at runtime
		/// </summary>
		private void InitDatabase()
		{
			// Table tableNagInw Tdr
			tableNagInwLink10.SetFields("Rok,Mies,SyPoSpis,NaPoSpis,DzSpisu");
			// The where filter references only the @...Min parameters, which
			// LoadTableRow10tableNagInw and DataInitialize refresh before every read.
			tableNagInwLink10.CreateTable();
			// Set a filter for this table, the default filter will be extended if a query on the key of the plan exists
			tableNagInwLink10.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin)");
			// Set the database ordering to the reverse order of the plan, make range queries possible without so much locate movements
			tableNagInwLink10.SetOrder(tableNagInwLink10.GetKey(1, true));
			// Create a fully initialized dataengine object, it should reselect data from database when refresh operation is initialized
			DataSource10tableNagInw = tableNagInwLink10.GetSource();
		}

		/// <summary>
		/// Starts and performs the form window
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(this.PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(this.InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
			// Handlers are attached before the dialog opens, so changes made in InitializeForm
			// reach the Update handlers. Terminate detaches them.
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// The handler called when the window is closed by any means
		/// </summary>
		public virtual void Terminate()
		{
			// If already being closed, then ignore this request
			if(executionControl.IsTerminating)
				return;
			// The flag is set before any work. When CloseForm closes the form, OnClosed calls
			// Terminate again, and that second call returns at the check above.
			executionControl.IsTerminating = true;
			// If somebody is editing and the current record is modified, finalize it first
			if(executionControl.IsEditing && IsDirty())
				RowFinalize();
			// Perform window finalization instructions
			TaskFinalize();
			// Trigger the Terminate event on all subordinate program objects that have been created
			if(ProgPlusiDaj_nazwe_miesiaca_nr != null)
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			if(ProgPlusPola_Spisowe_F5_SL != null)
				ProgPlusPola_Spisowe_F5_SL.Terminate();
			if(ProgNacisnietoButtonOK != null)
				ProgNacisnietoButtonOK.Terminate();
			if(ProgPlusiNacisnij_klawisz != null)
				ProgPlusiNacisnij_klawisz.Terminate();
			// Clear the active flag so that nobody restores events from us
			executionControl.IsActive = false;
			// Makes sure no changes will be detected anymore
			UnregisterUpdateHandlers();
			// The form is closed before the data source reference is dropped and the identity
			// reset. CloseForm skips Close when the call came from OnClosed.
			CloseForm();
			// Clear the DataSource property of the dataengine prior to being garbage collected
			DataSource10tableNagInw = null;
			tableNagInwLink10.ResetIdentity();
		}

		/// <summary>
		/// Is called when the dialog form is closed
		/// </summary>
		/// <param name="e">
		/// The event arguments
		/// </param>
		protected override void OnClosed(System.EventArgs e)
		{
			// IsOnClosed must be set before Terminate so that CloseForm does not call Close on a
			// form that is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			// Know that parent will be notified
			base.OnClosed(e);
		}

		/// <summary>
		/// Removes the form from the display if it is active or presents and error message when nothing can be done
		/// </summary>
		public virtual void CloseForm()
		{
			if(ProgPlusiDaj_nazwe_miesiaca_nr != null)
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			if(ProgPlusPola_Spisowe_F5_SL != null)
				ProgPlusPola_Spisowe_F5_SL.CloseForm();
			if(ProgNacisnietoButtonOK != null)
				ProgNacisnietoButtonOK.CloseForm();
			if(ProgPlusiNacisnij_klawisz != null)
				ProgPlusiNacisnij_klawisz.CloseForm();
			// Close is called only while the form is visible and not already inside OnClosed, to
			// avoid a second close of the same window.
			if(this.Visible && !executionControl.IsOnClosed)
				Close();
		}

		/// <summary>
		/// Invoked when the form or subform is clicked
		/// </summary>
		/// <param name="sender">
		/// Control that is the source of this event
		/// </param>
		/// <param name="e">
		/// The event argument
		/// </param>
		private void PoleSpisowe_Click(object sender, System.EventArgs e)
		{
			// If the window is active, return focus to the current control
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}

		/// <summary>
		/// Load the data for the specified data row number and push it to the user interface
		/// </summary>
		/// <param name="RowNumber">
		/// The 0-based row number to go obtain
		/// </param>
		/// <return>
		/// A boolean, true if the record was successfully loaded
		/// </return>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Prevent recursion from crashing the system here, this should have been caught higher up
			executionControl.DisableKeys = true;
			// If somebody is currently editing, and not an inter record move (current record must be != -1)
			if(executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
				RowFinalize();
			// If already loaded then restore GUI flow back to initial control and return
			bool bReturn = false;
			bool bGreaterThan = true;
			// Once a row has been loaded, CurrentDataRow is no longer -1 and this branch always
			// returns false without reloading. Callers that treat false as "no more data"
			// (PerformGUI after the last control, and the Cancel and ViewRefresh keys) then call
			// Terminate.
			if(executionControl.CurrentDataRow != -1)
				if(bGreaterThan)
				{
					// Insert execution statements for the case when a record is loaded again
					executionControl.DisableKeys = false;
					return false;
				}
			// Bindings are off while the row is read, so the per-field change events do not
			// repaint the controls with half-loaded data.
			executionControl.BindControls = false;
			// DataInitialize always returns true, even when no sheet matches the year, month and
			// code. A miss shows only as v_jest false, with an empty name and the initial date.
			bReturn = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if(bReturn)
			{
				BindControls();
				// ResetDirty runs after the first bind, so values just loaded from the database do
				// not count as user edits in IsDirty.
				ResetDirty();
				// Now enable the events for form navigation (They are turned off when a row is cleared in FileInitialize
				executionControl.DisableKeys = false;
				// Perform processing required after data is pushed to controls
				RowInitialize();
				// RowInitialize may change fields through the key processing, so the controls are
				// bound again afterwards.
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Set the current row in the given file object from the DataField entries given, set variables
		/// </summary>
		/// <return>
		/// Bool, true if could find a row that matched keys
		/// </return>
		private bool DataInitialize(int RowNumber)
		{
			// Make sure no update notifications happen while we are initializing data fields
			UnregisterUpdateHandlers();
			// Final the data row based on the cursor index
			tableNagInwLink10.ResetIdentity();
			// Force Query of DataSource updating the pattern from table fields
			if(DataSource10tableNagInw != null)
			{
				// This query repeats LoadTableRow10tableNagInw. The update handlers are
				// unregistered around it, so the field resets and the v_jest change here do not
				// trigger BindControls or another lookup.
				DataSource10tableNagInw.AddQuery("RokMin", tableNagInwLink10.PrepareRok(VE_ROK.Rok));
				DataSource10tableNagInw.AddQuery("RokMax", tableNagInwLink10.PrepareRok(VE_ROK.Rok));
				DataSource10tableNagInw.AddQuery("MiesMin", tableNagInwLink10.PrepareMies(VE_Miesiac.Miesiac));
				DataSource10tableNagInw.AddQuery("MiesMax", tableNagInwLink10.PrepareMies(VE_Miesiac.Miesiac));
				DataSource10tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink10.PrepareSyPoSpis(ve_PoleSpis.SySlownik));
				DataSource10tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink10.PrepareSyPoSpis(ve_PoleSpis.SySlownik));
				DataSource10tableNagInw.ReinitSource();
			}
			// Get the required data row from the current database source (from buffer, server or it is created)
			if(DataSource10tableNagInw != null)
			{
				if(DataSource10tableNagInw.HasRow(0))
				{
					DataRowView extractRow = DataSource10tableNagInw.ReadRow(0);
					// Read data fields from the dataview row
					tableNagInwLink10.ReadIdentity(extractRow);
					tableNagInwLink10.ReadRok(extractRow);
					tableNagInwLink10.ReadMies(extractRow);
					tableNagInwLink10.ReadSyPoSpis(extractRow);
					tableNagInwLink10.ReadNaPoSpis(extractRow);
					tableNagInwLink10.ReadDzSpisu(extractRow);
					v_jest = true;
				}
				else
				{
					tableNagInwLink10.ResetIdentity();
					tableNagInwLink10.Rok.Rok = 0;
					tableNagInwLink10.Mies.Miesiac = 0;
					tableNagInwLink10.SyPoSpis.SySlownik = "";
					tableNagInwLink10.NaPoSpis.Nazwa = "";
					tableNagInwLink10.DzSpisu = Dates.InitialDate;
					v_jest = false;
				}
			}
			// Perform control binding of all primitive and range fields
			RegisterUpdateHandlers();
			// Handlers are registered again before returning, so edits made after the load trigger
			// the row lookup again.
			return true;
		}

		/// <summary>
		/// Send GUI command flags to a program that responds to GUI commands
		/// </summary>
		/// <param name="sendKeyBack">
		/// When set send a back key if a command is processed
		/// </param>
		/// <return>
		/// A boolean, Returns true if DataField was processed by any object
		/// </return>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// The finally block always releases DisableKeys, including on the early returns inside
			// the try.
			try
			{
				// Process ProceedManager specific commands into GUI events
				if(ProgPlusiDaj_nazwe_miesiaca_nr != null)
					ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
				if(ProgPlusPola_Spisowe_F5_SL != null)
					ProgPlusPola_Spisowe_F5_SL.ProcessKeys(sendKeyBack);
				if(ProgNacisnietoButtonOK != null)
					ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
				if(ProgPlusiNacisnij_klawisz != null)
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				// Make sure that the form is open and init control has been entered
				// If the form or current control does not process keys then ignore all keys
				if(!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					// Verify that the key is not valid for any app
					Keyboard.KeyClear();
					// The buffered keys are dropped, not kept, while the form or its current
					// control cannot take input.
					return false;
				}
				// Prepare to process one key, Stop recursive locate on next key layers
				executionControl.DisableKeys = true;
				// If we have processed all key inputs or only have the bom characters left
				String nextKey = Keyboard.PeekKeyBuffer();
				// The buffer is peeked first, so an empty buffer exits without consuming anything.
				// DisableKeys is still reset in the finally block.
				if(String.IsNullOrEmpty(nextKey))
					return false;
				nextKey = Keyboard.PoolKeyBuffer();
				if(Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction11))
				{
					EventCustomActivationUser_Action_11();
					// Clearing nextKey marks the key as handled, so it is not sent back to the
					// buffer at the end.
					nextKey = null;
				}
				if(Keyboard.IsEventKey(nextKey, EventDefs.EventUserAction20))
				{
					EventCustomActivationUser_Action_20();
					nextKey = null;
				}
				// Ask the global handlers to take a shot at this key
				if(Main_Program.Main_Program.This.ProcessKeys(nextKey, this))
					nextKey = null;
				// Commands below not handled
				if(Keyboard.IsEventKey(nextKey, EventDefs.EventClose))
				{
					Terminate();
					nextKey = null;
				}
				if(Keyboard.IsEventKey(nextKey, EventDefs.EventCancel))
				{
					InitDatabase();
					if(RowLoadData(0))
						BindControls();
					else
						Terminate();
					nextKey = null;
				}
				if(Keyboard.IsEventKey(nextKey, EventDefs.EventExit))
				{
					Terminate();
					nextKey = null;
				}
				if(Keyboard.IsEventKey(nextKey, EventDefs.EventZoom))
				{
					// Zoom opens the lookup only when the sheet code field has focus. Zoom pressed
					// anywhere else is consumed by the assignment at the end of this block and
					// does nothing.
					if(Editve_PoleSpis_SySlownik.ContainsFocus || this.ActiveControl == Editve_PoleSpis_SySlownik)
					{
						if(nextKey != null)
						{
							if(executionControl.BindControls && Editve_PoleSpis_SySlownik.Enabled && !Editve_PoleSpis_SySlownik.ReadOnly && Editve_PoleSpis_SySlownik.IsUserModified)
							{
								// Text typed but not yet validated is taken over first, so the
								// lookup starts from what the user typed.
								ve_PoleSpis.SySlownik = Editve_PoleSpis_SySlownik.Text;
							}
							// Call lookup function and take over the selected value
							ProgPlusPola_Spisowe_F5_SL = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusPola_Spisowe_F5_SL>(this);
							ProgPlusPola_Spisowe_F5_SL.Run(VE_ROK.Rok, VE_Miesiac.Miesiac, ve_PoleSpis.SySlownik, true);
							// The chosen code replaces the field. Through Update_ve_PoleSpis it
							// reloads the sheet name and count date for the open year and month.
							ve_PoleSpis.SySlownik = ProgPlusPola_Spisowe_F5_SL.RET_SyPoSpis.SySlownik;
							// Restore keyboard event handling for command and logic events
							ProcessKeys(true);
							// Restore keyboard event handling for command and logic events
							ProcessKeys(true);
							nextKey = null;
						}
					}
					nextKey = null;
				}
				if(Keyboard.IsEventKey(nextKey, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if(RowLoadData(0))
						BindControls();
					else
						Terminate();
					nextKey = null;
				}
				if(Keyboard.IsEventKey(nextKey, EventDefs.EventPreviousField))
				{
					// Shift+Tab is synthesized only when the active control does not use the key
					// itself.
					if(!Keyboard.AcceptsKey(nextKey, this.ActiveControl))
						Keyboard.SendShiftTabKey();
					nextKey = null;
				}
				if(Keyboard.IsEventKey(nextKey, EventDefs.EventNextField))
				{
					// When the move succeeds and the call came from ProcessCmdKey (sendKeyBack
					// false), this returns true. Windows then treats the key as handled and does
					// not move focus a second time.
					if(!Keyboard.AcceptsKey(nextKey, this.ActiveControl))
						if(this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
							return true;
					nextKey = null;
				}
				// Let the command line intercept and process handler events
				nextKey = GlobalEventHandler.HandleGlobalEvents(nextKey);
				// Restore the current key to the global key buffer if requested
				if(sendKeyBack && nextKey != null)
					Keyboard.SendKeys(nextKey);
			}
			finally
			{
				// Release the recursion prevention check
				executionControl.DisableKeys = false;
			}
			// Each pass consumes at most one buffered key, and this call then handles the next
			// one. The chain ends at the early returns: keys not accepted, an empty buffer, or a
			// successful next-field move when sendKeyBack is false.
			ProcessKeys(sendKeyBack);
			return false;
		}

		/// <summary>
		/// Called once before the main dialog control loop
		/// </summary>
		private void InitializeForm()
		{
			// Perform [PreFace] program group instructions
			TaskInitialize();
			bool bHasData = true;
			// The data source is created after TaskInitialize, so the first query uses the year,
			// month and code copied from the parent.
			InitDatabase();
			// When no row can be loaded, the window is terminated once the first flow cycle has
			// run.
			bHasData = RowLoadData(0);
			// Perform special key processing and schedule the control flow tasks
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			// Reset bindings now that a full processing cycle has been completed
			BindControls();
			// If no data is present in the table, close this window
			if(!bHasData)
				Terminate();
		}

		/// <summary>
		/// Is called when the dialog is fully displayed
		/// </summary>
		/// <param name="sender">
		/// The source control for this method
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void PoleSpisowe_Shown(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The handler that performs GUI navigation and actions for the form. Handle all GUI
		/// related actions like button clicks and field activations.
		/// </summary>
		/// <param name='tabIndex'>
		/// Integer TabIndex posistion of the control that was left
		/// </param>
		/// <param name='direction'>
		/// Bool - The navigation direction where true means forward
		/// </param>
		/// <param name='keyboard'>
		/// Bool - when true we are not navigating with the mouse
		/// </param>
		/// <return>
		/// A flag. If false the navigation will not occur
		/// </return>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// Execute statements to handle each named control
			if (tabIndex == EditVE_Miesiac_Miesiac.TabIndex + 1) 
			{
				// Perform cursor off actions for control EditVE_Miesiac_Miesiac
				if (keyboard)
				{
					// Call chooser and get 2 values from selected entry.
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
					// This runs only on keyboard exit from the month field. The helper returns
					// both the month number (P_Numer_miesiaca) and its name, and both replace the
					// shown values.
					ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_Miesiac.Miesiac, VE_Nazwa_MC.Nazwa_miesiaca, true);
					VE_Miesiac.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					VE_Nazwa_MC.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					ProcessKeys(true);
				}
				ProcessKeys(true);
			}
			if (tabIndex == Editve_PoleSpis_SySlownik.TabIndex + 1) 
			{
				// Perform cursor off actions for control Editve_PoleSpis_SySlownik
				if (!v_jest && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && Strings.SLength(Strings.STrim(ve_PoleSpis.SySlownik)) > 0)
				{
					// This is reached only when the leaving code is non-blank after trimming, no
					// matching sheet was found for the open year and month, and the last key was
					// not Esc. Returning false keeps the cursor in the code field. A blank code or
					// Esc lets the user leave.
					FormStack.Stack.MainHandlers.SetStatusMessage("Pole spisowe w otwartym miesiącu nie występuje");
					Runtime.Focus(Editve_PoleSpis_SySlownik);
					return false;
				}
				ProcessKeys(true);
			}
			// Tabbing past the last control parks the cursor on recordInitControl and asks for the
			// next row. Because RowLoadData returns false once a row is loaded, this ends the
			// window.
			if (tabIndex == recordFinalizeControl.TabIndex) 
			{
				// Move into the next record if one exists
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				this.SelectNextControl(this, true, true, true, true);
				// Try to load new data for the next row in the navigation log
				if(!RowLoadData(executionControl.CurrentDataRow + 1))
					Terminate();
			}
			// Return true to allow all other form elements to be visited normally
			return true;
		}

		/// <summary>
		/// Call the keyboard event system when the user presses any key on the keyboard
		/// </summary>
		/// <param name='sender'>
		/// The source of the event. not used
		/// </param>
		/// <param name='e'>
		/// Information about key status
		/// </param>
		private void PoleSpisowe_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees every key before its controls. ProcessKeys(false)
			// does not push unhandled keys back into the buffer.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		/// <summary>
		/// Called when control binding should be reestablished on demand
		/// </summary>
		/// <param name='sender'>
		/// The source control that generated this event
		/// </param>
		/// <param name='e'>
		/// EventArgs
		/// </param>
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}

		/// <summary>
		/// Push all data that should be represented in the user interface controls
		/// </summary>
		private void BindControls()
		{
			// On very early property changes like min, max the Designer values need not exist they will be updated later
			if(executionControl == null)
				return;
			// Bindings are suppressed while TaskInitialize and RowLoadData change many fields, so
			// the controls are filled once at the end.
			if(!executionControl.BindControls)
				return;
			// Force the control to the mode specified by the file attributes
			ControlBox = false;
			// Update primitive and range endpoints in control EditVE_Miesiac_Miesiac
			EditVE_Miesiac_Miesiac.ReadOnly = executionControl.IsSelectMode;
			// The editor works in decimal while the month field is an int. Example: 7 is shown as
			// 7.
			decimal parmEditVE_Miesiac_Miesiac = VE_Miesiac.Miesiac;
			EditVE_Miesiac_Miesiac.SetValueIfDifferent(parmEditVE_Miesiac_Miesiac);
			// Update primitive and range endpoints in control EditVE_Nazwa_MC_Nazwa_miesiaca
			EditVE_Nazwa_MC_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			String parmEditVE_Nazwa_MC_Nazwa_miesiaca = VE_Nazwa_MC.Nazwa_miesiaca;
			EditVE_Nazwa_MC_Nazwa_miesiaca.SetTextIfDifferent(parmEditVE_Nazwa_MC_Nazwa_miesiaca);
			// Update primitive and range endpoints in control EditVE_ROK_Rok
			EditVE_ROK_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal parmEditVE_ROK_Rok = VE_ROK.Rok;
			EditVE_ROK_Rok.SetValueIfDifferent(parmEditVE_ROK_Rok);
			// Update primitive and range endpoints in control Editve_PoleSpis_SySlownik
			Editve_PoleSpis_SySlownik.ReadOnly = executionControl.IsSelectMode;
			String parmEditve_PoleSpis_SySlownik = ve_PoleSpis.SySlownik;
			Editve_PoleSpis_SySlownik.SetTextIfDifferent(parmEditve_PoleSpis_SySlownik);
			// Update primitive and range endpoints in control EdittableNagInwLink10_NaPoSpis_Nazwa
			EdittableNagInwLink10_NaPoSpis_Nazwa.ReadOnly = executionControl.IsSelectMode;
			String parmEdittableNagInwLink10_NaPoSpis_Nazwa = tableNagInwLink10.NaPoSpis.Nazwa;
			EdittableNagInwLink10_NaPoSpis_Nazwa.SetTextIfDifferent(parmEdittableNagInwLink10_NaPoSpis_Nazwa);
			// Update primitive and range endpoints in control EdittableNagInwLink10_DzSpisu
			EdittableNagInwLink10_DzSpisu.ReadOnly = executionControl.IsSelectMode;
			System.DateTime parmEdittableNagInwLink10_DzSpisu = tableNagInwLink10.DzSpisu;
			EdittableNagInwLink10_DzSpisu.SetValueIfDifferent(parmEdittableNagInwLink10_DzSpisu);
			// Update primitive and range endpoints in control ButtonO_K_
			ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
			// Now update control properties whose values are supported by fields in this window
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// The control has been entered
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void EditVE_Miesiac_Miesiac_Enter(object sender, System.EventArgs e)
		{
			// Track the mouse navigation
			executionControl.CurrentControl = (Control)sender;
			// Delete status messages if navigating
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The control has lost input focus, The place and time to start GUI input validation
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void EditVE_Miesiac_Miesiac_Validated(object sender, System.EventArgs e)
		{
			// If changed and the changes should be serialized back to the underlying data primitive
			if(executionControl.BindControls &&	EditVE_Miesiac_Miesiac.Enabled			// This control can be modified by the user
			&& !EditVE_Miesiac_Miesiac.ReadOnly		// Safety because form disabled may depend on controls to hilite the controls
			&& EditVE_Miesiac_Miesiac.IsUserModified)	// Don't dirty the primitive unless we are actually changing its value
			{
				// The control range is 0 to 99, so the cast to int cannot overflow. The assignment
				// raises Update_VE_Miesiac, which repeats the sheet lookup for the new month.
				VE_Miesiac.Miesiac = (int)EditVE_Miesiac_Miesiac.Value;
			}
			// Track the mouse navigation
			executionControl.PreviousControl = EditVE_Miesiac_Miesiac;
			executionControl.CurrentControl = this.ActiveControl;
			// Validate GUI to GUI changes here (availability, visibility)
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// The control has been entered
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void EditVE_Nazwa_MC_Nazwa_miesiaca_Enter(object sender, System.EventArgs e)
		{
			// Track the mouse navigation
			executionControl.CurrentControl = (Control)sender;
			// Delete status messages if navigating
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The control has lost input focus, The place and time to start GUI input validation
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void EditVE_Nazwa_MC_Nazwa_miesiaca_Validated(object sender, System.EventArgs e)
		{
			// If changed and the changes should be serialized back to the underlying data primitive
			if(executionControl.BindControls &&	EditVE_Nazwa_MC_Nazwa_miesiaca.Enabled			// This control can be modified by the user
			&& !EditVE_Nazwa_MC_Nazwa_miesiaca.ReadOnly		// Safety because form disabled may depend on controls to hilite the controls
			&& EditVE_Nazwa_MC_Nazwa_miesiaca.IsUserModified)	// Don't dirty the primitive unless we are actually changing its value
			{
				// Match the entered text against the allowed range of values
				String varVE_Nazwa_MC_Nazwa_miesiaca = Common.FindRangedText(EditVE_Nazwa_MC_Nazwa_miesiaca.Text, VE_Nazwa_MC.Nazwa_miesiaca, VE_Nazwa_MC.range_Nazwa_miesiaca);
				// The typed text is replaced by the matching entry of range_Nazwa_miesiaca, with
				// the current name passed as a fallback. The control is then rewritten to the same
				// value.
				VE_Nazwa_MC.Nazwa_miesiaca = varVE_Nazwa_MC_Nazwa_miesiaca;
				// This corrects the control value to be consistent with what the primitive has
				EditVE_Nazwa_MC_Nazwa_miesiaca.Text = varVE_Nazwa_MC_Nazwa_miesiaca;
			}
			// Track the mouse navigation
			executionControl.PreviousControl = EditVE_Nazwa_MC_Nazwa_miesiaca;
			executionControl.CurrentControl = this.ActiveControl;
			// Validate GUI to GUI changes here (availability, visibility)
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// The control has been entered
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void EditVE_ROK_Rok_Enter(object sender, System.EventArgs e)
		{
			// Track the mouse navigation
			executionControl.CurrentControl = (Control)sender;
			// Delete status messages if navigating
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The control has lost input focus, The place and time to start GUI input validation
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void EditVE_ROK_Rok_Validated(object sender, System.EventArgs e)
		{
			// If changed and the changes should be serialized back to the underlying data primitive
			if(executionControl.BindControls &&	EditVE_ROK_Rok.Enabled			// This control can be modified by the user
			&& !EditVE_ROK_Rok.ReadOnly		// Safety because form disabled may depend on controls to hilite the controls
			&& EditVE_ROK_Rok.IsUserModified)	// Don't dirty the primitive unless we are actually changing its value
			{
				// The control range is 0 to 9999, so the cast to int cannot overflow. The
				// assignment raises Update_VE_ROK, which repeats the sheet lookup for the new
				// year.
				VE_ROK.Rok = (int)EditVE_ROK_Rok.Value;
			}
			// Track the mouse navigation
			executionControl.PreviousControl = EditVE_ROK_Rok;
			executionControl.CurrentControl = this.ActiveControl;
			// Validate GUI to GUI changes here (availability, visibility)
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// The control has been entered
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void Editve_PoleSpis_SySlownik_Enter(object sender, System.EventArgs e)
		{
			// Track the mouse navigation
			executionControl.CurrentControl = (Control)sender;
			// Delete status messages if navigating
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The control has lost input focus, The place and time to start GUI input validation
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void Editve_PoleSpis_SySlownik_Validated(object sender, System.EventArgs e)
		{
			// If changed and the changes should be serialized back to the underlying data primitive
			if(executionControl.BindControls &&	Editve_PoleSpis_SySlownik.Enabled			// This control can be modified by the user
			&& !Editve_PoleSpis_SySlownik.ReadOnly		// Safety because form disabled may depend on controls to hilite the controls
			&& Editve_PoleSpis_SySlownik.IsUserModified)	// Don't dirty the primitive unless we are actually changing its value
			{
				// Assigning the code raises Update_ve_PoleSpis, which reloads the sheet row. This
				// happens before ExecuteFlow, whose flow delegate is PerformGUI, so v_jest already
				// reflects the new code when the cursor-off check runs.
				ve_PoleSpis.SySlownik = Editve_PoleSpis_SySlownik.Text;
			}
			// Track the mouse navigation
			executionControl.PreviousControl = Editve_PoleSpis_SySlownik;
			executionControl.CurrentControl = this.ActiveControl;
			// Validate GUI to GUI changes here (availability, visibility)
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// The control has been entered
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void EdittableNagInwLink10_NaPoSpis_Nazwa_Enter(object sender, System.EventArgs e)
		{
			// Track the mouse navigation
			executionControl.CurrentControl = (Control)sender;
			// Delete status messages if navigating
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The control has lost input focus, The place and time to start GUI input validation
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void EdittableNagInwLink10_NaPoSpis_Nazwa_Validated(object sender, System.EventArgs e)
		{
			// If changed and the changes should be serialized back to the underlying data primitive
			if(executionControl.BindControls &&	EdittableNagInwLink10_NaPoSpis_Nazwa.Enabled			// This control can be modified by the user
			&& !EdittableNagInwLink10_NaPoSpis_Nazwa.ReadOnly		// Safety because form disabled may depend on controls to hilite the controls
			&& EdittableNagInwLink10_NaPoSpis_Nazwa.IsUserModified)	// Don't dirty the primitive unless we are actually changing its value
			{
				tableNagInwLink10.NaPoSpis.Nazwa = EdittableNagInwLink10_NaPoSpis_Nazwa.Text;
			}
			// Track the mouse navigation
			executionControl.PreviousControl = EdittableNagInwLink10_NaPoSpis_Nazwa;
			executionControl.CurrentControl = this.ActiveControl;
			// Validate GUI to GUI changes here (availability, visibility)
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// The control has been entered
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void EdittableNagInwLink10_DzSpisu_Enter(object sender, System.EventArgs e)
		{
			// Track the mouse navigation
			executionControl.CurrentControl = (Control)sender;
			// Delete status messages if navigating
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The control has lost input focus, The place and time to start GUI input validation
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void EdittableNagInwLink10_DzSpisu_Validated(object sender, System.EventArgs e)
		{
			// If changed and the changes should be serialized back to the underlying data primitive
			if(executionControl.BindControls &&	EdittableNagInwLink10_DzSpisu.Enabled			// This control can be modified by the user
			&& !EdittableNagInwLink10_DzSpisu.ReadOnly		// Safety because form disabled may depend on controls to hilite the controls
			&& EdittableNagInwLink10_DzSpisu.IsUserModified)	// Don't dirty the primitive unless we are actually changing its value
			{
				tableNagInwLink10.DzSpisu = EdittableNagInwLink10_DzSpisu.Value;
			}
			// Track the mouse navigation
			executionControl.PreviousControl = EdittableNagInwLink10_DzSpisu;
			executionControl.CurrentControl = this.ActiveControl;
			// Validate GUI to GUI changes here (availability, visibility)
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// The control has been entered
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void ButtonO_K__Enter(object sender, System.EventArgs e)
		{
			// Track the mouse navigation
			executionControl.CurrentControl = (Control)sender;
			// Delete status messages if navigating
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The control has lost input focus, The place and time to start GUI input validation
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void ButtonO_K__Validated(object sender, System.EventArgs e)
		{
			// Track the mouse navigation
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = this.ActiveControl;
			// Validate GUI to GUI changes here (availability, visibility)
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// The event is called when the button is clicked with the left mouse button
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void ButtonO_K__Click(object sender, System.EventArgs e)
		{
			// Ignore keyboard mouse emulation
			if(executionControl.CurrentControl != sender)
				return;
			// Control typed a keyboard event 'CloseOKEvent'
			Keyboard.KeyPut(EventDefs.EventUserAction11);
			// The click is turned into the EventUserAction11 key, so the mouse and keyboard paths
			// both reach EventCustomActivationUser_Action_11 through ProcessKeys.
			ProcessKeys(true);
		}

		/// <summary>
		/// The control has been entered
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void ButtonZamknij_Enter(object sender, System.EventArgs e)
		{
			// Track the mouse navigation
			executionControl.CurrentControl = (Control)sender;
			// Delete status messages if navigating
			if(executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
		}

		/// <summary>
		/// The control has lost input focus, The place and time to start GUI input validation
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void ButtonZamknij_Validated(object sender, System.EventArgs e)
		{
			// Track the mouse navigation
			executionControl.PreviousControl = ButtonZamknij;
			executionControl.CurrentControl = this.ActiveControl;
			// Validate GUI to GUI changes here (availability, visibility)
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// The event is called when the button is clicked with the left mouse button
		/// </summary>
		/// <param name="sender">
		/// The source control for this event
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void ButtonZamknij_Click(object sender, System.EventArgs e)
		{
			// Enter input when closing does not focus old control
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			// Focus and reentry are moved back to the previous control before the close action is
			// queued. The Zamknij button itself has TabStop false.
			executionControl.SetReentryToPreviousControl();
			// Control typed a keyboard event 'EventZamknij'
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		/// <summary>
		/// The Record Init control has been validated, point back to the parent window
		/// </summary>
		/// <param name="sender">
		/// The source control for this event	   
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// Track the mouse navigation
			if(executionControl.PreviousControl != sender)
			{
				// Flow is run only when recordInitControl was not already the previous control, so
				// a repeated Validated does not run the flow twice.
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// The Record Final control has been entered
		/// </summary>
		/// <param name="sender">
		/// The source control for this event	   
		/// </param>
		/// <param name="e">
		/// System.EventArgs
		/// </param>
		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Intercepts command keys and routes them through the keyboard processing of this form
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Take a peek before we pop, if system key return immediately, otherwise ...
			if (Keyboard.IgnoreNextKey(keyData))
			{
				// Keys the keyboard layer reports as ignorable go straight to Windows and never
				// enter the key buffer.
				return base.ProcessCmdKey(ref msg, keyData);
			}
			// Intercept these keys for keyboard filter instead of ordering them
			Keyboard.KeyPress(keyData);
			// Treat the key stack as a FIFO input buffer
			if (ProcessKeys(false)) return true;
			// Keys not claimed by ProcessKeys still get the standard Windows command-key handling.
			return base.ProcessCmdKey(ref msg, keyData); 
		}

		/// <summary>
		/// Release resources before a GC
		/// </summary>
		/// <param name="disposing">
		/// A flag, true when the derived method calls Dispose
		/// </param>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here. The data source reference is dropped
			// in Terminate.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support Locates in and Creates all user controls
		/// </summary>
		private void InitializeComponent()
		{
			this.LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO = new KMPRuntime.UI.WideLabel();
			this.LabelAktualny_okres_obrotowy = new KMPRuntime.UI.WideLabel();
			this.EditVE_Miesiac_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			this.EditVE_Nazwa_MC_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
			this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_ROK_Rok = new KMPRuntime.UI.NumberEditor();
			this.Labelr_ = new KMPRuntime.UI.WideLabel();
			this.LabelPole_spisowe = new KMPRuntime.UI.WideLabel();
			this.Editve_PoleSpis_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelEmpty_Name_2 = new KMPRuntime.UI.WideLabel();
			this.EdittableNagInwLink10_NaPoSpis_Nazwa = new KMPRuntime.UI.TextEditor();
			this.LabelData_spisu = new KMPRuntime.UI.WideLabel();
			this.EdittableNagInwLink10_DzSpisu = new KMPRuntime.UI.DateEditor();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonZamknij = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO
			// 
			this.LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO.AllowBreak = true;
			this.LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO.Location = new System.Drawing.Point(125, 13);
			this.LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO.Name = "LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO";
			this.LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO.Size = new System.Drawing.Size(206, 13);
			this.LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO.TabIndex = 0;
			this.LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO.TabStop = false;
			this.LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO.Text = "AKTUALIZACJA ARKUSZA SPISOWEGO" ;
			// 
			// LabelAktualny_okres_obrotowy
			// 
			this.LabelAktualny_okres_obrotowy.AllowBreak = true;
			this.LabelAktualny_okres_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAktualny_okres_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelAktualny_okres_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAktualny_okres_obrotowy.Location = new System.Drawing.Point(30, 39);
			this.LabelAktualny_okres_obrotowy.Name = "LabelAktualny_okres_obrotowy";
			this.LabelAktualny_okres_obrotowy.Size = new System.Drawing.Size(121, 13);
			this.LabelAktualny_okres_obrotowy.TabIndex = 0;
			this.LabelAktualny_okres_obrotowy.TabStop = false;
			this.LabelAktualny_okres_obrotowy.Text = "Aktualny okres obrotowy" ;
			// 
			// EditVE_Miesiac_Miesiac
			// 
			this.EditVE_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_Miesiac_Miesiac.Location = new System.Drawing.Point(165, 39);
			this.EditVE_Miesiac_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
			this.EditVE_Miesiac_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EditVE_Miesiac_Miesiac.Name = "EditVE_Miesiac_Miesiac";
			this.EditVE_Miesiac_Miesiac.Size = new System.Drawing.Size(22, 16);
			this.EditVE_Miesiac_Miesiac.TabIndex = 1;
			this.EditVE_Miesiac_Miesiac.TabStop = true;
			this.EditVE_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_Miesiac_Miesiac.Enter += new System.EventHandler(this.EditVE_Miesiac_Miesiac_Enter);
			this.EditVE_Miesiac_Miesiac.Validated += new System.EventHandler(this.EditVE_Miesiac_Miesiac_Validated);
			// 
			// LabelEmpty_Name
			// 
			this.LabelEmpty_Name.AllowBreak = true;
			this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name.Location = new System.Drawing.Point(235, 39);
			this.LabelEmpty_Name.Name = "LabelEmpty_Name";
			this.LabelEmpty_Name.Size = new System.Drawing.Size(8, 13);
			this.LabelEmpty_Name.TabIndex = 0;
			this.LabelEmpty_Name.TabStop = false;
			this.LabelEmpty_Name.Text = "(" ;
			// 
			// EditVE_Nazwa_MC_Nazwa_miesiaca
			// 
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.Enabled = false;
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.Location = new System.Drawing.Point(240, 39);
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.Name = "EditVE_Nazwa_MC_Nazwa_miesiaca";
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.Size = new System.Drawing.Size(82, 13);
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.TabIndex = 3;
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.TabStop = false;
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.Enter += new System.EventHandler(this.EditVE_Nazwa_MC_Nazwa_miesiaca_Enter);
			this.EditVE_Nazwa_MC_Nazwa_miesiaca.Validated += new System.EventHandler(this.EditVE_Nazwa_MC_Nazwa_miesiaca_Validated);
			// 
			// LabelEmpty_Name_1
			// 
			this.LabelEmpty_Name_1.AllowBreak = true;
			this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_1.Location = new System.Drawing.Point(320, 39);
			this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			this.LabelEmpty_Name_1.Size = new System.Drawing.Size(8, 13);
			this.LabelEmpty_Name_1.TabIndex = 0;
			this.LabelEmpty_Name_1.TabStop = false;
			this.LabelEmpty_Name_1.Text = ")" ;
			// 
			// EditVE_ROK_Rok
			// 
			this.EditVE_ROK_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_ROK_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_ROK_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EditVE_ROK_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_ROK_Rok.Location = new System.Drawing.Point(335, 39);
			this.EditVE_ROK_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
			this.EditVE_ROK_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.EditVE_ROK_Rok.Name = "EditVE_ROK_Rok";
			this.EditVE_ROK_Rok.Size = new System.Drawing.Size(38, 16);
			this.EditVE_ROK_Rok.TabIndex = 4;
			this.EditVE_ROK_Rok.TabStop = true;
			this.EditVE_ROK_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EditVE_ROK_Rok.Enter += new System.EventHandler(this.EditVE_ROK_Rok_Enter);
			this.EditVE_ROK_Rok.Validated += new System.EventHandler(this.EditVE_ROK_Rok_Validated);
			// 
			// Labelr_
			// 
			this.Labelr_.AllowBreak = true;
			this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelr_.Location = new System.Drawing.Point(375, 39);
			this.Labelr_.Name = "Labelr_";
			this.Labelr_.Size = new System.Drawing.Size(11, 13);
			this.Labelr_.TabIndex = 0;
			this.Labelr_.TabStop = false;
			this.Labelr_.Text = "r." ;
			// 
			// LabelPole_spisowe
			// 
			this.LabelPole_spisowe.AllowBreak = true;
			this.LabelPole_spisowe.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPole_spisowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelPole_spisowe.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPole_spisowe.Location = new System.Drawing.Point(30, 65);
			this.LabelPole_spisowe.Name = "LabelPole_spisowe";
			this.LabelPole_spisowe.Size = new System.Drawing.Size(68, 13);
			this.LabelPole_spisowe.TabIndex = 0;
			this.LabelPole_spisowe.TabStop = false;
			this.LabelPole_spisowe.Text = "Pole spisowe" ;
			// 
			// Editve_PoleSpis_SySlownik
			// 
			this.Editve_PoleSpis_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editve_PoleSpis_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editve_PoleSpis_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.Editve_PoleSpis_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editve_PoleSpis_SySlownik.Location = new System.Drawing.Point(165, 65);
			this.Editve_PoleSpis_SySlownik.Mask = "UUUUUU";
			this.Editve_PoleSpis_SySlownik.Name = "Editve_PoleSpis_SySlownik";
			this.Editve_PoleSpis_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.Editve_PoleSpis_SySlownik.TabIndex = 7;
			this.Editve_PoleSpis_SySlownik.TabStop = true;
			this.Editve_PoleSpis_SySlownik.Enter += new System.EventHandler(this.Editve_PoleSpis_SySlownik_Enter);
			this.Editve_PoleSpis_SySlownik.Validated += new System.EventHandler(this.Editve_PoleSpis_SySlownik_Validated);
			// 
			// LabelEmpty_Name_2
			// 
			this.LabelEmpty_Name_2.AllowBreak = true;
			this.LabelEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_2.Location = new System.Drawing.Point(220, 65);
			this.LabelEmpty_Name_2.Name = "LabelEmpty_Name_2";
			this.LabelEmpty_Name_2.Size = new System.Drawing.Size(9, 13);
			this.LabelEmpty_Name_2.TabIndex = 0;
			this.LabelEmpty_Name_2.TabStop = false;
			this.LabelEmpty_Name_2.Text = "*" ;
			// 
			// EdittableNagInwLink10_NaPoSpis_Nazwa
			// 
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.Enabled = false;
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.Location = new System.Drawing.Point(235, 65);
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.Name = "EdittableNagInwLink10_NaPoSpis_Nazwa";
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.Size = new System.Drawing.Size(218, 15);
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.TabIndex = 15;
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.TabStop = false;
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.Enter += new System.EventHandler(this.EdittableNagInwLink10_NaPoSpis_Nazwa_Enter);
			this.EdittableNagInwLink10_NaPoSpis_Nazwa.Validated += new System.EventHandler(this.EdittableNagInwLink10_NaPoSpis_Nazwa_Validated);
			// 
			// LabelData_spisu
			// 
			this.LabelData_spisu.AllowBreak = true;
			this.LabelData_spisu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelData_spisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.LabelData_spisu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelData_spisu.Location = new System.Drawing.Point(30, 91);
			this.LabelData_spisu.Name = "LabelData_spisu";
			this.LabelData_spisu.Size = new System.Drawing.Size(55, 13);
			this.LabelData_spisu.TabIndex = 0;
			this.LabelData_spisu.TabStop = false;
			this.LabelData_spisu.Text = "Data spisu" ;
			// 
			// EdittableNagInwLink10_DzSpisu
			// 
			this.EdittableNagInwLink10_DzSpisu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableNagInwLink10_DzSpisu.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableNagInwLink10_DzSpisu.Enabled = false;
			this.EdittableNagInwLink10_DzSpisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableNagInwLink10_DzSpisu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableNagInwLink10_DzSpisu.Location = new System.Drawing.Point(165, 91);
			this.EdittableNagInwLink10_DzSpisu.Name = "EdittableNagInwLink10_DzSpisu";
			this.EdittableNagInwLink10_DzSpisu.Size = new System.Drawing.Size(79, 16);
			this.EdittableNagInwLink10_DzSpisu.TabIndex = 16;
			this.EdittableNagInwLink10_DzSpisu.TabStop = false;
			this.EdittableNagInwLink10_DzSpisu.Enter += new System.EventHandler(this.EdittableNagInwLink10_DzSpisu_Enter);
			this.EdittableNagInwLink10_DzSpisu.Validated += new System.EventHandler(this.EdittableNagInwLink10_DzSpisu_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(225, 117);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 18;
			this.ButtonO_K_.Text = "&O.K." ;
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			// 
			// ButtonZamknij
			// 
			this.ButtonZamknij.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonZamknij.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.ButtonZamknij.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonZamknij.Location = new System.Drawing.Point(340, 117);
			this.ButtonZamknij.Name = "ButtonZamknij";
			this.ButtonZamknij.Size = new System.Drawing.Size(96, 23);
			this.ButtonZamknij.TabIndex = 0;
			this.ButtonZamknij.TabStop = false;
			this.ButtonZamknij.Text = "&Zamknij" ;
			this.ButtonZamknij.Click += new System.EventHandler(this.ButtonZamknij_Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 21;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// PoleSpisowe
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(478, 158);
			this.Controls.Add(this.ButtonZamknij);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.EdittableNagInwLink10_DzSpisu);
			this.Controls.Add(this.LabelData_spisu);
			this.Controls.Add(this.EdittableNagInwLink10_NaPoSpis_Nazwa);
			this.Controls.Add(this.LabelEmpty_Name_2);
			this.Controls.Add(this.Editve_PoleSpis_SySlownik);
			this.Controls.Add(this.LabelPole_spisowe);
			this.Controls.Add(this.Labelr_);
			this.Controls.Add(this.EditVE_ROK_Rok);
			this.Controls.Add(this.LabelEmpty_Name_1);
			this.Controls.Add(this.EditVE_Nazwa_MC_Nazwa_miesiaca);
			this.Controls.Add(this.LabelEmpty_Name);
			this.Controls.Add(this.EditVE_Miesiac_Miesiac);
			this.Controls.Add(this.LabelAktualny_okres_obrotowy);
			this.Controls.Add(this.LabelAKTUALIZACJA_ARKUSZA_SPISOWEGO);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(328, 112);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "PoleSpisowe";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = " " ;
			this.Click += new System.EventHandler(this.PoleSpisowe_Click);
			this.Shown += new System.EventHandler(this.PoleSpisowe_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
