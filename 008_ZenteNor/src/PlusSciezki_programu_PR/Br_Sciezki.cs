/*
 * Drives a dialog that edits rows of the Sciezki table, filtered to the program name and logical
 * name held by the parent form's own table. Run builds an ExecutionControl, hooks every table
 * field's change event (and the local v_SC_Ok flag) to BindControls, and shows the dialog.
 * RowLoadData loads a row, and RowInitialize and RowFinalize bracket editing. RowFinalize writes
 * the row back with Update or Insert, depending on the mode, and only once per row. Terminate and
 * OnClosed share guard flags on the ExecutionControl so that shutdown runs once, whichever side
 * starts it. Dirty flags from the local field and the table decide whether pending edits are saved
 * before leaving a row or closing.
 */
using System;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
using RalsaDex;
using System.Windows.Forms;

namespace ZenteNor.PlusSciezki_programu_PR
{
	public partial class Br_Sciezki : System.Windows.Forms.Form
	{
		/// <summary>
		/// Formatting literal for v_SC_Ok. Formatv_SC_Ok and v_SC_Ok_String repeat the same literal
		/// instead of reading this constant, so all three must be changed together.
		/// </summary>
		private const string format_v_SC_Ok = "X";
		
		/// <summary>
		/// Holds the current row's values and performs the database work. Its per-field update
		/// events drive BindControls.
		/// </summary>
		public TableSciezki tableSciezki = new TableSciezki();
		
		/// <summary>
		/// Created in Run, so any member that reads it (TaskFinalize, RowFinalize, OnClosed, the
		/// click handler) must not run before Run.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Backing value for v_SC_Ok. The raw setter registered in RegisterFields writes it
		/// directly, without marking it dirty or raising the event.
		/// </summary>
		public bool field_v_SC_Ok;
		/// <summary>
		/// Set only by the v_SC_Ok setter on a real change, and cleared by ResetDirty. IsDirty
		/// reads it to decide whether a row needs saving.
		/// </summary>
		public bool isDirty_v_SC_Ok;
		
		/// <summary>
		/// Source of the filter values used in InitDatabase. The parameterless constructor leaves
		/// this null, so it must be assigned before InitDatabase reads parent.tableSciezki.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)] public BROWS parent;
		
