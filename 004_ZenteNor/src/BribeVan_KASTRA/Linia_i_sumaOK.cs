/*
 * Builds one printed report line for the parent Wydruk and sums its columns. TaskInitialize
 * formats the inventory number through a picture procedure and writes the line prefix into
 * parent.v_linia. InitDatabase opens a filtered, ordered query on tableDefPrzegl, whose rows
 * describe report columns. Run then loads each row and lets RowInitialize append that column's
 * value at the running position v_i, calling Sumuj_1 for columns marked for summing. Run must be
 * called after construction with a parent, because both setup steps read parent and its ancestors.
 */
using System;
using System.Data;

using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using KMPRuntime.Database;

using RalsaDex;
using ZenteNor.AllPrograms;

namespace BribeVan_KASTRA
{
    public class Linia_i_sumaOK
    {
        #region TypeDeclarationSection

        /// <summary>
        /// Twelve-character picture that every value assigned to v_NrInw_PIC is normalized with
        /// through Language.ZeroStr.
        /// </summary>
        private const string format_v_NrInw_PIC = "XXXXXXXXXXXX";

        // field reflection
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Set by the v_NrInw_PIC setter and cleared by ResetDirty after each row load.
        /// </summary>
        public Boolean isDirty_v_NrInw_PIC;

        public TableDefPrzegl tableDefPrzegl = new TableDefPrzegl();
        /// <summary>
        /// Running column position in parent.v_linia, where the next column's text is placed.
        /// </summary>
        private DataNr_kolejny data_v_i = new DataNr_kolejny();
        public String field_v_NrInw_PIC = Language.ZeroStr("", format_v_NrInw_PIC);
        #endregion

        #region CallerInterface
        [ParentProgram(false, true)]
        public Wydruk parent;
        #endregion

        #region DatabaseCommunication
        public DataEngine DataSourcetableDefPrzegl;
        #endregion

        #region CallTargets
        public ZenteNor.Wydruk_EVRAZO.Sumuj_1 TaskSumuj_1;
        public IPlusiPicture_PROC ProgPlusiPicture_PROC;
        #endregion

        #region ConstructorsDestructors
        /// <summary>
        /// This constructor leaves parent null, so Run would fail in TaskInitialize; Provide and
        /// the other constructor supply the parent.
        /// </summary>
        public Linia_i_sumaOK()
        {
            RegisterFields();
        }

        public Linia_i_sumaOK(Wydruk parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        #endregion

        #region FieldsInterface

        public virtual DataNr_kolejny v_i
        {
            get
            {
                return data_v_i;
            }
        }

        public virtual String Formatv_NrInw_PIC
        {
            get
            {
                return format_v_NrInw_PIC;
            }
        }

        public virtual String v_NrInw_PIC
        {
            get
            {
                return field_v_NrInw_PIC;
            }
            set
            {
                // The incoming value is normalized before the comparison, so assigning text that
                // normalizes to the stored value neither sets the dirty flag nor raises
                // eventUpdate_v_NrInw_PIC.
                if (field_v_NrInw_PIC != Language.ZeroStr(value, format_v_NrInw_PIC))
                {
                    field_v_NrInw_PIC = Language.ZeroStr(value, format_v_NrInw_PIC);
                    isDirty_v_NrInw_PIC = true;
                    if (eventUpdate_v_NrInw_PIC != null)
                    {
                        eventUpdate_v_NrInw_PIC(this, null);
                    }
                }
            }
        }
        #endregion

        #region Events
        public event EventHandler eventUpdate_v_NrInw_PIC;
        #endregion

        #region FieldManagement
        /// <summary>
        /// Registers every table field, v_i and v_NrInw_PIC with the FieldStack, which
        /// RowInitialize later reads fields from by index.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            tableDefPrzegl.RegisterBAZA(reflect);
            tableDefPrzegl.RegisterSymbol(reflect);
            tableDefPrzegl.RegisterNrKolumny(reflect);
            tableDefPrzegl.RegisterPoleZBazy(reflect);
            tableDefPrzegl.RegisterPicturea(reflect);
            tableDefPrzegl.RegisterSzerKolumny(reflect);
            tableDefPrzegl.RegisterPodsumowywac(reflect);
            data_v_i.Register(reflect, "v-i");

            // The third delegate writes the backing field directly and skips the setter's
            // normalization, dirty flag and event, while the second goes through the setter.
            reflect.Register("v-NrInw (PIC)", null, typeof(String),
                delegate { return v_NrInw_PIC; },
                delegate(Object val) { v_NrInw_PIC = (String)val; },
                delegate(Object val) { field_v_NrInw_PIC = (String)val; },
                delegate { return isDirty_v_NrInw_PIC; });
        }


