/*
 * Holds the in-memory state of one naginw row and the metadata needed to reach its table. Column
 * values live either in wrapper objects exposed by get-only properties or directly in field_
 * members, each with an isDirty_ flag, a format constant and an update event; each setter raises
 * its flag only when the value actually changes. ReadIdentity remembers the DataRowView and the
 * Rok, Mies, SyPoSpis key that Update and Delete later match on. The Read methods load single
 * columns, the Prepare methods convert raw values to the forms the SQL uses, and the Register
 * methods expose each column to a FieldStack by name. A static stack lets callers redirect every
 * instance to another table name.
 */
namespace RalsaDex
{
	using System;
	using System.Collections.Generic;
	using System.Data;

	using KMPRuntime.Database;
	using KMPRuntime.Lang;

	
	
	
	public partial class TableNagInw : ISqlTable
	{
		/// <summary>
		/// Column list, filter and ordering used only by GetSource. Each stays null until its
		/// setter is called and is stored exactly as given.
		/// </summary>
		private string whereFilter;
		private string fields;
		private string order;
		
		/// <summary>
		/// Row this object was read from. Update copies changed values into it, and ResetIdentity
		/// drops it.
		/// </summary>
		private DataRowView dataRowView = null;
		
		/// <summary>
		/// Key of the stored row as last read or written. It is kept apart from the current values
		/// so that a changed key column still finds the old row. All three are null for an object
		/// not yet read or written.
		/// </summary>
		private int? identityRok = null;
		private int? identityMies = null;
		private string identitySyPoSpis = null;
		
		/// <summary>
		/// Static, so every instance uses the same database and default table name.
		/// </summary>
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "naginw";

		/// <summary>
		/// Static stack of table name overrides, shared by every instance of the class. SetSource
		/// pushes onto it and ResetSource pops from it.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();
		
