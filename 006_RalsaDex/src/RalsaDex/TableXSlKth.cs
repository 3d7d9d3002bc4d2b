/*
 * Maps one SQL table of 28 columns onto an editable record that can be loaded from a bound row
 * view and written back with parameterized INSERT, UPDATE and DELETE statements. Each column has a
 * backing field, a normalizing property that sets a dirty flag and raises a change event only on a
 * real change, plus Read, Prepare and Register helpers. ReadIdentity binds a row and snapshots its
 * SySlow/SyKth key. Write then runs Update, which sends only dirty columns keyed by that snapshot,
 * or Insert when no snapshot exists. A static stack of table-name overrides, shared by every
 * instance, redirects all SQL to another table.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Linq;


namespace RalsaDex
{
	/// <summary>
	/// One instance holds one record. Its two key snapshot fields, not the editable SySlow and
	/// SyKth values, decide which database row Update and Delete touch.
	/// </summary>
	public class TableXSlKth : ISqlTable
	{
		/// <summary>
		/// Every DataEngine built here gets this database name as its first argument: in GetSource,
		/// CreateTable, Insert, Update and Delete.
		/// </summary>
		private static string databaseName = "FKSQL";
		/// <summary>
		/// This is the default table name, used whenever no override is pushed. GetName always
		/// reports it, even while SetSource has an override active. The Register methods also pass
		/// the literal table name, not SourceName.
		/// </summary>
		private static string origSourceName = "XSlKth";
		/// <summary>
		/// This list is static, so SetSource and ResetSource change the target table for every
		/// instance in the process at once, not just for the instance that called them.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		/// <summary>
		/// The most recently pushed override wins over origSourceName. Earlier pushes are stacked
		/// behind it, and with no override the default table name is used.
		/// </summary>
		private string SourceName {
			get {
				if(tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				else
					return origSourceName;
			}
		}
		/// <summary>
		/// This is recomputed from SourceName on every read, so a SetSource or ResetSource between
		/// two statements sends them to different tables. Every SQL text built here concatenates
		/// this value, while CreateTable also binds the raw SourceName as a parameter.
		/// </summary>
		private string SQLSafeSourceName {
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		/// <summary>
		/// The filter, field list and sort order are only stored by the Set methods and read by
		/// GetSource. They stay null until set and are passed on unchanged.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// This is the bound view row, if any. Update copies each written value into it so a bound
		/// view shows the change without a reload. It is null after ResetIdentity or before
		/// ReadIdentity.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// The key snapshot names the database row this object stands for. Update and Delete put it
		/// in their WHERE clause instead of the current SySlow/SyKth fields, which lets the key
		/// columns themselves be edited. Null here means no row is bound, and Write then inserts.
		/// </summary>
		private string identitySySlow = null;
		private string identitySyKth = null;
		/// <summary>
		/// These masks are passed to Language.ZeroStr in the setters and to Str/Val in the *_String
		/// properties. For the text columns their lengths line up with the varchar widths in
		/// GetStructure, for example the three-character SySlow mask against varchar(3).
		/// </summary>
		private const string format_SySlow = "XXX";
		private const string format_SyKth = "XXXXXXXXXXXXXXX";
		private const string format_TypKth = "X";
		private const string format_SyKraj = "XX";
		private const string format_NaSkrKth = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_NaKth1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_NaKth2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_NaKth3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_NaKth4 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_NaKth5 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_NaKth6 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_KodPoczt = "XXXXXXXXXXXXXXX";
		private const string format_IdPocztaMiejsc = "N#####";
		/// <summary>
		/// The initial values also go through ZeroStr with the column's own mask, so a fresh record
		/// compares equal to one whose properties were set to the same starting text. TypKth starts
		/// from "1", and the other text fields start from an empty string.
		/// </summary>
		public string field_SySlow = Language.ZeroStr("", "XXX");
		public string field_SyKth = Language.ZeroStr("", "XXXXXXXXXXXXXXX");
		public string field_TypKth = Language.ZeroStr("1", "X");
		public string field_SyKraj = Language.ZeroStr("", "XX");
		public string field_NaSkrKth = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_NaKth1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_NaKth2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_NaKth3 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_NaKth4 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_NaKth5 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_NaKth6 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_KodPoczt = Language.ZeroStr("", "XXXXXXXXXXXXXXX");
		/// <summary>
		/// This int backs a smallint column and is cast to short when written. The range array is
		/// only handed to Language.ValInt by the IdPocztaMiejsc_String setter, while the int setter
		/// accepts any int.
		/// </summary>
		public int field_IdPocztaMiejsc = 0;
		public string[] range_IdPocztaMiejsc = { "-32768-32767" };
		private const string format_IdMiejscowosc = "N#####";
		public int field_IdMiejscowosc = 0;
		public string[] range_IdMiejscowosc = { "-32768-32767" };
		private const string format_Ulica = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_Ulica = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		private const string format_NrDomu = "XXXXXXXXXX";
		public string field_NrDomu = Language.ZeroStr("", "XXXXXXXXXX");
		private const string format_NrLokalu = "XXXXXXXXXX";
		public string field_NrLokalu = Language.ZeroStr("", "XXXXXXXXXX");
		private const string format_SyFormyPraw = "XXXXXXXXXX";
		public string field_SyFormyPraw = Language.ZeroStr("", "XXXXXXXXXX");
		private const string format_PlaciVAT = "XXXXX";
		/// <summary>
		/// This flag backs a bit column. The format string is only used by the PlaciVAT_String
		/// conversions.
		/// </summary>
		public bool field_PlaciVAT = false;
		private const string format_NIP = "XXXXXXXXXXXXXXXXXXXX";
		public string field_NIP = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		private const string format_NIPKlucz = "XXXXXXXXXXXXXXXXXXXX";
		public string field_NIPKlucz = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		private const string format_NIPUE = "XXXXXXXXXXXXXXXXXXXX";
		public string field_NIPUE = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		private const string format_Pesel = "XXXXXXXXXXXXXXXXXXXX";
		public string field_Pesel = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		private const string format_Regon = "XXXXXXXXXXXXXXX";
		public string field_Regon = Language.ZeroStr("", "XXXXXXXXXXXXXXX");
		private const string format_OperOtw = "XXXXXXXXXX";
		public string field_OperOtw = Language.ZeroStr("", "XXXXXXXXXX");
		private const string format_DataOtw = "##/##/####";
		/// <summary>
		/// Both date fields start at Dates.InitialDate, so a record that is inserted without
		/// setting them writes that value to the non-null datetime columns.
		/// </summary>
		public DateTime field_DataOtw = Dates.InitialDate;
		private const string format_Oper = "XXXXXXXXXX";
		public string field_Oper = Language.ZeroStr("", "XXXXXXXXXX");
		private const string format_DataCzas = "##/##/####";
		public DateTime field_DataCzas = Dates.InitialDate;
		/// <summary>
		/// One flag per column is set by its property setter when the value really changes. IsDirty
		/// and Update read these flags, and only ResetDirty clears them. Because they are public,
		/// outside code can also set one to force its column into the next Update.
		/// </summary>
		public bool isDirty_SySlow = false;
		public bool isDirty_SyKth = false;
		public bool isDirty_TypKth = false;
		public bool isDirty_SyKraj = false;
		public bool isDirty_NaSkrKth = false;
		public bool isDirty_NaKth1 = false;
		public bool isDirty_NaKth2 = false;
		public bool isDirty_NaKth3 = false;
		public bool isDirty_NaKth4 = false;
		public bool isDirty_NaKth5 = false;
		public bool isDirty_NaKth6 = false;
		public bool isDirty_KodPoczt = false;
		public bool isDirty_IdPocztaMiejsc = false;
		public bool isDirty_IdMiejscowosc = false;
		public bool isDirty_Ulica = false;
		public bool isDirty_NrDomu = false;
		public bool isDirty_NrLokalu = false;
		public bool isDirty_SyFormyPraw = false;
		public bool isDirty_PlaciVAT = false;
		public bool isDirty_NIP = false;
		public bool isDirty_NIPKlucz = false;
		public bool isDirty_NIPUE = false;
		public bool isDirty_Pesel = false;
		public bool isDirty_Regon = false;
		public bool isDirty_OperOtw = false;
		public bool isDirty_DataOtw = false;
		public bool isDirty_Oper = false;
		public bool isDirty_DataCzas = false;
		/// <summary>
		/// The Format properties expose each column's mask, so callers can use the same mask that
		/// the setters and conversions apply.
		/// </summary>
		public virtual string FormatSySlow {
			get {
				return format_SySlow;
			}
		}
		/// <summary>
		/// SySlow is the first half of the two-column key that GetKey, Update and Delete use.
		/// </summary>
		public virtual string SySlow {
			get {
				return field_SySlow;
			}
			set {
				// The incoming value is normalized by ZeroStr before the comparison, so an
				// assignment that normalizes to the stored text changes nothing: the dirty flag is
				// not set and no event fires. ZeroStr runs twice on a change, once to compare and
				// once to store.
				if(field_SySlow != Language.ZeroStr(value, format_SySlow)) {
					field_SySlow = Language.ZeroStr(value, format_SySlow);
					isDirty_SySlow = true;
					// The event fires after the field and the dirty flag are updated, so a handler
					// that reads SySlow sees the new value. The handler receives null as its
					// EventArgs.
					if(eventUpdate_SySlow != null) eventUpdate_SySlow(this, null);
				}
			}
		}
		public virtual string FormatSyKth {
			get {
				return format_SyKth;
			}
		}
		/// <summary>
		/// SyKth is the second key column. Changing it on a bound record makes the next Update move
		/// that row to the new key, because the WHERE clause still uses the old snapshot.
		/// </summary>
		public virtual string SyKth {
			get {
				return field_SyKth;
			}
			set {
				if(field_SyKth != Language.ZeroStr(value, format_SyKth)) {
					field_SyKth = Language.ZeroStr(value, format_SyKth);
					isDirty_SyKth = true;
					if(eventUpdate_SyKth != null) eventUpdate_SyKth(this, null);
				}
			}
		}
		public virtual string FormatTypKth {
			get {
				return format_TypKth;
			}
		}
		/// <summary>
		/// TypKth follows the same normalize-compare-store pattern. Its default of "1" makes it the
		/// only text column that does not start from an empty value.
		/// </summary>
		public virtual string TypKth {
			get {
				return field_TypKth;
			}
			set {
				if(field_TypKth != Language.ZeroStr(value, format_TypKth)) {
					field_TypKth = Language.ZeroStr(value, format_TypKth);
					isDirty_TypKth = true;
					if(eventUpdate_TypKth != null) eventUpdate_TypKth(this, null);
				}
			}
		}
		public virtual string FormatSyKraj {
			get {
				return format_SyKraj;
			}
		}
		public virtual string SyKraj {
			get {
				return field_SyKraj;
			}
			set {
				if(field_SyKraj != Language.ZeroStr(value, format_SyKraj)) {
					field_SyKraj = Language.ZeroStr(value, format_SyKraj);
					isDirty_SyKraj = true;
					if(eventUpdate_SyKraj != null) eventUpdate_SyKraj(this, null);
				}
			}
		}
		public virtual string FormatNaSkrKth {
			get {
				return format_NaSkrKth;
			}
		}
		/// <summary>
		/// Each text property from here on follows the same pattern as SySlow: it normalizes with
		/// its own mask, stores only on a difference, flags the column dirty and raises its event.
		/// </summary>
		public virtual string NaSkrKth {
			get {
				return field_NaSkrKth;
			}
			set {
				if(field_NaSkrKth != Language.ZeroStr(value, format_NaSkrKth)) {
					field_NaSkrKth = Language.ZeroStr(value, format_NaSkrKth);
					isDirty_NaSkrKth = true;
					if(eventUpdate_NaSkrKth != null) eventUpdate_NaSkrKth(this, null);
				}
			}
		}
		public virtual string FormatNaKth1 {
			get {
				return format_NaKth1;
			}
		}
		public virtual string NaKth1 {
			get {
				return field_NaKth1;
			}
			set {
				if(field_NaKth1 != Language.ZeroStr(value, format_NaKth1)) {
					field_NaKth1 = Language.ZeroStr(value, format_NaKth1);
					isDirty_NaKth1 = true;
					if(eventUpdate_NaKth1 != null) eventUpdate_NaKth1(this, null);
				}
			}
		}
		public virtual string FormatNaKth2 {
			get {
				return format_NaKth2;
			}
		}
		public virtual string NaKth2 {
			get {
				return field_NaKth2;
			}
			set {
				if(field_NaKth2 != Language.ZeroStr(value, format_NaKth2)) {
					field_NaKth2 = Language.ZeroStr(value, format_NaKth2);
					isDirty_NaKth2 = true;
					if(eventUpdate_NaKth2 != null) eventUpdate_NaKth2(this, null);
				}
			}
		}
		public virtual string FormatNaKth3 {
			get {
				return format_NaKth3;
			}
		}
		public virtual string NaKth3 {
			get {
				return field_NaKth3;
			}
			set {
				if(field_NaKth3 != Language.ZeroStr(value, format_NaKth3)) {
					field_NaKth3 = Language.ZeroStr(value, format_NaKth3);
					isDirty_NaKth3 = true;
					if(eventUpdate_NaKth3 != null) eventUpdate_NaKth3(this, null);
				}
			}
		}
		public virtual string FormatNaKth4 {
			get {
				return format_NaKth4;
			}
		}
		public virtual string NaKth4 {
			get {
				return field_NaKth4;
			}
			set {
				if(field_NaKth4 != Language.ZeroStr(value, format_NaKth4)) {
					field_NaKth4 = Language.ZeroStr(value, format_NaKth4);
					isDirty_NaKth4 = true;
					if(eventUpdate_NaKth4 != null) eventUpdate_NaKth4(this, null);
				}
			}
		}
		public virtual string FormatNaKth5 {
			get {
				return format_NaKth5;
			}
		}
		/// <summary>
		/// NaKth5 and NaKth6 use the same normalizing setter as NaKth1 to NaKth4. Only their SQL
		/// type differs: nvarchar rather than varchar in GetStructure and CreateTable.
		/// </summary>
		public virtual string NaKth5 {
			get {
				return field_NaKth5;
			}
			set {
				if(field_NaKth5 != Language.ZeroStr(value, format_NaKth5)) {
					field_NaKth5 = Language.ZeroStr(value, format_NaKth5);
					isDirty_NaKth5 = true;
					if(eventUpdate_NaKth5 != null) eventUpdate_NaKth5(this, null);
				}
			}
		}
		public virtual string FormatNaKth6 {
			get {
				return format_NaKth6;
			}
		}
		public virtual string NaKth6 {
			get {
				return field_NaKth6;
			}
			set {
				if(field_NaKth6 != Language.ZeroStr(value, format_NaKth6)) {
					field_NaKth6 = Language.ZeroStr(value, format_NaKth6);
					isDirty_NaKth6 = true;
					if(eventUpdate_NaKth6 != null) eventUpdate_NaKth6(this, null);
				}
			}
		}
		public virtual string FormatKodPoczt {
			get {
				return format_KodPoczt;
			}
		}
		public virtual string KodPoczt {
			get {
				return field_KodPoczt;
			}
			set {
				if(field_KodPoczt != Language.ZeroStr(value, format_KodPoczt)) {
					field_KodPoczt = Language.ZeroStr(value, format_KodPoczt);
					isDirty_KodPoczt = true;
					if(eventUpdate_KodPoczt != null) eventUpdate_KodPoczt(this, null);
				}
			}
		}
		public virtual string FormatIdPocztaMiejsc {
			get {
				return format_IdPocztaMiejsc;
			}
		}
		/// <summary>
		/// Integer setters compare the raw value without any mask or range check. For example,
		/// assigning 0 to a fresh record does nothing, while assigning 5 marks the column dirty and
		/// fires its event.
		/// </summary>
		public virtual int IdPocztaMiejsc {
			get {
				return field_IdPocztaMiejsc;
			}
			set {
				if(field_IdPocztaMiejsc != value) {
					field_IdPocztaMiejsc = value;
					isDirty_IdPocztaMiejsc = true;
					if(eventUpdate_IdPocztaMiejsc != null) eventUpdate_IdPocztaMiejsc(this, null);
				}
			}
		}
		/// <summary>
		/// The string form formats with Language.Str and the N mask. Its setter parses through
		/// Language.ValInt with the smallint range and a default of 0, then assigns through the int
		/// property so the dirty flag and event still apply.
		/// </summary>
		public virtual string IdPocztaMiejsc_String {
			get {
				return Language.Str(IdPocztaMiejsc, format_IdPocztaMiejsc);
			}
			set {
				IdPocztaMiejsc = Language.ValInt(value, format_IdPocztaMiejsc, range_IdPocztaMiejsc, 0);
			}
		}
		public virtual string FormatIdMiejscowosc {
			get {
				return format_IdMiejscowosc;
			}
		}
		public virtual int IdMiejscowosc {
			get {
				return field_IdMiejscowosc;
			}
			set {
				if(field_IdMiejscowosc != value) {
					field_IdMiejscowosc = value;
					isDirty_IdMiejscowosc = true;
					if(eventUpdate_IdMiejscowosc != null) eventUpdate_IdMiejscowosc(this, null);
				}
			}
		}
		/// <summary>
		/// This is the same string bridge as IdPocztaMiejsc_String, with its own range array and
		/// the same default of 0.
		/// </summary>
		public virtual string IdMiejscowosc_String {
			get {
				return Language.Str(IdMiejscowosc, format_IdMiejscowosc);
			}
			set {
				IdMiejscowosc = Language.ValInt(value, format_IdMiejscowosc, range_IdMiejscowosc, 0);
			}
		}
		public virtual string FormatUlica {
			get {
				return format_Ulica;
			}
		}
		public virtual string Ulica {
			get {
				return field_Ulica;
			}
			set {
				if(field_Ulica != Language.ZeroStr(value, format_Ulica)) {
					field_Ulica = Language.ZeroStr(value, format_Ulica);
					isDirty_Ulica = true;
					if(eventUpdate_Ulica != null) eventUpdate_Ulica(this, null);
				}
			}
		}
		public virtual string FormatNrDomu {
			get {
				return format_NrDomu;
			}
		}
		public virtual string NrDomu {
			get {
				return field_NrDomu;
			}
			set {
				if(field_NrDomu != Language.ZeroStr(value, format_NrDomu)) {
					field_NrDomu = Language.ZeroStr(value, format_NrDomu);
					isDirty_NrDomu = true;
					if(eventUpdate_NrDomu != null) eventUpdate_NrDomu(this, null);
				}
			}
		}
		public virtual string FormatNrLokalu {
			get {
				return format_NrLokalu;
			}
		}
		public virtual string NrLokalu {
			get {
				return field_NrLokalu;
			}
			set {
				if(field_NrLokalu != Language.ZeroStr(value, format_NrLokalu)) {
					field_NrLokalu = Language.ZeroStr(value, format_NrLokalu);
					isDirty_NrLokalu = true;
					if(eventUpdate_NrLokalu != null) eventUpdate_NrLokalu(this, null);
				}
			}
		}
		public virtual string FormatSyFormyPraw {
			get {
				return format_SyFormyPraw;
			}
		}
		public virtual string SyFormyPraw {
			get {
				return field_SyFormyPraw;
			}
			set {
				if(field_SyFormyPraw != Language.ZeroStr(value, format_SyFormyPraw)) {
					field_SyFormyPraw = Language.ZeroStr(value, format_SyFormyPraw);
					isDirty_SyFormyPraw = true;
					if(eventUpdate_SyFormyPraw != null) eventUpdate_SyFormyPraw(this, null);
				}
			}
		}
		public virtual string FormatPlaciVAT {
			get {
				return format_PlaciVAT;
			}
		}
		/// <summary>
		/// This boolean setter follows the integer pattern: a direct comparison and no
		/// normalization.
		/// </summary>
		public virtual bool PlaciVAT {
			get {
				return field_PlaciVAT;
			}
			set {
				if(field_PlaciVAT != value) {
					field_PlaciVAT = value;
					isDirty_PlaciVAT = true;
					if(eventUpdate_PlaciVAT != null) eventUpdate_PlaciVAT(this, null);
				}
			}
		}
		/// <summary>
		/// The string form uses Language.Str to format and Language.ValBool to parse, passing no
		/// range and false as the default. The parsed value still goes through the PlaciVAT setter.
		/// </summary>
		public virtual string PlaciVAT_String {
			get {
				return Language.Str(PlaciVAT, format_PlaciVAT);
			}
			set {
				PlaciVAT = Language.ValBool(value, format_PlaciVAT, null, false);
			}
		}
		public virtual string FormatNIP {
			get {
				return format_NIP;
			}
		}
		public virtual string NIP {
			get {
				return field_NIP;
			}
			set {
				if(field_NIP != Language.ZeroStr(value, format_NIP)) {
					field_NIP = Language.ZeroStr(value, format_NIP);
					isDirty_NIP = true;
					if(eventUpdate_NIP != null) eventUpdate_NIP(this, null);
				}
			}
		}
		public virtual string FormatNIPKlucz {
			get {
				return format_NIPKlucz;
			}
		}
		public virtual string NIPKlucz {
			get {
				return field_NIPKlucz;
			}
			set {
				if(field_NIPKlucz != Language.ZeroStr(value, format_NIPKlucz)) {
					field_NIPKlucz = Language.ZeroStr(value, format_NIPKlucz);
					isDirty_NIPKlucz = true;
					if(eventUpdate_NIPKlucz != null) eventUpdate_NIPKlucz(this, null);
				}
			}
		}
		public virtual string FormatNIPUE {
			get {
				return format_NIPUE;
			}
		}
		public virtual string NIPUE {
			get {
				return field_NIPUE;
			}
			set {
				if(field_NIPUE != Language.ZeroStr(value, format_NIPUE)) {
					field_NIPUE = Language.ZeroStr(value, format_NIPUE);
					isDirty_NIPUE = true;
					if(eventUpdate_NIPUE != null) eventUpdate_NIPUE(this, null);
				}
			}
		}
		public virtual string FormatPesel {
			get {
				return format_Pesel;
			}
		}
		public virtual string Pesel {
			get {
				return field_Pesel;
			}
			set {
				if(field_Pesel != Language.ZeroStr(value, format_Pesel)) {
					field_Pesel = Language.ZeroStr(value, format_Pesel);
					isDirty_Pesel = true;
					if(eventUpdate_Pesel != null) eventUpdate_Pesel(this, null);
				}
			}
		}
		public virtual string FormatRegon {
			get {
				return format_Regon;
			}
		}
		public virtual string Regon {
			get {
				return field_Regon;
			}
			set {
				if(field_Regon != Language.ZeroStr(value, format_Regon)) {
					field_Regon = Language.ZeroStr(value, format_Regon);
					isDirty_Regon = true;
					if(eventUpdate_Regon != null) eventUpdate_Regon(this, null);
				}
			}
		}
		public virtual string FormatOperOtw {
			get {
				return format_OperOtw;
			}
		}
		public virtual string OperOtw {
			get {
				return field_OperOtw;
			}
			set {
				if(field_OperOtw != Language.ZeroStr(value, format_OperOtw)) {
					field_OperOtw = Language.ZeroStr(value, format_OperOtw);
					isDirty_OperOtw = true;
					if(eventUpdate_OperOtw != null) eventUpdate_OperOtw(this, null);
				}
			}
		}
		public virtual string FormatDataOtw {
			get {
				return format_DataOtw;
			}
		}
		/// <summary>
		/// DateTime comparison covers the full value, time included, so a different time on the
		/// same day still counts as a change and marks DataOtw dirty.
		/// </summary>
		public virtual DateTime DataOtw {
			get {
				return field_DataOtw;
			}
			set {
				if(field_DataOtw != value) {
					field_DataOtw = value;
					isDirty_DataOtw = true;
					if(eventUpdate_DataOtw != null) eventUpdate_DataOtw(this, null);
				}
			}
		}
		/// <summary>
		/// Text parsed through Language.DVal with the date mask is assigned through DataOtw, so
		/// only a value that differs from the stored one sets the flag.
		/// </summary>
		public virtual string DataOtw_String {
			get {
				return Language.Str(DataOtw, format_DataOtw);
			}
			set {
				DataOtw = Language.DVal(value, format_DataOtw);
			}
		}
		public virtual string FormatOper {
			get {
				return format_Oper;
			}
		}
		public virtual string Oper {
			get {
				return field_Oper;
			}
			set {
				if(field_Oper != Language.ZeroStr(value, format_Oper)) {
					field_Oper = Language.ZeroStr(value, format_Oper);
					isDirty_Oper = true;
					if(eventUpdate_Oper != null) eventUpdate_Oper(this, null);
				}
			}
		}
		public virtual string FormatDataCzas {
			get {
				return format_DataCzas;
			}
		}
		/// <summary>
		/// DataCzas uses the same exact DateTime comparison as DataOtw.
		/// </summary>
		public virtual DateTime DataCzas {
			get {
				return field_DataCzas;
			}
			set {
				if(field_DataCzas != value) {
					field_DataCzas = value;
					isDirty_DataCzas = true;
					if(eventUpdate_DataCzas != null) eventUpdate_DataCzas(this, null);
				}
			}
		}
		/// <summary>
		/// This mirrors DataOtw_String: it uses the same mask shape, Str to format and DVal to
		/// parse.
		/// </summary>
		public virtual string DataCzas_String {
			get {
				return Language.Str(DataCzas, format_DataCzas);
			}
			set {
				DataCzas = Language.DVal(value, format_DataCzas);
			}
		}

		/// <summary>
		/// There is one change event per column. Each is raised only from its property setter on a
		/// real change, which includes the Read methods and the checked Register delegate but not
		/// the raw field delegate.
		/// </summary>
		public event EventHandler eventUpdate_SySlow;
		public event EventHandler eventUpdate_SyKth;
		public event EventHandler eventUpdate_TypKth;
		public event EventHandler eventUpdate_SyKraj;
		public event EventHandler eventUpdate_NaSkrKth;
		public event EventHandler eventUpdate_NaKth1;
		public event EventHandler eventUpdate_NaKth2;
		public event EventHandler eventUpdate_NaKth3;
		public event EventHandler eventUpdate_NaKth4;
		public event EventHandler eventUpdate_NaKth5;
		public event EventHandler eventUpdate_NaKth6;
		public event EventHandler eventUpdate_KodPoczt;
		public event EventHandler eventUpdate_IdPocztaMiejsc;
		public event EventHandler eventUpdate_IdMiejscowosc;
		public event EventHandler eventUpdate_Ulica;
		public event EventHandler eventUpdate_NrDomu;
		public event EventHandler eventUpdate_NrLokalu;
		public event EventHandler eventUpdate_SyFormyPraw;
		public event EventHandler eventUpdate_PlaciVAT;
		public event EventHandler eventUpdate_NIP;
		public event EventHandler eventUpdate_NIPKlucz;
		public event EventHandler eventUpdate_NIPUE;
		public event EventHandler eventUpdate_Pesel;
		public event EventHandler eventUpdate_Regon;
		public event EventHandler eventUpdate_OperOtw;
		public event EventHandler eventUpdate_DataOtw;
		public event EventHandler eventUpdate_Oper;
		public event EventHandler eventUpdate_DataCzas;
		/// <summary>
		/// This unbinds the record from its row and key. Field values and dirty flags are kept, so
		/// a following Write takes the Insert path and writes the current values as a new row.
		/// </summary>
		public virtual void ResetIdentity() {
			dataRowView = null;
			identitySySlow = null;
			identitySyKth = null;
		}
		/// <summary>
		/// This binds the view row and takes the key snapshot from that row's own SySlow/SyKth
		/// columns, not from the fields. No other column is loaded here, so the Read methods fill
		/// the fields. This must run before Update or Delete can target a row.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView) {
			this.dataRowView = dataRowView;
			identitySySlow = Storage.DbStringToString(dataRowView["SySlow"]);
			identitySyKth = Storage.DbStringToString(dataRowView["SyKth"]);
		}
		/// <summary>
		/// This is used after Insert and Update so the snapshot matches what was just written.
		/// </summary>
		private void UpdateIdentity() {
			// The raw fields are copied because Insert and Update send these same values, so the
			// snapshot matches the key now in the table.
			identitySySlow = field_SySlow;
			identitySyKth = field_SyKth;
		}
		/// <summary>
		/// Each Read method assigns through the property setter, so loaded values are normalized,
		/// and any value that differs from the current field marks the column dirty and raises its
		/// event. For example, a fresh record reading a row whose TypKth is not its default flags
		/// TypKth. Calling ResetDirty after loading makes the next Update send only later edits.
		/// </summary>
		public virtual void ReadSySlow(DataRowView dataRowView) {
			SySlow = Storage.DbStringToString(dataRowView["SySlow"]);
		}
		public virtual void ReadSyKth(DataRowView dataRowView) {
			SyKth = Storage.DbStringToString(dataRowView["SyKth"]);
		}
		public virtual void ReadTypKth(DataRowView dataRowView) {
			TypKth = Storage.DbStringToString(dataRowView["TypKth"]);
		}
		public virtual void ReadSyKraj(DataRowView dataRowView) {
			SyKraj = Storage.DbStringToString(dataRowView["SyKraj"]);
		}
		public virtual void ReadNaSkrKth(DataRowView dataRowView) {
			NaSkrKth = Storage.DbStringToString(dataRowView["NaSkrKth"]);
		}
		public virtual void ReadNaKth1(DataRowView dataRowView) {
			NaKth1 = Storage.DbStringToString(dataRowView["NaKth1"]);
		}
		public virtual void ReadNaKth2(DataRowView dataRowView) {
			NaKth2 = Storage.DbStringToString(dataRowView["NaKth2"]);
		}
		public virtual void ReadNaKth3(DataRowView dataRowView) {
			NaKth3 = Storage.DbStringToString(dataRowView["NaKth3"]);
		}
		public virtual void ReadNaKth4(DataRowView dataRowView) {
			NaKth4 = Storage.DbStringToString(dataRowView["NaKth4"]);
		}
		public virtual void ReadNaKth5(DataRowView dataRowView) {
			NaKth5 = Storage.DbStringToString(dataRowView["NaKth5"]);
		}
		public virtual void ReadNaKth6(DataRowView dataRowView) {
			NaKth6 = Storage.DbStringToString(dataRowView["NaKth6"]);
		}
		public virtual void ReadKodPoczt(DataRowView dataRowView) {
			KodPoczt = Storage.DbStringToString(dataRowView["KodPoczt"]);
		}
		public virtual void ReadIdPocztaMiejsc(DataRowView dataRowView) {
			// Integer columns come in through Storage.DbIntegerToInt and are then compared against
			// the current int without a range check.
			IdPocztaMiejsc = Storage.DbIntegerToInt(dataRowView["IdPocztaMiejsc"]);
		}
		public virtual void ReadIdMiejscowosc(DataRowView dataRowView) {
			IdMiejscowosc = Storage.DbIntegerToInt(dataRowView["IdMiejscowosc"]);
		}
		public virtual void ReadUlica(DataRowView dataRowView) {
			Ulica = Storage.DbStringToString(dataRowView["Ulica"]);
		}
		public virtual void ReadNrDomu(DataRowView dataRowView) {
			NrDomu = Storage.DbStringToString(dataRowView["NrDomu"]);
		}
		public virtual void ReadNrLokalu(DataRowView dataRowView) {
			NrLokalu = Storage.DbStringToString(dataRowView["NrLokalu"]);
		}
		public virtual void ReadSyFormyPraw(DataRowView dataRowView) {
			SyFormyPraw = Storage.DbStringToString(dataRowView["SyFormyPraw"]);
		}
		public virtual void ReadPlaciVAT(DataRowView dataRowView) {
			// The bit column is converted by Storage.DbBoolToBoolean before it reaches the
			// PlaciVAT setter.
			PlaciVAT = Storage.DbBoolToBoolean(dataRowView["PlaciVAT"]);
		}
		public virtual void ReadNIP(DataRowView dataRowView) {
			NIP = Storage.DbStringToString(dataRowView["NIP"]);
		}
		public virtual void ReadNIPKlucz(DataRowView dataRowView) {
			NIPKlucz = Storage.DbStringToString(dataRowView["NIPKlucz"]);
		}
		public virtual void ReadNIPUE(DataRowView dataRowView) {
			NIPUE = Storage.DbStringToString(dataRowView["NIPUE"]);
		}
		public virtual void ReadPesel(DataRowView dataRowView) {
			Pesel = Storage.DbStringToString(dataRowView["Pesel"]);
		}
		public virtual void ReadRegon(DataRowView dataRowView) {
			Regon = Storage.DbStringToString(dataRowView["Regon"]);
		}
		public virtual void ReadOperOtw(DataRowView dataRowView) {
			OperOtw = Storage.DbStringToString(dataRowView["OperOtw"]);
		}
		public virtual void ReadDataOtw(DataRowView dataRowView) {
			// Date columns are converted by Storage.DbDateToDate. The exact DateTime comparison in
			// the setter then decides whether the column turns dirty.
			DataOtw = Storage.DbDateToDate(dataRowView["DataOtw"]);
		}
		public virtual void ReadOper(DataRowView dataRowView) {
			Oper = Storage.DbStringToString(dataRowView["Oper"]);
		}
		public virtual void ReadDataCzas(DataRowView dataRowView) {
			DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
		}
		/// <summary>
		/// Each typed Prepare overload gives the same database value that Insert and Update build
		/// for its column, using the same Storage conversion.
		/// </summary>
		public virtual object PrepareSySlow(string val) {
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// The object overload maps null straight to null and otherwise casts to string. A
		/// non-string argument throws InvalidCastException.
		/// </summary>
		public virtual object PrepareSySlow(object val) {
			if(val == null)
				return null;
			return PrepareSySlow((string)val);
		}
		public virtual object PrepareSyKth(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyKth(object val) {
			if(val == null)
				return null;
			return PrepareSyKth((string)val);
		}
		public virtual object PrepareTypKth(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareTypKth(object val) {
			if(val == null)
				return null;
			return PrepareTypKth((string)val);
		}
		public virtual object PrepareSyKraj(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyKraj(object val) {
			if(val == null)
				return null;
			return PrepareSyKraj((string)val);
		}
		public virtual object PrepareNaSkrKth(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNaSkrKth(object val) {
			if(val == null)
				return null;
			return PrepareNaSkrKth((string)val);
		}
		public virtual object PrepareNaKth1(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNaKth1(object val) {
			if(val == null)
				return null;
			return PrepareNaKth1((string)val);
		}
		public virtual object PrepareNaKth2(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNaKth2(object val) {
			if(val == null)
				return null;
			return PrepareNaKth2((string)val);
		}
		public virtual object PrepareNaKth3(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNaKth3(object val) {
			if(val == null)
				return null;
			return PrepareNaKth3((string)val);
		}
		public virtual object PrepareNaKth4(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNaKth4(object val) {
			if(val == null)
				return null;
			return PrepareNaKth4((string)val);
		}
        public virtual object PrepareNaKth5(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNaKth5(object val)
        {
            if (val == null)
                return null;
            return PrepareNaKth5((string)val);
        }
        public virtual object PrepareNaKth6(string val)
        {
            return Storage.StringToDbString(val);
        }
        public virtual object PrepareNaKth6(object val)
        {
            if (val == null)
                return null;
            return PrepareNaKth6((string)val);
        }
		public virtual object PrepareKodPoczt(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareKodPoczt(object val) {
			if(val == null)
				return null;
			return PrepareKodPoczt((string)val);
		}
		/// <summary>
		/// A decimal-to-short conversion drops the fraction toward zero, so 12.7 becomes 12. A
		/// value outside -32768..32767 throws OverflowException instead of wrapping.
		/// </summary>
		public virtual object PrepareIdPocztaMiejsc(decimal val) {
			return (short)val;
		}
		public virtual object PrepareIdPocztaMiejsc(object val) {
			if(val == null)
				return null;
			// Storage.NumberToDecimal first turns the boxed number into a decimal, so the short
			// conversion and its overflow rule apply whatever numeric type was passed.
			return PrepareIdPocztaMiejsc(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareIdMiejscowosc(decimal val) {
			return (short)val;
		}
		public virtual object PrepareIdMiejscowosc(object val) {
			if(val == null)
				return null;
			return PrepareIdMiejscowosc(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareUlica(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareUlica(object val) {
			if(val == null)
				return null;
			return PrepareUlica((string)val);
		}
		public virtual object PrepareNrDomu(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNrDomu(object val) {
			if(val == null)
				return null;
			return PrepareNrDomu((string)val);
		}
		public virtual object PrepareNrLokalu(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNrLokalu(object val) {
			if(val == null)
				return null;
			return PrepareNrLokalu((string)val);
		}
		public virtual object PrepareSyFormyPraw(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyFormyPraw(object val) {
			if(val == null)
				return null;
			return PrepareSyFormyPraw((string)val);
		}
		public virtual object PreparePlaciVAT(bool val) {
			return Storage.BooleanToDbBit(val);
		}
		/// <summary>
		/// Unboxing to bool only works on a boxed bool. Any other boxed type throws
		/// InvalidCastException; null is already handled above.
		/// </summary>
		public virtual object PreparePlaciVAT(object val) {
			if(val == null)
				return null;
			return PreparePlaciVAT((bool)val);
		}
		public virtual object PrepareNIP(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNIP(object val) {
			if(val == null)
				return null;
			return PrepareNIP((string)val);
		}
		public virtual object PrepareNIPKlucz(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNIPKlucz(object val) {
			if(val == null)
				return null;
			return PrepareNIPKlucz((string)val);
		}
		public virtual object PrepareNIPUE(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNIPUE(object val) {
			if(val == null)
				return null;
			return PrepareNIPUE((string)val);
		}
		public virtual object PreparePesel(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PreparePesel(object val) {
			if(val == null)
				return null;
			return PreparePesel((string)val);
		}
		public virtual object PrepareRegon(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareRegon(object val) {
			if(val == null)
				return null;
			return PrepareRegon((string)val);
		}
		public virtual object PrepareOperOtw(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareOperOtw(object val) {
			if(val == null)
				return null;
			return PrepareOperOtw((string)val);
		}
		/// <summary>
		/// Dates go through Storage.DateToDbDate, the same call Insert and Update use for DataOtw.
		/// </summary>
		public virtual object PrepareDataOtw(DateTime val) {
			return Storage.DateToDbDate(val);
		}
		public virtual object PrepareDataOtw(object val) {
			if(val == null)
				return null;
			// This unboxes, so only a boxed DateTime is accepted here.
			return PrepareDataOtw((DateTime)val);
		}
		public virtual object PrepareOper(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareOper(object val) {
			if(val == null)
				return null;
			return PrepareOper((string)val);
		}
		public virtual object PrepareDataCzas(DateTime val) {
			return Storage.DateToDbDate(val);
		}
		public virtual object PrepareDataCzas(object val) {
			if(val == null)
				return null;
			return PrepareDataCzas((DateTime)val);
		}
		/// <summary>
		/// Each Register call hands FieldStack the column name, the literal table name, the CLR
		/// type, a getter, a checked setter, a raw setter and a dirty reader. The checked setter
		/// goes through the property, so it normalizes, flags and raises the event. The raw setter
		/// writes the field directly and does none of those things.
		/// </summary>
		public virtual void RegisterSySlow(FieldStack reflect) {
			reflect.Register("SySlow", "XSlKth", typeof(string), delegate() { return SySlow; }, delegate(object val) { SySlow = (string)val; }, delegate(object val) { field_SySlow = (string)val; }, delegate() { return isDirty_SySlow; });
		}
		public virtual void RegisterSyKth(FieldStack reflect) {
			reflect.Register("SyKth", "XSlKth", typeof(string), delegate() { return SyKth; }, delegate(object val) { SyKth = (string)val; }, delegate(object val) { field_SyKth = (string)val; }, delegate() { return isDirty_SyKth; });
		}
		public virtual void RegisterTypKth(FieldStack reflect) {
			reflect.Register("TypKth", "XSlKth", typeof(string), delegate() { return TypKth; }, delegate(object val) { TypKth = (string)val; }, delegate(object val) { field_TypKth = (string)val; }, delegate() { return isDirty_TypKth; });
		}
		public virtual void RegisterSyKraj(FieldStack reflect) {
			reflect.Register("SyKraj", "XSlKth", typeof(string), delegate() { return SyKraj; }, delegate(object val) { SyKraj = (string)val; }, delegate(object val) { field_SyKraj = (string)val; }, delegate() { return isDirty_SyKraj; });
		}
		public virtual void RegisterNaSkrKth(FieldStack reflect) {
			reflect.Register("NaSkrKth", "XSlKth", typeof(string), delegate() { return NaSkrKth; }, delegate(object val) { NaSkrKth = (string)val; }, delegate(object val) { field_NaSkrKth = (string)val; }, delegate() { return isDirty_NaSkrKth; });
		}
		public virtual void RegisterNaKth1(FieldStack reflect) {
			reflect.Register("NaKth1", "XSlKth", typeof(string), delegate() { return NaKth1; }, delegate(object val) { NaKth1 = (string)val; }, delegate(object val) { field_NaKth1 = (string)val; }, delegate() { return isDirty_NaKth1; });
		}
		public virtual void RegisterNaKth2(FieldStack reflect) {
			reflect.Register("NaKth2", "XSlKth", typeof(string), delegate() { return NaKth2; }, delegate(object val) { NaKth2 = (string)val; }, delegate(object val) { field_NaKth2 = (string)val; }, delegate() { return isDirty_NaKth2; });
		}
		public virtual void RegisterNaKth3(FieldStack reflect) {
			reflect.Register("NaKth3", "XSlKth", typeof(string), delegate() { return NaKth3; }, delegate(object val) { NaKth3 = (string)val; }, delegate(object val) { field_NaKth3 = (string)val; }, delegate() { return isDirty_NaKth3; });
		}
		public virtual void RegisterNaKth4(FieldStack reflect) {
			reflect.Register("NaKth4", "XSlKth", typeof(string), delegate() { return NaKth4; }, delegate(object val) { NaKth4 = (string)val; }, delegate(object val) { field_NaKth4 = (string)val; }, delegate() { return isDirty_NaKth4; });
		}
        public virtual void RegisterNaKth5(FieldStack reflect) {
			reflect.Register("NaKth5", "XSlKth", typeof(string), delegate() { return NaKth5; }, delegate(object val) { NaKth5 = (string)val; }, delegate(object val) { field_NaKth5 = (string)val; }, delegate() { return isDirty_NaKth5; });
		}
        public virtual void RegisterNaKth6(FieldStack reflect) {
			reflect.Register("NaKth6", "XSlKth", typeof(string), delegate() { return NaKth6; }, delegate(object val) { NaKth6 = (string)val; }, delegate(object val) { field_NaKth6 = (string)val; }, delegate() { return isDirty_NaKth6; });
		}
		public virtual void RegisterKodPoczt(FieldStack reflect) {
			reflect.Register("KodPoczt", "XSlKth", typeof(string), delegate() { return KodPoczt; }, delegate(object val) { KodPoczt = (string)val; }, delegate(object val) { field_KodPoczt = (string)val; }, delegate() { return isDirty_KodPoczt; });
		}
		public virtual void RegisterIdPocztaMiejsc(FieldStack reflect) {
			// For value-type columns, (int)val unboxes. A null argument throws
			// NullReferenceException, and a boxed short or long throws InvalidCastException, in
			// both the checked and the raw delegate.
			reflect.Register("IdPocztaMiejsc", "XSlKth", typeof(int), delegate() { return IdPocztaMiejsc; }, delegate(object val) { IdPocztaMiejsc = (int)val; }, delegate(object val) { field_IdPocztaMiejsc = (int)val; }, delegate() { return isDirty_IdPocztaMiejsc; });
		}
		public virtual void RegisterIdMiejscowosc(FieldStack reflect) {
			reflect.Register("IdMiejscowosc", "XSlKth", typeof(int), delegate() { return IdMiejscowosc; }, delegate(object val) { IdMiejscowosc = (int)val; }, delegate(object val) { field_IdMiejscowosc = (int)val; }, delegate() { return isDirty_IdMiejscowosc; });
		}
		public virtual void RegisterUlica(FieldStack reflect) {
			reflect.Register("Ulica", "XSlKth", typeof(string), delegate() { return Ulica; }, delegate(object val) { Ulica = (string)val; }, delegate(object val) { field_Ulica = (string)val; }, delegate() { return isDirty_Ulica; });
		}
		public virtual void RegisterNrDomu(FieldStack reflect) {
			reflect.Register("NrDomu", "XSlKth", typeof(string), delegate() { return NrDomu; }, delegate(object val) { NrDomu = (string)val; }, delegate(object val) { field_NrDomu = (string)val; }, delegate() { return isDirty_NrDomu; });
		}
		public virtual void RegisterNrLokalu(FieldStack reflect) {
			reflect.Register("NrLokalu", "XSlKth", typeof(string), delegate() { return NrLokalu; }, delegate(object val) { NrLokalu = (string)val; }, delegate(object val) { field_NrLokalu = (string)val; }, delegate() { return isDirty_NrLokalu; });
		}
		public virtual void RegisterSyFormyPraw(FieldStack reflect) {
			reflect.Register("SyFormyPraw", "XSlKth", typeof(string), delegate() { return SyFormyPraw; }, delegate(object val) { SyFormyPraw = (string)val; }, delegate(object val) { field_SyFormyPraw = (string)val; }, delegate() { return isDirty_SyFormyPraw; });
		}
		public virtual void RegisterPlaciVAT(FieldStack reflect) {
			// The bool delegates unbox the same way, so only a boxed bool gets through.
			reflect.Register("PlaciVAT", "XSlKth", typeof(bool), delegate() { return PlaciVAT; }, delegate(object val) { PlaciVAT = (bool)val; }, delegate(object val) { field_PlaciVAT = (bool)val; }, delegate() { return isDirty_PlaciVAT; });
		}
		public virtual void RegisterNIP(FieldStack reflect) {
			reflect.Register("NIP", "XSlKth", typeof(string), delegate() { return NIP; }, delegate(object val) { NIP = (string)val; }, delegate(object val) { field_NIP = (string)val; }, delegate() { return isDirty_NIP; });
		}
		public virtual void RegisterNIPKlucz(FieldStack reflect) {
			reflect.Register("NIPKlucz", "XSlKth", typeof(string), delegate() { return NIPKlucz; }, delegate(object val) { NIPKlucz = (string)val; }, delegate(object val) { field_NIPKlucz = (string)val; }, delegate() { return isDirty_NIPKlucz; });
		}
		public virtual void RegisterNIPUE(FieldStack reflect) {
			reflect.Register("NIPUE", "XSlKth", typeof(string), delegate() { return NIPUE; }, delegate(object val) { NIPUE = (string)val; }, delegate(object val) { field_NIPUE = (string)val; }, delegate() { return isDirty_NIPUE; });
		}
		public virtual void RegisterPesel(FieldStack reflect) {
			reflect.Register("Pesel", "XSlKth", typeof(string), delegate() { return Pesel; }, delegate(object val) { Pesel = (string)val; }, delegate(object val) { field_Pesel = (string)val; }, delegate() { return isDirty_Pesel; });
		}
		public virtual void RegisterRegon(FieldStack reflect) {
			reflect.Register("Regon", "XSlKth", typeof(string), delegate() { return Regon; }, delegate(object val) { Regon = (string)val; }, delegate(object val) { field_Regon = (string)val; }, delegate() { return isDirty_Regon; });
		}
		public virtual void RegisterOperOtw(FieldStack reflect) {
			reflect.Register("OperOtw", "XSlKth", typeof(string), delegate() { return OperOtw; }, delegate(object val) { OperOtw = (string)val; }, delegate(object val) { field_OperOtw = (string)val; }, delegate() { return isDirty_OperOtw; });
		}
		public virtual void RegisterDataOtw(FieldStack reflect) {
			// The DateTime delegates also unbox, so both setters need an actual boxed DateTime.
			reflect.Register("DataOtw", "XSlKth", typeof(DateTime), delegate() { return DataOtw; }, delegate(object val) { DataOtw = (DateTime)val; }, delegate(object val) { field_DataOtw = (DateTime)val; }, delegate() { return isDirty_DataOtw; });
		}
		public virtual void RegisterOper(FieldStack reflect) {
			reflect.Register("Oper", "XSlKth", typeof(string), delegate() { return Oper; }, delegate(object val) { Oper = (string)val; }, delegate(object val) { field_Oper = (string)val; }, delegate() { return isDirty_Oper; });
		}
		public virtual void RegisterDataCzas(FieldStack reflect) {
			reflect.Register("DataCzas", "XSlKth", typeof(DateTime), delegate() { return DataCzas; }, delegate(object val) { DataCzas = (DateTime)val; }, delegate(object val) { field_DataCzas = (DateTime)val; }, delegate() { return isDirty_DataCzas; });
		}

		/// <summary>
		/// This returns the default name even while a SetSource override is pushed. Only the SQL
		/// statements follow the override.
		/// </summary>
		public virtual string GetName() {
			return origSourceName;
		}
		public virtual string GetDatabase() {
			return databaseName;
		}
		/// <summary>
		/// A new list is built on each call. The column names and types repeat the DDL text in
		/// CreateTable, so adding or changing a column means editing both places, along with the
		/// field, property, Read, Prepare, Register, Insert, Update, IsDirty and ResetDirty pieces.
		/// </summary>
		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> sqlColumn = new List<SqlColumn>();
			sqlColumn.Add(new SqlColumn("SySlow", @"varchar(3) not null", "SySlow"));
			sqlColumn.Add(new SqlColumn("SyKth", @"varchar(15) not null", "SyKth"));
			sqlColumn.Add(new SqlColumn("TypKth", @"char(1) not null", "TypKth"));
			sqlColumn.Add(new SqlColumn("SyKraj", @"varchar(2) not null", "SyKraj"));
			sqlColumn.Add(new SqlColumn("NaSkrKth", @"varchar(35) not null", "NaSkrKth"));
			sqlColumn.Add(new SqlColumn("NaKth1", @"varchar(35) not null", "NaKth1"));
			sqlColumn.Add(new SqlColumn("NaKth2", @"varchar(35) not null", "NaKth2"));
			sqlColumn.Add(new SqlColumn("NaKth3", @"varchar(35) not null", "NaKth3"));
			sqlColumn.Add(new SqlColumn("NaKth4", @"varchar(35) not null", "NaKth4"));
			// These two name columns are the only nvarchar columns; every other text column is
			// varchar.
			sqlColumn.Add(new SqlColumn("NaKth5", @"nvarchar(35) not null", "NaKth5"));
			sqlColumn.Add(new SqlColumn("NaKth6", @"nvarchar(35) not null", "NaKth6"));
			sqlColumn.Add(new SqlColumn("KodPoczt", @"varchar(15) not null", "KodPoczt"));
			// Both Id columns are smallint, which is why Insert and Update cast the int fields to
			// short.
			sqlColumn.Add(new SqlColumn("IdPocztaMiejsc", @"smallint not null", "IdPocztaMiejsc"));
			sqlColumn.Add(new SqlColumn("IdMiejscowosc", @"smallint not null", "IdMiejscowosc"));
			sqlColumn.Add(new SqlColumn("Ulica", @"varchar(50) not null", "Ulica"));
			sqlColumn.Add(new SqlColumn("NrDomu", @"varchar(10) not null", "NrDomu"));
			sqlColumn.Add(new SqlColumn("NrLokalu", @"varchar(10) not null", "NrLokalu"));
			sqlColumn.Add(new SqlColumn("SyFormyPraw", @"varchar(10) not null", "SyFormyPraw"));
			sqlColumn.Add(new SqlColumn("PlaciVAT", @"bit not null", "PlaciVAT"));
			sqlColumn.Add(new SqlColumn("NIP", @"varchar(20) not null", "NIP"));
			sqlColumn.Add(new SqlColumn("NIPKlucz", @"varchar(20) not null", "NIPKlucz"));
			sqlColumn.Add(new SqlColumn("NIPUE", @"varchar(20) not null", "NIPUE"));
			sqlColumn.Add(new SqlColumn("Pesel", @"varchar(20) not null", "Pesel"));
			sqlColumn.Add(new SqlColumn("Regon", @"varchar(15) not null", "Regon"));
			sqlColumn.Add(new SqlColumn("OperOtw", @"varchar(10) not null", "OperOtw"));
			sqlColumn.Add(new SqlColumn("DataOtw", @"datetime not null", "DataOtw"));
			sqlColumn.Add(new SqlColumn("Oper", @"varchar(10) not null", "Oper"));
			sqlColumn.Add(new SqlColumn("DataCzas", @"datetime not null", "DataCzas"));
			return sqlColumn;
		}

		/// <summary>
		/// This is an OR over every column's flag: true if any setter has changed a value since the
		/// last ResetDirty. Neither Insert nor Update clears the flags, so the result stays true
		/// after a write until ResetDirty runs.
		/// </summary>
		public virtual bool IsDirty() {
			bool result = false;
			result = result || isDirty_SySlow;
			result = result || isDirty_SyKth;
			result = result || isDirty_TypKth;
			result = result || isDirty_SyKraj;
			result = result || isDirty_NaSkrKth;
			result = result || isDirty_NaKth1;
			result = result || isDirty_NaKth2;
			result = result || isDirty_NaKth3;
			result = result || isDirty_NaKth4;
			result = result || isDirty_NaKth5;
			result = result || isDirty_NaKth6;
			result = result || isDirty_KodPoczt;
			result = result || isDirty_IdPocztaMiejsc;
			result = result || isDirty_IdMiejscowosc;
			result = result || isDirty_Ulica;
			result = result || isDirty_NrDomu;
			result = result || isDirty_NrLokalu;
			result = result || isDirty_SyFormyPraw;
			result = result || isDirty_PlaciVAT;
			result = result || isDirty_NIP;
			result = result || isDirty_NIPKlucz;
			result = result || isDirty_NIPUE;
			result = result || isDirty_Pesel;
			result = result || isDirty_Regon;
			result = result || isDirty_OperOtw;
			result = result || isDirty_DataOtw;
			result = result || isDirty_Oper;
			result = result || isDirty_DataCzas;
			return result;
		}
		/// <summary>
		/// Only the flags are cleared. The field values, the key snapshot and the bound row are
		/// left as they are.
		/// </summary>
		public virtual void ResetDirty() {
			isDirty_SySlow = false;
			isDirty_SyKth = false;
			isDirty_TypKth = false;
			isDirty_SyKraj = false;
			isDirty_NaSkrKth = false;
			isDirty_NaKth1 = false;
			isDirty_NaKth2 = false;
			isDirty_NaKth3 = false;
			isDirty_NaKth4 = false;
			isDirty_NaKth5 = false;
			isDirty_NaKth6 = false;
			isDirty_KodPoczt = false;
			isDirty_IdPocztaMiejsc = false;
			isDirty_IdMiejscowosc = false;
			isDirty_Ulica = false;
			isDirty_NrDomu = false;
			isDirty_NrLokalu = false;
			isDirty_SyFormyPraw = false;
			isDirty_PlaciVAT = false;
			isDirty_NIP = false;
			isDirty_NIPKlucz = false;
			isDirty_NIPUE = false;
			isDirty_Pesel = false;
			isDirty_Regon = false;
			isDirty_OperOtw = false;
			isDirty_DataOtw = false;
			isDirty_Oper = false;
			isDirty_DataCzas = false;
		}
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}
		/// <summary>
		/// This pops the most recent SetSource entry, so the previous override, if any, takes effect
		/// again. Calling this with no override pushed throws ArgumentOutOfRangeException from
		/// RemoveAt(-1). Pair every SetSource with exactly one ResetSource.
		/// </summary>
		public static void ResetSource() {
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		/// <summary>
		/// These three setters only store strings for GetSource. No other statement in this class
		/// uses them.
		/// </summary>
		public virtual void SetFields(string fields) {
			this.fields = fields;
		}
		public virtual void SetOrder(string order) {
			this.order = order;
		}
		public virtual void SetWhereFilter(string whereFilter) {
			this.whereFilter = whereFilter;
		}
		/// <summary>
		/// A new DataEngine is built on every call from the current filter, field list and order,
		/// and from the table name under the active override at the moment of the call.
		/// </summary>
		public virtual DataEngine GetSource() {
			DataEngine ds = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return ds;
		}
		/// <summary>
		/// Only one key is reported, and GetKey gives the same column list for it.
		/// </summary>
		public virtual int KeyCount() {
			return 1;
		}
		/// <summary>
		/// Any keyNumber returns SySlow, SyKth; the check for 1 leads to the same result as the
		/// fall-through. With normalOrder false, both columns get DESC.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			if(keyNumber == 1) {
				if(normalOrder)
					return "SySlow, SyKth";
				else
					return "SySlow DESC, SyKth DESC";
			}
			if(normalOrder)
				return "SySlow, SyKth";
			else
				return "SySlow DESC, SyKth DESC";
		}
		public virtual void CreateTable() {
			DataEngine ds = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (SySlow varchar(3) not null, SyKth varchar(15) not null, TypKth char(1) not null, SyKraj varchar(2) not null, NaSkrKth varchar(35) not null, NaKth1 varchar(35) not null, NaKth2 varchar(35) not null, NaKth3 varchar(35) not null, NaKth4 varchar(35) not null, NaKth5 nvarchar(35) not null, NaKth6 nvarchar(35) not null, KodPoczt varchar(15) not null, IdPocztaMiejsc smallint not null, IdMiejscowosc smallint not null, Ulica varchar(50) not null, NrDomu varchar(10) not null, NrLokalu varchar(10) not null, SyFormyPraw varchar(10) not null, PlaciVAT bit not null, NIP varchar(20) not null, NIPKlucz varchar(20) not null, NIPUE varchar(20) not null, Pesel varchar(20) not null, Regon varchar(15) not null, OperOtw varchar(10) not null, DataOtw datetime not null, Oper varchar(10) not null, DataCzas datetime not null)");
			ds.AddKnown("TableName", SourceName);
			ds.Execute();
		}
		/// <summary>
		/// This returns true when either half of the key snapshot is null, that is, when no
		/// database row is bound. Write then chooses Insert.
		/// </summary>
		public virtual bool HasIdentity() {
			return identitySySlow == null || identitySyKth == null;
		}
		/// <summary>
		/// A fresh record, or one after ResetIdentity, is inserted. Insert then snapshots its key,
		/// so a second Write on the same object runs Update. A record bound by ReadIdentity goes
		/// straight to Update.
		/// </summary>
		public virtual void Write() {
			if(HasIdentity())
				Insert();
			else
				Update();
		}
		/// <summary>
		/// Insert writes every column whatever the dirty flags say, taking the values from the
		/// properties. It neither updates dataRowView nor clears the flags.
		/// </summary>
		public virtual void Insert() {
			DataEngine ds = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (SySlow, SyKth, TypKth, SyKraj, NaSkrKth, NaKth1, NaKth2, NaKth3, NaKth4, NaKth5, NaKth6, KodPoczt, IdPocztaMiejsc, IdMiejscowosc, Ulica, NrDomu, NrLokalu, SyFormyPraw, PlaciVAT, NIP, NIPKlucz, NIPUE, Pesel, Regon, OperOtw, DataOtw, Oper, DataCzas) VALUES (@SySlow, @SyKth, @TypKth, @SyKraj, @NaSkrKth, @NaKth1, @NaKth2, @NaKth3, @NaKth4, @NaKth5, @NaKth6, @KodPoczt, @IdPocztaMiejsc, @IdMiejscowosc, @Ulica, @NrDomu, @NrLokalu, @SyFormyPraw, @PlaciVAT, @NIP, @NIPKlucz, @NIPUE, @Pesel, @Regon, @OperOtw, @DataOtw, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
			
			ds.AddKnown("SySlow", Storage.StringToDbString(SySlow));
			ds.AddKnown("SyKth", Storage.StringToDbString(SyKth));
			ds.AddKnown("TypKth", Storage.StringToDbString(TypKth));
			ds.AddKnown("SyKraj", Storage.StringToDbString(SyKraj));
			ds.AddKnown("NaSkrKth", Storage.StringToDbString(NaSkrKth));
			ds.AddKnown("NaKth1", Storage.StringToDbString(NaKth1));
			ds.AddKnown("NaKth2", Storage.StringToDbString(NaKth2));
			ds.AddKnown("NaKth3", Storage.StringToDbString(NaKth3));
			ds.AddKnown("NaKth4", Storage.StringToDbString(NaKth4));
			ds.AddKnown("NaKth5", Storage.StringToDbString(NaKth5));
			ds.AddKnown("NaKth6", Storage.StringToDbString(NaKth6));
			ds.AddKnown("KodPoczt", Storage.StringToDbString(KodPoczt));
			// The int is cast to short for the smallint column, so it has to stay within
			// -32768..32767. Only the _String setter passes that range to ValInt.
			ds.AddKnown("IdPocztaMiejsc", (short)IdPocztaMiejsc);
			ds.AddKnown("IdMiejscowosc", (short)IdMiejscowosc);
			ds.AddKnown("Ulica", Storage.StringToDbString(Ulica));
			ds.AddKnown("NrDomu", Storage.StringToDbString(NrDomu));
			ds.AddKnown("NrLokalu", Storage.StringToDbString(NrLokalu));
			ds.AddKnown("SyFormyPraw", Storage.StringToDbString(SyFormyPraw));
			ds.AddKnown("PlaciVAT", Storage.BooleanToDbBit(PlaciVAT));
			ds.AddKnown("NIP", Storage.StringToDbString(NIP));
			ds.AddKnown("NIPKlucz", Storage.StringToDbString(NIPKlucz));
			ds.AddKnown("NIPUE", Storage.StringToDbString(NIPUE));
			ds.AddKnown("Pesel", Storage.StringToDbString(Pesel));
			ds.AddKnown("Regon", Storage.StringToDbString(Regon));
			ds.AddKnown("OperOtw", Storage.StringToDbString(OperOtw));
			ds.AddKnown("DataOtw", Storage.DateToDbDate(DataOtw));
			ds.AddKnown("Oper", Storage.StringToDbString(Oper));
			ds.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
			
			// The statement runs through InitSource, not Execute. If that throws, UpdateIdentity
			// is never reached, the snapshot stays null, and the next Write tries Insert again.
			ds.InitSource();
			// After this, the snapshot holds the key just inserted, so later Update and Delete
			// calls target the new row.
			UpdateIdentity();
		}
		public virtual void Update() {
			// The engine is created with only the database name. Parameters are added as the dirty
			// columns are found, and the SQL text is set near the end once the SET list is known.
			DataEngine ds = new DataEngine(databaseName);
			// A record with no bound key returns without touching the database or the view row.
			// Write sends such records to Insert instead.
			if(identitySySlow == null || identitySyKth == null)
				return;
			// This holds the SET fragments in column order, joined by ", ". For example, dirty
			// SyKth and Ulica give "SyKth=@SyKth, Ulica=@Ulica".
			StringBuilder set = new StringBuilder();
			
			
			// Each dirty column is converted once, and that one value is used both as the query
			// parameter and in the bound view row, so the two always match.
			if(isDirty_SySlow) {
				object dbVal = Storage.StringToDbString(SySlow);
				ds.AddKnown("SySlow", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"SySlow=@SySlow");
				// The view row is changed before the statement runs. If Execute later throws, the
				// row already shows the new values while the table does not.
				if(dataRowView != null)
					dataRowView["SySlow"] = dbVal;
			}
			
			// The key columns can appear in SET. The WHERE clause still uses the old snapshot, so
			// changing SyKth from K1 to K2 updates the row stored under K1.
			if(isDirty_SyKth) {
				object dbVal = Storage.StringToDbString(SyKth);
				ds.AddKnown("SyKth", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"SyKth=@SyKth");
				if(dataRowView != null)
					dataRowView["SyKth"] = dbVal;
			}
			
			if(isDirty_TypKth) {
				object dbVal = Storage.StringToDbString(TypKth);
				ds.AddKnown("TypKth", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"TypKth=@TypKth");
				if(dataRowView != null)
					dataRowView["TypKth"] = dbVal;
			}
			
			if(isDirty_SyKraj) {
				object dbVal = Storage.StringToDbString(SyKraj);
				ds.AddKnown("SyKraj", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"SyKraj=@SyKraj");
				if(dataRowView != null)
					dataRowView["SyKraj"] = dbVal;
			}
			
			if(isDirty_NaSkrKth) {
				object dbVal = Storage.StringToDbString(NaSkrKth);
				ds.AddKnown("NaSkrKth", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"NaSkrKth=@NaSkrKth");
				if(dataRowView != null)
					dataRowView["NaSkrKth"] = dbVal;
			}
			
			if(isDirty_NaKth1) {
				object dbVal = Storage.StringToDbString(NaKth1);
				ds.AddKnown("NaKth1", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"NaKth1=@NaKth1");
				if(dataRowView != null)
					dataRowView["NaKth1"] = dbVal;
			}
			
			if(isDirty_NaKth2) {
				object dbVal = Storage.StringToDbString(NaKth2);
				ds.AddKnown("NaKth2", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"NaKth2=@NaKth2");
				if(dataRowView != null)
					dataRowView["NaKth2"] = dbVal;
			}
			
			if(isDirty_NaKth3) {
				object dbVal = Storage.StringToDbString(NaKth3);
				ds.AddKnown("NaKth3", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"NaKth3=@NaKth3");
				if(dataRowView != null)
					dataRowView["NaKth3"] = dbVal;
			}
			
			if(isDirty_NaKth4) {
				object dbVal = Storage.StringToDbString(NaKth4);
				ds.AddKnown("NaKth4", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"NaKth4=@NaKth4");
				if(dataRowView != null)
					dataRowView["NaKth4"] = dbVal;
			}
			
			if(isDirty_NaKth5) {
				object dbVal = Storage.StringToDbString(NaKth5);
				ds.AddKnown("NaKth5", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"NaKth5=@NaKth5");
				if(dataRowView != null)
					dataRowView["NaKth5"] = dbVal;
			}
			
			if(isDirty_NaKth6) {
				object dbVal = Storage.StringToDbString(NaKth6);
				ds.AddKnown("NaKth6", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"NaKth6=@NaKth6");
				if(dataRowView != null)
					dataRowView["NaKth6"] = dbVal;
			}
			
			if(isDirty_KodPoczt) {
				object dbVal = Storage.StringToDbString(KodPoczt);
				ds.AddKnown("KodPoczt", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"KodPoczt=@KodPoczt");
				if(dataRowView != null)
					dataRowView["KodPoczt"] = dbVal;
			}
			
			// The smallint columns get a short value, both in the parameter and in the bound view
			// row.
			if(isDirty_IdPocztaMiejsc) {
				object dbVal = (short)IdPocztaMiejsc;
				ds.AddKnown("IdPocztaMiejsc", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"IdPocztaMiejsc=@IdPocztaMiejsc");
				if(dataRowView != null)
					dataRowView["IdPocztaMiejsc"] = dbVal;
			}
			
			if(isDirty_IdMiejscowosc) {
				object dbVal = (short)IdMiejscowosc;
				ds.AddKnown("IdMiejscowosc", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"IdMiejscowosc=@IdMiejscowosc");
				if(dataRowView != null)
					dataRowView["IdMiejscowosc"] = dbVal;
			}
			
			if(isDirty_Ulica) {
				object dbVal = Storage.StringToDbString(Ulica);
				ds.AddKnown("Ulica", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"Ulica=@Ulica");
				if(dataRowView != null)
					dataRowView["Ulica"] = dbVal;
			}
			
			if(isDirty_NrDomu) {
				object dbVal = Storage.StringToDbString(NrDomu);
				ds.AddKnown("NrDomu", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"NrDomu=@NrDomu");
				if(dataRowView != null)
					dataRowView["NrDomu"] = dbVal;
			}
			
			if(isDirty_NrLokalu) {
				object dbVal = Storage.StringToDbString(NrLokalu);
				ds.AddKnown("NrLokalu", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"NrLokalu=@NrLokalu");
				if(dataRowView != null)
					dataRowView["NrLokalu"] = dbVal;
			}
			
			if(isDirty_SyFormyPraw) {
				object dbVal = Storage.StringToDbString(SyFormyPraw);
				ds.AddKnown("SyFormyPraw", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"SyFormyPraw=@SyFormyPraw");
				if(dataRowView != null)
					dataRowView["SyFormyPraw"] = dbVal;
			}
			
			// The bit column uses Storage.BooleanToDbBit, as Insert and PreparePlaciVAT do.
			if(isDirty_PlaciVAT) {
				object dbVal = Storage.BooleanToDbBit(PlaciVAT);
				ds.AddKnown("PlaciVAT", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"PlaciVAT=@PlaciVAT");
				if(dataRowView != null)
					dataRowView["PlaciVAT"] = dbVal;
			}
			
			if(isDirty_NIP) {
				object dbVal = Storage.StringToDbString(NIP);
				ds.AddKnown("NIP", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"NIP=@NIP");
				if(dataRowView != null)
					dataRowView["NIP"] = dbVal;
			}
			
			if(isDirty_NIPKlucz) {
				object dbVal = Storage.StringToDbString(NIPKlucz);
				ds.AddKnown("NIPKlucz", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"NIPKlucz=@NIPKlucz");
				if(dataRowView != null)
					dataRowView["NIPKlucz"] = dbVal;
			}
			
			if(isDirty_NIPUE) {
				object dbVal = Storage.StringToDbString(NIPUE);
				ds.AddKnown("NIPUE", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"NIPUE=@NIPUE");
				if(dataRowView != null)
					dataRowView["NIPUE"] = dbVal;
			}
			
			if(isDirty_Pesel) {
				object dbVal = Storage.StringToDbString(Pesel);
				ds.AddKnown("Pesel", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"Pesel=@Pesel");
				if(dataRowView != null)
					dataRowView["Pesel"] = dbVal;
			}
			
			if(isDirty_Regon) {
				object dbVal = Storage.StringToDbString(Regon);
				ds.AddKnown("Regon", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"Regon=@Regon");
				if(dataRowView != null)
					dataRowView["Regon"] = dbVal;
			}
			
			if(isDirty_OperOtw) {
				object dbVal = Storage.StringToDbString(OperOtw);
				ds.AddKnown("OperOtw", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"OperOtw=@OperOtw");
				if(dataRowView != null)
					dataRowView["OperOtw"] = dbVal;
			}
			
			// Dates go through Storage.DateToDbDate both for the parameter and for the row copy.
			if(isDirty_DataOtw) {
				object dbVal = Storage.DateToDbDate(DataOtw);
				ds.AddKnown("DataOtw", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"DataOtw=@DataOtw");
				if(dataRowView != null)
					dataRowView["DataOtw"] = dbVal;
			}
			
			if(isDirty_Oper) {
				object dbVal = Storage.StringToDbString(Oper);
				ds.AddKnown("Oper", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"Oper=@Oper");
				if(dataRowView != null)
					dataRowView["Oper"] = dbVal;
			}
			
			if(isDirty_DataCzas) {
				object dbVal = Storage.DateToDbDate(DataCzas);
				ds.AddKnown("DataCzas", dbVal);
				if(set.Length > 0)
					set.Append(", ");
				set.Append(@"DataCzas=@DataCzas");
				if(dataRowView != null)
					dataRowView["DataCzas"] = dbVal;
			}
			
			// When no column is dirty, no statement is built or run and the key snapshot stays as
			// it was.
			if(set.Length > 0) {
				// The old key goes into parameters named KeySySlow and KeySyKth, so they cannot
				// clash with @SySlow or @SyKth when the key columns themselves are in SET.
				ds.AddKnown("KeySySlow", Storage.StringToDbString(identitySySlow));
				ds.AddKnown("KeySyKth", Storage.StringToDbString(identitySyKth));
				// The key snapshot takes the key just written after this runs, as after Insert; the
				// dirty flags are left set.
				ds.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + set + " WHERE SySlow=@KeySySlow AND SyKth=@KeySyKth");
				// The WHERE clause matches every row holding the old key pair, so all such rows
				// get the same SET values.
				ds.Execute();
				UpdateIdentity();
			}
		}
		/// <summary>
		/// Delete uses the key snapshot just as Update does, but without its null check. It leaves
		/// the snapshot, the bound row and the flags as they are, so a Write right after Delete
		/// still takes the Update path against the old key unless ResetIdentity runs first.
		/// </summary>
		public virtual void Delete() {
			DataEngine ds = new DataEngine(databaseName);
			ds.AddKnown("KeySySlow", Storage.StringToDbString(identitySySlow));
			ds.AddKnown("KeySyKth", Storage.StringToDbString(identitySyKth));
			// The statement matches every row with the snapshot's SySlow and SyKth, in the table
			// chosen by the current override.
			ds.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE SySlow=@KeySySlow AND SyKth=@KeySyKth");
			ds.Execute();
		}
	}
}
