/*
 * Writes the current object's values as one new row into a SQL Server table and records the
 * identity value the database assigns to that row. Insert builds a single parameterised batch: an
 * INSERT of 121 columns followed by SELECT SCOPE_IDENTITY(). It binds one named parameter per
 * column from the object's members, calls InitSource and then ReadIdentity on the same DataEngine,
 * and stores the result in the identity field. The columns are four leading values followed by
 * nine blocks of thirteen, and each block holds seven numbered member values, one boolean flag and
 * five Empty_Name strings.
 */
namespace RalsaDex
{
	public partial class TableDefinicja_skladni:KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// The method takes no arguments and returns nothing; its result is the new row plus the
		/// identity field set from the database's reply. Because it is virtual, a derived class can
		/// replace the whole statement, so code that reads identity after Insert relies on any
		/// override also setting it.
		/// </summary>
		public virtual void Insert(){
			// The table name is joined into the text from SQLSafeSourceName, while every value
			// travels as a parameter. The column list and the VALUES list must keep the same count
			// and order, and each @name needs a matching AddKnown below; SQL Server rejects a
			// batch that uses an @name with no bound parameter. SELECT SCOPE_IDENTITY() runs in
			// the same batch and scope, so it returns the identity generated by this INSERT.
			// Adding a column takes three edits: the column list, the VALUES list and a new
			// AddKnown call.
			KMPRuntime.Database.DataEngine temp=new KMPRuntime.Database.DataEngine(databaseName,"INSERT INTO "+SQLSafeSourceName+" (BazaPole, Kluczobszaru, Maxdlpola, Iloscczlonow, _1Dlugosc, _1Funkcjawypelniaj, _1Kluczfunkcji, _1Odznaku, _1Znakrozdzielajacy, _1Nazwaczlonu, _1Picture, Czydefkontrolna, Empty_Name, Empty_Name_1, Empty_Name_2, Empty_Name_3, Empty_Name_4, _2Dlugosc, _2Funkcjawypelniaj, _2Kluczfunkcji, _2Odznaku, _2Znakrozdzielajacy, _2Nazwaczlonu, _2Picture, TakNieP, Empty_Name_5, Empty_Name_6, Empty_Name_7, Empty_Name_8, Empty_Name_9, _3Dlugosc, _3Funkcjawypelniaj, _3Kluczfunkcji, _3Odznaku, _3Znakrozdzielajacy, _3Nazwaczlonu, _3Picture, TakNieP_1, Empty_Name_10, Empty_Name_11, Empty_Name_12, Empty_Name_13, Empty_Name_14, _4Dlugosc, _4Funkcjawypelniaj, _4Kluczfunkcji, _4Odznaku, _4Znakrozdzielajacy, _4Nazwaczlonu, _4Picture, TakNieP_2, Empty_Name_15, Empty_Name_16, Empty_Name_17, Empty_Name_18, Empty_Name_19, _5Dlugosc, _5Funkcjawypelniaj, _5Kluczfunkcji, _5Odznaku, _5Znakrozdzielajacy, _5Nazwaczlonu, _5Picture, TakNieP_3, Empty_Name_20, Empty_Name_21, Empty_Name_22, Empty_Name_23, Empty_Name_24, _6Dlugosc, _6Funkcjawypelniaj, _6Kluczfunkcji, _6Odznaku, _6Znakrozdzielajacy, _6Nazwaczlonu, _6Picture, TakNieP_4, Empty_Name_25, Empty_Name_26, Empty_Name_27, Empty_Name_28, Empty_Name_29, _7Dlugosc, _7Funkcjawypelniaj, _7Kluczfunkcji, _7Odznaku, _7Znakrozdzielajacy, _7Nazwaczlonu, _7Picture, TakNieP_5, Empty_Name_30, Empty_Name_31, Empty_Name_32, Empty_Name_33, Empty_Name_34, _8Dlugosc, _8Funkcjawypelniaj, _8Kluczfunkcji, _8Odznaku, _8Znakrozdzielajacy, _8Nazwaczlonu, _8Picture, TakNieP_6, Empty_Name_35, Empty_Name_36, Empty_Name_37, Empty_Name_38, Empty_Name_39, _9Dlugosc, _9Funkcjawypelniaj, _9Kluczfunkcji, _9Odznaku, _9Znakrozdzielajacy, _9Nazwaczlonu, _9Picture, TakNieP_7, Empty_Name_40, Empty_Name_41, Empty_Name_42, Empty_Name_43, Empty_Name_44) VALUES (@BazaPole, @Kluczobszaru, @Maxdlpola, @Iloscczlonow, @_1Dlugosc, @_1Funkcjawypelniaj, @_1Kluczfunkcji, @_1Odznaku, @_1Znakrozdzielajacy, @_1Nazwaczlonu, @_1Picture, @Czydefkontrolna, @Empty_Name, @Empty_Name_1, @Empty_Name_2, @Empty_Name_3, @Empty_Name_4, @_2Dlugosc, @_2Funkcjawypelniaj, @_2Kluczfunkcji, @_2Odznaku, @_2Znakrozdzielajacy, @_2Nazwaczlonu, @_2Picture, @TakNieP, @Empty_Name_5, @Empty_Name_6, @Empty_Name_7, @Empty_Name_8, @Empty_Name_9, @_3Dlugosc, @_3Funkcjawypelniaj, @_3Kluczfunkcji, @_3Odznaku, @_3Znakrozdzielajacy, @_3Nazwaczlonu, @_3Picture, @TakNieP_1, @Empty_Name_10, @Empty_Name_11, @Empty_Name_12, @Empty_Name_13, @Empty_Name_14, @_4Dlugosc, @_4Funkcjawypelniaj, @_4Kluczfunkcji, @_4Odznaku, @_4Znakrozdzielajacy, @_4Nazwaczlonu, @_4Picture, @TakNieP_2, @Empty_Name_15, @Empty_Name_16, @Empty_Name_17, @Empty_Name_18, @Empty_Name_19, @_5Dlugosc, @_5Funkcjawypelniaj, @_5Kluczfunkcji, @_5Odznaku, @_5Znakrozdzielajacy, @_5Nazwaczlonu, @_5Picture, @TakNieP_3, @Empty_Name_20, @Empty_Name_21, @Empty_Name_22, @Empty_Name_23, @Empty_Name_24, @_6Dlugosc, @_6Funkcjawypelniaj, @_6Kluczfunkcji, @_6Odznaku, @_6Znakrozdzielajacy, @_6Nazwaczlonu, @_6Picture, @TakNieP_4, @Empty_Name_25, @Empty_Name_26, @Empty_Name_27, @Empty_Name_28, @Empty_Name_29, @_7Dlugosc, @_7Funkcjawypelniaj, @_7Kluczfunkcji, @_7Odznaku, @_7Znakrozdzielajacy, @_7Nazwaczlonu, @_7Picture, @TakNieP_5, @Empty_Name_30, @Empty_Name_31, @Empty_Name_32, @Empty_Name_33, @Empty_Name_34, @_8Dlugosc, @_8Funkcjawypelniaj, @_8Kluczfunkcji, @_8Odznaku, @_8Znakrozdzielajacy, @_8Nazwaczlonu, @_8Picture, @TakNieP_6, @Empty_Name_35, @Empty_Name_36, @Empty_Name_37, @Empty_Name_38, @Empty_Name_39, @_9Dlugosc, @_9Funkcjawypelniaj, @_9Kluczfunkcji, @_9Odznaku, @_9Znakrozdzielajacy, @_9Nazwaczlonu, @_9Picture, @TakNieP_7, @Empty_Name_40, @Empty_Name_41, @Empty_Name_42, @Empty_Name_43, @Empty_Name_44); SELECT SCOPE_IDENTITY();");
			// Parameter names are written without the @ used in the command text, and they drop
			// the underscores of the member names, so member Klucz_obszaru on the next line is
			// bound as Kluczobszaru. When renaming, the string here must match the SQL text, not
			// the member.
			temp.AddKnown("BazaPole",KMPRuntime.Database.Storage.StringToDbString(this.BazaPole));
			temp.AddKnown("Kluczobszaru",KMPRuntime.Database.Storage.StringToDbString(this.Klucz_obszaru));
			// Max_dl_pola and Ilosc_czlonow are bound directly, with no Storage conversion, unlike
			// the string members, which all pass through StringToDbString.
			temp.AddKnown("Maxdlpola",this.Max_dl_pola);
			temp.AddKnown("Iloscczlonow",this.Ilosc_czlonow);
			// Block 1 starts here with seven members prefixed _1_, then a flag, then five
			// Empty_Name strings. Blocks 2 to 9 repeat this shape with prefixes _2_ to _9_. In
			// every block, Dlugosc and Od_znaku are the members bound without StringToDbString.
			temp.AddKnown("_1Dlugosc",this._1_Dlugosc);
			temp.AddKnown("_1Funkcjawypelniaj",KMPRuntime.Database.Storage.StringToDbString(this._1_Funkcja_wypelniaj_));
			temp.AddKnown("_1Kluczfunkcji",KMPRuntime.Database.Storage.StringToDbString(this._1_Klucz_funkcji));
			temp.AddKnown("_1Odznaku",this._1_Od_znaku);
			temp.AddKnown("_1Znakrozdzielajacy",KMPRuntime.Database.Storage.StringToDbString(this._1_Znak_rozdzielajacy));
			temp.AddKnown("_1Nazwaczlonu",KMPRuntime.Database.Storage.StringToDbString(this._1_Nazwa_czlonu));
			temp.AddKnown("_1Picture",KMPRuntime.Database.Storage.StringToDbString(this._1_Picture));
			// Block 1's flag is the only one taken from Czy_def_kontrolna_. Each flag reads the
			// Tak_Nie_P member of a holder object and converts it with BooleanToDbBit. If a holder
			// is a null reference, this member access throws before InitSource is reached, so the
			// statement is never run.
			temp.AddKnown("Czydefkontrolna",KMPRuntime.Database.Storage.BooleanToDbBit(this.Czy_def_kontrolna_.Tak_Nie_P));
			// Empty_Name columns follow a running count, not the block number. Block n covers
			// Empty_Name_{5(n-1)} to Empty_Name_{5(n-1)+4}, and block 1 uses the unsuffixed
			// Empty_Name in place of suffix 0, which gives Empty_Name and Empty_Name_1 to _4.
			temp.AddKnown("Empty_Name",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name));
			temp.AddKnown("Empty_Name_1",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_1));
			temp.AddKnown("Empty_Name_2",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_2));
			temp.AddKnown("Empty_Name_3",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_3));
			temp.AddKnown("Empty_Name_4",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_4));
			temp.AddKnown("_2Dlugosc",this._2_Dlugosc);
			temp.AddKnown("_2Funkcjawypelniaj",KMPRuntime.Database.Storage.StringToDbString(this._2_Funkcja_wypelniaj_));
			temp.AddKnown("_2Kluczfunkcji",KMPRuntime.Database.Storage.StringToDbString(this._2_Klucz_funkcji));
			temp.AddKnown("_2Odznaku",this._2_Od_znaku);
			temp.AddKnown("_2Znakrozdzielajacy",KMPRuntime.Database.Storage.StringToDbString(this._2_Znak_rozdzielajacy));
			temp.AddKnown("_2Nazwaczlonu",KMPRuntime.Database.Storage.StringToDbString(this._2_Nazwa_czlonu));
			temp.AddKnown("_2Picture",KMPRuntime.Database.Storage.StringToDbString(this._2_Picture));
			// From block 2 on, the flag suffix trails the block number by two, so block n binds
			// TakNieP_{n-2}. Block 2, which would take suffix 0, uses the unsuffixed TakNieP, read
			// from the member Tak_Nie_P.Tak_Nie_P.
			temp.AddKnown("TakNieP",KMPRuntime.Database.Storage.BooleanToDbBit(this.Tak_Nie_P.Tak_Nie_P));
			// Block 2's strings continue the count at 5 × (2 − 1) = 5, covering Empty_Name_5 to
			// Empty_Name_9.
			temp.AddKnown("Empty_Name_5",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_5));
			temp.AddKnown("Empty_Name_6",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_6));
			temp.AddKnown("Empty_Name_7",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_7));
			temp.AddKnown("Empty_Name_8",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_8));
			temp.AddKnown("Empty_Name_9",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_9));
			temp.AddKnown("_3Dlugosc",this._3_Dlugosc);
			temp.AddKnown("_3Funkcjawypelniaj",KMPRuntime.Database.Storage.StringToDbString(this._3_Funkcja_wypelniaj_));
			temp.AddKnown("_3Kluczfunkcji",KMPRuntime.Database.Storage.StringToDbString(this._3_Klucz_funkcji));
			temp.AddKnown("_3Odznaku",this._3_Od_znaku);
			temp.AddKnown("_3Znakrozdzielajacy",KMPRuntime.Database.Storage.StringToDbString(this._3_Znak_rozdzielajacy));
			temp.AddKnown("_3Nazwaczlonu",KMPRuntime.Database.Storage.StringToDbString(this._3_Nazwa_czlonu));
			temp.AddKnown("_3Picture",KMPRuntime.Database.Storage.StringToDbString(this._3_Picture));
			// Block 3's flag has suffix 3 − 2 = 1, so it binds TakNieP_1 from Tak_Nie_P_1, and its
			// strings start at 5 × 2 = 10.
			temp.AddKnown("TakNieP_1",KMPRuntime.Database.Storage.BooleanToDbBit(this.Tak_Nie_P_1.Tak_Nie_P));
			temp.AddKnown("Empty_Name_10",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_10));
			temp.AddKnown("Empty_Name_11",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_11));
			temp.AddKnown("Empty_Name_12",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_12));
			temp.AddKnown("Empty_Name_13",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_13));
			temp.AddKnown("Empty_Name_14",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_14));
			temp.AddKnown("_4Dlugosc",this._4_Dlugosc);
			temp.AddKnown("_4Funkcjawypelniaj",KMPRuntime.Database.Storage.StringToDbString(this._4_Funkcja_wypelniaj_));
			temp.AddKnown("_4Kluczfunkcji",KMPRuntime.Database.Storage.StringToDbString(this._4_Klucz_funkcji));
			temp.AddKnown("_4Odznaku",this._4_Od_znaku);
			temp.AddKnown("_4Znakrozdzielajacy",KMPRuntime.Database.Storage.StringToDbString(this._4_Znak_rozdzielajacy));
			temp.AddKnown("_4Nazwaczlonu",KMPRuntime.Database.Storage.StringToDbString(this._4_Nazwa_czlonu));
			temp.AddKnown("_4Picture",KMPRuntime.Database.Storage.StringToDbString(this._4_Picture));
			temp.AddKnown("TakNieP_2",KMPRuntime.Database.Storage.BooleanToDbBit(this.Tak_Nie_P_2.Tak_Nie_P));
			temp.AddKnown("Empty_Name_15",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_15));
			temp.AddKnown("Empty_Name_16",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_16));
			temp.AddKnown("Empty_Name_17",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_17));
			temp.AddKnown("Empty_Name_18",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_18));
			temp.AddKnown("Empty_Name_19",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_19));
			temp.AddKnown("_5Dlugosc",this._5_Dlugosc);
			temp.AddKnown("_5Funkcjawypelniaj",KMPRuntime.Database.Storage.StringToDbString(this._5_Funkcja_wypelniaj_));
			temp.AddKnown("_5Kluczfunkcji",KMPRuntime.Database.Storage.StringToDbString(this._5_Klucz_funkcji));
			temp.AddKnown("_5Odznaku",this._5_Od_znaku);
			temp.AddKnown("_5Znakrozdzielajacy",KMPRuntime.Database.Storage.StringToDbString(this._5_Znak_rozdzielajacy));
			temp.AddKnown("_5Nazwaczlonu",KMPRuntime.Database.Storage.StringToDbString(this._5_Nazwa_czlonu));
			temp.AddKnown("_5Picture",KMPRuntime.Database.Storage.StringToDbString(this._5_Picture));
			// For example, block 5 binds TakNieP_3, from 5 − 2, and its strings run from 5 × 4 =
			// 20 to 24.
			temp.AddKnown("TakNieP_3",KMPRuntime.Database.Storage.BooleanToDbBit(this.Tak_Nie_P_3.Tak_Nie_P));
			temp.AddKnown("Empty_Name_20",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_20));
			temp.AddKnown("Empty_Name_21",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_21));
			temp.AddKnown("Empty_Name_22",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_22));
			temp.AddKnown("Empty_Name_23",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_23));
			temp.AddKnown("Empty_Name_24",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_24));
			temp.AddKnown("_6Dlugosc",this._6_Dlugosc);
			temp.AddKnown("_6Funkcjawypelniaj",KMPRuntime.Database.Storage.StringToDbString(this._6_Funkcja_wypelniaj_));
			temp.AddKnown("_6Kluczfunkcji",KMPRuntime.Database.Storage.StringToDbString(this._6_Klucz_funkcji));
			temp.AddKnown("_6Odznaku",this._6_Od_znaku);
			temp.AddKnown("_6Znakrozdzielajacy",KMPRuntime.Database.Storage.StringToDbString(this._6_Znak_rozdzielajacy));
			temp.AddKnown("_6Nazwaczlonu",KMPRuntime.Database.Storage.StringToDbString(this._6_Nazwa_czlonu));
			temp.AddKnown("_6Picture",KMPRuntime.Database.Storage.StringToDbString(this._6_Picture));
			temp.AddKnown("TakNieP_4",KMPRuntime.Database.Storage.BooleanToDbBit(this.Tak_Nie_P_4.Tak_Nie_P));
			temp.AddKnown("Empty_Name_25",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_25));
			temp.AddKnown("Empty_Name_26",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_26));
			temp.AddKnown("Empty_Name_27",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_27));
			temp.AddKnown("Empty_Name_28",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_28));
			temp.AddKnown("Empty_Name_29",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_29));
			temp.AddKnown("_7Dlugosc",this._7_Dlugosc);
			temp.AddKnown("_7Funkcjawypelniaj",KMPRuntime.Database.Storage.StringToDbString(this._7_Funkcja_wypelniaj_));
			temp.AddKnown("_7Kluczfunkcji",KMPRuntime.Database.Storage.StringToDbString(this._7_Klucz_funkcji));
			temp.AddKnown("_7Odznaku",this._7_Od_znaku);
			temp.AddKnown("_7Znakrozdzielajacy",KMPRuntime.Database.Storage.StringToDbString(this._7_Znak_rozdzielajacy));
			temp.AddKnown("_7Nazwaczlonu",KMPRuntime.Database.Storage.StringToDbString(this._7_Nazwa_czlonu));
			temp.AddKnown("_7Picture",KMPRuntime.Database.Storage.StringToDbString(this._7_Picture));
			// Block 7 gives 7 − 2 = 5, so TakNieP_5, and its strings start at 5 × 6 = 30.
			temp.AddKnown("TakNieP_5",KMPRuntime.Database.Storage.BooleanToDbBit(this.Tak_Nie_P_5.Tak_Nie_P));
			temp.AddKnown("Empty_Name_30",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_30));
			temp.AddKnown("Empty_Name_31",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_31));
			temp.AddKnown("Empty_Name_32",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_32));
			temp.AddKnown("Empty_Name_33",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_33));
			temp.AddKnown("Empty_Name_34",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_34));
			temp.AddKnown("_8Dlugosc",this._8_Dlugosc);
			temp.AddKnown("_8Funkcjawypelniaj",KMPRuntime.Database.Storage.StringToDbString(this._8_Funkcja_wypelniaj_));
			temp.AddKnown("_8Kluczfunkcji",KMPRuntime.Database.Storage.StringToDbString(this._8_Klucz_funkcji));
			temp.AddKnown("_8Odznaku",this._8_Od_znaku);
			temp.AddKnown("_8Znakrozdzielajacy",KMPRuntime.Database.Storage.StringToDbString(this._8_Znak_rozdzielajacy));
			temp.AddKnown("_8Nazwaczlonu",KMPRuntime.Database.Storage.StringToDbString(this._8_Nazwa_czlonu));
			temp.AddKnown("_8Picture",KMPRuntime.Database.Storage.StringToDbString(this._8_Picture));
			temp.AddKnown("TakNieP_6",KMPRuntime.Database.Storage.BooleanToDbBit(this.Tak_Nie_P_6.Tak_Nie_P));
			temp.AddKnown("Empty_Name_35",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_35));
			temp.AddKnown("Empty_Name_36",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_36));
			temp.AddKnown("Empty_Name_37",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_37));
			temp.AddKnown("Empty_Name_38",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_38));
			temp.AddKnown("Empty_Name_39",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_39));
			// Block 9, the last, begins here. A tenth block would need new columns, @ names and
			// bindings for _10_ members, TakNieP_8 and Empty_Name_45 to _49, following the same
			// arithmetic.
			temp.AddKnown("_9Dlugosc",this._9_Dlugosc);
			temp.AddKnown("_9Funkcjawypelniaj",KMPRuntime.Database.Storage.StringToDbString(this._9_Funkcja_wypelniaj_));
			temp.AddKnown("_9Kluczfunkcji",KMPRuntime.Database.Storage.StringToDbString(this._9_Klucz_funkcji));
			temp.AddKnown("_9Odznaku",this._9_Od_znaku);
			temp.AddKnown("_9Znakrozdzielajacy",KMPRuntime.Database.Storage.StringToDbString(this._9_Znak_rozdzielajacy));
			temp.AddKnown("_9Nazwaczlonu",KMPRuntime.Database.Storage.StringToDbString(this._9_Nazwa_czlonu));
			temp.AddKnown("_9Picture",KMPRuntime.Database.Storage.StringToDbString(this._9_Picture));
			// The last flag is TakNieP_7, from 9 − 2, read from Tak_Nie_P_7.
			temp.AddKnown("TakNieP_7",KMPRuntime.Database.Storage.BooleanToDbBit(this.Tak_Nie_P_7.Tak_Nie_P));
			// Empty_Name_40 to _44 close the list, since 40 is 5 × (9 − 1). With them, all 121
			// names in the VALUES list have a binding.
			temp.AddKnown("Empty_Name_40",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_40));
			temp.AddKnown("Empty_Name_41",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_41));
			temp.AddKnown("Empty_Name_42",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_42));
			temp.AddKnown("Empty_Name_43",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_43));
			temp.AddKnown("Empty_Name_44",KMPRuntime.Database.Storage.StringToDbString(this.Empty_Name_44));
			// Every binding is made before this call. If the call throws, the assignment below is
			// not reached and identity keeps its earlier value.
			temp.InitSource();
			// ReadIdentity is called on the same DataEngine after InitSource, and what it returns
			// overwrites identity. Calling Insert again on the same object builds and runs a fresh
			// INSERT, and identity then holds only the latest value.
			identity=temp.ReadIdentity();
		}
	}
}
