namespace ZenteNor.Ksiegowanie_MPK_Do_FK_NowaFK
{
	using System;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;

	/// <summary>
	/// First free entry number (NrDekretu) of the ledger document's first position in the FK
	/// entries table (MagicDekrety): one above the highest stored there, 1 when there is none.
	/// It goes to the parent's v_Nr_kolejny, which Link_Create_KDEK uses and then advances.
	/// </summary>
	public class Pierwszy_wolny_nr_kol_FKDekMag
	{
		public ExecutionControl executionControl;

		public FieldStack reflect;

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Ksiegowanie_MPK_Do_FK_NowaFK parent;

		private DataEngine DataSource0tableFKDekretyPom;

		public RalsaDex.TableFKDekretyPom tableFKDekretyPomLink0 = new RalsaDex.TableFKDekretyPom();

		public Pierwszy_wolny_nr_kol_FKDekMag()
		{
			RegisterFields();
		}

		public Pierwszy_wolny_nr_kol_FKDekMag(Ksiegowanie_MPK_Do_FK_NowaFK parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableFKDekretyPomLink0.RegisterNrDekretu(reflect);
		}

		public static Pierwszy_wolny_nr_kol_FKDekMag Provide(Ksiegowanie_MPK_Do_FK_NowaFK parentControl)
		{
			return new Pierwszy_wolny_nr_kol_FKDekMag(parentControl);
		}

		/// <summary>
		/// The same document key as Link_Create_KDEK (period, year, month, document, position 1),
		/// ordered by the key descending, so row 0 holds the highest entry number.
		/// </summary>
		private void InitDatabase()
		{
			tableFKDekretyPomLink0.SetFields("OkresO,Rok,Mies,DowodNr,NrPozycjiKs,NrDekretu");
			tableFKDekretyPomLink0.CreateTable();
			tableFKDekretyPomLink0.SetWhereFilter("(OkresO = @OkresOMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (DowodNr = @DowodNrMin) AND (NrPozycjiKs = @NrPozycjiKsMin)");
			tableFKDekretyPomLink0.SetOrder(tableFKDekretyPomLink0.GetKey(1, false));
			DataSource0tableFKDekretyPom = tableFKDekretyPomLink0.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			DataSource0tableFKDekretyPom.AddQuery("OkresOMin", tableFKDekretyPomLink0.PrepareOkresO(parent.PAR_OkresO));
			DataSource0tableFKDekretyPom.AddQuery("RokMin", tableFKDekretyPomLink0.PrepareRok(parent.PAR_Rok_do_FK.Rok));
			DataSource0tableFKDekretyPom.AddQuery("MiesMin", tableFKDekretyPomLink0.PrepareMies(parent.PAR_M_c_do_FK.Miesiac));
			DataSource0tableFKDekretyPom.AddQuery("DowodNrMin", tableFKDekretyPomLink0.PrepareDowodNr(parent.PAR_NrDow_FK.Dowod));
			DataSource0tableFKDekretyPom.AddQuery("NrPozycjiKsMin", tableFKDekretyPomLink0.PrepareNrPozycjiKs(1));
			DataSource0tableFKDekretyPom.ReinitSource();
			if (DataSource0tableFKDekretyPom.HasRow(0))
			{
				tableFKDekretyPomLink0.ReadNrDekretu(DataSource0tableFKDekretyPom.ReadRow(0));
				parent.v_Nr_kolejny.Nr_kolejny = tableFKDekretyPomLink0.NrDekretu + 1;
			}
			else
			{
				parent.v_Nr_kolejny.Nr_kolejny = 1;
			}
			Terminate();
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
