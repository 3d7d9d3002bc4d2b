/*
 * Goes through the AMDokOper rows whose Rok is 2018, one at a time. For each row it looks up a
 * Konw2018 row whose KRSTOld and NrInwOld equal the row's KRST and NrInw, and on a match it
 * replaces KRST and NrInw with that row's KRSTNew and NrInwNew. Run creates the ExecutionControl
 * and sets up both row sources in InitDatabase. It then loops over RowLoadData, which reads a row
 * and does the lookup, and RowInitialize, which copies the new values, before the Insert, Update
 * or Delete chosen by the mode. The vJest flag carries the lookup result from the load step to the
 * copy step. The KRST and NrInw update handlers repeat the lookup when those fields change, and
 * they are detached while a row is being read or rewritten.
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
    //        Opis klasy FormDokOper
    //****************************************
    /// <summary> Klasa formatki formDokOper</summary>
    public class DokOper
    {
        /// <summary>
        /// Format passed to Language.ValBool when vJest is set through vJest_String.
        /// </summary>
        private const string format_vJest = "X";
        /// <summary>
        /// Assigned only in Run; InitDatabase, RowLoadData and DataInitialize dereference it, so
        /// none of them may run before Run has created it.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built by RegisterFields from either constructor; both tables and vJest
        /// add their accessors to it.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        #region Variables

        /// <summary>
        /// Backing value of vJest, true when the latest lookup found a Konw2018 row for the current
        /// KRST and NrInw pair; the raw setter registered in RegisterFields writes it directly,
        /// with no dirty mark and no event.
        /// </summary>
        public bool field_vJest;
        /// <summary>
        /// Set by the vJest setter only on a real change, and cleared by ResetDirty after every row
        /// load.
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
        /// Current AMDokOper record: filled from the row source in DataInitialize, changed by
        /// RowInitialize, then written by Insert, Update or Delete in Run.
        /// </summary>
        public TableAMDokOper tableAMDokOper = new TableAMDokOper();
        /// <summary>
        /// Holds the Konw2018 row found for the current pair, or zeros and empty strings when
        /// nothing matched.
        /// </summary>
        public TableKonw2018 tableKonw2018Link5 = new TableKonw2018();

        #endregion
        #region LogicalTables

        #endregion
        /// <summary>
        /// Row source over AMDokOper. It stays null if GetSource returns null, and then
        /// DataInitialize returns false outside create mode, so Run's loop ends before its first
        /// pass.
        /// </summary>
        public DataEngine DataSourcetableAMDokOper;
        /// <summary>
        /// Lookup source over Konw2018; its parameters are replaced and the source reinitialized
        /// for every row before its first row is read.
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
        /// Leaves parent unset; only the other constructor and Provide fill it.
        /// </summary>
        public DokOper()
        {
            RegisterFields();
        }
        public DokOper(ZenteNor.ZmianaKRSTw2018.ZmianaKRSTw2018 parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Text values that ValBool matches against when vJest_String is assigned.
        /// </summary>
        public string[] range_vJest = { "Tak", "Nie" };
        public event EventHandler eventUpdate_vJest;

        public virtual string FormatvJest
        {
            get { return format_vJest; }
        }
        /// <summary>
        /// The setter marks the flag dirty and raises eventUpdate_vJest only when the value
        /// differs, so assigning the current value again does nothing.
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
        /// Text view of vJest: true reads "Tak" and false reads "Nie"; the setter parses through
        /// Language.ValBool with this class's format and range and false as the last argument.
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
        /// Attached to the KRST change event by RegisterUpdateHandlers; it reruns the lookup so
        /// tableKonw2018Link5 and vJest follow the new KRST.
        /// </summary>
        private void Update_KRSTTableAMDokOper(object sender, EventArgs e)
        {LoadTableRow5tableKonw2018();
        }
        /// <summary>
        /// Same as the KRST handler, for changes of NrInw.
        /// </summary>
        private void Update_NrInwTableAMDokOper(object sender, EventArgs e)
        {LoadTableRow5tableKonw2018();
        }

        /// <summary>
        /// Lookup shared by both update handlers; DataInitialize repeats the same steps inline.
        /// Example: KRST 5 and NrInw "A1" put 5 and "A1" into the parameters, and on a match the
        /// row's new values are loaded with vJest true; with no match everything is zeroed and
        /// vJest is false.
        /// </summary>
        private void LoadTableRow5tableKonw2018()
        {
            if (DataSource5tableKonw2018 != null)
            {
                // KRST is cast to decimal for PrepareKRSTOld, and the same value goes into the Min
                // and Max parameters; the filter set in InitDatabase reads the Min ones.
                DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld((decimal)tableAMDokOper.KRST));
                DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld((decimal)tableAMDokOper.KRST));
                DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableAMDokOper.NrInw));
                DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableAMDokOper.NrInw));
                // Reruns the query with the four parameters just set, so it has to come after all
                // the AddQuery calls.
                DataSource5tableKonw2018.ReinitSource();
            }
            if (DataSource5tableKonw2018 != null)
            {
                // Only row 0 is taken, in the order set by GetKey(1, true); any further matches
                // are not read.
                if (DataSource5tableKonw2018.HasRow(0) == true)
                {
                    DataRowView aRow = DataSource5tableKonw2018.ReadRow(0);
                    tableKonw2018Link5.ReadIdentity(aRow);
                    tableKonw2018Link5.ReadKRSTOld(aRow);
                    tableKonw2018Link5.ReadNrInwOld(aRow);
                    tableKonw2018Link5.ReadKRSTNew(aRow);
                    tableKonw2018Link5.ReadNrInwNew(aRow);
                    // Raises eventUpdate_vJest only if the flag was false before.
                    vJest = true;
                }
                else
                {
                    // On no match the identity and all four fields are cleared, so values from the
                    // previous row cannot reach RowInitialize, and vJest false stops RowInitialize
                    // from rewriting the record.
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
            // Uses +=, so every call must be matched by UnregisterUpdateHandlers. Run attaches
            // once, and DataInitialize and RowInitialize each detach before they reattach, which
            // keeps exactly one subscription while rows are processed.
            this.tableAMDokOper.eventUpdate_KRST += Update_KRSTTableAMDokOper;
            this.tableAMDokOper.eventUpdate_NrInw += Update_NrInwTableAMDokOper;
        }

        private void UnregisterUpdateHandlers()
        {
            this.tableAMDokOper.eventUpdate_KRST -= Update_KRSTTableAMDokOper;
            this.tableAMDokOper.eventUpdate_NrInw -= Update_NrInwTableAMDokOper;
        }
        //***********************************************
        //  rejestracja pol w magazynie pol klasowych
        //***********************************************
        void RegisterFields()
        {
            // A new registry per instance, filled with the AMDokOper fields, then vJest (getter,
            // dirty-marking setter, raw setter, dirty test), then the Konw2018 fields.
            reflect = new FieldStack(this, false);
            // definicja zmiennych dla tabeli: AMDokOper
            tableAMDokOper.RegisterRok(reflect);
            tableAMDokOper.RegisterKRST(reflect);
            tableAMDokOper.RegisterNrInw(reflect);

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
        /// Clears the dirty state of vJest and both tables. RowLoadData calls it after every load,
        /// so values set while reading a row are not counted as changes.
        /// </summary>
        void ResetDirty()
        {
            this.isDirty_vJest = false;
            tableAMDokOper.ResetDirty();
            tableKonw2018Link5.ResetDirty();
        }
        /// <summary>
        /// Factory equivalent to the parent-taking constructor.
        /// </summary>
        public static DokOper Provide(ZenteNor.ZmianaKRSTw2018.ZmianaKRSTw2018 parentControl)
        {
            return new DokOper(parentControl);
        }
        //*********************
        //  RowInitialize
        //*********************
        private void RowInitialize()
        {
            // Ustaw wartosc dla rekordu: AMDokOper
            UnregisterUpdateHandlers();
            // Only a matched row (vJest true) changes the record; rows without a conversion keep
            // their KRST and NrInw. If the handlers were attached, setting KRST would rerun the
            // lookup with the new KRST and the old NrInw, which could reset NrInwNew to "" and
            // vJest to false before NrInw is copied.
            if (this.vJest == true)
            {
                // The cast to long truncates any fractional part of KRSTNew; handlers are detached,
                // so the lookup is not re-fired.
                tableAMDokOper.KRST = (long)tableKonw2018Link5.KRSTNew;
            }
            if (this.vJest == true)
            {
                // This runs after the KRST assignment, with the conversion row still loaded.
                tableAMDokOper.NrInw = tableKonw2018Link5.NrInwNew;
            }
            // Restores the single subscription that Run set up, before Run's mode step.
            RegisterUpdateHandlers();
         }
        //***********************
        //  Inicjalizacja danych
        //***********************

        private void InitDatabase()
        {
            // Runs first, before the sort choice below reads executionControl.
            this.executionControl.RestoreCurrentMode();
            // Tabela: AMDokOper
            tableAMDokOper.SetFields("Rok" + "," + "KRST" + "," + "NrInw" + "," + "Mies" + "," + "SyDok" + "," + "NR_dokumentu");
            tableAMDokOper.CreateTable();
            // The year comes from the RokMin parameter added below, not from a literal in the
            // filter.
            tableAMDokOper.SetWhereFilter("(Rok = @RokMin)");
            // A custom sort from executionControl takes priority; otherwise the key from GetKey(3,
            // true) is used.
            tableAMDokOper.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : 
                tableAMDokOper.GetKey(3, true));
            // GetSource may return null; every later use of this source is guarded.
            this.DataSourcetableAMDokOper = tableAMDokOper.GetSource();
            if (this.DataSourcetableAMDokOper != null)
            {
                // Both year parameters get 2018 as a decimal, and InitSource runs only after they
                // are set.
                this.DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(2018m));
                this.DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(2018m));
                this.DataSourcetableAMDokOper.InitSource();
            }


            // Tabela: Konw2018
            tableKonw2018Link5.SetFields("KRSTOld" + "," + "NrInwOld" + "," + "KRSTNew" + "," + "NrInwNew");
            tableKonw2018Link5.CreateTable();
            // A row matches only when both old values are equal to the current pair.
            tableKonw2018Link5.SetWhereFilter("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
            tableKonw2018Link5.SetOrder(tableKonw2018Link5.GetKey(1, true));
            // Stored without InitSource; the parameters are not known yet, and each lookup calls
            // ReinitSource after filling them.
            this.DataSource5tableKonw2018 = tableKonw2018Link5.GetSource();

        }
        //**********************************************
        //  Uruchomienie formularza i inicjalizacja
        //**********************************************
        public virtual void Run()
        {
            // Created before anything else because InitDatabase and RowLoadData dereference it.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            // Attached before the first RowLoadData, which detaches and reattaches them around
            // each read.
            RegisterUpdateHandlers();
            // Stays on FormStack for the whole run and is removed only after Terminate.
            FormStack.Stack.Add(this.executionControl);
            InitDatabase();
            // pos counts source rows from 0. The loop stops when RowLoadData returns false: no
            // source, no row at pos, or Esc pressed.
            for (int pos = 0; RowLoadData(pos); pos++)
            {
                // Applies the lookup result to the record before it is written.
                RowInitialize();
                // The three mode checks are separate ifs, each read from executionControl.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableAMDokOper.Insert();
                    this.tableKonw2018Link5.Update();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableAMDokOper.Update();
                    this.tableKonw2018Link5.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableAMDokOper.Delete();
                    this.tableKonw2018Link5.Update();
                }
                // Lets executionControl process pending application events between rows.
                this.executionControl.ApplicationEvents();
            }
            // Detaches the update handlers before the control leaves FormStack.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        //***********************
        //  Zakonczenie
        //***********************
        public virtual void Terminate()
        {
            // Detaches the handlers attached in Run; called once the row loop has ended.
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
            // Keys stay disabled while a row loads, and both exit paths below turn them back on.
            executionControl.DisableKeys = true;
            bool result = DataInitialize(RowNumber);
            // Recorded even when the load failed.
            executionControl.CurrentDataRow = RowNumber;
            bool isKeySend = false;

            // Esc is polled once per row; pressing it ends Run's loop even when a row was loaded.
            isKeySend = isKeySend || Keyboard.PoolEscKey() == true;

            // Example: with row 3 present and no Esc this returns true; when row 3 is past the end
            // of the source it returns false.
            if (result == true && isKeySend == false)
            {
                // Dirty flags are cleared on both paths, so the next row starts clean.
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
            // Handlers are detached while the row is read, so writing KRST and NrInw does not
            // start the lookup early; it is done once, explicitly, below.
            UnregisterUpdateHandlers();
            if (this.executionControl.IsCreateMode == false)
            {
                // Identities are cleared first, so a failed read leaves no identity from the
                // previous row.
                tableAMDokOper.ResetIdentity();
                tableKonw2018Link5.ResetIdentity();
                // Each early return reattaches the handlers before reporting failure.
                if (this.DataSourcetableAMDokOper == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (this.DataSourcetableAMDokOper.HasRow(RowNumber) == false)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // RowNumber is the position counter from Run's loop.
                DataRowView aRow = this.DataSourcetableAMDokOper.ReadRow(RowNumber);

                tableAMDokOper.ReadIdentity(aRow);
                tableAMDokOper.ReadRok(aRow);
                tableAMDokOper.ReadKRST(aRow);
                tableAMDokOper.ReadNrInw(aRow);
                // Same lookup as LoadTableRow5tableKonw2018, done inline while the handlers are
                // detached.
                if (this.DataSource5tableKonw2018 != null)
                {
                    this.DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld((decimal)tableAMDokOper.KRST));
                    this.DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld((decimal)tableAMDokOper.KRST));
                    this.DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableAMDokOper.NrInw));
                    this.DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableAMDokOper.NrInw));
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
                // Create mode reads no source row. The record is blanked to 0 and "", and the
                // lookup runs with those values, so vJest is true only if Konw2018 holds a row
                // with KRSTOld 0 and NrInwOld "".
                tableAMDokOper.ResetIdentity();
                tableKonw2018Link5.ResetIdentity();
                
                tableAMDokOper.Rok = 0;
                tableAMDokOper.KRST = 0;
                tableAMDokOper.NrInw = "";

                if (this.DataSource5tableKonw2018 != null)
                {
                    this.DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld((decimal)tableAMDokOper.KRST));
                    this.DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld((decimal)tableAMDokOper.KRST));
                    this.DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableAMDokOper.NrInw));
                    this.DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableAMDokOper.NrInw));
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
            // Re-attached now; RowInitialize detaches them while it writes the new values.
            RegisterUpdateHandlers();
            // This path always returns true, so in create mode Run's loop ends only through Esc.
            return true;
        }


        //*********************
        //  Obsluga klawiszy
        //*********************
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Reports every key as not handled, whatever sendKeyBack is.
            return false;

        }
    }
}
