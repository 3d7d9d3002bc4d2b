/*
 * Walks the DefKontMPK rows that match the parent's year, month and KRST parameters, and
 * optionally its NrInw parameter. For each row it runs Rozkosz, which writes that row's
 * UdzialProcent share of the parent's monthly amounts. TaskInitialize loads the three totals to
 * split and zeroes the running sums, and Rozkosz adds every share into those sums through its
 * parent reference. After the loop, TaskFinalize runs Reszta_do_ostatniego_lub_pierw when any sum
 * differs from its total or the parent's two polis sums differ, and then runs Napraw_AMNKUP in
 * every case. Run keeps its ExecutionControl on FormStack only for the duration of the loop and
 * finalization.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.P_DefKont_do_Rozkosz
{
/// <summary>
///  Definicja kont
/// </summary>
public class DefKont
{

	public ExecutionControl executionControl;
	public FieldStack reflect;

	[ParentProgram(false, true)]
	public P_DefKont_do_Rozkosz parent;

	/// <summary>
	/// Query source for tableDefKontMPK. If GetSource returns null, no parameters are bound and
	/// DataInitialize reports no rows outside create mode.
	/// </summary>
	public DataEngine DataSourcetableDefKontMPK;
	/// <summary>
	/// Child tasks are created only when their step is reached, so they can stay null. Terminate,
	/// CloseForm and ProcessKeys check each one before forwarding.
	/// </summary>
	public Rozkosz TaskRozkosz;
	public Reszta_do_ostatniego_lub_pierw TaskReszta_do_ostatniego_lub_pierw;
	public Napraw_AMNKUP TaskNapraw_AMNKUP;

	public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
	/// <summary>
	/// Totals to distribute, set once per Run in TaskInitialize from the parent's current
	/// tableAMNKaSTraLink7 record.
	/// </summary>
	private DataS_Kwota data_v_AmBil = new DataS_Kwota();
	private DataS_Kwota data_v_AmPod = new DataS_Kwota();
	private DataS_Kwota data_v_AmNKUP = new DataS_Kwota();
	/// <summary>
	/// Running sums, zeroed in TaskInitialize and increased by Rozkosz for each processed row.
	/// TaskFinalize compares them with the totals above.
	/// </summary>
	private DataS_Kwota data_v_SUMA_AmBil = new DataS_Kwota();
	private DataS_Kwota data_v_SUMA_AmPOd = new DataS_Kwota();
	private DataS_Kwota data_v_SUMA_AmNKIP = new DataS_Kwota();
	/// <summary>
	/// Holds the NrKol of the latest processed row, or 0 when TaskFinalize finds all three
	/// current-month source amounts zero.
	/// </summary>
	private DataNumer data_v_ost_nr = new DataNumer();


	public DefKont()
	{
		RegisterFields();
	}

	public DefKont(P_DefKont_do_Rozkosz parentControl)
	{
		this.parent = parentControl;
		RegisterFields();
	}

	public virtual DataS_Kwota v_AmBil
	{
		get
		{
			return data_v_AmBil;
		}
	}

	public virtual DataS_Kwota v_AmPod
	{
		get
		{
			return data_v_AmPod;
		}
	}

	public virtual DataS_Kwota v_AmNKUP
	{
		get
		{
			return data_v_AmNKUP;
		}
	}

	public virtual DataS_Kwota v_SUMA_AmBil
	{
		get
		{
			return data_v_SUMA_AmBil;
		}
	}

	public virtual DataS_Kwota v_SUMA_AmPOd
	{
		get
		{
			return data_v_SUMA_AmPOd;
		}
	}

	public virtual DataS_Kwota v_SUMA_AmNKIP
	{
		get
		{
			return data_v_SUMA_AmNKIP;
		}
	}

	public virtual DataNumer v_ost_nr
	{
		get
		{
			return data_v_ost_nr;
		}
	}

	private void RegisterFields()
	{
		// Table columns and local values share one FieldStack, and the locals are registered under
		// hyphenated names such as "v-AmBil".
		reflect = new FieldStack(this, false);
		tableDefKontMPK.RegisterRok(reflect);
		tableDefKontMPK.RegisterMies(reflect);
		tableDefKontMPK.RegisterKRST(reflect);
		tableDefKontMPK.RegisterNrInw(reflect);
		tableDefKontMPK.RegisterNrKol(reflect);
		tableDefKontMPK.RegisterMPKSKUP(reflect);
		tableDefKontMPK.RegisterMPKNSKUP(reflect);
		tableDefKontMPK.RegisterUdzialProcent(reflect);
		data_v_AmBil.Register(reflect, "v-AmBil");
		data_v_AmPod.Register(reflect, "v-AmPod");
		data_v_AmNKUP.Register(reflect, "v-AmNKUP");
		data_v_SUMA_AmBil.Register(reflect, "v-SUMA AmBil");
		data_v_SUMA_AmPOd.Register(reflect, "v-SUMA AmPOd");
		data_v_SUMA_AmNKIP.Register(reflect, "v-SUMA AmNKIP");
		data_v_ost_nr.Register(reflect, "v-ost.nr");
	}

	/// <summary>
	/// Called after every row load, so the dirty flags reflect only changes made after the row was
	/// read.
	/// </summary>
	private void ResetDirty()
	{
		v_AmBil.isDirty_S_Kwota = false;
		v_AmPod.isDirty_S_Kwota = false;
		v_AmNKUP.isDirty_S_Kwota = false;
		v_SUMA_AmBil.isDirty_S_Kwota = false;
		v_SUMA_AmPOd.isDirty_S_Kwota = false;
		v_SUMA_AmNKIP.isDirty_S_Kwota = false;
		v_ost_nr.isDirty_Numer = false;
		tableDefKontMPK.ResetDirty();
	}

	public static DefKont Provide(P_DefKont_do_Rozkosz parentControl)
	{
		return new DefKont(parentControl);
	}

	private void TaskInitialize()
	{
		// AmBil and AmPod each add a current column to a correction column, while AmNKUP takes a
		// single column.
		v_AmBil.S_Kwota = parent.tableAMNKaSTraLink7.AmBilBiezMM + parent.tableAMNKaSTraLink7.AmBilKorMM;
		v_AmPod.S_Kwota = parent.tableAMNKaSTraLink7.AmPodBiezMM + parent.tableAMNKaSTraLink7.AmPodKorMM;
		v_AmNKUP.S_Kwota = parent.tableAMNKaSTraLink7.AmNKUPMM;
		// The sums must start at zero because Rozkosz only ever adds to them.
		v_SUMA_AmBil.S_Kwota = 0;
		v_SUMA_AmPOd.S_Kwota = 0;
		v_SUMA_AmNKIP.S_Kwota = 0;
	}

	private void TaskFinalize()
	{
		// For example, a total of 100 whose written shares add up to 99 makes this true. The polis
		// test compares the parent's vSumaPolis with the control sum Rozkosz builds row by row.
		if (v_SUMA_AmBil.S_Kwota != v_AmBil.S_Kwota || v_AmPod.S_Kwota != v_SUMA_AmPOd.S_Kwota || v_AmNKUP.S_Kwota != v_SUMA_AmNKIP.S_Kwota || parent.vSumaPolis != parent.vSumaKontrolnaPolis)
		{
			TaskReszta_do_ostatniego_lub_pierw = ZenteNor.P_DefKont_do_Rozkosz.Reszta_do_ostatniego_lub_pierw.Provide(this);
			TaskReszta_do_ostatniego_lub_pierw.Run();
		}
		// Only the current-month columns are tested here, not the correction columns that also
		// feed v_AmBil and v_AmPod.
		if (parent.tableAMNKaSTraLink7.AmBilBiezMM == 0 && parent.tableAMNKaSTraLink7.AmPodBiezMM == 0 && parent.tableAMNKaSTraLink7.AmNKUPMM == 0)
		{
			v_ost_nr.Numer = 0;
		}
		// Runs on every finish, whether or not the remainder step ran.
		TaskNapraw_AMNKUP = ZenteNor.P_DefKont_do_Rozkosz.Napraw_AMNKUP.Provide(this);
		TaskNapraw_AMNKUP.Run();
	}

	private void RowInitialize()
	{
		TaskRozkosz = Rozkosz.Provide(this);
		TaskRozkosz.Run();
		// After the loop this holds the NrKol of the last row in query order.
		v_ost_nr.Numer = tableDefKontMPK.NrKol.Numer;
	}

	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode();
		tableDefKontMPK.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent");
		tableDefKontMPK.CreateTable();
		// When @NrInwMinOption is 1, the NrInw test is bypassed and every NrInw for the year,
		// month and KRST matches.
		tableDefKontMPK.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		// A custom sort from the execution control takes precedence over the table's first key.
		tableDefKontMPK.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDefKontMPK.GetKey(1, true));
		DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
		if (DataSourcetableDefKontMPK != null)
		{
			DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.PAR_Rok.Rok));
			DataSourcetableDefKontMPK.AddQuery("RokMax", tableDefKontMPK.PrepareRok(parent.PAR_Rok.Rok));
			DataSourcetableDefKontMPK.AddQuery("MiesMin", tableDefKontMPK.PrepareMies(parent.PAR_Mc.Miesiac));
			DataSourcetableDefKontMPK.AddQuery("MiesMax", tableDefKontMPK.PrepareMies(parent.PAR_Mc.Miesiac));
			DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST(parent.PAR_KRST.KRST));
			DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST(parent.PAR_KRST.KRST));
			DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.PAR_Nr_Inw.S_Indeks));
			DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.PAR_Nr_Inw.S_Indeks));
			DataSourcetableDefKontMPK.InitSource();
		}
	}

	public virtual void Run()
	{
		executionControl = new ExecutionControl('M', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		TaskInitialize();
		InitDatabase();
		// The loop ends when RowLoadData returns false, which outside create mode means there is
		// no row at RowNumber.
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		{
			// Rozkosz runs before the DefKontMPK row is written, so its shares use the row as it
			// was read.
			RowInitialize();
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
			executionControl.ApplicationEvents();
		}
		TaskFinalize();
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}

	public virtual void Terminate()
	{
		if (TaskRozkosz != null)
		{
			TaskRozkosz.Terminate();
		}
		if (TaskReszta_do_ostatniego_lub_pierw != null)
		{
			TaskReszta_do_ostatniego_lub_pierw.Terminate();
		}
		if (TaskNapraw_AMNKUP != null)
		{
			TaskNapraw_AMNKUP.Terminate();
		}
	}

	public virtual void CloseForm()
	{
		if (TaskRozkosz != null)
		{
			TaskRozkosz.CloseForm();
		}
		if (TaskReszta_do_ostatniego_lub_pierw != null)
		{
			TaskReszta_do_ostatniego_lub_pierw.CloseForm();
		}
		if (TaskNapraw_AMNKUP != null)
		{
			TaskNapraw_AMNKUP.CloseForm();
		}
	}

	public virtual bool RowLoadData(int RowNumber)
	{
		// Keys are disabled while the row loads and re-enabled on both outcomes, and ResetDirty
		// runs either way.
		executionControl.DisableKeys = true;
		bool RowStatus = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool Skip = false;
		if (RowStatus && !Skip)
		{
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		else
		{
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	}

	private bool DataInitialize(int RowNumber)
	{
		// Outside create mode the row comes from the query source. In create mode the fields are
		// cleared and true is returned without consulting the source.
		if (!executionControl.IsCreateMode)
		{
			tableDefKontMPK.ResetIdentity();
			if (DataSourcetableDefKontMPK == null)
			{
				return false;
			}
			if (!DataSourcetableDefKontMPK.HasRow(RowNumber))
			{
				return false;
			}
			System.Data.DataRowView Row = DataSourcetableDefKontMPK.ReadRow(RowNumber);
			tableDefKontMPK.ReadIdentity(Row);
			tableDefKontMPK.ReadRok(Row);
			tableDefKontMPK.ReadMies(Row);
			tableDefKontMPK.ReadKRST(Row);
			tableDefKontMPK.ReadNrInw(Row);
			tableDefKontMPK.ReadNrKol(Row);
			tableDefKontMPK.ReadMPKSKUP(Row);
			tableDefKontMPK.ReadMPKNSKUP(Row);
			tableDefKontMPK.ReadUdzialProcent(Row);
		}
		else
		{
			tableDefKontMPK.ResetIdentity();
			tableDefKontMPK.Rok.Rok = 0;
			tableDefKontMPK.Mies.Miesiac = 0;
			tableDefKontMPK.KRST.KRST = 0;
			tableDefKontMPK.NrInw.S_Indeks = "";
			tableDefKontMPK.NrKol.Numer = 0;
			tableDefKontMPK.MPKSKUP = "";
			tableDefKontMPK.MPKNSKUP = "";
			tableDefKontMPK.UdzialProcent = 0;
		}
		return true;
	}

	/// <summary>
	/// Forwards the keys to each child that has been created, and returns false regardless of what
	/// the children return.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		if (TaskRozkosz != null)
		{
			TaskRozkosz.ProcessKeys(sendKeyBack);
		}
		if (TaskReszta_do_ostatniego_lub_pierw != null)
		{
			TaskReszta_do_ostatniego_lub_pierw.ProcessKeys(sendKeyBack);
		}
		if (TaskNapraw_AMNKUP != null)
		{
			TaskNapraw_AMNKUP.ProcessKeys(sendKeyBack);
		}
		return false;
	}
}
}
