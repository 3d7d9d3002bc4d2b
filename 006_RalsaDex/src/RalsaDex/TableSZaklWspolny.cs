/*
 * Maps one row of the SZaklWspolny table in the AmorSQLWspolny database to an object with an int
 * key column and a 30-character Nazwa column, and writes it back. ReadIdentity takes a DataRowView
 * and records its key as the row's identity, the Read methods load the column values, and property
 * setters mark columns dirty. Write then runs Insert when no identity is held, or Update, which
 * sends only the dirty columns. The table name used in SQL comes from a static stack that every
 * instance shares, so SetSource and ResetSource calls must be paired.
 */
namespace RalsaDex
{
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;

using KMPRuntime.Database;
using KMPRuntime.Lang;



public class TableSZaklWspolny : ISqlTable
{
	private const String format_Nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	
	
	private static String databaseName = "AmorSQLWspolny";
	private static String origSourceName = "SZaklWspolny";
	/// <summary>
	/// A static list used as a stack, so a pushed source redirects every instance until it is
	/// popped.
	/// </summary>
	private static List<String> tempSourceName = new List<String>();
	
	
	
	private String whereFilter;
	private String fields;
	private String order;
	private String SourceName
	{
		get
		{
			// The most recent source pushed by SetSource is used until it is removed.
			if (tempSourceName.Count > 0)
				return tempSourceName[tempSourceName.Count-1];
			else
				return origSourceName;
		}
	}
	private String SQLSafeSourceName
	{
		get
		{	return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName);
		}
	}
	
	
	
