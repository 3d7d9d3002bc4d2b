using System;

using System.Data;

using KMPRuntime.Database;
using KMPRuntime.Lang;
		
namespace RalsaDex
{
	public partial class TableDokOper : ISqlTable		
	{

		/// <summary>
		/// Format masks per field. Their character count is the field width noted as "length" on
		/// the Format properties; for example "UUU" is 3 and "N#########.##C" is 14.
		/// </summary>
		private const string format_GrDok           = "UUU";
		private const string format_SyOper          = "UUUUUU";
		private const string format_GrpNum          = "UUU";
		/// <summary>
		/// All date fields share this mask, 11 characters long, used both to render and to parse
		/// the *_String properties.
		/// </summary>
		private const string format_DzSyst          = "YYYY/MM/DDZ";
		private const string format_DzWyst          = "YYYY/MM/DDZ";
		private const string format_DzReal          = "YYYY/MM/DDZ";
		private const string format_DzEksl          = "YYYY/MM/DDZ";
		private const string format_DzZakup         = "YYYY/MM/DDZ";
		private const string format_KRST            = "###Z0";
		private const string format_DSP             = "UUUU";
		private const string format_NrInw           = "UUUUUUUUUU";
		private const string format_LiczUmAm        = "XX";
		private const string format_RachBilPod      = "X";
		private const string format_MetodaBil       = "XX";
		private const string format_MetodaPod       = "XX";
		private const string format_StopaBil        = "###.##";
		private const string format_StopaPod        = "###.##";
		private const string format_WspPodwBil      = "###.##";
		private const string format_WspPodwPod      = "###.##";
		/// <summary>
		/// Four decimal places here, matching the setter's rounding to 4; the other decimal masks
		/// have 2.
		/// </summary>
		private const string format_WspSkupNkup     = "#.####";
		private const string format_MiesSezon       = "XXXXXXXXXXXX";
		private const string format_OdpisBil        = "N#########.##C";
		private const string format_OdpisPod        = "N#########.##C";
		private const string format_WPBrutto        = "N#########.##C";
		private const string format_UmPrzych        = "N#########.##C";
		private const string format_UmRozch         = "N#########.##C";
		private const string format_UmBiez          = "N#########.##C";
		private const string format_UmKor           = "N#########.##C";
		private const string format_UmNarast        = "N#########.##C";
		private const string format_AmBilBiez       = "N#########.##C";
		private const string format_AmBilKor        = "N#########.##C";
		private const string format_AmPodBiez       = "N#########.##C";
		private const string format_AmPodKor        = "N#########.##C";
		private const string format_AmNKUP          = "N#########.##C";
		private const string format_DotacjaNKUP     = "N#########.##C";
		private const string format_UlgaInw         = "N#########.##C";
		private const string format_WarUlepsz       = "N#########.##C";
		private const string format_SyRoMaj         = "UUUUUU";
		private const string format_SyGrRoMaj       = "UUUUUU";
		private const string format_SyGoWy          = "UUUUUU";
		private const string format_SyDotac         = "UUUUUU";
		private const string format_SyRodzDz        = "UUUUUU";
		private const string format_SyRodzWNP       = "UUUUUU";
		private const string format_SyGrWNP         = "UUUUUU";
		private const string format_SyTyp           = "UUUUUU";
		private const string format_NrFabr          = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_Tresc1          = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_Tresc2          = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_PartKRST        = "###Z0";
		private const string format_PartDSP         = "UUUU";
		private const string format_PartNrInw       = "UUUUUUUUUU";
		private const string format_IloCzSklad      = "###";
		private const string format_P1Ok            = "X";
		private const string format_P2Ok            = "X";
		private const string format_AmPodRozch      = "N#########.##C";
		private const string format_AmPodNarast     = "N#########.##C";
		private const string format_Puste96         = "N#########.##C";
		private const string format_Puste97         = "N#########.##C";
		private const string format_Puste100        = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// The query filter, field list and sort order for loading rows, kept per instance.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// The currently bound row. Values are read from it and written back to it.
		/// </summary>
		private DataRowView dataRowView;

		// Determines whether or not the row exists for the Identity fields.
		private System.Nullable<int>  identityRok;
		private System.Nullable<int>  identityMies;
		private System.Nullable<int>  identityKRST;
		private string identityNrInw;
		private string identitySyDok;
		private System.Nullable<int>  identityNrDokumentu;

