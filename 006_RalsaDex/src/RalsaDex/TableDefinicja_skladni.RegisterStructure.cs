/*
 * Describes the "Definicja skladni" table's columns and exposes its row fields to KMPRuntime. Each
 * Register method gives a FieldStack a label, group name and type, plus delegates that read,
 * write, write-original and report the dirty flag of one field. GetStructure lists the SQL columns
 * and IsDirty folds the per-field flags into one answer. The table has a five-column header and
 * then nine groups of thirteen columns, one group per numbered member 1 to 9, which is why the
 * same patterns repeat nine times. Labels passed to Register equal the third SqlColumn argument of
 * the matching column, including null for the unnamed fields.
 */
using System.Collections.Generic;
using KMPRuntime.Database;

namespace RalsaDex {
	public partial class TableDefinicja_skladni : ISqlTable {
		
		/// <summary>
		/// Registers member 9's start position; the "9 Od znaku" label matches column _9Odznaku,
		/// declared int not null, like typeof(int) here. The setter unboxes with (int)val, so the
		/// value must be a boxed int: a boxed long or a string throws InvalidCastException and null
		/// throws NullReferenceException. setter goes through the _9_Od_znaku property, while
		/// originalSetter writes field__9_Od_znaku directly and so skips whatever that property
		/// does. dirty returns isDirty__9_Od_znaku, the same flag IsDirty reads.
		/// </summary>
		public virtual void Register_9_Od_znaku ( KMPRuntime.Lang.FieldStack reflect ) {
			reflect.Register("9 Od znaku", "Definicja skladni", typeof(int),
				getter : delegate() { return _9_Od_znaku; },
				setter : delegate(object val) { _9_Od_znaku = (int)val; },
				originalSetter : delegate(object val) { field__9_Od_znaku = (int)val; },
				dirty  : delegate() { return isDirty__9_Od_znaku; }
				);
		}
		
		/// <summary>
		/// The column _9Znakrozdzielajacy is varchar(1), but that length lives only in the column
		/// definition; the (string) cast here accepts null and strings of any length.
		/// </summary>
		public virtual void Register_9_Znak_rozdzielajacy ( KMPRuntime.Lang.FieldStack reflect ) {
			reflect.Register("9 Znak rozdzielający", "Definicja skladni", typeof(string),
				getter : delegate() { return _9_Znak_rozdzielajacy; },
				setter : delegate(object val) { _9_Znak_rozdzielajacy = (string)val; },
				originalSetter : delegate(object val) { field__9_Znak_rozdzielajacy = (string)val; },
				dirty  : delegate() { return isDirty__9_Znak_rozdzielajacy; }
				);
		}
		
		public virtual void Register_9_Nazwa_czlonu ( KMPRuntime.Lang.FieldStack reflect ) {
			reflect.Register("9 Nazwa członu", "Definicja skladni", typeof(string),
				getter : delegate() { return _9_Nazwa_czlonu; },
				setter : delegate(object val) { _9_Nazwa_czlonu = (string)val; },
				originalSetter : delegate(object val) { field__9_Nazwa_czlonu = (string)val; },
				dirty  : delegate() { return isDirty__9_Nazwa_czlonu; }
				);
		}
		
		/// <summary>
		/// Same pattern as the other member-9 strings; _9Picture is a one-character column, and the
		/// cast lets null through unchanged.
		/// </summary>
		public virtual void Register_9_Picture ( KMPRuntime.Lang.FieldStack reflect ) {
			reflect.Register("9 Picture", "Definicja skladni", typeof(string),
				getter : delegate() { return _9_Picture; },
				setter : delegate(object val) { _9_Picture = (string)val; },
				originalSetter : delegate(object val) { field__9_Picture = (string)val; },
				dirty  : delegate() { return isDirty__9_Picture; }
				);
		}
		
