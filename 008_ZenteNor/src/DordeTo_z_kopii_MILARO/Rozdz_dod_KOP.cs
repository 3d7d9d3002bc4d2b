/*
 * Runs a batch pass over the RozKoszDodZd_KOP table for the DordeTo_z_kopii_MILARO program and
 * reports back whether it found any records. Run pushes a fresh ExecutionControl onto FormStack
 * and runs the Rozdzielnik_Kasuj_1 child task. It then opens the table with no filter, ordered by
 * the control's custom sort or by key 1. For each row it loads, it starts a new Rozdzielnik_Pisz_1
 * task, sets v_sa_rekordy, and inserts, updates or deletes the record according to the control's
 * mode flags. After the loop, TaskFinalize writes the combined flag into parent.v_ok_rozkosz_dod,
 * and the control is removed from FormStack.
 */
using System;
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
public class Rozdz_dod_KOP
{
	/// <summary>
	/// Created anew by each Run call; InitDatabase, RowLoadData and DataInitialize all dereference
	/// it, so none of them can be called before Run.
	/// </summary>
	public ExecutionControl executionControl;
	/// <summary>
	/// Reflection map of this task's fields, built by RegisterFields in both constructors; it holds
	/// the table columns plus the v_sa_rekordy local.
	/// </summary>
	public FieldStack reflect;

	private const string format_v_sa_rekordy = "X";
	/// <summary>
	/// Backing store for v_sa_rekordy; a C# bool starts false, so it stays false if the row loop
	/// never runs.
	/// </summary>
	public bool field_v_sa_rekordy;
	/// <summary>
	/// Set by the v_sa_rekordy setter on a real change of value and cleared by ResetDirty after
	/// every row load.
	/// </summary>
	public bool isDirty_v_sa_rekordy;

	[ParentProgram(false, true)] public DordeTo_z_kopii_MILARO parent;

	/// <summary>
	/// Buffer for the current row: DataInitialize fills it from the data source or with defaults,
	/// and the Insert, Update and Delete calls in Run act on it.
	/// </summary>
	public RalsaDex.TableRozKoszDodZd_KOP tableRozKoszDodZd_KOP = new RalsaDex.TableRozKoszDodZd_KOP();
	/// <summary>
	/// Stays null if GetSource returns null; DataInitialize then reports no rows outside create
	/// mode.
	/// </summary>
	public DataEngine DataSourcetableRozKoszDodZd_KOP;

	/// <summary>
	/// Both child-task fields stay null until TaskInitialize or RowInitialize creates them, hence
	/// the null checks in Terminate, CloseForm and ProcessKeys; TaskRozdzielnik_Pisz_1 is replaced
	/// on every row, so only the latest instance is reachable through it.
	/// </summary>
	public Rozdzielnik_Kasuj_1 TaskRozdzielnik_Kasuj_1;
	public Rozdzielnik_Pisz_1 TaskRozdzielnik_Pisz_1;

	public Rozdz_dod_KOP() 
	{
		RegisterFields();
	}

	public Rozdz_dod_KOP(DordeTo_z_kopii_MILARO parentControl) 
	{
		parent = parentControl; 
		RegisterFields();
	}

	public virtual string Formatv_sa_rekordy
	{ 
		get
			{
				return format_v_sa_rekordy;
			}
	}

	/// <summary>
	/// The setter ignores writes of the current value, so the dirty flag and event change only on a
	/// real transition; e.g. over three rows RowInitialize sets true three times, but only the
	/// first write, false to true, marks dirty and raises the event.
	/// </summary>
	public virtual bool v_sa_rekordy 
	{
		get
		{
			return field_v_sa_rekordy;

		}
		set
		{
			if (field_v_sa_rekordy != value)
			{
				field_v_sa_rekordy = value;
				isDirty_v_sa_rekordy = true; 

				if (eventUpdate_v_sa_rekordy != null)
					eventUpdate_v_sa_rekordy(this, null); // Local event
			}
		}
	}

	/// <summary>
	/// Text view of v_sa_rekordy through the Formatv_sa_rekordy format; writes are parsed by
	/// Language.ValBool and go through the property setter, so a changed value still marks dirty
	/// and raises the event.
	/// </summary>
	public virtual string v_sa_rekordy_String 
	{
	get
		{
			return Language.Str(v_sa_rekordy, format_v_sa_rekordy);
		}
		set
		{	
			v_sa_rekordy = Language.ValBool(value, format_v_sa_rekordy, null, false);
		}
	}

	public event EventHandler eventUpdate_v_sa_rekordy;


