// The procedure class of Konwersja, which no file holds: written from its contract IKonwersja, from
// its tasks, which read only the year vRok through their parent, and from its sibling
// Stare_konta_na_noweMagic_C's start (the year in use from PlusDaj_Rok_ZENREREX). Its tasks turn
// the year's old accounts into the new ones of AMKonwersja, in the order of its sibling
// Stare_konta_na_noweMagic_C's copies.
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Konwersja
{
	public class Konwersja : ZenteNor.AllPrograms.IKonwersja
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		private string format_vRok = "4";
		/// <summary>The year whose accounts are converted.</summary>
		public virtual int vRok { get; set; }
		public virtual string vRok_String { get { return Language.Str(vRok, format_vRok); } set { vRok = Language.ValInt(value, format_vRok); } }
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
		public virtual DataTak_Nie_P vOK { get { return data_vOK; } }

		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public SKonta TaskSKonta;
		public StanKosz TaskStanKosz;
		public RozKosz TaskRozKosz;
		public RozKoszK TaskRozKoszK;
		public DefKontMPK TaskDefKontMPK;
		public RozKDod TaskRozKDod;
		public MPKdoFK TaskMPKdoFK;

		public Konwersja()
		{
			reflect = new FieldStack(this, true);
			data_vOK.Register(reflect, "vOK");
		}

		public static Konwersja Provide(object parentControl = null)
		{
			return new Konwersja();
		}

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
			TaskDefKontMPK = DefKontMPK.Provide(this);
			TaskDefKontMPK.Run();
			TaskRozKDod = RozKDod.Provide(this);
			TaskRozKDod.Run();
			TaskMPKdoFK = MPKdoFK.Provide(this);
			TaskMPKdoFK.Run();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskSKonta != null) TaskSKonta.Terminate();
			if (TaskStanKosz != null) TaskStanKosz.Terminate();
			if (TaskRozKosz != null) TaskRozKosz.Terminate();
			if (TaskRozKoszK != null) TaskRozKoszK.Terminate();
			if (TaskDefKontMPK != null) TaskDefKontMPK.Terminate();
			if (TaskRozKDod != null) TaskRozKDod.Terminate();
			if (TaskMPKdoFK != null) TaskMPKdoFK.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskSKonta != null) TaskSKonta.CloseForm();
			if (TaskStanKosz != null) TaskStanKosz.CloseForm();
			if (TaskRozKosz != null) TaskRozKosz.CloseForm();
			if (TaskRozKoszK != null) TaskRozKoszK.CloseForm();
			if (TaskDefKontMPK != null) TaskDefKontMPK.CloseForm();
			if (TaskRozKDod != null) TaskRozKDod.CloseForm();
			if (TaskMPKdoFK != null) TaskMPKdoFK.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
