/*
 * Maps one row of a SQL table onto typed properties. Plain string, date and boolean columns are
 * held in this class, and every other column is exposed as a related Data* object returned by a
 * read-only property. Each Read* method takes one named column from a DataRowView through a
 * Storage converter. It assigns the result either to a local property setter or to the inner
 * property of the related object. Local setters normalize the value with the column's format and,
 * only when the result differs from what is stored, store it, set the public isDirty_ flag and
 * raise the eventUpdate_ event. Six identity fields hold key values, taken from a row by
 * ReadIdentity, from the related objects by UpdateIdentity, or cleared by ResetIdentity.
 */
using System;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	public partial class TableROB_DokOper_Dzienik: ISqlTable
	{
		// formats
		private const string format_GrDok = "UUU";
		private const string format_GrpNum = "UUU";
		/// <summary>
		/// DzSyst uses a pattern without separators, while the other four date columns share a
		/// slash-separated one, so DzSyst_String and DzWyst_String render the same date as
		/// different text. Each pattern is passed both to Language.Str when formatting and to
		/// Language.DVal when parsing the matching _String property.
		/// </summary>
		private const string format_DzSyst = "YYYYMMDDZ";
		private const string format_DzWyst = "YYYY/MM/DDZ";
		private const string format_DzReal = "YYYY/MM/DDZ";
		private const string format_DzEksl = "YYYY/MM/DDZ";
		private const string format_DzZakup = "YYYY/MM/DDZ";
		/// <summary>
		/// The MiesSezon pattern is twelve characters long and is applied by Language.ZeroStr in
		/// the MiesSezon setter before any comparison.
		/// </summary>
		private const string format_MiesSezon = "XXXXXXXXXXXX";
		/// <summary>
		/// P1ok and P2ok are booleans, yet they carry a one-character pattern because their _String
		/// properties convert through Language.Str and Language.ValBool with it.
		/// </summary>
		private const string format_P1ok = "X";
		private const string format_P2ok = "X";
		
		// data fields
		private string whereFilter;
		private string fields;
		private string order;

		// references
		private DataRowView dataRowView;
		
		// identity fields
		private int? identityKRST;
		private string identityNrInw;
		private string identitySyDok;
		private int? identityNRDokumentu;
		private int? identitySyZak;
		private int? identitySyStan;
		
		// fields - marking dirty flags
		public bool isDirty_GrDok;
		/// <summary>
		/// Each setter below only ever assigns true to its flag. A flag stays true even after the
		/// value is set back to what was first read, because the setter compares against the
		/// current value, not the original one.
		/// </summary>
		public bool isDirty_GrpNum;
		public bool isDirty_DzSyst;
		public bool isDirty_DzWyst;
		public bool isDirty_DzReal;
		public bool isDirty_DzEksl;
		public bool isDirty_DzZakup;
		public bool isDirty_MiesSezon;
		/// <summary>
		/// field_P1ok and field_P2ok are the backing stores of P1ok and P2ok. Because they are
		/// public, writing them directly skips both the dirty flag and the update event that the
		/// property setters raise.
		/// </summary>
		public bool field_P1ok;
		public bool isDirty_P1ok;
		public bool field_P2ok;
		public bool isDirty_P2ok;
		
		// events
		public event EventHandler eventUpdate_GrDok;
		/// <summary>
		/// Each update event fires after the new value and the dirty flag are stored, so a handler
		/// that reads the property sees the new value.
		/// </summary>
		public event EventHandler eventUpdate_GrpNum;
		public event EventHandler eventUpdate_DzSyst;
		public event EventHandler eventUpdate_DzWyst;
		public event EventHandler eventUpdate_DzReal;
		public event EventHandler eventUpdate_DzEksl;
		public event EventHandler eventUpdate_DzZakup;
		public event EventHandler eventUpdate_MiesSezon;
		public event EventHandler eventUpdate_P1ok;
		public event EventHandler eventUpdate_P2ok;

		// SQL name(s)
		private string SourceName
		{
			get
			{
				// A name pushed onto tempSourceName replaces the table's own name; only the last
				// entry counts, and an empty list falls back to origSourceName.
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				else
					return origSourceName;
			}
		}
		/// <summary>
		/// Wraps SourceName with DataEngine.MakeSafeName, so a name pushed onto tempSourceName also
		/// replaces the table name that ends up in SQL text.
		/// </summary>
		private string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(this.SourceName);
			}
		}

		// references
		public virtual DataRok Rok
		{
			// Related-column properties like this one return the held object itself and have no
			// setter or dirty flag here. Callers change the column by assigning to the object's
			// inner property, as the Read methods do.
			get
			{
				return this.data_Rok;
			}
		}

		public virtual DataMiesiac Mies
		{
			get
			{
				return this.data_Mies;
			}
		}

		public virtual DataSY_dokumentu_Z SyDok
		{
			get
			{
				return this.data_SyDok;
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
		/// String columns are normalized with Language.ZeroStr and the column's format before
		/// comparison. Two inputs that normalize to the same text therefore count as no change: no
		/// dirty flag is set and no event is raised.
		/// </summary>
		public virtual string GrDok
		{
			get
			{
				return this.field_GrDok;
			}
			set
			{
				// ZeroStr runs twice with the same arguments, once for the test and once for the
				// value that is stored.
				if (this.field_GrDok != Language.ZeroStr(value, format_GrDok))
				{
					this.field_GrDok = Language.ZeroStr(value, format_GrDok);
					this.isDirty_GrDok = true;
					// The null check skips raising when no handler is attached. The sender is this
					// table and the event args are null, so handlers must not read anything from
					// the args.
					if (this.eventUpdate_GrDok != null)
					{
						this.eventUpdate_GrDok(this, null);
					}
				}
			}
		}

		public virtual DataSySlownik SyOper
		{
			get
			{
				return this.data_SyOper;
			}
		}

		public virtual DataNR_dokumentu NRDokumentu
		{
			get
			{
				return this.data_NRDokumentu;
			}
		}

		public virtual string FormatGrpNum
		{
			get
			{
				return format_GrpNum;
			}
		}
		
		public virtual string GrpNum
		{
			get
			{
				return this.field_GrpNum;
			}
			set
			{
				if (this.field_GrpNum != Language.ZeroStr(value, format_GrpNum))
				{
					this.field_GrpNum = Language.ZeroStr(value, format_GrpNum);
					this.isDirty_GrpNum = true;
					if (this.eventUpdate_GrpNum != null)
					{
						this.eventUpdate_GrpNum(this, null);
					}
				}
			}
		}

		public virtual DataRok RokS
		{
			get
			{
				return this.data_RokS;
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
		/// Dates are compared and stored exactly as given, with no format applied. A change in only
		/// the time part of the DateTime still marks the column dirty and raises the event.
		/// </summary>
		public virtual DateTime DzSyst
		{
			get
			{
				return this.field_DzSyst;
			}
			set
			{
				if (this.field_DzSyst != value)
				{
					this.field_DzSyst = value;
					this.isDirty_DzSyst = true;
					if (this.eventUpdate_DzSyst != null)
					{
						this.eventUpdate_DzSyst(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// The getter formats the stored date with format_DzSyst. The setter parses with the same
		/// pattern and then goes through DzSyst, so writing text sets the dirty flag and raises the
		/// event just as writing a DateTime would.
		/// </summary>
		public virtual string DzSyst_String
		{
			get
			{
				return Language.Str(this.DzSyst, format_DzSyst);
			}
			set
			{
				this.DzSyst = Language.DVal(value, format_DzSyst);
			}
		}

		public virtual string FormatDzWyst
		{
			get
			{
				return format_DzWyst;
			}
		}
		
		public virtual DateTime DzWyst
		{
			get
			{
				return this.field_DzWyst;
			}
			set
			{
				if (this.field_DzWyst != value)
				{
					this.field_DzWyst = value;
					this.isDirty_DzWyst = true;
					if (this.eventUpdate_DzWyst != null)
					{
						this.eventUpdate_DzWyst(this, null);
					}
				}
			}
		}
		
		public virtual string DzWyst_String
		{
			get
			{
				return Language.Str(this.DzWyst, format_DzWyst);
			}
			set
			{
				this.DzWyst = Language.DVal(value, format_DzWyst);
			}
		}

		public virtual string FormatDzReal
		{
			get
			{
				return format_DzReal;
			}
		}
		
		public virtual DateTime DzReal
		{
			get
			{
				return this.field_DzReal;
			}
			set
			{
				if (this.field_DzReal != value)
				{
					this.field_DzReal = value;
					this.isDirty_DzReal = true;
					if (this.eventUpdate_DzReal != null)
					{
						this.eventUpdate_DzReal(this, null);
					}
				}
			}
		}
		
		public virtual string DzReal_String
		{
			get
			{
				return Language.Str(this.DzReal, format_DzReal);
			}
			set
			{
				this.DzReal = Language.DVal(value, format_DzReal);
			}
		}

		public virtual string FormatDzEksl
		{
			get
			{
				return format_DzEksl;
			}
		}
		
		public virtual DateTime DzEksl
		{
			get
			{
				return this.field_DzEksl;
			}
			set
			{
				if (this.field_DzEksl != value)
				{
					this.field_DzEksl = value;
					this.isDirty_DzEksl = true;
					if (this.eventUpdate_DzEksl != null)
					{
						this.eventUpdate_DzEksl(this, null);
					}
				}
			}
		}
		
		public virtual string DzEksl_String
		{
			get
			{
				return Language.Str(this.DzEksl, format_DzEksl);
			}
			set
			{
				this.DzEksl = Language.DVal(value, format_DzEksl);
			}
		}

		public virtual string FormatDzZakup
		{
			get
			{
				return format_DzZakup;
			}
		}
		
		public virtual DateTime DzZakup
		{
			get
			{
				return this.field_DzZakup;
			}
			set
			{
				if (this.field_DzZakup != value)
				{
					this.field_DzZakup = value;
					this.isDirty_DzZakup = true;
					if (this.eventUpdate_DzZakup != null)
					{
						this.eventUpdate_DzZakup(this, null);
					}
				}
			}
		}
		
		public virtual string DzZakup_String
		{
			get
			{
				return Language.Str(this.DzZakup, format_DzZakup);
			}
			set
			{
				this.DzZakup = Language.DVal(value, format_DzZakup);
			}
		}

		public virtual DataKRST KRST
		{
			get
			{
				return this.data_KRST;
			}
		}

		public virtual DataDSP DSP
		{
			get
			{
				return this.data_DSP;
			}
		}

		public virtual DataS_Indeks NrInw
		{
			get
			{
				return this.data_NrInw;
			}
		}

		public virtual DataNZ_asortymentu Nazwa
		{
			get
			{
				return this.data_Nazwa;
			}
		}

		public virtual DataSY_zakladu_Z SyZak
		{
			get
			{
				return this.data_SyZak;
			}
		}

		public virtual DataKonto_anal_ SyStan
		{
			get
			{
				return this.data_SyStan;
			}
		}

		public virtual DataKonto_anal_ SyMod
		{
			get
			{
				return this.data_SyMod;
			}
		}

		public virtual DataS_Wsk_nalicz_amort_ LiczUmAm
		{
			get
			{
				return this.data_LiczUmAm;
			}
		}

		public virtual DataS_Amort_podat_bilan_ RachBilPod
		{
			get
			{
				return this.data_RachBilPod;
			}
		}

		public virtual DataS_Metoda_amortyzacji MetodaBil
		{
			get
			{
				return this.data_MetodaBil;
			}
		}

		public virtual DataS_Metoda_amortyzacji MetodaPod
		{
			get
			{
				return this.data_MetodaPod;
			}
		}

		public virtual DataTak_Nie_P StopaUstBil
		{
			get
			{
				return this.data_StopaUstBil;
			}
		}

		public virtual DataTak_Nie_P StopaUstPod
		{
			get
			{
				return this.data_StopaUstPod;
			}
		}

		public virtual DataS_Procent StopaBil
		{
			get
			{
				return this.data_StopaBil;
			}
		}

		public virtual DataS_Procent StopaPod
		{
			get
			{
				return this.data_StopaPod;
			}
		}

		public virtual DataS_Procent WspPodwBil
		{
			get
			{
				return this.data_WspPodwBil;
			}
		}

		public virtual DataS_Procent WspPodwPod
		{
			get
			{
				return this.data_WspPodwPod;
			}
		}

		public virtual DataS_Procent WspSkupNkup
		{
			get
			{
				return this.data_WspSkupNkup;
			}
		}

		public virtual DataTak_Nie_P OdpisBmcBil
		{
			get
			{
				return this.data_OdpisBmcBil;
			}
		}

		public virtual DataTak_Nie_P OdpisBpcPod
		{
			get
			{
				return this.data_OdpisBpcPod;
			}
		}

		public virtual DataTak_Nie_P BlokadaBil
		{
			get
			{
				return this.data_BlokadaBil;
			}
		}

		public virtual DataTak_Nie_P BlokadaPod
		{
			get
			{
				return this.data_BlokadaPod;
			}
		}

		public virtual DataTak_Nie_P Sezon
		{
			get
			{
				return this.data_Sezon;
			}
		}

		public virtual string FormatMiesSezon
		{
			get
			{
				return format_MiesSezon;
			}
		}
		
		/// <summary>
		/// Uses the same normalize, compare, store, flag and event order as GrDok, with the
		/// MiesSezon pattern.
		/// </summary>
		public virtual string MiesSezon
		{
			get
			{
				return this.field_MiesSezon;
			}
			set
			{
				if (this.field_MiesSezon != Language.ZeroStr(value, format_MiesSezon))
				{
					this.field_MiesSezon = Language.ZeroStr(value, format_MiesSezon);
					this.isDirty_MiesSezon = true;
					if (this.eventUpdate_MiesSezon != null)
					{
						this.eventUpdate_MiesSezon(this, null);
					}
				}
			}
		}

		public virtual DataS_Kwota OdpisBil
		{
			get
			{
				return this.data_OdpisBil;
			}
		}

		public virtual DataS_Kwota OdpisPod
		{
			get
			{
				return this.data_OdpisPod;
			}
		}

		public virtual DataS_Kwota WPBrutto
		{
			get
			{
				return this.data_WPBrutto;
			}
		}

		public virtual DataS_Kwota UmPrzych
		{
			get
			{
				return this.data_UmPrzych;
			}
		}

		public virtual DataS_Kwota UmRozch
		{
			get
			{
				return this.data_UmRozch;
			}
		}

		public virtual DataS_Kwota UmBiez
		{
			get
			{
				return this.data_UmBiez;
			}
		}

		public virtual DataS_Kwota UmKor
		{
			get
			{
				return this.data_UmKor;
			}
		}

		public virtual DataS_Kwota UmNarast
		{
			get
			{
				return this.data_UmNarast;
			}
		}

		public virtual DataS_Kwota AmBilBiez
		{
			get
			{
				return this.data_AmBilBiez;
			}
		}

		public virtual DataS_Kwota AmBilKor
		{
			get
			{
				return this.data_AmBilKor;
			}
		}

		public virtual DataS_Kwota AmPodBiez
		{
			get
			{
				return this.data_AmPodBiez;
			}
		}

		public virtual DataS_Kwota AmPodKor
		{
			get
			{
				return this.data_AmPodKor;
			}
		}

		public virtual DataS_Kwota AmNKUP
		{
			get
			{
				return this.data_AmNKUP;
			}
		}

		public virtual DataS_Kwota DotacjaNKUP
		{
			get
			{
				return this.data_DotacjaNKUP;
			}
		}

		public virtual DataS_Kwota UlgaInw
		{
			get
			{
				return this.data_UlgaInw;
			}
		}

		public virtual DataS_Kwota WarUlepsz
		{
			get
			{
				return this.data_WarUlepsz;
			}
		}

		public virtual DataSySlownik SyRoMaj
		{
			get
			{
				return this.data_SyRoMaj;
			}
		}

		public virtual DataSySlownik SyGrRoMaj
		{
			get
			{
				return this.data_SyGrRoMaj;
			}
		}

		public virtual DataSySlownik SyGoWy
		{
			get
			{
				return this.data_SyGoWy;
			}
		}

		public virtual DataSySlownik SyDotac
		{
			get
			{
				return this.data_SyDotac;
			}
		}

		public virtual DataSySlownik SyRodzDz
		{
			get
			{
				return this.data_SyRodzDz;
			}
		}

		public virtual DataSySlownik SyRodzWNP
		{
			get
			{
				return this.data_SyRodzWNP;
			}
		}

		public virtual DataSySlownik SyGrWNP
		{
			get
			{
				return this.data_SyGrWNP;
			}
		}

		public virtual DataSySlownik SyTyp
		{
			get
			{
				return this.data_SyTyp;
			}
		}

		public virtual DataKonto_anal_ SyDostaw
		{
			get
			{
				return this.data_SyDostaw;
			}
		}

		public virtual DataTak_Nie_P WskPrzychCa
		{
			get
			{
				return this.data_WskPrzychCa;
			}
		}

		public virtual DataTak_Nie_P WskPrzychCz
		{
			get
			{
				return this.data_WskPrzychCz;
			}
		}

		public virtual DataTak_Nie_P WskRozchCa
		{
			get
			{
				return this.data_WskRozchCa;
			}
		}

		public virtual DataTak_Nie_P WskRozchCz
		{
			get
			{
				return this.data_WskRozchCz;
			}
		}

		public virtual DataTak_Nie_P WskPrzerzutu
		{
			get
			{
				return this.data_WskPrzerzutu;
			}
		}

		public virtual DataTak_Nie_P WskLaczenia
		{
			get
			{
				return this.data_WskLaczenia;
			}
		}

		public virtual DataTak_Nie_P WskPodzialu
		{
			get
			{
				return this.data_WskPodzialu;
			}
		}

		public virtual DataTak_Nie_P WskZmianKRST
		{
			get
			{
				return this.data_WskZmianKRST;
			}
		}

		public virtual DataTak_Nie_P WskUzywania
		{
			get
			{
				return this.data_WskUzywania;
			}
		}

		public virtual DataTak_Nie_P WskUlepszania
		{
			get
			{
				return this.data_WskUlepszania;
			}
		}

		public virtual DataTak_Nie_P WskWNP
		{
			get
			{
				return this.data_WskWNP;
			}
		}

		public virtual DataTak_Nie_P WskModOdpisu
		{
			get
			{
				return this.data_WskModOdpisu;
			}
		}

		public virtual DataRok RokProd
		{
			get
			{
				return this.data_RokProd;
			}
		}

		public virtual DataMiesiac MiesProd
		{
			get
			{
				return this.data_MiesProd;
			}
		}

		public virtual DataNrFabr NrFabr
		{
			get
			{
				return this.data_NrFabr;
			}
		}

		public virtual DataNrFabr Tresc1
		{
			get
			{
				return this.data_Tresc1;
			}
		}

		public virtual DataNrFabr Tresc2
		{
			get
			{
				return this.data_Tresc2;
			}
		}

		public virtual DataNr_kolejny LpDz
		{
			get
			{
				return this.data_LpDz;
			}
		}

		public virtual DataKRST PartKRST
		{
			get
			{
				return this.data_PartKRST;
			}
		}

		public virtual DataDSP PartDSP
		{
			get
			{
				return this.data_PartDSP;
			}
		}

		public virtual DataS_Indeks PartNrInw
		{
			get
			{
				return this.data_PartNrInw;
			}
		}

		public virtual DataSY_zakladu_Z PartSyZak
		{
			get
			{
				return this.data_PartSyZak;
			}
		}

		public virtual DataKonto_anal_ PartSyStan
		{
			get
			{
				return this.data_PartSyStan;
			}
		}

		public virtual DataKonto_anal_ PartSyMod
		{
			get
			{
				return this.data_PartSyMod;
			}
		}

		public virtual DataNrCzSkl IloCzSklad
		{
			get
			{
				return this.data_IloCzSklad;
			}
		}

		public virtual DataTak_Nie_P PrzeTran
		{
			get
			{
				return this.data_PrzeTran;
			}
		}

		public virtual DataTresc Koment
		{
			get
			{
				return this.data_Koment;
			}
		}

		public virtual string FormatP1ok
		{
			get
			{
				return format_P1ok;
			}
		}
		
		/// <summary>
		/// Boolean column held locally. Its setter uses the same compare, store, flag and event
		/// order as the string and date setters above.
		/// </summary>
		public virtual bool P1ok
		{
			get
			{
				return this.field_P1ok;
			}
			set
			{
				if (this.field_P1ok != value)
				{
					this.field_P1ok = value;
					this.isDirty_P1ok = true;
					if (this.eventUpdate_P1ok != null)
					{
						this.eventUpdate_P1ok(this, null);
					}
				}
			}
		}
		
		public virtual string P1ok_String
		{
			get
			{
				return Language.Str(this.P1ok, format_P1ok);
			}
			set
			{
				// Parses the text with Language.ValBool using format_P1ok, passing null and false
				// as its remaining arguments. The result goes through P1ok, so only a real change
				// marks the column dirty.
				this.P1ok = Language.ValBool(value, format_P1ok, null, false);
			}
		}

		public virtual string FormatP2ok
		{
			get
			{
				return format_P2ok;
			}
		}
		
		public virtual bool P2ok
		{
			get
			{
				return this.field_P2ok;
			}
			set
			{
				if (this.field_P2ok != value)
				{
					this.field_P2ok = value;
					this.isDirty_P2ok = true;
					if (this.eventUpdate_P2ok != null)
					{
						this.eventUpdate_P2ok(this, null);
					}
				}
			}
		}
		
		public virtual string P2ok_String
		{
			get
			{
				return Language.Str(this.P2ok, format_P2ok);
			}
			set
			{
				this.P2ok = Language.ValBool(value, format_P2ok, null, false);
			}
		}

		public virtual DataRok RokDot
		{
			get
			{
				return this.data_RokDot;
			}
		}

		public virtual DataMiesiac McDot
		{
			get
			{
				return this.data_McDot;
			}
		}


		// identity
		public virtual void ResetIdentity()
		{
			// Drops the remembered row view and all six key values. The object then has no
			// identity until ReadIdentity or UpdateIdentity fills it again.
			this.dataRowView = null;
			this.identityKRST = null;
			this.identityNrInw = null;
			this.identitySyDok = null;
			this.identityNRDokumentu = null;
			this.identitySyZak = null;
			this.identitySyStan = null;
		}
		/// <summary>
		/// Remembers the row view and copies the six key columns from it through the same Storage
		/// converters the Read methods use. The column values themselves are not touched, so this
		/// call alone leaves KRST, NrInw and the other related objects unchanged.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			this.identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			this.identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
			this.identitySyDok = Storage.DbStringToString(dataRowView["SyDok"]);
			this.identityNRDokumentu = Storage.DbIntegerToInt(dataRowView["NRDokumentu"]);
			this.identitySyZak = Storage.DbIntegerToInt(dataRowView["SyZak"]);
			this.identitySyStan = Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}
		/// <summary>
		/// Takes the key values from the current related objects by reading their field_ members
		/// directly. The identity then follows in-memory changes to KRST, NrInw, SyDok,
		/// NRDokumentu, SyZak and SyStan rather than the values last read from a row. All six
		/// related objects must exist, or dereferencing them throws NullReferenceException.
		/// </summary>
		private void UpdateIdentity()
		{
			this.identityKRST = this.KRST.field_KRST;
			this.identityNrInw = this.NrInw.field_S_Indeks;
			this.identitySyDok = this.SyDok.field_SY_dokumentu_Z;
			this.identityNRDokumentu = this.NRDokumentu.field_NR_dokumentu;
			this.identitySyZak = this.SyZak.field_SY_zakladu_Z;
			this.identitySyStan = this.SyStan.field_Konto_anal_;
		}

		// read
		public virtual void ReadRok(DataRowView dataRowView)
		{
			// Each Read method copies one column, named as the property, from the row view through
			// the Storage converter for its type. For related columns the value goes to the
			// object's inner property, so what happens on assignment depends on that object's
			// type.
			this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		public virtual void ReadMies(DataRowView dataRowView)
		{
			this.Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]);
		}
		public virtual void ReadSyDok(DataRowView dataRowView)
		{
			this.SyDok.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["SyDok"]);
		}
		public virtual void ReadGrDok(DataRowView dataRowView)
		{
			// Goes through the GrDok setter, so a value read from the row is normalized by
			// ZeroStr. If it differs from what the object held, the setter also sets isDirty_GrDok
			// and raises eventUpdate_GrDok, so loading a row can leave the column marked dirty.
			this.GrDok = Storage.DbStringToString(dataRowView["GrDok"]);
		}
		public virtual void ReadSyOper(DataRowView dataRowView)
		{
			this.SyOper.SySlownik = Storage.DbStringToString(dataRowView["SyOper"]);
		}
		public virtual void ReadNRDokumentu(DataRowView dataRowView)
		{
			this.NRDokumentu.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NRDokumentu"]);
		}
		public virtual void ReadGrpNum(DataRowView dataRowView)
		{
			this.GrpNum = Storage.DbStringToString(dataRowView["GrpNum"]);
		}
		public virtual void ReadRokS(DataRowView dataRowView)
		{
			this.RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]);
		}
		public virtual void ReadDzSyst(DataRowView dataRowView)
		{
			// Routed through the DzSyst setter, so a date read from the row marks the column dirty
			// and raises its event whenever it differs from the date already held.
			this.DzSyst = Storage.DbDateToDate(dataRowView["DzSyst"]);
		}
		public virtual void ReadDzWyst(DataRowView dataRowView)
		{
			this.DzWyst = Storage.DbDateToDate(dataRowView["DzWyst"]);
		}
		public virtual void ReadDzReal(DataRowView dataRowView)
		{
			this.DzReal = Storage.DbDateToDate(dataRowView["DzReal"]);
		}
		public virtual void ReadDzEksl(DataRowView dataRowView)
		{
			this.DzEksl = Storage.DbDateToDate(dataRowView["DzEksl"]);
		}
		public virtual void ReadDzZakup(DataRowView dataRowView)
		{
			this.DzZakup = Storage.DbDateToDate(dataRowView["DzZakup"]);
		}
		public virtual void ReadKRST(DataRowView dataRowView)
		{
			// Sets the related KRST value but not identityKRST. The identity changes only through
			// ReadIdentity, UpdateIdentity or ResetIdentity, so reading this column by itself does
			// not change which key the identity holds.
			this.KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		}
		public virtual void ReadDSP(DataRowView dataRowView)
		{
			this.DSP.DSP = Storage.DbStringToString(dataRowView["DSP"]);
		}
		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			this.NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
		}
		public virtual void ReadNazwa(DataRowView dataRowView)
		{
			this.Nazwa.NZ_asortymentu = Storage.DbStringToString(dataRowView["Nazwa"]);
		}
		public virtual void ReadSyZak(DataRowView dataRowView)
		{
			this.SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}
		public virtual void ReadSyStan(DataRowView dataRowView)
		{
			this.SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}
		public virtual void ReadSyMod(DataRowView dataRowView)
		{
			this.SyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyMod"]);
		}
		public virtual void ReadLiczUmAm(DataRowView dataRowView)
		{
			this.LiczUmAm.S_Wsk_nalicz_amort_ = Storage.DbStringToString(dataRowView["LiczUmAm"]);
		}
		public virtual void ReadRachBilPod(DataRowView dataRowView)
		{
			this.RachBilPod.S_Amort_podat_bilan_ = Storage.DbStringToString(dataRowView["RachBilPod"]);
		}
		public virtual void ReadMetodaBil(DataRowView dataRowView)
		{
			this.MetodaBil.S_Metoda_amortyzacji = Storage.DbStringToString(dataRowView["MetodaBil"]);
		}
		public virtual void ReadMetodaPod(DataRowView dataRowView)
		{
			this.MetodaPod.S_Metoda_amortyzacji = Storage.DbStringToString(dataRowView["MetodaPod"]);
		}
		public virtual void ReadStopaUstBil(DataRowView dataRowView)
		{
			// Flag-like related columns convert with DbBoolToBoolean into their Tak_Nie_P
			// property, while the percentage and amount columns below convert with
			// DbNumberToDecimal.
			this.StopaUstBil.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstBil"]);
		}
		public virtual void ReadStopaUstPod(DataRowView dataRowView)
		{
			this.StopaUstPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstPod"]);
		}
		public virtual void ReadStopaBil(DataRowView dataRowView)
		{
			this.StopaBil.S_Procent = Storage.DbNumberToDecimal(dataRowView["StopaBil"]);
		}
		public virtual void ReadStopaPod(DataRowView dataRowView)
		{
			this.StopaPod.S_Procent = Storage.DbNumberToDecimal(dataRowView["StopaPod"]);
		}
		public virtual void ReadWspPodwBil(DataRowView dataRowView)
		{
			this.WspPodwBil.S_Procent = Storage.DbNumberToDecimal(dataRowView["WspPodwBil"]);
		}
		public virtual void ReadWspPodwPod(DataRowView dataRowView)
		{
			this.WspPodwPod.S_Procent = Storage.DbNumberToDecimal(dataRowView["WspPodwPod"]);
		}
		public virtual void ReadWspSkupNkup(DataRowView dataRowView)
		{
			this.WspSkupNkup.S_Procent = Storage.DbNumberToDecimal(dataRowView["WspSkupNkup"]);
		}
		public virtual void ReadOdpisBmcBil(DataRowView dataRowView)
		{
			this.OdpisBmcBil.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["OdpisBmcBil"]);
		}
		public virtual void ReadOdpisBpcPod(DataRowView dataRowView)
		{
			this.OdpisBpcPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["OdpisBpcPod"]);
		}
		public virtual void ReadBlokadaBil(DataRowView dataRowView)
		{
			this.BlokadaBil.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaBil"]);
		}
		public virtual void ReadBlokadaPod(DataRowView dataRowView)
		{
			this.BlokadaPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaPod"]);
		}
		public virtual void ReadSezon(DataRowView dataRowView)
		{
			this.Sezon.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Sezon"]);
		}
		public virtual void ReadMiesSezon(DataRowView dataRowView)
		{
			// Like ReadGrDok, this goes through the local setter, so ZeroStr normalizes the text
			// with the MiesSezon pattern before the change test decides whether to flag and raise.
			this.MiesSezon = Storage.DbStringToString(dataRowView["MiesSezon"]);
		}
		public virtual void ReadOdpisBil(DataRowView dataRowView)
		{
			this.OdpisBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["OdpisBil"]);
		}
		public virtual void ReadOdpisPod(DataRowView dataRowView)
		{
			this.OdpisPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["OdpisPod"]);
		}
		public virtual void ReadWPBrutto(DataRowView dataRowView)
		{
			this.WPBrutto.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBrutto"]);
		}
		public virtual void ReadUmPrzych(DataRowView dataRowView)
		{
			this.UmPrzych.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmPrzych"]);
		}
		public virtual void ReadUmRozch(DataRowView dataRowView)
		{
			// Amount columns such as UmRozch are read as decimals through DbNumberToDecimal into
			// the S_Kwota property of their related object, with no local dirty flag or event
			// involved.
			this.UmRozch.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmRozch"]);
		}
	}
}
