/*
 * Reads and writes rows of a four-column table named a_rob31 in the INFRA_ROB database. The
 * composite key is Zak, Stan and MatOdp. ReadIdentity records the key of a row that was loaded.
 * Write then calls Update, which changes only the columns marked dirty and finds the row by the
 * recorded key. When no key is recorded (for example after ResetIdentity), Write calls Insert,
 * which then records the new key. The table name can be swapped for a stack of temporary names
 * shared by all instances, through SetSource and ResetSource. FieldStack callers reach the columns
 * through getter and setter delegates registered by the Register methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
//Utworzenie klasy

public class TableROB_Materialni : ISqlTable  {
    /// <summary>
    /// Static, so all instances share it.
    /// </summary>
    private static string databaseName = "INFRA_ROB";
    private static string origSourceName = "a_rob31";
    /// <summary>
    /// Used as a stack by SetSource and ResetSource. Because it is static, a pushed name applies to
    /// every instance until it is popped.
    /// </summary>
    private static List<string> tempSourceName = new List<string>();

	
	//Zestaw znacznikow pol dla dotychczas zdefiniowanych kol

	private         DataSY_zakladu_Z data_Zak = new DataSY_zakladu_Z();
	private         DataKonto_anal_ data_Stan = new DataKonto_anal_();
	private         DataKonto_anal_ data_MatOdp = new DataKonto_anal_();
	private         Datanazwa_1 data_Nazwa = new Datanazwa_1();

    // Kody dzialan, ktore musza sie wykonac tuz przed inicjalizacja zmiennych reprezentujacych kolumny

    private String whereFilter;
    /// <summary>
    /// fields, order and whereFilter stay null until their setters run. GetSource passes them to
    /// DataEngine exactly as stored.
    /// </summary>
    private String fields;
    private String order;
    /// <summary>
    /// The loaded row, kept so that Update can copy changed values back into it. It is null after
    /// ResetIdentity.
    /// </summary>
    private DataRowView dataRowView;
    /// <summary>
    /// The most recently pushed temporary name wins. For example, after SetSource("x") then
    /// SetSource("y") the name is y, and after one ResetSource it is x. With an empty stack the
    /// base name is used.
    /// </summary>
    private String SourceName {
      get { 
        if (tempSourceName.Count > 0) 
          return(tempSourceName[tempSourceName.Count - 1]); 
        else
          return(origSourceName); } }

    
	public  virtual DataSY_zakladu_Z Zak	{ get { return data_Zak; } }

	public  virtual DataKonto_anal_ Stan	{ get { return data_Stan; } }

	public  virtual DataKonto_anal_ MatOdp	{ get { return data_MatOdp; } }

	public  virtual Datanazwa_1 Nazwa	{ get { return data_Nazwa; } }

    /// <summary>
    /// Every SQL statement except the INFORMATION_SCHEMA lookup gets its table name through this
    /// property, wrapped by DataEngine.MakeSafeName.
    /// </summary>
    private String SQLSafeSourceName { get { return(DataEngine.MakeSafeName(SourceName)); } }

    // Kody dzialan, ktore musza sie wykonac na poczatku wiazania kolumn do tabeli

    private Int32? identityZak = null;
    /// <summary>
    /// A null in any of the three key parts means the object has no stored row. HasIdentity and
    /// Write rely on this.
    /// </summary>
    private Int32? identityStan = null;
    private Int32? identityMatOdp = null;

    /// <summary>
    /// After this call, Write will INSERT rather than UPDATE, and Update will not copy values into
    /// any row view.
    /// </summary>
    public virtual void ResetIdentity()
    {
        dataRowView = null;
        identityZak = null;
        identityStan = null;
        identityMatOdp = null;
    }

    /// <summary>
    /// Keeps both the row view and its key, so later Update and Delete calls target this database
    /// row.
    /// </summary>
    public virtual void ReadIdentity(DataRowView dataRowView)
    {
      this.dataRowView = dataRowView;
      identityZak = Storage.DbIntegerToInt(dataRowView["Zak"]);
      identityStan = Storage.DbIntegerToInt(dataRowView["Stan"]);
      identityMatOdp = Storage.DbIntegerToInt(dataRowView["MatOdp"]);
    }

    /// <summary>
    /// Reads the field_ members of the key holders, not their property getters. It runs after a
    /// successful Insert or Update, so the recorded key follows any key change just written.
    /// </summary>
    private void UpdateIdentity()
    {
      identityZak = Zak.field_SY_zakladu_Z;
      identityStan = Stan.field_Konto_anal_;
      identityMatOdp = MatOdp.field_Konto_anal_;
    }

    // Kody dzialan, ktore musza sie wykonac dla wiazania kolumn do tabeli

    public virtual void ReadZak(DataRowView dataRowView)
    {
      // Each Read method sets a value through the holder's property, not its field_ member, so the
      // loaded value takes the same path as a value set from code.
      Zak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["Zak"]);
    }

    public virtual void ReadStan(DataRowView dataRowView)
    {
      Stan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["Stan"]);
    }

    public virtual void ReadMatOdp(DataRowView dataRowView)
    {
      MatOdp.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["MatOdp"]);
    }

    public virtual void ReadNazwa(DataRowView dataRowView)
    {
      Nazwa.nazwa_1 = Storage.DbStringToString(dataRowView["Nazwa"]);
    }

    /// <summary>
    /// The explicit decimal-to-int cast drops the fraction toward zero, so 3.7 becomes 3 and -3.7
    /// becomes -3. A value outside the Int32 range throws OverflowException.
    /// </summary>
    public virtual object PrepareZak(decimal val)
    {
      return (int)val;
    }

    public virtual object PrepareZak(object val)
    {
      // A null stays null. Any other object is converted with Storage.NumberToDecimal and then
      // truncated by the decimal overload.
      if (val == null) return(null);
      return(PrepareZak(Storage.NumberToDecimal(val)));
    }

    public virtual object PrepareStan(decimal val)
    {
      return (int)val;
    }

    public virtual object PrepareStan(object val)
    {
      if (val == null) return(null);
      return(PrepareStan(Storage.NumberToDecimal(val)));
    }

    public virtual object PrepareMatOdp(decimal val)
    {
      return (int)val;
    }

    public virtual object PrepareMatOdp(object val)
    {
      if (val == null) return(null);
      return(PrepareMatOdp(Storage.NumberToDecimal(val)));
    }

    public virtual object PrepareNazwa(string val)
    {
      return Storage.StringToDbString(val);
    }

    public virtual object PrepareNazwa(object val)
    {
      if (val == null) return(null);
      // A non-string argument throws InvalidCastException here.
      return(PrepareNazwa((string)val));
    }


    
	public virtual void RegisterZak(FieldStack reflect) {
		// Registers the column name, a table label, the CLR type, a getter, a setter that goes
		// through the property, a setter that writes field_ directly, and a dirty check. The (int)
		// unbox only accepts a boxed Int32, so a boxed long or decimal throws
		// InvalidCastException.
		reflect.Register("Zak", "ROB Materialni", typeof(System.Int32),
			delegate () { return (object)Zak.SY_zakladu_Z; },
			delegate (object val) { Zak.SY_zakladu_Z = (int)val; },
			delegate (object val) { Zak.field_SY_zakladu_Z = (int)val; },
			delegate () { return Zak.isDirty_SY_zakladu_Z; }
        );
	}

	public virtual void RegisterStan(FieldStack reflect) {
		reflect.Register("Stan", "ROB Materialni", typeof(System.Int32),
			delegate () { return (object)Stan.Konto_anal_; },
			delegate (object val) { Stan.Konto_anal_ = (int)val; },
			delegate (object val) { Stan.field_Konto_anal_ = (int)val; },
			delegate () { return Stan.isDirty_Konto_anal_; }
        );
	}

	public virtual void RegisterMatOdp(FieldStack reflect) {
		reflect.Register("MatOdp", "ROB Materialni", typeof(System.Int32),
			delegate () { return (object)MatOdp.Konto_anal_; },
			delegate (object val) { MatOdp.Konto_anal_ = (int)val; },
			delegate (object val) { MatOdp.field_Konto_anal_ = (int)val; },
			delegate () { return MatOdp.isDirty_Konto_anal_; }
        );
	}

	public virtual void RegisterNazwa(FieldStack reflect) {
		reflect.Register("Nazwa", "ROB Materialni", typeof(System.String),
			delegate () { return (object)Nazwa.nazwa_1; },
			delegate (object val) { Nazwa.nazwa_1 = (string)val; },
			delegate (object val) { Nazwa.field_nazwa_1 = (string)val; },
			delegate () { return Nazwa.isDirty_nazwa_1; }
        );
	}



public virtual string GetName() { return origSourceName; }
public virtual string GetDatabase() { return databaseName; }


/// <summary>
/// Lists the same four columns, types and nullability that CreateTable writes into its CREATE TABLE
/// statement.
/// </summary>
public virtual List<SqlColumn> GetStructure() {

List<SqlColumn> list = new List<SqlColumn>();

			list.Add(new SqlColumn("Zak", "int not null", "Zak"));
			list.Add(new SqlColumn("Stan", "int not null", "Stan"));
			list.Add(new SqlColumn("MatOdp", "int not null", "MatOdp"));
			list.Add(new SqlColumn("Nazwa", "varchar(30) not null", "Nazwa"));

return(list);
}


    /// <summary>
    /// True when any of the four column holders reports a change.
    /// </summary>
    public virtual bool IsDirty()
	{
		bool changed = false;

		changed = changed || Zak.isDirty_SY_zakladu_Z;
		changed = changed || Stan.isDirty_Konto_anal_;
		changed = changed || MatOdp.isDirty_Konto_anal_;
		changed = changed || Nazwa.isDirty_nazwa_1;

		return(changed);
	}


	public virtual void ResetDirty()
	{
			Zak.isDirty_SY_zakladu_Z = false;
			Stan.isDirty_Konto_anal_ = false;
			MatOdp.isDirty_Konto_anal_ = false;
			Nazwa.isDirty_nazwa_1 = false;
	}

	public static void SetSource(String source)
	{
		tempSourceName.Add(source);
	}

	public static void ResetSource()
	{
		// Pops the last temporary name. On an empty stack, RemoveAt(-1) throws
		// ArgumentOutOfRangeException, so each call must match an earlier SetSource.
		tempSourceName.RemoveAt(tempSourceName.Count - 1);
	}

	public virtual void SetFields(String fields)
	{
		this.fields = fields;
	}

	public virtual void SetOrder(String order)
	{
		this.order = order;
	}

	public virtual void SetWhereFilter(String whereFilter)
	{
		this.whereFilter = whereFilter;
	}

    public virtual DataEngine GetSource()
    {
      DataEngine o_ = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);

      return(o_);
    }

    public virtual Int32 KeyCount()
    {
        return(1);
    }

    /// <summary>
    /// Only one key exists, so every keyNumber returns the same column list. normalOrder only
    /// chooses between ascending order and all-DESC order.
    /// </summary>
    public virtual String GetKey(Int32 keyNumber, Boolean normalOrder)
    {
		if (keyNumber == 1) 
        {
            if (normalOrder)
            {
				return("Zak, Stan, MatOdp");
            }
            else
            {
				return("Zak DESC, Stan DESC, MatOdp DESC");
            }
        }
		else
        {
            if (normalOrder)
            {
				return("Zak, Stan, MatOdp");
            }
            else
            {
				return("Zak DESC, Stan DESC, MatOdp DESC");
            }
        }

    }

    public virtual void CreateTable()
    {
      // The existence check quotes the raw name as a string literal, doubling single quotes (a
      // name a'b becomes 'a''b'). The CREATE statement uses the name from MakeSafeName. The table
      // is created only when INFORMATION_SCHEMA has no table with that name.
      DataEngine o_ = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + (SourceName ?? String.Empty).Replace("'", "''") + "') " +
          						      "CREATE TABLE " + SQLSafeSourceName + 
                                      " (Zak int not null, Stan int not null, MatOdp int not null, Nazwa varchar(30) not null)");
      o_.Execute();
    }

    public virtual Boolean HasIdentity()
    {
        // Returns true when any key part is missing, meaning there is no stored row yet, and that
        // is the case in which Write inserts.
        if (identityZak == null || identityStan == null || identityMatOdp == null)
            return(true);
        else
            return(false);
    }

    public virtual void Write()
    {
        if (HasIdentity())
            Insert();
        else
            Update();
    }

    // Kody dzialan, ktore musza sie wykonac dla procedury wstawiania

    public virtual void Insert()
    {
      // The statement ends with SELECT SCOPE_IDENTITY(). InitSource runs it through the engine,
      // and the result is not read here.
      DataEngine o_ = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName +
      		" (Zak, Stan, MatOdp, Nazwa)" + 
			" VALUES (@Zak, @Stan, @MatOdp, @Nazwa); SELECT SCOPE_IDENTITY();");

            o_.AddKnown("Zak", Zak.SY_zakladu_Z);
            o_.AddKnown("Stan", Stan.Konto_anal_);
            o_.AddKnown("MatOdp", MatOdp.Konto_anal_);
            o_.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.nazwa_1));

        o_.InitSource();
	    // Records the key that was just inserted. Without this, a second Write would insert the
	    // row again instead of updating it.
	    UpdateIdentity();
    }

    // Kody dzialan, ktore musza sie wykonac dla procedury uaktualniania

    public virtual void Update()
    {
      DataEngine o_ = new DataEngine(databaseName);

      // Without a full recorded key there is no row to match, so the method returns without doing
      // anything.
      if (identityZak == null || identityStan == null || identityMatOdp == null) return;
      
      StringBuilder SQLHelper = new StringBuilder();


        // Only dirty columns go into the SET list. For example, with Stan and Nazwa dirty it
        // becomes "Stan=@Stan, Nazwa=@Nazwa". Each changed value is also copied into the kept row
        // view so the loaded data stays in step.
        if (Zak.isDirty_SY_zakladu_Z)
        {
            Object val = Zak.SY_zakladu_Z;

            o_.AddKnown("Zak", val); 

            if (SQLHelper.Length > 0)
              SQLHelper.Append(", ");
            SQLHelper.Append("Zak=@Zak");

            if (dataRowView != null)
                dataRowView["Zak"] = val;
        }

        if (Stan.isDirty_Konto_anal_)
        {
            Object val = Stan.Konto_anal_;

            o_.AddKnown("Stan", val); 

            if (SQLHelper.Length > 0)
              SQLHelper.Append(", ");
            SQLHelper.Append("Stan=@Stan");

            if (dataRowView != null)
                dataRowView["Stan"] = val;
        }

        if (MatOdp.isDirty_Konto_anal_)
        {
            Object val = MatOdp.Konto_anal_;

            o_.AddKnown("MatOdp", val); 

            if (SQLHelper.Length > 0)
              SQLHelper.Append(", ");
            SQLHelper.Append("MatOdp=@MatOdp");

            if (dataRowView != null)
                dataRowView["MatOdp"] = val;
        }

        if (Nazwa.isDirty_nazwa_1)
        {
            Object val = Storage.StringToDbString(Nazwa.nazwa_1);

            o_.AddKnown("Nazwa", val); 

            if (SQLHelper.Length > 0)
              SQLHelper.Append(", ");
            SQLHelper.Append("Nazwa=@Nazwa");

            if (dataRowView != null)
                dataRowView["Nazwa"] = val;
        }


        // When nothing is dirty, no statement is sent and the recorded key stays as it was. Dirty
        // flags are not cleared here, and ResetDirty has to be called for that.
        if (SQLHelper.Length > 0)
        {
            // The WHERE clause uses the previously recorded key, not the new values, so a dirty
            // key column is changed on the existing row.
            o_.AddKnown("KeyZak", identityZak.Value);
            o_.AddKnown("KeyStan", identityStan.Value);
            o_.AddKnown("KeyMatOdp", identityMatOdp.Value);

            o_.SetSQL("UPDATE " + SQLSafeSourceName +
                      " SET " +
                      SQLHelper +
                      " WHERE " +
                      "Zak=@KeyZak AND " +
                      "Stan=@KeyStan AND " +
                      "MatOdp=@KeyMatOdp");
            o_.Execute();
            // Moves the recorded key to the values just written, so later Update or Delete calls
            // find the row under its new key.
            UpdateIdentity();
        }
    }

    // Kody dzialan, ktore musza sie wykonac w procedurze usuwania

    public virtual void Delete()
    {
      DataEngine o_ = new DataEngine(databaseName);

      // Calling .Value on a null Int32? throws InvalidOperationException, so Delete needs a
      // recorded key from ReadIdentity, Insert or Update first.
      o_.AddKnown("KeyZak", identityZak.Value);
      o_.AddKnown("KeyStan", identityStan.Value);
      o_.AddKnown("KeyMatOdp", identityMatOdp.Value);

      o_.SetSQL("DELETE FROM " + SQLSafeSourceName +
                " WHERE Zak=@KeyZak AND Stan=@KeyStan AND MatOdp=@KeyMatOdp");

      // Only the database row is removed. The recorded key, the row view and the field values are
      // left as they were.
      o_.Execute();
    }


    }
    }