		/// <summary>
		/// While any override is pushed, the last entry is returned, so the most recently pushed
		/// source wins until it is popped.
		/// </summary>
		private string SourceName
		{
			get
			{
				// Example: SetSource("a") then SetSource("b") gives "b"; one ResetSource gives
				// "a", and a second gives origSourceName again.
				if(tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				else
					return origSourceName;
			}
		}
		
		public static void SetSource(string source)
		{
			// The pushed name is used from then on by CreateTable, Insert, Update, Delete and
			// GetSource on every instance, until a matching ResetSource.
			tempSourceName.Add(source);
		}
		
		public static void ResetSource()
		{
			// Each call must pair with an earlier SetSource, because on an empty stack
			// RemoveAt(-1) throws ArgumentOutOfRangeException.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}


		private string SQLSafeSourceName
		{
			get
			{
				// Escaped form of the current SourceName, used wherever the name is pasted into
				// SQL text. CreateTable's @TableName parameter and the primary key name use the
				// raw SourceName instead.
				return DataEngine.MakeSafeName(SourceName);
			}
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
			// Builds a new DataEngine on every call from the current source name and whatever
			// SetFields, SetWhereFilter and SetOrder left, which may be null.
			DataEngine ret = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return ret;
		}
		
		public virtual int KeyCount()
		{
			// Matches the two numbered keys that GetKey describes.
			return 2;
		}
		
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// Key 1 is the row key that Update, Delete and the primary key use; key 2 puts SyRoInw
			// in place of SyPoSpis. Any other number, such as 0 or 3, falls back to key 1.
			// Example: GetKey(2, false) returns "Rok DESC, Mies DESC, SyRoInw DESC".
			if(keyNumber == 1)
				if(normalOrder)
					return "Rok, Mies, SyPoSpis";
				else
					return "Rok DESC, Mies DESC, SyPoSpis DESC";

			if(keyNumber == 2)
				if(normalOrder)
					return "Rok, Mies, SyRoInw";
				else
					return "Rok DESC, Mies DESC, SyRoInw DESC";

			if(normalOrder)
				return "Rok, Mies, SyPoSpis";
			else
				return "Rok DESC, Mies DESC, SyPoSpis DESC";
		}
		
		public virtual void CreateTable()
		{
			string db = databaseName;
			// The IF NOT EXISTS guard makes the call repeatable: an existing table with this name
			// is left alone, even if its columns differ from this list. The check compares
			// TABLE_NAME only, against the raw SourceName bound as @TableName. The column
			// definitions repeat GetStructure and must be kept in step with it.
			DataEngine de = new DataEngine(db, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Mies int not null, SyRoInw varchar(6) not null, SyPoSpis varchar(6) not null, NaPoSpis varchar(30) not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null, DzSpisu char(8) not null, DzKsieg char(8) not null, DzRozp char(8) not null, DzZak char(8) not null, GodzRozp char(6) not null, GodzZak char(6) not null, SposPrzepr varchar(30) not null, JestArkusz bit not null, Przewod varchar(30) not null, Czl1 varchar(30) not null, Czl2 varchar(30) not null, Czl3 varchar(30) not null, Czl4 varchar(30) not null, Czl5 varchar(30) not null, Czl6 varchar(30) not null, Wycenil varchar(30) not null, Sprawdzil varchar(30) not null, Koment varchar(60) not null, PrzeTran bit not null, IloPust int not null, Podkresl bit not null, ZnakPodkr char(1) not null, Roznice bit not null, Podmiot char(1) not null)");
			de.AddKnown("TableName", SourceName);
			de.Execute();
			
			// Reflection looks for an instance field literally named identity, public or not. The
			// primary key step below runs only when no such field is found.
			bool skipPrimary = true;
			
			if(GetType().GetField("identity", System.Reflection.BindingFlags.NonPublic |
				System.Reflection.BindingFlags.Public |
				System.Reflection.BindingFlags.Instance) == null)
			{
				skipPrimary = false;
			}
			
			// The constraint is added only when the database is not INFRA_ROB, KeyCount is
			// positive and the table has no primary key yet. It is clustered on GetKey(1, true),
			// "Rok, Mies, SyPoSpis", the same columns Update and Delete match on, and is named PK_
			// followed by the raw SourceName.
			if(!skipPrimary)
			if(databaseName != "INFRA_ROB")
			if(KeyCount() > 0)
			{
				de.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
				de.Execute();
			}
		}
		
		/// <summary>
		/// Most column values live in wrapper objects that carry their own value and dirty flag;
		/// this class reads and clears those flags. Each wrapper is created once per instance and
		/// handed out through a get-only property, so callers change values on it rather than
		/// replacing it.
		/// </summary>
		private DataRok data_Rok = new DataRok();
		
		private DataMiesiac data_Mies = new DataMiesiac();
		
		private DataSySlownik data_SyRoInw = new DataSySlownik();
		
		private DataSySlownik data_SyPoSpis = new DataSySlownik();
		
		private DataNazwa data_NaPoSpis = new DataNazwa();
		
		private DataS_Opis data_Opis1 = new DataS_Opis();
		
		private DataS_Opis data_Opis2 = new DataS_Opis();
		
		/// <summary>
		/// Columns kept directly in this class use three members: a format constant for the Storage
		/// and Language conversions, a field_ value and an isDirty_ flag set by the property
		/// setter. The three dates here start at Dates.InitialDate and the two times at zero.
		/// </summary>
		private const string format_DzSpisu = "YYYY/MM/DDZ";
		public DateTime field_DzSpisu = Dates.InitialDate;
		public bool isDirty_DzSpisu;
		
		private const string format_DzKsieg = "YYYY/MM/DDZ";
		public DateTime field_DzKsieg = Dates.InitialDate;
		public bool isDirty_DzKsieg;
		
		private const string format_DzRozp = "YYYY/MM/DDZ";
		public DateTime field_DzRozp = Dates.InitialDate;
		public bool isDirty_DzRozp;
		
		/// <summary>
		/// DzZak is a wrapper, so unlike the three dates above it has no format constant; its
		/// format appears as a literal wherever it is converted.
		/// </summary>
		private DataData data_DzZak = new DataData();
		
		private const string format_GodzRozp = "HH:MM:SSZ";
		public TimeSpan field_GodzRozp = new TimeSpan(0);
		public bool isDirty_GodzRozp;
		
		private const string format_GodzZak = "HH:MM:SSZ";
		public TimeSpan field_GodzZak = new TimeSpan(0);
		public bool isDirty_GodzZak;
		
		private DataTresc data_SposPrzepr = new DataTresc();
		
		private DataTak_Nie_P data_JestArkusz = new DataTak_Nie_P();
		
		private Datanazwa_1 data_Przewod = new Datanazwa_1();
		
		private Datanazwa_1 data_Czl1 = new Datanazwa_1();
		
		private Datanazwa_1 data_Czl2 = new Datanazwa_1();
		
		private Datanazwa_1 data_Czl3 = new Datanazwa_1();
		
		private Datanazwa_1 data_Czl4 = new Datanazwa_1();
		
		private Datanazwa_1 data_Czl5 = new Datanazwa_1();
		
		private Datanazwa_1 data_Czl6 = new Datanazwa_1();
		
		private Datanazwa_1 data_Wycenil = new Datanazwa_1();
		
		private Datanazwa_1 data_Sprawdzil = new Datanazwa_1();
		
		private DataS_Opis data_Koment = new DataS_Opis();
		
		private DataTak_Nie_P data_PrzeTran = new DataTak_Nie_P();
		
		private const string format_IloPust = "##";
		/// <summary>
		/// Starts at 0. Its format constant is used only by IloPust_String.
		/// </summary>
		public int field_IloPust = 0;
		public bool isDirty_IloPust;
		
		private DataTak_Nie_P data_Podkresl = new DataTak_Nie_P();
		
		private const string format_ZnakPodkr = "X";
		/// <summary>
		/// The initial value is ZeroStr of an empty string with this column's format, the same
		/// normalisation the ZnakPodkr setter applies to every assignment.
		/// </summary>
		public string field_ZnakPodkr = Language.ZeroStr("", format_ZnakPodkr);
		public bool isDirty_ZnakPodkr;
		
		private DataTak_Nie_P data_Roznice = new DataTak_Nie_P();
		
		private const string format_Podmiot = "U";
		public string field_Podmiot = Language.ZeroStr("", format_Podmiot);
		public bool isDirty_Podmiot;
		public string[] range_Podmiot = new string[] { "Firma", "Zaklad", "Stanowisko", "Materialnie odpowiedzialny" };
		
		public TableNagInw()
		{
		}
		
		public virtual void ResetIdentity()
		{
			// Forgets the row and key, so HasIdentity becomes true and the next Write inserts.
			// Current values and dirty flags stay as they are.
			dataRowView = null;
			identityRok = null;
			identityMies = null;
			identitySyPoSpis = null;
		}
		
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			// Records only the row and its key; the column values are loaded by the separate Read
			// methods. This call is what lets a later Write update instead of insert.
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
			identitySyPoSpis = Storage.DbStringToString(dataRowView["SyPoSpis"]);
		}
		
		private void UpdateIdentity()
		{
			// Copies the current key values, read from the wrappers' backing fields, into the
			// stored key once Insert or Update has run its statement, so later statements match
			// the row as it now is.
			identityRok = Rok.field_Rok;
			identityMies = Mies.field_Miesiac;
			identitySyPoSpis = SyPoSpis.field_SySlownik;
		}


