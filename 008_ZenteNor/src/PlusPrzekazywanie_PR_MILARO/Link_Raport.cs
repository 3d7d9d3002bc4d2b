/*
 * Two batch steps of PlusPrzekazywanie_PR_MILARO work from the parent's current tablePrzekazywanie
 * and tableAMDokOperLink16 rows. Kolejnosc clears parent.v_zla_kolejnosc and walks the AMDokOper
 * rows with the same Rok, Mies and KRST, optionally NrInw, and PrzeTran false. For each row it
 * looks up SyOper in AMSlDok and sets the flag when a row from another document conflicts with the
 * parent's Wsk flags or has SyOper ODPISY. Link_Create_Raport loads or prepares one Raport row
 * keyed by the upper-cased current user and a key built from the parent's fields, stamps it with a
 * fixed message and NrBledu 70, and writes it. Both follow one cycle: Run pushes an
 * ExecutionControl on FormStack, InitDatabase builds the sources, RowLoadData and DataInitialize
 * fill the fields per pass, and Terminate runs before the control is removed.
 */
namespace ZenteNor.PlusPrzekazywanie_PR_MILARO
{
    using System;
    using System.Collections.Generic;
    using KMPRuntime.Attribute;
    using KMPRuntime.Auth;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using Model = RalsaDex;

    /// <summary>
    /// Holds one Raport row, with columns Operator, Klucz, SOpis and NrBledu, for the current user
    /// and the parent's current document position.
    /// </summary>
    public class Link_Create_Raport
    {
        /// <summary>
        /// Created fresh in Run; RowLoadData reads and sets its CurrentDataRow and DisableKeys, so
        /// RowLoadData cannot be called before Run has created it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// DataInitialize reads parent.tableAMDokOperLink16 and parent.tablePrzekazywanie to build
        /// the key, so parent must be set through the one-argument constructor or Provide before
        /// Run.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusPrzekazywanie_PR_MILARO parent;
        public RalsaDex.TableRaport tableRaportLink0 = new RalsaDex.TableRaport();
        /// <summary>
        /// Null until InitDatabase runs; DataInitialize skips both the query and the read while it
        /// is null.
        /// </summary>
        private DataEngine DataSource0tableRaport;

        /// <summary>
        /// Leaves parent null, so an instance built this way needs parent assigned before Run.
        /// </summary>
        public Link_Create_Raport()
        {
            RegisterFields();
        }

        public Link_Create_Raport(PlusPrzekazywanie_PR_MILARO parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Registers the same four columns that InitDatabase passes to SetFields and DataInitialize
        /// reads.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableRaportLink0.RegisterOperator(reflect);
            tableRaportLink0.RegisterKlucz(reflect);
            tableRaportLink0.RegisterSOpis(reflect);
            tableRaportLink0.RegisterNrBledu(reflect);
        }

        /// <summary>
        /// Called after each load so the values just read or defaulted start out as unchanged.
        /// </summary>
        private void ResetDirty()
        {
            tableRaportLink0.ResetDirty();
        }

        public static Link_Create_Raport Provide(PlusPrzekazywanie_PR_MILARO parentControl)
        {
            return new Link_Create_Raport(parentControl);
        }

        /// <summary>
        /// Runs after DataInitialize on every pass, so the fixed message and NrBledu 70 replace
        /// whatever was loaded or defaulted to empty text and 0 before the Write calls.
        /// </summary>
        private void RowInitialize()
        {
            tableRaportLink0.SOpis.S_Opis = "Zła kolejność przekazywania";
            tableRaportLink0.NrBledu = 70;
        }

        private void InitDatabase()
        {
            tableRaportLink0.SetFields("Operator,Klucz,SOpis,NrBledu");
            tableRaportLink0.CreateTable();
            // Only the Min parameters appear in the filter, so the Max values that DataInitialize
            // also supplies do not narrow the match.
            tableRaportLink0.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
            // With this order, row 0 of the result is the first match by key 1, and row 0 is the
            // only row DataInitialize reads.
            tableRaportLink0.SetOrder(tableRaportLink0.GetKey(1, true));
            DataSource0tableRaport = tableRaportLink0.GetSource();
        }

