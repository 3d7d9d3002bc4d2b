/*
 * Keeps one row of the MagicAdmParam table in memory as nine string columns and moves it to and
 * from the FKSQL database. Each column repeats one pattern: a field, a dirty flag, a change event,
 * a property setter that normalizes with ZeroStr and the column's format, a reader from a
 * DataRowView, and a FieldStack registration. ReadIdentity and the Read* methods load a row and
 * remember its key and view. Setters then mark columns dirty, and Update writes only those columns
 * by that key. Insert writes every column and takes the new key from the database, while Delete
 * removes the row by key and forgets it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	/// <summary>
	/// The administration parameters of the installation (firm name lines and address, the temporary
	/// directory, the System and Infra names printed in report footers), one row under the identity key
	/// KluczUniq, in FKSQL's MagicAdmParam. Written from its callers (DrukujDokument's document, FenvoTra,
	/// PlusiStopka_wydruku_WYDRUK), in the layout of the Table* classes; CreateTable makes the table when
	/// the database has none.
	/// </summary>
	public class ViewMagicAdmParam : ISqlTable
	{
		private const string format_Firma1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Starts as the empty string passed through the same ZeroStr normalization the setter
		/// uses, so a new object already holds the normalized form and setting Firma1 to "" changes
		/// nothing.
		/// </summary>
		public string field_Firma1 = "".ZeroStr(format_Firma1);
		public bool isDirty_Firma1 = false;
		public event System.EventHandler eventUpdate_Firma1;

		public virtual string FormatFirma1 { get { return format_Firma1; } }

		public virtual string Firma1
		{
			get { return field_Firma1; }
			set
			{
				// Compares the normalized value, not the raw one, with the stored field. When both
				// normalize to the same string, the setter returns without marking the column
				// dirty or raising the event, so assigning the same text twice raises
				// eventUpdate_Firma1 only once.
				if (field_Firma1 != value.ZeroStr(format_Firma1))
				{
					field_Firma1 = value.ZeroStr(format_Firma1);
					// Update checks this flag to put the column in its SET list, and only
					// ResetDirty clears it.
					isDirty_Firma1 = true;
					// Raised after the field and flag are updated, so handlers read the new value;
					// the event arguments are always null.
					if (eventUpdate_Firma1 != null)
					{ eventUpdate_Firma1(this, null); }
				}
			}
		}

		/// <summary>
		/// Goes through the property setter, so loading a row whose value differs from the current
		/// one marks the column dirty and raises the event. The flags stay set after a load unless
		/// ResetDirty is called.
		/// </summary>
		public virtual void ReadFirma1(DataRowView dataRowView)
		{ Firma1 = Storage.DbStringToString(dataRowView["Firma1"]); }

		public virtual void RegisterFirma1(FieldStack reflect)
		{
			// Registers the column under its database name and MagicAdmParam with four accessors:
			// a getter, a setter through the property (normalized, marks dirty, raises the event),
			// a raw setter that writes the field with no normalization, flag or event, and a
			// reader of the dirty flag. Both setters cast, so a value that is not a string throws
			// InvalidCastException.
			reflect.Register(
				"Firma1", "MagicAdmParam", typeof(string),
				delegate { return Firma1; },
				delegate (object val) { Firma1 = (string)val; },
				delegate (object val) { field_Firma1 = (string)val; },
				delegate { return isDirty_Firma1; }
			);
		}

		private const string format_Firma2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_Firma2 = "".ZeroStr(format_Firma2);
		public bool isDirty_Firma2 = false;
		public event System.EventHandler eventUpdate_Firma2;

		public virtual string FormatFirma2 { get { return format_Firma2; } }

		public virtual string Firma2
		{
			get { return field_Firma2; }
			set
			{
				if (field_Firma2 != value.ZeroStr(format_Firma2))
				{
					field_Firma2 = value.ZeroStr(format_Firma2);
					isDirty_Firma2 = true;
					if (eventUpdate_Firma2 != null)
					{ eventUpdate_Firma2(this, null); }
				}
			}
		}

		public virtual void ReadFirma2(DataRowView dataRowView)
		{ Firma2 = Storage.DbStringToString(dataRowView["Firma2"]); }

		public virtual void RegisterFirma2(FieldStack reflect)
		{
			reflect.Register(
				"Firma2", "MagicAdmParam", typeof(string),
				delegate { return Firma2; },
				delegate (object val) { Firma2 = (string)val; },
				delegate (object val) { field_Firma2 = (string)val; },
				delegate { return isDirty_Firma2; }
			);
		}

		private const string format_Firma3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_Firma3 = "".ZeroStr(format_Firma3);
		public bool isDirty_Firma3 = false;
		public event System.EventHandler eventUpdate_Firma3;

		public virtual string FormatFirma3 { get { return format_Firma3; } }

		public virtual string Firma3
		{
			get { return field_Firma3; }
			set
			{
				if (field_Firma3 != value.ZeroStr(format_Firma3))
				{
					field_Firma3 = value.ZeroStr(format_Firma3);
					isDirty_Firma3 = true;
					if (eventUpdate_Firma3 != null)
					{ eventUpdate_Firma3(this, null); }
				}
			}
		}

		public virtual void ReadFirma3(DataRowView dataRowView)
		{ Firma3 = Storage.DbStringToString(dataRowView["Firma3"]); }

		public virtual void RegisterFirma3(FieldStack reflect)
		{
			reflect.Register(
				"Firma3", "MagicAdmParam", typeof(string),
				delegate { return Firma3; },
				delegate (object val) { Firma3 = (string)val; },
				delegate (object val) { field_Firma3 = (string)val; },
				delegate { return isDirty_Firma3; }
			);
		}

		private const string format_Miasto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_Miasto = "".ZeroStr(format_Miasto);
		public bool isDirty_Miasto = false;
		public event System.EventHandler eventUpdate_Miasto;

		public virtual string FormatMiasto { get { return format_Miasto; } }

		public virtual string Miasto
		{
			get { return field_Miasto; }
			set
			{
				if (field_Miasto != value.ZeroStr(format_Miasto))
				{
					field_Miasto = value.ZeroStr(format_Miasto);
					isDirty_Miasto = true;
					if (eventUpdate_Miasto != null)
					{ eventUpdate_Miasto(this, null); }
				}
			}
		}

		public virtual void ReadMiasto(DataRowView dataRowView)
		{ Miasto = Storage.DbStringToString(dataRowView["Miasto"]); }

		public virtual void RegisterMiasto(FieldStack reflect)
		{
			reflect.Register(
				"Miasto", "MagicAdmParam", typeof(string),
				delegate { return Miasto; },
				delegate (object val) { Miasto = (string)val; },
				delegate (object val) { field_Miasto = (string)val; },
				delegate { return isDirty_Miasto; }
			);
		}

		/// <summary>
		/// Poczta's format is shorter than the formats of the other address columns, in line with
		/// its varchar(20) column in CreateTable, where those are varchar(30).
		/// </summary>
		private const string format_Poczta = "XXXXXXXXXXXXXXXXXXXX";
		public string field_Poczta = "".ZeroStr(format_Poczta);
		public bool isDirty_Poczta = false;
		public event System.EventHandler eventUpdate_Poczta;

		public virtual string FormatPoczta { get { return format_Poczta; } }

		public virtual string Poczta
		{
			get { return field_Poczta; }
			set
			{
				if (field_Poczta != value.ZeroStr(format_Poczta))
				{
					field_Poczta = value.ZeroStr(format_Poczta);
					isDirty_Poczta = true;
					if (eventUpdate_Poczta != null)
					{ eventUpdate_Poczta(this, null); }
				}
			}
		}

		public virtual void ReadPoczta(DataRowView dataRowView)
		{ Poczta = Storage.DbStringToString(dataRowView["Poczta"]); }

		public virtual void RegisterPoczta(FieldStack reflect)
		{
			reflect.Register(
				"Poczta", "MagicAdmParam", typeof(string),
				delegate { return Poczta; },
				delegate (object val) { Poczta = (string)val; },
				delegate (object val) { field_Poczta = (string)val; },
				delegate { return isDirty_Poczta; }
			);
		}

		private const string format_Ulica = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_Ulica = "".ZeroStr(format_Ulica);
		public bool isDirty_Ulica = false;
		public event System.EventHandler eventUpdate_Ulica;

		public virtual string FormatUlica { get { return format_Ulica; } }

		public virtual string Ulica
		{
			get { return field_Ulica; }
			set
			{
				if (field_Ulica != value.ZeroStr(format_Ulica))
				{
					field_Ulica = value.ZeroStr(format_Ulica);
					isDirty_Ulica = true;
					if (eventUpdate_Ulica != null)
					{ eventUpdate_Ulica(this, null); }
				}
			}
		}

		public virtual void ReadUlica(DataRowView dataRowView)
		{ Ulica = Storage.DbStringToString(dataRowView["Ulica"]); }

		public virtual void RegisterUlica(FieldStack reflect)
		{
			reflect.Register(
				"Ulica", "MagicAdmParam", typeof(string),
				delegate { return Ulica; },
				delegate (object val) { Ulica = (string)val; },
				delegate (object val) { field_Ulica = (string)val; },
				delegate { return isDirty_Ulica; }
			);
		}

		/// <summary>
		/// KTemp has the longest format, and its column in CreateTable is varchar(60).
		/// </summary>
		private const string format_KTemp = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_KTemp = "".ZeroStr(format_KTemp);
		public bool isDirty_KTemp = false;
		public event System.EventHandler eventUpdate_KTemp;

		public virtual string FormatKTemp { get { return format_KTemp; } }

		public virtual string KTemp
		{
			get { return field_KTemp; }
			set
			{
				if (field_KTemp != value.ZeroStr(format_KTemp))
				{
					field_KTemp = value.ZeroStr(format_KTemp);
					isDirty_KTemp = true;
					if (eventUpdate_KTemp != null)
					{ eventUpdate_KTemp(this, null); }
				}
			}
		}

		public virtual void ReadKTemp(DataRowView dataRowView)
		{ KTemp = Storage.DbStringToString(dataRowView["KTemp"]); }

		public virtual void RegisterKTemp(FieldStack reflect)
		{
			reflect.Register(
				"KTemp", "MagicAdmParam", typeof(string),
				delegate { return KTemp; },
				delegate (object val) { KTemp = (string)val; },
				delegate (object val) { field_KTemp = (string)val; },
				delegate { return isDirty_KTemp; }
			);
		}

		private const string format__System = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field__System = "".ZeroStr(format__System);
		public bool isDirty__System = false;
		public event System.EventHandler eventUpdate__System;

		public virtual string Format_System { get { return format__System; } }

		/// <summary>
		/// The property carries a leading underscore, while the database column, the DataRowView
		/// key, the FieldStack name and the SQL parameter are all plain System.
		/// </summary>
		public virtual string _System
		{
			get { return field__System; }
			set
			{
				if (field__System != value.ZeroStr(format__System))
				{
					field__System = value.ZeroStr(format__System);
					isDirty__System = true;
					if (eventUpdate__System != null)
					{ eventUpdate__System(this, null); }
				}
			}
		}

		public virtual void Read_System(DataRowView dataRowView)
		{ _System = Storage.DbStringToString(dataRowView["System"]); }

		public virtual void Register_System(FieldStack reflect)
		{
			reflect.Register(
				"System", "MagicAdmParam", typeof(string),
				delegate { return _System; },
				delegate (object val) { _System = (string)val; },
				delegate (object val) { field__System = (string)val; },
				delegate { return isDirty__System; }
			);
		}

		private const string format_Infra = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_Infra = "".ZeroStr(format_Infra);
		public bool isDirty_Infra = false;
		public event System.EventHandler eventUpdate_Infra;

		public virtual string FormatInfra { get { return format_Infra; } }

		public virtual string Infra
		{
			get { return field_Infra; }
			set
			{
				if (field_Infra != value.ZeroStr(format_Infra))
				{
					field_Infra = value.ZeroStr(format_Infra);
					isDirty_Infra = true;
					if (eventUpdate_Infra != null)
					{ eventUpdate_Infra(this, null); }
				}
			}
		}

		public virtual void ReadInfra(DataRowView dataRowView)
		{ Infra = Storage.DbStringToString(dataRowView["Infra"]); }

		public virtual void RegisterInfra(FieldStack reflect)
		{
			reflect.Register(
				"Infra", "MagicAdmParam", typeof(string),
				delegate { return Infra; },
				delegate (object val) { Infra = (string)val; },
				delegate (object val) { field_Infra = (string)val; },
				delegate { return isDirty_Infra; }
			);
		}

		/// <summary>
		/// The stored row's key, as last read or inserted; null for a row not stored yet.
		/// </summary>
		private DataRowView dataRowView = null;
		/// <summary>
		/// Update and Delete return without touching the database while this is null. ReadIdentity
		/// sets it, and so does an Insert that gets its key back; ResetIdentity clears it.
		/// </summary>
		private int? identityKluczUniq = null;

		/// <summary>
		/// Forgets both the key and the remembered row view, so later Update and Delete calls do
		/// nothing until ReadIdentity or Insert supplies a key; column values and dirty flags are
		/// kept.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityKluczUniq = null;
		}

		/// <summary>
		/// Keeps the row view so Update can copy written values back into the same row without
		/// re-reading it. This method reads only the key; the Read* methods load the columns.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityKluczUniq = Storage.DbIntegerToInt(dataRowView["KluczUniq"]);
		}

		/// <summary>
		/// Clears only the flags and leaves values and identity untouched. Update does not call it,
		/// so a second Update without ResetDirty writes the same columns again.
		/// </summary>
		public virtual void ResetDirty()
		{
			isDirty_Firma1 = false;
			isDirty_Firma2 = false;
			isDirty_Firma3 = false;
			isDirty_Miasto = false;
			isDirty_Poczta = false;
			isDirty_Ulica = false;
			isDirty_KTemp = false;
			isDirty__System = false;
			isDirty_Infra = false;
		}

		/// <summary>
		/// Static, so every instance works on the same database and table.
		/// </summary>
		private static string databaseName = "FKSQL";
		private static string sourceName = "MagicAdmParam";
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(sourceName); } }

		/// <summary>
		/// Stored as given, read only by GetSource, and null until set. They shape the query
		/// GetSource builds and have no effect on Insert, Update or Delete.
		/// </summary>
		private string fields = null;
		public virtual void SetFields(string fields)
		{ this.fields = fields; }
		private string order = null;
		public virtual void SetOrder(string order)
		{ this.order = order; }
		private string whereFilter = null;
		public virtual void SetWhereFilter(string whereFilter)
		{ this.whereFilter = whereFilter; }

		public virtual DataEngine GetSource()
		{
			// Builds a new DataEngine on every call from the current fields, filter and order, so
			// these must be set before the call.
			return new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
		}

		public virtual int KeyCount()
		{ return 1; }

		/// <summary>
		/// The table has one key, so keyNumber is not read; normalOrder false gives KluczUniq DESC,
		/// highest keys first.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			return normalOrder ? "KluczUniq" : "KluczUniq DESC";
		}

		public virtual void CreateTable()
		{
			// IF NOT EXISTS makes the call repeatable: when a table of that name already exists,
			// nothing is created or altered, whatever its columns. KluczUniq is IDENTITY(1,1), so
			// the first inserted row gets key 1 and each later one a higher key, and every other
			// column is NOT NULL.
			DataEngine data = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (KluczUniq int IDENTITY(1,1) primary key clustered, Firma1 varchar(30) not null, Firma2 varchar(30) not null, Firma3 varchar(30) not null, Miasto varchar(30) not null, Poczta varchar(20) not null, Ulica varchar(30) not null, KTemp varchar(60) not null, System varchar(30) not null, Infra varchar(30) not null)");
			data.AddKnown("TableName", sourceName);
			data.Execute();
		}

		/// <summary>
		/// Adds the row with all its columns; KluczUniq is given by the database and kept as the
		/// row's identity.
		/// </summary>
		public virtual void Insert()
		{
			// Writes all nine columns whatever their dirty flags. The parameters are added before
			// SetSQL, and the flags are left as they are.
			DataEngine data = new DataEngine(databaseName);
			data.AddKnown("Firma1", Storage.StringToDbString(this.Firma1));
			data.AddKnown("Firma2", Storage.StringToDbString(this.Firma2));
			data.AddKnown("Firma3", Storage.StringToDbString(this.Firma3));
			data.AddKnown("Miasto", Storage.StringToDbString(this.Miasto));
			data.AddKnown("Poczta", Storage.StringToDbString(this.Poczta));
			data.AddKnown("Ulica", Storage.StringToDbString(this.Ulica));
			data.AddKnown("KTemp", Storage.StringToDbString(this.KTemp));
			data.AddKnown("System", Storage.StringToDbString(this._System));
			data.AddKnown("Infra", Storage.StringToDbString(this.Infra));
			// OUTPUT INSERTED.KluczUniq makes the insert return the generated key as a one-row
			// result. That is why the statement is opened with InitSource and read as row 0 rather
			// than run with Execute.
			data.SetSQL("INSERT INTO " + SQLSafeSourceName + " (Firma1, Firma2, Firma3, Miasto, Poczta, Ulica, KTemp, System, Infra) OUTPUT INSERTED.KluczUniq VALUES (@Firma1, @Firma2, @Firma3, @Miasto, @Poczta, @Ulica, @KTemp, @System, @Infra)");
			data.InitSource();
			// When no row comes back, the key keeps whatever value it had before. Insert does not
			// change the remembered row view.
			if (data.HasRow(0))
			{ identityKluczUniq = Storage.DbIntegerToInt(data.ReadRow(0)["KluczUniq"]); }
		}

		/// <summary>
		/// Writes the changed columns of the row read last; a row never read or inserted is left.
		/// </summary>
		public virtual void Update()
		{
			if (identityKluczUniq == null)
			{ return; }
			DataEngine data = new DataEngine(databaseName);
			// Collects the SET list, with a comma before every item but the first. With Firma1 and
			// Ulica dirty it becomes "Firma1=@Firma1, Ulica=@Ulica".
			StringBuilder set = new StringBuilder();
			if (isDirty_Firma1)
			{
				object paramValue = Storage.StringToDbString(this.Firma1);
				data.AddKnown("Firma1", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Firma1=@Firma1");
				// Copies the same converted value into the remembered row, so the in-memory row
				// matches what is written without a re-read.
				if (dataRowView != null) { dataRowView["Firma1"] = paramValue; }
			}
			if (isDirty_Firma2)
			{
				object paramValue = Storage.StringToDbString(this.Firma2);
				data.AddKnown("Firma2", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Firma2=@Firma2");
				if (dataRowView != null) { dataRowView["Firma2"] = paramValue; }
			}
			if (isDirty_Firma3)
			{
				object paramValue = Storage.StringToDbString(this.Firma3);
				data.AddKnown("Firma3", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Firma3=@Firma3");
				if (dataRowView != null) { dataRowView["Firma3"] = paramValue; }
			}
			if (isDirty_Miasto)
			{
				object paramValue = Storage.StringToDbString(this.Miasto);
				data.AddKnown("Miasto", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Miasto=@Miasto");
				if (dataRowView != null) { dataRowView["Miasto"] = paramValue; }
			}
			if (isDirty_Poczta)
			{
				object paramValue = Storage.StringToDbString(this.Poczta);
				data.AddKnown("Poczta", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Poczta=@Poczta");
				if (dataRowView != null) { dataRowView["Poczta"] = paramValue; }
			}
			if (isDirty_Ulica)
			{
				object paramValue = Storage.StringToDbString(this.Ulica);
				data.AddKnown("Ulica", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Ulica=@Ulica");
				if (dataRowView != null) { dataRowView["Ulica"] = paramValue; }
			}
			if (isDirty_KTemp)
			{
				object paramValue = Storage.StringToDbString(this.KTemp);
				data.AddKnown("KTemp", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("KTemp=@KTemp");
				if (dataRowView != null) { dataRowView["KTemp"] = paramValue; }
			}
			if (isDirty__System)
			{
				object paramValue = Storage.StringToDbString(this._System);
				data.AddKnown("System", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("System=@System");
				if (dataRowView != null) { dataRowView["System"] = paramValue; }
			}
			if (isDirty_Infra)
			{
				object paramValue = Storage.StringToDbString(this.Infra);
				data.AddKnown("Infra", paramValue);
				if (set.Length > 0) { set.Append(", "); }
				set.Append("Infra=@Infra");
				if (dataRowView != null) { dataRowView["Infra"] = paramValue; }
			}
			// With no dirty column, no statement runs at all, so an Update right after ResetDirty
			// does nothing.
			if (set.Length > 0)
			{
				// The key parameter is named KeyKluczUniq, which no column parameter uses, and the
				// WHERE clause limits the write to the one row read or inserted.
				data.AddKnown("KeyKluczUniq", identityKluczUniq.Value);
				data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + set + " WHERE KluczUniq=@KeyKluczUniq");
				data.Execute();
			}
		}

		public virtual void Delete()
		{
			if (identityKluczUniq == null)
			{ return; }
			DataEngine data = new DataEngine(databaseName);
			data.AddKnown("KeyKluczUniq", identityKluczUniq.Value);
			data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE KluczUniq=@KeyKluczUniq");
			data.Execute();
			// Clears the key and row view after the delete, so a second Delete or an Update does
			// nothing. The values stay in memory, so Insert could store them again as a new row
			// with a new key.
			ResetIdentity();
		}
	}
}
