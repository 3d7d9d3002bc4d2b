// The procedure class of Stare_konta_na_noweMagic_C, which no file holds: written from its tasks,
// which read only the year vRok through their parent, and from its siblings' start (the year in use
// from PlusDaj_Rok_ZENREREX). Each task copies its old table's rows of the year into the new table
// when the new one holds none of that year.
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
	public class Stare_konta_na_noweMagic_C : ZenteNor.AllPrograms.IStare_konta_na_noweMagic_C
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		/// <summary>The year whose rows are copied.</summary>
		public int vRok;

		/// <summary>
		/// Holds the year program after Run. vRok is copied out of its RET_Rok right after that
		/// program runs.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		/// <summary>
		/// Each Task field stays null until Run reaches its step.
		/// </summary>
		public SKonta TaskSKonta;
		public StanKosz TaskStanKosz;
		public RozKosz TaskRozKosz;
		public RozKoszK TaskRozKoszK;
		public RozKDod TaskRozKDod;
		public DefKontMPK TaskDefKontMPK;
		public SMPK TaskSMPK;
		public MPKdoFK TaskMPKdoFK;
		public DefDodZd TaskDefDodZd;
		public ZestawyZdarzen TaskZestawyZdarzen;
		public PKOdpis TaskPKOdpis;

		public Stare_konta_na_noweMagic_C()
		{
			reflect = new FieldStack(this, true);
		}

		/// <summary>
		/// parentControl is ignored, so the procedure always starts without a parent.
		/// </summary>
		public static Stare_konta_na_noweMagic_C Provide(object parentControl = null)
		{
			return new Stare_konta_na_noweMagic_C();
		}

		/// <summary>
		/// The year comes first because every task reads vRok through this instance once it runs.
		/// The tasks then run one after another in this fixed order, and each is created just
		/// before its Run.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
			ProgPlusDaj_Rok_ZENREREX.Run();
			vRok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			TaskSKonta = SKonta.Provide(this);
			TaskSKonta.Run();
			TaskStanKosz = StanKosz.Provide(this);
			TaskStanKosz.Run();
			TaskRozKosz = RozKosz.Provide(this);
			TaskRozKosz.Run();
			TaskRozKoszK = RozKoszK.Provide(this);
			TaskRozKoszK.Run();
			TaskRozKDod = RozKDod.Provide(this);
			TaskRozKDod.Run();
			TaskDefKontMPK = DefKontMPK.Provide(this);
			TaskDefKontMPK.Run();
			TaskSMPK = SMPK.Provide(this);
			TaskSMPK.Run();
			TaskMPKdoFK = MPKdoFK.Provide(this);
			TaskMPKdoFK.Run();
			TaskDefDodZd = DefDodZd.Provide(this);
			TaskDefDodZd.Run();
			TaskZestawyZdarzen = ZestawyZdarzen.Provide(this);
			TaskZestawyZdarzen.Run();
			TaskPKOdpis = PKOdpis.Provide(this);
			TaskPKOdpis.Run();
			// Run pops its control without calling Terminate or CloseForm, so the tasks stay held
			// here for those calls.
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary>
		/// Each check skips a task that was never created, as happens when Run stopped before
		/// reaching it.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskSKonta != null) TaskSKonta.Terminate();
			if (TaskStanKosz != null) TaskStanKosz.Terminate();
			if (TaskRozKosz != null) TaskRozKosz.Terminate();
			if (TaskRozKoszK != null) TaskRozKoszK.Terminate();
			if (TaskRozKDod != null) TaskRozKDod.Terminate();
			if (TaskDefKontMPK != null) TaskDefKontMPK.Terminate();
			if (TaskSMPK != null) TaskSMPK.Terminate();
			if (TaskMPKdoFK != null) TaskMPKdoFK.Terminate();
			if (TaskDefDodZd != null) TaskDefDodZd.Terminate();
			if (TaskZestawyZdarzen != null) TaskZestawyZdarzen.Terminate();
			if (TaskPKOdpis != null) TaskPKOdpis.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskSKonta != null) TaskSKonta.CloseForm();
			if (TaskStanKosz != null) TaskStanKosz.CloseForm();
			if (TaskRozKosz != null) TaskRozKosz.CloseForm();
			if (TaskRozKoszK != null) TaskRozKoszK.CloseForm();
			if (TaskRozKDod != null) TaskRozKDod.CloseForm();
			if (TaskDefKontMPK != null) TaskDefKontMPK.CloseForm();
			if (TaskSMPK != null) TaskSMPK.CloseForm();
			if (TaskMPKdoFK != null) TaskMPKdoFK.CloseForm();
			if (TaskDefDodZd != null) TaskDefDodZd.CloseForm();
			if (TaskZestawyZdarzen != null) TaskZestawyZdarzen.CloseForm();
			if (TaskPKOdpis != null) TaskPKOdpis.CloseForm();
		}

		/// <summary>
		/// Nothing is forwarded to the tasks, and the procedure always reports false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
