/*
 * Builds the summary line of a printout. For each column definition row it adds one column's text
 * to the parent's v_podsumowanie string, then sends the finished line to the output once every
 * column is done. Run drives the steps in order: TaskInitialize raises the first-row flag,
 * InitDatabase opens the definition source and prepares the lookup sources,
 * RowLoadData/DataInitialize read each definition row with its stored sum and name lookups,
 * RowInitialize writes that column, and TaskFinalize emits the report section picked by the
 * PAR_OnChange letter. State is shared through the parent chain (v_podsumowanie, tableAMNKaSTra,
 * print width, year, selection parameters) and through the column cursor vi.
 */
using BribeVan_KASTRA;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Data;


namespace BribeVan_KASTRA
{
	/// <summary>
	/// Reaches three levels up the parent chain. parent holds v_podsumowanie, the frame lines and
	/// tableAMNKaSTra. parent.parent holds IODrukarkaEkranPlik, where TaskFinalize appends its
	/// report. parent.parent.parent holds P_szerokosc_wydruku, PAR_Baza, PAR_Ident_ and v0_rok.
	/// Every one of these must be reachable before Run starts.
	/// </summary>
	public class Ogolem
	{
		#region --- Level 1 variables ---
		/// <summary>
		/// Set only by the Wydruk constructor or Provide; the parameterless constructor leaves it
		/// null. InitDatabase, DataInitialize, RowInitialize and TaskFinalize all read through it,
		/// so it must be assigned before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public Wydruk parent;
		
		
		#region --- Data field storage ---
		private const string format_PAR_OnChange = "X";
		//@description:
		//Dowolny znak nie będący znakiem pustym.
		//W określonych pozycjach może on służyć do konkretnego, szczegółowego podsumowania wydruku.
		//@description@
		public string field_PAR_OnChange = Language.ZeroStr("", "X");
		
		
		/// <summary>
		/// Mask used by vs_pierwszy_raz_String when converting the flag to and from text with
		/// Language.Str and Language.ValBool.
		/// </summary>
		private const string format_vs_pierwszy_raz = "X";
		//@description:
		//Znacznik pierwszego podsumowania.
		//@description@
		public bool field_vs_pierwszy_raz = false;
		#endregion
		#region --- Data field dirty flags ---
		//@description:
		//Dowolny znak nie będący znakiem pustym.
		//W określonych pozycjach może on służyć do konkretnego, szczegółowego podsumowania wydruku.
		//@description@
		public bool isDirty_PAR_OnChange = false;
		
		//@description:
		//Znacznik pierwszego podsumowania.
		//@description@
		public bool isDirty_vs_pierwszy_raz = false;
		#endregion
		#region --- Imported user cursor variables ---
		/// <summary>
		/// Column cursor kept across rows: how many characters of parent.v_podsumowanie are already
		/// laid out. RowInitialize sets it to 27 on the first row and then grows it by each
		/// column's width plus one separator space. It is reached through the read-only vi property
		/// and registered in reflect under "vi".
		/// </summary>
		private RalsaDex.DataNr_kolejny data_vi = new RalsaDex.DataNr_kolejny();
		#endregion
		#endregion


		#region --- Level 2 variables ---
		/// <summary>
		/// Column definitions of the printout. Each row read from its source is one column, which
		/// drives one pass of the Run loop. Its NrKolumny.eventUpdate_Nr_kolejny event is hooked by
		/// RegisterUpdateHandlers.
		/// </summary>
		public RalsaDex.TableDefPrzegl tableDefPrzegl = new RalsaDex.TableDefPrzegl();
		/// <summary>
		/// Created at the start of Run. InitDatabase, RowLoadData and DataInitialize all use it, so
		/// none of them can be called before Run.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Source of the definition rows, set in InitDatabase. If GetSource gives null,
		/// DataInitialize returns false for every row outside create mode, so the Run loop never
		/// runs its body.
		/// </summary>
		public DataEngine DataSourcetableDefPrzegl;
		public FieldStack reflect;
		/// <summary>
		/// Holds the stored sum for the current column number and PAR_OnChange letter.
		/// RowInitialize prints its Wartosc.S_Kwota for columns whose Podsumowywac flag is set.
		/// </summary>
		public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink10 = new RalsaDex.TableROB_Sumy_wydruku();
        /// <summary>
        /// Name lookups keyed by year and a code taken from the parent's tableAMNKaSTra.
        /// RowInitialize uses them for name columns: KRST name, WNP kind name, subgroup name and
        /// group name.
        /// </summary>
        public RalsaDex.TableAMSKRST tableAMSKRSTLink16 = new RalsaDex.TableAMSKRST();
        public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink22 = new RalsaDex.TableAMRodzWNP();
        public RalsaDex.TableSPodGr tableSPodGrLink28 = new RalsaDex.TableSPodGr();
        public RalsaDex.TableSGrup tableSGrupLink34 = new RalsaDex.TableSGrup();
        /// <summary>
        /// Sources for the lookup tables, opened in InitDatabase without parameter values.
        /// DataInitialize (and LoadTableRow10tableROB_Sumy_wydruku for the sums) fills the
        /// parameters for each row and calls ReinitSource before reading row 0.
        /// </summary>
        private DataEngine DataSource10tableROB_Sumy_wydruku;
        private DataEngine DataSource16tableAMSKRST;
        private DataEngine DataSource22tableAMRodzWNP;
        private DataEngine DataSource28tableSPodGr;
        private DataEngine DataSource34tableSGrup;
        /// <summary>
        /// Report text objects that exist only for the length of Run: they are created before the
        /// lifecycle starts and set to null after it ends.
        /// </summary>
        private Report_Ogolem_KRST textDataOgolem_KRST;
        private Report_Ogolem_Podgrupa textDataOgolem_Podgrupa;
        private Report_Ogolem_Grupa textDataOgolem_Grupa;
        private Report_Ogolem_Stanowisko textDataOgolem_Stanowisko;
        private Report_Ogolem_Zaklad_4 textDataOgolem_Zaklad_4;
		#endregion
		#region --- Constructors ---

		/// <summary>
		/// Registers the fields but leaves parent null, so Run cannot be used until parent is set.
		/// </summary>
		public Ogolem() 
		{
			//register
			RegisterFields();
		}

		/// <summary>
		/// Stores the parent first and then registers fields, so reflect is ready before any Run
		/// call.
		/// </summary>
		public Ogolem(Wydruk parentControl) 
		{
			//copy parent object
			this.parent = parentControl;
			//register
			RegisterFields();
		}
		#endregion


		#region --- Data field properties ---
		/// <summary>
		/// Mask Run(string) uses to normalise the incoming letter before storing it straight into
		/// field_PAR_OnChange.
		/// </summary>
		public virtual string FormatPAR_OnChange
		{
			get { return "X"; }
		}