		/// <summary>
		/// Assigned in InitDatabase and set back to null in Terminate.
		/// </summary>
		public DataEngine DataSourcetableSciezki;
		/// <summary>
		/// Optional related program. Terminate and CloseForm check it for null, then pass their
		/// call on to it.
		/// </summary>
		public IPlusiValid_Sciezka_PROC ProgPlusiValid_Sciezka_PROC;
		/// <summary>
		/// RegisterFields runs after InitializeComponent, so the controls already exist when fields
		/// are registered.
		/// </summary>
		public Br_Sciezki()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		/// <summary>
		/// Stores the parent before RegisterFields, the same order the parameterless constructor
		/// uses.
		/// </summary>
		public Br_Sciezki(BROWS parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Delegate list behind eventUpdate_v_SC_Ok. RegisterUpdateHandlers adds BindControls here
		/// directly, instead of going through the synchronized accessors.
		/// </summary>
		private EventHandler updateHandler_v_SC_Ok;
		public virtual string Formatv_SC_Ok { get { return "X";} }
		
		/// <summary>
		/// Add and remove are marked Synchronized, so subscribing and unsubscribing lock on this
		/// form instance.
		/// </summary>
		public event EventHandler eventUpdate_v_SC_Ok
		{
			[MethodImpl(MethodImplOptions.Synchronized)] add { updateHandler_v_SC_Ok += value; }
			[MethodImpl(MethodImplOptions.Synchronized)] remove { updateHandler_v_SC_Ok -= value; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_SC_Ok {
			get { return field_v_SC_Ok; }
			set {
				if (field_v_SC_Ok != value) {
					field_v_SC_Ok = value;
					isDirty_v_SC_Ok = true;
					if (updateHandler_v_SC_Ok != null) updateHandler_v_SC_Ok(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_SC_Ok_String {
			get { return Language.Str(v_SC_Ok, "X"); }
			set { v_SC_Ok = Language.ValBool(value, "X", null, false); }
		}

		/// <summary>
		/// Subscribes BindControls to the change event of every table field and of v_SC_Ok, so any
		/// value change refreshes the controls. The year values live in nested Rok_* objects that
		/// have their own events. Each line here must have a matching removal in
		/// UnregisterUpdateHandlers, or the form stays subscribed after Terminate.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			tableSciezki.eventUpdate_Naza_programu += BindControls;
			tableSciezki.eventUpdate_Nazwa_Logiczna += BindControls;
			tableSciezki.eventUpdate_SC_biezacy += BindControls;
			tableSciezki.Rok_B.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_SC_nastepny += BindControls;
			tableSciezki.Rok_N.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Sc_A1 += BindControls;
			tableSciezki.Rok_1.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_1 += BindControls;
			tableSciezki.eventUpdate_Sc_A2 += BindControls;
			tableSciezki.Rok_2.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_2 += BindControls;
			tableSciezki.eventUpdate_Sc_A3 += BindControls;
			tableSciezki.Rok_3.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_3 += BindControls;
			tableSciezki.eventUpdate_Sc_A4 += BindControls;
			tableSciezki.Rok_4.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_4 += BindControls;
			tableSciezki.eventUpdate_Sc_A5 += BindControls;
			tableSciezki.Rok_5.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_5 += BindControls;
			tableSciezki.eventUpdate_Sc_A6 += BindControls;
			tableSciezki.Rok_6.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_6 += BindControls;
			tableSciezki.eventUpdate_Sc_A7 += BindControls;
			tableSciezki.Rok_7.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_7 += BindControls;
			tableSciezki.eventUpdate_Sc_A8 += BindControls;
			tableSciezki.Rok_8.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_8 += BindControls;
			tableSciezki.eventUpdate_Sc_A9 += BindControls;
			tableSciezki.Rok_9.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_9 += BindControls;
			tableSciezki.eventUpdate_Sc_A10 += BindControls;
			tableSciezki.Rok_10.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_10 += BindControls;
			tableSciezki.eventUpdate_Sc_A11 += BindControls;
			tableSciezki.Rok_11.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_11 += BindControls;
			tableSciezki.eventUpdate_Sc_A12 += BindControls;
			tableSciezki.Rok_12.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_12 += BindControls;
			tableSciezki.eventUpdate_Sc_A13 += BindControls;
			tableSciezki.Rok_13.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_13 += BindControls;
			tableSciezki.eventUpdate_Sc_A14 += BindControls;
			tableSciezki.Rok_14.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_14 += BindControls;
			tableSciezki.eventUpdate_Sc_A15 += BindControls;
			tableSciezki.Rok_15.eventUpdate_Rok += BindControls;
			tableSciezki.eventUpdate_Opis_15 += BindControls;
			updateHandler_v_SC_Ok += BindControls;
		}

		/// <summary>
		/// Mirrors RegisterUpdateHandlers entry for entry. Terminate calls it before closing the
		/// form.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			tableSciezki.eventUpdate_Naza_programu -= BindControls;
			tableSciezki.eventUpdate_Nazwa_Logiczna -= BindControls;
			tableSciezki.eventUpdate_SC_biezacy -= BindControls;
			tableSciezki.Rok_B.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_SC_nastepny -= BindControls;
			tableSciezki.Rok_N.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Sc_A1 -= BindControls;
			tableSciezki.Rok_1.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_1 -= BindControls;
			tableSciezki.eventUpdate_Sc_A2 -= BindControls;
			tableSciezki.Rok_2.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_2 -= BindControls;
			tableSciezki.eventUpdate_Sc_A3 -= BindControls;
			tableSciezki.Rok_3.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_3 -= BindControls;
			tableSciezki.eventUpdate_Sc_A4 -= BindControls;
			tableSciezki.Rok_4.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_4 -= BindControls;
			tableSciezki.eventUpdate_Sc_A5 -= BindControls;
			tableSciezki.Rok_5.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_5 -= BindControls;
			tableSciezki.eventUpdate_Sc_A6 -= BindControls;
			tableSciezki.Rok_6.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_6 -= BindControls;
			tableSciezki.eventUpdate_Sc_A7 -= BindControls;
			tableSciezki.Rok_7.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_7 -= BindControls;
			tableSciezki.eventUpdate_Sc_A8 -= BindControls;
			tableSciezki.Rok_8.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_8 -= BindControls;
			tableSciezki.eventUpdate_Sc_A9 -= BindControls;
			tableSciezki.Rok_9.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_9 -= BindControls;
			tableSciezki.eventUpdate_Sc_A10 -= BindControls;
			tableSciezki.Rok_10.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_10 -= BindControls;
			tableSciezki.eventUpdate_Sc_A11 -= BindControls;
			tableSciezki.Rok_11.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_11 -= BindControls;
			tableSciezki.eventUpdate_Sc_A12 -= BindControls;
			tableSciezki.Rok_12.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_12 -= BindControls;
			tableSciezki.eventUpdate_Sc_A13 -= BindControls;
			tableSciezki.Rok_13.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_13 -= BindControls;
			tableSciezki.eventUpdate_Sc_A14 -= BindControls;
			tableSciezki.Rok_14.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_14 -= BindControls;
			tableSciezki.eventUpdate_Sc_A15 -= BindControls;
			tableSciezki.Rok_15.eventUpdate_Rok -= BindControls;
			tableSciezki.eventUpdate_Opis_15 -= BindControls;
			updateHandler_v_SC_Ok -= BindControls;
		}
		/// <summary>
		/// Builds the FieldStack first, then has the table register each of its fields on it, and
		/// finally adds the form's own v_SC_Ok field.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableSciezki.RegisterNaza_programu(reflect);
			tableSciezki.RegisterNazwa_Logiczna(reflect);
			tableSciezki.RegisterSC_biezacy(reflect);
			tableSciezki.RegisterRok_B(reflect);
			tableSciezki.RegisterSC_nastepny(reflect);
			tableSciezki.RegisterRok_N(reflect);
			tableSciezki.RegisterSc_A1(reflect);
			tableSciezki.RegisterRok_1(reflect);
			tableSciezki.RegisterOpis_1(reflect);
			tableSciezki.RegisterSc_A2(reflect);
			tableSciezki.RegisterRok_2(reflect);
			tableSciezki.RegisterOpis_2(reflect);
			tableSciezki.RegisterSc_A3(reflect);
			tableSciezki.RegisterRok_3(reflect);
			tableSciezki.RegisterOpis_3(reflect);
			tableSciezki.RegisterSc_A4(reflect);
			tableSciezki.RegisterRok_4(reflect);
			tableSciezki.RegisterOpis_4(reflect);
			tableSciezki.RegisterSc_A5(reflect);
			tableSciezki.RegisterRok_5(reflect);
			tableSciezki.RegisterOpis_5(reflect);
			tableSciezki.RegisterSc_A6(reflect);
			tableSciezki.RegisterRok_6(reflect);
			tableSciezki.RegisterOpis_6(reflect);
			tableSciezki.RegisterSc_A7(reflect);
			tableSciezki.RegisterRok_7(reflect);
			tableSciezki.RegisterOpis_7(reflect);
			tableSciezki.RegisterSc_A8(reflect);
			tableSciezki.RegisterRok_8(reflect);
			tableSciezki.RegisterOpis_8(reflect);
			tableSciezki.RegisterSc_A9(reflect);
			tableSciezki.RegisterRok_9(reflect);
			tableSciezki.RegisterOpis_9(reflect);
			tableSciezki.RegisterSc_A10(reflect);
			tableSciezki.RegisterRok_10(reflect);
			tableSciezki.RegisterOpis_10(reflect);
			tableSciezki.RegisterSc_A11(reflect);
			tableSciezki.RegisterRok_11(reflect);
			tableSciezki.RegisterOpis_11(reflect);
			tableSciezki.RegisterSc_A12(reflect);
			tableSciezki.RegisterRok_12(reflect);
			tableSciezki.RegisterOpis_12(reflect);
			tableSciezki.RegisterSc_A13(reflect);
			tableSciezki.RegisterRok_13(reflect);
			tableSciezki.RegisterOpis_13(reflect);
			tableSciezki.RegisterSc_A14(reflect);
			tableSciezki.RegisterRok_14(reflect);
			tableSciezki.RegisterOpis_14(reflect);
			tableSciezki.RegisterSc_A15(reflect);
			tableSciezki.RegisterRok_15(reflect);
			tableSciezki.RegisterOpis_15(reflect);
			// The registration passes a getter, a setter that goes through the property (marking
			// dirty and raising the event), a raw setter that writes only the backing field, and a
			// dirty query.
			reflect.Register(
				"v-SC Ok", null, typeof(bool),
				delegate { return v_SC_Ok; },
				delegate(object val) { v_SC_Ok = (bool)val;},
				delegate(object val) { field_v_SC_Ok = (bool)val;},
				delegate() { return isDirty_v_SC_Ok;}
			);

		}

		/// <summary>
		/// Clears both the local flag and every table flag. RowLoadData calls it after loading so
		/// that freshly read values don't count as edits.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_SC_Ok = false;
			tableSciezki.ResetDirty();
		}

		/// <summary>
		/// True if v_SC_Ok or any table field has changed since the last ResetDirty. Terminate and
		/// RowLoadData use it to decide whether to call RowFinalize.
		/// </summary>
		private bool IsDirty()
		{
			bool result = false;
			result = result || isDirty_v_SC_Ok;
			result = result || tableSciezki.IsDirty();
			return result;
		}
		/// <summary>
		/// Factory that always supplies a parent, unlike the parameterless constructor.
		/// </summary>
		public static Br_Sciezki Provide(ZenteNor.PlusSciezki_programu_PR.BROWS parentControl)
		{
			return new Br_Sciezki(parentControl);
		}
		/// <summary>
		/// Returns at once when the task is already inactive, so repeated calls are harmless.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive) return;
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Hides the init cursor park control and clears FinalizeRecord, which re-arms RowFinalize
		/// for the new row.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		
		/// <summary>
		/// FinalizeRecord makes this run once per row: a second call returns before saving again.
		/// The mode chooses Update or Insert. If neither flag is set, nothing is written.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			if (executionControl.IsUpdateMode) tableSciezki.Update();
			if (executionControl.IsCreateMode) tableSciezki.Insert();
		}
		
		/// <summary>
		/// Sets the column list, creates the table, applies the filter and sort order, and then
		/// opens the data source with the parent's values as filter parameters.
		/// </summary>
		private void InitDatabase()
		{
			tableSciezki.SetFields(
				"id_num,"+
				"Nazaprogramu,"+
				"NazwaLogiczna,"+
				"SCbiezacy,"+
				"RokB,"+
				"SCnastepny,"+
				"RokN,"+
				"ScA1,"+
				"Rok1,"+
				"Opis1,"+
				"ScA2,"+
				"Rok2,"+
				"Opis2,"+
				"ScA3,"+
				"Rok3,"+
				"Opis3,"+
				"ScA4,"+
				"Rok4,"+
				"Opis4,"+
				"ScA5,"+
				"Rok5,"+
				"Opis5,"+
				"ScA6,"+
				"Rok6,"+
				"Opis6,"+
				"ScA7,"+
				"Rok7,"+
				"Opis7,"+
				"ScA8,"+
				"Rok8,"+
				"Opis8,"+
				"ScA9,"+
				"Rok9,"+
				"Opis9,"+
				"ScA10,"+
				"Rok10,"+
				"Opis10,"+
				"ScA11,"+
				"Rok11,"+
				"Opis11,"+
				"ScA12,"+
				"Rok12,"+
				"Opis12,"+
				"ScA13,"+
				"Rok13,"+
				"Opis13,"+
				"ScA14,"+
				"Rok14,"+
				"Opis14,"+
				"ScA15,"+
				"Rok15,"+
				"Opis15"
			);
			tableSciezki.CreateTable();
			// Each condition is skipped when its Option parameter equals 1. Otherwise the column
			// must equal the Min value, so the row set matches the parent's program name and
			// logical name.
			tableSciezki.SetWhereFilter(
				"((@NazaprogramuMinOption = 1) OR "+
				"((Nazaprogramu = @NazaprogramuMin))) AND "+
				"((@NazwaLogicznaMinOption = 1) OR "+
				"((NazwaLogiczna = @NazwaLogicznaMin)))"
			);
			// Uses the custom sort when one is active, otherwise the table's key number 1.
			tableSciezki.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSciezki.GetKey(1, true));
			DataSourcetableSciezki = tableSciezki.GetSource();
			// When GetSource returns null, no parameters are added and the source is not
			// initialised.
			if (DataSourcetableSciezki != null) {
			  // Min and Max both receive the parent's current value, prepared by the table. The
			  // filter text above refers only to the Min parameters.
			  DataSourcetableSciezki.AddOption("NazaprogramuMin", tableSciezki.PrepareNaza_programu(parent.tableSciezki.Naza_programu));
			  DataSourcetableSciezki.AddOption("NazaprogramuMax", tableSciezki.PrepareNaza_programu(parent.tableSciezki.Naza_programu));
			  DataSourcetableSciezki.AddOption("NazwaLogicznaMin", tableSciezki.PrepareNazwa_Logiczna(parent.tableSciezki.Nazwa_Logiczna));
			  DataSourcetableSciezki.AddOption("NazwaLogicznaMax", tableSciezki.PrepareNazwa_Logiczna(parent.tableSciezki.Nazwa_Logiczna));
			  DataSourcetableSciezki.InitSource();
			}
		}
		
		/// <summary>
		/// The handlers are registered before ShowDialog, so field changes made while the dialog
		/// runs already refresh the controls.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, false, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		
		/// <summary>
		/// IsTerminating makes this run once, even though OnClosed and CloseForm can lead back into
		/// it.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			// A dirty row that is still being edited is saved before the task is finalized.
			if (executionControl.IsEditing && IsDirty()) RowFinalize();
			TaskFinalize();
			if (ProgPlusiValid_Sciezka_PROC != null) ProgPlusiValid_Sciezka_PROC.Terminate();
			executionControl.IsActive = false;
			// Handlers are removed before CloseForm, so closing raises no further BindControls
			// calls on this form.
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableSciezki = null;
			// Clears the data source reference and resets the table's identity once the form is
			// closed.
			tableSciezki.ResetIdentity();
		}
		
