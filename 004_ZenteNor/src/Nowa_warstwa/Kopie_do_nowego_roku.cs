/*
 * Each class binds one table type and its year column to the generic new-year copy
 * Przenies_do_nowego_roku, which does the work. The subclasses add only a constructor and a static
 * Provide that builds a fresh instance for the given Nowa_warstwa. KaOpis alone extends the copy:
 * for each card it keeps the old key, lets the base copy the row, then runs a Notes step. It also
 * forwards Terminate and CloseForm to that step.
 */
using RalsaDex;

namespace ZenteNor.Nowa_warstwa
{
	// The steps of Nowa_warstwa that carry one table into the new year (see Przenies_do_nowego_roku).
	// The table of each is the one Zakladanie_BAZ_AMOR_64_PR's Bazy_od_150_do_213 (or iImport_80_136's
	// Import_WykazUb, or the step's own name) holds for that dictionary; the second argument is its year column.

	public class StawkiWar : Przenies_do_nowego_roku<TableStawkiWar>
	{
		/// <summary>
		/// The generic argument fixes which table is copied; the class name only names the step.
		/// </summary>
		public StawkiWar(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		/// <summary>
		/// Provide never reuses an instance; every call returns a new step bound to parentControl.
		/// </summary>
		public static StawkiWar Provide(Nowa_warstwa parentControl) { return new StawkiWar(parentControl); }
	}

	public class KaOpis : Przenies_do_nowego_roku<TableKaOpis>
	{
		/// <summary>The old-year card's category and number, under which Notes finds its note lines.</summary>
		public int vOldKRST;
		public string vOldNrInw;
		/// <summary>
		/// A fresh Notes replaces this for every copied card, so after the loop it refers only to
		/// the last card's step.
		/// </summary>
		public Notes TaskNotes;
		/// <summary>
		/// KaOpis is the only step whose year column is RokS rather than Rok.
		/// </summary>
		public KaOpis(Nowa_warstwa parentControl) : base(parentControl, "RokS") { }
		public static KaOpis Provide(Nowa_warstwa parentControl) { return new KaOpis(parentControl); }
		/// <summary>
		/// This is public, like vOldKRST and vOldNrInw, so the Notes that is given this step can
		/// reach the table as well as the old key.
		/// </summary>
		public TableKaOpis tableKaOpis { get { return table; } }

		/// <summary>The card is carried, then Notes carries its note lines to the new year's key.</summary>
		protected override void RowCopy(System.Data.DataRowView row)
		{
			// These are read before base.RowCopy, so both hold the card's key as it stood before
			// the copy.
			vOldKRST = table.KRST.KRST;
			vOldNrInw = table.NrInw.S_Indeks;
			base.RowCopy(row);
			// Notes.Provide is given this step and runs only after base.RowCopy has returned, so
			// the notes follow a card the base has already carried.
			TaskNotes = Notes.Provide(this);
			TaskNotes.Run();
		}

		/// <summary>
		/// TaskNotes stays null until a row is copied, so for a table with no rows Terminate and
		/// CloseForm do nothing.
		/// </summary>
		public override void Terminate() { if (TaskNotes != null) { TaskNotes.Terminate(); } }
		public override void CloseForm() { if (TaskNotes != null) { TaskNotes.CloseForm(); } }
	}

	public class StosNR_dok_ : Przenies_do_nowego_roku<TableStosyNrDok>
	{
		/// <summary>
		/// The table type and the step name differ here: this step carries TableStosyNrDok.
		/// </summary>
		public StosNR_dok_(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static StosNR_dok_ Provide(Nowa_warstwa parentControl) { return new StosNR_dok_(parentControl); }
	}

	public class STyp : Przenies_do_nowego_roku<TableAMSTyp>
	{
		public STyp(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static STyp Provide(Nowa_warstwa parentControl) { return new STyp(parentControl); }
	}

	public class Zaklady : Przenies_do_nowego_roku<TableAMSZakl>
	{
		/// <summary>
		/// This step carries TableAMSZakl; to find the table, search by the generic argument rather
		/// than the step name.
		/// </summary>
		public Zaklady(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static Zaklady Provide(Nowa_warstwa parentControl) { return new Zaklady(parentControl); }
	}

	public class StanKoszt : Przenies_do_nowego_roku<TableAMStanKosz>
	{
		public StanKoszt(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static StanKoszt Provide(Nowa_warstwa parentControl) { return new StanKoszt(parentControl); }
	}

	public class MatOdp : Przenies_do_nowego_roku<TableAMSMOd>
	{
		/// <summary>
		/// MatOdp carries TableAMSMOd, whose name does not follow the step's.
		/// </summary>
		public MatOdp(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static MatOdp Provide(Nowa_warstwa parentControl) { return new MatOdp(parentControl); }
	}

