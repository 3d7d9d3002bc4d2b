/*
 * Persists one record of the naginw table by turning the values held in this class's properties
 * and wrapper objects into SQL. Write picks Insert or Update from the stored key (identityRok,
 * identityMies, identitySyPoSpis), which ReadIdentity or UpdateIdentity sets. Update sends only
 * the columns whose dirty flag is set and matches the row by that stored key, and Delete removes
 * the row under the same key. IsDirty and ResetDirty read and clear the per-column flags that the
 * property setters raise. GetStructure describes the 31 columns in the order the SQL statements
 * use.
 */
namespace RalsaDex
{
	using System.Collections.Generic;
	using System.Text;

	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	

	public partial class TableNagInw
	{
		/// <summary>
		/// Returns the fixed origSourceName, not the override pushed with SetSource, so it can
		/// differ from the table the SQL statements actually address.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}
		/// <summary>
		/// databaseName is static, so every instance reports the same database.
		/// </summary>
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		
		/// <summary>
		/// Builds a fresh list on each call, so a caller can change the result without affecting
		/// later calls. The 31 entries follow the column order and SQL types of CreateTable and
		/// Insert. A column added or retyped here must also change there, in Update, IsDirty and
		/// ResetDirty, and in the matching Read, Prepare and Register methods.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> ret = new List<SqlColumn>();
			ret.Add(new SqlColumn("Rok", "int not null", "Rok"));
			ret.Add(new SqlColumn("Mies", "int not null", "Mies"));
			ret.Add(new SqlColumn("SyRoInw", "varchar(6) not null", "SyRoInw"));
			ret.Add(new SqlColumn("SyPoSpis", "varchar(6) not null", "SyPoSpis"));
			ret.Add(new SqlColumn("NaPoSpis", "varchar(30) not null", "NaPoSpis"));
			ret.Add(new SqlColumn("Opis1", "varchar(60) not null", "Opis1"));
			ret.Add(new SqlColumn("Opis2", "varchar(60) not null", "Opis2"));
			ret.Add(new SqlColumn("DzSpisu", "char(8) not null", "DzSpisu"));
			ret.Add(new SqlColumn("DzKsieg", "char(8) not null", "DzKsieg"));
			ret.Add(new SqlColumn("DzRozp", "char(8) not null", "DzRozp"));
			ret.Add(new SqlColumn("DzZak", "char(8) not null", "DzZak"));
			ret.Add(new SqlColumn("GodzRozp", "char(6) not null", "GodzRozp"));
			ret.Add(new SqlColumn("GodzZak", "char(6) not null", "GodzZak"));
			ret.Add(new SqlColumn("SposPrzepr", "varchar(30) not null", "SposPrzepr"));
			ret.Add(new SqlColumn("JestArkusz", "bit not null", "JestArkusz"));
			ret.Add(new SqlColumn("Przewod", "varchar(30) not null", "Przewod"));
			ret.Add(new SqlColumn("Czl1", "varchar(30) not null", "Czl1"));
			ret.Add(new SqlColumn("Czl2", "varchar(30) not null", "Czl2"));
			ret.Add(new SqlColumn("Czl3", "varchar(30) not null", "Czl3"));
			ret.Add(new SqlColumn("Czl4", "varchar(30) not null", "Czl4"));
			ret.Add(new SqlColumn("Czl5", "varchar(30) not null", "Czl5"));
			ret.Add(new SqlColumn("Czl6", "varchar(30) not null", "Czl6"));
			ret.Add(new SqlColumn("Wycenil", "varchar(30) not null", "Wycenil"));
			ret.Add(new SqlColumn("Sprawdzil", "varchar(30) not null", "Sprawdzil"));
			ret.Add(new SqlColumn("Koment", "varchar(60) not null", "Koment"));
			ret.Add(new SqlColumn("PrzeTran", "bit not null", "PrzeTran"));
			ret.Add(new SqlColumn("IloPust", "int not null", "IloPust"));
			ret.Add(new SqlColumn("Podkresl", "bit not null", "Podkresl"));
			ret.Add(new SqlColumn("ZnakPodkr", "char(1) not null", "ZnakPodkr"));
			ret.Add(new SqlColumn("Roznice", "bit not null", "Roznice"));
			ret.Add(new SqlColumn("Podmiot", "char(1) not null", "Podmiot"));
			
