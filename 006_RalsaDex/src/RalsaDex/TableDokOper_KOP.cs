/*
 * Exposes one database table row as typed properties with change tracking. Each writable column
 * has a format constant, a backing field and a setter. The setter normalizes the incoming value:
 * strings go through Language.ZeroStr, decimals through Numbers.Round, and dates and ints are
 * compared as given. It stores the value only when it differs, sets the column's isDirty flag and
 * calls the column's update handler if one is attached. The _String companions convert text
 * through Language.Str and DVal, ValInt or ValDec, then write back through the typed setter.
 * Lookup columns are read-only Data objects, and SourceName picks the table name used for SQL.
 */
using System;

namespace RalsaDex {
public partial class TableDokOper_KOP
		: KMPRuntime.Database.ISqlTable {
	/// <summary>
	/// The format constants are the pattern arguments the accessors pass to
	/// KMPRuntime.Lang.Language (ZeroStr, Str, DVal, ValInt, ValDec). The Format getters return
	/// them unchanged, so editing one changes both how a setter normalizes a value and how its
	/// _String companion renders and parses it.
	/// </summary>
	const string format_GrDok = "UUU";
	const string format_SyOper = "UUUUUU";
	const string format_GrpNum = "UUU";
	/// <summary>
	/// Date patterns serve both directions. A _String getter renders with Str and its setter parses
	/// with DVal using the same constant, so changing a pattern affects display and text input
	/// together.
	/// </summary>
	const string format_DzSyst = "YYYY/MM/DDZ";
	const string format_DzWyst = "YYYY/MM/DDZ";
	const string format_DzReal = "YYYY/MM/DDZ";
	const string format_DzEksl = "YYYY/MM/DDZ";
	const string format_DzZakup = "YYYY/MM/DDZ";
	/// <summary>
	/// Used only by KRST_String with Str and ValInt. The int setter of KRST applies no pattern, so
	/// this format affects text conversion alone.
	/// </summary>
	const string format_KRST = "###Z0";
	const string format_DSP = "UUUU";
	const string format_NrInw = "UUUUUUUUUU";
	const string format_LiczUmAm = "XX";
	const string format_RachBilPod = "X";
	const string format_MetodaBil = "XX";
	const string format_MetodaPod = "XX";
	/// <summary>
	/// The two positions after the point match the Round(value, 2) in the StopaBil, StopaPod,
	/// WspPodwBil and WspPodwPod setters. Keep the pattern and the rounding in step when editing
	/// either.
	/// </summary>
	const string format_StopaBil = "###.##";
	const string format_StopaPod = "###.##";
	const string format_WspPodwBil = "###.##";
	const string format_WspPodwPod = "###.##";
	/// <summary>
	/// The four positions after the point pair with the Round(value, 4) in the WspSkupNkup setter,
	/// unlike the two-decimal rates above.
	/// </summary>
	const string format_WspSkupNkup = "#.####";
	const string format_MiesSezon = "XXXXXXXXXXXX";
	/// <summary>
	/// Shared by the amount columns from OdpisBil down. Their setters round to two decimals before
	/// comparing, so a stored amount carries at most two decimals.
	/// </summary>
	const string format_OdpisBil = "N#########.##C";
	const string format_OdpisPod = "N#########.##C";
	const string format_WPBrutto = "N#########.##C";
	const string format_UmPrzych = "N#########.##C";
	const string format_UmRozch = "N#########.##C";
	const string format_UmBiez = "N#########.##C";
	const string format_UmKor = "N#########.##C";
	const string format_UmNarast = "N#########.##C";
	const string format_AmBilBiez = "N#########.##C";
	const string format_AmBilKor = "N#########.##C";
	const string format_AmPodBiez = "N#########.##C";
	const string format_AmPodKor = "N#########.##C";
	const string format_AmNKUP = "N#########.##C";
	const string format_DotacjaNKUP = "N#########.##C";
	const string format_UlgaInw = "N#########.##C";
	const string format_WarUlepsz = "N#########.##C";
	const string format_SyRoMaj = "UUUUUU";
	const string format_SyGrRoMaj = "UUUUUU";
	const string format_SyGoWy = "UUUUUU";
	const string format_SyDotac = "UUUUUU";
	const string format_SyRodzDz = "UUUUUU";
	const string format_SyRodzWNP = "UUUUUU";
	const string format_SyGrWNP = "UUUUUU";
	const string format_SyTyp = "UUUUUU";
	const string format_NrFabr = "XXXXXXXXXXXXXXXXXXXX";
	const string format_Tresc1 = "XXXXXXXXXXXXXXXXXXXX";
	const string format_Tresc2 = "XXXXXXXXXXXXXXXXXXXX";
	const string format_PartKRST = "###Z0";
	const string format_PartDSP = "UUUU";
	const string format_PartNrInw = "UUUUUUUUUU";
	const string format_IloCzSklad = "###";
	const string format_P1Ok = "X";
	const string format_P2Ok = "X";
	const string format_AmPodRozch = "N#########.##C";
	const string format_AmPodNarast = "N#########.##C";
	const string format_Puste96 = "N#########.##C";
	const string format_Puste97 = "N#########.##C";
	const string format_Puste100 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

	#region class events

	public event EventHandler GrDokChanged;

	public event EventHandler SyOperChanged;

	public event EventHandler GrpNumChanged;

	public event EventHandler DzSystChanged;

	public event EventHandler DzWystChanged;

	public event EventHandler DzRealChanged;

	public event EventHandler DzEkslChanged;

	public event EventHandler DzZakupChanged;

	public event EventHandler KRSTChanged;

	public event EventHandler DSPChanged;

	public event EventHandler NrInwChanged;

	public event EventHandler LiczUmAmChanged;

	public event EventHandler RachBilPodChanged;

	public event EventHandler MetodaBilChanged;

	public event EventHandler MetodaPodChanged;

	public event EventHandler StopaBilChanged;

	public event EventHandler StopaPodChanged;

	public event EventHandler WspPodwBilChanged;

	public event EventHandler WspPodwPodChanged;

	public event EventHandler WspSkupNkupChanged;

	public event EventHandler MiesSezonChanged;

	public event EventHandler OdpisBilChanged;

	public event EventHandler OdpisPodChanged;

	public event EventHandler WPBruttoChanged;

	public event EventHandler UmPrzychChanged;

	public event EventHandler UmRozchChanged;

	public event EventHandler UmBiezChanged;

	public event EventHandler UmKorChanged;

	public event EventHandler UmNarastChanged;

	public event EventHandler AmBilBiezChanged;

	public event EventHandler AmBilKorChanged;

	public event EventHandler AmPodBiezChanged;

	public event EventHandler AmPodKorChanged;

	public event EventHandler AmNKUPChanged;

	public event EventHandler DotacjaNKUPChanged;

	public event EventHandler UlgaInwChanged;

	public event EventHandler WarUlepszChanged;

	public event EventHandler SyRoMajChanged;

	public event EventHandler SyGrRoMajChanged;

	public event EventHandler SyGoWyChanged;

	public event EventHandler SyDotacChanged;

	public event EventHandler SyRodzDzChanged;

	public event EventHandler SyRodzWNPChanged;

	public event EventHandler SyGrWNPChanged;

	public event EventHandler SyTypChanged;

	public event EventHandler NrFabrChanged;

	public event EventHandler Tresc1Changed;

	public event EventHandler Tresc2Changed;

	public event EventHandler PartKRSTChanged;

	public event EventHandler PartDSPChanged;

	public event EventHandler PartNrInwChanged;

	public event EventHandler IloCzSkladChanged;

	public event EventHandler P1OkChanged;

	public event EventHandler P2OkChanged;

	public event EventHandler AmPodRozchChanged;

	public event EventHandler AmPodNarastChanged;

	public event EventHandler Puste96Changed;

	public event EventHandler Puste97Changed;

	public event EventHandler Puste100Changed;


	#endregion
	#region inits

	private string whereFilter;
	private string fields;
	private string order;

	System.Data.DataRowView dataRowView;
	/// <summary>
	/// The int? type lets these hold null as a value distinct from 0.
	/// </summary>
	private int? identityRok;
	private int? identityMies;
	private int? identityKRST;
	private string identityNrInw;
	private string identitySyDok;
	private int? identityNrDumentu;

	/// <summary>
	/// These flags are public. A setter sets its flag to true only when the normalized value
	/// differs from the stored one, so reassigning an equal value leaves the flag as it was. No
	/// setter in this class sets a flag back to false.
	/// </summary>
	public bool isDirty_GrDok;
	public bool isDirty_SyOper;
	public bool isDirty_GrpNum;
	public bool isDirty_DzSyst;
	public bool isDirty_DzWyst;
	public bool isDirty_DzReal;
	public bool isDirty_DzEksl;
	public bool isDirty_DzZakup;
	/// <summary>
	/// Backing fields such as field_KRST are public. Assigning one directly skips the matching
	/// setter, so no normalization, dirty flag or update handler is applied.
	/// </summary>
	public int field_KRST;
	public bool isDirty_KRST;
	public bool isDirty_DSP;
	public bool isDirty_NrInw;
	public bool isDirty_LiczUmAm;
	public bool isDirty_RachBilPod;
	public bool isDirty_MetodaBil;
	public bool isDirty_MetodaPod;
	/// <summary>
	/// The decimal backing fields are public too. Writing field_StopaBil directly can store more
	/// than the two decimals the StopaBil setter keeps, and marks nothing dirty.
	/// </summary>
	public decimal field_StopaBil;
	public bool isDirty_StopaBil;
	public decimal field_StopaPod;
	public bool isDirty_StopaPod;
	public decimal field_WspPodwBil;
	public bool isDirty_WspPodwBil;
	public decimal field_WspPodwPod;
	public bool isDirty_WspPodwPod;
	public decimal field_WspSkupNkup;
	public bool isDirty_WspSkupNkup;
	public bool isDirty_MiesSezon;
	public decimal field_OdpisBil;
	public bool isDirty_OdpisBil;
	public decimal field_OdpisPod;
	public bool isDirty_OdpisPod;
	public decimal field_WPBrutto;
	public bool isDirty_WPBrutto;
	public decimal field_UmPrzych;
	public bool isDirty_UmPrzych;
	public decimal field_UmRozch;
	public bool isDirty_UmRozch;
	public decimal field_UmBiez;
	public bool isDirty_UmBiez;
	public decimal field_UmKor;
	public bool isDirty_UmKor;
	public decimal field_UmNarast;
	public bool isDirty_UmNarast;
	public decimal field_AmBilBiez;
	public bool isDirty_AmBilBiez;
	public decimal field_AmBilKor;
	public bool isDirty_AmBilKor;
	public decimal field_AmPodBiez;
	public bool isDirty_AmPodBiez;
	public decimal field_AmPodKor;
	public bool isDirty_AmPodKor;
	public decimal field_AmNKUP;
	public bool isDirty_AmNKUP;
	public decimal field_DotacjaNKUP;
	public bool isDirty_DotacjaNKUP;
	public decimal field_UlgaInw;
	public bool isDirty_UlgaInw;
	public decimal field_WarUlepsz;
	public bool isDirty_WarUlepsz;
	public bool isDirty_SyRoMaj;
	public bool isDirty_SyGrRoMaj;
	public bool isDirty_SyGoWy;
	public bool isDirty_SyDotac;
	public bool isDirty_SyRodzDz;
	public bool isDirty_SyRodzWNP;
	public bool isDirty_SyGrWNP;
	public bool isDirty_SyTyp;
	public bool isDirty_NrFabr;
	public bool isDirty_Tresc1;
	public bool isDirty_Tresc2;
	public int field_PartKRST;
	public bool isDirty_PartKRST;
	public bool isDirty_PartDSP;
	public bool isDirty_PartNrInw;
	public int field_IloCzSklad;
	public bool isDirty_IloCzSklad;
	public bool field_P1Ok;
	public bool isDirty_P1Ok;
	public bool field_P2Ok;
	public bool isDirty_P2Ok;
	public decimal field_AmPodRozch;
	public bool isDirty_AmPodRozch;
	public decimal field_AmPodNarast;
	public bool isDirty_AmPodNarast;
	public decimal field_Puste96;
	public bool isDirty_Puste96;
	public decimal field_Puste97;
	public bool isDirty_Puste97;
	public bool isDirty_Puste100;

	/// <summary>
	/// The last entry of tempSourceName, when there is one, takes precedence over origSourceName.
	/// This lets a temporary source stand in for the usual one. An empty list falls back to the
	/// original name.
	/// </summary>
	string SourceName {
		// Computed on every read with no caching. Pushing a name onto tempSourceName redirects
		// SourceName and SQLSafeSourceName at once, and removing the last entry restores the
		// previous one. For example, with entries "A" then "B" the result is "B"; after removing
		// "B" it is "A".
		get {
			if (tempSourceName.Count > 0) {
				return tempSourceName[tempSourceName.Count - 1];
			}
			return origSourceName;
		}
	}

	/// <summary>
	/// Recomputed on each read from SourceName through DataEngine.MakeSafeName, so it follows any
	/// change to tempSourceName. SourceName itself returns the name without this processing.
	/// </summary>
	string SQLSafeSourceName {
		get {
			return KMPRuntime.Database.DataEngine.MakeSafeName(this.SourceName);
		}
	}

	#endregion



	#region field accessors


		/// <summary>
		/// Getter-only: callers reach the DataRok object held in data_Rok but cannot replace it
		/// through this property. Mies and SyDok below work the same way.
		/// </summary>
		public virtual DataRok Rok {
			get {
				return this.data_Rok;
			}
		}

		public virtual DataMiesiac Mies {
			get {
				return this.data_Mies;
			}
		}

		public virtual DataSY_dokumentu_Z SyDok {
			get {
				return this.data_SyDok;
			}
		}


	#region field GrDok
		/* GrDok - Format: UUU -
				Skrót grupy dokumentów
		*/

		public virtual string FormatGrDok {
			get {
				return format_GrDok;
			}
		}


		/// <summary>
		/// String columns keep the value as normalized by ZeroStr with the column's pattern. The
		/// getter therefore returns the normalized text, which need not be the exact string that
		/// was assigned.
		/// </summary>
		public virtual string GrDok {
			get {
				return this.field_GrDok;
			}
			set {
				// The comparison uses the normalized input, not the raw one. If two inputs map to
				// the same text, the second assignment leaves field_GrDok, isDirty_GrDok and the
				// handler untouched. ZeroStr is evaluated twice: once for this comparison and once
				// for the store.
				if (this.field_GrDok != KMPRuntime.Lang.Language.ZeroStr(value, format_GrDok)) {
					this.field_GrDok = KMPRuntime.Lang.Language.ZeroStr(value, format_GrDok);
					this.isDirty_GrDok = true;
					// The handler runs last, after the field and flag are updated, so it sees the
					// new value. It receives null event arguments, so a handler must not read from
					// them. The null check skips the call when no handler is attached.
					if (onUpdate_GrDok != null) {
						 onUpdate_GrDok(this, null);
					}
				}
			}
		}

  #endregion


	#region field SyOper
		/* SyOper - Format: UUUUUU -
				Skrót dokumentu
		*/

		public virtual string FormatSyOper {
			get {
				return format_SyOper;
			}
		}


		public virtual string SyOper {
			get {
				return this.field_SyOper;
			}
			set {
				// Same normalize, compare, store, flag and notify sequence as GrDok, with
				// format_SyOper as the pattern.
				if (this.field_SyOper != KMPRuntime.Lang.Language.ZeroStr(value, format_SyOper)) {
					this.field_SyOper = KMPRuntime.Lang.Language.ZeroStr(value, format_SyOper);
					this.isDirty_SyOper = true;
					if (onUpdate_SyOper != null) {
						 onUpdate_SyOper(this, null);
					}
				}
			}
		}

  #endregion


		/// <summary>
		/// Getter-only, like Rok: the DataNR_dokumentu instance in data_NrDumentu is exposed but
		/// cannot be replaced here.
		/// </summary>
		public virtual DataNR_dokumentu NrDumentu {
			get {
				return this.data_NrDumentu;
			}
		}


	#region field GrpNum
		/* GrpNum - Format: UUU -
				Grupa dokumentów ( z numerów dokum)
		*/

		public virtual string FormatGrpNum {
			get {
				return format_GrpNum;
			}
		}


		public virtual string GrpNum {
			get {
				return this.field_GrpNum;
			}
			set {
				// format_GrpNum has the same pattern text as format_GrDok but is a separate
				// constant, so the two columns can be changed independently.
				if (this.field_GrpNum != KMPRuntime.Lang.Language.ZeroStr(value, format_GrpNum)) {
					this.field_GrpNum = KMPRuntime.Lang.Language.ZeroStr(value, format_GrpNum);
					this.isDirty_GrpNum = true;
					if (onUpdate_GrpNum != null) {
						 onUpdate_GrpNum(this, null);
					}
				}
			}
		}

  #endregion


		/// <summary>
		/// Returns data_RokS, a separate DataRok instance from the one behind Rok, even though both
		/// properties share the type.
		/// </summary>
		public virtual DataRok RokS {
			get {
				return this.data_RokS;
			}
		}


	#region field DzSyst
		/* DzSyst - Format: YYYY/MM/DDZ -
				Systemowa data wprowadzenia
		*/

		public virtual string FormatDzSyst {
			get {
				return format_DzSyst;
			}
		}


		/// <summary>
		/// Dates are taken as given, with no normalization. The != operator compares exact ticks,
		/// so a value that differs from the stored one only in time of day still marks DzSyst dirty
		/// and calls the handler.
		/// </summary>
		public virtual DateTime DzSyst {
			get {
				return this.field_DzSyst;
			}
			set {
				if (this.field_DzSyst != value) {
					this.field_DzSyst = value;
					this.isDirty_DzSyst = true;
					if (onUpdate_DzSyst != null) {
						 onUpdate_DzSyst(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Both directions go through the typed property. The getter renders DzSyst with Str; the
		/// setter parses with DVal and assigns DzSyst. Text input therefore gets the same
		/// comparison, dirty flag and notification as a direct DateTime assignment.
		/// </summary>
		public virtual string DzSyst_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.DzSyst, format_DzSyst);
			}
			set {
				this.DzSyst = KMPRuntime.Lang.Language.DVal(value, format_DzSyst);
			}
		}

  #endregion


	#region field DzWyst
		/* DzWyst - Format: YYYY/MM/DDZ -
				Data wystawienia dokumentu
		*/

		public virtual string FormatDzWyst {
			get {
				return format_DzWyst;
			}
		}


		public virtual DateTime DzWyst {
			get {
				return this.field_DzWyst;
			}
			set {
				// Same exact-tick comparison as DzSyst; the setter does not truncate the value to
				// its date part.
				if (this.field_DzWyst != value) {
					this.field_DzWyst = value;
					this.isDirty_DzWyst = true;
					if (onUpdate_DzWyst != null) {
						 onUpdate_DzWyst(this, null);
					}
				}
			}
		}

		public virtual string DzWyst_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.DzWyst, format_DzWyst);
			}
			set {
				// The parsed date goes through the DzWyst setter, so text that parses to the
				// stored date changes nothing and leaves isDirty_DzWyst as it was.
				this.DzWyst = KMPRuntime.Lang.Language.DVal(value, format_DzWyst);
			}
		}

