/*
 * Maps one row of a database table to an object whose columns are held either in plain fields with
 * dirty flags or in per-instance holder objects that carry their own value, raw field and dirty
 * flag. Rows come in through the Read methods, which copy one DataRowView column into the matching
 * property, and go out through Write, which inserts every column when no row id is held and
 * otherwise updates only the dirty columns by id_num. The Register methods hand each column to a
 * FieldStack as a getter, a notifying setter, a raw setter and a dirty reader, while the Prepare
 * methods convert loose values into the forms stored in the database. Every SQL statement targets
 * the name on top of a process-wide stack of table names, so SetSource and ResetSource calls must
 * be paired around work meant for another table. A row must be read with ReadIdentity, or written
 * once by Insert, before Update or Delete can address it by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	/// <summary>
	/// Each instance stands for at most one row: the id and the DataRowView it came from are its
	/// only link to stored data, and the query settings (fields, filter, order) are kept per
	/// instance too. Every member is virtual, so a derived class can replace how a single column is
	/// read, prepared, registered or written without copying the rest.
	/// </summary>
	public class TableDokAutoOper : ISqlTable
	{
		/// <summary>
		/// Passed to every DataEngine created here and returned by GetDatabase; being static, it is
		/// the same for all instances.
		/// </summary>
		private static string databaseName = "INFRA";
		/// <summary>
		/// Default table name, used whenever the source stack is empty. GetName returns this value
		/// even while SetSource has redirected the SQL to another table.
		/// </summary>
		private static string origSourceName = "dokautop";

		/// <summary>
		/// Acts as a stack of table names shared by every instance in the process. SetSource
		/// pushes, ResetSource pops, and only the last entry is used as the name. With nothing
		/// pushed, the default table is used.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		/// <summary>
		/// Picks the top of the stack: after SetSource("a") and SetSource("b") it yields "b", after
		/// one ResetSource "a", and after a second one the default again. It is evaluated at each
		/// use, so a statement built inside a SetSource/ResetSource pair uses the redirected name.
		/// </summary>
		private string SourceName { get { return (tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName); } }
		/// <summary>
		/// Every SQL text built here concatenates this form of the name; only the existence check
		/// in CreateTable uses the raw name, quoted as a string literal instead.
		/// </summary>
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }

		/// <summary>
		/// Holder objects are created once per instance, and the properties below return the same
		/// holder each time, so callers change a column by setting its value through the holder,
		/// which keeps that holder's own dirty flag.
		/// </summary>
		private DataRok data_Rok = new DataRok();
		private DataMiesiac data_Mies = new DataMiesiac();
		public virtual DataRok Rok { get { return data_Rok; } }
		public virtual DataMiesiac Mies { get { return data_Mies; } }
		/// <summary>
		/// Format handed to Language.Str and Language.ValInt when NrOpcji is shown or parsed as
		/// text.
		/// </summary>
		private const string format_NrOpcji = "#####";
		/// <summary>
		/// Public so the raw setter given to FieldStack can write it; writing it directly bypasses
		/// both the dirty flag and the update event.
		/// </summary>
		public int field_NrOpcji;
		public virtual string FormatNrOpcji { get { return format_NrOpcji; } }
		public virtual int NrOpcji
		{
			get { return field_NrOpcji; }
			set
			{
				// Assigning the value already held does nothing: no dirty flag and no event, so
				// reading the same row again leaves the column clean if its value did not change.
				if (field_NrOpcji != value) {
					field_NrOpcji = value;
					// The flag is raised before the event, so a handler that calls IsDirty already
					// sees the change.
					isDirty_NrOpcji = true;
					// Handlers get this instance as sender and null event args; they run
					// synchronously inside the setter, after the new value is stored.
					if (eventUpdate_NrOpcji != null)
						eventUpdate_NrOpcji(this, null);
				}
			}
		}
		/// <summary>
		/// Text view of NrOpcji; setting it parses the text and then goes through the NrOpcji
		/// setter, so the dirty flag and event behave as for a numeric assignment.
		/// </summary>
		public virtual string NrOpcji_String
		{
			get { return Language.Str(NrOpcji, format_NrOpcji); }
			set { NrOpcji = Language.ValInt(value, format_NrOpcji); }
		}
		/// <summary>
		/// Set only by the NrOpcji setter and cleared only by ResetDirty; Update includes the
		/// column exactly while this is true, and neither Insert nor Update clears it.
		/// </summary>
		public bool isDirty_NrOpcji;
		public event EventHandler eventUpdate_NrOpcji;
		/// <summary>
		/// Most columns come in pairs numbered 1 and 2; each pair shares a holder type, but the two
		/// are separate columns with separate dirty flags.
		/// </summary>
		private DataSY_dokumentu_Z data_SyDok1 = new DataSY_dokumentu_Z();
		private DataSY_dokumentu_Z data_SyDok2 = new DataSY_dokumentu_Z();
		public virtual DataSY_dokumentu_Z SyDok1 { get { return data_SyDok1; } }
		public virtual DataSY_dokumentu_Z SyDok2 { get { return data_SyDok2; } }
		private DataNR_dokumentu data_NrDok1 = new DataNR_dokumentu();
		private DataNR_dokumentu data_NrDok2 = new DataNR_dokumentu();
		public virtual DataNR_dokumentu NrDok1 { get { return data_NrDok1; } }
		public virtual DataNR_dokumentu NrDok2 { get { return data_NrDok2; } }
		private DataData data_DzReal1 = new DataData();
		private DataData data_DzReal2 = new DataData();
		public virtual DataData DzReal1 { get { return data_DzReal1; } }
		public virtual DataData DzReal2 { get { return data_DzReal2; } }
		private DataKRST data_KRST1 = new DataKRST();
		private DataKRST data_KRST2 = new DataKRST();
		public virtual DataKRST KRST1 { get { return data_KRST1; } }
		public virtual DataKRST KRST2 { get { return data_KRST2; } }
		private DataDSP data_DSP1 = new DataDSP();
		private DataDSP data_DSP2 = new DataDSP();
		public virtual DataDSP DSP1 { get { return data_DSP1; } }
		public virtual DataDSP DSP2 { get { return data_DSP2; } }
		private DataS_Indeks data_NrInw1 = new DataS_Indeks();
		private DataS_Indeks data_NrInw2 = new DataS_Indeks();
		public virtual DataS_Indeks NrInw1 { get { return data_NrInw1; } }
		public virtual DataS_Indeks NrInw2 { get { return data_NrInw2; } }
		private DataRok data_RokDot1 = new DataRok();
		private DataRok data_RokDot2 = new DataRok();
		public virtual DataRok RokDot1 { get { return data_RokDot1; } }
		public virtual DataRok RokDot2 { get { return data_RokDot2; } }
		private DataMiesiac data_MiesDot1 = new DataMiesiac();
		private DataMiesiac data_MiesDot2 = new DataMiesiac();
		public virtual DataMiesiac MiesDot1 { get { return data_MiesDot1; } }
		public virtual DataMiesiac MiesDot2 { get { return data_MiesDot2; } }
		private const string format_Nazwa = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
		/// <summary>
		/// Starts as the normalized form of an empty string, so the setter's comparison, which also
		/// normalizes, works from the first assignment.
		/// </summary>
		public string field_Nazwa = Language.ZeroStr("", format_Nazwa);
		public virtual string FormatNazwa { get { return format_Nazwa; } }
		public virtual string Nazwa
		{
			get { return field_Nazwa; }
			set
			{
				// The incoming value is normalized with Language.ZeroStr and the format before
				// comparing, so two inputs that normalize to the same text count as no change. The
				// normalized value is what is stored, and Insert and Update write that stored
				// form.
				if (field_Nazwa != Language.ZeroStr(value, format_Nazwa)) {
					field_Nazwa = Language.ZeroStr(value, format_Nazwa);
					isDirty_Nazwa = true;
					if (eventUpdate_Nazwa != null)
						eventUpdate_Nazwa(this, null);
				}
			}
		}
		/// <summary>
		/// Tracks changes to Nazwa the same way isDirty_NrOpcji does for NrOpcji.
		/// </summary>
		public bool isDirty_Nazwa;
		public event EventHandler eventUpdate_Nazwa;
		private DataS_Kwota data_WPBrutto1 = new DataS_Kwota();
		private DataS_Kwota data_WPBrutto2 = new DataS_Kwota();
		public virtual DataS_Kwota WPBrutto1 { get { return data_WPBrutto1; } }
		public virtual DataS_Kwota WPBrutto2 { get { return data_WPBrutto2; } }
		private DataS_Kwota data_UmNarast1 = new DataS_Kwota();
		private DataS_Kwota data_UmNarast2 = new DataS_Kwota();
		public virtual DataS_Kwota UmNarast1 { get { return data_UmNarast1; } }
		public virtual DataS_Kwota UmNarast2 { get { return data_UmNarast2; } }
		private DataS_Opis data_Opis1 = new DataS_Opis();
		private DataS_Opis data_Opis2 = new DataS_Opis();
		public virtual DataS_Opis Opis1 { get { return data_Opis1; } }
		public virtual DataS_Opis Opis2 { get { return data_Opis2; } }
		private DataRok data_Rok_S_1 = new DataRok();
		private DataRok data_Rok_S_2 = new DataRok();
		public virtual DataRok Rok_S_1 { get { return data_Rok_S_1; } }
		public virtual DataRok Rok_S_2 { get { return data_Rok_S_2; } }
		private const string format_GrNum_1 = "UUU";
		/// <summary>
		/// The format literal appears inline here, in FormatGrNum_1 and in the setter, and must
		/// stay equal to format_GrNum_1 if either is changed.
		/// </summary>
		public string field_GrNum_1 = Language.ZeroStr("", "UUU");
		public virtual string FormatGrNum_1 { get { return "UUU"; } }
		public virtual string GrNum_1
		{
			get { return field_GrNum_1; }
			set
			{
				// Like Nazwa, compares and stores the normalized value, so the dirty flag is set
				// only when the normalized text differs.
				if (field_GrNum_1 != Language.ZeroStr(value, "UUU")) {
					field_GrNum_1 = Language.ZeroStr(value, "UUU");
					isDirty_GrNum_1 = true;
					if (eventUpdate_GrNum_1 != null)
						eventUpdate_GrNum_1(this, null);
				}
			}
		}
		public bool isDirty_GrNum_1;
		public event EventHandler eventUpdate_GrNum_1;
		private const string format_GrNum_2 = "UUU";
		public string field_GrNum_2 = Language.ZeroStr("", "UUU");
		public virtual string FormatGrNum_2 { get { return "UUU"; } }
		public virtual string GrNum_2
		{
			get { return field_GrNum_2; }
			set
			{
				// Same rule as GrNum_1, applied to the second group column with its own flag and
				// event.
				if (field_GrNum_2 != Language.ZeroStr(value, "UUU")) {
					field_GrNum_2 = Language.ZeroStr(value, "UUU");
					isDirty_GrNum_2 = true;
					if (eventUpdate_GrNum_2 != null)
						eventUpdate_GrNum_2(this, null);
				}
			}
		}
		public bool isDirty_GrNum_2;
		public event EventHandler eventUpdate_GrNum_2;

		/// <summary>
		/// Forgets the row: with identity back at 0 the next Write inserts a new row, and Update no
		/// longer mirrors values into any DataRowView. Column values and dirty flags are left as
		/// they are.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identity = 0;
		}
		/// <summary>
		/// Keeps the view so Update can copy changed values back into it, and takes the id from
		/// column 0, which must therefore be id_num as in GetStructure. The cast unboxes, so the
		/// cell must hold an Int32; DBNull or a wider number type throws InvalidCastException. No
		/// other column is read here.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identity = (int)dataRowView[0];
		}
		/// <summary>
		/// Each Read method copies one named column from the view into its property, converting
		/// with Storage; the names used are the database column names from GetStructure.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView) { Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]); }
		public virtual void ReadMies(DataRowView dataRowView) { Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]); }
		/// <summary>
		/// Goes through the NrOpcji setter, so a value different from the current one marks the
		/// column dirty and raises eventUpdate_NrOpcji; call ResetDirty after reading a full row if
		/// the loaded values should not count as changes.
		/// </summary>
		public virtual void ReadNrOpcji(DataRowView dataRowView) { NrOpcji = Storage.DbIntegerToInt(dataRowView["NrOpcji"]); }
		public virtual void ReadSyDok1(DataRowView dataRowView) { SyDok1.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["SyDok1"]); }
		public virtual void ReadSyDok2(DataRowView dataRowView) { SyDok2.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["SyDok2"]); }
		public virtual void ReadNrDok1(DataRowView dataRowView) { NrDok1.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDok1"]); }
		public virtual void ReadNrDok2(DataRowView dataRowView) { NrDok2.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDok2"]); }
		/// <summary>
		/// Dates are stored as int columns and turned back into DateTime by Storage.DbIntToDate.
		/// Unlike the other readers, the cell is unboxed directly, so it must hold an Int32, and
		/// DBNull throws InvalidCastException.
		/// </summary>
		public virtual void ReadDzReal1(DataRowView dataRowView) { DzReal1.Data = Storage.DbIntToDate((int)dataRowView["DzReal1"]); }
		public virtual void ReadDzReal2(DataRowView dataRowView) { DzReal2.Data = Storage.DbIntToDate((int)dataRowView["DzReal2"]); }
		public virtual void ReadKRST1(DataRowView dataRowView) { KRST1.KRST = Storage.DbIntegerToInt(dataRowView["KRST1"]); }
		public virtual void ReadKRST2(DataRowView dataRowView) { KRST2.KRST = Storage.DbIntegerToInt(dataRowView["KRST2"]); }
		public virtual void ReadDSP1(DataRowView dataRowView) { DSP1.DSP = Storage.DbStringToString(dataRowView["DSP1"]); }
		public virtual void ReadDSP2(DataRowView dataRowView) { DSP2.DSP = Storage.DbStringToString(dataRowView["DSP2"]); }
		public virtual void ReadNrInw1(DataRowView dataRowView) { NrInw1.S_Indeks = Storage.DbStringToString(dataRowView["NrInw1"]); }
		public virtual void ReadNrInw2(DataRowView dataRowView) { NrInw2.S_Indeks = Storage.DbStringToString(dataRowView["NrInw2"]); }
		public virtual void ReadRokDot1(DataRowView dataRowView) { RokDot1.Rok = Storage.DbIntegerToInt(dataRowView["RokDot1"]); }
		public virtual void ReadRokDot2(DataRowView dataRowView) { RokDot2.Rok = Storage.DbIntegerToInt(dataRowView["RokDot2"]); }
		public virtual void ReadMiesDot1(DataRowView dataRowView) { MiesDot1.Miesiac = Storage.DbIntegerToInt(dataRowView["MiesDot1"]); }
		public virtual void ReadMiesDot2(DataRowView dataRowView) { MiesDot2.Miesiac = Storage.DbIntegerToInt(dataRowView["MiesDot2"]); }
		/// <summary>
		/// Passes through the Nazwa setter, so the stored text is normalized and the column is
		/// marked dirty when it changes.
		/// </summary>
		public virtual void ReadNazwa(DataRowView dataRowView) { Nazwa = Storage.DbStringToString(dataRowView["Nazwa"]); }
		public virtual void ReadWPBrutto1(DataRowView dataRowView) { WPBrutto1.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBrutto1"]); }
		public virtual void ReadWPBrutto2(DataRowView dataRowView) { WPBrutto2.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBrutto2"]); }
		public virtual void ReadUmNarast1(DataRowView dataRowView) { UmNarast1.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmNarast1"]); }
		public virtual void ReadUmNarast2(DataRowView dataRowView) { UmNarast2.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmNarast2"]); }
		public virtual void ReadOpis1(DataRowView dataRowView) { Opis1.S_Opis = Storage.DbStringToString(dataRowView["Opis1"]); }
		public virtual void ReadOpis2(DataRowView dataRowView) { Opis2.S_Opis = Storage.DbStringToString(dataRowView["Opis2"]); }
		/// <summary>
		/// The property Rok_S_1 reads the column RokS1, without underscores; the same holds for
		/// Rok_S_2 and for GrNum_1 and GrNum_2 with GrNum1 and GrNum2.
		/// </summary>
		public virtual void ReadRok_S_1(DataRowView dataRowView) { Rok_S_1.Rok = Storage.DbIntegerToInt(dataRowView["RokS1"]); }
		public virtual void ReadRok_S_2(DataRowView dataRowView) { Rok_S_2.Rok = Storage.DbIntegerToInt(dataRowView["RokS2"]); }
		public virtual void ReadGrNum_1(DataRowView dataRowView) { GrNum_1 = Storage.DbStringToString(dataRowView["GrNum1"]); }
		public virtual void ReadGrNum_2(DataRowView dataRowView) { GrNum_2 = Storage.DbStringToString(dataRowView["GrNum2"]); }
		/// <summary>
		/// Integer columns are prepared by an explicit decimal-to-int conversion, which truncates
		/// toward zero: 2024.9m gives 2024 and -3.5m gives -3, while a value outside the Int32
		/// range throws OverflowException. The result is returned boxed.
		/// </summary>
		public virtual object PrepareRok(decimal val) { return (int)val; }
		/// <summary>
		/// The object overloads pass null straight through and otherwise normalize the value with
		/// Storage.NumberToDecimal before calling the typed overload, so any input that helper
		/// accepts ends as an int.
		/// </summary>
		public virtual object PrepareRok(object val) { if (val == null) { return null;} return PrepareRok(Storage.NumberToDecimal(val)); }
		public virtual object PrepareMies(decimal val) { return (int)val; }
		public virtual object PrepareMies(object val) { if (val == null) { return null;} return PrepareMies(Storage.NumberToDecimal(val)); }
		public virtual object PrepareNrOpcji(decimal val) { return (int)val; }
		public virtual object PrepareNrOpcji(object val) { if (val == null) { return null;} return PrepareNrOpcji(Storage.NumberToDecimal(val)); }
		/// <summary>
		/// String columns are prepared with the same Storage.StringToDbString conversion that
		/// Insert and Update apply.
		/// </summary>
		public virtual object PrepareSyDok1(string val) { return Storage.StringToDbString(val); }
		/// <summary>
		/// The cast throws InvalidCastException for a non-null value that is not a string; no
		/// number or date is turned into text here.
		/// </summary>
		public virtual object PrepareSyDok1(object val) { if (val == null) { return null;} return PrepareSyDok1((string)val); }
		public virtual object PrepareSyDok2(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareSyDok2(object val) { if (val == null) { return null;} return PrepareSyDok2((string)val); }
		public virtual object PrepareNrDok1(decimal val) { return (int)val; }
		public virtual object PrepareNrDok1(object val) { if (val == null) { return null;} return PrepareNrDok1(Storage.NumberToDecimal(val)); }
		public virtual object PrepareNrDok2(decimal val) { return (int)val; }
		public virtual object PrepareNrDok2(object val) { if (val == null) { return null;} return PrepareNrDok2(Storage.NumberToDecimal(val)); }
		/// <summary>
		/// Converts with Storage.DateToDbInt, matching the int column and the conversion used by
		/// Insert and Update.
		/// </summary>
		public virtual object PrepareDzReal1(DateTime val) { return Storage.DateToDbInt(val); }
		/// <summary>
		/// Unboxes to DateTime, so only a boxed DateTime is accepted; anything else that is not
		/// null throws InvalidCastException.
		/// </summary>
		public virtual object PrepareDzReal1(object val) { if (val == null) { return null;} return PrepareDzReal1((DateTime)val); }
		public virtual object PrepareDzReal2(DateTime val) { return Storage.DateToDbInt(val); }
		public virtual object PrepareDzReal2(object val) { if (val == null) { return null;} return PrepareDzReal2((DateTime)val); }
		public virtual object PrepareKRST1(decimal val) { return (int)val; }
		public virtual object PrepareKRST1(object val) { if (val == null) { return null;} return PrepareKRST1(Storage.NumberToDecimal(val)); }
		public virtual object PrepareKRST2(decimal val) { return (int)val; }
		public virtual object PrepareKRST2(object val) { if (val == null) { return null;} return PrepareKRST2(Storage.NumberToDecimal(val)); }
		public virtual object PrepareDSP1(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareDSP1(object val) { if (val == null) { return null;} return PrepareDSP1((string)val); }
		public virtual object PrepareDSP2(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareDSP2(object val) { if (val == null) { return null;} return PrepareDSP2((string)val); }
		public virtual object PrepareNrInw1(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareNrInw1(object val) { if (val == null) { return null;} return PrepareNrInw1((string)val); }
		public virtual object PrepareNrInw2(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareNrInw2(object val) { if (val == null) { return null;} return PrepareNrInw2((string)val); }
		public virtual object PrepareRokDot1(decimal val) { return (int)val; }
		public virtual object PrepareRokDot1(object val) { if (val == null) { return null;} return PrepareRokDot1(Storage.NumberToDecimal(val)); }
		public virtual object PrepareRokDot2(decimal val) { return (int)val; }
		public virtual object PrepareRokDot2(object val) { if (val == null) { return null;} return PrepareRokDot2(Storage.NumberToDecimal(val)); }
		public virtual object PrepareMiesDot1(decimal val) { return (int)val; }
		public virtual object PrepareMiesDot1(object val) { if (val == null) { return null;} return PrepareMiesDot1(Storage.NumberToDecimal(val)); }
		public virtual object PrepareMiesDot2(decimal val) { return (int)val; }
		public virtual object PrepareMiesDot2(object val) { if (val == null) { return null;} return PrepareMiesDot2(Storage.NumberToDecimal(val)); }
		public virtual object PrepareNazwa(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareNazwa(object val) { if (val == null) { return null;} return PrepareNazwa((string)val); }
		/// <summary>
		/// Amount columns are passed through as decimal with no rounding here; the decimal(11,2)
		/// column applies its own precision and scale when the value is stored.
		/// </summary>
		public virtual object PrepareWPBrutto1(decimal val) { return val; }
		public virtual object PrepareWPBrutto1(object val) { if (val == null) { return null;} return PrepareWPBrutto1(Storage.NumberToDecimal(val)); }
		public virtual object PrepareWPBrutto2(decimal val) { return val; }
		public virtual object PrepareWPBrutto2(object val) { if (val == null) { return null;} return PrepareWPBrutto2(Storage.NumberToDecimal(val)); }
		public virtual object PrepareUmNarast1(decimal val) { return val; }
		public virtual object PrepareUmNarast1(object val) { if (val == null) { return null;} return PrepareUmNarast1(Storage.NumberToDecimal(val)); }
		public virtual object PrepareUmNarast2(decimal val) { return val; }
		public virtual object PrepareUmNarast2(object val) { if (val == null) { return null;} return PrepareUmNarast2(Storage.NumberToDecimal(val)); }
		public virtual object PrepareOpis1(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareOpis1(object val) { if (val == null) { return null;} return PrepareOpis1((string)val); }
		public virtual object PrepareOpis2(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareOpis2(object val) { if (val == null) { return null;} return PrepareOpis2((string)val); }
		public virtual object PrepareRok_S_1(decimal val) { return (int)val; }
		public virtual object PrepareRok_S_1(object val) { if (val == null) { return null;} return PrepareRok_S_1(Storage.NumberToDecimal(val)); }
		public virtual object PrepareRok_S_2(decimal val) { return (int)val; }
		public virtual object PrepareRok_S_2(object val) { if (val == null) { return null;} return PrepareRok_S_2(Storage.NumberToDecimal(val)); }
		public virtual object PrepareGrNum_1(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareGrNum_1(object val) { if (val == null) { return null;} return PrepareGrNum_1((string)val); }
		public virtual object PrepareGrNum_2(string val) { return Storage.StringToDbString(val); }
		public virtual object PrepareGrNum_2(object val) { if (val == null) { return null;} return PrepareGrNum_2((string)val); }
		/// <summary>
		/// Each Register method gives the FieldStack the registered name, the table label
		/// "DokAutoOper", the CLR type and four delegates: a getter, a setter that goes through the
		/// property so dirty flags and events apply, a raw setter that writes the backing field
		/// without them, and a reader for the dirty flag. The int setters unbox, so the value must
		/// be a boxed Int32; a boxed long throws InvalidCastException.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect) { reflect.Register("Rok", "DokAutoOper", typeof(int), delegate() { return Rok.Rok; }, delegate(object val) { Rok.Rok = (int)val; }, delegate(object val) { Rok.field_Rok = (int)val; }, delegate() { return Rok.isDirty_Rok; }); }
		public virtual void RegisterMies(FieldStack reflect) { reflect.Register("Mies", "DokAutoOper", typeof(int), delegate() { return Mies.Miesiac; }, delegate(object val) { Mies.Miesiac = (int)val; }, delegate(object val) { Mies.field_Miesiac = (int)val; }, delegate() { return Mies.isDirty_Miesiac; }); }
		public virtual void RegisterNrOpcji(FieldStack reflect) { reflect.Register("NrOpcji", "DokAutoOper", typeof(int), delegate() { return NrOpcji; }, delegate(object val) { NrOpcji = (int)val; }, delegate(object val) { field_NrOpcji = (int)val; }, delegate() { return isDirty_NrOpcji; }); }
		public virtual void RegisterSyDok1(FieldStack reflect) { reflect.Register("SyDok1", "DokAutoOper", typeof(string), delegate() { return SyDok1.SY_dokumentu_Z; }, delegate(object val) { SyDok1.SY_dokumentu_Z = (string)val; }, delegate(object val) { SyDok1.field_SY_dokumentu_Z = (string)val; }, delegate() { return SyDok1.isDirty_SY_dokumentu_Z; }); }
		public virtual void RegisterSyDok2(FieldStack reflect) { reflect.Register("SyDok2", "DokAutoOper", typeof(string), delegate() { return SyDok2.SY_dokumentu_Z; }, delegate(object val) { SyDok2.SY_dokumentu_Z = (string)val; }, delegate(object val) { SyDok2.field_SY_dokumentu_Z = (string)val; }, delegate() { return SyDok2.isDirty_SY_dokumentu_Z; }); }
		public virtual void RegisterNrDok1(FieldStack reflect) { reflect.Register("NrDok1", "DokAutoOper", typeof(int), delegate() { return NrDok1.NR_dokumentu; }, delegate(object val) { NrDok1.NR_dokumentu = (int)val; }, delegate(object val) { NrDok1.field_NR_dokumentu = (int)val; }, delegate() { return NrDok1.isDirty_NR_dokumentu; }); }
		public virtual void RegisterNrDok2(FieldStack reflect) { reflect.Register("NrDok2", "DokAutoOper", typeof(int), delegate() { return NrDok2.NR_dokumentu; }, delegate(object val) { NrDok2.NR_dokumentu = (int)val; }, delegate(object val) { NrDok2.field_NR_dokumentu = (int)val; }, delegate() { return NrDok2.isDirty_NR_dokumentu; }); }
		/// <summary>
		/// Registered as DateTime although the column is an int; the conversion happens only in the
		/// Read, Prepare, Insert and Update methods, so values passed through these delegates must
		/// be DateTime.
		/// </summary>
		public virtual void RegisterDzReal1(FieldStack reflect) { reflect.Register("DzReal1", "DokAutoOper", typeof(DateTime), delegate() { return DzReal1.Data; }, delegate(object val) { DzReal1.Data = (DateTime)val; }, delegate(object val) { DzReal1.field_Data = (DateTime)val; }, delegate() { return DzReal1.isDirty_Data; }); }
		public virtual void RegisterDzReal2(FieldStack reflect) { reflect.Register("DzReal2", "DokAutoOper", typeof(DateTime), delegate() { return DzReal2.Data; }, delegate(object val) { DzReal2.Data = (DateTime)val; }, delegate(object val) { DzReal2.field_Data = (DateTime)val; }, delegate() { return DzReal2.isDirty_Data; }); }
		public virtual void RegisterKRST1(FieldStack reflect) { reflect.Register("KRST1", "DokAutoOper", typeof(int), delegate() { return KRST1.KRST; }, delegate(object val) { KRST1.KRST = (int)val; }, delegate(object val) { KRST1.field_KRST = (int)val; }, delegate() { return KRST1.isDirty_KRST; }); }
		public virtual void RegisterKRST2(FieldStack reflect) { reflect.Register("KRST2", "DokAutoOper", typeof(int), delegate() { return KRST2.KRST; }, delegate(object val) { KRST2.KRST = (int)val; }, delegate(object val) { KRST2.field_KRST = (int)val; }, delegate() { return KRST2.isDirty_KRST; }); }
		public virtual void RegisterDSP1(FieldStack reflect) { reflect.Register("DSP1", "DokAutoOper", typeof(string), delegate() { return DSP1.DSP; }, delegate(object val) { DSP1.DSP = (string)val; }, delegate(object val) { DSP1.field_DSP = (string)val; }, delegate() { return DSP1.isDirty_DSP; }); }
		public virtual void RegisterDSP2(FieldStack reflect) { reflect.Register("DSP2", "DokAutoOper", typeof(string), delegate() { return DSP2.DSP; }, delegate(object val) { DSP2.DSP = (string)val; }, delegate(object val) { DSP2.field_DSP = (string)val; }, delegate() { return DSP2.isDirty_DSP; }); }
		public virtual void RegisterNrInw1(FieldStack reflect) { reflect.Register("NrInw1", "DokAutoOper", typeof(string), delegate() { return NrInw1.S_Indeks; }, delegate(object val) { NrInw1.S_Indeks = (string)val; }, delegate(object val) { NrInw1.field_S_Indeks = (string)val; }, delegate() { return NrInw1.isDirty_S_Indeks; }); }
		public virtual void RegisterNrInw2(FieldStack reflect) { reflect.Register("NrInw2", "DokAutoOper", typeof(string), delegate() { return NrInw2.S_Indeks; }, delegate(object val) { NrInw2.S_Indeks = (string)val; }, delegate(object val) { NrInw2.field_S_Indeks = (string)val; }, delegate() { return NrInw2.isDirty_S_Indeks; }); }
		public virtual void RegisterRokDot1(FieldStack reflect) { reflect.Register("RokDot1", "DokAutoOper", typeof(int), delegate() { return RokDot1.Rok; }, delegate(object val) { RokDot1.Rok = (int)val; }, delegate(object val) { RokDot1.field_Rok = (int)val; }, delegate() { return RokDot1.isDirty_Rok; }); }
		public virtual void RegisterRokDot2(FieldStack reflect) { reflect.Register("RokDot2", "DokAutoOper", typeof(int), delegate() { return RokDot2.Rok; }, delegate(object val) { RokDot2.Rok = (int)val; }, delegate(object val) { RokDot2.field_Rok = (int)val; }, delegate() { return RokDot2.isDirty_Rok; }); }
		public virtual void RegisterMiesDot1(FieldStack reflect) { reflect.Register("MiesDot1", "DokAutoOper", typeof(int), delegate() { return MiesDot1.Miesiac; }, delegate(object val) { MiesDot1.Miesiac = (int)val; }, delegate(object val) { MiesDot1.field_Miesiac = (int)val; }, delegate() { return MiesDot1.isDirty_Miesiac; }); }
		public virtual void RegisterMiesDot2(FieldStack reflect) { reflect.Register("MiesDot2", "DokAutoOper", typeof(int), delegate() { return MiesDot2.Miesiac; }, delegate(object val) { MiesDot2.Miesiac = (int)val; }, delegate(object val) { MiesDot2.field_Miesiac = (int)val; }, delegate() { return MiesDot2.isDirty_Miesiac; }); }
		/// <summary>
		/// The raw setter stores the string as given, without the ZeroStr normalization that the
		/// Nazwa property setter applies.
		/// </summary>
		public virtual void RegisterNazwa(FieldStack reflect) { reflect.Register("Nazwa", "DokAutoOper", typeof(string), delegate() { return Nazwa; }, delegate(object val) { Nazwa = (string)val; }, delegate(object val) { field_Nazwa = (string)val; }, delegate() { return isDirty_Nazwa; }); }
		/// <summary>
		/// Amount delegates unbox to decimal, so a boxed double or int passed to either setter
		/// throws InvalidCastException.
		/// </summary>
		public virtual void RegisterWPBrutto1(FieldStack reflect) { reflect.Register("WPBrutto1", "DokAutoOper", typeof(decimal), delegate() { return WPBrutto1.S_Kwota; }, delegate(object val) { WPBrutto1.S_Kwota = (decimal)val; }, delegate(object val) { WPBrutto1.field_S_Kwota = (decimal)val; }, delegate() { return WPBrutto1.isDirty_S_Kwota; }); }
		public virtual void RegisterWPBrutto2(FieldStack reflect) { reflect.Register("WPBrutto2", "DokAutoOper", typeof(decimal), delegate() { return WPBrutto2.S_Kwota; }, delegate(object val) { WPBrutto2.S_Kwota = (decimal)val; }, delegate(object val) { WPBrutto2.field_S_Kwota = (decimal)val; }, delegate() { return WPBrutto2.isDirty_S_Kwota; }); }
		public virtual void RegisterUmNarast1(FieldStack reflect) { reflect.Register("UmNarast1", "DokAutoOper", typeof(decimal), delegate() { return UmNarast1.S_Kwota; }, delegate(object val) { UmNarast1.S_Kwota = (decimal)val; }, delegate(object val) { UmNarast1.field_S_Kwota = (decimal)val; }, delegate() { return UmNarast1.isDirty_S_Kwota; }); }
		public virtual void RegisterUmNarast2(FieldStack reflect) { reflect.Register("UmNarast2", "DokAutoOper", typeof(decimal), delegate() { return UmNarast2.S_Kwota; }, delegate(object val) { UmNarast2.S_Kwota = (decimal)val; }, delegate(object val) { UmNarast2.field_S_Kwota = (decimal)val; }, delegate() { return UmNarast2.isDirty_S_Kwota; }); }
		public virtual void RegisterOpis1(FieldStack reflect) { reflect.Register("Opis1", "DokAutoOper", typeof(string), delegate() { return Opis1.S_Opis; }, delegate(object val) { Opis1.S_Opis = (string)val; }, delegate(object val) { Opis1.field_S_Opis = (string)val; }, delegate() { return Opis1.isDirty_S_Opis; }); }
		public virtual void RegisterOpis2(FieldStack reflect) { reflect.Register("Opis2", "DokAutoOper", typeof(string), delegate() { return Opis2.S_Opis; }, delegate(object val) { Opis2.S_Opis = (string)val; }, delegate(object val) { Opis2.field_S_Opis = (string)val; }, delegate() { return Opis2.isDirty_S_Opis; }); }
		/// <summary>
		/// The registered name contains spaces and differs from the column RokS1; it matches the
		/// third argument of the RokS1 entry in GetStructure, which is what links the two.
		/// </summary>
		public virtual void RegisterRok_S_1(FieldStack reflect) { reflect.Register("Rok S 1", "DokAutoOper", typeof(int), delegate() { return Rok_S_1.Rok; }, delegate(object val) { Rok_S_1.Rok = (int)val; }, delegate(object val) { Rok_S_1.field_Rok = (int)val; }, delegate() { return Rok_S_1.isDirty_Rok; }); }
		public virtual void RegisterRok_S_2(FieldStack reflect) { reflect.Register("Rok S 2", "DokAutoOper", typeof(int), delegate() { return Rok_S_2.Rok; }, delegate(object val) { Rok_S_2.Rok = (int)val; }, delegate(object val) { Rok_S_2.field_Rok = (int)val; }, delegate() { return Rok_S_2.isDirty_Rok; }); }
		public virtual void RegisterGrNum_1(FieldStack reflect) { reflect.Register("GrNum 1", "DokAutoOper", typeof(string), delegate() { return GrNum_1; }, delegate(object val) { GrNum_1 = (string)val; }, delegate(object val) { field_GrNum_1 = (string)val; }, delegate() { return isDirty_GrNum_1; }); }
		public virtual void RegisterGrNum_2(FieldStack reflect) { reflect.Register("GrNum 2", "DokAutoOper", typeof(string), delegate() { return GrNum_2; }, delegate(object val) { GrNum_2 = (string)val; }, delegate(object val) { field_GrNum_2 = (string)val; }, delegate() { return isDirty_GrNum_2; }); }
		/// <summary>
		/// Always the default name, even while SetSource is in effect.
		/// </summary>
		public virtual string GetName() { return origSourceName; }
		/// <summary>
		/// Returns the same constant every DataEngine in this class is built with.
		/// </summary>
		public virtual string GetDatabase() { return databaseName; }
		/// <summary>
		/// Lists the 31 columns in table order with their SQL types; the third argument is the name
		/// the column is registered under with FieldStack. The type strings must stay in step with
		/// the CREATE TABLE text in CreateTable, which spells them out separately.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> temp = new List<SqlColumn>();
			// id_num has no registered name because no Register method exposes it; the id travels
			// only through ReadIdentity and the identity field. It is listed as plain int here,
			// while CreateTable declares it IDENTITY(1,1).
			temp.Add(new SqlColumn("id_num", "int not null"));
			temp.Add(new SqlColumn("Rok", "int not null", "Rok"));
			temp.Add(new SqlColumn("Mies", "int not null", "Mies"));
			temp.Add(new SqlColumn("NrOpcji", "int not null", "NrOpcji"));
			temp.Add(new SqlColumn("SyDok1", "varchar(3) not null", "SyDok1"));
			temp.Add(new SqlColumn("SyDok2", "varchar(3) not null", "SyDok2"));
			temp.Add(new SqlColumn("NrDok1", "int not null", "NrDok1"));
			temp.Add(new SqlColumn("NrDok2", "int not null", "NrDok2"));
			temp.Add(new SqlColumn("DzReal1", "int not null", "DzReal1"));
			temp.Add(new SqlColumn("DzReal2", "int not null", "DzReal2"));
			temp.Add(new SqlColumn("KRST1", "int not null", "KRST1"));
			temp.Add(new SqlColumn("KRST2", "int not null", "KRST2"));
			temp.Add(new SqlColumn("DSP1", "varchar(4) not null", "DSP1"));
			temp.Add(new SqlColumn("DSP2", "varchar(4) not null", "DSP2"));
			temp.Add(new SqlColumn("NrInw1", "varchar(10) not null", "NrInw1"));
			temp.Add(new SqlColumn("NrInw2", "varchar(10) not null", "NrInw2"));
			temp.Add(new SqlColumn("RokDot1", "int not null", "RokDot1"));
			temp.Add(new SqlColumn("RokDot2", "int not null", "RokDot2"));
			temp.Add(new SqlColumn("MiesDot1", "int not null", "MiesDot1"));
			temp.Add(new SqlColumn("MiesDot2", "int not null", "MiesDot2"));
			temp.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
			// decimal(11,2) keeps two places after the point and at most nine before, so the
			// largest storable amount is 999999999.99.
			temp.Add(new SqlColumn("WPBrutto1", "decimal(11,2) not null", "WPBrutto1"));
			temp.Add(new SqlColumn("WPBrutto2", "decimal(11,2) not null", "WPBrutto2"));
			temp.Add(new SqlColumn("UmNarast1", "decimal(11,2) not null", "UmNarast1"));
			temp.Add(new SqlColumn("UmNarast2", "decimal(11,2) not null", "UmNarast2"));
			temp.Add(new SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
			temp.Add(new SqlColumn("Opis2", "varchar(60) not null", "Opis2"));
			temp.Add(new SqlColumn("RokS1", "int not null", "Rok S 1"));
			temp.Add(new SqlColumn("RokS2", "int not null", "Rok S 2"));
			temp.Add(new SqlColumn("GrNum1", "varchar(3) not null", "GrNum 1"));
			temp.Add(new SqlColumn("GrNum2", "varchar(3) not null", "GrNum 2"));
			return temp;
		}
		/// <summary>
		/// Uses |= rather than ||, so every flag is read; the result is true when at least one of
		/// the 30 data columns is dirty, and id_num has no flag.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool result = false;
			result |= this.Rok.isDirty_Rok;
			result |= this.Mies.isDirty_Miesiac;
			result |= this.isDirty_NrOpcji;
			result |= this.SyDok1.isDirty_SY_dokumentu_Z;
			result |= this.SyDok2.isDirty_SY_dokumentu_Z;
			result |= this.NrDok1.isDirty_NR_dokumentu;
			result |= this.NrDok2.isDirty_NR_dokumentu;
			result |= this.DzReal1.isDirty_Data;
			result |= this.DzReal2.isDirty_Data;
			result |= this.KRST1.isDirty_KRST;
			result |= this.KRST2.isDirty_KRST;
			result |= this.DSP1.isDirty_DSP;
			result |= this.DSP2.isDirty_DSP;
			result |= this.NrInw1.isDirty_S_Indeks;
			result |= this.NrInw2.isDirty_S_Indeks;
			result |= this.RokDot1.isDirty_Rok;
			result |= this.RokDot2.isDirty_Rok;
			result |= this.MiesDot1.isDirty_Miesiac;
			result |= this.MiesDot2.isDirty_Miesiac;
			result |= this.isDirty_Nazwa;
			result |= this.WPBrutto1.isDirty_S_Kwota;
			result |= this.WPBrutto2.isDirty_S_Kwota;
			result |= this.UmNarast1.isDirty_S_Kwota;
			result |= this.UmNarast2.isDirty_S_Kwota;
			result |= this.Opis1.isDirty_S_Opis;
			result |= this.Opis2.isDirty_S_Opis;
			result |= this.Rok_S_1.isDirty_Rok;
			result |= this.Rok_S_2.isDirty_Rok;
			result |= this.isDirty_GrNum_1;
			result |= this.isDirty_GrNum_2;
			return result;
		}
		/// <summary>
		/// Clears every flag that IsDirty checks. Nothing in this class calls it, so after Insert
		/// or Update the flags stay set and a later Update sends the same columns again unless this
		/// is called first.
		/// </summary>
		public virtual void ResetDirty()
		{
			this.Rok.isDirty_Rok = false;
			this.Mies.isDirty_Miesiac = false;
			this.isDirty_NrOpcji = false;
			this.SyDok1.isDirty_SY_dokumentu_Z = false;
			this.SyDok2.isDirty_SY_dokumentu_Z = false;
			this.NrDok1.isDirty_NR_dokumentu = false;
			this.NrDok2.isDirty_NR_dokumentu = false;
			this.DzReal1.isDirty_Data = false;
			this.DzReal2.isDirty_Data = false;
			this.KRST1.isDirty_KRST = false;
			this.KRST2.isDirty_KRST = false;
			this.DSP1.isDirty_DSP = false;
			this.DSP2.isDirty_DSP = false;
			this.NrInw1.isDirty_S_Indeks = false;
			this.NrInw2.isDirty_S_Indeks = false;
			this.RokDot1.isDirty_Rok = false;
			this.RokDot2.isDirty_Rok = false;
			this.MiesDot1.isDirty_Miesiac = false;
			this.MiesDot2.isDirty_Miesiac = false;
			this.isDirty_Nazwa = false;
			this.WPBrutto1.isDirty_S_Kwota = false;
			this.WPBrutto2.isDirty_S_Kwota = false;
			this.UmNarast1.isDirty_S_Kwota = false;
			this.UmNarast2.isDirty_S_Kwota = false;
			this.Opis1.isDirty_S_Opis = false;
			this.Opis2.isDirty_S_Opis = false;
			this.Rok_S_1.isDirty_Rok = false;
			this.Rok_S_2.isDirty_Rok = false;
			this.isDirty_GrNum_1 = false;
			this.isDirty_GrNum_2 = false;
		}
		/// <summary>
		/// Redirects all instances to another table until the matching ResetSource call. When calls
		/// are nested, the most recent name pushed is in effect, because SourceName reads the last
		/// entry.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		/// <summary>
		/// Pops the most recent name. With nothing pushed, RemoveAt(-1) throws
		/// ArgumentOutOfRangeException, so each call must match an earlier SetSource.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		/// <summary>
		/// Query settings for GetSource, kept per instance until replaced; any left unset are
		/// passed to DataEngine as null.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}
		public virtual void SetOrder(string order)
		{
			this.order = order;
		}
		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;
		}
		/// <summary>
		/// Builds a new DataEngine on each call from the current query settings and the table name
		/// in effect at that moment; a later SetSource does not affect an engine already returned.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine dataEngine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return dataEngine;
		}
		/// <summary>
		/// Matches the six key numbers GetKey recognizes.
		/// </summary>
		public virtual int KeyCount() { return 6; }
		/// <summary>
		/// Returns a comma-separated column list for ordering by the given key; normalOrder false
		/// adds DESC to each column, so GetKey(5, false) gives "RokS1 DESC, GrNum1 DESC, NrDok1
		/// DESC". Column names are the database ones, not the property names.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			List<SqlColumnView> output = new List<SqlColumnView>();
			// Keys 2 and 3 repeat the Rok, Mies prefix with the first and second document pair;
			// keys 5 and 6 use the RokS and GrNum columns of each pair.
			if (keyNumber == 1)
				if (normalOrder)
					return "Rok, Mies, KRST1, NrInw1";
				else
					return "Rok DESC, Mies DESC, KRST1 DESC, NrInw1 DESC";
			if (keyNumber == 2)
				if (normalOrder)
					return "Rok, Mies, SyDok1, NrDok1";
				else
					return "Rok DESC, Mies DESC, SyDok1 DESC, NrDok1 DESC";
			if (keyNumber == 3)
				if (normalOrder)
					return "Rok, Mies, SyDok2, NrDok2";
				else
					return "Rok DESC, Mies DESC, SyDok2 DESC, NrDok2 DESC";
			if (keyNumber == 4)
				if (normalOrder)
					return "NrOpcji";
				else
					return "NrOpcji DESC";
			if (keyNumber == 5)
				if (normalOrder)
					return "RokS1, GrNum1, NrDok1";
				else
					return "RokS1 DESC, GrNum1 DESC, NrDok1 DESC";
			if (keyNumber == 6)
				if (normalOrder)
					return "RokS2, GrNum2, NrDok2";
				else
					return "RokS2 DESC, GrNum2 DESC, NrDok2 DESC";

			// Any number outside 1 to 6, including 0 and negatives, falls back to the key 1
			// ordering.
			if (normalOrder)
				return "Rok, Mies, KRST1, NrInw1";
			else
				return "Rok DESC, Mies DESC, KRST1 DESC, NrInw1 DESC";
		}
		/// <summary>
		/// Creates the table under the name currently in effect, only when no table of that name
		/// exists, so repeating the call does nothing once it is there. id_num is declared
		/// IDENTITY(1,1), so the database numbers new rows from 1 upward, which is why an identity
		/// of 0 can stand for no stored row.
		/// </summary>
		public virtual void CreateTable()
		{
			// The existence check compares TABLE_NAME against the raw name as a string literal,
			// doubling each single quote (O'X becomes 'O''X'), while the CREATE TABLE part uses
			// the MakeSafeName form. No schema condition is applied to the check.
			DataEngine dataEngine = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" +(SourceName ?? "").Replace("'", "''")+ "') CREATE TABLE " +SQLSafeSourceName+ " (id_num int IDENTITY(1,1), Rok int not null, Mies int not null, NrOpcji int not null, SyDok1 varchar(3) not null, SyDok2 varchar(3) not null, NrDok1 int not null, NrDok2 int not null, DzReal1 int not null, DzReal2 int not null, KRST1 int not null, KRST2 int not null, DSP1 varchar(4) not null, DSP2 varchar(4) not null, NrInw1 varchar(10) not null, NrInw2 varchar(10) not null, RokDot1 int not null, RokDot2 int not null, MiesDot1 int not null, MiesDot2 int not null, Nazwa varchar(40) not null, WPBrutto1 decimal(11,2) not null, WPBrutto2 decimal(11,2) not null, UmNarast1 decimal(11,2) not null, UmNarast2 decimal(11,2) not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null, RokS1 int not null, RokS2 int not null, GrNum1 varchar(3) not null, GrNum2 varchar(3) not null)");
			dataEngine.Execute();
		}

		/// <summary>
		/// The row view this instance was read from, or null; Update writes changed values back
		/// into it.
		/// </summary>
		private DataRowView dataRowView = null;
		/// <summary>
		/// The id_num of the stored row, or 0 when none is known; set by ReadIdentity and Insert
		/// and cleared by ResetIdentity.
		/// </summary>
		private int identity;

		/// <summary>
		/// Returns true when identity is 0, meaning no stored row is known, and false for any
		/// nonzero id; Write uses this to choose between Insert and Update.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return identity == 0;
		}
		/// <summary>
		/// Inserts when no id is known and updates otherwise; after Insert the id is set, so a
		/// second Write on the same instance updates that row.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
				Insert();
			else
				Update();
		}
		/// <summary>
		/// Writes every column regardless of dirty flags, then reads back the new id. Dirty flags
		/// are left unchanged.
		/// </summary>
		public virtual void Insert()
		{
			// The trailing SELECT SCOPE_IDENTITY() returns the id_num generated by this INSERT in
			// the same batch. Parameter names follow the column names, so @RokS1 carries Rok_S_1
			// and @GrNum1 carries GrNum_1.
			DataEngine dataEngine = new DataEngine(databaseName, "INSERT INTO " +SQLSafeSourceName+ " (Rok, Mies, NrOpcji, SyDok1, SyDok2, NrDok1, NrDok2, DzReal1, DzReal2, KRST1, KRST2, DSP1, DSP2, NrInw1, NrInw2, RokDot1, RokDot2, MiesDot1, MiesDot2, Nazwa, WPBrutto1, WPBrutto2, UmNarast1, UmNarast2, Opis1, Opis2, RokS1, RokS2, GrNum1, GrNum2) VALUES (@Rok, @Mies, @NrOpcji, @SyDok1, @SyDok2, @NrDok1, @NrDok2, @DzReal1, @DzReal2, @KRST1, @KRST2, @DSP1, @DSP2, @NrInw1, @NrInw2, @RokDot1, @RokDot2, @MiesDot1, @MiesDot2, @Nazwa, @WPBrutto1, @WPBrutto2, @UmNarast1, @UmNarast2, @Opis1, @Opis2, @RokS1, @RokS2, @GrNum1, @GrNum2); SELECT SCOPE_IDENTITY();");
			dataEngine.AddKnown("Rok", Rok.Rok);
			dataEngine.AddKnown("Mies", Mies.Miesiac);
			dataEngine.AddKnown("NrOpcji", NrOpcji);
			// Strings and dates are converted exactly as in Update and the Prepare methods, so a
			// row inserted and later updated stores each column in the same form.
			dataEngine.AddKnown("SyDok1", Storage.StringToDbString(SyDok1.SY_dokumentu_Z));
			dataEngine.AddKnown("SyDok2", Storage.StringToDbString(SyDok2.SY_dokumentu_Z));
			dataEngine.AddKnown("NrDok1", NrDok1.NR_dokumentu);
			dataEngine.AddKnown("NrDok2", NrDok2.NR_dokumentu);
			dataEngine.AddKnown("DzReal1", Storage.DateToDbInt(DzReal1.Data));
			dataEngine.AddKnown("DzReal2", Storage.DateToDbInt(DzReal2.Data));
			dataEngine.AddKnown("KRST1", KRST1.KRST);
			dataEngine.AddKnown("KRST2", KRST2.KRST);
			dataEngine.AddKnown("DSP1", Storage.StringToDbString(DSP1.DSP));
			dataEngine.AddKnown("DSP2", Storage.StringToDbString(DSP2.DSP));
			dataEngine.AddKnown("NrInw1", Storage.StringToDbString(NrInw1.S_Indeks));
			dataEngine.AddKnown("NrInw2", Storage.StringToDbString(NrInw2.S_Indeks));
			dataEngine.AddKnown("RokDot1", RokDot1.Rok);
			dataEngine.AddKnown("RokDot2", RokDot2.Rok);
			dataEngine.AddKnown("MiesDot1", MiesDot1.Miesiac);
			dataEngine.AddKnown("MiesDot2", MiesDot2.Miesiac);
			dataEngine.AddKnown("Nazwa", Storage.StringToDbString(Nazwa));
			dataEngine.AddKnown("WPBrutto1", WPBrutto1.S_Kwota);
			dataEngine.AddKnown("WPBrutto2", WPBrutto2.S_Kwota);
			dataEngine.AddKnown("UmNarast1", UmNarast1.S_Kwota);
			dataEngine.AddKnown("UmNarast2", UmNarast2.S_Kwota);
			dataEngine.AddKnown("Opis1", Storage.StringToDbString(Opis1.S_Opis));
			dataEngine.AddKnown("Opis2", Storage.StringToDbString(Opis2.S_Opis));
			dataEngine.AddKnown("RokS1", Rok_S_1.Rok);
			dataEngine.AddKnown("RokS2", Rok_S_2.Rok);
			dataEngine.AddKnown("GrNum1", Storage.StringToDbString(GrNum_1));
			dataEngine.AddKnown("GrNum2", Storage.StringToDbString(GrNum_2));

			// InitSource is called before ReadIdentity, which takes the batch result as the new
			// id; Update and Delete later address the row by that id.
			dataEngine.InitSource();
			identity = dataEngine.ReadIdentity();
		}
		public virtual void Update()
		{
			DataEngine dataEngine = new DataEngine(databaseName);
			StringBuilder strSet = new StringBuilder();
			// Each column block follows the same steps: take the value in its stored form, add it
			// as a parameter, append its SET clause and copy it into the cached view.
			if (Rok.isDirty_Rok) {
				object val = Rok.Rok;
				dataEngine.AddKnown("Rok", val);
				// A separator goes in only when a clause is already present, so the list never
				// starts with a comma whichever columns are dirty.
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("Rok=@Rok");
				// The cached view gets the same converted value that is sent to the database, so
				// its cells hold the stored forms, as after a read.
				if (dataRowView != null) dataRowView["Rok"] = val;
			}
			if (Mies.isDirty_Miesiac) {
				object val = Mies.Miesiac;
				dataEngine.AddKnown("Mies", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("Mies=@Mies");
				if (dataRowView != null) dataRowView["Mies"] = val;
			}
			if (isDirty_NrOpcji) {
				object val = NrOpcji;
				dataEngine.AddKnown("NrOpcji", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("NrOpcji=@NrOpcji");
				if (dataRowView != null) dataRowView["NrOpcji"] = val;
			}
			if (SyDok1.isDirty_SY_dokumentu_Z) {
				// String columns go through StringToDbString before both the parameter and the
				// view.
				object val = Storage.StringToDbString(SyDok1.SY_dokumentu_Z);
				dataEngine.AddKnown("SyDok1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("SyDok1=@SyDok1");
				if (dataRowView != null) dataRowView["SyDok1"] = val;
			}
			if (SyDok2.isDirty_SY_dokumentu_Z) {
				object val = Storage.StringToDbString(SyDok2.SY_dokumentu_Z);
				dataEngine.AddKnown("SyDok2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("SyDok2=@SyDok2");
				if (dataRowView != null) dataRowView["SyDok2"] = val;
			}
			if (NrDok1.isDirty_NR_dokumentu) {
				object val = NrDok1.NR_dokumentu;
				dataEngine.AddKnown("NrDok1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("NrDok1=@NrDok1");
				if (dataRowView != null) dataRowView["NrDok1"] = val;
			}
			if (NrDok2.isDirty_NR_dokumentu) {
				object val = NrDok2.NR_dokumentu;
				dataEngine.AddKnown("NrDok2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("NrDok2=@NrDok2");
				if (dataRowView != null) dataRowView["NrDok2"] = val;
			}
			if (DzReal1.isDirty_Data) {
				// The view receives the int form of the date, not the DateTime.
				object val = Storage.DateToDbInt(DzReal1.Data);
				dataEngine.AddKnown("DzReal1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("DzReal1=@DzReal1");
				if (dataRowView != null) dataRowView["DzReal1"] = val;
			}
			if (DzReal2.isDirty_Data) {
				object val = Storage.DateToDbInt(DzReal2.Data);
				dataEngine.AddKnown("DzReal2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("DzReal2=@DzReal2");
				if (dataRowView != null) dataRowView["DzReal2"] = val;
			}
			if (KRST1.isDirty_KRST) {
				object val = KRST1.KRST;
				dataEngine.AddKnown("KRST1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("KRST1=@KRST1");
				if (dataRowView != null) dataRowView["KRST1"] = val;
			}
			if (KRST2.isDirty_KRST) {
				object val = KRST2.KRST;
				dataEngine.AddKnown("KRST2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("KRST2=@KRST2");
				if (dataRowView != null) dataRowView["KRST2"] = val;
			}
			if (DSP1.isDirty_DSP) {
				object val = Storage.StringToDbString(DSP1.DSP);
				dataEngine.AddKnown("DSP1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("DSP1=@DSP1");
				if (dataRowView != null) dataRowView["DSP1"] = val;
			}
			if (DSP2.isDirty_DSP) {
				object val = Storage.StringToDbString(DSP2.DSP);
				dataEngine.AddKnown("DSP2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("DSP2=@DSP2");
				if (dataRowView != null) dataRowView["DSP2"] = val;
			}
			if (NrInw1.isDirty_S_Indeks) {
				object val = Storage.StringToDbString(NrInw1.S_Indeks);
				dataEngine.AddKnown("NrInw1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("NrInw1=@NrInw1");
				if (dataRowView != null) dataRowView["NrInw1"] = val;
			}
			if (NrInw2.isDirty_S_Indeks) {
				object val = Storage.StringToDbString(NrInw2.S_Indeks);
				dataEngine.AddKnown("NrInw2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("NrInw2=@NrInw2");
				if (dataRowView != null) dataRowView["NrInw2"] = val;
			}
			if (RokDot1.isDirty_Rok) {
				object val = RokDot1.Rok;
				dataEngine.AddKnown("RokDot1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("RokDot1=@RokDot1");
				if (dataRowView != null) dataRowView["RokDot1"] = val;
			}
			if (RokDot2.isDirty_Rok) {
				object val = RokDot2.Rok;
				dataEngine.AddKnown("RokDot2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("RokDot2=@RokDot2");
				if (dataRowView != null) dataRowView["RokDot2"] = val;
			}
			if (MiesDot1.isDirty_Miesiac) {
				object val = MiesDot1.Miesiac;
				dataEngine.AddKnown("MiesDot1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("MiesDot1=@MiesDot1");
				if (dataRowView != null) dataRowView["MiesDot1"] = val;
			}
			if (MiesDot2.isDirty_Miesiac) {
				object val = MiesDot2.Miesiac;
				dataEngine.AddKnown("MiesDot2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("MiesDot2=@MiesDot2");
				if (dataRowView != null) dataRowView["MiesDot2"] = val;
			}
			if (isDirty_Nazwa) {
				object val = Storage.StringToDbString(Nazwa);
				dataEngine.AddKnown("Nazwa", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("Nazwa=@Nazwa");
				if (dataRowView != null) dataRowView["Nazwa"] = val;
			}
			if (WPBrutto1.isDirty_S_Kwota) {
				object val = WPBrutto1.S_Kwota;
				dataEngine.AddKnown("WPBrutto1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("WPBrutto1=@WPBrutto1");
				if (dataRowView != null) dataRowView["WPBrutto1"] = val;
			}
			if (WPBrutto2.isDirty_S_Kwota) {
				object val = WPBrutto2.S_Kwota;
				dataEngine.AddKnown("WPBrutto2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("WPBrutto2=@WPBrutto2");
				if (dataRowView != null) dataRowView["WPBrutto2"] = val;
			}
			if (UmNarast1.isDirty_S_Kwota) {
				object val = UmNarast1.S_Kwota;
				dataEngine.AddKnown("UmNarast1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("UmNarast1=@UmNarast1");
				if (dataRowView != null) dataRowView["UmNarast1"] = val;
			}
			if (UmNarast2.isDirty_S_Kwota) {
				object val = UmNarast2.S_Kwota;
				dataEngine.AddKnown("UmNarast2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("UmNarast2=@UmNarast2");
				if (dataRowView != null) dataRowView["UmNarast2"] = val;
			}
			if (Opis1.isDirty_S_Opis) {
				object val = Storage.StringToDbString(Opis1.S_Opis);
				dataEngine.AddKnown("Opis1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("Opis1=@Opis1");
				if (dataRowView != null) dataRowView["Opis1"] = val;
			}
			if (Opis2.isDirty_S_Opis) {
				object val = Storage.StringToDbString(Opis2.S_Opis);
				dataEngine.AddKnown("Opis2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("Opis2=@Opis2");
				if (dataRowView != null) dataRowView["Opis2"] = val;
			}
			// The property Rok_S_1 is written to the column and parameter RokS1.
			if (Rok_S_1.isDirty_Rok) {
				object val = Rok_S_1.Rok;
				dataEngine.AddKnown("RokS1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("RokS1=@RokS1");
				if (dataRowView != null) dataRowView["RokS1"] = val;
			}
			if (Rok_S_2.isDirty_Rok) {
				object val = Rok_S_2.Rok;
				dataEngine.AddKnown("RokS2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("RokS2=@RokS2");
				if (dataRowView != null) dataRowView["RokS2"] = val;
			}
			if (isDirty_GrNum_1) {
				object val = Storage.StringToDbString(GrNum_1);
				dataEngine.AddKnown("GrNum1", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("GrNum1=@GrNum1");
				if (dataRowView != null) dataRowView["GrNum1"] = val;
			}
			if (isDirty_GrNum_2) {
				object val = Storage.StringToDbString(GrNum_2);
				dataEngine.AddKnown("GrNum2", val);
				if (strSet.Length > 0)
					strSet.Append(", ");
				strSet.Append("GrNum2=@GrNum2");
				if (dataRowView != null) dataRowView["GrNum2"] = val;
			}
			// When nothing is dirty no statement runs at all, and the view is left untouched.
			if (strSet.Length > 0) {
				// The key parameter is added only here, after all SET parameters, since the WHERE
				// clause is needed only when a statement is sent.
				dataEngine.Add("KeyIdentity", identity);
				dataEngine.SetSQL("UPDATE " +SQLSafeSourceName+ " SET " +strSet+ " WHERE id_num=@KeyIdentity");
				dataEngine.Execute();
			}
		}
		/// <summary>
		/// Deletes the row whose id_num equals the held identity. The identity, the cached view and
		/// the column values are kept, so a later Write on this instance would take the Update path
		/// for the deleted id.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine dataEngine = new DataEngine(databaseName);
			StringBuilder strSet = new StringBuilder();
			dataEngine.Add("KeyIdentity", identity);
			dataEngine.SetSQL("DELETE FROM " +SQLSafeSourceName+ " WHERE id_num=@KeyIdentity");
			dataEngine.Execute();
		}
	}
}
