using System;
using System.Data;
using System.Reflection;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System.Collections.Generic;
using System.Text;

namespace RalsaDex
{
	/* Automatically generated: 
	and -dbcs
	create class information */
	
	public class TableRaport : ISqlTable
	{
		/* Format of the columns: */
		private const string format_NrBledu = @"###";
		
		/* Constructors */
		public TableRaport()
		{
		}
		
		/* Information about table */
		private static string databaseName = @"AmorSQL";
		private static string origSourceName = @"raport";
		private static List<string> tempSourceName = new List<string>();
		
		private string SourceName
		{
			get {
				// SetSource pushes onto this shared static list, and the name used is always the
				// most recent entry, matching the one ResetSource pops.
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				else
					return origSourceName;
			}
		}
		private string SQLSafeSourceName
		{
			get {
				return DataEngine.MakeSafeName(SourceName);
			}
		}
		
		/* Escapes a value placed inside a SQL string literal */
		private static string SqlQuote(string value)
		{
			// Doubles single quotes so the name can sit inside a quoted literal, for example
			// O'Brien becomes O''Brien; null stays null.
			return value == null ? null : value.Replace("'", "''");
		}
		
		/* Variables with filters */
		private string whereFilter = null;
		private string fields = null;
		private string order = null;
		
		/* Store information about last read record (identity) */
		DataRowView dataRowView = null;
		private string identityOperator = null;
		private string identityKlucz = null;
		
		/* Correspondences to the fields */
		public int field_NrBledu = 0;
		
		/* Whether the fields changed and have to be written */
		public bool isDirty_NrBledu = false;
		
		/* Getters */
		private DataOperator data_Operator = new DataOperator();
		public virtual DataOperator Operator
		{
			get {
				return data_Operator;
			}
		}
		private DataKomentarz data_Klucz = new DataKomentarz();
		public virtual DataKomentarz Klucz
		{
			get {
				return data_Klucz;
			}
		}
		private DataS_Opis data_SOpis = new DataS_Opis();
		public virtual DataS_Opis SOpis
		{
			get {
				return data_SOpis;
			}
		}
		
		/* Other properties for allowing export to spreadsheet */
		public virtual string FormatNrBledu
		{
			get { return format_NrBledu; }
		}
		
		/* Properties */
		
		public virtual int NrBledu
		{
			get {
				return field_NrBledu;
			}
			set {
				// Assigning an equal value leaves the dirty flag and the event untouched, so
				// reading a row back does not make it look changed.
				if (field_NrBledu != value) {
					field_NrBledu = value;
					isDirty_NrBledu = true;
					if (eventUpdate_NrBledu != null)
						eventUpdate_NrBledu(this, null);
				}
			}
		}
		public event EventHandler eventUpdate_NrBledu;
		
		public virtual string NrBledu_String
		{
			get {
				return Language.Str(NrBledu, format_NrBledu);
			}
			set {
				// Parses with the "###" format and falls back to 0, so text that cannot be read
				// stores 0 and marks the field dirty only if it was not 0 already.
				NrBledu = Language.ValInt(value, format_NrBledu, null, 0);
			}
		}
		
		/* Functions to control identity */
		
		/* Reset identity */
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityOperator = null;
			identityKlucz = null;
		}
		
