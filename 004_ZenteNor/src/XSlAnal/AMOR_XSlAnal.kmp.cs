/*
 * Calls the external user function MELVONIAMagic.SlAnalHelpSQL with a pipe-separated argument
 * built from the parent XSlAnal's PAR_SySlow and RET_SlAnal. When the answer starts with OK, it
 * writes a code and a name cut from that answer back into the parent's RET_SlAnal and
 * RET_SlAnalNazwa. All of this happens in TaskInitialize, which Run calls before a row loop whose
 * body never executes. For the user INFRA, the call text and then the answer are passed to an
 * IPlusiKomunikat_Plus_zabezp_ program, whose P_Pytanie replaces the answer. Terminate, CloseForm
 * and ProcessKeys forward to that program only when it was created.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using ZenteNor.AllPrograms;

namespace ZenteNor.XSlAnal
{
    public class XSlKth_Obsluga  
    {
        /// <summary>
        /// Mask passed to Language.ZeroStr for every value stored in vWynik.
        /// </summary>
        private const string format_vWynik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public ExecutionControl executionControl = null;
        public FieldStack reflect = null;
        public string field_vWynik = Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public bool isDirty_vWynik;
        [ParentProgram(false,true)]
        public XSlAnal parent = null;
        /// <summary>
        /// Assigned only in TaskInitialize for the INFRA user and null otherwise; the null checks
        /// in Terminate, CloseForm and ProcessKeys depend on this.
        /// </summary>
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        public XSlKth_Obsluga()
        {
            RegisterFields();
        }

        public XSlKth_Obsluga(XSlAnal parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual string FormatvWynik
        {
            get {
                return format_vWynik;
            }
        }
        /// <summary>
        /// The setter normalizes the value with ZeroStr and the mask before comparing and storing
        /// it, so two inputs that normalize alike do not mark it dirty or raise the event.
        /// </summary>
        public virtual string vWynik
        {
            get {
                return field_vWynik;
            }
            set {
                if (field_vWynik != Language.ZeroStr(value,format_vWynik)) {
                    field_vWynik = Language.ZeroStr(value,format_vWynik);
                    isDirty_vWynik = true;
                    if (handlerUpdate_vWynik != null) {handlerUpdate_vWynik(this, null);}
                }
            }
        }
        private EventHandler handlerUpdate_vWynik;
        public event EventHandler eventUpdate_vWynik {
            add { handlerUpdate_vWynik += value; }
            remove { handlerUpdate_vWynik -= value; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this,false);
            reflect.Register("vWynik",null,typeof(string), delegate() { return vWynik; }, delegate(object val) { vWynik = (string)val; }, delegate(object val) { field_vWynik = (string)val; }, delegate() { return isDirty_vWynik; });
        }
        private void ResetDirty()
        {
            isDirty_vWynik = false;
        }

        public static XSlKth_Obsluga Provide(XSlAnal parentControl)
        {
            return new XSlKth_Obsluga(parentControl);
        }
        /// <summary>
        /// Dereferences parent, so the object must be built with a parent, as Provide does; the
        /// parameterless constructor leaves parent null.
        /// </summary>
        private void TaskInitialize()
        {
            // The user name is upper-cased before the comparison, so any casing of INFRA takes
            // this branch.
            if (Strings.StrEquals(Users.User(0).ToUpper(),"INFRA"))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                IPlusiKomunikat_Plus_zabezp_ by = ProgPlusiKomunikat_Plus_zabezp_;
                // The text passed here is the function name followed by the same argument that the
                // call below uses.
                string[] a = new string[]{"MELVONIAMagic.SlAnalHelpSQL - AMOR|FKDIR|" , Strings.SSubstring(parent.PAR_SySlow,2,1) , "|" , parent.RET_SlAnal , "|FK - Słownik dostawców|T|T"};
                by.Run(String.Concat(a));
            }
            // The current parent.RET_SlAnal is part of the argument, so the existing code is sent
            // along and may be replaced below.
            vWynik = (string)External.ExecuteUserFunction("MELVONIAMagic.SlAnalHelpSQL",new object[]{"AMOR|FKDIR|" + Strings.SSubstring(parent.PAR_SySlow,2,1) + "|" + parent.RET_SlAnal + "|FK - Słownik dostawców|T|T"});
            if (Strings.StrEquals(Users.User(0).ToUpper(),"INFRA"))
            {
                // The reference is obtained from the repository again, overwriting the one stored
                // above, and the forwarding methods then reach only this one.
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run(vWynik);
                // For INFRA the parsed answer is P_Pytanie, not the function's own result.
                vWynik = ProgPlusiKomunikat_Plus_zabezp_.P_Pytanie;
            }
            // Without the OK prefix, the parent's values are left unchanged; otherwise the code is
            // taken with SSubstring at 4,7 and the name at 11,30.
            if (Strings.StrEquals(Strings.SSubstring(vWynik,1,2),"OK"))
            {
                parent.RET_SlAnal = Strings.SSubstring(vWynik,4,7);
                parent.RET_SlAnalNazwa = Strings.SSubstring(vWynik,11,30);
            }
        }
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M',true,false,false,false);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // RowLoadData returns false on its first call, so ApplicationEvents is never reached
            // here.
            for (int RowCounter = 0;RowLoadData(RowCounter);RowCounter++)
            {
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            if (ProgPlusiKomunikat_Plus_zabezp_!=null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
        }
        public virtual void CloseForm()
        {
            if (ProgPlusiKomunikat_Plus_zabezp_!=null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool a = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // With b true, the || short-circuits and a && !b is false, so every call returns false
            // after running DataInitialize and recording the row number.
            bool b = true;
            b=b || Keyboard.PoolEscKey();
            if (a && !b)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        public virtual bool DataInitialize(int RowNumber)
        {
            return true;
        }
        /// <summary>
        /// Forwards the key to the message program when it exists, but returns false either way.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiKomunikat_Plus_zabezp_!=null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
