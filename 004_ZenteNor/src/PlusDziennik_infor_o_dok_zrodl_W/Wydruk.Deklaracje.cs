/*
 * Holds the state that Wydruk's pieces share during one printout. That state covers the Selekcja
 * caller, the data engines, the order-key parts and forty-eight decimal totals: twelve per level,
 * from level 3 down to level 0. The totals are created once with the object and exposed through
 * read-only properties, so callers change the values inside them but never replace them. Razem_0
 * reads the level 0 ones and its forms write parsed strings back into them. Each scalar variable
 * pairs a public backing field with a dirty flag and an update event. The setters change the
 * field, set the flag and raise the event only when the value really changes. Writing the public
 * field directly skips both the flag and the event.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    /// <summary>
    /// The declarations of Wydruk that its pieces use and Wydruk.ProcessKeys.cs does not hold: the
    /// caller, the data sources of its links, the three parts of the order key, the totals of the
    /// operations of each kind (full and partial income, full and partial disposal) at the levels
    /// 3 (document symbol) to 0 (the printout), and its variables with their update events, which
    /// the handler pieces name eventUpdate_Pole01 to Pole10 in the order the fields are registered.
    /// </summary>
    public partial class Wydruk
    {
        /// <summary>
        /// Picture strings returned by the Format properties. The string setters also pass values
        /// through ZeroStr with them before storing.
        /// </summary>
        private const string format_v_sezon_nr = "##";
        private const string format_v_Korekta = "XXXXXXXXXXXXXXXX";
        private const string format_v_DotUlgUl_1 = "XXXXXXXXXXXXXXXX";
        private const string format_v_DotUlgUl_2 = "XXXXXXXXXXXXXXXX";
        private const string format_v_DotUlgUl_3 = "XXXXXXXXXXXXXXXX";
        private const string format_v_druk_1_linia = "X";
        private const string format_v_druk_2_linia = "X";
        private const string format_v_druk_3_linia = "X";
        private const string format_vs_byla_nowa_strona = "X";
        private const string format_v_przew_dl_output = "##";

        /// <summary>
        /// Caller of this printout. The constructor that takes a Selekcja sets it before
        /// RegisterFields runs. Razem_0 reads its parent's P_Szeroki flag through this link.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;

        /// <summary>
        /// Only this engine is public. The three engines below can be reached only from inside
        /// Wydruk.
        /// </summary>
        public DataEngine DataSourcetableROB_DokOper_Dzienik;
        private DataEngine DataSource74tableAMSZakl;
        private DataEngine DataSource80tableAMStanKosz;
        private DataEngine DataSource88tableAMSlDok;

        /// <summary>
        /// The three parts of the order key, each created once with the object.
        /// </summary>
        private DataTresc data_Czlon_1 = new DataTresc();
        private DataTresc data_Czlon_2 = new DataTresc();
        private DataTresc data_Czlon_3 = new DataTresc();

        /// <summary>
        /// Level 3 totals. Each level has twelve: Milaro and Roz, each split into Ca and Cz, times
        /// WP, Um and OdpBiez. Levels 2, 1 and 0 below repeat the same pattern.
        /// </summary>
        private DataS_Kwota data_v_MilaroCa_3_WP = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCa_3_Um = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCa_3_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCz_3_WP = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCz_3_Um = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCz_3_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_RozCa_3_WP = new DataS_Kwota();
        private DataS_Kwota data_v_RozCa_3_Um = new DataS_Kwota();
        private DataS_Kwota data_v_RozCa_3_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_RozCz_3_WP = new DataS_Kwota();
        private DataS_Kwota data_v_RozCz_3_Um = new DataS_Kwota();
        private DataS_Kwota data_v_RozCz_3_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCa_2_WP = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCa_2_Um = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCa_2_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCz_2_WP = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCz_2_Um = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCz_2_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_RozCa_2_WP = new DataS_Kwota();
        private DataS_Kwota data_v_RozCa_2_Um = new DataS_Kwota();
        private DataS_Kwota data_v_RozCa_2_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_RozCz_2_WP = new DataS_Kwota();
        private DataS_Kwota data_v_RozCz_2_Um = new DataS_Kwota();
        private DataS_Kwota data_v_RozCz_2_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCa_1_WP = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCa_1_Um = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCa_1_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCz_1_WP = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCz_1_Um = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCz_1_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_RozCa_1_WP = new DataS_Kwota();
        private DataS_Kwota data_v_RozCa_1_Um = new DataS_Kwota();
        private DataS_Kwota data_v_RozCa_1_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_RozCz_1_WP = new DataS_Kwota();
        private DataS_Kwota data_v_RozCz_1_Um = new DataS_Kwota();
        private DataS_Kwota data_v_RozCz_1_OdpBiez = new DataS_Kwota();
        /// <summary>
        /// Level 0 holds the printout-wide totals. Razem_0 tests them for zero, sums and prints
        /// them, and its forms parse text back into them.
        /// </summary>
        private DataS_Kwota data_v_MilaroCa_0_WP = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCa_0_Um = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCa_0_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCz_0_WP = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCz_0_Um = new DataS_Kwota();
        private DataS_Kwota data_v_MilaroCz_0_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_RozCa_0_WP = new DataS_Kwota();
        private DataS_Kwota data_v_RozCa_0_Um = new DataS_Kwota();
        private DataS_Kwota data_v_RozCa_0_OdpBiez = new DataS_Kwota();
        private DataS_Kwota data_v_RozCz_0_WP = new DataS_Kwota();
        private DataS_Kwota data_v_RozCz_0_Um = new DataS_Kwota();
        private DataS_Kwota data_v_RozCz_0_OdpBiez = new DataS_Kwota();
        /// <summary>
        /// Getter-only properties return the same instance every time, so a value written through
        /// any property is seen by every piece that reads it. Being virtual, they can be overridden
        /// by a subclass.
        /// </summary>
        public virtual DataS_Kwota v_MilaroCa_3_WP { get { return data_v_MilaroCa_3_WP; } }
        public virtual DataS_Kwota v_MilaroCa_3_Um { get { return data_v_MilaroCa_3_Um; } }
        public virtual DataS_Kwota v_MilaroCa_3_OdpBiez { get { return data_v_MilaroCa_3_OdpBiez; } }
        public virtual DataS_Kwota v_MilaroCz_3_WP { get { return data_v_MilaroCz_3_WP; } }
        public virtual DataS_Kwota v_MilaroCz_3_Um { get { return data_v_MilaroCz_3_Um; } }
        public virtual DataS_Kwota v_MilaroCz_3_OdpBiez { get { return data_v_MilaroCz_3_OdpBiez; } }
        public virtual DataS_Kwota v_RozCa_3_WP { get { return data_v_RozCa_3_WP; } }
        public virtual DataS_Kwota v_RozCa_3_Um { get { return data_v_RozCa_3_Um; } }
        public virtual DataS_Kwota v_RozCa_3_OdpBiez { get { return data_v_RozCa_3_OdpBiez; } }
        public virtual DataS_Kwota v_RozCz_3_WP { get { return data_v_RozCz_3_WP; } }
        public virtual DataS_Kwota v_RozCz_3_Um { get { return data_v_RozCz_3_Um; } }
        public virtual DataS_Kwota v_RozCz_3_OdpBiez { get { return data_v_RozCz_3_OdpBiez; } }
        public virtual DataS_Kwota v_MilaroCa_2_WP { get { return data_v_MilaroCa_2_WP; } }
        public virtual DataS_Kwota v_MilaroCa_2_Um { get { return data_v_MilaroCa_2_Um; } }
        public virtual DataS_Kwota v_MilaroCa_2_OdpBiez { get { return data_v_MilaroCa_2_OdpBiez; } }
        public virtual DataS_Kwota v_MilaroCz_2_WP { get { return data_v_MilaroCz_2_WP; } }
        public virtual DataS_Kwota v_MilaroCz_2_Um { get { return data_v_MilaroCz_2_Um; } }
        public virtual DataS_Kwota v_MilaroCz_2_OdpBiez { get { return data_v_MilaroCz_2_OdpBiez; } }
        public virtual DataS_Kwota v_RozCa_2_WP { get { return data_v_RozCa_2_WP; } }
        public virtual DataS_Kwota v_RozCa_2_Um { get { return data_v_RozCa_2_Um; } }
        public virtual DataS_Kwota v_RozCa_2_OdpBiez { get { return data_v_RozCa_2_OdpBiez; } }
        public virtual DataS_Kwota v_RozCz_2_WP { get { return data_v_RozCz_2_WP; } }
        public virtual DataS_Kwota v_RozCz_2_Um { get { return data_v_RozCz_2_Um; } }
        public virtual DataS_Kwota v_RozCz_2_OdpBiez { get { return data_v_RozCz_2_OdpBiez; } }
        public virtual DataS_Kwota v_MilaroCa_1_WP { get { return data_v_MilaroCa_1_WP; } }
        public virtual DataS_Kwota v_MilaroCa_1_Um { get { return data_v_MilaroCa_1_Um; } }
        public virtual DataS_Kwota v_MilaroCa_1_OdpBiez { get { return data_v_MilaroCa_1_OdpBiez; } }
        public virtual DataS_Kwota v_MilaroCz_1_WP { get { return data_v_MilaroCz_1_WP; } }
        public virtual DataS_Kwota v_MilaroCz_1_Um { get { return data_v_MilaroCz_1_Um; } }
        public virtual DataS_Kwota v_MilaroCz_1_OdpBiez { get { return data_v_MilaroCz_1_OdpBiez; } }
        public virtual DataS_Kwota v_RozCa_1_WP { get { return data_v_RozCa_1_WP; } }
        public virtual DataS_Kwota v_RozCa_1_Um { get { return data_v_RozCa_1_Um; } }
        public virtual DataS_Kwota v_RozCa_1_OdpBiez { get { return data_v_RozCa_1_OdpBiez; } }
        public virtual DataS_Kwota v_RozCz_1_WP { get { return data_v_RozCz_1_WP; } }
        public virtual DataS_Kwota v_RozCz_1_Um { get { return data_v_RozCz_1_Um; } }
        public virtual DataS_Kwota v_RozCz_1_OdpBiez { get { return data_v_RozCz_1_OdpBiez; } }
        /// <summary>
        /// The level 0 properties that Razem_0 reads start here.
        /// </summary>
        public virtual DataS_Kwota v_MilaroCa_0_WP { get { return data_v_MilaroCa_0_WP; } }
        public virtual DataS_Kwota v_MilaroCa_0_Um { get { return data_v_MilaroCa_0_Um; } }
        /// <summary>
        /// Writing this public field directly stores the value without setting isDirty_v_sezon_nr
        /// or raising eventUpdate_Pole01.
        /// </summary>
        public int field_v_sezon_nr;
        public bool isDirty_v_sezon_nr;
        private EventHandler handlerUpdate_v_sezon_nr;
        /// <summary>
        /// The public event name carries only the field's position, Pole01. Subscriptions land on
        /// the private handler behind v_sezon_nr.
        /// </summary>
        public event EventHandler eventUpdate_Pole01 { add { handlerUpdate_v_sezon_nr += value; } remove { handlerUpdate_v_sezon_nr -= value; } }
        public virtual string Formatv_sezon_nr { get { return format_v_sezon_nr; } }
        /// <summary>
        /// An equal value is ignored. Otherwise the setter stores it, marks it dirty and invokes
        /// the handler with a null EventArgs. For example, setting 3 twice raises the event once.
        /// </summary>
        public virtual int v_sezon_nr {
            get { return field_v_sezon_nr; }
            set { if (field_v_sezon_nr != value) { field_v_sezon_nr = value; isDirty_v_sezon_nr = true; if (handlerUpdate_v_sezon_nr != null) handlerUpdate_v_sezon_nr(this, null); } }
        }
        /// <summary>
        /// Starts from ZeroStr applied to the empty string under this field's picture, the same
        /// normalisation the setter uses.
        /// </summary>
        public string field_v_Korekta = Language.ZeroStr("", format_v_Korekta);
        public bool isDirty_v_Korekta;
        private EventHandler handlerUpdate_v_Korekta;
        public event EventHandler eventUpdate_Pole02 { add { handlerUpdate_v_Korekta += value; } remove { handlerUpdate_v_Korekta -= value; } }
        public virtual string Formatv_Korekta { get { return format_v_Korekta; } }
        public virtual string v_Korekta {
            get { return field_v_Korekta; }
            // Compares and stores the ZeroStr-normalised value. Two inputs that normalise to the
            // same string count as no change and raise no event.
            set { if (field_v_Korekta != Language.ZeroStr(value, format_v_Korekta)) { field_v_Korekta = Language.ZeroStr(value, format_v_Korekta); isDirty_v_Korekta = true; if (handlerUpdate_v_Korekta != null) handlerUpdate_v_Korekta(this, null); } }
        }
        /// <summary>
        /// The three DotUlgUl variables use the same picture and setter pattern as v_Korekta. They
        /// are wired to Pole03, Pole04 and Pole05 in turn.
        /// </summary>
        public string field_v_DotUlgUl_1 = Language.ZeroStr("", format_v_DotUlgUl_1);
        public bool isDirty_v_DotUlgUl_1;
        private EventHandler handlerUpdate_v_DotUlgUl_1;
        public event EventHandler eventUpdate_Pole03 { add { handlerUpdate_v_DotUlgUl_1 += value; } remove { handlerUpdate_v_DotUlgUl_1 -= value; } }
        public virtual string Formatv_DotUlgUl_1 { get { return format_v_DotUlgUl_1; } }
        public virtual string v_DotUlgUl_1 {
            get { return field_v_DotUlgUl_1; }
            set { if (field_v_DotUlgUl_1 != Language.ZeroStr(value, format_v_DotUlgUl_1)) { field_v_DotUlgUl_1 = Language.ZeroStr(value, format_v_DotUlgUl_1); isDirty_v_DotUlgUl_1 = true; if (handlerUpdate_v_DotUlgUl_1 != null) handlerUpdate_v_DotUlgUl_1(this, null); } }
        }
        public string field_v_DotUlgUl_2 = Language.ZeroStr("", format_v_DotUlgUl_2);
        public bool isDirty_v_DotUlgUl_2;
        private EventHandler handlerUpdate_v_DotUlgUl_2;
        public event EventHandler eventUpdate_Pole04 { add { handlerUpdate_v_DotUlgUl_2 += value; } remove { handlerUpdate_v_DotUlgUl_2 -= value; } }
        public virtual string Formatv_DotUlgUl_2 { get { return format_v_DotUlgUl_2; } }
        public virtual string v_DotUlgUl_2 {
            get { return field_v_DotUlgUl_2; }
            set { if (field_v_DotUlgUl_2 != Language.ZeroStr(value, format_v_DotUlgUl_2)) { field_v_DotUlgUl_2 = Language.ZeroStr(value, format_v_DotUlgUl_2); isDirty_v_DotUlgUl_2 = true; if (handlerUpdate_v_DotUlgUl_2 != null) handlerUpdate_v_DotUlgUl_2(this, null); } }
        }
        public string field_v_DotUlgUl_3 = Language.ZeroStr("", format_v_DotUlgUl_3);
        public bool isDirty_v_DotUlgUl_3;
        private EventHandler handlerUpdate_v_DotUlgUl_3;
        public event EventHandler eventUpdate_Pole05 { add { handlerUpdate_v_DotUlgUl_3 += value; } remove { handlerUpdate_v_DotUlgUl_3 -= value; } }
        public virtual string Formatv_DotUlgUl_3 { get { return format_v_DotUlgUl_3; } }
        public virtual string v_DotUlgUl_3 {
            get { return field_v_DotUlgUl_3; }
            set { if (field_v_DotUlgUl_3 != Language.ZeroStr(value, format_v_DotUlgUl_3)) { field_v_DotUlgUl_3 = Language.ZeroStr(value, format_v_DotUlgUl_3); isDirty_v_DotUlgUl_3 = true; if (handlerUpdate_v_DotUlgUl_3 != null) handlerUpdate_v_DotUlgUl_3(this, null); } }
        }
        /// <summary>
        /// The three druk_linia flags start false and follow the same change-only setter. Their
        /// events are Pole06 to Pole08.
        /// </summary>
        public bool field_v_druk_1_linia;
        public bool isDirty_v_druk_1_linia;
        private EventHandler handlerUpdate_v_druk_1_linia;
        public event EventHandler eventUpdate_Pole06 { add { handlerUpdate_v_druk_1_linia += value; } remove { handlerUpdate_v_druk_1_linia -= value; } }
        public virtual string Formatv_druk_1_linia { get { return format_v_druk_1_linia; } }
        public virtual bool v_druk_1_linia {
            get { return field_v_druk_1_linia; }
            set { if (field_v_druk_1_linia != value) { field_v_druk_1_linia = value; isDirty_v_druk_1_linia = true; if (handlerUpdate_v_druk_1_linia != null) handlerUpdate_v_druk_1_linia(this, null); } }
        }
        public bool field_v_druk_2_linia;
        public bool isDirty_v_druk_2_linia;
        private EventHandler handlerUpdate_v_druk_2_linia;
        public event EventHandler eventUpdate_Pole07 { add { handlerUpdate_v_druk_2_linia += value; } remove { handlerUpdate_v_druk_2_linia -= value; } }
        public virtual string Formatv_druk_2_linia { get { return format_v_druk_2_linia; } }
        public virtual bool v_druk_2_linia {
            get { return field_v_druk_2_linia; }
            set { if (field_v_druk_2_linia != value) { field_v_druk_2_linia = value; isDirty_v_druk_2_linia = true; if (handlerUpdate_v_druk_2_linia != null) handlerUpdate_v_druk_2_linia(this, null); } }
        }
        public bool field_v_druk_3_linia;
        public bool isDirty_v_druk_3_linia;
        private EventHandler handlerUpdate_v_druk_3_linia;
        public event EventHandler eventUpdate_Pole08 { add { handlerUpdate_v_druk_3_linia += value; } remove { handlerUpdate_v_druk_3_linia -= value; } }
        public virtual string Formatv_druk_3_linia { get { return format_v_druk_3_linia; } }
        public virtual bool v_druk_3_linia {
            get { return field_v_druk_3_linia; }
            set { if (field_v_druk_3_linia != value) { field_v_druk_3_linia = value; isDirty_v_druk_3_linia = true; if (handlerUpdate_v_druk_3_linia != null) handlerUpdate_v_druk_3_linia(this, null); } }
        }
        /// <summary>
        /// Bound to eventUpdate_Pole09. The flag starts false, and only a change through the
        /// property sets isDirty_vs_byla_nowa_strona.
        /// </summary>
        public bool field_vs_byla_nowa_strona;
        public bool isDirty_vs_byla_nowa_strona;
        private EventHandler handlerUpdate_vs_byla_nowa_strona;
        public event EventHandler eventUpdate_Pole09 { add { handlerUpdate_vs_byla_nowa_strona += value; } remove { handlerUpdate_vs_byla_nowa_strona -= value; } }
        public virtual string Formatvs_byla_nowa_strona { get { return format_vs_byla_nowa_strona; } }
        public virtual bool vs_byla_nowa_strona {
            get { return field_vs_byla_nowa_strona; }
            set { if (field_vs_byla_nowa_strona != value) { field_vs_byla_nowa_strona = value; isDirty_vs_byla_nowa_strona = true; if (handlerUpdate_vs_byla_nowa_strona != null) handlerUpdate_vs_byla_nowa_strona(this, null); } }
        }
        /// <summary>
        /// Unlike the other nine variables, Pole10 has no private handler field here. Its accessors
        /// forward to eventUpdate_v_przew_dl_output.
        /// </summary>
        public int field_v_przew_dl_output;
        public bool isDirty_v_przew_dl_output;
        public event EventHandler eventUpdate_Pole10 { add { eventUpdate_v_przew_dl_output += value; } remove { eventUpdate_v_przew_dl_output -= value; } }

        /// <summary>
        /// InitializeComponent always runs before RegisterFields. With this constructor, parent
        /// stays null.
        /// </summary>
        public Wydruk()
        {
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// parent is assigned after InitializeComponent but before RegisterFields. Only
        /// RegisterFields sees the caller, while InitializeComponent runs with parent still null.
        /// </summary>
        public Wydruk(Selekcja parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
    }
}
