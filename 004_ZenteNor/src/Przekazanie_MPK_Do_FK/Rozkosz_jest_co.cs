using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Przekazanie_MPK_Do_FK
{
	/// <summary>
	/// Looks at the cost distribution by MPK (AMRozKosz) of the cost month v_rok_koszty /
	/// v_m_c_koszty and the plant range v_zaklad_od..v_zaklad_do: v_sa_w_rozkosz when it has any
	/// row, v_sa_w_rozkosz_niep when a row still holds an amount that is not in the ledger (AmPod
	/// or AmNKUP differs from its FK twin, the rows PlusTworzenie_MPK_do_FK_FK posts).
	/// </summary>
	public class Rozkosz_jest_co
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Przekazanie_MPK_Do_FK parent;

		public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();

		public Rozkosz_jest_co()
		{
			RegisterFields();
		}

		public Rozkosz_jest_co(Przekazanie_MPK_Do_FK parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this);
		}

		public static Rozkosz_jest_co Provide(Przekazanie_MPK_Do_FK parentControl)
		{
			return new Rozkosz_jest_co(parentControl);
		}

		/// <summary>True when the cost month has a row of the plant range that meets the condition (none: any row).</summary>
		private bool SaWiersze(string warunek)
		{
			tableAMRozKosz.SetFields("Rok,Miesiac,SyZak");
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax)" + warunek);
			tableAMRozKosz.SetOrder(tableAMRozKosz.GetKey(3, true));
			DataEngine source = tableAMRozKosz.GetSource();
			source.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.v_rok_koszty.Rok));
			source.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(parent.v_m_c_koszty.Miesiac));
			source.AddQuery("SyZakMin", tableAMRozKosz.PrepareSyZak(parent.v_zaklad_od.S_Kod));
			source.AddQuery("SyZakMax", tableAMRozKosz.PrepareSyZak(parent.v_zaklad_do.S_Kod));
			source.InitSource();
			return source.HasRow(0);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			tableAMRozKosz.CreateTable();
			parent.v_sa_w_rozkosz = SaWiersze("");
			parent.v_sa_w_rozkosz_niep = SaWiersze(" AND ((AmPod <> FKAmPod) OR (AmNKUP <> FKAmNKUP))");
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
