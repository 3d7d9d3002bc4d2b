/*
 * Writes a text printout of subgroup records for one year to a file, optionally limited to a range
 * of SyPodgr values. The form itself is only a tiny holder for one editor. Run wires the
 * ExecutionControl, the report layouts and the TextOutputEngine. InitializeForm then runs
 * TaskInitialize to print the headers and InitDatabase to open the query, and loops RowLoadData,
 * RowInitialize, RowContent and RowFinalize once per record. Almost all printing state (line and
 * page counters, header lines, width, the escape answer) lives in the parent Drukuj's v_ fields,
 * while year, range and sort key come from parent.parent.parent. After the loop, Terminate prints
 * the closing block and Generate writes the file.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.UI;
using System.Data.SqlClient;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.SlownikPodgrupKRST {		
	/// <summary>
	/// A borderless 65×13 form showing only the subgroup number of the current row; the real output
	/// goes through IODrukarka.
	/// </summary>
	public class Wydruk : Form {          
        
        /// <summary>
        /// Created in Run; it is null before then, which is why BindControls checks for null first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Drukuj parent;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds the field values of the row currently loaded by DataInitialize, which the detail
        /// line and the editor read.
        /// </summary>
        public TableSPodGr tableSPodGr = new TableSPodGr();

        /// <summary>
        /// Leaves parent unset, so Run or TaskInitialize would fail on parent's fields unless
        /// parent is assigned first.
        /// </summary>
        public Wydruk()
        {
            InitializeComponent();
            RegisterFields();
        }

        public Wydruk(ZenteNor.SlownikPodgrupKRST.Drukuj parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Each of the three field update events re-runs BindControls, so the editor follows
        /// changes to the table's values.
        /// </summary>
        private void RegisterUpdateHandlers( )
        
{ 
			this.tableSPodGr.Rok.eventUpdate_Rok += 
				new EventHandler( 
					BindControls);

			this.tableSPodGr.SyPodgr.eventUpdate_SyPodgr += 
				new EventHandler( 
					BindControls);

			this.tableSPodGr.Nazwa.eventUpdate_S_Opis += 
				new EventHandler( 
					BindControls);

		}

		

		/// <summary>
		/// Paired with RegisterUpdateHandlers; DataInitialize removes the handlers while it reads a
		/// row so the reads do not trigger BindControls, then re-adds them on every return path.
		/// </summary>
		private void UnregisterUpdateHandlers( )
		{ 
			this.tableSPodGr.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
			this.tableSPodGr.SyPodgr.eventUpdate_SyPodgr -= new EventHandler(BindControls);
			this.tableSPodGr.Nazwa.eventUpdate_S_Opis -= new EventHandler(BindControls);

		}
        public KMPRuntime.UI.WideLabel Label_Podgrupa;
        public KMPRuntime.UI.NumberEditor EdittableSPodGr_SyPodgr_SyPodgr;
		
		/// <summary>
		/// Off-screen parking controls at (-500,-500): recordInitControl is passed to
		/// CanAcceptKeys, and recordFinalizeControl's TabIndex (5) is what PerformGUI checks for.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		
        /// <summary>
        /// Registrees access to the fields, used by the field dumping in the debug mode.
        /// </summary>
        
        private void RegisterFields()
        {
            // The false argument is passed as shown; the three Register calls add each table field
            // to this stack.
            this.reflect = new FieldStack( this, false );

			this.tableSPodGr.RegisterRok(this.reflect);
			this.tableSPodGr.RegisterSyPodgr(this.reflect);
			this.tableSPodGr.RegisterNazwa(this.reflect);

		}

		private void ResetDirty()
		{
			// Called after a row is loaded so freshly read values are not treated as user changes.
			this.tableSPodGr.ResetDirty();

		}






		/// <summary>
		//// One of the Provide methods instantiates the object with predefined parameters, or with default
		/// parameters, when there are no predefined parameters.
		/// </summary>
		
		public static Wydruk Provide(ZenteNor.SlownikPodgrupKRST.Drukuj parentControl)
		{
			return new Wydruk(parentControl);
		}






		/// <summary>
		/// Helper programs obtained from ClassRepository only when first needed; Terminate,
		/// CloseForm and ProcessKeys skip any that are still null.
		/// </summary>
		public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
public IiTN_decyzja ProgiTN_decyzja;

		/// <summary>
		/// One layout object per printed block, created in Run and set to null after the file is
		/// generated.
		/// </summary>
		private Report_Wydruk_Naglowki_1_4_2 textDataWydruk_Naglowki_1_4_2;
		private Report_Wydruk_Naglowki_5_2 textDataWydruk_Naglowki_5_2;
		private Report_Wydruk_Naglowki_6_2 textDataWydruk_Naglowki_6_2;
		private Report_Wydruk_Pierwsza_strona_2 textDataWydruk_Pierwsza_strona_2;
		private Report_Wydruk_Nowa_strona_2 textDataWydruk_Nowa_strona_2;
		private Report_Wydruk_Linia_14 textDataWydruk_Linia_14;
		private Report_Wydruk_Koniec_2 textDataWydruk_Koniec_2;
		private Report_Wydruk_Przerwanie_2 textDataWydruk_Przerwanie_2;



        /// <summary>
		/// Initializes the task.
		/// </summary>
		private void TaskInitialize( )
		{ 
			// Binding is off while the helpers overwrite values, so field updates do not refresh
			// the editor; it is switched back on at the end.
			this.executionControl.BindControls = false;

			/*No requests*/

			ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide< IPlusiNazwa_operatora_w_nagl_PROC >( this );
			// Formats the operator name to width 50; the result replaces v_operator, which the
			// first-page block prints later.
			ProgPlusiNazwa_operatora_w_nagl_PROC.Run( this.parent.v_operator, 50);
			this.parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
			// Called after every helper program so any keys it left behind are handled before the
			// next step.
			this.ProcessKeys(true);

			ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide< IPlusiNaglowek_wydruku_WYDRUK >( this );
			// The header helper works on in/out values: width, printer codes, header length, time
			// stamp and six lines go in, and each is copied back into the parent below.
			ProgPlusiNaglowek_wydruku_WYDRUK.Run( this.parent.v_szer_wydr_, this.parent.v_kody_druk.Kody_ster_drukarki, this.parent.v_dl_nagl, this.parent.v_czasdata.CzasData_wydruk, this.parent.v_N1.Linia_wydruku, this.parent.v_N2.Linia_wydruku, this.parent.v_N3.Linia_wydruku, this.parent.v_N4.Linia_wydruku, this.parent.v_N5.Linia_wydruku, this.parent.v_N6.Linia_wydruku);
			this.parent.v_szer_wydr_ = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			this.parent.v_kody_druk.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			this.parent.v_dl_nagl = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			this.parent.v_czasdata.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			this.parent.v_N1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			this.parent.v_N2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			this.parent.v_N3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			this.parent.v_N4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			this.parent.v_N5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			this.parent.v_N6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			this.ProcessKeys(true);

			/*Perform IODrukarka []*/
			this.IODrukarka.Append( typeof(Report_Wydruk_Naglowki_1_4_2), new object[] {Language.Str( this.parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),Language.Str( this.parent.v_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),Language.Str( this.parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),Language.Str( this.parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )},new object[] {} ,new object[] {} );
			if (this.parent.v_dl_nagl >= 5) {
				this.IODrukarka.Append( typeof(Report_Wydruk_Naglowki_5_2), new object[] {Language.Str( this.parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )},new object[] {} ,new object[] {} );
			}
			if (this.parent.v_dl_nagl >= 6) {
				this.IODrukarka.Append( typeof(Report_Wydruk_Naglowki_6_2), new object[] {Language.Str( this.parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )},new object[] {} ,new object[] {} );
			}
			// The range text "od X do Y" is printed only when P_Range is true; otherwise that slot
			// is empty.
			this.IODrukarka.Append( typeof(Report_Wydruk_Pierwsza_strona_2), new object[] {Language.Str( this.parent.parent.parent.P_Range == true ? "od " + Language.Str( this.parent.parent.parent.P_RangeOd, "##Z" ) + " do " + Language.Str( this.parent.parent.parent.P_RangeDo, "##Z" ) : "", "XXXXXXXXXXXX" ),Language.Str( this.parent.v_Symb_wydruku, "XXXXXXXXXX" ),Language.Str( this.parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )},new object[] {} ,new object[] {} );
			// The line counter starts at header length plus 10, so 6 header lines give 16;
			// RowInitialize compares it with the page length to decide page breaks.
			this.parent.v_nr_linii = this.parent.v_dl_nagl + 10/*CONST*/;
			this.parent.v_nr_strony = 1/*CONST*/;

			this.executionControl.BindControls = true;
		}

		/// <summary>
        /// Called from Terminate.
        /// </summary>
		public virtual void TaskFinalize( )
		{ 
			// TaskFinalize runs once, because it clears IsActive at its end; later calls, for
			// example from a second Terminate, return here.
			if (!this.executionControl.IsActive) return;

			// The footer helper fills v_N6 with the footer line. v_N6 is reused here after holding
			// the sixth header line and the page header line.
			ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide< IPlusStopka_wydruku_ZENREREX >( this );
			ProgPlusStopka_wydruku_ZENREREX.Run( this.parent.v_szer_wydr_, this.parent.v_N6.Linia_wydruku);
			this.parent.v_szer_wydr_ = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
			this.parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
			this.ProcessKeys(true);

			/*If (*/
			if (!this.parent.v_esc.Tak_Nie_P) {
				/*Perform IODrukarka [] */
				this.IODrukarka.Append( typeof(Report_Wydruk_Koniec_2), new object[] {Language.Str( Strings.Repeat( "-", this.parent.v_szer_wydr_ ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" ),Language.Str( this.parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )},new object[] {} ,new object[] {} );
			}
			/*End*/

			if (this.parent.v_esc.Tak_Nie_P) {
				/*Perform IODrukarka [] */
				this.IODrukarka.Append( typeof(Report_Wydruk_Przerwanie_2), new object[] {} ,new object[] {} ,new object[] {} );
			}
			this.executionControl.IsActive = false;

		}
		/// <summary>
        /// Here the main loop begins, including I/O requests of loop invariants.
        /// </summary>
		public virtual void RowInitialize( )
		{ 
			// Cleared at the start of each row so RowFinalize does its work exactly once for that
			// row.
			this.executionControl.FinalizeRecord = false;

			/*Continue at Nowa_strona if*/
			if (this.parent.v_nr_linii + 2 >= this.parent.v_dl_str_.DL_strony_wydruku) {
				this.parent.v_nr_linii = 7/*CONST*/;
				this.parent.v_nr_strony = this.parent.v_nr_strony + 1/*default increment for counter*/;
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide< IPlusiNagl_strony_linia_2_PROC >( this );
				ProgPlusiNagl_strony_linia_2_PROC.Run( this.parent.v_szer_wydr_, "Słownik podgrup śr.trw. wgr KRŚT GUS", this.parent.v_nr_strony, this.parent.v_N6.Linia_wydruku);
				this.parent.v_szer_wydr_ = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				this.parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				this.parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				this.ProcessKeys(true);

				// Language.ToOldChar(12) is the form-feed character, so each new-page block starts
				// a new printer page before the page number, time and header line.
				this.IODrukarka.Append( typeof(Report_Wydruk_Nowa_strona_2), new object[] {Language.Str( this.parent.v_nr_strony, "###" ),Language.Str( Language.ToOldChar(12), "X" ),Language.Str( this.parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX" ),Language.Str( this.parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )},new object[] {} ,new object[] {} );
			}
			/*Perform IODrukarka [] */
			this.IODrukarka.Append( typeof(Report_Wydruk_Linia_14), new object[] {Language.Str( Runtime.IterCount( this, 0 ), "####" ),Language.Str( tableSPodGr.SyPodgr.SyPodgr, "##Z0" ),Language.Str( tableSPodGr.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )},new object[] {} ,new object[] {} );
			this.recordInitControl.Visible = false;

			// Incremented once per detail line, so the page-break test in the next row sees the
			// current position.
			this.parent.v_nr_linii = this.parent.v_nr_linii + 1/*default increment for counter*/;
			this.ProcessKeys(true);

		}

		/// <summary>
        /// This point may or may not be reached in each cycle (initiate, content, finalize),
        /// depending on the state of ESC handling and other requests.
        /// </summary>
        
		public virtual void RowContent( )
		{
            // RowContent has no work of its own beyond handling pending keys.
            this.ProcessKeys(true);
		}

		/// <summary>
        /// Called when terminating the operation on a record or when
        /// the "Abort operation" (Escape) is pressed.
        /// </summary>
		public virtual void RowFinalize( )
		{ 
			// Terminate also calls RowFinalize, so this flag keeps the Escape question from being
			// asked twice for one row.
			if (this.executionControl.FinalizeRecord) return;
			this.executionControl.FinalizeRecord = true;

			// If the last key was Escape, the user is asked whether to abort. The answer is stored
			// in v_esc.Tak_Nie_P, which RowLoadData checks before the next row and which makes
			// TaskFinalize print the interruption block.
			if (Strings.StrEquals( Keyboard.GetLastKey(), EventDefs.KeyEsc )) {
				ProgiTN_decyzja = ClassRepository.Repository.Provide< IiTN_decyzja >( this );
				ProgiTN_decyzja.Run("Naciśnięto Escape.&Przerwać wydruk?", parent.v_esc.Tak_Nie_P, false, true);
				parent.v_esc.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
				this.ProcessKeys(true);
			}
			this.ProcessKeys(true);

		}
		private void InitDatabase()
        {
            // Builds the query for one year with SyPodgr limited to the range when P_Range is set,
            // or to 0–99 otherwise, the same bounds as the editor's Minimum and Maximum.
            this.executionControl.RestoreCurrentMode();

			this.tableSPodGr.SetFields("Rok,SyPodgr,Nazwa");
			this.tableSPodGr.CreateTable();
			this.tableSPodGr.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr >= @SyPodgrMin) AND (SyPodgr <= @SyPodgrMax)");
			// A custom sort from the execution control takes precedence; otherwise the key is
			// chosen by v0_klucz.
			this.tableSPodGr.SetOrder( executionControl.IsCustomSort ? executionControl.CustomSort : tableSPodGr.GetKey(this.parent.parent.parent.v0_klucz, true));
			DataSourcetableSPodGr = this.tableSPodGr.GetSource();          
            // When GetSource returns null no parameters are added, and DataInitialize then returns
            // false for row 0, so the loop prints no detail lines.
            if (DataSourcetableSPodGr != null)
            {
				DataSourcetableSPodGr.AddQuery("RokMin", tableSPodGr.PrepareRok(this.parent.parent.parent.v0_Rok));
				DataSourcetableSPodGr.AddQuery("RokMax", tableSPodGr.PrepareRok(this.parent.parent.parent.v0_Rok));
				DataSourcetableSPodGr.AddQuery("SyPodgrMin", tableSPodGr.PrepareSyPodgr(this.parent.parent.parent.P_Range == true ? this.parent.parent.parent.P_RangeOd : 0));
				DataSourcetableSPodGr.AddQuery("SyPodgrMax", tableSPodGr.PrepareSyPodgr(this.parent.parent.parent.P_Range == true ? this.parent.parent.parent.P_RangeDo : 99));
				DataSourcetableSPodGr.InitSource();            }
        }

		
		/// <summary>
		/// Created in Run for the trimmed path in the parent's v_plik. Generate is called once:
		/// Terminate generates and nulls it, so the later check in InitializeForm finds null.
		/// </summary>
		public TextOutputEngine IODrukarka;
public DataEngine DataSourcetableSPodGr;


        /// <summary>
        /// Program logic exist only in the client assemblies. These assemblies must implement
		///	the Run() method for the RunTask function as an entry point.
        /// </summary>
        
		public virtual void Run() 
		{
			// The flags are passed as named in the inline comments; Flow, FormInitMethod and
			// TerminateMethod route the runtime to PerformGUI, InitializeForm and Terminate.
			this.executionControl = new ExecutionControl('M' /*mode*/, true /*parentUI*/, true /*autoScroll*/, true /*batchOperation*/, true /*enableKeyEvents*/);
			this.executionControl.Flow = new GUIFlowControl( this.PerformGUI );
			this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod( this.InitializeForm );
			this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod( this.Terminate );

			// The handlers, output engine and layouts must all exist before ShowDialog, because
			// InitializeForm uses all of them.
			this.RegisterUpdateHandlers();

			// The layout objects receive this form.
			this.IODrukarka = new TextOutputEngine( this, Strings.STrim(this.parent.v_plik.Pelny_plik), false, true);
this.textDataWydruk_Naglowki_1_4_2 = new Report_Wydruk_Naglowki_1_4_2( this );
this.textDataWydruk_Naglowki_5_2 = new Report_Wydruk_Naglowki_5_2( this );
this.textDataWydruk_Naglowki_6_2 = new Report_Wydruk_Naglowki_6_2( this );
this.textDataWydruk_Pierwsza_strona_2 = new Report_Wydruk_Pierwsza_strona_2( this );
this.textDataWydruk_Nowa_strona_2 = new Report_Wydruk_Nowa_strona_2( this );
this.textDataWydruk_Linia_14 = new Report_Wydruk_Linia_14( this );
this.textDataWydruk_Koniec_2 = new Report_Wydruk_Koniec_2( this );
this.textDataWydruk_Przerwanie_2 = new Report_Wydruk_Przerwanie_2( this );


			this.executionControl.ShowDialog(this);
		}

		/// <summary>
		/// The IsTerminating flag makes re-entrant calls return immediately, for example OnClosed
		/// reached through CloseForm's Close. The order matters: the row is finalized, the footer
		/// is printed, the helpers are stopped, and only then is the file generated.
		/// </summary>
		public virtual void Terminate()
        {
			if (this.executionControl.IsTerminating) return;
			this.executionControl.IsTerminating = true;
			this.RowFinalize();
			this.TaskFinalize();
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
			this.executionControl.IsActive = false;
			this.UnregisterUpdateHandlers();
            this.CloseForm();

            DataSourcetableSPodGr = null;
			tableSPodGr.ResetIdentity();

			// Generate writes everything appended so far, so it must come after TaskFinalize has
			// added the closing block.
			if (IODrukarka != null) IODrukarka.Generate();
			IODrukarka = null;
			this.textDataWydruk_Naglowki_1_4_2 = null;
			this.textDataWydruk_Naglowki_5_2 = null;
			this.textDataWydruk_Naglowki_6_2 = null;
			this.textDataWydruk_Pierwsza_strona_2 = null;
			this.textDataWydruk_Nowa_strona_2 = null;
			this.textDataWydruk_Linia_14 = null;
			this.textDataWydruk_Koniec_2 = null;
			this.textDataWydruk_Przerwanie_2 = null;
		}

        /// <summary>
        /// IsOnClosed is set first so CloseForm, reached through Terminate, does not call Close on
        /// a form already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            this.executionControl.IsOnClosed = true;
            this.Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

		/// <summary>
		/// Closes the helper forms first; this form is closed only while visible and not already in
		/// OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusiNazwa_operatora_w_nagl_PROC!=null) ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
			if (ProgPlusiNaglowek_wydruku_WYDRUK!=null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			if (ProgPlusStopka_wydruku_ZENREREX!=null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			if (ProgPlusiNagl_strony_linia_2_PROC!=null) ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			if (ProgiTN_decyzja!=null) ProgiTN_decyzja.CloseForm();
            if (this.Visible && executionControl.IsOnClosed == false)
                this.Close();
		}

		private void Wydruk_Click(object sender, EventArgs e)
        {
            // A click on the form returns focus to the current control while the task is active.
            if (executionControl.IsActive)
                this.executionControl.FocusCurrent();
        }


		/// <summary>
		/// Keys and binding are off while the row is read. The result is true only when a row
		/// exists and the escape flag is not set, which is what ends the main loop after an aborted
		/// print.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys    = true;
            this.executionControl.BindControls   = false;

            bool dataAvailable = this.DataInitialize( RowNumber );            
            // CurrentDataRow is set even when no row was found.
            this.executionControl.CurrentDataRow = RowNumber;
            bool  localQuit = this.parent.v_esc.Tak_Nie_P; 

            this.executionControl.BindControls   = true;
            if ( dataAvailable && !localQuit )
            {
				this.BindControls();
				this.ResetDirty();
				this.executionControl.DisableKeys = false;

                this.BindControls();
                
                return true;
            }

			this.ResetDirty();
			this.executionControl.DisableKeys = false;

            return false;
        }
        /// <summary>
        /// Outside create mode, returns false when there is no data source or no row at RowNumber.
        /// In create mode it clears the fields and returns true without reading.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.UnregisterUpdateHandlers();

            if (!(this.executionControl.IsCreateMode))
            {
				this.tableSPodGr.ResetIdentity();

                if ( DataSourcetableSPodGr == null)
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }

                if (!(DataSourcetableSPodGr.HasRow( RowNumber )))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }

                DataRowView datarow = DataSourcetableSPodGr.ReadRow( RowNumber );

				this.tableSPodGr.ReadIdentity( datarow );
				this.tableSPodGr.ReadRok( datarow );
				this.tableSPodGr.ReadSyPodgr( datarow );
				this.tableSPodGr.ReadNazwa( datarow );

			}
			else
			{
				this.tableSPodGr.ResetIdentity();
				this.tableSPodGr.Rok.Rok = 0;
				this.tableSPodGr.SyPodgr.SyPodgr = 0/*CONST*/;
				this.tableSPodGr.Nazwa.S_Opis = "";

			}
			this.RegisterUpdateHandlers();

            return true;
        }

        /// <summary>
        /// Argument sendKeyBack is false when ProcessKeys is called before GUI processing.
        /// Keys are not sent to next control in that case, as this is done in PerformGUI.
        /// When true, the pending key buffer is flushed.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try 
            {
				
				if (this.ProgPlusiNazwa_operatora_w_nagl_PROC != null) this.ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
				if (this.ProgPlusiNaglowek_wydruku_WYDRUK != null) this.ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
				if (this.ProgPlusStopka_wydruku_ZENREREX != null) this.ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
				if (this.ProgPlusiNagl_strony_linia_2_PROC != null) this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
				if (this.ProgiTN_decyzja != null) this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);

				// When the control cannot accept keys, the whole buffer is cleared and nothing is
				// processed.
				if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                  Keyboard.KeyClear();
                  return false;
                }

                this.executionControl.DisableKeys = true; 
                string key = Keyboard.PeekKeyBuffer();
                // An empty buffer ends the method; the finally block still re-enables keys.
                if (String.IsNullOrEmpty(key))
                    return false;             

                key = Keyboard.PoolKeyBuffer();

                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                    key = null;
                if (Keyboard.IsEventKey(key, EventDefs.EventClose) )
                { Terminate(); key = null; }
                // Cancel and refresh both rerun the query and reload from row 0; if no row is
                // found the task terminates.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel) )
                {
                    InitDatabase();
                    if ((this.RowLoadData(0)))
                        this.BindControls();
                    else
                        this.Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit) ) { this.Terminate(); key = null; }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh) )
                {
                   InitDatabase();
                    if ((this.RowLoadData(0)))
                        this.BindControls();
                    else
                        this.Terminate();
                    key = null;
                }

                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField)) {
                    if ( !Keyboard.AcceptsKey( key, this.ActiveControl ) ) {
                        Keyboard.SendShiftTabKey();  }
                    key = null;
                }


                // Returns true only when called with sendKeyBack false (from ProcessCmdKey or
                // KeyDown) and focus actually moved, so the caller reports the key as handled.
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField)) {
                    if ( !Keyboard.AcceptsKey( key, this.ActiveControl )
                    && this.SelectNextControl( this.ActiveControl, true, true, true, true )
                    && !sendKeyBack ) {
                         return true; }
                    key = null;
                }

                key = GlobalEventHandler.HandleGlobalEvents(key);
                
                if (sendKeyBack && key != null)
                {
                    Keyboard.SendKeys( key );
                }

            } finally {

                this.executionControl.DisableKeys = false;
            }
            
			// Calls itself again to take the next buffered key; the recursion stops when the
			// buffer is empty, so its depth grows with the number of queued keys.
			ProcessKeys( sendKeyBack );
            return false;
        }

        
        /// <summary>
        /// Registers on FormStack, prints the headers, opens the query, then loops over rows. After
        /// each row it applies Insert, Update or Delete according to the mode and lets
        /// ApplicationEvents run.
        /// </summary>
        private void InitializeForm()
        {
            FormStack.Stack.Add(this.executionControl);

			this.TaskInitialize();
			this.InitDatabase();

			for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
			{
				this.RowInitialize();
				this.RowContent();
				this.RowFinalize();

				if (this.executionControl.IsCreateMode)
					this.tableSPodGr.Insert();

			    if (this.executionControl.IsUpdateMode)
					 this.tableSPodGr.Update();

			    if (this.executionControl.IsDeleteMode)
					 this.tableSPodGr.Delete();

				this.executionControl.ApplicationEvents();
			}

        // Terminate has already generated the file and cleared these fields, so the cleanup below
        // finds IODrukarka null.
        this.Terminate();

			FormStack.Stack.Remove(this.executionControl);

			if (IODrukarka != null) IODrukarka.Generate();
			IODrukarka = null;
			this.textDataWydruk_Naglowki_1_4_2 = null;
			this.textDataWydruk_Naglowki_5_2 = null;
			this.textDataWydruk_Naglowki_6_2 = null;
			this.textDataWydruk_Pierwsza_strona_2 = null;
			this.textDataWydruk_Nowa_strona_2 = null;
			this.textDataWydruk_Linia_14 = null;
			this.textDataWydruk_Koniec_2 = null;
			this.textDataWydruk_Przerwanie_2 = null;
			this.executionControl.IsActive = false;

            if (this.Visible)
                this.Close();
        }

        
		private void Wydruk_Shown(object sender, EventArgs e)
        {
        }


		/// <summary>
		/// When flow reaches recordFinalizeControl, focus wraps back to the first control. The
		/// inner call with index 0 does nothing while that control's TabIndex is 5.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
			/*Continue on */
			if (tabIndex == this.recordFinalizeControl.TabIndex) {
				this.PerformGUI(0, true, true);
				this.SelectNextControl( this, true, true, true, true );
			}
            return true;
        }

		/// <summary>
		/// The key is queued and processed with sendKeyBack false, so it is not re-sent.
		/// </summary>
		private void Wydruk_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            this.ProcessKeys(false);

        }


		public virtual void BindControls( Object sender, System.EventArgs e) {
			 this.BindControls();
		   }


        /// <summary>
        /// Does nothing until executionControl exists and binding is on. The editor is read-only in
        /// select mode, and SetValueIfDifferent avoids rewriting an unchanged value.
        /// </summary>
        private void BindControls()
        {
            if ( executionControl == null || !executionControl.BindControls)          
                return;
            
            this.EdittableSPodGr_SyPodgr_SyPodgr.ReadOnly = this.executionControl.IsSelectMode;
            // The editor holds a decimal, so the integer field is cast before comparison.
            Decimal valueJN = (Decimal)tableSPodGr.SyPodgr.SyPodgr;
            EdittableSPodGr_SyPodgr_SyPodgr.SetValueIfDifferent( valueJN );
            
			Runtime.UpdateActiveControl(this);

        }


		private void EdittableSPodGr_SyPodgr_SyPodgr_Enter(object sender, EventArgs e)
		{
            // Records the current control and clears the status line only when focus moved to a
            // different control.
            this.executionControl.CurrentControl = (Control)sender;
            if (this.executionControl.HasControlChanged()) {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
			}

        }

		private void EdittableSPodGr_SyPodgr_SyPodgr_Validated(object sender, EventArgs e)
		{
			// The value is written back only when binding is on and the editor is enabled,
			// writable and changed by the user. The Int32 cast fits because the editor allows 0 to
			// 99.
			if (executionControl.BindControls == true && this.EdittableSPodGr_SyPodgr_SyPodgr.Enabled 
				&& !EdittableSPodGr_SyPodgr_SyPodgr.ReadOnly 
				&& EdittableSPodGr_SyPodgr_SyPodgr.IsUserModified)
				  tableSPodGr.SyPodgr.SyPodgr = (Int32)EdittableSPodGr_SyPodgr_SyPodgr.Value;


			/*Phase control*/
            this.executionControl.PreviousControl = EdittableSPodGr_SyPodgr_SyPodgr;
            this.executionControl.CurrentControl = this.ActiveControl;
			this.executionControl.ExecuteFlow( this, (Control)sender, this.ActiveControl );
		}





		private void recordInitControl_Validated(object sender, EventArgs e)
        {
        
			// Flow runs only on the first validation from this control, since PreviousControl is
			// then set to it.
			if ( this.executionControl.PreviousControl != sender )
			{
				this.executionControl.PreviousControl = (Control)sender;
				this.executionControl.CurrentControl = this.ActiveControl;
				this.executionControl.ExecuteFlow( this, null, this.executionControl.CurrentControl );
			}
		}


        private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys marked to be ignored go straight to the base class without being logged or
            // processed.
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // Log KeyDown event
            Keyboard.KeyPress(keyData);

            // Process possible event
            if (this.ProcessKeys(false))
                return true;

            // Do nothing
            return base.ProcessCmdKey(ref msg, keyData);
        }


        	
		
		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's component container is disposed here.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Generated code
        /// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Label_Podgrupa = new KMPRuntime.UI.WideLabel();
            this.EdittableSPodGr_SyPodgr_SyPodgr = new KMPRuntime.UI.NumberEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // Label_Podgrupa
            // 
            this.Label_Podgrupa.AllowBreak = true;
            this.Label_Podgrupa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_Podgrupa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_Podgrupa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.Label_Podgrupa.Location = new System.Drawing.Point(0, 0);
            this.Label_Podgrupa.Name = "Label_Podgrupa";
            this.Label_Podgrupa.Size = new System.Drawing.Size(45, 13);
            this.Label_Podgrupa.TabIndex = 0;
            this.Label_Podgrupa.TabStop = false;
            this.Label_Podgrupa.Text = " Podgrupa";
            // 
            // EdittableSPodGr_SyPodgr_SyPodgr
            // 
            this.EdittableSPodGr_SyPodgr_SyPodgr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableSPodGr_SyPodgr_SyPodgr.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            
            this.EdittableSPodGr_SyPodgr_SyPodgr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableSPodGr_SyPodgr_SyPodgr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.EdittableSPodGr_SyPodgr_SyPodgr.Location = new System.Drawing.Point(50, 0);
            this.EdittableSPodGr_SyPodgr_SyPodgr.Maximum = new decimal(new int[] {99,0,0,0});
            this.EdittableSPodGr_SyPodgr_SyPodgr.Minimum = new decimal(new int[] {0,0,0,0});
            this.EdittableSPodGr_SyPodgr_SyPodgr.Name = "EdittableSPodGr_SyPodgr_SyPodgr";
            this.EdittableSPodGr_SyPodgr_SyPodgr.Size = new System.Drawing.Size(10, 13);
            this.EdittableSPodGr_SyPodgr_SyPodgr.TabIndex = 2;
            this.EdittableSPodGr_SyPodgr_SyPodgr.TabStop = true;
            this.EdittableSPodGr_SyPodgr_SyPodgr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableSPodGr_SyPodgr_SyPodgr.Enter += new System.EventHandler(this.EdittableSPodGr_SyPodgr_SyPodgr_Enter);
            this.EdittableSPodGr_SyPodgr_SyPodgr.Validated += new System.EventHandler(this.EdittableSPodGr_SyPodgr_SyPodgr_Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 5;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Wydruk
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(65, 13);
            this.Controls.Add(this.EdittableSPodGr_SyPodgr_SyPodgr);
            this.Controls.Add(this.Label_Podgrupa);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(320, 299);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(65, 13);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Wydruk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Wydruk";
            this.Click += new System.EventHandler(this.Wydruk_Click);
            this.Shown += new System.EventHandler(this.Wydruk_Shown);
            this.ResumeLayout(false);
                                    this.PerformLayout();
		}
		#endregion
    }

}