	/// <summary>
	/// Builds reflect, registers each table column, then registers the v_sa_rekordy local under the
	/// name "v-sa rekordy".
	/// </summary>
	private void RegisterFields() 
	{
		reflect = new FieldStack(this, false);

		tableRozKoszDodZd_KOP.RegisterRok(reflect);
		tableRozKoszDodZd_KOP.RegisterMiesiac(reflect);
		tableRozKoszDodZd_KOP.RegisterKRST(reflect);
		tableRozKoszDodZd_KOP.RegisterNrInw(reflect);
		tableRozKoszDodZd_KOP.RegisterNrKol(reflect);
		tableRozKoszDodZd_KOP.RegisterSyZak(reflect);
		tableRozKoszDodZd_KOP.RegisterSyStan(reflect);
		tableRozKoszDodZd_KOP.RegisterAmBil(reflect);
		tableRozKoszDodZd_KOP.RegisterAmPod(reflect);
		tableRozKoszDodZd_KOP.RegisterAmNKUP(reflect);
		tableRozKoszDodZd_KOP.RegisterFKAmPod(reflect);
		tableRozKoszDodZd_KOP.RegisterFKAmNKUP(reflect);
		tableRozKoszDodZd_KOP.RegisterKOP_FK_AmPod(reflect);
		tableRozKoszDodZd_KOP.RegisterKOP_FK_AmNKUP(reflect);
		tableRozKoszDodZd_KOP.RegisterWEdycji(reflect);
		tableRozKoszDodZd_KOP.RegisterKontoMPKSKUP(reflect);
		tableRozKoszDodZd_KOP.RegisterGrZdSKUP(reflect);
		tableRozKoszDodZd_KOP.RegisterSyZdarzSKUP(reflect);
		tableRozKoszDodZd_KOP.RegisterKontoMPKNSKUP(reflect);
		tableRozKoszDodZd_KOP.RegisterGrZdNSKUP(reflect);
		tableRozKoszDodZd_KOP.RegisterSyZdarzNSKUP(reflect);
		tableRozKoszDodZd_KOP.RegisterLiczFK(reflect);
		tableRozKoszDodZd_KOP.RegisterNrDowFK(reflect);
		tableRozKoszDodZd_KOP.RegisterZestaw_SKUP(reflect);
		tableRozKoszDodZd_KOP.RegisterZestaw_NKUP(reflect);
		// The four delegates are: a getter; a setter that goes through the property, so it sets
		// the dirty flag and raises the event; a raw setter that writes the backing field without
		// either; and a dirty-flag reader.
		reflect.Register("v-sa rekordy", null, typeof(System.Boolean), delegate() { return v_sa_rekordy; }, delegate(object val) { v_sa_rekordy = ((bool)(val)); }, delegate(object val) { field_v_sa_rekordy = ((bool)(val)); }, delegate() { return isDirty_v_sa_rekordy; });
	}

	/// <summary>
	/// Clears the local's dirty flag and the table buffer's own dirty state; RowLoadData calls it
	/// after every load attempt, successful or not.
	/// </summary>
	private void ResetDirty() 
	{
		isDirty_v_sa_rekordy = false;

		tableRozKoszDodZd_KOP.ResetDirty();
	}

	public static Rozdz_dod_KOP Provide(DordeTo_z_kopii_MILARO parentControl)
	{
		return new Rozdz_dod_KOP(parentControl);
	}

	/// <summary>
	/// Runs the Rozdzielnik_Kasuj_1 child to completion before InitDatabase opens this task's
	/// table, so this task reads its rows only after that child has finished.
	/// </summary>
	private void TaskInitialize() 
	{
		TaskRozdzielnik_Kasuj_1 = Rozdzielnik_Kasuj_1.Provide(this);
		TaskRozdzielnik_Kasuj_1.Run();
	}

	private void TaskFinalize()
	{
		// True when parent.v_ok_rozkosz is already true or when no row set v_sa_rekordy; e.g.
		// v_ok_rozkosz false with two rows loaded gives false, while v_ok_rozkosz false with zero
		// rows gives true.
		parent.v_ok_rozkosz_dod = parent.v_ok_rozkosz || (!v_sa_rekordy);
	}

	/// <summary>
	/// Called once per loaded row, after RowLoadData has cleared the dirty flags; it starts a fresh
	/// Rozdzielnik_Pisz_1, runs it to completion, then records that a row was seen.
	/// </summary>
	private void RowInitialize()
	{
		TaskRozdzielnik_Pisz_1 = Rozdzielnik_Pisz_1.Provide(this);
		TaskRozdzielnik_Pisz_1.Run();

		v_sa_rekordy = true;
	}

