/*
 * Reads the DodZdarzMPK rows that match a filter built from the parent program's parameters and,
 * for each row, calls Insert, Update or Delete on the table definition according to the execution
 * mode. Run first creates the ExecutionControl, which InitDatabase needs for RestoreCurrentMode
 * and for choosing the sort order. InitDatabase then sets the field list, the where filter, the
 * order and the parameter values, and opens the source. The loop calls RowLoadData for row 0, 1, 2
 * and so on until it returns false. tableDefDodZdarzMPK is the shared record buffer:
 * DataInitialize fills it for each row, and the Insert, Update and Delete calls act on it.
 */
namespace ZenteNor.PlusKasuj_konta_ZENREREX
{
    using System.Data;
    using System.Collections.Generic;
    using System.Timers;
    using System.Runtime.CompilerServices;
    using RalsaDex;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    
    public class Kasuj_AMOR
    {
        /// <summary>
        /// Created fresh in Run. InitDatabase, RowLoadData and DataInitialize all read it, so none
        /// of them can run before Run.
        /// </summary>
        public ExecutionControl executionControl;
        
        /// <summary>
        /// Registry of the twelve table columns, filled by RegisterFields.
        /// </summary>
        public FieldStack reflect;
        
        [ParentProgram(false, true)]
        public PlusKasuj_konta_ZENREREX parent;
        
        /// <summary>
        /// Row source returned by GetSource and may be null. When it is null, no parameters are
        /// bound, and outside create mode DataInitialize reports that there are no rows.
        /// </summary>
        public DataEngine DataSourcetableDefDodZdarzMPK;
        
        /// <summary>
        /// Current-record buffer: its field objects hold the column values of the row being
        /// processed.
        /// </summary>
        public RalsaDex.TableDefDodZdarzMPK tableDefDodZdarzMPK = new RalsaDex.TableDefDodZdarzMPK();
        
        public Kasuj_AMOR()
        {
            this.RegisterFields();
        }
        
        public Kasuj_AMOR(PlusKasuj_konta_ZENREREX parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// Registers the columns in the same order as the field list that InitDatabase passes to
        /// SetFields.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableDefDodZdarzMPK.RegisterRok(this.reflect);
            this.tableDefDodZdarzMPK.RegisterMies(this.reflect);
            this.tableDefDodZdarzMPK.RegisterKRST(this.reflect);
            this.tableDefDodZdarzMPK.RegisterNrInw(this.reflect);
            this.tableDefDodZdarzMPK.RegisterNrKol(this.reflect);
            this.tableDefDodZdarzMPK.RegisterSKUPNKUP(this.reflect);
            this.tableDefDodZdarzMPK.RegisterKontoMPK(this.reflect);
            this.tableDefDodZdarzMPK.RegisterGRZd(this.reflect);
            this.tableDefDodZdarzMPK.RegisterZd(this.reflect);
            this.tableDefDodZdarzMPK.RegisterRokS(this.reflect);
            this.tableDefDodZdarzMPK.RegisterGrNum(this.reflect);
            this.tableDefDodZdarzMPK.RegisterNrDok(this.reflect);
        }
        
        /// <summary>
        /// Called after every row load, whether or not a row was found.
        /// </summary>
        private void ResetDirty()
        {
            this.tableDefDodZdarzMPK.ResetDirty();
        }
        
        /// <summary>
        /// Factory the parent program uses to create this task bound to itself.
        /// </summary>
        public static Kasuj_AMOR Provide(PlusKasuj_konta_ZENREREX parentControl)
        {
            return new Kasuj_AMOR(parentControl);
        }
        
