/*
 * Maps one row of a table in the INFRA_ROB database to a typed object with four columns plus an
 * identity key, and writes it back through DataEngine with parameterised SQL. Each property setter
 * normalises the value and, only when it changes, sets that column's dirty flag and raises its
 * update event. Read* methods load values from a DataRowView, and ReadIdentity captures the row
 * key that Write, Update and Delete depend on. The table name comes from a static stack that
 * SetSource and ResetSource push and pop, shared by every instance, so each push needs a matching
 * pop.
 */
namespace RalsaDex
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Data;
	using global::System.Reflection;
	using global::System.Text;
	
	using global::KMPRuntime.Lang;
	using global::KMPRuntime.Database;
	
	public class TableROB_Auto_Dek : ISqlTable
	{
		private static string databaseName = "INFRA_ROB";
		/// <summary>
		/// GetName always reports this name, even while a pushed name is active; queries and writes
		/// go through SourceName instead.
		/// </summary>
		private static string origSourceName = "a_rob3";	
		
		/// <summary>
		/// Static stack of override table names, used last-in-first-out by SourceName, SetSource
		/// and ResetSource.
		/// </summary>
		private static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();  
		private string SourceName
		{
			get
			{
				// The most recent name pushed by SetSource wins while any are pushed, and the
				// list is static, so it applies to every instance.
				if (tempSourceName.Count > 0) { return tempSourceName[tempSourceName.Count - 1]; }
				else { return origSourceName; }
			}
		}
		/// <summary>
		/// Used wherever the name is spliced into SQL text; CreateTable instead passes the raw
		/// SourceName as a parameter for its existence check.
		/// </summary>
		private string SQLSafeSourceName
		{
			get { return DataEngine.MakeSafeName(SourceName); }
		}
		
		/// <summary>
		/// These three strings go unchanged into the DataEngine built by GetSource and stay null
		/// until their setters are called.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		
		/// <summary>
		/// Row view this object was read from; Update copies changed values back into it so the
		/// view matches the database.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// Row key in id_num; 0 means no row is attached, which Write uses to choose Insert over
		/// Update.
		/// </summary>
		private int identity = 0;
				
		//Kod
		private const string format_Kod = "##";
		
		public virtual string FormatKod
		{
			get{ return format_Kod; }
		}
		
		public int field_Kod;
		public virtual int Kod
		{
			get{ return this.field_Kod; }
		
			set
			{
			    // Assigning the current value does nothing, so no dirty flag and no event;
			    // handlers get a null EventArgs.
			    if (this.field_Kod != value)
			    {
			    	this.field_Kod = value;
			    	this.isDirty_Kod = true;    
			    	
			    	if (this.handlerUpdate_Kod != null) { this.handlerUpdate_Kod(this, null); }
			    }
			}
		}
		
		/// <summary>
		/// Text form of Kod, converted both ways by Language using the "##" format.
		/// </summary>
		public virtual string Kod_String
		{
			get { return Language.Str(Kod, format_Kod); }
			set { Kod = Language.ValInt(value, format_Kod); }
		}
		
		public bool isDirty_Kod = false;
		
		//Nazwa
		public string field_Nazwa = Language.ZeroStr("", format_Nazwa);
		/// <summary>
		/// Nazwa values are passed through Language.ZeroStr with this format both in the field
		/// initialiser and in the setter.
		/// </summary>
		private const string format_Nazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		public virtual string FormatNazwa
		{
			get{ return format_Nazwa; }
		}
		
		public virtual string Nazwa
		{
			get{ return this.field_Nazwa; }
		
			set
			{
			    // The comparison uses the normalised value, so input that normalises to the
			    // current text neither marks the field dirty nor raises the event.
			    if (this.field_Nazwa != Language.ZeroStr(value, format_Nazwa))
			    {
			    	this.field_Nazwa = Language.ZeroStr(value, format_Nazwa);
			    	this.isDirty_Nazwa = true;    
			    	
			    	if (this.handlerUpdate_Nazwa != null) { this.handlerUpdate_Nazwa(this, null); }
			    }
			}
		}
		
		public bool isDirty_Nazwa = false;
		
		//StawkaVAT
		private const string format_Stawka_VAT = "##";
		
		public virtual string FormatStawka_VAT
		{
			get{ return format_Stawka_VAT; }
		}
		
		public int field_Stawka_VAT;
		public virtual int Stawka_VAT
		{
			get{ return this.field_Stawka_VAT; }
		
			set
			{
			    if (this.field_Stawka_VAT != value)
			    {
			    	this.field_Stawka_VAT = value;
			    	this.isDirty_Stawka_VAT = true;    
			    	
			    	if (this.handlerUpdate_Stawka_VAT != null) { this.handlerUpdate_Stawka_VAT(this, null); }
			    }
			}
		}
		
		public virtual string Stawka_VAT_String
		{
			get { return Language.Str(Stawka_VAT, format_Stawka_VAT); }
			set { Stawka_VAT = Language.ValInt(value, format_Stawka_VAT); }
		}
		
		public bool isDirty_Stawka_VAT = false;
		
		//Czy_komentarz?
		private const string format_Czy_komentarz_ = "X";
		
		public virtual string FormatCzy_komentarz_
		{
			get{ return format_Czy_komentarz_; }
		}
		
		public bool field_Czy_komentarz_;
		/// <summary>
		/// Same change-only rule as Kod; the text form below goes through Language.Str and ValBool
		/// with the "X" format.
		/// </summary>
		public virtual bool Czy_komentarz_
		{
			get{ return this.field_Czy_komentarz_; }
		
			set
			{
			    if (this.field_Czy_komentarz_ != value)
			    {
			    	this.field_Czy_komentarz_ = value;
			    	this.isDirty_Czy_komentarz_ = true;    
			    	
			    	if (this.handlerUpdate_Czy_komentarz_ != null) { this.handlerUpdate_Czy_komentarz_(this, null); }
			    }
			}
		}
		
		public virtual string Czy_komentarz__String
		{
			get { return Language.Str(Czy_komentarz_, format_Czy_komentarz_); }
			set { Czy_komentarz_ = Language.ValBool(value, format_Czy_komentarz_); }
		}
		
		public bool isDirty_Czy_komentarz_ = false;
		
		
		private EventHandler handlerUpdate_Kod;
		public event EventHandler eventUpdate_Kod
		{
			// Synchronized locks on the instance, so concurrent add and remove on the same object
			// do not lose handlers.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { handlerUpdate_Kod += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { handlerUpdate_Kod -= value; }
		}
		
		private EventHandler handlerUpdate_Nazwa;
		public event EventHandler eventUpdate_Nazwa
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { handlerUpdate_Nazwa += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { handlerUpdate_Nazwa -= value; }
		}
		
		private EventHandler handlerUpdate_Stawka_VAT;
		public event EventHandler eventUpdate_Stawka_VAT
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { handlerUpdate_Stawka_VAT += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { handlerUpdate_Stawka_VAT -= value; }
		}
		
		private EventHandler handlerUpdate_Czy_komentarz_;
		public event EventHandler eventUpdate_Czy_komentarz_
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { handlerUpdate_Czy_komentarz_ += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { handlerUpdate_Czy_komentarz_ -= value; }
		}
		
		public virtual void ResetIdentity()
		{
		    this.dataRowView = null;
			this.identity = 0;
		}
		
		/// <summary>
		/// Column 0 must hold id_num as a boxed int, as in GetStructure's column order; any other
		/// type makes the unboxing cast throw.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			this.identity = (int)dataRowView[0];
		}

		/// <summary>
		/// The Read* methods go through the property setters, so loading a value that differs from
		/// the current one marks it dirty and fires its event; call ResetDirty after loading a row
		/// if it should start clean.
		/// </summary>
		public virtual void ReadKod(DataRowView dataRowView)
		{
		    this.Kod = Storage.DbIntegerToInt(dataRowView["Kod"]);
		}
		
		public virtual void ReadNazwa(DataRowView dataRowView)
		{
		    this.Nazwa = Storage.DbStringToString(dataRowView["Nazwa"]);
		}
		
		public virtual void ReadStawka_VAT(DataRowView dataRowView)
		{
		    this.Stawka_VAT = Storage.DbIntegerToInt(dataRowView["StawkaVAT"]);
		}
		
		public virtual void ReadCzy_komentarz_(DataRowView dataRowView)
		{
		    this.Czy_komentarz_ = Storage.DbBoolToBoolean(dataRowView["Czykomentarz"]);
		}
		
		/// <summary>
		/// The explicit cast drops the fraction toward zero, e.g. 12.7m gives 12, and throws
		/// OverflowException for values outside the int range.
		/// </summary>
		public virtual object PrepareKod(decimal val)
		{
		    return (int)val;
		}
		/// <summary>
		/// A null input gives null; anything else is first turned into a decimal by
		/// Storage.NumberToDecimal.
		/// </summary>
		public virtual object PrepareKod(object val)
		{
		    if (val == null) { return null; }
		    return PrepareKod(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareNazwa(string val)
		{
		    return Storage.StringToDbString(val);
		}
		public virtual object PrepareNazwa(object val)
		{
		    if (val == null) { return null; }
		    // The cast throws InvalidCastException if val is not a string.
		    return PrepareNazwa((string)val);
		}
		
		public virtual object PrepareStawka_VAT(decimal val)
		{
		    return (int)val;
		}
		public virtual object PrepareStawka_VAT(object val)
		{
		    if (val == null) { return null; }
		    return PrepareStawka_VAT(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareCzy_komentarz_(bool val)
		{
		    return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareCzy_komentarz_(object val)
		{
		    if (val == null) { return null; }
		    return PrepareCzy_komentarz_((bool)val);
		}
		
		
		/// <summary>
		/// Registers a getter, a setter through the property that flags dirty and raises the event,
		/// a raw setter that writes the field without either, and a dirty-flag reader, under the
		/// label "Kod".
		/// </summary>
		public virtual void RegisterKod(FieldStack reflect)
		{
		 	reflect.Register(
                "Kod",
                "ROB Auto Dek",
                typeof(int),
                delegate() { return Kod; },
                delegate(object val) { Kod = ((int)val); },
                delegate(object val) { field_Kod = ((int)val); },
                delegate() { return isDirty_Kod; }
            );   
		}
		
		public virtual void RegisterNazwa(FieldStack reflect)
		{
		 	reflect.Register(
                "Nazwa",
                "ROB Auto Dek",
                typeof(string),
                delegate() { return Nazwa; },
                delegate(object val) { Nazwa = ((string)val); },
                delegate(object val) { field_Nazwa = ((string)val); },
                delegate() { return isDirty_Nazwa; }
            );   
		}
		
		public virtual void RegisterStawka_VAT(FieldStack reflect)
		{
		 	reflect.Register(
                "Stawka VAT",
                "ROB Auto Dek",
                typeof(int),
                delegate() { return Stawka_VAT; },
                delegate(object val) { Stawka_VAT = ((int)val); },
                delegate(object val) { field_Stawka_VAT = ((int)val); },
                delegate() { return isDirty_Stawka_VAT; }
            );   
		}
		
		public virtual void RegisterCzy_komentarz_(FieldStack reflect)
		{
		 	reflect.Register(
                "Czy komentarz ?",
                "ROB Auto Dek",
                typeof(bool),
                delegate() { return Czy_komentarz_; },
                delegate(object val) { Czy_komentarz_ = ((bool)val); },
                delegate(object val) { field_Czy_komentarz_ = ((bool)val); },
                delegate() { return isDirty_Czy_komentarz_; }
            );   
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
		/// Database column names differ from the display labels used at registration, e.g.
		/// StawkaVAT against "Stawka VAT"; id_num has no label.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
		    List<SqlColumn> output = new List<SqlColumn>();
		    
		    output.Add(new SqlColumn("id_num", "int not null"));
		    output.Add(new SqlColumn("Kod", "int not null", "Kod"));
		    output.Add(new SqlColumn("Nazwa", "varchar(39) not null", "Nazwa"));
		    output.Add(new SqlColumn("StawkaVAT", "int not null", "Stawka VAT"));
		    output.Add(new SqlColumn("Czykomentarz", "bit not null", "Czy komentarz ?"));
		    
		    return output;
		}
		
		public virtual bool IsDirty()
		{
			// True when at least one of the four column flags is set.
			bool output = false; output = output || this.isDirty_Kod; output = output || this.isDirty_Nazwa; output = output || this.isDirty_Stawka_VAT; output = output || this.isDirty_Czy_komentarz_;
			return output;
		}
		
		/// <summary>
		/// Insert and Update leave the flags set; this is the call that clears them.
		/// </summary>
		public virtual void ResetDirty()
		{
			this.isDirty_Kod = false; this.isDirty_Nazwa = false; this.isDirty_Stawka_VAT = false; this.isDirty_Czy_komentarz_ = false;
		}
		/// <summary>
		/// Pushes a name that takes effect at once for every instance until the matching
		/// ResetSource.
		/// </summary>
		public static void SetSource(string source)
		{
		    tempSourceName.Add(source);
		}
		
		public static void ResetSource()
		{
		    // Pops the last pushed name, the one SourceName reads; calling this with
		    // nothing pushed makes RemoveAt get -1 and throw.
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
		/// Captures the current pushed name, fields, filter and order at call time; later changes
		/// do not alter an engine already built.
		/// </summary>
		public virtual DataEngine GetSource()
		{
		    DataEngine output = new DataEngine(databaseName,
                fields,
                SQLSafeSourceName,
                whereFilter,
                order
            );
            return output;
		}
		
		public virtual int KeyCount()
		{
		    return 1;
		}
		
		/// <summary>
		/// Sort clause on Kod then StawkaVAT, ascending when normalOrder is true, otherwise with
		/// DESC on both columns.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
		    if (keyNumber == 1)
		    {
		    	if (normalOrder) { return "Kod, StawkaVAT"; }
		    	else { return "Kod DESC, StawkaVAT DESC"; }
		    }
		    
		    
		    if (normalOrder) { return "Kod, StawkaVAT"; }
		    else { return "Kod DESC, StawkaVAT DESC"; }
		}
		
		public virtual void CreateTable()
		{
		    DataEngine source = new DataEngine(databaseName);
		    source.Add("TableName", SourceName);
		    // The existence test matches TABLE_NAME only, in any schema; IDENTITY(1,1) numbers
		    // rows from 1, so a stored row never has id 0, the value this class uses for no row.
		    source.SetSQL("IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) " +
                    "CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Kod int not null, Nazwa varchar(39) not null, StawkaVAT int not null, Czykomentarz bit not null)");
		    source.Execute();
		}
		
		public virtual bool HasIdentity()
		{
			return (this.identity == 0);
		}
		
		/// <summary>
		/// After a successful Insert the identity is set, so a second Write on the same object
		/// updates that row instead of adding another.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity()) { Insert(); }
			else { Update(); }
		}
		
		public virtual void Insert()
		{
		    DataEngine source = new DataEngine(databaseName,
                "INSERT INTO " + SQLSafeSourceName + " (Kod, Nazwa, StawkaVAT, Czykomentarz) VALUES (@Kod, @Nazwa, @StawkaVAT, @Czykomentarz); SELECT SCOPE_IDENTITY();");
		    source.AddKnown("Kod", this.Kod);
		    source.AddKnown("Nazwa", Storage.StringToDbString(this.Nazwa));
		    source.AddKnown("StawkaVAT", this.Stawka_VAT);
		    source.AddKnown("Czykomentarz", Storage.BooleanToDbBit(this.Czy_komentarz_));
		    source.InitSource();
		    
		    this.identity = source.ReadIdentity();
		}
		
		public virtual void Update()
		{
		    DataEngine source = new DataEngine(databaseName);
		    
		    StringBuilder updateStr = new StringBuilder();
		    // Only dirty columns join the SET list, and a comma goes before every entry but the
		    // first; with Nazwa and StawkaVAT dirty the text is "Nazwa=@Nazwa,
		    // StawkaVAT=@StawkaVAT".
		    if (this.isDirty_Kod)
            {
                object val_Kod = this.Kod;
            	source.AddKnown("Kod", val_Kod);
			    if (updateStr.Length > 0) { updateStr.Append(", "); }
					updateStr.Append("Kod=@Kod");
				if (this.dataRowView != null) { this.dataRowView["Kod"] = val_Kod; }
            }
            if (this.isDirty_Nazwa)
            {
                object val_Nazwa = Storage.StringToDbString(this.Nazwa);
            	source.AddKnown("Nazwa", val_Nazwa);
			    if (updateStr.Length > 0) { updateStr.Append(", "); }
					updateStr.Append("Nazwa=@Nazwa");
				if (this.dataRowView != null) { this.dataRowView["Nazwa"] = val_Nazwa; }
            }
            if (this.isDirty_Stawka_VAT)
            {
                object val_Stawka_VAT = this.Stawka_VAT;
            	source.AddKnown("StawkaVAT", val_Stawka_VAT);
			    if (updateStr.Length > 0) { updateStr.Append(", "); }
					updateStr.Append("StawkaVAT=@StawkaVAT");
				if (this.dataRowView != null) { this.dataRowView["StawkaVAT"] = val_Stawka_VAT; }
            }
            if (this.isDirty_Czy_komentarz_)
            {
                object val_Czy_komentarz_ = Storage.BooleanToDbBit(this.Czy_komentarz_);
            	source.AddKnown("Czykomentarz", val_Czy_komentarz_);
			    if (updateStr.Length > 0) { updateStr.Append(", "); }
					updateStr.Append("Czykomentarz=@Czykomentarz");
				if (this.dataRowView != null) { this.dataRowView["Czykomentarz"] = val_Czy_komentarz_; }
            }
            
		    // With no dirty column no statement is sent at all.
		    if (updateStr.Length > 0)
		    {
		        source.Add("KeyIdentity", this.identity);
		        // The row is chosen by id_num; with identity 0 no stored row matches, since
		        // identities begin at 1.
		        source.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateStr + " WHERE id_num=@KeyIdentity");
				source.Execute();
		    }
		}
		
		
		/// <summary>
		/// Removes the row whose id_num equals identity; identity and dataRowView keep their values
		/// afterwards.
		/// </summary>
		public virtual void Delete()
		{
		    DataEngine source = new DataEngine(databaseName);
		    
		    source.Add("KeyIdentity", this.identity);
		    source.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
		    source.Execute();
		}
	}
}