			return ret;
		}
		
		// dirty bits
		public virtual bool IsDirty()
		{
			// ORs all 31 column flags, so the result is false only when every flag is clear. Some
			// flags sit on wrapper objects (Rok, SyRoInw, DzZak and others) and some are fields of
			// this class (isDirty_DzSpisu, isDirty_IloPust and others), matching where each value
			// is stored. A new column needs its flag added here and in ResetDirty.
			bool ret = false;
			ret = ret || Rok.isDirty_Rok;
			ret = ret || Mies.isDirty_Miesiac;
			ret = ret || SyRoInw.isDirty_SySlownik;
			ret = ret || SyPoSpis.isDirty_SySlownik;
			ret = ret || NaPoSpis.isDirty_Nazwa;
			ret = ret || Opis1.isDirty_S_Opis;
			ret = ret || Opis2.isDirty_S_Opis;
			ret = ret || isDirty_DzSpisu;
			ret = ret || isDirty_DzKsieg;
			ret = ret || isDirty_DzRozp;
			ret = ret || DzZak.isDirty_Data;
			ret = ret || isDirty_GodzRozp;
			ret = ret || isDirty_GodzZak;
			ret = ret || SposPrzepr.isDirty_Tresc;
			ret = ret || JestArkusz.isDirty_Tak_Nie_P;
			ret = ret || Przewod.isDirty_nazwa_1;
			ret = ret || Czl1.isDirty_nazwa_1;
			ret = ret || Czl2.isDirty_nazwa_1;
			ret = ret || Czl3.isDirty_nazwa_1;
			ret = ret || Czl4.isDirty_nazwa_1;
			ret = ret || Czl5.isDirty_nazwa_1;
			ret = ret || Czl6.isDirty_nazwa_1;
			ret = ret || Wycenil.isDirty_nazwa_1;
			ret = ret || Sprawdzil.isDirty_nazwa_1;
			ret = ret || Koment.isDirty_S_Opis;
			ret = ret || PrzeTran.isDirty_Tak_Nie_P;
			ret = ret || isDirty_IloPust;
			ret = ret || Podkresl.isDirty_Tak_Nie_P;
			ret = ret || isDirty_ZnakPodkr;
			ret = ret || Roznice.isDirty_Tak_Nie_P;
			ret = ret || isDirty_Podmiot;
			
			return ret;
		}
		
		public virtual void ResetDirty()
		{
			// Clears the same 31 flags IsDirty reads and leaves the values alone. After this call,
			// Update sends nothing until a property changes again.
			Rok.isDirty_Rok = false;
			Mies.isDirty_Miesiac = false;
			SyRoInw.isDirty_SySlownik = false;
			SyPoSpis.isDirty_SySlownik = false;
			NaPoSpis.isDirty_Nazwa = false;
			Opis1.isDirty_S_Opis = false;
			Opis2.isDirty_S_Opis = false;
			isDirty_DzSpisu = false;
			isDirty_DzKsieg = false;
			isDirty_DzRozp = false;
			DzZak.isDirty_Data = false;
			isDirty_GodzRozp = false;
			isDirty_GodzZak = false;
			SposPrzepr.isDirty_Tresc = false;
			JestArkusz.isDirty_Tak_Nie_P = false;
			Przewod.isDirty_nazwa_1 = false;
			Czl1.isDirty_nazwa_1 = false;
			Czl2.isDirty_nazwa_1 = false;
			Czl3.isDirty_nazwa_1 = false;
			Czl4.isDirty_nazwa_1 = false;
			Czl5.isDirty_nazwa_1 = false;
			Czl6.isDirty_nazwa_1 = false;
			Wycenil.isDirty_nazwa_1 = false;
			Sprawdzil.isDirty_nazwa_1 = false;
			Koment.isDirty_S_Opis = false;
			PrzeTran.isDirty_Tak_Nie_P = false;
			isDirty_IloPust = false;
			Podkresl.isDirty_Tak_Nie_P = false;
			isDirty_ZnakPodkr = false;
			Roznice.isDirty_Tak_Nie_P = false;
			isDirty_Podmiot = false;
		}
		

