/*
 * Walks every row of one table whose SyZak lies in 1–999 and StanKosz in 1–9999999, and adds that
 * row's seven amount columns into two summary rows of the same table. Both summary rows have
 * StanKosz 0 and match the source row's WNP and SyGrp_WNP/ST. One of them keeps the source row's
 * SyZak (Link13) and the other uses SyZak 0 (Link28). Run creates the ExecutionControl, attaches
 * key-change handlers and opens the three data sources, then loops RowLoadData, RowInitialize and
 * mode-dependent writes until no row is left. Each row load detaches the handlers, reads the
 * source row, re-queries both summary rows, then reattaches the handlers. A summary row that is
 * not found starts with zero amounts.
 */
using System;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
	/// <summary>
	/// Skopiuj ROB
	/// </summary>
	public class Przepisz_ROB
	{
		/// <summary>
		/// Both format strings are passed to Language.Str and Language.ValBool to convert the two
		/// flags to and from text; the Format properties expose the same value read-only.
		/// </summary>
		private const string format_v_ZBIOROWKA_ZAKPlus0 = "X";
		private const string format_v_ZBIORIWKA_0Plus0 = "X";

		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>
		/// The three instances of the same table type play different roles. tableROBZbiorowka holds
		/// the source row being walked. Link13 holds the per-SyZak summary row (same SyZak,
		/// StanKosz 0). Link28 holds the overall summary row (SyZak 0, StanKosz 0). Both links also
		/// match on WNP and SyGrp_WNP/ST.
		/// </summary>
		public TableROBZbiorowka tableROBZbiorowka = new TableROBZbiorowka();
		public TableROBZbiorowka tableROBZbiorowkaLink13 = new TableROBZbiorowka();
		public TableROBZbiorowka tableROBZbiorowkaLink28 = new TableROBZbiorowka();
		/// <summary>
		/// Each flag has a backing field plus a dirty marker; the marker turns true only when the
		/// property setter sees an actual change, and ResetDirty clears it at every row load.
		/// </summary>
		public bool field_v_ZBIOROWKA_ZAKPlus0;
		public bool isDirty_v_ZBIOROWKA_ZAKPlus0;
		public bool field_v_ZBIORIWKA_0Plus0;
		public bool isDirty_v_ZBIORIWKA_0Plus0;
		[ParentProgram(false, true)]
		public RobROB parent;			// parent control

		/// <summary>
		/// Only the main source is public; the two link sources are private because they are
		/// re-queried internally for every source row, with parameters taken from that row.
		/// </summary>
		public DataEngine DataSourcetableROBZbiorowka;
		private DataEngine DataSource13tableROBZbiorowka;
		private DataEngine DataSource28tableROBZbiorowka;


		/// <summary>
		/// Both constructors end in RegisterFields, so reflect is always built and every column
		/// registered before Run is called.
		/// </summary>
		public Przepisz_ROB()
		{
			RegisterFields();
		}
		public Przepisz_ROB(RobROB parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string Formatv_ZBIOROWKA_ZAKPlus0
		{
			get
			{
				return format_v_ZBIOROWKA_ZAKPlus0;
			}
		}
		/// <summary>
		/// Assigning the same value does nothing: there is no dirty mark and no event. A different
		/// value is stored, marked dirty, and then eventUpdate is raised if anyone subscribed, so
		/// handlers already see the new value and the dirty flag.
		/// </summary>
		public virtual bool v_ZBIOROWKA_ZAKPlus0
		{
			get
			{
				return field_v_ZBIOROWKA_ZAKPlus0;
			}
			set
			{
				if (field_v_ZBIOROWKA_ZAKPlus0 != value)
				{
					field_v_ZBIOROWKA_ZAKPlus0 = value;
					isDirty_v_ZBIOROWKA_ZAKPlus0 = true;
					if (eventUpdate_v_ZBIOROWKA_ZAKPlus0 != null)
						eventUpdate_v_ZBIOROWKA_ZAKPlus0(this, null);
				}
			}
		}
		/// <summary>
		/// Text view of the flag, converted with the shared format in both directions; the setter
		/// goes through the bool property so change detection and the event still apply.
		/// </summary>
		public virtual string v_ZBIOROWKA_ZAKPlus0_String
		{
			get
			{
				return Language.Str(v_ZBIOROWKA_ZAKPlus0, format_v_ZBIOROWKA_ZAKPlus0);
			}
			set
			{
				v_ZBIOROWKA_ZAKPlus0 = Language.ValBool(value, format_v_ZBIOROWKA_ZAKPlus0);
			}
		}
		public virtual string Formatv_ZBIORIWKA_0Plus0
		{
			get
			{
				return format_v_ZBIORIWKA_0Plus0;
			}
		}
		/// <summary>
		/// Same change-only rule as the first flag: an unchanged value is ignored, otherwise it is
		/// stored, marked dirty and eventUpdate_v_ZBIORIWKA_0Plus0 is raised.
		/// </summary>
		public virtual bool v_ZBIORIWKA_0Plus0
		{
			get
			{
				return field_v_ZBIORIWKA_0Plus0;
			}
			set
			{
				if (field_v_ZBIORIWKA_0Plus0 != value)
				{
					field_v_ZBIORIWKA_0Plus0 = value;
					isDirty_v_ZBIORIWKA_0Plus0 = true;
					if (eventUpdate_v_ZBIORIWKA_0Plus0 != null)
						eventUpdate_v_ZBIORIWKA_0Plus0(this, null);
				}
			}
		}
		public virtual string v_ZBIORIWKA_0Plus0_String
		{
			get
			{
				return Language.Str(v_ZBIORIWKA_0Plus0, format_v_ZBIORIWKA_0Plus0);
			}
			set
			{
				v_ZBIORIWKA_0Plus0 = Language.ValBool(value, format_v_ZBIORIWKA_0Plus0);
			}
		}

		public event EventHandler eventUpdate_v_ZBIOROWKA_ZAKPlus0;
		public event EventHandler eventUpdate_v_ZBIORIWKA_0Plus0;


		/// <summary>
		/// Raised when the source row's SyZak changes; only Link13 is reloaded because Link28
		/// always queries SyZak 0 and does not depend on it.
		/// </summary>
		void Update_SyZakTableROBZbiorowka(object sender, EventArgs e)
		{
			LoadTableRow13tableROBZbiorowka();
		}
		/// <summary>
		/// WNP is part of both summary keys, so both summary rows must be looked up again.
		/// </summary>
		void Update_WNPTableROBZbiorowka(object sender, EventArgs e)
		{
			LoadTableRow13tableROBZbiorowka();
			LoadTableRow28tableROBZbiorowka();
		}
		/// <summary>
		/// SyGrp_WNP/ST is also part of both summary keys, so both rows are reloaded.
		/// </summary>
		void Update_SyGrpWNPSTTableROBZbiorowka(object sender, EventArgs e)
		{
			LoadTableRow13tableROBZbiorowka();
			LoadTableRow28tableROBZbiorowka();
		}

		/// <summary>
		/// Looks up the per-SyZak summary row keyed by the current SyZak, StanKosz 0, the current
		/// WNP and the current SyGrp_WNP/ST. Each Min/Max pair gets the same value, so the filter
		/// set in InitDatabase matches one exact key. Example: a source row with SyZak 5, WNP true
		/// and group G queries (5, 0, true, G).
		/// </summary>
		void LoadTableRow13tableROBZbiorowka()
		{
			if (DataSource13tableROBZbiorowka != null)
			{
				// The cast to decimal matches what PrepareSyZak accepts; the Max parameters are
				// filled too, although the link filter refers only to the Min ones.
				DataSource13tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink13.PrepareSyZak((decimal) tableROBZbiorowka.SyZak.SY_zakladu_Z));
				DataSource13tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink13.PrepareSyZak((decimal) tableROBZbiorowka.SyZak.SY_zakladu_Z));
				DataSource13tableROBZbiorowka.AddQuery("StanKoszMin", tableROBZbiorowkaLink13.PrepareStanKosz(0));
				DataSource13tableROBZbiorowka.AddQuery("StanKoszMax", tableROBZbiorowkaLink13.PrepareStanKosz(0));
				DataSource13tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink13.PrepareWNP(tableROBZbiorowka.WNP));
				DataSource13tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink13.PrepareWNP(tableROBZbiorowka.WNP));
				DataSource13tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink13.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
				DataSource13tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink13.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
				// ReinitSource re-runs the query with the new parameters; without it, row 0 would
				// still be the summary row of the previous key.
				DataSource13tableROBZbiorowka.ReinitSource();
			}
			if(DataSource13tableROBZbiorowka != null)
			{
				// Only the first matching row is used. When none exists, the link row is rebuilt
				// in memory: identity reset, key columns copied from the source row and all seven
				// amounts set to 0. RowInitialize can then add into it as into a fresh total.
				if (DataSource13tableROBZbiorowka.HasRow(0))
				{
					System.Data.DataRowView myDataRowView = DataSource13tableROBZbiorowka.ReadRow(0);
					tableROBZbiorowkaLink13.ReadIdentity(myDataRowView);
					tableROBZbiorowkaLink13.ReadSyZak(myDataRowView);
					tableROBZbiorowkaLink13.ReadStanKosz(myDataRowView);
					tableROBZbiorowkaLink13.ReadWNP(myDataRowView);
					tableROBZbiorowkaLink13.ReadSyGrpWNPST(myDataRowView);
					tableROBZbiorowkaLink13.ReadWPBO(myDataRowView);
					tableROBZbiorowkaLink13.ReadUmBO(myDataRowView);
					tableROBZbiorowkaLink13.ReadWPPrzych(myDataRowView);
					tableROBZbiorowkaLink13.ReadUmPrzych(myDataRowView);
					tableROBZbiorowkaLink13.ReadWPRozch(myDataRowView);
					tableROBZbiorowkaLink13.ReadUmRozch(myDataRowView);
					tableROBZbiorowkaLink13.ReadUmBiezUmKor(myDataRowView);
				}
				else
				{
					tableROBZbiorowkaLink13.ResetIdentity();
					tableROBZbiorowkaLink13.SyZak.SY_zakladu_Z = tableROBZbiorowka.SyZak.SY_zakladu_Z;
					tableROBZbiorowkaLink13.StanKosz.Konto_anal_ = 0;
					tableROBZbiorowkaLink13.WNP = tableROBZbiorowka.WNP;
					tableROBZbiorowkaLink13.SyGrpWNPST.SySlownik = tableROBZbiorowka.SyGrpWNPST.SySlownik;
					tableROBZbiorowkaLink13.WPBO.S_Kwota = 0;
					tableROBZbiorowkaLink13.UmBO.S_Kwota = 0;
					tableROBZbiorowkaLink13.WPPrzych.S_Kwota = 0;
					tableROBZbiorowkaLink13.UmPrzych.S_Kwota = 0;
					tableROBZbiorowkaLink13.WPRozch.S_Kwota = 0;
					tableROBZbiorowkaLink13.UmRozch.S_Kwota = 0;
					tableROBZbiorowkaLink13.UmBiezUmKor.S_Kwota = 0;
				}
			}
		}
		/// <summary>
		/// Same lookup for the overall summary row, except that SyZak is fixed at 0, giving the key
		/// (0, 0, WNP, group). Rows from every SyZak with the same WNP and group therefore share
		/// one total. Example: source rows with SyZak 5 and SyZak 7, both WNP true and group G,
		/// both add into (0, 0, true, G).
		/// </summary>
		void LoadTableRow28tableROBZbiorowka()
		{
			if (DataSource28tableROBZbiorowka != null)
			{
				DataSource28tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink28.PrepareSyZak(0));
				DataSource28tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink28.PrepareSyZak(0));
				DataSource28tableROBZbiorowka.AddQuery("StanKoszMin", tableROBZbiorowkaLink28.PrepareStanKosz(0));
				DataSource28tableROBZbiorowka.AddQuery("StanKoszMax", tableROBZbiorowkaLink28.PrepareStanKosz(0));
				DataSource28tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink28.PrepareWNP(tableROBZbiorowka.WNP));
				DataSource28tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink28.PrepareWNP(tableROBZbiorowka.WNP));
				DataSource28tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink28.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
				DataSource28tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink28.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
				DataSource28tableROBZbiorowka.ReinitSource();
			}
			if(DataSource28tableROBZbiorowka != null)
			{
				// On a miss, SyZak is set to 0 rather than copied from the source row, matching
				// the key that was queried.
				if (DataSource28tableROBZbiorowka.HasRow(0))
				{
					System.Data.DataRowView myDataRowView = DataSource28tableROBZbiorowka.ReadRow(0);
					tableROBZbiorowkaLink28.ReadIdentity(myDataRowView);
					tableROBZbiorowkaLink28.ReadSyZak(myDataRowView);
					tableROBZbiorowkaLink28.ReadStanKosz(myDataRowView);
					tableROBZbiorowkaLink28.ReadWNP(myDataRowView);
					tableROBZbiorowkaLink28.ReadSyGrpWNPST(myDataRowView);
					tableROBZbiorowkaLink28.ReadWPBO(myDataRowView);
					tableROBZbiorowkaLink28.ReadUmBO(myDataRowView);
					tableROBZbiorowkaLink28.ReadWPPrzych(myDataRowView);
					tableROBZbiorowkaLink28.ReadUmPrzych(myDataRowView);
					tableROBZbiorowkaLink28.ReadWPRozch(myDataRowView);
					tableROBZbiorowkaLink28.ReadUmRozch(myDataRowView);
					tableROBZbiorowkaLink28.ReadUmBiezUmKor(myDataRowView);
				}
				else
				{
					tableROBZbiorowkaLink28.ResetIdentity();
					tableROBZbiorowkaLink28.SyZak.SY_zakladu_Z = 0;
					tableROBZbiorowkaLink28.StanKosz.Konto_anal_ = 0;
					tableROBZbiorowkaLink28.WNP = tableROBZbiorowka.WNP;
					tableROBZbiorowkaLink28.SyGrpWNPST.SySlownik = tableROBZbiorowka.SyGrpWNPST.SySlownik;
					tableROBZbiorowkaLink28.WPBO.S_Kwota = 0;
					tableROBZbiorowkaLink28.UmBO.S_Kwota = 0;
					tableROBZbiorowkaLink28.WPPrzych.S_Kwota = 0;
					tableROBZbiorowkaLink28.UmPrzych.S_Kwota = 0;
					tableROBZbiorowkaLink28.WPRozch.S_Kwota = 0;
					tableROBZbiorowkaLink28.UmRozch.S_Kwota = 0;
					tableROBZbiorowkaLink28.UmBiezUmKor.S_Kwota = 0;
				}
			}
		}
		/// <summary>
		/// Subscribes to the three source-row key columns that the summary lookups depend on. Calls
		/// must stay paired with UnregisterUpdateHandlers, because each registration adds another
		/// subscription and an extra one would make every key change reload the summary rows more
		/// than once.
		/// </summary>
		void RegisterUpdateHandlers()
		{
			tableROBZbiorowka.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_SyZakTableROBZbiorowka);
			tableROBZbiorowka.eventUpdate_WNP += new EventHandler(Update_WNPTableROBZbiorowka);
			tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik += new EventHandler(Update_SyGrpWNPSTTableROBZbiorowka);
		}
		/// <summary>
		/// Removing with a new delegate works because delegate equality compares target and method.
		/// DataInitialize calls this before reading, so the column-by-column reads do not trigger
		/// lookups with half-updated keys.
		/// </summary>
		void UnregisterUpdateHandlers()
		{
			tableROBZbiorowka.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_SyZakTableROBZbiorowka);
			tableROBZbiorowka.eventUpdate_WNP -= new EventHandler(Update_WNPTableROBZbiorowka);
			tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik -= new EventHandler(Update_SyGrpWNPSTTableROBZbiorowka);
		}
		/// <summary>
		/// Builds reflect and registers every column of the three table rows plus the two flags in
		/// a fixed order: source row, first flag, Link13, second flag, Link28.
		/// </summary>
		void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableROBZbiorowka.RegisterSyZak(reflect);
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
			// Four delegates are passed: a getter, a setter through the property (change check,
			// dirty mark, event), a raw setter that writes the backing field without dirty mark or
			// event, and a dirty-state reader.
			reflect.Register("v-ZBIOROWKA ZAK+0", null, typeof(bool), () => {return v_ZBIOROWKA_ZAKPlus0;}, 
																			val => {v_ZBIOROWKA_ZAKPlus0 = (bool) val;},
																			val => {field_v_ZBIOROWKA_ZAKPlus0 = (bool) val;},
																			() => {return isDirty_v_ZBIOROWKA_ZAKPlus0;});
			tableROBZbiorowkaLink13.RegisterSyZak(reflect);
			tableROBZbiorowkaLink13.RegisterStanKosz(reflect);
			tableROBZbiorowkaLink13.RegisterWNP(reflect);
			tableROBZbiorowkaLink13.RegisterSyGrpWNPST(reflect);
			tableROBZbiorowkaLink13.RegisterWPBO(reflect);
			tableROBZbiorowkaLink13.RegisterUmBO(reflect);
			tableROBZbiorowkaLink13.RegisterWPPrzych(reflect);
			tableROBZbiorowkaLink13.RegisterUmPrzych(reflect);
			tableROBZbiorowkaLink13.RegisterWPRozch(reflect);
			tableROBZbiorowkaLink13.RegisterUmRozch(reflect);
			tableROBZbiorowkaLink13.RegisterUmBiezUmKor(reflect);
			reflect.Register("v-ZBIORIWKA 0+0", null, typeof(bool), () => {return v_ZBIORIWKA_0Plus0;}, 
																			val => {v_ZBIORIWKA_0Plus0 = (bool) val;},
																			val => {field_v_ZBIORIWKA_0Plus0 = (bool) val;},
																			() => {return isDirty_v_ZBIORIWKA_0Plus0;});
			tableROBZbiorowkaLink28.RegisterSyZak(reflect);
			tableROBZbiorowkaLink28.RegisterStanKosz(reflect);
			tableROBZbiorowkaLink28.RegisterWNP(reflect);
			tableROBZbiorowkaLink28.RegisterSyGrpWNPST(reflect);
			tableROBZbiorowkaLink28.RegisterWPBO(reflect);
			tableROBZbiorowkaLink28.RegisterUmBO(reflect);
			tableROBZbiorowkaLink28.RegisterWPPrzych(reflect);
			tableROBZbiorowkaLink28.RegisterUmPrzych(reflect);
			tableROBZbiorowkaLink28.RegisterWPRozch(reflect);
			tableROBZbiorowkaLink28.RegisterUmRozch(reflect);
			tableROBZbiorowkaLink28.RegisterUmBiezUmKor(reflect);
		}
		/// <summary>
		/// Clears dirty state on both flags and all three rows; RowLoadData calls this after every
		/// load, so dirty marks reflect only changes made after the row was read.
		/// </summary>
		void ResetDirty()
		{
			isDirty_v_ZBIOROWKA_ZAKPlus0 = false;
			isDirty_v_ZBIORIWKA_0Plus0 = false;
			tableROBZbiorowka.ResetDirty();
			tableROBZbiorowkaLink13.ResetDirty();
			tableROBZbiorowkaLink28.ResetDirty();
		}

		/// <summary>
		/// Factory that always returns a new instance bound to the given parent.
		/// </summary>
		public static Przepisz_ROB Provide(RobROB parentControl)
		{
			return new Przepisz_ROB(parentControl);
		}

		/// <summary>
		/// Adds the current source row's seven amounts onto both summary rows. Example: source WPBO
		/// 100, Link13 WPBO 0 (new key) and Link28 WPBO 250 (existing) give 100 and 350. Each
		/// source row re-queries both summary rows before this runs, so running totals carry from
		/// one row to the next only through what the table holds after the writes in Run.
		/// </summary>
		void RowInitialize()
		{
			tableROBZbiorowkaLink13.WPBO.S_Kwota = tableROBZbiorowkaLink13.WPBO.S_Kwota + tableROBZbiorowka.WPBO.S_Kwota;
			tableROBZbiorowkaLink13.UmBO.S_Kwota = tableROBZbiorowkaLink13.UmBO.S_Kwota + tableROBZbiorowka.UmBO.S_Kwota;
			tableROBZbiorowkaLink13.WPPrzych.S_Kwota = tableROBZbiorowkaLink13.WPPrzych.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota;
			tableROBZbiorowkaLink13.UmPrzych.S_Kwota = tableROBZbiorowkaLink13.UmPrzych.S_Kwota + tableROBZbiorowka.UmPrzych.S_Kwota;
			tableROBZbiorowkaLink13.WPRozch.S_Kwota = tableROBZbiorowkaLink13.WPRozch.S_Kwota + tableROBZbiorowka.WPRozch.S_Kwota;
			tableROBZbiorowkaLink13.UmRozch.S_Kwota = tableROBZbiorowkaLink13.UmRozch.S_Kwota + tableROBZbiorowka.UmRozch.S_Kwota;
			tableROBZbiorowkaLink13.UmBiezUmKor.S_Kwota = tableROBZbiorowkaLink13.UmBiezUmKor.S_Kwota + tableROBZbiorowka.UmBiezUmKor.S_Kwota;
			tableROBZbiorowkaLink28.WPBO.S_Kwota = tableROBZbiorowkaLink28.WPBO.S_Kwota + tableROBZbiorowka.WPBO.S_Kwota;
			tableROBZbiorowkaLink28.UmBO.S_Kwota = tableROBZbiorowkaLink28.UmBO.S_Kwota + tableROBZbiorowka.UmBO.S_Kwota;
			tableROBZbiorowkaLink28.WPPrzych.S_Kwota = tableROBZbiorowkaLink28.WPPrzych.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota;
			tableROBZbiorowkaLink28.UmPrzych.S_Kwota = tableROBZbiorowkaLink28.UmPrzych.S_Kwota + tableROBZbiorowka.UmPrzych.S_Kwota;
			tableROBZbiorowkaLink28.WPRozch.S_Kwota = tableROBZbiorowkaLink28.WPRozch.S_Kwota + tableROBZbiorowka.WPRozch.S_Kwota;
			tableROBZbiorowkaLink28.UmRozch.S_Kwota = tableROBZbiorowkaLink28.UmRozch.S_Kwota + tableROBZbiorowka.UmRozch.S_Kwota;
			tableROBZbiorowkaLink28.UmBiezUmKor.S_Kwota = tableROBZbiorowkaLink28.UmBiezUmKor.S_Kwota + tableROBZbiorowka.UmBiezUmKor.S_Kwota;
		}
		/// <summary>
		/// Must run after the ExecutionControl exists, since it restores that control's mode and
		/// reads its sort settings. The main query is opened once with fixed ranges. The link
		/// sources are only obtained here; they get their parameters and ReinitSource per row.
		/// </summary>
		void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableROBZbiorowka.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor");
			tableROBZbiorowka.CreateTable();
			// The main range starts at 1 for both SyZak and StanKosz, so summary rows, which
			// always have StanKosz 0, are never walked as source rows themselves.
			tableROBZbiorowka.SetWhereFilter("(SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (StanKosz >= @StanKoszMin) AND (StanKosz <= @StanKoszMax)");
			// A custom sort from the ExecutionControl takes precedence; otherwise rows are ordered
			// by GetKey(1, true).
			tableROBZbiorowka.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROBZbiorowka.GetKey(1, true));
			DataSourcetableROBZbiorowka = tableROBZbiorowka.GetSource();
			// If GetSource returns null, the source stays null and DataInitialize returns false
			// for the first row, so the loop in Run ends at once.
			if(DataSourcetableROBZbiorowka != null)
			{
				DataSourcetableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowka.PrepareSyZak(1));
				DataSourcetableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowka.PrepareSyZak(999));
				DataSourcetableROBZbiorowka.AddQuery("StanKoszMin", tableROBZbiorowka.PrepareStanKosz(1));
				DataSourcetableROBZbiorowka.AddQuery("StanKoszMax", tableROBZbiorowka.PrepareStanKosz(9999999));
				DataSourcetableROBZbiorowka.InitSource();
			}
			tableROBZbiorowkaLink13.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor");
			tableROBZbiorowkaLink13.CreateTable();
			// Exact-match filter on all four key columns, using only the Min parameters.
			tableROBZbiorowkaLink13.SetWhereFilter("(SyZak = @SyZakMin) AND (StanKosz = @StanKoszMin) AND (WNP = @WNPMin) AND ([SyGrp_WNP/ST] = @SyGrp_WNPSTMin)");
			tableROBZbiorowkaLink13.SetOrder(tableROBZbiorowkaLink13.GetKey(1, true));
			DataSource13tableROBZbiorowka = tableROBZbiorowkaLink13.GetSource();
			tableROBZbiorowkaLink28.SetFields("SyZak,StanKosz,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor");
			tableROBZbiorowkaLink28.CreateTable();
			tableROBZbiorowkaLink28.SetWhereFilter("(SyZak = @SyZakMin) AND (StanKosz = @StanKoszMin) AND (WNP = @WNPMin) AND ([SyGrp_WNP/ST] = @SyGrp_WNPSTMin)");
			tableROBZbiorowkaLink28.SetOrder(tableROBZbiorowkaLink28.GetKey(1, true));
			DataSource28tableROBZbiorowka = tableROBZbiorowkaLink28.GetSource();
		}
		// lifetime controll for rows
		public virtual void Run()
		{
			// Drives the whole job. The control is created and handlers attached before the
			// control is pushed on FormStack and the tables are opened. Rows are then processed by
			// index from 0 until RowLoadData reports no row. Afterwards Terminate detaches the
			// handlers and the control is removed from FormStack.
			executionControl = new ExecutionControl('M', true, true, true, false);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData loads row n (the source row and both summary rows) and also decides
			// whether the loop continues, so RowInitialize always works on freshly loaded data.
			for (int row = 0; RowLoadData(row); row++)
			{
				RowInitialize();
				// The four mode checks are independent ifs, not else-if. In every mode both
				// summary rows are written. The source row is inserted, updated or deleted
				// according to the mode, and left untouched in select mode.
				if (executionControl.IsCreateMode)
				{
					tableROBZbiorowka.Insert();
					tableROBZbiorowkaLink13.Write();
					tableROBZbiorowkaLink28.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableROBZbiorowka.Update();
					tableROBZbiorowkaLink13.Write();
					tableROBZbiorowkaLink28.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableROBZbiorowkaLink13.Write();
					tableROBZbiorowkaLink28.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableROBZbiorowka.Delete();
					tableROBZbiorowkaLink13.Write();
					tableROBZbiorowkaLink28.Write();
				}

				// Lets the runtime process pending application events once per row.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Detaches the key-change handlers; Run calls it once after the loop.
		/// </summary>
		public virtual void Terminate()
		{
			UnregisterUpdateHandlers();
		}
		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads and are re-enabled on both outcomes.
			// CurrentDataRow is set to the requested index even when no row exists.
			executionControl.DisableKeys = true;
			bool okRead = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// isBreak is never set to true here, so the result always equals what DataInitialize
			// returned.
			bool isBreak = false;
			if (okRead && !isBreak)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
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
		/// Loads one source row and both matching summary rows with the key handlers detached. It
		/// reattaches them on every exit path, so each handler stays subscribed exactly once.
		/// Outside create mode it reads row RowNumber of the main source; in create mode it fills a
		/// blank source row instead.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableROBZbiorowka.ResetIdentity();
				tableROBZbiorowkaLink13.ResetIdentity();
				tableROBZbiorowkaLink28.ResetIdentity();
				// Both early returns re-register the handlers first; returning false is how Run
				// learns the rows are exhausted.
				if (DataSourcetableROBZbiorowka == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableROBZbiorowka.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				// All columns are read before any summary lookup, so the lookups below use this
				// row's complete key.
				System.Data.DataRowView myDataRowView = DataSourcetableROBZbiorowka.ReadRow(RowNumber);
				tableROBZbiorowka.ReadIdentity(myDataRowView);
				tableROBZbiorowka.ReadSyZak(myDataRowView);
				tableROBZbiorowka.ReadStanKosz(myDataRowView);
				tableROBZbiorowka.ReadWNP(myDataRowView);
				tableROBZbiorowka.ReadSyGrpWNPST(myDataRowView);
				tableROBZbiorowka.ReadWPBO(myDataRowView);
				tableROBZbiorowka.ReadUmBO(myDataRowView);
				tableROBZbiorowka.ReadWPPrzych(myDataRowView);
				tableROBZbiorowka.ReadUmPrzych(myDataRowView);
				tableROBZbiorowka.ReadWPRozch(myDataRowView);
				tableROBZbiorowka.ReadUmRozch(myDataRowView);
				tableROBZbiorowka.ReadUmBiezUmKor(myDataRowView);
				// Same query and fallback as LoadTableRow13tableROBZbiorowka, done inline here
				// because the handlers that would trigger it are detached.
				if (DataSource13tableROBZbiorowka != null)
				{
					DataSource13tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink13.PrepareSyZak((decimal) tableROBZbiorowka.SyZak.SY_zakladu_Z));
					DataSource13tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink13.PrepareSyZak((decimal) tableROBZbiorowka.SyZak.SY_zakladu_Z));
					DataSource13tableROBZbiorowka.AddQuery("StanKoszMin", tableROBZbiorowkaLink13.PrepareStanKosz(0));
					DataSource13tableROBZbiorowka.AddQuery("StanKoszMax", tableROBZbiorowkaLink13.PrepareStanKosz(0));
					DataSource13tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink13.PrepareWNP(tableROBZbiorowka.WNP));
					DataSource13tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink13.PrepareWNP(tableROBZbiorowka.WNP));
					DataSource13tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink13.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
					DataSource13tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink13.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
					DataSource13tableROBZbiorowka.ReinitSource();
				}
				if (DataSource13tableROBZbiorowka != null)
				{
					if (DataSource13tableROBZbiorowka.HasRow(0))
					{
						System.Data.DataRowView TDataRow = DataSource13tableROBZbiorowka.ReadRow(0);
						tableROBZbiorowkaLink13.ReadIdentity(TDataRow);
						tableROBZbiorowkaLink13.ReadSyZak(TDataRow);
						tableROBZbiorowkaLink13.ReadStanKosz(TDataRow);
						tableROBZbiorowkaLink13.ReadWNP(TDataRow);
						tableROBZbiorowkaLink13.ReadSyGrpWNPST(TDataRow);
						tableROBZbiorowkaLink13.ReadWPBO(TDataRow);
						tableROBZbiorowkaLink13.ReadUmBO(TDataRow);
						tableROBZbiorowkaLink13.ReadWPPrzych(TDataRow);
						tableROBZbiorowkaLink13.ReadUmPrzych(TDataRow);
						tableROBZbiorowkaLink13.ReadWPRozch(TDataRow);
						tableROBZbiorowkaLink13.ReadUmRozch(TDataRow);
						tableROBZbiorowkaLink13.ReadUmBiezUmKor(TDataRow);
					}
					else
					{
						tableROBZbiorowkaLink13.ResetIdentity();
						tableROBZbiorowkaLink13.SyZak.SY_zakladu_Z = tableROBZbiorowka.SyZak.SY_zakladu_Z;
						tableROBZbiorowkaLink13.StanKosz.Konto_anal_ = 0;
						tableROBZbiorowkaLink13.WNP = tableROBZbiorowka.WNP;
						tableROBZbiorowkaLink13.SyGrpWNPST.SySlownik = tableROBZbiorowka.SyGrpWNPST.SySlownik;
						tableROBZbiorowkaLink13.WPBO.S_Kwota = 0;
						tableROBZbiorowkaLink13.UmBO.S_Kwota = 0;
						tableROBZbiorowkaLink13.WPPrzych.S_Kwota = 0;
						tableROBZbiorowkaLink13.UmPrzych.S_Kwota = 0;
						tableROBZbiorowkaLink13.WPRozch.S_Kwota = 0;
						tableROBZbiorowkaLink13.UmRozch.S_Kwota = 0;
						tableROBZbiorowkaLink13.UmBiezUmKor.S_Kwota = 0;
					}
				}
				// Same as LoadTableRow28tableROBZbiorowka: the overall summary row, always queried
				// with SyZak 0.
				if (DataSource28tableROBZbiorowka != null)
				{
					DataSource28tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink28.PrepareSyZak(0));
					DataSource28tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink28.PrepareSyZak(0));
					DataSource28tableROBZbiorowka.AddQuery("StanKoszMin", tableROBZbiorowkaLink28.PrepareStanKosz(0));
					DataSource28tableROBZbiorowka.AddQuery("StanKoszMax", tableROBZbiorowkaLink28.PrepareStanKosz(0));
					DataSource28tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink28.PrepareWNP(tableROBZbiorowka.WNP));
					DataSource28tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink28.PrepareWNP(tableROBZbiorowka.WNP));
					DataSource28tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink28.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
					DataSource28tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink28.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
					DataSource28tableROBZbiorowka.ReinitSource();
				}
				if (DataSource28tableROBZbiorowka != null)
				{
					if (DataSource28tableROBZbiorowka.HasRow(0))
					{
						System.Data.DataRowView TDataRow = DataSource28tableROBZbiorowka.ReadRow(0);
						tableROBZbiorowkaLink28.ReadIdentity(TDataRow);
						tableROBZbiorowkaLink28.ReadSyZak(TDataRow);
						tableROBZbiorowkaLink28.ReadStanKosz(TDataRow);
						tableROBZbiorowkaLink28.ReadWNP(TDataRow);
						tableROBZbiorowkaLink28.ReadSyGrpWNPST(TDataRow);
						tableROBZbiorowkaLink28.ReadWPBO(TDataRow);
						tableROBZbiorowkaLink28.ReadUmBO(TDataRow);
						tableROBZbiorowkaLink28.ReadWPPrzych(TDataRow);
						tableROBZbiorowkaLink28.ReadUmPrzych(TDataRow);
						tableROBZbiorowkaLink28.ReadWPRozch(TDataRow);
						tableROBZbiorowkaLink28.ReadUmRozch(TDataRow);
						tableROBZbiorowkaLink28.ReadUmBiezUmKor(TDataRow);
					}
					else
					{
						tableROBZbiorowkaLink28.ResetIdentity();
						tableROBZbiorowkaLink28.SyZak.SY_zakladu_Z = 0;
						tableROBZbiorowkaLink28.StanKosz.Konto_anal_ = 0;
						tableROBZbiorowkaLink28.WNP = tableROBZbiorowka.WNP;
						tableROBZbiorowkaLink28.SyGrpWNPST.SySlownik = tableROBZbiorowka.SyGrpWNPST.SySlownik;
						tableROBZbiorowkaLink28.WPBO.S_Kwota = 0;
						tableROBZbiorowkaLink28.UmBO.S_Kwota = 0;
						tableROBZbiorowkaLink28.WPPrzych.S_Kwota = 0;
						tableROBZbiorowkaLink28.UmPrzych.S_Kwota = 0;
						tableROBZbiorowkaLink28.WPRozch.S_Kwota = 0;
						tableROBZbiorowkaLink28.UmRozch.S_Kwota = 0;
						tableROBZbiorowkaLink28.UmBiezUmKor.S_Kwota = 0;
					}
				}
			}
			else
			{
				// Create mode: the source row starts with its identity reset, its keys at the
				// default values set here and all amounts 0. The summary rows below are looked up
				// for that default key.
				tableROBZbiorowka.ResetIdentity();
				tableROBZbiorowkaLink13.ResetIdentity();
				tableROBZbiorowkaLink28.ResetIdentity();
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
				// Per-SyZak lookup for the default key: SyZak 0, StanKosz 0, WNP false and the
				// group value set just above.
				if (DataSource13tableROBZbiorowka != null)
				{
					DataSource13tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink13.PrepareSyZak((decimal) tableROBZbiorowka.SyZak.SY_zakladu_Z));
					DataSource13tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink13.PrepareSyZak((decimal) tableROBZbiorowka.SyZak.SY_zakladu_Z));
					DataSource13tableROBZbiorowka.AddQuery("StanKoszMin", tableROBZbiorowkaLink13.PrepareStanKosz(0));
					DataSource13tableROBZbiorowka.AddQuery("StanKoszMax", tableROBZbiorowkaLink13.PrepareStanKosz(0));
					DataSource13tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink13.PrepareWNP(tableROBZbiorowka.WNP));
					DataSource13tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink13.PrepareWNP(tableROBZbiorowka.WNP));
					DataSource13tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink13.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
					DataSource13tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink13.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
					DataSource13tableROBZbiorowka.ReinitSource();
				}
				if (DataSource13tableROBZbiorowka != null)
				{
					if (DataSource13tableROBZbiorowka.HasRow(0))
					{
						System.Data.DataRowView TDataRow = DataSource13tableROBZbiorowka.ReadRow(0);
						tableROBZbiorowkaLink13.ReadIdentity(TDataRow);
						tableROBZbiorowkaLink13.ReadSyZak(TDataRow);
						tableROBZbiorowkaLink13.ReadStanKosz(TDataRow);
						tableROBZbiorowkaLink13.ReadWNP(TDataRow);
						tableROBZbiorowkaLink13.ReadSyGrpWNPST(TDataRow);
						tableROBZbiorowkaLink13.ReadWPBO(TDataRow);
						tableROBZbiorowkaLink13.ReadUmBO(TDataRow);
						tableROBZbiorowkaLink13.ReadWPPrzych(TDataRow);
						tableROBZbiorowkaLink13.ReadUmPrzych(TDataRow);
						tableROBZbiorowkaLink13.ReadWPRozch(TDataRow);
						tableROBZbiorowkaLink13.ReadUmRozch(TDataRow);
						tableROBZbiorowkaLink13.ReadUmBiezUmKor(TDataRow);
					}
					else
					{
						tableROBZbiorowkaLink13.ResetIdentity();
						tableROBZbiorowkaLink13.SyZak.SY_zakladu_Z = tableROBZbiorowka.SyZak.SY_zakladu_Z;
						tableROBZbiorowkaLink13.StanKosz.Konto_anal_ = 0;
						tableROBZbiorowkaLink13.WNP = tableROBZbiorowka.WNP;
						tableROBZbiorowkaLink13.SyGrpWNPST.SySlownik = tableROBZbiorowka.SyGrpWNPST.SySlownik;
						tableROBZbiorowkaLink13.WPBO.S_Kwota = 0;
						tableROBZbiorowkaLink13.UmBO.S_Kwota = 0;
						tableROBZbiorowkaLink13.WPPrzych.S_Kwota = 0;
						tableROBZbiorowkaLink13.UmPrzych.S_Kwota = 0;
						tableROBZbiorowkaLink13.WPRozch.S_Kwota = 0;
						tableROBZbiorowkaLink13.UmRozch.S_Kwota = 0;
						tableROBZbiorowkaLink13.UmBiezUmKor.S_Kwota = 0;
					}
				}
				// Overall summary lookup for the same default WNP and group.
				if (DataSource28tableROBZbiorowka != null)
				{
					DataSource28tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink28.PrepareSyZak(0));
					DataSource28tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink28.PrepareSyZak(0));
					DataSource28tableROBZbiorowka.AddQuery("StanKoszMin", tableROBZbiorowkaLink28.PrepareStanKosz(0));
					DataSource28tableROBZbiorowka.AddQuery("StanKoszMax", tableROBZbiorowkaLink28.PrepareStanKosz(0));
					DataSource28tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink28.PrepareWNP(tableROBZbiorowka.WNP));
					DataSource28tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink28.PrepareWNP(tableROBZbiorowka.WNP));
					DataSource28tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink28.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
					DataSource28tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink28.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
					DataSource28tableROBZbiorowka.ReinitSource();
				}
				if (DataSource28tableROBZbiorowka != null)
				{
					if (DataSource28tableROBZbiorowka.HasRow(0))
					{
						System.Data.DataRowView TDataRow = DataSource28tableROBZbiorowka.ReadRow(0);
						tableROBZbiorowkaLink28.ReadIdentity(TDataRow);
						tableROBZbiorowkaLink28.ReadSyZak(TDataRow);
						tableROBZbiorowkaLink28.ReadStanKosz(TDataRow);
						tableROBZbiorowkaLink28.ReadWNP(TDataRow);
						tableROBZbiorowkaLink28.ReadSyGrpWNPST(TDataRow);
						tableROBZbiorowkaLink28.ReadWPBO(TDataRow);
						tableROBZbiorowkaLink28.ReadUmBO(TDataRow);
						tableROBZbiorowkaLink28.ReadWPPrzych(TDataRow);
						tableROBZbiorowkaLink28.ReadUmPrzych(TDataRow);
						tableROBZbiorowkaLink28.ReadWPRozch(TDataRow);
						tableROBZbiorowkaLink28.ReadUmRozch(TDataRow);
						tableROBZbiorowkaLink28.ReadUmBiezUmKor(TDataRow);
					}
					else
					{
						tableROBZbiorowkaLink28.ResetIdentity();
						tableROBZbiorowkaLink28.SyZak.SY_zakladu_Z = 0;
						tableROBZbiorowkaLink28.StanKosz.Konto_anal_ = 0;
						tableROBZbiorowkaLink28.WNP = tableROBZbiorowka.WNP;
						tableROBZbiorowkaLink28.SyGrpWNPST.SySlownik = tableROBZbiorowka.SyGrpWNPST.SySlownik;
						tableROBZbiorowkaLink28.WPBO.S_Kwota = 0;
						tableROBZbiorowkaLink28.UmBO.S_Kwota = 0;
						tableROBZbiorowkaLink28.WPPrzych.S_Kwota = 0;
						tableROBZbiorowkaLink28.UmPrzych.S_Kwota = 0;
						tableROBZbiorowkaLink28.WPRozch.S_Kwota = 0;
						tableROBZbiorowkaLink28.UmRozch.S_Kwota = 0;
						tableROBZbiorowkaLink28.UmBiezUmKor.S_Kwota = 0;
					}
				}
			}
			// Handlers are reattached only after both summary rows are settled; reaching this
			// point always yields true.
			RegisterUpdateHandlers();
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Always returns false, whatever sendKeyBack is.
			return false;
		}
	}
}
