/*
 * Deletes every AMRozKosz row whose Rok and Miesiac match the parent loop's v_Rok and v_Mc. The
 * execution control stays on the form stack only while the delete runs. The values go in as
 * parameters, and only the table name is spliced into the statement, through MakeSafeName.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll
{
/// <summary>
/// Clears the cost allocation (AMRozKosz) of the period the loop is at, before
/// Naprawa_RozKosz_za_miesiac works it out again.
/// </summary>
public class Wyczysc_Rozkosz
{
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[ParentProgram(false, true)]
	public Petla_po_RokMc parent;
	public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();

	public Wyczysc_Rozkosz()
	{
		reflect = new FieldStack(this, false);
	}

	public Wyczysc_Rozkosz(Petla_po_RokMc parentControl)
	{
		this.parent = parentControl;
		reflect = new FieldStack(this, false);
	}

	public static Wyczysc_Rozkosz Provide(Petla_po_RokMc parentControl)
	{
		return new Wyczysc_Rozkosz(parentControl);
	}

	public virtual void Run()
	{
		executionControl = new ExecutionControl('D', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		tableAMRozKosz.CreateTable();
		DataEngine data = new DataEngine(tableAMRozKosz.GetDatabase(), "DELETE FROM " + DataEngine.MakeSafeName(tableAMRozKosz.GetName()) + " WHERE Rok = @Rok AND Miesiac = @Miesiac");
		// This reads parent, so the step needs the constructor that takes Petla_po_RokMc, as
		// Provide uses; the parameterless constructor does not set parent.
		data.AddKnown("Rok", parent.v_Rok.Rok);
		data.AddKnown("Miesiac", parent.v_Mc.Miesiac);
		data.Execute();
		Terminate();
		FormStack.Stack.Remove(executionControl);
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