		///////////////////////////////////////////////////////
		// Additional IO

		public virtual bool HasIdentity()
		{
			// True when any part of the stored key is missing, which is the case for an object
			// never passed to ReadIdentity or written, or one cleared with ResetIdentity; Write
			// treats that case as a new row.
			return identityRok == null || identityMies == null || identitySyPoSpis == null;
		}

		// Write object to database table
		public virtual void Write()
		{
			// Example: a new object has no stored key, so it is inserted. Insert then sets the key
			// through UpdateIdentity, so a second Write on the same object updates.
			if(HasIdentity())
				Insert();
			else
				Update();
		}
			
		
		
		public virtual void Insert()
		{
				// Sends every column regardless of its dirty flag, in GetStructure order,
				// converting each value with the same Storage helper Update uses for that column.
				// The key kept afterwards is copied by UpdateIdentity from the current Rok, Mies
				// and SyPoSpis values.
				DataEngine de = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Mies, SyRoInw, SyPoSpis, NaPoSpis, Opis1, Opis2, DzSpisu, DzKsieg, DzRozp, DzZak, GodzRozp, GodzZak, SposPrzepr, JestArkusz, Przewod, Czl1, Czl2, Czl3, Czl4, Czl5, Czl6, Wycenil, Sprawdzil, Koment, PrzeTran, IloPust, Podkresl, ZnakPodkr, Roznice, Podmiot) VALUES (@Rok, @Mies, @SyRoInw, @SyPoSpis, @NaPoSpis, @Opis1, @Opis2, @DzSpisu, @DzKsieg, @DzRozp, @DzZak, @GodzRozp, @GodzZak, @SposPrzepr, @JestArkusz, @Przewod, @Czl1, @Czl2, @Czl3, @Czl4, @Czl5, @Czl6, @Wycenil, @Sprawdzil, @Koment, @PrzeTran, @IloPust, @Podkresl, @ZnakPodkr, @Roznice, @Podmiot); SELECT SCOPE_IDENTITY();");
				
				
				de.AddKnown("Rok", Rok.Rok);
				de.AddKnown("Mies", Mies.Miesiac);
				de.AddKnown("SyRoInw", Storage.StringToDbString(SyRoInw.SySlownik));
				de.AddKnown("SyPoSpis", Storage.StringToDbString(SyPoSpis.SySlownik));
				de.AddKnown("NaPoSpis", Storage.StringToDbString(NaPoSpis.Nazwa));
				de.AddKnown("Opis1", Storage.StringToDbString(Opis1.S_Opis));
				de.AddKnown("Opis2", Storage.StringToDbString(Opis2.S_Opis));
				de.AddKnown("DzSpisu", Storage.DateToDbString(DzSpisu, format_DzSpisu));
				de.AddKnown("DzKsieg", Storage.DateToDbString(DzKsieg, format_DzKsieg));
				de.AddKnown("DzRozp", Storage.DateToDbString(DzRozp, format_DzRozp));
				// DzZak is written with the literal format DD/MM/YYYYZ, unlike the YYYY/MM/DDZ of
				// the other three dates. ReadDzZak, PrepareDzZak and Update use the same literal,
				// and all of them must stay matched or stored dates will not read back.
				de.AddKnown("DzZak", Storage.DateToDbString(DzZak.Data, "DD/MM/YYYYZ"));
				de.AddKnown("GodzRozp", Storage.TimeToDbString(GodzRozp));
				de.AddKnown("GodzZak", Storage.TimeToDbString(GodzZak));
				de.AddKnown("SposPrzepr", Storage.StringToDbString(SposPrzepr.Tresc));
				de.AddKnown("JestArkusz", Storage.BooleanToDbBit(JestArkusz.Tak_Nie_P));
				de.AddKnown("Przewod", Storage.StringToDbString(Przewod.nazwa_1));
				de.AddKnown("Czl1", Storage.StringToDbString(Czl1.nazwa_1));
				de.AddKnown("Czl2", Storage.StringToDbString(Czl2.nazwa_1));
				de.AddKnown("Czl3", Storage.StringToDbString(Czl3.nazwa_1));
				de.AddKnown("Czl4", Storage.StringToDbString(Czl4.nazwa_1));
				de.AddKnown("Czl5", Storage.StringToDbString(Czl5.nazwa_1));
				de.AddKnown("Czl6", Storage.StringToDbString(Czl6.nazwa_1));
				de.AddKnown("Wycenil", Storage.StringToDbString(Wycenil.nazwa_1));
				de.AddKnown("Sprawdzil", Storage.StringToDbString(Sprawdzil.nazwa_1));
				de.AddKnown("Koment", Storage.StringToDbString(Koment.S_Opis));
				de.AddKnown("PrzeTran", Storage.BooleanToDbBit(PrzeTran.Tak_Nie_P));
				de.AddKnown("IloPust", IloPust);
				de.AddKnown("Podkresl", Storage.BooleanToDbBit(Podkresl.Tak_Nie_P));
				de.AddKnown("ZnakPodkr", Storage.StringToDbString(ZnakPodkr));
				de.AddKnown("Roznice", Storage.BooleanToDbBit(Roznice.Tak_Nie_P));
				de.AddKnown("Podmiot", Storage.StringToDbString(Podmiot));
				// InitSource runs the statement. UpdateIdentity comes after it so that a later
				// Write on this object goes to Update instead of inserting again.
				de.InitSource();
				UpdateIdentity();
		}
		
		public virtual void Update()
		{
				// When any stored key part is missing, the whole block below is skipped and no
				// statement is sent.
				DataEngine de = new DataEngine(databaseName);
				
			if(identityRok != null && identityMies != null && identitySyPoSpis != null)
			{
				// Each dirty column adds its parameter and a Col=@Col item to the SET list. When
				// the object came from a DataRowView, it also writes the same converted value into
				// that row, so the in-memory view matches the table. Example: with only Opis1 and
				// IloPust dirty, the list becomes "Opis1=@Opis1, IloPust=@IloPust".
				StringBuilder updateValues = new StringBuilder();
				if(Rok.isDirty_Rok)
				{
					object val = Rok.Rok;
					de.AddKnown("Rok", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Rok=@Rok");
					if(dataRowView != null)
						dataRowView["Rok"] = val;
				}
				if(Mies.isDirty_Miesiac)
				{
					object val = Mies.Miesiac;
					de.AddKnown("Mies", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Mies=@Mies");
					if(dataRowView != null)
						dataRowView["Mies"] = val;
				}
				if(SyRoInw.isDirty_SySlownik)
				{
					object val = Storage.StringToDbString(SyRoInw.SySlownik);
					de.AddKnown("SyRoInw", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("SyRoInw=@SyRoInw");
					if(dataRowView != null)
						dataRowView["SyRoInw"] = val;
				}
				// Changing SyPoSpis, Rok or Mies moves the row, because the WHERE clause still
				// uses the previously stored key. The stored key is refreshed afterwards, so a
				// second Update targets the new key.
				if(SyPoSpis.isDirty_SySlownik)
				{
					object val = Storage.StringToDbString(SyPoSpis.SySlownik);
					de.AddKnown("SyPoSpis", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("SyPoSpis=@SyPoSpis");
					if(dataRowView != null)
						dataRowView["SyPoSpis"] = val;
				}
				if(NaPoSpis.isDirty_Nazwa)
				{
					object val = Storage.StringToDbString(NaPoSpis.Nazwa);
					de.AddKnown("NaPoSpis", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("NaPoSpis=@NaPoSpis");
					if(dataRowView != null)
						dataRowView["NaPoSpis"] = val;
				}
				if(Opis1.isDirty_S_Opis)
				{
					object val = Storage.StringToDbString(Opis1.S_Opis);
					de.AddKnown("Opis1", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Opis1=@Opis1");
					if(dataRowView != null)
						dataRowView["Opis1"] = val;
				}
				if(Opis2.isDirty_S_Opis)
				{
					object val = Storage.StringToDbString(Opis2.S_Opis);
					de.AddKnown("Opis2", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Opis2=@Opis2");
					if(dataRowView != null)
						dataRowView["Opis2"] = val;
				}
				if(isDirty_DzSpisu)
				{
					object val = Storage.DateToDbString(DzSpisu, format_DzSpisu);
					de.AddKnown("DzSpisu", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("DzSpisu=@DzSpisu");
					if(dataRowView != null)
						dataRowView["DzSpisu"] = val;
				}
				if(isDirty_DzKsieg)
				{
					object val = Storage.DateToDbString(DzKsieg, format_DzKsieg);
					de.AddKnown("DzKsieg", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("DzKsieg=@DzKsieg");
					if(dataRowView != null)
						dataRowView["DzKsieg"] = val;
				}
				if(isDirty_DzRozp)
				{
					object val = Storage.DateToDbString(DzRozp, format_DzRozp);
					de.AddKnown("DzRozp", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("DzRozp=@DzRozp");
					if(dataRowView != null)
						dataRowView["DzRozp"] = val;
				}
				if(DzZak.isDirty_Data)
				{
					object val = Storage.DateToDbString(DzZak.Data, "DD/MM/YYYYZ");
					de.AddKnown("DzZak", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("DzZak=@DzZak");
					if(dataRowView != null)
						dataRowView["DzZak"] = val;
				}
				if(isDirty_GodzRozp)
				{
					object val = Storage.TimeToDbString(GodzRozp);
					de.AddKnown("GodzRozp", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("GodzRozp=@GodzRozp");
					if(dataRowView != null)
						dataRowView["GodzRozp"] = val;
				}
				if(isDirty_GodzZak)
				{
					object val = Storage.TimeToDbString(GodzZak);
					de.AddKnown("GodzZak", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("GodzZak=@GodzZak");
					if(dataRowView != null)
						dataRowView["GodzZak"] = val;
				}
				if(SposPrzepr.isDirty_Tresc)
				{
					object val = Storage.StringToDbString(SposPrzepr.Tresc);
					de.AddKnown("SposPrzepr", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("SposPrzepr=@SposPrzepr");
					if(dataRowView != null)
						dataRowView["SposPrzepr"] = val;
				}
				if(JestArkusz.isDirty_Tak_Nie_P)
				{
					object val = Storage.BooleanToDbBit(JestArkusz.Tak_Nie_P);
					de.AddKnown("JestArkusz", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("JestArkusz=@JestArkusz");
					if(dataRowView != null)
						dataRowView["JestArkusz"] = val;
				}
				if(Przewod.isDirty_nazwa_1)
				{
					object val = Storage.StringToDbString(Przewod.nazwa_1);
					de.AddKnown("Przewod", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Przewod=@Przewod");
					if(dataRowView != null)
						dataRowView["Przewod"] = val;
				}
				if(Czl1.isDirty_nazwa_1)
				{
					object val = Storage.StringToDbString(Czl1.nazwa_1);
					de.AddKnown("Czl1", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Czl1=@Czl1");
					if(dataRowView != null)
						dataRowView["Czl1"] = val;
				}
				if(Czl2.isDirty_nazwa_1)
				{
					object val = Storage.StringToDbString(Czl2.nazwa_1);
					de.AddKnown("Czl2", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Czl2=@Czl2");
					if(dataRowView != null)
						dataRowView["Czl2"] = val;
				}
				if(Czl3.isDirty_nazwa_1)
				{
					object val = Storage.StringToDbString(Czl3.nazwa_1);
					de.AddKnown("Czl3", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Czl3=@Czl3");
					if(dataRowView != null)
						dataRowView["Czl3"] = val;
				}
				if(Czl4.isDirty_nazwa_1)
				{
					object val = Storage.StringToDbString(Czl4.nazwa_1);
					de.AddKnown("Czl4", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Czl4=@Czl4");
					if(dataRowView != null)
						dataRowView["Czl4"] = val;
				}
				if(Czl5.isDirty_nazwa_1)
				{
					object val = Storage.StringToDbString(Czl5.nazwa_1);
					de.AddKnown("Czl5", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Czl5=@Czl5");
					if(dataRowView != null)
						dataRowView["Czl5"] = val;
				}
				if(Czl6.isDirty_nazwa_1)
				{
					object val = Storage.StringToDbString(Czl6.nazwa_1);
					de.AddKnown("Czl6", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Czl6=@Czl6");
					if(dataRowView != null)
						dataRowView["Czl6"] = val;
				}
				if(Wycenil.isDirty_nazwa_1)
				{
					object val = Storage.StringToDbString(Wycenil.nazwa_1);
					de.AddKnown("Wycenil", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Wycenil=@Wycenil");
					if(dataRowView != null)
						dataRowView["Wycenil"] = val;
				}
				if(Sprawdzil.isDirty_nazwa_1)
				{
					object val = Storage.StringToDbString(Sprawdzil.nazwa_1);
					de.AddKnown("Sprawdzil", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Sprawdzil=@Sprawdzil");
					if(dataRowView != null)
						dataRowView["Sprawdzil"] = val;
				}
				if(Koment.isDirty_S_Opis)
				{
					object val = Storage.StringToDbString(Koment.S_Opis);
					de.AddKnown("Koment", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Koment=@Koment");
					if(dataRowView != null)
						dataRowView["Koment"] = val;
				}
				if(PrzeTran.isDirty_Tak_Nie_P)
				{
					object val = Storage.BooleanToDbBit(PrzeTran.Tak_Nie_P);
					de.AddKnown("PrzeTran", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("PrzeTran=@PrzeTran");
					if(dataRowView != null)
						dataRowView["PrzeTran"] = val;
				}
				if(isDirty_IloPust)
				{
					object val = IloPust;
					de.AddKnown("IloPust", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("IloPust=@IloPust");
					if(dataRowView != null)
						dataRowView["IloPust"] = val;
				}
				if(Podkresl.isDirty_Tak_Nie_P)
				{
					object val = Storage.BooleanToDbBit(Podkresl.Tak_Nie_P);
					de.AddKnown("Podkresl", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Podkresl=@Podkresl");
					if(dataRowView != null)
						dataRowView["Podkresl"] = val;
				}
				if(isDirty_ZnakPodkr)
				{
					object val = Storage.StringToDbString(ZnakPodkr);
					de.AddKnown("ZnakPodkr", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("ZnakPodkr=@ZnakPodkr");
					if(dataRowView != null)
						dataRowView["ZnakPodkr"] = val;
				}
				if(Roznice.isDirty_Tak_Nie_P)
				{
					object val = Storage.BooleanToDbBit(Roznice.Tak_Nie_P);
					de.AddKnown("Roznice", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Roznice=@Roznice");
					if(dataRowView != null)
						dataRowView["Roznice"] = val;
				}
				if(isDirty_Podmiot)
				{
					object val = Storage.StringToDbString(Podmiot);
					de.AddKnown("Podmiot", val);
					if(updateValues.Length > 0)
						updateValues.Append(", ");
					updateValues.Append("Podmiot=@Podmiot");
					if(dataRowView != null)
						dataRowView["Podmiot"] = val;
				}
				
				
				
				
					
				// With no dirty column the list is empty, so no statement runs and the stored key
				// stays as it was.
				if(updateValues.Length > 0)
				{
					// The stored key goes in under Key-prefixed names so it does not clash with
					// the @Rok, @Mies and @SyPoSpis parameters of the SET list, which carry the
					// new values when a key column changed.
					de.AddKnown("KeyRok", identityRok.Value);
					de.AddKnown("KeyMies", identityMies.Value);
					de.AddKnown("KeySyPoSpis", Storage.StringToDbString(identitySyPoSpis));
					// execute SQL query

					de.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateValues + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND SyPoSpis=@KeySyPoSpis");
					de.Execute();
					// Refreshes the stored key from the current values. Dirty flags are not
					// cleared here, which is left to ResetDirty.
					UpdateIdentity();
				}
			}
		}
		
		public virtual void Delete()
		{
				// Needs a full stored key, because identityRok.Value and identityMies.Value throw
				// InvalidOperationException when no ReadIdentity, Insert or Update has set them.
				// The stored key, not the current property values, chooses the row. The object's
				// values and stored key are left as they were.
				DataEngine de = new DataEngine(databaseName);
				
				de.AddKnown("KeyRok", identityRok.Value);
				de.AddKnown("KeyMies", identityMies.Value);
				de.AddKnown("KeySyPoSpis", Storage.StringToDbString(identitySyPoSpis));
				// execute SQL query

				de.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND SyPoSpis=@KeySyPoSpis");
				de.Execute();
		}
	}
}