		//@description:
		//Dowolny znak nie będący znakiem pustym.
		//W określonych pozycjach może on służyć do konkretnego, szczegółowego podsumowania wydruku.
		//@description@
		public virtual string PAR_OnChange
		{
			get { return field_PAR_OnChange; }
			set
			{
				// The incoming value is passed through Language.ZeroStr with the same "X" mask
				// before the comparison. Setting a value equal to the stored one therefore leaves
				// the dirty flag alone and raises no event.
				if (field_PAR_OnChange != Language.ZeroStr(value, "X")) {
					field_PAR_OnChange = Language.ZeroStr(value, "X");
					// Marks the field as changed since the last ResetDirty. RowLoadData clears it
					// after each row load.
					isDirty_PAR_OnChange = true;
					// While RegisterUpdateHandlers is in force, this event runs
					// Update_PAR_OnChange. That handler queries the sum table again with the new
					// letter, so tableROB_Sumy_wydrukuLink10 follows the current PAR_OnChange.
					if (eventUpdate_PAR_OnChange != null) {
						eventUpdate_PAR_OnChange(this, null);
					}
				}
			}
		}

		public virtual string Formatvs_pierwszy_raz
		{
			get { return "X"; }
		}

		//@description:
		//Znacznik pierwszego podsumowania.
		//@description@
		public virtual bool vs_pierwszy_raz
		{
			get { return field_vs_pierwszy_raz; }
			set
			{
				// Same change-only rule as PAR_OnChange. No handler is ever attached to this event
				// in the code shown, so the only side effect is the dirty flag.
				if (field_vs_pierwszy_raz != value) {
					field_vs_pierwszy_raz = value;
					isDirty_vs_pierwszy_raz = true;
					if (eventUpdate_vs_pierwszy_raz != null) {
						eventUpdate_vs_pierwszy_raz(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text view of the first-row flag. The setter goes through vs_pierwszy_raz, so it sets the
		/// dirty flag and raises the event just like a direct assignment.
		/// </summary>
		public virtual string vs_pierwszy_raz_String
		{
			get { return Language.Str(vs_pierwszy_raz, format_vs_pierwszy_raz); }
			set { vs_pierwszy_raz = Language.ValBool(value, format_vs_pierwszy_raz); }
		}
		#endregion

		#region --- Imported user cursor data fields ---
		/// <summary>
		/// Read-only reference. Callers change vi.Nr_kolejny on the returned object directly, as
		/// RowInitialize and ResetDirty do.
		/// </summary>
		public virtual RalsaDex.DataNr_kolejny vi
		{
			get { return data_vi; }
		}
		#endregion
		#region --- Data field events ---
		/// <summary>
		/// Raised by the property setters with a null EventArgs, and only when the value actually
		/// changes.
		/// </summary>
		public event EventHandler eventUpdate_PAR_OnChange;
		public event EventHandler eventUpdate_vs_pierwszy_raz;
		#endregion

		#region --- Update jump points ---
		/// <summary>
		/// Reached through eventUpdate_PAR_OnChange. It loads the sum row again so that it matches
		/// the new summary letter.
		/// </summary>
		private void Update_PAR_OnChange(object sender, EventArgs e)
		{
			//task: InitDatabase
			LoadTableRow10tableROB_Sumy_wydruku();
		}
		
		/// <summary>
		/// Hooked on the definition table's NrKolumny.eventUpdate_Nr_kolejny. When the current
		/// column number changes, the sum row for that column is fetched again.
		/// </summary>
		private void Update_NrKolumnyTableDefPrzegl(object sender, EventArgs e)
		{
			//task: InitDatabase
			LoadTableRow10tableROB_Sumy_wydruku();
		}
		
		/// <summary>
		/// Looks up the one stored sum for the current column and letter. NrKolumny 3 with
		/// PAR_OnChange "K" selects the row with NrSumy = 3 and ZnakOnChange = "K". If no row
		/// matches, the table's fields are reset to defaults, so a summed column then shows a sum
		/// of 0.
		/// </summary>
		private void LoadTableRow10tableROB_Sumy_wydruku()
		{
			//task: InitDatabase
			if (DataSource10tableROB_Sumy_wydruku != null)
			{
				// The filter set in InitDatabase only uses @NrSumyMin and @ZnakOnChangeMin. The
				// Max parameters are given the same value alongside.
				DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(this.PAR_OnChange));
				DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(this.PAR_OnChange));
				// Runs the query again with the parameters just supplied, so HasRow and ReadRow
				// below see the new result.
				DataSource10tableROB_Sumy_wydruku.ReinitSource();
			}
			if (DataSource10tableROB_Sumy_wydruku != null)
			{
				// Only the first matching row is read; any further matches are ignored.
				if (DataSource10tableROB_Sumy_wydruku.HasRow(0) == true)
				{
					DataRowView sourceRow;
					sourceRow = DataSource10tableROB_Sumy_wydruku.ReadRow(0);
					tableROB_Sumy_wydrukuLink10.ReadIdentity(sourceRow);
					tableROB_Sumy_wydrukuLink10.ReadNrSumy(sourceRow);
					tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(sourceRow);
					tableROB_Sumy_wydrukuLink10.ReadWartosc(sourceRow);
				}
				else
				{
					// With no match, every field of the sum table is set to a neutral value (sum
					// 0m, empty letter), so data from the previous column cannot carry over.
					tableROB_Sumy_wydrukuLink10.ResetIdentity();
					tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny = 0;
					tableROB_Sumy_wydrukuLink10.ZnakOnChange = "";
					tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota = 0m;
				}
			}
		}
		#endregion

		#region --- Methods ---
		/// <summary>
		/// Run calls this once, and every DataInitialize call removes and then adds the handlers.
		/// Since C# += and -= add and remove one subscription each, exactly one subscription per
		/// event stays in force between rows. Terminate removes it at the end.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			//data fields
			eventUpdate_PAR_OnChange += Update_PAR_OnChange;
			//tables
			tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny += Update_NrKolumnyTableDefPrzegl;
		}
		
		/// <summary>
		/// DataInitialize calls this first, so neither update handler can fire while DataInitialize
		/// itself fills the tables and sets the query parameters.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			//data fields
			eventUpdate_PAR_OnChange -= Update_PAR_OnChange;
			//tables
			tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny -= Update_NrKolumnyTableDefPrzegl;
		}
		
		/// <summary>
		/// Builds the reflect field stack. Each own field is registered with a name, its type, a
		/// getter, a setter that goes through the property (dirty flag and event), a raw setter
		/// that writes the backing field directly, and a dirty-flag reader. The table columns are
		/// registered in between, so the order of entries is PAR OnChange, the table columns,
		/// vs-pierwszy raz, then vi.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			reflect.Register("PAR OnChange", null, typeof(string), delegate { return PAR_OnChange; }, delegate(object val) { PAR_OnChange = (string)val; }, delegate(object val) { field_PAR_OnChange = (string)val; }, delegate { return isDirty_PAR_OnChange; });
			
			// Registers each column that InitDatabase lists in SetFields for these tables, so
			// reflect covers exactly the columns read from the sources.
			tableDefPrzegl.RegisterBAZA(reflect);
			tableDefPrzegl.RegisterSymbol(reflect);
			tableDefPrzegl.RegisterNrKolumny(reflect);
			tableDefPrzegl.RegisterPoleZBazy(reflect);
			tableDefPrzegl.RegisterPicturea(reflect);
			tableDefPrzegl.RegisterSzerKolumny(reflect);
			tableDefPrzegl.RegisterPodsumowywac(reflect);
			tableROB_Sumy_wydrukuLink10.RegisterNrSumy(reflect);
			tableROB_Sumy_wydrukuLink10.RegisterZnakOnChange(reflect);
			tableROB_Sumy_wydrukuLink10.RegisterWartosc(reflect);
			tableAMSKRSTLink16.RegisterRok(reflect);
			tableAMSKRSTLink16.RegisterKRST(reflect);
			tableAMSKRSTLink16.RegisterNazwa1(reflect);
			tableAMRodzWNPLink22.RegisterRok(reflect);
			tableAMRodzWNPLink22.RegisterSyRodzWNP(reflect);
			tableAMRodzWNPLink22.RegisterNaRodzWNP(reflect);
			tableSPodGrLink28.RegisterRok(reflect);
			tableSPodGrLink28.RegisterSyPodgr(reflect);
			tableSPodGrLink28.RegisterNazwa(reflect);
			tableSGrupLink34.RegisterRok(reflect);
			tableSGrupLink34.RegisterSyGrupy(reflect);
			tableSGrupLink34.RegisterNazwa(reflect);
			
			reflect.Register("vs-pierwszy raz", null, typeof(bool), delegate { return vs_pierwszy_raz; }, delegate(object val) { vs_pierwszy_raz = (bool)val; }, delegate(object val) { field_vs_pierwszy_raz = (bool)val; }, delegate { return isDirty_vs_pierwszy_raz; });
			data_vi.Register(reflect, "vi");
		}

