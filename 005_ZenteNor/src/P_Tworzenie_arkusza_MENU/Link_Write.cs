/*
 * Creates or updates one Kastra_KOP record for the asset row that the Kastra_Filtr parent
 * currently holds in tableAMNKaSTra. Run opens the data source, then RowLoadData and
 * DataInitialize bind the parent's year, month, KRST and inventory number as query parameters and
 * fill the record buffer with defaults. RowInitialize copies three location codes from the parent
 * and then runs the Ustal_miejsce subtask, which may replace them with values from DokPrzerz rows.
 * The record is then passed to Write. All of these steps share tableKastra_KOPLink0 as a single
 * record buffer, and the subtask reaches it through its parent field.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
    /// <summary>
    /// One instance drives one pass. Call Run once, after parent is assigned. TaskUstal_miejsce
    /// stays null until the first RowInitialize, and DataSource0tableKastra_KOP stays null until
    /// InitDatabase.
    /// </summary>
    public class Link_Write
    {

        // Program
        public ExecutionControl executionControl;

        // Support for controls dynamic GUI Reflection
        public FieldStack reflect;

        // Parent program
        [ParentProgram(false, true)]
        public Kastra_Filtr parent;

        // Deklaracja zmiennych obiektowych
        private DataEngine DataSource0tableKastra_KOP;

        // Deklaracja zmiennych przechowujących tasks
        public Ustal_miejsce TaskUstal_miejsce;

        // Deklaracja zmiennych przechowujących obiekty tabel
        public TableKastra_KOP tableKastra_KOPLink0 = new TableKastra_KOP();


        /// <summary>
        /// This constructor leaves parent null. DataInitialize and RowInitialize both read
        /// parent.tableAMNKaSTra, so Run needs parent set before it is called.
        /// </summary>
        public Link_Write()
        {
            this.RegisterFields();
        }

        // Support for parent constructor
        public Link_Write(Kastra_Filtr parentControl)
        {
            // parent is assigned before RegisterFields runs, so a parent reference is in place
            // once construction finishes.
            parent = parentControl;

            this.RegisterFields();
        }

        // Automatically wrap fields in a reflective toolkit 
        private void RegisterFields()
        {

            // Support for forms dynamic GUI reflection
            reflect = new FieldStack(this, false);
            // The columns are registered in the same order as the column list given to SetFields
            // in InitDatabase. Each new column in that list needs a matching Register call here
            // and a default in DataInitialize.
            this.tableKastra_KOPLink0.RegisterRok(reflect);
            this.tableKastra_KOPLink0.RegisterMiesiac(reflect);
            this.tableKastra_KOPLink0.RegisterKRST(reflect);
            this.tableKastra_KOPLink0.RegisterNrInw(reflect);
            this.tableKastra_KOPLink0.RegisterSyZak(reflect);
            this.tableKastra_KOPLink0.RegisterSyStan(reflect);
            this.tableKastra_KOPLink0.RegisterSyMod(reflect);
            this.tableKastra_KOPLink0.RegisterDSP(reflect);
            this.tableKastra_KOPLink0.RegisterSyRodzWNP(reflect);
            this.tableKastra_KOPLink0.RegisterNazwa(reflect);
            this.tableKastra_KOPLink0.RegisterLiczUmAm(reflect);
            this.tableKastra_KOPLink0.RegisterRachBilPod(reflect);
            this.tableKastra_KOPLink0.RegisterMetodaBil(reflect);
            this.tableKastra_KOPLink0.RegisterMetodaPod(reflect);
            this.tableKastra_KOPLink0.RegisterStopaUstBil(reflect);
            this.tableKastra_KOPLink0.RegisterStopaUstPod(reflect);
            this.tableKastra_KOPLink0.RegisterStopaBil(reflect);
            this.tableKastra_KOPLink0.RegisterStopaPod(reflect);
            this.tableKastra_KOPLink0.RegisterWspPodwBil(reflect);
            this.tableKastra_KOPLink0.RegisterWspPodwPod(reflect);
            this.tableKastra_KOPLink0.RegisterWspSkupNskup(reflect);
            this.tableKastra_KOPLink0.RegisterBlokadaBil(reflect);
            this.tableKastra_KOPLink0.RegisterBlokadaPod(reflect);
            this.tableKastra_KOPLink0.RegisterSezon(reflect);
            this.tableKastra_KOPLink0.RegisterOdpisBil(reflect);
            this.tableKastra_KOPLink0.RegisterOdpisPod(reflect);
            this.tableKastra_KOPLink0.RegisterWPBORR(reflect);
            this.tableKastra_KOPLink0.RegisterWPPrzychRR(reflect);
            this.tableKastra_KOPLink0.RegisterWPRozOgRR(reflect);
            this.tableKastra_KOPLink0.RegisterWPRozCzRR(reflect);
            this.tableKastra_KOPLink0.RegisterWPBrutto(reflect);
            this.tableKastra_KOPLink0.RegisterUmBORR(reflect);
            this.tableKastra_KOPLink0.RegisterUmPrzychRR(reflect);
            this.tableKastra_KOPLink0.RegisterUmRozOgRR(reflect);
            this.tableKastra_KOPLink0.RegisterUmRozCzRR(reflect);
            this.tableKastra_KOPLink0.RegisterUmBiezRR(reflect);
            this.tableKastra_KOPLink0.RegisterUmKorRR(reflect);
            this.tableKastra_KOPLink0.RegisterUmNarast(reflect);
            this.tableKastra_KOPLink0.RegisterWPBOMM(reflect);
            this.tableKastra_KOPLink0.RegisterWPPrzychMM(reflect);
            this.tableKastra_KOPLink0.RegisterWPRozOgMM(reflect);
            this.tableKastra_KOPLink0.RegisterWPRozCzMM(reflect);
            this.tableKastra_KOPLink0.RegisterUmBOMM(reflect);
            this.tableKastra_KOPLink0.RegisterUmPrzychMM(reflect);
            this.tableKastra_KOPLink0.RegisterUmRozOgMM(reflect);
            this.tableKastra_KOPLink0.RegisterUmRozCzMM(reflect);
            this.tableKastra_KOPLink0.RegisterUmBiezMM(reflect);
            this.tableKastra_KOPLink0.RegisterUmKorMM(reflect);
            this.tableKastra_KOPLink0.RegisterAmBilBORR(reflect);
            this.tableKastra_KOPLink0.RegisterAmBilBiezRR(reflect);
            this.tableKastra_KOPLink0.RegisterAmBilKorRR(reflect);
            this.tableKastra_KOPLink0.RegisterAmBilRozCzRR(reflect);
            this.tableKastra_KOPLink0.RegisterAmPodBORR(reflect);
            this.tableKastra_KOPLink0.RegisterAmPodBiezRR(reflect);
            this.tableKastra_KOPLink0.RegisterAmPodKorRR(reflect);
            this.tableKastra_KOPLink0.RegisterAmPodRozCzRR(reflect);
            this.tableKastra_KOPLink0.RegisterAmBilBOMM(reflect);
            this.tableKastra_KOPLink0.RegisterAmBilBiezMM(reflect);
            this.tableKastra_KOPLink0.RegisterAmBilKorMM(reflect);
            this.tableKastra_KOPLink0.RegisterAmBilRozCzMM(reflect);
            this.tableKastra_KOPLink0.RegisterAmPodBOMM(reflect);
            this.tableKastra_KOPLink0.RegisterAmPodBiezMM(reflect);
            this.tableKastra_KOPLink0.RegisterAmPodKorMM(reflect);
            this.tableKastra_KOPLink0.RegisterAmPodRozCzMM(reflect);
            this.tableKastra_KOPLink0.RegisterAmNKUPRR(reflect);
            this.tableKastra_KOPLink0.RegisterAmNKUPMM(reflect);
            this.tableKastra_KOPLink0.RegisterAmBilNarast(reflect);
            this.tableKastra_KOPLink0.RegisterAmPodNarast(reflect);
            this.tableKastra_KOPLink0.RegisterDotacNKUPNarast(reflect);
            this.tableKastra_KOPLink0.RegisterDotacNKUPRR(reflect);
            this.tableKastra_KOPLink0.RegisterDotacNKUPMM(reflect);
            this.tableKastra_KOPLink0.RegisterDotacNRozCzRR(reflect);
            this.tableKastra_KOPLink0.RegisterDotacNRozCzMM(reflect);
            this.tableKastra_KOPLink0.RegisterUlgaInwNarast(reflect);
            this.tableKastra_KOPLink0.RegisterUlgaInwRR(reflect);
            this.tableKastra_KOPLink0.RegisterUlgaInwMM(reflect);
            this.tableKastra_KOPLink0.RegisterUlgaInwRozCzRR(reflect);
            this.tableKastra_KOPLink0.RegisterUlgaInwRozCzMM(reflect);
            this.tableKastra_KOPLink0.RegisterSyRoMaj(reflect);
            this.tableKastra_KOPLink0.RegisterSyGrRoMaj(reflect);
            this.tableKastra_KOPLink0.RegisterSyGoWy(reflect);
            this.tableKastra_KOPLink0.RegisterSyRodzDz(reflect);
            this.tableKastra_KOPLink0.RegisterSumaIloCzSkl(reflect);
            this.tableKastra_KOPLink0.RegisterSyGrWNP(reflect);
            this.tableKastra_KOPLink0.RegisterSyDost(reflect);
            this.tableKastra_KOPLink0.RegisterSyDotacji(reflect);
            this.tableKastra_KOPLink0.RegisterWskRozchCa(reflect);
            this.tableKastra_KOPLink0.RegisterWskPrzerzutu(reflect);
            this.tableKastra_KOPLink0.RegisterWskLaczenia(reflect);
            this.tableKastra_KOPLink0.RegisterWskPodzialu(reflect);
            this.tableKastra_KOPLink0.RegisterWspPrzeceny(reflect);
            this.tableKastra_KOPLink0.RegisterWskZmianKRST(reflect);
            this.tableKastra_KOPLink0.RegisterWskModerniz(reflect);
            this.tableKastra_KOPLink0.RegisterWskDokOper(reflect);
            this.tableKastra_KOPLink0.RegisterWskWNP(reflect);
            this.tableKastra_KOPLink0.RegisterWskModOpis(reflect);
            this.tableKastra_KOPLink0.RegisterDzZakup(reflect);
            this.tableKastra_KOPLink0.RegisterDzPrzych(reflect);
            this.tableKastra_KOPLink0.RegisterDzRozch(reflect);
            this.tableKastra_KOPLink0.RegisterDzEkspl(reflect);
            this.tableKastra_KOPLink0.RegisterRokProd(reflect);
            this.tableKastra_KOPLink0.RegisterMiesProd(reflect);
            this.tableKastra_KOPLink0.RegisterNrFabr(reflect);
            this.tableKastra_KOPLink0.RegisterIloCzSkl(reflect);
            this.tableKastra_KOPLink0.RegisterSyTyp(reflect);
            this.tableKastra_KOPLink0.RegisterIloKontMPK(reflect);
            this.tableKastra_KOPLink0.RegisterKomentarz(reflect);
            this.tableKastra_KOPLink0.RegisterAmPodRozOgRR(reflect);
            this.tableKastra_KOPLink0.RegisterAmPodRozOgMM(reflect);
            this.tableKastra_KOPLink0.RegisterPuste110(reflect);
            this.tableKastra_KOPLink0.RegisterPuste111(reflect);
            this.tableKastra_KOPLink0.RegisterPuste112(reflect);
            this.tableKastra_KOPLink0.RegisterPuste113(reflect);
            this.tableKastra_KOPLink0.RegisterPuste114(reflect);


        }

        /// <summary>
        /// Clears the record buffer's dirty state. RowLoadData calls this after DataInitialize has
        /// refilled every field and before RowInitialize changes any of them.
        /// </summary>
        private void ResetDirty()
        {

            tableKastra_KOPLink0.ResetDirty();
        }

        // Support for this task
        public static Link_Write Provide(Kastra_Filtr parentControl)
        {
            // This is a factory used in place of the constructor, so the caller gets an instance
            // whose parent is already set.
            return new Link_Write(parentControl);
        }

        // Inicjalizacja rekordu bazodanowego
        private void RowInitialize()
        {



            // These values come from the parent and are cast to int. They replace the zeros that
            // DataInitialize wrote for SyZak, SyStan and SyMod. For example, a parent SyZak of 3
            // becomes SY_zakladu_Z = 3 unless the subtask overrides it.
            tableKastra_KOPLink0.SyZak.SY_zakladu_Z = (int)parent.tableAMNKaSTra.SyZak;

            tableKastra_KOPLink0.SyStan.Konto_anal_ = (int)parent.tableAMNKaSTra.SyStan;

            tableKastra_KOPLink0.SyMod.Konto_anal_ = (int)parent.tableAMNKaSTra.SyMod;
            // A new subtask is created on every call, so its data source is set up again each
            // time. It must run after the three assignments above, because it may overwrite them
            // with values from DokPrzerz rows; if the order were swapped, the parent's values
            // would always win.
            TaskUstal_miejsce = Ustal_miejsce.Provide(this);
            // Run finishes the subtask's whole row loop before it returns. Only after that does
            // Run here call Write, so the written record contains whatever the subtask left in the
            // shared buffer.
            TaskUstal_miejsce.Run();


        }

        // Zaawansowana inicjalizacja silnika bazodanowego i źródła danych

        private void InitDatabase()
        {

            // This comma list sets the column set and order of the record. Keep it in step with
            // RegisterFields and with the defaults in DataInitialize.
            tableKastra_KOPLink0.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,SyMod,DSP,SyRodzWNP,Nazwa,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz,AmPodRozOgRR,AmPodRozOgMM,Puste110,Puste111,Puste112,Puste113,Puste114");
            // The table is created after SetFields, so it is built from the list above.
            tableKastra_KOPLink0.CreateTable();


            // The filter selects one record by its four key columns. The @…Min values are not
            // known here; DataInitialize binds them from the parent on each pass.
            tableKastra_KOPLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableKastra_KOPLink0.SetOrder(tableKastra_KOPLink0.GetKey(1, true));
            // The source can be null. DataInitialize checks for this and skips the parameter
            // binding when there is no source.
            DataSource0tableKastra_KOP = tableKastra_KOPLink0.GetSource();






        }

        // Program entry method
        public virtual void Run()
        {

            // This instance gets its own ExecutionControl and registers it on FormStack only for
            // the length of Run. It is removed after Terminate at the end.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);


            // Zainicjuj źródła danych
            this.InitDatabase();

            // Pętla zapytania do bazy danych
            for (var IndexDataSource = 0; this.RowLoadData(IndexDataSource); IndexDataSource++)
            {
                // RowInitialize runs before any Write, so the location codes set by the parent and
                // by the subtask are already in the buffer when it is stored.
                this.RowInitialize();


                // Wykonaj silnik bazodanowy
                if (executionControl.IsCreateMode)
                {
                    // Each mode flag is tested on its own, and every branch calls the same Write.
                    // The mode decides only whether Write is reached, not which database operation
                    // is issued.
                    tableKastra_KOPLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableKastra_KOPLink0.Write();
                }
                // Select mode also reaches Write, just like create, update and delete.
                if (executionControl.IsSelectMode)
                {
                    tableKastra_KOPLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableKastra_KOPLink0.Write();
                }

                // Obsługa przerwania pętli
                executionControl.ApplicationEvents();
            }




            // Deaktywuj bieżące domknięcie
            Terminate();

            // Usuwanie bieżącej instancji
            FormStack.Stack.Remove(executionControl);




        }

        // Zakończ bieżące wykonanie
        public virtual void Terminate()
        {

            // Zamknij wszystkie zadania domyślne
            if (TaskUstal_miejsce != null) TaskUstal_miejsce.Terminate();

        }

        // Zamknij ekran lub formę 
        public virtual void CloseForm()
        {

            // Zakończ pracę z formularzami
            if (TaskUstal_miejsce != null) TaskUstal_miejsce.CloseForm();

        }



        // Execute rows in the data loop algorithm
        public virtual bool RowLoadData(int RowNumber)
        {

            // Zablokuj przyciski nawigacyjne
            executionControl.DisableKeys = true;

            // Deklaracja zmiennych czasowych
            bool DataLocalInEOF;
            // BOF is fixed at true, so the check below returns false on every call where
            // CurrentDataRow is no longer -1.
            bool DataLocalInBOF = true;

            // A worked trace: the first call (RowNumber 0) arrives with CurrentDataRow at -1, goes
            // past this check, sets CurrentDataRow to 0 and returns true. The second call
            // (RowNumber 1) sees 0 here and returns false. So the loop in Run runs its body at
            // most once, unless something inside the loop sets CurrentDataRow back to -1.
            if (executionControl.CurrentDataRow != -1)
            {
                if (DataLocalInBOF)
                {
                    // The keys are re-enabled before the early return, so they are not left locked
                    // once the loop ends.
                    executionControl.DisableKeys = false;
                    return false;
                }
            }


            // Inicjalizacja danych
            DataLocalInEOF = DataInitialize(RowNumber);
            // The row number is stored here so that the check above stops the loop on the next
            // call.
            executionControl.CurrentDataRow = RowNumber;

            // DataInitialize returns true in every case, so getting past the first check always
            // leads to this branch and keeps the loop going.
            if (DataLocalInEOF)
            {
                this.ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            executionControl.DisableKeys = false;
            return false;

        }

        // Private: Initialize database or identity
        private bool DataInitialize(int RowNumber)
        {

            // The identity is reset before new parameters are bound, so the record is not tied to
            // the key from an earlier pass.
            tableKastra_KOPLink0.ResetIdentity();




            if (DataSource0tableKastra_KOP != null)
            {
                // Min and Max get the same parent value, so each key column matches a single
                // value. Rok, Miesiac and KRST are cast to decimal for the Prepare calls, while
                // NrInw is passed as it is.
                DataSource0tableKastra_KOP.AddQuery("RokMin", tableKastra_KOPLink0.PrepareRok((decimal)parent.tableAMNKaSTra.Rok));
                DataSource0tableKastra_KOP.AddQuery("RokMax", tableKastra_KOPLink0.PrepareRok((decimal)parent.tableAMNKaSTra.Rok));
                DataSource0tableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOPLink0.PrepareMiesiac((decimal)parent.tableAMNKaSTra.Miesiac));
                DataSource0tableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOPLink0.PrepareMiesiac((decimal)parent.tableAMNKaSTra.Miesiac));
                DataSource0tableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOPLink0.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
                DataSource0tableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOPLink0.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
                DataSource0tableKastra_KOP.AddQuery("NrInwMin", tableKastra_KOPLink0.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                DataSource0tableKastra_KOP.AddQuery("NrInwMax", tableKastra_KOPLink0.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
                // The source is re-initialized only after all eight parameters are added, so the
                // query uses the current parent key.
                DataSource0tableKastra_KOP.ReinitSource();
            }



            // The four key columns come from the parent. Every other column is then reset to zero,
            // an empty string, false or Dates.InitialDate, so no value from an earlier pass or
            // from the previous record carries over.
            tableKastra_KOPLink0.Rok.Rok = (int)parent.tableAMNKaSTra.Rok;
            tableKastra_KOPLink0.Miesiac.Miesiac = (int)parent.tableAMNKaSTra.Miesiac;
            tableKastra_KOPLink0.KRST = (int)parent.tableAMNKaSTra.KRST;
            tableKastra_KOPLink0.NrInw = parent.tableAMNKaSTra.NrInw;
            // These three zeros hold only until RowInitialize, which replaces them with the
            // parent's values and possibly with the subtask's values.
            tableKastra_KOPLink0.SyZak.SY_zakladu_Z = 0;
            tableKastra_KOPLink0.SyStan.Konto_anal_ = 0;
            tableKastra_KOPLink0.SyMod.Konto_anal_ = 0;
            tableKastra_KOPLink0.DSP = "";
            tableKastra_KOPLink0.SyRodzWNP = "";
            // Some columns are set through a nested member (NZ_asortymentu, Tak_Nie_P,
            // Konto_anal_, Rok, Miesiac, Komentarz) and others directly. A new column must follow
            // the member shape of its own type.
            tableKastra_KOPLink0.Nazwa.NZ_asortymentu = "";
            tableKastra_KOPLink0.LiczUmAm = "";
            tableKastra_KOPLink0.RachBilPod = "";
            tableKastra_KOPLink0.MetodaBil = "";
            tableKastra_KOPLink0.MetodaPod = "";
            tableKastra_KOPLink0.StopaUstBil.Tak_Nie_P = false;
            tableKastra_KOPLink0.StopaUstPod.Tak_Nie_P = false;
            tableKastra_KOPLink0.StopaBil = 0m;
            tableKastra_KOPLink0.StopaPod = 0m;
            tableKastra_KOPLink0.WspPodwBil = 0m;
            tableKastra_KOPLink0.WspPodwPod = 0m;
            tableKastra_KOPLink0.WspSkupNskup = 0m;
            tableKastra_KOPLink0.BlokadaBil.Tak_Nie_P = false;
            tableKastra_KOPLink0.BlokadaPod.Tak_Nie_P = false;
            tableKastra_KOPLink0.Sezon.Tak_Nie_P = false;
            tableKastra_KOPLink0.OdpisBil = 0m;
            tableKastra_KOPLink0.OdpisPod = 0m;
            tableKastra_KOPLink0.WPBORR = 0m;
            tableKastra_KOPLink0.WPPrzychRR = 0m;
            tableKastra_KOPLink0.WPRozOgRR = 0m;
            tableKastra_KOPLink0.WPRozCzRR = 0m;
            tableKastra_KOPLink0.WPBrutto = 0m;
            tableKastra_KOPLink0.UmBORR = 0m;
            tableKastra_KOPLink0.UmPrzychRR = 0m;
            tableKastra_KOPLink0.UmRozOgRR = 0m;
            tableKastra_KOPLink0.UmRozCzRR = 0m;
            tableKastra_KOPLink0.UmBiezRR = 0m;
            tableKastra_KOPLink0.UmKorRR = 0m;
            tableKastra_KOPLink0.UmNarast = 0m;
            tableKastra_KOPLink0.WPBOMM = 0m;
            tableKastra_KOPLink0.WPPrzychMM = 0m;
            tableKastra_KOPLink0.WPRozOgMM = 0m;
            tableKastra_KOPLink0.WPRozCzMM = 0m;
            tableKastra_KOPLink0.UmBOMM = 0m;
            tableKastra_KOPLink0.UmPrzychMM = 0m;
            tableKastra_KOPLink0.UmRozOgMM = 0m;
            tableKastra_KOPLink0.UmRozCzMM = 0m;
            tableKastra_KOPLink0.UmBiezMM = 0m;
            tableKastra_KOPLink0.UmKorMM = 0m;
            tableKastra_KOPLink0.AmBilBORR = 0m;
            tableKastra_KOPLink0.AmBilBiezRR = 0m;
            tableKastra_KOPLink0.AmBilKorRR = 0m;
            tableKastra_KOPLink0.AmBilRozCzRR = 0m;
            tableKastra_KOPLink0.AmPodBORR = 0m;
            tableKastra_KOPLink0.AmPodBiezRR = 0m;
            tableKastra_KOPLink0.AmPodKorRR = 0m;
            tableKastra_KOPLink0.AmPodRozCzRR = 0m;
            tableKastra_KOPLink0.AmBilBOMM = 0m;
            tableKastra_KOPLink0.AmBilBiezMM = 0m;
            tableKastra_KOPLink0.AmBilKorMM = 0m;
            tableKastra_KOPLink0.AmBilRozCzMM = 0m;
            tableKastra_KOPLink0.AmPodBOMM = 0m;
            tableKastra_KOPLink0.AmPodBiezMM = 0m;
            tableKastra_KOPLink0.AmPodKorMM = 0m;
            tableKastra_KOPLink0.AmPodRozCzMM = 0m;
            tableKastra_KOPLink0.AmNKUPRR = 0m;
            tableKastra_KOPLink0.AmNKUPMM = 0m;
            tableKastra_KOPLink0.AmBilNarast = 0m;
            tableKastra_KOPLink0.AmPodNarast = 0m;
            tableKastra_KOPLink0.DotacNKUPNarast = 0m;
            tableKastra_KOPLink0.DotacNKUPRR = 0m;
            tableKastra_KOPLink0.DotacNKUPMM = 0m;
            tableKastra_KOPLink0.DotacNRozCzRR = 0m;
            tableKastra_KOPLink0.DotacNRozCzMM = 0m;
            tableKastra_KOPLink0.UlgaInwNarast = 0m;
            tableKastra_KOPLink0.UlgaInwRR = 0m;
            tableKastra_KOPLink0.UlgaInwMM = 0m;
            tableKastra_KOPLink0.UlgaInwRozCzRR = 0m;
            tableKastra_KOPLink0.UlgaInwRozCzMM = 0m;
            tableKastra_KOPLink0.SyRoMaj = "";
            tableKastra_KOPLink0.SyGrRoMaj = "";
            tableKastra_KOPLink0.SyGoWy = "";
            tableKastra_KOPLink0.SyRodzDz = "";
            tableKastra_KOPLink0.SumaIloCzSkl = "";
            tableKastra_KOPLink0.SyGrWNP = "";
            tableKastra_KOPLink0.SyDost.Konto_anal_ = 0;
            tableKastra_KOPLink0.SyDotacji = "";
            tableKastra_KOPLink0.WskRozchCa.Tak_Nie_P = false;
            tableKastra_KOPLink0.WskPrzerzutu.Tak_Nie_P = false;
            tableKastra_KOPLink0.WskLaczenia.Tak_Nie_P = false;
            tableKastra_KOPLink0.WskPodzialu.Tak_Nie_P = false;
            tableKastra_KOPLink0.WspPrzeceny.Tak_Nie_P = false;
            tableKastra_KOPLink0.WskZmianKRST.Tak_Nie_P = false;
            tableKastra_KOPLink0.WskModerniz.Tak_Nie_P = false;
            tableKastra_KOPLink0.WskDokOper.Tak_Nie_P = false;
            tableKastra_KOPLink0.WskWNP.Tak_Nie_P = false;
            tableKastra_KOPLink0.WskModOpis.Tak_Nie_P = false;
            // All four date columns start at Dates.InitialDate rather than at a real date.
            tableKastra_KOPLink0.DzZakup = Dates.InitialDate;
            tableKastra_KOPLink0.DzPrzych = Dates.InitialDate;
            tableKastra_KOPLink0.DzRozch = Dates.InitialDate;
            tableKastra_KOPLink0.DzEkspl = Dates.InitialDate;
            tableKastra_KOPLink0.RokProd.Rok = 0;
            tableKastra_KOPLink0.MiesProd.Miesiac = 0;
            tableKastra_KOPLink0.NrFabr = "";
            tableKastra_KOPLink0.IloCzSkl = 0;
            tableKastra_KOPLink0.SyTyp = "";
            tableKastra_KOPLink0.IloKontMPK = 0;
            tableKastra_KOPLink0.Komentarz.Komentarz = "";
            tableKastra_KOPLink0.AmPodRozOgRR = 0m;
            tableKastra_KOPLink0.AmPodRozOgMM = 0m;
            tableKastra_KOPLink0.Puste110 = 0m;
            tableKastra_KOPLink0.Puste111 = 0m;
            tableKastra_KOPLink0.Puste112.Tak_Nie_P = false;
            tableKastra_KOPLink0.Puste113.Tak_Nie_P = false;
            tableKastra_KOPLink0.Puste114 = "";

            // The method returns true whether or not a data source exists, so RowLoadData's
            // loop-stop rule rests only on CurrentDataRow.
            return true;

        }

        // Pass keyboard commands to the sub-task
        public virtual bool ProcessKeys(bool sendKeyBack)
        {

            // Keys are forwarded to the subtask when it exists, and its return value is ignored.
            // This method always returns false.
            if (TaskUstal_miejsce != null) TaskUstal_miejsce.ProcessKeys(sendKeyBack);
            return false;
        }

    }

}
