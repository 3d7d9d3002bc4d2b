using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
    /// <summary>
    /// Lays the work file's cards (Kastra_Filtr's, a Kastra_KOP table named by Tworzenie's
    /// v_plik_filtr) out on sheets, in the order the key chosen on OnLine names (1 KRST+NrInw,
    /// 2 NrInw, 3 plant+KRST+NrInw, 4 plant+cost centre+KRST+NrInw, 5 plant+cost centre+person
    /// materially responsible+KRST+NrInw), and hands each to Link_Write_1 under the sheet number and
    /// line number it sets in Tworzenie's v_nr_akrusza and v_lp_arkusza. A new sheet begins when
    /// many sheets are chosen and the sheet holds its number of positions, or when a new subject
    /// (the key's plant, cost centre or person) gets a new sheet; lines run on across sheets, or
    /// from 1 on each sheet. Sheets are numbered on after those the list of the month already has;
    /// when a further sheet of the month is made, a card that already stands on a sheet of the
    /// month is left out.
    /// </summary>
    public class Filtr_Arkusz
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public Tworzenie parent;

        /// <summary>The work file's card in hand.</summary>
        public TableKastra_KOP tableKastra_KOP = new TableKastra_KOP();
        private DataEngine DataSourcetableKastra_KOP;
        /// <summary>The asset card of the work file's card, which Link_Write_1 copies from.</summary>
        public TableAMNKaSTra tableAMNKaSTraLink11 = new TableAMNKaSTra();
        private DataEngine DataSource11tableAMNKaSTra;
        /// <summary>The month's sheet lines: the last sheet number, and whether a card stands on one.</summary>
        public TableDalrafenInw tableDalrafenInwLink12 = new TableDalrafenInw();
        private DataEngine DataSource12tableDalrafenInw;
        private DataEngine DataSource13tableDalrafenInw;

        public Link_Write_1 TaskLink_Write_1;

        /// <summary>Positions on the current sheet and the subject the sheet was begun for.</summary>
        private int v_ile_na_arkuszu;
        private string v_podmiot = "";

        public Filtr_Arkusz() { RegisterFields(); }

        public Filtr_Arkusz(Tworzenie parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static Filtr_Arkusz Provide(Tworzenie parentControl) { return new Filtr_Arkusz(parentControl); }

        private void InitDatabase()
        {
            P_Tworzenie_arkusza_MENU p = parent.parent;
            TableKastra_KOP.SetSource(Strings.STrim(parent.v_plik_filtr.Pelny_plik));
            tableKastra_KOP.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,SyMod");
            tableKastra_KOP.CreateTable();
            int klucz = Strings.StrEquals(p.v0_Klucz, "2") ? 8 : Strings.StrEquals(p.v0_Klucz, "3") ? 3 : Strings.StrEquals(p.v0_Klucz, "4") ? 5 : Strings.StrEquals(p.v0_Klucz, "5") ? 7 : 1;
            tableKastra_KOP.SetOrder(tableKastra_KOP.GetKey(klucz, true));
            DataSourcetableKastra_KOP = tableKastra_KOP.GetSource();
            DataSourcetableKastra_KOP.InitSource();

            tableAMNKaSTraLink11.SetFields("Rok,Miesiac,KRST,NrInw,DSP,Nazwa,WPBrutto,IloCzSkl,RokProd,NrFabr");
            tableAMNKaSTraLink11.CreateTable();
            tableAMNKaSTraLink11.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink11.SetOrder(tableAMNKaSTraLink11.GetKey(1, true));
            DataSource11tableAMNKaSTra = tableAMNKaSTraLink11.GetSource();

            tableDalrafenInwLink12.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,KRST,NrInw");
            tableDalrafenInwLink12.CreateTable();
            tableDalrafenInwLink12.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin)");
            tableDalrafenInwLink12.SetOrder("NrDalrafen DESC");
            DataSource12tableDalrafenInw = tableDalrafenInwLink12.GetSource();
            tableDalrafenInwLink12.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableDalrafenInwLink12.SetOrder(tableDalrafenInwLink12.GetKey(2, true));
            DataSource13tableDalrafenInw = tableDalrafenInwLink12.GetSource();

            // The first sheet follows the last one the list of the month has.
            DataSource12tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink12.PrepareRok((decimal)p.v0_Rok.Rok));
            DataSource12tableDalrafenInw.AddQuery("MiesMin", tableDalrafenInwLink12.PrepareMies((decimal)p.v0_Mc.Miesiac));
            DataSource12tableDalrafenInw.InitSource();
            parent.v_nr_akrusza = DataSource12tableDalrafenInw.HasRow(0) ? (int)Storage.NumberToDecimal(DataSource12tableDalrafenInw.ReadRow(0)["NrDalrafen"]) : 0;
            parent.v_lp_arkusza = 0;
            v_ile_na_arkuszu = 0;
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            if (!DataSourcetableKastra_KOP.HasRow(RowNumber)) return false;
            DataRowView row = DataSourcetableKastra_KOP.ReadRow(RowNumber);
            tableKastra_KOP.ReadIdentity(row);
            tableKastra_KOP.ReadRok(row);
            tableKastra_KOP.ReadMiesiac(row);
            tableKastra_KOP.ReadKRST(row);
            tableKastra_KOP.ReadNrInw(row);
            tableKastra_KOP.ReadSyZak(row);
            tableKastra_KOP.ReadSyStan(row);
            tableKastra_KOP.ReadSyMod(row);
            executionControl.CurrentDataRow = RowNumber;
            DataSource11tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink11.PrepareRok((decimal)tableKastra_KOP.Rok.Rok));
            DataSource11tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink11.PrepareMiesiac((decimal)tableKastra_KOP.Miesiac.Miesiac));
            DataSource11tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink11.PrepareKRST((decimal)tableKastra_KOP.KRST));
            DataSource11tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink11.PrepareNrInw(tableKastra_KOP.NrInw));
            DataSource11tableAMNKaSTra.ReinitSource();
            if (DataSource11tableAMNKaSTra.HasRow(0))
            {
                DataRowView card = DataSource11tableAMNKaSTra.ReadRow(0);
                tableAMNKaSTraLink11.ReadIdentity(card);
                tableAMNKaSTraLink11.ReadDSP(card);
                tableAMNKaSTraLink11.ReadNazwa(card);
                tableAMNKaSTraLink11.ReadWPBrutto(card);
                tableAMNKaSTraLink11.ReadIloCzSkl(card);
                tableAMNKaSTraLink11.ReadRokProd(card);
                tableAMNKaSTraLink11.ReadNrFabr(card);
            }
            return true;
        }

        /// <summary>Whether the card in hand already stands on a sheet of the month.</summary>
        private bool JestNaArkuszu()
        {
            DataSource13tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink12.PrepareRok((decimal)tableKastra_KOP.Rok.Rok));
            DataSource13tableDalrafenInw.AddQuery("MiesMin", tableDalrafenInwLink12.PrepareMies((decimal)tableKastra_KOP.Miesiac.Miesiac));
            DataSource13tableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInwLink12.PrepareKRST((decimal)tableKastra_KOP.KRST));
            DataSource13tableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInwLink12.PrepareNrInw(tableKastra_KOP.NrInw));
            DataSource13tableDalrafenInw.ReinitSource();
            return DataSource13tableDalrafenInw.HasRow(0);
        }

        /// <summary>The card's sheet and line, then its sheet line written.</summary>
        private void RowInitialize()
        {
            P_Tworzenie_arkusza_MENU p = parent.parent;
            if (p.v0_Tworzyc_NastRek.Tak_Nie_P && JestNaArkuszu()) return;
            string podmiot = Strings.StrEquals(p.v0_Klucz, "3") ? Language.Str(tableKastra_KOP.SyZak.SY_zakladu_Z, "###")
                : Strings.StrEquals(p.v0_Klucz, "4") ? Language.Str(tableKastra_KOP.SyZak.SY_zakladu_Z, "###") + Language.Str(tableKastra_KOP.SyStan.Konto_anal_, "#######")
                : Strings.StrEquals(p.v0_Klucz, "5") ? Language.Str(tableKastra_KOP.SyZak.SY_zakladu_Z, "###") + Language.Str(tableKastra_KOP.SyStan.Konto_anal_, "#######") + Language.Str(tableKastra_KOP.SyMod.Konto_anal_, "#######")
                : "";
            bool nowy = v_ile_na_arkuszu == 0
                || (Strings.StrEquals(p.v0_JedenWiele_Arkus, "W") && v_ile_na_arkuszu >= p.v0_Poz_na_arkusz)
                || (p.v0_PodmArkusz.Tak_Nie_P && !Strings.StrEquals(podmiot, v_podmiot));
            if (nowy)
            {
                parent.v_nr_akrusza = parent.v_nr_akrusza + 1;
                v_ile_na_arkuszu = 0;
                if (Strings.StrEquals(p.v0_Numer_narastod_1, "O")) parent.v_lp_arkusza = 0;
            }
            v_podmiot = podmiot;
            v_ile_na_arkuszu = v_ile_na_arkuszu + 1;
            parent.v_lp_arkusza = parent.v_lp_arkusza + 1;
            if (TaskLink_Write_1 != null) TaskLink_Write_1.Terminate();
            TaskLink_Write_1 = Link_Write_1.Provide(this);
            TaskLink_Write_1.Run();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            TableKastra_KOP.ResetSource();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (TaskLink_Write_1 != null) TaskLink_Write_1.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskLink_Write_1 != null) TaskLink_Write_1.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskLink_Write_1 != null) TaskLink_Write_1.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
