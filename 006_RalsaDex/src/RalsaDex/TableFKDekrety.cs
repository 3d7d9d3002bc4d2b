/*
 * Maps one FKDekrety row in the FKSQL database onto typed properties and writes it back through
 * DataEngine. Values come in from a DataRowView: ReadIdentity stores the six key parts, and the
 * Read methods fill each column through its property setter. Each setter normalizes the value,
 * sets the column's dirty flag and raises its event only on a real change. Write then runs Insert
 * when any stored key part is missing and Update otherwise; Update sends only dirty columns, finds
 * the row by the stored key and mirrors the sent values into the row view. The table name used in
 * SQL can be overridden for every instance at once through the static SetSource and ResetSource
 * pair, which must be called in matching pushes and pops.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Database;


namespace RalsaDex
{
/// <summary>
/// One instance holds one row of 27 columns. Each column has a public backing field, a dirty flag,
/// a change event and its own Read, Prepare and Register methods. The six columns OkresO, Rok,
/// Mies, DowodNr, NrPozycjiKs and NrDekretu form the row's key in GetKey, Update and Delete.
/// </summary>
public class TableFKDekrety : ISqlTable
{
	/// <summary>
	/// Does nothing itself; every starting value comes from the field initializers. Numeric fields
	/// start at zero, dates at Dates.InitialDate, strings at ZeroStr of an empty string, and the
	/// identity parts start as null.
	/// </summary>
	public TableFKDekrety()				 
	{
	}

	/// <summary>
	/// Database name handed to every DataEngine this class builds, and returned by GetDatabase.
	/// </summary>
	static string databaseName = "FKSQL";
    /// <summary>
    /// Built-in table name. SourceName falls back to it when no override is pushed, and GetName
    /// returns it even while an override is active.
    /// </summary>
    static string origSourceName = "FKDekrety";
    /// <summary>
    /// Static, so one override list is shared by every instance and every caller. A name pushed for
    /// one purpose changes the table used by all instances until it is popped.
    /// </summary>
    static List<string> tempSourceName = new List<string>();

    /// <summary>
    /// Query parts stored by SetWhereFilter, SetFields and SetOrder and read only by GetSource.
    /// They persist across calls until set again.
    /// </summary>
    string whereFilter;
    string fields;
    string order;
	/// <summary>
	/// Row view given to ReadIdentity. Update writes each value it sends back into this view, and
	/// ResetIdentity drops it. While it is null, Update changes the table only.
	/// </summary>
	System.Data.DataRowView dataRowView;

    /// <summary>
    /// Key of the row as last read, inserted or updated, with null meaning not known. Update and
    /// Delete locate the row by these values rather than by the current properties, so key columns
    /// can be edited and the row still found.
    /// </summary>
    int? identityOkresO;
    int? identityRok;
    int? identityMies;
    string identityDowodNr;
    int? identityNrPozycjiKs;
    int? identityNrDekretu;

	/// <summary>
	/// Table name used by GetSource, CreateTable, Insert, Update and Delete. It is read anew on
	/// every call, so an override pushed between two calls moves the second call to another table.
	/// </summary>
	private string SourceName
	{
		get
		{
			// Returns the last element, which is the most recently pushed name. ResetSource removes
			// the same one, so overrides behave as a clean push and pop.
			if (tempSourceName.Count > 0)
				return tempSourceName[tempSourceName.Count - 1];
			// An empty override list means the built-in name; this holds at start and again after
			// every pushed name has been popped.
			return origSourceName;
		}
	}

	/// <summary>
	/// Form of the name that is spliced into SQL text. Every statement built here concatenates
	/// this, while CreateTable's existence check binds the unprocessed SourceName as a parameter
	/// instead.
	/// </summary>
	private string SQLSafeSourceName
	{
		get
		{
			return DataEngine.MakeSafeName(SourceName);
		}
	}

        /// <summary>
        /// Format passed to Language.Str and Language.ValInt by OkresO_String. FormatOkresO exposes
        /// it as a virtual property, but OkresO_String reads the constant directly, so an override
        /// of FormatOkresO does not change the conversion.
        /// </summary>
        private const string format_OkresO = "N#####";
        public virtual string FormatOkresO { get { return format_OkresO; } }
        /// <summary>
        /// Public backing value. Writing it directly skips the change check, the dirty flag and the
        /// event; the store delegate given to FieldStack in RegisterOkresO does exactly that.
        /// </summary>
        public int field_OkresO;
        /// <summary>
        /// Set by the setter on a real change and cleared only by ResetDirty. Update includes
        /// OkresO in its SET list while this is true, and IsDirty ORs it with the other 26 flags.
        /// </summary>
        public bool isDirty_OkresO;
        /// <summary>
        /// An equal value is ignored: setting 5 when 5 is held leaves the flag and the event
        /// untouched. On a change the field is stored before the event fires, so handlers already
        /// read the new value. EventArgs is passed as null.
        /// </summary>
        public virtual int OkresO
        {
            get { return field_OkresO; }
            set
            {
                if (field_OkresO != value)
                {
                    field_OkresO = value;
                    isDirty_OkresO = true;
                    if (eventUpdate_OkresO != null)
                        eventUpdate_OkresO(this, null);
                }
            }
        }
    	/// <summary>
    	/// Range list handed to Language.ValInt together with the format. Its bounds are those of
    	/// the smallint column the value is written to.
    	/// </summary>
    	public string[] range_OkresO = {"-32768-32767"};
        /// <summary>
        /// The setter parses through Language.ValInt and then assigns OkresO. A parsed value equal
        /// to the current one therefore marks nothing dirty and raises nothing.
        /// </summary>
        public virtual string OkresO_String
        {
            get { return Language.Str(OkresO, format_OkresO); }
            set { OkresO = Language.ValInt(value, format_OkresO, range_OkresO); }
        }
        /// <summary>
        /// Same pattern as OkresO. Rok is the second key part, used in GetKey order, in the Update
        /// and Delete WHERE clauses, and checked by HasIdentity.
        /// </summary>
        private const string format_Rok = "N#####";
        public virtual string FormatRok { get { return format_Rok; } }
        public int field_Rok;
        public bool isDirty_Rok;
        /// <summary>
        /// Because Rok is a key column, changing it and calling Update rewrites the key of the
        /// stored row. The row is still found through identityRok, which holds the old value.
        /// </summary>
        public virtual int Rok
        {
            get { return field_Rok; }
            set
            {
                if (field_Rok != value)
                {
                    field_Rok = value;
                    isDirty_Rok = true;
                    if (eventUpdate_Rok != null)
                        eventUpdate_Rok(this, null);
                }
            }
        }
    	public string[] range_Rok = {"-32768-32767"};
        public virtual string Rok_String
        {
            get { return Language.Str(Rok, format_Rok); }
            // ValInt gets the same smallint range as OkresO; what it does with out-of-range text
            // is decided by Language, not here.
            set { Rok = Language.ValInt(value, format_Rok, range_Rok); }
        }
        /// <summary>
        /// Third key part. It has the same format and range as the other smallint columns.
        /// </summary>
        private const string format_Mies = "N#####";
        public virtual string FormatMies { get { return format_Mies; } }
        public int field_Mies;
        public bool isDirty_Mies;
        /// <summary>
        /// Changing Mies sets isDirty_Mies, so Update puts Mies in its SET list and still finds the
        /// row by the old value in identityMies.
        /// </summary>
        public virtual int Mies
        {
            get { return field_Mies; }
            set
            {
                if (field_Mies != value)
                {
                    field_Mies = value;
                    isDirty_Mies = true;
                    if (eventUpdate_Mies != null)
                        eventUpdate_Mies(this, null);
                }
            }
        }
    	public string[] range_Mies = {"-32768-32767"};
        public virtual string Mies_String
        {
            get { return Language.Str(Mies, format_Mies); }
            set { Mies = Language.ValInt(value, format_Mies, range_Mies); }
        }
        /// <summary>
        /// String columns carry no numeric range. Their format is given to Language.ZeroStr, which
        /// normalizes every assigned value before it is compared and stored.
        /// </summary>
        private const string format_DowodNr = "XXXXXXXXXXXXXXX";
        public virtual string FormatDowodNr { get { return format_DowodNr; } }
        /// <summary>
        /// The field starts as ZeroStr of an empty string, not null. This is the field value only;
        /// identityDowodNr stays null until ReadIdentity, Insert or Update fills it.
        /// </summary>
        public string field_DowodNr = Language.ZeroStr("", format_DowodNr);
        public bool isDirty_DowodNr;
        /// <summary>
        /// Fourth key part and the only string column in the key. Update and Delete pass it through
        /// Storage.StringToDbString for both SET and WHERE.
        /// </summary>
        public virtual string DowodNr
        {
            get { return field_DowodNr; }
            set
            {
                // The incoming value is normalized before the comparison, so two inputs that
                // normalize to the same text count as no change. The normalization runs a second
                // time for the store.
                if (field_DowodNr != Language.ZeroStr(value,format_DowodNr))
                {
                    field_DowodNr = Language.ZeroStr(value, format_DowodNr);
                    isDirty_DowodNr = true;
                    if (eventUpdate_DowodNr != null)
                        eventUpdate_DowodNr(this, null);
                }
            }
        }
    	public string[] range_DowodNr = {""};
        /// <summary>
        /// Fifth key part, following the same smallint pattern as OkresO.
        /// </summary>
        private const string format_NrPozycjiKs = "N#####";
        public virtual string FormatNrPozycjiKs { get { return format_NrPozycjiKs; } }
        public int field_NrPozycjiKs;
        public bool isDirty_NrPozycjiKs;
        /// <summary>
        /// A change here sets isDirty_NrPozycjiKs, and Update then sends it in SET while finding
        /// the row through identityNrPozycjiKs.
        /// </summary>
        public virtual int NrPozycjiKs
        {
            get { return field_NrPozycjiKs; }
            set
            {
                if (field_NrPozycjiKs != value)
                {
                    field_NrPozycjiKs = value;
                    isDirty_NrPozycjiKs = true;
                    if (eventUpdate_NrPozycjiKs != null)
                        eventUpdate_NrPozycjiKs(this, null);
                }
            }
        }
    	public string[] range_NrPozycjiKs = {"-32768-32767"};
        public virtual string NrPozycjiKs_String
        {
            get { return Language.Str(NrPozycjiKs, format_NrPozycjiKs); }
            set { NrPozycjiKs = Language.ValInt(value, format_NrPozycjiKs, range_NrPozycjiKs); }
        }
        /// <summary>
        /// Sixth and last key part. Together with the other five it must be non-null in the
        /// identity before Update or Delete can address a row.
        /// </summary>
        private const string format_NrDekretu = "N#####";
        public virtual string FormatNrDekretu { get { return format_NrDekretu; } }
        public int field_NrDekretu;
        public bool isDirty_NrDekretu;
        /// <summary>
        /// Setting NrDekretu while building a new row does not affect HasIdentity, which looks only
        /// at the identity fields. A fresh instance therefore inserts, whatever its property
        /// values.
        /// </summary>
        public virtual int NrDekretu
        {
            get { return field_NrDekretu; }
            set
            {
                if (field_NrDekretu != value)
                {
                    field_NrDekretu = value;
                    isDirty_NrDekretu = true;
                    if (eventUpdate_NrDekretu != null)
                        eventUpdate_NrDekretu(this, null);
                }
            }
        }
    	public string[] range_NrDekretu = {"-32768-32767"};
        public virtual string NrDekretu_String
        {
            get { return Language.Str(NrDekretu, format_NrDekretu); }
            set { NrDekretu = Language.ValInt(value, format_NrDekretu, range_NrDekretu); }
        }
        /// <summary>
        /// DokLp and DekretLpDz are smallint columns outside the key. A change to them is sent by
        /// Update while the row is still located by the six identity values.
        /// </summary>
        private const string format_DokLp = "N#####";
        public virtual string FormatDokLp { get { return format_DokLp; } }
        public int field_DokLp;
        public bool isDirty_DokLp;
        /// <summary>
        /// Same change check as OkresO. Insert and Update narrow the int to short on the way out.
        /// </summary>
        public virtual int DokLp
        {
            get { return field_DokLp; }
            set
            {
                if (field_DokLp != value)
                {
                    field_DokLp = value;
                    isDirty_DokLp = true;
                    if (eventUpdate_DokLp != null)
                        eventUpdate_DokLp(this, null);
                }
            }
        }
    	public string[] range_DokLp = {"-32768-32767"};
        public virtual string DokLp_String
        {
            get { return Language.Str(DokLp, format_DokLp); }
            set { DokLp = Language.ValInt(value, format_DokLp, range_DokLp); }
        }
        private const string format_DekretLpDz = "N#####";
        public virtual string FormatDekretLpDz { get { return format_DekretLpDz; } }
        public int field_DekretLpDz;
        public bool isDirty_DekretLpDz;
        /// <summary>
        /// Like DokLp, this is a non-key smallint. Its text form uses the shared numeric format and
        /// range.
        /// </summary>
        public virtual int DekretLpDz
        {
            get { return field_DekretLpDz; }
            set
            {
                if (field_DekretLpDz != value)
                {
                    field_DekretLpDz = value;
                    isDirty_DekretLpDz = true;
                    if (eventUpdate_DekretLpDz != null)
                        eventUpdate_DekretLpDz(this, null);
                }
            }
        }
    	public string[] range_DekretLpDz = {"-32768-32767"};
        public virtual string DekretLpDz_String
        {
            get { return Language.Str(DekretLpDz, format_DekretLpDz); }
            set { DekretLpDz = Language.ValInt(value, format_DekretLpDz, range_DekretLpDz); }
        }
        /// <summary>
        /// Document-number text column, written as varchar(30). It is normalized through ZeroStr on
        /// every assignment.
        /// </summary>
        private const string format_DekretDokNr = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public virtual string FormatDekretDokNr { get { return format_DekretDokNr; } }
        public string field_DekretDokNr = Language.ZeroStr("", format_DekretDokNr);
        public bool isDirty_DekretDokNr;
        /// <summary>
        /// Plain text column outside the key. Insert and Update pass it through
        /// Storage.StringToDbString.
        /// </summary>
        public virtual string DekretDokNr
        {
            get { return field_DekretDokNr; }
            set
            {
                if (field_DekretDokNr != Language.ZeroStr(value,format_DekretDokNr))
                {
                    field_DekretDokNr = Language.ZeroStr(value, format_DekretDokNr);
                    isDirty_DekretDokNr = true;
                    if (eventUpdate_DekretDokNr != null)
                        eventUpdate_DekretDokNr(this, null);
                }
            }
        }
    	public string[] range_DekretDokNr = {""};
        /// <summary>
        /// Date columns start at Dates.InitialDate rather than default(DateTime). Their text form
        /// goes through Language.Str and Language.DVal with this day/month/year format.
        /// </summary>
        private const string format_DekretDokDtWys = "DD/MM/YYYY";
        public virtual string FormatDekretDokDtWys { get { return format_DekretDokDtWys; } }
        public DateTime field_DekretDokDtWys = Dates.InitialDate;
        public bool isDirty_DekretDokDtWys;
        /// <summary>
        /// The datetime column keeps whatever time part the DateTime holds. Only the _String form
        /// applies the date-only format.
        /// </summary>
        public virtual DateTime DekretDokDtWys
        {
            get { return field_DekretDokDtWys; }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Two values at the same
                // instant but with different Kind count as equal and mark nothing dirty.
                if (field_DekretDokDtWys != value)
                {
                    field_DekretDokDtWys = value;
                    isDirty_DekretDokDtWys = true;
                    if (eventUpdate_DekretDokDtWys != null)
                        eventUpdate_DekretDokDtWys(this, null);
                }
            }
        }
    	public string[] range_DekretDokDtWys = {""};
        public virtual string DekretDokDtWys_String
        {
            get { return Language.Str(DekretDokDtWys, format_DekretDokDtWys); }
            // DVal parses the text, and the result then goes through the setter above, so equal
            // dates raise nothing.
            set { DekretDokDtWys = Language.DVal(value, format_DekretDokDtWys); }
        }
        /// <summary>
        /// Text column written as varchar(40); its format length is applied through ZeroStr.
        /// </summary>
        private const string format_DekretTresc = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public virtual string FormatDekretTresc { get { return format_DekretTresc; } }
        public string field_DekretTresc = Language.ZeroStr("", format_DekretTresc);
        public bool isDirty_DekretTresc;
        public virtual string DekretTresc
        {
            get { return field_DekretTresc; }
            set
            {
                if (field_DekretTresc != Language.ZeroStr(value,format_DekretTresc))
                {
                    field_DekretTresc = Language.ZeroStr(value, format_DekretTresc);
                    isDirty_DekretTresc = true;
                    if (eventUpdate_DekretTresc != null)
                        eventUpdate_DekretTresc(this, null);
                }
            }
        }
    	public string[] range_DekretTresc = {""};
        /// <summary>
        /// Longest text column, written as varchar(255) in GetStructure and CreateTable.
        /// </summary>
        private const string format_DekretOpis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public virtual string FormatDekretOpis { get { return format_DekretOpis; } }
        public string field_DekretOpis = Language.ZeroStr("", format_DekretOpis);
        public bool isDirty_DekretOpis;
        public virtual string DekretOpis
        {
            get { return field_DekretOpis; }
            set
            {
                // As with the other string columns, ZeroStr runs before the comparison, so setting
                // the same text twice raises the event only once.
                if (field_DekretOpis != Language.ZeroStr(value,format_DekretOpis))
                {
                    field_DekretOpis = Language.ZeroStr(value, format_DekretOpis);
                    isDirty_DekretOpis = true;
                    if (eventUpdate_DekretOpis != null)
                        eventUpdate_DekretOpis(this, null);
                }
            }
        }
    	public string[] range_DekretOpis = {""};
        /// <summary>
        /// Account column on the WN side. It is paired with KontoMA, and each side keeps its own
        /// amount, tax flag, tax date and rate flag.
        /// </summary>
        private const string format_KontoWN = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public virtual string FormatKontoWN { get { return format_KontoWN; } }
        public string field_KontoWN = Language.ZeroStr("", format_KontoWN);
        public bool isDirty_KontoWN;
        public virtual string KontoWN
        {
            get { return field_KontoWN; }
            set
            {
                if (field_KontoWN != Language.ZeroStr(value,format_KontoWN))
                {
                    field_KontoWN = Language.ZeroStr(value, format_KontoWN);
                    isDirty_KontoWN = true;
                    if (eventUpdate_KontoWN != null)
                        eventUpdate_KontoWN(this, null);
                }
            }
        }
    	public string[] range_KontoWN = {""};
        /// <summary>
        /// Amounts are decimal and written as decimal(12,2). The format is used only by the _String
        /// property.
        /// </summary>
        private const string format_DekretKwotaWN = "N##########.##";
        public virtual string FormatDekretKwotaWN { get { return format_DekretKwotaWN; } }
        public decimal field_DekretKwotaWN;
        public bool isDirty_DekretKwotaWN;
        /// <summary>
        /// The WN amount has its own dirty flag, so Update can send it without the MA amount and
        /// the other way round.
        /// </summary>
        public virtual decimal DekretKwotaWN
        {
            get { return field_DekretKwotaWN; }
            set
            {
                // Rounding comes before the comparison. A new value whose two-place rounding
                // equals the stored amount changes nothing: with 10.00 held, any input that
                // Numbers.Round(value, 2) turns into 10.00 leaves the flag and the event
                // untouched.
                if (field_DekretKwotaWN != Numbers.Round(value, 2))
                {
                    // The stored amount is the rounded one, so the value the getter returns and
                    // Insert sends never carries more than two places.
                    field_DekretKwotaWN = Numbers.Round(value, 2);
                    isDirty_DekretKwotaWN = true;
                    if (eventUpdate_DekretKwotaWN != null)
                        eventUpdate_DekretKwotaWN(this, null);
                }
            }
        }
    	public string[] range_DekretKwotaWN = {""};
        public virtual string DekretKwotaWN_String
        {
            get { return Language.Str(DekretKwotaWN, format_DekretKwotaWN); }
            // ValDec parses the text, and the result then passes through the rounding setter.
            set { DekretKwotaWN = Language.ValDec(value, format_DekretKwotaWN); }
        }
        /// <summary>
        /// MA-side account. It follows the same string pattern as KontoWN with the same varchar(30)
        /// column.
        /// </summary>
        private const string format_KontoMA = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public virtual string FormatKontoMA { get { return format_KontoMA; } }
        public string field_KontoMA = Language.ZeroStr("", format_KontoMA);
        public bool isDirty_KontoMA;
        public virtual string KontoMA
        {
            get { return field_KontoMA; }
            set
            {
                if (field_KontoMA != Language.ZeroStr(value,format_KontoMA))
                {
                    field_KontoMA = Language.ZeroStr(value, format_KontoMA);
                    isDirty_KontoMA = true;
                    if (eventUpdate_KontoMA != null)
                        eventUpdate_KontoMA(this, null);
                }
            }
        }
    	public string[] range_KontoMA = {""};
        private const string format_DekretKwotaMA = "N##########.##";
        public virtual string FormatDekretKwotaMA { get { return format_DekretKwotaMA; } }
        public decimal field_DekretKwotaMA;
        public bool isDirty_DekretKwotaMA;
        /// <summary>
        /// The MA amount behaves exactly like DekretKwotaWN: it is rounded to two places before
        /// compare and store, and it has a separate dirty flag and event.
        /// </summary>
        public virtual decimal DekretKwotaMA
        {
            get { return field_DekretKwotaMA; }
            set
            {
                if (field_DekretKwotaMA != Numbers.Round(value, 2))
                {
                    field_DekretKwotaMA = Numbers.Round(value, 2);
                    isDirty_DekretKwotaMA = true;
                    if (eventUpdate_DekretKwotaMA != null)
                        eventUpdate_DekretKwotaMA(this, null);
                }
            }
        }
    	public string[] range_DekretKwotaMA = {""};
        public virtual string DekretKwotaMA_String
        {
            get { return Language.Str(DekretKwotaMA, format_DekretKwotaMA); }
            set { DekretKwotaMA = Language.ValDec(value, format_DekretKwotaMA); }
        }
        /// <summary>
        /// Varchar(15) text column outside the key. Its only handling is ZeroStr normalization and
        /// the shared string conversions.
        /// </summary>
        private const string format_DekretySySchematu = "XXXXXXXXXXXXXXX";
        public virtual string FormatDekretySySchematu { get { return format_DekretySySchematu; } }
        public string field_DekretySySchematu = Language.ZeroStr("", format_DekretySySchematu);
        public bool isDirty_DekretySySchematu;
        public virtual string DekretySySchematu
        {
            get { return field_DekretySySchematu; }
            set
            {
                if (field_DekretySySchematu != Language.ZeroStr(value,format_DekretySySchematu))
                {
                    field_DekretySySchematu = Language.ZeroStr(value, format_DekretySySchematu);
                    isDirty_DekretySySchematu = true;
                    if (eventUpdate_DekretySySchematu != null)
                        eventUpdate_DekretySySchematu(this, null);
                }
            }
        }
    	public string[] range_DekretySySchematu = {""};
        /// <summary>
        /// Single-character format, matching the char(1) column it is written to.
        /// </summary>
        private const string format_PodatekWN = "X";
        public virtual string FormatPodatekWN { get { return format_PodatekWN; } }
        public string field_PodatekWN = Language.ZeroStr("", format_PodatekWN);
        public bool isDirty_PodatekWN;
        public virtual string PodatekWN
        {
            get { return field_PodatekWN; }
            set
            {
                // ZeroStr normalization against a one-character format decides whether an
                // assignment counts as a change.
                if (field_PodatekWN != Language.ZeroStr(value,format_PodatekWN))
                {
                    field_PodatekWN = Language.ZeroStr(value, format_PodatekWN);
                    isDirty_PodatekWN = true;
                    if (eventUpdate_PodatekWN != null)
                        eventUpdate_PodatekWN(this, null);
                }
            }
        }
    	public string[] range_PodatekWN = {""};
        /// <summary>
        /// Tax date for the WN side. It starts at Dates.InitialDate and follows the same DateTime
        /// equality rule as DekretDokDtWys.
        /// </summary>
        private const string format_DataZobPodWN = "DD/MM/YYYY";
        public virtual string FormatDataZobPodWN { get { return format_DataZobPodWN; } }
        public DateTime field_DataZobPodWN = Dates.InitialDate;
        public bool isDirty_DataZobPodWN;
        public virtual DateTime DataZobPodWN
        {
            get { return field_DataZobPodWN; }
            set
            {
                if (field_DataZobPodWN != value)
                {
                    field_DataZobPodWN = value;
                    isDirty_DataZobPodWN = true;
                    if (eventUpdate_DataZobPodWN != null)
                        eventUpdate_DataZobPodWN(this, null);
                }
            }
        }
    	public string[] range_DataZobPodWN = {""};
        public virtual string DataZobPodWN_String
        {
            get { return Language.Str(DataZobPodWN, format_DataZobPodWN); }
            set { DataZobPodWN = Language.DVal(value, format_DataZobPodWN); }
        }
        /// <summary>
        /// MA-side counterpart of PodatekWN, also char(1).
        /// </summary>
        private const string format_PodatekMA = "X";
        public virtual string FormatPodatekMA { get { return format_PodatekMA; } }
        public string field_PodatekMA = Language.ZeroStr("", format_PodatekMA);
        public bool isDirty_PodatekMA;
        public virtual string PodatekMA
        {
            get { return field_PodatekMA; }
            set
            {
                if (field_PodatekMA != Language.ZeroStr(value,format_PodatekMA))
                {
                    field_PodatekMA = Language.ZeroStr(value, format_PodatekMA);
                    isDirty_PodatekMA = true;
                    if (eventUpdate_PodatekMA != null)
                        eventUpdate_PodatekMA(this, null);
                }
            }
        }
    	public string[] range_PodatekMA = {""};
        /// <summary>
        /// MA-side tax date, paired with PodatekMA just as DataZobPodWN is paired with PodatekWN.
        /// </summary>
        private const string format_DataZobPodMA = "DD/MM/YYYY";
        public virtual string FormatDataZobPodMA { get { return format_DataZobPodMA; } }
        public DateTime field_DataZobPodMA = Dates.InitialDate;
        public bool isDirty_DataZobPodMA;
        public virtual DateTime DataZobPodMA
        {
            get { return field_DataZobPodMA; }
            set
            {
                if (field_DataZobPodMA != value)
                {
                    field_DataZobPodMA = value;
                    isDirty_DataZobPodMA = true;
                    if (eventUpdate_DataZobPodMA != null)
                        eventUpdate_DataZobPodMA(this, null);
                }
            }
        }
    	public string[] range_DataZobPodMA = {""};
        public virtual string DataZobPodMA_String
        {
            get { return Language.Str(DataZobPodMA, format_DataZobPodMA); }
            set { DataZobPodMA = Language.DVal(value, format_DataZobPodMA); }
        }
        /// <summary>
        /// Single-character flag columns for each side, written as char(1).
        /// </summary>
        private const string format_RKursowaWN = "X";
        public virtual string FormatRKursowaWN { get { return format_RKursowaWN; } }
        public string field_RKursowaWN = Language.ZeroStr("", format_RKursowaWN);
        public bool isDirty_RKursowaWN;
        public virtual string RKursowaWN
        {
            get { return field_RKursowaWN; }
            set
            {
                if (field_RKursowaWN != Language.ZeroStr(value,format_RKursowaWN))
                {
                    field_RKursowaWN = Language.ZeroStr(value, format_RKursowaWN);
                    isDirty_RKursowaWN = true;
                    if (eventUpdate_RKursowaWN != null)
                        eventUpdate_RKursowaWN(this, null);
                }
            }
        }
    	public string[] range_RKursowaWN = {""};
        /// <summary>
        /// MA-side counterpart of RKursowaWN; it has a separate dirty flag, so either side can be
        /// sent alone.
        /// </summary>
        private const string format_RKursowaMA = "X";
        public virtual string FormatRKursowaMA { get { return format_RKursowaMA; } }
        public string field_RKursowaMA = Language.ZeroStr("", format_RKursowaMA);
        public bool isDirty_RKursowaMA;
        public virtual string RKursowaMA
        {
            get { return field_RKursowaMA; }
            set
            {
                if (field_RKursowaMA != Language.ZeroStr(value,format_RKursowaMA))
                {
                    field_RKursowaMA = Language.ZeroStr(value, format_RKursowaMA);
                    isDirty_RKursowaMA = true;
                    if (eventUpdate_RKursowaMA != null)
                        eventUpdate_RKursowaMA(this, null);
                }
            }
        }
    	public string[] range_RKursowaMA = {""};
        /// <summary>
        /// Nothing in this class fills these two creation columns from a clock or a user. They hold
        /// whatever a caller or a Read method assigns, and Insert sends them as they are.
        /// </summary>
        private const string format_OperZaloz = "XXXXXXXXXX";
        public virtual string FormatOperZaloz { get { return format_OperZaloz; } }
        public string field_OperZaloz = Language.ZeroStr("", format_OperZaloz);
        public bool isDirty_OperZaloz;
        public virtual string OperZaloz
        {
            get { return field_OperZaloz; }
            set
            {
                if (field_OperZaloz != Language.ZeroStr(value,format_OperZaloz))
                {
                    field_OperZaloz = Language.ZeroStr(value, format_OperZaloz);
                    isDirty_OperZaloz = true;
                    if (eventUpdate_OperZaloz != null)
                        eventUpdate_OperZaloz(this, null);
                }
            }
        }
    	public string[] range_OperZaloz = {""};
        /// <summary>
        /// The date-only format affects only the text form. The DateTime itself keeps any time part
        /// it was given.
        /// </summary>
        private const string format_DataCzasZaloz = "DD/MM/YYYY";
        public virtual string FormatDataCzasZaloz { get { return format_DataCzasZaloz; } }
        public DateTime field_DataCzasZaloz = Dates.InitialDate;
        public bool isDirty_DataCzasZaloz;
        public virtual DateTime DataCzasZaloz
        {
            get { return field_DataCzasZaloz; }
            set
            {
                if (field_DataCzasZaloz != value)
                {
                    field_DataCzasZaloz = value;
                    isDirty_DataCzasZaloz = true;
                    if (eventUpdate_DataCzasZaloz != null)
                        eventUpdate_DataCzasZaloz(this, null);
                }
            }
        }
    	public string[] range_DataCzasZaloz = {""};
        public virtual string DataCzasZaloz_String
        {
            get { return Language.Str(DataCzasZaloz, format_DataCzasZaloz); }
            set { DataCzasZaloz = Language.DVal(value, format_DataCzasZaloz); }
        }
        /// <summary>
        /// Like OperZaloz and DataCzasZaloz, these are ordinary columns with no automatic value;
        /// Update sends them only when their flags are set.
        /// </summary>
        private const string format_Oper = "XXXXXXXXXX";
        public virtual string FormatOper { get { return format_Oper; } }
        public string field_Oper = Language.ZeroStr("", format_Oper);
        public bool isDirty_Oper;
        public virtual string Oper
        {
            get { return field_Oper; }
            set
            {
                if (field_Oper != Language.ZeroStr(value,format_Oper))
                {
                    field_Oper = Language.ZeroStr(value, format_Oper);
                    isDirty_Oper = true;
                    if (eventUpdate_Oper != null)
                        eventUpdate_Oper(this, null);
                }
            }
        }
    	public string[] range_Oper = {""};
        /// <summary>
        /// Starts at Dates.InitialDate like the other dates. Insert writes that starting value if
        /// nothing was assigned.
        /// </summary>
        private const string format_DataCzas = "DD/MM/YYYY";
        public virtual string FormatDataCzas { get { return format_DataCzas; } }
        public DateTime field_DataCzas = Dates.InitialDate;
        public bool isDirty_DataCzas;
        public virtual DateTime DataCzas
        {
            get { return field_DataCzas; }
            set
            {
                if (field_DataCzas != value)
                {
                    field_DataCzas = value;
                    isDirty_DataCzas = true;
                    if (eventUpdate_DataCzas != null)
                        eventUpdate_DataCzas(this, null);
                }
            }
        }
    	public string[] range_DataCzas = {""};
        public virtual string DataCzas_String
        {
            get { return Language.Str(DataCzas, format_DataCzas); }
            set { DataCzas = Language.DVal(value, format_DataCzas); }
        }
        /// <summary>
        /// Raised by the matching setter only when the stored value changes, with this as sender
        /// and null EventArgs. The Read methods and the _String setters trigger them too, since
        /// they assign through the properties; the Register store delegates and direct field writes
        /// do not.
        /// </summary>
        public event EventHandler eventUpdate_OkresO;
        public event EventHandler eventUpdate_Rok;
        public event EventHandler eventUpdate_Mies;
        public event EventHandler eventUpdate_DowodNr;
        public event EventHandler eventUpdate_NrPozycjiKs;
        public event EventHandler eventUpdate_NrDekretu;
        public event EventHandler eventUpdate_DokLp;
        public event EventHandler eventUpdate_DekretLpDz;
        public event EventHandler eventUpdate_DekretDokNr;
        public event EventHandler eventUpdate_DekretDokDtWys;
        public event EventHandler eventUpdate_DekretTresc;
        public event EventHandler eventUpdate_DekretOpis;
        public event EventHandler eventUpdate_KontoWN;
        public event EventHandler eventUpdate_DekretKwotaWN;
        public event EventHandler eventUpdate_KontoMA;
        public event EventHandler eventUpdate_DekretKwotaMA;
        public event EventHandler eventUpdate_DekretySySchematu;
        public event EventHandler eventUpdate_PodatekWN;
        public event EventHandler eventUpdate_DataZobPodWN;
        public event EventHandler eventUpdate_PodatekMA;
        public event EventHandler eventUpdate_DataZobPodMA;
        public event EventHandler eventUpdate_RKursowaWN;
        public event EventHandler eventUpdate_RKursowaMA;
        public event EventHandler eventUpdate_OperZaloz;
        public event EventHandler eventUpdate_DataCzasZaloz;
        public event EventHandler eventUpdate_Oper;
        public event EventHandler eventUpdate_DataCzas;

         /// <summary>
         /// Forgets the stored key and row view, so HasIdentity returns true and the next Write
         /// inserts. Property values and dirty flags are left as they are.
         /// </summary>
         public virtual void ResetIdentity()
         {
             dataRowView = null;
             identityOkresO = null;
             identityRok = null;
             identityMies = null;
			 identityDowodNr = null;
             identityNrPozycjiKs = null;
             identityNrDekretu = null;
		}

         /// <summary>
         /// Remembers the row view and takes the six key parts from the row as stored, not from the
         /// properties. Later key edits therefore still update or delete the row that was read.
         /// Non-key columns are loaded separately through the Read methods.
         /// </summary>
         public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
         {
			 this.dataRowView = dataRowView;
             identityOkresO = Storage.DbIntegerToInt(dataRowView["OkresO"]);
             identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
             identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
             // DowodNr is kept as DbStringToString returns it, without the ZeroStr step the
             // property applies. After the next Insert or Update, UpdateIdentity replaces it with
             // the normalized field value.
             identityDowodNr = Storage.DbStringToString(dataRowView["DowodNr"]);
             identityNrPozycjiKs = Storage.DbIntegerToInt(dataRowView["NrPozycjiKs"]);
             identityNrDekretu = Storage.DbIntegerToInt(dataRowView["NrDekretu"]);
		}

		/// <summary>
		/// Copies the backing fields, not the properties, into the identity. It runs after Insert
		/// and after an Update that sent at least one column, so later statements target the key as
		/// it now stands in the table.
		/// </summary>
		void UpdateIdentity()
		{
			identityOkresO = field_OkresO;
			identityRok = field_Rok;
			identityMies = field_Mies;
			identityDowodNr = field_DowodNr;
			identityNrPozycjiKs = field_NrPozycjiKs;
			identityNrDekretu = field_NrDekretu;
		}

         /// <summary>
         /// Each Read method loads one column through its property setter. A loaded value that
         /// differs from the current one marks the column dirty and raises its event. After loading
         /// a full row, ResetDirty is needed if Update should send only later edits.
         /// </summary>
         public virtual void ReadOkresO(System.Data.DataRowView dataRowView)
         {
             OkresO = Storage.DbIntegerToInt(dataRowView["OkresO"]);
         }
         public virtual void ReadRok(System.Data.DataRowView dataRowView)
         {
             Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
         }
         public virtual void ReadMies(System.Data.DataRowView dataRowView)
         {
             Mies = Storage.DbIntegerToInt(dataRowView["Mies"]);
         }
         public virtual void ReadDowodNr(System.Data.DataRowView dataRowView)
         {
             // The string goes through the DowodNr setter, so it is normalized with ZeroStr before
             // being held, unlike the identity copy taken by ReadIdentity.
             DowodNr = Storage.DbStringToString(dataRowView["DowodNr"]);
         }
         public virtual void ReadNrPozycjiKs(System.Data.DataRowView dataRowView)
         {
             NrPozycjiKs = Storage.DbIntegerToInt(dataRowView["NrPozycjiKs"]);
         }
         public virtual void ReadNrDekretu(System.Data.DataRowView dataRowView)
         {
             NrDekretu = Storage.DbIntegerToInt(dataRowView["NrDekretu"]);
         }
         public virtual void ReadDokLp(System.Data.DataRowView dataRowView)
         {
             DokLp = Storage.DbIntegerToInt(dataRowView["DokLp"]);
         }
         public virtual void ReadDekretLpDz(System.Data.DataRowView dataRowView)
         {
             DekretLpDz = Storage.DbIntegerToInt(dataRowView["DekretLpDz"]);
         }
         public virtual void ReadDekretDokNr(System.Data.DataRowView dataRowView)
         {
             DekretDokNr = Storage.DbStringToString(dataRowView["DekretDokNr"]);
         }
         public virtual void ReadDekretDokDtWys(System.Data.DataRowView dataRowView)
         {
             // Dates arrive through Storage.DbDateToDate, and the setter then compares by ticks as
             // described for the property.
             DekretDokDtWys = Storage.DbDateToDate(dataRowView["DekretDokDtWys"]);
         }
         public virtual void ReadDekretTresc(System.Data.DataRowView dataRowView)
         {
             DekretTresc = Storage.DbStringToString(dataRowView["DekretTresc"]);
         }
         public virtual void ReadDekretOpis(System.Data.DataRowView dataRowView)
         {
             DekretOpis = Storage.DbStringToString(dataRowView["DekretOpis"]);
         }
         public virtual void ReadKontoWN(System.Data.DataRowView dataRowView)
         {
             KontoWN = Storage.DbStringToString(dataRowView["KontoWN"]);
         }
         public virtual void ReadDekretKwotaWN(System.Data.DataRowView dataRowView)
         {
             // The number arrives through Storage.DbNumberToDecimal and is then rounded to two
             // places by the setter before compare and store.
             DekretKwotaWN = Storage.DbNumberToDecimal(dataRowView["DekretKwotaWN"]);
         }
         public virtual void ReadKontoMA(System.Data.DataRowView dataRowView)
         {
             KontoMA = Storage.DbStringToString(dataRowView["KontoMA"]);
         }
         public virtual void ReadDekretKwotaMA(System.Data.DataRowView dataRowView)
         {
             DekretKwotaMA = Storage.DbNumberToDecimal(dataRowView["DekretKwotaMA"]);
         }
         public virtual void ReadDekretySySchematu(System.Data.DataRowView dataRowView)
         {
             DekretySySchematu = Storage.DbStringToString(dataRowView["DekretySySchematu"]);
         }
         public virtual void ReadPodatekWN(System.Data.DataRowView dataRowView)
         {
             PodatekWN = Storage.DbStringToString(dataRowView["PodatekWN"]);
         }
         public virtual void ReadDataZobPodWN(System.Data.DataRowView dataRowView)
         {
             DataZobPodWN = Storage.DbDateToDate(dataRowView["DataZobPodWN"]);
         }
         public virtual void ReadPodatekMA(System.Data.DataRowView dataRowView)
         {
             PodatekMA = Storage.DbStringToString(dataRowView["PodatekMA"]);
         }
         public virtual void ReadDataZobPodMA(System.Data.DataRowView dataRowView)
         {
             // MA-side tax date, loaded the same way as DataZobPodWN.
             DataZobPodMA = Storage.DbDateToDate(dataRowView["DataZobPodMA"]);
         }
         public virtual void ReadRKursowaWN(System.Data.DataRowView dataRowView)
         {
             RKursowaWN = Storage.DbStringToString(dataRowView["RKursowaWN"]);
         }
         public virtual void ReadRKursowaMA(System.Data.DataRowView dataRowView)
         {
             RKursowaMA = Storage.DbStringToString(dataRowView["RKursowaMA"]);
         }
         public virtual void ReadOperZaloz(System.Data.DataRowView dataRowView)
         {
             OperZaloz = Storage.DbStringToString(dataRowView["OperZaloz"]);
         }
         public virtual void ReadDataCzasZaloz(System.Data.DataRowView dataRowView)
         {
             DataCzasZaloz = Storage.DbDateToDate(dataRowView["DataCzasZaloz"]);
         }
         public virtual void ReadOper(System.Data.DataRowView dataRowView)
         {
             Oper = Storage.DbStringToString(dataRowView["Oper"]);
         }
         public virtual void ReadDataCzas(System.Data.DataRowView dataRowView)
         {
             // Last of the column loaders. Calling ReadIdentity plus all 27 Read methods fills the
             // instance completely from one row view.
             DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
         }

         /// <summary>
         /// Explicit decimal-to-short conversion drops the fraction toward zero and throws
         /// OverflowException outside -32768..32767 whatever the checked context: 12.7 gives 12,
         /// -12.7 gives -12, and 40000 throws.
         /// </summary>
         public virtual object PrepareOkresO(decimal val)
         {
             return (short)val;
         }

         /// <summary>
         /// Null passes through as null. Any other value is turned into decimal by
         /// Storage.NumberToDecimal and then narrowed by the decimal overload, so the same
         /// truncation and overflow rules apply.
         /// </summary>
         public virtual object PrepareOkresO(object val)
         {
             if (val == null) return null;
             return PrepareOkresO(Storage.NumberToDecimal(val));
         }
         public virtual object PrepareRok(decimal val)
         {
             return (short)val;
         }

         public virtual object PrepareRok(object val)
         {
             if (val == null) return null;
             return PrepareRok(Storage.NumberToDecimal(val));
         }
         public virtual object PrepareMies(decimal val)
         {
             return (short)val;
         }

         public virtual object PrepareMies(object val)
         {
             if (val == null) return null;
             return PrepareMies(Storage.NumberToDecimal(val));
         }
         /// <summary>
         /// The string overload uses Storage.StringToDbString, the same conversion Insert and
         /// Update apply to this column.
         /// </summary>
         public virtual object PrepareDowodNr(string val)
         {
             return Storage.StringToDbString(val);
         }

         /// <summary>
         /// (string)val throws InvalidCastException for a non-null value that is not a string; no
         /// conversion is attempted.
         /// </summary>
         public virtual object PrepareDowodNr(object val)
         {
             if (val == null) return null;
             return PrepareDowodNr((string)val);
         }
         public virtual object PrepareNrPozycjiKs(decimal val)
         {
             return (short)val;
         }

         public virtual object PrepareNrPozycjiKs(object val)
         {
             if (val == null) return null;
             return PrepareNrPozycjiKs(Storage.NumberToDecimal(val));
         }
         public virtual object PrepareNrDekretu(decimal val)
         {
             return (short)val;
         }

         public virtual object PrepareNrDekretu(object val)
         {
             if (val == null) return null;
             return PrepareNrDekretu(Storage.NumberToDecimal(val));
         }
         /// <summary>
         /// Non-key smallint columns prepare the same way as the key ones: a decimal is narrowed to
         /// short with truncation toward zero.
         /// </summary>
         public virtual object PrepareDokLp(decimal val)
         {
             return (short)val;
         }

         public virtual object PrepareDokLp(object val)
         {
             if (val == null) return null;
             return PrepareDokLp(Storage.NumberToDecimal(val));
         }
         public virtual object PrepareDekretLpDz(decimal val)
         {
             return (short)val;
         }

         public virtual object PrepareDekretLpDz(object val)
         {
             if (val == null) return null;
             return PrepareDekretLpDz(Storage.NumberToDecimal(val));
         }
         public virtual object PrepareDekretDokNr(string val)
         {
             return Storage.StringToDbString(val);
         }

         public virtual object PrepareDekretDokNr(object val)
         {
             if (val == null) return null;
             return PrepareDekretDokNr((string)val);
         }
         /// <summary>
         /// Dates go out through Storage.DateToDbDate, matching the conversion Insert and Update
         /// use.
         /// </summary>
         public virtual object PrepareDekretDokDtWys(DateTime val)
         {
             return Storage.DateToDbDate(val);
         }

         /// <summary>
         /// (DateTime)val unboxes, so only a boxed DateTime is accepted; a string holding a date
         /// throws InvalidCastException.
         /// </summary>
         public virtual object PrepareDekretDokDtWys(object val)
         {
             if (val == null) return null;
             return PrepareDekretDokDtWys((DateTime)val);
         }
         public virtual object PrepareDekretTresc(string val)
         {
             return Storage.StringToDbString(val);
         }

         public virtual object PrepareDekretTresc(object val)
         {
             if (val == null) return null;
             return PrepareDekretTresc((string)val);
         }
         public virtual object PrepareDekretOpis(string val)
         {
             return Storage.StringToDbString(val);
         }

         public virtual object PrepareDekretOpis(object val)
         {
             if (val == null) return null;
             return PrepareDekretOpis((string)val);
         }
         public virtual object PrepareKontoWN(string val)
         {
             return Storage.StringToDbString(val);
         }

         public virtual object PrepareKontoWN(object val)
         {
             if (val == null) return null;
             return PrepareKontoWN((string)val);
         }
         /// <summary>
         /// Amounts go out unchanged, with no rounding here. A value that never passed through the
         /// property setter keeps all its decimal places.
         /// </summary>
         public virtual object PrepareDekretKwotaWN(decimal val)
         {
             return val; 
         }

         /// <summary>
         /// Non-null input is converted by Storage.NumberToDecimal and then passed on unchanged by
         /// the decimal overload.
         /// </summary>
         public virtual object PrepareDekretKwotaWN(object val)
         {
             if (val == null) return null;
             return PrepareDekretKwotaWN(Storage.NumberToDecimal(val));
         }
         public virtual object PrepareKontoMA(string val)
         {
             return Storage.StringToDbString(val);
         }

         public virtual object PrepareKontoMA(object val)
         {
             if (val == null) return null;
             return PrepareKontoMA((string)val);
         }
         public virtual object PrepareDekretKwotaMA(decimal val)
         {
             return val; 
         }

         public virtual object PrepareDekretKwotaMA(object val)
         {
             if (val == null) return null;
             return PrepareDekretKwotaMA(Storage.NumberToDecimal(val));
         }
         public virtual object PrepareDekretySySchematu(string val)
         {
             return Storage.StringToDbString(val);
         }

         public virtual object PrepareDekretySySchematu(object val)
         {
             if (val == null) return null;
             return PrepareDekretySySchematu((string)val);
         }
         public virtual object PreparePodatekWN(string val)
         {
             return Storage.StringToDbString(val);
         }

         public virtual object PreparePodatekWN(object val)
         {
             if (val == null) return null;
             return PreparePodatekWN((string)val);
         }
         public virtual object PrepareDataZobPodWN(DateTime val)
         {
             return Storage.DateToDbDate(val);
         }

         public virtual object PrepareDataZobPodWN(object val)
         {
             if (val == null) return null;
             return PrepareDataZobPodWN((DateTime)val);
         }
         public virtual object PreparePodatekMA(string val)
         {
             return Storage.StringToDbString(val);
         }

         public virtual object PreparePodatekMA(object val)
         {
             if (val == null) return null;
             return PreparePodatekMA((string)val);
         }
         public virtual object PrepareDataZobPodMA(DateTime val)
         {
             return Storage.DateToDbDate(val);
         }

         public virtual object PrepareDataZobPodMA(object val)
         {
             if (val == null) return null;
             return PrepareDataZobPodMA((DateTime)val);
         }
         /// <summary>
         /// The single-character flag columns use the same string path as the wider text columns.
         /// </summary>
         public virtual object PrepareRKursowaWN(string val)
         {
             return Storage.StringToDbString(val);
         }

         public virtual object PrepareRKursowaWN(object val)
         {
             if (val == null) return null;
             return PrepareRKursowaWN((string)val);
         }
         public virtual object PrepareRKursowaMA(string val)
         {
             return Storage.StringToDbString(val);
         }

         public virtual object PrepareRKursowaMA(object val)
         {
             if (val == null) return null;
             return PrepareRKursowaMA((string)val);
         }
         public virtual object PrepareOperZaloz(string val)
         {
             return Storage.StringToDbString(val);
         }

         public virtual object PrepareOperZaloz(object val)
         {
             if (val == null) return null;
             return PrepareOperZaloz((string)val);
         }
         public virtual object PrepareDataCzasZaloz(DateTime val)
         {
             return Storage.DateToDbDate(val);
         }

         public virtual object PrepareDataCzasZaloz(object val)
         {
             if (val == null) return null;
             return PrepareDataCzasZaloz((DateTime)val);
         }
         public virtual object PrepareOper(string val)
         {
             return Storage.StringToDbString(val);
         }

         public virtual object PrepareOper(object val)
         {
             if (val == null) return null;
             return PrepareOper((string)val);
         }
         /// <summary>
         /// Last Prepare pair; the pattern is identical to the other date columns.
         /// </summary>
         public virtual object PrepareDataCzas(DateTime val)
         {
             return Storage.DateToDbDate(val);
         }

         public virtual object PrepareDataCzas(object val)
         {
             if (val == null) return null;
             return PrepareDataCzas((DateTime)val);
         }


        /// <summary>
        /// Hands FieldStack four delegates for this column. They read through the property; write
        /// through the property, with change check, flag and event; store straight into the field,
        /// with neither; and report the dirty flag. The table name passed is the literal FKDekrety,
        /// not SourceName, so a pushed override does not change it.
        /// </summary>
        public virtual void RegisterOkresO(FieldStack reflect)
         {
             // (int)val is an unboxing cast, so the object handed in must be a boxed int exactly;
             // a boxed short or long throws InvalidCastException.
             reflect.Register("OkresO", "FKDekrety", typeof(int), 
                delegate() { return OkresO; },
                delegate(object val) { OkresO = (int)val; },
                delegate(object val) { field_OkresO = (int)val; },
                delegate() { return isDirty_OkresO; }
             );
         }
        public virtual void RegisterRok(FieldStack reflect)
         {
             reflect.Register("Rok", "FKDekrety", typeof(int), 
                delegate() { return Rok; },
                delegate(object val) { Rok = (int)val; },
                delegate(object val) { field_Rok = (int)val; },
                delegate() { return isDirty_Rok; }
             );
         }
        public virtual void RegisterMies(FieldStack reflect)
         {
             reflect.Register("Mies", "FKDekrety", typeof(int), 
                delegate() { return Mies; },
                delegate(object val) { Mies = (int)val; },
                delegate(object val) { field_Mies = (int)val; },
                delegate() { return isDirty_Mies; }
             );
         }
        /// <summary>
        /// String delegates cast with (string), so null is accepted. The property path hands null
        /// to ZeroStr, while the store path puts null straight into the field.
        /// </summary>
        public virtual void RegisterDowodNr(FieldStack reflect)
         {
             reflect.Register("DowodNr", "FKDekrety", typeof(string), 
                delegate() { return DowodNr; },
                delegate(object val) { DowodNr = (string)val; },
                delegate(object val) { field_DowodNr = (string)val; },
                delegate() { return isDirty_DowodNr; }
             );
         }
        public virtual void RegisterNrPozycjiKs(FieldStack reflect)
         {
             reflect.Register("NrPozycjiKs", "FKDekrety", typeof(int), 
                delegate() { return NrPozycjiKs; },
                delegate(object val) { NrPozycjiKs = (int)val; },
                delegate(object val) { field_NrPozycjiKs = (int)val; },
                delegate() { return isDirty_NrPozycjiKs; }
             );
         }
        public virtual void RegisterNrDekretu(FieldStack reflect)
         {
             reflect.Register("NrDekretu", "FKDekrety", typeof(int), 
                delegate() { return NrDekretu; },
                delegate(object val) { NrDekretu = (int)val; },
                delegate(object val) { field_NrDekretu = (int)val; },
                delegate() { return isDirty_NrDekretu; }
             );
         }
        public virtual void RegisterDokLp(FieldStack reflect)
         {
             reflect.Register("DokLp", "FKDekrety", typeof(int), 
                delegate() { return DokLp; },
                delegate(object val) { DokLp = (int)val; },
                delegate(object val) { field_DokLp = (int)val; },
                delegate() { return isDirty_DokLp; }
             );
         }
        public virtual void RegisterDekretLpDz(FieldStack reflect)
         {
             reflect.Register("DekretLpDz", "FKDekrety", typeof(int), 
                delegate() { return DekretLpDz; },
                delegate(object val) { DekretLpDz = (int)val; },
                delegate(object val) { field_DekretLpDz = (int)val; },
                delegate() { return isDirty_DekretLpDz; }
             );
         }
        public virtual void RegisterDekretDokNr(FieldStack reflect)
         {
             reflect.Register("DekretDokNr", "FKDekrety", typeof(string), 
                delegate() { return DekretDokNr; },
                delegate(object val) { DekretDokNr = (string)val; },
                delegate(object val) { field_DekretDokNr = (string)val; },
                delegate() { return isDirty_DekretDokNr; }
             );
         }
        /// <summary>
        /// Date delegates unbox with (DateTime), so any other boxed type throws
        /// InvalidCastException.
        /// </summary>
        public virtual void RegisterDekretDokDtWys(FieldStack reflect)
         {
             reflect.Register("DekretDokDtWys", "FKDekrety", typeof(DateTime), 
                delegate() { return DekretDokDtWys; },
                delegate(object val) { DekretDokDtWys = (DateTime)val; },
                delegate(object val) { field_DekretDokDtWys = (DateTime)val; },
                delegate() { return isDirty_DekretDokDtWys; }
             );
         }
        public virtual void RegisterDekretTresc(FieldStack reflect)
         {
             reflect.Register("DekretTresc", "FKDekrety", typeof(string), 
                delegate() { return DekretTresc; },
                delegate(object val) { DekretTresc = (string)val; },
                delegate(object val) { field_DekretTresc = (string)val; },
                delegate() { return isDirty_DekretTresc; }
             );
         }
        public virtual void RegisterDekretOpis(FieldStack reflect)
         {
             reflect.Register("DekretOpis", "FKDekrety", typeof(string), 
                delegate() { return DekretOpis; },
                delegate(object val) { DekretOpis = (string)val; },
                delegate(object val) { field_DekretOpis = (string)val; },
                delegate() { return isDirty_DekretOpis; }
             );
         }
        public virtual void RegisterKontoWN(FieldStack reflect)
         {
             reflect.Register("KontoWN", "FKDekrety", typeof(string), 
                delegate() { return KontoWN; },
                delegate(object val) { KontoWN = (string)val; },
                delegate(object val) { field_KontoWN = (string)val; },
                delegate() { return isDirty_KontoWN; }
             );
         }
        /// <summary>
        /// The property path rounds the amount to two places, while the store path keeps the full
        /// decimal as given.
        /// </summary>
        public virtual void RegisterDekretKwotaWN(FieldStack reflect)
         {
             reflect.Register("DekretKwotaWN", "FKDekrety", typeof(decimal), 
                delegate() { return DekretKwotaWN; },
                delegate(object val) { DekretKwotaWN = (decimal)val; },
                delegate(object val) { field_DekretKwotaWN = (decimal)val; },
                delegate() { return isDirty_DekretKwotaWN; }
             );
         }
        public virtual void RegisterKontoMA(FieldStack reflect)
         {
             reflect.Register("KontoMA", "FKDekrety", typeof(string), 
                delegate() { return KontoMA; },
                delegate(object val) { KontoMA = (string)val; },
                delegate(object val) { field_KontoMA = (string)val; },
                delegate() { return isDirty_KontoMA; }
             );
         }
        public virtual void RegisterDekretKwotaMA(FieldStack reflect)
         {
             reflect.Register("DekretKwotaMA", "FKDekrety", typeof(decimal), 
                delegate() { return DekretKwotaMA; },
                delegate(object val) { DekretKwotaMA = (decimal)val; },
                delegate(object val) { field_DekretKwotaMA = (decimal)val; },
                delegate() { return isDirty_DekretKwotaMA; }
             );
         }
        public virtual void RegisterDekretySySchematu(FieldStack reflect)
         {
             reflect.Register("DekretySySchematu", "FKDekrety", typeof(string), 
                delegate() { return DekretySySchematu; },
                delegate(object val) { DekretySySchematu = (string)val; },
                delegate(object val) { field_DekretySySchematu = (string)val; },
                delegate() { return isDirty_DekretySySchematu; }
             );
         }
        /// <summary>
        /// Same four-delegate shape for a char(1) flag; the store path does not apply the
        /// one-character ZeroStr normalization.
        /// </summary>
        public virtual void RegisterPodatekWN(FieldStack reflect)
         {
             reflect.Register("PodatekWN", "FKDekrety", typeof(string), 
                delegate() { return PodatekWN; },
                delegate(object val) { PodatekWN = (string)val; },
                delegate(object val) { field_PodatekWN = (string)val; },
                delegate() { return isDirty_PodatekWN; }
             );
         }
        public virtual void RegisterDataZobPodWN(FieldStack reflect)
         {
             reflect.Register("DataZobPodWN", "FKDekrety", typeof(DateTime), 
                delegate() { return DataZobPodWN; },
                delegate(object val) { DataZobPodWN = (DateTime)val; },
                delegate(object val) { field_DataZobPodWN = (DateTime)val; },
                delegate() { return isDirty_DataZobPodWN; }
             );
         }
        public virtual void RegisterPodatekMA(FieldStack reflect)
         {
             reflect.Register("PodatekMA", "FKDekrety", typeof(string), 
                delegate() { return PodatekMA; },
                delegate(object val) { PodatekMA = (string)val; },
                delegate(object val) { field_PodatekMA = (string)val; },
                delegate() { return isDirty_PodatekMA; }
             );
         }
        public virtual void RegisterDataZobPodMA(FieldStack reflect)
         {
             reflect.Register("DataZobPodMA", "FKDekrety", typeof(DateTime), 
                delegate() { return DataZobPodMA; },
                delegate(object val) { DataZobPodMA = (DateTime)val; },
                delegate(object val) { field_DataZobPodMA = (DateTime)val; },
                delegate() { return isDirty_DataZobPodMA; }
             );
         }
        public virtual void RegisterRKursowaWN(FieldStack reflect)
         {
             reflect.Register("RKursowaWN", "FKDekrety", typeof(string), 
                delegate() { return RKursowaWN; },
                delegate(object val) { RKursowaWN = (string)val; },
                delegate(object val) { field_RKursowaWN = (string)val; },
                delegate() { return isDirty_RKursowaWN; }
             );
         }
        public virtual void RegisterRKursowaMA(FieldStack reflect)
         {
             reflect.Register("RKursowaMA", "FKDekrety", typeof(string), 
                delegate() { return RKursowaMA; },
                delegate(object val) { RKursowaMA = (string)val; },
                delegate(object val) { field_RKursowaMA = (string)val; },
                delegate() { return isDirty_RKursowaMA; }
             );
         }
        public virtual void RegisterOperZaloz(FieldStack reflect)
         {
             reflect.Register("OperZaloz", "FKDekrety", typeof(string), 
                delegate() { return OperZaloz; },
                delegate(object val) { OperZaloz = (string)val; },
                delegate(object val) { field_OperZaloz = (string)val; },
                delegate() { return isDirty_OperZaloz; }
             );
         }
        public virtual void RegisterDataCzasZaloz(FieldStack reflect)
         {
             reflect.Register("DataCzasZaloz", "FKDekrety", typeof(DateTime), 
                delegate() { return DataCzasZaloz; },
                delegate(object val) { DataCzasZaloz = (DateTime)val; },
                delegate(object val) { field_DataCzasZaloz = (DateTime)val; },
                delegate() { return isDirty_DataCzasZaloz; }
             );
         }
        public virtual void RegisterOper(FieldStack reflect)
         {
             reflect.Register("Oper", "FKDekrety", typeof(string), 
                delegate() { return Oper; },
                delegate(object val) { Oper = (string)val; },
                delegate(object val) { field_Oper = (string)val; },
                delegate() { return isDirty_Oper; }
             );
         }
        /// <summary>
        /// Last registration. Each of the 27 columns has its own Register method, called separately
        /// by whoever builds the FieldStack.
        /// </summary>
        public virtual void RegisterDataCzas(FieldStack reflect)
         {
             reflect.Register("DataCzas", "FKDekrety", typeof(DateTime), 
                delegate() { return DataCzas; },
                delegate(object val) { DataCzas = (DateTime)val; },
                delegate(object val) { field_DataCzas = (DateTime)val; },
                delegate() { return isDirty_DataCzas; }
             );
         }

        /// <summary>
        /// Returns the built-in name even while SetSource has pushed an override, unlike the
        /// statements built here.
        /// </summary>
        public virtual string GetName()
        {
            return origSourceName;
        }

        /// <summary>
        /// Same name used for every DataEngine built here; there is no per-call override for the
        /// database.
        /// </summary>
        public virtual string GetDatabase()
        {
            return databaseName;
        }

        /// <summary>
        /// Builds a fresh list on each call, one entry per column, in the order of CreateTable and
        /// Insert. For every column the first and third arguments carry the same text.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> columns = new List<SqlColumn>();
            // Column types are written out here and again in CreateTable's statement. A column
            // change has to be made in both places, and in Insert's column and parameter lists as
            // well.
            columns.Add(new SqlColumn("OkresO", "smallint not null", "OkresO"));
            columns.Add(new SqlColumn("Rok", "smallint not null", "Rok"));
            columns.Add(new SqlColumn("Mies", "smallint not null", "Mies"));
            columns.Add(new SqlColumn("DowodNr", "varchar(15) not null", "DowodNr"));
            columns.Add(new SqlColumn("NrPozycjiKs", "smallint not null", "NrPozycjiKs"));
            columns.Add(new SqlColumn("NrDekretu", "smallint not null", "NrDekretu"));
            columns.Add(new SqlColumn("DokLp", "smallint not null", "DokLp"));
            columns.Add(new SqlColumn("DekretLpDz", "smallint not null", "DekretLpDz"));
            columns.Add(new SqlColumn("DekretDokNr", "varchar(30) not null", "DekretDokNr"));
            columns.Add(new SqlColumn("DekretDokDtWys", "datetime not null", "DekretDokDtWys"));
            columns.Add(new SqlColumn("DekretTresc", "varchar(40) not null", "DekretTresc"));
            columns.Add(new SqlColumn("DekretOpis", "varchar(255) not null", "DekretOpis"));
            columns.Add(new SqlColumn("KontoWN", "varchar(30) not null", "KontoWN"));
            columns.Add(new SqlColumn("DekretKwotaWN", "decimal(12,2) not null", "DekretKwotaWN"));
            columns.Add(new SqlColumn("KontoMA", "varchar(30) not null", "KontoMA"));
            columns.Add(new SqlColumn("DekretKwotaMA", "decimal(12,2) not null", "DekretKwotaMA"));
            columns.Add(new SqlColumn("DekretySySchematu", "varchar(15) not null", "DekretySySchematu"));
            columns.Add(new SqlColumn("PodatekWN", "char(1) not null", "PodatekWN"));
            columns.Add(new SqlColumn("DataZobPodWN", "datetime not null", "DataZobPodWN"));
            columns.Add(new SqlColumn("PodatekMA", "char(1) not null", "PodatekMA"));
            columns.Add(new SqlColumn("DataZobPodMA", "datetime not null", "DataZobPodMA"));
            columns.Add(new SqlColumn("RKursowaWN", "char(1) not null", "RKursowaWN"));
            columns.Add(new SqlColumn("RKursowaMA", "char(1) not null", "RKursowaMA"));
            columns.Add(new SqlColumn("OperZaloz", "varchar(10) not null", "OperZaloz"));
            columns.Add(new SqlColumn("DataCzasZaloz", "datetime not null", "DataCzasZaloz"));
            columns.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
            columns.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
            return columns;
        }

		/// <summary>
		/// True when any one of the 27 flags is set. It is false on a fresh instance and right
		/// after ResetDirty.
		/// </summary>
		public virtual bool IsDirty()
		{
	    bool isDirty = false;
		isDirty = isDirty || isDirty_OkresO;
		isDirty = isDirty || isDirty_Rok;
		isDirty = isDirty || isDirty_Mies;
		isDirty = isDirty || isDirty_DowodNr;
		isDirty = isDirty || isDirty_NrPozycjiKs;
		isDirty = isDirty || isDirty_NrDekretu;
		isDirty = isDirty || isDirty_DokLp;
		isDirty = isDirty || isDirty_DekretLpDz;
		isDirty = isDirty || isDirty_DekretDokNr;
		isDirty = isDirty || isDirty_DekretDokDtWys;
		isDirty = isDirty || isDirty_DekretTresc;
		isDirty = isDirty || isDirty_DekretOpis;
		isDirty = isDirty || isDirty_KontoWN;
		isDirty = isDirty || isDirty_DekretKwotaWN;
		isDirty = isDirty || isDirty_KontoMA;
		isDirty = isDirty || isDirty_DekretKwotaMA;
		isDirty = isDirty || isDirty_DekretySySchematu;
		isDirty = isDirty || isDirty_PodatekWN;
		isDirty = isDirty || isDirty_DataZobPodWN;
		isDirty = isDirty || isDirty_PodatekMA;
		isDirty = isDirty || isDirty_DataZobPodMA;
		isDirty = isDirty || isDirty_RKursowaWN;
		isDirty = isDirty || isDirty_RKursowaMA;
		isDirty = isDirty || isDirty_OperZaloz;
		isDirty = isDirty || isDirty_DataCzasZaloz;
		isDirty = isDirty || isDirty_Oper;
		isDirty = isDirty || isDirty_DataCzas;
	    
		return isDirty;
		}

		/// <summary>
		/// The only method here that clears the flags. Neither Insert nor Update calls it, so flags
		/// set before a write stay set afterward, and a following Update sends those columns again.
		/// </summary>
		public virtual void ResetDirty()
		{
		isDirty_OkresO = false;
		isDirty_Rok = false;
		isDirty_Mies = false;
		isDirty_DowodNr = false;
		isDirty_NrPozycjiKs = false;
		isDirty_NrDekretu = false;
		isDirty_DokLp = false;
		isDirty_DekretLpDz = false;
		isDirty_DekretDokNr = false;
		isDirty_DekretDokDtWys = false;
		isDirty_DekretTresc = false;
		isDirty_DekretOpis = false;
		isDirty_KontoWN = false;
		isDirty_DekretKwotaWN = false;
		isDirty_KontoMA = false;
		isDirty_DekretKwotaMA = false;
		isDirty_DekretySySchematu = false;
		isDirty_PodatekWN = false;
		isDirty_DataZobPodWN = false;
		isDirty_PodatekMA = false;
		isDirty_DataZobPodMA = false;
		isDirty_RKursowaWN = false;
		isDirty_RKursowaMA = false;
		isDirty_OperZaloz = false;
		isDirty_DataCzasZaloz = false;
		isDirty_Oper = false;
		isDirty_DataCzas = false;
		}

		/// <summary>
		/// Pushes a name that replaces the default for every instance until ResetSource pops it.
		/// Calls must pair one to one: two pushes need two pops to get back to the built-in name.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		public static void ResetSource()
		{
			// Removes the most recent push. With nothing pushed, Count - 1 is -1 and RemoveAt
			// throws ArgumentOutOfRangeException.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		/// <summary>
		/// Stored as given and used only when GetSource builds its DataEngine; nothing checks it
		/// against the column list.
		/// </summary>
		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}

		/// <summary>
		/// Independent of GetKey: GetSource uses only what was set here, or null if nothing was.
		/// </summary>
		public virtual void SetOrder(string order)
		{
			this.order = order;
		}

		/// <summary>
		/// Stored text goes to DataEngine unchanged on the next GetSource call.
		/// </summary>
		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;
		}

		public virtual DataEngine GetSource()
		{
		// Builds a new DataEngine on each call from the current SourceName, so the override in
		// effect at call time decides the table. Query parts never set are passed as null.
		DataEngine db = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
		return db;
		}

		/// <summary>
		/// A single key is reported; GetKey answers for it.
		/// </summary>
		public virtual int KeyCount()
		{
		return 1;
		}

		/// <summary>
		/// Returns the six key columns as an ORDER BY list. keyNumber values other than 1 give the
		/// same text, so every number yields key 1. normalOrder false puts DESC on each of the six
		/// columns.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
		if (keyNumber == 1)
		{
		if (normalOrder)
			return "OkresO, Rok, Mies, DowodNr, NrPozycjiKs, NrDekretu";
		else
			return "OkresO DESC, Rok DESC, Mies DESC, DowodNr DESC, NrPozycjiKs DESC, NrDekretu DESC";
		}
		else
		{
		if (normalOrder)
			return "OkresO, Rok, Mies, DowodNr, NrPozycjiKs, NrDekretu";
		else
			return "OkresO DESC, Rok DESC, Mies DESC, DowodNr DESC, NrPozycjiKs DESC, NrDekretu DESC";
		}
		}

		/// <summary>
		/// Runs one statement that creates the table only when INFORMATION_SCHEMA.TABLES has no row
		/// with that TABLE_NAME. The check ignores the schema, so a same-named table in any schema
		/// also skips creation.
		/// </summary>
		public virtual void CreateTable()
		{
		string dbSend = databaseName;
		DataEngine db = new DataEngine(dbSend, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) " + "CREATE TABLE " + SQLSafeSourceName + " (OkresO smallint not null, Rok smallint not null, Mies smallint not null, DowodNr varchar(15) not null, NrPozycjiKs smallint not null, NrDekretu smallint not null, DokLp smallint not null, DekretLpDz smallint not null, DekretDokNr varchar(30) not null, DekretDokDtWys datetime not null, DekretTresc varchar(40) not null, DekretOpis varchar(255) not null, KontoWN varchar(30) not null, DekretKwotaWN decimal(12,2) not null, KontoMA varchar(30) not null, DekretKwotaMA decimal(12,2) not null, DekretySySchematu varchar(15) not null, PodatekWN char(1) not null, DataZobPodWN datetime not null, PodatekMA char(1) not null, DataZobPodMA datetime not null, RKursowaWN char(1) not null, RKursowaMA char(1) not null, OperZaloz varchar(10) not null, DataCzasZaloz datetime not null, Oper varchar(10) not null, DataCzas datetime not null)");
		// The existence check binds SourceName itself as @TableName, while the CREATE text uses
		// the MakeSafeName form. Both come from the same SourceName read during this call.
		db.AddKnown("TableName", SourceName);
		db.Execute();
		}

		/// <summary>
		/// Returns true when at least one of the six stored key parts is null, and false only when
		/// all six are present. Write reads true as a row not yet in the table. ResetIdentity makes
		/// it true; ReadIdentity, Insert and an Update that ran refill the parts.
		/// </summary>
		public virtual bool HasIdentity()
		{
		return !identityOkresO.HasValue || !identityRok.HasValue || !identityMies.HasValue || identityDowodNr == null || !identityNrPozycjiKs.HasValue || !identityNrDekretu.HasValue;
		}

		/// <summary>
		/// Chooses the statement by the stored identity alone, not by the dirty flags. A fresh
		/// instance inserts even if nothing was set, and a loaded instance with no dirty column
		/// runs no SQL.
		/// </summary>
		public virtual void Write()
		{
		if (HasIdentity())
			Insert();
		else
			Update();
		}

		/// <summary>
		/// Sends all 27 columns whatever their dirty flags. Integer columns are cast to short, and
		/// strings and dates go through the Storage converters, the same way Update does it.
		/// </summary>
		public virtual void Insert()
		{
		DataEngine db = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (OkresO, Rok, Mies, DowodNr, NrPozycjiKs, NrDekretu, DokLp, DekretLpDz, DekretDokNr, DekretDokDtWys, DekretTresc, DekretOpis, KontoWN, DekretKwotaWN, KontoMA, DekretKwotaMA, DekretySySchematu, PodatekWN, DataZobPodWN, PodatekMA, DataZobPodMA, RKursowaWN, RKursowaMA, OperZaloz, DataCzasZaloz, Oper, DataCzas) VALUES (@OkresO, @Rok, @Mies, @DowodNr, @NrPozycjiKs, @NrDekretu, @DokLp, @DekretLpDz, @DekretDokNr, @DekretDokDtWys, @DekretTresc, @DekretOpis, @KontoWN, @DekretKwotaWN, @KontoMA, @DekretKwotaMA, @DekretySySchematu, @PodatekWN, @DataZobPodWN, @PodatekMA, @DataZobPodMA, @RKursowaWN, @RKursowaMA, @OperZaloz, @DataCzasZaloz, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
		// A plain int-to-short cast. In an unchecked context 40000 arrives as -25536; in a checked
		// context it throws OverflowException.
		db.AddKnown("OkresO", (short)OkresO);
		db.AddKnown("Rok", (short)Rok);
		db.AddKnown("Mies", (short)Mies);
		db.AddKnown("DowodNr", Storage.StringToDbString(DowodNr));
		db.AddKnown("NrPozycjiKs", (short)NrPozycjiKs);
		db.AddKnown("NrDekretu", (short)NrDekretu);
		db.AddKnown("DokLp", (short)DokLp);
		db.AddKnown("DekretLpDz", (short)DekretLpDz);
		db.AddKnown("DekretDokNr", Storage.StringToDbString(DekretDokNr));
		db.AddKnown("DekretDokDtWys", Storage.DateToDbDate(DekretDokDtWys));
		db.AddKnown("DekretTresc", Storage.StringToDbString(DekretTresc));
		db.AddKnown("DekretOpis", Storage.StringToDbString(DekretOpis));
		db.AddKnown("KontoWN", Storage.StringToDbString(KontoWN));
		// Amounts are sent as held; the property setter has already rounded them to two places.
		db.AddKnown("DekretKwotaWN", DekretKwotaWN);
		db.AddKnown("KontoMA", Storage.StringToDbString(KontoMA));
		db.AddKnown("DekretKwotaMA", DekretKwotaMA);
		db.AddKnown("DekretySySchematu", Storage.StringToDbString(DekretySySchematu));
		db.AddKnown("PodatekWN", Storage.StringToDbString(PodatekWN));
		db.AddKnown("DataZobPodWN", Storage.DateToDbDate(DataZobPodWN));
		db.AddKnown("PodatekMA", Storage.StringToDbString(PodatekMA));
		db.AddKnown("DataZobPodMA", Storage.DateToDbDate(DataZobPodMA));
		db.AddKnown("RKursowaWN", Storage.StringToDbString(RKursowaWN));
		db.AddKnown("RKursowaMA", Storage.StringToDbString(RKursowaMA));
		db.AddKnown("OperZaloz", Storage.StringToDbString(OperZaloz));
		db.AddKnown("DataCzasZaloz", Storage.DateToDbDate(DataCzasZaloz));
		db.AddKnown("Oper", Storage.StringToDbString(Oper));
		db.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));

		// If InitSource throws, UpdateIdentity is skipped and the identity stays as before.
		// Otherwise the identity takes the inserted key, so the next Write on this instance
		// updates this row instead of inserting again. Dirty flags and dataRowView are not touched
		// here.
		db.InitSource();
		UpdateIdentity();
		}

		/// <summary>
		/// Writes only the dirty columns to the row found by the stored identity. It does not clear
		/// the flags.
		/// </summary>
		public virtual void Update()
		{
			DataEngine db = new DataEngine(databaseName);
			// Without a full stored key the method returns quietly and writes nothing. Write
			// reaches Update only when all six parts are present, but a direct call on a fresh
			// instance ends here too.
			if (!identityOkresO.HasValue || !identityRok.HasValue || !identityMies.HasValue || identityDowodNr == null || !identityNrPozycjiKs.HasValue || !identityNrDekretu.HasValue)
				return;
			// Collects the comma-separated SET items. Its length decides at the end whether any
			// SQL runs.
			StringBuilder sqlSet = new StringBuilder();
		if (isDirty_OkresO)
		{
		// For each dirty column the same converted value is bound as a parameter, added to SET
		// and, when a row view is held, written into that view, so the view matches what was sent.
		object sendSQL = (short)OkresO;
		db.AddKnown("OkresO", sendSQL);
		// The comma is added only before the second and later items. With OkresO and KontoWN
		// dirty, the text becomes OkresO=@OkresO, KontoWN=@KontoWN.
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("OkresO=@OkresO");
		if (dataRowView != null) dataRowView["OkresO"] = sendSQL;
		}
		if (isDirty_Rok)
		{
		object sendSQL = (short)Rok;
		db.AddKnown("Rok", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("Rok=@Rok");
		if (dataRowView != null) dataRowView["Rok"] = sendSQL;
		}
		if (isDirty_Mies)
		{
		object sendSQL = (short)Mies;
		db.AddKnown("Mies", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("Mies=@Mies");
		if (dataRowView != null) dataRowView["Mies"] = sendSQL;
		}
		// Key columns may appear in SET. Their parameter names lack the Key prefix, so they never
		// collide with the WHERE parameters.
		if (isDirty_DowodNr)
		{
		object sendSQL = Storage.StringToDbString(DowodNr);
		db.AddKnown("DowodNr", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DowodNr=@DowodNr");
		if (dataRowView != null) dataRowView["DowodNr"] = sendSQL;
		}
		if (isDirty_NrPozycjiKs)
		{
		object sendSQL = (short)NrPozycjiKs;
		db.AddKnown("NrPozycjiKs", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("NrPozycjiKs=@NrPozycjiKs");
		if (dataRowView != null) dataRowView["NrPozycjiKs"] = sendSQL;
		}
		if (isDirty_NrDekretu)
		{
		object sendSQL = (short)NrDekretu;
		db.AddKnown("NrDekretu", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("NrDekretu=@NrDekretu");
		if (dataRowView != null) dataRowView["NrDekretu"] = sendSQL;
		}
		// Non-key columns follow the same four steps; only the conversion differs by type.
		if (isDirty_DokLp)
		{
		object sendSQL = (short)DokLp;
		db.AddKnown("DokLp", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DokLp=@DokLp");
		if (dataRowView != null) dataRowView["DokLp"] = sendSQL;
		}
		if (isDirty_DekretLpDz)
		{
		object sendSQL = (short)DekretLpDz;
		db.AddKnown("DekretLpDz", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DekretLpDz=@DekretLpDz");
		if (dataRowView != null) dataRowView["DekretLpDz"] = sendSQL;
		}
		if (isDirty_DekretDokNr)
		{
		object sendSQL = Storage.StringToDbString(DekretDokNr);
		db.AddKnown("DekretDokNr", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DekretDokNr=@DekretDokNr");
		if (dataRowView != null) dataRowView["DekretDokNr"] = sendSQL;
		}
		if (isDirty_DekretDokDtWys)
		{
		object sendSQL = Storage.DateToDbDate(DekretDokDtWys);
		db.AddKnown("DekretDokDtWys", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DekretDokDtWys=@DekretDokDtWys");
		if (dataRowView != null) dataRowView["DekretDokDtWys"] = sendSQL;
		}
		if (isDirty_DekretTresc)
		{
		object sendSQL = Storage.StringToDbString(DekretTresc);
		db.AddKnown("DekretTresc", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DekretTresc=@DekretTresc");
		if (dataRowView != null) dataRowView["DekretTresc"] = sendSQL;
		}
		if (isDirty_DekretOpis)
		{
		object sendSQL = Storage.StringToDbString(DekretOpis);
		db.AddKnown("DekretOpis", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DekretOpis=@DekretOpis");
		if (dataRowView != null) dataRowView["DekretOpis"] = sendSQL;
		}
		if (isDirty_KontoWN)
		{
		object sendSQL = Storage.StringToDbString(KontoWN);
		db.AddKnown("KontoWN", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("KontoWN=@KontoWN");
		if (dataRowView != null) dataRowView["KontoWN"] = sendSQL;
		}
		// Decimal amounts are bound as held, already rounded by the setter, and copied into the
		// row view as decimal.
		if (isDirty_DekretKwotaWN)
		{
		object sendSQL = DekretKwotaWN;
		db.AddKnown("DekretKwotaWN", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DekretKwotaWN=@DekretKwotaWN");
		if (dataRowView != null) dataRowView["DekretKwotaWN"] = sendSQL;
		}
		if (isDirty_KontoMA)
		{
		object sendSQL = Storage.StringToDbString(KontoMA);
		db.AddKnown("KontoMA", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("KontoMA=@KontoMA");
		if (dataRowView != null) dataRowView["KontoMA"] = sendSQL;
		}
		if (isDirty_DekretKwotaMA)
		{
		object sendSQL = DekretKwotaMA;
		db.AddKnown("DekretKwotaMA", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DekretKwotaMA=@DekretKwotaMA");
		if (dataRowView != null) dataRowView["DekretKwotaMA"] = sendSQL;
		}
		if (isDirty_DekretySySchematu)
		{
		object sendSQL = Storage.StringToDbString(DekretySySchematu);
		db.AddKnown("DekretySySchematu", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DekretySySchematu=@DekretySySchematu");
		if (dataRowView != null) dataRowView["DekretySySchematu"] = sendSQL;
		}
		if (isDirty_PodatekWN)
		{
		object sendSQL = Storage.StringToDbString(PodatekWN);
		db.AddKnown("PodatekWN", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("PodatekWN=@PodatekWN");
		if (dataRowView != null) dataRowView["PodatekWN"] = sendSQL;
		}
		// Dates pass through Storage.DateToDbDate, and the converted object is what lands in the
		// row view.
		if (isDirty_DataZobPodWN)
		{
		object sendSQL = Storage.DateToDbDate(DataZobPodWN);
		db.AddKnown("DataZobPodWN", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DataZobPodWN=@DataZobPodWN");
		if (dataRowView != null) dataRowView["DataZobPodWN"] = sendSQL;
		}
		if (isDirty_PodatekMA)
		{
		object sendSQL = Storage.StringToDbString(PodatekMA);
		db.AddKnown("PodatekMA", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("PodatekMA=@PodatekMA");
		if (dataRowView != null) dataRowView["PodatekMA"] = sendSQL;
		}
		if (isDirty_DataZobPodMA)
		{
		object sendSQL = Storage.DateToDbDate(DataZobPodMA);
		db.AddKnown("DataZobPodMA", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DataZobPodMA=@DataZobPodMA");
		if (dataRowView != null) dataRowView["DataZobPodMA"] = sendSQL;
		}
		if (isDirty_RKursowaWN)
		{
		object sendSQL = Storage.StringToDbString(RKursowaWN);
		db.AddKnown("RKursowaWN", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("RKursowaWN=@RKursowaWN");
		if (dataRowView != null) dataRowView["RKursowaWN"] = sendSQL;
		}
		if (isDirty_RKursowaMA)
		{
		object sendSQL = Storage.StringToDbString(RKursowaMA);
		db.AddKnown("RKursowaMA", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("RKursowaMA=@RKursowaMA");
		if (dataRowView != null) dataRowView["RKursowaMA"] = sendSQL;
		}
		if (isDirty_OperZaloz)
		{
		object sendSQL = Storage.StringToDbString(OperZaloz);
		db.AddKnown("OperZaloz", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("OperZaloz=@OperZaloz");
		if (dataRowView != null) dataRowView["OperZaloz"] = sendSQL;
		}
		if (isDirty_DataCzasZaloz)
		{
		object sendSQL = Storage.DateToDbDate(DataCzasZaloz);
		db.AddKnown("DataCzasZaloz", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DataCzasZaloz=@DataCzasZaloz");
		if (dataRowView != null) dataRowView["DataCzasZaloz"] = sendSQL;
		}
		if (isDirty_Oper)
		{
		object sendSQL = Storage.StringToDbString(Oper);
		db.AddKnown("Oper", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("Oper=@Oper");
		if (dataRowView != null) dataRowView["Oper"] = sendSQL;
		}
		// Last of the 27 column blocks. Their order sets the order of items in SET but has no
		// other effect.
		if (isDirty_DataCzas)
		{
		object sendSQL = Storage.DateToDbDate(DataCzas);
		db.AddKnown("DataCzas", sendSQL);
		if (sqlSet.Length > 0) sqlSet.Append(", ");
		sqlSet.Append("DataCzas=@DataCzas");
		if (dataRowView != null) dataRowView["DataCzas"] = sendSQL;
		}
		// With no dirty column, nothing runs and the identity is unchanged. Otherwise the WHERE
		// clause uses Key-prefixed parameters, so a key column can carry different values in SET
		// and WHERE: changing Mies from 3 to 4 sends @Mies as 4 and @KeyMies as 3.
		if (sqlSet.Length>0)
			 {
            // The stored identity takes the key just written after the update, so after a key
            // column is changed the next Update or Delete looks for the new key.
            db.AddKnown("KeyOkresO", (short)identityOkresO.Value);
            db.AddKnown("KeyRok", (short)identityRok.Value);
            db.AddKnown("KeyMies", (short)identityMies.Value);
			// The stored DowodNr goes through the same string conversion as in SET, so the
			// comparison sees both sides in the same form.
			db.AddKnown("KeyDowodNr", Storage.StringToDbString(identityDowodNr));
            db.AddKnown("KeyNrPozycjiKs", (short)identityNrPozycjiKs.Value);
            db.AddKnown("KeyNrDekretu", (short)identityNrDekretu.Value);
			// The WHERE clause matches all six key columns. SQLSafeSourceName is read again here,
			// so the table is the one in effect at this moment.
			db.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sqlSet + " WHERE OkresO=@KeyOkresO AND Rok=@KeyRok AND Mies=@KeyMies AND DowodNr=@KeyDowodNr AND NrPozycjiKs=@KeyNrPozycjiKs AND NrDekretu=@KeyNrDekretu");
			// If Execute throws, UpdateIdentity below is skipped and the old key stays.
			db.Execute();
			UpdateIdentity();
			}
    	}

		/// <summary>
		/// Removes the row at the stored key. The current property values play no part, so a row
		/// whose key properties were edited but not written is deleted at its old key.
		/// </summary>
		public virtual void Delete()
		{
            DataEngine db = new DataEngine(databaseName);
            // Reading .Value on a null identity part throws InvalidOperationException. Delete
            // therefore needs ReadIdentity, Insert or Update to have filled the key first.
            db.AddKnown("KeyOkresO", (short)identityOkresO.Value);
            db.AddKnown("KeyRok", (short)identityRok.Value);
            db.AddKnown("KeyMies", (short)identityMies.Value);
			db.AddKnown("KeyDowodNr", Storage.StringToDbString(identityDowodNr));
            db.AddKnown("KeyNrPozycjiKs", (short)identityNrPozycjiKs.Value);
            db.AddKnown("KeyNrDekretu", (short)identityNrDekretu.Value);
			// Same WHERE shape and parameter names as Update, so both statements address a row the
			// same way.
			db.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE OkresO=@KeyOkresO AND Rok=@KeyRok AND Mies=@KeyMies AND DowodNr=@KeyDowodNr AND NrPozycjiKs=@KeyNrPozycjiKs AND NrDekretu=@KeyNrDekretu");
			// Identity, dirty flags and row view stay as they were after the delete. A later Write
			// would take the Update path for the removed key unless ResetIdentity runs first.
			db.Execute();
    	}

	}
}
