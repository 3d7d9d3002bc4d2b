/*
 * Runs one processing stage of the P_Naliczenia program as a WinForms user control. For the
 * Dok_Przerz rows of the parent's year and month it looks up an AMNKaS/Tra row and two Kar_Dok
 * rows, builds defaults for the ones that are missing, and writes in-range records according to
 * the execution mode. Provide hands out a cached instance, Run creates the ExecutionControl, and
 * InitializeForm opens the sources through InitDatabase and loops RowLoadData over the rows.
 * DataInitialize fills the four local table objects, BindControls shows them, and the Validated
 * handlers edit them. Key-field changes re-query linked rows through the Update_* handlers, which
 * are detached while rows load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_Naliczenia
{
    /// <summary>
    /// Этап - документы перемещений
    /// </summary> 	
    public class IV_Dok_MT
        : UserControl
    {
        /// <summary>
        /// Уникальный экземпляр
        /// </summary>
        static private IV_Dok_MT singleton;
        
        /// <summary>
        /// Поток управления модуля
        /// </summary>
        public ExecutionControl executionControl;
        
        /// <summary>
        /// Стэк справочных данных
        /// </summary>
        public FieldStack reflect;
        
        /// <summary>
        /// Главная программа
        /// </summary>
        [ParentProgram(false, true)]
        public ZenteNor.P_Naliczenia.P_Naliczenia parent;
        
        /// <summary>
        /// Источник записей Dok_Przerz
        /// </summary>
        public DataEngine DataSourcetableDokPrzerz;
        
        /// <summary>
        /// Источник записей AMNKaS/Tra
        /// </summary>
        private DataEngine DataSource11tableAMNKaSTra;
        
        /// <summary>
        /// Источник записей Kar_Dok
        /// </summary>
        private DataEngine DataSource24tableKarDok;
        
        /// <summary>
        /// Источник записей Kar_Dok
        /// </summary>
        private DataEngine DataSource44tableKarDok;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        public KMPRuntime.UI.WideLabel LabelIV;
        
        public KMPRuntime.UI.WideLabel LabelEtap_Dokumenty_przesuniec;
        
        /// <summary>
        /// Editor for the Dok_Przerz document symbol. BindControls pushes
        /// tableDokPrzerz.SyDok.SY_dokumentu_Z into it and makes it read-only in select mode. Its
        /// Validated handler writes a user edit back, which raises the SyDok update event and
        /// re-queries both Kar_Dok links.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableDokPrzerz_SyDok_SY_dokumentu_Z;
        
        /// <summary>
        /// Editor for the document number, limited to 0..999999 in InitializeComponent. The decimal
        /// it holds is cast to int when written back to tableDokPrzerz.NrDok, which then re-queries
        /// both Kar_Dok links through Update_NrDokTableDokPrzerz.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_NrDok_NR_dokumentu;
        
        /// <summary>
        /// Editor for KRST, limited to 0..999. A user change written back to tableDokPrzerz.KRST
        /// triggers Update_KRSTTableDokPrzerz, the widest cascade, which re-reads all three linked
        /// rows.
        /// </summary>
        public KMPRuntime.UI.NumberEditor EdittableDokPrzerz_KRST_KRST;
        
        /// <summary>
        /// Editor for the inventory number. BindControls overwrites its design-time mask with
        /// parent.v_pic on every call, and the parent's v_pic update event is wired to
        /// BindControls, so a mask change reaches this editor.
        /// </summary>
        public KMPRuntime.UI.TextEditor EdittableDokPrzerz_NrInw_S_Indeks;
        
        /// <summary>
        /// Управление курсором входящее в Init группу
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        
        /// <summary>
        /// Управление курсором входящее в Finalize группу
        /// </summary>
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
        
        /// <summary>
        /// Локальная таблица для источника данных Dok_Przerz
        /// </summary>
        public TableDokPrzerz tableDokPrzerz = new TableDokPrzerz();
        
        /// <summary>
        /// Локальная таблица для источника данных AMNKaS/Tra
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink11 = new TableAMNKaSTra();
        
        /// <summary>
        /// Локальная таблица для источника данных Kar_Dok
        /// </summary>
        public TableKarDok tableKarDokLink24 = new TableKarDok();
        
        /// <summary>
        /// Локальная таблица для источника данных Kar_Dok
        /// </summary>
        public TableKarDok tableKarDokLink44 = new TableKarDok();
        
        /// <summary>
        /// Конструктор класса ввода
        /// /// </summary>
        public IV_Dok_MT()
        {
            // InitializeComponent must run first so the editors and cursor-park controls exist.
            // Update handlers are not attached here; that happens in Run or ResetData.
            InitializeComponent();
            
            // Builds the FieldStack over the four table objects, which already exist because they
            // are created by field initializers.
            RegisterFields();
        }
        
        /// <summary>
        /// Конструктор класса ввода
        /// /// </summary>
        /// <param name="parentControl">Главная программа</param>
        public IV_Dok_MT(P_Naliczenia parentControl)
        {
            InitializeComponent();
            
            // The parent supplies PAR_Rok, PAR_Mc, v_pic, v_esc and the v_pic update event used by
            // InitDatabase, the Kar_Dok lookups, BindControls and RegisterUpdateHandlers. The
            // parameterless constructor leaves this field null, so those paths require it to be
            // set before Run.
            parent = parentControl;
            
            RegisterFields();
        }
        
        #region Обработчики событий связывания
        /// <summary>
        /// Перечитывает данные таблицы AMNKaS/Tra
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void Update_RokTableDokPrzerz(object sender, EventArgs e)
        {
            // The AMNKaS/Tra lookup filters on the Dok_Przerz year, so a year change re-queries
            // that row. Both Kar_Dok lookups use the parent's PAR_Rok instead, so they are not
            // re-read here.
            LoadTableRow11tableAMNKaSTra();
            BindControls();
        }
        
        /// <summary>
        /// Перечитывает данные таблицы AMNKaS/Tra
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void Update_McTableDokPrzerz(object sender, EventArgs e)
        {
            // The month works like the year: it is part of the AMNKaS/Tra filter only, while both
            // Kar_Dok lookups use the parent's PAR_Mc.
            LoadTableRow11tableAMNKaSTra();
            BindControls();
        }
        
        /// <summary>
        /// Перечитывает данные таблицы Kar_Dok
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void Update_SyZakTableDokPrzerz(object sender, EventArgs e)
        {
            // SyZak feeds only the first Kar_Dok link, the one queried with RodzOper "R", so only
            // that row is reloaded before the editors are rebound.
            LoadTableRow24tableKarDok();
            BindControls();
        }
        
        /// <summary>
        /// Перечитывает данные таблицы Kar_Dok
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void Update_PartSyZakTableDokPrzerz(object sender, EventArgs e)
        {
            // PartSyZak feeds only the SyZak parameter of the second Kar_Dok link, the one queried
            // with RodzOper "P", so only that row is reloaded.
            LoadTableRow44tableKarDok();
            BindControls();
        }
        
        /// <summary>
        /// Перечитывает данные таблиц AMNKaS/Tra, Kar_Dok, Kar_Dok
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void Update_KRSTTableDokPrzerz(object sender, EventArgs e)
        {
            // KRST is part of all three lookups. AMNKaS/Tra is reloaded first because, when a
            // Kar_Dok row is missing, its defaults copy amounts, KRST and NrInw from the
            // AMNKaS/Tra row. In the reverse order the defaults would be built from the AMNKaS/Tra
            // values of the previous asset.
            LoadTableRow11tableAMNKaSTra();
            LoadTableRow24tableKarDok();
            LoadTableRow44tableKarDok();
            BindControls();
        }
        
        /// <summary>
        /// Перечитывает данные таблиц AMNKaS/Tra, Kar_Dok, Kar_Dok
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void Update_NrInwTableDokPrzerz(object sender, EventArgs e)
        {
            // This is the same cascade as for KRST, in the same order and for the same reason:
            // NrInw is a key of all three lookups, and the Kar_Dok defaults depend on the
            // AMNKaS/Tra row.
            LoadTableRow11tableAMNKaSTra();
            LoadTableRow24tableKarDok();
            LoadTableRow44tableKarDok();
            BindControls();
        }
        
        /// <summary>
        /// Перечитывает данные таблиц Kar_Dok, Kar_Dok
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void Update_SyDokTableDokPrzerz(object sender, EventArgs e)
        {
            // The document symbol is a key of both Kar_Dok lookups but not of AMNKaS/Tra, so only
            // the two Kar_Dok rows are reloaded. Their defaults reuse the AMNKaS/Tra row already
            // held in memory.
            LoadTableRow24tableKarDok();
            LoadTableRow44tableKarDok();
            BindControls();
        }
        
        /// <summary>
        /// Перечитывает данные таблиц Kar_Dok, Kar_Dok
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void Update_NrDokTableDokPrzerz(object sender, EventArgs e)
        {
            // Like the document symbol, the document number keys only the two Kar_Dok lookups, so
            // AMNKaS/Tra stays as loaded.
            LoadTableRow24tableKarDok();
            LoadTableRow44tableKarDok();
            BindControls();
        }
        
        /// <summary>
        /// Обновляет строку таблицы AMNKaS/Tra значениями из источника данных
        /// </summary>
        private void LoadTableRow11tableAMNKaSTra()
        {
            // Follows the same steps as the AMNKaS/Tra part of DataInitialize. Each Min/Max pair
            // gets the same value, and the filter set in InitDatabase compares with the Min
            // parameters, so the query matches the exact year, month, KRST and NrInw of the
            // current Dok_Przerz row. With a null source nothing is queried, and the local row
            // keeps its previous values.
            if (DataSource11tableAMNKaSTra != null)
            {
                // обновить параметры источника
                DataSource11tableAMNKaSTra.AddQuery("RokMin",
                tableAMNKaSTraLink11.PrepareRok(tableDokPrzerz.Rok.Rok));
                DataSource11tableAMNKaSTra.AddQuery("RokMax",
                tableAMNKaSTraLink11.PrepareRok(tableDokPrzerz.Rok.Rok));
                DataSource11tableAMNKaSTra.AddQuery("MiesiacMin",
                tableAMNKaSTraLink11.PrepareMiesiac(tableDokPrzerz.Mc.Miesiac));
                DataSource11tableAMNKaSTra.AddQuery("MiesiacMax",
                tableAMNKaSTraLink11.PrepareMiesiac(tableDokPrzerz.Mc.Miesiac));
                DataSource11tableAMNKaSTra.AddQuery("KRSTMin",
                tableAMNKaSTraLink11.PrepareKRST(tableDokPrzerz.KRST.KRST));
                DataSource11tableAMNKaSTra.AddQuery("KRSTMax",
                tableAMNKaSTraLink11.PrepareKRST(tableDokPrzerz.KRST.KRST));
                DataSource11tableAMNKaSTra.AddQuery("NrInwMin",
                tableAMNKaSTraLink11.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                DataSource11tableAMNKaSTra.AddQuery("NrInwMax",
                tableAMNKaSTraLink11.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                
                // обновить источник
                DataSource11tableAMNKaSTra.ReinitSource();
            }
            
            // получить строку
            if (DataSource11tableAMNKaSTra != null)
            {
                // Only the first matching row is read; any further matches are ignored.
                if (DataSource11tableAMNKaSTra.HasRow(0))
                {
                    DataRowView row = DataSource11tableAMNKaSTra.ReadRow(0);
                    
                    tableAMNKaSTraLink11.ReadIdentity(row);
                    tableAMNKaSTraLink11.ReadRok(row);
                    tableAMNKaSTraLink11.ReadMiesiac(row);
                    tableAMNKaSTraLink11.ReadKRST(row);
                    tableAMNKaSTraLink11.ReadNrInw(row);
                    tableAMNKaSTraLink11.ReadWPBrutto(row);
                    tableAMNKaSTraLink11.ReadUmNarast(row);
                    tableAMNKaSTraLink11.ReadAmBilNarast(row);
                    tableAMNKaSTraLink11.ReadAmPodNarast(row);
                    tableAMNKaSTraLink11.ReadWskWNP(row);
                    tableAMNKaSTraLink11.ReadSyGrWNP(row);
                }
                else
                {
                    // When no row matches, the link row is cleared to zeros, empty strings and
                    // false. Range returns false for such a row because all four amounts are zero,
                    // and Kar_Dok defaults built from it carry zero amounts.
                    tableAMNKaSTraLink11.ResetIdentity();
                    tableAMNKaSTraLink11.Rok = 0;
                    tableAMNKaSTraLink11.Miesiac = 0;
                    tableAMNKaSTraLink11.KRST = 0;
                    tableAMNKaSTraLink11.NrInw = "";
                    tableAMNKaSTraLink11.WPBrutto = 0;
                    tableAMNKaSTraLink11.UmNarast = 0;
                    tableAMNKaSTraLink11.AmBilNarast = 0;
                    tableAMNKaSTraLink11.AmPodNarast = 0;
                    tableAMNKaSTraLink11.WskWNP = false;
                    tableAMNKaSTraLink11.SyGrWNP = "";
                }
            }
        }
        
        /// <summary>
        /// Обновляет строку таблицы Kar_Dok значениями из источника данных
        /// </summary>
        private void LoadTableRow24tableKarDok()
        {
            // Uses the same query-then-read pattern as the AMNKaS/Tra lookup. Here the year and
            // month come from the parent's PAR_Rok and PAR_Mc rather than from the Dok_Przerz row,
            // and the SyZak parameter comes from SyZak rather than PartSyZak.
            if (DataSource24tableKarDok != null)
            {
                // обновить параметры источника
                DataSource24tableKarDok.AddQuery("RokMin",
                tableKarDokLink24.PrepareRok(parent.PAR_Rok.Rok));
                DataSource24tableKarDok.AddQuery("RokMax",
                tableKarDokLink24.PrepareRok(parent.PAR_Rok.Rok));
                DataSource24tableKarDok.AddQuery("MiesMin",
                tableKarDokLink24.PrepareMies(parent.PAR_Mc.Miesiac));
                DataSource24tableKarDok.AddQuery("MiesMax",
                tableKarDokLink24.PrepareMies(parent.PAR_Mc.Miesiac));
                DataSource24tableKarDok.AddQuery("SyZakMin",
                tableKarDokLink24.PrepareSyZak(tableDokPrzerz.SyZak.SY_zakladu_Z));
                DataSource24tableKarDok.AddQuery("SyZakMax",
                tableKarDokLink24.PrepareSyZak(tableDokPrzerz.SyZak.SY_zakladu_Z));
                DataSource24tableKarDok.AddQuery("KRSTMin",
                tableKarDokLink24.PrepareKRST(tableDokPrzerz.KRST.KRST));
                DataSource24tableKarDok.AddQuery("KRSTMax",
                tableKarDokLink24.PrepareKRST(tableDokPrzerz.KRST.KRST));
                DataSource24tableKarDok.AddQuery("NrInwMin",
                tableKarDokLink24.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                DataSource24tableKarDok.AddQuery("NrInwMax",
                tableKarDokLink24.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                // RodzOper is fixed to "R" for this link. The other Kar_Dok link uses "P" together
                // with PartSyZak, and that is what separates the two rows kept for the same
                // document and asset.
                DataSource24tableKarDok.AddQuery("RodzOperMin",
                tableKarDokLink24.PrepareRodzOper("R"));
                DataSource24tableKarDok.AddQuery("RodzOperMax",
                tableKarDokLink24.PrepareRodzOper("R"));
                DataSource24tableKarDok.AddQuery("SyDokMin",
                tableKarDokLink24.PrepareSyDok(tableDokPrzerz.SyDok.SY_dokumentu_Z));
                DataSource24tableKarDok.AddQuery("SyDokMax",
                tableKarDokLink24.PrepareSyDok(tableDokPrzerz.SyDok.SY_dokumentu_Z));
                DataSource24tableKarDok.AddQuery("NrDokMin",
                tableKarDokLink24.PrepareNrDok(tableDokPrzerz.NrDok.NR_dokumentu));
                DataSource24tableKarDok.AddQuery("NrDokMax",
                tableKarDokLink24.PrepareNrDok(tableDokPrzerz.NrDok.NR_dokumentu));
                
                // обновить источник
                DataSource24tableKarDok.ReinitSource();
            }
            
            // получить строку
            if (DataSource24tableKarDok != null)
            {
                // When a row exists, its identity and each column listed for this link in
                // InitDatabase are read back into tableKarDokLink24.
                if (DataSource24tableKarDok.HasRow(0))
                {
                    DataRowView row = DataSource24tableKarDok.ReadRow(0);
                    
                    tableKarDokLink24.ReadIdentity(row);
                    tableKarDokLink24.ReadRok(row);
                    tableKarDokLink24.ReadMies(row);
                    tableKarDokLink24.ReadSyZak(row);
                    tableKarDokLink24.ReadKRST(row);
                    tableKarDokLink24.ReadNrInw(row);
                    tableKarDokLink24.ReadRodzOper(row);
                    tableKarDokLink24.ReadSyDok(row);
                    tableKarDokLink24.ReadNrDok(row);
                    tableKarDokLink24.ReadDzWyst(row);
                    tableKarDokLink24.ReadWPRozch(row);
                    tableKarDokLink24.ReadUmRozch(row);
                    tableKarDokLink24.ReadAmBilRozch(row);
                    tableKarDokLink24.ReadAmPodRozch(row);
                    tableKarDokLink24.ReadKRSTPlusNrInw(row);
                    tableKarDokLink24.ReadRokPlusmiec(row);
                    tableKarDokLink24.ReadWNP(row);
                    tableKarDokLink24.ReadSyGrWNP(row);
                }
                else
                {
                    // When no row exists, ResetIdentity leaves the local row without an identity.
                    // The fields are then filled with the values InitializeForm later passes to
                    // Write, and the keys come from the same sources as the query parameters
                    // above.
                    tableKarDokLink24.ResetIdentity();
                    tableKarDokLink24.Rok.Rok = parent.PAR_Rok.Rok;
                    tableKarDokLink24.Mies.Miesiac = parent.PAR_Mc.Miesiac;
                    tableKarDokLink24.SyZak.SY_zakladu_Z = tableDokPrzerz.SyZak.SY_zakladu_Z;
                    tableKarDokLink24.KRST.KRST = tableDokPrzerz.KRST.KRST;
                    tableKarDokLink24.NrInw.S_Indeks = tableDokPrzerz.NrInw.S_Indeks;
                    tableKarDokLink24.RodzOper = "R";
                    tableKarDokLink24.SyDok.SY_dokumentu_Z = tableDokPrzerz.SyDok.SY_dokumentu_Z;
                    tableKarDokLink24.NrDok.NR_dokumentu = tableDokPrzerz.NrDok.NR_dokumentu;
                    tableKarDokLink24.DzWyst.Data = tableDokPrzerz.DzWyst.Data;
                    // The four Rozch amounts copy the AMNKaS/Tra gross value and its three
                    // accumulated amounts, so this link must be loaded after the AMNKaS/Tra row.
                    // If that lookup found nothing, all four amounts are zero.
                    tableKarDokLink24.WPRozch.S_Kwota = tableAMNKaSTraLink11.WPBrutto;
                    tableKarDokLink24.UmRozch.S_Kwota = tableAMNKaSTraLink11.UmNarast;
                    tableKarDokLink24.AmBilRozch.S_Kwota = tableAMNKaSTraLink11.AmBilNarast;
                    tableKarDokLink24.AmPodRozch.S_Kwota = tableAMNKaSTraLink11.AmPodNarast;
                    // This value is built from the AMNKaS/Tra row's KRST and NrInw, not from
                    // Dok_Przerz: Language.Str formats KRST with the given picture and NrInw is
                    // appended to it. With no AMNKaS/Tra row it uses KRST 0 and an empty NrInw.
                    tableKarDokLink24.KRSTPlusNrInw = Language.Str(tableAMNKaSTraLink11.KRST,"#3P0Z0") + tableAMNKaSTraLink11.NrInw;
                    // Packs the parent's year and month into one number, year times 100 plus
                    // month. For example, Rok 1234 with month 5 gives 123405, so a month below 100
                    // stays in the last two digits.
                    tableKarDokLink24.RokPlusmiec = parent.PAR_Rok.Rok  * 100 + parent.PAR_Mc.Miesiac ;
                    tableKarDokLink24.WNP.Tak_Nie_P = tableAMNKaSTraLink11.WskWNP;
                    // If the AMNKaS/Tra row has WskWNP set, its SyGrWNP is copied. Otherwise the
                    // group comes from the hundreds of the Dok_Przerz KRST: for KRST 523, 523 -
                    // 523 % 100 = 500 and Numbers.div(500, 100) = 5, and Language.Str turns 5 into
                    // the string stored in SySlownik.
                    tableKarDokLink24.SyGrWNP.SySlownik = tableAMNKaSTraLink11.WskWNP
                     ?  tableAMNKaSTraLink11.SyGrWNP
                     :  Language.Str(Numbers.div(tableDokPrzerz.KRST.KRST - tableDokPrzerz.KRST.KRST % 100, 100),"#");
                }
            }
        }
        
        /// <summary>
        /// Обновляет строку таблицы Kar_Dok значениями из источника данных
        /// </summary>
        private void LoadTableRow44tableKarDok()
        {
            // Works like LoadTableRow24tableKarDok for the second Kar_Dok link. The differences
            // are PartSyZak in place of SyZak, RodzOper "P", and the Przych amount columns in
            // place of Rozch.
            if (DataSource44tableKarDok != null)
            {
                // обновить параметры источника
                DataSource44tableKarDok.AddQuery("RokMin",
                tableKarDokLink44.PrepareRok(parent.PAR_Rok.Rok));
                DataSource44tableKarDok.AddQuery("RokMax",
                tableKarDokLink44.PrepareRok(parent.PAR_Rok.Rok));
                DataSource44tableKarDok.AddQuery("MiesMin",
                tableKarDokLink44.PrepareMies(parent.PAR_Mc.Miesiac));
                DataSource44tableKarDok.AddQuery("MiesMax",
                tableKarDokLink44.PrepareMies(parent.PAR_Mc.Miesiac));
                // PartSyZak, not SyZak, keys this link, so Update_PartSyZakTableDokPrzerz reloads
                // only this row.
                DataSource44tableKarDok.AddQuery("SyZakMin",
                tableKarDokLink44.PrepareSyZak(tableDokPrzerz.PartSyZak.SY_zakladu_Z));
                DataSource44tableKarDok.AddQuery("SyZakMax",
                tableKarDokLink44.PrepareSyZak(tableDokPrzerz.PartSyZak.SY_zakladu_Z));
                DataSource44tableKarDok.AddQuery("KRSTMin",
                tableKarDokLink44.PrepareKRST(tableDokPrzerz.KRST.KRST));
                DataSource44tableKarDok.AddQuery("KRSTMax",
                tableKarDokLink44.PrepareKRST(tableDokPrzerz.KRST.KRST));
                DataSource44tableKarDok.AddQuery("NrInwMin",
                tableKarDokLink44.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                DataSource44tableKarDok.AddQuery("NrInwMax",
                tableKarDokLink44.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                // The fixed "P" operation type separates this row from the "R" row of the first
                // link, which has the same document, asset and period keys.
                DataSource44tableKarDok.AddQuery("RodzOperMin",
                tableKarDokLink44.PrepareRodzOper("P"));
                DataSource44tableKarDok.AddQuery("RodzOperMax",
                tableKarDokLink44.PrepareRodzOper("P"));
                DataSource44tableKarDok.AddQuery("SyDokMin",
                tableKarDokLink44.PrepareSyDok(tableDokPrzerz.SyDok.SY_dokumentu_Z));
                DataSource44tableKarDok.AddQuery("SyDokMax",
                tableKarDokLink44.PrepareSyDok(tableDokPrzerz.SyDok.SY_dokumentu_Z));
                DataSource44tableKarDok.AddQuery("NrDokMin",
                tableKarDokLink44.PrepareNrDok(tableDokPrzerz.NrDok.NR_dokumentu));
                DataSource44tableKarDok.AddQuery("NrDokMax",
                tableKarDokLink44.PrepareNrDok(tableDokPrzerz.NrDok.NR_dokumentu));
                
                // обновить источник
                DataSource44tableKarDok.ReinitSource();
            }
            
            // получить строку
            if (DataSource44tableKarDok != null)
            {
                // Reads the first matching row. The read order differs from link 24, with WNP and
                // SyGrWNP before the two derived columns, but it follows this link's own SetFields
                // list.
                if (DataSource44tableKarDok.HasRow(0))
                {
                    DataRowView row = DataSource44tableKarDok.ReadRow(0);
                    
                    tableKarDokLink44.ReadIdentity(row);
                    tableKarDokLink44.ReadRok(row);
                    tableKarDokLink44.ReadMies(row);
                    tableKarDokLink44.ReadSyZak(row);
                    tableKarDokLink44.ReadKRST(row);
                    tableKarDokLink44.ReadNrInw(row);
                    tableKarDokLink44.ReadRodzOper(row);
                    tableKarDokLink44.ReadSyDok(row);
                    tableKarDokLink44.ReadNrDok(row);
                    tableKarDokLink44.ReadDzWyst(row);
                    tableKarDokLink44.ReadWPPrzych(row);
                    tableKarDokLink44.ReadUmPrzych(row);
                    tableKarDokLink44.ReadAmBilPrzych(row);
                    tableKarDokLink44.ReadAmPodPrzych(row);
                    tableKarDokLink44.ReadWNP(row);
                    tableKarDokLink44.ReadSyGrWNP(row);
                    tableKarDokLink44.ReadKRSTPlusNrInw(row);
                    tableKarDokLink44.ReadRokPlusmiec(row);
                }
                else
                {
                    // Builds the default row for a missing "P" entry from the same key sources as
                    // the query parameters above, with SyZak taken from PartSyZak.
                    tableKarDokLink44.ResetIdentity();
                    tableKarDokLink44.Rok.Rok = parent.PAR_Rok.Rok;
                    tableKarDokLink44.Mies.Miesiac = parent.PAR_Mc.Miesiac;
                    tableKarDokLink44.SyZak.SY_zakladu_Z = tableDokPrzerz.PartSyZak.SY_zakladu_Z;
                    tableKarDokLink44.KRST.KRST = tableDokPrzerz.KRST.KRST;
                    tableKarDokLink44.NrInw.S_Indeks = tableDokPrzerz.NrInw.S_Indeks;
                    tableKarDokLink44.RodzOper = "P";
                    tableKarDokLink44.SyDok.SY_dokumentu_Z = tableDokPrzerz.SyDok.SY_dokumentu_Z;
                    tableKarDokLink44.NrDok.NR_dokumentu = tableDokPrzerz.NrDok.NR_dokumentu;
                    tableKarDokLink44.DzWyst.Data = tableDokPrzerz.DzWyst.Data;
                    // The Przych amounts take the same AMNKaS/Tra values as the Rozch amounts of
                    // the first link, so a newly built pair carries identical gross and
                    // accumulated amounts in both rows.
                    tableKarDokLink44.WPPrzych.S_Kwota = tableAMNKaSTraLink11.WPBrutto;
                    tableKarDokLink44.UmPrzych.S_Kwota = tableAMNKaSTraLink11.UmNarast;
                    tableKarDokLink44.AmBilPrzych.S_Kwota = tableAMNKaSTraLink11.AmBilNarast;
                    tableKarDokLink44.AmPodPrzych.S_Kwota = tableAMNKaSTraLink11.AmPodNarast;
                    tableKarDokLink44.WNP.Tak_Nie_P = tableAMNKaSTraLink11.WskWNP;
                    // Uses the same group rule as the first link. For example, KRST 87 gives 87 -
                    // 87 % 100 = 0, and division by 100 gives 0, so any KRST below 100 falls into
                    // group 0 when WskWNP is false.
                    tableKarDokLink44.SyGrWNP.SySlownik = tableAMNKaSTraLink11.WskWNP
                     ?  tableAMNKaSTraLink11.SyGrWNP
                     :  Language.Str(Numbers.div(tableDokPrzerz.KRST.KRST - tableDokPrzerz.KRST.KRST % 100, 100),"#");
                    // The two derived columns are set last here. They depend only on the
                    // AMNKaS/Tra row and the parent's period, so placing them after the group
                    // field changes nothing.
                    tableKarDokLink44.KRSTPlusNrInw = Language.Str(tableAMNKaSTraLink11.KRST,"#3P0Z0") + tableAMNKaSTraLink11.NrInw;
                    tableKarDokLink44.RokPlusmiec = parent.PAR_Rok.Rok  * 100 + parent.PAR_Mc.Miesiac ;
                }
            }
        }
        
        /// <summary>
        /// Attaches the change handlers. The Dok_Przerz key fields go to Update_* handlers that
        /// re-query linked rows. Every other registered field on the four tables, and the parent's
        /// v_pic event, only rebinds the editors. DataInitialize and ResetData detach these
        /// subscriptions around bulk changes, so loading a row does not fire a query for each
        /// field.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Eight Dok_Przerz fields drive the lookups, and each handler reloads only the linked
            // rows whose filter uses that field.
            tableDokPrzerz.Rok.eventUpdate_Rok +=
                new EventHandler(Update_RokTableDokPrzerz);
            tableDokPrzerz.Mc.eventUpdate_Miesiac +=
                new EventHandler(Update_McTableDokPrzerz);
            tableDokPrzerz.SyZak.eventUpdate_SY_zakladu_Z +=
                new EventHandler(Update_SyZakTableDokPrzerz);
            tableDokPrzerz.PartSyZak.eventUpdate_SY_zakladu_Z +=
                new EventHandler(Update_PartSyZakTableDokPrzerz);
            tableDokPrzerz.KRST.eventUpdate_KRST +=
                new EventHandler(Update_KRSTTableDokPrzerz);
            tableDokPrzerz.NrInw.eventUpdate_S_Indeks +=
                new EventHandler(Update_NrInwTableDokPrzerz);
            tableDokPrzerz.SyDok.eventUpdate_SY_dokumentu_Z +=
                new EventHandler(Update_SyDokTableDokPrzerz);
            tableDokPrzerz.NrDok.eventUpdate_NR_dokumentu +=
                new EventHandler(Update_NrDokTableDokPrzerz);
            // DzWyst and NrKol are in no lookup filter, so their changes only refresh the editors.
            // DzWyst is still copied into new Kar_Dok default rows, but those defaults are rebuilt
            // only when one of the eight key fields changes.
            tableDokPrzerz.DzWyst.eventUpdate_Data +=
                new EventHandler(BindControls);
            tableDokPrzerz.NrKol.eventUpdate_Nr_kolejny +=
                new EventHandler(BindControls);
            // Changes to linked-row fields, including the ones made by the LoadTableRow methods,
            // reach BindControls through these subscriptions. BindControls does nothing while
            // ExecutionControl.BindControls is false.
            tableAMNKaSTraLink11.eventUpdate_Rok +=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_Miesiac +=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_KRST +=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_NrInw +=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_WPBrutto +=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_UmNarast +=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_AmBilNarast +=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_AmPodNarast +=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_WskWNP +=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_SyGrWNP +=
                new EventHandler(BindControls);
            tableKarDokLink24.Rok.eventUpdate_Rok +=
                new EventHandler(BindControls);
            tableKarDokLink24.Mies.eventUpdate_Miesiac +=
                new EventHandler(BindControls);
            tableKarDokLink24.SyZak.eventUpdate_SY_zakladu_Z +=
                new EventHandler(BindControls);
            tableKarDokLink24.KRST.eventUpdate_KRST +=
                new EventHandler(BindControls);
            tableKarDokLink24.NrInw.eventUpdate_S_Indeks +=
                new EventHandler(BindControls);
            tableKarDokLink24.eventUpdate_RodzOper +=
                new EventHandler(BindControls);
            tableKarDokLink24.SyDok.eventUpdate_SY_dokumentu_Z +=
                new EventHandler(BindControls);
            tableKarDokLink24.NrDok.eventUpdate_NR_dokumentu +=
                new EventHandler(BindControls);
            tableKarDokLink24.DzWyst.eventUpdate_Data +=
                new EventHandler(BindControls);
            tableKarDokLink24.WPRozch.eventUpdate_S_Kwota +=
                new EventHandler(BindControls);
            tableKarDokLink24.UmRozch.eventUpdate_S_Kwota +=
                new EventHandler(BindControls);
            tableKarDokLink24.AmBilRozch.eventUpdate_S_Kwota +=
                new EventHandler(BindControls);
            tableKarDokLink24.AmPodRozch.eventUpdate_S_Kwota +=
                new EventHandler(BindControls);
            tableKarDokLink24.eventUpdate_KRSTPlusNrInw +=
                new EventHandler(BindControls);
            tableKarDokLink24.eventUpdate_RokPlusmiec +=
                new EventHandler(BindControls);
            tableKarDokLink24.WNP.eventUpdate_Tak_Nie_P +=
                new EventHandler(BindControls);
            tableKarDokLink24.SyGrWNP.eventUpdate_SySlownik +=
                new EventHandler(BindControls);
            tableKarDokLink44.Rok.eventUpdate_Rok +=
                new EventHandler(BindControls);
            tableKarDokLink44.Mies.eventUpdate_Miesiac +=
                new EventHandler(BindControls);
            tableKarDokLink44.SyZak.eventUpdate_SY_zakladu_Z +=
                new EventHandler(BindControls);
            tableKarDokLink44.KRST.eventUpdate_KRST +=
                new EventHandler(BindControls);
            tableKarDokLink44.NrInw.eventUpdate_S_Indeks +=
                new EventHandler(BindControls);
            tableKarDokLink44.eventUpdate_RodzOper +=
                new EventHandler(BindControls);
            tableKarDokLink44.SyDok.eventUpdate_SY_dokumentu_Z +=
                new EventHandler(BindControls);
            tableKarDokLink44.NrDok.eventUpdate_NR_dokumentu +=
                new EventHandler(BindControls);
            tableKarDokLink44.DzWyst.eventUpdate_Data +=
                new EventHandler(BindControls);
            tableKarDokLink44.WPPrzych.eventUpdate_S_Kwota +=
                new EventHandler(BindControls);
            tableKarDokLink44.UmPrzych.eventUpdate_S_Kwota +=
                new EventHandler(BindControls);
            tableKarDokLink44.AmBilPrzych.eventUpdate_S_Kwota +=
                new EventHandler(BindControls);
            tableKarDokLink44.AmPodPrzych.eventUpdate_S_Kwota +=
                new EventHandler(BindControls);
            tableKarDokLink44.WNP.eventUpdate_Tak_Nie_P +=
                new EventHandler(BindControls);
            tableKarDokLink44.SyGrWNP.eventUpdate_SySlownik +=
                new EventHandler(BindControls);
            tableKarDokLink44.eventUpdate_KRSTPlusNrInw +=
                new EventHandler(BindControls);
            tableKarDokLink44.eventUpdate_RokPlusmiec +=
                new EventHandler(BindControls);
            
            // The parent's v_pic sets the NrInw editor mask in BindControls, so a change there
            // rebinds the form.
            parent.eventUpdate_v_pic += new EventHandler(BindControls);
        }
        
        /// <summary>
        /// Detaches what RegisterUpdateHandlers attached. A new delegate over the same method and
        /// instance compares equal, so -= removes the earlier subscription. It must run against the
        /// same table objects the handlers were added to, which is why ResetData calls it before
        /// replacing them.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableDokPrzerz.Rok.eventUpdate_Rok -=
                new EventHandler(Update_RokTableDokPrzerz);
            tableDokPrzerz.Mc.eventUpdate_Miesiac -=
                new EventHandler(Update_McTableDokPrzerz);
            tableDokPrzerz.SyZak.eventUpdate_SY_zakladu_Z -=
                new EventHandler(Update_SyZakTableDokPrzerz);
            tableDokPrzerz.PartSyZak.eventUpdate_SY_zakladu_Z -=
                new EventHandler(Update_PartSyZakTableDokPrzerz);
            tableDokPrzerz.KRST.eventUpdate_KRST -=
                new EventHandler(Update_KRSTTableDokPrzerz);
            tableDokPrzerz.NrInw.eventUpdate_S_Indeks -=
                new EventHandler(Update_NrInwTableDokPrzerz);
            tableDokPrzerz.SyDok.eventUpdate_SY_dokumentu_Z -=
                new EventHandler(Update_SyDokTableDokPrzerz);
            tableDokPrzerz.NrDok.eventUpdate_NR_dokumentu -=
                new EventHandler(Update_NrDokTableDokPrzerz);
            tableDokPrzerz.DzWyst.eventUpdate_Data -=
                new EventHandler(BindControls);
            tableDokPrzerz.NrKol.eventUpdate_Nr_kolejny -=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_Rok -=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_Miesiac -=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_KRST -=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_NrInw -=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_WPBrutto -=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_UmNarast -=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_AmBilNarast -=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_AmPodNarast -=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_WskWNP -=
                new EventHandler(BindControls);
            tableAMNKaSTraLink11.eventUpdate_SyGrWNP -=
                new EventHandler(BindControls);
            tableKarDokLink24.Rok.eventUpdate_Rok -=
                new EventHandler(BindControls);
            tableKarDokLink24.Mies.eventUpdate_Miesiac -=
                new EventHandler(BindControls);
            tableKarDokLink24.SyZak.eventUpdate_SY_zakladu_Z -=
                new EventHandler(BindControls);
            tableKarDokLink24.KRST.eventUpdate_KRST -=
                new EventHandler(BindControls);
            tableKarDokLink24.NrInw.eventUpdate_S_Indeks -=
                new EventHandler(BindControls);
            tableKarDokLink24.eventUpdate_RodzOper -=
                new EventHandler(BindControls);
            tableKarDokLink24.SyDok.eventUpdate_SY_dokumentu_Z -=
                new EventHandler(BindControls);
            tableKarDokLink24.NrDok.eventUpdate_NR_dokumentu -=
                new EventHandler(BindControls);
            tableKarDokLink24.DzWyst.eventUpdate_Data -=
                new EventHandler(BindControls);
            tableKarDokLink24.WPRozch.eventUpdate_S_Kwota -=
                new EventHandler(BindControls);
            tableKarDokLink24.UmRozch.eventUpdate_S_Kwota -=
                new EventHandler(BindControls);
            tableKarDokLink24.AmBilRozch.eventUpdate_S_Kwota -=
                new EventHandler(BindControls);
            tableKarDokLink24.AmPodRozch.eventUpdate_S_Kwota -=
                new EventHandler(BindControls);
            tableKarDokLink24.eventUpdate_KRSTPlusNrInw -=
                new EventHandler(BindControls);
            tableKarDokLink24.eventUpdate_RokPlusmiec -=
                new EventHandler(BindControls);
            tableKarDokLink24.WNP.eventUpdate_Tak_Nie_P -=
                new EventHandler(BindControls);
            tableKarDokLink24.SyGrWNP.eventUpdate_SySlownik -=
                new EventHandler(BindControls);
            tableKarDokLink44.Rok.eventUpdate_Rok -=
                new EventHandler(BindControls);
            tableKarDokLink44.Mies.eventUpdate_Miesiac -=
                new EventHandler(BindControls);
            tableKarDokLink44.SyZak.eventUpdate_SY_zakladu_Z -=
                new EventHandler(BindControls);
            tableKarDokLink44.KRST.eventUpdate_KRST -=
                new EventHandler(BindControls);
            tableKarDokLink44.NrInw.eventUpdate_S_Indeks -=
                new EventHandler(BindControls);
            tableKarDokLink44.eventUpdate_RodzOper -=
                new EventHandler(BindControls);
            tableKarDokLink44.SyDok.eventUpdate_SY_dokumentu_Z -=
                new EventHandler(BindControls);
            tableKarDokLink44.NrDok.eventUpdate_NR_dokumentu -=
                new EventHandler(BindControls);
            tableKarDokLink44.DzWyst.eventUpdate_Data -=
                new EventHandler(BindControls);
            tableKarDokLink44.WPPrzych.eventUpdate_S_Kwota -=
                new EventHandler(BindControls);
            tableKarDokLink44.UmPrzych.eventUpdate_S_Kwota -=
                new EventHandler(BindControls);
            tableKarDokLink44.AmBilPrzych.eventUpdate_S_Kwota -=
                new EventHandler(BindControls);
            tableKarDokLink44.AmPodPrzych.eventUpdate_S_Kwota -=
                new EventHandler(BindControls);
            tableKarDokLink44.WNP.eventUpdate_Tak_Nie_P -=
                new EventHandler(BindControls);
            tableKarDokLink44.SyGrWNP.eventUpdate_SySlownik -=
                new EventHandler(BindControls);
            tableKarDokLink44.eventUpdate_KRSTPlusNrInw -=
                new EventHandler(BindControls);
            tableKarDokLink44.eventUpdate_RokPlusmiec -=
                new EventHandler(BindControls);
            
            // Removes the subscription from whatever object the parent field refers to at the
            // moment of this call.
            parent.eventUpdate_v_pic -= new EventHandler(BindControls);
        }
        #endregion
        
        /// <summary>
        /// Creates a new FieldStack for this control and registers the fields of the four tables in
        /// it, table by table. Both constructors and ResetData call this, so each call replaces the
        /// stack that reflect refers to.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            
            tableDokPrzerz.RegisterRok(reflect);
            tableDokPrzerz.RegisterMc(reflect);
            tableDokPrzerz.RegisterSyZak(reflect);
            tableDokPrzerz.RegisterPartSyZak(reflect);
            tableDokPrzerz.RegisterKRST(reflect);
            tableDokPrzerz.RegisterNrInw(reflect);
            tableDokPrzerz.RegisterSyDok(reflect);
            tableDokPrzerz.RegisterNrDok(reflect);
            tableDokPrzerz.RegisterDzWyst(reflect);
            tableDokPrzerz.RegisterNrKol(reflect);
            tableAMNKaSTraLink11.RegisterRok(reflect);
            tableAMNKaSTraLink11.RegisterMiesiac(reflect);
            tableAMNKaSTraLink11.RegisterKRST(reflect);
            tableAMNKaSTraLink11.RegisterNrInw(reflect);
            tableAMNKaSTraLink11.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink11.RegisterUmNarast(reflect);
            tableAMNKaSTraLink11.RegisterAmBilNarast(reflect);
            tableAMNKaSTraLink11.RegisterAmPodNarast(reflect);
            tableAMNKaSTraLink11.RegisterWskWNP(reflect);
            tableAMNKaSTraLink11.RegisterSyGrWNP(reflect);
            tableKarDokLink24.RegisterRok(reflect);
            tableKarDokLink24.RegisterMies(reflect);
            tableKarDokLink24.RegisterSyZak(reflect);
            tableKarDokLink24.RegisterKRST(reflect);
            tableKarDokLink24.RegisterNrInw(reflect);
            tableKarDokLink24.RegisterRodzOper(reflect);
            tableKarDokLink24.RegisterSyDok(reflect);
            tableKarDokLink24.RegisterNrDok(reflect);
            tableKarDokLink24.RegisterDzWyst(reflect);
            tableKarDokLink24.RegisterWPRozch(reflect);
            tableKarDokLink24.RegisterUmRozch(reflect);
            tableKarDokLink24.RegisterAmBilRozch(reflect);
            tableKarDokLink24.RegisterAmPodRozch(reflect);
            tableKarDokLink24.RegisterKRSTPlusNrInw(reflect);
            tableKarDokLink24.RegisterRokPlusmiec(reflect);
            tableKarDokLink24.RegisterWNP(reflect);
            tableKarDokLink24.RegisterSyGrWNP(reflect);
            tableKarDokLink44.RegisterRok(reflect);
            tableKarDokLink44.RegisterMies(reflect);
            tableKarDokLink44.RegisterSyZak(reflect);
            tableKarDokLink44.RegisterKRST(reflect);
            tableKarDokLink44.RegisterNrInw(reflect);
            tableKarDokLink44.RegisterRodzOper(reflect);
            tableKarDokLink44.RegisterSyDok(reflect);
            tableKarDokLink44.RegisterNrDok(reflect);
            tableKarDokLink44.RegisterDzWyst(reflect);
            tableKarDokLink44.RegisterWPPrzych(reflect);
            tableKarDokLink44.RegisterUmPrzych(reflect);
            tableKarDokLink44.RegisterAmBilPrzych(reflect);
            tableKarDokLink44.RegisterAmPodPrzych(reflect);
            tableKarDokLink44.RegisterWNP(reflect);
            tableKarDokLink44.RegisterSyGrWNP(reflect);
            tableKarDokLink44.RegisterKRSTPlusNrInw(reflect);
            tableKarDokLink44.RegisterRokPlusmiec(reflect);
        }
        
        /// <summary>
        /// Clears the dirty state of all four table objects. RowLoadData calls this after loading a
        /// row, so the values just read do not count as changes.
        /// </summary>
        private void ResetDirty()
        {
            tableDokPrzerz.ResetDirty();
            tableAMNKaSTraLink11.ResetDirty();
            tableKarDokLink24.ResetDirty();
            tableKarDokLink44.ResetDirty();
        }
        
        /// <summary>
        /// getinstance for singleton
        /// </summary>
        static public IV_Dok_MT Provide(ZenteNor.P_Naliczenia.P_Naliczenia parentControl)
        {
            // A new instance is built when none is cached, when Runtime.CheckParent returns true
            // for the cached one, or when the cached control is hidden; CloseForm hides it before
            // removing it. Otherwise the existing control is reused.
            if (singleton == null
                || Runtime.CheckParent(singleton, singleton.parent, parentControl)
                || singleton.Visible == false)
            {
                // The new instance gets the parent through its constructor; Run attaches the
                // handlers later.
                singleton = new IV_Dok_MT(parentControl);
            }
            else
            {
                // On the reuse path the control is re-enabled and pointed at the new parent before
                // ResetData runs. The parent must be set first because ResetData re-subscribes to
                // parent.eventUpdate_v_pic.
                singleton.Enabled = true;
                singleton.parent = parentControl;
                singleton.ResetData();
            }
            
            return singleton;
        }
        
        /// <summary>
        /// Returns a reused instance to its just-constructed state. The init cursor-park control is
        /// shown again, handlers are detached from the old tables, fresh table objects and null
        /// sources replace the old ones, and handlers and fields are registered against the new
        /// objects. InitDatabase must run again before any row can be read, because all four
        /// sources are null afterwards.
        /// </summary>
        private void ResetData()
        {
            recordInitControl.Visible = true;
            
            // This must come before the reassignments below; once they run, the old table objects
            // can no longer be reached to detach these handlers.
            UnregisterUpdateHandlers();
            tableDokPrzerz = new TableDokPrzerz();
            tableAMNKaSTraLink11 = new TableAMNKaSTra();
            tableKarDokLink24 = new TableKarDok();
            tableKarDokLink44 = new TableKarDok();
            DataSourcetableDokPrzerz = null;
            DataSource11tableAMNKaSTra = null;
            DataSource24tableKarDok = null;
            DataSource44tableKarDok = null;
            ResetDirty();
            // Handlers now point at the new table objects, and RegisterFields then rebuilds the
            // FieldStack over them.
            RegisterUpdateHandlers();
            RegisterFields();
        }
        
        /// <summary>
        /// Marks the task as no longer active.
        /// </summary>
        virtual public void TaskFinalize()
        {
            // Only clears IsActive and leaves an already inactive task as it is. Terminate calls
            // this and then clears IsActive itself as well.
            if (!executionControl.IsActive)
            {
                return;
            }
            
            executionControl.IsActive = false;
        }
        
        /// <summary>
        /// Starts a record. It hides recordInitControl, clears FinalizeRecord so the next
        /// RowFinalize will run, and drains pending keys with sendKeyBack true, so unhandled keys
        /// are sent back to the controls.
        /// </summary>
        virtual public void RowInitialize()
        {
            recordInitControl.Visible = false;
            executionControl.FinalizeRecord = false;
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Processes pending keys for the body of the record, with the same key forwarding as
        /// RowInitialize.
        /// </summary>
        virtual public void RowContent()
        {
            ProcessKeys(true);
        }
        
        /// <summary>
        /// Runs at most once per record. The FinalizeRecord flag set here blocks repeated calls,
        /// including the one from Terminate, until RowInitialize clears it.
        /// </summary>
        virtual public void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
        }
        
        private void InitDatabase()
        {
            // Restores the execution mode before the sources are built, because DataInitialize and
            // InitializeForm branch on the mode flags.
            executionControl.RestoreCurrentMode();
            // This is the column list for the driving table; the filter below limits it to one
            // year and month.
            tableDokPrzerz.SetFields(
            "Rok,Mc,SyZak,PartSyZak,KRST,NrInw,"+
            "SyDok,NrDok,DzWyst,NrKol");
            tableDokPrzerz.CreateTable();
            // Only the Min parameters appear in the filter, compared with =, so the source holds
            // the Dok_Przerz rows of exactly the parent's year and month.
            tableDokPrzerz.SetWhereFilter(
            "(Rok = @RokMin)" + 
            " AND " +
            "(Mc = @McMin)");
            // A custom sort from the ExecutionControl takes precedence; otherwise the order
            // follows the key returned by GetKey(1, true).
            tableDokPrzerz.SetOrder(executionControl.IsCustomSort
            ? executionControl.CustomSort
            : tableDokPrzerz.GetKey(1,true));
            // Unlike the three linked sources, this one is opened here with InitSource, because
            // its parameters are known at once. If GetSource returns null, DataInitialize reports
            // that there is no row.
            DataSourcetableDokPrzerz
            = tableDokPrzerz.GetSource();
            if (DataSourcetableDokPrzerz != null)
            {
                DataSourcetableDokPrzerz.AddQuery("RokMin",
                tableDokPrzerz.PrepareRok(parent.PAR_Rok.Rok));
                DataSourcetableDokPrzerz.AddQuery("RokMax",
                tableDokPrzerz.PrepareRok(parent.PAR_Rok.Rok));
                DataSourcetableDokPrzerz.AddQuery("McMin",
                tableDokPrzerz.PrepareMc(parent.PAR_Mc.Miesiac));
                DataSourcetableDokPrzerz.AddQuery("McMax",
                tableDokPrzerz.PrepareMc(parent.PAR_Mc.Miesiac));
                DataSourcetableDokPrzerz.InitSource();
            }
            
            // The linked tables are only prepared here: their sources are created but not opened.
            // Their parameters depend on each Dok_Przerz row, so DataInitialize and the
            // LoadTableRow methods set them and call ReinitSource.
            tableAMNKaSTraLink11.SetFields(
            "Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,"+
            "AmBilNarast,AmPodNarast,WskWNP,SyGrWNP");
            tableAMNKaSTraLink11.CreateTable();
            tableAMNKaSTraLink11.SetWhereFilter(
            "(Rok = @RokMin)" + 
            " AND " +
            "(Miesiac = @MiesiacMin)" + 
            " AND " +
            "(KRST = @KRSTMin)" + 
            " AND " +
            "(NrInw = @NrInwMin)");
            tableAMNKaSTraLink11.SetOrder(tableAMNKaSTraLink11.GetKey(1,true));
            DataSource11tableAMNKaSTra
            = tableAMNKaSTraLink11.GetSource();
            
            // Both Kar_Dok links use the same table type and filter, and the same columns apart
            // from the amount group. They differ only in the parameter values supplied later.
            tableKarDokLink24.SetFields(
            "id_num,Rok,Mies,SyZak,KRST,"+
            "NrInw,RodzOper,SyDok,NrDok,DzWyst,"+
            "WPRozch,UmRozch,AmBilRozch,AmPodRozch,KRSTPlusNrInw,"+
            "RokPlusmiec,WNP,SyGrWNP");
            tableKarDokLink24.CreateTable();
            // The filter has eight equality conditions. With RodzOper given a constant "R" or "P"
            // at query time, each link matches the Kar_Dok rows of one period, SyZak value, KRST,
            // NrInw, document symbol and document number.
            tableKarDokLink24.SetWhereFilter(
            "(Rok = @RokMin)" + 
            " AND " +
            "(Mies = @MiesMin)" + 
            " AND " +
            "(SyZak = @SyZakMin)" + 
            " AND " +
            "(KRST = @KRSTMin)" + 
            " AND " +
            "(NrInw = @NrInwMin)" + 
            " AND " +
            "(RodzOper = @RodzOperMin)" + 
            " AND " +
            "(SyDok = @SyDokMin)" + 
            " AND " +
            "(NrDok = @NrDokMin)");
            tableKarDokLink24.SetOrder(tableKarDokLink24.GetKey(1,true));
            DataSource24tableKarDok
            = tableKarDokLink24.GetSource();
            
            tableKarDokLink44.SetFields(
            "id_num,Rok,Mies,SyZak,KRST,"+
            "NrInw,RodzOper,SyDok,NrDok,DzWyst,"+
            "WPPrzych,UmPrzych,AmBilPrzych,AmPodPrzych,WNP,"+
            "SyGrWNP,KRSTPlusNrInw,RokPlusmiec");
            tableKarDokLink44.CreateTable();
            tableKarDokLink44.SetWhereFilter(
            "(Rok = @RokMin)" + 
            " AND " +
            "(Mies = @MiesMin)" + 
            " AND " +
            "(SyZak = @SyZakMin)" + 
            " AND " +
            "(KRST = @KRSTMin)" + 
            " AND " +
            "(NrInw = @NrInwMin)" + 
            " AND " +
            "(RodzOper = @RodzOperMin)" + 
            " AND " +
            "(SyDok = @SyDokMin)" + 
            " AND " +
            "(NrDok = @NrDokMin)");
            tableKarDokLink44.SetOrder(tableKarDokLink44.GetKey(1,true));
            DataSource44tableKarDok
            = tableKarDokLink44.GetSource();
        }
        
        /// <summary>
        /// Этап Dok_Przerz
        /// </summary>
        public virtual void Run()
        {
            // оболочка для синхронизации потоков данных
            executionControl = new ExecutionControl('M'
                                  ,  true // categoryLink
                                  ,  true // autoRefresh
                                  ,  true // spreadSheet
                                  ,  true // useProgressBar
                                  );
            // переход между элементами формы
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            // вызывается вместо стандарного InitializeForm()
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            // завершение работы модуля
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // делает видимым модуль
            RegisterUpdateHandlers();
            // The handlers are attached just above, before the control is passed to ShowControl.
            // They need a non-null parent for the v_pic subscription.
            executionControl.ShowControl(this, parent);
        }
        
        /// <summary>
        /// Shuts the stage down once: IsTerminating blocks re-entry. Terminate is reached from
        /// ProcessKeys, InitializeForm, OnParentChanged and the TerminateMethod delegate, and
        /// RowFinalize itself processes keys that may call Terminate again. Run creates a fresh
        /// ExecutionControl, so the flag applies per run.
        /// </summary>
        virtual public void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Finishes the current record before the task is marked inactive and the handlers are
            // detached.
            RowFinalize();
            TaskFinalize();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
        }
        
        /// <summary>
        /// Indicates that the owner has been changed
        /// </summary>
        /// <param name="e">Event data</param>
        protected override void OnParentChanged(EventArgs e)
        {
            // Removal from the parent, for example by CloseForm, clears the cached singleton so
            // Provide builds a new control next time, and then terminates the stage.
            if (this.Parent == null)
            {
                singleton = null;
                Terminate();
            }
            base.OnParentChanged(e);
        }
        
        /// <summary>
        /// Hides the control first and then removes it. The removal triggers OnParentChanged, which
        /// clears the singleton and calls Terminate.
        /// </summary>
        virtual public void CloseForm()
        {
            if (this.Parent != null)
            {
                this.Visible = false;
                this.Parent.Controls.Remove(this);
            }
        }
        
        /// <summary>
        /// \param sender Объект, инициировавший событие
        /// \param e Параметры события
        /// </summary>
        private void IV_Dok_MT_Click(object sender, EventArgs e)
        {
            // A click on the control itself returns focus to the current field while the task is
            // active.
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }
        
        /// <summary>
        /// Читает строку данных таблиц
        /// </summary>
        /// <param name="RowNumber">Номер строки</param>
        /// <returns>Прочитаны ли данные</returns>
        virtual public bool RowLoadData(int RowNumber)
        {
            // Keys are blocked for the whole load, and every return path below re-enables them.
            executionControl.DisableKeys = true;
            bool retval;
            // parent.v_esc lets the parent stop the row loop. Once CurrentDataRow is not -1, a set
            // flag makes this method return false, which ends InitializeForm's loop and makes the
            // refresh paths in ProcessKeys terminate.
            bool event_exit = parent.v_esc;
            if (executionControl.CurrentDataRow != -1)
            {
                if (event_exit)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // Binding is off while DataInitialize fills the tables, so BindControls returns at
            // once even if an event reaches it.
            executionControl.BindControls = false;
            retval = DataInitialize(RowNumber);
            // The row number is recorded whether or not a row was found.
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            // On success the editors are bound twice: once while keys are still disabled, and
            // again after ResetDirty and after keys are re-enabled.
            if (retval)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                BindControls();
                
                return true;
                
            }
            // When no row is found, dirty flags are cleared and keys re-enabled, but the editors
            // keep their previous contents.
            ResetDirty();
            executionControl.DisableKeys = false;
            
            return false;
        }
        
        /// <summary>
        /// Fills the four local rows for one record. Outside create mode it reads the Dok_Przerz
        /// row at RowNumber and looks up the linked rows from it. In create mode it blanks the
        /// Dok_Przerz row and runs the lookups with its zero keys. It returns false only when the
        /// Dok_Przerz source is null or has no row at RowNumber, so in create mode it returns true
        /// for any number.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Handlers are detached so the field assignments below do not each trigger a re-query
            // and rebind; every exit from this method re-attaches them.
            UnregisterUpdateHandlers();
            
            if (!executionControl.IsCreateMode)
            {
                // Identities are cleared first so that a linked row read from no source does not
                // keep the previous record's identity.
                tableDokPrzerz.ResetIdentity();
                tableAMNKaSTraLink11.ResetIdentity();
                tableKarDokLink24.ResetIdentity();
                tableKarDokLink44.ResetIdentity();
                // чтение Этап - Dok_Przerz
                if (DataSourcetableDokPrzerz == null)
                {
                    // With no driving source, the handlers are re-attached before the method
                    // reports that nothing was read.
                    RegisterUpdateHandlers();
                    
                    return false;
                }
                // Reading past the last row makes RowLoadData return false, which ends the
                // caller's loop.
                if (!DataSourcetableDokPrzerz.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    
                    return false;
                }
                DataRowView row;
                // The driving row is read in full before any lookup, because all three lookups
                // take their parameters from it.
                row = DataSourcetableDokPrzerz.ReadRow(RowNumber);
                tableDokPrzerz.ReadIdentity(row);
                tableDokPrzerz.ReadRok(row);
                tableDokPrzerz.ReadMc(row);
                tableDokPrzerz.ReadSyZak(row);
                tableDokPrzerz.ReadPartSyZak(row);
                tableDokPrzerz.ReadKRST(row);
                tableDokPrzerz.ReadNrInw(row);
                tableDokPrzerz.ReadSyDok(row);
                tableDokPrzerz.ReadNrDok(row);
                tableDokPrzerz.ReadDzWyst(row);
                tableDokPrzerz.ReadNrKol(row);
                
                // чтение AMNKaS/Tra
                if (DataSource11tableAMNKaSTra != null)
                {
                    // The parameters come from the row just read. This lookup has to run before
                    // both Kar_Dok lookups, whose defaults copy its amounts.
                    DataSource11tableAMNKaSTra.AddQuery("RokMin",
                        tableAMNKaSTraLink11.PrepareRok(tableDokPrzerz.Rok.Rok));
                    DataSource11tableAMNKaSTra.AddQuery("RokMax",
                        tableAMNKaSTraLink11.PrepareRok(tableDokPrzerz.Rok.Rok));
                    DataSource11tableAMNKaSTra.AddQuery("MiesiacMin",
                        tableAMNKaSTraLink11.PrepareMiesiac(tableDokPrzerz.Mc.Miesiac));
                    DataSource11tableAMNKaSTra.AddQuery("MiesiacMax",
                        tableAMNKaSTraLink11.PrepareMiesiac(tableDokPrzerz.Mc.Miesiac));
                    DataSource11tableAMNKaSTra.AddQuery("KRSTMin",
                        tableAMNKaSTraLink11.PrepareKRST(tableDokPrzerz.KRST.KRST));
                    DataSource11tableAMNKaSTra.AddQuery("KRSTMax",
                        tableAMNKaSTraLink11.PrepareKRST(tableDokPrzerz.KRST.KRST));
                    DataSource11tableAMNKaSTra.AddQuery("NrInwMin",
                        tableAMNKaSTraLink11.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource11tableAMNKaSTra.AddQuery("NrInwMax",
                        tableAMNKaSTraLink11.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource11tableAMNKaSTra.ReinitSource();
                }
                if (DataSource11tableAMNKaSTra != null)
                {
                    if (DataSource11tableAMNKaSTra.HasRow(0))
                    {
                        DataRowView row1 = DataSource11tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink11.ReadIdentity(row1);
                        tableAMNKaSTraLink11.ReadRok(row1);
                        tableAMNKaSTraLink11.ReadMiesiac(row1);
                        tableAMNKaSTraLink11.ReadKRST(row1);
                        tableAMNKaSTraLink11.ReadNrInw(row1);
                        tableAMNKaSTraLink11.ReadWPBrutto(row1);
                        tableAMNKaSTraLink11.ReadUmNarast(row1);
                        tableAMNKaSTraLink11.ReadAmBilNarast(row1);
                        tableAMNKaSTraLink11.ReadAmPodNarast(row1);
                        tableAMNKaSTraLink11.ReadWskWNP(row1);
                        tableAMNKaSTraLink11.ReadSyGrWNP(row1);
                    }
                    else
                    {
                        tableAMNKaSTraLink11.ResetIdentity();
                        tableAMNKaSTraLink11.Rok = 0;
                        tableAMNKaSTraLink11.Miesiac = 0;
                        tableAMNKaSTraLink11.KRST = 0;
                        tableAMNKaSTraLink11.NrInw = "";
                        tableAMNKaSTraLink11.WPBrutto = 0;
                        tableAMNKaSTraLink11.UmNarast = 0;
                        tableAMNKaSTraLink11.AmBilNarast = 0;
                        tableAMNKaSTraLink11.AmPodNarast = 0;
                        tableAMNKaSTraLink11.WskWNP = false;
                        tableAMNKaSTraLink11.SyGrWNP = "";
                    }
                }
                
                // чтение Kar_Dok
                if (DataSource24tableKarDok != null)
                {
                    // First Kar_Dok link: the year and month come from the parent, the other keys
                    // from the Dok_Przerz row, and RodzOper is "R".
                    DataSource24tableKarDok.AddQuery("RokMin",
                        tableKarDokLink24.PrepareRok(parent.PAR_Rok.Rok));
                    DataSource24tableKarDok.AddQuery("RokMax",
                        tableKarDokLink24.PrepareRok(parent.PAR_Rok.Rok));
                    DataSource24tableKarDok.AddQuery("MiesMin",
                        tableKarDokLink24.PrepareMies(parent.PAR_Mc.Miesiac));
                    DataSource24tableKarDok.AddQuery("MiesMax",
                        tableKarDokLink24.PrepareMies(parent.PAR_Mc.Miesiac));
                    DataSource24tableKarDok.AddQuery("SyZakMin",
                        tableKarDokLink24.PrepareSyZak(tableDokPrzerz.SyZak.SY_zakladu_Z));
                    DataSource24tableKarDok.AddQuery("SyZakMax",
                        tableKarDokLink24.PrepareSyZak(tableDokPrzerz.SyZak.SY_zakladu_Z));
                    DataSource24tableKarDok.AddQuery("KRSTMin",
                        tableKarDokLink24.PrepareKRST(tableDokPrzerz.KRST.KRST));
                    DataSource24tableKarDok.AddQuery("KRSTMax",
                        tableKarDokLink24.PrepareKRST(tableDokPrzerz.KRST.KRST));
                    DataSource24tableKarDok.AddQuery("NrInwMin",
                        tableKarDokLink24.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource24tableKarDok.AddQuery("NrInwMax",
                        tableKarDokLink24.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource24tableKarDok.AddQuery("RodzOperMin",
                        tableKarDokLink24.PrepareRodzOper("R"));
                    DataSource24tableKarDok.AddQuery("RodzOperMax",
                        tableKarDokLink24.PrepareRodzOper("R"));
                    DataSource24tableKarDok.AddQuery("SyDokMin",
                        tableKarDokLink24.PrepareSyDok(tableDokPrzerz.SyDok.SY_dokumentu_Z));
                    DataSource24tableKarDok.AddQuery("SyDokMax",
                        tableKarDokLink24.PrepareSyDok(tableDokPrzerz.SyDok.SY_dokumentu_Z));
                    DataSource24tableKarDok.AddQuery("NrDokMin",
                        tableKarDokLink24.PrepareNrDok(tableDokPrzerz.NrDok.NR_dokumentu));
                    DataSource24tableKarDok.AddQuery("NrDokMax",
                        tableKarDokLink24.PrepareNrDok(tableDokPrzerz.NrDok.NR_dokumentu));
                    DataSource24tableKarDok.ReinitSource();
                }
                if (DataSource24tableKarDok != null)
                {
                    if (DataSource24tableKarDok.HasRow(0))
                    {
                        DataRowView row2 = DataSource24tableKarDok.ReadRow(0);
                        tableKarDokLink24.ReadIdentity(row2);
                        tableKarDokLink24.ReadRok(row2);
                        tableKarDokLink24.ReadMies(row2);
                        tableKarDokLink24.ReadSyZak(row2);
                        tableKarDokLink24.ReadKRST(row2);
                        tableKarDokLink24.ReadNrInw(row2);
                        tableKarDokLink24.ReadRodzOper(row2);
                        tableKarDokLink24.ReadSyDok(row2);
                        tableKarDokLink24.ReadNrDok(row2);
                        tableKarDokLink24.ReadDzWyst(row2);
                        tableKarDokLink24.ReadWPRozch(row2);
                        tableKarDokLink24.ReadUmRozch(row2);
                        tableKarDokLink24.ReadAmBilRozch(row2);
                        tableKarDokLink24.ReadAmPodRozch(row2);
                        tableKarDokLink24.ReadKRSTPlusNrInw(row2);
                        tableKarDokLink24.ReadRokPlusmiec(row2);
                        tableKarDokLink24.ReadWNP(row2);
                        tableKarDokLink24.ReadSyGrWNP(row2);
                    }
                    else
                    {
                        // Builds the default "R" row the same way as LoadTableRow24tableKarDok.
                        tableKarDokLink24.ResetIdentity();
                        tableKarDokLink24.Rok.Rok = parent.PAR_Rok.Rok;
                        tableKarDokLink24.Mies.Miesiac = parent.PAR_Mc.Miesiac;
                        tableKarDokLink24.SyZak.SY_zakladu_Z = tableDokPrzerz.SyZak.SY_zakladu_Z;
                        tableKarDokLink24.KRST.KRST = tableDokPrzerz.KRST.KRST;
                        tableKarDokLink24.NrInw.S_Indeks = tableDokPrzerz.NrInw.S_Indeks;
                        tableKarDokLink24.RodzOper = "R";
                        tableKarDokLink24.SyDok.SY_dokumentu_Z = tableDokPrzerz.SyDok.SY_dokumentu_Z;
                        tableKarDokLink24.NrDok.NR_dokumentu = tableDokPrzerz.NrDok.NR_dokumentu;
                        tableKarDokLink24.DzWyst.Data = tableDokPrzerz.DzWyst.Data;
                        tableKarDokLink24.WPRozch.S_Kwota = tableAMNKaSTraLink11.WPBrutto;
                        tableKarDokLink24.UmRozch.S_Kwota = tableAMNKaSTraLink11.UmNarast;
                        tableKarDokLink24.AmBilRozch.S_Kwota = tableAMNKaSTraLink11.AmBilNarast;
                        tableKarDokLink24.AmPodRozch.S_Kwota = tableAMNKaSTraLink11.AmPodNarast;
                        tableKarDokLink24.KRSTPlusNrInw = Language.Str(tableAMNKaSTraLink11.KRST,"#3P0Z0") + tableAMNKaSTraLink11.NrInw;
                        tableKarDokLink24.RokPlusmiec = parent.PAR_Rok.Rok  * 100 + parent.PAR_Mc.Miesiac ;
                        tableKarDokLink24.WNP.Tak_Nie_P = tableAMNKaSTraLink11.WskWNP;
                        tableKarDokLink24.SyGrWNP.SySlownik = tableAMNKaSTraLink11.WskWNP
                         ?  tableAMNKaSTraLink11.SyGrWNP
                         :  Language.Str(Numbers.div(tableDokPrzerz.KRST.KRST - tableDokPrzerz.KRST.KRST % 100, 100),"#");
                    }
                }
                
                // чтение Kar_Dok
                if (DataSource44tableKarDok != null)
                {
                    // Second Kar_Dok link, keyed on PartSyZak and RodzOper "P".
                    DataSource44tableKarDok.AddQuery("RokMin",
                        tableKarDokLink44.PrepareRok(parent.PAR_Rok.Rok));
                    DataSource44tableKarDok.AddQuery("RokMax",
                        tableKarDokLink44.PrepareRok(parent.PAR_Rok.Rok));
                    DataSource44tableKarDok.AddQuery("MiesMin",
                        tableKarDokLink44.PrepareMies(parent.PAR_Mc.Miesiac));
                    DataSource44tableKarDok.AddQuery("MiesMax",
                        tableKarDokLink44.PrepareMies(parent.PAR_Mc.Miesiac));
                    DataSource44tableKarDok.AddQuery("SyZakMin",
                        tableKarDokLink44.PrepareSyZak(tableDokPrzerz.PartSyZak.SY_zakladu_Z));
                    DataSource44tableKarDok.AddQuery("SyZakMax",
                        tableKarDokLink44.PrepareSyZak(tableDokPrzerz.PartSyZak.SY_zakladu_Z));
                    DataSource44tableKarDok.AddQuery("KRSTMin",
                        tableKarDokLink44.PrepareKRST(tableDokPrzerz.KRST.KRST));
                    DataSource44tableKarDok.AddQuery("KRSTMax",
                        tableKarDokLink44.PrepareKRST(tableDokPrzerz.KRST.KRST));
                    DataSource44tableKarDok.AddQuery("NrInwMin",
                        tableKarDokLink44.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource44tableKarDok.AddQuery("NrInwMax",
                        tableKarDokLink44.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource44tableKarDok.AddQuery("RodzOperMin",
                        tableKarDokLink44.PrepareRodzOper("P"));
                    DataSource44tableKarDok.AddQuery("RodzOperMax",
                        tableKarDokLink44.PrepareRodzOper("P"));
                    DataSource44tableKarDok.AddQuery("SyDokMin",
                        tableKarDokLink44.PrepareSyDok(tableDokPrzerz.SyDok.SY_dokumentu_Z));
                    DataSource44tableKarDok.AddQuery("SyDokMax",
                        tableKarDokLink44.PrepareSyDok(tableDokPrzerz.SyDok.SY_dokumentu_Z));
                    DataSource44tableKarDok.AddQuery("NrDokMin",
                        tableKarDokLink44.PrepareNrDok(tableDokPrzerz.NrDok.NR_dokumentu));
                    DataSource44tableKarDok.AddQuery("NrDokMax",
                        tableKarDokLink44.PrepareNrDok(tableDokPrzerz.NrDok.NR_dokumentu));
                    DataSource44tableKarDok.ReinitSource();
                }
                if (DataSource44tableKarDok != null)
                {
                    if (DataSource44tableKarDok.HasRow(0))
                    {
                        DataRowView row3 = DataSource44tableKarDok.ReadRow(0);
                        tableKarDokLink44.ReadIdentity(row3);
                        tableKarDokLink44.ReadRok(row3);
                        tableKarDokLink44.ReadMies(row3);
                        tableKarDokLink44.ReadSyZak(row3);
                        tableKarDokLink44.ReadKRST(row3);
                        tableKarDokLink44.ReadNrInw(row3);
                        tableKarDokLink44.ReadRodzOper(row3);
                        tableKarDokLink44.ReadSyDok(row3);
                        tableKarDokLink44.ReadNrDok(row3);
                        tableKarDokLink44.ReadDzWyst(row3);
                        tableKarDokLink44.ReadWPPrzych(row3);
                        tableKarDokLink44.ReadUmPrzych(row3);
                        tableKarDokLink44.ReadAmBilPrzych(row3);
                        tableKarDokLink44.ReadAmPodPrzych(row3);
                        tableKarDokLink44.ReadWNP(row3);
                        tableKarDokLink44.ReadSyGrWNP(row3);
                        tableKarDokLink44.ReadKRSTPlusNrInw(row3);
                        tableKarDokLink44.ReadRokPlusmiec(row3);
                    }
                    else
                    {
                        tableKarDokLink44.ResetIdentity();
                        tableKarDokLink44.Rok.Rok = parent.PAR_Rok.Rok;
                        tableKarDokLink44.Mies.Miesiac = parent.PAR_Mc.Miesiac;
                        tableKarDokLink44.SyZak.SY_zakladu_Z = tableDokPrzerz.PartSyZak.SY_zakladu_Z;
                        tableKarDokLink44.KRST.KRST = tableDokPrzerz.KRST.KRST;
                        tableKarDokLink44.NrInw.S_Indeks = tableDokPrzerz.NrInw.S_Indeks;
                        tableKarDokLink44.RodzOper = "P";
                        tableKarDokLink44.SyDok.SY_dokumentu_Z = tableDokPrzerz.SyDok.SY_dokumentu_Z;
                        tableKarDokLink44.NrDok.NR_dokumentu = tableDokPrzerz.NrDok.NR_dokumentu;
                        tableKarDokLink44.DzWyst.Data = tableDokPrzerz.DzWyst.Data;
                        tableKarDokLink44.WPPrzych.S_Kwota = tableAMNKaSTraLink11.WPBrutto;
                        tableKarDokLink44.UmPrzych.S_Kwota = tableAMNKaSTraLink11.UmNarast;
                        tableKarDokLink44.AmBilPrzych.S_Kwota = tableAMNKaSTraLink11.AmBilNarast;
                        tableKarDokLink44.AmPodPrzych.S_Kwota = tableAMNKaSTraLink11.AmPodNarast;
                        tableKarDokLink44.WNP.Tak_Nie_P = tableAMNKaSTraLink11.WskWNP;
                        tableKarDokLink44.SyGrWNP.SySlownik = tableAMNKaSTraLink11.WskWNP
                         ?  tableAMNKaSTraLink11.SyGrWNP
                         :  Language.Str(Numbers.div(tableDokPrzerz.KRST.KRST - tableDokPrzerz.KRST.KRST % 100, 100),"#");
                        tableKarDokLink44.KRSTPlusNrInw = Language.Str(tableAMNKaSTraLink11.KRST,"#3P0Z0") + tableAMNKaSTraLink11.NrInw;
                        tableKarDokLink44.RokPlusmiec = parent.PAR_Rok.Rok  * 100 + parent.PAR_Mc.Miesiac ;
                    }
                }
            }
            else
            {
                // In create mode no Dok_Przerz row is read. Identities are cleared, and every
                // Dok_Przerz field is set to zero, an empty string or Dates.InitialDate, which
                // gives a blank record to fill in.
                tableDokPrzerz.ResetIdentity();
                tableAMNKaSTraLink11.ResetIdentity();
                tableKarDokLink24.ResetIdentity();
                tableKarDokLink44.ResetIdentity();
                tableDokPrzerz.Rok.Rok = 0;
                tableDokPrzerz.Mc.Miesiac = 0;
                tableDokPrzerz.SyZak.SY_zakladu_Z = 0;
                tableDokPrzerz.PartSyZak.SY_zakladu_Z = 0;
                tableDokPrzerz.KRST.KRST = 0;
                tableDokPrzerz.NrInw.S_Indeks = "";
                tableDokPrzerz.SyDok.SY_dokumentu_Z = "";
                tableDokPrzerz.NrDok.NR_dokumentu = 0;
                tableDokPrzerz.DzWyst.Data = Dates.InitialDate;
                tableDokPrzerz.NrKol.Nr_kolejny = 0;
                
                // чтение AMNKaS/Tra
                if (DataSource11tableAMNKaSTra != null)
                {
                    // The lookups still run, with the blank keys: year 0, month 0, KRST 0 and an
                    // empty NrInw. Whatever matches those keys is loaded; otherwise defaults are
                    // built.
                    DataSource11tableAMNKaSTra.AddQuery("RokMin",
                        tableAMNKaSTraLink11.PrepareRok(tableDokPrzerz.Rok.Rok));
                    DataSource11tableAMNKaSTra.AddQuery("RokMax",
                        tableAMNKaSTraLink11.PrepareRok(tableDokPrzerz.Rok.Rok));
                    DataSource11tableAMNKaSTra.AddQuery("MiesiacMin",
                        tableAMNKaSTraLink11.PrepareMiesiac(tableDokPrzerz.Mc.Miesiac));
                    DataSource11tableAMNKaSTra.AddQuery("MiesiacMax",
                        tableAMNKaSTraLink11.PrepareMiesiac(tableDokPrzerz.Mc.Miesiac));
                    DataSource11tableAMNKaSTra.AddQuery("KRSTMin",
                        tableAMNKaSTraLink11.PrepareKRST(tableDokPrzerz.KRST.KRST));
                    DataSource11tableAMNKaSTra.AddQuery("KRSTMax",
                        tableAMNKaSTraLink11.PrepareKRST(tableDokPrzerz.KRST.KRST));
                    DataSource11tableAMNKaSTra.AddQuery("NrInwMin",
                        tableAMNKaSTraLink11.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource11tableAMNKaSTra.AddQuery("NrInwMax",
                        tableAMNKaSTraLink11.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource11tableAMNKaSTra.ReinitSource();
                }
                if (DataSource11tableAMNKaSTra != null)
                {
                    if (DataSource11tableAMNKaSTra.HasRow(0))
                    {
                        DataRowView row4 = DataSource11tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink11.ReadIdentity(row4);
                        tableAMNKaSTraLink11.ReadRok(row4);
                        tableAMNKaSTraLink11.ReadMiesiac(row4);
                        tableAMNKaSTraLink11.ReadKRST(row4);
                        tableAMNKaSTraLink11.ReadNrInw(row4);
                        tableAMNKaSTraLink11.ReadWPBrutto(row4);
                        tableAMNKaSTraLink11.ReadUmNarast(row4);
                        tableAMNKaSTraLink11.ReadAmBilNarast(row4);
                        tableAMNKaSTraLink11.ReadAmPodNarast(row4);
                        tableAMNKaSTraLink11.ReadWskWNP(row4);
                        tableAMNKaSTraLink11.ReadSyGrWNP(row4);
                    }
                    else
                    {
                        tableAMNKaSTraLink11.ResetIdentity();
                        tableAMNKaSTraLink11.Rok = 0;
                        tableAMNKaSTraLink11.Miesiac = 0;
                        tableAMNKaSTraLink11.KRST = 0;
                        tableAMNKaSTraLink11.NrInw = "";
                        tableAMNKaSTraLink11.WPBrutto = 0;
                        tableAMNKaSTraLink11.UmNarast = 0;
                        tableAMNKaSTraLink11.AmBilNarast = 0;
                        tableAMNKaSTraLink11.AmPodNarast = 0;
                        tableAMNKaSTraLink11.WskWNP = false;
                        tableAMNKaSTraLink11.SyGrWNP = "";
                    }
                }
                
                // чтение Kar_Dok
                if (DataSource24tableKarDok != null)
                {
                    // The Kar_Dok year and month still come from the parent in create mode, even
                    // though the Dok_Przerz year and month were just set to 0.
                    DataSource24tableKarDok.AddQuery("RokMin",
                        tableKarDokLink24.PrepareRok(parent.PAR_Rok.Rok));
                    DataSource24tableKarDok.AddQuery("RokMax",
                        tableKarDokLink24.PrepareRok(parent.PAR_Rok.Rok));
                    DataSource24tableKarDok.AddQuery("MiesMin",
                        tableKarDokLink24.PrepareMies(parent.PAR_Mc.Miesiac));
                    DataSource24tableKarDok.AddQuery("MiesMax",
                        tableKarDokLink24.PrepareMies(parent.PAR_Mc.Miesiac));
                    DataSource24tableKarDok.AddQuery("SyZakMin",
                        tableKarDokLink24.PrepareSyZak(tableDokPrzerz.SyZak.SY_zakladu_Z));
                    DataSource24tableKarDok.AddQuery("SyZakMax",
                        tableKarDokLink24.PrepareSyZak(tableDokPrzerz.SyZak.SY_zakladu_Z));
                    DataSource24tableKarDok.AddQuery("KRSTMin",
                        tableKarDokLink24.PrepareKRST(tableDokPrzerz.KRST.KRST));
                    DataSource24tableKarDok.AddQuery("KRSTMax",
                        tableKarDokLink24.PrepareKRST(tableDokPrzerz.KRST.KRST));
                    DataSource24tableKarDok.AddQuery("NrInwMin",
                        tableKarDokLink24.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource24tableKarDok.AddQuery("NrInwMax",
                        tableKarDokLink24.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource24tableKarDok.AddQuery("RodzOperMin",
                        tableKarDokLink24.PrepareRodzOper("R"));
                    DataSource24tableKarDok.AddQuery("RodzOperMax",
                        tableKarDokLink24.PrepareRodzOper("R"));
                    DataSource24tableKarDok.AddQuery("SyDokMin",
                        tableKarDokLink24.PrepareSyDok(tableDokPrzerz.SyDok.SY_dokumentu_Z));
                    DataSource24tableKarDok.AddQuery("SyDokMax",
                        tableKarDokLink24.PrepareSyDok(tableDokPrzerz.SyDok.SY_dokumentu_Z));
                    DataSource24tableKarDok.AddQuery("NrDokMin",
                        tableKarDokLink24.PrepareNrDok(tableDokPrzerz.NrDok.NR_dokumentu));
                    DataSource24tableKarDok.AddQuery("NrDokMax",
                        tableKarDokLink24.PrepareNrDok(tableDokPrzerz.NrDok.NR_dokumentu));
                    DataSource24tableKarDok.ReinitSource();
                }
                if (DataSource24tableKarDok != null)
                {
                    if (DataSource24tableKarDok.HasRow(0))
                    {
                        DataRowView row5 = DataSource24tableKarDok.ReadRow(0);
                        tableKarDokLink24.ReadIdentity(row5);
                        tableKarDokLink24.ReadRok(row5);
                        tableKarDokLink24.ReadMies(row5);
                        tableKarDokLink24.ReadSyZak(row5);
                        tableKarDokLink24.ReadKRST(row5);
                        tableKarDokLink24.ReadNrInw(row5);
                        tableKarDokLink24.ReadRodzOper(row5);
                        tableKarDokLink24.ReadSyDok(row5);
                        tableKarDokLink24.ReadNrDok(row5);
                        tableKarDokLink24.ReadDzWyst(row5);
                        tableKarDokLink24.ReadWPRozch(row5);
                        tableKarDokLink24.ReadUmRozch(row5);
                        tableKarDokLink24.ReadAmBilRozch(row5);
                        tableKarDokLink24.ReadAmPodRozch(row5);
                        tableKarDokLink24.ReadKRSTPlusNrInw(row5);
                        tableKarDokLink24.ReadRokPlusmiec(row5);
                        tableKarDokLink24.ReadWNP(row5);
                        tableKarDokLink24.ReadSyGrWNP(row5);
                    }
                    else
                    {
                        tableKarDokLink24.ResetIdentity();
                        tableKarDokLink24.Rok.Rok = parent.PAR_Rok.Rok;
                        tableKarDokLink24.Mies.Miesiac = parent.PAR_Mc.Miesiac;
                        tableKarDokLink24.SyZak.SY_zakladu_Z = tableDokPrzerz.SyZak.SY_zakladu_Z;
                        tableKarDokLink24.KRST.KRST = tableDokPrzerz.KRST.KRST;
                        tableKarDokLink24.NrInw.S_Indeks = tableDokPrzerz.NrInw.S_Indeks;
                        tableKarDokLink24.RodzOper = "R";
                        tableKarDokLink24.SyDok.SY_dokumentu_Z = tableDokPrzerz.SyDok.SY_dokumentu_Z;
                        tableKarDokLink24.NrDok.NR_dokumentu = tableDokPrzerz.NrDok.NR_dokumentu;
                        tableKarDokLink24.DzWyst.Data = tableDokPrzerz.DzWyst.Data;
                        tableKarDokLink24.WPRozch.S_Kwota = tableAMNKaSTraLink11.WPBrutto;
                        tableKarDokLink24.UmRozch.S_Kwota = tableAMNKaSTraLink11.UmNarast;
                        tableKarDokLink24.AmBilRozch.S_Kwota = tableAMNKaSTraLink11.AmBilNarast;
                        tableKarDokLink24.AmPodRozch.S_Kwota = tableAMNKaSTraLink11.AmPodNarast;
                        tableKarDokLink24.KRSTPlusNrInw = Language.Str(tableAMNKaSTraLink11.KRST,"#3P0Z0") + tableAMNKaSTraLink11.NrInw;
                        tableKarDokLink24.RokPlusmiec = parent.PAR_Rok.Rok  * 100 + parent.PAR_Mc.Miesiac ;
                        tableKarDokLink24.WNP.Tak_Nie_P = tableAMNKaSTraLink11.WskWNP;
                        tableKarDokLink24.SyGrWNP.SySlownik = tableAMNKaSTraLink11.WskWNP
                         ?  tableAMNKaSTraLink11.SyGrWNP
                         :  Language.Str(Numbers.div(tableDokPrzerz.KRST.KRST - tableDokPrzerz.KRST.KRST % 100, 100),"#");
                    }
                }
                
                // чтение Kar_Dok
                if (DataSource44tableKarDok != null)
                {
                    // Second link in create mode, queried with PartSyZak 0 and RodzOper "P".
                    DataSource44tableKarDok.AddQuery("RokMin",
                        tableKarDokLink44.PrepareRok(parent.PAR_Rok.Rok));
                    DataSource44tableKarDok.AddQuery("RokMax",
                        tableKarDokLink44.PrepareRok(parent.PAR_Rok.Rok));
                    DataSource44tableKarDok.AddQuery("MiesMin",
                        tableKarDokLink44.PrepareMies(parent.PAR_Mc.Miesiac));
                    DataSource44tableKarDok.AddQuery("MiesMax",
                        tableKarDokLink44.PrepareMies(parent.PAR_Mc.Miesiac));
                    DataSource44tableKarDok.AddQuery("SyZakMin",
                        tableKarDokLink44.PrepareSyZak(tableDokPrzerz.PartSyZak.SY_zakladu_Z));
                    DataSource44tableKarDok.AddQuery("SyZakMax",
                        tableKarDokLink44.PrepareSyZak(tableDokPrzerz.PartSyZak.SY_zakladu_Z));
                    DataSource44tableKarDok.AddQuery("KRSTMin",
                        tableKarDokLink44.PrepareKRST(tableDokPrzerz.KRST.KRST));
                    DataSource44tableKarDok.AddQuery("KRSTMax",
                        tableKarDokLink44.PrepareKRST(tableDokPrzerz.KRST.KRST));
                    DataSource44tableKarDok.AddQuery("NrInwMin",
                        tableKarDokLink44.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource44tableKarDok.AddQuery("NrInwMax",
                        tableKarDokLink44.PrepareNrInw(tableDokPrzerz.NrInw.S_Indeks));
                    DataSource44tableKarDok.AddQuery("RodzOperMin",
                        tableKarDokLink44.PrepareRodzOper("P"));
                    DataSource44tableKarDok.AddQuery("RodzOperMax",
                        tableKarDokLink44.PrepareRodzOper("P"));
                    DataSource44tableKarDok.AddQuery("SyDokMin",
                        tableKarDokLink44.PrepareSyDok(tableDokPrzerz.SyDok.SY_dokumentu_Z));
                    DataSource44tableKarDok.AddQuery("SyDokMax",
                        tableKarDokLink44.PrepareSyDok(tableDokPrzerz.SyDok.SY_dokumentu_Z));
                    DataSource44tableKarDok.AddQuery("NrDokMin",
                        tableKarDokLink44.PrepareNrDok(tableDokPrzerz.NrDok.NR_dokumentu));
                    DataSource44tableKarDok.AddQuery("NrDokMax",
                        tableKarDokLink44.PrepareNrDok(tableDokPrzerz.NrDok.NR_dokumentu));
                    DataSource44tableKarDok.ReinitSource();
                }
                if (DataSource44tableKarDok != null)
                {
                    if (DataSource44tableKarDok.HasRow(0))
                    {
                        DataRowView row6 = DataSource44tableKarDok.ReadRow(0);
                        tableKarDokLink44.ReadIdentity(row6);
                        tableKarDokLink44.ReadRok(row6);
                        tableKarDokLink44.ReadMies(row6);
                        tableKarDokLink44.ReadSyZak(row6);
                        tableKarDokLink44.ReadKRST(row6);
                        tableKarDokLink44.ReadNrInw(row6);
                        tableKarDokLink44.ReadRodzOper(row6);
                        tableKarDokLink44.ReadSyDok(row6);
                        tableKarDokLink44.ReadNrDok(row6);
                        tableKarDokLink44.ReadDzWyst(row6);
                        tableKarDokLink44.ReadWPPrzych(row6);
                        tableKarDokLink44.ReadUmPrzych(row6);
                        tableKarDokLink44.ReadAmBilPrzych(row6);
                        tableKarDokLink44.ReadAmPodPrzych(row6);
                        tableKarDokLink44.ReadWNP(row6);
                        tableKarDokLink44.ReadSyGrWNP(row6);
                        tableKarDokLink44.ReadKRSTPlusNrInw(row6);
                        tableKarDokLink44.ReadRokPlusmiec(row6);
                    }
                    else
                    {
                        tableKarDokLink44.ResetIdentity();
                        tableKarDokLink44.Rok.Rok = parent.PAR_Rok.Rok;
                        tableKarDokLink44.Mies.Miesiac = parent.PAR_Mc.Miesiac;
                        tableKarDokLink44.SyZak.SY_zakladu_Z = tableDokPrzerz.PartSyZak.SY_zakladu_Z;
                        tableKarDokLink44.KRST.KRST = tableDokPrzerz.KRST.KRST;
                        tableKarDokLink44.NrInw.S_Indeks = tableDokPrzerz.NrInw.S_Indeks;
                        tableKarDokLink44.RodzOper = "P";
                        tableKarDokLink44.SyDok.SY_dokumentu_Z = tableDokPrzerz.SyDok.SY_dokumentu_Z;
                        tableKarDokLink44.NrDok.NR_dokumentu = tableDokPrzerz.NrDok.NR_dokumentu;
                        tableKarDokLink44.DzWyst.Data = tableDokPrzerz.DzWyst.Data;
                        tableKarDokLink44.WPPrzych.S_Kwota = tableAMNKaSTraLink11.WPBrutto;
                        tableKarDokLink44.UmPrzych.S_Kwota = tableAMNKaSTraLink11.UmNarast;
                        tableKarDokLink44.AmBilPrzych.S_Kwota = tableAMNKaSTraLink11.AmBilNarast;
                        tableKarDokLink44.AmPodPrzych.S_Kwota = tableAMNKaSTraLink11.AmPodNarast;
                        tableKarDokLink44.WNP.Tak_Nie_P = tableAMNKaSTraLink11.WskWNP;
                        tableKarDokLink44.SyGrWNP.SySlownik = tableAMNKaSTraLink11.WskWNP
                         ?  tableAMNKaSTraLink11.SyGrWNP
                         :  Language.Str(Numbers.div(tableDokPrzerz.KRST.KRST - tableDokPrzerz.KRST.KRST % 100, 100),"#");
                        tableKarDokLink44.KRSTPlusNrInw = Language.Str(tableAMNKaSTraLink11.KRST,"#3P0Z0") + tableAMNKaSTraLink11.NrInw;
                        tableKarDokLink44.RokPlusmiec = parent.PAR_Rok.Rok  * 100 + parent.PAR_Mc.Miesiac ;
                    }
                }
            }
            // Both branches reach this point after all lookups, and the handlers are re-attached
            // before success is reported.
            RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Проверка, попадают ли данные в рабочую область
        /// </summary>
        /// <returns>результат</returns>
        private bool Range()
        {
            // A record is in the work area when at least one of the four AMNKaS/Tra amounts is
            // non-zero. If all four are zero, which includes the cleared state when no AMNKaS/Tra
            // row matched, Range returns false. For example, WPBrutto 0, UmNarast 0, AmBilNarast 0
            // and AmPodNarast 12 give true.
            if ( !(tableAMNKaSTraLink11.WPBrutto != 0)
                && !(tableAMNKaSTraLink11.UmNarast != 0)
                && !(tableAMNKaSTraLink11.AmBilNarast != 0)
                && !(tableAMNKaSTraLink11.AmPodNarast != 0)
            )
            {
                // не попадает в рабочую область
                return false;
            }
            // попадает в рабочую область
            return true;
        }
        
        /// <summary>
        /// Перехват нажатий клавиш
        /// </summary>
        /// <param name="sendKeyBack">Передать ключ обратно</param>
        /// <returns>Завершить работу модуля</returns>
        virtual public bool ProcessKeys(bool sendKeyBack)
        {
            // Handles one key from the shared buffer per pass and then calls itself for the next
            // one. The buffer is drained until it is empty, CanAcceptKeys refuses, or a next-field
            // move with sendKeyBack false returns true; those returns leave before the recursive
            // call at the end.
            try
            {
                // When ExecutionControl reports that keys cannot be taken, checked against
                // recordInitControl, nothing is consumed.
                if (!executionControl.CanAcceptKeys(this, this.recordInitControl))
                {
                    return false;
                }
                
                // DisableKeys stays set while the key is handled, and the finally block clears it
                // on every return path and on exceptions.
                executionControl.DisableKeys = true;
                
                // Peeking first means an empty buffer ends the loop without consuming anything.
                string key = Keyboard.PeekKeyBuffer();
                if (string.IsNullOrEmpty(key))
                {
                    return false;
                }
                
                // get from keyboard - otherwise it will be sent again
                key = Keyboard.PoolKeyBuffer();
                
                // variables related to main program must be processed
                // locally and removed from key stream
                if (Main_Program.Main_Program.This.ProcessKeys(key, this))
                {
                    // The main program consumed the key, so null marks it as handled for the
                    // checks below.
                    key = null;
                }
                
                // Close ends the stage and consumes the key.
                if (Keyboard.IsEventKey(key, EventDefs.EventClose))
                {
                    Terminate();
                    key = null;
                }
                
                // ОТКАЗ
                if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
                {
                    // Cancel reopens all sources and reloads the first row. If no row comes back,
                    // the stage terminates.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }
                
                // передача управления головной программе
                if (Keyboard.IsEventKey(key, EventDefs.EventExit))
                {
                    // Exit hands control back to the main program by terminating this stage.
                    Terminate();
                    key = null;
                }
                
                // обновление данных
                if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
                {
                    // Refresh reopens the sources and reloads the first row in the same way as
                    // Cancel.
                    InitDatabase();
                    if (RowLoadData(0))
                    {
                        BindControls();
                    }
                    else
                    {
                        Terminate();
                    }
                    key = null;
                }
                
                // For previous field, if the active control does not take the key itself, a
                // Shift+Tab is sent to move focus back.
                if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        Keyboard.SendShiftTabKey();
                    }
                    key = null;
                }
                
                // For next field, if the active control does not use the key, focus moves forward
                // with wrap-around. When called with sendKeyBack false, as from KeyDown, a
                // successful move makes the method return true at once without draining further
                // keys.
                if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(key, this.ActiveControl))
                    {
                        if (this.SelectNextControl(
                                this.ActiveControl,  true, true, true, true ) && !sendKeyBack)
                        {
                            return true;
                        }
                    }
                    key = null;
                }
                
                // Keys not consumed above go through the global handler, and whatever it returns
                // is re-sent when sendKeyBack is set.
                key = GlobalEventHandler.HandleGlobalEvents(key);
                
                if (sendKeyBack && key != null)
                {
                    Keyboard.SendKeys(key);
                }
            }
            finally
            {
                executionControl.DisableKeys = false;
            }
            // Recursive call for the next buffered key; each level then returns false, so draining
            // the buffer ends in false.
            ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// Runs when the ExecutionControl invokes FormInitMethod and does nothing without a parent.
        /// Otherwise it registers the task in FormStack and opens the sources. It then reads rows
        /// 0, 1, 2 and so on through RowLoadData, checks Range for each, and for in-range rows runs
        /// the record lifecycle and writes the tables according to the mode.
        /// </summary>
        private void InitializeForm()
        {
            if (this.Parent != null)
            {
                FormStack.Stack.Add(executionControl);
                
                InitDatabase();
                
                // The loop ends at the first false from RowLoadData: either there is no Dok_Przerz
                // row at i, or parent.v_esc is set after the first row. In create mode
                // DataInitialize reports success for every i, so only v_esc ends the loop.
                for (int i = 0; RowLoadData(i); i++)
                {
                    // проверка, попадают ли данные в рабочую область
                    if (Range())
                    {
                        // Rows outside the range are skipped entirely, with no key handling and no
                        // writes.
                        RowInitialize();
                        RowContent();
                        RowFinalize();
                        // Create mode inserts the Dok_Przerz record and updates AMNKaS/Tra;
                        // update, select and delete modes follow below. All four modes call Write
                        // on both Kar_Dok rows, whether those rows were read or built as defaults.
                        if (executionControl.IsCreateMode)
                        {
                            tableDokPrzerz.Insert();
                            tableAMNKaSTraLink11.Update();
                            tableKarDokLink24.Write();
                            tableKarDokLink44.Write();
                        }
                        if (executionControl.IsUpdateMode)
                        {
                            tableDokPrzerz.Update();
                            tableAMNKaSTraLink11.Update();
                            tableKarDokLink24.Write();
                            tableKarDokLink44.Write();
                        }
                        // Select mode leaves Dok_Przerz and AMNKaS/Tra untouched and writes only
                        // the two Kar_Dok rows.
                        if (executionControl.IsSelectMode)
                        {
                            tableKarDokLink24.Write();
                            tableKarDokLink44.Write();
                        }
                        // Delete mode removes the Dok_Przerz record but still updates AMNKaS/Tra
                        // and writes both Kar_Dok rows.
                        if (executionControl.IsDeleteMode)
                        {
                            tableDokPrzerz.Delete();
                            tableAMNKaSTraLink11.Update();
                            tableKarDokLink24.Write();
                            tableKarDokLink44.Write();
                        }
                        // Called once for each in-range record, after its writes.
                        executionControl.ApplicationEvents();
                    }
                }
                
                // After the last row the stage terminates and leaves the FormStack. IsActive is
                // cleared again, although Terminate has already cleared it.
                Terminate();
                FormStack.Stack.Remove(executionControl);
                executionControl.IsActive = false;
            }
        }
        
        /// <param name="sender">Объект, инициировавший событие</param>
        /// <param name="e">Параметры события</param>
        private void IV_Dok_MT_Load(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// GUI.
        /// </summary>
        /// <param name="tabIndex">Tab index</param>
        /// <param name="direction">Направление прохождения информации
        /// По возрастанию индексов табуляции - true</param>
        /// <param name="keyboard">Направление движения - клавиатура
        /// /мышь - по умолчанию - true /param>
        /// <returns>
        /// false - прервать связывание главной программой true -
        /// продолжить связывание главной программой
        /// </returns>
        virtual public bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            // Reaching recordFinalizeControl, the last tab stop at index 65, wraps focus around.
            // The nested call with tab index 0 does not match 65 and returns true at once, and
            // then focus moves to the first tab stop of this control. Any other tab index passes
            // straight through.
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                PerformGUI(0
                , true
                , true
                );
                SelectNextControl(this, true, true, true, true);
            }
            // This is the only return, so the main program always continues its own binding.
            return true;
        }
        
        /// <summary>
        /// Нажатие кнопки на клавиатуре
        /// </summary>
        /// <param name="sender">Объект, инициировавший событие</param>
        /// <param name="e">Параметры события
        /// </param>
        private void IV_Dok_MT_KeyDown(object sender, KeyEventArgs e)
        {
            // Puts the pressed key into the shared keyboard buffer and then drains the buffer with
            // sendKeyBack false, so unhandled keys are not re-sent.
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        
        /// <summary>
        /// Wrapper with the EventHandler signature so field update events can subscribe to
        /// BindControls; the sender and arguments are ignored.
        /// </summary>
        virtual public void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        
        /// <summary>
        /// Copies the current Dok_Przerz values into the four editors, writing only values that
        /// differ. It returns at once before Run has created the ExecutionControl and whenever
        /// binding is switched off, as during DataInitialize.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
            {
                return;
            }
            
            // SY_dokumentu_Z
            
            EdittableDokPrzerz_SyDok_SY_dokumentu_Z.ReadOnly = executionControl.IsSelectMode;
            string EdittableDokPrzerz_SyDok_SY_dokumentu_Zstring
             = tableDokPrzerz.SyDok.SY_dokumentu_Z;
            EdittableDokPrzerz_SyDok_SY_dokumentu_Z.SetTextIfDifferent(EdittableDokPrzerz_SyDok_SY_dokumentu_Zstring);
            
            // NR_dokumentu
            
            EdittableDokPrzerz_NrDok_NR_dokumentu.ReadOnly = executionControl.IsSelectMode;
            // Integer fields are shown through decimal NumberEditors and cast back to int in the
            // Validated handlers.
            decimal EdittableDokPrzerz_NrDok_NR_dokumentudecimal
             = (decimal)tableDokPrzerz.NrDok.NR_dokumentu;
            EdittableDokPrzerz_NrDok_NR_dokumentu.SetValueIfDifferent(EdittableDokPrzerz_NrDok_NR_dokumentudecimal);
            
            // KRST
            
            EdittableDokPrzerz_KRST_KRST.ReadOnly = executionControl.IsSelectMode;
            decimal EdittableDokPrzerz_KRST_KRSTdecimal
             = (decimal)tableDokPrzerz.KRST.KRST;
            EdittableDokPrzerz_KRST_KRST.SetValueIfDifferent(EdittableDokPrzerz_KRST_KRSTdecimal);
            
            // S_Indeks
            EdittableDokPrzerz_NrInw_S_Indeks.Mask = parent.v_pic;
            // All four editors are set read-only in select mode, so their Validated handlers skip
            // the write-back there.
            EdittableDokPrzerz_NrInw_S_Indeks.ReadOnly = executionControl.IsSelectMode;
            string EdittableDokPrzerz_NrInw_S_Indekssstring
             = tableDokPrzerz.NrInw.S_Indeks;
            EdittableDokPrzerz_NrInw_S_Indeks.SetTextIfDifferent(EdittableDokPrzerz_NrInw_S_Indekssstring);
            
            Runtime.UpdateActiveControl(this);
        }
        
        /// <summary>
        /// Activation event handling method
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void EdittableDokPrzerz_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
        {
            // Records the entered editor as the current control. The status line is cleared when
            // HasControlChanged reports that focus moved to a different control.
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Postprocess method
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void EdittableDokPrzerz_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
        {
            // Writes a value back only when binding is on, the editor is enabled and writable, and
            // IsUserModified is set.
            if (executionControl.BindControls
            && EdittableDokPrzerz_SyDok_SY_dokumentu_Z.Enabled
            && !EdittableDokPrzerz_SyDok_SY_dokumentu_Z.ReadOnly
            && EdittableDokPrzerz_SyDok_SY_dokumentu_Z.IsUserModified)
            {
                // Assigning the field raises its update event, and Update_SyDokTableDokPrzerz then
                // reloads both Kar_Dok rows and rebinds the editors.
                tableDokPrzerz.SyDok.SY_dokumentu_Z = EdittableDokPrzerz_SyDok_SY_dokumentu_Z.Text;
            }
            
            // PreviousControl and CurrentControl are set before ExecuteFlow runs, and ExecuteFlow
            // receives the sender and the newly active control.
            executionControl.PreviousControl = this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z;
            executionControl.CurrentControl = this.ActiveControl;
            
            // переключение по  onselect / постпроцесс
            executionControl.ExecuteFlow
            (this // текущая форма
            , (Control)sender // источник переключения
            , this.ActiveControl );
        }
        
        /// <summary>
        /// Activation event handling method
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void EdittableDokPrzerz_NrDok_NR_dokumentu_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Postprocess method
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void EdittableDokPrzerz_NrDok_NR_dokumentu_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls
            && EdittableDokPrzerz_NrDok_NR_dokumentu.Enabled
            && !EdittableDokPrzerz_NrDok_NR_dokumentu.ReadOnly
            && EdittableDokPrzerz_NrDok_NR_dokumentu.IsUserModified)
            {
                // The editor's range of 0..999999 fits in int. The assignment triggers
                // Update_NrDokTableDokPrzerz.
                tableDokPrzerz.NrDok.NR_dokumentu = (int)EdittableDokPrzerz_NrDok_NR_dokumentu.Value;
            }
            
            executionControl.PreviousControl = this.EdittableDokPrzerz_NrDok_NR_dokumentu;
            executionControl.CurrentControl = this.ActiveControl;
            
            // переключение по  onselect / постпроцесс
            executionControl.ExecuteFlow
            (this // текущая форма
            , (Control)sender // источник переключения
            , this.ActiveControl );
        }
        
        /// <summary>
        /// Activation event handling method
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void EdittableDokPrzerz_KRST_KRST_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Postprocess method
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void EdittableDokPrzerz_KRST_KRST_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls
            && EdittableDokPrzerz_KRST_KRST.Enabled
            && !EdittableDokPrzerz_KRST_KRST.ReadOnly
            && EdittableDokPrzerz_KRST_KRST.IsUserModified)
            {
                // The range of 0..999 fits in int. The assignment triggers
                // Update_KRSTTableDokPrzerz, which reloads AMNKaS/Tra and both Kar_Dok rows.
                tableDokPrzerz.KRST.KRST = (int)EdittableDokPrzerz_KRST_KRST.Value;
            }
            
            executionControl.PreviousControl = this.EdittableDokPrzerz_KRST_KRST;
            executionControl.CurrentControl = this.ActiveControl;
            
            // переключение по  onselect / постпроцесс
            executionControl.ExecuteFlow
            (this // текущая форма
            , (Control)sender // источник переключения
            , this.ActiveControl );
        }
        
        /// <summary>
        /// Activation event handling method
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void EdittableDokPrzerz_NrInw_S_Indeks_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;
            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }
        
        /// <summary>
        /// Postprocess method
        /// \param sender Объект, инициировавший событие
        /// \param e аргументы события
        /// </summary>
        private void EdittableDokPrzerz_NrInw_S_Indeks_Validated(object sender, EventArgs e)
        {
            if (executionControl.BindControls
            && EdittableDokPrzerz_NrInw_S_Indeks.Enabled
            && !EdittableDokPrzerz_NrInw_S_Indeks.ReadOnly
            && EdittableDokPrzerz_NrInw_S_Indeks.IsUserModified)
            {
                // The assignment triggers Update_NrInwTableDokPrzerz, which reloads all three
                // linked rows.
                tableDokPrzerz.NrInw.S_Indeks = EdittableDokPrzerz_NrInw_S_Indeks.Text;
            }
            
            executionControl.PreviousControl = this.EdittableDokPrzerz_NrInw_S_Indeks;
            executionControl.CurrentControl = this.ActiveControl;
            
            // переключение по  onselect / постпроцесс
            executionControl.ExecuteFlow
            (this // текущая форма
            , (Control)sender // источник переключения
            , this.ActiveControl );
        }
        
        /// <summary>
        /// Runs the flow when focus leaves the hidden record-init control, passing null as the
        /// source. A repeated departure from the same sender is ignored because PreviousControl is
        /// set to that sender here.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            // переключение по  onselect / постпроцесс
            if ( executionControl.PreviousControl != sender )
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = this.ActiveControl;
                executionControl.ExecuteFlow
                (this
                , (Control)null
                , executionControl.CurrentControl );
            }
        }
        
        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Release the resources
        /// </summary>
        /// <param name="disposing">true if managed resources should
        /// be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            // Standard WinForms disposal of the designer component container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for designer support - 
        /// do not modify - the contents of this method
        /// with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelIV = new KMPRuntime.UI.WideLabel();
            this.LabelEtap_Dokumenty_przesuniec = new KMPRuntime.UI.WideLabel();
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
            this.EdittableDokPrzerz_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
            this.EdittableDokPrzerz_KRST_KRST = new KMPRuntime.UI.NumberEditor();
            this.EdittableDokPrzerz_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // "LabelIV"
            // 
            this.LabelIV.AllowBreak = true;
            this.LabelIV.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelIV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.LabelIV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelIV.Location = new System.Drawing.Point(5, 0);
            this.LabelIV.Name = "LabelIV";
            this.LabelIV.Size = new System.Drawing.Size(10, 13);
            this.LabelIV.TabIndex = 0;
            this.LabelIV.TabStop = false;
            this.LabelIV.Text = "IV";
            // 
            // "LabelEtap_Dokumenty_przesuniec"
            // 
            this.LabelEtap_Dokumenty_przesuniec.AllowBreak = true;
            this.LabelEtap_Dokumenty_przesuniec.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEtap_Dokumenty_przesuniec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.LabelEtap_Dokumenty_przesuniec.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEtap_Dokumenty_przesuniec.Location = new System.Drawing.Point(25, 0);
            this.LabelEtap_Dokumenty_przesuniec.Name = "LabelEtap_Dokumenty_przesuniec";
            this.LabelEtap_Dokumenty_przesuniec.Size = new System.Drawing.Size(135, 13);
            this.LabelEtap_Dokumenty_przesuniec.TabIndex = 0;
            this.LabelEtap_Dokumenty_przesuniec.TabStop = false;
            this.LabelEtap_Dokumenty_przesuniec.Text = "Etap - Dokumenty przesunięć";
            // 
            // "EdittableDokPrzerz_SyDok_SY_dokumentu_Z"
            // 
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(200, 0);
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z.Mask = "UUU";
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z.Name = "EdittableDokPrzerz_SyDok_SY_dokumentu_Z";
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(28, 15);
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z.TabIndex = 7;
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z.TabStop = true;
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z.Enter += new System.EventHandler(EdittableDokPrzerz_SyDok_SY_dokumentu_Z_Enter);
            this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z.Validated += new System.EventHandler(EdittableDokPrzerz_SyDok_SY_dokumentu_Z_Validated);
            // 
            // "EdittableDokPrzerz_NrDok_NR_dokumentu"
            // 
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.Location = new System.Drawing.Point(235, 0);
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.Maximum = new decimal(new int[] { 999999,0,0,0 });
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.Minimum = new decimal(new int[] { 0,0,0,0 });
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.Name = "EdittableDokPrzerz_NrDok_NR_dokumentu";
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.Size = new System.Drawing.Size(49, 15);
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.TabIndex = 8;
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.TabStop = true;
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.Enter += new System.EventHandler(EdittableDokPrzerz_NrDok_NR_dokumentu_Enter);
            this.EdittableDokPrzerz_NrDok_NR_dokumentu.Validated += new System.EventHandler(EdittableDokPrzerz_NrDok_NR_dokumentu_Validated);
            // 
            // "EdittableDokPrzerz_KRST_KRST"
            // 
            this.EdittableDokPrzerz_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableDokPrzerz_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokPrzerz_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokPrzerz_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableDokPrzerz_KRST_KRST.Location = new System.Drawing.Point(295, 0);
            this.EdittableDokPrzerz_KRST_KRST.Maximum = new decimal(new int[] { 999,0,0,0 });
            this.EdittableDokPrzerz_KRST_KRST.Minimum = new decimal(new int[] { 0,0,0,0 });
            this.EdittableDokPrzerz_KRST_KRST.Name = "EdittableDokPrzerz_KRST_KRST";
            this.EdittableDokPrzerz_KRST_KRST.Size = new System.Drawing.Size(28, 15);
            this.EdittableDokPrzerz_KRST_KRST.TabIndex = 5;
            this.EdittableDokPrzerz_KRST_KRST.TabStop = true;
            this.EdittableDokPrzerz_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableDokPrzerz_KRST_KRST.Enter += new System.EventHandler(EdittableDokPrzerz_KRST_KRST_Enter);
            this.EdittableDokPrzerz_KRST_KRST.Validated += new System.EventHandler(EdittableDokPrzerz_KRST_KRST_Validated);
            // 
            // "EdittableDokPrzerz_NrInw_S_Indeks"
            // 
            this.EdittableDokPrzerz_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EdittableDokPrzerz_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableDokPrzerz_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableDokPrzerz_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            this.EdittableDokPrzerz_NrInw_S_Indeks.Location = new System.Drawing.Point(345, 0);
            this.EdittableDokPrzerz_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
            this.EdittableDokPrzerz_NrInw_S_Indeks.Name = "EdittableDokPrzerz_NrInw_S_Indeks";
            this.EdittableDokPrzerz_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
            this.EdittableDokPrzerz_NrInw_S_Indeks.TabIndex = 6;
            this.EdittableDokPrzerz_NrInw_S_Indeks.TabStop = true;
            this.EdittableDokPrzerz_NrInw_S_Indeks.Enter += new System.EventHandler(EdittableDokPrzerz_NrInw_S_Indeks_Enter);
            this.EdittableDokPrzerz_NrInw_S_Indeks.Validated += new System.EventHandler(EdittableDokPrzerz_NrInw_S_Indeks_Validated);
            // 
            // "recordFinalizeControl"
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 65;
            this.recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
            // 
            // "recordInitControl"
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // "IV_Dok_MT"
            // 
            this.Name = "IV_Dok_MT";
            this.Text = "IV Dok MT";
            this.AutoScroll = true;
            this.Click += new System.EventHandler(IV_Dok_MT_Click);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Location = new System.Drawing.Point(0, 104);
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Load += new System.EventHandler(IV_Dok_MT_Load);
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.ClientSize = new System.Drawing.Size(440, 20);
            
            this.Controls.Add(this.EdittableDokPrzerz_NrInw_S_Indeks);
            this.Controls.Add(this.EdittableDokPrzerz_KRST_KRST);
            this.Controls.Add(this.EdittableDokPrzerz_NrDok_NR_dokumentu);
            this.Controls.Add(this.EdittableDokPrzerz_SyDok_SY_dokumentu_Z);
            this.Controls.Add(this.LabelEtap_Dokumenty_przesuniec);
            this.Controls.Add(this.LabelIV);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
