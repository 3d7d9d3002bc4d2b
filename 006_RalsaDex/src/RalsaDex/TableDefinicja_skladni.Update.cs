/*
 * Persists one row's edited columns. Each tracked value is checked against its own isDirty flag.
 * Only flagged values become "column=@column" pairs in a SET list, with the converted value
 * registered on a DataEngine under the same parameter name. That converted value is also written
 * into dataRowView when the view exists, so an attached row and the database receive the same
 * data. Strings pass through Storage.StringToDbString, booleans held by nested objects pass
 * through Storage.BooleanToDbBit, and the other values are boxed as they are. After all checks,
 * one UPDATE on SQLSafeSourceName, limited to id_num equal to identity, runs only if at least one
 * pair was built.
 */
using KMPRuntime.Database;
using KMPRuntime;
namespace RalsaDex
{
	public partial class TableDefinicja_skladni: ISqlTable
	{
		/// <summary>
		/// Checks 121 dirty flags in a fixed order. First come four leading values, then nine
		/// numbered groups, _1 through _9, each made of seven numbered values, one nested flag
		/// object and five Empty_Name values. The order changes only the text of the SET list,
		/// since each pair is independent of the others. The method reads the isDirty flags without
		/// changing them. Being virtual, a derived class can replace the whole write.
		/// </summary>
		public virtual void Update()
		{
			// A new engine for each call, opened for this row's databaseName. Every parameter
			// added below goes to this one instance, and it executes at most one statement.
			DataEngine engine = new DataEngine(databaseName); 
			// Collects the SET list. Its length is also the test for whether anything changed: it
			// stays empty when no flag is set, and that later skips the UPDATE entirely.
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			// Each block below has the same four steps: convert the value once, register it as a
			// parameter, append its "name=@name" pair, and mirror it into the row view. When the
			// flag is false, the block adds nothing and the column is absent from the statement.
			if(this.isDirty_BazaPole)
			{
				// The converted result is stored once in obj and reused for both the parameter and
				// the row view, so the database and dataRowView receive the same object.
				object obj = Storage.StringToDbString(this.BazaPole);
				// The parameter name given here must match the placeholder appended to str two
				// lines below, minus the @. Every block keeps these two strings identical by hand,
				// so a rename must change both.
				engine.AddKnown("BazaPole", obj);
				// Separator rule: a comma goes before every pair except the first. Example: if
				// only BazaPole and Max_dl_pola are dirty, str ends as "BazaPole=@BazaPole,
				// Maxdlpola=@Maxdlpola". If only Max_dl_pola is dirty, str is just
				// "Maxdlpola=@Maxdlpola" with no leading comma.
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("BazaPole=@BazaPole");
				// dataRowView may be null, and then only the database is written. When it exists,
				// it is updated here, before the UPDATE runs, so the view already holds the new
				// value even if Execute later throws.
				if(dataRowView != null)
				{
					// Indexed by the column name, not the property name, so the view's column must
					// use the same spelling as the database column.
					dataRowView["BazaPole"] = obj;
				}
			}
			// Column and parameter names are the property names with the inner underscores
			// removed, so Klucz_obszaru is written as Kluczobszaru. The flag and property keep the
			// underscored spelling, so a rename touches both forms.
			if(this.isDirty_Klucz_obszaru)
			{
				object obj = Storage.StringToDbString(this.Klucz_obszaru);
				engine.AddKnown("Kluczobszaru", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Kluczobszaru=@Kluczobszaru");
				if(dataRowView != null)
				{
					dataRowView["Kluczobszaru"] = obj;
				}
			}
			// Max_dl_pola skips the Storage conversions. Its value is boxed into obj as is and
			// passed unchanged to the engine and the row view.
			if(this.isDirty_Max_dl_pola)
			{
				// Boxing copies the current value at this moment. Later changes to the property
				// during this call would not reach the parameter.
				object obj = this.Max_dl_pola;
				engine.AddKnown("Maxdlpola", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Maxdlpola=@Maxdlpola");
				if(dataRowView != null)
				{
					dataRowView["Maxdlpola"] = obj;
				}
			}
			// Ilosc_czlonow takes the same unconverted path as Max_dl_pola. This is the last of
			// the four leading values before the numbered groups begin.
			if(this.isDirty_Ilosc_czlonow)
			{
				object obj = this.Ilosc_czlonow;
				engine.AddKnown("Iloscczlonow", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Iloscczlonow=@Iloscczlonow");
				if(dataRowView != null)
				{
					dataRowView["Iloscczlonow"] = obj;
				}
			}
			// Start of group 1. Each group checks, in this order, _N_Dlugosc,
			// _N_Funkcja_wypelniaj_, _N_Klucz_funkcji, _N_Od_znaku, _N_Znak_rozdzielajacy,
			// _N_Nazwa_czlonu and _N_Picture, then one nested flag object, then five Empty_Name
			// values.
			if(this.isDirty__1_Dlugosc)
			{
				object obj = this._1_Dlugosc;
				// The leading underscore is kept and the inner one dropped, so _1_Dlugosc becomes
				// column _1Dlugosc. Because the digit stays at the front, _1Dlugosc and _2Dlugosc
				// remain distinct columns and distinct parameters.
				engine.AddKnown("_1Dlugosc", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_1Dlugosc=@_1Dlugosc");
				if(dataRowView != null)
				{
					dataRowView["_1Dlugosc"] = obj;
				}
			}
			// The trailing underscore of the property is dropped as well, so _1_Funkcja_wypelniaj_
			// maps to _1Funkcjawypelniaj for both the parameter and the column.
			if(this.isDirty__1_Funkcja_wypelniaj_)
			{
				// A string value, so it passes through StringToDbString before being stored. Any
				// special handling of null or empty text is left to that helper.
				object obj = Storage.StringToDbString(this._1_Funkcja_wypelniaj_);
				engine.AddKnown("_1Funkcjawypelniaj", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_1Funkcjawypelniaj=@_1Funkcjawypelniaj");
				if(dataRowView != null)
				{
					dataRowView["_1Funkcjawypelniaj"] = obj;
				}
			}
			// Same string path as the block above. The column name _1Kluczfunkcji is again the
			// property name with its inner underscores removed.
			if(this.isDirty__1_Klucz_funkcji)
			{
				object obj = Storage.StringToDbString(this._1_Klucz_funkcji);
				engine.AddKnown("_1Kluczfunkcji", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_1Kluczfunkcji=@_1Kluczfunkcji");
				if(dataRowView != null)
				{
					dataRowView["_1Kluczfunkcji"] = obj;
				}
			}
			// Like _1_Dlugosc, _1_Od_znaku is boxed without conversion. In every numbered group,
			// the Dlugosc and Od_znaku values are the only ones taking this path; the rest go
			// through StringToDbString.
			if(this.isDirty__1_Od_znaku)
			{
				object obj = this._1_Od_znaku;
				engine.AddKnown("_1Odznaku", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_1Odznaku=@_1Odznaku");
				if(dataRowView != null)
				{
					dataRowView["_1Odznaku"] = obj;
				}
			}
			// The separator value of group 1 is handled as a string. Its SET pair is appended
			// after any earlier dirty pairs in this group, with a comma only if str already has
			// content.
			if(this.isDirty__1_Znak_rozdzielajacy)
			{
				object obj = Storage.StringToDbString(this._1_Znak_rozdzielajacy);
				engine.AddKnown("_1Znakrozdzielajacy", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_1Znakrozdzielajacy=@_1Znakrozdzielajacy");
				if(dataRowView != null)
				{
					dataRowView["_1Znakrozdzielajacy"] = obj;
				}
			}
			// The string path again. If this is the first dirty flag reached, str is still empty
			// here and no comma is written.
			if(this.isDirty__1_Nazwa_czlonu)
			{
				object obj = Storage.StringToDbString(this._1_Nazwa_czlonu);
				engine.AddKnown("_1Nazwaczlonu", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_1Nazwaczlonu=@_1Nazwaczlonu");
				if(dataRowView != null)
				{
					dataRowView["_1Nazwaczlonu"] = obj;
				}
			}
			// The last of the seven numbered values in group 1. The nested flag object and the
			// five Empty_Name values of this group follow.
			if(this.isDirty__1_Picture)
			{
				object obj = Storage.StringToDbString(this._1_Picture);
				engine.AddKnown("_1Picture", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_1Picture=@_1Picture");
				if(dataRowView != null)
				{
					dataRowView["_1Picture"] = obj;
				}
			}
			// Group 1's flag is on a nested object, and both its dirty flag and its value are read
			// through Czy_def_kontrolna_. That object must be non-null whenever Update runs, even
			// if nothing in it changed, because the check itself dereferences it.
			if(this.Czy_def_kontrolna_.isDirty_Tak_Nie_P)
			{
				// BooleanToDbBit converts the nested boolean. The column name Czydefkontrolna
				// drops the underscores and does not include the nested member name Tak_Nie_P at
				// all.
				object obj = Storage.BooleanToDbBit(this.Czy_def_kontrolna_.Tak_Nie_P);
				engine.AddKnown("Czydefkontrolna", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Czydefkontrolna=@Czydefkontrolna");
				if(dataRowView != null)
				{
					dataRowView["Czydefkontrolna"] = obj;
				}
			}
			// Empty_Name columns keep their underscores, unlike the other columns. The parameter,
			// placeholder and column are spelled exactly like the property, for example
			// Empty_Name_1.
			if(this.isDirty_Empty_Name)
			{
				object obj = Storage.StringToDbString(this.Empty_Name);
				engine.AddKnown("Empty_Name", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name=@Empty_Name");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name"] = obj;
				}
			}
			// Empty_Name through Empty_Name_4 belong to group 1, and the numbering continues
			// across groups at five per group. For example, group 3 uses Empty_Name_10 to
			// Empty_Name_14 and group 9 uses 40 to 44.
			if(this.isDirty_Empty_Name_1)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_1);
				engine.AddKnown("Empty_Name_1", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_1=@Empty_Name_1");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_1"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_2)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_2);
				engine.AddKnown("Empty_Name_2", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_2=@Empty_Name_2");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_2"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_3)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_3);
				engine.AddKnown("Empty_Name_3", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_3=@Empty_Name_3");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_3"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_4)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_4);
				engine.AddKnown("Empty_Name_4", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_4=@Empty_Name_4");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_4"] = obj;
				}
			}
			// Start of group 2. It repeats group 1's seven values with the _2 prefix and uses the
			// same conversion for each value type.
			if(this.isDirty__2_Dlugosc)
			{
				object obj = this._2_Dlugosc;
				engine.AddKnown("_2Dlugosc", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_2Dlugosc=@_2Dlugosc");
				if(dataRowView != null)
				{
					dataRowView["_2Dlugosc"] = obj;
				}
			}
			if(this.isDirty__2_Funkcja_wypelniaj_)
			{
				object obj = Storage.StringToDbString(this._2_Funkcja_wypelniaj_);
				engine.AddKnown("_2Funkcjawypelniaj", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_2Funkcjawypelniaj=@_2Funkcjawypelniaj");
				if(dataRowView != null)
				{
					dataRowView["_2Funkcjawypelniaj"] = obj;
				}
			}
			if(this.isDirty__2_Klucz_funkcji)
			{
				object obj = Storage.StringToDbString(this._2_Klucz_funkcji);
				engine.AddKnown("_2Kluczfunkcji", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_2Kluczfunkcji=@_2Kluczfunkcji");
				if(dataRowView != null)
				{
					dataRowView["_2Kluczfunkcji"] = obj;
				}
			}
			// The numeric path again. _2_Od_znaku becomes column _2Odznaku, and its value reaches
			// the engine and the view unconverted.
			if(this.isDirty__2_Od_znaku)
			{
				object obj = this._2_Od_znaku;
				engine.AddKnown("_2Odznaku", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_2Odznaku=@_2Odznaku");
				if(dataRowView != null)
				{
					dataRowView["_2Odznaku"] = obj;
				}
			}
			if(this.isDirty__2_Znak_rozdzielajacy)
			{
				object obj = Storage.StringToDbString(this._2_Znak_rozdzielajacy);
				engine.AddKnown("_2Znakrozdzielajacy", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_2Znakrozdzielajacy=@_2Znakrozdzielajacy");
				if(dataRowView != null)
				{
					dataRowView["_2Znakrozdzielajacy"] = obj;
				}
			}
			if(this.isDirty__2_Nazwa_czlonu)
			{
				object obj = Storage.StringToDbString(this._2_Nazwa_czlonu);
				engine.AddKnown("_2Nazwaczlonu", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_2Nazwaczlonu=@_2Nazwaczlonu");
				if(dataRowView != null)
				{
					dataRowView["_2Nazwaczlonu"] = obj;
				}
			}
			if(this.isDirty__2_Picture)
			{
				object obj = Storage.StringToDbString(this._2_Picture);
				engine.AddKnown("_2Picture", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_2Picture=@_2Picture");
				if(dataRowView != null)
				{
					dataRowView["_2Picture"] = obj;
				}
			}
			// From group 2 on, the nested flag objects are Tak_Nie_P, then Tak_Nie_P_1 through
			// Tak_Nie_P_7. Each one has its own isDirty_Tak_Nie_P and Tak_Nie_P value, and each
			// must be non-null because the check dereferences it.
			if(this.Tak_Nie_P.isDirty_Tak_Nie_P)
			{
				// The outer object and its member share the name Tak_Nie_P. The boolean read is
				// the inner one, and it is written to column TakNieP.
				object obj = Storage.BooleanToDbBit(this.Tak_Nie_P.Tak_Nie_P);
				engine.AddKnown("TakNieP", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("TakNieP=@TakNieP");
				if(dataRowView != null)
				{
					dataRowView["TakNieP"] = obj;
				}
			}
			// Group 2's five Empty_Name values, numbered 5 to 9. Each is a string and keeps its
			// underscores in the column name.
			if(this.isDirty_Empty_Name_5)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_5);
				engine.AddKnown("Empty_Name_5", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_5=@Empty_Name_5");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_5"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_6)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_6);
				engine.AddKnown("Empty_Name_6", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_6=@Empty_Name_6");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_6"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_7)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_7);
				engine.AddKnown("Empty_Name_7", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_7=@Empty_Name_7");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_7"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_8)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_8);
				engine.AddKnown("Empty_Name_8", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_8=@Empty_Name_8");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_8"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_9)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_9);
				engine.AddKnown("Empty_Name_9", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_9=@Empty_Name_9");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_9"] = obj;
				}
			}
			// Start of group 3. Same seven values and conversions, with the _3 prefix.
			if(this.isDirty__3_Dlugosc)
			{
				object obj = this._3_Dlugosc;
				engine.AddKnown("_3Dlugosc", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_3Dlugosc=@_3Dlugosc");
				if(dataRowView != null)
				{
					dataRowView["_3Dlugosc"] = obj;
				}
			}
			if(this.isDirty__3_Funkcja_wypelniaj_)
			{
				object obj = Storage.StringToDbString(this._3_Funkcja_wypelniaj_);
				engine.AddKnown("_3Funkcjawypelniaj", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_3Funkcjawypelniaj=@_3Funkcjawypelniaj");
				if(dataRowView != null)
				{
					dataRowView["_3Funkcjawypelniaj"] = obj;
				}
			}
			if(this.isDirty__3_Klucz_funkcji)
			{
				object obj = Storage.StringToDbString(this._3_Klucz_funkcji);
				engine.AddKnown("_3Kluczfunkcji", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_3Kluczfunkcji=@_3Kluczfunkcji");
				if(dataRowView != null)
				{
					dataRowView["_3Kluczfunkcji"] = obj;
				}
			}
			if(this.isDirty__3_Od_znaku)
			{
				object obj = this._3_Od_znaku;
				engine.AddKnown("_3Odznaku", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_3Odznaku=@_3Odznaku");
				if(dataRowView != null)
				{
					dataRowView["_3Odznaku"] = obj;
				}
			}
			if(this.isDirty__3_Znak_rozdzielajacy)
			{
				object obj = Storage.StringToDbString(this._3_Znak_rozdzielajacy);
				engine.AddKnown("_3Znakrozdzielajacy", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_3Znakrozdzielajacy=@_3Znakrozdzielajacy");
				if(dataRowView != null)
				{
					dataRowView["_3Znakrozdzielajacy"] = obj;
				}
			}
			if(this.isDirty__3_Nazwa_czlonu)
			{
				object obj = Storage.StringToDbString(this._3_Nazwa_czlonu);
				engine.AddKnown("_3Nazwaczlonu", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_3Nazwaczlonu=@_3Nazwaczlonu");
				if(dataRowView != null)
				{
					dataRowView["_3Nazwaczlonu"] = obj;
				}
			}
			if(this.isDirty__3_Picture)
			{
				object obj = Storage.StringToDbString(this._3_Picture);
				engine.AddKnown("_3Picture", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_3Picture=@_3Picture");
				if(dataRowView != null)
				{
					dataRowView["_3Picture"] = obj;
				}
			}
			// Tak_Nie_P_1 maps to column TakNieP_1. The underscore before the trailing digit is
			// kept while the inner ones are removed, so TakNieP, TakNieP_1 and so on stay distinct
			// parameters.
			if(this.Tak_Nie_P_1.isDirty_Tak_Nie_P)
			{
				object obj = Storage.BooleanToDbBit(this.Tak_Nie_P_1.Tak_Nie_P);
				engine.AddKnown("TakNieP_1", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("TakNieP_1=@TakNieP_1");
				if(dataRowView != null)
				{
					dataRowView["TakNieP_1"] = obj;
				}
			}
			// Group 3's Empty_Name values, 10 to 14, each converted with StringToDbString.
			if(this.isDirty_Empty_Name_10)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_10);
				engine.AddKnown("Empty_Name_10", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_10=@Empty_Name_10");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_10"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_11)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_11);
				engine.AddKnown("Empty_Name_11", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_11=@Empty_Name_11");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_11"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_12)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_12);
				engine.AddKnown("Empty_Name_12", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_12=@Empty_Name_12");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_12"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_13)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_13);
				engine.AddKnown("Empty_Name_13", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_13=@Empty_Name_13");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_13"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_14)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_14);
				engine.AddKnown("Empty_Name_14", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_14=@Empty_Name_14");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_14"] = obj;
				}
			}
			// Start of group 4. Same seven values and conversions, with the _4 prefix.
			if(this.isDirty__4_Dlugosc)
			{
				object obj = this._4_Dlugosc;
				engine.AddKnown("_4Dlugosc", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_4Dlugosc=@_4Dlugosc");
				if(dataRowView != null)
				{
					dataRowView["_4Dlugosc"] = obj;
				}
			}
			if(this.isDirty__4_Funkcja_wypelniaj_)
			{
				object obj = Storage.StringToDbString(this._4_Funkcja_wypelniaj_);
				engine.AddKnown("_4Funkcjawypelniaj", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_4Funkcjawypelniaj=@_4Funkcjawypelniaj");
				if(dataRowView != null)
				{
					dataRowView["_4Funkcjawypelniaj"] = obj;
				}
			}
			if(this.isDirty__4_Klucz_funkcji)
			{
				object obj = Storage.StringToDbString(this._4_Klucz_funkcji);
				engine.AddKnown("_4Kluczfunkcji", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_4Kluczfunkcji=@_4Kluczfunkcji");
				if(dataRowView != null)
				{
					dataRowView["_4Kluczfunkcji"] = obj;
				}
			}
			if(this.isDirty__4_Od_znaku)
			{
				object obj = this._4_Od_znaku;
				engine.AddKnown("_4Odznaku", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_4Odznaku=@_4Odznaku");
				if(dataRowView != null)
				{
					dataRowView["_4Odznaku"] = obj;
				}
			}
			if(this.isDirty__4_Znak_rozdzielajacy)
			{
				object obj = Storage.StringToDbString(this._4_Znak_rozdzielajacy);
				engine.AddKnown("_4Znakrozdzielajacy", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_4Znakrozdzielajacy=@_4Znakrozdzielajacy");
				if(dataRowView != null)
				{
					dataRowView["_4Znakrozdzielajacy"] = obj;
				}
			}
			if(this.isDirty__4_Nazwa_czlonu)
			{
				object obj = Storage.StringToDbString(this._4_Nazwa_czlonu);
				engine.AddKnown("_4Nazwaczlonu", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_4Nazwaczlonu=@_4Nazwaczlonu");
				if(dataRowView != null)
				{
					dataRowView["_4Nazwaczlonu"] = obj;
				}
			}
			if(this.isDirty__4_Picture)
			{
				object obj = Storage.StringToDbString(this._4_Picture);
				engine.AddKnown("_4Picture", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_4Picture=@_4Picture");
				if(dataRowView != null)
				{
					dataRowView["_4Picture"] = obj;
				}
			}
			// From group 3 on, the nested flag index is two below the group number: group 4 uses
			// Tak_Nie_P_2, and group 9 uses Tak_Nie_P_7.
			if(this.Tak_Nie_P_2.isDirty_Tak_Nie_P)
			{
				object obj = Storage.BooleanToDbBit(this.Tak_Nie_P_2.Tak_Nie_P);
				engine.AddKnown("TakNieP_2", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("TakNieP_2=@TakNieP_2");
				if(dataRowView != null)
				{
					dataRowView["TakNieP_2"] = obj;
				}
			}
			// Group 4's Empty_Name values, 15 to 19.
			if(this.isDirty_Empty_Name_15)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_15);
				engine.AddKnown("Empty_Name_15", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_15=@Empty_Name_15");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_15"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_16)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_16);
				engine.AddKnown("Empty_Name_16", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_16=@Empty_Name_16");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_16"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_17)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_17);
				engine.AddKnown("Empty_Name_17", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_17=@Empty_Name_17");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_17"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_18)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_18);
				engine.AddKnown("Empty_Name_18", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_18=@Empty_Name_18");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_18"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_19)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_19);
				engine.AddKnown("Empty_Name_19", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_19=@Empty_Name_19");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_19"] = obj;
				}
			}
			// Start of group 5. Same seven values and conversions, with the _5 prefix. _5_Dlugosc
			// is boxed as is.
			if(this.isDirty__5_Dlugosc)
			{
				object obj = this._5_Dlugosc;
				engine.AddKnown("_5Dlugosc", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_5Dlugosc=@_5Dlugosc");
				if(dataRowView != null)
				{
					dataRowView["_5Dlugosc"] = obj;
				}
			}
			if(this.isDirty__5_Funkcja_wypelniaj_)
			{
				object obj = Storage.StringToDbString(this._5_Funkcja_wypelniaj_);
				engine.AddKnown("_5Funkcjawypelniaj", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_5Funkcjawypelniaj=@_5Funkcjawypelniaj");
				if(dataRowView != null)
				{
					dataRowView["_5Funkcjawypelniaj"] = obj;
				}
			}
			if(this.isDirty__5_Klucz_funkcji)
			{
				object obj = Storage.StringToDbString(this._5_Klucz_funkcji);
				engine.AddKnown("_5Kluczfunkcji", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_5Kluczfunkcji=@_5Kluczfunkcji");
				if(dataRowView != null)
				{
					dataRowView["_5Kluczfunkcji"] = obj;
				}
			}
			if(this.isDirty__5_Od_znaku)
			{
				object obj = this._5_Od_znaku;
				engine.AddKnown("_5Odznaku", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_5Odznaku=@_5Odznaku");
				if(dataRowView != null)
				{
					dataRowView["_5Odznaku"] = obj;
				}
			}
			if(this.isDirty__5_Znak_rozdzielajacy)
			{
				object obj = Storage.StringToDbString(this._5_Znak_rozdzielajacy);
				engine.AddKnown("_5Znakrozdzielajacy", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_5Znakrozdzielajacy=@_5Znakrozdzielajacy");
				if(dataRowView != null)
				{
					dataRowView["_5Znakrozdzielajacy"] = obj;
				}
			}
			if(this.isDirty__5_Nazwa_czlonu)
			{
				object obj = Storage.StringToDbString(this._5_Nazwa_czlonu);
				engine.AddKnown("_5Nazwaczlonu", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_5Nazwaczlonu=@_5Nazwaczlonu");
				if(dataRowView != null)
				{
					dataRowView["_5Nazwaczlonu"] = obj;
				}
			}
			if(this.isDirty__5_Picture)
			{
				object obj = Storage.StringToDbString(this._5_Picture);
				engine.AddKnown("_5Picture", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_5Picture=@_5Picture");
				if(dataRowView != null)
				{
					dataRowView["_5Picture"] = obj;
				}
			}
			// Group 5's nested flag. Tak_Nie_P_3 is dereferenced unconditionally, so it must
			// exist, and its boolean goes to column TakNieP_3 through BooleanToDbBit.
			if(this.Tak_Nie_P_3.isDirty_Tak_Nie_P)
			{
				object obj = Storage.BooleanToDbBit(this.Tak_Nie_P_3.Tak_Nie_P);
				engine.AddKnown("TakNieP_3", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("TakNieP_3=@TakNieP_3");
				if(dataRowView != null)
				{
					dataRowView["TakNieP_3"] = obj;
				}
			}
			// Group 5's Empty_Name values, 20 to 24.
			if(this.isDirty_Empty_Name_20)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_20);
				engine.AddKnown("Empty_Name_20", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_20=@Empty_Name_20");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_20"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_21)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_21);
				engine.AddKnown("Empty_Name_21", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_21=@Empty_Name_21");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_21"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_22)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_22);
				engine.AddKnown("Empty_Name_22", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_22=@Empty_Name_22");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_22"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_23)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_23);
				engine.AddKnown("Empty_Name_23", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_23=@Empty_Name_23");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_23"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_24)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_24);
				engine.AddKnown("Empty_Name_24", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_24=@Empty_Name_24");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_24"] = obj;
				}
			}
			// Start of group 6. Same seven values and conversions, with the _6 prefix.
			if(this.isDirty__6_Dlugosc)
			{
				object obj = this._6_Dlugosc;
				engine.AddKnown("_6Dlugosc", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_6Dlugosc=@_6Dlugosc");
				if(dataRowView != null)
				{
					dataRowView["_6Dlugosc"] = obj;
				}
			}
			if(this.isDirty__6_Funkcja_wypelniaj_)
			{
				object obj = Storage.StringToDbString(this._6_Funkcja_wypelniaj_);
				engine.AddKnown("_6Funkcjawypelniaj", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_6Funkcjawypelniaj=@_6Funkcjawypelniaj");
				if(dataRowView != null)
				{
					dataRowView["_6Funkcjawypelniaj"] = obj;
				}
			}
			if(this.isDirty__6_Klucz_funkcji)
			{
				object obj = Storage.StringToDbString(this._6_Klucz_funkcji);
				engine.AddKnown("_6Kluczfunkcji", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_6Kluczfunkcji=@_6Kluczfunkcji");
				if(dataRowView != null)
				{
					dataRowView["_6Kluczfunkcji"] = obj;
				}
			}
			if(this.isDirty__6_Od_znaku)
			{
				object obj = this._6_Od_znaku;
				engine.AddKnown("_6Odznaku", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_6Odznaku=@_6Odznaku");
				if(dataRowView != null)
				{
					dataRowView["_6Odznaku"] = obj;
				}
			}
			if(this.isDirty__6_Znak_rozdzielajacy)
			{
				object obj = Storage.StringToDbString(this._6_Znak_rozdzielajacy);
				engine.AddKnown("_6Znakrozdzielajacy", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_6Znakrozdzielajacy=@_6Znakrozdzielajacy");
				if(dataRowView != null)
				{
					dataRowView["_6Znakrozdzielajacy"] = obj;
				}
			}
			if(this.isDirty__6_Nazwa_czlonu)
			{
				object obj = Storage.StringToDbString(this._6_Nazwa_czlonu);
				engine.AddKnown("_6Nazwaczlonu", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_6Nazwaczlonu=@_6Nazwaczlonu");
				if(dataRowView != null)
				{
					dataRowView["_6Nazwaczlonu"] = obj;
				}
			}
			if(this.isDirty__6_Picture)
			{
				object obj = Storage.StringToDbString(this._6_Picture);
				engine.AddKnown("_6Picture", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_6Picture=@_6Picture");
				if(dataRowView != null)
				{
					dataRowView["_6Picture"] = obj;
				}
			}
			// Group 6's nested flag, Tak_Nie_P_4, which writes column TakNieP_4.
			if(this.Tak_Nie_P_4.isDirty_Tak_Nie_P)
			{
				object obj = Storage.BooleanToDbBit(this.Tak_Nie_P_4.Tak_Nie_P);
				engine.AddKnown("TakNieP_4", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("TakNieP_4=@TakNieP_4");
				if(dataRowView != null)
				{
					dataRowView["TakNieP_4"] = obj;
				}
			}
			// Group 6's Empty_Name values, 25 to 29.
			if(this.isDirty_Empty_Name_25)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_25);
				engine.AddKnown("Empty_Name_25", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_25=@Empty_Name_25");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_25"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_26)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_26);
				engine.AddKnown("Empty_Name_26", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_26=@Empty_Name_26");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_26"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_27)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_27);
				engine.AddKnown("Empty_Name_27", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_27=@Empty_Name_27");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_27"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_28)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_28);
				engine.AddKnown("Empty_Name_28", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_28=@Empty_Name_28");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_28"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_29)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_29);
				engine.AddKnown("Empty_Name_29", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_29=@Empty_Name_29");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_29"] = obj;
				}
			}
			// Start of group 7. Same seven values and conversions, with the _7 prefix.
			if(this.isDirty__7_Dlugosc)
			{
				object obj = this._7_Dlugosc;
				engine.AddKnown("_7Dlugosc", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_7Dlugosc=@_7Dlugosc");
				if(dataRowView != null)
				{
					dataRowView["_7Dlugosc"] = obj;
				}
			}
			if(this.isDirty__7_Funkcja_wypelniaj_)
			{
				object obj = Storage.StringToDbString(this._7_Funkcja_wypelniaj_);
				engine.AddKnown("_7Funkcjawypelniaj", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_7Funkcjawypelniaj=@_7Funkcjawypelniaj");
				if(dataRowView != null)
				{
					dataRowView["_7Funkcjawypelniaj"] = obj;
				}
			}
			if(this.isDirty__7_Klucz_funkcji)
			{
				object obj = Storage.StringToDbString(this._7_Klucz_funkcji);
				engine.AddKnown("_7Kluczfunkcji", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_7Kluczfunkcji=@_7Kluczfunkcji");
				if(dataRowView != null)
				{
					dataRowView["_7Kluczfunkcji"] = obj;
				}
			}
			if(this.isDirty__7_Od_znaku)
			{
				object obj = this._7_Od_znaku;
				engine.AddKnown("_7Odznaku", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_7Odznaku=@_7Odznaku");
				if(dataRowView != null)
				{
					dataRowView["_7Odznaku"] = obj;
				}
			}
			if(this.isDirty__7_Znak_rozdzielajacy)
			{
				object obj = Storage.StringToDbString(this._7_Znak_rozdzielajacy);
				engine.AddKnown("_7Znakrozdzielajacy", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_7Znakrozdzielajacy=@_7Znakrozdzielajacy");
				if(dataRowView != null)
				{
					dataRowView["_7Znakrozdzielajacy"] = obj;
				}
			}
			if(this.isDirty__7_Nazwa_czlonu)
			{
				object obj = Storage.StringToDbString(this._7_Nazwa_czlonu);
				engine.AddKnown("_7Nazwaczlonu", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_7Nazwaczlonu=@_7Nazwaczlonu");
				if(dataRowView != null)
				{
					dataRowView["_7Nazwaczlonu"] = obj;
				}
			}
			if(this.isDirty__7_Picture)
			{
				object obj = Storage.StringToDbString(this._7_Picture);
				engine.AddKnown("_7Picture", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_7Picture=@_7Picture");
				if(dataRowView != null)
				{
					dataRowView["_7Picture"] = obj;
				}
			}
			// Group 7's nested flag, Tak_Nie_P_5, which writes column TakNieP_5.
			if(this.Tak_Nie_P_5.isDirty_Tak_Nie_P)
			{
				object obj = Storage.BooleanToDbBit(this.Tak_Nie_P_5.Tak_Nie_P);
				engine.AddKnown("TakNieP_5", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("TakNieP_5=@TakNieP_5");
				if(dataRowView != null)
				{
					dataRowView["TakNieP_5"] = obj;
				}
			}
			// Group 7's Empty_Name values, 30 to 34.
			if(this.isDirty_Empty_Name_30)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_30);
				engine.AddKnown("Empty_Name_30", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_30=@Empty_Name_30");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_30"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_31)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_31);
				engine.AddKnown("Empty_Name_31", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_31=@Empty_Name_31");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_31"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_32)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_32);
				engine.AddKnown("Empty_Name_32", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_32=@Empty_Name_32");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_32"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_33)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_33);
				engine.AddKnown("Empty_Name_33", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_33=@Empty_Name_33");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_33"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_34)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_34);
				engine.AddKnown("Empty_Name_34", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_34=@Empty_Name_34");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_34"] = obj;
				}
			}
			// Start of group 8. Same seven values and conversions, with the _8 prefix.
			if(this.isDirty__8_Dlugosc)
			{
				object obj = this._8_Dlugosc;
				engine.AddKnown("_8Dlugosc", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_8Dlugosc=@_8Dlugosc");
				if(dataRowView != null)
				{
					dataRowView["_8Dlugosc"] = obj;
				}
			}
			if(this.isDirty__8_Funkcja_wypelniaj_)
			{
				object obj = Storage.StringToDbString(this._8_Funkcja_wypelniaj_);
				engine.AddKnown("_8Funkcjawypelniaj", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_8Funkcjawypelniaj=@_8Funkcjawypelniaj");
				if(dataRowView != null)
				{
					dataRowView["_8Funkcjawypelniaj"] = obj;
				}
			}
			if(this.isDirty__8_Klucz_funkcji)
			{
				object obj = Storage.StringToDbString(this._8_Klucz_funkcji);
				engine.AddKnown("_8Kluczfunkcji", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_8Kluczfunkcji=@_8Kluczfunkcji");
				if(dataRowView != null)
				{
					dataRowView["_8Kluczfunkcji"] = obj;
				}
			}
			if(this.isDirty__8_Od_znaku)
			{
				object obj = this._8_Od_znaku;
				engine.AddKnown("_8Odznaku", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_8Odznaku=@_8Odznaku");
				if(dataRowView != null)
				{
					dataRowView["_8Odznaku"] = obj;
				}
			}
			if(this.isDirty__8_Znak_rozdzielajacy)
			{
				object obj = Storage.StringToDbString(this._8_Znak_rozdzielajacy);
				engine.AddKnown("_8Znakrozdzielajacy", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_8Znakrozdzielajacy=@_8Znakrozdzielajacy");
				if(dataRowView != null)
				{
					dataRowView["_8Znakrozdzielajacy"] = obj;
				}
			}
			if(this.isDirty__8_Nazwa_czlonu)
			{
				object obj = Storage.StringToDbString(this._8_Nazwa_czlonu);
				engine.AddKnown("_8Nazwaczlonu", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_8Nazwaczlonu=@_8Nazwaczlonu");
				if(dataRowView != null)
				{
					dataRowView["_8Nazwaczlonu"] = obj;
				}
			}
			if(this.isDirty__8_Picture)
			{
				object obj = Storage.StringToDbString(this._8_Picture);
				engine.AddKnown("_8Picture", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_8Picture=@_8Picture");
				if(dataRowView != null)
				{
					dataRowView["_8Picture"] = obj;
				}
			}
			// Group 8's nested flag, Tak_Nie_P_6, which writes column TakNieP_6.
			if(this.Tak_Nie_P_6.isDirty_Tak_Nie_P)
			{
				object obj = Storage.BooleanToDbBit(this.Tak_Nie_P_6.Tak_Nie_P);
				engine.AddKnown("TakNieP_6", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("TakNieP_6=@TakNieP_6");
				if(dataRowView != null)
				{
					dataRowView["TakNieP_6"] = obj;
				}
			}
			// Group 8's Empty_Name values, 35 to 39.
			if(this.isDirty_Empty_Name_35)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_35);
				engine.AddKnown("Empty_Name_35", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_35=@Empty_Name_35");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_35"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_36)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_36);
				engine.AddKnown("Empty_Name_36", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_36=@Empty_Name_36");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_36"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_37)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_37);
				engine.AddKnown("Empty_Name_37", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_37=@Empty_Name_37");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_37"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_38)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_38);
				engine.AddKnown("Empty_Name_38", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_38=@Empty_Name_38");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_38"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_39)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_39);
				engine.AddKnown("Empty_Name_39", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_39=@Empty_Name_39");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_39"] = obj;
				}
			}
			// Start of group 9, the last group. Same seven values and conversions, with the _9
			// prefix.
			if(this.isDirty__9_Dlugosc)
			{
				object obj = this._9_Dlugosc;
				engine.AddKnown("_9Dlugosc", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_9Dlugosc=@_9Dlugosc");
				if(dataRowView != null)
				{
					dataRowView["_9Dlugosc"] = obj;
				}
			}
			if(this.isDirty__9_Funkcja_wypelniaj_)
			{
				object obj = Storage.StringToDbString(this._9_Funkcja_wypelniaj_);
				engine.AddKnown("_9Funkcjawypelniaj", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_9Funkcjawypelniaj=@_9Funkcjawypelniaj");
				if(dataRowView != null)
				{
					dataRowView["_9Funkcjawypelniaj"] = obj;
				}
			}
			if(this.isDirty__9_Klucz_funkcji)
			{
				object obj = Storage.StringToDbString(this._9_Klucz_funkcji);
				engine.AddKnown("_9Kluczfunkcji", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_9Kluczfunkcji=@_9Kluczfunkcji");
				if(dataRowView != null)
				{
					dataRowView["_9Kluczfunkcji"] = obj;
				}
			}
			if(this.isDirty__9_Od_znaku)
			{
				object obj = this._9_Od_znaku;
				engine.AddKnown("_9Odznaku", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_9Odznaku=@_9Odznaku");
				if(dataRowView != null)
				{
					dataRowView["_9Odznaku"] = obj;
				}
			}
			if(this.isDirty__9_Znak_rozdzielajacy)
			{
				object obj = Storage.StringToDbString(this._9_Znak_rozdzielajacy);
				engine.AddKnown("_9Znakrozdzielajacy", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_9Znakrozdzielajacy=@_9Znakrozdzielajacy");
				if(dataRowView != null)
				{
					dataRowView["_9Znakrozdzielajacy"] = obj;
				}
			}
			if(this.isDirty__9_Nazwa_czlonu)
			{
				object obj = Storage.StringToDbString(this._9_Nazwa_czlonu);
				engine.AddKnown("_9Nazwaczlonu", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_9Nazwaczlonu=@_9Nazwaczlonu");
				if(dataRowView != null)
				{
					dataRowView["_9Nazwaczlonu"] = obj;
				}
			}
			if(this.isDirty__9_Picture)
			{
				object obj = Storage.StringToDbString(this._9_Picture);
				engine.AddKnown("_9Picture", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("_9Picture=@_9Picture");
				if(dataRowView != null)
				{
					dataRowView["_9Picture"] = obj;
				}
			}
			// The last nested flag, Tak_Nie_P_7, which writes column TakNieP_7.
			if(this.Tak_Nie_P_7.isDirty_Tak_Nie_P)
			{
				object obj = Storage.BooleanToDbBit(this.Tak_Nie_P_7.Tak_Nie_P);
				engine.AddKnown("TakNieP_7", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("TakNieP_7=@TakNieP_7");
				if(dataRowView != null)
				{
					dataRowView["TakNieP_7"] = obj;
				}
			}
			// Group 9's Empty_Name values, 40 to 44. These are the final checks before the
			// statement is built.
			if(this.isDirty_Empty_Name_40)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_40);
				engine.AddKnown("Empty_Name_40", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_40=@Empty_Name_40");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_40"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_41)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_41);
				engine.AddKnown("Empty_Name_41", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_41=@Empty_Name_41");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_41"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_42)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_42);
				engine.AddKnown("Empty_Name_42", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_42=@Empty_Name_42");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_42"] = obj;
				}
			}
			if(this.isDirty_Empty_Name_43)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_43);
				engine.AddKnown("Empty_Name_43", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_43=@Empty_Name_43");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_43"] = obj;
				}
			}
			// Empty_Name_44 is the last flag checked, so its pair, when dirty, always ends the SET
			// list.
			if(this.isDirty_Empty_Name_44)
			{
				object obj = Storage.StringToDbString(this.Empty_Name_44);
				engine.AddKnown("Empty_Name_44", obj);
				if ( str.Length > 0 ) str.Append(", ");
				str.Append("Empty_Name_44=@Empty_Name_44");
				if(dataRowView != null)
				{
					dataRowView["Empty_Name_44"] = obj;
				}
			}
			// With no dirty flags, str is empty and no statement is sent: the engine was created
			// but is never executed, and the key parameter is never added.
			if ( str.Length > 0 )
			{
				// identity is passed as a parameter, not concatenated into the text. It is added
				// only here, after all column parameters, so it exists only when a statement will
				// run.
				object key = identity;
				// Added with Add, not AddKnown like the column values. The name KeyIdentity must
				// match the @KeyIdentity in the WHERE clause.
				engine.Add("KeyIdentity", key);
				// Only the table name comes from a property concatenated into the text; every
				// value travels as a parameter. Example with two dirty values: UPDATE followed by
				// SQLSafeSourceName, then SET BazaPole=@BazaPole, _1Dlugosc=@_1Dlugosc WHERE
				// id_num=@KeyIdentity. The WHERE clause limits the write to rows whose id_num
				// equals identity.
				engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + str + " WHERE id_num=@KeyIdentity");
				// Runs the single statement. No result is checked here, and the dataRowView
				// assignments above have already been made before this call.
				engine.Execute();
			}
		}
	}
}