        public virtual void Run()
        {
            // The loop below reads its mode flags; it stays on FormStack for the whole of Run and
            // is removed only after Terminate.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();

            var RowNumber = 0;
            // Trace: a first call with CurrentDataRow at -1 loads and sets it to 0 and returns
            // true; the next call sees 0 and returns false, so this loop makes at most one pass.
            while (RowLoadData(RowNumber))
            {
                RowInitialize();
                // Write is called once for each mode flag that is set, so with no flag set the row
                // is loaded but nothing is written.
                if (executionControl.IsCreateMode)
                {
                    tableRaportLink0.Write();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableRaportLink0.Write();
                }

                if (executionControl.IsSelectMode)
                {
                    tableRaportLink0.Write();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableRaportLink0.Write();
                }

                executionControl.ApplicationEvents();
                ++RowNumber;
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

        /// <summary>
        /// Turns off DisableKeys while loading and restores it on every return; the result is false
        /// once a row has already been loaded in this Run, otherwise the result of DataInitialize.
        /// </summary>
        public virtual bool RowLoadData(Int32 RowNumber)
        {
            executionControl.DisableKeys = true;
            // Every path through the body returns, so the loop body runs once per call.
            while (true)
            {
                var r = false;
                // FormClosed is fixed at true, so any CurrentDataRow other than -1 ends the load
                // here before DataInitialize runs.
                var FormClosed = true;

                if (executionControl.CurrentDataRow != -1)
                {
                    if (FormClosed)
                    {
                        executionControl.DisableKeys = false;
                        return false;
                    }
                }

                r = DataInitialize(RowNumber);

                // Recording the row number is what makes the following call stop at the check
                // above.
                executionControl.CurrentDataRow = RowNumber;

                if (r)
                {
                    ResetDirty();
                    executionControl.DisableKeys = false;
                    return true;
                }

                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Looks up the Raport row for this user and key. If found, its four columns are copied in;
        /// otherwise Operator and Klucz get the same values used in the query and SOpis and NrBledu
        /// are blanked, so the later Write targets that key either way. RowNumber is not used, and
        /// the method returns true in every case.
        /// </summary>
        private bool DataInitialize(Int32 RowNumber)
        {
            tableRaportLink0.ResetIdentity();
            if (DataSource0tableRaport != null)
            {
                // The operator is Users.User(0) upper-cased, the same text assigned to Operator in
                // the not-found branch, so lookup and new row agree.
                DataSource0tableRaport.AddQuery("OperatorMin", tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
                DataSource0tableRaport.AddQuery("OperatorMax", tableRaportLink0.PrepareOperator(Users.User(0).ToUpper()));
                // Klucz joins, in order, Rok, Mies, GrNum, NR_dokumentu, SyDok, KRST and NrInw,
                // with numbers formatted by Language.Str; the same expression is repeated for
                // KluczMax and for Klucz.Komentarz below, so all three must change together.
                DataSource0tableRaport.AddQuery("KluczMin", tableRaportLink0.PrepareKlucz(Language.Str(parent.tableAMDokOperLink16.Rok, "#4") + Language.Str(parent.tableAMDokOperLink16.Mies, "#2") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") + parent.tableAMDokOperLink16.SyDok + Language.Str(parent.tableAMDokOperLink16.KRST, "#3Z0") + parent.tableAMDokOperLink16.NrInw));
                DataSource0tableRaport.AddQuery("KluczMax", tableRaportLink0.PrepareKlucz(Language.Str(parent.tableAMDokOperLink16.Rok, "#4") + Language.Str(parent.tableAMDokOperLink16.Mies, "#2") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") + parent.tableAMDokOperLink16.SyDok + Language.Str(parent.tableAMDokOperLink16.KRST, "#3Z0") + parent.tableAMDokOperLink16.NrInw));
                // Reruns the query with the parameters just set, so HasRow and ReadRow below see
                // the current key.
                DataSource0tableRaport.ReinitSource();
            }

            if (DataSource0tableRaport != null)
            {
                if (DataSource0tableRaport.HasRow(0))
                {
                    var row0tableRaport = DataSource0tableRaport.ReadRow(0);
                    tableRaportLink0.ReadIdentity(row0tableRaport);
                    tableRaportLink0.ReadOperator(row0tableRaport);
                    tableRaportLink0.ReadKlucz(row0tableRaport);
                    tableRaportLink0.ReadSOpis(row0tableRaport);
                    tableRaportLink0.ReadNrBledu(row0tableRaport);
                }
                else
                {
                    // No stored row: the identity is cleared so the fields describe a new record
                    // for this user and key.
                    tableRaportLink0.ResetIdentity();
                    tableRaportLink0.Operator.Operator = Users.User(0).ToUpper();
                    tableRaportLink0.Klucz.Komentarz = Language.Str(parent.tableAMDokOperLink16.Rok, "#4") + Language.Str(parent.tableAMDokOperLink16.Mies, "#2") + parent.tablePrzekazywanie.GrNum + Language.Str(parent.tablePrzekazywanie.NrDok.NR_dokumentu, "#6") + parent.tableAMDokOperLink16.SyDok + Language.Str(parent.tableAMDokOperLink16.KRST, "#3Z0") + parent.tableAMDokOperLink16.NrInw;
                    tableRaportLink0.SOpis.S_Opis = "";
                    tableRaportLink0.NrBledu = 0;
                }
            }

            return true;
        }

        /// <summary>
        /// Handles no keys and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }

    /// <summary>
    /// Decides whether the parent's current transfer document is out of order relative to other
    /// documents for the same asset position, leaving the answer in parent.v_zla_kolejnosc.
    /// </summary>
    public class Kolejnosc
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public PlusPrzekazywanie_PR_MILARO parent;
        /// <summary>
        /// Current row of the AMDokOper scan; DataInitialize fills it by row index from
        /// DataSourcetableAMDokOper.
        /// </summary>
        public RalsaDex.TableAMDokOper tableAMDokOper = new RalsaDex.TableAMDokOper();
        public DataEngine DataSourcetableAMDokOper;
        /// <summary>
        /// Holds the AMSlDok row matching the current tableAMDokOper.SyDok; RowInitialize reads its
        /// SyOper.
        /// </summary>
        public RalsaDex.TableAMSlDok tableAMSlDokLink16 = new RalsaDex.TableAMSlDok();
        /// <summary>
        /// Re-queried for every scanned row, unlike the AMDokOper source which is queried once.
        /// </summary>
        private DataEngine DataSource16tableAMSlDok;

        public Kolejnosc()
        {
            RegisterFields();
        }

        public Kolejnosc(PlusPrzekazywanie_PR_MILARO parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Fires on eventUpdate_SyDok so a changed SyDok brings tableAMSlDokLink16 back in step
        /// with it.
        /// </summary>
        private void Update_SyDokTableAMDokOper(object sender, EventArgs e)
        {
            LoadTableRow16tableAMSlDok();
        }

        /// <summary>
        /// Looks up AMSlDok by the parent's RokS.Rok and the current SyDok; when nothing matches,
        /// Rok, SyDok and SyOper are reset to 0 and empty, so the ODPISY test in RowInitialize sees
        /// no match rather than a stale value.
        /// </summary>
        private void LoadTableRow16tableAMSlDok()
        {
            if (DataSource16tableAMSlDok != null)
            {
                DataSource16tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink16.PrepareRok(parent.tablePrzekazywanie.RokS.Rok));
                DataSource16tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink16.PrepareRok(parent.tablePrzekazywanie.RokS.Rok));
                DataSource16tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink16.PrepareSyDok(tableAMDokOper.SyDok));
                DataSource16tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink16.PrepareSyDok(tableAMDokOper.SyDok));
                DataSource16tableAMSlDok.ReinitSource();
            }

            if (DataSource16tableAMSlDok != null)
            {
                if (DataSource16tableAMSlDok.HasRow(0))
                {
                    var row0tableAMSlDok = DataSource16tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink16.ReadIdentity(row0tableAMSlDok);
                    tableAMSlDokLink16.ReadRok(row0tableAMSlDok);
                    tableAMSlDokLink16.ReadSyDok(row0tableAMSlDok);
                    tableAMSlDokLink16.ReadSyOper(row0tableAMSlDok);
                }
                else
                {
                    tableAMSlDokLink16.ResetIdentity();
                    tableAMSlDokLink16.Rok = 0;
                    tableAMSlDokLink16.SyDok = "";
                    tableAMSlDokLink16.SyOper = "";
                }
            }
        }

        private void RegisterUpdateHandlers()
        {
            tableAMDokOper.eventUpdate_SyDok += new EventHandler(Update_SyDokTableAMDokOper);
        }

        private void UnregisterUpdateHandlers()
        {
            // A new delegate for the same target and method compares equal, so this removes the
            // one added by RegisterUpdateHandlers; when none is attached it does nothing.
            tableAMDokOper.eventUpdate_SyDok -= new EventHandler(Update_SyDokTableAMDokOper);
        }

        /// <summary>
        /// Registers the same fields, for both tables, as the SetFields lists in InitDatabase and
        /// the Read calls in DataInitialize.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableAMDokOper.RegisterRok(reflect);
            tableAMDokOper.RegisterMies(reflect);
            tableAMDokOper.RegisterKRST(reflect);
            tableAMDokOper.RegisterNrInw(reflect);
            tableAMDokOper.RegisterPrzeTran(reflect);
            tableAMDokOper.RegisterWskPrzychCa(reflect);
            tableAMDokOper.RegisterWskPrzychCz(reflect);
            tableAMDokOper.RegisterWskRozchCa(reflect);
            tableAMDokOper.RegisterWskRozchCz(reflect);
            tableAMDokOper.RegisterWskZmianKRST(reflect);
            tableAMDokOper.RegisterWskModOdpisu(reflect);
            tableAMDokOper.RegisterRokS(reflect);
            tableAMDokOper.RegisterGrpNum(reflect);
            tableAMDokOper.RegisterNR_dokumentu(reflect);
            tableAMDokOper.RegisterSyDok(reflect);
            tableAMSlDokLink16.RegisterRok(reflect);
            tableAMSlDokLink16.RegisterSyDok(reflect);
            tableAMSlDokLink16.RegisterSyOper(reflect);
        }

        private void ResetDirty()
        {
            tableAMDokOper.ResetDirty();
            tableAMSlDokLink16.ResetDirty();
        }

        public static Kolejnosc Provide(PlusPrzekazywanie_PR_MILARO parentControl)
        {
            return new Kolejnosc(parentControl);
        }

        /// <summary>
        /// Runs once per Run before any row is read, so the flag reflects only the rows of this
        /// scan.
        /// </summary>
        private void TaskInitialize()
        {
            parent.v_zla_kolejnosc = false;
        }

        /// <summary>
        /// Checks one scanned row against the parent's document; every check only ORs into
        /// parent.v_zla_kolejnosc, so once true it stays true for the rest of the scan.
        /// </summary>
        private void RowInitialize()
        {
            // Rows of the parent's own document, with the same RokS, GrpNum and NR_dokumentu, are
            // skipped entirely, including the ODPISY test; a difference in any one of the three
            // makes the row count.
            if (parent.tablePrzekazywanie.RokS.Rok != tableAMDokOper.RokS || ! Strings.StrEquals(parent.tablePrzekazywanie.GrNum, tableAMDokOper.GrpNum) || parent.tablePrzekazywanie.NrDok.NR_dokumentu != tableAMDokOper.NR_dokumentu)
            {
                if (parent.tablePrzekazywanie.WskPrzychCz)
                {
                    parent.v_zla_kolejnosc = parent.v_zla_kolejnosc || tableAMDokOper.WskPrzychCa;
                }

                // Example: parent WskRozchCz true and a row from another document with WskPrzychCz
                // true and WskPrzychCa false gives false OR false OR true, so the flag becomes
                // true.
                if (parent.tablePrzekazywanie.WskRozchCz)
                {
                    parent.v_zla_kolejnosc = parent.v_zla_kolejnosc || tableAMDokOper.WskPrzychCa || tableAMDokOper.WskPrzychCz;
                }

                // The widest test: with WskRozchCa on the parent, a row with WskPrzychCa,
                // WskPrzychCz or WskRozchCz set marks the order as wrong.
                if (parent.tablePrzekazywanie.WskRozchCa)
                {
                    parent.v_zla_kolejnosc = parent.v_zla_kolejnosc || tableAMDokOper.WskPrzychCa || tableAMDokOper.WskPrzychCz || tableAMDokOper.WskRozchCz;
                }

                // SyOper is trimmed before comparing, so padded values still match; this test
                // ignores the parent's Wsk flags.
                if (Strings.StrEquals(Strings.STrim(tableAMSlDokLink16.SyOper), "ODPISY"))
                {
                    parent.v_zla_kolejnosc = true;
                }
            }
        }

        private void InitDatabase()
        {
            // The mode is restored before the sources are built, and DataInitialize branches on
            // IsCreateMode.
            executionControl.RestoreCurrentMode();
            tableAMDokOper.SetFields("Rok,Mies,KRST,NrInw,PrzeTran,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskZmianKRST,WskModOdpisu,RokS,GrpNum,NR_dokumentu,SyDok");
            tableAMDokOper.CreateTable();
            // Only the Min parameters are tested; the NrInw condition is bypassed when
            // @NrInwMinOption is 1, which is why NrInw is added with AddOption rather than
            // AddQuery.
            tableAMDokOper.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin))) AND (PrzeTran = @PrzeTranMin)");
            // A custom sort on the execution control replaces key 1, which changes the order in
            // which rows are scanned but not which rows match.
            tableAMDokOper.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMDokOper.GetKey(1, true));
            DataSourcetableAMDokOper = tableAMDokOper.GetSource();

            if (DataSourcetableAMDokOper != null)
            {
                DataSourcetableAMDokOper.AddQuery("RokMin", tableAMDokOper.PrepareRok(parent.tableAMDokOperLink16.Rok));
                DataSourcetableAMDokOper.AddQuery("RokMax", tableAMDokOper.PrepareRok(parent.tableAMDokOperLink16.Rok));
                DataSourcetableAMDokOper.AddQuery("MiesMin", tableAMDokOper.PrepareMies(parent.tableAMDokOperLink16.Mies));
                DataSourcetableAMDokOper.AddQuery("MiesMax", tableAMDokOper.PrepareMies(parent.tableAMDokOperLink16.Mies));
                DataSourcetableAMDokOper.AddQuery("KRSTMin", tableAMDokOper.PrepareKRST(parent.tableAMDokOperLink16.KRST));
                DataSourcetableAMDokOper.AddQuery("KRSTMax", tableAMDokOper.PrepareKRST(parent.tableAMDokOperLink16.KRST));
                DataSourcetableAMDokOper.AddOption("NrInwMin", tableAMDokOper.PrepareNrInw(parent.tableAMDokOperLink16.NrInw));
                DataSourcetableAMDokOper.AddOption("NrInwMax", tableAMDokOper.PrepareNrInw(parent.tableAMDokOperLink16.NrInw));
                // Only rows with PrzeTran false take part in the scan.
                DataSourcetableAMDokOper.AddQuery("PrzeTranMin", tableAMDokOper.PreparePrzeTran(false));
                DataSourcetableAMDokOper.AddQuery("PrzeTranMax", tableAMDokOper.PreparePrzeTran(false));
                // The AMDokOper source is built once here; DataInitialize then reads it by index
                // RowNumber.
                DataSourcetableAMDokOper.InitSource();
            }

            tableAMSlDokLink16.SetFields("Rok,SyDok,SyOper");
            tableAMSlDokLink16.CreateTable();
            tableAMSlDokLink16.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
            tableAMSlDokLink16.SetOrder(tableAMSlDokLink16.GetKey(1, true));
            // The AMSlDok source gets its parameters later, per row, in DataInitialize or
            // LoadTableRow16tableAMSlDok.
            DataSource16tableAMSlDok = tableAMSlDokLink16.GetSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The SyDok handler is attached for the whole Run and detached again by Terminate.
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            // TaskInitialize comes before the loop so the flag starts false; InitDatabase comes
            // after executionControl exists because it restores that control's mode.
            TaskInitialize();
            InitDatabase();

            var RowNumber = 0;
            // The scan runs over row indexes 0, 1, 2 and so on, and stops at the first index for
            // which RowLoadData returns false.
            while (RowLoadData(RowNumber))
            {
                RowInitialize();
                // Each mode writes tableAMDokOper with its matching call and updates
                // tableAMSlDokLink16; in select mode the loop only evaluates rows.
                if (executionControl.IsCreateMode)
                {
                    tableAMDokOper.Insert();
                    tableAMSlDokLink16.Update();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableAMDokOper.Update();
                    tableAMSlDokLink16.Update();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableAMDokOper.Delete();
                    tableAMSlDokLink16.Update();
                }

                executionControl.ApplicationEvents();
                ++RowNumber;
            }

            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Matches the RegisterUpdateHandlers call in Run.
            UnregisterUpdateHandlers();
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// FormClosed is fixed at false, so the result is simply that of DataInitialize;
        /// DisableKeys is on only while loading.
        /// </summary>
        public virtual bool RowLoadData(Int32 RowNumber)
        {
            executionControl.DisableKeys = true;
            var r = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            var FormClosed = false;
            if (r && ! FormClosed)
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
        /// Loads row RowNumber of the AMDokOper scan and its AMSlDok row, or in create mode starts
        /// from blank values. Returns false only when the source is null or has no such row, which
        /// ends the loop in Run.
        /// </summary>
        private bool DataInitialize(Int32 RowNumber)
        {
            // Handlers are detached for the whole load and reattached on every exit path, so
            // Update_SyDokTableAMDokOper cannot run in the middle of a partial load.
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode)
            {
                tableAMDokOper.ResetIdentity();
                tableAMSlDokLink16.ResetIdentity();
                // Handlers are reattached before each early return, so they stay attached for the
                // next call.
                if (DataSourcetableAMDokOper == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                if (!DataSourcetableAMDokOper.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                var row0tableAMDokOper = DataSourcetableAMDokOper.ReadRow(RowNumber);
                tableAMDokOper.ReadIdentity(row0tableAMDokOper);
                tableAMDokOper.ReadRok(row0tableAMDokOper);
                tableAMDokOper.ReadMies(row0tableAMDokOper);
                tableAMDokOper.ReadKRST(row0tableAMDokOper);
                tableAMDokOper.ReadNrInw(row0tableAMDokOper);
                tableAMDokOper.ReadPrzeTran(row0tableAMDokOper);
                tableAMDokOper.ReadWskPrzychCa(row0tableAMDokOper);
                tableAMDokOper.ReadWskPrzychCz(row0tableAMDokOper);
                tableAMDokOper.ReadWskRozchCa(row0tableAMDokOper);
                tableAMDokOper.ReadWskRozchCz(row0tableAMDokOper);
                tableAMDokOper.ReadWskZmianKRST(row0tableAMDokOper);
                tableAMDokOper.ReadWskModOdpisu(row0tableAMDokOper);
                tableAMDokOper.ReadRokS(row0tableAMDokOper);
                tableAMDokOper.ReadGrpNum(row0tableAMDokOper);
                tableAMDokOper.ReadNR_dokumentu(row0tableAMDokOper);
                tableAMDokOper.ReadSyDok(row0tableAMDokOper);
                // The AMSlDok lookup uses the parent's RokS.Rok, not the scanned row's Rok.
                if (DataSource16tableAMSlDok != null)
                {
                    DataSource16tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink16.PrepareRok(parent.tablePrzekazywanie.RokS.Rok));
                    DataSource16tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink16.PrepareRok(parent.tablePrzekazywanie.RokS.Rok));
                    DataSource16tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink16.PrepareSyDok(tableAMDokOper.SyDok));
                    DataSource16tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink16.PrepareSyDok(tableAMDokOper.SyDok));
                    DataSource16tableAMSlDok.ReinitSource();
                }

                if (DataSource16tableAMSlDok != null)
                {
                    if (DataSource16tableAMSlDok.HasRow(0))
                    {
                        var row0tableAMSlDok = DataSource16tableAMSlDok.ReadRow(0);
                        tableAMSlDokLink16.ReadIdentity(row0tableAMSlDok);
                        tableAMSlDokLink16.ReadRok(row0tableAMSlDok);
                        tableAMSlDokLink16.ReadSyDok(row0tableAMSlDok);
                        tableAMSlDokLink16.ReadSyOper(row0tableAMSlDok);
                    }
                    else
                    {
                        // No AMSlDok match leaves SyOper empty, so the ODPISY test in
                        // RowInitialize is false for this row.
                        tableAMSlDokLink16.ResetIdentity();
                        tableAMSlDokLink16.Rok = 0;
                        tableAMSlDokLink16.SyDok = "";
                        tableAMSlDokLink16.SyOper = "";
                    }
                }
            }
            else
            {
                // In create mode the source is not consulted and the result is always true, so the
                // end of the loop does not depend on the rows stored.
                tableAMDokOper.ResetIdentity();
                tableAMSlDokLink16.ResetIdentity();
                tableAMDokOper.Rok = 0;
                tableAMDokOper.Mies = 0;
                tableAMDokOper.KRST = 0;
                tableAMDokOper.NrInw = "";
                tableAMDokOper.PrzeTran = false;
                tableAMDokOper.WskPrzychCa = false;
                tableAMDokOper.WskPrzychCz = false;
                tableAMDokOper.WskRozchCa = false;
                tableAMDokOper.WskRozchCz = false;
                tableAMDokOper.WskZmianKRST = false;
                tableAMDokOper.WskModOdpisu = false;
                tableAMDokOper.RokS = 0;
                tableAMDokOper.GrpNum = "";
                tableAMDokOper.NR_dokumentu = 0;
                tableAMDokOper.SyDok = "";
                // Here SyDok has just been set to empty, so the lookup uses an empty SyDok.
                if (DataSource16tableAMSlDok != null)
                {
                    DataSource16tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink16.PrepareRok(parent.tablePrzekazywanie.RokS.Rok));
                    DataSource16tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink16.PrepareRok(parent.tablePrzekazywanie.RokS.Rok));
                    DataSource16tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink16.PrepareSyDok(tableAMDokOper.SyDok));
                    DataSource16tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink16.PrepareSyDok(tableAMDokOper.SyDok));
                    DataSource16tableAMSlDok.ReinitSource();
                }

                if (DataSource16tableAMSlDok != null)
                {
                    if (DataSource16tableAMSlDok.HasRow(0))
                    {
                        var row0tableAMSlDok = DataSource16tableAMSlDok.ReadRow(0);
                        tableAMSlDokLink16.ReadIdentity(row0tableAMSlDok);
                        tableAMSlDokLink16.ReadRok(row0tableAMSlDok);
                        tableAMSlDokLink16.ReadSyDok(row0tableAMSlDok);
                        tableAMSlDokLink16.ReadSyOper(row0tableAMSlDok);
                    }
                    else
                    {
                        tableAMSlDokLink16.ResetIdentity();
                        tableAMSlDokLink16.Rok = 0;
                        tableAMSlDokLink16.SyDok = "";
                        tableAMSlDokLink16.SyOper = "";
                    }
                }
            }

            // Reattaches the handler detached at the start, now that both tables hold a complete
            // row.
            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Handles no keys and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
