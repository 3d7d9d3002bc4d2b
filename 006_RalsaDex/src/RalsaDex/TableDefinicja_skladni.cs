/*
 * Holds one record of a SQL-backed table as typed properties and tracks which values have changed.
 * Nine repeated groups of values (prefixed _1_ to _9_) each have a length, a start position, a
 * separator, several text values and five Empty_Name values, and each value has its own format
 * constant. Each string setter shown normalizes the incoming value with Language.ZeroStr against
 * that format. Only when the normalized value differs from the stored one does it store it, set
 * the matching isDirty_ flag and invoke the matching eventUpdate_ delegate; int setters do the
 * same with a plain comparison. The _String companions convert int values to and from text through
 * Language.Str and Language.ValInt with the same format, so they pass through the int setters and
 * their change tracking. SourceName picks the table name from a list of overrides before falling
 * back to the original, and SQLSafeSourceName passes it through DataEngine.MakeSafeName.
 */
using System;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Database;
namespace RalsaDex
{
	public partial class TableDefinicja_skladni : KMPRuntime.Database.ISqlTable  
	{
       #region Private Format strings
	/// <summary>
	/// Each format constant is passed to Language.ZeroStr by its string setter, or to Language.Str
	/// and Language.ValInt by its _String wrapper, and is exposed unchanged by the matching Format
	/// getter. Editing one therefore changes how that value is normalized, compared, rendered and
	/// parsed all at once. The BazaPole and Klucz_obszaru pictures are ten characters long.
	/// </summary>
	private const string format_BazaPole="UUUUUUUUUU";
	private const string format_Klucz_obszaru="UUUUUUUUUU";
	/// <summary>
	/// Int values use a two-character '##' picture both to render through Language.Str and to parse
	/// through Language.ValInt; the int setter itself never consults it.
	/// </summary>
	private const string format_Max_dl_pola="##";
	private const string format_Ilosc_czlonow="##";
	/// <summary>
	/// Start of group _1_. Groups _2_ to _9_ below repeat the same seven pictures in the same
	/// order: Dlugosc, Funkcja_wypelniaj_, Klucz_funkcji, Od_znaku, Znak_rozdzielajacy,
	/// Nazwa_czlonu, Picture. Each group is followed by five Empty_Name pictures, so keeping the
	/// groups alike means editing all nine.
	/// </summary>
	private const string format__1_Dlugosc="##";
	private const string format__1_Funkcja_wypelniaj_="XXX";
	private const string format__1_Klucz_funkcji="XXXXXXXXXXXXXXX";
	private const string format__1_Od_znaku="##";
	private const string format__1_Znak_rozdzielajacy="X";
	private const string format__1_Nazwa_czlonu="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format__1_Picture="U";
	/// <summary>
	/// The Empty_Name suffix keeps counting across groups instead of restarting. Group 1 owns
	/// Empty_Name to Empty_Name_4, and group n owns suffixes 5n-5 to 5n-1. For example, group 2
	/// owns _5 to _9 and group 9 owns _40 to _44. In every group the first two pictures are five
	/// characters and the last three are twenty.
	/// </summary>
	private const string format_Empty_Name="XXXXX";
	private const string format_Empty_Name_1="XXXXX";
	private const string format_Empty_Name_2="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_3="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_4="XXXXXXXXXXXXXXXXXXXX";
	/// <summary>
	/// Group _2_ repeats group _1_'s pictures exactly; only the name prefix differs.
	/// </summary>
	private const string format__2_Dlugosc="##";
	private const string format__2_Funkcja_wypelniaj_="XXX";
	private const string format__2_Klucz_funkcji="XXXXXXXXXXXXXXX";
	private const string format__2_Od_znaku="##";
	private const string format__2_Znak_rozdzielajacy="X";
	private const string format__2_Nazwa_czlonu="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format__2_Picture="U";
	/// <summary>
	/// Group _2_'s Empty_Name formats, suffixes _5 to _9 by the 5n-5 to 5n-1 rule.
	/// </summary>
	private const string format_Empty_Name_5="XXXXX";
	private const string format_Empty_Name_6="XXXXX";
	private const string format_Empty_Name_7="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_8="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_9="XXXXXXXXXXXXXXXXXXXX";
	private const string format__3_Dlugosc="##";
	private const string format__3_Funkcja_wypelniaj_="XXX";
	private const string format__3_Klucz_funkcji="XXXXXXXXXXXXXXX";
	private const string format__3_Od_znaku="##";
	private const string format__3_Znak_rozdzielajacy="X";
	private const string format__3_Nazwa_czlonu="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format__3_Picture="U";
	private const string format_Empty_Name_10="XXXXX";
	private const string format_Empty_Name_11="XXXXX";
	private const string format_Empty_Name_12="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_13="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_14="XXXXXXXXXXXXXXXXXXXX";
	private const string format__4_Dlugosc="##";
	private const string format__4_Funkcja_wypelniaj_="XXX";
	private const string format__4_Klucz_funkcji="XXXXXXXXXXXXXXX";
	private const string format__4_Od_znaku="##";
	private const string format__4_Znak_rozdzielajacy="X";
	private const string format__4_Nazwa_czlonu="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format__4_Picture="U";
	private const string format_Empty_Name_15="XXXXX";
	private const string format_Empty_Name_16="XXXXX";
	private const string format_Empty_Name_17="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_18="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_19="XXXXXXXXXXXXXXXXXXXX";
	/// <summary>
	/// Group _5_, the middle of the nine identical groups.
	/// </summary>
	private const string format__5_Dlugosc="##";
	private const string format__5_Funkcja_wypelniaj_="XXX";
	private const string format__5_Klucz_funkcji="XXXXXXXXXXXXXXX";
	private const string format__5_Od_znaku="##";
	private const string format__5_Znak_rozdzielajacy="X";
	private const string format__5_Nazwa_czlonu="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format__5_Picture="U";
	private const string format_Empty_Name_20="XXXXX";
	private const string format_Empty_Name_21="XXXXX";
	private const string format_Empty_Name_22="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_23="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_24="XXXXXXXXXXXXXXXXXXXX";
	private const string format__6_Dlugosc="##";
	private const string format__6_Funkcja_wypelniaj_="XXX";
	private const string format__6_Klucz_funkcji="XXXXXXXXXXXXXXX";
	private const string format__6_Od_znaku="##";
	private const string format__6_Znak_rozdzielajacy="X";
	private const string format__6_Nazwa_czlonu="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format__6_Picture="U";
	private const string format_Empty_Name_25="XXXXX";
	private const string format_Empty_Name_26="XXXXX";
	private const string format_Empty_Name_27="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_28="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_29="XXXXXXXXXXXXXXXXXXXX";
	private const string format__7_Dlugosc="##";
	private const string format__7_Funkcja_wypelniaj_="XXX";
	private const string format__7_Klucz_funkcji="XXXXXXXXXXXXXXX";
	private const string format__7_Od_znaku="##";
	private const string format__7_Znak_rozdzielajacy="X";
	private const string format__7_Nazwa_czlonu="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format__7_Picture="U";
	private const string format_Empty_Name_30="XXXXX";
	private const string format_Empty_Name_31="XXXXX";
	private const string format_Empty_Name_32="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_33="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_34="XXXXXXXXXXXXXXXXXXXX";
	private const string format__8_Dlugosc="##";
	private const string format__8_Funkcja_wypelniaj_="XXX";
	private const string format__8_Klucz_funkcji="XXXXXXXXXXXXXXX";
	private const string format__8_Od_znaku="##";
	private const string format__8_Znak_rozdzielajacy="X";
	private const string format__8_Nazwa_czlonu="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format__8_Picture="U";
	private const string format_Empty_Name_35="XXXXX";
	private const string format_Empty_Name_36="XXXXX";
	private const string format_Empty_Name_37="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_38="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_39="XXXXXXXXXXXXXXXXXXXX";
	/// <summary>
	/// Last group; its Empty_Name formats end at suffix _44, matching the last isDirty_ flag and
	/// changed_ handler below.
	/// </summary>
	private const string format__9_Dlugosc="##";
	private const string format__9_Funkcja_wypelniaj_="XXX";
	private const string format__9_Klucz_funkcji="XXXXXXXXXXXXXXX";
	private const string format__9_Od_znaku="##";
	private const string format__9_Znak_rozdzielajacy="X";
	private const string format__9_Nazwa_czlonu="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	private const string format__9_Picture="U";
	private const string format_Empty_Name_40="XXXXX";
	private const string format_Empty_Name_41="XXXXX";
	private const string format_Empty_Name_42="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_43="XXXXXXXXXXXXXXXXXXXX";
	private const string format_Empty_Name_44="XXXXXXXXXXXXXXXXXXXX";
        #endregion
        #region Private Fields
		private string whereFilter;
		private string fields;
		private string order;
		private DataRowView dataRowView;
		private int identity;
		/// <summary>
		/// The isDirty_ flags are public and start false. A property setter sets its flag to true
		/// only when the stored value actually changes, and nothing in these setters sets a flag
		/// back to false.
		/// </summary>
		public bool isDirty_BazaPole=false;
		public bool isDirty_Klucz_obszaru=false;
		/// <summary>
		/// The int backing fields are public, so assigning one directly bypasses the property
		/// setter: no isDirty_ flag is set and no eventUpdate_ delegate runs.
		/// </summary>
		public int field_Max_dl_pola=0;
		public bool isDirty_Max_dl_pola=false;
		public int field_Ilosc_czlonow=0;
		public bool isDirty_Ilosc_czlonow=false;
		/// <summary>
		/// Group _1_ state. Only its two int values, Dlugosc and Od_znaku, have backing fields
		/// declared here, but every value in the group, int or string, has its own isDirty_ flag.
		/// The same layout repeats for groups _2_ to _9_.
		/// </summary>
		public int field__1_Dlugosc=0;
		public bool isDirty__1_Dlugosc=false;
		public bool isDirty__1_Funkcja_wypelniaj_=false;
		public bool isDirty__1_Klucz_funkcji=false;
		public int field__1_Od_znaku=0;
		public bool isDirty__1_Od_znaku=false;
		public bool isDirty__1_Znak_rozdzielajacy=false;
		public bool isDirty__1_Nazwa_czlonu=false;
		public bool isDirty__1_Picture=false;
		/// <summary>
		/// Dirty flags for group _1_'s five Empty_Name values, bare Empty_Name through
		/// Empty_Name_4.
		/// </summary>
		public bool isDirty_Empty_Name=false;
		public bool isDirty_Empty_Name_1=false;
		public bool isDirty_Empty_Name_2=false;
		public bool isDirty_Empty_Name_3=false;
		public bool isDirty_Empty_Name_4=false;
		public int field__2_Dlugosc=0;
		public bool isDirty__2_Dlugosc=false;
		public bool isDirty__2_Funkcja_wypelniaj_=false;
		public bool isDirty__2_Klucz_funkcji=false;
		public int field__2_Od_znaku=0;
		public bool isDirty__2_Od_znaku=false;
		public bool isDirty__2_Znak_rozdzielajacy=false;
		public bool isDirty__2_Nazwa_czlonu=false;
		public bool isDirty__2_Picture=false;
		public bool isDirty_Empty_Name_5=false;
		public bool isDirty_Empty_Name_6=false;
		public bool isDirty_Empty_Name_7=false;
		public bool isDirty_Empty_Name_8=false;
		public bool isDirty_Empty_Name_9=false;
		public int field__3_Dlugosc=0;
		public bool isDirty__3_Dlugosc=false;
		public bool isDirty__3_Funkcja_wypelniaj_=false;
		public bool isDirty__3_Klucz_funkcji=false;
		public int field__3_Od_znaku=0;
		public bool isDirty__3_Od_znaku=false;
		public bool isDirty__3_Znak_rozdzielajacy=false;
		public bool isDirty__3_Nazwa_czlonu=false;
		public bool isDirty__3_Picture=false;
		public bool isDirty_Empty_Name_10=false;
		public bool isDirty_Empty_Name_11=false;
		public bool isDirty_Empty_Name_12=false;
		public bool isDirty_Empty_Name_13=false;
		public bool isDirty_Empty_Name_14=false;
		public int field__4_Dlugosc=0;
		public bool isDirty__4_Dlugosc=false;
		public bool isDirty__4_Funkcja_wypelniaj_=false;
		public bool isDirty__4_Klucz_funkcji=false;
		public int field__4_Od_znaku=0;
		public bool isDirty__4_Od_znaku=false;
		public bool isDirty__4_Znak_rozdzielajacy=false;
		public bool isDirty__4_Nazwa_czlonu=false;
		public bool isDirty__4_Picture=false;
		public bool isDirty_Empty_Name_15=false;
		public bool isDirty_Empty_Name_16=false;
		public bool isDirty_Empty_Name_17=false;
		public bool isDirty_Empty_Name_18=false;
		public bool isDirty_Empty_Name_19=false;
		public int field__5_Dlugosc=0;
		public bool isDirty__5_Dlugosc=false;
		public bool isDirty__5_Funkcja_wypelniaj_=false;
		public bool isDirty__5_Klucz_funkcji=false;
		public int field__5_Od_znaku=0;
		public bool isDirty__5_Od_znaku=false;
		public bool isDirty__5_Znak_rozdzielajacy=false;
		public bool isDirty__5_Nazwa_czlonu=false;
		public bool isDirty__5_Picture=false;
		public bool isDirty_Empty_Name_20=false;
		public bool isDirty_Empty_Name_21=false;
		public bool isDirty_Empty_Name_22=false;
		public bool isDirty_Empty_Name_23=false;
		public bool isDirty_Empty_Name_24=false;
		public int field__6_Dlugosc=0;
		public bool isDirty__6_Dlugosc=false;
		public bool isDirty__6_Funkcja_wypelniaj_=false;
		public bool isDirty__6_Klucz_funkcji=false;
		public int field__6_Od_znaku=0;
		public bool isDirty__6_Od_znaku=false;
		public bool isDirty__6_Znak_rozdzielajacy=false;
		public bool isDirty__6_Nazwa_czlonu=false;
		public bool isDirty__6_Picture=false;
		public bool isDirty_Empty_Name_25=false;
		public bool isDirty_Empty_Name_26=false;
		public bool isDirty_Empty_Name_27=false;
		public bool isDirty_Empty_Name_28=false;
		public bool isDirty_Empty_Name_29=false;
		public int field__7_Dlugosc=0;
		public bool isDirty__7_Dlugosc=false;
		public bool isDirty__7_Funkcja_wypelniaj_=false;
		public bool isDirty__7_Klucz_funkcji=false;
		public int field__7_Od_znaku=0;
		public bool isDirty__7_Od_znaku=false;
		public bool isDirty__7_Znak_rozdzielajacy=false;
		public bool isDirty__7_Nazwa_czlonu=false;
		public bool isDirty__7_Picture=false;
		public bool isDirty_Empty_Name_30=false;
		public bool isDirty_Empty_Name_31=false;
		public bool isDirty_Empty_Name_32=false;
		public bool isDirty_Empty_Name_33=false;
		public bool isDirty_Empty_Name_34=false;
		public int field__8_Dlugosc=0;
		public bool isDirty__8_Dlugosc=false;
		public bool isDirty__8_Funkcja_wypelniaj_=false;
		public bool isDirty__8_Klucz_funkcji=false;
		public int field__8_Od_znaku=0;
		public bool isDirty__8_Od_znaku=false;
		public bool isDirty__8_Znak_rozdzielajacy=false;
		public bool isDirty__8_Nazwa_czlonu=false;
		public bool isDirty__8_Picture=false;
		public bool isDirty_Empty_Name_35=false;
		public bool isDirty_Empty_Name_36=false;
		public bool isDirty_Empty_Name_37=false;
		public bool isDirty_Empty_Name_38=false;
		public bool isDirty_Empty_Name_39=false;
		/// <summary>
		/// Group _9_ state, the last block of backing fields and dirty flags before the handler
		/// fields.
		/// </summary>
		public int field__9_Dlugosc=0;
		public bool isDirty__9_Dlugosc=false;
		public bool isDirty__9_Funkcja_wypelniaj_=false;
		public bool isDirty__9_Klucz_funkcji=false;
		public int field__9_Od_znaku=0;
		public bool isDirty__9_Od_znaku=false;
		public bool isDirty__9_Znak_rozdzielajacy=false;
		public bool isDirty__9_Nazwa_czlonu=false;
		public bool isDirty__9_Picture=false;
		public bool isDirty_Empty_Name_40=false;
		public bool isDirty_Empty_Name_41=false;
		public bool isDirty_Empty_Name_42=false;
		public bool isDirty_Empty_Name_43=false;
		public bool isDirty_Empty_Name_44=false;
		/// <summary>
		/// One private EventHandler per value, in the same order as the isDirty_ flags. The setters
		/// shown invoke the eventUpdate_ delegates rather than these.
		/// </summary>
		private EventHandler changed_BazaPole;
		private EventHandler changed_Klucz_obszaru;
		private EventHandler changed_Max_dl_pola;
		private EventHandler changed_Ilosc_czlonow;
		private EventHandler changed__1_Dlugosc;
		private EventHandler changed__1_Funkcja_wypelniaj_;
		private EventHandler changed__1_Klucz_funkcji;
		private EventHandler changed__1_Od_znaku;
		private EventHandler changed__1_Znak_rozdzielajacy;
		private EventHandler changed__1_Nazwa_czlonu;
		private EventHandler changed__1_Picture;
		private EventHandler changed_Empty_Name;
		private EventHandler changed_Empty_Name_1;
		private EventHandler changed_Empty_Name_2;
		private EventHandler changed_Empty_Name_3;
		private EventHandler changed_Empty_Name_4;
		private EventHandler changed__2_Dlugosc;
		private EventHandler changed__2_Funkcja_wypelniaj_;
		private EventHandler changed__2_Klucz_funkcji;
		private EventHandler changed__2_Od_znaku;
		private EventHandler changed__2_Znak_rozdzielajacy;
		private EventHandler changed__2_Nazwa_czlonu;
		private EventHandler changed__2_Picture;
		private EventHandler changed_Empty_Name_5;
		private EventHandler changed_Empty_Name_6;
		private EventHandler changed_Empty_Name_7;
		private EventHandler changed_Empty_Name_8;
		private EventHandler changed_Empty_Name_9;
		private EventHandler changed__3_Dlugosc;
		private EventHandler changed__3_Funkcja_wypelniaj_;
		private EventHandler changed__3_Klucz_funkcji;
		private EventHandler changed__3_Od_znaku;
		private EventHandler changed__3_Znak_rozdzielajacy;
		private EventHandler changed__3_Nazwa_czlonu;
		private EventHandler changed__3_Picture;
		private EventHandler changed_Empty_Name_10;
		private EventHandler changed_Empty_Name_11;
		private EventHandler changed_Empty_Name_12;
		private EventHandler changed_Empty_Name_13;
		private EventHandler changed_Empty_Name_14;
		private EventHandler changed__4_Dlugosc;
		private EventHandler changed__4_Funkcja_wypelniaj_;
		private EventHandler changed__4_Klucz_funkcji;
		private EventHandler changed__4_Od_znaku;
		private EventHandler changed__4_Znak_rozdzielajacy;
		private EventHandler changed__4_Nazwa_czlonu;
		private EventHandler changed__4_Picture;
		private EventHandler changed_Empty_Name_15;
		private EventHandler changed_Empty_Name_16;
		private EventHandler changed_Empty_Name_17;
		private EventHandler changed_Empty_Name_18;
		private EventHandler changed_Empty_Name_19;
		private EventHandler changed__5_Dlugosc;
		private EventHandler changed__5_Funkcja_wypelniaj_;
		private EventHandler changed__5_Klucz_funkcji;
		private EventHandler changed__5_Od_znaku;
		private EventHandler changed__5_Znak_rozdzielajacy;
		private EventHandler changed__5_Nazwa_czlonu;
		private EventHandler changed__5_Picture;
		private EventHandler changed_Empty_Name_20;
		private EventHandler changed_Empty_Name_21;
		private EventHandler changed_Empty_Name_22;
		private EventHandler changed_Empty_Name_23;
		private EventHandler changed_Empty_Name_24;
		private EventHandler changed__6_Dlugosc;
		private EventHandler changed__6_Funkcja_wypelniaj_;
		private EventHandler changed__6_Klucz_funkcji;
		private EventHandler changed__6_Od_znaku;
		private EventHandler changed__6_Znak_rozdzielajacy;
		private EventHandler changed__6_Nazwa_czlonu;
		private EventHandler changed__6_Picture;
		private EventHandler changed_Empty_Name_25;
		private EventHandler changed_Empty_Name_26;
		private EventHandler changed_Empty_Name_27;
		private EventHandler changed_Empty_Name_28;
		private EventHandler changed_Empty_Name_29;
		private EventHandler changed__7_Dlugosc;
		private EventHandler changed__7_Funkcja_wypelniaj_;
		private EventHandler changed__7_Klucz_funkcji;
		private EventHandler changed__7_Od_znaku;
		private EventHandler changed__7_Znak_rozdzielajacy;
		private EventHandler changed__7_Nazwa_czlonu;
		private EventHandler changed__7_Picture;
		private EventHandler changed_Empty_Name_30;
		private EventHandler changed_Empty_Name_31;
		private EventHandler changed_Empty_Name_32;
		private EventHandler changed_Empty_Name_33;
		private EventHandler changed_Empty_Name_34;
		private EventHandler changed__8_Dlugosc;
		private EventHandler changed__8_Funkcja_wypelniaj_;
		private EventHandler changed__8_Klucz_funkcji;
		private EventHandler changed__8_Od_znaku;
		private EventHandler changed__8_Znak_rozdzielajacy;
		private EventHandler changed__8_Nazwa_czlonu;
		private EventHandler changed__8_Picture;
		private EventHandler changed_Empty_Name_35;
		private EventHandler changed_Empty_Name_36;
		private EventHandler changed_Empty_Name_37;
		private EventHandler changed_Empty_Name_38;
		private EventHandler changed_Empty_Name_39;
		private EventHandler changed__9_Dlugosc;
		private EventHandler changed__9_Funkcja_wypelniaj_;
		private EventHandler changed__9_Klucz_funkcji;
		private EventHandler changed__9_Od_znaku;
		private EventHandler changed__9_Znak_rozdzielajacy;
		private EventHandler changed__9_Nazwa_czlonu;
		private EventHandler changed__9_Picture;
		private EventHandler changed_Empty_Name_40;
		private EventHandler changed_Empty_Name_41;
		private EventHandler changed_Empty_Name_42;
		private EventHandler changed_Empty_Name_43;
		private EventHandler changed_Empty_Name_44;
		#endregion
		#region Private properties
		/// <summary>
		/// Works like the top of a stack. If tempSourceName holds [A, B], the name is B; once B is
		/// removed it is A; with the list empty it is origSourceName.
		/// </summary>
		private string SourceName
		{
            get
            {
                // The last entry in tempSourceName, when present, overrides origSourceName; an
                // empty list falls back to the original name.
                if (tempSourceName.Count > 0)
                {
                    // Count - 1 indexes the most recently added entry, and the Count > 0 check
                    // above keeps this index from being -1.
                    return tempSourceName[tempSourceName.Count - 1];
                }
                else
                {
                    return origSourceName;
                }
            }
		}
        #endregion
		/// <summary>
		/// Runs the current SourceName through DataEngine.MakeSafeName on every read. Nothing is
		/// cached, so the result follows any change to tempSourceName immediately.
		/// </summary>
		private string SQLSafeSourceName
		{
		    get {
		        return DataEngine.MakeSafeName(SourceName);
		    }
		}
		#region Public properties
        /// <summary>
        /// Format getters are virtual and return the private picture, so code outside the class can
        /// apply the same format the setter uses.
        /// </summary>
        public virtual string FormatBazaPole
        {
            get { return format_BazaPole; }
        }
        public virtual string BazaPole
        {
            get { return field_BazaPole; }
            // The incoming value is normalized with Language.ZeroStr before the comparison.
            // Assigning a value that normalizes to what is already stored leaves isDirty_BazaPole
            // unchanged and invokes no delegate.
            set {
              if (field_BazaPole != Language.ZeroStr(value, format_BazaPole))
              {
                  // ZeroStr runs a second time here with the same arguments, so the stored value
                  // is the normalized form, not the raw input. A getter read right after a set may
                  // therefore differ from what was assigned.
                  field_BazaPole=Language.ZeroStr(value, format_BazaPole);
                  // The flag is set before the delegate is invoked, so a handler that reads
                  // isDirty_BazaPole already sees true.
                  isDirty_BazaPole = true;
                  // The delegate receives this as sender and null as its event arguments, so
                  // handlers must not dereference the arguments. The null check skips the call
                  // when no handler is attached.
                  if (this.eventUpdate_BazaPole != null) eventUpdate_BazaPole(this, null);
              }
            }
        }
        public virtual string FormatKlucz_obszaru
        {
            get { return format_Klucz_obszaru; }
        }
        /// <summary>
        /// Same normalize, compare, store, flag, invoke sequence as BazaPole, using the
        /// Klucz_obszaru picture.
        /// </summary>
        public virtual string Klucz_obszaru
        {
            get { return field_Klucz_obszaru; }
            set {
              if (field_Klucz_obszaru != Language.ZeroStr(value, format_Klucz_obszaru))
              {
                  field_Klucz_obszaru=Language.ZeroStr(value, format_Klucz_obszaru);
                  isDirty_Klucz_obszaru = true;
                  if (this.eventUpdate_Klucz_obszaru != null) eventUpdate_Klucz_obszaru(this, null);
              }
            }
        }
        public virtual string FormatMax_dl_pola
        {
            get { return format_Max_dl_pola; }
        }
        public virtual int Max_dl_pola
        {
            get { return field_Max_dl_pola; }
            set {
              // An int setter compares the raw value without normalizing it. Any distinct int is
              // stored and marks the value dirty; for example, 123 is kept as is even though the
              // picture has two characters, and how Language.Str renders it is left to that
              // method.
              if (field_Max_dl_pola != value)
              {
                  field_Max_dl_pola=value;
                  isDirty_Max_dl_pola = true;
                  if (this.eventUpdate_Max_dl_pola != null) eventUpdate_Max_dl_pola(this, null);
              }
            }
        }
        /// <summary>
        /// The get side formats Max_dl_pola through Language.Str with its picture. The set side
        /// parses text with Language.ValInt and assigns the result through the int property, so
        /// dirty tracking and the delegate still apply.
        /// </summary>
        public virtual string Max_dl_pola_String
        {
            get { return Language.Str(Max_dl_pola, format_Max_dl_pola); }
            set {
                // ValInt receives null and 0 as its third and fourth arguments. The parsed value
                // goes through the property, never straight into field_Max_dl_pola.
                this.Max_dl_pola = Language.ValInt(value, format_Max_dl_pola, null, 0);
            }
        }
        public virtual string FormatIlosc_czlonow
        {
            get { return format_Ilosc_czlonow; }
        }
        /// <summary>
        /// Follows the same int change-tracking pattern as Max_dl_pola, with its own flag and
        /// delegate.
        /// </summary>
        public virtual int Ilosc_czlonow
        {
            get { return field_Ilosc_czlonow; }
            set {
              if (field_Ilosc_czlonow != value)
              {
                  field_Ilosc_czlonow=value;
                  isDirty_Ilosc_czlonow = true;
                  if (this.eventUpdate_Ilosc_czlonow != null) eventUpdate_Ilosc_czlonow(this, null);
              }
            }
        }
        /// <summary>
        /// Text view of Ilosc_czlonow, parsed and rendered with the two-character picture.
        /// </summary>
        public virtual string Ilosc_czlonow_String
        {
            get { return Language.Str(Ilosc_czlonow, format_Ilosc_czlonow); }
            set {
                this.Ilosc_czlonow = Language.ValInt(value, format_Ilosc_czlonow, null, 0);
            }
        }
        public virtual string Format_1_Dlugosc
        {
            get { return format__1_Dlugosc; }
        }
        /// <summary>
        /// First value of group _1_. The leading underscore lets the group number sit at the front
        /// of the identifier, which C# does not allow for a bare digit.
        /// </summary>
        public virtual int _1_Dlugosc
        {
            get { return field__1_Dlugosc; }
            set {
              if (field__1_Dlugosc != value)
              {
                  field__1_Dlugosc=value;
                  isDirty__1_Dlugosc = true;
                  if (this.eventUpdate__1_Dlugosc != null) eventUpdate__1_Dlugosc(this, null);
              }
            }
        }
        /// <summary>
        /// Setting this string re-enters the _1_Dlugosc setter, so an unchanged parsed value marks
        /// nothing dirty.
        /// </summary>
        public virtual string _1_Dlugosc_String
        {
            get { return Language.Str(_1_Dlugosc, format__1_Dlugosc); }
            set {
                this._1_Dlugosc = Language.ValInt(value, format__1_Dlugosc, null, 0);
            }
        }
        public virtual string Format_1_Funkcja_wypelniaj_
        {
            get { return format__1_Funkcja_wypelniaj_; }
        }
        /// <summary>
        /// Three-character picture. A value that ZeroStr normalizes to the current contents
        /// produces no change.
        /// </summary>
        public virtual string _1_Funkcja_wypelniaj_
        {
            get { return field__1_Funkcja_wypelniaj_; }
            set {
              if (field__1_Funkcja_wypelniaj_ != Language.ZeroStr(value, format__1_Funkcja_wypelniaj_))
              {
                  field__1_Funkcja_wypelniaj_=Language.ZeroStr(value, format__1_Funkcja_wypelniaj_);
                  isDirty__1_Funkcja_wypelniaj_ = true;
                  if (this.eventUpdate__1_Funkcja_wypelniaj_ != null) eventUpdate__1_Funkcja_wypelniaj_(this, null);
              }
            }
        }
        public virtual string Format_1_Klucz_funkcji
        {
            get { return format__1_Klucz_funkcji; }
        }
        /// <summary>
        /// Fifteen-character picture, otherwise the same string pattern as BazaPole.
        /// </summary>
        public virtual string _1_Klucz_funkcji
        {
            get { return field__1_Klucz_funkcji; }
            set {
              if (field__1_Klucz_funkcji != Language.ZeroStr(value, format__1_Klucz_funkcji))
              {
                  field__1_Klucz_funkcji=Language.ZeroStr(value, format__1_Klucz_funkcji);
                  isDirty__1_Klucz_funkcji = true;
                  if (this.eventUpdate__1_Klucz_funkcji != null) eventUpdate__1_Klucz_funkcji(this, null);
              }
            }
        }
        public virtual string Format_1_Od_znaku
        {
            get { return format__1_Od_znaku; }
        }
        /// <summary>
        /// Group _1_'s second int value; it uses the int pattern with a raw comparison and no
        /// normalization.
        /// </summary>
        public virtual int _1_Od_znaku
        {
            get { return field__1_Od_znaku; }
            set {
              if (field__1_Od_znaku != value)
              {
                  field__1_Od_znaku=value;
                  isDirty__1_Od_znaku = true;
                  if (this.eventUpdate__1_Od_znaku != null) eventUpdate__1_Od_znaku(this, null);
              }
            }
        }
        /// <summary>
        /// Text view of _1_Od_znaku. Parsing goes through ValInt and then the int setter.
        /// </summary>
        public virtual string _1_Od_znaku_String
        {
            get { return Language.Str(_1_Od_znaku, format__1_Od_znaku); }
            set {
                this._1_Od_znaku = Language.ValInt(value, format__1_Od_znaku, null, 0);
            }
        }
        public virtual string Format_1_Znak_rozdzielajacy
        {
            get { return format__1_Znak_rozdzielajacy; }
        }
        /// <summary>
        /// One-character picture; the setter stores the ZeroStr-normalized value under that
        /// picture.
        /// </summary>
        public virtual string _1_Znak_rozdzielajacy
        {
            get { return field__1_Znak_rozdzielajacy; }
            set {
              if (field__1_Znak_rozdzielajacy != Language.ZeroStr(value, format__1_Znak_rozdzielajacy))
              {
                  field__1_Znak_rozdzielajacy=Language.ZeroStr(value, format__1_Znak_rozdzielajacy);
                  isDirty__1_Znak_rozdzielajacy = true;
                  if (this.eventUpdate__1_Znak_rozdzielajacy != null) eventUpdate__1_Znak_rozdzielajacy(this, null);
              }
            }
        }
        public virtual string Format_1_Nazwa_czlonu
        {
            get { return format__1_Nazwa_czlonu; }
        }
        /// <summary>
        /// Thirty-character picture, the widest in each group.
        /// </summary>
        public virtual string _1_Nazwa_czlonu
        {
            get { return field__1_Nazwa_czlonu; }
            set {
              if (field__1_Nazwa_czlonu != Language.ZeroStr(value, format__1_Nazwa_czlonu))
              {
                  field__1_Nazwa_czlonu=Language.ZeroStr(value, format__1_Nazwa_czlonu);
                  isDirty__1_Nazwa_czlonu = true;
                  if (this.eventUpdate__1_Nazwa_czlonu != null) eventUpdate__1_Nazwa_czlonu(this, null);
              }
            }
        }
        public virtual string Format_1_Picture
        {
            get { return format__1_Picture; }
        }
        /// <summary>
        /// One-character 'U' picture, shared by the Picture value of every group.
        /// </summary>
        public virtual string _1_Picture
        {
            get { return field__1_Picture; }
            set {
              if (field__1_Picture != Language.ZeroStr(value, format__1_Picture))
              {
                  field__1_Picture=Language.ZeroStr(value, format__1_Picture);
                  isDirty__1_Picture = true;
                  if (this.eventUpdate__1_Picture != null) eventUpdate__1_Picture(this, null);
              }
            }
        }
        /// <summary>
        /// Read-only. It returns data_Czy_def_kontrolna_ typed as DataTak_Nie_P and, unlike its
        /// neighbours, has no format, setter, isDirty_ flag or update delegate here.
        /// </summary>
        public virtual DataTak_Nie_P Czy_def_kontrolna_ { get { return data_Czy_def_kontrolna_; } }
        public virtual string FormatEmpty_Name
        {
            get { return format_Empty_Name; }
        }
        /// <summary>
        /// Five-character picture. Group _1_'s five Empty_Name values each follow the full string
        /// pattern with their own flag and delegate.
        /// </summary>
        public virtual string Empty_Name
        {
            get { return field_Empty_Name; }
            set {
              if (field_Empty_Name != Language.ZeroStr(value, format_Empty_Name))
              {
                  field_Empty_Name=Language.ZeroStr(value, format_Empty_Name);
                  isDirty_Empty_Name = true;
                  if (this.eventUpdate_Empty_Name != null) eventUpdate_Empty_Name(this, null);
              }
            }
        }
        public virtual string FormatEmpty_Name_1
        {
            get { return format_Empty_Name_1; }
        }
        public virtual string Empty_Name_1
        {
            get { return field_Empty_Name_1; }
            set {
              if (field_Empty_Name_1 != Language.ZeroStr(value, format_Empty_Name_1))
              {
                  field_Empty_Name_1=Language.ZeroStr(value, format_Empty_Name_1);
                  isDirty_Empty_Name_1 = true;
                  if (this.eventUpdate_Empty_Name_1 != null) eventUpdate_Empty_Name_1(this, null);
              }
            }
        }
        public virtual string FormatEmpty_Name_2
        {
            get { return format_Empty_Name_2; }
        }
        /// <summary>
        /// Empty_Name_2 through Empty_Name_4 use twenty-character pictures and otherwise behave
        /// like Empty_Name.
        /// </summary>
        public virtual string Empty_Name_2
        {
            get { return field_Empty_Name_2; }
            set {
              if (field_Empty_Name_2 != Language.ZeroStr(value, format_Empty_Name_2))
              {
                  field_Empty_Name_2=Language.ZeroStr(value, format_Empty_Name_2);
                  isDirty_Empty_Name_2 = true;
                  if (this.eventUpdate_Empty_Name_2 != null) eventUpdate_Empty_Name_2(this, null);
              }
            }
        }
        public virtual string FormatEmpty_Name_3
        {
            get { return format_Empty_Name_3; }
        }
        public virtual string Empty_Name_3
        {
            get { return field_Empty_Name_3; }
            set {
              if (field_Empty_Name_3 != Language.ZeroStr(value, format_Empty_Name_3))
              {
                  field_Empty_Name_3=Language.ZeroStr(value, format_Empty_Name_3);
                  isDirty_Empty_Name_3 = true;
                  if (this.eventUpdate_Empty_Name_3 != null) eventUpdate_Empty_Name_3(this, null);
              }
            }
        }
        public virtual string FormatEmpty_Name_4
        {
            get { return format_Empty_Name_4; }
        }
        public virtual string Empty_Name_4
        {
            get { return field_Empty_Name_4; }
            set {
              if (field_Empty_Name_4 != Language.ZeroStr(value, format_Empty_Name_4))
              {
                  field_Empty_Name_4=Language.ZeroStr(value, format_Empty_Name_4);
                  isDirty_Empty_Name_4 = true;
                  if (this.eventUpdate_Empty_Name_4 != null) eventUpdate_Empty_Name_4(this, null);
              }
            }
        }
        /// <summary>
        /// Start of group _2_'s properties; each mirrors its group _1_ counterpart and touches only
        /// _2_ fields, flags and delegates.
        /// </summary>
        public virtual string Format_2_Dlugosc
        {
            get { return format__2_Dlugosc; }
        }
        /// <summary>
        /// Group _2_ length. Changing it never touches _1_Dlugosc or its dirty flag.
        /// </summary>
        public virtual int _2_Dlugosc
        {
            get { return field__2_Dlugosc; }
            set {
              if (field__2_Dlugosc != value)
              {
                  field__2_Dlugosc=value;
                  isDirty__2_Dlugosc = true;
                  if (this.eventUpdate__2_Dlugosc != null) eventUpdate__2_Dlugosc(this, null);
              }
            }
        }
        /// <summary>
        /// Text view of _2_Dlugosc with the same ValInt and Str round trip as group _1_.
        /// </summary>
        public virtual string _2_Dlugosc_String
        {
            get { return Language.Str(_2_Dlugosc, format__2_Dlugosc); }
            set {
                this._2_Dlugosc = Language.ValInt(value, format__2_Dlugosc, null, 0);
            }
        }
        public virtual string Format_2_Funkcja_wypelniaj_
        {
            get { return format__2_Funkcja_wypelniaj_; }
        }
        /// <summary>
        /// Three-character picture, handled like _1_Funkcja_wypelniaj_.
        /// </summary>
        public virtual string _2_Funkcja_wypelniaj_
        {
            get { return field__2_Funkcja_wypelniaj_; }
            set {
              if (field__2_Funkcja_wypelniaj_ != Language.ZeroStr(value, format__2_Funkcja_wypelniaj_))
              {
                  field__2_Funkcja_wypelniaj_=Language.ZeroStr(value, format__2_Funkcja_wypelniaj_);
                  isDirty__2_Funkcja_wypelniaj_ = true;
                  if (this.eventUpdate__2_Funkcja_wypelniaj_ != null) eventUpdate__2_Funkcja_wypelniaj_(this, null);
              }
            }
        }
        public virtual string Format_2_Klucz_funkcji
        {
            get { return format__2_Klucz_funkcji; }
        }
        /// <summary>
        /// Fifteen-character picture, handled like _1_Klucz_funkcji.
        /// </summary>
        public virtual string _2_Klucz_funkcji
        {
            get { return field__2_Klucz_funkcji; }
            set {
              if (field__2_Klucz_funkcji != Language.ZeroStr(value, format__2_Klucz_funkcji))
              {
                  field__2_Klucz_funkcji=Language.ZeroStr(value, format__2_Klucz_funkcji);
                  isDirty__2_Klucz_funkcji = true;
                  if (this.eventUpdate__2_Klucz_funkcji != null) eventUpdate__2_Klucz_funkcji(this, null);
              }
            }
        }
        public virtual string Format_2_Od_znaku
        {
            get { return format__2_Od_znaku; }
        }
        /// <summary>
        /// Group _2_'s Od_znaku follows the int pattern of _1_Od_znaku with its own flag and
        /// delegate.
        /// </summary>
        public virtual int _2_Od_znaku
        {
            get { return field__2_Od_znaku; }
            set {
              if (field__2_Od_znaku != value)
              {
                  field__2_Od_znaku=value;
                  isDirty__2_Od_znaku = true;
                  if (this.eventUpdate__2_Od_znaku != null) eventUpdate__2_Od_znaku(this, null);
              }
            }
        }
        #endregion
	}
}
