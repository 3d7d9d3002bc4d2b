/*
 * Maps one row of the sezon table in the AmorSQL database (a composite key of Rok, KRST and NrInw,
 * an integer IloMies and twelve bit flags M1 to M12) onto wrapper objects, and moves values
 * between that row and the database. Values come in from a DataRowView through the Read methods,
 * are edited through the properties, and each change sets a per-column dirty flag. Write chooses
 * between a full INSERT and an UPDATE that sets only dirty columns, and uses a stored copy of the
 * key so that rows whose key columns were edited are still found. The table name in each statement
 * can be swapped for a while through a static name stack that all instances share.
 */
using System;
using System.Data;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
using System.Collections.Generic;
using System.Text;

public class TableSezonowe : ISqlTable
{
	/// <summary>
	/// Display format passed to Language.Str and Language.ValInt when IloMies is turned into text
	/// or read back from text.
	/// </summary>
	private const string format_IloMies = "##";
	private DataRok data_Rok = new DataRok();
	private DataKRST data_KRST = new DataKRST();
	private DataS_Indeks data_NrInw = new DataS_Indeks();
	/// <summary>
	/// Raw month count. It is public so that code can assign it without going through the IloMies
	/// setter, which skips the dirty flag and the update event.
	/// </summary>
	public int field_IloMies;
	public bool isDirty_IloMies;
	private DataTak_Nie_P data_M1 = new DataTak_Nie_P();
	private DataTak_Nie_P data_M2 = new DataTak_Nie_P();
	private DataTak_Nie_P data_M3 = new DataTak_Nie_P();
	private DataTak_Nie_P data_M4 = new DataTak_Nie_P();
	private DataTak_Nie_P data_M5 = new DataTak_Nie_P();
	private DataTak_Nie_P data_M6 = new DataTak_Nie_P();
	private DataTak_Nie_P data_M7 = new DataTak_Nie_P();
	private DataTak_Nie_P data_M8 = new DataTak_Nie_P();
	private DataTak_Nie_P data_M9 = new DataTak_Nie_P();
	private DataTak_Nie_P data_M10 = new DataTak_Nie_P();
	private DataTak_Nie_P data_M11 = new DataTak_Nie_P();
	private DataTak_Nie_P data_M12 = new DataTak_Nie_P();

	/// <summary>
	/// Connection name given to every DataEngine built here. CreateTable also compares it with
	/// INFRA_ROB before adding a primary key.
	/// </summary>
	private static string databaseName = "AmorSQL";
	/// <summary>
	/// Permanent table name. GetName always returns it, but statements use SourceName, which a
	/// pushed temporary name can override.
	/// </summary>
	private static string origSourceName = "sezon";
	/// <summary>
	/// Static stack of temporary table names, shared by every instance. SetSource pushes onto it
	/// and ResetSource pops from it.
	/// </summary>
	private static List<string> tempSourceName = new List<string>();
	private string whereFilter;
	private string fields;
	private string order;
	/// <summary>
	/// Row view taken in by ReadIdentity. Update writes each changed value back into it so the
	/// bound view matches the database without a reload.
	/// </summary>
	private DataRowView dataRowView;
	/// <summary>
	/// Key values of the row as last read or written. Update and Delete put them in their WHERE
	/// clauses, so a row can be found even after the editable Rok, KRST or NrInw values change.
	/// </summary>
	private int? identityRok;
	private int? identityKRST;
	private string identityNrInw;

	private string SourceName
	{
		get
		{
			// This reads the most recent name pushed. With two nested SetSource calls, the inner
			// name stays in effect until it is popped.
			if (tempSourceName.Count > 0)
				return tempSourceName[tempSourceName.Count - 1];
			else
				return origSourceName;
		}
	}

	/// <summary>
	/// Name used wherever the table name is joined into SQL text. CreateTable puts the raw
	/// SourceName only inside the quoted literal it compares with TABLE_NAME.
	/// </summary>
	private string SQLSafeSourceName
	{
		get
		{
			return DataEngine.MakeSafeName(SourceName);
		}
	}

	public virtual DataRok Rok
	{
		get
		{
			return data_Rok;
		}
	}

	public virtual DataKRST KRST
	{
		get
		{
			return data_KRST;
		}
	}

	public virtual DataS_Indeks NrInw
	{
		get
		{
			return data_NrInw;
		}
	}

	public virtual string FormatIloMies
	{
		get
		{
			return format_IloMies;
		}
	}