	private DataSY_zakladu_Z data_SZaklWspolny = new DataSY_zakladu_Z();
	public virtual DataSY_zakladu_Z SZaklWspolny
	{
		get
		{	return data_SZaklWspolny;
		}
	}
	
	
	public virtual String FormatNazwa
	{
		get
		{	return format_Nazwa;
		}
	}
	/// <summary>
	/// Starts as an empty string normalized with the 30-character format, matching what the setter
	/// stores.
	/// </summary>
	public String field_Nazwa = Language.ZeroStr("", format_Nazwa);
	public virtual String Nazwa
	{
		get
		{	return field_Nazwa;
		}
		// The comparison is made after normalizing, so assigning a value that normalizes to the
		// current one neither marks the column dirty nor raises eventUpdate_Nazwa.
		set
		{	if (field_Nazwa != Language.ZeroStr(value, format_Nazwa))
			{	field_Nazwa = Language.ZeroStr(value, format_Nazwa);
				isDirty_Nazwa = true;
				if (handlerUpdate_Nazwa != null)
				{	handlerUpdate_Nazwa(this, null);
				}
			}
		}
	}
	public bool isDirty_Nazwa;
	private EventHandler handlerUpdate_Nazwa;
	public event EventHandler eventUpdate_Nazwa
	{	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{	handlerUpdate_Nazwa += value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{	handlerUpdate_Nazwa -= value;
		}
	}
	
	
	
	
	private System.Data.DataRowView dataRowView;
	/// <summary>
	/// Holds the key value the row had when it was read or last written, and it is used in the
	/// WHERE clause. Null means the object is not tied to a stored row.
	/// </summary>
	private Nullable<Int32> identitySZaklWspolny;
	public virtual void ResetIdentity()
	{	dataRowView = null;
		identitySZaklWspolny = null;
	}
	public virtual void ReadIdentity(DataRowView dataRowView)
	{	this.dataRowView = dataRowView;
		identitySZaklWspolny = Storage.DbIntegerToInt(dataRowView["SZaklWspolny"]);
	}
	/// <summary>
	/// Copies the current key into the identity so later updates and deletes target the row under
	/// its new key.
	/// </summary>
	private void UpdateIdentity()
	{	identitySZaklWspolny = SZaklWspolny.field_SY_zakladu_Z;
	}
	
	
	public virtual void ReadSZaklWspolny(DataRowView dataRowView)
	{	SZaklWspolny.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SZaklWspolny"]);
	}
	public virtual void ReadNazwa(DataRowView dataRowView)
	{	Nazwa = Storage.DbStringToString(dataRowView["Nazwa"]);
	}
	
	
	/// <summary>
	/// The explicit decimal-to-Int32 conversion drops the fraction, so 5.9 becomes 5, and it throws
	/// OverflowException outside the Int32 range.
	/// </summary>
	public virtual Object PrepareSZaklWspolny(decimal val)
	{	return (Int32)val;
	}
	public virtual Object PrepareSZaklWspolny(Object val)
	{	if (val == null)
			return null;
		return PrepareSZaklWspolny(Storage.NumberToDecimal(val));
	}
	public virtual Object PrepareNazwa(String val)
	{	return Storage.StringToDbString(val);
	}
	public virtual Object PrepareNazwa(Object val)
	{	if (val == null)
			return null;
		return PrepareNazwa((String)val);
	}
	
	
	/// <summary>
	/// Registers four delegates: a getter, a setter that goes through the property and so marks the
	/// column dirty, a raw setter that writes the field with no dirty flag or event, and a dirty
	/// check.
	/// </summary>
	public virtual void RegisterSZaklWspolny(FieldStack reflect)
	{	reflect.Register("SZaklWspolny", "SZaklWspolny", typeof(Int32),
			delegate
			{	return SZaklWspolny.SY_zakladu_Z;
			}
			, delegate(Object val)
			{	SZaklWspolny.SY_zakladu_Z = (Int32)val;
			}
			, delegate(Object val)
			{	SZaklWspolny.field_SY_zakladu_Z = (Int32)val;
			}
			, delegate()
			{	return SZaklWspolny.isDirty_SY_zakladu_Z;
			}
		);
	}
	public virtual void RegisterNazwa(FieldStack reflect)
	{	reflect.Register("Nazwa", "SZaklWspolny", typeof(String),
			delegate
			{	return Nazwa;
			}
			, delegate(Object val)
			{	Nazwa = (String)val;
			}
			, delegate(Object val)
			{	field_Nazwa = (String)val;
			}
			, delegate()
			{	return isDirty_Nazwa;
			}
		);
	}
	
	public virtual String GetName()
	{	return origSourceName;
	}
	public virtual String GetDatabase()
	{	return databaseName;
	}
	public virtual List<SqlColumn> GetStructure()
	{	List<SqlColumn> columns = new List<SqlColumn>();
		columns.Add(new SqlColumn("SZaklWspolny", "int not null", "SZaklWspolny"));
		columns.Add(new SqlColumn("Nazwa", "varchar(30) not null", "Nazwa"));
		return columns;
	}
	
	/// <summary>
	/// True if either column's dirty flag is set. Write does not clear the flags, which stay set
	/// until ResetDirty.
	/// </summary>
	public virtual Boolean IsDirty()
	{	Boolean hasChanged = false;
		hasChanged = hasChanged || SZaklWspolny.isDirty_SY_zakladu_Z;
		hasChanged = hasChanged || isDirty_Nazwa;
		return hasChanged;
	}
	public virtual void ResetDirty()
	{	SZaklWspolny.isDirty_SY_zakladu_Z = false;
		isDirty_Nazwa = false;
	}
	
	
	/// <summary>
	/// Pushes a table name that SourceName returns until ResetSource pops it.
	/// </summary>
	public static void SetSource(String source)
	{	tempSourceName.Add(source);
	}
	/// <summary>
	/// Removes the most recently added source, which is the one SourceName reads. Calling this
	/// with nothing pushed throws.
	/// </summary>
	public static void ResetSource()
	{	tempSourceName.RemoveAt(tempSourceName.Count-1);
	}
	public virtual void SetFields(String fields)
	{	this.fields = fields;
	}
	public virtual void SetOrder(String order)
	{	this.order = order;
	}
	public virtual void SetWhereFilter(String whereFilter)
	{	this.whereFilter = whereFilter;
	}
	public virtual DataEngine GetSource()
	{	DataEngine result = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
		return result;
	}
	
	public virtual Int32 KeyCount()
	{	return 1;
	}
	/// <summary>
	/// Only one key exists, and every keyNumber gives the same column, ascending or with DESC.
	/// </summary>
	public virtual String GetKey(Int32 keyNumber, Boolean normalOrder)
	{	if (keyNumber == 1)
		{	if (normalOrder)
				return "SZaklWspolny";
			else
				return "SZaklWspolny DESC";
		}
		else
		{	if (normalOrder)
				return "SZaklWspolny";
			else
				return "SZaklWspolny DESC";
		}
	}
	
	/// <summary>
	/// The existence check receives the raw SourceName as a parameter, while the CREATE statement
	/// uses the escaped name.
	/// </summary>
	public virtual void CreateTable()
	{	DataEngine select = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+SQLSafeSourceName+" (SZaklWspolny int not null, Nazwa varchar(30) not null)");
		select.AddKnown("TableName", SourceName);
		select.Execute();
	}
	
