/*
 * Drives a one-pass task that reads the amortisation parameter row for a working year and uses its
 * month and year as the defaults for a report. Run registers a change handler on v0_rok, pushes
 * its ExecutionControl onto FormStack, gets the year from a helper program, opens a filtered
 * source on TableAMParAmor and then loops through RowLoadData, RowInitialize and RowFinalize.
 * RowFinalize runs the Online task, fixes the page layout and header values and, when vOK is set
 * and ESC was not flagged, runs Selekcja against a temporary work file that is deleted afterwards.
 * Every field is also registered by display name in the FieldStack held in reflect. Scalar
 * properties keep a dirty flag and raise a change event, and Terminate shuts down all child tasks
 * and programs.
 */
using System;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using Release = KMPRuntime.Lang.Keyboard;
using Model = RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX;

namespace ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX {
    public partial class P_Bravedor_ksg_odpis_amortBELNOREX: IP_Bravedor_ksg_odpis_amortBELNOREX {
        /// <summary>
        /// Masks matching the literals that the Format… properties return and that the _String
        /// properties pass to Str and Val…; a change to one mask should be made in both places to
        /// keep them matching.
        /// </summary>
        private const string format_P_Wart_WszMilaroNMilaro = "X";
        private const string format_P_szerokosc_wydruku = "###";
        private const string format_v_dl_nagl_PELNEGO = "###";
        private const string format_v_dl_nagl_KROTK_ = "###";
        private const string format_v_NR_Strony_wydruku = "####";
        private const string format_Czy_byl_NAGL_wydruku = "X";
        private const string format_KONIEC_PARAMETR = "X";
        private const string format_v_NR_Lini = "##########";
        private const string format_v_Czy_nacis_ESC = "X";
        private const string format_v_1_raz = "X";
        private const string format_vOkresO = "#####";

        /// <summary>
        /// Created fresh in each Run and pushed onto FormStack for the length of the run.
        /// RowLoadData reads and writes its DisableKeys and CurrentDataRow, and the row loop checks
        /// its mode flags.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields, which both constructors call. Every field of the class is
        /// registered here under a display name, so other code can reach the fields by name rather
        /// than through the typed properties.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Set only by the constructor that takes a control. The parameterless constructor leaves
        /// it null.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Stays null until InitDatabase and is set back to null by Terminate. Both row-loading
        /// paths check it for null first, so a load before InitDatabase or after Terminate leaves
        /// the table link's values untouched.
        /// </summary>
        private DataEngine DataSource43tableAMParAmor;

        /// <summary>
        /// Set by the P_Wart_WszMilaroNMilaro setter only when the value actually changes.
        /// ResetDirty clears it after each row load.
        /// </summary>
        public bool isDirty_P_Wart_WszMilaroNMilaro = false;
        /// <summary>
        /// The composite fields are get-only wrappers around private instances created once, so the
        /// object a caller gets never changes. Callers change its inner value (for example
        /// v0_rok.Rok), and that inner value carries its own dirty flag and event.
        /// </summary>
        public virtual RalsaDex.DataRok v0_rok {
            get { return data_v0_rok; }
        }
        public virtual RalsaDex.DataMiesiac P_mc {
            get { return data_P_mc; }
        }
        public virtual RalsaDex.DataRok P_rok {
            get { return data_P_rok; }
        }
        public virtual RalsaDex.DataTak_Nie_P P_ST {
            get { return data_P_ST; }
        }
        public virtual RalsaDex.DataTak_Nie_P P_WNP {
            get { return data_P_WNP; }
        }
        public virtual RalsaDex.DataTak_Nie_P P_Sum_sytetet {
            get { return data_P_Sum_sytetet; }
        }
        public virtual RalsaDex.DataTak_Nie_P P_Sum_subsynt {
            get { return data_P_Sum_subsynt; }
        }
        public virtual RalsaDex.DataMiesiac P_Mc_od {
            get { return data_P_Mc_od; }
        }
        public virtual RalsaDex.DataRok P_Rok_od {
            get { return data_P_Rok_od; }
        }
        public virtual RalsaDex.DataMiesiac P_Mc_do {
            get { return data_P_Mc_do; }
        }
        public virtual RalsaDex.DataRok P_Rok_do {
            get { return data_P_Rok_do; }
        }
        public virtual RalsaDex.DataTak_Nie_P P_Nagl_na_stron_ {
            get { return data_P_Nagl_na_stron_; }
        }

        public virtual RalsaDex.DataTak_Nie_P P_Druk_nazwy {
            get { return data_P_Druk_nazwy; }
        }
        public virtual string FormatP_Wart_WszMilaroNMilaro { get { return "X"; } }
        /// <summary>
        /// Starts as the empty string passed through ZeroStr with the "X" mask, the same step the
        /// setter applies to each new value.
        /// </summary>
        public string field_P_Wart_WszMilaroNMilaro = KMPRuntime.Lang.Language.ZeroStr("", "X");
        public virtual string P_Wart_WszMilaroNMilaro {
            get { return field_P_Wart_WszMilaroNMilaro; }
            set {
                // The incoming value goes through ZeroStr with the "X" mask before the comparison.
                // The comparison and the stored value therefore use the same form, and a value
                // that ends up equal to the current one leaves the dirty flag and the event alone.
                if (field_P_Wart_WszMilaroNMilaro != KMPRuntime.Lang.Language.ZeroStr(value, "X")) {
                    field_P_Wart_WszMilaroNMilaro = KMPRuntime.Lang.Language.ZeroStr(value, "X");
                    isDirty_P_Wart_WszMilaroNMilaro = true;
                    if (handlerUpdate_P_Wart_WszMilaroNMilaro != null) {
                        // Raised with null EventArgs, after the field and the dirty flag are
                        // already updated, so handlers see the new value.
                        handlerUpdate_P_Wart_WszMilaroNMilaro(this, null);
                    }
                }
            }
              
        }

