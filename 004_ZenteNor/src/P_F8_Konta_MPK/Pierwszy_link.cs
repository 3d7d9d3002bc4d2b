using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_F8_Konta_MPK
{
	/// <summary>
	/// The first link of the MPK accounts' list (as Czesci_skladowe's and KontaMPK's first links):
	/// finds the first DefKontMPK row of the document (PAR_MilaroCalk: RokS, GrNum, NrDok) or of the
	/// asset (KRST, NrInw) in the list's order v0_klucz and leaves its year, month and number in
	/// vp_Rok, vp_Mies, vp_NrKol, where the list (Obsluga_wykazu) stands at its start; with no such
	/// row they stay as they are.
	/// </summary>
	public class Pierwszy_link
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public P_F8_Konta_MPK parent;
		public TableDefKontMPK tableDefKontMPKLink1 = new TableDefKontMPK();
		private DataEngine DataSource1tableDefKontMPK;

		public Pierwszy_link(P_F8_Konta_MPK parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Pierwszy_link Provide(P_F8_Konta_MPK parentControl)
		{
			return new Pierwszy_link(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			tableDefKontMPKLink1.SetFields("Rok,RokS,GrNum,NrDok,Mies,KRST,NrInw,NrKol");
			tableDefKontMPKLink1.CreateTable();
			tableDefKontMPKLink1.SetWhereFilter("((@RokSMinOption = 1) OR ((RokS = @RokSMin))) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND ((@NrDokMinOption = 1) OR ((NrDok = @NrDokMin))) AND ((@KRSTMinOption = 1) OR ((KRST = @KRSTMin))) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableDefKontMPKLink1.SetOrder(tableDefKontMPKLink1.GetKey(parent.v0_klucz, true));
			DataSource1tableDefKontMPK = tableDefKontMPKLink1.GetSource();
			if (DataSource1tableDefKontMPK != null)
			{
				DataSource1tableDefKontMPK.AddOption("RokSMin", tableDefKontMPKLink1.PrepareRokS(Language.CondValue(parent.PAR_MilaroCalk, parent.v0_Rok.Rok)));
				DataSource1tableDefKontMPK.AddOption("GrNumMin", tableDefKontMPKLink1.PrepareGrNum(Language.CondValue(parent.PAR_MilaroCalk, parent.PAR_GrNum)));
				DataSource1tableDefKontMPK.AddOption("NrDokMin", tableDefKontMPKLink1.PrepareNrDok(Language.CondValue(parent.PAR_MilaroCalk, parent.PAR_NrDok.NR_dokumentu)));
				DataSource1tableDefKontMPK.AddOption("KRSTMin", tableDefKontMPKLink1.PrepareKRST(Language.CondValue(!parent.PAR_MilaroCalk, parent.PAR_KRST)));
				DataSource1tableDefKontMPK.AddOption("NrInwMin", tableDefKontMPKLink1.PrepareNrInw(Language.CondValue(!parent.PAR_MilaroCalk, parent.PAR_NrInw.S_Indeks)));
				DataSource1tableDefKontMPK.InitSource();
				if (DataSource1tableDefKontMPK.HasRow(0))
				{
					DataRowView row = DataSource1tableDefKontMPK.ReadRow(0);
					tableDefKontMPKLink1.ReadIdentity(row);
					tableDefKontMPKLink1.ReadRok(row);
					tableDefKontMPKLink1.ReadMies(row);
					tableDefKontMPKLink1.ReadNrKol(row);
					parent.vp_Rok.Rok = tableDefKontMPKLink1.Rok.Rok;
					parent.vp_Mies.Miesiac = tableDefKontMPKLink1.Mies.Miesiac;
					parent.vp_NrKol.Numer = tableDefKontMPKLink1.NrKol.Numer;
				}
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			DataSource1tableDefKontMPK = null;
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
