/*
 * Stores the current ROB amount pair into one of the twelve numbered AmBil/AmPod slots of a
 * TableStawkiWar record, using one of two classes that find the record by different keys.
 * Zapis_Klucz_1 looks the record up by Rok, GrNum and NrDok taken from parent.parent and also
 * copies KRST, DSP and NrInw onto it. Zapis_Klucz_2 looks it up by Rok, KRST and NrInw and copies
 * only DSP. In both, Run prepares the source, RowLoadData calls DataInitialize to read the
 * matching row or build an empty one from the key parameters, RowInitialize places
 * parent.tableROBStawkiWar's AmBil and AmPod amounts into slots chosen by Runtime.IterCount, and
 * Write is called. The loop body runs at most once per Run, because the second RowLoadData call
 * always ends it.
 */
namespace ZenteNor.PlusF5_Stawki_kwotowe_PROC
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;
    /// <summary>
    /// Variant keyed by Rok, GrNum and NrDok, with rows ordered by Key2. It holds no update
    /// handlers, so Terminate has nothing to detach.
    /// </summary>
    public class Zapis_Klucz_1
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Zapis parent;
        /// <summary>
        /// Null until InitDatabase runs. While it is null, DataInitialize skips the query and the
        /// read, leaving only the identity reset.
        /// </summary>
        private DataEngine DataSource0tableStawkiWar;
        public TableStawkiWar tableStawkiWarLink0 = new TableStawkiWar();

        public Zapis_Klucz_1() {
            RegisterFields();
        }

        public Zapis_Klucz_1(Zapis parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Keep this order in step with the FieldNum bases in RowInitialize. Six key and attribute
        /// fields come first, then AmBil01 to AmBil12, then AmPod01 to AmPod12, and the two bases
        /// 46 and 58 are 12 apart, the number of AmBil fields.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            tableStawkiWarLink0.RegisterRok(reflect);
            tableStawkiWarLink0.RegisterGrNum(reflect);
            tableStawkiWarLink0.RegisterNrDok(reflect);
            tableStawkiWarLink0.RegisterKRST(reflect);
            tableStawkiWarLink0.RegisterDSP(reflect);
            tableStawkiWarLink0.RegisterNrInw(reflect);
            tableStawkiWarLink0.RegisterAmBil01(reflect);
            tableStawkiWarLink0.RegisterAmBil02(reflect);
            tableStawkiWarLink0.RegisterAmBil03(reflect);
            tableStawkiWarLink0.RegisterAmBil04(reflect);
            tableStawkiWarLink0.RegisterAmBil05(reflect);
            tableStawkiWarLink0.RegisterAmBil06(reflect);
            tableStawkiWarLink0.RegisterAmBil07(reflect);
            tableStawkiWarLink0.RegisterAmBil08(reflect);
            tableStawkiWarLink0.RegisterAmBil09(reflect);
            tableStawkiWarLink0.RegisterAmBil10(reflect);
            tableStawkiWarLink0.RegisterAmBil11(reflect);
            tableStawkiWarLink0.RegisterAmBil12(reflect);
            tableStawkiWarLink0.RegisterAmPod01(reflect);
            tableStawkiWarLink0.RegisterAmPod02(reflect);
            tableStawkiWarLink0.RegisterAmPod03(reflect);
            tableStawkiWarLink0.RegisterAmPod04(reflect);
            tableStawkiWarLink0.RegisterAmPod05(reflect);
            tableStawkiWarLink0.RegisterAmPod06(reflect);
            tableStawkiWarLink0.RegisterAmPod07(reflect);
            tableStawkiWarLink0.RegisterAmPod08(reflect);
            tableStawkiWarLink0.RegisterAmPod09(reflect);
            tableStawkiWarLink0.RegisterAmPod10(reflect);
            tableStawkiWarLink0.RegisterAmPod11(reflect);
            tableStawkiWarLink0.RegisterAmPod12(reflect);
        }

        private void ResetDirty() {
            {
                tableStawkiWarLink0.ResetDirty();
            }
        }

        public static Zapis_Klucz_1 Provide(Zapis parentControl) {
            return new Zapis_Klucz_1(parentControl);
        }

        /// <summary>
        /// KRST, DSP and NrInw always take the parent.parent parameter values here, which replaces
        /// both what was read from an existing row and the zero and empty defaults from
        /// DataInitialize's empty branch.
        /// </summary>
        private void RowInitialize() {
            {
                tableStawkiWarLink0.KRST.KRST = parent.parent.PAR_KRST;
                tableStawkiWarLink0.DSP.DSP = parent.parent.PAR_DSP.DSP;
                tableStawkiWarLink0.NrInw.S_Indeks = parent.parent.PAR_NrInw.S_Indeks;
                // The target field is chosen at run time: the AmBil base plus IterCount minus one.
                // For example, with IterCount 3 the amount goes to FieldNum(46) + 2 and the AmPod
                // amount below to FieldNum(58) + 2, so both amounts land in the same numbered
                // slot.
                reflect.FieldSetCurr(reflect.FieldNum(46) + Runtime.IterCount(this, 1) - 1,
                  parent.tableROBStawkiWar.AmBil.Cena);
                reflect.FieldSetCurr(reflect.FieldNum(58) + Runtime.IterCount(this, 1) - 1,
                  parent.tableROBStawkiWar.AmPod.Cena);
            }
        }

        /// <summary>
        /// Only the three key columns appear in the filter, and each is bound to its Min parameter.
        /// The field list must match the Register and Read calls, which cover the same thirty
        /// columns.
        /// </summary>
        private void InitDatabase() {
            {
                tableStawkiWarLink0.SetFields(
                  "Rok,GrNum,NrDok,KRST,DSP,NrInw,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
                tableStawkiWarLink0.CreateTable();
                tableStawkiWarLink0.SetWhereFilter(
                  "(Rok = @RokMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
                tableStawkiWarLink0.SetOrder(tableStawkiWarLink0.GetKey(2/* Key2 */, true));
                this.DataSource0tableStawkiWar = tableStawkiWarLink0.GetSource();
            }
        }

        /// <summary>
        /// Unlike Licz_sume, no handlers or static source are set up here, so after the single pass
        /// only the control has to leave FormStack.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            {
                int RowNumber = 0;
                while (RowLoadData(RowNumber)) {
                    RowInitialize();
                    // Write is called in each of the four modes tested, including select mode; in
                    // any other mode the record is not written.
                    if (executionControl.IsCreateMode) {
                        tableStawkiWarLink0.Write();
                    }
                    if (executionControl.IsUpdateMode) {
                        tableStawkiWarLink0.Write();
                    }
                    if (executionControl.IsSelectMode) {
                        tableStawkiWarLink0.Write();
                    }
                    if (executionControl.IsDeleteMode) {
                        tableStawkiWarLink0.Write();
                    }
                    executionControl.ApplicationEvents();
                    RowNumber = RowNumber + 1;
                }
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate() {}

        public virtual void CloseForm() {}

        /// <summary>
        /// DataRowNeeded is fixed at true. Once CurrentDataRow is no longer -1 the call returns
        /// false, so a Run that loads row 0 stops on the next call.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool RetCode;
            bool DataRowNeeded = true;
            if (executionControl.CurrentDataRow != -1) {
                if (DataRowNeeded) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so the false return at the end of this method is
            // never reached.
            RetCode = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (RetCode) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Always produces a current record: either the stored row for the parameter key or a fresh
        /// one carrying that key and zero amounts.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            {
                tableStawkiWarLink0.ResetIdentity();
                if (this.DataSource0tableStawkiWar != null) {
                    // Each Min/Max pair gets the same value; the filter refers only to the Min
                    // names, so this is an exact-match lookup.
                    DataSource0tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink0.PrepareRok(
                        parent.parent.PAR_Rok.Rok));
                    DataSource0tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink0.PrepareRok(
                        parent.parent.PAR_Rok.Rok));
                    DataSource0tableStawkiWar.AddQuery("GrNumMin",
                      tableStawkiWarLink0.PrepareGrNum(parent.parent.PAR_GrNum));
                    DataSource0tableStawkiWar.AddQuery("GrNumMax",
                      tableStawkiWarLink0.PrepareGrNum(parent.parent.PAR_GrNum));
                    DataSource0tableStawkiWar.AddQuery("NrDokMin",
                      tableStawkiWarLink0.PrepareNrDok(parent.parent.PAR_NrDok.NR_dokumentu));
                    DataSource0tableStawkiWar.AddQuery("NrDokMax",
                      tableStawkiWarLink0.PrepareNrDok(parent.parent.PAR_NrDok.NR_dokumentu));
                    DataSource0tableStawkiWar.ReinitSource();
                }
                if (this.DataSource0tableStawkiWar != null) {
                    // Only the first matching row is read. If the key matches more than one row,
                    // the rest are ignored, and which one comes first follows the Key2 order.
                    if (DataSource0tableStawkiWar.HasRow(0)) {
                        System.Data.DataRowView row = DataSource0tableStawkiWar.ReadRow(0);
                        tableStawkiWarLink0.ReadIdentity(row);
                        tableStawkiWarLink0.ReadRok(row);
                        tableStawkiWarLink0.ReadGrNum(row);
                        tableStawkiWarLink0.ReadNrDok(row);
                        tableStawkiWarLink0.ReadKRST(row);
                        tableStawkiWarLink0.ReadDSP(row);
                        tableStawkiWarLink0.ReadNrInw(row);
                        tableStawkiWarLink0.ReadAmBil01(row);
                        tableStawkiWarLink0.ReadAmBil02(row);
                        tableStawkiWarLink0.ReadAmBil03(row);
                        tableStawkiWarLink0.ReadAmBil04(row);
                        tableStawkiWarLink0.ReadAmBil05(row);
                        tableStawkiWarLink0.ReadAmBil06(row);
                        tableStawkiWarLink0.ReadAmBil07(row);
                        tableStawkiWarLink0.ReadAmBil08(row);
                        tableStawkiWarLink0.ReadAmBil09(row);
                        tableStawkiWarLink0.ReadAmBil10(row);
                        tableStawkiWarLink0.ReadAmBil11(row);
                        tableStawkiWarLink0.ReadAmBil12(row);
                        tableStawkiWarLink0.ReadAmPod01(row);
                        tableStawkiWarLink0.ReadAmPod02(row);
                        tableStawkiWarLink0.ReadAmPod03(row);
                        tableStawkiWarLink0.ReadAmPod04(row);
                        tableStawkiWarLink0.ReadAmPod05(row);
                        tableStawkiWarLink0.ReadAmPod06(row);
                        tableStawkiWarLink0.ReadAmPod07(row);
                        tableStawkiWarLink0.ReadAmPod08(row);
                        tableStawkiWarLink0.ReadAmPod09(row);
                        tableStawkiWarLink0.ReadAmPod10(row);
                        tableStawkiWarLink0.ReadAmPod11(row);
                        tableStawkiWarLink0.ReadAmPod12(row);
                    } else {
                        // No stored row: the record is built from the lookup key so that Write
                        // stores it under the same Rok, GrNum and NrDok.
                        tableStawkiWarLink0.ResetIdentity();
                        tableStawkiWarLink0.Rok.Rok = parent.parent.PAR_Rok.Rok;
                        tableStawkiWarLink0.GrNum = parent.parent.PAR_GrNum;
                        tableStawkiWarLink0.NrDok.NR_dokumentu =
                          parent.parent.PAR_NrDok.NR_dokumentu;
                        // These three defaults are overwritten in RowInitialize before any Write,
                        // so only the AmBil and AmPod zeros survive into the new record.
                        tableStawkiWarLink0.KRST.KRST = 0;
                        tableStawkiWarLink0.DSP.DSP = "";
                        tableStawkiWarLink0.NrInw.S_Indeks = "";
                        tableStawkiWarLink0.AmBil01.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil02.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil03.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil04.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil05.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil06.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil07.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil08.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil09.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil10.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil11.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil12.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod01.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod02.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod03.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod04.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod05.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod06.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod07.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod08.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod09.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod10.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod11.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod12.S_Kwota = 0;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts no keys; it always returns false whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }

    /// <summary>
    /// Variant keyed by Rok, KRST and NrInw, with rows ordered by Key1. It neither reads nor sets
    /// GrNum and NrDok, because they are not in its field list.
    /// </summary>
    public class Zapis_Klucz_2
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Zapis parent;
        private DataEngine DataSource0tableStawkiWar;
        public TableStawkiWar tableStawkiWarLink0 = new TableStawkiWar();

        public Zapis_Klucz_2() {
            RegisterFields();
        }

        public Zapis_Klucz_2(Zapis parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Four fields come before the amounts, two fewer than in Zapis_Klucz_1, which is why this
        /// class's FieldNum bases are 44 and 56 instead of 46 and 58. The bases are still 12 apart.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            tableStawkiWarLink0.RegisterRok(reflect);
            tableStawkiWarLink0.RegisterKRST(reflect);
            tableStawkiWarLink0.RegisterNrInw(reflect);
            tableStawkiWarLink0.RegisterDSP(reflect);
            tableStawkiWarLink0.RegisterAmBil01(reflect);
            tableStawkiWarLink0.RegisterAmBil02(reflect);
            tableStawkiWarLink0.RegisterAmBil03(reflect);
            tableStawkiWarLink0.RegisterAmBil04(reflect);
            tableStawkiWarLink0.RegisterAmBil05(reflect);
            tableStawkiWarLink0.RegisterAmBil06(reflect);
            tableStawkiWarLink0.RegisterAmBil07(reflect);
            tableStawkiWarLink0.RegisterAmBil08(reflect);
            tableStawkiWarLink0.RegisterAmBil09(reflect);
            tableStawkiWarLink0.RegisterAmBil10(reflect);
            tableStawkiWarLink0.RegisterAmBil11(reflect);
            tableStawkiWarLink0.RegisterAmBil12(reflect);
            tableStawkiWarLink0.RegisterAmPod01(reflect);
            tableStawkiWarLink0.RegisterAmPod02(reflect);
            tableStawkiWarLink0.RegisterAmPod03(reflect);
            tableStawkiWarLink0.RegisterAmPod04(reflect);
            tableStawkiWarLink0.RegisterAmPod05(reflect);
            tableStawkiWarLink0.RegisterAmPod06(reflect);
            tableStawkiWarLink0.RegisterAmPod07(reflect);
            tableStawkiWarLink0.RegisterAmPod08(reflect);
            tableStawkiWarLink0.RegisterAmPod09(reflect);
            tableStawkiWarLink0.RegisterAmPod10(reflect);
            tableStawkiWarLink0.RegisterAmPod11(reflect);
            tableStawkiWarLink0.RegisterAmPod12(reflect);
        }

        private void ResetDirty() {
            {
                tableStawkiWarLink0.ResetDirty();
            }
        }

        public static Zapis_Klucz_2 Provide(Zapis parentControl) {
            return new Zapis_Klucz_2(parentControl);
        }

        /// <summary>
        /// Only DSP is copied. KRST and NrInw already equal the parameters, either because the
        /// filter matched on them or because the empty branch set them.
        /// </summary>
        private void RowInitialize() {
            {
                tableStawkiWarLink0.DSP.DSP = parent.parent.PAR_DSP.DSP;
                // Same slot rule as Zapis_Klucz_1 with a lower base. For example, IterCount 1
                // writes to FieldNum(44) and FieldNum(56) themselves, the first AmBil and AmPod
                // fields registered.
                reflect.FieldSetCurr(reflect.FieldNum(44) + Runtime.IterCount(this, 1) - 1,
                  parent.tableROBStawkiWar.AmBil.Cena);
                reflect.FieldSetCurr(reflect.FieldNum(56) + Runtime.IterCount(this, 1) - 1,
                  parent.tableROBStawkiWar.AmPod.Cena);
            }
        }

        /// <summary>
        /// The filter uses Rok, KRST and NrInw, and each condition refers only to its Min
        /// parameter.
        /// </summary>
        private void InitDatabase() {
            {
                tableStawkiWarLink0.SetFields(
                  "Rok,KRST,NrInw,DSP,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
                tableStawkiWarLink0.CreateTable();
                tableStawkiWarLink0.SetWhereFilter(
                  "(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
                tableStawkiWarLink0.SetOrder(tableStawkiWarLink0.GetKey(1/* Key1 */, true));
                this.DataSource0tableStawkiWar = tableStawkiWarLink0.GetSource();
            }
        }

        /// <summary>
        /// Same single-pass flow as Zapis_Klucz_1: source setup, at most one loaded record, one
        /// Write decision, then removal from FormStack.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            {
                int RowNumber = 0;
                while (RowLoadData(RowNumber)) {
                    RowInitialize();
                    if (executionControl.IsCreateMode) {
                        tableStawkiWarLink0.Write();
                    }
                    if (executionControl.IsUpdateMode) {
                        tableStawkiWarLink0.Write();
                    }
                    // Select mode also leads to Write here, as in the other class.
                    if (executionControl.IsSelectMode) {
                        tableStawkiWarLink0.Write();
                    }
                    if (executionControl.IsDeleteMode) {
                        tableStawkiWarLink0.Write();
                    }
                    executionControl.ApplicationEvents();
                    RowNumber = RowNumber + 1;
                }
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate() {}

        public virtual void CloseForm() {}

        /// <summary>
        /// Because DataRowNeeded is always true, the call after row 0 has been loaded returns false
        /// and ends Run's loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool RetCode;
            bool DataRowNeeded = true;
            if (executionControl.CurrentDataRow != -1) {
                if (DataRowNeeded) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            RetCode = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (RetCode) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// The lookup parameters come from parent.parent, so they have to be set there before Run
        /// is called.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            {
                tableStawkiWarLink0.ResetIdentity();
                if (this.DataSource0tableStawkiWar != null) {
                    DataSource0tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink0.PrepareRok(
                        parent.parent.PAR_Rok.Rok));
                    DataSource0tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink0.PrepareRok(
                        parent.parent.PAR_Rok.Rok));
                    // KRST is passed as PAR_KRST itself, while NrInw passes PAR_NrInw.S_Indeks;
                    // the empty branch and RowInitialize's sibling class use the same forms.
                    DataSource0tableStawkiWar.AddQuery("KRSTMin",
                      tableStawkiWarLink0.PrepareKRST(parent.parent.PAR_KRST));
                    DataSource0tableStawkiWar.AddQuery("KRSTMax",
                      tableStawkiWarLink0.PrepareKRST(parent.parent.PAR_KRST));
                    DataSource0tableStawkiWar.AddQuery("NrInwMin",
                      tableStawkiWarLink0.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
                    DataSource0tableStawkiWar.AddQuery("NrInwMax",
                      tableStawkiWarLink0.PrepareNrInw(parent.parent.PAR_NrInw.S_Indeks));
                    DataSource0tableStawkiWar.ReinitSource();
                }
                if (this.DataSource0tableStawkiWar != null) {
                    // If several rows match, only the first in Key1 order is used.
                    if (DataSource0tableStawkiWar.HasRow(0)) {
                        System.Data.DataRowView row = DataSource0tableStawkiWar.ReadRow(0);
                        tableStawkiWarLink0.ReadIdentity(row);
                        tableStawkiWarLink0.ReadRok(row);
                        tableStawkiWarLink0.ReadKRST(row);
                        tableStawkiWarLink0.ReadNrInw(row);
                        tableStawkiWarLink0.ReadDSP(row);
                        tableStawkiWarLink0.ReadAmBil01(row);
                        tableStawkiWarLink0.ReadAmBil02(row);
                        tableStawkiWarLink0.ReadAmBil03(row);
                        tableStawkiWarLink0.ReadAmBil04(row);
                        tableStawkiWarLink0.ReadAmBil05(row);
                        tableStawkiWarLink0.ReadAmBil06(row);
                        tableStawkiWarLink0.ReadAmBil07(row);
                        tableStawkiWarLink0.ReadAmBil08(row);
                        tableStawkiWarLink0.ReadAmBil09(row);
                        tableStawkiWarLink0.ReadAmBil10(row);
                        tableStawkiWarLink0.ReadAmBil11(row);
                        tableStawkiWarLink0.ReadAmBil12(row);
                        tableStawkiWarLink0.ReadAmPod01(row);
                        tableStawkiWarLink0.ReadAmPod02(row);
                        tableStawkiWarLink0.ReadAmPod03(row);
                        tableStawkiWarLink0.ReadAmPod04(row);
                        tableStawkiWarLink0.ReadAmPod05(row);
                        tableStawkiWarLink0.ReadAmPod06(row);
                        tableStawkiWarLink0.ReadAmPod07(row);
                        tableStawkiWarLink0.ReadAmPod08(row);
                        tableStawkiWarLink0.ReadAmPod09(row);
                        tableStawkiWarLink0.ReadAmPod10(row);
                        tableStawkiWarLink0.ReadAmPod11(row);
                        tableStawkiWarLink0.ReadAmPod12(row);
                    } else {
                        // A new record gets the lookup key values and zero amounts, so the one
                        // slot set in RowInitialize is the only non-zero amount it holds.
                        tableStawkiWarLink0.ResetIdentity();
                        tableStawkiWarLink0.Rok.Rok = parent.parent.PAR_Rok.Rok;
                        tableStawkiWarLink0.KRST.KRST = parent.parent.PAR_KRST;
                        tableStawkiWarLink0.NrInw.S_Indeks = parent.parent.PAR_NrInw.S_Indeks;
                        // The empty DSP is replaced by the parameter value in RowInitialize before
                        // Write.
                        tableStawkiWarLink0.DSP.DSP = "";
                        tableStawkiWarLink0.AmBil01.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil02.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil03.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil04.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil05.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil06.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil07.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil08.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil09.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil10.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil11.S_Kwota = 0;
                        tableStawkiWarLink0.AmBil12.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod01.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod02.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod03.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod04.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod05.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod06.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod07.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod08.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod09.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod10.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod11.S_Kwota = 0;
                        tableStawkiWarLink0.AmPod12.S_Kwota = 0;
                    }
                }
            }
            // No path returns false, so RowLoadData always reports this row as loaded.
            return true;
        }

        /// <summary>
        /// No key handling; it always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
