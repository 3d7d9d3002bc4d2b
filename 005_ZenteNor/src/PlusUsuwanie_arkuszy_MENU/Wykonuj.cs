/*
 * Deletes the DalrafenInw lines of one month chosen in the parent menu program. InitDatabase
 * builds a filtered source from the parent's v_ fields. Run then reads every matching row into a
 * list and deletes the rows one at a time through the same table object. The parent's year and
 * month must be set before Run, and so must its field and range values when the range mode is
 * used.
 */
using System.Collections.Generic;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusUsuwanie_arkuszy_MENU
{
	/// <summary>
	/// Deletes the inventory sheet lines (DalrafenInw) of the month v_rok / v_mies: all of them
	/// ("W"), or those of the inventory field v_PoleSpis within the plant, cost station and
	/// responsible person ranges ("Z").
	/// </summary>
	public class Wykonuj
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusUsuwanie_arkuszy_MENU parent;

		public TableDalrafenInw tableDalrafenInw = new TableDalrafenInw();

		public Wykonuj()
		{
			RegisterFields();
		}

		public Wykonuj(PlusUsuwanie_arkuszy_MENU parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this);
		}

		public static Wykonuj Provide(PlusUsuwanie_arkuszy_MENU parentControl)
		{
			return new Wykonuj(parentControl);
		}

		private DataEngine InitDatabase()
		{
			tableDalrafenInw.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,KRST,NrInw,SyZak,SyStan,SyMod");
			tableDalrafenInw.CreateTable();
			// Only the exact value "Z" selects the range filter. Any other value of
			// v_WszystkieZakres, including an empty one, deletes every line of the month.
			bool wszystkie = !Strings.StrEquals(parent.v_WszystkieZakres, "Z");
			// The range conditions are added only in the "Z" case, and their parameters are bound
			// below under the same test, so the filter text and the bound names always match.
			// BETWEEN includes both ends, so equal od and do values select exactly that value.
			tableDalrafenInw.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin)" + (wszystkie ? "" :
				" AND (SyPoSpis = @SyPoSpisMin) AND (SyZak BETWEEN @SyZakMin AND @SyZakMax) AND (SyStan BETWEEN @SyStanMin AND @SyStanMax) AND (SyMod BETWEEN @SyModMin AND @SyModMax)"));
			tableDalrafenInw.SetOrder(tableDalrafenInw.GetKey(1, true));
			DataEngine source = tableDalrafenInw.GetSource();
			source.AddQuery("RokMin", tableDalrafenInw.PrepareRok(parent.v_rok.Rok));
			source.AddQuery("MiesMin", tableDalrafenInw.PrepareMies(parent.v_mies.Miesiac));
			if (!wszystkie)
			{
				source.AddQuery("SyPoSpisMin", tableDalrafenInw.PrepareSyPoSpis(parent.v_PoleSpis.SySlownik));
				source.AddQuery("SyZakMin", tableDalrafenInw.PrepareSyZak(parent.v_Zakl_od.SY_zakladu_Z));
				source.AddQuery("SyZakMax", tableDalrafenInw.PrepareSyZak(parent.v_Zakl_do.SY_zakladu_Z));
				source.AddQuery("SyStanMin", tableDalrafenInw.PrepareSyStan(parent.v_SyStan_od.Konto_anal_));
				source.AddQuery("SyStanMax", tableDalrafenInw.PrepareSyStan(parent.v_SyStan_do.Konto_anal_));
				source.AddQuery("SyModMin", tableDalrafenInw.PrepareSyMod(parent.v_SyMod_od.Konto_anal_));
				source.AddQuery("SyModMax", tableDalrafenInw.PrepareSyMod(parent.v_SyMod_do.Konto_anal_));
			}
			source.InitSource();
			return source;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			DataEngine source = InitDatabase();
			List<DataRowView> linie = new List<DataRowView>();
			// All matching rows are collected before the first delete, so the deletes work through
			// a fixed list rather than a source that is still being read by index.
			for (int row = 0; source.HasRow(row); row++)
			{
				linie.Add(source.ReadRow(row));
			}
			foreach (DataRowView linia in linie)
			{
				// ReadIdentity points the table object at this row, so Delete removes that line.
				// When no rows match, the loop does nothing.
				tableDalrafenInw.ReadIdentity(linia);
				tableDalrafenInw.Delete();
			}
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