		/// <summary>gets whether or not a value has changed for GrDok</summary>
		public bool isDirty_GrDok;
		/// <summary>gets whether or not a value has changed for SyOper</summary>
		public bool isDirty_SyOper;
		/// <summary>gets whether or not a value has changed for GrpNum</summary>
		public bool isDirty_GrpNum;
		/// <summary>gets whether or not a value has changed for DzSyst</summary>
		public bool isDirty_DzSyst;
		/// <summary>gets whether or not a value has changed for DzWyst</summary>
		public bool isDirty_DzWyst;
		/// <summary>gets whether or not a value has changed for DzReal</summary>
		public bool isDirty_DzReal;
		/// <summary>gets whether or not a value has changed for DzEksl</summary>
		public bool isDirty_DzEksl;
		/// <summary>gets whether or not a value has changed for DzZakup</summary>
		public bool isDirty_DzZakup;
		/// <summary>
		/// Value fields of non-string type are public and can be assigned directly. Doing so skips
		/// rounding, the dirty flag and the change event, which only the properties apply.
		/// </summary>
		public int field_KRST;
		/// <summary>gets whether or not a value has changed for KRST</summary>
		public bool isDirty_KRST;
		/// <summary>gets whether or not a value has changed for DSP</summary>
		public bool isDirty_DSP;
		/// <summary>gets whether or not a value has changed for NrInw</summary>
		public bool isDirty_NrInw;
		/// <summary>gets whether or not a value has changed for LiczUmAm</summary>
		public bool isDirty_LiczUmAm;
		/// <summary>gets whether or not a value has changed for RachBilPod</summary>
		public bool isDirty_RachBilPod;
		/// <summary>gets whether or not a value has changed for MetodaBil</summary>
		public bool isDirty_MetodaBil;
		/// <summary>gets whether or not a value has changed for MetodaPod</summary>
		public bool isDirty_MetodaPod;
		public decimal field_StopaBil;
		/// <summary>gets whether or not a value has changed for StopaBil</summary>
		public bool isDirty_StopaBil;
		public decimal field_StopaPod;
		/// <summary>gets whether or not a value has changed for StopaPod</summary>
		public bool isDirty_StopaPod;
		public decimal field_WspPodwBil;
		/// <summary>gets whether or not a value has changed for WspPodwBil</summary>
		public bool isDirty_WspPodwBil;
		public decimal field_WspPodwPod;
		/// <summary>gets whether or not a value has changed for WspPodwPod</summary>
		public bool isDirty_WspPodwPod;
		public decimal field_WspSkupNkup;
		/// <summary>gets whether or not a value has changed for WspSkupNkup</summary>
		public bool isDirty_WspSkupNkup;
		/// <summary>gets whether or not a value has changed for MiesSezon</summary>
		public bool isDirty_MiesSezon;
		public decimal field_OdpisBil;
		/// <summary>gets whether or not a value has changed for OdpisBil</summary>
		public bool isDirty_OdpisBil;
		public decimal field_OdpisPod;
		/// <summary>gets whether or not a value has changed for OdpisPod</summary>
		public bool isDirty_OdpisPod;
		public decimal field_WPBrutto;
		/// <summary>gets whether or not a value has changed for WPBrutto</summary>
		public bool isDirty_WPBrutto;
		public decimal field_UmPrzych;
		/// <summary>gets whether or not a value has changed for UmPrzych</summary>
		public bool isDirty_UmPrzych;
		public decimal field_UmRozch;
		/// <summary>gets whether or not a value has changed for UmRozch</summary>
		public bool isDirty_UmRozch;
		public decimal field_UmBiez;
		/// <summary>gets whether or not a value has changed for UmBiez</summary>
		public bool isDirty_UmBiez;
		public decimal field_UmKor;
		/// <summary>gets whether or not a value has changed for UmKor</summary>
		public bool isDirty_UmKor;
		public decimal field_UmNarast;
		/// <summary>gets whether or not a value has changed for UmNarast</summary>
		public bool isDirty_UmNarast;
		public decimal field_AmBilBiez;
		/// <summary>gets whether or not a value has changed for AmBilBiez</summary>
		public bool isDirty_AmBilBiez;
		public decimal field_AmBilKor;
		/// <summary>gets whether or not a value has changed for AmBilKor</summary>
		public bool isDirty_AmBilKor;
		public decimal field_AmPodBiez;
		/// <summary>gets whether or not a value has changed for AmPodBiez</summary>
		public bool isDirty_AmPodBiez;
		public decimal field_AmPodKor;
		/// <summary>gets whether or not a value has changed for AmPodKor</summary>
		public bool isDirty_AmPodKor;
		public decimal field_AmNKUP;
		/// <summary>gets whether or not a value has changed for AmNKUP</summary>
		public bool isDirty_AmNKUP;
		public decimal field_DotacjaNKUP;
		/// <summary>gets whether or not a value has changed for DotacjaNKUP</summary>
		public bool isDirty_DotacjaNKUP;
		public decimal field_UlgaInw;
		/// <summary>gets whether or not a value has changed for UlgaInw</summary>
		public bool isDirty_UlgaInw;
		public decimal field_WarUlepsz;
		/// <summary>gets whether or not a value has changed for WarUlepsz</summary>
		public bool isDirty_WarUlepsz;
		/// <summary>gets whether or not a value has changed for SyRoMaj</summary>
		public bool isDirty_SyRoMaj;
		/// <summary>gets whether or not a value has changed for SyGrRoMaj</summary>
		public bool isDirty_SyGrRoMaj;
		/// <summary>gets whether or not a value has changed for SyGoWy</summary>
		public bool isDirty_SyGoWy;
		/// <summary>gets whether or not a value has changed for SyDotac</summary>
		public bool isDirty_SyDotac;
		/// <summary>gets whether or not a value has changed for SyRodzDz</summary>
		public bool isDirty_SyRodzDz;
		/// <summary>gets whether or not a value has changed for SyRodzWNP</summary>
		public bool isDirty_SyRodzWNP;
		/// <summary>gets whether or not a value has changed for SyGrWNP</summary>
		public bool isDirty_SyGrWNP;
		/// <summary>gets whether or not a value has changed for SyTyp</summary>
		public bool isDirty_SyTyp;
		/// <summary>gets whether or not a value has changed for NrFabr</summary>
		public bool isDirty_NrFabr;
		/// <summary>gets whether or not a value has changed for Tresc1</summary>
		public bool isDirty_Tresc1;
		/// <summary>gets whether or not a value has changed for Tresc2</summary>
		public bool isDirty_Tresc2;
		public int field_PartKRST;
		/// <summary>gets whether or not a value has changed for PartKRST</summary>
		public bool isDirty_PartKRST;
		/// <summary>gets whether or not a value has changed for PartDSP</summary>
		public bool isDirty_PartDSP;
		/// <summary>gets whether or not a value has changed for PartNrInw</summary>
		public bool isDirty_PartNrInw;
		public int field_IloCzSklad;
		/// <summary>gets whether or not a value has changed for IloCzSklad</summary>
		public bool isDirty_IloCzSklad;
		/// <summary>
		/// Stored as bool, although the format is a single "X" character. Conversion to and from
		/// text is handled outside these fields.
		/// </summary>
		public bool field_P1Ok;
		/// <summary>gets whether or not a value has changed for P1Ok</summary>
		public bool isDirty_P1Ok;
		public bool field_P2Ok;
		/// <summary>gets whether or not a value has changed for P2Ok</summary>
		public bool isDirty_P2Ok;
		public decimal field_AmPodRozch;
		/// <summary>gets whether or not a value has changed for AmPodRozch</summary>
		public bool isDirty_AmPodRozch;
		public decimal field_AmPodNarast;
		/// <summary>gets whether or not a value has changed for AmPodNarast</summary>
		public bool isDirty_AmPodNarast;
		/// <summary>
		/// These fields are tracked and raise events like the named amounts, with the same
		/// 2-decimal rounding in their setters.
		/// </summary>
		public decimal field_Puste96;
		/// <summary>gets whether or not a value has changed for Puste96</summary>
		public bool isDirty_Puste96;
		public decimal field_Puste97;
		/// <summary>gets whether or not a value has changed for Puste97</summary>
		public bool isDirty_Puste97;
		/// <summary>gets whether or not a value has changed for Puste100</summary>
		public bool isDirty_Puste100;