        /// <summary>
        /// Called on both outcomes of RowLoadData, so a freshly read row never starts out marked as
        /// changed.
        /// </summary>
        private void ResetDirty()
        {
            v_i.isDirty_Nr_kolejny = false;
            isDirty_v_NrInw_PIC = false;
            tableDefPrzegl.ResetDirty();
        }

        public static Linia_i_sumaOK Provide(Wydruk parentControl)
        {
            return new Linia_i_sumaOK(parentControl);
        }

        #endregion

        #region CodeAreaA
        #region TaskMethods

        /// <summary>
        /// Sets the first column start to 27; RowInitialize cuts the line to this length before
        /// appending the first column.
        /// </summary>
        private void TaskInitialize()
        {
            v_i.Nr_kolejny = 27;
            ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
            // The three arguments are passed in and their possibly changed values are read back
            // from PAR_VAR, PAR_PIC and RET_STRING on the following lines, so the parent's fields
            // and v_NrInw_PIC receive what the procedure left.
            ProgPlusiPicture_PROC.Run(parent.tableAMNKaSTra.NrInw, parent.parent.parent.tableAMParAmorLink78.WzorNrInw, v_NrInw_PIC);
            parent.tableAMNKaSTra.NrInw = ProgPlusiPicture_PROC.PAR_VAR;
            parent.parent.parent.tableAMParAmorLink78.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
            v_NrInw_PIC = ProgPlusiPicture_PROC.RET_STRING;
            // Prefix: v_LP formatted with "#6", then SyRodzWNP when WskWNP is set, otherwise KRST
            // formatted with "#3P0" padded by spaces, then twelve characters of the formatted
            // inventory number.
            parent.v_linia = Language.Str(parent.parent.parent.v_LP, "#6") + " " + (parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyRodzWNP : " " + Language.Str(parent.tableAMNKaSTra.KRST, "#3P0") + "  ") + " " + v_NrInw_PIC.SSubstring(1, 12) + " ";
        }
        /// <summary>
        /// Appends one column to the line, taking the source field by its index: FieldNum(110) plus
        /// PoleZBazy minus one. With PoleZBazy 1 the field at FieldNum(110) is used; with 3, the
        /// one two places after it. Field type "N" is formatted with the trimmed Picturea text, "D"
        /// as a date with that text, "L" becomes "T" or "N", and any other type is taken as a
        /// string.
        /// </summary>
        private void RowInitialize()
        {
            parent.v_linia = parent.v_linia.SSubstring(1, v_i.Nr_kolejny) + (reflect.FieldType(reflect.FieldNum(110) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1)
.StrEquals("N") ? Language.Str(reflect.FieldGetCurr<Object>(reflect.FieldNum(110) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1), tableDefPrzegl.Picturea.Tresc.STrim()) : reflect.FieldType(reflect.FieldNum(110) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1)
.StrEquals("D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(110) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1), tableDefPrzegl.Picturea.Tresc.STrim()) : reflect.FieldType(reflect.FieldNum(110) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1)
.StrEquals("L") ? (reflect.FieldGetCurr<Boolean>(reflect.FieldNum(110) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1) ? "T" : "N") : reflect.FieldGetCurr<String>(reflect.FieldNum(110) + tableDefPrzegl.PoleZBazy.Nr_kolejny - 1)) + " ";
            // Advances past the column width plus one separator; from 27 with SzerKolumny 10 the
            // next column starts at 38.
            v_i.Nr_kolejny = v_i.Nr_kolejny + tableDefPrzegl.SzerKolumny.Nr_kolejny + 1;
            if (tableDefPrzegl.Podsumowywac.Tak_Nie_P)
            {
                // A new Sumuj_1 is provided for each summed column, and TaskSumuj_1 holds only the
                // latest one for Terminate, CloseForm and ProcessKeys.
                TaskSumuj_1 = ZenteNor.Wydruk_EVRAZO.Sumuj_1.Provide(this);
                TaskSumuj_1.Run();
            }
            
        }
        #endregion

        #region CodeMethods
        private void InitDatabase()
        {
            // Relies on executionControl, which Run creates before calling this method.
            executionControl.RestoreCurrentMode();



            tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,SzerKolumny,Podsumowywac");
            tableDefPrzegl.CreateTable();
            // BAZA and Symbol are filtered only when their option parameter is not 1, and then
            // must equal the parent's dictionary and operator values; NrKolumny must be at least
            // the NrKolumnyMin query value.
            tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND " +
                                                             "((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND " +
                                                             "(NrKolumny >= @NrKolumnyMin)");
            // A custom sort on the execution control overrides the table's first key.
            tableDefPrzegl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefPrzegl.GetKey(1, true));
            DataSourcetableDefPrzegl = tableDefPrzegl.GetSource();
            // With no data source the options are not added, and DataInitialize then returns false
            // for every row outside create mode, so the loop stops at once.
            if (DataSourcetableDefPrzegl != null)
            {
                DataSourcetableDefPrzegl.AddOption("BAZAMin", tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
                DataSourcetableDefPrzegl.AddOption("BAZAMax", tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
                DataSourcetableDefPrzegl.AddOption("SymbolMin", tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
                DataSourcetableDefPrzegl.AddOption("SymbolMax", tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
                DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzegl.PrepareNrKolumny(1));
                DataSourcetableDefPrzegl.InitSource();
            }
        }
        #endregion
        #endregion

        #region CodeAreaB
        public virtual void Run()
        {
            // The control is pushed onto FormStack for the duration of the run and removed only
            // after Terminate, once the row loop ends.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            TaskInitialize();
            InitDatabase();
            // The loop has no bound of its own and ends only when RowLoadData returns false.
            for (int RowNumber = 0; true; RowNumber++)
            {
                if (!RowLoadData(RowNumber))
                {
                    break;
                }
                RowInitialize();
                // More than one mode flag may be set, in which case the matching table operations
                // run in this order for the same row.
                if (executionControl.IsCreateMode)
                {
                    tableDefPrzegl.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableDefPrzegl.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDefPrzegl.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Forwards termination only to child tasks that were actually created.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskSumuj_1 != null)
            {
                TaskSumuj_1.Terminate();
            }
            if (ProgPlusiPicture_PROC != null)
            {
                ProgPlusiPicture_PROC.Terminate();
            }   
        }

        public virtual void CloseForm()
        {
            if (TaskSumuj_1 != null)
            {
                TaskSumuj_1.CloseForm();
            }
            if (ProgPlusiPicture_PROC != null)
            {
                ProgPlusiPicture_PROC.CloseForm();
            }         
        }

        /// <summary>
        /// Keys are disabled while the row is read and re-enabled on both paths. A pending Esc key
        /// makes the method return false even when a row was read, which ends Run's loop.
        /// </summary>
        public virtual Boolean RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            Boolean ret = DataInitialize(RowNumber);
            // The current row index is recorded whether or not the read succeeded.
            executionControl.CurrentDataRow = RowNumber;
            Boolean formClosed = false;
            formClosed = formClosed || Keyboard.PoolEscKey();
            if (ret && !formClosed)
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
        /// Outside create mode it returns false when there is no source or no row at RowNumber, and
        /// otherwise reads every column of that row. In create mode it clears the fields to empty,
        /// zero or false and returns true.
        /// </summary>
        private Boolean DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode)
            {
                tableDefPrzegl.ResetIdentity();
                if (DataSourcetableDefPrzegl == null)
                {
                    return false;
                }
                if (!DataSourcetableDefPrzegl.HasRow(RowNumber))
                {
                    return false;
                }
                DataRowView row = DataSourcetableDefPrzegl.ReadRow(RowNumber);
                tableDefPrzegl.ReadIdentity(row);
                tableDefPrzegl.ReadBAZA(row);
                tableDefPrzegl.ReadSymbol(row);
                tableDefPrzegl.ReadNrKolumny(row);
                tableDefPrzegl.ReadPoleZBazy(row);
                tableDefPrzegl.ReadPicturea(row);
                tableDefPrzegl.ReadSzerKolumny(row);
                tableDefPrzegl.ReadPodsumowywac(row);
            }
            else
            {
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

        /// <summary>
        /// Passes the key flag to each child task that exists, ignores their answers and always
        /// returns false.
        /// </summary>
        public virtual Boolean ProcessKeys(Boolean sendKeyBack)
        {
            if (TaskSumuj_1 != null)
            {
                TaskSumuj_1.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiPicture_PROC != null)
            {
                ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
        #endregion
    }
}
