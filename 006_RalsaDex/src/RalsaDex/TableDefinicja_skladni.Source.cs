/*
 * Maps one record of a syntax-definition table to a SQL table through a DataEngine. The class
 * keeps one dirty flag per field, stores the field list, filter and order text that GetSource
 * combines into a query engine, and creates the backing table if it is not there yet. SetSource
 * and ResetSource push and pop names on a static list shared by every instance, so each push needs
 * a matching pop. Write decides between Insert and Update from the identity field alone.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using KMPRuntime.Database;

namespace RalsaDex
{
	#region Class TableDefinicja_skladni
	public partial class TableDefinicja_skladni : ISqlTable
	{
		#region Base methods

		#region Environment
		/// <summary>
		/// Marks the whole record as unchanged by clearing 121 flags: four for the leading fields,
		/// then thirteen for each of the nine member groups. Each group has seven member-field
		/// flags, the flag on that group's yes/no object and five Empty_Name flags. A new field
		/// needs its flag added here, or it stays dirty after a reset.
		/// </summary>
		public virtual void ResetDirty()
		{
			isDirty_BazaPole = false;
			isDirty_Klucz_obszaru = false;
			isDirty_Max_dl_pola = false;
			isDirty_Ilosc_czlonow = false;
			isDirty__1_Dlugosc = false;
			isDirty__1_Funkcja_wypelniaj_ = false;
			isDirty__1_Klucz_funkcji = false;
			isDirty__1_Od_znaku = false;
			isDirty__1_Znak_rozdzielajacy = false;
			isDirty__1_Nazwa_czlonu = false;
			isDirty__1_Picture = false;
			// The yes/no flags live on nested objects, so those objects must be non-null here or
			// the call throws. Group one uses Czy_def_kontrolna_, and groups two to nine use
			// Tak_Nie_P through Tak_Nie_P_7.
			Czy_def_kontrolna_.isDirty_Tak_Nie_P = false;
			isDirty_Empty_Name = false;
			isDirty_Empty_Name_1 = false;
			isDirty_Empty_Name_2 = false;
			isDirty_Empty_Name_3 = false;
			isDirty_Empty_Name_4 = false;
			isDirty__2_Dlugosc = false;
			isDirty__2_Funkcja_wypelniaj_ = false;
			isDirty__2_Klucz_funkcji = false;
			isDirty__2_Od_znaku = false;
			isDirty__2_Znak_rozdzielajacy = false;
			isDirty__2_Nazwa_czlonu = false;
			isDirty__2_Picture = false;
			Tak_Nie_P.isDirty_Tak_Nie_P = false;
			isDirty_Empty_Name_5 = false;
			isDirty_Empty_Name_6 = false;
			isDirty_Empty_Name_7 = false;
			isDirty_Empty_Name_8 = false;
			isDirty_Empty_Name_9 = false;
			isDirty__3_Dlugosc = false;
			isDirty__3_Funkcja_wypelniaj_ = false;
			isDirty__3_Klucz_funkcji = false;
			isDirty__3_Od_znaku = false;
			isDirty__3_Znak_rozdzielajacy = false;
			isDirty__3_Nazwa_czlonu = false;
			isDirty__3_Picture = false;
			Tak_Nie_P_1.isDirty_Tak_Nie_P = false;
			isDirty_Empty_Name_10 = false;
			isDirty_Empty_Name_11 = false;
			isDirty_Empty_Name_12 = false;
			isDirty_Empty_Name_13 = false;
			isDirty_Empty_Name_14 = false;
			isDirty__4_Dlugosc = false;
			isDirty__4_Funkcja_wypelniaj_ = false;
			isDirty__4_Klucz_funkcji = false;
			isDirty__4_Od_znaku = false;
			isDirty__4_Znak_rozdzielajacy = false;
			isDirty__4_Nazwa_czlonu = false;
			isDirty__4_Picture = false;
			Tak_Nie_P_2.isDirty_Tak_Nie_P = false;
			isDirty_Empty_Name_15 = false;
			isDirty_Empty_Name_16 = false;
			isDirty_Empty_Name_17 = false;
			isDirty_Empty_Name_18 = false;
			isDirty_Empty_Name_19 = false;
			isDirty__5_Dlugosc = false;
			isDirty__5_Funkcja_wypelniaj_ = false;
			isDirty__5_Klucz_funkcji = false;
			isDirty__5_Od_znaku = false;
			isDirty__5_Znak_rozdzielajacy = false;
			isDirty__5_Nazwa_czlonu = false;
			isDirty__5_Picture = false;
			Tak_Nie_P_3.isDirty_Tak_Nie_P = false;
			isDirty_Empty_Name_20 = false;
			isDirty_Empty_Name_21 = false;
			isDirty_Empty_Name_22 = false;
			isDirty_Empty_Name_23 = false;
			isDirty_Empty_Name_24 = false;
			isDirty__6_Dlugosc = false;
			isDirty__6_Funkcja_wypelniaj_ = false;
			isDirty__6_Klucz_funkcji = false;
			isDirty__6_Od_znaku = false;
			isDirty__6_Znak_rozdzielajacy = false;
			isDirty__6_Nazwa_czlonu = false;
			isDirty__6_Picture = false;
			Tak_Nie_P_4.isDirty_Tak_Nie_P = false;
			isDirty_Empty_Name_25 = false;
			isDirty_Empty_Name_26 = false;
			isDirty_Empty_Name_27 = false;
			isDirty_Empty_Name_28 = false;
			isDirty_Empty_Name_29 = false;
			isDirty__7_Dlugosc = false;
			isDirty__7_Funkcja_wypelniaj_ = false;
			isDirty__7_Klucz_funkcji = false;
			isDirty__7_Od_znaku = false;
			isDirty__7_Znak_rozdzielajacy = false;
			isDirty__7_Nazwa_czlonu = false;
			isDirty__7_Picture = false;
			Tak_Nie_P_5.isDirty_Tak_Nie_P = false;
			isDirty_Empty_Name_30 = false;
			isDirty_Empty_Name_31 = false;
			isDirty_Empty_Name_32 = false;
			isDirty_Empty_Name_33 = false;
			isDirty_Empty_Name_34 = false;
			isDirty__8_Dlugosc = false;
			isDirty__8_Funkcja_wypelniaj_ = false;
			isDirty__8_Klucz_funkcji = false;
			isDirty__8_Od_znaku = false;
			isDirty__8_Znak_rozdzielajacy = false;
			isDirty__8_Nazwa_czlonu = false;
			isDirty__8_Picture = false;
			Tak_Nie_P_6.isDirty_Tak_Nie_P = false;
			isDirty_Empty_Name_35 = false;
			isDirty_Empty_Name_36 = false;
			isDirty_Empty_Name_37 = false;
			isDirty_Empty_Name_38 = false;
			isDirty_Empty_Name_39 = false;
			isDirty__9_Dlugosc = false;
			isDirty__9_Funkcja_wypelniaj_ = false;
			isDirty__9_Klucz_funkcji = false;
			isDirty__9_Od_znaku = false;
			isDirty__9_Znak_rozdzielajacy = false;
			isDirty__9_Nazwa_czlonu = false;
			isDirty__9_Picture = false;
			Tak_Nie_P_7.isDirty_Tak_Nie_P = false;
			isDirty_Empty_Name_40 = false;
			isDirty_Empty_Name_41 = false;
			isDirty_Empty_Name_42 = false;
			isDirty_Empty_Name_43 = false;
			isDirty_Empty_Name_44 = false;
		}

		/// <summary>
		/// The list is static, so a name pushed here is visible to every instance until it is
		/// popped.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		public static void ResetSource()
		{
			// Always removes the most recent push, so calls must nest like a stack. With nothing
			// pushed, the index here is -1.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		/// <summary>
		/// This setter and the two below only store text, with no checks. GetSource passes the
		/// stored values unchanged to DataEngine.
		/// </summary>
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
			// Builds a new engine on every call from the values stored at that moment. Changes
			// made through the setters afterwards do not affect an engine that was already
			// returned, because strings are immutable.
			DataEngine data = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);

			return data;
		}
		#endregion



		#region Database methods
		/// <summary>
		/// Reports a single key, and GetKey answers the same way for every key number.
		/// </summary>
		public virtual int KeyCount()
		{
			return 1;
		}

		public virtual string GetKey(int keyNumber, bool normalOrder)
		{		
			// Both branches return the same text, so keyNumber 1, 2, 0 or a negative number all
			// give the same column list. Only normalOrder changes the result: for example,
			// keyNumber 2 with normalOrder false gives "BazaPole DESC, Kluczobszaru DESC".
			if(keyNumber == 1)
			{
				if (normalOrder)
					return "BazaPole, Kluczobszaru";
				else
					return "BazaPole DESC, Kluczobszaru DESC";
			}
			else
			{
				if (normalOrder)
					return "BazaPole, Kluczobszaru";
				else
					return "BazaPole DESC, Kluczobszaru DESC";
			}
		}

		public virtual void CreateTable()
		{
			// The existence check compares the plain SourceName with TABLE_NAME, and the CREATE
			// statement uses SQLSafeSourceName. The id_num identity starts at 1 and grows by 1,
			// and every other column is not null. Column names are the field names without
			// underscores: Klucz_obszaru becomes Kluczobszaru, and _1_Od_znaku becomes _1Odznaku.
			// Each of the nine groups has seven member columns, one bit and five Empty_Name
			// columns sized 5, 5, 20, 20, 20. Any change to a field must be made here as well as
			// in the dirty flags.
			DataEngine data = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + "') CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), BazaPole varchar(10) not null, Kluczobszaru varchar(10) not null, Maxdlpola int not null, Iloscczlonow int not null, _1Dlugosc int not null, _1Funkcjawypelniaj varchar(3) not null, _1Kluczfunkcji varchar(15) not null, _1Odznaku int not null, _1Znakrozdzielajacy varchar(1) not null, _1Nazwaczlonu varchar(30) not null, _1Picture varchar(1) not null, Czydefkontrolna bit not null, Empty_Name varchar(5) not null, Empty_Name_1 varchar(5) not null, Empty_Name_2 varchar(20) not null, Empty_Name_3 varchar(20) not null, Empty_Name_4 varchar(20) not null, _2Dlugosc int not null, _2Funkcjawypelniaj varchar(3) not null, _2Kluczfunkcji varchar(15) not null, _2Odznaku int not null, _2Znakrozdzielajacy varchar(1) not null, _2Nazwaczlonu varchar(30) not null, _2Picture varchar(1) not null, TakNieP bit not null, Empty_Name_5 varchar(5) not null, Empty_Name_6 varchar(5) not null, Empty_Name_7 varchar(20) not null, Empty_Name_8 varchar(20) not null, Empty_Name_9 varchar(20) not null, _3Dlugosc int not null, _3Funkcjawypelniaj varchar(3) not null, _3Kluczfunkcji varchar(15) not null, _3Odznaku int not null, _3Znakrozdzielajacy varchar(1) not null, _3Nazwaczlonu varchar(30) not null, _3Picture varchar(1) not null, TakNieP_1 bit not null, Empty_Name_10 varchar(5) not null, Empty_Name_11 varchar(5) not null, Empty_Name_12 varchar(20) not null, Empty_Name_13 varchar(20) not null, Empty_Name_14 varchar(20) not null, _4Dlugosc int not null, _4Funkcjawypelniaj varchar(3) not null, _4Kluczfunkcji varchar(15) not null, _4Odznaku int not null, _4Znakrozdzielajacy varchar(1) not null, _4Nazwaczlonu varchar(30) not null, _4Picture varchar(1) not null, TakNieP_2 bit not null, Empty_Name_15 varchar(5) not null, Empty_Name_16 varchar(5) not null, Empty_Name_17 varchar(20) not null, Empty_Name_18 varchar(20) not null, Empty_Name_19 varchar(20) not null, _5Dlugosc int not null, _5Funkcjawypelniaj varchar(3) not null, _5Kluczfunkcji varchar(15) not null, _5Odznaku int not null, _5Znakrozdzielajacy varchar(1) not null, _5Nazwaczlonu varchar(30) not null, _5Picture varchar(1) not null, TakNieP_3 bit not null, Empty_Name_20 varchar(5) not null, Empty_Name_21 varchar(5) not null, Empty_Name_22 varchar(20) not null, Empty_Name_23 varchar(20) not null, Empty_Name_24 varchar(20) not null, _6Dlugosc int not null, _6Funkcjawypelniaj varchar(3) not null, _6Kluczfunkcji varchar(15) not null, _6Odznaku int not null, _6Znakrozdzielajacy varchar(1) not null, _6Nazwaczlonu varchar(30) not null, _6Picture varchar(1) not null, TakNieP_4 bit not null, Empty_Name_25 varchar(5) not null, Empty_Name_26 varchar(5) not null, Empty_Name_27 varchar(20) not null, Empty_Name_28 varchar(20) not null, Empty_Name_29 varchar(20) not null, _7Dlugosc int not null, _7Funkcjawypelniaj varchar(3) not null, _7Kluczfunkcji varchar(15) not null, _7Odznaku int not null, _7Znakrozdzielajacy varchar(1) not null, _7Nazwaczlonu varchar(30) not null, _7Picture varchar(1) not null, TakNieP_5 bit not null, Empty_Name_30 varchar(5) not null, Empty_Name_31 varchar(5) not null, Empty_Name_32 varchar(20) not null, Empty_Name_33 varchar(20) not null, Empty_Name_34 varchar(20) not null, _8Dlugosc int not null, _8Funkcjawypelniaj varchar(3) not null, _8Kluczfunkcji varchar(15) not null, _8Odznaku int not null, _8Znakrozdzielajacy varchar(1) not null, _8Nazwaczlonu varchar(30) not null, _8Picture varchar(1) not null, TakNieP_6 bit not null, Empty_Name_35 varchar(5) not null, Empty_Name_36 varchar(5) not null, Empty_Name_37 varchar(20) not null, Empty_Name_38 varchar(20) not null, Empty_Name_39 varchar(20) not null, _9Dlugosc int not null, _9Funkcjawypelniaj varchar(3) not null, _9Kluczfunkcji varchar(15) not null, _9Odznaku int not null, _9Znakrozdzielajacy varchar(1) not null, _9Nazwaczlonu varchar(30) not null, _9Picture varchar(1) not null, TakNieP_7 bit not null, Empty_Name_40 varchar(5) not null, Empty_Name_41 varchar(5) not null, Empty_Name_42 varchar(20) not null, Empty_Name_43 varchar(20) not null, Empty_Name_44 varchar(20) not null)");
			// Thanks to the IF NOT EXISTS guard, a second call finds the table and creates
			// nothing.
			data.Execute();
		}

		public virtual bool HasIdentity()
		{
			// Returns true exactly when identity equals 0, and Write treats that case as a record
			// still to be inserted.
			return (identity == 0);
		}

		public virtual void Write()
		{
			// An identity of 0 leads to Insert, and any other value, negative ones included, leads
			// to Update. Setting identity wrongly before Write therefore sends the record down the
			// other path.
			if(HasIdentity())
				Insert();
			else
				Update();
		}
		#endregion
		#endregion

	}
	#endregion

}
