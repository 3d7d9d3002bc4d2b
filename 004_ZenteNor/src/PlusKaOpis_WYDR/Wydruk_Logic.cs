/*
 * Fills the Wydruk form's in-memory tables for one row: the main asset record comes from
 * DataSourcetableAMNKaSTra, then the first matching row is taken from each of ten dependent data
 * sources. Those sources are keyed by the asset's Rok, Miesiac, KRST, NrInw, SyZak or SyStan, or
 * by parent.parent.v0_rok.Rok. In create mode the asset fields are set to zero, empty or
 * initial-date defaults instead of being read, and the same dependent lookups run with those
 * defaults as keys. Between lookups it derives working values: the current SyZak/SyStan/SyMod
 * choice, v_Cena_cz_sklad, the v_jest_w_opcji flag and the vs_* grouping keys chosen by
 * parent.parent.P_Klucz. Update handlers stay detached for the whole load and are re-attached
 * before every return.
 */
using System;
using System.Windows.Forms;
using System.Data;
using KMPRuntime.Lang;
using ZenteNor;
using ZenteNor.PlusKaOpis_WYDR;
namespace ZenteNor.PlusKaOpis_WYDR  {
	public partial class Wydruk : Form
	{
		/// <summary>
		/// Returns false only outside create mode, when DataSourcetableAMNKaSTra is null or has no
		/// row at RowNumber. In every other case it returns true, even when some or all dependent
		/// lookups find no row and their tables fall back to defaults. RowNumber is used only in
		/// the non-create branch, so in create mode any value gives the same result.
		/// </summary>
		private Boolean DataInitialize(int RowNumber)
		{
			// Detaches the update handlers before any table field is written. A matching
			// RegisterUpdateHandlers call sits before each of the three returns, so the handlers
			// are back in place whichever way the method returns.
			UnregisterUpdateHandlers();
			// Non-create mode reads an existing asset row at RowNumber. Create mode, the else
			// branch, writes blank asset fields and runs the same dependent lookups against them.
			if (!executionControl.IsCreateMode)
			{
				// All eleven tables have ResetIdentity called before the main source is checked.
				// Even the early false returns below therefore leave every table with a reset
				// identity; this method does not touch the non-identity fields on those paths.
				tableAMNKaSTra.ResetIdentity();

				tableDokPrzerzLink0.ResetIdentity();

				tableAMCzSklLink11.ResetIdentity();

				tableKaOpisLink63.ResetIdentity();

				tableDefKontMPKLink84.ResetIdentity();

				tableDefZdarzMPKLink95.ResetIdentity();

				tableKaOpisLink110.ResetIdentity();

				tableAMSZaklLink143.ResetIdentity();

				tableAMStanKoszLink149.ResetIdentity();

				tableAMSezonLink157.ResetIdentity();

				tableROB_OpcjeLink171.ResetIdentity();
				// Without a main data source there is no asset row to key the dependent lookups
				// on, so the load stops here after re-attaching the handlers.
				if ((DataSourcetableAMNKaSTra == null))
				{
					RegisterUpdateHandlers();
					return false;
				}
				// A RowNumber for which HasRow reports no row also ends the load with false, again
				// only after the handlers are registered again.
				if ((DataSourcetableAMNKaSTra.HasRow(RowNumber) == false))
				{
					RegisterUpdateHandlers();
					return false;
				}
				// The single row view read here feeds every Read* call below. The asset's Rok,
				// Miesiac, KRST and NrInw become the keys of the dependent queries, so these reads
				// must stay ahead of every AddQuery that uses them.
				DataRowView RowAMNKaSTra = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				tableAMNKaSTra.ReadIdentity(RowAMNKaSTra);
				// IloCzSkl decides further down whether v_Cena_cz_sklad.Cena is computed at all;
				// only the value 1 triggers the division.
				tableAMNKaSTra.ReadIloCzSkl(RowAMNKaSTra);
				tableAMNKaSTra.ReadSyRoMaj(RowAMNKaSTra);
				tableAMNKaSTra.ReadSyGrRoMaj(RowAMNKaSTra);
				tableAMNKaSTra.ReadSyRodzDz(RowAMNKaSTra);
				tableAMNKaSTra.ReadWskWNP(RowAMNKaSTra);
				tableAMNKaSTra.ReadSyTyp(RowAMNKaSTra);
				tableAMNKaSTra.ReadSyGrWNP(RowAMNKaSTra);
				tableAMNKaSTra.ReadKRST(RowAMNKaSTra);
				tableAMNKaSTra.ReadNrInw(RowAMNKaSTra);
				tableAMNKaSTra.ReadNazwa(RowAMNKaSTra);
				tableAMNKaSTra.ReadRok(RowAMNKaSTra);
				tableAMNKaSTra.ReadMiesiac(RowAMNKaSTra);
				tableAMNKaSTra.ReadDSP(RowAMNKaSTra);
				tableAMNKaSTra.ReadSyRodzWNP(RowAMNKaSTra);
				tableAMNKaSTra.ReadSyZak(RowAMNKaSTra);
				// SyZak, SyStan and SyMod read here are the default sources for v_AktSyZAk,
				// v_AktSyStan and v_AktSyMod. SyZak and SyStan are also the leading parts of the
				// composed vs_* keys.
				tableAMNKaSTra.ReadSyStan(RowAMNKaSTra);
				tableAMNKaSTra.ReadSyMod(RowAMNKaSTra);
				// WPBrutto is the numerator of v_Cena_cz_sklad.Cena, divided by the Ilo value that
				// the AMCzSkl lookup loads.
				tableAMNKaSTra.ReadWPBrutto(RowAMNKaSTra);
				tableAMNKaSTra.ReadWPPrzychRR(RowAMNKaSTra);
				tableAMNKaSTra.ReadWPRozOgRR(RowAMNKaSTra);
				tableAMNKaSTra.ReadUmNarast(RowAMNKaSTra);
				tableAMNKaSTra.ReadWPPrzychMM(RowAMNKaSTra);
				tableAMNKaSTra.ReadWPRozOgMM(RowAMNKaSTra);
				tableAMNKaSTra.ReadLiczUmAm(RowAMNKaSTra);
				tableAMNKaSTra.ReadRachBilPod(RowAMNKaSTra);
				tableAMNKaSTra.ReadMetodaBil(RowAMNKaSTra);
				tableAMNKaSTra.ReadMetodaPod(RowAMNKaSTra);
				tableAMNKaSTra.ReadStopaUstBil(RowAMNKaSTra);
				tableAMNKaSTra.ReadStopaUstPod(RowAMNKaSTra);
				tableAMNKaSTra.ReadStopaBil(RowAMNKaSTra);
				tableAMNKaSTra.ReadStopaPod(RowAMNKaSTra);
				tableAMNKaSTra.ReadWspPodwBil(RowAMNKaSTra);
				tableAMNKaSTra.ReadWspPodwPod(RowAMNKaSTra);
				tableAMNKaSTra.ReadWspSkupNskup(RowAMNKaSTra);
				tableAMNKaSTra.ReadBlokadaBil(RowAMNKaSTra);
				tableAMNKaSTra.ReadBlokadaPod(RowAMNKaSTra);
				tableAMNKaSTra.ReadSezon(RowAMNKaSTra);
				tableAMNKaSTra.ReadDotacNKUPNarast(RowAMNKaSTra);
				tableAMNKaSTra.ReadUlgaInwNarast(RowAMNKaSTra);
				tableAMNKaSTra.ReadDzEkspl(RowAMNKaSTra);
				tableAMNKaSTra.ReadDzZakup(RowAMNKaSTra);
				tableAMNKaSTra.ReadDzPrzych(RowAMNKaSTra);
				tableAMNKaSTra.ReadDzRozch(RowAMNKaSTra);
				tableAMNKaSTra.ReadWPBORR(RowAMNKaSTra);
				tableAMNKaSTra.ReadWPBOMM(RowAMNKaSTra);
				tableAMNKaSTra.ReadAmBilBiezRR(RowAMNKaSTra);
				tableAMNKaSTra.ReadAmBilKorRR(RowAMNKaSTra);
				tableAMNKaSTra.ReadAmBilRozCzRR(RowAMNKaSTra);
				tableAMNKaSTra.ReadUmBORR(RowAMNKaSTra);
				tableAMNKaSTra.ReadUmBOMM(RowAMNKaSTra);
				tableAMNKaSTra.ReadUmBiezRR(RowAMNKaSTra);
				tableAMNKaSTra.ReadUmKorRR(RowAMNKaSTra);
				tableAMNKaSTra.ReadUmRozCzRR(RowAMNKaSTra);
				tableAMNKaSTra.ReadSyGoWy(RowAMNKaSTra);
				tableAMNKaSTra.ReadWskRozchCa(RowAMNKaSTra);
				tableAMNKaSTra.ReadRokProd(RowAMNKaSTra);
				tableAMNKaSTra.ReadMiesProd(RowAMNKaSTra);
				tableAMNKaSTra.ReadNrFabr(RowAMNKaSTra);
				// The DokPrzerz lookup is keyed on the asset's own Rok, Miesiac and NrInw. Each
				// Min/Max pair receives the same prepared value, so the query is pinned to that
				// single Rok, Miesiac and NrInw.
				if ((DataSource0tableDokPrzerz != null))
				{
					// Each key passes through the link table's Prepare* method before it is handed
					// to AddQuery, rather than going in as the raw asset value.
					DataSource0tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
					DataSource0tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
					DataSource0tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
					DataSource0tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
					DataSource0tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource0tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
					// ReinitSource is called only after all six parameters are added, so the
					// HasRow/ReadRow check below works on the source as set up for this asset.
					DataSource0tableDokPrzerz.ReinitSource();
				}
				// Only row 0 is used; if several rows match, the rest are ignored. A null source
				// skips both the query and the read, leaving tableDokPrzerzLink0 with just its
				// reset identity and whatever field values it already held.
				if ((DataSource0tableDokPrzerz != null))
				{
					if (DataSource0tableDokPrzerz.HasRow(0))
					{
						DataRowView RowDokPrzerz0 = DataSource0tableDokPrzerz.ReadRow(0);
						tableDokPrzerzLink0.ReadIdentity(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadRok(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadMc(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadNrInw(RowDokPrzerz0);
						// NrKol, together with parent.parent.v_wiele_przerzutow, decides whether
						// the three Part* values read next replace the asset's own SyZak, SyStan
						// and SyMod further down.
						tableDokPrzerzLink0.ReadNrKol(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadPartSyZak(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadPartSyStan(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadPartSyMod(RowDokPrzerz0);
					}
					else
					{
						// With no matching row every field is zeroed. Nr_kolejny = 0 then makes
						// the v_AktSy* assignments fall back to the asset's own values, even when
						// v_wiele_przerzutow is true.
						tableDokPrzerzLink0.ResetIdentity();
					tableDokPrzerzLink0.Rok.Rok = 0;
					tableDokPrzerzLink0.Mc.Miesiac = 0;
					tableDokPrzerzLink0.NrInw.S_Indeks = "";
					tableDokPrzerzLink0.NrKol.Nr_kolejny = 0;
					tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z = 0;
					tableDokPrzerzLink0.PartSyStan.Konto_anal_ = 0;
					tableDokPrzerzLink0.PartSyMod.Konto_anal_ = 0;
					}
				}
				// The AMCzSkl lookup uses the same Rok, Miesiac and NrInw keys as DokPrzerz and
				// adds the asset's KRST as a fourth pinned key.
				if ((DataSource11tableAMCzSkl != null))
				{
					DataSource11tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink11.PrepareRok(tableAMNKaSTra.Rok));
					DataSource11tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink11.PrepareRok(tableAMNKaSTra.Rok));
					DataSource11tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink11.PrepareMiesiac(tableAMNKaSTra.Miesiac));
					DataSource11tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink11.PrepareMiesiac(tableAMNKaSTra.Miesiac));
					DataSource11tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink11.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource11tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink11.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource11tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink11.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource11tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink11.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource11tableAMCzSkl.ReinitSource();
				}
				if ((DataSource11tableAMCzSkl != null))
				{
					if (DataSource11tableAMCzSkl.HasRow(0))
					{
						DataRowView RowAMCzSkl11 = DataSource11tableAMCzSkl.ReadRow(0);
						tableAMCzSklLink11.ReadIdentity(RowAMCzSkl11);
						tableAMCzSklLink11.ReadRok(RowAMCzSkl11);
						tableAMCzSklLink11.ReadMiesiac(RowAMCzSkl11);
						tableAMCzSklLink11.ReadKRST(RowAMCzSkl11);
						tableAMCzSklLink11.ReadNrInw(RowAMCzSkl11);
						// Ilo loaded here becomes the divisor of v_Cena_cz_sklad.Cena below, so
						// this block must run before that assignment.
						tableAMCzSklLink11.ReadIlo(RowAMCzSkl11);
						tableAMCzSklLink11.ReadNrCzSkl(RowAMCzSkl11);
					}
					else
					{
						// No matching row zeroes every AMCzSkl field, Ilo and NrCzSkl included,
						// and clears NrInw to an empty string.
						tableAMCzSklLink11.ResetIdentity();
					tableAMCzSklLink11.Rok = 0;
					tableAMCzSklLink11.Miesiac = 0;
					tableAMCzSklLink11.KRST = 0;
					tableAMCzSklLink11.NrInw = "";
					tableAMCzSklLink11.Ilo = 0;
					tableAMCzSklLink11.NrCzSkl = 0;
					}
				}
				// Unlike the two lookups above, the year key here is parent.parent.v0_rok.Rok
				// rather than the asset's Rok. The KaOpis row matched is therefore the one for
				// that year, while KRST and NrInw still come from the asset.
				if ((DataSource63tableKaOpis != null))
				{
					DataSource63tableKaOpis.AddQuery("RokSMin", tableKaOpisLink63.PrepareRokS(parent.parent.v0_rok.Rok));
					DataSource63tableKaOpis.AddQuery("RokSMax", tableKaOpisLink63.PrepareRokS(parent.parent.v0_rok.Rok));
					DataSource63tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink63.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource63tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink63.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource63tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink63.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource63tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink63.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource63tableKaOpis.ReinitSource();
				}
				if ((DataSource63tableKaOpis != null))
				{
					if (DataSource63tableKaOpis.HasRow(0))
					{
						DataRowView RowKaOpis63 = DataSource63tableKaOpis.ReadRow(0);
						tableKaOpisLink63.ReadIdentity(RowKaOpis63);
						tableKaOpisLink63.ReadRokS(RowKaOpis63);
						tableKaOpisLink63.ReadKRST(RowKaOpis63);
						tableKaOpisLink63.ReadNrInw(RowKaOpis63);
						tableKaOpisLink63.ReadOpis1(RowKaOpis63);
						tableKaOpisLink63.ReadOpis2(RowKaOpis63);
						tableKaOpisLink63.ReadOpis3(RowKaOpis63);
						tableKaOpisLink63.ReadWymiar(RowKaOpis63);
						tableKaOpisLink63.ReadKonstrukcja(RowKaOpis63);
						tableKaOpisLink63.ReadInwent(RowKaOpis63);
						tableKaOpisLink63.ReadWyposaz1(RowKaOpis63);
						tableKaOpisLink63.ReadWyposaz2(RowKaOpis63);
						tableKaOpisLink63.ReadDzInw(RowKaOpis63);
						tableKaOpisLink63.ReadDzPrzec(RowKaOpis63);
						tableKaOpisLink63.ReadWPPrzedPrzec(RowKaOpis63);
						tableKaOpisLink63.ReadUDPrzedPrzec(RowKaOpis63);
						tableKaOpisLink63.ReadPow(RowKaOpis63);
						tableKaOpisLink63.ReadKub(RowKaOpis63);
						tableKaOpisLink63.ReadPojemnosc(RowKaOpis63);
					}
					else
					{
						// The fallback clears the text fields to empty strings, the two dates to
						// Dates.InitialDate and the decimals to 0. These are the same kinds of
						// defaults that create mode writes into the asset's own fields.
						tableKaOpisLink63.ResetIdentity();
					tableKaOpisLink63.RokS.Rok = 0;
					tableKaOpisLink63.KRST.KRST = 0;
					tableKaOpisLink63.NrInw.S_Indeks = "";
					tableKaOpisLink63.Opis1.S_Opis = "";
					tableKaOpisLink63.Opis2.S_Opis = "";
					tableKaOpisLink63.Opis3.S_Opis = "";
					tableKaOpisLink63.Wymiar.S_Opis = "";
					tableKaOpisLink63.Konstrukcja.S_Opis = "";
					tableKaOpisLink63.Inwent.S_Opis = "";
					tableKaOpisLink63.Wyposaz1.S_Opis = "";
					tableKaOpisLink63.Wyposaz2.S_Opis = "";
					tableKaOpisLink63.DzInw = Dates.InitialDate;
					tableKaOpisLink63.DzPrzec = Dates.InitialDate;
					tableKaOpisLink63.WPPrzedPrzec = (decimal) 0;
					tableKaOpisLink63.UDPrzedPrzec = (decimal) 0;
					tableKaOpisLink63.Pow = (decimal) 0;
					tableKaOpisLink63.Kub = (decimal) 0;
					tableKaOpisLink63.Pojemnosc = (decimal) 0;
					}
				}
				// DefKontMPK is matched on the asset's Rok, Miesiac, KRST and NrInw plus NrKol
				// fixed at 1. Only the entry numbered 1 for this asset can be loaded, and with row
				// 0 taken below, other numbered entries play no part here.
				if ((DataSource84tableDefKontMPK != null))
				{
					DataSource84tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink84.PrepareRok(tableAMNKaSTra.Rok));
					DataSource84tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink84.PrepareRok(tableAMNKaSTra.Rok));
					DataSource84tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink84.PrepareMies(tableAMNKaSTra.Miesiac));
					DataSource84tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink84.PrepareMies(tableAMNKaSTra.Miesiac));
					DataSource84tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink84.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource84tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink84.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource84tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink84.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource84tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink84.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource84tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink84.PrepareNrKol((decimal) 1));
					DataSource84tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink84.PrepareNrKol((decimal) 1));
					DataSource84tableDefKontMPK.ReinitSource();
				}
				if ((DataSource84tableDefKontMPK != null))
				{
					if (DataSource84tableDefKontMPK.HasRow(0))
					{
						DataRowView RowDefKontMPK84 = DataSource84tableDefKontMPK.ReadRow(0);
						tableDefKontMPKLink84.ReadIdentity(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadRok(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadMies(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadKRST(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadNrInw(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadNrKol(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadMPKSKUP(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadMPKNSKUP(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadUdzialProcent(RowDefKontMPK84);
					}
					else
					{
						// No matching row leaves MPKSKUP and MPKNSKUP empty and UdzialProcent at
						// 0, with the key fields zeroed.
						tableDefKontMPKLink84.ResetIdentity();
					tableDefKontMPKLink84.Rok.Rok = 0;
					tableDefKontMPKLink84.Mies.Miesiac = 0;
					tableDefKontMPKLink84.KRST.KRST = 0;
					tableDefKontMPKLink84.NrInw.S_Indeks = "";
					tableDefKontMPKLink84.NrKol.Numer = 0;
					tableDefKontMPKLink84.MPKSKUP = "";
					tableDefKontMPKLink84.MPKNSKUP = "";
					tableDefKontMPKLink84.UdzialProcent = (decimal) 0;
					}
				}
				// DefZdarzMPK uses the same five keys as DefKontMPK, NrKol again fixed at 1, so
				// both lookups target the same single entry of this asset.
				if ((DataSource95tableDefZdarzMPK != null))
				{
					DataSource95tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink95.PrepareRok(tableAMNKaSTra.Rok));
					DataSource95tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink95.PrepareRok(tableAMNKaSTra.Rok));
					DataSource95tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink95.PrepareMies(tableAMNKaSTra.Miesiac));
					DataSource95tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink95.PrepareMies(tableAMNKaSTra.Miesiac));
					DataSource95tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink95.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource95tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink95.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource95tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink95.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource95tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink95.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource95tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink95.PrepareNrKol((decimal) 1));
					DataSource95tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink95.PrepareNrKol((decimal) 1));
					DataSource95tableDefZdarzMPK.ReinitSource();
				}
				if ((DataSource95tableDefZdarzMPK != null))
				{
					if (DataSource95tableDefZdarzMPK.HasRow(0))
					{
						DataRowView RowDefZdarzMPK95 = DataSource95tableDefZdarzMPK.ReadRow(0);
						tableDefZdarzMPKLink95.ReadIdentity(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadRok(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadMies(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadKRST(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadNrInw(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadNrKol(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadGrZSKUP(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadSyZdarzSKUP(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadGrZNKUP(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadSyZdarzNKUP(RowDefZdarzMPK95);
					}
					else
					{
						// Fallback for DefZdarzMPK: both Symb_GRZ and both SYMB_Zdarzenia values
						// become empty strings.
						tableDefZdarzMPKLink95.ResetIdentity();
					tableDefZdarzMPKLink95.Rok.Rok = 0;
					tableDefZdarzMPKLink95.Mies.Miesiac = 0;
					tableDefZdarzMPKLink95.KRST.KRST = 0;
					tableDefZdarzMPKLink95.NrInw.S_Indeks = "";
					tableDefZdarzMPKLink95.NrKol.Numer = 0;
					tableDefZdarzMPKLink95.GrZSKUP.Symb_GRZ = "";
					tableDefZdarzMPKLink95.SyZdarzSKUP.SYMB_Zdarzenia = "";
					tableDefZdarzMPKLink95.GrZNKUP.Symb_GRZ = "";
					tableDefZdarzMPKLink95.SyZdarzNKUP.SYMB_Zdarzenia = "";
					}
				}

				// The condition reduces to v_wiele_przerzutow being false or Nr_kolejny being 0.
				// With v_wiele_przerzutow true and a DokPrzerz row holding Nr_kolejny 2 and
				// PartSyZak 7, the result is 7. With Nr_kolejny 0, or v_wiele_przerzutow false, it
				// is the asset's SyZak. This must follow the DokPrzerz block because it reads
				// tableDokPrzerzLink0.
				v_AktSyZAk.SY_zakladu_Z = (int) (((parent.parent.v_wiele_przerzutow == false) || ((parent.parent.v_wiele_przerzutow == true) && (tableDokPrzerzLink0.NrKol.Nr_kolejny == 0))) ? (tableAMNKaSTra.SyZak) : (tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z));
				// Same selection rule for SyStan. The three assignments evaluate one condition
				// over unchanged state, so all three values come either from the asset or from the
				// DokPrzerz row, never a mix.
				v_AktSyStan.Konto_anal_ = (int) (((parent.parent.v_wiele_przerzutow == false) || ((parent.parent.v_wiele_przerzutow == true) && (tableDokPrzerzLink0.NrKol.Nr_kolejny == 0))) ? (tableAMNKaSTra.SyStan) : (tableDokPrzerzLink0.PartSyStan.Konto_anal_));
				// SyMod follows the identical rule. The long asset value or the Part* value is
				// cast to int for Konto_anal_.
				v_AktSyMod.Konto_anal_ = (int) (((parent.parent.v_wiele_przerzutow == false) || ((parent.parent.v_wiele_przerzutow == true) && (tableDokPrzerzLink0.NrKol.Nr_kolejny == 0))) ? (tableAMNKaSTra.SyMod) : (tableDokPrzerzLink0.PartSyMod.Konto_anal_));
				// v_Cena_cz_sklad.Cena gets a computed value only when IloCzSkl is exactly 1. For
				// example, WPBrutto 1200 and Ilo 4 pass 1200 and 4 to Numbers.div, while IloCzSkl
				// 0 or 2 gives 0 without any division. The AMCzSkl block must run first to supply
				// Ilo.
				v_Cena_cz_sklad.Cena = ((tableAMNKaSTra.IloCzSkl == 1) ? (Numbers.div(tableAMNKaSTra.WPBrutto, tableAMCzSklLink11.Ilo)) : ((decimal) 0));
				// A second KaOpis lookup with the same keys as DataSource63tableKaOpis (v0_rok
				// year, asset KRST and NrInw), but filling tableKaOpisLink110. Besides the keys,
				// that table reads only Pojazd and Ubezp.
				if ((DataSource110tableKaOpis != null))
				{
					DataSource110tableKaOpis.AddQuery("RokSMin", tableKaOpisLink110.PrepareRokS(parent.parent.v0_rok.Rok));
					DataSource110tableKaOpis.AddQuery("RokSMax", tableKaOpisLink110.PrepareRokS(parent.parent.v0_rok.Rok));
					DataSource110tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink110.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource110tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink110.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource110tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink110.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource110tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink110.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource110tableKaOpis.ReinitSource();
				}
				if ((DataSource110tableKaOpis != null))
				{
					if (DataSource110tableKaOpis.HasRow(0))
					{
						DataRowView RowKaOpis110 = DataSource110tableKaOpis.ReadRow(0);
						tableKaOpisLink110.ReadIdentity(RowKaOpis110);
						tableKaOpisLink110.ReadRokS(RowKaOpis110);
						tableKaOpisLink110.ReadKRST(RowKaOpis110);
						tableKaOpisLink110.ReadNrInw(RowKaOpis110);
						tableKaOpisLink110.ReadPojazd(RowKaOpis110);
						tableKaOpisLink110.ReadUbezp(RowKaOpis110);
					}
					else
					{
						// No matching row sets both Tak_Nie_P flags to false and zeroes the keys.
						tableKaOpisLink110.ResetIdentity();
					tableKaOpisLink110.RokS.Rok = 0;
					tableKaOpisLink110.KRST.KRST = 0;
					tableKaOpisLink110.NrInw.S_Indeks = "";
					tableKaOpisLink110.Pojazd.Tak_Nie_P = false;
					tableKaOpisLink110.Ubezp.Tak_Nie_P = false;
					}
				}

				// The vs_* keys depend on parent.parent.P_Klucz: "B", "C" and "D" each build a
				// different composition, and any other value makes every vs_* zero. vs_Zaklad
				// carries SyZak only for "C" and "D".
				vs_Zaklad.SY_zakladu_Z = (int) ((Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) ? (tableAMNKaSTra.SyZak) : ((long) 0));
				// Only "D" fills vs_StanKoszt, with SyZak scaled by 10000000 and SyStan added. For
				// example, SyZak 3 and SyStan 45 give 30000000 + 45 = 30000045.
				vs_StanKoszt = (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 10000000 + tableAMNKaSTra.SyStan) : ((long) 0));
				// Subtracting KRST % 100 zeroes the last two digits before dividing by 100; KRST
				// 491 gives 400 / 100. "B" uses that quotient alone, "C" adds SyZak * 100000000,
				// and "D" also adds SyStan * 10. With SyZak 3, SyStan 45 and a quotient of 4, "D"
				// gives 300000000 + 450 + 4 = 300000454.
				vs_Grupa = (Strings.StrEquals(parent.parent.P_Klucz, "B") ? ((long) Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100)) : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableAMNKaSTra.SyZak * 100000000 + (long) Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100)) : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 100000000 + tableAMNKaSTra.SyStan * 10 + (long) Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100)) : ((long) 0))));
				// Same scheme one digit finer: KRST - KRST % 10 drops only the last digit, so 491
				// gives 490 / 10. With a quotient of 49, "C" adds SyZak * 1000000000, giving
				// 3000000049 for SyZak 3. "D" also adds SyStan * 100, giving 3000004549 for SyStan
				// 45.
				vs_PodGrp = (Strings.StrEquals(parent.parent.P_Klucz, "B") ? ((long) Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10)) : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableAMNKaSTra.SyZak * 1000000000 + (long) Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10)) : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 1000000000 + tableAMNKaSTra.SyStan * 100 + (long) Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10)) : ((long) 0))));
				// The full KRST: "B" uses it as is, and "C" gives SyZak * 10000000000 + KRST,
				// which is 30000000491 for SyZak 3 and KRST 491. "D" adds SyStan * 1000, which
				// gives 30000045491 for SyStan 45.
				vs_KRST = (Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableAMNKaSTra.KRST) : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableAMNKaSTra.SyZak * 10000000000 + tableAMNKaSTra.KRST) : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 10000000000 + tableAMNKaSTra.SyStan * 1000 + tableAMNKaSTra.KRST) : ((long) 0))));
				// The AMSZakl lookup ignores the asset's year. It pins parent.parent.v0_rok.Rok
				// together with the asset's SyZak, so it loads the AMSZakl row for that year and
				// SyZak.
				if ((DataSource143tableAMSZakl != null))
				{
					DataSource143tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink143.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource143tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink143.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource143tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink143.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource143tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink143.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource143tableAMSZakl.ReinitSource();
				}
				if ((DataSource143tableAMSZakl != null))
				{
					if (DataSource143tableAMSZakl.HasRow(0))
					{
						DataRowView RowAMSZakl143 = DataSource143tableAMSZakl.ReadRow(0);
						tableAMSZaklLink143.ReadIdentity(RowAMSZakl143);
						tableAMSZaklLink143.ReadRok(RowAMSZakl143);
						tableAMSZaklLink143.ReadSyZak(RowAMSZakl143);
						tableAMSZaklLink143.ReadNaZak(RowAMSZakl143);
					}
					else
					{
						// No matching row leaves NaZak empty and Rok and SyZak at 0.
						tableAMSZaklLink143.ResetIdentity();
					tableAMSZaklLink143.Rok = 0;
					tableAMSZaklLink143.SyZak = 0;
					tableAMSZaklLink143.NaZak = "";
					}
				}
				// AMStanKosz is keyed on the v0_rok year plus both the asset's SyZak and SyStan,
				// each pinned through a Min/Max pair with equal values.
				if ((DataSource149tableAMStanKosz != null))
				{
					DataSource149tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink149.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource149tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink149.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource149tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink149.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource149tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink149.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource149tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink149.PrepareSyStan(tableAMNKaSTra.SyStan));
					DataSource149tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink149.PrepareSyStan(tableAMNKaSTra.SyStan));
					DataSource149tableAMStanKosz.ReinitSource();
				}
				if ((DataSource149tableAMStanKosz != null))
				{
					if (DataSource149tableAMStanKosz.HasRow(0))
					{
						DataRowView RowAMStanKosz149 = DataSource149tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink149.ReadIdentity(RowAMStanKosz149);
						tableAMStanKoszLink149.ReadRok(RowAMStanKosz149);
						tableAMStanKoszLink149.ReadSyZak(RowAMStanKosz149);
						tableAMStanKoszLink149.ReadSyStan(RowAMStanKosz149);
						tableAMStanKoszLink149.ReadNaStan(RowAMStanKosz149);
						tableAMStanKoszLink149.ReadAdStan(RowAMStanKosz149);
					}
					else
					{
						// Fallback empties NaStan and AdStan and zeroes the three key fields.
						tableAMStanKoszLink149.ResetIdentity();
					tableAMStanKoszLink149.Rok = 0;
					tableAMStanKoszLink149.SyZak = 0;
					tableAMStanKoszLink149.SyStan = 0;
					tableAMStanKoszLink149.NaStan = "";
					tableAMStanKoszLink149.AdStan = "";
					}
				}
				// AMSezon takes the v0_rok year with the asset's KRST and NrInw, the same key set
				// as the KaOpis lookups.
				if ((DataSource157tableAMSezon != null))
				{
					DataSource157tableAMSezon.AddQuery("RokMin", tableAMSezonLink157.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource157tableAMSezon.AddQuery("RokMax", tableAMSezonLink157.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource157tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink157.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource157tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink157.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource157tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink157.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource157tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink157.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource157tableAMSezon.ReinitSource();
				}
				if ((DataSource157tableAMSezon != null))
				{
					if (DataSource157tableAMSezon.HasRow(0))
					{
						DataRowView RowAMSezon157 = DataSource157tableAMSezon.ReadRow(0);
						tableAMSezonLink157.ReadIdentity(RowAMSezon157);
						tableAMSezonLink157.ReadRok(RowAMSezon157);
						tableAMSezonLink157.ReadKRST(RowAMSezon157);
						tableAMSezonLink157.ReadNrInw(RowAMSezon157);
						tableAMSezonLink157.ReadIloMies(RowAMSezon157);
					}
					else
					{
						// No matching row leaves IloMies at 0 alongside zeroed keys and an empty
						// NrInw.
						tableAMSezonLink157.ResetIdentity();
					tableAMSezonLink157.Rok = 0;
					tableAMSezonLink157.KRST = 0;
					tableAMSezonLink157.NrInw = "";
					tableAMSezonLink157.IloMies = 0;
					}
				}
				// The ROB_Opcje query carries no year or month parameter, only the asset's KRST
				// and NrInw.
				if ((DataSource171tableROB_Opcje != null))
				{
					DataSource171tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink171.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource171tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink171.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource171tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink171.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource171tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink171.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource171tableROB_Opcje.ReinitSource();
				}
				if ((DataSource171tableROB_Opcje != null))
				{
					if (DataSource171tableROB_Opcje.HasRow(0))
					{
						DataRowView RowROB_Opcje171 = DataSource171tableROB_Opcje.ReadRow(0);
						tableROB_OpcjeLink171.ReadIdentity(RowROB_Opcje171);
						tableROB_OpcjeLink171.ReadKRST(RowROB_Opcje171);
						tableROB_OpcjeLink171.ReadNrInw(RowROB_Opcje171);

						// v_jest_w_opcji records whether a matching ROB_Opcje row was found. It is
						// assigned only inside this non-null branch, so with a null
						// DataSource171tableROB_Opcje it keeps whatever value it held before this
						// call.
						v_jest_w_opcji = true;
					}
					else
					{
						tableROB_OpcjeLink171.ResetIdentity();
					tableROB_OpcjeLink171.KRST.KRST = 0;
					tableROB_OpcjeLink171.NrInw.S_Indeks = "";

					// No matching row clears the flag after the ROB_Opcje keys are reset.
					v_jest_w_opcji = false;
					}
				}
			}
			else
			{
				// Create mode: the same eleven identities are reset as in the other branch, but no
				// row is read and this path cannot return false.
				tableAMNKaSTra.ResetIdentity();

				tableDokPrzerzLink0.ResetIdentity();

				tableAMCzSklLink11.ResetIdentity();

				tableKaOpisLink63.ResetIdentity();

				tableDefKontMPKLink84.ResetIdentity();

				tableDefZdarzMPKLink95.ResetIdentity();

				tableKaOpisLink110.ResetIdentity();

				tableAMSZaklLink143.ResetIdentity();

				tableAMStanKoszLink149.ResetIdentity();

				tableAMSezonLink157.ResetIdentity();

				tableROB_OpcjeLink171.ResetIdentity();

					// Each asset field gets a blank default: 0 for counts, codes and decimals, an
					// empty string for text and false for flags. These defaults become the keys of
					// every lookup below, so the dependent sources are queried with Rok 0, Miesiac
					// 0, KRST 0 and NrInw "".
					tableAMNKaSTra.IloCzSkl = (long) 0;
					tableAMNKaSTra.SyRoMaj = "";
					tableAMNKaSTra.SyGrRoMaj = "";
					tableAMNKaSTra.SyRodzDz = "";
					tableAMNKaSTra.WskWNP = false;
					tableAMNKaSTra.SyTyp = "";
					tableAMNKaSTra.SyGrWNP = "";
					tableAMNKaSTra.KRST = (long) 0;
					tableAMNKaSTra.NrInw = "";
					tableAMNKaSTra.Nazwa = "";
					tableAMNKaSTra.Rok = (long) 0;
					tableAMNKaSTra.Miesiac = (long) 0;
					tableAMNKaSTra.DSP = "";
					tableAMNKaSTra.SyRodzWNP = "";
					tableAMNKaSTra.SyZak = (long) 0;
					tableAMNKaSTra.SyStan = (long) 0;
					tableAMNKaSTra.SyMod = (long) 0;
					tableAMNKaSTra.WPBrutto = (decimal) 0;
					tableAMNKaSTra.WPPrzychRR = (decimal) 0;
					tableAMNKaSTra.WPRozOgRR = (decimal) 0;
					tableAMNKaSTra.UmNarast = (decimal) 0;
					tableAMNKaSTra.WPPrzychMM = (decimal) 0;
					tableAMNKaSTra.WPRozOgMM = (decimal) 0;
					tableAMNKaSTra.LiczUmAm = "";
					tableAMNKaSTra.RachBilPod = "";
					tableAMNKaSTra.MetodaBil = "";
					tableAMNKaSTra.MetodaPod = "";
					tableAMNKaSTra.StopaUstBil = false;
					tableAMNKaSTra.StopaUstPod = false;
					tableAMNKaSTra.StopaBil = (decimal) 0;
					tableAMNKaSTra.StopaPod = (decimal) 0;
					tableAMNKaSTra.WspPodwBil = (decimal) 0;
					tableAMNKaSTra.WspPodwPod = (decimal) 0;
					tableAMNKaSTra.WspSkupNskup = (decimal) 0;
					tableAMNKaSTra.BlokadaBil = false;
					tableAMNKaSTra.BlokadaPod = false;
					tableAMNKaSTra.Sezon = false;
					tableAMNKaSTra.DotacNKUPNarast = (decimal) 0;
					tableAMNKaSTra.UlgaInwNarast = (decimal) 0;
					// The four asset dates are set to Dates.InitialDate, the same value the KaOpis
					// fallback uses for its dates.
					tableAMNKaSTra.DzEkspl = Dates.InitialDate;
					tableAMNKaSTra.DzZakup = Dates.InitialDate;
					tableAMNKaSTra.DzPrzych = Dates.InitialDate;
					tableAMNKaSTra.DzRozch = Dates.InitialDate;
					tableAMNKaSTra.WPBORR = (decimal) 0;
					tableAMNKaSTra.WPBOMM = (decimal) 0;
					tableAMNKaSTra.AmBilBiezRR = (decimal) 0;
					tableAMNKaSTra.AmBilKorRR = (decimal) 0;
					tableAMNKaSTra.AmBilRozCzRR = (decimal) 0;
					tableAMNKaSTra.UmBORR = (decimal) 0;
					tableAMNKaSTra.UmBOMM = (decimal) 0;
					tableAMNKaSTra.UmBiezRR = (decimal) 0;
					tableAMNKaSTra.UmKorRR = (decimal) 0;
					tableAMNKaSTra.UmRozCzRR = (decimal) 0;
					tableAMNKaSTra.SyGoWy = "";
					tableAMNKaSTra.WskRozchCa = false;
					tableAMNKaSTra.RokProd = (long) 0;
					tableAMNKaSTra.MiesProd = (long) 0;
					tableAMNKaSTra.NrFabr = "";
				// The dependent lookups from here on repeat the non-create sequence step for step;
				// only the key values differ, since they come from the defaults set above.
				if ((DataSource0tableDokPrzerz != null))
				{
					DataSource0tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
					DataSource0tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
					DataSource0tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
					DataSource0tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
					DataSource0tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource0tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource0tableDokPrzerz.ReinitSource();
				}
				// Whether DokPrzerz finds a row for these default keys depends on the stored data.
				// If it does, its NrKol can still steer the v_AktSy* choice below.
				if ((DataSource0tableDokPrzerz != null))
				{
					if (DataSource0tableDokPrzerz.HasRow(0))
					{
						DataRowView RowDokPrzerz0 = DataSource0tableDokPrzerz.ReadRow(0);
						tableDokPrzerzLink0.ReadIdentity(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadRok(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadMc(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadNrInw(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadNrKol(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadPartSyZak(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadPartSyStan(RowDokPrzerz0);
						tableDokPrzerzLink0.ReadPartSyMod(RowDokPrzerz0);
					}
					else
					{
						tableDokPrzerzLink0.ResetIdentity();
					tableDokPrzerzLink0.Rok.Rok = 0;
					tableDokPrzerzLink0.Mc.Miesiac = 0;
					tableDokPrzerzLink0.NrInw.S_Indeks = "";
					tableDokPrzerzLink0.NrKol.Nr_kolejny = 0;
					tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z = 0;
					tableDokPrzerzLink0.PartSyStan.Konto_anal_ = 0;
					tableDokPrzerzLink0.PartSyMod.Konto_anal_ = 0;
					}
				}
				if ((DataSource11tableAMCzSkl != null))
				{
					DataSource11tableAMCzSkl.AddQuery("RokMin", tableAMCzSklLink11.PrepareRok(tableAMNKaSTra.Rok));
					DataSource11tableAMCzSkl.AddQuery("RokMax", tableAMCzSklLink11.PrepareRok(tableAMNKaSTra.Rok));
					DataSource11tableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSklLink11.PrepareMiesiac(tableAMNKaSTra.Miesiac));
					DataSource11tableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSklLink11.PrepareMiesiac(tableAMNKaSTra.Miesiac));
					DataSource11tableAMCzSkl.AddQuery("KRSTMin", tableAMCzSklLink11.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource11tableAMCzSkl.AddQuery("KRSTMax", tableAMCzSklLink11.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource11tableAMCzSkl.AddQuery("NrInwMin", tableAMCzSklLink11.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource11tableAMCzSkl.AddQuery("NrInwMax", tableAMCzSklLink11.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource11tableAMCzSkl.ReinitSource();
				}
				if ((DataSource11tableAMCzSkl != null))
				{
					if (DataSource11tableAMCzSkl.HasRow(0))
					{
						DataRowView RowAMCzSkl11 = DataSource11tableAMCzSkl.ReadRow(0);
						tableAMCzSklLink11.ReadIdentity(RowAMCzSkl11);
						tableAMCzSklLink11.ReadRok(RowAMCzSkl11);
						tableAMCzSklLink11.ReadMiesiac(RowAMCzSkl11);
						tableAMCzSklLink11.ReadKRST(RowAMCzSkl11);
						tableAMCzSklLink11.ReadNrInw(RowAMCzSkl11);
						tableAMCzSklLink11.ReadIlo(RowAMCzSkl11);
						tableAMCzSklLink11.ReadNrCzSkl(RowAMCzSkl11);
					}
					else
					{
						tableAMCzSklLink11.ResetIdentity();
					tableAMCzSklLink11.Rok = 0;
					tableAMCzSklLink11.Miesiac = 0;
					tableAMCzSklLink11.KRST = 0;
					tableAMCzSklLink11.NrInw = "";
					tableAMCzSklLink11.Ilo = 0;
					tableAMCzSklLink11.NrCzSkl = 0;
					}
				}
				// As in the other branch, this lookup and the later AMSZakl, AMStanKosz and
				// AMSezon ones take their year from parent.parent.v0_rok.Rok, not from the asset's
				// default Rok of 0.
				if ((DataSource63tableKaOpis != null))
				{
					DataSource63tableKaOpis.AddQuery("RokSMin", tableKaOpisLink63.PrepareRokS(parent.parent.v0_rok.Rok));
					DataSource63tableKaOpis.AddQuery("RokSMax", tableKaOpisLink63.PrepareRokS(parent.parent.v0_rok.Rok));
					DataSource63tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink63.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource63tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink63.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource63tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink63.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource63tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink63.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource63tableKaOpis.ReinitSource();
				}
				if ((DataSource63tableKaOpis != null))
				{
					if (DataSource63tableKaOpis.HasRow(0))
					{
						DataRowView RowKaOpis63 = DataSource63tableKaOpis.ReadRow(0);
						tableKaOpisLink63.ReadIdentity(RowKaOpis63);
						tableKaOpisLink63.ReadRokS(RowKaOpis63);
						tableKaOpisLink63.ReadKRST(RowKaOpis63);
						tableKaOpisLink63.ReadNrInw(RowKaOpis63);
						tableKaOpisLink63.ReadOpis1(RowKaOpis63);
						tableKaOpisLink63.ReadOpis2(RowKaOpis63);
						tableKaOpisLink63.ReadOpis3(RowKaOpis63);
						tableKaOpisLink63.ReadWymiar(RowKaOpis63);
						tableKaOpisLink63.ReadKonstrukcja(RowKaOpis63);
						tableKaOpisLink63.ReadInwent(RowKaOpis63);
						tableKaOpisLink63.ReadWyposaz1(RowKaOpis63);
						tableKaOpisLink63.ReadWyposaz2(RowKaOpis63);
						tableKaOpisLink63.ReadDzInw(RowKaOpis63);
						tableKaOpisLink63.ReadDzPrzec(RowKaOpis63);
						tableKaOpisLink63.ReadWPPrzedPrzec(RowKaOpis63);
						tableKaOpisLink63.ReadUDPrzedPrzec(RowKaOpis63);
						tableKaOpisLink63.ReadPow(RowKaOpis63);
						tableKaOpisLink63.ReadKub(RowKaOpis63);
						tableKaOpisLink63.ReadPojemnosc(RowKaOpis63);
					}
					else
					{
						tableKaOpisLink63.ResetIdentity();
					tableKaOpisLink63.RokS.Rok = 0;
					tableKaOpisLink63.KRST.KRST = 0;
					tableKaOpisLink63.NrInw.S_Indeks = "";
					tableKaOpisLink63.Opis1.S_Opis = "";
					tableKaOpisLink63.Opis2.S_Opis = "";
					tableKaOpisLink63.Opis3.S_Opis = "";
					tableKaOpisLink63.Wymiar.S_Opis = "";
					tableKaOpisLink63.Konstrukcja.S_Opis = "";
					tableKaOpisLink63.Inwent.S_Opis = "";
					tableKaOpisLink63.Wyposaz1.S_Opis = "";
					tableKaOpisLink63.Wyposaz2.S_Opis = "";
					tableKaOpisLink63.DzInw = Dates.InitialDate;
					tableKaOpisLink63.DzPrzec = Dates.InitialDate;
					tableKaOpisLink63.WPPrzedPrzec = (decimal) 0;
					tableKaOpisLink63.UDPrzedPrzec = (decimal) 0;
					tableKaOpisLink63.Pow = (decimal) 0;
					tableKaOpisLink63.Kub = (decimal) 0;
					tableKaOpisLink63.Pojemnosc = (decimal) 0;
					}
				}
				// DefKontMPK is again pinned to NrKol 1, here together with the zeroed Rok,
				// Miesiac and KRST and the empty NrInw.
				if ((DataSource84tableDefKontMPK != null))
				{
					DataSource84tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink84.PrepareRok(tableAMNKaSTra.Rok));
					DataSource84tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink84.PrepareRok(tableAMNKaSTra.Rok));
					DataSource84tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink84.PrepareMies(tableAMNKaSTra.Miesiac));
					DataSource84tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink84.PrepareMies(tableAMNKaSTra.Miesiac));
					DataSource84tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink84.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource84tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink84.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource84tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink84.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource84tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink84.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource84tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink84.PrepareNrKol((decimal) 1));
					DataSource84tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink84.PrepareNrKol((decimal) 1));
					DataSource84tableDefKontMPK.ReinitSource();
				}
				if ((DataSource84tableDefKontMPK != null))
				{
					if (DataSource84tableDefKontMPK.HasRow(0))
					{
						DataRowView RowDefKontMPK84 = DataSource84tableDefKontMPK.ReadRow(0);
						tableDefKontMPKLink84.ReadIdentity(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadRok(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadMies(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadKRST(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadNrInw(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadNrKol(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadMPKSKUP(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadMPKNSKUP(RowDefKontMPK84);
						tableDefKontMPKLink84.ReadUdzialProcent(RowDefKontMPK84);
					}
					else
					{
						tableDefKontMPKLink84.ResetIdentity();
					tableDefKontMPKLink84.Rok.Rok = 0;
					tableDefKontMPKLink84.Mies.Miesiac = 0;
					tableDefKontMPKLink84.KRST.KRST = 0;
					tableDefKontMPKLink84.NrInw.S_Indeks = "";
					tableDefKontMPKLink84.NrKol.Numer = 0;
					tableDefKontMPKLink84.MPKSKUP = "";
					tableDefKontMPKLink84.MPKNSKUP = "";
					tableDefKontMPKLink84.UdzialProcent = (decimal) 0;
					}
				}
				if ((DataSource95tableDefZdarzMPK != null))
				{
					DataSource95tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink95.PrepareRok(tableAMNKaSTra.Rok));
					DataSource95tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink95.PrepareRok(tableAMNKaSTra.Rok));
					DataSource95tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink95.PrepareMies(tableAMNKaSTra.Miesiac));
					DataSource95tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink95.PrepareMies(tableAMNKaSTra.Miesiac));
					DataSource95tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink95.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource95tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink95.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource95tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink95.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource95tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink95.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource95tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink95.PrepareNrKol((decimal) 1));
					DataSource95tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink95.PrepareNrKol((decimal) 1));
					DataSource95tableDefZdarzMPK.ReinitSource();
				}
				if ((DataSource95tableDefZdarzMPK != null))
				{
					if (DataSource95tableDefZdarzMPK.HasRow(0))
					{
						DataRowView RowDefZdarzMPK95 = DataSource95tableDefZdarzMPK.ReadRow(0);
						tableDefZdarzMPKLink95.ReadIdentity(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadRok(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadMies(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadKRST(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadNrInw(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadNrKol(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadGrZSKUP(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadSyZdarzSKUP(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadGrZNKUP(RowDefZdarzMPK95);
						tableDefZdarzMPKLink95.ReadSyZdarzNKUP(RowDefZdarzMPK95);
					}
					else
					{
						tableDefZdarzMPKLink95.ResetIdentity();
					tableDefZdarzMPKLink95.Rok.Rok = 0;
					tableDefZdarzMPKLink95.Mies.Miesiac = 0;
					tableDefZdarzMPKLink95.KRST.KRST = 0;
					tableDefZdarzMPKLink95.NrInw.S_Indeks = "";
					tableDefZdarzMPKLink95.NrKol.Numer = 0;
					tableDefZdarzMPKLink95.GrZSKUP.Symb_GRZ = "";
					tableDefZdarzMPKLink95.SyZdarzSKUP.SYMB_Zdarzenia = "";
					tableDefZdarzMPKLink95.GrZNKUP.Symb_GRZ = "";
					tableDefZdarzMPKLink95.SyZdarzNKUP.SYMB_Zdarzenia = "";
					}
				}

				// With SyZak, SyStan and SyMod all 0, the v_AktSy* values are 0 unless
				// v_wiele_przerzutow is true and a DokPrzerz row with a non-zero Nr_kolejny was
				// found for the default keys.
				v_AktSyZAk.SY_zakladu_Z = (int) (((parent.parent.v_wiele_przerzutow == false) || ((parent.parent.v_wiele_przerzutow == true) && (tableDokPrzerzLink0.NrKol.Nr_kolejny == 0))) ? (tableAMNKaSTra.SyZak) : (tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z));
				v_AktSyStan.Konto_anal_ = (int) (((parent.parent.v_wiele_przerzutow == false) || ((parent.parent.v_wiele_przerzutow == true) && (tableDokPrzerzLink0.NrKol.Nr_kolejny == 0))) ? (tableAMNKaSTra.SyStan) : (tableDokPrzerzLink0.PartSyStan.Konto_anal_));
				v_AktSyMod.Konto_anal_ = (int) (((parent.parent.v_wiele_przerzutow == false) || ((parent.parent.v_wiele_przerzutow == true) && (tableDokPrzerzLink0.NrKol.Nr_kolejny == 0))) ? (tableAMNKaSTra.SyMod) : (tableDokPrzerzLink0.PartSyMod.Konto_anal_));
				// IloCzSkl was set to 0 above, so in create mode v_Cena_cz_sklad.Cena is always 0
				// and Numbers.div is never called here.
				v_Cena_cz_sklad.Cena = ((tableAMNKaSTra.IloCzSkl == 1) ? (Numbers.div(tableAMNKaSTra.WPBrutto, tableAMCzSklLink11.Ilo)) : ((decimal) 0));
				if ((DataSource110tableKaOpis != null))
				{
					DataSource110tableKaOpis.AddQuery("RokSMin", tableKaOpisLink110.PrepareRokS(parent.parent.v0_rok.Rok));
					DataSource110tableKaOpis.AddQuery("RokSMax", tableKaOpisLink110.PrepareRokS(parent.parent.v0_rok.Rok));
					DataSource110tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink110.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource110tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink110.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource110tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink110.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource110tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink110.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource110tableKaOpis.ReinitSource();
				}
				if ((DataSource110tableKaOpis != null))
				{
					if (DataSource110tableKaOpis.HasRow(0))
					{
						DataRowView RowKaOpis110 = DataSource110tableKaOpis.ReadRow(0);
						tableKaOpisLink110.ReadIdentity(RowKaOpis110);
						tableKaOpisLink110.ReadRokS(RowKaOpis110);
						tableKaOpisLink110.ReadKRST(RowKaOpis110);
						tableKaOpisLink110.ReadNrInw(RowKaOpis110);
						tableKaOpisLink110.ReadPojazd(RowKaOpis110);
						tableKaOpisLink110.ReadUbezp(RowKaOpis110);
					}
					else
					{
						tableKaOpisLink110.ResetIdentity();
					tableKaOpisLink110.RokS.Rok = 0;
					tableKaOpisLink110.KRST.KRST = 0;
					tableKaOpisLink110.NrInw.S_Indeks = "";
					tableKaOpisLink110.Pojazd.Tak_Nie_P = false;
					tableKaOpisLink110.Ubezp.Tak_Nie_P = false;
					}
				}

				// With SyZak, SyStan and KRST all 0, vs_Zaklad, vs_StanKoszt and vs_KRST come out
				// 0 for every P_Klucz. vs_Grupa and vs_PodGrp reduce to whatever Numbers.div
				// returns for a numerator of 0.
				vs_Zaklad.SY_zakladu_Z = (int) ((Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D")) ? (tableAMNKaSTra.SyZak) : ((long) 0));
				vs_StanKoszt = (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 10000000 + tableAMNKaSTra.SyStan) : ((long) 0));
				vs_Grupa = (Strings.StrEquals(parent.parent.P_Klucz, "B") ? ((long) Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100)) : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableAMNKaSTra.SyZak * 100000000 + (long) Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100)) : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 100000000 + tableAMNKaSTra.SyStan * 10 + (long) Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100)) : ((long) 0))));
				vs_PodGrp = (Strings.StrEquals(parent.parent.P_Klucz, "B") ? ((long) Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10)) : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableAMNKaSTra.SyZak * 1000000000 + (long) Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10)) : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 1000000000 + tableAMNKaSTra.SyStan * 100 + (long) Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10)) : ((long) 0))));
				vs_KRST = (Strings.StrEquals(parent.parent.P_Klucz, "B") ? (tableAMNKaSTra.KRST) : (Strings.StrEquals(parent.parent.P_Klucz, "C") ? (tableAMNKaSTra.SyZak * 10000000000 + tableAMNKaSTra.KRST) : (Strings.StrEquals(parent.parent.P_Klucz, "D") ? (tableAMNKaSTra.SyZak * 10000000000 + tableAMNKaSTra.SyStan * 1000 + tableAMNKaSTra.KRST) : ((long) 0))));
				if ((DataSource143tableAMSZakl != null))
				{
					DataSource143tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink143.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource143tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink143.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource143tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink143.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource143tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink143.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource143tableAMSZakl.ReinitSource();
				}
				if ((DataSource143tableAMSZakl != null))
				{
					if (DataSource143tableAMSZakl.HasRow(0))
					{
						DataRowView RowAMSZakl143 = DataSource143tableAMSZakl.ReadRow(0);
						tableAMSZaklLink143.ReadIdentity(RowAMSZakl143);
						tableAMSZaklLink143.ReadRok(RowAMSZakl143);
						tableAMSZaklLink143.ReadSyZak(RowAMSZakl143);
						tableAMSZaklLink143.ReadNaZak(RowAMSZakl143);
					}
					else
					{
						tableAMSZaklLink143.ResetIdentity();
					tableAMSZaklLink143.Rok = 0;
					tableAMSZaklLink143.SyZak = 0;
					tableAMSZaklLink143.NaZak = "";
					}
				}
				if ((DataSource149tableAMStanKosz != null))
				{
					DataSource149tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink149.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource149tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink149.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource149tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink149.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource149tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink149.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource149tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink149.PrepareSyStan(tableAMNKaSTra.SyStan));
					DataSource149tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink149.PrepareSyStan(tableAMNKaSTra.SyStan));
					DataSource149tableAMStanKosz.ReinitSource();
				}
				if ((DataSource149tableAMStanKosz != null))
				{
					if (DataSource149tableAMStanKosz.HasRow(0))
					{
						DataRowView RowAMStanKosz149 = DataSource149tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink149.ReadIdentity(RowAMStanKosz149);
						tableAMStanKoszLink149.ReadRok(RowAMStanKosz149);
						tableAMStanKoszLink149.ReadSyZak(RowAMStanKosz149);
						tableAMStanKoszLink149.ReadSyStan(RowAMStanKosz149);
						tableAMStanKoszLink149.ReadNaStan(RowAMStanKosz149);
						tableAMStanKoszLink149.ReadAdStan(RowAMStanKosz149);
					}
					else
					{
						tableAMStanKoszLink149.ResetIdentity();
					tableAMStanKoszLink149.Rok = 0;
					tableAMStanKoszLink149.SyZak = 0;
					tableAMStanKoszLink149.SyStan = 0;
					tableAMStanKoszLink149.NaStan = "";
					tableAMStanKoszLink149.AdStan = "";
					}
				}
				if ((DataSource157tableAMSezon != null))
				{
					DataSource157tableAMSezon.AddQuery("RokMin", tableAMSezonLink157.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource157tableAMSezon.AddQuery("RokMax", tableAMSezonLink157.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource157tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink157.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource157tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink157.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource157tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink157.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource157tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink157.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource157tableAMSezon.ReinitSource();
				}
				if ((DataSource157tableAMSezon != null))
				{
					if (DataSource157tableAMSezon.HasRow(0))
					{
						DataRowView RowAMSezon157 = DataSource157tableAMSezon.ReadRow(0);
						tableAMSezonLink157.ReadIdentity(RowAMSezon157);
						tableAMSezonLink157.ReadRok(RowAMSezon157);
						tableAMSezonLink157.ReadKRST(RowAMSezon157);
						tableAMSezonLink157.ReadNrInw(RowAMSezon157);
						tableAMSezonLink157.ReadIloMies(RowAMSezon157);
					}
					else
					{
						tableAMSezonLink157.ResetIdentity();
					tableAMSezonLink157.Rok = 0;
					tableAMSezonLink157.KRST = 0;
					tableAMSezonLink157.NrInw = "";
					tableAMSezonLink157.IloMies = 0;
					}
				}
				// ROB_Opcje is queried with KRST 0 and NrInw "", so in create mode v_jest_w_opcji
				// reflects whether a row with those key values exists.
				if ((DataSource171tableROB_Opcje != null))
				{
					DataSource171tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink171.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource171tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink171.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource171tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink171.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource171tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink171.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource171tableROB_Opcje.ReinitSource();
				}
				if ((DataSource171tableROB_Opcje != null))
				{
					if (DataSource171tableROB_Opcje.HasRow(0))
					{
						DataRowView RowROB_Opcje171 = DataSource171tableROB_Opcje.ReadRow(0);
						tableROB_OpcjeLink171.ReadIdentity(RowROB_Opcje171);
						tableROB_OpcjeLink171.ReadKRST(RowROB_Opcje171);
						tableROB_OpcjeLink171.ReadNrInw(RowROB_Opcje171);

						v_jest_w_opcji = true;
					}
					else
					{
						tableROB_OpcjeLink171.ResetIdentity();
					tableROB_OpcjeLink171.KRST.KRST = 0;
					tableROB_OpcjeLink171.NrInw.S_Indeks = "";

					v_jest_w_opcji = false;
					}
				}
			}
			// Re-attaching the handlers is the final step, after every table and derived value has
			// been set for this row or for the create-mode defaults.
			RegisterUpdateHandlers();
			// True means the load ran to the end, not that every dependent source found a row; the
			// return value does not separate fallback defaults from loaded data.
			return true;
		}


	} // END class Wydruk
} // END namespace AMor.PlusKaOpis_WYDR