		/// <summary>
		/// Registers the bit field that closes member group 9, column TakNieP_7. Every delegate
		/// reaches through the nested object in Tak_Nie_P_7 and uses its Tak_Nie_P, field_Tak_Nie_P
		/// and isDirty_Tak_Nie_P members, so Tak_Nie_P_7 must be non-null whenever a delegate runs.
		/// The delegates read Tak_Nie_P_7 when they run, not when they are registered, so replacing
		/// that object later sends them to the new one.
		/// </summary>
		public virtual void RegisterTak_Nie_P_7 ( KMPRuntime.Lang.FieldStack reflect ) {
			// The label keeps its run of spaces exactly; the same string labels all eight TakNieP
			// columns, so the label alone does not single out one of them.
			reflect.Register("Tak-Nie            P", "Definicja skladni", typeof(bool),
				getter : delegate() { return Tak_Nie_P_7.Tak_Nie_P; },
				setter : delegate(object val) { Tak_Nie_P_7.Tak_Nie_P = (bool)val; },
				originalSetter : delegate(object val) { Tak_Nie_P_7.field_Tak_Nie_P = (bool)val; },
				dirty  : delegate() { return Tak_Nie_P_7.isDirty_Tak_Nie_P; }
				);
		}
		
		/// <summary>
		/// Registers one of the five unnamed string fields that end member group 9, with a null
		/// label to match the null third argument of Empty_Name_40 in GetStructure. All five share
		/// label, group and type, so they differ only in the field and flag their delegates touch.
		/// </summary>
		public virtual void RegisterEmpty_Name_40 ( KMPRuntime.Lang.FieldStack reflect ) {
			reflect.Register(null, "Definicja skladni", typeof(string),
				getter : delegate() { return Empty_Name_40; },
				setter : delegate(object val) { Empty_Name_40 = (string)val; },
				originalSetter : delegate(object val) { field_Empty_Name_40 = (string)val; },
				dirty  : delegate() { return isDirty_Empty_Name_40; }
				);
		}
		
		/// <summary>
		/// Bound to Empty_Name_41, a varchar(5) column like Empty_Name_40, whereas 42 to 44 are
		/// varchar(20).
		/// </summary>
		public virtual void RegisterEmpty_Name_41 ( KMPRuntime.Lang.FieldStack reflect ) {
			reflect.Register(null, "Definicja skladni", typeof(string),
				getter : delegate() { return Empty_Name_41; },
				setter : delegate(object val) { Empty_Name_41 = (string)val; },
				originalSetter : delegate(object val) { field_Empty_Name_41 = (string)val; },
				dirty  : delegate() { return isDirty_Empty_Name_41; }
				);
		}
		
		/// <summary>
		/// Bound to Empty_Name_42, the first of the three varchar(20) columns in each group's
		/// trailing five.
		/// </summary>
		public virtual void RegisterEmpty_Name_42 ( KMPRuntime.Lang.FieldStack reflect ) {
			reflect.Register(null, "Definicja skladni", typeof(string),
				getter : delegate() { return Empty_Name_42; },
				setter : delegate(object val) { Empty_Name_42 = (string)val; },
				originalSetter : delegate(object val) { field_Empty_Name_42 = (string)val; },
				dirty  : delegate() { return isDirty_Empty_Name_42; }
				);
		}
		
		public virtual void RegisterEmpty_Name_43 ( KMPRuntime.Lang.FieldStack reflect ) {
			reflect.Register(null, "Definicja skladni", typeof(string),
				getter : delegate() { return Empty_Name_43; },
				setter : delegate(object val) { Empty_Name_43 = (string)val; },
				originalSetter : delegate(object val) { field_Empty_Name_43 = (string)val; },
				dirty  : delegate() { return isDirty_Empty_Name_43; }
				);
		}
		
		/// <summary>
		/// Bound to Empty_Name_44, the last column GetStructure returns and the last flag IsDirty
		/// reads.
		/// </summary>
		public virtual void RegisterEmpty_Name_44 ( KMPRuntime.Lang.FieldStack reflect ) {
			reflect.Register(null, "Definicja skladni", typeof(string),
				getter : delegate() { return Empty_Name_44; },
				setter : delegate(object val) { Empty_Name_44 = (string)val; },
				originalSetter : delegate(object val) { field_Empty_Name_44 = (string)val; },
				dirty  : delegate() { return isDirty_Empty_Name_44; }
				);
		}

		/// <summary>
		/// Returns origSourceName as stored, with no fallback, so a null there reaches the caller
		/// as null.
		/// </summary>
		public virtual string GetName ()
		{
			return origSourceName;
		}

