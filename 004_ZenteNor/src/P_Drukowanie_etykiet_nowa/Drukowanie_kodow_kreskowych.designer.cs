#region Using

using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ZenteNor.P_Drukowanie_etykiet_nowa {
	/// <summary>
	/// Drukowanie kodów kreskowych.
	/// </summary>
	public class Drukowanie_kodow_kreskowych : Form {
		/// <summary>
		/// The execution control object.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Provides access to site objects.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Format of field vIlEgzemplarzy.
		/// </summary>
		const string format_vIlEgzemplarzy = "###";
		/// <summary>
		/// Field backing property vIlEgzemplarzy.
		/// </summary>
		public int field_vIlEgzemplarzy;
		/// <summary>
		/// Defines the is-dirty indicator of field vIlEgzemplarzy.
		/// </summary>
		public bool isDirty_vIlEgzemplarzy;
		/// <summary>
		/// Format of field vOK.
		/// </summary>
		const string format_vOK = "XXXXXXX";
		/// <summary>
		/// Field backing property vOK.
		/// </summary>
		public string field_vOK = Language.ZeroStr("", format_vOK);
		/// <summary>
		/// Defines the is-dirty indicator of field vOK.
		/// </summary>
		public bool isDirty_vOK;
		/// <summary>
		/// Parent task object.
		/// </summary>
		[ParentProgram(false, true)]
		public P_Drukowanie_etykiet_nowa parent;
		#region Dataview
		/// <summary>
		/// Data source for table AMNKaSTra.
		/// </summary>
		public DataEngine DataSourcetableAMNKaSTra;
		#endregion
		/// <summary>
		/// Record of <see cref="tableAMNKaSTra"/>.
		/// </summary>
		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
		/// <summary>
		/// Data object for the <see cref="vZaznacz"/> field.
		/// <para>Variable Prawda/Fałsz</para>
		/// </summary>
		private DataTak_Nie_P data_vZaznacz = new DataTak_Nie_P();
		/// <summary>
		/// Data object for the <see cref="v_Sciezka_TEMP"/> field.
		/// <para>Pełny ścieżka i plik</para>
		/// </summary>
		private DataPelny_plik data_v_Sciezka_TEMP = new DataPelny_plik();
		/// <summary>
		/// Subtask drukuj
		/// </summary>
		public Drukuj TaskDrukuj;
		/// <summary>
		/// Subtask enter
		/// </summary>
		public enter Taskenter;
		/// <summary>
		/// Subtask drukuj
		/// </summary>
		public drukuj_1 Taskdrukuj_1;
		/// <summary>
		/// Subtask Zaznacz_wybrane
		/// </summary>
		public Zaznacz_wybrane TaskZaznacz_wybrane;
		/// <summary>
		/// External program Daj_sciezke_TEMP{SystemProc}
		/// </summary>
		public IDaj_sciezke_TEMPSystem_PROC ProgDaj_sciezke_TEMPSystem_PROC;
		/// <summary>
		/// External program Plusić_Centrować
		/// </summary>
		public IPlusiCentr ProgPlusiCentr;

		#region Controls
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Table control of the form.
		/// </summary>
		private Drukowanie_kodow_kreskowychTable TableDrukowanie_kodow_kreskowych;
		/// <summary>
		/// Label Ilość egzemplarzy.
		/// </summary>
		public WideLabel LabelIlosc_egzemplarzy;
		/// <summary>
		/// Editor of the vIlEgzemplarzy field.
		/// </summary>
		public NumberEditor EditvIlEgzemplarzy;
		/// <summary>
		/// Button Zaznacz wszystkie.
		/// </summary>
		public WideButton ButtonZaznacz_wszystkie;
		/// <summary>
		/// Button Odznacz wszystkie.
		/// </summary>
		public WideButton ButtonOdznacz_wszystkie;
		/// <summary>
		/// Button Drukuj zaznaczone.
		/// </summary>
		public WideButton ButtonDrukuj_zaznaczone;
		/// <summary>
		/// Button Anuluj.
		/// </summary>
		public WideButton ButtonAnuluj;
		/// <summary>
		/// Cursor park control at the start of the record.
		/// </summary>
		public CursorParkControl recordInitControl;
		/// <summary>
		/// Cursor park control at the end of the record.
		/// </summary>
		public CursorParkControl recordFinalizeControl;
		#endregion

		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public Drukowanie_kodow_kreskowych() {
			InitializeComponent();
			RegisterFields();
			TableDrukowanie_kodow_kreskowych.parentTask = this;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public Drukowanie_kodow_kreskowych(P_Drukowanie_etykiet_nowa parentControl) {
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
			TableDrukowanie_kodow_kreskowych.parentTask = this;
		}
		#endregion

		#region Fields
		/// <summary>
		/// Format property for the <see cref="vIlEgzemplarzy"/> field.
		/// </summary>
		public virtual String FormatvIlEgzemplarzy {
			get { return format_vIlEgzemplarzy; }
		}

		/// <summary>
		/// Defines when the <b>vIlEgzemplarzy</b> field is changed.
		/// </summary>
		public event EventHandler eventUpdate_vIlEgzemplarzy;

		/// <summary>
		/// Value property for the <see cref="vIlEgzemplarzy"/> field.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int vIlEgzemplarzy {
		    get { return field_vIlEgzemplarzy; }
		    set {
		        if (field_vIlEgzemplarzy != value) {
		            field_vIlEgzemplarzy = value;
		            this.isDirty_vIlEgzemplarzy = true;
		            if (this.eventUpdate_vIlEgzemplarzy != null) {
		                this.eventUpdate_vIlEgzemplarzy(this, null);
		            }
		        }
		    }
		}

		/// <summary>
		/// String accessor for the <see cref="vIlEgzemplarzy"/> field.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vIlEgzemplarzy_String {
		    get { return Language.Str(vIlEgzemplarzy, format_vIlEgzemplarzy); }
		    set { vIlEgzemplarzy = Language.ValInt(value, format_vIlEgzemplarzy); }
		}

		/// <summary>
		/// Format property for the <see cref="vOK"/> field.
		/// </summary>
		public virtual String FormatvOK {
			get { return format_vOK; }
		}

		/// <summary>
		/// Defines when the <b>vOK</b> field is changed.
		/// </summary>
		public event EventHandler eventUpdate_vOK;

		/// <summary>
		/// Value property for the <see cref="vOK"/> field.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String vOK {
		    get { return field_vOK; }
		    set {
		        if (field_vOK != Language.ZeroStr(value, format_vOK)) {
		            field_vOK = Language.ZeroStr(value, format_vOK);
		            this.isDirty_vOK = true;
		            if (this.eventUpdate_vOK != null) {
		                this.eventUpdate_vOK(this, null);
		            }
		        }
		    }
		}

		/// <summary>
		/// Data property for the <see cref="vZaznacz"/> field.
		/// <para>Variable Prawda/Fałsz</para>
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vZaznacz {
			get { return data_vZaznacz; }
		}

		/// <summary>
		/// Data property for the <see cref="v_Sciezka_TEMP"/> field.
		/// <para>Pełny ścieżka i plik</para>
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataPelny_plik v_Sciezka_TEMP {
			get { return data_v_Sciezka_TEMP; }
		}

		/// <summary>
		/// Register update event handlers for all fields.
		/// </summary>
		private void RegisterUpdateHandlers() {
			// event handlers for property tables
			this.tableAMNKaSTra.eventUpdate_Rok += BindControls;
			this.tableAMNKaSTra.eventUpdate_Miesiac += BindControls;
			this.tableAMNKaSTra.eventUpdate_KRST += BindControls;
			this.tableAMNKaSTra.eventUpdate_SyGrRoMaj += BindControls;
			this.tableAMNKaSTra.eventUpdate_SyRoMaj += BindControls;
			this.tableAMNKaSTra.eventUpdate_SyGoWy += BindControls;
			this.tableAMNKaSTra.eventUpdate_SyRodzDz += BindControls;
			this.tableAMNKaSTra.eventUpdate_SyTyp += BindControls;
			this.tableAMNKaSTra.eventUpdate_NrInw += BindControls;
			this.tableAMNKaSTra.eventUpdate_SyMod += BindControls;
			this.tableAMNKaSTra.eventUpdate_SyZak += BindControls;
			this.tableAMNKaSTra.eventUpdate_SyStan += BindControls;
			this.tableAMNKaSTra.eventUpdate_SyRodzWNP += BindControls;
			this.tableAMNKaSTra.eventUpdate_SyGrWNP += BindControls;
			this.tableAMNKaSTra.eventUpdate_Nazwa += BindControls;
			this.tableAMNKaSTra.eventUpdate_Puste113 += BindControls;
			// event handlers for simple properties
			this.eventUpdate_vIlEgzemplarzy += BindControls;
			this.eventUpdate_vOK += BindControls;
			// event handlers for object properties
			vZaznacz.eventUpdate_Tak_Nie_P += BindControls;
			v_Sciezka_TEMP.eventUpdate_Pelny_plik += BindControls;
		}

		/// <summary>
		/// Unregister update event handlers for all fields.
		/// </summary>
		private void UnregisterUpdateHandlers() {
			// event handlers for property tables
			this.tableAMNKaSTra.eventUpdate_Rok -= BindControls;
			this.tableAMNKaSTra.eventUpdate_Miesiac -= BindControls;
			this.tableAMNKaSTra.eventUpdate_KRST -= BindControls;
			this.tableAMNKaSTra.eventUpdate_SyGrRoMaj -= BindControls;
			this.tableAMNKaSTra.eventUpdate_SyRoMaj -= BindControls;
			this.tableAMNKaSTra.eventUpdate_SyGoWy -= BindControls;
			this.tableAMNKaSTra.eventUpdate_SyRodzDz -= BindControls;
			this.tableAMNKaSTra.eventUpdate_SyTyp -= BindControls;
			this.tableAMNKaSTra.eventUpdate_NrInw -= BindControls;
			this.tableAMNKaSTra.eventUpdate_SyMod -= BindControls;
			this.tableAMNKaSTra.eventUpdate_SyZak -= BindControls;
			this.tableAMNKaSTra.eventUpdate_SyStan -= BindControls;
			this.tableAMNKaSTra.eventUpdate_SyRodzWNP -= BindControls;
			this.tableAMNKaSTra.eventUpdate_SyGrWNP -= BindControls;
			this.tableAMNKaSTra.eventUpdate_Nazwa -= BindControls;
			this.tableAMNKaSTra.eventUpdate_Puste113 -= BindControls;
			// event handlers for simple properties
			this.eventUpdate_vIlEgzemplarzy -= BindControls;
			this.eventUpdate_vOK -= BindControls;
			// event handlers for object properties
			vZaznacz.eventUpdate_Tak_Nie_P -= BindControls;
			v_Sciezka_TEMP.eventUpdate_Pelny_plik -= BindControls;
		}

		/// <summary>
		/// Register properties and fields.
		/// </summary>
		private void RegisterFields() {
			// register data files
			reflect = new FieldStack(this, false);
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
			tableAMNKaSTra.RegisterSyRoMaj(reflect);
			tableAMNKaSTra.RegisterSyGoWy(reflect);
			tableAMNKaSTra.RegisterSyRodzDz(reflect);
			tableAMNKaSTra.RegisterSyTyp(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			tableAMNKaSTra.RegisterSyMod(reflect);
			tableAMNKaSTra.RegisterSyZak(reflect);
			tableAMNKaSTra.RegisterSyStan(reflect);
			tableAMNKaSTra.RegisterSyRodzWNP(reflect);
			tableAMNKaSTra.RegisterSyGrWNP(reflect);
			tableAMNKaSTra.RegisterNazwa(reflect);
			tableAMNKaSTra.RegisterPuste113(reflect);
			reflect.Register("vIlEgzemplarzy", null, typeof(int),
			    delegate { return vIlEgzemplarzy; },
			    delegate(object val) { vIlEgzemplarzy = (int) val; },
			    delegate(object val) { field_vIlEgzemplarzy = (int) val; },
			    delegate { return isDirty_vIlEgzemplarzy; });
			reflect.Register("vOK", null, typeof(String),
			    delegate { return vOK; },
			    delegate(object val) { vOK = (String) val; },
			    delegate(object val) { field_vOK = (String) val; },
			    delegate { return isDirty_vOK; });
			data_vZaznacz.Register(reflect, "vZaznacz");
			data_v_Sciezka_TEMP.Register(reflect, "v-Sciezka TEMP");
		}

		/// <summary>
		/// Reset the is-dirty indicator for all fields and table buffers.
		/// </summary>
		private void ResetDirty() {
			this.isDirty_vIlEgzemplarzy = false;
			this.isDirty_vOK = false;
			vZaznacz.isDirty_Tak_Nie_P = false;
			v_Sciezka_TEMP.isDirty_Pelny_plik = false;
			tableAMNKaSTra.ResetDirty();}

		/// <summary>
		/// Determine the is-dirty indicator for all fields and table buffers.
		/// </summary>
		private bool IsDirty() {
			bool isDirty = false;
			isDirty = isDirty || isDirty_vIlEgzemplarzy;
			isDirty = isDirty || isDirty_vOK;
			isDirty = isDirty || vZaznacz.isDirty_Tak_Nie_P;
			isDirty = isDirty || v_Sciezka_TEMP.isDirty_Pelny_plik;
			isDirty = isDirty || tableAMNKaSTra.IsDirty();
			return isDirty;
		}
		#endregion

		#region Provider

		/// <summary>
		/// Provider method.
		/// </summary>
		/// <param name="parentControl">The parent program of this task.</param>
		/// <remarks>
		/// The method prepares an instance of this form to run.
		/// </remarks>
		public static Drukowanie_kodow_kreskowych Provide(P_Drukowanie_etykiet_nowa parentControl) {
			return new Drukowanie_kodow_kreskowych(parentControl);
		}
		#endregion

		#region Task
		/// <summary>
		/// Program initialization routine.
		/// </summary>
		private void TaskInitialize() {
			executionControl.BindControls = false;
			ProgDaj_sciezke_TEMPSystem_PROC = ClassRepository.Repository.Provide<IDaj_sciezke_TEMPSystem_PROC>(this);
			ProgDaj_sciezke_TEMPSystem_PROC.Run(v_Sciezka_TEMP.Pelny_plik);
			v_Sciezka_TEMP.Pelny_plik = ProgDaj_sciezke_TEMPSystem_PROC.RET_Sciezka_do_temp_a.Pelny_plik;
			ProcessKeys(true);
			// 000023 vIlEgzemplarzy := 1
			vIlEgzemplarzy = 1;
			// 000024 vZaznacz := Prawda
			vZaznacz.Tak_Nie_P = true;
			// 000025 v.Etykietki := All(v-Sciezka TEMP)&'etykiety.txt'
			parent.vEtykietki.Pelny_plik = Strings.STrim(v_Sciezka_TEMP.Pelny_plik) + "etykiety.txt";
			// 000026 Delete(v.Etykietki)
			Files.Delete(parent.vEtykietki.Pelny_plik);
			// Call task
			// Zaznacz_wybrane
			if (TaskZaznacz_wybrane != null) {
				TaskZaznacz_wybrane.Terminate();
			}

			TaskZaznacz_wybrane = Zaznacz_wybrane.Provide(this);
			TaskZaznacz_wybrane.Run(true);
			ProcessKeys(true);
			executionControl.BindControls = true;
		}
		
		/// <summary>
		/// Program finalization routine.
		/// </summary>
		public virtual void TaskFinalize() {
			if (!executionControl.IsActive) {
				return;
			}
			// Subtask
			// Drukuj
			if (parent.vPokaz.Tak_Nie_P || parent.vDrukuj.Tak_Nie_P) {
				TaskDrukuj = Drukuj.Provide(this);
				TaskDrukuj.Run(vIlEgzemplarzy <= 0 ? 1 : vIlEgzemplarzy);
				ProcessKeys(true);
				if (ProgPlusiCentr != null) {
					ProgPlusiCentr.Terminate();
				}
				ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
				ProgPlusiCentr.Run("Drukowanie etykiet na drukarce");
				ProcessKeys(true);
				External.ExternalProgramCall("zebra.exe " + Strings.STrim(parent.vEtykietki.Pelny_plik), true);
			}
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Record Prefix.
		/// </summary>
		public virtual void RowInitialize() {
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// Record Suffix.
		/// </summary>
		public virtual void RowFinalize() {
			if (executionControl.FinalizeRecord) {
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			if (executionControl.IsUpdateMode) {
				tableAMNKaSTra.Update();
			}
			if (executionControl.IsCreateMode) {
				tableAMNKaSTra.Insert();
			}
		}
		
		/// <summary>
		/// User Action - Zaznacz
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20() {
			// Call task
			// Zaznacz_wybrane
			if (TaskZaznacz_wybrane != null) {
				TaskZaznacz_wybrane.Terminate();
			}

			TaskZaznacz_wybrane = Zaznacz_wybrane.Provide(this);
			TaskZaznacz_wybrane.Run(true);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// User Action - Odznacz
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19() {
			// Call task
			// Zaznacz_wybrane
			if (TaskZaznacz_wybrane != null) {
				TaskZaznacz_wybrane.Terminate();
			}

			TaskZaznacz_wybrane = Zaznacz_wybrane.Provide(this);
			TaskZaznacz_wybrane.Run(false);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// Custom event for control Enter (before)
		/// </summary>
		public virtual void EventCustomKeyReturn() {
			// Subtask
			// enter
			Taskenter = enter.Provide(this);
			Taskenter.Run(tableAMNKaSTra.Puste113);
			tableAMNKaSTra.Puste113 = Taskenter.vPole.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// Drukuj
		/// </summary>
		public virtual void EventCustomActivationUser_Action_11() {
			// Subtask
			// drukuj
			Taskdrukuj_1 = drukuj_1.Provide(this);
			Taskdrukuj_1.Run();
			ProcessKeys(true);
			ProcessKeys(true);
		}
		#endregion

		#region Database

		/// <summary>
		/// Database initialization.
		/// </summary>
		private void InitDatabase() {
			// column list
			tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,NrInw,SyMod,SyZak,SyStan,SyRodzWNP,SyGrWNP,Nazwa,Puste113");
			tableAMNKaSTra.CreateTable();
			// filter and sort
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (SyMod >= @SyModMin) AND (SyMod <= @SyModMax) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax)");
			tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
			// dataview source initialization
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			if (DataSourcetableAMNKaSTra != null) {
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.vRok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.vRok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.vMies.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.vMies.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.vKRSTOD.KRST));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.vKRSTDO.KRST));
				DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue(!Strings.StrEquals(parent.vNrInwOD, ""), parent.vNrInwOD)));
				DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.vNrInwDO));
				DataSourcetableAMNKaSTra.AddQuery("SyModMin", tableAMNKaSTra.PrepareSyMod(parent.vSyMod.Konto_anal_));
				DataSourcetableAMNKaSTra.AddQuery("SyModMax", tableAMNKaSTra.PrepareSyMod(parent.vSyMod.Konto_anal_ == 0 ? 9999999 : parent.vSyMod.Konto_anal_));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.vZakOD.SY_zakladu_Z));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.vZakDO.SY_zakladu_Z));
				DataSourcetableAMNKaSTra.InitSource();
			}
		}
		#endregion

		#region Flow
		/// <summary>
		/// Execution flow controller.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, false, true, false);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Terminate form program.
		/// </summary>
		public virtual void Terminate() {
			if (executionControl.IsTerminating) {
				return;
			}
			executionControl.IsTerminating = true;
			// finalize the current record
			if (executionControl.IsEditing && IsDirty()) {
				RowFinalize();
			}
			// finalize the task routine
			TaskFinalize();
			// terminate nested task forms
			if (TaskDrukuj != null) {
				TaskDrukuj.Terminate();
			}
			if (Taskenter != null) {
				Taskenter.Terminate();
			}
			if (Taskdrukuj_1 != null) {
				Taskdrukuj_1.Terminate();
			}
			if (TaskZaznacz_wybrane != null) {
				TaskZaznacz_wybrane.Terminate();
			}
			// terminate nested 'SYSTEM/PROC' program
			if (ProgDaj_sciezke_TEMPSystem_PROC != null) {
				ProgDaj_sciezke_TEMPSystem_PROC.Terminate();
			}
			// terminate nested 'Plus/Centruj/' program
			if (ProgPlusiCentr != null) {
				ProgPlusiCentr.Terminate();
			}
			TableDrukowanie_kodow_kreskowych.UnregisterUpdateHandlers();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			// cleanup
			DataSourcetableAMNKaSTra = null;
			tableAMNKaSTra.ResetIdentity();
		}

		/// <summary>
		/// OnClosed event.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Dispose nested task/dataview forms.
		/// </summary>
		public virtual void CloseForm() {
			// close nested task forms
			if (TaskDrukuj != null) {
				TaskDrukuj.CloseForm();
			}
			if (Taskenter != null) {
				Taskenter.CloseForm();
			}
			if (Taskdrukuj_1 != null) {
				Taskdrukuj_1.CloseForm();
			}
			if (TaskZaznacz_wybrane != null) {
				TaskZaznacz_wybrane.CloseForm();
			}
			// close nested 'SYSTEM/PROC' program
			if (ProgDaj_sciezke_TEMPSystem_PROC != null) {
				ProgDaj_sciezke_TEMPSystem_PROC.CloseForm();
			}
			// close nested 'Plus/Centruj/' program
			if (ProgPlusiCentr != null) {
				ProgPlusiCentr.CloseForm();
			}
			// close this form
			if (Visible && !executionControl.IsOnClosed) {
				Close();
			}
		}
		#endregion

		#region Input-Output

		/// <summary>
		/// Keyboard/mouse event handler.
		/// </summary>
		private void Drukowanie_kodow_kreskowych_Click(object sender, EventArgs e) {
			if (executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}
		#endregion

		#region Data-View
		/// <summary>
		/// Exchange data between the controls and the database record.
		/// </summary>
		/// <remarks>
		/// Read a new row from the underlying dataview or table buffer, then reload the control bindings.
		/// </remarks>
		/// <param name="RowNumber">The zero-based index of the row.</param>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) {
				RowFinalize();
			}
			// control io
			executionControl.BindControls = false;
			bool rowLoaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// the actual task flow for this form
			bool stopProgram = parent.vPokaz.Tak_Nie_P || parent.vDrukuj.Tak_Nie_P;
			// control io
			executionControl.BindControls = true;
			if (rowLoaded && !stopProgram) {
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Initialize <see cref="DataSourcetableAMNKaSTra"/> for cyclic operation.
		/// </summary>
		/// <remarks>
		///	The dataview uses a backing datatable as a data source. It allows record navigation and also
		///	provides local record caching which allows the table to read a new database row. The following method
		///	reads the current datarow of the dataview, then stores the column values into corresponding fields in the form.
		/// </remarks>
		/// <param name="RowNumber">The zero-based index of the row.</param>
		public virtual bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode || RowNumber != 0) {
				// move the current database row into the default values
				tableAMNKaSTra.ResetIdentity();
				if (DataSourcetableAMNKaSTra == null) {
					RegisterUpdateHandlers();
					return false;
				}
				// validate index number for the row cache
				if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				// move data from the current database row
				DataRowView rowAMNKaSTra = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				tableAMNKaSTra.ReadIdentity(rowAMNKaSTra);
				tableAMNKaSTra.ReadRok(rowAMNKaSTra);
				tableAMNKaSTra.ReadMiesiac(rowAMNKaSTra);
				tableAMNKaSTra.ReadKRST(rowAMNKaSTra);
				tableAMNKaSTra.ReadSyGrRoMaj(rowAMNKaSTra);
				tableAMNKaSTra.ReadSyRoMaj(rowAMNKaSTra);
				tableAMNKaSTra.ReadSyGoWy(rowAMNKaSTra);
				tableAMNKaSTra.ReadSyRodzDz(rowAMNKaSTra);
				tableAMNKaSTra.ReadSyTyp(rowAMNKaSTra);
				tableAMNKaSTra.ReadNrInw(rowAMNKaSTra);
				tableAMNKaSTra.ReadSyMod(rowAMNKaSTra);
				tableAMNKaSTra.ReadSyZak(rowAMNKaSTra);
				tableAMNKaSTra.ReadSyStan(rowAMNKaSTra);
				tableAMNKaSTra.ReadSyRodzWNP(rowAMNKaSTra);
				tableAMNKaSTra.ReadSyGrWNP(rowAMNKaSTra);
				tableAMNKaSTra.ReadNazwa(rowAMNKaSTra);
				tableAMNKaSTra.ReadPuste113(rowAMNKaSTra);
			} else {
				// set default values of the create mode
				tableAMNKaSTra.ResetIdentity();
				tableAMNKaSTra.Rok = 0L;
				tableAMNKaSTra.Miesiac = 0L;
				tableAMNKaSTra.KRST = 0L;
				tableAMNKaSTra.SyGrRoMaj = "";
				tableAMNKaSTra.SyRoMaj = "";
				tableAMNKaSTra.SyGoWy = "";
				tableAMNKaSTra.SyRodzDz = "";
				tableAMNKaSTra.SyTyp = "";
				tableAMNKaSTra.NrInw = "";
				tableAMNKaSTra.SyMod = 0L;
				tableAMNKaSTra.SyZak = 0L;
				tableAMNKaSTra.SyStan = 0L;
				tableAMNKaSTra.SyRodzWNP = "";
				tableAMNKaSTra.SyGrWNP = "";
				tableAMNKaSTra.Nazwa = "";
				tableAMNKaSTra.Puste113 = false;
			}
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Data and navigation keys processing routine.
		/// </summary>
		/// <returns>
		/// true if the task  is shut down immediately;
		/// false if normal control events are allowed to continue.
		/// </returns>
		/// <remarks>
		///	Standard actions, such as updating a database or moving to the next record,
		///	are triggered through events. Events allow a program to respond immediately, on the
		///	next cycle, or wait for control to return from the current task before being processed.
		/// </remarks>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			try {
				// process data and navigation keys of the task forms/programs
				if (TaskDrukuj != null) {
					TaskDrukuj.ProcessKeys(sendKeyBack);
				}
				if (Taskenter != null) {
					Taskenter.ProcessKeys(sendKeyBack);
				}
				if (Taskdrukuj_1 != null) {
					Taskdrukuj_1.ProcessKeys(sendKeyBack);
				}
				// 'SYSTEM/PROC'
				if (ProgDaj_sciezke_TEMPSystem_PROC != null) {
					ProgDaj_sciezke_TEMPSystem_PROC.ProcessKeys(sendKeyBack);
				}
				if (!executionControl.CanAcceptKeys(this, recordInitControl)) {
					Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				// peek the next event in the queue
				String nextEvent = Keyboard.PeekKeyBuffer();
				// return if keyboard is not buffered
				if (String.IsNullOrEmpty(nextEvent)) {
					return false;
				}
				// dequeue the current event from the queue
				nextEvent = Keyboard.PoolKeyBuffer();
				// Process local events
				if (nextEvent == EventDefs.KeyEnter) {
					EventCustomKeyReturn();
					nextEvent = null;
				}
				// execute local events
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventUserAction20)) {
					// executes the EventCustomActivationUser_Action_20 method which contains the event code
					EventCustomActivationUser_Action_20();
					nextEvent = null;
				}
				// execute local events
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventUserAction19)) {
					// executes the EventCustomActivationUser_Action_19 method which contains the event code
					EventCustomActivationUser_Action_19();
					nextEvent = null;
				}
				// execute local events
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventUserAction11)) {
					// executes the EventCustomActivationUser_Action_11 method which contains the event code
					EventCustomActivationUser_Action_11();
					nextEvent = null;
				}
				// get assigned events for the main program
				if (Main_Program.Main_Program.This.ProcessKeys(nextEvent, this)) {
					nextEvent = null;
				}
				// Event Close
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventClose)) {
					// explicitly close the form
					Terminate();
					nextEvent = null;
				}
				// Event Cancel
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventCancel)) {
					// reread the dataview and recalculate the query
					InitDatabase();
					if (!TableDrukowanie_kodow_kreskowych.ViewRefresh()) {
						Terminate();
					}
					nextEvent = null;
				}
				// Event Exit
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventExit)) {
					Terminate();
					nextEvent = null;
				}
				// Event Next Record
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventNextRow)) {
					TableDrukowanie_kodow_kreskowych.NextRow();
					nextEvent = null;
				}
				// Event Next Screen
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventNextScreen)) {
					TableDrukowanie_kodow_kreskowych.NextScreen();
					nextEvent = null;
				}
				// Event End Table
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventEndTable)) {
					TableDrukowanie_kodow_kreskowych.LastRow();
					nextEvent = null;
				}
				// Event Previous Record
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventPreviousRow)) {
					TableDrukowanie_kodow_kreskowych.PreviousRow();
					nextEvent = null;
				}
				// Event Previous Screen
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventPreviousScreen)) {
					TableDrukowanie_kodow_kreskowych.PreviousScreen();
					nextEvent = null;
				}
				// Event Begin Table
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventBeginTable)) {
					TableDrukowanie_kodow_kreskowych.FirstRow();
					nextEvent = null;
				}
				// Event Locate A Record
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventLocateaRecord)) {
					if (executionControl.SearchRecord()) {
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					nextEvent = null;
				}
				// Event Locate Next A Record
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventLocateNext)) {
					if (executionControl.SearchNextRecord()) {
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					nextEvent = null;
				}
				// Event Delete Record
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventDeleteLine)) {
					if (executionControl.IsUpdateMode && UserMessages.AskDelete()) {
						tableAMNKaSTra.Delete();
						Keyboard.KeyPut(EventDefs.EventViewRefresh);
						Runtime.ProcessKeys();
					}
					nextEvent = null;
				}
				// Event Refresh View
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventViewRefresh)) {
					// reread the dataview and recalculate the query
					InitDatabase();
					if (!TableDrukowanie_kodow_kreskowych.ViewRefresh()) {
						Terminate();
					}
					nextEvent = null;
				}
				// Event Last Field
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventPreviousField)) {
					if (!Keyboard.AcceptsKey(nextEvent, this.ActiveControl)) {
						Keyboard.SendShiftTabKey();
					}
					nextEvent = null;
				}
				// Event Next Field
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventNextField)) {
					if (!Keyboard.AcceptsKey(nextEvent, this.ActiveControl)) {
						TableDrukowanie_kodow_kreskowych.NextRow();
						return true;
					}
					nextEvent = null;
				}
				// Event Update
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventModifyRecords)) {
					executionControl.SwitchToUpdate();
					BindControls();
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
					nextEvent = null;
				}
				// Event SelectQuery
				if (Keyboard.IsEventKey(nextEvent, EventDefs.EventQueryRecords)) {
					executionControl.SwitchToSelect();
					BindControls();
					Keyboard.KeyPut(EventDefs.EventViewRefresh);
					Runtime.ProcessKeys();
					nextEvent = null;
				}
				nextEvent = GlobalEventHandler.HandleGlobalEvents(nextEvent);
				if (sendKeyBack && nextEvent != null) {
					Keyboard.SendKeys(nextEvent);
				}
			} finally {
				executionControl.DisableKeys = false;
			}
			ProcessKeys(sendKeyBack);
			return false;
		}
		#endregion

		#region GUI Events

		/// <summary>
		/// Initialize form controls.
		/// </summary>
		private void InitializeForm() {
			TaskInitialize();
			bool value = true;
			InitDatabase();
			TableDrukowanie_kodow_kreskowych.LoadData();
			value = value && TableDrukowanie_kodow_kreskowych.InitializeTable(true);
			value = value && TableDrukowanie_kodow_kreskowych.FetchData();
			// main flow events
			executionControl.ExecuteFlow(this, null, this.ActiveControl);
			BindControls();
			if (!value) {
				Terminate();
			}
		}

		/// <summary>
		/// Form activation event handler.
		/// </summary>
		private void Drukowanie_kodow_kreskowych_Shown(object sender, EventArgs e) {
		}

		/// <summary>
		/// Main program flow methods.
		/// </summary>
		/// <param name="tabIndex">The zero-based tab order index of the GUI control.</param>
		/// <param name="direction">The direction of the GUI event. [true = forward; false = backward]</param>
		/// <param name="keyboard">The direction of the navigation. [true = keyboard; false = mouse]</param>
		/// <returns>
		/// Always true.
		/// </returns>
		/// <remarks>
		/// Move to next row if the flow event occurs on the last control of the screen.
		/// </remarks>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard) {
			if (tabIndex == recordFinalizeControl.TabIndex) {
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				// move to the next row of the task
				if (!RowLoadData(executionControl.CurrentDataRow + 1)) {
					Terminate();
				}
			}
			return true;
		}

		/// <summary>
		/// Form keyboard event handler.
		/// </summary>
		private void Drukowanie_kodow_kreskowych_KeyDown(object sender, KeyEventArgs e) {
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		#endregion

		#region Control-Bindings

		/// <summary>
		/// Bind internal task variables to GUI controls.
		/// </summary>
		public virtual void BindControls(object sender, EventArgs e) {
			BindControls();
		}
		/// <summary>
		/// Bind internal task variables to GUI controls.
		/// </summary>
		private void BindControls() {
			// ignore control re-binding if disabled
			if (executionControl == null || !executionControl.BindControls) {
				return;
			}
			if (TableDrukowanie_kodow_kreskowych.SelectedRow != null) {
				// Rok
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_Rok.ReadOnly = executionControl.IsSelectMode;
				decimal EdittableAMNKaSTra_RokValue = tableAMNKaSTra.Rok;
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_Rok.SetValueIfDifferent(EdittableAMNKaSTra_RokValue);
				// Miesiac
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_Miesiac.ReadOnly = executionControl.IsSelectMode;
				decimal EdittableAMNKaSTra_MiesiacValue = tableAMNKaSTra.Miesiac;
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_Miesiac.SetValueIfDifferent(EdittableAMNKaSTra_MiesiacValue);
				// Krst
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
				decimal EdittableAMNKaSTra_KRSTValue = tableAMNKaSTra.KRST;
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_KRST.SetValueIfDifferent(EdittableAMNKaSTra_KRSTValue);
				// Numer inw.
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
				string EdittableAMNKaSTra_NrInwValue = tableAMNKaSTra.NrInw;
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_NrInw.SetTextIfDifferent(EdittableAMNKaSTra_NrInwValue);
				// SyMod
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_SyMod.ReadOnly = executionControl.IsSelectMode;
				decimal EdittableAMNKaSTra_SyModValue = tableAMNKaSTra.SyMod;
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_SyMod.SetValueIfDifferent(EdittableAMNKaSTra_SyModValue);
				// SyZak
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_SyZak.ReadOnly = executionControl.IsSelectMode;
				decimal EdittableAMNKaSTra_SyZakValue = tableAMNKaSTra.SyZak;
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_SyZak.SetValueIfDifferent(EdittableAMNKaSTra_SyZakValue);
				// Nazwa
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_Nazwa.ReadOnly = executionControl.IsSelectMode;
				string EdittableAMNKaSTra_NazwaValue = tableAMNKaSTra.Nazwa;
				TableDrukowanie_kodow_kreskowych.SelectedRow.EdittableAMNKaSTra_Nazwa.SetTextIfDifferent(EdittableAMNKaSTra_NazwaValue);
				// Nie drukuj etykiety
				TableDrukowanie_kodow_kreskowych.SelectedRow.CheckBoxtableAMNKaSTra_Puste113.Checked = tableAMNKaSTra.Puste113;
			}
			// Ilosc egzemplarzy
			EditvIlEgzemplarzy.ReadOnly = executionControl.IsSelectMode;
			decimal vIlEgzemplarzyValue = vIlEgzemplarzy;
			EditvIlEgzemplarzy.SetValueIfDifferent(vIlEgzemplarzyValue);
			// Drukuj zaznaczone
			ButtonDrukuj_zaznaczone.Text = Language.Str(vOK, "&Drukuj zaznaczone");
			Runtime.UpdateActiveControl(this);
		}

		/// <summary>
		/// Field level event handler for EditvIlEgzemplarzy.
		/// </summary>
		/// <remarks>
		/// Handles the Enter event of the component.
		/// </remarks>
		private void EditvIlEgzemplarzy_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			//  define program behavior when entering a new control
			if (executionControl.HasControlChanged()) {
				// remove any previous user status messages
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Field level event handler for EditvIlEgzemplarzy.
		/// </summary>
		/// <remarks>
		/// Handles the Validated event of the component.
		/// </remarks>
		private void EditvIlEgzemplarzy_Validated(object sender, EventArgs e) {
			if (executionControl.BindControls && EditvIlEgzemplarzy.Enabled && !EditvIlEgzemplarzy.ReadOnly && EditvIlEgzemplarzy.IsUserModified) {
				vIlEgzemplarzy = (int)EditvIlEgzemplarzy.Value;
			}
			executionControl.PreviousControl = EditvIlEgzemplarzy;
			executionControl.CurrentControl = this.ActiveControl;
			// normal form navigation
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// Field level event handler for ButtonZaznacz_wszystkie.
		/// </summary>
		/// <remarks>
		/// Handles the Enter event of the component.
		/// </remarks>
		private void ButtonZaznacz_wszystkie_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			//  define program behavior when entering a new control
			if (executionControl.HasControlChanged()) {
				// remove any previous user status messages
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Field level event handler for ButtonZaznacz_wszystkie.
		/// </summary>
		/// <remarks>
		/// Handles the Validated event of the component.
		/// </remarks>
		private void ButtonZaznacz_wszystkie_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = ButtonZaznacz_wszystkie;
			executionControl.CurrentControl = this.ActiveControl;
			// normal form navigation
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// Action event for <see cref="ButtonZaznacz_wszystkie"/>.
		/// </summary>
		private void ButtonZaznacz_wszystkie_Click(object sender, EventArgs e) {
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}

		/// <summary>
		/// Field level event handler for ButtonOdznacz_wszystkie.
		/// </summary>
		/// <remarks>
		/// Handles the Enter event of the component.
		/// </remarks>
		private void ButtonOdznacz_wszystkie_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			//  define program behavior when entering a new control
			if (executionControl.HasControlChanged()) {
				// remove any previous user status messages
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Field level event handler for ButtonOdznacz_wszystkie.
		/// </summary>
		/// <remarks>
		/// Handles the Validated event of the component.
		/// </remarks>
		private void ButtonOdznacz_wszystkie_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = ButtonOdznacz_wszystkie;
			executionControl.CurrentControl = this.ActiveControl;
			// normal form navigation
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// Action event for <see cref="ButtonOdznacz_wszystkie"/>.
		/// </summary>
		private void ButtonOdznacz_wszystkie_Click(object sender, EventArgs e) {
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}

		/// <summary>
		/// Field level event handler for ButtonDrukuj_zaznaczone.
		/// </summary>
		/// <remarks>
		/// Handles the Enter event of the component.
		/// </remarks>
		private void ButtonDrukuj_zaznaczone_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			//  define program behavior when entering a new control
			if (executionControl.HasControlChanged()) {
				// remove any previous user status messages
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Field level event handler for ButtonDrukuj_zaznaczone.
		/// </summary>
		/// <remarks>
		/// Handles the Validated event of the component.
		/// </remarks>
		private void ButtonDrukuj_zaznaczone_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = ButtonDrukuj_zaznaczone;
			executionControl.CurrentControl = this.ActiveControl;
			// normal form navigation
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// Action event for <see cref="ButtonDrukuj_zaznaczone"/>.
		/// </summary>
		private void ButtonDrukuj_zaznaczone_Click(object sender, EventArgs e) {
			if (executionControl.CurrentControl != sender) {
				return;
			}
			Keyboard.KeyPut(EventDefs.EventUserAction11);
			ProcessKeys(true);
		}

		/// <summary>
		/// Field level event handler for ButtonAnuluj.
		/// </summary>
		/// <remarks>
		/// Handles the Enter event of the component.
		/// </remarks>
		private void ButtonAnuluj_Enter(object sender, EventArgs e) {
			executionControl.CurrentControl = (Control)sender;
			//  define program behavior when entering a new control
			if (executionControl.HasControlChanged()) {
				// remove any previous user status messages
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		/// <summary>
		/// Field level event handler for ButtonAnuluj.
		/// </summary>
		/// <remarks>
		/// Handles the Validated event of the component.
		/// </remarks>
		private void ButtonAnuluj_Validated(object sender, EventArgs e) {
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = this.ActiveControl;
			// normal form navigation
			executionControl.ExecuteFlow(this, sender, this.ActiveControl);
		}

		/// <summary>
		/// Action event for <see cref="ButtonAnuluj"/>.
		/// </summary>
		private void ButtonAnuluj_Click(object sender, EventArgs e) {
			if (executionControl.PreviousControl != null) {
				Runtime.Focus(executionControl.PreviousControl);
			}
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventExit);
			ProcessKeys(true);
		}

		/// <summary>
		/// Control level event handler for recordInitControl.
		/// </summary>
		/// <remarks>
		/// Handles the Validated event of the component.
		/// </remarks>
		private void recordInitControl_Validated(object sender, EventArgs e) {
			if (executionControl.PreviousControl != sender) {
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = this.ActiveControl;
				// normal form navigation
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		/// <summary>
		/// Field level event handler for recordFinalizeControl.
		/// </summary>
		/// <remarks>
		/// Handles the Enter event of the component.
		/// </remarks>
		private void recordFinalizeControl_Enter(object sender, EventArgs e) {
		}
		#endregion
		/// <summary>
		/// Process command keys. Overridden to escape default Windows.Forms shortcuts.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (Keyboard.IgnoreNextKey(keyData)) {
				// send as a normal key stroke
				return base.ProcessCmdKey(ref msg, keyData);
			}
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) {
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.TableDrukowanie_kodow_kreskowych = new Drukowanie_kodow_kreskowychTable();
			this.LabelIlosc_egzemplarzy = new WideLabel();
			this.EditvIlEgzemplarzy = new NumberEditor();
			this.ButtonZaznacz_wszystkie = new WideButton();
			this.ButtonOdznacz_wszystkie = new WideButton();
			this.ButtonDrukuj_zaznaczone = new WideButton();
			this.ButtonAnuluj = new WideButton();
			this.recordFinalizeControl = new CursorParkControl();
			this.recordInitControl = new CursorParkControl();
			this.SuspendLayout();
			// 
			// TableDrukowanie_kodow_kreskowych
			// 
			this.TableDrukowanie_kodow_kreskowych.BackColor = SystemColors.ButtonFace;
			this.TableDrukowanie_kodow_kreskowych.BorderStyle = BorderStyle.Fixed3D;
			this.TableDrukowanie_kodow_kreskowych.ForeColor = SystemColors.ControlText;
			this.TableDrukowanie_kodow_kreskowych.Location = new Point(5, 13);
			this.TableDrukowanie_kodow_kreskowych.Name = "TableDrukowanie_kodow_kreskowych";
			this.TableDrukowanie_kodow_kreskowych.Size = new Size(682, 463);
			// 
			// LabelIlosc_egzemplarzy
			// 
			this.LabelIlosc_egzemplarzy.AllowBreak = true;
			this.LabelIlosc_egzemplarzy.BackColor = SystemColors.ButtonFace;
			this.LabelIlosc_egzemplarzy.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.LabelIlosc_egzemplarzy.ForeColor = SystemColors.WindowText;
			this.LabelIlosc_egzemplarzy.Location = new Point(705, 52);
			this.LabelIlosc_egzemplarzy.Name = "LabelIlosc_egzemplarzy";
			this.LabelIlosc_egzemplarzy.Size = new Size(91, 13);
			this.LabelIlosc_egzemplarzy.TabIndex = 0;
			this.LabelIlosc_egzemplarzy.TabStop = false;
			this.LabelIlosc_egzemplarzy.Text = "Ilość egzemplarzy:";
			// 
			// EditvIlEgzemplarzy
			// 
			this.EditvIlEgzemplarzy.BackColor = SystemColors.ButtonFace;
			this.EditvIlEgzemplarzy.Border3DStyle = Border3DStyle.Sunken;
			this.EditvIlEgzemplarzy.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.EditvIlEgzemplarzy.ForeColor = SystemColors.WindowText;
			this.EditvIlEgzemplarzy.Location = new Point(805, 52);
			this.EditvIlEgzemplarzy.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.EditvIlEgzemplarzy.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EditvIlEgzemplarzy.Name = "EditvIlEgzemplarzy";
			this.EditvIlEgzemplarzy.Size = new Size(30, 16);
			this.EditvIlEgzemplarzy.TabIndex = 17;
			this.EditvIlEgzemplarzy.TabStop = true;
			this.EditvIlEgzemplarzy.TextAlign = ContentAlignment.MiddleRight;
			this.EditvIlEgzemplarzy.Enter += new EventHandler(this.EditvIlEgzemplarzy_Enter);
			this.EditvIlEgzemplarzy.Validated += new EventHandler(this.EditvIlEgzemplarzy_Validated);
			// 
			// ButtonZaznacz_wszystkie
			// 
			this.ButtonZaznacz_wszystkie.BackColor = SystemColors.Control;
			this.ButtonZaznacz_wszystkie.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.ButtonZaznacz_wszystkie.ForeColor = SystemColors.ControlText;
			this.ButtonZaznacz_wszystkie.Location = new Point(20, 481);
			this.ButtonZaznacz_wszystkie.Name = "ButtonZaznacz_wszystkie";
			this.ButtonZaznacz_wszystkie.Size = new Size(120, 23);
			this.ButtonZaznacz_wszystkie.TabIndex = 0;
			this.ButtonZaznacz_wszystkie.TabStop = false;
			this.ButtonZaznacz_wszystkie.Text = "Zaznacz wszystkie";
			this.ButtonZaznacz_wszystkie.Click += new EventHandler(this.ButtonZaznacz_wszystkie_Click);
			// 
			// ButtonOdznacz_wszystkie
			// 
			this.ButtonOdznacz_wszystkie.BackColor = SystemColors.Control;
			this.ButtonOdznacz_wszystkie.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.ButtonOdznacz_wszystkie.ForeColor = SystemColors.ControlText;
			this.ButtonOdznacz_wszystkie.Location = new Point(165, 481);
			this.ButtonOdznacz_wszystkie.Name = "ButtonOdznacz_wszystkie";
			this.ButtonOdznacz_wszystkie.Size = new Size(115, 23);
			this.ButtonOdznacz_wszystkie.TabIndex = 0;
			this.ButtonOdznacz_wszystkie.TabStop = false;
			this.ButtonOdznacz_wszystkie.Text = "Odznacz wszystkie";
			this.ButtonOdznacz_wszystkie.Click += new EventHandler(this.ButtonOdznacz_wszystkie_Click);
			// 
			// ButtonDrukuj_zaznaczone
			// 
			this.ButtonDrukuj_zaznaczone.BackColor = SystemColors.Control;
			this.ButtonDrukuj_zaznaczone.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.ButtonDrukuj_zaznaczone.ForeColor = SystemColors.ControlText;
			this.ButtonDrukuj_zaznaczone.Location = new Point(430, 481);
			this.ButtonDrukuj_zaznaczone.Name = "ButtonDrukuj_zaznaczone";
			this.ButtonDrukuj_zaznaczone.Size = new Size(120, 23);
			this.ButtonDrukuj_zaznaczone.TabIndex = 19;
			this.ButtonDrukuj_zaznaczone.Text = "&Drukuj zaznaczone";
			this.ButtonDrukuj_zaznaczone.Click += new EventHandler(this.ButtonDrukuj_zaznaczone_Click);
			this.ButtonDrukuj_zaznaczone.Enter += new EventHandler(this.ButtonDrukuj_zaznaczone_Enter);
			this.ButtonDrukuj_zaznaczone.Validated += new EventHandler(this.ButtonDrukuj_zaznaczone_Validated);
			// 
			// ButtonAnuluj
			// 
			this.ButtonAnuluj.BackColor = SystemColors.Control;
			this.ButtonAnuluj.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.ButtonAnuluj.ForeColor = SystemColors.ControlText;
			this.ButtonAnuluj.Location = new Point(580, 481);
			this.ButtonAnuluj.Name = "ButtonAnuluj";
			this.ButtonAnuluj.Size = new Size(96, 23);
			this.ButtonAnuluj.TabIndex = 0;
			this.ButtonAnuluj.TabStop = false;
			this.ButtonAnuluj.Text = "&Anuluj";
			this.ButtonAnuluj.Click += new EventHandler(this.ButtonAnuluj_Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new Size(10, 20);
			this.recordFinalizeControl.TabIndex = 24;
			this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Drukowanie_kodow_kreskowych
			// 
			this.AutoScroll = true;
			this.BackColor = SystemColors.ButtonFace;
			this.ClientSize = new Size(848, 515);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonDrukuj_zaznaczone);
			this.Controls.Add(this.ButtonOdznacz_wszystkie);
			this.Controls.Add(this.ButtonZaznacz_wszystkie);
			this.Controls.Add(this.EditvIlEgzemplarzy);
			this.Controls.Add(this.LabelIlosc_egzemplarzy);
			this.Controls.Add(this.TableDrukowanie_kodow_kreskowych);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = SystemColors.WindowText;
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new Point(0, 0);
			this.MinimumSize = new Size(1, 1);
			this.Name = "Drukowanie_kodow_kreskowych";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "+Drukowanie kodów kreskowych";
			this.Click += new EventHandler(this.Drukowanie_kodow_kreskowych_Click);
			this.Shown += new EventHandler(this.Drukowanie_kodow_kreskowych_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
