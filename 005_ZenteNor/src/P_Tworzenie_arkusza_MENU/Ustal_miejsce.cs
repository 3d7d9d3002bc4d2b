/*
 * Picks the location codes (plant, stan and mod accounts) for the asset that Link_Write is
 * building. It reads DokPrzerz rows for the Kastra_Filtr grandparent's year and month, optionally
 * narrowed by inventory number, and stops at the first row whose DzWyst is later than
 * v0_Spis_na_Dzien four parent levels up. For each accepted row, RowInitialize copies PartSyZak,
 * PartSyStan and PartSyMod into the parent's tableKastra_KOPLink0. The last accepted row therefore
 * decides the values, and if no row is accepted the parent keeps its own. Run must come first,
 * because it creates the ExecutionControl that InitDatabase and RowLoadData use.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
    public class Ustal_miejsce
    {

        // Program
        public ExecutionControl executionControl;

        // Support for controls dynamic GUI Reflection
        public FieldStack reflect;

        // Parent program
        [ParentProgram(false, true)]
        public Link_Write parent;

        // Deklaracja zmiennych obiektowych
        public DataEngine DataSourcetableDokPrzerz;

        // Deklaracja zmiennych przechowujących obiekty tabel
        public TableDokPrzerz tableDokPrzerz = new TableDokPrzerz();


        /// <summary>
        /// This constructor leaves parent null. InitDatabase and RowLoadData dereference
        /// parent.parent and deeper levels, so Run needs parent set first.
        /// </summary>
        public Ustal_miejsce()
        {
            this.RegisterFields();
        }

        // Support for parent constructor
        public Ustal_miejsce(Link_Write parentControl)
        {
            parent = parentControl;

            this.RegisterFields();
        }

        // Automatically wrap fields in a reflective toolkit 
        private void RegisterFields()
        {

            // Support for forms dynamic GUI reflection
            reflect = new FieldStack(this, false);
            this.tableDokPrzerz.RegisterRok(reflect);
            this.tableDokPrzerz.RegisterMc(reflect);
            this.tableDokPrzerz.RegisterNrInw(reflect);
            this.tableDokPrzerz.RegisterNrKol(reflect);
            this.tableDokPrzerz.RegisterDzWyst(reflect);
            this.tableDokPrzerz.RegisterPartSyZak(reflect);
            this.tableDokPrzerz.RegisterPartSyStan(reflect);
            this.tableDokPrzerz.RegisterPartSyMod(reflect);


        }

        private void ResetDirty()
        {

            tableDokPrzerz.ResetDirty();
        }

        // Support for this task
        public static Ustal_miejsce Provide(Link_Write parentControl)
        {
            return new Ustal_miejsce(parentControl);
        }

        // Inicjalizacja rekordu bazodanowego
        private void RowInitialize()
        {





            // Each accepted row overwrites these three fields. For rows A and B both accepted, the
            // parent ends with B's values.
            parent.tableKastra_KOPLink0.SyZak.SY_zakladu_Z = tableDokPrzerz.PartSyZak.SY_zakladu_Z;



            parent.tableKastra_KOPLink0.SyStan.Konto_anal_ = tableDokPrzerz.PartSyStan.Konto_anal_;



            parent.tableKastra_KOPLink0.SyMod.Konto_anal_ = tableDokPrzerz.PartSyMod.Konto_anal_;





        }

        // Zaawansowana inicjalizacja silnika bazodanowego i źródła danych

        private void InitDatabase()
        {

            // Przywróć ostatni tryb
            executionControl.RestoreCurrentMode();
            // The column list must match the Register and Read calls in this class.
            tableDokPrzerz.SetFields("Rok,Mc,NrInw,NrKol,DzWyst,PartSyZak,PartSyStan,PartSyMod");
            tableDokPrzerz.CreateTable();


            // The inventory-number condition can be switched off: when @NrInwMinOption is 1, rows
            // from any inventory number for that year and month pass the filter.
            tableDokPrzerz.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");

            // A custom sort from the execution control takes the place of key 1. The sort order
            // decides which row is met first, and that affects both the early stop in RowLoadData
            // and which row's values win.
            if ((!executionControl.IsCustomSort))
            {
                tableDokPrzerz.SetOrder(tableDokPrzerz.GetKey(1, true));
            }
            else
            {
                tableDokPrzerz.SetOrder(executionControl.CustomSort);
            }

            DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();





            if (DataSourcetableDokPrzerz != null)
            {
                // Year and month come from the Kastra_Filtr record two levels up. Min and Max get
                // the same value.
                DataSourcetableDokPrzerz.AddQuery("RokMin", tableDokPrzerz.PrepareRok((decimal)parent.parent.tableAMNKaSTra.Rok));
                DataSourcetableDokPrzerz.AddQuery("RokMax", tableDokPrzerz.PrepareRok((decimal)parent.parent.tableAMNKaSTra.Rok));
                DataSourcetableDokPrzerz.AddQuery("McMin", tableDokPrzerz.PrepareMc((decimal)parent.parent.tableAMNKaSTra.Miesiac));
                DataSourcetableDokPrzerz.AddQuery("McMax", tableDokPrzerz.PrepareMc((decimal)parent.parent.tableAMNKaSTra.Miesiac));

                // Dołącz dynamiczną opcję wyszukiwania
                DataSourcetableDokPrzerz.AddOption("NrInwMin", tableDokPrzerz.PrepareNrInw(parent.parent.tableAMNKaSTra.NrInw));
                // NrInw is added with AddOption rather than AddQuery, which matches the optional
                // @NrInwMinOption branch of the filter.
                DataSourcetableDokPrzerz.AddOption("NrInwMax", tableDokPrzerz.PrepareNrInw(parent.parent.tableAMNKaSTra.NrInw));
                // Parameters are bound once here. Because Link_Write creates a fresh instance for
                // each of its rows, they always reflect the current parent record.
                DataSourcetableDokPrzerz.InitSource();
            }




        }

        // Program entry method
        public virtual void Run()
        {

            // This must be created before InitDatabase, because InitDatabase calls
            // RestoreCurrentMode on it.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);


            // Zainicjuj źródła danych
            this.InitDatabase();

            // Pętla zapytania do bazy danych
            for (var IndexDataSource = 0; this.RowLoadData(IndexDataSource); IndexDataSource++)
            {
                this.RowInitialize();


                // Wykonaj silnik bazodanowy
                if (executionControl.IsCreateMode)
                {
                    // Create, update and delete each map to their own table operation. Select mode
                    // changes no DokPrzerz row; it only copies values upward through
                    // RowInitialize.
                    tableDokPrzerz.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableDokPrzerz.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDokPrzerz.Delete();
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
        }

        // Zamknij ekran lub formę 
        public virtual void CloseForm()
        {
        }



        // Execute rows in the data loop algorithm
        public virtual bool RowLoadData(int RowNumber)
        {

            // Zablokuj przyciski nawigacyjne
            executionControl.DisableKeys = true;

            // Deklaracja zmiennych czasowych
            bool DataLocalInEOF = this.DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // A row counts as too late when its DzWyst is strictly after v0_Spis_na_Dzien. A row
            // dated on that same day is still accepted.
            bool DataLocalHasAccess = tableDokPrzerz.DzWyst.Data > parent.parent.parent.parent.v0_Spis_na_Dzien.Data;

            // The loop stops at the first late row, even if later rows are earlier. With rows
            // ordered A (before), B (after), C (before), only A is applied.
            if (DataLocalInEOF && !DataLocalHasAccess)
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


            // Załaduj bieżący rekord poza trybem tworzenia
            if (!executionControl.IsCreateMode)
            {
                // Outside create mode, the identity is reset and then reloaded from the row at
                // RowNumber by ReadIdentity.
                tableDokPrzerz.ResetIdentity();

                // Załaduj kolumny źródła danych
                if (DataSourcetableDokPrzerz == null) return false;
                // A missing source or a RowNumber past the last row returns false, and that ends
                // the loop in Run.
                if (!DataSourcetableDokPrzerz.HasRow(RowNumber)) return false;
                System.Data.DataRowView tblDokPrzerzRow = DataSourcetableDokPrzerz.ReadRow(RowNumber);

                tableDokPrzerz.ReadIdentity(tblDokPrzerzRow);
                tableDokPrzerz.ReadRok(tblDokPrzerzRow);
                tableDokPrzerz.ReadMc(tblDokPrzerzRow);
                tableDokPrzerz.ReadNrInw(tblDokPrzerzRow);
                tableDokPrzerz.ReadNrKol(tblDokPrzerzRow);
                tableDokPrzerz.ReadDzWyst(tblDokPrzerzRow);
                tableDokPrzerz.ReadPartSyZak(tblDokPrzerzRow);
                tableDokPrzerz.ReadPartSyStan(tblDokPrzerzRow);
                tableDokPrzerz.ReadPartSyMod(tblDokPrzerzRow);
            }
            else
            {

                // Zresetuj bieżacy indeks
                tableDokPrzerz.ResetIdentity();



                // In create mode no row is read. The buffer gets zero, empty or Dates.InitialDate
                // values, and these are what RowLoadData compares and RowInitialize copies.
                tableDokPrzerz.Rok.Rok = 0;



                tableDokPrzerz.Mc.Miesiac = 0;



                tableDokPrzerz.NrInw.S_Indeks = "";



                tableDokPrzerz.NrKol.Nr_kolejny = 0;



                tableDokPrzerz.DzWyst.Data = Dates.InitialDate;



                tableDokPrzerz.PartSyZak.SY_zakladu_Z = 0;



                tableDokPrzerz.PartSyStan.Konto_anal_ = 0;



                tableDokPrzerz.PartSyMod.Konto_anal_ = 0;






            }
            // The method reaches true in create mode and after a row has been read.
            return true;

        }

        // Pass keyboard commands
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // This task handles no keys and always returns false.
            return false;
        }

    }

}