		/* Read identity of the record */
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityOperator = Storage.DbStringToString(dataRowView["Operator"]);
			identityKlucz = Storage.DbStringToString(dataRowView["Klucz"]);
		}
		
		/* Update identity of the record */
		private void UpdateIdentity()
		{
			// Uses the raw stored values, the same ones the read functions fill, so the key
			// matches what is sent to the database.
			identityOperator = Operator.field_Operator;
			identityKlucz = Klucz.field_Komentarz;
		}
		
		/* Functions to process fields read from the database */
		/* ReadX:
			gets the X field from the owner,
			converts it from it's internal format to the output type
			sets the value, also assigns field_X */
		public virtual void ReadOperator(DataRowView dataRowView)
		{
			Operator.Operator = Storage.DbStringToString(dataRowView["Operator"]);
		}
		public virtual void ReadKlucz(DataRowView dataRowView)
		{
			Klucz.Komentarz = Storage.DbStringToString(dataRowView["Klucz"]);
		}
		public virtual void ReadSOpis(DataRowView dataRowView)
		{
			SOpis.S_Opis = Storage.DbStringToString(dataRowView["SOpis"]);
		}
		public virtual void ReadNrBledu(DataRowView dataRowView)
		{
			// Goes through the property setter, so a value that differs from the current one marks
			// NrBledu dirty and raises the update event.
			NrBledu = Storage.DbIntegerToInt(dataRowView["NrBledu"]);
		}
		
		/* Functions to process fields to write to the database */
		/* PrepareX:
			converts the X field from the owner value to the form to write to the database */
		public virtual object PrepareOperator(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareOperator(object val)
		{
			if (val == null)
				return null;
			else
				return PrepareOperator((string)val);
		}
		public virtual object PrepareKlucz(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareKlucz(object val)
		{
			if (val == null)
				return null;
			else
				return PrepareKlucz((string)val);
		}
		public virtual object PrepareSOpis(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSOpis(object val)
		{
			if (val == null)
				return null;
			else
				return PrepareSOpis((string)val);
		}
		public virtual object PrepareNrBledu(decimal val)
		{
			// The cast drops any fractional part, for example 12.7 becomes 12.
			return (int)val;
		}
		public virtual object PrepareNrBledu(object val)
		{
			if (val == null)
				return null;
			else
				return PrepareNrBledu(Storage.NumberToDecimal(val));
		}
		
		/* Functions to register fields at the stack */
		public virtual void RegisterOperator(FieldStack reflect)
		{
			reflect.Register(@"Operator", @"Raport", typeof(string),
				delegate()
				{
					return Operator.Operator;
				},
				delegate(object val)
				{
					Operator.Operator = (string)val;
				},
				delegate(object val)
				{
					// This third delegate writes the backing field directly, skipping the property
					// setter and so skipping the dirty flag.
					Operator.field_Operator = (string)val;
				},
				delegate()
				{
					return Operator.isDirty_Operator;
				}
			);
		}
		public virtual void RegisterKlucz(FieldStack reflect)
		{
			reflect.Register(@"Klucz", @"Raport", typeof(string),
				delegate()
				{
					return Klucz.Komentarz;
				},
				delegate(object val)
				{
					Klucz.Komentarz = (string)val;
				},
				delegate(object val)
				{
					Klucz.field_Komentarz = (string)val;
				},
				delegate()
				{
					return Klucz.isDirty_Komentarz;
				}
			);
		}
		public virtual void RegisterSOpis(FieldStack reflect)
		{
			reflect.Register(@"SOpis", @"Raport", typeof(string),
				delegate()
				{
					return SOpis.S_Opis;
				},
				delegate(object val)
				{
					SOpis.S_Opis = (string)val;
				},
				delegate(object val)
				{
					SOpis.field_S_Opis = (string)val;
				},
				delegate()
				{
					return SOpis.isDirty_S_Opis;
				}
			);
		}
		public virtual void RegisterNrBledu(FieldStack reflect)
		{
			reflect.Register(@"NrBledu", @"Raport", typeof(int),
				delegate()
				{
					return NrBledu;
				},
				delegate(object val)
				{
					NrBledu = (int)val;
				},
				delegate(object val)
				{
					// Sets field_NrBledu without going through NrBledu, so isDirty_NrBledu and
					// eventUpdate_NrBledu are not touched.
					field_NrBledu = (int)val;
				},
				delegate()
				{
					return isDirty_NrBledu;
				}
			);
		}
		
		/* Functions providing information to the database layer */
		public virtual string GetName()
		{
			return origSourceName;
		}
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> lCol = new List<SqlColumn>();
			lCol.Add(new SqlColumn(@"Operator", @"varchar(10) not null", @"Operator"));
			lCol.Add(new SqlColumn(@"Klucz", @"varchar(70) not null", @"Klucz"));
			lCol.Add(new SqlColumn(@"SOpis", @"varchar(60) not null", @"SOpis"));
			lCol.Add(new SqlColumn(@"NrBledu", @"int not null", @"NrBledu"));
			return lCol;
		}
		public virtual bool IsDirty()
		{
			bool ret = false;
			// True if any one column has a pending change that Update would write.
			ret = ret || Operator.isDirty_Operator;
			ret = ret || Klucz.isDirty_Komentarz;
			ret = ret || SOpis.isDirty_S_Opis;
			ret = ret || isDirty_NrBledu;
			return ret;
		}
		public virtual void ResetDirty()
		{
			Operator.isDirty_Operator = false;
			Klucz.isDirty_Komentarz = false;
			SOpis.isDirty_S_Opis = false;
			isDirty_NrBledu = false;
		}
		
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		
		public static void ResetSource()
		{
			// Pops the most recent SetSource; calling it with no source pushed throws, since
			// RemoveAt(-1) is out of range.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		
		/* Settings for the filters */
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
		
		/* Function to get DataEngine with the source specified */
		public virtual DataEngine GetSource()
		{
			DataEngine engine;
			engine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return engine;
		}
		
		/* Access functions */
		public virtual int KeyCount()
		{
			return 1;
		}
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if (keyNumber == 1) {
				if (normalOrder) {
					return @"Operator, Klucz";
				} else {
					return @"Operator DESC, Klucz DESC";
				}
				
			}
			// Any key number other than 1 falls back to the same Operator, Klucz order, since the
			// table has only one key.
			if (normalOrder) {
				return @"Operator, Klucz";
			} else {
				return @"Operator DESC, Klucz DESC";
			}
		}
		
		public virtual void CreateTable()
		{
			/* Create table */
			string dbName = databaseName;
			DataEngine engine;
			// Creating the table only when missing lets CreateTable run on every start without
			// failing. The column list must match GetStructure.
			engine = new DataEngine(dbName, @"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SqlQuote(SourceName) + @"') CREATE TABLE " + SQLSafeSourceName + @" (Operator varchar(10) not null, Klucz varchar(70) not null, SOpis varchar(60) not null, NrBledu int not null)");
			engine.Execute();
			
			/* A table with an identity field gets no primary key here */
			bool hasIdentity = true;
			// Looks up a field named "identity" by reflection; this class declares none, so the
			// primary key branch is the one that runs here.
			FieldInfo identityField = GetType().GetField("identity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			hasIdentity = identityField != null;
			
			/* Create index */
			if (!hasIdentity && databaseName != "INFRA_ROB" && KeyCount() > 0) {
				// The primary key covers GetKey(1), Operator and Klucz, the same pair Update and
				// Delete use to find a row. The constraint is named PK_ plus the raw source name,
				// so a temporary source gets its own constraint.
				engine.SetSQL(@"IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SqlQuote(SourceName) + @"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + @" add constraint PK_" + SourceName + @" primary key clustered (" + GetKey(1, true) + @")");
				engine.Execute();
			}
		}
		
		public virtual bool HasIdentity()
		{
			// True means no key has been read or stored yet, so Write inserts; after ReadIdentity
			// or a successful Insert both keys are set and Write updates instead.
			return identityOperator == null || identityKlucz == null;
		}
		public virtual void Write()
		{
			if (HasIdentity()) {
				Insert();
			} else {
				Update();
			}
		}
		public virtual void Insert()
		{
			// The SCOPE_IDENTITY result is never read, because this table's key is the Operator,
			// Klucz pair.
			DataEngine engine = new DataEngine(databaseName, @"INSERT INTO " + SQLSafeSourceName + @" (Operator, Klucz, SOpis, NrBledu) VALUES (@Operator, @Klucz, @SOpis, @NrBledu); SELECT SCOPE_IDENTITY();");
			
			/* Set values */
			engine.AddKnown("Operator", Storage.StringToDbString(Operator.Operator));
			engine.AddKnown("Klucz", Storage.StringToDbString(Klucz.Komentarz));
			engine.AddKnown("SOpis", Storage.StringToDbString(SOpis.S_Opis));
			engine.AddKnown("NrBledu", NrBledu);
			
			/* Activate */
			engine.InitSource();
			
			// Copies the stored field values as the new key so a later Write on this object
			// updates the inserted row instead of inserting it again.
			UpdateIdentity();
		}
		public virtual void Update()
		{
			DataEngine engine = new DataEngine(databaseName);
			StringBuilder sb = new StringBuilder();
			
			// Without the original key there is no row to target, so an update of a record that
			// was never read or inserted does nothing.
			if (identityOperator == null || identityKlucz == null)
				return;
			
			/* Co się zmieniło? */
			
			/* Variable Operator */
			if (Operator.isDirty_Operator) {
				object val = Storage.StringToDbString(Operator.Operator);
				engine.AddKnown("Operator", val);
				if (sb.Length > 0) sb.Append(", ");
				sb.Append("Operator=@Operator");
				// Keeps a bound view row in step with the database so a grid shows the new value
				// without reloading.
				if (dataRowView != null) {
					dataRowView["Operator"] = val;
				}
			}
			
			/* Variable Komentarz */
			if (Klucz.isDirty_Komentarz) {
				object val = Storage.StringToDbString(Klucz.Komentarz);
				engine.AddKnown("Klucz", val);
				if (sb.Length > 0) sb.Append(", ");
				sb.Append("Klucz=@Klucz");
				if (dataRowView != null) {
					dataRowView["Klucz"] = val;
				}
			}
			
			/* Variable S_Opis */
			if (SOpis.isDirty_S_Opis) {
				object val = Storage.StringToDbString(SOpis.S_Opis);
				engine.AddKnown("SOpis", val);
				if (sb.Length > 0) sb.Append(", ");
				sb.Append("SOpis=@SOpis");
				if (dataRowView != null) {
					dataRowView["SOpis"] = val;
				}
			}
			
			/* Variable NrBledu */
			if (isDirty_NrBledu) {
				object val = NrBledu;
				engine.AddKnown("NrBledu", val);
				if (sb.Length > 0) sb.Append(", ");
				sb.Append("NrBledu=@NrBledu");
				if (dataRowView != null) {
					dataRowView["NrBledu"] = val;
				}
			}
			
			/* Record changed */
			if (sb.Length > 0) {
				// The WHERE clause uses the key captured at read, insert or last update, not the
				// current field values, so a row whose Operator or Klucz was edited is still found
				// under its old key.
				engine.AddKnown("KeyOperator", Storage.StringToDbString(identityOperator));
				engine.AddKnown("KeyKlucz", Storage.StringToDbString(identityKlucz));
				// Only the dirty columns appear in SET; when nothing changed, no statement runs at
				// all.
				engine.SetSQL(@"UPDATE " + SQLSafeSourceName + @" SET " + sb + @" WHERE Operator=@KeyOperator AND Klucz=@KeyKlucz");
				engine.Execute();
				UpdateIdentity();
			}
		}
		public virtual void Delete()
		{
			DataEngine engine = new DataEngine(databaseName);
			
			/* Set identity operands */
			engine.AddKnown("KeyOperator", Storage.StringToDbString(identityOperator));
			engine.AddKnown("KeyKlucz", Storage.StringToDbString(identityKlucz));
			
			engine.SetSQL(@"DELETE FROM " + SQLSafeSourceName + @" WHERE Operator=@KeyOperator AND Klucz=@KeyKlucz");
			engine.Execute();
		}
	}
}
