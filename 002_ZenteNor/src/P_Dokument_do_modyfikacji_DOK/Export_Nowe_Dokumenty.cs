/*
 * Copies the operation rows of one document, picked by the parent program's year, group and number
 * parameters, from the AMDokOper table into one DokOper_KOP row keyed by the same three
 * parameters. Run creates an execution control and sets up both data sources in InitDatabase. It
 * then calls RowLoadData, which has DataInitialize fill the tableAMDokOper buffer from the current
 * source row (or with defaults in create mode) and load or default the matching DokOper_KOP row.
 * RowInitialize overwrites that target buffer with the source values, and Run applies the mode's
 * action to AMDokOper before writing DokOper_KOP. The parent must be set before Run, and the data
 * methods need the executionControl that Run creates.
 */
namespace ZenteNor.P_Dokument_do_modyfikacji_DOK
{
	/// <summary>
	/// Each instance owns its two row buffers, its FieldStack and its execution control; apart from
	/// Provide and the format constant nothing is static, so separate instances do not share row
	/// state.
	/// </summary>
	public class Export_Nowe_Dokumenty
	{
		/// <summary>
		/// Format passed to ZeroStr for vPrzedLinkWrite and exposed through FormatvPrzedLinkWrite;
		/// the field initialiser and the setter pass the same literal directly, so keep all three
		/// in step when changing it.
		/// </summary>
		private const string format_vPrzedLinkWrite = 
"X";

		/// <summary>
		/// Assigned a new instance at the start of every Run and null before that, so InitDatabase,
		/// RowLoadData and DataInitialize can only run once Run has created it.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Gives name-based access to every column of both row buffers and to vPrzedLinkWrite;
		/// built by RegisterFields in each constructor.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Set by the vPrzedLinkWrite setter only when the normalised value really changes, cleared
		/// by ResetDirty after each row load; the raw setter registered with the FieldStack does
		/// not touch it.
		/// </summary>
		public bool isDirty_vPrzedLinkWrite;
		/// <summary>
		/// The parameterless constructor leaves this null; InitDatabase, DataInitialize and
		/// RowInitialize all read PAR_Rok_S, PAR_GrNum, PAR_Nr, PAR_Przychod or PAR_Inny_Dok from
		/// it, so it must be assigned before Run.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false,true)]
		public P_Dokument_do_modyfikacji_DOK parent;
		/// <summary>
		/// Source of the AMDokOper rows selected for the parent's document; when GetSource returns
		/// null, DataInitialize reports no data in every mode except create mode, which never reads
		/// it.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMDokOper;
		/// <summary>
		/// Source for the DokOper_KOP row that matches the parent's keys; its parameters are set
		/// and it is reinitialised inside DataInitialize for every loaded row, not in InitDatabase.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource103tableDokOper_KOP;
		/// <summary>
		/// Lives only for the duration of Run: created before the data sources are set up and set
		/// back to null after the row loop and Terminate.
		/// </summary>
		private Report_Export_Nowe_Dokumenty_Export_Nowe_Dokumenty textDataExport_Nowe_Dokumenty_Export_Nowe_Dokumenty;
		/// <summary>
		/// Backing delegate for eventUpdate_vPrzedLinkWrite; the setter invokes it with this
		/// instance as sender and null event arguments.
		/// </summary>
		private System.EventHandler handlerUpdate_vPrzedLinkWrite;

		/// <summary>
		/// Source row buffer; DataInitialize fills it from the current source row or with empty
		/// values, RowInitialize reads it, and Run inserts, updates or deletes through it.
		/// </summary>
		public RalsaDex.TableAMDokOper
			tableAMDokOper = new RalsaDex.TableAMDokOper();
		/// <summary>
		/// Target row buffer; DataInitialize loads or defaults it, then RowInitialize overwrites
		/// every column from tableAMDokOper before Run writes it.
		/// </summary>
		public RalsaDex.TableDokOper_KOP
			tableDokOper_KOPLink103 = new RalsaDex.TableDokOper_KOP();
		/// <summary>
		/// Starts from ZeroStr applied with the same format the setter uses, so the initial value
		/// is already in normalised form.
		/// </summary>
		public string
			field_vPrzedLinkWrite = KMPRuntime.Lang.Language.
			ZeroStr("","X");
		
		/// <summary>
		/// Leaves parent null; assign it before Run, because the data setup, the lookups and the
		/// row copy all read the parent's parameters.
		/// </summary>
		public Export_Nowe_Dokumenty()
		{
			// Registration happens in the constructor because the FieldStack must exist before any
			// caller looks up fields by name.
			RegisterFields();
		}
		
