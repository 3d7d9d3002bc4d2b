/*
 * Batch form that walks the AMRozKosz rows for one year, one month and an inclusive range of SyZak
 * values, and settles each row whose AmPod or AmNKUP differs from its FKAmPod or FKAmNKUP copy.
 * For such a row it computes the difference, runs the Zapis_SKUP or Zapis_NKUP task when that
 * difference is nonzero, then makes the FK copy equal to the amount and counts the pass in LiczFK.
 * Run creates the ExecutionControl and shows the form modally, and its form-init callback,
 * InitializeForm, first runs the IP_Zapis_kroku_dokumentTRANS program, then opens the filtered
 * query and loops load, row phases and the mode's table operation until no row loads. Every field
 * change event feeds BindControls, which copies table values into three editors. Keys pass through
 * a shared buffer drained by ProcessKeys, and Terminate tears everything down once, guarded
 * against re-entry.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.Main_Program;
namespace ZenteNor.PlusTworzenie_MPK_do_FK_FK
{
	public class Rozdz : System.Windows.Forms.Form 
	{

        // Formating masks
        private const string format_PAR_490_SKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Both masks are passed to Language.ZeroStr whenever the matching PAR_490 string is set,
        /// so every stored value is normalized to this shape.
        /// </summary>
        private const string format_PAR_490_NKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        // Program internals
        public ExecutionControl executionControl;
        /// <summary>
        /// Filled by RegisterFields: each entry maps a display name to the getters and setters of
        /// one parameter, table column or total.
        /// </summary>
        public FieldStack reflect;

        // Edit controls
        public NumberEditor EdittableAMRozKosz_SyZak_SY_zakladu_Z;
        /// <summary>
        /// These editors are filled by BindControls and written back to tableAMRozKosz by their
        /// Validated handlers.
        /// </summary>
        public NumberEditor EdittableAMRozKosz_KRST_KRST;
        public TextEditor EdittableAMRozKosz_NrInw_S_Indeks;

        // It is used to store wether field is dirty - ie. its value has been changed somewhere in application
        public bool isDirty_PAR_490_SKUP;
        /// <summary>
        /// Set only by the property setters when the normalized value actually changes, cleared by
        /// ResetDirty after each row load, and not set by the parameterized Run, which writes the
        /// backing fields directly.
        /// </summary>
        public bool isDirty_PAR_490_NKUP;

        // It is an instance of Program Parent and field storage
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.PlusTworzenie_MPK_do_FK_FK.PlusTworzenie_MPK_do_FK_FK parent;

        // Tables declarations
        public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();

        // Additional workgroup fields
        private DataRok data_PAR_Rok_S = new DataRok();
        /// <summary>
        /// The parameter holders are created with the form, so the property getters never return
        /// null and RegisterUpdateHandlers can attach to them before any value is set.
        /// </summary>
        private DataRok data_PAR_Rok = new DataRok();
        private DataMiesiac data_PAR_M_c = new DataMiesiac();
        private DataSY_zakladu_Z data_PAR_Zakl_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_PAR_Zakl_do = new DataSY_zakladu_Z();
        /// <summary>
        /// Start as ZeroStr of an empty string under the mask, the same normalized form the setter
        /// stores.
        /// </summary>
        public string field_PAR_490_SKUP = Language.ZeroStr("", format_PAR_490_SKUP);
        public string field_PAR_490_NKUP = Language.ZeroStr("", format_PAR_490_NKUP);
        /// <summary>
        /// v_AmPod and v_AmNKUP hold the per-row differences computed in RowInitialize.
        /// </summary>
        private DataS_Kwota data_v_AmPod = new DataS_Kwota();
        private DataS_Kwota data_v_AmNKUP = new DataS_Kwota();
        /// <summary>
        /// v_S1 and v_S2 are never reset in this class, so they accumulate over all rows of one
        /// run.
        /// </summary>
        private DataS_Kwota data_v_S1 = new DataS_Kwota();
        private DataS_Kwota data_v_S2 = new DataS_Kwota();

        // All the used source objects (database)
        public DataEngine DataSourcetableAMRozKosz;

        // Tasks
        public ZenteNor.PlusTworzenie_MPK_do_FK_FK.Zapis_SKUP TaskZapis_SKUP;

        /// <summary>
        /// Task objects are created in RowInitialize only for rows with a nonzero difference, so
        /// they stay null until such a row appears; Terminate, CloseForm and ProcessKeys check for
        /// null.
        /// </summary>
        public ZenteNor.PlusTworzenie_MPK_do_FK_FK.Zapis_NKUP TaskZapis_NKUP;

        // Programs
        public ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

        // Used controls
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Both parking controls sit off-screen at (-500, -500); recordInitControl has tab index 0,
        /// is hidden in RowInitialize and passed to CanAcceptKeys, while the TabIndex of
        /// recordFinalizeControl (41) is what PerformGUI tests.
        /// </summary>
        public CursorParkControl recordFinalizeControl;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Leaves parent null; Provide uses the other constructor, which sets it.
        /// </summary>
        public Rozdz()
		{	
			InitializeComponent();
			RegisterFields();
		}

		public Rozdz(ZenteNor.PlusTworzenie_MPK_do_FK_FK.PlusTworzenie_MPK_do_FK_FK parentControl)
		{	
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

 // BEGIN TYPE WORKGROUP UNBOUND UNIQUE PROPERTIES - DO NOT MODIFY CODE BELOW THIS LINE! -------------------------------

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok		PAR_Rok_S
		{
			get { return data_PAR_Rok_S; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok		PAR_Rok
		{
			get { return data_PAR_Rok; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac		PAR_M_c
		{
			get { return data_PAR_M_c; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z		PAR_Zakl_od
		{
			get { return data_PAR_Zakl_od; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z		PAR_Zakl_do
		{
			get { return data_PAR_Zakl_do; }
		}

		public virtual string FormatPAR_490_SKUP
		{
			get { return format_PAR_490_SKUP; }
		}
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string		PAR_490_SKUP
		{
			get { return field_PAR_490_SKUP; }
			// ZeroStr is applied before comparing, so assigning a value that normalizes to the
			// current one is a no-op: no dirty flag and no event, and BindControls is not called
			// for a non-change.
			set
			{
				if (field_PAR_490_SKUP != Language.ZeroStr(value,format_PAR_490_SKUP))
				{
					field_PAR_490_SKUP = Language.ZeroStr(value,format_PAR_490_SKUP);

					isDirty_PAR_490_SKUP = true;

					// The event fires after the field and flag are updated, so the BindControls
					// listener sees the new value.
					if(eventUpdate_PAR_490_SKUP != null) eventUpdate_PAR_490_SKUP(this, null);

				}
			}
		}
		

		public virtual string FormatPAR_490_NKUP
		{
			get { return format_PAR_490_NKUP; }
		}
	
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string		PAR_490_NKUP
		{
			get { return field_PAR_490_NKUP; }
			set
			{
				// Same normalize, compare and store sequence as PAR_490_SKUP.
				if (field_PAR_490_NKUP != Language.ZeroStr(value,format_PAR_490_NKUP))
				{
					field_PAR_490_NKUP = Language.ZeroStr(value,format_PAR_490_NKUP);

					isDirty_PAR_490_NKUP = true;

					if(eventUpdate_PAR_490_NKUP != null) eventUpdate_PAR_490_NKUP(this, null);

				}
			}
		}
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota		v_AmPod
		{
			get { return data_v_AmPod; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota		v_AmNKUP
		{
			get { return data_v_AmNKUP; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota		v_S1
		{
			get { return data_v_S1; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Kwota		v_S2
		{
			get { return data_v_S2; }
		}

		public event EventHandler eventUpdate_PAR_490_SKUP;
		public event EventHandler eventUpdate_PAR_490_NKUP;

		/// <summary>
		/// Every listener is the same BindControls, so a change to any parameter, table column or
		/// total refreshes the editors. Must stay paired with UnregisterUpdateHandlers, since a
		/// second registration without removal attaches BindControls twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			PAR_Rok_S.eventUpdate_Rok += new EventHandler(BindControls);
			PAR_Rok.eventUpdate_Rok += new EventHandler(BindControls);
			PAR_M_c.eventUpdate_Miesiac += new EventHandler(BindControls);
			PAR_Zakl_od.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			PAR_Zakl_do.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			eventUpdate_PAR_490_SKUP += new EventHandler(BindControls);
			eventUpdate_PAR_490_NKUP += new EventHandler(BindControls);
			tableAMRozKosz.Rok.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMRozKosz.Miesiac.eventUpdate_Miesiac += new EventHandler(BindControls);
			tableAMRozKosz.KRST.eventUpdate_KRST += new EventHandler(BindControls);
			tableAMRozKosz.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
			tableAMRozKosz.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(BindControls);
			tableAMRozKosz.NrKol.eventUpdate_Numer += new EventHandler(BindControls);
			tableAMRozKosz.AmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableAMRozKosz.AmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableAMRozKosz.FKAmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableAMRozKosz.FKAmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_AmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_AmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableAMRozKosz.eventUpdate_MPKSKUP += new EventHandler(BindControls);
			tableAMRozKosz.GrZdSKUP.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
			tableAMRozKosz.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
			tableAMRozKosz.eventUpdate_MPKNSKUP += new EventHandler(BindControls);
			tableAMRozKosz.GrZdNSKUP.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
			tableAMRozKosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
			tableAMRozKosz.eventUpdate_LiczFK += new EventHandler(BindControls);
			tableAMRozKosz.KOPFKAmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableAMRozKosz.KOPFKAmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
			tableAMRozKosz.eventUpdate_WEdycji += new EventHandler(BindControls);
			v_S1.eventUpdate_S_Kwota += new EventHandler(BindControls);
			v_S2.eventUpdate_S_Kwota += new EventHandler(BindControls);
		}

		/// <summary>
		/// Removal with new delegate instances works because C# delegate removal matches by target
		/// and method. Called by DataInitialize before reading a row and by Terminate.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			PAR_Rok_S.eventUpdate_Rok -= new EventHandler(BindControls);
			PAR_Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			PAR_M_c.eventUpdate_Miesiac -= new EventHandler(BindControls);
			PAR_Zakl_od.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			PAR_Zakl_do.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			eventUpdate_PAR_490_SKUP -= new EventHandler(BindControls);
			eventUpdate_PAR_490_NKUP -= new EventHandler(BindControls);
			tableAMRozKosz.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMRozKosz.Miesiac.eventUpdate_Miesiac -= new EventHandler(BindControls);
			tableAMRozKosz.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
			tableAMRozKosz.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
			tableAMRozKosz.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
			tableAMRozKosz.NrKol.eventUpdate_Numer -= new EventHandler(BindControls);
			tableAMRozKosz.AmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableAMRozKosz.AmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableAMRozKosz.FKAmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableAMRozKosz.FKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_AmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_AmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableAMRozKosz.eventUpdate_MPKSKUP -= new EventHandler(BindControls);
			tableAMRozKosz.GrZdSKUP.eventUpdate_Symb_GRZ -= new EventHandler(BindControls);
			tableAMRozKosz.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(BindControls);
			tableAMRozKosz.eventUpdate_MPKNSKUP -= new EventHandler(BindControls);
			tableAMRozKosz.GrZdNSKUP.eventUpdate_Symb_GRZ -= new EventHandler(BindControls);
			tableAMRozKosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(BindControls);
			tableAMRozKosz.eventUpdate_LiczFK -= new EventHandler(BindControls);
			tableAMRozKosz.KOPFKAmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableAMRozKosz.KOPFKAmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			tableAMRozKosz.eventUpdate_WEdycji -= new EventHandler(BindControls);
			v_S1.eventUpdate_S_Kwota -= new EventHandler(BindControls);
			v_S2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
		}

		/// <summary>
		/// The two PAR_490 strings are registered by hand with four delegates: a getter, a setter
		/// through the property (normalize, dirty flag, event), a raw setter that writes the
		/// backing field with none of that, and a dirty check.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_PAR_Rok_S.Register(reflect,"PAR Rok S");
			data_PAR_Rok.Register(reflect,"PAR Rok");
			data_PAR_M_c.Register(reflect,"PAR M-c");
			data_PAR_Zakl_od.Register(reflect,"PAR Zakl od");
			data_PAR_Zakl_do.Register(reflect,"PAR Zakl do");
			reflect.Register("PAR 490 SKUP", null, typeof(string), delegate { return PAR_490_SKUP; }, delegate(object val) { PAR_490_SKUP = (string)val;},
			 delegate(object val) { field_PAR_490_SKUP = (string)val;  }, delegate { return isDirty_PAR_490_SKUP; } );
			reflect.Register("PAR 490 NKUP", null, typeof(string), delegate { return PAR_490_NKUP; }, delegate(object val) { PAR_490_NKUP = (string)val;},
			 delegate(object val) { field_PAR_490_NKUP = (string)val;  }, delegate { return isDirty_PAR_490_NKUP; } );
			tableAMRozKosz.RegisterRok(reflect);
			tableAMRozKosz.RegisterMiesiac(reflect);
			tableAMRozKosz.RegisterKRST(reflect);
			tableAMRozKosz.RegisterNrInw(reflect);
			tableAMRozKosz.RegisterSyZak(reflect);
			tableAMRozKosz.RegisterNrKol(reflect);
			tableAMRozKosz.RegisterAmPod(reflect);
			tableAMRozKosz.RegisterAmNKUP(reflect);
			tableAMRozKosz.RegisterFKAmPod(reflect);
			tableAMRozKosz.RegisterFKAmNKUP(reflect);
			data_v_AmPod.Register(reflect,"v-AmPod");
			data_v_AmNKUP.Register(reflect,"v-AmNKUP");
			tableAMRozKosz.RegisterMPKSKUP(reflect);
			tableAMRozKosz.RegisterGrZdSKUP(reflect);
			tableAMRozKosz.RegisterSyZdarzSKUP(reflect);
			tableAMRozKosz.RegisterMPKNSKUP(reflect);
			tableAMRozKosz.RegisterGrZdNSKUP(reflect);
			tableAMRozKosz.RegisterSyZdarzNSKUP(reflect);
			tableAMRozKosz.RegisterLiczFK(reflect);
			tableAMRozKosz.RegisterKOPFKAmPod(reflect);
			tableAMRozKosz.RegisterKOPFKAmNKUP(reflect);
			tableAMRozKosz.RegisterWEdycji(reflect);
			data_v_S1.Register(reflect,"v-S1");
			data_v_S2.Register(reflect,"v-S2");
		}

		/// <summary>
		/// RowLoadData calls this after a row is bound, so the flags then reflect only changes made
		/// while that row is current; the table clears its own column flags.
		/// </summary>
		private void ResetDirty()
		{
			PAR_Rok_S.isDirty_Rok=false;
			PAR_Rok.isDirty_Rok=false;
			PAR_M_c.isDirty_Miesiac=false;
			PAR_Zakl_od.isDirty_SY_zakladu_Z=false;
			PAR_Zakl_do.isDirty_SY_zakladu_Z=false;
			isDirty_PAR_490_SKUP = false;
			isDirty_PAR_490_NKUP = false;
			v_AmPod.isDirty_S_Kwota=false;
			v_AmNKUP.isDirty_S_Kwota=false;
			v_S1.isDirty_S_Kwota=false;
			v_S2.isDirty_S_Kwota=false;
			tableAMRozKosz.ResetDirty();
		}

		public static Rozdz Provide(ZenteNor.PlusTworzenie_MPK_do_FK_FK.PlusTworzenie_MPK_do_FK_FK parentControl)
		{
			return new Rozdz(parentControl);
		}

		/// <summary>
		/// Binding is off while the step-recording program runs so its field changes do not refresh
		/// the editors. Its argument is "FKT" followed by PAR_Rok, PAR_M_c, PAR_Zakl_od and
		/// PAR_Zakl_do, 30 spaces and PAR_Rok_S, each formatted by Language.Str with the mask
		/// given.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false; // Prevent bindings
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
			ProgP_Zapis_kroku_dokumentTRANS.Run("FKT"+Language.Str(PAR_Rok.Rok,"####")+Language.Str(PAR_M_c.Miesiac,"##")+Language.Str(PAR_Zakl_od.SY_zakladu_Z,"###P0Z0")+Language.Str(PAR_Zakl_do.SY_zakladu_Z,"#3P0Z0")+Strings.Repeat(" ",30)+Language.Str(PAR_Rok_S.Rok,"#4"));
			// Drains keys queued while the program ran, before bindings come back on.
			ProcessKeys(true);
			executionControl.BindControls = true; // Restore bindings
		}

		public virtual void TaskFinalize()
		{
			// On program termination
			if (!executionControl.IsActive) return;
			// The IsActive check makes this run its body once per run.
			executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			// On every line before row contents execution
			executionControl.FinalizeRecord = false;
			
			// FinalizeRecord was just cleared so this row's RowFinalize runs its body once.
			recordInitControl.Visible = false;
			// Rows whose FK copies already match both amounts are left alone: no task runs, no
			// total changes and LiczFK stays the same.
			if ((tableAMRozKosz.AmPod.S_Kwota != tableAMRozKosz.FKAmPod.S_Kwota) || (tableAMRozKosz.AmNKUP.S_Kwota != tableAMRozKosz.FKAmNKUP.S_Kwota))
			{
				// Example: AmPod 100 and FKAmPod 60 give v_AmPod 40, v_S1 grows by 40, Zapis_SKUP
				// runs, and FKAmPod then becomes 100.
				v_AmPod.S_Kwota = (tableAMRozKosz.AmPod.S_Kwota - tableAMRozKosz.FKAmPod.S_Kwota);
				v_S1.S_Kwota = (v_S1.S_Kwota + v_AmPod.S_Kwota);
				if (v_AmPod.S_Kwota != 0)
				{
					// A new task object is provided per qualifying row and replaces the previous
					// reference; it runs before FKAmPod is raised, so it sees the old FK value.
					TaskZapis_SKUP = ZenteNor.PlusTworzenie_MPK_do_FK_FK.Zapis_SKUP.Provide(this);
					TaskZapis_SKUP.Run();
					ProcessKeys(true);
				}
				// Added even when the difference is zero, which leaves FKAmPod equal to AmPod in
				// every case.
				tableAMRozKosz.FKAmPod.S_Kwota = (tableAMRozKosz.FKAmPod.S_Kwota + v_AmPod.S_Kwota);
				v_AmNKUP.S_Kwota = (tableAMRozKosz.AmNKUP.S_Kwota - tableAMRozKosz.FKAmNKUP.S_Kwota);
				if (v_AmNKUP.S_Kwota != 0)
				{
					TaskZapis_NKUP = ZenteNor.PlusTworzenie_MPK_do_FK_FK.Zapis_NKUP.Provide(this);
					TaskZapis_NKUP.Run();
					ProcessKeys(true);
				}
				tableAMRozKosz.FKAmNKUP.S_Kwota = (tableAMRozKosz.FKAmNKUP.S_Kwota + v_AmNKUP.S_Kwota);
				// Incremented once per corrected row, even when only one of the two amounts
				// differed.
				tableAMRozKosz.LiczFK = (tableAMRozKosz.LiczFK + 1);
				// Unlike v_S1, v_S2 is added after its task has run.
				v_S2.S_Kwota = (v_S2.S_Kwota + v_AmNKUP.S_Kwota);
			}
			ProcessKeys(true);
		}

		public virtual void RowContent()
		{
			// On every line after beforecontent and control saving and before stepback and control restoring
			ProcessKeys(true);   
		}

		public virtual void RowFinalize()
		{
			// On every line after rowcontent and control restoring
			if (executionControl.FinalizeRecord) return;
			// FinalizeRecord makes this one-shot per row; the call from Terminate does nothing if
			// the current row was already finalized.
			executionControl.FinalizeRecord = true;

			ProcessKeys(true);
		}

		private void InitDatabase()
		{
			// Rebuilds the query each call, so the cancel and refresh keys reread rows with the
			// current parameter values.
			executionControl.RestoreCurrentMode();
			tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,NrKol,AmPod,AmNKUP,FKAmPod,FKAmNKUP,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,KOPFKAmPod,KOPFKAmNKUP,WEdycji,SyStan");
			tableAMRozKosz.CreateTable();
			// Year and month must equal the parameters while SyZak is an inclusive range; for
			// example PAR_Zakl_od 1 and PAR_Zakl_do 5 select SyZak 1 through 5, and if od exceeds
			// do no row matches.
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax)");
			// A custom sort, when set, replaces the key order from GetKey(3, true).
			tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(3, true));
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			// With no source, DataInitialize reports no row, so the InitializeForm loop ends at
			// once.
			if (DataSourcetableAMRozKosz != null)
			{
				DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(PAR_Rok.Rok));
				DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(PAR_Rok.Rok));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(PAR_M_c.Miesiac));
				DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac(PAR_M_c.Miesiac));
				DataSourcetableAMRozKosz.AddQuery("SyZakMin", tableAMRozKosz.PrepareSyZak(PAR_Zakl_od.SY_zakladu_Z));
				DataSourcetableAMRozKosz.AddQuery("SyZakMax", tableAMRozKosz.PrepareSyZak(PAR_Zakl_do.SY_zakladu_Z));
				DataSourcetableAMRozKosz.InitSource();
			}
		}

		/// <summary>
		/// Must run before other members that touch executionControl, since it creates it;
		/// BindControls is the one that checks for null. ShowDialog is modal and returns when the
		/// form closes.
		/// </summary>
		public virtual void Run()
		{
			// Execution logic
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}

		public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_M_c, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, string ParamPAR_490_SKUP, string ParamPAR_490_NKUP)
		{
			// Null year, month or SyZak arguments keep the holders' current values, while both
			// PAR_490 strings are always replaced. Values go straight into backing fields, so no
			// dirty flag or update event fires before Run.
			if (ParamPAR_Rok_S!=null) {  PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value; }
			if (ParamPAR_Rok!=null) {  PAR_Rok.field_Rok = ParamPAR_Rok.Value; }
			if (ParamPAR_M_c!=null) {  PAR_M_c.field_Miesiac = ParamPAR_M_c.Value; }
			if (ParamPAR_Zakl_od!=null) {  PAR_Zakl_od.field_SY_zakladu_Z = ParamPAR_Zakl_od.Value; }
			if (ParamPAR_Zakl_do!=null) {  PAR_Zakl_do.field_SY_zakladu_Z = ParamPAR_Zakl_do.Value; }
			field_PAR_490_SKUP = Language.ZeroStr(ParamPAR_490_SKUP, FormatPAR_490_SKUP);
			field_PAR_490_NKUP = Language.ZeroStr(ParamPAR_490_NKUP, FormatPAR_490_NKUP);
			Run();
		}


		/// <summary>
		/// IsTerminating makes repeat calls no-ops; Terminate is reached from ProcessKeys, from
		/// InitializeForm after its loop, and from OnClosed, which the Close in CloseForm can
		/// trigger.
		/// </summary>
		public virtual void Terminate()
		{
			// Resources release

			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;

			// The current row is finalized and the child tasks and program are ended before
			// handlers are removed and the form closed.
			RowFinalize();
			TaskFinalize();
			if (TaskZapis_SKUP != null) TaskZapis_SKUP.Terminate();
			if (TaskZapis_NKUP != null) TaskZapis_NKUP.Terminate();
			if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			// Dropping the source makes a later DataInitialize return false instead of reading old
			// rows.
			DataSourcetableAMRozKosz = null;
			tableAMRozKosz.ResetIdentity();
		}

		protected override void OnClosed(EventArgs e)
		{
			// On form closed
			executionControl.IsOnClosed = true;
			// IsOnClosed is set first so the CloseForm inside Terminate does not call Close on a
			// form already closing.
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			// Children close before this form; Close runs only while the form is visible and not
			// already in OnClosed.
			if (TaskZapis_SKUP != null) TaskZapis_SKUP.CloseForm();
			if (TaskZapis_NKUP != null) TaskZapis_NKUP.CloseForm();
			if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
			if (Visible && !executionControl.IsOnClosed) Close();
		}

		private void Rozdz_Click(object sender, System.EventArgs e)
		{
			// Clicking the form body returns focus to the current control while the run is active.
			if (executionControl.IsActive) executionControl.FocusCurrent();
		}

		public virtual bool RowLoadData(Int32 RowNumber)
		{
			// Load contents corresponding to key 
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool loaded = DataInitialize(RowNumber); // Load rowcontents
			executionControl.CurrentDataRow = RowNumber;
			bool Skip = false; // Prepare Skip variable

			executionControl.BindControls = true;
			// On success the editors are bound, dirty flags cleared, keys re-enabled and the
			// editors bound again; on failure the flags are still cleared and false ends the
			// InitializeForm loop.
			if (loaded && !Skip) 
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

		private bool DataInitialize(int RowNumber)
		{
			// Handlers are detached for the whole read and reattached on every return path,
			// including both early false returns, so reading each column does not call
			// BindControls.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode) // If update or delete mode then load and lock the record
			{
				tableAMRozKosz.ResetIdentity();
				if (DataSourcetableAMRozKosz == null) { RegisterUpdateHandlers(); return false; }
				if (!DataSourcetableAMRozKosz.HasRow(RowNumber)) { RegisterUpdateHandlers(); return false; }
				System.Data.DataRowView currentRow = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				tableAMRozKosz.ReadIdentity(currentRow);
				tableAMRozKosz.ReadRok(currentRow);
				tableAMRozKosz.ReadMiesiac(currentRow);
				tableAMRozKosz.ReadKRST(currentRow);
				tableAMRozKosz.ReadNrInw(currentRow);
				tableAMRozKosz.ReadSyZak(currentRow);
				tableAMRozKosz.ReadNrKol(currentRow);
				tableAMRozKosz.ReadAmPod(currentRow);
				tableAMRozKosz.ReadAmNKUP(currentRow);
				tableAMRozKosz.ReadFKAmPod(currentRow);
				tableAMRozKosz.ReadFKAmNKUP(currentRow);
				tableAMRozKosz.ReadMPKSKUP(currentRow);
				tableAMRozKosz.ReadGrZdSKUP(currentRow);
				tableAMRozKosz.ReadSyZdarzSKUP(currentRow);
				tableAMRozKosz.ReadMPKNSKUP(currentRow);
				tableAMRozKosz.ReadGrZdNSKUP(currentRow);
				tableAMRozKosz.ReadSyZdarzNSKUP(currentRow);
				tableAMRozKosz.ReadLiczFK(currentRow);
				tableAMRozKosz.ReadKOPFKAmPod(currentRow);
				tableAMRozKosz.ReadKOPFKAmNKUP(currentRow);
				tableAMRozKosz.ReadWEdycji(currentRow);
			}
			else // If create mode then clear all the fields to default values
			{
				// In create mode nothing is read: identity is reset and every column takes zero,
				// an empty string or false, and the method returns true.
				tableAMRozKosz.ResetIdentity();
				tableAMRozKosz.Rok.Rok = 0;
				tableAMRozKosz.Miesiac.Miesiac = 0;
				tableAMRozKosz.KRST.KRST = 0;
				tableAMRozKosz.NrInw.S_Indeks = "";
				tableAMRozKosz.SyZak.SY_zakladu_Z = 0;
				tableAMRozKosz.NrKol.Numer = 0;
				tableAMRozKosz.AmPod.S_Kwota = 0;
				tableAMRozKosz.AmNKUP.S_Kwota = 0;
				tableAMRozKosz.FKAmPod.S_Kwota = 0;
				tableAMRozKosz.FKAmNKUP.S_Kwota = 0;
				tableAMRozKosz.MPKSKUP = "";
				tableAMRozKosz.GrZdSKUP.Symb_GRZ = "";
				tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia = "";
				tableAMRozKosz.MPKNSKUP = "";
				tableAMRozKosz.GrZdNSKUP.Symb_GRZ = "";
				tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
				tableAMRozKosz.LiczFK = 0;
				tableAMRozKosz.KOPFKAmPod.S_Kwota = 0;
				tableAMRozKosz.KOPFKAmNKUP.S_Kwota = 0;
				tableAMRozKosz.WEdycji = false;
			}
			RegisterUpdateHandlers();
			return true;
        }

		/// <summary>
		/// Assumption - you have no commit between each key operation !!!
		/// Returns false if the key cannot be handled here 
		/// and should be handled by the underlying level.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try {
			// Send keys to tasks
			if (TaskZapis_SKUP != null) TaskZapis_SKUP.ProcessKeys(sendKeyBack);
			if (TaskZapis_NKUP != null) TaskZapis_NKUP.ProcessKeys(sendKeyBack);
			if (ProgP_Zapis_kroku_dokumentTRANS != null) ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
			if (!executionControl.CanAcceptKeys(this, recordInitControl)) { Keyboard.KeyClear(); return false; }
			executionControl.DisableKeys = true;

			// Process pending keyboard events
			string key = Keyboard.PeekKeyBuffer();
			// An empty buffer is the normal exit; the finally block still re-enables keys.
			if (string.IsNullOrEmpty(key)) return false;
			key = Keyboard.PoolKeyBuffer();

			// Whilst you have no commit
			
			if (Main_Program.Main_Program.This.ProcessKeys(key, this)) key = null;
			
			// Each handled branch sets key to null so later checks and the send-back see it as
			// consumed.
			if (Keyboard.IsEventKey(key, EventDefs.EventClose))
			{
				Terminate();
				key = null;
			}
			
			if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
			{
				// Cancel and refresh both reopen the query and reload from row 0; with no row left
				// the form terminates.
				InitDatabase();
				if (RowLoadData(0))	BindControls();
				else Terminate();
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
				if (RowLoadData(0)) BindControls();
				else Terminate();
				key = null;
			}
			
			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
			{
				if (!Keyboard.AcceptsKey(key, ActiveControl)) Keyboard.SendShiftTabKey();
				key = null;
			}
			
			if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
			{
				if ((!Keyboard.AcceptsKey(key, ActiveControl)) && (SelectNextControl(ActiveControl, true, true, true, true)))
				{
					// Only without send-back (the ProcessCmdKey and KeyDown paths) does a
					// successful move report the key as handled, returning before the recursive
					// drain.
					if (!sendKeyBack) return true;
				}
				key = null;
			}
			
			// Whatever no branch consumed goes to the global handler, and anything still left is
			// resent when sendKeyBack is true.
			key = GlobalEventHandler.HandleGlobalEvents(key);

			// If you have not used it send key back
			if (sendKeyBack && key != null) Keyboard.SendKeys(key);

			} finally { executionControl.DisableKeys = false; }
			// Each call consumes at most one key, so this recursion drains the buffer one key per
			// level until it is empty or keys are refused.
			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
		{
			// Registered as FormInitMethod by Run. The executionControl is kept on FormStack for
			// the whole loop and removed afterwards.
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			// The loop stops at the first row that fails to load; each loaded row goes through the
			// three row phases and then the table operation for the active mode.
			for (int RowNumber = 0;  RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();

				// Row operations
				if (executionControl.IsCreateMode) tableAMRozKosz.Insert();
				if (executionControl.IsUpdateMode) tableAMRozKosz.Update();
				if (executionControl.IsDeleteMode) tableAMRozKosz.Delete();

				// Some special event handling
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
			executionControl.IsActive = false;
			if (Visible) Close();
		}

		private void Rozdz_Shown(object sender, System.EventArgs e)
		{
		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// When the flow reaches the finalize parking control, it restarts from tab index 0 and
			// moves focus forward from the form; other indexes do nothing. The result is always
			// true.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;
		}

		private void Rozdz_KeyDown(object sender, KeyEventArgs e)
		{
			// Queues the key and processes it without send-back.
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(Object sender, System.EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			// Returns early before Run has created executionControl and while bindings are off.
			// Editors become read-only in select mode.
			if (executionControl == null || !executionControl.BindControls) return;
			ControlBox = false;
			EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal EdittableAMRozKosz_SyZak_SY_zakladu_Z_val = tableAMRozKosz.SyZak.SY_zakladu_Z;
			EdittableAMRozKosz_SyZak_SY_zakladu_Z.SetValueIfDifferent(EdittableAMRozKosz_SyZak_SY_zakladu_Z_val);
			EdittableAMRozKosz_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal EdittableAMRozKosz_KRST_KRST_val = tableAMRozKosz.KRST.KRST;
			EdittableAMRozKosz_KRST_KRST.SetValueIfDifferent(EdittableAMRozKosz_KRST_KRST_val);
			EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
			string EdittableAMRozKosz_NrInw_S_Indeks_val = tableAMRozKosz.NrInw.S_Indeks;
			EdittableAMRozKosz_NrInw_S_Indeks.SetTextIfDifferent(EdittableAMRozKosz_NrInw_S_Indeks_val);
			Runtime.UpdateActiveControl(this);
		}

		private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
		{
			// Records the entered editor and clears the status message when the current control
			// has changed.
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) { FormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
		{
			// Written back only when bindings are on, the editor is enabled and editable and the
			// user changed it, so values pushed by BindControls do not loop back. The int cast
			// fits the editor range of 0 to 999.
			if (executionControl.BindControls && EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enabled && !EdittableAMRozKosz_SyZak_SY_zakladu_Z.ReadOnly && EdittableAMRozKosz_SyZak_SY_zakladu_Z.IsUserModified)
				tableAMRozKosz.SyZak.SY_zakladu_Z = (int)EdittableAMRozKosz_SyZak_SY_zakladu_Z.Value;
			executionControl.PreviousControl = EdittableAMRozKosz_SyZak_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
		}

		private void EdittableAMRozKosz_KRST_KRST_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) { FormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EdittableAMRozKosz_KRST_KRST_Validated(object sender, System.EventArgs e)
		{
			// Same write-back rule as the SyZak editor, with the same 0 to 999 range.
			if (executionControl.BindControls && EdittableAMRozKosz_KRST_KRST.Enabled && !EdittableAMRozKosz_KRST_KRST.ReadOnly && EdittableAMRozKosz_KRST_KRST.IsUserModified)
				tableAMRozKosz.KRST.KRST = (int)EdittableAMRozKosz_KRST_KRST.Value;
			executionControl.PreviousControl = EdittableAMRozKosz_KRST_KRST;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
		}

		private void EdittableAMRozKosz_NrInw_S_Indeks_Enter(object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
			if (executionControl.HasControlChanged()) { FormStack.Stack.MainHandlers.SetStatusMessage(""); }
		}

		private void EdittableAMRozKosz_NrInw_S_Indeks_Validated(object sender, System.EventArgs e)
		{
			// The text editor uses the same write-back rule, copying Text into NrInw.
			if (executionControl.BindControls && EdittableAMRozKosz_NrInw_S_Indeks.Enabled && !EdittableAMRozKosz_NrInw_S_Indeks.ReadOnly && EdittableAMRozKosz_NrInw_S_Indeks.IsUserModified)
				tableAMRozKosz.NrInw.S_Indeks = EdittableAMRozKosz_NrInw_S_Indeks.Text;
			executionControl.PreviousControl = EdittableAMRozKosz_NrInw_S_Indeks;
			executionControl.CurrentControl = ActiveControl; executionControl.ExecuteFlow(this, (System.Windows.Forms.Control)sender, ActiveControl);
		}

		private void recordInitControl_Validated(object sender, System.EventArgs e)
		{
			// Runs the flow only when the previous control is not this parking control, so
			// repeated validation does not rerun it.
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (System.Windows.Forms.Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
		{
			// On terminate
		}

		// All key controls are processed here
		protected override bool ProcessCmdKey (ref Message msg, Keys keyData) 
		{
			// Keys flagged by IgnoreNextKey go straight to the base handler; others are queued and
			// processed without send-back, and a true result swallows the key.
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);

			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) return true;

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This function is required for Designer support - do not modify 
		/// the contents of this function with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMRozKosz_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMRozKosz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// EdittableAMRozKosz_SyZak_SY_zakladu_Z
			// 
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(45, 13);
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Name = "EdittableAMRozKosz_SyZak_SY_zakladu_Z";
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TabIndex = 13;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z_Enter);
			this.EdittableAMRozKosz_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z_Validated);
			// 
			// EdittableAMRozKosz_KRST_KRST
			// 
			this.EdittableAMRozKosz_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMRozKosz_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMRozKosz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableAMRozKosz_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMRozKosz_KRST_KRST.Location = new System.Drawing.Point(90, 13);
			this.EdittableAMRozKosz_KRST_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableAMRozKosz_KRST_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableAMRozKosz_KRST_KRST.Name = "EdittableAMRozKosz_KRST_KRST";
			this.EdittableAMRozKosz_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableAMRozKosz_KRST_KRST.TabIndex = 11;
			this.EdittableAMRozKosz_KRST_KRST.TabStop = true;
			this.EdittableAMRozKosz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMRozKosz_KRST_KRST.Enter += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Enter);
			this.EdittableAMRozKosz_KRST_KRST.Validated += new System.EventHandler(this.EdittableAMRozKosz_KRST_KRST_Validated);
			// 
			// EdittableAMRozKosz_NrInw_S_Indeks
			// 
			this.EdittableAMRozKosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMRozKosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMRozKosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			this.EdittableAMRozKosz_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMRozKosz_NrInw_S_Indeks.Location = new System.Drawing.Point(130, 13);
			this.EdittableAMRozKosz_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableAMRozKosz_NrInw_S_Indeks.Name = "EdittableAMRozKosz_NrInw_S_Indeks";
			this.EdittableAMRozKosz_NrInw_S_Indeks.Size = new System.Drawing.Size(78, 15);
			this.EdittableAMRozKosz_NrInw_S_Indeks.TabIndex = 12;
			this.EdittableAMRozKosz_NrInw_S_Indeks.TabStop = true;
			this.EdittableAMRozKosz_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Enter);
			this.EdittableAMRozKosz_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableAMRozKosz_NrInw_S_Indeks_Validated);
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
			// Rozdz
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(232, 37);
			this.Controls.Add(this.EdittableAMRozKosz_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableAMRozKosz_KRST_KRST);
			this.Controls.Add(this.EdittableAMRozKosz_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(280, 299);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Rozdz";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Proszę czekać";
			this.Click += new System.EventHandler(this.Rozdz_Click);
			this.Shown += new System.EventHandler(this.Rozdz_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
