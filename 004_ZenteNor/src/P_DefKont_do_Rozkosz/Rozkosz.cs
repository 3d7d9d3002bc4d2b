/*
 * Creates or refreshes the single TableAMRozKosz record keyed by the parent DefKont's current row,
 * and fills it with that row's UdzialProcent share of the parent's amounts. Run opens the source
 * once in InitDatabase. DataInitialize then rebinds the key parameters from the parent row and
 * reloads, either reading the existing record or starting a blank one that carries the key.
 * RowInitialize computes the shares, adds them to the parent's running sums and the grandparent's
 * polis control sum, and copies the MPK codes before Run calls Write. RowLoadData stops after the
 * first row, so one Run writes at most one record.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.P_DefKont_do_Rozkosz
{
public class Rozkosz
{

	public ExecutionControl executionControl;
	public FieldStack reflect;

	[ParentProgram(false, true)]
	public DefKont parent;

	/// <summary>
	/// Opened once in InitDatabase. DataInitialize rebinds its parameters and reinitializes it on
	/// each load.
	/// </summary>
	private DataEngine DataSource0tableAMRozKosz;

	public TableAMRozKosz tableAMRozKoszLink0 = new TableAMRozKosz();


	public Rozkosz()
	{
		RegisterFields();
	}

	public Rozkosz(DefKont parentControl)
	{
		this.parent = parentControl;
		RegisterFields();
	}

	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		tableAMRozKoszLink0.RegisterRok(reflect);
		tableAMRozKoszLink0.RegisterMiesiac(reflect);
		tableAMRozKoszLink0.RegisterKRST(reflect);
		tableAMRozKoszLink0.RegisterNrInw(reflect);
		tableAMRozKoszLink0.RegisterNrKol(reflect);
		tableAMRozKoszLink0.RegisterSyZak(reflect);
		tableAMRozKoszLink0.RegisterSyStan(reflect);
		tableAMRozKoszLink0.RegisterAmBil(reflect);
		tableAMRozKoszLink0.RegisterAmPod(reflect);
		tableAMRozKoszLink0.RegisterAmNKUP(reflect);
		tableAMRozKoszLink0.RegisterFKAmPod(reflect);
		tableAMRozKoszLink0.RegisterFKAmNKUP(reflect);
		tableAMRozKoszLink0.RegisterWEdycji(reflect);
		tableAMRozKoszLink0.RegisterMPKSKUP(reflect);
		tableAMRozKoszLink0.RegisterGrZdSKUP(reflect);
		tableAMRozKoszLink0.RegisterSyZdarzSKUP(reflect);
		tableAMRozKoszLink0.RegisterMPKNSKUP(reflect);
		tableAMRozKoszLink0.RegisterGrZdNSKUP(reflect);
		tableAMRozKoszLink0.RegisterSyZdarzNSKUP(reflect);
		tableAMRozKoszLink0.RegisterLiczFK(reflect);
		tableAMRozKoszLink0.RegisterNrDowFK(reflect);
		tableAMRozKoszLink0.RegisterKOPFKAmPod(reflect);
	}

	private void ResetDirty()
	{
		tableAMRozKoszLink0.ResetDirty();
	}

	public static Rozkosz Provide(DefKont parentControl)
	{
		return new Rozkosz(parentControl);
	}

	private void RowInitialize()
	{
		// Account symbols are copied from the grandparent's current record with an int cast.
		tableAMRozKoszLink0.SyZak.SY_zakladu_Z = (int)parent.parent.tableAMNKaSTraLink7.SyZak;
		tableAMRozKoszLink0.SyStan.Konto_anal_ = (int)parent.parent.tableAMNKaSTraLink7.SyStan;
		// Share of the balance amount: for v_AmBil 1000 and UdzialProcent 25, the product 25000
		// goes to Numbers.div with 100.
		tableAMRozKoszLink0.AmBil.S_Kwota = Numbers.div(parent.v_AmBil.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
		// The same polis share is stored on the record and added to the grandparent's
		// vSumaKontrolnaPolis. DefKont.TaskFinalize later compares that sum with vSumaPolis.
		tableAMRozKoszLink0.KOPFKAmPod.S_Kwota = Numbers.div(parent.parent.vSumaPolis * parent.tableDefKontMPK.UdzialProcent, 100);
		parent.parent.vSumaKontrolnaPolis = parent.parent.vSumaKontrolnaPolis + Numbers.div(parent.parent.vSumaPolis * parent.tableDefKontMPK.UdzialProcent, 100);
		// When there is no positive DotacNKUPNarast, no non-blank SyDotacji or no true Logiczny
		// flag, AmPod and AmNKUP are both split by percentage.
		if (parent.parent.tableAMNKaSTraLink7.DotacNKUPNarast == 0 || Strings.SLength(Strings.STrim(parent.parent.tableAMNKaSTraLink7.SyDotacji)) == 0 || parent.parent.tableparamdodLink23.Logiczny.Tak_Nie_P == false)
		{
			tableAMRozKoszLink0.AmPod.S_Kwota = Numbers.div(parent.v_AmPod.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
			tableAMRozKoszLink0.AmNKUP.S_Kwota = Numbers.div(parent.v_AmNKUP.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
		}
		// Only when all three conditions hold are AmPod and AmNKUP split by NrKol instead. A
		// negative DotacNKUPNarast satisfies neither condition, so AmPod and AmNKUP keep the
		// values DataInitialize loaded.
		if (parent.parent.tableAMNKaSTraLink7.DotacNKUPNarast > 0 && Strings.SLength(Strings.STrim(parent.parent.tableAMNKaSTraLink7.SyDotacji)) > 0 && parent.parent.tableparamdodLink23.Logiczny.Tak_Nie_P == true)
		{
			// NrKol 1 gets its AmPod share and zero AmNKUP. A higher NrKol gets the AmNKUP share
			// and zero AmPod. For NrKol 0 or below, both amounts keep their loaded values.
			if (parent.tableDefKontMPK.NrKol.Numer == 1)
			{
				tableAMRozKoszLink0.AmPod.S_Kwota = Numbers.div(parent.v_AmPod.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
				tableAMRozKoszLink0.AmNKUP.S_Kwota = 0;
			}
			if (parent.tableDefKontMPK.NrKol.Numer > 1)
			{
				tableAMRozKoszLink0.AmPod.S_Kwota = 0;
				tableAMRozKoszLink0.AmNKUP.S_Kwota = Numbers.div(parent.v_AmNKUP.S_Kwota * parent.tableDefKontMPK.UdzialProcent, 100);
			}
		}
		// These are the parent's running sums that TaskFinalize checks against the totals. They
		// add the final record amounts, including any values kept from the loaded record.
		parent.v_SUMA_AmBil.S_Kwota = parent.v_SUMA_AmBil.S_Kwota + tableAMRozKoszLink0.AmBil.S_Kwota;
		parent.v_SUMA_AmPOd.S_Kwota = parent.v_SUMA_AmPOd.S_Kwota + tableAMRozKoszLink0.AmPod.S_Kwota;
		parent.v_SUMA_AmNKIP.S_Kwota = parent.v_SUMA_AmNKIP.S_Kwota + tableAMRozKoszLink0.AmNKUP.S_Kwota;
		tableAMRozKoszLink0.MPKSKUP = parent.tableDefKontMPK.MPKSKUP;
		tableAMRozKoszLink0.MPKNSKUP = parent.tableDefKontMPK.MPKNSKUP;
	}

	private void InitDatabase()
	{
		tableAMRozKoszLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,WEdycji,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK,KOPFKAmPod");
		tableAMRozKoszLink0.CreateTable();
		// The filter matches the exact key of the parent row. Its parameters are bound later in
		// DataInitialize, not here.
		tableAMRozKoszLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
		tableAMRozKoszLink0.SetOrder(tableAMRozKoszLink0.GetKey(1, true));
		DataSource0tableAMRozKosz = tableAMRozKoszLink0.GetSource();
	}

	public virtual void Run()
	{
		executionControl = new ExecutionControl('M', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// Because RowLoadData stops once a row has been loaded, this loop body runs at most once.
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		{
			RowInitialize();
			// Every mode branch calls Write, so the record is written whichever mode flags are
			// set.
			if (executionControl.IsCreateMode)
			{
				tableAMRozKoszLink0.Write();
			}
			if (executionControl.IsUpdateMode)
			{
				tableAMRozKoszLink0.Write();
			}
			if (executionControl.IsSelectMode)
			{
				tableAMRozKoszLink0.Write();
			}
			if (executionControl.IsDeleteMode)
			{
				tableAMRozKoszLink0.Write();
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
		bool RowStatus;
		// Since Skip is true, any call made while CurrentDataRow is not -1 returns false. The
		// first load sets CurrentDataRow to 0, so the next call ends the loop.
		bool Skip = true;
		if (executionControl.CurrentDataRow != -1)
		{
			if (Skip)
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
		RowStatus = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		if (RowStatus)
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
		// The key parameters are rebound on every load because the parent moves to a new
		// DefKontMPK row between Runs.
		tableAMRozKoszLink0.ResetIdentity();
		if (DataSource0tableAMRozKosz != null)
		{
			DataSource0tableAMRozKosz.AddQuery("RokMin", tableAMRozKoszLink0.PrepareRok(parent.tableDefKontMPK.Rok.Rok));
			DataSource0tableAMRozKosz.AddQuery("RokMax", tableAMRozKoszLink0.PrepareRok(parent.tableDefKontMPK.Rok.Rok));
			DataSource0tableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKoszLink0.PrepareMiesiac(parent.tableDefKontMPK.Mies.Miesiac));
			DataSource0tableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKoszLink0.PrepareMiesiac(parent.tableDefKontMPK.Mies.Miesiac));
			DataSource0tableAMRozKosz.AddQuery("KRSTMin", tableAMRozKoszLink0.PrepareKRST(parent.tableDefKontMPK.KRST.KRST));
			DataSource0tableAMRozKosz.AddQuery("KRSTMax", tableAMRozKoszLink0.PrepareKRST(parent.tableDefKontMPK.KRST.KRST));
			DataSource0tableAMRozKosz.AddQuery("NrInwMin", tableAMRozKoszLink0.PrepareNrInw(parent.tableDefKontMPK.NrInw.S_Indeks));
			DataSource0tableAMRozKosz.AddQuery("NrInwMax", tableAMRozKoszLink0.PrepareNrInw(parent.tableDefKontMPK.NrInw.S_Indeks));
			DataSource0tableAMRozKosz.AddQuery("NrKolMin", tableAMRozKoszLink0.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
			DataSource0tableAMRozKosz.AddQuery("NrKolMax", tableAMRozKoszLink0.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
			DataSource0tableAMRozKosz.ReinitSource();
		}
		if (DataSource0tableAMRozKosz != null)
		{
			// Only row 0 is considered. With an exact-key filter, that row is the matching record
			// if one exists.
			if (DataSource0tableAMRozKosz.HasRow(0))
			{
				System.Data.DataRowView Row = DataSource0tableAMRozKosz.ReadRow(0);
				tableAMRozKoszLink0.ReadIdentity(Row);
				tableAMRozKoszLink0.ReadRok(Row);
				tableAMRozKoszLink0.ReadMiesiac(Row);
				tableAMRozKoszLink0.ReadKRST(Row);
				tableAMRozKoszLink0.ReadNrInw(Row);
				tableAMRozKoszLink0.ReadNrKol(Row);
				tableAMRozKoszLink0.ReadSyZak(Row);
				tableAMRozKoszLink0.ReadSyStan(Row);
				tableAMRozKoszLink0.ReadAmBil(Row);
				tableAMRozKoszLink0.ReadAmPod(Row);
				tableAMRozKoszLink0.ReadAmNKUP(Row);
				tableAMRozKoszLink0.ReadFKAmPod(Row);
				tableAMRozKoszLink0.ReadFKAmNKUP(Row);
				tableAMRozKoszLink0.ReadWEdycji(Row);
				tableAMRozKoszLink0.ReadMPKSKUP(Row);
				tableAMRozKoszLink0.ReadGrZdSKUP(Row);
				tableAMRozKoszLink0.ReadSyZdarzSKUP(Row);
				tableAMRozKoszLink0.ReadMPKNSKUP(Row);
				tableAMRozKoszLink0.ReadGrZdNSKUP(Row);
				tableAMRozKoszLink0.ReadSyZdarzNSKUP(Row);
				tableAMRozKoszLink0.ReadLiczFK(Row);
				tableAMRozKoszLink0.ReadNrDowFK(Row);
				tableAMRozKoszLink0.ReadKOPFKAmPod(Row);
			}
			else
			{
				// When no record matches, a new one starts with the parent row's key and every
				// other column blank or zero, ready for RowInitialize to fill.
				tableAMRozKoszLink0.ResetIdentity();
				tableAMRozKoszLink0.Rok.Rok = parent.tableDefKontMPK.Rok.Rok;
				tableAMRozKoszLink0.Miesiac.Miesiac = parent.tableDefKontMPK.Mies.Miesiac;
				tableAMRozKoszLink0.KRST.KRST = parent.tableDefKontMPK.KRST.KRST;
				tableAMRozKoszLink0.NrInw.S_Indeks = parent.tableDefKontMPK.NrInw.S_Indeks;
				tableAMRozKoszLink0.NrKol.Numer = parent.tableDefKontMPK.NrKol.Numer;
				tableAMRozKoszLink0.SyZak.SY_zakladu_Z = 0;
				tableAMRozKoszLink0.SyStan.Konto_anal_ = 0;
				tableAMRozKoszLink0.AmBil.S_Kwota = 0;
				tableAMRozKoszLink0.AmPod.S_Kwota = 0;
				tableAMRozKoszLink0.AmNKUP.S_Kwota = 0;
				tableAMRozKoszLink0.FKAmPod.S_Kwota = 0;
				tableAMRozKoszLink0.FKAmNKUP.S_Kwota = 0;
				tableAMRozKoszLink0.WEdycji = false;
				tableAMRozKoszLink0.MPKSKUP = "";
				tableAMRozKoszLink0.GrZdSKUP.Symb_GRZ = "";
				tableAMRozKoszLink0.SyZdarzSKUP.SYMB_Zdarzenia = "";
				tableAMRozKoszLink0.MPKNSKUP = "";
				tableAMRozKoszLink0.GrZdNSKUP.Symb_GRZ = "";
				tableAMRozKoszLink0.SyZdarzNSKUP.SYMB_Zdarzenia = "";
				tableAMRozKoszLink0.LiczFK = 0;
				tableAMRozKoszLink0.NrDowFK.Nr_dokumentu_1 = "";
				tableAMRozKoszLink0.KOPFKAmPod.S_Kwota = 0;
			}
		}
		// Returns true even when there is no source, so an allowed first call always lets
		// RowInitialize and Write run.
		return true;
	}

	/// <summary>
	/// Has no child tasks and always returns false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		return false;
	}
}
}
