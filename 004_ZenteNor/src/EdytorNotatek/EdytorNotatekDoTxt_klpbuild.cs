/*
 * Writes the note lines selected by the parent's PAR_Klucz to a text output at the parent's
 * trimmed v_plikRob path. InitDatabase filters tableNotes on Klucz20, using the prepared key as
 * @Klucz20Min, and orders it by the custom sort or key 1. Run then loads rows 0, 1, 2, ... through
 * RowLoadData and DataInitialize until the source has no row at that index, appending each
 * LiniaOpisu as one record to IOPlik. Report_EdytorNotatekDoTxt_Do_txt lays each record out as one
 * field at 0,0 spanning 150 by 1. IOPlik.Generate runs only after the loop, Terminate and the
 * FormStack removal.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Sql;
using System.Linq;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
namespace ZenteNor.EdytorNotatek
{
    public class EdytorNotatekDoTxt
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Created at the start of Run and set to null after Generate, so records can be appended
        /// only while Run's loop is active.
        /// </summary>
        public TextOutputEngine IOPlik;
        /// <summary>
        /// Run reads PAR_Klucz and v_plikRob from this parent, so it must be set through the
        /// constructor taking it or through Provide.
        /// </summary>
        [ParentProgram(false, true)]
        public EdytorNotatek parent;
        public DataEngine DataSourcetableNotes;
        /// <summary>
        /// Created per Run and released with IOPlik at its end.
        /// </summary>
        Report_EdytorNotatekDoTxt_Do_txt textDataEdytorNotatekDoTxt_Do_txt;
        public TableNotes tableNotes = new TableNotes();
        /// <summary>
        /// Default constructor. Initialize fields location.
        /// </summary>
        public EdytorNotatekDoTxt()
        {
            RegisterFields();
        }
        /// <summary>
        /// Constructor initialize fields and set parent control.
        /// <param name="parentControl">Parent containment control.</param>
        /// </summary>
        public EdytorNotatekDoTxt(EdytorNotatek parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Create stack for setting values of fields.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // Registers the three columns the query selects, so they are reachable by name through
            // the FieldStack.
            tableNotes.RegisterKlucz20(reflect);
            tableNotes.RegisterIndeks(reflect);
            tableNotes.RegisterLiniaOpisu(reflect);
        }
        /// <summary>
        /// Reset dirty markers.
        /// </summary>
        private void ResetDirty()
        {
            tableNotes.ResetDirty();
        }
        /// <summary>
        /// Provide program object with run-time constructor.
        /// </summary>
        public static EdytorNotatekDoTxt Provide(EdytorNotatek parentControl)
        {
            return new EdytorNotatekDoTxt(parentControl);
        }
        /// <summary>
        /// Initialize row processing.
        /// </summary>
        private void RowInitialize()
        {
            // Called before the mode checks in Run, so a record is appended for every loaded row,
            // including in create mode, where LiniaOpisu was just blanked.
            IOPlik.Append(typeof(Report_EdytorNotatekDoTxt_Do_txt), new object[] { Language.Str(tableNotes.LiniaOpisu, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        }
        /// <summary>
        /// Open data sources.
        /// </summary>
        private void InitDatabase()
        {
            this.tableNotes.SetFields(@"Klucz20,Indeks,LiniaOpisu");
            this.tableNotes.CreateTable();
            // A row passes when @Klucz20MinOption equals 1 or its Klucz20 equals @Klucz20Min,
            // which is set from the parent key below.
            this.tableNotes.SetWhereFilter(@"((@Klucz20MinOption = 1) OR ((Klucz20 = @Klucz20Min)))");
            // A custom sort on the control takes precedence; otherwise the order is key 1 from
            // GetKey.
            this.tableNotes.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : this.tableNotes.GetKey(1, true)));
            DataSourcetableNotes = tableNotes.GetSource();
            // If GetSource returns null, no options are added, DataInitialize fails at row 0 and
            // nothing is appended.
            if (DataSourcetableNotes != null)
            {
                DataSourcetableNotes.AddOption(@"Klucz20Min", tableNotes.PrepareKlucz20(parent.PAR_Klucz));
                DataSourcetableNotes.AddOption(@"Klucz20Max", tableNotes.PrepareKlucz20(parent.PAR_Klucz));
                DataSourcetableNotes.InitSource();
            }
        }
        /// <summary>
        /// Run this row-level program.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, false, eventFormsInvoker: true, false);
            // The output target is bound before any row is read, using the trimmed v_plikRob that
            // the parent computed in TaskInitialize.
            IOPlik = new TextOutputEngine(this, Strings.STrim(parent.v_plikRob), false, true);
            textDataEdytorNotatekDoTxt_Do_txt = new Report_EdytorNotatekDoTxt_Do_txt(this);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // The mode checks follow the append, so the record holds the row as loaded, before
                // any insert, update or delete.
                if (executionControl.IsCreateMode)
                {
                    tableNotes.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableNotes.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableNotes.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // Accumulated records are written once, after the control has left the FormStack.
            if (IOPlik != null)
                IOPlik.Generate();
            IOPlik = null;
            textDataEdytorNotatekDoTxt_Do_txt = null;
        }
        /// <summary>
        /// Terminate row-level program.
        /// </summary>
        public virtual void Terminate()
        {
        }
        /// <summary>
        /// Close form, started from this module.
        /// </summary>
        public virtual void CloseForm()
        {
        }
        /// <summary>
        /// Load data to process as the next row.
        /// <param name="RowNumber">Number of row to process in 0, 1, 2, ... sequence.</param>
        /// <returns>
        /// True if next row read to process.
        /// False if all rows already processed.
        /// </returns>
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool dataInitialize = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // Fixed at false, so the result depends only on DataInitialize.
            bool alwaysRunOnly1Row = false;
            if (dataInitialize && !alwaysRunOnly1Row)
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
        /// Initialize data sources and read data to process.
        /// <param name="RowNumber">Number of currently processed row.</param>
        /// <returns>
        /// True if edit form to run.
        /// False if skip program to run.
        /// </returns>
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Example: with three matching rows, calls for RowNumber 0, 1 and 2 each read a row;
            // at RowNumber 3 HasRow fails, the loop stops and three records have been appended.
            if (!executionControl.IsCreateMode)
            {
                // The identity is reset before the null and HasRow checks, so once the source is
                // exhausted tableNotes no longer holds the previous row's identity.
                this.tableNotes.ResetIdentity();
                if (DataSourcetableNotes == null)
                {
                    return false;
                }
                if (!DataSourcetableNotes.HasRow(RowNumber))
                {
                    return false;
                }
                System.Data.DataRowView rowDataSourcetableNotes = DataSourcetableNotes.ReadRow(RowNumber);
                tableNotes.ReadIdentity(rowDataSourcetableNotes);
                tableNotes.ReadKlucz20(rowDataSourcetableNotes);
                tableNotes.ReadIndeks(rowDataSourcetableNotes);
                tableNotes.ReadLiniaOpisu(rowDataSourcetableNotes);
            }
            else
            {
                // Create mode blanks the fields and returns true regardless of RowNumber or data
                // source.
                this.tableNotes.ResetIdentity();
                tableNotes.Klucz20 = "";
                tableNotes.Indeks = 0;
                tableNotes.LiniaOpisu = "";
            }
            return true;
        }
        /// <summary>
        /// Process keys assigned to current scope.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
    public class Report_EdytorNotatekDoTxt_Do_txt : TextOutputForm
    {
        EdytorNotatekDoTxt parent;
        public Report_EdytorNotatekDoTxt_Do_txt() { }
        public Report_EdytorNotatekDoTxt_Do_txt(
           EdytorNotatekDoTxt parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Reports a 256 by 1 layout; the one field in Generate and Read uses the area at 0,0
        /// spanning 150 by 1.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[]
            {
            256,1};
            return size;
        }
        protected override void Generate(OutputRecord record)
        {
            // record.Data[0] is the formatted LiniaOpisu that RowInitialize passes; the cast
            // requires that element to be a string.
            TextField(
               0,
               0,
               150,
               1,
               (string)record.Data[0]
              );
        }
        public override void Read()
        {
            // Reads back the same area Generate writes and converts it with LiniaOpisu's picture.
            // It needs the constructor taking the parent, since the parameterless one leaves
            // parent null.
            parent.tableNotes.LiniaOpisu = Language.ValStr(
               TextRead(
                  0,
                  0,
                  150,
                  1
                 ),
                 parent.tableNotes.FormatLiniaOpisu
                );
        }
    }
}
