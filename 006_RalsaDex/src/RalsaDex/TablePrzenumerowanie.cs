/*
 * Maps one row of a table in the INFRA database: six values held in holder objects (three int KRST
 * columns and three varchar NrInw columns) plus the id_num identity. A row is loaded with
 * ReadIdentity and the Read methods from a DataRowView, changed through the holders, and saved by
 * Write. Write inserts when no identity is held and otherwise updates only the columns whose dirty
 * flags are set. The table name comes from a static stack shared by all instances, so a SetSource
 * call redirects every instance's SQL until ResetSource pops it. Update leaves the dirty flags
 * set, so clearing them is left to ResetDirty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System.Text;

namespace RalsaDex
{
    public class TablePrzenumerowanie : ISqlTable
    {


    	/// <summary>
    	/// Query parts that are only passed on to the DataEngine built by GetSource; each stays
    	/// null until its setter is called.
    	/// </summary>
    	private string whereFilter;
    	private string fields;
    	private string order;
    	/// <summary>
    	/// Row this object was read from; ReadIdentity sets it, and Update copies saved values back
    	/// into it so the view matches the database.
    	/// </summary>
    	private DataRowView dataRowView;
    	/// <summary>
    	/// Value of id_num for the current row; 0 means no row is held, which makes Write insert.
    	/// Because the table's identity starts at 1, the value 0 never matches a stored row.
    	/// </summary>
    	private int identity;

    	private static string databaseName = "INFRA";
		private static string origSourceName = "przenum";
		/// <summary>
		/// Stack of source-name overrides shared by every instance; SetSource pushes and
		/// ResetSource pops, and the table name in use is read from the last index.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		private string SourceName
		{
			// The last index is the latest pushed override, so nested SetSource calls take effect
			// at once and ResetSource restores the previous name.
			get {return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count-1] : origSourceName;}
		}

		/// <summary>
		/// Current table name run through DataEngine.MakeSafeName before it is placed in SQL text;
		/// every statement below uses this rather than the raw name, except the existence check in
		/// CreateTable.
		/// </summary>
		private string SQLSafeSourceName
		{
			get {return DataEngine.MakeSafeName(SourceName);}
		}

		public virtual DataKRST KRST_1  
		{
			get { return data_KRST_1; }
		}
		public virtual DataS_Indeks NrInw_1  
		{
			get { return data_NrInw_1; }
		}
		public virtual DataKRST KRST_2  
		{
			get { return data_KRST_2; }
		}
		public virtual DataS_Indeks NrInw_2  
		{
			get { return data_NrInw_2; }
		}
		public virtual DataKRST KRST_3  
		{
			get { return data_KRST_3; }
		}
		public virtual DataS_Indeks NrInw_3  
		{
			get { return data_NrInw_3; }
		}

    	/// <summary>
    	/// One holder per column, created once with the object and reused across rows; the Read
    	/// methods overwrite their values, and the properties above expose these same instances.
    	/// </summary>
    	private DataKRST data_KRST_1 = new DataKRST();
		private DataS_Indeks data_NrInw_1 = new DataS_Indeks();
		private DataKRST data_KRST_2 = new DataKRST();
		private DataS_Indeks data_NrInw_2 = new DataS_Indeks();
		private DataKRST data_KRST_3 = new DataKRST();
		private DataS_Indeks data_NrInw_3 = new DataS_Indeks();

    	public virtual void ResetIdentity()
		{
			dataRowView = null;
			identity = 0;
		}

    	/// <summary>
    	/// Column 0 of the row view is cast straight to int, so the first column must hold id_num
    	/// as a non-null int or the cast throws.
    	/// </summary>
    	public virtual void ReadIdentity(DataRowView dataRowView)
    	{
    		this.dataRowView = dataRowView;
			identity = (int)dataRowView[0];
		}

    	/// <summary>
    	/// Each Read method copies one named column into its holder through a Storage converter;
    	/// ReadIdentity is separate, so a full load calls it plus all six.
    	/// </summary>
    	public virtual void ReadKRST_1(DataRowView dataRowView)
    	{
    		KRST_1.KRST = Storage.DbIntegerToInt(dataRowView["KRST1"]);
    	}

    	public virtual void ReadNrInw_1(DataRowView dataRowView)
    	{
    		NrInw_1.S_Indeks = Storage.DbStringToString(dataRowView["NrInw1"]);
    	}

    	public virtual void ReadKRST_2(DataRowView dataRowView)
    	{
    		KRST_2.KRST = Storage.DbIntegerToInt(dataRowView["KRST2"]);
    	}

    	public virtual void ReadNrInw_2(DataRowView dataRowView)
    	{
    		NrInw_2.S_Indeks = Storage.DbStringToString(dataRowView["NrInw2"]);
    	}

    	public virtual void ReadKRST_3(DataRowView dataRowView)
    	{
    		KRST_3.KRST = Storage.DbIntegerToInt(dataRowView["KRST3"]);
    	}

    	public virtual void ReadNrInw_3(DataRowView dataRowView)
    	{
    		NrInw_3.S_Indeks = Storage.DbStringToString(dataRowView["NrInw3"]);
    	}


    	/// <summary>
    	/// The explicit decimal-to-int cast drops the fraction toward zero, e.g. 3.9 gives 3 and
    	/// -3.9 gives -3, and it throws OverflowException outside the int range.
    	/// </summary>
    	public virtual object PrepareKRST_1(decimal val) {
        return (int)val;
    }

    /// <summary>
    /// A null input returns null rather than a converted value; any other object goes through
    /// Storage.NumberToDecimal and then the decimal overload.
    /// </summary>
    public virtual object PrepareKRST_1(object val)
    {
        if (val == null) return null;
        return PrepareKRST_1(Storage.NumberToDecimal(val));
    }

    public virtual object PrepareNrInw_1(string val) {
        return Storage.StringToDbString(val);
    }

    /// <summary>
    /// Non-null input must already be a string; the cast throws InvalidCastException for any other
    /// type.
    /// </summary>
    public virtual object PrepareNrInw_1(object val)
    {
        if (val == null) return null;
        return PrepareNrInw_1((string)val);
    }

    public virtual object PrepareKRST_2(decimal val) {
        return (int)val;
    }

    public virtual object PrepareKRST_2(object val)
    {
        if (val == null) return null;
        return PrepareKRST_2(Storage.NumberToDecimal(val));
    }

    public virtual object PrepareNrInw_2(string val) {
        return Storage.StringToDbString(val);
    }

    public virtual object PrepareNrInw_2(object val)
    {
        if (val == null) return null;
        return PrepareNrInw_2((string)val);
    }

    public virtual object PrepareKRST_3(decimal val) {
        return (int)val;
    }

    public virtual object PrepareKRST_3(object val)
    {
        if (val == null) return null;
        return PrepareKRST_3(Storage.NumberToDecimal(val));
    }

    public virtual object PrepareNrInw_3(string val) {
        return Storage.StringToDbString(val);
    }

    public virtual object PrepareNrInw_3(object val)
    {
        if (val == null) return null;
        return PrepareNrInw_3((string)val);
    }


    	/// <summary>
    	/// Registers the column with the FieldStack under a display name and group, giving a
    	/// getter, a setter through KRST, a second setter that assigns field_KRST instead, and a
    	/// dirty check. Both setters unbox with (int), so they need a boxed int, not another
    	/// numeric type.
    	/// </summary>
    	public virtual void RegisterKRST_1( FieldStack reflect)
    {
    	reflect.Register("KRST 1","Przenumerowanie",typeof(int),(FieldStack.GetValue) delegate(){return (object) KRST_1.KRST;},(FieldStack.SetValue) delegate(object val){KRST_1.KRST = (int) val;},(FieldStack.SetValue) delegate(object val){KRST_1.field_KRST = (int) val;},(FieldStack.IsDirty) delegate(){return KRST_1.isDirty_KRST;}
    );
    }
    public virtual void RegisterNrInw_1( FieldStack reflect)
    {
    	reflect.Register("NrInw 1","Przenumerowanie",typeof(string),(FieldStack.GetValue) delegate(){return NrInw_1.S_Indeks;},(FieldStack.SetValue) delegate(object val){NrInw_1.S_Indeks = (string) val;},(FieldStack.SetValue) delegate(object val){NrInw_1.field_S_Indeks = (string) val;},(FieldStack.IsDirty) delegate(){return NrInw_1.isDirty_S_Indeks;}
    );
    }
    public virtual void RegisterKRST_2( FieldStack reflect)
    {
    	reflect.Register("KRST 2","Przenumerowanie",typeof(int),(FieldStack.GetValue) delegate(){return (object) KRST_2.KRST;},(FieldStack.SetValue) delegate(object val){KRST_2.KRST = (int) val;},(FieldStack.SetValue) delegate(object val){KRST_2.field_KRST = (int) val;},(FieldStack.IsDirty) delegate(){return KRST_2.isDirty_KRST;}
    );
    }
    public virtual void RegisterNrInw_2( FieldStack reflect)
    {
    	reflect.Register("NrInw 2","Przenumerowanie",typeof(string),(FieldStack.GetValue) delegate(){return NrInw_2.S_Indeks;},(FieldStack.SetValue) delegate(object val){NrInw_2.S_Indeks = (string) val;},(FieldStack.SetValue) delegate(object val){NrInw_2.field_S_Indeks = (string) val;},(FieldStack.IsDirty) delegate(){return NrInw_2.isDirty_S_Indeks;}
    );
    }
    public virtual void RegisterKRST_3( FieldStack reflect)
    {
    	reflect.Register("KRST 3","Przenumerowanie",typeof(int),(FieldStack.GetValue) delegate(){return (object) KRST_3.KRST;},(FieldStack.SetValue) delegate(object val){KRST_3.KRST = (int) val;},(FieldStack.SetValue) delegate(object val){KRST_3.field_KRST = (int) val;},(FieldStack.IsDirty) delegate(){return KRST_3.isDirty_KRST;}
    );
    }
    public virtual void RegisterNrInw_3( FieldStack reflect)
    {
    	reflect.Register("NrInw 3","Przenumerowanie",typeof(string),(FieldStack.GetValue) delegate(){return NrInw_3.S_Indeks;},(FieldStack.SetValue) delegate(object val){NrInw_3.S_Indeks = (string) val;},(FieldStack.SetValue) delegate(object val){NrInw_3.field_S_Indeks = (string) val;},(FieldStack.IsDirty) delegate(){return NrInw_3.isDirty_S_Indeks;}
    );
    }


		/// <summary>
		/// Returns the base name, not any override pushed by SetSource, so it can differ from the
		/// table the SQL methods use.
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
		/// Describes each column as name, SQL type and display label; id_num has no label.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> sqlColumns = new List<SqlColumn>();
			sqlColumns.Add(new SqlColumn("id_num","int not null"));
			sqlColumns.Add(new SqlColumn("KRST1","int not null","KRST 1"));
			sqlColumns.Add(new SqlColumn("NrInw1","varchar(10) not null","NrInw 1"));
			sqlColumns.Add(new SqlColumn("KRST2","int not null","KRST 2"));
			sqlColumns.Add(new SqlColumn("NrInw2","varchar(10) not null","NrInw 2"));
			sqlColumns.Add(new SqlColumn("KRST3","int not null","KRST 3"));
			sqlColumns.Add(new SqlColumn("NrInw3","varchar(10) not null","NrInw 3"));
			return sqlColumns;
		}

		/// <summary>
		/// True if any of the six holders has its dirty flag set; all six are checked, with no
		/// early exit.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool isDirty = false;
			isDirty |= KRST_1.isDirty_KRST;
			isDirty |= NrInw_1.isDirty_S_Indeks;
			isDirty |= KRST_2.isDirty_KRST;
			isDirty |= NrInw_2.isDirty_S_Indeks;
			isDirty |= KRST_3.isDirty_KRST;
			isDirty |= NrInw_3.isDirty_S_Indeks;
			return isDirty;
		}

		public virtual void ResetDirty()
		{
			KRST_1.isDirty_KRST = false;
			NrInw_1.isDirty_S_Indeks = false;
			KRST_2.isDirty_KRST = false;
			NrInw_2.isDirty_S_Indeks = false;
			KRST_3.isDirty_KRST = false;
			NrInw_3.isDirty_S_Indeks = false;
		}


		/// <summary>
		/// Pushes an override that every instance uses at once; each call needs one matching
		/// ResetSource.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		public static void ResetSource()
		{
			// Pops the latest override; with none pushed, RemoveAt(-1) throws
			// ArgumentOutOfRangeException.
			tempSourceName.RemoveAt(tempSourceName.Count-1);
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

		public virtual DataEngine GetSource()
		{
			// Uses the current source name plus the stored fields, filter and order; any part
			// never set is passed as null.
			DataEngine data = new DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
			return data;
		}


		public virtual int KeyCount()
		{
			return 2;
		}

		/// <summary>
		/// Key 1 orders by KRST1 then NrInw1, and key 2 by KRST2 then NrInw2; any other number,
		/// e.g. 0 or 3, falls back to key 1. When normalOrder is false, DESC is applied to both
		/// columns.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if(keyNumber == 1) {
				if(normalOrder) {
					return "KRST1, NrInw1";
				} else {
					return "KRST1 DESC, NrInw1 DESC";
				}
			} else if(keyNumber == 2) {
				if(normalOrder) {
					return "KRST2, NrInw2";
				} else {
					return "KRST2 DESC, NrInw2 DESC";
				}
			} else {
				if(normalOrder) {
					return "KRST1, NrInw1";
				} else {
					return "KRST1 DESC, NrInw1 DESC";
				}
			}
		}

		public virtual void CreateTable()
		{
			string mssql = databaseName;
			// The existence check compares TABLE_NAME with the raw source name, with single quotes
			// doubled so it stays one literal, e.g. O'Neil becomes O''Neil. CREATE then uses the
			// safe name. id_num is IDENTITY(1,1), so new rows get 1, 2, 3 and so on.
			DataEngine data = new DataEngine(mssql,"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+(SourceName ?? "").Replace("'","''")+"') CREATE TABLE "+SQLSafeSourceName+" (id_num int IDENTITY(1,1), KRST1 int not null, NrInw1 varchar(10) not null, KRST2 int not null, NrInw2 varchar(10) not null, KRST3 int not null, NrInw3 varchar(10) not null)");
			data.Execute();
		}

		/// <summary>
		/// Returns true when no identity is held (identity is 0), which is the case where Write
		/// inserts.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return identity==0;
		}

		public virtual void Write()
		{
			// After an Insert the identity is set, so a second Write on the same object updates
			// that row instead of inserting again.
			if(HasIdentity()){
				Insert();
			}else{
				Update();
			}
		}

		public virtual void Insert()
		{
			// All six columns are written whatever their dirty flags. SCOPE_IDENTITY returns the
			// id_num created by this insert, and ReadIdentity stores it. dataRowView is not
			// touched here.
			DataEngine data = new DataEngine(databaseName,"INSERT INTO "+SQLSafeSourceName+" (KRST1, NrInw1, KRST2, NrInw2, KRST3, NrInw3) VALUES (@KRST1, @NrInw1, @KRST2, @NrInw2, @KRST3, @NrInw3); SELECT SCOPE_IDENTITY();");
			data.AddKnown("KRST1", KRST_1.KRST);
			data.AddKnown("NrInw1", Storage.StringToDbString(NrInw_1.S_Indeks));
			data.AddKnown("KRST2", KRST_2.KRST);
			data.AddKnown("NrInw2", Storage.StringToDbString(NrInw_2.S_Indeks));
			data.AddKnown("KRST3", KRST_3.KRST);
			data.AddKnown("NrInw3", Storage.StringToDbString(NrInw_3.S_Indeks));
			data.InitSource();
			identity = data.ReadIdentity();
		}

		public virtual void Update()
		{
			// Builds the SET list from dirty columns only, e.g. with KRST_2 and NrInw_3 dirty it
			// becomes KRST2=@KRST2, NrInw3=@NrInw3. Each dirty value is also written into
			// dataRowView when one is held, and the dirty flags stay set afterward.
			DataEngine data = new DataEngine(databaseName);
			StringBuilder sqlStatement = new StringBuilder();
			if (KRST_1.isDirty_KRST)
			{
				object value = KRST_1.KRST;
				data.AddKnown("KRST1", value);
				// A comma goes before every item but the first, so the list has no leading or
				// trailing separator.
				if(sqlStatement.Length>0){sqlStatement.Append(", "); }
				sqlStatement.Append("KRST1=@KRST1");
				if(dataRowView !=null){
					dataRowView["KRST1"] = value;

				}
			}
			if (NrInw_1.isDirty_S_Indeks)
			{
				object value = Storage.StringToDbString(NrInw_1.S_Indeks);
				data.AddKnown("NrInw1", value);
				if(sqlStatement.Length>0){sqlStatement.Append(", "); }
				sqlStatement.Append("NrInw1=@NrInw1");
				if(dataRowView !=null){
					dataRowView["NrInw1"] = value;

				}
			}
			if (KRST_2.isDirty_KRST)
			{
				object value = KRST_2.KRST;
				data.AddKnown("KRST2", value);
				if(sqlStatement.Length>0){sqlStatement.Append(", "); }
				sqlStatement.Append("KRST2=@KRST2");
				if(dataRowView !=null){
					dataRowView["KRST2"] = value;

				}
			}
			if (NrInw_2.isDirty_S_Indeks)
			{
				object value = Storage.StringToDbString(NrInw_2.S_Indeks);
				data.AddKnown("NrInw2", value);
				if(sqlStatement.Length>0){sqlStatement.Append(", "); }
				sqlStatement.Append("NrInw2=@NrInw2");
				if(dataRowView !=null){
					dataRowView["NrInw2"] = value;

				}
			}
			if (KRST_3.isDirty_KRST)
			{
				object value = KRST_3.KRST;
				data.AddKnown("KRST3", value);
				if(sqlStatement.Length>0){sqlStatement.Append(", "); }
				sqlStatement.Append("KRST3=@KRST3");
				if(dataRowView !=null){
					dataRowView["KRST3"] = value;

				}
			}
			if (NrInw_3.isDirty_S_Indeks)
			{
				object value = Storage.StringToDbString(NrInw_3.S_Indeks);
				data.AddKnown("NrInw3", value);
				if(sqlStatement.Length>0){sqlStatement.Append(", "); }
				sqlStatement.Append("NrInw3=@NrInw3");
				if(dataRowView !=null){
					dataRowView["NrInw3"] = value;

				}
			}
			// With no dirty column nothing is executed, so an UPDATE with an empty SET clause is
			// never sent.
			if(sqlStatement.Length>0)
			{
				data.Add("KeyIdentity",identity);
				data.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+sqlStatement+" WHERE id_num=@KeyIdentity");
				data.Execute();
			}
		}

		public virtual void Delete()
		{
			// Deletes by id_num; with identity 0 no row matches, since ids start at 1. The holders
			// and identity keep their values afterward.
			DataEngine data = new DataEngine(databaseName);
			data.Add("KeyIdentity",identity);
			data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
			data.Execute();
		}


    }

}
