/*
 * Exposes the TableDefinicja_skladni columns to a KMPRuntime FieldStack, one column per method.
 * Each method passes a label, the group "Definicja skladni", a CLR type and four lambdas: a
 * getter, a setter through the property, a setter straight into the field_ member, and a reader
 * for the column's isDirty_ flag. No method reads or changes shared state beyond the stack it is
 * given, so any subset can be called in any order. Columns repeat in numbered blocks (_N_Dlugosc,
 * _N_Funkcja_wypelniaj_, _N_Klucz_funkcji, _N_Od_znaku, _N_Znak_rozdzielajacy, _N_Nazwa_czlonu,
 * _N_Picture), each followed by a Tak_Nie_P_ flag object and a run of Empty_Name_ columns.
 */
using System.Reflection;
using KMPRuntime.Lang;
using KMPRuntime.Database;
namespace RalsaDex{
	public partial class TableDefinicja_skladni: ISqlTable{
		#region FieldInfo definition methods
		/// <summary>
		/// Passes null as the label, as every Empty_Name_ method does, so the column is named only
		/// by its accessors. The lambdas capture this and read or write the member when invoked,
		/// not when registered, so a registered getter always sees the current value. The two
		/// setters differ: the first goes through the Empty_Name_22 property and whatever its
		/// setter does, the second writes field_Empty_Name_22 directly and bypasses that setter. A
		/// (string) cast of null succeeds, so a null value can be stored, while a boxed non-string
		/// throws InvalidCastException.
		/// </summary>
		public virtual void RegisterEmpty_Name_22(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_22,val => Empty_Name_22=(string) val,val => field_Empty_Name_22=(string)val,() => isDirty_Empty_Name_22);
		}
		public virtual void RegisterEmpty_Name_23(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_23,val => Empty_Name_23=(string) val,val => field_Empty_Name_23=(string)val,() => isDirty_Empty_Name_23);
		}
		/// <summary>
		/// Same shape as RegisterEmpty_Name_22, aimed at the Empty_Name_24 members; only the member
		/// names change between these methods.
		/// </summary>
		public virtual void RegisterEmpty_Name_24(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_24,val => Empty_Name_24=(string) val,val => field_Empty_Name_24=(string)val,() => isDirty_Empty_Name_24);
		}
		/// <summary>
		/// Registers the column as typeof(int), so both setter lambdas unbox with (int). Unboxing
		/// null throws NullReferenceException, and a boxed value of another numeric type, such as a
		/// long 5L, throws InvalidCastException even though the number fits, so values handed to
		/// the setters must be boxed int.
		/// </summary>
		public virtual void Register_6_Dlugosc(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("6 Długość","Definicja skladni",typeof(int),() => _6_Dlugosc,val => _6_Dlugosc=(int) val,val => field__6_Dlugosc=(int)val,() => isDirty__6_Dlugosc);
		}
		/// <summary>
		/// Label "6 Funkcja wypełniaj." keeps its Polish characters and trailing dot as written,
		/// while the member name uses ASCII and an underscore; renaming one does not rename the
		/// other.
		/// </summary>
		public virtual void Register_6_Funkcja_wypelniaj_(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("6 Funkcja wypełniaj.","Definicja skladni",typeof(string),() => _6_Funkcja_wypelniaj_,val => _6_Funkcja_wypelniaj_=(string) val,val => field__6_Funkcja_wypelniaj_=(string)val,() => isDirty__6_Funkcja_wypelniaj_);
		}
		public virtual void Register_6_Klucz_funkcji(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("6 Klucz funkcji","Definicja skladni",typeof(string),() => _6_Klucz_funkcji,val => _6_Klucz_funkcji=(string) val,val => field__6_Klucz_funkcji=(string)val,() => isDirty__6_Klucz_funkcji);
		}
		/// <summary>
		/// Like _6_Dlugosc, this is an int column, so the same unboxing rules apply: null or a
		/// non-int box fails in either setter.
		/// </summary>
		public virtual void Register_6_Od_znaku(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("6 Od znaku","Definicja skladni",typeof(int),() => _6_Od_znaku,val => _6_Od_znaku=(int) val,val => field__6_Od_znaku=(int)val,() => isDirty__6_Od_znaku);
		}
		/// <summary>
		/// The label contains "ą" while the member name _6_Znak_rozdzielajacy does not, so a lookup
		/// by label must use the accented text.
		/// </summary>
		public virtual void Register_6_Znak_rozdzielajacy(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("6 Znak rozdzielający","Definicja skladni",typeof(string),() => _6_Znak_rozdzielajacy,val => _6_Znak_rozdzielajacy=(string) val,val => field__6_Znak_rozdzielajacy=(string)val,() => isDirty__6_Znak_rozdzielajacy);
		}
		public virtual void Register_6_Nazwa_czlonu(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("6 Nazwa członu","Definicja skladni",typeof(string),() => _6_Nazwa_czlonu,val => _6_Nazwa_czlonu=(string) val,val => field__6_Nazwa_czlonu=(string)val,() => isDirty__6_Nazwa_czlonu);
		}
		public virtual void Register_6_Picture(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("6 Picture","Definicja skladni",typeof(string),() => _6_Picture,val => _6_Picture=(string) val,val => field__6_Picture=(string)val,() => isDirty__6_Picture);
		}
		/// <summary>
		/// Unlike the flat columns, every accessor here goes through the Tak_Nie_P_4 object:
		/// getter, property setter, field_Tak_Nie_P and isDirty_Tak_Nie_P are all its members.
		/// Because the lambda reads Tak_Nie_P_4 at call time, replacing that object after
		/// registration redirects later reads and writes to the new one, and a null Tak_Nie_P_4
		/// makes any call throw NullReferenceException. The label "Tak-Nie            P" keeps its
		/// inner spaces exactly.
		/// </summary>
		public virtual void RegisterTak_Nie_P_4(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("Tak-Nie            P","Definicja skladni",typeof(bool),() => Tak_Nie_P_4.Tak_Nie_P,val => Tak_Nie_P_4.Tak_Nie_P=(bool) val,val => Tak_Nie_P_4.field_Tak_Nie_P=(bool)val,() => Tak_Nie_P_4.isDirty_Tak_Nie_P);
		}
		/// <summary>
		/// Starts another unlabeled run of five Empty_Name_ columns (25 to 29), placed between
		/// block 6's flag and block 7's columns.
		/// </summary>
		public virtual void RegisterEmpty_Name_25(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_25,val => Empty_Name_25=(string) val,val => field_Empty_Name_25=(string)val,() => isDirty_Empty_Name_25);
		}
		public virtual void RegisterEmpty_Name_26(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_26,val => Empty_Name_26=(string) val,val => field_Empty_Name_26=(string)val,() => isDirty_Empty_Name_26);
		}
		public virtual void RegisterEmpty_Name_27(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_27,val => Empty_Name_27=(string) val,val => field_Empty_Name_27=(string)val,() => isDirty_Empty_Name_27);
		}
		public virtual void RegisterEmpty_Name_28(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_28,val => Empty_Name_28=(string) val,val => field_Empty_Name_28=(string)val,() => isDirty_Empty_Name_28);
		}
		public virtual void RegisterEmpty_Name_29(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_29,val => Empty_Name_29=(string) val,val => field_Empty_Name_29=(string)val,() => isDirty_Empty_Name_29);
		}
		/// <summary>
		/// Opens block 7, which repeats block 6's members with the 7 prefix: the labels carry "7"
		/// and the int/string types match the block 6 counterparts one for one.
		/// </summary>
		public virtual void Register_7_Dlugosc(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("7 Długość","Definicja skladni",typeof(int),() => _7_Dlugosc,val => _7_Dlugosc=(int) val,val => field__7_Dlugosc=(int)val,() => isDirty__7_Dlugosc);
		}
		public virtual void Register_7_Funkcja_wypelniaj_(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("7 Funkcja wypełniaj.","Definicja skladni",typeof(string),() => _7_Funkcja_wypelniaj_,val => _7_Funkcja_wypelniaj_=(string) val,val => field__7_Funkcja_wypelniaj_=(string)val,() => isDirty__7_Funkcja_wypelniaj_);
		}
		public virtual void Register_7_Klucz_funkcji(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("7 Klucz funkcji","Definicja skladni",typeof(string),() => _7_Klucz_funkcji,val => _7_Klucz_funkcji=(string) val,val => field__7_Klucz_funkcji=(string)val,() => isDirty__7_Klucz_funkcji);
		}
		public virtual void Register_7_Od_znaku(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("7 Od znaku","Definicja skladni",typeof(int),() => _7_Od_znaku,val => _7_Od_znaku=(int) val,val => field__7_Od_znaku=(int)val,() => isDirty__7_Od_znaku);
		}
		public virtual void Register_7_Znak_rozdzielajacy(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("7 Znak rozdzielający","Definicja skladni",typeof(string),() => _7_Znak_rozdzielajacy,val => _7_Znak_rozdzielajacy=(string) val,val => field__7_Znak_rozdzielajacy=(string)val,() => isDirty__7_Znak_rozdzielajacy);
		}
		public virtual void Register_7_Nazwa_czlonu(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("7 Nazwa członu","Definicja skladni",typeof(string),() => _7_Nazwa_czlonu,val => _7_Nazwa_czlonu=(string) val,val => field__7_Nazwa_czlonu=(string)val,() => isDirty__7_Nazwa_czlonu);
		}
		public virtual void Register_7_Picture(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("7 Picture","Definicja skladni",typeof(string),() => _7_Picture,val => _7_Picture=(string) val,val => field__7_Picture=(string)val,() => isDirty__7_Picture);
		}
		/// <summary>
		/// The label text is identical to the ones in RegisterTak_Nie_P_4 and RegisterTak_Nie_P_6,
		/// so the three flag registrations share label, group and type and are told apart only by
		/// which Tak_Nie_P_N object their lambdas reach.
		/// </summary>
		public virtual void RegisterTak_Nie_P_5(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("Tak-Nie            P","Definicja skladni",typeof(bool),() => Tak_Nie_P_5.Tak_Nie_P,val => Tak_Nie_P_5.Tak_Nie_P=(bool) val,val => Tak_Nie_P_5.field_Tak_Nie_P=(bool)val,() => Tak_Nie_P_5.isDirty_Tak_Nie_P);
		}
		/// <summary>
		/// Unlabeled run Empty_Name_30 to Empty_Name_34 sits between block 7's flag and block 8,
		/// following the same five-column pattern.
		/// </summary>
		public virtual void RegisterEmpty_Name_30(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_30,val => Empty_Name_30=(string) val,val => field_Empty_Name_30=(string)val,() => isDirty_Empty_Name_30);
		}
		public virtual void RegisterEmpty_Name_31(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_31,val => Empty_Name_31=(string) val,val => field_Empty_Name_31=(string)val,() => isDirty_Empty_Name_31);
		}
		public virtual void RegisterEmpty_Name_32(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_32,val => Empty_Name_32=(string) val,val => field_Empty_Name_32=(string)val,() => isDirty_Empty_Name_32);
		}
		public virtual void RegisterEmpty_Name_33(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_33,val => Empty_Name_33=(string) val,val => field_Empty_Name_33=(string)val,() => isDirty_Empty_Name_33);
		}
		public virtual void RegisterEmpty_Name_34(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_34,val => Empty_Name_34=(string) val,val => field_Empty_Name_34=(string)val,() => isDirty_Empty_Name_34);
		}
		/// <summary>
		/// Opens block 8 with the same column list and types as blocks 6 and 7; keep the numeric
		/// prefix in both the label and the member names consistent when editing.
		/// </summary>
		public virtual void Register_8_Dlugosc(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("8 Długość","Definicja skladni",typeof(int),() => _8_Dlugosc,val => _8_Dlugosc=(int) val,val => field__8_Dlugosc=(int)val,() => isDirty__8_Dlugosc);
		}
		public virtual void Register_8_Funkcja_wypelniaj_(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("8 Funkcja wypełniaj.","Definicja skladni",typeof(string),() => _8_Funkcja_wypelniaj_,val => _8_Funkcja_wypelniaj_=(string) val,val => field__8_Funkcja_wypelniaj_=(string)val,() => isDirty__8_Funkcja_wypelniaj_);
		}
		public virtual void Register_8_Klucz_funkcji(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("8 Klucz funkcji","Definicja skladni",typeof(string),() => _8_Klucz_funkcji,val => _8_Klucz_funkcji=(string) val,val => field__8_Klucz_funkcji=(string)val,() => isDirty__8_Klucz_funkcji);
		}
		public virtual void Register_8_Od_znaku(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("8 Od znaku","Definicja skladni",typeof(int),() => _8_Od_znaku,val => _8_Od_znaku=(int) val,val => field__8_Od_znaku=(int)val,() => isDirty__8_Od_znaku);
		}
		public virtual void Register_8_Znak_rozdzielajacy(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("8 Znak rozdzielający","Definicja skladni",typeof(string),() => _8_Znak_rozdzielajacy,val => _8_Znak_rozdzielajacy=(string) val,val => field__8_Znak_rozdzielajacy=(string)val,() => isDirty__8_Znak_rozdzielajacy);
		}
		public virtual void Register_8_Nazwa_czlonu(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("8 Nazwa członu","Definicja skladni",typeof(string),() => _8_Nazwa_czlonu,val => _8_Nazwa_czlonu=(string) val,val => field__8_Nazwa_czlonu=(string)val,() => isDirty__8_Nazwa_czlonu);
		}
		public virtual void Register_8_Picture(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("8 Picture","Definicja skladni",typeof(string),() => _8_Picture,val => _8_Picture=(string) val,val => field__8_Picture=(string)val,() => isDirty__8_Picture);
		}
		/// <summary>
		/// Routes all four accessors through Tak_Nie_P_6, with the same null and rebinding
		/// behaviour as the other flag registrations.
		/// </summary>
		public virtual void RegisterTak_Nie_P_6(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("Tak-Nie            P","Definicja skladni",typeof(bool),() => Tak_Nie_P_6.Tak_Nie_P,val => Tak_Nie_P_6.Tak_Nie_P=(bool) val,val => Tak_Nie_P_6.field_Tak_Nie_P=(bool)val,() => Tak_Nie_P_6.isDirty_Tak_Nie_P);
		}
		/// <summary>
		/// Unlabeled run Empty_Name_35 to Empty_Name_39 follows block 8's flag.
		/// </summary>
		public virtual void RegisterEmpty_Name_35(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_35,val => Empty_Name_35=(string) val,val => field_Empty_Name_35=(string)val,() => isDirty_Empty_Name_35);
		}
		public virtual void RegisterEmpty_Name_36(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_36,val => Empty_Name_36=(string) val,val => field_Empty_Name_36=(string)val,() => isDirty_Empty_Name_36);
		}
		public virtual void RegisterEmpty_Name_37(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_37,val => Empty_Name_37=(string) val,val => field_Empty_Name_37=(string)val,() => isDirty_Empty_Name_37);
		}
		public virtual void RegisterEmpty_Name_38(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_38,val => Empty_Name_38=(string) val,val => field_Empty_Name_38=(string)val,() => isDirty_Empty_Name_38);
		}
		public virtual void RegisterEmpty_Name_39(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register(null,"Definicja skladni",typeof(string),() => Empty_Name_39,val => Empty_Name_39=(string) val,val => field_Empty_Name_39=(string)val,() => isDirty_Empty_Name_39);
		}
		/// <summary>
		/// Opens block 9; _9_Dlugosc is an int column, so its setters need a boxed int.
		/// </summary>
		public virtual void Register_9_Dlugosc(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("9 Długość","Definicja skladni",typeof(int),() => _9_Dlugosc,val => _9_Dlugosc=(int) val,val => field__9_Dlugosc=(int)val,() => isDirty__9_Dlugosc);
		}
		public virtual void Register_9_Funkcja_wypelniaj_(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("9 Funkcja wypełniaj.","Definicja skladni",typeof(string),() => _9_Funkcja_wypelniaj_,val => _9_Funkcja_wypelniaj_=(string) val,val => field__9_Funkcja_wypelniaj_=(string)val,() => isDirty__9_Funkcja_wypelniaj_);
		}
		/// <summary>
		/// _9_Klucz_funkcji is a string column, so a null value passes both setters unchanged.
		/// </summary>
		public virtual void Register_9_Klucz_funkcji(KMPRuntime.Lang.FieldStack reflect){
			reflect.Register("9 Klucz funkcji","Definicja skladni",typeof(string),() => _9_Klucz_funkcji,val => _9_Klucz_funkcji=(string) val,val => field__9_Klucz_funkcji=(string)val,() => isDirty__9_Klucz_funkcji);
		}
		#endregion
	}
}