		/// <summary>
		/// IsOnClosed is set first, so CloseForm, reached through Terminate, does not call Close
		/// again on a form that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Closes the related program's form first, then closes this form only when it is visible
		/// and not already in OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusiValid_Sciezka_PROC != null) ProgPlusiValid_Sciezka_PROC.CloseForm();
			if (Visible && !executionControl.IsOnClosed) Close();
		}
		
		/// <summary>
		/// Clicking the form returns focus to the current control while the task is active.
		/// </summary>
		private void Br_Sciezki_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive) executionControl.FocusCurrent();
		}
		
		/// <summary>
		/// Loads row RowNumber. The previous row is saved first when it was being edited, is dirty,
		/// and is a real row (CurrentDataRow is not -1). Binding is switched off while
		/// DataInitialize reads the data, so half-loaded values are not pushed to the controls.
		/// Keys stay disabled until the load finishes.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) RowFinalize();
			executionControl.BindControls = false;
			bool result = DataInitialize(RowNumber);
			// CurrentDataRow takes the new number even when the load fails, so a later call treats
			// it as the current row.
			executionControl.CurrentDataRow = RowNumber;
			// isEof is never set to true here, so the result of DataInitialize alone decides the
			// branch.
			bool isEof = false;
			executionControl.BindControls = true;
			// On success the controls are bound, dirty flags are cleared, and the row is
			// initialized and bound again, so changes made in RowInitialize are shown.
			if (result && !isEof) {
			  BindControls();
			  ResetDirty();
			  executionControl.DisableKeys = false;
			  RowInitialize();
			  BindControls();
			  return true;
			}
			// On failure the dirty flags are still cleared and keys are re-enabled before
			// returning false.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Designer container, null until InitializeComponent assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public WideLabel Label_Naza_programu_;
		public TextEditor EdittableSciezki_Naza_programu;
		public WideLabel Label_Nazwa_Logiczna;
		public TextEditor EdittableSciezki_Nazwa_Logiczna;
		public WideLabel Label_SC_biezacy;
		public TextEditor EdittableSciezki_SC_biezacy;
		public NumberEditor EdittableSciezki_Rok_B_Rok;
		public WideLabel Label_SC_nastepny;
		public TextEditor EdittableSciezki_SC_nastepny;
		public NumberEditor EdittableSciezki_Rok_N_Rok;
		public WideLabel LabelSciezka;
		public WideLabel LabelRok_Opis;
		public WideLabel LabelA1;
		public TextEditor EdittableSciezki_Sc_A1;
		public NumberEditor EdittableSciezki_Rok_1_Rok;
		public TextEditor EdittableSciezki_Opis_1;
		public WideLabel LabelA2;
		public TextEditor EdittableSciezki_Sc_A2;
		public NumberEditor EdittableSciezki_Rok_2_Rok;
		public TextEditor EdittableSciezki_Opis_2;
		public WideLabel LabelA3;
		public TextEditor EdittableSciezki_Sc_A3;
		public NumberEditor EdittableSciezki_Rok_3_Rok;
		public TextEditor EdittableSciezki_Opis_3;
		public WideLabel LabelA4;
		public TextEditor EdittableSciezki_Sc_A4;
		public NumberEditor EdittableSciezki_Rok_4_Rok;
		public TextEditor EdittableSciezki_Opis_4;
		public WideLabel LabelA5;
		public TextEditor EdittableSciezki_Sc_A5;
		public NumberEditor EdittableSciezki_Rok_5_Rok;
		public TextEditor EdittableSciezki_Opis_5;
		public WideLabel LabelA6;
		public TextEditor EdittableSciezki_Sc_A6;
		public NumberEditor EdittableSciezki_Rok_6_Rok;
		public TextEditor EdittableSciezki_Opis_6;
		public WideLabel LabelA7;
		public TextEditor EdittableSciezki_Sc_A7;
		public NumberEditor EdittableSciezki_Rok_7_Rok;
		public TextEditor EdittableSciezki_Opis_7;
		public WideLabel LabelA8;
		public TextEditor EdittableSciezki_Sc_A8;
		public NumberEditor EdittableSciezki_Rok_8_Rok;
		public TextEditor EdittableSciezki_Opis_8;
		public WideLabel LabelA9;
		public TextEditor EdittableSciezki_Sc_A9;
		public NumberEditor EdittableSciezki_Rok_9_Rok;
		public TextEditor EdittableSciezki_Opis_9;
		public WideLabel Label_A10;
		public TextEditor EdittableSciezki_Sc_A10;
		public NumberEditor EdittableSciezki_Rok_10_Rok;
		public TextEditor EdittableSciezki_Opis_10;
		public WideLabel Label_A11;
		public TextEditor EdittableSciezki_Sc_A11;
		public NumberEditor EdittableSciezki_Rok_11_Rok;
		public TextEditor EdittableSciezki_Opis_11;
		public WideLabel Label_A12;
		public TextEditor EdittableSciezki_Sc_A12;
		public NumberEditor EdittableSciezki_Rok_12_Rok;
		public TextEditor EdittableSciezki_Opis_12;
		public WideLabel Label_A13;
		public TextEditor EdittableSciezki_Sc_A13;
		public NumberEditor EdittableSciezki_Rok_13_Rok;
		public TextEditor EdittableSciezki_Opis_13;
		public WideLabel Label_A14;
		public TextEditor EdittableSciezki_Sc_A14;
		public NumberEditor EdittableSciezki_Rok_14_Rok;
		public TextEditor EdittableSciezki_Opis_14;
		public WideLabel Label_A15;
		public TextEditor EdittableSciezki_Sc_A15;
		public NumberEditor EdittableSciezki_Rok_15_Rok;
		public TextEditor EdittableSciezki_Opis_15;
		/// <summary>
		/// RowInitialize hides recordInitControl at the start of each row.
		/// </summary>
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
	}
}
