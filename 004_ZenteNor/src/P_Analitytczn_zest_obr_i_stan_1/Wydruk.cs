using System;
using System.Data;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
    /// <summary>
    /// The printout of the statement (in no file: written from its tasks Pocz_STRONY, Opcje_wydruku,
    /// Ogolem and its layouts, in the shape of P_Analitytczn_zest_obr_i_stan's Wydruk). It reads the
    /// working file ROB_KarDok_II that R_i_M filled in its print order (key 2: plant, fixed assets
    /// before intangibles, intangibles' group, asset, month, row) and prints one line a row: the
    /// asset's columns on its first line, the row's amounts, the closing values worked out as the
    /// sibling PlusAnalit_zest_obr_i_stan_mat_W does (value: opening + receipts - disposals;
    /// depreciation: opening + receipts - disposals + current + correction). Months and assets are
    /// underlined when asked (P_Podkreslac_Mc, P_Podkreslac_Obkt), each plant starts a page and
    /// gets its totals (Ogolem "Z"), groups get theirs when asked (P_Sum_grp_, "G": the KRST's
    /// hundreds, an intangible's group), the whole printout its total ("W") and the legend.
    /// </summary>
    public class Wydruk
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public Selekcja parent;

        public TableROB_KarDok_II tableROB_KarDok_II = new TableROB_KarDok_II();
        // The key columns of the row to come, compared with the row printed last.
        private TableROB_KarDok_II tableNastepny = new TableROB_KarDok_II();
        private DataEngine DataSourcetableROB_KarDok_II;
        // Table 'AMSZakl': the plant's name for the page header and the plant totals.
        public TableAMSZakl tableAMSZaklLink34 = new TableAMSZakl();
        private DataEngine DataSource34tableAMSZakl;

        public Opcje_wydruku TaskOpcje_wydruku;
        public Pocz_STRONY TaskPocz_STRONY;
        public Ogolem TaskOgolem;
        public IiTN_decyzja ProgiTN_decyzja;

        // The totals of the group (Grp), the plant (Zakl) and the printout (Przeds), each of the
        // nine amount columns: opening value and depreciation, receipts, disposals, current
        // depreciation of the period, closing value and depreciation.
        private DataS_Kwota data_v_S_WP_BO_Grp = new DataS_Kwota(), data_v_S_Um_BO_Grp = new DataS_Kwota(), data_v_S_WP_Milaro_Grp = new DataS_Kwota(), data_v_S_Um_Milaro_Grp = new DataS_Kwota(), data_v_S_WP_Roz_Grp = new DataS_Kwota(), data_v_S_Um_Roz_Grp = new DataS_Kwota(), data_v_S_UB_Okr_Grp = new DataS_Kwota(), data_v_S_WP_BZ_Grp = new DataS_Kwota(), data_v_S_Um_BZ_Grp = new DataS_Kwota();
        private DataS_Kwota data_v_S_WP_BO_Zakl = new DataS_Kwota(), data_v_S_Um_BO_Zakl = new DataS_Kwota(), data_v_S_WP_Milaro_Zakl = new DataS_Kwota(), data_v_S_Um_Milaro_Zakl = new DataS_Kwota(), data_v_S_WP_Roz_Zakl = new DataS_Kwota(), data_v_S_Um_Roz_Zakl = new DataS_Kwota(), data_v_S_UB_Okr_Zakl = new DataS_Kwota(), data_v_S_WP_BZ_Zakl = new DataS_Kwota(), data_v_S_Um_BZ_Zakl = new DataS_Kwota();
        private DataS_Kwota data_v_S_WP_BO_Przeds = new DataS_Kwota(), data_v_S_Um_BO_Przeds = new DataS_Kwota(), data_v_S_WP_Milaro_Przeds = new DataS_Kwota(), data_v_S_Um_Milaro_Przeds = new DataS_Kwota(), data_v_S_WP_Roz_Przeds = new DataS_Kwota(), data_v_S_Um_Roz_Przeds = new DataS_Kwota(), data_v_S_UB_Okr_Przeds = new DataS_Kwota(), data_v_S_WP_BZ_Przeds = new DataS_Kwota(), data_v_S_Um_BZ_Przeds = new DataS_Kwota();
        public virtual DataS_Kwota v_S_WP_BO_Grp { get { return data_v_S_WP_BO_Grp; } }
        public virtual DataS_Kwota v_S_Um_BO_Grp { get { return data_v_S_Um_BO_Grp; } }
        public virtual DataS_Kwota v_S_WP_Milaro_Grp { get { return data_v_S_WP_Milaro_Grp; } }
        public virtual DataS_Kwota v_S_Um_Milaro_Grp { get { return data_v_S_Um_Milaro_Grp; } }
        public virtual DataS_Kwota v_S_WP_Roz_Grp { get { return data_v_S_WP_Roz_Grp; } }
        public virtual DataS_Kwota v_S_Um_Roz_Grp { get { return data_v_S_Um_Roz_Grp; } }
        public virtual DataS_Kwota v_S_UB_Okr_Grp { get { return data_v_S_UB_Okr_Grp; } }
        public virtual DataS_Kwota v_S_WP_BZ_Grp { get { return data_v_S_WP_BZ_Grp; } }
        public virtual DataS_Kwota v_S_Um_BZ_Grp { get { return data_v_S_Um_BZ_Grp; } }
        public virtual DataS_Kwota v_S_WP_BO_Zakl { get { return data_v_S_WP_BO_Zakl; } }
        public virtual DataS_Kwota v_S_Um_BO_Zakl { get { return data_v_S_Um_BO_Zakl; } }
        public virtual DataS_Kwota v_S_WP_Milaro_Zakl { get { return data_v_S_WP_Milaro_Zakl; } }
        public virtual DataS_Kwota v_S_Um_Milaro_Zakl { get { return data_v_S_Um_Milaro_Zakl; } }
        public virtual DataS_Kwota v_S_WP_Roz_Zakl { get { return data_v_S_WP_Roz_Zakl; } }
        public virtual DataS_Kwota v_S_Um_Roz_Zakl { get { return data_v_S_Um_Roz_Zakl; } }
        public virtual DataS_Kwota v_S_UB_Okr_Zakl { get { return data_v_S_UB_Okr_Zakl; } }
        public virtual DataS_Kwota v_S_WP_BZ_Zakl { get { return data_v_S_WP_BZ_Zakl; } }
        public virtual DataS_Kwota v_S_Um_BZ_Zakl { get { return data_v_S_Um_BZ_Zakl; } }
        public virtual DataS_Kwota v_S_WP_BO_Przeds { get { return data_v_S_WP_BO_Przeds; } }
        public virtual DataS_Kwota v_S_Um_BO_Przeds { get { return data_v_S_Um_BO_Przeds; } }
        public virtual DataS_Kwota v_S_WP_Milaro_Przeds { get { return data_v_S_WP_Milaro_Przeds; } }
        public virtual DataS_Kwota v_S_Um_Milaro_Przeds { get { return data_v_S_Um_Milaro_Przeds; } }
        public virtual DataS_Kwota v_S_WP_Roz_Przeds { get { return data_v_S_WP_Roz_Przeds; } }
        public virtual DataS_Kwota v_S_Um_Roz_Przeds { get { return data_v_S_Um_Roz_Przeds; } }
        public virtual DataS_Kwota v_S_UB_Okr_Przeds { get { return data_v_S_UB_Okr_Przeds; } }
        public virtual DataS_Kwota v_S_WP_BZ_Przeds { get { return data_v_S_WP_BZ_Przeds; } }
        public virtual DataS_Kwota v_S_Um_BZ_Przeds { get { return data_v_S_Um_BZ_Przeds; } }

        /// <summary>The running number of the asset (column 1).</summary>
        public int v_LP;

        public Wydruk() { RegisterFields(); }

        public Wydruk(Selekcja parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static Wydruk Provide(Selekcja parentControl) { return new Wydruk(parentControl); }

        private void InitDatabase()
        {
            tableROB_KarDok_II.SetFields("id_num,SyZak,WNP,SyGrWNP,KRSTPlusNrInw,RokPlusmiec,NrKolejny,KRST,NrInw,MiesPR,SyDokP,NrDokP,SyDokR,NrDokR,WPBOMM,WPPrzych,WPRozch,UmBOMM,UmPrzych,UmRozch,UmBiez,UmKor,SyRoWNP,DSP,Nazwa,StBil,WspPodwBil,LiczUmAm,MetBil,BloBil,Sezon");
            tableROB_KarDok_II.SetWhereFilter("");
            tableROB_KarDok_II.SetOrder(tableROB_KarDok_II.GetKey(2, true));
            DataSourcetableROB_KarDok_II = tableROB_KarDok_II.GetSource();
            DataSourcetableROB_KarDok_II.InitSource();
            tableAMSZaklLink34.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink34.CreateTable();
            tableAMSZaklLink34.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink34.SetOrder(tableAMSZaklLink34.GetKey(1, true));
            DataSource34tableAMSZakl = tableAMSZaklLink34.GetSource();
        }

        /// <summary>The plant's name, of the period's last year.</summary>
        private void LoadTableRow34tableAMSZakl()
        {
            DataSource34tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink34.PrepareRok(parent.parent.P_rok_Do.Rok));
            DataSource34tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink34.PrepareSyZak(tableROB_KarDok_II.SyZak.SY_zakladu_Z));
            DataSource34tableAMSZakl.ReinitSource();
            tableAMSZaklLink34.ResetIdentity();
            tableAMSZaklLink34.NaZak = "";
            if (DataSource34tableAMSZakl.HasRow(0))
                tableAMSZaklLink34.ReadNaZak(DataSource34tableAMSZakl.ReadRow(0));
        }

        /// <summary>The title and the chosen ranges above the first page header.</summary>
        private void TaskInitialize()
        {
            v_LP = 0;
            TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
            TaskOpcje_wydruku.Run();
        }

        /// <summary>
        /// The last row's levels end, then the total of the printout and, when asked, the legend.
        /// </summary>
        private void TaskFinalize()
        {
            if (parent.parent.v_Czy_nacis_ESC) return;
            if (!parent.parent.Czy_byl_NAGL_wydruku) Naglowek();
            else Koniec(true, true, true, true);
            Suma("W");
            if (parent.parent.P_Druk_Legende.Tak_Nie_P)
            {
                Miejsce(1);
                parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Legenda_3), new object[0], new object[0], new object[0]);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
            }
        }

        /// <summary>
        /// Reads the next row; before it replaces the row printed last, the levels that end with
        /// that row (month, asset, group, plant) are closed, after it the new ones opened.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            if (parent.parent.v_Czy_nacis_ESC || !DataSourcetableROB_KarDok_II.HasRow(RowNumber)) return false;
            DataRowView row = DataSourcetableROB_KarDok_II.ReadRow(RowNumber);
            tableNastepny.ReadSyZak(row);
            tableNastepny.ReadWNP(row);
            tableNastepny.ReadSyGrWNP(row);
            tableNastepny.ReadKRST(row);
            tableNastepny.ReadKRSTPlusNrInw(row);
            tableNastepny.ReadRokPlusmiec(row);
            bool zaklad = RowNumber == 0 || tableNastepny.SyZak.SY_zakladu_Z != tableROB_KarDok_II.SyZak.SY_zakladu_Z;
            bool grupa = zaklad || tableNastepny.WNP.Tak_Nie_P != tableROB_KarDok_II.WNP.Tak_Nie_P || !Strings.StrEquals(Grupa(tableNastepny), Grupa(tableROB_KarDok_II));
            bool obiekt = grupa || !Strings.StrEquals(tableNastepny.KRSTPlusNrInw, tableROB_KarDok_II.KRSTPlusNrInw);
            bool okres = obiekt || tableNastepny.RokPlusmiec != tableROB_KarDok_II.RokPlusmiec;
            if (RowNumber > 0) Koniec(zaklad, grupa, obiekt, okres);
            tableROB_KarDok_II.ResetIdentity();
            tableROB_KarDok_II.ReadIdentity(row);
            tableROB_KarDok_II.ReadSyZak(row);
            tableROB_KarDok_II.ReadWNP(row);
            tableROB_KarDok_II.ReadSyGrWNP(row);
            tableROB_KarDok_II.ReadKRSTPlusNrInw(row);
            tableROB_KarDok_II.ReadRokPlusmiec(row);
            tableROB_KarDok_II.ReadNrKolejny(row);
            tableROB_KarDok_II.ReadKRST(row);
            tableROB_KarDok_II.ReadNrInw(row);
            tableROB_KarDok_II.ReadMies_PR(row);
            tableROB_KarDok_II.ReadSyDok_P(row);
            tableROB_KarDok_II.ReadNrDok_P(row);
            tableROB_KarDok_II.ReadSyDok_R(row);
            tableROB_KarDok_II.ReadNrDok_R(row);
            tableROB_KarDok_II.ReadWPBOMM(row);
            tableROB_KarDok_II.ReadWPPrzych(row);
            tableROB_KarDok_II.ReadWPRozch(row);
            tableROB_KarDok_II.ReadUmBOMM(row);
            tableROB_KarDok_II.ReadUmPrzych(row);
            tableROB_KarDok_II.ReadUmRozch(row);
            tableROB_KarDok_II.ReadUmBiez(row);
            tableROB_KarDok_II.ReadUmKor(row);
            tableROB_KarDok_II.ReadSyRoWNP(row);
            tableROB_KarDok_II.ReadDSP(row);
            tableROB_KarDok_II.ReadNazwa(row);
            tableROB_KarDok_II.ReadStBil(row);
            tableROB_KarDok_II.ReadWspPodwBil(row);
            tableROB_KarDok_II.ReadLiczUmAm(row);
            tableROB_KarDok_II.ReadMetBil(row);
            tableROB_KarDok_II.ReadBloBil(row);
            tableROB_KarDok_II.ReadSezon(row);
            if (zaklad)
            {
                LoadTableRow34tableAMSZakl();
                Zeruj(Sumy("Zakl"));
                if (parent.parent.Czy_byl_NAGL_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run(true);
                }
                else Naglowek();
            }
            if (grupa) Zeruj(Sumy("Grp"));
            if (obiekt) v_LP = v_LP + 1;
            nowyObiekt = obiekt;
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        private bool nowyObiekt;

        /// <summary>The first page header (Pocz_STRONY prints it in full while none was printed).</summary>
        private void Naglowek()
        {
            TaskPocz_STRONY = Pocz_STRONY.Provide(this);
            TaskPocz_STRONY.Run();
            parent.parent.Czy_byl_NAGL_wydruku = true;
        }

        /// <summary>The group: an intangible's group symbol, else the KRST's hundreds.</summary>
        private static string Grupa(TableROB_KarDok_II table)
        {
            return table.WNP.Tak_Nie_P ? table.SyGrWNP.SySlownik : Language.Str(Numbers.div(table.KRST.KRST - table.KRST.KRST % 100, 100), "#");
        }

        /// <summary>The underlines and totals of the levels that end with the row printed last.</summary>
        private void Koniec(bool zaklad, bool grupa, bool obiekt, bool okres)
        {
            if (okres && !obiekt && parent.parent.P_Podkreslac_Mc.Tak_Nie_P)
            {
                Miejsce(1);
                parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Podkreslenie_okresu), new object[0], new object[0], new object[0]);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
            }
            if (obiekt && parent.parent.P_Podkreslac_Obkt.Tak_Nie_P)
            {
                Miejsce(1);
                parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Podkreslenie_obiektu), new object[] { Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), new string('X', 272)) }, new object[0], new object[0]);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
            }
            if (grupa && parent.parent.P_Sum_grp_.Tak_Nie_P) Suma("G");
            if (zaklad) Suma("Z");
        }

        /// <summary>A total of Ogolem (its layouts are three lines high).</summary>
        private void Suma(string co)
        {
            Miejsce(3);
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run(co);
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
        }

        /// <summary>A new page when the lines to come do not fit on this one.</summary>
        private void Miejsce(int lines)
        {
            if (parent.parent.v_NR_Lini + lines > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
            }
        }

        private DataS_Kwota[] Sumy(string poziom)
        {
            if (poziom == "Grp") return new DataS_Kwota[] { v_S_WP_BO_Grp, v_S_Um_BO_Grp, v_S_WP_Milaro_Grp, v_S_Um_Milaro_Grp, v_S_WP_Roz_Grp, v_S_Um_Roz_Grp, v_S_UB_Okr_Grp, v_S_WP_BZ_Grp, v_S_Um_BZ_Grp };
            if (poziom == "Zakl") return new DataS_Kwota[] { v_S_WP_BO_Zakl, v_S_Um_BO_Zakl, v_S_WP_Milaro_Zakl, v_S_Um_Milaro_Zakl, v_S_WP_Roz_Zakl, v_S_Um_Roz_Zakl, v_S_UB_Okr_Zakl, v_S_WP_BZ_Zakl, v_S_Um_BZ_Zakl };
            return new DataS_Kwota[] { v_S_WP_BO_Przeds, v_S_Um_BO_Przeds, v_S_WP_Milaro_Przeds, v_S_Um_Milaro_Przeds, v_S_WP_Roz_Przeds, v_S_Um_Roz_Przeds, v_S_UB_Okr_Przeds, v_S_WP_BZ_Przeds, v_S_Um_BZ_Przeds };
        }

        private static void Zeruj(DataS_Kwota[] sumy)
        {
            foreach (DataS_Kwota suma in sumy) suma.S_Kwota = 0;
        }

        /// <summary>
        /// The row's line: the asset's columns on its first line only, the documents of the
        /// receipt and the disposal (symbol, number, month), the amounts; they go into every total.
        /// </summary>
        public virtual void RowFinalize()
        {
            TableROB_KarDok_II t = tableROB_KarDok_II;
            decimal umBiez = t.UmBiez.S_Kwota + t.UmKor.S_Kwota;
            decimal wpBZ = t.WPBOMM.S_Kwota + t.WPPrzych.S_Kwota - t.WPRozch.S_Kwota;
            decimal umBZ = t.UmBOMM.S_Kwota + t.UmPrzych.S_Kwota - t.UmRozch.S_Kwota + t.UmBiez.S_Kwota + t.UmKor.S_Kwota;
            decimal[] kwoty = { t.WPBOMM.S_Kwota, t.UmBOMM.S_Kwota, t.WPPrzych.S_Kwota, t.UmPrzych.S_Kwota, t.WPRozch.S_Kwota, t.UmRozch.S_Kwota, umBiez, wpBZ, umBZ };
            foreach (string poziom in new string[] { "Grp", "Zakl", "Przeds" })
            {
                DataS_Kwota[] sumy = Sumy(poziom);
                for (int i = 0; i < sumy.Length; i++) sumy[i].S_Kwota = sumy[i].S_Kwota + kwoty[i];
            }
            Miejsce(1);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_szeroki_1), new object[] {
                nowyObiekt ? Language.Str(v_LP, "#####") : "",
                nowyObiekt ? (t.WNP.Tak_Nie_P ? Language.Str(t.SyRoWNP, "XXXXXX") : Language.Str(t.KRST.KRST, "###Z0") + " " + Language.Str(t.DSP, "XXXX")) : "",
                nowyObiekt ? Language.Str(t.NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink70.WzorNrInw)) : "",
                nowyObiekt ? Language.Str(t.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU") : "",
                nowyObiekt ? Language.Str(t.StBil, "###.##") : "",
                nowyObiekt ? Language.Str(t.WspPodwBil, "#.#") : "",
                nowyObiekt ? Language.Str(t.LiczUmAm, "XX") : "",
                nowyObiekt ? Language.Str(t.MetBil, "XX") : "",
                nowyObiekt && t.BloBil.Tak_Nie_P ? "T" : "",
                nowyObiekt && t.Sezon.Tak_Nie_P ? "T" : "",
                Language.Str(t.WPBOMM.S_Kwota, "N#########.##C"),
                Language.Str(t.UmBOMM.S_Kwota, "N#########.##C"),
                Dokument(t.SyDok_P.SY_dokumentu_Z, t.NrDok_P.NR_dokumentu),
                Language.Str(t.WPPrzych.S_Kwota, "N#########.##C"),
                Language.Str(t.UmPrzych.S_Kwota, "N#########.##C"),
                Dokument(t.SyDok_R.SY_dokumentu_Z, t.NrDok_R.NR_dokumentu),
                Language.Str(t.WPRozch.S_Kwota, "N#########.##C"),
                Language.Str(t.UmRozch.S_Kwota, "N#########.##C"),
                Language.Str(umBiez, "N#########.##C"),
                Language.Str(wpBZ, "N#########.##C"),
                Language.Str(umBZ, "N#########.##C"),
                "" }, new object[0], new object[0]);
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
            // Esc during the print asks whether to stop it, as Tworz_rob does while collecting.
            if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
            }
        }

        /// <summary>A document's symbol, number and month of entry (columns 13-15 and 18-20), blank without one.</summary>
        private string Dokument(string symbol, int numer)
        {
            if (Strings.StrEquals(Strings.STrim(symbol), "")) return "";
            return Language.Str(symbol, "XXX") + " " + Language.Str(numer, "######") + " " + Language.Str(tableROB_KarDok_II.Mies_PR.Miesiac, "##");
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TableROB_KarDok_II.SetSource(Strings.STrim(parent.v_plik_rob.Pelny_plik));
            InitDatabase();
            TaskInitialize();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowFinalize();
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
            TableROB_KarDok_II.ResetSource();
        }

        public virtual void Terminate()
        {
            if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.Terminate();
            if (TaskPocz_STRONY != null) TaskPocz_STRONY.Terminate();
            if (TaskOgolem != null) TaskOgolem.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.CloseForm();
            if (TaskPocz_STRONY != null) TaskPocz_STRONY.CloseForm();
            if (TaskOgolem != null) TaskOgolem.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
            if (TaskPocz_STRONY != null) TaskPocz_STRONY.ProcessKeys(sendKeyBack);
            if (TaskOgolem != null) TaskOgolem.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
