/*
 * Finds the table row keyed by RokS, GrNum and NrDok from four levels up the parent chain, the
 * year and month of parent.v_data_AKT.Data, and NrKol from two levels up. It writes that row back
 * with KRST, NrInw and UdzialProcent refreshed. Run puts an ExecutionControl on FormStack,
 * configures the table through InitDatabase and loops over RowLoadData. RowLoadData's
 * DataInitialize either reads the match into tableDefKontMPKLink1 or prefills the keys.
 * RowInitialize then fills the remaining fields and Write persists them. v_konto_jest tells
 * RowInitialize whether a row was found.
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
    public partial class Zapis_RPlusGPlusN_1
    {
        /// <summary>
        /// Assigned only by InitDatabase. While it is null, DataInitialize skips both the query and
        /// the read, leaving v_konto_jest unchanged.
        /// </summary>
        private DataEngine DataSource1tableDefKontMPK = null ;    // Silnik bazodanowy
        /*
         +---------------------------------------------------------------------------+
         | Inicjalizacja ekranu. Wczytanie zmiennych na ekran.                       |
         +---------------------------------------------------------------------------+
        */

        private void RowInitialize ()
                {
            // Only a row that DataInitialize did not find gets its six filter keys refilled; a
            // found row keeps the keys it was read with.
            if (!v_konto_jest)
            {
            // These values equal the query parameters in DataInitialize, so a new row carries the
            // key it was searched by.
            tableDefKontMPKLink1.RokS.Rok=parent.parent.parent.parent.v0_Rok.Rok;
            tableDefKontMPKLink1.GrNum=parent.parent.parent.parent.PAR_GrNum;
            tableDefKontMPKLink1.NrDok.NR_dokumentu=parent.parent.parent.parent.PAR_NrDok.NR_dokumentu;
            tableDefKontMPKLink1.Rok.Rok=parent.v_data_AKT.Data.Year;
            tableDefKontMPKLink1.Mies.Miesiac=Dates.Month(parent.v_data_AKT.Data);
            tableDefKontMPKLink1.NrKol.Numer=parent.parent.v_nr_kol_dod.Numer;
                      }
             // KRST and NrInw are not in the filter, so they are set from four levels up for found
             // and new rows alike. This replaces both the table values and the 0 and empty string
             // set on no match.
             tableDefKontMPKLink1.KRST.KRST=parent.parent.parent.parent.PAR_KRST;
             tableDefKontMPKLink1.NrInw.S_Indeks=parent.parent.parent.parent.PAR_NrInw.S_Indeks;
             // MPKSKUP and MPKNSKUP are blanked on every pass, whether or not the row existed.
             tableDefKontMPKLink1.MPKSKUP="";
             tableDefKontMPKLink1.MPKNSKUP="";
             // The share is 100 minus parent.parent.v_udzialy_bez_000.S_Procent. For example, 20
             // there stores 80 and 100 stores 0. It overwrites whatever was read.
             tableDefKontMPKLink1.UdzialProcent=100-parent.parent.v_udzialy_bez_000.S_Procent;   //vvvv  || Tabela MPK - uzupełnienie konta N.

               }
        private void InitDatabase()
        {
        
        
               // The column order matches RegisterFields and the Read sequence in DataInitialize,
               // with the filter keys first.
               tableDefKontMPKLink1.SetFields("RokS,GrNum,NrDok,Rok,Mies,NrKol,KRST,NrInw,MPKSKUP,MPKNSKUP,UdzialProcent");
               tableDefKontMPKLink1.CreateTable();
               // The filter matches six key columns using only the Min parameters. KRST and NrInw
               // are not matched, so rows differing only in those columns fall under one lookup.
               tableDefKontMPKLink1.SetWhereFilter ("(RokS = @RokSMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (NrKol = @NrKolMin)" );
               // The key returned for index 2 sets the result order, which decides which match
               // becomes row 0 when several exist.
               tableDefKontMPKLink1.SetOrder(tableDefKontMPKLink1.GetKey(2,true));

            // DataInitialize needs this engine; without a prior InitDatabase call it stays null
            // and no lookup happens.
            DataSource1tableDefKontMPK = tableDefKontMPKLink1.GetSource();

        }
        /*
         +---------------------------------------------------------------------------+
         | Blok pętli głównej programu.                                              |
         +---------------------------------------------------------------------------+
        */

        public virtual void Run ()
                {
                     // A fresh control is created per run. Its mode flags pick the Write calls,
                     // and its CurrentDataRow decides when RowLoadData stops.
                     executionControl = new ExecutionControl('M',true,true,true,true);
                     FormStack.Stack.Add(executionControl);
                     InitDatabase();
                    // The loop stops at the first false from RowLoadData; RowNumber counts passes
                    // from 0.
                    for (int RowNumber = 0; RowLoadData (RowNumber); RowNumber++)
                    {
                        RowInitialize ();
                        // The checks are independent, so Write runs once for each of the four mode
                        // flags that is true.
                        if (executionControl.IsCreateMode) tableDefKontMPKLink1.Write();
                        if (executionControl.IsUpdateMode) tableDefKontMPKLink1.Write();
                        if (executionControl.IsSelectMode) tableDefKontMPKLink1.Write();
                        if (executionControl.IsDeleteMode) tableDefKontMPKLink1.Write();
                        // Events are processed after the write and before the next load attempt.
                        executionControl.ApplicationEvents();
                    }
                    // Terminate runs before the control is taken off FormStack, so an override
                    // still finds it there.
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
                    // Keys stay disabled while loading and are enabled again before each return.
                    executionControl.DisableKeys =  true;
                    Boolean RetVal;
		    Boolean FileEOF = true;

                    // FileEOF is always true, so any CurrentDataRow other than -1 ends the loop
                    // here. The first load sets it to 0, which limits Run to at most one row.
                    if ((executionControl.CurrentDataRow != -1))
		    	{
                        if (FileEOF)
			    {
                            executionControl.DisableKeys =  false;
			    return false;
			    }
                        }

                    RetVal = DataInitialize(RowNumber);
                    // Stored before the result is checked, so the next call stops either way.
                    executionControl.CurrentDataRow = RowNumber;
                    if (RetVal)
			    {
                            // Clearing dirty flags after the load means values assigned by
                            // DataInitialize, v_konto_jest included, are not treated as edits.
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
              // Identity is cleared before each lookup. ReadIdentity restores it for a found row,
              // and the no-match branch clears it again.
              tableDefKontMPKLink1.ResetIdentity();
             
                        if(DataSource1tableDefKontMPK!=null) 
                            {
						// The Min and Max parameters for each of the six keys get the same value,
						// from the sources RowInitialize uses for new rows.
						DataSource1tableDefKontMPK.AddQuery("RokSMin",tableDefKontMPKLink1.PrepareRokS(parent.parent.parent.parent.v0_Rok.Rok));
						DataSource1tableDefKontMPK.AddQuery("RokSMax",tableDefKontMPKLink1.PrepareRokS(parent.parent.parent.parent.v0_Rok.Rok));
						DataSource1tableDefKontMPK.AddQuery("GrNumMin",tableDefKontMPKLink1.PrepareGrNum(parent.parent.parent.parent.PAR_GrNum));
						DataSource1tableDefKontMPK.AddQuery("GrNumMax",tableDefKontMPKLink1.PrepareGrNum(parent.parent.parent.parent.PAR_GrNum));
						DataSource1tableDefKontMPK.AddQuery("NrDokMin",tableDefKontMPKLink1.PrepareNrDok(parent.parent.parent.parent.PAR_NrDok.NR_dokumentu));
						DataSource1tableDefKontMPK.AddQuery("NrDokMax",tableDefKontMPKLink1.PrepareNrDok(parent.parent.parent.parent.PAR_NrDok.NR_dokumentu));
						DataSource1tableDefKontMPK.AddQuery("RokMin",tableDefKontMPKLink1.PrepareRok(parent.v_data_AKT.Data.Year));
						DataSource1tableDefKontMPK.AddQuery("RokMax",tableDefKontMPKLink1.PrepareRok(parent.v_data_AKT.Data.Year));
						DataSource1tableDefKontMPK.AddQuery("MiesMin",tableDefKontMPKLink1.PrepareMies(Dates.Month(parent.v_data_AKT.Data)));
						DataSource1tableDefKontMPK.AddQuery("MiesMax",tableDefKontMPKLink1.PrepareMies(Dates.Month(parent.v_data_AKT.Data)));
						DataSource1tableDefKontMPK.AddQuery("NrKolMin",tableDefKontMPKLink1.PrepareNrKol(parent.parent.v_nr_kol_dod.Numer));
						DataSource1tableDefKontMPK.AddQuery("NrKolMax",tableDefKontMPKLink1.PrepareNrKol(parent.parent.v_nr_kol_dod.Numer));
                        // ReinitSource is called once all twelve parameters are in place.
                        DataSource1tableDefKontMPK.ReinitSource();
                            }
                        
                       
                        if(DataSource1tableDefKontMPK!=null)
                            {
                        // Only row 0 is checked and RowNumber plays no part, so with several
                        // matches the first in key order is used.
                        if(DataSource1tableDefKontMPK.HasRow(0))
                               {
				// The identity and all eleven SetFields columns are copied into the record, in
				// SetFields order.
				DataRowView DataSourceRow = DataSource1tableDefKontMPK.ReadRow(0);
                                    tableDefKontMPKLink1.ReadIdentity(DataSourceRow);
				tableDefKontMPKLink1.ReadRokS(DataSourceRow);
				tableDefKontMPKLink1.ReadGrNum(DataSourceRow);
				tableDefKontMPKLink1.ReadNrDok(DataSourceRow);
				tableDefKontMPKLink1.ReadRok(DataSourceRow);
				tableDefKontMPKLink1.ReadMies(DataSourceRow);
				tableDefKontMPKLink1.ReadNrKol(DataSourceRow);
				tableDefKontMPKLink1.ReadKRST(DataSourceRow);
				tableDefKontMPKLink1.ReadNrInw(DataSourceRow);
				tableDefKontMPKLink1.ReadMPKSKUP(DataSourceRow);
				tableDefKontMPKLink1.ReadMPKNSKUP(DataSourceRow);
				tableDefKontMPKLink1.ReadUdzialProcent(DataSourceRow);
                // Tells RowInitialize to keep the keys read here.
                v_konto_jest = true;
                }
                else
                    {
                         // No match: the six filter keys come from the same sources as the query,
                         // and the rest start empty or 0 until RowInitialize fills KRST, NrInw and
                         // UdzialProcent.
                         tableDefKontMPKLink1.ResetIdentity();
			     tableDefKontMPKLink1.RokS.Rok = parent.parent.parent.parent.v0_Rok.Rok;
			     tableDefKontMPKLink1.GrNum = parent.parent.parent.parent.PAR_GrNum;
			     tableDefKontMPKLink1.NrDok.NR_dokumentu = parent.parent.parent.parent.PAR_NrDok.NR_dokumentu;
			     tableDefKontMPKLink1.Rok.Rok = parent.v_data_AKT.Data.Year;
			     tableDefKontMPKLink1.Mies.Miesiac = Dates.Month(parent.v_data_AKT.Data);
			     tableDefKontMPKLink1.NrKol.Numer = parent.parent.v_nr_kol_dod.Numer;
			     tableDefKontMPKLink1.KRST.KRST = 0;
                 tableDefKontMPKLink1.NrInw.S_Indeks = "";
                 tableDefKontMPKLink1.MPKSKUP="";
                 tableDefKontMPKLink1.MPKNSKUP="";
                 // This zero is replaced in RowInitialize by 100 minus the parent's S_Procent.
                 tableDefKontMPKLink1.UdzialProcent=0;
                    v_konto_jest = false;
                    }
                  }                         
	    // Always returns true, with or without a data source, so whether RowLoadData continues
	    // depends only on CurrentDataRow.
	    return true;


		    }
            
    }
}
