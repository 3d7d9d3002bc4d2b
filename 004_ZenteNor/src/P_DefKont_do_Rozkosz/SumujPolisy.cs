/*
 * Adds the Skladka of every AMNKaSTraPolisaNaMce row that matches the parent's year, month, KRST
 * and inventory number onto parent.vSumaPolis. Run pushes its ExecutionControl onto FormStack and
 * has InitDatabase build a filtered, ordered source from the parent's PAR_ values. It then reads
 * rows by index through RowLoadData and DataInitialize until one is missing, and RowInitialize
 * adds each row's premium. Terminate drops the source and the record identity before the control
 * is removed from the stack. vSumaPolis is never reset here, so the sum builds on whatever value
 * the parent already holds.
 */
using System.Data;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.P_DefKont_do_Rozkosz
{
/// <summary>
/// Sumuj polisy: adds the insurance premiums (Skladka) of the asset's policies for the month
/// (AMNKaSTraPolisaNaMce) into the procedure's vSumaPolis, the amount Rozkosz then splits over the
/// cost centres.
/// </summary>
public class SumujPolisy
{

	public ExecutionControl executionControl;
	public FieldStack reflect;

	[ParentProgram(false, true)]
	public P_DefKont_do_Rozkosz parent;

	private DataEngine DataSourcetableAMNKaSTraPolisaNaMce;

	public TableAMNKaSTraPolisaNaMce tableAMNKaSTraPolisaNaMce = new TableAMNKaSTraPolisaNaMce();


	public SumujPolisy()
	{
		RegisterFields();
	}

	public SumujPolisy(P_DefKont_do_Rozkosz parentControl)
	{
		this.parent = parentControl;
		RegisterFields();
	}

	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		tableAMNKaSTraPolisaNaMce.RegisterSkladka(reflect);
	}

	private void ResetDirty()
	{
		tableAMNKaSTraPolisaNaMce.ResetDirty();
	}

	public static SumujPolisy Provide(P_DefKont_do_Rozkosz parentControl)
	{
		return new SumujPolisy(parentControl);
	}

	private void RowInitialize()
	{
		// The premium is added, not assigned: with premiums 120 and 80 on two rows and vSumaPolis
		// at 0 beforehand, the total ends at 200.
		parent.vSumaPolis = parent.vSumaPolis + tableAMNKaSTraPolisaNaMce.Skladka;
	}

	private void InitDatabase()
	{
		tableAMNKaSTraPolisaNaMce.SetFields("Rok,Miesiac,KRST,NrInw,NumerPolisy,Skladka");
		tableAMNKaSTraPolisaNaMce.CreateTable();
		// Each parameter is an equality test, so only policies of exactly that year, month, KRST
		// and inventory number are summed.
		tableAMNKaSTraPolisaNaMce.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
		tableAMNKaSTraPolisaNaMce.SetOrder(tableAMNKaSTraPolisaNaMce.GetKey(1, true));
		DataSourcetableAMNKaSTraPolisaNaMce = tableAMNKaSTraPolisaNaMce.GetSource();
		// When GetSource gives null no parameters are bound, and DataInitialize then returns false
		// at once, so the loop adds nothing.
		if (DataSourcetableAMNKaSTraPolisaNaMce != null)
		{
			DataSourcetableAMNKaSTraPolisaNaMce.AddQuery("RokMin", tableAMNKaSTraPolisaNaMce.PrepareRok(parent.PAR_Rok.Rok));
			DataSourcetableAMNKaSTraPolisaNaMce.AddQuery("MiesiacMin", tableAMNKaSTraPolisaNaMce.PrepareMiesiac(parent.PAR_Mc.Miesiac));
			DataSourcetableAMNKaSTraPolisaNaMce.AddQuery("KRSTMin", tableAMNKaSTraPolisaNaMce.PrepareKRST(parent.PAR_KRST.KRST));
			DataSourcetableAMNKaSTraPolisaNaMce.AddQuery("NrInwMin", tableAMNKaSTraPolisaNaMce.PrepareNrInw(parent.PAR_Nr_Inw.S_Indeks));
			DataSourcetableAMNKaSTraPolisaNaMce.InitSource();
		}
	}

	public virtual void Run()
	{
		executionControl = new ExecutionControl('M', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// Row indexes start at 0 and the loop stops at the first index RowLoadData reports as
		// absent; an empty result leaves vSumaPolis unchanged.
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		{
			RowInitialize();
			executionControl.ApplicationEvents();
		}
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}

	public virtual void Terminate()
	{
		DataSourcetableAMNKaSTraPolisaNaMce = null;
		tableAMNKaSTraPolisaNaMce.ResetIdentity();
	}

	public virtual void CloseForm()
	{
	}

	public virtual bool RowLoadData(int RowNumber)
	{
		// Keys are disabled while the row is read, and ResetDirty marks the freshly read premium
		// as unchanged before control returns.
		executionControl.DisableKeys = true;
		bool result = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		ResetDirty();
		executionControl.DisableKeys = false;
		return result;
	}

	private bool DataInitialize(int RowNumber)
	{
		// The identity is cleared before the availability check, so a failed read leaves no
		// identity of the previous row in the table object.
		tableAMNKaSTraPolisaNaMce.ResetIdentity();
		if (DataSourcetableAMNKaSTraPolisaNaMce == null || !DataSourcetableAMNKaSTraPolisaNaMce.HasRow(RowNumber))
		{
			return false;
		}
		DataRowView row = DataSourcetableAMNKaSTraPolisaNaMce.ReadRow(RowNumber);
		tableAMNKaSTraPolisaNaMce.ReadIdentity(row);
		tableAMNKaSTraPolisaNaMce.ReadSkladka(row);
		return true;
	}

	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}
}
}
