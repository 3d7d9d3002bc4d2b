/*
 * Loads at most one KaOpis record into a buffer of registered fields, then hands that buffer to
 * the Lin_kWriteKaOpis child task and calls the table's Update. The record is chosen by the RokS,
 * KRST and NrInw values taken from the grandparent program. Run drives the order of steps: it
 * pushes a new ExecutionControl onto FormStack, sets up the query in InitDatabase, then loops on
 * RowLoadData. RowLoadData fills the buffer through DataInitialize, either from the matching row
 * or with default values for a new record. Terminate, CloseForm and ProcessKeys forward to the
 * child task once one exists, and Run removes its execution control from FormStack at the end.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Data;
using KMPRuntime.Database;
using System.Windows.Forms;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
        /// <summary>
        /// All program state lives in instance fields: the table buffer, the field stack, the data
        /// source and the latest child task. Run must therefore be called on an instance whose
        /// parent is set, because DataInitialize reads parent.parent whenever the data source
        /// exists.
        /// </summary>
        public class KaOpis
        {
        /// <summary>
        /// Execution control (form) for program KaOpis
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Reflection module for program KaOpis
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Parent program parent(Wyc_Zmiany_opisow)
        /// Child programs: rpW_l_dokumentu200, kl_MILARO_Opis_przek_was_dlaKluczaEKWmieszkan_IT, KPL_Przek_wasnosci_wartNiepoczat_lubNabyte_dla_klucza_EKW_mieszkan_IT, kl_Przek_wasnosci_wartNabylub wartwytw400, kl_MILARO_Opispozost_dlaKluczaEKWmieszkan_IT, Lin_kWriteKaOpis, KPL_Przek_wasnosci_ulepszen_dla_klucza_EKW_mieszkan_IT, kl_Przek_wasnosci_ulepszeniawartul400
        /// </summary>
        [ParentProgram(false,true)]
        public Wyc_Zmiany_opisow parent;

        /// <summary>
        /// Service data source for table KaOpis
        /// </summary>
        private DataEngine DataSource0tableKaOpis;

        /// <summary>
        /// Inversion (LIN_K_WRITE)
        /// </summary>
        public Lin_kWriteKaOpis TaskLin_kWriteKaOpis;

        /// <summary>
        /// Class for table KaOpis
        /// </summary>
        public RalsaDex.TableKaOpis tableKaOpisLink0 = new RalsaDex.TableKaOpis();
        /// <summary>
        /// Builds the field stack but leaves parent unset, so parent must be assigned before Run
        /// reaches DataInitialize.
        /// </summary>
        public KaOpis()
        {
            RegisterFields();
        }
            
        /// <summary>
        /// Constructor, with parent control passed
        /// </summary>
        public KaOpis(Wyc_Zmiany_opisow parentControl)
        {
            // The parent is stored before registration; DataInitialize later reads its query key
            // from this parent's own parent.
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Register fields
        /// </summary>
        private void RegisterFields()
        {
            // The stack is bound to this program object, and each buffer field of tableKaOpisLink0
            // is registered into it in turn.
            reflect = new FieldStack(this,false);
            // The 47 fields are registered in the same order as the column list in InitDatabase
            // and the Read calls in DataInitialize. A new column needs a register call here, a
            // name in that list, a Read call and a default value in the new-record branch.
            tableKaOpisLink0.RegisterRokS(this.reflect);
            tableKaOpisLink0.RegisterKRST(this.reflect);
            tableKaOpisLink0.RegisterNrInw(this.reflect);
            tableKaOpisLink0.RegisterDSP(this.reflect);
            tableKaOpisLink0.RegisterNazwa(this.reflect);
            tableKaOpisLink0.RegisterSyZak(this.reflect);
            tableKaOpisLink0.RegisterSyStan(this.reflect);
            tableKaOpisLink0.RegisterSyMod(this.reflect);
            tableKaOpisLink0.RegisterOpis1(this.reflect);
            tableKaOpisLink0.RegisterOpis2(this.reflect);
            tableKaOpisLink0.RegisterOpis3(this.reflect);
            tableKaOpisLink0.RegisterSyDostaw(this.reflect);
            tableKaOpisLink0.RegisterWymiar(this.reflect);
            tableKaOpisLink0.RegisterKonstrukcja(this.reflect);
            tableKaOpisLink0.RegisterInwent(this.reflect);
            tableKaOpisLink0.RegisterWyposaz1(this.reflect);
            tableKaOpisLink0.RegisterWyposaz2(this.reflect);
            tableKaOpisLink0.RegisterDzInw(this.reflect);
            tableKaOpisLink0.RegisterDzPrzec(this.reflect);
            tableKaOpisLink0.RegisterWPPrzedPrzec(this.reflect);
            tableKaOpisLink0.RegisterUDPrzedPrzec(this.reflect);
            tableKaOpisLink0.RegisterDotacNKUPBO(this.reflect);
            tableKaOpisLink0.RegisterUlgaBO(this.reflect);
            tableKaOpisLink0.RegisterWarUlepszenia(this.reflect);
            tableKaOpisLink0.RegisterPow(this.reflect);
            tableKaOpisLink0.RegisterKub(this.reflect);
            tableKaOpisLink0.RegisterPojemnosc(this.reflect);
            tableKaOpisLink0.RegisterPojazd(this.reflect);
            tableKaOpisLink0.RegisterUbezp(this.reflect);
            tableKaOpisLink0.RegisterWskPrzychCa(this.reflect);
            tableKaOpisLink0.RegisterWskPrzychCz(this.reflect);
            tableKaOpisLink0.RegisterWskRozchCa(this.reflect);
            tableKaOpisLink0.RegisterWskRozchCz(this.reflect);
            tableKaOpisLink0.RegisterWskPrzeceny(this.reflect);
            tableKaOpisLink0.RegisterWskZmianKRST(this.reflect);
            tableKaOpisLink0.RegisterWskUzywania(this.reflect);
            tableKaOpisLink0.RegisterWskUlepszenia(this.reflect);
            tableKaOpisLink0.RegisterWskWNP(this.reflect);
            tableKaOpisLink0.RegisterRokPlanUm(this.reflect);
            tableKaOpisLink0.RegisterMiesPlanUm(this.reflect);
            tableKaOpisLink0.RegisterRokFaktUm(this.reflect);
            tableKaOpisLink0.RegisterMiesFaktUm(this.reflect);
            tableKaOpisLink0.RegisterRokProd(this.reflect);
            tableKaOpisLink0.RegisterMiesProd(this.reflect);
            tableKaOpisLink0.RegisterGrNum(this.reflect);
            tableKaOpisLink0.RegisterNrDok(this.reflect);
            tableKaOpisLink0.RegisterNotatki(this.reflect);
        }
        
        /// <summary>
        /// Reset dirty flags
        /// </summary>
        private void ResetDirty()
        {
            // Clears the table's dirty flags, so change tracking starts from the values just read
            // or defaulted.
            tableKaOpisLink0.ResetDirty();
        }
        
        /// <summary>
        /// Create a new program object with provided parent object
        /// </summary>
        public static KaOpis Provide(Wyc_Zmiany_opisow parentControl)
        {
            // Factory used to create the program with its parent; it does the same as the
            // constructor that takes a parent.
            return new KaOpis(parentControl);
        }

        /// <summary>
        /// Initialize buffer with values from source
        /// </summary>
        private void RowInitialize()
        {
            // A new child task is created for every loaded row and bound to this program,
            // replacing the reference that Terminate, CloseForm and ProcessKeys use.
            TaskLin_kWriteKaOpis = Lin_kWriteKaOpis.Provide(this);
            // The child runs inside the data loop, after DataInitialize has filled the buffer and
            // before the mode checks decide on Update.
            TaskLin_kWriteKaOpis.Run();
        }

        /// <summary>
        /// Initialize database connections
        /// </summary>
        private void InitDatabase()
        {
            // This column list must stay in step with RegisterFields and the Read calls in
            // DataInitialize. The setup runs in this order: columns, table, filter, sort order,
            // and last the source.
            tableKaOpisLink0.SetFields("RokS,KRST,NrInw,DSP,Nazwa,SyZak,SyStan,SyMod,Opis1,Opis2,Opis3,SyDostaw,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw," +
                "DzPrzec,WPPrzedPrzec,UDPrzedPrzec,DotacNKUPBO,UlgaBO,WarUlepszenia,Pow,Kub,Pojemnosc,Pojazd,Ubezp,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz," +
                "WskPrzeceny,WskZmianKRST,WskUzywania,WskUlepszenia,WskWNP,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,RokProd,MiesProd,GrNum,NrDok,Notatki");
            tableKaOpisLink0.CreateTable();
            // The filter compares each key column with its Min parameter, and DataInitialize gives
            // Min and Max the same value. With RokS 5, KRST 3 and NrInw "A1", only the row holding
            // exactly those three values qualifies.
            tableKaOpisLink0.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // Sorting uses the key that GetKey(1, true) returns. With an exact-key filter it
            // matters only if several rows match, in which case row 0 read in DataInitialize is
            // the first in this order.
            tableKaOpisLink0.SetOrder(tableKaOpisLink0.GetKey(1,true));
            
            // The source is fetched only after the filter and order are set. While it is still
            // null, DataInitialize skips both the parameters and the row read, which is why Run
            // calls InitDatabase before the loop.
            this.DataSource0tableKaOpis = this.tableKaOpisLink0.GetSource();
        }

        /// <summary>
        /// Run
        /// </summary>
        public virtual void Run()
        {
            // A new control is created on each Run. Its mode flags decide which Update calls below
            // run, and its CurrentDataRow ends the loop in RowLoadData.
            executionControl = new ExecutionControl('M',true,true,true,true);
            
            // Push execution control to form stack
            FormStack.Stack.Add(executionControl);

            // Create a database connection
            InitDatabase();
            
            // Main Data loop
            // -----------------------------------------------------------------------------
            for (int rowNum = 0;RowLoadData(rowNum);rowNum++)
            {
                // The loop body runs at most once. RowLoadData returns false as soon as
                // CurrentDataRow is anything but -1, and a load sets it to the row number, which
                // is 0 on the first pass.
                RowInitialize();

                // Create mode - insert on class INSERTRecord
                if (executionControl.IsCreateMode)
                {
                    // The three mode checks are separate ifs, so Update is called once for each
                    // mode flag that is set on the execution control.
                    tableKaOpisLink0.Update();
                }
                // Update mode - update if record have changes INSERTRecord
                if (executionControl.IsUpdateMode)
                {
                    tableKaOpisLink0.Update();
                }
                // Delete mode(Deleted is used to abort update procedure)
                if (executionControl.IsDeleteMode)
                {
                    tableKaOpisLink0.Update();
                }

                // Send application events to be processed
                executionControl.ApplicationEvents();
            }

            // Terminate program - close files, database connections, etc.
            Terminate();
            
            // Remove execution control
            FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// Terminate all running tasks and dependent programs
        /// </summary>
        public virtual void Terminate()
        {
            // A child task exists only after a row has been loaded, so the null check covers a Run
            // that loaded nothing. Only the most recently created child task is terminated.
            if (TaskLin_kWriteKaOpis != null)
            {
                TaskLin_kWriteKaOpis.Terminate();
            }
        }

        /// <summary>
        /// CloseForm
        /// </summary>
        public virtual void CloseForm()
        {
            // Forwards the close to the latest child task; before the first row load there is
            // nothing to close.
            if (TaskLin_kWriteKaOpis != null)
            {
                TaskLin_kWriteKaOpis.CloseForm();
            }
        }

        /// <summary>
        /// Load data from database into buffer.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Set flag disabling that terminal_keydown events are processed
            executionControl.DisableKeys = true;
            // DisableKeys was set to true just above, and each exit path below sets it back to
            // false before returning.
            bool returnValue;
            
            // Once a row number has been recorded, further rows are refused: with CurrentDataRow
            // at 0 after the first load, the call with RowNumber 1 returns false and ends Run's
            // loop.
            if (executionControl.CurrentDataRow != -1)
            {
                if (true)
                {
                    // Set flag allowing ANY processing of keys
                    executionControl.DisableKeys = false;
                
                    // Handline procedure has failed. Return no data row read 
                    return(false);
                }
            }

            // Initialize data
            returnValue = DataInitialize(RowNumber);

            // Set current row in transaction control to current data row number
            executionControl.CurrentDataRow = RowNumber;

            // DataInitialize returns true both when it reads a row and when it fills defaults, so
            // this branch means the buffer holds either the stored record or a blank new one.
            if (returnValue)
            {
                // Reset dirty flags for all tables after successfull data load
                ResetDirty();
            
                // Set flag allowing ANY processing of keys
                executionControl.DisableKeys = false;
            
                // Handline procedure successfull, return data row read to indicate next row
                // should be processed.
                return(true);
            }

            // Reset dirty flags for all tables after failed data load
            ResetDirty();
            
            // Set flag allowing ANY processing of keys
            executionControl.DisableKeys = false;


            // Handline procedure has failed. Return no data row read
            return(false);
        }

        /// <summary>
        /// Load data from database into buffer.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Identity is cleared first, so a buffer whose key no longer finds a row does not keep
            // the identity of an earlier read.
            this.tableKaOpisLink0.ResetIdentity();

            // Without a data source, no parameters are set and no row is read, yet the method
            // still returns true with the buffer unchanged.
            if(DataSource0tableKaOpis != null)
            {
                // The key comes from the grandparent program: RokS from PAR_Rok_S.Rok, and KRST
                // and NrInw from its tablePrzekazywanieLink13 buffer. The parameters are set
                // before ReinitSource, so the source is re-queried with the current key.
                DataSource0tableKaOpis.AddQuery("RokSMin",tableKaOpisLink0.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource0tableKaOpis.AddQuery("RokSMax",tableKaOpisLink0.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource0tableKaOpis.AddQuery("KRSTMin",tableKaOpisLink0.PrepareKRST(parent.parent.tablePrzekazywanieLink13.KRST.KRST));
                DataSource0tableKaOpis.AddQuery("KRSTMax",tableKaOpisLink0.PrepareKRST(parent.parent.tablePrzekazywanieLink13.KRST.KRST));
                DataSource0tableKaOpis.AddQuery("NrInwMin",tableKaOpisLink0.PrepareNrInw(parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));
                DataSource0tableKaOpis.AddQuery("NrInwMax",tableKaOpisLink0.PrepareNrInw(parent.parent.tablePrzekazywanieLink13.NrInw.S_Indeks));

                //Reinit source
                DataSource0tableKaOpis.ReinitSource();
            }

            // Row access
            if(DataSource0tableKaOpis != null)
            {
                // Check if there is row to read
                if (DataSource0tableKaOpis.HasRow(0))
                {
                    // Load data from database to table object
                    DataRowView currentRow = DataSource0tableKaOpis.ReadRow(0);
                    // Only row 0 is read because the filter targets a single key; the identity
                    // from that row is stored before the field values are copied into the buffer.
                    tableKaOpisLink0.ReadIdentity(currentRow);

                    // Move database fields to buffer
                    tableKaOpisLink0.ReadRokS(currentRow);
                    tableKaOpisLink0.ReadKRST(currentRow);
                    tableKaOpisLink0.ReadNrInw(currentRow);
                    tableKaOpisLink0.ReadDSP(currentRow);
                    tableKaOpisLink0.ReadNazwa(currentRow);
                    tableKaOpisLink0.ReadSyZak(currentRow);
                    tableKaOpisLink0.ReadSyStan(currentRow);
                    tableKaOpisLink0.ReadSyMod(currentRow);
                    tableKaOpisLink0.ReadOpis1(currentRow);
                    tableKaOpisLink0.ReadOpis2(currentRow);
                    tableKaOpisLink0.ReadOpis3(currentRow);
                    tableKaOpisLink0.ReadSyDostaw(currentRow);
                    tableKaOpisLink0.ReadWymiar(currentRow);
                    tableKaOpisLink0.ReadKonstrukcja(currentRow);
                    tableKaOpisLink0.ReadInwent(currentRow);
                    tableKaOpisLink0.ReadWyposaz1(currentRow);
                    tableKaOpisLink0.ReadWyposaz2(currentRow);
                    tableKaOpisLink0.ReadDzInw(currentRow);
                    tableKaOpisLink0.ReadDzPrzec(currentRow);
                    tableKaOpisLink0.ReadWPPrzedPrzec(currentRow);
                    tableKaOpisLink0.ReadUDPrzedPrzec(currentRow);
                    tableKaOpisLink0.ReadDotacNKUPBO(currentRow);
                    tableKaOpisLink0.ReadUlgaBO(currentRow);
                    tableKaOpisLink0.ReadWarUlepszenia(currentRow);
                    tableKaOpisLink0.ReadPow(currentRow);
                    tableKaOpisLink0.ReadKub(currentRow);
                    tableKaOpisLink0.ReadPojemnosc(currentRow);
                    tableKaOpisLink0.ReadPojazd(currentRow);
                    tableKaOpisLink0.ReadUbezp(currentRow);
                    tableKaOpisLink0.ReadWskPrzychCa(currentRow);
                    tableKaOpisLink0.ReadWskPrzychCz(currentRow);
                    tableKaOpisLink0.ReadWskRozchCa(currentRow);
                    tableKaOpisLink0.ReadWskRozchCz(currentRow);
                    tableKaOpisLink0.ReadWskPrzeceny(currentRow);
                    tableKaOpisLink0.ReadWskZmianKRST(currentRow);
                    tableKaOpisLink0.ReadWskUzywania(currentRow);
                    tableKaOpisLink0.ReadWskUlepszenia(currentRow);
                    tableKaOpisLink0.ReadWskWNP(currentRow);
                    tableKaOpisLink0.ReadRokPlanUm(currentRow);
                    tableKaOpisLink0.ReadMiesPlanUm(currentRow);
                    tableKaOpisLink0.ReadRokFaktUm(currentRow);
                    tableKaOpisLink0.ReadMiesFaktUm(currentRow);
                    tableKaOpisLink0.ReadRokProd(currentRow);
                    tableKaOpisLink0.ReadMiesProd(currentRow);
                    tableKaOpisLink0.ReadGrNum(currentRow);
                    tableKaOpisLink0.ReadNrDok(currentRow);
                    tableKaOpisLink0.ReadNotatki(currentRow);
                }
                else
                {
                    // New record is to be created,initialize, reset identity to 0
                    tableKaOpisLink0.ResetIdentity();

                    // When no record matches, every field is set to 0, an empty string, false or
                    // Dates.InitialDate, including the three key columns. The key values are not
                    // copied from the query parameters here.
                    tableKaOpisLink0.RokS.Rok = 0;
                    tableKaOpisLink0.KRST.KRST = 0;
                    tableKaOpisLink0.NrInw.S_Indeks = "";
                    tableKaOpisLink0.DSP.DSP = "";
                    tableKaOpisLink0.Nazwa.NZ_asortymentu = "";
                    tableKaOpisLink0.SyZak.SY_zakladu_Z = 0;
                    tableKaOpisLink0.SyStan.Konto_anal_ = 0;
                    tableKaOpisLink0.SyMod.Konto_anal_ = 0;
                    tableKaOpisLink0.Opis1.S_Opis = "";
                    tableKaOpisLink0.Opis2.S_Opis = "";
                    tableKaOpisLink0.Opis3.S_Opis = "";
                    tableKaOpisLink0.SyDostaw.Konto_anal_ = 0;
                    tableKaOpisLink0.Wymiar.S_Opis = "";
                    tableKaOpisLink0.Konstrukcja.S_Opis = "";
                    tableKaOpisLink0.Inwent.S_Opis = "";
                    tableKaOpisLink0.Wyposaz1.S_Opis = "";
                    tableKaOpisLink0.Wyposaz2.S_Opis = "";
                    // The two date fields take Dates.InitialDate rather than a zero value.
                    tableKaOpisLink0.DzInw = Dates.InitialDate;
                    tableKaOpisLink0.DzPrzec = Dates.InitialDate;
                    tableKaOpisLink0.WPPrzedPrzec = 0;
                    tableKaOpisLink0.UDPrzedPrzec = 0;
                    tableKaOpisLink0.DotacNKUPBO.S_Kwota = 0;
                    tableKaOpisLink0.UlgaBO.S_Kwota = 0;
                    tableKaOpisLink0.WarUlepszenia.S_Kwota = 0;
                    tableKaOpisLink0.Pow = 0;
                    tableKaOpisLink0.Kub = 0;
                    tableKaOpisLink0.Pojemnosc = 0;
                    tableKaOpisLink0.Pojazd.Tak_Nie_P = false;
                    tableKaOpisLink0.Ubezp.Tak_Nie_P = false;
                    tableKaOpisLink0.WskPrzychCa.Tak_Nie_P = false;
                    tableKaOpisLink0.WskPrzychCz.Tak_Nie_P = false;
                    tableKaOpisLink0.WskRozchCa.Tak_Nie_P = false;
                    tableKaOpisLink0.WskRozchCz.Tak_Nie_P = false;
                    tableKaOpisLink0.WskPrzeceny.Tak_Nie_P = false;
                    tableKaOpisLink0.WskZmianKRST.Tak_Nie_P = false;
                    tableKaOpisLink0.WskUzywania.Tak_Nie_P = false;
                    tableKaOpisLink0.WskUlepszenia.Tak_Nie_P = false;
                    tableKaOpisLink0.WskWNP.Tak_Nie_P = false;
                    tableKaOpisLink0.RokPlanUm.Rok = 0;
                    tableKaOpisLink0.MiesPlanUm.Miesiac = 0;
                    tableKaOpisLink0.RokFaktUm.Rok = 0;
                    tableKaOpisLink0.MiesFaktUm.Miesiac = 0;
                    tableKaOpisLink0.RokProd.Rok = 0;
                    tableKaOpisLink0.MiesProd.Miesiac = 0;
                    tableKaOpisLink0.GrNum = "";
                    tableKaOpisLink0.NrDok.NR_dokumentu = 0;
                    tableKaOpisLink0.Notatki = "";
                }
            }
            
            // Process start event
            return true;
        }

        /// <summary>
        /// Send keys back to terminal
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys are passed to the current child task, if any. This method returns false in
            // every case, whatever the child task does with them.
            if (TaskLin_kWriteKaOpis != null)
            {
                TaskLin_kWriteKaOpis.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
