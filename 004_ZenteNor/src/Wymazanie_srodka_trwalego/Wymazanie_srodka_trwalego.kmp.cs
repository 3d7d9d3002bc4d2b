/*
 * Six classes each walk the rows of one table that match the parent program's year (parent.vRok),
 * KRST value (parent.vKRST.KRST) and NrInw value (parent.vNrInw.S_Indeks). For each row they call
 * Insert, Update or Delete, depending on the mode flags their ExecutionControl reports. Run is the
 * entry point: it creates the ExecutionControl and pushes it on FormStack, then InitDatabase
 * builds the filtered, ordered source and binds the parent's values, and a loop calls RowLoadData
 * with rising row numbers until it returns false. The classes differ only in table type, selected
 * columns, year column name (Rok or RokS) and default sort key. All read their filter values from
 * the same parent, and each keeps its other state in its own fields.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Attribute = KMPRuntime.Attribute;

namespace ZenteNor.Wymazanie_srodka_trwalego
{
/// <summary>
/// Processes the matching rows of tableDefKontMPK. Build it with a parent, directly or through
/// Provide, before calling Run.
/// </summary>
public class DefKontMPK
{
	/// <summary>
	/// Created anew by every Run call and null before that, so InitDatabase, RowLoadData and
	/// DataInitialize can only work once Run has set it.
	/// </summary>
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[Attribute::ParentProgram(false, true)]
	public Wymazanie_srodka_trwalego parent;
	/// <summary>
	/// Set by InitDatabase from GetSource and may be null. In that case no parameters are bound,
	/// and DataInitialize reports no rows outside create mode.
	/// </summary>
	public DataEngine DataSourcetableDefKontMPK;
	public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK();
	/// <summary>
	/// Leaves parent unassigned. InitDatabase dereferences parent, so parent has to be set before
	/// Run.
	/// </summary>
	public DefKontMPK()
	{
		RegisterFields();
	}
	public DefKontMPK(Wymazanie_srodka_trwalego parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}
	private void RegisterFields()
	{
		// SetFields later selects five columns, but only Rok, KRST and NrInw are registered here
		// and read per row.
		reflect = new FieldStack(this, false);
		tableDefKontMPK.RegisterRok(reflect);
		tableDefKontMPK.RegisterKRST(reflect);
		tableDefKontMPK.RegisterNrInw(reflect);
	}
	private void ResetDirty()
	{
		tableDefKontMPK.ResetDirty();
	}
	public static DefKontMPK Provide(Wymazanie_srodka_trwalego parentControl)
	{
		return new DefKontMPK(parentControl);
	}
	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode();
		tableDefKontMPK.SetFields("Rok,KRST,NrInw,Mies,NrKol");
		tableDefKontMPK.CreateTable();
		// Rows must match the parent's year and KRST exactly. The NrInw comparison is bypassed
		// when @NrInwMinOption equals 1, so one filter serves both a single NrInw and all of them.
		tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		// A custom sort held by the ExecutionControl takes precedence; otherwise GetKey(2, true)
		// supplies the order.
		tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(2, true));
		DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
		if (DataSourcetableDefKontMPK != null)
		{
			// Min and Max receive the same value, so each range is one year and one KRST; only the
			// Min names appear in the filter text.
			DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.vRok));
			DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.vRok));
			DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST(parent.vKRST.KRST));
			DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST(parent.vKRST.KRST));
			// NrInw is bound through AddOption rather than AddQuery; the filter's @NrInwMinOption
			// test is what lets the NrInw comparison be skipped.
			DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.vNrInw.S_Indeks));
			DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.vNrInw.S_Indeks));
			// InitSource runs last, after every parameter has been added.
			DataSourcetableDefKontMPK.InitSource();
		}
	}
	public virtual void Run()
	{
		// The control must exist before InitDatabase, which reads IsCustomSort and CustomSort from
		// it.
		executionControl = new ExecutionControl('D', true, true, true, true);
		// Stays on the shared FormStack for the whole loop and is removed only after Terminate.
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// Row numbers start at 0 and rise by one. With three matching rows, rows 0 to 2 are
		// processed, then RowLoadData(3) returns false because HasRow fails. An Escape key press
		// also ends the loop.
		for (int row = 0; RowLoadData(row); row++)
		{ 
			// The three mode checks are separate ifs. If several flags are set, the row receives
			// each matching operation in the order Insert, Update, Delete.
			if (executionControl.IsCreateMode)
			{ 
				tableDefKontMPK.Insert();
			}
			if (executionControl.IsUpdateMode)
			{ 
				tableDefKontMPK.Update();
			}
			if (executionControl.IsDeleteMode)
			{ 
				tableDefKontMPK.Delete();
			}
			// Gives the application a chance to handle pending events between rows.
			executionControl.ApplicationEvents();
		}
		// Terminate is a virtual hook, empty here, called before the control leaves FormStack.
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
	/// Loads row RowNumber into the table fields. Returns true only when the load succeeded and
	/// Escape was not pressed. Keys are disabled during the load and re-enabled on both exits.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		bool temp1 = DataInitialize(RowNumber);
		// Set even when the load failed, so after the loop it holds the row number that ended it.
		executionControl.CurrentDataRow = RowNumber;
		bool temp2 = false;
		// temp2 starts false, so it simply equals the PoolEscKey result.
		temp2 = temp2 || Keyboard.PoolEscKey();
		if (temp1 && !temp2)
		{ 
			// Dirty state is cleared on both paths, after the fields have been filled or left
			// reset.
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	/// <summary>
	/// Outside create mode, reads the row's identity and three key fields from the source,
	/// returning false when the source is null or the row number is past the end. In create mode it
	/// zeroes the fields and returns true for every row number, so the Run loop then ends only on
	/// Escape.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
		if (!executionControl.IsCreateMode)
		{ 
			// Identity is reset before the checks, so a failed lookup leaves no identity carried
			// over from the previous row.
			tableDefKontMPK.ResetIdentity();
			if (DataSourcetableDefKontMPK == null)
			{ 
				return false;
			}
			if (!DataSourcetableDefKontMPK.HasRow(RowNumber))
			{ 
				return false;
			}
			DataRowView row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
			tableDefKontMPK.ReadIdentity(row);
			tableDefKontMPK.ReadRok(row);
			tableDefKontMPK.ReadKRST(row);
			tableDefKontMPK.ReadNrInw(row);
		}
		else
		{ 
			tableDefKontMPK.ResetIdentity();
			tableDefKontMPK.Rok.Rok = 0;
			tableDefKontMPK.KRST.KRST = 0;
			tableDefKontMPK.NrInw.S_Indeks = "";
		}
		return true;
	}
	/// <summary>
	/// Returns false without inspecting any key.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}
}
/// <summary>
/// Same flow as DefKontMPK over tableKaOpis, except that the year column is RokS, still bound from
/// parent.vRok.
/// </summary>
public class KaOpis
{
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[Attribute::ParentProgram(false, true)]
	public Wymazanie_srodka_trwalego parent;
	public DataEngine DataSourcetableKaOpis;
	public RalsaDex.TableKaOpis tableKaOpis = new RalsaDex.TableKaOpis();
	public KaOpis()
	{
		RegisterFields();
	}
	public KaOpis(Wymazanie_srodka_trwalego parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}
	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		tableKaOpis.RegisterRokS(reflect);
		tableKaOpis.RegisterKRST(reflect);
		tableKaOpis.RegisterNrInw(reflect);
	}
	private void ResetDirty()
	{
		tableKaOpis.ResetDirty();
	}
	public static KaOpis Provide(Wymazanie_srodka_trwalego parentControl)
	{
		return new KaOpis(parentControl);
	}
	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode();
		// Six columns are selected, but only RokS, KRST and NrInw are registered and read per row.
		tableKaOpis.SetFields("RokS,KRST,NrInw,SyZak,SyStan,SyMod");
		tableKaOpis.CreateTable();
		tableKaOpis.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		// Default order comes from GetKey(6, true) unless the control holds a custom sort.
		tableKaOpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKaOpis.GetKey(6, true));
		DataSourcetableKaOpis = tableKaOpis.GetSource();
		if (DataSourcetableKaOpis != null)
		{
			// The parameter names follow the column, RokSMin and RokSMax, to match the filter's
			// @RokSMin.
			DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS(parent.vRok));
			DataSourcetableKaOpis.AddQuery("RokSMax", tableKaOpis.PrepareRokS(parent.vRok));
			DataSourcetableKaOpis.AddQuery("KRSTMin", tableKaOpis.PrepareKRST(parent.vKRST.KRST));
			DataSourcetableKaOpis.AddQuery("KRSTMax", tableKaOpis.PrepareKRST(parent.vKRST.KRST));
			DataSourcetableKaOpis.AddOption("NrInwMin", tableKaOpis.PrepareNrInw(parent.vNrInw.S_Indeks));
			DataSourcetableKaOpis.AddOption("NrInwMax", tableKaOpis.PrepareNrInw(parent.vNrInw.S_Indeks));
			DataSourcetableKaOpis.InitSource();
		}
	}
	public virtual void Run()
	{
		executionControl = new ExecutionControl('D', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// Ends on the first row number HasRow rejects, or on Escape; in create mode only Escape
		// ends it.
		for (int row = 0; RowLoadData(row); row++)
		{ 
			if (executionControl.IsCreateMode)
			{ 
				tableKaOpis.Insert();
			}
			if (executionControl.IsUpdateMode)
			{ 
				tableKaOpis.Update();
			}
			if (executionControl.IsDeleteMode)
			{ 
				tableKaOpis.Delete();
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
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		bool temp1 = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool temp2 = false;
		temp2 = temp2 || Keyboard.PoolEscKey();
		if (temp1 && !temp2)
		{ 
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	private bool DataInitialize(int RowNumber)
	{
		// Same load rules as DefKontMPK.DataInitialize: null source or missing row gives false.
		if (!executionControl.IsCreateMode)
		{ 
			tableKaOpis.ResetIdentity();
			if (DataSourcetableKaOpis == null)
			{ 
				return false;
			}
			if (!DataSourcetableKaOpis.HasRow(RowNumber))
			{ 
				return false;
			}
			DataRowView row = DataSourcetableKaOpis.ReadRow(RowNumber);
			tableKaOpis.ReadIdentity(row);
			tableKaOpis.ReadRokS(row);
			tableKaOpis.ReadKRST(row);
			tableKaOpis.ReadNrInw(row);
		}
		else
		{ 
			tableKaOpis.ResetIdentity();
			// The RokS field's inner member is named Rok.
			tableKaOpis.RokS.Rok = 0;
			tableKaOpis.KRST.KRST = 0;
			tableKaOpis.NrInw.S_Indeks = "";
		}
		return true;
	}
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}
}
/// <summary>
/// Same flow as DefKontMPK over tableAMRozKosz, filtering on Rok, KRST and optionally NrInw.
/// </summary>
public class RozKosz
{
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[Attribute::ParentProgram(false, true)]
	public Wymazanie_srodka_trwalego parent;
	public DataEngine DataSourcetableAMRozKosz;
	public RalsaDex.TableAMRozKosz tableAMRozKosz = new RalsaDex.TableAMRozKosz();
	public RozKosz()
	{
		RegisterFields();
	}
	public RozKosz(Wymazanie_srodka_trwalego parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}
	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		tableAMRozKosz.RegisterRok(reflect);
		tableAMRozKosz.RegisterKRST(reflect);
		tableAMRozKosz.RegisterNrInw(reflect);
	}
	private void ResetDirty()
	{
		tableAMRozKosz.ResetDirty();
	}
	public static RozKosz Provide(Wymazanie_srodka_trwalego parentControl)
	{
		return new RozKosz(parentControl);
	}
	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode();
		// Seven columns are selected; only Rok, KRST and NrInw are registered and read per row.
		tableAMRozKosz.SetFields("Rok,KRST,NrInw,Miesiac,SyZak,SyStan,NrKol");
		tableAMRozKosz.CreateTable();
		tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		// Default order comes from GetKey(4, true) unless a custom sort is set.
		tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(4, true));
		DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
		if (DataSourcetableAMRozKosz != null)
		{
			DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.vRok));
			DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(parent.vRok));
			DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST(parent.vKRST.KRST));
			DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST(parent.vKRST.KRST));
			DataSourcetableAMRozKosz.AddOption("NrInwMin", tableAMRozKosz.PrepareNrInw(parent.vNrInw.S_Indeks));
			DataSourcetableAMRozKosz.AddOption("NrInwMax", tableAMRozKosz.PrepareNrInw(parent.vNrInw.S_Indeks));
			DataSourcetableAMRozKosz.InitSource();
		}
	}
	public virtual void Run()
	{
		executionControl = new ExecutionControl('D', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// Each iteration loads one row, applies the mode operations, then processes application
		// events.
		for (int row = 0; RowLoadData(row); row++)
		{ 
			if (executionControl.IsCreateMode)
			{ 
				tableAMRozKosz.Insert();
			}
			if (executionControl.IsUpdateMode)
			{ 
				tableAMRozKosz.Update();
			}
			if (executionControl.IsDeleteMode)
			{ 
				tableAMRozKosz.Delete();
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
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		bool temp1 = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool temp2 = false;
		temp2 = temp2 || Keyboard.PoolEscKey();
		if (temp1 && !temp2)
		{ 
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	private bool DataInitialize(int RowNumber)
	{
		// In create mode no source lookup is made, so a null DataSourcetableAMRozKosz does not
		// stop the loop.
		if (!executionControl.IsCreateMode)
		{ 
			tableAMRozKosz.ResetIdentity();
			if (DataSourcetableAMRozKosz == null)
			{ 
				return false;
			}
			if (!DataSourcetableAMRozKosz.HasRow(RowNumber))
			{ 
				return false;
			}
			DataRowView row = DataSourcetableAMRozKosz.ReadRow(RowNumber);
			tableAMRozKosz.ReadIdentity(row);
			tableAMRozKosz.ReadRok(row);
			tableAMRozKosz.ReadKRST(row);
			tableAMRozKosz.ReadNrInw(row);
		}
		else
		{ 
			tableAMRozKosz.ResetIdentity();
			tableAMRozKosz.Rok.Rok = 0;
			tableAMRozKosz.KRST.KRST = 0;
			tableAMRozKosz.NrInw.S_Indeks = "";
		}
		return true;
	}
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}
}
/// <summary>
/// Same flow as DefKontMPK over tableAMSezon.
/// </summary>
public class Sezonowe
{
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[Attribute::ParentProgram(false, true)]
	public Wymazanie_srodka_trwalego parent;
	public DataEngine DataSourcetableAMSezon;
	public RalsaDex.TableAMSezon tableAMSezon = new RalsaDex.TableAMSezon();
	public Sezonowe()
	{
		RegisterFields();
	}
	public Sezonowe(Wymazanie_srodka_trwalego parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}
	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		tableAMSezon.RegisterRok(reflect);
		tableAMSezon.RegisterKRST(reflect);
		tableAMSezon.RegisterNrInw(reflect);
	}
	private void ResetDirty()
	{
		tableAMSezon.ResetDirty();
	}
	public static Sezonowe Provide(Wymazanie_srodka_trwalego parentControl)
	{
		return new Sezonowe(parentControl);
	}
	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode();
		// Only the three key columns are selected, and all three are registered and read.
		tableAMSezon.SetFields("Rok,KRST,NrInw");
		tableAMSezon.CreateTable();
		tableAMSezon.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		// Default order comes from GetKey(1, true) unless a custom sort is set.
		tableAMSezon.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSezon.GetKey(1, true));
		DataSourcetableAMSezon = tableAMSezon.GetSource();
		if (DataSourcetableAMSezon != null)
		{
			DataSourcetableAMSezon.AddQuery("RokMin", tableAMSezon.PrepareRok(parent.vRok));
			DataSourcetableAMSezon.AddQuery("RokMax", tableAMSezon.PrepareRok(parent.vRok));
			DataSourcetableAMSezon.AddQuery("KRSTMin", tableAMSezon.PrepareKRST(parent.vKRST.KRST));
			DataSourcetableAMSezon.AddQuery("KRSTMax", tableAMSezon.PrepareKRST(parent.vKRST.KRST));
			DataSourcetableAMSezon.AddOption("NrInwMin", tableAMSezon.PrepareNrInw(parent.vNrInw.S_Indeks));
			DataSourcetableAMSezon.AddOption("NrInwMax", tableAMSezon.PrepareNrInw(parent.vNrInw.S_Indeks));
			DataSourcetableAMSezon.InitSource();
		}
	}
	public virtual void Run()
	{
		executionControl = new ExecutionControl('D', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// As in the other classes, Run has to start with a parent already assigned.
		for (int row = 0; RowLoadData(row); row++)
		{ 
			if (executionControl.IsCreateMode)
			{ 
				tableAMSezon.Insert();
			}
			if (executionControl.IsUpdateMode)
			{ 
				tableAMSezon.Update();
			}
			if (executionControl.IsDeleteMode)
			{ 
				tableAMSezon.Delete();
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
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		bool temp1 = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool temp2 = false;
		temp2 = temp2 || Keyboard.PoolEscKey();
		if (temp1 && !temp2)
		{ 
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	private bool DataInitialize(int RowNumber)
	{
		if (!executionControl.IsCreateMode)
		{ 
			tableAMSezon.ResetIdentity();
			if (DataSourcetableAMSezon == null)
			{ 
				return false;
			}
			if (!DataSourcetableAMSezon.HasRow(RowNumber))
			{ 
				return false;
			}
			DataRowView row = DataSourcetableAMSezon.ReadRow(RowNumber);
			tableAMSezon.ReadIdentity(row);
			tableAMSezon.ReadRok(row);
			tableAMSezon.ReadKRST(row);
			tableAMSezon.ReadNrInw(row);
		}
		else
		{ 
			tableAMSezon.ResetIdentity();
			// Unlike the other classes, the create-mode reset assigns Rok, KRST and NrInw on the
			// table object directly rather than through an inner member.
			tableAMSezon.Rok = 0;
			tableAMSezon.KRST = 0;
			tableAMSezon.NrInw = "";
		}
		return true;
	}
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}
}
/// <summary>
/// Same flow as KaOpis over tablePrzekazywanie, with RokS as the year column.
/// </summary>
public class Przekazywanie
{
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[Attribute::ParentProgram(false, true)]
	public Wymazanie_srodka_trwalego parent;
	public DataEngine DataSourcetablePrzekazywanie;
	public RalsaDex.TablePrzekazywanie tablePrzekazywanie = new RalsaDex.TablePrzekazywanie();
	public Przekazywanie()
	{
		RegisterFields();
	}
	public Przekazywanie(Wymazanie_srodka_trwalego parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}
	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		tablePrzekazywanie.RegisterRokS(reflect);
		tablePrzekazywanie.RegisterKRST(reflect);
		tablePrzekazywanie.RegisterNrInw(reflect);
	}
	private void ResetDirty()
	{
		tablePrzekazywanie.ResetDirty();
	}
	public static Przekazywanie Provide(Wymazanie_srodka_trwalego parentControl)
	{
		return new Przekazywanie(parentControl);
	}
	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode();
		// Five columns are selected; only RokS, KRST and NrInw are registered and read per row.
		tablePrzekazywanie.SetFields("RokS,KRST,NrInw,GrNum,NrDok");
		tablePrzekazywanie.CreateTable();
		tablePrzekazywanie.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		// Default order comes from GetKey(1, true) unless a custom sort is set.
		tablePrzekazywanie.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePrzekazywanie.GetKey(1, true));
		DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource();
		if (DataSourcetablePrzekazywanie != null)
		{
			DataSourcetablePrzekazywanie.AddQuery("RokSMin", tablePrzekazywanie.PrepareRokS(parent.vRok));
			DataSourcetablePrzekazywanie.AddQuery("RokSMax", tablePrzekazywanie.PrepareRokS(parent.vRok));
			DataSourcetablePrzekazywanie.AddQuery("KRSTMin", tablePrzekazywanie.PrepareKRST(parent.vKRST.KRST));
			DataSourcetablePrzekazywanie.AddQuery("KRSTMax", tablePrzekazywanie.PrepareKRST(parent.vKRST.KRST));
			DataSourcetablePrzekazywanie.AddOption("NrInwMin", tablePrzekazywanie.PrepareNrInw(parent.vNrInw.S_Indeks));
			DataSourcetablePrzekazywanie.AddOption("NrInwMax", tablePrzekazywanie.PrepareNrInw(parent.vNrInw.S_Indeks));
			DataSourcetablePrzekazywanie.InitSource();
		}
	}
	public virtual void Run()
	{
		executionControl = new ExecutionControl('D', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// Rows are processed strictly in the order set in InitDatabase.
		for (int row = 0; RowLoadData(row); row++)
		{ 
			if (executionControl.IsCreateMode)
			{ 
				tablePrzekazywanie.Insert();
			}
			if (executionControl.IsUpdateMode)
			{ 
				tablePrzekazywanie.Update();
			}
			if (executionControl.IsDeleteMode)
			{ 
				tablePrzekazywanie.Delete();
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
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		bool temp1 = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool temp2 = false;
		temp2 = temp2 || Keyboard.PoolEscKey();
		if (temp1 && !temp2)
		{ 
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	private bool DataInitialize(int RowNumber)
	{
		if (!executionControl.IsCreateMode)
		{ 
			tablePrzekazywanie.ResetIdentity();
			if (DataSourcetablePrzekazywanie == null)
			{ 
				return false;
			}
			if (!DataSourcetablePrzekazywanie.HasRow(RowNumber))
			{ 
				return false;
			}
			DataRowView row = DataSourcetablePrzekazywanie.ReadRow(RowNumber);
			tablePrzekazywanie.ReadIdentity(row);
			tablePrzekazywanie.ReadRokS(row);
			tablePrzekazywanie.ReadKRST(row);
			tablePrzekazywanie.ReadNrInw(row);
		}
		else
		{ 
			tablePrzekazywanie.ResetIdentity();
			// As in KaOpis, the RokS field's inner member is named Rok.
			tablePrzekazywanie.RokS.Rok = 0;
			tablePrzekazywanie.KRST.KRST = 0;
			tablePrzekazywanie.NrInw.S_Indeks = "";
		}
		return true;
	}
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}
}
/// <summary>
/// Same flow as DefKontMPK over tableDalrafenInw.
/// </summary>
public class DalrafenInw
{
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[Attribute::ParentProgram(false, true)]
	public Wymazanie_srodka_trwalego parent;
	public DataEngine DataSourcetableDalrafenInw;
	public RalsaDex.TableDalrafenInw tableDalrafenInw = new RalsaDex.TableDalrafenInw();
	public DalrafenInw()
	{
		RegisterFields();
	}
	public DalrafenInw(Wymazanie_srodka_trwalego parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}
	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		tableDalrafenInw.RegisterRok(reflect);
		tableDalrafenInw.RegisterKRST(reflect);
		tableDalrafenInw.RegisterNrInw(reflect);
	}
	private void ResetDirty()
	{
		tableDalrafenInw.ResetDirty();
	}
	public static DalrafenInw Provide(Wymazanie_srodka_trwalego parentControl)
	{
		return new DalrafenInw(parentControl);
	}
	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode();
		// Ten columns are selected; only Rok, KRST and NrInw are registered and read per row.
		tableDalrafenInw.SetFields("Rok,KRST,NrInw,Mies,SyPoSpis,NrDalrafen,LpDalrafen,SyZak,SyStan,SyMod");
		tableDalrafenInw.CreateTable();
		tableDalrafenInw.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		// Default order comes from GetKey(1, true) unless a custom sort is set.
		tableDalrafenInw.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInw.GetKey(1, true));
		DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
		if (DataSourcetableDalrafenInw != null)
		{
			DataSourcetableDalrafenInw.AddQuery("RokMin", tableDalrafenInw.PrepareRok(parent.vRok));
			DataSourcetableDalrafenInw.AddQuery("RokMax", tableDalrafenInw.PrepareRok(parent.vRok));
			DataSourcetableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInw.PrepareKRST(parent.vKRST.KRST));
			DataSourcetableDalrafenInw.AddQuery("KRSTMax", tableDalrafenInw.PrepareKRST(parent.vKRST.KRST));
			DataSourcetableDalrafenInw.AddOption("NrInwMin", tableDalrafenInw.PrepareNrInw(parent.vNrInw.S_Indeks));
			DataSourcetableDalrafenInw.AddOption("NrInwMax", tableDalrafenInw.PrepareNrInw(parent.vNrInw.S_Indeks));
			DataSourcetableDalrafenInw.InitSource();
		}
	}
	public virtual void Run()
	{
		executionControl = new ExecutionControl('D', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// Same loop end conditions as the other classes: a missing row or Escape, and in create
		// mode only Escape.
		for (int row = 0; RowLoadData(row); row++)
		{ 
			if (executionControl.IsCreateMode)
			{ 
				tableDalrafenInw.Insert();
			}
			if (executionControl.IsUpdateMode)
			{ 
				tableDalrafenInw.Update();
			}
			if (executionControl.IsDeleteMode)
			{ 
				tableDalrafenInw.Delete();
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
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		// A false result here, from a null source or a missing row, ends the Run loop.
		bool temp1 = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool temp2 = false;
		temp2 = temp2 || Keyboard.PoolEscKey();
		if (temp1 && !temp2)
		{ 
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	private bool DataInitialize(int RowNumber)
	{
		if (!executionControl.IsCreateMode)
		{ 
			tableDalrafenInw.ResetIdentity();
			if (DataSourcetableDalrafenInw == null)
			{ 
				return false;
			}
			if (!DataSourcetableDalrafenInw.HasRow(RowNumber))
			{ 
				return false;
			}
			DataRowView row = DataSourcetableDalrafenInw.ReadRow(RowNumber);
			tableDalrafenInw.ReadIdentity(row);
			tableDalrafenInw.ReadRok(row);
			tableDalrafenInw.ReadKRST(row);
			tableDalrafenInw.ReadNrInw(row);
		}
		else
		{ 
			tableDalrafenInw.ResetIdentity();
			tableDalrafenInw.Rok.Rok = 0;
			tableDalrafenInw.KRST.KRST = 0;
			tableDalrafenInw.NrInw.S_Indeks = "";
		}
		return true;
	}
	/// <summary>
	/// Returns false without inspecting any key, like every other class here.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}
}
}