	public class Dostaw : Przenies_do_nowego_roku<TableAMSlDost>
	{
		public Dostaw(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static Dostaw Provide(Nowa_warstwa parentControl) { return new Dostaw(parentControl); }
	}

	public class SDok : Przenies_do_nowego_roku<TableAMSlDok>
	{
		public SDok(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static SDok Provide(Nowa_warstwa parentControl) { return new SDok(parentControl); }
	}

	public class SOperacji : Przenies_do_nowego_roku<TableSOperacji>
	{
		public SOperacji(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static SOperacji Provide(Nowa_warstwa parentControl) { return new SOperacji(parentControl); }
	}

	public class SSGW : Przenies_do_nowego_roku<TableAMSSGW>
	{
		public SSGW(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static SSGW Provide(Nowa_warstwa parentControl) { return new SSGW(parentControl); }
	}

	public class SDotacji : Przenies_do_nowego_roku<TableAMSDotac>
	{
		public SDotacji(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static SDotacji Provide(Nowa_warstwa parentControl) { return new SDotacji(parentControl); }
	}

	public class RodzWNP : Przenies_do_nowego_roku<TableAMRodzWNP>
	{
		public RodzWNP(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static RodzWNP Provide(Nowa_warstwa parentControl) { return new RodzWNP(parentControl); }
	}

	public class SGrupWNP : Przenies_do_nowego_roku<TableAMSGrpWNP>
	{
		public SGrupWNP(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static SGrupWNP Provide(Nowa_warstwa parentControl) { return new SGrupWNP(parentControl); }
	}

	public class RodzDz : Przenies_do_nowego_roku<TableAMRodzDz>
	{
		public RodzDz(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static RodzDz Provide(Nowa_warstwa parentControl) { return new RodzDz(parentControl); }
	}

	public class RoMaj : Przenies_do_nowego_roku<TableAMRoMaj>
	{
		public RoMaj(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static RoMaj Provide(Nowa_warstwa parentControl) { return new RoMaj(parentControl); }
	}

	public class SGrupRoMaj : Przenies_do_nowego_roku<TableAMGrupRoMa>
	{
		/// <summary>
		/// SGrupRoMaj carries TableAMGrupRoMa, whose name does not follow the step's.
		/// </summary>
		public SGrupRoMaj(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static SGrupRoMaj Provide(Nowa_warstwa parentControl) { return new SGrupRoMaj(parentControl); }
	}

	public class SPodGrup : Przenies_do_nowego_roku<TableSPodGr>
	{
		public SPodGrup(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static SPodGrup Provide(Nowa_warstwa parentControl) { return new SPodGrup(parentControl); }
	}

	public class SDSP : Przenies_do_nowego_roku<TableAMSDSP>
	{
		public SDSP(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static SDSP Provide(Nowa_warstwa parentControl) { return new SDSP(parentControl); }
	}

	public class StAmor : Przenies_do_nowego_roku<TableStAmor>
	{
		public StAmor(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static StAmor Provide(Nowa_warstwa parentControl) { return new StAmor(parentControl); }
	}

	public class SMPK : Przenies_do_nowego_roku<TableSMPK>
	{
		public SMPK(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static SMPK Provide(Nowa_warstwa parentControl) { return new SMPK(parentControl); }
	}

	public class ParDefPk302 : Przenies_do_nowego_roku<TableParDefPK>
	{
		/// <summary>
		/// ParDefPk302 carries TableParDefPK; the number in the step's name plays no part in the
		/// copy.
		/// </summary>
		public ParDefPk302(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static ParDefPk302 Provide(Nowa_warstwa parentControl) { return new ParDefPk302(parentControl); }
	}

	public class RodzInw : Przenies_do_nowego_roku<TableRodzInw>
	{
		public RodzInw(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static RodzInw Provide(Nowa_warstwa parentControl) { return new RodzInw(parentControl); }
	}

	public class WykazUb : Przenies_do_nowego_roku<TableWykazUb>
	{
		public WykazUb(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static WykazUb Provide(Nowa_warstwa parentControl) { return new WykazUb(parentControl); }
	}

	public class AMKatUbezp : Przenies_do_nowego_roku<TableAMKatUbezp>
	{
		public AMKatUbezp(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static AMKatUbezp Provide(Nowa_warstwa parentControl) { return new AMKatUbezp(parentControl); }
	}

	public class AMNKaSTraBA : Przenies_do_nowego_roku<TableAMNKaSTraBA>
	{
		/// <summary>
		/// AMNKaSTraBA carries TableAMNKaSTraBA and, like every step here except KaOpis, copies by
		/// the Rok column.
		/// </summary>
		public AMNKaSTraBA(Nowa_warstwa parentControl) : base(parentControl, "Rok") { }
		public static AMNKaSTraBA Provide(Nowa_warstwa parentControl) { return new AMNKaSTraBA(parentControl); }
	}
}