  #endregion


	#region field DzReal
		/* DzReal - Format: YYYY/MM/DDZ -
				Data realizacji dokumentu
		*/

		public virtual string FormatDzReal {
			get {
				return format_DzReal;
			}
		}


		public virtual DateTime DzReal {
			get {
				return this.field_DzReal;
			}
			set {
				if (this.field_DzReal != value) {
					this.field_DzReal = value;
					this.isDirty_DzReal = true;
					if (onUpdate_DzReal != null) {
						 onUpdate_DzReal(this, null);
					}
				}
			}
		}

		public virtual string DzReal_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.DzReal, format_DzReal);
			}
			set {
				this.DzReal = KMPRuntime.Lang.Language.DVal(value, format_DzReal);
			}
		}

  #endregion


	#region field DzEksl
		/* DzEksl - Format: YYYY/MM/DDZ -
				Data eksploatacji środka trwałego
		*/

		public virtual string FormatDzEksl {
			get {
				return format_DzEksl;
			}
		}


		public virtual DateTime DzEksl {
			get {
				return this.field_DzEksl;
			}
			set {
				if (this.field_DzEksl != value) {
					this.field_DzEksl = value;
					this.isDirty_DzEksl = true;
					if (onUpdate_DzEksl != null) {
						 onUpdate_DzEksl(this, null);
					}
				}
			}
		}

		public virtual string DzEksl_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.DzEksl, format_DzEksl);
			}
			set {
				this.DzEksl = KMPRuntime.Lang.Language.DVal(value, format_DzEksl);
			}
		}

  #endregion


	#region field DzZakup
		/* DzZakup - Format: YYYY/MM/DDZ -
				Data eksploatacji do amortyzacji
		*/

		public virtual string FormatDzZakup {
			get {
				return format_DzZakup;
			}
		}


		public virtual DateTime DzZakup {
			get {
				return this.field_DzZakup;
			}
			set {
				if (this.field_DzZakup != value) {
					this.field_DzZakup = value;
					this.isDirty_DzZakup = true;
					if (onUpdate_DzZakup != null) {
						 onUpdate_DzZakup(this, null);
					}
				}
			}
		}

		public virtual string DzZakup_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.DzZakup, format_DzZakup);
			}
			set {
				this.DzZakup = KMPRuntime.Lang.Language.DVal(value, format_DzZakup);
			}
		}

  #endregion


	#region field KRST
		/* KRST - Format: ###Z0 -
				Klucz rodzaju środka trwałego
		*/

		public virtual string FormatKRST {
			get {
				return format_KRST;
			}
		}


		/// <summary>
		/// Compared as a plain int. Unlike the string columns, no pattern is applied on assignment,
		/// so format_KRST only affects KRST_String.
		/// </summary>
		public virtual int KRST {
			get {
				return this.field_KRST;
			}
			set {
				if (this.field_KRST != value) {
					this.field_KRST = value;
					this.isDirty_KRST = true;
					if (onUpdate_KRST != null) {
						 onUpdate_KRST(this, null);
					}
				}
			}
		}

		public virtual string KRST_String {
			get {
				return KMPRuntime.Lang.Language.Str(KRST, format_KRST);
			}
			set {
				// ValInt parses the text with format_KRST, and the result goes through the KRST
				// setter. For example, text that parses to the current KRST value is a no-op for
				// the flag and the handler.
				KRST = KMPRuntime.Lang.Language.ValInt(value, format_KRST);
			}
		}

  #endregion


	#region field DSP
		/* DSP - Format: UUUU -
				Numer dostawcy dla środka trwałego
		*/

		public virtual string FormatDSP {
			get {
				return format_DSP;
			}
		}


		public virtual string DSP {
			get {
				return this.field_DSP;
			}
			set {
				if (this.field_DSP != KMPRuntime.Lang.Language.ZeroStr(value, format_DSP)) {
					this.field_DSP = KMPRuntime.Lang.Language.ZeroStr(value, format_DSP);
					this.isDirty_DSP = true;
					if (onUpdate_DSP != null) {
						 onUpdate_DSP(this, null);
					}
				}
			}
		}

  #endregion


	#region field NrInw
		/* NrInw - Format: UUUUUUUUUU -
				Skrócony numer inwentarzowy
		*/

		public virtual string FormatNrInw {
			get {
				return format_NrInw;
			}
		}


		public virtual string NrInw {
			get {
				return this.field_NrInw;
			}
			set {
				// Only field_NrInw is written here; identityNrInw is a separate field that this
				// setter does not touch.
				if (this.field_NrInw != KMPRuntime.Lang.Language.ZeroStr(value, format_NrInw)) {
					this.field_NrInw = KMPRuntime.Lang.Language.ZeroStr(value, format_NrInw);
					this.isDirty_NrInw = true;
					if (onUpdate_NrInw != null) {
						 onUpdate_NrInw(this, null);
					}
				}
			}
		}

  #endregion


		public virtual DataNZ_asortymentu Nazwa {
			get {
				return this.data_Nazwa;
			}
		}

		public virtual DataSY_zakladu_Z SyZak {
			get {
				return this.data_SyZak;
			}
		}

		/// <summary>
		/// SyStan and SyMod share the DataKonto_anal_ type but return separate backing fields,
		/// data_SyStan and data_SyMod.
		/// </summary>
		public virtual DataKonto_anal_ SyStan {
			get {
				return this.data_SyStan;
			}
		}

		public virtual DataKonto_anal_ SyMod {
			get {
				return this.data_SyMod;
			}
		}


	#region field LiczUmAm
		/* LiczUmAm - Format: XX -
				Rodzaj liczenia umorzenia amortyzacji
		*/

		public virtual string FormatLiczUmAm {
			get {
				return format_LiczUmAm;
			}
		}


		public virtual string LiczUmAm {
			get {
				return this.field_LiczUmAm;
			}
			set {
				if (this.field_LiczUmAm != KMPRuntime.Lang.Language.ZeroStr(value, format_LiczUmAm)) {
					this.field_LiczUmAm = KMPRuntime.Lang.Language.ZeroStr(value, format_LiczUmAm);
					this.isDirty_LiczUmAm = true;
					if (onUpdate_LiczUmAm != null) {
						 onUpdate_LiczUmAm(this, null);
					}
				}
			}
		}

  #endregion


	#region field RachBilPod
		/* RachBilPod - Format: X -
				Znacznik obcowania środka trwałego z ewidencją bilansową i podatkową
		*/

		public virtual string FormatRachBilPod {
			get {
				return format_RachBilPod;
			}
		}


		public virtual string RachBilPod {
			get {
				return this.field_RachBilPod;
			}
			set {
				if (this.field_RachBilPod != KMPRuntime.Lang.Language.ZeroStr(value, format_RachBilPod)) {
					this.field_RachBilPod = KMPRuntime.Lang.Language.ZeroStr(value, format_RachBilPod);
					this.isDirty_RachBilPod = true;
					if (onUpdate_RachBilPod != null) {
						 onUpdate_RachBilPod(this, null);
					}
				}
			}
		}

  #endregion


	#region field MetodaBil
		/* MetodaBil - Format: XX -
				Metoda amortyzacji bilansowej
		*/

		public virtual string FormatMetodaBil {
			get {
				return format_MetodaBil;
			}
		}


		public virtual string MetodaBil {
			get {
				return this.field_MetodaBil;
			}
			set {
				// MetodaBil and MetodaPod use the same pattern text, but each setter uses its own
				// constant and sets its own flag and handler.
				if (this.field_MetodaBil != KMPRuntime.Lang.Language.ZeroStr(value, format_MetodaBil)) {
					this.field_MetodaBil = KMPRuntime.Lang.Language.ZeroStr(value, format_MetodaBil);
					this.isDirty_MetodaBil = true;
					if (onUpdate_MetodaBil != null) {
						 onUpdate_MetodaBil(this, null);
					}
				}
			}
		}

  #endregion


	#region field MetodaPod
		/* MetodaPod - Format: XX -
				Metoda amortyzacji podatkowej
		*/

		public virtual string FormatMetodaPod {
			get {
				return format_MetodaPod;
			}
		}


		public virtual string MetodaPod {
			get {
				return this.field_MetodaPod;
			}
			set {
				if (this.field_MetodaPod != KMPRuntime.Lang.Language.ZeroStr(value, format_MetodaPod)) {
					this.field_MetodaPod = KMPRuntime.Lang.Language.ZeroStr(value, format_MetodaPod);
					this.isDirty_MetodaPod = true;
					if (onUpdate_MetodaPod != null) {
						 onUpdate_MetodaPod(this, null);
					}
				}
			}
		}

  #endregion


		/// <summary>
		/// Getter-only DataTak_Nie_P object, held apart from the decimal StopaBil; neither property
		/// reads the other.
		/// </summary>
		public virtual DataTak_Nie_P StopaUstBil {
			get {
				return this.data_StopaUstBil;
			}
		}

		public virtual DataTak_Nie_P StopaUstPod {
			get {
				return this.data_StopaUstPod;
			}
		}


	#region field StopaBil
		/* StopaBil - Format: ###.## -
				Stopa umorzenia/amoryzacji bilansowej
		*/

		public virtual string FormatStopaBil {
			get {
				return format_StopaBil;
			}
		}


		public virtual decimal StopaBil {
			get {
				return this.field_StopaBil;
			}
			set {
				// The comparison uses the rounded value. With 12.34 stored, assigning 12.344
				// rounds to 12.34 under ordinary rounding, so nothing changes and no handler runs;
				// assigning 12.35 stores, flags and notifies. Round is evaluated once for the
				// comparison and again for the store.
				if (this.field_StopaBil != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_StopaBil = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_StopaBil = true;
					if (onUpdate_StopaBil != null) {
						 onUpdate_StopaBil(this, null);
					}
				}
			}
		}

		public virtual string StopaBil_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.StopaBil, format_StopaBil);
			}
			set {
				// ValDec parses with format_StopaBil. The StopaBil setter then rounds to two
				// places, so extra decimals from the parse are rounded away before storing.
				this.StopaBil = KMPRuntime.Lang.Language.ValDec(value, format_StopaBil);
			}
		}

  #endregion


	#region field StopaPod
		/* StopaPod - Format: ###.## -
				Stopa umorzenia podatkowego/amoryzacji
		*/

		public virtual string FormatStopaPod {
			get {
				return format_StopaPod;
			}
		}


		public virtual decimal StopaPod {
			get {
				return this.field_StopaPod;
			}
			set {
				if (this.field_StopaPod != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_StopaPod = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_StopaPod = true;
					if (onUpdate_StopaPod != null) {
						 onUpdate_StopaPod(this, null);
					}
				}
			}
		}

		public virtual string StopaPod_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.StopaPod, format_StopaPod);
			}
			set {
				// Same parse-then-set route as StopaBil_String, so StopaPod text input is rounded,
				// compared and flagged by the StopaPod setter.
				this.StopaPod = KMPRuntime.Lang.Language.ValDec(value, format_StopaPod);
			}
		}

  #endregion


	#region field WspPodwBil
		/* WspPodwBil - Format: ###.## -
				Współczynnik podwyższenia bilansowej stopy amortyzacyjnej
		*/

		public virtual string FormatWspPodwBil {
			get {
				return format_WspPodwBil;
			}
		}


		public virtual decimal WspPodwBil {
			get {
				return this.field_WspPodwBil;
			}
			set {
				if (this.field_WspPodwBil != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_WspPodwBil = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_WspPodwBil = true;
					if (onUpdate_WspPodwBil != null) {
						 onUpdate_WspPodwBil(this, null);
					}
				}
			}
		}

		public virtual string WspPodwBil_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.WspPodwBil, format_WspPodwBil);
			}
			set {
				this.WspPodwBil = KMPRuntime.Lang.Language.ValDec(value, format_WspPodwBil);
			}
		}

  #endregion


	#region field WspPodwPod
		/* WspPodwPod - Format: ###.## -
				Współczynnik podwyższenia podatkowej stopy amortyzacyjnej
		*/

		public virtual string FormatWspPodwPod {
			get {
				return format_WspPodwPod;
			}
		}


		public virtual decimal WspPodwPod {
			get {
				return this.field_WspPodwPod;
			}
			set {
				if (this.field_WspPodwPod != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_WspPodwPod = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_WspPodwPod = true;
					if (onUpdate_WspPodwPod != null) {
						 onUpdate_WspPodwPod(this, null);
					}
				}
			}
		}

		public virtual string WspPodwPod_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.WspPodwPod, format_WspPodwPod);
			}
			set {
				this.WspPodwPod = KMPRuntime.Lang.Language.ValDec(value, format_WspPodwPod);
			}
		}

  #endregion


	#region field WspSkupNkup
		/* WspSkupNkup - Format: #.#### -
				Wsp.SkupuNkup
		*/

		public virtual string FormatWspSkupNkup {
			get {
				return format_WspSkupNkup;
			}
		}


		public virtual decimal WspSkupNkup {
			get {
				return this.field_WspSkupNkup;
			}
			set {
				// Four decimals here. With 0.1234 stored, assigning 0.12341 is a no-op under
				// ordinary rounding, while 0.1235 is a change that sets isDirty_WspSkupNkup.
				if (this.field_WspSkupNkup != KMPRuntime.Lang.Numbers.Round(value,4)) {
					this.field_WspSkupNkup = KMPRuntime.Lang.Numbers.Round(value,4);
					this.isDirty_WspSkupNkup = true;
					if (onUpdate_WspSkupNkup != null) {
						 onUpdate_WspSkupNkup(this, null);
					}
				}
			}
		}

		public virtual string WspSkupNkup_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.WspSkupNkup, format_WspSkupNkup);
			}
			set {
				this.WspSkupNkup = KMPRuntime.Lang.Language.ValDec(value, format_WspSkupNkup);
			}
		}

  #endregion


		/// <summary>
		/// This property and the four below (OdpisBpcPod, BlokadaBil, BlokadaPod, Sezon) are
		/// getter-only DataTak_Nie_P objects, each backed by its own data_ field.
		/// </summary>
		public virtual DataTak_Nie_P OdpisBmcBil {
			get {
				return this.data_OdpisBmcBil;
			}
		}

		public virtual DataTak_Nie_P OdpisBpcPod {
			get {
				return this.data_OdpisBpcPod;
			}
		}

		public virtual DataTak_Nie_P BlokadaBil {
			get {
				return this.data_BlokadaBil;
			}
		}

		public virtual DataTak_Nie_P BlokadaPod {
			get {
				return this.data_BlokadaPod;
			}
		}

		public virtual DataTak_Nie_P Sezon {
			get {
				return this.data_Sezon;
			}
		}


	#region field MiesSezon
		/* MiesSezon - Format: XXXXXXXXXXXX -
				Miesiące sezonowości
		*/

		public virtual string FormatMiesSezon {
			get {
				return format_MiesSezon;
			}
		}


		public virtual string MiesSezon {
			get {
				return this.field_MiesSezon;
			}
			set {
				// Normalized with format_MiesSezon and stored independently of the Sezon object
				// above; this setter does not check one against the other.
				if (this.field_MiesSezon != KMPRuntime.Lang.Language.ZeroStr(value, format_MiesSezon)) {
					this.field_MiesSezon = KMPRuntime.Lang.Language.ZeroStr(value, format_MiesSezon);
					this.isDirty_MiesSezon = true;
					if (onUpdate_MiesSezon != null) {
						 onUpdate_MiesSezon(this, null);
					}
				}
			}
		}

  #endregion


	#region field OdpisBil
		/* OdpisBil - Format: N#########.##C -
				Umorzenie bilansowe
		*/

		public virtual string FormatOdpisBil {
			get {
				return format_OdpisBil;
			}
		}


		public virtual decimal OdpisBil {
			get {
				return this.field_OdpisBil;
			}
			set {
				// Amounts compare on Round(value, 2) just as the rates do. A midpoint input such
				// as 100.005 ends up according to the midpoint rule of Numbers.Round, and the
				// change counts only if that result differs from the stored amount.
				if (this.field_OdpisBil != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_OdpisBil = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_OdpisBil = true;
					if (onUpdate_OdpisBil != null) {
						 onUpdate_OdpisBil(this, null);
					}
				}
			}
		}

		public virtual string OdpisBil_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.OdpisBil, format_OdpisBil);
			}
			set {
				this.OdpisBil = KMPRuntime.Lang.Language.ValDec(value, format_OdpisBil);
			}
		}

  #endregion


	#region field OdpisPod
		/* OdpisPod - Format: N#########.##C -
				Umorzenie podatkowe
		*/

		public virtual string FormatOdpisPod {
			get {
				return format_OdpisPod;
			}
		}


		public virtual decimal OdpisPod {
			get {
				return this.field_OdpisPod;
			}
			set {
				if (this.field_OdpisPod != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_OdpisPod = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_OdpisPod = true;
					if (onUpdate_OdpisPod != null) {
						 onUpdate_OdpisPod(this, null);
					}
				}
			}
		}

		public virtual string OdpisPod_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.OdpisPod, format_OdpisPod);
			}
			set {
				this.OdpisPod = KMPRuntime.Lang.Language.ValDec(value, format_OdpisPod);
			}
		}

  #endregion


	#region field WPBrutto
		/* WPBrutto - Format: N#########.##C -
				Wartość początkowa
		*/

		public virtual string FormatWPBrutto {
			get {
				return format_WPBrutto;
			}
		}


		public virtual decimal WPBrutto {
			get {
				return this.field_WPBrutto;
			}
			set {
				if (this.field_WPBrutto != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_WPBrutto = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_WPBrutto = true;
					// Notification here goes to eventUpdate_WPBrutto rather than an onUpdate_
					// handler. UmPrzych, UmRozch, UmBiez, UmKor, UmNarast and AmBilBiez do the
					// same, so code attaching handlers for these amount columns must use the
					// eventUpdate_ names.
					if (eventUpdate_WPBrutto != null) {
						 eventUpdate_WPBrutto(this, null);
					}
				}
			}
		}

		public virtual string WPBrutto_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.WPBrutto, format_WPBrutto);
			}
			set {
				// Parsed with ValDec and passed to the WPBrutto setter, so text input is rounded
				// to two decimals and reaches eventUpdate_WPBrutto only when the amount changes.
				this.WPBrutto = KMPRuntime.Lang.Language.ValDec(value, format_WPBrutto);
			}
		}

  #endregion


	#region field UmPrzych
		/* UmPrzych - Format: N#########.##C -
				Przychód
		*/

		public virtual string FormatUmPrzych {
			get {
				return format_UmPrzych;
			}
		}


		public virtual decimal UmPrzych {
			get {
				return this.field_UmPrzych;
			}
			set {
				if (this.field_UmPrzych != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_UmPrzych = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_UmPrzych = true;
					if (eventUpdate_UmPrzych != null) {
						 eventUpdate_UmPrzych(this, null);
					}
				}
			}
		}

		public virtual string UmPrzych_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.UmPrzych, format_UmPrzych);
			}
			set {
				this.UmPrzych = KMPRuntime.Lang.Language.ValDec(value, format_UmPrzych);
			}
		}

  #endregion


	#region field UmRozch
		/* UmRozch - Format: N#########.##C -
				Rozchód
		*/

		public virtual string FormatUmRozch {
			get {
				return format_UmRozch;
			}
		}


		public virtual decimal UmRozch {
			get {
				return this.field_UmRozch;
			}
			set {
				if (this.field_UmRozch != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_UmRozch = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_UmRozch = true;
					if (eventUpdate_UmRozch != null) {
						 eventUpdate_UmRozch(this, null);
					}
				}
			}
		}

		public virtual string UmRozch_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.UmRozch, format_UmRozch);
			}
			set {
				this.UmRozch = KMPRuntime.Lang.Language.ValDec(value, format_UmRozch);
			}
		}

  #endregion


	#region field UmBiez
		/* UmBiez - Format: N#########.##C -
				Wartość umorzenia bieżąca
		*/

		public virtual string FormatUmBiez {
			get {
				return format_UmBiez;
			}
		}


		public virtual decimal UmBiez {
			get {
				return this.field_UmBiez;
			}
			set {
				if (this.field_UmBiez != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_UmBiez = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_UmBiez = true;
					if (eventUpdate_UmBiez != null) {
						 eventUpdate_UmBiez(this, null);
					}
				}
			}
		}

		public virtual string UmBiez_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.UmBiez, format_UmBiez);
			}
			set {
				this.UmBiez = KMPRuntime.Lang.Language.ValDec(value, format_UmBiez);
			}
		}

  #endregion


	#region field UmKor
		/* UmKor - Format: N#########.##C -
				Umorzenie korekty
		*/

		public virtual string FormatUmKor {
			get {
				return format_UmKor;
			}
		}


		public virtual decimal UmKor {
			get {
				return this.field_UmKor;
			}
			set {
				if (this.field_UmKor != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_UmKor = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_UmKor = true;
					if (eventUpdate_UmKor != null) {
						 eventUpdate_UmKor(this, null);
					}
				}
			}
		}

		public virtual string UmKor_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.UmKor, format_UmKor);
			}
			set {
				this.UmKor = KMPRuntime.Lang.Language.ValDec(value, format_UmKor);
			}
		}

  #endregion


	#region field UmNarast
		/* UmNarast - Format: N#########.##C -
				Wartość umorzenia narastająca
		*/

		public virtual string FormatUmNarast {
			get {
				return format_UmNarast;
			}
		}


		public virtual decimal UmNarast {
			get {
				return this.field_UmNarast;
			}
			set {
				// The rounded input is stored as given. The setter does not derive UmNarast from
				// UmBiez, UmKor or any other amount, and setting those does not update it.
				if (this.field_UmNarast != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_UmNarast = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_UmNarast = true;
					if (eventUpdate_UmNarast != null) {
						 eventUpdate_UmNarast(this, null);
					}
				}
			}
		}

		public virtual string UmNarast_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.UmNarast, format_UmNarast);
			}
			set {
				this.UmNarast = KMPRuntime.Lang.Language.ValDec(value, format_UmNarast);
			}
		}

  #endregion


	#region field AmBilBiez
		/* AmBilBiez - Format: N#########.##C -
				Wartość amortyzacji bilansowej bieżąca
		*/

		public virtual string FormatAmBilBiez {
			get {
				return format_AmBilBiez;
			}
		}


		public virtual decimal AmBilBiez {
			get {
				return this.field_AmBilBiez;
			}
			set {
				if (this.field_AmBilBiez != KMPRuntime.Lang.Numbers.Round(value,2)) {
					this.field_AmBilBiez = KMPRuntime.Lang.Numbers.Round(value,2);
					this.isDirty_AmBilBiez = true;
					// As with WPBrutto, the handler is called only after field_AmBilBiez and
					// isDirty_AmBilBiez are updated, and it receives null event arguments.
					if (eventUpdate_AmBilBiez != null) {
						 eventUpdate_AmBilBiez(this, null);
					}
				}
			}
		}

		public virtual string AmBilBiez_String {
			get {
				return KMPRuntime.Lang.Language.Str(this.AmBilBiez, format_AmBilBiez);
			}
			set {
				this.AmBilBiez = KMPRuntime.Lang.Language.ValDec(value, format_AmBilBiez);
			}
		}

  #endregion


	#region field AmBilKor
		/* AmBilKor - Format: N#########.##C -
				Amortyzacja bilansowa korekty
		*/

		public virtual string FormatAmBilKor {
			// Returns format_AmBilKor, which has the same pattern text as the other amount
			// columns.
			get {
				return format_AmBilKor;
			}
		}


  #endregion

	#endregion

	}
}
