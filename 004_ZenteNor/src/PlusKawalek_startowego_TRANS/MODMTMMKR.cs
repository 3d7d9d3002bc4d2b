/*
 * Runs one of three editing programs chosen by the parent's v_akcja, then records a step through
 * P_Zapis_kroku_dokumentTRANS with an empty argument. All of this happens in TaskInitialize, which
 * Run calls after pushing its execution control onto FormStack. The row loop that follows loads no
 * data, since DataInitialize always returns true and the loop ends on the CurrentDataRow check.
 * Terminate and CloseForm pass to every child program that was created, skipping null fields.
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
	public class MODMTMMKR
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;

		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// Supplies every argument given to the child programs, so it must be set before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public PlusKawalek_startowego_TRANS parent;

		/// <summary>
		/// Each of these three fields is filled only by its own v_akcja branch in TaskInitialize
		/// and otherwise stays null.
		/// </summary>
		public IP_Edycja_Milaro_Rozch_DOK ProgP_Edycja_Milaro_Rozch_DOK;

		public IP_Edycja_Przesuniecie ProgP_Edycja_Przesuniecie;

		public IP_Edycja_Zmiany_odpisu_DOK ProgP_Edycja_Zmiany_odpisu_DOK;

		/// <summary>
		/// Created by every TaskInitialize, whatever the action.
		/// </summary>
		public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

		public MODMTMMKR()
		{
			RegisterFields();
		}

		public MODMTMMKR(PlusKawalek_startowego_TRANS parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
		}

		public static MODMTMMKR Provide(PlusKawalek_startowego_TRANS parentControl)
		{
			return new MODMTMMKR(parentControl);
		}

		private void TaskInitialize()
		{
			// Three separate ifs compare v_akcja with different literals; a value matching none of
			// them runs no edit program, but the step below is still recorded.
			if (Strings.StrEquals(parent.v_akcja, "MOD"))
			{
				// An instance left from an earlier TaskInitialize on this object is terminated
				// before the field is replaced.
				if (ProgP_Edycja_Milaro_Rozch_DOK != null)
				{
					ProgP_Edycja_Milaro_Rozch_DOK.Terminate();
				}
				ProgP_Edycja_Milaro_Rozch_DOK = ClassRepository.Repository.Provide<IP_Edycja_Milaro_Rozch_DOK>(this);
				// Takes eleven arguments from the parent's variables; unlike the other two
				// branches, v_inny_dok is not passed.
				ProgP_Edycja_Milaro_Rozch_DOK.Run(parent.v_Rok_S.Rok, parent.v_GrNum, parent.v_nr.NR_dokumentu, parent.v_SyDok.SY_dokumentu_Z, parent.v_mod, parent.v_calkowity, parent.v_Rok_wprow.Rok, parent.v_Mc_wprow.Miesiac, parent.v_Rok_Dot.Rok, parent.v_M_c_Dot.Miesiac, parent.v_przychod);
			}
			if (Strings.StrEquals(parent.v_akcja, "MTM"))
			{
				if (ProgP_Edycja_Przesuniecie != null)
				{
					ProgP_Edycja_Przesuniecie.Terminate();
				}
				ProgP_Edycja_Przesuniecie = ClassRepository.Repository.Provide<IP_Edycja_Przesuniecie>(this);
				// Takes the same arguments as the "MOD" branch, plus v_inny_dok as the twelfth.
				ProgP_Edycja_Przesuniecie.Run(parent.v_Rok_S.Rok, parent.v_GrNum, parent.v_nr.NR_dokumentu, parent.v_SyDok.SY_dokumentu_Z, parent.v_mod, parent.v_calkowity, parent.v_Rok_wprow.Rok, parent.v_Mc_wprow.Miesiac, parent.v_Rok_Dot.Rok, parent.v_M_c_Dot.Miesiac, parent.v_przychod, parent.v_inny_dok);
			}
			if (Strings.StrEquals(parent.v_akcja, "MKR"))
			{
				if (ProgP_Edycja_Zmiany_odpisu_DOK != null)
				{
					ProgP_Edycja_Zmiany_odpisu_DOK.Terminate();
				}
				ProgP_Edycja_Zmiany_odpisu_DOK = ClassRepository.Repository.Provide<IP_Edycja_Zmiany_odpisu_DOK>(this);
				ProgP_Edycja_Zmiany_odpisu_DOK.Run(parent.v_Rok_S.Rok, parent.v_GrNum, parent.v_nr.NR_dokumentu, parent.v_SyDok.SY_dokumentu_Z, parent.v_mod, parent.v_calkowity, parent.v_Rok_wprow.Rok, parent.v_Mc_wprow.Miesiac, parent.v_Rok_Dot.Rok, parent.v_M_c_Dot.Miesiac, parent.v_przychod, parent.v_inny_dok);
			}
			// Runs after whichever edit program was chosen, so the step record follows the edit.
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			ProgP_Zapis_kroku_dokumentTRANS.Run("");
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			int RowNumber = 0;
			// DataInitialize always succeeds, so the first call returns true and sets
			// CurrentDataRow to 0; the second call returns false unless something during
			// ApplicationEvents resets it to -1.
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
			// Children are terminated in declaration order; fields that were never assigned are
			// skipped.
			if (ProgP_Edycja_Milaro_Rozch_DOK != null)
			{
				ProgP_Edycja_Milaro_Rozch_DOK.Terminate();
			}
			if (ProgP_Edycja_Przesuniecie != null)
			{
				ProgP_Edycja_Przesuniecie.Terminate();
			}
			if (ProgP_Edycja_Zmiany_odpisu_DOK != null)
			{
				ProgP_Edycja_Zmiany_odpisu_DOK.Terminate();
			}
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			}
		}


		public virtual void CloseForm()
		{
			if (ProgP_Edycja_Milaro_Rozch_DOK != null)
			{
				ProgP_Edycja_Milaro_Rozch_DOK.CloseForm();
			}
			if (ProgP_Edycja_Przesuniecie != null)
			{
				ProgP_Edycja_Przesuniecie.CloseForm();
			}
			if (ProgP_Edycja_Zmiany_odpisu_DOK != null)
			{
				ProgP_Edycja_Zmiany_odpisu_DOK.CloseForm();
			}
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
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
			bool ProcessKeys = false;
			// Only the step-record program receives keys, not the edit programs; its return value
			// is ignored, so this always returns false.
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
			}
			return ProcessKeys;
		}

	}

}
