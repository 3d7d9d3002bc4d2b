/*
 * Runs a browse window over the rows of a RalsaDex.TableWydrKart table, shown in the BrowseTable_5
 * grid, with four buttons and matching keys that open the child tasks Usun, DopiszMod_ and TAB.
 * Provide hands out one shared instance, Run builds the ExecutionControl and shows the dialog, and
 * InitializeForm then builds the filtered query in InitDatabase and loads the grid. Moving onto a
 * row goes through RowLoadData, DataInitialize and RowInitialize, and leaving an edited row goes
 * through RowFinalize, which writes it back with Update or Insert. Each value change raises an
 * update event that redraws the controls through BindControls, and ProcessKeys drains the keyboard
 * buffer, taking one key per call and then calling itself again. Terminate finalizes the pending
 * row, stops the child tasks, removes the handlers and closes the form.
 */
namespace ZenteNor.PlusWydruk_kartotek_def_MENU
{
    using KMPRuntime.Flow;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using KMPRuntime.UI;
    using KMPRuntime.Attribute;

    /// <summary>
    /// A form that also acts as the task object: it holds the current record in tableWydrKart, five
    /// local symbols with dirty flags and change events, and references to the child tasks it
    /// starts, and it is reached by the grid and the child tasks through TableBrowse.parentTask and
    /// their Provide(this) calls.
    /// </summary>
    public class Browse : Form
    {

            // Constants //
        private const String format_v_sa_rekordy = "X";
        /// <summary>
        /// Format strings passed with each symbol to Language.ZeroStr when a value is stored and to
        /// Language.Str when it is shown on a button, so stored and displayed text always go
        /// through the same format.
        /// </summary>
        private const String format_KL_F3_Usun = "XXXXXXXXXXX";
        private const String format_KL_F4_Dopisz = "XXXXXXXXXXX";
        private const String format_KL_F5_Mod = "XXXXXXXXXXX";
        private const String format_KL_TAB_Oper_Wszyst_ = "XXXXXXXXXXX";

            // Local variables //
        private static Browse singleton = null;
        /// <summary>
        /// Created anew by each Run call and null before the first one; BindControls checks for
        /// null, but most other members dereference it directly, so they should only be reached
        /// after Run.
        /// </summary>
        public ExecutionControl executionControl = null;
        /// <summary>
        /// Registry of every table column and local symbol, addressable by name; it is rebuilt from
        /// scratch by RegisterFields, so it always points at the current tableWydrKart instance.
        /// </summary>
        public FieldStack reflect = null;
        /// <summary>
        /// The record buffer for the current row. ResetData replaces this object, which is why the
        /// update handlers are removed before the swap and added again afterwards.
        /// </summary>
        public RalsaDex.TableWydrKart tableWydrKart = new RalsaDex.TableWydrKart();
        /// <summary>
        /// Stays false until RowInitialize first runs; TaskFinalize reads it to find out whether
        /// any row was ever loaded, and only ResetData sets it back to false.
        /// </summary>
        public bool field_v_sa_rekordy = false;
        public bool isDirty_v_sa_rekordy = false;
        /// <summary>
        /// Each label symbol starts as the empty string passed through ZeroStr with its format, the
        /// same value ResetData puts back when the instance is reused.
        /// </summary>
        public String field_KL_F3_Usun = Language.ZeroStr("", format_KL_F3_Usun);
        public bool isDirty_KL_F3_Usun = false;
        public String field_KL_F4_Dopisz = Language.ZeroStr("", format_KL_F4_Dopisz);
        public bool isDirty_KL_F4_Dopisz = false;
        public String field_KL_F5_Mod = Language.ZeroStr("", format_KL_F5_Mod);
        public bool isDirty_KL_F5_Mod = false;
        public String field_KL_TAB_Oper_Wszyst_ = Language.ZeroStr("", format_KL_TAB_Oper_Wszyst_);
        public bool isDirty_KL_TAB_Oper_Wszyst_ = false;
        /// <summary>
        /// The attribute arguments are read by the runtime and are kept exactly as they are. The
        /// field is assigned by the constructor that takes a parent and by Provide, and
        /// InitDatabase, DataInitialize and RowFinalize all read it.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusWydruk_kartotek_def_MENU parent = null;
        /// <summary>
        /// Null until InitDatabase obtains a source and again after ResetData; DataInitialize
        /// returns false for every row while it is null.
        /// </summary>
        public DataEngine DataSourcetableWydrKart = null;
        /// <summary>
        /// Child tasks started from the button and key handlers; Terminate, CloseForm and
        /// ProcessKeys check each one for null before using it.
        /// </summary>
        public DopiszMod_ TaskDopiszMod_ = null;
        public Usun TaskUsun = null;
        public TAB TaskTAB = null;
        private System.ComponentModel.IContainer components = null;
        public KMPRuntime.UI.WideLabel LabelDefinicje_wydrukow_informacji_o_obiekcie;
        /// <summary>
        /// The grid of rows. InitializeComponent creates it, and each constructor and ResetData
        /// then set its parentTask back to this form.
        /// </summary>
        private ZenteNor.PlusWydruk_kartotek_def_MENU.BrowseTable_5 TableBrowse;
        public KMPRuntime.UI.WideButton Button_11;
        public KMPRuntime.UI.WideButton Button_11_1;
        public KMPRuntime.UI.WideButton Button_11_2;
        public KMPRuntime.UI.WideButton Button_11_3;
        /// <summary>
        /// Off-screen cursor parking control. ResetData shows it, RowInitialize hides it, and
        /// ProcessKeys passes it to CanAcceptKeys when deciding whether keys may be handled.
        /// </summary>
        public CursorParkControl recordInitControl;
        /// <summary>
        /// Off-screen control whose tab index of 52 is what PerformGUI tests for to detect that
        /// focus has run past the last field.
        /// </summary>
        public CursorParkControl recordFinalizeControl;

