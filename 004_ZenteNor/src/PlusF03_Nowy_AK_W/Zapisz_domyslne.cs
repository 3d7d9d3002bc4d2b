/*
 * Copies 62 amounts from the parent Selekcja program into one record of the F03_Nowe table. That
 * record is found by a key string built from the year and the two unit fields of the parent's own
 * parent. Run creates an ExecutionControl, prepares the table query, then loops on RowLoadData,
 * whose DataInitialize either reads the matching record or starts a blank one with zeroed amounts.
 * For each processed row, RowInitialize overwrites all 62 amounts with the parent's values, and
 * then Write is called once for each mode flag that is true. InitDatabase must run before the
 * first RowLoadData, because it assigns the data source that DataInitialize queries.
 */
using System.Collections.Generic;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
    /// <summary>
    /// Holds one TableF03_Nowe buffer and its data source. parent must be set before Run, because
    /// RowInitialize reads through parent and DataInitialize reads through parent.parent.
    /// </summary>
    public class Zapisz_domyslne
    {
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Program: Zapisz_domyslne
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        public ExecutionControl     executionControl;
        /// <summary>
        /// Built anew in RegisterFields by both constructors. It holds the key field and the 62
        /// amount columns of tableF03_NoweLink0, registered in column order.
        /// </summary>
        public FieldStack           reflect;

        /// <summary>
        /// Supplies the 62 amounts copied in RowInitialize. Its own parent supplies the year and
        /// the two unit values that DataInitialize joins into the record key.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // tableF03_NoweLink0
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        public TableF03_Nowe tableF03_NoweLink0 = new TableF03_Nowe();

        /// <summary>
        /// Assigned only in InitDatabase and null until then. While it is null, DataInitialize
        /// skips both the query and the read, and only resets the identity.
        /// </summary>
        DataEngine DataSource0tableF03_Nowe;

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Constructors
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        public Zapisz_domyslne()
        {
            // The parameterless constructor leaves parent null. An instance made this way needs
            // parent assigned before Run, or the first dereference of parent in DataInitialize
            // fails.
            RegisterFields();
        }

        public Zapisz_domyslne
            (Selekcja               parentControl)
        {
            parent = parentControl;
            // parent is stored first, although RegisterFields itself never reads it; it only
            // touches the table buffer.
            RegisterFields();
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // RegisterFields
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        private void RegisterFields()
        {
            // Each instance gets its own FieldStack. The calls below register Klucz first, then
            // columns _1 to _62 in ascending order, which matches the order after id_num in the
            // SetFields list in InitDatabase.
            reflect = new FieldStack
                (this, 
                false);
            // Klucz is registered here, but id_num is not, so the identity is handled only through
            // ResetIdentity and ReadIdentity in DataInitialize.
            tableF03_NoweLink0.RegisterKlucz (reflect);
            tableF03_NoweLink0.Register_1(reflect);
            tableF03_NoweLink0.Register_2(reflect);
            tableF03_NoweLink0.Register_3(reflect);
            tableF03_NoweLink0.Register_4(reflect);
            tableF03_NoweLink0.Register_5(reflect);
            tableF03_NoweLink0.Register_6(reflect);
            tableF03_NoweLink0.Register_7(reflect);
            tableF03_NoweLink0.Register_8(reflect);
            tableF03_NoweLink0.Register_9(reflect);
            tableF03_NoweLink0.Register_10(reflect);
            tableF03_NoweLink0.Register_11(reflect);
            tableF03_NoweLink0.Register_12(reflect);
            tableF03_NoweLink0.Register_13(reflect);
            tableF03_NoweLink0.Register_14(reflect);
            tableF03_NoweLink0.Register_15(reflect);
            tableF03_NoweLink0.Register_16(reflect);
            tableF03_NoweLink0.Register_17(reflect);
            tableF03_NoweLink0.Register_18(reflect);
            tableF03_NoweLink0.Register_19(reflect);
            tableF03_NoweLink0.Register_20(reflect);
            tableF03_NoweLink0.Register_21(reflect);
            tableF03_NoweLink0.Register_22(reflect);
            tableF03_NoweLink0.Register_23(reflect);
            tableF03_NoweLink0.Register_24(reflect);
            tableF03_NoweLink0.Register_25(reflect);
            tableF03_NoweLink0.Register_26(reflect);
            tableF03_NoweLink0.Register_27(reflect);
            tableF03_NoweLink0.Register_28(reflect);
            tableF03_NoweLink0.Register_29(reflect);
            tableF03_NoweLink0.Register_30(reflect);
            tableF03_NoweLink0.Register_31(reflect);
            tableF03_NoweLink0.Register_32(reflect);
            tableF03_NoweLink0.Register_33(reflect);
            tableF03_NoweLink0.Register_34(reflect);
            tableF03_NoweLink0.Register_35(reflect);
            tableF03_NoweLink0.Register_36(reflect);
            tableF03_NoweLink0.Register_37(reflect);
            tableF03_NoweLink0.Register_38(reflect);
            tableF03_NoweLink0.Register_39(reflect);
            tableF03_NoweLink0.Register_40(reflect);
            tableF03_NoweLink0.Register_41(reflect);
            tableF03_NoweLink0.Register_42(reflect);
            tableF03_NoweLink0.Register_43(reflect);
            tableF03_NoweLink0.Register_44(reflect);
            tableF03_NoweLink0.Register_45(reflect);
            tableF03_NoweLink0.Register_46(reflect);
            tableF03_NoweLink0.Register_47(reflect);
            tableF03_NoweLink0.Register_48(reflect);
            tableF03_NoweLink0.Register_49(reflect);
            tableF03_NoweLink0.Register_50(reflect);
            tableF03_NoweLink0.Register_51(reflect);
            tableF03_NoweLink0.Register_52(reflect);
            tableF03_NoweLink0.Register_53(reflect);
            tableF03_NoweLink0.Register_54(reflect);
            tableF03_NoweLink0.Register_55(reflect);
            tableF03_NoweLink0.Register_56(reflect);
            tableF03_NoweLink0.Register_57(reflect);
            tableF03_NoweLink0.Register_58(reflect);
            tableF03_NoweLink0.Register_59(reflect);
            tableF03_NoweLink0.Register_60(reflect);
            tableF03_NoweLink0.Register_61(reflect);
            tableF03_NoweLink0.Register_62(reflect);
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // ResetDirty
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        private void ResetDirty()
        {
            // RowLoadData calls this after DataInitialize on both of its return paths. Whatever
            // dirty state the table keeps is therefore cleared after the read or the zero
            // defaults, and before RowInitialize assigns the new amounts.
            tableF03_NoweLink0.ResetDirty();
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Provide
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        public static Zapisz_domyslne Provide
            (Selekcja               parentControl)
        {
            // Static factory equal to the one-argument constructor. The returned instance does
            // nothing until Run is called.
            return new Zapisz_domyslne
                (parentControl);
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // RowInitialize
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        private void RowInitialize()
        {
            // Overwrites every amount loaded or zeroed in DataInitialize. A record that already
            // exists keeps the identity and Klucz read for it but takes all 62 amounts from the
            // parent. Columns _1 to _11 take v_1_22_1 through v_1_33_1 with v_1_24_1 not used, so
            // _3 takes v_1_25_1 and _11 takes v_1_33_1.
            tableF03_NoweLink0._1.S_Kwota = parent.v_1_22_1.S_Kwota;
            tableF03_NoweLink0._2.S_Kwota = parent.v_1_23_1.S_Kwota;
            tableF03_NoweLink0._3.S_Kwota = parent.v_1_25_1.S_Kwota;
            tableF03_NoweLink0._4.S_Kwota = parent.v_1_26_1.S_Kwota;
            tableF03_NoweLink0._5.S_Kwota = parent.v_1_27_1.S_Kwota;
            tableF03_NoweLink0._6.S_Kwota = parent.v_1_28_1.S_Kwota;
            tableF03_NoweLink0._7.S_Kwota = parent.v_1_29_1.S_Kwota;
            tableF03_NoweLink0._8.S_Kwota = parent.v_1_30_1.S_Kwota;
            tableF03_NoweLink0._9.S_Kwota = parent.v_1_31_1.S_Kwota;
            tableF03_NoweLink0._10.S_Kwota = parent.v_1_32_1.S_Kwota;
            tableF03_NoweLink0._11.S_Kwota = parent.v_1_33_1.S_Kwota;
            // Columns _12 to _27 alternate between v_1_04_k and v_1_07_k for k from 1 to 8.
            // v_1_04_k goes to column 10+2k and v_1_07_k to column 11+2k, so k = 5 gives _20 from
            // v_1_04_5 and _21 from v_1_07_5.
            tableF03_NoweLink0._12.S_Kwota = parent.v_1_04_1.S_Kwota;
            tableF03_NoweLink0._13.S_Kwota = parent.v_1_07_1.S_Kwota;
            tableF03_NoweLink0._14.S_Kwota = parent.v_1_04_2.S_Kwota;
            tableF03_NoweLink0._15.S_Kwota = parent.v_1_07_2.S_Kwota;
            tableF03_NoweLink0._16.S_Kwota = parent.v_1_04_3.S_Kwota;
            tableF03_NoweLink0._17.S_Kwota = parent.v_1_07_3.S_Kwota;
            tableF03_NoweLink0._18.S_Kwota = parent.v_1_04_4.S_Kwota;
            tableF03_NoweLink0._19.S_Kwota = parent.v_1_07_4.S_Kwota;
            tableF03_NoweLink0._20.S_Kwota = parent.v_1_04_5.S_Kwota;
            tableF03_NoweLink0._21.S_Kwota = parent.v_1_07_5.S_Kwota;
            tableF03_NoweLink0._22.S_Kwota = parent.v_1_04_6.S_Kwota;
            tableF03_NoweLink0._23.S_Kwota = parent.v_1_07_6.S_Kwota;
            tableF03_NoweLink0._24.S_Kwota = parent.v_1_04_7.S_Kwota;
            tableF03_NoweLink0._25.S_Kwota = parent.v_1_07_7.S_Kwota;
            tableF03_NoweLink0._26.S_Kwota = parent.v_1_04_8.S_Kwota;
            tableF03_NoweLink0._27.S_Kwota = parent.v_1_07_8.S_Kwota;
            // Columns _28 to _62 take five groups of seven, v_2_02 to v_2_06, each with suffixes 2
            // to 8. The column is 28 + 7*(group - 2) + (suffix - 2), so v_2_05_4 lands in 28 + 21
            // + 2 = 51, and v_2_06_8 in 28 + 28 + 6 = 62.
            tableF03_NoweLink0._28.S_Kwota = parent.v_2_02_2.S_Kwota;
            tableF03_NoweLink0._29.S_Kwota = parent.v_2_02_3.S_Kwota;
            tableF03_NoweLink0._30.S_Kwota = parent.v_2_02_4.S_Kwota;
            tableF03_NoweLink0._31.S_Kwota = parent.v_2_02_5.S_Kwota;
            tableF03_NoweLink0._32.S_Kwota = parent.v_2_02_6.S_Kwota;
            tableF03_NoweLink0._33.S_Kwota = parent.v_2_02_7.S_Kwota;
            tableF03_NoweLink0._34.S_Kwota = parent.v_2_02_8.S_Kwota;
            tableF03_NoweLink0._35.S_Kwota = parent.v_2_03_2.S_Kwota;
            tableF03_NoweLink0._36.S_Kwota = parent.v_2_03_3.S_Kwota;
            tableF03_NoweLink0._37.S_Kwota = parent.v_2_03_4.S_Kwota;
            tableF03_NoweLink0._38.S_Kwota = parent.v_2_03_5.S_Kwota;
            tableF03_NoweLink0._39.S_Kwota = parent.v_2_03_6.S_Kwota;
            tableF03_NoweLink0._40.S_Kwota = parent.v_2_03_7.S_Kwota;
            tableF03_NoweLink0._41.S_Kwota = parent.v_2_03_8.S_Kwota;
            tableF03_NoweLink0._42.S_Kwota = parent.v_2_04_2.S_Kwota;
            tableF03_NoweLink0._43.S_Kwota = parent.v_2_04_3.S_Kwota;
            tableF03_NoweLink0._44.S_Kwota = parent.v_2_04_4.S_Kwota;
            tableF03_NoweLink0._45.S_Kwota = parent.v_2_04_5.S_Kwota;
            tableF03_NoweLink0._46.S_Kwota = parent.v_2_04_6.S_Kwota;
            tableF03_NoweLink0._47.S_Kwota = parent.v_2_04_7.S_Kwota;
            tableF03_NoweLink0._48.S_Kwota = parent.v_2_04_8.S_Kwota;
            tableF03_NoweLink0._49.S_Kwota = parent.v_2_05_2.S_Kwota;
            tableF03_NoweLink0._50.S_Kwota = parent.v_2_05_3.S_Kwota;
            tableF03_NoweLink0._51.S_Kwota = parent.v_2_05_4.S_Kwota;
            tableF03_NoweLink0._52.S_Kwota = parent.v_2_05_5.S_Kwota;
            tableF03_NoweLink0._53.S_Kwota = parent.v_2_05_6.S_Kwota;
            tableF03_NoweLink0._54.S_Kwota = parent.v_2_05_7.S_Kwota;
            tableF03_NoweLink0._55.S_Kwota = parent.v_2_05_8.S_Kwota;
            tableF03_NoweLink0._56.S_Kwota = parent.v_2_06_2.S_Kwota;
            tableF03_NoweLink0._57.S_Kwota = parent.v_2_06_3.S_Kwota;
            tableF03_NoweLink0._58.S_Kwota = parent.v_2_06_4.S_Kwota;
            tableF03_NoweLink0._59.S_Kwota = parent.v_2_06_5.S_Kwota;
            tableF03_NoweLink0._60.S_Kwota = parent.v_2_06_6.S_Kwota;
            tableF03_NoweLink0._61.S_Kwota = parent.v_2_06_7.S_Kwota;
            tableF03_NoweLink0._62.S_Kwota = parent.v_2_06_8.S_Kwota;
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // InitDatabase
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        private void InitDatabase()
        {
            //
            // tableF03_NoweLink0
            //
            tableF03_NoweLink0.SetFields
                ("id_num," +
                 "Klucz," +
                 "_1," +
                 "_2," +
                 "_3," +
                 "_4," +
                 "_5," +
                 "_6," +
                 "_7," +
                 "_8," +
                 "_9," +
                 "_10," +
                 "_11," +
                 "_12," +
                 "_13," +
                 "_14," +
                 "_15," +
                 "_16," +
                 "_17," +
                 "_18," +
                 "_19," +
                 "_20," +
                 "_21," +
                 "_22," +
                 "_23," +
                 "_24," +
                 "_25," +
                 "_26," +
                 "_27," +
                 "_28," +
                 "_29," +
                 "_30," +
                 "_31," +
                 "_32," +
                 "_33," +
                 "_34," +
                 "_35," +
                 "_36," +
                 "_37," +
                 "_38," +
                 "_39," +
                 "_40," +
                 "_41," +
                 "_42," +
                 "_43," +
                 "_44," +
                 "_45," +
                 "_46," +
                 "_47," +
                 "_48," +
                 "_49," +
                 "_50," +
                 "_51," +
                 "_52," +
                 "_53," +
                 "_54," +
                 "_55," +
                 "_56," +
                 "_57," +
                 "_58," +
                 "_59," +
                 "_60," +
                 "_61," +
                 "_62");
            // The field list above names id_num, Klucz and _1 to _62, 64 columns in all, in the
            // same order as the Read calls in DataInitialize. Adding a column means touching this
            // list, RegisterFields, RowInitialize and both branches of DataInitialize alike.
            tableF03_NoweLink0.CreateTable();
            // Only records whose Klucz equals the KluczMin parameter pass this filter. The
            // parameter gets its value in DataInitialize, just before ReinitSource, on every load.
            tableF03_NoweLink0.SetWhereFilter("(Klucz = @KluczMin)");
            // DataInitialize reads only row 0. When more than one record shares the same Klucz,
            // this ordering on key 1 decides which one is used.
            tableF03_NoweLink0.SetOrder(tableF03_NoweLink0.GetKey(1, true));
            // The source is fetched after the filter and the order are set. It is the object that
            // DataInitialize fills with parameters and reinitialises on each load.
            DataSource0tableF03_Nowe = tableF03_NoweLink0.GetSource();
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Run
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        public virtual void Run()
        {
            // A new control object is made on every Run. It also serves as the row cursor:
            // RowLoadData reads and sets its CurrentDataRow and switches DisableKeys around each
            // load.
            executionControl = new ExecutionControl
                ('M', 
                true, 
                true, 
                true, 
                true);
            // FormStack.Stack is static, so this control stays visible there for the whole loop.
            // It is removed only at the end of Run, after Terminate.
            FormStack.Stack.Add(executionControl);
            // Must come before the loop. It assigns the data source and sets the KluczMin filter
            // and ordering that every RowLoadData call relies on.
            InitDatabase();

            // The loop stops on the first RowLoadData that returns false. currentRow is passed as
            // the row number, and a successful load stores it in CurrentDataRow.
            for (int currentRow = 0;
                     RowLoadData(currentRow);
                     currentRow ++)
            {
                // Runs after the load, so the parent's values replace any amounts read from the
                // table or set to zero.
                RowInitialize();

                // Each mode property is tested on its own, and each one that is true issues its
                // own Write of the same buffer. The four branches below contain the same call.
                if (executionControl.IsCreateMode)
                {
                    tableF03_NoweLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableF03_NoweLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableF03_NoweLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableF03_NoweLink0.Write();
                }

                // Called once for each processed row, after that row's writes.
                executionControl.ApplicationEvents();
            }

            // Terminate and CloseForm have empty bodies here but are virtual, so a subclass can
            // add end-of-run work. Terminate runs while the control is still on FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // Terminate
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        public virtual void Terminate()
        {
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // CloseForm
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        public virtual void CloseForm()
        {
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // RowLoadData
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled for the duration of the load, and each of the three return paths
            // below sets DisableKeys back to false.
            executionControl.DisableKeys = true;
            bool allowRowProcessing;
            // lastActiveRow is fixed at true, so the inner test always passes, and the early exit
            // depends only on CurrentDataRow.
            bool lastActiveRow = true;

            // Any value other than -1 returns false before anything is loaded. A successful first
            // load leaves CurrentDataRow at 0, so the second call exits here, and Run processes at
            // most one row unless something resets CurrentDataRow between calls.
            if (executionControl.CurrentDataRow != -1)
            {
                if (lastActiveRow)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // DataInitialize returns true on every path, so a call that gets past the early exit
            // always makes RowLoadData return true.
            allowRowProcessing = 
                DataInitialize(RowNumber);

            // Stored before the result is checked, so the cursor counts as used whichever branch
            // follows.
            executionControl.CurrentDataRow = RowNumber;

            if (allowRowProcessing)
            {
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

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // DataInitialize
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        private bool DataInitialize(int RowNumber)
        {
            // The identity is cleared before the lookup. If the data source is null, this reset is
            // all DataInitialize does, and the buffer keeps its other values.
            tableF03_NoweLink0.ResetIdentity();

            if (DataSource0tableF03_Nowe != null)
            {
                // The key is the year formatted with "#4P0Z0", followed by the from and to unit
                // values, each formatted with "#3P0Z0", and the whole string is passed through
                // PrepareKlucz. Order and masks must stay as they are, or the equality filter
                // finds no stored record and a blank one is started instead.
                DataSource0tableF03_Nowe.AddQuery
                    ("KluczMin", 
                    tableF03_NoweLink0.PrepareKlucz
                    (Language.Str(parent.parent.v0_rok.Rok, "#4P0Z0") + 
                    Language.Str(parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + 
                    Language.Str(parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")));
                // KluczMax receives exactly the same key string as KluczMin.
                DataSource0tableF03_Nowe.AddQuery
                    ("KluczMax", 
                    tableF03_NoweLink0.PrepareKlucz
                    (Language.Str(parent.parent.v0_rok.Rok, "#4P0Z0") + 
                    Language.Str(parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + 
                    Language.Str(parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")));
                // Reinitialises the source with the parameters just added. The row check below
                // depends on it running after both AddQuery calls.
                DataSource0tableF03_Nowe.ReinitSource();
            }
            if (DataSource0tableF03_Nowe != null)
            {
                // Only row 0 is read. If several records share the key, the order set in
                // InitDatabase picks which one.
                if (DataSource0tableF03_Nowe.HasRow(0))
                {
                    System.Data.DataRowView source0row =
                        DataSource0tableF03_Nowe.ReadRow(0);
                    // Identity and Klucz are read first. They are the only stored values that
                    // outlast RowInitialize, which replaces all 62 amounts read below.
                    tableF03_NoweLink0.ReadIdentity (source0row);
                    tableF03_NoweLink0.ReadKlucz (source0row);
                    // Each amount is read by its own call, _1 to _62 in column order, from the
                    // same row view.
                    tableF03_NoweLink0.Read_1(source0row);
                    tableF03_NoweLink0.Read_2(source0row);
                    tableF03_NoweLink0.Read_3(source0row);
                    tableF03_NoweLink0.Read_4(source0row);
                    tableF03_NoweLink0.Read_5(source0row);
                    tableF03_NoweLink0.Read_6(source0row);
                    tableF03_NoweLink0.Read_7(source0row);
                    tableF03_NoweLink0.Read_8(source0row);
                    tableF03_NoweLink0.Read_9(source0row);
                    tableF03_NoweLink0.Read_10(source0row);
                    tableF03_NoweLink0.Read_11(source0row);
                    tableF03_NoweLink0.Read_12(source0row);
                    tableF03_NoweLink0.Read_13(source0row);
                    tableF03_NoweLink0.Read_14(source0row);
                    tableF03_NoweLink0.Read_15(source0row);
                    tableF03_NoweLink0.Read_16(source0row);
                    tableF03_NoweLink0.Read_17(source0row);
                    tableF03_NoweLink0.Read_18(source0row);
                    tableF03_NoweLink0.Read_19(source0row);
                    tableF03_NoweLink0.Read_20(source0row);
                    tableF03_NoweLink0.Read_21(source0row);
                    tableF03_NoweLink0.Read_22(source0row);
                    tableF03_NoweLink0.Read_23(source0row);
                    tableF03_NoweLink0.Read_24(source0row);
                    tableF03_NoweLink0.Read_25(source0row);
                    tableF03_NoweLink0.Read_26(source0row);
                    tableF03_NoweLink0.Read_27(source0row);
                    tableF03_NoweLink0.Read_28(source0row);
                    tableF03_NoweLink0.Read_29(source0row);
                    tableF03_NoweLink0.Read_30(source0row);
                    tableF03_NoweLink0.Read_31(source0row);
                    tableF03_NoweLink0.Read_32(source0row);
                    tableF03_NoweLink0.Read_33(source0row);
                    tableF03_NoweLink0.Read_34(source0row);
                    tableF03_NoweLink0.Read_35(source0row);
                    tableF03_NoweLink0.Read_36(source0row);
                    tableF03_NoweLink0.Read_37(source0row);
                    tableF03_NoweLink0.Read_38(source0row);
                    tableF03_NoweLink0.Read_39(source0row);
                    tableF03_NoweLink0.Read_40(source0row);
                    tableF03_NoweLink0.Read_41(source0row);
                    tableF03_NoweLink0.Read_42(source0row);
                    tableF03_NoweLink0.Read_43(source0row);
                    tableF03_NoweLink0.Read_44(source0row);
                    tableF03_NoweLink0.Read_45(source0row);
                    tableF03_NoweLink0.Read_46(source0row);
                    tableF03_NoweLink0.Read_47(source0row);
                    tableF03_NoweLink0.Read_48(source0row);
                    tableF03_NoweLink0.Read_49(source0row);
                    tableF03_NoweLink0.Read_50(source0row);
                    tableF03_NoweLink0.Read_51(source0row);
                    tableF03_NoweLink0.Read_52(source0row);
                    tableF03_NoweLink0.Read_53(source0row);
                    tableF03_NoweLink0.Read_54(source0row);
                    tableF03_NoweLink0.Read_55(source0row);
                    tableF03_NoweLink0.Read_56(source0row);
                    tableF03_NoweLink0.Read_57(source0row);
                    tableF03_NoweLink0.Read_58(source0row);
                    tableF03_NoweLink0.Read_59(source0row);
                    tableF03_NoweLink0.Read_60(source0row);
                    tableF03_NoweLink0.Read_61(source0row);
                    tableF03_NoweLink0.Read_62(source0row);
                }
                else
                {
                    // No match was found, so the buffer starts as a new record with a cleared
                    // identity. The key is written directly, without the PrepareKlucz step used
                    // for the query parameters.
                    tableF03_NoweLink0.ResetIdentity();
                    tableF03_NoweLink0.Klucz = 
                        Language.Str(parent.parent.v0_rok.Rok, "#4P0Z0") + 
                        Language.Str(parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + 
                        Language.Str(parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
                    // Zeroes all 62 amounts. RowInitialize overwrites each of them straight after
                    // the load, so these zeros are only a starting state.
                    tableF03_NoweLink0._1.S_Kwota = 0;
                    tableF03_NoweLink0._2.S_Kwota = 0;
                    tableF03_NoweLink0._3.S_Kwota = 0;
                    tableF03_NoweLink0._4.S_Kwota = 0;
                    tableF03_NoweLink0._5.S_Kwota = 0;
                    tableF03_NoweLink0._6.S_Kwota = 0;
                    tableF03_NoweLink0._7.S_Kwota = 0;
                    tableF03_NoweLink0._8.S_Kwota = 0;
                    tableF03_NoweLink0._9.S_Kwota = 0;
                    tableF03_NoweLink0._10.S_Kwota = 0;
                    tableF03_NoweLink0._11.S_Kwota = 0;
                    tableF03_NoweLink0._12.S_Kwota = 0;
                    tableF03_NoweLink0._13.S_Kwota = 0;
                    tableF03_NoweLink0._14.S_Kwota = 0;
                    tableF03_NoweLink0._15.S_Kwota = 0;
                    tableF03_NoweLink0._16.S_Kwota = 0;
                    tableF03_NoweLink0._17.S_Kwota = 0;
                    tableF03_NoweLink0._18.S_Kwota = 0;
                    tableF03_NoweLink0._19.S_Kwota = 0;
                    tableF03_NoweLink0._20.S_Kwota = 0;
                    tableF03_NoweLink0._21.S_Kwota = 0;
                    tableF03_NoweLink0._22.S_Kwota = 0;
                    tableF03_NoweLink0._23.S_Kwota = 0;
                    tableF03_NoweLink0._24.S_Kwota = 0;
                    tableF03_NoweLink0._25.S_Kwota = 0;
                    tableF03_NoweLink0._26.S_Kwota = 0;
                    tableF03_NoweLink0._27.S_Kwota = 0;
                    tableF03_NoweLink0._28.S_Kwota = 0;
                    tableF03_NoweLink0._29.S_Kwota = 0;
                    tableF03_NoweLink0._30.S_Kwota = 0;
                    tableF03_NoweLink0._31.S_Kwota = 0;
                    tableF03_NoweLink0._32.S_Kwota = 0;
                    tableF03_NoweLink0._33.S_Kwota = 0;
                    tableF03_NoweLink0._34.S_Kwota = 0;
                    tableF03_NoweLink0._35.S_Kwota = 0;
                    tableF03_NoweLink0._36.S_Kwota = 0;
                    tableF03_NoweLink0._37.S_Kwota = 0;
                    tableF03_NoweLink0._38.S_Kwota = 0;
                    tableF03_NoweLink0._39.S_Kwota = 0;
                    tableF03_NoweLink0._40.S_Kwota = 0;
                    tableF03_NoweLink0._41.S_Kwota = 0;
                    tableF03_NoweLink0._42.S_Kwota = 0;
                    tableF03_NoweLink0._43.S_Kwota = 0;
                    tableF03_NoweLink0._44.S_Kwota = 0;
                    tableF03_NoweLink0._45.S_Kwota = 0;
                    tableF03_NoweLink0._46.S_Kwota = 0;
                    tableF03_NoweLink0._47.S_Kwota = 0;
                    tableF03_NoweLink0._48.S_Kwota = 0;
                    tableF03_NoweLink0._49.S_Kwota = 0;
                    tableF03_NoweLink0._50.S_Kwota = 0;
                    tableF03_NoweLink0._51.S_Kwota = 0;
                    tableF03_NoweLink0._52.S_Kwota = 0;
                    tableF03_NoweLink0._53.S_Kwota = 0;
                    tableF03_NoweLink0._54.S_Kwota = 0;
                    tableF03_NoweLink0._55.S_Kwota = 0;
                    tableF03_NoweLink0._56.S_Kwota = 0;
                    tableF03_NoweLink0._57.S_Kwota = 0;
                    tableF03_NoweLink0._58.S_Kwota = 0;
                    tableF03_NoweLink0._59.S_Kwota = 0;
                    tableF03_NoweLink0._60.S_Kwota = 0;
                    tableF03_NoweLink0._61.S_Kwota = 0;
                    tableF03_NoweLink0._62.S_Kwota = 0;
                }
            }
            // Always true, whether a record was read, defaulted or the source was null.
            return true;
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        // ProcessKeys
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // No keys are mapped, so ProcessKeys returns false for any value of sendKeyBack.
            bool anyKeyMapped = false;

            return anyKeyMapped;
        }
    }
}