        /// <summary>
        /// Backing field. The "P-szerokosc wydruku" raw setter in RegisterFields writes it
        /// directly, without the dirty flag or the event.
        /// </summary>
        public int field_P_szerokosc_wydruku;
        public bool isDirty_P_szerokosc_wydruku = false;
        public virtual string FormatP_szerokosc_wydruku { get { return "###"; } }
        public virtual int P_szerokosc_wydruku {
            get { return this.field_P_szerokosc_wydruku; }
            set {
                // Only a real change marks the field dirty and raises the event. RowFinalize sets
                // 143 on every pass, so only the first assignment that differs from the current
                // value notifies anyone.
                if (field_P_szerokosc_wydruku != value) {
                    field_P_szerokosc_wydruku = value;
                    isDirty_P_szerokosc_wydruku = true;
                    if (handlerUpdate_P_szerokosc_wydruku != null) {
                        handlerUpdate_P_szerokosc_wydruku(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Text view of the int, formatted and parsed with the same "###" mask. Setting it goes
        /// through the int property, so a change still marks the field dirty and raises the event.
        /// </summary>
        public virtual string P_szerokosc_wydruku_String {
            get { return KMPRuntime.Lang.Language.Str(P_szerokosc_wydruku, "###"); }
            set { P_szerokosc_wydruku = KMPRuntime.Lang.Language.ValInt(value, "###", null, 0); }
        }

        /// <summary>
        /// Passed to the FieldStack with the rest of the printer values. Nothing in this class
        /// assigns it.
        /// </summary>
        public virtual RalsaDex.DataKody_ster_drukarki P_kody_dla_drukarki {
            get { return data_P_kody_dla_drukarki; }
        }
        public virtual RalsaDex.DataDL_strony_wydruku P_DL_strony {
            get { return data_P_DL_strony; }
        }

        public virtual RalsaDex.DataGestosc_wydruku v_gestosc_wydruku {
            get { return data_v_gestosc_wydruku; }
        }
        /// <summary>
        /// Receives the fixed report title in RowFinalize.
        /// </summary>
        public virtual RalsaDex.DataLinia_wydruku v_TYTUL_WYDRUKU {
            get { return data_v_TYTUL_WYDRUKU; }
        }
        public virtual RalsaDex.DataLinia_wydruku v_Linia_nagl_strony {
            get { return data_v_Linia_nagl_strony; }
        }
        public int field_v_dl_nagl_PELNEGO;
        public bool isDirty_v_dl_nagl_PELNEGO = false;
        public virtual string Formatv_dl_nagl_PELNEGO { get { return "###"; } }
        /// <summary>
        /// Set to 9 in RowFinalize. The setter only notifies when the value differs from the
        /// current one.
        /// </summary>
        public virtual int v_dl_nagl_PELNEGO {
            get { return this.field_v_dl_nagl_PELNEGO; }
            set {
                if (field_v_dl_nagl_PELNEGO != value) {
                    field_v_dl_nagl_PELNEGO = value;
                    isDirty_v_dl_nagl_PELNEGO = true;
                    if (handlerUpdate_v_dl_nagl_PELNEGO != null) {
                        handlerUpdate_v_dl_nagl_PELNEGO(this, null);
                    }
                }
            }
        }
        public virtual string v_dl_nagl_PELNEGO_String {
            get { return KMPRuntime.Lang.Language.Str(v_dl_nagl_PELNEGO, "###"); }
            set { v_dl_nagl_PELNEGO = KMPRuntime.Lang.Language.ValInt(value, "###", null, 0); }
        }

        public int field_v_dl_nagl_KROTK_;
        public bool isDirty_v_dl_nagl_KROTK_ = false;
        public virtual string Formatv_dl_nagl_KROTK_ { get { return "###"; } }
        /// <summary>
        /// Set to 6 in RowFinalize, next to the 9 for the full header length.
        /// </summary>
        public virtual int v_dl_nagl_KROTK_ {
            get { return this.field_v_dl_nagl_KROTK_; }
            set {
                if (field_v_dl_nagl_KROTK_ != value) {
                    field_v_dl_nagl_KROTK_ = value;
                    isDirty_v_dl_nagl_KROTK_ = true;
                    if (handlerUpdate_v_dl_nagl_KROTK_ != null) {
                        handlerUpdate_v_dl_nagl_KROTK_(this, null);
                    }
                }
            }
        }
        public virtual string v_dl_nagl_KROTK__String {
            get { return KMPRuntime.Lang.Language.Str(v_dl_nagl_KROTK_, "###"); }
            set { v_dl_nagl_KROTK_ = KMPRuntime.Lang.Language.ValInt(value, "###", null, 0); }
        }

        public int field_v_NR_Strony_wydruku;
        public bool isDirty_v_NR_Strony_wydruku = false;
        public virtual string Formatv_NR_Strony_wydruku { get { return "####"; } }
        /// <summary>
        /// Reset to 1 in RowFinalize before any selection runs. For example, a second pass through
        /// RowFinalize with the field still at 1 would leave its dirty flag unset.
        /// </summary>
        public virtual int v_NR_Strony_wydruku {
            get { return this.field_v_NR_Strony_wydruku; }
            set {
                if (field_v_NR_Strony_wydruku != value) {
                    field_v_NR_Strony_wydruku = value;
                    isDirty_v_NR_Strony_wydruku = true;
                    if (handlerUpdate_v_NR_Strony_wydruku != null) {
                        handlerUpdate_v_NR_Strony_wydruku(this, null);
                    }
                }
            }
        }
        public virtual string v_NR_Strony_wydruku_String {
            get { return KMPRuntime.Lang.Language.Str(v_NR_Strony_wydruku, "####"); }
            set { v_NR_Strony_wydruku = KMPRuntime.Lang.Language.ValInt(value, "####", null, 0); }
        }

        /// <summary>
        /// Receives the fixed report symbol in RowFinalize.
        /// </summary>
        public virtual RalsaDex.DataSymbol_wydawnictwa v_Symbol_WYDRUKU {
            get { return data_v_Symbol_WYDRUKU; }
        }
        public bool field_Czy_byl_NAGL_wydruku;
        public bool isDirty_Czy_byl_NAGL_wydruku = false;
        public virtual string FormatCzy_byl_NAGL_wydruku { get { return "X"; } }
        /// <summary>
        /// RowInitialize clears this at the start of each pass, before any printing is set up.
        /// </summary>
        public virtual bool Czy_byl_NAGL_wydruku {
            get { return this.field_Czy_byl_NAGL_wydruku; }
            set {
                if (field_Czy_byl_NAGL_wydruku != value) {
                    field_Czy_byl_NAGL_wydruku = value;
                    isDirty_Czy_byl_NAGL_wydruku = true;
                    if (handlerUpdate_Czy_byl_NAGL_wydruku != null) {
                        handlerUpdate_Czy_byl_NAGL_wydruku(this, null);
                    }
                }
            }
        }
        public virtual string Czy_byl_NAGL_wydruku_String {
            get { return KMPRuntime.Lang.Language.Str(Czy_byl_NAGL_wydruku, "X"); }
            set { Czy_byl_NAGL_wydruku = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
        }

        /// <summary>
        /// Filled in RowFinalize from the helper program's returned line.
        /// </summary>
        public virtual RalsaDex.DataLinia_wydruku v_Linia_OPER {
            get { return data_v_Linia_OPER; }
        }
        public bool field_KONIEC_PARAMETR;
        public bool isDirty_KONIEC_PARAMETR = false;
        public virtual string FormatKONIEC_PARAMETR { get { return "X"; } }
        /// <summary>
        /// Registered in the FieldStack as "KONIEC-PARAMETR" and changed only through this setter
        /// or the raw setter there.
        /// </summary>
        public virtual bool KONIEC_PARAMETR {
            get { return this.field_KONIEC_PARAMETR; }
            set {
                if (field_KONIEC_PARAMETR != value) {
                    field_KONIEC_PARAMETR = value;
                    isDirty_KONIEC_PARAMETR = true;
                    if (handlerUpdate_KONIEC_PARAMETR != null) {
                        handlerUpdate_KONIEC_PARAMETR(this, null);
                    }
                }
            }
        }
        public virtual string KONIEC_PARAMETR_String {
            get { return KMPRuntime.Lang.Language.Str(KONIEC_PARAMETR, "X"); }
            set { KONIEC_PARAMETR = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
        }

        public virtual RalsaDex.DataPelny_plik P_plik_LOS {
            get { return data_P_plik_LOS; }
        }
        public long field_v_NR_Lini;
        public bool isDirty_v_NR_Lini = false;
        public virtual string Formatv_NR_Lini { get { return "##########"; } }
        /// <summary>
        /// A long, unlike the other counters, so it is parsed with ValLong and the 10-digit mask.
        /// </summary>
        public virtual long v_NR_Lini {
            get { return this.field_v_NR_Lini; }
            set {
                if (field_v_NR_Lini != value) {
                    field_v_NR_Lini = value;
                    isDirty_v_NR_Lini = true;
                    if (handlerUpdate_v_NR_Lini != null) {
                        handlerUpdate_v_NR_Lini(this, null);
                    }
                }
            }
        }
        public virtual string v_NR_Lini_String {
            get { return KMPRuntime.Lang.Language.Str(v_NR_Lini, "##########"); }
            set { v_NR_Lini = KMPRuntime.Lang.Language.ValLong(value, "##########", null, 0L); }
        }

        public bool field_v_Czy_nacis_ESC;
        public bool isDirty_v_Czy_nacis_ESC = false;
        public virtual string Formatv_Czy_nacis_ESC { get { return "X"; } }
        /// <summary>
        /// Checked in RowFinalize. A true value skips the whole selection and work-file block.
        /// </summary>
        public virtual bool v_Czy_nacis_ESC {
            get { return this.field_v_Czy_nacis_ESC; }
            set {
                if (field_v_Czy_nacis_ESC != value) {
                    field_v_Czy_nacis_ESC = value;
                    isDirty_v_Czy_nacis_ESC = true;
                    if (handlerUpdate_v_Czy_nacis_ESC != null) {
                        handlerUpdate_v_Czy_nacis_ESC(this, null);
                    }
                }
            }
        }
        public virtual string v_Czy_nacis_ESC_String {
            get { return KMPRuntime.Lang.Language.Str(v_Czy_nacis_ESC, "X"); }
            set { v_Czy_nacis_ESC = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
        }

        /// <summary>
        /// Registered as "v-Ekr/Prn/Plik". Its value is not read in this class.
        /// </summary>
        public virtual RalsaDex.DataEkrPrnPlikView v_EkrPrnPlik {
            get { return data_v_EkrPrnPlik; }
        }
        public virtual RalsaDex.DataCzasData_wydruk v_CzasData {
            get { return data_v_CzasData; }
        }
        /// <summary>
        /// L1 to L6 are plain line buffers registered under their own names so other code can fill
        /// them by name.
        /// </summary>
        public virtual RalsaDex.DataLinia_wydruku L1 {
            get { return data_L1; }
        }
        public virtual RalsaDex.DataLinia_wydruku L2 {
            get { return data_L2; }
        }
        public virtual RalsaDex.DataLinia_wydruku L3 {
            get { return data_L3; }
        }
        public virtual RalsaDex.DataLinia_wydruku L4 {
            get { return data_L4; }
        }
        public virtual RalsaDex.DataLinia_wydruku L5 {
            get { return data_L5; }
        }
        public virtual RalsaDex.DataLinia_wydruku L6 {
            get { return data_L6; }
        }

        public bool field_v_1_raz;
        public bool isDirty_v_1_raz = false;
        public virtual string Formatv_1_raz { get { return "X"; } }
        /// <summary>
        /// Acts as a first-pass latch. TaskInitialize sets it to true, and the first RowInitialize
        /// copies the parameter defaults and clears it, so later passes keep whatever the
        /// parameters were changed to.
        /// </summary>
        public virtual bool v_1_raz {
            get { return this.field_v_1_raz; }
            set {
                if (field_v_1_raz != value) {
                    field_v_1_raz = value;
                    isDirty_v_1_raz = true;
                    if (handlerUpdate_v_1_raz != null) {
                        handlerUpdate_v_1_raz(this, null);
                    }
                }
            }
        }
        public virtual string v_1_raz_String {
            get { return KMPRuntime.Lang.Language.Str(v_1_raz, "X"); }
            set { v_1_raz = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
        }

        public virtual RalsaDex.DataLinia_wydruku v_linia {
            get { return data_v_linia; }
        }
        public virtual RalsaDex.DataPelny_plik v_plik_ROB {
            get { return data_v_plik_ROB; }
        }
        /// <summary>
        /// Holds the work-file name for one selection. RowFinalize fills it from the random-name
        /// program and then overwrites it with what the delete program reports back.
        /// </summary>
        public virtual RalsaDex.DataPelny_plik vRobPKOdpis {
            get { return data_vRobPKOdpis; }
        }
        /// <summary>
        /// Together with v_Czy_nacis_ESC, it decides whether RowFinalize runs the selection.
        /// </summary>
        public virtual RalsaDex.DataTak_Nie_P vOK {
            get { return data_vOK; }
        }
        public int field_vOkresO;
        public bool isDirty_vOkresO = false;
        public virtual string FormatvOkresO { get { return "#####"; } }
        /// <summary>
        /// Filled from IPodajAktualnyOkresO.RET_OkresO in RowFinalize. The current value is also
        /// passed in to that program.
        /// </summary>
        public virtual int vOkresO {
            get { return this.field_vOkresO; }
            set {
                if (field_vOkresO != value) {
                    field_vOkresO = value;
                    isDirty_vOkresO = true;
                    if (handlerUpdate_vOkresO != null) {
                        handlerUpdate_vOkresO(this, null);
                    }
                }
            }
        }
        public virtual string vOkresO_String {
            get { return KMPRuntime.Lang.Language.Str(vOkresO, "#####"); }
            set { vOkresO = KMPRuntime.Lang.Language.ValInt(value, "#####", null, 0); }
        }

        
        /// <summary>
        /// Private delegates behind the public events. Setters invoke them only after a real
        /// change, and they stay null until something subscribes.
        /// </summary>
        private System.EventHandler handlerUpdate_P_Wart_WszMilaroNMilaro;
        private System.EventHandler handlerUpdate_P_szerokosc_wydruku;
        private System.EventHandler handlerUpdate_v_dl_nagl_PELNEGO;
        private System.EventHandler handlerUpdate_v_dl_nagl_KROTK_;
        private System.EventHandler handlerUpdate_v_NR_Strony_wydruku;
        private System.EventHandler handlerUpdate_Czy_byl_NAGL_wydruku;
        private System.EventHandler handlerUpdate_KONIEC_PARAMETR;
        private System.EventHandler handlerUpdate_v_NR_Lini;
        private System.EventHandler handlerUpdate_v_Czy_nacis_ESC;
        private System.EventHandler handlerUpdate_v_1_raz;
        private System.EventHandler handlerUpdate_vOkresO;
 
        /// <summary>
        /// Explicit accessors that add to and remove from the private delegates. The setters can
        /// then check for null and invoke the delegate directly.
        /// </summary>
        public event System.EventHandler eventUpdate_P_Wart_WszMilaroNMilaro {
            add { handlerUpdate_P_Wart_WszMilaroNMilaro += value; }
            remove { handlerUpdate_P_Wart_WszMilaroNMilaro -= value; }
        }
        public event System.EventHandler eventUpdate_P_szerokosc_wydruku {
            add { handlerUpdate_P_szerokosc_wydruku += value; }
            remove { handlerUpdate_P_szerokosc_wydruku -= value; }
        }
        public event System.EventHandler eventUpdate_v_dl_nagl_PELNEGO {
            add { handlerUpdate_v_dl_nagl_PELNEGO += value; }
            remove { handlerUpdate_v_dl_nagl_PELNEGO -= value; }
        }
        public event System.EventHandler eventUpdate_v_dl_nagl_KROTK_ {
            add { handlerUpdate_v_dl_nagl_KROTK_ += value; }
            remove { handlerUpdate_v_dl_nagl_KROTK_ -= value; }
        }
        public event System.EventHandler eventUpdate_v_NR_Strony_wydruku {
            add { handlerUpdate_v_NR_Strony_wydruku += value; }
            remove { handlerUpdate_v_NR_Strony_wydruku -= value; }
        }
        public event System.EventHandler eventUpdate_Czy_byl_NAGL_wydruku {
            add { handlerUpdate_Czy_byl_NAGL_wydruku += value; }
            remove { handlerUpdate_Czy_byl_NAGL_wydruku -= value; }
        }
        public event System.EventHandler eventUpdate_KONIEC_PARAMETR {
            add { handlerUpdate_KONIEC_PARAMETR += value; }
            remove { handlerUpdate_KONIEC_PARAMETR -= value; }
        }
        public event System.EventHandler eventUpdate_v_NR_Lini {
            add { handlerUpdate_v_NR_Lini += value; }
            remove { handlerUpdate_v_NR_Lini -= value; }
        }
        public event System.EventHandler eventUpdate_v_Czy_nacis_ESC {
            add { handlerUpdate_v_Czy_nacis_ESC += value; }
            remove { handlerUpdate_v_Czy_nacis_ESC -= value; }
        }
        public event System.EventHandler eventUpdate_v_1_raz {
            add { handlerUpdate_v_1_raz += value; }
            remove { handlerUpdate_v_1_raz -= value; }
        }
        public event System.EventHandler eventUpdate_vOkresO {
            add { handlerUpdate_vOkresO += value; }
            remove { handlerUpdate_vOkresO -= value; }
        }
 
        /// <summary>
        /// Runs whenever v0_rok.Rok changes while handlers are registered, and reloads the
        /// parameter row for the new year.
        /// </summary>
        void Update_v0_rok(object sender, EventArgs e) {
            LoadTableRow43tableAMParAmor();
        }
        private void LoadTableRow43tableAMParAmor() {
            if (this.DataSource43tableAMParAmor != null) {
                DataSource43tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink43.PrepareOkres_obrot(v0_rok.Rok));
                DataSource43tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink43.PrepareOkres_obrot(v0_rok.Rok));
                // The source must be rebuilt after the parameters change. Otherwise HasRow and
                // ReadRow would still see the rows from the previous year.
                DataSource43tableAMParAmor.ReinitSource();
            }
            if (this.DataSource43tableAMParAmor != null) {
                // Only row 0 is used. If several rows matched, the order from InitDatabase's
                // SetOrder decides which one is read.
                if (DataSource43tableAMParAmor.HasRow(0)) {
                    DataRowView currentRowView43 = DataSource43tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink43.ReadIdentity(currentRowView43);
                    tableAMParAmorLink43.ReadOkres_obrot(currentRowView43);
                    tableAMParAmorLink43.ReadROK(currentRowView43);
                    tableAMParAmorLink43.ReadMIES(currentRowView43);
                    tableAMParAmorLink43.ReadWzorNrInw(currentRowView43);
                    tableAMParAmorLink43.ReadMaxNrInw(currentRowView43);
                    tableAMParAmorLink43.ReadWNP(currentRowView43);
                    tableAMParAmorLink43.ReadNazwa(currentRowView43);
                }
                else {
                    tableAMParAmorLink43.ResetIdentity();
                    tableAMParAmorLink43.Okres_obrot = 0L;
                    tableAMParAmorLink43.ROK = 0L;
                    tableAMParAmorLink43.MIES = 0L;
                    tableAMParAmorLink43.WzorNrInw = "";
                    tableAMParAmorLink43.MaxNrInw = "";
                    tableAMParAmorLink43.WNP = false;
                    tableAMParAmorLink43.Nazwa = "";
                }
            }
        }

        /// <summary>
        /// Only v0_rok's Rok change is observed. The handler is attached before TaskInitialize
        /// changes the year, and because the data source is still null at that point, that first
        /// change loads nothing.
        /// </summary>
        private void RegisterUpdateHandlers() {
             v0_rok.eventUpdate_Rok += new System.EventHandler(Update_v0_rok);
        }
        /// <summary>
        /// The removal matches the delegate attached earlier, because delegates compare equal by
        /// target and method. DataInitialize relies on this to detach and reattach the handler
        /// around each reload.
        /// </summary>
        private void UnregisterUpdateHandlers() {
             v0_rok.eventUpdate_Rok -= new System.EventHandler(Update_v0_rok);
        }

        /// <summary>
        /// Holds the values of the current parameter row. RowInitialize reads MIES and ROK from it,
        /// and the row loop saves it through Update.
        /// </summary>
        public RalsaDex.TableAMParAmor tableAMParAmorLink43 = new RalsaDex.TableAMParAmor();
        /// <summary>
        /// Child tasks. RowFinalize creates them on each pass, and Terminate, CloseForm and
        /// ProcessKeys pass their calls on to them.
        /// </summary>
        public Selekcja TaskSelekcja;
        public Online TaskOnline;
        /// <summary>
        /// Helper programs, obtained from ClassRepository when needed. Each one is run and its
        /// RET_… or result field is copied back into this class's fields.
        /// </summary>
        public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
        public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public IPodajAktualnyOkresO ProgPodajAktualnyOkresO;
        public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
        public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;
        /// <summary>
        /// Private instances behind the get-only properties above. They are created once per object
        /// and never replaced.
        /// </summary>
        private RalsaDex.DataRok data_v0_rok = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_P_mc = new RalsaDex.DataMiesiac();
        private RalsaDex.DataRok data_P_rok = new RalsaDex.DataRok();
        private RalsaDex.DataTak_Nie_P data_P_ST = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataTak_Nie_P data_P_WNP = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataTak_Nie_P data_P_Sum_sytetet = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataTak_Nie_P data_P_Sum_subsynt = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataMiesiac data_P_Mc_od = new RalsaDex.DataMiesiac();
        private RalsaDex.DataRok data_P_Rok_od = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_P_Mc_do = new RalsaDex.DataMiesiac();
        private RalsaDex.DataRok data_P_Rok_do = new RalsaDex.DataRok();
        private RalsaDex.DataTak_Nie_P data_P_Nagl_na_stron_ = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataTak_Nie_P data_P_Druk_nazwy = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataKody_ster_drukarki data_P_kody_dla_drukarki = new RalsaDex.DataKody_ster_drukarki();
        private RalsaDex.DataDL_strony_wydruku data_P_DL_strony = new RalsaDex.DataDL_strony_wydruku();
        private RalsaDex.DataGestosc_wydruku data_v_gestosc_wydruku = new RalsaDex.DataGestosc_wydruku();
        private RalsaDex.DataLinia_wydruku data_v_TYTUL_WYDRUKU = new RalsaDex.DataLinia_wydruku();
        private RalsaDex.DataLinia_wydruku data_v_Linia_nagl_strony = new RalsaDex.DataLinia_wydruku();
        private RalsaDex.DataSymbol_wydawnictwa data_v_Symbol_WYDRUKU = new RalsaDex.DataSymbol_wydawnictwa();
        private RalsaDex.DataLinia_wydruku data_v_Linia_OPER = new RalsaDex.DataLinia_wydruku();
        private RalsaDex.DataPelny_plik data_P_plik_LOS = new RalsaDex.DataPelny_plik();
        private RalsaDex.DataEkrPrnPlikView data_v_EkrPrnPlik = new RalsaDex.DataEkrPrnPlikView();
        private RalsaDex.DataCzasData_wydruk data_v_CzasData = new RalsaDex.DataCzasData_wydruk();
        private RalsaDex.DataLinia_wydruku data_L1 = new RalsaDex.DataLinia_wydruku();
        private RalsaDex.DataLinia_wydruku data_L2 = new RalsaDex.DataLinia_wydruku();
        private RalsaDex.DataLinia_wydruku data_L3 = new RalsaDex.DataLinia_wydruku();
        private RalsaDex.DataLinia_wydruku data_L4 = new RalsaDex.DataLinia_wydruku();
        private RalsaDex.DataLinia_wydruku data_L5 = new RalsaDex.DataLinia_wydruku();
        private RalsaDex.DataLinia_wydruku data_L6 = new RalsaDex.DataLinia_wydruku();
        private RalsaDex.DataLinia_wydruku data_v_linia = new RalsaDex.DataLinia_wydruku();
        private RalsaDex.DataPelny_plik data_v_plik_ROB = new RalsaDex.DataPelny_plik();
        private RalsaDex.DataPelny_plik data_vRobPKOdpis = new RalsaDex.DataPelny_plik();
        private RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();

        /// <summary>
        /// Both constructors end in RegisterFields, so reflect is ready before Run.
        /// </summary>
        public P_Bravedor_ksg_odpis_amortBELNOREX() {
            RegisterFields();
            
        }

        public P_Bravedor_ksg_odpis_amortBELNOREX(object parentControl) {
            
            parent = parentControl;
            RegisterFields();
             
        }

        /// <summary>
        /// Each reflect.Register call supplies a getter, a setter through the property (which marks
        /// the field dirty and raises the event), a raw setter that writes the backing field alone,
        /// and a dirty-flag reader. The composite fields and the table columns register themselves
        /// through their own Register methods.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, true);
            data_v0_rok.Register(reflect, "v0-rok");
            data_P_mc.Register(reflect, "P-mc");
            data_P_rok.Register(reflect, "P-rok");
            data_P_ST.Register(reflect, "P-ST");
            data_P_WNP.Register(reflect, "P-WNP");
            data_P_Sum_sytetet.Register(reflect, "P-Sum.sytetet");
            data_P_Sum_subsynt.Register(reflect, "P-Sum.subsynt");
            data_P_Mc_od.Register(reflect, "P-Mc od");
            data_P_Rok_od.Register(reflect, "P-Rok od");
            data_P_Mc_do.Register(reflect, "P-Mc do");
            data_P_Rok_do.Register(reflect, "P-Rok do");
            data_P_Nagl_na_stron_.Register(reflect, "P-Nagl.na stron.");
            data_P_Druk_nazwy.Register(reflect, "P-Druk nazwy");
            
            // The string cast in the two setters throws if a non-string value is passed through
            // the FieldStack. The same applies to the Int32, Int64 and Boolean casts below.
            reflect.Register("P-Wart.Wsz/Milaro/NMilaro", null, typeof(System.String), delegate() { return this.P_Wart_WszMilaroNMilaro; }, (val) => { P_Wart_WszMilaroNMilaro = (System.String) val; }, (val) => { this.field_P_Wart_WszMilaroNMilaro = (System.String) val; }, () => { return this.isDirty_P_Wart_WszMilaroNMilaro; });
            reflect.Register("P-szerokosc wydruku", null, typeof(System.Int32), delegate() { return this.P_szerokosc_wydruku; }, (val) => { P_szerokosc_wydruku = (System.Int32) val; }, (val) => { this.field_P_szerokosc_wydruku = (System.Int32) val; }, () => { return this.isDirty_P_szerokosc_wydruku; });
            data_P_kody_dla_drukarki.Register(reflect, "P-kody dla drukarki");
            data_P_DL_strony.Register(reflect, "P-DL. strony");
            data_v_gestosc_wydruku.Register(reflect, "v-gestosc wydruku");
            data_v_TYTUL_WYDRUKU.Register(reflect, "v-TYTUL WYDRUKU");
            data_v_Linia_nagl_strony.Register(reflect, "v-Linia nagl. strony");
            reflect.Register("v-dl. nagl. PELNEGO", null, typeof(System.Int32), delegate() { return this.v_dl_nagl_PELNEGO; }, (val) => { v_dl_nagl_PELNEGO = (System.Int32) val; }, (val) => { this.field_v_dl_nagl_PELNEGO = (System.Int32) val; }, () => { return this.isDirty_v_dl_nagl_PELNEGO; });
            reflect.Register("v-dl. nagl. KROTK.", null, typeof(System.Int32), delegate() { return this.v_dl_nagl_KROTK_; }, (val) => { v_dl_nagl_KROTK_ = (System.Int32) val; }, (val) => { this.field_v_dl_nagl_KROTK_ = (System.Int32) val; }, () => { return this.isDirty_v_dl_nagl_KROTK_; });
            reflect.Register("v-NR Strony wydruku", null, typeof(System.Int32), delegate() { return this.v_NR_Strony_wydruku; }, (val) => { v_NR_Strony_wydruku = (System.Int32) val; }, (val) => { this.field_v_NR_Strony_wydruku = (System.Int32) val; }, () => { return this.isDirty_v_NR_Strony_wydruku; });
            data_v_Symbol_WYDRUKU.Register(reflect, "v-Symbol WYDRUKU");
            reflect.Register("Czy byl NAGL wydruku", null, typeof(System.Boolean), delegate() { return this.Czy_byl_NAGL_wydruku; }, (val) => { Czy_byl_NAGL_wydruku = (System.Boolean) val; }, (val) => { this.field_Czy_byl_NAGL_wydruku = (System.Boolean) val; }, () => { return this.isDirty_Czy_byl_NAGL_wydruku; });
            data_v_Linia_OPER.Register(reflect, "v-Linia OPER");
            reflect.Register("KONIEC-PARAMETR", null, typeof(System.Boolean), delegate() { return this.KONIEC_PARAMETR; }, (val) => { KONIEC_PARAMETR = (System.Boolean) val; }, (val) => { this.field_KONIEC_PARAMETR = (System.Boolean) val; }, () => { return this.isDirty_KONIEC_PARAMETR; });
            data_P_plik_LOS.Register(reflect, "P-plik LOS");
            reflect.Register("v-NR Lini", null, typeof(System.Int64), delegate() { return this.v_NR_Lini; }, (val) => { v_NR_Lini = (System.Int64) val; }, (val) => { this.field_v_NR_Lini = (System.Int64) val; }, () => { return this.isDirty_v_NR_Lini; });
            reflect.Register("v-Czy nacis.ESC", null, typeof(System.Boolean), delegate() { return this.v_Czy_nacis_ESC; }, (val) => { v_Czy_nacis_ESC = (System.Boolean) val; }, (val) => { this.field_v_Czy_nacis_ESC = (System.Boolean) val; }, () => { return this.isDirty_v_Czy_nacis_ESC; });
            data_v_EkrPrnPlik.Register(reflect, "v-Ekr/Prn/Plik");
            data_v_CzasData.Register(reflect, "v-Czas/Data");
            data_L1.Register(reflect, "L1");
            data_L2.Register(reflect, "L2");
            data_L3.Register(reflect, "L3");
            data_L4.Register(reflect, "L4");
            data_L5.Register(reflect, "L5");
            data_L6.Register(reflect, "L6");
            // Only the seven table columns are registered. The row identity read by ReadIdentity
            // has no name in reflect.
            tableAMParAmorLink43.RegisterOkres_obrot(reflect);
            tableAMParAmorLink43.RegisterROK(reflect);
            tableAMParAmorLink43.RegisterMIES(reflect);
            tableAMParAmorLink43.RegisterWzorNrInw(reflect);
            tableAMParAmorLink43.RegisterMaxNrInw(reflect);
            tableAMParAmorLink43.RegisterWNP(reflect);
            tableAMParAmorLink43.RegisterNazwa(reflect);
            reflect.Register("v-1 raz", null, typeof(System.Boolean), delegate() { return this.v_1_raz; }, (val) => { v_1_raz = (System.Boolean) val; }, (val) => { this.field_v_1_raz = (System.Boolean) val; }, () => { return this.isDirty_v_1_raz; });
            data_v_linia.Register(reflect, "v-linia");
            data_v_plik_ROB.Register(reflect, "v-plik ROB");
            data_vRobPKOdpis.Register(reflect, "vRobPKOdpis");
            data_vOK.Register(reflect, "vOK");
            reflect.Register("vOkresO", null, typeof(System.Int32), delegate() { return this.vOkresO; }, (val) => { vOkresO = (System.Int32) val; }, (val) => { this.field_vOkresO = (System.Int32) val; }, () => { return this.isDirty_vOkresO; });
        }

         
        /// <summary>
        /// Clears every dirty flag, including those inside the composite fields and the table link.
        /// RowLoadData calls it after each load, so a freshly loaded row counts as unchanged until
        /// something writes to it.
        /// </summary>
        private void ResetDirty() {
            v0_rok.isDirty_Rok = false;
            P_mc.isDirty_Miesiac = false;
            P_rok.isDirty_Rok = false;
            P_ST.isDirty_Tak_Nie_P = false;
            P_WNP.isDirty_Tak_Nie_P = false;
            P_Sum_sytetet.isDirty_Tak_Nie_P = false;
            P_Sum_subsynt.isDirty_Tak_Nie_P = false;
            P_Mc_od.isDirty_Miesiac = false;
            P_Rok_od.isDirty_Rok = false;
            P_Mc_do.isDirty_Miesiac = false;
            P_Rok_do.isDirty_Rok = false;
            P_Nagl_na_stron_.isDirty_Tak_Nie_P = false;
            P_Druk_nazwy.isDirty_Tak_Nie_P = false;
            isDirty_P_Wart_WszMilaroNMilaro = false;
            isDirty_P_szerokosc_wydruku = false;
            P_kody_dla_drukarki.isDirty_Kody_ster_drukarki = false;
            P_DL_strony.isDirty_DL_strony_wydruku = false;
            v_gestosc_wydruku.isDirty_Gestosc_wydruku = false;
            v_TYTUL_WYDRUKU.isDirty_Linia_wydruku = false;
            v_Linia_nagl_strony.isDirty_Linia_wydruku = false;
            isDirty_v_dl_nagl_PELNEGO = false;
            isDirty_v_dl_nagl_KROTK_ = false;
            isDirty_v_NR_Strony_wydruku = false;
            v_Symbol_WYDRUKU.isDirty_Symbol_wydawnictwa = false;
            isDirty_Czy_byl_NAGL_wydruku = false;
            v_Linia_OPER.isDirty_Linia_wydruku = false;
            isDirty_KONIEC_PARAMETR = false;
            P_plik_LOS.isDirty_Pelny_plik = false;
            isDirty_v_NR_Lini = false;
            isDirty_v_Czy_nacis_ESC = false;
            v_EkrPrnPlik.isDirty_EkrPrnPlikView = false;
            v_CzasData.isDirty_CzasData_wydruk = false;
            L1.isDirty_Linia_wydruku = false;
            L2.isDirty_Linia_wydruku = false;
            L3.isDirty_Linia_wydruku = false;
            L4.isDirty_Linia_wydruku = false;
            L5.isDirty_Linia_wydruku = false;
            L6.isDirty_Linia_wydruku = false;
            isDirty_v_1_raz = false;
            v_linia.isDirty_Linia_wydruku = false;
            v_plik_ROB.isDirty_Pelny_plik = false;
            vRobPKOdpis.isDirty_Pelny_plik = false;
            vOK.isDirty_Tak_Nie_P = false;
            isDirty_vOkresO = false;
            tableAMParAmorLink43.ResetDirty();
        }


        /// <summary>
        /// Factory that passes the parent control through to the matching constructor.
        /// </summary>
        public static P_Bravedor_ksg_odpis_amortBELNOREX Provide(object parentControl) {
            return new P_Bravedor_ksg_odpis_amortBELNOREX(parentControl);
        }

        /// <summary>
        /// Runs before InitDatabase, so the year set here only fires Update_v0_rok while the data
        /// source is still null. The year program receives the current v0_rok.Rok, and its
        /// RET_Rok.Rok becomes the new working year.
        /// </summary>
        private void TaskInitialize() {
            ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            ProgPlusDaj_Rok_ZENREREX.Run(v0_rok.Rok);
            // This assignment goes through v0_rok's own setter, which is where the eventUpdate_Rok
            // subscription made in Run is raised.
            this.v0_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            v_1_raz = true;
        }
        /// <summary>
        /// Asks the repository for the STOP menu program again and runs it. The field then refers
        /// to this new instance, and that instance is the one Terminate later shuts down.
        /// </summary>
        private void TaskFinalize() {
            ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
        }
        /// <summary>
        /// The header flag is cleared on every pass. The parameter defaults are copied only while
        /// v_1_raz is true. For example, with MIES 3 and ROK 2024 in the row, the single month, the
        /// "from" month and the "to" month all become 3 and all three years become 2024. P_ST is
        /// switched on, both sum options are switched off, and the value option becomes "W".
        /// </summary>
        private void RowInitialize() {
            Czy_byl_NAGL_wydruku = false;
            if(v_1_raz == true) {
                P_mc.Miesiac = (int)tableAMParAmorLink43.MIES;
                P_rok.Rok = (int)tableAMParAmorLink43.ROK;
                P_Mc_od.Miesiac = (int)tableAMParAmorLink43.MIES;
                P_Rok_od.Rok = (int)tableAMParAmorLink43.ROK;
                P_Mc_do.Miesiac = (int)tableAMParAmorLink43.MIES;
                P_Rok_do.Rok = (int)tableAMParAmorLink43.ROK;
                P_ST.Tak_Nie_P = true;
                P_Sum_sytetet.Tak_Nie_P = false;
                P_Sum_subsynt.Tak_Nie_P = false;
                P_Wart_WszMilaroNMilaro = "W";
                v_1_raz = false;
            }
        }
        /// <summary>
        /// Restarts Online on each pass, terminating any previous instance first. It then fetches
        /// the current period and fixes the page width, the header lengths and the starting page
        /// number before the selection branch.
        /// </summary>
        private void RowFinalize() {
            if(TaskOnline != null) TaskOnline.Terminate();
            TaskOnline = Online.Provide(this);
            TaskOnline.Run();
            ProgPodajAktualnyOkresO = ClassRepository.Repository.Provide<IPodajAktualnyOkresO>(this);
            ProgPodajAktualnyOkresO.Run(vOkresO);
            vOkresO = ProgPodajAktualnyOkresO.RET_OkresO;
            P_szerokosc_wydruku = 143;
            v_dl_nagl_PELNEGO = 9;
            v_dl_nagl_KROTK_ = 6;
            v_NR_Strony_wydruku = 1;
            // Fixed report title. Page headers take it from this field.
            v_TYTUL_WYDRUKU.Linia_wydruku = "POLECENIE KSIĘGOWANIA ODPISÓW UMORZENIOWYCH-AMORTYZACYJNYCH";
//SYMBOL WYDRUKU W C.O.U.P.,Poz.2.1.13 LUB W POLECENIU 'nr 0640-'
            v_Symbol_WYDRUKU.Symbol_wydawnictwa = "AMWU-061";
            ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
            // Passes the current operator line and the number 50 to the helper program, then
            // copies its RET_Linia value back.
            ProgPlusiNazwa_operatora_w_nagl_PROC.Run(v_Linia_OPER.Linia_wydruku, 50);
            this.v_Linia_OPER.Linia_wydruku = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
            // Both conditions must hold. When vOK is false or the ESC flag is true, no work file
            // is named, no selection runs and no work file is deleted.
            if ((vOK.Tak_Nie_P == true) && (v_Czy_nacis_ESC != true)) {
                ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
                ProgPlusiNazwa_ROB_losowy.Run(vRobPKOdpis.Pelny_plik);
                this.vRobPKOdpis.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
                // Selekcja runs between naming and deleting the work file, so the file name in
                // vRobPKOdpis is valid for the whole selection.
                TaskSelekcja = Selekcja.Provide(this);
                TaskSelekcja.Run();
                ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
                ProgPlusiKasuj_ROB.Run(vRobPKOdpis.Pelny_plik);
                // After the delete program has run, the name it returns in P_Plik_roboczy replaces
                // the work-file name.
                this.vRobPKOdpis.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
            }
        }
        private void InitDatabase() {
            tableAMParAmorLink43.SetFields("[Okres_obrot.],ROK,MIES,WzorNrInw,MaxNrInw,WNP,Nazwa");
            tableAMParAmorLink43.CreateTable();
            tableAMParAmorLink43.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink43.SetOrder(tableAMParAmorLink43.GetKey(1, true));
            DataSource43tableAMParAmor = tableAMParAmorLink43.GetSource();
        }
        /// <summary>
        /// Order matters. Handlers are attached before TaskInitialize, InitDatabase follows it, and
        /// FormStack holds executionControl until after Terminate. RowLoadData decides how many
        /// passes run.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('Q', true, false, true, false);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // DataInitialize returns true whenever it is reached, so RowLoadData alone ends the
            // loop, through the exit test on the second call.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
                RowFinalize();
                // In create, update and delete mode alike, the table link saves the current row.
                if (executionControl.IsCreateMode) { tableAMParAmorLink43.Update(); }
                if (executionControl.IsUpdateMode) { tableAMParAmorLink43.Update(); }
                if (executionControl.IsDeleteMode) { tableAMParAmorLink43.Update(); }
                // Lets the runtime handle pending application events between passes.
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Shuts down every child task and program that was created, then detaches the year handler
        /// and closes the forms. It then drops the data source and clears the row identity, so
        /// later loads find no source.
        /// </summary>
        public virtual void Terminate() {
            if(TaskSelekcja != null) TaskSelekcja.Terminate();
            if(TaskOnline != null) TaskOnline.Terminate();
            if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
            if(ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.Terminate();
            if(ProgPodajAktualnyOkresO != null) ProgPodajAktualnyOkresO.Terminate();
            if(ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
            if(ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
            if(ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
            if(ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
            if(ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.Terminate();
            UnregisterUpdateHandlers();
            CloseForm();
            DataSource43tableAMParAmor = null;
            tableAMParAmorLink43.ResetIdentity();
        }
        /// <summary>
        /// Passes CloseForm on to each child that exists. Children never created stay null and are
        /// skipped.
        /// </summary>
        public virtual void CloseForm() {
            if(TaskSelekcja != null) TaskSelekcja.CloseForm();
            if(TaskOnline != null) TaskOnline.CloseForm();
            if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
            if(ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.CloseForm();
            if(ProgPodajAktualnyOkresO != null) ProgPodajAktualnyOkresO.CloseForm();
            if(ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
            if(ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
            if(ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.CloseForm();
            if(ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.CloseForm();
            if(ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.CloseForm();
        }
        /// <summary>
        /// Keys are disabled while a row loads and enabled again on every exit path. Because
        /// isExitRow starts true, the OR leaves it true, so any call made once CurrentDataRow is no
        /// longer -1 returns false. For example, the first call loads row 0 and sets CurrentDataRow
        /// to 0, and the next call stops the loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool result;
            bool isExitRow = true;
            isExitRow = isExitRow || Release.PoolEscKey();
            // The value -1 marks that no row has been loaded yet. This check is what lets the
            // first call through to DataInitialize.
            if (executionControl.CurrentDataRow != -1) {
                if (isExitRow) { executionControl.DisableKeys = false; return false; }
            }
            result = DataInitialize(RowNumber);
            // The row number is recorded before the result is checked, so the next call sees a
            // loaded row even if loading failed.
            executionControl.CurrentDataRow = RowNumber;
            if (result == true) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Detaches the year handler while the table link is reset and reloaded, and reattaches it
        /// at the end. The load itself queries by v0_rok.Rok, as LoadTableRow43tableAMParAmor does.
        /// The method returns true even when no row matched, in which case the table fields have
        /// been reset.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            UnregisterUpdateHandlers();
            // Clears the identity first, so a missing source or a missing row leaves no identity
            // from an earlier row.
            tableAMParAmorLink43.ResetIdentity();
            
            if (this.DataSource43tableAMParAmor != null) {
                this.DataSource43tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink43.PrepareOkres_obrot(v0_rok.Rok));
                this.DataSource43tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink43.PrepareOkres_obrot(v0_rok.Rok));
                this.DataSource43tableAMParAmor.ReinitSource();
            }
            if (this.DataSource43tableAMParAmor != null) {
                if (DataSource43tableAMParAmor.HasRow(0)) {
                    DataRowView currentRowView43 = DataSource43tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink43.ReadIdentity(currentRowView43);
                    tableAMParAmorLink43.ReadOkres_obrot(currentRowView43);
                    tableAMParAmorLink43.ReadROK(currentRowView43);
                    tableAMParAmorLink43.ReadMIES(currentRowView43);
                    tableAMParAmorLink43.ReadWzorNrInw(currentRowView43);
                    tableAMParAmorLink43.ReadMaxNrInw(currentRowView43);
                    tableAMParAmorLink43.ReadWNP(currentRowView43);
                    tableAMParAmorLink43.ReadNazwa(currentRowView43);
                }
                else {
                    tableAMParAmorLink43.ResetIdentity();
                    tableAMParAmorLink43.Okres_obrot = 0L;
                    tableAMParAmorLink43.ROK = 0L;
                    tableAMParAmorLink43.MIES = 0L;
                    tableAMParAmorLink43.WzorNrInw = "";
                    tableAMParAmorLink43.MaxNrInw = "";
                    tableAMParAmorLink43.WNP = false;
                    tableAMParAmorLink43.Nazwa = "";
                }
            }
            RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Passes the key on to each existing child except Online and the parameter-fetch program.
        /// It returns false whatever the children do.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if(TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
            if(ProgPlusiZapisz_STOP_pozycja_menu_PR != null) ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            if(ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            if(ProgPodajAktualnyOkresO != null) ProgPodajAktualnyOkresO.ProcessKeys(sendKeyBack);
            if(ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
            if(ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
            if(ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
            if(ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.ProcessKeys(sendKeyBack);
            return false;
        }
    }

}
