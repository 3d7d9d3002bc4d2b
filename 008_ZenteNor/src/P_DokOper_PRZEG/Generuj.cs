/*
 * Makes sure the nine column-definition records for one dictionary value and one operator, both
 * taken from the grandparent program, hold a fixed layout. Each record is looked up under column
 * numbers 1 to 9 and then written back with preset values. Run pushes an ExecutionControl onto
 * FormStack and has InitDatabase build one filtered DataEngine per record. RowLoadData and
 * DataInitialize then either read each record from its source or fill it with key values and
 * blanks. RowInitialize overwrites the non-key fields with constants, and each mode flag that is
 * set triggers a Write of all nine records.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_DokOper_PRZEG
{
    /// <summary>
    /// Batch program with no visible form. It works only on its nine TableDefPrzegl records and
    /// their sources. Its lifetime is one call to Run.
    /// </summary>
    public class Generuj
    {
        /// <summary>
        /// Created at the start of Run, not in the constructor. RowLoadData and the mode checks in
        /// Run dereference it, so those must not be called before Run has assigned it.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// FieldStack built over this instance in RegisterFields. Every field of all nine records
        /// is registered with it.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// DataInitialize reaches the key values through parent.parent. A Generuj built with the
        /// parameterless constructor therefore has a null parent, and any non-null source in
        /// DataInitialize would throw NullReferenceException.
        /// </summary>
        [ParentProgram(false, true)]
        public Generuj_kolumny parent;
        /// <summary>
        /// One DataEngine per record, paired by suffix with the tableDefPrzeglLink field of the
        /// same number. Each stays null until InitDatabase assigns it from that record's GetSource.
        /// DataInitialize skips the query and load for any source that is null.
        /// </summary>
        private DataEngine DataSource0tableDefPrzegl;
        private DataEngine DataSource11tableDefPrzegl;
        private DataEngine DataSource22tableDefPrzegl;
        private DataEngine DataSource33tableDefPrzegl;
        private DataEngine DataSource44tableDefPrzegl;
        private DataEngine DataSource55tableDefPrzegl;
        private DataEngine DataSource66tableDefPrzegl;
        private DataEngine DataSource77tableDefPrzegl;
        private DataEngine DataSource88tableDefPrzegl;
        /// <summary>
        /// The nine records are created with the instance and reused for its whole life. The suffix
        /// does not equal the column number they are bound to: Link0 maps to NrKolumny 1, Link11 to
        /// 2, and so on up to Link88, which maps to 9.
        /// </summary>
        public TableDefPrzegl tableDefPrzeglLink0 = new TableDefPrzegl();
        public TableDefPrzegl tableDefPrzeglLink11 = new TableDefPrzegl();
        public TableDefPrzegl tableDefPrzeglLink22 = new TableDefPrzegl();
        public TableDefPrzegl tableDefPrzeglLink33 = new TableDefPrzegl();
        public TableDefPrzegl tableDefPrzeglLink44 = new TableDefPrzegl();
        public TableDefPrzegl tableDefPrzeglLink55 = new TableDefPrzegl();
        public TableDefPrzegl tableDefPrzeglLink66 = new TableDefPrzegl();
        public TableDefPrzegl tableDefPrzeglLink77 = new TableDefPrzegl();
        public TableDefPrzegl tableDefPrzeglLink88 = new TableDefPrzegl();
        /// <summary>
        /// Leaves parent null, so Run on an instance built this way needs parent set first, or it
        /// fails in DataInitialize.
        /// </summary>
        public Generuj()
        {
            RegisterFields();
        }
        /// <summary>
        /// Stores the parent before registering fields. Registration does not read parent, so the
        /// two steps could run in either order; DataInitialize is the first code that uses it.
        /// </summary>
        public Generuj(Generuj_kolumny parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Registers every field with a new FieldStack: eight per record for each of the nine
        /// records. Each record registers the same eight fields, in the same order as the column
        /// list passed to SetFields in InitDatabase.
        /// </summary>
        private void RegisterFields()
        {
            // A new FieldStack replaces any earlier one. That is why both constructors call this
            // method exactly once.
            reflect = new FieldStack(this, false);
            #region 0
            tableDefPrzeglLink0.RegisterBAZA(reflect);
            tableDefPrzeglLink0.RegisterSymbol(reflect);
            tableDefPrzeglLink0.RegisterNrKolumny(reflect);
            tableDefPrzeglLink0.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink0.RegisterPicturea(reflect);
            tableDefPrzeglLink0.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink0.RegisterSzerKolumny(reflect);
            tableDefPrzeglLink0.RegisterPodsumowywac(reflect);
            #endregion
            #region 11
            // Same eight registrations as for Link0, repeated for each of the remaining records
            // down to Link88.
            tableDefPrzeglLink11.RegisterBAZA(reflect);
            tableDefPrzeglLink11.RegisterSymbol(reflect);
            tableDefPrzeglLink11.RegisterNrKolumny(reflect);
            tableDefPrzeglLink11.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink11.RegisterPicturea(reflect);
            tableDefPrzeglLink11.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink11.RegisterSzerKolumny(reflect);
            tableDefPrzeglLink11.RegisterPodsumowywac(reflect);
            #endregion
            #region 22
            tableDefPrzeglLink22.RegisterBAZA(reflect);
            tableDefPrzeglLink22.RegisterSymbol(reflect);
            tableDefPrzeglLink22.RegisterNrKolumny(reflect);
            tableDefPrzeglLink22.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink22.RegisterPicturea(reflect);
            tableDefPrzeglLink22.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink22.RegisterSzerKolumny(reflect);
            tableDefPrzeglLink22.RegisterPodsumowywac(reflect);
            #endregion
            #region 33
            tableDefPrzeglLink33.RegisterBAZA(reflect);
            tableDefPrzeglLink33.RegisterSymbol(reflect);
            tableDefPrzeglLink33.RegisterNrKolumny(reflect);
            tableDefPrzeglLink33.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink33.RegisterPicturea(reflect);
            tableDefPrzeglLink33.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink33.RegisterSzerKolumny(reflect);
            tableDefPrzeglLink33.RegisterPodsumowywac(reflect);
            #endregion
            #region 44
            tableDefPrzeglLink44.RegisterBAZA(reflect);
            tableDefPrzeglLink44.RegisterSymbol(reflect);
            tableDefPrzeglLink44.RegisterNrKolumny(reflect);
            tableDefPrzeglLink44.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink44.RegisterPicturea(reflect);
            tableDefPrzeglLink44.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink44.RegisterSzerKolumny(reflect);
            tableDefPrzeglLink44.RegisterPodsumowywac(reflect);
            #endregion
            #region 55
            tableDefPrzeglLink55.RegisterBAZA(reflect);
            tableDefPrzeglLink55.RegisterSymbol(reflect);
            tableDefPrzeglLink55.RegisterNrKolumny(reflect);
            tableDefPrzeglLink55.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink55.RegisterPicturea(reflect);
            tableDefPrzeglLink55.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink55.RegisterSzerKolumny(reflect);
            tableDefPrzeglLink55.RegisterPodsumowywac(reflect);
            #endregion
            #region 66
            tableDefPrzeglLink66.RegisterBAZA(reflect);
            tableDefPrzeglLink66.RegisterSymbol(reflect);
            tableDefPrzeglLink66.RegisterNrKolumny(reflect);
            tableDefPrzeglLink66.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink66.RegisterPicturea(reflect);
            tableDefPrzeglLink66.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink66.RegisterSzerKolumny(reflect);
            tableDefPrzeglLink66.RegisterPodsumowywac(reflect);
            #endregion
            #region 77
            tableDefPrzeglLink77.RegisterBAZA(reflect);
            tableDefPrzeglLink77.RegisterSymbol(reflect);
            tableDefPrzeglLink77.RegisterNrKolumny(reflect);
            tableDefPrzeglLink77.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink77.RegisterPicturea(reflect);
            tableDefPrzeglLink77.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink77.RegisterSzerKolumny(reflect);
            tableDefPrzeglLink77.RegisterPodsumowywac(reflect);
            #endregion
            #region 88
            tableDefPrzeglLink88.RegisterBAZA(reflect);
            tableDefPrzeglLink88.RegisterSymbol(reflect);
            tableDefPrzeglLink88.RegisterNrKolumny(reflect);
            tableDefPrzeglLink88.RegisterPoleZBazy(reflect);
            tableDefPrzeglLink88.RegisterPicturea(reflect);
            tableDefPrzeglLink88.RegisterOpisKolumny(reflect);
            tableDefPrzeglLink88.RegisterSzerKolumny(reflect);
            tableDefPrzeglLink88.RegisterPodsumowywac(reflect);
            #endregion
        }
        /// <summary>
        /// Clears the dirty state of all nine records. RowLoadData calls it right after
        /// DataInitialize, so the values just read, or the defaults just set, form the baseline,
        /// and the later changes in RowInitialize are what differ from it.
        /// </summary>
        private void ResetDirty()
        {
            #region Dirty
            tableDefPrzeglLink0.ResetDirty();
            tableDefPrzeglLink11.ResetDirty();
            tableDefPrzeglLink22.ResetDirty();
            tableDefPrzeglLink33.ResetDirty();
            tableDefPrzeglLink44.ResetDirty();
            tableDefPrzeglLink55.ResetDirty();
            tableDefPrzeglLink66.ResetDirty();
            tableDefPrzeglLink77.ResetDirty();
            tableDefPrzeglLink88.ResetDirty();
            #endregion
        }
        /// <summary>
        /// Static factory equal to calling the constructor with the given parent. It creates a new
        /// instance on every call.
        /// </summary>
        public static Generuj Provide(Generuj_kolumny parentControl)
        {
            
            return new Generuj(parentControl);
        }
        /// <summary>
        /// Overwrites the five non-key fields of every record with constants: source field number,
        /// picture, caption, width and summing flag. The key fields BAZA, Symbol and NrKolumny are
        /// left as DataInitialize set them. The stored layout after Run is therefore these
        /// constants whether the row existed or not.
        /// </summary>
        private void RowInitialize()
        {
            #region Row
            // Column 1 (Link0) is bound to source field 88, with picture "#4", caption "R.obr" and
            // width 5. It is not summed.
            tableDefPrzeglLink0.PoleZBazy.Nr_kolejny = 88;
            tableDefPrzeglLink0.Picturea.Tresc = "#4";
            tableDefPrzeglLink0.OpisKolumny.NazwaTresc_operacji = "R.obr";
            tableDefPrzeglLink0.SzerKolumny.Nr_kolejny = 5;
            tableDefPrzeglLink0.Podsumowywac.Tak_Nie_P = false;
            // Column 2 (Link11) has an empty picture string, unlike column 1, so no format is
            // stored for it.
            tableDefPrzeglLink11.PoleZBazy.Nr_kolejny = 8;
            tableDefPrzeglLink11.Picturea.Tresc = "";
            tableDefPrzeglLink11.OpisKolumny.NazwaTresc_operacji = "Grp num";
            tableDefPrzeglLink11.SzerKolumny.Nr_kolejny = 7;
            tableDefPrzeglLink11.Podsumowywac.Tak_Nie_P = false;
            // Column 3 (Link22) uses source field 5 and picture "#6", has width 6 and is not
            // summed.
            tableDefPrzeglLink22.PoleZBazy.Nr_kolejny = 5;
            tableDefPrzeglLink22.Picturea.Tresc = "#6";
            tableDefPrzeglLink22.OpisKolumny.NazwaTresc_operacji = "Nr dok";
            tableDefPrzeglLink22.SzerKolumny.Nr_kolejny = 6;
            tableDefPrzeglLink22.Podsumowywac.Tak_Nie_P = false;
            tableDefPrzeglLink33.PoleZBazy.Nr_kolejny = 4;
            tableDefPrzeglLink33.Picturea.Tresc = "";
            tableDefPrzeglLink33.OpisKolumny.NazwaTresc_operacji = "Symb.";
            tableDefPrzeglLink33.SzerKolumny.Nr_kolejny = 5;
            tableDefPrzeglLink33.Podsumowywac.Tak_Nie_P = false;
            // Column 5 (Link44) is the widest at 40. No other column here is wider than 20.
            tableDefPrzeglLink44.PoleZBazy.Nr_kolejny = 1;
            tableDefPrzeglLink44.Picturea.Tresc = "";
            tableDefPrzeglLink44.OpisKolumny.NazwaTresc_operacji = "Nazwa ST/WNP";
            tableDefPrzeglLink44.SzerKolumny.Nr_kolejny = 40;
            tableDefPrzeglLink44.Podsumowywac.Tak_Nie_P = false;
            // Columns 6 and 7 are the only two with Podsumowywac set to true. Both use picture
            // "N#9.2C" and width 15. Column 6 (Link55) reads source field 17.
            tableDefPrzeglLink55.PoleZBazy.Nr_kolejny = 17;
            tableDefPrzeglLink55.Picturea.Tresc = "N#9.2C";
            tableDefPrzeglLink55.OpisKolumny.NazwaTresc_operacji = "WP Brutto";
            tableDefPrzeglLink55.SzerKolumny.Nr_kolejny = 15;
            tableDefPrzeglLink55.Podsumowywac.Tak_Nie_P = true;
            // Column 7 (Link66) reads source field 18, the one after column 6's field 17, and
            // shares column 6's picture and width.
            tableDefPrzeglLink66.PoleZBazy.Nr_kolejny = 18;
            tableDefPrzeglLink66.Picturea.Tresc = "N#9.2C";
            tableDefPrzeglLink66.OpisKolumny.NazwaTresc_operacji = "Umorz.narast.";
            tableDefPrzeglLink66.SzerKolumny.Nr_kolejny = 15;
            tableDefPrzeglLink66.Podsumowywac.Tak_Nie_P = true;
            // Columns 8 and 9 read source fields 57 and 58. Each has width 20 and an empty
            // picture.
            tableDefPrzeglLink77.PoleZBazy.Nr_kolejny = 57;
            tableDefPrzeglLink77.Picturea.Tresc = "";
            tableDefPrzeglLink77.OpisKolumny.NazwaTresc_operacji = "Treść 1";
            tableDefPrzeglLink77.SzerKolumny.Nr_kolejny = 20;
            tableDefPrzeglLink77.Podsumowywac.Tak_Nie_P = false;
            tableDefPrzeglLink88.PoleZBazy.Nr_kolejny = 58;
            tableDefPrzeglLink88.Picturea.Tresc = "";
            tableDefPrzeglLink88.OpisKolumny.NazwaTresc_operacji = "Treść 2";
            tableDefPrzeglLink88.SzerKolumny.Nr_kolejny = 20;
            tableDefPrzeglLink88.Podsumowywac.Tak_Nie_P = false;
            #endregion
        }
        /// <summary>
        /// Prepares all nine records the same way, in five steps: column list, table creation, key
        /// filter, order, and keeping the resulting DataEngine. It must run before DataInitialize,
        /// which relies on the sources and on the parameter names used in the filter.
        /// </summary>
        private void InitDatabase()
        {
            // The eight columns match the fields registered in RegisterFields. The Read calls in
            // DataInitialize read exactly these columns.
            tableDefPrzeglLink0.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
            // CreateTable is called before the filter and order are set, and before GetSource. The
            // source is taken only after all of them.
            tableDefPrzeglLink0.CreateTable();
            // The filter narrows the source to one key: dictionary value, operator and column
            // number. DataInitialize fills @BAZAMin, @SymbolMin and @NrKolumnyMin, and these names
            // must match the AddQuery keys there. It also adds Max parameters, which this filter
            // does not reference.
            tableDefPrzeglLink0.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            // Orders by the key from GetKey(1, true). Only row 0 of the result is ever read, so
            // when several rows match the key, this order picks which one is loaded.
            tableDefPrzeglLink0.SetOrder(tableDefPrzeglLink0.GetKey(1, true));
            // Keeps the source so DataInitialize can re-query it. If GetSource returns null, this
            // record is never loaded and keeps only the values set in code.
            DataSource0tableDefPrzegl = tableDefPrzeglLink0.GetSource();
            tableDefPrzeglLink11.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
            tableDefPrzeglLink11.CreateTable();
            tableDefPrzeglLink11.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink11.SetOrder(tableDefPrzeglLink11.GetKey(1, true));
            DataSource11tableDefPrzegl = tableDefPrzeglLink11.GetSource();
            tableDefPrzeglLink22.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
            tableDefPrzeglLink22.CreateTable();
            tableDefPrzeglLink22.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink22.SetOrder(tableDefPrzeglLink22.GetKey(1, true));
            DataSource22tableDefPrzegl = tableDefPrzeglLink22.GetSource();
            tableDefPrzeglLink33.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
            tableDefPrzeglLink33.CreateTable();
            tableDefPrzeglLink33.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink33.SetOrder(tableDefPrzeglLink33.GetKey(1, true));
            DataSource33tableDefPrzegl = tableDefPrzeglLink33.GetSource();
            tableDefPrzeglLink44.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
            tableDefPrzeglLink44.CreateTable();
            tableDefPrzeglLink44.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink44.SetOrder(tableDefPrzeglLink44.GetKey(1, true));
            DataSource44tableDefPrzegl = tableDefPrzeglLink44.GetSource();
            tableDefPrzeglLink55.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
            tableDefPrzeglLink55.CreateTable();
            tableDefPrzeglLink55.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink55.SetOrder(tableDefPrzeglLink55.GetKey(1, true));
            DataSource55tableDefPrzegl = tableDefPrzeglLink55.GetSource();
            tableDefPrzeglLink66.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
            tableDefPrzeglLink66.CreateTable();
            tableDefPrzeglLink66.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink66.SetOrder(tableDefPrzeglLink66.GetKey(1, true));
            DataSource66tableDefPrzegl = tableDefPrzeglLink66.GetSource();
            tableDefPrzeglLink77.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
            tableDefPrzeglLink77.CreateTable();
            tableDefPrzeglLink77.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink77.SetOrder(tableDefPrzeglLink77.GetKey(1, true));
            DataSource77tableDefPrzegl = tableDefPrzeglLink77.GetSource();
            tableDefPrzeglLink88.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,OpisKolumny,SzerKolumny,Podsumowywac");
            tableDefPrzeglLink88.CreateTable();
            tableDefPrzeglLink88.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny = @NrKolumnyMin)");
            tableDefPrzeglLink88.SetOrder(tableDefPrzeglLink88.GetKey(1, true));
            DataSource88tableDefPrzegl = tableDefPrzeglLink88.GetSource();
        }
        /// <summary>
        /// Drives one pass. It registers the execution control, prepares the sources, then loops
        /// over RowLoadData, writing all nine records in each iteration. Finally it calls Terminate
        /// and unregisters the control. Because RowLoadData returns true only when CurrentDataRow
        /// is -1, the loop body runs at most once.
        /// </summary>
        public virtual void Run()
        {
            // Creates the control before anything else, because RowLoadData, the mode checks and
            // ApplicationEvents all use it.
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The control stays on FormStack for the whole pass. The matching Remove comes after
            // Terminate.
            FormStack.Stack.Add(executionControl);
            // Must come after the control exists and before the first RowLoadData, whose call to
            // DataInitialize queries the sources built here.
            InitDatabase();
            int RowNumber = 0;
            // Trace, assuming CurrentDataRow is -1 on entry. RowLoadData(0) loads the data, sets
            // CurrentDataRow to 0 and returns true, so the body runs. RowLoadData(1) then sees 0,
            // not -1, and returns false. If CurrentDataRow is not -1 on entry, the body never runs
            // and nothing is written.
            while (RowLoadData(RowNumber))
            {
                // Runs after the load, so the constants replace whatever was read or defaulted,
                // while the key fields from DataInitialize stay as they are.
                RowInitialize();
                // The four mode branches each write all nine records and are tested independently.
                // With two flags true, for example, every record is written twice with the same
                // values.
                if (executionControl.IsCreateMode)
                {
                    tableDefPrzeglLink0.Write();
                    tableDefPrzeglLink11.Write();
                    tableDefPrzeglLink22.Write();
                    tableDefPrzeglLink33.Write();
                    tableDefPrzeglLink44.Write();
                    tableDefPrzeglLink55.Write();
                    tableDefPrzeglLink66.Write();
                    tableDefPrzeglLink77.Write();
                    tableDefPrzeglLink88.Write();
                }
                // Same nine writes as the create branch, guarded by the update flag.
                if (executionControl.IsUpdateMode)
                {
                    tableDefPrzeglLink0.Write();
                    tableDefPrzeglLink11.Write();
                    tableDefPrzeglLink22.Write();
                    tableDefPrzeglLink33.Write();
                    tableDefPrzeglLink44.Write();
                    tableDefPrzeglLink55.Write();
                    tableDefPrzeglLink66.Write();
                    tableDefPrzeglLink77.Write();
                    tableDefPrzeglLink88.Write();
                }
                // Writes the records under the select flag too, just as in the other modes.
                if (executionControl.IsSelectMode)
                {
                    tableDefPrzeglLink0.Write();
                    tableDefPrzeglLink11.Write();
                    tableDefPrzeglLink22.Write();
                    tableDefPrzeglLink33.Write();
                    tableDefPrzeglLink44.Write();
                    tableDefPrzeglLink55.Write();
                    tableDefPrzeglLink66.Write();
                    tableDefPrzeglLink77.Write();
                    tableDefPrzeglLink88.Write();
                }
                // Even under the delete flag the records are written, not removed, here.
                if (executionControl.IsDeleteMode)
                {
                    tableDefPrzeglLink0.Write();
                    tableDefPrzeglLink11.Write();
                    tableDefPrzeglLink22.Write();
                    tableDefPrzeglLink33.Write();
                    tableDefPrzeglLink44.Write();
                    tableDefPrzeglLink55.Write();
                    tableDefPrzeglLink66.Write();
                    tableDefPrzeglLink77.Write();
                    tableDefPrzeglLink88.Write();
                }
                // Lets the execution control process application events once per iteration, after
                // all writes for that pass.
                executionControl.ApplicationEvents();
                // Advanced only for the next RowLoadData call. That call stops the loop through
                // CurrentDataRow, not through this counter.
                RowNumber++;
            }
            // Terminate is virtual and empty here. It runs after the loop, while the control is
            // still on FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Empty hook that Run calls before removing its control. Derived classes can override it
        /// to act at that point.
        /// </summary>
        public virtual void Terminate()
        {
        }
        /// <summary>
        /// Empty virtual hook. Nothing in this class calls it.
        /// </summary>
        public virtual void CloseForm()
        {
        }
        /// <summary>
        /// Gatekeeper for Run's loop. Keys are disabled for the duration and re-enabled on every
        /// path. It loads data only when CurrentDataRow is -1, then records RowNumber as the
        /// current row, which makes the next call return false. It returns DataInitialize's result,
        /// which is always true.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the data is loaded. Each return path below sets DisableKeys
            // back to false before leaving.
            executionControl.DisableKeys = true;
            // Any value other than -1 counts as "already loaded". It ends the loop without
            // touching the records.
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            // Loads or defaults all nine records. RowNumber is passed through but not used by the
            // load itself.
            bool Result = this.DataInitialize(RowNumber);
            // Set before the result is checked. After this, CurrentDataRow is no longer -1, so the
            // next call exits early.
            executionControl.CurrentDataRow = RowNumber;
            // Both branches reset the dirty state and re-enable keys. They differ only in the
            // value returned.
            if (Result)
            {
                this.ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                this.ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Brings each of the nine records into a known state for its key, which is the
        /// grandparent's SySlownik and Operator plus the column number. If a source is found, the
        /// record is queried and row 0 is read into it. If no row exists, the key fields are set
        /// and the others blanked. Records whose source is null get only ResetIdentity here. Every
        /// path returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Clears all identities before any query, so a record whose source is null does not
            // keep an identity from a previous call.
            tableDefPrzeglLink0.ResetIdentity();
            tableDefPrzeglLink11.ResetIdentity();
            tableDefPrzeglLink22.ResetIdentity();
            tableDefPrzeglLink33.ResetIdentity();
            tableDefPrzeglLink44.ResetIdentity();
            tableDefPrzeglLink55.ResetIdentity();
            tableDefPrzeglLink66.ResetIdentity();
            tableDefPrzeglLink77.ResetIdentity();
            tableDefPrzeglLink88.ResetIdentity();

            #region Query
            // Fills the parameters for column 1. Both Min and Max carry the same value, so the
            // range is a single key, and each value goes through the record's Prepare method.
            // ReinitSource must come last so the query runs with these values.
            if (DataSource0tableDefPrzegl != null)
            {
                DataSource0tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink0.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource0tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink0.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource0tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink0.PrepareSymbol(parent.parent.P_Ident.Operator));
                DataSource0tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink0.PrepareSymbol(parent.parent.P_Ident.Operator));
                // The literal here is the column number bound to Link0. It must match the 1
                // assigned in the not-found branch below, so that a record created there has the
                // key just searched for.
                DataSource0tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink0.PrepareNrKolumny(1));
                DataSource0tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink0.PrepareNrKolumny(1));
                // Re-runs the query with the new parameters. HasRow and ReadRow below then see the
                // rows for this key only.
                DataSource0tableDefPrzegl.ReinitSource();
            }
            #endregion

            #region HasRow
            if (DataSource0tableDefPrzegl != null)
            {

                // Only the first row is considered. If no row matches, the record is built from
                // the key values instead of being read.
                if (DataSource0tableDefPrzegl.HasRow(0))
                {
                    // The identity is read first, then the eight columns in the order of the
                    // SetFields list. The record thus carries the stored row's identity into the
                    // later Write.
                    System.Data.DataRowView sourceRow = DataSource0tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink0.ReadIdentity(sourceRow);
                    tableDefPrzeglLink0.ReadBAZA(sourceRow);
                    tableDefPrzeglLink0.ReadSymbol(sourceRow);
                    tableDefPrzeglLink0.ReadNrKolumny(sourceRow);
                    tableDefPrzeglLink0.ReadPoleZBazy(sourceRow);
                    tableDefPrzeglLink0.ReadPicturea(sourceRow);
                    tableDefPrzeglLink0.ReadOpisKolumny(sourceRow);
                    tableDefPrzeglLink0.ReadSzerKolumny(sourceRow);
                    tableDefPrzeglLink0.ReadPodsumowywac(sourceRow);
                }
                else
                {
                    // Not found: the identity is cleared again and the record is filled by hand.
                    // The three key fields take the same values used as query parameters, and the
                    // five non-key fields are blanked; RowInitialize replaces them anyway.
                    tableDefPrzeglLink0.ResetIdentity();
                    // These are the same grandparent values that were passed to PrepareBAZA and
                    // PrepareSymbol for the query above.
                    tableDefPrzeglLink0.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
                    tableDefPrzeglLink0.Symbol.Operator = parent.parent.P_Ident.Operator;
                    // Matches the column number in the NrKolumnyMin parameter, 1 for Link0.
                    tableDefPrzeglLink0.NrKolumny.Nr_kolejny = 1;
                    // The blanks use 0, an empty string and false. RowInitialize overwrites all of
                    // them before any Write.
                    tableDefPrzeglLink0.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink0.Picturea.Tresc = "";
                    tableDefPrzeglLink0.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink0.SzerKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink0.Podsumowywac.Tak_Nie_P = false;
                }
            }
            #endregion
            #region Query
            // Same query-then-read pattern as for column 1, now for Link11 with column number 2.
            if (DataSource11tableDefPrzegl != null)
            {
                DataSource11tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink11.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource11tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink11.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource11tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink11.PrepareSymbol(parent.parent.P_Ident.Operator));
                DataSource11tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink11.PrepareSymbol(parent.parent.P_Ident.Operator));
                // Column number 2, matching the 2 assigned to NrKolumny in the not-found branch
                // below.
                DataSource11tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink11.PrepareNrKolumny(2));
                DataSource11tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink11.PrepareNrKolumny(2));
                DataSource11tableDefPrzegl.ReinitSource();
            }
            #endregion

            #region HasRow
            if (DataSource11tableDefPrzegl != null)
            {

                if (DataSource11tableDefPrzegl.HasRow(0))
                {
                    System.Data.DataRowView sourceRow = DataSource11tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink11.ReadIdentity(sourceRow);
                    tableDefPrzeglLink11.ReadBAZA(sourceRow);
                    tableDefPrzeglLink11.ReadSymbol(sourceRow);
                    tableDefPrzeglLink11.ReadNrKolumny(sourceRow);
                    tableDefPrzeglLink11.ReadPoleZBazy(sourceRow);
                    tableDefPrzeglLink11.ReadPicturea(sourceRow);
                    tableDefPrzeglLink11.ReadOpisKolumny(sourceRow);
                    tableDefPrzeglLink11.ReadSzerKolumny(sourceRow);
                    tableDefPrzeglLink11.ReadPodsumowywac(sourceRow);
                }
                else
                {
                    tableDefPrzeglLink11.ResetIdentity();
                    tableDefPrzeglLink11.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
                    tableDefPrzeglLink11.Symbol.Operator = parent.parent.P_Ident.Operator;
                    // Key column 2 on a miss, the same number used in this record's query.
                    tableDefPrzeglLink11.NrKolumny.Nr_kolejny = 2;
                    tableDefPrzeglLink11.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink11.Picturea.Tresc = "";
                    tableDefPrzeglLink11.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink11.SzerKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink11.Podsumowywac.Tak_Nie_P = false;
                }
            }
            #endregion
            #region Query
            if (DataSource22tableDefPrzegl != null)
            {
                DataSource22tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink22.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource22tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink22.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource22tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink22.PrepareSymbol(parent.parent.P_Ident.Operator));
                DataSource22tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink22.PrepareSymbol(parent.parent.P_Ident.Operator));
                // Column 3 for Link22. The value must stay equal to the one in the matching
                // NrKolumny assignment below.
                DataSource22tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink22.PrepareNrKolumny(3));
                DataSource22tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink22.PrepareNrKolumny(3));
                DataSource22tableDefPrzegl.ReinitSource();
            }
            #endregion

            #region HasRow
            if (DataSource22tableDefPrzegl != null)
            {

                if (DataSource22tableDefPrzegl.HasRow(0))
                {
                    System.Data.DataRowView sourceRow = DataSource22tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink22.ReadIdentity(sourceRow);
                    tableDefPrzeglLink22.ReadBAZA(sourceRow);
                    tableDefPrzeglLink22.ReadSymbol(sourceRow);
                    tableDefPrzeglLink22.ReadNrKolumny(sourceRow);
                    tableDefPrzeglLink22.ReadPoleZBazy(sourceRow);
                    tableDefPrzeglLink22.ReadPicturea(sourceRow);
                    tableDefPrzeglLink22.ReadOpisKolumny(sourceRow);
                    tableDefPrzeglLink22.ReadSzerKolumny(sourceRow);
                    tableDefPrzeglLink22.ReadPodsumowywac(sourceRow);
                }
                else
                {
                    tableDefPrzeglLink22.ResetIdentity();
                    tableDefPrzeglLink22.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
                    tableDefPrzeglLink22.Symbol.Operator = parent.parent.P_Ident.Operator;
                    // Column 3, paired with the query parameter above.
                    tableDefPrzeglLink22.NrKolumny.Nr_kolejny = 3;
                    tableDefPrzeglLink22.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink22.Picturea.Tresc = "";
                    tableDefPrzeglLink22.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink22.SzerKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink22.Podsumowywac.Tak_Nie_P = false;
                }
            }
            #endregion
            #region Query
            if (DataSource33tableDefPrzegl != null)
            {
                DataSource33tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink33.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource33tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink33.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource33tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink33.PrepareSymbol(parent.parent.P_Ident.Operator));
                DataSource33tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink33.PrepareSymbol(parent.parent.P_Ident.Operator));
                // Column 4 for Link33. From here on, the number used in each query is the next one
                // up for each following record.
                DataSource33tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink33.PrepareNrKolumny(4));
                DataSource33tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink33.PrepareNrKolumny(4));
                DataSource33tableDefPrzegl.ReinitSource();
            }
            #endregion

            #region HasRow
            if (DataSource33tableDefPrzegl != null)
            {

                if (DataSource33tableDefPrzegl.HasRow(0))
                {
                    System.Data.DataRowView sourceRow = DataSource33tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink33.ReadIdentity(sourceRow);
                    tableDefPrzeglLink33.ReadBAZA(sourceRow);
                    tableDefPrzeglLink33.ReadSymbol(sourceRow);
                    tableDefPrzeglLink33.ReadNrKolumny(sourceRow);
                    tableDefPrzeglLink33.ReadPoleZBazy(sourceRow);
                    tableDefPrzeglLink33.ReadPicturea(sourceRow);
                    tableDefPrzeglLink33.ReadOpisKolumny(sourceRow);
                    tableDefPrzeglLink33.ReadSzerKolumny(sourceRow);
                    tableDefPrzeglLink33.ReadPodsumowywac(sourceRow);
                }
                else
                {
                    tableDefPrzeglLink33.ResetIdentity();
                    tableDefPrzeglLink33.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
                    tableDefPrzeglLink33.Symbol.Operator = parent.parent.P_Ident.Operator;
                    // Column 4 on a miss, matching this record's query.
                    tableDefPrzeglLink33.NrKolumny.Nr_kolejny = 4;
                    tableDefPrzeglLink33.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink33.Picturea.Tresc = "";
                    tableDefPrzeglLink33.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink33.SzerKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink33.Podsumowywac.Tak_Nie_P = false;
                }
            }
            #endregion
            #region Query
            if (DataSource44tableDefPrzegl != null)
            {
                DataSource44tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink44.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource44tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink44.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource44tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink44.PrepareSymbol(parent.parent.P_Ident.Operator));
                DataSource44tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink44.PrepareSymbol(parent.parent.P_Ident.Operator));
                // Column 5 for Link44, whose RowInitialize values give it width 40.
                DataSource44tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink44.PrepareNrKolumny(5));
                DataSource44tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink44.PrepareNrKolumny(5));
                DataSource44tableDefPrzegl.ReinitSource();
            }
            #endregion

            #region HasRow
            if (DataSource44tableDefPrzegl != null)
            {

                if (DataSource44tableDefPrzegl.HasRow(0))
                {
                    System.Data.DataRowView sourceRow = DataSource44tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink44.ReadIdentity(sourceRow);
                    tableDefPrzeglLink44.ReadBAZA(sourceRow);
                    tableDefPrzeglLink44.ReadSymbol(sourceRow);
                    tableDefPrzeglLink44.ReadNrKolumny(sourceRow);
                    tableDefPrzeglLink44.ReadPoleZBazy(sourceRow);
                    tableDefPrzeglLink44.ReadPicturea(sourceRow);
                    tableDefPrzeglLink44.ReadOpisKolumny(sourceRow);
                    tableDefPrzeglLink44.ReadSzerKolumny(sourceRow);
                    tableDefPrzeglLink44.ReadPodsumowywac(sourceRow);
                }
                else
                {
                    tableDefPrzeglLink44.ResetIdentity();
                    tableDefPrzeglLink44.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
                    tableDefPrzeglLink44.Symbol.Operator = parent.parent.P_Ident.Operator;
                    // Column 5 on a miss.
                    tableDefPrzeglLink44.NrKolumny.Nr_kolejny = 5;
                    tableDefPrzeglLink44.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink44.Picturea.Tresc = "";
                    tableDefPrzeglLink44.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink44.SzerKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink44.Podsumowywac.Tak_Nie_P = false;
                }
            }
            #endregion
            #region Query
            if (DataSource55tableDefPrzegl != null)
            {
                DataSource55tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink55.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource55tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink55.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource55tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink55.PrepareSymbol(parent.parent.P_Ident.Operator));
                DataSource55tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink55.PrepareSymbol(parent.parent.P_Ident.Operator));
                // Column 6 for Link55, one of the two summed columns.
                DataSource55tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink55.PrepareNrKolumny(6));
                DataSource55tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink55.PrepareNrKolumny(6));
                DataSource55tableDefPrzegl.ReinitSource();
            }
            #endregion

            #region HasRow
            if (DataSource55tableDefPrzegl != null)
            {

                if (DataSource55tableDefPrzegl.HasRow(0))
                {
                    System.Data.DataRowView sourceRow = DataSource55tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink55.ReadIdentity(sourceRow);
                    tableDefPrzeglLink55.ReadBAZA(sourceRow);
                    tableDefPrzeglLink55.ReadSymbol(sourceRow);
                    tableDefPrzeglLink55.ReadNrKolumny(sourceRow);
                    tableDefPrzeglLink55.ReadPoleZBazy(sourceRow);
                    tableDefPrzeglLink55.ReadPicturea(sourceRow);
                    tableDefPrzeglLink55.ReadOpisKolumny(sourceRow);
                    tableDefPrzeglLink55.ReadSzerKolumny(sourceRow);
                    tableDefPrzeglLink55.ReadPodsumowywac(sourceRow);
                }
                else
                {
                    tableDefPrzeglLink55.ResetIdentity();
                    tableDefPrzeglLink55.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
                    tableDefPrzeglLink55.Symbol.Operator = parent.parent.P_Ident.Operator;
                    // Column 6 on a miss.
                    tableDefPrzeglLink55.NrKolumny.Nr_kolejny = 6;
                    tableDefPrzeglLink55.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink55.Picturea.Tresc = "";
                    tableDefPrzeglLink55.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink55.SzerKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink55.Podsumowywac.Tak_Nie_P = false;
                }
            }
            #endregion
            #region Query
            if (DataSource66tableDefPrzegl != null)
            {
                DataSource66tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink66.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource66tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink66.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource66tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink66.PrepareSymbol(parent.parent.P_Ident.Operator));
                DataSource66tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink66.PrepareSymbol(parent.parent.P_Ident.Operator));
                // Column 7 for Link66, the other summed column.
                DataSource66tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink66.PrepareNrKolumny(7));
                DataSource66tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink66.PrepareNrKolumny(7));
                DataSource66tableDefPrzegl.ReinitSource();
            }
            #endregion

            #region HasRow
            if (DataSource66tableDefPrzegl != null)
            {

                if (DataSource66tableDefPrzegl.HasRow(0))
                {
                    System.Data.DataRowView sourceRow = DataSource66tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink66.ReadIdentity(sourceRow);
                    tableDefPrzeglLink66.ReadBAZA(sourceRow);
                    tableDefPrzeglLink66.ReadSymbol(sourceRow);
                    tableDefPrzeglLink66.ReadNrKolumny(sourceRow);
                    tableDefPrzeglLink66.ReadPoleZBazy(sourceRow);
                    tableDefPrzeglLink66.ReadPicturea(sourceRow);
                    tableDefPrzeglLink66.ReadOpisKolumny(sourceRow);
                    tableDefPrzeglLink66.ReadSzerKolumny(sourceRow);
                    tableDefPrzeglLink66.ReadPodsumowywac(sourceRow);
                }
                else
                {
                    tableDefPrzeglLink66.ResetIdentity();
                    tableDefPrzeglLink66.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
                    tableDefPrzeglLink66.Symbol.Operator = parent.parent.P_Ident.Operator;
                    // Column 7 on a miss.
                    tableDefPrzeglLink66.NrKolumny.Nr_kolejny = 7;
                    tableDefPrzeglLink66.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink66.Picturea.Tresc = "";
                    tableDefPrzeglLink66.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink66.SzerKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink66.Podsumowywac.Tak_Nie_P = false;
                }
            }
            #endregion
            #region Query
            if (DataSource77tableDefPrzegl != null)
            {
                DataSource77tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink77.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource77tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink77.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource77tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink77.PrepareSymbol(parent.parent.P_Ident.Operator));
                DataSource77tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink77.PrepareSymbol(parent.parent.P_Ident.Operator));
                // Column 8 for Link77.
                DataSource77tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink77.PrepareNrKolumny(8));
                DataSource77tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink77.PrepareNrKolumny(8));
                DataSource77tableDefPrzegl.ReinitSource();
            }
            #endregion

            #region HasRow
            if (DataSource77tableDefPrzegl != null)
            {

                if (DataSource77tableDefPrzegl.HasRow(0))
                {
                    System.Data.DataRowView sourceRow = DataSource77tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink77.ReadIdentity(sourceRow);
                    tableDefPrzeglLink77.ReadBAZA(sourceRow);
                    tableDefPrzeglLink77.ReadSymbol(sourceRow);
                    tableDefPrzeglLink77.ReadNrKolumny(sourceRow);
                    tableDefPrzeglLink77.ReadPoleZBazy(sourceRow);
                    tableDefPrzeglLink77.ReadPicturea(sourceRow);
                    tableDefPrzeglLink77.ReadOpisKolumny(sourceRow);
                    tableDefPrzeglLink77.ReadSzerKolumny(sourceRow);
                    tableDefPrzeglLink77.ReadPodsumowywac(sourceRow);
                }
                else
                {
                    tableDefPrzeglLink77.ResetIdentity();
                    tableDefPrzeglLink77.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
                    tableDefPrzeglLink77.Symbol.Operator = parent.parent.P_Ident.Operator;
                    // Column 8 on a miss.
                    tableDefPrzeglLink77.NrKolumny.Nr_kolejny = 8;
                    tableDefPrzeglLink77.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink77.Picturea.Tresc = "";
                    tableDefPrzeglLink77.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink77.SzerKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink77.Podsumowywac.Tak_Nie_P = false;
                }
            }
            #endregion
            #region Query
            if (DataSource88tableDefPrzegl != null)
            {
                DataSource88tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink88.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource88tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink88.PrepareBAZA(parent.parent.P_Baza.SySlownik));
                DataSource88tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink88.PrepareSymbol(parent.parent.P_Ident.Operator));
                DataSource88tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink88.PrepareSymbol(parent.parent.P_Ident.Operator));
                // Column 9 for Link88, the last record and the highest column number used.
                DataSource88tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink88.PrepareNrKolumny(9));
                DataSource88tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink88.PrepareNrKolumny(9));
                DataSource88tableDefPrzegl.ReinitSource();
            }
            #endregion

            #region HasRow
            if (DataSource88tableDefPrzegl != null)
            {

                if (DataSource88tableDefPrzegl.HasRow(0))
                {
                    System.Data.DataRowView sourceRow = DataSource88tableDefPrzegl.ReadRow(0);
                    tableDefPrzeglLink88.ReadIdentity(sourceRow);
                    tableDefPrzeglLink88.ReadBAZA(sourceRow);
                    tableDefPrzeglLink88.ReadSymbol(sourceRow);
                    tableDefPrzeglLink88.ReadNrKolumny(sourceRow);
                    tableDefPrzeglLink88.ReadPoleZBazy(sourceRow);
                    tableDefPrzeglLink88.ReadPicturea(sourceRow);
                    tableDefPrzeglLink88.ReadOpisKolumny(sourceRow);
                    tableDefPrzeglLink88.ReadSzerKolumny(sourceRow);
                    tableDefPrzeglLink88.ReadPodsumowywac(sourceRow);
                }
                else
                {
                    tableDefPrzeglLink88.ResetIdentity();
                    tableDefPrzeglLink88.BAZA.SySlownik = parent.parent.P_Baza.SySlownik;
                    tableDefPrzeglLink88.Symbol.Operator = parent.parent.P_Ident.Operator;
                    // Column 9 on a miss.
                    tableDefPrzeglLink88.NrKolumny.Nr_kolejny = 9;
                    tableDefPrzeglLink88.PoleZBazy.Nr_kolejny = 0;
                    tableDefPrzeglLink88.Picturea.Tresc = "";
                    tableDefPrzeglLink88.OpisKolumny.NazwaTresc_operacji = "";
                    tableDefPrzeglLink88.SzerKolumny.Nr_kolejny = 0;
                    tableDefPrzeglLink88.Podsumowywac.Tak_Nie_P = false;
                }
            }
            #endregion
            // Returned on every path. A failed lookup is handled by the defaults above, not
            // signalled to RowLoadData.
            return true;
        }
        /// <summary>
        /// Virtual key hook that ignores sendKeyBack and returns false. Nothing in this class calls
        /// it.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