            // Initialization //
        public Browse()
             : base()
        {
            // InitializeComponent must come first because the last line sets a property on
            // TableBrowse, which only exists once the designer code has run. This constructor
            // leaves parent null; Provide always uses the one that takes a parent.
            InitializeComponent();
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        public Browse(PlusWydruk_kartotek_def_MENU parentControl)
             : base()
        {
            InitializeComponent();
            // The parent is stored before the fields are registered, so it is already set when the
            // form is first used.
            this.parent = parentControl;
            RegisterFields();
            TableBrowse.parentTask = this;
        }

            // Symbol accessors //
        public virtual String Formatv_sa_rekordy
        {
            // Exposes the format constant so other code can format this symbol the same way this
            // form does.
            get
            {
                return format_v_sa_rekordy;
            }
        }

        /// <summary>
        /// Hidden from designer serialization so the form designer does not persist the value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_sa_rekordy
        {
            get
            {
                return this.field_v_sa_rekordy;
            }
            // Assigning the same value does nothing. Only a real change sets the dirty flag and
            // raises the event, and RegisterUpdateHandlers has hooked BindControls to that event,
            // so the screen redraws.
            set
            {
                if (this.field_v_sa_rekordy != value)
                {
                    this.field_v_sa_rekordy = value;
                    isDirty_v_sa_rekordy = true;
                    if (eventUpdate_v_sa_rekordy != null) {
                        eventUpdate_v_sa_rekordy(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// A text view of v_sa_rekordy: the getter formats the flag with format_v_sa_rekordy, and
        /// the setter parses text back with Language.ValBool and goes through the bool property, so
        /// dirty tracking and the event still apply.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String v_sa_rekordy_String
        {
            get
            {
                return Language.Str(v_sa_rekordy, format_v_sa_rekordy);
            }
            set
            {
                v_sa_rekordy = Language.ValBool(value, format_v_sa_rekordy);
            }
        }

        /// <summary>
        /// Exposes the label format so callers can format KL_F3_Usun consistently with this form.
        /// </summary>
        public virtual String FormatKL_F3_Usun
        {
            get
            {
                return format_KL_F3_Usun;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String KL_F3_Usun
        {
            get
            {
                return this.field_KL_F3_Usun;
            }
            // The incoming text is normalized with ZeroStr before it is compared, so a value that
            // normalizes to the stored one neither marks the symbol dirty nor raises its event.
            set
            {
                if (this.field_KL_F3_Usun != Language.ZeroStr(value, format_KL_F3_Usun))
                {
                    this.field_KL_F3_Usun = Language.ZeroStr(value, format_KL_F3_Usun);
                    isDirty_KL_F3_Usun = true;
                    if (eventUpdate_KL_F3_Usun != null) {
                        eventUpdate_KL_F3_Usun(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the label format so callers can format KL_F4_Dopisz consistently with this form.
        /// </summary>
        public virtual String FormatKL_F4_Dopisz
        {
            get
            {
                return format_KL_F4_Dopisz;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String KL_F4_Dopisz
        {
            get
            {
                return this.field_KL_F4_Dopisz;
            }
            // Same normalize, compare, mark dirty and raise steps as KL_F3_Usun; DataInitialize
            // sets this label on every row load, but only the first assignment changes it.
            set
            {
                if (this.field_KL_F4_Dopisz != Language.ZeroStr(value, format_KL_F4_Dopisz))
                {
                    this.field_KL_F4_Dopisz = Language.ZeroStr(value, format_KL_F4_Dopisz);
                    isDirty_KL_F4_Dopisz = true;
                    if (eventUpdate_KL_F4_Dopisz != null) {
                        eventUpdate_KL_F4_Dopisz(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the label format so callers can format KL_F5_Mod consistently with this form.
        /// </summary>
        public virtual String FormatKL_F5_Mod
        {
            get
            {
                return format_KL_F5_Mod;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String KL_F5_Mod
        {
            get
            {
                return this.field_KL_F5_Mod;
            }
            // Same normalize, compare, mark dirty and raise steps as the other label symbols; the
            // event leads to BindControls, which copies the text onto Button_11_2.
            set
            {
                if (this.field_KL_F5_Mod != Language.ZeroStr(value, format_KL_F5_Mod))
                {
                    this.field_KL_F5_Mod = Language.ZeroStr(value, format_KL_F5_Mod);
                    isDirty_KL_F5_Mod = true;
                    if (eventUpdate_KL_F5_Mod != null) {
                        eventUpdate_KL_F5_Mod(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the label format so callers can format KL_TAB_Oper_Wszyst_ consistently with
        /// this form.
        /// </summary>
        public virtual String FormatKL_TAB_Oper_Wszyst_
        {
            get
            {
                return format_KL_TAB_Oper_Wszyst_;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual String KL_TAB_Oper_Wszyst_
        {
            get
            {
                return this.field_KL_TAB_Oper_Wszyst_;
            }
            // Unlike the other labels, this value depends on parent.v_Pokaz_wszystkie when
            // DataInitialize sets it, so it changes when the parent switches between showing all
            // operators and only the current one.
            set
            {
                if (this.field_KL_TAB_Oper_Wszyst_ != Language.ZeroStr(value, format_KL_TAB_Oper_Wszyst_))
                {
                    this.field_KL_TAB_Oper_Wszyst_ = Language.ZeroStr(value, format_KL_TAB_Oper_Wszyst_);
                    isDirty_KL_TAB_Oper_Wszyst_ = true;
                    if (eventUpdate_KL_TAB_Oper_Wszyst_ != null) {
                        eventUpdate_KL_TAB_Oper_Wszyst_(this, null);
                    }
                }
            }
        }


            // Events //
        public event System.EventHandler eventUpdate_v_sa_rekordy;
        /// <summary>
        /// Raised by the property setters only when a value actually changes;
        /// RegisterUpdateHandlers subscribes BindControls to each of these events.
        /// </summary>
        public event System.EventHandler eventUpdate_KL_F3_Usun;
        public event System.EventHandler eventUpdate_KL_F4_Dopisz;
        public event System.EventHandler eventUpdate_KL_F5_Mod;
        public event System.EventHandler eventUpdate_KL_TAB_Oper_Wszyst_;


            // Buffered listeners handling //
        private void RegisterUpdateHandlers()
        {
            // Hooks BindControls to the update event of every column of tableWydrKart and to the
            // five local symbol events, so any value change redraws the grid row and the buttons.
            // Calls must be paired with UnregisterUpdateHandlers, because subscribing twice would
            // make BindControls run twice for each change. Run calls it once, and ResetData and
            // DataInitialize each remove the handlers before adding them back.
            tableWydrKart.Operator.eventUpdate_Operator += new System.EventHandler(BindControls);
            tableWydrKart.SymbolWydr.eventUpdate_Operator += new System.EventHandler(BindControls);
            tableWydrKart.Nazwa.eventUpdate_Nazwa += new System.EventHandler(BindControls);
            tableWydrKart.CzyDomyslny.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.OpisKart.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.Wymiar.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.Konstr_.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.Wyposaz.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.Inwentaryzacja.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.Powierzchnia.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.Kubatura.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.Pojemnosc.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.NazwaZakladu.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.NazwaStankosz.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.NazwaMatOdp.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.Dostawca.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.RodzMaj.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.GospWyk.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.Typ.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.RodzajIGrupaWNP.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.Sezonowosc.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.IloscKontMPK.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.DataZakupu.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.DataPrzychodu.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.DataRozchodu.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.DataPrzyjDoEkspl.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.DataInwent.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.DataPrzeceny.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.WartosciIUmorzenia.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.OdpisyFaktOgolne.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.OdpisyFaktMies.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.ParametryOdp.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.PotencStawki.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.DekretKontMPK.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.CzSklad.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.OpisCzSklad.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.DatyCzSklad.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.DokumentyArch.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.DokumRokuUb.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.DokumRokuBiez.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.Notatnik.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.OpisPojazdu.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableWydrKart.OpisUbezp.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            eventUpdate_v_sa_rekordy += new System.EventHandler(BindControls);
            eventUpdate_KL_F3_Usun += new System.EventHandler(BindControls);
            eventUpdate_KL_F4_Dopisz += new System.EventHandler(BindControls);
            eventUpdate_KL_F5_Mod += new System.EventHandler(BindControls);
            eventUpdate_KL_TAB_Oper_Wszyst_ += new System.EventHandler(BindControls);
        }

        private void UnregisterUpdateHandlers()
        {
            // Removing with a freshly built delegate works because C# delegates compare equal when
            // target and method match. It must run before ResetData replaces tableWydrKart, or the
            // old object would keep references to this form.
            tableWydrKart.Operator.eventUpdate_Operator -= new System.EventHandler(BindControls);
            tableWydrKart.SymbolWydr.eventUpdate_Operator -= new System.EventHandler(BindControls);
            tableWydrKart.Nazwa.eventUpdate_Nazwa -= new System.EventHandler(BindControls);
            tableWydrKart.CzyDomyslny.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.OpisKart.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.Wymiar.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.Konstr_.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.Wyposaz.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.Inwentaryzacja.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.Powierzchnia.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.Kubatura.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.Pojemnosc.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.NazwaZakladu.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.NazwaStankosz.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.NazwaMatOdp.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.Dostawca.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.RodzMaj.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.GospWyk.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.Typ.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.RodzajIGrupaWNP.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.Sezonowosc.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.IloscKontMPK.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.DataZakupu.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.DataPrzychodu.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.DataRozchodu.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.DataPrzyjDoEkspl.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.DataInwent.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.DataPrzeceny.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.WartosciIUmorzenia.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.OdpisyFaktOgolne.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.OdpisyFaktMies.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.ParametryOdp.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.PotencStawki.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.DekretKontMPK.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.CzSklad.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.OpisCzSklad.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.DatyCzSklad.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.DokumentyArch.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.DokumRokuUb.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.DokumRokuBiez.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.Notatnik.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.OpisPojazdu.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            tableWydrKart.OpisUbezp.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
            eventUpdate_v_sa_rekordy -= new System.EventHandler(BindControls);
            eventUpdate_KL_F3_Usun -= new System.EventHandler(BindControls);
            eventUpdate_KL_F4_Dopisz -= new System.EventHandler(BindControls);
            eventUpdate_KL_F5_Mod -= new System.EventHandler(BindControls);
            eventUpdate_KL_TAB_Oper_Wszyst_ -= new System.EventHandler(BindControls);
        }

            // Field handling //
        private void RegisterFields()
        {
            // Builds a new FieldStack each time, then registers every table column followed by the
            // five local symbols. ResetData calls this again after swapping tableWydrKart, so
            // names resolve to the columns of the new object rather than the old one.
            reflect = new FieldStack(this, false);
            tableWydrKart.RegisterOperator(reflect);
            tableWydrKart.RegisterSymbolWydr(reflect);
            tableWydrKart.RegisterNazwa(reflect);
            tableWydrKart.RegisterCzyDomyslny(reflect);
            tableWydrKart.RegisterOpisKart(reflect);
            tableWydrKart.RegisterWymiar(reflect);
            tableWydrKart.RegisterKonstr_(reflect);
            tableWydrKart.RegisterWyposaz(reflect);
            tableWydrKart.RegisterInwentaryzacja(reflect);
            tableWydrKart.RegisterPowierzchnia(reflect);
            tableWydrKart.RegisterKubatura(reflect);
            tableWydrKart.RegisterPojemnosc(reflect);
            tableWydrKart.RegisterNazwaZakladu(reflect);
            tableWydrKart.RegisterNazwaStankosz(reflect);
            tableWydrKart.RegisterNazwaMatOdp(reflect);
            tableWydrKart.RegisterDostawca(reflect);
            tableWydrKart.RegisterRodzMaj(reflect);
            tableWydrKart.RegisterGospWyk(reflect);
            tableWydrKart.RegisterTyp(reflect);
            tableWydrKart.RegisterRodzajIGrupaWNP(reflect);
            tableWydrKart.RegisterSezonowosc(reflect);
            tableWydrKart.RegisterIloscKontMPK(reflect);
            tableWydrKart.RegisterDataZakupu(reflect);
            tableWydrKart.RegisterDataPrzychodu(reflect);
            tableWydrKart.RegisterDataRozchodu(reflect);
            tableWydrKart.RegisterDataPrzyjDoEkspl(reflect);
            tableWydrKart.RegisterDataInwent(reflect);
            tableWydrKart.RegisterDataPrzeceny(reflect);
            tableWydrKart.RegisterWartosciIUmorzenia(reflect);
            tableWydrKart.RegisterOdpisyFaktOgolne(reflect);
            tableWydrKart.RegisterOdpisyFaktMies(reflect);
            tableWydrKart.RegisterParametryOdp(reflect);
            tableWydrKart.RegisterPotencStawki(reflect);
            tableWydrKart.RegisterDekretKontMPK(reflect);
            tableWydrKart.RegisterCzSklad(reflect);
            tableWydrKart.RegisterOpisCzSklad(reflect);
            tableWydrKart.RegisterDatyCzSklad(reflect);
            tableWydrKart.RegisterDokumentyArch(reflect);
            tableWydrKart.RegisterDokumRokuUb(reflect);
            tableWydrKart.RegisterDokumRokuBiez(reflect);
            tableWydrKart.RegisterNotatnik(reflect);
            tableWydrKart.RegisterOpisPojazdu(reflect);
            tableWydrKart.RegisterOpisUbezp(reflect);
            // Each registration passes the name, a null second argument, the value type and four
            // delegates: a getter, a setter through the property (which marks the symbol dirty and
            // raises its event), a raw setter that writes the field directly with no dirty flag
            // and no event, and a dirty-flag query.
            reflect.Register("v-sa rekordy", null, typeof(bool), delegate()
            {
                return v_sa_rekordy;
            }, delegate(Object val)
            {
                v_sa_rekordy = (bool)val;
            }, delegate(Object val)
            {
                field_v_sa_rekordy = (bool)val;
            }, delegate()
            {
                return isDirty_v_sa_rekordy;
            });
            // The raw setter does not go through ZeroStr, so a value written this way is stored
            // without the normalizing that the property setter applies.
            reflect.Register("KL F3 Usun", null, typeof(String), delegate()
            {
                return KL_F3_Usun;
            }, delegate(Object val)
            {
                KL_F3_Usun = (String)val;
            }, delegate(Object val)
            {
                field_KL_F3_Usun = (String)val;
            }, delegate()
            {
                return isDirty_KL_F3_Usun;
            });
            reflect.Register("KL F4 Dopisz", null, typeof(String), delegate()
            {
                return KL_F4_Dopisz;
            }, delegate(Object val)
            {
                KL_F4_Dopisz = (String)val;
            }, delegate(Object val)
            {
                field_KL_F4_Dopisz = (String)val;
            }, delegate()
            {
                return isDirty_KL_F4_Dopisz;
            });
            reflect.Register("KL F5 Mod", null, typeof(String), delegate()
            {
                return KL_F5_Mod;
            }, delegate(Object val)
            {
                KL_F5_Mod = (String)val;
            }, delegate(Object val)
            {
                field_KL_F5_Mod = (String)val;
            }, delegate()
            {
                return isDirty_KL_F5_Mod;
            });
            // The registered name contains dots and a slash while the C# member uses underscores,
            // so lookups through reflect must use this exact string.
            reflect.Register("KL TAB Oper./Wszyst.", null, typeof(String), delegate()
            {
                return KL_TAB_Oper_Wszyst_;
            }, delegate(Object val)
            {
                KL_TAB_Oper_Wszyst_ = (String)val;
            }, delegate(Object val)
            {
                field_KL_TAB_Oper_Wszyst_ = (String)val;
            }, delegate()
            {
                return isDirty_KL_TAB_Oper_Wszyst_;
            });
        }

        /// <summary>
        /// Called right after a row is loaded so that values copied in from the database are not
        /// mistaken for user edits, and it also clears the table's own dirty flags.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_sa_rekordy = false;
            isDirty_KL_F3_Usun = false;
            isDirty_KL_F4_Dopisz = false;
            isDirty_KL_F5_Mod = false;
            isDirty_KL_TAB_Oper_Wszyst_ = false;
            tableWydrKart.ResetDirty();
        }

        /// <summary>
        /// True when any local symbol or any table column has changed since the last ResetDirty;
        /// RowLoadData and Terminate use it to decide whether the current row must go through
        /// RowFinalize first.
        /// </summary>
        private bool IsDirty()
        {
            bool isDirty = false;
            isDirty = isDirty || isDirty_v_sa_rekordy;
            isDirty = isDirty || isDirty_KL_F3_Usun;
            isDirty = isDirty || isDirty_KL_F4_Dopisz;
            isDirty = isDirty || isDirty_KL_F5_Mod;
            isDirty = isDirty || isDirty_KL_TAB_Oper_Wszyst_;
            isDirty = isDirty || tableWydrKart.IsDirty();
            return isDirty;
        }

            // Instance management //
        public static Browse Provide(PlusWydruk_kartotek_def_MENU parentControl)
        {
            // A new instance is built when none exists, when Runtime.CheckParent returns true for
            // the requested parent, or when the current one is hidden. A visible old instance is
            // closed first, while a hidden one is simply replaced. Otherwise the visible instance
            // is reused: it is enabled, given the new parent and cleared by ResetData.
            if ((singleton == null) || Runtime.CheckParent(singleton, singleton.parent, parentControl) || (!singleton.Visible))
            {
                if (singleton != null && singleton.Visible)
                    singleton.Close();
                singleton = new Browse(parentControl);
            }
            else
            {
                singleton.Enabled = true;
                singleton.parent = parentControl;
                singleton.ResetData();
            }
            return singleton;
        }

        /// <summary>
        /// Puts a reused instance back into its freshly constructed state. The order matters: the
        /// handlers come off the old table, the table and symbols are replaced, the dirty flags are
        /// cleared, the grid is reset, and only then are the handlers and the field registry
        /// rebuilt against the new table.
        /// </summary>
        private void ResetData()
        {
            recordInitControl.Visible = true;
            UnregisterUpdateHandlers();
                // Reset fields //
            tableWydrKart = new RalsaDex.TableWydrKart();
            field_v_sa_rekordy = false;
            field_KL_F3_Usun = Language.ZeroStr("", format_KL_F3_Usun);
            field_KL_F4_Dopisz = Language.ZeroStr("", format_KL_F4_Dopisz);
            field_KL_F5_Mod = Language.ZeroStr("", format_KL_F5_Mod);
            field_KL_TAB_Oper_Wszyst_ = Language.ZeroStr("", format_KL_TAB_Oper_Wszyst_);
            // With the source cleared, DataInitialize returns false for every row until
            // InitDatabase has run again.
            DataSourcetableWydrKart = null;
            ResetDirty();
                // Pass instance onto child components //
            TableBrowse.parentTask = this;
            TableBrowse.ResetData();
            RegisterUpdateHandlers();
            RegisterFields();
        }

            // System functions //
        public virtual void TaskFinalize()
        {
            // The IsActive check lets the body run once per activation, because IsActive is set to
            // false at the end. When no row was ever initialized, for example when the filter
            // matched nothing, it starts DopiszMod_ through the same call with no argument that
            // the F4 handler uses.
            if (!executionControl.IsActive)
                return;
            if (!v_sa_rekordy)
            {
                if (TaskDopiszMod_ != null)
                    TaskDopiszMod_.Terminate();
                TaskDopiszMod_ = DopiszMod_.Provide(this);
                TaskDopiszMod_.Run();
                ProcessKeys(true);
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Clearing FinalizeRecord re-arms RowFinalize for the new row. Hiding the park control and
        /// setting v_sa_rekordy mark that a real row is now current, which TaskFinalize checks
        /// later.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            recordInitControl.Visible = false;
            v_sa_rekordy = true;
            ProcessKeys(true);
        }

        /// <summary>
        /// FinalizeRecord makes this run at most once per row until RowInitialize clears it again.
        /// When the parent was opened with PAR_Slownik and the last key was Enter, the row's
        /// Operator and SymbolWydr values are copied back into the parent's PAR_ fields. The row is
        /// then written with Update in update mode and with Insert in create mode.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
                return;
            executionControl.FinalizeRecord = true;
            if (parent.PAR_Slownik && (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEnter)))
            {
                parent.PAR_Operator.Operator = tableWydrKart.Operator.Operator;
                parent.PAR_Nazwa_wydr_.Operator = tableWydrKart.SymbolWydr.Operator;
            }
            ProcessKeys(true);
            if (executionControl.IsUpdateMode)
                tableWydrKart.Update();
            if (executionControl.IsCreateMode)
                tableWydrKart.Insert();
        }

        /// <summary>
        /// Reached from Button_11_3 through EventUserAction11 and shares its body with the Tab key
        /// handler below; the current TAB task is not terminated before Provide is called again.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_11()
        {
            TaskTAB = TAB.Provide(this);
            TaskTAB.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same steps as EventCustomActivationUser_Action_11; ProcessKeys sends the Tab key here
        /// before any other dispatch.
        /// </summary>
        public virtual void EventCustomKeyTab()
        {
            TaskTAB = TAB.Provide(this);
            TaskTAB.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Reached from Button_11_2 through EventUserAction5. Any running DopiszMod_ is terminated
        /// before a new one is provided, and it is started with Run(true), while the F4 path calls
        /// Run() with no argument.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_5()
        {
            if (TaskDopiszMod_ != null)
                TaskDopiszMod_.Terminate();
            TaskDopiszMod_ = DopiszMod_.Provide(this);
            TaskDopiszMod_.Run(true);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same steps as EventCustomActivationUser_Action_5, triggered by the F5 key.
        /// </summary>
        public virtual void EventCustomKeyF5()
        {
            if (TaskDopiszMod_ != null)
                TaskDopiszMod_.Terminate();
            TaskDopiszMod_ = DopiszMod_.Provide(this);
            TaskDopiszMod_.Run(true);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Reached from Button_11_1 through EventUserAction4. It starts DopiszMod_ with Run(), the
        /// same call TaskFinalize makes when the browse finished without loading any row.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_4()
        {
            if (TaskDopiszMod_ != null)
                TaskDopiszMod_.Terminate();
            TaskDopiszMod_ = DopiszMod_.Provide(this);
            TaskDopiszMod_.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same steps as EventCustomActivationUser_Action_4, triggered by the F4 key.
        /// </summary>
        public virtual void EventCustomKeyF4()
        {
            if (TaskDopiszMod_ != null)
                TaskDopiszMod_.Terminate();
            TaskDopiszMod_ = DopiszMod_.Provide(this);
            TaskDopiszMod_.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Reached from Button_11 through EventUserAction3 and starts the Usun task. Unlike the
        /// DopiszMod_ handlers, it does not terminate a previous Usun task first.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_3()
        {
            TaskUsun = Usun.Provide(this);
            TaskUsun.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same steps as EventCustomActivationUser_Action_3, triggered by the F3 key.
        /// </summary>
        public virtual void EventCustomKeyF3()
        {
            TaskUsun = Usun.Provide(this);
            TaskUsun.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Rebuilds the query from scratch, so it runs at form start and again on every cancel or
        /// view-refresh event.
        /// </summary>
        private void InitDatabase()
        {
            // The column with a dot in its name is written in square brackets in this list, while
            // its C# member is Konstr_.
            tableWydrKart.SetFields("Operator,SymbolWydr,Nazwa,CzyDomyslny,OpisKart,Wymiar,[Konstr.],Wyposaz,Inwentaryzacja,Powierzchnia,Kubatura,Pojemnosc,NazwaZakladu,NazwaStankosz,NazwaMatOdp,Dostawca,RodzMaj,GospWyk,Typ,RodzajIGrupaWNP,Sezonowosc,IloscKontMPK,DataZakupu,DataPrzychodu,DataRozchodu,DataPrzyjDoEkspl,DataInwent,DataPrzeceny,WartosciIUmorzenia,OdpisyFaktOgolne,OdpisyFaktMies,ParametryOdp,PotencStawki,DekretKontMPK,CzSklad,OpisCzSklad,DatyCzSklad,DokumentyArch,DokumRokuUb,DokumRokuBiez,Notatnik,OpisPojazdu,OpisUbezp");
            tableWydrKart.CreateTable();
            // Each bound on Operator applies unless its matching Option parameter equals 1. This
            // method supplies only the OperatorMin and OperatorMax values.
            tableWydrKart.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator >= @OperatorMin))) AND ((@OperatorMaxOption = 1) OR ((Operator <= @OperatorMax)))");
            // A custom sort from the ExecutionControl overrides the default order, which comes
            // from tableWydrKart.GetKey(1, true).
            tableWydrKart.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableWydrKart.GetKey(1, true));
            DataSourcetableWydrKart = tableWydrKart.GetSource();
            if (DataSourcetableWydrKart != null)
            {
                // When parent.v_Pokaz_wszystkie is set, the range runs from the empty string to
                // ten 'z' characters. Otherwise both bounds are the upper-cased name from
                // Users.User(0), so for a user "abc" both become PrepareOperator("ABC") and only
                // that operator's rows are listed.
                DataSourcetableWydrKart.AddOption("OperatorMin", tableWydrKart.PrepareOperator(parent.v_Pokaz_wszystkie ? "" : KMPRuntime.Auth.Users.User(0).ToUpper()));
                DataSourcetableWydrKart.AddOption("OperatorMax", tableWydrKart.PrepareOperator(parent.v_Pokaz_wszystkie ? Strings.Repeat("z", 10) : KMPRuntime.Auth.Users.User(0).ToUpper()));
                // Options are added only when a source was returned; with a null source nothing is
                // added, and later row loads simply return false.
                DataSourcetableWydrKart.InitSource();
            }
        }

        public virtual void Run()
        {
            // A new ExecutionControl is created on every Run, and the constructor arguments are
            // kept as they are. The next lines wire PerformGUI as the GUI flow, InitializeForm as
            // the start-up step and Terminate as the shutdown step. Handlers are registered before
            // ShowDialog, so value changes made during the first load already redraw the controls.
            executionControl = new ExecutionControl('Q', true, false, false, false);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Entered from several places, including ProcessKeys, OnClosed and InitializeForm, so the
        /// IsTerminating flag turns every call after the first into a no-op. The order matters: a
        /// pending dirty edit is finalized first, then TaskFinalize may still start DopiszMod_,
        /// then the child tasks are stopped, the handlers are removed and the form is closed.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            if (executionControl.IsEditing && IsDirty())
                RowFinalize();
            TaskFinalize();
            if (TaskDopiszMod_ != null)
                TaskDopiszMod_.Terminate();
            if (TaskUsun != null)
                TaskUsun.Terminate();
            if (TaskTAB != null)
                TaskTAB.Terminate();
            TableBrowse.UnregisterUpdateHandlers();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
        }

        /// <summary>
        /// Clearing singleton makes the next Provide build a fresh instance. IsOnClosed is set
        /// before Terminate so that CloseForm does not call Close a second time on a form that is
        /// already closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            singleton = null;
            executionControl.IsOnClosed = true;
            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// The child task forms are closed first. This form calls Close only when it is still
        /// visible and the call did not come from OnClosed, which avoids closing twice.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskDopiszMod_ != null)
                TaskDopiszMod_.CloseForm();
            if (TaskUsun != null)
                TaskUsun.CloseForm();
            if (TaskTAB != null)
                TaskTAB.CloseForm();
            if (Visible && !executionControl.IsOnClosed)
                Close();
        }

        /// <summary>
        /// A click on the form background sends focus back to the control the flow considers
        /// current, but only while the task is active.
        /// </summary>
        private void Browse_Click(System.Object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }

        /// <summary>
        /// If the window regains focus after the task was deactivated, for example after
        /// TaskFinalize, the dialog state is rebuilt through ReinitDialog.
        /// </summary>
        private void Browse_Activated(System.Object sender, System.EventArgs e)
        {
            if (!executionControl.IsActive)
                executionControl.ReinitDialog(this);
        }

        /// <summary>
        /// Loads row RowNumber into the buffer. Keys are blocked and BindControls is switched off
        /// so that the many assignments in DataInitialize do not redraw one by one. Before moving,
        /// an edited and dirty current row is finalized, and a CurrentDataRow of -1 means there is
        /// no previous row to save. CurrentDataRow is updated even when the row is missing.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
                RowFinalize();
            executionControl.BindControls = false;
            bool Found = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool Error = false;
            executionControl.BindControls = true;
            // Error is never set after its declaration, so the outcome follows Found alone. On
            // success the dirty flags are reset after loading so the loaded values count as
            // unchanged, and BindControls runs a second time because RowInitialize changes
            // v_sa_rekordy.
            if (Found && (!Error))
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Handlers are removed first and added back on each of the three return paths, so that
        /// copying about forty columns does not raise a redraw for every one. The blank-record
        /// branch is taken only in create mode with RowNumber 0; create mode with row 3, or any
        /// other mode with row 0, reads from the data source.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if ((!executionControl.IsCreateMode) || (RowNumber != 0))
            {
                tableWydrKart.ResetIdentity();
                // A missing source or row makes the method return false, which RowLoadData reports
                // as no row found.
                if (DataSourcetableWydrKart == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableWydrKart.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // ResetIdentity above clears the previous row's identity, and ReadIdentity
                // installs this row's, so Update and Delete act on the row that was just read.
                DataRowView currentDataRow = DataSourcetableWydrKart.ReadRow(RowNumber);
                tableWydrKart.ReadIdentity(currentDataRow);
                tableWydrKart.ReadOperator(currentDataRow);
                tableWydrKart.ReadSymbolWydr(currentDataRow);
                tableWydrKart.ReadNazwa(currentDataRow);
                tableWydrKart.ReadCzyDomyslny(currentDataRow);
                tableWydrKart.ReadOpisKart(currentDataRow);
                tableWydrKart.ReadWymiar(currentDataRow);
                tableWydrKart.ReadKonstr_(currentDataRow);
                tableWydrKart.ReadWyposaz(currentDataRow);
                tableWydrKart.ReadInwentaryzacja(currentDataRow);
                tableWydrKart.ReadPowierzchnia(currentDataRow);
                tableWydrKart.ReadKubatura(currentDataRow);
                tableWydrKart.ReadPojemnosc(currentDataRow);
                tableWydrKart.ReadNazwaZakladu(currentDataRow);
                tableWydrKart.ReadNazwaStankosz(currentDataRow);
                tableWydrKart.ReadNazwaMatOdp(currentDataRow);
                tableWydrKart.ReadDostawca(currentDataRow);
                tableWydrKart.ReadRodzMaj(currentDataRow);
                tableWydrKart.ReadGospWyk(currentDataRow);
                tableWydrKart.ReadTyp(currentDataRow);
                tableWydrKart.ReadRodzajIGrupaWNP(currentDataRow);
                tableWydrKart.ReadSezonowosc(currentDataRow);
                tableWydrKart.ReadIloscKontMPK(currentDataRow);
                tableWydrKart.ReadDataZakupu(currentDataRow);
                tableWydrKart.ReadDataPrzychodu(currentDataRow);
                tableWydrKart.ReadDataRozchodu(currentDataRow);
                tableWydrKart.ReadDataPrzyjDoEkspl(currentDataRow);
                tableWydrKart.ReadDataInwent(currentDataRow);
                tableWydrKart.ReadDataPrzeceny(currentDataRow);
                tableWydrKart.ReadWartosciIUmorzenia(currentDataRow);
                tableWydrKart.ReadOdpisyFaktOgolne(currentDataRow);
                tableWydrKart.ReadOdpisyFaktMies(currentDataRow);
                tableWydrKart.ReadParametryOdp(currentDataRow);
                tableWydrKart.ReadPotencStawki(currentDataRow);
                tableWydrKart.ReadDekretKontMPK(currentDataRow);
                tableWydrKart.ReadCzSklad(currentDataRow);
                tableWydrKart.ReadOpisCzSklad(currentDataRow);
                tableWydrKart.ReadDatyCzSklad(currentDataRow);
                tableWydrKart.ReadDokumentyArch(currentDataRow);
                tableWydrKart.ReadDokumRokuUb(currentDataRow);
                tableWydrKart.ReadDokumRokuBiez(currentDataRow);
                tableWydrKart.ReadNotatnik(currentDataRow);
                tableWydrKart.ReadOpisPojazdu(currentDataRow);
                tableWydrKart.ReadOpisUbezp(currentDataRow);
                // The label symbols are assigned on every load through their properties. Only the
                // first assignment, or a change in parent.v_Pokaz_wszystkie, really changes them,
                // and RowLoadData clears the dirty flags this sets.
                KL_F3_Usun = "F3 Usuń";
                KL_F4_Dopisz = "F4 Dopisz";
                KL_F5_Mod = "F5 Mod.";
                KL_TAB_Oper_Wszyst_ = parent.v_Pokaz_wszystkie ? "TAB Oper." : "TAB Wszyst.";
            }
            else
            {
                // A new record starts with empty text in the Operator, SymbolWydr and Nazwa
                // columns and every yes/no column set to false.
                tableWydrKart.ResetIdentity();
                tableWydrKart.Operator.Operator = "";
                tableWydrKart.SymbolWydr.Operator = "";
                tableWydrKart.Nazwa.Nazwa = "";
                tableWydrKart.CzyDomyslny.Tak_Nie_P = false;
                tableWydrKart.OpisKart.Tak_Nie_P = false;
                tableWydrKart.Wymiar.Tak_Nie_P = false;
                tableWydrKart.Konstr_.Tak_Nie_P = false;
                tableWydrKart.Wyposaz.Tak_Nie_P = false;
                tableWydrKart.Inwentaryzacja.Tak_Nie_P = false;
                tableWydrKart.Powierzchnia.Tak_Nie_P = false;
                tableWydrKart.Kubatura.Tak_Nie_P = false;
                tableWydrKart.Pojemnosc.Tak_Nie_P = false;
                tableWydrKart.NazwaZakladu.Tak_Nie_P = false;
                tableWydrKart.NazwaStankosz.Tak_Nie_P = false;
                tableWydrKart.NazwaMatOdp.Tak_Nie_P = false;
                tableWydrKart.Dostawca.Tak_Nie_P = false;
                tableWydrKart.RodzMaj.Tak_Nie_P = false;
                tableWydrKart.GospWyk.Tak_Nie_P = false;
                tableWydrKart.Typ.Tak_Nie_P = false;
                tableWydrKart.RodzajIGrupaWNP.Tak_Nie_P = false;
                tableWydrKart.Sezonowosc.Tak_Nie_P = false;
                tableWydrKart.IloscKontMPK.Tak_Nie_P = false;
                tableWydrKart.DataZakupu.Tak_Nie_P = false;
                tableWydrKart.DataPrzychodu.Tak_Nie_P = false;
                tableWydrKart.DataRozchodu.Tak_Nie_P = false;
                tableWydrKart.DataPrzyjDoEkspl.Tak_Nie_P = false;
                tableWydrKart.DataInwent.Tak_Nie_P = false;
                tableWydrKart.DataPrzeceny.Tak_Nie_P = false;
                tableWydrKart.WartosciIUmorzenia.Tak_Nie_P = false;
                tableWydrKart.OdpisyFaktOgolne.Tak_Nie_P = false;
                tableWydrKart.OdpisyFaktMies.Tak_Nie_P = false;
                tableWydrKart.ParametryOdp.Tak_Nie_P = false;
                tableWydrKart.PotencStawki.Tak_Nie_P = false;
                tableWydrKart.DekretKontMPK.Tak_Nie_P = false;
                tableWydrKart.CzSklad.Tak_Nie_P = false;
                tableWydrKart.OpisCzSklad.Tak_Nie_P = false;
                tableWydrKart.DatyCzSklad.Tak_Nie_P = false;
                tableWydrKart.DokumentyArch.Tak_Nie_P = false;
                tableWydrKart.DokumRokuUb.Tak_Nie_P = false;
                tableWydrKart.DokumRokuBiez.Tak_Nie_P = false;
                tableWydrKart.Notatnik.Tak_Nie_P = false;
                tableWydrKart.OpisPojazdu.Tak_Nie_P = false;
                tableWydrKart.OpisUbezp.Tak_Nie_P = false;
                KL_F3_Usun = "F3 Usuń";
                KL_F4_Dopisz = "F4 Dopisz";
                KL_F5_Mod = "F5 Mod.";
                KL_TAB_Oper_Wszyst_ = parent.v_Pokaz_wszystkie ? "TAB Oper." : "TAB Wszyst.";
            }
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Child tasks Usun and TAB get the keys first; DopiszMod_ is not forwarded keys here.
        /// After CanAcceptKeys, one key is peeked and then pooled from the buffer. Each branch that
        /// handles the key sets it to null so that later branches leave it alone, and whatever is
        /// left goes to the global handler and, when sendKeyBack is true, back to the system. The
        /// method then calls itself to take the next key, stopping when the buffer is empty or keys
        /// are refused.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (TaskUsun != null)
                    TaskUsun.ProcessKeys(sendKeyBack);
                if (TaskTAB != null)
                    TaskTAB.ProcessKeys(sendKeyBack);
                // When the flow will not accept keys, the whole buffer is discarded instead of
                // being kept for later.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                executionControl.DisableKeys = true;
                String key = Keyboard.PeekKeyBuffer();
                // The empty-buffer return is what ends the recursion at the bottom; the finally
                // block still turns DisableKeys back off.
                if (String.IsNullOrEmpty(key))
                    return false;
                key = Keyboard.PoolKeyBuffer();
                if (key == EventDefs.KeyTab)
                {
                    EventCustomKeyTab();
                    key = null;
                }
                if (key == EventDefs.KeyF5)
                {
                    EventCustomKeyF5();
                    key = null;
                }
                if (key == EventDefs.KeyF4)
                {
                    EventCustomKeyF4();
                    key = null;
                }
                if (key == EventDefs.KeyF3)
                {
                    EventCustomKeyF3();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction11))
                {
                    EventCustomActivationUser_Action_11();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction5))
                {
                    EventCustomActivationUser_Action_5();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction4))
                {
                    EventCustomActivationUser_Action_4();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventUserAction3))
                {
                    EventCustomActivationUser_Action_3();
                    key = null;
                }
                // Keys not handled by this form are offered to the main program before the close,
                // cancel and navigation events are checked.
                if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
                    key = null;
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                // Cancel behaves like a view refresh: the query is rebuilt and the grid reloaded,
                // and the task ends if the refresh fails.
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (!TableBrowse.ViewRefresh())
                    {
                        Terminate();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextRow))
                {
                    TableBrowse.NextRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen))
                {
                    TableBrowse.NextScreen();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventEndTable))
                {
                    TableBrowse.LastRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow))
                {
                    TableBrowse.PreviousRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen))
                {
                    TableBrowse.PreviousScreen();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable))
                {
                    TableBrowse.FirstRow();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventLocateaRecord))
                {
                    // A successful search queues a view-refresh event and processes it at once, so
                    // the grid is reloaded around the found record.
                    if (executionControl.SearchRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventLocateNext))
                {
                    if (executionControl.SearchNextRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventDeleteLine))
                {
                    // Deleting is allowed only in update mode and only after the user confirms;
                    // the grid is then refreshed through a queued view-refresh event.
                    if (executionControl.IsUpdateMode && UserMessages.AskDelete())
                    {
                        tableWydrKart.Delete();
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (!TableBrowse.ViewRefresh())
                    {
                        Terminate();
                    }
                    key = null;
                }
                // Select is handled only when the parent set PAR_Slownik; RowFinalize copies the
                // chosen values back to the parent when the last key was Enter, and the task then
                // ends.
                if (parent.PAR_Slownik && Keyboard.IsEventKey(key, EventDefs.EventSelect))
                {
                    RowFinalize();
                    Terminate();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    // When the focused control does not take the key itself, focus moves backwards
                    // with a sent Shift+Tab.
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                        Keyboard.SendShiftTabKey();
                    key = null;
                }
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    // If the focused control does not take the key, the grid moves to the next row
                    // and the method returns true straight away, without the recursive call at the
                    // bottom. This is the only path that returns true, and ProcessCmdKey relies on
                    // it to mark a key as handled.
                    if (!Keyboard.AcceptsKey(key, ActiveControl))
                    {
                        TableBrowse.NextRow();
                        return true;
                    }
                    key = null;
                }
                key = GlobalEventHandler.HandleGlobalEvents(key);
                if (sendKeyBack && key != null)
                    Keyboard.SendKeys(key);
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // The recursive call takes the next buffered key. Its return value is not passed up,
            // so the caller sees true only when the NextField branch was hit during this call.
            ProcessKeys(sendKeyBack);
            return false;
        }

        /// <summary>
        /// The &amp;&amp; chain skips FetchData when InitializeTable fails. ExecuteFlow and
        /// BindControls still run in that case, and only then does the form terminate.
        /// </summary>
        private void InitializeForm()
        {
            bool success = true;
            InitDatabase();
            TableBrowse.LoadData();
            success = success && TableBrowse.InitializeTable(true);
            success = success && TableBrowse.FetchData();
            executionControl.ExecuteFlow(this, null, ActiveControl);
            BindControls();
            if (!success)
                Terminate();
        }

        private void Browse_Shown(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// When focus reaches the tab index of recordFinalizeControl (52), the inner call with 0
        /// returns true at once, and SelectNextControl wraps focus around to the first control.
        /// Every call returns true.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                this.SelectNextControl(this, true, true, true, true);
            }
            return true;
        }

        /// <summary>
        /// Queues the key and processes it with sendKeyBack false, so keys that are not handled are
        /// not sent back to the system.
        /// </summary>
        private void Browse_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }

        /// <summary>
        /// Adapter that lets BindControls be subscribed to EventHandler events; sender and
        /// arguments are ignored.
        /// </summary>
        public virtual void BindControls(System.Object sender, System.EventArgs e)
        {
            BindControls();
        }

        /// <summary>
        /// Copies the buffer to the screen. It does nothing before Run creates the ExecutionControl
        /// or while RowLoadData has binding switched off. The grid cells become read-only in select
        /// mode, and SetTextIfDifferent avoids rewriting text that has not changed.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || (!executionControl.BindControls))
                return;
            if (TableBrowse.SelectedRow != null)
            {
                TableBrowse.SelectedRow.EdittableWydrKart_Operator_Operator.ReadOnly = executionControl.IsSelectMode;
                String EdittableWydrKart_Operator = tableWydrKart.Operator.Operator;
                TableBrowse.SelectedRow.EdittableWydrKart_Operator_Operator.SetTextIfDifferent(EdittableWydrKart_Operator);
                TableBrowse.SelectedRow.EdittableWydrKart_SymbolWydr_Operator.ReadOnly = executionControl.IsSelectMode;
                String EdittableWydrKart_SymbolWydr = tableWydrKart.SymbolWydr.Operator;
                TableBrowse.SelectedRow.EdittableWydrKart_SymbolWydr_Operator.SetTextIfDifferent(EdittableWydrKart_SymbolWydr);
                TableBrowse.SelectedRow.EdittableWydrKart_Nazwa_Nazwa.ReadOnly = executionControl.IsSelectMode;
                String EdittableWydrKart_Nazwa = tableWydrKart.Nazwa.Nazwa;
                TableBrowse.SelectedRow.EdittableWydrKart_Nazwa_Nazwa.SetTextIfDifferent(EdittableWydrKart_Nazwa);
                // The CzyDomyslny flag is shown as the text "Dom" when true and as an empty cell
                // when false.
                String EditEmptyKart_dom__2 = tableWydrKart.CzyDomyslny.Tak_Nie_P ? "Dom" : "";
                TableBrowse.SelectedRow.EditEmpty_Name.SetTextIfDifferent(EditEmptyKart_dom__2);
            }
            // The button captions come from the label symbols through their formats, so they stay
            // empty until DataInitialize first sets the labels.
            Button_11.Text = Language.Str(KL_F3_Usun, format_KL_F3_Usun);
            Button_11_1.Text = Language.Str(KL_F4_Dopisz, format_KL_F4_Dopisz);
            Button_11_2.Text = Language.Str(KL_F5_Mod, format_KL_F5_Mod);
            Button_11_3.Text = Language.Str(KL_TAB_Oper_Wszyst_, format_KL_TAB_Oper_Wszyst_);
            KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
        }

        /// <summary>
        /// Records the button as the current control, and clears the status message only when focus
        /// really moved to a different control.
        /// </summary>
        private void Button_11_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Records this button as the previous control and runs the flow from it to whatever
        /// control is active now.
        /// </summary>
        private void Button_11_Validated(System.Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button_11;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Focus returns to the previous control before the action is queued, so the action runs
        /// with the edit focus where it was. The button itself starts nothing: it queues
        /// EventUserAction3, and ProcessKeys dispatches it to the Usun handler.
        /// </summary>
        private void Button_11_Click(System.Object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction3);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same enter handling as Button_11.
        /// </summary>
        private void Button_11_1_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Same validation flow as Button_11, recording Button_11_1 as the previous control.
        /// </summary>
        private void Button_11_1_Validated(System.Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button_11_1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction4, which ProcessKeys dispatches to the DopiszMod_ handler that
        /// calls Run() with no argument.
        /// </summary>
        private void Button_11_1_Click(System.Object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction4);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same enter handling as Button_11.
        /// </summary>
        private void Button_11_2_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Same validation flow as Button_11, recording Button_11_2 as the previous control.
        /// </summary>
        private void Button_11_2_Validated(System.Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button_11_2;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction5, which ProcessKeys dispatches to the DopiszMod_ handler that
        /// calls Run(true).
        /// </summary>
        private void Button_11_2_Click(System.Object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction5);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same enter handling as Button_11.
        /// </summary>
        private void Button_11_3_Enter(System.Object sender, System.EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Same validation flow as Button_11, recording Button_11_3 as the previous control.
        /// </summary>
        private void Button_11_3_Validated(System.Object sender, System.EventArgs e)
        {
            executionControl.PreviousControl = Button_11_3;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues EventUserAction11, which ProcessKeys dispatches to the TAB task handler.
        /// </summary>
        private void Button_11_3_Click(System.Object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction11);
            ProcessKeys(true);
        }

        /// <summary>
        /// The check on PreviousControl stops the flow from running again when validation repeats
        /// on the same control.
        /// </summary>
        private void recordInitControl_Validated(System.Object sender, System.EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Keys the keyboard layer marks as ignored go straight to base handling. Tab is queued as
        /// the text "&lt;Tab&gt;" and always reported as handled, so Windows Forms does not move
        /// focus on its own. Any other key counts as handled only when ProcessKeys returns true.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            if (keyData == System.Windows.Forms.Keys.Tab)
            {
                Keyboard.KeyPress("<Tab>");
                ProcessKeys(false);
                return true;
            }
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Standard designer disposal: the component container is disposed only on an explicit
        /// dispose, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a title label, the grid, four buttons and two cursor parking controls
        /// placed off-screen at -500, -500. The buttons have TabStop off and empty captions, which
        /// BindControls fills in. recordFinalizeControl gets tab index 52, the value PerformGUI
        /// checks, and KeyPreview lets the form see keys before its child controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelDefinicje_wydrukow_informacji_o_obiekcie = new KMPRuntime.UI.WideLabel();
            this.TableBrowse = new ZenteNor.PlusWydruk_kartotek_def_MENU.BrowseTable_5();
            this.Button_11 = new KMPRuntime.UI.WideButton();
            this.Button_11_1 = new KMPRuntime.UI.WideButton();
            this.Button_11_2 = new KMPRuntime.UI.WideButton();
            this.Button_11_3 = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            this.LabelDefinicje_wydrukow_informacji_o_obiekcie.AllowBreak = true;
            this.LabelDefinicje_wydrukow_informacji_o_obiekcie.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDefinicje_wydrukow_informacji_o_obiekcie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.LabelDefinicje_wydrukow_informacji_o_obiekcie.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDefinicje_wydrukow_informacji_o_obiekcie.Location = new System.Drawing.Point(15, 0);
            this.LabelDefinicje_wydrukow_informacji_o_obiekcie.Name = "LabelDefinicje_wydrukow_informacji_o_obiekcie";
            this.LabelDefinicje_wydrukow_informacji_o_obiekcie.Size = new System.Drawing.Size(480, 13);
            this.LabelDefinicje_wydrukow_informacji_o_obiekcie.TabIndex = 0;
            this.LabelDefinicje_wydrukow_informacji_o_obiekcie.TabStop = false;
            this.LabelDefinicje_wydrukow_informacji_o_obiekcie.Text = "Definicje wydruków informacji o obiekcie";
            this.LabelDefinicje_wydrukow_informacji_o_obiekcie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TableBrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TableBrowse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TableBrowse.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TableBrowse.Location = new System.Drawing.Point(10, 26);
            this.TableBrowse.Name = "TableBrowse";
            this.TableBrowse.Size = new System.Drawing.Size(491, 299);
            this.Button_11.BackColor = System.Drawing.SystemColors.Control;
            this.Button_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.Button_11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_11.Location = new System.Drawing.Point(520, 117);
            this.Button_11.Name = "Button_11";
            this.Button_11.Size = new System.Drawing.Size(96, 23);
            this.Button_11.TabIndex = 0;
            this.Button_11.TabStop = false;
            this.Button_11.Text = "";
            this.Button_11.Click += new System.EventHandler(this.Button_11_Click);
            this.Button_11_1.BackColor = System.Drawing.SystemColors.Control;
            this.Button_11_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.Button_11_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_11_1.Location = new System.Drawing.Point(520, 169);
            this.Button_11_1.Name = "Button_11_1";
            this.Button_11_1.Size = new System.Drawing.Size(96, 23);
            this.Button_11_1.TabIndex = 0;
            this.Button_11_1.TabStop = false;
            this.Button_11_1.Text = "";
            this.Button_11_1.Click += new System.EventHandler(this.Button_11_1_Click);
            this.Button_11_2.BackColor = System.Drawing.SystemColors.Control;
            this.Button_11_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.Button_11_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_11_2.Location = new System.Drawing.Point(520, 221);
            this.Button_11_2.Name = "Button_11_2";
            this.Button_11_2.Size = new System.Drawing.Size(96, 23);
            this.Button_11_2.TabIndex = 0;
            this.Button_11_2.TabStop = false;
            this.Button_11_2.Text = "";
            this.Button_11_2.Click += new System.EventHandler(this.Button_11_2_Click);
            this.Button_11_3.BackColor = System.Drawing.SystemColors.Control;
            this.Button_11_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.Button_11_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Button_11_3.Location = new System.Drawing.Point(520, 273);
            this.Button_11_3.Name = "Button_11_3";
            this.Button_11_3.Size = new System.Drawing.Size(96, 23);
            this.Button_11_3.TabIndex = 0;
            this.Button_11_3.TabStop = false;
            this.Button_11_3.Text = "";
            this.Button_11_3.Click += new System.EventHandler(this.Button_11_3_Click);
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 52;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(632, 335);
            this.Controls.Add(this.Button_11_3);
            this.Controls.Add(this.Button_11_2);
            this.Controls.Add(this.Button_11_1);
            this.Controls.Add(this.Button_11);
            this.Controls.Add(this.TableBrowse);
            this.Controls.Add(this.LabelDefinicje_wydrukow_informacji_o_obiekcie);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(82, 44);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Browse";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = null;
            this.Activated += new System.EventHandler(this.Browse_Activated);
            this.Click += new System.EventHandler(this.Browse_Click);
            this.Shown += new System.EventHandler(this.Browse_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
