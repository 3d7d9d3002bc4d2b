/*
 * Collects a set of report parameters in a modal dialog and hands them back to the parent control.
 * TaskInitialize copies each parent parameter into a bound field of this form, and TaskFinalize
 * copies them back only when the parent's OK flag is true. Run wires the execution control and
 * shows the dialog. Terminate is reached directly or from OnClosed; it finalizes, terminates and
 * closes every non-null helper program, then closes the form. The IsTerminating, IsActive and
 * IsOnClosed flags keep repeated or nested calls from doing the work twice.
 */
namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
#region USING
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Windows.Forms;
#endregion

public partial class Online : Form
{
#region INTERNAL DECLARATIONS

/// <summary>
/// Reports whether any bound field has changed since the last ResetDirty. Once res becomes true,
/// the short-circuit OR skips the remaining isDirty reads and the method returns true.
/// </summary>
private bool IsDirty()
{
    bool res = false;
    res = res || VE_M_c_obr.isDirty_Miesiac;
    res = res || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
    res = res || VE_Rok.isDirty_Rok;
    res = res || isDirty_VE_Amortyzacja;
    res = res || VE_ST.isDirty_Tak_Nie_P;
    res = res || VE_WNP.isDirty_Tak_Nie_P;
    res = res || VE_Zbiorowka.isDirty_Tak_Nie_P;
    res = res || VE_Szeroki.isDirty_Tak_Nie_P;
    res = res || VE_Naglowki.isDirty_Tak_Nie_P;
    res = res || VE_Tylko_calk_umorz.isDirty_Tak_Nie_P;
    res = res || qZakOD.isDirty_SY_zakladu_Z;
    res = res || qZakDO.isDirty_SY_zakladu_Z;
    res = res || qKRSTOD.isDirty_KRST;
    res = res || qKRSTDO.isDirty_KRST;
    res = res || qGrMajOD.isDirty_SySlownik;
    res = res || qGrMajDO.isDirty_SySlownik;
    res = res || qRoMajOD.isDirty_SySlownik;
    res = res || qRoMajDO.isDirty_SySlownik;
    res = res || qSGWOD.isDirty_SySlownik;
    res = res || qSGWDO.isDirty_SySlownik;
    res = res || qRodzDzOD.isDirty_SySlownik;
    res = res || qRodzDzDO.isDirty_SySlownik;
    res = res || qTypOd.isDirty_SySlownik;
    res = res || qTypDO.isDirty_SySlownik;
    res = res || qDzOD.isDirty_Data;
    res = res || qDzDO.isDirty_Data;
    res = res || isDirty_v_F7_Opcje;
    res = res || isDirty_vButtonOK;
    return res;
}
#endregion

#region DLL INTERFACE

public static Online Provide(PlusSyntet_grup_zest_WP_UM_AM_W parentControl)
{
	return new Online(parentControl);
}

#endregion
private void TaskInitialize()
{
	// Binding is off while the fields are filled from the parent and is switched back on at the
	// last step of this method.
	executionControl.BindControls = false;

	VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
	// The month-name program receives the parent's month number. Its returned number and name then
	// replace both fields, so the month field takes whatever number the program hands back.
	ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
	ProgPlusiDaj_nazwe_miesiaca_nr.Run((int? )(VE_M_c_obr.Miesiac), VE_Naz_m_ca.Nazwa_miesiaca, 
		true);
	VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
	VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;

	ProcessKeys(true);
	VE_Rok.Rok = parent.P_rok.Rok;
	VE_ST.Tak_Nie_P = parent.P_ST.Tak_Nie_P;
	VE_WNP.Tak_Nie_P = parent.P_WNP.Tak_Nie_P;
	VE_Zbiorowka.Tak_Nie_P = parent.P_Zbiorowka.Tak_Nie_P;
	VE_Amortyzacja = parent.P_Amortyzacja;
	VE_Szeroki.Tak_Nie_P = parent.P_Szeroki.Tak_Nie_P;
	VE_Naglowki.Tak_Nie_P = parent.P_Nagl_na_stron_.Tak_Nie_P;
	VE_Tylko_calk_umorz.Tak_Nie_P = parent.P_Tylko_calk_umorz_.Tak_Nie_P;
	qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
	qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
	qKRSTOD.KRST = parent.P_KRST_od;
	qKRSTDO.KRST = parent.P_KRST_do;
	qGrMajOD.SySlownik = parent.P_GrMaj_od.SySlownik;
	qGrMajDO.SySlownik = parent.P_GrMaj_do.SySlownik;
	qRoMajOD.SySlownik = parent.P_RoMaj_od.SySlownik;
	qRoMajDO.SySlownik = parent.P_RoMaj_do.SySlownik;
	qSGWOD.SySlownik = parent.P_SSGW_od.SySlownik;
	qSGWDO.SySlownik = parent.P_SSGW_do.SySlownik;
	qRodzDzOD.SySlownik = parent.P_RodzDz_od.SySlownik;
	qRodzDzDO.SySlownik = parent.P_RodzDz_do.SySlownik;
	qTypOd.SySlownik = parent.P_Typ_od.SySlownik;
	qTypDO.SySlownik = parent.P_Typ_do.SySlownik;
	qDzOD.Data = parent.P_DzEkspl_od.Data;
	qDzDO.Data = parent.P_DzEkspl_do.Data;

	executionControl.BindControls = true;
}

/// <summary>
/// Does nothing once IsActive is false, so only the first call after activation copies values and
/// clears the flag.
/// </summary>
public virtual void TaskFinalize()
{
	if (executionControl.IsActive == false)
		return;

	// The parent's OK flag decides whether the edits are kept; when it is false the parent
	// parameters stay as they were.
	if (parent.vOK.Tak_Nie_P == true)
	{
		parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
		parent.P_rok.Rok = VE_Rok.Rok;
		parent.P_Amortyzacja = VE_Amortyzacja;
		// Derived flag: it is true exactly when the depreciation code equals "N". For example, "N"
		// gives true and any other value gives false.
		parent.P_narast.Tak_Nie_P = Strings.StrEquals(VE_Amortyzacja, "N");
		parent.P_ST.Tak_Nie_P = VE_ST.Tak_Nie_P;
		parent.P_WNP.Tak_Nie_P = VE_WNP.Tak_Nie_P;
		parent.P_Zbiorowka.Tak_Nie_P = VE_Zbiorowka.Tak_Nie_P;
		parent.P_Szeroki.Tak_Nie_P = VE_Szeroki.Tak_Nie_P;
		parent.P_Nagl_na_stron_.Tak_Nie_P = VE_Naglowki.Tak_Nie_P;
		parent.P_Tylko_calk_umorz_.Tak_Nie_P = VE_Tylko_calk_umorz.Tak_Nie_P;
		parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
		parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
		parent.P_KRST_od = qKRSTOD.KRST;
		parent.P_KRST_do = qKRSTDO.KRST;
		parent.P_GrMaj_od.SySlownik = qGrMajOD.SySlownik;
		parent.P_GrMaj_do.SySlownik = qGrMajDO.SySlownik;
		parent.P_RoMaj_od.SySlownik = qRoMajOD.SySlownik;
		parent.P_RoMaj_do.SySlownik = qRoMajDO.SySlownik;
		parent.P_SSGW_od.SySlownik = qSGWOD.SySlownik;
		parent.P_SSGW_do.SySlownik = qSGWDO.SySlownik;
		parent.P_RodzDz_od.SySlownik = qRodzDzOD.SySlownik;
		parent.P_RodzDz_do.SySlownik = qRodzDzDO.SySlownik;
		parent.P_Typ_od.SySlownik = qTypOd.SySlownik;
		parent.P_Typ_do.SySlownik = qTypDO.SySlownik;
		parent.P_DzEkspl_od.Data = qDzOD.Data;
		parent.P_DzEkspl_do.Data = qDzDO.Data;
	}
	// An Esc that ended this dialog is pushed into the keyboard queue again with KeyPut.
	if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
		Keyboard.KeyPut(EventDefs.KeyEsc);

	executionControl.IsActive = false;
}

/// <summary>
/// Clearing FinalizeRecord here lets the next RowFinalize run its body once for this row.
/// </summary>
public virtual void RowInitialize()
{
	recordInitControl.Visible = false;
	executionControl.FinalizeRecord = false;
	ProcessKeys(true);
}

public virtual void RowFinalize()
{
	// Guard so a row is finalized once until RowInitialize clears the flag again.
	if (executionControl.FinalizeRecord == true)
		return;
	executionControl.FinalizeRecord = true;
	ProcessKeys(true);
}

/// <summary>
/// Passes the current OK flag to the OK-button program and stores its result in parent.vOK, the
/// value TaskFinalize later tests.
/// </summary>
public virtual void EventCustomActivationUser_Action_20()
{
	ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
	ProgNacisnietoButtonOK.Run(parent.vOK.Tak_Nie_P);
	parent.vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
	ProcessKeys(true);

	ProcessKeys(true);
}

/// <summary>
/// Asks the key-press program to press Esc.
/// </summary>
public virtual void EventCustomActivationUser_Action_19()
{
	ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
	ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
	ProcessKeys(true);

	ProcessKeys(true);
}

/// <summary>
/// Returns true only when the parent has options enabled. In that case the options program reads
/// the parent's option switch and selected number and writes both back.
/// </summary>
public virtual bool EventCustomActivationUser_Action_7_69()
{
	if (parent.v_Opcja_Aktywna==true)
	{
		ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
		ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
		parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
		parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
		ProcessKeys(true);

		ProcessKeys(true);
		return true;
	}
	return false;
}

/// <summary>
/// Same steps as the custom action above, reached through the F7 key; false when options are not
/// active.
/// </summary>
public virtual bool EventCustomKeyF7_69()
{
	if (parent.v_Opcja_Aktywna==true)
	{
		ProgPlusWczytaj_Opcje_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC>(this);
		ProgPlusWczytaj_Opcje_PROC.Run(parent.v_Czy_Opcja, parent.v_wybr_Opcja);
		parent.v_Czy_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_Czy_Opcja.Tak_Nie_P;
		parent.v_wybr_Opcja = ProgPlusWczytaj_Opcje_PROC.PAR_NrOpcji;
		ProcessKeys(true);

		ProcessKeys(true);
		return true;
	}
	return false;
}

public virtual void Run()
{
	// The flow, form-init and terminate callbacks and the update handlers are all set before
	// ShowDialog, which starts the dialog.
	executionControl = new ExecutionControl('M', true, true, true, true);
	executionControl.Flow = new GUIFlowControl(PerformGUI);
	executionControl.FormInitMethod = InitializeForm;
	executionControl.TerminateMethod = Terminate;

	RegisterUpdateHandlers();

	executionControl.ShowDialog(this);
}

public virtual void Terminate()
{
	// Re-entry guard. CloseForm calls Close, which raises OnClosed, which calls Terminate again;
	// this check makes that nested call return at once.
	if (executionControl.IsTerminating == true)
		return;
	executionControl.IsTerminating = true;

	// A row still being edited with changes is finalized before TaskFinalize copies values to the
	// parent.
	if (executionControl.IsEditing == true)
		if (IsDirty())
			RowFinalize();
	TaskFinalize();
	// Each helper program field is null until it is first provided, so only helpers that were
	// created are terminated.
	if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
	{
		ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
	}
	if (ProgP_Zaklady != null)
	{
		ProgP_Zaklady.Terminate();
	}
	if (ProgPlusSKRST != null)
	{
		ProgPlusSKRST.Terminate();
	}
	if (ProgP_SGrup != null)
	{
		ProgP_SGrup.Terminate();
	}
	if (ProgP_SRoMaj != null)
	{
		ProgP_SRoMaj.Terminate();
	}
	if (ProgP_SSGW != null)
	{
		ProgP_SSGW.Terminate();
	}
	if (ProgP_Rodzaje_dzialalnosci != null)
	{
		ProgP_Rodzaje_dzialalnosci.Terminate();
	}
	if (ProgP_STyp != null)
	{
		ProgP_STyp.Terminate();
	}
	if (ProgNacisnietoButtonOK != null)
	{
		ProgNacisnietoButtonOK.Terminate();
	}
	if (ProgPlusiNacisnij_klawisz != null)
	{
		ProgPlusiNacisnij_klawisz.Terminate();
	}
	if (ProgPlusWczytaj_Opcje_PROC != null)
	{
		ProgPlusWczytaj_Opcje_PROC.Terminate();
	}
	executionControl.IsActive = false;
	UnregisterUpdateHandlers();
	CloseForm();
}

protected override void OnClosed(EventArgs e)
{
	// Setting IsOnClosed first stops CloseForm from calling Close on a form that is already
	// closing.
	executionControl.IsOnClosed = true;
	Terminate();
	// After termination, focus moves to the parent before the base close handling runs.
	Runtime.FocusParent(this);
	base.OnClosed(e);
}

public virtual void CloseForm()
{
	if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
	{
		ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
	}
	if (ProgP_Zaklady != null)
	{
		ProgP_Zaklady.CloseForm();
	}
	if (ProgPlusSKRST != null)
	{
		ProgPlusSKRST.CloseForm();
	}
	if (ProgP_SGrup != null)
	{
		ProgP_SGrup.CloseForm();
	}
	if (ProgP_SRoMaj != null)
	{
		ProgP_SRoMaj.CloseForm();
	}
	if (ProgP_SSGW != null)
	{
		ProgP_SSGW.CloseForm();
	}
	if (ProgP_Rodzaje_dzialalnosci != null)
	{
		ProgP_Rodzaje_dzialalnosci.CloseForm();
	}
	if (ProgP_STyp != null)
	{
		ProgP_STyp.CloseForm();
	}
	if (ProgNacisnietoButtonOK != null)
	{
		ProgNacisnietoButtonOK.CloseForm();
	}
	if (ProgPlusiNacisnij_klawisz != null)
	{
		ProgPlusiNacisnij_klawisz.CloseForm();
	}
	if (ProgPlusWczytaj_Opcje_PROC != null)
	{
		ProgPlusWczytaj_Opcje_PROC.CloseForm();
	}
	// Closes only a visible form that is not already inside OnClosed.
	if (Visible == true && executionControl.IsOnClosed == false)
		Close();
}

/// <summary>
/// Clicks on the form return focus to the current control, but only while the dialog is active.
/// </summary>
private void Online_Click(object sender, EventArgs e)
{
	if (executionControl.IsActive == false)
		return;
	executionControl.FocusCurrent();
}

public virtual bool RowLoadData(int RowNumber)
{
	// Keys stay disabled during the load and are enabled again on every return path that follows.
	executionControl.DisableKeys = true;
	if (executionControl.IsEditing == true)
		if (IsDirty())
			if (executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
			}

	bool success;
	bool hadException = true;
	if (executionControl.CurrentDataRow != -1)
	{
		if (hadException)
		{
			executionControl.DisableKeys = false;
			return false;
		}
	}

	// Binding is off while the row data is prepared and the current row index is recorded.
	executionControl.BindControls = false;
	success = DataInitialize(RowNumber);
	executionControl.CurrentDataRow = RowNumber;
	executionControl.BindControls = true;

	if (success)
	{
		// On success, controls are bound and dirty flags cleared before RowInitialize, so row
		// initialization does not count as a change. Controls are bound again afterwards.
		BindControls();
		ResetDirty();
		executionControl.DisableKeys = false;
		RowInitialize();
		BindControls();
		return true;
	}

	// Even on failure, dirty flags are cleared and keys enabled again.
	ResetDirty();
	executionControl.DisableKeys = false;
	return false;
}

/// <summary>
/// Sets the F7 label text while the update handlers are detached and then re-registers them. It
/// returns true on every call.
/// </summary>
private bool DataInitialize(int RowNumber)
{
	UnregisterUpdateHandlers();
	v_F7_Opcje = "F7 Opcje";
	RegisterUpdateHandlers();
	return true;
}
}

}
