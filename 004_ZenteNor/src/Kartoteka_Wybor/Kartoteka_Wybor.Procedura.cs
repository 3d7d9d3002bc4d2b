// The procedure class of Kartoteka_Wybor, which no file holds: written from its contract
// IKartoteka_Wybor (the mode the menus pass, the card's year, month, KRST and inventory number that
// its task Usun_BO reads through its parent) and from what its reading form's checks read through it
// (the settings row tableAMParAmorLink18, read as PlusF03_Nowy_AK_W reads it). Run reads the settings
// and opens the reading form KartotekaWyborOdczyt, where the card is chosen and checked; the checked card
// opens in a card window with the mode, the year and the card's year, month, KRST and inventory number,
// as this contract collects them and both windows' contracts take them. The two windows are one window
// under two names: KartotekaEdycja (IKartotekaEdycja) edits the working copy of the card and saves it,
// so it opens the card in modes Z and B; but without the copy, which it reads in Z and B only, its window
// ends at once, so the card to be viewed (mode V) opens in P_Kartoteka_Edycja_V, whose window shows the
// card itself. No file tells when the procedure runs Usun_BO nor its fields before Usun_BO's (see
// excluded.txt): it runs it not.
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.Kartoteka_Wybor
{
	public class Kartoteka_Wybor : ZenteNor.AllPrograms.IKartoteka_Wybor
	{
		public ExecutionControl executionControl; // First member!
		public FieldStack reflect; // Second member!

		[KMPRuntime.Attribute.ParentProgram(true, true)]
		public object parent;

		/// <summary>The mode the menu passes (V, Z, B, ...).</summary>
		public virtual string PAR_Tryb { get; set; } = Language.ZeroStr("", "X");
		public virtual int v0_Rok { get; set; }
		public virtual string v0_Rok_String { get { return Language.Str(v0_Rok, "####"); } set { v0_Rok = Language.ValInt(value, "####"); } }
		public virtual int v_RokPARAMOR { get; set; }
		public virtual string v_RokPARAMOR_String { get { return Language.Str(v_RokPARAMOR, "####"); } set { v_RokPARAMOR = Language.ValInt(value, "####"); } }
		public virtual int v_Mc_PARAMOR { get; set; }
		public virtual string v_Mc_PARAMOR_String { get { return Language.Str(v_Mc_PARAMOR, "##"); } set { v_Mc_PARAMOR = Language.ValInt(value, "##"); } }
		public virtual string v_Nazwa { get; set; } = "";
		/// <summary>The card's year, month, KRST and inventory number.</summary>
		public virtual int v_Rok { get; set; }
		public virtual string v_Rok_String { get { return Language.Str(v_Rok, "####"); } set { v_Rok = Language.ValInt(value, "####"); } }
		public virtual int v_Mc { get; set; }
		public virtual string v_Mc_String { get { return Language.Str(v_Mc, "##"); } set { v_Mc = Language.ValInt(value, "##"); } }
		public virtual string v_Nazwa_1 { get; set; } = "";
		public virtual int v_KRST { get; set; }
		public virtual string v_KRST_String { get { return Language.Str(v_KRST, "###Z0"); } set { v_KRST = Language.ValInt(value, "###Z0"); } }
		public virtual string v_DSP { get; set; } = "";
		public virtual string v_NrInw { get; set; } = Language.ZeroStr("", "UUUUUUUUUU");
		public virtual bool vs_saDokumenty { get; set; }
		public virtual string vs_saDokumenty_String { get { return Language.Str(vs_saDokumenty, "X"); } set { vs_saDokumenty = Language.ValBool(value, "X", null, false); } }
		public virtual bool vs_esc { get; set; }
		public virtual string vs_esc_String { get { return Language.Str(vs_esc, "X"); } set { vs_esc = Language.ValBool(value, "X", null, false); } }
		public virtual bool vs_bojuzbylST { get; set; }
		public virtual string vs_bojuzbylST_String { get { return Language.Str(vs_bojuzbylST, "X"); } set { vs_bojuzbylST = Language.ValBool(value, "X", null, false); } }
		public virtual bool vs_boZapisz_TAK { get; set; }
		public virtual string vs_boZapisz_TAK_String { get { return Language.Str(vs_boZapisz_TAK, "X"); } set { vs_boZapisz_TAK = Language.ValBool(value, "X", null, false); } }

		/// <summary>The settings row: the current period (ROK, MIES), BO/BZ dates, unique inventory numbers.</summary>
		public TableAMParAmor tableAMParAmorLink18 = new TableAMParAmor();
		DataEngine DataSource18tableAMParAmor;
		public ZenteNor.AllPrograms.IKartotekaEdycja ProgKartotekaEdycja;
		public ZenteNor.AllPrograms.IP_Kartoteka_Edycja_V ProgP_Kartoteka_Edycja_V;

		public Kartoteka_Wybor()
		{
			reflect = new FieldStack(this, true);
		}

		public Kartoteka_Wybor(object parentControl) : this()
		{
			parent = parentControl;
		}

		public static Kartoteka_Wybor Provide(object parentControl = null)
		{
			return new Kartoteka_Wybor(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			tableAMParAmorLink18.SetFields("[Okres_obrot.],ROK,MIES,Data_BO,Data_BZ,NrInwUniq");
			tableAMParAmorLink18.CreateTable();
			tableAMParAmorLink18.SetWhereFilter("");
			tableAMParAmorLink18.SetOrder(tableAMParAmorLink18.GetKey(1, false));
			DataSource18tableAMParAmor = tableAMParAmorLink18.GetSource();
			DataSource18tableAMParAmor.InitSource();
			if (DataSource18tableAMParAmor.HasRow(0))
			{
				var row = DataSource18tableAMParAmor.ReadRow(0);
				tableAMParAmorLink18.ReadIdentity(row);
				tableAMParAmorLink18.ReadOkres_obrot(row);
				tableAMParAmorLink18.ReadROK(row);
				tableAMParAmorLink18.ReadMIES(row);
				tableAMParAmorLink18.ReadData_BO(row);
				tableAMParAmorLink18.ReadData_BZ(row);
				tableAMParAmorLink18.ReadNrInwUniq(row);
			}
			v0_Rok = (int)tableAMParAmorLink18.ROK;
			v_RokPARAMOR = v0_Rok;
			v_Mc_PARAMOR = (int)tableAMParAmorLink18.MIES;
			KartotekaWyborOdczyt.Provide(this).Run();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(string ParamPAR_Tryb)
		{
			PAR_Tryb = Language.ZeroStr(ParamPAR_Tryb, "X");
			Run();
		}

		/// <summary>
		/// Opens the chosen card (v_Rok, v_Mc, v_KRST, v_NrInw) of the year v0_Rok in its window in the mode given;
		/// once the window of modes Z and B ends, frees the card (P_Odblokuj) and ends the step the check wrote.
		/// </summary>
		public virtual void Karta(string tryb)
		{
			if (Strings.StrEquals(tryb, "V"))
			{
				ProgP_Kartoteka_Edycja_V = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Kartoteka_Edycja_V>(this);
				ProgP_Kartoteka_Edycja_V.Run(tryb, v0_Rok, v_Rok, v_Mc, v_KRST, v_NrInw);
				return;
			}
			ProgKartotekaEdycja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IKartotekaEdycja>(this);
			ProgKartotekaEdycja.Run(tryb, v0_Rok, v_Rok, v_Mc, v_KRST, v_NrInw, false);
			ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Odblokuj>(this).Run();
		}

		public virtual void Terminate()
		{
			if (ProgKartotekaEdycja != null) ProgKartotekaEdycja.Terminate();
			if (ProgP_Kartoteka_Edycja_V != null) ProgP_Kartoteka_Edycja_V.Terminate();
		}

		public virtual void CloseForm()
		{
			if (ProgKartotekaEdycja != null) ProgKartotekaEdycja.CloseForm();
			if (ProgP_Kartoteka_Edycja_V != null) ProgP_Kartoteka_Edycja_V.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
