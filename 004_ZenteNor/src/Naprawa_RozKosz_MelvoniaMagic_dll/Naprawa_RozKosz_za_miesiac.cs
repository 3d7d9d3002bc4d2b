/*
 * Runs the repair of one year and month through whatever INaprawa_RozKosz_za_miesiac the class
 * repository supplies. Run(int?, int?) stores any non-null argument and then calls Run. Run pushes
 * an execution control on the form stack, hands the inner program the held year and month, copies
 * its PARRok and PARMiesiac back, ends it and pops the control. The inner program is kept so that
 * Terminate, CloseForm and ProcessKeys can reach it; each does nothing until Run has supplied one.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll
{
/// <summary>
/// Works out the cost allocation of one period again: the loop's step of the procedure
/// Naprawa_RozKosz_za_miesiac, reached by its contract with the year and month, so it runs the
/// repair without asking; the period it ends with comes back in PAR_Rok and PAR_M_c.
/// </summary>
public class Naprawa_RozKosz_za_miesiac
{
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[ParentProgram(false, true)]
	public Petla_po_RokMc parent;
	public INaprawa_RozKosz_za_miesiac ProgNaprawa_RozKosz_za_miesiac;
	private DataRok data_PAR_Rok = new DataRok();
	private DataMiesiac data_PAR_M_c = new DataMiesiac();

	public Naprawa_RozKosz_za_miesiac()
	{
		RegisterFields();
	}

	public Naprawa_RozKosz_za_miesiac(Petla_po_RokMc parentControl)
	{
		this.parent = parentControl;
		RegisterFields();
	}

	public virtual DataRok PAR_Rok
	{
		get { return data_PAR_Rok; }
	}

	public virtual DataMiesiac PAR_M_c
	{
		get { return data_PAR_M_c; }
	}

	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		data_PAR_Rok.Register(reflect, "PAR Rok");
		data_PAR_M_c.Register(reflect, "PAR M-c");
	}

	public static Naprawa_RozKosz_za_miesiac Provide(Petla_po_RokMc parentControl)
	{
		return new Naprawa_RozKosz_za_miesiac(parentControl);
	}

	public virtual void Run()
	{
		executionControl = new ExecutionControl('Q', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		ProgNaprawa_RozKosz_za_miesiac = ClassRepository.Repository.Provide<INaprawa_RozKosz_za_miesiac>(this);
		ProgNaprawa_RozKosz_za_miesiac.Run(PAR_Rok.Rok, PAR_M_c.Miesiac);
		PAR_Rok.Rok = ProgNaprawa_RozKosz_za_miesiac.PARRok;
		PAR_M_c.Miesiac = ProgNaprawa_RozKosz_za_miesiac.PARMiesiac;
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}

	public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_M_c)
	{
		// A null argument leaves that field as it is, so Run(null, null) repeats the period
		// already held.
		if (ParamPAR_Rok != null)
			PAR_Rok.field_Rok = (int)ParamPAR_Rok;
		if (ParamPAR_M_c != null)
			PAR_M_c.field_Miesiac = (int)ParamPAR_M_c;
		Run();
	}

	public virtual void Terminate()
	{
		if (ProgNaprawa_RozKosz_za_miesiac != null)
			ProgNaprawa_RozKosz_za_miesiac.Terminate();
	}

	public virtual void CloseForm()
	{
		if (ProgNaprawa_RozKosz_za_miesiac != null)
			ProgNaprawa_RozKosz_za_miesiac.CloseForm();
	}

	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		if (ProgNaprawa_RozKosz_za_miesiac != null)
			ProgNaprawa_RozKosz_za_miesiac.ProcessKeys(sendKeyBack);
		// The inner program's answer is discarded; this always returns false.
		return false;
	}
}
}
