/*
 * Appends one totals block to the text output of the parent's parent, choosing one of six layouts
 * by the code in PAR_Ogolem_co and filling it with counts and amounts the parent Wydruk has
 * accumulated. Run pushes an execution control onto FormStack and prepares four lookup tables in
 * InitDatabase. It then loops through RowLoadData, RowInitialize, table updates and
 * ApplicationEvents, and finally calls Terminate and unregisters. DataInitialize looks up group,
 * subgroup and KRST names keyed by the year and by digits of the parent's current KRST, and
 * RowInitialize prints those names in the G, P and K layouts. The code arrives through Run(string)
 * or through the accessors registered in reflect.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using ZenteNor.PlusZest_nadwyzek_i_niedob_W;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
	/// <summary>
	/// Each instance is bound to one Wydruk through parent. RowInitialize and DataInitialize read
	/// that parent, its parent and its grandparent, so parent must be set through the Wydruk
	/// constructor or Provide before Run is called.
	/// </summary>
	public class Ogolem
	{
		private const string format_PAR_Ogolem_co = "X";
		/// <summary>
		/// A new control is created on every Run. Its CurrentDataRow is what stops the row loop in
		/// RowLoadData.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Only the PAR_Ogolem_co setter sets this flag, and only when the normalized value
		/// changes. ResetDirty clears it after every row load, and Run(string) never sets it.
		/// </summary>
		public bool isDirty_PAR_Ogolem_co;
		[ParentProgram(false, true)]
		public Wydruk parent;
		/// <summary>
		/// Four lookup tables, each filled by DataInitialize from a query that returns at most one
		/// row it reads, and zeroed when nothing matches.
		/// </summary>
		public TableSGrup tableSGrupLink2 = new TableSGrup();
		public TableSPodGr tableSPodGrLink8 = new TableSPodGr();
		public TableAMSKRST tableAMSKRSTLink14 = new TableAMSKRST();
		public TableAMRodzWNP tableAMRodzWNPLink21 = new TableAMRodzWNP();
		/// <summary>
		/// The initial value goes through the same Language.ZeroStr call with "X" that the setter
		/// uses. The raw writer registered in RegisterFields is the one path that stores a value
		/// without that call.
		/// </summary>
		public string field_PAR_Ogolem_co = Language.ZeroStr("", "X");
		/// <summary>
		/// These stay null until InitDatabase runs. DataInitialize skips any table whose source is
		/// still null, and that table keeps its previous values.
		/// </summary>
		private DataEngine DataSource2tableSGrup;
		private DataEngine DataSource8tableSPodGr;
		private DataEngine DataSource14tableAMSKRST;
		private DataEngine DataSource21tableAMRodzWNP;
		/// <summary>
		/// Created in Run with this instance as owner and set back to null when Run finishes.
		/// </summary>
		private Report_Ogolem_zaklad_szeroki_9 textDataOgolem_zaklad_szeroki_9;
		private Report_Ogolem_wydruk_szeroki_11 textDataOgolem_wydruk_szeroki_11;
		private Report_Ogolem_StanKt_szeroki_7 textDataOgolem_StanKt_szeroki_7;
		private Report_Ogolem_Grupa_szeroki_10 textDataOgolem_Grupa_szeroki_10;
		private Report_Ogolem_PodGrp_szeroki_9 textDataOgolem_PodGrp_szeroki_9;
		private Report_Ogolem_KRST_szeroki_9 textDataOgolem_KRST_szeroki_9;

		public Ogolem()
		{
			RegisterFields();
		}
		public Ogolem(Wydruk parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Only Run(string) reads this property; the setter hardcodes "X". Overriding it therefore
		/// changes normalization on the Run(string) path alone.
		/// </summary>
		public virtual string FormatPAR_Ogolem_co
		{
			get { return "X"; }
		}

		/// <summary>
		/// The setter compares the normalized new value with the stored one. When they are equal
		/// nothing happens: no dirty flag and no event. Setting "G" twice in a row raises
		/// eventUpdate_PAR_Ogolem_co only once, with null event args.
		/// </summary>
		public virtual string PAR_Ogolem_co
		{
			get { return this.field_PAR_Ogolem_co; }
			set {
				if (this.field_PAR_Ogolem_co != Language.ZeroStr(value, "X")) {
					this.field_PAR_Ogolem_co = Language.ZeroStr(value, "X");
					this.isDirty_PAR_Ogolem_co = true;
					if (this.handlerUpdate_PAR_Ogolem_co != null) {
						this.handlerUpdate_PAR_Ogolem_co(this, null);
					}
				}
			}
		}

		private EventHandler handlerUpdate_PAR_Ogolem_co;
		/// <summary>
		/// MethodImplOptions.Synchronized makes add and remove lock on this instance, so concurrent
		/// subscribers cannot lose each other's handlers.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Ogolem_co
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.handlerUpdate_PAR_Ogolem_co += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.handlerUpdate_PAR_Ogolem_co -= value;
			}
		}

		/// <summary>
		/// Creates a fresh FieldStack on every call, so it belongs only in the constructors. The
		/// parameter is registered with a getter, a setter that goes through the property (dirty
		/// flag and event), a raw writer that bypasses both, and a dirty reader. Each table then
		/// registers its own columns in the same stack.
		/// </summary>
		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
			this.reflect.Register("PAR Ogółem co", null, typeof(string), delegate()
			{
				return this.PAR_Ogolem_co;
			}, delegate(object val)
			{
				this.PAR_Ogolem_co = (string)val;
				return;
			}, delegate(object val)
			{
				this.field_PAR_Ogolem_co = (string)val;
				return;
			}, delegate()
			{
				return this.isDirty_PAR_Ogolem_co;
			});
			this.tableSGrupLink2.RegisterRok(this.reflect);
			this.tableSGrupLink2.RegisterSyGrupy(this.reflect);
			this.tableSGrupLink2.RegisterNazwa(this.reflect);
			this.tableSPodGrLink8.RegisterRok(this.reflect);
			this.tableSPodGrLink8.RegisterSyPodgr(this.reflect);
			this.tableSPodGrLink8.RegisterNazwa(this.reflect);
			this.tableAMSKRSTLink14.RegisterRok(this.reflect);
			this.tableAMSKRSTLink14.RegisterKRST(this.reflect);
			this.tableAMSKRSTLink14.RegisterNazwa1(this.reflect);
			this.tableAMSKRSTLink14.RegisterNazwa2(this.reflect);
			this.tableAMRodzWNPLink21.RegisterRok(this.reflect);
			this.tableAMRodzWNPLink21.RegisterSyRodzWNP(this.reflect);
		}

		/// <summary>
		/// Clears this object's flag together with each linked table's dirty state, so values just
		/// loaded do not count as changed.
		/// </summary>
		private void ResetDirty()
		{
			this.isDirty_PAR_Ogolem_co = false;
			this.tableSGrupLink2.ResetDirty();
			this.tableSPodGrLink8.ResetDirty();
			this.tableAMSKRSTLink14.ResetDirty();
			this.tableAMRodzWNPLink21.ResetDirty();
		}

		/// <summary>
		/// Factory equivalent to new Ogolem(parentControl); the parent is set before RegisterFields
		/// runs.
		/// </summary>
		public static Ogolem Provide(Wydruk parentControl)
		{
			Ogolem ogolem = new Ogolem(parentControl);
			return ogolem;
		}

		/// <summary>
		/// Each code is tested separately with Strings.StrEquals. The six codes are distinct
		/// letters, so at most one block is appended per call, and any other code prints nothing.
		/// </summary>
		private void RowInitialize()
		{
			// Z layout: a line keyed by the current WarKs amount and the name from the parent's
			// AMSZakl table, followed by the two triples of count and two amounts.
			if (Strings.StrEquals(this.PAR_Ogolem_co, "Z")) {
				TextOutputEngine textOutputEngine = this.parent.parent.IODrukarkaEkranPlik;
				Type typeFromHandle = typeof(Report_Ogolem_zaklad_szeroki_9);
				object[] parameters = new object[]{
					Language.Str(this.parent.tableROB_WydrukInw.WarKs.S_Kwota, "###P0Z0"),
					Language.Str(this.parent.tableAMSZaklLink23.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(this.parent.v_S_IloscNie_Zak, "N####"),
					Language.Str(this.parent.v_S_WP_Nie_Zak.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Um_Nie_Zak.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Ilosc_Nad_Zak, "N####"),
					Language.Str(this.parent.v_S_WP_Nad_Zak.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Um_Nad_Zak.S_Kwota, "N#########.##C")
				};
				textOutputEngine.Append(typeFromHandle, parameters, new object[0], new object[0]);
			}
			// W layout: only the six totals kept for the whole printout, with no key or name
			// column.
			if (Strings.StrEquals(this.PAR_Ogolem_co, "W")) {
				TextOutputEngine textOutputEngine2 = this.parent.parent.IODrukarkaEkranPlik;
				Type typeFromHandle2 = typeof(Report_Ogolem_wydruk_szeroki_11);
				object[] parameters2 = new object[]{
					Language.Str(this.parent.v_S_Ilosc_Nie_Ogol, "N####"),
					Language.Str(this.parent.v_S_WP_Nie_Ogol.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Um_Nie_Ogol.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Ilosc_Nad_Ogol, "N####"),
					Language.Str(this.parent.v_S_WP_Nad_Ogol.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Um_Nad_Ogol.S_Kwota, "N#########.##C")
				};
				textOutputEngine2.Append(typeFromHandle2, parameters2, new object[0], new object[0]);
			}
			// S layout: keyed by the UmNarast amount and the name from the parent's AMStanKosz
			// table.
			if (Strings.StrEquals(this.PAR_Ogolem_co, "S")) {
				TextOutputEngine textOutputEngine3 = this.parent.parent.IODrukarkaEkranPlik;
				Type typeFromHandle3 = typeof(Report_Ogolem_StanKt_szeroki_7);
				object[] parameters3 = new object[]{
					Language.Str(this.parent.tableROB_WydrukInw.UmNarast.S_Kwota, "#######P0Z0"),
					Language.Str(this.parent.tableAMStanKoszLink29.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(this.parent.v_S_Ilosc_Nie_Stan, "N####"),
					Language.Str(this.parent.v_S_WP_Nie_Stan.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Um_Nie_Stan.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Ilosc_Nad_Stan, "N####"),
					Language.Str(this.parent.v_S_WP_Nad_Stan.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Um_Nad_Stan.S_Kwota, "N#########.##C")
				};
				textOutputEngine3.Append(typeFromHandle3, parameters3, new object[0], new object[0]);
			}
			// G layout: the group number is the KRST with its last two digits dropped, for example
			// 491 - 91 = 400, and 400 / 100 = 4. DataInitialize builds the same expression, so
			// tableSGrupLink2.Nazwa is the name for this number.
			if (Strings.StrEquals(this.PAR_Ogolem_co, "G")) {
				TextOutputEngine textOutputEngine4 = this.parent.parent.IODrukarkaEkranPlik;
				Type typeFromHandle4 = typeof(Report_Ogolem_Grupa_szeroki_10);
				// The first and last parameters are rules made of P_szerokosc_wydruku dashes,
				// taken from the grandparent program, framing the group totals.
				object[] parameters4 = new object[]{
					Language.Str(Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(Numbers.div(this.parent.tableROB_WydrukInw.KRST.KRST - this.parent.tableROB_WydrukInw.KRST.KRST % 100, 100), "#"),
					Language.Str(this.tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(this.parent.v_S_Ilosc_Nie_Gr, "N####"),
					Language.Str(this.parent.v_S_WP_Nie_Gr.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Um_Nie_Gr.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Ilosc_Nad_Gr, "N####"),
					Language.Str(this.parent.v_S_WP_Nad_Gr.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Um_Nad_Gr.S_Kwota, "N#########.##C"),
					Language.Str(Strings.Repeat("-", this.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				};
				textOutputEngine4.Append(typeFromHandle4, parameters4, new object[0], new object[0]);
			}
			// P layout: the subgroup number is the KRST without its last digit, for example 491 -
			// 1 = 490, and 490 / 10 = 49. This matches the SyPodgr key used in DataInitialize.
			if (Strings.StrEquals(this.PAR_Ogolem_co, "P")) {
				TextOutputEngine textOutputEngine5 = this.parent.parent.IODrukarkaEkranPlik;
				Type typeFromHandle5 = typeof(Report_Ogolem_PodGrp_szeroki_9);
				// The closing rule repeats "- " half the print width times, so a width of 132
				// gives 66 copies, or 132 characters.
				object[] parameters5 = new object[]{
					Language.Str(Numbers.div(this.parent.tableROB_WydrukInw.KRST.KRST - this.parent.tableROB_WydrukInw.KRST.KRST % 10, 10), "##"),
					Language.Str(this.tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(this.parent.v_S_Ilosc_Nie_PodGr, "N####"),
					Language.Str(this.parent.v_S_WP_Nie_PodGr.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Um_Nie_PodGr.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Ilosc_Nad_PodGr, "N####"),
					Language.Str(this.parent.v_S_WB_Nad_PodGr.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Um_Nad_PodGr.S_Kwota, "N#########.##C"),
					Language.Str(Strings.Repeat("- ", (int)Numbers.div(this.parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				};
				textOutputEngine5.Append(typeFromHandle5, parameters5, new object[0], new object[0]);
			}
			// K layout: the full KRST with Nazwa1 from the AMSKRST lookup. Its rule repeats "-  "
			// a third of the width, so 132 gives 44 copies, again 132 characters.
			if (Strings.StrEquals(this.PAR_Ogolem_co, "K")) {
				TextOutputEngine textOutputEngine6 = this.parent.parent.IODrukarkaEkranPlik;
				Type typeFromHandle6 = typeof(Report_Ogolem_KRST_szeroki_9);
				object[] parameters6 = new object[]{
					Language.Str(this.parent.tableROB_WydrukInw.KRST.KRST, "###Z0"),
					Language.Str(this.tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
					Language.Str(this.parent.v_S_Ilosc_Nie_KRST, "N####"),
					Language.Str(this.parent.v_S_WB_Nie_KRST.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Um_Nie_KRST.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Ilosc_Nad_KRST, "N####"),
					Language.Str(this.parent.v_S_WB_Nad_KRST.S_Kwota, "N#########.##C"),
					Language.Str(this.parent.v_S_Um_Nad_KRST.S_Kwota, "N#########.##C"),
					Language.Str(Strings.Repeat("-  ", (int)Numbers.div(this.parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
				};
				textOutputEngine6.Append(typeFromHandle6, parameters6, new object[0], new object[0]);
			}
		}

		/// <summary>
		/// For each table, sets the columns, creates the table, sets a parameterized filter and an
		/// ordering, and then keeps its DataEngine. This must run before DataInitialize, whose
		/// parameters fill the @...Min names used here.
		/// </summary>
		private void InitDatabase()
		{
			this.tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
			this.tableSGrupLink2.CreateTable();
			this.tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
			this.tableSGrupLink2.SetOrder(this.tableSGrupLink2.GetKey(1, true));
			this.DataSource2tableSGrup = this.tableSGrupLink2.GetSource();
			this.tableSPodGrLink8.SetFields("Rok,SyPodgr,Nazwa");
			this.tableSPodGrLink8.CreateTable();
			this.tableSPodGrLink8.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
			this.tableSPodGrLink8.SetOrder(this.tableSPodGrLink8.GetKey(1, true));
			this.DataSource8tableSPodGr = this.tableSPodGrLink8.GetSource();
			this.tableAMSKRSTLink14.SetFields("Rok,KRST,Nazwa1,Nazwa2");
			this.tableAMSKRSTLink14.CreateTable();
			this.tableAMSKRSTLink14.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
			this.tableAMSKRSTLink14.SetOrder(this.tableAMSKRSTLink14.GetKey(1, true));
			this.DataSource14tableAMSKRST = this.tableAMSKRSTLink14.GetSource();
			this.tableAMRodzWNPLink21.SetFields("Rok,SyRodzWNP");
			this.tableAMRodzWNPLink21.CreateTable();
			// This table is filtered by year only, so DataInitialize takes whichever row comes
			// first in the key order.
			this.tableAMRodzWNPLink21.SetWhereFilter("(Rok = @RokMin)");
			this.tableAMRodzWNPLink21.SetOrder(this.tableAMRodzWNPLink21.GetKey(1, true));
			this.DataSource21tableAMRodzWNP = this.tableAMRodzWNPLink21.GetSource();
		}

		/// <summary>
		/// Runs the whole sequence: reports, FormStack registration, database setup, the row loop,
		/// then Terminate and cleanup. Set PAR_Ogolem_co beforehand, or call Run(string).
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			this.textDataOgolem_zaklad_szeroki_9 = new Report_Ogolem_zaklad_szeroki_9(this);
			this.textDataOgolem_wydruk_szeroki_11 = new Report_Ogolem_wydruk_szeroki_11(this);
			this.textDataOgolem_StanKt_szeroki_7 = new Report_Ogolem_StanKt_szeroki_7(this);
			this.textDataOgolem_Grupa_szeroki_10 = new Report_Ogolem_Grupa_szeroki_10(this);
			this.textDataOgolem_PodGrp_szeroki_9 = new Report_Ogolem_PodGrp_szeroki_9(this);
			this.textDataOgolem_KRST_szeroki_9 = new Report_Ogolem_KRST_szeroki_9(this);
			// The control stays on FormStack for the whole run and is removed only after
			// Terminate.
			FormStack.Stack.Add(this.executionControl);
			this.InitDatabase();
			int RowNumber = 0;
			// RowLoadData decides when the loop stops, and RowNumber is passed through to it.
			while (this.RowLoadData(RowNumber)) {
				this.RowInitialize();
				// The three mode flags are checked independently. Each one that is true triggers
				// another Update of all four tables for the same row.
				if (this.executionControl.IsCreateMode) {
					this.tableSGrupLink2.Update();
					this.tableSPodGrLink8.Update();
					this.tableAMSKRSTLink14.Update();
					this.tableAMRodzWNPLink21.Update();
				}
				if (this.executionControl.IsUpdateMode) {
					this.tableSGrupLink2.Update();
					this.tableSPodGrLink8.Update();
					this.tableAMSKRSTLink14.Update();
					this.tableAMRodzWNPLink21.Update();
				}
				if (this.executionControl.IsDeleteMode) {
					this.tableSGrupLink2.Update();
					this.tableSPodGrLink8.Update();
					this.tableAMSKRSTLink14.Update();
					this.tableAMRodzWNPLink21.Update();
				}
				// Gives the runtime one chance per row to process pending application events.
				this.executionControl.ApplicationEvents();
				RowNumber++;
			}
			this.Terminate();
			FormStack.Stack.Remove(this.executionControl);
			// Dropping the report objects releases their reference to this instance once the run
			// is over.
			this.textDataOgolem_zaklad_szeroki_9 = null;
			this.textDataOgolem_wydruk_szeroki_11 = null;
			this.textDataOgolem_StanKt_szeroki_7 = null;
			this.textDataOgolem_Grupa_szeroki_10 = null;
			this.textDataOgolem_PodGrp_szeroki_9 = null;
			this.textDataOgolem_KRST_szeroki_9 = null;
		}

		/// <summary>
		/// Writes the field directly with FormatPAR_Ogolem_co, so neither the dirty flag nor the
		/// update event fires, and then runs normally.
		/// </summary>
		public virtual void Run(string ParamPAR_Ogolem_co)
		{
			this.field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, this.FormatPAR_Ogolem_co);
			this.Run();
		}

		/// <summary>
		/// Run calls this after the row loop and before leaving FormStack. It does nothing here;
		/// override it to add finishing work.
		/// </summary>
		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Lets the loop run at most once. hasExceptions is always true, so any CurrentDataRow
		/// other than -1 returns false at once. A first call that finds -1 loads data and sets
		/// CurrentDataRow to 0, and the next call then stops the loop.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while loading, and every return path turns them back on.
			this.executionControl.DisableKeys = true;
			bool RowLoadDataRet;
			bool hasExceptions = true;
			if (this.executionControl.CurrentDataRow != -1) {
				if (hasExceptions) {
					this.executionControl.DisableKeys = false;
					return false;
				}
			}
			// CurrentDataRow is set after DataInitialize, whatever it returned, and that is what
			// ends the loop on the next call.
			RowLoadDataRet = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			// The dirty state is reset on both branches, so freshly read lookup values never
			// report as edits.
			if (RowLoadDataRet) {
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
        }

        /// <summary>
        /// Each lookup binds its query parameters, reinitializes its source and reads row 0 if
        /// there is one. When no row exists, the table's fields are zeroed so the printout does not
        /// show the previous row's name.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Identities are cleared first, so a table whose source is null does not keep an
            // identity from an earlier read.
            this.tableSGrupLink2.ResetIdentity();
            this.tableSPodGrLink8.ResetIdentity();
            this.tableAMSKRSTLink14.ResetIdentity();
            this.tableAMRodzWNPLink21.ResetIdentity();
            if (this.DataSource2tableSGrup != null) {
                // The year comes from the grandparent's parent. The Min and Max parameters both
                // get the same value.
                this.DataSource2tableSGrup.AddQuery("RokMin", this.tableSGrupLink2.PrepareRok(this.parent.parent.parent.v0_rok.Rok));
                this.DataSource2tableSGrup.AddQuery("RokMax", this.tableSGrupLink2.PrepareRok(this.parent.parent.parent.v0_rok.Rok));
                // Same group expression as the G layout: KRST 491 yields SyGrupy 4.
                this.DataSource2tableSGrup.AddQuery("SyGrupyMin", this.tableSGrupLink2.PrepareSyGrupy(Numbers.div(this.parent.tableROB_WydrukInw.KRST.KRST - this.parent.tableROB_WydrukInw.KRST.KRST % 100, 100)));
                this.DataSource2tableSGrup.AddQuery("SyGrupyMax", this.tableSGrupLink2.PrepareSyGrupy(Numbers.div(this.parent.tableROB_WydrukInw.KRST.KRST - this.parent.tableROB_WydrukInw.KRST.KRST % 100, 100)));
                // ReinitSource must follow the AddQuery calls for the new parameter values to take
                // effect.
                this.DataSource2tableSGrup.ReinitSource();
            }
            if (this.DataSource2tableSGrup != null) {
                // Only the first row is read; the filter on year and group is expected to match at
                // most one.
                if (this.DataSource2tableSGrup.HasRow(0)) {
                    DataRowView _DataRow = this.DataSource2tableSGrup.ReadRow(0);
                    this.tableSGrupLink2.ReadIdentity(_DataRow);
                    this.tableSGrupLink2.ReadRok(_DataRow);
                    this.tableSGrupLink2.ReadSyGrupy(_DataRow);
                    this.tableSGrupLink2.ReadNazwa(_DataRow);
                } else {
                    this.tableSGrupLink2.ResetIdentity();
                    this.tableSGrupLink2.Rok.Rok = 0;
                    this.tableSGrupLink2.SyGrupy.SyGrupy = 0;
                    this.tableSGrupLink2.Nazwa.S_Opis = "";
                }
            }
            if (this.DataSource8tableSPodGr != null) {
                this.DataSource8tableSPodGr.AddQuery("RokMin", this.tableSPodGrLink8.PrepareRok(this.parent.parent.parent.v0_rok.Rok));
                this.DataSource8tableSPodGr.AddQuery("RokMax", this.tableSPodGrLink8.PrepareRok(this.parent.parent.parent.v0_rok.Rok));
                // Subgroup key: KRST 491 yields SyPodgr 49, the same number the P layout prints.
                this.DataSource8tableSPodGr.AddQuery("SyPodgrMin", this.tableSPodGrLink8.PrepareSyPodgr(Numbers.div(this.parent.tableROB_WydrukInw.KRST.KRST - this.parent.tableROB_WydrukInw.KRST.KRST % 10, 10)));
                this.DataSource8tableSPodGr.AddQuery("SyPodgrMax", this.tableSPodGrLink8.PrepareSyPodgr(Numbers.div(this.parent.tableROB_WydrukInw.KRST.KRST - this.parent.tableROB_WydrukInw.KRST.KRST % 10, 10)));
                this.DataSource8tableSPodGr.ReinitSource();
            }
            if (this.DataSource8tableSPodGr != null) {
                if (this.DataSource8tableSPodGr.HasRow(0)) {
                    DataRowView _DataRow = this.DataSource8tableSPodGr.ReadRow(0);
                    this.tableSPodGrLink8.ReadIdentity(_DataRow);
                    this.tableSPodGrLink8.ReadRok(_DataRow);
                    this.tableSPodGrLink8.ReadSyPodgr(_DataRow);
                    this.tableSPodGrLink8.ReadNazwa(_DataRow);
                } else {
                    this.tableSPodGrLink8.ResetIdentity();
                    this.tableSPodGrLink8.Rok.Rok = 0;
                    this.tableSPodGrLink8.SyPodgr.SyPodgr = 0;
                    this.tableSPodGrLink8.Nazwa.S_Opis = "";
                }
            }
            if (this.DataSource14tableAMSKRST != null) {
                this.DataSource14tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink14.PrepareRok(this.parent.parent.parent.v0_rok.Rok));
                this.DataSource14tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink14.PrepareRok(this.parent.parent.parent.v0_rok.Rok));
                // The KRST is passed unchanged, so this lookup matches the exact code printed by
                // the K layout.
                this.DataSource14tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink14.PrepareKRST(this.parent.tableROB_WydrukInw.KRST.KRST));
                this.DataSource14tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink14.PrepareKRST(this.parent.tableROB_WydrukInw.KRST.KRST));
                this.DataSource14tableAMSKRST.ReinitSource();
            }
            if (this.DataSource14tableAMSKRST != null) {
                if (this.DataSource14tableAMSKRST.HasRow(0)) {
                    DataRowView _DataRow = this.DataSource14tableAMSKRST.ReadRow(0);
                    this.tableAMSKRSTLink14.ReadIdentity(_DataRow);
                    this.tableAMSKRSTLink14.ReadRok(_DataRow);
                    this.tableAMSKRSTLink14.ReadKRST(_DataRow);
                    this.tableAMSKRSTLink14.ReadNazwa1(_DataRow);
                    this.tableAMSKRSTLink14.ReadNazwa2(_DataRow);
                } else {
                    this.tableAMSKRSTLink14.ResetIdentity();
                    this.tableAMSKRSTLink14.Rok = 0;
                    this.tableAMSKRSTLink14.KRST = 0;
                    this.tableAMSKRSTLink14.Nazwa1 = "";
                    this.tableAMSKRSTLink14.Nazwa2 = "";
                }
            }
            if (this.DataSource21tableAMRodzWNP != null) {
                // Only the year is bound, matching the year-only filter set in InitDatabase.
                this.DataSource21tableAMRodzWNP.AddQuery("RokMin", this.tableAMRodzWNPLink21.PrepareRok(this.parent.parent.parent.v0_rok.Rok));
                this.DataSource21tableAMRodzWNP.AddQuery("RokMax", this.tableAMRodzWNPLink21.PrepareRok(this.parent.parent.parent.v0_rok.Rok));
                this.DataSource21tableAMRodzWNP.ReinitSource();
            }
            if (this.DataSource21tableAMRodzWNP != null) {
                if (this.DataSource21tableAMRodzWNP.HasRow(0)) {
                    DataRowView _DataRow = this.DataSource21tableAMRodzWNP.ReadRow(0);
                    this.tableAMRodzWNPLink21.ReadIdentity(_DataRow);
                    this.tableAMRodzWNPLink21.ReadRok(_DataRow);
                    this.tableAMRodzWNPLink21.ReadSyRodzWNP(_DataRow);
                } else {
                    this.tableAMRodzWNPLink21.ResetIdentity();
                    this.tableAMRodzWNPLink21.Rok = 0;
                    this.tableAMRodzWNPLink21.SyRodzWNP = "";
                }
            }
            // Always returns true, whether or not any lookup found a row; a missing row shows up
            // only as zeroed fields.
            return true;
        }

        /// <summary>
        /// Returns false for every input and does not use sendKeyBack.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
