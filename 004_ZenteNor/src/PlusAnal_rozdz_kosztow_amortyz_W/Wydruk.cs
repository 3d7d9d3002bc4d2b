/*
 * Prints a report of asset records from a work table, with grouped totals, page breaks, a footer
 * and an Esc abort, while a small window shows the current record's MPKKlucz and inventory number.
 * Run registers InitializeForm, which sets the table source, prints the report head and frame
 * lines, opens the tables and loops RowLoadData over rows 0, 1, 2… until a row is missing or Esc
 * was confirmed. For each row, groups whose keys changed close innermost first and new ones open
 * outermost first; then the record prints. Counters and settings on parent.parent are shared with
 * the helper tasks, and v_NR_Lini drives every page break.
 */
using RalsaDex;
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
    /// <summary>
    /// The window itself is titled "Drukuję" and shows only two read-only editors. The report text
    /// goes to parent.IODrukarkaEkranPlik through Append calls and the helper tasks.
    /// </summary>
    public class Wydruk : Form
    {
        /// <summary>
        /// Controls mode, key acceptance, binding and the flow between controls. It is created in
        /// Run, and until then BindControls returns at once.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry filled in RegisterFields. InitializeForm calls MemorizeRecordData after
        /// each row, and calls UndoRecordData before the group-closing handlers and RedoRecordData
        /// after them.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Current record of the work table, filled by DataInitialize. Its fields SyZak, SyStan,
        /// MPKKlucz and GrZdZdarzKlucz are the keys of the four group levels, outermost to
        /// innermost.
        /// </summary>
        public TableROB_Rozkosz tableROB_Rozkosz = new TableROB_Rozkosz();
        /// <summary>
        /// Source over the whole work table, set in InitDatabase and read by row number in
        /// DataInitialize. When it is null, DataInitialize returns false, which ends the row loop
        /// at once.
        /// </summary>
        public DataEngine DataSourcetableROB_Rozkosz;
        /// <summary>
        /// Lookup of the account named in the record's MPKNSKUP for the year in
        /// parent.parent.v0_rok. Its source stays null until InitDatabase, and every query reads at
        /// most row 0.
        /// </summary>
        public TableSMPK tableSMPKLink20 = new TableSMPK();
        DataEngine DataSource20tableSMPK;
        /// <summary>
        /// Lookup of NaZak for the year and the record's SyZak. NaZak appears in the SyStan banner.
        /// </summary>
        public TableAMSZakl tableAMSZaklLink26 = new TableAMSZakl();
        DataEngine DataSource26tableAMSZakl;
        /// <summary>
        /// Lookup of NaStan for the year, the record's SyZak and its SyStan. NaStan appears in the
        /// SyStan banner.
        /// </summary>
        public TableAMStanKosz tableAMStanKoszLink32 = new TableAMStanKosz();
        DataEngine DataSource32tableAMStanKosz;
        /// <summary>
        /// Group-break keys. vs_SyZak holds the record's SyZak except with P_Klucz "A", where it
        /// stays 0. vs_SyStan holds SyStan only with P_Klucz "C", otherwise 0. A key held at 0
        /// never changes between rows, so its level opens at row 0 and never breaks again.
        /// </summary>
        private DataSY_zakladu_Z data_vs_SyZak = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_vs_SyStan = new DataKonto_anal_();
        /// <summary>
        /// Running amounts in AmBil, AmPod and AmNKUP triples, one triple per level. _ZD is zeroed
        /// when a GrZdZdarzKlucz group opens, _1 with an MPKKlucz group, _Stan with a SyStan group,
        /// _Zakl with a SyZak group, and _Wydr covers the whole run. Each total line tests its own
        /// triple for the "*1" mark.
        /// </summary>
        private DataS_Kwota data_v_AmBil_ZD = new DataS_Kwota();
        private DataS_Kwota data_v_AmPod_ZD = new DataS_Kwota();
        private DataS_Kwota data_v_AmNKUP_ZD = new DataS_Kwota();
        private DataS_Kwota data_v_AmBil_3 = new DataS_Kwota();
        private DataS_Kwota data_v_AmPod_3 = new DataS_Kwota();
        private DataS_Kwota data_v_AmNKUP_3 = new DataS_Kwota();
        private DataS_Kwota data_v_AmBil_2 = new DataS_Kwota();
        private DataS_Kwota data_v_AmPod_2 = new DataS_Kwota();
        private DataS_Kwota data_v_AmNKUP_2 = new DataS_Kwota();
        private DataS_Kwota data_v_AmBil_1 = new DataS_Kwota();
        private DataS_Kwota data_v_AmPod_1 = new DataS_Kwota();
        private DataS_Kwota data_v_AmNKUP_1 = new DataS_Kwota();
        private DataS_Kwota data_v_AmBil_Stan = new DataS_Kwota();
        private DataS_Kwota data_v_AmPod_Stan = new DataS_Kwota();
        private DataS_Kwota data_v_AmNKUP_Stan = new DataS_Kwota();
        private DataS_Kwota data_v_AmBil_Zakl = new DataS_Kwota();
        private DataS_Kwota data_v_AmPod_Zakl = new DataS_Kwota();
        private DataS_Kwota data_v_AmNKUP_Zakl = new DataS_Kwota();
        private DataS_Kwota data_v_AmBil_Wydr = new DataS_Kwota();
        private DataS_Kwota data_v_AmPod_Wydr = new DataS_Kwota();
        private DataS_Kwota data_v_AmNKUP_Wydr = new DataS_Kwota();
        /// <summary>
        /// Print lines. The frame lines are built once in TaskInitialize. v_stan_TEXT is rebuilt
        /// for each SyStan banner. v_linia_rekord is rewritten just before every record line and
        /// every total line.
        /// </summary>
        private DataLinia_wydruku data_v_ramka_TOP = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_ramka_TEXT_1 = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_ramka_TEXT_2 = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_ramka_SRODEK = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_ramka_CYFERKI = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_ramka_BOTTOM = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_ramka_stan_TOP = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_stan_TEXT = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_ramka_stan_BOTTOM = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_linia_rekord = new DataLinia_wydruku();
        /// <summary>
        /// Format used by Language.Str and Language.ValBool for the text form of
        /// v_byla_nowa_strona.
        /// </summary>
        private const string format_v_byla_nowa_strona = "X";
        /// <summary>
        /// Raw value and dirty flag behind v_byla_nowa_strona. The property setter keeps the two in
        /// step. The raw writer registered in RegisterFields sets only the value, with no dirty
        /// mark and no event.
        /// </summary>
        public bool field_v_byla_nowa_strona;
        public bool isDirty_v_byla_nowa_strona;
        /// <summary>
        /// Report text objects created in Run and set to null in Terminate and again at the end of
        /// InitializeForm.
        /// </summary>
        private Report_Wydruk_Naglowek_STR_pelny_szeroki_12 textDataWydruk_Naglowek_STR_pelny_szeroki_12;
        private Report_Wydruk_Koniec_STR_13 textDataWydruk_Koniec_STR_13;
        private Report_Wydruk_Naglowek_STR_krot_szeroki_12 textDataWydruk_Naglowek_STR_krot_szeroki_12;
        /// <summary>
        /// Helper tasks. Provide is called with this form before every use, so each field holds the
        /// most recent instance. Terminate, CloseForm and ProcessKeys skip those that are still
        /// null.
        /// </summary>
        public Opcje_wydruku TaskOpcje_wydruku;
        public Pocz_STRONY TaskPocz_STRONY;
        public Ogolem TaskOgolem;
        public Druk_rekord_ TaskDruk_rekord_;
        public DrukStanZakl TaskDrukStanZakl;
        public Suma TaskSuma;
        /// <summary>
        /// Shared programs obtained from ClassRepository. Each takes its inputs through Run and
        /// returns results in RET_ or P_ properties, which the caller copies into parent.parent.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
        /// <summary>
        /// Owning selection form. Most settings and counters are read through parent.parent;
        /// v_sa_bledy, v_sa_AnNKUP0 and IODrukarkaEkranPlik are read through parent.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;
        /// <summary>
        /// Runs when the record's SyZak changes while handlers are subscribed. Both the NaZak and
        /// the NaStan lookups are keyed by SyZak, so both reload before vs_SyZak is recomputed by
        /// the same rule DataInitialize uses.
        /// </summary>
        private void Update_SyZakTableROB_Rozkosz(object sender, EventArgs e)
        {
            LoadTableRow26tableAMSZakl();
            LoadTableRow32tableAMStanKosz();
            vs_SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Klucz, "A") ? 0 : tableROB_Rozkosz.SyZak.SY_zakladu_Z;
            BindControls();
        }
        /// <summary>
        /// Runs when the record's SyStan changes. Only the NaStan lookup depends on SyStan, so only
        /// that one reloads before vs_SyStan is recomputed.
        /// </summary>
        private void Update_SyStanTableROB_Rozkosz(object sender, EventArgs e)
        {
            LoadTableRow32tableAMStanKosz();
            vs_SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_Rozkosz.SyStan.Konto_anal_ : 0;
            BindControls();
        }
        /// <summary>
        /// Runs when MPKNSKUP changes and reloads the account lookup keyed by it.
        /// </summary>
        private void Update_MPKNSKUPTableROB_Rozkosz(object sender, EventArgs e)
        {
            LoadTableRow20tableSMPK();
            BindControls();
        }
        /// <summary>
        /// Queries NaZak for the current year and the record's SyZak, then copies row 0 into
        /// tableAMSZaklLink26. With no match, the link is cleared to 0 and empty text so a previous
        /// record's name cannot remain. With no source yet, the link is left as it is.
        /// </summary>
        private void LoadTableRow26tableAMSZakl()
        {
            if (DataSource26tableAMSZakl != null)
            {
                DataSource26tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink26.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource26tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink26.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource26tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink26.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource26tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink26.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource26tableAMSZakl.ReinitSource();
            }
            DataEngine sourceAMSZakl = DataSource26tableAMSZakl;
            if (sourceAMSZakl != null)
            {
                if (sourceAMSZakl.HasRow(0))
                {
                    DataRowView dataRowAMSZakl = sourceAMSZakl.ReadRow(0);
                    tableAMSZaklLink26.ReadIdentity(dataRowAMSZakl);
                    tableAMSZaklLink26.ReadRok(dataRowAMSZakl);
                    tableAMSZaklLink26.ReadSyZak(dataRowAMSZakl);
                    tableAMSZaklLink26.ReadNaZak(dataRowAMSZakl);
                }
                else
                {
                    tableAMSZaklLink26.ResetIdentity();
                    tableAMSZaklLink26.Rok = 0;
                    tableAMSZaklLink26.SyZak = 0;
                    tableAMSZaklLink26.NaZak = "";
                }
            }
        }
        /// <summary>
        /// Same pattern for the NaStan lookup, with SyStan as a third key. With no match, all four
        /// link fields are cleared.
        /// </summary>
        private void LoadTableRow32tableAMStanKosz()
        {
            if (DataSource32tableAMStanKosz != null)
            {
                DataSource32tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink32.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource32tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink32.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource32tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink32.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                DataSource32tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink32.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                // SyStan parameters come from the record, not from vs_SyStan, so the name is found
                // even when P_Klucz is not "C".
                DataSource32tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink32.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                DataSource32tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink32.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                DataSource32tableAMStanKosz.ReinitSource();
            }
            DataEngine sourceAMStanKosz = DataSource32tableAMStanKosz;
            if (sourceAMStanKosz != null)
            {
                if (sourceAMStanKosz.HasRow(0))
                {
                    DataRowView dataRowAMStanKosz = sourceAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink32.ReadIdentity(dataRowAMStanKosz);
                    tableAMStanKoszLink32.ReadRok(dataRowAMStanKosz);
                    tableAMStanKoszLink32.ReadSyZak(dataRowAMStanKosz);
                    tableAMStanKoszLink32.ReadSyStan(dataRowAMStanKosz);
                    tableAMStanKoszLink32.ReadNaStan(dataRowAMStanKosz);
                }
                else
                {
                    tableAMStanKoszLink32.ResetIdentity();
                    tableAMStanKoszLink32.Rok = 0;
                    tableAMStanKoszLink32.SyZak = 0;
                    tableAMStanKoszLink32.SyStan = 0;
                    tableAMStanKoszLink32.NaStan = "";
                }
            }
        }
        /// <summary>
        /// Same pattern for the account lookup, keyed by year and MPKNSKUP.
        /// </summary>
        private void LoadTableRow20tableSMPK()
        {
            if (DataSource20tableSMPK != null)
            {
                DataSource20tableSMPK.AddQuery("RokMin", tableSMPKLink20.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource20tableSMPK.AddQuery("RokMax", tableSMPKLink20.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource20tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink20.PrepareKontoMPK(tableROB_Rozkosz.MPKNSKUP));
                DataSource20tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink20.PrepareKontoMPK(tableROB_Rozkosz.MPKNSKUP));
                DataSource20tableSMPK.ReinitSource();
            }
            DataEngine sourceSMPK = DataSource20tableSMPK;
            if (sourceSMPK != null)
            {
                if (sourceSMPK.HasRow(0))
                {
                    DataRowView dataRowSMPK = sourceSMPK.ReadRow(0);
                    tableSMPKLink20.ReadIdentity(dataRowSMPK);
                    tableSMPKLink20.ReadRok(dataRowSMPK);
                    tableSMPKLink20.ReadKontoMPK(dataRowSMPK);
                    tableSMPKLink20.ReadNaMPK(dataRowSMPK);
                }
                else
                {
                    // The year is cleared through its nested Rok member here, and the name through
                    // NaMPK.nazwa_1.
                    tableSMPKLink20.ResetIdentity();
                    tableSMPKLink20.Rok.Rok = 0;
                    tableSMPKLink20.KontoMPK = "";
                    tableSMPKLink20.NaMPK.nazwa_1 = "";
                }
            }
        }
        /// <summary>
        /// Subscribes the change events of the record, the lookups and the working fields. Changes
        /// to SyZak, SyStan and MPKNSKUP reload lookups through the Update_ handlers; every other
        /// change only refreshes the window through BindControls. DataInitialize removes these
        /// subscriptions before filling a row and adds them back after, so each handler stays
        /// subscribed once and the row's own writes cause no reloads.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableROB_Rozkosz.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_SyZakTableROB_Rozkosz);
            tableROB_Rozkosz.SyStan.eventUpdate_Konto_anal_ += new EventHandler(Update_SyStanTableROB_Rozkosz);
            // Whole-record key fields raise their events on the table itself, while typed fields
            // raise them on their member objects.
            tableROB_Rozkosz.eventUpdate_MPKKlucz += new EventHandler(BindControls);
            tableROB_Rozkosz.eventUpdate_GrZdZdarzKlucz += new EventHandler(BindControls);
            tableROB_Rozkosz.KRST.eventUpdate_KRST += new EventHandler(BindControls);
            tableROB_Rozkosz.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
            tableROB_Rozkosz.NrKol.eventUpdate_Numer += new EventHandler(BindControls);
            tableROB_Rozkosz.SyMod.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            tableROB_Rozkosz.AmBil.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_Rozkosz.AmPod.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_Rozkosz.AmNKUP.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_Rozkosz.eventUpdate_MPKNSKUP += new EventHandler(Update_MPKNSKUPTableROB_Rozkosz);
            tableROB_Rozkosz.GrZdNSKUP.eventUpdate_Symb_GRZ += new EventHandler(BindControls);
            tableROB_Rozkosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia += new EventHandler(BindControls);
            tableROB_Rozkosz.WNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableROB_Rozkosz.SyGrWNP.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableROB_Rozkosz.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(BindControls);
            tableSMPKLink20.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableSMPKLink20.eventUpdate_KontoMPK += new EventHandler(BindControls);
            tableSMPKLink20.NaMPK.eventUpdate_nazwa_1 += new EventHandler(BindControls);
            tableAMSZaklLink26.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSZaklLink26.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMSZaklLink26.eventUpdate_NaZak += new EventHandler(BindControls);
            tableAMStanKoszLink32.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMStanKoszLink32.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMStanKoszLink32.eventUpdate_SyStan += new EventHandler(BindControls);
            tableAMStanKoszLink32.eventUpdate_NaStan += new EventHandler(BindControls);
            // Working fields refresh the window too; BindControls returns early while binding is
            // off, so during TaskInitialize and RowLoadData these calls do nothing.
            vs_SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
            vs_SyStan.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
            v_AmBil_ZD.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmPod_ZD.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmNKUP_ZD.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmBil_3.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmPod_3.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmNKUP_3.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmBil_2.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmPod_2.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmNKUP_2.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmBil_1.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmPod_1.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmNKUP_1.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmBil_Stan.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmPod_Stan.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmNKUP_Stan.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmBil_Zakl.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmPod_Zakl.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmNKUP_Zakl.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmBil_Wydr.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmPod_Wydr.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_AmNKUP_Wydr.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
            v_ramka_TOP.eventUpdate_Linia_wydruku += new EventHandler(this.BindControls);
            v_ramka_TEXT_1.eventUpdate_Linia_wydruku += new EventHandler(this.BindControls);
            v_ramka_TEXT_2.eventUpdate_Linia_wydruku += new EventHandler(this.BindControls);
            v_ramka_SRODEK.eventUpdate_Linia_wydruku += new EventHandler(this.BindControls);
            v_ramka_CYFERKI.eventUpdate_Linia_wydruku += new EventHandler(this.BindControls);
            v_ramka_BOTTOM.eventUpdate_Linia_wydruku += new EventHandler(this.BindControls);
            v_ramka_stan_TOP.eventUpdate_Linia_wydruku += new EventHandler(this.BindControls);
            v_stan_TEXT.eventUpdate_Linia_wydruku += new EventHandler(this.BindControls);
            v_ramka_stan_BOTTOM.eventUpdate_Linia_wydruku += new EventHandler(this.BindControls);
            v_linia_rekord.eventUpdate_Linia_wydruku += new EventHandler(this.BindControls);
            // The page flag uses the custom event declared on this form.
            this.eventUpdate_v_byla_nowa_strona += new EventHandler(this.BindControls);
        }
        /// <summary>
        /// Mirror of RegisterUpdateHandlers. Removing with new delegate instances works because C#
        /// delegates compare equal by target and method. A handler added there must also be removed
        /// here; otherwise it is added once more on every row.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableROB_Rozkosz.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_SyZakTableROB_Rozkosz);
            tableROB_Rozkosz.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyStanTableROB_Rozkosz);
            tableROB_Rozkosz.eventUpdate_MPKKlucz -= new EventHandler(BindControls);
            tableROB_Rozkosz.eventUpdate_GrZdZdarzKlucz -= new EventHandler(BindControls);
            tableROB_Rozkosz.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
            tableROB_Rozkosz.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
            tableROB_Rozkosz.NrKol.eventUpdate_Numer -= new EventHandler(BindControls);
            tableROB_Rozkosz.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            tableROB_Rozkosz.AmBil.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_Rozkosz.AmPod.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_Rozkosz.AmNKUP.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            tableROB_Rozkosz.eventUpdate_MPKNSKUP -= new EventHandler(Update_MPKNSKUPTableROB_Rozkosz);
            tableROB_Rozkosz.GrZdNSKUP.eventUpdate_Symb_GRZ -= new EventHandler(BindControls);
            tableROB_Rozkosz.SyZdarzNSKUP.eventUpdate_SYMB_Zdarzenia -= new EventHandler(BindControls);
            tableROB_Rozkosz.WNP.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableROB_Rozkosz.SyGrWNP.eventUpdate_SySlownik -= new EventHandler(BindControls);
            tableROB_Rozkosz.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(BindControls);
            tableSMPKLink20.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            tableSMPKLink20.eventUpdate_KontoMPK -= new EventHandler(BindControls);
            tableSMPKLink20.NaMPK.eventUpdate_nazwa_1 -= new EventHandler(BindControls);
            tableAMSZaklLink26.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMSZaklLink26.eventUpdate_SyZak -= new EventHandler(BindControls);
            tableAMSZaklLink26.eventUpdate_NaZak -= new EventHandler(BindControls);
            tableAMStanKoszLink32.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMStanKoszLink32.eventUpdate_SyZak -= new EventHandler(BindControls);
            tableAMStanKoszLink32.eventUpdate_SyStan -= new EventHandler(BindControls);
            tableAMStanKoszLink32.eventUpdate_NaStan -= new EventHandler(BindControls);
            vs_SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
            vs_SyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
            v_AmBil_ZD.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmPod_ZD.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmNKUP_ZD.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmBil_3.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmPod_3.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmNKUP_3.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmBil_2.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmPod_2.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmNKUP_2.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmBil_1.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmPod_1.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmNKUP_1.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmBil_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmPod_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmNKUP_Stan.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmBil_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmPod_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmNKUP_Zakl.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmBil_Wydr.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmPod_Wydr.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_AmNKUP_Wydr.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
            v_ramka_TOP.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
            v_ramka_TEXT_1.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
            v_ramka_TEXT_2.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
            v_ramka_SRODEK.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
            v_ramka_CYFERKI.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
            v_ramka_BOTTOM.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
            v_ramka_stan_TOP.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
            v_stan_TEXT.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
            v_ramka_stan_BOTTOM.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
            v_linia_rekord.eventUpdate_Linia_wydruku -= new EventHandler(this.BindControls);
            this.eventUpdate_v_byla_nowa_strona -= new EventHandler(this.BindControls);
        }
        /// <summary>
        /// Parameterless form; parent stays null.
        /// </summary>
        public Wydruk()
        {
            InitializeComponent();
            RegisterFields();
        }
        /// <summary>
        /// Constructor used by Provide. parent must be set, because the report methods read their
        /// settings through parent.parent.
        /// </summary>
        public Wydruk(Selekcja parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Builds the FieldStack and registers every record, lookup and working field by name, so
        /// that InitializeForm can save and restore a whole row's values.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableROB_Rozkosz.RegisterSyZak(reflect);
            tableROB_Rozkosz.RegisterSyStan(reflect);
            tableROB_Rozkosz.RegisterMPKKlucz(reflect);
            tableROB_Rozkosz.RegisterGrZdZdarzKlucz(reflect);
            tableROB_Rozkosz.RegisterKRST(reflect);
            tableROB_Rozkosz.RegisterNrInw(reflect);
            tableROB_Rozkosz.RegisterNrKol(reflect);
            tableROB_Rozkosz.RegisterSyMod(reflect);
            tableROB_Rozkosz.RegisterAmBil(reflect);
            tableROB_Rozkosz.RegisterAmPod(reflect);
            tableROB_Rozkosz.RegisterAmNKUP(reflect);
            tableROB_Rozkosz.RegisterMPKNSKUP(reflect);
            tableROB_Rozkosz.RegisterGrZdNSKUP(reflect);
            tableROB_Rozkosz.RegisterSyZdarzNSKUP(reflect);
            tableROB_Rozkosz.RegisterWNP(reflect);
            tableROB_Rozkosz.RegisterSyGrWNP(reflect);
            tableROB_Rozkosz.RegisterNazwa(reflect);
            tableSMPKLink20.RegisterRok(reflect);
            tableSMPKLink20.RegisterKontoMPK(reflect);
            tableSMPKLink20.RegisterNaMPK(reflect);
            tableAMSZaklLink26.RegisterRok(reflect);
            tableAMSZaklLink26.RegisterSyZak(reflect);
            tableAMSZaklLink26.RegisterNaZak(reflect);
            tableAMStanKoszLink32.RegisterRok(reflect);
            tableAMStanKoszLink32.RegisterSyZak(reflect);
            tableAMStanKoszLink32.RegisterSyStan(reflect);
            tableAMStanKoszLink32.RegisterNaStan(reflect);
            data_vs_SyZak.Register(reflect, "vs-SyZak");
            data_vs_SyStan.Register(reflect, "vs-SyStan");
            data_v_AmBil_ZD.Register(reflect, "v-AmBil     ZD");
            data_v_AmPod_ZD.Register(reflect, "v-AmPod     ZD");
            data_v_AmNKUP_ZD.Register(reflect, "v-AmNKUP    ZD");
            data_v_AmBil_3.Register(reflect, "v-AmBil     3");
            data_v_AmPod_3.Register(reflect, "v-AmPod     3");
            data_v_AmNKUP_3.Register(reflect, "v-AmNKUP    3");
            data_v_AmBil_2.Register(reflect, "v-AmBil     2");
            data_v_AmPod_2.Register(reflect, "v-AmPod     2");
            data_v_AmNKUP_2.Register(reflect, "v-AmNKUP    2");
            data_v_AmBil_1.Register(reflect, "v-AmBil     1");
            data_v_AmPod_1.Register(reflect, "v-AmPod     1");
            data_v_AmNKUP_1.Register(reflect, "v-AmNKUP    1");
            data_v_AmBil_Stan.Register(reflect, "v-AmBil     Stan");
            data_v_AmPod_Stan.Register(reflect, "v-AmPod     Stan");
            data_v_AmNKUP_Stan.Register(reflect, "v-AmNKUP    Stan");
            data_v_AmBil_Zakl.Register(reflect, "v-AmBil     Zakl");
            data_v_AmPod_Zakl.Register(reflect, "v-AmPod     Zakl");
            data_v_AmNKUP_Zakl.Register(reflect, "v-AmNKUP    Zakl");
            data_v_AmBil_Wydr.Register(reflect, "v-AmBil     Wydr");
            data_v_AmPod_Wydr.Register(reflect, "v-AmPod     Wydr");
            data_v_AmNKUP_Wydr.Register(reflect, "v-AmNKUP    Wydr");
            data_v_ramka_TOP.Register(reflect, "v-ramka TOP");
            data_v_ramka_TEXT_1.Register(reflect, "v-ramka TEXT 1");
            data_v_ramka_TEXT_2.Register(reflect, "v-ramka TEXT 2");
            data_v_ramka_SRODEK.Register(reflect, "v-ramka SRODEK");
            data_v_ramka_CYFERKI.Register(reflect, "v-ramka CYFERKI");
            data_v_ramka_BOTTOM.Register(reflect, "v-ramka BOTTOM");
            data_v_ramka_stan_TOP.Register(reflect, "v-ramka stan.TOP");
            data_v_stan_TEXT.Register(reflect, "v-      stan TEXT");
            data_v_ramka_stan_BOTTOM.Register(reflect, "v-ramka stan BOTTOM");
            data_v_linia_rekord.Register(reflect, "v-linia rekord");
            // The page flag has no data class. It is registered with four delegates in order: a
            // reader, a writer through the property, a raw writer that skips the dirty mark and
            // the event, and a dirty-flag reader.
            reflect.Register("v-byla nowa strona", null, typeof(bool), delegate()
            {
                return v_byla_nowa_strona;
            }
            , delegate(object val)
            {
                v_byla_nowa_strona = (bool)val;
            }
            , delegate(object val)
            {
                field_v_byla_nowa_strona = (bool)val;
            }
            , delegate()
            {
                return isDirty_v_byla_nowa_strona;
            });
        }
        /// <summary>
        /// Each working-field property returns the same private instance on every call, so the
        /// subscriptions made in RegisterUpdateHandlers and the values read in the group handlers
        /// refer to one object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataSY_zakladu_Z vs_SyZak
        {
            get
            {
                return data_vs_SyZak;
            }
        }
        /// <summary>
        /// Clears every dirty flag once the groups for the current row are settled. On the next
        /// row, a flag is up only when reading that row changed the value.
        /// </summary>
        private void ResetDirty()
        {
            vs_SyZak.isDirty_SY_zakladu_Z = false;
            vs_SyStan.isDirty_Konto_anal_ = false;
            v_AmBil_ZD.isDirty_S_Kwota = false;
            v_AmPod_ZD.isDirty_S_Kwota = false;
            v_AmNKUP_ZD.isDirty_S_Kwota = false;
            v_AmBil_3.isDirty_S_Kwota = false;
            v_AmPod_3.isDirty_S_Kwota = false;
            v_AmNKUP_3.isDirty_S_Kwota = false;
            v_AmBil_2.isDirty_S_Kwota = false;
            v_AmPod_2.isDirty_S_Kwota = false;
            v_AmNKUP_2.isDirty_S_Kwota = false;
            v_AmBil_1.isDirty_S_Kwota = false;
            v_AmPod_1.isDirty_S_Kwota = false;
            v_AmNKUP_1.isDirty_S_Kwota = false;
            v_AmBil_Stan.isDirty_S_Kwota = false;
            v_AmPod_Stan.isDirty_S_Kwota = false;
            v_AmNKUP_Stan.isDirty_S_Kwota = false;
            v_AmBil_Zakl.isDirty_S_Kwota = false;
            v_AmPod_Zakl.isDirty_S_Kwota = false;
            v_AmNKUP_Zakl.isDirty_S_Kwota = false;
            v_AmBil_Wydr.isDirty_S_Kwota = false;
            v_AmPod_Wydr.isDirty_S_Kwota = false;
            v_AmNKUP_Wydr.isDirty_S_Kwota = false;
            v_ramka_TOP.isDirty_Linia_wydruku = false;
            v_ramka_TEXT_1.isDirty_Linia_wydruku = false;
            v_ramka_TEXT_2.isDirty_Linia_wydruku = false;
            v_ramka_SRODEK.isDirty_Linia_wydruku = false;
            v_ramka_CYFERKI.isDirty_Linia_wydruku = false;
            v_ramka_BOTTOM.isDirty_Linia_wydruku = false;
            v_ramka_stan_TOP.isDirty_Linia_wydruku = false;
            v_stan_TEXT.isDirty_Linia_wydruku = false;
            v_ramka_stan_BOTTOM.isDirty_Linia_wydruku = false;
            v_linia_rekord.isDirty_Linia_wydruku = false;
            isDirty_v_byla_nowa_strona = false;
            // The tables clear their own flags, including isDirty_MPKKlucz and
            // isDirty_GrZdZdarzKlucz, which InitializeForm tests for the two inner levels.
            tableROB_Rozkosz.ResetDirty();
            tableSMPKLink20.ResetDirty();
            tableAMSZaklLink26.ResetDirty();
            tableAMStanKoszLink32.ResetDirty();
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataKonto_anal_ vs_SyStan
        {
            get
            {
                return data_vs_SyStan;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmBil_ZD
        {
            get
            {
                return data_v_AmBil_ZD;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmPod_ZD
        {
            get
            {
                return data_v_AmPod_ZD;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmNKUP_ZD
        {
            get
            {
                return data_v_AmNKUP_ZD;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmBil_3
        {
            get
            {
                return data_v_AmBil_3;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmPod_3
        {
            get
            {
                return data_v_AmPod_3;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmNKUP_3
        {
            get
            {
                return data_v_AmNKUP_3;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmBil_2
        {
            get
            {
                return data_v_AmBil_2;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmPod_2
        {
            get
            {
                return data_v_AmPod_2;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmNKUP_2
        {
            get
            {
                return data_v_AmNKUP_2;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmBil_1
        {
            get
            {
                return data_v_AmBil_1;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmPod_1
        {
            get
            {
                return data_v_AmPod_1;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmNKUP_1
        {
            get
            {
                return data_v_AmNKUP_1;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmBil_Stan
        {
            get
            {
                return data_v_AmBil_Stan;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmPod_Stan
        {
            get
            {
                return data_v_AmPod_Stan;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmNKUP_Stan
        {
            get
            {
                return data_v_AmNKUP_Stan;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmBil_Zakl
        {
            get
            {
                return data_v_AmBil_Zakl;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmPod_Zakl
        {
            get
            {
                return data_v_AmPod_Zakl;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmNKUP_Zakl
        {
            get
            {
                return data_v_AmNKUP_Zakl;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmBil_Wydr
        {
            get
            {
                return data_v_AmBil_Wydr;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmPod_Wydr
        {
            get
            {
                return data_v_AmPod_Wydr;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataS_Kwota v_AmNKUP_Wydr
        {
            get
            {
                return data_v_AmNKUP_Wydr;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_ramka_TOP
        {
            get
            {
                return data_v_ramka_TOP;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_ramka_TEXT_1
        {
            get
            {
                return data_v_ramka_TEXT_1;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_ramka_TEXT_2
        {
            get
            {
                return data_v_ramka_TEXT_2;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_ramka_SRODEK
        {
            get
            {
                return data_v_ramka_SRODEK;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_ramka_CYFERKI
        {
            get
            {
                return data_v_ramka_CYFERKI;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_ramka_BOTTOM
        {
            get
            {
                return data_v_ramka_BOTTOM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_ramka_stan_TOP
        {
            get
            {
                return data_v_ramka_stan_TOP;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_stan_TEXT
        {
            get
            {
                return data_v_stan_TEXT;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_ramka_stan_BOTTOM
        {
            get
            {
                return data_v_ramka_stan_BOTTOM;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataLinia_wydruku v_linia_rekord
        {
            get
            {
                return data_v_linia_rekord;
            }
        }
        /// <summary>
        /// Exposes the flag's format for callers that convert it to text.
        /// </summary>
        public virtual string Formatv_byla_nowa_strona
        {
            get
            {
                return format_v_byla_nowa_strona;
            }
        }
        /// <summary>
        /// Subscriber list behind eventUpdate_v_byla_nowa_strona; RegisterUpdateHandlers adds
        /// BindControls to it.
        /// </summary>
        private EventHandler updateHandler_v_byla_nowa_strona;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_byla_nowa_strona
        {
            get
            {
                return field_v_byla_nowa_strona;
            }
            // Marks dirty and notifies only on a real change, so setting the same value twice
            // raises the event once at most.
            set
            {
                if (field_v_byla_nowa_strona != value)
                {
                    field_v_byla_nowa_strona = value;
                    isDirty_v_byla_nowa_strona = true;
                    // The event is raised with null arguments; BindControls ignores them.
                    updateHandler_v_byla_nowa_strona?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Text form of the flag, converted both ways with format_v_byla_nowa_strona. Setting it
        /// goes through the property, so a change also marks dirty and raises the event.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_byla_nowa_strona_String
        {
            get
            {
                return Language.Str(v_byla_nowa_strona, format_v_byla_nowa_strona);
            }
            set
            {
                v_byla_nowa_strona = Language.ValBool(value, format_v_byla_nowa_strona, null, false);
            }
        }
        /// <summary>
        /// Custom accessors over updateHandler_v_byla_nowa_strona. MethodImplOptions.Synchronized
        /// makes add and remove take a lock on the instance.
        /// </summary>
        public event EventHandler eventUpdate_v_byla_nowa_strona
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]add
            {
                updateHandler_v_byla_nowa_strona += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]remove
            {
                updateHandler_v_byla_nowa_strona -= value;
            }
        }
        /// <summary>
        /// Factory that builds the form for a given selection form.
        /// </summary>
        public static Wydruk Provide(Selekcja parentControl)
        {
            return new Wydruk(parentControl);
        }
        /// <summary>
        /// Prints the report head and prepares the frame lines once, before any row is read.
        /// Binding is off while the many shared values change and is turned back on at the end. The
        /// header program receives the width, printer codes, line counter, timestamp and L1 to L6,
        /// and may return changed values. Those are copied back so that later steps and later
        /// helpers see them.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            // v_LP numbers the printed records; RowFinalize raises it before each record line, so
            // the first record gets 1.
            parent.parent.v_LP = 0;
            // No page has been started for any group yet.
            v_byla_nowa_strona = false;
            // A fresh instance of the header program is obtained from ClassRepository with this
            // form.
            ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
            ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
            parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
            parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
            // The counter returned by the header program replaces v_NR_Lini and is the base for
            // all later page-break tests.
            parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
            parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
            parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
            parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
            parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
            parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
            parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
            parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
            // ProcessKeys(true) after each helper call handles keys typed in the meantime and
            // sends unhandled ones back; the same pattern follows every helper call in this file.
            ProcessKeys(true);
            // The full header length is added to the counter; the L5 and L6 tests below take it
            // off again, so they see the header program's own count.
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
            // L1 to L4 are printed unconditionally; L5 and L6 depend on the count tested below.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_rozdz_kosztow_amortyz_W_L1), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_rozdz_kosztow_amortyz_W_L2), new object[] { Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_rozdz_kosztow_amortyz_W_L3), new object[] { Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_rozdz_kosztow_amortyz_W_L4), new object[] { Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            // L5 is printed only when that count exceeds 4, and L6 only when it exceeds 5.
            if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4)
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_rozdz_kosztow_amortyz_W_L5), new object[] { Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5)
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_rozdz_kosztow_amortyz_W_L6), new object[] { Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
            TaskOpcje_wydruku.Run();
            ProcessKeys(true);
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
            // The title is centered over half the print width. With P_szerokosc_wydruku 136 the
            // program gets 68, and its RET_Tekst replaces the title.
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
            parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            ProcessKeys(true);
            // Top frame line. The left block (account, an optional 30-wide name when P_Szeroki,
            // event group, event symbol) appears with P_Amortyzacja "2", or with "1" when
            // parent.v_sa_AnNKUP0 holds; because && binds tighter than ||, the "2" case needs no
            // flag. The right block is location, an optional 40-wide name when P_Nazwa, and a
            // 2-wide last column. With everything on the line is 17 + 31 + 4 + 16 + 20 + 41 + 3 =
            // 132 characters; with nothing optional it is 23.
            v_ramka_TOP.Linia_wydruku = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") || Strings.StrEquals(parent.parent.P_Amortyzacja, "1") && parent.v_sa_AnNKUP0 ? Strings.Repeat("-", 16) + "-" + (parent.parent.P_Szeroki.Tak_Nie_P ? Strings.Repeat("-", 30) + "-" : "") + Strings.Repeat("-", 3) + "-" + Strings.Repeat("-", 15) + "-" : "") + Strings.Repeat("-", 19) + "-" + (parent.parent.P_Nazwa ? Strings.Repeat("-", 40) + "-" : "") + Strings.Repeat("-", 2) + "-";
            // First row of column titles. Each segment is as wide as its dash run in v_ramka_TOP;
            // for example "   Konto MPK    |" is 16 characters plus the bar.
            v_ramka_TEXT_1.Linia_wydruku = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") || Strings.StrEquals(parent.parent.P_Amortyzacja, "1") && parent.v_sa_AnNKUP0 ? "   Konto MPK    |" + (parent.parent.P_Szeroki.Tak_Nie_P ? "          N a z w a           |" : "") + "Gr.|    Symbol     |" : "") + "  A k t u a l n e  |" + (parent.parent.P_Nazwa ? Strings.Repeat(" ", 15) + "N a z w a" + Strings.Repeat(" ", 16) + "|" : "") + "Uw|";
            // Second title row, left block. With P_Amortyzacja "1" the account is labelled SKUP
            // and the event symbol NKUP; with "2" the labels are reversed. Without the left block
            // the line is empty here, and the next statement supplies the whole row.
            v_ramka_TEXT_2.Linia_wydruku = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") || Strings.StrEquals(parent.parent.P_Amortyzacja, "1") && parent.v_sa_AnNKUP0 ? "amortyzacji " + (Strings.StrEquals(parent.parent.P_Amortyzacja, "1") ? "SKUP" : "NKUP") + "|" + (parent.parent.P_Szeroki.Tak_Nie_P ? "       skrócona konta         |" : "") + "Zd.| zdarzenia " + (Strings.StrEquals(parent.parent.P_Amortyzacja, "1") ? "NKUP" : "SKUP") + "|" : "");
            // The right block continues the columns of row one: 20 for location, 41 for the name
            // when P_Nazwa, 3 for the last column.
            v_ramka_TEXT_2.Linia_wydruku = Strings.STrim(v_ramka_TEXT_2.Linia_wydruku) + "  miejsce pobytu   |" + (parent.parent.P_Nazwa ? Strings.Repeat(" ", 12) + "środka trwałego" + Strings.Repeat(" ", 13) + "|" : "") + "a-|";
            // Separator under the titles. In the right block, the last column's text "-gi|" takes
            // the place of dashes, and the total width stays equal to v_ramka_TOP: 19 + 41 + 4
            // against 20 + 41 + 3.
            v_ramka_SRODEK.Linia_wydruku = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") || Strings.StrEquals(parent.parent.P_Amortyzacja, "1") && parent.v_sa_AnNKUP0 ? Strings.Repeat("-", 16) + "-" + (parent.parent.P_Szeroki.Tak_Nie_P ? Strings.Repeat("-", 30) + "-" : "") + Strings.Repeat("-", 3) + "-" + Strings.Repeat("-", 15) + "-" : "") + Strings.Repeat("-", 19) + (parent.parent.P_Nazwa ? "-" + Strings.Repeat("-", 40) : "") + "-gi|";
            // Column-number row. Four layouts are chosen by P_Szeroki and by whether the left
            // block prints. With a P_Amortyzacja value other than "1" or "2", no layout matches
            // and v_ramka_CYFERKI keeps the text it already had.
            if (parent.parent.P_Szeroki.Tak_Nie_P)
            {
                // With P_Szeroki the left block includes the 31-wide name column, so numbers 10 to
                // 13 fall in the left block and 14 on location, followed by 15 and 16 with P_Nazwa
                // or 15 alone.
                if (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") || Strings.StrEquals(parent.parent.P_Amortyzacja, "1") && parent.v_sa_AnNKUP0)
                    v_ramka_CYFERKI.Linia_wydruku = "      10        |            11                | 12|       13      |       14          |" + (parent.parent.P_Nazwa ? Strings.Repeat(" ", 19) + "15" + Strings.Repeat(" ", 19) + "|16" : "15") + "|";
                // Right block only: location gets 10, then 11 and 12 with P_Nazwa, or 11 for the
                // last column.
                if (Strings.StrEquals(parent.parent.P_Amortyzacja, "1") && !parent.v_sa_AnNKUP0)
                    v_ramka_CYFERKI.Linia_wydruku = "        10         |" + (parent.parent.P_Nazwa ? Strings.Repeat(" ", 19) + "11" + Strings.Repeat(" ", 19) + "|12" : "11") + "|";
            }
            if (!parent.parent.P_Szeroki.Tak_Nie_P)
            {
                // Left block without the name column: numbers 10 to 12, then 13 on location, then
                // 14 and 15 with P_Nazwa or 14 alone.
                if (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") || Strings.StrEquals(parent.parent.P_Amortyzacja, "1") && parent.v_sa_AnNKUP0)
                    v_ramka_CYFERKI.Linia_wydruku = "      10        | 11|       12      |       13          |" + (parent.parent.P_Nazwa ? Strings.Repeat(" ", 19) + "14" + Strings.Repeat(" ", 19) + "|15" : "14") + "|";
                if (Strings.StrEquals(parent.parent.P_Amortyzacja, "1") && !parent.v_sa_AnNKUP0)
                    v_ramka_CYFERKI.Linia_wydruku = "        10         |" + (parent.parent.P_Nazwa ? Strings.Repeat(" ", 19) + "11" + Strings.Repeat(" ", 19) + "|12" : "11") + "|";
            }
            v_ramka_BOTTOM.Linia_wydruku = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") || Strings.StrEquals(parent.parent.P_Amortyzacja, "1") && parent.v_sa_AnNKUP0 ? Strings.Repeat("-", 16) + "-" + (parent.parent.P_Szeroki.Tak_Nie_P ? Strings.Repeat("-", 30) + "-" : "") + Strings.Repeat("-", 3) + "-" + Strings.Repeat("-", 15) + "-" : "") + Strings.Repeat("-", 19) + "-" + (parent.parent.P_Nazwa ? Strings.Repeat("-", 40) + "-" : "") + Strings.Repeat("-", 2) + "-";
            // Full-width frame for the SyStan banner. For example, width 136 gives one dash, 134
            // repeated dashes and one more dash.
            v_ramka_stan_TOP.Linia_wydruku = "-" + Strings.Repeat("-", parent.parent.P_szerokosc_wydruku - 2) + "-";
            v_ramka_stan_BOTTOM.Linia_wydruku = "-" + Strings.Repeat("-", parent.parent.P_szerokosc_wydruku - 2) + "-";
            // From here on, change events refresh the window again.
            executionControl.BindControls = true;
        }
        /// <summary>
        /// Prints the end of the report once. IsActive is checked first and cleared last, so a
        /// second call returns at once. Without Esc it prints the grand total, the footer, an
        /// optional legend and the closing lines. With Esc confirmed it prints an abort banner
        /// instead.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
            {
                return;
            }
            if (!parent.parent.v_Czy_nacis_ESC)
            {
                // Page break when the two total lines would reach the page end. With
                // DL_strony_wydruku 60, a counter of 58 breaks (60 >= 60) and 57 does not.
                if ((parent.parent.v_NR_Lini + 2) >= parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // The total line, printed from column 79, is 71 blanks (the MPK account's and the
                // name's columns of the asset lines) and "*1" when book minus tax differs from the
                // non-deductible total, in the column of the asset lines' "*1".
                // Example: 1000 - 800 = 200 against 150 gives "*1".
                v_linia_rekord.Linia_wydruku = Strings.Repeat(" ", 71) + (v_AmBil_Wydr.S_Kwota - v_AmPod_Wydr.S_Kwota != v_AmNKUP_Wydr.S_Kwota ? "*1" : "");
                TaskOgolem = Ogolem.Provide(this);
                // Ogolem prints a total line for the level named by its argument: "W" here, and
                // "Z", "ST" and "SY" in the group suffixes. Each call follows a v_linia_rekord
                // built from that level's own amounts.
                TaskOgolem.Run("W");
                ProcessKeys(true);
                // The grand total counts as two lines.
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
                // The room check before the footer needs one more line when errors were found,
                // because the legend is printed after it. With page length 60 and counter 58, the
                // page breaks only when v_sa_bledy is set: 61 > 60 is true, but 60 > 60 is false.
                if (parent.v_sa_bledy ? (parent.parent.v_NR_Lini + 3) > parent.parent.P_DL_strony.DL_strony_wydruku : (parent.parent.v_NR_Lini + 2) > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // The footer program may change the width and returns the page-header line used in
                // the closing output below.
                ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
                ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                ProcessKeys(true);
                // The legend prints only when some record's AmBil minus AmPod differed from its
                // AmNKUP, as tested in RowInitialize and RowFinalize.
                if (parent.v_sa_bledy)
                {
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_rozdz_kosztow_amortyz_W_Legenda), new object[0], new object[0], new object[0]);
                }
                // Closing output: a dash line as wide as the report, and the line returned by the
                // footer program.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_rozdz_kosztow_amortyz_W_KONIEC), new object[] { Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            // Esc confirmed. L1 becomes a row of "!" as wide as the report, and L2 holds the
            // message. The message is centered by prefixing (width − trimmed length) / 2 blanks;
            // width 80 and 15 characters give 32 blanks.
            if (parent.parent.v_Czy_nacis_ESC)
            {
                parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
                parent.parent.L2.Linia_wydruku = "Przewano wydruk";
                // The banner is the "!" line, the centered message, then the "!" line again.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_rozdz_kosztow_amortyz_W_Przerwanie_wydruku), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            // Marks the end as printed, so later calls stop at the first check.
            executionControl.IsActive = false;
        }
        /// <summary>
        /// Opens a SyZak group. Once the report head has printed, P_Klucz "B" or "C" starts a new
        /// page for every group; the very first group always starts the first page and sets
        /// Czy_byl_NAGL_wydruku. In both cases v_byla_nowa_strona tells the SyStan prefix that a
        /// page was just started. The group's _Zakl amounts are then zeroed.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_SyZakPREFIX()
        {
            if (parent.parent.Czy_byl_NAGL_wydruku)
            {
                // With "A" no per-group page start happens here, and since vs_SyZak stays 0 this
                // prefix runs only for row 0.
                if (Strings.StrEquals(parent.parent.P_Klucz, "B") || Strings.StrEquals(parent.parent.P_Klucz, "C"))
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    // Run(true) is the per-group page start; the first page uses Run() below.
                    TaskPocz_STRONY.Run(true);
                    ProcessKeys(true);
                    v_byla_nowa_strona = true;
                }
            }
            if (!parent.parent.Czy_byl_NAGL_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
                // This flag sends every later group to the branch above.
                parent.parent.Czy_byl_NAGL_wydruku = true;
                v_byla_nowa_strona = true;
            }
            v_AmBil_Zakl.S_Kwota = 0;
            v_AmPod_Zakl.S_Kwota = 0;
            v_AmNKUP_Zakl.S_Kwota = 0;
            ProcessKeys(true);
        }
        /// <summary>
        /// Closes a SyZak group. Only P_Klucz "C" or "B" prints a total: a page break comes first
        /// when the counter plus 2 reaches the page length, then total "Z" is printed from the
        /// _Zakl amounts and counts as two lines.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_SyZakSUFIX()
        {
            if (Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "B"))
            {
                if ((parent.parent.v_NR_Lini + 2) >= parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // Blanks and mark as in the grand total, tested with this group's _Zakl amounts.
                v_linia_rekord.Linia_wydruku = Strings.Repeat(" ", 71) + (v_AmBil_Zakl.S_Kwota - v_AmPod_Zakl.S_Kwota != v_AmNKUP_Zakl.S_Kwota ? "*1" : "");
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("Z");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Opens a SyStan group. _Stan amounts are zeroed for every P_Klucz, but only "C" prints a
        /// banner. A page is started unless the SyZak prefix has just started one on this row, so
        /// with "C" every SyStan group begins on a fresh page. The banner counts as three lines.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_SyStanPREFIX()
        {
            v_AmBil_Stan.S_Kwota = 0;
            v_AmPod_Stan.S_Kwota = 0;
            v_AmNKUP_Stan.S_Kwota = 0;
            if (Strings.StrEquals(parent.parent.P_Klucz, "C"))
            {
                if (!v_byla_nowa_strona)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // Banner: SyZak and its NaZak, then SyStan and its NaStan, padded with width − 101
                // blanks before the closing bar; width 136 gives 35 blanks.
                v_stan_TEXT.Linia_wydruku = "|Zakład " + Language.Str(tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0") + " " + tableAMSZaklLink26.NaZak + " stanowisko kosztów " + Language.Str(tableROB_Rozkosz.SyStan.Konto_anal_, "#7P0Z0") + " " + tableAMStanKoszLink32.NaStan + Strings.Repeat(" ", parent.parent.P_szerokosc_wydruku - 30 - 9 - 18 - 42 - 2) + "|";
                TaskDrukStanZakl = DrukStanZakl.Provide(this);
                TaskDrukStanZakl.Run("ST");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Closes a SyStan group for P_Klucz "C". A page break comes when the counter plus 1
        /// reaches the page length; then total "ST" is printed from the _Stan amounts, and it
        /// counts as one line.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_SyStanSUFIX()
        {
            if (Strings.StrEquals(parent.parent.P_Klucz, "C"))
            {
                if ((parent.parent.v_NR_Lini + 1) >= parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                v_linia_rekord.Linia_wydruku = Strings.Repeat(" ", 71) + (v_AmBil_Stan.S_Kwota - v_AmPod_Stan.S_Kwota != v_AmNKUP_Stan.S_Kwota ? "*1" : "");
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("ST");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Opens an MPKKlucz group. Its _1 amounts are zeroed only when P_Sum_sytetet is set, the
        /// same flag that lets the suffix print their total.
        /// </summary>
        public virtual void ChangeInitialize_field_MPKKluczPREFIX()
        {
            if (parent.parent.P_Sum_sytetet.Tak_Nie_P)
            {
                v_AmBil_1.S_Kwota = 0;
                v_AmPod_1.S_Kwota = 0;
                v_AmNKUP_1.S_Kwota = 0;
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Closes an MPKKlucz group when P_Sum_sytetet is set. A page break comes when the counter
        /// plus 2 reaches the page length; then total "SY" is printed from the _1 amounts.
        /// </summary>
        public virtual void ChangeFinalize_field_MPKKluczSUFIX()
        {
            if (parent.parent.P_Sum_sytetet.Tak_Nie_P)
            {
                if ((parent.parent.v_NR_Lini + 2) >= parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                v_linia_rekord.Linia_wydruku = Strings.Repeat(" ", 71) + (v_AmBil_1.S_Kwota - v_AmPod_1.S_Kwota != v_AmNKUP_1.S_Kwota ? "*1" : "");
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("SY");
                ProcessKeys(true);
                // The MPKKlucz total counts as three lines.
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Opens a GrZdZdarzKlucz group, zeroing the _ZD amounts when P_Sum_zdarzenia is set.
        /// </summary>
        public virtual void ChangeInitialize_field_GrZdZdarzKluczPREFIX()
        {
            if (parent.parent.P_Sum_zdarzenia.Tak_Nie_P)
            {
                v_AmBil_ZD.S_Kwota = 0;
                v_AmPod_ZD.S_Kwota = 0;
                v_AmNKUP_ZD.S_Kwota = 0;
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Closing a GrZdZdarzKlucz group prints nothing; it only lets pending keys be handled.
        /// </summary>
        public virtual void ChangeFinalize_field_GrZdZdarzKluczSUFIX()
        {
            ProcessKeys(true);
        }
        /// <summary>
        /// First step for each record, after the group prefixes. It arms RowFinalize by clearing
        /// FinalizeRecord and runs Suma with this form. It then sets parent.v_sa_bledy once any
        /// record's AmBil minus AmPod differs from AmNKUP; the OR never turns the flag back to
        /// false. For example, 500 − 300 = 200 against 200 leaves the flag as it was. Last, it
        /// clears v_byla_nowa_strona, which only the group prefixes set.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            TaskSuma = Suma.Provide(this);
            TaskSuma.Run();
            ProcessKeys(true);
            parent.v_sa_bledy = parent.v_sa_bledy || tableROB_Rozkosz.AmBil.S_Kwota - tableROB_Rozkosz.AmPod.S_Kwota != tableROB_Rozkosz.AmNKUP.S_Kwota;
            recordInitControl.Visible = false;
            v_byla_nowa_strona = false;
            ProcessKeys(true);
        }
        /// <summary>
        /// No per-record content beyond key handling.
        /// </summary>
        public virtual void RowContent()
        {
            ProcessKeys(true);
        }
        /// <summary>
        /// Prints the record line once. FinalizeRecord, cleared by RowInitialize, stops the second
        /// call that Terminate makes. When P_Druk_pozycji is set, v_LP grows, a page break comes
        /// when the counter plus 1 reaches the page length, and Druk_rekord_ prints the line. Then,
        /// if the last key was Esc, a yes/no question follows.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            // Repeats the RowInitialize test on the same values; the OR keeps any earlier true.
            parent.v_sa_bledy = parent.v_sa_bledy || tableROB_Rozkosz.AmBil.S_Kwota - tableROB_Rozkosz.AmPod.S_Kwota != tableROB_Rozkosz.AmNKUP.S_Kwota;
            if (parent.parent.P_Druk_pozycji)
            {
                // Only printed records are numbered.
                parent.parent.v_LP = parent.parent.v_LP + 1;
                if ((parent.parent.v_NR_Lini + 1) >= parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // From column 78, under the page top's "Konto MPK amortyzacji SKUP" the SKUP
                // account (the key's with P_Amortyzacja "1", the row's other account with "2", as
                // Link_Write_ROB keeps them) and under "Nazwa środka trwałego" the asset's name,
                // then "*1" in the column of the total lines' "*1".
                v_linia_rekord.Linia_wydruku = Language.Str(Strings.StrEquals(parent.parent.P_Amortyzacja, "1") ? tableROB_Rozkosz.MPKKlucz : tableROB_Rozkosz.MPKNSKUP, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") + " " + Language.Str(parent.parent.P_Nazwa ? tableROB_Rozkosz.Nazwa.NZ_asortymentu : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") + " " + (tableROB_Rozkosz.AmBil.S_Kwota - tableROB_Rozkosz.AmPod.S_Kwota != tableROB_Rozkosz.AmNKUP.S_Kwota ? "*1" : "");
                TaskDruk_rekord_ = Druk_rekord_.Provide(this);
                TaskDruk_rekord_.Run();
                ProcessKeys(true);
                // Each record line counts as one line.
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
            }
            // Checked after every record, printed or not. The answer goes to v_Czy_nacis_ESC,
            // which RowLoadData reads before the next row and TaskFinalize reads at the end.
            if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
                // The value passed in is replaced by the answer, so a "no" lets printing continue.
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            ProcessKeys(true);
        }
        /// <summary>
        /// Points the work table's shared source at the trimmed path in v_plik_ROB. It must run
        /// before InitDatabase creates the table, as InitializeForm orders it.
        /// </summary>
        private void InitDatabaseNames()
        {
            TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
        }
        /// <summary>
        /// Opens the work table over all listed fields with no filter. It is ordered by the custom
        /// sort when one is set, otherwise by key 1 for P_Klucz "A", key 2 for "B" and key 3 for
        /// anything else. Groups close whenever a key differs from the previous row, so an order
        /// that does not follow the keys would split one group into several. The three lookups get
        /// filters on year and their own keys and are queried per row.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableROB_Rozkosz.SetFields("SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,KRST,NrInw,NrKol,SyMod,AmBil,AmPod,AmNKUP,MPK1NSKUP,GrZdNSKUP,SyZdarzNSKUP,WNP,SyGrWNP,Nazwa");
            tableROB_Rozkosz.CreateTable();
            tableROB_Rozkosz.SetWhereFilter("");
            tableROB_Rozkosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_Rozkosz.GetKey(Strings.StrEquals(parent.parent.P_Klucz, "A") ? 1 : Strings.StrEquals(parent.parent.P_Klucz, "B") ? 2 : 3, true));
            // Only the work table's source is initialized here; the lookup sources are
            // reinitialized at each query.
            DataSourcetableROB_Rozkosz = tableROB_Rozkosz.GetSource();
            if (DataSourcetableROB_Rozkosz != null)
            {
                DataSourcetableROB_Rozkosz.InitSource();
            }
            tableSMPKLink20.SetFields("Rok,KontoMPK,NaMPK");
            tableSMPKLink20.CreateTable();
            tableSMPKLink20.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
            tableSMPKLink20.SetOrder(tableSMPKLink20.GetKey(1, true));
            DataSource20tableSMPK = tableSMPKLink20.GetSource();
            tableAMSZaklLink26.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink26.CreateTable();
            tableAMSZaklLink26.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink26.SetOrder(tableAMSZaklLink26.GetKey(1, true));
            DataSource26tableAMSZakl = tableAMSZaklLink26.GetSource();
            tableAMStanKoszLink32.SetFields("Rok,SyZak,SyStan,NaStan");
            tableAMStanKoszLink32.CreateTable();
            tableAMStanKoszLink32.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink32.SetOrder(tableAMStanKoszLink32.GetKey(1, true));
            DataSource32tableAMStanKosz = tableAMStanKoszLink32.GetSource();
        }
        /// <summary>
        /// Entry point. Creates the ExecutionControl and sets PerformGUI as the flow,
        /// InitializeForm as the form-init method and Terminate as the terminate method. Subscribes
        /// the change handlers and creates the report text objects before ShowDialog.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = new GUIFlowControl(this.PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(this.Terminate);
            RegisterUpdateHandlers();
            textDataWydruk_Naglowek_STR_pelny_szeroki_12 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_12(this);
            textDataWydruk_Koniec_STR_13 = new Report_Wydruk_Koniec_STR_13(this);
            textDataWydruk_Naglowek_STR_krot_szeroki_12 = new Report_Wydruk_Naglowek_STR_krot_szeroki_12(this);
            executionControl.ShowDialog(this);
            // Resets the shared work-table source set in InitDatabaseNames.
            TableROB_Rozkosz.ResetSource();
        }
        /// <summary>
        /// Shuts down once; IsTerminating turns later calls, such as the one from OnClosed, into
        /// no-ops. If the loop ended normally, RowFinalize stops at its guard and TaskFinalize
        /// prints the report's end. If the window closes mid-record, both print what is still
        /// pending. After that, every existing helper is terminated, the handlers are removed, the
        /// forms are closed, and the sources and report objects are dropped.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            TaskFinalize();
            if (TaskOpcje_wydruku != null)
            {
                TaskOpcje_wydruku.Terminate();
            }
            if (TaskPocz_STRONY != null)
            {
                TaskPocz_STRONY.Terminate();
            }
            if (TaskOgolem != null)
            {
                TaskOgolem.Terminate();
            }
            if (TaskDruk_rekord_ != null)
            {
                TaskDruk_rekord_.Terminate();
            }
            if (TaskDrukStanZakl != null)
            {
                TaskDrukStanZakl.Terminate();
            }
            if (TaskSuma != null)
            {
                TaskSuma.Terminate();
            }
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            }
            if (ProgPlusCentruj_tekst_PROC != null)
            {
                ProgPlusCentruj_tekst_PROC.Terminate();
            }
            if (ProgPlusStopka_wydruku_ZENREREX != null)
            {
                ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }
            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.Terminate();
            }
            executionControl.IsActive = false;
            // Removes the subscriptions made in Run and renewed after each row.
            UnregisterUpdateHandlers();
            CloseForm();
            // With the sources null, the LoadTableRow methods skip their queries and
            // DataInitialize returns false.
            DataSourcetableROB_Rozkosz = null;
            tableROB_Rozkosz.ResetIdentity();
            DataSource20tableSMPK = null;
            tableSMPKLink20.ResetIdentity();
            DataSource26tableAMSZakl = null;
            tableAMSZaklLink26.ResetIdentity();
            DataSource32tableAMStanKosz = null;
            tableAMStanKoszLink32.ResetIdentity();
            textDataWydruk_Naglowek_STR_pelny_szeroki_12 = null;
            textDataWydruk_Koniec_STR_13 = null;
            textDataWydruk_Naglowek_STR_krot_szeroki_12 = null;
        }
        /// <summary>
        /// Sets IsOnClosed before Terminate, so that CloseForm does not call Close on a form that
        /// is already closing. Focus then goes back to the parent.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        /// <summary>
        /// Closes the form of every helper that exists, then closes this window only when it is
        /// visible and not already inside OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskOpcje_wydruku != null)
            {
                TaskOpcje_wydruku.CloseForm();
            }
            if (TaskPocz_STRONY != null)
            {
                TaskPocz_STRONY.CloseForm();
            }
            if (TaskOgolem != null)
            {
                TaskOgolem.CloseForm();
            }
            if (TaskDruk_rekord_ != null)
            {
                TaskDruk_rekord_.CloseForm();
            }
            if (TaskDrukStanZakl != null)
            {
                TaskDrukStanZakl.CloseForm();
            }
            if (TaskSuma != null)
            {
                TaskSuma.CloseForm();
            }
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            }
            if (ProgPlusCentruj_tekst_PROC != null)
            {
                ProgPlusCentruj_tekst_PROC.CloseForm();
            }
            if (ProgPlusStopka_wydruku_ZENREREX != null)
            {
                ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }
            if (ProgiTN_decyzja != null)
            {
                ProgiTN_decyzja.CloseForm();
            }
            if (Visible)
            {
                if (!executionControl.IsOnClosed)
                {
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Clicking the window while the task runs puts focus back on the current control.
        /// </summary>
        private void Wydruk_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }
        /// <summary>
        /// Loads row RowNumber and tells the loop whether to process it: true only when the row
        /// exists and Esc was not confirmed. Keys and binding are off while DataInitialize writes
        /// the fields. CurrentDataRow is set even when the row is missing, so after the loop it
        /// equals the number of rows processed; for an empty table it is 0.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            Boolean dataInitializeResult = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // Esc is read after the row has loaded, so a "yes" given in the previous RowFinalize
            // stops the loop before this row prints, even though its data is already in the
            // fields.
            Boolean _escKeyPressed = parent.parent.v_Czy_nacis_ESC;
            executionControl.BindControls = true;
            if (dataInitializeResult)
            {
                if (!_escKeyPressed)
                {
                    BindControls();
                    executionControl.DisableKeys = false;
                    BindControls();
                    return true;
                }
            }
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Fills the record and its lookups for one row. Handlers are removed first so the writes
        /// trigger no reloads or refreshes, and they are added back before every return. Outside
        /// create mode it returns false when there is no source or no row RowNumber. Otherwise it
        /// reads all record fields, queries each lookup with the year and the record's keys
        /// (clearing it when nothing matches), and sets the group keys last.
        /// </summary>
        private Boolean DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                tableROB_Rozkosz.ResetIdentity();
                tableSMPKLink20.ResetIdentity();
                tableAMSZaklLink26.ResetIdentity();
                tableAMStanKoszLink32.ResetIdentity();
                DataEngine _sourcetableROB_Rozkosz = DataSourcetableROB_Rozkosz;
                // No source means there is nothing to read, so the loop ends.
                if (_sourcetableROB_Rozkosz == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                else
                {
                    // A missing row is the normal end of the loop.
                    if (!_sourcetableROB_Rozkosz.HasRow(RowNumber))
                    {
                        RegisterUpdateHandlers();
                        return false;
                    }
                    else
                    {
                        // All record fields are read before any lookup, because the lookups are
                        // keyed by SyZak, SyStan and MPKNSKUP.
                        DataRowView dataRowtableROB_Rozkosz = _sourcetableROB_Rozkosz.ReadRow(RowNumber);
                        tableROB_Rozkosz.ReadIdentity(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadSyZak(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadSyStan(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadMPKKlucz(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadGrZdZdarzKlucz(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadKRST(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadNrInw(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadNrKol(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadSyMod(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadAmBil(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadAmPod(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadAmNKUP(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadMPKNSKUP(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadGrZdNSKUP(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadSyZdarzNSKUP(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadWNP(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadSyGrWNP(dataRowtableROB_Rozkosz);
                        tableROB_Rozkosz.ReadNazwa(dataRowtableROB_Rozkosz);
                        // Account lookup keyed by MPKNSKUP; same query as LoadTableRow20tableSMPK.
                        DataEngine _sourcetableSMPK = DataSource20tableSMPK;
                        if (_sourcetableSMPK != null)
                        {
                            _sourcetableSMPK.AddQuery("RokMin", tableSMPKLink20.PrepareRok(parent.parent.v0_rok.Rok));
                            _sourcetableSMPK.AddQuery("RokMax", tableSMPKLink20.PrepareRok(parent.parent.v0_rok.Rok));
                            _sourcetableSMPK.AddQuery("KontoMPKMin", tableSMPKLink20.PrepareKontoMPK(tableROB_Rozkosz.MPKNSKUP));
                            _sourcetableSMPK.AddQuery("KontoMPKMax", tableSMPKLink20.PrepareKontoMPK(tableROB_Rozkosz.MPKNSKUP));
                            _sourcetableSMPK.ReinitSource();
                        }
                        if (_sourcetableSMPK != null)
                        {
                            if (_sourcetableSMPK.HasRow(0))
                            {
                                DataRowView dataRowSMPK = _sourcetableSMPK.ReadRow(0);
                                tableSMPKLink20.ReadIdentity(dataRowSMPK);
                                tableSMPKLink20.ReadRok(dataRowSMPK);
                                tableSMPKLink20.ReadKontoMPK(dataRowSMPK);
                                tableSMPKLink20.ReadNaMPK(dataRowSMPK);
                            }
                            else
                            {
                                tableSMPKLink20.ResetIdentity();
                                tableSMPKLink20.Rok.Rok = 0;
                                tableSMPKLink20.KontoMPK = "";
                                tableSMPKLink20.NaMPK.nazwa_1 = "";
                            }
                        }
                        // NaZak lookup by year and SyZak.
                        DataEngine _sourceAMSZakl = DataSource26tableAMSZakl;
                        if (_sourceAMSZakl != null)
                        {
                            _sourceAMSZakl.AddQuery("RokMin", tableAMSZaklLink26.PrepareRok(parent.parent.v0_rok.Rok));
                            _sourceAMSZakl.AddQuery("RokMax", tableAMSZaklLink26.PrepareRok(parent.parent.v0_rok.Rok));
                            _sourceAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink26.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                            _sourceAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink26.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                            _sourceAMSZakl.ReinitSource();
                        }
                        if (_sourceAMSZakl != null)
                        {
                            if (_sourceAMSZakl.HasRow(0))
                            {
                                DataRowView dataRowAMSZakl = _sourceAMSZakl.ReadRow(0);
                                tableAMSZaklLink26.ReadIdentity(dataRowAMSZakl);
                                tableAMSZaklLink26.ReadRok(dataRowAMSZakl);
                                tableAMSZaklLink26.ReadSyZak(dataRowAMSZakl);
                                tableAMSZaklLink26.ReadNaZak(dataRowAMSZakl);
                            }
                            else
                            {
                                tableAMSZaklLink26.ResetIdentity();
                                tableAMSZaklLink26.Rok = 0;
                                tableAMSZaklLink26.SyZak = 0;
                                tableAMSZaklLink26.NaZak = "";
                            }
                        }
                        // NaStan lookup by year, SyZak and SyStan.
                        DataEngine _sourceAMStanKosz = DataSource32tableAMStanKosz;
                        if (_sourceAMStanKosz != null)
                        {
                            _sourceAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink32.PrepareRok(parent.parent.v0_rok.Rok));
                            _sourceAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink32.PrepareRok(parent.parent.v0_rok.Rok));
                            _sourceAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink32.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                            _sourceAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink32.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                            _sourceAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink32.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                            _sourceAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink32.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                            _sourceAMStanKosz.ReinitSource();
                        }
                        if (_sourceAMStanKosz != null)
                        {
                            if (_sourceAMStanKosz.HasRow(0))
                            {
                                DataRowView dataRowAMStanKosz = _sourceAMStanKosz.ReadRow(0);
                                tableAMStanKoszLink32.ReadIdentity(dataRowAMStanKosz);
                                tableAMStanKoszLink32.ReadRok(dataRowAMStanKosz);
                                tableAMStanKoszLink32.ReadSyZak(dataRowAMStanKosz);
                                tableAMStanKoszLink32.ReadSyStan(dataRowAMStanKosz);
                                tableAMStanKoszLink32.ReadNaStan(dataRowAMStanKosz);
                            }
                            else
                            {
                                tableAMStanKoszLink32.ResetIdentity();
                                tableAMStanKoszLink32.Rok = 0;
                                tableAMStanKoszLink32.SyZak = 0;
                                tableAMStanKoszLink32.SyStan = 0;
                                tableAMStanKoszLink32.NaStan = "";
                            }
                        }
                        // Group keys come after the fields they copy. "A" holds vs_SyZak at 0, and
                        // anything but "C" holds vs_SyStan at 0, so those levels never break
                        // between rows.
                        vs_SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Klucz, "A") ? 0 : tableROB_Rozkosz.SyZak.SY_zakladu_Z;
                        vs_SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_Rozkosz.SyStan.Konto_anal_ : 0;
                    }
                }
            }
            else
            {
                // Create mode has no row to read. All record fields are blanked, the lookups are
                // queried with blank and zero keys, and the method returns true.
                tableROB_Rozkosz.ResetIdentity();
                tableSMPKLink20.ResetIdentity();
                tableAMSZaklLink26.ResetIdentity();
                tableAMStanKoszLink32.ResetIdentity();
                tableROB_Rozkosz.SyZak.SY_zakladu_Z = 0;
                tableROB_Rozkosz.SyStan.Konto_anal_ = 0;
                tableROB_Rozkosz.MPKKlucz = "";
                tableROB_Rozkosz.GrZdZdarzKlucz = "";
                tableROB_Rozkosz.KRST.KRST = 0;
                tableROB_Rozkosz.NrInw.S_Indeks = "";
                tableROB_Rozkosz.NrKol.Numer = 0;
                tableROB_Rozkosz.SyMod.Konto_anal_ = 0;
                tableROB_Rozkosz.AmBil.S_Kwota = 0;
                tableROB_Rozkosz.AmPod.S_Kwota = 0;
                tableROB_Rozkosz.AmNKUP.S_Kwota = 0;
                tableROB_Rozkosz.MPKNSKUP = "";
                tableROB_Rozkosz.GrZdNSKUP.Symb_GRZ = "";
                tableROB_Rozkosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                tableROB_Rozkosz.WNP.Tak_Nie_P = false;
                tableROB_Rozkosz.SyGrWNP.SySlownik = "";
                tableROB_Rozkosz.Nazwa.NZ_asortymentu = "";
                DataEngine _sourcetableSMPK = DataSource20tableSMPK;
                if (_sourcetableSMPK != null)
                {
                    _sourcetableSMPK.AddQuery("RokMin", tableSMPKLink20.PrepareRok(parent.parent.v0_rok.Rok));
                    _sourcetableSMPK.AddQuery("RokMax", tableSMPKLink20.PrepareRok(parent.parent.v0_rok.Rok));
                    _sourcetableSMPK.AddQuery("KontoMPKMin", tableSMPKLink20.PrepareKontoMPK(tableROB_Rozkosz.MPKNSKUP));
                    _sourcetableSMPK.AddQuery("KontoMPKMax", tableSMPKLink20.PrepareKontoMPK(tableROB_Rozkosz.MPKNSKUP));
                    _sourcetableSMPK.ReinitSource();
                }
                if (_sourcetableSMPK != null)
                {
                    if (_sourcetableSMPK.HasRow(0))
                    {
                        DataRowView dataRowSMPK = _sourcetableSMPK.ReadRow(0);
                        tableSMPKLink20.ReadIdentity(dataRowSMPK);
                        tableSMPKLink20.ReadRok(dataRowSMPK);
                        tableSMPKLink20.ReadKontoMPK(dataRowSMPK);
                        tableSMPKLink20.ReadNaMPK(dataRowSMPK);
                    }
                    else
                    {
                        tableSMPKLink20.ResetIdentity();
                        tableSMPKLink20.Rok.Rok = 0;
                        tableSMPKLink20.KontoMPK = "";
                        tableSMPKLink20.NaMPK.nazwa_1 = "";
                    }
                }
                DataEngine _sourceAMSZakl = DataSource26tableAMSZakl;
                if (_sourceAMSZakl != null)
                {
                    _sourceAMSZakl.AddQuery("RokMin", tableAMSZaklLink26.PrepareRok(parent.parent.v0_rok.Rok));
                    _sourceAMSZakl.AddQuery("RokMax", tableAMSZaklLink26.PrepareRok(parent.parent.v0_rok.Rok));
                    _sourceAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink26.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    _sourceAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink26.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    _sourceAMSZakl.ReinitSource();
                }
                if (_sourceAMSZakl != null)
                {
                    if (_sourceAMSZakl.HasRow(0))
                    {
                        DataRowView dataRowAMSZakl = _sourceAMSZakl.ReadRow(0);
                        tableAMSZaklLink26.ReadIdentity(dataRowAMSZakl);
                        tableAMSZaklLink26.ReadRok(dataRowAMSZakl);
                        tableAMSZaklLink26.ReadSyZak(dataRowAMSZakl);
                        tableAMSZaklLink26.ReadNaZak(dataRowAMSZakl);
                    }
                    else
                    {
                        tableAMSZaklLink26.ResetIdentity();
                        tableAMSZaklLink26.Rok = 0;
                        tableAMSZaklLink26.SyZak = 0;
                        tableAMSZaklLink26.NaZak = "";
                    }
                }
                DataEngine _sourceAMStanKosz = DataSource32tableAMStanKosz;
                if (_sourceAMStanKosz != null)
                {
                    _sourceAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink32.PrepareRok(parent.parent.v0_rok.Rok));
                    _sourceAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink32.PrepareRok(parent.parent.v0_rok.Rok));
                    _sourceAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink32.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    _sourceAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink32.PrepareSyZak(tableROB_Rozkosz.SyZak.SY_zakladu_Z));
                    _sourceAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink32.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                    _sourceAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink32.PrepareSyStan(tableROB_Rozkosz.SyStan.Konto_anal_));
                    _sourceAMStanKosz.ReinitSource();
                }
                if (_sourceAMStanKosz != null)
                {
                    if (_sourceAMStanKosz.HasRow(0))
                    {
                        DataRowView dataRowAMStanKosz = _sourceAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink32.ReadIdentity(dataRowAMStanKosz);
                        tableAMStanKoszLink32.ReadRok(dataRowAMStanKosz);
                        tableAMStanKoszLink32.ReadSyZak(dataRowAMStanKosz);
                        tableAMStanKoszLink32.ReadSyStan(dataRowAMStanKosz);
                        tableAMStanKoszLink32.ReadNaStan(dataRowAMStanKosz);
                    }
                    else
                    {
                        tableAMStanKoszLink32.ResetIdentity();
                        tableAMStanKoszLink32.Rok = 0;
                        tableAMStanKoszLink32.SyZak = 0;
                        tableAMStanKoszLink32.SyStan = 0;
                        tableAMStanKoszLink32.NaStan = "";
                    }
                }
                // Same group-key rule as for a row that was read.
                vs_SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.P_Klucz, "A") ? 0 : tableROB_Rozkosz.SyZak.SY_zakladu_Z;
                vs_SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.P_Klucz, "C") ? tableROB_Rozkosz.SyStan.Konto_anal_ : 0;
            }
            RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Handles pending keys. Every existing helper gets its turn first; then, if the window may
        /// take keys, one key is taken from the buffer and offered to the main program and to the
        /// event checks. Each handled key is set to null, so later checks and the final SendKeys
        /// pass it over. Returns true only for a next-field move made with sendKeyBack false.
        /// </summary>
        public virtual Boolean ProcessKeys(Boolean sendKeyBack)
        {
            try
            {
                if (TaskOpcje_wydruku != null)
                {
                    TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
                }
                if (TaskPocz_STRONY != null)
                {
                    TaskPocz_STRONY.ProcessKeys(sendKeyBack);
                }
                if (TaskOgolem != null)
                {
                    TaskOgolem.ProcessKeys(sendKeyBack);
                }
                if (TaskDruk_rekord_ != null)
                {
                    TaskDruk_rekord_.ProcessKeys(sendKeyBack);
                }
                if (TaskDrukStanZakl != null)
                {
                    TaskDrukStanZakl.ProcessKeys(sendKeyBack);
                }
                if (TaskSuma != null)
                {
                    TaskSuma.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
                {
                    ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusCentruj_tekst_PROC != null)
                {
                    ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
                }
                if (ProgPlusStopka_wydruku_ZENREREX != null)
                {
                    ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
                }
                if (ProgiTN_decyzja != null)
                {
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                }
                // When the window cannot take keys, the buffer is emptied and nothing is handled.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }
                // DisableKeys stays on while one key is handled; the finally block turns it off on
                // every exit, including the early returns.
                executionControl.DisableKeys = true;
                // The buffer is peeked first, so an empty buffer returns before anything is
                // removed.
                String keyCatch = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(keyCatch))
                {
                    return false;
                }
                keyCatch = Keyboard.PoolKeyBuffer();
                // The main program sees the key first; if it consumes the key, no event below
                // matches.
                if (Main_Program.Main_Program.This.ProcessKeys(keyCatch, this))
                {
                    keyCatch = null;
                }
                // Close and Exit end the form through Terminate, which prints the report's end if
                // it is still pending.
                if (Keyboard.IsEventKey(keyCatch, EventDefs.EventClose))
                {
                    Terminate();
                    keyCatch = null;
                }
                // Cancel and view refresh reopen the tables and reload row 0. Without a row 0 the
                // form terminates.
                if (Keyboard.IsEventKey(keyCatch, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    keyCatch = null;
                }
                if (Keyboard.IsEventKey(keyCatch, EventDefs.EventExit))
                {
                    Terminate();
                    keyCatch = null;
                }
                if (Keyboard.IsEventKey(keyCatch, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    keyCatch = null;
                }
                // Field moves are done here only when the active control does not take the key
                // itself.
                if (Keyboard.IsEventKey(keyCatch, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(keyCatch, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    keyCatch = null;
                }
                if (Keyboard.IsEventKey(keyCatch, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(keyCatch, this.ActiveControl))
                    {
                        if (SelectNextControl(this.ActiveControl, true, true, true, true))
                        {
                            // With sendKeyBack false, as from ProcessCmdKey, a successful move
                            // reports the key as handled.
                            if (!sendKeyBack)
                            {
                                return true;
                            }
                        }
                    }
                    keyCatch = null;
                }
                // Any remaining key goes to the global handlers, and whatever they return is sent
                // back when sendKeyBack is set.
                keyCatch = GlobalEventHandler.HandleGlobalEvents(keyCatch);
                if (sendKeyBack)
                {
                    if (keyCatch != null)
                    {
                        Keyboard.SendKeys(keyCatch);
                    }
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // After one key is handled, the method calls itself to take the next; the recursion
            // stops at one of the early returns, such as an empty buffer.
            ProcessKeys(sendKeyBack);
            return false;
        }
        /// <summary>
        /// Main report loop, run as the form-init method. The order matters: the table source is
        /// set, the head printed and the tables opened before RowLoadData(0). For every row after
        /// the first, group suffixes run innermost first (GrZdZdarzKlucz, MPKKlucz, SyStan, SyZak),
        /// then prefixes run outermost first. A change at an outer level also closes and opens
        /// every level inside it.
        /// </summary>
        private void InitializeForm()
        {
            // The control stays on the form stack for the whole loop and is removed after
            // Terminate.
            FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            TaskInitialize();
            InitDatabase();
            // The loop stops at the first row RowLoadData rejects: a missing row, no source, or a
            // confirmed Esc.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber = RowNumber + 1)
            {
                // The dirty flags tested below were set while this row was read and are still up,
                // because ResetDirty runs later in the iteration.
                reflect.UndoRecordData();
                if (RowNumber != 0)
                {
                    // Each inner test includes the outer flags. For example, when SyStan changes
                    // but MPKKlucz does not, the GrZdZdarzKlucz and MPKKlucz groups still close
                    // before the SyStan group does.
                    if (tableROB_Rozkosz.isDirty_GrZdZdarzKlucz || tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_GrZdZdarzKluczSUFIX();
                    }
                }
                if (RowNumber != 0)
                {
                    if (tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_MPKKluczSUFIX();
                    }
                }
                if (RowNumber != 0)
                {
                    if (vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_vs_SyStanSUFIX();
                    }
                }
                if (RowNumber != 0)
                {
                    if (vs_SyZak.isDirty_SY_zakladu_Z)
                    {
                        ChangeFinalize_field_vs_SyZakSUFIX();
                    }
                }
                // Suffixes ran between the two calls; the prefixes below open the new groups after
                // RedoRecordData.
                reflect.RedoRecordData();
                // Row 0 opens every level, so the first page, and with "C" the first banner, print
                // before the first record.
                if (RowNumber == 0 || vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_vs_SyZakPREFIX();
                }
                if (RowNumber == 0 || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_vs_SyStanPREFIX();
                }
                if (RowNumber == 0 || tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_MPKKluczPREFIX();
                }
                if (RowNumber == 0 || tableROB_Rozkosz.isDirty_GrZdZdarzKlucz || tableROB_Rozkosz.isDirty_MPKKlucz || vs_SyStan.isDirty_Konto_anal_ || vs_SyZak.isDirty_SY_zakladu_Z)
                {
                    ChangeInitialize_field_GrZdZdarzKluczPREFIX();
                }
                // The groups for this row are settled, so the flags can start over for the next
                // row.
                ResetDirty();
                RowInitialize();
                RowContent();
                RowFinalize();
                // Saves this row's values for the Undo and Redo calls of the next iteration.
                reflect.MemorizeRecordData();
                // In create, update or delete mode the record is written back, and the lookups are
                // updated after it.
                if (executionControl.IsCreateMode)
                {
                    tableROB_Rozkosz.Insert();
                    tableSMPKLink20.Update();
                    tableAMSZaklLink26.Update();
                    tableAMStanKoszLink32.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableROB_Rozkosz.Update();
                    tableSMPKLink20.Update();
                    tableAMSZaklLink26.Update();
                    tableAMStanKoszLink32.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableROB_Rozkosz.Delete();
                    tableSMPKLink20.Update();
                    tableAMSZaklLink26.Update();
                    tableAMStanKoszLink32.Update();
                }
                executionControl.ApplicationEvents();
            }
            // After the last row, the open groups close in the same innermost-first order, but
            // only when at least one row was processed. For an empty table CurrentDataRow is 0 and
            // no group closes.
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_GrZdZdarzKluczSUFIX();
            }
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_MPKKluczSUFIX();
            }
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_vs_SyStanSUFIX();
            }
            if (executionControl.CurrentDataRow > 0)
            {
                ChangeFinalize_field_vs_SyZakSUFIX();
            }
            // Terminate prints the grand total and closing lines through TaskFinalize.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            textDataWydruk_Naglowek_STR_pelny_szeroki_12 = null;
            textDataWydruk_Koniec_STR_13 = null;
            textDataWydruk_Naglowek_STR_krot_szeroki_12 = null;
            executionControl.IsActive = false;
            // Only a visible window is closed; the OnClosed path then runs Terminate, which
            // returns at its guard.
            if (Visible)
            {
                this.Close();
            }
        }
        private void Wydruk_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Flow callback. Moving to tab index 7, just past the inventory-number editor at 6,
        /// processes pending keys. Reaching recordFinalizeControl at 89 restarts the flow at index
        /// 0 and selects the next control from the form, wrapping the tab order. Always returns
        /// true.
        /// </summary>
        public virtual Boolean PerformGUI(int tabIndex, Boolean direction, Boolean keyboard)
        {
            if (tabIndex == EdittableROB_Rozkosz_NrInw_S_Indeks.TabIndex + 1)
            {
                ProcessKeys(true);
            }
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }
            return true;
        }
        /// <summary>
        /// Key-down puts the key in the shared buffer and handles it without sending it back.
        /// </summary>
        private void Wydruk_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        /// <summary>
        /// EventHandler form of BindControls, used by all the change subscriptions.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        /// <summary>
        /// Refreshes the two editors from the record. They are editable only outside select mode,
        /// and the inventory editor takes its mask from
        /// parent.parent.tableAMParAmorLink64.WzorNrInw. Returns at once before Run or while
        /// binding is off, which is how TaskInitialize and RowLoadData silence the change events.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null)
            {
                return;
            }
            if (!executionControl.BindControls)
            {
                return;
            }
            // With ControlBox off, the title bar shows no system buttons while the report runs.
            ControlBox = false;
            EdittableROB_Rozkosz_MPKKlucz.ReadOnly = executionControl.IsSelectMode;
            String value1 = tableROB_Rozkosz.MPKKlucz;
            EdittableROB_Rozkosz_MPKKlucz.SetTextIfDifferent(value1);
            EdittableROB_Rozkosz_NrInw_S_Indeks.Mask = Strings.STrim(parent.parent.tableAMParAmorLink64.WzorNrInw);
            EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            String value2 = tableROB_Rozkosz.NrInw.S_Indeks;
            EdittableROB_Rozkosz_NrInw_S_Indeks.SetTextIfDifferent(value2);
            Runtime.UpdateActiveControl(this);
        }
        /// <summary>
        /// Entering the editor makes it the current control and clears the status message when the
        /// control changed.
        /// </summary>
        private void EdittableROB_Rozkosz_MPKKlucz_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Copies the text into MPKKlucz only when binding is on and the user edited an enabled,
        /// writable editor. In every case it then runs the flow from this control to the newly
        /// active one.
        /// </summary>
        private void EdittableROB_Rozkosz_MPKKlucz_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls)
            {
                if (EdittableROB_Rozkosz_MPKKlucz.Enabled)
                {
                    if (!EdittableROB_Rozkosz_MPKKlucz.ReadOnly)
                    {
                        if (EdittableROB_Rozkosz_MPKKlucz.IsUserModified)
                        {
                            tableROB_Rozkosz.MPKKlucz = EdittableROB_Rozkosz_MPKKlucz.Text;
                        }
                    }
                }
            }
            executionControl.PreviousControl = EdittableROB_Rozkosz_MPKKlucz;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }
        /// <summary>
        /// Same as the MPKKlucz editor's Enter handler.
        /// </summary>
        private void EdittableROB_Rozkosz_NrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        /// <summary>
        /// Writes the inventory number back under the same four conditions as the MPKKlucz editor,
        /// then runs the flow.
        /// </summary>
        private void EdittableROB_Rozkosz_NrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls)
            {
                if (EdittableROB_Rozkosz_NrInw_S_Indeks.Enabled)
                {
                    if (!EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly)
                    {
                        if (EdittableROB_Rozkosz_NrInw_S_Indeks.IsUserModified)
                        {
                            tableROB_Rozkosz.NrInw.S_Indeks = EdittableROB_Rozkosz_NrInw_S_Indeks.Text;
                        }
                    }
                }
            }
            executionControl.PreviousControl = EdittableROB_Rozkosz_NrInw_S_Indeks;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }
        /// <summary>
        /// Runs the flow only when this control is not already the previous one, so a repeated
        /// validation does not step the flow twice.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != (Control)sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, (Control)null, executionControl.CurrentControl);
            }
        }
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Keys marked to be ignored go straight to the base form. Others are buffered and
        /// processed, and a true result from ProcessKeys consumes the key.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Disposes the designer container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer fields: four labels, two editors, and two cursor-park controls placed
        /// off-screen at tab indices 0 and 89; the one at 89 is where PerformGUI wraps the tab
        /// order.
        /// </summary>
        private IContainer components = null;
        public KMPRuntime.UI.WideLabel Label_Zakl_;
        public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_MPKKlucz;
        public KMPRuntime.UI.WideLabel Label_Stan_;
        public KMPRuntime.UI.WideLabel Label_KRST;
        public KMPRuntime.UI.WideLabel Label_Nr_inw_;
        public KMPRuntime.UI.TextEditor EdittableROB_Rozkosz_NrInw_S_Indeks;
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        /// <summary>
        /// Builds the small window: labels and two read-only editors on one row, with KeyPreview on
        /// so the form receives keys before its controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_Zakl_ = new KMPRuntime.UI.WideLabel();
            this.EdittableROB_Rozkosz_MPKKlucz = new KMPRuntime.UI.TextEditor();
            this.Label_Stan_ = new KMPRuntime.UI.WideLabel();
            this.Label_KRST = new KMPRuntime.UI.WideLabel();
            this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
            this.EdittableROB_Rozkosz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // Label_Zakl_
            this.Label_Zakl_.AllowBreak = true;
            this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_Zakl_.Location = new System.Drawing.Point(10, 13);
            this.Label_Zakl_.Name = "Label_Zakl_";
            this.Label_Zakl_.Size = new System.Drawing.Size(34, 13);
            this.Label_Zakl_.TabIndex = 0;
            this.Label_Zakl_.TabStop = false;
            this.Label_Zakl_.Text = " Zakł.";
            // EdittableROB_Rozkosz_MPKKlucz
            this.EdittableROB_Rozkosz_MPKKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_MPKKlucz.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableROB_Rozkosz_MPKKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_MPKKlucz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_MPKKlucz.Location = new System.Drawing.Point(40, 13);
            this.EdittableROB_Rozkosz_MPKKlucz.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            this.EdittableROB_Rozkosz_MPKKlucz.Name = "EdittableROB_Rozkosz_MPKKlucz";
            this.EdittableROB_Rozkosz_MPKKlucz.ReadOnly = true;
            this.EdittableROB_Rozkosz_MPKKlucz.Size = new System.Drawing.Size(40, 15);
            this.EdittableROB_Rozkosz_MPKKlucz.TabIndex = 3;
            this.EdittableROB_Rozkosz_MPKKlucz.TabStop = true;
            this.EdittableROB_Rozkosz_MPKKlucz.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Enter);
            this.EdittableROB_Rozkosz_MPKKlucz.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_MPKKlucz_Validated);
            // Label_Stan_
            this.Label_Stan_.AllowBreak = true;
            this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_Stan_.Location = new System.Drawing.Point(85, 13);
            this.Label_Stan_.Name = "Label_Stan_";
            this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
            this.Label_Stan_.TabIndex = 0;
            this.Label_Stan_.TabStop = false;
            this.Label_Stan_.Text = " Stan.";
            // Label_KRST
            this.Label_KRST.AllowBreak = true;
            this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_KRST.Location = new System.Drawing.Point(190, 13);
            this.Label_KRST.Name = "Label_KRST";
            this.Label_KRST.Size = new System.Drawing.Size(32, 13);
            this.Label_KRST.TabIndex = 0;
            this.Label_KRST.TabStop = false;
            this.Label_KRST.Text = " KRŚT";
            // Label_Nr_inw_
            this.Label_Nr_inw_.AllowBreak = true;
            this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_Nr_inw_.Location = new System.Drawing.Point(270, 13);
            this.Label_Nr_inw_.Name = "Label_Nr_inw_";
            this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
            this.Label_Nr_inw_.TabIndex = 0;
            this.Label_Nr_inw_.TabStop = false;
            this.Label_Nr_inw_.Text = " Nr inw.";
            // EdittableROB_Rozkosz_NrInw_S_Indeks
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.Location = new System.Drawing.Point(310, 13);
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.Name = "EdittableROB_Rozkosz_NrInw_S_Indeks";
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.ReadOnly = true;
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.TabIndex = 6;
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.TabStop = true;
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_Rozkosz_NrInw_S_Indeks_Enter);
            this.EdittableROB_Rozkosz_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_Rozkosz_NrInw_S_Indeks_Validated);
            // recordFinalizeControl
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 89;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // recordInitControl
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // Wydruk
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(418, 41);
            this.Controls.Add(this.EdittableROB_Rozkosz_NrInw_S_Indeks);
            this.Controls.Add(this.Label_Nr_inw_);
            this.Controls.Add(this.Label_KRST);
            this.Controls.Add(this.Label_Stan_);
            this.Controls.Add(this.EdittableROB_Rozkosz_MPKKlucz);
            this.Controls.Add(this.Label_Zakl_);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(125, 299);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Wydruk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Drukuję";
            this.Click += new System.EventHandler(this.Wydruk_Click);
            this.Shown += new System.EventHandler(this.Wydruk_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
