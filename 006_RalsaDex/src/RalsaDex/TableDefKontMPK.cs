/*
 * Maps rows of one SQL Server table (eleven columns, five of them forming the row key) onto an
 * object with change tracking, and writes the changes back. Each plain column sits in a field
 * whose property setter normalizes the value, sets a dirty flag and raises an event. Key columns
 * and some other columns live in Data* helper objects that carry their own dirty flags.
 * ReadIdentity or Insert records the row's key in the identity fields. Write then chooses Insert
 * or Update, and Update and Delete locate the row by that recorded key. A static stack of source
 * names can send the SQL to another table for a while.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
/// <summary>
/// Implements ISqlTable by building SQL text and DataEngine commands by hand. The structure, key
/// lists and column names must stay in step across GetStructure, CreateTable, Insert, Update and
/// Delete.
/// </summary>
public class TableDefKontMPK : ISqlTable
{
	// INSERTED IN CLASS - TableDefKontMPK
	#region Fields
	
	// key fields
	private DataRok data_Rok = new DataRok();
	/// <summary>
	/// Key values are held in Data* objects, not in plain fields. Each object exposes a property, a
	/// raw field_ member and an isDirty_ flag, which IsDirty, ResetDirty and the Register methods
	/// read directly.
	/// </summary>
	private DataMiesiac data_Mies = new DataMiesiac();
	private DataKRST data_KRST = new DataKRST();
	private DataS_Indeks data_NrInw = new DataS_Indeks();
	private DataNumer data_NrKol = new DataNumer();
	
	// autoincrement key field
	// nothing
	
	// standard fields
	private const string format_MPKSKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	/// <summary>
	/// The initial value is the empty string passed through Language.ZeroStr with the column's
	/// format, so it already has the same normalized form the setter produces.
	/// </summary>
	public string field_MPKSKUP = Language.ZeroStr("", format_MPKSKUP);
	private const string format_MPKNSKUP = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	public string field_MPKNSKUP = Language.ZeroStr("", format_MPKNSKUP);
	private const string format_UdzialProcent = "###.######";
	/// <summary>
	/// The format allows three integer digits and six decimals, which matches the decimal(9,6)
	/// column in GetStructure and CreateTable.
	/// </summary>
	public decimal field_UdzialProcent;
	/// <summary>
	/// RokS uses a separate DataRok instance from Rok, so the two have independent values and dirty
	/// flags even though they share a type.
	/// </summary>
	private DataRok data_RokS = new DataRok();
	private const string format_GrNum = "UUU";
	public string field_GrNum = Language.ZeroStr("", format_GrNum);
	private DataNR_dokumentu data_NrDok = new DataNR_dokumentu();
	
	// identity of the row read from the database
	private DataRowView dataRowView;
	/// <summary>
	/// These hold the key of the row as it stands in the database. They are filled by ReadIdentity,
	/// or by UpdateIdentity after an insert or update, and cleared by ResetIdentity. Update and
	/// Delete put them in the WHERE clause, and HasIdentity tests whether all five are present.
	/// </summary>
	private int? identityRok;
	private int? identityMies;
	private int? identityKRST;
	private string identityNrInw;
	private int? identityNrKol;
	
	#endregion
	
	
	// INSERTED IN CLASS - TableDefKontMPK
	#region Properties
	
	// key properties
	
	public virtual DataRok Rok
	{
		get { return data_Rok; }
	}
	
	public virtual DataMiesiac Mies
	{
		get { return data_Mies; }
	}
	
	public virtual DataKRST KRST
	{
		get { return data_KRST; }
	}
	
	public virtual DataS_Indeks NrInw
	{
		get { return data_NrInw; }
	}
	
	public virtual DataNumer NrKol
	{
		get { return data_NrKol; }
	}
	
	// autoincrement key property
	// nothing
	
	// standard properties
	public virtual string FormatMPKSKUP { get { return format_MPKSKUP; } }
	public virtual string MPKSKUP
	{
		get { return field_MPKSKUP; }
		set
		{
			// The stored value is compared with the normalized form of the new value. Assigning
			// something that normalizes to the current content leaves the dirty flag unset and
			// raises no event.
			if (field_MPKSKUP != Language.ZeroStr(value, format_MPKSKUP))
			{
				field_MPKSKUP = Language.ZeroStr(value, format_MPKSKUP);
				isDirty_MPKSKUP = true;
				if (eventUpdate_MPKSKUP != null)
					eventUpdate_MPKSKUP(this,null);
			}
		}
	}
	public bool isDirty_MPKSKUP;
	public event EventHandler eventUpdate_MPKSKUP;
	
	public virtual string FormatMPKNSKUP { get { return format_MPKNSKUP; } }
	public virtual string MPKNSKUP
	{
		get { return field_MPKNSKUP; }
		set
		{
			if (field_MPKNSKUP != Language.ZeroStr(value, format_MPKNSKUP))
			{
				field_MPKNSKUP = Language.ZeroStr(value, format_MPKNSKUP);
				isDirty_MPKNSKUP = true;
				if (eventUpdate_MPKNSKUP != null)
					eventUpdate_MPKNSKUP(this,null);
			}
		}
	}
	public bool isDirty_MPKNSKUP;
	public event EventHandler eventUpdate_MPKNSKUP;
	
	public virtual string FormatUdzialProcent { get { return format_UdzialProcent; } }
	public virtual decimal UdzialProcent
	{
		get { return field_UdzialProcent; }
		set
		{
			// The comparison is made after rounding to six places. A value that differs only
			// beyond the sixth decimal counts as no change and does not mark the field dirty.
			if (field_UdzialProcent != Numbers.Round(value, 6))
			{
				field_UdzialProcent = Numbers.Round(value, 6);
				isDirty_UdzialProcent = true;
				if (eventUpdate_UdzialProcent != null)
					eventUpdate_UdzialProcent(this,null);
			}
		}
	}
	public virtual string UdzialProcent_String
	{
		get { return Language.Str(UdzialProcent, format_UdzialProcent); }
		// Text is parsed with the same format used for display, and 0m is passed as the default.
		// Parsing goes through the UdzialProcent setter, so rounding, the dirty flag and the event
		// all apply.
		set { UdzialProcent = Language.ValDec(value, format_UdzialProcent, 0m); }
	}
	public bool isDirty_UdzialProcent;
	public event EventHandler eventUpdate_UdzialProcent;
	
	public virtual DataRok RokS
	{
		get { return data_RokS; }
	}
	
	public virtual string FormatGrNum { get { return format_GrNum; } }
	public virtual string GrNum
	{
		get { return field_GrNum; }
		set
		{
			if (field_GrNum != Language.ZeroStr(value, format_GrNum))
			{
				field_GrNum = Language.ZeroStr(value, format_GrNum);
				isDirty_GrNum = true;
				if (eventUpdate_GrNum != null)
					eventUpdate_GrNum(this,null);
			}
		}
	}
	public bool isDirty_GrNum;
	public event EventHandler eventUpdate_GrNum;
	
	public virtual DataNR_dokumentu NrDok
	{
		get { return data_NrDok; }
	}
	
	#endregion
	
	
	// INSERTED IN CLASS - TableDefKontMPK
	#region Identity
	
	public virtual void ResetIdentity()
	{
		#pragma warning disable 0168
		// With every identity part null, HasIdentity returns true, so the next Write inserts a new
		// row instead of updating the one read before.
		dataRowView = null;
		identityRok = null;
		identityMies = null;
		identityKRST = null;
		identityNrInw = null;
		identityNrKol = null;
		#pragma warning restore 0168
	}
	
	#pragma warning disable 0168
	public virtual void ReadIdentity(DataRowView dataRowView) // key has't autoincrement
	{
		// The row view is kept so that Update can copy each written value back into it. Only the
		// key columns are read here; other columns need the separate Read methods.
		this.dataRowView = dataRowView;
		identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
		identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
		identityNrKol = Storage.DbIntegerToInt(dataRowView["NrKol"]);
	}
	#pragma warning restore 0168
	
	#pragma warning disable 0168
	private void UpdateIdentity()
	{
		// Copies the current key values into the identity fields. After a successful Insert or
		// Update, the next Update or Delete therefore targets the row under its new key.
		identityRok = Rok.field_Rok;
		identityMies = Mies.field_Miesiac;
		identityKRST = KRST.field_KRST;
		identityNrInw = NrInw.field_S_Indeks;
		identityNrKol = NrKol.field_Numer;
	}
	#pragma warning restore 0168
	
	#endregion
	
	
	// INSERTED IN CLASS - TableDefKontMPK
	#region Access to foreign data
	#pragma warning disable 0168
	
	public virtual void ReadRok(DataRowView dataRowView) { Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]); }
	/// <summary>
	/// Each Read method assigns through a property, so a value that differs from the current one
	/// marks that field dirty. A freshly loaded object stays dirty until ResetDirty is called.
	/// </summary>
	public virtual void ReadMies(DataRowView dataRowView) { Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]); }
	public virtual void ReadKRST(DataRowView dataRowView) { KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]); }
	public virtual void ReadNrInw(DataRowView dataRowView) { NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]); }
	public virtual void ReadNrKol(DataRowView dataRowView) { NrKol.Numer = Storage.DbIntegerToInt(dataRowView["NrKol"]); }
	
	public virtual void ReadMPKSKUP(DataRowView dataRowView) { MPKSKUP = Storage.DbStringToString(dataRowView["MPKSKUP"]); }
	public virtual void ReadMPKNSKUP(DataRowView dataRowView) { MPKNSKUP = Storage.DbStringToString(dataRowView["MPKNSKUP"]); }
	public virtual void ReadUdzialProcent(DataRowView dataRowView) { UdzialProcent = Storage.DbNumberToDecimal(dataRowView["UdzialProcent"]); }
	public virtual void ReadRokS(DataRowView dataRowView) { RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]); }
	public virtual void ReadGrNum(DataRowView dataRowView) { GrNum = Storage.DbStringToString(dataRowView["GrNum"]); }
	public virtual void ReadNrDok(DataRowView dataRowView) { NrDok.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDok"]); }
	#pragma warning restore 0168
	
	#endregion
	
	
	// INSERTED IN CLASS - TableDefKontMPK
	#region Access to fields with conversion
	
	public virtual object PrepareRok(decimal val) { return (int)val; }
	/// <summary>
	/// The object overload turns null into null. Otherwise it converts via Storage.NumberToDecimal
	/// and then casts to int, which truncates toward zero: 12.7m becomes 12. The same pattern is
	/// used for Mies, KRST, NrKol, RokS and NrDok.
	/// </summary>
	public virtual object PrepareRok(object val) { if (val == null) return null; return PrepareRok(Storage.NumberToDecimal(val)); }
	public virtual object PrepareMies(decimal val) { return (int)val; }
	public virtual object PrepareMies(object val) { if (val == null) return null; return PrepareMies(Storage.NumberToDecimal(val)); }
	public virtual object PrepareKRST(decimal val) { return (int)val; }
	public virtual object PrepareKRST(object val) { if (val == null) return null; return PrepareKRST(Storage.NumberToDecimal(val)); }
	public virtual object PrepareNrInw(string val) { return Storage.StringToDbString(val); }
	/// <summary>
	/// String overloads cast the object directly, so passing a non-string value throws
	/// InvalidCastException instead of being converted.
	/// </summary>
	public virtual object PrepareNrInw(object val) { if (val == null) return null; return PrepareNrInw((string)val); }
	public virtual object PrepareNrKol(decimal val) { return (int)val; }
	public virtual object PrepareNrKol(object val) { if (val == null) return null; return PrepareNrKol(Storage.NumberToDecimal(val)); }
	
	public virtual object PrepareMPKSKUP(string val) { return Storage.StringToDbString(val); }
	public virtual object PrepareMPKSKUP(object val) { if (val == null) return null; return PrepareMPKSKUP((string)val); }
	public virtual object PrepareMPKNSKUP(string val) { return Storage.StringToDbString(val); }
	public virtual object PrepareMPKNSKUP(object val) { if (val == null) return null; return PrepareMPKNSKUP((string)val); }
	/// <summary>
	/// UdzialProcent stays decimal and is not cast to int, so its fractional part reaches the
	/// database.
	/// </summary>
	public virtual object PrepareUdzialProcent(decimal val) { return val; }
	public virtual object PrepareUdzialProcent(object val) { if (val == null) return null; return PrepareUdzialProcent(Storage.NumberToDecimal(val)); }
	public virtual object PrepareRokS(decimal val) { return (int)val; }
	public virtual object PrepareRokS(object val) { if (val == null) return null; return PrepareRokS(Storage.NumberToDecimal(val)); }
	public virtual object PrepareGrNum(string val) { return Storage.StringToDbString(val); }
	public virtual object PrepareGrNum(object val) { if (val == null) return null; return PrepareGrNum((string)val); }
	public virtual object PrepareNrDok(decimal val) { return (int)val; }
	public virtual object PrepareNrDok(object val) { if (val == null) return null; return PrepareNrDok(Storage.NumberToDecimal(val)); }
	
	#endregion
	
	
	// INSERTED IN CLASS - TableDefKontMPK
	#region Access to fields with text
	#pragma warning disable 0168
	
	public virtual void RegisterRok(FieldStack reflect){ reflect.Register("Rok", "DefKontMPK", typeof(int),
		delegate(){ return Rok.Rok;} ,
		delegate(object val) { Rok.Rok = (int)val; } ,
		delegate(object val) { Rok.field_Rok = (int)val; } ,
		delegate(){ return Rok.isDirty_Rok; }); }
	
	/// <summary>
	/// Register passes, in order: the column name, the table label, the CLR type, a getter, a
	/// setter through the property, a raw setter that writes the field_ member and skips
	/// normalization, dirty flag and event, and a dirty-flag reader.
	/// </summary>
	public virtual void RegisterMies(FieldStack reflect){ reflect.Register("Mies", "DefKontMPK", typeof(int),
		delegate(){ return Mies.Miesiac;} ,
		delegate(object val) { Mies.Miesiac = (int)val; } ,
		delegate(object val) { Mies.field_Miesiac = (int)val; } ,
		delegate(){ return Mies.isDirty_Miesiac; }); }
	
	public virtual void RegisterKRST(FieldStack reflect){ reflect.Register("KRST", "DefKontMPK", typeof(int),
		delegate(){ return KRST.KRST;} ,
		delegate(object val) { KRST.KRST = (int)val; } ,
		delegate(object val) { KRST.field_KRST = (int)val; } ,
		delegate(){ return KRST.isDirty_KRST; }); }
	
	public virtual void RegisterNrInw(FieldStack reflect){ reflect.Register("NrInw", "DefKontMPK", typeof(string),
		delegate(){ return NrInw.S_Indeks;} ,
		delegate(object val) { NrInw.S_Indeks = (string)val; } ,
		delegate(object val) { NrInw.field_S_Indeks = (string)val; } ,
		delegate(){ return NrInw.isDirty_S_Indeks; }); }
	
	public virtual void RegisterNrKol(FieldStack reflect){ reflect.Register("NrKol", "DefKontMPK", typeof(int),
		delegate(){ return NrKol.Numer;} ,
		delegate(object val) { NrKol.Numer = (int)val; } ,
		delegate(object val) { NrKol.field_Numer = (int)val; } ,
		delegate(){ return NrKol.isDirty_Numer; }); }
	
	/// <summary>
	/// Here the raw setter writes field_MPKSKUP directly, so a value stored this way is not passed
	/// through Language.ZeroStr and does not mark the field dirty.
	/// </summary>
	public virtual void RegisterMPKSKUP(FieldStack reflect){ reflect.Register("MPKSKUP", "DefKontMPK", typeof(string),
		delegate(){ return MPKSKUP;} ,
		delegate(object val) { MPKSKUP = (string)val; } ,
		delegate(object val) { field_MPKSKUP = (string)val; } ,
		delegate(){ return isDirty_MPKSKUP; }); }
	
	public virtual void RegisterMPKNSKUP(FieldStack reflect){ reflect.Register("MPKNSKUP", "DefKontMPK", typeof(string),
		delegate(){ return MPKNSKUP;} ,
		delegate(object val) { MPKNSKUP = (string)val; } ,
		delegate(object val) { field_MPKNSKUP = (string)val; } ,
		delegate(){ return isDirty_MPKNSKUP; }); }
	
	/// <summary>
	/// The setters cast to decimal by unboxing, so the object passed in must already be a boxed
	/// decimal; a boxed int or double throws InvalidCastException.
	/// </summary>
	public virtual void RegisterUdzialProcent(FieldStack reflect){ reflect.Register("UdzialProcent", "DefKontMPK", typeof(decimal),
		delegate(){ return UdzialProcent;} ,
		delegate(object val) { UdzialProcent = (decimal)val; } ,
		delegate(object val) { field_UdzialProcent = (decimal)val; } ,
		delegate(){ return isDirty_UdzialProcent; }); }
	
	public virtual void RegisterRokS(FieldStack reflect){ reflect.Register("RokS", "DefKontMPK", typeof(int),
		delegate(){ return RokS.Rok;} ,
		delegate(object val) { RokS.Rok = (int)val; } ,
		delegate(object val) { RokS.field_Rok = (int)val; } ,
		delegate(){ return RokS.isDirty_Rok; }); }
	
	public virtual void RegisterGrNum(FieldStack reflect){ reflect.Register("GrNum", "DefKontMPK", typeof(string),
		delegate(){ return GrNum;} ,
		delegate(object val) { GrNum = (string)val; } ,
		delegate(object val) { field_GrNum = (string)val; } ,
		delegate(){ return isDirty_GrNum; }); }
	
	public virtual void RegisterNrDok(FieldStack reflect){ reflect.Register("NrDok", "DefKontMPK", typeof(int),
		delegate(){ return NrDok.NR_dokumentu;} ,
		delegate(object val) { NrDok.NR_dokumentu = (int)val; } ,
		delegate(object val) { NrDok.field_NR_dokumentu = (int)val; } ,
		delegate(){ return NrDok.isDirty_NR_dokumentu; }); }
	
	#pragma warning restore 0168
	#endregion
	
	
	// INSERTED IN CLASS - TableDefKontMPK
	#region ISqlTable
	
	public virtual string GetName() { return origSourceName; }
	/// <summary>
	/// GetName (just above) returns origSourceName even while a SetSource override is active. Only
	/// the SQL built through SourceName follows the override.
	/// </summary>
	public virtual string GetDatabase() { return databaseName; }
	
	/// <summary>
	/// The column list and types repeat the CREATE TABLE text in CreateTable, so a change to one
	/// must be made in both.
	/// </summary>
	public virtual List<SqlColumn> GetStructure()
	{
		List<SqlColumn> r = new List<SqlColumn>();
		r.Add(new SqlColumn("Rok", "int not null", "Rok"));
		r.Add(new SqlColumn("Mies", "int not null", "Mies"));
		r.Add(new SqlColumn("KRST", "int not null", "KRST"));
		r.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
		r.Add(new SqlColumn("NrKol", "int not null", "NrKol"));
		r.Add(new SqlColumn("MPKSKUP", "varchar(50) not null", "MPKSKUP"));
		r.Add(new SqlColumn("MPKNSKUP", "varchar(50) not null", "MPKNSKUP"));
		r.Add(new SqlColumn("UdzialProcent", "decimal(9,6) not null", "UdzialProcent"));
		r.Add(new SqlColumn("RokS", "int not null", "RokS"));
		r.Add(new SqlColumn("GrNum", "varchar(3) not null", "GrNum"));
		r.Add(new SqlColumn("NrDok", "int not null", "NrDok"));
		return r;
	}
	
	#region setting which source name is used
	
	/// <summary>
	/// This list is static, so an override pushed by SetSource applies to every instance of this
	/// class, on every thread, until it is popped.
	/// </summary>
	private static List<string> tempSourceName = new List<string>();
	
	public static void SetSource(string source)
	{
		tempSourceName.Add(source);
	}
	
	public static void ResetSource()
	{
		// Removes the most recently pushed name. Calling it with nothing pushed makes RemoveAt(-1)
		// throw ArgumentOutOfRangeException, so each call must pair with an earlier SetSource.
		tempSourceName.RemoveAt(tempSourceName.Count-1);
	}
	
	private string SourceName
	{
		get {
			// While any source override has been pushed, the most recent one pushed is used.
			// ResetSource removes from the end, so an override counts until its ResetSource.
			if (tempSourceName.Count > 0)
				return tempSourceName[tempSourceName.Count-1];
			return origSourceName;
		}
	}
	
	private string SQLSafeSourceName
	{
		get { 
			// The escaped name is used where the table name appears as an identifier in SQL.
			// CreateTable uses the unescaped SourceName inside quoted INFORMATION_SCHEMA
			// comparisons and in the constraint name.
			return DataEngine.MakeSafeName(SourceName);
		}
	}
	
	#endregion
	
	#region dirty
	
	public virtual bool IsDirty()
	{
		// True if any of the eleven column flags is set. Five of those flags live in the key Data*
		// objects and two in the RokS and NrDok objects.
		bool r = false;
		r = r || Rok.isDirty_Rok;
		r = r || Mies.isDirty_Miesiac;
		r = r || KRST.isDirty_KRST;
		r = r || NrInw.isDirty_S_Indeks;
		r = r || NrKol.isDirty_Numer;
		r = r || isDirty_MPKSKUP;
		r = r || isDirty_MPKNSKUP;
		r = r || isDirty_UdzialProcent;
		r = r || RokS.isDirty_Rok;
		r = r || isDirty_GrNum;
		r = r || NrDok.isDirty_NR_dokumentu;
		return r;
	}
	
	public virtual void ResetDirty()
	{
		// Clears every flag that IsDirty reads. Neither Insert nor Update calls this, so callers
		// reset it themselves after a write, or the next Update sends the same columns again.
		Rok.isDirty_Rok = false;
		Mies.isDirty_Miesiac = false;
		KRST.isDirty_KRST = false;
		NrInw.isDirty_S_Indeks = false;
		NrKol.isDirty_Numer = false;
		isDirty_MPKSKUP = false;
		isDirty_MPKNSKUP = false;
		isDirty_UdzialProcent = false;
		RokS.isDirty_Rok = false;
		isDirty_GrNum = false;
		NrDok.isDirty_NR_dokumentu = false;
	}
	
	#endregion
	
	#region select
	
	/// <summary>
	/// These only store text. They take effect the next time GetSource builds a DataEngine. The
	/// defaults are all columns, no filter and no order.
	/// </summary>
	public virtual void SetFields(string fields) { this.fields = fields; }
	public virtual void SetOrder(string order) { this.order = order; }
	public virtual void SetWhereFilter(string whereFilter) { this.whereFilter = whereFilter; }
	
	public virtual DataEngine GetSource()
	{
		// The filter and order strings are passed on as given, and the table name is the escaped
		// current source, which may be an override.
		DataEngine r = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
		return r;
	}
	
	public virtual int KeyCount()
	{
		// Matches the three key numbers handled by GetKey.
		return 3;
	}
	
	public virtual string GetKey(int keyNumber, bool normalOrder)
	{
		// not select which index will be used, but to dectect which fields are used in key
		if (keyNumber==1)
		{
			// Key 1 is the row key used by the primary key constraint and by the WHERE clauses in
			// Update and Delete.
			if (normalOrder)
			  return "Rok, Mies, KRST, NrInw, NrKol";
			else
			  return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, NrKol DESC";
		}
		else
		if (keyNumber==2)
		{
			if (normalOrder)
			  return "RokS, GrNum, NrDok, Rok, Mies, NrKol";
			else
			  return "RokS DESC, GrNum DESC, NrDok DESC, Rok DESC, Mies DESC, NrKol DESC";
		}
		else
		if (keyNumber==3)
		{
			if (normalOrder)
			  return "KRST, NrInw, Rok, Mies, NrKol";
			else
			  return "KRST DESC, NrInw DESC, Rok DESC, Mies DESC, NrKol DESC";
		}
		
		// Any key number other than 1, 2 or 3, including 0 or a negative number, falls back to the
		// key 1 column list.
		if (normalOrder)
		  return "Rok, Mies, KRST, NrInw, NrKol";
		else
		  return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, NrKol DESC";
	}
	
	#endregion
	
	public virtual void CreateTable()
	{
		// Both statements are guarded by IF NOT EXISTS, so calling CreateTable on an existing
		// table changes nothing.
		string db = databaseName;
		
		DataEngine ed = new DataEngine(db, 
			  "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SourceName+"') CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, Mies int not null, KRST int not null, NrInw varchar(10) not null, NrKol int not null, MPKSKUP varchar(50) not null, MPKNSKUP varchar(50) not null, UdzialProcent decimal(9,6) not null, RokS int not null, GrNum varchar(3) not null, NrDok int not null)"
			);
		ed.Execute();
		
		bool needKey = true;
		// Looks up an instance field named identity on the runtime type, which may be a subclass.
		// This class declares none, so for an exact TableDefKontMPK inf is null and the primary
		// key step runs.
		System.Reflection.FieldInfo inf = GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
		needKey = needKey && (inf == null);
		// The key is skipped when the database is INFRA_ROB. With databaseName set to AmorSQL, the
		// primary key is added whenever the reflection check passes.
		if (needKey)
		if ((db != "INFRA_ROB") && (KeyCount() > 0))
		{
			DataEngine ei = ed;
			// ei and ed refer to the same DataEngine. SetSQL replaces the CREATE text, so the
			// following ed.Execute runs the ALTER TABLE, which makes the key 1 columns the
			// clustered primary key.
			ei.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+SourceName+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+" add constraint PK_"+SourceName+" primary key clustered ("+GetKey(1, true)+")"); 
			ed.Execute();
		}
	}
	
	public virtual bool HasIdentity()
	{
		// Returns true when the row key has not been fully captured, meaning any identity part is
		// null. Write reads true as a row not yet in the table.
		return ! ( (identityRok.HasValue) && (identityMies.HasValue) && (identityKRST.HasValue) && (identityNrInw != null) && (identityNrKol.HasValue) );
	}
	
	public virtual void Write()
	{
		// Example: after ReadIdentity has filled all five parts, HasIdentity is false and Update
		// runs. After ResetIdentity it is true, and Insert runs.
		if (HasIdentity())
			Insert();
		else
			Update();
	}
	
	public virtual void Insert()
	{
		// Every column is sent as a parameter, dirty or not. The SCOPE_IDENTITY result is not read
		// back, because the key here is made of caller-supplied values.
		DataEngine r = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (Rok, Mies, KRST, NrInw, NrKol, MPKSKUP, MPKNSKUP, UdzialProcent, RokS, GrNum, NrDok) VALUES (@Rok, @Mies, @KRST, @NrInw, @NrKol, @MPKSKUP, @MPKNSKUP, @UdzialProcent, @RokS, @GrNum, @NrDok); SELECT SCOPE_IDENTITY();");
		
		r.AddKnown("Rok", Rok.Rok);
		r.AddKnown("Mies", Mies.Miesiac);
		r.AddKnown("KRST", KRST.KRST);
		// Strings go through Storage.StringToDbString, both here and in Update, so the stored form
		// matches the identity comparison used in the WHERE clauses.
		r.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
		r.AddKnown("NrKol", NrKol.Numer);
		r.AddKnown("MPKSKUP", Storage.StringToDbString(MPKSKUP));
		r.AddKnown("MPKNSKUP", Storage.StringToDbString(MPKNSKUP));
		r.AddKnown("UdzialProcent", UdzialProcent);
		r.AddKnown("RokS", RokS.Rok);
		r.AddKnown("GrNum", Storage.StringToDbString(GrNum));
		r.AddKnown("NrDok", NrDok.NR_dokumentu);
		
		// InitSource is what runs the INSERT. UpdateIdentity comes after it so that later Updates
		// and Deletes address the row just written.
		r.InitSource();
		
		UpdateIdentity();
	}
	
	public virtual void Update()
	{
		DataEngine r = new DataEngine(databaseName);
		// Without a complete recorded key there is no row to target, so nothing is written and no
		// error is raised.
		if ((identityRok==null)||(identityMies==null)||(identityKRST==null)||(identityNrInw==null)||(identityNrKol==null))
			return;
		
		StringBuilder upd = new StringBuilder();
		
		// Each block adds a column only when its flag is set. A comma is placed before every
		// column after the first, building for example "Rok=@Rok, NrKol=@NrKol".
		if (Rok.isDirty_Rok)
		{
			object val = null;
			val = Rok.Rok;
			r.AddKnown("Rok", val);
			
			if (upd.Length > 0) upd.Append(", ");
			upd.Append("Rok=@Rok");
			
			// Keeps a row view from ReadIdentity in line with the database, so a grid bound to it
			// shows the new value without a reload.
			if (dataRowView != null)
				dataRowView["Rok"] = val;
		}
		
		if (Mies.isDirty_Miesiac)
		{
			object val = null;
			val = Mies.Miesiac;
			r.AddKnown("Mies", val);
			
			if (upd.Length > 0) upd.Append(", ");
			upd.Append("Mies=@Mies");
			
			if (dataRowView != null)
				dataRowView["Mies"] = val;
		}
		
		if (KRST.isDirty_KRST)
		{
			object val = null;
			val = KRST.KRST;
			r.AddKnown("KRST", val);
			
			if (upd.Length > 0) upd.Append(", ");
			upd.Append("KRST=@KRST");
			
			if (dataRowView != null)
				dataRowView["KRST"] = val;
		}
		
		if (NrInw.isDirty_S_Indeks)
		{
			object val = null;
			val = Storage.StringToDbString(NrInw.S_Indeks);
			r.AddKnown("NrInw", val);
			
			if (upd.Length > 0) upd.Append(", ");
			upd.Append("NrInw=@NrInw");
			
			if (dataRowView != null)
				dataRowView["NrInw"] = val;
		}
		
		if (NrKol.isDirty_Numer)
		{
			object val = null;
			val = NrKol.Numer;
			r.AddKnown("NrKol", val);
			
			if (upd.Length > 0) upd.Append(", ");
			upd.Append("NrKol=@NrKol");
			
			if (dataRowView != null)
				dataRowView["NrKol"] = val;
		}
		
		if (isDirty_MPKSKUP)
		{
			object val = null;
			val = Storage.StringToDbString(MPKSKUP);
			r.AddKnown("MPKSKUP", val);
			
			if (upd.Length > 0) upd.Append(", ");
			upd.Append("MPKSKUP=@MPKSKUP");
			
			if (dataRowView != null)
				dataRowView["MPKSKUP"] = val;
		}
		
		if (isDirty_MPKNSKUP)
		{
			object val = null;
			val = Storage.StringToDbString(MPKNSKUP);
			r.AddKnown("MPKNSKUP", val);
			
			if (upd.Length > 0) upd.Append(", ");
			upd.Append("MPKNSKUP=@MPKNSKUP");
			
			if (dataRowView != null)
				dataRowView["MPKNSKUP"] = val;
		}
		
		if (isDirty_UdzialProcent)
		{
			object val = null;
			val = UdzialProcent;
			r.AddKnown("UdzialProcent", val);
			
			if (upd.Length > 0) upd.Append(", ");
			upd.Append("UdzialProcent=@UdzialProcent");
			
			if (dataRowView != null)
				dataRowView["UdzialProcent"] = val;
		}
		
		if (RokS.isDirty_Rok)
		{
			object val = null;
			val = RokS.Rok;
			r.AddKnown("RokS", val);
			
			if (upd.Length > 0) upd.Append(", ");
			upd.Append("RokS=@RokS");
			
			if (dataRowView != null)
				dataRowView["RokS"] = val;
		}
		
		if (isDirty_GrNum)
		{
			object val = null;
			val = Storage.StringToDbString(GrNum);
			r.AddKnown("GrNum", val);
			
			if (upd.Length > 0) upd.Append(", ");
			upd.Append("GrNum=@GrNum");
			
			if (dataRowView != null)
				dataRowView["GrNum"] = val;
		}
		
		if (NrDok.isDirty_NR_dokumentu)
		{
			object val = null;
			val = NrDok.NR_dokumentu;
			r.AddKnown("NrDok", val);
			
			if (upd.Length > 0) upd.Append(", ");
			upd.Append("NrDok=@NrDok");
			
			if (dataRowView != null)
				dataRowView["NrDok"] = val;
		}
		
		// The WHERE clause uses the key captured at read, insert or last update time, not the current key
		// fields. A changed Rok, Mies, KRST, NrInw or NrKol therefore moves the existing row to
		// the new key instead of creating a second one.
		if (upd.Length > 0)
		{
			// The Key-prefixed parameter names keep the old key values apart from the SET
			// parameters, which can carry new values for the same columns.
			r.AddKnown("KeyRok", identityRok.Value);
			r.AddKnown("KeyMies", identityMies.Value);
			r.AddKnown("KeyKRST", identityKRST.Value);
			r.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			r.AddKnown("KeyNrKol", identityNrKol.Value);
			r.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+upd.ToString()+" WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
			r.Execute();
			// Only reached when at least one column was written. If nothing was dirty, no SQL runs
			// and the recorded identity stays as it was.
			UpdateIdentity();
		}
	}
	
	public virtual void Delete()
	{
		// Calling .Value on the identity fields requires a key recorded by ReadIdentity, Insert or
		// Update; with any part null this throws InvalidOperationException. Identity fields are
		// left as they are afterwards, so a later Write would try an Update against the deleted
		// key.
		DataEngine r = new DataEngine(databaseName);
		r.AddKnown("KeyRok", identityRok.Value);
		r.AddKnown("KeyMies", identityMies.Value);
		r.AddKnown("KeyKRST", identityKRST.Value);
		r.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
		r.AddKnown("KeyNrKol", identityNrKol.Value);
		r.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND NrKol=@KeyNrKol");
		r.Execute();
	}
	
	#endregion
	
	
	// INSERTED IN CLASS - TableDefKontMPK
	#region Database and source
	
	static string databaseName = "AmorSQL";
	/// <summary>
	/// This name is used by GetName, and by all SQL whenever no SetSource override is pushed.
	/// </summary>
	static string origSourceName = "AMDefKont";
	/// <summary>
	/// Per-instance select settings read by GetSource: the fields default to all columns, while a
	/// null filter or order is passed to DataEngine as is.
	/// </summary>
	string whereFilter = null;
	string fields = "*";
	string order = null;
	
	#endregion
}
}
