/*
 * Reads the tableROBZbiorowka rows that match the P_SyZak and P_SyStan parameters and prints one
 * line per row. It also prints a subtotal line whenever the rows' WNP flag changes, and one total
 * line at the end. Run drives the whole pass: it opens the main source and two lookup sources in
 * InitDatabase, then reads rows one by one through RowLoadData and DataInitialize. For each row it
 * runs the level-change steps, RowInitialize and the per-mode write, and it closes with the last
 * subtotal, TaskFinalize and Terminate. Each print step checks and advances the shared line
 * counter v_NR_Lini on parent.parent.parent, starts a new page through Pocz_STRONY_1 when needed,
 * and picks the wide or narrow layout from P_Szeroki.
 */
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{	// Zbiorowka
	public class Zbiorowka
	{	// global declarations
		/// <summary>
		/// Both flag formats are "X" and are passed to Language.ValBool and Language.Str whenever
		/// the matching flag is read or written as a string.
		/// </summary>
		private const string format_v_byly_st = "X";
		private const string format_v_bylu_WNP = "X";
		/// <summary>
		/// Created at the start of Run, so RowLoadData, DataInitialize and InitDatabase must not be
		/// called before Run.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
	
		/// <summary>
		/// Backing field of v_byly_st; the FieldStack delegates registered in RegisterFields may
		/// write it directly, which bypasses the dirty flag and the event.
		/// </summary>
		public bool field_v_byly_st;
		/// <summary>
		/// Set by the v_byly_st setter only when the value really changes, and cleared in
		/// ResetDirty on every row.
		/// </summary>
		public bool isDirty_v_byly_st;
		public bool field_v_bylu_WNP;
		public bool isDirty_v_bylu_WNP;
		
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZakPlusStan parent;
		/// <summary>
		/// Main row source; stays null until InitDatabase assigns it, and DataInitialize treats
		/// null as "no more rows".
		/// </summary>
		public DataEngine DataSourcetableROBZbiorowka;
		/// <summary>
		/// Lookup sources for the two link tables; they are null until InitDatabase, and every use
		/// is guarded so a missing source just leaves the link fields untouched.
		/// </summary>
		private DataEngine DataSource19tableAMRodzWNP;
		private DataEngine DataSource25tableSGrup;
		
		/// <summary>
		/// Created in Run and set back to null when Run ends; the print calls pass report types,
		/// not these instances, to Append.
		/// </summary>
		private Report_Zbiorowka_Grupa_szeroki_2 textDataZbiorowka_Grupa_szeroki_1; 
		private Report_Zbiorowka_Grupa_waski_2 textDataZbiorowka_Grupa_waski_1; 
		private Report_Zbiorowka_WNPST_szeroki_2 textDataZbiorowka_WNPST_szeroki_1; 
		private Report_Zbiorowka_WNPST_waski_2 textDataZbiorowka_WNPST_waski_1; 
		private Report_Zbiorowka_Ogolem_szeroki_2 textDataZbiorowka_Ogolem_szeroki_1; 
		private Report_Zbiorowka_Ogolem_waski_2 textDataZbiorowka_Ogolem_waski_1; 
		
		/// <summary>
		/// Holds the current main row; its fields are filled by DataInitialize and read by every
		/// print step.
		/// </summary>
		public RalsaDex.TableROBZbiorowka tableROBZbiorowka = new RalsaDex.TableROBZbiorowka();
		/// <summary>
		/// Holds the looked-up name for rows whose WNP flag is true; it is printed in place of
		/// tableSGrupLink25 for such rows.
		/// </summary>
		public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink19 = new RalsaDex.TableAMRodzWNP();
		public RalsaDex.TableSGrup tableSGrupLink25 = new RalsaDex.TableSGrup();
		/// <summary>
		/// Filter parameters for the main query; Run(int?, int?) can overwrite them, and their zero
		/// or nonzero values also select the page header code passed to Pocz_STRONY_1.
		/// </summary>
		private RalsaDex.DataSY_zakladu_Z data_P_SyZak = new RalsaDex.DataSY_zakladu_Z();
		private RalsaDex.DataKonto_anal_ data_P_SyStan = new RalsaDex.DataKonto_anal_();
		/// <summary>
		/// Per-row results computed by RowInitialize from the current row only; they are not
		/// accumulated here.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_WP_Brutto = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Narast = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WP_Netto = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Subtotal amounts for the current WNP/ST group; ChangeInitialize_field_WNPPREFIX zeroes
		/// them when a group starts and ChangeFinalize_field_WNPSUFIX prints them when it ends.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_WP_BO_WNPST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_BO_WNPST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WP_Milaro_WNPST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Milaro_WNPST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WP_Roz_WNPST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Roz_WNPST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_UmBPlusK_WNPST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WBrutto_WNPST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_UmNar_WNPST = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WNetto_WNPST = new RalsaDex.DataS_Kwota();
		/// <summary>
		/// Total amounts printed once by TaskFinalize; this class never resets them during a run.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_WP_BO_Og = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_BO_Og = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WP_Milaro_Og = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Milaro_Og = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WP_Roz_Og = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_Um_Roz_Og = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_UmBPlusK_Og = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WBrutto_Og = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_UmNar_Og = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_WNetto_Og = new RalsaDex.DataS_Kwota();
		
		/// <summary>
		/// Each holds the last task instance created; Terminate, CloseForm and ProcessKeys forward
		/// to it only when it is not null.
		/// </summary>
		public Sumuj TaskSumuj;
		public Pocz_STRONY_1 TaskPocz_STRONY_1;

		/// <summary>
		/// Both constructors build the FieldStack through RegisterFields; only the second one sets
		/// parent, which every print and lookup dereferences three levels deep.
		/// </summary>
		public Zbiorowka()
		{ // Zbiorowka
			RegisterFields();
		}

		public Zbiorowka(ZakPlusStan parentControl)
		{ // Zbiorowka
			parent = parentControl;
			RegisterFields();
		}

		// RalsaDex.DataSY_zakladu_Z data_P_SyZak
		public virtual RalsaDex.DataSY_zakladu_Z P_SyZak
		{
			// The getter returns the same object every time, so callers change the amount through
			// it in place rather than by replacing it.
			get { return data_P_SyZak; }
		}

		// RalsaDex.DataKonto_anal_ data_P_SyStan
		public virtual RalsaDex.DataKonto_anal_ P_SyStan
		{
			get { return data_P_SyStan; }
		}

		// RalsaDex.DataS_Kwota data_v_WP_Brutto
		public virtual RalsaDex.DataS_Kwota v_WP_Brutto
		{
			get { return data_v_WP_Brutto; }
		}

		// RalsaDex.DataS_Kwota data_v_Um_Narast
		public virtual RalsaDex.DataS_Kwota v_Um_Narast
		{
			get { return data_v_Um_Narast; }
		}

		// RalsaDex.DataS_Kwota data_v_WP_Netto
		public virtual RalsaDex.DataS_Kwota v_WP_Netto
		{
			get { return data_v_WP_Netto; }
		}

		//count format-s(v_byly_st)
		public virtual string Formatv_byly_st
		{
			get { return format_v_byly_st; }
		}

		//count data-s(v_byly_st)
		public virtual bool v_byly_st
		{
			// The event fires only on a real change, so setting the same value twice raises it
			// once; for example, false to true fires it, and a later true to true does not.
			set
			{
				if ( field_v_byly_st != value )
				{
					field_v_byly_st = value;
					isDirty_v_byly_st = true;
					if ( eventUpdate_v_byly_st != null ) eventUpdate_v_byly_st(this, null);
				}
			}
			get { return field_v_byly_st; }
		}

		public virtual string v_byly_st_String
		{
			// The text is parsed and rendered with the "X" format, and the result goes through the
			// setter, so the dirty flag and the event behave as for a direct set.
			set { v_byly_st = Language.ValBool(value, format_v_byly_st); }
			get { return Language.Str(v_byly_st, format_v_byly_st); }
		}

		//count format-s(v_bylu_WNP)
		public virtual string Formatv_bylu_WNP
		{
			get { return format_v_bylu_WNP; }
		}

		//count data-s(v_bylu_WNP)
		public virtual bool v_bylu_WNP
		{
			set
			{
				if ( field_v_bylu_WNP != value )
				{
					field_v_bylu_WNP = value;
					isDirty_v_bylu_WNP = true;
					if ( eventUpdate_v_bylu_WNP != null ) eventUpdate_v_bylu_WNP(this, null);
				}
			}
			get { return field_v_bylu_WNP; }
		}

		public virtual string v_bylu_WNP_String
		{
			set { v_bylu_WNP = Language.ValBool(value, format_v_bylu_WNP); }
			get { return Language.Str(v_bylu_WNP, format_v_bylu_WNP); }
		}

		// RalsaDex.DataS_Kwota data_v_WP_BO_WNPST
		public virtual RalsaDex.DataS_Kwota v_WP_BO_WNPST
		{
			get { return data_v_WP_BO_WNPST; }
		}

		// RalsaDex.DataS_Kwota data_v_Um_BO_WNPST
		public virtual RalsaDex.DataS_Kwota v_Um_BO_WNPST
		{
			get { return data_v_Um_BO_WNPST; }
		}

		// RalsaDex.DataS_Kwota data_v_WP_Milaro_WNPST
		public virtual RalsaDex.DataS_Kwota v_WP_Milaro_WNPST
		{
			get { return data_v_WP_Milaro_WNPST; }
		}

		// RalsaDex.DataS_Kwota data_v_Um_Milaro_WNPST
		public virtual RalsaDex.DataS_Kwota v_Um_Milaro_WNPST
		{
			get { return data_v_Um_Milaro_WNPST; }
		}

		// RalsaDex.DataS_Kwota data_v_WP_Roz_WNPST
		public virtual RalsaDex.DataS_Kwota v_WP_Roz_WNPST
		{
			get { return data_v_WP_Roz_WNPST; }
		}

		// RalsaDex.DataS_Kwota data_v_Um_Roz_WNPST
		public virtual RalsaDex.DataS_Kwota v_Um_Roz_WNPST
		{
			get { return data_v_Um_Roz_WNPST; }
		}

		// RalsaDex.DataS_Kwota data_v_UmBPlusK_WNPST
		public virtual RalsaDex.DataS_Kwota v_UmBPlusK_WNPST
		{
			get { return data_v_UmBPlusK_WNPST; }
		}

		// RalsaDex.DataS_Kwota data_v_WBrutto_WNPST
		public virtual RalsaDex.DataS_Kwota v_WBrutto_WNPST
		{
			get { return data_v_WBrutto_WNPST; }
		}

		// RalsaDex.DataS_Kwota data_v_UmNar_WNPST
		public virtual RalsaDex.DataS_Kwota v_UmNar_WNPST
		{
			get { return data_v_UmNar_WNPST; }
		}

		// RalsaDex.DataS_Kwota data_v_WNetto_WNPST
		public virtual RalsaDex.DataS_Kwota v_WNetto_WNPST
		{
			get { return data_v_WNetto_WNPST; }
		}

		// RalsaDex.DataS_Kwota data_v_WP_BO_Og
		public virtual RalsaDex.DataS_Kwota v_WP_BO_Og
		{
			get { return data_v_WP_BO_Og; }
		}

		// RalsaDex.DataS_Kwota data_v_Um_BO_Og
		public virtual RalsaDex.DataS_Kwota v_Um_BO_Og
		{
			get { return data_v_Um_BO_Og; }
		}

		// RalsaDex.DataS_Kwota data_v_WP_Milaro_Og
		public virtual RalsaDex.DataS_Kwota v_WP_Milaro_Og
		{
			get { return data_v_WP_Milaro_Og; }
		}

		// RalsaDex.DataS_Kwota data_v_Um_Milaro_Og
		public virtual RalsaDex.DataS_Kwota v_Um_Milaro_Og
		{
			get { return data_v_Um_Milaro_Og; }
		}

		// RalsaDex.DataS_Kwota data_v_WP_Roz_Og
		public virtual RalsaDex.DataS_Kwota v_WP_Roz_Og
		{
			get { return data_v_WP_Roz_Og; }
		}

		// RalsaDex.DataS_Kwota data_v_Um_Roz_Og
		public virtual RalsaDex.DataS_Kwota v_Um_Roz_Og
		{
			get { return data_v_Um_Roz_Og; }
		}

		// RalsaDex.DataS_Kwota data_v_UmBPlusK_Og
		public virtual RalsaDex.DataS_Kwota v_UmBPlusK_Og
		{
			get { return data_v_UmBPlusK_Og; }
		}

		// RalsaDex.DataS_Kwota data_v_WBrutto_Og
		public virtual RalsaDex.DataS_Kwota v_WBrutto_Og
		{
			get { return data_v_WBrutto_Og; }
		}

		// RalsaDex.DataS_Kwota data_v_UmNar_Og
		public virtual RalsaDex.DataS_Kwota v_UmNar_Og
		{
			get { return data_v_UmNar_Og; }
		}

		// RalsaDex.DataS_Kwota data_v_WNetto_Og
		public virtual RalsaDex.DataS_Kwota v_WNetto_Og
		{
			get { return data_v_WNetto_Og; }
		}

		/// <summary>
		/// Raised by the flag setters with null event args whenever the flag changes.
		/// </summary>
		public event EventHandler eventUpdate_v_byly_st;
			
		public event EventHandler eventUpdate_v_bylu_WNP;
			
		/// <summary>
		/// Attached to SyGrpWNPST.eventUpdate_SySlownik, so it reloads both lookups whenever the
		/// group code changes outside DataInitialize. DataInitialize detaches it while it reads a
		/// row and does the lookups itself.
		/// </summary>
		private void Update_SyGrpWNPSTTableROBZbiorowka(object sender, EventArgs e)
		{
			LoadTableRow19tableAMRodzWNP();
			LoadTableRow25tableSGrup();
		}
		// Link19 RalsaDex.TableAMRodzWNP
		private void LoadTableRow19tableAMRodzWNP()
		{ // Load TableRow for Link
			// The year comes from parent.parent.parent.v0_rok, and the group code is passed as
			// text; the source is re-queried with ReinitSource before row 0 is read.
			if ( DataSource19tableAMRodzWNP != null )
			{
				DataSource19tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink19.PrepareRok(parent.parent.parent.v0_rok.Rok));
				DataSource19tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink19.PrepareRok(( parent.parent.parent.v0_rok.Rok))); // LE
				DataSource19tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink19.PrepareSyRodzWNP(tableROBZbiorowka.SyGrpWNPST.SySlownik));
				DataSource19tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink19.PrepareSyRodzWNP(( tableROBZbiorowka.SyGrpWNPST.SySlownik))); // LE
				DataSource19tableAMRodzWNP.ReinitSource();
			}
			if ( DataSource19tableAMRodzWNP != null )
			{
				// Only the first matching row is used; if none matches, the identity is reset and
				// the fields are blanked, so the printed name becomes empty rather than stale.
				if ( DataSource19tableAMRodzWNP.HasRow(0) )
				{
					var source_Model_TableAMRodzWNP = DataSource19tableAMRodzWNP.ReadRow(0); // ReadRecord
					tableAMRodzWNPLink19.ReadIdentity(source_Model_TableAMRodzWNP);
					tableAMRodzWNPLink19.ReadRok(source_Model_TableAMRodzWNP);
					tableAMRodzWNPLink19.ReadSyRodzWNP(source_Model_TableAMRodzWNP);
					tableAMRodzWNPLink19.ReadNaRodzWNP(source_Model_TableAMRodzWNP);
				}
				else
				{
					tableAMRodzWNPLink19.ResetIdentity(); 
					tableAMRodzWNPLink19.Rok = 0;
					tableAMRodzWNPLink19.SyRodzWNP = "";
					tableAMRodzWNPLink19.NaRodzWNP = "";
				}
			}
		}
		// Link25 RalsaDex.TableSGrup
		private void LoadTableRow25tableSGrup()
		{ // Load TableRow for Link
			if ( DataSource25tableSGrup != null )
			{
				DataSource25tableSGrup.AddQuery("RokMin", tableSGrupLink25.PrepareRok(parent.parent.parent.v0_rok.Rok));
				DataSource25tableSGrup.AddQuery("RokMax", tableSGrupLink25.PrepareRok(( parent.parent.parent.v0_rok.Rok))); // LE
				// Unlike link 19, this lookup parses the same group code as a number with the "#"
				// format, so one code keys both tables.
				DataSource25tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink25.PrepareSyGrupy(Language.Val(tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")));
				DataSource25tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink25.PrepareSyGrupy(( Language.Val(tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")))); // LE
				DataSource25tableSGrup.ReinitSource();
			}
			if ( DataSource25tableSGrup != null )
			{
				// The no-match case sets numeric keys to 0 and the name to an empty string, which
				// is what a row with an unknown group prints.
				if ( DataSource25tableSGrup.HasRow(0) )
				{
					var source_Model_TableSGrup = DataSource25tableSGrup.ReadRow(0); // ReadRecord
					tableSGrupLink25.ReadIdentity(source_Model_TableSGrup);
					tableSGrupLink25.ReadRok(source_Model_TableSGrup);
					tableSGrupLink25.ReadSyGrupy(source_Model_TableSGrup);
					tableSGrupLink25.ReadNazwa(source_Model_TableSGrup);
				}
				else
				{
					tableSGrupLink25.ResetIdentity(); 
					tableSGrupLink25.Rok.Rok = 0;
					tableSGrupLink25.SyGrupy.SyGrupy = 0;
					tableSGrupLink25.Nazwa.S_Opis = "";
				}
			}
		}

		/// <summary>
		/// Only one handler is wired. The register and unregister calls are paired around every
		/// DataInitialize and undone in Terminate, so the handler is never attached twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{ // RegisterUpdateHandlers
			tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik += Update_SyGrpWNPSTTableROBZbiorowka;
		} // RegisterUpdateHandlers

		private void UnregisterUpdateHandlers()
		{ // UnregisterUpdateHandlers
			tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik -= Update_SyGrpWNPSTTableROBZbiorowka;
		} // UnregisterUpdateHandlers

		/// <summary>
		/// Order matters only as registration order in the FieldStack. Every amount, table field
		/// and flag that takes part in Undo, Redo and Memorize must be registered here.
		/// </summary>
		private void RegisterFields()
		{	// RegisterFields
			reflect = new FieldStack(this, false);
	
			// RalsaDex.DataSY_zakladu_Z data_P_SyZak
			data_P_SyZak.Register(reflect, "P SyZak");

			// RalsaDex.DataKonto_anal_ data_P_SyStan
			data_P_SyStan.Register(reflect, "P SyStan");

			// RalsaDex.TableROBZbiorowka tableROBZbiorowka
			tableROBZbiorowka.RegisterSyZak(reflect);
			// Registers each main-table column used by the reads and prints, so the FieldStack can
			// snapshot and restore the whole row.
			tableROBZbiorowka.RegisterStanKosz(reflect);
			tableROBZbiorowka.RegisterWNP(reflect);
			tableROBZbiorowka.RegisterSyGrpWNPST(reflect);
			tableROBZbiorowka.RegisterWPBO(reflect);
			tableROBZbiorowka.RegisterUmBO(reflect);
			tableROBZbiorowka.RegisterWPPrzych(reflect);
			tableROBZbiorowka.RegisterUmPrzych(reflect);
			tableROBZbiorowka.RegisterWPRozch(reflect);
			tableROBZbiorowka.RegisterUmRozch(reflect);
			tableROBZbiorowka.RegisterUmBiezUmKor(reflect);

			// RalsaDex.DataS_Kwota data_v_WP_Brutto
			data_v_WP_Brutto.Register(reflect, "v-WP Brutto");

			// RalsaDex.DataS_Kwota data_v_Um_Narast
			data_v_Um_Narast.Register(reflect, "v-Um Narast");

			// RalsaDex.DataS_Kwota data_v_WP_Netto
			data_v_WP_Netto.Register(reflect, "v-WP Netto");

			// RalsaDex.TableAMRodzWNP tableAMRodzWNPLink19
			tableAMRodzWNPLink19.RegisterRok(reflect);
			// Only the columns read from the lookup are registered; identity is handled by
			// ReadIdentity and ResetIdentity.
			tableAMRodzWNPLink19.RegisterSyRodzWNP(reflect);
			tableAMRodzWNPLink19.RegisterNaRodzWNP(reflect);

			// RalsaDex.TableSGrup tableSGrupLink25
			tableSGrupLink25.RegisterRok(reflect);
			tableSGrupLink25.RegisterSyGrupy(reflect);
			tableSGrupLink25.RegisterNazwa(reflect);

			// count data-s(v_byly_st)
			reflect.Register("v-byly st", null, typeof(bool),
				delegate() { return v_byly_st; }, 
				delegate(object val) { v_byly_st = (bool) val; }, 
				delegate(object val) { field_v_byly_st = (bool) val; }, 
				delegate() { return isDirty_v_byly_st; } );

			// count data-s(v_bylu_WNP)
			reflect.Register("v-bylu WNP", null, typeof(bool),
				delegate() { return v_bylu_WNP; }, 
				delegate(object val) { v_bylu_WNP = (bool) val; }, 
				delegate(object val) { field_v_bylu_WNP = (bool) val; }, 
				delegate() { return isDirty_v_bylu_WNP; } );

			// RalsaDex.DataS_Kwota data_v_WP_BO_WNPST
			data_v_WP_BO_WNPST.Register(reflect, "v-WP BO    WNP/ST");

			// RalsaDex.DataS_Kwota data_v_Um_BO_WNPST
			data_v_Um_BO_WNPST.Register(reflect, "v-Um BO    WNP/ST");

			// RalsaDex.DataS_Kwota data_v_WP_Milaro_WNPST
			data_v_WP_Milaro_WNPST.Register(reflect, "v-WP Milaro   WNP/ST");

			// RalsaDex.DataS_Kwota data_v_Um_Milaro_WNPST
			data_v_Um_Milaro_WNPST.Register(reflect, "v-Um Milaro   WNP/ST");

			// RalsaDex.DataS_Kwota data_v_WP_Roz_WNPST
			data_v_WP_Roz_WNPST.Register(reflect, "v-WP Roz   WNP/ST");

			// RalsaDex.DataS_Kwota data_v_Um_Roz_WNPST
			data_v_Um_Roz_WNPST.Register(reflect, "v-Um Roz   WNP/ST");

			// RalsaDex.DataS_Kwota data_v_UmBPlusK_WNPST
			data_v_UmBPlusK_WNPST.Register(reflect, "v-UmB+K    WNP/ST");

			// RalsaDex.DataS_Kwota data_v_WBrutto_WNPST
			data_v_WBrutto_WNPST.Register(reflect, "v-WBrutto  WNP/ST");

			// RalsaDex.DataS_Kwota data_v_UmNar_WNPST
			data_v_UmNar_WNPST.Register(reflect, "v-UmNar    WNP/ST");

			// RalsaDex.DataS_Kwota data_v_WNetto_WNPST
			data_v_WNetto_WNPST.Register(reflect, "v-WNetto   WNP/ST");

			// RalsaDex.DataS_Kwota data_v_WP_BO_Og
			data_v_WP_BO_Og.Register(reflect, "v-WP BO    Og");

			// RalsaDex.DataS_Kwota data_v_Um_BO_Og
			data_v_Um_BO_Og.Register(reflect, "v-Um BO    Og");

			// RalsaDex.DataS_Kwota data_v_WP_Milaro_Og
			data_v_WP_Milaro_Og.Register(reflect, "v-WP Milaro   Og");

			// RalsaDex.DataS_Kwota data_v_Um_Milaro_Og
			data_v_Um_Milaro_Og.Register(reflect, "v-Um Milaro   Og");

			// RalsaDex.DataS_Kwota data_v_WP_Roz_Og
			data_v_WP_Roz_Og.Register(reflect, "v-WP Roz   Og");

			// RalsaDex.DataS_Kwota data_v_Um_Roz_Og
			data_v_Um_Roz_Og.Register(reflect, "v-Um Roz   Og");

			// RalsaDex.DataS_Kwota data_v_UmBPlusK_Og
			data_v_UmBPlusK_Og.Register(reflect, "v-UmB+K    Og");

			// RalsaDex.DataS_Kwota data_v_WBrutto_Og
			data_v_WBrutto_Og.Register(reflect, "v-WBrutto  Og");

			// RalsaDex.DataS_Kwota data_v_UmNar_Og
			data_v_UmNar_Og.Register(reflect, "v-UmNar    Og");

			// RalsaDex.DataS_Kwota data_v_WNetto_Og
			data_v_WNetto_Og.Register(reflect, "v-WNetto   Og");

		}

		/// <summary>
		/// Runs once per row, after both level-change checks and before RowInitialize. The checks
		/// therefore see dirty flags from this row's read, and RowInitialize starts from clean
		/// flags.
		/// </summary>
		private void ResetDirty()
		{	// ResetDirty
			P_SyZak.isDirty_SY_zakladu_Z = false;
			P_SyStan.isDirty_Konto_anal_ = false;
			v_WP_Brutto.isDirty_S_Kwota = false;
			v_Um_Narast.isDirty_S_Kwota = false;
			v_WP_Netto.isDirty_S_Kwota = false;
			isDirty_v_byly_st = false;
			isDirty_v_bylu_WNP = false;
			v_WP_BO_WNPST.isDirty_S_Kwota = false;
			v_Um_BO_WNPST.isDirty_S_Kwota = false;
			v_WP_Milaro_WNPST.isDirty_S_Kwota = false;
			v_Um_Milaro_WNPST.isDirty_S_Kwota = false;
			v_WP_Roz_WNPST.isDirty_S_Kwota = false;
			v_Um_Roz_WNPST.isDirty_S_Kwota = false;
			v_UmBPlusK_WNPST.isDirty_S_Kwota = false;
			v_WBrutto_WNPST.isDirty_S_Kwota = false;
			v_UmNar_WNPST.isDirty_S_Kwota = false;
			v_WNetto_WNPST.isDirty_S_Kwota = false;
			v_WP_BO_Og.isDirty_S_Kwota = false;
			v_Um_BO_Og.isDirty_S_Kwota = false;
			v_WP_Milaro_Og.isDirty_S_Kwota = false;
			v_Um_Milaro_Og.isDirty_S_Kwota = false;
			v_WP_Roz_Og.isDirty_S_Kwota = false;
			v_Um_Roz_Og.isDirty_S_Kwota = false;
			v_UmBPlusK_Og.isDirty_S_Kwota = false;
			v_WBrutto_Og.isDirty_S_Kwota = false;
			v_UmNar_Og.isDirty_S_Kwota = false;
			v_WNetto_Og.isDirty_S_Kwota = false;
			// Clears the main table's flags too, including isDirty_WNP, which Run reads to detect
			// a group change on the next row.
			tableROBZbiorowka.ResetDirty();
			tableAMRodzWNPLink19.ResetDirty(); 
			tableSGrupLink25.ResetDirty(); 
		}
		/// <summary>
		/// Factory used in place of the constructor; it always supplies the parent.
		/// </summary>
		public static Zbiorowka Provide(ZakPlusStan parentControl)
		{ // Zbiorowka
			return new Zbiorowka(parentControl);
		}

		// Row TaskFinalize
		// Name: RowTaskFinalize
		// Condition: v-bylu WNP AND v-byly st
		private void TaskFinalize()
		{ // TaskRow(Finalize)
			// Prints the total only when rows of both kinds were seen. With an empty source both
			// flags keep their default false, so nothing is printed.
			if ( v_bylu_WNP && v_byly_st )
			{
				// The total needs 3 lines wide or 4 narrow. For example, with v_NR_Lini 57, a page
				// length of 60 and the wide layout, 57 + 3 = 60 >= 60, so a new page is started
				// first.
				if ( parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 3 : 4) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku )
				{
					// The first argument asks for a header when P_Nagl_na_stron_ is set or no
					// header has been printed yet. The second is "S" when both parameters are
					// nonzero, "Z" when only P_SyZak is, and "O" otherwise; for example, SyZak 5
					// and Konto 0 give "Z".
					TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
					TaskPocz_STRONY_1.Run(( parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P || ! parent.parent.parent.Czy_byl_NAGL_wydruku ), P_SyZak.SY_zakladu_Z != 0 && P_SyStan.Konto_anal_ != 0 ? "S" : ( P_SyZak.SY_zakladu_Z != 0 ? "Z" : "O"));
				}
				if ( parent.parent.parent.P_Szeroki.Tak_Nie_P )
				{ // s
					// The total values are positional. The percentage is (Um BO + Um Milaro - Um
					// Roz + UmB+K) * 100 divided by (WP BO + WP Milaro - WP Roz) through
					// Numbers.div, and the last value is "1" when that accumulated figure exceeds
					// the gross figure.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Zbiorowka_Ogolem_szeroki_2), new object[] {
						Language.Str(v_WP_BO_Og.S_Kwota, "N#########.##C"), // wp-bo-og
						Language.Str(v_Um_BO_Og.S_Kwota, "N#########.##C"), // um-bo-og
						Language.Str(v_WP_Milaro_Og.S_Kwota, "N#########.##C"), // wp-milaro-og
						Language.Str(v_Um_Milaro_Og.S_Kwota, "N#########.##C"), // um-milaro-og
						Language.Str(v_WP_Roz_Og.S_Kwota, "N#########.##C"), // wp-roz-og
						Language.Str(v_Um_Roz_Og.S_Kwota, "N#########.##C"), // um-roz-og
						Language.Str(v_UmBPlusK_Og.S_Kwota, "N#########.##C"), // um-b-plus-k-og
						Language.Str(v_WBrutto_Og.S_Kwota, "N#########.##C"), // w-brutto-og
						Language.Str(v_UmNar_Og.S_Kwota, "N#########.##C"), // um-nar-og
						Language.Str(v_WNetto_Og.S_Kwota, "N#########.##C"), // w-netto-og
						Language.Str(Numbers.div(( v_Um_BO_Og.S_Kwota + v_Um_Milaro_Og.S_Kwota - v_Um_Roz_Og.S_Kwota + v_UmBPlusK_Og.S_Kwota) * (decimal) 100, v_WP_BO_Og.S_Kwota + v_WP_Milaro_Og.S_Kwota - v_WP_Roz_Og.S_Kwota), "N###.##"), // wsk-um-wp-og
						Language.Str(( v_Um_BO_Og.S_Kwota + v_Um_Milaro_Og.S_Kwota - v_Um_Roz_Og.S_Kwota + v_UmBPlusK_Og.S_Kwota) > v_WP_BO_Og.S_Kwota + v_WP_Milaro_Og.S_Kwota - v_WP_Roz_Og.S_Kwota ? "1" : "", "X")
						}, new object[0], new object[0]); // alarm
				}
				if ( ! parent.parent.parent.P_Szeroki.Tak_Nie_P )
				{ // w
					// The narrow layout takes the same figures in a different order, with the Um
					// columns after the percentage and the flag, so each list must match its own
					// report type.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Zbiorowka_Ogolem_waski_2), new object[] {
						Language.Str(v_WP_BO_Og.S_Kwota, "N#########.##C"), // wp-bo-og
						Language.Str(v_WP_Milaro_Og.S_Kwota, "N#########.##C"), // wp-milaro-og
						Language.Str(v_WP_Roz_Og.S_Kwota, "N#########.##C"), // wp-roz-og
						Language.Str(v_UmBPlusK_Og.S_Kwota, "N#########.##C"), // um-b-plus-k-og
						Language.Str(v_WBrutto_Og.S_Kwota, "N#########.##C"), // w-brutto-og
						Language.Str(v_WNetto_Og.S_Kwota, "N#########.##C"), // w-netto-og
						Language.Str(Numbers.div(( v_Um_BO_Og.S_Kwota + v_Um_Milaro_Og.S_Kwota - v_Um_Roz_Og.S_Kwota + v_UmBPlusK_Og.S_Kwota) * (decimal) 100, v_WP_BO_Og.S_Kwota + v_WP_Milaro_Og.S_Kwota - v_WP_Roz_Og.S_Kwota), "N###.##"), // wsk-um-wp-og
						Language.Str(( v_Um_BO_Og.S_Kwota + v_Um_Milaro_Og.S_Kwota - v_Um_Roz_Og.S_Kwota + v_UmBPlusK_Og.S_Kwota) > v_WP_BO_Og.S_Kwota + v_WP_Milaro_Og.S_Kwota - v_WP_Roz_Og.S_Kwota ? "1" : "", "X"), // alarm
						Language.Str(v_Um_BO_Og.S_Kwota, "N#########.##C"), // um-bo-og
						Language.Str(v_Um_Milaro_Og.S_Kwota, "N#########.##C"), // um-milaro-og
						Language.Str(v_Um_Roz_Og.S_Kwota, "N#########.##C"), // um-roz-og
						Language.Str(v_UmNar_Og.S_Kwota, "N#########.##C")
						}, new object[0], new object[0]); // um-nar-og
				}
				// The counter is advanced by 2 lines wide or 3 narrow.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3);
			}
		} // TaskRow(Finalize)

		// Row ChangeInitialize_field_WNPPREFIX
		// Name: RowChangeInitialize_field_WNPPREFIX
		private void ChangeInitialize_field_WNPPREFIX()
		{
			// Zeroes only the group subtotals; the _Og totals and the per-row values are left
			// alone.
			v_WP_BO_WNPST.S_Kwota = 0;
			v_Um_BO_WNPST.S_Kwota = 0;
			v_WP_Milaro_WNPST.S_Kwota = 0;
			v_Um_Milaro_WNPST.S_Kwota = 0;
			v_WP_Roz_WNPST.S_Kwota = 0;
			v_Um_Roz_WNPST.S_Kwota = 0;
			v_UmBPlusK_WNPST.S_Kwota = 0;
			v_WBrutto_WNPST.S_Kwota = 0;
			v_UmNar_WNPST.S_Kwota = 0;
			v_WNetto_WNPST.S_Kwota = 0;
		} // RowChangeInitialize_field_WNPPREFIX

		// Row ChangeFinalize_field_WNPSUFIX
		// Name: RowChangeFinalize_field_WNPSUFIX
		// Condition: (v-bylu WNP AND WNP) OR (v-byly st AND NOT WNP)
		private void ChangeFinalize_field_WNPSUFIX()
		{ // TaskRow(Change, field_WNPSUFIX)
			// Prints a subtotal for the kind given by the current WNP value, but only if a row of
			// that kind has been seen; for example, WNP true with v_bylu_WNP false prints nothing.
			if ( ( v_bylu_WNP && tableROBZbiorowka.WNP ) || ( v_byly_st && ! tableROBZbiorowka.WNP ) )
			{
				// This reserve is 4 lines wide or 5 narrow, checked against the page length like
				// the other print steps.
				if ( parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 4 : 5) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku )
				{
					TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
					TaskPocz_STRONY_1.Run(( parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P || ! parent.parent.parent.Czy_byl_NAGL_wydruku ), P_SyZak.SY_zakladu_Z != 0 && P_SyStan.Konto_anal_ != 0 ? "S" : ( P_SyZak.SY_zakladu_Z != 0 ? "Z" : "O"));
				}
				if ( parent.parent.parent.P_Szeroki.Tak_Nie_P )
				{ // x
					// Opens with "WNP" or "ST" chosen from the current WNP value, then the group
					// amounts; the percentage and flag use the same formula as the totals, applied
					// to the _WNPST fields.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Zbiorowka_WNPST_szeroki_2), new object[] {
						Language.Str(tableROBZbiorowka.WNP ? "WNP" : "ST", "XXX"), // WNPST
						Language.Str(v_WP_BO_WNPST.S_Kwota, "N#########.##C"), // wp-bo-wnpst
						Language.Str(v_Um_BO_WNPST.S_Kwota, "N#########.##C"), // um-bo-wnpst
						Language.Str(v_WP_Milaro_WNPST.S_Kwota, "N#########.##C"), // wp-milaro-wnpst
						Language.Str(v_Um_Milaro_WNPST.S_Kwota, "N#########.##C"), // um-milaro-wnpst
						Language.Str(v_WP_Roz_WNPST.S_Kwota, "N#########.##C"), // wp-roz-wnpst
						Language.Str(v_Um_Roz_WNPST.S_Kwota, "N#########.##C"), // um-roz-wnpst
						Language.Str(v_UmBPlusK_WNPST.S_Kwota, "N#########.##C"), // um-b-plus-k-wnpst
						Language.Str(v_WBrutto_WNPST.S_Kwota, "N#########.##C"), // w-brutto-wnpst
						Language.Str(v_UmNar_WNPST.S_Kwota, "N#########.##C"), // um-nar-wnpst
						Language.Str(v_WNetto_WNPST.S_Kwota, "N#########.##C"), // w-netto-wnpst
						Language.Str(Numbers.div(( v_Um_BO_WNPST.S_Kwota + v_Um_Milaro_WNPST.S_Kwota - v_Um_Roz_WNPST.S_Kwota + v_UmBPlusK_WNPST.S_Kwota) * (decimal) 100, v_WP_BO_WNPST.S_Kwota + v_WP_Milaro_WNPST.S_Kwota - v_WP_Roz_WNPST.S_Kwota), "N###.##"), // wsk-um-wp-wnpst
						Language.Str(( v_Um_BO_WNPST.S_Kwota + v_Um_Milaro_WNPST.S_Kwota - v_Um_Roz_WNPST.S_Kwota + v_UmBPlusK_WNPST.S_Kwota) > v_WP_BO_WNPST.S_Kwota + v_WP_Milaro_WNPST.S_Kwota - v_WP_Roz_WNPST.S_Kwota ? "1" : "", "X")
						}, new object[0], new object[0]); // alarm
				}
				if ( ! parent.parent.parent.P_Szeroki.Tak_Nie_P )
				{ // x
					// Narrow variant with the Um columns moved after the percentage and the flag;
					// the order must stay in step with Report_Zbiorowka_WNPST_waski_2.
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Zbiorowka_WNPST_waski_2), new object[] {
						Language.Str(tableROBZbiorowka.WNP ? "WNP" : "ST", "XXX"), // WNPST
						Language.Str(v_WP_BO_WNPST.S_Kwota, "N#########.##C"), // wp-bo-wnpst
						Language.Str(v_WP_Milaro_WNPST.S_Kwota, "N#########.##C"), // wp-milaro-wnpst
						Language.Str(v_WP_Roz_WNPST.S_Kwota, "N#########.##C"), // wp-roz-wnpst
						Language.Str(v_UmBPlusK_WNPST.S_Kwota, "N#########.##C"), // um-b-plus-k-wnpst
						Language.Str(v_WBrutto_WNPST.S_Kwota, "N#########.##C"), // w-brutto-wnpst
						Language.Str(v_WNetto_WNPST.S_Kwota, "N#########.##C"), // w-netto-wnpst
						Language.Str(Numbers.div(( v_Um_BO_WNPST.S_Kwota + v_Um_Milaro_WNPST.S_Kwota - v_Um_Roz_WNPST.S_Kwota + v_UmBPlusK_WNPST.S_Kwota) * (decimal) 100, v_WP_BO_WNPST.S_Kwota + v_WP_Milaro_WNPST.S_Kwota - v_WP_Roz_WNPST.S_Kwota), "N###.##"), // wsk-um-wp-wnpst
						Language.Str(( v_Um_BO_WNPST.S_Kwota + v_Um_Milaro_WNPST.S_Kwota - v_Um_Roz_WNPST.S_Kwota + v_UmBPlusK_WNPST.S_Kwota) > v_WP_BO_WNPST.S_Kwota + v_WP_Milaro_WNPST.S_Kwota - v_WP_Roz_WNPST.S_Kwota ? "1" : "", "X"), // alarm
						Language.Str(v_Um_BO_WNPST.S_Kwota, "N#########.##C"), // um-bo-wnpst
						Language.Str(v_Um_Milaro_WNPST.S_Kwota, "N#########.##C"), // um-milaro-wnpst
						Language.Str(v_Um_Roz_WNPST.S_Kwota, "N#########.##C"), // um-roz-wnpst
						Language.Str(v_UmNar_WNPST.S_Kwota, "N#########.##C")
						}, new object[0], new object[0]); // um-nar-wnpst
				}
				// Advances the counter by 3 lines wide or 2 narrow.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 3 : 2);
			}
		} // TaskRow(Change, field_WNPSUFIX)

		// Row RowInitialize
		// Name: RowRowInitialize
		private void RowInitialize()
		{ // TaskRow(Row)
			// Gross value: WPBO + WPPrzych - WPRozch. For example, 1000 + 200 - 100 = 1100.
			v_WP_Brutto.S_Kwota = tableROBZbiorowka.WPBO.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota - tableROBZbiorowka.WPRozch.S_Kwota;
			// Accumulated amount: UmBO + UmPrzych - UmRozch + UmBiezUmKor. For example, 300 + 50 -
			// 20 + 70 = 400.
			v_Um_Narast.S_Kwota = tableROBZbiorowka.UmBO.S_Kwota + tableROBZbiorowka.UmPrzych.S_Kwota - tableROBZbiorowka.UmRozch.S_Kwota + tableROBZbiorowka.UmBiezUmKor.S_Kwota;
			// Net value: gross minus accumulated, from the same terms; 1100 - 400 = 700 in the
			// example.
			v_WP_Netto.S_Kwota = tableROBZbiorowka.WPBO.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota - tableROBZbiorowka.WPRozch.S_Kwota - ( tableROBZbiorowka.UmBO.S_Kwota + tableROBZbiorowka.UmPrzych.S_Kwota - tableROBZbiorowka.UmRozch.S_Kwota + tableROBZbiorowka.UmBiezUmKor.S_Kwota);
			// A group line needs 2 lines wide or 3 narrow; with v_NR_Lini 58 and a page length of
			// 60 in narrow mode, 58 + 3 = 61 >= 60, so a page is started first.
			if ( parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3) >= parent.parent.parent.P_DL_strony.DL_strony_wydruku )
			{
				TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
				TaskPocz_STRONY_1.Run(( parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P || ! parent.parent.parent.Czy_byl_NAGL_wydruku ), P_SyZak.SY_zakladu_Z != 0 && P_SyStan.Konto_anal_ != 0 ? "S" : ( P_SyZak.SY_zakladu_Z != 0 ? "Z" : "O"));
			}
			if ( parent.parent.parent.P_Szeroki.Tak_Nie_P )
			{ // s
				// The trimmed group code is centred in 6 characters by prefixing (6 - length) / 2
				// spaces; "12" gets 2 spaces. The name comes from link 19 for WNP rows and from
				// link 25 otherwise, and the percentage in the example is 400 * 100 / 1100.
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Zbiorowka_Grupa_szeroki_2), new object[] {
					Language.Str(Strings.Repeat(" ", (int)Numbers.div(6 - Strings.SLength(Strings.STrim(tableROBZbiorowka.SyGrpWNPST.SySlownik)), 2)) + Strings.STrim(tableROBZbiorowka.SyGrpWNPST.SySlownik), "XXXXXX"), // SyGrp-WNP-ST
					Language.Str(tableROBZbiorowka.WNP ? tableAMRodzWNPLink19.NaRodzWNP : tableSGrupLink25.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), // nazwa
					Language.Str(tableROBZbiorowka.WPBO.S_Kwota, "N#########.##C"), // wp-bo
					Language.Str(tableROBZbiorowka.UmBO.S_Kwota, "N#########.##C"), // um-bo
					Language.Str(tableROBZbiorowka.WPPrzych.S_Kwota, "N#########.##C"), // wp-milaro
					Language.Str(tableROBZbiorowka.UmPrzych.S_Kwota, "N#########.##C"), // um-milaro
					Language.Str(tableROBZbiorowka.WPRozch.S_Kwota, "N#########.##C"), // wp-roz
					Language.Str(tableROBZbiorowka.UmRozch.S_Kwota, "N#########.##C"), // um-roz
					Language.Str(tableROBZbiorowka.UmBiezUmKor.S_Kwota, "N#########.##C"), // um-b-plus-k
					Language.Str(v_WP_Brutto.S_Kwota, "N#########.##C"), // w-brutto
					Language.Str(v_Um_Narast.S_Kwota, "N#########.##C"), // um-nar
					Language.Str(v_WP_Netto.S_Kwota, "N#########.##C"), // w-netto
					Language.Str(Numbers.div(( tableROBZbiorowka.UmBO.S_Kwota + tableROBZbiorowka.UmPrzych.S_Kwota - tableROBZbiorowka.UmRozch.S_Kwota + tableROBZbiorowka.UmBiezUmKor.S_Kwota) * (decimal) 100, tableROBZbiorowka.WPBO.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota - tableROBZbiorowka.WPRozch.S_Kwota), "N###.##C"), // wsk-um-wp
					Language.Str(( tableROBZbiorowka.UmBO.S_Kwota + tableROBZbiorowka.UmPrzych.S_Kwota - tableROBZbiorowka.UmRozch.S_Kwota + tableROBZbiorowka.UmBiezUmKor.S_Kwota) > tableROBZbiorowka.WPBO.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota - tableROBZbiorowka.WPRozch.S_Kwota ? "1" : "", "X")
					}, new object[0], new object[0]); // alarm
			}
			if ( ! parent.parent.parent.P_Szeroki.Tak_Nie_P )
			{ // w
				// Narrow row layout with a positional order that differs from the wide one; the Um
				// columns follow the percentage and the flag.
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Zbiorowka_Grupa_waski_2), new object[] {
					Language.Str(Strings.Repeat(" ", (int)Numbers.div(6 - Strings.SLength(Strings.STrim(tableROBZbiorowka.SyGrpWNPST.SySlownik)), 2)) + Strings.STrim(tableROBZbiorowka.SyGrpWNPST.SySlownik), "XXXXXX"), // SyGrp-WNP-ST
					Language.Str(tableROBZbiorowka.WNP ? tableAMRodzWNPLink19.NaRodzWNP : tableSGrupLink25.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), // nazwa
					Language.Str(tableROBZbiorowka.WPBO.S_Kwota, "N#########.##C"), // wp-bo
					Language.Str(tableROBZbiorowka.WPPrzych.S_Kwota, "N#########.##C"), // wp-milaro
					Language.Str(tableROBZbiorowka.WPRozch.S_Kwota, "N#########.##C"), // wp-roz
					Language.Str(tableROBZbiorowka.UmBiezUmKor.S_Kwota, "N#########.##C"), // um-b-plus-k
					Language.Str(v_WP_Brutto.S_Kwota, "N#########.##C"), // w-brutto
					Language.Str(v_WP_Netto.S_Kwota, "N#########.##C"), // w-netto
					Language.Str(Numbers.div(( tableROBZbiorowka.UmBO.S_Kwota + tableROBZbiorowka.UmPrzych.S_Kwota - tableROBZbiorowka.UmRozch.S_Kwota + tableROBZbiorowka.UmBiezUmKor.S_Kwota) * (decimal) 100, tableROBZbiorowka.WPBO.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota - tableROBZbiorowka.WPRozch.S_Kwota), "N###.##C"), // wsk-um-wp
					Language.Str(( tableROBZbiorowka.UmBO.S_Kwota + tableROBZbiorowka.UmPrzych.S_Kwota - tableROBZbiorowka.UmRozch.S_Kwota + tableROBZbiorowka.UmBiezUmKor.S_Kwota) > tableROBZbiorowka.WPBO.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota - tableROBZbiorowka.WPRozch.S_Kwota ? "1" : "", "X"), // alarm
					Language.Str(tableROBZbiorowka.UmBO.S_Kwota, "N#########.##C"), // um-bo
					Language.Str(tableROBZbiorowka.UmPrzych.S_Kwota, "N#########.##C"), // um-milaro
					Language.Str(tableROBZbiorowka.UmRozch.S_Kwota, "N#########.##C"), // um-roz
					Language.Str(v_Um_Narast.S_Kwota, "N#########.##C")
					}, new object[0], new object[0]); // um-nar
			}
			// Advances the counter by 1 line wide or 2 narrow after the row is printed.
			parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + (parent.parent.parent.P_Szeroki.Tak_Nie_P ? 1 : 2);
			parent.v_rozp_od_n_str_ = false;
			// The flags are sticky: once a row of a kind is seen, the flag stays true for the rest
			// of the run. The subtotal and total conditions rely on this.
			v_byly_st = v_byly_st || ! tableROBZbiorowka.WNP;
			v_bylu_WNP = v_bylu_WNP || tableROBZbiorowka.WNP;
			// A new Sumuj is created and run for every row, after the row is printed and the flags
			// are updated, and it is given this instance.
			TaskSumuj = Sumuj.Provide(this);
			TaskSumuj.Run();
		} // TaskRow(Row)

		/// <summary>
		/// Opens only the main source here, with InitSource. The two lookup sources are just
		/// obtained; they are queried per row with ReinitSource.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// The column list names SyGrp_WNP/ST in brackets because of the slash; ReadSyGrpWNPST
			// reads that column.
			tableROBZbiorowka.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor");
			tableROBZbiorowka.CreateTable();
			tableROBZbiorowka.SetWhereFilter("(SyZak = @SyZakMin) AND (StanKosz = @StanKoszMin)");
			// A custom sort from executionControl replaces key 1 when one is set. The level-change
			// logic in Run assumes rows with equal WNP values come together.
			tableROBZbiorowka.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROBZbiorowka.GetKey(1, true));
			DataSourcetableROBZbiorowka = tableROBZbiorowka.GetSource(); 
			// Each parameter add is guarded separately because GetSource may return null; in that
			// case DataInitialize reports no rows.
			if ( DataSourcetableROBZbiorowka != null ) { DataSourcetableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowka.PrepareSyZak(P_SyZak.SY_zakladu_Z)); }
			if ( DataSourcetableROBZbiorowka != null ) { DataSourcetableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowka.PrepareSyZak(( P_SyZak.SY_zakladu_Z))); } // LE
			if ( DataSourcetableROBZbiorowka != null ) { DataSourcetableROBZbiorowka.AddQuery("StanKoszMin", tableROBZbiorowka.PrepareStanKosz(P_SyStan.Konto_anal_)); }
			if ( DataSourcetableROBZbiorowka != null ) { DataSourcetableROBZbiorowka.AddQuery("StanKoszMax", tableROBZbiorowka.PrepareStanKosz(( P_SyStan.Konto_anal_))); } // LE
			if ( DataSourcetableROBZbiorowka != null ) { DataSourcetableROBZbiorowka.InitSource(); }
			//Setup Link Table19
			tableAMRodzWNPLink19.SetFields("Rok,SyRodzWNP,NaRodzWNP");
			tableAMRodzWNPLink19.CreateTable();
			tableAMRodzWNPLink19.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
			tableAMRodzWNPLink19.SetOrder(tableAMRodzWNPLink19.GetKey(1, true));
			DataSource19tableAMRodzWNP = tableAMRodzWNPLink19.GetSource(); 
			//Setup Link Table25
			tableSGrupLink25.SetFields("Rok,SyGrupy,Nazwa");
			tableSGrupLink25.CreateTable();
			tableSGrupLink25.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
			tableSGrupLink25.SetOrder(tableSGrupLink25.GetKey(1, true));
			DataSource25tableSGrup = tableSGrupLink25.GetSource(); 
		}
		/// <summary>
		/// Call order per row: read, subtotal for the closing group, zero for the opening group,
		/// clear flags, print and run Sumuj, memorize, then write in the active mode.
		/// </summary>
		public virtual void Run()
		{	// Zbiorowka
			// The mode and switches passed here are read back through IsCreateMode, IsUpdateMode,
			// IsDeleteMode and IsCustomSort during the loop.
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();

			textDataZbiorowka_Grupa_szeroki_1 = new Report_Zbiorowka_Grupa_szeroki_2(this);
			textDataZbiorowka_Grupa_waski_1 = new Report_Zbiorowka_Grupa_waski_2(this);
			textDataZbiorowka_WNPST_szeroki_1 = new Report_Zbiorowka_WNPST_szeroki_2(this);
			textDataZbiorowka_WNPST_waski_1 = new Report_Zbiorowka_WNPST_waski_2(this);
			textDataZbiorowka_Ogolem_szeroki_1 = new Report_Zbiorowka_Ogolem_szeroki_2(this);
			textDataZbiorowka_Ogolem_waski_1 = new Report_Zbiorowka_Ogolem_waski_2(this);

			// Pushed before InitDatabase and popped after Terminate, so it stays on FormStack for
			// the whole pass, including the final prints.
			FormStack.Stack.Add(executionControl);
			InitDatabase();

			int rowNumber = 0;

			// Task(START TASKS)
			while ( RowLoadData(rowNumber++) )
			{	// data load loop
				// Prepare 'Undo'
				reflect.UndoRecordData();
				// rowNumber was already incremented, so rowNumber - 1 is the current row index. No
				// subtotal runs before the first row, and one runs whenever WNP changed on the row
				// just read.
				if ( rowNumber - 1 != 0 && tableROBZbiorowka.isDirty_WNP )
				{	// Finalize Level
					// Runs between UndoRecordData and RedoRecordData, and before the group fields
					// are zeroed, so the closing subtotal is printed before ChangeInitialize
					// clears it.
					ChangeFinalize_field_WNPSUFIX(); // field__WNPSUFIX
				}

				// 'Redo'
				reflect.RedoRecordData();
				// The first row always opens a group; later rows open one only when WNP changed,
				// which matches the subtotal condition above.
				if ( rowNumber - 1 == 0 || tableROBZbiorowka.isDirty_WNP )
				{ // Level Change field(_WNPPREFIX)
					ChangeInitialize_field_WNPPREFIX(); // field__WNPPREFIX
				}

				ResetDirty();

				RowInitialize(); // Initialize Task(Row)

				reflect.MemorizeRecordData();
				// More than one mode block can run if more than one mode flag is set; each block
				// writes the main row and then updates both link tables.
				if ( executionControl.IsCreateMode )
				{ // Insert Row
					tableROBZbiorowka.Insert();
					tableAMRodzWNPLink19.Update(); 
					tableSGrupLink25.Update(); 
				}
				if ( executionControl.IsUpdateMode )
				{ // Update Row
					tableROBZbiorowka.Update();
					tableAMRodzWNPLink19.Update(); 
					tableSGrupLink25.Update(); 
				}
				if ( executionControl.IsDeleteMode )
				{ // Delete Row
					tableROBZbiorowka.Delete();
					tableAMRodzWNPLink19.Update(); 
					tableSGrupLink25.Update(); 
				}
				// Processes pending application events once per row, so the loop yields between
				// rows.
				executionControl.ApplicationEvents();
			}
			// Finalize Level
			if ( executionControl.CurrentDataRow > 0 )
			{
				ChangeFinalize_field_WNPSUFIX(); // field__WNPSUFIX
			}
			// Always called, but it prints only when both kinds of row were seen.
			TaskFinalize(); // Finalize TaskRow(Finalize)

			// Terminates any subtasks and detaches the handler before the control is removed from
			// FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);

			textDataZbiorowka_Grupa_szeroki_1 = null;
			textDataZbiorowka_Grupa_waski_1 = null;
			textDataZbiorowka_WNPST_szeroki_1 = null;
			textDataZbiorowka_WNPST_waski_1 = null;
			textDataZbiorowka_Ogolem_szeroki_1 = null;
			textDataZbiorowka_Ogolem_waski_1 = null;
		}	// Zbiorowka

		/// <summary>
		/// A null argument keeps the current parameter value. The backing fields are written
		/// directly rather than through a property, then the normal Run follows.
		/// </summary>
		public virtual void Run(int? ParamP_SyZak, int? ParamP_SyStan)
		{
			if ( ParamP_SyZak != null ) { P_SyZak.field_SY_zakladu_Z = ParamP_SyZak.Value; }
			if ( ParamP_SyStan != null ) { P_SyStan.field_Konto_anal_ = ParamP_SyStan.Value; }

			Run();
		}

		/// <summary>
		/// Safe to call even if no row produced a subtask, because each task is checked for null
		/// first.
		/// </summary>
		public virtual void Terminate()
		{
			if ( TaskSumuj != null ) { TaskSumuj.Terminate(); }
			if ( TaskPocz_STRONY_1 != null ) { TaskPocz_STRONY_1.Terminate(); }
			UnregisterUpdateHandlers();
		}
		public virtual void CloseForm()
		{
			if ( TaskSumuj != null ) { TaskSumuj.CloseForm(); }
			if ( TaskPocz_STRONY_1 != null ) { TaskPocz_STRONY_1.CloseForm(); }
		}

		/// <summary>
		/// Keys are disabled during the read and re-enabled on both outcomes. CurrentDataRow is set
		/// even when the read fails, which the end-of-loop check in Run relies on.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{ // LoadData()
			executionControl.DisableKeys = true;
			bool sourceDataInitialized = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// isFinished is always false here, so the result depends only on DataInitialize.
			bool isFinished = false;
			if ( sourceDataInitialized && ! isFinished )
			{
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}
		} // LoadData()

		private bool DataInitialize(int RowNumber)
		{	// DataInitialize
			// The group-code handler is detached for the whole read, so loading SyGrpWNPST does
			// not trigger a second lookup; every return path reattaches it.
			UnregisterUpdateHandlers();
			if ( !executionControl.IsCreateMode )
			{
				////// tableROBZbiorowka
				tableROBZbiorowka.ResetIdentity();
				tableAMRodzWNPLink19.ResetIdentity();
				tableSGrupLink25.ResetIdentity();
				if ( DataSourcetableROBZbiorowka == null )
				{
					RegisterUpdateHandlers();
					return false;
				}
				// A missing row ends the loop in Run; the identities were already reset, so no
				// data from the previous row remains in the identities.
				if ( ! DataSourcetableROBZbiorowka.HasRow(RowNumber) )
				{
					RegisterUpdateHandlers();
					return false;
				}
				var source_Model_tableROBZbiorowka = DataSourcetableROBZbiorowka.ReadRow(RowNumber); // ReadRecord
				////// tableROBZbiorowka
				tableROBZbiorowka.ReadIdentity(source_Model_tableROBZbiorowka);
				tableROBZbiorowka.ReadSyZak(source_Model_tableROBZbiorowka);
				tableROBZbiorowka.ReadStanKosz(source_Model_tableROBZbiorowka);
				tableROBZbiorowka.ReadWNP(source_Model_tableROBZbiorowka);
				tableROBZbiorowka.ReadSyGrpWNPST(source_Model_tableROBZbiorowka);
				tableROBZbiorowka.ReadWPBO(source_Model_tableROBZbiorowka);
				tableROBZbiorowka.ReadUmBO(source_Model_tableROBZbiorowka);
				tableROBZbiorowka.ReadWPPrzych(source_Model_tableROBZbiorowka);
				tableROBZbiorowka.ReadUmPrzych(source_Model_tableROBZbiorowka);
				tableROBZbiorowka.ReadWPRozch(source_Model_tableROBZbiorowka);
				tableROBZbiorowka.ReadUmRozch(source_Model_tableROBZbiorowka);
				tableROBZbiorowka.ReadUmBiezUmKor(source_Model_tableROBZbiorowka);
				// The lookups use the group code just read, so the name printed by RowInitialize
				// belongs to the current row.
				if ( DataSource19tableAMRodzWNP != null ) { DataSource19tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink19.PrepareRok(parent.parent.parent.v0_rok.Rok)); }
				if ( DataSource19tableAMRodzWNP != null ) { DataSource19tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink19.PrepareRok(( parent.parent.parent.v0_rok.Rok))); } // LE
				if ( DataSource19tableAMRodzWNP != null ) { DataSource19tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink19.PrepareSyRodzWNP(tableROBZbiorowka.SyGrpWNPST.SySlownik)); }
				if ( DataSource19tableAMRodzWNP != null ) { DataSource19tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink19.PrepareSyRodzWNP(( tableROBZbiorowka.SyGrpWNPST.SySlownik))); } // LE
				if ( DataSource19tableAMRodzWNP != null ) { DataSource19tableAMRodzWNP.ReinitSource(); }
				if ( DataSource19tableAMRodzWNP != null )
				{
					if ( DataSource19tableAMRodzWNP.HasRow(0) )
					{
						var source_model_tableAMRodzWNP = DataSource19tableAMRodzWNP.ReadRow(0); // ReadRecord1
						tableAMRodzWNPLink19.ReadIdentity(source_model_tableAMRodzWNP);
						tableAMRodzWNPLink19.ReadRok(source_model_tableAMRodzWNP);
						tableAMRodzWNPLink19.ReadSyRodzWNP(source_model_tableAMRodzWNP);
						tableAMRodzWNPLink19.ReadNaRodzWNP(source_model_tableAMRodzWNP);
					}
					else
					{
						tableAMRodzWNPLink19.ResetIdentity(); 
						tableAMRodzWNPLink19.Rok = 0;
						tableAMRodzWNPLink19.SyRodzWNP = "";
						tableAMRodzWNPLink19.NaRodzWNP = "";
					}
				}
				if ( DataSource25tableSGrup != null ) { DataSource25tableSGrup.AddQuery("RokMin", tableSGrupLink25.PrepareRok(parent.parent.parent.v0_rok.Rok)); }
				if ( DataSource25tableSGrup != null ) { DataSource25tableSGrup.AddQuery("RokMax", tableSGrupLink25.PrepareRok(( parent.parent.parent.v0_rok.Rok))); } // LE
				if ( DataSource25tableSGrup != null ) { DataSource25tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink25.PrepareSyGrupy(Language.Val(tableROBZbiorowka.SyGrpWNPST.SySlownik, "#"))); }
				if ( DataSource25tableSGrup != null ) { DataSource25tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink25.PrepareSyGrupy(( Language.Val(tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")))); } // LE
				if ( DataSource25tableSGrup != null ) { DataSource25tableSGrup.ReinitSource(); }
				if ( DataSource25tableSGrup != null )
				{
					if ( DataSource25tableSGrup.HasRow(0) )
					{
						var source_model_tableSGrup = DataSource25tableSGrup.ReadRow(0); // ReadRecord1
						tableSGrupLink25.ReadIdentity(source_model_tableSGrup);
						tableSGrupLink25.ReadRok(source_model_tableSGrup);
						tableSGrupLink25.ReadSyGrupy(source_model_tableSGrup);
						tableSGrupLink25.ReadNazwa(source_model_tableSGrup);
					}
					else
					{
						tableSGrupLink25.ResetIdentity(); 
						tableSGrupLink25.Rok.Rok = 0;
						tableSGrupLink25.SyGrupy.SyGrupy = 0;
						tableSGrupLink25.Nazwa.S_Opis = "";
					}
				}
			}
			else
			{ // create mode
				////// tableROBZbiorowka
				tableROBZbiorowka.ResetIdentity();
				tableAMRodzWNPLink19.ResetIdentity();
				tableSGrupLink25.ResetIdentity();
				tableROBZbiorowka.SyZak.SY_zakladu_Z = 0;
				tableROBZbiorowka.StanKosz.Konto_anal_ = 0;
				tableROBZbiorowka.WNP = false;
				tableROBZbiorowka.SyGrpWNPST.SySlownik = "";
				tableROBZbiorowka.WPBO.S_Kwota = 0;
				tableROBZbiorowka.UmBO.S_Kwota = 0;
				tableROBZbiorowka.WPPrzych.S_Kwota = 0;
				tableROBZbiorowka.UmPrzych.S_Kwota = 0;
				tableROBZbiorowka.WPRozch.S_Kwota = 0;
				tableROBZbiorowka.UmRozch.S_Kwota = 0;
				tableROBZbiorowka.UmBiezUmKor.S_Kwota = 0;
				if ( DataSource19tableAMRodzWNP != null ) { DataSource19tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink19.PrepareRok(parent.parent.parent.v0_rok.Rok)); }
				if ( DataSource19tableAMRodzWNP != null ) { DataSource19tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink19.PrepareRok(( parent.parent.parent.v0_rok.Rok))); } // LE
				if ( DataSource19tableAMRodzWNP != null ) { DataSource19tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink19.PrepareSyRodzWNP(tableROBZbiorowka.SyGrpWNPST.SySlownik)); }
				if ( DataSource19tableAMRodzWNP != null ) { DataSource19tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink19.PrepareSyRodzWNP(( tableROBZbiorowka.SyGrpWNPST.SySlownik))); } // LE
				if ( DataSource19tableAMRodzWNP != null ) { DataSource19tableAMRodzWNP.ReinitSource(); }
				if ( DataSource19tableAMRodzWNP != null )
				{
					if ( DataSource19tableAMRodzWNP.HasRow(0) )
					{
						var source_model_tableAMRodzWNP = DataSource19tableAMRodzWNP.ReadRow(0); // ReadRecord1
						tableAMRodzWNPLink19.ReadIdentity(source_model_tableAMRodzWNP);
						tableAMRodzWNPLink19.ReadRok(source_model_tableAMRodzWNP);
						tableAMRodzWNPLink19.ReadSyRodzWNP(source_model_tableAMRodzWNP);
						tableAMRodzWNPLink19.ReadNaRodzWNP(source_model_tableAMRodzWNP);
					}
					else
					{
						tableAMRodzWNPLink19.ResetIdentity(); 
						tableAMRodzWNPLink19.Rok = 0;
						tableAMRodzWNPLink19.SyRodzWNP = "";
						tableAMRodzWNPLink19.NaRodzWNP = "";
					}
				}
				if ( DataSource25tableSGrup != null ) { DataSource25tableSGrup.AddQuery("RokMin", tableSGrupLink25.PrepareRok(parent.parent.parent.v0_rok.Rok)); }
				if ( DataSource25tableSGrup != null ) { DataSource25tableSGrup.AddQuery("RokMax", tableSGrupLink25.PrepareRok(( parent.parent.parent.v0_rok.Rok))); } // LE
				if ( DataSource25tableSGrup != null ) { DataSource25tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink25.PrepareSyGrupy(Language.Val(tableROBZbiorowka.SyGrpWNPST.SySlownik, "#"))); }
				if ( DataSource25tableSGrup != null ) { DataSource25tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink25.PrepareSyGrupy(( Language.Val(tableROBZbiorowka.SyGrpWNPST.SySlownik, "#")))); } // LE
				if ( DataSource25tableSGrup != null ) { DataSource25tableSGrup.ReinitSource(); }
				if ( DataSource25tableSGrup != null )
				{
					if ( DataSource25tableSGrup.HasRow(0) )
					{
						var source_model_tableSGrup = DataSource25tableSGrup.ReadRow(0); // ReadRecord1
						tableSGrupLink25.ReadIdentity(source_model_tableSGrup);
						tableSGrupLink25.ReadRok(source_model_tableSGrup);
						tableSGrupLink25.ReadSyGrupy(source_model_tableSGrup);
						tableSGrupLink25.ReadNazwa(source_model_tableSGrup);
					}
					else
					{
						tableSGrupLink25.ResetIdentity(); 
						tableSGrupLink25.Rok.Rok = 0;
						tableSGrupLink25.SyGrupy.SyGrupy = 0;
						tableSGrupLink25.Nazwa.S_Opis = "";
					}
				}
			}
			RegisterUpdateHandlers();
			// Create mode always returns true, so in that mode Run's loop does not end through
			// this method.
			return true;
		} //	DataInitialize

		/// <summary>
		/// Forwards the key handling to whichever subtasks exist and ignores their results; this
		/// method always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{ // ProcessKeys
			if ( TaskSumuj != null ) { TaskSumuj.ProcessKeys(sendKeyBack); }
			if ( TaskPocz_STRONY_1 != null ) { TaskPocz_STRONY_1.ProcessKeys(sendKeyBack); }
			return false;
		} //ProcessKeys
	}	// Zbiorowka
}
