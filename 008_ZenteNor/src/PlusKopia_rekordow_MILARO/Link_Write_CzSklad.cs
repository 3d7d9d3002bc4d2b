/*
 * Copies one tableAMCzSkl record, the row its CzSklad parent has just loaded, into
 * tableCzSklad_KOPLink0. DataInitialize looks up an existing copy by the full key Rok, Miesiac,
 * KRST, NrInw and NrCzSkl taken from the parent's row. If a copy is found its values are read in;
 * otherwise the key fields are seeded from the parent and the other fields are defaulted.
 * RowInitialize then overwrites every non-key field with the parent's values, and Run calls Write.
 * The parent builds and runs a new instance for each of its rows.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusKopia_rekordow_MILARO
{
    public class Link_Write_CzSklad
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public CzSklad parent;

        /// <summary>
        /// Set up once in InitDatabase without parameters. DataInitialize gives it the parent's key
        /// values and reinitialises it.
        /// </summary>
        private DataEngine DataSource0tableCzSklad_KOP;

        public TableCzSklad_KOP tableCzSklad_KOPLink0 = new TableCzSklad_KOP();

        public Link_Write_CzSklad()
        {
            RegisterFields();
        }

        /// <summary>
        /// RowInitialize and DataInitialize both read parent.tableAMCzSkl, so an instance made with
        /// the parameterless constructor cannot run until parent is set.
        /// </summary>
        public Link_Write_CzSklad(CzSklad parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableCzSklad_KOPLink0.RegisterRok(reflect);
            tableCzSklad_KOPLink0.RegisterMiesiac(reflect);
            tableCzSklad_KOPLink0.RegisterKRST(reflect);
            tableCzSklad_KOPLink0.RegisterNrInw(reflect);
            tableCzSklad_KOPLink0.RegisterNrCzSkl(reflect);
            tableCzSklad_KOPLink0.RegisterDSP(reflect);
            tableCzSklad_KOPLink0.RegisterNazwa(reflect);
            tableCzSklad_KOPLink0.RegisterIlo(reflect);
            tableCzSklad_KOPLink0.RegisterCena(reflect);
            tableCzSklad_KOPLink0.RegisterWPBrutto(reflect);
            tableCzSklad_KOPLink0.RegisterUmNarast(reflect);
            tableCzSklad_KOPLink0.RegisterSyDost(reflect);
            tableCzSklad_KOPLink0.RegisterWskRozchCa(reflect);
            tableCzSklad_KOPLink0.RegisterDzZakup(reflect);
            tableCzSklad_KOPLink0.RegisterDzPrzych(reflect);
            tableCzSklad_KOPLink0.RegisterDzRozch(reflect);
            tableCzSklad_KOPLink0.RegisterDzEkspl(reflect);
            tableCzSklad_KOPLink0.RegisterRokProd(reflect);
            tableCzSklad_KOPLink0.RegisterMcProd(reflect);
            tableCzSklad_KOPLink0.RegisterNrFabr(reflect);
            tableCzSklad_KOPLink0.RegisterOpis1(reflect);
            tableCzSklad_KOPLink0.RegisterOpis2(reflect);
        }

        private void ResetDirty()
        {
            tableCzSklad_KOPLink0.ResetDirty();
        }

        public static Link_Write_CzSklad Provide(CzSklad parentControl)
        {
            return new Link_Write_CzSklad(parentControl);
        }

        /// <summary>
        /// Copies only the 17 non-key columns. DataInitialize has already made Rok, Miesiac, KRST,
        /// NrInw and NrCzSkl match the parent, either through the filter on the row it read or by
        /// seeding them. Ilo, SyDost, RokProd and McProd are cast from decimal to int, which drops
        /// any fraction (12.7 becomes 12) and throws OverflowException for values outside the int
        /// range.
        /// </summary>
        private void RowInitialize()
        {
            tableCzSklad_KOPLink0.DSP.DSP = parent.tableAMCzSkl.DSP;
            tableCzSklad_KOPLink0.Nazwa.NZ_asortymentu = parent.tableAMCzSkl.Nazwa;
            tableCzSklad_KOPLink0.Ilo = (int)(parent.tableAMCzSkl.Ilo);
            tableCzSklad_KOPLink0.Cena.S_Kwota = parent.tableAMCzSkl.Cena;
            tableCzSklad_KOPLink0.WPBrutto.S_Kwota = parent.tableAMCzSkl.WPBrutto;
            tableCzSklad_KOPLink0.UmNarast.S_Kwota = parent.tableAMCzSkl.UmNarast;
            tableCzSklad_KOPLink0.SyDost.Konto_anal_ = (int)(parent.tableAMCzSkl.SyDost);
            tableCzSklad_KOPLink0.WskRozchCa.Tak_Nie_P = parent.tableAMCzSkl.WskRozchCa;
            tableCzSklad_KOPLink0.DzZakup = parent.tableAMCzSkl.DzZakup;
            tableCzSklad_KOPLink0.DzPrzych = parent.tableAMCzSkl.DzPrzych;
            tableCzSklad_KOPLink0.DzRozch = parent.tableAMCzSkl.DzRozch;
            tableCzSklad_KOPLink0.DzEkspl = parent.tableAMCzSkl.DzEkspl;
            tableCzSklad_KOPLink0.RokProd.Rok = (int)(parent.tableAMCzSkl.RokProd);
            tableCzSklad_KOPLink0.McProd.Miesiac = (int)(parent.tableAMCzSkl.McProd);
            tableCzSklad_KOPLink0.NrFabr.NrFabr = parent.tableAMCzSkl.NrFabr;
            tableCzSklad_KOPLink0.Opis1.S_Opis = parent.tableAMCzSkl.Opis1;
            tableCzSklad_KOPLink0.Opis2.S_Opis = parent.tableAMCzSkl.Opis2;
        }

        private void InitDatabase()
        {
            // Uses the same 22 columns as the parent's table, so every field of the record can be
            // carried over.
            tableCzSklad_KOPLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,DSP,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SyDost,WskRozchCa,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
            tableCzSklad_KOPLink0.CreateTable();
            // Each term compares a key column with a parameter that DataInitialize fills from the
            // parent's current record.
            tableCzSklad_KOPLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrCzSkl = @NrCzSklMin)");
            tableCzSklad_KOPLink0.SetOrder(tableCzSklad_KOPLink0.GetKey(1, true));
            // Unlike the parent, it does not call InitSource here. DataInitialize supplies the
            // parameters and then calls ReinitSource.
            DataSource0tableCzSklad_KOP = tableCzSklad_KOPLink0.GetSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // The body runs at most once. When the call for RowNumber 0 passes the early check, it
            // sets CurrentDataRow to 0. On RowNumber 1, CurrentDataRow is no longer -1 and
            // DataSource_EOF is true, so RowLoadData returns false.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // Each mode that is set leads to a Write call, including delete mode; this class
                // never calls Insert, Update or Delete on the copy table.
                if (executionControl.IsCreateMode)
                    tableCzSklad_KOPLink0.Write();
                if (executionControl.IsUpdateMode)
                    tableCzSklad_KOPLink0.Write();
                if (executionControl.IsSelectMode)
                    tableCzSklad_KOPLink0.Write();
                if (executionControl.IsDeleteMode)
                    tableCzSklad_KOPLink0.Write();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Does nothing, so the parent's Terminate and CloseForm calls end here.
        /// </summary>
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Because DataInitialize always returns true, this returns true only when the early check
        /// lets the call through. The CurrentDataRow value set on that path is what makes the next
        /// call stop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool SkipRow;
            bool DataSource_EOF = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (DataSource_EOF)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            SkipRow = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (SkipRow)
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
        /// Always returns true. It looks up the copy for the parent's current key and then either
        /// reads that copy or seeds a new record.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Clears the identity first. If the source is null, nothing else is set here, and
            // RowInitialize still fills the non-key fields.
            tableCzSklad_KOPLink0.ResetIdentity();
            if (DataSource0tableCzSklad_KOP != null)
            {
                // Parent numbers are cast to decimal before each Prepare call, while NrInw is
                // passed as a string. Each Min and Max pair gets the same value.
                DataSource0tableCzSklad_KOP.AddQuery("RokMin", tableCzSklad_KOPLink0.PrepareRok((decimal)(parent.tableAMCzSkl.Rok)));
                DataSource0tableCzSklad_KOP.AddQuery("RokMax", tableCzSklad_KOPLink0.PrepareRok((decimal)(parent.tableAMCzSkl.Rok)));
                DataSource0tableCzSklad_KOP.AddQuery("MiesiacMin", tableCzSklad_KOPLink0.PrepareMiesiac((decimal)(parent.tableAMCzSkl.Miesiac)));
                DataSource0tableCzSklad_KOP.AddQuery("MiesiacMax", tableCzSklad_KOPLink0.PrepareMiesiac((decimal)(parent.tableAMCzSkl.Miesiac)));
                DataSource0tableCzSklad_KOP.AddQuery("KRSTMin", tableCzSklad_KOPLink0.PrepareKRST((decimal)(parent.tableAMCzSkl.KRST)));
                DataSource0tableCzSklad_KOP.AddQuery("KRSTMax", tableCzSklad_KOPLink0.PrepareKRST((decimal)(parent.tableAMCzSkl.KRST)));
                DataSource0tableCzSklad_KOP.AddQuery("NrInwMin", tableCzSklad_KOPLink0.PrepareNrInw(parent.tableAMCzSkl.NrInw));
                DataSource0tableCzSklad_KOP.AddQuery("NrInwMax", tableCzSklad_KOPLink0.PrepareNrInw(parent.tableAMCzSkl.NrInw));
                DataSource0tableCzSklad_KOP.AddQuery("NrCzSklMin", tableCzSklad_KOPLink0.PrepareNrCzSkl((decimal)(parent.tableAMCzSkl.NrCzSkl)));
                DataSource0tableCzSklad_KOP.AddQuery("NrCzSklMax", tableCzSklad_KOPLink0.PrepareNrCzSkl((decimal)(parent.tableAMCzSkl.NrCzSkl)));
                // ReinitSource runs after all ten parameters are set, so the lookup uses the
                // current parent key.
                DataSource0tableCzSklad_KOP.ReinitSource();
            }
            if (DataSource0tableCzSklad_KOP != null)
            {
                // Only row 0 is read, so if several rows match, the first one in GetKey(1, true)
                // order is used.
                if (DataSource0tableCzSklad_KOP.HasRow(0))
                {
                    DataRowView R = DataSource0tableCzSklad_KOP.ReadRow(0);
                    tableCzSklad_KOPLink0.ReadIdentity(R);
                    tableCzSklad_KOPLink0.ReadRok(R);
                    tableCzSklad_KOPLink0.ReadMiesiac(R);
                    tableCzSklad_KOPLink0.ReadKRST(R);
                    tableCzSklad_KOPLink0.ReadNrInw(R);
                    tableCzSklad_KOPLink0.ReadNrCzSkl(R);
                    tableCzSklad_KOPLink0.ReadDSP(R);
                    tableCzSklad_KOPLink0.ReadNazwa(R);
                    tableCzSklad_KOPLink0.ReadIlo(R);
                    tableCzSklad_KOPLink0.ReadCena(R);
                    tableCzSklad_KOPLink0.ReadWPBrutto(R);
                    tableCzSklad_KOPLink0.ReadUmNarast(R);
                    tableCzSklad_KOPLink0.ReadSyDost(R);
                    tableCzSklad_KOPLink0.ReadWskRozchCa(R);
                    tableCzSklad_KOPLink0.ReadDzZakup(R);
                    tableCzSklad_KOPLink0.ReadDzPrzych(R);
                    tableCzSklad_KOPLink0.ReadDzRozch(R);
                    tableCzSklad_KOPLink0.ReadDzEkspl(R);
                    tableCzSklad_KOPLink0.ReadRokProd(R);
                    tableCzSklad_KOPLink0.ReadMcProd(R);
                    tableCzSklad_KOPLink0.ReadNrFabr(R);
                    tableCzSklad_KOPLink0.ReadOpis1(R);
                    tableCzSklad_KOPLink0.ReadOpis2(R);
                }
                else
                {
                    // No copy exists yet, so the key fields are taken from the parent, with
                    // numbers cast from decimal to int. Every other column is defaulted here and
                    // then overwritten by RowInitialize before Write.
                    tableCzSklad_KOPLink0.ResetIdentity();
                    tableCzSklad_KOPLink0.Rok.Rok = (int)(parent.tableAMCzSkl.Rok);
                    tableCzSklad_KOPLink0.Miesiac.Miesiac = (int)(parent.tableAMCzSkl.Miesiac);
                    tableCzSklad_KOPLink0.KRST.KRST = (int)(parent.tableAMCzSkl.KRST);
                    tableCzSklad_KOPLink0.NrInw.S_Indeks = parent.tableAMCzSkl.NrInw;
                    tableCzSklad_KOPLink0.NrCzSkl.NrCzSkl = (int)(parent.tableAMCzSkl.NrCzSkl);
                    tableCzSklad_KOPLink0.DSP.DSP = "";
                    tableCzSklad_KOPLink0.Nazwa.NZ_asortymentu = "";
                    tableCzSklad_KOPLink0.Ilo = 0;
                    tableCzSklad_KOPLink0.Cena.S_Kwota = 0;
                    tableCzSklad_KOPLink0.WPBrutto.S_Kwota = 0;
                    tableCzSklad_KOPLink0.UmNarast.S_Kwota = 0;
                    tableCzSklad_KOPLink0.SyDost.Konto_anal_ = 0;
                    tableCzSklad_KOPLink0.WskRozchCa.Tak_Nie_P = false;
                    tableCzSklad_KOPLink0.DzZakup = Dates.InitialDate;
                    tableCzSklad_KOPLink0.DzPrzych = Dates.InitialDate;
                    tableCzSklad_KOPLink0.DzRozch = Dates.InitialDate;
                    tableCzSklad_KOPLink0.DzEkspl = Dates.InitialDate;
                    tableCzSklad_KOPLink0.RokProd.Rok = 0;
                    tableCzSklad_KOPLink0.McProd.Miesiac = 0;
                    tableCzSklad_KOPLink0.NrFabr.NrFabr = "";
                    tableCzSklad_KOPLink0.Opis1.S_Opis = "";
                    tableCzSklad_KOPLink0.Opis2.S_Opis = "";
                }
            }
            return true;
        }

        /// <summary>
        /// Always returns false and handles no keys.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
