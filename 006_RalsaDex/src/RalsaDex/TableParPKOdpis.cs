/*
 * Maps one row of the parpkodp table in the AmorSQL database to an object and writes it back.
 * Field values are held in typed wrapper objects, or in local string fields with their own dirty
 * flags. Read* methods load these values from a DataRowView, Register* methods expose them to a
 * FieldStack, and Prepare* methods convert raw values to the column types. The four-part key Rok,
 * Mies, Przedmiot, StrKonta is also kept in separate identity fields; ReadIdentity fills them from
 * a loaded row, and Insert or Update refresh them after a write. Write uses those identity fields
 * to choose between an INSERT and an UPDATE that sends only dirty columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Reflection;
using System.Text;

using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;


namespace RalsaDex
{
	/// <summary>
	/// Record class for one row of the table; eleven columns, four of which form the key used by
	/// Update and Delete.
	/// </summary>
	public class TableParPKOdpis : ISqlTable
	{
		public virtual DataRok Rok { get { return data_Rok; } }
		private DataRok data_Rok = new DataRok();

		public virtual DataMiesiac Mies { get { return data_Mies; } }
		private DataMiesiac data_Mies = new DataMiesiac();

		/// <summary>
		/// Format handed to ZeroStr whenever Przedmiot is assigned, so the stored string is always
		/// the ZeroStr result for this format, both at construction and after each change.
		/// </summary>
		private const string format_Przedmiot = "U";
		public string field_Przedmiot = "".ZeroStr(format_Przedmiot);
		public string[] range_Przedmiot = { "S", "W" };

		public virtual DataStrona_Ksiegowa StrKonta { get { return data_StrKonta; } }
		private DataStrona_Ksiegowa data_StrKonta = new DataStrona_Ksiegowa();

		private const string format_Podmiot = "U";
		public string field_Podmiot = "".ZeroStr(format_Podmiot);
		public string[] range_Podmiot = { "Bez", "Zakład", "Stanowisko" };

		/// <summary>
		/// Ten-character format matching the varchar(10) Słownik column; every value assigned to
		/// Slownik is passed through ZeroStr with it.
		/// </summary>
		private const string format_Slownik = "UUUUUUUUUU";
		public string field_Slownik = "".ZeroStr(format_Slownik);

		public virtual DataS_Indeks NrInw { get { return data_NrInw; } }
		private DataS_Indeks data_NrInw = new DataS_Indeks();

		public virtual DataS_Opis Opis_1 { get { return data_Opis_1; } }
		private DataS_Opis data_Opis_1 = new DataS_Opis();

		public virtual DataS_Opis Opis_2 { get { return data_Opis_2; } }
		private DataS_Opis data_Opis_2 = new DataS_Opis();

		public virtual DataNZ_Skrocona DodKlucz { get { return data_DodKlucz; } }
		private DataNZ_Skrocona data_DodKlucz = new DataNZ_Skrocona();

		public virtual DataRok Rok_S { get { return data_Rok_S; } }
		private DataRok data_Rok_S = new DataRok();

		/// <summary>
		/// These three strings stay null until SetWhereFilter, SetFields and SetOrder are called,
		/// and GetSource passes them to DataEngine exactly as they are.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;

		/// <summary>
		/// Static, so every instance reads and writes the same database and the same default table
		/// name; GetName always returns origSourceName, even while a temporary source is pushed.
		/// </summary>
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "parpkodp";
		private static List<string> tempSourceName = new List<string>();

		/// <summary>
		/// Row loaded by ReadIdentity; Update writes each changed value back into it so a bound
		/// view shows the new data without a reload.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// Key of the row as it exists in the database, kept apart from the editable fields so an
		/// UPDATE or DELETE can still find the row after key columns have been edited; all four are
		/// null for a record that has not been read or written yet.
		/// </summary>
		private int? identityRok;
		private int? identityMies;
		private string identityPrzedmiot;
		private string identityStrKonta;

		/// <summary>
		/// Public so the raw-setter delegates and ResetDirty can clear or bypass them; the other
		/// seven columns keep their dirty flags inside their wrapper objects.
		/// </summary>
		public bool isDirty_Przedmiot;
		public bool isDirty_Podmiot;
		public bool isDirty_Slownik;

		/// <summary>
		/// SetSource pushes a temporary table name and ResetSource pops the last one, and the name
		/// used is the last pushed. The list is static, so the redirection
		/// affects every instance in the process.
		/// </summary>
		private string SourceName
		{
			get {
				if (tempSourceName.Count > 0)
				{
					return tempSourceName[tempSourceName.Count - 1];
				}
				return origSourceName;
			}
		}

		/// <summary>
		/// Table name after DataEngine.MakeSafeName, used wherever the name is spliced into SQL
		/// text as an identifier.
		/// </summary>
		private string SQLSafeSourceName
		{
			get { return DataEngine.MakeSafeName(SourceName); }
		}

		public event EventHandler eventUpdate_Przedmiot;

		public virtual string FormatPrzedmiot
		{
			get { return format_Przedmiot; }
		}

		public virtual string Przedmiot
		{
			get { return field_Przedmiot; }
			set
			{
				// The incoming value is normalised before the comparison, so assigning a value
				// that normalises to the current one sets no dirty flag and raises no event.
				if (field_Przedmiot != value.ZeroStr(format_Przedmiot))
				{
					field_Przedmiot = value.ZeroStr(format_Przedmiot);
					isDirty_Przedmiot = true;
					// The event carries null for its EventArgs, so handlers must not dereference
					// the second argument.
					if (eventUpdate_Przedmiot != null) eventUpdate_Przedmiot(this, null);
				}
			}
		}

		public event EventHandler eventUpdate_Podmiot;

		public virtual string FormatPodmiot
		{
			get { return format_Podmiot; }
		}

		public virtual string Podmiot
		{
			get { return field_Podmiot; }
			set
			{
				if (field_Podmiot != value.ZeroStr(format_Podmiot))
				{
					field_Podmiot = value.ZeroStr(format_Podmiot);
					isDirty_Podmiot = true;
					if (eventUpdate_Podmiot != null) eventUpdate_Podmiot(this, null);
				}
			}
		}

		public event EventHandler eventUpdate_Slownik;

		public virtual string FormatSlownik
		{
			get { return format_Slownik; }
		}

		public virtual string Slownik
		{
			get { return field_Slownik; }
			set
			{
				if (field_Slownik != value.ZeroStr(format_Slownik))
				{
					field_Slownik = value.ZeroStr(format_Slownik);
					isDirty_Slownik = true;
					if (eventUpdate_Slownik != null) eventUpdate_Slownik(this, null);
				}
			}
		}

		/// <summary>
		/// Detaches the record from any loaded row, after which HasIdentity returns true and the
		/// next Write inserts instead of updating.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identityMies = null;
			identityPrzedmiot = null;
			identityStrKonta = null;
		}

		/// <summary>
		/// Must run before Update or Delete on a loaded row, because those methods locate the row
		/// only through the four values captured here.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
			identityPrzedmiot = Storage.DbStringToString(dataRowView["Przedmiot"]);
			identityStrKonta = Storage.DbStringToString(dataRowView["StrKonta"]);
		}

		/// <summary>
		/// Copies the current key values into the identity fields after a successful write, so the
		/// next Update or Delete targets the row under its new key; for example, after changing
		/// Mies from 3 to 4 and updating, the next WHERE clause uses Mies=4.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = Rok.field_Rok;
			identityMies = Mies.field_Miesiac;
			identityPrzedmiot = field_Przedmiot;
			identityStrKonta = StrKonta.field_Strona_Ksiegowa;
		}

		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		public virtual void ReadMies(DataRowView dataRowView)
		{
			Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]);
		}

		/// <summary>
		/// Assigns through the property, so loading a row can set isDirty_Przedmiot and raise
		/// eventUpdate_Przedmiot; call ResetDirty after loading if the loaded values should not
		/// count as edits.
		/// </summary>
		public virtual void ReadPrzedmiot(DataRowView dataRowView)
		{
			Przedmiot = Storage.DbStringToString(dataRowView["Przedmiot"]);
		}

		public virtual void ReadStrKonta(DataRowView dataRowView)
		{
			StrKonta.Strona_Ksiegowa = Storage.DbStringToString(dataRowView["StrKonta"]);
		}

		public virtual void ReadPodmiot(DataRowView dataRowView)
		{
			Podmiot = Storage.DbStringToString(dataRowView["Podmiot"]);
		}

		public virtual void ReadSlownik(DataRowView dataRowView)
		{
			// The DataRow column is named with the Polish letter ł, while the C# property is
			// Slownik; the two spellings must be kept apart when renaming.
			Slownik = Storage.DbStringToString(dataRowView["Słownik"]);
		}

		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		public virtual void ReadOpis_1(DataRowView dataRowView)
		{
			Opis_1.S_Opis = Storage.DbStringToString(dataRowView["Opis_1"]);
		}

		public virtual void ReadOpis_2(DataRowView dataRowView)
		{
			Opis_2.S_Opis = Storage.DbStringToString(dataRowView["Opis_2"]);
		}

		public virtual void ReadDodKlucz(DataRowView dataRowView)
		{
			DodKlucz.NZ_Skrocona = Storage.DbStringToString(dataRowView["DodKlucz"]);
		}

		public virtual void ReadRok_S(DataRowView dataRowView)
		{
			Rok_S.Rok = Storage.DbIntegerToInt(dataRowView["Rok_S"]);
		}

		/// <summary>
		/// The explicit decimal-to-int cast truncates toward zero, so 2024.9m becomes 2024, and it
		/// throws OverflowException for values outside the int range.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}

		/// <summary>
		/// Null passes through as null; any other value is first converted to decimal by
		/// Storage.NumberToDecimal and then truncated by the decimal overload.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null) return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareMies(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareMies(object val)
		{
			if (val == null) return null;
			return PrepareMies(Storage.NumberToDecimal(val));
		}

		public virtual object PreparePrzedmiot(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// The cast throws InvalidCastException if a non-null value is not a string; null is
		/// returned unchanged instead of being converted.
		/// </summary>
		public virtual object PreparePrzedmiot(object val)
		{
			if (val == null) return null;
			return PreparePrzedmiot((string)val);
		}

		public virtual object PrepareStrKonta(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareStrKonta(object val)
		{
			if (val == null) return null;
			return PrepareStrKonta((string)val);
		}

		public virtual object PreparePodmiot(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PreparePodmiot(object val)
		{
			if (val == null) return null;
			return PreparePodmiot((string)val);
		}

		public virtual object PrepareSlownik(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSlownik(object val)
		{
			if (val == null) return null;
			return PrepareSlownik((string)val);
		}

		public virtual object PrepareNrInw(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareNrInw(object val)
		{
			if (val == null) return null;
			return PrepareNrInw((string)val);
		}

		public virtual object PrepareOpis_1(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareOpis_1(object val)
		{
			if (val == null) return null;
			return PrepareOpis_1((string)val);
		}

		public virtual object PrepareOpis_2(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareOpis_2(object val)
		{
			if (val == null) return null;
			return PrepareOpis_2((string)val);
		}

		public virtual object PrepareDodKlucz(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareDodKlucz(object val)
		{
			if (val == null) return null;
			return PrepareDodKlucz((string)val);
		}

		public virtual object PrepareRok_S(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareRok_S(object val)
		{
			if (val == null) return null;
			return PrepareRok_S(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Registers four delegates in this order: a getter, a setter through the wrapper property,
		/// a raw setter that writes the field directly, and a dirty-flag query; the raw setter lets
		/// a caller restore a value without going through the property.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", "ParPKOdpis", typeof(int),
				delegate { return Rok.Rok; },
				delegate(object val) { Rok.Rok = (int)val; },
				delegate(object val) { Rok.field_Rok = (int)val; },
				delegate { return Rok.isDirty_Rok; });
		}

		public virtual void RegisterMies(FieldStack reflect)
		{
			reflect.Register("Mies", "ParPKOdpis", typeof(int),
				delegate { return Mies.Miesiac; },
				delegate(object val) { Mies.Miesiac = (int)val; },
				delegate(object val) { Mies.field_Miesiac = (int)val; },
				delegate { return Mies.isDirty_Miesiac; });
		}

		public virtual void RegisterPrzedmiot(FieldStack reflect)
		{
			// The raw setter stores the string without ZeroStr, so values written through it are
			// not normalised the way the property setter normalises them.
			reflect.Register("Przedmiot", "ParPKOdpis", typeof(string),
				delegate { return Przedmiot; },
				delegate(object val) { Przedmiot = (string)val; },
				delegate(object val) { field_Przedmiot = (string)val; },
				delegate { return isDirty_Przedmiot; });
		}

		public virtual void RegisterStrKonta(FieldStack reflect)
		{
			reflect.Register("StrKonta", "ParPKOdpis", typeof(string),
				delegate { return StrKonta.Strona_Ksiegowa; },
				delegate(object val) { StrKonta.Strona_Ksiegowa = (string)val; },
				delegate(object val) { StrKonta.field_Strona_Ksiegowa = (string)val; },
				delegate { return StrKonta.isDirty_Strona_Ksiegowa; });
		}

		public virtual void RegisterPodmiot(FieldStack reflect)
		{
			reflect.Register("Podmiot", "ParPKOdpis", typeof(string),
				delegate { return Podmiot; },
				delegate(object val) { Podmiot = (string)val; },
				delegate(object val) { field_Podmiot = (string)val; },
				delegate { return isDirty_Podmiot; });
		}

		public virtual void RegisterSlownik(FieldStack reflect)
		{
			// The registered name must match the third argument that GetStructure gives this
			// column, here Słownik.
			reflect.Register("Słownik", "ParPKOdpis", typeof(string),
				delegate { return Slownik; },
				delegate(object val) { Slownik = (string)val; },
				delegate(object val) { field_Slownik = (string)val; },
				delegate { return isDirty_Slownik; });
		}

		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register("NrInw", "ParPKOdpis", typeof(string),
				delegate { return NrInw.S_Indeks; },
				delegate(object val) { NrInw.S_Indeks = (string)val; },
				delegate(object val) { NrInw.field_S_Indeks = (string)val; },
				delegate { return NrInw.isDirty_S_Indeks; });
		}

		public virtual void RegisterOpis_1(FieldStack reflect)
		{
			// The name has a space, Opis 1, unlike the column Opis_1; GetStructure uses the same
			// spaced name as its third argument.
			reflect.Register("Opis 1", "ParPKOdpis", typeof(string),
				delegate { return Opis_1.S_Opis; },
				delegate(object val) { Opis_1.S_Opis = (string)val; },
				delegate(object val) { Opis_1.field_S_Opis = (string)val; },
				delegate { return Opis_1.isDirty_S_Opis; });
		}

		public virtual void RegisterOpis_2(FieldStack reflect)
		{
			reflect.Register("Opis 2", "ParPKOdpis", typeof(string),
				delegate { return Opis_2.S_Opis; },
				delegate(object val) { Opis_2.S_Opis = (string)val; },
				delegate(object val) { Opis_2.field_S_Opis = (string)val; },
				delegate { return Opis_2.isDirty_S_Opis; });
		}

		public virtual void RegisterDodKlucz(FieldStack reflect)
		{
			reflect.Register("DodKlucz", "ParPKOdpis", typeof(string),
				delegate { return DodKlucz.NZ_Skrocona; },
				delegate(object val) { DodKlucz.NZ_Skrocona = (string)val; },
				delegate(object val) { DodKlucz.field_NZ_Skrocona = (string)val; },
				delegate { return DodKlucz.isDirty_NZ_Skrocona; });
		}

		public virtual void RegisterRok_S(FieldStack reflect)
		{
			reflect.Register("Rok S", "ParPKOdpis", typeof(int),
				delegate { return Rok_S.Rok; },
				delegate(object val) { Rok_S.Rok = (int)val; },
				delegate(object val) { Rok_S.field_Rok = (int)val; },
				delegate { return Rok_S.isDirty_Rok; });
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
		/// Column list in table order; each entry holds the column name, its SQL type, and a label
		/// that matches the name used by the Register methods, and the types here must stay in step
		/// with the CREATE TABLE text in CreateTable.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> result = new List<SqlColumn>();
			result.Add(new SqlColumn("Rok", "int not null", "Rok"));
			result.Add(new SqlColumn("Mies", "int not null", "Mies"));
			result.Add(new SqlColumn("Przedmiot", "char(1) not null", "Przedmiot"));
			result.Add(new SqlColumn("StrKonta", "char(1) not null", "StrKonta"));
			result.Add(new SqlColumn("Podmiot", "char(1) not null", "Podmiot"));
			result.Add(new SqlColumn("Słownik", "varchar(10) not null", "Słownik"));
			result.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
			result.Add(new SqlColumn("Opis_1", "varchar(60) not null", "Opis 1"));
			result.Add(new SqlColumn("Opis_2", "varchar(60) not null", "Opis 2"));
			result.Add(new SqlColumn("DodKlucz", "varchar(30) not null", "DodKlucz"));
			result.Add(new SqlColumn("Rok_S", "int not null", "Rok S"));
			return result;
		}

		/// <summary>
		/// Combines all eleven dirty flags with OR; because || short-circuits, the remaining flags
		/// are not read once one is true.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool result = false;
			result = result || Rok.isDirty_Rok;
			result = result || Mies.isDirty_Miesiac;
			result = result || isDirty_Przedmiot;
			result = result || StrKonta.isDirty_Strona_Ksiegowa;
			result = result || isDirty_Podmiot;
			result = result || isDirty_Slownik;
			result = result || NrInw.isDirty_S_Indeks;
			result = result || Opis_1.isDirty_S_Opis;
			result = result || Opis_2.isDirty_S_Opis;
			result = result || DodKlucz.isDirty_NZ_Skrocona;
			result = result || Rok_S.isDirty_Rok;
			return result;
		}

		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			Mies.isDirty_Miesiac = false;
			isDirty_Przedmiot = false;
			StrKonta.isDirty_Strona_Ksiegowa = false;
			isDirty_Podmiot = false;
			isDirty_Slownik = false;
			NrInw.isDirty_S_Indeks = false;
			Opis_1.isDirty_S_Opis = false;
			Opis_2.isDirty_S_Opis = false;
			DodKlucz.isDirty_NZ_Skrocona = false;
			Rok_S.isDirty_Rok = false;
		}

		/// <summary>
		/// Pushes a table name; from then on every SQL statement built by any instance uses it
		/// until a matching ResetSource.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		/// <summary>
		/// Pops the last pushed name; calling it without a prior SetSource throws
		/// ArgumentOutOfRangeException, because the index is -1.
		/// </summary>
		public static void ResetSource()
		{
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
		/// Builds a fresh DataEngine from the current fields, filter and order on every call, using
		/// the redirected table name if one is pushed.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine result = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return result;
		}

		public virtual int KeyCount()
		{
			return 3;
		}

		/// <summary>
		/// Keys 1 to 3 all start with Rok and differ only in the order of the other three columns;
		/// any other key number, including 0 or 4, falls back to key 1, and normalOrder=false adds
		/// DESC to every column.
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if (keyNumber == 1)
			{
				if (normalOrder)
				{
					return "Rok, Mies, Przedmiot, StrKonta";
				}
				return "Rok DESC, Mies DESC, Przedmiot DESC, StrKonta DESC";
			}
			if (keyNumber == 2)
			{
				if (normalOrder)
				{
					return "Rok, Przedmiot, StrKonta, Mies";
				}
				return "Rok DESC, Przedmiot DESC, StrKonta DESC, Mies DESC";
			}
			if (keyNumber == 3)
			{
				if (normalOrder)
				{
					return "Rok, Przedmiot, Mies, StrKonta";
				}
				return "Rok DESC, Przedmiot DESC, Mies DESC, StrKonta DESC";
			}
			if (normalOrder)
			{
				return "Rok, Mies, Przedmiot, StrKonta";
			}
			return "Rok DESC, Mies DESC, Przedmiot DESC, StrKonta DESC";
		}

		public virtual void CreateTable()
		{
			string database = databaseName;
			// The existence check compares TABLE_NAME with the raw source name, while the CREATE
			// statement uses the safe form; for a table that already exists this statement does
			// nothing.
			DataEngine de = new DataEngine(database, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Mies int not null, Przedmiot char(1) not null, StrKonta char(1) not null, Podmiot char(1) not null, Słownik varchar(10) not null, NrInw varchar(10) not null, Opis_1 varchar(60) not null, Opis_2 varchar(60) not null, DodKlucz varchar(30) not null, Rok_S int not null)");
			de.Execute();
			bool doSqlAlterIdent = true;
			// Looks for a field named identity on the runtime type, so a subclass that declares
			// one skips the primary-key step; this class declares only identityRok and the other
			// key fields, so on its own the lookup returns null.
			FieldInfo identityInfo = this.GetType().GetField("identity", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			doSqlAlterIdent = identityInfo != null;
			if (!doSqlAlterIdent)
			{
				// With databaseName AmorSQL and KeyCount returning 3, the primary key is added on
				// the key-1 columns Rok, Mies, Przedmiot, StrKonta, and only if the table has none
				// yet.
				if (database != "INFRA_ROB")
				{
					if (KeyCount() > 0)
					{
						de.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
						de.Execute();
					}
				}
			}
		}

		/// <summary>
		/// Returns true when any key part is missing, which Write takes to mean the record has no
		/// stored row yet.
		/// </summary>
		public virtual bool HasIdentity()
		{
			if (identityRok == null) return true;
			if (identityMies == null) return true;
			if (identityPrzedmiot == null) return true;
			if (identityStrKonta == null) return true;
			return false;
		}

		public virtual void Write()
		{
			if (HasIdentity())
			{
				Insert();
			}
			else
			{
				Update();
			}
		}

		/// <summary>
		/// Sends every column, dirty or not; the string columns go through StringToDbString and the
		/// integers are passed as they are.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine sla;
			sla = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Mies, Przedmiot, StrKonta, Podmiot, Słownik, NrInw, Opis_1, Opis_2, DodKlucz, Rok_S) VALUES (@Rok, @Mies, @Przedmiot, @StrKonta, @Podmiot, @Słownik, @NrInw, @Opis_1, @Opis_2, @DodKlucz, @Rok_S); SELECT SCOPE_IDENTITY();");
			sla.AddKnown("Rok", Rok.Rok);
			sla.AddKnown("Mies", Mies.Miesiac);
			sla.AddKnown("Przedmiot", Storage.StringToDbString(Przedmiot));
			sla.AddKnown("StrKonta", Storage.StringToDbString(StrKonta.Strona_Ksiegowa));
			sla.AddKnown("Podmiot", Storage.StringToDbString(Podmiot));
			sla.AddKnown("Słownik", Storage.StringToDbString(Slownik));
			sla.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			sla.AddKnown("Opis_1", Storage.StringToDbString(Opis_1.S_Opis));
			sla.AddKnown("Opis_2", Storage.StringToDbString(Opis_2.S_Opis));
			sla.AddKnown("DodKlucz", Storage.StringToDbString(DodKlucz.NZ_Skrocona));
			sla.AddKnown("Rok_S", Rok_S.Rok);
			// The statement runs here, and only after that call are the identity fields set, so
			// later Update calls target the row just inserted; the dirty flags are left as they
			// are.
			sla.InitSource();
			UpdateIdentity();
		}

		public virtual void Update()
		{
			StringBuilder setSql;
			DataEngine sla;
			sla = new DataEngine(databaseName);
			// Without a full stored key no WHERE clause can be built, so Update returns silently
			// and nothing is written; call ReadIdentity or Insert first.
			if (identityRok == null) return;
			if (identityMies == null) return;
			if (identityPrzedmiot == null) return;
			if (identityStrKonta == null) return;
			setSql = new StringBuilder();
			// Each dirty column adds one parameter and one SET item, with a comma before every
			// item except the first; for example, dirty Przedmiot and Opis_1 give
			// "Przedmiot=@Przedmiot, Opis_1=@Opis_1".
			if (Rok.isDirty_Rok)
			{
				object value = Rok.Rok;
				sla.AddKnown("Rok", value);
				if (setSql.Length > 0) setSql.Append(", ");
				setSql.Append("Rok=@Rok");
				if (dataRowView != null) dataRowView["Rok"] = value;
			}
			if (Mies.isDirty_Miesiac)
			{
				object value = Mies.Miesiac;
				sla.AddKnown("Mies", value);
				if (setSql.Length > 0) setSql.Append(", ");
				setSql.Append("Mies=@Mies");
				if (dataRowView != null) dataRowView["Mies"] = value;
			}
			if (isDirty_Przedmiot)
			{
				object value = Storage.StringToDbString(Przedmiot);
				sla.AddKnown("Przedmiot", value);
				if (setSql.Length > 0) setSql.Append(", ");
				setSql.Append("Przedmiot=@Przedmiot");
				if (dataRowView != null) dataRowView["Przedmiot"] = value;
			}
			if (StrKonta.isDirty_Strona_Ksiegowa)
			{
				object value = Storage.StringToDbString(StrKonta.Strona_Ksiegowa);
				sla.AddKnown("StrKonta", value);
				if (setSql.Length > 0) setSql.Append(", ");
				setSql.Append("StrKonta=@StrKonta");
				if (dataRowView != null) dataRowView["StrKonta"] = value;
			}
			if (isDirty_Podmiot)
			{
				object value = Storage.StringToDbString(Podmiot);
				sla.AddKnown("Podmiot", value);
				if (setSql.Length > 0) setSql.Append(", ");
				setSql.Append("Podmiot=@Podmiot");
				if (dataRowView != null) dataRowView["Podmiot"] = value;
			}
			if (isDirty_Slownik)
			{
				object value = Storage.StringToDbString(Slownik);
				sla.AddKnown("Słownik", value);
				if (setSql.Length > 0) setSql.Append(", ");
				setSql.Append("Słownik=@Słownik");
				if (dataRowView != null) dataRowView["Słownik"] = value;
			}
			if (NrInw.isDirty_S_Indeks)
			{
				object value = Storage.StringToDbString(NrInw.S_Indeks);
				sla.AddKnown("NrInw", value);
				if (setSql.Length > 0) setSql.Append(", ");
				setSql.Append("NrInw=@NrInw");
				if (dataRowView != null) dataRowView["NrInw"] = value;
			}
			if (Opis_1.isDirty_S_Opis)
			{
				object value = Storage.StringToDbString(Opis_1.S_Opis);
				sla.AddKnown("Opis_1", value);
				if (setSql.Length > 0) setSql.Append(", ");
				setSql.Append("Opis_1=@Opis_1");
				if (dataRowView != null) dataRowView["Opis_1"] = value;
			}
			if (Opis_2.isDirty_S_Opis)
			{
				object value = Storage.StringToDbString(Opis_2.S_Opis);
				sla.AddKnown("Opis_2", value);
				if (setSql.Length > 0) setSql.Append(", ");
				setSql.Append("Opis_2=@Opis_2");
				if (dataRowView != null) dataRowView["Opis_2"] = value;
			}
			if (DodKlucz.isDirty_NZ_Skrocona)
			{
				object value = Storage.StringToDbString(DodKlucz.NZ_Skrocona);
				sla.AddKnown("DodKlucz", value);
				if (setSql.Length > 0) setSql.Append(", ");
				setSql.Append("DodKlucz=@DodKlucz");
				if (dataRowView != null) dataRowView["DodKlucz"] = value;
			}
			if (Rok_S.isDirty_Rok)
			{
				object value = Rok_S.Rok;
				sla.AddKnown("Rok_S", value);
				if (setSql.Length > 0) setSql.Append(", ");
				setSql.Append("Rok_S=@Rok_S");
				if (dataRowView != null) dataRowView["Rok_S"] = value;
			}
			// If nothing is dirty, no SQL runs and the identity stays unchanged; the dirty flags
			// are never cleared here, so a later Update sends the same columns again unless
			// ResetDirty is called.
			if (setSql.Length > 0)
			{
				// Key parameters carry a Key prefix so they cannot clash with SET parameters of
				// the same column, which matters when a key column such as Rok is itself being
				// changed.
				sla.AddKnown("KeyRok", identityRok.Value);
				sla.AddKnown("KeyMies", identityMies.Value);
				sla.AddKnown("KeyPrzedmiot", Storage.StringToDbString(identityPrzedmiot));
				sla.AddKnown("KeyStrKonta", Storage.StringToDbString(identityStrKonta));
				sla.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + setSql + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND Przedmiot=@KeyPrzedmiot AND StrKonta=@KeyStrKonta");
				sla.Execute();
				UpdateIdentity();
			}
		}

		/// <summary>
		/// Deletes the row matching the stored key; the .Value calls throw
		/// InvalidOperationException if the identity was never read or written, and the identity
		/// fields stay set after the delete.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine sla;
			sla = new DataEngine(databaseName);
			sla.AddKnown("KeyRok", identityRok.Value);
			sla.AddKnown("KeyMies", identityMies.Value);
			sla.AddKnown("KeyPrzedmiot", Storage.StringToDbString(identityPrzedmiot));
			sla.AddKnown("KeyStrKonta", Storage.StringToDbString(identityStrKonta));
			sla.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND Przedmiot=@KeyPrzedmiot AND StrKonta=@KeyStrKonta");
			sla.Execute();
		}
	}
}
