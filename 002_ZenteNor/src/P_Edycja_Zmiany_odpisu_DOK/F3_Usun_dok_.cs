using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
    /// <summary>
    /// Task F3_Usun_dok_ (in no file; written as P_Edycja_Przesuniecie's F3_Usun_dok_ for a
    /// document that is not a whole receipt): F3 and the delete button run it. An object with
    /// individual write-off amounts (method "K") is warned about first; after "Czy na pewno usunąć
    /// dokument?" is answered yes the window is closed confirmed with vs_usun on, so TaskFinalize
    /// deletes the document's operations and gives its number back. The callers read nothing back,
    /// so the answer goes to the window's own vs_usun and vOK.
    /// </summary>
    public class F3_Usun_dok_
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Edycja_Zmiany_odpisu_DOK parent;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public IiTN_decyzja ProgiTN_decyzja;

        public F3_Usun_dok_(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
        }

        public static F3_Usun_dok_ Provide(P_Edycja_Zmiany_odpisu_DOK parentControl)
        {
            return new F3_Usun_dok_(parentControl);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            if (Strings.StrEquals(Strings.STrim(parent.tableDokOper_KOP.MetodaBil.ToUpper()), "K") || Strings.StrEquals(Strings.STrim(parent.tableDokOper_KOP.MetodaPod.ToUpper()), "K"))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Obiekt ma ustalone indywidualne kwoty odpisów.&Po usunięciu dokonaj analizy tych stawek.");
            }
            ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
            ProgiTN_decyzja.Run("Czy na pewno usunąć dokument?", parent.vs_usun);
            if (ProgiTN_decyzja.Odpowiedz)
            {
                parent.vs_usun = true;
                parent.vOK.Tak_Nie_P = true;
                Keyboard.KeyPut(EventDefs.EventClose);
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
