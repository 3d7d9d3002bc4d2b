using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusWycofywanie_PR_MILARO
{
	/// <summary>
	/// Wycofuje jedną przekazaną operację dokumentu (bieżący wiersz PlusWycofywanie_PR_MILARO):
	/// the counterpart of the transfer's Przekazywanie (PlusPrzekazywanie_PR_MILARO). It takes the
	/// operation's amounts as the transfer took them, backs their shares out of the cost-centre
	/// split when that is kept (defkontrozkoszDefKont_MPK), takes back the components (Cz_sklad_),
	/// sets the season months again (Sezon) and, for a full receipt, removes the month's card row
	/// and the yearly register entry the receipt brought in (Skasuj_KASTRA, Wykazub). vUstawOK tells
	/// the procedure that the operation was withdrawn.
	/// </summary>
	public class Wycofywanie
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusWycofywanie_PR_MILARO parent;

		public defkontrozkoszDefKont_MPK TaskdefkontrozkoszDefKont_MPK;
		public Cz_sklad_ TaskCz_sklad_;
		public Sezon TaskSezon;
		public Skasuj_KASTRA TaskSkasuj_KASTRA;
		public Wykazub TaskWykazub;

		private DataS_Kwota data_v_AmBil = new DataS_Kwota();
		private DataS_Kwota data_v_AmPod = new DataS_Kwota();
		private DataS_Kwota data_v_AmNKUP = new DataS_Kwota();
		private DataTak_Nie_P data_vUstawOK = new DataTak_Nie_P();

		public Wycofywanie()
		{
			RegisterFields();
		}

		public Wycofywanie(PlusWycofywanie_PR_MILARO parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// S_Kwota v-AmBil
		/// </summary>
		public virtual DataS_Kwota v_AmBil
		{
			get { return data_v_AmBil; }
		}

		/// <summary>
		/// S_Kwota v-AmPod
		/// </summary>
		public virtual DataS_Kwota v_AmPod
		{
			get { return data_v_AmPod; }
		}

		/// <summary>
		/// S_Kwota v-AmNKUP
		/// </summary>
		public virtual DataS_Kwota v_AmNKUP
		{
			get { return data_v_AmNKUP; }
		}

		/// <summary>
		/// Tak_Nie_P vUstawOK: parametr, czy operacja została wycofana
		/// </summary>
		public virtual DataTak_Nie_P vUstawOK
		{
			get { return data_vUstawOK; }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			data_v_AmBil.Register(reflect, "v-AmBil");
			data_v_AmPod.Register(reflect, "v-AmPod");
			data_v_AmNKUP.Register(reflect, "v-AmNKUP");
			data_vUstawOK.Register(reflect, "vUstawOK");
		}

		public static Wycofywanie Provide(PlusWycofywanie_PR_MILARO parentControl)
		{
			return new Wycofywanie(parentControl);
		}

		private void TaskInitialize()
		{
			// The amounts the transfer took from the operation: receipts bring the current and the
			// correction depreciation, disposals the correction only.
			v_AmBil.S_Kwota = parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink14.AmBilBiez + parent.tableAMDokOperLink14.AmBilKor : parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz ? parent.tableAMDokOperLink14.AmBilKor : 0;
			v_AmPod.S_Kwota = parent.tablePrzekazywanie.WskPrzychCa || parent.tablePrzekazywanie.WskPrzychCz ? parent.tableAMDokOperLink14.AmPodBiez + parent.tableAMDokOperLink14.AmPodKor : parent.tablePrzekazywanie.WskRozchCa || parent.tablePrzekazywanie.WskRozchCz ? parent.tableAMDokOperLink14.AmPodKor : 0;
			v_AmNKUP.S_Kwota = v_AmBil.S_Kwota - v_AmPod.S_Kwota;

			if (parent.v_obsluga_mpk)
			{
				TaskdefkontrozkoszDefKont_MPK = defkontrozkoszDefKont_MPK.Provide(this);
				TaskdefkontrozkoszDefKont_MPK.Run();
			}

			if (TaskCz_sklad_ != null)
			{
				TaskCz_sklad_.Terminate();
			}
			TaskCz_sklad_ = Cz_sklad_.Provide(this);
			TaskCz_sklad_.Run();

			if (parent.tableAMDokOperLink14.Sezon)
			{
				TaskSezon = Sezon.Provide(this);
				TaskSezon.Run();
			}

			if (parent.tablePrzekazywanie.WskPrzychCa)
			{
				TaskSkasuj_KASTRA = Skasuj_KASTRA.Provide(this);
				TaskSkasuj_KASTRA.Run();
			}

			if (parent.tablePrzekazywanie.WskPrzychCa && parent.v_wykazub)
			{
				TaskWykazub = Wykazub.Provide(this);
				TaskWykazub.Run();
			}

			vUstawOK.Tak_Nie_P = true;
		}

		/// <summary>
		/// Wycofuje operację; P_UstawOK is the procedure's flag, handed back in vUstawOK.
		/// </summary>
		public virtual void Run(bool? P_UstawOK)
		{
			if (P_UstawOK.HasValue)
			{
				vUstawOK.Tak_Nie_P = P_UstawOK.Value;
			}
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskdefkontrozkoszDefKont_MPK != null) TaskdefkontrozkoszDefKont_MPK.Terminate();
			if (TaskCz_sklad_ != null) TaskCz_sklad_.Terminate();
			if (TaskSezon != null) TaskSezon.Terminate();
			if (TaskSkasuj_KASTRA != null) TaskSkasuj_KASTRA.Terminate();
			if (TaskWykazub != null) TaskWykazub.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskdefkontrozkoszDefKont_MPK != null) TaskdefkontrozkoszDefKont_MPK.CloseForm();
			if (TaskCz_sklad_ != null) TaskCz_sklad_.CloseForm();
			if (TaskSezon != null) TaskSezon.CloseForm();
			if (TaskSkasuj_KASTRA != null) TaskSkasuj_KASTRA.CloseForm();
			if (TaskWykazub != null) TaskWykazub.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskdefkontrozkoszDefKont_MPK != null) TaskdefkontrozkoszDefKont_MPK.ProcessKeys(sendKeyBack);
			if (TaskCz_sklad_ != null) TaskCz_sklad_.ProcessKeys(sendKeyBack);
			if (TaskSezon != null) TaskSezon.ProcessKeys(sendKeyBack);
			if (TaskSkasuj_KASTRA != null) TaskSkasuj_KASTRA.ProcessKeys(sendKeyBack);
			if (TaskWykazub != null) TaskWykazub.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
