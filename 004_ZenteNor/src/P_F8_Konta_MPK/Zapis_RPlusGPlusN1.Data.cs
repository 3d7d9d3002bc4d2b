/*
 * Finds one table row whose key is built from the parent chain: the year and month of
 * parent.v_data_AKT.Data, KRST and NrInw from four levels up, and NrKol from two levels up. It
 * then writes that row back with its share recomputed. Run puts an ExecutionControl on FormStack
 * and calls InitDatabase to configure the table and get its DataEngine. It then loops over
 * RowLoadData, whose DataInitialize either reads the match into tableDefKontMPKLink1 or prefills
 * the keys. RowInitialize adjusts the fields and Write persists them. v_konto_jest carries "row
 * found" from DataInitialize to RowInitialize.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Database;

namespace ZenteNor.P_F8_Konta_MPK
{
    public partial class Zapis_RPlusMPlusKRSTPlusInwPlusnr_1
    {
        /// <summary>
        /// Stays null until InitDatabase assigns it. While it is null, DataInitialize neither
        /// queries nor reads, so the record keeps what ResetIdentity left and v_konto_jest stays
        /// unchanged.
        /// </summary>
        private DataEngine DataSource1tableDefKontMPK = null ;    // Silnik bazodanowy
        /*
         +---------------------------------------------------------------------------+
         | Inicjalizacja ekranu. Wczytanie zmiennych na ekran.                       |
         +---------------------------------------------------------------------------+
        */

        private void RowInitialize ()
        {
            // v_konto_jest is false only when DataInitialize found no row. In that case the five
            // key columns are refilled from the parent chain; a found row keeps the keys read from
            // the table.
            if (!v_konto_jest)
            {
               tableDefKontMPKLink1.Rok.Rok=parent.v_data_AKT.Data.Year;
               tableDefKontMPKLink1.Mies.Miesiac=Dates.Month(parent.v_data_AKT.Data);
               // These are the same sources DataInitialize passes as query parameters, so a newly
               // created row carries exactly the key it was searched by.
               tableDefKontMPKLink1.KRST.KRST=parent.parent.parent.parent.PAR_KRST;
               tableDefKontMPKLink1.NrInw.S_Indeks=parent.parent.parent.parent.PAR_NrInw.S_Indeks;
               tableDefKontMPKLink1.NrKol.Numer=parent.parent.v_nr_kol_dod.Numer;
                      }
             // Runs for found and new rows alike, so MPKSKUP and MPKNSKUP values read from the
             // table are blanked before the write.
             tableDefKontMPKLink1.MPKSKUP="";
             tableDefKontMPKLink1.MPKNSKUP="";
             // The share is the remainder to 100 of parent.parent.v_udzialy_bez_000.S_Procent. For
             // example, 35 there gives 65 here, and 0 gives 100. It overwrites any value read from
             // the table.
             tableDefKontMPKLink1.UdzialProcent=100-parent.parent.v_udzialy_bez_000.S_Procent;
        }
        private void InitDatabase()
        {


            // The column order here matches the Register calls in RegisterFields and the Read
            // calls in DataInitialize.
            tableDefKontMPKLink1.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent,RokS,GrNum,NrDok");
            tableDefKontMPKLink1.CreateTable();
            // The filter references only the Min parameters, so a lookup matches rows equal on all
            // five key columns.
            tableDefKontMPKLink1.SetWhereFilter ("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)" );
            tableDefKontMPKLink1.SetOrder(tableDefKontMPKLink1.GetKey(1,true));

            // Fetched after the table is configured. DataInitialize does nothing with the table
            // unless this engine is non-null.
            DataSource1tableDefKontMPK = tableDefKontMPKLink1.GetSource();

        }
        /*
         +---------------------------------------------------------------------------+
         | Blok pętli głównej programu.                                              |
         +---------------------------------------------------------------------------+
        */

        public virtual void Run ()
        {
            // A fresh control is created per run. Its mode flags decide which Write calls fire,
            // and its CurrentDataRow decides when RowLoadData stops.
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // RowNumber starts at 0, and the loop continues while RowLoadData returns true. Each
            // pass initialises the fields, writes them and then processes events.
            for (int RowNumber = 0; RowLoadData (RowNumber); RowNumber++)
            {
                RowInitialize ();
                // The four mode checks are independent, so Write runs once for each flag that is
                // true.
                if (executionControl.IsCreateMode) tableDefKontMPKLink1.Write();
                if (executionControl.IsUpdateMode) tableDefKontMPKLink1.Write();
                if (executionControl.IsSelectMode) tableDefKontMPKLink1.Write();
                if (executionControl.IsDeleteMode) tableDefKontMPKLink1.Write();
                // Pending application events are handled after the write and before the next
                // RowLoadData call.
                executionControl.ApplicationEvents();
            }
            // Terminate is virtual, so an override runs while the control is still on FormStack.
            Terminate ();
            FormStack.Stack.Remove(executionControl);
        }
        /*
         +---------------------------------------------------------------------------+
         | Blok zakończenia programu.                                                |
         +---------------------------------------------------------------------------+
        */

        public virtual void Terminate ()
        {
        }
        public virtual void CloseForm ()
        {
        }
        /*
         +---------------------------------------------------------------------------+
         | Ładowanie danych do zmiennych.                                            |
         +---------------------------------------------------------------------------+
        */

        public virtual Boolean RowLoadData (int RowNumber)
        {
            // Keys are disabled for the whole load and re-enabled on every return path.
            executionControl.DisableKeys =  true;
            Boolean RetVal;
            Boolean FileEOF = true;

            // FileEOF is fixed at true, so any CurrentDataRow other than -1 ends the loop without
            // loading. The first load sets CurrentDataRow to 0, so the second call returns false
            // and Run processes at most one row.
            if ((executionControl.CurrentDataRow != -1))
            {
                if (FileEOF)
                {
                    executionControl.DisableKeys =  false;
                    return false;
                }
            }

            RetVal = DataInitialize(RowNumber);
            // Set before the result is checked, so the next call stops whether or not
            // DataInitialize succeeded.
            executionControl.CurrentDataRow = RowNumber;
            if (RetVal)
            {
                // Dirty flags are cleared after loading, so values assigned by DataInitialize,
                // including v_konto_jest, do not count as changes.
                ResetDirty();
                executionControl.DisableKeys =  false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys =  false;
            return false;

        }
        private Boolean DataInitialize (int RowNumber)
        {
            // Identity is cleared before each lookup. ReadIdentity sets it again for a found row,
            // and the no-match branch clears it once more.
            tableDefKontMPKLink1.ResetIdentity();



            if(DataSource1tableDefKontMPK!=null)
            {
                // Each key gets a Min and a Max parameter with the same value, taken from the
                // sources RowInitialize uses for new rows. ReinitSource follows once all ten are
                // added.
                DataSource1tableDefKontMPK.AddQuery("RokMin",tableDefKontMPKLink1.PrepareRok(parent.v_data_AKT.Data.Year));
                DataSource1tableDefKontMPK.AddQuery("RokMax",tableDefKontMPKLink1.PrepareRok(parent.v_data_AKT.Data.Year));
                DataSource1tableDefKontMPK.AddQuery("MiesMin",tableDefKontMPKLink1.PrepareMies(Dates.Month(parent.v_data_AKT.Data)));
                DataSource1tableDefKontMPK.AddQuery("MiesMax",tableDefKontMPKLink1.PrepareMies(Dates.Month(parent.v_data_AKT.Data)));
                DataSource1tableDefKontMPK.AddQuery("KRSTMin",tableDefKontMPKLink1.PrepareKRST(parent.parent.parent.parent.PAR_KRST));
                DataSource1tableDefKontMPK.AddQuery("KRSTMax",tableDefKontMPKLink1.PrepareKRST(parent.parent.parent.parent.PAR_KRST));
                DataSource1tableDefKontMPK.AddQuery("NrInwMin",tableDefKontMPKLink1.PrepareNrInw(parent.parent.parent.parent.PAR_NrInw.S_Indeks));
                DataSource1tableDefKontMPK.AddQuery("NrInwMax",tableDefKontMPKLink1.PrepareNrInw(parent.parent.parent.parent.PAR_NrInw.S_Indeks));
                DataSource1tableDefKontMPK.AddQuery("NrKolMin",tableDefKontMPKLink1.PrepareNrKol(parent.parent.v_nr_kol_dod.Numer));
                DataSource1tableDefKontMPK.AddQuery("NrKolMax",tableDefKontMPKLink1.PrepareNrKol(parent.parent.v_nr_kol_dod.Numer));
                DataSource1tableDefKontMPK.ReinitSource();
            }



            if(DataSource1tableDefKontMPK!=null)
            {
                // RowNumber plays no part here. Only row 0 of the result is examined, so with
                // several matches the first in the InitDatabase key order is taken.
                if(DataSource1tableDefKontMPK.HasRow(0))
                {
                    // The identity and every SetFields column are copied into
                    // tableDefKontMPKLink1, in SetFields order.
                    DataRowView DataSourceRow = DataSource1tableDefKontMPK.ReadRow(0);
                    tableDefKontMPKLink1.ReadIdentity(DataSourceRow);
                    tableDefKontMPKLink1.ReadRok(DataSourceRow);
                    tableDefKontMPKLink1.ReadMies(DataSourceRow);
                    tableDefKontMPKLink1.ReadKRST(DataSourceRow);
                    tableDefKontMPKLink1.ReadNrInw(DataSourceRow);
                    tableDefKontMPKLink1.ReadNrKol(DataSourceRow);
                    tableDefKontMPKLink1.ReadMPKSKUP(DataSourceRow);
                    tableDefKontMPKLink1.ReadMPKNSKUP(DataSourceRow);
                    tableDefKontMPKLink1.ReadUdzialProcent(DataSourceRow);
                    tableDefKontMPKLink1.ReadRokS(DataSourceRow);
                    tableDefKontMPKLink1.ReadGrNum(DataSourceRow);
                    tableDefKontMPKLink1.ReadNrDok(DataSourceRow);
                    // Tells RowInitialize to keep the keys read here.
                    v_konto_jest=true;
                }
                else
                {
                    // No match: the keys come from the parent chain exactly as in the query, and
                    // the non-key columns start as empty strings or 0.
                    tableDefKontMPKLink1.ResetIdentity();
                    tableDefKontMPKLink1.Rok.Rok=parent.v_data_AKT.Data.Year;
                    tableDefKontMPKLink1.Mies.Miesiac=Dates.Month(parent.v_data_AKT.Data);
                    tableDefKontMPKLink1.KRST.KRST=parent.parent.parent.parent.PAR_KRST;
                    tableDefKontMPKLink1.NrInw.S_Indeks=parent.parent.parent.parent.PAR_NrInw.S_Indeks;
                    tableDefKontMPKLink1.NrKol.Numer=parent.parent.v_nr_kol_dod.Numer;
                    tableDefKontMPKLink1.MPKSKUP="";
                    tableDefKontMPKLink1.MPKNSKUP="";
                    // This 0 does not survive, because RowInitialize always replaces UdzialProcent
                    // with 100 minus the parent's percentage.
                    tableDefKontMPKLink1.UdzialProcent=0;
                    tableDefKontMPKLink1.RokS.Rok=0;
                    tableDefKontMPKLink1.GrNum="";
                    tableDefKontMPKLink1.NrDok.NR_dokumentu=0;
                    v_konto_jest = false;
                }
            }
            // Returns true in every case, including when DataSource1tableDefKontMPK is null.
            return true;


        }

    }
}