        private void InitDatabase()
        {
            // Uses the control that Run created just before this method.
            this.executionControl.RestoreCurrentMode();
            this.tableDefDodZdarzMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,SKUPNKUP,KontoMPK,GRZd,Zd,RokS,GrNum,NrDok");
            this.tableDefDodZdarzMPK.CreateTable();
            this.tableDefDodZdarzMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (NrKol = @NrKolMin) AND ((@SKUPNKUPMinOption = 1) OR ((SKUPNKUP = @SKUPNKUPMin))) AND (RokS >= @RokSMin) AND (RokS <= @RokSMax) AND ((@GrNumMinOption = 1) OR ((GrNum >= @GrNumMin))) AND ((@GrNumMaxOption = 1) OR ((GrNum <= @GrNumMax))) AND (NrDok >= @NrDokMin) AND (NrDok <= @NrDokMax)");
            // A custom sort on the control wins. Otherwise GetKey is called with 2 when the
            // character SSubstring takes at offset 11 of PAR_Klucz is "T", and with 1 for any
            // other value.
            this.tableDefDodZdarzMPK.SetOrder(((this.executionControl.IsCustomSort == true) ? this.executionControl.CustomSort : this.tableDefDodZdarzMPK.GetKey(((Strings.StrEquals(Strings.SSubstring(this.parent.PAR_Klucz, 11, 1), "T") == true) ? 2 : 1), true)));
            this.DataSourcetableDefDodZdarzMPK = this.tableDefDodZdarzMPK.GetSource();
            // Without a source, no parameters are bound and InitSource is not called.
            if ((this.DataSourcetableDefDodZdarzMPK != null))
            {
                // Rok and Mies are pinned to the year and month of the parent's PAR_Data, so only
                // one period is selected.
                this.DataSourcetableDefDodZdarzMPK.AddQuery("RokMin", this.tableDefDodZdarzMPK.PrepareRok(this.parent.PAR_Data.Data.Year));
                this.DataSourcetableDefDodZdarzMPK.AddQuery("RokMax", this.tableDefDodZdarzMPK.PrepareRok(this.parent.PAR_Data.Data.Year));
                this.DataSourcetableDefDodZdarzMPK.AddQuery("MiesMin", this.tableDefDodZdarzMPK.PrepareMies(Dates.Month(this.parent.PAR_Data.Data)));
                this.DataSourcetableDefDodZdarzMPK.AddQuery("MiesMax", this.tableDefDodZdarzMPK.PrepareMies(Dates.Month(this.parent.PAR_Data.Data)));
                // The same offset-11 flag picks the ranges. With "T", KRST runs from 0 to 999 and
                // NrInw from empty to ten z's, while RokS, GrNum and NrDok are each pinned to a
                // value cut from PAR_Klucz (4 chars at 12, 3 at 16, 6 at 19). Otherwise KRST and
                // NrInw are pinned (3 chars at 28, 10 at 31), and RokS, GrNum and NrDok span
                // 0..9999, empty..zzz and 0..999999.
                this.DataSourcetableDefDodZdarzMPK.AddQuery("KRSTMin", this.tableDefDodZdarzMPK.PrepareKRST(((Strings.StrEquals(Strings.SSubstring(this.parent.PAR_Klucz, 11, 1), "T") == true) ? 0M : Language.Val(Strings.SSubstring(this.parent.PAR_Klucz, 28, 3), "#3"))));
                this.DataSourcetableDefDodZdarzMPK.AddQuery("KRSTMax", this.tableDefDodZdarzMPK.PrepareKRST(((Strings.StrEquals(Strings.SSubstring(this.parent.PAR_Klucz, 11, 1), "T") == true) ? 999M : Language.Val(Strings.SSubstring(this.parent.PAR_Klucz, 28, 3), "#3"))));
                // NrInw, SKUPNKUP and GrNum are bound with AddOption. In the where string each of
                // these comparisons sits behind an @...Option = 1 test that can switch it off.
                this.DataSourcetableDefDodZdarzMPK.AddOption("NrInwMin", this.tableDefDodZdarzMPK.PrepareNrInw(((Strings.StrEquals(Strings.SSubstring(this.parent.PAR_Klucz, 11, 1), "T") == true) ? "" : Strings.SSubstring(this.parent.PAR_Klucz, 31, 10))));
                this.DataSourcetableDefDodZdarzMPK.AddOption("NrInwMax", this.tableDefDodZdarzMPK.PrepareNrInw(((Strings.StrEquals(Strings.SSubstring(this.parent.PAR_Klucz, 11, 1), "T") == true) ? "zzzzzzzzzz" : Strings.SSubstring(this.parent.PAR_Klucz, 31, 10))));
                // NrKol must equal the parent's PAR_NrKol number.
                this.DataSourcetableDefDodZdarzMPK.AddQuery("NrKolMin", this.tableDefDodZdarzMPK.PrepareNrKol(this.parent.PAR_NrKol.Numer));
                this.DataSourcetableDefDodZdarzMPK.AddQuery("NrKolMax", this.tableDefDodZdarzMPK.PrepareNrKol(this.parent.PAR_NrKol.Numer));
                this.DataSourcetableDefDodZdarzMPK.AddOption("SKUPNKUPMin", this.tableDefDodZdarzMPK.PrepareSKUPNKUP(this.parent.PAR_SkupNkup));
                this.DataSourcetableDefDodZdarzMPK.AddOption("SKUPNKUPMax", this.tableDefDodZdarzMPK.PrepareSKUPNKUP(this.parent.PAR_SkupNkup));
                this.DataSourcetableDefDodZdarzMPK.AddQuery("RokSMin", this.tableDefDodZdarzMPK.PrepareRokS(((Strings.StrEquals(Strings.SSubstring(this.parent.PAR_Klucz, 11, 1), "T") == true) ? Language.Val(Strings.SSubstring(this.parent.PAR_Klucz, 12, 4), "#4") : 0M)));
                this.DataSourcetableDefDodZdarzMPK.AddQuery("RokSMax", this.tableDefDodZdarzMPK.PrepareRokS(((Strings.StrEquals(Strings.SSubstring(this.parent.PAR_Klucz, 11, 1), "T") == true) ? Language.Val(Strings.SSubstring(this.parent.PAR_Klucz, 12, 4), "#4") : 9999M)));
                this.DataSourcetableDefDodZdarzMPK.AddOption("GrNumMin", this.tableDefDodZdarzMPK.PrepareGrNum(((Strings.StrEquals(Strings.SSubstring(this.parent.PAR_Klucz, 11, 1), "T") == true) ? Strings.SSubstring(this.parent.PAR_Klucz, 16, 3) : "")));
                this.DataSourcetableDefDodZdarzMPK.AddOption("GrNumMax", this.tableDefDodZdarzMPK.PrepareGrNum(((Strings.StrEquals(Strings.SSubstring(this.parent.PAR_Klucz, 11, 1), "T") == true) ? Strings.SSubstring(this.parent.PAR_Klucz, 16, 3) : "zzz")));
                this.DataSourcetableDefDodZdarzMPK.AddQuery("NrDokMin", this.tableDefDodZdarzMPK.PrepareNrDok(((Strings.StrEquals(Strings.SSubstring(this.parent.PAR_Klucz, 11, 1), "T") == true) ? Language.Val(Strings.SSubstring(this.parent.PAR_Klucz, 19, 6), "#6") : 0M)));
                this.DataSourcetableDefDodZdarzMPK.AddQuery("NrDokMax", this.tableDefDodZdarzMPK.PrepareNrDok(((Strings.StrEquals(Strings.SSubstring(this.parent.PAR_Klucz, 11, 1), "T") == true) ? Language.Val(Strings.SSubstring(this.parent.PAR_Klucz, 19, 6), "#6") : 999999M)));
                // Called last, after every parameter is bound.
                this.DataSourcetableDefDodZdarzMPK.InitSource();
            }
        }
        
