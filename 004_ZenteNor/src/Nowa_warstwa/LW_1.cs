/*
 * Finds or creates the PK_Odpis row keyed by the year and month of the grandparent program's
 * v_data.Data plus the grandparent record's Przedmiot, StrKonta and DodKlucz, copies that record's
 * other columns into it, and writes it. Run drives the sequence: it registers an ExecutionControl
 * on the shared FormStack, binds the table and its key filter in InitDatabase, then loops on
 * RowLoadData. RowLoadData queries or defaults the row through DataInitialize, and RowInitialize
 * then overlays the grandparent's values before Write. The grandparent is reached as
 * parent.parent, so both levels must be set before Run.
 */
namespace ZenteNor.Nowa_warstwa
{
    using System;
    
    
    /// <summary>
    /// Child step of Zapisz_1; Provide builds it with that parent already assigned.
    /// </summary>
    public class LW_1
    {
        
        /// <summary>
        /// A new instance is created on each Run; RowLoadData reads and sets its CurrentDataRow and
        /// DisableKeys, and its mode flags decide whether Write is called.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Field registry filled by RegisterFields with every PK_Odpis column of the link.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Zapisz_1 parent;
        
        /// <summary>
        /// Stays null until InitDatabase obtains it from the link; DataInitialize skips querying
        /// and reading while it is null.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tablePK_Odpis;
        
        /// <summary>
        /// The single record buffer for PK_Odpis: the row that is read or defaulted, overlaid and
        /// then written.
        /// </summary>
        public RalsaDex.TablePK_Odpis tablePK_OdpisLink0 = new RalsaDex.TablePK_Odpis();
        
        /// <summary>
        /// Leaves parent null, so an instance built this way needs parent assigned before Run,
        /// which dereferences parent.parent.
        /// </summary>
        public LW_1()
        {
            this.RegisterFields();
        }
        
