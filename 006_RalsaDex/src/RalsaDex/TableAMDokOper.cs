/*
 * Holds the column values of one record for an ISqlTable, with per-column change tracking and text
 * conversion. Values sit in public field_ members, and each column has an isDirty_ flag and a
 * const format exposed through a virtual Format property. Each column also has a virtual setter
 * that stores only a different value, then sets the flag and calls that column's eventUpdate_
 * handler. Integer, date and bool columns add a _String property that formats with Language.Str
 * and parses back into the typed setter. Text columns run input through Language.ZeroStr first.
 * SQL uses the latest temporary source name, else the original, via DataEngine.MakeSafeName.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public partial class TableAMDokOper : ISqlTable
	{

		/// <summary>
		/// Each column pairs a public value with a public dirty flag. The flag becomes true only
		/// inside the column's property setter, and only when the stored value actually changes.
		/// Writing field_Rok directly skips both the flag and the change event.
		/// </summary>
		public long    field_Rok;        public bool isDirty_Rok;
		public long    field_Mies;       public bool isDirty_Mies;
		/// <summary>
		/// SyDok, GrDok and SyOper are text columns, so their flags are raised by setters that
		/// compare normalized text rather than the raw value.
		/// </summary>
		public bool isDirty_SyDok;
		public bool isDirty_GrDok;
		public bool isDirty_SyOper;
		/// <summary>
		/// NR_dokumentu is one of six columns that also have a nullable identity value further
		/// down; the others are Rok, Mies, KRST, NrInw and SyDok.
		/// </summary>
		public long    field_NR_dokumentu; public bool isDirty_NR_dokumentu;
		public bool isDirty_GrpNum;
		public long    field_RokS;       public bool isDirty_RokS;
		/// <summary>
		/// DzSyst through DzZakup are DateTime columns, so their flags react to any tick
		/// difference, not only to a different calendar date.
		/// </summary>
		public bool isDirty_DzSyst;
		public bool isDirty_DzWyst;
		public bool isDirty_DzReal;
		public bool isDirty_DzEksl;
		public bool isDirty_DzZakup;
		public long    field_KRST;       public bool isDirty_KRST;
		public bool isDirty_DSP;
		public bool isDirty_NrInw;
		public bool isDirty_Nazwa;
		public long    field_SyZak;      public bool isDirty_SyZak;
		public long    field_SyStan;     public bool isDirty_SyStan;
		public long    field_SyMod;      public bool isDirty_SyMod;
		public bool isDirty_LiczUmAm;
		public bool isDirty_RachBilPod;
		public bool isDirty_MetodaBil;
		public bool isDirty_MetodaPod;
		/// <summary>
		/// StopaUstBil, StopaUstPod and every other bool column here use the same five-character
		/// format for their text form.
		/// </summary>
		public bool    field_StopaUstBil;    public bool isDirty_StopaUstBil;
		public bool    field_StopaUstPod;    public bool isDirty_StopaUstPod;
		/// <summary>
		/// The rate and coefficient columns StopaBil through WspPodwPod use formats with two places
		/// after the point.
		/// </summary>
		public decimal field_StopaBil;   public bool isDirty_StopaBil;
		public decimal field_StopaPod;   public bool isDirty_StopaPod;
		public decimal field_WspPodwBil; public bool isDirty_WspPodwBil;
		public decimal field_WspPodwPod; public bool isDirty_WspPodwPod;
		/// <summary>
		/// WspSkupNkup is the only decimal column here whose format has four places after the point
		/// instead of two.
		/// </summary>
		public decimal field_WspSkupNkup; public bool isDirty_WspSkupNkup;
		public bool    field_OdpisBmcBil;    public bool isDirty_OdpisBmcBil;
		public bool    field_OdpisBpcPod;    public bool isDirty_OdpisBpcPod;
		public bool    field_BlokadaBil;     public bool isDirty_BlokadaBil;
		public bool    field_BlokadaPod;     public bool isDirty_BlokadaPod;
		public bool    field_Sezon;          public bool isDirty_Sezon;
		public bool isDirty_MiesSezon;
		/// <summary>
		/// The amount columns OdpisBil through WarUlepsz all share one wider decimal format with
		/// two places after the point. AmPodRozch, AmPodNarast, Puste96 and Puste97 share it too.
		/// </summary>
		public decimal field_OdpisBil;   public bool isDirty_OdpisBil;
		public decimal field_OdpisPod;   public bool isDirty_OdpisPod;
		public decimal field_WPBrutto;   public bool isDirty_WPBrutto;
		public decimal field_UmPrzych;   public bool isDirty_UmPrzych;
		public decimal field_UmRozch;    public bool isDirty_UmRozch;
		public decimal field_UmBiez;     public bool isDirty_UmBiez;
		public decimal field_UmKor;      public bool isDirty_UmKor;
		public decimal field_UmNarast;   public bool isDirty_UmNarast;
		public decimal field_AmBilBiez;  public bool isDirty_AmBilBiez;
		public decimal field_AmBilKor;   public bool isDirty_AmBilKor;
		public decimal field_AmPodBiez;  public bool isDirty_AmPodBiez;
		public decimal field_AmPodKor;   public bool isDirty_AmPodKor;
		public decimal field_AmNKUP;     public bool isDirty_AmNKUP;
		public decimal field_DotacjaNKUP; public bool isDirty_DotacjaNKUP;
		public decimal field_UlgaInw;    public bool isDirty_UlgaInw;
		public decimal field_WarUlepsz;  public bool isDirty_WarUlepsz;
		public bool isDirty_SyRoMaj;
		public bool isDirty_SyGrRoMaj;
		public bool isDirty_SyGoWy;
		public bool isDirty_SyDotac;
		public bool isDirty_SyRodzDz;
		public bool isDirty_SyRodzWNP;
		public bool isDirty_SyGrWNP;
		public bool isDirty_SyTyp;
		public long    field_SyDostaw;   public bool isDirty_SyDostaw;
		/// <summary>
		/// The Wsk columns are all bool, tracked like every other column by a value field plus a
		/// dirty flag.
		/// </summary>
		public bool    field_WskPrzychCa; public bool isDirty_WskPrzychCa;
		public bool    field_WskPrzychCz;    public bool isDirty_WskPrzychCz;
		public bool    field_WskRozchCa;  public bool isDirty_WskRozchCa;
		public bool    field_WskRozchCz;     public bool isDirty_WskRozchCz;
		public bool    field_WskPrzerzutu; public bool isDirty_WskPrzerzutu;
		public bool    field_WskLaczenia;   public bool isDirty_WskLaczenia;
		public bool    field_WskPodzialu;   public bool isDirty_WskPodzialu;
		public bool    field_WskZmianKRST;   public bool isDirty_WskZmianKRST;
		public bool    field_WskUzywania;   public bool isDirty_WskUzywania;
		public bool    field_WskUlepszania;    public bool isDirty_WskUlepszania;
		public bool    field_WskWNP;       public bool isDirty_WskWNP;
		public bool    field_WskModOdpisu;   public bool isDirty_WskModOdpisu;
		public long    field_RokProd;    public bool isDirty_RokProd;
		public long    field_MiesProd;   public bool isDirty_MiesProd;
		public bool isDirty_NrFabr;
		public bool isDirty_Tresc1;
		public bool isDirty_Tresc2;
		public long    field_LpDz;       public bool isDirty_LpDz;
		public long    field_PartKRST;   public bool isDirty_PartKRST;
		public bool isDirty_PartDSP;
		public bool isDirty_PartNrInw;
		public long    field_PartSyZak;  public bool isDirty_PartSyZak;
		public long    field_PartSyStan; public bool isDirty_PartSyStan;
		public long    field_PartSyMod;  public bool isDirty_PartSyMod;
		public long    field_IloCzSklad; public bool isDirty_IloCzSklad;
		public bool    field_PrzeTran;       public bool isDirty_PrzeTran;
		public bool isDirty_Koment;
		public bool    field_P1Ok;           public bool isDirty_P1Ok;
		public bool    field_P2Ok;           public bool isDirty_P2Ok;
		/// <summary>
		/// RokDot and McDot are integer columns using the same integer format as Rok.
		/// </summary>
		public long    field_RokDot;     public bool isDirty_RokDot;
		public long    field_McDot;      public bool isDirty_McDot;
		public decimal field_AmPodRozch; public bool isDirty_AmPodRozch;
		public decimal field_AmPodNarast; public bool isDirty_AmPodNarast;
		/// <summary>
		/// Puste96 to Puste99 are typed like ordinary columns, two decimal and two bool, and are
		/// tracked the same way.
		/// </summary>
		public decimal field_Puste96;    public bool isDirty_Puste96;
		public decimal field_Puste97;    public bool isDirty_Puste97;
		public bool    field_Puste98;        public bool isDirty_Puste98;
		public bool    field_Puste99;        public bool isDirty_Puste99;
		public bool isDirty_Puste100;
		/// <summary>
		/// Oper and DataCzas close the column list. DataCzas has a format pattern different from
		/// the five DzXxx date columns.
		/// </summary>
		public bool isDirty_Oper;
		public bool isDirty_DataCzas;

		/// <summary>
		/// One private EventHandler per column, from Rok through DataCzas in field order. These are
		/// separate from the eventUpdate_ handlers that the property setters invoke.
		/// </summary>
		private EventHandler Rok_OnChangedEvent;
		private EventHandler Mies_OnChangedEvent;
		private EventHandler SyDok_OnChangedEvent;
		private EventHandler GrDok_OnChangedEvent;
		private EventHandler SyOper_OnChangedEvent;
		private EventHandler NR_dokumentu_OnChangedEvent;
		private EventHandler GrpNum_OnChangedEvent;
		private EventHandler RokS_OnChangedEvent;
		private EventHandler DzSyst_OnChangedEvent;
		private EventHandler DzWyst_OnChangedEvent;
		private EventHandler DzReal_OnChangedEvent;
		private EventHandler DzEksl_OnChangedEvent;
		private EventHandler DzZakup_OnChangedEvent;
		private EventHandler KRST_OnChangedEvent;
		private EventHandler DSP_OnChangedEvent;
		private EventHandler NrInw_OnChangedEvent;
		private EventHandler Nazwa_OnChangedEvent;
		private EventHandler SyZak_OnChangedEvent;
		private EventHandler SyStan_OnChangedEvent;
		private EventHandler SyMod_OnChangedEvent;
		private EventHandler LiczUmAm_OnChangedEvent;
		private EventHandler RachBilPod_OnChangedEvent;
		private EventHandler MetodaBil_OnChangedEvent;
		private EventHandler MetodaPod_OnChangedEvent;
		private EventHandler StopaUstBil_OnChangedEvent;
		private EventHandler StopaUstPod_OnChangedEvent;
		private EventHandler StopaBil_OnChangedEvent;
		private EventHandler StopaPod_OnChangedEvent;
		private EventHandler WspPodwBil_OnChangedEvent;
		private EventHandler WspPodwPod_OnChangedEvent;
		private EventHandler WspSkupNkup_OnChangedEvent;
		private EventHandler OdpisBmcBil_OnChangedEvent;
		private EventHandler OdpisBpcPod_OnChangedEvent;
		private EventHandler BlokadaBil_OnChangedEvent;
		private EventHandler BlokadaPod_OnChangedEvent;
		private EventHandler Sezon_OnChangedEvent;
		private EventHandler MiesSezon_OnChangedEvent;
		private EventHandler OdpisBil_OnChangedEvent;
		private EventHandler OdpisPod_OnChangedEvent;
		private EventHandler WPBrutto_OnChangedEvent;
		private EventHandler UmPrzych_OnChangedEvent;
		private EventHandler UmRozch_OnChangedEvent;
		private EventHandler UmBiez_OnChangedEvent;
		private EventHandler UmKor_OnChangedEvent;
		private EventHandler UmNarast_OnChangedEvent;
		private EventHandler AmBilBiez_OnChangedEvent;
		private EventHandler AmBilKor_OnChangedEvent;
		private EventHandler AmPodBiez_OnChangedEvent;
		private EventHandler AmPodKor_OnChangedEvent;
		private EventHandler AmNKUP_OnChangedEvent;
		private EventHandler DotacjaNKUP_OnChangedEvent;
		private EventHandler UlgaInw_OnChangedEvent;
		private EventHandler WarUlepsz_OnChangedEvent;
		private EventHandler SyRoMaj_OnChangedEvent;
		private EventHandler SyGrRoMaj_OnChangedEvent;
		private EventHandler SyGoWy_OnChangedEvent;
		private EventHandler SyDotac_OnChangedEvent;
		private EventHandler SyRodzDz_OnChangedEvent;
		private EventHandler SyRodzWNP_OnChangedEvent;
		private EventHandler SyGrWNP_OnChangedEvent;
		private EventHandler SyTyp_OnChangedEvent;
		private EventHandler SyDostaw_OnChangedEvent;
		private EventHandler WskPrzychCa_OnChangedEvent;
		private EventHandler WskPrzychCz_OnChangedEvent;
		private EventHandler WskRozchCa_OnChangedEvent;
		private EventHandler WskRozchCz_OnChangedEvent;
		private EventHandler WskPrzerzutu_OnChangedEvent;
		private EventHandler WskLaczenia_OnChangedEvent;
		private EventHandler WskPodzialu_OnChangedEvent;
		private EventHandler WskZmianKRST_OnChangedEvent;
		private EventHandler WskUzywania_OnChangedEvent;
		private EventHandler WskUlepszania_OnChangedEvent;
		private EventHandler WskWNP_OnChangedEvent;
		private EventHandler WskModOdpisu_OnChangedEvent;
		private EventHandler RokProd_OnChangedEvent;
		private EventHandler MiesProd_OnChangedEvent;
		private EventHandler NrFabr_OnChangedEvent;
		private EventHandler Tresc1_OnChangedEvent;
		private EventHandler Tresc2_OnChangedEvent;
		private EventHandler LpDz_OnChangedEvent;
		private EventHandler PartKRST_OnChangedEvent;
		private EventHandler PartDSP_OnChangedEvent;
		private EventHandler PartNrInw_OnChangedEvent;
		private EventHandler PartSyZak_OnChangedEvent;
		private EventHandler PartSyStan_OnChangedEvent;
		private EventHandler PartSyMod_OnChangedEvent;
		private EventHandler IloCzSklad_OnChangedEvent;
		private EventHandler PrzeTran_OnChangedEvent;
		private EventHandler Koment_OnChangedEvent;
		private EventHandler P1Ok_OnChangedEvent;
		private EventHandler P2Ok_OnChangedEvent;
		private EventHandler RokDot_OnChangedEvent;
		private EventHandler McDot_OnChangedEvent;
		private EventHandler AmPodRozch_OnChangedEvent;
		private EventHandler AmPodNarast_OnChangedEvent;
		private EventHandler Puste96_OnChangedEvent;
		private EventHandler Puste97_OnChangedEvent;
		private EventHandler Puste98_OnChangedEvent;
		private EventHandler Puste99_OnChangedEvent;
		private EventHandler Puste100_OnChangedEvent;
		private EventHandler Oper_OnChangedEvent;
		private EventHandler DataCzas_OnChangedEvent;


		/// <summary>
		/// Formats are const strings. Each one feeds both directions of a column's text conversion:
		/// Language.Str for output, and ValLong, DVal, ValBool or ZeroStr for input. Editing a
		/// constant therefore changes display and parsing together.
		/// </summary>
		const string format_Rok = "N##########";
		const string format_Mies = "N##########";
		const string format_SyDok = "XXX";
		const string format_GrDok = "XXX";
		const string format_SyOper = "XXXXXX";
		const string format_NR_dokumentu = "N##########";
		const string format_GrpNum = "XXX";
		const string format_RokS = "N##########";
		/// <summary>
		/// All five DzXxx dates share this year-first pattern.
		/// </summary>
		const string format_DzSyst = "YYYY/MM/DD";
		const string format_DzWyst = "YYYY/MM/DD";
		const string format_DzReal = "YYYY/MM/DD";
		const string format_DzEksl = "YYYY/MM/DD";
		const string format_DzZakup = "YYYY/MM/DD";
		const string format_KRST = "N##########";
		const string format_DSP = "XXXX";
		const string format_NrInw = "XXXXXXXXXX";
		/// <summary>
		/// Text columns pass their format to ZeroStr on every assignment, so a format like Nazwa's
		/// governs how incoming text is normalized before it is stored.
		/// </summary>
		const string format_Nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		const string format_SyZak = "N##########";
		const string format_SyStan = "N##########";
		const string format_SyMod = "N##########";
		const string format_LiczUmAm = "XX";
		const string format_RachBilPod = "X";
		const string format_MetodaBil = "XX";
		const string format_MetodaPod = "XX";
		const string format_StopaUstBil = "XXXXX";
		const string format_StopaUstPod = "XXXXX";
		const string format_StopaBil = "N###.##";
		const string format_StopaPod = "N###.##";
		const string format_WspPodwBil = "N###.##";
		const string format_WspPodwPod = "N###.##";
		const string format_WspSkupNkup = "N#.####";
		const string format_OdpisBmcBil = "XXXXX";
		const string format_OdpisBpcPod = "XXXXX";
		const string format_BlokadaBil = "XXXXX";
		const string format_BlokadaPod = "XXXXX";
		const string format_Sezon = "XXXXX";
		const string format_MiesSezon = "XXXXXXXXXXXX";
		const string format_OdpisBil = "N#########.##";
		const string format_OdpisPod = "N#########.##";
		const string format_WPBrutto = "N#########.##";
		const string format_UmPrzych = "N#########.##";
		const string format_UmRozch = "N#########.##";
		const string format_UmBiez = "N#########.##";
		const string format_UmKor = "N#########.##";
		const string format_UmNarast = "N#########.##";
		const string format_AmBilBiez = "N#########.##";
		const string format_AmBilKor = "N#########.##";
		const string format_AmPodBiez = "N#########.##";
		const string format_AmPodKor = "N#########.##";
		const string format_AmNKUP = "N#########.##";
		const string format_DotacjaNKUP = "N#########.##";
		const string format_UlgaInw = "N#########.##";
		const string format_WarUlepsz = "N#########.##";
		const string format_SyRoMaj = "XXXXXX";
		const string format_SyGrRoMaj = "XXXXXX";
		const string format_SyGoWy = "XXXXXX";
		const string format_SyDotac = "XXXXXX";
		const string format_SyRodzDz = "XXXXXX";
		const string format_SyRodzWNP = "XXXXXX";
		const string format_SyGrWNP = "XXXXXX";
		const string format_SyTyp = "XXXXXX";
		const string format_SyDostaw = "N##########";
		const string format_WskPrzychCa = "XXXXX";
		const string format_WskPrzychCz = "XXXXX";
		const string format_WskRozchCa = "XXXXX";
		const string format_WskRozchCz = "XXXXX";
		const string format_WskPrzerzutu = "XXXXX";
		const string format_WskLaczenia = "XXXXX";
		const string format_WskPodzialu = "XXXXX";
		const string format_WskZmianKRST = "XXXXX";
		const string format_WskUzywania = "XXXXX";
		const string format_WskUlepszania = "XXXXX";
		const string format_WskWNP = "XXXXX";
		const string format_WskModOdpisu = "XXXXX";
		const string format_RokProd = "N##########";
		const string format_MiesProd = "N##########";
		const string format_NrFabr = "XXXXXXXXXXXXXXXXXXXX";
		const string format_Tresc1 = "XXXXXXXXXXXXXXXXXXXX";
		const string format_Tresc2 = "XXXXXXXXXXXXXXXXXXXX";
		const string format_LpDz = "N##########";
		const string format_PartKRST = "N##########";
		const string format_PartDSP = "XXXX";
		const string format_PartNrInw = "XXXXXXXXXX";
		const string format_PartSyZak = "N##########";
		const string format_PartSyStan = "N##########";
		const string format_PartSyMod = "N##########";
		const string format_IloCzSklad = "N##########";
		const string format_PrzeTran = "XXXXX";
		const string format_Koment = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		const string format_P1Ok = "XXXXX";
		const string format_P2Ok = "XXXXX";
		const string format_RokDot = "N##########";
		const string format_McDot = "N##########";
		const string format_AmPodRozch = "N#########.##";
		const string format_AmPodNarast = "N#########.##";
		const string format_Puste96 = "N#########.##";
		const string format_Puste97 = "N#########.##";
		const string format_Puste98 = "XXXXX";
		const string format_Puste99 = "XXXXX";
		const string format_Puste100 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		const string format_Oper = "XXXXXXXXXX";
		const string format_DataCzas = "##/##/####";

		/// <summary>
		/// A name pushed onto tempSourceName takes precedence over origSourceName. When the list is
		/// empty, the original name is used. The last element is read, so with several entries, the
		/// most recent one added is the one that applies.
		/// </summary>
		private string SourceName
		{
			get
			{
				// Example: after names "A" then "B" are added, Count is 2 and index 1 gives "B".
				// Once both are removed, Count is 0 and origSourceName is returned.
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				return origSourceName;
			}
		}

		private string SQLSafeSourceName
		{
			get
			{
				// Computed on every read rather than cached, so pushing or popping a temporary
				// name changes the SQL-safe name at once.
				return DataEngine.MakeSafeName(SourceName);
			}
		}

		/// <summary>
		/// The three query-text fields start as empty strings instead of null, so they can be
		/// concatenated or have their length tested before anything assigns them.
		/// </summary>
		private string whereFilter = "";
		private string fields = "";
		private string order = "";
		private DataRowView dataRowView;
		/// <summary>
		/// The identity values are nullable, so "not set" is distinguishable from a stored 0 or
		/// empty text. Their types match the Rok, Mies, KRST, NrInw, SyDok and NR_dokumentu
		/// columns.
		/// </summary>
		private long? identityRok;
		private long? identityMies;
		private long? identityKRST;
		private string identityNrInw;
		private string identitySyDok;
		private long? identityNR_dokumentu;
		/// <summary>
		/// Virtual, so a subclass can report another format here. Rok_String still reads format_Rok
		/// directly, so such an override does not change how Rok is formatted or parsed.
		/// </summary>
		public virtual string FormatRok
		{
			get
			{
				return format_Rok;
			}
		}
		/// <summary>
		/// Rok is one of the columns with a nullable identity counterpart, identityRok.
		/// </summary>
		public virtual long Rok
		{
			get
			{
				return field_Rok;
			}
			set
			{
				// Example: with Rok at 2023, assigning 2023 does nothing. Assigning 2024 stores
				// it, sets isDirty_Rok and fires eventUpdate_Rok once. Assigning 2023 back later
				// fires again and leaves the flag true.
				if (field_Rok != value)
				{
					// The value and flag are updated before the handler runs, so a handler reading
					// Rok or isDirty_Rok sees the new state.
					field_Rok = value;
					isDirty_Rok = true;
					// The handler gets null rather than EventArgs.Empty, so subscribers must not
					// dereference the second argument. The null check lets the setter run when
					// nothing is subscribed.
					if (eventUpdate_Rok != null) eventUpdate_Rok(this, null);
				}
			}
		}

		public virtual string Rok_String
		{
			get
			{
				// Formatting reads the property, not the field, so an override of Rok also changes
				// the text form.
				return Language.Str(Rok, format_Rok);
			}
			set
			{
				// Parsing goes through the Rok setter, so text input gets the same no-change
				// check, dirty flag and event as a direct assignment. range_Rok is handed to
				// ValLong alongside the format.
				Rok = Language.ValLong(value, format_Rok, range_Rok);
			}
		}
		public virtual string FormatMies
		{
			get
			{
				return format_Mies;
			}
		}
		/// <summary>
		/// Mies follows the Rok pattern exactly: change check, then field, flag and
		/// eventUpdate_Mies in that order.
		/// </summary>
		public virtual long Mies
		{
			get
			{
				return field_Mies;
			}
			set
			{
				if (field_Mies != value)
				{
					field_Mies = value;
					isDirty_Mies = true;
					if (eventUpdate_Mies != null) eventUpdate_Mies(this, null);
				}
			}
		}

		public virtual string Mies_String
		{
			get
			{
				return Language.Str(Mies, format_Mies);
			}
			set
			{
				// As with Rok_String, text that parses to the current Mies value leaves
				// isDirty_Mies untouched and fires no event.
				Mies = Language.ValLong(value, format_Mies, range_Mies);
			}
		}
		public virtual string FormatSyDok
		{
			get
			{
				return format_SyDok;
			}
		}
		public virtual string SyDok
		{
			get
			{
				return field_SyDok;
			}
			set
			{
				// Incoming text is normalized by ZeroStr with the column's format before the
				// comparison, so two inputs that normalize to the same text count as no change.
				if (field_SyDok != Language.ZeroStr(value,format_SyDok))
				{
					// ZeroStr is applied again with the same arguments, so the stored value is the
					// normalized form, not the raw input.
					field_SyDok = Language.ZeroStr(value,format_SyDok);
					isDirty_SyDok = true;
					// As in the numeric setters, the event fires only after the normalized value
					// and the flag are in place.
					if (eventUpdate_SyDok != null) eventUpdate_SyDok(this, null);
				}
			}
		}
		public virtual string FormatGrDok
		{
			get
			{
				return format_GrDok;
			}
		}
		/// <summary>
		/// GrDok uses the same three-character format as SyDok and GrpNum, and the same
		/// normalize-then-compare setter.
		/// </summary>
		public virtual string GrDok
		{
			get
			{
				return field_GrDok;
			}
			set
			{
				if (field_GrDok != Language.ZeroStr(value,format_GrDok))
				{
					field_GrDok = Language.ZeroStr(value,format_GrDok);
					isDirty_GrDok = true;
					if (eventUpdate_GrDok != null) eventUpdate_GrDok(this, null);
				}
			}
		}
		public virtual string FormatSyOper
		{
			get
			{
				return format_SyOper;
			}
		}
		/// <summary>
		/// SyOper's setter normalizes against a six-character format. It has no _String companion
		/// because the value is already text.
		/// </summary>
		public virtual string SyOper
		{
			get
			{
				return field_SyOper;
			}
			set
			{
				if (field_SyOper != Language.ZeroStr(value,format_SyOper))
				{
					field_SyOper = Language.ZeroStr(value,format_SyOper);
					isDirty_SyOper = true;
					if (eventUpdate_SyOper != null) eventUpdate_SyOper(this, null);
				}
			}
		}
		public virtual string FormatNR_dokumentu
		{
			get
			{
				return format_NR_dokumentu;
			}
		}
		/// <summary>
		/// NR_dokumentu's setter compares raw long values, so no normalization happens before the
		/// check, unlike the text columns.
		/// </summary>
		public virtual long NR_dokumentu
		{
			get
			{
				return field_NR_dokumentu;
			}
			set
			{
				if (field_NR_dokumentu != value)
				{
					field_NR_dokumentu = value;
					isDirty_NR_dokumentu = true;
					if (eventUpdate_NR_dokumentu != null) eventUpdate_NR_dokumentu(this, null);
				}
			}
		}

		public virtual string NR_dokumentu_String
		{
			get
			{
				return Language.Str(NR_dokumentu, format_NR_dokumentu);
			}
			set
			{
				// range_NR_dokumentu is passed to ValLong, and the parsed value then goes through
				// the NR_dokumentu setter.
				NR_dokumentu = Language.ValLong(value, format_NR_dokumentu, range_NR_dokumentu);
			}
		}
		public virtual string FormatGrpNum
		{
			get
			{
				return format_GrpNum;
			}
		}
		/// <summary>
		/// GrpNum is stored as text, normalized by ZeroStr with a three-character format, not as a
		/// number.
		/// </summary>
		public virtual string GrpNum
		{
			get
			{
				return field_GrpNum;
			}
			set
			{
				if (field_GrpNum != Language.ZeroStr(value,format_GrpNum))
				{
					field_GrpNum = Language.ZeroStr(value,format_GrpNum);
					isDirty_GrpNum = true;
					if (eventUpdate_GrpNum != null) eventUpdate_GrpNum(this, null);
				}
			}
		}
		public virtual string FormatRokS
		{
			get
			{
				return format_RokS;
			}
		}
		/// <summary>
		/// RokS mirrors Rok: integer storage, a change-checked setter, and a _String pair parsed
		/// with range_RokS.
		/// </summary>
		public virtual long RokS
		{
			get
			{
				return field_RokS;
			}
			set
			{
				if (field_RokS != value)
				{
					field_RokS = value;
					isDirty_RokS = true;
					if (eventUpdate_RokS != null) eventUpdate_RokS(this, null);
				}
			}
		}

		public virtual string RokS_String
		{
			get
			{
				return Language.Str(RokS, format_RokS);
			}
			set
			{
				RokS = Language.ValLong(value, format_RokS, range_RokS);
			}
		}
		public virtual string FormatDzSyst
		{
			get
			{
				return format_DzSyst;
			}
		}
		/// <summary>
		/// DateTime != compares the full tick value. Assigning the same date with a different time
		/// of day therefore marks DzSyst dirty and fires the event.
		/// </summary>
		public virtual DateTime DzSyst
		{
			get
			{
				return field_DzSyst;
			}
			set
			{
				if (field_DzSyst != value)
				{
					field_DzSyst = value;
					isDirty_DzSyst = true;
					if (eventUpdate_DzSyst != null) eventUpdate_DzSyst(this, null);
				}
			}
		}

		/// <summary>
		/// DzSyst_String formats through the property, so an override of DzSyst also changes its
		/// text.
		/// </summary>
		public virtual string DzSyst_String
		{
			get
			{
				return Language.Str(DzSyst, format_DzSyst);
			}
			set
			{
				// Dates are parsed with DVal and the format only. Unlike the integer columns, no
				// range argument is passed.
				DzSyst = Language.DVal(value, format_DzSyst);
			}
		}
		public virtual string FormatDzWyst
		{
			get
			{
				return format_DzWyst;
			}
		}
		/// <summary>
		/// DzWyst has the same setter as DzSyst: ticks are compared, then field, flag and
		/// eventUpdate_DzWyst are handled in that order.
		/// </summary>
		public virtual DateTime DzWyst
		{
			get
			{
				return field_DzWyst;
			}
			set
			{
				if (field_DzWyst != value)
				{
					field_DzWyst = value;
					isDirty_DzWyst = true;
					if (eventUpdate_DzWyst != null) eventUpdate_DzWyst(this, null);
				}
			}
		}

		public virtual string DzWyst_String
		{
			get
			{
				return Language.Str(DzWyst, format_DzWyst);
			}
			set
			{
				DzWyst = Language.DVal(value, format_DzWyst);
			}
		}
		public virtual string FormatDzReal
		{
			get
			{
				return format_DzReal;
			}
		}
		/// <summary>
		/// DateTime comparison ignores Kind, so for DzReal only a tick difference counts as a
		/// change.
		/// </summary>
		public virtual DateTime DzReal
		{
			get
			{
				return field_DzReal;
			}
			set
			{
				if (field_DzReal != value)
				{
					field_DzReal = value;
					isDirty_DzReal = true;
					if (eventUpdate_DzReal != null) eventUpdate_DzReal(this, null);
				}
			}
		}

		public virtual string DzReal_String
		{
			get
			{
				return Language.Str(DzReal, format_DzReal);
			}
			set
			{
				DzReal = Language.DVal(value, format_DzReal);
			}
		}
		public virtual string FormatDzEksl
		{
			get
			{
				return format_DzEksl;
			}
		}
		/// <summary>
		/// DzEksl, like the other dates, has a _String companion using the shared year-first
		/// format.
		/// </summary>
		public virtual DateTime DzEksl
		{
			get
			{
				return field_DzEksl;
			}
			set
			{
				if (field_DzEksl != value)
				{
					field_DzEksl = value;
					isDirty_DzEksl = true;
					if (eventUpdate_DzEksl != null) eventUpdate_DzEksl(this, null);
				}
			}
		}

		public virtual string DzEksl_String
		{
			get
			{
				return Language.Str(DzEksl, format_DzEksl);
			}
			set
			{
				DzEksl = Language.DVal(value, format_DzEksl);
			}
		}
		public virtual string FormatDzZakup
		{
			get
			{
				return format_DzZakup;
			}
		}
		/// <summary>
		/// DzZakup is the last of the five date columns sharing the DzSyst setter pattern.
		/// </summary>
		public virtual DateTime DzZakup
		{
			get
			{
				return field_DzZakup;
			}
			set
			{
				if (field_DzZakup != value)
				{
					field_DzZakup = value;
					isDirty_DzZakup = true;
					if (eventUpdate_DzZakup != null) eventUpdate_DzZakup(this, null);
				}
			}
		}

		public virtual string DzZakup_String
		{
			get
			{
				return Language.Str(DzZakup, format_DzZakup);
			}
			set
			{
				DzZakup = Language.DVal(value, format_DzZakup);
			}
		}
		public virtual string FormatKRST
		{
			get
			{
				return format_KRST;
			}
		}
		/// <summary>
		/// KRST compares raw long values. It is also one of the columns with a nullable identity
		/// counterpart, identityKRST.
		/// </summary>
		public virtual long KRST
		{
			get
			{
				return field_KRST;
			}
			set
			{
				if (field_KRST != value)
				{
					field_KRST = value;
					isDirty_KRST = true;
					if (eventUpdate_KRST != null) eventUpdate_KRST(this, null);
				}
			}
		}

		public virtual string KRST_String
		{
			get
			{
				return Language.Str(KRST, format_KRST);
			}
			set
			{
				KRST = Language.ValLong(value, format_KRST, range_KRST);
			}
		}
		public virtual string FormatDSP
		{
			get
			{
				return format_DSP;
			}
		}
		/// <summary>
		/// DSP text is normalized with a four-character format before both comparison and storage.
		/// </summary>
		public virtual string DSP
		{
			get
			{
				return field_DSP;
			}
			set
			{
				if (field_DSP != Language.ZeroStr(value,format_DSP))
				{
					field_DSP = Language.ZeroStr(value,format_DSP);
					isDirty_DSP = true;
					if (eventUpdate_DSP != null) eventUpdate_DSP(this, null);
				}
			}
		}
		public virtual string FormatNrInw
		{
			get
			{
				return format_NrInw;
			}
		}
		/// <summary>
		/// NrInw is normalized with a ten-character format. identityNrInw holds a separate string
		/// of the same kind.
		/// </summary>
		public virtual string NrInw
		{
			get
			{
				return field_NrInw;
			}
			set
			{
				if (field_NrInw != Language.ZeroStr(value,format_NrInw))
				{
					field_NrInw = Language.ZeroStr(value,format_NrInw);
					isDirty_NrInw = true;
					if (eventUpdate_NrInw != null) eventUpdate_NrInw(this, null);
				}
			}
		}
		public virtual string FormatNazwa
		{
			get
			{
				return format_Nazwa;
			}
		}
		/// <summary>
		/// Nazwa uses its own long text format, with the same two-step ZeroStr compare and store as
		/// the shorter text columns.
		/// </summary>
		public virtual string Nazwa
		{
			get
			{
				return field_Nazwa;
			}
			set
			{
				if (field_Nazwa != Language.ZeroStr(value,format_Nazwa))
				{
					field_Nazwa = Language.ZeroStr(value,format_Nazwa);
					isDirty_Nazwa = true;
					if (eventUpdate_Nazwa != null) eventUpdate_Nazwa(this, null);
				}
			}
		}
		public virtual string FormatSyZak
		{
			get
			{
				return format_SyZak;
			}
		}
		/// <summary>
		/// SyZak, SyStan and SyMod are integer columns with the Rok-style setter and a ValLong
		/// parse that takes their own range_ value.
		/// </summary>
		public virtual long SyZak
		{
			get
			{
				return field_SyZak;
			}
			set
			{
				if (field_SyZak != value)
				{
					field_SyZak = value;
					isDirty_SyZak = true;
					if (eventUpdate_SyZak != null) eventUpdate_SyZak(this, null);
				}
			}
		}

		public virtual string SyZak_String
		{
			get
			{
				return Language.Str(SyZak, format_SyZak);
			}
			set
			{
				SyZak = Language.ValLong(value, format_SyZak, range_SyZak);
			}
		}
		public virtual string FormatSyStan
		{
			get
			{
				return format_SyStan;
			}
		}
		public virtual long SyStan
		{
			get
			{
				return field_SyStan;
			}
			set
			{
				if (field_SyStan != value)
				{
					field_SyStan = value;
					isDirty_SyStan = true;
					if (eventUpdate_SyStan != null) eventUpdate_SyStan(this, null);
				}
			}
		}

		public virtual string SyStan_String
		{
			get
			{
				return Language.Str(SyStan, format_SyStan);
			}
			set
			{
				SyStan = Language.ValLong(value, format_SyStan, range_SyStan);
			}
		}
		public virtual string FormatSyMod
		{
			get
			{
				return format_SyMod;
			}
		}
		public virtual long SyMod
		{
			get
			{
				return field_SyMod;
			}
			set
			{
				if (field_SyMod != value)
				{
					field_SyMod = value;
					isDirty_SyMod = true;
					if (eventUpdate_SyMod != null) eventUpdate_SyMod(this, null);
				}
			}
		}

		public virtual string SyMod_String
		{
			get
			{
				return Language.Str(SyMod, format_SyMod);
			}
			set
			{
				SyMod = Language.ValLong(value, format_SyMod, range_SyMod);
			}
		}
		public virtual string FormatLiczUmAm
		{
			get
			{
				return format_LiczUmAm;
			}
		}
		/// <summary>
		/// LiczUmAm is text normalized with a two-character format.
		/// </summary>
		public virtual string LiczUmAm
		{
			get
			{
				return field_LiczUmAm;
			}
			set
			{
				if (field_LiczUmAm != Language.ZeroStr(value,format_LiczUmAm))
				{
					field_LiczUmAm = Language.ZeroStr(value,format_LiczUmAm);
					isDirty_LiczUmAm = true;
					if (eventUpdate_LiczUmAm != null) eventUpdate_LiczUmAm(this, null);
				}
			}
		}
		public virtual string FormatRachBilPod
		{
			get
			{
				return format_RachBilPod;
			}
		}
		/// <summary>
		/// RachBilPod has a one-character format, the shortest of the text columns.
		/// </summary>
		public virtual string RachBilPod
		{
			get
			{
				return field_RachBilPod;
			}
			set
			{
				if (field_RachBilPod != Language.ZeroStr(value,format_RachBilPod))
				{
					field_RachBilPod = Language.ZeroStr(value,format_RachBilPod);
					isDirty_RachBilPod = true;
					if (eventUpdate_RachBilPod != null) eventUpdate_RachBilPod(this, null);
				}
			}
		}
		public virtual string FormatMetodaBil
		{
			get
			{
				return format_MetodaBil;
			}
		}
		/// <summary>
		/// MetodaBil and MetodaPod share a two-character format and the normalize-then-compare
		/// setter.
		/// </summary>
		public virtual string MetodaBil
		{
			get
			{
				return field_MetodaBil;
			}
			set
			{
				if (field_MetodaBil != Language.ZeroStr(value,format_MetodaBil))
				{
					field_MetodaBil = Language.ZeroStr(value,format_MetodaBil);
					isDirty_MetodaBil = true;
					if (eventUpdate_MetodaBil != null) eventUpdate_MetodaBil(this, null);
				}
			}
		}
		public virtual string FormatMetodaPod
		{
			get
			{
				return format_MetodaPod;
			}
		}
		public virtual string MetodaPod
		{
			get
			{
				return field_MetodaPod;
			}
			set
			{
				if (field_MetodaPod != Language.ZeroStr(value,format_MetodaPod))
				{
					field_MetodaPod = Language.ZeroStr(value,format_MetodaPod);
					isDirty_MetodaPod = true;
					if (eventUpdate_MetodaPod != null) eventUpdate_MetodaPod(this, null);
				}
			}
		}
		public virtual string FormatStopaUstBil
		{
			get
			{
				return format_StopaUstBil;
			}
		}
		/// <summary>
		/// The setter compares the raw bool, so only a true/false flip marks StopaUstBil dirty and
		/// raises eventUpdate_StopaUstBil.
		/// </summary>
		public virtual bool StopaUstBil
		{
			get
			{
				return field_StopaUstBil;
			}
			set
			{
				if (field_StopaUstBil != value)
				{
					field_StopaUstBil = value;
					isDirty_StopaUstBil = true;
					if (eventUpdate_StopaUstBil != null) eventUpdate_StopaUstBil(this, null);
				}
			}
		}

		public virtual string StopaUstBil_String
		{
			get
			{
				return Language.Str(StopaUstBil, format_StopaUstBil);
			}
			set
			{
				// ValBool parses with the same format that Str uses for output. The result goes
				// through the StopaUstBil setter, so text that parses to the current value leaves
				// the flag alone.
				StopaUstBil = Language.ValBool(value, format_StopaUstBil);
			}
		}
		public virtual string FormatStopaUstPod
		{
			get
			{
				return format_StopaUstPod;
			}
		}
		/// <summary>
		/// StopaUstPod repeats the StopaUstBil pattern with its own flag and handler.
		/// </summary>
		public virtual bool StopaUstPod
		{
			get
			{
				return field_StopaUstPod;
			}
			set
			{
				if (field_StopaUstPod != value)
				{
					field_StopaUstPod = value;
					isDirty_StopaUstPod = true;
					if (eventUpdate_StopaUstPod != null) eventUpdate_StopaUstPod(this, null);
				}
			}
		}

		public virtual string StopaUstPod_String
		{
			get
			{
				return Language.Str(StopaUstPod, format_StopaUstPod);
			}
			set
			{
				StopaUstPod = Language.ValBool(value, format_StopaUstPod);
			}
		}
		/// <summary>
		/// Exposes the two-decimal rate format that belongs to the decimal StopaBil column, whose
		/// value is held in field_StopaBil.
		/// </summary>
		public virtual string FormatStopaBil
		{
			get
			{
				return format_StopaBil;
			}
		}
	}
}