		/// <summary>
		/// RowLoadData calls this after every load attempt. Dirty flags then mark only changes made
		/// after the row was read, not the load itself.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_OnChange = false;
			isDirty_vs_pierwszy_raz = false;
			// vi's cursor flag is reset along with the class's own flags, even though the cursor
			// carries its value across rows.
			vi.isDirty_Nr_kolejny = false;
			
			tableDefPrzegl.ResetDirty();
			tableROB_Sumy_wydrukuLink10.ResetDirty();
			tableAMSKRSTLink16.ResetDirty();
			tableAMRodzWNPLink22.ResetDirty();
			tableSPodGrLink28.ResetDirty();
			tableSGrupLink34.ResetDirty();
		}
		#endregion


		#region --- Static methods ---
		/// <summary>
		/// Factory used to build an instance with its parent already set, which Run needs.
		/// </summary>
		public static Ogolem Provide(Wydruk parentControl)
		{
			return new Ogolem(parentControl);
		}
		#endregion


		#region --- Lifecycle events ---
		/// <summary>
		/// Runs before InitDatabase and before the first RowInitialize. It makes the first column
		/// row write the label text into parent.v_podsumowanie instead of continuing an existing
		/// line.
		/// </summary>
		private void TaskInitialize()
		{
			vs_pierwszy_raz = true;
		}
		