        public LW_1(Zapisz_1 parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// Registers the 21 columns in the same set and order as the SetFields list in
        /// InitDatabase; a column added to one list must be added to the other.
        /// </summary>
        private void RegisterFields()
        {
            // Created first because each Register call below receives it.
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.tablePK_OdpisLink0.RegisterRok(this.reflect);
            this.tablePK_OdpisLink0.RegisterMies(this.reflect);
            this.tablePK_OdpisLink0.RegisterPrzedmiot(this.reflect);
            this.tablePK_OdpisLink0.RegisterStrKonta(this.reflect);
            this.tablePK_OdpisLink0.RegisterDodKlucz(this.reflect);
            this.tablePK_OdpisLink0.RegisterSyZak(this.reflect);
            this.tablePK_OdpisLink0.RegisterSyStan(this.reflect);
            this.tablePK_OdpisLink0.RegisterSySlow(this.reflect);
            this.tablePK_OdpisLink0.RegisterNrInw(this.reflect);
            this.tablePK_OdpisLink0.RegisterGrZdAmBilMa(this.reflect);
            this.tablePK_OdpisLink0.RegisterSyZdAmBilMa(this.reflect);
            this.tablePK_OdpisLink0.RegisterGrZdAmPodWn(this.reflect);
            this.tablePK_OdpisLink0.RegisterSyZdAmPodWn(this.reflect);
            this.tablePK_OdpisLink0.RegisterGrZdAmNKUPWn(this.reflect);
            this.tablePK_OdpisLink0.RegisterSyZdAmNKUPWn(this.reflect);
            this.tablePK_OdpisLink0.RegisterRDAnalBil(this.reflect);
            this.tablePK_OdpisLink0.RegisterRDAnalPod(this.reflect);
            this.tablePK_OdpisLink0.RegisterRDAnalNKUP(this.reflect);
            this.tablePK_OdpisLink0.RegisterAmBilMa(this.reflect);
            this.tablePK_OdpisLink0.RegisterAmPodWn(this.reflect);
            this.tablePK_OdpisLink0.RegisterAmNKUPWn(this.reflect);
        }
        
        /// <summary>
        /// Called after each load so that values just read or defaulted do not count as pending
        /// changes.
        /// </summary>
        private void ResetDirty()
        {
            this.tablePK_OdpisLink0.ResetDirty();
        }
        
        public static LW_1 Provide(Zapisz_1 parentControl)
        {
            return new LW_1(parentControl);
        }
        
        /// <summary>
        /// Overwrites every non-key column with the grandparent record's value, so whatever
        /// DataInitialize read or defaulted for them is replaced; Rok, Mies, Przedmiot and StrKonta
        /// keep the loaded key, and DodKlucz receives the same value used in the filter.
        /// </summary>
        private void RowInitialize()
        {
            this.tablePK_OdpisLink0.DodKlucz = this.parent.parent.tablePK_Odpis.DodKlucz;
            this.tablePK_OdpisLink0.SyZak.SY_zakladu_Z = this.parent.parent.tablePK_Odpis.SyZak.SY_zakladu_Z;
            this.tablePK_OdpisLink0.SyStan.Konto_anal_ = this.parent.parent.tablePK_Odpis.SyStan.Konto_anal_;
            this.tablePK_OdpisLink0.SySlow.SySlownik = this.parent.parent.tablePK_Odpis.SySlow.SySlownik;
            this.tablePK_OdpisLink0.NrInw.S_Indeks = this.parent.parent.tablePK_Odpis.NrInw.S_Indeks;
            this.tablePK_OdpisLink0.GrZdAmBilMa.Symb_GRZ = this.parent.parent.tablePK_Odpis.GrZdAmBilMa.Symb_GRZ;
            this.tablePK_OdpisLink0.SyZdAmBilMa.SYMB_Zdarzenia = this.parent.parent.tablePK_Odpis.SyZdAmBilMa.SYMB_Zdarzenia;
            this.tablePK_OdpisLink0.GrZdAmPodWn.Symb_GRZ = this.parent.parent.tablePK_Odpis.GrZdAmPodWn.Symb_GRZ;
            this.tablePK_OdpisLink0.SyZdAmPodWn.SYMB_Zdarzenia = this.parent.parent.tablePK_Odpis.SyZdAmPodWn.SYMB_Zdarzenia;
            this.tablePK_OdpisLink0.GrZdAmNKUPWn.Symb_GRZ = this.parent.parent.tablePK_Odpis.GrZdAmNKUPWn.Symb_GRZ;
            this.tablePK_OdpisLink0.SyZdAmNKUPWn.SYMB_Zdarzenia = this.parent.parent.tablePK_Odpis.SyZdAmNKUPWn.SYMB_Zdarzenia;
            this.tablePK_OdpisLink0.RDAnalBil.RD_analityk_P = this.parent.parent.tablePK_Odpis.RDAnalBil.RD_analityk_P;
            this.tablePK_OdpisLink0.RDAnalPod.RD_analityk_P = this.parent.parent.tablePK_Odpis.RDAnalPod.RD_analityk_P;
            this.tablePK_OdpisLink0.RDAnalNKUP.RD_analityk_P = this.parent.parent.tablePK_Odpis.RDAnalNKUP.RD_analityk_P;
            this.tablePK_OdpisLink0.AmBilMa = this.parent.parent.tablePK_Odpis.AmBilMa;
            this.tablePK_OdpisLink0.AmPodWn = this.parent.parent.tablePK_Odpis.AmPodWn;
            this.tablePK_OdpisLink0.AmNKUPWn = this.parent.parent.tablePK_Odpis.AmNKUPWn;
        }
        
        /// <summary>
        /// Order matters: columns are declared before CreateTable, the filter and sort are set on
        /// the table, and the data source is taken last so it is built with them.
        /// </summary>
        private void InitDatabase()
        {
            this.tablePK_OdpisLink0.SetFields(
                        "Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow,NrInw,GrZdAmBilMa,Sy" +
                            "ZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn,RDAnalBil,RDAnalP" +
                            "od,RDAnalNKUP,AmBilMa,AmPodWn,AmNKUPWn");
            this.tablePK_OdpisLink0.CreateTable();
            // Equality on all five key columns; the @…Min parameters are bound in DataInitialize.
            this.tablePK_OdpisLink0.SetWhereFilter(
                    "(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKont" +
                        "a = @StrKontaMin) AND (DodKlucz = @DodKluczMin)");
            this.tablePK_OdpisLink0.SetOrder(this.tablePK_OdpisLink0.GetKey(1, true));
            this.DataSource0tablePK_Odpis = this.tablePK_OdpisLink0.GetSource();
        }
        
        /// <summary>
        /// Must run with parent.parent set, since both DataInitialize and RowInitialize read from
        /// it.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            // Registered only for the duration of the run and removed after Terminate.
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            int RowNumber0 = 0;
            // Trace: with RowNumber0 0 and CurrentDataRow at -1, the row loads and CurrentDataRow
            // becomes 0; the next call sees 0, not -1, and returns false, so the body runs at most
            // once.
            while (this.RowLoadData(RowNumber0))
            {
                this.RowInitialize();
                // Which of these blocks runs depends on the flags held by executionControl; every
                // one of them leads to Write.
                if (this.executionControl.IsCreateMode)
                {
                    this.tablePK_OdpisLink0.Write();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tablePK_OdpisLink0.Write();
                }
                if (this.executionControl.IsSelectMode)
                {
                    this.tablePK_OdpisLink0.Write();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tablePK_OdpisLink0.Write();
                }
                // Gives the runtime a chance to process pending events after each row, before the
                // row number advances.
                this.executionControl.ApplicationEvents();
                RowNumber0 = (RowNumber0 + 1);
            }
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        /// <summary>
        /// Empty hook that Run calls before unregistering the control; overrides can add cleanup
        /// here.
        /// </summary>
        public virtual void Terminate()
        {
        }
        
        /// <summary>
        /// Empty hook; nothing in this class calls it.
        /// </summary>
        public virtual void CloseForm()
        {
        }
        
        /// <summary>
        /// Returns true only when a row was just prepared; keys stay disabled while it works and
        /// are re-enabled on every exit path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool Result = true;
            // Result is always true at this point, so any CurrentDataRow other than -1 ends
            // loading.
            if (this.executionControl.CurrentDataRow != -1)
            {
                if (Result)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            bool rc = this.DataInitialize(RowNumber);
            // Recording the row number is what makes the following call return false.
            this.executionControl.CurrentDataRow = RowNumber;
            if (rc)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Binds the key parameters, reruns the query and loads the first match into the link or
        /// fills a fresh key; it returns true even when the source is null or no row matches.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.tablePK_OdpisLink0.ResetIdentity();
            if ((this.DataSource0tablePK_Odpis != null))
            {
                // Each Min/Max pair gets the same value; for example, a v_data.Data in March of
                // 2024 gives RokMin 2024 and MiesMin 3, and the filter then matches only that
                // month.
                this.DataSource0tablePK_Odpis.AddQuery("RokMin", this.tablePK_OdpisLink0.PrepareRok(((decimal)(this.parent.parent.v_data.Data.Year))));
                this.DataSource0tablePK_Odpis.AddQuery("RokMax", this.tablePK_OdpisLink0.PrepareRok(((decimal)(this.parent.parent.v_data.Data.Year))));
                this.DataSource0tablePK_Odpis.AddQuery("MiesMin", this.tablePK_OdpisLink0.PrepareMies(((decimal)(KMPRuntime.Lang.Dates.Month(this.parent.parent.v_data.Data)))));
                this.DataSource0tablePK_Odpis.AddQuery("MiesMax", this.tablePK_OdpisLink0.PrepareMies(((decimal)(KMPRuntime.Lang.Dates.Month(this.parent.parent.v_data.Data)))));
                this.DataSource0tablePK_Odpis.AddQuery("PrzedmiotMin", this.tablePK_OdpisLink0.PreparePrzedmiot(this.parent.parent.tablePK_Odpis.Przedmiot));
                this.DataSource0tablePK_Odpis.AddQuery("PrzedmiotMax", this.tablePK_OdpisLink0.PreparePrzedmiot(this.parent.parent.tablePK_Odpis.Przedmiot));
                this.DataSource0tablePK_Odpis.AddQuery("StrKontaMin", this.tablePK_OdpisLink0.PrepareStrKonta(this.parent.parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa));
                this.DataSource0tablePK_Odpis.AddQuery("StrKontaMax", this.tablePK_OdpisLink0.PrepareStrKonta(this.parent.parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa));
                this.DataSource0tablePK_Odpis.AddQuery("DodKluczMin", this.tablePK_OdpisLink0.PrepareDodKlucz(this.parent.parent.tablePK_Odpis.DodKlucz));
                this.DataSource0tablePK_Odpis.AddQuery("DodKluczMax", this.tablePK_OdpisLink0.PrepareDodKlucz(this.parent.parent.tablePK_Odpis.DodKlucz));
                // Reruns the query with the parameters just added, so it must follow the AddQuery
                // calls.
                this.DataSource0tablePK_Odpis.ReinitSource();
            }
            System.Data.DataRowView dataRow;
            if ((this.DataSource0tablePK_Odpis != null))
            {
                // Only row 0, the first row in the order set by InitDatabase, is read.
                if (this.DataSource0tablePK_Odpis.HasRow(0))
                {
                    dataRow = this.DataSource0tablePK_Odpis.ReadRow(0);
                    this.tablePK_OdpisLink0.ReadIdentity(dataRow);
                    this.tablePK_OdpisLink0.ReadRok(dataRow);
                    this.tablePK_OdpisLink0.ReadMies(dataRow);
                    this.tablePK_OdpisLink0.ReadPrzedmiot(dataRow);
                    this.tablePK_OdpisLink0.ReadStrKonta(dataRow);
                    this.tablePK_OdpisLink0.ReadDodKlucz(dataRow);
                    this.tablePK_OdpisLink0.ReadSyZak(dataRow);
                    this.tablePK_OdpisLink0.ReadSyStan(dataRow);
                    this.tablePK_OdpisLink0.ReadSySlow(dataRow);
                    this.tablePK_OdpisLink0.ReadNrInw(dataRow);
                    this.tablePK_OdpisLink0.ReadGrZdAmBilMa(dataRow);
                    this.tablePK_OdpisLink0.ReadSyZdAmBilMa(dataRow);
                    this.tablePK_OdpisLink0.ReadGrZdAmPodWn(dataRow);
                    this.tablePK_OdpisLink0.ReadSyZdAmPodWn(dataRow);
                    this.tablePK_OdpisLink0.ReadGrZdAmNKUPWn(dataRow);
                    this.tablePK_OdpisLink0.ReadSyZdAmNKUPWn(dataRow);
                    this.tablePK_OdpisLink0.ReadRDAnalBil(dataRow);
                    this.tablePK_OdpisLink0.ReadRDAnalPod(dataRow);
                    this.tablePK_OdpisLink0.ReadRDAnalNKUP(dataRow);
                    this.tablePK_OdpisLink0.ReadAmBilMa(dataRow);
                    this.tablePK_OdpisLink0.ReadAmPodWn(dataRow);
                    this.tablePK_OdpisLink0.ReadAmNKUPWn(dataRow);
                }
                else
                {
                    // No match: the key is built from the same values as the query, so the later
                    // Write targets exactly that key; the zero and empty defaults below are
                    // replaced by RowInitialize before writing.
                    this.tablePK_OdpisLink0.ResetIdentity();
                    this.tablePK_OdpisLink0.Rok.Rok = this.parent.parent.v_data.Data.Year;
                    this.tablePK_OdpisLink0.Mies.Miesiac = KMPRuntime.Lang.Dates.Month(this.parent.parent.v_data.Data);
                    this.tablePK_OdpisLink0.Przedmiot = this.parent.parent.tablePK_Odpis.Przedmiot;
                    this.tablePK_OdpisLink0.StrKonta.Strona_Ksiegowa = this.parent.parent.tablePK_Odpis.StrKonta.Strona_Ksiegowa;
                    this.tablePK_OdpisLink0.DodKlucz = this.parent.parent.tablePK_Odpis.DodKlucz;
                    this.tablePK_OdpisLink0.SyZak.SY_zakladu_Z = 0;
                    this.tablePK_OdpisLink0.SyStan.Konto_anal_ = 0;
                    this.tablePK_OdpisLink0.SySlow.SySlownik = "";
                    this.tablePK_OdpisLink0.NrInw.S_Indeks = "";
                    this.tablePK_OdpisLink0.GrZdAmBilMa.Symb_GRZ = "";
                    this.tablePK_OdpisLink0.SyZdAmBilMa.SYMB_Zdarzenia = "";
                    this.tablePK_OdpisLink0.GrZdAmPodWn.Symb_GRZ = "";
                    this.tablePK_OdpisLink0.SyZdAmPodWn.SYMB_Zdarzenia = "";
                    this.tablePK_OdpisLink0.GrZdAmNKUPWn.Symb_GRZ = "";
                    this.tablePK_OdpisLink0.SyZdAmNKUPWn.SYMB_Zdarzenia = "";
                    this.tablePK_OdpisLink0.RDAnalBil.RD_analityk_P = "";
                    this.tablePK_OdpisLink0.RDAnalPod.RD_analityk_P = "";
                    this.tablePK_OdpisLink0.RDAnalNKUP.RD_analityk_P = "";
                    this.tablePK_OdpisLink0.AmBilMa = "";
                    this.tablePK_OdpisLink0.AmPodWn = "";
                    this.tablePK_OdpisLink0.AmNKUPWn = "";
                }
            }
            return true;
        }
        
        /// <summary>
        /// No key handling here; it always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
