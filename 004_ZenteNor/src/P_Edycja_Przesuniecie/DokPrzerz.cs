/*
 * Loads the DokPrzerz record matching the grandparent program's year, group and document number,
 * and applies Insert, Update or Delete to it according to the current mode. Run creates and pushes
 * an ExecutionControl, InitDatabase binds the filter values, and RowLoadData with DataInitialize
 * copies the row's eleven columns into tableDokPrzerz. RowLoadData only loads while CurrentDataRow
 * is -1, and a load sets it to the row number. So after row 0 the next call ends the loop, unless
 * CurrentDataRow has been set back to -1 in the meantime.
 */
using System.Collections;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.P_Edycja_Przesuniecie
{
    public class DokPrzerz
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Kasuj_Dokoper_gdy_notmod parent;
        public DataEngine DataSourcetableDokPrzerz;
        public TableDokPrzerz tableDokPrzerz = new TableDokPrzerz();
        public DokPrzerz()
        {
            RegisterFields();
        }
        public DokPrzerz(Kasuj_Dokoper_gdy_notmod parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields()
        {
            // The FieldStack must be created before the Register calls. The registration order
            // matches SetFields and the Read calls in DataInitialize.
            this.reflect = new FieldStack(this, false);
            tableDokPrzerz.RegisterRokS(reflect);
            tableDokPrzerz.RegisterGrNr(reflect);
            tableDokPrzerz.RegisterNrDok(reflect);
            tableDokPrzerz.RegisterKRST(reflect);
            tableDokPrzerz.RegisterNrInw(reflect);
            tableDokPrzerz.RegisterSyZak(reflect);
            tableDokPrzerz.RegisterSyStan(reflect);
            tableDokPrzerz.RegisterSyMod(reflect);
            tableDokPrzerz.RegisterRok(reflect);
            tableDokPrzerz.RegisterMc(reflect);
            tableDokPrzerz.RegisterNrKol(reflect);
        }
        private void ResetDirty()
        {
            tableDokPrzerz.ResetDirty();
        }
        public static DokPrzerz Provide(Kasuj_Dokoper_gdy_notmod parentControl)
        {
            return new DokPrzerz(parentControl);
        }
        private void InitDatabase()
        {
            // This reads executionControl, so InitDatabase is only usable after Run has created
            // the control.
            executionControl.RestoreCurrentMode();
            tableDokPrzerz.SetFields(@"RokS,GrNr,NrDok,KRST,NrInw,SyZak,SyStan,SyMod,Rok,Mc,NrKol");
            tableDokPrzerz.CreateTable();
            // A value of 1 in @GrNrMinOption makes the group test pass for any GrNr; otherwise
            // GrNr must equal @GrNrMin. Year and document number must always match.
            tableDokPrzerz.SetWhereFilter(@"(RokS = @RokSMin) AND ((@GrNrMinOption = 1) OR ((GrNr = @GrNrMin))) AND (NrDok = @NrDokMin)");
            // A custom sort on the control overrides the table key returned by GetKey.
            tableDokPrzerz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDokPrzerz.GetKey(6, true));
            DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();
            // A null source leaves the parameters unbound, and DataInitialize then returns false
            // outside create mode.
            if (DataSourcetableDokPrzerz != null)
            {
                // Min and Max get identical values from the grandparent, the same year and
                // document number that CzSklad and the owner filter on.
                DataSourcetableDokPrzerz.AddQuery("RokSMin", tableDokPrzerz.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSourcetableDokPrzerz.AddQuery("RokSMax", tableDokPrzerz.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                // The group value comes from PAR_GrNum, the same parameter behind the owner's
                // GrpNum filter.
                DataSourcetableDokPrzerz.AddOption("GrNrMin", tableDokPrzerz.PrepareGrNr(parent.parent.PAR_GrNum));
                DataSourcetableDokPrzerz.AddOption("GrNrMax", tableDokPrzerz.PrepareGrNr(parent.parent.PAR_GrNum));
                DataSourcetableDokPrzerz.AddQuery("NrDokMin", tableDokPrzerz.PrepareNrDok(parent.parent.PAR_Nr.NR_dokumentu));
                DataSourcetableDokPrzerz.AddQuery("NrDokMax", tableDokPrzerz.PrepareNrDok(parent.parent.PAR_Nr.NR_dokumentu));
                DataSourcetableDokPrzerz.InitSource();
            }
        }
        public virtual void Run()
        {
            // The control is created before InitDatabase and RowLoadData read it, and it is
            // removed from FormStack.Stack only after Terminate.
            executionControl = new ExecutionControl('D', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // The loop continues only while RowLoadData returns true. Given how RowLoadData tests
            // CurrentDataRow, normally only row 0 reaches the mode actions.
            for (int DataRow = 0; RowLoadData(DataRow); DataRow++)
            {
                // Each mode is checked separately, so Insert, Update and Delete run in that order
                // for whichever modes are set.
                if (executionControl.IsCreateMode)
                {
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
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // isFalse is always true, so CurrentDataRow being -1 is the only condition that lets a
            // load go ahead.
            bool initializeResult = false;
            bool isFalse = true;
            // Trace: on the first call CurrentDataRow is -1, so row 0 is loaded and CurrentDataRow
            // becomes 0. On the next call, with RowNumber 1, the check sees 0, re-enables keys and
            // returns false without touching the fields.
            if (executionControl.CurrentDataRow != -1)
            {
                if (isFalse)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            initializeResult = DataInitialize(RowNumber);
            // CurrentDataRow is set even when DataInitialize fails, so a failed first load also
            // blocks any later load.
            executionControl.CurrentDataRow = RowNumber;
            if (initializeResult)
            {
                // Dirty flags are cleared on both outcomes, so the copied-in values begin clean.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize(int RowNumber)
        {
            // Outside create mode the record is read from the source; in create mode it is
            // blanked, and true is returned regardless of RowNumber.
            if (!executionControl.IsCreateMode)
            {
                // Identity is reset before the null and range checks, so a failed read leaves no
                // identity behind.
                tableDokPrzerz.ResetIdentity();
                if (DataSourcetableDokPrzerz == null)
                {
                    return false;
                }
                if (!DataSourcetableDokPrzerz.HasRow(RowNumber))
                {
                    return false;
                }
                DataRowView dR = DataSourcetableDokPrzerz.ReadRow(RowNumber);
                // Reads follow the same column order as registration and SetFields.
                tableDokPrzerz.ReadIdentity(dR);
                tableDokPrzerz.ReadRokS(dR);
                tableDokPrzerz.ReadGrNr(dR);
                tableDokPrzerz.ReadNrDok(dR);
                tableDokPrzerz.ReadKRST(dR);
                tableDokPrzerz.ReadNrInw(dR);
                tableDokPrzerz.ReadSyZak(dR);
                tableDokPrzerz.ReadSyStan(dR);
                tableDokPrzerz.ReadSyMod(dR);
                tableDokPrzerz.ReadRok(dR);
                tableDokPrzerz.ReadMc(dR);
                tableDokPrzerz.ReadNrKol(dR);
            }
            else
            {
                // Create mode gives a blank record for Insert: numeric fields 0 and text fields
                // empty.
                tableDokPrzerz.ResetIdentity();
                tableDokPrzerz.RokS.Rok = 0;
                tableDokPrzerz.GrNr.SY_dokumentu_Z = "";
                tableDokPrzerz.NrDok.NR_dokumentu = 0;
                tableDokPrzerz.KRST.KRST = 0;
                tableDokPrzerz.NrInw.S_Indeks = "";
                tableDokPrzerz.SyZak.SY_zakladu_Z = 0;
                tableDokPrzerz.SyStan.Konto_anal_ = 0;
                tableDokPrzerz.SyMod.Konto_anal_ = 0;
                tableDokPrzerz.Rok.Rok = 0;
                tableDokPrzerz.Mc.Miesiac = 0;
                tableDokPrzerz.NrKol.Nr_kolejny = 0;
            }
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