		/// <summary>
		/// Runs once after the last definition row, when v_podsumowanie holds every column. Each
		/// letter is tested on its own (K, P, G, S, Z, O), so a letter outside this set appends
		/// nothing. Each branch appends one report type to parent.parent.IODrukarkaEkranPlik, with
		/// its line values in the first array and two empty arrays after it.
		/// </summary>
		private void TaskFinalize()
		{
			//@memo:
			//KRST
			if (Strings.StrEquals(PAR_OnChange, "K") == true)
			{
				// Sends the summary line and a separator built from the three-character piece "-
				// ". With a print width of 132, width div 3 gives 44 copies, 132 characters in
				// all.
				this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST), new object[]{Language.Str(parent.v_podsumowanie, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			
			//@memo:
			//PODGRUPA
			if (Strings.StrEquals(PAR_OnChange, "P") == true)
			{
				// The separator here is the two-character piece "- " repeated width div 2 times. A
				// width of 132 gives 66 copies, 132 characters.
				this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Podgrupa), new object[]{Language.Str(parent.v_podsumowanie, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			
			//@memo:
			//GRUPA
			if (Strings.StrEquals(PAR_OnChange, "G") == true)
			{
				// The separator is a solid run of "-" exactly as long as the print width.
				this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa), new object[]{Language.Str(parent.v_podsumowanie, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			
			//@memo:
			//STANOWISKO
			if (Strings.StrEquals(PAR_OnChange, "S") == true)
			{
				// Takes the first width−1 characters of the line (start position 1) and appends
				// "|". With width 132 that is 131 characters plus the closing bar. It matches the
				// "|" that RowInitialize puts at the start of the S, Z and O labels.
				parent.v_podsumowanie = Strings.SSubstring(parent.v_podsumowanie, 1, (parent.parent.parent.P_szerokosc_wydruku - 1)) + "|";
				// Prints three lines: the parent's top frame line, the closed summary line, and
				// the parent's bottom frame line.
				this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Stanowisko), new object[]{Language.Str(parent.v_linia_TOP_Ramka, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_podsumowanie, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_linia_BOTTOM_Ramka, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			
			//@memo:
			//ZAKLAD
			if (Strings.StrEquals(PAR_OnChange, "Z") == true)
			{
				// Closes the line with "|" exactly as the S branch does, before the line is framed
				// with dashes.
				parent.v_podsumowanie = Strings.SSubstring(parent.v_podsumowanie, 1, (parent.parent.parent.P_szerokosc_wydruku - 1)) + "|";
				// The dash lines are "-" + (width−2) dashes + "-", so each is exactly the print
				// width: 1 + 130 + 1 = 132 for a width of 132.
				this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_4), new object[]{Language.Str("-" + Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku - 2) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_podsumowanie, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str("-" + Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku - 2) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			
			//@memo:
			//OGOLEM
			if (Strings.StrEquals(PAR_OnChange, "O") == true)
			{
				// The overall total is closed with "|" and framed the same way as the Z branch,
				// and it uses the same report type.
				parent.v_podsumowanie = Strings.SSubstring(parent.v_podsumowanie, 1, (parent.parent.parent.P_szerokosc_wydruku - 1)) + "|";
				this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_4), new object[]{Language.Str("-" + Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku - 2) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_podsumowanie, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str("-" + Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku - 2) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
		}
		
		/// <summary>
		/// Writes one column of the summary line. It keeps the first vi.Nr_kolejny characters of
		/// v_podsumowanie, adds this column's text and one space, then moves the cursor past them.
		/// The column text is the looked-up name cut to SzerKolumny when PoleZBazy is 1. Otherwise
		/// it is the sum formatted with the trimmed Picturea mask when Podsumowywac is set, and
		/// SzerKolumny spaces if not.
		/// </summary>
		private void RowInitialize()
		{
			// The cursor is reset only on the first row; every later row carries on from where the
			// previous column left it.
			if (vs_pierwszy_raz == true)
			{
                vi.Nr_kolejny = 27;
			}
			
			//@memo:
			//KRST
			if (Strings.StrEquals(PAR_OnChange, "K") == true)
			{
                // The label is written only on the first row; later rows build on the text already
                // in place.
                if (vs_pierwszy_raz == true)
                {
                    // With the WNP flag set, the label shows the WNP kind symbol. Otherwise it
                    // shows the KRST number formatted with the mask, with spaces around it.
                    parent.v_podsumowanie = "Ogółem rodzaj  " + (parent.tableAMNKaSTra.WskWNP == true ? parent.tableAMNKaSTra.SyRodzWNP : " " + Language.Str(parent.tableAMNKaSTra.KRST, "#3P0Z0") + "  ") + " ";
                }
                
                // Because each row keeps only the first cursor characters, a column text longer
                // than its width is cut at the next column's start. Example: cursor 27, width 15
                // keeps 27 characters, adds 15 characters and a space, and moves the cursor to 43.
                // The name comes from the WNP kind table when the parent's WNP flag is set, and
                // from the KRST table otherwise.
                parent.v_podsumowanie = Strings.SSubstring(parent.v_podsumowanie, 1, vi.Nr_kolejny) + 
                    ((tableDefPrzegl.PoleZBazy.Nr_kolejny == 1) ? 
                    Strings.SSubstring(((parent.tableAMNKaSTra.WskWNP == true) ? tableAMRodzWNPLink22.NaRodzWNP : tableAMSKRSTLink16.Nazwa1), 1, tableDefPrzegl.SzerKolumny.Nr_kolejny) : 
                    (tableDefPrzegl.Podsumowywac.Tak_Nie_P == true) ? Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota, Strings.STrim(tableDefPrzegl.Picturea.Tresc)) : Strings.Repeat(" ", tableDefPrzegl.SzerKolumny.Nr_kolejny)) + " ";
                vi.Nr_kolejny = vi.Nr_kolejny + tableDefPrzegl.SzerKolumny.Nr_kolejny + 1;
			}
			
			//@memo:
			//PODGRUPA
			if (Strings.StrEquals(PAR_OnChange, "P") == true)
			{
                if (vs_pierwszy_raz == true)
                {
                    // The subgroup number is the KRST with its last digit dropped: 491 gives (491
                    // − 1) / 10 = 49. DataInitialize uses the same formula to look up the subgroup
                    // name.
                    parent.v_podsumowanie = "Ogółem podgrupa " + Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - (parent.tableAMNKaSTra.KRST % 10L), 10L), "#2P0Z0");
                }
                
                // Name columns take the subgroup name, which DataInitialize looked up with the
                // same KRST / 10 code.
                parent.v_podsumowanie = Strings.SSubstring(parent.v_podsumowanie, 1, vi.Nr_kolejny) + 
                    ((tableDefPrzegl.PoleZBazy.Nr_kolejny == 1) ? 
                    Strings.SSubstring(tableSPodGrLink28.Nazwa.S_Opis, 1, tableDefPrzegl.SzerKolumny.Nr_kolejny) : 
                    (tableDefPrzegl.Podsumowywac.Tak_Nie_P == true) ? Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota, Strings.STrim(tableDefPrzegl.Picturea.Tresc)) : Strings.Repeat(" ", tableDefPrzegl.SzerKolumny.Nr_kolejny)) + " ";
                vi.Nr_kolejny = vi.Nr_kolejny + tableDefPrzegl.SzerKolumny.Nr_kolejny + 1;
			}
			
			//@memo:
			//GRUPA
			if (Strings.StrEquals(PAR_OnChange, "G") == true)
			{
                if (vs_pierwszy_raz == true)
                {
                    // With the WNP flag set, the label names WNP with no number. Otherwise the
                    // group number is the KRST with its last two digits dropped: 491 gives (491 −
                    // 91) / 100 = 4.
                    parent.v_podsumowanie = (parent.tableAMNKaSTra.WskWNP == true ? "Ogółem WNP" : "Ogółem grupa    " + Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - (parent.tableAMNKaSTra.KRST % 100L), 100L), "#1P0Z0"));
                }
                
                // For WNP rows the group name is never used. Name columns then fall through to the
                // sum or blank branch, because no group applies.
                parent.v_podsumowanie = Strings.SSubstring(parent.v_podsumowanie, 1, vi.Nr_kolejny) + 
                    ((tableDefPrzegl.PoleZBazy.Nr_kolejny == 1 && parent.tableAMNKaSTra.WskWNP == false) ? 
                    Strings.SSubstring(tableSGrupLink34.Nazwa.S_Opis, 1, tableDefPrzegl.SzerKolumny.Nr_kolejny) : 
                    (tableDefPrzegl.Podsumowywac.Tak_Nie_P == true) ? Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota, Strings.STrim(tableDefPrzegl.Picturea.Tresc)) : Strings.Repeat(" ", tableDefPrzegl.SzerKolumny.Nr_kolejny)) + " ";
                vi.Nr_kolejny = vi.Nr_kolejny + tableDefPrzegl.SzerKolumny.Nr_kolejny + 1;
			}
			
			//@memo:
			//STANOWISKO
			if (Strings.StrEquals(PAR_OnChange, "S") == true)
			{
                if (vs_pierwszy_raz == true)
                {
                    // Starts with "|" as the left frame. The matching right "|" is added in
                    // TaskFinalize at the print width.
                    parent.v_podsumowanie = "|Ogołem stan.kosztów " + Language.Str(parent.tableAMNKaSTra.SyStan, "#7P0Z0");
                }
                
                // The cost-centre name comes from a lookup kept by the parent, not from any table
                // opened here.
                parent.v_podsumowanie = Strings.SSubstring(parent.v_podsumowanie, 1, vi.Nr_kolejny) + 
                    ((tableDefPrzegl.PoleZBazy.Nr_kolejny == 1) ? 
                    Strings.SSubstring(parent.tableAMStanKoszLink131.NaStan, 1, tableDefPrzegl.SzerKolumny.Nr_kolejny) : 
                    (tableDefPrzegl.Podsumowywac.Tak_Nie_P == true) ? Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota, Strings.STrim(tableDefPrzegl.Picturea.Tresc)) : Strings.Repeat(" ", tableDefPrzegl.SzerKolumny.Nr_kolejny)) + " ";
                vi.Nr_kolejny = vi.Nr_kolejny + tableDefPrzegl.SzerKolumny.Nr_kolejny + 1;
			}
			
			//@memo:
			//ZAKLAD
			if (Strings.StrEquals(PAR_OnChange, "Z") == true)
			{
                if (vs_pierwszy_raz == true)
                {
                    // Also begins with "|". The plant name comes from the parent's own lookup
                    // table.
                    parent.v_podsumowanie = "|Ogółem zakład " + Language.Str(parent.tableAMNKaSTra.SyZak, "#3P0Z0");
                }
                
                parent.v_podsumowanie = Strings.SSubstring(parent.v_podsumowanie, 1, vi.Nr_kolejny) + 
                    ((tableDefPrzegl.PoleZBazy.Nr_kolejny == 1) ? 
                    Strings.SSubstring(parent.tableAMSZaklLink125.NaZak, 1, tableDefPrzegl.SzerKolumny.Nr_kolejny) : 
                    (tableDefPrzegl.Podsumowywac.Tak_Nie_P == true) ? Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota, Strings.STrim(tableDefPrzegl.Picturea.Tresc)) : Strings.Repeat(" ", tableDefPrzegl.SzerKolumny.Nr_kolejny)) + " ";
                vi.Nr_kolejny = vi.Nr_kolejny + tableDefPrzegl.SzerKolumny.Nr_kolejny + 1;
			}
			
			//@memo:
			//OGOLEM
			if (Strings.StrEquals(PAR_OnChange, "O") == true)
			{
                if (vs_pierwszy_raz == true)
                {
                    parent.v_podsumowanie = "|Ogółem wydruk ";
                }
                
                // The overall total has no name columns. Each column is either its formatted sum
                // or blanks of the column width, whatever PoleZBazy says.
                parent.v_podsumowanie = Strings.SSubstring(parent.v_podsumowanie, 1, vi.Nr_kolejny) + 
                    ((tableDefPrzegl.Podsumowywac.Tak_Nie_P == true) ? Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota, Strings.STrim(tableDefPrzegl.Picturea.Tresc)) : Strings.Repeat(" ", tableDefPrzegl.SzerKolumny.Nr_kolejny)) + " ";
                vi.Nr_kolejny = vi.Nr_kolejny + tableDefPrzegl.SzerKolumny.Nr_kolejny + 1;
			}
			// Cleared after the first row, so the label is written once and every later row only
			// adds columns.
			vs_pierwszy_raz = false;
		}
		
