/*
 * Walks the RozKoszDodZd rows that match the run's period and KRST, optionally limited to one
 * inventory number, and applies the runtime's insert, update or delete to each. Afterwards it may
 * start Rozdziel_Nowy_1. Rozdz_dod_KOP runs it from TaskInitialize, before that task opens its own
 * table. Year and month come from the top program's tablePrzekazywanieLink13, while KRST and
 * inventory number come from its v_KRST and v_NrInw. When the loop ends, TaskFinalize starts
 * Rozdziel_Nowy_1 only if that transfer record's WskZmianyOdpisu flag is set.
 */
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Drawing.Printing;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.DordeTo_z_kopii_MILARO;

namespace ZenteNor.DordeTo_z_kopii_MILARO {
public class Rozdzielnik_Kasuj_1
{
	public ExecutionControl executionControl;
	public FieldStack reflect;

	/// <summary>
	/// parent.parent is DordeTo_z_kopii_MILARO, the source of every filter value and of the flag
	/// read in TaskFinalize.
	/// </summary>
	[ParentProgram(false, true)] public Rozdz_dod_KOP parent;

	public RalsaDex.TableRozKoszDodZd tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd();
	public DataEngine DataSourcetableRozKoszDodZd;

	/// <summary>
	/// Null unless TaskFinalize found the flag set, which is why Terminate, CloseForm and
	/// ProcessKeys check it.
	/// </summary>
	public Rozdziel_Nowy_1 TaskRozdziel_Nowy_1;

	public Rozdzielnik_Kasuj_1() 
	{
		RegisterFields();
	}

	public Rozdzielnik_Kasuj_1(Rozdz_dod_KOP parentControl) 
	{
		parent = parentControl; 
		RegisterFields();
	}

	private void RegisterFields() 
	{
		reflect = new FieldStack(this, false);

		tableRozKoszDodZd.RegisterRok(reflect);
		tableRozKoszDodZd.RegisterMiesiac(reflect);
		tableRozKoszDodZd.RegisterKRST(reflect);
		tableRozKoszDodZd.RegisterNrInw(reflect);
		// NrKol is registered here as well, unlike in Rozdziel_Nowy_1, and DataInitialize reads
		// it.
		tableRozKoszDodZd.RegisterNrKol(reflect);
	}

	private void ResetDirty() 
	{
		tableRozKoszDodZd.ResetDirty();
	}

	public static Rozdzielnik_Kasuj_1 Provide(Rozdz_dod_KOP parentControl)
	{
		return new Rozdzielnik_Kasuj_1(parentControl);
	}

	/// <summary>
	/// Runs after the row loop and before Terminate, so the child starts only once this task's
	/// table work is done; with WskZmianyOdpisu false, no child is created.
	/// </summary>
	private void TaskFinalize()
	{
		if (parent.parent.tablePrzekazywanieLink13.WskZmianyOdpisu) {
			TaskRozdziel_Nowy_1 = Rozdziel_Nowy_1.Provide(this);
			TaskRozdziel_Nowy_1.Run();
		}
	}

	private void InitDatabase() 
	{
		executionControl.RestoreCurrentMode();

		// SyZak and SyStan are selected but not copied into the buffer by DataInitialize.
		tableRozKoszDodZd.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan");
		tableRozKoszDodZd.CreateTable();

		// Has the same shape as in Rozdziel_Nowy_1: exact year, month and KRST, plus an NrInw test
		// that is skipped when @NrInwMinOption equals 1.
		tableRozKoszDodZd.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");

		tableRozKoszDodZd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKoszDodZd.GetKey(1, true));
		DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource(); 

