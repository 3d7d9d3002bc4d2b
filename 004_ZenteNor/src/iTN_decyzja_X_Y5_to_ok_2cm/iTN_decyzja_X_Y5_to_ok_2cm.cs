namespace ZenteNor.iTN_decyzja_X_Y5_to_ok_2cm
{

using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

/// <summary>
/// The yes/no question of iTN_decyzja in its second window: Run shows P_Pytanie in Okienko_v_2 and
/// returns when it closes; P_Odpowiedz is then what the tasks Tak and Nie answered (true, false), or
/// as it was when Esc closed the window. The answer passed in chooses the button that has the focus
/// first. Written from its caller (IiTN_decyzja_X_Y5_to_ok_2cm) and its tasks Tak and Nie.
/// </summary>
public class iTN_decyzja_X_Y5_to_ok_2cm : IiTN_decyzja_X_Y5_to_ok_2cm
{
    private const string format_P_Pytanie = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

    public ExecutionControl executionControl;
    public FieldStack reflect;

    public string field_P_Pytanie = Language.ZeroStr("", format_P_Pytanie);
    public bool field_P_Odpowiedz;
    public bool isDirty_P_Odpowiedz;

    [KMPRuntime.Attribute.ParentProgram(true, true)]
    public object parent;

    public Okienko_v_2 TaskOkienko_v_2;

    public iTN_decyzja_X_Y5_to_ok_2cm() { RegisterFields(); }
    public iTN_decyzja_X_Y5_to_ok_2cm(object parentControl) { parent = parentControl; RegisterFields(); }

    public virtual string P_Pytanie
    {
        get { return field_P_Pytanie; }
        set { field_P_Pytanie = Language.ZeroStr(value, format_P_Pytanie); }
    }

    public virtual bool P_Odpowiedz
    {
        get { return field_P_Odpowiedz; }
        set
        {
            if (field_P_Odpowiedz != value)
            {
                field_P_Odpowiedz = value;
                isDirty_P_Odpowiedz = true;
            }
        }
    }

    private void RegisterFields()
    {
        reflect = new FieldStack(this, true);
        reflect.Register("P - Pytanie", null, typeof(string), delegate() { return P_Pytanie; }, delegate(object val) { P_Pytanie = (string)val; }, delegate(object val) { field_P_Pytanie = (string)val; }, delegate() { return false; });
        reflect.Register("P - Odpowiedz", null, typeof(bool), delegate() { return P_Odpowiedz; }, delegate(object val) { P_Odpowiedz = (bool)val; }, delegate(object val) { field_P_Odpowiedz = (bool)val; }, delegate() { return isDirty_P_Odpowiedz; });
    }

    public static iTN_decyzja_X_Y5_to_ok_2cm Provide(object parentControl)
    {
        return new iTN_decyzja_X_Y5_to_ok_2cm(parentControl);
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
        if (ParamOdpowiedz.HasValue) field_P_Odpowiedz = ParamOdpowiedz.Value;
        Run();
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
} //end of namespace ZenteNor.iTN_decyzja_X_Y5_to_ok_2cm
