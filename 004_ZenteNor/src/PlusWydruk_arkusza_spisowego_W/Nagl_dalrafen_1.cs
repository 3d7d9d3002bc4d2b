/*
 * Prints the header block of one inventory sheet and looks up the name of its inventory kind. Run
 * first has a bound header sub-program produce the six page-header lines L1 to L6. It copies that
 * program's results back into the state held four parent levels up, stamps the page number into
 * L6, and appends all six lines to the output owned three levels up. It then prepares a filtered
 * query on tableRodzInwLink2 and loads at most one matching row. RowInitialize writes the sheet
 * heading lines, the commission block and the optional start and end dates. Each printed line
 * advances the shared counter v_NR_Lini, so the caller's paging knows how much room the header
 * used.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System.Collections;
using System.Data;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    /// <summary>
    /// Builds its lines from its ancestors' data. parent.parent supplies the sheet and
    /// inventory-header tables and the vs_wg_arkuszy flag. parent.parent.parent owns the
    /// IODrukarkaEkranPlik output. parent.parent.parent.parent holds the print options, the lines
    /// L1 to L6, the page number and the line counter.
    /// </summary>
    public class Nagl_dalrafen_1
    {
        /// <summary>
        /// Created anew on every Run; it carries the mode flags, the current row index and the
        /// key-disable switch that RowLoadData uses.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry built in RegisterFields, holding the v-linia line buffer and the three
        /// lookup-table columns.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Query source for tableRodzInwLink2. It is set in InitDatabase and refilled by
        /// DataInitialize, and stays null until InitDatabase has run.
        /// </summary>
        private DataEngine DataSource2tableRodzInw;
        /// <summary>
        /// Header sub-program bound in TaskInitialize. It is null until then, which is why
        /// Terminate, CloseForm and ProcessKeys test it first.
        /// </summary>
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        /// <summary>
        /// Lookup row for the inventory kind. DataInitialize fills Rok, SyRoInw and NaRoInw from
        /// the first match or blanks them, and RowInitialize prints NaRoInw.Nazwa.
        /// </summary>
        public RalsaDex.TableRodzInw tableRodzInwLink2 = new RalsaDex.TableRodzInw();
        /// <summary>
        /// Working buffer for one printed line; RowInitialize overwrites Linia_wydruku before every
        /// append that uses it.
        /// </summary>
        private DataLinia_wydruku data_v_linia = new DataLinia_wydruku();
        public virtual DataLinia_wydruku v_linia
        {
            get
            {
                return data_v_linia;
            }
        }

        /// <summary>
        /// Owning program whose ancestor chain supplies every input this class reads and the output
        /// it writes to.
        /// </summary>
        [ParentProgram(false, true)]
        public Koniec_arkusza parent;

        /// <summary>
        /// Leaves parent unset. TaskInitialize, RowInitialize and DataInitialize all read through
        /// parent, so it must be assigned before Run.
        /// </summary>
        public Nagl_dalrafen_1() 
        {
            RegisterFields();
        }

        /// <summary>
        /// Both constructors call RegisterFields, so reflect exists before any run starts.
        /// </summary>
        public Nagl_dalrafen_1(Koniec_arkusza parentControl) 
        {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Report layouts created at the start of Run and set back to null at its end; the Append
        /// calls name the layout types rather than these instances.
        /// </summary>
        private Report_Nagl_dalrafen_Linia_1 textDataNagl_dalrafen_Linia_1;

        private Report_Nagl_dalrafen_Sklad_W_1 textDataNagl_dalrafen_Sklad_W_1;

        private Report_Nagl_dalrafen_Sklad_PlusW_1 textDataNagl_dalrafen_Sklad_PlusW_1;

        private Report_Nagl_dalrafen_Daty_Plus_W_1 textDataNagl_dalrafen_Daty_Plus_W_1;

        /// <summary>
        /// Builds a new registry on every call, so calling it again replaces the earlier
        /// registrations instead of adding to them.
        /// </summary>
        private void RegisterFields() 
        {
            reflect = new FieldStack(this,false);
            // "v-linia" is the name under which the line buffer is registered.
            data_v_linia.Register(reflect,"v-linia");
            // Registers exactly the three columns that InitDatabase selects and DataInitialize
            // reads.
            tableRodzInwLink2.RegisterRok(reflect);
            tableRodzInwLink2.RegisterSyRoInw(reflect);
            tableRodzInwLink2.RegisterNaRoInw(reflect);
        }

        /// <summary>
        /// Clears the change flags of the line buffer and the lookup table. RowLoadData calls it
        /// after each load so freshly read values do not count as edits.
        /// </summary>
        private void ResetDirty() 
        {
            v_linia.isDirty_Linia_wydruku = false;
            tableRodzInwLink2.ResetDirty();
        }

        /// <summary>
        /// Factory that attaches the new instance to the given parent.
        /// </summary>
        public static Nagl_dalrafen_1 Provide(Koniec_arkusza parentControl)
        {
            return new Nagl_dalrafen_1(parentControl);
        }

        /// <summary>
        /// Runs before InitDatabase and the row loop, so the page header always precedes the sheet
        /// heading. The sub-program gets width, printer codes, line counter, timestamp and L1 to L6
        /// as arguments. Its P_ and RET_ outputs are then copied back in the same order, so the
        /// ancestor state holds whatever the sub-program returned, including the new line count. L6
        /// is then cut at the position found for the word "Strona" less one and gets "Strona " plus
        /// the page number formatted with "#4". Finally L1 to L6 are appended in order.
        /// </summary>
        private void TaskInitialize() 
        {
            //2  1        //BIND ProgPlusiNaglowek[1 ,210,17,1] FORK
            ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
            //4  1        //CALL START
            ProgPlusiNaglowek_wydruku_WYDRUK.Run((parent.parent.parent.parent.P_szerokosc_wydruku), (parent.parent.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki), (int)(parent.parent.parent.parent.v_NR_Lini), (parent.parent.parent.parent.v_CzasData.CzasData_wydruk), (parent.parent.parent.parent.L1.Linia_wydruku), (parent.parent.parent.parent.L2.Linia_wydruku), (parent.parent.parent.parent.L3.Linia_wydruku), (parent.parent.parent.parent.L4.Linia_wydruku), (parent.parent.parent.parent.L5.Linia_wydruku), (parent.parent.parent.parent.L6.Linia_wydruku));
            //4  13        //PREPARE SET
            parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
            // Only the Kody_ster_drukarki member is copied back, not the whole printer-code
            // record.
            parent.parent.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
            // Takes the line count the sub-program reports. RowInitialize adds to this value, so
            // it must be copied back before the rows are printed.
            parent.parent.parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
            parent.parent.parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
            parent.parent.parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
            parent.parent.parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
            parent.parent.parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
            parent.parent.parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
            parent.parent.parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
            // The L6 copied here is rewritten in the next step, which replaces the word "Strona"
            // and everything after it with "Strona " and the current page number.
            parent.parent.parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
            //4  85       //PREPARE SET
            parent.parent.parent.parent.L6.Linia_wydruku = Strings.LeftSubstring(parent.parent.parent.parent.L6.Linia_wydruku, Strings.SIndexOf(parent.parent.parent.parent.L6.Linia_wydruku, "Strona") - 1) + "Strona " + Language.Str((parent.parent.parent.parent.v_NR_Strony_wydruku), "#4");
            //5  1        //PRINT
            //5  3        //TableCell(Linia_wydruku,'X,132')
            //5  70       //key report=%report ext=%extension pattern=%pattern refcode=5:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
            //5  72     x*reportFile=PlusWydruk_arkusza_spisowego_W/L1.txt jr = 149.
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_PlusWydruk_arkusza_spisowego_W_L1), new object[] { Language.Str(parent.parent.parent.parent.L1.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
            //5  70       //key report=%report ext=%extension pattern=%pattern refcode=5:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
            //5  72     x*reportFile=PlusWydruk_arkusza_spisowego_W/L2.txt jr = 150.
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_PlusWydruk_arkusza_spisowego_W_L2), new object[] { Language.Str(parent.parent.parent.parent.L2.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
            //5  70       //key report=%report ext=%extension pattern=%pattern refcode=5:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
            //5  72     x*reportFile=PlusWydruk_arkusza_spisowego_W/L3.txt jr = 151.
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_PlusWydruk_arkusza_spisowego_W_L3), new object[] { Language.Str(parent.parent.parent.parent.L3.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
            //5  70       //key report=%report ext=%extension pattern=%pattern refcode=5:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
            //5  72     x*reportFile=PlusWydruk_arkusza_spisowego_W/L4.txt jr = 152.
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_PlusWydruk_arkusza_spisowego_W_L4), new object[] { Language.Str(parent.parent.parent.parent.L4.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
            //5  70       //key report=%report ext=%extension pattern=%pattern refcode=5:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
            //5  72     x*reportFile=PlusWydruk_arkusza_spisowego_W/L5.txt jr = 153.
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_PlusWydruk_arkusza_spisowego_W_L5), new object[] { Language.Str(parent.parent.parent.parent.L5.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
            //5  70       //key report=%report ext=%extension pattern=%pattern refcode=5:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
            //5  72     x*reportFile=PlusWydruk_arkusza_spisowego_W/L6.txt jr = 154.
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_PlusWydruk_arkusza_spisowego_W_L6), new object[] { Language.Str(parent.parent.parent.parent.L6.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
        }

        /// <summary>
        /// Writes the sheet heading one append at a time and counts the lines in v_NR_Lini. The
        /// first line always prints. The next three need P_Klucz "1" or vs_wg_arkuszy, the
        /// commission block needs P_Klucz "1", and the dates line also needs P_DrukDatyRozpZak.
        /// Example: key "1" with dates on adds 1+1+1+1+5+1 = 10 to the counter. Another key with
        /// vs_wg_arkuszy set adds 4, and with neither condition the counter grows by 1.
        /// </summary>
        private void RowInitialize() 
        {
            //3  3        //PREPARE SET
            v_linia.Linia_wydruku = "Pole spisowe " + parent.parent.tableDalrafenInw.SyPoSpis.SySlownik + " " + parent.parent.tableNagInwLink54.NaPoSpis.Nazwa + Strings.Repeat(" ", 30) + ((parent.parent.parent.parent.P_DrukWartosc.Tak_Nie_P)?(Strings.Repeat(" ", 10)):("")) + ((parent.parent.vs_wg_arkuszy)?("Arkusz spisu z natury Nr " + ((parent.parent.parent.parent.P_DrukNrDalrafen.Tak_Nie_P)?(Language.Str(parent.parent.tableDalrafenInw.NrDalrafen, "#3")):("......."))):(""));
            //3  49       //key report=%report ext=%extension pattern=%pattern refcode=3:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
            //3  51     x*reportFile=PlusWydruk_arkusza_spisowego_W/Nagl_dalrafen_Linia_1.txt jr = 148.
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Linia_1), new object[] { Language.Str(v_linia.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
            // The first heading line is unconditional, so the counter always grows by at least one
            // in this method.
            parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
            //4  2        //IF
            if (Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "1") || parent.parent.vs_wg_arkuszy)
            {
                // The left column shows "Zakład" with the plant code and name only for keys "4",
                // "5" or "6"; otherwise it is 50 blanks so the right side stays aligned. Then come
                // 30 blanks, plus 10 more when P_DrukWartosc is set. The inventory date follows
                // only when vs_wg_arkuszy is set. This block is entered only for key "1" or
                // vs_wg_arkuszy, so keys 4 to 6 show the plant only when vs_wg_arkuszy is set.
                v_linia.Linia_wydruku = ((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "4") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "5") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "6"))?("Zakład          " + Language.Str(parent.parent.tableDalrafenInw.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink32.NaZak):(Strings.Repeat(" ", 50))) + Strings.Repeat(" ", 30) + ((parent.parent.parent.parent.P_DrukWartosc.Tak_Nie_P)?(Strings.Repeat(" ", 10)):("")) + ((parent.parent.vs_wg_arkuszy)?("Spis z natury na dzień   " + Dates.DateToString(parent.parent.tableNagInwLink54.DzSpisu, "DD.MM.YYYY")):(""));
                //4  49       //key report=%report ext=%extension pattern=%pattern refcode=4:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
                //4  51     x*reportFile=PlusWydruk_arkusza_spisowego_W/Nagl_dalrafen_Linia_1.txt jr = 148.
                parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Linia_1), new object[] { Language.Str(v_linia.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
                // Counted inside the block, so a skipped line does not advance the counter.
                parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
            }
            //5  2        //IF
            if (Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "1") || parent.parent.vs_wg_arkuszy)
            {
                // Same layout as the line before. The station column needs key "5" or "6". The
                // right side shows the inventory kind code and the name that DataInitialize read
                // into tableRodzInwLink2, which is blank when no lookup row matched.
                v_linia.Linia_wydruku = ((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "5") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "6"))?("Stanowisko  " + Language.Str(parent.parent.tableDalrafenInw.SyStan.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink38.NaStan):(Strings.Repeat(" ", 50))) + Strings.Repeat(" ", 30) + ((parent.parent.parent.parent.P_DrukWartosc.Tak_Nie_P)?(Strings.Repeat(" ", 10)):("")) + ((parent.parent.vs_wg_arkuszy)?("Rodzaj inwentaryzacji    " + parent.parent.tableNagInwLink54.SyRoInw.SySlownik + " " + tableRodzInwLink2.NaRoInw.Nazwa):(""));
                //5  49       //key report=%report ext=%extension pattern=%pattern refcode=5:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
                //5  51     x*reportFile=PlusWydruk_arkusza_spisowego_W/Nagl_dalrafen_Linia_1.txt jr = 148.
                parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Linia_1), new object[] { Language.Str(v_linia.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
                // Each conditional heading line adds one only when it was actually appended.
                parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
            }
            //6  2        //IF
            if (Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "1") || parent.parent.vs_wg_arkuszy)
            {
                // The "Mater.odpow." column appears only for key "6". Keys 4, 5 and 6 therefore
                // show one, two and three left-hand entries. With vs_wg_arkuszy set, the right
                // side shows SposPrzepr.Tresc.
                v_linia.Linia_wydruku = ((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "6"))?("Mater.odpow." + Language.Str(parent.parent.tableDalrafenInw.SyMod.Konto_anal_, "#7P0Z0") + " " + parent.parent.tableAMSMOdLink46.NaMOd):(Strings.Repeat(" ", 50))) + Strings.Repeat(" ", 30) + ((parent.parent.parent.parent.P_DrukWartosc.Tak_Nie_P)?(Strings.Repeat(" ", 10)):("")) + ((parent.parent.vs_wg_arkuszy)?("Sposób przeprowadzenia   " + parent.parent.tableNagInwLink54.SposPrzepr.Tresc):(""));
                //6  49       //key report=%report ext=%extension pattern=%pattern refcode=6:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
                //6  51     x*reportFile=PlusWydruk_arkusza_spisowego_W/Nagl_dalrafen_Linia_1.txt jr = 148.
                parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Linia_1), new object[] { Language.Str(v_linia.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
                // After this, for key "1" exactly one commission layout is appended: Sklad_W when
                // P_DrukWartosc is off and Sklad_PlusW when it is on. Each of its seven names
                // becomes 30 dots unless P_DrukSkladKom is set. The block is counted by a single
                // +5 that does not depend on P_DrukWartosc. The start and end date line adds one
                // more only when P_DrukDatyRozpZak is also set.
                parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
            }
            //7  2        //IF
            if (Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "1") && !parent.parent.parent.parent.P_DrukWartosc.Tak_Nie_P)
            {
                //7  3        //PRINT
                //7  4        //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Przewod.nazwa_1,Repeat(".",30)),'X,30')
                //7  5        //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Czl4.nazwa_1,Repeat(".",30)),'X,30')
                //7  6        //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Czl1.nazwa_1,Repeat(".",30)),'X,30')
                //7  7        //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Czl5.nazwa_1,Repeat(".",30)),'X,30')
                //7  8        //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Czl2.nazwa_1,Repeat(".",30)),'X,30')
                //7  9        //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Czl6.nazwa_1,Repeat(".",30)),'X,30')
                //7  10       //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Czl3.nazwa_1,Repeat(".",30)),'X,30')
                //7  49       //key report=%report ext=%extension pattern=%pattern refcode=7:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
                //7  51     x*reportFile=PlusWydruk_arkusza_spisowego_W/Nagl_dalrafen_Sklad_W_1.txt jr = 155.
                parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Sklad_W_1), new object[] { Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Przewod.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Czl4.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Czl1.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Czl5.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Czl2.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Czl6.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Czl3.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
            }
            //8  2        //IF
            if (Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "1") && parent.parent.parent.parent.P_DrukWartosc.Tak_Nie_P)
            {
                //8  3        //PRINT
                //8  4        //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Przewod.nazwa_1,Repeat(".",30)),'X,30')
                //8  5        //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Czl4.nazwa_1,Repeat(".",30)),'X,30')
                //8  6        //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Czl1.nazwa_1,Repeat(".",30)),'X,30')
                //8  7        //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Czl5.nazwa_1,Repeat(".",30)),'X,30')
                //8  8        //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Czl2.nazwa_1,Repeat(".",30)),'X,30')
                //8  9        //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Czl6.nazwa_1,Repeat(".",30)),'X,30')
                //8  10       //TableCell(IF(P_DrukSkladKom.Tak_Nie_P,tableNagInwLink54.Czl3.nazwa_1,Repeat(".",30)),'X,30')
                //8  49       //key report=%report ext=%extension pattern=%pattern refcode=8:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
                //8  51     x*reportFile=PlusWydruk_arkusza_spisowego_W/Nagl_dalrafen_Sklad_PlusW_1.txt jr = 156.
                parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Sklad_PlusW_1), new object[] { Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Przewod.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Czl4.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Czl1.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Czl5.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Czl2.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Czl6.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((parent.parent.parent.parent.P_DrukSkladKom.Tak_Nie_P)?(parent.parent.tableNagInwLink54.Czl3.nazwa_1):(Strings.Repeat(".", 30))),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
            }
            //9  2        //IF
            if (Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "1"))
            {
                //9  3        //INCREMENT
                parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 5;
            }
            //10 2        //IF
            if (Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "1") && parent.parent.parent.parent.P_DrukDatyRozpZak.Tak_Nie_P)
            {
                //10 3        //PRINT
                //10 4        //TableCell(Str(parent.parent.tableNagInwLink54.DzRozp,"DD/MM/YYYYZ"),'X,14')
                //10 5        //TableCell(Str(parent.parent.tableNagInwLink54.GodzRozp,"HH:MM"),'X,7')
                //10 6        //TableCell(Str(parent.parent.tableNagInwLink54.DzZak.Data,"DD/MM/YYYYZ"),'X,14')
                //10 7        //TableCell(Str(parent.parent.tableNagInwLink54.GodzZak,"HH:MM"),'X,7')
                //10 49       //key report=%report ext=%extension pattern=%pattern refcode=10:1 orientation=land medidas=a4 cols=132 lines=88 left=172 top=281 width=3508 height=2550 pagesize=88
                //10 51     x*reportFile=PlusWydruk_arkusza_spisowego_W/Nagl_dalrafen_Daty_Plus_W_1.txt jr = 157.
                parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Nagl_dalrafen_Daty_Plus_W_1), new object[] { Language.Str((object)(parent.parent.tableNagInwLink54.DzRozp),"DD/MM/YYYYZ"), Language.Str((object)(parent.parent.tableNagInwLink54.GodzRozp),"HH:MM"), Language.Str((object)(parent.parent.tableNagInwLink54.DzZak.Data),"DD/MM/YYYYZ"), Language.Str((object)(parent.parent.tableNagInwLink54.GodzZak),"HH:MM") }, new object[] {  }, new object[] {  });
            }
            //12 2        //IF
            if (Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "1") && parent.parent.parent.parent.P_DrukDatyRozpZak.Tak_Nie_P)
            {
                //12 3        //INCREMENT
                parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
            }
        }

        /// <summary>
        /// Must run after TaskInitialize and before the row loop, because DataInitialize relies on
        /// the source stored here.
        /// </summary>
        private void InitDatabase() 
        {
            // Limits the loaded columns to the three registered in RegisterFields.
            tableRodzInwLink2.SetFields("Rok,SyRoInw,NaRoInw");
            tableRodzInwLink2.CreateTable();
            // The parameters named here are filled by DataInitialize before each load, so each
            // query returns rows for one year and one inventory kind.
            tableRodzInwLink2.SetWhereFilter("(Rok = @RokMin) AND (SyRoInw = @SyRoInwMin)");
            // Sorts by the table's first key, so row 0 read in DataInitialize is the first match
            // in that order.
            tableRodzInwLink2.SetOrder(tableRodzInwLink2.GetKey(1, true));
            DataSource2tableRodzInw = tableRodzInwLink2.GetSource();
        }

        #region Main Runner

        /// <summary>
        /// Steps run in a fixed order: create the control and layouts, register the control, print
        /// the page header, prepare the query, run the row loop, stop the sub-program, unregister
        /// the control and drop the layouts.
        /// </summary>
        public virtual void Run()
        {
            // A fresh control per run means no row index or mode from an earlier run is carried
            // over.
            executionControl = new ExecutionControl('M',true,true,true,true);
            // Each layout receives this instance, from which it can reach the fields registered
            // here.
            this.textDataNagl_dalrafen_Linia_1 = new ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Nagl_dalrafen_Linia_1(this);
            this.textDataNagl_dalrafen_Sklad_W_1 = new ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Nagl_dalrafen_Sklad_W_1(this);
            this.textDataNagl_dalrafen_Sklad_PlusW_1 = new ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Nagl_dalrafen_Sklad_PlusW_1(this);
            this.textDataNagl_dalrafen_Daty_Plus_W_1 = new ZenteNor.PlusWydruk_arkusza_spisowego_W.Report_Nagl_dalrafen_Daty_Plus_W_1(this);
            // The control stays on the shared FormStack for the whole run and is removed only
            // after Terminate.
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // RowLoadData decides when the loop stops. It refuses any call once CurrentDataRow is
            // no longer -1 and sets it on its first load, so the body runs at most once per run.
            for (int j_5 = 0; RowLoadData(j_5); j_5++)
            {
                RowInitialize();
                // Create, update and delete modes each make the same Update call on the lookup
                // table; the control decides which modes are active.
                if (executionControl.IsCreateMode) 
                {
                    tableRodzInwLink2.Update();
                }
                if (executionControl.IsUpdateMode) 
                {
                    tableRodzInwLink2.Update();
                }
                if (executionControl.IsDeleteMode) 
                {
                    tableRodzInwLink2.Update();
                }
                // Lets pending application events be handled after each row.
                executionControl.ApplicationEvents();
            }
            // Stops the header sub-program before the control leaves FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            this.textDataNagl_dalrafen_Linia_1 = null;
            this.textDataNagl_dalrafen_Sklad_W_1 = null;
            this.textDataNagl_dalrafen_Sklad_PlusW_1 = null;
            this.textDataNagl_dalrafen_Daty_Plus_W_1 = null;
        }

        /// <summary>
        /// Does nothing when no sub-program has been bound, for example if TaskInitialize never
        /// ran.
        /// </summary>
        public virtual void Terminate() 
        {
            if(ProgPlusiNaglowek_wydruku_WYDRUK != null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            }
        }

        /// <summary>
        /// Forwards the close request to the header sub-program only; this class holds no form of
        /// its own here.
        /// </summary>
        public virtual void CloseForm() 
        {
            if(ProgPlusiNaglowek_wydruku_WYDRUK != null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            }
        }

        /// <summary>
        /// Keys are disabled while loading and enabled again on every exit path. Because empty_8 is
        /// never changed from true, any call made once CurrentDataRow is no longer -1 returns false
        /// at once, whatever RowNumber is. Otherwise it loads row RowNumber, records it as current
        /// and clears the dirty flags. DataInitialize returns true, so the first call succeeds even
        /// when no lookup row matched.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool success_6;
            bool empty_8 = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (empty_8)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // The index is recorded whatever the load result, so the next call will end the loop.
            success_6 = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (success_6)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Fills the query parameters from the year in v0_rok and the inventory kind code of the
        /// inventory header, reloads the source and reads only row 0. With no match, the lookup
        /// fields become 0 and empty strings, so the heading prints no kind name. It returns true
        /// in every case. When the source is null nothing is read, and apart from the identity
        /// reset the fields keep their earlier values.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Clears the identity first so a failed lookup does not keep the previous row's
            // identity.
            this.tableRodzInwLink2.ResetIdentity();
            if(DataSource2tableRodzInw != null)
            {
                // The year is cast to decimal before PrepareRok converts it into a query value.
                DataSource2tableRodzInw.AddQuery("RokMin", tableRodzInwLink2.PrepareRok(((decimal)(parent.parent.parent.parent.v0_rok.Rok))));
                DataSource2tableRodzInw.AddQuery("RokMax", tableRodzInwLink2.PrepareRok(((decimal)(parent.parent.parent.parent.v0_rok.Rok))));
                DataSource2tableRodzInw.AddQuery("SyRoInwMin", tableRodzInwLink2.PrepareSyRoInw((parent.parent.tableNagInwLink54.SyRoInw.SySlownik)));
                DataSource2tableRodzInw.AddQuery("SyRoInwMax", tableRodzInwLink2.PrepareSyRoInw((parent.parent.tableNagInwLink54.SyRoInw.SySlownik)));
                // Rereads the source so the new parameter values take effect before HasRow is
                // checked.
                DataSource2tableRodzInw.ReinitSource();
            }
            if(DataSource2tableRodzInw != null )
            {
                // Only the first row in key order is used; any further matches are ignored.
                if(DataSource2tableRodzInw.HasRow(0))
                {
                    DataRowView data = DataSource2tableRodzInw.ReadRow(0);
                    tableRodzInwLink2.ReadIdentity(data);
                    tableRodzInwLink2.ReadRok(data);
                    tableRodzInwLink2.ReadSyRoInw(data);
                    tableRodzInwLink2.ReadNaRoInw(data);
                }
                else
                {
                    tableRodzInwLink2.ResetIdentity();
                    tableRodzInwLink2.Rok.Rok = 0;
                    tableRodzInwLink2.SyRoInw.SySlownik = "";
                    tableRodzInwLink2.NaRoInw.Nazwa = "";
                }
            }
            return true;
        }
        /// <summary>
        /// Hands the key to the sub-program when one is bound and ignores its answer; it returns
        /// false in every case.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if(ProgPlusiNaglowek_wydruku_WYDRUK != null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
            }
            return false;
        }

        #endregion
    }
}