	private void InitDatabase() 
	{
		// The mode is restored before the table and its source are set up; DataInitialize and the
		// loop in Run branch on it.
		executionControl.RestoreCurrentMode();

		tableRozKoszDodZd_KOP.SetFields("id_num,Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,KontoMPKSKUP,GrZdSKUP,SyZdarzSKUP,KontoMPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK,ZestawSKUP,ZestawNKUP");
		tableRozKoszDodZd_KOP.CreateTable();

		// An empty filter means every row of the table is taken.
		tableRozKoszDodZd_KOP.SetWhereFilter("");

		// Uses the control's custom sort when one is set, otherwise the table's key 1.
		tableRozKoszDodZd_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRozKoszDodZd_KOP.GetKey(1, true));
		DataSourcetableRozKoszDodZd_KOP = tableRozKoszDodZd_KOP.GetSource(); 

		// Without a source, InitSource is skipped, and outside create mode the loop in Run makes
		// no passes.
		if (DataSourcetableRozKoszDodZd_KOP != null) {
		DataSourcetableRozKoszDodZd_KOP.InitSource(); ;
		}
	}

	public virtual void Run() 
	{
		// A new control is built and pushed onto FormStack for each run; it is removed only at the
		// very end, after Terminate.
		executionControl = new ExecutionControl('M', true, true, true, true); 
		FormStack.Stack.Add(executionControl);

		TaskInitialize();
		InitDatabase();

		// The loop ends at the first RowNumber for which RowLoadData returns false; e.g. with
		// three rows it processes rows 0 to 2 and stops at 3.
		for(int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
		{
			RowInitialize();

			// The three mode checks are independent, so whichever flags the control reports decide
			// which table operations run on the current record.
			if (executionControl.IsCreateMode) {
				tableRozKoszDodZd_KOP.Insert();
			}
			if (executionControl.IsUpdateMode) {
				tableRozKoszDodZd_KOP.Update();
			}
			if (executionControl.IsDeleteMode) {
				tableRozKoszDodZd_KOP.Delete();
			}

			executionControl.ApplicationEvents();
		}

		// TaskFinalize must run after the loop so that v_sa_rekordy reflects every row; Terminate
		// then closes the child tasks.
		TaskFinalize();
		Terminate();

		FormStack.Stack.Remove(executionControl);
	}

	/// <summary>
	/// Terminates whichever child tasks exist; a null field means that child never ran.
	/// </summary>
	public virtual void Terminate() 
	{
		if (TaskRozdzielnik_Kasuj_1 != null) { TaskRozdzielnik_Kasuj_1.Terminate(); }
		if (TaskRozdzielnik_Pisz_1 != null) { TaskRozdzielnik_Pisz_1.Terminate(); }
	}

	public virtual void CloseForm() 
	{
		if (TaskRozdzielnik_Kasuj_1 != null) { TaskRozdzielnik_Kasuj_1.CloseForm(); }
		if (TaskRozdzielnik_Pisz_1 != null) { TaskRozdzielnik_Pisz_1.CloseForm(); }
	}

	/// <summary>
	/// Keys are disabled while the buffer is filled and re-enabled afterwards. CurrentDataRow is
	/// set even when the load fails, and dirty flags are cleared in both cases, so each row starts
	/// clean.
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
	/// Outside create mode it returns false when there is no source or no row at RowNumber;
	/// otherwise it copies that row's identity and every column into the buffer. In create mode it
	/// never consults the source: it fills the buffer with zeros, empty strings and false, and
	/// returns true.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
		DataRowView dataRow;

		if (!executionControl.IsCreateMode) 
		{
			tableRozKoszDodZd_KOP.ResetIdentity();
			if (DataSourcetableRozKoszDodZd_KOP == null) { return(false); }
			if (!DataSourcetableRozKoszDodZd_KOP.HasRow(RowNumber)) { return(false); } 

			dataRow = DataSourcetableRozKoszDodZd_KOP.ReadRow(RowNumber); 
			tableRozKoszDodZd_KOP.ReadIdentity(dataRow);
			tableRozKoszDodZd_KOP.ReadRok(dataRow);
			tableRozKoszDodZd_KOP.ReadMiesiac(dataRow);
			tableRozKoszDodZd_KOP.ReadKRST(dataRow);
			tableRozKoszDodZd_KOP.ReadNrInw(dataRow);
			tableRozKoszDodZd_KOP.ReadNrKol(dataRow);
			tableRozKoszDodZd_KOP.ReadSyZak(dataRow);
			tableRozKoszDodZd_KOP.ReadSyStan(dataRow);
			tableRozKoszDodZd_KOP.ReadAmBil(dataRow);
			tableRozKoszDodZd_KOP.ReadAmPod(dataRow);
			tableRozKoszDodZd_KOP.ReadAmNKUP(dataRow);
			tableRozKoszDodZd_KOP.ReadFKAmPod(dataRow);
			tableRozKoszDodZd_KOP.ReadFKAmNKUP(dataRow);
			tableRozKoszDodZd_KOP.ReadKOP_FK_AmPod(dataRow);
			tableRozKoszDodZd_KOP.ReadKOP_FK_AmNKUP(dataRow);
			tableRozKoszDodZd_KOP.ReadWEdycji(dataRow);
			tableRozKoszDodZd_KOP.ReadKontoMPKSKUP(dataRow);
			tableRozKoszDodZd_KOP.ReadGrZdSKUP(dataRow);
			tableRozKoszDodZd_KOP.ReadSyZdarzSKUP(dataRow);
			tableRozKoszDodZd_KOP.ReadKontoMPKNSKUP(dataRow);
			tableRozKoszDodZd_KOP.ReadGrZdNSKUP(dataRow);
			tableRozKoszDodZd_KOP.ReadSyZdarzNSKUP(dataRow);
			tableRozKoszDodZd_KOP.ReadLiczFK(dataRow);
			tableRozKoszDodZd_KOP.ReadNrDowFK(dataRow);
			tableRozKoszDodZd_KOP.ReadZestaw_SKUP(dataRow);
			tableRozKoszDodZd_KOP.ReadZestaw_NKUP(dataRow);
		}
		else 
		{
			tableRozKoszDodZd_KOP.ResetIdentity();
			tableRozKoszDodZd_KOP.Rok.Rok = 0;
			tableRozKoszDodZd_KOP.Miesiac.Miesiac = 0;
			tableRozKoszDodZd_KOP.KRST.KRST = 0;
			tableRozKoszDodZd_KOP.NrInw.S_Indeks = "";
			tableRozKoszDodZd_KOP.NrKol.Numer = 0;
			tableRozKoszDodZd_KOP.SyZak.SY_zakladu_Z = 0;
			tableRozKoszDodZd_KOP.SyStan.Konto_anal_ = 0;
			tableRozKoszDodZd_KOP.AmBil.S_Kwota = 0;
			tableRozKoszDodZd_KOP.AmPod.S_Kwota = 0;
			tableRozKoszDodZd_KOP.AmNKUP.S_Kwota = 0;
			tableRozKoszDodZd_KOP.FKAmPod.S_Kwota = 0;
			tableRozKoszDodZd_KOP.FKAmNKUP.S_Kwota = 0;
			tableRozKoszDodZd_KOP.KOP_FK_AmPod.S_Kwota = 0;
			tableRozKoszDodZd_KOP.KOP_FK_AmNKUP.S_Kwota = 0;
			tableRozKoszDodZd_KOP.WEdycji = false;
			tableRozKoszDodZd_KOP.KontoMPKSKUP = "";
			tableRozKoszDodZd_KOP.GrZdSKUP.Symb_GRZ = "";
			tableRozKoszDodZd_KOP.SyZdarzSKUP.SYMB_Zdarzenia = "";
			tableRozKoszDodZd_KOP.KontoMPKNSKUP = "";
			tableRozKoszDodZd_KOP.GrZdNSKUP.Symb_GRZ = "";
			tableRozKoszDodZd_KOP.SyZdarzNSKUP.SYMB_Zdarzenia = "";
			tableRozKoszDodZd_KOP.LiczFK = 0;
			tableRozKoszDodZd_KOP.NrDowFK.Nr_dokumentu_1 = "";
			tableRozKoszDodZd_KOP.Zestaw_SKUP = 0;
			tableRozKoszDodZd_KOP.Zestaw_NKUP = 0;
		}

		return(true);
	}

	/// <summary>
	/// Forwards the key flag to each existing child and always returns false, whatever the children
	/// do.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) 
	{
		if (TaskRozdzielnik_Kasuj_1 != null) { TaskRozdzielnik_Kasuj_1.ProcessKeys(sendKeyBack); }
		if (TaskRozdzielnik_Pisz_1 != null) { TaskRozdzielnik_Pisz_1.ProcessKeys(sendKeyBack); }
		return(false);	
	}

}

} // End of name space
