/*
 * Removes every INFODOK row, then every AMDokOper row, that carries the window's document year,
 * group and number. Each table gets its own field list, filter, sort key and parameters, all taken
 * from PAR_Rok_S, PAR_GrNum and PAR_Nr. Each row is removed by reading its identity and calling
 * Delete. Run checks nothing before deleting, so every call drops all matching rows of both
 * tables.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    /// <summary>
    /// Task Kasuj_Dokoper_gdy_notmod (in no file; written as P_Edycja_Przesuniecie's task of that
    /// name without its transfer and component steps, which a write-off change has not): a new
    /// document left unsaved, or one deleted, loses its operation rows (AMDokOper of the document's
    /// year, group and number) and, as the start's discard (PlusKawalek_startowego_TRANS KAStart,
    /// Kasuj_Dokoper_1 with InfoDok) removes them, its INFODOK rows, which hold the new values.
    /// </summary>
    public class Kasuj_Dokoper_gdy_notmod
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Edycja_Zmiany_odpisu_DOK parent;
        public TableAMDokOper tableAMDokOper = new TableAMDokOper();
        private DataEngine DataSourcetableAMDokOper;
        public TableINFODOK tableINFODOK = new TableINFODOK();
        private DataEngine DataSourcetableINFODOK;

        public Kasuj_Dokoper_gdy_notmod(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static Kasuj_Dokoper_gdy_notmod Provide(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            return new Kasuj_Dokoper_gdy_notmod(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('D', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            tableINFODOK.SetFields("RokS,GrpNum,NrDokumentu,Rok,Mies,SyDok,KRST,NrInw");
            tableINFODOK.CreateTable();
            // When @GrpNumMinOption is 1, the group test is skipped and rows of every group with
            // that year and number match. Otherwise GrpNum must equal @GrpNumMin. The group is
            // passed with AddOption rather than AddQuery because the filter reads it under both
            // names.
            tableINFODOK.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NrDokumentu = @NrDokumentuMin)");
            tableINFODOK.SetOrder(tableINFODOK.GetKey(4, true));
            DataSourcetableINFODOK = tableINFODOK.GetSource();
            DataSourcetableINFODOK.AddQuery("RokSMin", tableINFODOK.PrepareRokS(parent.PAR_Rok_S.Rok));
            DataSourcetableINFODOK.AddOption("GrpNumMin", tableINFODOK.PrepareGrpNum(parent.PAR_GrNum));
            DataSourcetableINFODOK.AddQuery("NrDokumentuMin", tableINFODOK.PrepareNrDokumentu(parent.PAR_Nr.NR_dokumentu));
            DataSourcetableINFODOK.InitSource();
            // Rows are deleted from the last index down to 0. If a deletion drops a row from the
            // source, the rows still to be visited keep their indices. With no matching rows, the
            // loop does not run and nothing is deleted.
            for (int row = DataSourcetableINFODOK.RowCount() - 1; row >= 0; row--)
            {
                tableINFODOK.ReadIdentity(DataSourcetableINFODOK.ReadRow(row));
                tableINFODOK.Delete();
            }
            tableAMDokOper.SetFields("RokS,GrpNum,NR_dokumentu,NrInw,KRST,Rok,Mies,SyDok");
            tableAMDokOper.CreateTable();
            // Same group switch as for INFODOK, but here the number column is NR_dokumentu, not
            // NrDokumentu. Each parameter name must match its own table's filter.
            tableAMDokOper.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NR_dokumentu = @NR_dokumentuMin)");
            tableAMDokOper.SetOrder(tableAMDokOper.GetKey(1, true));
            DataSourcetableAMDokOper = tableAMDokOper.GetSource();
            DataSourcetableAMDokOper.AddQuery("RokSMin", tableAMDokOper.PrepareRokS(parent.PAR_Rok_S.Rok));
            DataSourcetableAMDokOper.AddOption("GrpNumMin", tableAMDokOper.PrepareGrpNum(parent.PAR_GrNum));
            DataSourcetableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOper.PrepareNR_dokumentu(parent.PAR_Nr.NR_dokumentu));
            DataSourcetableAMDokOper.InitSource();
            for (int row = DataSourcetableAMDokOper.RowCount() - 1; row >= 0; row--)
            {
                DataRowView dR = DataSourcetableAMDokOper.ReadRow(row);
                tableAMDokOper.ReadIdentity(dR);
                tableAMDokOper.Delete();
            }
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
