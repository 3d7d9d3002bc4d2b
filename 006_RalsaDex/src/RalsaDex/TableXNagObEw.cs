/*
 * Keeps one row of the XNagObEw table of the FKSQL database in memory as typed fields and moves it
 * to and from the database through KMPRuntime's DataEngine and Storage helpers. Values enter
 * through the properties, either set directly or by the Read methods from a DataRowView. Each
 * property setter stores a value only when it changed, then marks that column's dirty flag and
 * raises its update event. ReadIdentity or Insert captures the SySlow key, and Write uses that key
 * to choose between Insert and Update; Update sends only the dirty columns. A static name stack,
 * shared by every instance, can point all statements at another table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	/**
	 * @brief provides XNagObEw table access
	 * 
	 * Database table name: XNagObEw.
	 */
	public class TableXNagObEw: ISqlTable
	{
		#region column data
		/// <summary>
		/// Each string column starts from an empty string passed through Language.ZeroStr with the
		/// column's format constant. These fields are public, so code that writes them directly
		/// skips the setters' normalization, dirty flag and update event.
		/// </summary>
		public string field_SySlow = Language.ZeroStr("", format_SySlow);
		public string field_Kategoria = Language.ZeroStr("", format_Kategoria);
		public string field_CechaKat = Language.ZeroStr("", format_CechaKat);
		/// <summary>
		/// Int and bool columns start at their type defaults, 0 and false, with no normalization.
		/// Their format constants are read only by the _String properties.
		/// </summary>
		public int field_LpPrezentacji;
		public string field_NzSlow = Language.ZeroStr("", format_NzSlow);
		public string field_KlasaDanych = Language.ZeroStr("", format_KlasaDanych);
		public string field_NzKlasyDanych = Language.ZeroStr("", format_NzKlasyDanych);
		public string field_TypSymb = Language.ZeroStr("", format_TypSymb);
		public int field_DlSymbInst;
		public int field_DlSymbUzyt;
		public bool field_CzySymbWgStrukt;
		public string field_KonstrukcjaWykazu = Language.ZeroStr("", format_KonstrukcjaWykazu);
		public string field_Opis = Language.ZeroStr("", format_Opis);
		public string field_ZakresOd = Language.ZeroStr("", format_ZakresOd);
		public string field_ZakresDo = Language.ZeroStr("", format_ZakresDo);
		public bool field_NrAuto;
		public bool field_PodzOkresy;
		public string field_Tabela = Language.ZeroStr("", format_Tabela);
		public string field_SymbolModulu = Language.ZeroStr("", format_SymbolModulu);
		public bool field_Akceptacja;
		public bool field_UdostepnioneFK;
		public string field_OperA = Language.ZeroStr("", format_OperA);
		/// <summary>
		/// Date columns start at Dates.InitialDate rather than default(DateTime). The setter
		/// compares with !=, so assigning that same initial value to a fresh record marks nothing
		/// dirty.
		/// </summary>
		public DateTime field_DataCzasA = Dates.InitialDate;
		public string field_Obraz = Language.ZeroStr("", format_Obraz);
		public string field_Oper = Language.ZeroStr("", format_Oper);
		public DateTime field_DataCzas = Dates.InitialDate;
		#endregion

		#region formats
		/// <summary>
		/// These getters are virtual, so a derived class can report other formats. The setters,
		/// _String properties and initializers in this class read the private constants directly,
		/// so overriding a getter does not change how this class normalizes or parses values.
		/// </summary>
		public virtual string FormatSySlow { get { return format_SySlow; } }
		public virtual string FormatKategoria { get { return format_Kategoria; } }
		public virtual string FormatCechaKat { get { return format_CechaKat; } }
		public virtual string FormatLpPrezentacji { get { return format_LpPrezentacji; } }
		public virtual string FormatNzSlow { get { return format_NzSlow; } }
		public virtual string FormatKlasaDanych { get { return format_KlasaDanych; } }
		public virtual string FormatNzKlasyDanych { get { return format_NzKlasyDanych; } }
		public virtual string FormatTypSymb { get { return format_TypSymb; } }
		public virtual string FormatDlSymbInst { get { return format_DlSymbInst; } }
		public virtual string FormatDlSymbUzyt { get { return format_DlSymbUzyt; } }
		public virtual string FormatCzySymbWgStrukt { get { return format_CzySymbWgStrukt; } }
		public virtual string FormatKonstrukcjaWykazu { get { return format_KonstrukcjaWykazu; } }
		public virtual string FormatOpis { get { return format_Opis; } }
		public virtual string FormatZakresOd { get { return format_ZakresOd; } }
		public virtual string FormatZakresDo { get { return format_ZakresDo; } }
		public virtual string FormatNrAuto { get { return format_NrAuto; } }
		public virtual string FormatPodzOkresy { get { return format_PodzOkresy; } }
		public virtual string FormatTabela { get { return format_Tabela; } }
		public virtual string FormatSymbolModulu { get { return format_SymbolModulu; } }
		public virtual string FormatAkceptacja { get { return format_Akceptacja; } }
		public virtual string FormatUdostepnioneFK { get { return format_UdostepnioneFK; } }
		public virtual string FormatOperA { get { return format_OperA; } }
		public virtual string FormatDataCzasA { get { return format_DataCzasA; } }
		public virtual string FormatObraz { get { return format_Obraz; } }
		public virtual string FormatOper { get { return format_Oper; } }
		public virtual string FormatDataCzas { get { return format_DataCzas; } }
		/// <summary>
		/// Each string format is a run of X whose length sits beside the column size declared in
		/// GetStructure and CreateTable. For example, SySlow's three X go with varchar(3) and
		/// SymbolModulu's ten X go with varchar(10), so widening a column needs both the constant
		/// and the SQL text changed.
		/// </summary>
		private const string format_SySlow = "XXX";
		private const string format_Kategoria = "X";
		private const string format_CechaKat = "X";
		/// <summary>
		/// The three smallint columns share this pattern. It is used in both directions:
		/// Language.Str formats for display and Language.ValInt parses, together with the matching
		/// range_ array.
		/// </summary>
		private const string format_LpPrezentacji = "N#####";
		private const string format_NzSlow = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_KlasaDanych = "XXX";
		private const string format_NzKlasyDanych = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_TypSymb = "X";
		private const string format_DlSymbInst = "N#####";
		private const string format_DlSymbUzyt = "N#####";
		/// <summary>
		/// Bool columns use this five-character pattern only for Language.Str and Language.ValBool
		/// in their _String properties; the stored value is still a plain bool.
		/// </summary>
		private const string format_CzySymbWgStrukt = "XXXXX";
		private const string format_KonstrukcjaWykazu = "X";
		private const string format_Opis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_ZakresOd = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_ZakresDo = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_NrAuto = "XXXXX";
		private const string format_PodzOkresy = "XXXXX";
		private const string format_Tabela = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_SymbolModulu = "XXXXXXXXXX";
		private const string format_Akceptacja = "XXXXX";
		private const string format_UdostepnioneFK = "XXXXX";
		private const string format_OperA = "XXXXXXXXXX";
		/// <summary>
		/// Both datetime columns use this pattern in their _String properties, with Language.Str
		/// for display and Language.DVal for parsing. Values set through the DateTime property
		/// itself are stored as given.
		/// </summary>
		private const string format_DataCzasA = "DD/MM/YYYY";
		private const string format_Obraz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Oper = "XXXXXXXXXX";
		private const string format_DataCzas = "DD/MM/YYYY";
		#endregion

		#region property of column
		/// declaration of new string
		public virtual string SySlow
		{
			get { return field_SySlow; }
			set
			{
				// The incoming value is normalized with ZeroStr before the comparison, so a value
				// that normalizes to what is already stored is a no-op: no dirty flag and no
				// event. The stored value is the same normalized form, which keeps the equality
				// test and the field in step.
				if (this.field_SySlow != value.ZeroStr(format_SySlow))
				{
					this.field_SySlow = value.ZeroStr(format_SySlow);
					// Update reads this flag to put SySlow into its SET clause, and the flag stays
					// set until ResetDirty. The event is raised with null EventArgs. Changing
					// SySlow here does not touch identitySySlow, so Update still finds the row by
					// the key captured earlier.
					isDirty_SySlow = true; if (eventUpdate_SySlow != null) eventUpdate_SySlow(this, null);
				}
			}
		}
		/// declaration of new string
		public virtual string Kategoria
		{
			get { return field_Kategoria; }
			set
			{
				// Kategoria is a char(1) column with a one-X format, and it follows the same
				// normalize-then-compare rule as SySlow.
				if (this.field_Kategoria != value.ZeroStr(format_Kategoria))
				{
					this.field_Kategoria = value.ZeroStr(format_Kategoria);
					isDirty_Kategoria = true; if (eventUpdate_Kategoria != null) eventUpdate_Kategoria(this, null);
				}
			}
		}
		/// declaration of new string
		public virtual string CechaKat
		{
			get { return field_CechaKat; }
			set
			{
				// CechaKat is another one-character column; a value equal to the current one after
				// ZeroStr leaves its dirty flag and event untouched.
				if (this.field_CechaKat != value.ZeroStr(format_CechaKat))
				{
					this.field_CechaKat = value.ZeroStr(format_CechaKat);
					isDirty_CechaKat = true; if (eventUpdate_CechaKat != null) eventUpdate_CechaKat(this, null);
				}
			}
		}
		/// declaration of new int
		public virtual int LpPrezentacji
		{
			get { return field_LpPrezentacji; }
			set
			{
				// Ints are compared and stored as given, with no range check. Only
				// LpPrezentacji_String applies range_LpPrezentacji, so a value such as 40000 set
				// here is held as-is and is narrowed to smallint only when it is written.
				if (field_LpPrezentacji != value)
				{
					field_LpPrezentacji = value;
					isDirty_LpPrezentacji = true; if (eventUpdate_LpPrezentacji != null) eventUpdate_LpPrezentacji(this, null);
				}
			}
		}
		/// string-oriented interface to LpPrezentacji
		public virtual string LpPrezentacji_String
		{
			// Reading formats the int with Language.Str. Writing parses with Language.ValInt
			// against the format and the range list, then assigns through the int setter, so a
			// parsed value equal to the current one raises no event.
			get { return Language.Str(LpPrezentacji, format_LpPrezentacji); }
			set { LpPrezentacji = Language.ValInt(value, format_LpPrezentacji, range_LpPrezentacji); }
		}
		/// <summary>
		/// A one-element list with a text span covering the smallint range that the LpPrezentacji
		/// column declares; it is passed to ValInt. As a public instance array, changing it affects
		/// only this record's string parsing, and the int setter ignores it.
		/// </summary>
		public string[] range_LpPrezentacji = { "-32768-32767" };
		/// declaration of new string
		public virtual string NzSlow
		{
			get { return field_NzSlow; }
			set
			{
				// NzSlow pairs with the varchar(35) column. As with every string setter,
				// normalization happens before the change test, so the stored text is always the
				// ZeroStr form.
				if (this.field_NzSlow != value.ZeroStr(format_NzSlow))
				{
					this.field_NzSlow = value.ZeroStr(format_NzSlow);
					isDirty_NzSlow = true; if (eventUpdate_NzSlow != null) eventUpdate_NzSlow(this, null);
				}
			}
		}
		/// declaration of new string
		public virtual string KlasaDanych
		{
			get { return field_KlasaDanych; }
			set
			{
				// KlasaDanych is a varchar(3) column like SySlow, but it is not part of the key,
				// so changing it only adds it to Update's SET clause.
				if (this.field_KlasaDanych != value.ZeroStr(format_KlasaDanych))
				{
					this.field_KlasaDanych = value.ZeroStr(format_KlasaDanych);
					isDirty_KlasaDanych = true; if (eventUpdate_KlasaDanych != null) eventUpdate_KlasaDanych(this, null);
				}
			}
		}
		/// declaration of new string
		public virtual string NzKlasyDanych
		{
			get { return field_NzKlasyDanych; }
			set
			{
				if (this.field_NzKlasyDanych != value.ZeroStr(format_NzKlasyDanych))
				{
					this.field_NzKlasyDanych = value.ZeroStr(format_NzKlasyDanych);
					isDirty_NzKlasyDanych = true; if (eventUpdate_NzKlasyDanych != null) eventUpdate_NzKlasyDanych(this, null);
				}
			}
		}
		/// declaration of new string
		public virtual string TypSymb
		{
			get { return field_TypSymb; }
			set
			{
				// TypSymb is one of the four char(1) columns; the setter's compare and store both
				// use its one-X format.
				if (this.field_TypSymb != value.ZeroStr(format_TypSymb))
				{
					this.field_TypSymb = value.ZeroStr(format_TypSymb);
					isDirty_TypSymb = true; if (eventUpdate_TypSymb != null) eventUpdate_TypSymb(this, null);
				}
			}
		}
		/// declaration of new int
		public virtual int DlSymbInst
		{
			get { return field_DlSymbInst; }
			set
			{
				// Same rule as LpPrezentacji: any int is accepted here, and the range list applies
				// only through DlSymbInst_String.
				if (field_DlSymbInst != value)
				{
					field_DlSymbInst = value;
					isDirty_DlSymbInst = true; if (eventUpdate_DlSymbInst != null) eventUpdate_DlSymbInst(this, null);
				}
			}
		}
		/// string-oriented interface to DlSymbInst
		public virtual string DlSymbInst_String
		{
			get { return Language.Str(DlSymbInst, format_DlSymbInst); }
			set { DlSymbInst = Language.ValInt(value, format_DlSymbInst, range_DlSymbInst); }
		}
		/// <summary>
		/// DlSymbInst_String has its own copy of the smallint range. Each of the three int columns
		/// carries a separate array, so editing one does not change the others.
		/// </summary>
		public string[] range_DlSymbInst = { "-32768-32767" };
		/// declaration of new int
		public virtual int DlSymbUzyt
		{
			get { return field_DlSymbUzyt; }
			set
			{
				if (field_DlSymbUzyt != value)
				{
					field_DlSymbUzyt = value;
					isDirty_DlSymbUzyt = true; if (eventUpdate_DlSymbUzyt != null) eventUpdate_DlSymbUzyt(this, null);
				}
			}
		}
		/// string-oriented interface to DlSymbUzyt
		public virtual string DlSymbUzyt_String
		{
			get { return Language.Str(DlSymbUzyt, format_DlSymbUzyt); }
			// Parses through ValInt with DlSymbUzyt's own format and range, then assigns through
			// the int setter, so the dirty flag and event follow the usual change test.
			set { DlSymbUzyt = Language.ValInt(value, format_DlSymbUzyt, range_DlSymbUzyt); }
		}
		public string[] range_DlSymbUzyt = { "-32768-32767" };
		/// declaration of new bool
		public virtual bool CzySymbWgStrukt
		{
			get { return field_CzySymbWgStrukt; }
			set
			{
				// Bools compare with != and need no normalization, so setting false on a fresh
				// record is not a change.
				if (field_CzySymbWgStrukt != value)
				{
					field_CzySymbWgStrukt = value;
					isDirty_CzySymbWgStrukt = true; if (eventUpdate_CzySymbWgStrukt != null) eventUpdate_CzySymbWgStrukt(this, null);
				}
			}
		}
		/// string-oriented interface to CzySymbWgStrukt
		public virtual string CzySymbWgStrukt_String
		{
			get { return Language.Str(CzySymbWgStrukt, format_CzySymbWgStrukt); }
			// ValBool parses the text against the five-character bool pattern. The result goes
			// through the property, so the dirty-flag and event rules still hold.
			set { CzySymbWgStrukt = Language.ValBool(value, format_CzySymbWgStrukt); }
		}
		/// declaration of new string
		public virtual string KonstrukcjaWykazu
		{
			get { return field_KonstrukcjaWykazu; }
			set
			{
				// KonstrukcjaWykazu is the last char(1) column; it uses the same
				// normalize-then-compare pattern.
				if (this.field_KonstrukcjaWykazu != value.ZeroStr(format_KonstrukcjaWykazu))
				{
					this.field_KonstrukcjaWykazu = value.ZeroStr(format_KonstrukcjaWykazu);
					isDirty_KonstrukcjaWykazu = true; if (eventUpdate_KonstrukcjaWykazu != null) eventUpdate_KonstrukcjaWykazu(this, null);
				}
			}
		}
		/// declaration of new string
		public virtual string Opis
		{
			get { return field_Opis; }
			set
			{
				if (this.field_Opis != value.ZeroStr(format_Opis))
				{
					this.field_Opis = value.ZeroStr(format_Opis);
					isDirty_Opis = true; if (eventUpdate_Opis != null) eventUpdate_Opis(this, null);
				}
			}
		}
		/// declaration of new string
		public virtual string ZakresOd
		{
			get { return field_ZakresOd; }
			set
			{
				// ZakresOd and ZakresDo are both varchar(30) with matching thirty-X formats. They
				// are set and tracked independently, so Update may send only one of them.
				if (this.field_ZakresOd != value.ZeroStr(format_ZakresOd))
				{
					this.field_ZakresOd = value.ZeroStr(format_ZakresOd);
					isDirty_ZakresOd = true; if (eventUpdate_ZakresOd != null) eventUpdate_ZakresOd(this, null);
				}
			}
		}
		/// declaration of new string
		public virtual string ZakresDo
		{
			get { return field_ZakresDo; }
			set
			{
				if (this.field_ZakresDo != value.ZeroStr(format_ZakresDo))
				{
					this.field_ZakresDo = value.ZeroStr(format_ZakresDo);
					isDirty_ZakresDo = true; if (eventUpdate_ZakresDo != null) eventUpdate_ZakresDo(this, null);
				}
			}
		}
		/// declaration of new bool
		public virtual bool NrAuto
		{
			get { return field_NrAuto; }
			set
			{
				// Same bool change test. NrAuto_String below is the text entry point that parses
				// before reaching this setter.
				if (field_NrAuto != value)
				{
					field_NrAuto = value;
					isDirty_NrAuto = true; if (eventUpdate_NrAuto != null) eventUpdate_NrAuto(this, null);
				}
			}
		}
		/// string-oriented interface to NrAuto
		public virtual string NrAuto_String
		{
			get { return Language.Str(NrAuto, format_NrAuto); }
			set { NrAuto = Language.ValBool(value, format_NrAuto); }
		}
		/// declaration of new bool
		public virtual bool PodzOkresy
		{
			get { return field_PodzOkresy; }
			set
			{
				// PodzOkresy follows the bool pattern. Its dirty flag stays set until ResetDirty,
				// even if the value is set back to what the database holds.
				if (field_PodzOkresy != value)
				{
					field_PodzOkresy = value;
					isDirty_PodzOkresy = true; if (eventUpdate_PodzOkresy != null) eventUpdate_PodzOkresy(this, null);
				}
			}
		}
		/// string-oriented interface to PodzOkresy
		public virtual string PodzOkresy_String
		{
			get { return Language.Str(PodzOkresy, format_PodzOkresy); }
			set { PodzOkresy = Language.ValBool(value, format_PodzOkresy); }
		}
		/// declaration of new string
		public virtual string Tabela
		{
			get { return field_Tabela; }
			set
			{
				// Tabela holds text up to its varchar(60) column size. The value is only row data
				// here; the table that the SQL statements target comes from SourceName, not from
				// this property.
				if (this.field_Tabela != value.ZeroStr(format_Tabela))
				{
					this.field_Tabela = value.ZeroStr(format_Tabela);
					isDirty_Tabela = true; if (eventUpdate_Tabela != null) eventUpdate_Tabela(this, null);
				}
			}
		}
		/// declaration of new string
		public virtual string SymbolModulu
		{
			get { return field_SymbolModulu; }
			set
			{
				// SymbolModulu is varchar(10); its ten-X format normalizes values before the
				// compare.
				if (this.field_SymbolModulu != value.ZeroStr(format_SymbolModulu))
				{
					this.field_SymbolModulu = value.ZeroStr(format_SymbolModulu);
					isDirty_SymbolModulu = true; if (eventUpdate_SymbolModulu != null) eventUpdate_SymbolModulu(this, null);
				}
			}
		}
		/// declaration of new bool
		public virtual bool Akceptacja
		{
			get { return field_Akceptacja; }
			set
			{
				// Akceptacja is a bit column. It is stored as bool here and converted with
				// Storage.BooleanToDbBit when written.
				if (field_Akceptacja != value)
				{
					field_Akceptacja = value;
					isDirty_Akceptacja = true; if (eventUpdate_Akceptacja != null) eventUpdate_Akceptacja(this, null);
				}
			}
		}
		/// string-oriented interface to Akceptacja
		public virtual string Akceptacja_String
		{
			get { return Language.Str(Akceptacja, format_Akceptacja); }
			set { Akceptacja = Language.ValBool(value, format_Akceptacja); }
		}
		/// declaration of new bool
		public virtual bool UdostepnioneFK
		{
			get { return field_UdostepnioneFK; }
			set
			{
				// UdostepnioneFK follows the same bool pattern, with its own dirty flag and event.
				if (field_UdostepnioneFK != value)
				{
					field_UdostepnioneFK = value;
					isDirty_UdostepnioneFK = true; if (eventUpdate_UdostepnioneFK != null) eventUpdate_UdostepnioneFK(this, null);
				}
			}
		}
		/// string-oriented interface to UdostepnioneFK
		public virtual string UdostepnioneFK_String
		{
			get { return Language.Str(UdostepnioneFK, format_UdostepnioneFK); }
			set { UdostepnioneFK = Language.ValBool(value, format_UdostepnioneFK); }
		}
		/// declaration of new string
		public virtual string OperA
		{
			get { return field_OperA; }
			set
			{
				// OperA is a varchar(10) string column. Its change marks only isDirty_OperA,
				// independent of DataCzasA.
				if (this.field_OperA != value.ZeroStr(format_OperA))
				{
					this.field_OperA = value.ZeroStr(format_OperA);
					isDirty_OperA = true; if (eventUpdate_OperA != null) eventUpdate_OperA(this, null);
				}
			}
		}
		/// declaration of new DateTime
		public virtual DateTime DataCzasA
		{
			get { return field_DataCzasA; }
			set
			{
				// DateTime == compares tick counts only and ignores Kind, so a local and a UTC
				// value with the same ticks count as equal and mark nothing dirty.
				if (field_DataCzasA != value)
				{
					field_DataCzasA = value;
					isDirty_DataCzasA = true; if (eventUpdate_DataCzasA != null) eventUpdate_DataCzasA(this, null);
				}
			}
		}
		/// string-oriented interface to DataCzasA
		public virtual string DataCzasA_String
		{
			get { return Language.Str(DataCzasA, format_DataCzasA); }
			// DVal parses the text with the date pattern. The result goes through the DateTime
			// setter, so the change test applies to the parsed value as a whole.
			set { DataCzasA = Language.DVal(value, format_DataCzasA); }
		}
		/// declaration of new string
		public virtual string Obraz
		{
			get { return field_Obraz; }
			set
			{
				// Obraz is a varchar(30) column with a thirty-X format, handled like the other
				// string setters.
				if (this.field_Obraz != value.ZeroStr(format_Obraz))
				{
					this.field_Obraz = value.ZeroStr(format_Obraz);
					isDirty_Obraz = true; if (eventUpdate_Obraz != null) eventUpdate_Obraz(this, null);
				}
			}
		}
		/// declaration of new string
		public virtual string Oper
		{
			get { return field_Oper; }
			set
			{
				// Oper is a varchar(10) string column; setting it does not change DataCzas.
				if (this.field_Oper != value.ZeroStr(format_Oper))
				{
					this.field_Oper = value.ZeroStr(format_Oper);
					isDirty_Oper = true; if (eventUpdate_Oper != null) eventUpdate_Oper(this, null);
				}
			}
		}
		/// declaration of new DateTime
		public virtual DateTime DataCzas
		{
			get { return field_DataCzas; }
			set
			{
				if (field_DataCzas != value)
				{
					// Same rule as DataCzasA. Insert and Update convert this value with
					// Storage.DateToDbDate.
					field_DataCzas = value;
					isDirty_DataCzas = true; if (eventUpdate_DataCzas != null) eventUpdate_DataCzas(this, null);
				}
			}
		}
		/// string-oriented interface to DataCzas
		public virtual string DataCzas_String
		{
			get { return Language.Str(DataCzas, format_DataCzas); }
			set { DataCzas = Language.DVal(value, format_DataCzas); }
		}
		#endregion

		#region dirty flags
		/// <summary>
		/// There is one flag per column. The property setters set them, and so do the Read methods;
		/// IsDirty, Update and the Register delegates read them; ResetDirty alone clears them.
		/// Because they are public fields, outside code can also set one to force a column into the
		/// next Update.
		/// </summary>
		public bool isDirty_SySlow;
		public bool isDirty_Kategoria;
		public bool isDirty_CechaKat;
		public bool isDirty_LpPrezentacji;
		public bool isDirty_NzSlow;
		public bool isDirty_KlasaDanych;
		public bool isDirty_NzKlasyDanych;
		public bool isDirty_TypSymb;
		public bool isDirty_DlSymbInst;
		public bool isDirty_DlSymbUzyt;
		public bool isDirty_CzySymbWgStrukt;
		public bool isDirty_KonstrukcjaWykazu;
		public bool isDirty_Opis;
		public bool isDirty_ZakresOd;
		public bool isDirty_ZakresDo;
		public bool isDirty_NrAuto;
		public bool isDirty_PodzOkresy;
		public bool isDirty_Tabela;
		public bool isDirty_SymbolModulu;
		public bool isDirty_Akceptacja;
		public bool isDirty_UdostepnioneFK;
		public bool isDirty_OperA;
		public bool isDirty_DataCzasA;
		public bool isDirty_Obraz;
		public bool isDirty_Oper;
		public bool isDirty_DataCzas;
		#endregion

		#region update handlers
		/// <summary>
		/// Per-column events raised after the field and dirty flag are updated, so a handler
		/// reading the property sees the new value. They fire synchronously inside the setter,
		/// including while the Read methods run.
		/// </summary>
		public event EventHandler eventUpdate_SySlow;
		public event EventHandler eventUpdate_Kategoria;
		public event EventHandler eventUpdate_CechaKat;
		public event EventHandler eventUpdate_LpPrezentacji;
		public event EventHandler eventUpdate_NzSlow;
		public event EventHandler eventUpdate_KlasaDanych;
		public event EventHandler eventUpdate_NzKlasyDanych;
		public event EventHandler eventUpdate_TypSymb;
		public event EventHandler eventUpdate_DlSymbInst;
		public event EventHandler eventUpdate_DlSymbUzyt;
		public event EventHandler eventUpdate_CzySymbWgStrukt;
		public event EventHandler eventUpdate_KonstrukcjaWykazu;
		public event EventHandler eventUpdate_Opis;
		public event EventHandler eventUpdate_ZakresOd;
		public event EventHandler eventUpdate_ZakresDo;
		public event EventHandler eventUpdate_NrAuto;
		public event EventHandler eventUpdate_PodzOkresy;
		public event EventHandler eventUpdate_Tabela;
		public event EventHandler eventUpdate_SymbolModulu;
		public event EventHandler eventUpdate_Akceptacja;
		public event EventHandler eventUpdate_UdostepnioneFK;
		public event EventHandler eventUpdate_OperA;
		public event EventHandler eventUpdate_DataCzasA;
		public event EventHandler eventUpdate_Obraz;
		public event EventHandler eventUpdate_Oper;
		public event EventHandler eventUpdate_DataCzas;
		#endregion

		#region identity
		/// <summary>
		/// The row view the record was read from. Update writes each changed column back into it,
		/// and ResetIdentity or ReadIdentity replace it.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// The key captured at load or insert time. Null means the record is not tied to a database
		/// row, which makes Write insert and Update return without doing anything.
		/// </summary>
		private string identitySySlow;
		public virtual void ResetIdentity()
		{
			// Clearing both detaches the record: the next Write inserts, Update does nothing, and
			// the old view receives no further changes. Field values and dirty flags are left
			// unchanged.
			dataRowView = null;
			identitySySlow = null;
		}
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			// Only the key and the view are taken here. Column values are loaded separately
			// through the Read methods, so a caller needs both to get a record that updates the
			// row it shows.
			this.dataRowView = dataRowView;
			// The key comes from the row's own SySlow cell, not from field_SySlow. If SySlow is
			// later changed through the property, Update's WHERE clause still finds the original
			// row.
			identitySySlow = Storage.DbStringToString(dataRowView["SySlow"]);
		}
		void UpdateIdentity()
		{
			// Called after Insert and after an Update that sent a statement, so the stored key
			// follows the field. After a changed SySlow, later updates and deletes go to the
			// renamed row.
			identitySySlow = field_SySlow;
		}
		#endregion

		#region load column from dataRowView
		public virtual void ReadSySlow(DataRowView dataRowView)
		{
			// Each Read method assigns through the property, not the field. Loaded values are
			// therefore normalized, and they raise the dirty flag and event whenever they differ
			// from the current value. After loading into a fresh record, most columns end up
			// dirty, so ResetDirty is needed before an Update that should send only later edits.
			SySlow = Storage.DbStringToString(dataRowView["SySlow"]);
		}
		public virtual void ReadKategoria(DataRowView dataRowView)
		{
			Kategoria = Storage.DbStringToString(dataRowView["Kategoria"]);
		}
		public virtual void ReadCechaKat(DataRowView dataRowView)
		{
			CechaKat = Storage.DbStringToString(dataRowView["CechaKat"]);
		}
		public virtual void ReadLpPrezentacji(DataRowView dataRowView)
		{
			// Integer cells are converted with Storage.DbIntegerToInt before the int setter's
			// change test.
			LpPrezentacji = Storage.DbIntegerToInt(dataRowView["LpPrezentacji"]);
		}
		public virtual void ReadNzSlow(DataRowView dataRowView)
		{
			NzSlow = Storage.DbStringToString(dataRowView["NzSlow"]);
		}
		public virtual void ReadKlasaDanych(DataRowView dataRowView)
		{
			KlasaDanych = Storage.DbStringToString(dataRowView["KlasaDanych"]);
		}
		public virtual void ReadNzKlasyDanych(DataRowView dataRowView)
		{
			NzKlasyDanych = Storage.DbStringToString(dataRowView["NzKlasyDanych"]);
		}
		public virtual void ReadTypSymb(DataRowView dataRowView)
		{
			TypSymb = Storage.DbStringToString(dataRowView["TypSymb"]);
		}
		public virtual void ReadDlSymbInst(DataRowView dataRowView)
		{
			DlSymbInst = Storage.DbIntegerToInt(dataRowView["DlSymbInst"]);
		}
		public virtual void ReadDlSymbUzyt(DataRowView dataRowView)
		{
			DlSymbUzyt = Storage.DbIntegerToInt(dataRowView["DlSymbUzyt"]);
		}
		public virtual void ReadCzySymbWgStrukt(DataRowView dataRowView)
		{
			// Bit cells come in through Storage.DbBoolToBoolean and then pass the bool setter's !=
			// test.
			CzySymbWgStrukt = Storage.DbBoolToBoolean(dataRowView["CzySymbWgStrukt"]);
		}
		public virtual void ReadKonstrukcjaWykazu(DataRowView dataRowView)
		{
			KonstrukcjaWykazu = Storage.DbStringToString(dataRowView["KonstrukcjaWykazu"]);
		}
		public virtual void ReadOpis(DataRowView dataRowView)
		{
			Opis = Storage.DbStringToString(dataRowView["Opis"]);
		}
		public virtual void ReadZakresOd(DataRowView dataRowView)
		{
			ZakresOd = Storage.DbStringToString(dataRowView["ZakresOd"]);
		}
		public virtual void ReadZakresDo(DataRowView dataRowView)
		{
			ZakresDo = Storage.DbStringToString(dataRowView["ZakresDo"]);
		}
		public virtual void ReadNrAuto(DataRowView dataRowView)
		{
			NrAuto = Storage.DbBoolToBoolean(dataRowView["NrAuto"]);
		}
		public virtual void ReadPodzOkresy(DataRowView dataRowView)
		{
			PodzOkresy = Storage.DbBoolToBoolean(dataRowView["PodzOkresy"]);
		}
		public virtual void ReadTabela(DataRowView dataRowView)
		{
			Tabela = Storage.DbStringToString(dataRowView["Tabela"]);
		}
		public virtual void ReadSymbolModulu(DataRowView dataRowView)
		{
			SymbolModulu = Storage.DbStringToString(dataRowView["SymbolModulu"]);
		}
		public virtual void ReadAkceptacja(DataRowView dataRowView)
		{
			Akceptacja = Storage.DbBoolToBoolean(dataRowView["Akceptacja"]);
		}
		public virtual void ReadUdostepnioneFK(DataRowView dataRowView)
		{
			UdostepnioneFK = Storage.DbBoolToBoolean(dataRowView["UdostepnioneFK"]);
		}
		public virtual void ReadOperA(DataRowView dataRowView)
		{
			OperA = Storage.DbStringToString(dataRowView["OperA"]);
		}
		public virtual void ReadDataCzasA(DataRowView dataRowView)
		{
			// Datetime cells go through Storage.DbDateToDate before the DateTime setter compares
			// ticks.
			DataCzasA = Storage.DbDateToDate(dataRowView["DataCzasA"]);
		}
		public virtual void ReadObraz(DataRowView dataRowView)
		{
			Obraz = Storage.DbStringToString(dataRowView["Obraz"]);
		}
		public virtual void ReadOper(DataRowView dataRowView)
		{
			Oper = Storage.DbStringToString(dataRowView["Oper"]);
		}
		public virtual void ReadDataCzas(DataRowView dataRowView)
		{
			// Last of the Read methods. No method in this class calls them as a set, so each
			// column a caller needs must be read on its own.
			DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
		}
		#endregion

		#region prepare column value
		/// <summary>
		/// The string overload converts with Storage.StringToDbString, the same conversion Insert
		/// and Update use for string columns.
		/// </summary>
		public virtual object PrepareSySlow(string val) { return Storage.StringToDbString(val); }
		/// <summary>
		/// The object overload maps null to null and otherwise casts. A non-string value throws
		/// InvalidCastException rather than being converted.
		/// </summary>
		public virtual object PrepareSySlow(object val) { if (val == null) return null; return PrepareSySlow((string )val); }

		public virtual object PrepareKategoria(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareKategoria(object val) { if (val == null) return null; return PrepareKategoria((string )val); }

		public virtual object PrepareCechaKat(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareCechaKat(object val) { if (val == null) return null; return PrepareCechaKat((string )val); }

		/// <summary>
		/// The decimal is narrowed with an explicit cast to short. That cast throws
		/// OverflowException for values outside -32768 to 32767, such as 40000, and drops any
		/// fraction, so 12.9 gives 12.
		/// </summary>
		public virtual object PrepareLpPrezentacji(decimal val) { return (short)val; }
		/// <summary>
		/// Non-null input is first turned into a decimal by Storage.NumberToDecimal, then passed to
		/// the same narrowing cast; null still returns null.
		/// </summary>
		public virtual object PrepareLpPrezentacji(object val) { if (val == null) return null; return PrepareLpPrezentacji(Storage.NumberToDecimal(val)); }

		public virtual object PrepareNzSlow(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareNzSlow(object val) { if (val == null) return null; return PrepareNzSlow((string )val); }

		public virtual object PrepareKlasaDanych(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareKlasaDanych(object val) { if (val == null) return null; return PrepareKlasaDanych((string )val); }

		public virtual object PrepareNzKlasyDanych(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareNzKlasyDanych(object val) { if (val == null) return null; return PrepareNzKlasyDanych((string )val); }

		public virtual object PrepareTypSymb(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareTypSymb(object val) { if (val == null) return null; return PrepareTypSymb((string )val); }

		public virtual object PrepareDlSymbInst(decimal val) { return (short)val; }
		public virtual object PrepareDlSymbInst(object val) { if (val == null) return null; return PrepareDlSymbInst(Storage.NumberToDecimal(val)); }

		public virtual object PrepareDlSymbUzyt(decimal val) { return (short)val; }
		public virtual object PrepareDlSymbUzyt(object val) { if (val == null) return null; return PrepareDlSymbUzyt(Storage.NumberToDecimal(val)); }

		/// <summary>
		/// Bools convert with Storage.BooleanToDbBit. The object overload unboxes with (bool), so
		/// only a boxed bool gets through.
		/// </summary>
		public virtual object PrepareCzySymbWgStrukt(bool val) { return Storage.BooleanToDbBit(val); }
		public virtual object PrepareCzySymbWgStrukt(object val) { if (val == null) return null; return PrepareCzySymbWgStrukt((bool )val); }

		public virtual object PrepareKonstrukcjaWykazu(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareKonstrukcjaWykazu(object val) { if (val == null) return null; return PrepareKonstrukcjaWykazu((string )val); }

		public virtual object PrepareOpis(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareOpis(object val) { if (val == null) return null; return PrepareOpis((string )val); }

		public virtual object PrepareZakresOd(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareZakresOd(object val) { if (val == null) return null; return PrepareZakresOd((string )val); }

		public virtual object PrepareZakresDo(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareZakresDo(object val) { if (val == null) return null; return PrepareZakresDo((string )val); }

		public virtual object PrepareNrAuto(bool val) { return Storage.BooleanToDbBit(val); }
		public virtual object PrepareNrAuto(object val) { if (val == null) return null; return PrepareNrAuto((bool )val); }

		public virtual object PreparePodzOkresy(bool val) { return Storage.BooleanToDbBit(val); }
		public virtual object PreparePodzOkresy(object val) { if (val == null) return null; return PreparePodzOkresy((bool )val); }

		public virtual object PrepareTabela(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareTabela(object val) { if (val == null) return null; return PrepareTabela((string )val); }

		public virtual object PrepareSymbolModulu(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareSymbolModulu(object val) { if (val == null) return null; return PrepareSymbolModulu((string )val); }

		public virtual object PrepareAkceptacja(bool val) { return Storage.BooleanToDbBit(val); }
		public virtual object PrepareAkceptacja(object val) { if (val == null) return null; return PrepareAkceptacja((bool )val); }

		public virtual object PrepareUdostepnioneFK(bool val) { return Storage.BooleanToDbBit(val); }
		public virtual object PrepareUdostepnioneFK(object val) { if (val == null) return null; return PrepareUdostepnioneFK((bool )val); }

		public virtual object PrepareOperA(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareOperA(object val) { if (val == null) return null; return PrepareOperA((string )val); }

		/// <summary>
		/// DateTime values use Storage.DateToDbDate, matching Insert and Update.
		/// </summary>
		public virtual object PrepareDataCzasA(DateTime val) { return Storage.DateToDbDate(val); }

		/// <summary>
		/// Unboxing with (DateTime) means a date string or any other type throws
		/// InvalidCastException instead of being parsed.
		/// </summary>
		public virtual object PrepareDataCzasA(object val) { if (val == null) return null; return PrepareDataCzasA((DateTime )val); }

		public virtual object PrepareObraz(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareObraz(object val) { if (val == null) return null; return PrepareObraz((string )val); }

		public virtual object PrepareOper(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareOper(object val) { if (val == null) return null; return PrepareOper((string )val); }

		public virtual object PrepareDataCzas(DateTime val) { return Storage.DateToDbDate(val); }

		/// <summary>
		/// Last of the Prepare pairs. None of them reads or changes the record's fields, so their
		/// result depends only on the argument.
		/// </summary>
		public virtual object PrepareDataCzas(object val) { if (val == null) return null; return PrepareDataCzas((DateTime )val); }
		#endregion

		#region register columns
		public virtual void RegisterSySlow(FieldStack reflect)
		{
			// Registers the column with the FieldStack under its column and table names, with four
			// delegates. The getter and first setter go through the property, so the setter
			// normalizes, sets the dirty flag and raises the event. The raw setter writes the
			// field directly without any of that, and the last delegate reads the dirty flag.
			reflect.Register("SySlow", "XNagObEw", typeof(string),
				() => { return SySlow; },
				(object val) => { SySlow=(string)val; },
				(object val) => { field_SySlow=(string)val; },
				() => { return isDirty_SySlow; }   );
		}
		public virtual void RegisterKategoria(FieldStack reflect)
		{
			reflect.Register("Kategoria", "XNagObEw", typeof(string),
				() => { return Kategoria; },
				(object val) => { Kategoria=(string)val; },
				(object val) => { field_Kategoria=(string)val; },
				() => { return isDirty_Kategoria; }   );
		}
		public virtual void RegisterCechaKat(FieldStack reflect)
		{
			reflect.Register("CechaKat", "XNagObEw", typeof(string),
				() => { return CechaKat; },
				(object val) => { CechaKat=(string)val; },
				(object val) => { field_CechaKat=(string)val; },
				() => { return isDirty_CechaKat; }   );
		}
		public virtual void RegisterLpPrezentacji(FieldStack reflect)
		{
			// These delegates unbox with (int), so the FieldStack must pass a boxed int; a boxed
			// short or long throws InvalidCastException.
			reflect.Register("LpPrezentacji", "XNagObEw", typeof(int),
				() => { return LpPrezentacji; },
				(object val) => { LpPrezentacji=(int)val; },
				(object val) => { field_LpPrezentacji=(int)val; },
				() => { return isDirty_LpPrezentacji; }   );
		}
		public virtual void RegisterNzSlow(FieldStack reflect)
		{
			reflect.Register("NzSlow", "XNagObEw", typeof(string),
				() => { return NzSlow; },
				(object val) => { NzSlow=(string)val; },
				(object val) => { field_NzSlow=(string)val; },
				() => { return isDirty_NzSlow; }   );
		}
		public virtual void RegisterKlasaDanych(FieldStack reflect)
		{
			reflect.Register("KlasaDanych", "XNagObEw", typeof(string),
				() => { return KlasaDanych; },
				(object val) => { KlasaDanych=(string)val; },
				(object val) => { field_KlasaDanych=(string)val; },
				() => { return isDirty_KlasaDanych; }   );
		}
		public virtual void RegisterNzKlasyDanych(FieldStack reflect)
		{
			reflect.Register("NzKlasyDanych", "XNagObEw", typeof(string),
				() => { return NzKlasyDanych; },
				(object val) => { NzKlasyDanych=(string)val; },
				(object val) => { field_NzKlasyDanych=(string)val; },
				() => { return isDirty_NzKlasyDanych; }   );
		}
		public virtual void RegisterTypSymb(FieldStack reflect)
		{
			reflect.Register("TypSymb", "XNagObEw", typeof(string),
				() => { return TypSymb; },
				(object val) => { TypSymb=(string)val; },
				(object val) => { field_TypSymb=(string)val; },
				() => { return isDirty_TypSymb; }   );
		}
		public virtual void RegisterDlSymbInst(FieldStack reflect)
		{
			reflect.Register("DlSymbInst", "XNagObEw", typeof(int),
				() => { return DlSymbInst; },
				(object val) => { DlSymbInst=(int)val; },
				(object val) => { field_DlSymbInst=(int)val; },
				() => { return isDirty_DlSymbInst; }   );
		}
		public virtual void RegisterDlSymbUzyt(FieldStack reflect)
		{
			reflect.Register("DlSymbUzyt", "XNagObEw", typeof(int),
				() => { return DlSymbUzyt; },
				(object val) => { DlSymbUzyt=(int)val; },
				(object val) => { field_DlSymbUzyt=(int)val; },
				() => { return isDirty_DlSymbUzyt; }   );
		}
		public virtual void RegisterCzySymbWgStrukt(FieldStack reflect)
		{
			// Bool registration has the same four-delegate shape, and the raw setter again skips
			// the change test.
			reflect.Register("CzySymbWgStrukt", "XNagObEw", typeof(bool),
				() => { return CzySymbWgStrukt; },
				(object val) => { CzySymbWgStrukt=(bool)val; },
				(object val) => { field_CzySymbWgStrukt=(bool)val; },
				() => { return isDirty_CzySymbWgStrukt; }   );
		}
		public virtual void RegisterKonstrukcjaWykazu(FieldStack reflect)
		{
			reflect.Register("KonstrukcjaWykazu", "XNagObEw", typeof(string),
				() => { return KonstrukcjaWykazu; },
				(object val) => { KonstrukcjaWykazu=(string)val; },
				(object val) => { field_KonstrukcjaWykazu=(string)val; },
				() => { return isDirty_KonstrukcjaWykazu; }   );
		}
		public virtual void RegisterOpis(FieldStack reflect)
		{
			reflect.Register("Opis", "XNagObEw", typeof(string),
				() => { return Opis; },
				(object val) => { Opis=(string)val; },
				(object val) => { field_Opis=(string)val; },
				() => { return isDirty_Opis; }   );
		}
		public virtual void RegisterZakresOd(FieldStack reflect)
		{
			reflect.Register("ZakresOd", "XNagObEw", typeof(string),
				() => { return ZakresOd; },
				(object val) => { ZakresOd=(string)val; },
				(object val) => { field_ZakresOd=(string)val; },
				() => { return isDirty_ZakresOd; }   );
		}
		public virtual void RegisterZakresDo(FieldStack reflect)
		{
			reflect.Register("ZakresDo", "XNagObEw", typeof(string),
				() => { return ZakresDo; },
				(object val) => { ZakresDo=(string)val; },
				(object val) => { field_ZakresDo=(string)val; },
				() => { return isDirty_ZakresDo; }   );
		}
		public virtual void RegisterNrAuto(FieldStack reflect)
		{
			reflect.Register("NrAuto", "XNagObEw", typeof(bool),
				() => { return NrAuto; },
				(object val) => { NrAuto=(bool)val; },
				(object val) => { field_NrAuto=(bool)val; },
				() => { return isDirty_NrAuto; }   );
		}
		public virtual void RegisterPodzOkresy(FieldStack reflect)
		{
			reflect.Register("PodzOkresy", "XNagObEw", typeof(bool),
				() => { return PodzOkresy; },
				(object val) => { PodzOkresy=(bool)val; },
				(object val) => { field_PodzOkresy=(bool)val; },
				() => { return isDirty_PodzOkresy; }   );
		}
		public virtual void RegisterTabela(FieldStack reflect)
		{
			reflect.Register("Tabela", "XNagObEw", typeof(string),
				() => { return Tabela; },
				(object val) => { Tabela=(string)val; },
				(object val) => { field_Tabela=(string)val; },
				() => { return isDirty_Tabela; }   );
		}
		public virtual void RegisterSymbolModulu(FieldStack reflect)
		{
			reflect.Register("SymbolModulu", "XNagObEw", typeof(string),
				() => { return SymbolModulu; },
				(object val) => { SymbolModulu=(string)val; },
				(object val) => { field_SymbolModulu=(string)val; },
				() => { return isDirty_SymbolModulu; }   );
		}
		public virtual void RegisterAkceptacja(FieldStack reflect)
		{
			reflect.Register("Akceptacja", "XNagObEw", typeof(bool),
				() => { return Akceptacja; },
				(object val) => { Akceptacja=(bool)val; },
				(object val) => { field_Akceptacja=(bool)val; },
				() => { return isDirty_Akceptacja; }   );
		}
		public virtual void RegisterUdostepnioneFK(FieldStack reflect)
		{
			reflect.Register("UdostepnioneFK", "XNagObEw", typeof(bool),
				() => { return UdostepnioneFK; },
				(object val) => { UdostepnioneFK=(bool)val; },
				(object val) => { field_UdostepnioneFK=(bool)val; },
				() => { return isDirty_UdostepnioneFK; }   );
		}
		public virtual void RegisterOperA(FieldStack reflect)
		{
			reflect.Register("OperA", "XNagObEw", typeof(string),
				() => { return OperA; },
				(object val) => { OperA=(string)val; },
				(object val) => { field_OperA=(string)val; },
				() => { return isDirty_OperA; }   );
		}
		public virtual void RegisterDataCzasA(FieldStack reflect)
		{
			// Date columns are registered as DateTime; the raw setter stores the value without
			// touching isDirty_DataCzasA.
			reflect.Register("DataCzasA", "XNagObEw", typeof(DateTime),
				() => { return DataCzasA; },
				(object val) => { DataCzasA=(DateTime)val; },
				(object val) => { field_DataCzasA=(DateTime)val; },
				() => { return isDirty_DataCzasA; }   );
		}
		public virtual void RegisterObraz(FieldStack reflect)
		{
			reflect.Register("Obraz", "XNagObEw", typeof(string),
				() => { return Obraz; },
				(object val) => { Obraz=(string)val; },
				(object val) => { field_Obraz=(string)val; },
				() => { return isDirty_Obraz; }   );
		}
		public virtual void RegisterOper(FieldStack reflect)
		{
			reflect.Register("Oper", "XNagObEw", typeof(string),
				() => { return Oper; },
				(object val) => { Oper=(string)val; },
				(object val) => { field_Oper=(string)val; },
				() => { return isDirty_Oper; }   );
		}
		public virtual void RegisterDataCzas(FieldStack reflect)
		{
			// Last Register method. None is called from this class, so the caller chooses which
			// columns are registered.
			reflect.Register("DataCzas", "XNagObEw", typeof(DateTime),
				() => { return DataCzas; },
				(object val) => { DataCzas=(DateTime)val; },
				(object val) => { field_DataCzas=(DateTime)val; },
				() => { return isDirty_DataCzas; }   );
		}
		#endregion
		
		#region access to database APIs
		
		// (ISqlTable interface)
		public virtual string GetName() { return origSourceName; }
		
		// (ISqlTable interface)
		public virtual string GetDatabase() { return databaseName; }

		// (ISqlTable interface)
		public virtual List<SqlColumn> GetStructure()
		{
			// Builds a new list on every call, in the same column order as the INSERT column list
			// and the CREATE TABLE text. Each entry repeats the column name as its last argument.
			var columns = new List<SqlColumn>();
			// These SQL types are written out again in CreateTable, so a change here must be
			// repeated there. Every column is declared not null.
			columns.Add(new SqlColumn("SySlow", "varchar(3) not null", "SySlow"));
			columns.Add(new SqlColumn("Kategoria", "char(1) not null", "Kategoria"));
			columns.Add(new SqlColumn("CechaKat", "char(1) not null", "CechaKat"));
			columns.Add(new SqlColumn("LpPrezentacji", "smallint not null", "LpPrezentacji"));
			columns.Add(new SqlColumn("NzSlow", "varchar(35) not null", "NzSlow"));
			columns.Add(new SqlColumn("KlasaDanych", "varchar(3) not null", "KlasaDanych"));
			columns.Add(new SqlColumn("NzKlasyDanych", "varchar(35) not null", "NzKlasyDanych"));
			columns.Add(new SqlColumn("TypSymb", "char(1) not null", "TypSymb"));
			columns.Add(new SqlColumn("DlSymbInst", "smallint not null", "DlSymbInst"));
			columns.Add(new SqlColumn("DlSymbUzyt", "smallint not null", "DlSymbUzyt"));
			columns.Add(new SqlColumn("CzySymbWgStrukt", "bit not null", "CzySymbWgStrukt"));
			columns.Add(new SqlColumn("KonstrukcjaWykazu", "char(1) not null", "KonstrukcjaWykazu"));
			columns.Add(new SqlColumn("Opis", "varchar(80) not null", "Opis"));
			columns.Add(new SqlColumn("ZakresOd", "varchar(30) not null", "ZakresOd"));
			columns.Add(new SqlColumn("ZakresDo", "varchar(30) not null", "ZakresDo"));
			columns.Add(new SqlColumn("NrAuto", "bit not null", "NrAuto"));
			columns.Add(new SqlColumn("PodzOkresy", "bit not null", "PodzOkresy"));
			columns.Add(new SqlColumn("Tabela", "varchar(60) not null", "Tabela"));
			columns.Add(new SqlColumn("SymbolModulu", "varchar(10) not null", "SymbolModulu"));
			columns.Add(new SqlColumn("Akceptacja", "bit not null", "Akceptacja"));
			columns.Add(new SqlColumn("UdostepnioneFK", "bit not null", "UdostepnioneFK"));
			columns.Add(new SqlColumn("OperA", "varchar(10) not null", "OperA"));
			columns.Add(new SqlColumn("DataCzasA", "datetime not null", "DataCzasA"));
			columns.Add(new SqlColumn("Obraz", "varchar(30) not null", "Obraz"));
			columns.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
			columns.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
			// The caller gets its own list, so changing it does not alter later results.
			return columns;
		}

		/// <summary>
		/// Every DataEngine this class builds uses this database name.
		/// </summary>
		private static string databaseName = "FKSQL";

		/// <summary>
		/// The fixed table name. GetName returns it even while SetSource has pushed another name,
		/// whereas every SQL statement here uses SourceName.
		/// </summary>
		private static string origSourceName = "XNagObEw";
		/// <summary>
		/// Static, so the stack is shared by every instance of this class and by all threads. A
		/// name pushed by one caller redirects the statements of all records until it is popped.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		private string SourceName {
			// The latest name pushed wins; SetSource calls nest, and ResetSource removes the last
			// entry, so the previous name becomes active again until the list empties back to the
			// original.
			get { return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName; }
		}
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }
		
		/// (static)
		public static void SetSource(string source)
		{
			// The pushed name becomes active at once, and each call needs one matching
			// ResetSource. For example, SetSource("A") then SetSource("B") makes B active, and one
			// ResetSource brings back A.
			tempSourceName.Add(source);
		}
		
		/// (static)
		public static void ResetSource()
		{
			// Pops the newest name. With nothing pushed, RemoveAt receives index -1 and throws
			// ArgumentOutOfRangeException.
			tempSourceName.RemoveAt(tempSourceName.Count-1);
		}

		// (ISqlTable interface)
		public virtual bool IsDirty()
		{
			// ORs all 26 column flags. The result is true once any flag is set, whether by a
			// setter, a Read method or a direct write to the public field, until ResetDirty.
			bool dirty = false;
			dirty = dirty || isDirty_SySlow;
			dirty = dirty || isDirty_Kategoria;
			dirty = dirty || isDirty_CechaKat;
			dirty = dirty || isDirty_LpPrezentacji;
			dirty = dirty || isDirty_NzSlow;
			dirty = dirty || isDirty_KlasaDanych;
			dirty = dirty || isDirty_NzKlasyDanych;
			dirty = dirty || isDirty_TypSymb;
			dirty = dirty || isDirty_DlSymbInst;
			dirty = dirty || isDirty_DlSymbUzyt;
			dirty = dirty || isDirty_CzySymbWgStrukt;
			dirty = dirty || isDirty_KonstrukcjaWykazu;
			dirty = dirty || isDirty_Opis;
			dirty = dirty || isDirty_ZakresOd;
			dirty = dirty || isDirty_ZakresDo;
			dirty = dirty || isDirty_NrAuto;
			dirty = dirty || isDirty_PodzOkresy;
			dirty = dirty || isDirty_Tabela;
			dirty = dirty || isDirty_SymbolModulu;
			dirty = dirty || isDirty_Akceptacja;
			dirty = dirty || isDirty_UdostepnioneFK;
			dirty = dirty || isDirty_OperA;
			dirty = dirty || isDirty_DataCzasA;
			dirty = dirty || isDirty_Obraz;
			dirty = dirty || isDirty_Oper;
			dirty = dirty || isDirty_DataCzas;
			return dirty;
		}

		// (ISqlTable interface)
		public virtual void ResetDirty()
		{
			// Clears every flag without touching values, identity or the row view. Update then has
			// nothing to send until a property changes again.
			isDirty_SySlow = false;
			isDirty_Kategoria = false;
			isDirty_CechaKat = false;
			isDirty_LpPrezentacji = false;
			isDirty_NzSlow = false;
			isDirty_KlasaDanych = false;
			isDirty_NzKlasyDanych = false;
			isDirty_TypSymb = false;
			isDirty_DlSymbInst = false;
			isDirty_DlSymbUzyt = false;
			isDirty_CzySymbWgStrukt = false;
			isDirty_KonstrukcjaWykazu = false;
			isDirty_Opis = false;
			isDirty_ZakresOd = false;
			isDirty_ZakresDo = false;
			isDirty_NrAuto = false;
			isDirty_PodzOkresy = false;
			isDirty_Tabela = false;
			isDirty_SymbolModulu = false;
			isDirty_Akceptacja = false;
			isDirty_UdostepnioneFK = false;
			isDirty_OperA = false;
			isDirty_DataCzasA = false;
			isDirty_Obraz = false;
			isDirty_Oper = false;
			isDirty_DataCzas = false;
		}

		// (ISqlTable interface)
		public virtual void SetFields(string fields)
		{
			// Stored only for GetSource, which passes it to the DataEngine as the field list;
			// Insert, Update and Delete ignore it.
			this.fields = fields;
		}
		private string fields;
		
		// (ISqlTable interface)
		public virtual void SetOrder(string order)
		{
			// Kept on the instance until replaced and passed as given to the engine GetSource
			// builds.
			this.order = order;
		}
		private string order;
		
		// (ISqlTable interface)
		public virtual void SetWhereFilter(string whereFilter)
		{
			// Like fields and order, the filter text is used only by GetSource and stays set until
			// replaced.
			this.whereFilter = whereFilter;
		}
		private string whereFilter;
		
		// (ISqlTable interface)
		public virtual DataEngine GetSource()
		{
			// A new engine is built on each call from the current fields, table name, filter and
			// order. Changes made with the setters or SetSource appear only in engines created
			// afterwards.
			var eng = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return eng;
		}
		
		// (ISqlTable interface)
		public virtual int KeyCount()
		{
			// The table has one key, SySlow.
			return 1;
		}
		// (ISqlTable interface)
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// Both branches give the same answer, so any keyNumber yields the SySlow key:
			// GetKey(2, false) returns "SySlow DESC", just as GetKey(1, false) does.
			if (keyNumber == 1) { if (normalOrder) return "SySlow"; else return "SySlow DESC"; }
			if (normalOrder) return "SySlow" ; else return "SySlow DESC";
		}
		
		/// (API)	
		public virtual void CreateTable()
		{
			// The statement looks up INFORMATION_SCHEMA.TABLES by name through a parameter and
			// runs CREATE TABLE only if nothing matches. Calling it against an existing table
			// changes nothing, even if that table's columns differ from this list.
			var eng = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@SourceName) CREATE TABLE " +SQLSafeSourceName+ " (SySlow varchar(3) not null, Kategoria char(1) not null, CechaKat char(1) not null, LpPrezentacji smallint not null, NzSlow varchar(35) not null, KlasaDanych varchar(3) not null, NzKlasyDanych varchar(35) not null, TypSymb char(1) not null, DlSymbInst smallint not null, DlSymbUzyt smallint not null, CzySymbWgStrukt bit not null, KonstrukcjaWykazu char(1) not null, Opis varchar(80) not null, ZakresOd varchar(30) not null, ZakresDo varchar(30) not null, NrAuto bit not null, PodzOkresy bit not null, Tabela varchar(60) not null, SymbolModulu varchar(10) not null, Akceptacja bit not null, UdostepnioneFK bit not null, OperA varchar(10) not null, DataCzasA datetime not null, Obraz varchar(30) not null, Oper varchar(10) not null, DataCzas datetime not null)");
			// Binds the raw SourceName, not the safe name used in the CREATE text, so the lookup
			// compares against the name as pushed.
			eng.AddKnown("SourceName", SourceName);
			eng.Execute();
		}

		/// (API) synchronizes database content with record instance.
		public virtual bool HasIdentity()
		{
			// Returns true when no key has been captured: before ReadIdentity or Insert, or after
			// ResetIdentity. Write depends on exactly this meaning.
			return identitySySlow == null;
		}
		public virtual void Write()
		{
			// A record with no captured key is inserted. A record with a key goes through Update,
			// which sends only dirty columns.
			if (HasIdentity()) Insert();
			else Update();
		}

		/// (API) inserts a record into the database
		public virtual void Insert()
		{
			// Every column is sent, dirty or not, in GetStructure order. The statement also
			// selects SCOPE_IDENTITY, and the engine runs it through InitSource rather than
			// Execute.
			var eng = new DataEngine(databaseName, "INSERT INTO "+ SQLSafeSourceName +" (SySlow, Kategoria, CechaKat, LpPrezentacji, NzSlow, KlasaDanych, NzKlasyDanych, TypSymb, DlSymbInst, DlSymbUzyt, CzySymbWgStrukt, KonstrukcjaWykazu, Opis, ZakresOd, ZakresDo, NrAuto, PodzOkresy, Tabela, SymbolModulu, Akceptacja, UdostepnioneFK, OperA, DataCzasA, Obraz, Oper, DataCzas) VALUES (@SySlow, @Kategoria, @CechaKat, @LpPrezentacji, @NzSlow, @KlasaDanych, @NzKlasyDanych, @TypSymb, @DlSymbInst, @DlSymbUzyt, @CzySymbWgStrukt, @KonstrukcjaWykazu, @Opis, @ZakresOd, @ZakresDo, @NrAuto, @PodzOkresy, @Tabela, @SymbolModulu, @Akceptacja, @UdostepnioneFK, @OperA, @DataCzasA, @Obraz, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
			eng.AddKnown("SySlow", Storage.StringToDbString(SySlow));
			eng.AddKnown("Kategoria", Storage.StringToDbString(Kategoria));
			eng.AddKnown("CechaKat", Storage.StringToDbString(CechaKat));
			// The int is narrowed with a plain (short) cast. In an unchecked context, a value
			// outside smallint range wraps, so 40000 is sent as -25536, whereas
			// PrepareLpPrezentacji throws for the same input.
			eng.AddKnown("LpPrezentacji", (short)LpPrezentacji);
			eng.AddKnown("NzSlow", Storage.StringToDbString(NzSlow));
			eng.AddKnown("KlasaDanych", Storage.StringToDbString(KlasaDanych));
			eng.AddKnown("NzKlasyDanych", Storage.StringToDbString(NzKlasyDanych));
			eng.AddKnown("TypSymb", Storage.StringToDbString(TypSymb));
			eng.AddKnown("DlSymbInst", (short)DlSymbInst);
			eng.AddKnown("DlSymbUzyt", (short)DlSymbUzyt);
			eng.AddKnown("CzySymbWgStrukt", Storage.BooleanToDbBit(CzySymbWgStrukt));
			eng.AddKnown("KonstrukcjaWykazu", Storage.StringToDbString(KonstrukcjaWykazu));
			eng.AddKnown("Opis", Storage.StringToDbString(Opis));
			eng.AddKnown("ZakresOd", Storage.StringToDbString(ZakresOd));
			eng.AddKnown("ZakresDo", Storage.StringToDbString(ZakresDo));
			eng.AddKnown("NrAuto", Storage.BooleanToDbBit(NrAuto));
			eng.AddKnown("PodzOkresy", Storage.BooleanToDbBit(PodzOkresy));
			eng.AddKnown("Tabela", Storage.StringToDbString(Tabela));
			eng.AddKnown("SymbolModulu", Storage.StringToDbString(SymbolModulu));
			eng.AddKnown("Akceptacja", Storage.BooleanToDbBit(Akceptacja));
			eng.AddKnown("UdostepnioneFK", Storage.BooleanToDbBit(UdostepnioneFK));
			eng.AddKnown("OperA", Storage.StringToDbString(OperA));
			eng.AddKnown("DataCzasA", Storage.DateToDbDate(DataCzasA));
			eng.AddKnown("Obraz", Storage.StringToDbString(Obraz));
			eng.AddKnown("Oper", Storage.StringToDbString(Oper));
			eng.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
			// After the statement, UpdateIdentity copies the current SySlow into the key, so a
			// following Write updates this row. Dirty flags and the row view are left unchanged,
			// so such an Update resends every column still flagged.
			eng.InitSource();
			UpdateIdentity();
		}
		
		/// (API) updates a record in the database
		public virtual void Update()
		{
			var eng = new DataEngine(databaseName);
			// With no captured key, the method returns before building any SQL, so a record that
			// was never read or inserted is never updated.
			if (identitySySlow == null) return;
			// The SET clause is built from dirty columns only, separated by commas. For example,
			// with only Opis and Oper dirty, the statement becomes UPDATE <safe name> SET
			// Opis=@Opis, Oper=@Oper WHERE SySlow=@KeySySlow.
			StringBuilder sql = new StringBuilder("");
			// A changed SySlow is sent like any other column, while the WHERE clause uses the
			// previously captured key; this is how a row's key value is changed.
			if (isDirty_SySlow) {
				object dbValue = Storage.StringToDbString(SySlow);
				eng.AddKnown("SySlow", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SySlow=@SySlow");
				// The converted value is also written into the row view the record was read from,
				// before the statement runs. If Execute fails, the view already shows values the
				// database does not hold.
				if (dataRowView != null) dataRowView["SySlow"] = dbValue;
			}
			if (isDirty_Kategoria) {
				object dbValue = Storage.StringToDbString(Kategoria);
				eng.AddKnown("Kategoria", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Kategoria=@Kategoria");
				if (dataRowView != null) dataRowView["Kategoria"] = dbValue;
			}
			if (isDirty_CechaKat) {
				object dbValue = Storage.StringToDbString(CechaKat);
				eng.AddKnown("CechaKat", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("CechaKat=@CechaKat");
				if (dataRowView != null) dataRowView["CechaKat"] = dbValue;
			}
			if (isDirty_LpPrezentacji) {
				// Same (short) narrowing as in Insert. The boxed short is used both as the
				// parameter and as the value stored into the row view.
				object dbValue = (short)LpPrezentacji;
				eng.AddKnown("LpPrezentacji", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("LpPrezentacji=@LpPrezentacji");
				if (dataRowView != null) dataRowView["LpPrezentacji"] = dbValue;
			}
			if (isDirty_NzSlow) {
				object dbValue = Storage.StringToDbString(NzSlow);
				eng.AddKnown("NzSlow", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("NzSlow=@NzSlow");
				if (dataRowView != null) dataRowView["NzSlow"] = dbValue;
			}
			if (isDirty_KlasaDanych) {
				object dbValue = Storage.StringToDbString(KlasaDanych);
				eng.AddKnown("KlasaDanych", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("KlasaDanych=@KlasaDanych");
				if (dataRowView != null) dataRowView["KlasaDanych"] = dbValue;
			}
			if (isDirty_NzKlasyDanych) {
				object dbValue = Storage.StringToDbString(NzKlasyDanych);
				eng.AddKnown("NzKlasyDanych", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("NzKlasyDanych=@NzKlasyDanych");
				if (dataRowView != null) dataRowView["NzKlasyDanych"] = dbValue;
			}
			if (isDirty_TypSymb) {
				object dbValue = Storage.StringToDbString(TypSymb);
				eng.AddKnown("TypSymb", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("TypSymb=@TypSymb");
				if (dataRowView != null) dataRowView["TypSymb"] = dbValue;
			}
			if (isDirty_DlSymbInst) {
				object dbValue = (short)DlSymbInst;
				eng.AddKnown("DlSymbInst", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("DlSymbInst=@DlSymbInst");
				if (dataRowView != null) dataRowView["DlSymbInst"] = dbValue;
			}
			if (isDirty_DlSymbUzyt) {
				object dbValue = (short)DlSymbUzyt;
				eng.AddKnown("DlSymbUzyt", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("DlSymbUzyt=@DlSymbUzyt");
				if (dataRowView != null) dataRowView["DlSymbUzyt"] = dbValue;
			}
			if (isDirty_CzySymbWgStrukt) {
				// Bits are converted once with Storage.BooleanToDbBit, and that object goes to
				// both the parameter and the view cell, so both receive the same value.
				object dbValue = Storage.BooleanToDbBit(CzySymbWgStrukt);
				eng.AddKnown("CzySymbWgStrukt", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("CzySymbWgStrukt=@CzySymbWgStrukt");
				if (dataRowView != null) dataRowView["CzySymbWgStrukt"] = dbValue;
			}
			if (isDirty_KonstrukcjaWykazu) {
				object dbValue = Storage.StringToDbString(KonstrukcjaWykazu);
				eng.AddKnown("KonstrukcjaWykazu", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("KonstrukcjaWykazu=@KonstrukcjaWykazu");
				if (dataRowView != null) dataRowView["KonstrukcjaWykazu"] = dbValue;
			}
			if (isDirty_Opis) {
				object dbValue = Storage.StringToDbString(Opis);
				eng.AddKnown("Opis", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Opis=@Opis");
				if (dataRowView != null) dataRowView["Opis"] = dbValue;
			}
			if (isDirty_ZakresOd) {
				object dbValue = Storage.StringToDbString(ZakresOd);
				eng.AddKnown("ZakresOd", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("ZakresOd=@ZakresOd");
				if (dataRowView != null) dataRowView["ZakresOd"] = dbValue;
			}
			if (isDirty_ZakresDo) {
				object dbValue = Storage.StringToDbString(ZakresDo);
				eng.AddKnown("ZakresDo", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("ZakresDo=@ZakresDo");
				if (dataRowView != null) dataRowView["ZakresDo"] = dbValue;
			}
			if (isDirty_NrAuto) {
				object dbValue = Storage.BooleanToDbBit(NrAuto);
				eng.AddKnown("NrAuto", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("NrAuto=@NrAuto");
				if (dataRowView != null) dataRowView["NrAuto"] = dbValue;
			}
			if (isDirty_PodzOkresy) {
				object dbValue = Storage.BooleanToDbBit(PodzOkresy);
				eng.AddKnown("PodzOkresy", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("PodzOkresy=@PodzOkresy");
				if (dataRowView != null) dataRowView["PodzOkresy"] = dbValue;
			}
			if (isDirty_Tabela) {
				object dbValue = Storage.StringToDbString(Tabela);
				eng.AddKnown("Tabela", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Tabela=@Tabela");
				if (dataRowView != null) dataRowView["Tabela"] = dbValue;
			}
			if (isDirty_SymbolModulu) {
				object dbValue = Storage.StringToDbString(SymbolModulu);
				eng.AddKnown("SymbolModulu", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("SymbolModulu=@SymbolModulu");
				if (dataRowView != null) dataRowView["SymbolModulu"] = dbValue;
			}
			if (isDirty_Akceptacja) {
				object dbValue = Storage.BooleanToDbBit(Akceptacja);
				eng.AddKnown("Akceptacja", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Akceptacja=@Akceptacja");
				if (dataRowView != null) dataRowView["Akceptacja"] = dbValue;
			}
			if (isDirty_UdostepnioneFK) {
				object dbValue = Storage.BooleanToDbBit(UdostepnioneFK);
				eng.AddKnown("UdostepnioneFK", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("UdostepnioneFK=@UdostepnioneFK");
				if (dataRowView != null) dataRowView["UdostepnioneFK"] = dbValue;
			}
			if (isDirty_OperA) {
				object dbValue = Storage.StringToDbString(OperA);
				eng.AddKnown("OperA", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("OperA=@OperA");
				if (dataRowView != null) dataRowView["OperA"] = dbValue;
			}
			// Dates use Storage.DateToDbDate for both the parameter and the view cell.
			if (isDirty_DataCzasA) {
				object dbValue = Storage.DateToDbDate(DataCzasA);
				eng.AddKnown("DataCzasA", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("DataCzasA=@DataCzasA");
				if (dataRowView != null) dataRowView["DataCzasA"] = dbValue;
			}
			if (isDirty_Obraz) {
				object dbValue = Storage.StringToDbString(Obraz);
				eng.AddKnown("Obraz", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Obraz=@Obraz");
				if (dataRowView != null) dataRowView["Obraz"] = dbValue;
			}
			if (isDirty_Oper) {
				object dbValue = Storage.StringToDbString(Oper);
				eng.AddKnown("Oper", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("Oper=@Oper");
				if (dataRowView != null) dataRowView["Oper"] = dbValue;
			}
			if (isDirty_DataCzas) {
				object dbValue = Storage.DateToDbDate(DataCzas);
				eng.AddKnown("DataCzas", dbValue);
				if (sql.Length > 0) sql.Append(", ");
				sql.Append("DataCzas=@DataCzas");
				if (dataRowView != null) dataRowView["DataCzas"] = dbValue;
			}
			// With nothing dirty, no statement is sent and the key is not refreshed; the engine
			// created above is simply dropped.
			if (sql.Length == 0) return; // no changes
			// The key parameter comes from identitySySlow, the value captured before any change,
			// not from the current SySlow.
			eng.AddKnown("KeySySlow", Storage.StringToDbString(identitySySlow));
			eng.SetSQL("UPDATE "+ SQLSafeSourceName +" SET "+ sql.ToString() +" WHERE SySlow=@KeySySlow");
			// Dirty flags are left as they are after execution; a caller that wants later writes
			// to send only new changes must call ResetDirty. The captured key is refreshed so
			// later updates and deletes target the key just written.
			eng.Execute();
			UpdateIdentity();
		}
		
		/// (API) deletes a record from the database
		public virtual void Delete()
		{
			// Deletes by the captured key, not by the current SySlow field. The identity, row
			// view, field values and dirty flags stay as they are, so a later Write on this
			// instance goes to Update rather than Insert.
			var eng = new DataEngine(databaseName);
			eng.AddKnown("KeySySlow", Storage.StringToDbString(identitySySlow));
			eng.SetSQL("DELETE FROM "+ SQLSafeSourceName +" WHERE SySlow=@KeySySlow");
			eng.Execute();
		}
		#endregion
	}
}