		/// <summary>
		/// Used by Provide; ties the export to the program whose parameters select the document and
		/// steer the UmPrzych rule.
		/// </summary>
		public Export_Nowe_Dokumenty(
				P_Dokument_do_modyfikacji_DOK parentControl
				)
		{
			// Stored before RegisterFields, although the registration itself does not read the
			// parent.
			this.parent=parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Virtual, so a subclass can report a different format, but the setter and initialiser use
		/// their own literal, not this property.
		/// </summary>
		public virtual string FormatvPrzedLinkWrite
		{
			get
			{
				return format_vPrzedLinkWrite;
			}
		}

		/// <summary>
		/// Getter returns the stored, already normalised value, never the raw string that was
		/// assigned.
		/// </summary>
		public virtual string vPrzedLinkWrite
		{
			get
			{
				return field_vPrzedLinkWrite;
			}
			set
			{
				// Comparison and storage both use the normalised form: assigning a value that
				// normalises to the current one neither marks the field dirty nor raises the
				// update event.
				if (field_vPrzedLinkWrite != KMPRuntime.Lang.Language.ZeroStr(value,"X"))
				{
					field_vPrzedLinkWrite = KMPRuntime.Lang.Language.ZeroStr(value,"X");
					// Stays true until ResetDirty runs, which happens after every row load in
					// RowLoadData.
					isDirty_vPrzedLinkWrite = true;
					// Without subscribers the change is only recorded in the field and the dirty
					// flag.
					if (this.handlerUpdate_vPrzedLinkWrite!=null)
				      {
				        this.handlerUpdate_vPrzedLinkWrite(this, null);
				      }
				}
			}
		}

		/// <summary>
		/// Custom add and remove accessors lock on this instance so that concurrent subscribe and
		/// unsubscribe calls cannot lose each other's delegate combination.
		/// </summary>
		public event System.EventHandler eventUpdate_vPrzedLinkWrite
		{
			add 
			{
				lock(this)
				{
					handlerUpdate_vPrzedLinkWrite += value; 
				}
			}
		    remove 
		    {
				lock(this)
				{
					handlerUpdate_vPrzedLinkWrite -= value;
				}
		    }
		}
		
		/// <summary>
		/// Builds a fresh FieldStack and registers, in this order, every column of tableAMDokOper,
		/// then vPrzedLinkWrite, then every column of tableDokOper_KOPLink103; both tables register
		/// the same set of column names except NR_dokumentu on the source against NrDumentu on the
		/// target.
		/// </summary>
		private void RegisterFields()
		{
			// A new stack replaces any earlier one; the table buffers register into it rather than
			// owning one, so this stack is the single place where all fields of this export can be
			// reached by name.
			reflect = new KMPRuntime.Lang.FieldStack(this,false);
			
			// One RegisterX call per column of the source table, matching the columns listed in
			// SetFields in InitDatabase; a new column needs its RegisterX here as well.
			tableAMDokOper.RegisterRokS(reflect);
			tableAMDokOper.RegisterGrpNum(reflect);
			tableAMDokOper.RegisterNR_dokumentu(reflect);
			tableAMDokOper.RegisterRok(reflect);
			tableAMDokOper.RegisterMies(reflect);
			tableAMDokOper.RegisterSyDok(reflect);
			tableAMDokOper.RegisterGrDok(reflect);
			tableAMDokOper.RegisterSyOper(reflect);
			tableAMDokOper.RegisterDzSyst(reflect);
			tableAMDokOper.RegisterDzWyst(reflect);
			tableAMDokOper.RegisterDzReal(reflect);
			tableAMDokOper.RegisterDzEksl(reflect);
			tableAMDokOper.RegisterDzZakup(reflect);
			tableAMDokOper.RegisterKRST(reflect);
			tableAMDokOper.RegisterDSP(reflect);
			tableAMDokOper.RegisterNrInw(reflect);
			tableAMDokOper.RegisterNazwa(reflect);
			tableAMDokOper.RegisterSyZak(reflect);
			tableAMDokOper.RegisterSyStan(reflect);
			tableAMDokOper.RegisterSyMod(reflect);
			tableAMDokOper.RegisterLiczUmAm(reflect);
			tableAMDokOper.RegisterRachBilPod(reflect);
			tableAMDokOper.RegisterMetodaBil(reflect);
			tableAMDokOper.RegisterMetodaPod(reflect);
			tableAMDokOper.RegisterStopaUstBil(reflect);
			tableAMDokOper.RegisterStopaUstPod(reflect);
			tableAMDokOper.RegisterStopaBil(reflect);
			tableAMDokOper.RegisterStopaPod(reflect);
			tableAMDokOper.RegisterWspPodwBil(reflect);
			tableAMDokOper.RegisterWspPodwPod(reflect);
			tableAMDokOper.RegisterWspSkupNkup(reflect);
			tableAMDokOper.RegisterOdpisBmcBil(reflect);
			tableAMDokOper.RegisterOdpisBpcPod(reflect);
			tableAMDokOper.RegisterBlokadaBil(reflect);
			tableAMDokOper.RegisterBlokadaPod(reflect);
			tableAMDokOper.RegisterSezon(reflect);
			tableAMDokOper.RegisterMiesSezon(reflect);
			tableAMDokOper.RegisterOdpisBil(reflect);
			tableAMDokOper.RegisterOdpisPod(reflect);
			tableAMDokOper.RegisterWPBrutto(reflect);
			tableAMDokOper.RegisterUmPrzych(reflect);
			tableAMDokOper.RegisterUmRozch(reflect);
			tableAMDokOper.RegisterUmBiez(reflect);
			tableAMDokOper.RegisterUmKor(reflect);
			tableAMDokOper.RegisterUmNarast(reflect);
			tableAMDokOper.RegisterAmBilBiez(reflect);
			tableAMDokOper.RegisterAmBilKor(reflect);
			tableAMDokOper.RegisterAmPodBiez(reflect);
			tableAMDokOper.RegisterAmPodKor(reflect);
			tableAMDokOper.RegisterAmNKUP(reflect);
			tableAMDokOper.RegisterDotacjaNKUP(reflect);
			tableAMDokOper.RegisterUlgaInw(reflect);
			tableAMDokOper.RegisterWarUlepsz(reflect);
			tableAMDokOper.RegisterSyRoMaj(reflect);
			tableAMDokOper.RegisterSyGrRoMaj(reflect);
			tableAMDokOper.RegisterSyGoWy(reflect);
			tableAMDokOper.RegisterSyDotac(reflect);
			tableAMDokOper.RegisterSyRodzDz(reflect);
			tableAMDokOper.RegisterSyRodzWNP(reflect);
			tableAMDokOper.RegisterSyGrWNP(reflect);
			tableAMDokOper.RegisterSyTyp(reflect);
			tableAMDokOper.RegisterSyDostaw(reflect);
			tableAMDokOper.RegisterWskPrzychCa(reflect);
			tableAMDokOper.RegisterWskPrzychCz(reflect);
			tableAMDokOper.RegisterWskRozchCa(reflect);
			tableAMDokOper.RegisterWskRozchCz(reflect);
			tableAMDokOper.RegisterWskPrzerzutu(reflect);
			tableAMDokOper.RegisterWskLaczenia(reflect);
			tableAMDokOper.RegisterWskPodzialu(reflect);
			tableAMDokOper.RegisterWskZmianKRST(reflect);
			tableAMDokOper.RegisterWskUzywania(reflect);
			tableAMDokOper.RegisterWskUlepszania(reflect);
			tableAMDokOper.RegisterWskWNP(reflect);
			tableAMDokOper.RegisterWskModOdpisu(reflect);
			tableAMDokOper.RegisterRokProd(reflect);
			tableAMDokOper.RegisterMiesProd(reflect);
			tableAMDokOper.RegisterNrFabr(reflect);
			tableAMDokOper.RegisterTresc1(reflect);
			tableAMDokOper.RegisterTresc2(reflect);
			tableAMDokOper.RegisterLpDz(reflect);
			tableAMDokOper.RegisterPartKRST(reflect);
			tableAMDokOper.RegisterPartDSP(reflect);
			tableAMDokOper.RegisterPartNrInw(reflect);
			tableAMDokOper.RegisterPartSyZak(reflect);
			tableAMDokOper.RegisterPartSyStan(reflect);
			tableAMDokOper.RegisterPartSyMod(reflect);
			tableAMDokOper.RegisterIloCzSklad(reflect);
			tableAMDokOper.RegisterPrzeTran(reflect);
			tableAMDokOper.RegisterKoment(reflect);
			tableAMDokOper.RegisterP1Ok(reflect);
			tableAMDokOper.RegisterP2Ok(reflect);
			tableAMDokOper.RegisterRokDot(reflect);
			tableAMDokOper.RegisterMcDot(reflect);
			tableAMDokOper.RegisterAmPodRozch(reflect);
			tableAMDokOper.RegisterAmPodNarast(reflect);
			// The Puste96 to Puste100 columns are registered like every other column and are
			// copied and read the same way elsewhere in this class.
			tableAMDokOper.RegisterPuste96(reflect);
			tableAMDokOper.RegisterPuste97(reflect);
			tableAMDokOper.RegisterPuste98(reflect);
			tableAMDokOper.RegisterPuste99(reflect);
			tableAMDokOper.RegisterPuste100(reflect);
			// Registered with four delegates: a getter, a setter through the property that
			// normalises, marks dirty and raises the event, a raw setter that writes the backing
			// field with none of that, and a dirty probe.
			reflect.Register("vPrzedLinkWrite",null,typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(()=>
				{
					return vPrzedLinkWrite;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((object val)=>
				{
					// The cast throws InvalidCastException for a value that is not a string; null
					// passes the cast and is handed to the property setter.
					vPrzedLinkWrite=(string) val;
					return;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue((object val)=>
				{
					// Stores the value exactly as given, bypassing ZeroStr, the dirty flag and the
					// update event, so a value set this way may differ from what the normal setter
					// would keep.
					field_vPrzedLinkWrite=(string) val;
					return;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(()=>
				{
					// Reports only this field's flag; the table buffers keep their own dirty
					// state.
					return isDirty_vPrzedLinkWrite;
				}));
			// Same column list as the source registration above, with NrDumentu in place of
			// NR_dokumentu.
			tableDokOper_KOPLink103.RegisterRokS(reflect);
			tableDokOper_KOPLink103.RegisterGrpNum(reflect);
			tableDokOper_KOPLink103.RegisterNrDumentu(reflect);
			tableDokOper_KOPLink103.RegisterRok(reflect);
			tableDokOper_KOPLink103.RegisterMies(reflect);
			tableDokOper_KOPLink103.RegisterSyDok(reflect);
			tableDokOper_KOPLink103.RegisterGrDok(reflect);
			tableDokOper_KOPLink103.RegisterSyOper(reflect);
			tableDokOper_KOPLink103.RegisterDzSyst(reflect);
			tableDokOper_KOPLink103.RegisterDzWyst(reflect);
			tableDokOper_KOPLink103.RegisterDzReal(reflect);
			tableDokOper_KOPLink103.RegisterDzEksl(reflect);
			tableDokOper_KOPLink103.RegisterDzZakup(reflect);
			tableDokOper_KOPLink103.RegisterKRST(reflect);
			tableDokOper_KOPLink103.RegisterDSP(reflect);
			tableDokOper_KOPLink103.RegisterNrInw(reflect);
			tableDokOper_KOPLink103.RegisterNazwa(reflect);
			tableDokOper_KOPLink103.RegisterSyZak(reflect);
			tableDokOper_KOPLink103.RegisterSyStan(reflect);
			tableDokOper_KOPLink103.RegisterSyMod(reflect);
			tableDokOper_KOPLink103.RegisterLiczUmAm(reflect);
			tableDokOper_KOPLink103.RegisterRachBilPod(reflect);
			tableDokOper_KOPLink103.RegisterMetodaBil(reflect);
			tableDokOper_KOPLink103.RegisterMetodaPod(reflect);
			tableDokOper_KOPLink103.RegisterStopaUstBil(reflect);
			tableDokOper_KOPLink103.RegisterStopaUstPod(reflect);
			tableDokOper_KOPLink103.RegisterStopaBil(reflect);
			tableDokOper_KOPLink103.RegisterStopaPod(reflect);
			tableDokOper_KOPLink103.RegisterWspPodwBil(reflect);
			tableDokOper_KOPLink103.RegisterWspPodwPod(reflect);
			tableDokOper_KOPLink103.RegisterWspSkupNkup(reflect);
			tableDokOper_KOPLink103.RegisterOdpisBmcBil(reflect);
			tableDokOper_KOPLink103.RegisterOdpisBpcPod(reflect);
			tableDokOper_KOPLink103.RegisterBlokadaBil(reflect);
			tableDokOper_KOPLink103.RegisterBlokadaPod(reflect);
			tableDokOper_KOPLink103.RegisterSezon(reflect);
			tableDokOper_KOPLink103.RegisterMiesSezon(reflect);
			tableDokOper_KOPLink103.RegisterOdpisBil(reflect);
			tableDokOper_KOPLink103.RegisterOdpisPod(reflect);
			tableDokOper_KOPLink103.RegisterWPBrutto(reflect);
			tableDokOper_KOPLink103.RegisterUmPrzych(reflect);
			tableDokOper_KOPLink103.RegisterUmRozch(reflect);
			tableDokOper_KOPLink103.RegisterUmBiez(reflect);
			tableDokOper_KOPLink103.RegisterUmKor(reflect);
			tableDokOper_KOPLink103.RegisterUmNarast(reflect);
			tableDokOper_KOPLink103.RegisterAmBilBiez(reflect);
			tableDokOper_KOPLink103.RegisterAmBilKor(reflect);
			tableDokOper_KOPLink103.RegisterAmPodBiez(reflect);
			tableDokOper_KOPLink103.RegisterAmPodKor(reflect);
			tableDokOper_KOPLink103.RegisterAmNKUP(reflect);
			tableDokOper_KOPLink103.RegisterDotacjaNKUP(reflect);
			tableDokOper_KOPLink103.RegisterUlgaInw(reflect);
			tableDokOper_KOPLink103.RegisterWarUlepsz(reflect);
			tableDokOper_KOPLink103.RegisterSyRoMaj(reflect);
			tableDokOper_KOPLink103.RegisterSyGrRoMaj(reflect);
			tableDokOper_KOPLink103.RegisterSyGoWy(reflect);
			tableDokOper_KOPLink103.RegisterSyDotac(reflect);
			tableDokOper_KOPLink103.RegisterSyRodzDz(reflect);
			tableDokOper_KOPLink103.RegisterSyRodzWNP(reflect);
			tableDokOper_KOPLink103.RegisterSyGrWNP(reflect);
			tableDokOper_KOPLink103.RegisterSyTyp(reflect);
			tableDokOper_KOPLink103.RegisterSyDostaw(reflect);
			tableDokOper_KOPLink103.RegisterWskPrzychCa(reflect);
			tableDokOper_KOPLink103.RegisterWskPrzychCz(reflect);
			tableDokOper_KOPLink103.RegisterWskRozchCa(reflect);
			tableDokOper_KOPLink103.RegisterWskRozchCz(reflect);
			tableDokOper_KOPLink103.RegisterWskPrzerzutu(reflect);
			tableDokOper_KOPLink103.RegisterWskLaczenia(reflect);
			tableDokOper_KOPLink103.RegisterWskPodzialu(reflect);
			tableDokOper_KOPLink103.RegisterWskZmianKRST(reflect);
			tableDokOper_KOPLink103.RegisterWskUzywania(reflect);
			tableDokOper_KOPLink103.RegisterWskUlepszania(reflect);
			tableDokOper_KOPLink103.RegisterWskWNP(reflect);
			tableDokOper_KOPLink103.RegisterWskModOdpisu(reflect);
			tableDokOper_KOPLink103.RegisterRokProd(reflect);
			tableDokOper_KOPLink103.RegisterMiesProd(reflect);
			tableDokOper_KOPLink103.RegisterNrFabr(reflect);
			tableDokOper_KOPLink103.RegisterTresc1(reflect);
			tableDokOper_KOPLink103.RegisterTresc2(reflect);
			tableDokOper_KOPLink103.RegisterLpDz(reflect);
			tableDokOper_KOPLink103.RegisterPartKRST(reflect);
			tableDokOper_KOPLink103.RegisterPartDSP(reflect);
			tableDokOper_KOPLink103.RegisterPartNrInw(reflect);
			tableDokOper_KOPLink103.RegisterPartSyZak(reflect);
			tableDokOper_KOPLink103.RegisterPartSyStan(reflect);
			tableDokOper_KOPLink103.RegisterPartSyMod(reflect);
			tableDokOper_KOPLink103.RegisterIloCzSklad(reflect);
			tableDokOper_KOPLink103.RegisterPrzeTran(reflect);
			tableDokOper_KOPLink103.RegisterKoment(reflect);
			tableDokOper_KOPLink103.RegisterP1Ok(reflect);
			tableDokOper_KOPLink103.RegisterP2Ok(reflect);
			tableDokOper_KOPLink103.RegisterRokDot(reflect);
			tableDokOper_KOPLink103.RegisterMcDot(reflect);
			tableDokOper_KOPLink103.RegisterAmPodRozch(reflect);
			tableDokOper_KOPLink103.RegisterAmPodNarast(reflect);
			tableDokOper_KOPLink103.RegisterPuste96(reflect);
			tableDokOper_KOPLink103.RegisterPuste97(reflect);
			tableDokOper_KOPLink103.RegisterPuste98(reflect);
			tableDokOper_KOPLink103.RegisterPuste99(reflect);
			tableDokOper_KOPLink103.RegisterPuste100(reflect);
		}

		/// <summary>
		/// Clears every dirty flag after a row is loaded or defaulted, so the freshly loaded state
		/// counts as unchanged and only later edits mark fields dirty.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_vPrzedLinkWrite = false;
			// Both table buffers are reset along with the local flag, so no buffer carries dirty
			// state over from the previous row.
			tableAMDokOper.ResetDirty();
			tableDokOper_KOPLink103.ResetDirty();
		}
		
		/// <summary>
		/// Static factory with the same effect as the parent-taking constructor; no instance is
		/// reused between calls.
		/// </summary>
		public static Export_Nowe_Dokumenty Provide(
				P_Dokument_do_modyfikacji_DOK parentControl
			)
		{
			return new Export_Nowe_Dokumenty(parentControl);
		}

		/// <summary>
		/// Maps the source buffer onto the target buffer column by column. Many target columns are
		/// composite values, so the copy goes into an inner member such as Rok, Miesiac, Tak_Nie_P,
		/// Konto_anal_ or Nr_kolejny rather than replacing the member itself.
		/// </summary>
		private void RowInitialize()
		{
			// The (int) casts convert source values to the integer inner members; if a source
			// value is a decimal, the cast truncates toward zero, so 2024.9 becomes 2024, and a
			// value outside the int range throws OverflowException.
			tableDokOper_KOPLink103.RokS.Rok = 
				(int) tableAMDokOper.RokS;
			tableDokOper_KOPLink103.GrpNum = 
				tableAMDokOper.GrpNum;
			// The only column whose name differs between the tables: NR_dokumentu on the source
			// becomes NrDumentu.NR_dokumentu on the target.
			tableDokOper_KOPLink103.NrDumentu.NR_dokumentu = 
				(int) tableAMDokOper.NR_dokumentu;
			tableDokOper_KOPLink103.Rok.Rok = 
				(int) tableAMDokOper.Rok;
			// Month goes into the Miesiac member, the same as MiesProd and McDot further down.
			tableDokOper_KOPLink103.Mies.Miesiac = 
				(int) tableAMDokOper.Mies;
			// String codes such as SyDok are copied unchanged; no trimming or case change happens
			// here.
			tableDokOper_KOPLink103.SyDok.SY_dokumentu_Z = 
				tableAMDokOper.SyDok;
			tableDokOper_KOPLink103.GrDok = 
				tableAMDokOper.GrDok;
			tableDokOper_KOPLink103.SyOper = 
				tableAMDokOper.SyOper;
			tableDokOper_KOPLink103.DzSyst = 
				tableAMDokOper.DzSyst;
			tableDokOper_KOPLink103.DzWyst = 
				tableAMDokOper.DzWyst;
			tableDokOper_KOPLink103.DzReal = 
				tableAMDokOper.DzReal;
			tableDokOper_KOPLink103.DzEksl = 
				tableAMDokOper.DzEksl;
			tableDokOper_KOPLink103.DzZakup = 
				tableAMDokOper.DzZakup;
			// KRST and PartKRST are cast to int, while DSP and the other text columns are copied
			// as they are.
			tableDokOper_KOPLink103.KRST = 
				(int) tableAMDokOper.KRST;
			tableDokOper_KOPLink103.DSP = 
				tableAMDokOper.DSP;
			tableDokOper_KOPLink103.NrInw = 
				tableAMDokOper.NrInw;
			// Nazwa on the source maps to the inner NZ_asortymentu member of the target's Nazwa.
			tableDokOper_KOPLink103.Nazwa.NZ_asortymentu = 
				tableAMDokOper.Nazwa;
			// SyZak and PartSyZak go into the SY_zakladu_Z member, both cast to int.
			tableDokOper_KOPLink103.SyZak.SY_zakladu_Z = 
				(int) tableAMDokOper.SyZak;
			// SyStan, SyMod, SyDostaw and their Part counterparts all land in a Konto_anal_ inner
			// member, each cast to int.
			tableDokOper_KOPLink103.SyStan.Konto_anal_ = 
				(int) tableAMDokOper.SyStan;
			tableDokOper_KOPLink103.SyMod.Konto_anal_ = 
				(int) tableAMDokOper.SyMod;
			tableDokOper_KOPLink103.LiczUmAm = 
				tableAMDokOper.LiczUmAm;
			tableDokOper_KOPLink103.RachBilPod = 
				tableAMDokOper.RachBilPod;
			tableDokOper_KOPLink103.MetodaBil = 
				tableAMDokOper.MetodaBil;
			tableDokOper_KOPLink103.MetodaPod = 
				tableAMDokOper.MetodaPod;
			// Boolean flags go into the Tak_Nie_P member of the target's flag objects; the same
			// pattern holds for the Odpis, Blokada, Sezon, Wsk, PrzeTran, Puste98 and Puste99
			// flags below.
			tableDokOper_KOPLink103.StopaUstBil.Tak_Nie_P = 
				tableAMDokOper.StopaUstBil;
			tableDokOper_KOPLink103.StopaUstPod.Tak_Nie_P = 
				tableAMDokOper.StopaUstPod;
			// Rates and coefficients are copied without any cast, so their numeric type is taken
			// from the two table classes as they are.
			tableDokOper_KOPLink103.StopaBil = 
				tableAMDokOper.StopaBil;
			tableDokOper_KOPLink103.StopaPod = 
				tableAMDokOper.StopaPod;
			tableDokOper_KOPLink103.WspPodwBil = 
				tableAMDokOper.WspPodwBil;
			tableDokOper_KOPLink103.WspPodwPod = 
				tableAMDokOper.WspPodwPod;
			tableDokOper_KOPLink103.WspSkupNkup = 
				tableAMDokOper.WspSkupNkup;
			tableDokOper_KOPLink103.OdpisBmcBil.Tak_Nie_P = 
				tableAMDokOper.OdpisBmcBil;
			tableDokOper_KOPLink103.OdpisBpcPod.Tak_Nie_P = 
				tableAMDokOper.OdpisBpcPod;
			tableDokOper_KOPLink103.BlokadaBil.Tak_Nie_P = 
				tableAMDokOper.BlokadaBil;
			tableDokOper_KOPLink103.BlokadaPod.Tak_Nie_P = 
				tableAMDokOper.BlokadaPod;
			tableDokOper_KOPLink103.Sezon.Tak_Nie_P = 
				tableAMDokOper.Sezon;
			tableDokOper_KOPLink103.MiesSezon = 
				tableAMDokOper.MiesSezon;
			tableDokOper_KOPLink103.OdpisBil = 
				tableAMDokOper.OdpisBil;
			tableDokOper_KOPLink103.OdpisPod = 
				tableAMDokOper.OdpisPod;
			tableDokOper_KOPLink103.WPBrutto = 
				tableAMDokOper.WPBrutto;
			// UmPrzych is copied as is here; the rule at the end of this method may replace it
			// with UmRozch afterwards.
			tableDokOper_KOPLink103.UmPrzych = 
				tableAMDokOper.UmPrzych;
			tableDokOper_KOPLink103.UmRozch = 
				tableAMDokOper.UmRozch;
			tableDokOper_KOPLink103.UmBiez = 
				tableAMDokOper.UmBiez;
			tableDokOper_KOPLink103.UmKor = 
				tableAMDokOper.UmKor;
			tableDokOper_KOPLink103.UmNarast = 
				tableAMDokOper.UmNarast;
			tableDokOper_KOPLink103.AmBilBiez = 
				tableAMDokOper.AmBilBiez;
			tableDokOper_KOPLink103.AmBilKor = 
				tableAMDokOper.AmBilKor;
			tableDokOper_KOPLink103.AmPodBiez = 
				tableAMDokOper.AmPodBiez;
			tableDokOper_KOPLink103.AmPodKor = 
				tableAMDokOper.AmPodKor;
			tableDokOper_KOPLink103.AmNKUP = 
				tableAMDokOper.AmNKUP;
			tableDokOper_KOPLink103.DotacjaNKUP = 
				tableAMDokOper.DotacjaNKUP;
			tableDokOper_KOPLink103.UlgaInw = 
				tableAMDokOper.UlgaInw;
			tableDokOper_KOPLink103.WarUlepsz = 
				tableAMDokOper.WarUlepsz;
			tableDokOper_KOPLink103.SyRoMaj = 
				tableAMDokOper.SyRoMaj;
			tableDokOper_KOPLink103.SyGrRoMaj = 
				tableAMDokOper.SyGrRoMaj;
			tableDokOper_KOPLink103.SyGoWy = 
				tableAMDokOper.SyGoWy;
			tableDokOper_KOPLink103.SyDotac = 
				tableAMDokOper.SyDotac;
			tableDokOper_KOPLink103.SyRodzDz = 
				tableAMDokOper.SyRodzDz;
			tableDokOper_KOPLink103.SyRodzWNP = 
				tableAMDokOper.SyRodzWNP;
			tableDokOper_KOPLink103.SyGrWNP = 
				tableAMDokOper.SyGrWNP;
			tableDokOper_KOPLink103.SyTyp = 
				tableAMDokOper.SyTyp;
			tableDokOper_KOPLink103.SyDostaw.Konto_anal_ = 
				(int) tableAMDokOper.SyDostaw;
			tableDokOper_KOPLink103.WskPrzychCa.Tak_Nie_P = 
				tableAMDokOper.WskPrzychCa;
			tableDokOper_KOPLink103.WskPrzychCz.Tak_Nie_P = 
				tableAMDokOper.WskPrzychCz;
			tableDokOper_KOPLink103.WskRozchCa.Tak_Nie_P = 
				tableAMDokOper.WskRozchCa;
			tableDokOper_KOPLink103.WskRozchCz.Tak_Nie_P = 
				tableAMDokOper.WskRozchCz;
			tableDokOper_KOPLink103.WskPrzerzutu.Tak_Nie_P = 
				tableAMDokOper.WskPrzerzutu;
			tableDokOper_KOPLink103.WskLaczenia.Tak_Nie_P = 
				tableAMDokOper.WskLaczenia;
			tableDokOper_KOPLink103.WskPodzialu.Tak_Nie_P = 
				tableAMDokOper.WskPodzialu;
			tableDokOper_KOPLink103.WskZmianKRST.Tak_Nie_P = 
				tableAMDokOper.WskZmianKRST;
			tableDokOper_KOPLink103.WskUzywania.Tak_Nie_P = 
				tableAMDokOper.WskUzywania;
			tableDokOper_KOPLink103.WskUlepszania.Tak_Nie_P = 
				tableAMDokOper.WskUlepszania;
			tableDokOper_KOPLink103.WskWNP.Tak_Nie_P = 
				tableAMDokOper.WskWNP;
			tableDokOper_KOPLink103.WskModOdpisu.Tak_Nie_P = 
				tableAMDokOper.WskModOdpisu;
			// Production year and month are cast to int and stored in Rok and Miesiac, like the
			// document year and month at the top.
			tableDokOper_KOPLink103.RokProd.Rok = 
				(int) tableAMDokOper.RokProd;
			tableDokOper_KOPLink103.MiesProd.Miesiac = 
				(int) tableAMDokOper.MiesProd;
			tableDokOper_KOPLink103.NrFabr = 
				tableAMDokOper.NrFabr;
			tableDokOper_KOPLink103.Tresc1 = 
				tableAMDokOper.Tresc1;
			tableDokOper_KOPLink103.Tresc2 = 
				tableAMDokOper.Tresc2;
			// LpDz goes into the Nr_kolejny member of the target, cast to int.
			tableDokOper_KOPLink103.LpDz.Nr_kolejny = 
				(int) tableAMDokOper.LpDz;
			tableDokOper_KOPLink103.PartKRST = 
				(int) tableAMDokOper.PartKRST;
			tableDokOper_KOPLink103.PartDSP = 
				tableAMDokOper.PartDSP;
			tableDokOper_KOPLink103.PartNrInw = 
				tableAMDokOper.PartNrInw;
			tableDokOper_KOPLink103.PartSyZak.SY_zakladu_Z = 
				(int) tableAMDokOper.PartSyZak;
			tableDokOper_KOPLink103.PartSyStan.Konto_anal_ = 
				(int) tableAMDokOper.PartSyStan;
			tableDokOper_KOPLink103.PartSyMod.Konto_anal_ = 
				(int) tableAMDokOper.PartSyMod;
			// IloCzSklad is cast to int on a plain target column, not an inner member.
			tableDokOper_KOPLink103.IloCzSklad = 
				(int) tableAMDokOper.IloCzSklad;
			tableDokOper_KOPLink103.PrzeTran.Tak_Nie_P = 
				tableAMDokOper.PrzeTran;
			// Koment goes into the target's Tresc member.
			tableDokOper_KOPLink103.Koment.Tresc = 
				tableAMDokOper.Koment;
			// P1Ok and P2Ok are plain booleans on both sides, unlike the other flags, which use
			// Tak_Nie_P on the target.
			tableDokOper_KOPLink103.P1Ok = 
				tableAMDokOper.P1Ok;
			tableDokOper_KOPLink103.P2Ok = 
				tableAMDokOper.P2Ok;
			tableDokOper_KOPLink103.RokDot.Rok = 
				(int) tableAMDokOper.RokDot;
			tableDokOper_KOPLink103.McDot.Miesiac = 
				(int) tableAMDokOper.McDot;
			tableDokOper_KOPLink103.AmPodRozch = 
				tableAMDokOper.AmPodRozch;
			tableDokOper_KOPLink103.AmPodNarast = 
				tableAMDokOper.AmPodNarast;
			// Puste96, Puste97 and Puste100 are plain columns, while Puste98 and Puste99 are flags
			// with a Tak_Nie_P member.
			tableDokOper_KOPLink103.Puste96 = 
				tableAMDokOper.Puste96;
			tableDokOper_KOPLink103.Puste97 = 
				tableAMDokOper.Puste97;
			tableDokOper_KOPLink103.Puste98.Tak_Nie_P = 
				tableAMDokOper.Puste98;
			tableDokOper_KOPLink103.Puste99.Tak_Nie_P = 
				tableAMDokOper.Puste99;
			tableDokOper_KOPLink103.Puste100 = 
				tableAMDokOper.Puste100;
			// Runs after the full copy so it can override the UmPrzych value just copied. When
			// PAR_Przychod is false and PAR_Inny_Dok is empty after STrim, UmPrzych takes UmRozch:
			// with UmRozch 1500 the target's UmPrzych becomes 1500. If PAR_Przychod is true or
			// PAR_Inny_Dok holds text that survives STrim, UmPrzych keeps the copied source value.
			if (!(parent.PAR_Przychod)
				&& KMPRuntime.Lang.Strings.StrEquals(
				KMPRuntime.Lang.Strings.STrim(parent.
				PAR_Inny_Dok),""))
			{
				// Reads UmRozch from the target buffer, which at this point already holds the
				// source's UmRozch.
				tableDokOper_KOPLink103.UmPrzych = tableDokOper_KOPLink103.
					UmRozch;
			}
		}

		/// <summary>
		/// Prepares both tables with column list, table creation, filter and sort order, then
		/// obtains their sources. The AMDokOper source receives its parameters and is opened here
		/// once; the DokOper_KOP source is only obtained here, and DataInitialize sets its
		/// parameters and reopens it for each row.
		/// </summary>
		private void InitDatabase()
		{
			// Comes before any table setup, so the filter and sort choices below are made on the
			// execution control in the state this call restores.
			executionControl.RestoreCurrentMode();
			// Lists the same columns as the RegisterX calls in RegisterFields and the ReadX calls
			// in DataInitialize; the three lists have to change together.
			tableAMDokOper.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch,AmPodNarast,Puste96,Puste97,Puste98,Puste99,Puste100");
			tableAMDokOper.CreateTable();
			// Year and document number must match exactly; the group test is skipped when
			// @GrpNumMinOption equals 1, so the same filter can select one group or every group of
			// that year and number.
			tableAMDokOper.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum " +
				"= @GrpNumMin))) AND (NR_dokumentu = @NR_dokumentuMin)"
				);
			// A custom sort set on the execution control takes precedence; otherwise the order
			// comes from tableAMDokOper.GetKey(4,true).
			tableAMDokOper.SetOrder(executionControl.IsCustomSort
				? executionControl.CustomSort
				: tableAMDokOper.GetKey(4,true));
			// May be null; then no parameters are set, the source is never opened, and
			// DataInitialize returns false for every row outside create mode.
			DataSourcetableAMDokOper = tableAMDokOper.GetSource();
			if (DataSourcetableAMDokOper != null)
			{
				// Each key is added as a Min and Max pair holding the same parent value; the
				// filter above refers to the Min names.
				DataSourcetableAMDokOper.AddQuery("RokSMin",tableAMDokOper.
					PrepareRokS((decimal) parent.PAR_Rok_S.Rok));
				DataSourcetableAMDokOper.AddQuery("RokSMax",tableAMDokOper.
					PrepareRokS((decimal) parent.PAR_Rok_S.Rok));
				// The group key is added with AddOption, unlike the year and number keys, which go
				// through AddQuery; the filter's @GrpNumMinOption test belongs to this group key.
				DataSourcetableAMDokOper.AddOption("GrpNumMin",tableAMDokOper.
					PrepareGrpNum(parent.PAR_GrNum));
				DataSourcetableAMDokOper.AddOption("GrpNumMax",tableAMDokOper.
					PrepareGrpNum(parent.PAR_GrNum));
				// The document number comes from PAR_Nr.NR_dokumentu and is converted to decimal
				// before PrepareNR_dokumentu, like the year above.
				DataSourcetableAMDokOper.AddQuery("NR_dokumentuMin",tableAMDokOper.
					PrepareNR_dokumentu((decimal) parent.PAR_Nr.
					NR_dokumentu));
				DataSourcetableAMDokOper.AddQuery("NR_dokumentuMax",tableAMDokOper.
					PrepareNR_dokumentu((decimal) parent.PAR_Nr.
					NR_dokumentu));
				// The AMDokOper source is not reinitialised anywhere else in this class, so parent
				// parameters changed after this point do not change which source rows are read.
				DataSourcetableAMDokOper.InitSource();
			}
			tableDokOper_KOPLink103.SetFields("RokS,GrpNum,NrDumentu,Rok,Mies,SyDok,GrDok,SyOper,DzSyst,DzWyst,DzReal,DzEksl,DzZakup,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,WPBrutto,UmPrzych,UmRozch,UmBiez,UmKor,UmNarast,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,DotacjaNKUP,UlgaInw,WarUlepsz,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,LpDz,PartKRST,PartDSP,PartNrInw,PartSyZak,PartSyStan,PartSyMod,IloCzSklad,PrzeTran,Koment,P1Ok,P2Ok,RokDot,McDot,AmPodRozch,AmPodNarast,Puste96,Puste97,Puste98,Puste99,Puste100");
			tableDokOper_KOPLink103.CreateTable();
			// Unlike the source filter, the group here is always compared, so the target row is
			// found only for one exact year, group and number.
			tableDokOper_KOPLink103.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDumentu =" +
				" @NrDumentuMin)"
				);
			// Target rows are ordered by GetKey(4,true); only the first row of that order is ever
			// read.
			tableDokOper_KOPLink103.SetOrder(tableDokOper_KOPLink103.GetKey(4,true));
			// No parameters and no InitSource here; DataInitialize adds them from the parent and
			// calls ReinitSource before each lookup.
			DataSource103tableDokOper_KOP = tableDokOper_KOPLink103.GetSource();
		}
		
		/// <summary>
		/// Drives the whole export. The execution control must exist before the report object and
		/// InitDatabase, it stays on FormStack for the whole loop, and it is removed only after
		/// Terminate.
		/// </summary>
		public virtual void Run()
		{
			// A new control on every Run, so state of an earlier Run, such as CurrentDataRow, is
			// not carried over.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
			textDataExport_Nowe_Dokumenty_Export_Nowe_Dokumenty = new 
				Report_Export_Nowe_Dokumenty_Export_Nowe_Dokumenty(this);
			// Pushed on the shared FormStack before any data work; the matching Remove comes after
			// Terminate below.
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Continues while RowLoadData reports a loaded row; RowLoadData records the row number
			// in CurrentDataRow and refuses further loads until that value is -1 again.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				// Copies the loaded source row into the target buffer before any write, so every
				// branch below writes the mapped values.
				RowInitialize();
				// The mode checks are separate ifs rather than else-if, so each mode flag that is
				// true runs its own branch and writes the target once more.
				if (executionControl.IsCreateMode)
				{
					// In create mode DataInitialize filled the source buffer with empty values,
					// keys included, so this inserts that empty row and the target write below
					// uses the same zeroed keys copied by RowInitialize.
					tableAMDokOper.Insert();
					// The target is written after the source action in every branch, so a failure
					// in Insert stops before the target is touched.
					tableDokOper_KOPLink103.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					// Update mode writes the source buffer back, then the target built from the
					// same values.
					tableAMDokOper.Update();
					tableDokOper_KOPLink103.Write();
				}
				if (executionControl.IsSelectMode)
				{
					// Select mode leaves AMDokOper untouched and only writes the target.
					tableDokOper_KOPLink103.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					// Delete mode removes the source row, then still writes the target that
					// RowInitialize built from that row.
					tableAMDokOper.Delete();
					tableDokOper_KOPLink103.Write();
				}
				// Called once per processed row, after that row's writes and before the next
				// RowLoadData.
				executionControl.ApplicationEvents();
			}
			// Runs while the execution control is still on the stack; here Terminate does nothing,
			// so any override sees the control in place.
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
			// Releases the report object created at the start of Run.
			textDataExport_Nowe_Dokumenty_Export_Nowe_Dokumenty = null;
		}

		/// <summary>
		/// Empty virtual hook that Run calls after the last row; override it to add end-of-export
		/// work.
		/// </summary>
		public virtual void Terminate()
		{
		}
		
		/// <summary>
		/// Empty virtual hook; nothing in this class calls it.
		/// </summary>
		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Loads row RowNumber into both buffers and reports whether it holds data. Keys are
		/// disabled on the execution control while loading and re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// Loading goes on only while CurrentDataRow is -1. Traced from Run: the call for row 0
			// sets CurrentDataRow to 0, so the call for row 1 returns false here without reading,
			// unless CurrentDataRow has been put back to -1 in between.
			if (executionControl.CurrentDataRow != -1)
			{
				// Keys are re-enabled before the early return, so the disabled state never
				// outlives this call.
				executionControl.DisableKeys = false;
				return false;
			}
			bool hasData = DataInitialize(RowNumber);
			// Recorded even when DataInitialize found nothing, so the next call also stops at the
			// check above.
			executionControl.CurrentDataRow = RowNumber;
			if (hasData)
			{
				// Both outcomes clear dirty flags, so values read or defaulted by DataInitialize
				// never count as user changes.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Fills both buffers for row RowNumber. Outside create mode it reads that row of the
		/// AMDokOper source and returns false when the source is null or the row does not exist; in
		/// create mode it resets the source buffer to empty values and always returns true. Either
		/// way it then looks up the DokOper_KOP row for the parent's keys and reads it, or defaults
		/// the target buffer with those keys when none exists.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			if (!(executionControl.IsCreateMode))
			{
				// Identities are cleared first, so a read that fails cannot leave an identity from
				// an earlier row in either buffer.
				tableAMDokOper.ResetIdentity();
				tableDokOper_KOPLink103.ResetIdentity();
				if (DataSourcetableAMDokOper != null)
				{
					// A row index past the end means no more data; with RowNumber 0 and an empty
					// selection this returns false at once and Run performs no writes.
					if (!(DataSourcetableAMDokOper.HasRow(RowNumber)))
					{
						return false;
					}
					// Each column is read by its own call, so a column added to SetFields also
					// needs its ReadX call here and in the target blocks below.
					System.Data.DataRowView rowtableAMDokOper = DataSourcetableAMDokOper.ReadRow(RowNumber);
					// Identity is read before the column values, and these Read calls only touch
					// the source buffer.
					tableAMDokOper.ReadIdentity(rowtableAMDokOper);
					tableAMDokOper.ReadRokS(rowtableAMDokOper);
					tableAMDokOper.ReadGrpNum(rowtableAMDokOper);
					tableAMDokOper.ReadNR_dokumentu(rowtableAMDokOper);
					tableAMDokOper.ReadRok(rowtableAMDokOper);
					tableAMDokOper.ReadMies(rowtableAMDokOper);
					tableAMDokOper.ReadSyDok(rowtableAMDokOper);
					tableAMDokOper.ReadGrDok(rowtableAMDokOper);
					tableAMDokOper.ReadSyOper(rowtableAMDokOper);
					tableAMDokOper.ReadDzSyst(rowtableAMDokOper);
					tableAMDokOper.ReadDzWyst(rowtableAMDokOper);
					tableAMDokOper.ReadDzReal(rowtableAMDokOper);
					tableAMDokOper.ReadDzEksl(rowtableAMDokOper);
					tableAMDokOper.ReadDzZakup(rowtableAMDokOper);
					tableAMDokOper.ReadKRST(rowtableAMDokOper);
					tableAMDokOper.ReadDSP(rowtableAMDokOper);
					tableAMDokOper.ReadNrInw(rowtableAMDokOper);
					tableAMDokOper.ReadNazwa(rowtableAMDokOper);
					tableAMDokOper.ReadSyZak(rowtableAMDokOper);
					tableAMDokOper.ReadSyStan(rowtableAMDokOper);
					tableAMDokOper.ReadSyMod(rowtableAMDokOper);
					tableAMDokOper.ReadLiczUmAm(rowtableAMDokOper);
					tableAMDokOper.ReadRachBilPod(rowtableAMDokOper);
					tableAMDokOper.ReadMetodaBil(rowtableAMDokOper);
					tableAMDokOper.ReadMetodaPod(rowtableAMDokOper);
					tableAMDokOper.ReadStopaUstBil(rowtableAMDokOper);
					tableAMDokOper.ReadStopaUstPod(rowtableAMDokOper);
					tableAMDokOper.ReadStopaBil(rowtableAMDokOper);
					tableAMDokOper.ReadStopaPod(rowtableAMDokOper);
					tableAMDokOper.ReadWspPodwBil(rowtableAMDokOper);
					tableAMDokOper.ReadWspPodwPod(rowtableAMDokOper);
					tableAMDokOper.ReadWspSkupNkup(rowtableAMDokOper);
					tableAMDokOper.ReadOdpisBmcBil(rowtableAMDokOper);
					tableAMDokOper.ReadOdpisBpcPod(rowtableAMDokOper);
					tableAMDokOper.ReadBlokadaBil(rowtableAMDokOper);
					tableAMDokOper.ReadBlokadaPod(rowtableAMDokOper);
					tableAMDokOper.ReadSezon(rowtableAMDokOper);
					tableAMDokOper.ReadMiesSezon(rowtableAMDokOper);
					tableAMDokOper.ReadOdpisBil(rowtableAMDokOper);
					tableAMDokOper.ReadOdpisPod(rowtableAMDokOper);
					tableAMDokOper.ReadWPBrutto(rowtableAMDokOper);
					tableAMDokOper.ReadUmPrzych(rowtableAMDokOper);
					tableAMDokOper.ReadUmRozch(rowtableAMDokOper);
					tableAMDokOper.ReadUmBiez(rowtableAMDokOper);
					tableAMDokOper.ReadUmKor(rowtableAMDokOper);
					tableAMDokOper.ReadUmNarast(rowtableAMDokOper);
					tableAMDokOper.ReadAmBilBiez(rowtableAMDokOper);
					tableAMDokOper.ReadAmBilKor(rowtableAMDokOper);
					tableAMDokOper.ReadAmPodBiez(rowtableAMDokOper);
					tableAMDokOper.ReadAmPodKor(rowtableAMDokOper);
					tableAMDokOper.ReadAmNKUP(rowtableAMDokOper);
					tableAMDokOper.ReadDotacjaNKUP(rowtableAMDokOper);
					tableAMDokOper.ReadUlgaInw(rowtableAMDokOper);
					tableAMDokOper.ReadWarUlepsz(rowtableAMDokOper);
					tableAMDokOper.ReadSyRoMaj(rowtableAMDokOper);
					tableAMDokOper.ReadSyGrRoMaj(rowtableAMDokOper);
					tableAMDokOper.ReadSyGoWy(rowtableAMDokOper);
					tableAMDokOper.ReadSyDotac(rowtableAMDokOper);
					tableAMDokOper.ReadSyRodzDz(rowtableAMDokOper);
					tableAMDokOper.ReadSyRodzWNP(rowtableAMDokOper);
					tableAMDokOper.ReadSyGrWNP(rowtableAMDokOper);
					tableAMDokOper.ReadSyTyp(rowtableAMDokOper);
					tableAMDokOper.ReadSyDostaw(rowtableAMDokOper);
					tableAMDokOper.ReadWskPrzychCa(rowtableAMDokOper);
					tableAMDokOper.ReadWskPrzychCz(rowtableAMDokOper);
					tableAMDokOper.ReadWskRozchCa(rowtableAMDokOper);
					tableAMDokOper.ReadWskRozchCz(rowtableAMDokOper);
					tableAMDokOper.ReadWskPrzerzutu(rowtableAMDokOper);
					tableAMDokOper.ReadWskLaczenia(rowtableAMDokOper);
					tableAMDokOper.ReadWskPodzialu(rowtableAMDokOper);
					tableAMDokOper.ReadWskZmianKRST(rowtableAMDokOper);
					tableAMDokOper.ReadWskUzywania(rowtableAMDokOper);
					tableAMDokOper.ReadWskUlepszania(rowtableAMDokOper);
					tableAMDokOper.ReadWskWNP(rowtableAMDokOper);
					tableAMDokOper.ReadWskModOdpisu(rowtableAMDokOper);
					tableAMDokOper.ReadRokProd(rowtableAMDokOper);
					tableAMDokOper.ReadMiesProd(rowtableAMDokOper);
					tableAMDokOper.ReadNrFabr(rowtableAMDokOper);
					tableAMDokOper.ReadTresc1(rowtableAMDokOper);
					tableAMDokOper.ReadTresc2(rowtableAMDokOper);
					tableAMDokOper.ReadLpDz(rowtableAMDokOper);
					tableAMDokOper.ReadPartKRST(rowtableAMDokOper);
					tableAMDokOper.ReadPartDSP(rowtableAMDokOper);
					tableAMDokOper.ReadPartNrInw(rowtableAMDokOper);
					tableAMDokOper.ReadPartSyZak(rowtableAMDokOper);
					tableAMDokOper.ReadPartSyStan(rowtableAMDokOper);
					tableAMDokOper.ReadPartSyMod(rowtableAMDokOper);
					tableAMDokOper.ReadIloCzSklad(rowtableAMDokOper);
					tableAMDokOper.ReadPrzeTran(rowtableAMDokOper);
					tableAMDokOper.ReadKoment(rowtableAMDokOper);
					tableAMDokOper.ReadP1Ok(rowtableAMDokOper);
					tableAMDokOper.ReadP2Ok(rowtableAMDokOper);
					tableAMDokOper.ReadRokDot(rowtableAMDokOper);
					tableAMDokOper.ReadMcDot(rowtableAMDokOper);
					tableAMDokOper.ReadAmPodRozch(rowtableAMDokOper);
					tableAMDokOper.ReadAmPodNarast(rowtableAMDokOper);
					tableAMDokOper.ReadPuste96(rowtableAMDokOper);
					tableAMDokOper.ReadPuste97(rowtableAMDokOper);
					tableAMDokOper.ReadPuste98(rowtableAMDokOper);
					tableAMDokOper.ReadPuste99(rowtableAMDokOper);
					tableAMDokOper.ReadPuste100(rowtableAMDokOper);
				}
				else
				{
					// A null source is treated like an empty selection: nothing is read and the
					// target lookup is skipped.
					return false;
				}
				// The lookup uses the parent's parameters, not the values of the row just read, so
				// every source row is paired with the same target row.
				if (DataSource103tableDokOper_KOP != null)
				{
					// Parameters are added again before every lookup; here the group goes through
					// AddQuery, since the target filter always compares it.
					DataSource103tableDokOper_KOP.AddQuery("RokSMin",
						tableDokOper_KOPLink103.PrepareRokS((decimal) parent.
						PAR_Rok_S.Rok));
					DataSource103tableDokOper_KOP.AddQuery("RokSMax",
						tableDokOper_KOPLink103.PrepareRokS((decimal) parent.
						PAR_Rok_S.Rok));
					DataSource103tableDokOper_KOP.AddQuery("GrpNumMin",
						tableDokOper_KOPLink103.PrepareGrpNum(parent.
						PAR_GrNum));
					DataSource103tableDokOper_KOP.AddQuery("GrpNumMax",
						tableDokOper_KOPLink103.PrepareGrpNum(parent.
						PAR_GrNum));
					DataSource103tableDokOper_KOP.AddQuery("NrDumentuMin",
						tableDokOper_KOPLink103.PrepareNrDumentu((decimal) 
						parent.PAR_Nr.NR_dokumentu));
					DataSource103tableDokOper_KOP.AddQuery("NrDumentuMax",
						tableDokOper_KOPLink103.PrepareNrDumentu((decimal) 
						parent.PAR_Nr.NR_dokumentu));
					// Reruns the target query with the parameters just added, so the read below
					// sees the current state of the table.
					DataSource103tableDokOper_KOP.ReinitSource();
				}
				if (DataSource103tableDokOper_KOP != null)
				{
					// Only row 0 of the target result is used; any further matches are never read.
					if (DataSource103tableDokOper_KOP.HasRow(0))
					{
						// An existing target row: its identity and values are read, and
						// RowInitialize does not touch identity, though it later replaces all the
						// values from the source buffer.
						System.Data.DataRowView rowtableDokOper_KOPLink103 = DataSource103tableDokOper_KOP.ReadRow(0);
						tableDokOper_KOPLink103.ReadIdentity(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadRokS(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadGrpNum(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadNrDumentu(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadRok(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadMies(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyDok(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadGrDok(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyOper(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDzSyst(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDzWyst(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDzReal(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDzEksl(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDzZakup(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadKRST(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDSP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadNrInw(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadNazwa(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyZak(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyStan(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyMod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadLiczUmAm(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadRachBilPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadMetodaBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadMetodaPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadStopaUstBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadStopaUstPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadStopaBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadStopaPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWspPodwBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWspPodwPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWspSkupNkup(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadOdpisBmcBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadOdpisBpcPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadBlokadaBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadBlokadaPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSezon(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadMiesSezon(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadOdpisBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadOdpisPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWPBrutto(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadUmPrzych(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadUmRozch(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadUmBiez(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadUmKor(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadUmNarast(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmBilBiez(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmBilKor(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmPodBiez(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmPodKor(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmNKUP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDotacjaNKUP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadUlgaInw(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWarUlepsz(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyRoMaj(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyGrRoMaj(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyGoWy(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyDotac(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyRodzDz(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyRodzWNP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyGrWNP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyTyp(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyDostaw(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskPrzychCa(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskPrzychCz(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskRozchCa(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskRozchCz(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskPrzerzutu(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskLaczenia(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskPodzialu(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskZmianKRST(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskUzywania(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskUlepszania(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskWNP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskModOdpisu(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadRokProd(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadMiesProd(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadNrFabr(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadTresc1(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadTresc2(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadLpDz(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPartKRST(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPartDSP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPartNrInw(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPartSyZak(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPartSyStan(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPartSyMod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadIloCzSklad(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPrzeTran(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadKoment(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadP1Ok(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadP2Ok(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadRokDot(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadMcDot(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmPodRozch(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmPodNarast(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPuste96(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPuste97(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPuste98(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPuste99(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPuste100(rowtableDokOper_KOPLink103);
					}
					else
					{
						// No target row exists: the identity is cleared and the buffer gets the
						// parent's three keys with every other column at its empty value (0, empty
						// string, false or Dates.InitialDate).
						tableDokOper_KOPLink103.ResetIdentity();
						// The keys come straight from the parent here, without the decimal
						// conversion used for the query parameters.
						tableDokOper_KOPLink103.RokS.Rok = 
							parent.PAR_Rok_S.Rok;
						tableDokOper_KOPLink103.GrpNum = 
							parent.PAR_GrNum;
						tableDokOper_KOPLink103.NrDumentu.NR_dokumentu = 
							parent.PAR_Nr.NR_dokumentu;
						// These defaults last only until RowInitialize copies the source row over
						// them, so they matter only to code that reads the target buffer in
						// between.
						tableDokOper_KOPLink103.Rok.Rok = 0;
						tableDokOper_KOPLink103.Mies.Miesiac = 0;
						tableDokOper_KOPLink103.SyDok.SY_dokumentu_Z = "";
						tableDokOper_KOPLink103.GrDok = "";
						tableDokOper_KOPLink103.SyOper = "";
						// Dates default to Dates.InitialDate rather than a null value.
						tableDokOper_KOPLink103.DzSyst = KMPRuntime.Lang.Dates.
							InitialDate;
						tableDokOper_KOPLink103.DzWyst = KMPRuntime.Lang.Dates.
							InitialDate;
						tableDokOper_KOPLink103.DzReal = KMPRuntime.Lang.Dates.
							InitialDate;
						tableDokOper_KOPLink103.DzEksl = KMPRuntime.Lang.Dates.
							InitialDate;
						tableDokOper_KOPLink103.DzZakup = KMPRuntime.Lang.Dates.
							InitialDate;
						tableDokOper_KOPLink103.KRST = 0;
						tableDokOper_KOPLink103.DSP = "";
						tableDokOper_KOPLink103.NrInw = "";
						tableDokOper_KOPLink103.Nazwa.NZ_asortymentu = "";
						tableDokOper_KOPLink103.SyZak.SY_zakladu_Z = 0;
						tableDokOper_KOPLink103.SyStan.Konto_anal_ = 0;
						tableDokOper_KOPLink103.SyMod.Konto_anal_ = 0;
						tableDokOper_KOPLink103.LiczUmAm = "";
						tableDokOper_KOPLink103.RachBilPod = "";
						tableDokOper_KOPLink103.MetodaBil = "";
						tableDokOper_KOPLink103.MetodaPod = "";
						tableDokOper_KOPLink103.StopaUstBil.Tak_Nie_P = false;
						tableDokOper_KOPLink103.StopaUstPod.Tak_Nie_P = false;
						tableDokOper_KOPLink103.StopaBil = 0;
						tableDokOper_KOPLink103.StopaPod = 0;
						tableDokOper_KOPLink103.WspPodwBil = 0;
						tableDokOper_KOPLink103.WspPodwPod = 0;
						tableDokOper_KOPLink103.WspSkupNkup = 0;
						tableDokOper_KOPLink103.OdpisBmcBil.Tak_Nie_P = false;
						tableDokOper_KOPLink103.OdpisBpcPod.Tak_Nie_P = false;
						tableDokOper_KOPLink103.BlokadaBil.Tak_Nie_P = false;
						tableDokOper_KOPLink103.BlokadaPod.Tak_Nie_P = false;
						tableDokOper_KOPLink103.Sezon.Tak_Nie_P = false;
						tableDokOper_KOPLink103.MiesSezon = "";
						tableDokOper_KOPLink103.OdpisBil = 0;
						tableDokOper_KOPLink103.OdpisPod = 0;
						tableDokOper_KOPLink103.WPBrutto = 0;
						// UmPrzych and UmRozch start at zero here like every other amount.
						tableDokOper_KOPLink103.UmPrzych = 0;
						tableDokOper_KOPLink103.UmRozch = 0;
						tableDokOper_KOPLink103.UmBiez = 0;
						tableDokOper_KOPLink103.UmKor = 0;
						tableDokOper_KOPLink103.UmNarast = 0;
						tableDokOper_KOPLink103.AmBilBiez = 0;
						tableDokOper_KOPLink103.AmBilKor = 0;
						tableDokOper_KOPLink103.AmPodBiez = 0;
						tableDokOper_KOPLink103.AmPodKor = 0;
						tableDokOper_KOPLink103.AmNKUP = 0;
						tableDokOper_KOPLink103.DotacjaNKUP = 0;
						tableDokOper_KOPLink103.UlgaInw = 0;
						tableDokOper_KOPLink103.WarUlepsz = 0;
						tableDokOper_KOPLink103.SyRoMaj = "";
						tableDokOper_KOPLink103.SyGrRoMaj = "";
						tableDokOper_KOPLink103.SyGoWy = "";
						tableDokOper_KOPLink103.SyDotac = "";
						tableDokOper_KOPLink103.SyRodzDz = "";
						tableDokOper_KOPLink103.SyRodzWNP = "";
						tableDokOper_KOPLink103.SyGrWNP = "";
						tableDokOper_KOPLink103.SyTyp = "";
						tableDokOper_KOPLink103.SyDostaw.Konto_anal_ = 0;
						tableDokOper_KOPLink103.WskPrzychCa.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskPrzychCz.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskRozchCa.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskRozchCz.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskPrzerzutu.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskLaczenia.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskPodzialu.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskZmianKRST.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskUzywania.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskUlepszania.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskWNP.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskModOdpisu.Tak_Nie_P = false;
						tableDokOper_KOPLink103.RokProd.Rok = 0;
						tableDokOper_KOPLink103.MiesProd.Miesiac = 0;
						tableDokOper_KOPLink103.NrFabr = "";
						tableDokOper_KOPLink103.Tresc1 = "";
						tableDokOper_KOPLink103.Tresc2 = "";
						tableDokOper_KOPLink103.LpDz.Nr_kolejny = 0;
						tableDokOper_KOPLink103.PartKRST = 0;
						tableDokOper_KOPLink103.PartDSP = "";
						tableDokOper_KOPLink103.PartNrInw = "";
						tableDokOper_KOPLink103.PartSyZak.SY_zakladu_Z = 0;
						tableDokOper_KOPLink103.PartSyStan.Konto_anal_ = 0;
						tableDokOper_KOPLink103.PartSyMod.Konto_anal_ = 0;
						tableDokOper_KOPLink103.IloCzSklad = 0;
						tableDokOper_KOPLink103.PrzeTran.Tak_Nie_P = false;
						tableDokOper_KOPLink103.Koment.Tresc = "";
						tableDokOper_KOPLink103.P1Ok = false;
						tableDokOper_KOPLink103.P2Ok = false;
						tableDokOper_KOPLink103.RokDot.Rok = 0;
						tableDokOper_KOPLink103.McDot.Miesiac = 0;
						tableDokOper_KOPLink103.AmPodRozch = 0;
						tableDokOper_KOPLink103.AmPodNarast = 0;
						tableDokOper_KOPLink103.Puste96 = 0;
						tableDokOper_KOPLink103.Puste97 = 0;
						tableDokOper_KOPLink103.Puste98.Tak_Nie_P = false;
						tableDokOper_KOPLink103.Puste99.Tak_Nie_P = false;
						// Puste100 is a text column and defaults to an empty string; the numeric
						// Puste columns default to 0.
						tableDokOper_KOPLink103.Puste100 = "";
					}
				}
			}
			else
			{
				// Create mode: nothing is read from the source; both identities are cleared and
				// every source column is set to its empty value.
				tableAMDokOper.ResetIdentity();
				tableDokOper_KOPLink103.ResetIdentity();
				// The key columns RokS, GrpNum and NR_dokumentu are zeroed too, not taken from the
				// parent; RowInitialize copies these zeros into the target's keys before the
				// insert and write in Run.
				tableAMDokOper.RokS = 0;
				tableAMDokOper.GrpNum = "";
				tableAMDokOper.NR_dokumentu = 0;
				tableAMDokOper.Rok = 0;
				tableAMDokOper.Mies = 0;
				tableAMDokOper.SyDok = "";
				tableAMDokOper.GrDok = "";
				tableAMDokOper.SyOper = "";
				// All five date columns start at Dates.InitialDate, which RowInitialize later
				// passes to the target unchanged.
				tableAMDokOper.DzSyst = KMPRuntime.Lang.Dates.InitialDate;
				tableAMDokOper.DzWyst = KMPRuntime.Lang.Dates.InitialDate;
				tableAMDokOper.DzReal = KMPRuntime.Lang.Dates.InitialDate;
				tableAMDokOper.DzEksl = KMPRuntime.Lang.Dates.InitialDate;
				tableAMDokOper.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
				tableAMDokOper.KRST = 0;
				tableAMDokOper.DSP = "";
				tableAMDokOper.NrInw = "";
				tableAMDokOper.Nazwa = "";
				tableAMDokOper.SyZak = 0;
				tableAMDokOper.SyStan = 0;
				tableAMDokOper.SyMod = 0;
				tableAMDokOper.LiczUmAm = "";
				tableAMDokOper.RachBilPod = "";
				tableAMDokOper.MetodaBil = "";
				tableAMDokOper.MetodaPod = "";
				// On the source buffer the flags are plain booleans, set directly to false; the
				// target's flags use Tak_Nie_P.
				tableAMDokOper.StopaUstBil = false;
				tableAMDokOper.StopaUstPod = false;
				tableAMDokOper.StopaBil = 0;
				tableAMDokOper.StopaPod = 0;
				tableAMDokOper.WspPodwBil = 0;
				tableAMDokOper.WspPodwPod = 0;
				tableAMDokOper.WspSkupNkup = 0;
				tableAMDokOper.OdpisBmcBil = false;
				tableAMDokOper.OdpisBpcPod = false;
				tableAMDokOper.BlokadaBil = false;
				tableAMDokOper.BlokadaPod = false;
				tableAMDokOper.Sezon = false;
				tableAMDokOper.MiesSezon = "";
				tableAMDokOper.OdpisBil = 0;
				tableAMDokOper.OdpisPod = 0;
				tableAMDokOper.WPBrutto = 0;
				tableAMDokOper.UmPrzych = 0;
				tableAMDokOper.UmRozch = 0;
				tableAMDokOper.UmBiez = 0;
				tableAMDokOper.UmKor = 0;
				tableAMDokOper.UmNarast = 0;
				tableAMDokOper.AmBilBiez = 0;
				tableAMDokOper.AmBilKor = 0;
				tableAMDokOper.AmPodBiez = 0;
				tableAMDokOper.AmPodKor = 0;
				tableAMDokOper.AmNKUP = 0;
				tableAMDokOper.DotacjaNKUP = 0;
				tableAMDokOper.UlgaInw = 0;
				tableAMDokOper.WarUlepsz = 0;
				tableAMDokOper.SyRoMaj = "";
				tableAMDokOper.SyGrRoMaj = "";
				tableAMDokOper.SyGoWy = "";
				tableAMDokOper.SyDotac = "";
				tableAMDokOper.SyRodzDz = "";
				tableAMDokOper.SyRodzWNP = "";
				tableAMDokOper.SyGrWNP = "";
				tableAMDokOper.SyTyp = "";
				// SyDostaw is numeric on the source side, which is why RowInitialize casts it to
				// int for the target's Konto_anal_.
				tableAMDokOper.SyDostaw = 0;
				tableAMDokOper.WskPrzychCa = false;
				tableAMDokOper.WskPrzychCz = false;
				tableAMDokOper.WskRozchCa = false;
				tableAMDokOper.WskRozchCz = false;
				tableAMDokOper.WskPrzerzutu = false;
				tableAMDokOper.WskLaczenia = false;
				tableAMDokOper.WskPodzialu = false;
				tableAMDokOper.WskZmianKRST = false;
				tableAMDokOper.WskUzywania = false;
				tableAMDokOper.WskUlepszania = false;
				tableAMDokOper.WskWNP = false;
				tableAMDokOper.WskModOdpisu = false;
				tableAMDokOper.RokProd = 0;
				tableAMDokOper.MiesProd = 0;
				tableAMDokOper.NrFabr = "";
				tableAMDokOper.Tresc1 = "";
				tableAMDokOper.Tresc2 = "";
				tableAMDokOper.LpDz = 0;
				tableAMDokOper.PartKRST = 0;
				tableAMDokOper.PartDSP = "";
				tableAMDokOper.PartNrInw = "";
				tableAMDokOper.PartSyZak = 0;
				tableAMDokOper.PartSyStan = 0;
				tableAMDokOper.PartSyMod = 0;
				tableAMDokOper.IloCzSklad = 0;
				tableAMDokOper.PrzeTran = false;
				tableAMDokOper.Koment = "";
				tableAMDokOper.P1Ok = false;
				tableAMDokOper.P2Ok = false;
				tableAMDokOper.RokDot = 0;
				tableAMDokOper.McDot = 0;
				tableAMDokOper.AmPodRozch = 0;
				tableAMDokOper.AmPodNarast = 0;
				tableAMDokOper.Puste96 = 0;
				tableAMDokOper.Puste97 = 0;
				tableAMDokOper.Puste98 = false;
				tableAMDokOper.Puste99 = false;
				// After this, every source column holds a known empty value, so nothing from the
				// previous row can leak into the insert.
				tableAMDokOper.Puste100 = "";
				// The target lookup is the same as in the branch above: parameters from the
				// parent, then ReinitSource.
				if (DataSource103tableDokOper_KOP != null)
				{
					DataSource103tableDokOper_KOP.AddQuery("RokSMin",
						tableDokOper_KOPLink103.PrepareRokS((decimal) parent.
						PAR_Rok_S.Rok));
					DataSource103tableDokOper_KOP.AddQuery("RokSMax",
						tableDokOper_KOPLink103.PrepareRokS((decimal) parent.
						PAR_Rok_S.Rok));
					DataSource103tableDokOper_KOP.AddQuery("GrpNumMin",
						tableDokOper_KOPLink103.PrepareGrpNum(parent.
						PAR_GrNum));
					DataSource103tableDokOper_KOP.AddQuery("GrpNumMax",
						tableDokOper_KOPLink103.PrepareGrpNum(parent.
						PAR_GrNum));
					DataSource103tableDokOper_KOP.AddQuery("NrDumentuMin",
						tableDokOper_KOPLink103.PrepareNrDumentu((decimal) 
						parent.PAR_Nr.NR_dokumentu));
					DataSource103tableDokOper_KOP.AddQuery("NrDumentuMax",
						tableDokOper_KOPLink103.PrepareNrDumentu((decimal) 
						parent.PAR_Nr.NR_dokumentu));
					DataSource103tableDokOper_KOP.ReinitSource();
				}
				// As in the branch above, the first matching target row is read, otherwise the
				// target buffer gets the parent's keys and empty values.
				if (DataSource103tableDokOper_KOP != null)
				{
					if (DataSource103tableDokOper_KOP.HasRow(0))
					{
						// Only row 0 is read; its identity is kept when RowInitialize overwrites
						// the values with the zeroed source row.
						System.Data.DataRowView rowtableDokOper_KOPLink103 = DataSource103tableDokOper_KOP.ReadRow(0);
						tableDokOper_KOPLink103.ReadIdentity(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadRokS(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadGrpNum(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadNrDumentu(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadRok(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadMies(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyDok(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadGrDok(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyOper(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDzSyst(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDzWyst(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDzReal(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDzEksl(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDzZakup(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadKRST(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDSP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadNrInw(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadNazwa(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyZak(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyStan(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyMod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadLiczUmAm(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadRachBilPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadMetodaBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadMetodaPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadStopaUstBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadStopaUstPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadStopaBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadStopaPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWspPodwBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWspPodwPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWspSkupNkup(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadOdpisBmcBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadOdpisBpcPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadBlokadaBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadBlokadaPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSezon(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadMiesSezon(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadOdpisBil(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadOdpisPod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWPBrutto(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadUmPrzych(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadUmRozch(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadUmBiez(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadUmKor(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadUmNarast(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmBilBiez(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmBilKor(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmPodBiez(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmPodKor(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmNKUP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadDotacjaNKUP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadUlgaInw(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWarUlepsz(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyRoMaj(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyGrRoMaj(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyGoWy(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyDotac(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyRodzDz(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyRodzWNP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyGrWNP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyTyp(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadSyDostaw(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskPrzychCa(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskPrzychCz(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskRozchCa(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskRozchCz(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskPrzerzutu(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskLaczenia(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskPodzialu(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskZmianKRST(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskUzywania(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskUlepszania(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskWNP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadWskModOdpisu(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadRokProd(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadMiesProd(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadNrFabr(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadTresc1(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadTresc2(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadLpDz(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPartKRST(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPartDSP(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPartNrInw(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPartSyZak(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPartSyStan(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPartSyMod(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadIloCzSklad(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPrzeTran(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadKoment(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadP1Ok(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadP2Ok(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadRokDot(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadMcDot(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmPodRozch(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadAmPodNarast(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPuste96(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPuste97(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPuste98(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPuste99(rowtableDokOper_KOPLink103);
						tableDokOper_KOPLink103.ReadPuste100(rowtableDokOper_KOPLink103);
					}
					else
					{
						// No target row: identity cleared, parent keys set and every other column
						// emptied, exactly as in the branch above.
						tableDokOper_KOPLink103.ResetIdentity();
						tableDokOper_KOPLink103.RokS.Rok = 
							parent.PAR_Rok_S.Rok;
						tableDokOper_KOPLink103.GrpNum = 
							parent.PAR_GrNum;
						tableDokOper_KOPLink103.NrDumentu.NR_dokumentu = 
							parent.PAR_Nr.NR_dokumentu;
						tableDokOper_KOPLink103.Rok.Rok = 0;
						tableDokOper_KOPLink103.Mies.Miesiac = 0;
						tableDokOper_KOPLink103.SyDok.SY_dokumentu_Z = "";
						tableDokOper_KOPLink103.GrDok = "";
						tableDokOper_KOPLink103.SyOper = "";
						tableDokOper_KOPLink103.DzSyst = KMPRuntime.Lang.Dates.
							InitialDate;
						tableDokOper_KOPLink103.DzWyst = KMPRuntime.Lang.Dates.
							InitialDate;
						tableDokOper_KOPLink103.DzReal = KMPRuntime.Lang.Dates.
							InitialDate;
						tableDokOper_KOPLink103.DzEksl = KMPRuntime.Lang.Dates.
							InitialDate;
						tableDokOper_KOPLink103.DzZakup = KMPRuntime.Lang.Dates.
							InitialDate;
						tableDokOper_KOPLink103.KRST = 0;
						tableDokOper_KOPLink103.DSP = "";
						tableDokOper_KOPLink103.NrInw = "";
						tableDokOper_KOPLink103.Nazwa.NZ_asortymentu = "";
						tableDokOper_KOPLink103.SyZak.SY_zakladu_Z = 0;
						tableDokOper_KOPLink103.SyStan.Konto_anal_ = 0;
						tableDokOper_KOPLink103.SyMod.Konto_anal_ = 0;
						tableDokOper_KOPLink103.LiczUmAm = "";
						tableDokOper_KOPLink103.RachBilPod = "";
						tableDokOper_KOPLink103.MetodaBil = "";
						tableDokOper_KOPLink103.MetodaPod = "";
						tableDokOper_KOPLink103.StopaUstBil.Tak_Nie_P = false;
						tableDokOper_KOPLink103.StopaUstPod.Tak_Nie_P = false;
						tableDokOper_KOPLink103.StopaBil = 0;
						tableDokOper_KOPLink103.StopaPod = 0;
						tableDokOper_KOPLink103.WspPodwBil = 0;
						tableDokOper_KOPLink103.WspPodwPod = 0;
						tableDokOper_KOPLink103.WspSkupNkup = 0;
						tableDokOper_KOPLink103.OdpisBmcBil.Tak_Nie_P = false;
						tableDokOper_KOPLink103.OdpisBpcPod.Tak_Nie_P = false;
						tableDokOper_KOPLink103.BlokadaBil.Tak_Nie_P = false;
						tableDokOper_KOPLink103.BlokadaPod.Tak_Nie_P = false;
						tableDokOper_KOPLink103.Sezon.Tak_Nie_P = false;
						tableDokOper_KOPLink103.MiesSezon = "";
						tableDokOper_KOPLink103.OdpisBil = 0;
						tableDokOper_KOPLink103.OdpisPod = 0;
						tableDokOper_KOPLink103.WPBrutto = 0;
						tableDokOper_KOPLink103.UmPrzych = 0;
						tableDokOper_KOPLink103.UmRozch = 0;
						tableDokOper_KOPLink103.UmBiez = 0;
						tableDokOper_KOPLink103.UmKor = 0;
						tableDokOper_KOPLink103.UmNarast = 0;
						tableDokOper_KOPLink103.AmBilBiez = 0;
						tableDokOper_KOPLink103.AmBilKor = 0;
						tableDokOper_KOPLink103.AmPodBiez = 0;
						tableDokOper_KOPLink103.AmPodKor = 0;
						tableDokOper_KOPLink103.AmNKUP = 0;
						tableDokOper_KOPLink103.DotacjaNKUP = 0;
						tableDokOper_KOPLink103.UlgaInw = 0;
						tableDokOper_KOPLink103.WarUlepsz = 0;
						tableDokOper_KOPLink103.SyRoMaj = "";
						tableDokOper_KOPLink103.SyGrRoMaj = "";
						tableDokOper_KOPLink103.SyGoWy = "";
						tableDokOper_KOPLink103.SyDotac = "";
						tableDokOper_KOPLink103.SyRodzDz = "";
						tableDokOper_KOPLink103.SyRodzWNP = "";
						tableDokOper_KOPLink103.SyGrWNP = "";
						tableDokOper_KOPLink103.SyTyp = "";
						tableDokOper_KOPLink103.SyDostaw.Konto_anal_ = 0;
						tableDokOper_KOPLink103.WskPrzychCa.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskPrzychCz.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskRozchCa.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskRozchCz.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskPrzerzutu.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskLaczenia.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskPodzialu.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskZmianKRST.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskUzywania.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskUlepszania.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskWNP.Tak_Nie_P = false;
						tableDokOper_KOPLink103.WskModOdpisu.Tak_Nie_P = false;
						tableDokOper_KOPLink103.RokProd.Rok = 0;
						tableDokOper_KOPLink103.MiesProd.Miesiac = 0;
						tableDokOper_KOPLink103.NrFabr = "";
						tableDokOper_KOPLink103.Tresc1 = "";
						tableDokOper_KOPLink103.Tresc2 = "";
						tableDokOper_KOPLink103.LpDz.Nr_kolejny = 0;
						tableDokOper_KOPLink103.PartKRST = 0;
						tableDokOper_KOPLink103.PartDSP = "";
						tableDokOper_KOPLink103.PartNrInw = "";
						tableDokOper_KOPLink103.PartSyZak.SY_zakladu_Z = 0;
						tableDokOper_KOPLink103.PartSyStan.Konto_anal_ = 0;
						tableDokOper_KOPLink103.PartSyMod.Konto_anal_ = 0;
						tableDokOper_KOPLink103.IloCzSklad = 0;
						tableDokOper_KOPLink103.PrzeTran.Tak_Nie_P = false;
						tableDokOper_KOPLink103.Koment.Tresc = "";
						tableDokOper_KOPLink103.P1Ok = false;
						tableDokOper_KOPLink103.P2Ok = false;
						tableDokOper_KOPLink103.RokDot.Rok = 0;
						tableDokOper_KOPLink103.McDot.Miesiac = 0;
						tableDokOper_KOPLink103.AmPodRozch = 0;
						tableDokOper_KOPLink103.AmPodNarast = 0;
						tableDokOper_KOPLink103.Puste96 = 0;
						tableDokOper_KOPLink103.Puste97 = 0;
						tableDokOper_KOPLink103.Puste98.Tak_Nie_P = false;
						tableDokOper_KOPLink103.Puste99.Tak_Nie_P = false;
						tableDokOper_KOPLink103.Puste100 = "";
					}
				}
			}
			// Reached in create mode and after a successful read; because create mode never
			// returns false here, the loop in Run depends on the CurrentDataRow check in
			// RowLoadData to stop.
			return true;
		}
		
		/// <summary>
		/// Returns false whatever sendKeyBack is; virtual, so a subclass can handle keys itself.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
