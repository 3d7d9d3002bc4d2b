/*
 * Normalizes a month and year pair: it reads P_Mc and P_Rok, wraps a month below 1 forward by
 * twelve while taking one year off, and writes the result to RET_Mc and RET_Rok. Run pushes an
 * ExecutionControl onto FormStack and loops on RowLoadData, calling RowInitialize for each loaded
 * row before Terminate and removal from the stack. RegisterFields must run in every constructor so
 * the data objects and v-MC are known to the FieldStack, and ResetDirty clears every dirty flag
 * after each row load.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Report;
using RalsaDex;
namespace ZenteNor.PlusiMC_ROK_KALENDARZ_NORM_PROC
{
    public class PlusiMC_ROK_KALENDARZ_NORM_PROC : ZenteNor.AllPrograms.IPlusiMC_ROK_KALENDARZ_NORM_PROC
    {
        #region Fields
        private DataMiesiac data_P_Mc = new DataMiesiac();
        private DataRok data_P_Rok = new DataRok();
        private DataMiesiac data_RET_Mc = new DataMiesiac();
        private DataRok data_RET_Rok = new DataRok();
        private const string format_v_MC = "N##";
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        public int field_v_MC;
        public bool isDirty_v_MC;
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        private EventHandler updateHandler_v_MC;
        public virtual DataMiesiac P_Mc { get { return data_P_Mc; } }
        public virtual DataRok P_Rok { get { return data_P_Rok; } }
        public virtual DataMiesiac RET_Mc { get { return data_RET_Mc; } }
        public virtual DataRok RET_Rok { get { return data_RET_Rok; } }
        public virtual string Formatv_MC { get { return format_v_MC; } }
        /// <summary>
        /// The setter only acts on a real change, so assigning the current value neither marks the
        /// field dirty nor raises eventUpdate_v_MC.
        /// </summary>
        public virtual int v_MC
        {
            get { return field_v_MC; }
            set
            {
                if (field_v_MC != value)
                {
                    field_v_MC = value;
                    isDirty_v_MC = true;
                    if (updateHandler_v_MC != null) updateHandler_v_MC(this, null);
                }
            }
        }
        public virtual string v_MC_String
        {
            get { return KMPRuntime.Lang.Language.Str(v_MC, format_v_MC); }
            set { v_MC = KMPRuntime.Lang.Language.ValInt(value, format_v_MC, null, 0); }
        }
        public event EventHandler eventUpdate_v_MC
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { updateHandler_v_MC += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { updateHandler_v_MC -= value; }
        }
        #endregion
        #region Constructors
        public PlusiMC_ROK_KALENDARZ_NORM_PROC()
        {
            RegisterFields();
        }
        public PlusiMC_ROK_KALENDARZ_NORM_PROC(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        #endregion
        #region Field Registration
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, true);
            data_P_Mc.Register(reflect, "P Mc");
            data_P_Rok.Register(reflect, "P Rok");
            data_RET_Mc.Register(reflect, "RET Mc");
            data_RET_Rok.Register(reflect, "RET Rok");
            // The registration holds two setters: one goes through v_MC and so sets the dirty flag
            // and raises the event, while the other writes field_v_MC directly and does neither.
            reflect.Register("v-MC", null, typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(delegate () { return v_MC; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate (object val) { v_MC = (int)val; }), new KMPRuntime.Lang.FieldStack.SetValue(delegate (object val) { this.field_v_MC = (int)val; }), new KMPRuntime.Lang.FieldStack.IsDirty(delegate () { return this.isDirty_v_MC; }));
        }
        private void ResetDirty()
        {
            P_Mc.isDirty_Miesiac = false;
            P_Rok.isDirty_Rok = false;
            RET_Mc.isDirty_Miesiac = false;
            RET_Rok.isDirty_Rok = false;
            isDirty_v_MC = false;
        }
        #endregion
        public static PlusiMC_ROK_KALENDARZ_NORM_PROC Provide(object parentControl)
        {
            return new PlusiMC_ROK_KALENDARZ_NORM_PROC(parentControl);
        }
        /// <summary>
        /// The month is wrapped only once, so a month from -11 to 0 lands in 1 to 12. For example,
        /// month -2 with year 100 becomes month 10 with year 99. Months above 12 pass through
        /// unchanged.
        /// </summary>
        private void RowInitialize()
        {
            RET_Rok.Rok = P_Rok.Rok;
            v_MC = P_Mc.Miesiac;
            #region Rule
            if (v_MC < 1)
            {
                v_MC = v_MC + 12;
                RET_Rok.Rok = RET_Rok.Rok - 1;
            }
            #endregion
            RET_Mc.Miesiac = v_MC;
            // Month 0 would otherwise become 12 of the previous year; this line restores month 0
            // and the original year, so a zero month is returned as it came in.
            if (P_Mc.Miesiac == 0) { RET_Mc.Miesiac = P_Mc.Miesiac; RET_Rok.Rok = P_Rok.Rok; }
        }
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // The body runs only while RowLoadData returns true, which happens just for the first
            // call and only if CurrentDataRow is -1 at that point.
            for (int i = 0; RowLoadData(i); i++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// A null argument leaves the current value in place. Values are written to the field_
        /// members rather than through the Miesiac and Rok properties.
        /// </summary>
        public virtual void Run(int? ParamP_Mc, int? ParamP_Rok, int? ParamRET_Mc, int? ParamRET_Rok)
        {
            if (ParamP_Mc.HasValue) P_Mc.field_Miesiac = ParamP_Mc.Value;
            if (ParamP_Rok.HasValue) P_Rok.field_Rok = ParamP_Rok.Value;
            if (ParamRET_Mc.HasValue) RET_Mc.field_Miesiac = ParamRET_Mc.Value;
            if (ParamRET_Rok.HasValue) RET_Rok.field_Rok = ParamRET_Rok.Value;
            Run();
        }
        public virtual void Terminate()
        {
            CloseForm();
        }
        public virtual void CloseForm()
        {
        }
        /// <summary>
        /// Keys are disabled while the row loads and re-enabled on every path. Because
        /// CurrentDataRow is set to the row number, the next call sees a value other than -1 and
        /// stops.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result == true)
            {
                // Clearing the flags after loading means only changes made later in the row show
                // as dirty.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Returns true for any row number, so loading never fails at this step.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
