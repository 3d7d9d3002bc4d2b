/*
 * Totals the UdzialProcent shares of the KontMPK rows that match the parent programs' current
 * keys, and finds the NrKol line number at which one more line can be placed. All results are
 * written into the parent Usun's variables. Run creates an execution control and zeroes the parent
 * totals in TaskInitialize. It then builds a filtered, ordered query in InitDatabase and loads
 * rows one by one through RowLoadData and DataInitialize, handing each row to RowInitialize. The
 * v_pusty_byl flag is the only state carried from row to row, and TaskFinalize reads it once after
 * the last row.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;
using KMPRuntime.Lang;
using KMPRuntime;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_F8_Konta_MPK
{
    /// <summary>
    /// One run of this class reads the row set once and accumulates into parent; it keeps no totals
    /// of its own besides the previous-row flag.
    /// </summary>
    public class Suma_udzialow_1
    {
        /// <summary>
        /// The same format is used for both directions of the string conversion, so text written by
        /// v_pusty_byl_String is read back with the same rules.
        /// </summary>
        const string format_v_pusty_byl = "X";
        /// <summary>
        /// Holds the values of the current row only; DataInitialize overwrites them for each row,
        /// and Insert, Update and Delete act on them.
        /// </summary>
        public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        public System.Boolean field_v_pusty_byl;
        /// <summary>
        /// Set only through the v_pusty_byl setter and cleared by ResetDirty after every row load.
        /// </summary>
        public System.Boolean isDirty_v_pusty_byl;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Usun parent;
        /// <summary>
        /// Stays null if GetSource returns null, in which case DataInitialize reports no rows
        /// outside create mode.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableDefKontMPK;
        public Suma_udzialow_1()
        {
            RegisterFields();
        }
        public Suma_udzialow_1(Usun parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual System.String Formatv_pusty_byl
        {
            get
            {
                return format_v_pusty_byl;
            }
        }
        /// <summary>
        /// True when the previous row had empty MPKSKUP and MPKNSKUP after trimming. Assigning the
        /// value it already has neither marks it dirty nor raises eventUpdate_v_pusty_byl.
        /// </summary>
        public virtual System.Boolean v_pusty_byl
        {
            get
            {
                return this.field_v_pusty_byl;
            }
            set
            {
                if (this.field_v_pusty_byl != value)
                {
                    this.field_v_pusty_byl = value;
                    this.isDirty_v_pusty_byl = true;
                    if (eventUpdate_v_pusty_byl != null)
                    {
                        eventUpdate_v_pusty_byl(this, null);
                    }
                }
            }
        }
        public virtual System.String v_pusty_byl_String
        {
            get
            {
                return Language.Str(this.v_pusty_byl, format_v_pusty_byl);
            }
            set
            {
                this.v_pusty_byl = Language.ValBool(value, format_v_pusty_byl, null, false);
            }
        }
        public event System.EventHandler eventUpdate_v_pusty_byl;
        /// <summary>
        /// Builds a new field stack on each call and registers the table columns and the local flag
        /// in a fixed order.
        /// </summary>
        void RegisterFields()
        {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.tableDefKontMPK.RegisterRokS(this.reflect);
            this.tableDefKontMPK.RegisterGrNum(this.reflect);
            this.tableDefKontMPK.RegisterNrDok(this.reflect);
            this.tableDefKontMPK.RegisterRok(this.reflect);
            this.tableDefKontMPK.RegisterMies(this.reflect);
            this.tableDefKontMPK.RegisterKRST(this.reflect);
            this.tableDefKontMPK.RegisterNrInw(this.reflect);
            this.tableDefKontMPK.RegisterNrKol(this.reflect);
            this.tableDefKontMPK.RegisterUdzialProcent(this.reflect);
            // The four delegates are a getter, a setter that goes through the property (dirty flag
            // and event), a raw setter that writes the backing field without either, and a dirty
            // query.
            this.reflect.Register("v-pusty byl", null, typeof(System.Boolean), delegate
            {
                return this.v_pusty_byl;
            }, delegate(System.Object val)
            {
                this.v_pusty_byl = (System.Boolean)val;
            }, delegate(System.Object val)
            {
                this.field_v_pusty_byl = (System.Boolean)val;
            }, delegate
            {
                return this.isDirty_v_pusty_byl;
            });
            this.tableDefKontMPK.RegisterMPKSKUP(this.reflect);
            this.tableDefKontMPK.RegisterMPKNSKUP(this.reflect);
        }
        /// <summary>
        /// Clears the local flag's dirty mark and the table's, so values just read from a row do
        /// not count as changes.
        /// </summary>
        void ResetDirty()
        {
            this.isDirty_v_pusty_byl = false;
            this.tableDefKontMPK.ResetDirty();
        }
        public static Suma_udzialow_1 Provide(Usun parentControl)
        {
            return new Suma_udzialow_1(parentControl);
        }
        /// <summary>
        /// Zeroes the three parent accumulators so that the totals cover only the rows of this run.
        /// </summary>
        void TaskInitialize()
        {
            this.parent.v_suma_udzialow.S_Procent = new decimal(0);
            this.parent.v_udzialy_bez_000.S_Procent = new decimal(0);
            this.parent.v_nr_kol_dod.Numer = 0;
        }
        void TaskFinalize()
        {
            if ((this.v_pusty_byl == false))
            {
                this.parent.v_nr_kol_dod.Numer = (this.parent.v_nr_kol_dod.Numer + 1);
            }
        }
        /// <summary>
        /// Runs once per loaded row, in the order set by InitDatabase.
        /// </summary>
        void RowInitialize()
        {
            // Every row counts toward the full total, whether or not it has account codes.
            this.parent.v_suma_udzialow.S_Procent = (this.parent.v_suma_udzialow.S_Procent + this.tableDefKontMPK.UdzialProcent);
            // Only rows with at least one non-blank account code count here. For shares of 60 with
            // codes and 40 without, v_suma_udzialow is 100 and v_udzialy_bez_000 is 60.
            if ((KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.tableDefKontMPK.MPKSKUP) + KMPRuntime.Lang.Strings.STrim(this.tableDefKontMPK.MPKNSKUP)) != 0))
            {
                this.parent.v_udzialy_bez_000.S_Procent = (this.parent.v_udzialy_bez_000.S_Procent + this.tableDefKontMPK.UdzialProcent);
            }
            // This tests the flag left by the previous row, so it must run before the flag is
            // recomputed below. The line number is taken from this row if this row has accounts
            // or the previous row had accounts. Within a trailing run of blank lines, the number
            // therefore stays at the first blank line.
            if ((this.v_pusty_byl == false) || (KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.tableDefKontMPK.MPKSKUP) + KMPRuntime.Lang.Strings.STrim(this.tableDefKontMPK.MPKNSKUP)) != 0))
            {
                this.parent.v_nr_kol_dod.Numer = this.tableDefKontMPK.NrKol.Numer;
            }
            this.v_pusty_byl = (KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.tableDefKontMPK.MPKSKUP) + KMPRuntime.Lang.Strings.STrim(this.tableDefKontMPK.MPKNSKUP)) == 0);
        }
        /// <summary>
        /// Must run after executionControl is created, because it restores the current mode and
        /// reads the custom sort from it.
        /// </summary>
        void InitDatabase()
        {
            this.executionControl.RestoreCurrentMode();
            // These are the columns that DataInitialize reads back for each row.
            this.tableDefKontMPK.SetFields("RokS,GrNum,NrDok,Rok,Mies,KRST,NrInw,NrKol,UdzialProcent,MPKSKUP,MPKNSKUP");
            this.tableDefKontMPK.CreateTable();
            // Rok and Mies are always compared. Each of the other keys is skipped when its Option
            // parameter equals 1.
            this.tableDefKontMPK.SetWhereFilter("((@RokSMinOption = 1) OR ((RokS = @RokSMin))) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND ((@NrDokMinOption = 1) OR ((NrDok = @NrDokMin))) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND ((@KRSTMinOption = 1) OR ((KRST = @KRSTMin))) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort from execution control takes precedence. Otherwise key 2 is used when
            // PAR_MilaroCalk is true and key 1 when it is false. Row order matters because the
            // line-number logic depends on which line comes last.
            this.tableDefKontMPK.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableDefKontMPK.GetKey(((parent.parent.parent.PAR_MilaroCalk == true)) ? (2) : (1), true));
            this.DataSourcetableDefKontMPK = this.tableDefKontMPK.GetSource();
            if (this.DataSourcetableDefKontMPK != null)
            {
                // PAR_MilaroCalk picks the key set passed to the filter: RokS, GrNum and NrDok when
                // it is true, KRST and NrInw when it is false. Each Min/Max pair receives the same
                // value, so these are exact matches.
                this.DataSourcetableDefKontMPK.AddOption("RokSMin", this.tableDefKontMPK.PrepareRokS(Language.CondValue((parent.parent.parent.PAR_MilaroCalk == true), (object)parent.parent.parent.v0_Rok.Rok)));
                this.DataSourcetableDefKontMPK.AddOption("RokSMax", this.tableDefKontMPK.PrepareRokS(Language.CondValue((parent.parent.parent.PAR_MilaroCalk == true), (object)parent.parent.parent.v0_Rok.Rok)));
                this.DataSourcetableDefKontMPK.AddOption("GrNumMin", this.tableDefKontMPK.PrepareGrNum(Language.CondValue((parent.parent.parent.PAR_MilaroCalk == true), (object)parent.parent.parent.PAR_GrNum)));
                this.DataSourcetableDefKontMPK.AddOption("GrNumMax", this.tableDefKontMPK.PrepareGrNum(Language.CondValue((parent.parent.parent.PAR_MilaroCalk == true), (object)parent.parent.parent.PAR_GrNum)));
                this.DataSourcetableDefKontMPK.AddOption("NrDokMin", this.tableDefKontMPK.PrepareNrDok(Language.CondValue((parent.parent.parent.PAR_MilaroCalk == true), (object)parent.parent.parent.PAR_NrDok.NR_dokumentu)));
                this.DataSourcetableDefKontMPK.AddOption("NrDokMax", this.tableDefKontMPK.PrepareNrDok(Language.CondValue((parent.parent.parent.PAR_MilaroCalk == true), (object)parent.parent.parent.PAR_NrDok.NR_dokumentu)));
                // Year and month come from the grandparent's current KontMPK row and are always
                // passed as queries, not options.
                this.DataSourcetableDefKontMPK.AddQuery("RokMin", this.tableDefKontMPK.PrepareRok((System.Decimal)parent.parent.tableDefKontMPK.Rok.Rok));
                this.DataSourcetableDefKontMPK.AddQuery("RokMax", this.tableDefKontMPK.PrepareRok((System.Decimal)parent.parent.tableDefKontMPK.Rok.Rok));
                this.DataSourcetableDefKontMPK.AddQuery("MiesMin", this.tableDefKontMPK.PrepareMies((System.Decimal)parent.parent.tableDefKontMPK.Mies.Miesiac));
                this.DataSourcetableDefKontMPK.AddQuery("MiesMax", this.tableDefKontMPK.PrepareMies((System.Decimal)parent.parent.tableDefKontMPK.Mies.Miesiac));
                this.DataSourcetableDefKontMPK.AddOption("KRSTMin", this.tableDefKontMPK.PrepareKRST(Language.CondValue((parent.parent.parent.PAR_MilaroCalk == false), (object)parent.parent.parent.PAR_KRST)));
                this.DataSourcetableDefKontMPK.AddOption("KRSTMax", this.tableDefKontMPK.PrepareKRST(Language.CondValue((parent.parent.parent.PAR_MilaroCalk == false), (object)parent.parent.parent.PAR_KRST)));
                this.DataSourcetableDefKontMPK.AddOption("NrInwMin", this.tableDefKontMPK.PrepareNrInw(Language.CondValue((parent.parent.parent.PAR_MilaroCalk == false), (object)parent.parent.parent.PAR_NrInw.S_Indeks)));
                this.DataSourcetableDefKontMPK.AddOption("NrInwMax", this.tableDefKontMPK.PrepareNrInw(Language.CondValue((parent.parent.parent.PAR_MilaroCalk == false), (object)parent.parent.parent.PAR_NrInw.S_Indeks)));
                // Called only after every parameter has been added.
                this.DataSourcetableDefKontMPK.InitSource();
            }
        }
        // Core logic of algorithm.
        public virtual void Run()
        {
            // Created before TaskInitialize and InitDatabase because both the query setup and the
            // row loop depend on its mode flags.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            this.InitDatabase();
            // The loop ends at the first row number for which RowLoadData returns false.
            for (Int32 RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                this.RowInitialize();
                // The mode checks are independent, so more than one table operation can run on the
                // same row if several modes are set.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableDefKontMPK.Insert();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableDefKontMPK.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableDefKontMPK.Delete();
                }
                // Called once per row after the table operations.
                this.executionControl.ApplicationEvents();
            }
            this.TaskFinalize();
            Terminate();
            // Removed after Terminate, balancing the Add at the start of Run.
            FormStack.Stack.Remove(this.executionControl);
        }
        /// <summary>
        /// Empty overridable hook, called after TaskFinalize and before the control leaves the form
        /// stack.
        /// </summary>
        public virtual void Terminate()
        {
        }
        /// <summary>
        /// Empty overridable hook; nothing in this class calls it.
        /// </summary>
        public virtual void CloseForm()
        {
        }
        /// <summary>
        /// Keys are disabled while the row is read. Both outcomes reset dirty marks and enable keys
        /// again, and CurrentDataRow is set even when no row exists.
        /// </summary>
        public virtual bool RowLoadData(Int32 RowNumber)
        {
            this.executionControl.DisableKeys = true;
            Boolean Result = DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (Result == true)
            {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Returns false only outside create mode, when there is no data source or no row at
        /// RowNumber.
        /// </summary>
        bool DataInitialize(Int32 RowNumber)
        {
            if (this.executionControl.IsCreateMode == false)
            {
                // Identity is reset before the null and range checks, so a failed read leaves no
                // identity from the previous row.
                this.tableDefKontMPK.ResetIdentity();
                if (this.DataSourcetableDefKontMPK == null)
                {
                    return false;
                }
                if (this.DataSourcetableDefKontMPK.HasRow(RowNumber) == false)
                {
                    return false;
                }
                DataRowView FDataRow = this.DataSourcetableDefKontMPK.ReadRow(RowNumber);
                // The identity is read first, then each column in the same order as the SetFields
                // list.
                this.tableDefKontMPK.ReadIdentity(FDataRow);
                this.tableDefKontMPK.ReadRokS(FDataRow);
                this.tableDefKontMPK.ReadGrNum(FDataRow);
                this.tableDefKontMPK.ReadNrDok(FDataRow);
                this.tableDefKontMPK.ReadRok(FDataRow);
                this.tableDefKontMPK.ReadMies(FDataRow);
                this.tableDefKontMPK.ReadKRST(FDataRow);
                this.tableDefKontMPK.ReadNrInw(FDataRow);
                this.tableDefKontMPK.ReadNrKol(FDataRow);
                this.tableDefKontMPK.ReadUdzialProcent(FDataRow);
                this.tableDefKontMPK.ReadMPKSKUP(FDataRow);
                this.tableDefKontMPK.ReadMPKNSKUP(FDataRow);
            }
            else
            {
                // In create mode nothing is read: every column is set to zero or an empty string
                // and a row is always reported.
                this.tableDefKontMPK.ResetIdentity();
                this.tableDefKontMPK.RokS.Rok = 0;
                this.tableDefKontMPK.GrNum = "";
                this.tableDefKontMPK.NrDok.NR_dokumentu = 0;
                this.tableDefKontMPK.Rok.Rok = 0;
                this.tableDefKontMPK.Mies.Miesiac = 0;
                this.tableDefKontMPK.KRST.KRST = 0;
                this.tableDefKontMPK.NrInw.S_Indeks = "";
                this.tableDefKontMPK.NrKol.Numer = 0;
                this.tableDefKontMPK.UdzialProcent = 0;
                this.tableDefKontMPK.MPKSKUP = "";
                this.tableDefKontMPK.MPKNSKUP = "";
            }
            return true;
        }
        /// <summary>
        /// Always returns false, whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