	public virtual int IloMies
	{
		get
		{
			return field_IloMies;
		}
		// Setting the same value again does nothing, so neither the dirty flag nor the event
		// changes. A real change sets isDirty_IloMies and raises eventUpdate_IloMies with null
		// event args.
		set
		{
			if (field_IloMies != value)
			{
				field_IloMies = value;
				isDirty_IloMies = true;
				eventUpdate_IloMies?.Invoke(this, null);
			}
		}
	}

	/// <summary>
	/// Text view of IloMies in the "##" format. The setter parses with the same format and then
	/// goes through the IloMies setter, so dirty tracking and the event still apply.
	/// </summary>
	public virtual string IloMies_String
	{
		get
		{
			return Language.Str(IloMies, format_IloMies);
		}
		set
		{
			IloMies = Language.ValInt(value, format_IloMies, null, 0);
		}
	}

	public virtual DataTak_Nie_P M1
	{
		get
		{
			return data_M1;
		}
	}

	public virtual DataTak_Nie_P M2
	{
		get
		{
			return data_M2;
		}
	}

	public virtual DataTak_Nie_P M3
	{
		get
		{
			return data_M3;
		}
	}

	public virtual DataTak_Nie_P M4
	{
		get
		{
			return data_M4;
		}
	}

	public virtual DataTak_Nie_P M5
	{
		get
		{
			return data_M5;
		}
	}

	public virtual DataTak_Nie_P M6
	{
		get
		{
			return data_M6;
		}
	}

	public virtual DataTak_Nie_P M7
	{
		get
		{
			return data_M7;
		}
	}

	public virtual DataTak_Nie_P M8
	{
		get
		{
			return data_M8;
		}
	}

	public virtual DataTak_Nie_P M9
	{
		get
		{
			return data_M9;
		}
	}

	public virtual DataTak_Nie_P M10
	{
		get
		{
			return data_M10;
		}
	}

	public virtual DataTak_Nie_P M11
	{
		get
		{
			return data_M11;
		}
	}

	public virtual DataTak_Nie_P M12
	{
		get
		{
			return data_M12;
		}
	}

	public event EventHandler eventUpdate_IloMies;

	/// <summary>
	/// Drops the stored key and row view. HasIdentity then returns true, so the next Write runs
	/// Insert and not Update.
	/// </summary>
	public virtual void ResetIdentity()
	{
		dataRowView = null;
		identityRok = null;
		identityKRST = null;
		identityNrInw = null;
	}

	/// <summary>
	/// Stores both the row view and its key columns, giving Update and Delete the WHERE values and
	/// giving Update a row to mirror changes into. It does not load the non-key columns; the Read
	/// methods do that.
	/// </summary>
	public virtual void ReadIdentity(DataRowView dataRowView)
	{
		this.dataRowView = dataRowView;
		identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
	}

	/// <summary>
	/// Copies the current raw key field values into the stored identity. It is used after Insert
	/// and Update.
	/// </summary>
	private void UpdateIdentity()
	{
		identityRok = Rok.field_Rok;
		identityKRST = KRST.field_KRST;
		identityNrInw = NrInw.field_S_Indeks;
	}

	/// <summary>
	/// Each Read method copies one column from the row through the matching property setter, not
	/// through the raw field.
	/// </summary>
	public virtual void ReadRok(DataRowView dataRowView)
	{
		Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
	}

	public virtual void ReadKRST(DataRowView dataRowView)
	{
		KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
	}

	public virtual void ReadNrInw(DataRowView dataRowView)
	{
		NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
	}

	/// <summary>
	/// Goes through the IloMies setter, so a value that differs from the current one marks IloMies
	/// dirty and raises eventUpdate_IloMies.
	/// </summary>
	public virtual void ReadIloMies(DataRowView dataRowView)
	{
		IloMies = Storage.DbIntegerToInt(dataRowView["IloMies"]);
	}

