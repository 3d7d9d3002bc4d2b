/*
 * Loads one tableAMNKaSTra row that matches PAR_ROK, PAR_MIESIAC, PAR_KRST and PAR_NR_INW, runs
 * the Licz_COS task for it, and then calls Update on the table link. Run pushes an
 * ExecutionControl onto FormStack.Stack, fetches v_PnB from the IPlusDaj_parametr_PnB_proc
 * program, and builds the data source. It then loops over RowLoadData, which loads the row through
 * DataInitialize. Every value is registered with the FieldStack in reflect. While the update
 * handlers are registered, a change to any of the four key parameters reloads the row through
 * LoadTableRow9tableAMNKaSTra, and Terminate removes those handlers before the control leaves the
 * stack.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusLicz_AmUmBiezMMRR_PROC
{
    /// <summary>
    /// Holds its parameters, the loaded row and v_PnB as fields registered with reflect, and drives
    /// the load, the child tasks and the table update from Run.
    /// </summary>
    public class PlusLicz_AmUmBiezMMRR_PROC : IPlusLicz_AmUmBiezMMRR_PROC
    {
        /// <summary>
        /// Run creates a new one each time and keeps it on FormStack.Stack until Run ends.
        /// RowLoadData reads and writes CurrentDataRow and DisableKeys on it.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Created in RegisterFields, so both constructors set it up before any other member can
        /// use it.
        /// </summary>
        public FieldStack reflect;
        public virtual DataRok PAR_ROK_S { get { return this.data_PAR_ROK_S; } }
        private DataRok data_PAR_ROK_S = new DataRok();
        public virtual DataRok PAR_ROK { get { return this.data_PAR_ROK; } }
        private DataRok data_PAR_ROK = new DataRok();
        public virtual DataMiesiac PAR_MIESIAC { get { return this.data_PAR_MIESIAC; } }
        private DataMiesiac data_PAR_MIESIAC = new DataMiesiac();
        public virtual DataKRST PAR_KRST { get { return this.data_PAR_KRST; } }
        private DataKRST data_PAR_KRST = new DataKRST();
        public virtual DataS_Indeks PAR_NR_INW { get { return this.data_PAR_NR_INW; } }
        private DataS_Indeks data_PAR_NR_INW = new DataS_Indeks();
        /// <summary>
        /// Passed to Language.ZeroStr in the setter and in Run so that every value stored in
        /// field_PAR_MC_SEZ is normalized the same way.
        /// </summary>
        private const string format_PAR_MC_SEZ = "XXXXXXXXXXXX";
        public virtual string FormatPAR_MC_SEZ { get { return format_PAR_MC_SEZ; } }
        /// <summary>
        /// Set only when the normalized value really changes, and cleared by ResetDirty after each
        /// row load.
        /// </summary>
        public bool isDirty_PAR_MC_SEZ;
        /// <summary>
        /// Starts as the normalized form of an empty string, which is the same value the setter
        /// would store for "".
        /// </summary>
        public string field_PAR_MC_SEZ = Language.ZeroStr("", "XXXXXXXXXXXX");
        public virtual string PAR_MC_SEZ
        {
            get { return field_PAR_MC_SEZ; }
            set
            {
                // The comparison uses the normalized value, so assigning a string that normalizes
                // to the stored one leaves the dirty flag unset and raises no event.
                if (field_PAR_MC_SEZ != Language.ZeroStr(value, format_PAR_MC_SEZ))
                {
                    field_PAR_MC_SEZ = Language.ZeroStr(value, format_PAR_MC_SEZ);
                    isDirty_PAR_MC_SEZ = true;
                    if (eventUpdate_PAR_MC_SEZ != null) { eventUpdate_PAR_MC_SEZ(this, null); }
                }
            }
        }
        private DataTak_Nie_P data_PAR_ODP_BIL_BMC = new DataTak_Nie_P();
        public virtual DataTak_Nie_P PAR_ODP_BIL_BMC { get { return this.data_PAR_ODP_BIL_BMC; } }
        private DataTak_Nie_P data_PAR_ODP_POD_BMC = new DataTak_Nie_P();
        public virtual DataTak_Nie_P PAR_ODP_POD_BMC { get { return this.data_PAR_ODP_POD_BMC; } }
        /// <summary>
        /// Holds the column values of the current row. RegisterFields registers its columns with
        /// reflect, each load fills or clears them, and Run calls Update on it.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink9 = new TableAMNKaSTra();
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Stays null until InitDatabase runs, so every load before that point skips both the query
        /// and the row read.
        /// </summary>
        private DataEngine DataSource9tableAMNKaSTra;
        /// <summary>
        /// Created by RowInitialize for each row. Terminate, CloseForm and ProcessKeys check it for
        /// null because no row may have been processed.
        /// </summary>
        public Licz_COS TaskLicz_COS;
        private const string format_v_PnB = "X";
        public virtual string Formatv_PnB { get { return format_v_PnB; } }
        /// <summary>
        /// Cleared by ResetDirty. TaskInitialize can set it before the first row load clears it
        /// again.
        /// </summary>
        public bool isDirty_v_PnB;
        public bool field_v_PnB;
        public virtual bool v_PnB
        {
            get { return field_v_PnB; }
            set
            {
                // Only a real change marks the field dirty and raises eventUpdate_v_PnB.
                if (field_v_PnB != value)
                {
                    field_v_PnB = value;
                    isDirty_v_PnB = true;
                    if (eventUpdate_v_PnB != null) { eventUpdate_v_PnB(this, null); }
                }
            }
        }
        /// <summary>
        /// Text view of v_PnB using format "X". The setter goes through v_PnB, so it follows the
        /// same change-only dirty and event rules.
        /// </summary>
        public virtual string v_PnB_String
        {
            get { return Language.Str(v_PnB, format_v_PnB); }
            set { v_PnB = Language.ValBool(value, format_v_PnB, null, false); }
        }
        public IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;
        /// <summary>
        /// Leaves parent null. Both constructors must call RegisterFields so that reflect exists
        /// before Run or any handler uses it.
        /// </summary>
        public PlusLicz_AmUmBiezMMRR_PROC()
        {
            RegisterFields();
        }
        public PlusLicz_AmUmBiezMMRR_PROC(object parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }
        public event EventHandler eventUpdate_PAR_MC_SEZ;
        public event EventHandler eventUpdate_v_PnB;
        /// <summary>
        /// The four Update_ handlers each trigger the same reload, so a change to any one of the
        /// key parameters refreshes the whole loaded row.
        /// </summary>
        private void Update_PAR_ROK(object sender, EventArgs e)
        {
            LoadTableRow9tableAMNKaSTra();
        }
        private void Update_PAR_MIESIAC(object sender, EventArgs e)
        {
            LoadTableRow9tableAMNKaSTra();
        }
        private void Update_PAR_KRST(object sender, EventArgs e)
        {
            LoadTableRow9tableAMNKaSTra();
        }
        private void Update_PAR_NR_INW(object sender, EventArgs e)
        {
            LoadTableRow9tableAMNKaSTra();
        }
        /// <summary>
        /// Repeats the query and read steps of DataInitialize for event-driven reloads. It does
        /// nothing until InitDatabase has set the data source.
        /// </summary>
        private void LoadTableRow9tableAMNKaSTra()
        {
            if (DataSource9tableAMNKaSTra != null)
            {
                // Each key parameter is passed through the matching Prepare method before it
                // becomes a query value, and both the Min and Max entries get the same value.
                DataSource9tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink9.PrepareRok(PAR_ROK.Rok));
                DataSource9tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink9.PrepareRok(PAR_ROK.Rok));
                DataSource9tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink9.PrepareMiesiac(PAR_MIESIAC.Miesiac));
                DataSource9tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink9.PrepareMiesiac(PAR_MIESIAC.Miesiac));
                DataSource9tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink9.PrepareKRST(PAR_KRST.KRST));
                DataSource9tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink9.PrepareKRST(PAR_KRST.KRST));
                DataSource9tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink9.PrepareNrInw(PAR_NR_INW.S_Indeks));
                DataSource9tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink9.PrepareNrInw(PAR_NR_INW.S_Indeks));
                // The new query values take effect only after ReinitSource, so this call has to
                // follow all the AddQuery calls.
                DataSource9tableAMNKaSTra.ReinitSource();
            }
            if (DataSource9tableAMNKaSTra != null)
            {
                // Only row 0 is read. When several rows match, the order set in InitDatabase
                // decides which one is loaded.
                if (DataSource9tableAMNKaSTra.HasRow(0))
                {
                    DataRowView DataRow9tableAMNKaSTra = DataSource9tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink9.ReadIdentity(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadRok(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadMiesiac(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadKRST(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadNrInw(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadRachBilPod(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadBlokadaBil(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadBlokadaPod(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadLiczUmAm(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadWspSkupNskup(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadOdpisBil(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadOdpisPod(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadWPBrutto(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadUmNarast(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmBilKorMM(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmPodKorMM(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadUmBiezMM(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadUmBiezRR(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmBilBiezMM(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmBilBiezRR(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmPodBiezMM(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmPodBiezRR(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmNKUPMM(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmNKUPRR(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadUlgaInwNarast(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmPodNarast(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmBilNarast(DataRow9tableAMNKaSTra);
                }
                else
                {
                    // With no matching row, identity is reset and every column is cleared to 0, ""
                    // or false, so values from an earlier row never stay in place.
                    tableAMNKaSTraLink9.ResetIdentity();
                    tableAMNKaSTraLink9.Rok = 0;
                    tableAMNKaSTraLink9.Miesiac = 0;
                    tableAMNKaSTraLink9.KRST = 0;
                    tableAMNKaSTraLink9.NrInw = "";
                    tableAMNKaSTraLink9.RachBilPod = "";
                    tableAMNKaSTraLink9.BlokadaBil = false;
                    tableAMNKaSTraLink9.BlokadaPod = false;
                    tableAMNKaSTraLink9.LiczUmAm = "";
                    tableAMNKaSTraLink9.WspSkupNskup = 0;
                    tableAMNKaSTraLink9.OdpisBil = 0;
                    tableAMNKaSTraLink9.OdpisPod = 0;
                    tableAMNKaSTraLink9.WPBrutto = 0;
                    tableAMNKaSTraLink9.UmNarast = 0;
                    tableAMNKaSTraLink9.AmBilKorMM = 0;
                    tableAMNKaSTraLink9.AmPodKorMM = 0;
                    tableAMNKaSTraLink9.UmBiezMM = 0;
                    tableAMNKaSTraLink9.UmBiezRR = 0;
                    tableAMNKaSTraLink9.AmBilBiezMM = 0;
                    tableAMNKaSTraLink9.AmBilBiezRR = 0;
                    tableAMNKaSTraLink9.AmPodBiezMM = 0;
                    tableAMNKaSTraLink9.AmPodBiezRR = 0;
                    tableAMNKaSTraLink9.AmNKUPMM = 0;
                    tableAMNKaSTraLink9.AmNKUPRR = 0;
                    tableAMNKaSTraLink9.UlgaInwNarast = 0;
                    tableAMNKaSTraLink9.AmPodNarast = 0;
                    tableAMNKaSTraLink9.AmBilNarast = 0;
                }
            }
        }
        /// <summary>
        /// Run registers these handlers before loading. DataInitialize removes and re-adds them
        /// around its own load.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            PAR_ROK.eventUpdate_Rok += new EventHandler(Update_PAR_ROK);
            PAR_MIESIAC.eventUpdate_Miesiac += new EventHandler(Update_PAR_MIESIAC);
            PAR_KRST.eventUpdate_KRST += new EventHandler(Update_PAR_KRST);
            PAR_NR_INW.eventUpdate_S_Indeks += new EventHandler(Update_PAR_NR_INW);
        }
        /// <summary>
        /// Removing with a new delegate works because delegates to the same instance method compare
        /// equal. Removing one that is not subscribed does nothing.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            PAR_ROK.eventUpdate_Rok -= new EventHandler(Update_PAR_ROK);
            PAR_MIESIAC.eventUpdate_Miesiac -= new EventHandler(Update_PAR_MIESIAC);
            PAR_KRST.eventUpdate_KRST -= new EventHandler(Update_PAR_KRST);
            PAR_NR_INW.eventUpdate_S_Indeks -= new EventHandler(Update_PAR_NR_INW);
        }
        /// <summary>
        /// Builds reflect and registers every parameter, every table column and v_PnB under the
        /// names shown, in this order.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            data_PAR_ROK_S.Register(reflect, "PAR ROK S");
            data_PAR_ROK.Register(reflect, "PAR ROK");
            data_PAR_MIESIAC.Register(reflect, "PAR MIESIAC");
            data_PAR_KRST.Register(reflect, "PAR KRST");
            data_PAR_NR_INW.Register(reflect, "PAR NR INW");
            // Besides the getter, this passes a setter through the property, which normalizes the
            // value, sets the dirty flag and raises the event, and a raw setter that writes the
            // field directly.
            reflect.Register(
                "PAR MC SEZ", null, typeof(string),
                delegate() { return PAR_MC_SEZ; },
                delegate(object val) { PAR_MC_SEZ = ((string)val); },
                delegate(object val) { field_PAR_MC_SEZ = ((string)val); },
                delegate() { return isDirty_PAR_MC_SEZ; }
            );
            data_PAR_ODP_BIL_BMC.Register(reflect, "PAR ODP BIL BMC");
            data_PAR_ODP_POD_BMC.Register(reflect, "PAR ODP POD BMC");
            tableAMNKaSTraLink9.RegisterRok(reflect);
            tableAMNKaSTraLink9.RegisterMiesiac(reflect);
            tableAMNKaSTraLink9.RegisterKRST(reflect);
            tableAMNKaSTraLink9.RegisterNrInw(reflect);
            tableAMNKaSTraLink9.RegisterRachBilPod(reflect);
            tableAMNKaSTraLink9.RegisterBlokadaBil(reflect);
            tableAMNKaSTraLink9.RegisterBlokadaPod(reflect);
            tableAMNKaSTraLink9.RegisterLiczUmAm(reflect);
            tableAMNKaSTraLink9.RegisterWspSkupNskup(reflect);
            tableAMNKaSTraLink9.RegisterOdpisBil(reflect);
            tableAMNKaSTraLink9.RegisterOdpisPod(reflect);
            tableAMNKaSTraLink9.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink9.RegisterUmNarast(reflect);
            tableAMNKaSTraLink9.RegisterAmBilKorMM(reflect);
            tableAMNKaSTraLink9.RegisterAmPodKorMM(reflect);
            tableAMNKaSTraLink9.RegisterUmBiezMM(reflect);
            tableAMNKaSTraLink9.RegisterUmBiezRR(reflect);
            tableAMNKaSTraLink9.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTraLink9.RegisterAmBilBiezRR(reflect);
            tableAMNKaSTraLink9.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTraLink9.RegisterAmPodBiezRR(reflect);
            tableAMNKaSTraLink9.RegisterAmNKUPMM(reflect);
            tableAMNKaSTraLink9.RegisterAmNKUPRR(reflect);
            tableAMNKaSTraLink9.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTraLink9.RegisterAmPodNarast(reflect);
            tableAMNKaSTraLink9.RegisterAmBilNarast(reflect);
            reflect.Register(
                "v-PnB", null, typeof(bool),
                delegate() { return v_PnB; },
                delegate(object val) { v_PnB = ((bool)val); },
                delegate(object val) { field_v_PnB = ((bool)val); },
                delegate() { return isDirty_v_PnB; }
            );
        }
        /// <summary>
        /// Clears every dirty flag, including those of the table link, so values that were just
        /// loaded do not count as changes.
        /// </summary>
        private void ResetDirty()
        {
            PAR_ROK_S.isDirty_Rok = false;
            PAR_ROK.isDirty_Rok = false;
            PAR_MIESIAC.isDirty_Miesiac = false;
            PAR_KRST.isDirty_KRST = false;
            PAR_NR_INW.isDirty_S_Indeks = false;
            isDirty_PAR_MC_SEZ = false;
            PAR_ODP_BIL_BMC.isDirty_Tak_Nie_P = false;
            PAR_ODP_POD_BMC.isDirty_Tak_Nie_P = false;
            isDirty_v_PnB = false;
            tableAMNKaSTraLink9.ResetDirty();
        }
        /// <summary>
        /// Factory that returns a new instance bound to parentControl.
        /// </summary>
        public static PlusLicz_AmUmBiezMMRR_PROC Provide(object parentControl)
        {
            return new PlusLicz_AmUmBiezMMRR_PROC(parentControl);
        }
        /// <summary>
        /// Passes the current v_PnB to the child program and then copies its RET_PnB back through
        /// the setter, which can raise eventUpdate_v_PnB and set the dirty flag.
        /// </summary>
        private void TaskInitialize()
        {
            this.ProgPlusDaj_parametr_PnB_proc = ClassRepository.Repository.Provide<IPlusDaj_parametr_PnB_proc>(this);
            ProgPlusDaj_parametr_PnB_proc.Run(v_PnB);
            v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
        }
        /// <summary>
        /// Runs for each row that RowLoadData accepts, before any table update.
        /// </summary>
        private void RowInitialize()
        {
            TaskLicz_COS = Licz_COS.Provide(this);
            TaskLicz_COS.Run();
        }
        /// <summary>
        /// Must run before the row loop because it creates the table and sets the data source that
        /// DataInitialize queries. The filter compares each column with its Min parameter.
        /// </summary>
        private void InitDatabase()
        {
            tableAMNKaSTraLink9.SetFields("Rok,Miesiac,KRST,NrInw,RachBilPod,BlokadaBil,BlokadaPod,LiczUmAm,WspSkupNskup,OdpisBil,OdpisPod,WPBrutto,UmNarast,AmBilKorMM,AmPodKorMM,UmBiezMM,UmBiezRR,AmBilBiezMM,AmBilBiezRR,AmPodBiezMM,AmPodBiezRR,AmNKUPMM,AmNKUPRR,UlgaInwNarast,AmPodNarast,AmBilNarast");
            tableAMNKaSTraLink9.CreateTable();
            tableAMNKaSTraLink9.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // The ordering matters because only row 0 of the result is ever read.
            tableAMNKaSTraLink9.SetOrder(tableAMNKaSTraLink9.GetKey(1, true));
            DataSource9tableAMNKaSTra = tableAMNKaSTraLink9.GetSource();
        }
        /// <summary>
        /// Handlers are registered before TaskInitialize and InitDatabase. A key parameter change
        /// before InitDatabase still reaches the reload, but the reload does nothing while the
        /// source is null.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // The first call loads the row and sets CurrentDataRow to 0. The next call then sees
            // CurrentDataRow != -1 and returns false, so unless something resets it to -1 in
            // between, the body runs at most once.
            for (int CurrentRowNumber = 0; RowLoadData(CurrentRowNumber); CurrentRowNumber++)
            {
                RowInitialize();
                // Each of the three mode checks calls the same Update, so if more than one mode is
                // set, Update runs once for each mode that is set.
                if (executionControl.IsCreateMode)
                {
                    tableAMNKaSTraLink9.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMNKaSTraLink9.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMNKaSTraLink9.Update();
                }
                executionControl.ApplicationEvents();
            }
            // Terminate runs before the control is removed from the stack, so child programs end
            // while this control is still present.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Writes straight to the backing fields, so no dirty flag is set and no update event
        /// fires. For example, ParamPAR_KRST = 5 sets field_KRST to 5 without a reload, and a null
        /// ParamPAR_ROK leaves field_Rok as it was.
        /// </summary>
        public virtual void Run(int? ParamPAR_ROK_S, int? ParamPAR_ROK, int? ParamPAR_MIESIAC, int? ParamPAR_KRST, string ParamPAR_NR_INW, string ParamPAR_MC_SEZ, bool? ParamPAR_ODP_BIL_BMC, bool? ParamPAR_ODP_POD_BMC)
        {
            if (ParamPAR_ROK_S != null) this.PAR_ROK_S.field_Rok = (int)ParamPAR_ROK_S;
            if (ParamPAR_ROK != null) this.PAR_ROK.field_Rok = (int)ParamPAR_ROK;
            if (ParamPAR_MIESIAC != null) this.PAR_MIESIAC.field_Miesiac = (int)ParamPAR_MIESIAC;
            if (ParamPAR_KRST != null) this.PAR_KRST.field_KRST = (int)ParamPAR_KRST;
            // Unlike the nullable numeric parameters, both strings are always assigned, so a null
            // argument replaces the stored value with whatever ZeroStr returns for it.
            this.PAR_NR_INW.field_S_Indeks = Language.ZeroStr(ParamPAR_NR_INW, this.PAR_NR_INW.FormatS_Indeks);
            this.field_PAR_MC_SEZ = Language.ZeroStr(ParamPAR_MC_SEZ, FormatPAR_MC_SEZ);
            if (ParamPAR_ODP_BIL_BMC != null) this.PAR_ODP_BIL_BMC.field_Tak_Nie_P = (bool)ParamPAR_ODP_BIL_BMC;
            if (ParamPAR_ODP_POD_BMC != null) this.PAR_ODP_POD_BMC.field_Tak_Nie_P = (bool)ParamPAR_ODP_POD_BMC;
            Run();
        }
        /// <summary>
        /// Safe to reach when a child was never created, because of the null checks. Removing the
        /// handlers stops later parameter changes from reloading the row.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskLicz_COS != null) { TaskLicz_COS.Terminate(); }
            if (ProgPlusDaj_parametr_PnB_proc != null) { ProgPlusDaj_parametr_PnB_proc.Terminate(); }
            UnregisterUpdateHandlers();
        }
        /// <summary>
        /// Forwards CloseForm only to the child programs that exist.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskLicz_COS != null) { TaskLicz_COS.CloseForm(); }
            if (ProgPlusDaj_parametr_PnB_proc != null) { ProgPlusDaj_parametr_PnB_proc.CloseForm(); }
        }
        /// <summary>
        /// Keys stay disabled while loading, and every return path turns them back on. For example,
        /// with CurrentDataRow -1, RowNumber 0 loads and returns true, and the next call returns
        /// false at once.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool output;
            bool input;
            input = true;
            // Since input is always true, any CurrentDataRow other than -1 ends the loop without
            // loading.
            if (executionControl.CurrentDataRow != -1)
            {
                if (input)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so the false branch below only re-enables keys
            // and clears dirty flags.
            output = DataInitialize(RowNumber);
            // Setting CurrentDataRow here is what makes the next RowLoadData call stop the loop.
            executionControl.CurrentDataRow = RowNumber;
            if (output)
            {
                this.ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize(int RowNumber)
        {
            // Handlers are taken off for the load and put back at the end, so the instance stays
            // subscribed exactly once whether or not it was subscribed on entry.
            UnregisterUpdateHandlers();
            // Clears identity before the query, so a failed match cannot leave the identity of a
            // previous row in place.
            tableAMNKaSTraLink9.ResetIdentity();
            if (DataSource9tableAMNKaSTra != null)
            {
                DataSource9tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink9.PrepareRok(PAR_ROK.Rok));
                DataSource9tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink9.PrepareRok(PAR_ROK.Rok));
                DataSource9tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink9.PrepareMiesiac(PAR_MIESIAC.Miesiac));
                DataSource9tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink9.PrepareMiesiac(PAR_MIESIAC.Miesiac));
                DataSource9tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink9.PrepareKRST(PAR_KRST.KRST));
                DataSource9tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink9.PrepareKRST(PAR_KRST.KRST));
                DataSource9tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink9.PrepareNrInw(PAR_NR_INW.S_Indeks));
                DataSource9tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink9.PrepareNrInw(PAR_NR_INW.S_Indeks));
                DataSource9tableAMNKaSTra.ReinitSource();
            }
            if (DataSource9tableAMNKaSTra != null)
            {
                if (DataSource9tableAMNKaSTra.HasRow(0))
                {
                    DataRowView DataRow9tableAMNKaSTra = DataSource9tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink9.ReadIdentity(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadRok(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadMiesiac(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadKRST(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadNrInw(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadRachBilPod(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadBlokadaBil(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadBlokadaPod(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadLiczUmAm(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadWspSkupNskup(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadOdpisBil(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadOdpisPod(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadWPBrutto(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadUmNarast(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmBilKorMM(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmPodKorMM(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadUmBiezMM(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadUmBiezRR(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmBilBiezMM(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmBilBiezRR(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmPodBiezMM(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmPodBiezRR(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmNKUPMM(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmNKUPRR(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadUlgaInwNarast(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmPodNarast(DataRow9tableAMNKaSTra);
                    tableAMNKaSTraLink9.ReadAmBilNarast(DataRow9tableAMNKaSTra);
                }
                else
                {
                    tableAMNKaSTraLink9.ResetIdentity();
                    tableAMNKaSTraLink9.Rok = 0;
                    tableAMNKaSTraLink9.Miesiac = 0;
                    tableAMNKaSTraLink9.KRST = 0;
                    tableAMNKaSTraLink9.NrInw = "";
                    tableAMNKaSTraLink9.RachBilPod = "";
                    tableAMNKaSTraLink9.BlokadaBil = false;
                    tableAMNKaSTraLink9.BlokadaPod = false;
                    tableAMNKaSTraLink9.LiczUmAm = "";
                    tableAMNKaSTraLink9.WspSkupNskup = 0;
                    tableAMNKaSTraLink9.OdpisBil = 0;
                    tableAMNKaSTraLink9.OdpisPod = 0;
                    tableAMNKaSTraLink9.WPBrutto = 0;
                    tableAMNKaSTraLink9.UmNarast = 0;
                    tableAMNKaSTraLink9.AmBilKorMM = 0;
                    tableAMNKaSTraLink9.AmPodKorMM = 0;
                    tableAMNKaSTraLink9.UmBiezMM = 0;
                    tableAMNKaSTraLink9.UmBiezRR = 0;
                    tableAMNKaSTraLink9.AmBilBiezMM = 0;
                    tableAMNKaSTraLink9.AmBilBiezRR = 0;
                    tableAMNKaSTraLink9.AmPodBiezMM = 0;
                    tableAMNKaSTraLink9.AmPodBiezRR = 0;
                    tableAMNKaSTraLink9.AmNKUPMM = 0;
                    tableAMNKaSTraLink9.AmNKUPRR = 0;
                    tableAMNKaSTraLink9.UlgaInwNarast = 0;
                    tableAMNKaSTraLink9.AmPodNarast = 0;
                    tableAMNKaSTraLink9.AmBilNarast = 0;
                }
            }
            // Re-adding here restores reloads on parameter changes for the rest of the run.
            RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Forwards the key to both child programs when they exist and always returns false,
        /// whatever the children return.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskLicz_COS != null) { TaskLicz_COS.ProcessKeys(sendKeyBack); }
            if (ProgPlusDaj_parametr_PnB_proc != null) { ProgPlusDaj_parametr_PnB_proc.ProcessKeys(sendKeyBack); }
            return false;
        }
    }
}
