using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	/// <summary>
	/// Defines business model for the table AMNKaSTra
	/// </summary>
	public partial class TableAMNKaSTra : ISqlTable
	{
		/// <summary>
		/// The generic display formats for each field
		/// </summary>
		const string format_Rok = "N##########"; // Rok (long) (Fixed ""(of Rok))
		const string format_Miesiac = "N##########"; // Miesiac (long) (Fixed ""(of Miesiac))
		const string format_KRST = "N##########"; // KRST (long) (Fixed ""(of KRST))
		const string format_DSP = "XXXX"; // DSP
		const string format_SyRodzWNP = "XXXXXX"; // SyRodzWNP
		const string format_NrInw = "XXXXXXXXXX"; // NrInw
		const string format_Nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; // Nazwa
		const string format_SyZak = "N##########"; // SyZak (long) (Fixed ""(of SyZak))
		const string format_SyStan = "N##########"; // SyStan (long) (Fixed ""(of SyStan))
		const string format_SyMod = "N##########"; // SyMod (long) (Fixed ""(of SyMod))
		const string format_LiczUmAm = "XX"; // LiczUmAm
		const string format_RachBilPod = "X"; // RachBilPod
		const string format_MetodaBil = "XX"; // MetodaBil
		const string format_MetodaPod = "XX"; // MetodaPod
		const string format_StopaUstBil = "XXXXX"; // StopaUstBil (Enum)
		const string format_StopaUstPod = "XXXXX"; // StopaUstPod (Enum)
		/// <summary>
		/// In the "N" formats, the digits after the point match the rounding done in the setters.
		/// The money totals below all use two decimals.
		/// </summary>
		const string format_StopaBil = "N###.##"; // StopaBil (decimal) (Fixed 2of StopaBil)
		const string format_StopaPod = "N###.##"; // StopaPod (decimal) (Fixed 2of StopaPod)
		const string format_WspPodwBil = "N##.##"; // WspPodwBil (decimal) (Fixed 2of WspPodwBil)
		const string format_WspPodwPod = "N##.##"; // WspPodwPod (decimal) (Fixed 2of WspPodwPod)
		/// <summary>
		/// This is the only decimal field with four places in its format. A setter for it needs to
		/// keep four decimals, not the two used by the other decimal setters.
		/// </summary>
		const string format_WspSkupNskup = "N#.####"; // WspSkupNskup (decimal) (Fixed 4of WspSkupNskup)
		const string format_BlokadaBil = "XXXXX"; // BlokadaBil (Enum)
		const string format_BlokadaPod = "XXXXX"; // BlokadaPod (Enum)
		const string format_Sezon = "XXXXX"; // Sezon (Enum)
		const string format_OdpisBil = "N#########.##"; // OdpisBil (decimal) (Fixed 2of OdpisBil)
		const string format_OdpisPod = "N#########.##"; // OdpisPod (decimal) (Fixed 2of OdpisPod)
		const string format_WPBORR = "N#########.##"; // WPBORR (decimal) (Fixed 2of WPBORR)
		const string format_WPPrzychRR = "N#########.##"; // WPPrzychRR (decimal) (Fixed 2of WPPrzychRR)
		const string format_WPRozOgRR = "N#########.##"; // WPRozOgRR (decimal) (Fixed 2of WPRozOgRR)
		const string format_WPRozCzRR = "N#########.##"; // WPRozCzRR (decimal) (Fixed 2of WPRozCzRR)
		const string format_WPBrutto = "N#########.##"; // WPBrutto (decimal) (Fixed 2of WPBrutto)
		const string format_UmBORR = "N#########.##"; // UmBORR (decimal) (Fixed 2of UmBORR)
		const string format_UmPrzychRR = "N#########.##"; // UmPrzychRR (decimal) (Fixed 2of UmPrzychRR)
		const string format_UmRozOgRR = "N#########.##"; // UmRozOgRR (decimal) (Fixed 2of UmRozOgRR)
		const string format_UmRozCzRR = "N#########.##"; // UmRozCzRR (decimal) (Fixed 2of UmRozCzRR)
		const string format_UmBiezRR = "N#########.##"; // UmBiezRR (decimal) (Fixed 2of UmBiezRR)
		const string format_UmKorRR = "N#########.##"; // UmKorRR (decimal) (Fixed 2of UmKorRR)
		const string format_UmNarast = "N#########.##"; // UmNarast (decimal) (Fixed 2of UmNarast)
		const string format_WPBOMM = "N#########.##"; // WPBOMM (decimal) (Fixed 2of WPBOMM)
		const string format_WPPrzychMM = "N#########.##"; // WPPrzychMM (decimal) (Fixed 2of WPPrzychMM)
		const string format_WPRozOgMM = "N#########.##"; // WPRozOgMM (decimal) (Fixed 2of WPRozOgMM)
		const string format_WPRozCzMM = "N#########.##"; // WPRozCzMM (decimal) (Fixed 2of WPRozCzMM)
		const string format_UmBOMM = "N#########.##"; // UmBOMM (decimal) (Fixed 2of UmBOMM)
		const string format_UmPrzychMM = "N#########.##"; // UmPrzychMM (decimal) (Fixed 2of UmPrzychMM)
		const string format_UmRozOgMM = "N#########.##"; // UmRozOgMM (decimal) (Fixed 2of UmRozOgMM)
		const string format_UmRozCzMM = "N#########.##"; // UmRozCzMM (decimal) (Fixed 2of UmRozCzMM)
		const string format_UmBiezMM = "N#########.##"; // UmBiezMM (decimal) (Fixed 2of UmBiezMM)
		const string format_UmKorMM = "N#########.##"; // UmKorMM (decimal) (Fixed 2of UmKorMM)
		const string format_AmBilBORR = "N#########.##"; // AmBilBORR (decimal) (Fixed 2of AmBilBORR)
		const string format_AmBilBiezRR = "N#########.##"; // AmBilBiezRR (decimal) (Fixed 2of AmBilBiezRR)
		const string format_AmBilKorRR = "N#########.##"; // AmBilKorRR (decimal) (Fixed 2of AmBilKorRR)
		const string format_AmBilRozCzRR = "N#########.##"; // AmBilRozCzRR (decimal) (Fixed 2of AmBilRozCzRR)
		const string format_AmPodBORR = "N#########.##"; // AmPodBORR (decimal) (Fixed 2of AmPodBORR)
		const string format_AmPodBiezRR = "N#########.##"; // AmPodBiezRR (decimal) (Fixed 2of AmPodBiezRR)
		const string format_AmPodKorRR = "N#########.##"; // AmPodKorRR (decimal) (Fixed 2of AmPodKorRR)
		const string format_AmPodRozCzRR = "N#########.##"; // AmPodRozCzRR (decimal) (Fixed 2of AmPodRozCzRR)
		const string format_AmBilBOMM = "N#########.##"; // AmBilBOMM (decimal) (Fixed 2of AmBilBOMM)
		const string format_AmBilBiezMM = "N#########.##"; // AmBilBiezMM (decimal) (Fixed 2of AmBilBiezMM)
		const string format_AmBilKorMM = "N#########.##"; // AmBilKorMM (decimal) (Fixed 2of AmBilKorMM)
		const string format_AmBilRozCzMM = "N#########.##"; // AmBilRozCzMM (decimal) (Fixed 2of AmBilRozCzMM)
		const string format_AmPodBOMM = "N#########.##"; // AmPodBOMM (decimal) (Fixed 2of AmPodBOMM)
		const string format_AmPodBiezMM = "N#########.##"; // AmPodBiezMM (decimal) (Fixed 2of AmPodBiezMM)
		const string format_AmPodKorMM = "N#########.##"; // AmPodKorMM (decimal) (Fixed 2of AmPodKorMM)
		const string format_AmPodRozCzMM = "N#########.##"; // AmPodRozCzMM (decimal) (Fixed 2of AmPodRozCzMM)
		const string format_AmNKUPRR = "N#########.##"; // AmNKUPRR (decimal) (Fixed 2of AmNKUPRR)
		const string format_AmNKUPMM = "N#########.##"; // AmNKUPMM (decimal) (Fixed 2of AmNKUPMM)
		const string format_AmBilNarast = "N#########.##"; // AmBilNarast (decimal) (Fixed 2of AmBilNarast)
		const string format_AmPodNarast = "N#########.##"; // AmPodNarast (decimal) (Fixed 2of AmPodNarast)
		const string format_DotacNKUPNarast = "N#########.##"; // DotacNKUPNarast (decimal) (Fixed 2of DotacNKUPNarast)
		const string format_DotacNKUPRR = "N#########.##"; // DotacNKUPRR (decimal) (Fixed 2of DotacNKUPRR)
		const string format_DotacNKUPMM = "N#########.##"; // DotacNKUPMM (decimal) (Fixed 2of DotacNKUPMM)
		const string format_DotacNRozCzRR = "N#########.##"; // DotacNRozCzRR (decimal) (Fixed 2of DotacNRozCzRR)
		const string format_DotacNRozCzMM = "N#########.##"; // DotacNRozCzMM (decimal) (Fixed 2of DotacNRozCzMM)
		const string format_UlgaInwNarast = "N#########.##"; // UlgaInwNarast (decimal) (Fixed 2of UlgaInwNarast)
		const string format_UlgaInwRR = "N#########.##"; // UlgaInwRR (decimal) (Fixed 2of UlgaInwRR)
		const string format_UlgaInwMM = "N#########.##"; // UlgaInwMM (decimal) (Fixed 2of UlgaInwMM)
		const string format_UlgaInwRozCzRR = "N#########.##"; // UlgaInwRozCzRR (decimal) (Fixed 2of UlgaInwRozCzRR)
		const string format_UlgaInwRozCzMM = "N#########.##"; // UlgaInwRozCzMM (decimal) (Fixed 2of UlgaInwRozCzMM)
		const string format_SyRoMaj = "XXXXXX"; // SyRoMaj
		const string format_SyGrRoMaj = "XXXXXX"; // SyGrRoMaj
		const string format_SyGoWy = "XXXXXX"; // SyGoWy
		const string format_SyRodzDz = "XXXXXX"; // SyRodzDz
		const string format_SumaIloCzSkl = "XXXXXX"; // SumaIloCzSkl
		const string format_SyGrWNP = "XXXXXX"; // SyGrWNP
		const string format_SyDost = "N##########"; // SyDost (long) (Fixed ""(of SyDost))
		const string format_SyDotacji = "XXXXXX"; // SyDotacji
		const string format_WskRozchCa = "XXXXX"; // WskRozchCa (Enum)
		const string format_WskPrzerzutu = "XXXXX"; // WskPrzerzutu (Enum)
		const string format_WskLaczenia = "XXXXX"; // WskLaczenia (Enum)
		const string format_WskPodzialu = "XXXXX"; // WskPodzialu (Enum)
		const string format_WspPrzeceny = "XXXXX"; // WspPrzeceny (Enum)
		const string format_WskZmianKRST = "XXXXX"; // WskZmianKRST (Enum)
		const string format_WskModerniz = "XXXXX"; // WskModerniz (Enum)
		const string format_WskDokOper = "XXXXX"; // WskDokOper (Enum)
		const string format_WskWNP = "XXXXX"; // WskWNP (Enum)
		const string format_WskModOpis = "XXXXX"; // WskModOpis (Enum)
		/// <summary>
		/// Dates use the "YYYY/MM/DD" pattern, while DataCzas further down uses "##/##/####". The
		/// two patterns are not interchangeable when formatting or parsing.
		/// </summary>
		const string format_DzZakup = "YYYY/MM/DD"; // DzZakup (Date)
		const string format_DzPrzych = "YYYY/MM/DD"; // DzPrzych (Date)
		const string format_DzRozch = "YYYY/MM/DD"; // DzRozch (Date)
		const string format_DzEkspl = "YYYY/MM/DD"; // DzEkspl (Date)
		const string format_RokProd = "N##########"; // RokProd (long) (Fixed ""(of RokProd))
		const string format_MiesProd = "N##########"; // MiesProd (long) (Fixed ""(of MiesProd))
		const string format_NrFabr = "XXXXXXXXXXXXXXXXXXXX"; // NrFabr
		const string format_IloCzSkl = "N##########"; // IloCzSkl (long) (Fixed ""(of IloCzSkl))
		const string format_SyTyp = "XXXXXX"; // SyTyp
		const string format_IloKontMPK = "N##########"; // IloKontMPK (long) (Fixed ""(of IloKontMPK))
		const string format_Komentarz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; // Komentarz
		const string format_AmPodRozOgRR = "N#########.##"; // AmPodRozOgRR (decimal) (Fixed 2of AmPodRozOgRR)
		const string format_AmPodRozOgMM = "N#########.##"; // AmPodRozOgMM (decimal) (Fixed 2of AmPodRozOgMM)
		const string format_NrProgNapr = "N#########.##"; // NrProgNapr (decimal) (Fixed 2of NrProgNapr)
		const string format_Puste111 = "N#########.##"; // Puste111 (decimal) (Fixed 2of Puste111)
		const string format_ZmianaZLpNa_D = "XXXXX"; // ZmianaZLpNa_D (Enum)
		const string format_Puste113 = "XXXXX"; // Puste113 (Enum)
		const string format_Pusste114 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; // Pusste114
		const string format_Oper = "XXXXXXXXXX"; // Oper
		const string format_DataCzas = "##/##/####"; // DataCzas (Date)
		/// <summary>
		/// Query parts for this row; null means none has been set.
		/// </summary>
		private string whereFilter = null;
		private string fields = null;
		private string order = null;
		/// <summary>
		/// The row view this model is bound to; null while the model is not attached to a row.
		/// </summary>
		private DataRowView dataRowView = null;
		/// <summary>
		/// Key values held apart from the editable Rok, Miesiac, KRST and NrInw properties. They
		/// are nullable so that "no key yet" (null) can be told apart from a key of zero.
		/// </summary>
		private long? identityRok = null;
		private long? identityMiesiac = null;
		private long? identityKRST = null;
		private string identityNrInw = null;
		/// <summary>
		/// Reads a different source name when one has been pushed into tempSourceName; the last
		/// entry wins over origSourceName, so any query built from this row goes to that source
		/// until it is removed.
		/// </summary>
		private string SourceName {
			get {
				if (tempSourceName.Count > 0) {
					return tempSourceName[tempSourceName.Count - 1];
				}
				return origSourceName;
			}
		}
		/// <summary>
		/// The source name passed through DataEngine.MakeSafeName. Use this one, not SourceName,
		/// wherever the name goes into SQL text.
		/// </summary>
		private string SQLSafeSourceName {
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		public virtual string FormatRok {
			get { return format_Rok; }
		}
		/// <summary>Actual variable providing access to Rok"</summary>
		public long field_Rok;
		/// <summary>Whether the field Rok is dirty (to be saved later)</summary>
		public bool isDirty_Rok = false;
		/// <summary>Rok (long) (Primary)</summary>
		public virtual long Rok {
			get {
				return field_Rok;
			}
			// Every setter in this class follows one rule. It compares first and does nothing when
			// the value is unchanged. So assigning the same value again never marks the field
			// dirty and never raises the event, and loading a row this way stays quiet for equal
			// values.
			set {
				if (field_Rok != value) {
					field_Rok = value;
					// The dirty flag is only ever set here, never cleared. Whatever saves the row
					// has to reset it, or the field counts as changed on every later save.
					isDirty_Rok = true;
					// Handlers always receive null as the event arguments, never EventArgs.Empty.
					// A handler that reads members of its argument must check for null first.
					System.EventArgs Valueevent = null;
					// The event fires after the field and the dirty flag are updated, so a handler
					// that reads Rok or isDirty_Rok sees the new state. A handler that assigns Rok
					// again re-enters this setter. Only a different value fires again, so a
					// handler that keeps changing the value never settles.
					if (Rok_Change != null) {
						Rok_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler Rok_Change;
		/// <summary>Rok (long) (Primary)</summary>
		public virtual string Rok_String {
			get {
				return Language.Str(Rok, format_Rok);
			}
			// Text goes through the typed Rok setter, so parsed input gets the same dirty tracking
			// and the same event as a direct assignment. If the parsed number equals the current
			// one, nothing is marked.
			set {
				// Parsing uses format_Rok and range_Rok, and 0 is passed as the fallback value. A
				// caller that needs to tell input "0" from input that failed to parse cannot do so
				// from the result.
				Rok = Language.ValLong(value, format_Rok, range_Rok, 0);
			}
		}
		public virtual string FormatMiesiac {
			get { return format_Miesiac; }
		}
		/// <summary>Actual variable providing access to Miesiac"</summary>
		public long field_Miesiac;
		/// <summary>Whether the field Miesiac is dirty (to be saved later)</summary>
		public bool isDirty_Miesiac = false;
		/// <summary>Miesiac (long) (Primary)</summary>
		public virtual long Miesiac {
			get {
				return field_Miesiac;
			}
			set {
				if (field_Miesiac != value) {
					field_Miesiac = value;
					isDirty_Miesiac = true;
					System.EventArgs Valueevent = null;
					if (Miesiac_Change != null) {
						Miesiac_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler Miesiac_Change;
		/// <summary>Miesiac (long) (Primary)</summary>
		public virtual string Miesiac_String {
			get {
				return Language.Str(Miesiac, format_Miesiac);
			}
			set {
				// Same parse path as Rok_String, limited by range_Miesiac. Miesiac is part of the
				// key together with Rok and KRST.
				Miesiac = Language.ValLong(value, format_Miesiac, range_Miesiac, 0);
			}
		}
		public virtual string FormatKRST {
			get { return format_KRST; }
		}
		/// <summary>Actual variable providing access to KRST"</summary>
		public long field_KRST;
		/// <summary>Whether the field KRST is dirty (to be saved later)</summary>
		public bool isDirty_KRST = false;
		/// <summary>KRST (long) (Primary)</summary>
		public virtual long KRST {
			get {
				return field_KRST;
			}
			set {
				if (field_KRST != value) {
					field_KRST = value;
					isDirty_KRST = true;
					System.EventArgs Valueevent = null;
					if (KRST_Change != null) {
						KRST_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler KRST_Change;
		/// <summary>KRST (long) (Primary)</summary>
		public virtual string KRST_String {
			get {
				return Language.Str(KRST, format_KRST);
			}
			set {
				// Same parse path as Rok_String, limited by range_KRST.
				KRST = Language.ValLong(value, format_KRST, range_KRST, 0);
			}
		}
		public virtual string FormatDSP {
			get { return format_DSP; }
		}
		/// <summary>Whether the field DSP is dirty (to be saved later)</summary>
		public bool isDirty_DSP = false;
		/// <summary>DSP</summary>
		public virtual string DSP {
			get {
				return field_DSP;
			}
			// String fields are normalised through Language.ZeroStr with the field's format before
			// the comparison, not after. Two inputs that normalise to the same text count as no
			// change, and the stored value is always the normalised form, never the raw input.
			set {
				// ZeroStr is called twice, once to compare and once to store. Any change to how
				// the value is normalised must keep both calls identical, or the comparison and
				// the stored value will drift apart.
				if (field_DSP != Language.ZeroStr(value, format_DSP)) {
					field_DSP = Language.ZeroStr(value, format_DSP);
					isDirty_DSP = true;
					System.EventArgs Valueevent = null;
					if (DSP_Change != null) {
						DSP_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler DSP_Change;
		public virtual string FormatSyRodzWNP {
			get { return format_SyRodzWNP; }
		}
		/// <summary>Whether the field SyRodzWNP is dirty (to be saved later)</summary>
		public bool isDirty_SyRodzWNP = false;
		/// <summary>SyRodzWNP</summary>
		public virtual string SyRodzWNP {
			get {
				return field_SyRodzWNP;
			}
			set {
				if (field_SyRodzWNP != Language.ZeroStr(value, format_SyRodzWNP)) {
					field_SyRodzWNP = Language.ZeroStr(value, format_SyRodzWNP);
					isDirty_SyRodzWNP = true;
					System.EventArgs Valueevent = null;
					if (SyRodzWNP_Change != null) {
						SyRodzWNP_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler SyRodzWNP_Change;
		public virtual string FormatNrInw {
			get { return format_NrInw; }
		}
		/// <summary>Whether the field NrInw is dirty (to be saved later)</summary>
		public bool isDirty_NrInw = false;
		/// <summary>NrInw</summary>
		public virtual string NrInw {
			get {
				return field_NrInw;
			}
			set {
				// NrInw is normalised the same way as DSP. The stored inventory number is the
				// ZeroStr form under format_NrInw, so comparisons against it elsewhere should use
				// that form too.
				if (field_NrInw != Language.ZeroStr(value, format_NrInw)) {
					field_NrInw = Language.ZeroStr(value, format_NrInw);
					isDirty_NrInw = true;
					System.EventArgs Valueevent = null;
					if (NrInw_Change != null) {
						NrInw_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler NrInw_Change;
		public virtual string FormatNazwa {
			get { return format_Nazwa; }
		}
		/// <summary>Whether the field Nazwa is dirty (to be saved later)</summary>
		public bool isDirty_Nazwa = false;
		/// <summary>Nazwa</summary>
		public virtual string Nazwa {
			get {
				return field_Nazwa;
			}
			set {
				// Nazwa is normalised under its 40-character format, format_Nazwa.
				if (field_Nazwa != Language.ZeroStr(value, format_Nazwa)) {
					field_Nazwa = Language.ZeroStr(value, format_Nazwa);
					isDirty_Nazwa = true;
					System.EventArgs Valueevent = null;
					if (Nazwa_Change != null) {
						Nazwa_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler Nazwa_Change;
		public virtual string FormatSyZak {
			get { return format_SyZak; }
		}
		/// <summary>Actual variable providing access to SyZak"</summary>
		public long field_SyZak;
		/// <summary>Whether the field SyZak is dirty (to be saved later)</summary>
		public bool isDirty_SyZak = false;
		/// <summary>SyZak (long)</summary>
		public virtual long SyZak {
			get {
				return field_SyZak;
			}
			set {
				if (field_SyZak != value) {
					field_SyZak = value;
					isDirty_SyZak = true;
					System.EventArgs Valueevent = null;
					if (SyZak_Change != null) {
						SyZak_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler SyZak_Change;
		/// <summary>SyZak (long)</summary>
		public virtual string SyZak_String {
			get {
				return Language.Str(SyZak, format_SyZak);
			}
			set {
				// Same parse path as Rok_String, limited by range_SyZak, with 0 as the fallback.
				SyZak = Language.ValLong(value, format_SyZak, range_SyZak, 0);
			}
		}
		public virtual string FormatSyStan {
			get { return format_SyStan; }
		}
		/// <summary>Actual variable providing access to SyStan"</summary>
		public long field_SyStan;
		/// <summary>Whether the field SyStan is dirty (to be saved later)</summary>
		public bool isDirty_SyStan = false;
		/// <summary>SyStan (long)</summary>
		public virtual long SyStan {
			get {
				return field_SyStan;
			}
			set {
				if (field_SyStan != value) {
					field_SyStan = value;
					isDirty_SyStan = true;
					System.EventArgs Valueevent = null;
					if (SyStan_Change != null) {
						SyStan_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler SyStan_Change;
		/// <summary>SyStan (long)</summary>
		public virtual string SyStan_String {
			get {
				return Language.Str(SyStan, format_SyStan);
			}
			set {
				// Same parse path as Rok_String, limited by range_SyStan.
				SyStan = Language.ValLong(value, format_SyStan, range_SyStan, 0);
			}
		}
		public virtual string FormatSyMod {
			get { return format_SyMod; }
		}
		/// <summary>Actual variable providing access to SyMod"</summary>
		public long field_SyMod;
		/// <summary>Whether the field SyMod is dirty (to be saved later)</summary>
		public bool isDirty_SyMod = false;
		/// <summary>SyMod (long)</summary>
		public virtual long SyMod {
			get {
				return field_SyMod;
			}
			set {
				if (field_SyMod != value) {
					field_SyMod = value;
					isDirty_SyMod = true;
					System.EventArgs Valueevent = null;
					if (SyMod_Change != null) {
						SyMod_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler SyMod_Change;
		/// <summary>SyMod (long)</summary>
		public virtual string SyMod_String {
			get {
				return Language.Str(SyMod, format_SyMod);
			}
			set {
				// Same parse path as Rok_String, limited by range_SyMod.
				SyMod = Language.ValLong(value, format_SyMod, range_SyMod, 0);
			}
		}
		public virtual string FormatLiczUmAm {
			get { return format_LiczUmAm; }
		}
		/// <summary>Whether the field LiczUmAm is dirty (to be saved later)</summary>
		public bool isDirty_LiczUmAm = false;
		/// <summary>LiczUmAm</summary>
		public virtual string LiczUmAm {
			get {
				return field_LiczUmAm;
			}
			set {
				// Normalised under the two-character format_LiczUmAm.
				if (field_LiczUmAm != Language.ZeroStr(value, format_LiczUmAm)) {
					field_LiczUmAm = Language.ZeroStr(value, format_LiczUmAm);
					isDirty_LiczUmAm = true;
					System.EventArgs Valueevent = null;
					if (LiczUmAm_Change != null) {
						LiczUmAm_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler LiczUmAm_Change;
		public virtual string FormatRachBilPod {
			get { return format_RachBilPod; }
		}
		/// <summary>Whether the field RachBilPod is dirty (to be saved later)</summary>
		public bool isDirty_RachBilPod = false;
		/// <summary>RachBilPod</summary>
		public virtual string RachBilPod {
			get {
				return field_RachBilPod;
			}
			set {
				// Normalised under the one-character format_RachBilPod.
				if (field_RachBilPod != Language.ZeroStr(value, format_RachBilPod)) {
					field_RachBilPod = Language.ZeroStr(value, format_RachBilPod);
					isDirty_RachBilPod = true;
					System.EventArgs Valueevent = null;
					if (RachBilPod_Change != null) {
						RachBilPod_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler RachBilPod_Change;
		public virtual string FormatMetodaBil {
			get { return format_MetodaBil; }
		}
		/// <summary>Whether the field MetodaBil is dirty (to be saved later)</summary>
		public bool isDirty_MetodaBil = false;
		/// <summary>MetodaBil</summary>
		public virtual string MetodaBil {
			get {
				return field_MetodaBil;
			}
			set {
				if (field_MetodaBil != Language.ZeroStr(value, format_MetodaBil)) {
					field_MetodaBil = Language.ZeroStr(value, format_MetodaBil);
					isDirty_MetodaBil = true;
					System.EventArgs Valueevent = null;
					if (MetodaBil_Change != null) {
						MetodaBil_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler MetodaBil_Change;
		public virtual string FormatMetodaPod {
			get { return format_MetodaPod; }
		}
		/// <summary>Whether the field MetodaPod is dirty (to be saved later)</summary>
		public bool isDirty_MetodaPod = false;
		/// <summary>MetodaPod</summary>
		public virtual string MetodaPod {
			get {
				return field_MetodaPod;
			}
			set {
				if (field_MetodaPod != Language.ZeroStr(value, format_MetodaPod)) {
					field_MetodaPod = Language.ZeroStr(value, format_MetodaPod);
					isDirty_MetodaPod = true;
					System.EventArgs Valueevent = null;
					if (MetodaPod_Change != null) {
						MetodaPod_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler MetodaPod_Change;
		public virtual string FormatStopaUstBil {
			get { return format_StopaUstBil; }
		}
		/// <summary>Actual variable providing access to StopaUstBil"</summary>
		public bool field_StopaUstBil;
		/// <summary>Whether the field StopaUstBil is dirty (to be saved later)</summary>
		public bool isDirty_StopaUstBil = false;
		/// <summary>StopaUstBil (Enum)</summary>
		public virtual bool StopaUstBil {
			get {
				return field_StopaUstBil;
			}
			set {
				if (field_StopaUstBil != value) {
					field_StopaUstBil = value;
					isDirty_StopaUstBil = true;
					System.EventArgs Valueevent = null;
					if (StopaUstBil_Change != null) {
						StopaUstBil_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler StopaUstBil_Change;
		/// <summary>StopaUstBil (Enum)</summary>
		public virtual string StopaUstBil_String {
			get {
				return Language.Str(StopaUstBil, format_StopaUstBil);
			}
			set {
				// ValBool is given no range (null) and false as the fallback, so text that does
				// not parse reads as false.
				StopaUstBil = Language.ValBool(value, format_StopaUstBil, null, false);
			}
		}
		public virtual string FormatStopaUstPod {
			get { return format_StopaUstPod; }
		}
		/// <summary>Actual variable providing access to StopaUstPod"</summary>
		public bool field_StopaUstPod;
		/// <summary>Whether the field StopaUstPod is dirty (to be saved later)</summary>
		public bool isDirty_StopaUstPod = false;
		/// <summary>StopaUstPod (Enum)</summary>
		public virtual bool StopaUstPod {
			get {
				return field_StopaUstPod;
			}
			set {
				if (field_StopaUstPod != value) {
					field_StopaUstPod = value;
					isDirty_StopaUstPod = true;
					System.EventArgs Valueevent = null;
					if (StopaUstPod_Change != null) {
						StopaUstPod_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler StopaUstPod_Change;
		/// <summary>StopaUstPod (Enum)</summary>
		public virtual string StopaUstPod_String {
			get {
				return Language.Str(StopaUstPod, format_StopaUstPod);
			}
			set {
				// Same as StopaUstBil_String: no range, and text that does not parse reads as
				// false.
				StopaUstPod = Language.ValBool(value, format_StopaUstPod, null, false);
			}
		}
		public virtual string FormatStopaBil {
			get { return format_StopaBil; }
		}
		/// <summary>Actual variable providing access to StopaBil"</summary>
		public decimal field_StopaBil;
		/// <summary>Whether the field StopaBil is dirty (to be saved later)</summary>
		public bool isDirty_StopaBil = false;
		/// <summary>StopaBil (decimal)</summary>
		public virtual decimal StopaBil {
			get {
				return field_StopaBil;
			}
			// Decimal setters round to two places with Numbers.Round before comparing. The field
			// therefore never holds more than two decimals, and an input that only differs past
			// the second decimal is not a change. For example, with the field at 12.34, assigning
			// 12.341 rounds to 12.34, which is equal, so nothing is marked and no event fires.
			set {
				// The two places match the ".##" in format_StopaBil. If the format's decimal count
				// is changed, the rounding here has to change with it, or the stored value will
				// not survive a round trip through text.
				if (field_StopaBil != Numbers.Round(value, 2)) {
					field_StopaBil = Numbers.Round(value, 2);
					isDirty_StopaBil = true;
					System.EventArgs Valueevent = null;
					if (StopaBil_Change != null) {
						StopaBil_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler StopaBil_Change;
		/// <summary>StopaBil (decimal)</summary>
		public virtual string StopaBil_String {
			get {
				return Language.Str(StopaBil, format_StopaBil);
			}
			set {
				// ValDec is given 0 as the fallback. The parsed result then goes through the
				// rounding setter, so text with extra decimals is cut to two places.
				StopaBil = Language.ValDec(value, format_StopaBil, 0);
			}
		}
		public virtual string FormatStopaPod {
			get { return format_StopaPod; }
		}
		/// <summary>Actual variable providing access to StopaPod"</summary>
		public decimal field_StopaPod;
		/// <summary>Whether the field StopaPod is dirty (to be saved later)</summary>
		public bool isDirty_StopaPod = false;
		/// <summary>StopaPod (decimal)</summary>
		public virtual decimal StopaPod {
			get {
				return field_StopaPod;
			}
			set {
				// Rounded to two places like StopaBil, to match format_StopaPod.
				if (field_StopaPod != Numbers.Round(value, 2)) {
					field_StopaPod = Numbers.Round(value, 2);
					isDirty_StopaPod = true;
					System.EventArgs Valueevent = null;
					if (StopaPod_Change != null) {
						StopaPod_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler StopaPod_Change;
		/// <summary>StopaPod (decimal)</summary>
		public virtual string StopaPod_String {
			get {
				return Language.Str(StopaPod, format_StopaPod);
			}
			set {
				StopaPod = Language.ValDec(value, format_StopaPod, 0);
			}
		}
		public virtual string FormatWspPodwBil {
			get { return format_WspPodwBil; }
		}
		/// <summary>Actual variable providing access to WspPodwBil"</summary>
		public decimal field_WspPodwBil;
		/// <summary>Whether the field WspPodwBil is dirty (to be saved later)</summary>
		public bool isDirty_WspPodwBil = false;
		/// <summary>WspPodwBil (decimal)</summary>
		public virtual decimal WspPodwBil {
			get {
				return field_WspPodwBil;
			}
			set {
				// Rounded to two places, matching the two decimals of format_WspPodwBil.
				if (field_WspPodwBil != Numbers.Round(value, 2)) {
					field_WspPodwBil = Numbers.Round(value, 2);
					isDirty_WspPodwBil = true;
					System.EventArgs Valueevent = null;
					if (WspPodwBil_Change != null) {
						WspPodwBil_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler WspPodwBil_Change;
		/// <summary>WspPodwBil (decimal)</summary>
		public virtual string WspPodwBil_String {
			get {
				return Language.Str(WspPodwBil, format_WspPodwBil);
			}
			set {
				WspPodwBil = Language.ValDec(value, format_WspPodwBil, 0);
			}
		}
		public virtual string FormatWspPodwPod {
			get { return format_WspPodwPod; }
		}
		/// <summary>Actual variable providing access to WspPodwPod"</summary>
		public decimal field_WspPodwPod;
		/// <summary>Whether the field WspPodwPod is dirty (to be saved later)</summary>
		public bool isDirty_WspPodwPod = false;
		/// <summary>WspPodwPod (decimal)</summary>
		public virtual decimal WspPodwPod {
			get {
				return field_WspPodwPod;
			}
			set {
				// Rounded to two places, matching format_WspPodwPod.
				if (field_WspPodwPod != Numbers.Round(value, 2)) {
					field_WspPodwPod = Numbers.Round(value, 2);
					isDirty_WspPodwPod = true;
					System.EventArgs Valueevent = null;
					if (WspPodwPod_Change != null) {
						WspPodwPod_Change.Invoke( this, Valueevent );
					}
				}
			}
		}
		public event EventHandler WspPodwPod_Change;
		/// <summary>WspPodwPod (decimal)</summary>
		public virtual string WspPodwPod_String {
			get {
				return Language.Str(WspPodwPod, format_WspPodwPod);
			}
			set {
				WspPodwPod = Language.ValDec(value, format_WspPodwPod, 0);
			}
		}
		/// <summary>
		/// Each field from here on uses the same pattern as the properties above: a public backing
		/// field, a dirty flag that starts false, and a change event. The public field can be
		/// written directly, which sets neither the dirty flag nor the event, so writes meant to be
		/// saved should go through the property.
		/// </summary>
		public decimal field_WspSkupNskup;
		/// <summary>
		/// Starts false, so a newly built row reports no changes until a value actually differs.
		/// </summary>
		public bool isDirty_WspSkupNskup = false;
		public event EventHandler WspSkupNskup_Change;
		public bool field_BlokadaBil;
		public bool isDirty_BlokadaBil = false;
		public event EventHandler BlokadaBil_Change;
		public bool field_BlokadaPod;
		public bool isDirty_BlokadaPod = false;
		public event EventHandler BlokadaPod_Change;
		public bool field_Sezon;
		public bool isDirty_Sezon = false;
		public event EventHandler Sezon_Change;
		public decimal field_OdpisBil;
		public bool isDirty_OdpisBil = false;
		public event EventHandler OdpisBil_Change;
		public decimal field_OdpisPod;
		public bool isDirty_OdpisPod = false;
		public event EventHandler OdpisPod_Change;
		/// <summary>
		/// Year totals (suffix RR) and month totals (suffix MM) are kept as separate fields.
		/// Changing one never updates the other within this class.
		/// </summary>
		public decimal field_WPBORR;
		public bool isDirty_WPBORR = false;
		public event EventHandler WPBORR_Change;
		public decimal field_WPPrzychRR;
		public bool isDirty_WPPrzychRR = false;
		public event EventHandler WPPrzychRR_Change;
		public decimal field_WPRozOgRR;
		public bool isDirty_WPRozOgRR = false;
		public event EventHandler WPRozOgRR_Change;
		public decimal field_WPRozCzRR;
		public bool isDirty_WPRozCzRR = false;
		public event EventHandler WPRozCzRR_Change;
		public decimal field_WPBrutto;
		public bool isDirty_WPBrutto = false;
		public event EventHandler WPBrutto_Change;
		public decimal field_UmBORR;
		public bool isDirty_UmBORR = false;
		public event EventHandler UmBORR_Change;
		public decimal field_UmPrzychRR;
		public bool isDirty_UmPrzychRR = false;
		public event EventHandler UmPrzychRR_Change;
		public decimal field_UmRozOgRR;
		public bool isDirty_UmRozOgRR = false;
		public event EventHandler UmRozOgRR_Change;
		public decimal field_UmRozCzRR;
		public bool isDirty_UmRozCzRR = false;
		public event EventHandler UmRozCzRR_Change;
		public decimal field_UmBiezRR;
		public bool isDirty_UmBiezRR = false;
		public event EventHandler UmBiezRR_Change;
		public decimal field_UmKorRR;
		public bool isDirty_UmKorRR = false;
		public event EventHandler UmKorRR_Change;
		public decimal field_UmNarast;
		public bool isDirty_UmNarast = false;
		public event EventHandler UmNarast_Change;
		public decimal field_WPBOMM;
		public bool isDirty_WPBOMM = false;
		public event EventHandler WPBOMM_Change;
		public decimal field_WPPrzychMM;
		public bool isDirty_WPPrzychMM = false;
		public event EventHandler WPPrzychMM_Change;
		public decimal field_WPRozOgMM;
		public bool isDirty_WPRozOgMM = false;
		public event EventHandler WPRozOgMM_Change;
		public decimal field_WPRozCzMM;
		public bool isDirty_WPRozCzMM = false;
		public event EventHandler WPRozCzMM_Change;
		public decimal field_UmBOMM;
		public bool isDirty_UmBOMM = false;
		public event EventHandler UmBOMM_Change;
		public decimal field_UmPrzychMM;
		public bool isDirty_UmPrzychMM = false;
		public event EventHandler UmPrzychMM_Change;
		public decimal field_UmRozOgMM;
		public bool isDirty_UmRozOgMM = false;
		public event EventHandler UmRozOgMM_Change;
		public decimal field_UmRozCzMM;
		public bool isDirty_UmRozCzMM = false;
		public event EventHandler UmRozCzMM_Change;
		public decimal field_UmBiezMM;
		public bool isDirty_UmBiezMM = false;
		public event EventHandler UmBiezMM_Change;
		public decimal field_UmKorMM;
		public bool isDirty_UmKorMM = false;
		public event EventHandler UmKorMM_Change;
		/// <summary>
		/// The Bil and Pod totals are tracked separately, each with its own dirty flag and event,
		/// so saving one set does not imply the other changed.
		/// </summary>
		public decimal field_AmBilBORR;
		public bool isDirty_AmBilBORR = false;
		public event EventHandler AmBilBORR_Change;
		public decimal field_AmBilBiezRR;
		public bool isDirty_AmBilBiezRR = false;
		public event EventHandler AmBilBiezRR_Change;
		public decimal field_AmBilKorRR;
		public bool isDirty_AmBilKorRR = false;
		public event EventHandler AmBilKorRR_Change;
		public decimal field_AmBilRozCzRR;
		public bool isDirty_AmBilRozCzRR = false;
		public event EventHandler AmBilRozCzRR_Change;
		public decimal field_AmPodBORR;
		public bool isDirty_AmPodBORR = false;
		public event EventHandler AmPodBORR_Change;
		public decimal field_AmPodBiezRR;
		public bool isDirty_AmPodBiezRR = false;
		public event EventHandler AmPodBiezRR_Change;
		public decimal field_AmPodKorRR;
		public bool isDirty_AmPodKorRR = false;
		public event EventHandler AmPodKorRR_Change;
		public decimal field_AmPodRozCzRR;
		public bool isDirty_AmPodRozCzRR = false;
		public event EventHandler AmPodRozCzRR_Change;
		public decimal field_AmBilBOMM;
		public bool isDirty_AmBilBOMM = false;
		public event EventHandler AmBilBOMM_Change;
		public decimal field_AmBilBiezMM;
		public bool isDirty_AmBilBiezMM = false;
		public event EventHandler AmBilBiezMM_Change;
		public decimal field_AmBilKorMM;
		public bool isDirty_AmBilKorMM = false;
		public event EventHandler AmBilKorMM_Change;
		public decimal field_AmBilRozCzMM;
		public bool isDirty_AmBilRozCzMM = false;
		public event EventHandler AmBilRozCzMM_Change;
		public decimal field_AmPodBOMM;
		public bool isDirty_AmPodBOMM = false;
		public event EventHandler AmPodBOMM_Change;
		public decimal field_AmPodBiezMM;
		public bool isDirty_AmPodBiezMM = false;
		public event EventHandler AmPodBiezMM_Change;
		public decimal field_AmPodKorMM;
		public bool isDirty_AmPodKorMM = false;
		public event EventHandler AmPodKorMM_Change;
		public decimal field_AmPodRozCzMM;
		public bool isDirty_AmPodRozCzMM = false;
		public event EventHandler AmPodRozCzMM_Change;
		public decimal field_AmNKUPRR;
		public bool isDirty_AmNKUPRR = false;
		public event EventHandler AmNKUPRR_Change;
		public decimal field_AmNKUPMM;
		public bool isDirty_AmNKUPMM = false;
		public event EventHandler AmNKUPMM_Change;
		public decimal field_AmBilNarast;
		public bool isDirty_AmBilNarast = false;
		public event EventHandler AmBilNarast_Change;
		public decimal field_AmPodNarast;
		public bool isDirty_AmPodNarast = false;
		public event EventHandler AmPodNarast_Change;
		public decimal field_DotacNKUPNarast;
		public bool isDirty_DotacNKUPNarast = false;
		public event EventHandler DotacNKUPNarast_Change;
		public decimal field_DotacNKUPRR;
		public bool isDirty_DotacNKUPRR = false;
		public event EventHandler DotacNKUPRR_Change;
		public decimal field_DotacNKUPMM;
		public bool isDirty_DotacNKUPMM = false;
		public event EventHandler DotacNKUPMM_Change;
		public decimal field_DotacNRozCzRR;
		public bool isDirty_DotacNRozCzRR = false;
		public event EventHandler DotacNRozCzRR_Change;
		public decimal field_DotacNRozCzMM;
		public bool isDirty_DotacNRozCzMM = false;
		public event EventHandler DotacNRozCzMM_Change;
		public decimal field_UlgaInwNarast;
		public bool isDirty_UlgaInwNarast = false;
		public event EventHandler UlgaInwNarast_Change;
		public decimal field_UlgaInwRR;
		public bool isDirty_UlgaInwRR = false;
		public event EventHandler UlgaInwRR_Change;
		public decimal field_UlgaInwMM;
		public bool isDirty_UlgaInwMM = false;
		public event EventHandler UlgaInwMM_Change;
		public decimal field_UlgaInwRozCzRR;
		public bool isDirty_UlgaInwRozCzRR = false;
		public event EventHandler UlgaInwRozCzRR_Change;
		public decimal field_UlgaInwRozCzMM;
		public bool isDirty_UlgaInwRozCzMM = false;
		public event EventHandler UlgaInwRozCzMM_Change;
		/// <summary>
		/// Only a dirty flag and an event are declared for these string fields. Their string
		/// storage is not declared next to them, unlike the numeric fields.
		/// </summary>
		public bool isDirty_SyRoMaj = false;
		public event EventHandler SyRoMaj_Change;
		public bool isDirty_SyGrRoMaj = false;
		public event EventHandler SyGrRoMaj_Change;
		public bool isDirty_SyGoWy = false;
		public event EventHandler SyGoWy_Change;
		public bool isDirty_SyRodzDz = false;
		public event EventHandler SyRodzDz_Change;
		public bool isDirty_SumaIloCzSkl = false;
		public event EventHandler SumaIloCzSkl_Change;
		public bool isDirty_SyGrWNP = false;
		public event EventHandler SyGrWNP_Change;
		/// <summary>
		/// SyDost is numeric (long), unlike the neighbouring Sy fields, which are strings in
		/// six-character formats.
		/// </summary>
		public long field_SyDost;
		public bool isDirty_SyDost = false;
		public event EventHandler SyDost_Change;
		public bool isDirty_SyDotacji = false;
		public event EventHandler SyDotacji_Change;
		/// <summary>
		/// These Wsk flags are stored as bool although their formats are marked Enum, the same as
		/// StopaUstBil.
		/// </summary>
		public bool field_WskRozchCa;
		public bool isDirty_WskRozchCa = false;
		public event EventHandler WskRozchCa_Change;
		public bool field_WskPrzerzutu;
		public bool isDirty_WskPrzerzutu = false;
		public event EventHandler WskPrzerzutu_Change;
		public bool field_WskLaczenia;
		public bool isDirty_WskLaczenia = false;
		public event EventHandler WskLaczenia_Change;
		public bool field_WskPodzialu;
		public bool isDirty_WskPodzialu = false;
		public event EventHandler WskPodzialu_Change;
		public bool field_WspPrzeceny;
		public bool isDirty_WspPrzeceny = false;
		public event EventHandler WspPrzeceny_Change;
		public bool field_WskZmianKRST;
		public bool isDirty_WskZmianKRST = false;
		public event EventHandler WskZmianKRST_Change;
		public bool field_WskModerniz;
		public bool isDirty_WskModerniz = false;
		public event EventHandler WskModerniz_Change;
		public bool field_WskDokOper;
		public bool isDirty_WskDokOper = false;
		public event EventHandler WskDokOper_Change;
		public bool field_WskWNP;
		public bool isDirty_WskWNP = false;
		public event EventHandler WskWNP_Change;
		public bool field_WskModOpis;
		public bool isDirty_WskModOpis = false;
		public event EventHandler WskModOpis_Change;
		/// <summary>
		/// Dirty flags and events for the four date fields. Their values are formatted with the
		/// "YYYY/MM/DD" pattern.
		/// </summary>
		public bool isDirty_DzZakup = false;
		public event EventHandler DzZakup_Change;
		public bool isDirty_DzPrzych = false;
		public event EventHandler DzPrzych_Change;
		public bool isDirty_DzRozch = false;
		public event EventHandler DzRozch_Change;
		public bool isDirty_DzEkspl = false;
		public event EventHandler DzEkspl_Change;
		/// <summary>
		/// RokProd and MiesProd are plain longs with the same "N##########" format as Rok and
		/// Miesiac.
		/// </summary>
		public long field_RokProd;
		public bool isDirty_RokProd = false;
		public event EventHandler RokProd_Change;
		public long field_MiesProd;
		public bool isDirty_MiesProd = false;
		public event EventHandler MiesProd_Change;
		public bool isDirty_NrFabr = false;
		public event EventHandler NrFabr_Change;
		public long field_IloCzSkl;
		public bool isDirty_IloCzSkl = false;
		public event EventHandler IloCzSkl_Change;
		public bool isDirty_SyTyp = false;
		public event EventHandler SyTyp_Change;
		public long field_IloKontMPK;
		public bool isDirty_IloKontMPK = false;
		public event EventHandler IloKontMPK_Change;
		public bool isDirty_Komentarz = false;
		public event EventHandler Komentarz_Change;
		public decimal field_AmPodRozOgRR;
		public bool isDirty_AmPodRozOgRR = false;
		public event EventHandler AmPodRozOgRR_Change;
		public decimal field_AmPodRozOgMM;
		public bool isDirty_AmPodRozOgMM = false;
		public event EventHandler AmPodRozOgMM_Change;
		/// <summary>
		/// NrProgNapr is held as a two-decimal value, the same as the money totals.
		/// </summary>
		public decimal field_NrProgNapr;
		public bool isDirty_NrProgNapr = false;
		public event EventHandler NrProgNapr_Change;
		public decimal field_Puste111;
		public bool isDirty_Puste111 = false;
		public event EventHandler Puste111_Change;
		public bool field_ZmianaZLpNa_D;
		public bool isDirty_ZmianaZLpNa_D = false;
		public event EventHandler ZmianaZLpNa_D_Change;
		public bool field_Puste113;
		public bool isDirty_Puste113 = false;
		public event EventHandler Puste113_Change;
		public bool isDirty_Pusste114 = false;
		public event EventHandler Pusste114_Change;
		public bool isDirty_Oper = false;
		public event EventHandler Oper_Change;
		/// <summary>
		/// DataCzas has its own date pattern, "##/##/####", which differs from the other date
		/// fields.
		/// </summary>
		public bool isDirty_DataCzas = false;
		public event EventHandler DataCzas_Change;
	}
}
