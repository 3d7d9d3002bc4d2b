/*
 * Splits parent.v_Wynik into year and month pairs separated by "|" and, for each pair with a year
 * above 2000 and a positive month, runs Wyczysc_Rozkosz and then Naprawa_RozKosz_za_miesiac.
 * IPlusiCentr is run once before the loop. Each row consumes one pair from the front of v_Wynik,
 * and the loop stops once v_Wynik is blank or parent.v_Esc is true. After each row an Esc key
 * press opens an IiTN_decyzja prompt whose answer is written to parent.v_Esc.
 */
#pragma warning disable 108, 162

using System.Windows.Forms;
using System.Collections;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll;

namespace ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll
{
public class Petla_po_RokMc
{
	public ExecutionControl executionControl;
	public FieldStack reflect;
	[ParentProgram(false, true)]
	public new Naprawa_RozKosz_MelvoniaMagic_dll parent;
	public Naprawa_RozKosz_za_miesiac TaskNaprawa_RozKosz_za_miesiac;
	public Wyczysc_Rozkosz TaskWyczysc_Rozkosz;
	public IPlusiCentr ProgPlusiCentr;
	public IiTN_decyzja ProgiTN_decyzja;
	/// <summary>
	/// Built by field initializers, which run before the constructor body, so RegisterFields can
	/// register them immediately.
	/// </summary>
	private DataRok data_v_Rok = new DataRok();
	private DataMiesiac data_v_Mc = new DataMiesiac();
	public Petla_po_RokMc()
	{
		RegisterFields();
	}
	public Petla_po_RokMc(Naprawa_RozKosz_MelvoniaMagic_dll parentControl)
	{
		this.parent = parentControl;
		RegisterFields();
	}
	public virtual DataRok v_Rok
	{
		get
		{
			return data_v_Rok;
		}
	}
	public virtual DataMiesiac v_Mc
	{
		get
		{
			return data_v_Mc;
		}
	}
	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		data_v_Rok.Register(reflect, "v-Rok");
		data_v_Mc.Register(reflect, "v-Mc");
	}
	private void ResetDirty()
	{
		v_Rok.isDirty_Rok = false;
		v_Mc.isDirty_Miesiac = false;

	}
	public static Petla_po_RokMc Provide(Naprawa_RozKosz_MelvoniaMagic_dll parentControl)
	{
		return new Petla_po_RokMc(parentControl);
	}
	/// <summary>
	/// Terminates any earlier IPlusiCentr before providing and running a new one.
	/// </summary>
	private void TaskInitialize()
	{
		if (ProgPlusiCentr != null)
			ProgPlusiCentr.Terminate();
		ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
		ProgPlusiCentr.Run();
	}
	private void RowInitialize()
	{
		// For "2023|5|2024|6|" the year comes from the first four characters (2023), and the next
		// line drops the text through the first "|", leaving "5|2024|6|".
		v_Rok.Rok = (int) Language.Val((Strings.SSubstring(parent.v_Wynik, 1, 4)), ("####"));
		parent.v_Wynik = Strings.SSubstring(parent.v_Wynik, Strings.SIndexOf(parent.v_Wynik, "|") + 1, 500);
		// The month is the text before the next "|" (5), and the following line leaves "2024|6|"
		// for the next row.
		v_Mc.Miesiac = (int) Language.Val((Strings.SSubstring(parent.v_Wynik, 1, Strings.SIndexOf(parent.v_Wynik, "|") - 1)), ("##"));
		parent.v_Wynik = Strings.SSubstring(parent.v_Wynik, Strings.SIndexOf(parent.v_Wynik, "|") + 1, 500);
		// A pair that fails this test is still consumed, so the loop moves on without running the
		// child tasks.
		if (v_Rok.Rok > 2000 && v_Mc.Miesiac > 0)
		{
			TaskWyczysc_Rozkosz = ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll.Wyczysc_Rozkosz.Provide(this);
			TaskWyczysc_Rozkosz.Run();
			// The previous monthly task is terminated before a new one replaces it.
			if (TaskNaprawa_RozKosz_za_miesiac != null)
				TaskNaprawa_RozKosz_za_miesiac.Terminate();
			TaskNaprawa_RozKosz_za_miesiac = ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll.Naprawa_RozKosz_za_miesiac.Provide(this);
			TaskNaprawa_RozKosz_za_miesiac.Run(v_Rok.Rok, v_Mc.Miesiac);
			// Values returned by the monthly task overwrite v_Rok and v_Mc; the next row re-reads
			// both from v_Wynik.
			v_Rok.Rok = TaskNaprawa_RozKosz_za_miesiac.PAR_Rok.Rok;
			v_Mc.Miesiac = TaskNaprawa_RozKosz_za_miesiac.PAR_M_c.Miesiac;
		}
	}
	private void RowFinalize()
	{
		if ((Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)))
		{
			ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
			// The current parent.v_Esc is passed in and replaced by the answer; true ends the loop
			// at the next RowLoadData.
			ProgiTN_decyzja.Run("Czy mam przerwać ?", parent.v_Esc);
			parent.v_Esc = ProgiTN_decyzja.Odpowiedz;
		}
	}
	public virtual void Run()
	{
		executionControl = new ExecutionControl('Q', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		TaskInitialize();
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		{
			RowInitialize();
			RowFinalize();
			executionControl.ApplicationEvents();
		}
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}
	public virtual void Terminate()
	{
		if (TaskNaprawa_RozKosz_za_miesiac != null)
			TaskNaprawa_RozKosz_za_miesiac.Terminate();
		if (TaskWyczysc_Rozkosz != null)
			TaskWyczysc_Rozkosz.Terminate();
		if (ProgPlusiCentr != null)
			ProgPlusiCentr.Terminate();
		if (ProgiTN_decyzja != null)
			ProgiTN_decyzja.Terminate();
		CloseForm();
	}
	public virtual void CloseForm()
	{
		if (TaskNaprawa_RozKosz_za_miesiac != null)
			TaskNaprawa_RozKosz_za_miesiac.CloseForm();
		if (TaskWyczysc_Rozkosz != null)
			TaskWyczysc_Rozkosz.CloseForm();
		if (ProgPlusiCentr != null)
			ProgPlusiCentr.CloseForm();
		if (ProgiTN_decyzja != null)
			ProgiTN_decyzja.CloseForm();
	}
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		bool readOk = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		// Evaluated before every row, so clearing v_Wynik or setting parent.v_Esc from the row
		// steps stops the loop.
		bool specialCondEnd = parent.v_Esc || (Strings.StrEquals(Strings.STrim(parent.v_Wynik), ""));
		if (readOk && !specialCondEnd)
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
		return true;
	}
	/// <summary>
	/// Forwards keys only to TaskWyczysc_Rozkosz and ProgiTN_decyzja and always returns false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		if (TaskWyczysc_Rozkosz != null)
			TaskWyczysc_Rozkosz.ProcessKeys(sendKeyBack);
		if (ProgiTN_decyzja != null)
			ProgiTN_decyzja.ProcessKeys(sendKeyBack);
		return false;
	}
}
}
