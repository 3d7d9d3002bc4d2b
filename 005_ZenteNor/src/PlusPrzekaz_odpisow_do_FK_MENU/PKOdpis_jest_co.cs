using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusPrzekaz_odpisow_do_FK_MENU
{
	/// <summary>
	/// Looks at the depreciation prepared for the ledger (PK_Odpis) of the cost month v_rok_koszty /
	/// v_m_c_koszty: v_sa_w_pkodpis when the month has any row, v_sa_w_pkodpis_niep when a row still
	/// holds an amount that is not in the ledger (AmBil, AmPod or AmNKUP differs from its FK twin).
	/// </summary>
	public class PKOdpis_jest_co
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusPrzekaz_odpisow_do_FK_MENU parent;

		public TablePK_Odpis tablePK_Odpis = new TablePK_Odpis();

		public PKOdpis_jest_co()
		{
			RegisterFields();
		}

		public PKOdpis_jest_co(PlusPrzekaz_odpisow_do_FK_MENU parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this);
		}

		public static PKOdpis_jest_co Provide(PlusPrzekaz_odpisow_do_FK_MENU parentControl)
		{
			return new PKOdpis_jest_co(parentControl);
		}

		/// <summary>True when the cost month has a row that meets the condition (none: any row).</summary>
		private bool SaWiersze(string warunek)
		{
			tablePK_Odpis.SetFields("Rok,Mies");
			tablePK_Odpis.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin)" + warunek);
			tablePK_Odpis.SetOrder(tablePK_Odpis.GetKey(1, true));
			DataEngine source = tablePK_Odpis.GetSource();
			source.AddQuery("RokMin", tablePK_Odpis.PrepareRok(parent.v_rok_koszty.Rok));
			source.AddQuery("MiesMin", tablePK_Odpis.PrepareMies(parent.v_m_c_koszty.Miesiac));
			source.InitSource();
			return source.HasRow(0);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			tablePK_Odpis.CreateTable();
			parent.v_sa_w_pkodpis = SaWiersze("");
			parent.v_sa_w_pkodpis_niep = SaWiersze(" AND ((AmBil <> FKAmBil) OR (AmPod <> FKAmPod) OR (AmNKUP <> FKAmNKUP))");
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