		public virtual string GetDatabase()
		{
			return databaseName;
		}
		
		/// <summary>
		/// Builds a new list on each call, so a caller that edits it changes only its own copy. It
		/// holds 122 columns: id_num, four header columns, then nine groups of 13. Each group is
		/// seven member columns, one bit column and five unnamed varchar columns sized 5, 5, 20,
		/// 20, 20. Every column is declared not null.
		/// </summary>
		public virtual List<SqlColumn> GetStructure ()
		{
			List<SqlColumn> s = new List<SqlColumn> ();
			
			// id_num is the only column built with the two-argument constructor, so it gets no
			// label, and IsDirty reads no flag for it.
			s.Add(new SqlColumn ("id_num", "int not null"));
			// Column names drop spaces, punctuation and Polish diacritics from the label, and
			// names that would start with a digit get a leading underscore, as in _1Dlugosc for "1
			// Długość".
			s.Add(new SqlColumn ("BazaPole", "varchar(10) not null", "Baza/Pole"));
			s.Add(new SqlColumn ("Kluczobszaru", "varchar(10) not null", "Klucz obszaru"));
			s.Add(new SqlColumn ("Maxdlpola", "int not null", "Max dl pola"));
			s.Add(new SqlColumn ("Iloscczlonow", "int not null", "Ilość członów"));
			// Member group 1 starts here; every group repeats these seven columns in this order
			// with the same types and sizes.
			s.Add(new SqlColumn ("_1Dlugosc", "int not null", "1 Długość"));
			s.Add(new SqlColumn ("_1Funkcjawypelniaj", "varchar(3) not null", "1 Funkcja wypełniaj."));
			s.Add(new SqlColumn ("_1Kluczfunkcji", "varchar(15) not null", "1 Klucz funkcji"));
			s.Add(new SqlColumn ("_1Odznaku", "int not null", "1 Od znaku"));
			s.Add(new SqlColumn ("_1Znakrozdzielajacy", "varchar(1) not null", "1 Znak rozdzielający"));
			s.Add(new SqlColumn ("_1Nazwaczlonu", "varchar(30) not null", "1 Nazwa członu"));
			s.Add(new SqlColumn ("_1Picture", "varchar(1) not null", "1 Picture"));
			// Group 1's bit column is Czydefkontrolna with its own label, while groups 2 to 9 use
			// TakNieP columns; IsDirty still reads its flag through the nested member
			// isDirty_Tak_Nie_P.
			s.Add(new SqlColumn ("Czydefkontrolna", "bit not null", "Czy def. kontrolna ?"));
			// Group 1's unnamed columns start at the unsuffixed Empty_Name; group k from 2 on uses
			// Empty_Name_{5(k-1)} to Empty_Name_{5(k-1)+4}, so group 5 gets Empty_Name_20 to
			// Empty_Name_24.
			s.Add(new SqlColumn ("Empty_Name", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_1", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_2", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_3", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_4", "varchar(20) not null", null));
			s.Add(new SqlColumn ("_2Dlugosc", "int not null", "2 Długość"));
			s.Add(new SqlColumn ("_2Funkcjawypelniaj", "varchar(3) not null", "2 Funkcja wypełniaj."));
			s.Add(new SqlColumn ("_2Kluczfunkcji", "varchar(15) not null", "2 Klucz funkcji"));
			s.Add(new SqlColumn ("_2Odznaku", "int not null", "2 Od znaku"));
			s.Add(new SqlColumn ("_2Znakrozdzielajacy", "varchar(1) not null", "2 Znak rozdzielający"));
			s.Add(new SqlColumn ("_2Nazwaczlonu", "varchar(30) not null", "2 Nazwa członu"));
			s.Add(new SqlColumn ("_2Picture", "varchar(1) not null", "2 Picture"));
			// Bit column suffixes run two behind the group number: group 2 has plain TakNieP and
			// group k from 3 on has TakNieP_{k-2}, so group 9 gets TakNieP_7, the field
			// RegisterTak_Nie_P_7 binds.
			s.Add(new SqlColumn ("TakNieP", "bit not null", "Tak-Nie            P"));
			s.Add(new SqlColumn ("Empty_Name_5", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_6", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_7", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_8", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_9", "varchar(20) not null", null));
			s.Add(new SqlColumn ("_3Dlugosc", "int not null", "3 Długość"));
			s.Add(new SqlColumn ("_3Funkcjawypelniaj", "varchar(3) not null", "3 Funkcja wypełniaj."));
			s.Add(new SqlColumn ("_3Kluczfunkcji", "varchar(15) not null", "3 Klucz funkcji"));
			s.Add(new SqlColumn ("_3Odznaku", "int not null", "3 Od znaku"));
			s.Add(new SqlColumn ("_3Znakrozdzielajacy", "varchar(1) not null", "3 Znak rozdzielający"));
			s.Add(new SqlColumn ("_3Nazwaczlonu", "varchar(30) not null", "3 Nazwa członu"));
			s.Add(new SqlColumn ("_3Picture", "varchar(1) not null", "3 Picture"));
			s.Add(new SqlColumn ("TakNieP_1", "bit not null", "Tak-Nie            P"));
			s.Add(new SqlColumn ("Empty_Name_10", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_11", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_12", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_13", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_14", "varchar(20) not null", null));
			s.Add(new SqlColumn ("_4Dlugosc", "int not null", "4 Długość"));
			s.Add(new SqlColumn ("_4Funkcjawypelniaj", "varchar(3) not null", "4 Funkcja wypełniaj."));
			s.Add(new SqlColumn ("_4Kluczfunkcji", "varchar(15) not null", "4 Klucz funkcji"));
			s.Add(new SqlColumn ("_4Odznaku", "int not null", "4 Od znaku"));
			s.Add(new SqlColumn ("_4Znakrozdzielajacy", "varchar(1) not null", "4 Znak rozdzielający"));
			s.Add(new SqlColumn ("_4Nazwaczlonu", "varchar(30) not null", "4 Nazwa członu"));
			s.Add(new SqlColumn ("_4Picture", "varchar(1) not null", "4 Picture"));
			s.Add(new SqlColumn ("TakNieP_2", "bit not null", "Tak-Nie            P"));
			s.Add(new SqlColumn ("Empty_Name_15", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_16", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_17", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_18", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_19", "varchar(20) not null", null));
			s.Add(new SqlColumn ("_5Dlugosc", "int not null", "5 Długość"));
			s.Add(new SqlColumn ("_5Funkcjawypelniaj", "varchar(3) not null", "5 Funkcja wypełniaj."));
			s.Add(new SqlColumn ("_5Kluczfunkcji", "varchar(15) not null", "5 Klucz funkcji"));
			s.Add(new SqlColumn ("_5Odznaku", "int not null", "5 Od znaku"));
			s.Add(new SqlColumn ("_5Znakrozdzielajacy", "varchar(1) not null", "5 Znak rozdzielający"));
			s.Add(new SqlColumn ("_5Nazwaczlonu", "varchar(30) not null", "5 Nazwa członu"));
			s.Add(new SqlColumn ("_5Picture", "varchar(1) not null", "5 Picture"));
			s.Add(new SqlColumn ("TakNieP_3", "bit not null", "Tak-Nie            P"));
			s.Add(new SqlColumn ("Empty_Name_20", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_21", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_22", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_23", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_24", "varchar(20) not null", null));
			s.Add(new SqlColumn ("_6Dlugosc", "int not null", "6 Długość"));
			s.Add(new SqlColumn ("_6Funkcjawypelniaj", "varchar(3) not null", "6 Funkcja wypełniaj."));
			s.Add(new SqlColumn ("_6Kluczfunkcji", "varchar(15) not null", "6 Klucz funkcji"));
			s.Add(new SqlColumn ("_6Odznaku", "int not null", "6 Od znaku"));
			s.Add(new SqlColumn ("_6Znakrozdzielajacy", "varchar(1) not null", "6 Znak rozdzielający"));
			s.Add(new SqlColumn ("_6Nazwaczlonu", "varchar(30) not null", "6 Nazwa członu"));
			s.Add(new SqlColumn ("_6Picture", "varchar(1) not null", "6 Picture"));
			s.Add(new SqlColumn ("TakNieP_4", "bit not null", "Tak-Nie            P"));
			s.Add(new SqlColumn ("Empty_Name_25", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_26", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_27", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_28", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_29", "varchar(20) not null", null));
			s.Add(new SqlColumn ("_7Dlugosc", "int not null", "7 Długość"));
			s.Add(new SqlColumn ("_7Funkcjawypelniaj", "varchar(3) not null", "7 Funkcja wypełniaj."));
			s.Add(new SqlColumn ("_7Kluczfunkcji", "varchar(15) not null", "7 Klucz funkcji"));
			s.Add(new SqlColumn ("_7Odznaku", "int not null", "7 Od znaku"));
			s.Add(new SqlColumn ("_7Znakrozdzielajacy", "varchar(1) not null", "7 Znak rozdzielający"));
			s.Add(new SqlColumn ("_7Nazwaczlonu", "varchar(30) not null", "7 Nazwa członu"));
			s.Add(new SqlColumn ("_7Picture", "varchar(1) not null", "7 Picture"));
			s.Add(new SqlColumn ("TakNieP_5", "bit not null", "Tak-Nie            P"));
			s.Add(new SqlColumn ("Empty_Name_30", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_31", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_32", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_33", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_34", "varchar(20) not null", null));
			s.Add(new SqlColumn ("_8Dlugosc", "int not null", "8 Długość"));
			s.Add(new SqlColumn ("_8Funkcjawypelniaj", "varchar(3) not null", "8 Funkcja wypełniaj."));
			s.Add(new SqlColumn ("_8Kluczfunkcji", "varchar(15) not null", "8 Klucz funkcji"));
			s.Add(new SqlColumn ("_8Odznaku", "int not null", "8 Od znaku"));
			s.Add(new SqlColumn ("_8Znakrozdzielajacy", "varchar(1) not null", "8 Znak rozdzielający"));
			s.Add(new SqlColumn ("_8Nazwaczlonu", "varchar(30) not null", "8 Nazwa członu"));
			s.Add(new SqlColumn ("_8Picture", "varchar(1) not null", "8 Picture"));
			s.Add(new SqlColumn ("TakNieP_6", "bit not null", "Tak-Nie            P"));
			s.Add(new SqlColumn ("Empty_Name_35", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_36", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_37", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_38", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_39", "varchar(20) not null", null));
			// Group 9, the one whose fields the Register methods above bind; the int and string
			// types declared here match the typeof arguments given there.
			s.Add(new SqlColumn ("_9Dlugosc", "int not null", "9 Długość"));
			s.Add(new SqlColumn ("_9Funkcjawypelniaj", "varchar(3) not null", "9 Funkcja wypełniaj."));
			s.Add(new SqlColumn ("_9Kluczfunkcji", "varchar(15) not null", "9 Klucz funkcji"));
			s.Add(new SqlColumn ("_9Odznaku", "int not null", "9 Od znaku"));
			s.Add(new SqlColumn ("_9Znakrozdzielajacy", "varchar(1) not null", "9 Znak rozdzielający"));
			s.Add(new SqlColumn ("_9Nazwaczlonu", "varchar(30) not null", "9 Nazwa członu"));
			s.Add(new SqlColumn ("_9Picture", "varchar(1) not null", "9 Picture"));
			s.Add(new SqlColumn ("TakNieP_7", "bit not null", "Tak-Nie            P"));
			s.Add(new SqlColumn ("Empty_Name_40", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_41", "varchar(5) not null", null));
			s.Add(new SqlColumn ("Empty_Name_42", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_43", "varchar(20) not null", null));
			s.Add(new SqlColumn ("Empty_Name_44", "varchar(20) not null", null));

			return s;
		}

		/// <summary>
		/// Reports whether any field other than id_num has a pending change by OR-ing 121 flags in
		/// the same order as GetStructure's columns. Since || short-circuits, once one flag is true
		/// the rest are not read. This matters for the nested-object lines: a null
		/// Czy_def_kontrolna_ or Tak_Nie_P object throws only if every earlier flag was false. A
		/// column added to GetStructure without a flag here is not counted by this method.
		/// </summary>
		public virtual bool IsDirty ()
		{
			bool dirty = false;
			
			dirty = dirty || isDirty_BazaPole;
			dirty = dirty || isDirty_Klucz_obszaru;
			dirty = dirty || isDirty_Max_dl_pola;
			dirty = dirty || isDirty_Ilosc_czlonow;
			dirty = dirty || isDirty__1_Dlugosc;
			dirty = dirty || isDirty__1_Funkcja_wypelniaj_;
			dirty = dirty || isDirty__1_Klucz_funkcji;
			dirty = dirty || isDirty__1_Od_znaku;
			dirty = dirty || isDirty__1_Znak_rozdzielajacy;
			dirty = dirty || isDirty__1_Nazwa_czlonu;
			dirty = dirty || isDirty__1_Picture;
			// Group 1's bit field lives in a nested object like the TakNieP ones, so its flag is
			// read from that object rather than from a field of this class.
			dirty = dirty || Czy_def_kontrolna_.isDirty_Tak_Nie_P;
			dirty = dirty || isDirty_Empty_Name;
			dirty = dirty || isDirty_Empty_Name_1;
			dirty = dirty || isDirty_Empty_Name_2;
			dirty = dirty || isDirty_Empty_Name_3;
			dirty = dirty || isDirty_Empty_Name_4;
			dirty = dirty || isDirty__2_Dlugosc;
			dirty = dirty || isDirty__2_Funkcja_wypelniaj_;
			dirty = dirty || isDirty__2_Klucz_funkcji;
			dirty = dirty || isDirty__2_Od_znaku;
			dirty = dirty || isDirty__2_Znak_rozdzielajacy;
			dirty = dirty || isDirty__2_Nazwa_czlonu;
			dirty = dirty || isDirty__2_Picture;
			// The nested-object names follow the column suffixes: Tak_Nie_P for TakNieP,
			// Tak_Nie_P_1 for TakNieP_1, and so on up to Tak_Nie_P_7.
			dirty = dirty || Tak_Nie_P.isDirty_Tak_Nie_P;
			dirty = dirty || isDirty_Empty_Name_5;
			dirty = dirty || isDirty_Empty_Name_6;
			dirty = dirty || isDirty_Empty_Name_7;
			dirty = dirty || isDirty_Empty_Name_8;
			dirty = dirty || isDirty_Empty_Name_9;
			dirty = dirty || isDirty__3_Dlugosc;
			dirty = dirty || isDirty__3_Funkcja_wypelniaj_;
			dirty = dirty || isDirty__3_Klucz_funkcji;
			dirty = dirty || isDirty__3_Od_znaku;
			dirty = dirty || isDirty__3_Znak_rozdzielajacy;
			dirty = dirty || isDirty__3_Nazwa_czlonu;
			dirty = dirty || isDirty__3_Picture;
			dirty = dirty || Tak_Nie_P_1.isDirty_Tak_Nie_P;
			dirty = dirty || isDirty_Empty_Name_10;
			dirty = dirty || isDirty_Empty_Name_11;
			dirty = dirty || isDirty_Empty_Name_12;
			dirty = dirty || isDirty_Empty_Name_13;
			dirty = dirty || isDirty_Empty_Name_14;
			dirty = dirty || isDirty__4_Dlugosc;
			dirty = dirty || isDirty__4_Funkcja_wypelniaj_;
			dirty = dirty || isDirty__4_Klucz_funkcji;
			dirty = dirty || isDirty__4_Od_znaku;
			dirty = dirty || isDirty__4_Znak_rozdzielajacy;
			dirty = dirty || isDirty__4_Nazwa_czlonu;
			dirty = dirty || isDirty__4_Picture;
			dirty = dirty || Tak_Nie_P_2.isDirty_Tak_Nie_P;
			dirty = dirty || isDirty_Empty_Name_15;
			dirty = dirty || isDirty_Empty_Name_16;
			dirty = dirty || isDirty_Empty_Name_17;
			dirty = dirty || isDirty_Empty_Name_18;
			dirty = dirty || isDirty_Empty_Name_19;
			dirty = dirty || isDirty__5_Dlugosc;
			dirty = dirty || isDirty__5_Funkcja_wypelniaj_;
			dirty = dirty || isDirty__5_Klucz_funkcji;
			dirty = dirty || isDirty__5_Od_znaku;
			dirty = dirty || isDirty__5_Znak_rozdzielajacy;
			dirty = dirty || isDirty__5_Nazwa_czlonu;
			dirty = dirty || isDirty__5_Picture;
			dirty = dirty || Tak_Nie_P_3.isDirty_Tak_Nie_P;
			dirty = dirty || isDirty_Empty_Name_20;
			dirty = dirty || isDirty_Empty_Name_21;
			dirty = dirty || isDirty_Empty_Name_22;
			dirty = dirty || isDirty_Empty_Name_23;
			dirty = dirty || isDirty_Empty_Name_24;
			dirty = dirty || isDirty__6_Dlugosc;
			dirty = dirty || isDirty__6_Funkcja_wypelniaj_;
			dirty = dirty || isDirty__6_Klucz_funkcji;
			dirty = dirty || isDirty__6_Od_znaku;
			dirty = dirty || isDirty__6_Znak_rozdzielajacy;
			dirty = dirty || isDirty__6_Nazwa_czlonu;
			dirty = dirty || isDirty__6_Picture;
			dirty = dirty || Tak_Nie_P_4.isDirty_Tak_Nie_P;
			dirty = dirty || isDirty_Empty_Name_25;
			dirty = dirty || isDirty_Empty_Name_26;
			dirty = dirty || isDirty_Empty_Name_27;
			dirty = dirty || isDirty_Empty_Name_28;
			dirty = dirty || isDirty_Empty_Name_29;
			dirty = dirty || isDirty__7_Dlugosc;
			dirty = dirty || isDirty__7_Funkcja_wypelniaj_;
			dirty = dirty || isDirty__7_Klucz_funkcji;
			dirty = dirty || isDirty__7_Od_znaku;
			dirty = dirty || isDirty__7_Znak_rozdzielajacy;
			dirty = dirty || isDirty__7_Nazwa_czlonu;
			dirty = dirty || isDirty__7_Picture;
			dirty = dirty || Tak_Nie_P_5.isDirty_Tak_Nie_P;
			dirty = dirty || isDirty_Empty_Name_30;
			dirty = dirty || isDirty_Empty_Name_31;
			dirty = dirty || isDirty_Empty_Name_32;
			dirty = dirty || isDirty_Empty_Name_33;
			dirty = dirty || isDirty_Empty_Name_34;
			dirty = dirty || isDirty__8_Dlugosc;
			dirty = dirty || isDirty__8_Funkcja_wypelniaj_;
			dirty = dirty || isDirty__8_Klucz_funkcji;
			dirty = dirty || isDirty__8_Od_znaku;
			dirty = dirty || isDirty__8_Znak_rozdzielajacy;
			dirty = dirty || isDirty__8_Nazwa_czlonu;
			dirty = dirty || isDirty__8_Picture;
			dirty = dirty || Tak_Nie_P_6.isDirty_Tak_Nie_P;
			dirty = dirty || isDirty_Empty_Name_35;
			dirty = dirty || isDirty_Empty_Name_36;
			dirty = dirty || isDirty_Empty_Name_37;
			dirty = dirty || isDirty_Empty_Name_38;
			dirty = dirty || isDirty_Empty_Name_39;
			dirty = dirty || isDirty__9_Dlugosc;
			dirty = dirty || isDirty__9_Funkcja_wypelniaj_;
			dirty = dirty || isDirty__9_Klucz_funkcji;
			dirty = dirty || isDirty__9_Od_znaku;
			dirty = dirty || isDirty__9_Znak_rozdzielajacy;
			dirty = dirty || isDirty__9_Nazwa_czlonu;
			dirty = dirty || isDirty__9_Picture;
			// This is the flag returned by the dirty delegate in RegisterTak_Nie_P_7, so the
			// FieldStack and IsDirty agree on this field's state.
			dirty = dirty || Tak_Nie_P_7.isDirty_Tak_Nie_P;
			dirty = dirty || isDirty_Empty_Name_40;
			dirty = dirty || isDirty_Empty_Name_41;
			dirty = dirty || isDirty_Empty_Name_42;
			dirty = dirty || isDirty_Empty_Name_43;
			dirty = dirty || isDirty_Empty_Name_44;
			
			// Nothing here clears a flag, so repeated calls give the same answer until some flag
			// changes.
			return dirty;
		}
	}
}