		/// <summary>
		/// The table or view name this instance reads from and writes to.
		/// </summary>
		private string SourceName
		{
			get 
			{
				// A temporary source name takes priority over origSourceName. Only the last entry
				// of tempSourceName is used, and an empty list falls back to the original name.
				if (tempSourceName.Count > 0) // temporary source name override
				{
					return tempSourceName[tempSourceName.Count-1];
				}
				else
				{
					return origSourceName;
				}
			}
		}

		private string SQLSafeSourceName
		{
			get
			{
				// SQL text should use this escaped name rather than SourceName directly, so that
				// an overriding temporary name is made safe too.
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		/// <summary>
		/// One change event per field. Each is raised only from that field's setter, and only when
		/// the normalized or rounded value actually differs.
		/// </summary>
		public event EventHandler GrDokOnChange;
		public event EventHandler SyOperOnChange;
		public event EventHandler GrpNumOnChange;
		public event EventHandler DzSystOnChange;
		public event EventHandler DzWystOnChange;
		public event EventHandler DzRealOnChange;
		public event EventHandler DzEkslOnChange;
		public event EventHandler DzZakupOnChange;
		public event EventHandler KRSTOnChange;
		public event EventHandler DSPOnChange;
		public event EventHandler NrInwOnChange;
		public event EventHandler LiczUmAmOnChange;
		public event EventHandler RachBilPodOnChange;
		public event EventHandler MetodaBilOnChange;
		public event EventHandler MetodaPodOnChange;
		public event EventHandler StopaBilOnChange;
		public event EventHandler StopaPodOnChange;
		public event EventHandler WspPodwBilOnChange;
		public event EventHandler WspPodwPodOnChange;
		public event EventHandler WspSkupNkupOnChange;
		public event EventHandler MiesSezonOnChange;
		public event EventHandler OdpisBilOnChange;
		public event EventHandler OdpisPodOnChange;
		public event EventHandler WPBruttoOnChange;
		public event EventHandler UmPrzychOnChange;
		public event EventHandler UmRozchOnChange;
		public event EventHandler UmBiezOnChange;
		public event EventHandler UmKorOnChange;
		public event EventHandler UmNarastOnChange;
		public event EventHandler AmBilBiezOnChange;
		public event EventHandler AmBilKorOnChange;
		public event EventHandler AmPodBiezOnChange;
		public event EventHandler AmPodKorOnChange;
		public event EventHandler AmNKUPOnChange;
		public event EventHandler DotacjaNKUPOnChange;
		public event EventHandler UlgaInwOnChange;
		public event EventHandler WarUlepszOnChange;
		public event EventHandler SyRoMajOnChange;
		public event EventHandler SyGrRoMajOnChange;
		public event EventHandler SyGoWyOnChange;
		public event EventHandler SyDotacOnChange;
		public event EventHandler SyRodzDzOnChange;
		public event EventHandler SyRodzWNPOnChange;
		public event EventHandler SyGrWNPOnChange;
		public event EventHandler SyTypOnChange;
		public event EventHandler NrFabrOnChange;
		public event EventHandler Tresc1OnChange;
		public event EventHandler Tresc2OnChange;
		public event EventHandler PartKRSTOnChange;
		public event EventHandler PartDSPOnChange;
		public event EventHandler PartNrInwOnChange;
		public event EventHandler IloCzSkladOnChange;
		public event EventHandler P1OkOnChange;
		public event EventHandler P2OkOnChange;
		public event EventHandler AmPodRozchOnChange;
		public event EventHandler AmPodNarastOnChange;
		public event EventHandler Puste96OnChange;
		public event EventHandler Puste97OnChange;
		public event EventHandler Puste100OnChange;
		/// <summary>provides access to a navigation property to the Rok</summary>
		public virtual DataRok Rok
		{
			get
			{
				return data_Rok;
			}
		}
		/// <summary>provides access to a navigation property to the Mies</summary>
		public virtual DataMiesiac Mies
		{
			get
			{
				return data_Mies;
			}
		}
		/// <summary>provides access to a navigation property to the SyDok</summary>
		public virtual DataSY_dokumentu_Z SyDok
		{
			get
			{
				return data_SyDok;
			}
		}

		/// <summary> length=3</summary>
		public virtual string FormatGrDok
		{
			// Exposes the mask so callers can size or validate input the same way the setter
			// normalizes it.
			get{return format_GrDok;}
		}
		/// <summary> length=3</summary>
		public virtual string GrDok
		{
			get
			{
				return field_GrDok;
			}
			set
			{
				// The incoming text is normalized with Language.ZeroStr against the format before
				// the comparison, and the stored value is the normalized form. Two inputs that
				// normalize to the same string count as equal, so reassigning one raises no event
				// and leaves the dirty flag alone.
				if (this.field_GrDok != Language.ZeroStr(value, format_GrDok))
				{
					this.field_GrDok = Language.ZeroStr(value, format_GrDok);
					// The dirty flag is only ever set here, never cleared. Resetting it after a
					// save is up to the code that persists the row.
					this.isDirty_GrDok = true;
					if (GrDokOnChange != null)
					{
						// Handlers get this object as sender and a null EventArgs, so they must
						// read the new value from the property instead of from the arguments.
						GrDokOnChange(this, null);
					}
				}
			}
		}
		/// <summary> length=6</summary>
		public virtual string FormatSyOper
		{
			get{return format_SyOper;}
		}
		/// <summary> length=6</summary>
		public virtual string SyOper
		{
			get
			{
				return field_SyOper;
			}
			set
			{
				if (this.field_SyOper != Language.ZeroStr(value, format_SyOper))
				{
					this.field_SyOper = Language.ZeroStr(value, format_SyOper);
					this.isDirty_SyOper = true;
					if (SyOperOnChange != null)
					{
						SyOperOnChange(this, null);
					}
				}
			}
		}
		/// <summary>provides access to a navigation property to the NrDokumentu</summary>
		public virtual DataNR_dokumentu NrDokumentu
		{
			get
			{
				return data_NrDokumentu;
			}
		}

		/// <summary> length=3</summary>
		public virtual string FormatGrpNum
		{
			get{return format_GrpNum;}
		}
		/// <summary> length=3</summary>
		public virtual string GrpNum
		{
			get
			{
				return field_GrpNum;
			}
			set
			{
				if (this.field_GrpNum != Language.ZeroStr(value, format_GrpNum))
				{
					this.field_GrpNum = Language.ZeroStr(value, format_GrpNum);
					this.isDirty_GrpNum = true;
					if (GrpNumOnChange != null)
					{
						GrpNumOnChange(this, null);
					}
				}
			}
		}
		/// <summary>provides access to a navigation property to the RokS</summary>
		public virtual DataRok RokS
		{
			get
			{
				return data_RokS;
			}
		}

		/// <summary> length=11</summary>
		public virtual string FormatDzSyst
		{
			get{return format_DzSyst;}
		}
		/// <summary>DzSyst field</summary>
		public virtual DateTime DzSyst
		{
			get
			{
				return field_DzSyst;
			}
			set
			{
				// Dates are compared by exact DateTime equality, with no normalization, so a value
				// that differs only in its time part still counts as a change and raises
				// DzSystOnChange.
				if (field_DzSyst != value)
				{
					field_DzSyst = value;
					this.isDirty_DzSyst = true;
					if (DzSystOnChange != null)
					{
						DzSystOnChange(this, null);
					}
				}
			}
		}
		/// <summary>DzSyst formatted as a string (for editing)</summary>
		public virtual string DzSyst_String
		{
			// The date is shown with the same format used to parse it back, so the string
			// round-trips through DzSyst_String.
			get{return KMPRuntime.Lang.Language.Str(DzSyst, format_DzSyst);}
			// The text is parsed by Language.DVal with the YYYY/MM/DDZ format and then goes
			// through the DzSyst setter. Editing through the string therefore marks the field
			// dirty and raises the event only when the parsed date differs.
			set{DzSyst = KMPRuntime.Lang.Language.DVal(value, format_DzSyst);}
		}

		/// <summary> length=11</summary>
		public virtual string FormatDzWyst
		{
			get{return format_DzWyst;}
		}
		/// <summary>DzWyst field</summary>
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
					this.isDirty_DzWyst = true;
					if (DzWystOnChange != null)
					{
						DzWystOnChange(this, null);
					}
				}
			}
		}
		/// <summary>DzWyst formatted as a string (for editing)</summary>
		public virtual string DzWyst_String
		{
			get{return KMPRuntime.Lang.Language.Str(DzWyst, format_DzWyst);}
			set{DzWyst = KMPRuntime.Lang.Language.DVal(value, format_DzWyst);}
		}

