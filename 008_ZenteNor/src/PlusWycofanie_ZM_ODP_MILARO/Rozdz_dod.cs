/*
 * Finds the RozKoszDodZd record for one key (year, month, KRST, NrInw, NrKol) and, where needed,
 * rewrites its account and event symbols from the parent's current definitions. It then stores a
 * percentage share of three amounts on the record and adds the same shares to running totals on
 * the parent. Run pushes an ExecutionControl onto the FormStack, builds the filtered query in
 * InitDatabase, and repeats RowLoadData, RowInitialize and Update until RowLoadData returns false.
 * DataInitialize fills tableRozKoszDodZdLink1 either from the first matching row or with zeros and
 * records which case occurred in v_jest_rozkosz. RowInitialize reads that flag to decide whether
 * keys and symbols must be rewritten.
 */
namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO {

    using KMPRuntime.Flow;
    using KMPRuntime.Database;
    using RalsaDex;
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;
    using System;

    public class Rozdz_dod {
        
        /// <summary>
        /// The single working row. It is loaded or zeroed, recalculated and saved through this one
        /// instance.
        /// </summary>
        public TableRozKoszDodZd tableRozKoszDodZdLink1 = new TableRozKoszDodZd();
        
        public KMPRuntime.Flow.ExecutionControl executionControl;

        private const string format_v_jest_rozkosz = "X";

        public FieldStack reflect;

        /// <summary>
        /// Backing store for v_jest_rozkosz. The raw setter registered in reflect writes it
        /// directly, which bypasses both the dirty flag and the change event.
        /// </summary>
        public bool field_v_jest_rozkosz;

        public bool isDirty_v_jest_rozkosz;
        
        /// <summary>
        /// RowInitialize and DataInitialize read tableDefKontMPK, tableDefZdarzMPKLink9 and the
        /// v_SUMA_..._Dod totals here. They also read amounts on parent.parent and keys and
        /// definitions on parent.parent.parent, so the parent must be set before Run.
        /// </summary>
        [ParentProgram(allowTableLinks:false, allowIntegrityChecks:true)]
        public defkontrozkoszDefKont_MPK parent;
        
        private DataEngine DataSource1tableRozKoszDodZd;
        
        public Rozdz_dod() {
            RegisterFields();
        }

        public Rozdz_dod(defkontrozkoszDefKont_MPK parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        
        // Formatv_jest_rozkosz
        public virtual string Formatv_jest_rozkosz {
            get { return "X";
            }
        }

        // v-jest rozkosz
        public virtual bool v_jest_rozkosz {
            get { return field_v_jest_rozkosz;
            }
            // Assigning the current value does nothing. Only a real change sets the dirty flag and
            // raises eventUpdate_v_jest_rozkosz, with null event arguments.
            set {
                if (field_v_jest_rozkosz != value) {
                    field_v_jest_rozkosz = value;
                    isDirty_v_jest_rozkosz = true;
                    if (eventUpdate_v_jest_rozkosz != null) {
                        eventUpdate_v_jest_rozkosz(this, null);
                    }
                }
            }
        }

        public event System.EventHandler eventUpdate_v_jest_rozkosz;

        // v-jest_rozkosz_String
        public virtual string v_jest_rozkosz_String {
            get { // Formats Logical (v-jest_rozkosz)
                return Language.Str(v_jest_rozkosz, "X");
            }
            // Text is parsed with the same "X" format used for output. The result goes through the
            // v_jest_rozkosz setter, so the dirty flag and the event follow that setter's rules.
            set {
                // Parses Logical (v_jest_rozkosz)
                v_jest_rozkosz = Language.ValBool(value, "X", null, false);
            }
        }

        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            // Registers the flag under the name "v-jest rozkosz" with four delegates: a getter, a
            // setter through the property that marks it dirty and raises the event, a setter that
            // writes the field directly and does neither, and a dirty-state query. The 22 table
            // columns follow in SetFields order.
            reflect.Register("v-jest rozkosz", null, typeof(bool), new FieldStack.GetValue(() => v_jest_rozkosz), new FieldStack.SetValue(val => v_jest_rozkosz = (bool) val), new FieldStack.SetValue(val => field_v_jest_rozkosz = (bool) val), new FieldStack.IsDirty(() => isDirty_v_jest_rozkosz));
            tableRozKoszDodZdLink1.RegisterRok(reflect);
            tableRozKoszDodZdLink1.RegisterMiesiac(reflect);
            tableRozKoszDodZdLink1.RegisterKRST(reflect);
            tableRozKoszDodZdLink1.RegisterNrInw(reflect);
            tableRozKoszDodZdLink1.RegisterNrKol(reflect);
            tableRozKoszDodZdLink1.RegisterSyZak(reflect);
            tableRozKoszDodZdLink1.RegisterSyStan(reflect);
            tableRozKoszDodZdLink1.RegisterAmBil(reflect);
            tableRozKoszDodZdLink1.RegisterAmPod(reflect);
            tableRozKoszDodZdLink1.RegisterAmNKUP(reflect);
            tableRozKoszDodZdLink1.RegisterFKAmPod(reflect);
            tableRozKoszDodZdLink1.RegisterFKAmNKUP(reflect);
            tableRozKoszDodZdLink1.RegisterKontoMPKSKUP(reflect);
            tableRozKoszDodZdLink1.RegisterGrZdSKUP(reflect);
            tableRozKoszDodZdLink1.RegisterSyZdarzSKUP(reflect);
            tableRozKoszDodZdLink1.RegisterKontoMPKNSKUP(reflect);
            tableRozKoszDodZdLink1.RegisterGrZdNSKUP(reflect);
            tableRozKoszDodZdLink1.RegisterSyZdarzNSKUP(reflect);
            tableRozKoszDodZdLink1.RegisterLiczFK(reflect);
            tableRozKoszDodZdLink1.RegisterNrDowFK(reflect);
            tableRozKoszDodZdLink1.RegisterZestawSKUP(reflect);
            tableRozKoszDodZdLink1.RegisterZestawNKUP(reflect);
        }

        private void ResetDirty() {
            // The flag's own dirty marker is cleared as well, because the flag is not a table
            // column.
            isDirty_v_jest_rozkosz = false;
            tableRozKoszDodZdLink1.ResetDirty();
        }
        
        public static Rozdz_dod Provide(defkontrozkoszDefKont_MPK parentControl) {
            return new Rozdz_dod(parentControl);
        }

        /// <summary>
        /// Runs once per loaded row, after DataInitialize, and relies on v_jest_rozkosz telling
        /// whether that load found a stored record.
        /// </summary>
        private void RowInitialize() {
            // The key fields are overwritten when no stored record was found, or when any plant,
            // state account, MPK account, group or event symbol differs from the current
            // definition. The group and event symbols are compared and assigned here as well.
            if(((v_jest_rozkosz == false)
                        || ((parent.parent.parent.tablePrzekazywanie.SyZak.SY_zakladu_Z != tableRozKoszDodZdLink1.SyZak.SY_zakladu_Z)
                        || ((parent.parent.parent.tablePrzekazywanie.SyStan.Konto_anal_ != tableRozKoszDodZdLink1.SyStan.Konto_anal_)
                        || ((Strings.StrEquals(parent.tableDefKontMPK.MPKSKUP, tableRozKoszDodZdLink1.KontoMPKSKUP) != true)
                        || ((Strings.StrEquals(parent.tableDefZdarzMPKLink9.GrZSKUP.Symb_GRZ, tableRozKoszDodZdLink1.GrZdSKUP.Symb_GRZ) != true)
                        || ((Strings.StrEquals(parent.tableDefZdarzMPKLink9.SyZdarzSKUP.SYMB_Zdarzenia, tableRozKoszDodZdLink1.SyZdarzSKUP.SYMB_Zdarzenia) != true)
                        || ((Strings.StrEquals(parent.tableDefKontMPK.MPKNSKUP, tableRozKoszDodZdLink1.KontoMPKNSKUP) != true)
                        || ((Strings.StrEquals(parent.tableDefZdarzMPKLink9.GrZNKUP.Symb_GRZ, tableRozKoszDodZdLink1.GrZdNSKUP.Symb_GRZ) != true)
                        || (Strings.StrEquals(parent.tableDefZdarzMPKLink9.SyZdarzNKUP.SYMB_Zdarzenia, tableRozKoszDodZdLink1.SyZdarzNSKUP.SYMB_Zdarzenia) != true)))))))))) {
                // Year and month from tableAMDokOperLink15, and NrKol from the definition, are
                // written only in this branch. KRST and NrInw are written after the branch for
                // every row.
                tableRozKoszDodZdLink1.SyZak.SY_zakladu_Z = parent.parent.parent.tablePrzekazywanie.SyZak.SY_zakladu_Z;
                tableRozKoszDodZdLink1.SyStan.Konto_anal_ = parent.parent.parent.tablePrzekazywanie.SyStan.Konto_anal_;
                tableRozKoszDodZdLink1.KontoMPKSKUP = parent.tableDefKontMPK.MPKSKUP;
                tableRozKoszDodZdLink1.KontoMPKNSKUP = parent.tableDefKontMPK.MPKNSKUP;
                tableRozKoszDodZdLink1.GrZdSKUP.Symb_GRZ = parent.tableDefZdarzMPKLink9.GrZSKUP.Symb_GRZ;
                tableRozKoszDodZdLink1.SyZdarzSKUP.SYMB_Zdarzenia = parent.tableDefZdarzMPKLink9.SyZdarzSKUP.SYMB_Zdarzenia;
                tableRozKoszDodZdLink1.GrZdNSKUP.Symb_GRZ = parent.tableDefZdarzMPKLink9.GrZNKUP.Symb_GRZ;
                tableRozKoszDodZdLink1.SyZdarzNSKUP.SYMB_Zdarzenia = parent.tableDefZdarzMPKLink9.SyZdarzNKUP.SYMB_Zdarzenia;
                tableRozKoszDodZdLink1.Rok.Rok = (int)(parent.parent.parent.tableAMDokOperLink15.Rok);
                tableRozKoszDodZdLink1.Miesiac.Miesiac = (int)(parent.parent.parent.tableAMDokOperLink15.Mies);
                tableRozKoszDodZdLink1.NrKol.Numer = parent.tableDefKontMPK.NrKol.Numer;
            }
            // Each amount is the parent.parent amount times UdzialProcent, divided by 100. For
            // example, with v_AmBil at 1000.00 and UdzialProcent at 25, AmBil becomes 1000.00 × 25
            // / 100 = 250.00. The stored amounts are replaced, not added to.
            tableRozKoszDodZdLink1.AmBil.S_Kwota = Numbers.div((parent.parent.v_AmBil.S_Kwota * parent.tableDefKontMPK.UdzialProcent), 100M);
            tableRozKoszDodZdLink1.AmPod.S_Kwota = Numbers.div((parent.parent.v_AmPod.S_Kwota * parent.tableDefKontMPK.UdzialProcent), 100M);
            tableRozKoszDodZdLink1.AmNKUP.S_Kwota = Numbers.div((parent.parent.v_AmNKUP.S_Kwota * parent.tableDefKontMPK.UdzialProcent), 100M);
            // The same three shares are recomputed and added to the parent's v_SUMA_..._Dod
            // totals, which nothing here resets, so every Run adds again. In the example above,
            // v_SUMA_AmBil_Dod grows by 250.00.
            parent.v_SUMA_AmBil_Dod.S_Kwota = (parent.v_SUMA_AmBil_Dod.S_Kwota + Numbers.div((parent.parent.v_AmBil.S_Kwota * parent.tableDefKontMPK.UdzialProcent), 100M));
            parent.v_SUMA_AmPod_Dod.S_Kwota = (parent.v_SUMA_AmPod_Dod.S_Kwota + Numbers.div((parent.parent.v_AmPod.S_Kwota * parent.tableDefKontMPK.UdzialProcent), 100M));
            parent.v_SUMA_AmNKUP_Dod.S_Kwota = (parent.v_SUMA_AmNKUP_Dod.S_Kwota + Numbers.div((parent.parent.v_AmNKUP.S_Kwota * parent.tableDefKontMPK.UdzialProcent), 100M));
            // The set numbers are copied from the parent for every row, whether or not the branch
            // above ran.
            tableRozKoszDodZdLink1.ZestawSKUP = parent.v_zestaw_SKUP;
            tableRozKoszDodZdLink1.ZestawNKUP = parent.v_zestaw_NKUP;
            // KRST and NrInw are written from tableAMDokOperLink15, while DataInitialize looked
            // the record up with the values from tableINFODOKLink111. The saved key follows
            // tableAMDokOperLink15.
            tableRozKoszDodZdLink1.KRST.KRST = (int)(parent.parent.parent.tableAMDokOperLink15.KRST);
            tableRozKoszDodZdLink1.NrInw.S_Indeks = parent.parent.parent.tableAMDokOperLink15.NrInw;
        }
        
        private void InitDatabase() {
            // Creating DataSource for the only screen table
            tableRozKoszDodZdLink1.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KontoMPKSKUP,GrZdSKUP,SyZdarzSKUP,KontoMPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK,ZestawSKUP,ZestawNKUP");
            tableRozKoszDodZdLink1.CreateTable();
            // All five key columns are fixed through the @...Min parameters. The Max values that
            // DataInitialize also supplies do not appear in the filter text.
            tableRozKoszDodZdLink1.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            // This key order decides which matching row is read as row 0.
            tableRozKoszDodZdLink1.SetOrder(tableRozKoszDodZdLink1.GetKey(1, true));
            DataSource1tableRozKoszDodZd = tableRozKoszDodZdLink1.GetSource();
        }
        
        // Run - Records - Program Main [unnamed] - Rozdz dod
        public virtual void Run() {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            // With CurrentDataRow starting at -1, RowLoadData loads on the first call and returns
            // false on the second, so Run processes a single row.
            for (int RowNumber = 0; (RowLoadData(RowNumber) == true); RowNumber = (RowNumber + 1)) {
                RowInitialize();
                // The three checks are separate ifs, so Update is called once for each mode flag
                // that is set.
                if(executionControl.IsCreateMode)
                {
                    tableRozKoszDodZdLink1.Update();
                }
                if(executionControl.IsUpdateMode)
                {
                    tableRozKoszDodZdLink1.Update();
                }
                if(executionControl.IsDeleteMode)
                {
                    tableRozKoszDodZdLink1.Update();
                }
                executionControl.ApplicationEvents();
            }
            // Terminate is empty in this class, so Run ends by removing its control from the
            // FormStack.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        
        // Terminate - Records - Program Main [unnamed] - Rozdz dod
        public virtual void Terminate() {
        }
        
        // CloseForm - Records - Program Main [unnamed] - Rozdz dod
        public virtual void CloseForm() {
        }
        
        /// <summary>
        /// Follows the same pattern as Reszta_do_ostatniego_konta.RowLoadData. sendKeyBack is
        /// always true, any CurrentDataRow other than -1 stops loading, and DisableKeys is switched
        /// off on every return.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool data;
            bool sendKeyBack = true;
            if((executionControl.CurrentDataRow != -1) && (sendKeyBack == true))
            {
                executionControl.DisableKeys = false;
                return false;
            }
            // DataInitialize returns true for both found and not-found records, so RowInitialize
            // runs for this row either way.
            data = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if(data == true)
            {
                // This also clears the dirty mark that DataInitialize set on v_jest_rozkosz if it
                // changed the flag.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        
        private bool DataInitialize(int RowNumber) {
            // Preset dataset
            tableRozKoszDodZdLink1.ResetIdentity();
            // If GetSource returned null, no query runs, nothing is read or defaulted, and
            // v_jest_rozkosz keeps its previous value.
            if(DataSource1tableRozKoszDodZd != null)
            {
                // Year and month are bound from tableAMDokOperLink15, KRST and NrInw from
                // tableINFODOKLink111, and NrKol from the parent's current DefKontMPK row. Each
                // value passes through that column's Prepare method.
                DataSource1tableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZdLink1.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
                DataSource1tableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZdLink1.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
                DataSource1tableRozKoszDodZd.AddQuery("MiesiacMin", tableRozKoszDodZdLink1.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink15.Mies));
                DataSource1tableRozKoszDodZd.AddQuery("MiesiacMax", tableRozKoszDodZdLink1.PrepareMiesiac(parent.parent.parent.tableAMDokOperLink15.Mies));
                DataSource1tableRozKoszDodZd.AddQuery("KRSTMin", tableRozKoszDodZdLink1.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
                DataSource1tableRozKoszDodZd.AddQuery("KRSTMax", tableRozKoszDodZdLink1.PrepareKRST(parent.parent.parent.tableINFODOKLink111.KRST));
                DataSource1tableRozKoszDodZd.AddQuery("NrInwMin", tableRozKoszDodZdLink1.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
                DataSource1tableRozKoszDodZd.AddQuery("NrInwMax", tableRozKoszDodZdLink1.PrepareNrInw(parent.parent.parent.tableINFODOKLink111.NrInw));
                DataSource1tableRozKoszDodZd.AddQuery("NrKolMin", tableRozKoszDodZdLink1.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
                DataSource1tableRozKoszDodZd.AddQuery("NrKolMax", tableRozKoszDodZdLink1.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
                DataSource1tableRozKoszDodZd.ReinitSource();
            }
            if(DataSource1tableRozKoszDodZd != null)
            {
                if(DataSource1tableRozKoszDodZd.HasRow(0))
                {
                    System.Data.DataRowView data = DataSource1tableRozKoszDodZd.ReadRow(0);
                    tableRozKoszDodZdLink1.ReadIdentity(data);
                    tableRozKoszDodZdLink1.ReadRok(data);
                    tableRozKoszDodZdLink1.ReadMiesiac(data);
                    tableRozKoszDodZdLink1.ReadKRST(data);
                    tableRozKoszDodZdLink1.ReadNrInw(data);
                    tableRozKoszDodZdLink1.ReadNrKol(data);
                    tableRozKoszDodZdLink1.ReadSyZak(data);
                    tableRozKoszDodZdLink1.ReadSyStan(data);
                    tableRozKoszDodZdLink1.ReadAmBil(data);
                    tableRozKoszDodZdLink1.ReadAmPod(data);
                    tableRozKoszDodZdLink1.ReadAmNKUP(data);
                    tableRozKoszDodZdLink1.ReadFKAmPod(data);
                    tableRozKoszDodZdLink1.ReadFKAmNKUP(data);
                    tableRozKoszDodZdLink1.ReadKontoMPKSKUP(data);
                    tableRozKoszDodZdLink1.ReadGrZdSKUP(data);
                    tableRozKoszDodZdLink1.ReadSyZdarzSKUP(data);
                    tableRozKoszDodZdLink1.ReadKontoMPKNSKUP(data);
                    tableRozKoszDodZdLink1.ReadGrZdNSKUP(data);
                    tableRozKoszDodZdLink1.ReadSyZdarzNSKUP(data);
                    tableRozKoszDodZdLink1.ReadLiczFK(data);
                    tableRozKoszDodZdLink1.ReadNrDowFK(data);
                    tableRozKoszDodZdLink1.ReadZestawSKUP(data);
                    tableRozKoszDodZdLink1.ReadZestawNKUP(data);
                    // Marks the record as stored, which RowInitialize uses to skip rewriting
                    // matching keys and symbols. The change event fires only if the flag was false
                    // before.
                    v_jest_rozkosz = true;
                }
                else
                {
                    // Set default values to empty row
                    tableRozKoszDodZdLink1.ResetIdentity();
                    // Every column is zeroed or emptied so a new record starts blank. Because
                    // v_jest_rozkosz becomes false, RowInitialize then fills the keys, symbols and
                    // amounts.
                    tableRozKoszDodZdLink1.Rok.Rok = 0;
                    tableRozKoszDodZdLink1.Miesiac.Miesiac = 0;
                    tableRozKoszDodZdLink1.KRST.KRST = 0;
                    tableRozKoszDodZdLink1.NrInw.S_Indeks = "";
                    tableRozKoszDodZdLink1.NrKol.Numer = 0;
                    tableRozKoszDodZdLink1.SyZak.SY_zakladu_Z = 0;
                    tableRozKoszDodZdLink1.SyStan.Konto_anal_ = 0;
                    tableRozKoszDodZdLink1.AmBil.S_Kwota = 0M;
                    tableRozKoszDodZdLink1.AmPod.S_Kwota = 0M;
                    tableRozKoszDodZdLink1.AmNKUP.S_Kwota = 0M;
                    tableRozKoszDodZdLink1.FKAmPod.S_Kwota = 0M;
                    tableRozKoszDodZdLink1.FKAmNKUP.S_Kwota = 0M;
                    tableRozKoszDodZdLink1.KontoMPKSKUP = "";
                    tableRozKoszDodZdLink1.GrZdSKUP.Symb_GRZ = "";
                    tableRozKoszDodZdLink1.SyZdarzSKUP.SYMB_Zdarzenia = "";
                    tableRozKoszDodZdLink1.KontoMPKNSKUP = "";
                    tableRozKoszDodZdLink1.GrZdNSKUP.Symb_GRZ = "";
                    tableRozKoszDodZdLink1.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                    tableRozKoszDodZdLink1.LiczFK = 0;
                    tableRozKoszDodZdLink1.NrDowFK.Nr_dokumentu_1 = "";
                    tableRozKoszDodZdLink1.ZestawSKUP = 0;
                    tableRozKoszDodZdLink1.ZestawNKUP = 0;
                    v_jest_rozkosz = false;
                }
            }
            return true;
        }

        /// <summary>
        /// Takes no action with sendKeyBack and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
