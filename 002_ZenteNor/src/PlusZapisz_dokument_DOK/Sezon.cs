using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusZapisz_dokument_DOK
{
	/// <summary>
	/// Task Sezon (in no file; written from its caller KASTRA, which runs it once it gave the
	/// register row the card's Sezon, and as the editor's KASTRA builds the months): the register row
	/// takes the card's season months of the year (AMSezon: "C" an active month, "N" another), all
	/// twelve active for a card without a season.
	/// </summary>
	public class Sezon
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public KASTRA parent;
		public TableAMSezon tableAMSezonLink0 = new TableAMSezon();

		public Sezon(KASTRA parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Sezon Provide(KASTRA parentControl)
		{
			return new Sezon(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			tableAMSezonLink0.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
			tableAMSezonLink0.CreateTable();
			tableAMSezonLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			DataEngine sezon = tableAMSezonLink0.GetSource();
			sezon.AddQuery("RokMin", tableAMSezonLink0.PrepareRok(parent.parent.parent.PAR_Rok_S.Rok));
			sezon.AddQuery("KRSTMin", tableAMSezonLink0.PrepareKRST(parent.tableAMNKaSTraLink1.KRST));
			sezon.AddQuery("NrInwMin", tableAMSezonLink0.PrepareNrInw(parent.tableAMNKaSTraLink1.NrInw));
			sezon.InitSource();
			string miesiace = Strings.Repeat("C", 12);
			if (parent.tableAMNKaSTraLink1.Sezon && sezon.HasRow(0))
			{
				DataRowView row = sezon.ReadRow(0);
				miesiace = "";
				for (int m = 1; m <= 12; m++) miesiace += Storage.DbBoolToBoolean(row["M" + m]) ? "C" : "N";
			}
			parent.parent.tableAMDokOperLink0.MiesSezon = miesiace;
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
