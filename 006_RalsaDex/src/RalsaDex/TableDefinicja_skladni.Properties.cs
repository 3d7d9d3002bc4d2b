/*
 * Gives each column of a TableDefinicja_skladni row a property with change tracking, for segment
 * groups 2 to 9 plus their Empty_Name columns and yes/no data objects. Every string setter
 * normalizes its input with Language.ZeroStr and the column's picture and compares the result with
 * the stored value. Only when they differ does it store the result, set the matching isDirty_ flag
 * and raise the matching update event. Int setters do the same with a raw comparison, and each
 * _String property converts between the int and text with Language.Str and Language.ValInt using
 * "##", so text edits share the int change path. The Format getters return the same picture
 * literals, which the setters repeat inline rather than call.
 */
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex {
    public partial class TableDefinicja_skladni: ISqlTable {
        /// <summary>
        /// The property keeps no text of its own. The getter formats _2_Od_znaku with "##" on every
        /// read, so reading it right after an assignment returns the formatted stored number, not
        /// the text that was assigned. Both accessors go through the virtual _2_Od_znaku property,
        /// so an override of that property also governs this one.
        /// </summary>
        public virtual string _2_Od_znaku_String {
            get {
                // Formatting with "##" means this text is what the two-digit field shows. Changing
                // the picture here without changing the matching Format property would make
                // display and parse disagree.
                return Language.Str(_2_Od_znaku, "##");
            }

            set {
                // Parsing goes through the int property, so a text edit gets the same change
                // check, dirty flag and notification as a direct numeric assignment. Text that
                // normalizes to the current number raises nothing.
                _2_Od_znaku = Language.ValInt(value, "##", null, 0);
            }
        }

        /// <summary>
        /// Returns the one-position "X" picture for the second group's separator. The setter below
        /// repeats the literal instead of calling this getter, so a subclass that overrides this
        /// property changes the picture callers are told about but not the normalization applied to
        /// stored values.
        /// </summary>
        public virtual string Format_2_Znak_rozdzielajacy {
            get {
                return "X";
            }
        }

        /// <summary>
        /// The getter hands back the stored text, and this setter only ever fills it with a ZeroStr
        /// result. A caller reading right after an assignment therefore sees the normalized form,
        /// not the raw string that was passed in.
        /// </summary>
        public virtual string _2_Znak_rozdzielajacy {
            get {
                return field__2_Znak_rozdzielajacy;
            }

            set {
                // The incoming value is normalized with the "X" picture before the comparison and
                // again before the store. A value that normalizes to what is already held counts
                // as no change: it leaves the dirty flag alone and raises no notification.
                // Comparing the raw value instead would flag rows dirty whenever the form only
                // pads or trims the same text.
                if (field__2_Znak_rozdzielajacy != Language.ZeroStr(value, "X")) {
                    // The field is written before the dirty flag and the handler, so a listener
                    // reading _2_Znak_rozdzielajacy inside the callback sees the new value, not
                    // the old one.
                    field__2_Znak_rozdzielajacy = Language.ZeroStr(value, "X");
                    // The dirty flag is only ever set here, never cleared. Resetting it is left to
                    // whatever saves the row, so a later change back to the original text still
                    // leaves the column marked.
                    isDirty__2_Znak_rozdzielajacy = true;
                    // The handler is raised only after a real change and with null event data.
                    // Listeners must read the property itself, because no old or new value is
                    // passed along.
                    if (eventUpdate__2_Znak_rozdzielajacy!= null) {
                        eventUpdate__2_Znak_rozdzielajacy(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The 30-position picture for the second group's segment name. Like every Format getter in
        /// this class, it returns a constant literal, reads no row state and is virtual, so
        /// overriding it leaves the literal inside the _2_Nazwa_czlonu setter unchanged.
        /// </summary>
        public virtual string Format_2_Nazwa_czlonu {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string _2_Nazwa_czlonu {
            get {
                return field__2_Nazwa_czlonu;
            }

            set {
                // The same normalize-then-compare rule applies, using the 30-position picture. The
                // compared value and the stored value must use the same picture string, or every
                // assignment would look like a change.
                if (field__2_Nazwa_czlonu != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field__2_Nazwa_czlonu = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty__2_Nazwa_czlonu = true;
                    if (eventUpdate__2_Nazwa_czlonu!= null) {
                        // Handlers receive the row itself as sender. One listener attached to many
                        // rows can tell which row changed from the sender and read the new name
                        // from it.
                        eventUpdate__2_Nazwa_czlonu(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Returns "U" for the second group's picture column. Every group from 2 to 9 has a picture
        /// column with this same literal, and in each one the setter repeats it inline. A change to
        /// a group's picture must be made both in its Format getter and in both ZeroStr calls of
        /// its setter.
        /// </summary>
        public virtual string Format_2_Picture {
            get {
                return "U";
            }
        }

        public virtual string _2_Picture {
            get {
                return field__2_Picture;
            }

            set {
                // The single "U" picture is applied both for the comparison and for the store.
                // Keep the two literals identical when editing.
                if (field__2_Picture != Language.ZeroStr(value, "U")) {
                    field__2_Picture = Language.ZeroStr(value, "U");
                    isDirty__2_Picture = true;
                    // If a handler attached to eventUpdate__2_Picture throws, the exception leaves
                    // this setter after field__2_Picture and isDirty__2_Picture have already
                    // changed. The new value therefore stays stored and flagged even though the
                    // caller sees the assignment fail.
                    if (eventUpdate__2_Picture!= null) {
                        eventUpdate__2_Picture(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Only a getter is exposed. The yes/no data object is held by the row, so callers change
        /// its contents rather than swap the instance, and no dirty flag or notification is raised
        /// from this property.
        /// </summary>
        public virtual DataTak_Nie_P Tak_Nie_P {
            get {
                // Returns whatever data_Tak_Nie_P holds at the moment of the read. The property
                // has no setter, so an assignment through Tak_Nie_P does not compile.
                return data_Tak_Nie_P;
            }
        }

        /// <summary>
        /// After each group's own columns comes a run of five Empty_Name columns: two with the
        /// five-position "XXXXX" picture and three with a twenty-position one. FormatEmpty_Name_5
        /// and FormatEmpty_Name_6 are the short pair of the run after the second group, and
        /// FormatEmpty_Name_7 to _9 are the long ones.
        /// </summary>
        public virtual string FormatEmpty_Name_5 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_5 {
            get {
                return field_Empty_Name_5;
            }

            set {
                // Empty_Name fields follow the same rule: the value is normalized by its picture,
                // then stored, flagged and announced only when it differs.
                if (field_Empty_Name_5 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_5 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_5 = true;
                    if (eventUpdate_Empty_Name_5!= null) {
                        eventUpdate_Empty_Name_5(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same five-position literal as FormatEmpty_Name_5. The two columns are still
        /// tracked separately, each with its own field, dirty flag and event, so they can hold
        /// different text.
        /// </summary>
        public virtual string FormatEmpty_Name_6 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_6 {
            get {
                return field_Empty_Name_6;
            }

            set {
                // ZeroStr runs twice on each assignment: once for the test and once for the store.
                // Both calls take the same value and the same "XXXXX" picture, so the text written
                // to field_Empty_Name_6 is exactly the text that was just compared.
                if (field_Empty_Name_6 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_6 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_6 = true;
                    if (eventUpdate_Empty_Name_6!= null) {
                        eventUpdate_Empty_Name_6(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the three twenty-position columns of this run. The literal is twenty X characters,
        /// four times the width of the short pair above it, and the Empty_Name_7 setter uses an
        /// identical copy.
        /// </summary>
        public virtual string FormatEmpty_Name_7 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_7 {
            get {
                return field_Empty_Name_7;
            }

            set {
                // Example: field_Empty_Name_7 already holds the ZeroStr result for some text, and
                // the same text is assigned again. The test sees equal strings and the whole block
                // is skipped, so isDirty_Empty_Name_7 keeps whatever value it had and no handler
                // runs.
                if (field_Empty_Name_7 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_7 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_7 = true;
                    if (eventUpdate_Empty_Name_7!= null) {
                        eventUpdate_Empty_Name_7(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_8 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_8 {
            get {
                return field_Empty_Name_8;
            }

            set {
                if (field_Empty_Name_8 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_8 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_8 = true;
                    // A handler that assigns Empty_Name_8 again with text that normalizes to what
                    // was just stored does not loop, because the test finds no difference.
                    // Different text re-enters this setter and raises the event again from inside
                    // the first call.
                    if (eventUpdate_Empty_Name_8!= null) {
                        eventUpdate_Empty_Name_8(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_9 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_9 {
            get {
                return field_Empty_Name_9;
            }

            set {
                // Each Empty_Name column has its own dirty flag and its own event. Changing
                // Empty_Name_9 marks and announces only that column, and a listener on
                // eventUpdate_Empty_Name_8 is not called.
                if (field_Empty_Name_9 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_9 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_9 = true;
                    if (eventUpdate_Empty_Name_9!= null) {
                        eventUpdate_Empty_Name_9(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the third group. Its seven main columns (length, fill function code, function
        /// key, start position, separator, segment name and picture) recur in the same order and
        /// with the same pictures in groups 4 to 9. The length uses the two-position "##" picture.
        /// </summary>
        public virtual string Format_3_Dlugosc {
            get {
                return "##";
            }
        }

        /// <summary>
        /// This member is numeric, so the setter compares the raw int with no normalization.
        /// Assigning the value already held is a no-op and raises nothing.
        /// </summary>
        public virtual int _3_Dlugosc {
            // The getter returns the raw int with no formatting. Code that needs the "##" text
            // reads _3_Dlugosc_String instead, which formats this value on each read, so the two
            // never hold separate copies that could drift apart.
            get {
                return field__3_Dlugosc;
            }

            set {
                // With no range check here, any int is accepted even though the display picture is
                // "##". Whether a value outside two digits survives display or saving depends on
                // Language.Str and the storage layer, not on this setter.
                if (field__3_Dlugosc != value) {
                    field__3_Dlugosc = value;
                    isDirty__3_Dlugosc = true;
                    if (eventUpdate__3_Dlugosc!= null) {
                        eventUpdate__3_Dlugosc(this, null);
                    }
                }
            }
        }

        public virtual string _3_Dlugosc_String {
            get {
                // This getter reformats the current number on every read. It keeps no cached text,
                // so it always reflects the latest _3_Dlugosc.
                return Language.Str(_3_Dlugosc, "##");
            }

            set {
                // Text is turned back into a number through the "##" picture and then assigned
                // through _3_Dlugosc. This keeps a single change path for both forms.
                _3_Dlugosc = Language.ValInt(value, "##", null, 0);
            }
        }

        /// <summary>
        /// Three-position picture for the third group's fill function code. Groups 4 to 9 return
        /// the same "XXX", and in each one the setter carries its own copy of the literal rather
        /// than reading this getter.
        /// </summary>
        public virtual string Format_3_Funkcja_wypelniaj_ {
            get {
                return "XXX";
            }
        }

        /// <summary>
        /// The getter returns the code as stored. The setter only stores ZeroStr output, so a value
        /// read here and assigned straight back counts as no change as long as ZeroStr returns its
        /// own output unaltered.
        /// </summary>
        public virtual string _3_Funkcja_wypelniaj_ {
            get {
                return field__3_Funkcja_wypelniaj_;
            }

            set {
                // The fill function code is held to the three-position "XXX" picture. The
                // comparison uses the normalized form, so resending the same code after padding
                // does not mark the row dirty.
                if (field__3_Funkcja_wypelniaj_ != Language.ZeroStr(value, "XXX")) {
                    field__3_Funkcja_wypelniaj_ = Language.ZeroStr(value, "XXX");
                    isDirty__3_Funkcja_wypelniaj_ = true;
                    if (eventUpdate__3_Funkcja_wypelniaj_!= null) {
                        eventUpdate__3_Funkcja_wypelniaj_(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Fifteen-position picture for the function key, the same literal in every group from 3 to
        /// 9. It is five times the width of the fill function code picture and half that of the
        /// segment name.
        /// </summary>
        public virtual string Format_3_Klucz_funkcji {
            get {
                return "XXXXXXXXXXXXXXX";
            }
        }

        public virtual string _3_Klucz_funkcji {
            get {
                return field__3_Klucz_funkcji;
            }

            set {
                // The function key uses a 15-position picture. The Format_3_Klucz_funkcji getter
                // returns the same literal, and the two must stay in step.
                if (field__3_Klucz_funkcji != Language.ZeroStr(value, "XXXXXXXXXXXXXXX")) {
                    field__3_Klucz_funkcji = Language.ZeroStr(value, "XXXXXXXXXXXXXXX");
                    isDirty__3_Klucz_funkcji = true;
                    if (eventUpdate__3_Klucz_funkcji!= null) {
                        eventUpdate__3_Klucz_funkcji(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Returns "##", the literal that _3_Od_znaku_String passes to Language.Str and
        /// Language.ValInt. Those calls use their own copy, so overriding this getter in a subclass
        /// does not change how the start position is shown or parsed.
        /// </summary>
        public virtual string Format_3_Od_znaku {
            get {
                return "##";
            }
        }

        public virtual int _3_Od_znaku {
            get {
                return field__3_Od_znaku;
            }

            set {
                // The starting position is stored as an int and compared raw, like the length.
                // Zero or a negative number is accepted here without complaint.
                if (field__3_Od_znaku != value) {
                    field__3_Od_znaku = value;
                    isDirty__3_Od_znaku = true;
                    if (eventUpdate__3_Od_znaku!= null) {
                        eventUpdate__3_Od_znaku(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The getter reads through the virtual _3_Od_znaku property, so an override of that
        /// property also decides what this text shows. Nothing is cached: two reads with no
        /// assignment in between format the same stored number.
        /// </summary>
        public virtual string _3_Od_znaku_String {
            get {
                return Language.Str(_3_Od_znaku, "##");
            }

            set {
                // This setter goes through _3_Od_znaku so that parsing and change tracking stay in
                // one place.
                _3_Od_znaku = Language.ValInt(value, "##", null, 0);
            }
        }

        /// <summary>
        /// One-position separator picture for the third group. Every separator column in groups 2
        /// to 9 uses this single "X", so what becomes of a longer input depends on how
        /// Language.ZeroStr treats text wider than its picture.
        /// </summary>
        public virtual string Format_3_Znak_rozdzielajacy {
            get {
                return "X";
            }
        }

        public virtual string _3_Znak_rozdzielajacy {
            get {
                return field__3_Znak_rozdzielajacy;
            }

            set {
                // A single-position separator. Normalizing through "X" before the comparison means
                // repeated assignments of the same character raise nothing.
                if (field__3_Znak_rozdzielajacy != Language.ZeroStr(value, "X")) {
                    field__3_Znak_rozdzielajacy = Language.ZeroStr(value, "X");
                    isDirty__3_Znak_rozdzielajacy = true;
                    if (eventUpdate__3_Znak_rozdzielajacy!= null) {
                        eventUpdate__3_Znak_rozdzielajacy(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// At thirty positions, the segment name picture is the widest in this class. The
        /// _3_Nazwa_czlonu setter repeats the literal twice, once for the comparison and once for
        /// the store.
        /// </summary>
        public virtual string Format_3_Nazwa_czlonu {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string _3_Nazwa_czlonu {
            get {
                return field__3_Nazwa_czlonu;
            }

            set {
                if (field__3_Nazwa_czlonu != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field__3_Nazwa_czlonu = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty__3_Nazwa_czlonu = true;
                    if (eventUpdate__3_Nazwa_czlonu!= null) {
                        eventUpdate__3_Nazwa_czlonu(this, null);
                    }
                }
            }
        }

        public virtual string Format_3_Picture {
            get {
                return "U";
            }
        }

        public virtual string _3_Picture {
            get {
                return field__3_Picture;
            }

            set {
                // Example: field__3_Picture already holds the ZeroStr result of some text, and
                // that same text is assigned again. Both ZeroStr calls would produce the stored
                // string, the test is false, and isDirty__3_Picture and the event are left
                // untouched.
                if (field__3_Picture != Language.ZeroStr(value, "U")) {
                    field__3_Picture = Language.ZeroStr(value, "U");
                    isDirty__3_Picture = true;
                    if (eventUpdate__3_Picture!= null) {
                        eventUpdate__3_Picture(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// This is the yes/no data object for the third segment group. It is read-only here, like
        /// Tak_Nie_P.
        /// </summary>
        public virtual DataTak_Nie_P Tak_Nie_P_1 {
            get {
                return data_Tak_Nie_P_1;
            }
        }

        /// <summary>
        /// FormatEmpty_Name_10 and FormatEmpty_Name_11 are the five-position pair in the run after
        /// the third group, and Empty_Name_12 to _14 are its twenty-position part. The numbering
        /// continues across groups, with each run taking the next five numbers: 5 to 9, then 10 to
        /// 14, and so on up to 44.
        /// </summary>
        public virtual string FormatEmpty_Name_10 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_10 {
            get {
                return field_Empty_Name_10;
            }

            set {
                // The compare and store pair must use the same five-position picture as
                // FormatEmpty_Name_10.
                if (field_Empty_Name_10 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_10 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_10 = true;
                    if (eventUpdate_Empty_Name_10!= null) {
                        eventUpdate_Empty_Name_10(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_11 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_11 {
            get {
                return field_Empty_Name_11;
            }

            set {
                // Assigning Empty_Name_11 writes only field_Empty_Name_11, isDirty_Empty_Name_11
                // and its own event. No other column's state moves, so a form may set these
                // columns in any order without one assignment affecting another.
                if (field_Empty_Name_11 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_11 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_11 = true;
                    if (eventUpdate_Empty_Name_11!= null) {
                        eventUpdate_Empty_Name_11(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Returns twenty positions, like _13 and _14 after it. Widening one of these columns means
        /// changing the picture here and in both ZeroStr calls of the matching setter.
        /// </summary>
        public virtual string FormatEmpty_Name_12 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_12 {
            get {
                return field_Empty_Name_12;
            }

            set {
                // The != test on strings compares contents ordinally, not references. Any
                // difference that ZeroStr leaves in place, such as letter case if the picture
                // keeps it, counts as a change and sets isDirty_Empty_Name_12.
                if (field_Empty_Name_12 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_12 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_12 = true;
                    if (eventUpdate_Empty_Name_12!= null) {
                        eventUpdate_Empty_Name_12(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_13 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_13 {
            get {
                return field_Empty_Name_13;
            }

            set {
                if (field_Empty_Name_13 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_13 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_13 = true;
                    if (eventUpdate_Empty_Name_13!= null) {
                        // The event is raised synchronously, inside the setter and on the caller's
                        // thread. The assignment to Empty_Name_13 does not return until every
                        // attached handler has finished.
                        eventUpdate_Empty_Name_13(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_14 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        /// <summary>
        /// Empty_Name_14 is the last column of the run after the third group. Its setter follows
        /// the same test, store, flag and notify steps as the others, and the next member begins
        /// the fourth group.
        /// </summary>
        public virtual string Empty_Name_14 {
            get {
                return field_Empty_Name_14;
            }

            set {
                if (field_Empty_Name_14 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_14 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_14 = true;
                    if (eventUpdate_Empty_Name_14!= null) {
                        eventUpdate_Empty_Name_14(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the fourth group. Its pictures match the third group's column for column: "##"
        /// for length and start position, "XXX" for the fill function, fifteen positions for the
        /// key, "X" for the separator, thirty for the name and "U" for the picture.
        /// </summary>
        public virtual string Format_4_Dlugosc {
            get {
                return "##";
            }
        }

        public virtual int _4_Dlugosc {
            get {
                return field__4_Dlugosc;
            }

            set {
                // The fourth segment's length uses the same raw int comparison: the field is set
                // first, then the flag, then the handler.
                if (field__4_Dlugosc != value) {
                    field__4_Dlugosc = value;
                    isDirty__4_Dlugosc = true;
                    if (eventUpdate__4_Dlugosc!= null) {
                        eventUpdate__4_Dlugosc(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Both accessors go through the virtual _4_Dlugosc property. Whether a parsed value is
        /// flagged as a change is therefore decided by that setter, including any override of it,
        /// and not by this property.
        /// </summary>
        public virtual string _4_Dlugosc_String {
            get {
                return Language.Str(_4_Dlugosc, "##");
            }

            set {
                // Parsing reuses the "##" picture that the display uses, so a value shown by the
                // getter reads back to the same number.
                _4_Dlugosc = Language.ValInt(value, "##", null, 0);
            }
        }

        public virtual string Format_4_Funkcja_wypelniaj_ {
            get {
                return "XXX";
            }
        }

        public virtual string _4_Funkcja_wypelniaj_ {
            get {
                return field__4_Funkcja_wypelniaj_;
            }

            set {
                // The fill function code uses the three-position picture. A change is detected
                // only after normalization.
                if (field__4_Funkcja_wypelniaj_ != Language.ZeroStr(value, "XXX")) {
                    field__4_Funkcja_wypelniaj_ = Language.ZeroStr(value, "XXX");
                    isDirty__4_Funkcja_wypelniaj_ = true;
                    if (eventUpdate__4_Funkcja_wypelniaj_!= null) {
                        eventUpdate__4_Funkcja_wypelniaj_(this, null);
                    }
                }
            }
        }

        public virtual string Format_4_Klucz_funkcji {
            get {
                return "XXXXXXXXXXXXXXX";
            }
        }

        public virtual string _4_Klucz_funkcji {
            get {
                return field__4_Klucz_funkcji;
            }

            set {
                // The function key for segment four is normalized to 15 positions before the
                // comparison.
                if (field__4_Klucz_funkcji != Language.ZeroStr(value, "XXXXXXXXXXXXXXX")) {
                    field__4_Klucz_funkcji = Language.ZeroStr(value, "XXXXXXXXXXXXXXX");
                    isDirty__4_Klucz_funkcji = true;
                    if (eventUpdate__4_Klucz_funkcji!= null) {
                        eventUpdate__4_Klucz_funkcji(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Returns "##" like the third group's start position. The int property below accepts any
        /// int value, and this picture only matters where _4_Od_znaku_String formats or parses the
        /// number.
        /// </summary>
        public virtual string Format_4_Od_znaku {
            get {
                return "##";
            }
        }

        public virtual int _4_Od_znaku {
            get {
                return field__4_Od_znaku;
            }

            set {
                // The raw int comparison for the start position of segment four. Listeners are
                // notified only on a real change.
                if (field__4_Od_znaku != value) {
                    field__4_Od_znaku = value;
                    isDirty__4_Od_znaku = true;
                    if (eventUpdate__4_Od_znaku!= null) {
                        eventUpdate__4_Od_znaku(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The getter formats _4_Od_znaku with "##" on each read. Setting this text always runs
        /// _4_Od_znaku's setter, even when the parsed number equals the current one, and that
        /// setter then finds no difference and returns without effect.
        /// </summary>
        public virtual string _4_Od_znaku_String {
            get {
                return Language.Str(_4_Od_znaku, "##");
            }

            set {
                // Example: _4_Od_znaku holds 5 and ValInt returns 12 for the assigned text.
                // field__4_Od_znaku becomes 12, isDirty__4_Od_znaku is set and
                // eventUpdate__4_Od_znaku fires once; assigning the same text again then changes
                // nothing.
                _4_Od_znaku = Language.ValInt(value, "##", null, 0);
            }
        }

        public virtual string Format_4_Znak_rozdzielajacy {
            get {
                return "X";
            }
        }

        public virtual string _4_Znak_rozdzielajacy {
            get {
                return field__4_Znak_rozdzielajacy;
            }

            set {
                // The separator for segment four. The normalized single character is both compared
                // and stored.
                if (field__4_Znak_rozdzielajacy != Language.ZeroStr(value, "X")) {
                    field__4_Znak_rozdzielajacy = Language.ZeroStr(value, "X");
                    isDirty__4_Znak_rozdzielajacy = true;
                    if (eventUpdate__4_Znak_rozdzielajacy!= null) {
                        eventUpdate__4_Znak_rozdzielajacy(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Thirty-position name picture for the fourth group. The segment name is the only column
        /// of each group whose picture reaches thirty positions.
        /// </summary>
        public virtual string Format_4_Nazwa_czlonu {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string _4_Nazwa_czlonu {
            get {
                return field__4_Nazwa_czlonu;
            }

            set {
                // The segment name is held to 30 positions. The same literal appears in
                // Format_4_Nazwa_czlonu.
                if (field__4_Nazwa_czlonu != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field__4_Nazwa_czlonu = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty__4_Nazwa_czlonu = true;
                    if (eventUpdate__4_Nazwa_czlonu!= null) {
                        eventUpdate__4_Nazwa_czlonu(this, null);
                    }
                }
            }
        }

        public virtual string Format_4_Picture {
            get {
                return "U";
            }
        }

        public virtual string _4_Picture {
            get {
                return field__4_Picture;
            }

            set {
                // A one-position picture for segment four. An unchanged normalized value raises
                // nothing.
                if (field__4_Picture != Language.ZeroStr(value, "U")) {
                    field__4_Picture = Language.ZeroStr(value, "U");
                    isDirty__4_Picture = true;
                    if (eventUpdate__4_Picture!= null) {
                        eventUpdate__4_Picture(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The yes/no object for the fourth segment group is exposed read-only.
        /// </summary>
        public virtual DataTak_Nie_P Tak_Nie_P_2 {
            // Returns data_Tak_Nie_P_2, the yes/no object placed after the fourth group's picture.
            // With no setter, code outside the class cannot swap the instance through this
            // property.
            get {
                return data_Tak_Nie_P_2;
            }
        }

        /// <summary>
        /// FormatEmpty_Name_15 and _16 are the five-position pair of the run after the fourth
        /// group. Empty_Name_17 to _19 complete that run with twenty positions each.
        /// </summary>
        public virtual string FormatEmpty_Name_15 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_15 {
            get {
                return field_Empty_Name_15;
            }

            set {
                if (field_Empty_Name_15 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_15 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_15 = true;
                    // With no handler attached, eventUpdate_Empty_Name_15 is null and the call is
                    // skipped. The field and isDirty_Empty_Name_15 have already changed by then,
                    // so the column is tracked even when nothing listens.
                    if (eventUpdate_Empty_Name_15!= null) {
                        eventUpdate_Empty_Name_15(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_16 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_16 {
            get {
                return field_Empty_Name_16;
            }

            set {
                if (field_Empty_Name_16 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_16 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_16 = true;
                    if (eventUpdate_Empty_Name_16!= null) {
                        eventUpdate_Empty_Name_16(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_17 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_17 {
            get {
                return field_Empty_Name_17;
            }

            set {
                // Example: assigning text that normalizes to what field_Empty_Name_17 holds leaves
                // isDirty_Empty_Name_17 as it was, whether true or false. A flag that is already
                // true stays true.
                if (field_Empty_Name_17 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_17 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_17 = true;
                    if (eventUpdate_Empty_Name_17!= null) {
                        eventUpdate_Empty_Name_17(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_18 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_18 {
            get {
                return field_Empty_Name_18;
            }

            set {
                if (field_Empty_Name_18 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_18 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_18 = true;
                    if (eventUpdate_Empty_Name_18!= null) {
                        eventUpdate_Empty_Name_18(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_19 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_19 {
            get {
                return field_Empty_Name_19;
            }

            set {
                // Empty_Name_19 ends the run after the fourth group. Like the rest of its run,
                // this setter stores only ZeroStr output and announces only real changes.
                if (field_Empty_Name_19 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_19 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_19 = true;
                    if (eventUpdate_Empty_Name_19!= null) {
                        eventUpdate_Empty_Name_19(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the fifth group, with the same seven pictures as the fourth. Both numeric columns
        /// of the group, _5_Dlugosc and _5_Od_znaku, have a _String companion that formats and
        /// parses with this "##" picture.
        /// </summary>
        public virtual string Format_5_Dlugosc {
            get {
                return "##";
            }
        }

        public virtual int _5_Dlugosc {
            get {
                return field__5_Dlugosc;
            }

            set {
                // The fifth segment's length follows the numeric setter pattern: it assigns,
                // flags, then notifies.
                if (field__5_Dlugosc != value) {
                    field__5_Dlugosc = value;
                    isDirty__5_Dlugosc = true;
                    if (eventUpdate__5_Dlugosc!= null) {
                        eventUpdate__5_Dlugosc(this, null);
                    }
                }
            }
        }

        public virtual string _5_Dlugosc_String {
            get {
                // Formats the current _5_Dlugosc through its virtual getter on every read. No text
                // is cached, so the result always follows the last accepted int.
                return Language.Str(_5_Dlugosc, "##");
            }

            set {
                // Text input for the fifth length routes through the int setter for one change
                // path.
                _5_Dlugosc = Language.ValInt(value, "##", null, 0);
            }
        }

        public virtual string Format_5_Funkcja_wypelniaj_ {
            get {
                return "XXX";
            }
        }

        public virtual string _5_Funkcja_wypelniaj_ {
            get {
                return field__5_Funkcja_wypelniaj_;
            }

            set {
                // The fifth group's fill function code goes through the same steps as the other
                // groups: ZeroStr with "XXX" for the test, ZeroStr again for the store, then the
                // flag and the event.
                if (field__5_Funkcja_wypelniaj_ != Language.ZeroStr(value, "XXX")) {
                    field__5_Funkcja_wypelniaj_ = Language.ZeroStr(value, "XXX");
                    isDirty__5_Funkcja_wypelniaj_ = true;
                    if (eventUpdate__5_Funkcja_wypelniaj_!= null) {
                        eventUpdate__5_Funkcja_wypelniaj_(this, null);
                    }
                }
            }
        }

        public virtual string Format_5_Klucz_funkcji {
            get {
                return "XXXXXXXXXXXXXXX";
            }
        }

        public virtual string _5_Klucz_funkcji {
            get {
                return field__5_Klucz_funkcji;
            }

            set {
                // Function key of the fifth group, fifteen positions. A handler on
                // eventUpdate__5_Klucz_funkcji runs only when the normalized key differs from
                // field__5_Klucz_funkcji.
                if (field__5_Klucz_funkcji != Language.ZeroStr(value, "XXXXXXXXXXXXXXX")) {
                    field__5_Klucz_funkcji = Language.ZeroStr(value, "XXXXXXXXXXXXXXX");
                    isDirty__5_Klucz_funkcji = true;
                    if (eventUpdate__5_Klucz_funkcji!= null) {
                        eventUpdate__5_Klucz_funkcji(this, null);
                    }
                }
            }
        }

        public virtual string Format_5_Od_znaku {
            get {
                return "##";
            }
        }

        public virtual int _5_Od_znaku {
            get {
                return field__5_Od_znaku;
            }

            set {
                // The raw int comparison for the start position of segment five.
                if (field__5_Od_znaku != value) {
                    field__5_Od_znaku = value;
                    isDirty__5_Od_znaku = true;
                    if (eventUpdate__5_Od_znaku!= null) {
                        eventUpdate__5_Od_znaku(this, null);
                    }
                }
            }
        }

        public virtual string _5_Od_znaku_String {
            get {
                // Text form of the fifth start position, formatted from the int on each read
                // through the virtual _5_Od_znaku getter.
                return Language.Str(_5_Od_znaku, "##");
            }

            set {
                // Parsing goes through _5_Od_znaku so that the dirty flag and the notification
                // behave the same as for direct assignment.
                _5_Od_znaku = Language.ValInt(value, "##", null, 0);
            }
        }

        public virtual string Format_5_Znak_rozdzielajacy {
            get {
                return "X";
            }
        }

        public virtual string _5_Znak_rozdzielajacy {
            get {
                return field__5_Znak_rozdzielajacy;
            }

            set {
                // The separator for segment five. It is compared after normalization to "X".
                if (field__5_Znak_rozdzielajacy != Language.ZeroStr(value, "X")) {
                    field__5_Znak_rozdzielajacy = Language.ZeroStr(value, "X");
                    isDirty__5_Znak_rozdzielajacy = true;
                    if (eventUpdate__5_Znak_rozdzielajacy!= null) {
                        eventUpdate__5_Znak_rozdzielajacy(this, null);
                    }
                }
            }
        }

        public virtual string Format_5_Nazwa_czlonu {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string _5_Nazwa_czlonu {
            get {
                return field__5_Nazwa_czlonu;
            }

            set {
                // The 30-position name for segment five. The compare and store literals must
                // match.
                if (field__5_Nazwa_czlonu != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field__5_Nazwa_czlonu = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty__5_Nazwa_czlonu = true;
                    if (eventUpdate__5_Nazwa_czlonu!= null) {
                        eventUpdate__5_Nazwa_czlonu(this, null);
                    }
                }
            }
        }

        public virtual string Format_5_Picture {
            get {
                return "U";
            }
        }

        public virtual string _5_Picture {
            get {
                return field__5_Picture;
            }

            set {
                // The "U" literal is used inline here. Format_5_Picture returns the same text for
                // callers, and nothing in the code ties the two together, so they have to be kept
                // equal by hand.
                if (field__5_Picture != Language.ZeroStr(value, "U")) {
                    field__5_Picture = Language.ZeroStr(value, "U");
                    isDirty__5_Picture = true;
                    if (eventUpdate__5_Picture!= null) {
                        eventUpdate__5_Picture(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The yes/no object for the fifth segment group is read-only.
        /// </summary>
        public virtual DataTak_Nie_P Tak_Nie_P_3 {
            get {
                return data_Tak_Nie_P_3;
            }
        }

        /// <summary>
        /// Empty_Name_20 and _21 are the five-position pair of the run after the fifth group. The
        /// run continues with Empty_Name_22 to _24 at twenty positions.
        /// </summary>
        public virtual string FormatEmpty_Name_20 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_20 {
            get {
                return field_Empty_Name_20;
            }

            set {
                if (field_Empty_Name_20 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_20 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_20 = true;
                    if (eventUpdate_Empty_Name_20!= null) {
                        eventUpdate_Empty_Name_20(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_21 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_21 {
            get {
                return field_Empty_Name_21;
            }

            set {
                if (field_Empty_Name_21 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_21 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_21 = true;
                    if (eventUpdate_Empty_Name_21!= null) {
                        eventUpdate_Empty_Name_21(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_22 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_22 {
            get {
                return field_Empty_Name_22;
            }

            set {
                // Twenty-position column. The test and the store each call ZeroStr with the same
                // twenty-X literal that FormatEmpty_Name_22 returns.
                if (field_Empty_Name_22 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_22 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_22 = true;
                    if (eventUpdate_Empty_Name_22!= null) {
                        eventUpdate_Empty_Name_22(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_23 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_23 {
            get {
                return field_Empty_Name_23;
            }

            set {
                if (field_Empty_Name_23 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_23 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_23 = true;
                    if (eventUpdate_Empty_Name_23!= null) {
                        eventUpdate_Empty_Name_23(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_24 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_24 {
            get {
                return field_Empty_Name_24;
            }

            set {
                // Empty_Name_24 closes the run after the fifth group. The next member is the sixth
                // group's length picture.
                if (field_Empty_Name_24 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_24 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_24 = true;
                    if (eventUpdate_Empty_Name_24!= null) {
                        eventUpdate_Empty_Name_24(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the sixth group, whose seven columns carry the same pictures as the fifth. Its
        /// run of Empty_Name columns, numbers 25 to 29, follows directly after _6_Picture.
        /// </summary>
        public virtual string Format_6_Dlugosc {
            get {
                return "##";
            }
        }

        public virtual int _6_Dlugosc {
            get {
                return field__6_Dlugosc;
            }

            set {
                // The sixth segment's length is compared as a raw int. Equal values neither flag
                // nor notify.
                if (field__6_Dlugosc != value) {
                    // Raw int test. A value equal to field__6_Dlugosc, such as 0 assigned while
                    // the field holds 0, leaves the dirty flag and the event alone.
                    field__6_Dlugosc = value;
                    isDirty__6_Dlugosc = true;
                    if (eventUpdate__6_Dlugosc!= null) {
                        eventUpdate__6_Dlugosc(this, null);
                    }
                }
            }
        }

        public virtual string _6_Dlugosc_String {
            get {
                // Formats _6_Dlugosc through the virtual getter on each read. Nothing is cached
                // between reads.
                return Language.Str(_6_Dlugosc, "##");
            }

            set {
                // The sixth length's text form parses with "##" and delegates to _6_Dlugosc.
                _6_Dlugosc = Language.ValInt(value, "##", null, 0);
            }
        }

        /// <summary>
        /// The picture for the sixth fill function code. It must match whatever literal that
        /// field's setter uses for normalization.
        /// </summary>
        public virtual string Format_6_Funkcja_wypelniaj_ {
            get {
                return "XXX";
            }
        }

        public virtual string _6_Funkcja_wypelniaj_ {
            get {
                return field__6_Funkcja_wypelniaj_;
            }

            set {
                if (field__6_Funkcja_wypelniaj_ != Language.ZeroStr(value, "XXX")) {
                    field__6_Funkcja_wypelniaj_ = Language.ZeroStr(value, "XXX");
                    isDirty__6_Funkcja_wypelniaj_ = true;
                    if (eventUpdate__6_Funkcja_wypelniaj_!= null) {
                        eventUpdate__6_Funkcja_wypelniaj_(this, null);
                    }
                }
            }
        }

        public virtual string Format_6_Klucz_funkcji {
            get {
                return "XXXXXXXXXXXXXXX";
            }
        }

        public virtual string _6_Klucz_funkcji {
            get {
                return field__6_Klucz_funkcji;
            }

            set {
                // Function key for the sixth group. The setter stores and announces the value only
                // after ZeroStr with fifteen positions yields text that differs from
                // field__6_Klucz_funkcji.
                if (field__6_Klucz_funkcji != Language.ZeroStr(value, "XXXXXXXXXXXXXXX")) {
                    field__6_Klucz_funkcji = Language.ZeroStr(value, "XXXXXXXXXXXXXXX");
                    isDirty__6_Klucz_funkcji = true;
                    if (eventUpdate__6_Klucz_funkcji!= null) {
                        eventUpdate__6_Klucz_funkcji(this, null);
                    }
                }
            }
        }

        public virtual string Format_6_Od_znaku {
            get {
                return "##";
            }
        }

        public virtual int _6_Od_znaku {
            get {
                return field__6_Od_znaku;
            }

            set {
                // Example: field__6_Od_znaku holds 3. Assigning 3 does nothing, while assigning 4
                // stores 4, sets isDirty__6_Od_znaku and fires eventUpdate__6_Od_znaku once.
                if (field__6_Od_znaku != value) {
                    field__6_Od_znaku = value;
                    isDirty__6_Od_znaku = true;
                    if (eventUpdate__6_Od_znaku!= null) {
                        eventUpdate__6_Od_znaku(this, null);
                    }
                }
            }
        }

        public virtual string _6_Od_znaku_String {
            get {
                return Language.Str(_6_Od_znaku, "##");
            }

            set {
                _6_Od_znaku = Language.ValInt(value, "##", null, 0);
            }
        }

        public virtual string Format_6_Znak_rozdzielajacy {
            get {
                return "X";
            }
        }

        public virtual string _6_Znak_rozdzielajacy {
            get {
                return field__6_Znak_rozdzielajacy;
            }

            set {
                // Separator for the sixth group. Any input is reduced by ZeroStr with the
                // one-position "X" picture before the test, so the comparison is only ever between
                // normalized forms.
                if (field__6_Znak_rozdzielajacy != Language.ZeroStr(value, "X")) {
                    field__6_Znak_rozdzielajacy = Language.ZeroStr(value, "X");
                    isDirty__6_Znak_rozdzielajacy = true;
                    if (eventUpdate__6_Znak_rozdzielajacy!= null) {
                        eventUpdate__6_Znak_rozdzielajacy(this, null);
                    }
                }
            }
        }

        public virtual string Format_6_Nazwa_czlonu {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string _6_Nazwa_czlonu {
            get {
                return field__6_Nazwa_czlonu;
            }

            set {
                // Thirty-position segment name for the sixth group. Both ZeroStr calls and
                // Format_6_Nazwa_czlonu carry the same literal.
                if (field__6_Nazwa_czlonu != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field__6_Nazwa_czlonu = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty__6_Nazwa_czlonu = true;
                    if (eventUpdate__6_Nazwa_czlonu!= null) {
                        eventUpdate__6_Nazwa_czlonu(this, null);
                    }
                }
            }
        }

        public virtual string Format_6_Picture {
            get {
                return "U";
            }
        }

        public virtual string _6_Picture {
            get {
                return field__6_Picture;
            }

            set {
                if (field__6_Picture != Language.ZeroStr(value, "U")) {
                    field__6_Picture = Language.ZeroStr(value, "U");
                    isDirty__6_Picture = true;
                    if (eventUpdate__6_Picture!= null) {
                        eventUpdate__6_Picture(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Empty_Name_25 and _26 are the five-position pair after the sixth group, and
        /// Empty_Name_27 to _29 are the twenty-position part of that run.
        /// </summary>
        public virtual string FormatEmpty_Name_25 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_25 {
            get {
                return field_Empty_Name_25;
            }

            set {
                if (field_Empty_Name_25 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_25 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_25 = true;
                    if (eventUpdate_Empty_Name_25!= null) {
                        eventUpdate_Empty_Name_25(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_26 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_26 {
            get {
                return field_Empty_Name_26;
            }

            set {
                // The first ZeroStr call runs before anything is written. If it throws on some
                // input, field_Empty_Name_26, its dirty flag and its event all stay as they were.
                if (field_Empty_Name_26 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_26 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_26 = true;
                    if (eventUpdate_Empty_Name_26!= null) {
                        eventUpdate_Empty_Name_26(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_27 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_27 {
            get {
                return field_Empty_Name_27;
            }

            set {
                // This setter only ever stores the ZeroStr result, never the raw input. When it
                // was last set through here, field_Empty_Name_27 holds text normalized with the
                // twenty-position picture.
                if (field_Empty_Name_27 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_27 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_27 = true;
                    if (eventUpdate_Empty_Name_27!= null) {
                        eventUpdate_Empty_Name_27(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_28 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_28 {
            get {
                return field_Empty_Name_28;
            }

            set {
                if (field_Empty_Name_28 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_28 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_28 = true;
                    if (eventUpdate_Empty_Name_28!= null) {
                        eventUpdate_Empty_Name_28(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_29 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_29 {
            get {
                return field_Empty_Name_29;
            }

            set {
                // The flag is set before the event is raised, so a handler attached to
                // eventUpdateEmpty_Name_29 already sees isDirty_Empty_Name_29 as true.
                if (field_Empty_Name_29 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_29 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_29 = true;
                    if (eventUpdateEmpty_Name_29!= null) {
                        eventUpdateEmpty_Name_29(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the seventh group. Its pictures match the sixth group's, and its Empty_Name run,
        /// numbers 30 to 34, follows _7_Picture.
        /// </summary>
        public virtual string Format_7_Dlugosc {
            get {
                return "##";
            }
        }

        public virtual int _7_Dlugosc {
            get {
                return field__7_Dlugosc;
            }

            set {
                // isDirty__7_Dlugosc is set before eventUpdate_7_Dlugosc fires, so a handler can
                // treat the row as changed while it runs.
                if (field__7_Dlugosc != value) {
                    field__7_Dlugosc = value;
                    isDirty__7_Dlugosc = true;
                    if (eventUpdate_7_Dlugosc!= null) {
                        eventUpdate_7_Dlugosc(this, null);
                    }
                }
            }
        }

        public virtual string _7_Dlugosc_String {
            get {
                return Language.Str(_7_Dlugosc, "##");
            }

            set {
                // The text reaches the int setter only after Language.ValInt has read it with the
                // "##" picture and the same trailing null and 0 arguments used by every numeric
                // text property here.
                _7_Dlugosc = Language.ValInt(value, "##", null, 0);
            }
        }

        public virtual string Format_7_Funkcja_wypelniaj_ {
            get {
                return "XXX";
            }
        }

        public virtual string _7_Funkcja_wypelniaj_ {
            get {
                return field__7_Funkcja_wypelniaj_;
            }

            set {
                // Seventh group's fill function code. Equal normalized codes are ignored, so
                // sending the stored code again raises nothing on
                // eventUpdate_7_Funkcja_wypelniaj_.
                if (field__7_Funkcja_wypelniaj_ != Language.ZeroStr(value, "XXX")) {
                    field__7_Funkcja_wypelniaj_ = Language.ZeroStr(value, "XXX");
                    isDirty__7_Funkcja_wypelniaj_ = true;
                    if (eventUpdate_7_Funkcja_wypelniaj_!= null) {
                        eventUpdate_7_Funkcja_wypelniaj_(this, null);
                    }
                }
            }
        }

        public virtual string Format_7_Klucz_funkcji {
            get {
                return "XXXXXXXXXXXXXXX";
            }
        }

        public virtual string _7_Klucz_funkcji {
            get {
                return field__7_Klucz_funkcji;
            }

            set {
                if (field__7_Klucz_funkcji != Language.ZeroStr(value, "XXXXXXXXXXXXXXX")) {
                    field__7_Klucz_funkcji = Language.ZeroStr(value, "XXXXXXXXXXXXXXX");
                    isDirty__7_Klucz_funkcji = true;
                    if (eventUpdate_7_Klucz_funkcji!= null) {
                        eventUpdate_7_Klucz_funkcji(this, null);
                    }
                }
            }
        }

        public virtual string Format_7_Od_znaku {
            get {
                return "##";
            }
        }

        public virtual int _7_Od_znaku {
            get {
                return field__7_Od_znaku;
            }

            set {
                // Like the other start positions, _7_Od_znaku accepts any int. The "##" picture
                // applies only where _7_Od_znaku_String formats or parses the number.
                if (field__7_Od_znaku != value) {
                    field__7_Od_znaku = value;
                    isDirty__7_Od_znaku = true;
                    if (eventUpdate_7_Od_znaku!= null) {
                        eventUpdate_7_Od_znaku(this, null);
                    }
                }
            }
        }

        public virtual string _7_Od_znaku_String {
            get {
                return Language.Str(_7_Od_znaku, "##");
            }

            set {
                _7_Od_znaku = Language.ValInt(value, "##", null, 0);
            }
        }

        public virtual string Format_7_Znak_rozdzielajacy {
            get {
                return "X";
            }
        }

        public virtual string _7_Znak_rozdzielajacy {
            get {
                return field__7_Znak_rozdzielajacy;
            }

            set {
                // Separator of the seventh group, compared and stored only after ZeroStr with "X".
                if (field__7_Znak_rozdzielajacy != Language.ZeroStr(value, "X")) {
                    field__7_Znak_rozdzielajacy = Language.ZeroStr(value, "X");
                    isDirty__7_Znak_rozdzielajacy = true;
                    if (eventUpdate_7_Znak_rozdzielajacy!= null) {
                        eventUpdate_7_Znak_rozdzielajacy(this, null);
                    }
                }
            }
        }

        public virtual string Format_7_Nazwa_czlonu {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string _7_Nazwa_czlonu {
            get {
                return field__7_Nazwa_czlonu;
            }

            set {
                if (field__7_Nazwa_czlonu != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field__7_Nazwa_czlonu = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty__7_Nazwa_czlonu = true;
                    if (eventUpdate_7_Nazwa_czlonu!= null) {
                        eventUpdate_7_Nazwa_czlonu(this, null);
                    }
                }
            }
        }

        public virtual string Format_7_Picture {
            get {
                return "U";
            }
        }

        public virtual string _7_Picture {
            get {
                return field__7_Picture;
            }

            set {
                // Seventh group's picture column. Like every "U" column, it raises
                // eventUpdate_7_Picture only when the normalized text changes.
                if (field__7_Picture != Language.ZeroStr(value, "U")) {
                    field__7_Picture = Language.ZeroStr(value, "U");
                    isDirty__7_Picture = true;
                    if (eventUpdate_7_Picture!= null) {
                        eventUpdate_7_Picture(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Empty_Name_30 and _31 are the five-position pair after the seventh group, and _32 to _34
        /// are the twenty-position part.
        /// </summary>
        public virtual string FormatEmpty_Name_30 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_30 {
            get {
                return field_Empty_Name_30;
            }

            set {
                if (field_Empty_Name_30 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_30 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_30 = true;
                    if (eventUpdateEmpty_Name_30!= null) {
                        eventUpdateEmpty_Name_30(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_31 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_31 {
            get {
                return field_Empty_Name_31;
            }

            set {
                if (field_Empty_Name_31 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_31 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_31 = true;
                    // Handlers attached to eventUpdateEmpty_Name_31 are called one after another
                    // in the order they were attached, as for any multicast delegate, all before
                    // the setter returns.
                    if (eventUpdateEmpty_Name_31!= null) {
                        eventUpdateEmpty_Name_31(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_32 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_32 {
            get {
                return field_Empty_Name_32;
            }

            set {
                if (field_Empty_Name_32 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_32 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_32 = true;
                    if (eventUpdateEmpty_Name_32!= null) {
                        eventUpdateEmpty_Name_32(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_33 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_33 {
            get {
                return field_Empty_Name_33;
            }

            set {
                if (field_Empty_Name_33 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_33 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_33 = true;
                    if (eventUpdateEmpty_Name_33!= null) {
                        eventUpdateEmpty_Name_33(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_34 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        /// <summary>
        /// Last column of the run after the seventh group. The member after it opens the eighth
        /// group.
        /// </summary>
        public virtual string Empty_Name_34 {
            get {
                return field_Empty_Name_34;
            }

            set {
                if (field_Empty_Name_34 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_34 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_34 = true;
                    if (eventUpdateEmpty_Name_34!= null) {
                        eventUpdateEmpty_Name_34(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the eighth group, which repeats the seventh group's pictures. Empty_Name_35 to
        /// _39 follow _8_Picture.
        /// </summary>
        public virtual string Format_8_Dlugosc {
            get {
                return "##";
            }
        }

        public virtual int _8_Dlugosc {
            get {
                return field__8_Dlugosc;
            }

            set {
                // Example: field__8_Dlugosc holds 10. Assigning 10 does nothing, while assigning
                // 11 stores 11, sets isDirty__8_Dlugosc and fires eventUpdate_8_Dlugosc once.
                if (field__8_Dlugosc != value) {
                    field__8_Dlugosc = value;
                    isDirty__8_Dlugosc = true;
                    if (eventUpdate_8_Dlugosc!= null) {
                        eventUpdate_8_Dlugosc(this, null);
                    }
                }
            }
        }

        public virtual string _8_Dlugosc_String {
            get {
                return Language.Str(_8_Dlugosc, "##");
            }

            set {
                // Parses the text with "##" and hands the result to _8_Dlugosc, whose setter
                // decides whether anything changed.
                _8_Dlugosc = Language.ValInt(value, "##", null, 0);
            }
        }

        public virtual string Format_8_Funkcja_wypelniaj_ {
            get {
                return "XXX";
            }
        }

        public virtual string _8_Funkcja_wypelniaj_ {
            get {
                return field__8_Funkcja_wypelniaj_;
            }

            set {
                if (field__8_Funkcja_wypelniaj_ != Language.ZeroStr(value, "XXX")) {
                    field__8_Funkcja_wypelniaj_ = Language.ZeroStr(value, "XXX");
                    isDirty__8_Funkcja_wypelniaj_ = true;
                    if (eventUpdate_8_Funkcja_wypelniaj_!= null) {
                        eventUpdate_8_Funkcja_wypelniaj_(this, null);
                    }
                }
            }
        }

        public virtual string Format_8_Klucz_funkcji {
            get {
                return "XXXXXXXXXXXXXXX";
            }
        }

        public virtual string _8_Klucz_funkcji {
            get {
                return field__8_Klucz_funkcji;
            }

            set {
                // Eighth function key. The test and the store share the fifteen-position literal
                // with Format_8_Klucz_funkcji.
                if (field__8_Klucz_funkcji != Language.ZeroStr(value, "XXXXXXXXXXXXXXX")) {
                    field__8_Klucz_funkcji = Language.ZeroStr(value, "XXXXXXXXXXXXXXX");
                    isDirty__8_Klucz_funkcji = true;
                    if (eventUpdate_8_Klucz_funkcji!= null) {
                        eventUpdate_8_Klucz_funkcji(this, null);
                    }
                }
            }
        }

        public virtual string Format_8_Od_znaku {
            get {
                return "##";
            }
        }

        public virtual int _8_Od_znaku {
            get {
                return field__8_Od_znaku;
            }

            set {
                if (field__8_Od_znaku != value) {
                    field__8_Od_znaku = value;
                    isDirty__8_Od_znaku = true;
                    if (eventUpdate_8_Od_znaku!= null) {
                        eventUpdate_8_Od_znaku(this, null);
                    }
                }
            }
        }

        public virtual string _8_Od_znaku_String {
            get {
                // Formats _8_Od_znaku with "##" on every read, through the virtual getter.
                return Language.Str(_8_Od_znaku, "##");
            }

            set {
                _8_Od_znaku = Language.ValInt(value, "##", null, 0);
            }
        }

        public virtual string Format_8_Znak_rozdzielajacy {
            get {
                return "X";
            }
        }

        public virtual string _8_Znak_rozdzielajacy {
            get {
                return field__8_Znak_rozdzielajacy;
            }

            set {
                if (field__8_Znak_rozdzielajacy != Language.ZeroStr(value, "X")) {
                    field__8_Znak_rozdzielajacy = Language.ZeroStr(value, "X");
                    isDirty__8_Znak_rozdzielajacy = true;
                    if (eventUpdate_8_Znak_rozdzielajacy!= null) {
                        eventUpdate_8_Znak_rozdzielajacy(this, null);
                    }
                }
            }
        }

        public virtual string Format_8_Nazwa_czlonu {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string _8_Nazwa_czlonu {
            get {
                return field__8_Nazwa_czlonu;
            }

            set {
                // Eighth segment name, thirty positions. Handlers on eventUpdate_8_Nazwa_czlonu
                // see the stored, normalized name when they read it from the sender.
                if (field__8_Nazwa_czlonu != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field__8_Nazwa_czlonu = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty__8_Nazwa_czlonu = true;
                    if (eventUpdate_8_Nazwa_czlonu!= null) {
                        eventUpdate_8_Nazwa_czlonu(this, null);
                    }
                }
            }
        }

        public virtual string Format_8_Picture {
            get {
                return "U";
            }
        }

        public virtual string _8_Picture {
            get {
                return field__8_Picture;
            }

            set {
                if (field__8_Picture != Language.ZeroStr(value, "U")) {
                    field__8_Picture = Language.ZeroStr(value, "U");
                    isDirty__8_Picture = true;
                    if (eventUpdate_8_Picture!= null) {
                        eventUpdate_8_Picture(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Empty_Name_35 and _36, five positions each, begin the run after the eighth group, and
        /// _37 to _39 use twenty.
        /// </summary>
        public virtual string FormatEmpty_Name_35 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_35 {
            get {
                return field_Empty_Name_35;
            }

            set {
                if (field_Empty_Name_35 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_35 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_35 = true;
                    if (eventUpdateEmpty_Name_35!= null) {
                        eventUpdateEmpty_Name_35(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_36 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_36 {
            get {
                return field_Empty_Name_36;
            }

            set {
                if (field_Empty_Name_36 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_36 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_36 = true;
                    if (eventUpdateEmpty_Name_36!= null) {
                        eventUpdateEmpty_Name_36(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_37 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_37 {
            get {
                return field_Empty_Name_37;
            }

            set {
                // Twenty-position Empty_Name_37. An assignment that normalizes to the stored text
                // leaves isDirty_Empty_Name_37 and its event untouched.
                if (field_Empty_Name_37 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_37 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_37 = true;
                    if (eventUpdateEmpty_Name_37!= null) {
                        eventUpdateEmpty_Name_37(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_38 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_38 {
            get {
                return field_Empty_Name_38;
            }

            set {
                if (field_Empty_Name_38 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_38 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_38 = true;
                    if (eventUpdateEmpty_Name_38!= null) {
                        eventUpdateEmpty_Name_38(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_39 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_39 {
            get {
                return field_Empty_Name_39;
            }

            set {
                if (field_Empty_Name_39 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_39 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_39 = true;
                    if (eventUpdateEmpty_Name_39!= null) {
                        eventUpdateEmpty_Name_39(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the ninth and last group in this class, with the same pictures as the eighth. Its
        /// Empty_Name pictures are numbered 40 to 44.
        /// </summary>
        public virtual string Format_9_Dlugosc {
            get {
                return "##";
            }
        }

        public virtual int _9_Dlugosc {
            get {
                return field__9_Dlugosc;
            }

            set {
                // Ninth length. Because the comparison is raw, only a different int is stored,
                // flagged and announced through eventUpdate_9_Dlugosc.
                if (field__9_Dlugosc != value) {
                    field__9_Dlugosc = value;
                    isDirty__9_Dlugosc = true;
                    if (eventUpdate_9_Dlugosc!= null) {
                        eventUpdate_9_Dlugosc(this, null);
                    }
                }
            }
        }

        public virtual string _9_Dlugosc_String {
            get {
                return Language.Str(_9_Dlugosc, "##");
            }

            set {
                // Text for the ninth length is parsed with "##" and goes through _9_Dlugosc,
                // including any override of that virtual property.
                _9_Dlugosc = Language.ValInt(value, "##", null, 0);
            }
        }

        public virtual string Format_9_Funkcja_wypelniaj_ {
            get {
                return "XXX";
            }
        }

        public virtual string _9_Funkcja_wypelniaj_ {
            get {
                return field__9_Funkcja_wypelniaj_;
            }

            set {
                if (field__9_Funkcja_wypelniaj_ != Language.ZeroStr(value, "XXX")) {
                    field__9_Funkcja_wypelniaj_ = Language.ZeroStr(value, "XXX");
                    isDirty__9_Funkcja_wypelniaj_ = true;
                    if (eventUpdate_9_Funkcja_wypelniaj_!= null) {
                        eventUpdate_9_Funkcja_wypelniaj_(this, null);
                    }
                }
            }
        }

        public virtual string Format_9_Klucz_funkcji {
            get {
                return "XXXXXXXXXXXXXXX";
            }
        }

        public virtual string _9_Klucz_funkcji {
            get {
                return field__9_Klucz_funkcji;
            }

            set {
                // A handler on eventUpdate_9_Klucz_funkcji is invoked with this row as sender
                // after field__9_Klucz_funkcji and its dirty flag have been updated.
                if (field__9_Klucz_funkcji != Language.ZeroStr(value, "XXXXXXXXXXXXXXX")) {
                    field__9_Klucz_funkcji = Language.ZeroStr(value, "XXXXXXXXXXXXXXX");
                    isDirty__9_Klucz_funkcji = true;
                    if (eventUpdate_9_Klucz_funkcji!= null) {
                        eventUpdate_9_Klucz_funkcji(this, null);
                    }
                }
            }
        }

        public virtual string Format_9_Od_znaku {
            get {
                return "##";
            }
        }

        public virtual int _9_Od_znaku {
            get {
                return field__9_Od_znaku;
            }

            set {
                // Ninth start position. Like the others, it takes any int, and equal values are
                // ignored.
                if (field__9_Od_znaku != value) {
                    field__9_Od_znaku = value;
                    isDirty__9_Od_znaku = true;
                    if (eventUpdate_9_Od_znaku!= null) {
                        eventUpdate_9_Od_znaku(this, null);
                    }
                }
            }
        }

        public virtual string _9_Od_znaku_String {
            get {
                return Language.Str(_9_Od_znaku, "##");
            }

            set {
                _9_Od_znaku = Language.ValInt(value, "##", null, 0);
            }
        }

        public virtual string Format_9_Znak_rozdzielajacy {
            get {
                return "X";
            }
        }

        public virtual string _9_Znak_rozdzielajacy {
            get {
                return field__9_Znak_rozdzielajacy;
            }

            set {
                // Ninth separator, reduced by ZeroStr with "X" before it is compared.
                if (field__9_Znak_rozdzielajacy != Language.ZeroStr(value, "X")) {
                    field__9_Znak_rozdzielajacy = Language.ZeroStr(value, "X");
                    isDirty__9_Znak_rozdzielajacy = true;
                    if (eventUpdate_9_Znak_rozdzielajacy!= null) {
                        eventUpdate_9_Znak_rozdzielajacy(this, null);
                    }
                }
            }
        }

        public virtual string Format_9_Nazwa_czlonu {
            get {
                return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string _9_Nazwa_czlonu {
            get {
                return field__9_Nazwa_czlonu;
            }

            set {
                // Ninth segment name, thirty positions, the same literal as in
                // Format_9_Nazwa_czlonu.
                if (field__9_Nazwa_czlonu != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")) {
                    field__9_Nazwa_czlonu = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
                    isDirty__9_Nazwa_czlonu = true;
                    if (eventUpdate_9_Nazwa_czlonu!= null) {
                        eventUpdate_9_Nazwa_czlonu(this, null);
                    }
                }
            }
        }

        public virtual string Format_9_Picture {
            get {
                return "U";
            }
        }

        public virtual string _9_Picture {
            get {
                return field__9_Picture;
            }

            set {
                // Ninth picture column. The "U" literal here and the one in Format_9_Picture have
                // to match by hand.
                if (field__9_Picture != Language.ZeroStr(value, "U")) {
                    field__9_Picture = Language.ZeroStr(value, "U");
                    isDirty__9_Picture = true;
                    if (eventUpdate_9_Picture!= null) {
                        eventUpdate_9_Picture(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Empty_Name_40 and _41 are the five-position pair after the ninth group.
        /// </summary>
        public virtual string FormatEmpty_Name_40 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_40 {
            get {
                return field_Empty_Name_40;
            }

            set {
                if (field_Empty_Name_40 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_40 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_40 = true;
                    if (eventUpdateEmpty_Name_40!= null) {
                        eventUpdateEmpty_Name_40(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_41 {
            get {
                return "XXXXX";
            }
        }

        public virtual string Empty_Name_41 {
            get {
                return field_Empty_Name_41;
            }

            set {
                if (field_Empty_Name_41 != Language.ZeroStr(value, "XXXXX")) {
                    field_Empty_Name_41 = Language.ZeroStr(value, "XXXXX");
                    isDirty_Empty_Name_41 = true;
                    if (eventUpdateEmpty_Name_41!= null) {
                        eventUpdateEmpty_Name_41(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_42 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_42 {
            get {
                return field_Empty_Name_42;
            }

            set {
                // Twenty-position Empty_Name_42. A value is stored only after ZeroStr and the !=
                // test show it differs from field_Empty_Name_42.
                if (field_Empty_Name_42 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_42 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_42 = true;
                    if (eventUpdateEmpty_Name_42!= null) {
                        eventUpdateEmpty_Name_42(this, null);
                    }
                }
            }
        }

        public virtual string FormatEmpty_Name_43 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string Empty_Name_43 {
            get {
                return field_Empty_Name_43;
            }

            set {
                // Empty_Name_43 behaves like the other twenty-position columns: the test and the
                // store use one literal, and the flag is set before eventUpdateEmpty_Name_43
                // fires.
                if (field_Empty_Name_43 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
                    field_Empty_Name_43 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_Empty_Name_43 = true;
                    if (eventUpdateEmpty_Name_43!= null) {
                        eventUpdateEmpty_Name_43(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the same twenty-position literal as FormatEmpty_Name_42 and _43, completing the
        /// five pictures of the run after the ninth group.
        /// </summary>
        public virtual string FormatEmpty_Name_44 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        /// <summary>
        /// Tak_Nie_P_4 to Tak_Nie_P_7 follow the pattern of Tak_Nie_P to Tak_Nie_P_3. Each getter
        /// returns what its data_ field holds when read and has no setter, so assignments through
        /// these properties do not compile.
        /// </summary>
        public virtual DataTak_Nie_P Tak_Nie_P_4 {
            get {
                return data_Tak_Nie_P_4;
            }
        }

        public virtual DataTak_Nie_P Tak_Nie_P_5 {
            get {
                return data_Tak_Nie_P_5;
            }
        }

        public virtual DataTak_Nie_P Tak_Nie_P_6 {
            get {
                return data_Tak_Nie_P_6;
            }
        }

        public virtual DataTak_Nie_P Tak_Nie_P_7 {
            get {
                return data_Tak_Nie_P_7;
            }
        }
    }
}
