/*
 * Builds one total block of a printout, for the group, subgroup or KRST kind chosen by PAR_Ile,
 * and appends it to the parent Wydruk module's output. Run registers an ExecutionControl and sets
 * up three lookup tables: SGrup, SPodGr and AMSKRST. Each is filtered by the year taken from
 * parent.parent.parent and by part or all of parent.tableAMNKaSTra.KRST. DataInitialize reads the
 * first matching row of each table. RowInitialize then builds a label and appends up to three
 * report lines (Bilans, Podatk, NKUP) holding the parent's totals to parent.IODrukraka, and
 * advances the line counter in parent.parent. Most of the work reads through the parent chain, so
 * parent must be set before Run.
 */
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    /// <summary>
    /// Stos pól kontrolnych: Pods_KRST
    /// </summary>
    public class Pods_KRST
    {
        /// <summary>Format pola PAR_Ile</summary>
        private const string format_PAR_Ile = "##";
        /// <summary>Format pola v-Koment</summary>
        private const string format_v_Koment = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>Kontrol wykonania modułu</summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>Kontroler pól</summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>Przechowalnia dla pola PAR_Ile</summary>
        public int field_PAR_Ile;
        /// <summary>Pole PAR_Ile zostało zmienione i nie zapisane</summary>
        public bool isDirty_PAR_Ile;
        /// <summary>Pole v-Koment zostało zmienione i nie zapisane</summary>
        public bool isDirty_v_Koment;
        /// <summary>Moduł rodzicielski</summary>
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>Źródło danych: SGrup (filtr:(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin) sortowanie:Rok,SyGrupy)</summary>
        private DataEngine DataSource3tableSGrup;
        /// <summary>Źródło danych: SPodGr (filtr:(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin) sortowanie:Rok,SyPodgr)</summary>
        private DataEngine DataSource9tableSPodGr;
        /// <summary>Źródło danych: AMSKRST (filtr:(Rok = @RokMin) AND (KRST = @KRSTMin) sortowanie:Rok,KRST)</summary>
        private DataEngine DataSource15tableAMSKRST;
        /// <summary>Wydruk/Tabela: Bilans</summary>
        private Report_Pods_KRST_KRST_999_Bilans textDataPods_KRST_KRST_999_Bilans;
        /// <summary>Wydruk/Tabela: Podatk</summary>
        private Report_Pods_KRST_KRST_999_Podatk textDataPods_KRST_KRST_999_Podatk;
        /// <summary>Wydruk/Tabela: NKUP</summary>
        private Report_Pods_KRST_KRST_999_NKUP textDataPods_KRST_KRST_999_NKUP;
        /// <summary>Wydruk/Tabela: Bilans</summary>
        private Report_Pods_KRST_KRST_99_Bilans textDataPods_KRST_KRST_99_Bilans;
        /// <summary>Wydruk/Tabela: Podatk</summary>
        private Report_Pods_KRST_KRST_99_Podatk textDataPods_KRST_KRST_99_Podatk;
        /// <summary>Wydruk/Tabela: NKUP</summary>
        private Report_Pods_KRST_KRST_99_NKUP textDataPods_KRST_KRST_99_NKUP;
        /// <summary>Wydruk/Tabela: Bilans</summary>
        private Report_Pods_KRST_KRST_9_Bilans textDataPods_KRST_KRST_9_Bilans;
        /// <summary>Wydruk/Tabela: Podatk</summary>
        private Report_Pods_KRST_KRST_9_Podatk textDataPods_KRST_KRST_9_Podatk;
        /// <summary>Wydruk/Tabela: NKUP</summary>
        private Report_Pods_KRST_KRST_9_NKUP textDataPods_KRST_KRST_9_NKUP;
        /// <summary>Dostęp do tabeli: SGrup</summary>
        public RalsaDex.TableSGrup tableSGrupLink3 = new RalsaDex.TableSGrup();
        /// <summary>Dostęp do tabeli: SPodGr</summary>
        public RalsaDex.TableSPodGr tableSPodGrLink9 = new RalsaDex.TableSPodGr();
        /// <summary>Dostęp do tabeli: AMSKRST</summary>
        public RalsaDex.TableAMSKRST tableAMSKRSTLink15 = new RalsaDex.TableAMSKRST();
        /// <summary>Przechowalnia dla pola v-Koment</summary>
        public string field_v_Koment = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        /// <summary>Zdarzenie aktualizacji dla pola PAR_Ile</summary>
        public event EventHandler eventUpdate_PAR_Ile;
        /// <summary>Zdarzenie aktualizacji dla pola v-Koment</summary>
        public event EventHandler eventUpdate_v_Koment;

        /// <summary>Konstruktor bez powiązania z modułem rodzicielski</summary>
        public Pods_KRST()
        {
            // Leaves parent null. RowInitialize and DataInitialize dereference parent, so an
            // instance built this way must get parent assigned before Run is called.
            RegisterFields();
        }

        /// <summary>Konstruktor z powiązaniem z modułem rodzicielskim</summary>
        /// <param name = "parentControl">moduł rodzicielski</param>
        public Pods_KRST(Wydruk parentControl)
        {
            // Set parent first. RegisterFields does not use it, but every later step of Run reads
            // through it.
            parent = parentControl;
            // Field registration has to happen in both constructors, because reflect is created
            // there and is the only place the fields are registered.
            RegisterFields();
        }

        /// <summary>Format pola PAR_Ile</summary>
        public virtual string FormatPAR_Ile
        {
            get
            {
                // The "##" pattern is shared by PAR_Ile_String and by the subgroup key parsing in
                // DataInitialize.
                return format_PAR_Ile;
            }
        }

        /// <summary>PAR_Ile</summary>
        public virtual int PAR_Ile
        {
            get
            {
                // Returns the stored value directly. Run(int?) may have written this field without
                // going through the setter.
                return field_PAR_Ile;
            }
            set
            {
                // Only a real change marks the field dirty and raises the event, so assigning the
                // same level again has no side effects.
                if (field_PAR_Ile != value)
                {
                    field_PAR_Ile = value;
                    // The dirty flag stays set until ResetDirty, which RowLoadData calls after
                    // each data load.
                    isDirty_PAR_Ile = true;
                    if (eventUpdate_PAR_Ile != null)
                    {
                        // The event is raised with null EventArgs, so handlers must not rely on
                        // the second argument.
                        eventUpdate_PAR_Ile(this, null);
                    }
                }
            }
        }

        /// <summary>PAR_Ile jako string</summary>
        public virtual string PAR_Ile_String
        {
            get
            {
                // Formats the level through Language.Str with the "##" pattern, the same pattern
                // used when parsing it back.
                return KMPRuntime.Lang.Language.Str(PAR_Ile, format_PAR_Ile);
            }
            set
            {
                // Parses through Language.ValInt with the same pattern, then assigns through the
                // PAR_Ile property. A parsed value that differs therefore still sets the dirty
                // flag and raises eventUpdate_PAR_Ile.
                PAR_Ile = KMPRuntime.Lang.Language.ValInt(value, format_PAR_Ile, null, 0);
            }
        }

        /// <summary>Format pola v-Koment</summary>
        public virtual string Formatv_Koment
        {
            get
            {
                // The same pattern normalizes every value stored in field_v_Koment and pads the
                // label in the report lines.
                return format_v_Koment;
            }
        }

        /// <summary>v-Koment</summary>
        public virtual string v_Koment
        {
            get
            {
                // Holds the text last normalized by the setter, not necessarily the exact string
                // that was assigned.
                return field_v_Koment;
            }
            set
            {
                // The comparison is made against the normalized form of the new value. Two inputs
                // that normalize to the same text count as no change and raise no event.
                if (field_v_Koment != KMPRuntime.Lang.Language.ZeroStr(value, format_v_Koment))
                {
                    // Stores the normalized text, which is the form later passed to the report
                    // lines as their first column.
                    field_v_Koment = KMPRuntime.Lang.Language.ZeroStr(value, format_v_Koment);
                    // Dirty is set only after a real change, mirroring the PAR_Ile setter.
                    isDirty_v_Koment = true;
                    if (eventUpdate_v_Koment != null)
                    {
                        // Raised after the field is already updated, so a handler that reads
                        // v_Koment sees the new text.
                        eventUpdate_v_Koment(this, null);
                    }
                }
            }
        }

        /// <summary>Zarejestruj pola kontrolne do kontrolera pól</summary>
        private void RegisterFields()
        {
            // A fresh FieldStack is bound to this instance. Each registration supplies four
            // delegates: a getter, a setter that goes through the property (dirty flag and event),
            // a raw setter that writes the backing field with no side effects, and a dirty-flag
            // query.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // The registered name "PAR Ile" contains a space, while the property is PAR_Ile.
            // Lookups through reflect must use the registered spelling.
            reflect.Register("PAR Ile", null, typeof(int), 
                () => {
                    return PAR_Ile;
                }, 
                (object val) => {
                    PAR_Ile = (int)val;
                }, 
                (object val) => {
                    // The raw setter bypasses the change check, the dirty flag and the event, and
                    // casts val straight to int. A value of another type throws
                    // InvalidCastException.
                    field_PAR_Ile = (int)val;
                }, 
                () => {
                    return isDirty_PAR_Ile;
                });
            // Registered under the hyphenated name "v-Koment", which differs from the property
            // name v_Koment.
            reflect.Register("v-Koment", null, typeof(string), 
                () => {
                    return v_Koment;
                }, 
                (object val) => {
                    v_Koment = (string)val;
                }, 
                (object val) => {
                    // This raw path stores the string as given, without the ZeroStr normalization
                    // the v_Koment setter applies.
                    field_v_Koment = (string)val;
                }, 
                () => {
                    return isDirty_v_Koment;
                });
            // Each lookup table registers exactly the columns that InitDatabase later selects with
            // SetFields, so the same stack exposes them: Rok, SyGrupy and Nazwa here, Rok, SyPodgr
            // and Nazwa for SPodGr, and Rok, KRST and Nazwa1 for AMSKRST.
            tableSGrupLink3.RegisterRok(reflect);
            tableSGrupLink3.RegisterSyGrupy(reflect);
            tableSGrupLink3.RegisterNazwa(reflect);
            tableSPodGrLink9.RegisterRok(reflect);
            tableSPodGrLink9.RegisterSyPodgr(reflect);
            tableSPodGrLink9.RegisterNazwa(reflect);
            tableAMSKRSTLink15.RegisterRok(reflect);
            tableAMSKRSTLink15.RegisterKRST(reflect);
            tableAMSKRSTLink15.RegisterNazwa1(reflect);
        }

        /// <summary>Wyczyść flagi zmienionych pól</summary>
        private void ResetDirty()
        {
            // Clears both local flags and then the flags held by the three table links. After a
            // load, nothing counts as changed until a setter runs again.
            isDirty_PAR_Ile = false;
            isDirty_v_Koment = false;
            tableSGrupLink3.ResetDirty();
            tableSPodGrLink9.ResetDirty();
            tableAMSKRSTLink15.ResetDirty();
        }

        /// <summary>Stwórz nowy lub użyj istniejącego stos pól kontrolnych: Pods_KRST</summary>
        /// <param name = "parentControl">moduł rodzicielski</param>
        /// <returns>Pods_KRST</returns>
        public static Pods_KRST Provide(Wydruk parentControl)
        {
            // A new instance is built on every call, bound to parentControl. Nothing is cached or
            // reused between calls.
            Pods_KRST result = new Pods_KRST(parentControl);
            return result;
        }

        /// <summary>Uruchom prepare/compute na obiekcie danych</summary>
        private void RowInitialize()
        {
            // Level 1 is the KRST-kind total, built from the parent's *_999 accumulators. It is
            // skipped when the current parent.tableAMNKaSTra row has WskWNP set. Levels 1 and 2
            // check that flag, but level 3 does not. A PAR_Ile outside 1 to 3 appends nothing and
            // leaves the line counter unchanged.
            if (PAR_Ile == 1 && !(parent.tableAMNKaSTra.WskWNP))
            {
                // The label joins fixed text, the current KRST formatted with "#3Z0", and Nazwa1
                // from the AMSKRST row loaded in DataInitialize. When no AMSKRST row matched,
                // Nazwa1 was set to empty there, so only the prefix and the number appear.
                v_Koment = "Ogółem rodzaj   " + KMPRuntime.Lang.Language.Str(parent.tableAMNKaSTra.KRST, "#3Z0") + " " + tableAMSKRSTLink15.Nazwa1;
                // The three report flags on parent.parent.parent are checked independently, so
                // zero to three lines can be appended for one block, in the fixed order Bilans,
                // Podatk, NKUP.
                if (parent.parent.parent.v_Bilansowa)
                {
                    // The Bilans line always carries the label and the gross value (v_Brutto_999,
                    // "N########.##C"). After them come the twelve AMB period values and AMB_RR,
                    // 15 columns in total. The two trailing empty arrays are passed as given to
                    // IODrukraka.Append.
                    parent.IODrukraka.Append(typeof(Report_Pods_KRST_KRST_999_Bilans), new object[] {
                        KMPRuntime.Lang.Language.Str(v_Koment, format_v_Koment), 
                        KMPRuntime.Lang.Language.Str(parent.v_Brutto_999.wartosc, "N########.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_01_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_02_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_03_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_04_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_05_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_06_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_07_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_08_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_09_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_10_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_11_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_12_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_RR_999.wartosc, "N#######.##C")
                    }, new object[] {}, new object[] {});
                }
                // The Podatk line uses the AMP accumulators in place of AMB.
                if (parent.parent.parent.v_Podatkowa)
                {
                    // The label and the gross value appear on this line only when v_Bilansowa is
                    // off, which makes this the first line of the block. Otherwise both columns
                    // are blank. The gross value is first formatted with "N#8.2C" and then padded
                    // as text to the 14-character X pattern, unlike the Bilans line, which formats
                    // the number directly.
                    parent.IODrukraka.Append(typeof(Report_Pods_KRST_KRST_999_Podatk), new object[] {
                        KMPRuntime.Lang.Language.Str((!(parent.parent.parent.v_Bilansowa)) && parent.parent.parent.v_Podatkowa ? v_Koment : "", format_v_Koment), 
                        KMPRuntime.Lang.Language.Str((!(parent.parent.parent.v_Bilansowa)) && parent.parent.parent.v_Podatkowa ? KMPRuntime.Lang.Language.Str(parent.v_Brutto_999.wartosc, "N#8.2C") : "", "XXXXXXXXXXXXXX"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_01_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_02_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_03_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_04_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_05_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_06_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_07_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_08_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_09_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_10_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_11_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_12_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_RR_999.wartosc, "N#######.##C")
                    }, new object[] {}, new object[] {});
                }
                // The NKUP line uses the AMN accumulators.
                if (parent.parent.parent.v_NKUP)
                {
                    // The label and gross appear only when both v_Bilansowa and v_Podatkowa are
                    // off. For example, with Bilansowa false, Podatkowa true and NKUP true, the
                    // Podatk line carries the label and the NKUP line leaves both columns blank.
                    // Only the first printed line of a block is ever labelled.
                    parent.IODrukraka.Append(typeof(Report_Pods_KRST_KRST_999_NKUP), new object[] {
                        KMPRuntime.Lang.Language.Str((!(parent.parent.parent.v_Bilansowa)) && !(parent.parent.parent.v_Podatkowa) ? v_Koment : "", format_v_Koment), 
                        KMPRuntime.Lang.Language.Str((!(parent.parent.parent.v_Bilansowa)) && !(parent.parent.parent.v_Podatkowa) ? KMPRuntime.Lang.Language.Str(parent.v_Brutto_999.wartosc, "N#8.2C") : "", "XXXXXXXXXXXXXX"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_01_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_02_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_03_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_04_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_05_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_06_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_07_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_08_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_09_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_10_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_11_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_12_999.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_RR_999.wartosc, "N#######.##C")
                    }, new object[] {}, new object[] {});
                }
                // The line counter in parent.parent advances by v_WysPoz once per block, whatever
                // number of lines (even none) the three flags produced. For example, with
                // v_Numer_Linii 10 and v_WysPoz 3, it becomes 13.
                parent.parent.v_Numer_Linii = parent.parent.v_Numer_Linii + parent.parent.v_WysPoz;
            }
            // Level 2 is the subgroup total, built from the *_99 accumulators, and is skipped for
            // WskWNP rows just like level 1.
            if (PAR_Ile == 2 && !(parent.tableAMNKaSTra.WskWNP))
            {
                // The subgroup number in the label is taken from parent.v_KRST_99.KRST, not from
                // the current parent.tableAMNKaSTra.KRST. It uses the part picked by SSubstring(…,
                // 1, 2) of its "#3Z0" text. The name comes from the SPodGr row, which
                // DataInitialize looked up with the current KRST.
                v_Koment = "Ogółem podgrupa " + KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Language.Str(parent.v_KRST_99.KRST, "#3Z0"), 1, 2) + "  " + tableSPodGrLink9.Nazwa.S_Opis;
                // The same three flags and the same labelling rule as level 1 apply, using the _99
                // report types.
                if (parent.parent.parent.v_Bilansowa)
                {
                    // The Bilans layout is the same as at level 1, but the gross value is
                    // v_Brutto_99 and the AMB values are the _99 set.
                    parent.IODrukraka.Append(typeof(Report_Pods_KRST_KRST_99_Bilans), new object[] {
                        KMPRuntime.Lang.Language.Str(v_Koment, format_v_Koment), 
                        KMPRuntime.Lang.Language.Str(parent.v_Brutto_99.wartosc, "N########.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_01_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_02_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_03_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_04_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_05_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_06_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_07_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_08_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_09_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_10_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_11_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_12_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_RR_99.wartosc, "N#######.##C")
                    }, new object[] {}, new object[] {});
                }
                // The tax line uses the _99 AMP values.
                if (parent.parent.parent.v_Podatkowa)
                {
                    // The label and the 14-character gross text are filled only when v_Bilansowa
                    // is off.
                    parent.IODrukraka.Append(typeof(Report_Pods_KRST_KRST_99_Podatk), new object[] {
                        KMPRuntime.Lang.Language.Str((!(parent.parent.parent.v_Bilansowa)) && parent.parent.parent.v_Podatkowa ? v_Koment : "", format_v_Koment), 
                        KMPRuntime.Lang.Language.Str((!(parent.parent.parent.v_Bilansowa)) && parent.parent.parent.v_Podatkowa ? KMPRuntime.Lang.Language.Str(parent.v_Brutto_99.wartosc, "N#8.2C") : "", "XXXXXXXXXXXXXX"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_01_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_02_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_03_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_04_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_05_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_06_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_07_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_08_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_09_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_10_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_11_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_12_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_RR_99.wartosc, "N#######.##C")
                    }, new object[] {}, new object[] {});
                }
                // The NKUP line uses the _99 AMN values.
                if (parent.parent.parent.v_NKUP)
                {
                    // The label and gross are filled only when neither v_Bilansowa nor v_Podatkowa
                    // is set.
                    parent.IODrukraka.Append(typeof(Report_Pods_KRST_KRST_99_NKUP), new object[] {
                        KMPRuntime.Lang.Language.Str((!(parent.parent.parent.v_Bilansowa)) && !(parent.parent.parent.v_Podatkowa) ? v_Koment : "", format_v_Koment), 
                        KMPRuntime.Lang.Language.Str((!(parent.parent.parent.v_Bilansowa)) && !(parent.parent.parent.v_Podatkowa) ? KMPRuntime.Lang.Language.Str(parent.v_Brutto_99.wartosc, "N#8.2C") : "", "XXXXXXXXXXXXXX"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_01_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_02_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_03_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_04_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_05_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_06_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_07_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_08_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_09_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_10_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_11_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_12_99.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_RR_99.wartosc, "N#######.##C")
                    }, new object[] {}, new object[] {});
                }
                // Advances the shared line counter by one block height, as at level 1.
                parent.parent.v_Numer_Linii = parent.parent.v_Numer_Linii + parent.parent.v_WysPoz;
            }
            // Level 3 is the group total, built from the *_9 accumulators. It has no WskWNP check,
            // so it runs for any current row when PAR_Ile is 3.
            if (PAR_Ile == 3)
            {
                // The group digit comes from SSubstring(…, 1, 1) of the current KRST formatted
                // with "#3Z0". The name part depends on two conditions. For KRST at most 99 with
                // v_WNP set, it becomes "WNP i " plus the SGrup name when v_Srodki_Trwale is set,
                // or just "WNP" when it is not. Any other case uses the SGrup name. For example,
                // KRST 50 with v_WNP true and v_Srodki_Trwale false gives "WNP".
                v_Koment = "Ogółem grupa    " + KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Language.Str(parent.tableAMNKaSTra.KRST, "#3Z0"), 1, 1) + "   " + (parent.tableAMNKaSTra.KRST <= 99 && parent.parent.parent.v_WNP ? (parent.parent.parent.v_Srodki_Trwale ? "WNP i "+tableSGrupLink3.Nazwa.S_Opis : "WNP") : tableSGrupLink3.Nazwa.S_Opis);
                // The same flag checks apply here, and the _9 report types are used.
                if (parent.parent.parent.v_Bilansowa)
                {
                    // The Bilans row gets v_Brutto_9 and the AMB _9 values.
                    parent.IODrukraka.Append(typeof(Report_Pods_KRST_KRST_9_Bilans), new object[] {
                        KMPRuntime.Lang.Language.Str(v_Koment, format_v_Koment), 
                        KMPRuntime.Lang.Language.Str(parent.v_Brutto_9.wartosc, "N########.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_01_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_02_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_03_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_04_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_05_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_06_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_07_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_08_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_09_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_10_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_11_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_12_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMB_RR_9.wartosc, "N#######.##C")
                    }, new object[] {}, new object[] {});
                }
                // The tax line uses the AMP _9 values.
                if (parent.parent.parent.v_Podatkowa)
                {
                    // The label and gross are shown only when v_Bilansowa is off.
                    parent.IODrukraka.Append(typeof(Report_Pods_KRST_KRST_9_Podatk), new object[] {
                        KMPRuntime.Lang.Language.Str((!(parent.parent.parent.v_Bilansowa)) && parent.parent.parent.v_Podatkowa ? v_Koment : "", format_v_Koment), 
                        KMPRuntime.Lang.Language.Str((!(parent.parent.parent.v_Bilansowa)) && parent.parent.parent.v_Podatkowa ? KMPRuntime.Lang.Language.Str(parent.v_Brutto_9.wartosc, "N#8.2C") : "", "XXXXXXXXXXXXXX"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_01_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_02_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_03_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_04_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_05_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_06_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_07_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_08_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_09_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_10_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_11_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_12_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMP_RR_9.wartosc, "N#######.##C")
                    }, new object[] {}, new object[] {});
                }
                // The NKUP line uses the AMN _9 values.
                if (parent.parent.parent.v_NKUP)
                {
                    // The label and gross are shown only when both earlier report flags are off.
                    parent.IODrukraka.Append(typeof(Report_Pods_KRST_KRST_9_NKUP), new object[] {
                        KMPRuntime.Lang.Language.Str((!(parent.parent.parent.v_Bilansowa)) && !(parent.parent.parent.v_Podatkowa) ? v_Koment : "", format_v_Koment), 
                        KMPRuntime.Lang.Language.Str((!(parent.parent.parent.v_Bilansowa)) && !(parent.parent.parent.v_Podatkowa) ? KMPRuntime.Lang.Language.Str(parent.v_Brutto_9.wartosc, "N#8.2C") : "", "XXXXXXXXXXXXXX"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_01_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_02_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_03_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_04_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_05_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_06_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_07_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_08_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_09_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_10_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_11_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_12_9.wartosc, "N#######.##C"), 
                        KMPRuntime.Lang.Language.Str(parent.v_AMN_RR_9.wartosc, "N#######.##C")
                    }, new object[] {}, new object[] {});
                }
                // Advances the line counter by v_WysPoz, once for the group block.
                parent.parent.v_Numer_Linii = parent.parent.v_Numer_Linii + parent.parent.v_WysPoz;
            }
        }

        /// <summary>Inicjalizacja dostępu do bazy danych</summary>
        private void InitDatabase()
        {
            // Each table is set up in the same order: select columns, create the table, set a
            // filter on @…Min parameters, order by key 1, then keep the data source.
            // DataInitialize later fills these parameters and reads through these sources.
            tableSGrupLink3.SetFields("Rok,SyGrupy,Nazwa");
            tableSGrupLink3.CreateTable();
            tableSGrupLink3.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
            // GetKey(1, true) supplies the sort order. Since the filter pins both key parts, at
            // most the first row (row 0) is ever read.
            tableSGrupLink3.SetOrder(tableSGrupLink3.GetKey(1, true));
            // The sources stay null until this runs. DataInitialize skips a null source entirely,
            // and in that case the table's fields are not zeroed either.
            DataSource3tableSGrup = tableSGrupLink3.GetSource();
            tableSPodGrLink9.SetFields("Rok,SyPodgr,Nazwa");
            tableSPodGrLink9.CreateTable();
            tableSPodGrLink9.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
            tableSPodGrLink9.SetOrder(tableSPodGrLink9.GetKey(1, true));
            // The SPodGr source is filtered by year and subgroup number.
            DataSource9tableSPodGr = tableSPodGrLink9.GetSource();
            tableAMSKRSTLink15.SetFields("Rok,KRST,Nazwa1");
            tableAMSKRSTLink15.CreateTable();
            tableAMSKRSTLink15.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
            tableAMSKRSTLink15.SetOrder(tableAMSKRSTLink15.GetKey(1, true));
            // The AMSKRST source is filtered by year and the full KRST value.
            DataSource15tableAMSKRST = tableAMSKRSTLink15.GetSource();
        }

        /// <summary>Uruchom moduł</summary>
        /// <param name = "ParamPAR_Ile">pozycja przekazywana do modułu</param>
        public virtual void Run(int? ParamPAR_Ile)
        {
            // A null argument keeps the current level.
            if (ParamPAR_Ile.HasValue)
            {
                // The value is written straight to the backing field. This sets no dirty flag and
                // raises no eventUpdate_PAR_Ile, unlike the property setter.
                field_PAR_Ile = ParamPAR_Ile.Value;
            }
            // The level must be in place before Run, because RowInitialize reads PAR_Ile during
            // the load loop.
            Run();
        }

        /// <summary>Uruchom moduł</summary>
        public virtual void Run()
        {
            // A new ExecutionControl is made for every run. The mode flags queried in the loop and
            // the CurrentDataRow checked by RowLoadData come from it.
            executionControl = new ExecutionControl('M', false, false, true, false);
            // The nine report objects are created with this module and released again at the end
            // of Run. RowInitialize itself appends lines by report type to parent.IODrukraka.
            textDataPods_KRST_KRST_999_Bilans = new Report_Pods_KRST_KRST_999_Bilans(this);
            textDataPods_KRST_KRST_999_Podatk = new Report_Pods_KRST_KRST_999_Podatk(this);
            textDataPods_KRST_KRST_999_NKUP = new Report_Pods_KRST_KRST_999_NKUP(this);
            textDataPods_KRST_KRST_99_Bilans = new Report_Pods_KRST_KRST_99_Bilans(this);
            textDataPods_KRST_KRST_99_Podatk = new Report_Pods_KRST_KRST_99_Podatk(this);
            textDataPods_KRST_KRST_99_NKUP = new Report_Pods_KRST_KRST_99_NKUP(this);
            textDataPods_KRST_KRST_9_Bilans = new Report_Pods_KRST_KRST_9_Bilans(this);
            textDataPods_KRST_KRST_9_Podatk = new Report_Pods_KRST_KRST_9_Podatk(this);
            textDataPods_KRST_KRST_9_NKUP = new Report_Pods_KRST_KRST_9_NKUP(this);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            // Must run before the loop, because DataInitialize needs the sources it creates.
            InitDatabase();
            // The loop body runs at most once. After the first RowLoadData call sets
            // CurrentDataRow to 0, the next call sees a value other than -1 and returns false.
            for (int i = 0; RowLoadData(i); i++)
            {
                // Builds and appends the total lines from the lookup rows just loaded.
                RowInitialize();
                // Each of the three mode checks calls Update on all three tables, so if more than
                // one mode reports true, the tables are updated once per true mode.
                if (executionControl.IsCreateMode)
                {
                    tableSGrupLink3.Update();
                    tableSPodGrLink9.Update();
                    tableAMSKRSTLink15.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableSGrupLink3.Update();
                    tableSPodGrLink9.Update();
                    tableAMSKRSTLink15.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableSGrupLink3.Update();
                    tableSPodGrLink9.Update();
                    tableAMSKRSTLink15.Update();
                }
                // Lets the ExecutionControl process pending application events between rows.
                executionControl.ApplicationEvents();
            }
            // Terminate is an empty virtual hook here. It runs before the control leaves the
            // stack.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
            // Drops the report objects so they do not outlive the run. They are rebuilt on the
            // next Run.
            textDataPods_KRST_KRST_999_Bilans = null;
            textDataPods_KRST_KRST_999_Podatk = null;
            textDataPods_KRST_KRST_999_NKUP = null;
            textDataPods_KRST_KRST_99_Bilans = null;
            textDataPods_KRST_KRST_99_Podatk = null;
            textDataPods_KRST_KRST_99_NKUP = null;
            textDataPods_KRST_KRST_9_Bilans = null;
            textDataPods_KRST_KRST_9_Podatk = null;
            textDataPods_KRST_KRST_9_NKUP = null;
        }

        /// <summary>Zakończ moduł</summary>
        public virtual void Terminate()
        {
        }

        /// <summary>Zakończ moduł</summary>
        public virtual void CloseForm()
        {
        }

        /// <summary>Pobierz wiersz danych</summary>
        /// <param name = "RowNumber">numer wiersza danych</param>
        /// <returns>Znaleziono wiersz danych</returns>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while data loads. Every exit path below re-enables them.
            executionControl.DisableKeys = true;
            bool result;
            // br is always true, so the branch below ends loading whenever a row has already been
            // loaded for this control.
            bool br = true;
            // CurrentDataRow is -1 only before the first load of this ExecutionControl, so this
            // check limits Run to one data row.
            if (executionControl.CurrentDataRow != -1)
            {
                if (br)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so the first call always goes through the
            // success path.
            result = DataInitialize(RowNumber);
            // Recording the row number is what makes the next call return false.
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                // Clears the dirty flags after loading, so values read from the tables do not
                // count as user changes.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            // This failure path also clears the dirty flags and re-enables keys.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>Inicjalizacja danych dla modułu</summary>
        /// <param name = "RowNumber">numer wiersza danych</param>
        /// <returns>Inicjalizacja zakończyła się powodzeniem</returns>
        private bool DataInitialize(int RowNumber)
        {
            // Identities are reset before the lookups. A table whose source is null keeps a reset
            // identity but keeps its earlier field values.
            tableSGrupLink3.ResetIdentity();
            tableSPodGrLink9.ResetIdentity();
            tableAMSKRSTLink15.ResetIdentity();
            // The year and the group number from the current KRST are bound to both Min and Max.
            // The filter only uses the Min parameters.
            if (!(DataSource3tableSGrup == null))
            {
                DataSource3tableSGrup.AddQuery("RokMin", tableSGrupLink3.PrepareRok((decimal)this.parent.parent.parent.v_Rok_S.Rok));
                DataSource3tableSGrup.AddQuery("RokMax", tableSGrupLink3.PrepareRok((decimal)this.parent.parent.parent.v_Rok_S.Rok));
                // The group key comes from SSubstring(…, 1, 1) of the KRST formatted with "###Z0",
                // parsed back with the "#" pattern. This is a different format from the "#3Z0"
                // used for the labels in RowInitialize.
                DataSource3tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink3.PrepareSyGrupy(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Language.Str(this.parent.tableAMNKaSTra.KRST, "###Z0"), 1, 1), "#")));
                DataSource3tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink3.PrepareSyGrupy(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Language.Str(this.parent.tableAMNKaSTra.KRST, "###Z0"), 1, 1), "#")));
                // Re-runs the query with the new parameter values, so each load reflects the
                // current KRST row of the parent.
                DataSource3tableSGrup.ReinitSource();
            }
            if (!(DataSource3tableSGrup == null))
            {
                // Only row 0 is read. The filter is meant to match one row per key.
                if (DataSource3tableSGrup.HasRow(0))
                {
                    DataRowView buffDataView = DataSource3tableSGrup.ReadRow(0);
                    tableSGrupLink3.ReadIdentity(buffDataView);
                    tableSGrupLink3.ReadRok(buffDataView);
                    tableSGrupLink3.ReadSyGrupy(buffDataView);
                    tableSGrupLink3.ReadNazwa(buffDataView);
                }
                else
                {
                    // With no matching group, the fields are set to 0 and empty text, so the level
                    // 3 label then contains no group name.
                    tableSGrupLink3.ResetIdentity();
                    tableSGrupLink3.Rok.Rok = 0;
                    tableSGrupLink3.SyGrupy.SyGrupy = 0;
                    tableSGrupLink3.Nazwa.S_Opis = "";
                }
            }
            if (!(DataSource9tableSPodGr == null))
            {
                // The year is bound to both RokMin and RokMax, as for SGrup.
                DataSource9tableSPodGr.AddQuery("RokMin", tableSPodGrLink9.PrepareRok((decimal)this.parent.parent.parent.v_Rok_S.Rok));
                DataSource9tableSPodGr.AddQuery("RokMax", tableSPodGrLink9.PrepareRok((decimal)this.parent.parent.parent.v_Rok_S.Rok));
                // The subgroup key comes from SSubstring(…, 1, 2) of the same "###Z0" text, parsed
                // with the "##" pattern that PAR_Ile also uses.
                DataSource9tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink9.PrepareSyPodgr(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Language.Str(this.parent.tableAMNKaSTra.KRST, "###Z0"), 1, 2), format_PAR_Ile)));
                DataSource9tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink9.PrepareSyPodgr(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(KMPRuntime.Lang.Language.Str(this.parent.tableAMNKaSTra.KRST, "###Z0"), 1, 2), format_PAR_Ile)));
                // Refreshes the SPodGr source with the new parameters.
                DataSource9tableSPodGr.ReinitSource();
            }
            if (!(DataSource9tableSPodGr == null))
            {
                // Reads only the first matching subgroup row.
                if (DataSource9tableSPodGr.HasRow(0))
                {
                    DataRowView buffDataView = DataSource9tableSPodGr.ReadRow(0);
                    tableSPodGrLink9.ReadIdentity(buffDataView);
                    tableSPodGrLink9.ReadRok(buffDataView);
                    tableSPodGrLink9.ReadSyPodgr(buffDataView);
                    tableSPodGrLink9.ReadNazwa(buffDataView);
                }
                else
                {
                    // With no matching subgroup, the fields are zeroed, so the level 2 label gets
                    // an empty name.
                    tableSPodGrLink9.ResetIdentity();
                    tableSPodGrLink9.Rok.Rok = 0;
                    tableSPodGrLink9.SyPodgr.SyPodgr = 0;
                    tableSPodGrLink9.Nazwa.S_Opis = "";
                }
            }
            if (!(DataSource15tableAMSKRST == null))
            {
                // Binds the year and the full KRST value, both cast to decimal for the Prepare
                // calls.
                DataSource15tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink15.PrepareRok((decimal)this.parent.parent.parent.v_Rok_S.Rok));
                DataSource15tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink15.PrepareRok((decimal)this.parent.parent.parent.v_Rok_S.Rok));
                DataSource15tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink15.PrepareKRST((decimal)this.parent.tableAMNKaSTra.KRST));
                DataSource15tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink15.PrepareKRST((decimal)this.parent.tableAMNKaSTra.KRST));
                // Refreshes the AMSKRST source.
                DataSource15tableAMSKRST.ReinitSource();
            }
            if (!(DataSource15tableAMSKRST == null))
            {
                // Reads only the first matching kind row, whose Nazwa1 feeds the level 1 label.
                if (DataSource15tableAMSKRST.HasRow(0))
                {
                    DataRowView buffDataView = DataSource15tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink15.ReadIdentity(buffDataView);
                    tableAMSKRSTLink15.ReadRok(buffDataView);
                    tableAMSKRSTLink15.ReadKRST(buffDataView);
                    tableAMSKRSTLink15.ReadNazwa1(buffDataView);
                }
                else
                {
                    // With no matching row, the fields are zeroed. These fields are assigned
                    // directly, while the other two tables go through nested members.
                    tableAMSKRSTLink15.ResetIdentity();
                    tableAMSKRSTLink15.Rok = 0;
                    tableAMSKRSTLink15.KRST = 0;
                    tableAMSKRSTLink15.Nazwa1 = "";
                }
            }
            // Returns true even when no lookup found a row, because missing rows are handled by
            // the zeroed fields.
            return true;
        }
        /// <summary>Przetwarza przyciśnięte klawisze</summary>
        /// <param name = "sendKeyBack">informuj klawisz, jeżeli nie może być obsłużony przez moduł</param>
        /// <returns>przekaż klawisze tylko dla projektu</returns>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always returns false, so this module handles no keys itself.
            return false;
        }
    }
}
