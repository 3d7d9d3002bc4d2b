/*
 * Prints the closing part of a sheet printout: an optional run of blank rows, then the sheet and
 * page sums, the signature block and the print footer, all appended to the shared output held by
 * parent.parent. Run drives the work in three steps. RowLoadData decides whether another blank row
 * is wanted, RowInitialize emits it (breaking the page first if it would overflow), and
 * TaskFinalize writes totals, signatures and footer once the loop ends. Page state (settings, line
 * counter, page number, width) lives on parent.parent.parent and is updated in place, while the
 * page and sheet sums live on parent and are zeroed after printing. Child tasks created along the
 * way are reached again through Terminate, CloseForm and ProcessKeys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
namespace ZenteNor.PlusWydruk_arkusza_spisowego_W {
    public  class Koniec_arkusza {
        /// <summary>
        /// The parameterless constructor leaves parent null, but RowLoadData, RowInitialize and
        /// TaskFinalize all dereference parent, so parent must be assigned before Run is called.
        /// </summary>
        public Koniec_arkusza() {
            RegisterFields();
        }
        /// <summary>
        /// Provide uses this constructor; registering fields here makes both properties reachable
        /// through reflect as soon as the object exists.
        /// </summary>
        public Koniec_arkusza(Wydruk parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Boolean format for the string view of PAR_Druk_puste; both Language.Str and
        /// Language.ValBool are given it.
        /// </summary>
        private const string format_PAR_Druk_puste = "X";
        public virtual string FormatPAR_Druk_puste {
            get {
                return format_PAR_Druk_puste;
            }
        }
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Backing value. Run(bool?) writes it directly, so that path neither marks it dirty nor
        /// raises the change event.
        /// </summary>
        public bool field_PAR_Druk_puste;
        /// <summary>
        /// Set by the property setter on a real change and cleared by ResetDirty on every
        /// RowLoadData call.
        /// </summary>
        public bool isDirty_PAR_Druk_puste;
        /// <summary>
        /// Gates the blank-row loop: while it is false, RowLoadData returns false and no blank rows
        /// are printed. The setter marks dirty and raises eventUpdate_PAR_Druk_puste only when the
        /// new value differs from the stored one.
        /// </summary>
        public virtual bool PAR_Druk_puste {
            get {
                return field_PAR_Druk_puste;
            }
            set {
                if (field_PAR_Druk_puste != value) {
                    field_PAR_Druk_puste = value;
                    isDirty_PAR_Druk_puste = true;
                    if (updatePAR_Druk_puste != null) updatePAR_Druk_puste(this, null);
                }
            }
        }
        /// <summary>
        /// String view: reading formats the flag with format "X", and writing parses the text back
        /// through the property setter, so the dirty flag and event follow.
        /// </summary>
        public virtual string PAR_Druk_puste_String {
            get {
                return Language.Str(PAR_Druk_puste, format_PAR_Druk_puste);
            }
            set {
                PAR_Druk_puste = Language.ValBool(value,
                                              format_PAR_Druk_puste,
                                              null, false);
            }
        }
        /// <summary>
        /// Also used in RowInitialize and TaskFinalize to format the page number, so changing it
        /// changes the page-number output as well.
        /// </summary>
        private const string format_vLicznik = "####";
        public virtual string FormatvLicznik {
            get {
                return format_vLicznik;
            }
        }
        public int field_vLicznik;
        public bool isDirty_vLicznik;
        /// <summary>
        /// Same change-only setter rule as PAR_Druk_puste: an equal value leaves the dirty flag and
        /// the event untouched.
        /// </summary>
        public virtual int vLicznik {
            get {
                return field_vLicznik;
            }
            set {
                if (field_vLicznik != value) {
                    field_vLicznik = value;
                    isDirty_vLicznik = true;
                    if (updatevLicznik != null) updatevLicznik(this, null);
                }
            }
        }
        /// <summary>
        /// Parsing goes through ValInt with 0 as its last argument and then through the property
        /// setter.
        /// </summary>
        public virtual string vLicznik_String {
            get {
                return Language.Str(vLicznik, format_vLicznik);
            }
            set {
                vLicznik = Language.ValInt(value,
                                              format_vLicznik,
                                              null, 0);
            }
        }
        /// <summary>
        /// Navigation root. parent carries the sheet and page sums and the header record links,
        /// parent.parent the output sink IODrukarkaEkranPlik, and parent.parent.parent the print
        /// settings plus the line and page counters.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Report line objects are created at the start of Run and set back to null at its end, so
        /// they only exist during one run.
        /// </summary>
        private Report_Koniec_arkusza_Podpis_W textDataKoniec_arkusza_Podpis_W;
        private Report_Koniec_arkusza_Podpis_PlusW textDataKoniec_arkusza_Podpis_PlusW;
        private Report_Koniec_arkusza_Podpisy_W textDataKoniec_arkusza_Podpisy_W;
        private Report_Koniec_arkusza_Podpisy_PlusW textDataKoniec_arkusza_Podpisy_PlusW;
        private Report_Koniec_arkusza_Pusty_rekord_W textDataKoniec_arkusza_Pusty_rekord_W;
        private Report_Koniec_arkusza_Pusty_rekord_PlusW textDataKoniec_arkusza_Pusty_rekord_PlusW;
        private Report_Koniec_arkusza_Razem_wartosc_arkusza textDataKoniec_arkusza_Razem_wartosc_arkusza;
        /// <summary>
        /// Page-header task, created only on a page break when per-page heads are on. Terminate,
        /// CloseForm and ProcessKeys skip it while it is null.
        /// </summary>
        public Nagl_dalrafen_1 TaskNagl_dalrafen_1;
        /// <summary>
        /// Footer program obtained in TaskFinalize; the width and header line it returns are copied
        /// back into the shared settings.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        /// <summary>
        /// Backing delegates for the two custom events; the setters invoke them with this and null
        /// arguments.
        /// </summary>
        private EventHandler updatePAR_Druk_puste;
        private EventHandler updatevLicznik;
        public event EventHandler eventUpdate_PAR_Druk_puste {
            add {
                updatePAR_Druk_puste += value;
            }
            remove {
                updatePAR_Druk_puste -= value;
            }
        }
        public event EventHandler eventUpdate_vLicznik {
            add {
                updatevLicznik += value;
            }
            remove {
                updatevLicznik -= value;
            }
        }
        /// <summary>
        /// Each field is registered with four delegates: a getter, a setter going through the
        /// property (dirty flag and event), a raw setter writing only the backing field, and a
        /// reader for the dirty flag.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            // The registration key is a display name that differs from the property name; lookups
            // through reflect must use this key.
            reflect.Register("PAR Druk. puste", null, typeof(bool),
                delegate {
                    return PAR_Druk_puste;
                },
                delegate(object val) {
                    PAR_Druk_puste = (bool)val;
                },
                delegate(object val) {
                    field_PAR_Druk_puste = (bool)val;
                },
                delegate {
                    return isDirty_PAR_Druk_puste;
                });
            reflect.Register("vLicznik", null, typeof(int),
                delegate {
                    return vLicznik;
                },
                delegate(object val) {
                    vLicznik = (int)val;
                },
                delegate(object val) {
                    field_vLicznik = (int)val;
                },
                delegate {
                    return isDirty_vLicznik;
                });
        }
        /// <summary>
        /// Called on both exits of RowLoadData, whether or not a row is accepted.
        /// </summary>
        private void ResetDirty() {
            isDirty_PAR_Druk_puste = false;
            isDirty_vLicznik = false;
        }
        /// <summary>
        /// Factory equivalent to the constructor taking the parent.
        /// </summary>
        public static  Koniec_arkusza Provide(Wydruk parentControl) {
            return new Koniec_arkusza(parentControl);
        }
        /// <summary>
        /// Runs once after the blank-row loop. Order matters: the sum block must print before the
        /// sums are zeroed, and the footer program must run before the closing line, because that
        /// line uses the width and header line it returns.
        /// </summary>
        private void TaskFinalize() {
            {
                // The sum block is printed only when page sum or carry-over is enabled: a rule,
                // the sheet total, the page sum for the current page number, and a closing rule.
                if ((parent.parent.parent.v_druk_sum_str.Tak_Nie_P || parent.parent.parent.v_druk_przenies.Tak_Nie_P)) {
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Plus_>(Language.Str("-" + Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku - 2) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
                    // The sheet total shows the quantity sum and sheet value. The last field is 15
                    // spaces plus a bar in the value layout, otherwise the bar alone.
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Koniec_arkusza_Razem_wartosc_arkusza>(Language.Str(parent.v_SumaIlosciSpis, "######"), Language.Str(parent.v_SUMA_ARKUSZAWYDR.S_Kwota, "N#########.##C"), Language.Str((parent.parent.parent.P_DrukWartosc.Tak_Nie_P ? Strings.Repeat(" ", 15) : "") + "|", "XXXXXXXXXXXXXXXX"));
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Suma_str>(Language.Str(parent.parent.parent.v_NR_Strony_wydruku, format_vLicznik), Language.Str(parent.v_SUMA_STRONY.S_Kwota, "N#########.##C"), Language.Str((parent.parent.parent.P_DrukWartosc.Tak_Nie_P ? Strings.Repeat(" ", 15) : "") + "|", "XXXXXXXXXXXXXXXX"));
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Plus__1>(Language.Str("-" + Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku - 2) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
                    // Four lines: the two rules, the total and the page sum.
                    parent.parent.parent.v_NR_Lini += 4;
                    // Both sums are zeroed only inside this branch; with neither sum option on,
                    // they keep their values after the sheet ends.
                    parent.v_SUMA_STRONY.S_Kwota = 0;
                    parent.v_SUMA_ARKUSZAWYDR.S_Kwota = 0;
                }
                // Signature block: the non-value layout appends the W header and Podpisy_W line;
                // the value layout appends the PlusW header and Podpisy_PlusW line.
                if ((!parent.parent.parent.P_DrukWartosc.Tak_Nie_P)) {
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Koniec_arkusza_Podpis_W>();
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Koniec_arkusza_Podpisy_W>(Language.Str("Wycenił:", "XXXXXXXXXX"), Language.Str((parent.parent.parent.P_Wycenil.Tak_Nie_P ? parent.tableNagInwLink54.Wycenil.nazwa_1 : Strings.Repeat(".", 30)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_Wycenil.Tak_Nie_P ? Strings.Repeat(".", 13) : ""), "XXXXXXXXXXXXX"), Language.Str(parent.tableNagInwLink54.Przewod.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str("Sprawdził:", "XXXXXXXXXX"), Language.Str((parent.parent.parent.P_Sprawdzil.Tak_Nie_P ? parent.tableNagInwLink54.Sprawdzil.nazwa_1 : Strings.Repeat(".", 30)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_Sprawdzil.Tak_Nie_P ? Strings.Repeat(".", 13) : ""), "XXXXXXXXXXXXX"), Language.Str(parent.tableNagInwLink54.Czl1.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableNagInwLink54.Czl2.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
                }
                if (parent.parent.parent.P_DrukWartosc.Tak_Nie_P) {
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Koniec_arkusza_Podpis_PlusW>();
                }
                if (parent.parent.parent.P_DrukWartosc.Tak_Nie_P) {
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Koniec_arkusza_Podpisy_PlusW>(Language.Str("Wycenił:", "XXXXXXXXXX"), Language.Str((parent.parent.parent.P_Wycenil.Tak_Nie_P ? parent.tableNagInwLink54.Wycenil.nazwa_1 : Strings.Repeat(".", 30)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_Wycenil.Tak_Nie_P ? Strings.Repeat(".", 13) : ""), "XXXXXXXXXXXXX"), Language.Str(parent.tableNagInwLink54.Przewod.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str("Sprawdził:", "XXXXXXXXXX"), Language.Str((parent.parent.parent.P_Sprawdzil.Tak_Nie_P ? parent.tableNagInwLink54.Sprawdzil.nazwa_1 : Strings.Repeat(".", 30)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_Sprawdzil.Tak_Nie_P ? Strings.Repeat(".", 13) : ""), "XXXXXXXXXXXXX"), Language.Str(parent.tableNagInwLink54.Czl1.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableNagInwLink54.Czl2.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
                }
                // The footer program is looked up in the repository with this task as owner and is
                // stored in a field so that Terminate, CloseForm and ProcessKeys can reach it.
                this.ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
                // The footer program receives the current width and header line as inputs.
                this.ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                // Copy the program's outputs back; the dash line below is sized from this possibly
                // changed width.
                parent.parent.parent.P_szerokosc_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                // Closing line: full-width dashes, the header line, then the same one-character
                // code from ToOldChar(12) that ends each page in RowInitialize.
                parent.parent.IODrukarkaEkranPlik.Append<Report_PlusWydruk_arkusza_spisowego_W_Koniec_wydruku>(Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(KMPRuntime.Lang.Language.ToOldChar(12), "X"));
            }
        }
        /// <summary>
        /// Emits one blank row per loop iteration. If the row plus its trailer lines would not fit,
        /// it first closes the current page and opens a new one.
        /// </summary>
        private void RowInitialize() {
            {
                // Lines one blank row will take: 1 for the row, +1 when items are underlined, +2
                // for the two frame rules when page sum or carry-over is printed, +1 more for the
                // page-sum line, +1 for the carry-over line. Example: underline on, both sums on
                // gives 1+1+2+1+1 = 6.
                parent.v_sl_rek = 1 + (parent.parent.parent.P_Podkreslac_pozycje.Tak_Nie_P ? 1 : 0) + ((parent.parent.parent.v_druk_sum_str.Tak_Nie_P || parent.parent.parent.v_druk_przenies.Tak_Nie_P) ? 2 : 0) + (parent.parent.parent.v_druk_sum_str.Tak_Nie_P ? 1 : 0) + (parent.parent.parent.v_druk_przenies.Tak_Nie_P ? 1 : 0);
                // Page-break test. Example: page length 60, v_NR_Lini 56 and v_sl_rek 6 give 62 >
                // 60, so the page is closed first; at v_NR_Lini 54 the total is exactly 60, which
                // fits, and no break happens.
                if ((parent.parent.parent.v_NR_Lini + parent.v_sl_rek > parent.parent.parent.P_DL_strony.DL_strony_wydruku)) {
                    // Closing block of the old page: a rule when a sum option is on, the page sum,
                    // the carry-over of the running sheet sum, and a bottom rule. The bottom rule
                    // is appended even when both sum options are off.
                    if ((parent.parent.parent.v_druk_sum_str.Tak_Nie_P || parent.parent.parent.v_druk_przenies.Tak_Nie_P)) {
                        parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Plus_>(Language.Str("-" + Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku - 2) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
                    }
                    if (parent.parent.parent.v_druk_sum_str.Tak_Nie_P) {
                        parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Suma_str>(Language.Str(parent.parent.parent.v_NR_Strony_wydruku, format_vLicznik), Language.Str(parent.v_SUMA_STRONY.S_Kwota, "N#########.##C"), Language.Str((parent.parent.parent.P_DrukWartosc.Tak_Nie_P ? Strings.Repeat(" ", 15) : "") + "|", "XXXXXXXXXXXXXXXX"));
                    }
                    if (parent.parent.parent.v_druk_przenies.Tak_Nie_P) {
                        parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Do_Przen>(Language.Str(parent.v_SUMA_ARKUSZAWYDR.S_Kwota, "N#########.##C"), Language.Str((parent.parent.parent.P_DrukWartosc.Tak_Nie_P ? Strings.Repeat(" ", 15) : "") + "|", "XXXXXXXXXXXXXXXX"));
                    }
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Plus__1>(Language.Str("-" + Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku - 2) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
                    // The page sum restarts for the new page, while the sheet sum keeps running,
                    // so the carry-over grows from page to page.
                    parent.v_SUMA_STRONY.S_Kwota = 0;
                    // The page-end line already prints the next page number (current + 1) before
                    // the counter itself is raised below.
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Koniec_STR_17>(Language.Str(parent.parent.parent.v_NR_Strony_wydruku + 1, format_vLicznik), Language.Str(KMPRuntime.Lang.Language.ToOldChar(12), "X"));
                    // The line counter restarts at 0 and then grows by the header height: 10 for
                    // the full header, 6 for the short one.
                    parent.parent.parent.v_NR_Lini = 0;
                    parent.parent.parent.v_NR_Strony_wydruku += 1;
                    // The head task runs only when both the setting and parent.vs_wg_arkuszy are
                    // true. Each qualifying break creates a new instance and overwrites the field,
                    // so only the last one is terminated later.
                    if (parent.parent.parent.P_Glowka_na_str.Tak_Nie_P && parent.vs_wg_arkuszy) {
                        TaskNagl_dalrafen_1 = Nagl_dalrafen_1.Provide(this);
                        TaskNagl_dalrafen_1.Run();
                    }
                    // The full header comes in two layouts chosen by P_DrukValue printing; its
                    // last column reads księg. or spisana depending on P_DrukStanKsieg.
                    if (parent.parent.parent.P_Nagl_na_str.Tak_Nie_P && !parent.parent.parent.P_DrukWartosc.Tak_Nie_P) {
                        parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Naglowek_STR_pelny_1_W>(Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_DrukStanKsieg.Tak_Nie_P ? " księg." : "spisana"), "XXXXXXX"));
                    }
                    if (parent.parent.parent.P_Nagl_na_str.Tak_Nie_P && parent.parent.parent.P_DrukWartosc.Tak_Nie_P) {
                        parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Naglowek_STR_pelny_1_PlusW>(Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_DrukStanKsieg.Tak_Nie_P ? " księg." : "spisana"), "XXXXXXX"));
                    }
                    if (parent.parent.parent.P_Nagl_na_str.Tak_Nie_P) {
                        parent.parent.parent.v_NR_Lini += 10;
                    }
                    // The short header also comes in W or PlusW layout. It begins with the page
                    // header line only when Czy_byl_NAGL_wydruku is set, otherwise with an empty
                    // string.
                    if ((!parent.parent.parent.P_Nagl_na_str.Tak_Nie_P && !parent.parent.parent.P_DrukWartosc.Tak_Nie_P)) {
                        parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Naglowek_STR_krot_1_W>(Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_DrukStanKsieg.Tak_Nie_P ? " księg." : "spisana"), "XXXXXXX"));
                    }
                    if ((!parent.parent.parent.P_Nagl_na_str.Tak_Nie_P && parent.parent.parent.P_DrukWartosc.Tak_Nie_P)) {
                        parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Naglowek_STR_krot_1_PlusW>(Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.parent.P_DrukStanKsieg.Tak_Nie_P ? " księg." : "spisana"), "XXXXXXX"));
                    }
                    if ((!parent.parent.parent.P_Nagl_na_str.Tak_Nie_P)) {
                        parent.parent.parent.v_NR_Lini += 6;
                    }
                }
                // The blank row itself takes one line, in the layout matching P_DrukWartosc.
                if ((!parent.parent.parent.P_DrukWartosc.Tak_Nie_P)) {
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Koniec_arkusza_Pusty_rekord_W>();
                }
                if (parent.parent.parent.P_DrukWartosc.Tak_Nie_P) {
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Koniec_arkusza_Pusty_rekord_PlusW>();
                }
                parent.parent.parent.v_NR_Lini += 1;
                // Optional full-width underline counted as one more line, matching the +1 already
                // reserved in v_sl_rek.
                if (parent.parent.parent.P_Podkreslac_pozycje.Tak_Nie_P) {
                    parent.parent.IODrukarkaEkranPlik.Append<Report_Wydruk_Podkreslenie_1>(Language.Str(Strings.Repeat((Strings.StrEquals(parent.parent.parent.P_TypRamki, "G")) ? "-" : "-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
                }
                if (parent.parent.parent.P_Podkreslac_pozycje.Tak_Nie_P) {
                    parent.parent.parent.v_NR_Lini += 1;
                }
            }
        }
        /// <summary>
        /// Main entry. It creates the report objects and pushes the execution control on FormStack,
        /// then emits blank rows until RowLoadData refuses. After that it prints totals and footer,
        /// terminates child tasks and removes the control again.
        /// </summary>
        public virtual void  Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            this.textDataKoniec_arkusza_Podpis_W = new Report_Koniec_arkusza_Podpis_W(this);
            this.textDataKoniec_arkusza_Podpis_PlusW = new Report_Koniec_arkusza_Podpis_PlusW(this);
            this.textDataKoniec_arkusza_Podpisy_W = new Report_Koniec_arkusza_Podpisy_W(this);
            this.textDataKoniec_arkusza_Podpisy_PlusW = new Report_Koniec_arkusza_Podpisy_PlusW(this);
            this.textDataKoniec_arkusza_Pusty_rekord_W = new Report_Koniec_arkusza_Pusty_rekord_W(this);
            this.textDataKoniec_arkusza_Pusty_rekord_PlusW = new Report_Koniec_arkusza_Pusty_rekord_PlusW(this);
            this.textDataKoniec_arkusza_Razem_wartosc_arkusza = new Report_Koniec_arkusza_Razem_wartosc_arkusza(this);
            FormStack.Stack.Add(executionControl);
            // RowNumber is recorded in CurrentDataRow, but the stop test relies on
            // Runtime.IterCount and the settings. ApplicationEvents runs after each emitted row.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Terminate comes after TaskFinalize so that the footer program created there is
            // terminated too.
            TaskFinalize();
            Terminate();
            // The report objects are released only after the control is removed, which keeps them
            // alive for the whole row loop and TaskFinalize.
            FormStack.Stack.Remove(executionControl);
            this.textDataKoniec_arkusza_Podpis_W = null;
            this.textDataKoniec_arkusza_Podpis_PlusW = null;
            this.textDataKoniec_arkusza_Podpisy_W = null;
            this.textDataKoniec_arkusza_Podpisy_PlusW = null;
            this.textDataKoniec_arkusza_Pusty_rekord_W = null;
            this.textDataKoniec_arkusza_Pusty_rekord_PlusW = null;
            this.textDataKoniec_arkusza_Razem_wartosc_arkusza = null;
        }
        /// <summary>
        /// A null argument keeps the current value. A non-null one goes straight into the backing
        /// field, without the event or the dirty flag.
        /// </summary>
        public virtual void  Run(bool? ParamPAR_Druk_puste) {
            if ((ParamPAR_Druk_puste != null)) {
                field_PAR_Druk_puste = (bool)ParamPAR_Druk_puste;
            }
            Run();
        }
        /// <summary>
        /// Either child may still be null, for example when no page break happened, so each is
        /// checked before forwarding.
        /// </summary>
        public virtual  void  Terminate() {
            if ((this.TaskNagl_dalrafen_1 != null)) {
                this.TaskNagl_dalrafen_1.Terminate();
            }
            if ((this.ProgPlusStopka_wydruku_ZENREREX != null)) {
                this.ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }
        }
        /// <summary>
        /// Same null-checked forwarding as Terminate, applied to closing forms.
        /// </summary>
        public virtual void  CloseForm() {
            if ((this.TaskNagl_dalrafen_1 != null)) {
                this.TaskNagl_dalrafen_1.CloseForm();
            }
            if ((this.ProgPlusStopka_wydruku_ZENREREX != null)) {
                this.ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }
        }
        /// <summary>
        /// Returns true to emit another blank row. Keys are disabled while the decision is made and
        /// enabled again on both exits.
        /// </summary>
        public virtual bool  RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool loaded = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // Stop when the count from Runtime.IterCount exceeds P_Ilosc_poz_pustych, when blank
            // rows are switched off, or when an Esc key is pending.
            bool stop = ((Runtime.IterCount(this, 0) > parent.parent.parent.P_Ilosc_poz_pustych || (!(PAR_Druk_puste))) || (Keyboard.PoolEscKey()));
            if (loaded && !stop) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// These rows carry no data, so loading always succeeds and only the stop test in
        /// RowLoadData ends the loop.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        /// <summary>
        /// Key handling is forwarded to whichever child tasks exist; the result is always false
        /// whatever the children do.
        /// </summary>
        public virtual bool  ProcessKeys(bool sendKeyBack) {
            if (this.TaskNagl_dalrafen_1 != null) {
                this.TaskNagl_dalrafen_1.ProcessKeys(sendKeyBack);
            }
            if (this.ProgPlusStopka_wydruku_ZENREREX != null) {
                this.ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
