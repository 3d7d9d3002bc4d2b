/*
 * Builds the column-frame strings for a printout and prints its header lines. TaskInitialize
 * chooses the frame text for a wide or narrow layout, and for either two extra groups of
 * amortization columns or none, and stores it in the nine v_ properties. Values pass through
 * parent.parent: the header procedure gets the width, printer codes, line counter, timestamp and
 * lines L1 to L6, and each returned value is written back before the lines go to
 * parent.IODrukarkaEkranPlik. An options task runs next, and then the title is passed to a
 * centring procedure with half of the width the header procedure returned, so the header run must
 * come first. executionControl.BindControls is off for the whole method and is turned back on as
 * the last step.
 */
using System;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Backing field for v_Ranka_Top. This field and the eight below are plain strings, each
        /// read and written through its virtual v_ property, and the properties add no checks.
        /// </summary>
        private string Ranka_Top_KFIndirectImpl;

        private string Ramka_1_KFIndirectImpl;

        private string Ramka_2_KFIndirectImpl;

        private string Ramka_3_KFIndirectImpl;

        private string Ramka_4_KFIndirectImpl;

        private string Ramka_srodek_KFIndirectImpl;

        private string Rampka_Top_Cyferki_KFIndirectImpl;

        private string Ramka_Cyferki_KFIndirectImpl;

        private string Ramka_Bottom_KFIndirectImpl;

        /// <summary>
        /// Top border of the frame. Like the other v_ properties it is a direct get and set on its
        /// field, so a subclass can override either accessor.
        /// </summary>
        public virtual string v_Ranka_Top
        {
            get
            {
                return Ranka_Top_KFIndirectImpl;
            }
            set
            {
               Ranka_Top_KFIndirectImpl = value;
            }
        }

        public virtual string v_Ramka_1
        {
            get
            {
                return Ramka_1_KFIndirectImpl;
            }
            set
            {
               Ramka_1_KFIndirectImpl = value;
            }
        }

        public virtual string v_Ramka_2
        {
            get
            {
                return Ramka_2_KFIndirectImpl;
            }
            set
            {
               Ramka_2_KFIndirectImpl = value;
            }
        }

        public virtual string v_Ramka_3
        {
            get
            {
                return Ramka_3_KFIndirectImpl;
            }
            set
            {
               Ramka_3_KFIndirectImpl = value;
            }
        }

        public virtual string v_Ramka_4
        {
            get
            {
                return Ramka_4_KFIndirectImpl;
            }
            set
            {
               Ramka_4_KFIndirectImpl = value;
            }
        }

        public virtual string v_Ramka_srodek
        {
            get
            {
                return Ramka_srodek_KFIndirectImpl;
            }
            set
            {
               Ramka_srodek_KFIndirectImpl = value;
            }
        }

        public virtual string v_Rampka_Top_Cyferki
        {
            get
            {
                return Rampka_Top_Cyferki_KFIndirectImpl;
            }
            set
            {
               Rampka_Top_Cyferki_KFIndirectImpl = value;
            }
        }

        public virtual string v_Ramka_Cyferki
        {
            get
            {
                return Ramka_Cyferki_KFIndirectImpl;
            }
            set
            {
               Ramka_Cyferki_KFIndirectImpl = value;
            }
        }

        public virtual string v_Ramka_Bottom
        {
            get
            {
                return Ramka_Bottom_KFIndirectImpl;
            }
            set
            {
               Ramka_Bottom_KFIndirectImpl = value;
            }
        }

        private void TaskInitialize()
        {
            // Stays false until the final statement of this method sets it back to true.
            executionControl.BindControls = false;
            // Wide layout. Each assignment picks its text by whether P_Amortyzacja equals "2".
            // With "2", two 31-character column groups are framed ahead of the 3-character last
            // column. Otherwise only that last column remains.
            if (parent.parent.P_Szeroki.Tak_Nie_P)
            {
                // Worked width: with "2" the row is 1+31+1+31+1+3+1 = 69 characters, and otherwise
                // it is 1+3+1 = 5. For the same choice, every frame row in this branch has that
                // width. For example, "|     Amortyzacja podatkowa     |" spans 1+31+1.
                this.v_Ranka_Top = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"-" + Strings.Repeat("-", 31) + "-" + Strings.Repeat("-", 31) + "-" + Strings.Repeat("-", 3) + "-":"-" + Strings.Repeat("-", 3) + "-";
                this.v_Ramka_1 = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"|     Amortyzacja podatkowa     |       Amortyzacja NKUP        |Uwa|":"|Uwa|";
                // Splits each 31-character group into two 15-character sub-columns, since 15+1+15
                // = 31. The trailing "-gi |" continues the last column's heading from Ramka_1 and
                // keeps the row at 69 characters.
                this.v_Ramka_2 = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-gi |":"-gi |";
                // In the wide layout both "Za miesiąc" and "Od pocz. roku" sit on this one row.
                // For that reason v_Ramka_4 is not assigned in this branch and keeps whatever
                // value it already held.
                this.v_Ramka_3 = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"|  Za miesiąc   | Od pocz. roku |  Za miesiąc   | Od pocz. roku |   |":"|   |";
                this.v_Ramka_srodek = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 3) + "-":"-" + Strings.Repeat("-", 3) + "-";
                // Column numbers 10 to 14, each placed in its 15-character cell or, for 14, the
                // 3-character cell. When P_Amortyzacja is not "2", only 10 appears, in the
                // 3-character column.
                this.v_Ramka_Cyferki = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"|      10       |      11       |      12       |      13       |14 |":"|10 |";
                this.v_Ramka_Bottom = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 3) + "-":"-" + Strings.Repeat("-", 3) + "-";
                this.v_Rampka_Top_Cyferki = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 3) + "-":"-" + Strings.Repeat("-", 3) + "-";
            }
            // This test is the negation of the one above. As long as Tak_Nie_P reads the same both
            // times, exactly one of the two branches sets the frame strings on each call.
            if (!parent.parent.P_Szeroki.Tak_Nie_P)
            {
                // Narrow layout with "2": two 15-character groups, giving 1+15+1+15+1+3+1 = 37
                // characters. Without "2" it uses the same 5-character frame as the wide branch.
                this.v_Ranka_Top = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 3) + "-":"-" + Strings.Repeat("-", 3) + "-";
                this.v_Ramka_1 = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"|Amort.Podatkowa| Amortyz. NKUP |Uwa|":"|Uwa|";
                this.v_Ramka_2 = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-gi |":"-gi |";
                this.v_Ramka_3 = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"|  Za miesiąc   |  Za miesiąc   |   |":"|   |";
                // In the narrow layout "Od pocz. roku" gets its own row, and this is the only
                // branch that sets v_Ramka_4.
                this.v_Ramka_4 = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"| Od pocz. roku | Od pocz. roku |   |":"|   |";
                // Divides each 15-character group into two 7-character cells (7+1+7 = 15). This
                // row is therefore also 1+7+1+7+1+7+1+7+1+3+1 = 37 characters.
                this.v_Ramka_srodek = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 3) + "-":"-" + Strings.Repeat("-", 3) + "-";
                this.v_Rampka_Top_Cyferki = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 3) + "-":"-" + Strings.Repeat("-", 3) + "-";
                this.v_Ramka_Cyferki = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"|  10   |  11   |  12   |  13   |14 |":"|10 |";
                this.v_Ramka_Bottom = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?"-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 3) + "-":"-" + Strings.Repeat("-", 3) + "-";
            }
            // Resets parent.parent.v_LP to 0 before the header is produced.
            parent.parent.v_LP = 0;
            // Resolves the header procedure from ClassRepository, passing this form. The instance
            // is kept in ProgPlusiNaglowek_wydruku_WYDRUK because its P_ and RET_ members are read
            // after Run.
            ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
            // The line counter is cast to Int32 and, like the width, wrapped in Nullable<Int32>.
            // The remaining arguments are the printer codes, the timestamp and L1 to L6.
            ProgPlusiNaglowek_wydruku_WYDRUK.Run(new Nullable<Int32>(parent.parent.P_szerokosc_wydruku), parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, new Nullable<Int32>((Int32)parent.parent.v_NR_Lini), parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
            // Copies every output back to parent.parent in the order below. The width set here is
            // the one halved later for the title.
            parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
            parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
            // RET_ilosc_wierszy becomes the current line count. The tests for L5 and L6 below use
            // the procedure's own count, without v_dl_nagl_PELNEGO.
            parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
            parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
            parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
            parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
            parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
            parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
            parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
            parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
            ProcessKeys(true);
            // After ProcessKeys, the counter grows by v_dl_nagl_PELNEGO. For example, a returned
            // count of 5 and a v_dl_nagl_PELNEGO of 8 give 13.
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
            // Appends header line L1 with the Report_..._L1 type. Each of the six Append calls
            // passes its line through Language.Str as the single element of the first array,
            // followed by two empty arrays.
            parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Report_PlusSyntet_podm_zest_WP_UM_AM_W_L1), new object[] {
                Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new object[] {
            }, new object[] {
            });
            parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Report_PlusSyntet_podm_zest_WP_UM_AM_W_L2), new object[] {
                Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new object[] {
            }, new object[] {
            });
            parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Report_PlusSyntet_podm_zest_WP_UM_AM_W_L3), new object[] {
                Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new object[] {
            }, new object[] {
            });
            parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Report_PlusSyntet_podm_zest_WP_UM_AM_W_L4), new object[] {
                Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new object[] {
            }, new object[] {
            });
            // L5 is printed only when the line count returned by the header procedure is greater
            // than 4. L6 is printed only when it is greater than 5.
            if (ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy > 4)
            {
                // With a returned count of 4, only L1 to L4 are printed. A count of 5 adds L5, and
                // 6 or more adds L6 as well.
                parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Report_PlusSyntet_podm_zest_WP_UM_AM_W_L5), new object[] {
                    Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[] {
                }, new object[] {
                });
            }
            if (ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy > 5)
            {
                parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Report_PlusSyntet_podm_zest_WP_UM_AM_W_L6), new object[] {
                    Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[] {
                }, new object[] {
                });
            }
            // Runs the print options task only after the header lines have been appended, then
            // calls ProcessKeys again.
            TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
            TaskOpcje_wydruku.Run();
            ProcessKeys(true);
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
            // The title and half the width are passed. For a width of 136 the second argument is
            // 68 after the Int32 cast. The returned RET_Tekst then replaces
            // v_TYTUL_WYDRUKU.Linia_wydruku.
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, new Nullable<Int32>((Int32)Numbers.div(parent.parent.P_szerokosc_wydruku, 2)));
            parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            ProcessKeys(true);
            // Binding is restored only after all three sub-runs have completed.
            executionControl.BindControls = true;
        }

    }
}
