/*
 * Walks the tableAMCzSkl rows whose Rok, Miesiac and KRST equal the parent program's v_rok, v_mc
 * and v_KRST values, with NrInw as an optional extra condition. For each row it runs a new
 * Link_Write_CzSklad, which writes a copy of that row, and then calls Insert, Update or Delete on
 * the row according to the execution mode. Run sets the order of work: it creates the
 * ExecutionControl and pushes it on FormStack.Stack, sets up the source in InitDatabase, and loops
 * RowLoadData and RowInitialize until RowLoadData returns false. It then terminates the last link
 * and pops the control. The link reads the current row through parent.tableAMCzSkl, so a row must
 * be loaded before RowInitialize runs.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusKopia_rekordow_MILARO
{
    public class CzSklad
    {
        /// <summary>
        /// Created anew by each Run. InitDatabase, RowLoadData and DataInitialize all dereference
        /// it, so none of them can be called before Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields over this instance, with all 22 tableAMCzSkl columns registered
        /// on it.
        /// </summary>
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public PlusKopia_rekordow_MILARO parent;

        /// <summary>
        /// Stays null when GetSource returns null. In that case no query parameters are added, and
        /// DataInitialize treats every row as missing outside create mode, so the loop stops on its
        /// first call.
        /// </summary>
        public DataEngine DataSourcetableAMCzSkl;

        /// <summary>
        /// Replaced by a new instance for every row, so Terminate, CloseForm and ProcessKeys reach
        /// only the link created for the most recent row.
        /// </summary>
        public Link_Write_CzSklad TaskLink_Write_CzSklad;

        public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();

        /// <summary>
        /// Leaves parent null. InitDatabase reads parent.v_rok and the other parent values, so an
        /// instance built here needs parent set before Run.
        /// </summary>
        public CzSklad()
        {
            RegisterFields();
        }

        public CzSklad(PlusKopia_rekordow_MILARO parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Registers the columns in the same order as the SetFields list in InitDatabase.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMCzSkl.RegisterRok(reflect);
            tableAMCzSkl.RegisterMiesiac(reflect);
            tableAMCzSkl.RegisterKRST(reflect);
            tableAMCzSkl.RegisterNrInw(reflect);
            tableAMCzSkl.RegisterNrCzSkl(reflect);
            tableAMCzSkl.RegisterDSP(reflect);
            tableAMCzSkl.RegisterNazwa(reflect);
            tableAMCzSkl.RegisterIlo(reflect);
            tableAMCzSkl.RegisterCena(reflect);
            tableAMCzSkl.RegisterWPBrutto(reflect);
            tableAMCzSkl.RegisterUmNarast(reflect);
            tableAMCzSkl.RegisterSyDost(reflect);
            tableAMCzSkl.RegisterWskRozchCa(reflect);
            tableAMCzSkl.RegisterDzZakup(reflect);
            tableAMCzSkl.RegisterDzPrzych(reflect);
            tableAMCzSkl.RegisterDzRozch(reflect);
            tableAMCzSkl.RegisterDzEkspl(reflect);
            tableAMCzSkl.RegisterRokProd(reflect);
            tableAMCzSkl.RegisterMcProd(reflect);
            tableAMCzSkl.RegisterNrFabr(reflect);
            tableAMCzSkl.RegisterOpis1(reflect);
            tableAMCzSkl.RegisterOpis2(reflect);
        }

        private void ResetDirty()
        {
            tableAMCzSkl.ResetDirty();
        }

        public static CzSklad Provide(PlusKopia_rekordow_MILARO parentControl)
        {
            return new CzSklad(parentControl);
        }

        /// <summary>
        /// Copies the row that was just loaded. Run calls this before the Insert, Update or Delete
        /// call, so the link sees the row's values before this class acts on the row.
        /// </summary>
        private void RowInitialize()
        {
            TaskLink_Write_CzSklad = Link_Write_CzSklad.Provide(this);
            TaskLink_Write_CzSklad.Run();
        }

        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,DSP,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SyDost,WskRozchCa,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
            tableAMCzSkl.CreateTable();
            // The first three terms pin Rok, Miesiac and KRST to the parent's values. The NrInw
            // term is skipped when @NrInwMinOption is 1; otherwise NrInw must also equal
            // @NrInwMin.
            tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort held by the execution control takes priority; without one, rows are
            // ordered by GetKey(1, true).
            tableAMCzSkl.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableAMCzSkl.GetKey(1, true)));
            DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
            if (DataSourcetableAMCzSkl != null)
            {
                // Each Min and Max pair receives the same parent value, which is cast to decimal
                // before the Prepare call.
                DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok((decimal)(parent.v_rok.Rok)));
                DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok((decimal)(parent.v_rok.Rok)));
                DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac((decimal)(parent.v_mc.Miesiac)));
                DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac((decimal)(parent.v_mc.Miesiac)));
                DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST((decimal)(parent.v_KRST.KRST)));
                DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST((decimal)(parent.v_KRST.KRST)));
                // NrInw is passed through AddOption rather than AddQuery, which matches the
                // optional NrInw clause in the filter.
                DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.v_NrInw.S_Indeks));
                DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.v_NrInw.S_Indeks));
                // InitSource runs only after every parameter has been added.
                DataSourcetableAMCzSkl.InitSource();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The control stays on FormStack.Stack for the whole loop. No try/finally surrounds
            // the loop, so an exception inside it skips the Remove call.
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Outside create mode, the loop runs once per matching row. For example, with three
            // rows it handles rows 0, 1 and 2, and the call for RowNumber 3 returns false because
            // HasRow(3) is false.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // The three mode checks are separate ifs, so each mode flag that is set triggers
                // its own call on the same row.
                if (executionControl.IsCreateMode)
                    tableAMCzSkl.Insert();
                if (executionControl.IsUpdateMode)
                    tableAMCzSkl.Update();
                if (executionControl.IsDeleteMode)
                    tableAMCzSkl.Delete();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (TaskLink_Write_CzSklad != null)
                TaskLink_Write_CzSklad.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskLink_Write_CzSklad != null)
                TaskLink_Write_CzSklad.CloseForm();
        }

        /// <summary>
        /// Returns what DataInitialize returns. CurrentDataRow is set to RowNumber even when no row
        /// was found, and DisableKeys is turned back off on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool SkipRow;
            bool DataSource_EOF = false;
            if (executionControl.CurrentDataRow != -1)
            {
                if (DataSource_EOF)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            SkipRow = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (SkipRow)
            {
                // ResetDirty runs on both paths, right after DataInitialize has filled or
                // defaulted the fields.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Returns false only outside create mode, when the source is null or has no row at
        /// RowNumber. In every other case it fills all 22 columns and returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (executionControl.IsCreateMode == false)
            {
                // Clears the identity before the checks, so a missing row does not leave the
                // previous row's identity behind.
                tableAMCzSkl.ResetIdentity();
                if (DataSourcetableAMCzSkl == null)
                    return false;
                if (DataSourcetableAMCzSkl.HasRow(RowNumber) == false)
                    return false;
                DataRowView R = DataSourcetableAMCzSkl.ReadRow(RowNumber);
                tableAMCzSkl.ReadIdentity(R);
                tableAMCzSkl.ReadRok(R);
                tableAMCzSkl.ReadMiesiac(R);
                tableAMCzSkl.ReadKRST(R);
                tableAMCzSkl.ReadNrInw(R);
                tableAMCzSkl.ReadNrCzSkl(R);
                tableAMCzSkl.ReadDSP(R);
                tableAMCzSkl.ReadNazwa(R);
                tableAMCzSkl.ReadIlo(R);
                tableAMCzSkl.ReadCena(R);
                tableAMCzSkl.ReadWPBrutto(R);
                tableAMCzSkl.ReadUmNarast(R);
                tableAMCzSkl.ReadSyDost(R);
                tableAMCzSkl.ReadWskRozchCa(R);
                tableAMCzSkl.ReadDzZakup(R);
                tableAMCzSkl.ReadDzPrzych(R);
                tableAMCzSkl.ReadDzRozch(R);
                tableAMCzSkl.ReadDzEkspl(R);
                tableAMCzSkl.ReadRokProd(R);
                tableAMCzSkl.ReadMcProd(R);
                tableAMCzSkl.ReadNrFabr(R);
                tableAMCzSkl.ReadOpis1(R);
                tableAMCzSkl.ReadOpis2(R);
            }
            else
            {
                // Create mode builds a blank record: numbers are 0, strings are empty, WskRozchCa
                // is false and the dates are Dates.InitialDate.
                tableAMCzSkl.ResetIdentity();
                tableAMCzSkl.Rok = 0;
                tableAMCzSkl.Miesiac = 0;
                tableAMCzSkl.KRST = 0;
                tableAMCzSkl.NrInw = "";
                tableAMCzSkl.NrCzSkl = 0;
                tableAMCzSkl.DSP = "";
                tableAMCzSkl.Nazwa = "";
                tableAMCzSkl.Ilo = 0;
                tableAMCzSkl.Cena = 0;
                tableAMCzSkl.WPBrutto = 0;
                tableAMCzSkl.UmNarast = 0;
                tableAMCzSkl.SyDost = 0;
                tableAMCzSkl.WskRozchCa = false;
                tableAMCzSkl.DzZakup = Dates.InitialDate;
                tableAMCzSkl.DzPrzych = Dates.InitialDate;
                tableAMCzSkl.DzRozch = Dates.InitialDate;
                tableAMCzSkl.DzEkspl = Dates.InitialDate;
                tableAMCzSkl.RokProd = 0;
                tableAMCzSkl.McProd = 0;
                tableAMCzSkl.NrFabr = "";
                tableAMCzSkl.Opis1 = "";
                tableAMCzSkl.Opis2 = "";
            }
            return true;
        }

        /// <summary>
        /// Forwards the key handling to the current link but ignores its result, and always returns
        /// false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskLink_Write_CzSklad != null)
                TaskLink_Write_CzSklad.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