		/// <summary>
		/// Raised by the DzSpisu setter after the new value and dirty flag are stored, with null
		/// event arguments; the other events below follow the same pattern.
		/// </summary>
		public event EventHandler eventUpdate_DzSpisu;
		
		public virtual string FormatDzSpisu
		{
			get
			{
				return format_DzSpisu;
			}
		}
		
		public virtual DateTime DzSpisu
		{
			get
			{
				return field_DzSpisu;
			}
			set
			{
				// Assigning a value equal to the current one does nothing: no dirty flag and no
				// event. So writing back the value just read keeps a clean object clean.
				if(field_DzSpisu != value)
				{
					field_DzSpisu = value;
					isDirty_DzSpisu = true;
					if(eventUpdate_DzSpisu != null)
						eventUpdate_DzSpisu(this, null);
				}
			}
		}
		/// <summary>
		/// The Read methods assign through the setters, so loading a row into a fresh object marks
		/// every column whose value differs from the default as dirty. A ResetDirty after loading
		/// makes later Updates send only real edits.
		/// </summary>
		public virtual void ReadDzSpisu(DataRowView dataRowView)
		{
			// The cell is cast to string before conversion, so it must hold a string; a DBNull
			// value throws InvalidCastException.
			DzSpisu = Storage.DbStringToDate((string)(dataRowView["DzSpisu"]), format_DzSpisu);
		}
		
		public virtual string DzSpisu_String
		{
			get
			{
				// Formats with format_DzSpisu. The setter parses with the same format and then
				// goes through the DzSpisu setter, so change detection and the event still apply.
				return Language.Str(DzSpisu, format_DzSpisu);
			}
			set
			{
				DzSpisu = Language.DVal(value, format_DzSpisu);
			}
		}
		
		public event EventHandler eventUpdate_DzKsieg;
		
		public virtual string FormatDzKsieg
		{
			get
			{
				return format_DzKsieg;
			}
		}
		
		public virtual DateTime DzKsieg
		{
			get
			{
				return field_DzKsieg;
			}
			set
			{
				if(field_DzKsieg != value)
				{
					field_DzKsieg = value;
					isDirty_DzKsieg = true;
					if(eventUpdate_DzKsieg != null)
						eventUpdate_DzKsieg(this, null);
				}
			}
		}
		public virtual void ReadDzKsieg(DataRowView dataRowView)
		{
			DzKsieg = Storage.DbStringToDate((string)(dataRowView["DzKsieg"]), format_DzKsieg);
		}
		
		public virtual string DzKsieg_String
		{
			get
			{
				return Language.Str(DzKsieg, format_DzKsieg);
			}
			set
			{
				DzKsieg = Language.DVal(value, format_DzKsieg);
			}
		}
		
		public event EventHandler eventUpdate_DzRozp;
		
		public virtual string FormatDzRozp
		{
			get
			{
				return format_DzRozp;
			}
		}
		
		public virtual DateTime DzRozp
		{
			get
			{
				return field_DzRozp;
			}
			set
			{
				if(field_DzRozp != value)
				{
					field_DzRozp = value;
					isDirty_DzRozp = true;
					if(eventUpdate_DzRozp != null)
						eventUpdate_DzRozp(this, null);
				}
			}
		}
		public virtual void ReadDzRozp(DataRowView dataRowView)
		{
			DzRozp = Storage.DbStringToDate((string)(dataRowView["DzRozp"]), format_DzRozp);
		}
		
		public virtual string DzRozp_String
		{
			get
			{
				return Language.Str(DzRozp, format_DzRozp);
			}
			set
			{
				DzRozp = Language.DVal(value, format_DzRozp);
			}
		}
		
		public event EventHandler eventUpdate_GodzRozp;
		
		public virtual string FormatGodzRozp
		{
			get
			{
				return format_GodzRozp;
			}
		}
		
		public virtual TimeSpan GodzRozp
		{
			get
			{
				return field_GodzRozp;
			}
			set
			{
				if(field_GodzRozp != value)
				{
					field_GodzRozp = value;
					isDirty_GodzRozp = true;
					if(eventUpdate_GodzRozp != null)
						eventUpdate_GodzRozp(this, null);
				}
			}
		}
		public virtual void ReadGodzRozp(DataRowView dataRowView)
		{
			// Unlike the date readers, the time readers pass the raw cell on without a string
			// cast.
			GodzRozp = Storage.DbStringToTime(dataRowView["GodzRozp"]);
		}
		
		public virtual string GodzRozp_String
		{
			get
			{
				return Language.Str(GodzRozp, format_GodzRozp);
			}
			set
			{
				GodzRozp = Language.TVal(value, format_GodzRozp);
			}
		}
		
		public event EventHandler eventUpdate_GodzZak;
		
		public virtual string FormatGodzZak
		{
			get
			{
				return format_GodzZak;
			}
		}
		
		public virtual TimeSpan GodzZak
		{
			get
			{
				return field_GodzZak;
			}
			set
			{
				if(field_GodzZak != value)
				{
					field_GodzZak = value;
					isDirty_GodzZak = true;
					if(eventUpdate_GodzZak != null)
						eventUpdate_GodzZak(this, null);
				}
			}
		}
		public virtual void ReadGodzZak(DataRowView dataRowView)
		{
			GodzZak = Storage.DbStringToTime(dataRowView["GodzZak"]);
		}
		
		public virtual string GodzZak_String
		{
			get
			{
				return Language.Str(GodzZak, format_GodzZak);
			}
			set
			{
				GodzZak = Language.TVal(value, format_GodzZak);
			}
		}
		
		public event EventHandler eventUpdate_IloPust;
		
