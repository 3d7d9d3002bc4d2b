/*
 * Maps one row of the "przekaz" table in the "AmorSQL" database onto an object with eighteen
 * column properties, and builds the SQL that reads, inserts, updates, deletes and creates that
 * table. A row is tied to the object by ReadIdentity, which stores its three key columns, and its
 * values are loaded by the per-column Read methods. Edits go through property setters or wrapper
 * objects that raise per-column dirty flags. Write chooses Insert when the stored key is
 * incomplete and Update otherwise, and Update sends only dirty columns, matched by the stored key.
 * The table name can be swapped for all instances at once through a static stack of replacement
 * names.
 */
namespace RalsaDex
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Text;
	using KMPRuntime;
	using KMPRuntime.Lang;
	using KMPRuntime.Database;
	
	/// <summary>
	/// Keeps each column's current value, its dirty flag and its change event, plus the key of the
	/// stored row it came from. Insert, Update and Delete all build their statement text against
	/// SQLSafeSourceName at call time.
	/// </summary>
	public class TablePrzekazywanie : ISqlTable
	{
		/// <summary>
		/// Pushes a replacement table name. The list is static, so every instance uses it in every
		/// statement built until the matching ResetSource.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		
		/// <summary>
		/// Pops the most recent replacement name, so pushes nest and must be undone in reverse
		/// order. Calling it with nothing pushed gives RemoveAt(-1), which throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static void ResetSource()
		{
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		
		/// <summary>
		/// While any replacement names are pushed, this returns the latest one pushed. Only an
		/// empty list falls back to "przekaz".
		/// </summary>
		private string SourceName
		{
			get {
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				return origSourceName;
			}
		}
		
		/// <summary>
		/// Statement text uses this form of the name. CreateTable still puts the unconverted
		/// SourceName into its INFORMATION_SCHEMA lookups and into the constraint name.
		/// </summary>
		private string SQLSafeSourceName
		{
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		
		/// <summary>
		/// Only stored here and passed on by GetSource. Until it is set, GetSource passes null.
		/// </summary>
		private string whereFilter;
		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;
		}
		
		private string fields;
		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}
		
		private string order;
		public virtual void SetOrder(string order)
		{
			this.order = order;
		}
		
		/// <summary>
		/// Builds a new DataEngine on each call from the current filter, field list and order. It
		/// reads SourceName at that moment, so a pushed replacement name applies to the query.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine s = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return s;
		}
		
		/// <summary>
		/// Fixed at three. CreateTable adds a primary key only while this is above zero.
		/// </summary>
		public virtual int KeyCount()
		{
			return 3;
		}
		
		/// <summary>
		/// Key 1 and any unknown number, such as 0 or 4, give the three identity columns. Keys 2
		/// and 3 list the same four Wsk columns in opposite directions, so GetKey(2, true) is all
		/// DESC while GetKey(3, true) is all ascending. The normalOrder flag flips each result.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			List<SqlColumnView> list = new List<SqlColumnView>();
			if (keyNumber == 1) {
				if (normalOrder)
					return "RokS, GrNum, NrDok";
				return "RokS DESC, GrNum DESC, NrDok DESC";
			}
			if (keyNumber == 2) {
				if (normalOrder)
					return "WskPrzychCa DESC, WskPrzychCz DESC, WskRozchCz DESC, WskRozchCa DESC";
				return "WskPrzychCa, WskPrzychCz, WskRozchCz, WskRozchCa";
			}
			if (keyNumber == 3) {
				if (normalOrder)
					return "WskPrzychCa, WskPrzychCz, WskRozchCz, WskRozchCa";
				return "WskPrzychCa DESC, WskPrzychCz DESC, WskRozchCz DESC, WskRozchCa DESC";
			}
			if (normalOrder)
				return "RokS, GrNum, NrDok";
			return "RokS DESC, GrNum DESC, NrDok DESC";
		}
		
		/// <summary>
		/// Every statement built by this class targets this database. CreateTable also compares it
		/// against "INFRA_ROB".
		/// </summary>
		private static string databaseName = "AmorSQL";
		
		/// <summary>
		/// GetName returns this name even while a replacement is pushed. SourceName falls back to
		/// it only when the list is empty.
		/// </summary>
		private static string origSourceName = "przekaz";
		/// <summary>
		/// Used as a stack, and shared by every instance because it is static.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		
		/// <summary>
		/// Each wrapper is created once per instance, and the property always hands back that same
		/// object. Callers therefore change the value through the wrapper's own members, and the
		/// dirty flag lives on the wrapper.
		/// </summary>
		private DataRok data_RokS = new DataRok();
		public virtual DataRok RokS
		{
			get { return data_RokS; }
		}
		
		/// <summary>
		/// Its length of 3 sets the varchar size of GrNum in both GetStructure and CreateTable.
		/// </summary>
		private const string format_GrNum = "UUU";
		public virtual string FormatGrNum
		{
			get { return format_GrNum; }
		}
		
		public string field_GrNum = Language.ZeroStr("", format_GrNum);
		
		/// <summary>
		/// Raised by the setter only when the normalized value differs. ResetDirty is the only
		/// shown code that clears it.
		/// </summary>
		public bool isDirty_GrNum = false;
		public virtual string GrNum
		{
			get { return field_GrNum; }
			set { 
				// The incoming value is normalized with the same format before comparing.
				// Assigning a value that normalizes to the stored one therefore sets no flag and
				// raises no event.
				if (field_GrNum != Language.ZeroStr(value, format_GrNum))
				{
					field_GrNum = Language.ZeroStr(value, format_GrNum);
					isDirty_GrNum = true;
					// The handler runs after the field and the flag are updated, so it reads the
					// new value. EventArgs is passed as null.
					if (eventUpdate_GrNum != null)
						eventUpdate_GrNum((object) this, null);
				}
			}
		}
		
		public event System.EventHandler eventUpdate_GrNum;
		
		private DataNR_dokumentu data_NrDok = new DataNR_dokumentu();
		public virtual DataNR_dokumentu NrDok
		{
			get { return data_NrDok; }
		}
		
		
		/// <summary>
		/// Passed to Language.Str and Language.ValBool by the string form of the property.
		/// </summary>
		private const string format_WskPrzychCa = "X";
		public virtual string FormatWskPrzychCa
		{
			get { return format_WskPrzychCa; }
		}
		
		public bool field_WskPrzychCa;
		
		public bool isDirty_WskPrzychCa = false;
		/// <summary>
		/// Like every bool column here, a write of an equal value changes nothing, and a different
		/// value sets the flag and then raises the event.
		/// </summary>
		public virtual bool WskPrzychCa
		{
			get { return field_WskPrzychCa; }
			set { 
				if (field_WskPrzychCa != value)
				{
					field_WskPrzychCa = value;
					isDirty_WskPrzychCa = true;
					if (eventUpdate_WskPrzychCa != null)
						eventUpdate_WskPrzychCa((object) this, null);
				}
			}
		}
		/// <summary>
		/// Both directions go through Language with the column's format. The setter assigns the
		/// bool property, so the dirty and event rules still apply.
		/// </summary>
		public virtual string WskPrzychCa_String
		{
			get { return Language.Str(WskPrzychCa, format_WskPrzychCa); }
			set { WskPrzychCa = Language.ValBool(value, format_WskPrzychCa); }
		}

		public event System.EventHandler eventUpdate_WskPrzychCa;
		
		private const string format_WskPrzychCz = "X";
		public virtual string FormatWskPrzychCz
		{
			get { return format_WskPrzychCz; }
		}
		
		public bool field_WskPrzychCz;
		
		public bool isDirty_WskPrzychCz = false;
		/// <summary>
		/// Same pattern as WskPrzychCa: flag and event only on a real change.
		/// </summary>
		public virtual bool WskPrzychCz
		{
			get { return field_WskPrzychCz; }
			set { 
				if (field_WskPrzychCz != value)
				{
					field_WskPrzychCz = value;
					isDirty_WskPrzychCz = true;
					if (eventUpdate_WskPrzychCz != null)
						eventUpdate_WskPrzychCz((object) this, null);
				}
			}
		}
		/// <summary>
		/// Converts to and from text through Language with the "X" format.
		/// </summary>
		public virtual string WskPrzychCz_String
		{
			get { return Language.Str(WskPrzychCz, format_WskPrzychCz); }
			set { WskPrzychCz = Language.ValBool(value, format_WskPrzychCz); }
		}

		public event System.EventHandler eventUpdate_WskPrzychCz;
		
		private const string format_WskRozchCa = "X";
		public virtual string FormatWskRozchCa
		{
			get { return format_WskRozchCa; }
		}
		
		public bool field_WskRozchCa;
		
		public bool isDirty_WskRozchCa = false;
		/// <summary>
		/// Same change-only rule for the flag and the event.
		/// </summary>
		public virtual bool WskRozchCa
		{
			get { return field_WskRozchCa; }
			set { 
				if (field_WskRozchCa != value)
				{
					field_WskRozchCa = value;
					isDirty_WskRozchCa = true;
					if (eventUpdate_WskRozchCa != null)
						eventUpdate_WskRozchCa((object) this, null);
				}
			}
		}
		/// <summary>
		/// Writes through the bool property, so a parsed value equal to the current one leaves the
		/// flag clear.
		/// </summary>
		public virtual string WskRozchCa_String
		{
			get { return Language.Str(WskRozchCa, format_WskRozchCa); }
			set { WskRozchCa = Language.ValBool(value, format_WskRozchCa); }
		}

		public event System.EventHandler eventUpdate_WskRozchCa;
		
		private const string format_WskRozchCz = "X";
		public virtual string FormatWskRozchCz
		{
			get { return format_WskRozchCz; }
		}
		
		public bool field_WskRozchCz;
		
		public bool isDirty_WskRozchCz = false;
		/// <summary>
		/// Same change-only rule for the flag and the event.
		/// </summary>
		public virtual bool WskRozchCz
		{
			get { return field_WskRozchCz; }
			set { 
				if (field_WskRozchCz != value)
				{
					field_WskRozchCz = value;
					isDirty_WskRozchCz = true;
					if (eventUpdate_WskRozchCz != null)
						eventUpdate_WskRozchCz((object) this, null);
				}
			}
		}
		public virtual string WskRozchCz_String
		{
			get { return Language.Str(WskRozchCz, format_WskRozchCz); }
			set { WskRozchCz = Language.ValBool(value, format_WskRozchCz); }
		}

		public event System.EventHandler eventUpdate_WskRozchCz;
		
		private const string format_WskZmianyOdpisu = "X";
		public virtual string FormatWskZmianyOdpisu
		{
			get { return format_WskZmianyOdpisu; }
		}
		
		public bool field_WskZmianyOdpisu;
		
		public bool isDirty_WskZmianyOdpisu = false;
		/// <summary>
		/// Same change-only rule for the flag and the event.
		/// </summary>
		public virtual bool WskZmianyOdpisu
		{
			get { return field_WskZmianyOdpisu; }
			set { 
				if (field_WskZmianyOdpisu != value)
				{
					field_WskZmianyOdpisu = value;
					isDirty_WskZmianyOdpisu = true;
					if (eventUpdate_WskZmianyOdpisu != null)
						eventUpdate_WskZmianyOdpisu((object) this, null);
				}
			}
		}
		public virtual string WskZmianyOdpisu_String
		{
			get { return Language.Str(WskZmianyOdpisu, format_WskZmianyOdpisu); }
			set { WskZmianyOdpisu = Language.ValBool(value, format_WskZmianyOdpisu); }
		}

		public event System.EventHandler eventUpdate_WskZmianyOdpisu;
		
		/// <summary>
		/// Stored as varchar(3) in the table definitions below.
		/// </summary>
		private DataSY_dokumentu_Z data_SyDok = new DataSY_dokumentu_Z();
		public virtual DataSY_dokumentu_Z SyDok
		{
			get { return data_SyDok; }
		}
		
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		public virtual DataSY_zakladu_Z SyZak
		{
			get { return data_SyZak; }
		}
		
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		public virtual DataKonto_anal_ SyStan
		{
			get { return data_SyStan; }
		}
		
		private DataKRST data_KRST = new DataKRST();
		public virtual DataKRST KRST
		{
			get { return data_KRST; }
		}
		
		/// <summary>
		/// Stored as varchar(10) in the table definitions below.
		/// </summary>
		private DataS_Indeks data_NrInw = new DataS_Indeks();
		public virtual DataS_Indeks NrInw
		{
			get { return data_NrInw; }
		}
		
		private DataRok data_Rok = new DataRok();
		public virtual DataRok Rok
		{
			get { return data_Rok; }
		}
		
		private DataMiesiac data_Mc = new DataMiesiac();
		public virtual DataMiesiac Mc
		{
			get { return data_Mc; }
		}
		
		/// <summary>
		/// Stored as varchar(70) in the table definitions below.
		/// </summary>
		private DataKomentarz data_Komentarz = new DataKomentarz();
		public virtual DataKomentarz Komentarz
		{
			get { return data_Komentarz; }
		}
		
		private const string format_KontrolaOk = "X";
		public virtual string FormatKontrolaOk
		{
			get { return format_KontrolaOk; }
		}
		
		public bool field_KontrolaOk;
		
		public bool isDirty_KontrolaOk = false;
		/// <summary>
		/// Same change-only rule for the flag and the event.
		/// </summary>
		public virtual bool KontrolaOk
		{
			get { return field_KontrolaOk; }
			set { 
				if (field_KontrolaOk != value)
				{
					field_KontrolaOk = value;
					isDirty_KontrolaOk = true;
					if (eventUpdate_KontrolaOk != null)
						eventUpdate_KontrolaOk((object) this, null);
				}
			}
		}
		public virtual string KontrolaOk_String
		{
			get { return Language.Str(KontrolaOk, format_KontrolaOk); }
			set { KontrolaOk = Language.ValBool(value, format_KontrolaOk); }
		}

		public event System.EventHandler eventUpdate_KontrolaOk;
		
		private const string format_PrzeTran = "X";
		public virtual string FormatPrzeTran
		{
			get { return format_PrzeTran; }
		}
		
		public bool field_PrzeTran;
		
		public bool isDirty_PrzeTran = false;
		/// <summary>
		/// Same change-only rule for the flag and the event.
		/// </summary>
		public virtual bool PrzeTran
		{
			get { return field_PrzeTran; }
			set { 
				if (field_PrzeTran != value)
				{
					field_PrzeTran = value;
					isDirty_PrzeTran = true;
					if (eventUpdate_PrzeTran != null)
						eventUpdate_PrzeTran((object) this, null);
				}
			}
		}
		public virtual string PrzeTran_String
		{
			get { return Language.Str(PrzeTran, format_PrzeTran); }
			set { PrzeTran = Language.ValBool(value, format_PrzeTran); }
		}

		public event System.EventHandler eventUpdate_PrzeTran;
		
		
		/// <summary>
		/// Clearing all three key parts makes HasIdentity true, so the next Write inserts. After
		/// this, Update returns without sending anything, and Delete fails on the missing key
		/// values. The row view is dropped too, so no later Update writes back into it.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRokS = default(int?);
			identityGrNum = null;
			identityNrDok = default(int?);
		}
		
		/// <summary>
		/// Captures only the key and the row view. Column values are loaded separately by the Read
		/// methods. Update later uses this key in its WHERE clause and mirrors written values into
		/// this view.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRokS = Storage.DbIntegerToInt(dataRowView["RokS"]);
			identityGrNum = Storage.DbStringToString(dataRowView["GrNum"]);
			identityNrDok = Storage.DbIntegerToInt(dataRowView["NrDok"]);
		}
		
		private DataRowView dataRowView;
		private int? identityRokS;
		private string identityGrNum;
		private int? identityNrDok;
		
		/// <summary>
		/// Copies the current key values from the backing fields, so that the next Update or Delete
		/// matches the row as it now stands in the table. Insert calls it, and so does Update when
		/// it sent something.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRokS = RokS.field_Rok;
			identityGrNum = field_GrNum;
			identityNrDok = NrDok.field_NR_dokumentu;
		}

		/// <summary>
		/// Each reader assigns through the column's setter, not the backing field. Where the setter
		/// is shown, a differing value sets the dirty flag and raises the event, so a freshly
		/// loaded row stays dirty until ResetDirty.
		/// </summary>
		public virtual void ReadRokS(DataRowView dataRowView) {
			RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]);
		}
		/// <summary>
		/// Goes through the GrNum setter, so the value read is normalized with the "UUU" format.
		/// </summary>
		public virtual void ReadGrNum(DataRowView dataRowView) {
			GrNum = Storage.DbStringToString(dataRowView["GrNum"]);
		}
		public virtual void ReadNrDok(DataRowView dataRowView) {
			NrDok.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDok"]);
		}
		/// <summary>
		/// Bool columns pass through Storage.DbBoolToBoolean before reaching the property.
		/// </summary>
		public virtual void ReadWskPrzychCa(DataRowView dataRowView) {
			WskPrzychCa = Storage.DbBoolToBoolean(dataRowView["WskPrzychCa"]);
		}
		public virtual void ReadWskPrzychCz(DataRowView dataRowView) {
			WskPrzychCz = Storage.DbBoolToBoolean(dataRowView["WskPrzychCz"]);
		}
		public virtual void ReadWskRozchCa(DataRowView dataRowView) {
			WskRozchCa = Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]);
		}
		public virtual void ReadWskRozchCz(DataRowView dataRowView) {
			WskRozchCz = Storage.DbBoolToBoolean(dataRowView["WskRozchCz"]);
		}
		public virtual void ReadWskZmianyOdpisu(DataRowView dataRowView) {
			WskZmianyOdpisu = Storage.DbBoolToBoolean(dataRowView["WskZmianyOdpisu"]);
		}
		/// <summary>
		/// String columns pass through Storage.DbStringToString, and integer columns through
		/// Storage.DbIntegerToInt.
		/// </summary>
		public virtual void ReadSyDok(DataRowView dataRowView) {
			SyDok.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["SyDok"]);
		}
		public virtual void ReadSyZak(DataRowView dataRowView) {
			SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}
		public virtual void ReadSyStan(DataRowView dataRowView) {
			SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}
		public virtual void ReadKRST(DataRowView dataRowView) {
			KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		}
		public virtual void ReadNrInw(DataRowView dataRowView) {
			NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
		}
		public virtual void ReadRok(DataRowView dataRowView) {
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		public virtual void ReadMc(DataRowView dataRowView) {
			Mc.Miesiac = Storage.DbIntegerToInt(dataRowView["Mc"]);
		}
		public virtual void ReadKomentarz(DataRowView dataRowView) {
			Komentarz.Komentarz = Storage.DbStringToString(dataRowView["Komentarz"]);
		}
		public virtual void ReadKontrolaOk(DataRowView dataRowView) {
			KontrolaOk = Storage.DbBoolToBoolean(dataRowView["KontrolaOk"]);
		}
		public virtual void ReadPrzeTran(DataRowView dataRowView) {
			PrzeTran = Storage.DbBoolToBoolean(dataRowView["PrzeTran"]);
		}

		
		/// <summary>
		/// The decimal-to-int cast truncates toward zero, so 2024.7m gives 2024. A value outside
		/// the int range throws OverflowException.
		/// </summary>
		public virtual object PrepareRokS(decimal val)
		{
			return (int)val;
		}
		
		/// <summary>
		/// Null passes through unchanged. Any other value is turned into a decimal by
		/// Storage.NumberToDecimal and then cast like the overload above.
		/// </summary>
		public virtual object PrepareRokS(object val) {
			if (val == null)
				return null;
			return PrepareRokS(Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// Strings get the same Storage.StringToDbString conversion that Insert and Update use.
		/// </summary>
		public virtual object PrepareGrNum(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		/// <summary>
		/// The direct cast throws InvalidCastException for a non-string argument, since no
		/// conversion is attempted.
		/// </summary>
		public virtual object PrepareGrNum(object val) {
			if (val == null)
				return null;
			return PrepareGrNum((string)val);
		}
		
		public virtual object PrepareNrDok(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareNrDok(object val) {
			if (val == null)
				return null;
			return PrepareNrDok(Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// Bools get the same Storage.BooleanToDbBit conversion that Insert and Update use.
		/// </summary>
		public virtual object PrepareWskPrzychCa(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		
		/// <summary>
		/// Unboxing with (bool) throws InvalidCastException unless the argument is a boxed bool.
		/// </summary>
		public virtual object PrepareWskPrzychCa(object val) {
			if (val == null)
				return null;
			return PrepareWskPrzychCa((bool)val);
		}
		
		public virtual object PrepareWskPrzychCz(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareWskPrzychCz(object val) {
			if (val == null)
				return null;
			return PrepareWskPrzychCz((bool)val);
		}
		
		public virtual object PrepareWskRozchCa(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareWskRozchCa(object val) {
			if (val == null)
				return null;
			return PrepareWskRozchCa((bool)val);
		}
		
		public virtual object PrepareWskRozchCz(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareWskRozchCz(object val) {
			if (val == null)
				return null;
			return PrepareWskRozchCz((bool)val);
		}
		
		public virtual object PrepareWskZmianyOdpisu(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareWskZmianyOdpisu(object val) {
			if (val == null)
				return null;
			return PrepareWskZmianyOdpisu((bool)val);
		}
		
		public virtual object PrepareSyDok(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareSyDok(object val) {
			if (val == null)
				return null;
			return PrepareSyDok((string)val);
		}
		
		/// <summary>
		/// Truncates like PrepareRokS, so 12.9m gives 12.
		/// </summary>
		public virtual object PrepareSyZak(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareSyZak(object val) {
			if (val == null)
				return null;
			return PrepareSyZak(Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// Truncates toward zero, and values beyond the int range throw OverflowException.
		/// </summary>
		public virtual object PrepareSyStan(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareSyStan(object val) {
			if (val == null)
				return null;
			return PrepareSyStan(Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// Truncates toward zero like the other integer columns.
		/// </summary>
		public virtual object PrepareKRST(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareKRST(object val) {
			if (val == null)
				return null;
			return PrepareKRST(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareNrInw(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareNrInw(object val) {
			if (val == null)
				return null;
			return PrepareNrInw((string)val);
		}
		
		/// <summary>
		/// Truncates toward zero like the other integer columns.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareRok(object val) {
			if (val == null)
				return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// Truncates toward zero like the other integer columns.
		/// </summary>
		public virtual object PrepareMc(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareMc(object val) {
			if (val == null)
				return null;
			return PrepareMc(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareKomentarz(string val)
		{
			return Storage.StringToDbString(val);
		}
		
		public virtual object PrepareKomentarz(object val) {
			if (val == null)
				return null;
			return PrepareKomentarz((string)val);
		}
		
		public virtual object PrepareKontrolaOk(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareKontrolaOk(object val) {
			if (val == null)
				return null;
			return PrepareKontrolaOk((bool)val);
		}
		
		public virtual object PreparePrzeTran(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		
		public virtual object PreparePrzeTran(object val) {
			if (val == null)
				return null;
			return PreparePrzeTran((bool)val);
		}

		
		
		/// <summary>
		/// Registers four delegates: a getter, a setter that goes through the property and so keeps
		/// the dirty and event rules, a raw setter that writes the backing field and skips both,
		/// and a reader for the dirty flag. The (int) unboxing casts throw for any boxed type other
		/// than int.
		/// </summary>
		public virtual void RegisterRokS(FieldStack reflect)
		{
			reflect.Register("RokS", "Przekazywanie", typeof(Int32),
				delegate {return RokS.Rok;},
				delegate(object val) {RokS.Rok = (int)val;},
				delegate(object val) {RokS.field_Rok = (int)val;},
				delegate {return RokS.isDirty_Rok;});
		}
		
		/// <summary>
		/// The raw setter stores the string as given, skipping the ZeroStr normalization that the
		/// GrNum setter applies.
		/// </summary>
		public virtual void RegisterGrNum(FieldStack reflect)
		{
			reflect.Register("GrNum", "Przekazywanie", typeof(string),
				delegate {return GrNum;},
				delegate(object val) {GrNum = (string)val;},
				delegate(object val) {field_GrNum = (string)val;},
				delegate {return isDirty_GrNum;});
		}
		
		public virtual void RegisterNrDok(FieldStack reflect)
		{
			reflect.Register("NrDok", "Przekazywanie", typeof(Int32),
				delegate {return NrDok.NR_dokumentu;},
				delegate(object val) {NrDok.NR_dokumentu = (int)val;},
				delegate(object val) {NrDok.field_NR_dokumentu = (int)val;},
				delegate {return NrDok.isDirty_NR_dokumentu;});
		}
		
		/// <summary>
		/// The raw setter writes field_WskPrzychCa directly, so neither the flag nor the event
		/// changes.
		/// </summary>
		public virtual void RegisterWskPrzychCa(FieldStack reflect)
		{
			reflect.Register("WskPrzychCa", "Przekazywanie", typeof(bool),
				delegate {return WskPrzychCa;},
				delegate(object val) {WskPrzychCa = (bool)val;},
				delegate(object val) {field_WskPrzychCa = (bool)val;},
				delegate {return isDirty_WskPrzychCa;});
		}
		
		public virtual void RegisterWskPrzychCz(FieldStack reflect)
		{
			reflect.Register("WskPrzychCz", "Przekazywanie", typeof(bool),
				delegate {return WskPrzychCz;},
				delegate(object val) {WskPrzychCz = (bool)val;},
				delegate(object val) {field_WskPrzychCz = (bool)val;},
				delegate {return isDirty_WskPrzychCz;});
		}
		
		public virtual void RegisterWskRozchCa(FieldStack reflect)
		{
			reflect.Register("WskRozchCa", "Przekazywanie", typeof(bool),
				delegate {return WskRozchCa;},
				delegate(object val) {WskRozchCa = (bool)val;},
				delegate(object val) {field_WskRozchCa = (bool)val;},
				delegate {return isDirty_WskRozchCa;});
		}
		
		public virtual void RegisterWskRozchCz(FieldStack reflect)
		{
			reflect.Register("WskRozchCz", "Przekazywanie", typeof(bool),
				delegate {return WskRozchCz;},
				delegate(object val) {WskRozchCz = (bool)val;},
				delegate(object val) {field_WskRozchCz = (bool)val;},
				delegate {return isDirty_WskRozchCz;});
		}
		
		public virtual void RegisterWskZmianyOdpisu(FieldStack reflect)
		{
			reflect.Register("WskZmianyOdpisu", "Przekazywanie", typeof(bool),
				delegate {return WskZmianyOdpisu;},
				delegate(object val) {WskZmianyOdpisu = (bool)val;},
				delegate(object val) {field_WskZmianyOdpisu = (bool)val;},
				delegate {return isDirty_WskZmianyOdpisu;});
		}
		
		/// <summary>
		/// Both setters cast to string, so a non-string value throws InvalidCastException.
		/// </summary>
		public virtual void RegisterSyDok(FieldStack reflect)
		{
			reflect.Register("SyDok", "Przekazywanie", typeof(string),
				delegate {return SyDok.SY_dokumentu_Z;},
				delegate(object val) {SyDok.SY_dokumentu_Z = (string)val;},
				delegate(object val) {SyDok.field_SY_dokumentu_Z = (string)val;},
				delegate {return SyDok.isDirty_SY_dokumentu_Z;});
		}
		
		public virtual void RegisterSyZak(FieldStack reflect)
		{
			reflect.Register("SyZak", "Przekazywanie", typeof(Int32),
				delegate {return SyZak.SY_zakladu_Z;},
				delegate(object val) {SyZak.SY_zakladu_Z = (int)val;},
				delegate(object val) {SyZak.field_SY_zakladu_Z = (int)val;},
				delegate {return SyZak.isDirty_SY_zakladu_Z;});
		}
		
		public virtual void RegisterSyStan(FieldStack reflect)
		{
			reflect.Register("SyStan", "Przekazywanie", typeof(Int32),
				delegate {return SyStan.Konto_anal_;},
				delegate(object val) {SyStan.Konto_anal_ = (int)val;},
				delegate(object val) {SyStan.field_Konto_anal_ = (int)val;},
				delegate {return SyStan.isDirty_Konto_anal_;});
		}
		
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register("KRST", "Przekazywanie", typeof(Int32),
				delegate {return KRST.KRST;},
				delegate(object val) {KRST.KRST = (int)val;},
				delegate(object val) {KRST.field_KRST = (int)val;},
				delegate {return KRST.isDirty_KRST;});
		}
		
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register("NrInw", "Przekazywanie", typeof(string),
				delegate {return NrInw.S_Indeks;},
				delegate(object val) {NrInw.S_Indeks = (string)val;},
				delegate(object val) {NrInw.field_S_Indeks = (string)val;},
				delegate {return NrInw.isDirty_S_Indeks;});
		}
		
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", "Przekazywanie", typeof(Int32),
				delegate {return Rok.Rok;},
				delegate(object val) {Rok.Rok = (int)val;},
				delegate(object val) {Rok.field_Rok = (int)val;},
				delegate {return Rok.isDirty_Rok;});
		}
		
		public virtual void RegisterMc(FieldStack reflect)
		{
			reflect.Register("Mc", "Przekazywanie", typeof(Int32),
				delegate {return Mc.Miesiac;},
				delegate(object val) {Mc.Miesiac = (int)val;},
				delegate(object val) {Mc.field_Miesiac = (int)val;},
				delegate {return Mc.isDirty_Miesiac;});
		}
		
		public virtual void RegisterKomentarz(FieldStack reflect)
		{
			reflect.Register("Komentarz", "Przekazywanie", typeof(string),
				delegate {return Komentarz.Komentarz;},
				delegate(object val) {Komentarz.Komentarz = (string)val;},
				delegate(object val) {Komentarz.field_Komentarz = (string)val;},
				delegate {return Komentarz.isDirty_Komentarz;});
		}
		
		public virtual void RegisterKontrolaOk(FieldStack reflect)
		{
			reflect.Register("KontrolaOk", "Przekazywanie", typeof(bool),
				delegate {return KontrolaOk;},
				delegate(object val) {KontrolaOk = (bool)val;},
				delegate(object val) {field_KontrolaOk = (bool)val;},
				delegate {return isDirty_KontrolaOk;});
		}
		
		/// <summary>
		/// Uses the same delegate shape as every other column registration, with the
		/// "Przekazywanie" group name.
		/// </summary>
		public virtual void RegisterPrzeTran(FieldStack reflect)
		{
			reflect.Register("PrzeTran", "Przekazywanie", typeof(bool),
				delegate {return PrzeTran;},
				delegate(object val) {PrzeTran = (bool)val;},
				delegate(object val) {field_PrzeTran = (bool)val;},
				delegate {return isDirty_PrzeTran;});
		}
		
		
		/// <summary>
		/// Returns the base name, not SourceName, so any pushed replacement is ignored here.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}
		
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		
		/// <summary>
		/// The column list, order and types must stay in step with CreateTable and Insert. With
		/// format_GrNum.Length at 3, GrNum comes out as "varchar(3) not null".
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> list = new List<SqlColumn>();
			list.Add(new SqlColumn("RokS", "int not null", "RokS"));
			list.Add(new SqlColumn("GrNum", "varchar(" + format_GrNum.Length + ") not null", "GrNum"));
			list.Add(new SqlColumn("NrDok", "int not null", "NrDok"));
			list.Add(new SqlColumn("WskPrzychCa", "bit not null", "WskPrzychCa"));
			list.Add(new SqlColumn("WskPrzychCz", "bit not null", "WskPrzychCz"));
			list.Add(new SqlColumn("WskRozchCa", "bit not null", "WskRozchCa"));
			list.Add(new SqlColumn("WskRozchCz", "bit not null", "WskRozchCz"));
			list.Add(new SqlColumn("WskZmianyOdpisu", "bit not null", "WskZmianyOdpisu"));
			list.Add(new SqlColumn("SyDok", "varchar(3) not null", "SyDok"));
			list.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
			list.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
			list.Add(new SqlColumn("KRST", "int not null", "KRST"));
			list.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			list.Add(new SqlColumn("Rok", "int not null", "Rok"));
			list.Add(new SqlColumn("Mc", "int not null", "Mc"));
			list.Add(new SqlColumn("Komentarz", "varchar(70) not null", "Komentarz"));
			list.Add(new SqlColumn("KontrolaOk", "bit not null", "KontrolaOk"));
			list.Add(new SqlColumn("PrzeTran", "bit not null", "PrzeTran"));
			return list;
		}
		
		/// <summary>
		/// True when any of the eighteen column flags is set, including those kept on the wrapper
		/// objects.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool isDirty = false;
			isDirty = isDirty || RokS.isDirty_Rok;
			isDirty = isDirty || isDirty_GrNum;
			isDirty = isDirty || NrDok.isDirty_NR_dokumentu;
			isDirty = isDirty || isDirty_WskPrzychCa;
			isDirty = isDirty || isDirty_WskPrzychCz;
			isDirty = isDirty || isDirty_WskRozchCa;
			isDirty = isDirty || isDirty_WskRozchCz;
			isDirty = isDirty || isDirty_WskZmianyOdpisu;
			isDirty = isDirty || SyDok.isDirty_SY_dokumentu_Z;
			isDirty = isDirty || SyZak.isDirty_SY_zakladu_Z;
			isDirty = isDirty || SyStan.isDirty_Konto_anal_;
			isDirty = isDirty || KRST.isDirty_KRST;
			isDirty = isDirty || NrInw.isDirty_S_Indeks;
			isDirty = isDirty || Rok.isDirty_Rok;
			isDirty = isDirty || Mc.isDirty_Miesiac;
			isDirty = isDirty || Komentarz.isDirty_Komentarz;
			isDirty = isDirty || isDirty_KontrolaOk;
			isDirty = isDirty || isDirty_PrzeTran;
			return isDirty;
		}
		
		/// <summary>
		/// Clears the same eighteen flags that IsDirty reads. Write, Insert and Update leave them
		/// as they are.
		/// </summary>
		public virtual void ResetDirty()
		{
			RokS.isDirty_Rok = false;
			isDirty_GrNum = false;
			NrDok.isDirty_NR_dokumentu = false;
			isDirty_WskPrzychCa = false;
			isDirty_WskPrzychCz = false;
			isDirty_WskRozchCa = false;
			isDirty_WskRozchCz = false;
			isDirty_WskZmianyOdpisu = false;
			SyDok.isDirty_SY_dokumentu_Z = false;
			SyZak.isDirty_SY_zakladu_Z = false;
			SyStan.isDirty_Konto_anal_ = false;
			KRST.isDirty_KRST = false;
			NrInw.isDirty_S_Indeks = false;
			Rok.isDirty_Rok = false;
			Mc.isDirty_Miesiac = false;
			Komentarz.isDirty_Komentarz = false;
			isDirty_KontrolaOk = false;
			isDirty_PrzeTran = false;
		}

		
		/// <summary>
		/// IF NOT EXISTS makes repeated calls leave an existing table alone. The column list
		/// repeats GetStructure and must be changed together with it.
		/// </summary>
		public virtual void CreateTable()
		{
			string db = databaseName;
			DataEngine source = new DataEngine(db,
					"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + "') " +
					"CREATE TABLE " + SQLSafeSourceName + " (" + 
					"RokS int not null, " +
					"GrNum varchar(" + format_GrNum.Length + ") not null, " +
					"NrDok int not null, " +
					"WskPrzychCa bit not null, " +
					"WskPrzychCz bit not null, " +
					"WskRozchCa bit not null, " +
					"WskRozchCz bit not null, " +
					"WskZmianyOdpisu bit not null, " +
					"SyDok varchar(3) not null, " +
					"SyZak int not null, " +
					"SyStan int not null, " +
					"KRST int not null, " +
					"NrInw varchar(10) not null, " +
					"Rok int not null, " +
					"Mc int not null, " +
					"Komentarz varchar(70) not null, " +
					"KontrolaOk bit not null, " +
					"PrzeTran bit not null)");
			source.Execute();
			// Looks up an instance field named exactly "identity", public or not, on the runtime
			// type. A primary key is added only when no such field exists, the database is not
			// "INFRA_ROB", and KeyCount is positive.
			bool hasIdentity = true;
			var fieldInfo = GetType().GetField("identity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			hasIdentity = (fieldInfo != null);				
			if (!hasIdentity && db != "INFRA_ROB" && KeyCount() > 0)
			{
				// The key covers GetKey(1, true), which is "RokS, GrNum, NrDok". With nothing
				// pushed, the constraint is named "PK_przekaz". The existence check keeps a second
				// call from failing.
				source.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
				source.Execute();
			}
		}
		
		/// <summary>
		/// Returns true when any of the three stored key parts is missing, which means the object
		/// is not yet tied to a stored row. Write relies on this to choose Insert.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !identityRokS.HasValue || identityGrNum == null || !identityNrDok.HasValue;
		}
		
		/// <summary>
		/// Inserts after ResetIdentity or on a new object, and otherwise updates the row matched by
		/// the stored key.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
				Insert();	
			else				
				Update();
		}
		
		/// <summary>
		/// Sends all eighteen columns whatever their dirty flags. String and bool values go through
		/// the same Storage conversions as in Update. The trailing SELECT SCOPE_IDENTITY() is part
		/// of the text, but this method does not read its result.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine s = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (RokS, GrNum, NrDok, WskPrzychCa, WskPrzychCz, WskRozchCa, WskRozchCz, WskZmianyOdpisu, SyDok, SyZak, SyStan, KRST, NrInw, Rok, Mc, Komentarz, KontrolaOk, PrzeTran) VALUES (@RokS, @GrNum, @NrDok, @WskPrzychCa, @WskPrzychCz, @WskRozchCa, @WskRozchCz, @WskZmianyOdpisu, @SyDok, @SyZak, @SyStan, @KRST, @NrInw, @Rok, @Mc, @Komentarz, @KontrolaOk, @PrzeTran); SELECT SCOPE_IDENTITY();");

			s.AddKnown("RokS", RokS.Rok);
			s.AddKnown("GrNum", Storage.StringToDbString(GrNum));
			s.AddKnown("NrDok", NrDok.NR_dokumentu);
			s.AddKnown("WskPrzychCa", Storage.BooleanToDbBit(WskPrzychCa));
			s.AddKnown("WskPrzychCz", Storage.BooleanToDbBit(WskPrzychCz));
			s.AddKnown("WskRozchCa", Storage.BooleanToDbBit(WskRozchCa));
			s.AddKnown("WskRozchCz", Storage.BooleanToDbBit(WskRozchCz));
			s.AddKnown("WskZmianyOdpisu", Storage.BooleanToDbBit(WskZmianyOdpisu));
			s.AddKnown("SyDok", Storage.StringToDbString(SyDok.SY_dokumentu_Z));
			s.AddKnown("SyZak", SyZak.SY_zakladu_Z);
			s.AddKnown("SyStan", SyStan.Konto_anal_);
			s.AddKnown("KRST", KRST.KRST);
			s.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			s.AddKnown("Rok", Rok.Rok);
			s.AddKnown("Mc", Mc.Miesiac);
			s.AddKnown("Komentarz", Storage.StringToDbString(Komentarz.Komentarz));
			s.AddKnown("KontrolaOk", Storage.BooleanToDbBit(KontrolaOk));
			s.AddKnown("PrzeTran", Storage.BooleanToDbBit(PrzeTran));
			
			s.InitSource();
			// Runs after InitSource, so the stored key matches the row just written, and a
			// following Write takes the Update branch.
			UpdateIdentity();
		}
		
		public virtual void Update()
		{
			// A missing key part ends the method before any statement is built, so nothing is sent
			// and the row view is not touched.
			DataEngine s = new DataEngine(databaseName);
			if (!identityRokS.HasValue || identityGrNum == null || !identityNrDok.HasValue)
			
					return;
			StringBuilder stmtfieldUpdate = new StringBuilder();
			// Each block has the same shape: add the parameter, append "Column=@Column" with a
			// comma before all but the first, and mirror the value into the bound row view. If
			// only WskPrzychCa and Komentarz are dirty, the SET list is "WskPrzychCa=@WskPrzychCa,
			// Komentarz=@Komentarz".
			if (this.RokS.isDirty_Rok)
			{
				object val = RokS.Rok;
				s.AddKnown("RokS", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("RokS=@RokS");
				if (this.dataRowView != null)
					dataRowView["RokS"] = val;
			}
			if (this.isDirty_GrNum)
			{
				// The row view receives the converted value, the same object sent as the
				// parameter, so both sides hold the same form.
				object val = Storage.StringToDbString(GrNum);
				s.AddKnown("GrNum", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("GrNum=@GrNum");
				if (this.dataRowView != null)
					dataRowView["GrNum"] = val;
			}
			if (this.NrDok.isDirty_NR_dokumentu)
			{
				// Integer columns are sent unconverted, as read from the wrapper's property.
				object val = NrDok.NR_dokumentu;
				s.AddKnown("NrDok", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("NrDok=@NrDok");
				if (this.dataRowView != null)
					dataRowView["NrDok"] = val;
			}
			if (this.isDirty_WskPrzychCa)
			{
				object val = Storage.BooleanToDbBit(WskPrzychCa);
				s.AddKnown("WskPrzychCa", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("WskPrzychCa=@WskPrzychCa");
				if (this.dataRowView != null)
					dataRowView["WskPrzychCa"] = val;
			}
			if (this.isDirty_WskPrzychCz)
			{
				object val = Storage.BooleanToDbBit(WskPrzychCz);
				s.AddKnown("WskPrzychCz", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("WskPrzychCz=@WskPrzychCz");
				if (this.dataRowView != null)
					dataRowView["WskPrzychCz"] = val;
			}
			if (this.isDirty_WskRozchCa)
			{
				object val = Storage.BooleanToDbBit(WskRozchCa);
				s.AddKnown("WskRozchCa", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("WskRozchCa=@WskRozchCa");
				if (this.dataRowView != null)
					dataRowView["WskRozchCa"] = val;
			}
			if (this.isDirty_WskRozchCz)
			{
				object val = Storage.BooleanToDbBit(WskRozchCz);
				s.AddKnown("WskRozchCz", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("WskRozchCz=@WskRozchCz");
				if (this.dataRowView != null)
					dataRowView["WskRozchCz"] = val;
			}
			if (this.isDirty_WskZmianyOdpisu)
			{
				object val = Storage.BooleanToDbBit(WskZmianyOdpisu);
				s.AddKnown("WskZmianyOdpisu", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("WskZmianyOdpisu=@WskZmianyOdpisu");
				if (this.dataRowView != null)
					dataRowView["WskZmianyOdpisu"] = val;
			}
			if (this.SyDok.isDirty_SY_dokumentu_Z)
			{
				object val = Storage.StringToDbString(SyDok.SY_dokumentu_Z);
				s.AddKnown("SyDok", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("SyDok=@SyDok");
				if (this.dataRowView != null)
					dataRowView["SyDok"] = val;
			}
			if (this.SyZak.isDirty_SY_zakladu_Z)
			{
				object val = SyZak.SY_zakladu_Z;
				s.AddKnown("SyZak", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("SyZak=@SyZak");
				if (this.dataRowView != null)
					dataRowView["SyZak"] = val;
			}
			if (this.SyStan.isDirty_Konto_anal_)
			{
				object val = SyStan.Konto_anal_;
				s.AddKnown("SyStan", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("SyStan=@SyStan");
				if (this.dataRowView != null)
					dataRowView["SyStan"] = val;
			}
			if (this.KRST.isDirty_KRST)
			{
				object val = KRST.KRST;
				s.AddKnown("KRST", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("KRST=@KRST");
				if (this.dataRowView != null)
					dataRowView["KRST"] = val;
			}
			if (this.NrInw.isDirty_S_Indeks)
			{
				object val = Storage.StringToDbString(NrInw.S_Indeks);
				s.AddKnown("NrInw", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("NrInw=@NrInw");
				if (this.dataRowView != null)
					dataRowView["NrInw"] = val;
			}
			if (this.Rok.isDirty_Rok)
			{
				object val = Rok.Rok;
				s.AddKnown("Rok", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("Rok=@Rok");
				if (this.dataRowView != null)
					dataRowView["Rok"] = val;
			}
			if (this.Mc.isDirty_Miesiac)
			{
				object val = Mc.Miesiac;
				s.AddKnown("Mc", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("Mc=@Mc");
				if (this.dataRowView != null)
					dataRowView["Mc"] = val;
			}
			if (this.Komentarz.isDirty_Komentarz)
			{
				object val = Storage.StringToDbString(Komentarz.Komentarz);
				s.AddKnown("Komentarz", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("Komentarz=@Komentarz");
				if (this.dataRowView != null)
					dataRowView["Komentarz"] = val;
			}
			if (this.isDirty_KontrolaOk)
			{
				object val = Storage.BooleanToDbBit(KontrolaOk);
				s.AddKnown("KontrolaOk", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("KontrolaOk=@KontrolaOk");
				if (this.dataRowView != null)
					dataRowView["KontrolaOk"] = val;
			}
			if (this.isDirty_PrzeTran)
			{
				object val = Storage.BooleanToDbBit(PrzeTran);
				s.AddKnown("PrzeTran", val);
				if (stmtfieldUpdate.Length > 0)
					stmtfieldUpdate.Append(", ");
				stmtfieldUpdate.Append("PrzeTran=@PrzeTran");
				if (this.dataRowView != null)
					dataRowView["PrzeTran"] = val;
			}
			
			// When no column is dirty, no statement is sent. The WHERE clause uses the key
			// captured at read, insert or last update time, not the possibly edited key properties.
			if (stmtfieldUpdate.Length > 0) {
				s.AddKnown("KeyRokS", identityRokS.Value);
				s.AddKnown("KeyGrNum", Storage.StringToDbString(identityGrNum));
				s.AddKnown("KeyNrDok", identityNrDok.Value);
				// The identity fields are refreshed after the statement runs, so a later Update
				// searches by the key just written.
				s.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + stmtfieldUpdate + " WHERE RokS=@KeyRokS AND GrNum=@KeyGrNum AND NrDok=@KeyNrDok");
				s.Execute();
				UpdateIdentity();
			}
		}
		
		/// <summary>
		/// Matches the row by the stored key, not the current key properties, so edits to RokS,
		/// GrNum or NrDok since the last read or write do not change which row is deleted. It needs
		/// a stored key: with none, the .Value calls throw InvalidOperationException.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine s = new DataEngine(databaseName);
			StringBuilder keyCond = new StringBuilder();
			s.AddKnown("KeyRokS", identityRokS.Value);
			s.AddKnown("KeyGrNum", Storage.StringToDbString(identityGrNum));
			s.AddKnown("KeyNrDok", identityNrDok.Value);
			// The stored key and the row view are left unchanged after the delete, so HasIdentity
			// still returns false until ResetIdentity runs.
			s.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE RokS=@KeyRokS AND GrNum=@KeyGrNum AND NrDok=@KeyNrDok");
			s.Execute();
		}

	}
}
