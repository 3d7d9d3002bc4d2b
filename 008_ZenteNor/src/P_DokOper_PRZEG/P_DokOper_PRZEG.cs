using System;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.P_DokOper_PRZEG
{
	/// <summary>
	///    Represents a program 'DOK_OPER PRZEG'.
	///    Purpose          : Display list of operations report based on user selections.
	///    Translated from  : DOK_OPER PRZEG
	/// </summary>
	public  partial class P_DokOper_PRZEG : ZenteNor.AllPrograms.IP_DokOper_PRZEG
	{
        #region Format
		/// <summary>
		/// These masks are used in three ways: the string setters normalize with them, the _String
		/// properties format and parse with them, and the Format properties return them. RET_ and
		/// v_ fields of the same name use masks with the same text.
		/// </summary>
		private const string format_RET_GrNum = "UUU";
		private const string format_RET_SyDok = "UUU";
		/// <summary>
		/// Every "X" mask below belongs to a bool option, except format_P_Przerzuty, whose field is
		/// stored as text.
		/// </summary>
		private const string format_P_Czy_slownik = "X";
		private const string format_P_PrzychCalk = "X";
		private const string format_P_PrzychCz = "X";
		private const string format_P_RozchCalk = "X";
		private const string format_P_RozchCz = "X";
		private const string format_P_Przerzuty = "X";
		private const string format_P_SpecjalneODPISY = "X";
		private const string format_P_Przekazane = "X";
		private const string format_P_Nieprzekazane = "X";
		private const string format_P_SpecjalnePRZECENA = "X";
		/// <summary>
		/// The header mask is separate from the shorter header text and line masks that follow.
		/// Each field is normalized only with its own mask.
		/// </summary>
		private const string format_v_naglowek = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// The only numeric mask here. It is used for both formatting and parsing of v_klucz.
		/// </summary>
		private const string format_v_klucz = "##";
		private const string format_v_modyfikacja = "X";
		private const string format_v_GrNum = "UUU";
		private const string format_v_1_ = "X";
		private const string format_v_2_ = "X";
		private const string format_v_3_ = "X";
		private const string format_v_4_ = "X";
		private const string format_v_5_ = "X";
		private const string format_v_6_ = "X";
		private const string format_v_naglowek_TXT = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// The line masks and the header text mask are written as the same literal but are separate
		/// constants. Changing one does not change the others.
		/// </summary>
		private const string format_v_kreska_Top = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_kreska_Mid = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_kreska_Bottom = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_kreski_I = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_v_Aktywny_wydruk_dok = "X";
        #endregion Format
		#region Program fields
		/// <summary>
		/// Execution control object used for control execution
		/// in forms and ACTION sections.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Reflection allowing accessing parent variables and call.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool isDirty_RET_GrNum = false;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool isDirty_RET_SyDok = false;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_P_Czy_slownik;
		/// <summary>
		/// Set only by the P_Czy_slownik setter, and only when the value really changes. No setter
		/// ever clears it. The field above has no initializer, so it starts false.
		/// </summary>
		public bool isDirty_P_Czy_slownik;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_P_PrzychCalk;
		/// <summary>
		/// Set on the first real change of P_PrzychCalk. Direct writes to field_P_PrzychCalk bypass
		/// this flag and the event.
		/// </summary>
		public bool isDirty_P_PrzychCalk;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_P_PrzychCz;
		public bool isDirty_P_PrzychCz;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_P_RozchCalk;
		public bool isDirty_P_RozchCalk;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_P_RozchCz;
		/// <summary>
		/// Like the other dirty flags, this one becomes true together with the event and is not
		/// reset by the setter.
		/// </summary>
		public bool isDirty_P_RozchCz;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool isDirty_P_Przerzuty = false;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_P_SpecjalneODPISY;
		/// <summary>
		/// Writing field_P_SpecjalneODPISY directly skips both this flag and
		/// changed_P_SpecjalneODPISY. Only the property keeps them in step.
		/// </summary>
		public bool isDirty_P_SpecjalneODPISY;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_P_Przekazane;
		public bool isDirty_P_Przekazane;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_P_Nieprzekazane;
		public bool isDirty_P_Nieprzekazane;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_P_SpecjalnePRZECENA;
		/// <summary>
		/// Set only by the P_SpecjalnePRZECENA setter.
		/// </summary>
		public bool isDirty_P_SpecjalnePRZECENA;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool isDirty_v_naglowek = false;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public int field_v_klucz;
		/// <summary>
		/// field_v_klucz starts at 0 as an int default. This flag stays false until a different
		/// value is assigned.
		/// </summary>
		public bool isDirty_v_klucz;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_v_modyfikacja;
		/// <summary>
		/// Set only when v_modyfikacja actually changes value.
		/// </summary>
		public bool isDirty_v_modyfikacja;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool isDirty_v_GrNum = false;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_v_1_;
		/// <summary>
		/// The numbered flags v_1_ to v_6_ each have their own dirty flag and event, and none of
		/// them affects the others.
		/// </summary>
		public bool isDirty_v_1_;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_v_2_;
		public bool isDirty_v_2_;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_v_3_;
		public bool isDirty_v_3_;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_v_4_;
		public bool isDirty_v_4_;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_v_5_;
		public bool isDirty_v_5_;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_v_6_;
		public bool isDirty_v_6_;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool isDirty_v_naglowek_TXT = false;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool isDirty_v_kreska_Top = false;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool isDirty_v_kreska_Mid = false;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool isDirty_v_kreska_Bottom = false;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool isDirty_v_kreski_I = false;

		/// <summary>
		/// True after value was changed.
		/// </summary>
		public bool field_v_Aktywny_wydruk_dok;
		/// <summary>
		/// Set only by a real change of v_Aktywny_wydruk_dok through its property.
		/// </summary>
		public bool isDirty_v_Aktywny_wydruk_dok;
		/// <summary>
		/// Parent program for this program, or top most control.
		/// </summary>
		[ParentProgram(true, true)]
		public object parent;
		#endregion Program fields

		#region Fields forward declarations
		private DataEngine DataSource21tableAMParAmor;
		private DataEngine DataSource50tableDefPrzegl;
		private DataEngine DataSource61tableDefPrzegl;
		private DataEngine DataSource72tableDefPrzegl;
		private DataEngine DataSource83tableDefPrzegl;
		private DataEngine DataSource94tableDefPrzegl;
		private DataEngine DataSource105tableDefPrzegl;
		#endregion Fields forward declarations

		#region Task objects
		public Zapisz_def_ TaskZapisz_def_;
		public Pierwszy_Link TaskPierwszy_Link;
		public Generuj_kolumny TaskGeneruj_kolumny;
		public Browse TaskBrowse;
		#endregion Task objects
		#region Declarations of Program References
		public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		public IPlusCzy_Wydruk_Dokum_AktywPROC ProgPlusCzy_Wydruk_Dokum_AktywPROC;
		public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public ISlownikPodgrupKRST ProgSlownikPodgrupKRST;
		#endregion Declarations of Program References

		#region Fields events
		/// <summary>
		/// Each delegate is invoked directly by the setter of the matching property, with this
		/// program as sender and null as EventArgs.
		/// </summary>
		private EventHandler changed_RET_GrNum;
		private EventHandler changed_RET_SyDok;
		private EventHandler changed_P_Czy_slownik;
		private EventHandler changed_P_PrzychCalk;
		private EventHandler changed_P_PrzychCz;
		private EventHandler changed_P_RozchCalk;
		private EventHandler changed_P_RozchCz;
		private EventHandler changed_P_Przerzuty;
		private EventHandler changed_P_SpecjalneODPISY;
		private EventHandler changed_P_Przekazane;
		private EventHandler changed_P_Nieprzekazane;
		private EventHandler changed_P_SpecjalnePRZECENA;
		private EventHandler changed_v_naglowek;
		private EventHandler changed_v_klucz;
		private EventHandler changed_v_modyfikacja;
		private EventHandler changed_v_GrNum;
		private EventHandler changed_v_1_;
		private EventHandler changed_v_2_;
		private EventHandler changed_v_3_;
		private EventHandler changed_v_4_;
		private EventHandler changed_v_5_;
		private EventHandler changed_v_6_;
		private EventHandler changed_v_naglowek_TXT;
		private EventHandler changed_v_kreska_Top;
		private EventHandler changed_v_kreska_Mid;
		private EventHandler changed_v_kreska_Bottom;
		private EventHandler changed_v_kreski_I;
		/// <summary>
		/// The handler runs only when v_Aktywny_wydruk_dok changes through its setter.
		/// </summary>
		private EventHandler changed_v_Aktywny_wydruk_dok;
		#endregion Fields events
		#region Program Tables Links creation
		/// <summary>
		/// Used by: TableAMParAmor in id-21: 2306
		/// </summary>
		public TableAMParAmor tableAMParAmorLink21 = new TableAMParAmor();

		/// <summary>
		/// Used by: TableDefPrzegl in id-50: 5121
		/// </summary>
		public TableDefPrzegl tableDefPrzeglLink50 = new TableDefPrzegl();

		/// <summary>
		/// Used by: TableDefPrzegl in id-61: 6321
		/// </summary>
		public TableDefPrzegl tableDefPrzeglLink61 = new TableDefPrzegl();

		/// <summary>
		/// Used by: TableDefPrzegl in id-72: 7121
		/// </summary>
		public TableDefPrzegl tableDefPrzeglLink72 = new TableDefPrzegl();

		/// <summary>
		/// Used by: TableDefPrzegl in id-83: 8121
		/// </summary>
		public TableDefPrzegl tableDefPrzeglLink83 = new TableDefPrzegl();

		/// <summary>
		/// Used by: TableDefPrzegl in id-94: 9121
		/// </summary>
		public TableDefPrzegl tableDefPrzeglLink94 = new TableDefPrzegl();

		/// <summary>
		/// Used by: TableDefPrzegl in id-105: 10121
		/// </summary>
		public TableDefPrzegl tableDefPrzeglLink105 = new TableDefPrzegl();

		#endregion Program Tables Links creation
		#region Program data objects
		/// <summary>
		/// Each data object is created once per program instance. Its accessor has no setter and
		/// returns the object held in this field.
		/// </summary>
		private DataSySlownik data_P_Baza = new DataSySlownik();
		private DataOperator data_P_Ident = new DataOperator();
		private DataRok data_P_Rok = new DataRok();
		private DataMiesiac data_P_Mc = new DataMiesiac();
		/// <summary>
		/// RET_Rok_S, v_Rok_S, v_Rok, v0_Rok and P_Rok are five separate DataRok objects. Writing
		/// to one does not change the others.
		/// </summary>
		private DataRok data_RET_Rok_S = new DataRok();
		/// <summary>
		/// This initializer repeats the "UUU" literal and does not use format_RET_GrNum. If the
		/// constant changes alone, the starting value stays shaped by the old mask until the first
		/// assignment.
		/// </summary>
		public string field_RET_GrNum = Language.ZeroStr("", "UUU");
		/// <summary>
		/// This initializer repeats the literal of format_RET_SyDok, so any change to that mask
		/// must be made in both places.
		/// </summary>
		public string field_RET_SyDok = Language.ZeroStr("", "UUU");
		private DataNR_dokumentu data_RET_NrDok = new DataNR_dokumentu();
		/// <summary>
		/// The starting text is normalized with the same literal as format_P_Przerzuty. Keep the
		/// two equal.
		/// </summary>
		public string field_P_Przerzuty = Language.ZeroStr("", "X");
		private DataRok data_v0_Rok = new DataRok();
		/// <summary>
		/// The header literal here must stay identical to format_v_naglowek, or the initial value
		/// and later assignments are normalized differently.
		/// </summary>
		public string field_v_naglowek = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		private DataNr_kolejny data_v_kol_od = new DataNr_kolejny();
		private DataRok data_v_Rok = new DataRok();
		private DataMiesiac data_v_Mc = new DataMiesiac();
		private DataKRST data_v_KRST = new DataKRST();
		private DataS_Indeks data_v_NrInw = new DataS_Indeks();
		private DataSY_zakladu_Z data_v_Zakl = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_v_Stan = new DataKonto_anal_();
		private DataRok data_v_Rok_S = new DataRok();
		/// <summary>
		/// This initializer repeats the mask of format_v_GrNum and is not linked to the constant.
		/// </summary>
		public string field_v_GrNum = Language.ZeroStr("", "UUU");
		private DataNR_dokumentu data_v_NrDOk = new DataNR_dokumentu();
		private DataSY_dokumentu_Z data_v_SyDok = new DataSY_dokumentu_Z();
		/// <summary>
		/// v_SyDok and v_GrDok use the same type but are separate objects.
		/// </summary>
		private DataSY_dokumentu_Z data_v_GrDok = new DataSY_dokumentu_Z();
		/// <summary>
		/// The header text and the four line fields are each initialized with their own copy of the
		/// mask literal. Each copy must follow its format_ constant.
		/// </summary>
		public string field_v_naglowek_TXT = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_v_kreska_Top = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_v_kreska_Mid = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_v_kreska_Bottom = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_v_kreski_I = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		private DataNZ_asortymentu data_v_FILTR = new DataNZ_asortymentu();
        #endregion Program data objects
        /// <summary>
        /// Constructor without parent. This program is
        /// the top most program.
        /// </summary>
        public P_DokOper_PRZEG()
        {            
            // parent stays null on this path. This is the variant for a program started without a
            // caller.
            RegisterFields();
        }

		/// <summary>
		/// Constructor with parent. This program is
		/// called from another program.
		/// </summary>
		public P_DokOper_PRZEG(object parentControl)
		{			
			// parent is stored before RegisterFields runs, so registration can already reach the
			// calling control.
			this.parent = parentControl;
			RegisterFields();			
		}
		#region Fields accessors methods
		/// <summary>
		/// DataColumn rekordu slownika programow w systemie SY_SLOWNIK+1 ID
		/// </summary>
        public virtual DataSySlownik P_Baza
        {
            get
            {
                // Returns the stored object, not a new one, so every caller works with the same
                // instance.
                return this.data_P_Baza;
            }
        }
		/// <summary>
		/// DataColumn osoby uruchamiajacej zapis operacji  ID
		/// </summary>
        public virtual DataOperator P_Ident
        {
            get
            {
                return this.data_P_Ident;
            }
        }
		/// <summary>
		/// DataColumn roku obrachunkowego  ID
		/// </summary>
        public virtual DataRok P_Rok
        {
            get
            {
                return this.data_P_Rok;
            }
        }
		/// <summary>
		/// DataColumn miesiaca obrachunkowego  ID
		/// </summary>
        public virtual DataMiesiac P_Mc
        {
            get
            {
                return this.data_P_Mc;
            }
        }
		/// <summary>
		/// DataColumn roku stanu (2 cyfry)  ID
		/// </summary>
        public virtual DataRok RET_Rok_S
        {
            get
            {
                // The same DataRok object is returned on every read.
                return this.data_RET_Rok_S;
            }
        }
		/// <summary>
		/// GrNum - 
		/// Format: "UUU"
		/// </summary>
        public virtual string FormatRET_GrNum
        {
            get
            {
                return format_RET_GrNum;
            }
        }
		/// <summary>
		/// GrNum - 
		/// Format: "UUU"
		/// </summary>
        public virtual string RET_GrNum
        {
            get
            {
                return this.field_RET_GrNum;
            }
            set
            {
                // The incoming value is normalized with format_RET_GrNum before the comparison. An
                // assignment that normalizes to the text already stored counts as no change: the
                // dirty flag is left as it is and no event is raised. The stored value is always
                // the normalized one, never the raw argument.
                if (this.field_RET_GrNum != Language.ZeroStr(value, format_RET_GrNum))
                {                    
                    // The field is written before the dirty flag and the handler run, so a handler
                    // that reads RET_GrNum already sees the new value. Keep this order if more
                    // steps are added.
                    this.field_RET_GrNum = Language.ZeroStr(value, format_RET_GrNum);
                    // on after change RET_GrNum
                    this.isDirty_RET_GrNum = true;
                    // Raised only on a real change. With no subscriber the new value is still
                    // stored and marked dirty.
                    if (changed_RET_GrNum != null)
                    {
                        // The handler gets this program as sender and null as the EventArgs.
                        // Handlers must not read members of the second argument.
                        changed_RET_GrNum(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// SyDok - 
		/// Format: "UUU"
		/// </summary>
        public virtual string FormatRET_SyDok
        {
            get
            {
                return format_RET_SyDok;
            }
        }
		/// <summary>
		/// SyDok - 
		/// Format: "UUU"
		/// </summary>
        public virtual string RET_SyDok
        {
            get
            {
                return this.field_RET_SyDok;
            }
            set
            {
                // Compared after normalization with format_RET_SyDok, the same way as RET_GrNum.
                if (this.field_RET_SyDok != Language.ZeroStr(value, format_RET_SyDok))
                {                    
                    // Stored before the dirty flag and event, so a handler already reads the new
                    // SyDok.
                    this.field_RET_SyDok = Language.ZeroStr(value, format_RET_SyDok);
                    // on after change RET_SyDok
                    this.isDirty_RET_SyDok = true;
                    if (changed_RET_SyDok != null)
                    {
                        changed_RET_SyDok(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// DataColumn numeru dokumentu na dowodzie operacji  ID
		/// </summary>
        public virtual DataNR_dokumentu RET_NrDok
        {
            get
            {
                return this.data_RET_NrDok;
            }
        }
		/// <summary>
		/// Czy_slownik - 
		/// Format: "X"
		/// </summary>
        public virtual string FormatP_Czy_slownik
        {
            get
            {
                return format_P_Czy_slownik;
            }
        }
		/// <summary>
		/// Czy_slownik - 
		/// Format: "X"
		/// </summary>
        public virtual bool P_Czy_slownik
        {
            get
            {
                return this.field_P_Czy_slownik;
            }
            set
            {
                // Plain bool comparison. Assigning the current value does nothing, so the dirty
                // flag and the event mark only real transitions. For example, false to true stores
                // true, sets isDirty_P_Czy_slownik and raises the event once; assigning true again
                // changes nothing.
                if (this.field_P_Czy_slownik != value)
                {                    
                    this.field_P_Czy_slownik = value;
                    // on after change P_Czy_slownik
                    this.isDirty_P_Czy_slownik = true;
                    if (changed_P_Czy_slownik != null)
                    {
                        changed_P_Czy_slownik(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_P_Czy_slownik' as 'X/0' string.
		/// </summary>
        public virtual string P_Czy_slownik_String
        {
            get
            {
                // The text form is rebuilt from the bool on every read and is not cached, so it
                // always follows the current value.
                return Language.Str(P_Czy_slownik, format_P_Czy_slownik);
            }
            set
            {
                // Text input is parsed with Language.ValBool and goes through the P_Czy_slownik
                // setter. Text and bool assignments therefore share one change check, one dirty
                // flag and one event.
                P_Czy_slownik = Language.ValBool(value, format_P_Czy_slownik, null);
            }
        }
		/// <summary>
		/// PrzychCalk - 
		/// Format: "X"
		/// </summary>
        public virtual string FormatP_PrzychCalk
        {
            get
            {
                return format_P_PrzychCalk;
            }
        }
		/// <summary>
		/// PrzychCalk - 
		/// Format: "X"
		/// </summary>
        public virtual bool P_PrzychCalk
        {
            get
            {
                return this.field_P_PrzychCalk;
            }
            set
            {
                if (this.field_P_PrzychCalk != value)
                {                    
                    this.field_P_PrzychCalk = value;
                    // on after change P_PrzychCalk
                    this.isDirty_P_PrzychCalk = true;
                    if (changed_P_PrzychCalk != null)
                    {
                        changed_P_PrzychCalk(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_P_PrzychCalk' as 'X/0' string.
		/// </summary>
        public virtual string P_PrzychCalk_String
        {
            get
            {
                // The text form comes from the current bool and the "X" mask.
                return Language.Str(P_PrzychCalk, format_P_PrzychCalk);
            }
            set
            {
                // Parsed text goes through the P_PrzychCalk setter, so it gets the same change
                // check as a bool assignment.
                P_PrzychCalk = Language.ValBool(value, format_P_PrzychCalk, null);
            }
        }
		/// <summary>
		/// PrzychCz - 
		/// Format: "X"
		/// </summary>
        public virtual string FormatP_PrzychCz
        {
            get
            {
                return format_P_PrzychCz;
            }
        }
		/// <summary>
		/// PrzychCz - 
		/// Format: "X"
		/// </summary>
        public virtual bool P_PrzychCz
        {
            get
            {
                return this.field_P_PrzychCz;
            }
            set
            {
                if (this.field_P_PrzychCz != value)
                {                    
                    this.field_P_PrzychCz = value;
                    // on after change P_PrzychCz
                    this.isDirty_P_PrzychCz = true;
                    if (changed_P_PrzychCz != null)
                    {
                        changed_P_PrzychCz(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_P_PrzychCz' as 'X/0' string.
		/// </summary>
        public virtual string P_PrzychCz_String
        {
            get
            {
                return Language.Str(P_PrzychCz, format_P_PrzychCz);
            }
            set
            {
                P_PrzychCz = Language.ValBool(value, format_P_PrzychCz, null);
            }
        }
		/// <summary>
		/// RozchCalk - 
		/// Format: "X"
		/// </summary>
        public virtual string FormatP_RozchCalk
        {
            get
            {
                return format_P_RozchCalk;
            }
        }
		/// <summary>
		/// RozchCalk - 
		/// Format: "X"
		/// </summary>
        public virtual bool P_RozchCalk
        {
            get
            {
                return this.field_P_RozchCalk;
            }
            set
            {
                if (this.field_P_RozchCalk != value)
                {                    
                    this.field_P_RozchCalk = value;
                    // on after change P_RozchCalk
                    this.isDirty_P_RozchCalk = true;
                    if (changed_P_RozchCalk != null)
                    {
                        changed_P_RozchCalk(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_P_RozchCalk' as 'X/0' string.
		/// </summary>
        public virtual string P_RozchCalk_String
        {
            get
            {
                return Language.Str(P_RozchCalk, format_P_RozchCalk);
            }
            set
            {
                P_RozchCalk = Language.ValBool(value, format_P_RozchCalk, null);
            }
        }
		/// <summary>
		/// RozchCz - 
		/// Format: "X"
		/// </summary>
        public virtual string FormatP_RozchCz
        {
            get
            {
                return format_P_RozchCz;
            }
        }
		/// <summary>
		/// RozchCz - 
		/// Format: "X"
		/// </summary>
        public virtual bool P_RozchCz
        {
            get
            {
                return this.field_P_RozchCz;
            }
            set
            {
                if (this.field_P_RozchCz != value)
                {                    
                    this.field_P_RozchCz = value;
                    // on after change P_RozchCz
                    this.isDirty_P_RozchCz = true;
                    if (changed_P_RozchCz != null)
                    {
                        changed_P_RozchCz(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_P_RozchCz' as 'X/0' string.
		/// </summary>
        public virtual string P_RozchCz_String
        {
            get
            {
                return Language.Str(P_RozchCz, format_P_RozchCz);
            }
            set
            {
                P_RozchCz = Language.ValBool(value, format_P_RozchCz, null);
            }
        }
		/// <summary>
		/// Przerzuty - Przerzuty mozliwe - 
		/// Format: "X"
		/// </summary>
        public virtual string FormatP_Przerzuty
        {
            get
            {
                return format_P_Przerzuty;
            }
        }
		/// <summary>
		/// Przerzuty - Przerzuty mozliwe - 
		/// Format: "X"
		/// </summary>
        public virtual string P_Przerzuty
        {
            get
            {
                return this.field_P_Przerzuty;
            }
            set
            {
                // P_Przerzuty is held as text with an "X" mask, unlike the other option switches,
                // which are bool. It has no _String twin, and its change check compares normalized
                // strings, not bools.
                if (this.field_P_Przerzuty != Language.ZeroStr(value, format_P_Przerzuty))
                {                    
                    this.field_P_Przerzuty = Language.ZeroStr(value, format_P_Przerzuty);
                    // on after change P_Przerzuty
                    this.isDirty_P_Przerzuty = true;
                    if (changed_P_Przerzuty != null)
                    {
                        changed_P_Przerzuty(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// SpecjalneODPISY - Mozliwe specjalne odpisy - 
		/// Format: "X"
		/// </summary>
        public virtual string FormatP_SpecjalneODPISY
        {
            get
            {
                return format_P_SpecjalneODPISY;
            }
        }
		/// <summary>
		/// SpecjalneODPISY - Mozliwe specjalne odpisy - 
		/// Format: "X"
		/// </summary>
        public virtual bool P_SpecjalneODPISY
        {
            get
            {
                return this.field_P_SpecjalneODPISY;
            }
            set
            {
                // A repeated assignment of the same value leaves isDirty_P_SpecjalneODPISY
                // untouched.
                if (this.field_P_SpecjalneODPISY != value)
                {                    
                    this.field_P_SpecjalneODPISY = value;
                    // on after change P_SpecjalneODPISY
                    this.isDirty_P_SpecjalneODPISY = true;
                    if (changed_P_SpecjalneODPISY != null)
                    {
                        changed_P_SpecjalneODPISY(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_P_SpecjalneODPISY' as 'X/0' string.
		/// </summary>
        public virtual string P_SpecjalneODPISY_String
        {
            get
            {
                return Language.Str(P_SpecjalneODPISY, format_P_SpecjalneODPISY);
            }
            set
            {
                P_SpecjalneODPISY = Language.ValBool(value, format_P_SpecjalneODPISY, null);
            }
        }
		/// <summary>
		/// Przekazane - Mozliwe przekazane - 
		/// Format: "X"
		/// </summary>
        public virtual string FormatP_Przekazane
        {
            get
            {
                return format_P_Przekazane;
            }
        }
		/// <summary>
		/// Przekazane - Mozliwe przekazane - 
		/// Format: "X"
		/// </summary>
        public virtual bool P_Przekazane
        {
            get
            {
                return this.field_P_Przekazane;
            }
            set
            {
                if (this.field_P_Przekazane != value)
                {                    
                    this.field_P_Przekazane = value;
                    // on after change P_Przekazane
                    this.isDirty_P_Przekazane = true;
                    if (changed_P_Przekazane != null)
                    {
                        changed_P_Przekazane(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_P_Przekazane' as 'X/0' string.
		/// </summary>
        public virtual string P_Przekazane_String
        {
            get
            {
                return Language.Str(P_Przekazane, format_P_Przekazane);
            }
            set
            {
                P_Przekazane = Language.ValBool(value, format_P_Przekazane, null);
            }
        }
		/// <summary>
		/// Nieprzekazane - Mozliwe nieprzekazane - 
		/// Format: "X"
		/// </summary>
        public virtual string FormatP_Nieprzekazane
        {
            get
            {
                return format_P_Nieprzekazane;
            }
        }
		/// <summary>
		/// Nieprzekazane - Mozliwe nieprzekazane - 
		/// Format: "X"
		/// </summary>
        public virtual bool P_Nieprzekazane
        {
            get
            {
                return this.field_P_Nieprzekazane;
            }
            set
            {
                if (this.field_P_Nieprzekazane != value)
                {                    
                    this.field_P_Nieprzekazane = value;
                    // on after change P_Nieprzekazane
                    this.isDirty_P_Nieprzekazane = true;
                    if (changed_P_Nieprzekazane != null)
                    {
                        changed_P_Nieprzekazane(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_P_Nieprzekazane' as 'X/0' string.
		/// </summary>
        public virtual string P_Nieprzekazane_String
        {
            get
            {
                return Language.Str(P_Nieprzekazane, format_P_Nieprzekazane);
            }
            set
            {
                P_Nieprzekazane = Language.ValBool(value, format_P_Nieprzekazane, null);
            }
        }
		/// <summary>
		/// SpecjalnePRZECENA - Mozliwe specjalne przeceny - 
		/// Format: "X"
		/// </summary>
        public virtual string FormatP_SpecjalnePRZECENA
        {
            get
            {
                return format_P_SpecjalnePRZECENA;
            }
        }
		/// <summary>
		/// SpecjalnePRZECENA - Mozliwe specjalne przeceny - 
		/// Format: "X"
		/// </summary>
        public virtual bool P_SpecjalnePRZECENA
        {
            get
            {
                return this.field_P_SpecjalnePRZECENA;
            }
            set
            {
                // The dirty flag and event react only to a real change.
                if (this.field_P_SpecjalnePRZECENA != value)
                {                    
                    this.field_P_SpecjalnePRZECENA = value;
                    // on after change P_SpecjalnePRZECENA
                    this.isDirty_P_SpecjalnePRZECENA = true;
                    if (changed_P_SpecjalnePRZECENA != null)
                    {
                        changed_P_SpecjalnePRZECENA(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_P_SpecjalnePRZECENA' as 'X/0' string.
		/// </summary>
        public virtual string P_SpecjalnePRZECENA_String
        {
            get
            {
                return Language.Str(P_SpecjalnePRZECENA, format_P_SpecjalnePRZECENA);
            }
            set
            {
                P_SpecjalnePRZECENA = Language.ValBool(value, format_P_SpecjalnePRZECENA, null);
            }
        }
		/// <summary>
		/// DataColumn wstawienia roku operacji do przegladu ekranowego  ID
		/// </summary>
        public virtual DataRok v0_Rok
        {
            get
            {
                // The same object is returned on every read. It is separate from v_Rok.
                return this.data_v0_Rok;
            }
        }
		/// <summary>
		/// naglowek - WSTAW OPERACJE
		/// Format: "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
		/// </summary>
        public virtual string Formatv_naglowek
        {
            get
            {
                return format_v_naglowek;
            }
        }
		/// <summary>
		/// naglowek - WSTAW OPERACJE
		/// Format: "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
		/// </summary>
        public virtual string v_naglowek
        {
            get
            {
                return this.field_v_naglowek;
            }
            set
            {
                // Normalize, compare, store, mark dirty, then notify. This is the same order as
                // RET_GrNum, so an unchanged header raises no event.
                if (this.field_v_naglowek != Language.ZeroStr(value, format_v_naglowek))
                {                    
                    this.field_v_naglowek = Language.ZeroStr(value, format_v_naglowek);
                    // on after change v_naglowek
                    this.isDirty_v_naglowek = true;
                    if (changed_v_naglowek != null)
                    {
                        changed_v_naglowek(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Numer kolejny operacji gospodarczej w danym miesiacu obrach z odliczaniem calkowitym  ID
		/// </summary>
        public virtual DataNr_kolejny v_kol_od
        {
            get
            {
                return this.data_v_kol_od;
            }
        }
		/// <summary>
		/// klucz - 
		/// Format: "##"
		/// </summary>
        public virtual string Formatv_klucz
        {
            get
            {
                // Mask used both to show and to parse the key.
                return format_v_klucz;
            }
        }
		/// <summary>
		/// klucz - 
		/// Format: "##"
		/// </summary>
        public virtual int v_klucz
        {
            get
            {
                return this.field_v_klucz;
            }
            set
            {
                // The int is compared directly. v_klucz_String parses text with Language.ValInt
                // and goes through this setter, so both routes set the same dirty flag and raise
                // the same event.
                if (this.field_v_klucz != value)
                {                    
                    this.field_v_klucz = value;
                    // on after change v_klucz
                    this.isDirty_v_klucz = true;
                    if (changed_v_klucz != null)
                    {
                        changed_v_klucz(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign integer value 'field_v_klucz' with "##" format.
		/// </summary>
        public virtual string v_klucz_String
        {
            get
            {
                // Formatted with the "##" mask on every read. A key of 0, the default, is also
                // passed through the mask and is not treated as empty.
                return Language.Str(v_klucz, format_v_klucz);
            }
            set
            {
                // This setter takes whatever Language.ValInt returns for the text, including what
                // it returns for text it cannot parse.
                v_klucz = Language.ValInt(value, format_v_klucz, null);
            }
        }
		/// <summary>
		/// modyfikacja -
		/// Format: "X"
		/// </summary>
        public virtual string Formatv_modyfikacja
        {
            get
            {
                return format_v_modyfikacja;
            }
        }
		/// <summary>
		/// modyfikacja -
		/// Format: "X"
		/// </summary>
        public virtual bool v_modyfikacja
        {
            get
            {
                return this.field_v_modyfikacja;
            }
            set
            {
                if (this.field_v_modyfikacja != value)
                {                    
                    this.field_v_modyfikacja = value;
                    // on after change v_modyfikacja
                    this.isDirty_v_modyfikacja = true;
                    if (changed_v_modyfikacja != null)
                    {
                        changed_v_modyfikacja(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_v_modyfikacja' as 'X/0' string.
		/// </summary>
        public virtual string v_modyfikacja_String
        {
            get
            {
                return Language.Str(v_modyfikacja, format_v_modyfikacja);
            }
            set
            {
                // Goes through the v_modyfikacja setter; text that parses to the current value
                // raises nothing.
                v_modyfikacja = Language.ValBool(value, format_v_modyfikacja, null);
            }
        }
		/// <summary>
		/// DataColumn wstawianego roku  ID
		/// </summary>
        public virtual DataRok v_Rok
        {
            get
            {
                return this.data_v_Rok;
            }
        }
		/// <summary>
		/// DataColumn wstawianego miesiaca  ID
		/// </summary>
        public virtual DataMiesiac v_Mc
        {
            get
            {
                return this.data_v_Mc;
            }
        }
		/// <summary>
		/// DataColumn symbolu klasyfikacji rodzajowo-skladnikowej wyposazenia numerowego  ID
		/// </summary>
        public virtual DataKRST v_KRST
        {
            get
            {
                return this.data_v_KRST;
            }
        }
		/// <summary>
		/// DataColumn numeru inwentarzowego wyposazenia numerowego  ID
		/// </summary>
        public virtual DataS_Indeks v_NrInw
        {
            get
            {
                return this.data_v_NrInw;
            }
        }
		/// <summary>
		/// DataColumn zakladu wyposazenia numerowego  ID
		/// </summary>
        public virtual DataSY_zakladu_Z v_Zakl
        {
            get
            {
                return this.data_v_Zakl;
            }
        }
		/// <summary>
		/// DataColumn filtra wg. stanu numerowego (wg. miejsca przechowywania)  ID
		/// </summary>
        public virtual DataKonto_anal_ v_Stan
        {
            get
            {
                return this.data_v_Stan;
            }
        }
		/// <summary>
		/// DataColumn roku stanu numerowego na dzien  ID
		/// </summary>
        public virtual DataRok v_Rok_S
        {
            get
            {
                // Returns the same DataRok on every call. It is separate from RET_Rok_S.
                return this.data_v_Rok_S;
            }
        }
		/// <summary>
		/// GrNum - 
		/// Format: "UUU"
		/// </summary>
        public virtual string Formatv_GrNum
        {
            get
            {
                return format_v_GrNum;
            }
        }
		/// <summary>
		/// GrNum - 
		/// Format: "UUU"
		/// </summary>
        public virtual string v_GrNum
        {
            get
            {
                return this.field_v_GrNum;
            }
            set
            {
                // v_GrNum follows the same normalize-and-compare rule as RET_GrNum and uses a mask
                // with the same text. A value copied from one to the other is therefore stored
                // unchanged.
                if (this.field_v_GrNum != Language.ZeroStr(value, format_v_GrNum))
                {                    
                    this.field_v_GrNum = Language.ZeroStr(value, format_v_GrNum);
                    // on after change v_GrNum
                    this.isDirty_v_GrNum = true;
                    if (changed_v_GrNum != null)
                    {
                        changed_v_GrNum(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// DataColumn numeru dokumentu w ktorym wystapila operacja gosp.  ID
		/// </summary>
        public virtual DataNR_dokumentu v_NrDOk
        {
            get
            {
                return this.data_v_NrDOk;
            }
        }
		/// <summary>
		/// DataColumn rodzaju dowodu operacji  ID
		/// </summary>
        public virtual DataSY_dokumentu_Z v_SyDok
        {
            get
            {
                // Returns the stored object; it is separate from v_GrDok.
                return this.data_v_SyDok;
            }
        }
		/// <summary>
		/// DataColumn grupy dowodow operacji  ID
		/// </summary>
        public virtual DataSY_dokumentu_Z v_GrDok
        {
            get
            {
                return this.data_v_GrDok;
            }
        }
		/// <summary>
		/// 1 - 
		/// Format: "X"
		/// </summary>
        public virtual string Formatv_1_
        {
            get
            {
                return format_v_1_;
            }
        }
		/// <summary>
		/// 1 - 
		/// Format: "X"
		/// </summary>
        public virtual bool v_1_
        {
            get
            {
                return this.field_v_1_;
            }
            set
            {
                // Assigning the current value is ignored.
                if (this.field_v_1_ != value)
                {                    
                    this.field_v_1_ = value;
                    // on after change v_1_
                    this.isDirty_v_1_ = true;
                    if (changed_v_1_ != null)
                    {
                        changed_v_1_(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_v_1_' as 'X/0' string.
		/// </summary>
        public virtual string v_1__String
        {
            get
            {
                return Language.Str(v_1_, format_v_1_);
            }
            set
            {
                // Goes through the v_1_ setter, so the flag and event change only if the parsed
                // value differs.
                v_1_ = Language.ValBool(value, format_v_1_, null);
            }
        }
		/// <summary>
		/// 2 - 
		/// Format: "X"
		/// </summary>
        public virtual string Formatv_2_
        {
            get
            {
                return format_v_2_;
            }
        }
		/// <summary>
		/// 2 - 
		/// Format: "X"
		/// </summary>
        public virtual bool v_2_
        {
            get
            {
                return this.field_v_2_;
            }
            set
            {
                if (this.field_v_2_ != value)
                {                    
                    this.field_v_2_ = value;
                    // on after change v_2_
                    this.isDirty_v_2_ = true;
                    if (changed_v_2_ != null)
                    {
                        changed_v_2_(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_v_2_' as 'X/0' string.
		/// </summary>
        public virtual string v_2__String
        {
            get
            {
                return Language.Str(v_2_, format_v_2_);
            }
            set
            {
                v_2_ = Language.ValBool(value, format_v_2_, null);
            }
        }
		/// <summary>
		/// 3 - 
		/// Format: "X"
		/// </summary>
        public virtual string Formatv_3_
        {
            get
            {
                return format_v_3_;
            }
        }
		/// <summary>
		/// 3 - 
		/// Format: "X"
		/// </summary>
        public virtual bool v_3_
        {
            get
            {
                return this.field_v_3_;
            }
            set
            {
                if (this.field_v_3_ != value)
                {                    
                    this.field_v_3_ = value;
                    // on after change v_3_
                    this.isDirty_v_3_ = true;
                    if (changed_v_3_ != null)
                    {
                        changed_v_3_(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_v_3_' as 'X/0' string.
		/// </summary>
        public virtual string v_3__String
        {
            get
            {
                return Language.Str(v_3_, format_v_3_);
            }
            set
            {
                v_3_ = Language.ValBool(value, format_v_3_, null);
            }
        }
		/// <summary>
		/// 4 - 
		/// Format: "X"
		/// </summary>
        public virtual string Formatv_4_
        {
            get
            {
                return format_v_4_;
            }
        }
		/// <summary>
		/// 4 - 
		/// Format: "X"
		/// </summary>
        public virtual bool v_4_
        {
            get
            {
                return this.field_v_4_;
            }
            set
            {
                if (this.field_v_4_ != value)
                {                    
                    this.field_v_4_ = value;
                    // on after change v_4_
                    this.isDirty_v_4_ = true;
                    if (changed_v_4_ != null)
                    {
                        changed_v_4_(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_v_4_' as 'X/0' string.
		/// </summary>
        public virtual string v_4__String
        {
            get
            {
                return Language.Str(v_4_, format_v_4_);
            }
            set
            {
                v_4_ = Language.ValBool(value, format_v_4_, null);
            }
        }
		/// <summary>
		/// 5 - 
		/// Format: "X"
		/// </summary>
        public virtual string Formatv_5_
        {
            get
            {
                return format_v_5_;
            }
        }
		/// <summary>
		/// 5 - 
		/// Format: "X"
		/// </summary>
        public virtual bool v_5_
        {
            get
            {
                return this.field_v_5_;
            }
            set
            {
                if (this.field_v_5_ != value)
                {                    
                    this.field_v_5_ = value;
                    // on after change v_5_
                    this.isDirty_v_5_ = true;
                    if (changed_v_5_ != null)
                    {
                        changed_v_5_(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_v_5_' as 'X/0' string.
		/// </summary>
        public virtual string v_5__String
        {
            get
            {
                return Language.Str(v_5_, format_v_5_);
            }
            set
            {
                v_5_ = Language.ValBool(value, format_v_5_, null);
            }
        }
		/// <summary>
		/// 6 - 
		/// Format: "X"
		/// </summary>
        public virtual string Formatv_6_
        {
            get
            {
                return format_v_6_;
            }
        }
		/// <summary>
		/// 6 - 
		/// Format: "X"
		/// </summary>
        public virtual bool v_6_
        {
            get
            {
                return this.field_v_6_;
            }
            set
            {
                if (this.field_v_6_ != value)
                {                    
                    this.field_v_6_ = value;
                    // on after change v_6_
                    this.isDirty_v_6_ = true;
                    if (changed_v_6_ != null)
                    {
                        changed_v_6_(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// Assign boolean value 'field_v_6_' as 'X/0' string.
		/// </summary>
        public virtual string v_6__String
        {
            get
            {
                return Language.Str(v_6_, format_v_6_);
            }
            set
            {
                // Goes through the v_6_ setter, with the same rule as v_1_ to v_5_.
                v_6_ = Language.ValBool(value, format_v_6_, null);
            }
        }
		/// <summary>
		/// naglowek_TXT - 
		/// Format: "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
		/// </summary>
        public virtual string Formatv_naglowek_TXT
        {
            get
            {
                return format_v_naglowek_TXT;
            }
        }
		/// <summary>
		/// naglowek_TXT - 
		/// Format: "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
		/// </summary>
        public virtual string v_naglowek_TXT
        {
            get
            {
                return this.field_v_naglowek_TXT;
            }
            set
            {
                // The header text is compared after normalization, so an assignment that
                // normalizes to the stored text raises no event.
                if (this.field_v_naglowek_TXT != Language.ZeroStr(value, format_v_naglowek_TXT))
                {                    
                    this.field_v_naglowek_TXT = Language.ZeroStr(value, format_v_naglowek_TXT);
                    // on after change v_naglowek_TXT
                    this.isDirty_v_naglowek_TXT = true;
                    if (changed_v_naglowek_TXT != null)
                    {
                        changed_v_naglowek_TXT(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// kreska_Top - 
		/// Format: "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
		/// </summary>
        public virtual string Formatv_kreska_Top
        {
            get
            {
                return format_v_kreska_Top;
            }
        }
		/// <summary>
		/// kreska_Top - 
		/// Format: "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
		/// </summary>
        public virtual string v_kreska_Top
        {
            get
            {
                return this.field_v_kreska_Top;
            }
            set
            {
                // The line fields keep their normalized text. Assigning text that normalizes to
                // the current line is ignored.
                if (this.field_v_kreska_Top != Language.ZeroStr(value, format_v_kreska_Top))
                {                    
                    this.field_v_kreska_Top = Language.ZeroStr(value, format_v_kreska_Top);
                    // on after change v_kreska_Top
                    this.isDirty_v_kreska_Top = true;
                    if (changed_v_kreska_Top != null)
                    {
                        changed_v_kreska_Top(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// kreska_Mid - 
		/// Format: "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
		/// </summary>
        public virtual string Formatv_kreska_Mid
        {
            get
            {
                return format_v_kreska_Mid;
            }
        }
		/// <summary>
		/// kreska_Mid - 
		/// Format: "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
		/// </summary>
        public virtual string v_kreska_Mid
        {
            get
            {
                return this.field_v_kreska_Mid;
            }
            set
            {
                // Compared after normalization, so assigning the current line again raises no
                // event.
                if (this.field_v_kreska_Mid != Language.ZeroStr(value, format_v_kreska_Mid))
                {                    
                    this.field_v_kreska_Mid = Language.ZeroStr(value, format_v_kreska_Mid);
                    // on after change v_kreska_Mid
                    this.isDirty_v_kreska_Mid = true;
                    if (changed_v_kreska_Mid != null)
                    {
                        changed_v_kreska_Mid(this, null);
                    }
                }                
            }
        }
		/// <summary>
		/// kreska_Bottom - 
		/// Format: "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"
		/// </summary>
        public virtual string Formatv_kreska_Bottom
        {
            // Only the mask is returned here; the line text itself is held in
            // field_v_kreska_Bottom.
            get
            {
                return format_v_kreska_Bottom;
            }
        }
		#endregion Fields accessors methods
    }
}
