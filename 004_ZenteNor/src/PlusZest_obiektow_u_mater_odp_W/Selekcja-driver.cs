/*
 * Runs a selection step for a printout and defines the fixed-width text forms that the printout's
 * records go through. Selekcja.Run pushes an execution control, opens a text output engine on the
 * parent's P_plik_LOS path and points TableROB_Opcje at the parent's option file. TaskInitialize
 * may run a range-building program whose results overwrite the parent's filter fields, then shows
 * a wait message and obtains a working file name. The row loop restarts the ROB and Wydruk tasks
 * for each loaded row. Afterwards the working file is handed to a delete program, every child is
 * terminated and closed, and the collected output is generated. Each form class writes record
 * strings into 272-column fields and can parse a field back into one of the parent's print-line
 * values.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Auth;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;


namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
    /// <summary>
    /// One-row form, 273 columns wide. Generate puts record.Data[0] into a 272-column field at
    /// column 0, and Read parses that field back into parent.L1 using L1's own format. Read
    /// dereferences parent, so an instance built with the parameterless constructor throws a
    /// NullReferenceException there.
    /// </summary>
    public class Report_PlusZest_obiektow_u_mater_odp_W_L1: TextOutputForm {
        private PlusZest_obiektow_u_mater_odp_W parent;

        public Report_PlusZest_obiektow_u_mater_odp_W_L1() {
        }

        public Report_PlusZest_obiektow_u_mater_odp_W_L1(PlusZest_obiektow_u_mater_odp_W parent) {
            this.parent = parent;
        }

        /// <summary>
        /// The first value is the width in columns and the second the height in rows. They match
        /// the single 272-wide field at row 0.
        /// </summary>
        protected override int[] GetSize() {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record) {
            // The cast accepts a string or null. Any other type in Data[0] throws an
            // InvalidCastException.
            TextField(0, 0, 272, 1, (string) record.Data[0]);
        }

        override public void Read() {
            parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same layout as the L1 form, but Read stores into parent.L2.
    /// </summary>
    public class Report_PlusZest_obiektow_u_mater_odp_W_L2: TextOutputForm {
        private PlusZest_obiektow_u_mater_odp_W parent;

        public Report_PlusZest_obiektow_u_mater_odp_W_L2() {
        }

        public Report_PlusZest_obiektow_u_mater_odp_W_L2(PlusZest_obiektow_u_mater_odp_W parent) {
            this.parent = parent;
        }

        protected override int[] GetSize() {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 272, 1, (string) record.Data[0]);
        }

        override public void Read() {
            parent.L2.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L2.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same layout as the L1 form, but Read stores into parent.L3.
    /// </summary>
    public class Report_PlusZest_obiektow_u_mater_odp_W_L3: TextOutputForm {
        private PlusZest_obiektow_u_mater_odp_W parent;

        public Report_PlusZest_obiektow_u_mater_odp_W_L3() {
        }

        public Report_PlusZest_obiektow_u_mater_odp_W_L3(PlusZest_obiektow_u_mater_odp_W parent) {
            this.parent = parent;
        }

        protected override int[] GetSize() {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 272, 1, (string) record.Data[0]);
        }

        override public void Read() {
            parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same layout as the L1 form, but Read stores into parent.L4.
    /// </summary>
    public class Report_PlusZest_obiektow_u_mater_odp_W_L4: TextOutputForm {
        private PlusZest_obiektow_u_mater_odp_W parent;

        public Report_PlusZest_obiektow_u_mater_odp_W_L4() {
        }

        public Report_PlusZest_obiektow_u_mater_odp_W_L4(PlusZest_obiektow_u_mater_odp_W parent) {
            this.parent = parent;
        }

        protected override int[] GetSize() {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 272, 1, (string) record.Data[0]);
        }

        override public void Read() {
            parent.L4.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L4.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same layout as the L1 form, but Read stores into parent.L5.
    /// </summary>
    public class Report_PlusZest_obiektow_u_mater_odp_W_L5: TextOutputForm {
        private PlusZest_obiektow_u_mater_odp_W parent;

        public Report_PlusZest_obiektow_u_mater_odp_W_L5() {
        }

        public Report_PlusZest_obiektow_u_mater_odp_W_L5(PlusZest_obiektow_u_mater_odp_W parent) {
            this.parent = parent;
        }

        protected override int[] GetSize() {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 272, 1, (string) record.Data[0]);
        }

        override public void Read() {
            parent.L5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L5.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same layout as the L1 form, but Read stores into parent.L6.
    /// </summary>
    public class Report_PlusZest_obiektow_u_mater_odp_W_L6: TextOutputForm {
        private PlusZest_obiektow_u_mater_odp_W parent;

        public Report_PlusZest_obiektow_u_mater_odp_W_L6() {
        }

        public Report_PlusZest_obiektow_u_mater_odp_W_L6(PlusZest_obiektow_u_mater_odp_W parent) {
            this.parent = parent;
        }

        protected override int[] GetSize() {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 272, 1, (string) record.Data[0]);
        }

        override public void Read() {
            parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same layout as the L1 form, but Read stores into parent.v_linia.
    /// </summary>
    public class Report_PlusZest_obiektow_u_mater_odp_W_Linia: TextOutputForm {
        private PlusZest_obiektow_u_mater_odp_W parent;

        public Report_PlusZest_obiektow_u_mater_odp_W_Linia() {
        }

        public Report_PlusZest_obiektow_u_mater_odp_W_Linia(PlusZest_obiektow_u_mater_odp_W parent) {
            this.parent = parent;
        }

        protected override int[] GetSize() {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 272, 1, (string) record.Data[0]);
        }

        override public void Read() {
            parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Three-row form in which each row holds one 272-column field. The record therefore needs at
    /// least three entries in Data.
    /// </summary>
    public class Report_PlusZest_obiektow_u_mater_odp_W_Przerwanie_wydruku: TextOutputForm {
        private PlusZest_obiektow_u_mater_odp_W parent;

        public Report_PlusZest_obiektow_u_mater_odp_W_Przerwanie_wydruku() {
        }

        public Report_PlusZest_obiektow_u_mater_odp_W_Przerwanie_wydruku(PlusZest_obiektow_u_mater_odp_W parent) {
            this.parent = parent;
        }

        protected override int[] GetSize() {
            return new int[] { 273, 3 };
        }

        /// <summary>
        /// Data[0], Data[1] and Data[2] go to rows 0, 1 and 2 in that order. A shorter Data array
        /// throws an IndexOutOfRangeException partway through.
        /// </summary>
        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 272, 1, (string) record.Data[0]);
            TextField(0, 1, 272, 1, (string) record.Data[1]);
            TextField(0, 2, 272, 1, (string) record.Data[2]);
        }

        override public void Read() {
            parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
            parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Two-row form. Row 0 holds Data[0] across 272 columns. Row 1 splits into a 270-column field
    /// for Data[1] and a one-column field at column 271 for Data[2], so column 270 stays empty.
    /// </summary>
    public class Report_PlusZest_obiektow_u_mater_odp_W_KONIEC: TextOutputForm {
        private PlusZest_obiektow_u_mater_odp_W parent;

        public Report_PlusZest_obiektow_u_mater_odp_W_KONIEC() {
        }

        public Report_PlusZest_obiektow_u_mater_odp_W_KONIEC(PlusZest_obiektow_u_mater_odp_W parent) {
            this.parent = parent;
        }

        protected override int[] GetSize() {
            return new int[] { 273, 2 };
        }

        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 272, 1, (string) record.Data[0]);
            TextField(0, 1, 270, 1, (string) record.Data[1]);
            TextField(271, 1, 1, 1, (string) record.Data[2]);
        }

        /// <summary>
        /// Only the 270-column part of row 1 is parsed back, into parent.v_Linia_nagl_strony. The
        /// one-column field is not read.
        /// </summary>
        override public void Read() {
            parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Selection task that owns one boolean field, v-legenda. It creates child programs through
    /// ClassRepository and child tasks through their Provide methods, and shuts them all down in
    /// Terminate and CloseForm.
    /// </summary>
    public class Selekcja
    {
        const String format_v_legenda = "X";

        public ExecutionControl executionControl;
        public FieldStack reflect;
        public TextOutputEngine IODrukarkaEkranPlik;
        /// <summary>
        /// field_v_legenda backs v_legenda. isDirty_v_legenda turns true on a real change and is
        /// cleared by ResetDirty each time RowLoadData loads a row.
        /// </summary>
        public bool field_v_legenda,isDirty_v_legenda;
        [ParentProgram(false, true)]
        public PlusZest_obiektow_u_mater_odp_W parent;

        public Wydruk TaskWydruk;
        public ROB TaskROB;


        /// <summary>
        /// Child program handles stay null until TaskInitialize or TaskFinalize provides them,
        /// which is why Terminate, CloseForm and ProcessKeys check each one for null.
        /// </summary>
        public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;public IPlusiCentr ProgPlusiCentr;public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
        /// <summary>
        /// Leaves parent null. Run, InitDatabaseNames and TaskInitialize all dereference parent, so
        /// it must be set before Run is called.
        /// </summary>
        public Selekcja()
        {	
            RegisterFields();
        }

        public Selekcja(PlusZest_obiektow_u_mater_odp_W parentControl)
        {	
            this.parent = parentControl;
			
            RegisterFields();
        }
		
		
        public virtual String Formatv_legenda
        {
            get
            {
                return format_v_legenda;
            }
        }

        public virtual bool v_legenda
        {
            get
            {
                return this.field_v_legenda;
            }

            set
            {
                // Only an actual change has effects. Setting false to true sets the dirty flag and
                // raises eventUpdate_v_legenda with null arguments, while setting true again does
                // neither.
                if (field_v_legenda != value)
                {
                    field_v_legenda = value;
                    isDirty_v_legenda = true;
                    if (eventUpdate_v_legenda != null) eventUpdate_v_legenda(this, null);
                }
            }
        }

        public virtual String v_legenda_String
        {
            get
            {
                return Language.Str(v_legenda, format_v_legenda);
            }

            set
            {
                // Parsing uses the same format string as the getter, so reading and writing the
                // text form stay consistent.
                v_legenda = Language.ValBool(value, format_v_legenda, null, false);
            }
        }

        public event EventHandler eventUpdate_v_legenda;
		
        /*  Rejestracja zmiennych  */
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
			
            // The second delegate writes through the property and so marks the value dirty and
            // raises the event. The third writes the backing field directly and bypasses both. The
            // fourth reports the dirty flag.
            this.reflect.Register("v-legenda", null, typeof(bool), 
                new FieldStack.GetValue(delegate() { return v_legenda; }), 
                delegate(object val) { v_legenda = (bool) val; },
                delegate(object val) { field_v_legenda = (bool) val; },
                delegate() { return isDirty_v_legenda; }
            );
        }

        private void ResetDirty() {
            isDirty_v_legenda = false;
        }

        /// <summary>
        /// Factory used like the Provide methods of ROB and Wydruk. It always returns a new
        /// instance bound to the given parent.
        /// </summary>
        public static Selekcja Provide(PlusZest_obiektow_u_mater_odp_W parentControl) 
        {
            return new Selekcja(parentControl);
        }

        private void TaskInitialize()
        {
        
	// The range-building program runs only when v_Czy_Opcja is set. Otherwise the parent's filter
	// values are used exactly as they are.
	if(parent.v_Czy_Opcja)
	{
	    // Passes the option file, period, the paired _od/_do bounds, the current user name in
	    // upper case, the option and ESC state, and the literal "M".
	    ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this); ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik,(parent.v0_rok.Rok),(parent.P_mc.Miesiac),(parent.P_rok.Rok),(parent.P_ST.Tak_Nie_P),(parent.P_WNP.Tak_Nie_P),(parent.P_zakl_od.SY_zakladu_Z),(parent.P_zakl_do.SY_zakladu_Z),(parent.P_StanKosz_od.Konto_anal_),(parent.P_StanKosz_do.Konto_anal_),parent.P_KRST_od,parent.P_KRST_do,(parent.P_NrInw_od.S_Indeks),(parent.P_NrInw_do.S_Indeks),(parent.P_GrMaj_od.SySlownik),(parent.P_GrMaj_do.SySlownik),(parent.P_RoMaj_od.SySlownik),(parent.P_RoMaj_do.SySlownik),(parent.P_SSGW_od.SySlownik),(parent.P_SSGW_do.SySlownik),(parent.P_RodzDz_od.SySlownik),(parent.P_RodzDz_do.SySlownik),(parent.P_Typ_od.SySlownik),(parent.P_Typ_do.SySlownik),(parent.P_DzEkspl_od.Data),(parent.P_DzEkspl_do.Data),Users.User(0).ToUpper(),(parent.v_wybr_Opcja),(parent.v_Czy_nacis_ESC),"M");
	    // Every argument is copied back from the program's result fields, so afterwards the
	    // parent's filters, option choice and ESC flag are whatever the range builder left.
	    // P_KRST_od and P_KRST_do are replaced whole rather than through a member.
	    parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
		parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
		parent.P_mc.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
		parent.P_rok.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
		parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
		parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
		parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
		parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
		parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
		parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
		parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
		parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
		parent.P_NrInw_od.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
		parent.P_NrInw_do.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
		parent.P_GrMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_od.SySlownik;
		parent.P_GrMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_do.SySlownik;
		parent.P_RoMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
		parent.P_RoMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
		parent.P_SSGW_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
		parent.P_SSGW_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
		parent.P_RodzDz_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
		parent.P_RodzDz_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
		parent.P_Typ_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
		parent.P_Typ_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
		parent.P_DzEkspl_od.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
		parent.P_DzEkspl_do.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
		parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
		parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
	}
	// Any earlier PlusiCentr instance is terminated before its reference is overwritten by the new
	// one.
	if(ProgPlusiCentr!= null) ProgPlusiCentr.Terminate();
	ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this); ProgPlusiCentr.Run("Proszę czekać");
	// The current working file path goes in and is replaced by RET_Plik_roboczy. TaskFinalize
	// later passes this same path to the delete program.
	ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this); ProgPlusiNazwa_ROB_losowy.Run(parent.v_plik_ROB.Pelny_plik);
	parent.v_plik_ROB.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
        }

        private void TaskFinalize()
        {
        
	// Relies on TaskInitialize having stored the working file name. The path the delete program
	// returns replaces it on the parent.
	ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this); ProgPlusiKasuj_ROB.Run(parent.v_plik_ROB.Pelny_plik);
	parent.v_plik_ROB.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
        }

        private void RowInitialize()
        {
            // For every row, the previous ROB and Wydruk tasks are terminated before new ones are
            // provided and run, ROB first.
            if (TaskROB != null) TaskROB.Terminate(); TaskROB = ROB.Provide(this); TaskROB.Run();
            if (TaskWydruk != null) TaskWydruk.Terminate(); TaskWydruk = Wydruk.Provide(this); TaskWydruk.Run();
        }

        private void InitDatabaseNames()
        {
            // The option file path is trimmed before use. Run calls ResetSource on this table as
            // its last step.
            TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q',true,true,true,true);
            // Output gathered during the run goes to the parent's P_plik_LOS path and is written
            // only when Generate is called near the end of Run.
            IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
            // The execution control stays on FormStack from here until after Terminate, so it
            // brackets every child run.
            FormStack.Stack.Add(executionControl);
            InitDatabaseNames();

            TaskInitialize();

            // The loop continues while RowLoadData returns true. Each loaded row restarts the
            // tasks and then lets ApplicationEvents process pending events.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();

				executionControl.ApplicationEvents();
            }

            TaskFinalize();
			
            // Terminate also calls CloseForm. This happens before the execution control leaves
            // FormStack and before any output is generated.
            Terminate();

            FormStack.Stack.Remove(executionControl);
			
            // The output engine is generated once and then dropped, so the file is produced only
            // after every child has been closed.
            if (IODrukarkaEkranPlik != null) IODrukarkaEkranPlik.Generate();
            IODrukarkaEkranPlik = null;
            TableROB_Opcje.ResetSource();
        }
		
        /// <summary>
        /// Tasks are terminated first, Wydruk then ROB, then the four child programs, and finally
        /// CloseForm closes them in the same order.
        /// </summary>
        public virtual void Terminate()    
        {
            
            if (TaskWydruk != null) TaskWydruk.Terminate();
            if (TaskROB != null) TaskROB.Terminate();
	if(ProgPlusBudowanie_zakresu_PROC!= null) ProgPlusBudowanie_zakresu_PROC.Terminate();
	if(ProgPlusiCentr!= null) ProgPlusiCentr.Terminate();
	if(ProgPlusiNazwa_ROB_losowy!= null) ProgPlusiNazwa_ROB_losowy.Terminate();
	if(ProgPlusiKasuj_ROB!= null) ProgPlusiKasuj_ROB.Terminate();

            CloseForm();
        }

        public virtual void CloseForm()
        {	
            
            if (TaskWydruk != null) TaskWydruk.CloseForm();
            if (TaskROB != null) TaskROB.CloseForm();
	if(ProgPlusBudowanie_zakresu_PROC!= null) ProgPlusBudowanie_zakresu_PROC.CloseForm();
	if(ProgPlusiCentr!= null) ProgPlusiCentr.CloseForm();
	if(ProgPlusiNazwa_ROB_losowy!= null) ProgPlusiNazwa_ROB_losowy.CloseForm();
	if(ProgPlusiKasuj_ROB!= null) ProgPlusiKasuj_ROB.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads and are re-enabled on each of the three
            // return paths.
            executionControl.DisableKeys = true;

            bool retval;
            
            bool isTerminated = true;
		    isTerminated = isTerminated || Keyboard.PoolEscKey();
            
            // After a row has been recorded, CurrentDataRow is no longer -1 and a set isTerminated
            // ends the loop before DataInitialize runs. For example, once row 0 has set
            // CurrentDataRow to 0, the call for row 1 returns false here.
            if(executionControl.CurrentDataRow != -1)
                if(isTerminated)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
                
            retval = DataInitialize(RowNumber);
            
            // The row number is recorded whether or not DataInitialize succeeded.
            executionControl.CurrentDataRow = RowNumber;
                  
		    if (retval) 
            {
			    // The dirty flag is cleared on success and on failure alike, so each row starts
			    // with v_legenda marked clean.
			    ResetDirty();
    			
			    executionControl.DisableKeys = false;
			    return true;
		    }
    		
		    ResetDirty();

		    executionControl.DisableKeys = false;
		    return false;
        }

        private bool DataInitialize(int RowNumber) 
        {
			
            // Accepts every row number. Whether a row loads is decided only by the termination
            // check in RowLoadData.
            return true;
        }

        /// <summary>
        /// Passes sendKeyBack to each of the three named child programs that exist, ignores their
        /// results and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {

            if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);;
            if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);;
            if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);;
            return false;
        }
    }
}
