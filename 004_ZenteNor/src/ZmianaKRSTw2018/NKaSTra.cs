/*
 * Reads the AMNKaSTra rows whose Rok is 2018 in turn, and replaces each row's KRST and NrInw with
 * KRSTNew and NrInwNew from the Konw2018 row whose KRSTOld and NrInwOld match the current pair.
 * Run builds the ExecutionControl, prepares both row sources through InitDatabase, then repeats
 * RowLoadData, which reads a row and looks up its conversion, and RowInitialize, which copies the
 * new values, followed by the mode-dependent Insert, Update or Delete. vJest records whether the
 * lookup matched and decides whether RowInitialize changes anything. Change handlers on KRST and
 * NrInw rerun the lookup, and they are detached whenever a row is loaded or rewritten.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RalsaDex;

using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace ZenteNor.ZmianaKRSTw2018
{
    //****************************************
    //        Opis klasy FormNKaSTra
    //****************************************
    /// <summary> Klasa formatki formNKaSTra</summary>
    public class NKaSTra
    {
        /// <summary>
        /// Format handed to Language.ValBool when vJest_String is assigned.
        /// </summary>
        private const string format_vJest = "X";
        /// <summary>
        /// Created only in Run; the data setup and row loading code uses it, so those methods
        /// depend on Run having started.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry built by RegisterFields in both constructors from the AMNKaSTra fields, vJest
        /// and the Konw2018 fields.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        #region Variables

        /// <summary>
        /// Raw value behind vJest; the lookup sets it true on a match. The raw setter registered in
        /// RegisterFields writes it without a dirty mark or event.
        /// </summary>
        public bool field_vJest;
        /// <summary>
        /// Marked by the vJest setter on an actual change, and reset by ResetDirty once each row is
        /// loaded.
        /// </summary>
        public bool isDirty_vJest = false;

        #endregion
        //********************************
        //  Element nadizbiorczy
        //********************************

        [ParentProgram(false, true)]
        public ZenteNor.ZmianaKRSTw2018.ZmianaKRSTw2018 parent;

        #region Tables

        /// <summary>
        /// Current AMNKaSTra record, read from the row source, rewritten by RowInitialize and
        /// stored by Run's mode step.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        /// <summary>
        /// Conversion row found for the current pair, or zeros and empty strings when none was
        /// found.
        /// </summary>
        public TableKonw2018 tableKonw2018Link5 = new TableKonw2018();

        #endregion
        #region LogicalTables

        #endregion
        /// <summary>
        /// Row source over AMNKaSTra. If GetSource yields null it stays null, and outside create
        /// mode DataInitialize then fails on the first row, so nothing is processed.
        /// </summary>
        public DataEngine DataSourcetableAMNKaSTra;
        /// <summary>
        /// Konw2018 lookup source; each lookup refills its parameters and reinitializes it before
        /// reading.
        /// </summary>
        private DataEngine DataSource5tableKonw2018;
        #region LogicalTables


        #endregion

        #region Viewers
        #endregion

        #region Data sources

        #endregion


        #region Map functions

        #endregion


        /// <summary>
        /// parent stays null with this constructor.
        /// </summary>
        public NKaSTra()
        {
            RegisterFields();
        }
        public NKaSTra(ZenteNor.ZmianaKRSTw2018.ZmianaKRSTw2018 parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Accepted text values for vJest_String, passed to ValBool.
        /// </summary>
        public string[] range_vJest = { "Tak", "Nie" };
        public event EventHandler eventUpdate_vJest;

        public virtual string FormatvJest
        {
            get { return format_vJest; }
        }
        /// <summary>
        /// An event is raised and the dirty flag set only when the new value differs from the
        /// stored one.
        /// </summary>
        public virtual bool vJest
        {
            get
            {
                return field_vJest;
            }
            set
            {
                if (this.field_vJest != value)
                {
                    this.field_vJest = value;
                    this.isDirty_vJest = true;
                    if (eventUpdate_vJest != null)
                        eventUpdate_vJest(this, null);
                }
            }
        }
        /// <summary>
        /// "Tak" for true and "Nie" for false; assigning text sets vJest through Language.ValBool
        /// with format_vJest, range_vJest and false.
        /// </summary>
        public virtual string vJest_String
        {
            get
            {
                if (this.vJest == true)
                    return "Tak";
                else
                    if (this.vJest == false)
                        return "Nie";
                    else
                        return "";
            }
            set { this.vJest = Language.ValBool(value, format_vJest, range_vJest, false); }
        }
        /// <summary>
        /// Runs on a KRST change while handlers are attached, keeping the conversion row and vJest
        /// in step with the new KRST.
        /// </summary>
        private void Update_KRSTTableAMNKaSTra(object sender, EventArgs e)
        {LoadTableRow5tableKonw2018();
        }
        /// <summary>
        /// Runs on an NrInw change, with the same effect as the KRST handler.
        /// </summary>
        private void Update_NrInwTableAMNKaSTra(object sender, EventArgs e)
        {LoadTableRow5tableKonw2018();
        }

        /// <summary>
        /// Lookup used by the change handlers; DataInitialize has its own inline copy. Example: a
        /// record with KRST 12 and NrInw "B7" queries Konw2018 for KRSTOld 12 and NrInwOld "B7"; a
        /// hit loads its four values and sets vJest true, a miss zeroes them and sets vJest false.
        /// </summary>
        private void LoadTableRow5tableKonw2018()
        {
            if (DataSource5tableKonw2018 != null)
            {
                // The long KRST is converted to decimal for PrepareKRSTOld; Min and Max get equal
                // values, and the filter compares with the Min parameters.
                DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld((decimal)tableAMNKaSTra.KRST));
                DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld((decimal)tableAMNKaSTra.KRST));
                DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableAMNKaSTra.NrInw));
                DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableAMNKaSTra.NrInw));
                // Must follow all four AddQuery calls so the query runs with the current pair.
                DataSource5tableKonw2018.ReinitSource();
            }
            if (DataSource5tableKonw2018 != null)
            {
                // Only row 0 is read, in the order from GetKey(1, true); further matches are
                // ignored.
                if (DataSource5tableKonw2018.HasRow(0) == true)
                {
                    DataRowView aRow = DataSource5tableKonw2018.ReadRow(0);
                    tableKonw2018Link5.ReadIdentity(aRow);
                    tableKonw2018Link5.ReadKRSTOld(aRow);
                    tableKonw2018Link5.ReadNrInwOld(aRow);
                    tableKonw2018Link5.ReadKRSTNew(aRow);
                    tableKonw2018Link5.ReadNrInwNew(aRow);
                    // Raises eventUpdate_vJest only when the flag changes from false.
                    vJest = true;
                }
                else
                {
                    // On a miss everything is cleared so nothing from the previous row remains,
                    // and vJest false makes RowInitialize leave the record as it is.
                    tableKonw2018Link5.ResetIdentity();
                    tableKonw2018Link5.KRSTOld = 0;
                    tableKonw2018Link5.NrInwOld = "";
                    tableKonw2018Link5.KRSTNew = 0;
                    tableKonw2018Link5.NrInwNew = "";
                    vJest = false;
                }
            }
        }
        //***********************************************
        //  Inicjalizacja klasy - rejestrowanie pol
        //***********************************************

        private void RegisterUpdateHandlers()
        {
            // Each call adds one more subscription. Run attaches once, and the load and rewrite
            // steps detach before reattaching, so exactly one stays active during processing.
            this.tableAMNKaSTra.eventUpdate_KRST += Update_KRSTTableAMNKaSTra;
            this.tableAMNKaSTra.eventUpdate_NrInw += Update_NrInwTableAMNKaSTra;
        }

        private void UnregisterUpdateHandlers()
        {
            this.tableAMNKaSTra.eventUpdate_KRST -= Update_KRSTTableAMNKaSTra;
            this.tableAMNKaSTra.eventUpdate_NrInw -= Update_NrInwTableAMNKaSTra;
        }
        //***********************************************
        //  rejestracja pol w magazynie pol klasowych
        //***********************************************
        void RegisterFields()
        {
            // A fresh registry per instance, filled in this order: AMNKaSTra fields, vJest with
            // getter, dirty-marking setter, raw setter and dirty test, then the Konw2018 fields.
            reflect = new FieldStack(this, false);
            // definicja zmiennych dla tabeli: AMNKaSTra
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);

            // definicja zmiennych wewnetrznych dla formularza ..Form1
            reflect.Register("vJest", null,
                typeof(bool),
                delegate () { return this.vJest; },
                delegate (object val) { vJest = (bool)val; },
                delegate (object val) { field_vJest = (bool)val; },
                delegate () { return isDirty_vJest; }

                );
            // definicja zmiennych dla tabeli: Konw2018
            tableKonw2018Link5.RegisterKRSTOld(reflect);
            tableKonw2018Link5.RegisterNrInwOld(reflect);
            tableKonw2018Link5.RegisterKRSTNew(reflect);
            tableKonw2018Link5.RegisterNrInwNew(reflect);

        }

        /// <summary>
        /// Clears the dirty flags of vJest and both tables; RowLoadData calls it after each load,
        /// so loaded values are not treated as edits.
        /// </summary>
        void ResetDirty()
        {
            this.isDirty_vJest = false;
            tableAMNKaSTra.ResetDirty();
            tableKonw2018Link5.ResetDirty();
        }
        /// <summary>
        /// Factory that builds an instance with the given parent.
        /// </summary>
        public static NKaSTra Provide(ZenteNor.ZmianaKRSTw2018.ZmianaKRSTw2018 parentControl)
        {
            return new NKaSTra(parentControl);
        }
        //*********************
        //  RowInitialize
        //*********************
        private void RowInitialize()
        {
            // Ustaw wartosc dla rekordu: AMNKaSTra
            UnregisterUpdateHandlers();
            // Only a record whose lookup matched is changed. With the handlers attached, setting
            // KRST first would repeat the lookup with the new KRST and the old NrInw, which might
            // blank NrInwNew and clear vJest before NrInw is copied.
            if (this.vJest == true)
            {
                // The cast to long truncates any fractional part of KRSTNew; handlers are detached
                // here, so assigning KRST does not fire the lookup again.
                tableAMNKaSTra.KRST = (long)tableKonw2018Link5.KRSTNew;
            }
            if (this.vJest == true)
            {
                // This runs after the KRST assignment; the conversion row found for the old pair
                // is still current.
                tableAMNKaSTra.NrInw = tableKonw2018Link5.NrInwNew;
            }
            // Restores Run's single subscription before the record is written.
            RegisterUpdateHandlers();
         }
        //***********************
        //  Inicjalizacja danych
        //***********************

        private void InitDatabase()
        {
            // Done first; the sort choice below reads executionControl.
            this.executionControl.RestoreCurrentMode();
            // Tabela: AMNKaSTra
            tableAMNKaSTra.SetFields("Rok" + "," + "KRST" + "," + "NrInw" + "," + "Miesiac");
            tableAMNKaSTra.CreateTable();
            // The year is bound through RokMin, set below.
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin)");
            // executionControl's custom sort wins when set; otherwise the key from GetKey(1, true)
            // is used.
            tableAMNKaSTra.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : 
                tableAMNKaSTra.GetKey(1, true));
            // May yield null, so the parameter setup below is guarded.
            this.DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            if (this.DataSourcetableAMNKaSTra != null)
            {
                // Both year parameters are 2018 as a decimal, set before InitSource.
                this.DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(2018m));
                this.DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(2018m));
                this.DataSourcetableAMNKaSTra.InitSource();
            }


            // Tabela: Konw2018
            tableKonw2018Link5.SetFields("KRSTOld" + "," + "NrInwOld" + "," + "KRSTNew" + "," + "NrInwNew");
            tableKonw2018Link5.CreateTable();
            // Matches only when both old columns equal the current pair.
            tableKonw2018Link5.SetWhereFilter("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
            tableKonw2018Link5.SetOrder(tableKonw2018Link5.GetKey(1, true));
            // Not initialized here; each lookup fills the parameters and then calls ReinitSource.
            this.DataSource5tableKonw2018 = tableKonw2018Link5.GetSource();

        }
        //**********************************************
        //  Uruchomienie formularza i inicjalizacja
        //**********************************************
        public virtual void Run()
        {
            // Built before InitDatabase and the row loop, which both use it.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            // Attached once here; each row load detaches and reattaches them.
            RegisterUpdateHandlers();
            // Registered on FormStack for the whole run and removed after Terminate.
            FormStack.Stack.Add(this.executionControl);
            InitDatabase();
            // pos counts rows from 0 until RowLoadData returns false: missing source, no row at
            // pos, or Esc pressed.
            for (int pos = 0; RowLoadData(pos); pos++)
            {
                // Copies the new KRST and NrInw into the record before the mode step writes it.
                RowInitialize();
                // Create, update and delete are tested separately, each from executionControl.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableAMNKaSTra.Insert();
                    this.tableKonw2018Link5.Update();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableAMNKaSTra.Update();
                    this.tableKonw2018Link5.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableAMNKaSTra.Delete();
                    this.tableKonw2018Link5.Update();
                }
                // Gives executionControl a chance to process pending application events before the
                // next row.
                this.executionControl.ApplicationEvents();
            }
            // Detaches the handlers before the control is taken off FormStack.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        //***********************
        //  Zakonczenie
        //***********************
        public virtual void Terminate()
        {
            // Detaches the handlers attached in Run; called once the loop has ended.
            UnregisterUpdateHandlers();
        }


        public virtual void CloseForm()
        {

        }
        //*********************************************
        //  Wczytanie rekordow do siatki formularza
        //*********************************************
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled during the load and turned back on by both return paths.
            executionControl.DisableKeys = true;
            bool result = DataInitialize(RowNumber);
            // Set even when no row was loaded.
            executionControl.CurrentDataRow = RowNumber;
            bool isKeySend = false;

            // One Esc poll per row; Esc ends the loop even if the row loaded.
            isKeySend = isKeySend || Keyboard.PoolEscKey() == true;

            // Example: when row 0 loads and Esc is not pressed, true goes back to Run; a RowNumber
            // past the last row gives false.
            if (result == true && isKeySend == false)
            {
                // Dirty flags are reset whichever way the load ends.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        //*********************************************
        //  Wczytanie danych do formularza
        //*********************************************
        private bool DataInitialize(int RowNumber)
        {
            // Handlers are off while fields are read, so the lookup is done only once, below.
            UnregisterUpdateHandlers();
            if (this.executionControl.IsCreateMode == false)
            {
                // Identities are cleared up front so a failed read leaves none from the last row.
                tableAMNKaSTra.ResetIdentity();
                tableKonw2018Link5.ResetIdentity();
                // Both early exits reattach the handlers before returning false.
                if (this.DataSourcetableAMNKaSTra == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (this.DataSourcetableAMNKaSTra.HasRow(RowNumber) == false)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // RowNumber is Run's position counter.
                DataRowView aRow = this.DataSourcetableAMNKaSTra.ReadRow(RowNumber);

                tableAMNKaSTra.ReadIdentity(aRow);
                tableAMNKaSTra.ReadRok(aRow);
                tableAMNKaSTra.ReadKRST(aRow);
                tableAMNKaSTra.ReadNrInw(aRow);
                // Inline copy of LoadTableRow5tableKonw2018, run while the handlers are detached.
                if (this.DataSource5tableKonw2018 != null)
                {
                    this.DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld((decimal)tableAMNKaSTra.KRST));
                    this.DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld((decimal)tableAMNKaSTra.KRST));
                    this.DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableAMNKaSTra.NrInw));
                    this.DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableAMNKaSTra.NrInw));
                    this.DataSource5tableKonw2018.ReinitSource();
                }
                if (this.DataSource5tableKonw2018 != null)
                {
                    if (this.DataSource5tableKonw2018.HasRow(0) == true)
                    {
                        DataRowView aRow5tableKonw2018 = this.DataSource5tableKonw2018.ReadRow(0);
                        tableKonw2018Link5.ReadIdentity(aRow5tableKonw2018);
                        tableKonw2018Link5.ReadKRSTOld(aRow5tableKonw2018);
                        tableKonw2018Link5.ReadNrInwOld(aRow5tableKonw2018);
                        tableKonw2018Link5.ReadKRSTNew(aRow5tableKonw2018);
                        tableKonw2018Link5.ReadNrInwNew(aRow5tableKonw2018);
                        vJest = true;
                    }
                    else
                    {
                        tableKonw2018Link5.ResetIdentity();
                        tableKonw2018Link5.KRSTOld = 0;
                        tableKonw2018Link5.NrInwOld = "";
                        tableKonw2018Link5.KRSTNew = 0;
                        tableKonw2018Link5.NrInwNew = "";
                        vJest = false;
                    }
                }
            }
            else
            {
                // Create mode skips the source: the record is set to 0 and "", and the lookup uses
                // those values, so vJest is true only when Konw2018 has KRSTOld 0 with NrInwOld
                // "".
                tableAMNKaSTra.ResetIdentity();
                tableKonw2018Link5.ResetIdentity();
                
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.NrInw = "";

                if (this.DataSource5tableKonw2018 != null)
                {
                    this.DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld((decimal)tableAMNKaSTra.KRST));
                    this.DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld((decimal)tableAMNKaSTra.KRST));
                    this.DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableAMNKaSTra.NrInw));
                    this.DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableAMNKaSTra.NrInw));
                    this.DataSource5tableKonw2018.ReinitSource();
                }
                if (this.DataSource5tableKonw2018 != null)
                {
                    if (this.DataSource5tableKonw2018.HasRow(0) == true)
                    {
                        DataRowView aRow5tableKonw2018 = this.DataSource5tableKonw2018.ReadRow(0);
                        tableKonw2018Link5.ReadIdentity(aRow5tableKonw2018);
                        tableKonw2018Link5.ReadKRSTOld(aRow5tableKonw2018);
                        tableKonw2018Link5.ReadNrInwOld(aRow5tableKonw2018);
                        tableKonw2018Link5.ReadKRSTNew(aRow5tableKonw2018);
                        tableKonw2018Link5.ReadNrInwNew(aRow5tableKonw2018);
                        vJest = true;
                    }
                    else
                    {
                        tableKonw2018Link5.ResetIdentity();
                        tableKonw2018Link5.KRSTOld = 0;
                        tableKonw2018Link5.NrInwOld = "";
                        tableKonw2018Link5.KRSTNew = 0;
                        tableKonw2018Link5.NrInwNew = "";
                        vJest = false;
                    }
                }
            }
            // Re-attached only now, after all fields of the row have been read.
            RegisterUpdateHandlers();
            // Always true here, so in create mode the loop in Run stops only on Esc.
            return true;
        }


        //*********************
        //  Obsluga klawiszy
        //*********************
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Handles no keys; always returns false, whatever sendKeyBack is.
            return false;

        }
    }
}