		/// <summary> length=11</summary>
		public virtual string FormatDzReal
		{
			get{return format_DzReal;}
		}
		/// <summary>DzReal field</summary>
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
					this.isDirty_DzReal = true;
					if (DzRealOnChange != null)
					{
						DzRealOnChange(this, null);
					}
				}
			}
		}
		/// <summary>DzReal formatted as a string (for editing)</summary>
		public virtual string DzReal_String
		{
			get{return KMPRuntime.Lang.Language.Str(DzReal, format_DzReal);}
			set{DzReal = KMPRuntime.Lang.Language.DVal(value, format_DzReal);}
		}

		/// <summary> length=11</summary>
		public virtual string FormatDzEksl
		{
			get{return format_DzEksl;}
		}
		/// <summary>DzEksl field</summary>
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
					this.isDirty_DzEksl = true;
					if (DzEkslOnChange != null)
					{
						DzEkslOnChange(this, null);
					}
				}
			}
		}
		/// <summary>DzEksl formatted as a string (for editing)</summary>
		public virtual string DzEksl_String
		{
			get{return KMPRuntime.Lang.Language.Str(DzEksl, format_DzEksl);}
			set{DzEksl = KMPRuntime.Lang.Language.DVal(value, format_DzEksl);}
		}

		/// <summary> length=11</summary>
		public virtual string FormatDzZakup
		{
			get{return format_DzZakup;}
		}
		/// <summary>DzZakup field</summary>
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
					this.isDirty_DzZakup = true;
					if (DzZakupOnChange != null)
					{
						DzZakupOnChange(this, null);
					}
				}
			}
		}
		/// <summary>DzZakup formatted as a string (for editing)</summary>
		public virtual string DzZakup_String
		{
			get{return KMPRuntime.Lang.Language.Str(DzZakup, format_DzZakup);}
			set{DzZakup = KMPRuntime.Lang.Language.DVal(value, format_DzZakup);}
		}

		/// <summary> length=5</summary>
		public virtual string FormatKRST
		{
			get{return format_KRST;}
		}
		/// <summary>
		/// The displayed mask has 5 places, but the setter accepts any int.
		/// </summary>
		public virtual int KRST
		{
			get
			{
				return field_KRST;
			}
			set
			{
				// Integer fields are compared directly, with no rounding or normalization; any
				// different value marks the field dirty and raises KRSTOnChange.
				if (field_KRST != value)
				{
					field_KRST = value;
					this.isDirty_KRST = true;
					if (KRSTOnChange != null)
					{
						KRSTOnChange(this, null);
					}
				}
			}
		}
		/// <summary>KRST formatted as a string (for editing)</summary>
		public virtual string KRST_String
		{
			get{return Language.Str(KRST, format_KRST);}
			// The text is parsed with Language.ValInt using format_KRST and passed through the
			// KRST setter, so change tracking applies.
			set{KRST = Language.ValInt(value, format_KRST);}
		}

		/// <summary> length=4</summary>
		public virtual string FormatDSP
		{
			get{return format_DSP;}
		}
		/// <summary> length=4</summary>
		public virtual string DSP
		{
			get
			{
				return field_DSP;
			}
			set
			{
				if (this.field_DSP != Language.ZeroStr(value, format_DSP))
				{
					this.field_DSP = Language.ZeroStr(value, format_DSP);
					this.isDirty_DSP = true;
					if (DSPOnChange != null)
					{
						DSPOnChange(this, null);
					}
				}
			}
		}
		/// <summary> length=10</summary>
		public virtual string FormatNrInw
		{
			get{return format_NrInw;}
		}
		/// <summary> length=10</summary>
		public virtual string NrInw
		{
			get
			{
				return field_NrInw;
			}
			set
			{
				if (this.field_NrInw != Language.ZeroStr(value, format_NrInw))
				{
					this.field_NrInw = Language.ZeroStr(value, format_NrInw);
					this.isDirty_NrInw = true;
					if (NrInwOnChange != null)
					{
						NrInwOnChange(this, null);
					}
				}
			}
		}
		/// <summary>provides access to a navigation property to the Nazwa</summary>
		public virtual DataNZ_asortymentu Nazwa
		{
			get
			{
				return data_Nazwa;
			}
		}
		/// <summary>provides access to a navigation property to the SyZak</summary>
		public virtual DataSY_zakladu_Z SyZak
		{
			get
			{
				return data_SyZak;
			}
		}
		/// <summary>provides access to a navigation property to the SyStan</summary>
		public virtual DataKonto_anal_ SyStan
		{
			get
			{
				return data_SyStan;
			}
		}
		/// <summary>provides access to a navigation property to the SyMod</summary>
		public virtual DataKonto_anal_ SyMod
		{
			get
			{
				return data_SyMod;
			}
		}

		/// <summary> length=2</summary>
		public virtual string FormatLiczUmAm
		{
			get{return format_LiczUmAm;}
		}
		/// <summary> length=2</summary>
		public virtual string LiczUmAm
		{
			get
			{
				return field_LiczUmAm;
			}
			set
			{
				if (this.field_LiczUmAm != Language.ZeroStr(value, format_LiczUmAm))
				{
					this.field_LiczUmAm = Language.ZeroStr(value, format_LiczUmAm);
					this.isDirty_LiczUmAm = true;
					if (LiczUmAmOnChange != null)
					{
						LiczUmAmOnChange(this, null);
					}
				}
			}
		}
		/// <summary> length=1</summary>
		public virtual string FormatRachBilPod
		{
			get{return format_RachBilPod;}
		}
		/// <summary> length=1</summary>
		public virtual string RachBilPod
		{
			get
			{
				return field_RachBilPod;
			}
			set
			{
				if (this.field_RachBilPod != Language.ZeroStr(value, format_RachBilPod))
				{
					this.field_RachBilPod = Language.ZeroStr(value, format_RachBilPod);
					this.isDirty_RachBilPod = true;
					if (RachBilPodOnChange != null)
					{
						RachBilPodOnChange(this, null);
					}
				}
			}
		}
		/// <summary> length=2</summary>
		public virtual string FormatMetodaBil
		{
			get{return format_MetodaBil;}
		}
		/// <summary> length=2</summary>
		public virtual string MetodaBil
		{
			get
			{
				return field_MetodaBil;
			}
			set
			{
				if (this.field_MetodaBil != Language.ZeroStr(value, format_MetodaBil))
				{
					this.field_MetodaBil = Language.ZeroStr(value, format_MetodaBil);
					this.isDirty_MetodaBil = true;
					if (MetodaBilOnChange != null)
					{
						MetodaBilOnChange(this, null);
					}
				}
			}
		}
		/// <summary> length=2</summary>
		public virtual string FormatMetodaPod
		{
			get{return format_MetodaPod;}
		}
		/// <summary> length=2</summary>
		public virtual string MetodaPod
		{
			get
			{
				return field_MetodaPod;
			}
			set
			{
				if (this.field_MetodaPod != Language.ZeroStr(value, format_MetodaPod))
				{
					this.field_MetodaPod = Language.ZeroStr(value, format_MetodaPod);
					this.isDirty_MetodaPod = true;
					if (MetodaPodOnChange != null)
					{
						MetodaPodOnChange(this, null);
					}
				}
			}
		}
		/// <summary>provides access to a navigation property to the StopaUstBil</summary>
		public virtual DataTak_Nie_P StopaUstBil
		{
			get
			{
				return data_StopaUstBil;
			}
		}
		/// <summary>provides access to a navigation property to the StopaUstPod</summary>
		public virtual DataTak_Nie_P StopaUstPod
		{
			get
			{
				return data_StopaUstPod;
			}
		}
		/// <summary> length=6</summary>
		public virtual string FormatStopaBil
		{
			get{return format_StopaBil;}
		}
		public virtual decimal StopaBil
		{
			get
			{
				return field_StopaBil;
			}
			set
			{
				// The incoming value is rounded to 2 decimals before comparing, so the stored
				// value never carries more than 2 decimals. Writing 12.344 over a stored 12.34
				// counts as no change: no dirty flag and no event. Writing 12.346 stores 12.35 and
				// raises StopaBilOnChange.
				if (field_StopaBil != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_StopaBil = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_StopaBil = true;
					if (StopaBilOnChange != null)
					{
						StopaBilOnChange(this, null);
					}
				}
			}
		}
		/// <summary>StopaBil formatted as a string (for editing)</summary>
		public virtual string StopaBil_String
		{
			get{return Language.Str(StopaBil, format_StopaBil);}
			// The parsed decimal goes through the StopaBil setter, which rounds it to 2 decimals
			// before storing, so typed text with more places is cut back on entry.
			set{StopaBil = Language.ValDec(value, format_StopaBil);}
		}
		/// <summary> length=6</summary>
		public virtual string FormatStopaPod
		{
			get{return format_StopaPod;}
		}
		public virtual decimal StopaPod
		{
			get
			{
				return field_StopaPod;
			}
			set
			{
				if (field_StopaPod != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_StopaPod = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_StopaPod = true;
					if (StopaPodOnChange != null)
					{
						StopaPodOnChange(this, null);
					}
				}
			}
		}
		/// <summary>StopaPod formatted as a string (for editing)</summary>
		public virtual string StopaPod_String
		{
			get{return Language.Str(StopaPod, format_StopaPod);}
			set{StopaPod = Language.ValDec(value, format_StopaPod);}
		}
		/// <summary> length=6</summary>
		public virtual string FormatWspPodwBil
		{
			get{return format_WspPodwBil;}
		}
		public virtual decimal WspPodwBil
		{
			get
			{
				return field_WspPodwBil;
			}
			set
			{
				if (field_WspPodwBil != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_WspPodwBil = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_WspPodwBil = true;
					if (WspPodwBilOnChange != null)
					{
						WspPodwBilOnChange(this, null);
					}
				}
			}
		}
		/// <summary>WspPodwBil formatted as a string (for editing)</summary>
		public virtual string WspPodwBil_String
		{
			get{return Language.Str(WspPodwBil, format_WspPodwBil);}
			set{WspPodwBil = Language.ValDec(value, format_WspPodwBil);}
		}
		/// <summary> length=6</summary>
		public virtual string FormatWspPodwPod
		{
			get{return format_WspPodwPod;}
		}
		public virtual decimal WspPodwPod
		{
			get
			{
				return field_WspPodwPod;
			}
			set
			{
				if (field_WspPodwPod != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_WspPodwPod = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_WspPodwPod = true;
					if (WspPodwPodOnChange != null)
					{
						WspPodwPodOnChange(this, null);
					}
				}
			}
		}
		/// <summary>WspPodwPod formatted as a string (for editing)</summary>
		public virtual string WspPodwPod_String
		{
			get{return Language.Str(WspPodwPod, format_WspPodwPod);}
			set{WspPodwPod = Language.ValDec(value, format_WspPodwPod);}
		}
		/// <summary> length=6</summary>
		public virtual string FormatWspSkupNkup
		{
			get{return format_WspSkupNkup;}
		}
		public virtual decimal WspSkupNkup
		{
			get
			{
				return field_WspSkupNkup;
			}
			set
			{
				// This field rounds to 4 decimals, matching the four places in format_WspSkupNkup.
				// Writing 0.12345 stores 0.1235 (or 0.1234, depending on how Numbers.Round breaks
				// ties), and a write that rounds to the stored value changes nothing.
				if (field_WspSkupNkup != KMPRuntime.Lang.Numbers.Round(value, 4))
				{
					field_WspSkupNkup = KMPRuntime.Lang.Numbers.Round(value, 4);
					this.isDirty_WspSkupNkup = true;
					if (WspSkupNkupOnChange != null)
					{
						WspSkupNkupOnChange(this, null);
					}
				}
			}
		}
		/// <summary>WspSkupNkup formatted as a string (for editing)</summary>
		public virtual string WspSkupNkup_String
		{
			get{return Language.Str(WspSkupNkup, format_WspSkupNkup);}
			// The parsed value goes through the WspSkupNkup setter, which rounds it to 4 decimals.
			set{WspSkupNkup = Language.ValDec(value, format_WspSkupNkup);}
		}
		/// <summary>provides access to a navigation property to the OdpisBmcBil</summary>
		public virtual DataTak_Nie_P OdpisBmcBil
		{
			get
			{
				return data_OdpisBmcBil;
			}
		}
		/// <summary>provides access to a navigation property to the OdpisBpcPod</summary>
		public virtual DataTak_Nie_P OdpisBpcPod
		{
			get
			{
				return data_OdpisBpcPod;
			}
		}
		/// <summary>provides access to a navigation property to the BlokadaBil</summary>
		public virtual DataTak_Nie_P BlokadaBil
		{
			get
			{
				return data_BlokadaBil;
			}
		}
		/// <summary>provides access to a navigation property to the BlokadaPod</summary>
		public virtual DataTak_Nie_P BlokadaPod
		{
			get
			{
				return data_BlokadaPod;
			}
		}
		/// <summary>provides access to a navigation property to the Sezon</summary>
		public virtual DataTak_Nie_P Sezon
		{
			get
			{
				return data_Sezon;
			}
		}

		/// <summary> length=12</summary>
		public virtual string FormatMiesSezon
		{
			get{return format_MiesSezon;}
		}
		/// <summary> length=12</summary>
		public virtual string MiesSezon
		{
			get
			{
				return field_MiesSezon;
			}
			set
			{
				// The 12-character string is normalized with ZeroStr like the other code fields
				// before comparing, so an equivalent string raises no MiesSezonOnChange.
				if (this.field_MiesSezon != Language.ZeroStr(value, format_MiesSezon))
				{
					this.field_MiesSezon = Language.ZeroStr(value, format_MiesSezon);
					this.isDirty_MiesSezon = true;
					if (MiesSezonOnChange != null)
					{
						MiesSezonOnChange(this, null);
					}
				}
			}
		}
		/// <summary> length=14</summary>
		public virtual string FormatOdpisBil
		{
			get{return format_OdpisBil;}
		}
		public virtual decimal OdpisBil
		{
			get
			{
				return field_OdpisBil;
			}
			set
			{
				// Amounts are rounded to 2 decimals before comparing and storing. The display
				// format allows up to 9 integer digits and 2 decimals, but the setter itself
				// enforces no upper bound.
				if (field_OdpisBil != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_OdpisBil = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_OdpisBil = true;
					if (OdpisBilOnChange != null)
					{
						OdpisBilOnChange(this, null);
					}
				}
			}
		}
		/// <summary>OdpisBil formatted as a string (for editing)</summary>
		public virtual string OdpisBil_String
		{
			get{return Language.Str(OdpisBil, format_OdpisBil);}
			// The parsed amount goes through the OdpisBil setter, so rounding, the dirty flag and
			// the change event all apply to edits made as text.
			set{OdpisBil = Language.ValDec(value, format_OdpisBil);}
		}
		/// <summary> length=14</summary>
		public virtual string FormatOdpisPod
		{
			get{return format_OdpisPod;}
		}
		public virtual decimal OdpisPod
		{
			get
			{
				return field_OdpisPod;
			}
			set
			{
				if (field_OdpisPod != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_OdpisPod = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_OdpisPod = true;
					if (OdpisPodOnChange != null)
					{
						OdpisPodOnChange(this, null);
					}
				}
			}
		}
		/// <summary>OdpisPod formatted as a string (for editing)</summary>
		public virtual string OdpisPod_String
		{
			get{return Language.Str(OdpisPod, format_OdpisPod);}
			set{OdpisPod = Language.ValDec(value, format_OdpisPod);}
		}
		/// <summary> length=14</summary>
		public virtual string FormatWPBrutto
		{
			get{return format_WPBrutto;}
		}
		public virtual decimal WPBrutto
		{
			get
			{
				return field_WPBrutto;
			}
			set
			{
				if (field_WPBrutto != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_WPBrutto = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_WPBrutto = true;
					if (eventUpdate_WPBrutto != null)
					{
						eventUpdate_WPBrutto(this, null);
					}
				}
			}
		}
		/// <summary>WPBrutto formatted as a string (for editing)</summary>
		public virtual string WPBrutto_String
		{
			get{return Language.Str(WPBrutto, format_WPBrutto);}
			set{WPBrutto = Language.ValDec(value, format_WPBrutto);}
		}
		/// <summary> length=14</summary>
		public virtual string FormatUmPrzych
		{
			get{return format_UmPrzych;}
		}
		public virtual decimal UmPrzych
		{
			get
			{
				return field_UmPrzych;
			}
			set
			{
				if (field_UmPrzych != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmPrzych = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_UmPrzych = true;
					if (eventUpdate_UmPrzych != null)
					{
						eventUpdate_UmPrzych(this, null);
					}
				}
			}
		}
		/// <summary>UmPrzych formatted as a string (for editing)</summary>
		public virtual string UmPrzych_String
		{
			get{return Language.Str(UmPrzych, format_UmPrzych);}
			set{UmPrzych = Language.ValDec(value, format_UmPrzych);}
		}
		/// <summary> length=14</summary>
		public virtual string FormatUmRozch
		{
			get{return format_UmRozch;}
		}
		public virtual decimal UmRozch
		{
			get
			{
				return field_UmRozch;
			}
			set
			{
				if (field_UmRozch != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmRozch = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_UmRozch = true;
					if (eventUpdate_UmRozch != null)
					{
						eventUpdate_UmRozch(this, null);
					}
				}
			}
		}
		/// <summary>UmRozch formatted as a string (for editing)</summary>
		public virtual string UmRozch_String
		{
			get{return Language.Str(UmRozch, format_UmRozch);}
			set{UmRozch = Language.ValDec(value, format_UmRozch);}
		}
		/// <summary> length=14</summary>
		public virtual string FormatUmBiez
		{
			get{return format_UmBiez;}
		}
		public virtual decimal UmBiez
		{
			get
			{
				return field_UmBiez;
			}
			set
			{
				if (field_UmBiez != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmBiez = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_UmBiez = true;
					if (eventUpdate_UmBiez != null)
					{
						eventUpdate_UmBiez(this, null);
					}
				}
			}
		}
		/// <summary>UmBiez formatted as a string (for editing)</summary>
		public virtual string UmBiez_String
		{
			get{return Language.Str(UmBiez, format_UmBiez);}
			set{UmBiez = Language.ValDec(value, format_UmBiez);}
		}
		/// <summary> length=14</summary>
		public virtual string FormatUmKor
		{
			get{return format_UmKor;}
		}
		public virtual decimal UmKor
		{
			get
			{
				return field_UmKor;
			}
			set
			{
				if (field_UmKor != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmKor = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_UmKor = true;
					if (eventUpdate_UmKor != null)
					{
						eventUpdate_UmKor(this, null);
					}
				}
			}
		}
		/// <summary>UmKor formatted as a string (for editing)</summary>
		public virtual string UmKor_String
		{
			get{return Language.Str(UmKor, format_UmKor);}
			set{UmKor = Language.ValDec(value, format_UmKor);}
		}
		/// <summary> length=14</summary>
		public virtual string FormatUmNarast
		{
			get{return format_UmNarast;}
		}
		public virtual decimal UmNarast
		{
			get
			{
				return field_UmNarast;
			}
			set
			{
				if (field_UmNarast != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmNarast = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_UmNarast = true;
					if (eventUpdate_UmNarast != null)
					{
						eventUpdate_UmNarast(this, null);
					}
				}
			}
		}
		/// <summary>UmNarast formatted as a string (for editing)</summary>
		public virtual string UmNarast_String
		{
			get{return Language.Str(UmNarast, format_UmNarast);}
			set{UmNarast = Language.ValDec(value, format_UmNarast);}
		}
		/// <summary> length=14</summary>
		public virtual string FormatAmBilBiez
		{
			get{return format_AmBilBiez;}
		}
		public virtual decimal AmBilBiez
		{
			get
			{
				return field_AmBilBiez;
			}
			set
			{
				if (field_AmBilBiez != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmBilBiez = KMPRuntime.Lang.Numbers.Round(value, 2);
					this.isDirty_AmBilBiez = true;
					if (eventUpdate_AmBilBiez != null)
					{
						eventUpdate_AmBilBiez(this, null);
					}
				}
			}
		}
		/// <summary>AmBilBiez formatted as a string (for editing)</summary>
		public virtual string AmBilBiez_String
		{
			get{return Language.Str(AmBilBiez, format_AmBilBiez);}
			set{AmBilBiez = Language.ValDec(value, format_AmBilBiez);}
		}
		/// <summary> length=14</summary>
		public virtual string FormatAmBilKor
		{
			get{return format_AmBilKor;}
		}
	}
}
