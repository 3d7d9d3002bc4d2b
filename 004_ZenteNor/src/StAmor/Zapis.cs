/*
 * Writes one StAmor record with the rates and coefficients entered in the parent StAmorBrowseDM.
 * DataInitialize looks the record up by the top program's year and the parent's v_SKRST and v_DSP;
 * it loads the record if found, or else builds a buffer with those keys and zero values.
 * RowInitialize then copies the parent's v_ProcOd, v_ProcDo and both coefficients into the buffer
 * and runs an info procedure with "M" or "C" depending on P_Modyfikacja. Run then calls Write.
 * RowLoadData refuses to load once CurrentDataRow is no longer -1, so at most one row is written.
 */
using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.Const;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.StAmor
{
    public class Zapis
    {
        /// <summary>
        /// Created in Run; RowLoadData reads its CurrentDataRow to allow only the first pass.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        #region Control variables
        /// <summary>
        /// Must be set before Run, because DataInitialize and RowInitialize read its v_ fields and
        /// reach up to parent.parent.parent.v0_Rok, which is cast to decimal.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public StAmorBrowseDM parent;
        #endregion

        #region Database declarations
        DataEngine DataSource0tableStAmor;
        #endregion

        #region Child declarations
        public IPlusiInfo_roczne_PROC ProgPlusiInfo_roczne_PROC;
        #endregion

        #region Model declarations
        /// <summary>
        /// Buffer for the single record; all seven columns are registered in reflect and then
        /// either read or defaulted in DataInitialize.
        /// </summary>
        public TableStAmor tableStAmorLink0 = new TableStAmor();
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves parent null, so parent must be assigned before Run.
        /// </summary>
        public Zapis()
        {
            RegisterFields();
        }
        public Zapis(StAmorBrowseDM parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        #endregion

        #region Reflection
        void RegisterFields()
        {
            reflect = new FieldStack(this);

            tableStAmorLink0.RegisterRok(reflect);
            tableStAmorLink0.RegisterKRST(reflect);
            tableStAmorLink0.RegisterDSP(reflect);
            tableStAmorLink0.RegisterStopaOdd(reflect);
            tableStAmorLink0.RegisterStopaDoo(reflect);
            tableStAmorLink0.RegisterWspPodwLin(reflect);
            tableStAmorLink0.RegisterWspPodwDeg(reflect);
        }
        #endregion

        #region Field Logic
        /// <summary>
        /// Only the table carries dirty flags; it is called after every load so that loaded or
        /// defaulted values do not count as changes.
        /// </summary>
        void ResetDirty()
        {

            tableStAmorLink0.ResetDirty();
        }
        #endregion

        public static Zapis Provide(StAmorBrowseDM parentControl)
        {
            return new Zapis(parentControl);
        }

        #region Functions
        /// <summary>
        /// Overwrites both rates and both coefficients with the parent's values, whether the record
        /// was loaded or new. The info call gets the old key and rates from the grandparent's
        /// buffer only when P_Modyfikacja is true, and an empty string otherwise. It then gets the
        /// new key built from the parent's values, KRST plus DSP, an empty string, and "M" or "C".
        /// </summary>
        void RowInitialize()
        {
            tableStAmorLink0.StopaOdd._Odsetek = parent.v_ProcOd;
            tableStAmorLink0.StopaDoo._Odsetek = parent.v_ProcDo;
            tableStAmorLink0.WspPodwLin.S_Wspolczynnik_podw_ = parent.v_wspPodwLin;
            tableStAmorLink0.WspPodwDeg.S_Wspolczynnik_podw_ = parent.v_wspPodwDeg;
            ProgPlusiInfo_roczne_PROC = ClassRepository.Repository.Provide<IPlusiInfo_roczne_PROC>(this);
            ProgPlusiInfo_roczne_PROC.Run("AM-SLSTAM", parent.P_Modyfikacja ?parent.parent.tableStAmor.KRST.KRST.Str("#3") + parent.parent.tableStAmor.DSP.DSP + parent.parent.tableStAmor.StopaOdd._Odsetek.Str("#3.2") + parent.parent.tableStAmor.StopaDoo._Odsetek.Str("#3.2") : "",parent.v_SKRST.Str("#3") + parent.v_DSP + parent.v_ProcOd.Str("#3.2") + parent.v_ProcDo.Str("#3.2"),parent.v_SKRST.Str("#3") + parent.v_DSP,"",parent.P_Modyfikacja? "M" : "C");
        }
        #endregion

        #region Database
        /// <summary>
        /// The filter needs all three keys; its parameters are set in DataInitialize before
        /// ReinitSource.
        /// </summary>
        void InitDatabase()
        {
            tableStAmorLink0.SetFields("Rok,KRST,DSP,StopaOdd,StopaDoo,WspPodwLin,WspPodwDeg");
            tableStAmorLink0.CreateTable();
            tableStAmorLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
            tableStAmorLink0.SetOrder(tableStAmorLink0.GetKey(1, true));

            DataSource0tableStAmor = tableStAmorLink0.GetSource();
        }
        #endregion

        #region Execution
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int rowIndex = 0; RowLoadData(rowIndex); rowIndex++)
            {
                RowInitialize();
                // Write is called the same way in create, update, select and delete mode.
                if (executionControl.IsCreateMode) {
                    tableStAmorLink0.Write();
                }
                if (executionControl.IsUpdateMode) {
                    tableStAmorLink0.Write();
                }
                if (executionControl.IsSelectMode) {
                    tableStAmorLink0.Write();
                }
                if (executionControl.IsDeleteMode) {
                    tableStAmorLink0.Write();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (ProgPlusiInfo_roczne_PROC != null) ProgPlusiInfo_roczne_PROC.Terminate();
        }

        public virtual void CloseForm()
        {
                if (ProgPlusiInfo_roczne_PROC != null) ProgPlusiInfo_roczne_PROC.CloseForm();
        }

        #endregion

        /// <summary>
        /// jkl starts true, so the Esc poll is short-circuited and never called, and whenever
        /// CurrentDataRow is not -1 the method returns false before loading. Example: a first call
        /// with CurrentDataRow -1 loads row 0 and sets it to 0, so the second call returns false
        /// and Run's loop ends.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ret;
            bool jkl = true;
            jkl = jkl || Keyboard.PoolEscKey();
            if (executionControl.CurrentDataRow != -1) 
            {
                if (jkl)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so reaching this line always continues the loop.
            ret = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (ret)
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
        /// RowNumber is not used here; the lookup always goes by key, and only the first matching
        /// row is read.
        /// </summary>
        bool DataInitialize(int RowNumber)
        {
            tableStAmorLink0.ResetIdentity();
            if (DataSource0tableStAmor != null) 
            {
                DataSource0tableStAmor.AddQuery("RokMin",tableStAmorLink0.PrepareRok((decimal)parent.parent.parent.v0_Rok));
                DataSource0tableStAmor.AddQuery("RokMax",tableStAmorLink0.PrepareRok((decimal)parent.parent.parent.v0_Rok));
                DataSource0tableStAmor.AddQuery("KRSTMin",tableStAmorLink0.PrepareKRST((decimal)parent.v_SKRST));
                DataSource0tableStAmor.AddQuery("KRSTMax",tableStAmorLink0.PrepareKRST((decimal)parent.v_SKRST));
                DataSource0tableStAmor.AddQuery("DSPMin",tableStAmorLink0.PrepareDSP(parent.v_DSP));
                DataSource0tableStAmor.AddQuery("DSPMax",tableStAmorLink0.PrepareDSP(parent.v_DSP));
                DataSource0tableStAmor.ReinitSource();
            }
            if (DataSource0tableStAmor != null) 
            {
                if (DataSource0tableStAmor.HasRow(0)) 
                {
                    DataRowView record = DataSource0tableStAmor.ReadRow(0);
                    tableStAmorLink0.ReadIdentity(record);
                    tableStAmorLink0.ReadRok(record);
                    tableStAmorLink0.ReadKRST(record);
                    tableStAmorLink0.ReadDSP(record);
                    tableStAmorLink0.ReadStopaOdd(record);
                    tableStAmorLink0.ReadStopaDoo(record);
                    tableStAmorLink0.ReadWspPodwLin(record);
                    tableStAmorLink0.ReadWspPodwDeg(record);
                }
                else 
                {
                    // New record: the keys come from the top program's year and the parent's KRST
                    // and DSP, and rates and coefficients start at 0 until RowInitialize fills
                    // them.
                    tableStAmorLink0.ResetIdentity();
                    tableStAmorLink0.Rok.Rok = parent.parent.parent.v0_Rok;
                    tableStAmorLink0.KRST.KRST = parent.v_SKRST;
                    tableStAmorLink0.DSP.DSP = parent.v_DSP;
                    tableStAmorLink0.StopaOdd._Odsetek = 0;
                    tableStAmorLink0.StopaDoo._Odsetek = 0;
                    tableStAmorLink0.WspPodwLin.S_Wspolczynnik_podw_ = 0;
                    tableStAmorLink0.WspPodwDeg.S_Wspolczynnik_podw_ = 0;
                }
            }

            return true;
        }
        /// <summary>
        /// Forwards keys to the info child if it was created, and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiInfo_roczne_PROC != null) ProgPlusiInfo_roczne_PROC.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
