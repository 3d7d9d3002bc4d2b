/*
 * Holds the parameters of an opening-balance card save and, when run, only shows one message and
 * changes nothing. Run with parameters copies the caller's key, month, season and write-off flags
 * into the holders below. The parameterless Run then pushes a new ExecutionControl onto
 * FormStack.Stack. TaskInitialize raises the message through the IPlusiKomunikat_Plus_zabezp_
 * program taken from ClassRepository, then Terminate runs and the control is popped. Nothing here
 * reads the stored values after they are set.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusZapis_kart_BO_PROC
{
    /// <summary>
    /// The save of an opening-balance card (zapis kart BO) that the card editor's KEKopZapiszDoKastra
    /// calls with the card's key and its opening write-offs (IPlusZapis_kart_BO_PROC). What
    /// it writes is described nowhere (no task), so it changes nothing and says so.
    /// </summary>
    public class PlusZapis_kart_BO_PROC : IPlusZapis_kart_BO_PROC
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        /// <summary>
        /// Each holder is created with the object, so the get-only properties below never return
        /// null. Callers change values through the holders' own fields, such as field_Rok or
        /// field_KRST, rather than by replacing the holders.
        /// </summary>
        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();
        private RalsaDex.DataRok data_PAR_Rok = new RalsaDex.DataRok();
        private RalsaDex.DataMiesiac data_PAR_Mc = new RalsaDex.DataMiesiac();
        private RalsaDex.DataKRST data_PAR_KRST = new RalsaDex.DataKRST();
        private RalsaDex.DataS_Indeks data_PAR_NrInw = new RalsaDex.DataS_Indeks();
        private RalsaDex.DataTak_Nie_P data_PAR_OdpisBil_BMC = new RalsaDex.DataTak_Nie_P();
        private RalsaDex.DataTak_Nie_P data_PAR_OdpisPod_BMC = new RalsaDex.DataTak_Nie_P();
        public virtual RalsaDex.DataRok PAR_Rok_S { get { return data_PAR_Rok_S; } }
        public virtual RalsaDex.DataRok PAR_Rok { get { return data_PAR_Rok; } }
        public virtual RalsaDex.DataMiesiac PAR_Mc { get { return data_PAR_Mc; } }
        public virtual RalsaDex.DataKRST PAR_KRST { get { return data_PAR_KRST; } }
        public virtual RalsaDex.DataS_Indeks PAR_NrInw { get { return data_PAR_NrInw; } }
        /// <summary>
        /// A plain settable string rather than a holder, normalised through Language.ZeroStr with
        /// the same mask that Run(...) uses for it.
        /// </summary>
        public virtual string PAR_MiesSez { get; set; } = Language.ZeroStr("", "XXXXXXXXXXXX");
        public virtual RalsaDex.DataTak_Nie_P PAR_OdpisBil_BMC { get { return data_PAR_OdpisBil_BMC; } }
        public virtual RalsaDex.DataTak_Nie_P PAR_OdpisPod_BMC { get { return data_PAR_OdpisPod_BMC; } }


        public PlusZapis_kart_BO_PROC() { RegisterFields(); }

        public PlusZapis_kart_BO_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            // Only the FieldStack is created; none of the parameters are registered on it, unlike
            // in PlusiAnaliza_symbolu_PROC.
            reflect = new FieldStack(this, true);
        }

        public static PlusZapis_kart_BO_PROC Provide(object parentControl)
        {
            return new PlusZapis_kart_BO_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // The message program is provided with this object as its parent and run at once; this
            // call is the whole effect of the save.
            ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("Zapis kart BO: działanie nie jest opisane w tej wersji programu, nic nie zmieniono", true);
        }

        public virtual void Run()
        {
            // A fresh control is made for every run, added to FormStack.Stack before the work and
            // removed after Terminate, so the stack is back to its earlier depth when Run returns
            // normally.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// The card's key, season months and opening write-off flags as the card editors pass them;
        /// null leaves a value as it is. They come back unchanged.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamPAR_KRST, string ParamPAR_NrInw, string ParamPAR_MiesSez, bool? ParamPAR_OdpisBil_BMC, bool? ParamPAR_OdpisPod_BMC)
        {
            if (ParamPAR_Rok_S.HasValue) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            if (ParamPAR_Rok.HasValue) PAR_Rok.field_Rok = ParamPAR_Rok.Value;
            if (ParamPAR_Mc.HasValue) PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
            if (ParamPAR_KRST.HasValue) PAR_KRST.field_KRST = ParamPAR_KRST.Value;
            // PAR_NrInw and PAR_MiesSez have no null check, so they are always overwritten, and a
            // null argument is handed to Language.ZeroStr as it is.
            PAR_NrInw.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
            PAR_MiesSez = Language.ZeroStr(ParamPAR_MiesSez, "XXXXXXXXXXXX");
            if (ParamPAR_OdpisBil_BMC.HasValue) PAR_OdpisBil_BMC.field_Tak_Nie_P = ParamPAR_OdpisBil_BMC.Value;
            if (ParamPAR_OdpisPod_BMC.HasValue) PAR_OdpisPod_BMC.field_Tak_Nie_P = ParamPAR_OdpisPod_BMC.Value;
            // All values are stored before Run starts, and Run itself does not read them.
            Run();
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
