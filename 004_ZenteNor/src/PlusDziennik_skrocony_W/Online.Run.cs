/*
 * Shuts down this form and any child programs it holds, and loads data for a row. Terminate runs
 * its body only once, because the IsTerminating flag makes later calls return at once. It saves an
 * edited dirty row, finalizes the task, terminates each non-null child program, marks the form
 * inactive, unregisters update handlers and calls CloseForm. CloseForm closes the children, then
 * the form itself unless the close came from OnClosed. RowLoadData turns keys off while it
 * initializes a row and binds controls.
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusDziennik_skrocony_W
{
	public partial class Online : Form
	{
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating) return;
			// The flag is set before any other work, so a nested call, for example from OnClosed
			// after CloseForm calls Close, returns without repeating the shutdown.
			executionControl.IsTerminating = true;
			if (executionControl.IsEditing&&IsDirty())
			{
				RowFinalize();
			}
			TaskFinalize();
			if (ProgPlusiDaj_nazwe_miesiaca_nr!=null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			}
			if (ProgP_Zaklady!=null)
			{
				ProgP_Zaklady.Terminate();
			}
			if (ProgPlusSKRST!=null)
			{
				ProgPlusSKRST.Terminate();
			}
			if (ProgP_Kartoteka_PRZEG!=null)
			{
				ProgP_Kartoteka_PRZEG.Terminate();
			}
			if (ProgP_SRoMaj!=null)
			{
				ProgP_SRoMaj.Terminate();
			}
			if (ProgP_SSGW!=null)
			{
				ProgP_SSGW.Terminate();
			}
			if (ProgP_Rodzaje_dzialalnosci!=null)
			{
				ProgP_Rodzaje_dzialalnosci.Terminate();
			}
			if (ProgP_STyp!=null)
			{
				ProgP_STyp.Terminate();
			}
			if (ProgDokumentyZrodlowe!=null)
			{
				ProgDokumentyZrodlowe.Terminate();
			}
			if (ProgP_DokOper_PRZEG!=null)
			{
				ProgP_DokOper_PRZEG.Terminate();
			}
			if (ProgNacisnietoButtonOK!=null)
			{
				ProgNacisnietoButtonOK.Terminate();
			}
			if (ProgPlusiNacisnij_klawisz!=null)
			{
				ProgPlusiNacisnij_klawisz.Terminate();
			}
			if (ProgPlusWczytaj_Opcje_PROC!=null)
			{
				ProgPlusWczytaj_Opcje_PROC.Terminate();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}
		protected override void OnClosed(EventArgs e)
		{
			// Set first so that CloseForm, reached through Terminate, does not call Close on a
			// form that is already closing.
			executionControl.IsOnClosed=true;
			Terminate();
			KMPRuntime.Lang.Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		public virtual void CloseForm()
		{
			if (ProgPlusiDaj_nazwe_miesiaca_nr!=null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			}
			if (ProgP_Zaklady!=null)
			{
				ProgP_Zaklady.CloseForm();
			}
			if (ProgPlusSKRST!=null)
			{
				ProgPlusSKRST.CloseForm();
			}
			if (ProgP_Kartoteka_PRZEG!=null)
			{
				ProgP_Kartoteka_PRZEG.CloseForm();
			}
			if (ProgP_SRoMaj!=null)
			{
				ProgP_SRoMaj.CloseForm();
			}
			if (ProgP_SSGW!=null)
			{
				ProgP_SSGW.CloseForm();
			}
			if (ProgP_Rodzaje_dzialalnosci!=null)
			{
				ProgP_Rodzaje_dzialalnosci.CloseForm();
			}
			if (ProgP_STyp!=null)
			{
				ProgP_STyp.CloseForm();
			}
			if (ProgDokumentyZrodlowe!=null)
			{
				ProgDokumentyZrodlowe.CloseForm();
			}
			if (ProgP_DokOper_PRZEG!=null)
			{
				ProgP_DokOper_PRZEG.CloseForm();
			}
			if (ProgNacisnietoButtonOK!=null)
			{
				ProgNacisnietoButtonOK.CloseForm();
			}
			if (ProgPlusiNacisnij_klawisz!=null)
			{
				ProgPlusiNacisnij_klawisz.CloseForm();
			}
			if (ProgPlusWczytaj_Opcje_PROC!=null)
			{
				ProgPlusWczytaj_Opcje_PROC.CloseForm();
			}
			// Close runs only for a visible form whose close did not start in OnClosed.
			if (Visible&&!executionControl.IsOnClosed)
			{
				Close();
			}
		}
		private void Online_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		public virtual Boolean RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing&&IsDirty()&&executionControl.CurrentDataRow!=(-1))
			{
				RowFinalize();
			}
			Boolean result;
			// cancel is always true, so once a row is loaded (CurrentDataRow is not -1) the method
			// re-enables keys and returns false; only the first load goes on.
			Boolean cancel=true;
			if (executionControl.CurrentDataRow!=(-1))
			{
				if (cancel)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// Binding is off while DataInitialize sets values and the row number changes, and is
			// on again before BindControls runs.
			executionControl.BindControls = false;
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (result)
			{
				// Dirty state is reset after binding so loaded values don't count as edits, and
				// controls are bound again after RowInitialize.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		private Boolean DataInitialize(int RowNumber)
		{
			// The assignment runs with no update handlers registered.
			UnregisterUpdateHandlers();
			v_F7_Opcje = "F7 Opcje";
			RegisterUpdateHandlers();
			return true;
		}
	}
}