        public virtual void Run()
        {
            // Must exist before InitDatabase, which reads it.
            this.executionControl = new ExecutionControl('D', true, true, true, true);
            // Kept on the global FormStack while the run lasts and removed after Terminate.
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            // Each pass loads row N into the buffer, and the loop ends at the first RowLoadData
            // that returns false.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber = (RowNumber + 1))
            {
                // The three mode tests are independent: every mode that is on acts on the same
                // buffered row, in the order insert, update, delete.
                if ((this.executionControl.IsCreateMode == true))
                {
                    this.tableDefDodZdarzMPK.Insert();
                }
                if ((this.executionControl.IsUpdateMode == true))
                {
                    this.tableDefDodZdarzMPK.Update();
                }
                if ((this.executionControl.IsDeleteMode == true))
                {
                    this.tableDefDodZdarzMPK.Delete();
                }
                this.executionControl.ApplicationEvents();
            }
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        public virtual void Terminate()
        {
        }
        
        public virtual void CloseForm()
        {
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads and are enabled again on both outcomes.
            // CurrentDataRow is set to RowNumber even when no row was found.
            this.executionControl.DisableKeys = true;
            bool r = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (r == true)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        private bool DataInitialize(int RowNumber)
        {
            // Outside create mode the row comes from the data source, and returning false here
            // ends the Run loop.
            if ((this.executionControl.IsCreateMode == false))
            {
                this.tableDefDodZdarzMPK.ResetIdentity();
                if ((this.DataSourcetableDefDodZdarzMPK == null))
                {
                    return false;
                }
                if ((this.DataSourcetableDefDodZdarzMPK.HasRow(RowNumber) == false))
                {
                    return false;
                }
                DataRowView row1 = this.DataSourcetableDefDodZdarzMPK.ReadRow(RowNumber);
                // Identity is read first, then each column in registration order.
                this.tableDefDodZdarzMPK.ReadIdentity(row1);
                this.tableDefDodZdarzMPK.ReadRok(row1);
                this.tableDefDodZdarzMPK.ReadMies(row1);
                this.tableDefDodZdarzMPK.ReadKRST(row1);
                this.tableDefDodZdarzMPK.ReadNrInw(row1);
                this.tableDefDodZdarzMPK.ReadNrKol(row1);
                this.tableDefDodZdarzMPK.ReadSKUPNKUP(row1);
                this.tableDefDodZdarzMPK.ReadKontoMPK(row1);
                this.tableDefDodZdarzMPK.ReadGRZd(row1);
                this.tableDefDodZdarzMPK.ReadZd(row1);
                this.tableDefDodZdarzMPK.ReadRokS(row1);
                this.tableDefDodZdarzMPK.ReadGrNum(row1);
                this.tableDefDodZdarzMPK.ReadNrDok(row1);
            }
            else
            {
                // In create mode no row is read. The buffer is blanked to zeros and empty strings,
                // and true is returned for every RowNumber, so RowLoadData keeps returning true.
                this.tableDefDodZdarzMPK.ResetIdentity();
                this.tableDefDodZdarzMPK.Rok.Rok = 0;
                this.tableDefDodZdarzMPK.Mies.Miesiac = 0;
                this.tableDefDodZdarzMPK.KRST.KRST = 0;
                this.tableDefDodZdarzMPK.NrInw.S_Indeks = "";
                this.tableDefDodZdarzMPK.NrKol.Numer = 0;
                this.tableDefDodZdarzMPK.SKUPNKUP = "";
                this.tableDefDodZdarzMPK.KontoMPK = "";
                this.tableDefDodZdarzMPK.GRZd.Symb_GRZ = "";
                this.tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia = "";
                this.tableDefDodZdarzMPK.RokS.Rok = 0;
                this.tableDefDodZdarzMPK.GrNum = "";
                this.tableDefDodZdarzMPK.NrDok.NR_dokumentu = 0;
            }
            return true;
        }
        
        /// <summary>
        /// Ignores the flag and reports the key as not handled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