		if (DataSourcetableRozKoszDodZd != null) {
		DataSourcetableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZd.PrepareRok((decimal) (parent.parent.tablePrzekazywanieLink13.Rok.Rok))); 
		DataSourcetableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZd.PrepareRok((decimal) (parent.parent.tablePrzekazywanieLink13.Rok.Rok))); 
		DataSourcetableRozKoszDodZd.AddQuery("MiesiacMin", tableRozKoszDodZd.PrepareMiesiac((decimal) (parent.parent.tablePrzekazywanieLink13.Mc.Miesiac))); 
		DataSourcetableRozKoszDodZd.AddQuery("MiesiacMax", tableRozKoszDodZd.PrepareMiesiac((decimal) (parent.parent.tablePrzekazywanieLink13.Mc.Miesiac))); 
		// KRST and NrInw come from the top program's v_KRST and v_NrInw, not from
		// tableINFODOKLink25 as in Rozdziel_Nowy_1, so the two tasks can filter on different
		// values.
		DataSourcetableRozKoszDodZd.AddQuery("KRSTMin", tableRozKoszDodZd.PrepareKRST((decimal) (parent.parent.v_KRST.KRST))); 
		DataSourcetableRozKoszDodZd.AddQuery("KRSTMax", tableRozKoszDodZd.PrepareKRST((decimal) (parent.parent.v_KRST.KRST))); 
		DataSourcetableRozKoszDodZd.AddOption("NrInwMin", tableRozKoszDodZd.PrepareNrInw(parent.parent.v_NrInw.S_Indeks)); 
		DataSourcetableRozKoszDodZd.AddOption("NrInwMax", tableRozKoszDodZd.PrepareNrInw(parent.parent.v_NrInw.S_Indeks)); 
		DataSourcetableRozKoszDodZd.InitSource(); ;
		}
	}

	/// <summary>
	/// The order matters: table work for all rows, then TaskFinalize may start the child, then
	/// Terminate, then the control is removed from FormStack.
	/// </summary>
	public virtual void Run() 
	{
		executionControl = new ExecutionControl('D', true, true, true, true); 
		FormStack.Stack.Add(executionControl);

		InitDatabase();

		// Ends at the first RowNumber whose load fails; with no source or no matching rows nothing
		// is processed, yet TaskFinalize still runs.
		for(int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
		{
			if (executionControl.IsCreateMode) {
				tableRozKoszDodZd.Insert();
			}
			if (executionControl.IsUpdateMode) {
				tableRozKoszDodZd.Update();
			}
			if (executionControl.IsDeleteMode) {
				tableRozKoszDodZd.Delete();
			}

			executionControl.ApplicationEvents();
		}

		TaskFinalize();
		Terminate();

		FormStack.Stack.Remove(executionControl);
	}

	public virtual void Terminate() 
	{
		if (TaskRozdziel_Nowy_1 != null) { TaskRozdziel_Nowy_1.Terminate(); }
	}

	public virtual void CloseForm() 
	{
		if (TaskRozdziel_Nowy_1 != null) { TaskRozdziel_Nowy_1.CloseForm(); }
	}

	/// <summary>
	/// Keys are disabled during the load, CurrentDataRow is updated even on failure, and dirty
	/// flags are cleared in both outcomes.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) 
	{
		bool result;

		executionControl.DisableKeys = true;

		result = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;

		if (result) {
			this.ResetDirty();
			executionControl.DisableKeys = false;
			return(true);
		}
		else {
			this.ResetDirty();
			executionControl.DisableKeys = false;
	        return(false);
		}
	}

	/// <summary>
	/// Outside create mode it returns false when the source is missing or has no row at RowNumber,
	/// and otherwise copies the identity and five columns. In create mode it resets those five to
	/// zero or empty and returns true.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
		DataRowView dataRow;

		if (!executionControl.IsCreateMode) 
		{
			tableRozKoszDodZd.ResetIdentity();
			if (DataSourcetableRozKoszDodZd == null) { return(false); }
			if (!DataSourcetableRozKoszDodZd.HasRow(RowNumber)) { return(false); } 

			dataRow = DataSourcetableRozKoszDodZd.ReadRow(RowNumber); 
			tableRozKoszDodZd.ReadIdentity(dataRow);
			tableRozKoszDodZd.ReadRok(dataRow);
			tableRozKoszDodZd.ReadMiesiac(dataRow);
			tableRozKoszDodZd.ReadKRST(dataRow);
			tableRozKoszDodZd.ReadNrInw(dataRow);
			tableRozKoszDodZd.ReadNrKol(dataRow);
		}
		else 
		{
			tableRozKoszDodZd.ResetIdentity();
			tableRozKoszDodZd.Rok.Rok = 0;
			tableRozKoszDodZd.Miesiac.Miesiac = 0;
			tableRozKoszDodZd.KRST.KRST = 0;
			tableRozKoszDodZd.NrInw.S_Indeks = "";
			tableRozKoszDodZd.NrKol.Numer = 0;
		}

		return(true);
	}

	/// <summary>
	/// Forwards to the child only if it was created; the result is always false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) 
	{
		if (TaskRozdziel_Nowy_1 != null) { TaskRozdziel_Nowy_1.ProcessKeys(sendKeyBack); }
		return(false);	
	}

}

} // End of name space