		/// <summary>
		/// Only the definition source is opened here with its parameter values. The lookup sources
		/// are created with no values and get them row by row in DataInitialize. Run calls this
		/// after TaskInitialize, so executionControl already exists.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			
			//table
			tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,SzerKolumny,Podsumowywac");
			tableDefPrzegl.CreateTable();
			// BAZA and Symbol can each be bypassed through their @...MinOption parameter. The
			// column number test always applies, so only definition rows with NrKolumny of at
			// least 1 are read.
			tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin)");
			// A custom sort set on the execution control replaces the table's first key. Rows then
			// come in that order, and it decides the left-to-right order of the columns in the
			// summary line.
			tableDefPrzegl.SetOrder((executionControl.IsCustomSort == true) ? executionControl.CustomSort : tableDefPrzegl.GetKey(1, true));
			DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
			if (DataSourcetableDefPrzegl != null)
			{
				// The base and symbol come from the top parent's PAR_Baza.SySlownik and
				// PAR_Ident_.Operator. They are supplied with AddOption, which pairs with the
				// @...MinOption tests in the filter.
				DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
				DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
				DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
				DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
				DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny(1m));
				// Only this source is initialised now; the others are first queried by
				// ReinitSource in DataInitialize.
				DataSourcetableDefPrzegl.InitSource();
			}
			
			tableROB_Sumy_wydrukuLink10.SetFields("NrSumy,ZnakOnChange,Wartosc");
			tableROB_Sumy_wydrukuLink10.CreateTable();
			// Matches one stored sum by column number and summary letter; the values are supplied
			// per row.
			tableROB_Sumy_wydrukuLink10.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
			tableROB_Sumy_wydrukuLink10.SetOrder(tableROB_Sumy_wydrukuLink10.GetKey(1, true));
			DataSource10tableROB_Sumy_wydruku = tableROB_Sumy_wydrukuLink10.GetSource();
			
			tableAMSKRSTLink16.SetFields("Rok,KRST,Nazwa1");
			tableAMSKRSTLink16.CreateTable();
			// Each lookup below matches on the year plus one code taken from the parent's
			// tableAMNKaSTra record.
			tableAMSKRSTLink16.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
			tableAMSKRSTLink16.SetOrder(tableAMSKRSTLink16.GetKey(1, true));
			DataSource16tableAMSKRST = tableAMSKRSTLink16.GetSource();
			
			
			tableAMRodzWNPLink22.SetFields("Rok,SyRodzWNP,NaRodzWNP");
			tableAMRodzWNPLink22.CreateTable();
			tableAMRodzWNPLink22.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
			tableAMRodzWNPLink22.SetOrder(tableAMRodzWNPLink22.GetKey(1, true));
			DataSource22tableAMRodzWNP = tableAMRodzWNPLink22.GetSource();
			
			tableSPodGrLink28.SetFields("Rok,SyPodgr,Nazwa");
			tableSPodGrLink28.CreateTable();
			tableSPodGrLink28.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
			tableSPodGrLink28.SetOrder(tableSPodGrLink28.GetKey(1, true));
			DataSource28tableSPodGr = tableSPodGrLink28.GetSource();
			
			tableSGrupLink34.SetFields("Rok,SyGrupy,Nazwa");
			tableSGrupLink34.CreateTable();
			tableSGrupLink34.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
			tableSGrupLink34.SetOrder(tableSGrupLink34.GetKey(1, true));
			DataSource34tableSGrup = tableSGrupLink34.GetSource();
		}
		#endregion


		#region --- Methods ---
		/// <summary>
		/// Fixed order: create the execution control, add the update handlers, create the text
		/// objects, push the control onto FormStack, then TaskInitialize, InitDatabase, the row
		/// loop, TaskFinalize, Terminate, and the pop. The loop ends at the first row index for
		/// which RowLoadData returns false.
		/// </summary>
		public virtual void Run() 
		{
			// task control constructor
			executionControl = new ExecutionControl('M', true, true, true, true);
			
			//@memo:
			//Podsumowania wydruku.
			RegisterUpdateHandlers();
			//text object(s)
			textDataOgolem_KRST = new Report_Ogolem_KRST(this);
			textDataOgolem_Podgrupa = new Report_Ogolem_Podgrupa(this);
			textDataOgolem_Grupa = new Report_Ogolem_Grupa(this);
			textDataOgolem_Stanowisko = new Report_Ogolem_Stanowisko(this);
			textDataOgolem_Zaklad_4 = new Report_Ogolem_Zaklad_4(this);
			// standard lifecycle
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			
			int row = 0;
			while (RowLoadData(row))
			{
				// Runs after RowLoadData has filled the tables for this row, so the sum, names and
				// column width it reads belong to the current definition row.
				RowInitialize();
				
				// The mode flags are tested one by one. In create mode the definition row is
				// inserted. In update mode it is updated. In delete mode it is deleted. In all
				// three, the sum and lookup tables are updated.
				if (executionControl.IsCreateMode == true)
				{
					tableDefPrzegl.Insert();
					tableROB_Sumy_wydrukuLink10.Update();
					tableAMSKRSTLink16.Update();
					tableAMRodzWNPLink22.Update();
					tableSPodGrLink28.Update();
					tableSGrupLink34.Update();
				}
				
				if (executionControl.IsUpdateMode == true)
				{
					tableDefPrzegl.Update();
					tableROB_Sumy_wydrukuLink10.Update();
					tableAMSKRSTLink16.Update();
					tableAMRodzWNPLink22.Update();
					tableSPodGrLink28.Update();
					tableSGrupLink34.Update();
				}
				
				if (executionControl.IsDeleteMode == true)
				{
					tableDefPrzegl.Delete();
					tableROB_Sumy_wydrukuLink10.Update();
					tableAMSKRSTLink16.Update();
					tableAMRodzWNPLink22.Update();
					tableSPodGrLink28.Update();
					tableSGrupLink34.Update();
				}
				// Gives the execution control its event processing after each column row.
				executionControl.ApplicationEvents();
				
				row++;
			}
			// Called only after the loop, when v_podsumowanie contains every column and the cursor
			// sits after the last one.
			TaskFinalize();
			// Removes the update handlers before the control is popped from FormStack and the text
			// objects are dropped.
			Terminate();
			FormStack.Stack.Remove(executionControl);
			//text object(s)
			textDataOgolem_KRST = null;
			textDataOgolem_Podgrupa = null;
			textDataOgolem_Grupa = null;
			textDataOgolem_Stanowisko = null;
			textDataOgolem_Zaklad_4 = null;
		}

		/// <summary>
		/// Writes the backing field directly rather than through the PAR_OnChange property, so no
		/// dirty flag is set and no event fires. The handlers are not registered yet at this point
		/// anyway.
		/// </summary>
		public virtual void Run(string ParamPAR_OnChange) 
		{
			field_PAR_OnChange = Language.ZeroStr(ParamPAR_OnChange, this.FormatPAR_OnChange);
			Run();
		}

		/// <summary>
		/// Called by Run after TaskFinalize to drop the one remaining handler subscription.
		/// </summary>
		public virtual void Terminate()
		{
			UnregisterUpdateHandlers();
		}

		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// Blocks key handling during the load, records RowNumber as the current data row whatever
		/// the result, and clears the dirty flags on both outcomes. A false result ends the Run
		/// loop.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			bool dataResult;
			bool isDisabled;
			isDisabled = false;
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (isDisabled == true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			dataResult = DataInitialize(RowNumber);
			// Set even when no row exists at RowNumber, so the control then points one past the
			// last row that was read.
			executionControl.CurrentDataRow = RowNumber;
			if (dataResult == true)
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
		/// Outside create mode, it reads definition row RowNumber and then each linked table. It
		/// returns false when there is no source or no such row. In create mode it blanks the
		/// definition fields, runs the same lookups, and returns true without consulting the
		/// definition source. Handlers are always registered again before it returns.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			if (executionControl.IsCreateMode == false)
			{
				tableDefPrzegl.ResetIdentity();
				tableROB_Sumy_wydrukuLink10.ResetIdentity();
				tableAMSKRSTLink16.ResetIdentity();
				tableAMRodzWNPLink22.ResetIdentity();
				tableSPodGrLink28.ResetIdentity();
				tableSGrupLink34.ResetIdentity();
				// The handlers are registered again before this early return, so the
				// one-subscription rule holds after a failed load too.
				if (DataSourcetableDefPrzegl == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				else
				{
					if (DataSourcetableDefPrzegl.HasRow(RowNumber) == false)
					{
						RegisterUpdateHandlers();
						return false;
					}
					else
					{
						DataRowView sourceRow;
						// The definition fields must be read before the lookups below, because the
						// sum query depends on the NrKolumny value read here.
						sourceRow = DataSourcetableDefPrzegl.ReadRow(RowNumber);
						tableDefPrzegl.ReadIdentity(sourceRow);
						tableDefPrzegl.ReadBAZA(sourceRow);
						tableDefPrzegl.ReadSymbol(sourceRow);
						tableDefPrzegl.ReadNrKolumny(sourceRow);
						tableDefPrzegl.ReadPoleZBazy(sourceRow);
						tableDefPrzegl.ReadPicturea(sourceRow);
						tableDefPrzegl.ReadSzerKolumny(sourceRow);
						tableDefPrzegl.ReadPodsumowywac(sourceRow);
						
						// Same query and fallback as LoadTableRow10tableROB_Sumy_wydruku, repeated
						// inline while the handlers are off.
						if (DataSource10tableROB_Sumy_wydruku != null)
						{
							DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
							DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
							DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(this.PAR_OnChange));
							DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(this.PAR_OnChange));
							DataSource10tableROB_Sumy_wydruku.ReinitSource();
						}
						if (DataSource10tableROB_Sumy_wydruku != null)
						{
							if (DataSource10tableROB_Sumy_wydruku.HasRow(0) == true)
							{
								DataRowView sourceRow2;
								sourceRow2 = DataSource10tableROB_Sumy_wydruku.ReadRow(0);
								tableROB_Sumy_wydrukuLink10.ReadIdentity(sourceRow2);
								tableROB_Sumy_wydrukuLink10.ReadNrSumy(sourceRow2);
								tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(sourceRow2);
								tableROB_Sumy_wydrukuLink10.ReadWartosc(sourceRow2);
							}
							else
							{
								tableROB_Sumy_wydrukuLink10.ResetIdentity();
								tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny = 0;
								tableROB_Sumy_wydrukuLink10.ZnakOnChange = "";
								tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota = 0m;
							}
						}
						// The year and KRST come from the top parent and the parent's current
						// tableAMNKaSTra record. They are the same for every column row, so each
						// row runs the query again with the same values.
						if (DataSource16tableAMSKRST != null)
						{
							DataSource16tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink16.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
							DataSource16tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink16.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
							DataSource16tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink16.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
							DataSource16tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink16.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
							DataSource16tableAMSKRST.ReinitSource();
						}
						if (DataSource16tableAMSKRST != null)
						{
							if (DataSource16tableAMSKRST.HasRow(0) == true)
							{
								DataRowView sourceRow4;
								sourceRow4 = DataSource16tableAMSKRST.ReadRow(0);
								tableAMSKRSTLink16.ReadIdentity(sourceRow4);
								tableAMSKRSTLink16.ReadRok(sourceRow4);
								tableAMSKRSTLink16.ReadKRST(sourceRow4);
								tableAMSKRSTLink16.ReadNazwa1(sourceRow4);
							}
							else
							{
								tableAMSKRSTLink16.ResetIdentity();
								tableAMSKRSTLink16.Rok = 0L;
								tableAMSKRSTLink16.KRST = 0L;
								tableAMSKRSTLink16.Nazwa1 = "";
							}
						}
						// Looks up the WNP kind name by the parent's SyRodzWNP symbol.
						// RowInitialize uses it in place of the KRST name when the WNP flag is
						// set.
						if (DataSource22tableAMRodzWNP != null)
						{
							DataSource22tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink22.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
							DataSource22tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink22.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
							DataSource22tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink22.PrepareSyRodzWNP(parent.tableAMNKaSTra.SyRodzWNP));
							DataSource22tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink22.PrepareSyRodzWNP(parent.tableAMNKaSTra.SyRodzWNP));
							DataSource22tableAMRodzWNP.ReinitSource();
						}
						if (DataSource22tableAMRodzWNP != null)
						{
							if (DataSource22tableAMRodzWNP.HasRow(0) == true)
							{
								DataRowView sourceRow6;
								sourceRow6 = DataSource22tableAMRodzWNP.ReadRow(0);
								tableAMRodzWNPLink22.ReadIdentity(sourceRow6);
								tableAMRodzWNPLink22.ReadRok(sourceRow6);
								tableAMRodzWNPLink22.ReadSyRodzWNP(sourceRow6);
								tableAMRodzWNPLink22.ReadNaRodzWNP(sourceRow6);
							}
							else
							{
								tableAMRodzWNPLink22.ResetIdentity();
								tableAMRodzWNPLink22.Rok = 0L;
								tableAMRodzWNPLink22.SyRodzWNP = "";
								tableAMRodzWNPLink22.NaRodzWNP = "";
							}
						}
						if (DataSource28tableSPodGr != null)
						{
							DataSource28tableSPodGr.AddQuery("RokMin", tableSPodGrLink28.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
							DataSource28tableSPodGr.AddQuery("RokMax", tableSPodGrLink28.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
							// The subgroup code drops the last KRST digit, so 491 looks up
							// subgroup 49, the same number the P label prints.
							DataSource28tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink28.PrepareSyPodgr(Numbers.div(parent.tableAMNKaSTra.KRST - (parent.tableAMNKaSTra.KRST % 10L), 10L)));
							DataSource28tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink28.PrepareSyPodgr(Numbers.div(parent.tableAMNKaSTra.KRST - (parent.tableAMNKaSTra.KRST % 10L), 10L)));
							DataSource28tableSPodGr.ReinitSource();
						}
						if (DataSource28tableSPodGr != null)
						{
							if (DataSource28tableSPodGr.HasRow(0) == true)
							{
								DataRowView sourceRow8;
								sourceRow8 = DataSource28tableSPodGr.ReadRow(0);
								tableSPodGrLink28.ReadIdentity(sourceRow8);
								tableSPodGrLink28.ReadRok(sourceRow8);
								tableSPodGrLink28.ReadSyPodgr(sourceRow8);
								tableSPodGrLink28.ReadNazwa(sourceRow8);
							}
							else
							{
								tableSPodGrLink28.ResetIdentity();
								// The defaults are set on nested value fields, unlike the KRST and
								// WNP tables, whose fields are set directly.
								tableSPodGrLink28.Rok.Rok = 0;
								tableSPodGrLink28.SyPodgr.SyPodgr = 0;
								tableSPodGrLink28.Nazwa.S_Opis = "";
							}
						}
						if (DataSource34tableSGrup != null)
						{
							DataSource34tableSGrup.AddQuery("RokMin", tableSGrupLink34.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
							DataSource34tableSGrup.AddQuery("RokMax", tableSGrupLink34.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
							// The group code drops the last two KRST digits, so 491 looks up group
							// 4, as in the G label.
							DataSource34tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink34.PrepareSyGrupy(Numbers.div(parent.tableAMNKaSTra.KRST - (parent.tableAMNKaSTra.KRST % 100L), 100L)));
							DataSource34tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink34.PrepareSyGrupy(Numbers.div(parent.tableAMNKaSTra.KRST - (parent.tableAMNKaSTra.KRST % 100L), 100L)));
							DataSource34tableSGrup.ReinitSource();
						}
						if (DataSource34tableSGrup != null)
						{
							if (DataSource34tableSGrup.HasRow(0) == true)
							{
								DataRowView sourceRow10;
								sourceRow10 = DataSource34tableSGrup.ReadRow(0);
								tableSGrupLink34.ReadIdentity(sourceRow10);
								tableSGrupLink34.ReadRok(sourceRow10);
								tableSGrupLink34.ReadSyGrupy(sourceRow10);
								tableSGrupLink34.ReadNazwa(sourceRow10);
							}
							else
							{
								tableSGrupLink34.ResetIdentity();
								tableSGrupLink34.Rok.Rok = 0;
								tableSGrupLink34.SyGrupy.SyGrupy = 0;
								tableSGrupLink34.Nazwa.S_Opis = "";
							}
						}
						
						RegisterUpdateHandlers();
						return true;
					}
				}
			}
			else
			{
				// Create mode: every definition field is set to an empty or zero value, so the sum
				// query below runs with NrKolumny 0 and the current letter.
				tableDefPrzegl.ResetIdentity();
				tableROB_Sumy_wydrukuLink10.ResetIdentity();
				tableAMSKRSTLink16.ResetIdentity();
				tableAMRodzWNPLink22.ResetIdentity();
				tableSPodGrLink28.ResetIdentity();
				tableSGrupLink34.ResetIdentity();
				tableDefPrzegl.BAZA.SySlownik = "";
				tableDefPrzegl.Symbol.Operator = "";
				tableDefPrzegl.NrKolumny.Nr_kolejny = 0;
				tableDefPrzegl.PoleZBazy.Nr_kolejny = 0;
				tableDefPrzegl.Picturea.Tresc = "";
				tableDefPrzegl.SzerKolumny.Nr_kolejny = 0;
				tableDefPrzegl.Podsumowywac.Tak_Nie_P = false;
				
				if (DataSource10tableROB_Sumy_wydruku != null)
				{
					DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
					DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
					DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(this.PAR_OnChange));
					DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(this.PAR_OnChange));
					DataSource10tableROB_Sumy_wydruku.ReinitSource();
				}
				if (DataSource10tableROB_Sumy_wydruku != null)
				{
					if (DataSource10tableROB_Sumy_wydruku.HasRow(0) == true)
					{
						DataRowView sourceRow12;
						sourceRow12 = DataSource10tableROB_Sumy_wydruku.ReadRow(0);
						tableROB_Sumy_wydrukuLink10.ReadIdentity(sourceRow12);
						tableROB_Sumy_wydrukuLink10.ReadNrSumy(sourceRow12);
						tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(sourceRow12);
						tableROB_Sumy_wydrukuLink10.ReadWartosc(sourceRow12);
					}
					else
					{
						tableROB_Sumy_wydrukuLink10.ResetIdentity();
						tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny = 0;
						tableROB_Sumy_wydrukuLink10.ZnakOnChange = "";
						tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota = 0m;
					}
				}
				if (DataSource16tableAMSKRST != null)
				{
					DataSource16tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink16.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
					DataSource16tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink16.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
					DataSource16tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink16.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
					DataSource16tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink16.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
					DataSource16tableAMSKRST.ReinitSource();
				}
				if (DataSource16tableAMSKRST != null)
				{
					if (DataSource16tableAMSKRST.HasRow(0) == true)
					{
						DataRowView sourceRow14;
						sourceRow14 = DataSource16tableAMSKRST.ReadRow(0);
						tableAMSKRSTLink16.ReadIdentity(sourceRow14);
						tableAMSKRSTLink16.ReadRok(sourceRow14);
						tableAMSKRSTLink16.ReadKRST(sourceRow14);
						tableAMSKRSTLink16.ReadNazwa1(sourceRow14);
					}
					else
					{
						tableAMSKRSTLink16.ResetIdentity();
						tableAMSKRSTLink16.Rok = 0L;
						tableAMSKRSTLink16.KRST = 0L;
						tableAMSKRSTLink16.Nazwa1 = "";
					}
				}
				if (DataSource22tableAMRodzWNP != null)
				{
					DataSource22tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink22.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
					DataSource22tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink22.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
					DataSource22tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink22.PrepareSyRodzWNP(parent.tableAMNKaSTra.SyRodzWNP));
					DataSource22tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink22.PrepareSyRodzWNP(parent.tableAMNKaSTra.SyRodzWNP));
					DataSource22tableAMRodzWNP.ReinitSource();
				}
				if (DataSource22tableAMRodzWNP != null)
				{
					if (DataSource22tableAMRodzWNP.HasRow(0) == true)
					{
						DataRowView sourceRow16;
						sourceRow16 = DataSource22tableAMRodzWNP.ReadRow(0);
						tableAMRodzWNPLink22.ReadIdentity(sourceRow16);
						tableAMRodzWNPLink22.ReadRok(sourceRow16);
						tableAMRodzWNPLink22.ReadSyRodzWNP(sourceRow16);
						tableAMRodzWNPLink22.ReadNaRodzWNP(sourceRow16);
					}
					else
					{
						tableAMRodzWNPLink22.ResetIdentity();
						tableAMRodzWNPLink22.Rok = 0L;
						tableAMRodzWNPLink22.SyRodzWNP = "";
						tableAMRodzWNPLink22.NaRodzWNP = "";
					}
				}
				if (DataSource28tableSPodGr != null)
				{
					DataSource28tableSPodGr.AddQuery("RokMin", tableSPodGrLink28.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
					DataSource28tableSPodGr.AddQuery("RokMax", tableSPodGrLink28.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
					DataSource28tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink28.PrepareSyPodgr(Numbers.div(parent.tableAMNKaSTra.KRST - (parent.tableAMNKaSTra.KRST % 10L), 10L)));
					DataSource28tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink28.PrepareSyPodgr(Numbers.div(parent.tableAMNKaSTra.KRST - (parent.tableAMNKaSTra.KRST % 10L), 10L)));
					DataSource28tableSPodGr.ReinitSource();
				}
				if (DataSource28tableSPodGr != null)
				{
					if (DataSource28tableSPodGr.HasRow(0) == true)
					{
						DataRowView sourceRow18;
						sourceRow18 = DataSource28tableSPodGr.ReadRow(0);
						tableSPodGrLink28.ReadIdentity(sourceRow18);
						tableSPodGrLink28.ReadRok(sourceRow18);
						tableSPodGrLink28.ReadSyPodgr(sourceRow18);
						tableSPodGrLink28.ReadNazwa(sourceRow18);
					}
					else
					{
						tableSPodGrLink28.ResetIdentity();
						tableSPodGrLink28.Rok.Rok = 0;
						tableSPodGrLink28.SyPodgr.SyPodgr = 0;
						tableSPodGrLink28.Nazwa.S_Opis = "";
					}
				}
				if (DataSource34tableSGrup != null)
				{
					DataSource34tableSGrup.AddQuery("RokMin", tableSGrupLink34.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
					DataSource34tableSGrup.AddQuery("RokMax", tableSGrupLink34.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
					DataSource34tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink34.PrepareSyGrupy(Numbers.div(parent.tableAMNKaSTra.KRST - (parent.tableAMNKaSTra.KRST % 100L), 100L)));
					DataSource34tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink34.PrepareSyGrupy(Numbers.div(parent.tableAMNKaSTra.KRST - (parent.tableAMNKaSTra.KRST % 100L), 100L)));
					DataSource34tableSGrup.ReinitSource();
				}
				if (DataSource34tableSGrup != null)
				{
					if (DataSource34tableSGrup.HasRow(0) == true)
					{
						DataRowView sourceRow20;
						sourceRow20 = DataSource34tableSGrup.ReadRow(0);
						tableSGrupLink34.ReadIdentity(sourceRow20);
						tableSGrupLink34.ReadRok(sourceRow20);
						tableSGrupLink34.ReadSyGrupy(sourceRow20);
						tableSGrupLink34.ReadNazwa(sourceRow20);
					}
					else
					{
						tableSGrupLink34.ResetIdentity();
						tableSGrupLink34.Rok.Rok = 0;
						tableSGrupLink34.SyGrupy.SyGrupy = 0;
						tableSGrupLink34.Nazwa.S_Opis = "";
					}
				}
				RegisterUpdateHandlers();
				
				// Create mode always reports that a row is available.
				return true;
			}
		}

		/// <summary>
		/// Sends no key back for handling; it always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
		#endregion
	}
}