	public virtual void ReadM1(DataRowView dataRowView)
	{
		M1.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["M1"]);
	}

	public virtual void ReadM2(DataRowView dataRowView)
	{
		M2.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["M2"]);
	}

	public virtual void ReadM3(DataRowView dataRowView)
	{
		M3.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["M3"]);
	}

	public virtual void ReadM4(DataRowView dataRowView)
	{
		M4.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["M4"]);
	}

	public virtual void ReadM5(DataRowView dataRowView)
	{
		M5.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["M5"]);
	}

	public virtual void ReadM6(DataRowView dataRowView)
	{
		M6.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["M6"]);
	}

	public virtual void ReadM7(DataRowView dataRowView)
	{
		M7.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["M7"]);
	}

	public virtual void ReadM8(DataRowView dataRowView)
	{
		M8.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["M8"]);
	}

	public virtual void ReadM9(DataRowView dataRowView)
	{
		M9.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["M9"]);
	}

	public virtual void ReadM10(DataRowView dataRowView)
	{
		M10.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["M10"]);
	}

	public virtual void ReadM11(DataRowView dataRowView)
	{
		M11.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["M11"]);
	}

	public virtual void ReadM12(DataRowView dataRowView)
	{
		M12.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["M12"]);
	}

	/// <summary>
	/// Turns a value into what the database column expects. An explicit decimal-to-int cast cuts
	/// off the fraction toward zero (2023.9 becomes 2023) and throws OverflowException outside the
	/// int range.
	/// </summary>
	public virtual object PrepareRok(decimal val)
	{
		return (int)val;
	}

	/// <summary>
	/// A null value stays null. Any other value is turned into a decimal by Storage.NumberToDecimal
	/// and then goes through the decimal overload.
	/// </summary>
	public virtual object PrepareRok(object val)
	{
		if (val == null)
			return null;

		return PrepareRok(Storage.NumberToDecimal(val));
	}

	public virtual object PrepareKRST(decimal val)
	{
		return (int)val;
	}

	public virtual object PrepareKRST(object val)
	{
		if (val == null)
			return null;

		return PrepareKRST(Storage.NumberToDecimal(val));
	}

	public virtual object PrepareNrInw(string val)
	{
		return Storage.StringToDbString(val);
	}

	/// <summary>
	/// A null value stays null. Any other value must be a string, because the direct cast throws
	/// InvalidCastException for other types.
	/// </summary>
	public virtual object PrepareNrInw(object val)
	{
		if (val == null)
			return null;

		return PrepareNrInw((string)val);
	}

	public virtual object PrepareIloMies(decimal val)
	{
		return (int)val;
	}

	public virtual object PrepareIloMies(object val)
	{
		if (val == null)
			return null;

		return PrepareIloMies(Storage.NumberToDecimal(val));
	}

	/// <summary>
	/// The flag columns are bit columns, so a bool is turned into its database form by
	/// Storage.BooleanToDbBit.
	/// </summary>
	public virtual object PrepareM1(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	/// <summary>
	/// A null value stays null. Any other value must be a boxed bool, or the unboxing cast throws.
	/// </summary>
	public virtual object PrepareM1(object val)
	{
		if (val == null)
			return null;

		return PrepareM1((bool)val);
	}

	public virtual object PrepareM2(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PrepareM2(object val)
	{
		if (val == null)
			return null;

		return PrepareM2((bool)val);
	}

	public virtual object PrepareM3(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PrepareM3(object val)
	{
		if (val == null)
			return null;

		return PrepareM3((bool)val);
	}

	public virtual object PrepareM4(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PrepareM4(object val)
	{
		if (val == null)
			return null;

		return PrepareM4((bool)val);
	}

	public virtual object PrepareM5(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PrepareM5(object val)
	{
		if (val == null)
			return null;

		return PrepareM5((bool)val);
	}

	public virtual object PrepareM6(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PrepareM6(object val)
	{
		if (val == null)
			return null;

		return PrepareM6((bool)val);
	}

	public virtual object PrepareM7(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PrepareM7(object val)
	{
		if (val == null)
			return null;

		return PrepareM7((bool)val);
	}

	public virtual object PrepareM8(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PrepareM8(object val)
	{
		if (val == null)
			return null;

		return PrepareM8((bool)val);
	}

	public virtual object PrepareM9(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PrepareM9(object val)
	{
		if (val == null)
			return null;

		return PrepareM9((bool)val);
	}

	public virtual object PrepareM10(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PrepareM10(object val)
	{
		if (val == null)
			return null;

		return PrepareM10((bool)val);
	}

	public virtual object PrepareM11(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PrepareM11(object val)
	{
		if (val == null)
			return null;

		return PrepareM11((bool)val);
	}

	public virtual object PrepareM12(bool val)
	{
		return Storage.BooleanToDbBit(val);
	}

	public virtual object PrepareM12(object val)
	{
		if (val == null)
			return null;

		return PrepareM12((bool)val);
	}

	/// <summary>
	/// Registers four delegates under the group "Sezonowe": a getter and a setter through the
	/// property, a raw setter that writes field_Rok directly, and a dirty-flag query. The raw
	/// setter lets a caller load a value without going through the property setter.
	/// </summary>
	public virtual void RegisterRok(FieldStack reflect)
	{
		reflect.Register("Rok", "Sezonowe", typeof(int), delegate(){ return Rok.Rok; }, delegate(object val) { Rok.Rok = (int)val; }, delegate(object val) { Rok.field_Rok = (int)val;  }, delegate(){ return Rok.isDirty_Rok; });
	}

	public virtual void RegisterKRST(FieldStack reflect)
	{
		reflect.Register("KRST", "Sezonowe", typeof(int), delegate(){ return KRST.KRST; }, delegate(object val) { KRST.KRST = (int)val; }, delegate(object val) { KRST.field_KRST = (int)val;  }, delegate(){ return KRST.isDirty_KRST; });
	}

	public virtual void RegisterNrInw(FieldStack reflect)
	{
		reflect.Register("NrInw", "Sezonowe", typeof(string), delegate(){ return NrInw.S_Indeks; }, delegate(object val) { NrInw.S_Indeks = (string)val; }, delegate(object val) { NrInw.field_S_Indeks = (string)val;  }, delegate(){ return NrInw.isDirty_S_Indeks; });
	}

	public virtual void RegisterIloMies(FieldStack reflect)
	{
		// Here the raw setter writes field_IloMies, which skips the change check, the dirty flag
		// and eventUpdate_IloMies that the IloMies setter applies.
		reflect.Register("IloMies", "Sezonowe", typeof(int), delegate(){ return IloMies; }, delegate(object val) { IloMies = (int)val; }, delegate(object val) { field_IloMies = (int)val;  }, delegate(){ return isDirty_IloMies; });
	}

	public virtual void RegisterM1(FieldStack reflect)
	{
		reflect.Register("M1", "Sezonowe", typeof(bool), delegate(){ return M1.Tak_Nie_P; }, delegate(object val) { M1.Tak_Nie_P = (bool)val; }, delegate(object val) { M1.field_Tak_Nie_P = (bool)val;  }, delegate(){ return M1.isDirty_Tak_Nie_P; });
	}

	public virtual void RegisterM2(FieldStack reflect)
	{
		reflect.Register("M2", "Sezonowe", typeof(bool), delegate(){ return M2.Tak_Nie_P; }, delegate(object val) { M2.Tak_Nie_P = (bool)val; }, delegate(object val) { M2.field_Tak_Nie_P = (bool)val;  }, delegate(){ return M2.isDirty_Tak_Nie_P; });
	}

	public virtual void RegisterM3(FieldStack reflect)
	{
		reflect.Register("M3", "Sezonowe", typeof(bool), delegate(){ return M3.Tak_Nie_P; }, delegate(object val) { M3.Tak_Nie_P = (bool)val; }, delegate(object val) { M3.field_Tak_Nie_P = (bool)val;  }, delegate(){ return M3.isDirty_Tak_Nie_P; });
	}

	public virtual void RegisterM4(FieldStack reflect)
	{
		reflect.Register("M4", "Sezonowe", typeof(bool), delegate(){ return M4.Tak_Nie_P; }, delegate(object val) { M4.Tak_Nie_P = (bool)val; }, delegate(object val) { M4.field_Tak_Nie_P = (bool)val;  }, delegate(){ return M4.isDirty_Tak_Nie_P; });
	}

	public virtual void RegisterM5(FieldStack reflect)
	{
		reflect.Register("M5", "Sezonowe", typeof(bool), delegate(){ return M5.Tak_Nie_P; }, delegate(object val) { M5.Tak_Nie_P = (bool)val; }, delegate(object val) { M5.field_Tak_Nie_P = (bool)val;  }, delegate(){ return M5.isDirty_Tak_Nie_P; });
	}

	public virtual void RegisterM6(FieldStack reflect)
	{
		reflect.Register("M6", "Sezonowe", typeof(bool), delegate(){ return M6.Tak_Nie_P; }, delegate(object val) { M6.Tak_Nie_P = (bool)val; }, delegate(object val) { M6.field_Tak_Nie_P = (bool)val;  }, delegate(){ return M6.isDirty_Tak_Nie_P; });
	}

	public virtual void RegisterM7(FieldStack reflect)
	{
		reflect.Register("M7", "Sezonowe", typeof(bool), delegate(){ return M7.Tak_Nie_P; }, delegate(object val) { M7.Tak_Nie_P = (bool)val; }, delegate(object val) { M7.field_Tak_Nie_P = (bool)val;  }, delegate(){ return M7.isDirty_Tak_Nie_P; });
	}

	public virtual void RegisterM8(FieldStack reflect)
	{
		reflect.Register("M8", "Sezonowe", typeof(bool), delegate(){ return M8.Tak_Nie_P; }, delegate(object val) { M8.Tak_Nie_P = (bool)val; }, delegate(object val) { M8.field_Tak_Nie_P = (bool)val;  }, delegate(){ return M8.isDirty_Tak_Nie_P; });
	}

	public virtual void RegisterM9(FieldStack reflect)
	{
		reflect.Register("M9", "Sezonowe", typeof(bool), delegate(){ return M9.Tak_Nie_P; }, delegate(object val) { M9.Tak_Nie_P = (bool)val; }, delegate(object val) { M9.field_Tak_Nie_P = (bool)val;  }, delegate(){ return M9.isDirty_Tak_Nie_P; });
	}

	public virtual void RegisterM10(FieldStack reflect)
	{
		reflect.Register("M10", "Sezonowe", typeof(bool), delegate(){ return M10.Tak_Nie_P; }, delegate(object val) { M10.Tak_Nie_P = (bool)val; }, delegate(object val) { M10.field_Tak_Nie_P = (bool)val;  }, delegate(){ return M10.isDirty_Tak_Nie_P; });
	}

	public virtual void RegisterM11(FieldStack reflect)
	{
		reflect.Register("M11", "Sezonowe", typeof(bool), delegate(){ return M11.Tak_Nie_P; }, delegate(object val) { M11.Tak_Nie_P = (bool)val; }, delegate(object val) { M11.field_Tak_Nie_P = (bool)val;  }, delegate(){ return M11.isDirty_Tak_Nie_P; });
	}

	public virtual void RegisterM12(FieldStack reflect)
	{
		reflect.Register("M12", "Sezonowe", typeof(bool), delegate(){ return M12.Tak_Nie_P; }, delegate(object val) { M12.Tak_Nie_P = (bool)val; }, delegate(object val) { M12.field_Tak_Nie_P = (bool)val;  }, delegate(){ return M12.isDirty_Tak_Nie_P; });
	}

	public virtual string GetName()
	{
		return origSourceName;
	}

	public virtual string GetDatabase()
	{
		return databaseName;
	}

	/// <summary>
	/// Lists the sixteen columns in the same order and with the same SQL types that CreateTable and
	/// Insert use. A column added to one of these must be added to the others too.
	/// </summary>
	public virtual List<SqlColumn> GetStructure()
	{
		List<SqlColumn> sqlColumns = new List<SqlColumn>();
		sqlColumns.Add(new SqlColumn("Rok", "int not null", "Rok"));
		sqlColumns.Add(new SqlColumn("KRST", "int not null", "KRST"));
		sqlColumns.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
		sqlColumns.Add(new SqlColumn("IloMies", "int not null", "IloMies"));
		sqlColumns.Add(new SqlColumn("M1", "bit not null", "M1"));
		sqlColumns.Add(new SqlColumn("M2", "bit not null", "M2"));
		sqlColumns.Add(new SqlColumn("M3", "bit not null", "M3"));
		sqlColumns.Add(new SqlColumn("M4", "bit not null", "M4"));
		sqlColumns.Add(new SqlColumn("M5", "bit not null", "M5"));
		sqlColumns.Add(new SqlColumn("M6", "bit not null", "M6"));
		sqlColumns.Add(new SqlColumn("M7", "bit not null", "M7"));
		sqlColumns.Add(new SqlColumn("M8", "bit not null", "M8"));
		sqlColumns.Add(new SqlColumn("M9", "bit not null", "M9"));
		sqlColumns.Add(new SqlColumn("M10", "bit not null", "M10"));
		sqlColumns.Add(new SqlColumn("M11", "bit not null", "M11"));
		sqlColumns.Add(new SqlColumn("M12", "bit not null", "M12"));
		return sqlColumns;
	}

	/// <summary>
	/// Returns true when at least one of the sixteen column flags is set. Once result is true, the
	/// || operator stops checking the remaining flags.
	/// </summary>
	public virtual bool IsDirty()
	{
		bool result = false;
		result = result || Rok.isDirty_Rok;
		result = result || KRST.isDirty_KRST;
		result = result || NrInw.isDirty_S_Indeks;
		result = result || isDirty_IloMies;
		result = result || M1.isDirty_Tak_Nie_P;
		result = result || M2.isDirty_Tak_Nie_P;
		result = result || M3.isDirty_Tak_Nie_P;
		result = result || M4.isDirty_Tak_Nie_P;
		result = result || M5.isDirty_Tak_Nie_P;
		result = result || M6.isDirty_Tak_Nie_P;
		result = result || M7.isDirty_Tak_Nie_P;
		result = result || M8.isDirty_Tak_Nie_P;
		result = result || M9.isDirty_Tak_Nie_P;
		result = result || M10.isDirty_Tak_Nie_P;
		result = result || M11.isDirty_Tak_Nie_P;
		result = result || M12.isDirty_Tak_Nie_P;
		return result;
	}

	/// <summary>
	/// Clears all sixteen column flags. Update reads these flags but never clears them, so this is
	/// the call that marks the current values as saved.
	/// </summary>
	public virtual void ResetDirty()
	{
		Rok.isDirty_Rok = false;
		KRST.isDirty_KRST = false;
		NrInw.isDirty_S_Indeks = false;
		isDirty_IloMies = false;
		M1.isDirty_Tak_Nie_P = false;
		M2.isDirty_Tak_Nie_P = false;
		M3.isDirty_Tak_Nie_P = false;
		M4.isDirty_Tak_Nie_P = false;
		M5.isDirty_Tak_Nie_P = false;
		M6.isDirty_Tak_Nie_P = false;
		M7.isDirty_Tak_Nie_P = false;
		M8.isDirty_Tak_Nie_P = false;
		M9.isDirty_Tak_Nie_P = false;
		M10.isDirty_Tak_Nie_P = false;
		M11.isDirty_Tak_Nie_P = false;
		M12.isDirty_Tak_Nie_P = false;
	}

	/// <summary>
	/// Pushes a temporary table name. Every SetSource must be matched by a ResetSource, because the
	/// stack is static and a name left on it would send other instances to the wrong table too.
	/// </summary>
	public static void SetSource(string source)
	{
		tempSourceName.Add(source);
	}

	public static void ResetSource()
	{
		// Pops the most recently pushed name. The stack must not be empty: on an empty list the
		// index is -1 and RemoveAt throws ArgumentOutOfRangeException.
		tempSourceName.RemoveAt(tempSourceName.Count - 1);
	}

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
	/// Builds a query engine from the column list, filter and order set earlier through SetFields,
	/// SetWhereFilter and SetOrder, against the table name currently in effect. A value that was
	/// never set is passed as null.
	/// </summary>
	public virtual DataEngine GetSource()
	{
		DataEngine result = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
		return result;
	}

	public virtual int KeyCount()
	{
		return 1;
	}

	/// <summary>
	/// Any keyNumber gives the same composite key; normalOrder only chooses ascending order or DESC
	/// on each column. With normalOrder false the result is "Rok DESC, KRST DESC, NrInw DESC".
	/// </summary>
	public virtual string GetKey(int keyNumber, bool normalOrder)
	{
		if (keyNumber == 1)
			if (normalOrder)
				return "Rok, KRST, NrInw";
			else
				return "Rok DESC, KRST DESC, NrInw DESC";
		else if (normalOrder)
				return "Rok, KRST, NrInw";
			else
				return "Rok DESC, KRST DESC, NrInw DESC";
	}

	/// <summary>
	/// Creates the table only if INFORMATION_SCHEMA has no table with the current SourceName, so
	/// calling it again is harmless. It then adds the primary key under a similar existence check.
	/// </summary>
	public virtual void CreateTable()
	{
		string dbname = databaseName;
		DataEngine Engine = new DataEngine(dbname, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, KRST int not null, NrInw varchar(10) not null, IloMies int not null, M1 bit not null, M2 bit not null, M3 bit not null, M4 bit not null, M5 bit not null, M6 bit not null, M7 bit not null, M8 bit not null, M9 bit not null, M10 bit not null, M11 bit not null, M12 bit not null)");
		Engine.Execute();

		bool hasIdentityField = true;
		// GetType() looks at the runtime type, so a derived class that declares a field named
		// exactly identity skips the primary key step. This class's own key fields have longer
		// names and do not match.
		System.Reflection.FieldInfo identityField = GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
		hasIdentityField = identityField != null;
		// With databaseName at "AmorSQL" and KeyCount returning 1, the condition depends only on
		// the identity field check. For the default name, the constraint becomes PK_sezon,
		// clustered on Rok, KRST, NrInw.
		if (!hasIdentityField && databaseName != "INFRA_ROB" && KeyCount() > 0)
		{
			Engine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" +  SourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
			Engine.Execute();
		}
	}

	/// <summary>
	/// Returns true when any part of the stored key is missing, meaning no row has been read or
	/// written yet. Write uses this to choose Insert; a true result does not mean a key is present.
	/// </summary>
	public virtual bool HasIdentity()
	{
		return (identityRok == null) || (identityKRST == null) || (identityNrInw == null);
	}

	public virtual void Write()
	{
		if (HasIdentity())
			Insert();
		else
			Update();
	}

	/// <summary>
	/// Writes all sixteen columns whatever their dirty flags say, with the values bound as
	/// parameters. The engine runs the statement through InitSource.
	/// </summary>
	public virtual void Insert()
	{
		DataEngine Engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName +  " (Rok, KRST, NrInw, IloMies, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12) VALUES (@Rok, @KRST, @NrInw, @IloMies, @M1, @M2, @M3, @M4, @M5, @M6, @M7, @M8, @M9, @M10, @M11, @M12); SELECT SCOPE_IDENTITY();");
		Engine.AddKnown("Rok", Rok.Rok);
		Engine.AddKnown("KRST", KRST.KRST);
		Engine.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
		Engine.AddKnown("IloMies", IloMies);
		Engine.AddKnown("M1", Storage.BooleanToDbBit(M1.Tak_Nie_P));
		Engine.AddKnown("M2", Storage.BooleanToDbBit(M2.Tak_Nie_P));
		Engine.AddKnown("M3", Storage.BooleanToDbBit(M3.Tak_Nie_P));
		Engine.AddKnown("M4", Storage.BooleanToDbBit(M4.Tak_Nie_P));
		Engine.AddKnown("M5", Storage.BooleanToDbBit(M5.Tak_Nie_P));
		Engine.AddKnown("M6", Storage.BooleanToDbBit(M6.Tak_Nie_P));
		Engine.AddKnown("M7", Storage.BooleanToDbBit(M7.Tak_Nie_P));
		Engine.AddKnown("M8", Storage.BooleanToDbBit(M8.Tak_Nie_P));
		Engine.AddKnown("M9", Storage.BooleanToDbBit(M9.Tak_Nie_P));
		Engine.AddKnown("M10", Storage.BooleanToDbBit(M10.Tak_Nie_P));
		Engine.AddKnown("M11", Storage.BooleanToDbBit(M11.Tak_Nie_P));
		Engine.AddKnown("M12", Storage.BooleanToDbBit(M12.Tak_Nie_P));

		Engine.InitSource();
		// Copies the inserted key into the stored identity. A later Write then goes to Update and
		// finds the new row by this key.
		UpdateIdentity();
	}

	public virtual void Update()
	{
		// Without a complete stored key there is no row to find, so the method returns without
		// running any statement. The engine is built first but is not used in that case.
		DataEngine Engine = new DataEngine(databaseName);
		if ((identityRok == null) || (identityKRST == null) || (identityNrInw == null))
			return;

		// Collects only the dirty columns into a SET list separated by commas. For example, if
		// only IloMies and M3 are dirty, Sets becomes "IloMies=@IloMies, M3=@M3".
		StringBuilder Sets = new StringBuilder();

		// The new key values are bound as @Rok, @KRST and @NrInw, but the WHERE clause uses
		// @KeyRok and the other Key names. An edited key column can therefore be written while the
		// row is still found by its old key.
		if (Rok.isDirty_Rok) {
			object val = Rok.Rok;
			Engine.AddKnown("Rok", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("Rok=@Rok");
			// Keeps the bound row view the same as the value just sent, so a later read of the
			// view does not show the old value.
			if (dataRowView != null)
				dataRowView["Rok"] = val;
		}
		if (KRST.isDirty_KRST) {
			object val = KRST.KRST;
			Engine.AddKnown("KRST", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("KRST=@KRST");
			if (dataRowView != null)
				dataRowView["KRST"] = val;
		}
		if (NrInw.isDirty_S_Indeks) {
			// Converted with Storage.StringToDbString, so the parameter and the value written into
			// the row view are in the same database form that Insert uses.
			object val = Storage.StringToDbString(NrInw.S_Indeks);
			Engine.AddKnown("NrInw", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("NrInw=@NrInw");
			if (dataRowView != null)
				dataRowView["NrInw"] = val;
		}
		if (isDirty_IloMies) {
			object val = IloMies;
			Engine.AddKnown("IloMies", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("IloMies=@IloMies");
			if (dataRowView != null)
				dataRowView["IloMies"] = val;
		}
		if (M1.isDirty_Tak_Nie_P) {
			// Each flag follows the same steps as IloMies, but the value is first converted to a
			// database bit, and that converted value is what goes into the row view.
			object val = Storage.BooleanToDbBit(M1.Tak_Nie_P);
			Engine.AddKnown("M1", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("M1=@M1");
			if (dataRowView != null)
				dataRowView["M1"] = val;
		}
		if (M2.isDirty_Tak_Nie_P) {
			object val = Storage.BooleanToDbBit(M2.Tak_Nie_P);
			Engine.AddKnown("M2", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("M2=@M2");
			if (dataRowView != null)
				dataRowView["M2"] = val;
		}
		if (M3.isDirty_Tak_Nie_P) {
			object val = Storage.BooleanToDbBit(M3.Tak_Nie_P);
			Engine.AddKnown("M3", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("M3=@M3");
			if (dataRowView != null)
				dataRowView["M3"] = val;
		}
		if (M4.isDirty_Tak_Nie_P) {
			object val = Storage.BooleanToDbBit(M4.Tak_Nie_P);
			Engine.AddKnown("M4", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("M4=@M4");
			if (dataRowView != null)
				dataRowView["M4"] = val;
		}
		if (M5.isDirty_Tak_Nie_P) {
			object val = Storage.BooleanToDbBit(M5.Tak_Nie_P);
			Engine.AddKnown("M5", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("M5=@M5");
			if (dataRowView != null)
				dataRowView["M5"] = val;
		}
		if (M6.isDirty_Tak_Nie_P) {
			object val = Storage.BooleanToDbBit(M6.Tak_Nie_P);
			Engine.AddKnown("M6", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("M6=@M6");
			if (dataRowView != null)
				dataRowView["M6"] = val;
		}
		if (M7.isDirty_Tak_Nie_P) {
			object val = Storage.BooleanToDbBit(M7.Tak_Nie_P);
			Engine.AddKnown("M7", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("M7=@M7");
			if (dataRowView != null)
				dataRowView["M7"] = val;
		}
		if (M8.isDirty_Tak_Nie_P) {
			object val = Storage.BooleanToDbBit(M8.Tak_Nie_P);
			Engine.AddKnown("M8", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("M8=@M8");
			if (dataRowView != null)
				dataRowView["M8"] = val;
		}
		if (M9.isDirty_Tak_Nie_P) {
			object val = Storage.BooleanToDbBit(M9.Tak_Nie_P);
			Engine.AddKnown("M9", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("M9=@M9");
			if (dataRowView != null)
				dataRowView["M9"] = val;
		}
		if (M10.isDirty_Tak_Nie_P) {
			object val = Storage.BooleanToDbBit(M10.Tak_Nie_P);
			Engine.AddKnown("M10", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("M10=@M10");
			if (dataRowView != null)
				dataRowView["M10"] = val;
		}
		if (M11.isDirty_Tak_Nie_P) {
			object val = Storage.BooleanToDbBit(M11.Tak_Nie_P);
			Engine.AddKnown("M11", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("M11=@M11");
			if (dataRowView != null)
				dataRowView["M11"] = val;
		}
		if (M12.isDirty_Tak_Nie_P) {
			object val = Storage.BooleanToDbBit(M12.Tak_Nie_P);
			Engine.AddKnown("M12", val);
			if (Sets.Length > 0)
				Sets.Append(", ");
			Sets.Append("M12=@M12");
			if (dataRowView != null)
				dataRowView["M12"] = val;
		}

		// When no column is dirty, no statement runs and the stored identity stays the same.
		if (Sets.Length > 0)
		{
			Engine.AddKnown("KeyRok", identityRok.Value);
			Engine.AddKnown("KeyKRST", identityKRST.Value);
			Engine.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			Engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + Sets + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
			Engine.Execute();
			// After the statement, the stored key takes the current key values, so the next Update
			// or Delete finds the row under its new key.
			UpdateIdentity();
		}
	}

	/// <summary>
	/// Deletes the row found by the stored key. The key must have been set by ReadIdentity, Insert
	/// or Update first; if a part is missing, .Value throws InvalidOperationException before any
	/// SQL runs.
	/// </summary>
	public virtual void Delete()
	{
		DataEngine Engine = new DataEngine(databaseName);
		// The stored key is used here, not the current Rok, KRST or NrInw values, so edits to
		// those values that have not been saved do not change which row is deleted.
		Engine.AddKnown("KeyRok", identityRok.Value);
		Engine.AddKnown("KeyKRST", identityKRST.Value);
		Engine.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
		Engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
		Engine.Execute();
	}

}
}
