/*
 * Looks up one stored parameter row and hands its value back to the parent program. The row is
 * keyed by a fixed program key, the parent's year and the parent's parameter name, trimmed and
 * upper-cased. Run registers an execution context and binds the table query in InitDatabase, then
 * loads the row through RowLoadData and DataInitialize: a found row is read and sets v_jest, and a
 * missing one is blanked and clears it. RowInitialize fills built-in defaults for a known name
 * when no row existed and copies the value picked by the row's type code into the parent's RET_
 * fields, and Run writes the row back. For one name a nested instance of the parent program first
 * reads a second parameter, and Terminate, CloseForm and ProcessKeys pass through to that
 * instance.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.Daj_parametry_Wpisz_domyslne
{
    /// <summary>
    /// Holds the state of one lookup: two flags of its own plus the bound table row, with the
    /// parent supplying the inputs (PAR_Parametr, PAR_Rok, PAR_Program) and receiving the results
    /// (RET_LOG, RET_NUM, RET_ALFA, RET_OPIS, RET_PICTURE).
    /// </summary>
    public class Parametry
    {

        /// <summary>
        /// Format passed to Language.Str and Language.ValBool whenever v_jest is turned to or from
        /// text.
        /// </summary>
        private const String formatv_jest = "X";
        /// <summary>
        /// Backing value of v_jest; writing it directly, as the raw setter registered in
        /// RegisterFields does, skips the dirty flag and the update event.
        /// </summary>
        public bool field_v_jest;
        /// <summary>
        /// Set by the v_jest setter only when the value really changes; ResetDirty clears it after
        /// each row load.
        /// </summary>
        public bool isDirty_v_jest;
        /// <summary>
        /// Format used the same way for the v_czy_wydruki_upr text conversions.
        /// </summary>
        private const String formatv_czy_wydruki_upr = "X";
        public bool field_v_czy_wydruki_upr;
        public bool isDirty_v_czy_wydruki_upr;
        /// <summary>
        /// Created fresh in each Run and pushed on FormStack.Stack for the length of that run;
        /// RowLoadData uses its CurrentDataRow and DisableKeys, and Run reads its mode flags.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built in RegisterFields that exposes this object's two flags and every
        /// table column to the runtime by name.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Calling program that supplies the parameter name and year and receives the results;
        /// RowInitialize and DataInitialize dereference it, so it must be set (through the second
        /// constructor or Provide) before Run.
        /// </summary>
        [ParentProgram(false, true)]
        public Daj_parametry_Wpisz_domyslne parent;

        /// <summary>
        /// Query source bound in InitDatabase; it stays null until then, and DataInitialize skips
        /// both querying and reading while it is null.
        /// </summary>
        DataEngine DataSource1tableparamdod;
        /// <summary>
        /// One row of the parameter table, keyed by Program, RokS and Parametr, holding a type code
        /// plus logical, numeric and text values, a description and a picture string.
        /// </summary>
        public Tableparamdod tableparamdodLink1 = new Tableparamdod();

        /// <summary>
        /// Nested instance of the parent program, created only for the ODPBRANZ parameter; while it
        /// is null the pass-through methods do nothing.
        /// </summary>
        public Daj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

        /// <summary>
        /// Leaves parent null, so Run cannot be used until parent is assigned.
        /// </summary>
        public Parametry()
        {
            RegisterFields();
        }

        /// <summary>
        /// Stores the caller before RegisterFields so the object is fully wired when returned.
        /// </summary>
        public Parametry(Daj_parametry_Wpisz_domyslne parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }


        /// <summary>
        /// Exposes the constant so callers and subclasses format v_jest the same way.
        /// </summary>
        public virtual String Formatv_jest
        {
            get
            {
                return formatv_jest;
            }
        }

        /// <summary>
        /// Delegate list behind eventUpdate_v_jest; it is raised only from the v_jest setter.
        /// </summary>
        private EventHandler updateHandler_v_jest;
        /// <summary>
        /// Explicit accessors so subscribers are kept in the private delegate field that the setter
        /// invokes.
        /// </summary>
        public event EventHandler eventUpdate_v_jest
        {
            add
            {
                updateHandler_v_jest += value;
            }
            remove
            {
                updateHandler_v_jest -= value;
            }
        }

        /// <summary>
        /// True when DataInitialize found a stored row for the requested key, false when it created
        /// a blank one; RowInitialize fills defaults only while it is false.
        /// </summary>
        public virtual bool v_jest
        {
            get
            {
                return field_v_jest;
            }
            set
            {
                // Writing the same value is a no-op: no dirty mark and no event, so repeated loads
                // of an equal value do not notify subscribers.
                if (field_v_jest != value)
                {
                    field_v_jest = value;
                    isDirty_v_jest = true;
                    // Subscribers get this object as sender and null event arguments, so handlers
                    // must not rely on the arguments.
                    if (updateHandler_v_jest != null)
                        updateHandler_v_jest(this, null);
                }
            }
        }

        /// <summary>
        /// Text view of v_jest through the runtime Language helpers; the setter parses the text and
        /// goes through the v_jest setter, so dirty marking and the event still apply.
        /// </summary>
        public virtual String v_jest_String
        {
            get
            {
                return Language.Str(v_jest, formatv_jest);
            }
            set
            {
                v_jest = Language.ValBool(value, formatv_jest, null, false);
            }
        }

        /// <summary>
        /// Exposes the constant so callers format v_czy_wydruki_upr the same way.
        /// </summary>
        public virtual String Formatv_czy_wydruki_upr
        {
            get
            {
                return formatv_czy_wydruki_upr;
            }
        }

        /// <summary>
        /// Delegate list behind eventUpdate_v_czy_wydruki_upr, invoked only by that property's
        /// setter.
        /// </summary>
        private EventHandler updateHandler_v_czy_wydruki_upr;
        public event EventHandler eventUpdate_v_czy_wydruki_upr
        {
            add
            {
                updateHandler_v_czy_wydruki_upr += value;
            }
            remove
            {
                updateHandler_v_czy_wydruki_upr -= value;
            }
        }

        /// <summary>
        /// Result of the nested WYDRUPR lookup made in RowInitialize for the ODPBRANZ parameter;
        /// when true it forces the returned logical value for ODPBRANZ to false.
        /// </summary>
        public virtual bool v_czy_wydruki_upr
        {
            get
            {
                return field_v_czy_wydruki_upr;
            }
            set
            {
                // Same change-only rule as v_jest: an equal value neither marks the field dirty
                // nor raises the event.
                if (field_v_czy_wydruki_upr != value)
                {
                    field_v_czy_wydruki_upr = value;
                    isDirty_v_czy_wydruki_upr = true;
                    if (updateHandler_v_czy_wydruki_upr != null)
                        updateHandler_v_czy_wydruki_upr(this, null);
                }
            }
        }

        /// <summary>
        /// Text form of v_czy_wydruki_upr; parsing goes through the property setter, so the
        /// change-only rule holds here too.
        /// </summary>
        public virtual String v_czy_wydruki_upr_String
        {
            get
            {
                return Language.Str(v_czy_wydruki_upr, formatv_czy_wydruki_upr);
            }
            set
            {
                v_czy_wydruki_upr = Language.ValBool(value, formatv_czy_wydruki_upr, null, false);
            }
        }

        /// <summary>
        /// Runs from both constructors, so every instance has reflect filled before any other call.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            // Four delegates per entry: a getter, a setter through the property (dirty mark and
            // event), a raw setter that writes the backing field only, and a reader of the dirty
            // flag.
            reflect.Register("v-jest", null, typeof(System.Boolean), () => { return this.v_jest; }, (Object val) => { this.v_jest = (Boolean)val; }, (Object val) => { this.field_v_jest = (Boolean)val; }, () => { return this.isDirty_v_jest; });
            // Each table column registers itself on the same registry, between the two local
            // flags.
            tableparamdodLink1.RegisterProgram(reflect);
            tableparamdodLink1.RegisterRokS(reflect);
            tableparamdodLink1.RegisterParametr(reflect);
            tableparamdodLink1.RegisterTyp(reflect);
            tableparamdodLink1.RegisterLogiczny(reflect);
            tableparamdodLink1.RegisterNumeryczny(reflect);
            tableparamdodLink1.RegisterAlfa(reflect);
            tableparamdodLink1.RegisterOpis(reflect);
            tableparamdodLink1.RegisterPICTUREa(reflect);

            reflect.Register("v-czy wydruki upr", null, typeof(System.Boolean), () => { return this.v_czy_wydruki_upr; }, (Object val) => { this.v_czy_wydruki_upr = (Boolean)val; }, (Object val) => { this.field_v_czy_wydruki_upr = (Boolean)val; }, () => { return this.isDirty_v_czy_wydruki_upr; });
        }
        /// <summary>
        /// Clears the local dirty flags and the table row's own flags; RowLoadData calls it after
        /// every load, so only changes made later in the row cycle count as dirty.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_jest = false;
            isDirty_v_czy_wydruki_upr = false;
            tableparamdodLink1.ResetDirty();
        }
        /// <summary>
        /// Static factory with the same effect as the parent constructor.
        /// </summary>
        public static Parametry Provide(Daj_parametry_Wpisz_domyslne parentControl)
        {
            return new Parametry(parentControl);
        }

        /// <summary>
        /// Fills the value to return for the requested parameter. The checks compare the trimmed,
        /// upper-cased PAR_Parametr with fixed keys as separate ifs, not else-if, so every check is
        /// evaluated. Worked example: a call for " skupnkup " with no stored row leaves v_jest
        /// false, so the SKUPNKUP block sets Typ "N", Numeryczny 1 and picture "#1.1", and the copy
        /// step below then sets parent.RET_NUM.S_Kwota to 1 along with the description and picture.
        /// </summary>
        private void RowInitialize()
        {
            // For ODPBRANZ, the WYDRUPR parameter is read first through a nested run of the parent
            // program, because that second value decides the final logical result further down.
            if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "ODPBRANZ"))
            {
                // Keeps the nested program in a field so Terminate, CloseForm and ProcessKeys can
                // reach it later.
                ProgDaj_parametry_Wpisz_domyslne = Daj_parametry_Wpisz_domyslne.Provide(this);
                // Passes the parent's program and year, the fixed name WYDRUPR and the current
                // flag; the nested run fills its own RET_ fields in the same way this method fills
                // the parent's.
                ProgDaj_parametry_Wpisz_domyslne.Run(parent.PAR_Program, parent.PAR_Rok.Rok, "WYDRUPR", v_czy_wydruki_upr);
                // Copies the program and year back from the nested run, so any change it made to
                // them reaches the parent.
                parent.PAR_Program = ProgDaj_parametry_Wpisz_domyslne.PAR_Program;
                parent.PAR_Rok.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
                // Takes the nested run's logical result as the flag tested after the copy step.
                v_czy_wydruki_upr = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            }

            // Defaults apply only when DataInitialize created a blank row; a stored row keeps its
            // saved values, and Run writes whatever this method leaves in the row.
            if (v_jest == false)
            {
                // Logical parameters set Typ "L" and a default in Logiczny; numeric ones set "N"
                // and Numeryczny; text ones set "A" and Alfa. The type code picks which value the
                // copy step returns.
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "PNB"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Rachunek podatkowy nie Bilansowy";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "INWMOB"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy występuje inwentaryzacja mobilna";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "KODINWMOB"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "A";
                    tableparamdodLink1.Opis.S_Opis = "Znak dodawany do kodu kreskowego";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "OPCOGRPR"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = true;
                    tableparamdodLink1.Opis.S_Opis = "Czy zmieniać opcję wydruku kol. ograniczenia";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "ODPISBMC"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = true;
                    tableparamdodLink1.Opis.S_Opis = "Czy przy metodzie L pytać o Odpis w bieżącym miesiącu";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "RACHBILPOD"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "O";
                    tableparamdodLink1.Opis.S_Opis = "Domyślny rachunek - Bilansowy,Podatkowy,Oba";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "METBILPOD"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "L";
                    tableparamdodLink1.Opis.S_Opis = "Domyślna metoda amortyzacji: L,LD,S,D";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "LICZUMAM"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "UA";
                    tableparamdodLink1.Opis.S_Opis = "Domyślne liczenie amortyzacji";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "SKUPNKUP"))
                {
                    // Numeric default together with a picture string; both are copied to the
                    // parent, the picture into RET_PICTURE.
                    tableparamdodLink1.Typ = "N";
                    tableparamdodLink1.Numeryczny.S_Kwota = 1;
                    tableparamdodLink1.Opis.S_Opis = "Domyślny podział amortyzacji na SKUP/NKUP";
                    tableparamdodLink1.PICTUREa.S_Opis = "#1.1";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "PODPOWIEDZ"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy podpowiadać dane ze słowników";
                    tableparamdodLink1.PICTUREa.S_Opis = "#1.1";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "A_ULGAPROP"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Algorytm proporcjonalnego liczenia ulgi inwest.";
                    tableparamdodLink1.PICTUREa.S_Opis = "#1.1";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "A_ROZKOSZ"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = true;
                    tableparamdodLink1.Opis.S_Opis = "Czy obsługiwać konta MPK i rozdzielnik kosztów.";
                    tableparamdodLink1.PICTUREa.S_Opis = "#1.1";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "CZY_FK"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = true;
                    tableparamdodLink1.Opis.S_Opis = "Czy AMOR działa w instalacji z FK. Obsługa TPK.";
                    tableparamdodLink1.PICTUREa.S_Opis = "#1.1";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "CZY_ZAKRES"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy pozwalać na budowanie dowolnych zakresów (np przy wydrukach).";
                    tableparamdodLink1.PICTUREa.S_Opis = "#1.1";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "A_PRZECDOT"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy przeceniac wartość dofinan.przy przecenie.";
                    tableparamdodLink1.PICTUREa.S_Opis = "#1.1";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "A_PRZECULG"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy przeceniac wartość ulgi przy przecenie.";
                    tableparamdodLink1.PICTUREa.S_Opis = "#1.1";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "A_ZMNRINMT"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = true;
                    tableparamdodLink1.Opis.S_Opis = "Zmiana numeru inwentarzowego w dok.MT";
                    tableparamdodLink1.PICTUREa.S_Opis = "#1.1";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "BRUTTO=0"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy wartość brutto może wynosić zero";
                    tableparamdodLink1.PICTUREa.S_Opis = "#1.1";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "A_DODZDMPK"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy prowadzi się wiele zdarzeń do kont MPK";
                    tableparamdodLink1.PICTUREa.S_Opis = "#1.1";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "NRINW_ALG"))
                {
                    tableparamdodLink1.Typ = "N";
                    tableparamdodLink1.Numeryczny.S_Kwota = 1;
                    tableparamdodLink1.Opis.S_Opis = "Nr algorytmu generowania nr inw.w auto.przych";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "DOK_W_ED"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Pozwala przekazać dokument bez dokładnej kontroli";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "CZY_K2000"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy wykonano już konwersję KRŚT za \"2000\"";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "CZY_ZAMKN"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy rok jest zamknięty";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "WIELEPRZ"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Działają wielokrotne przerzuty";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "KOMUNIKATY"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = true;
                    tableparamdodLink1.Opis.S_Opis = "Czy wyświetlać dodatkowe komunikaty";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "KONTRPRZEC"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = true;
                    tableparamdodLink1.Opis.S_Opis = "Czy kontrolować wartość przeceny w kart.opisowej";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "KONTROLE"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = true;
                    tableparamdodLink1.Opis.S_Opis = "Czy kontrolować operacje przekazania, wycofania...";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "STARTNRINW"))
                {
                    tableparamdodLink1.Typ = "N";
                    tableparamdodLink1.Numeryczny.S_Kwota = 3;
                    tableparamdodLink1.Opis.S_Opis = "Do którego znaku nr inw. podpowiadać nowe numery inw.";
                    tableparamdodLink1.PICTUREa.S_Opis = "#3";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "PARKNRDOK"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy przy kolejnych dok.ustawiać się na polu nr dok.";
                    tableparamdodLink1.PICTUREa.S_Opis = "#3";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "PKTXT"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "PK MPK wysyłane do pliku TXT";
                    tableparamdodLink1.PICTUREa.S_Opis = "#3";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "NAZPKMPK"))
                {
                    tableparamdodLink1.Typ = "A";
                    // The default text is empty here, so the caller receives an empty RET_ALFA for
                    // a new row of this parameter.
                    tableparamdodLink1.Alfa.S_Opis = "";
                    tableparamdodLink1.Opis.S_Opis = "Nazwa pliku na PK MPK-Zostaw 2 znaki na automatycznie dodawany nr";
                    tableparamdodLink1.PICTUREa.S_Opis = "";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "NAZPKODP"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "";
                    tableparamdodLink1.Opis.S_Opis = "Nazwa pliku na PK ODP-Zostaw 2 znaki na automatycznie dodawany nr";
                    tableparamdodLink1.PICTUREa.S_Opis = "";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "NRGENPKMPK"))
                {
                    tableparamdodLink1.Typ = "N";
                    tableparamdodLink1.Numeryczny.S_Kwota = 1;
                    tableparamdodLink1.Opis.S_Opis = "Nr generacji pliku TXT MPK";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "NRGENPKODP"))
                {
                    tableparamdodLink1.Typ = "N";
                    tableparamdodLink1.Numeryczny.S_Kwota = 1;
                    tableparamdodLink1.Opis.S_Opis = "Nr generacji pliku TXT ODP";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "NRINWUNIQ"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Generowanie nowego nr inw UNIQ w KRST";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                // Reached for ODPBRANZ only when no row exists; the nested WYDRUPR lookup above
                // has already run by then in every case.
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "ODPBRANZ"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Występują branżyści odpowiedzialni za zakłady";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "METPREF"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Metoda preferencyjna";
                    tableparamdodLink1.PICTUREa.S_Opis = "#2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "STOPAPREF"))
                {
                    tableparamdodLink1.Typ = "N";
                    tableparamdodLink1.Numeryczny.S_Kwota = 30;
                    tableparamdodLink1.Opis.S_Opis = "Stopa preferencyjna";
                    tableparamdodLink1.PICTUREa.S_Opis = "#3.2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "AUTOPRZEST"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy było autoamtyczne przestawienie parametrów PREFER.";
                    tableparamdodLink1.PICTUREa.S_Opis = "#3.2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "WYKAZUB"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy działa moduł ubezpieczeń";
                    tableparamdodLink1.PICTUREa.S_Opis = "#3.2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "WYDRUPR"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Czy wydruki działają w wersji uproszczonej";
                    tableparamdodLink1.PICTUREa.S_Opis = "#3.2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "OGRTYP"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "AMWU 010 drukuje SyTyp gdy brak ograniczen";
                    tableparamdodLink1.PICTUREa.S_Opis = "#3.2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "RKZLICZ"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = true;
                    tableparamdodLink1.Opis.S_Opis = "Przeliczyć odpisy RKZ";
                    tableparamdodLink1.PICTUREa.S_Opis = "#3.2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "RKZTRANS"))
                {
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Występuje RKZ dla TordeMex";
                    tableparamdodLink1.PICTUREa.S_Opis = "#3.2";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "CF_SDRCA"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "";
                    tableparamdodLink1.Opis.S_Opis = "Comfort - symbol dokumentu rozchodu całkowitego";
                    tableparamdodLink1.PICTUREa.S_Opis = "";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "CF_SDRCZ"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "";
                    tableparamdodLink1.Opis.S_Opis = "Comfort - symbol dokumentu rozchodu częściowego";
                    tableparamdodLink1.PICTUREa.S_Opis = "";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "CF_SDPCA"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "";
                    tableparamdodLink1.Opis.S_Opis = "Comfort - symbol dokumentu przychodu całkowitego";
                    tableparamdodLink1.PICTUREa.S_Opis = "";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "CF_SDPCZ"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "";
                    tableparamdodLink1.Opis.S_Opis = "Comfort - symbol dokumentu przychodu częściowego";
                    tableparamdodLink1.PICTUREa.S_Opis = "";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "CF_SDMT"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "";
                    tableparamdodLink1.Opis.S_Opis = "Comfort - symbol dokumentu przesunięcia MT";
                    tableparamdodLink1.PICTUREa.S_Opis = "";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "NFKXTPKOPI"))
                {
                    tableparamdodLink1.Typ = "A";
                    // For this key the three text columns hold separate pieces of one setting: the
                    // Alfa, Opis and PICTUREa values are all copied to the parent's RET_ALFA,
                    // RET_OPIS and RET_PICTURE fields.
                    tableparamdodLink1.Alfa.S_Opis = "c:\\INFRA\\INFRA\\INFRA.EXE login=AMOR pass=";
                    tableparamdodLink1.Opis.S_Opis = "dll=NFK.dll klasa=Infra.NFK.PlanKont.CntrlPlanKont";
                    tableparamdodLink1.PICTUREa.S_Opis = "metoda=PokazSlownikXTPKOpis";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "INFRAEXE"))
                {
                    // Unlike most entries, this block and the next three set no picture, so
                    // PICTUREa keeps the empty value DataInitialize gave the new row.
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "c:\\INFRA\\INFRA\\INFRA.EXE";
                    tableparamdodLink1.Opis.S_Opis = "Pełna ścieżka dostępu do INFRA.EXE";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "INFRALOGIN"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "AMOR";
                    tableparamdodLink1.Opis.S_Opis = "Login do systemy INFRA.EXE";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "INFRAPASS"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "<password>";
                    tableparamdodLink1.Opis.S_Opis = "Password dla użytkownika INFRALogin w systemie INFRA.EXE";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "TRESCPIC"))
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Alfa.S_Opis = "U20";
                    tableparamdodLink1.Opis.S_Opis = "Format wczytywanej tresci dokumentów";
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "ODPISWMCP"))
                {
                    // Typ is "L", so only Logiczny is returned to the caller; the Alfa value set
                    // here is stored in the row but not copied to RET_ALFA.
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Alfa.S_Opis = "U20";
                    tableparamdodLink1.Opis.S_Opis = "Czy domyślnie odpis w mc przych";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                }
                if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "DOKDRUKMPK"))
                {
                    // Same as above: the type code limits the returned value to Logiczny, and the
                    // Alfa text only goes into the stored row.
                    tableparamdodLink1.Typ = "L";
                    tableparamdodLink1.Alfa.S_Opis = "U20";
                    tableparamdodLink1.Opis.S_Opis = "Czy drukować konta MPK na dokumencie";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                }
            }
            // An empty or blank name skips all copying, so the parent's RET_ fields keep whatever
            // they held before.
            if (!Strings.StrEquals(Strings.STrim(parent.PAR_Parametr), ""))
            {
                // Only the field that matches the type code is returned; for an unknown or empty
                // code none of RET_LOG, RET_NUM or RET_ALFA changes, but the description and
                // picture are still copied.
                if (Strings.StrEquals(tableparamdodLink1.Typ, "L"))
                {
                    parent.RET_LOG.Tak_Nie_P = tableparamdodLink1.Logiczny.Tak_Nie_P;
                }
                if (Strings.StrEquals(tableparamdodLink1.Typ, "N"))
                {
                    parent.RET_NUM.S_Kwota = tableparamdodLink1.Numeryczny.S_Kwota;
                }
                if (Strings.StrEquals(tableparamdodLink1.Typ, "A"))
                {
                    parent.RET_ALFA.NazwaTresc_operacji = tableparamdodLink1.Alfa.S_Opis;
                }
                parent.RET_OPIS.NazwaTresc_operacji = tableparamdodLink1.Opis.S_Opis;
                parent.RET_PICTURE.NazwaTresc_operacji = tableparamdodLink1.PICTUREa.S_Opis;
                // When the nested lookup returned true, ODPBRANZ is reported as false whatever the
                // stored or default value is.
                if (v_czy_wydruki_upr)
                {
                    if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "ODPBRANZ"))
                    {
                        parent.RET_LOG.Tak_Nie_P = false;
                    }
                }
            }
            // Runs after the copy step, so for a new NAZWAPIC row these defaults go only into the
            // row that Run writes. In this pass the parent receives the empty type, description
            // and picture set by DataInitialize.
            if (Strings.StrEquals(Strings.STrim(parent.PAR_Parametr.ToUpper()), "NAZWAPIC"))
            {
                if (v_jest == false)
                {
                    tableparamdodLink1.Typ = "A";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Opis.S_Opis = "Picture dla nazwy środka trwałego";
                    tableparamdodLink1.PICTUREa.S_Opis = "";
                    tableparamdodLink1.Alfa.S_Opis = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
                }
            }
        }

        /// <summary>
        /// Must run before the first DataInitialize: it sets the column list, creates the table,
        /// binds the three-part key filter and the key-based order, and takes the query source that
        /// DataInitialize fills.
        /// </summary>
        private void InitDatabase()
        {
            tableparamdodLink1.SetFields("Program,RokS,Parametr,Typ,Logiczny,Numeryczny,Alfa,Opis,PICTUREa");
            tableparamdodLink1.CreateTable();
            // The named values are supplied for each load in DataInitialize, so the filter matches
            // at most the rows for one program, year and parameter name.
            tableparamdodLink1.SetWhereFilter("(Program = @ProgramMin) AND (RokS = @RokSMin) AND (Parametr = @ParametrMin)");
            tableparamdodLink1.SetOrder(tableparamdodLink1.GetKey(1, true));
            DataSource1tableparamdod = tableparamdodLink1.GetSource();
        }

        /// <summary>
        /// Order matters: the execution context must exist before InitDatabase and RowLoadData use
        /// it, and it is removed from the stack only after Terminate has closed any nested program.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // RowLoadData returns false as soon as CurrentDataRow is set, so the body runs at most
            // once per Run.
            for (int a = 0; RowLoadData(a) == true; a++)
            {
                RowInitialize();
                // Each active mode writes the row; with a stored row this saves it back, and with
                // a blank row it saves the key together with any defaults RowInitialize filled in.
                if (executionControl.IsCreateMode == true)
                {
                    tableparamdodLink1.Write();
                }
                if (executionControl.IsUpdateMode == true)
                {
                    tableparamdodLink1.Write();
                }
                if (executionControl.IsSelectMode == true)
                {
                    tableparamdodLink1.Write();
                }
                if (executionControl.IsDeleteMode == true)
                {
                    tableparamdodLink1.Write();
                }
                executionControl.ApplicationEvents();
            }
            // Terminates the nested program, if one was started, before this context leaves the
            // stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Only the nested program needs explicit ending; this class keeps nothing else open here.
        /// </summary>
        public virtual void Terminate()
        {
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
        }

        /// <summary>
        /// Forwards the close request to the nested program if RowInitialize created one; otherwise
        /// nothing happens.
        /// </summary>
        public virtual void CloseForm()
        {
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
        }

        /// <summary>
        /// Loads the row for Run's loop. Keys are disabled during the load and re-enabled on every
        /// exit path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool DataInitialize_return;
            bool FilterCheckError = true;
            // The first call proceeds while CurrentDataRow is still -1; after that call sets it to
            // 0, the next call returns here with false, which ends Run's loop.
            if (executionControl.CurrentDataRow != -1)
            {
                if (FilterCheckError)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // The row number is recorded whether or not DataInitialize succeeds, so a second call
            // always ends the loop.
            DataInitialize_return = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (DataInitialize_return)
            {
                // Dirty flags are cleared after loading, so values read from the database do not
                // count as user changes.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Binds the key values into the query and reads the first matching row. Either the row's
        /// columns are read and v_jest becomes true, or the row is filled with the key and empty
        /// values and v_jest becomes false. It returns true in both cases, and also when the source
        /// is null.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableparamdodLink1.ResetIdentity();
            if (DataSource1tableparamdod != null)
            {
                // The program key is a fixed literal, not the parent's PAR_Program, so every
                // lookup is scoped to that one key.
                DataSource1tableparamdod.AddQuery("ProgramMin", tableparamdodLink1.PrepareProgram("AMOR"));
                DataSource1tableparamdod.AddQuery("ProgramMax", tableparamdodLink1.PrepareProgram("AMOR"));
                DataSource1tableparamdod.AddQuery("RokSMin", tableparamdodLink1.PrepareRokS(parent.PAR_Rok.Rok));
                DataSource1tableparamdod.AddQuery("RokSMax", tableparamdodLink1.PrepareRokS(parent.PAR_Rok.Rok));
                // The name is trimmed and upper-cased here as in RowInitialize, so lookup and
                // default selection agree regardless of the caller's case or spacing.
                DataSource1tableparamdod.AddQuery("ParametrMin", tableparamdodLink1.PrepareParametr(Strings.STrim(parent.PAR_Parametr.ToUpper())));
                DataSource1tableparamdod.AddQuery("ParametrMax", tableparamdodLink1.PrepareParametr(Strings.STrim(parent.PAR_Parametr.ToUpper())));
                // Reinitialising after the parameters are set makes the source run the query with
                // this call's key rather than the previous one.
                DataSource1tableparamdod.ReinitSource();
            }
            if (DataSource1tableparamdod != null)
            {
                // Only row 0 is read; the filter on the full key means a second row is not
                // expected and would be ignored.
                if (DataSource1tableparamdod.HasRow(0))
                {
                    // The identity is read together with the columns so that the later Write in
                    // Run applies to this stored row.
                    DataRowView DataHandle = DataSource1tableparamdod.ReadRow(0);
                    tableparamdodLink1.ReadIdentity(DataHandle);
                    tableparamdodLink1.ReadProgram(DataHandle);
                    tableparamdodLink1.ReadRokS(DataHandle);
                    tableparamdodLink1.ReadParametr(DataHandle);
                    tableparamdodLink1.ReadTyp(DataHandle);
                    tableparamdodLink1.ReadLogiczny(DataHandle);
                    tableparamdodLink1.ReadNumeryczny(DataHandle);
                    tableparamdodLink1.ReadAlfa(DataHandle);
                    tableparamdodLink1.ReadOpis(DataHandle);
                    tableparamdodLink1.ReadPICTUREa(DataHandle);
                    v_jest = true;
                }
                else
                {
                    // A new row gets the same key the query used, with the name already trimmed
                    // and upper-cased, and empty values that RowInitialize may overwrite with
                    // defaults.
                    tableparamdodLink1.ResetIdentity();
                    tableparamdodLink1.Program = "AMOR";
                    tableparamdodLink1.RokS.Rok = parent.PAR_Rok.Rok;
                    tableparamdodLink1.Parametr = Strings.STrim(parent.PAR_Parametr.ToUpper());
                    tableparamdodLink1.Typ = "";
                    tableparamdodLink1.Logiczny.Tak_Nie_P = false;
                    tableparamdodLink1.Numeryczny.S_Kwota = 0;
                    tableparamdodLink1.Alfa.S_Opis = "";
                    tableparamdodLink1.Opis.S_Opis = "";
                    tableparamdodLink1.PICTUREa.S_Opis = "";
                    v_jest = false;
                }
            }
            return true;
        }

        /// <summary>
        /// Forwards key handling to the nested program when present, and always reports false to
        /// the caller whatever the nested program returns.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            }
            return false;
        }

    }

}
