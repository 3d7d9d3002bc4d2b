/*
 * Releases the reservation for the parent's current year, group and document number and records a
 * step. When parent.v_mod is false, it first runs Kasuj_Dokoper and afterwards Oddaj_nr_na_stos.
 * TaskInitialize runs this sequence from Run once the execution control is on FormStack, and the
 * two local tasks push and remove their own execution controls inside it. The release program's
 * PAR_ outputs are written back into the parent, so Oddaj_nr_na_stos, reading through
 * parent.parent, sees the values returned by the release.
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
	public class REZ
	{

		public KMPRuntime.Flow.ExecutionControl executionControl;

		public KMPRuntime.Lang.FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusKawalek_startowego_TRANS parent;


		/// <summary>
		/// This field and TaskKasuj_Dokoper stay null when parent.v_mod is true, since
		/// TaskInitialize then never creates them.
		/// </summary>
		public Oddaj_nr_na_stos TaskOddaj_nr_na_stos;


		public Kasuj_Dokoper TaskKasuj_Dokoper;


		public IPlusZwolnij_rezerwacje_DOK ProgPlusZwolnij_rezerwacje_DOK;

		public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;

		public REZ()
		{
			RegisterFields();
		}

		public REZ(PlusKawalek_startowego_TRANS parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			this.reflect = new FieldStack(this, false);
		}

		public static REZ Provide(PlusKawalek_startowego_TRANS parentControl)
		{
			return new REZ(parentControl);
		}

		private void TaskInitialize()
		{
			// Kasuj_Dokoper reads year, group and number through this object's parent, so it sees
			// the values from before the release call.
			if (!parent.v_mod)
			{
				TaskKasuj_Dokoper = Kasuj_Dokoper.Provide(this);
				TaskKasuj_Dokoper.Run();
			}
			ProgPlusZwolnij_rezerwacje_DOK = ClassRepository.Repository.Provide<IPlusZwolnij_rezerwacje_DOK>(this);
			ProgPlusZwolnij_rezerwacje_DOK.Run(parent.v_Rok_S.Rok, parent.v_GrNum, parent.v_nr.NR_dokumentu);
			// The release program's outputs overwrite the parent's year, group and number;
			// everything run afterwards that reads these variables uses the returned values.
			parent.v_Rok_S.Rok = ProgPlusZwolnij_rezerwacje_DOK.PAR_Rok.Rok;
			parent.v_GrNum = ProgPlusZwolnij_rezerwacje_DOK.PAR_GrNum;
			parent.v_nr.NR_dokumentu = ProgPlusZwolnij_rezerwacje_DOK.PAR_Nr.NR_dokumentu;
			// The same v_mod test is evaluated again, after the release program has run.
			if (!parent.v_mod)
			{
				TaskOddaj_nr_na_stos = Oddaj_nr_na_stos.Provide(this);
				TaskOddaj_nr_na_stos.Run();
			}
			// The step record with an empty argument always comes last.
			ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			ProgP_Zapis_kroku_dokumentTRANS.Run("");
		}

		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			int RowNumber = 0;
			// DataInitialize always returns true and the loop stops on the CurrentDataRow check,
			// so all the work is done in TaskInitialize.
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
			// Children are terminated in the order Oddaj_nr_na_stos, Kasuj_Dokoper, release, step
			// record, each skipped when null; the two local tasks have empty Terminate bodies.
			if (TaskOddaj_nr_na_stos != null)
			{
				TaskOddaj_nr_na_stos.Terminate();
			}
			if (TaskKasuj_Dokoper != null)
			{
				TaskKasuj_Dokoper.Terminate();
			}
			if (ProgPlusZwolnij_rezerwacje_DOK != null)
			{
				ProgPlusZwolnij_rezerwacje_DOK.Terminate();
			}
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.Terminate();
			}
		}


		public virtual void CloseForm()
		{
			if (TaskOddaj_nr_na_stos != null)
			{
				TaskOddaj_nr_na_stos.CloseForm();
			}
			if (TaskKasuj_Dokoper != null)
			{
				TaskKasuj_Dokoper.CloseForm();
			}
			if (ProgPlusZwolnij_rezerwacje_DOK != null)
			{
				ProgPlusZwolnij_rezerwacje_DOK.CloseForm();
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
			// Keys go to all four children in the same order as Terminate; their results are
			// ignored and this returns false.
			if (TaskOddaj_nr_na_stos != null)
			{
				TaskOddaj_nr_na_stos.ProcessKeys(sendKeyBack);
			}
			if (TaskKasuj_Dokoper != null)
			{
				TaskKasuj_Dokoper.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusZwolnij_rezerwacje_DOK != null)
			{
				ProgPlusZwolnij_rezerwacje_DOK.ProcessKeys(sendKeyBack);
			}
			if (ProgP_Zapis_kroku_dokumentTRANS != null)
			{
				ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
			}
			return ProcessKeys;
		}

	}

}
