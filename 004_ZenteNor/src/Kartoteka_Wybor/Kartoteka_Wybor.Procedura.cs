// The procedure class of Kartoteka_Wybor, which no file holds: written from its contract
// IKartoteka_Wybor (the mode the menus pass, the card's year, month, KRST and inventory number that
// its task Usun_BO reads through its parent). The reading form KartotekaWyborOdczyt, where the card
// is chosen and checked (KartotekaWyborSprST, KartotekaWyborSprBO, Sztuczka), stands in no file, and
// no file tells when the procedure runs Usun_BO nor its fields before Usun_BO's (see excluded.txt):
// Run takes the mode and runs neither.
using KMPRuntime.Flow;
using KMPRuntime.Lang;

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
		}

		public virtual void Run(string ParamPAR_Tryb)
		{
			PAR_Tryb = Language.ZeroStr(ParamPAR_Tryb, "X");
			Run();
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