	/// <summary>
	/// Returns true when no identity is held, and Write treats that as the signal to insert.
	/// </summary>
	public virtual Boolean HasIdentity()
	{	return identitySZaklWspolny == null;
	}
	
	public virtual void Write()
	{	if (HasIdentity())
			Insert();
		else
			Update();
	}
	public virtual void Insert()
	{	DataEngine insert = new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (SZaklWspolny, Nazwa) VALUES (@SZaklWspolny, @Nazwa); SELECT SCOPE_IDENTITY();");
		insert.AddKnown("SZaklWspolny", SZaklWspolny.SY_zakladu_Z);
		insert.AddKnown("Nazwa", Storage.StringToDbString(Nazwa));
		insert.InitSource();
		UpdateIdentity();
	}
	public virtual void Update()
	{	DataEngine update = new DataEngine(databaseName);
		StringBuilder usql = new StringBuilder();
		// Without an identity there is no row to target, so nothing is sent.
		if (identitySZaklWspolny == null)
			return;
		if (SZaklWspolny.isDirty_SY_zakladu_Z)
		{	Object toInsert = SZaklWspolny.SY_zakladu_Z;
			update.AddKnown("SZaklWspolny", toInsert);
			if (usql.Length > 0)
				usql.Append(", ");
			usql.Append("SZaklWspolny=@SZaklWspolny");
			if (dataRowView != null)
				dataRowView["SZaklWspolny"] = toInsert;
		}
		if (isDirty_Nazwa)
		{	Object toInsert = Storage.StringToDbString(Nazwa);
			update.AddKnown("Nazwa", toInsert);
			if (usql.Length > 0)
				usql.Append(", ");
			usql.Append("Nazwa=@Nazwa");
			if (dataRowView != null)
				dataRowView["Nazwa"] = toInsert;
		}
		// If no column is dirty, nothing runs and the identity is left unchanged.
		if (usql.Length > 0)
		{	update.AddKnown("KeySZaklWspolny", (Int32)identitySZaklWspolny);
			update.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+usql+" WHERE SZaklWspolny=@KeySZaklWspolny");
			update.Execute();
			UpdateIdentity();
		}
	}
	
	/// <summary>
	/// Requires an identity: casting a null identity to Int32 throws InvalidOperationException
	/// before any SQL is sent.
	/// </summary>
	public virtual void Delete()
	{	DataEngine delete = new DataEngine(databaseName);
		delete.AddKnown("KeySZaklWspolny", (Int32)identitySZaklWspolny);
		delete.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE SZaklWspolny=@KeySZaklWspolny");
		delete.Execute();
	}
}



}
