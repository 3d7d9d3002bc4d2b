/*
 * Maps one row of the kaopis table in the AmorSQL database onto an object and writes it back.
 * Columns are held in one of two ways: inside Data* holder objects, or directly as a field_ value
 * with an isDirty_ flag and an eventUpdate_ event. Read* methods load one column each from a
 * DataRowView, and ReadIdentity remembers the six key values the row was loaded under. Write then
 * calls Insert when any remembered key value is missing, and Update otherwise. Update and Delete
 * find the row by those remembered values, which lets a changed key be saved in one statement.
 * Prepare* and Register* expose the same columns for parameter building and access by name.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using KMPRuntime;
namespace RalsaDex
{
	// ---------------------------------------
	// Data class for the source: KaOpis
	// Table Name: kaopis
	public class TableKaOpis:KMPRuntime.Database.ISqlTable
	{
		// PRIVATE DATA
		// Identity
		private System.Data.DataRowView dataRowView;
		/// <summary>
		/// Key values remembered from the last ReadIdentity, Insert or executed Update. Null means
		/// unknown: HasIdentity then returns true and Write inserts, Update returns without doing
		/// anything, and Delete's .Value calls throw InvalidOperationException. They are kept apart
		/// from the live field values so that a key edited in memory is still matched in the WHERE
		/// clause under the values the row had in the table.
		/// </summary>
		private int? identityRokS;
		private int? identitySyZak;
		private int? identitySyStan;
		private int? identitySyMod;
		private int? identityKRST;
		/// <summary>
		/// The only text part of the identity, so it is tested as null rather than with HasValue;
		/// an empty string counts as present.
		/// </summary>
		private string identityNrInw;
		// Storage
		private string whereFilter;
		/// <summary>
		/// whereFilter, fields and order are only stored by their Set* methods and read by
		/// GetSource; each stays null until its setter is called, and GetSource passes null on
		/// unchanged.
		/// </summary>
		private string fields;
		private string order;
		// Source name access
		private string SourceName 
		{
			// While any temporary name is pushed, the most recent one pushed wins, the one
			// ResetSource removes.
			get
			{
				// tempSourceName is static, so a name pushed through SetSource from anywhere
				// redirects every TableKaOpis instance until it is popped again.
				if(tempSourceName.Count>0)
					return tempSourceName[tempSourceName.Count-1] as string;
				else
					return origSourceName;
			}
		}
		/// <summary>
		/// All SQL text built in this class uses this form of the current source name as the table
		/// identifier. CreateTable also needs the raw name inside a quoted string literal and
		/// escapes it separately for that.
		/// </summary>
		private string SQLSafeSourceName 
		{
			get
			{
				return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName);
			}
		}
		// ---------------------------------------
		// DATA FIELDS
		// ---------------------------------------
		// Field: RokS
		public virtual DataRok RokS 
		{
			get
			{
				return data_RokS;
			}
		}
		/// <summary>
		/// Holder objects such as this one are created with the instance and never replaced, since
		/// the properties have no setter. Values go through the holder's own members (Rok,
		/// field_Rok, isDirty_Rok), which UpdateIdentity, IsDirty, ResetDirty, Update and the
		/// Register methods reach into directly.
		/// </summary>
		private DataRok data_RokS = new DataRok();
		// Field: KRST
		public virtual DataKRST KRST 
		{
			get
			{
				return data_KRST;
			}
		}
		/// <summary>
		/// KRST is a column in keys 1 to 4 from GetKey and in the six-column identity that Update
		/// and Delete match on.
		/// </summary>
		private DataKRST data_KRST = new DataKRST();
		// Field: DSP
		public virtual DataDSP DSP 
		{
			get
			{
				return data_DSP;
			}
		}
		private DataDSP data_DSP = new DataDSP();
		// Field: NrInw
		public virtual DataS_Indeks NrInw 
		{
			get
			{
				return data_NrInw;
			}
		}
		/// <summary>
		/// NrInw ends keys 1 to 5 and is the one text column of the identity.
		/// </summary>
		private DataS_Indeks data_NrInw = new DataS_Indeks();
		// Field: Nazwa
		public virtual DataNZ_asortymentu Nazwa 
		{
			get
			{
				return data_Nazwa;
			}
		}
		private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
		// Field: SyZak
		public virtual DataSY_zakladu_Z SyZak 
		{
			get
			{
				return data_SyZak;
			}
		}
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		// Field: SyStan
		public virtual DataKonto_anal_ SyStan 
		{
			get
			{
				return data_SyStan;
			}
		}
		/// <summary>
		/// SyStan, SyMod and SyDostaw share the DataKonto_anal_ holder type, but each has its own
		/// instance and its own dirty flag. SyStan and SyMod are part of the identity and SyDostaw
		/// is not.
		/// </summary>
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		// Field: SyMod
		public virtual DataKonto_anal_ SyMod 
		{
			get
			{
				return data_SyMod;
			}
		}
		private DataKonto_anal_ data_SyMod = new DataKonto_anal_();
		// Field: Opis1
		public virtual DataS_Opis Opis1 
		{
			get
			{
				return data_Opis1;
			}
		}
		private DataS_Opis data_Opis1 = new DataS_Opis();
		// Field: Opis2
		public virtual DataS_Opis Opis2 
		{
			get
			{
				return data_Opis2;
			}
		}
		private DataS_Opis data_Opis2 = new DataS_Opis();
		// Field: Opis3
		public virtual DataS_Opis Opis3 
		{
			get
			{
				return data_Opis3;
			}
		}
		private DataS_Opis data_Opis3 = new DataS_Opis();
		// Field: SyDostaw
		public virtual DataKonto_anal_ SyDostaw 
		{
			get
			{
				return data_SyDostaw;
			}
		}
		/// <summary>
		/// SyDostaw appears in no key from GetKey and not in the identity, so changing it never
		/// affects which row Update or Delete matches.
		/// </summary>
		private DataKonto_anal_ data_SyDostaw = new DataKonto_anal_();
		// Field: Wymiar
		public virtual DataS_Opis Wymiar 
		{
			get
			{
				return data_Wymiar;
			}
		}
		private DataS_Opis data_Wymiar = new DataS_Opis();
		// Field: Konstrukcja
		public virtual DataS_Opis Konstrukcja 
		{
			get
			{
				return data_Konstrukcja;
			}
		}
		private DataS_Opis data_Konstrukcja = new DataS_Opis();
		// Field: Inwent
		public virtual DataS_Opis Inwent 
		{
			get
			{
				return data_Inwent;
			}
		}
		private DataS_Opis data_Inwent = new DataS_Opis();
		// Field: Wyposaz1
		public virtual DataS_Opis Wyposaz1 
		{
			get
			{
				return data_Wyposaz1;
			}
		}
		private DataS_Opis data_Wyposaz1 = new DataS_Opis();
		// Field: Wyposaz2
		public virtual DataS_Opis Wyposaz2 
		{
			get
			{
				return data_Wyposaz2;
			}
		}
		private DataS_Opis data_Wyposaz2 = new DataS_Opis();
		// Field: DzInw
		public virtual string FormatDzInw 
		{
			get
			{
				// The same format string is used by DzInw_String for display and parsing and by
				// ReadDzInw, PrepareDzInw, Insert and Update for the char(8) column. Changing it
				// here changes both the text users see and the text stored in the table, and
				// existing rows would then be read under the new pattern.
				return "YYYY/MM/DDZ";
			}
		}
		/// <summary>
		/// Public raw storage. Writing it directly, as the raw setter registered in RegisterDzInw
		/// does, skips the change test, the dirty flag and the event. It starts at
		/// KMPRuntime.Lang.Dates.InitialDate rather than the default DateTime.
		/// </summary>
		public System.DateTime field_DzInw= KMPRuntime.Lang.Dates.InitialDate;
		public virtual System.DateTime DzInw 
		{
			get
			{
				return field_DzInw;
			}
			set
			{
				// Only a real change counts: assigning the date already held leaves isDirty_DzInw
				// as it is and raises no event. The flag is only ever set here; ResetDirty is the
				// one place in this class that clears it.
				if(field_DzInw!=value)
				{
					field_DzInw=value;
					isDirty_DzInw=true;
					// The handler receives this object as sender and null instead of
					// EventArgs.Empty as its arguments, so a handler must not dereference e. By
					// this point the new value and the dirty flag are already stored.
					if(eventUpdate_DzInw!=null)
						eventUpdate_DzInw(this, null);
				}
			}
		}
		public virtual string DzInw_String 
		{
			get
			{
				// Formats with the runtime's Str under FormatDzInw. The setter parses with DVal
				// under the same format and assigns through DzInw, so text that parses to the date
				// already held does not mark the field dirty.
				return KMPRuntime.Lang.Language.Str(DzInw, FormatDzInw);
			}
			set
			{
				DzInw=KMPRuntime.Lang.Language.DVal(value, FormatDzInw);
			}
		}
		/// <summary>
		/// Public so that IsDirty, ResetDirty, Update and the dirty query from RegisterDzInw can
		/// read or clear it. Update puts DzInw into its SET list only while this is true.
		/// </summary>
		public bool isDirty_DzInw;
		// Field: DzPrzec
		public virtual string FormatDzPrzec 
		{
			get
			{
				return "YYYY/MM/DDZ";
			}
		}
		/// <summary>
		/// DzPrzec repeats the DzInw pattern exactly, with its own format, raw field, flag and
		/// event; the notes on DzInw apply to it.
		/// </summary>
		public System.DateTime field_DzPrzec= KMPRuntime.Lang.Dates.InitialDate;
		public virtual System.DateTime DzPrzec 
		{
			get
			{
				return field_DzPrzec;
			}
			set
			{
				if(field_DzPrzec!=value)
				{
					field_DzPrzec=value;
					isDirty_DzPrzec=true;
					if(eventUpdate_DzPrzec!=null)
						eventUpdate_DzPrzec(this, null);
				}
			}
		}
		public virtual string DzPrzec_String 
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(DzPrzec, FormatDzPrzec);
			}
			set
			{
				DzPrzec=KMPRuntime.Lang.Language.DVal(value, FormatDzPrzec);
			}
		}
		public bool isDirty_DzPrzec;
		// Field: WPPrzedPrzec
		public virtual string FormatWPPrzedPrzec 
		{
			get
			{
				// Used only for display and parsing through WPPrzedPrzec_String. The database
				// column is decimal(11,2), and Insert and Update send the decimal value itself,
				// not formatted text.
				return "N#########.##C";
			}
		}
		public decimal field_WPPrzedPrzec;
		public virtual decimal WPPrzedPrzec 
		{
			get
			{
				return field_WPPrzedPrzec;
			}
			set
			{
				// The incoming value is rounded to 2 decimal places before the comparison and
				// again for storage. Values set through this setter therefore fit the
				// decimal(11,2) column. Example: assigning 10.001 while 10.00 is held compares
				// 10.00 with 10.00 when Round gives 10.00, so no flag is set and no event fires.
				if(field_WPPrzedPrzec!=KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_WPPrzedPrzec=KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_WPPrzedPrzec=true;
					if(eventUpdate_WPPrzedPrzec!=null)
						eventUpdate_WPPrzedPrzec(this, null);
				}
			}
		}
		public virtual string WPPrzedPrzec_String 
		{
			get
			{
				// Display text comes from the value already rounded by the setter, formatted under
				// FormatWPPrzedPrzec.
				return KMPRuntime.Lang.Language.Str(WPPrzedPrzec, FormatWPPrzedPrzec);
			}
			set
			{
				// Parsed text passes through the rounding setter above, so text with more than 2
				// decimals ends up stored with 2.
				WPPrzedPrzec=KMPRuntime.Lang.Language.ValDec(value, FormatWPPrzedPrzec, 0);
			}
		}
		public bool isDirty_WPPrzedPrzec;
		// Field: UDPrzedPrzec
		public virtual string FormatUDPrzedPrzec 
		{
			get
			{
				return "N#########.##C";
			}
		}
		public decimal field_UDPrzedPrzec;
		public virtual decimal UDPrzedPrzec 
		{
			get
			{
				return field_UDPrzedPrzec;
			}
			set
			{
				// Same two-place rounding and change test as WPPrzedPrzec, matching its own
				// decimal(11,2) column.
				if(field_UDPrzedPrzec!=KMPRuntime.Lang.Numbers.Round(value,2))
				{
					field_UDPrzedPrzec=KMPRuntime.Lang.Numbers.Round(value,2);
					isDirty_UDPrzedPrzec=true;
					if(eventUpdate_UDPrzedPrzec!=null)
						eventUpdate_UDPrzedPrzec(this, null);
				}
			}
		}
		public virtual string UDPrzedPrzec_String 
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(UDPrzedPrzec, FormatUDPrzedPrzec);
			}
			set
			{
				UDPrzedPrzec=KMPRuntime.Lang.Language.ValDec(value, FormatUDPrzedPrzec, 0);
			}
		}
		public bool isDirty_UDPrzedPrzec;
		// Field: DotacNKUPBO
		public virtual DataS_Kwota DotacNKUPBO 
		{
			get
			{
				return data_DotacNKUPBO;
			}
		}
		/// <summary>
		/// DotacNKUPBO, UlgaBO and WarUlepszenia keep their amounts in DataS_Kwota holders. This
		/// class applies no rounding to them, unlike WPPrzedPrzec and UDPrzedPrzec, although all
		/// five share the decimal(11,2) column type.
		/// </summary>
		private DataS_Kwota data_DotacNKUPBO = new DataS_Kwota();
		// Field: UlgaBO
		public virtual DataS_Kwota UlgaBO 
		{
			get
			{
				return data_UlgaBO;
			}
		}
		private DataS_Kwota data_UlgaBO = new DataS_Kwota();
		// Field: WarUlepszenia
		public virtual DataS_Kwota WarUlepszenia 
		{
			get
			{
				return data_WarUlepszenia;
			}
		}
		private DataS_Kwota data_WarUlepszenia = new DataS_Kwota();
		// Field: Pow
		public virtual string FormatPow 
		{
			get
			{
				// Three decimal places for display and parsing, matching the decimal(11,3) column.
				// Kub and Pojemnosc use the same pattern.
				return "########.###";
			}
		}
		public decimal field_Pow;
		public virtual decimal Pow 
		{
			get
			{
				return field_Pow;
			}
			set
			{
				// Rounded to 3 places before comparing and storing. Example: setting 2.5004 while
				// 2.500 is held compares 2.500 with 2.500 when Round goes to the nearest value, so
				// nothing changes and no event fires.
				if(field_Pow!=KMPRuntime.Lang.Numbers.Round(value,3))
				{
					field_Pow=KMPRuntime.Lang.Numbers.Round(value,3);
					isDirty_Pow=true;
					if(eventUpdate_Pow!=null)
						eventUpdate_Pow(this, null);
				}
			}
		}
		public virtual string Pow_String 
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(Pow, FormatPow);
			}
			set
			{
				Pow=KMPRuntime.Lang.Language.ValDec(value, FormatPow, 0);
			}
		}
		public bool isDirty_Pow;
		// Field: Kub
		public virtual string FormatKub 
		{
			get
			{
				return "########.###";
			}
		}
		public decimal field_Kub;
		public virtual decimal Kub 
		{
			get
			{
				return field_Kub;
			}
			set
			{
				if(field_Kub!=KMPRuntime.Lang.Numbers.Round(value,3))
				{
					field_Kub=KMPRuntime.Lang.Numbers.Round(value,3);
					isDirty_Kub=true;
					if(eventUpdate_Kub!=null)
						eventUpdate_Kub(this, null);
				}
			}
		}
		public virtual string Kub_String 
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(Kub, FormatKub);
			}
			set
			{
				Kub=KMPRuntime.Lang.Language.ValDec(value, FormatKub, 0);
			}
		}
		public bool isDirty_Kub;
		// Field: Pojemnosc
		public virtual string FormatPojemnosc 
		{
			get
			{
				return "########.###";
			}
		}
		public decimal field_Pojemnosc;
		public virtual decimal Pojemnosc 
		{
			get
			{
				return field_Pojemnosc;
			}
			set
			{
				if(field_Pojemnosc!=KMPRuntime.Lang.Numbers.Round(value,3))
				{
					field_Pojemnosc=KMPRuntime.Lang.Numbers.Round(value,3);
					isDirty_Pojemnosc=true;
					if(eventUpdate_Pojemnosc!=null)
						eventUpdate_Pojemnosc(this, null);
				}
			}
		}
		public virtual string Pojemnosc_String 
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(Pojemnosc, FormatPojemnosc);
			}
			set
			{
				Pojemnosc=KMPRuntime.Lang.Language.ValDec(value, FormatPojemnosc, 0);
			}
		}
		public bool isDirty_Pojemnosc;
		// Field: Pojazd
		public virtual DataTak_Nie_P Pojazd 
		{
			get
			{
				return data_Pojazd;
			}
		}
		/// <summary>
		/// The eleven yes/no columns, Pojazd through WskWNP, each have their own DataTak_Nie_P
		/// holder. They are stored as bit columns through BooleanToDbBit in Insert, Update and the
		/// Prepare methods.
		/// </summary>
		private DataTak_Nie_P data_Pojazd = new DataTak_Nie_P();
		// Field: Ubezp
		public virtual DataTak_Nie_P Ubezp 
		{
			get
			{
				return data_Ubezp;
			}
		}
		private DataTak_Nie_P data_Ubezp = new DataTak_Nie_P();
		// Field: WskPrzychCa
		public virtual DataTak_Nie_P WskPrzychCa 
		{
			get
			{
				return data_WskPrzychCa;
			}
		}
		private DataTak_Nie_P data_WskPrzychCa = new DataTak_Nie_P();
		// Field: WskPrzychCz
		public virtual DataTak_Nie_P WskPrzychCz 
		{
			get
			{
				return data_WskPrzychCz;
			}
		}
		private DataTak_Nie_P data_WskPrzychCz = new DataTak_Nie_P();
		// Field: WskRozchCa
		public virtual DataTak_Nie_P WskRozchCa 
		{
			get
			{
				return data_WskRozchCa;
			}
		}
		private DataTak_Nie_P data_WskRozchCa = new DataTak_Nie_P();
		// Field: WskRozchCz
		public virtual DataTak_Nie_P WskRozchCz 
		{
			get
			{
				return data_WskRozchCz;
			}
		}
		private DataTak_Nie_P data_WskRozchCz = new DataTak_Nie_P();
		// Field: WskPrzeceny
		public virtual DataTak_Nie_P WskPrzeceny 
		{
			get
			{
				return data_WskPrzeceny;
			}
		}
		private DataTak_Nie_P data_WskPrzeceny = new DataTak_Nie_P();
		// Field: WskZmianKRST
		public virtual DataTak_Nie_P WskZmianKRST 
		{
			get
			{
				return data_WskZmianKRST;
			}
		}
		private DataTak_Nie_P data_WskZmianKRST = new DataTak_Nie_P();
		// Field: WskUzywania
		public virtual DataTak_Nie_P WskUzywania 
		{
			get
			{
				return data_WskUzywania;
			}
		}
		private DataTak_Nie_P data_WskUzywania = new DataTak_Nie_P();
		// Field: WskUlepszenia
		public virtual DataTak_Nie_P WskUlepszenia 
		{
			get
			{
				return data_WskUlepszenia;
			}
		}
		private DataTak_Nie_P data_WskUlepszenia = new DataTak_Nie_P();
		// Field: WskWNP
		public virtual DataTak_Nie_P WskWNP 
		{
			get
			{
				return data_WskWNP;
			}
		}
		private DataTak_Nie_P data_WskWNP = new DataTak_Nie_P();
		// Field: RokPlanUm
		public virtual DataRok RokPlanUm 
		{
			get
			{
				return data_RokPlanUm;
			}
		}
		/// <summary>
		/// Year and month are kept as separate int columns in DataRok and DataMiesiac holders, in
		/// three pairs (RokPlanUm/MiesPlanUm, RokFaktUm/MiesFaktUm, RokProd/MiesProd), not as one
		/// date value.
		/// </summary>
		private DataRok data_RokPlanUm = new DataRok();
		// Field: MiesPlanUm
		public virtual DataMiesiac MiesPlanUm 
		{
			get
			{
				return data_MiesPlanUm;
			}
		}
		private DataMiesiac data_MiesPlanUm = new DataMiesiac();
		// Field: RokFaktUm
		public virtual DataRok RokFaktUm 
		{
			get
			{
				return data_RokFaktUm;
			}
		}
		private DataRok data_RokFaktUm = new DataRok();
		// Field: MiesFaktUm
		public virtual DataMiesiac MiesFaktUm 
		{
			get
			{
				return data_MiesFaktUm;
			}
		}
		private DataMiesiac data_MiesFaktUm = new DataMiesiac();
		// Field: RokProd
		public virtual DataRok RokProd 
		{
			get
			{
				return data_RokProd;
			}
		}
		private DataRok data_RokProd = new DataRok();
		// Field: MiesProd
		public virtual DataMiesiac MiesProd 
		{
			get
			{
				return data_MiesProd;
			}
		}
		private DataMiesiac data_MiesProd = new DataMiesiac();
		// Field: GrNum
		public virtual string FormatGrNum 
		{
			get
			{
				return format_GrNum;
			}
		}
		/// <summary>
		/// The const feeds the setter's ZeroStr calls, but the field initializer on the next line
		/// repeats the same literal rather than using it, so the two must be changed together.
		/// </summary>
		private const string format_GrNum="UUU"; 
		/// <summary>
		/// Starts as ZeroStr applied to the empty string under the same template, so a fresh
		/// instance already holds the normalized form the setter would produce for empty input.
		/// </summary>
		public string field_GrNum= KMPRuntime.Lang.Language.ZeroStr("", "UUU");
		public virtual string GrNum 
		{
			get
			{
				return field_GrNum;
			}
			set
			{
				// The comparison uses the normalized value, so two inputs that ZeroStr maps to the
				// same text count as no change. Normalization runs twice, once for the test and
				// once for storage.
				if(field_GrNum!=KMPRuntime.Lang.Language.ZeroStr(value, format_GrNum))
				{
					field_GrNum=KMPRuntime.Lang.Language.ZeroStr(value, format_GrNum);
					isDirty_GrNum=true;
					if(eventUpdate_GrNum!=null)
						eventUpdate_GrNum(this, null);
				}
			}
		}
		public bool isDirty_GrNum;
		// Field: NrDok
		public virtual DataNR_dokumentu NrDok 
		{
			get
			{
				return data_NrDok;
			}
		}
		/// <summary>
		/// NrDok closes key 6 from GetKey (RokS, GrNum, NrDok) together with GrNum.
		/// </summary>
		private DataNR_dokumentu data_NrDok = new DataNR_dokumentu();
		// Field: Notatki
		public virtual string FormatNotatki 
		{
			get
			{
				return format_Notatki;
			}
		}
		/// <summary>
		/// Template passed to ZeroStr by the Notatki setter; the initializer on the next line uses
		/// its own literal instead of this const. The table column is varchar(240).
		/// </summary>
		private const string format_Notatki="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; 
		public string field_Notatki= KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public virtual string Notatki 
		{
			get
			{
				return field_Notatki;
			}
			set
			{
				// Same change test as GrNum: the value is normalized by ZeroStr before comparing
				// and storing, and the dirty flag and event follow only a real difference.
				if(field_Notatki!=KMPRuntime.Lang.Language.ZeroStr(value, format_Notatki))
				{
					field_Notatki=KMPRuntime.Lang.Language.ZeroStr(value, format_Notatki);
					isDirty_Notatki=true;
					if(eventUpdate_Notatki!=null)
						eventUpdate_Notatki(this, null);
				}
			}
		}
		public bool isDirty_Notatki;
		// ---------------------------------------
		// UPDATE EVENTS
		// ---------------------------------------
		public event System.EventHandler eventUpdate_DzInw;
		/// <summary>
		/// There is one such event per directly held field; columns kept in Data* holders have none
		/// in this class. Each is raised only by its property setter, never by the raw field writes
		/// from the Register methods.
		/// </summary>
		public event System.EventHandler eventUpdate_DzPrzec;
		public event System.EventHandler eventUpdate_WPPrzedPrzec;
		public event System.EventHandler eventUpdate_UDPrzedPrzec;
		public event System.EventHandler eventUpdate_Pow;
		public event System.EventHandler eventUpdate_Kub;
		public event System.EventHandler eventUpdate_Pojemnosc;
		public event System.EventHandler eventUpdate_GrNum;
		public event System.EventHandler eventUpdate_Notatki;
		// ---------------------------------------
		// IDENTITY ACCESS
		// ---------------------------------------
		// Reset Identity
		public virtual void ResetIdentity()
		{
			// Dropping the row view and every key value makes the next Write take the Insert path.
			// It also keeps Update from copying values into a row view that no longer belongs to
			// this object. Field values and dirty flags are left alone.
			this.dataRowView = null;
			this.identityRokS = null;
			this.identitySyZak = null;
			this.identitySyStan = null;
			this.identitySyMod = null;
			this.identityKRST = null;
			this.identityNrInw = null;
		}
		// Read Identity
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			// Keeps the row view so that Update can mirror changed values into it, and copies the
			// six key columns as they stand in the row. The other columns are not loaded here; the
			// Read* methods do that one column each.
			this.dataRowView = dataRowView;
			this.identityRokS=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokS"]);
			this.identitySyZak=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyZak"]);
			this.identitySyStan=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyStan"]);
			this.identitySyMod=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyMod"]);
			this.identityKRST=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["KRST"]);
			this.identityNrInw=KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrInw"]);

		}
		// Update Identity
		private void UpdateIdentity()
		{
			// Reads the holders' raw field_ members instead of their properties, taking the key
			// values exactly as stored. It runs after Insert and after an Update that executed, so
			// the next Update or Delete matches the row under its current key.
			this.identityRokS = RokS.field_Rok;
			this.identitySyZak = SyZak.field_SY_zakladu_Z;
			this.identitySyStan = SyStan.field_Konto_anal_;
			this.identitySyMod = SyMod.field_Konto_anal_;
			this.identityKRST = KRST.field_KRST;
			this.identityNrInw = NrInw.field_S_Indeks;
		}
		// ---------------------------------------
		// READ FIELD ACCESS
		// ---------------------------------------
		public virtual void ReadRokS(DataRowView dataRowView)
		{
			// Each column loader converts the cell with a Storage helper and assigns through the
			// holder's property or this class's setter, so dirty flags and events react as for any
			// other assignment. None of them changes the remembered identity.
			RokS.Rok=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokS"]);
		}
		public virtual void ReadKRST(DataRowView dataRowView)
		{
			KRST.KRST=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["KRST"]);
		}
		public virtual void ReadDSP(DataRowView dataRowView)
		{
			DSP.DSP=KMPRuntime.Database.Storage.DbStringToString(dataRowView["DSP"]);
		}
		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			NrInw.S_Indeks=KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrInw"]);
		}
		public virtual void ReadNazwa(DataRowView dataRowView)
		{
			Nazwa.NZ_asortymentu=KMPRuntime.Database.Storage.DbStringToString(dataRowView["Nazwa"]);
		}
		public virtual void ReadSyZak(DataRowView dataRowView)
		{
			SyZak.SY_zakladu_Z=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}
		public virtual void ReadSyStan(DataRowView dataRowView)
		{
			SyStan.Konto_anal_=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}
		public virtual void ReadSyMod(DataRowView dataRowView)
		{
			SyMod.Konto_anal_=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyMod"]);
		}
		public virtual void ReadOpis1(DataRowView dataRowView)
		{
			Opis1.S_Opis=KMPRuntime.Database.Storage.DbStringToString(dataRowView["Opis1"]);
		}
		public virtual void ReadOpis2(DataRowView dataRowView)
		{
			Opis2.S_Opis=KMPRuntime.Database.Storage.DbStringToString(dataRowView["Opis2"]);
		}
		public virtual void ReadOpis3(DataRowView dataRowView)
		{
			Opis3.S_Opis=KMPRuntime.Database.Storage.DbStringToString(dataRowView["Opis3"]);
		}
		public virtual void ReadSyDostaw(DataRowView dataRowView)
		{
			SyDostaw.Konto_anal_=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyDostaw"]);
		}
		public virtual void ReadWymiar(DataRowView dataRowView)
		{
			Wymiar.S_Opis=KMPRuntime.Database.Storage.DbStringToString(dataRowView["Wymiar"]);
		}
		public virtual void ReadKonstrukcja(DataRowView dataRowView)
		{
			Konstrukcja.S_Opis=KMPRuntime.Database.Storage.DbStringToString(dataRowView["Konstrukcja"]);
		}
		public virtual void ReadInwent(DataRowView dataRowView)
		{
			Inwent.S_Opis=KMPRuntime.Database.Storage.DbStringToString(dataRowView["Inwent"]);
		}
		public virtual void ReadWyposaz1(DataRowView dataRowView)
		{
			Wyposaz1.S_Opis=KMPRuntime.Database.Storage.DbStringToString(dataRowView["Wyposaz1"]);
		}
		public virtual void ReadWyposaz2(DataRowView dataRowView)
		{
			Wyposaz2.S_Opis=KMPRuntime.Database.Storage.DbStringToString(dataRowView["Wyposaz2"]);
		}
		public virtual void ReadDzInw(DataRowView dataRowView)
		{
			// The cell is cast straight to string, so a DBNull cell throws InvalidCastException;
			// the schema declares the column not null. Because the setter is used, a date that
			// differs from the current one sets isDirty_DzInw and raises eventUpdate_DzInw.
			DzInw=KMPRuntime.Database.Storage.DbStringToDate((string)dataRowView["DzInw"], FormatDzInw);
		}
		public virtual void ReadDzPrzec(DataRowView dataRowView)
		{
			DzPrzec=KMPRuntime.Database.Storage.DbStringToDate((string)dataRowView["DzPrzec"], FormatDzPrzec);
		}
		public virtual void ReadWPPrzedPrzec(DataRowView dataRowView)
		{
			// Goes through the rounding setter, so a value from the row with more than 2 places is
			// stored rounded. If the result differs from the current value, the field is flagged
			// dirty.
			WPPrzedPrzec = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["WPPrzedPrzec"]); 
		}
		public virtual void ReadUDPrzedPrzec(DataRowView dataRowView)
		{
			UDPrzedPrzec = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UDPrzedPrzec"]); 
		}
		public virtual void ReadDotacNKUPBO(DataRowView dataRowView)
		{
			DotacNKUPBO.S_Kwota=KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["DotacNKUPBO"]);
		}
		public virtual void ReadUlgaBO(DataRowView dataRowView)
		{
			UlgaBO.S_Kwota=KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["UlgaBO"]);
		}
		public virtual void ReadWarUlepszenia(DataRowView dataRowView)
		{
			WarUlepszenia.S_Kwota=KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["WarUlepszenia"]);
		}
		public virtual void ReadPow(DataRowView dataRowView)
		{
			// Rounded to 3 places by the Pow setter, which sets the flag only on a real change.
			Pow = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["Pow"]); 
		}
		public virtual void ReadKub(DataRowView dataRowView)
		{
			Kub = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["Kub"]); 
		}
		public virtual void ReadPojemnosc(DataRowView dataRowView)
		{
			Pojemnosc = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["Pojemnosc"]); 
		}
		public virtual void ReadPojazd(DataRowView dataRowView)
		{
			Pojazd.Tak_Nie_P=KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["Pojazd"]);
		}
		public virtual void ReadUbezp(DataRowView dataRowView)
		{
			Ubezp.Tak_Nie_P=KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["Ubezp"]);
		}
		public virtual void ReadWskPrzychCa(DataRowView dataRowView)
		{
			WskPrzychCa.Tak_Nie_P=KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPrzychCa"]);
		}
		public virtual void ReadWskPrzychCz(DataRowView dataRowView)
		{
			WskPrzychCz.Tak_Nie_P=KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPrzychCz"]);
		}
		public virtual void ReadWskRozchCa(DataRowView dataRowView)
		{
			WskRozchCa.Tak_Nie_P=KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]);
		}
		public virtual void ReadWskRozchCz(DataRowView dataRowView)
		{
			WskRozchCz.Tak_Nie_P=KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskRozchCz"]);
		}
		public virtual void ReadWskPrzeceny(DataRowView dataRowView)
		{
			WskPrzeceny.Tak_Nie_P=KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskPrzeceny"]);
		}
		public virtual void ReadWskZmianKRST(DataRowView dataRowView)
		{
			WskZmianKRST.Tak_Nie_P=KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskZmianKRST"]);
		}
		public virtual void ReadWskUzywania(DataRowView dataRowView)
		{
			WskUzywania.Tak_Nie_P=KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskUzywania"]);
		}
		public virtual void ReadWskUlepszenia(DataRowView dataRowView)
		{
			WskUlepszenia.Tak_Nie_P=KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskUlepszenia"]);
		}
		public virtual void ReadWskWNP(DataRowView dataRowView)
		{
			WskWNP.Tak_Nie_P=KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["WskWNP"]);
		}
		public virtual void ReadRokPlanUm(DataRowView dataRowView)
		{
			RokPlanUm.Rok=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokPlanUm"]);
		}
		public virtual void ReadMiesPlanUm(DataRowView dataRowView)
		{
			MiesPlanUm.Miesiac=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["MiesPlanUm"]);
		}
		public virtual void ReadRokFaktUm(DataRowView dataRowView)
		{
			RokFaktUm.Rok=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokFaktUm"]);
		}
		public virtual void ReadMiesFaktUm(DataRowView dataRowView)
		{
			MiesFaktUm.Miesiac=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["MiesFaktUm"]);
		}
		public virtual void ReadRokProd(DataRowView dataRowView)
		{
			RokProd.Rok=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokProd"]);
		}
		public virtual void ReadMiesProd(DataRowView dataRowView)
		{
			MiesProd.Miesiac=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["MiesProd"]);
		}
		public virtual void ReadGrNum(DataRowView dataRowView)
		{
			// The setter normalizes the text through ZeroStr, so the stored value can differ from
			// the cell's raw text.
			GrNum=KMPRuntime.Database.Storage.DbStringToString(dataRowView["GrNum"]);
		}
		public virtual void ReadNrDok(DataRowView dataRowView)
		{
			NrDok.NR_dokumentu=KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["NrDok"]);
		}
		public virtual void ReadNotatki(DataRowView dataRowView)
		{
			Notatki=KMPRuntime.Database.Storage.DbStringToString(dataRowView["Notatki"]);
		}
		// ---------------------------------------
		// PREPARE FIELD ACCESS
		// ---------------------------------------
		public virtual object PrepareRokS(decimal val)
		{
			// Produces the int stored in the int column. The explicit decimal-to-int cast drops
			// the fraction toward zero, so 2023.9 gives 2023 and -1.5 gives -1. A value outside
			// the int range throws OverflowException.
			return (int)val;
		}
		public virtual object PrepareRokS(object val)
		{
			// A null argument stays null; any other value goes through NumberToDecimal and then
			// the decimal overload, so the same truncation applies to it.
			if(val==null)
				return null;
			return PrepareRokS(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareKRST(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareKRST(object val)
		{
			if(val==null)
				return null;
			return PrepareKRST(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareDSP(string val)
		{
			// Text goes through StringToDbString, the same conversion Insert and Update use for
			// this column.
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareDSP(object val)
		{
			if(val==null)
				return null;
			// The object overload casts straight to string, so a non-string argument throws
			// InvalidCastException instead of being converted.
			return PrepareDSP((string)val);
		}
		public virtual object PrepareNrInw(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareNrInw(object val)
		{
			if(val==null)
				return null;
			return PrepareNrInw((string)val);
		}
		public virtual object PrepareNazwa(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareNazwa(object val)
		{
			if(val==null)
				return null;
			return PrepareNazwa((string)val);
		}
		public virtual object PrepareSyZak(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareSyZak(object val)
		{
			if(val==null)
				return null;
			return PrepareSyZak(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareSyStan(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareSyStan(object val)
		{
			if(val==null)
				return null;
			return PrepareSyStan(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareSyMod(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareSyMod(object val)
		{
			if(val==null)
				return null;
			return PrepareSyMod(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareOpis1(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareOpis1(object val)
		{
			if(val==null)
				return null;
			return PrepareOpis1((string)val);
		}
		public virtual object PrepareOpis2(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareOpis2(object val)
		{
			if(val==null)
				return null;
			return PrepareOpis2((string)val);
		}
		public virtual object PrepareOpis3(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareOpis3(object val)
		{
			if(val==null)
				return null;
			return PrepareOpis3((string)val);
		}
		public virtual object PrepareSyDostaw(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareSyDostaw(object val)
		{
			if(val==null)
				return null;
			return PrepareSyDostaw(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareWymiar(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareWymiar(object val)
		{
			if(val==null)
				return null;
			return PrepareWymiar((string)val);
		}
		public virtual object PrepareKonstrukcja(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareKonstrukcja(object val)
		{
			if(val==null)
				return null;
			return PrepareKonstrukcja((string)val);
		}
		public virtual object PrepareInwent(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareInwent(object val)
		{
			if(val==null)
				return null;
			return PrepareInwent((string)val);
		}
		public virtual object PrepareWyposaz1(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareWyposaz1(object val)
		{
			if(val==null)
				return null;
			return PrepareWyposaz1((string)val);
		}
		public virtual object PrepareWyposaz2(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareWyposaz2(object val)
		{
			if(val==null)
				return null;
			return PrepareWyposaz2((string)val);
		}
		public virtual object PrepareDzInw(System.DateTime val)
		{
			// Uses the field's own format, so the result has the same text form that Insert and
			// Update write into the char(8) column.
			return KMPRuntime.Database.Storage.DateToDbString(val, FormatDzInw);
		}
		public virtual object PrepareDzInw(object val)
		{
			if(val==null)
				return null;
			// Unboxing needs an actual DateTime; a date passed as a string throws
			// InvalidCastException.
			return PrepareDzInw((System.DateTime)val);
		}
		public virtual object PrepareDzPrzec(System.DateTime val)
		{
			return KMPRuntime.Database.Storage.DateToDbString(val, FormatDzPrzec);
		}
		public virtual object PrepareDzPrzec(object val)
		{
			if(val==null)
				return null;
			return PrepareDzPrzec((System.DateTime)val);
		}
		public virtual object PrepareWPPrzedPrzec(decimal val)
		{
			// Returned unchanged: unlike the WPPrzedPrzec setter, no rounding to 2 places happens
			// here.
			return val; 
		}
		public virtual object PrepareWPPrzedPrzec(object val)
		{
			if(val==null)
				return null;
			return PrepareWPPrzedPrzec(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUDPrzedPrzec(decimal val)
		{
			return val; 
		}
		public virtual object PrepareUDPrzedPrzec(object val)
		{
			if(val==null)
				return null;
			return PrepareUDPrzedPrzec(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareDotacNKUPBO(decimal val)
		{
			return val; 
		}
		public virtual object PrepareDotacNKUPBO(object val)
		{
			if(val==null)
				return null;
			return PrepareDotacNKUPBO(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUlgaBO(decimal val)
		{
			return val; 
		}
		public virtual object PrepareUlgaBO(object val)
		{
			if(val==null)
				return null;
			return PrepareUlgaBO(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareWarUlepszenia(decimal val)
		{
			return val; 
		}
		public virtual object PrepareWarUlepszenia(object val)
		{
			if(val==null)
				return null;
			return PrepareWarUlepszenia(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PreparePow(decimal val)
		{
			// Returned unchanged, without the 3-place rounding the Pow setter applies.
			return val; 
		}
		public virtual object PreparePow(object val)
		{
			if(val==null)
				return null;
			return PreparePow(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareKub(decimal val)
		{
			return val; 
		}
		public virtual object PrepareKub(object val)
		{
			if(val==null)
				return null;
			return PrepareKub(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PreparePojemnosc(decimal val)
		{
			return val; 
		}
		public virtual object PreparePojemnosc(object val)
		{
			if(val==null)
				return null;
			return PreparePojemnosc(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PreparePojazd(bool val)
		{
			// Booleans become the same bit form that Insert and Update send.
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePojazd(object val)
		{
			if(val==null)
				return null;
			// Unboxing needs an actual bool, so values such as 0, 1 or "true" throw
			// InvalidCastException.
			return PreparePojazd((bool)val);
		}
		public virtual object PrepareUbezp(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareUbezp(object val)
		{
			if(val==null)
				return null;
			return PrepareUbezp((bool)val);
		}
		public virtual object PrepareWskPrzychCa(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskPrzychCa(object val)
		{
			if(val==null)
				return null;
			return PrepareWskPrzychCa((bool)val);
		}
		public virtual object PrepareWskPrzychCz(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskPrzychCz(object val)
		{
			if(val==null)
				return null;
			return PrepareWskPrzychCz((bool)val);
		}
		public virtual object PrepareWskRozchCa(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskRozchCa(object val)
		{
			if(val==null)
				return null;
			return PrepareWskRozchCa((bool)val);
		}
		public virtual object PrepareWskRozchCz(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskRozchCz(object val)
		{
			if(val==null)
				return null;
			return PrepareWskRozchCz((bool)val);
		}
		public virtual object PrepareWskPrzeceny(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskPrzeceny(object val)
		{
			if(val==null)
				return null;
			return PrepareWskPrzeceny((bool)val);
		}
		public virtual object PrepareWskZmianKRST(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskZmianKRST(object val)
		{
			if(val==null)
				return null;
			return PrepareWskZmianKRST((bool)val);
		}
		public virtual object PrepareWskUzywania(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskUzywania(object val)
		{
			if(val==null)
				return null;
			return PrepareWskUzywania((bool)val);
		}
		public virtual object PrepareWskUlepszenia(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskUlepszenia(object val)
		{
			if(val==null)
				return null;
			return PrepareWskUlepszenia((bool)val);
		}
		public virtual object PrepareWskWNP(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareWskWNP(object val)
		{
			if(val==null)
				return null;
			return PrepareWskWNP((bool)val);
		}
		public virtual object PrepareRokPlanUm(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareRokPlanUm(object val)
		{
			if(val==null)
				return null;
			return PrepareRokPlanUm(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMiesPlanUm(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareMiesPlanUm(object val)
		{
			if(val==null)
				return null;
			return PrepareMiesPlanUm(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareRokFaktUm(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareRokFaktUm(object val)
		{
			if(val==null)
				return null;
			return PrepareRokFaktUm(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMiesFaktUm(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareMiesFaktUm(object val)
		{
			if(val==null)
				return null;
			return PrepareMiesFaktUm(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareRokProd(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareRokProd(object val)
		{
			if(val==null)
				return null;
			return PrepareRokProd(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMiesProd(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareMiesProd(object val)
		{
			if(val==null)
				return null;
			return PrepareMiesProd(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareGrNum(string val)
		{
			// Only StringToDbString is applied here; the ZeroStr normalization of the GrNum setter
			// is not.
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareGrNum(object val)
		{
			if(val==null)
				return null;
			return PrepareGrNum((string)val);
		}
		public virtual object PrepareNrDok(decimal val)
		{
			// Same decimal-to-int truncation as the other int columns, so 12.7 gives 12.
			return (int)val;
		}
		public virtual object PrepareNrDok(object val)
		{
			if(val==null)
				return null;
			return PrepareNrDok(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		public virtual object PrepareNotatki(string val)
		{
			// As with GrNum, the ZeroStr normalization of the Notatki setter is not applied here.
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		public virtual object PrepareNotatki(object val)
		{
			if(val==null)
				return null;
			return PrepareNotatki((string)val);
		}
		// ---------------------------------------
		// FIELD REGISTRATION
		// ---------------------------------------
		public virtual void RegisterRokS(KMPRuntime.Lang.FieldStack reflect)
		{
			// Registers the column under its name, with source KaOpis and type int, through four
			// delegates in order. They are a getter, a setter through the holder's property, a raw
			// setter that writes field_Rok directly and skips that property, and a dirty-flag
			// query. The (int) unboxing needs a boxed int; a boxed long or decimal throws
			// InvalidCastException.
			reflect.Register("RokS", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return RokS.Rok;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					RokS.Rok=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					RokS.field_Rok=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return RokS.isDirty_Rok;
				})
				);		
		}
		public virtual void RegisterKRST(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("KRST", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return KRST.KRST;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					KRST.KRST=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					KRST.field_KRST=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return KRST.isDirty_KRST;
				})
				);		
		}
		public virtual void RegisterDSP(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("DSP", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return DSP.DSP;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					// The (string) cast lets null through, and null is handed to the holder's
					// property as it is.
					DSP.DSP=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					DSP.field_DSP=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return DSP.isDirty_DSP;
				})
				);		
		}
		public virtual void RegisterNrInw(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("NrInw", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return NrInw.S_Indeks;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					NrInw.S_Indeks=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					NrInw.field_S_Indeks=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return NrInw.isDirty_S_Indeks;
				})
				);		
		}
		public virtual void RegisterNazwa(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Nazwa", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Nazwa.NZ_asortymentu;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Nazwa.NZ_asortymentu=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Nazwa.field_NZ_asortymentu=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return Nazwa.isDirty_NZ_asortymentu;
				})
				);		
		}
		public virtual void RegisterSyZak(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("SyZak", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return SyZak.SY_zakladu_Z;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					SyZak.SY_zakladu_Z=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					SyZak.field_SY_zakladu_Z=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return SyZak.isDirty_SY_zakladu_Z;
				})
				);		
		}
		public virtual void RegisterSyStan(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("SyStan", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return SyStan.Konto_anal_;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					SyStan.Konto_anal_=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					SyStan.field_Konto_anal_=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return SyStan.isDirty_Konto_anal_;
				})
				);		
		}
		public virtual void RegisterSyMod(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("SyMod", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return SyMod.Konto_anal_;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					SyMod.Konto_anal_=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					SyMod.field_Konto_anal_=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return SyMod.isDirty_Konto_anal_;
				})
				);		
		}
		public virtual void RegisterOpis1(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Opis1", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Opis1.S_Opis;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Opis1.S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Opis1.field_S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return Opis1.isDirty_S_Opis;
				})
				);		
		}
		public virtual void RegisterOpis2(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Opis2", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Opis2.S_Opis;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Opis2.S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Opis2.field_S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return Opis2.isDirty_S_Opis;
				})
				);		
		}
		public virtual void RegisterOpis3(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Opis3", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Opis3.S_Opis;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Opis3.S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Opis3.field_S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return Opis3.isDirty_S_Opis;
				})
				);		
		}
		public virtual void RegisterSyDostaw(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("SyDostaw", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return SyDostaw.Konto_anal_;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					SyDostaw.Konto_anal_=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					SyDostaw.field_Konto_anal_=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return SyDostaw.isDirty_Konto_anal_;
				})
				);		
		}
		public virtual void RegisterWymiar(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Wymiar", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Wymiar.S_Opis;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Wymiar.S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Wymiar.field_S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return Wymiar.isDirty_S_Opis;
				})
				);		
		}
		public virtual void RegisterKonstrukcja(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Konstrukcja", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Konstrukcja.S_Opis;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Konstrukcja.S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Konstrukcja.field_S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return Konstrukcja.isDirty_S_Opis;
				})
				);		
		}
		public virtual void RegisterInwent(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Inwent", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Inwent.S_Opis;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Inwent.S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Inwent.field_S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return Inwent.isDirty_S_Opis;
				})
				);		
		}
		public virtual void RegisterWyposaz1(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Wyposaz1", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Wyposaz1.S_Opis;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Wyposaz1.S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Wyposaz1.field_S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return Wyposaz1.isDirty_S_Opis;
				})
				);		
		}
		public virtual void RegisterWyposaz2(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Wyposaz2", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Wyposaz2.S_Opis;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Wyposaz2.S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Wyposaz2.field_S_Opis=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return Wyposaz2.isDirty_S_Opis;
				})
				);		
		}
		public virtual void RegisterDzInw(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("DzInw", "KaOpis", typeof(System.DateTime),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return DzInw;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					DzInw=(System.DateTime)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					// The raw setter writes field_DzInw without the change test, so isDirty_DzInw
					// and eventUpdate_DzInw are untouched. A value written this way reaches the
					// table through Update only if the field was already flagged.
					field_DzInw=(System.DateTime)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return isDirty_DzInw;
				})
				);		
		}
		public virtual void RegisterDzPrzec(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("DzPrzec", "KaOpis", typeof(System.DateTime),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return DzPrzec;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					DzPrzec=(System.DateTime)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					field_DzPrzec=(System.DateTime)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return isDirty_DzPrzec;
				})
				);		
		}
		public virtual void RegisterWPPrzedPrzec(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WPPrzedPrzec", "KaOpis", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return WPPrzedPrzec;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					// The property setter rounds to 2 places, while the raw setter registered next
					// stores the decimal unrounded.
					WPPrzedPrzec=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					// No rounding here, so a value such as 1.005 keeps three places, and Insert or
					// a flagged Update would send it as it is.
					field_WPPrzedPrzec=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return isDirty_WPPrzedPrzec;
				})
				);		
		}
		public virtual void RegisterUDPrzedPrzec(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("UDPrzedPrzec", "KaOpis", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return UDPrzedPrzec;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					UDPrzedPrzec=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					field_UDPrzedPrzec=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return isDirty_UDPrzedPrzec;
				})
				);		
		}
		public virtual void RegisterDotacNKUPBO(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("DotacNKUPBO", "KaOpis", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return DotacNKUPBO.S_Kwota;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					DotacNKUPBO.S_Kwota=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					DotacNKUPBO.field_S_Kwota=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return DotacNKUPBO.isDirty_S_Kwota;
				})
				);		
		}
		public virtual void RegisterUlgaBO(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("UlgaBO", "KaOpis", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return UlgaBO.S_Kwota;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					UlgaBO.S_Kwota=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					UlgaBO.field_S_Kwota=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return UlgaBO.isDirty_S_Kwota;
				})
				);		
		}
		public virtual void RegisterWarUlepszenia(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WarUlepszenia", "KaOpis", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return WarUlepszenia.S_Kwota;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WarUlepszenia.S_Kwota=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WarUlepszenia.field_S_Kwota=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return WarUlepszenia.isDirty_S_Kwota;
				})
				);		
		}
		public virtual void RegisterPow(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Pow", "KaOpis", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Pow;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Pow=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					// Stored without the 3-place rounding of the Pow setter.
					field_Pow=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return isDirty_Pow;
				})
				);		
		}
		public virtual void RegisterKub(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Kub", "KaOpis", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Kub;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Kub=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					field_Kub=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return isDirty_Kub;
				})
				);		
		}
		public virtual void RegisterPojemnosc(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Pojemnosc", "KaOpis", typeof(decimal),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Pojemnosc;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Pojemnosc=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					field_Pojemnosc=(decimal)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return isDirty_Pojemnosc;
				})
				);		
		}
		public virtual void RegisterPojazd(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Pojazd", "KaOpis", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Pojazd.Tak_Nie_P;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Pojazd.Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Pojazd.field_Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return Pojazd.isDirty_Tak_Nie_P;
				})
				);		
		}
		public virtual void RegisterUbezp(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Ubezp", "KaOpis", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Ubezp.Tak_Nie_P;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Ubezp.Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Ubezp.field_Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return Ubezp.isDirty_Tak_Nie_P;
				})
				);		
		}
		public virtual void RegisterWskPrzychCa(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WskPrzychCa", "KaOpis", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return WskPrzychCa.Tak_Nie_P;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskPrzychCa.Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskPrzychCa.field_Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return WskPrzychCa.isDirty_Tak_Nie_P;
				})
				);		
		}
		public virtual void RegisterWskPrzychCz(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WskPrzychCz", "KaOpis", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return WskPrzychCz.Tak_Nie_P;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskPrzychCz.Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskPrzychCz.field_Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return WskPrzychCz.isDirty_Tak_Nie_P;
				})
				);		
		}
		public virtual void RegisterWskRozchCa(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WskRozchCa", "KaOpis", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return WskRozchCa.Tak_Nie_P;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskRozchCa.Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskRozchCa.field_Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return WskRozchCa.isDirty_Tak_Nie_P;
				})
				);		
		}
		public virtual void RegisterWskRozchCz(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WskRozchCz", "KaOpis", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return WskRozchCz.Tak_Nie_P;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskRozchCz.Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskRozchCz.field_Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return WskRozchCz.isDirty_Tak_Nie_P;
				})
				);		
		}
		public virtual void RegisterWskPrzeceny(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WskPrzeceny", "KaOpis", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return WskPrzeceny.Tak_Nie_P;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskPrzeceny.Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskPrzeceny.field_Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return WskPrzeceny.isDirty_Tak_Nie_P;
				})
				);		
		}
		public virtual void RegisterWskZmianKRST(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WskZmianKRST", "KaOpis", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return WskZmianKRST.Tak_Nie_P;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskZmianKRST.Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskZmianKRST.field_Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return WskZmianKRST.isDirty_Tak_Nie_P;
				})
				);		
		}
		public virtual void RegisterWskUzywania(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WskUzywania", "KaOpis", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return WskUzywania.Tak_Nie_P;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskUzywania.Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskUzywania.field_Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return WskUzywania.isDirty_Tak_Nie_P;
				})
				);		
		}
		public virtual void RegisterWskUlepszenia(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WskUlepszenia", "KaOpis", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return WskUlepszenia.Tak_Nie_P;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskUlepszenia.Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskUlepszenia.field_Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return WskUlepszenia.isDirty_Tak_Nie_P;
				})
				);		
		}
		public virtual void RegisterWskWNP(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("WskWNP", "KaOpis", typeof(bool),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return WskWNP.Tak_Nie_P;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskWNP.Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					WskWNP.field_Tak_Nie_P=(bool)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return WskWNP.isDirty_Tak_Nie_P;
				})
				);		
		}
		public virtual void RegisterRokPlanUm(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("RokPlanUm", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return RokPlanUm.Rok;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					RokPlanUm.Rok=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					RokPlanUm.field_Rok=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return RokPlanUm.isDirty_Rok;
				})
				);		
		}
		public virtual void RegisterMiesPlanUm(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("MiesPlanUm", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return MiesPlanUm.Miesiac;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					MiesPlanUm.Miesiac=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					MiesPlanUm.field_Miesiac=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return MiesPlanUm.isDirty_Miesiac;
				})
				);		
		}
		public virtual void RegisterRokFaktUm(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("RokFaktUm", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return RokFaktUm.Rok;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					RokFaktUm.Rok=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					RokFaktUm.field_Rok=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return RokFaktUm.isDirty_Rok;
				})
				);		
		}
		public virtual void RegisterMiesFaktUm(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("MiesFaktUm", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return MiesFaktUm.Miesiac;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					MiesFaktUm.Miesiac=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					MiesFaktUm.field_Miesiac=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return MiesFaktUm.isDirty_Miesiac;
				})
				);		
		}
		public virtual void RegisterRokProd(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("RokProd", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return RokProd.Rok;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					RokProd.Rok=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					RokProd.field_Rok=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return RokProd.isDirty_Rok;
				})
				);		
		}
		public virtual void RegisterMiesProd(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("MiesProd", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return MiesProd.Miesiac;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					MiesProd.Miesiac=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					MiesProd.field_Miesiac=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return MiesProd.isDirty_Miesiac;
				})
				);		
		}
		public virtual void RegisterGrNum(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("GrNum", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return GrNum;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					// This setter normalizes through ZeroStr and the raw one registered next
					// stores the text exactly as given.
					GrNum=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					field_GrNum=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return isDirty_GrNum;
				})
				);		
		}
		public virtual void RegisterNrDok(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("NrDok", "KaOpis", typeof(int),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return NrDok.NR_dokumentu;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					NrDok.NR_dokumentu=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					NrDok.field_NR_dokumentu=(int)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return NrDok.isDirty_NR_dokumentu;
				})
				);		
		}
		public virtual void RegisterNotatki(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Notatki", "KaOpis", typeof(string),
				new KMPRuntime.Lang.FieldStack.GetValue(delegate()
				{
					return Notatki;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					Notatki=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.SetValue(delegate(object val)
				{
					field_Notatki=(string)val;
				}),
				new KMPRuntime.Lang.FieldStack.IsDirty(delegate()
				{
					return isDirty_Notatki;
				})
				);		
		}
		// ---------------------------------------
		// OTHER METHODS IMPLEMENTATION
		// ---------------------------------------
		// Get Name
		public virtual string GetName()
		{
			// Returns the table's own name even while SetSource has pushed a temporary one; every
			// SQL statement built here uses SourceName instead.
			return origSourceName;
		}
		// Get Database
		public virtual string GetDatabase()
		{
			// The same static name that every DataEngine in this class is opened with.
			return databaseName;
		}
		// Get Structure
		public virtual System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> GetStructure()
		{
			// Builds a new list on every call, one SqlColumn per column. The order and SQL types
			// match the CREATE TABLE text in CreateTable and the INSERT column list, so a column
			// added in one of these places has to be added in the others too.
			System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> structure=new System.Collections.Generic.List<KMPRuntime.Database.SqlColumn>();
			structure.Add(new KMPRuntime.Database.SqlColumn("RokS", "int not null", "RokS"));
			structure.Add(new KMPRuntime.Database.SqlColumn("KRST", "int not null", "KRST"));
			structure.Add(new KMPRuntime.Database.SqlColumn("DSP", "varchar(4) not null", "DSP"));
			structure.Add(new KMPRuntime.Database.SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
			structure.Add(new KMPRuntime.Database.SqlColumn("SyZak", "int not null", "SyZak"));
			structure.Add(new KMPRuntime.Database.SqlColumn("SyStan", "int not null", "SyStan"));
			structure.Add(new KMPRuntime.Database.SqlColumn("SyMod", "int not null", "SyMod"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Opis2", "varchar(60) not null", "Opis2"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Opis3", "varchar(60) not null", "Opis3"));
			structure.Add(new KMPRuntime.Database.SqlColumn("SyDostaw", "int not null", "SyDostaw"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Wymiar", "varchar(60) not null", "Wymiar"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Konstrukcja", "varchar(60) not null", "Konstrukcja"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Inwent", "varchar(60) not null", "Inwent"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Wyposaz1", "varchar(60) not null", "Wyposaz1"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Wyposaz2", "varchar(60) not null", "Wyposaz2"));
			// Dates are stored as char(8) text written by DateToDbString under the field's format,
			// not as a SQL date type, so the database compares and sorts them as text.
			structure.Add(new KMPRuntime.Database.SqlColumn("DzInw", "char(8) not null", "DzInw"));
			structure.Add(new KMPRuntime.Database.SqlColumn("DzPrzec", "char(8) not null", "DzPrzec"));
			// Two decimal places for amounts and three for Pow, Kub and Pojemnosc, matching the
			// rounding done by the WPPrzedPrzec, UDPrzedPrzec, Pow, Kub and Pojemnosc setters.
			structure.Add(new KMPRuntime.Database.SqlColumn("WPPrzedPrzec", "decimal(11,2) not null", "WPPrzedPrzec"));
			structure.Add(new KMPRuntime.Database.SqlColumn("UDPrzedPrzec", "decimal(11,2) not null", "UDPrzedPrzec"));
			structure.Add(new KMPRuntime.Database.SqlColumn("DotacNKUPBO", "decimal(11,2) not null", "DotacNKUPBO"));
			structure.Add(new KMPRuntime.Database.SqlColumn("UlgaBO", "decimal(11,2) not null", "UlgaBO"));
			structure.Add(new KMPRuntime.Database.SqlColumn("WarUlepszenia", "decimal(11,2) not null", "WarUlepszenia"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Pow", "decimal(11,3) not null", "Pow"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Kub", "decimal(11,3) not null", "Kub"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Pojemnosc", "decimal(11,3) not null", "Pojemnosc"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Pojazd", "bit not null", "Pojazd"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Ubezp", "bit not null", "Ubezp"));
			structure.Add(new KMPRuntime.Database.SqlColumn("WskPrzychCa", "bit not null", "WskPrzychCa"));
			structure.Add(new KMPRuntime.Database.SqlColumn("WskPrzychCz", "bit not null", "WskPrzychCz"));
			structure.Add(new KMPRuntime.Database.SqlColumn("WskRozchCa", "bit not null", "WskRozchCa"));
			structure.Add(new KMPRuntime.Database.SqlColumn("WskRozchCz", "bit not null", "WskRozchCz"));
			structure.Add(new KMPRuntime.Database.SqlColumn("WskPrzeceny", "bit not null", "WskPrzeceny"));
			structure.Add(new KMPRuntime.Database.SqlColumn("WskZmianKRST", "bit not null", "WskZmianKRST"));
			structure.Add(new KMPRuntime.Database.SqlColumn("WskUzywania", "bit not null", "WskUzywania"));
			structure.Add(new KMPRuntime.Database.SqlColumn("WskUlepszenia", "bit not null", "WskUlepszenia"));
			structure.Add(new KMPRuntime.Database.SqlColumn("WskWNP", "bit not null", "WskWNP"));
			structure.Add(new KMPRuntime.Database.SqlColumn("RokPlanUm", "int not null", "RokPlanUm"));
			structure.Add(new KMPRuntime.Database.SqlColumn("MiesPlanUm", "int not null", "MiesPlanUm"));
			structure.Add(new KMPRuntime.Database.SqlColumn("RokFaktUm", "int not null", "RokFaktUm"));
			structure.Add(new KMPRuntime.Database.SqlColumn("MiesFaktUm", "int not null", "MiesFaktUm"));
			structure.Add(new KMPRuntime.Database.SqlColumn("RokProd", "int not null", "RokProd"));
			structure.Add(new KMPRuntime.Database.SqlColumn("MiesProd", "int not null", "MiesProd"));
			// Three characters for GrNum, the same width as its UUU template.
			structure.Add(new KMPRuntime.Database.SqlColumn("GrNum", "varchar(3) not null", "GrNum"));
			structure.Add(new KMPRuntime.Database.SqlColumn("NrDok", "int not null", "NrDok"));
			structure.Add(new KMPRuntime.Database.SqlColumn("Notatki", "varchar(240) not null", "Notatki"));
			return structure;
		}
		// Is Dirty
		public virtual bool IsDirty()
		{
			bool isDirty=false;
			// True when at least one column's flag is set, whether that flag is held here or in a
			// holder. Every column Update can write is checked, so false means Update would build
			// an empty SET list and send nothing. Because || short-circuits, flags after the first
			// true one are not read.
			isDirty=isDirty || RokS.isDirty_Rok || KRST.isDirty_KRST || DSP.isDirty_DSP || NrInw.isDirty_S_Indeks || Nazwa.isDirty_NZ_asortymentu || SyZak.isDirty_SY_zakladu_Z || SyStan.isDirty_Konto_anal_ || SyMod.isDirty_Konto_anal_ || Opis1.isDirty_S_Opis || Opis2.isDirty_S_Opis || Opis3.isDirty_S_Opis || SyDostaw.isDirty_Konto_anal_ || Wymiar.isDirty_S_Opis || Konstrukcja.isDirty_S_Opis || Inwent.isDirty_S_Opis || Wyposaz1.isDirty_S_Opis || Wyposaz2.isDirty_S_Opis || isDirty_DzInw || isDirty_DzPrzec || isDirty_WPPrzedPrzec || isDirty_UDPrzedPrzec || DotacNKUPBO.isDirty_S_Kwota || UlgaBO.isDirty_S_Kwota || WarUlepszenia.isDirty_S_Kwota || isDirty_Pow || isDirty_Kub || isDirty_Pojemnosc || Pojazd.isDirty_Tak_Nie_P || Ubezp.isDirty_Tak_Nie_P || WskPrzychCa.isDirty_Tak_Nie_P || WskPrzychCz.isDirty_Tak_Nie_P || WskRozchCa.isDirty_Tak_Nie_P || WskRozchCz.isDirty_Tak_Nie_P || WskPrzeceny.isDirty_Tak_Nie_P || WskZmianKRST.isDirty_Tak_Nie_P || WskUzywania.isDirty_Tak_Nie_P || WskUlepszenia.isDirty_Tak_Nie_P || WskWNP.isDirty_Tak_Nie_P || RokPlanUm.isDirty_Rok || MiesPlanUm.isDirty_Miesiac || RokFaktUm.isDirty_Rok || MiesFaktUm.isDirty_Miesiac || RokProd.isDirty_Rok || MiesProd.isDirty_Miesiac || isDirty_GrNum || NrDok.isDirty_NR_dokumentu || isDirty_Notatki			;
			return isDirty;
		}
		// Reset Dirty
		public virtual void ResetDirty()
		{
			// Clears every flag IsDirty reads, without touching values, identity, row view or
			// events. Insert and Write do not call it, so after Insert every flagged column stays
			// flagged, and a following Write, now taking the Update path, would send those columns
			// again.
			RokS.isDirty_Rok=false; KRST.isDirty_KRST=false; DSP.isDirty_DSP=false; NrInw.isDirty_S_Indeks=false; Nazwa.isDirty_NZ_asortymentu=false; SyZak.isDirty_SY_zakladu_Z=false; SyStan.isDirty_Konto_anal_=false; SyMod.isDirty_Konto_anal_=false; Opis1.isDirty_S_Opis=false; Opis2.isDirty_S_Opis=false; Opis3.isDirty_S_Opis=false; SyDostaw.isDirty_Konto_anal_=false; Wymiar.isDirty_S_Opis=false; Konstrukcja.isDirty_S_Opis=false; Inwent.isDirty_S_Opis=false; Wyposaz1.isDirty_S_Opis=false; Wyposaz2.isDirty_S_Opis=false; isDirty_DzInw=false; isDirty_DzPrzec=false; isDirty_WPPrzedPrzec=false; isDirty_UDPrzedPrzec=false; DotacNKUPBO.isDirty_S_Kwota=false; UlgaBO.isDirty_S_Kwota=false; WarUlepszenia.isDirty_S_Kwota=false; isDirty_Pow=false; isDirty_Kub=false; isDirty_Pojemnosc=false; Pojazd.isDirty_Tak_Nie_P=false; Ubezp.isDirty_Tak_Nie_P=false; WskPrzychCa.isDirty_Tak_Nie_P=false; WskPrzychCz.isDirty_Tak_Nie_P=false; WskRozchCa.isDirty_Tak_Nie_P=false; WskRozchCz.isDirty_Tak_Nie_P=false; WskPrzeceny.isDirty_Tak_Nie_P=false; WskZmianKRST.isDirty_Tak_Nie_P=false; WskUzywania.isDirty_Tak_Nie_P=false; WskUlepszenia.isDirty_Tak_Nie_P=false; WskWNP.isDirty_Tak_Nie_P=false; RokPlanUm.isDirty_Rok=false; MiesPlanUm.isDirty_Miesiac=false; RokFaktUm.isDirty_Rok=false; MiesFaktUm.isDirty_Miesiac=false; RokProd.isDirty_Rok=false; MiesProd.isDirty_Miesiac=false; isDirty_GrNum=false; NrDok.isDirty_NR_dokumentu=false; isDirty_Notatki=false; 
		}
		// Table Name Setup
		private static string databaseName="AmorSQL";
		/// <summary>
		/// Static names shared by every instance. Only the table name can be redirected, through
		/// SetSource; the database name is fixed.
		/// </summary>
		private static string origSourceName="kaopis";
		/// <summary>
		/// A stack kept in a List: SetSource adds at the end and ResetSource removes the end, so
		/// pushes nest. It is static and no locking is done, so one push affects every instance on
		/// every thread until it is popped.
		/// </summary>
		private static System.Collections.Generic.List<string> tempSourceName=new System.Collections.Generic.List<string>();
		public static void SetSource(string source)
		{
			// Null is accepted and pushed; SourceName then yields null while it is on top, which
			// CreateTable turns into an empty string for its literal.
			tempSourceName.Add(source);
		}
		public static void ResetSource()
		{
			// Each call must pair with an earlier SetSource. On an empty list the index is -1, and
			// RemoveAt throws ArgumentOutOfRangeException.
			tempSourceName.RemoveAt(tempSourceName.Count-1);
		}
		// ---------------------------------------
		// OTHER DATA METHODS
		// ---------------------------------------
		public virtual void SetFields(string fields)
		{
			// Stored for GetSource only; changing it after GetSource has run does not affect an
			// engine that was already returned.
			this.fields=fields;
		}
		public virtual void SetOrder(string order)
		{
			this.order=order;
		}
		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter=whereFilter;
		}
		public virtual KMPRuntime.Database.DataEngine GetSource()
		{
			// A new DataEngine per call, built from the current database name, field list, source
			// name, filter and order. The source name is read at call time, so a SetSource active
			// now is fixed into this engine even after ResetSource.
			KMPRuntime.Database.DataEngine sqlData=new KMPRuntime.Database.DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return sqlData;
		}
		// Key Access
		public virtual int KeyCount()
		{
			// Equals the number of key lists GetKey defines. CreateTable adds its primary key only
			// when this value is above zero.
			return 6;
		}
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// Returns a comma-separated column list, with DESC after each column when normalOrder
			// is false. Every key starts with RokS. For example, GetKey(2, false) gives RokS DESC,
			// SyZak DESC, KRST DESC, NrInw DESC.
			if(keyNumber==1)
			{
				if(normalOrder)
					return "RokS, KRST, NrInw";
				else
					return "RokS DESC, KRST DESC, NrInw DESC";
			}
			else if(keyNumber==2)
			{
				if(normalOrder)
					return "RokS, SyZak, KRST, NrInw";
				else
					return "RokS DESC, SyZak DESC, KRST DESC, NrInw DESC";
			}
			else if(keyNumber==3)
			{
				if(normalOrder)
					return "RokS, SyZak, SyStan, KRST, NrInw";
				else
					return "RokS DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC";
			}
			else if(keyNumber==4)
			{
				if(normalOrder)
					return "RokS, SyZak, SyStan, SyMod, KRST, NrInw";
				else
					return "RokS DESC, SyZak DESC, SyStan DESC, SyMod DESC, KRST DESC, NrInw DESC";
			}
			else if(keyNumber==5)
			{
				if(normalOrder)
					return "RokS, NrInw";
				else
					return "RokS DESC, NrInw DESC";
			}
			else if(keyNumber==6)
			{
				if(normalOrder)
					return "RokS, GrNum, NrDok";
				else
					return "RokS DESC, GrNum DESC, NrDok DESC";
			}
			else
			{
				// Any number outside 1 to 6, such as 0 or 7, falls back to the list of key 4. That
				// list has the same six columns, in the same order, as the identity that Update
				// and Delete match on.
				if(normalOrder)
					return "RokS, SyZak, SyStan, SyMod, KRST, NrInw";
				else
					return "RokS DESC, SyZak DESC, SyStan DESC, SyMod DESC, KRST DESC, NrInw DESC";
			}
		}
		// SQL Table Creator
		public virtual void CreateTable()
		{
			// The local sourceName holds databaseName and is what the DataEngine is opened with;
			// the table name comes from SourceName.
			string sourceName=databaseName;
			// Single quotes are doubled so that the name can sit inside the quoted TABLE_NAME
			// literal: a name a'b is written as 'a''b'. A null SourceName, possible after
			// SetSource(null), becomes an empty string here.
			string literalSourceName=(SourceName??"").Replace("'", "''");
			KMPRuntime.Database.DataEngine sqlData;
			// The table is created only when INFORMATION_SCHEMA.TABLES has no row with this name.
			// Calling CreateTable on an existing table leaves the table and its data unchanged,
			// even when its columns differ from the list here. The check compares TABLE_NAME only,
			// not the schema.
			sqlData=new KMPRuntime.Database.DataEngine(sourceName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+literalSourceName+"') CREATE TABLE "+SQLSafeSourceName+" (RokS int not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null, Opis3 varchar(60) not null, SyDostaw int not null, Wymiar varchar(60) not null, Konstrukcja varchar(60) not null, Inwent varchar(60) not null, Wyposaz1 varchar(60) not null, Wyposaz2 varchar(60) not null, DzInw char(8) not null, DzPrzec char(8) not null, WPPrzedPrzec decimal(11,2) not null, UDPrzedPrzec decimal(11,2) not null, DotacNKUPBO decimal(11,2) not null, UlgaBO decimal(11,2) not null, WarUlepszenia decimal(11,2) not null, Pow decimal(11,3) not null, Kub decimal(11,3) not null, Pojemnosc decimal(11,3) not null, Pojazd bit not null, Ubezp bit not null, WskPrzychCa bit not null, WskPrzychCz bit not null, WskRozchCa bit not null, WskRozchCz bit not null, WskPrzeceny bit not null, WskZmianKRST bit not null, WskUzywania bit not null, WskUlepszenia bit not null, WskWNP bit not null, RokPlanUm int not null, MiesPlanUm int not null, RokFaktUm int not null, MiesFaktUm int not null, RokProd int not null, MiesProd int not null, GrNum varchar(3) not null, NrDok int not null, Notatki varchar(240) not null)");
			sqlData.Execute();
			bool usingIdentity=true;
			// Looks for an instance field named exactly identity on the runtime type. This class
			// declares none, since its key fields are identityRokS and the others, so for
			// TableKaOpis itself the result is null and the primary key step runs. A derived type
			// declaring such a field would skip it.
			System.Reflection.FieldInfo identity=this.GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			usingIdentity=!(identity==null);
			// databaseName is AmorSQL and KeyCount returns 6, so for this class only the identity
			// lookup decides.
			if(!usingIdentity && databaseName!="INFRA_ROB" && KeyCount()>0)
			{
				// Adds a clustered primary key on key 1 (RokS, KRST, NrInw) unless the table
				// already has a primary key of any name. If existing rows repeat a combination of
				// those three columns, the ALTER fails. The same DataEngine is reused with new
				// SQL.
				sqlData.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+literalSourceName+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint "+KMPRuntime.Database.DataEngine.MakeSafeName("PK_"+SourceName)+" primary key clustered ("+GetKey(1,true)+")");
				sqlData.Execute();
			}
		}
		// Write
		public virtual bool HasIdentity()
		{
			// Returns true when any of the six remembered key values is missing, and false only
			// when all six are known. Write treats true as the insert case.
			return 
				!this.identityRokS.HasValue ||
				!this.identitySyZak.HasValue ||
				!this.identitySyStan.HasValue ||
				!this.identitySyMod.HasValue ||
				!this.identityKRST.HasValue ||
				identityNrInw==null;
		}
		public virtual void Write()
		{
			// A newly constructed object, or one after ResetIdentity, inserts; one read through
			// ReadIdentity or already inserted updates. IsDirty is not checked first.
			if(HasIdentity())
				Insert();
			else
				Update();
		}
		// Insert
		public virtual void Insert()
		{
			// Every column is sent, flagged or not, as a named parameter in the order of the
			// column list. The trailing SELECT SCOPE_IDENTITY() is part of the statement text, but
			// this method takes no value back from it.
			KMPRuntime.Database.DataEngine sqlData=new KMPRuntime.Database.DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (RokS, KRST, DSP, NrInw, Nazwa, SyZak, SyStan, SyMod, Opis1, Opis2, Opis3, SyDostaw, Wymiar, Konstrukcja, Inwent, Wyposaz1, Wyposaz2, DzInw, DzPrzec, WPPrzedPrzec, UDPrzedPrzec, DotacNKUPBO, UlgaBO, WarUlepszenia, Pow, Kub, Pojemnosc, Pojazd, Ubezp, WskPrzychCa, WskPrzychCz, WskRozchCa, WskRozchCz, WskPrzeceny, WskZmianKRST, WskUzywania, WskUlepszenia, WskWNP, RokPlanUm, MiesPlanUm, RokFaktUm, MiesFaktUm, RokProd, MiesProd, GrNum, NrDok, Notatki) VALUES (@RokS, @KRST, @DSP, @NrInw, @Nazwa, @SyZak, @SyStan, @SyMod, @Opis1, @Opis2, @Opis3, @SyDostaw, @Wymiar, @Konstrukcja, @Inwent, @Wyposaz1, @Wyposaz2, @DzInw, @DzPrzec, @WPPrzedPrzec, @UDPrzedPrzec, @DotacNKUPBO, @UlgaBO, @WarUlepszenia, @Pow, @Kub, @Pojemnosc, @Pojazd, @Ubezp, @WskPrzychCa, @WskPrzychCz, @WskRozchCa, @WskRozchCz, @WskPrzeceny, @WskZmianKRST, @WskUzywania, @WskUlepszenia, @WskWNP, @RokPlanUm, @MiesPlanUm, @RokFaktUm, @MiesFaktUm, @RokProd, @MiesProd, @GrNum, @NrDok, @Notatki); SELECT SCOPE_IDENTITY();");
			sqlData.AddKnown("RokS", RokS.Rok);
			sqlData.AddKnown("KRST", KRST.KRST);
			// Text columns go through StringToDbString, dates through DateToDbString with their
			// formats, and booleans through BooleanToDbBit. These are the same conversions used by
			// Update and the Prepare methods; ints and decimals are passed as they are.
			sqlData.AddKnown("DSP", KMPRuntime.Database.Storage.StringToDbString(DSP.DSP));
			sqlData.AddKnown("NrInw", KMPRuntime.Database.Storage.StringToDbString(NrInw.S_Indeks));
			sqlData.AddKnown("Nazwa", KMPRuntime.Database.Storage.StringToDbString(Nazwa.NZ_asortymentu));
			sqlData.AddKnown("SyZak", SyZak.SY_zakladu_Z);
			sqlData.AddKnown("SyStan", SyStan.Konto_anal_);
			sqlData.AddKnown("SyMod", SyMod.Konto_anal_);
			sqlData.AddKnown("Opis1", KMPRuntime.Database.Storage.StringToDbString(Opis1.S_Opis));
			sqlData.AddKnown("Opis2", KMPRuntime.Database.Storage.StringToDbString(Opis2.S_Opis));
			sqlData.AddKnown("Opis3", KMPRuntime.Database.Storage.StringToDbString(Opis3.S_Opis));
			sqlData.AddKnown("SyDostaw", SyDostaw.Konto_anal_);
			sqlData.AddKnown("Wymiar", KMPRuntime.Database.Storage.StringToDbString(Wymiar.S_Opis));
			sqlData.AddKnown("Konstrukcja", KMPRuntime.Database.Storage.StringToDbString(Konstrukcja.S_Opis));
			sqlData.AddKnown("Inwent", KMPRuntime.Database.Storage.StringToDbString(Inwent.S_Opis));
			sqlData.AddKnown("Wyposaz1", KMPRuntime.Database.Storage.StringToDbString(Wyposaz1.S_Opis));
			sqlData.AddKnown("Wyposaz2", KMPRuntime.Database.Storage.StringToDbString(Wyposaz2.S_Opis));
			sqlData.AddKnown("DzInw", KMPRuntime.Database.Storage.DateToDbString(DzInw, FormatDzInw));
			sqlData.AddKnown("DzPrzec", KMPRuntime.Database.Storage.DateToDbString(DzPrzec, FormatDzPrzec));
			sqlData.AddKnown("WPPrzedPrzec", WPPrzedPrzec);
			sqlData.AddKnown("UDPrzedPrzec", UDPrzedPrzec);
			sqlData.AddKnown("DotacNKUPBO", DotacNKUPBO.S_Kwota);
			sqlData.AddKnown("UlgaBO", UlgaBO.S_Kwota);
			sqlData.AddKnown("WarUlepszenia", WarUlepszenia.S_Kwota);
			sqlData.AddKnown("Pow", Pow);
			sqlData.AddKnown("Kub", Kub);
			sqlData.AddKnown("Pojemnosc", Pojemnosc);
			sqlData.AddKnown("Pojazd", KMPRuntime.Database.Storage.BooleanToDbBit(Pojazd.Tak_Nie_P));
			sqlData.AddKnown("Ubezp", KMPRuntime.Database.Storage.BooleanToDbBit(Ubezp.Tak_Nie_P));
			sqlData.AddKnown("WskPrzychCa", KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzychCa.Tak_Nie_P));
			sqlData.AddKnown("WskPrzychCz", KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzychCz.Tak_Nie_P));
			sqlData.AddKnown("WskRozchCa", KMPRuntime.Database.Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P));
			sqlData.AddKnown("WskRozchCz", KMPRuntime.Database.Storage.BooleanToDbBit(WskRozchCz.Tak_Nie_P));
			sqlData.AddKnown("WskPrzeceny", KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzeceny.Tak_Nie_P));
			sqlData.AddKnown("WskZmianKRST", KMPRuntime.Database.Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P));
			sqlData.AddKnown("WskUzywania", KMPRuntime.Database.Storage.BooleanToDbBit(WskUzywania.Tak_Nie_P));
			sqlData.AddKnown("WskUlepszenia", KMPRuntime.Database.Storage.BooleanToDbBit(WskUlepszenia.Tak_Nie_P));
			sqlData.AddKnown("WskWNP", KMPRuntime.Database.Storage.BooleanToDbBit(WskWNP.Tak_Nie_P));
			sqlData.AddKnown("RokPlanUm", RokPlanUm.Rok);
			sqlData.AddKnown("MiesPlanUm", MiesPlanUm.Miesiac);
			sqlData.AddKnown("RokFaktUm", RokFaktUm.Rok);
			sqlData.AddKnown("MiesFaktUm", MiesFaktUm.Miesiac);
			sqlData.AddKnown("RokProd", RokProd.Rok);
			sqlData.AddKnown("MiesProd", MiesProd.Miesiac);
			sqlData.AddKnown("GrNum", KMPRuntime.Database.Storage.StringToDbString(GrNum));
			sqlData.AddKnown("NrDok", NrDok.NR_dokumentu);
			sqlData.AddKnown("Notatki", KMPRuntime.Database.Storage.StringToDbString(Notatki));
			sqlData.InitSource();		
			// Takes the key from the values just sent, so a later Write on this object goes to
			// Update and matches this row. The dirty flags stay as they were.
			UpdateIdentity();
		}
		// Update
		public virtual void Update()
		{
			// The engine is opened without SQL; the statement is set only once the SET list is
			// known.
			KMPRuntime.Database.DataEngine sqlData=new KMPRuntime.Database.DataEngine(databaseName);
			// Without a full identity there is no row to match, so the call returns silently and
			// leaves the table, the flags and the row view untouched. Write never reaches this
			// case, because HasIdentity sends it to Insert.
			if(!this.identityRokS.HasValue || !this.identitySyZak.HasValue || !this.identitySyStan.HasValue || !this.identitySyMod.HasValue || !this.identityKRST.HasValue || identityNrInw==null)
				return;
			// Collects col=@col pairs for flagged columns only, joined by commas. With only Nazwa
			// and Pow flagged, the text becomes Nazwa=@Nazwa, Pow=@Pow.
			StringBuilder statementBuild=new StringBuilder();
			if(RokS.isDirty_Rok)
			{
				// Key columns such as RokS are in the SET list when changed. The new value goes in
				// @RokS, while the WHERE clause uses @KeyRokS with the remembered old value, so
				// both are sent in one statement without a name clash.
				object val=RokS.Rok;
				sqlData.AddKnown("RokS", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("RokS=@RokS");
				// The row view, if one was read, gets the same converted value, so anything bound
				// to it shows the change without reloading. This happens before the statement
				// runs, so a statement that fails still leaves the row view changed.
				if(dataRowView!=null)
					dataRowView["RokS"]=val;
			}
			if(KRST.isDirty_KRST)
			{
				object val=KRST.KRST;
				sqlData.AddKnown("KRST", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("KRST=@KRST");
				if(dataRowView!=null)
					dataRowView["KRST"]=val;
			}
			if(DSP.isDirty_DSP)
			{
				// Text is converted once, and the same object goes both into the parameter and
				// into the row view.
				object val=KMPRuntime.Database.Storage.StringToDbString(DSP.DSP);
				sqlData.AddKnown("DSP", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("DSP=@DSP");
				if(dataRowView!=null)
					dataRowView["DSP"]=val;
			}
			if(NrInw.isDirty_S_Indeks)
			{
				object val=KMPRuntime.Database.Storage.StringToDbString(NrInw.S_Indeks);
				sqlData.AddKnown("NrInw", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("NrInw=@NrInw");
				if(dataRowView!=null)
					dataRowView["NrInw"]=val;
			}
			if(Nazwa.isDirty_NZ_asortymentu)
			{
				object val=KMPRuntime.Database.Storage.StringToDbString(Nazwa.NZ_asortymentu);
				sqlData.AddKnown("Nazwa", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Nazwa=@Nazwa");
				if(dataRowView!=null)
					dataRowView["Nazwa"]=val;
			}
			if(SyZak.isDirty_SY_zakladu_Z)
			{
				object val=SyZak.SY_zakladu_Z;
				sqlData.AddKnown("SyZak", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("SyZak=@SyZak");
				if(dataRowView!=null)
					dataRowView["SyZak"]=val;
			}
			if(SyStan.isDirty_Konto_anal_)
			{
				object val=SyStan.Konto_anal_;
				sqlData.AddKnown("SyStan", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("SyStan=@SyStan");
				if(dataRowView!=null)
					dataRowView["SyStan"]=val;
			}
			if(SyMod.isDirty_Konto_anal_)
			{
				object val=SyMod.Konto_anal_;
				sqlData.AddKnown("SyMod", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("SyMod=@SyMod");
				if(dataRowView!=null)
					dataRowView["SyMod"]=val;
			}
			if(Opis1.isDirty_S_Opis)
			{
				object val=KMPRuntime.Database.Storage.StringToDbString(Opis1.S_Opis);
				sqlData.AddKnown("Opis1", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Opis1=@Opis1");
				if(dataRowView!=null)
					dataRowView["Opis1"]=val;
			}
			if(Opis2.isDirty_S_Opis)
			{
				object val=KMPRuntime.Database.Storage.StringToDbString(Opis2.S_Opis);
				sqlData.AddKnown("Opis2", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Opis2=@Opis2");
				if(dataRowView!=null)
					dataRowView["Opis2"]=val;
			}
			if(Opis3.isDirty_S_Opis)
			{
				object val=KMPRuntime.Database.Storage.StringToDbString(Opis3.S_Opis);
				sqlData.AddKnown("Opis3", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Opis3=@Opis3");
				if(dataRowView!=null)
					dataRowView["Opis3"]=val;
			}
			if(SyDostaw.isDirty_Konto_anal_)
			{
				object val=SyDostaw.Konto_anal_;
				sqlData.AddKnown("SyDostaw", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("SyDostaw=@SyDostaw");
				if(dataRowView!=null)
					dataRowView["SyDostaw"]=val;
			}
			if(Wymiar.isDirty_S_Opis)
			{
				object val=KMPRuntime.Database.Storage.StringToDbString(Wymiar.S_Opis);
				sqlData.AddKnown("Wymiar", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Wymiar=@Wymiar");
				if(dataRowView!=null)
					dataRowView["Wymiar"]=val;
			}
			if(Konstrukcja.isDirty_S_Opis)
			{
				object val=KMPRuntime.Database.Storage.StringToDbString(Konstrukcja.S_Opis);
				sqlData.AddKnown("Konstrukcja", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Konstrukcja=@Konstrukcja");
				if(dataRowView!=null)
					dataRowView["Konstrukcja"]=val;
			}
			if(Inwent.isDirty_S_Opis)
			{
				object val=KMPRuntime.Database.Storage.StringToDbString(Inwent.S_Opis);
				sqlData.AddKnown("Inwent", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Inwent=@Inwent");
				if(dataRowView!=null)
					dataRowView["Inwent"]=val;
			}
			if(Wyposaz1.isDirty_S_Opis)
			{
				object val=KMPRuntime.Database.Storage.StringToDbString(Wyposaz1.S_Opis);
				sqlData.AddKnown("Wyposaz1", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Wyposaz1=@Wyposaz1");
				if(dataRowView!=null)
					dataRowView["Wyposaz1"]=val;
			}
			if(Wyposaz2.isDirty_S_Opis)
			{
				object val=KMPRuntime.Database.Storage.StringToDbString(Wyposaz2.S_Opis);
				sqlData.AddKnown("Wyposaz2", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Wyposaz2=@Wyposaz2");
				if(dataRowView!=null)
					dataRowView["Wyposaz2"]=val;
			}
			if(isDirty_DzInw)
			{
				// The row view receives the stored text form of the date, as the table holds it,
				// not the DateTime.
				object val=KMPRuntime.Database.Storage.DateToDbString(DzInw, FormatDzInw);
				sqlData.AddKnown("DzInw", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("DzInw=@DzInw");
				if(dataRowView!=null)
					dataRowView["DzInw"]=val;
			}
			if(isDirty_DzPrzec)
			{
				object val=KMPRuntime.Database.Storage.DateToDbString(DzPrzec, FormatDzPrzec);
				sqlData.AddKnown("DzPrzec", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("DzPrzec=@DzPrzec");
				if(dataRowView!=null)
					dataRowView["DzPrzec"]=val;
			}
			if(isDirty_WPPrzedPrzec)
			{
				// This value already has 2 places if it was set through the property, but not if
				// it was written through the raw field.
				object val=WPPrzedPrzec;
				sqlData.AddKnown("WPPrzedPrzec", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("WPPrzedPrzec=@WPPrzedPrzec");
				if(dataRowView!=null)
					dataRowView["WPPrzedPrzec"]=val;
			}
			if(isDirty_UDPrzedPrzec)
			{
				object val=UDPrzedPrzec;
				sqlData.AddKnown("UDPrzedPrzec", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("UDPrzedPrzec=@UDPrzedPrzec");
				if(dataRowView!=null)
					dataRowView["UDPrzedPrzec"]=val;
			}
			if(DotacNKUPBO.isDirty_S_Kwota)
			{
				object val=DotacNKUPBO.S_Kwota;
				sqlData.AddKnown("DotacNKUPBO", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("DotacNKUPBO=@DotacNKUPBO");
				if(dataRowView!=null)
					dataRowView["DotacNKUPBO"]=val;
			}
			if(UlgaBO.isDirty_S_Kwota)
			{
				object val=UlgaBO.S_Kwota;
				sqlData.AddKnown("UlgaBO", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("UlgaBO=@UlgaBO");
				if(dataRowView!=null)
					dataRowView["UlgaBO"]=val;
			}
			if(WarUlepszenia.isDirty_S_Kwota)
			{
				object val=WarUlepszenia.S_Kwota;
				sqlData.AddKnown("WarUlepszenia", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("WarUlepszenia=@WarUlepszenia");
				if(dataRowView!=null)
					dataRowView["WarUlepszenia"]=val;
			}
			if(isDirty_Pow)
			{
				object val=Pow;
				sqlData.AddKnown("Pow", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Pow=@Pow");
				if(dataRowView!=null)
					dataRowView["Pow"]=val;
			}
			if(isDirty_Kub)
			{
				object val=Kub;
				sqlData.AddKnown("Kub", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Kub=@Kub");
				if(dataRowView!=null)
					dataRowView["Kub"]=val;
			}
			if(isDirty_Pojemnosc)
			{
				object val=Pojemnosc;
				sqlData.AddKnown("Pojemnosc", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Pojemnosc=@Pojemnosc");
				if(dataRowView!=null)
					dataRowView["Pojemnosc"]=val;
			}
			if(Pojazd.isDirty_Tak_Nie_P)
			{
				// Both the parameter and the row view receive the bit form returned by
				// BooleanToDbBit, not the bool.
				object val=KMPRuntime.Database.Storage.BooleanToDbBit(Pojazd.Tak_Nie_P);
				sqlData.AddKnown("Pojazd", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Pojazd=@Pojazd");
				if(dataRowView!=null)
					dataRowView["Pojazd"]=val;
			}
			if(Ubezp.isDirty_Tak_Nie_P)
			{
				object val=KMPRuntime.Database.Storage.BooleanToDbBit(Ubezp.Tak_Nie_P);
				sqlData.AddKnown("Ubezp", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Ubezp=@Ubezp");
				if(dataRowView!=null)
					dataRowView["Ubezp"]=val;
			}
			if(WskPrzychCa.isDirty_Tak_Nie_P)
			{
				object val=KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzychCa.Tak_Nie_P);
				sqlData.AddKnown("WskPrzychCa", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("WskPrzychCa=@WskPrzychCa");
				if(dataRowView!=null)
					dataRowView["WskPrzychCa"]=val;
			}
			if(WskPrzychCz.isDirty_Tak_Nie_P)
			{
				object val=KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzychCz.Tak_Nie_P);
				sqlData.AddKnown("WskPrzychCz", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("WskPrzychCz=@WskPrzychCz");
				if(dataRowView!=null)
					dataRowView["WskPrzychCz"]=val;
			}
			if(WskRozchCa.isDirty_Tak_Nie_P)
			{
				object val=KMPRuntime.Database.Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P);
				sqlData.AddKnown("WskRozchCa", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("WskRozchCa=@WskRozchCa");
				if(dataRowView!=null)
					dataRowView["WskRozchCa"]=val;
			}
			if(WskRozchCz.isDirty_Tak_Nie_P)
			{
				object val=KMPRuntime.Database.Storage.BooleanToDbBit(WskRozchCz.Tak_Nie_P);
				sqlData.AddKnown("WskRozchCz", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("WskRozchCz=@WskRozchCz");
				if(dataRowView!=null)
					dataRowView["WskRozchCz"]=val;
			}
			if(WskPrzeceny.isDirty_Tak_Nie_P)
			{
				object val=KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzeceny.Tak_Nie_P);
				sqlData.AddKnown("WskPrzeceny", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("WskPrzeceny=@WskPrzeceny");
				if(dataRowView!=null)
					dataRowView["WskPrzeceny"]=val;
			}
			if(WskZmianKRST.isDirty_Tak_Nie_P)
			{
				object val=KMPRuntime.Database.Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P);
				sqlData.AddKnown("WskZmianKRST", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("WskZmianKRST=@WskZmianKRST");
				if(dataRowView!=null)
					dataRowView["WskZmianKRST"]=val;
			}
			if(WskUzywania.isDirty_Tak_Nie_P)
			{
				object val=KMPRuntime.Database.Storage.BooleanToDbBit(WskUzywania.Tak_Nie_P);
				sqlData.AddKnown("WskUzywania", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("WskUzywania=@WskUzywania");
				if(dataRowView!=null)
					dataRowView["WskUzywania"]=val;
			}
			if(WskUlepszenia.isDirty_Tak_Nie_P)
			{
				object val=KMPRuntime.Database.Storage.BooleanToDbBit(WskUlepszenia.Tak_Nie_P);
				sqlData.AddKnown("WskUlepszenia", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("WskUlepszenia=@WskUlepszenia");
				if(dataRowView!=null)
					dataRowView["WskUlepszenia"]=val;
			}
			if(WskWNP.isDirty_Tak_Nie_P)
			{
				object val=KMPRuntime.Database.Storage.BooleanToDbBit(WskWNP.Tak_Nie_P);
				sqlData.AddKnown("WskWNP", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("WskWNP=@WskWNP");
				if(dataRowView!=null)
					dataRowView["WskWNP"]=val;
			}
			if(RokPlanUm.isDirty_Rok)
			{
				object val=RokPlanUm.Rok;
				sqlData.AddKnown("RokPlanUm", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("RokPlanUm=@RokPlanUm");
				if(dataRowView!=null)
					dataRowView["RokPlanUm"]=val;
			}
			if(MiesPlanUm.isDirty_Miesiac)
			{
				object val=MiesPlanUm.Miesiac;
				sqlData.AddKnown("MiesPlanUm", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("MiesPlanUm=@MiesPlanUm");
				if(dataRowView!=null)
					dataRowView["MiesPlanUm"]=val;
			}
			if(RokFaktUm.isDirty_Rok)
			{
				object val=RokFaktUm.Rok;
				sqlData.AddKnown("RokFaktUm", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("RokFaktUm=@RokFaktUm");
				if(dataRowView!=null)
					dataRowView["RokFaktUm"]=val;
			}
			if(MiesFaktUm.isDirty_Miesiac)
			{
				object val=MiesFaktUm.Miesiac;
				sqlData.AddKnown("MiesFaktUm", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("MiesFaktUm=@MiesFaktUm");
				if(dataRowView!=null)
					dataRowView["MiesFaktUm"]=val;
			}
			if(RokProd.isDirty_Rok)
			{
				object val=RokProd.Rok;
				sqlData.AddKnown("RokProd", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("RokProd=@RokProd");
				if(dataRowView!=null)
					dataRowView["RokProd"]=val;
			}
			if(MiesProd.isDirty_Miesiac)
			{
				object val=MiesProd.Miesiac;
				sqlData.AddKnown("MiesProd", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("MiesProd=@MiesProd");
				if(dataRowView!=null)
					dataRowView["MiesProd"]=val;
			}
			if(isDirty_GrNum)
			{
				// GrNum already holds the ZeroStr-normalized text, and that is what gets written.
				object val=KMPRuntime.Database.Storage.StringToDbString(GrNum);
				sqlData.AddKnown("GrNum", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("GrNum=@GrNum");
				if(dataRowView!=null)
					dataRowView["GrNum"]=val;
			}
			if(NrDok.isDirty_NR_dokumentu)
			{
				object val=NrDok.NR_dokumentu;
				sqlData.AddKnown("NrDok", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("NrDok=@NrDok");
				if(dataRowView!=null)
					dataRowView["NrDok"]=val;
			}
			if(isDirty_Notatki)
			{
				object val=KMPRuntime.Database.Storage.StringToDbString(Notatki);
				sqlData.AddKnown("Notatki", val);
				if(statementBuild.Length>0)
					statementBuild.Append(", ");
				statementBuild.Append("Notatki=@Notatki");
				if(dataRowView!=null)
					dataRowView["Notatki"]=val;
			}
			// When no column is flagged, nothing is sent, no key parameters are added and the
			// remembered identity stays as it was.
			if(statementBuild.Length>0)
			{
				// The WHERE parameters take the remembered values, not the current fields. .Value
				// cannot throw here because the early return above already required all six.
				sqlData.AddKnown("KeyRokS", this.identityRokS.Value);
				sqlData.AddKnown("KeySyZak", this.identitySyZak.Value);
				sqlData.AddKnown("KeySyStan", this.identitySyStan.Value);
				sqlData.AddKnown("KeySyMod", this.identitySyMod.Value);
				sqlData.AddKnown("KeyKRST", this.identityKRST.Value);
				sqlData.AddKnown("KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
				// The six-column match (RokS, SyZak, SyStan, SyMod, KRST, NrInw) is wider than the
				// primary key CreateTable adds (key 1: RokS, KRST, NrInw). One call therefore
				// changes at most the rows that agree on all six. This method leaves the dirty
				// flags unchanged after the statement runs; the stored identity takes the key just
				// written.
				sqlData.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+statementBuild.ToString()+" WHERE RokS=@KeyRokS AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND SyMod=@KeySyMod AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
				sqlData.Execute();
				// If Execute throws, this line is skipped, so the remembered key keeps its old
				// values while the row view already holds the new ones.
				UpdateIdentity();
			}
		}
		// Delete
		public virtual void Delete()
		{
			// Deletes by the six remembered key values, not by the current field values. A full
			// identity is required: if any numeric part is null, .Value throws
			// InvalidOperationException before any SQL is built.
			KMPRuntime.Database.DataEngine sqlData=new KMPRuntime.Database.DataEngine(databaseName);
			sqlData.AddKnown("KeyRokS", this.identityRokS.Value);
			sqlData.AddKnown("KeySyZak", this.identitySyZak.Value);
			sqlData.AddKnown("KeySyStan", this.identitySyStan.Value);
			sqlData.AddKnown("KeySyMod", this.identitySyMod.Value);
			sqlData.AddKnown("KeyKRST", this.identityKRST.Value);
			sqlData.AddKnown("KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
			// The identity, the dirty flags and the row view stay as they were after the delete. A
			// later Write would therefore still take the Update path, using the deleted row's key.
			sqlData.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE RokS=@KeyRokS AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND SyMod=@KeySyMod AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
			sqlData.Execute();
		}
	}
}
