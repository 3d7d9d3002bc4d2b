namespace ZenteNor.iTN_decyzja
{

using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

/// <summary>
/// The yes/no question put to the user: Run shows P_Pytanie in the window Okienko_v_2 and returns
/// when it closes; Odpowiedz is then true when the user chose "Tak" (its task Tak sets it), false
/// when "Nie"; Esc leaves the answer passed in, which also chooses the button that has the focus
/// first. P_Flaga_1 and P_Flaga_2 are kept as the callers pass them; the window doesn't
/// read them. Written from its callers (IiTN_decyzja) and its task Tak.
/// </summary>
public class iTN_decyzja : IiTN_decyzja
{
    private const string format_P_Pytanie = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

    public ExecutionControl executionControl;
    public FieldStack reflect;

    public string field_P_Pytanie = Language.ZeroStr("", format_P_Pytanie);
    public bool field_Odpowiedz;
    public bool isDirty_Odpowiedz;
    public bool field_P_Flaga_1;
    public bool field_P_Flaga_2;

    [KMPRuntime.Attribute.ParentProgram(true, true)]
    public object parent;

    public Okienko_v_2 TaskOkienko_v_2;

    public iTN_decyzja() { RegisterFields(); }
    public iTN_decyzja(object parentControl) { parent = parentControl; RegisterFields(); }

    public virtual string P_Pytanie
    {
        get { return field_P_Pytanie; }
        set { field_P_Pytanie = Language.ZeroStr(value, format_P_Pytanie); }
    }

    public virtual bool Odpowiedz
    {
        get { return field_Odpowiedz; }
        set
        {
            if (field_Odpowiedz != value)
            {
                field_Odpowiedz = value;
                isDirty_Odpowiedz = true;
            }
        }
    }

    private void RegisterFields()
    {
        reflect = new FieldStack(this, true);
        reflect.Register("P - Pytanie", null, typeof(string), delegate() { return P_Pytanie; }, delegate(object val) { P_Pytanie = (string)val; }, delegate(object val) { field_P_Pytanie = (string)val; }, delegate() { return false; });
        reflect.Register("Odpowiedz", null, typeof(bool), delegate() { return Odpowiedz; }, delegate(object val) { Odpowiedz = (bool)val; }, delegate(object val) { field_Odpowiedz = (bool)val; }, delegate() { return isDirty_Odpowiedz; });
    }

    public static iTN_decyzja Provide(object parentControl)
    {
        return new iTN_decyzja(parentControl);
    }

    public virtual void Run()
    {
        executionControl = new ExecutionControl('Q', true, true, true, true);
        FormStack.Stack.Add(executionControl);
        TaskOkienko_v_2 = Okienko_v_2.Provide(this);
        TaskOkienko_v_2.Run();
        Terminate();
        FormStack.Stack.Remove(executionControl);
    }

    public virtual void Run(string ParamP_Pytanie)
    {
        field_P_Pytanie = Language.ZeroStr(ParamP_Pytanie, format_P_Pytanie);
        Run();
    }

    public virtual void Run(string ParamP_Pytanie, bool? ParamOdpowiedz)
    {
        field_P_Pytanie = Language.ZeroStr(ParamP_Pytanie, format_P_Pytanie);
        if (ParamOdpowiedz.HasValue) field_Odpowiedz = ParamOdpowiedz.Value;
        Run();
    }

    public virtual void Run(string ParamP_Pytanie, bool? ParamOdpowiedz, bool? ParamP_Flaga_1)
    {
        if (ParamP_Flaga_1.HasValue) field_P_Flaga_1 = ParamP_Flaga_1.Value;
        Run(ParamP_Pytanie, ParamOdpowiedz);
    }

    public virtual void Run(string ParamP_Pytanie, bool? ParamOdpowiedz, bool? ParamP_Flaga_1, bool? ParamP_Flaga_2)
    {
        if (ParamP_Flaga_2.HasValue) field_P_Flaga_2 = ParamP_Flaga_2.Value;
        Run(ParamP_Pytanie, ParamOdpowiedz, ParamP_Flaga_1);
    }

    public virtual void Terminate()
    {
        if (TaskOkienko_v_2 != null) TaskOkienko_v_2.Terminate();
    }

    public virtual void CloseForm()
    {
        if (TaskOkienko_v_2 != null) TaskOkienko_v_2.CloseForm();
    }

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        return TaskOkienko_v_2 != null && TaskOkienko_v_2.ProcessKeys(sendKeyBack);
    }
}
} //end of namespace ZenteNor.iTN_decyzja
