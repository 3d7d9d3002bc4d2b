/*
 * Walks the component-part rows of one document and applies the current execution mode to each
 * row: insert, update or delete. The rows are selected by the edit program's year, group and
 * document number. Kasuj_Dokoper_gdy_notmod creates it through Provide and runs it before it reads
 * its own rows. Run puts an ExecutionControl on FormStack and InitDatabase builds the filtered
 * source. RowLoadData and DataInitialize then copy each row into tableCzSklaDok before the mode
 * branch writes it. The control leaves FormStack after Terminate.
 */
using System.Collections;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
    public class CzSklad
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// The parent is the deleting task; its own parent, the edit program, supplies the PAR_
        /// values bound in InitDatabase.
        /// </summary>
        [ParentProgram(false, true)]
        public Kasuj_Dokoper_gdy_notmod parent;
        public DataEngine DataSourcetableCzSklaDok;
        public TableCzSklaDok tableCzSklaDok = new TableCzSklaDok();
        public CzSklad()
        {
            RegisterFields();
        }
        public CzSklad(Kasuj_Dokoper_gdy_notmod parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Builds a fresh FieldStack over this instance and registers every column of
        /// tableCzSklaDok on it, in the same order as the SetFields list in InitDatabase.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            tableCzSklaDok.RegisterRokS(reflect);
            tableCzSklaDok.RegisterGrNum(reflect);
            tableCzSklaDok.RegisterNrDok(reflect);
            tableCzSklaDok.RegisterRok(reflect);
            tableCzSklaDok.RegisterMiesiac(reflect);
            tableCzSklaDok.RegisterKRST(reflect);
            tableCzSklaDok.RegisterNrInw(reflect);
            tableCzSklaDok.RegisterSyDok(reflect);
            tableCzSklaDok.RegisterNrCzSkl(reflect);
        }
        private void ResetDirty()
        {
            tableCzSklaDok.ResetDirty();
        }
        public static CzSklad Provide(Kasuj_Dokoper_gdy_notmod parentControl)
        {
            return new CzSklad(parentControl);
        }
        /// <summary>
        /// RestoreCurrentMode runs first, so the mode checks in Run see the restored mode. The
        /// columns, filter and order are set before GetSource, and query values are bound only when
        /// a source exists.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableCzSklaDok.SetFields(@"RokS,GrNum,NrDok,Rok,Miesiac,KRST,NrInw,SyDok,NrCzSkl");
            tableCzSklaDok.CreateTable();
            // RokS and NrDok must match exactly, while the group test is skipped when
            // @GrNumMinOption is 1. This is why GrNum is bound with AddOption below rather than
            // AddQuery; the filter reads only the Min parameters.
            tableCzSklaDok.SetWhereFilter(@"(RokS = @RokSMin) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND (NrDok = @NrDokMin)");
            // A custom sort on the control wins; otherwise the table's key 4 orders the rows.
            tableCzSklaDok.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableCzSklaDok.GetKey(4, true));
            DataSourcetableCzSklaDok = tableCzSklaDok.GetSource();
            if (DataSourcetableCzSklaDok != null)
            {
                // The values come two levels up, since parent.parent is the edit program: a
                // document of year 2023, group "A" and number 15 selects only the part rows with
                // those three values.
                DataSourcetableCzSklaDok.AddQuery("RokSMin", tableCzSklaDok.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSourcetableCzSklaDok.AddQuery("RokSMax", tableCzSklaDok.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSourcetableCzSklaDok.AddOption("GrNumMin", tableCzSklaDok.PrepareGrNum(parent.parent.PAR_GrNum));
                DataSourcetableCzSklaDok.AddOption("GrNumMax", tableCzSklaDok.PrepareGrNum(parent.parent.PAR_GrNum));
                DataSourcetableCzSklaDok.AddQuery("NrDokMin", tableCzSklaDok.PrepareNrDok(parent.parent.PAR_Nr.NR_dokumentu));
                DataSourcetableCzSklaDok.AddQuery("NrDokMax", tableCzSklaDok.PrepareNrDok(parent.parent.PAR_Nr.NR_dokumentu));
                DataSourcetableCzSklaDok.InitSource();
            }
        }
        public virtual void Run()
        {
            executionControl = new ExecutionControl('D', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Rows are taken by index from 0 until DataInitialize finds no row at that index.
            // Unlike the parent task's loop, this one doesn't stop once CurrentDataRow has been
            // set.
            for (int DataRow = 0; RowLoadData(DataRow); DataRow++)
            {
                if (executionControl.IsCreateMode)
                {
                    tableCzSklaDok.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableCzSklaDok.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableCzSklaDok.Delete();
                }
                executionControl.ApplicationEvents();
            }
            // Terminate runs before the control leaves FormStack; the Add and the Remove stay
            // paired around the whole run.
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
        /// Keys are disabled while a row loads and are enabled again on both return paths. Dirty
        /// flags are cleared after each load, so later changes count from the values just read. The
        /// result is DataInitialize's.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool initializeResult = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool isFalse = false;
            if (initializeResult && !isFalse)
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
        /// Outside create mode it reads row RowNumber into the table's fields, returning false when
        /// there is no source or no such row. In create mode nothing is read: the identity is
        /// reset, each field is set to 0 or an empty string, and true is returned.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode)
            {
                tableCzSklaDok.ResetIdentity();
                if (DataSourcetableCzSklaDok == null)
                {
                    return false;
                }
                if (!DataSourcetableCzSklaDok.HasRow(RowNumber))
                {
                    return false;
                }
                DataRowView dR = DataSourcetableCzSklaDok.ReadRow(RowNumber);
                tableCzSklaDok.ReadIdentity(dR);
                tableCzSklaDok.ReadRokS(dR);
                tableCzSklaDok.ReadGrNum(dR);
                tableCzSklaDok.ReadNrDok(dR);
                tableCzSklaDok.ReadRok(dR);
                tableCzSklaDok.ReadMiesiac(dR);
                tableCzSklaDok.ReadKRST(dR);
                tableCzSklaDok.ReadNrInw(dR);
                tableCzSklaDok.ReadSyDok(dR);
                tableCzSklaDok.ReadNrCzSkl(dR);
            }
            else
            {
                tableCzSklaDok.ResetIdentity();
                tableCzSklaDok.RokS.Rok=0;
                tableCzSklaDok.GrNum = "";
                tableCzSklaDok.NrDok.NR_dokumentu = 0;
                tableCzSklaDok.Rok.Rok = 0;
                tableCzSklaDok.Miesiac.Miesiac = 0;
                tableCzSklaDok.KRST.KRST = 0;
                tableCzSklaDok.NrInw.S_Indeks = "";
                tableCzSklaDok.SyDok.SY_dokumentu_Z = "";
                tableCzSklaDok.NrCzSkl.NrCzSkl = 0;
            }
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
