/*
 * Builds, in the parent Wydruk_KASTRA, packed column-definition strings for a printout from the
 * TableDefPrzegl rows that match the parent's PAR_Baza and PAR_Ident_ values. Run creates and
 * pushes an ExecutionControl, clears the parent's strings, opens the filtered and ordered data
 * source, and then loops through the rows. RowLoadData and DataInitialize copy each row into
 * tableDefPrzegl, and RowInitialize appends that row's values to the parent's strings at fixed
 * widths. The shared counter DEF_Ile.Nr_kolejny sets where each row's values go in the packed
 * strings.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Collections.Generic;
using System.Data;

namespace ZenteNor.Wydruk_EVRAZO
{
    public class DEF
    {
        public ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [ParentProgram()]
        public BribeVan_KASTRA.Wydruk_KASTRA parent;
        /// <summary>
        /// Holds the current row's column values. DataInitialize fills it and RowInitialize reads
        /// it.
        /// </summary>
        public TableDefPrzegl tableDefPrzegl = new TableDefPrzegl();
        public DEF()
        {
            RegisterFields();
        }
        public DEF(BribeVan_KASTRA.Wydruk_KASTRA parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        /// <summary>
        /// Both constructors call this, so reflect and the seven column registrations exist before
        /// Run reads or resets any field.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this);
            this.tableDefPrzegl.RegisterBAZA(reflect);
            this.tableDefPrzegl.RegisterSymbol(reflect);
            this.tableDefPrzegl.RegisterNrKolumny(reflect);
            this.tableDefPrzegl.RegisterPoleZBazy(reflect);
            this.tableDefPrzegl.RegisterPicturea(reflect);
            this.tableDefPrzegl.RegisterSzerKolumny(reflect);
            this.tableDefPrzegl.RegisterPodsumowywac(reflect);
        }
        private void ResetDirty()
        {
            this.tableDefPrzegl.ResetDirty();
        }
        public static DEF Provide(BribeVan_KASTRA.Wydruk_KASTRA parentControl)
        {
            return new DEF(parentControl);
        }
        /// <summary>
        /// Stays null when GetSource returns nothing. DataInitialize then returns false, and the
        /// row loop stops before its first pass.
        /// </summary>
        public DataEngine DataSourcetableDefPrzegl;
        /// <summary>
        /// Empties the five packed strings and sets the row counter to zero. RowInitialize cuts
        /// each string back to counter-based lengths, so entries left from an earlier run would
        /// otherwise be kept.
        /// </summary>
        private void TaskInitialize()
        {
            this.parent.DEF_Nr_Kolumny = "";
            this.parent.DEF_Pole_z_bazy = "";
            this.parent.DEF_Picture = "";
            this.parent.DEF_SzerKol = "";
            this.parent.DEF_Pods = "";
            this.parent.DEF_Ile.Nr_kolejny = 0;
        }
        /// <summary>
        /// Each string is first cut back to the length filled by earlier rows, and then the current
        /// row's entry is appended. Numbers use four characters ("#4"), Picturea uses a
        /// 30-character slot, and Pods uses one character. For example, with a counter of 2,
        /// DEF_Nr_Kolumny is cut to 8 characters, this row's four-character number is added to make
        /// 12, and the counter becomes 3.
        /// </summary>
        private void RowInitialize()
        {
            this.parent.DEF_Nr_Kolumny = KMPRuntime.Lang.Strings.SSubstring(this.parent.DEF_Nr_Kolumny, 1, this.parent.DEF_Ile.Nr_kolejny * 4) + Language.Str(this.tableDefPrzegl.NrKolumny.Nr_kolejny, "#4");
            this.parent.DEF_Pole_z_bazy = KMPRuntime.Lang.Strings.SSubstring(this.parent.DEF_Pole_z_bazy, 1, this.parent.DEF_Ile.Nr_kolejny * 4) + Language.Str(this.tableDefPrzegl.PoleZBazy.Nr_kolejny, "#4");
            this.parent.DEF_Picture = KMPRuntime.Lang.Strings.SSubstring(this.parent.DEF_Picture, 1, this.parent.DEF_Ile.Nr_kolejny * 30) + this.tableDefPrzegl.Picturea.Tresc;
            this.parent.DEF_SzerKol = KMPRuntime.Lang.Strings.SSubstring(this.parent.DEF_SzerKol, 1, this.parent.DEF_Ile.Nr_kolejny * 4) + Language.Str(this.tableDefPrzegl.SzerKolumny.Nr_kolejny, "#4");
            // Stores one flag character per row, "T" when Podsumowywac is set and "N" otherwise,
            // so the counter is used without a multiplier here.
            this.parent.DEF_Pods = KMPRuntime.Lang.Strings.SSubstring(this.parent.DEF_Pods, 1, this.parent.DEF_Ile.Nr_kolejny) + (this.tableDefPrzegl.Podsumowywac.Tak_Nie_P ? "T" : "N");
            // Raising the counter last keeps the slot arithmetic above pointing at the end of the
            // current row's data.
            this.parent.DEF_Ile.Nr_kolejny = this.parent.DEF_Ile.Nr_kolejny + 1;
        }
        /// <summary>
        /// Calls executionControl, so Run must create that object before this runs.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,SzerKolumny,Podsumowywac");
            tableDefPrzegl.CreateTable();
            // An @...Option parameter equal to 1 turns its equality test off. NrKolumny must be at
            // least the NrKolumnyMin value, which is set to 1 below.
            tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin)");
            // A custom sort on the execution control takes precedence. Otherwise rows follow key 1
            // in ascending order, which fixes the order in which the packed strings are filled.
            tableDefPrzegl.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableDefPrzegl.GetKey(1, true)));
            this.DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
            if ((DataSourcetableDefPrzegl != null))
            {
                // The Min and Max options receive the same prepared value, so BAZA and Symbol are
                // matched exactly against the parent's PAR_Baza and PAR_Ident_ values.
                DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(this.parent.PAR_Baza.SySlownik));
                DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(this.parent.PAR_Baza.SySlownik));
                DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(this.parent.PAR_Ident_.Operator));
                DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(this.parent.PAR_Ident_.Operator));
                DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny(1));
                DataSourcetableDefPrzegl.InitSource();
            }
        }
        
        /// <summary>
        /// Pushes the control onto FormStack for the whole run and removes it after Terminate.
        /// Depending on the mode flags, each loaded row can also be inserted, updated or deleted
        /// after RowInitialize has used it.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // The loop ends on the first row index for which RowLoadData returns false, so the row
            // number always equals the count of rows processed.
            for (int rowNumber=0; RowLoadData(rowNumber); rowNumber++) {
                RowInitialize();
                if (executionControl.IsCreateMode) {
                    tableDefPrzegl.Insert();
                }
                if (executionControl.IsUpdateMode) {
                    tableDefPrzegl.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableDefPrzegl.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        
        public virtual void Terminate()
        {
        }
        public virtual void CloseForm()
        {
        }
        /// <summary>
        /// Returns true only when a row was loaded and Esc was not pressed. Keys are disabled while
        /// the row loads, and dirty flags are reset on both paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool throwKeyCol = false;
            // An Esc press stops the loop early, and the rows read up to that point stay in the
            // parent's strings.
            throwKeyCol = throwKeyCol || Keyboard.PoolEscKey();
            if (result && !throwKeyCol) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Outside create mode, this returns false when there is no data source or no row at
        /// RowNumber. Otherwise it copies the identity and the seven columns from that row.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if ((!executionControl.IsCreateMode))
            {
                tableDefPrzegl.ResetIdentity();
                if ((DataSourcetableDefPrzegl == null))
                {
                    return false;
                }
                if ((!DataSourcetableDefPrzegl.HasRow(RowNumber)))
                {
                    return false;
                }
                System.Data.DataRowView data = DataSourcetableDefPrzegl.ReadRow(RowNumber);
                tableDefPrzegl.ReadIdentity(data);
                tableDefPrzegl.ReadBAZA(data);
                tableDefPrzegl.ReadSymbol(data);
                tableDefPrzegl.ReadNrKolumny(data);
                tableDefPrzegl.ReadPoleZBazy(data);
                tableDefPrzegl.ReadPicturea(data);
                tableDefPrzegl.ReadSzerKolumny(data);
                tableDefPrzegl.ReadPodsumowywac(data);
            }
            else
            {
                // In create mode no row is read. The fields are blanked and true is returned, so
                // the loop's end then depends only on the Esc check in RowLoadData.
                tableDefPrzegl.ResetIdentity();
                tableDefPrzegl.BAZA.SySlownik = "";
                tableDefPrzegl.Symbol.Operator = "";
                tableDefPrzegl.NrKolumny.Nr_kolejny = 0;
                tableDefPrzegl.PoleZBazy.Nr_kolejny = 0;
                tableDefPrzegl.Picturea.Tresc = "";
                tableDefPrzegl.SzerKolumny.Nr_kolejny = 0;
                tableDefPrzegl.Podsumowywac.Tak_Nie_P = false;
            }
            return true;
        }
        
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
