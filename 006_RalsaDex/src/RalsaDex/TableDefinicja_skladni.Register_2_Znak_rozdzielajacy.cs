/*
 * Registers accessor delegates for columns of the "Definicja skladni" table with a FieldStack, one
 * public virtual method per column. Each method passes Register a column name, the table name, a
 * CLR type and four lambdas. GetValue reads the member's current value and SetValue assigns it.
 * SetHiddenValue writes the field_-prefixed member directly, and IsDirty reads the matching
 * isDirty flag. The lambdas capture this, so they act on this instance's state at the moment they
 * run, not at registration time. Nothing in one method depends on another having run first.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
	public partial class TableDefinicja_skladni : ISqlTable
	{
		/// <summary>
		/// Registers the "2 Znak rozdzielający" column. The registered name is the string literal,
		/// not the C# member name. The literal keeps the Polish diacritics that the identifier
		/// drops, so renaming the member leaves the registered name unchanged, and editing the
		/// literal changes it without touching the member. Because the method is virtual, a
		/// subclass can override it to register the column differently or not at all.
		/// </summary>
		public virtual void Register_2_Znak_rozdzielajacy(FieldStack reflect)
		{
			// SetValue casts with (string)val, so null passes through as a null string. A boxed
			// non-string value throws InvalidCastException when the delegate runs, not here at
			// registration. SetHiddenValue writes field__2_Znak_rozdzielajacy without going
			// through _2_Znak_rozdzielajacy. IsDirty only reads isDirty__2_Znak_rozdzielajacy and
			// never resets it.
			reflect.Register
			(fieldName: "2 Znak rozdzielający",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _2_Znak_rozdzielajacy; },
			    SetValue: val => { _2_Znak_rozdzielajacy = (string)val; },
			    SetHiddenValue: val => { field__2_Znak_rozdzielajacy = (string)val; },
			    IsDirty: () => { return isDirty__2_Znak_rozdzielajacy; }
			);
		}
		/// <summary>
		/// Same shape as the registration above, for the "2 Nazwa członu" string column.
		/// </summary>
		public virtual void Register_2_Nazwa_czlonu(FieldStack reflect)
		{
			// GetValue returns _2_Nazwa_czlonu as object on every call, so later changes to that
			// member are visible to whoever holds the delegate.
			reflect.Register
			(fieldName: "2 Nazwa członu",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _2_Nazwa_czlonu; },
			    SetValue: val => { _2_Nazwa_czlonu = (string)val; },
			    SetHiddenValue: val => { field__2_Nazwa_czlonu = (string)val; },
			    IsDirty: () => { return isDirty__2_Nazwa_czlonu; }
			);
		}
		/// <summary>
		/// Registers "2 Picture" as a string column. The identifier differs from the literal only
		/// by its leading underscore, which C# requires because an identifier cannot start with a
		/// digit.
		/// </summary>
		public virtual void Register_2_Picture(FieldStack reflect)
		{
			// tableType must agree with the casts in SetValue and SetHiddenValue. Changing
			// typeof(string) alone, without the (string) casts, makes both setters throw when
			// given values of the new type.
			reflect.Register
			(fieldName: "2 Picture",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _2_Picture; },
			    SetValue: val => { _2_Picture = (string)val; },
			    SetHiddenValue: val => { field__2_Picture = (string)val; },
			    IsDirty: () => { return isDirty__2_Picture; }
			);
		}
		/// <summary>
		/// Registers a bool column under "Tak-Nie            P". Unlike the other columns, the
		/// value lives on a separate object held in Tak_Nie_P, and the lambdas use that object's
		/// Tak_Nie_P, field_Tak_Nie_P and isDirty_Tak_Nie_P members. The same literal, with the
		/// same run of spaces, is registered by RegisterTak_Nie_P_1, _2 and _3 against other holder
		/// objects, so the name alone does not tell these four columns apart.
		/// </summary>
		public virtual void RegisterTak_Nie_P(FieldStack reflect)
		{
			// Each lambda dereferences the holder on every call, so a null Tak_Nie_P at that
			// moment throws NullReferenceException. The setters unbox with (bool)val, so null or
			// any non-bool value, such as a boxed int 1, throws rather than being converted.
			reflect.Register
			(fieldName: "Tak-Nie            P",
			    tableName: "Definicja skladni", tableType: typeof(bool),
			    GetValue: () => { return Tak_Nie_P.Tak_Nie_P; },
			    SetValue: val => { Tak_Nie_P.Tak_Nie_P = (bool)val; },
			    SetHiddenValue: val => { Tak_Nie_P.field_Tak_Nie_P = (bool)val; },
			    IsDirty: () => { return Tak_Nie_P.isDirty_Tak_Nie_P; }
			);
		}
		/// <summary>
		/// Registers an unnamed string column. fieldName is null, so this column differs from
		/// Empty_Name_6 through Empty_Name_9 only by the members its lambdas touch.
		/// </summary>
		public virtual void RegisterEmpty_Name_5(FieldStack reflect)
		{
			// Every Empty_Name registration in this class passes null here. How a null name is
			// stored or matched is decided inside FieldStack.Register.
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_5; },
			    SetValue: val => { Empty_Name_5 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_5 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_5; }
			);
		}
		/// <summary>
		/// Same unnamed pattern, bound to Empty_Name_6 and its field_ and isDirty_ members.
		/// </summary>
		public virtual void RegisterEmpty_Name_6(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_6; },
			    SetValue: val => { Empty_Name_6 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_6 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_6; }
			);
		}
		/// <summary>
		/// Unnamed column for Empty_Name_7. In these near-identical blocks, the member suffix must
		/// match across all four lambdas, or one column would read one member and write another.
		/// </summary>
		public virtual void RegisterEmpty_Name_7(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_7; },
			    SetValue: val => { Empty_Name_7 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_7 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_7; }
			);
		}
		/// <summary>
		/// Unnamed column for Empty_Name_8.
		/// </summary>
		public virtual void RegisterEmpty_Name_8(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_8; },
			    SetValue: val => { Empty_Name_8 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_8 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_8; }
			);
		}
		/// <summary>
		/// Unnamed column for Empty_Name_9, the last of the unnamed run after the first Tak-Nie
		/// column.
		/// </summary>
		public virtual void RegisterEmpty_Name_9(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_9; },
			    SetValue: val => { Empty_Name_9 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_9 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_9; }
			);
		}
		/// <summary>
		/// Registers "3 Długość" as an int column. It opens the block of columns prefixed 3, which
		/// has the same order as block 4: Długość, Funkcja wypełniaj., Klucz funkcji, Od znaku,
		/// Znak rozdzielający, Nazwa członu, Picture, a Tak-Nie flag, then five unnamed strings.
		/// </summary>
		public virtual void Register_3_Dlugosc(FieldStack reflect)
		{
			// (int)val is an unboxing conversion, so the incoming object must be exactly a boxed
			// int. A boxed 7 sets _3_Dlugosc to 7. A boxed 7L or 7.0 throws InvalidCastException,
			// and null throws NullReferenceException.
			reflect.Register
			(fieldName: "3 Długość",
			    tableName: "Definicja skladni", tableType: typeof(int),
			    GetValue: () => { return _3_Dlugosc; },
			    SetValue: val => { _3_Dlugosc = (int)val; },
			    SetHiddenValue: val => { field__3_Dlugosc = (int)val; },
			    IsDirty: () => { return isDirty__3_Dlugosc; }
			);
		}
		/// <summary>
		/// Registers "3 Funkcja wypełniaj.". The trailing dot is part of the registered name and
		/// becomes a trailing underscore in the identifier.
		/// </summary>
		public virtual void Register_3_Funkcja_wypelniaj_(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "3 Funkcja wypełniaj.",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _3_Funkcja_wypelniaj_; },
			    SetValue: val => { _3_Funkcja_wypelniaj_ = (string)val; },
			    SetHiddenValue: val => { field__3_Funkcja_wypelniaj_ = (string)val; },
			    IsDirty: () => { return isDirty__3_Funkcja_wypelniaj_; }
			);
		}
		/// <summary>
		/// String column "3 Klucz funkcji".
		/// </summary>
		public virtual void Register_3_Klucz_funkcji(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "3 Klucz funkcji",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _3_Klucz_funkcji; },
			    SetValue: val => { _3_Klucz_funkcji = (string)val; },
			    SetHiddenValue: val => { field__3_Klucz_funkcji = (string)val; },
			    IsDirty: () => { return isDirty__3_Klucz_funkcji; }
			);
		}
		/// <summary>
		/// Registers "3 Od znaku" as an int, with the same exact-type unboxing rule as "3 Długość".
		/// </summary>
		public virtual void Register_3_Od_znaku(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "3 Od znaku",
			    tableName: "Definicja skladni", tableType: typeof(int),
			    GetValue: () => { return _3_Od_znaku; },
			    SetValue: val => { _3_Od_znaku = (int)val; },
			    SetHiddenValue: val => { field__3_Od_znaku = (int)val; },
			    IsDirty: () => { return isDirty__3_Od_znaku; }
			);
		}
		/// <summary>
		/// Registers "3 Znak rozdzielający" as a string, matching the block 2 version except for
		/// the digit.
		/// </summary>
		public virtual void Register_3_Znak_rozdzielajacy(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "3 Znak rozdzielający",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _3_Znak_rozdzielajacy; },
			    SetValue: val => { _3_Znak_rozdzielajacy = (string)val; },
			    SetHiddenValue: val => { field__3_Znak_rozdzielajacy = (string)val; },
			    IsDirty: () => { return isDirty__3_Znak_rozdzielajacy; }
			);
		}
		/// <summary>
		/// String column "3 Nazwa członu".
		/// </summary>
		public virtual void Register_3_Nazwa_czlonu(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "3 Nazwa członu",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _3_Nazwa_czlonu; },
			    SetValue: val => { _3_Nazwa_czlonu = (string)val; },
			    SetHiddenValue: val => { field__3_Nazwa_czlonu = (string)val; },
			    IsDirty: () => { return isDirty__3_Nazwa_czlonu; }
			);
		}
		/// <summary>
		/// String column "3 Picture".
		/// </summary>
		public virtual void Register_3_Picture(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "3 Picture",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _3_Picture; },
			    SetValue: val => { _3_Picture = (string)val; },
			    SetHiddenValue: val => { field__3_Picture = (string)val; },
			    IsDirty: () => { return isDirty__3_Picture; }
			);
		}
		/// <summary>
		/// Flag column for block 3, read and written through the holder object Tak_Nie_P_1 rather
		/// than a member of this class. It shares its registered name with the other Tak-Nie
		/// columns.
		/// </summary>
		public virtual void RegisterTak_Nie_P_1(FieldStack reflect)
		{
			// The holder is read from Tak_Nie_P_1 each time a delegate runs. Replacing that object
			// after registration therefore sends later reads and writes to the new object.
			reflect.Register
			(fieldName: "Tak-Nie            P",
			    tableName: "Definicja skladni", tableType: typeof(bool),
			    GetValue: () => { return Tak_Nie_P_1.Tak_Nie_P; },
			    SetValue: val => { Tak_Nie_P_1.Tak_Nie_P = (bool)val; },
			    SetHiddenValue: val => { Tak_Nie_P_1.field_Tak_Nie_P = (bool)val; },
			    IsDirty: () => { return Tak_Nie_P_1.isDirty_Tak_Nie_P; }
			);
		}
		/// <summary>
		/// Unnamed string columns Empty_Name_10 to Empty_Name_14 close block 3, each with a null
		/// name like the earlier run.
		/// </summary>
		public virtual void RegisterEmpty_Name_10(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_10; },
			    SetValue: val => { Empty_Name_10 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_10 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_10; }
			);
		}
		public virtual void RegisterEmpty_Name_11(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_11; },
			    SetValue: val => { Empty_Name_11 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_11 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_11; }
			);
		}
		public virtual void RegisterEmpty_Name_12(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_12; },
			    SetValue: val => { Empty_Name_12 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_12 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_12; }
			);
		}
		public virtual void RegisterEmpty_Name_13(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_13; },
			    SetValue: val => { Empty_Name_13 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_13 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_13; }
			);
		}
		/// <summary>
		/// Last unnamed column of block 3.
		/// </summary>
		public virtual void RegisterEmpty_Name_14(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_14; },
			    SetValue: val => { Empty_Name_14 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_14 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_14; }
			);
		}
		/// <summary>
		/// Registers "4 Długość" as an int, opening block 4 in the same column order as block 3.
		/// </summary>
		public virtual void Register_4_Dlugosc(FieldStack reflect)
		{
			// Same unboxing rule as above: only a boxed int reaches _4_Dlugosc.
			reflect.Register
			(fieldName: "4 Długość",
			    tableName: "Definicja skladni", tableType: typeof(int),
			    GetValue: () => { return _4_Dlugosc; },
			    SetValue: val => { _4_Dlugosc = (int)val; },
			    SetHiddenValue: val => { field__4_Dlugosc = (int)val; },
			    IsDirty: () => { return isDirty__4_Dlugosc; }
			);
		}
		/// <summary>
		/// Registers "4 Funkcja wypełniaj.", keeping the trailing dot in the registered name.
		/// </summary>
		public virtual void Register_4_Funkcja_wypelniaj_(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "4 Funkcja wypełniaj.",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _4_Funkcja_wypelniaj_; },
			    SetValue: val => { _4_Funkcja_wypelniaj_ = (string)val; },
			    SetHiddenValue: val => { field__4_Funkcja_wypelniaj_ = (string)val; },
			    IsDirty: () => { return isDirty__4_Funkcja_wypelniaj_; }
			);
		}
		public virtual void Register_4_Klucz_funkcji(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "4 Klucz funkcji",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _4_Klucz_funkcji; },
			    SetValue: val => { _4_Klucz_funkcji = (string)val; },
			    SetHiddenValue: val => { field__4_Klucz_funkcji = (string)val; },
			    IsDirty: () => { return isDirty__4_Klucz_funkcji; }
			);
		}
		/// <summary>
		/// Int column "4 Od znaku", unboxed exactly like "4 Długość".
		/// </summary>
		public virtual void Register_4_Od_znaku(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "4 Od znaku",
			    tableName: "Definicja skladni", tableType: typeof(int),
			    GetValue: () => { return _4_Od_znaku; },
			    SetValue: val => { _4_Od_znaku = (int)val; },
			    SetHiddenValue: val => { field__4_Od_znaku = (int)val; },
			    IsDirty: () => { return isDirty__4_Od_znaku; }
			);
		}
		public virtual void Register_4_Znak_rozdzielajacy(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "4 Znak rozdzielający",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _4_Znak_rozdzielajacy; },
			    SetValue: val => { _4_Znak_rozdzielajacy = (string)val; },
			    SetHiddenValue: val => { field__4_Znak_rozdzielajacy = (string)val; },
			    IsDirty: () => { return isDirty__4_Znak_rozdzielajacy; }
			);
		}
		public virtual void Register_4_Nazwa_czlonu(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "4 Nazwa członu",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _4_Nazwa_czlonu; },
			    SetValue: val => { _4_Nazwa_czlonu = (string)val; },
			    SetHiddenValue: val => { field__4_Nazwa_czlonu = (string)val; },
			    IsDirty: () => { return isDirty__4_Nazwa_czlonu; }
			);
		}
		public virtual void Register_4_Picture(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "4 Picture",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _4_Picture; },
			    SetValue: val => { _4_Picture = (string)val; },
			    SetHiddenValue: val => { field__4_Picture = (string)val; },
			    IsDirty: () => { return isDirty__4_Picture; }
			);
		}
		/// <summary>
		/// Block 4 flag, stored on the Tak_Nie_P_2 holder. The same null-holder rule applies as for
		/// the other Tak-Nie registrations.
		/// </summary>
		public virtual void RegisterTak_Nie_P_2(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "Tak-Nie            P",
			    tableName: "Definicja skladni", tableType: typeof(bool),
			    GetValue: () => { return Tak_Nie_P_2.Tak_Nie_P; },
			    SetValue: val => { Tak_Nie_P_2.Tak_Nie_P = (bool)val; },
			    SetHiddenValue: val => { Tak_Nie_P_2.field_Tak_Nie_P = (bool)val; },
			    IsDirty: () => { return Tak_Nie_P_2.isDirty_Tak_Nie_P; }
			);
		}
		/// <summary>
		/// Unnamed columns Empty_Name_15 to Empty_Name_19 close block 4.
		/// </summary>
		public virtual void RegisterEmpty_Name_15(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_15; },
			    SetValue: val => { Empty_Name_15 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_15 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_15; }
			);
		}
		public virtual void RegisterEmpty_Name_16(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_16; },
			    SetValue: val => { Empty_Name_16 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_16 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_16; }
			);
		}
		public virtual void RegisterEmpty_Name_17(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_17; },
			    SetValue: val => { Empty_Name_17 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_17 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_17; }
			);
		}
		public virtual void RegisterEmpty_Name_18(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_18; },
			    SetValue: val => { Empty_Name_18 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_18 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_18; }
			);
		}
		public virtual void RegisterEmpty_Name_19(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_19; },
			    SetValue: val => { Empty_Name_19 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_19 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_19; }
			);
		}
		/// <summary>
		/// Opens block 5 with "5 Długość" as an int.
		/// </summary>
		public virtual void Register_5_Dlugosc(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "5 Długość",
			    tableName: "Definicja skladni", tableType: typeof(int),
			    GetValue: () => { return _5_Dlugosc; },
			    SetValue: val => { _5_Dlugosc = (int)val; },
			    SetHiddenValue: val => { field__5_Dlugosc = (int)val; },
			    IsDirty: () => { return isDirty__5_Dlugosc; }
			);
		}
		public virtual void Register_5_Funkcja_wypelniaj_(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "5 Funkcja wypełniaj.",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _5_Funkcja_wypelniaj_; },
			    SetValue: val => { _5_Funkcja_wypelniaj_ = (string)val; },
			    SetHiddenValue: val => { field__5_Funkcja_wypelniaj_ = (string)val; },
			    IsDirty: () => { return isDirty__5_Funkcja_wypelniaj_; }
			);
		}
		public virtual void Register_5_Klucz_funkcji(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "5 Klucz funkcji",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _5_Klucz_funkcji; },
			    SetValue: val => { _5_Klucz_funkcji = (string)val; },
			    SetHiddenValue: val => { field__5_Klucz_funkcji = (string)val; },
			    IsDirty: () => { return isDirty__5_Klucz_funkcji; }
			);
		}
		/// <summary>
		/// Int column "5 Od znaku"; a value of any other boxed type throws on set.
		/// </summary>
		public virtual void Register_5_Od_znaku(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "5 Od znaku",
			    tableName: "Definicja skladni", tableType: typeof(int),
			    GetValue: () => { return _5_Od_znaku; },
			    SetValue: val => { _5_Od_znaku = (int)val; },
			    SetHiddenValue: val => { field__5_Od_znaku = (int)val; },
			    IsDirty: () => { return isDirty__5_Od_znaku; }
			);
		}
		public virtual void Register_5_Znak_rozdzielajacy(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "5 Znak rozdzielający",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _5_Znak_rozdzielajacy; },
			    SetValue: val => { _5_Znak_rozdzielajacy = (string)val; },
			    SetHiddenValue: val => { field__5_Znak_rozdzielajacy = (string)val; },
			    IsDirty: () => { return isDirty__5_Znak_rozdzielajacy; }
			);
		}
		public virtual void Register_5_Nazwa_czlonu(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "5 Nazwa członu",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _5_Nazwa_czlonu; },
			    SetValue: val => { _5_Nazwa_czlonu = (string)val; },
			    SetHiddenValue: val => { field__5_Nazwa_czlonu = (string)val; },
			    IsDirty: () => { return isDirty__5_Nazwa_czlonu; }
			);
		}
		public virtual void Register_5_Picture(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "5 Picture",
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return _5_Picture; },
			    SetValue: val => { _5_Picture = (string)val; },
			    SetHiddenValue: val => { field__5_Picture = (string)val; },
			    IsDirty: () => { return isDirty__5_Picture; }
			);
		}
		/// <summary>
		/// Block 5 flag, held on Tak_Nie_P_3.
		/// </summary>
		public virtual void RegisterTak_Nie_P_3(FieldStack reflect)
		{
			reflect.Register
			(fieldName: "Tak-Nie            P",
			    tableName: "Definicja skladni", tableType: typeof(bool),
			    GetValue: () => { return Tak_Nie_P_3.Tak_Nie_P; },
			    SetValue: val => { Tak_Nie_P_3.Tak_Nie_P = (bool)val; },
			    SetHiddenValue: val => { Tak_Nie_P_3.field_Tak_Nie_P = (bool)val; },
			    IsDirty: () => { return Tak_Nie_P_3.isDirty_Tak_Nie_P; }
			);
		}
		/// <summary>
		/// Unnamed columns Empty_Name_20 and Empty_Name_21 follow the block 5 flag, as the unnamed
		/// runs follow the flags in the earlier blocks.
		/// </summary>
		public virtual void RegisterEmpty_Name_20(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_20; },
			    SetValue: val => { Empty_Name_20 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_20 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_20; }
			);
		}
		/// <summary>
		/// Like every method here, it makes one Register call and returns void, so nothing about
		/// the registration comes back to the caller.
		/// </summary>
		public virtual void RegisterEmpty_Name_21(FieldStack reflect)
		{
			reflect.Register
			(fieldName: null,
			    tableName: "Definicja skladni", tableType: typeof(string),
			    GetValue: () => { return Empty_Name_21; },
			    SetValue: val => { Empty_Name_21 = (string)val; },
			    SetHiddenValue: val => { field_Empty_Name_21 = (string)val; },
			    IsDirty: () => { return isDirty_Empty_Name_21; }
			);
		}
	}
}