		public virtual string FormatIloPust
		{
			get
			{
				return format_IloPust;
			}
		}
		
		public virtual int IloPust
		{
			get
			{
				return field_IloPust;
			}
			set
			{
				if(field_IloPust != value)
				{
					field_IloPust = value;
					isDirty_IloPust = true;
					if(eventUpdate_IloPust != null)
						eventUpdate_IloPust(this, null);
				}
			}
		}
		public virtual void ReadIloPust(DataRowView dataRowView)
		{
			IloPust = Storage.DbIntegerToInt(dataRowView["IloPust"]);
		}
		
		public virtual string IloPust_String
		{
			get
			{
				return Language.Str(IloPust, format_IloPust);
			}
			set
			{
				// Parses with ValInt and the ## format, then goes through the IloPust setter, so
				// an unchanged number leaves the flag clear.
				IloPust = Language.ValInt(value, format_IloPust, null, 0);
			}
		}
		
		public event EventHandler eventUpdate_ZnakPodkr;
		
		public virtual string FormatZnakPodkr
		{
			get
			{
				return format_ZnakPodkr;
			}
		}
		
		public virtual string ZnakPodkr
		{
			get
			{
				return field_ZnakPodkr;
			}
			set
			{
				// The incoming value is normalised with ZeroStr before the comparison. A value
				// that differs from the current one only in what ZeroStr changes neither marks the
				// column dirty nor raises the event. The normalised form is what gets stored.
				if(field_ZnakPodkr != Language.ZeroStr(value, format_ZnakPodkr))
				{
					field_ZnakPodkr = Language.ZeroStr(value, format_ZnakPodkr);
					isDirty_ZnakPodkr = true;
					if(eventUpdate_ZnakPodkr != null)
						eventUpdate_ZnakPodkr(this, null);
				}
			}
		}
		public virtual void ReadZnakPodkr(DataRowView dataRowView)
		{
			ZnakPodkr = Storage.DbStringToString(dataRowView["ZnakPodkr"]);
		}
		
		public event EventHandler eventUpdate_Podmiot;
		
		public virtual string FormatPodmiot
		{
			get
			{
				return format_Podmiot;
			}
		}
		
		public virtual string Podmiot
		{
			get
			{
				return field_Podmiot;
			}
			set
			{
				// Applies the same normalisation as ZnakPodkr, using the U format.
				if(field_Podmiot != Language.ZeroStr(value, format_Podmiot))
				{
					field_Podmiot = Language.ZeroStr(value, format_Podmiot);
					isDirty_Podmiot = true;
					if(eventUpdate_Podmiot != null)
						eventUpdate_Podmiot(this, null);
				}
			}
		}
		public virtual void ReadPodmiot(DataRowView dataRowView)
		{
			Podmiot = Storage.DbStringToString(dataRowView["Podmiot"]);
		}
		
		public virtual void ReadRok(DataRowView dataRowView)
		{
			// Key and wrapper-based columns are read by assigning the wrapper's property, so their
			// change checks and dirty flags are handled by the wrapper classes.
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		
		public virtual void ReadMies(DataRowView dataRowView)
		{
			Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]);
		}
		
		public virtual void ReadSyRoInw(DataRowView dataRowView)
		{
			SyRoInw.SySlownik = Storage.DbStringToString(dataRowView["SyRoInw"]);
		}
		
		public virtual void ReadSyPoSpis(DataRowView dataRowView)
		{
			SyPoSpis.SySlownik = Storage.DbStringToString(dataRowView["SyPoSpis"]);
		}
		
		public virtual void ReadNaPoSpis(DataRowView dataRowView)
		{
			NaPoSpis.Nazwa = Storage.DbStringToString(dataRowView["NaPoSpis"]);
		}
		
		public virtual void ReadOpis1(DataRowView dataRowView)
		{
			Opis1.S_Opis = Storage.DbStringToString(dataRowView["Opis1"]);
		}
		
		public virtual void ReadOpis2(DataRowView dataRowView)
		{
			Opis2.S_Opis = Storage.DbStringToString(dataRowView["Opis2"]);
		}
		
		public virtual void ReadDzZak(DataRowView dataRowView)
		{
			// Uses the same DD/MM/YYYYZ literal as Insert, Update and PrepareDzZak; changing one
			// of them without the others breaks the round trip.
			DzZak.Data = Storage.DbStringToDate((string)(dataRowView["DzZak"]), "DD/MM/YYYYZ");
		}
		
		public virtual void ReadSposPrzepr(DataRowView dataRowView)
		{
			SposPrzepr.Tresc = Storage.DbStringToString(dataRowView["SposPrzepr"]);
		}
		
