/*
 * Selects RozKoszDodZd rows for one year, month and KRST, optionally narrowed to one inventory
 * number, and applies the runtime's insert, update or delete to each row. Rozdzielnik_Kasuj_1
 * starts it from its TaskFinalize, and it takes its filter values from three levels up: year and
 * month from tablePrzekazywanieLink13, KRST and NrInw from tableINFODOKLink25. Run pushes its own
 * ExecutionControl onto FormStack, opens the filtered source, walks it row by row, then removes
 * the control. It has no child tasks, so Terminate, CloseForm and ProcessKeys do nothing of note.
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
public class Rozdziel_Nowy_1
{
	public ExecutionControl executionControl;
	public FieldStack reflect;

	/// <summary>
	/// parent.parent.parent walks from this task's parent, through Rozdz_dod_KOP, to
	/// DordeTo_z_kopii_MILARO; InitDatabase reads its filter values from there.
	/// </summary>
	[ParentProgram(false, true)] public Rozdzielnik_Kasuj_1 parent;

	/// <summary>
	/// Buffer for the current row; DataInitialize fills it, and the mode-driven Insert, Update or
	/// Delete in Run act on it.
	/// </summary>
	public RalsaDex.TableRozKoszDodZd tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd();
	public DataEngine DataSourcetableRozKoszDodZd;

	public Rozdziel_Nowy_1() 
	{
		RegisterFields();
	}

	public Rozdziel_Nowy_1(Rozdzielnik_Kasuj_1 parentControl) 
	{
		parent = parentControl; 
		RegisterFields();
	}

	/// <summary>
	/// Registers only Rok, Miesiac, KRST and NrInw, matching the columns DataInitialize reads.
	/// </summary>
	private void RegisterFields() 
	{
		reflect = new FieldStack(this, false);

		tableRozKoszDodZd.RegisterRok(reflect);
		tableRozKoszDodZd.RegisterMiesiac(reflect);
		tableRozKoszDodZd.RegisterKRST(reflect);
		tableRozKoszDodZd.RegisterNrInw(reflect);
	}

	private void ResetDirty() 
	{
		tableRozKoszDodZd.ResetDirty();
	}

	public static Rozdziel_Nowy_1 Provide(Rozdzielnik_Kasuj_1 parentControl)
	{
		return new Rozdziel_Nowy_1(parentControl);
	}

	private void InitDatabase() 
	{
		executionControl.RestoreCurrentMode();

		// SyZak, SyStan and NrKol are selected too, but DataInitialize copies only the four
		// registered columns into the buffer.
		tableRozKoszDodZd.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,NrKol");
		tableRozKoszDodZd.CreateTable();

		// Only the Min parameters appear in the filter; when @NrInwMinOption equals 1, the NrInw
		// test is dropped and every inventory number for the given year, month and KRST matches.
		tableRozKoszDodZd.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");

		tableRozKoszDodZd.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKoszDodZd.GetKey(1, true));
		DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource(); 

		if (DataSourcetableRozKoszDodZd != null) {
		// Each value is cast to decimal before the Prepare call; Min and Max receive the same
		// value, so each key is matched exactly.
		DataSourcetableRozKoszDodZd.AddQuery("RokMin", tableRozKoszDodZd.PrepareRok((decimal) (parent.parent.parent.tablePrzekazywanieLink13.Rok.Rok))); 
		DataSourcetableRozKoszDodZd.AddQuery("RokMax", tableRozKoszDodZd.PrepareRok((decimal) (parent.parent.parent.tablePrzekazywanieLink13.Rok.Rok))); 
		DataSourcetableRozKoszDodZd.AddQuery("MiesiacMin", tableRozKoszDodZd.PrepareMiesiac((decimal) (parent.parent.parent.tablePrzekazywanieLink13.Mc.Miesiac))); 
		DataSourcetableRozKoszDodZd.AddQuery("MiesiacMax", tableRozKoszDodZd.PrepareMiesiac((decimal) (parent.parent.parent.tablePrzekazywanieLink13.Mc.Miesiac))); 
		DataSourcetableRozKoszDodZd.AddQuery("KRSTMin", tableRozKoszDodZd.PrepareKRST((decimal) (parent.parent.parent.tableINFODOKLink25.KRST))); 
		DataSourcetableRozKoszDodZd.AddQuery("KRSTMax", tableRozKoszDodZd.PrepareKRST((decimal) (parent.parent.parent.tableINFODOKLink25.KRST))); 
		// NrInw is added with AddOption rather than AddQuery, unlike the three exact keys above.
		DataSourcetableRozKoszDodZd.AddOption("NrInwMin", tableRozKoszDodZd.PrepareNrInw(parent.parent.parent.tableINFODOKLink25.NrInw)); 
		DataSourcetableRozKoszDodZd.AddOption("NrInwMax", tableRozKoszDodZd.PrepareNrInw(parent.parent.parent.tableINFODOKLink25.NrInw)); 
		DataSourcetableRozKoszDodZd.InitSource(); ;
		}
	}

	/// <summary>
	/// Has no initialize or finalize step: it only opens the source, runs the mode-driven operation
	/// on each loaded row and removes its control.
	/// </summary>
	public virtual void Run() 
	{
		executionControl = new ExecutionControl('D', true, true, true, true); 
		FormStack.Stack.Add(executionControl);

		InitDatabase();

		// Stops at the first row number for which RowLoadData returns false.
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

		Terminate();

		FormStack.Stack.Remove(executionControl);
	}

	public virtual void Terminate() 
	{
	}

	public virtual void CloseForm() 
	{
	}

	/// <summary>
	/// Keys are off while loading, CurrentDataRow is set even on failure, and dirty flags are
	/// cleared either way.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) 
	{
		executionControl.DisableKeys = true;

		bool result = DataInitialize(RowNumber);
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
	/// Outside create mode it returns false when there is no source or no row at RowNumber; in
	/// create mode it resets the four key fields to zero or empty and returns true.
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
		}
		else 
		{
			tableRozKoszDodZd.ResetIdentity();
			tableRozKoszDodZd.Rok.Rok = 0;
			tableRozKoszDodZd.Miesiac.Miesiac = 0;
			tableRozKoszDodZd.KRST.KRST = 0;
			tableRozKoszDodZd.NrInw.S_Indeks = "";
		}

		return(true);
	}

	/// <summary>
	/// There are no child tasks to forward to; always returns false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) 
	{
		return(false);	
	}

}

} // End of name space
