/*
 * Saves the document identified by the parent's year, group and number, then records a step whose
 * text starts with "ZAK". It then releases the reservation for the same document and records a
 * second step with an empty text. Run calls TaskInitialize once its execution control is on
 * FormStack. The following row loop loads nothing, since DataInitialize always returns true and
 * the loop stops on the CurrentDataRow check. Terminate, CloseForm and ProcessKeys pass to the
 * child programs held in the fields, skipping nulls.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using System.Windows.Forms;

namespace ZenteNor.PlusKawalek_startowego_TRANS
{
	public class ZAStart
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;

		public KMPRuntime.Lang.FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusKawalek_startowego_TRANS parent;

		public IPlusZapisz_dokument_DOK ProgPlusZapisz_dokument_DOK;

		/// <summary>
		/// TaskInitialize assigns this field twice, so after it finishes the field holds the second
		/// instance, and Terminate, CloseForm and ProcessKeys reach only that one.
		/// </summary>
		public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

		public IPlusZwolnij_rezerwacje_DOK ProgPlusZwolnij_rezerwacje_DOK;

		public ZAStart()
		{
			RegisterFields();
		}

		public ZAStart(PlusKawalek_startowego_TRANS parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
		}

		public static ZAStart Provide(PlusKawalek_startowego_TRANS parentControl)
		{
			return new ZAStart(parentControl);
		}

		private void TaskInitialize()
		{
			ProgPlusZapisz_dokument_DOK = ClassRepository.Repository.Provide<IPlusZapisz_dokument_DOK>(this);
			// Takes nine arguments; v_mod, v_Rok_Dot and v_M_c_Dot are not passed.
			ProgPlusZapisz_dokument_DOK.Run(parent.v_Rok_S.Rok, parent.v_GrNum, parent.v_nr.NR_dokumentu, parent.v_SyDok.SY_dokumentu_Z, parent.v_Rok_wprow.Rok, parent.v_Mc_wprow.Miesiac, parent.v_przychod, parent.v_calkowity, parent.v_inny_dok);
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			// The step text is "ZAK" followed by what Strings.SSubstring returns from Pole_2 of
			// the parent's operator table for the arguments 4 and 47.
			ProgP_Zapis_kroku_dokumentTRANS.Run("ZAK" + Strings.SSubstring(parent.tableADM_Operator_WYKAZ.Pole_2, 4, 47));
			ProgPlusZwolnij_rezerwacje_DOK = ClassRepository.Repository.Provide<IPlusZwolnij_rezerwacje_DOK>(this);
			// The release runs after the save with the same three identifying values; unlike in
			// REZ, its outputs are not copied back into the parent.
			ProgPlusZwolnij_rezerwacje_DOK.Run(parent.v_Rok_S.Rok, parent.v_GrNum, parent.v_nr.NR_dokumentu);
			// A new instance replaces the field, so the empty-text step follows the "ZAK" step.
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			ProgP_Zapis_kroku_dokumentTRANS.Run("");
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			int RowNumber = 0;
			// The first RowLoadData returns true and sets CurrentDataRow to 0; the second stops
			// the loop unless CurrentDataRow is reset to -1 during ApplicationEvents.
			while (RowLoadData(RowNumber))
			{
				executionControl.ApplicationEvents();
                RowNumber++;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// Children are terminated in creation order; null checks cover a call made before
			// TaskInitialize has assigned every field.
			if (ProgPlusZapisz_dokument_DOK != null)
			{
				ProgPlusZapisz_dokument_DOK.Terminate();
			}
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			}
			if (ProgPlusZwolnij_rezerwacje_DOK != null)
			{
				ProgPlusZwolnij_rezerwacje_DOK.Terminate();
			}
		}


		public virtual void CloseForm()
		{
			if (ProgPlusZapisz_dokument_DOK != null)
			{
				ProgPlusZapisz_dokument_DOK.CloseForm();
			}
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
			}
			if (ProgPlusZwolnij_rezerwacje_DOK != null)
			{
				ProgPlusZwolnij_rezerwacje_DOK.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			bool RowLoadData;
			executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			RowLoadData = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (RowLoadData)
			{
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}

		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Child results are ignored, so this always returns false.
			bool ProcessKeys = false;
			if (ProgPlusZapisz_dokument_DOK != null)
			{
				ProgPlusZapisz_dokument_DOK.ProcessKeys(sendKeyBack);
			}
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusZwolnij_rezerwacje_DOK != null)
			{
				ProgPlusZwolnij_rezerwacje_DOK.ProcessKeys(sendKeyBack);
			}
			return ProcessKeys;
		}

	}

}