		public virtual void ReadJestArkusz(DataRowView dataRowView)
		{
			JestArkusz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["JestArkusz"]);
		}
		
		public virtual void ReadPrzewod(DataRowView dataRowView)
		{
			Przewod.nazwa_1 = Storage.DbStringToString(dataRowView["Przewod"]);
		}
		
		public virtual void ReadCzl1(DataRowView dataRowView)
		{
			Czl1.nazwa_1 = Storage.DbStringToString(dataRowView["Czl1"]);
		}
		
		public virtual void ReadCzl2(DataRowView dataRowView)
		{
			Czl2.nazwa_1 = Storage.DbStringToString(dataRowView["Czl2"]);
		}
		
		public virtual void ReadCzl3(DataRowView dataRowView)
		{
			Czl3.nazwa_1 = Storage.DbStringToString(dataRowView["Czl3"]);
		}
		
		public virtual void ReadCzl4(DataRowView dataRowView)
		{
			Czl4.nazwa_1 = Storage.DbStringToString(dataRowView["Czl4"]);
		}
		
		public virtual void ReadCzl5(DataRowView dataRowView)
		{
			Czl5.nazwa_1 = Storage.DbStringToString(dataRowView["Czl5"]);
		}
		
		public virtual void ReadCzl6(DataRowView dataRowView)
		{
			Czl6.nazwa_1 = Storage.DbStringToString(dataRowView["Czl6"]);
		}
		
		public virtual void ReadWycenil(DataRowView dataRowView)
		{
			Wycenil.nazwa_1 = Storage.DbStringToString(dataRowView["Wycenil"]);
		}
		
		public virtual void ReadSprawdzil(DataRowView dataRowView)
		{
			Sprawdzil.nazwa_1 = Storage.DbStringToString(dataRowView["Sprawdzil"]);
		}
		
		public virtual void ReadKoment(DataRowView dataRowView)
		{
			Koment.S_Opis = Storage.DbStringToString(dataRowView["Koment"]);
		}
		
		public virtual void ReadPrzeTran(DataRowView dataRowView)
		{
			PrzeTran.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["PrzeTran"]);
		}
		
		public virtual void ReadPodkresl(DataRowView dataRowView)
		{
			Podkresl.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Podkresl"]);
		}
		
		public virtual void ReadRoznice(DataRowView dataRowView)
		{
			Roznice.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Roznice"]);
		}
		
		
		
		
		
		public virtual DataRok Rok
		{
			get
			{
				return data_Rok;
			}
		}
		
		public virtual DataMiesiac Mies
		{
			get
			{
				return data_Mies;
			}
		}
		
		public virtual DataSySlownik SyRoInw
		{
			get
			{
				return data_SyRoInw;
			}
		}
		
		public virtual DataSySlownik SyPoSpis
		{
			get
			{
				return data_SyPoSpis;
			}
		}
		
		public virtual DataNazwa NaPoSpis
		{
			get
			{
				return data_NaPoSpis;
			}
		}
		
		public virtual DataS_Opis Opis1
		{
			get
			{
				return data_Opis1;
			}
		}
		
		public virtual DataS_Opis Opis2
		{
			get
			{
				return data_Opis2;
			}
		}
		
		public virtual DataData DzZak
		{
			get
			{
				return data_DzZak;
			}
		}
		
		public virtual DataTresc SposPrzepr
		{
			get
			{
				return data_SposPrzepr;
			}
		}
		
		public virtual DataTak_Nie_P JestArkusz
		{
			get
			{
				return data_JestArkusz;
			}
		}
		
		public virtual Datanazwa_1 Przewod
		{
			get
			{
				return data_Przewod;
			}
		}
		
		public virtual Datanazwa_1 Czl1
		{
			get
			{
				return data_Czl1;
			}
		}
		
		public virtual Datanazwa_1 Czl2
		{
			get
			{
				return data_Czl2;
			}
		}
		
		public virtual Datanazwa_1 Czl3
		{
			get
			{
				return data_Czl3;
			}
		}
		
		public virtual Datanazwa_1 Czl4
		{
			get
			{
				return data_Czl4;
			}
		}
		
		public virtual Datanazwa_1 Czl5
		{
			get
			{
				return data_Czl5;
			}
		}
		
		public virtual Datanazwa_1 Czl6
		{
			get
			{
				return data_Czl6;
			}
		}
		
		public virtual Datanazwa_1 Wycenil
		{
			get
			{
				return data_Wycenil;
			}
		}
		
		public virtual Datanazwa_1 Sprawdzil
		{
			get
			{
				return data_Sprawdzil;
			}
		}
		
		public virtual DataS_Opis Koment
		{
			get
			{
				return data_Koment;
			}
		}
		
		public virtual DataTak_Nie_P PrzeTran
		{
			get
			{
				return data_PrzeTran;
			}
		}
		
		public virtual DataTak_Nie_P Podkresl
		{
			get
			{
				return data_Podkresl;
			}
		}
		
		public virtual DataTak_Nie_P Roznice
		{
			get
			{
				return data_Roznice;
			}
		}
		
		
		
		public virtual object PrepareRok(decimal val)
		{
			// Casting to int drops any fraction toward zero, so 2024.7 becomes 2024. A value
			// outside the int range throws OverflowException.
			return (int)val;
		}
		public virtual object PrepareRok(object val)
		{
			// The object overload maps null to null and otherwise goes through
			// Storage.NumberToDecimal. The string, date, time and bool overloads below cast
			// directly instead, so a value of another type throws InvalidCastException.
			if(val == null)
				return null;
			else
				return PrepareRok(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareMies(decimal val)
		{
			return (int)val;
		}
		public virtual object PrepareMies(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareMies(Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareSyRoInw(string val)
		{
			// String columns use StringToDbString, the same helper Insert and Update use, so
			// prepared values have the form this class writes.
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyRoInw(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareSyRoInw((string)val);
		}
		
		public virtual object PrepareSyPoSpis(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSyPoSpis(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareSyPoSpis((string)val);
		}
		
		public virtual object PrepareNaPoSpis(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareNaPoSpis(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareNaPoSpis((string)val);
		}
		
		public virtual object PrepareOpis1(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareOpis1(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareOpis1((string)val);
		}
		
		public virtual object PrepareOpis2(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareOpis2(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareOpis2((string)val);
		}
		
		public virtual object PrepareDzSpisu(DateTime val)
		{
			// Uses format_DzSpisu, matching Insert and Update for this column.
			return Storage.DateToDbString(val, format_DzSpisu);
		}
		public virtual object PrepareDzSpisu(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareDzSpisu((DateTime)val);
		}
		
		public virtual object PrepareDzKsieg(DateTime val)
		{
			return Storage.DateToDbString(val, format_DzKsieg);
		}
		public virtual object PrepareDzKsieg(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareDzKsieg((DateTime)val);
		}
		
		public virtual object PrepareDzRozp(DateTime val)
		{
			return Storage.DateToDbString(val, format_DzRozp);
		}
		public virtual object PrepareDzRozp(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareDzRozp((DateTime)val);
		}
		
		public virtual object PrepareDzZak(DateTime val)
		{
			// Same DD/MM/YYYYZ literal as Insert, Update and ReadDzZak.
			return Storage.DateToDbString(val, "DD/MM/YYYYZ");
		}
		public virtual object PrepareDzZak(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareDzZak((DateTime)val);
		}
		
		public virtual object PrepareGodzRozp(TimeSpan val)
		{
			// Times use TimeToDbString with no format argument, like Insert and Update.
			return Storage.TimeToDbString(val);
		}
		public virtual object PrepareGodzRozp(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareGodzRozp((TimeSpan)val);
		}
		
		public virtual object PrepareGodzZak(TimeSpan val)
		{
			return Storage.TimeToDbString(val);
		}
		public virtual object PrepareGodzZak(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareGodzZak((TimeSpan)val);
		}
		
		public virtual object PrepareSposPrzepr(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSposPrzepr(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareSposPrzepr((string)val);
		}
		
		public virtual object PrepareJestArkusz(bool val)
		{
			// Bools become bit values through BooleanToDbBit, as in Insert and Update.
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareJestArkusz(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareJestArkusz((bool)val);
		}
		
		public virtual object PreparePrzewod(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PreparePrzewod(object val)
		{
			if(val == null)
				return null;
			else
				return PreparePrzewod((string)val);
		}
		
		public virtual object PrepareCzl1(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareCzl1(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareCzl1((string)val);
		}
		
		public virtual object PrepareCzl2(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareCzl2(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareCzl2((string)val);
		}
		
		public virtual object PrepareCzl3(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareCzl3(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareCzl3((string)val);
		}
		
		public virtual object PrepareCzl4(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareCzl4(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareCzl4((string)val);
		}
		
		public virtual object PrepareCzl5(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareCzl5(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareCzl5((string)val);
		}
		
		public virtual object PrepareCzl6(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareCzl6(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareCzl6((string)val);
		}
		
		public virtual object PrepareWycenil(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareWycenil(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareWycenil((string)val);
		}
		
		public virtual object PrepareSprawdzil(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareSprawdzil(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareSprawdzil((string)val);
		}
		
		public virtual object PrepareKoment(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareKoment(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareKoment((string)val);
		}
		
		public virtual object PreparePrzeTran(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePrzeTran(object val)
		{
			if(val == null)
				return null;
			else
				return PreparePrzeTran((bool)val);
		}
		
		public virtual object PrepareIloPust(decimal val)
		{
			// Same int conversion as PrepareRok, with the same truncation and overflow behaviour.
			return (int)val;
		}
		public virtual object PrepareIloPust(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareIloPust(Storage.NumberToDecimal(val));
		}
		
		public virtual object PreparePodkresl(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PreparePodkresl(object val)
		{
			if(val == null)
				return null;
			else
				return PreparePodkresl((bool)val);
		}
		
		public virtual object PrepareZnakPodkr(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareZnakPodkr(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareZnakPodkr((string)val);
		}
		
		public virtual object PrepareRoznice(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareRoznice(object val)
		{
			if(val == null)
				return null;
			else
				return PrepareRoznice((bool)val);
		}
		
		public virtual object PreparePodmiot(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PreparePodmiot(object val)
		{
			if(val == null)
				return null;
			else
				return PreparePodmiot((string)val);
		}
		
		public virtual void RegisterRok(FieldStack reflect)
		{
			// Registers the column under the table label NagInw with four delegates: a getter, a
			// setter through the wrapper's Rok property, a raw setter that writes field_Rok
			// instead, and a live read of the dirty flag. The setters unbox with (int), so val
			// must be a boxed int; a boxed long or decimal throws InvalidCastException.
			reflect.Register("Rok", "NagInw", typeof(int),
				delegate() { return Rok.Rok; }, delegate(object val) { Rok.Rok = (int)val; },
				delegate(object val) { Rok.field_Rok = (int)val; }, () => Rok.isDirty_Rok);
		}
		public virtual void RegisterMies(FieldStack reflect)
		{
			reflect.Register("Mies", "NagInw", typeof(int),
				delegate() { return Mies.Miesiac; }, delegate(object val) { Mies.Miesiac = (int)val; },
				delegate(object val) { Mies.field_Miesiac = (int)val; }, () => Mies.isDirty_Miesiac);
		}
		public virtual void RegisterSyRoInw(FieldStack reflect)
		{
			// The third delegate writes field_SySlownik directly rather than the SySlownik
			// property, giving the caller a way to load a value without going through the
			// property.
			reflect.Register("SyRoInw", "NagInw", typeof(string),
				delegate() { return SyRoInw.SySlownik; }, delegate(object val) { SyRoInw.SySlownik = (string)val; },
				delegate(object val) { SyRoInw.field_SySlownik = (string)val; }, () => SyRoInw.isDirty_SySlownik);
		}
		public virtual void RegisterSyPoSpis(FieldStack reflect)
		{
			reflect.Register("SyPoSpis", "NagInw", typeof(string),
				delegate() { return SyPoSpis.SySlownik; }, delegate(object val) { SyPoSpis.SySlownik = (string)val; },
				delegate(object val) { SyPoSpis.field_SySlownik = (string)val; }, () => SyPoSpis.isDirty_SySlownik);
		}
		public virtual void RegisterNaPoSpis(FieldStack reflect)
		{
			reflect.Register("NaPoSpis", "NagInw", typeof(string),
				delegate() { return NaPoSpis.Nazwa; }, delegate(object val) { NaPoSpis.Nazwa = (string)val; },
				delegate(object val) { NaPoSpis.field_Nazwa = (string)val; }, () => NaPoSpis.isDirty_Nazwa);
		}
		public virtual void RegisterOpis1(FieldStack reflect)
		{
			reflect.Register("Opis1", "NagInw", typeof(string),
				delegate() { return Opis1.S_Opis; }, delegate(object val) { Opis1.S_Opis = (string)val; },
				delegate(object val) { Opis1.field_S_Opis = (string)val; }, () => Opis1.isDirty_S_Opis);
		}
		public virtual void RegisterOpis2(FieldStack reflect)
		{
			reflect.Register("Opis2", "NagInw", typeof(string),
				delegate() { return Opis2.S_Opis; }, delegate(object val) { Opis2.S_Opis = (string)val; },
				delegate(object val) { Opis2.field_S_Opis = (string)val; }, () => Opis2.isDirty_S_Opis);
		}
		public virtual void RegisterDzSpisu(FieldStack reflect)
		{
			// For columns held in this class, the raw setter writes field_DzSpisu and so skips the
			// change check, dirty flag and event of the DzSpisu setter. The last delegate reads
			// isDirty_DzSpisu each time it is called, not once at registration.
			reflect.Register("DzSpisu", "NagInw", typeof(DateTime),
				delegate() { return DzSpisu; }, delegate(object val) { DzSpisu = (DateTime)val; },
				delegate(object val) { field_DzSpisu = (DateTime)val; }, () => isDirty_DzSpisu);
		}
		public virtual void RegisterDzKsieg(FieldStack reflect)
		{
			reflect.Register("DzKsieg", "NagInw", typeof(DateTime),
				delegate() { return DzKsieg; }, delegate(object val) { DzKsieg = (DateTime)val; },
				delegate(object val) { field_DzKsieg = (DateTime)val; }, () => isDirty_DzKsieg);
		}
		public virtual void RegisterDzRozp(FieldStack reflect)
		{
			reflect.Register("DzRozp", "NagInw", typeof(DateTime),
				delegate() { return DzRozp; }, delegate(object val) { DzRozp = (DateTime)val; },
				delegate(object val) { field_DzRozp = (DateTime)val; }, () => isDirty_DzRozp);
		}
		public virtual void RegisterDzZak(FieldStack reflect)
		{
			// The value is unboxed with (DateTime), so val must be a boxed DateTime, not a
			// formatted string.
			reflect.Register("DzZak", "NagInw", typeof(DateTime),
				delegate() { return DzZak.Data; }, delegate(object val) { DzZak.Data = (DateTime)val; },
				delegate(object val) { DzZak.field_Data = (DateTime)val; }, () => DzZak.isDirty_Data);
		}
		public virtual void RegisterGodzRozp(FieldStack reflect)
		{
			// Values are unboxed as TimeSpan, matching the GodzRozp property type rather than the
			// char(6) column.
			reflect.Register("GodzRozp", "NagInw", typeof(TimeSpan),
				delegate() { return GodzRozp; }, delegate(object val) { GodzRozp = (TimeSpan)val; },
				delegate(object val) { field_GodzRozp = (TimeSpan)val; }, () => isDirty_GodzRozp);
		}
		public virtual void RegisterGodzZak(FieldStack reflect)
		{
			reflect.Register("GodzZak", "NagInw", typeof(TimeSpan),
				delegate() { return GodzZak; }, delegate(object val) { GodzZak = (TimeSpan)val; },
				delegate(object val) { field_GodzZak = (TimeSpan)val; }, () => isDirty_GodzZak);
		}
		public virtual void RegisterSposPrzepr(FieldStack reflect)
		{
			reflect.Register("SposPrzepr", "NagInw", typeof(string),
				delegate() { return SposPrzepr.Tresc; }, delegate(object val) { SposPrzepr.Tresc = (string)val; },
				delegate(object val) { SposPrzepr.field_Tresc = (string)val; }, () => SposPrzepr.isDirty_Tresc);
		}
		public virtual void RegisterJestArkusz(FieldStack reflect)
		{
			// Bool columns are registered as typeof(bool), not as the bit form Prepare and Insert
			// produce.
			reflect.Register("JestArkusz", "NagInw", typeof(bool),
				delegate() { return JestArkusz.Tak_Nie_P; }, delegate(object val) { JestArkusz.Tak_Nie_P = (bool)val; },
				delegate(object val) { JestArkusz.field_Tak_Nie_P = (bool)val; }, () => JestArkusz.isDirty_Tak_Nie_P);
		}
		public virtual void RegisterPrzewod(FieldStack reflect)
		{
			reflect.Register("Przewod", "NagInw", typeof(string),
				delegate() { return Przewod.nazwa_1; }, delegate(object val) { Przewod.nazwa_1 = (string)val; },
				delegate(object val) { Przewod.field_nazwa_1 = (string)val; }, () => Przewod.isDirty_nazwa_1);
		}
		public virtual void RegisterCzl1(FieldStack reflect)
		{
			reflect.Register("Czl1", "NagInw", typeof(string),
				delegate() { return Czl1.nazwa_1; }, delegate(object val) { Czl1.nazwa_1 = (string)val; },
				delegate(object val) { Czl1.field_nazwa_1 = (string)val; }, () => Czl1.isDirty_nazwa_1);
		}
		public virtual void RegisterCzl2(FieldStack reflect)
		{
			reflect.Register("Czl2", "NagInw", typeof(string),
				delegate() { return Czl2.nazwa_1; }, delegate(object val) { Czl2.nazwa_1 = (string)val; },
				delegate(object val) { Czl2.field_nazwa_1 = (string)val; }, () => Czl2.isDirty_nazwa_1);
		}
		public virtual void RegisterCzl3(FieldStack reflect)
		{
			reflect.Register("Czl3", "NagInw", typeof(string),
				delegate() { return Czl3.nazwa_1; }, delegate(object val) { Czl3.nazwa_1 = (string)val; },
				delegate(object val) { Czl3.field_nazwa_1 = (string)val; }, () => Czl3.isDirty_nazwa_1);
		}
		public virtual void RegisterCzl4(FieldStack reflect)
		{
			reflect.Register("Czl4", "NagInw", typeof(string),
				delegate() { return Czl4.nazwa_1; }, delegate(object val) { Czl4.nazwa_1 = (string)val; },
				delegate(object val) { Czl4.field_nazwa_1 = (string)val; }, () => Czl4.isDirty_nazwa_1);
		}
		public virtual void RegisterCzl5(FieldStack reflect)
		{
			reflect.Register("Czl5", "NagInw", typeof(string),
				delegate() { return Czl5.nazwa_1; }, delegate(object val) { Czl5.nazwa_1 = (string)val; },
				delegate(object val) { Czl5.field_nazwa_1 = (string)val; }, () => Czl5.isDirty_nazwa_1);
		}
		public virtual void RegisterCzl6(FieldStack reflect)
		{
			reflect.Register("Czl6", "NagInw", typeof(string),
				delegate() { return Czl6.nazwa_1; }, delegate(object val) { Czl6.nazwa_1 = (string)val; },
				delegate(object val) { Czl6.field_nazwa_1 = (string)val; }, () => Czl6.isDirty_nazwa_1);
		}
		public virtual void RegisterWycenil(FieldStack reflect)
		{
			reflect.Register("Wycenil", "NagInw", typeof(string),
				delegate() { return Wycenil.nazwa_1; }, delegate(object val) { Wycenil.nazwa_1 = (string)val; },
				delegate(object val) { Wycenil.field_nazwa_1 = (string)val; }, () => Wycenil.isDirty_nazwa_1);
		}
		public virtual void RegisterSprawdzil(FieldStack reflect)
		{
			reflect.Register("Sprawdzil", "NagInw", typeof(string),
				delegate() { return Sprawdzil.nazwa_1; }, delegate(object val) { Sprawdzil.nazwa_1 = (string)val; },
				delegate(object val) { Sprawdzil.field_nazwa_1 = (string)val; }, () => Sprawdzil.isDirty_nazwa_1);
		}
		public virtual void RegisterKoment(FieldStack reflect)
		{
			reflect.Register("Koment", "NagInw", typeof(string),
				delegate() { return Koment.S_Opis; }, delegate(object val) { Koment.S_Opis = (string)val; },
				delegate(object val) { Koment.field_S_Opis = (string)val; }, () => Koment.isDirty_S_Opis);
		}
		public virtual void RegisterPrzeTran(FieldStack reflect)
		{
			reflect.Register("PrzeTran", "NagInw", typeof(bool),
				delegate() { return PrzeTran.Tak_Nie_P; }, delegate(object val) { PrzeTran.Tak_Nie_P = (bool)val; },
				delegate(object val) { PrzeTran.field_Tak_Nie_P = (bool)val; }, () => PrzeTran.isDirty_Tak_Nie_P);
		}
		public virtual void RegisterIloPust(FieldStack reflect)
		{
			// Like the date and time columns, IloPust is stored in this class, so the raw setter
			// skips the IloPust setter's change check and event.
			reflect.Register("IloPust", "NagInw", typeof(int),
				delegate() { return IloPust; }, delegate(object val) { IloPust = (int)val; },
				delegate(object val) { field_IloPust = (int)val; }, () => isDirty_IloPust);
		}
		public virtual void RegisterPodkresl(FieldStack reflect)
		{
			reflect.Register("Podkresl", "NagInw", typeof(bool),
				delegate() { return Podkresl.Tak_Nie_P; }, delegate(object val) { Podkresl.Tak_Nie_P = (bool)val; },
				delegate(object val) { Podkresl.field_Tak_Nie_P = (bool)val; }, () => Podkresl.isDirty_Tak_Nie_P);
		}
		public virtual void RegisterZnakPodkr(FieldStack reflect)
		{
			// The raw setter stores the string as given, without the ZeroStr normalisation that
			// the ZnakPodkr setter applies.
			reflect.Register("ZnakPodkr", "NagInw", typeof(string),
				delegate() { return ZnakPodkr; }, delegate(object val) { ZnakPodkr = (string)val; },
				delegate(object val) { field_ZnakPodkr = (string)val; }, () => isDirty_ZnakPodkr);
		}
		public virtual void RegisterRoznice(FieldStack reflect)
		{
			reflect.Register("Roznice", "NagInw", typeof(bool),
				delegate() { return Roznice.Tak_Nie_P; }, delegate(object val) { Roznice.Tak_Nie_P = (bool)val; },
				delegate(object val) { Roznice.field_Tak_Nie_P = (bool)val; }, () => Roznice.isDirty_Tak_Nie_P);
		}
		public virtual void RegisterPodmiot(FieldStack reflect)
		{
			// As with ZnakPodkr, the raw setter skips the ZeroStr normalisation with the U format
			// that the Podmiot setter applies.
			reflect.Register("Podmiot", "NagInw", typeof(string),
				delegate() { return Podmiot; }, delegate(object val) { Podmiot = (string)val; },
				delegate(object val) { field_Podmiot = (string)val; }, () => isDirty_Podmiot);
		}
		
			
	}
}
