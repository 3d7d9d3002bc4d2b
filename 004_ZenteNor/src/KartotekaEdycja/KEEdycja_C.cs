/*
 * Loads one row of the main table into the form's field buffer tableKastra_KOP, or fills that
 * buffer with blank values for a new entry, and then resolves twelve dictionary lookups keyed by
 * codes held in that buffer. Update handlers are detached for the whole run and reattached before
 * every return, so all the assignments made here happen while they are off. Each lookup gives its
 * data source range parameters whose Min and Max hold the same value, reloads the source, copies
 * the first row into a link buffer and sets a vJest flag to record whether a row exists. Two
 * lookups take their key from an earlier lookup's result instead of from the main record, so the
 * order of the blocks matters. Both branches finish by setting the same six function-key captions.
 */
#region Using directives
using System.Data;
using KMPRuntime;
using KMPRuntime.Lang;

#endregion
namespace ZenteNor.KartotekaEdycja
{
	public partial class KEEdycja : System.Windows.Forms.Form
	{
		#region DataInitialize

		/// <summary>
		/// Returns false only when an existing row is wanted and the main data source is null or
		/// has no row at RowNumber; every other path fills all buffers and returns true. Create
		/// mode with RowNumber 0 never touches the main data source, so it succeeds even when that
		/// source is null.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			UnregisterUpdateHandlers();
			// The load branch runs for any RowNumber outside create mode, and for a nonzero
			// RowNumber in create mode. Only create mode with RowNumber 0 falls through to the
			// blank-record branch. For example, IsCreateMode true with RowNumber 3 still loads row
			// 3, while IsCreateMode false with RowNumber 0 loads row 0.
			if (!executionControl.IsCreateMode || RowNumber != 0) {
				// Identities of the main buffer and of all twelve link buffers are cleared before
				// the source checks below, so even an early false return leaves every buffer with
				// its identity reset.
				tableKastra_KOP.ResetIdentity();
				tableAMSZaklLink16.ResetIdentity();
				tableAMStanKoszLink29.ResetIdentity();
				tableAMSMOdLink42.ResetIdentity();
				tableAMSlDostLink56.ResetIdentity();
				tableAMRoMajLink68.ResetIdentity();
				tableAMGrupRoMaLink80.ResetIdentity();
				tableAMSSGWLink91.ResetIdentity();
				tableAMRodzDzLink103.ResetIdentity();
				tableAMRodzWNPLink116.ResetIdentity();
				tableAMSGrpWNPLink128.ResetIdentity();
				tableAMSDotacLink138.ResetIdentity();
				tableAMSTypLink185.ResetIdentity();
				// Handlers are reattached before each early return, so a false result leaves them
				// in the same attached state as a successful run would.
				if (DataSourcetableKastra_KOP == null) {
					RegisterUpdateHandlers();
					return false;
				}
				// RowNumber is passed unchanged to HasRow and ReadRow, so the same index addresses
				// the row that is checked and the row that is read.
				if (!DataSourcetableKastra_KOP.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView tmpRow;
				// The row is read once and every column reader below takes the same DataRowView.
				// These readers fill the codes that the lookup blocks further down use as keys, so
				// they must run before those blocks.
				tmpRow = DataSourcetableKastra_KOP.ReadRow(RowNumber);
				tableKastra_KOP.ReadIdentity(tmpRow);
				tableKastra_KOP.ReadRok(tmpRow);
				tableKastra_KOP.ReadMiesiac(tmpRow);
				tableKastra_KOP.ReadKRST(tmpRow);
				tableKastra_KOP.ReadNrInw(tmpRow);
				tableKastra_KOP.ReadDSP(tmpRow);
				tableKastra_KOP.ReadNazwa(tmpRow);
				tableKastra_KOP.ReadSyZak(tmpRow);
				tableKastra_KOP.ReadSyStan(tmpRow);
				tableKastra_KOP.ReadSyMod(tmpRow);
				tableKastra_KOP.ReadSyDost(tmpRow);
				tableKastra_KOP.ReadSyRoMaj(tmpRow);
				tableKastra_KOP.ReadSyGrRoMaj(tmpRow);
				tableKastra_KOP.ReadSyGoWy(tmpRow);
				tableKastra_KOP.ReadSyRodzDz(tmpRow);
				tableKastra_KOP.ReadWskWNP(tmpRow);
				tableKastra_KOP.ReadSyRodzWNP(tmpRow);
				tableKastra_KOP.ReadSyGrWNP(tmpRow);
				tableKastra_KOP.ReadSyDotacji(tmpRow);
				tableKastra_KOP.ReadSezon(tmpRow);
				tableKastra_KOP.ReadMiesProd(tmpRow);
				tableKastra_KOP.ReadRokProd(tmpRow);
				tableKastra_KOP.ReadNrFabr(tmpRow);
				tableKastra_KOP.ReadIloCzSkl(tmpRow);
				tableKastra_KOP.ReadSyTyp(tmpRow);
				tableKastra_KOP.ReadDzPrzych(tmpRow);
				tableKastra_KOP.ReadDzRozch(tmpRow);
				tableKastra_KOP.ReadDzEkspl(tmpRow);
			// Each lookup gives every Min/Max pair the same prepared value, so the pair pins a
			// single key rather than a span. For example, with SyZak.SY_zakladu_Z equal to 5, both
			// SyZakMin and SyZakMax are built from 5. The year parameters come from
			// parent.PARRokS, not from the Rok read from the main row above. ReinitSource runs
			// after the parameters are added so the reload uses them.
			if (DataSource16tableAMSZakl != null) {
			DataSource16tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink16.PrepareRok(parent.PARRokS));
			DataSource16tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink16.PrepareRok(parent.PARRokS));
			DataSource16tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink16.PrepareSyZak(tableKastra_KOP.SyZak.SY_zakladu_Z));
			DataSource16tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink16.PrepareSyZak(tableKastra_KOP.SyZak.SY_zakladu_Z));
			DataSource16tableAMSZakl.ReinitSource();
			}

			// Only the first row of the reloaded source is used, and any further rows are ignored.
			// With no row, the link buffer is reset, its numeric fields become 0 and its name
			// becomes empty, and vJestZaklad goes false. With a null data source neither branch
			// runs, so vJestZaklad keeps whatever value an earlier call left.
			if (DataSource16tableAMSZakl != null) {
			if (DataSource16tableAMSZakl.HasRow(0)) {
				tmpRow = DataSource16tableAMSZakl.ReadRow(0);
				tableAMSZaklLink16.ReadIdentity(tmpRow);
				tableAMSZaklLink16.ReadRok(tmpRow);
				tableAMSZaklLink16.ReadSyZak(tmpRow);
				tableAMSZaklLink16.ReadNaZak(tmpRow);
				vJestZaklad = true;
			} else {
				tableAMSZaklLink16.ResetIdentity();
					tableAMSZaklLink16.Rok=0;
					tableAMSZaklLink16.SyZak=0;
					tableAMSZaklLink16.NaZak="";
				vJestZaklad = false;
			}
			}
			// The tableAMStanKoszLink29 lookup narrows by three keys from the main record: the
			// year, the SyZak code and the SyStan code, each again as an equal Min/Max pair.
			if (DataSource29tableAMStanKosz != null) {
			DataSource29tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink29.PrepareRok(parent.PARRokS));
			DataSource29tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink29.PrepareRok(parent.PARRokS));
			DataSource29tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink29.PrepareSyZak(tableKastra_KOP.SyZak.SY_zakladu_Z));
			DataSource29tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink29.PrepareSyZak(tableKastra_KOP.SyZak.SY_zakladu_Z));
			DataSource29tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink29.PrepareSyStan(tableKastra_KOP.SyStan.Konto_anal_));
			DataSource29tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink29.PrepareSyStan(tableKastra_KOP.SyStan.Konto_anal_));
			DataSource29tableAMStanKosz.ReinitSource();
			}

			// A match fills identity, Rok, SyZak, SyStan and NaStan in the link buffer. A miss
			// zeroes the three numeric fields, empties NaStan and sets vJestStanKosy false.
			if (DataSource29tableAMStanKosz != null) {
			if (DataSource29tableAMStanKosz.HasRow(0)) {
				tmpRow = DataSource29tableAMStanKosz.ReadRow(0);
				tableAMStanKoszLink29.ReadIdentity(tmpRow);
				tableAMStanKoszLink29.ReadRok(tmpRow);
				tableAMStanKoszLink29.ReadSyZak(tmpRow);
				tableAMStanKoszLink29.ReadSyStan(tmpRow);
				tableAMStanKoszLink29.ReadNaStan(tmpRow);
				vJestStanKosy = true;
			} else {
				tableAMStanKoszLink29.ResetIdentity();
					tableAMStanKoszLink29.Rok=0;
					tableAMStanKoszLink29.SyZak=0;
					tableAMStanKoszLink29.SyStan=0;
					tableAMStanKoszLink29.NaStan="";
				vJestStanKosy = false;
			}
			}
			// The tableAMSMOdLink42 lookup takes the most keys of all the lookups: the year plus
			// SyZak, SyStan and SyMod from the main record, so a match needs every one of the four
			// to agree.
			if (DataSource42tableAMSMOd != null) {
			DataSource42tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink42.PrepareRok(parent.PARRokS));
			DataSource42tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink42.PrepareRok(parent.PARRokS));
			DataSource42tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink42.PrepareSyZak(tableKastra_KOP.SyZak.SY_zakladu_Z));
			DataSource42tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink42.PrepareSyZak(tableKastra_KOP.SyZak.SY_zakladu_Z));
			DataSource42tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink42.PrepareSyStan(tableKastra_KOP.SyStan.Konto_anal_));
			DataSource42tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink42.PrepareSyStan(tableKastra_KOP.SyStan.Konto_anal_));
			DataSource42tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink42.PrepareSyMOd(tableKastra_KOP.SyMod.Konto_anal_));
			DataSource42tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink42.PrepareSyMOd(tableKastra_KOP.SyMod.Konto_anal_));
			DataSource42tableAMSMOd.ReinitSource();
			}

			if (DataSource42tableAMSMOd != null) {
			if (DataSource42tableAMSMOd.HasRow(0)) {
				tmpRow = DataSource42tableAMSMOd.ReadRow(0);
				tableAMSMOdLink42.ReadIdentity(tmpRow);
				tableAMSMOdLink42.ReadRok(tmpRow);
				tableAMSMOdLink42.ReadSyZak(tmpRow);
				tableAMSMOdLink42.ReadSyStan(tmpRow);
				tableAMSMOdLink42.ReadSyMOd(tmpRow);
				tableAMSMOdLink42.ReadNaMOd(tmpRow);
				vJestMatOdp = true;
			} else {
				tableAMSMOdLink42.ResetIdentity();
					tableAMSMOdLink42.Rok=0;
					tableAMSMOdLink42.SyZak=0;
					tableAMSMOdLink42.SyStan=0;
					tableAMSMOdLink42.SyMOd=0;
					tableAMSMOdLink42.NaMOd="";
				vJestMatOdp = false;
			}
			}
			// The SyDost code of the main record feeds the Dostawca parameters. The matched row is
			// stored under the link buffer's own Dostawca and NaDostaw fields.
			if (DataSource56tableAMSlDost != null) {
			DataSource56tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink56.PrepareRok(parent.PARRokS));
			DataSource56tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink56.PrepareRok(parent.PARRokS));
			DataSource56tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink56.PrepareDostawca(tableKastra_KOP.SyDost.Konto_anal_));
			DataSource56tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink56.PrepareDostawca(tableKastra_KOP.SyDost.Konto_anal_));
			DataSource56tableAMSlDost.ReinitSource();
			}

			if (DataSource56tableAMSlDost != null) {
			if (DataSource56tableAMSlDost.HasRow(0)) {
				tmpRow = DataSource56tableAMSlDost.ReadRow(0);
				tableAMSlDostLink56.ReadIdentity(tmpRow);
				tableAMSlDostLink56.ReadRok(tmpRow);
				tableAMSlDostLink56.ReadDostawca(tmpRow);
				tableAMSlDostLink56.ReadNaDostaw(tmpRow);
				vJestDostawca = true;
			} else {
				tableAMSlDostLink56.ResetIdentity();
					tableAMSlDostLink56.Rok=0;
					tableAMSlDostLink56.Dostawca=0;
					tableAMSlDostLink56.NaDostaw="";
				vJestDostawca = false;
			}
			}
			// From this lookup on, the keys are text codes rather than numbers, so a miss resets
			// them to empty strings instead of 0.
			if (DataSource68tableAMRoMaj != null) {
			DataSource68tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink68.PrepareRok(parent.PARRokS));
			DataSource68tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink68.PrepareRok(parent.PARRokS));
			DataSource68tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink68.PrepareSyRoMaj(tableKastra_KOP.SyRoMaj));
			DataSource68tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink68.PrepareSyRoMaj(tableKastra_KOP.SyRoMaj));
			DataSource68tableAMRoMaj.ReinitSource();
			}

			// Besides its own code and name, this match also reads SyGrRoMaj out of the row. The
			// tableAMGrupRoMaLink80 block below depends on that value, so this block must stay
			// ahead of it.
			if (DataSource68tableAMRoMaj != null) {
			if (DataSource68tableAMRoMaj.HasRow(0)) {
				tmpRow = DataSource68tableAMRoMaj.ReadRow(0);
				tableAMRoMajLink68.ReadIdentity(tmpRow);
				tableAMRoMajLink68.ReadRok(tmpRow);
				tableAMRoMajLink68.ReadSyRoMaj(tmpRow);
				tableAMRoMajLink68.ReadNaRoMaj(tmpRow);
				tableAMRoMajLink68.ReadSyGrRoMaj(tmpRow);
				vJestRoMaj = true;
			} else {
				// On a miss, SyGrRoMaj becomes an empty string, and the next lookup then searches
				// for that empty code.
				tableAMRoMajLink68.ResetIdentity();
					tableAMRoMajLink68.Rok=0;
					tableAMRoMajLink68.SyRoMaj="";
					tableAMRoMajLink68.NaRoMaj="";
					tableAMRoMajLink68.SyGrRoMaj="";
				vJestRoMaj = false;
			}
			}
			if (DataSource80tableAMGrupRoMa != null) {
			DataSource80tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink80.PrepareRok(parent.PARRokS));
			DataSource80tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink80.PrepareRok(parent.PARRokS));
			// The key comes from tableAMRoMajLink68.SyGrRoMaj, the value the previous lookup
			// found, and not from tableKastra_KOP.SyGrRoMaj read from the main row. The two can
			// differ, and this result follows the matched record.
			DataSource80tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink80.PrepareSyGrRoMaj(tableAMRoMajLink68.SyGrRoMaj));
			DataSource80tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink80.PrepareSyGrRoMaj(tableAMRoMajLink68.SyGrRoMaj));
			DataSource80tableAMGrupRoMa.ReinitSource();
			}

			// This buffer receives only identity, Rok and SyGrRoMaj, so a match here carries no
			// name field, unlike the other lookups.
			if (DataSource80tableAMGrupRoMa != null) {
			if (DataSource80tableAMGrupRoMa.HasRow(0)) {
				tmpRow = DataSource80tableAMGrupRoMa.ReadRow(0);
				tableAMGrupRoMaLink80.ReadIdentity(tmpRow);
				tableAMGrupRoMaLink80.ReadRok(tmpRow);
				tableAMGrupRoMaLink80.ReadSyGrRoMaj(tmpRow);
				vJestSzGrRoMaj = true;
			} else {
				tableAMGrupRoMaLink80.ResetIdentity();
					tableAMGrupRoMaLink80.Rok=0;
					tableAMGrupRoMaLink80.SyGrRoMaj="";
				vJestSzGrRoMaj = false;
			}
			}
			// The tableAMSSGWLink91 lookup is keyed by the year and the SyGoWy text code of the
			// main record. A match also reads NaGoWy.
			if (DataSource91tableAMSSGW != null) {
			DataSource91tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink91.PrepareRok(parent.PARRokS));
			DataSource91tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink91.PrepareRok(parent.PARRokS));
			DataSource91tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink91.PrepareSyGoWy(tableKastra_KOP.SyGoWy));
			DataSource91tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink91.PrepareSyGoWy(tableKastra_KOP.SyGoWy));
			DataSource91tableAMSSGW.ReinitSource();
			}

			if (DataSource91tableAMSSGW != null) {
			if (DataSource91tableAMSSGW.HasRow(0)) {
				tmpRow = DataSource91tableAMSSGW.ReadRow(0);
				tableAMSSGWLink91.ReadIdentity(tmpRow);
				tableAMSSGWLink91.ReadRok(tmpRow);
				tableAMSSGWLink91.ReadSyGoWy(tmpRow);
				tableAMSSGWLink91.ReadNaGoWy(tmpRow);
				vJestSSGW = true;
			} else {
				tableAMSSGWLink91.ResetIdentity();
					tableAMSSGWLink91.Rok=0;
					tableAMSSGWLink91.SyGoWy="";
					tableAMSSGWLink91.NaGoWy="";
				vJestSSGW = false;
			}
			}
			// The main record's SyRodzDz fills the SyRoDz parameters. The link buffer keeps the
			// result under SyRoDz and NaRoDz.
			if (DataSource103tableAMRodzDz != null) {
			DataSource103tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink103.PrepareRok(parent.PARRokS));
			DataSource103tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink103.PrepareRok(parent.PARRokS));
			DataSource103tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink103.PrepareSyRoDz(tableKastra_KOP.SyRodzDz));
			DataSource103tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink103.PrepareSyRoDz(tableKastra_KOP.SyRodzDz));
			DataSource103tableAMRodzDz.ReinitSource();
			}

			if (DataSource103tableAMRodzDz != null) {
			if (DataSource103tableAMRodzDz.HasRow(0)) {
				tmpRow = DataSource103tableAMRodzDz.ReadRow(0);
				tableAMRodzDzLink103.ReadIdentity(tmpRow);
				tableAMRodzDzLink103.ReadRok(tmpRow);
				tableAMRodzDzLink103.ReadSyRoDz(tmpRow);
				tableAMRodzDzLink103.ReadNaRoDz(tmpRow);
				vJestRodyDy = true;
			} else {
				tableAMRodzDzLink103.ResetIdentity();
					tableAMRodzDzLink103.Rok=0;
					tableAMRodzDzLink103.SyRoDz="";
					tableAMRodzDzLink103.NaRoDz="";
				vJestRodyDy = false;
			}
			}
			// tableAMRodzWNPLink116 also reads SyGrWNP from its match, and that value keys the
			// tableAMSGrpWNPLink128 lookup below, so these two blocks must keep this order.
			if (DataSource116tableAMRodzWNP != null) {
			DataSource116tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink116.PrepareRok(parent.PARRokS));
			DataSource116tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink116.PrepareRok(parent.PARRokS));
			DataSource116tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink116.PrepareSyRodzWNP(tableKastra_KOP.SyRodzWNP));
			DataSource116tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink116.PrepareSyRodzWNP(tableKastra_KOP.SyRodzWNP));
			DataSource116tableAMRodzWNP.ReinitSource();
			}

			if (DataSource116tableAMRodzWNP != null) {
			if (DataSource116tableAMRodzWNP.HasRow(0)) {
				tmpRow = DataSource116tableAMRodzWNP.ReadRow(0);
				tableAMRodzWNPLink116.ReadIdentity(tmpRow);
				tableAMRodzWNPLink116.ReadRok(tmpRow);
				tableAMRodzWNPLink116.ReadSyRodzWNP(tmpRow);
				tableAMRodzWNPLink116.ReadNaRodzWNP(tmpRow);
				tableAMRodzWNPLink116.ReadSyGrWNP(tmpRow);
				vJestRodyajWNP = true;
			} else {
				tableAMRodzWNPLink116.ResetIdentity();
					tableAMRodzWNPLink116.Rok=0;
					tableAMRodzWNPLink116.SyRodzWNP="";
					tableAMRodzWNPLink116.NaRodzWNP="";
					tableAMRodzWNPLink116.SyGrWNP="";
				vJestRodyajWNP = false;
			}
			}
			if (DataSource128tableAMSGrpWNP != null) {
			DataSource128tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink128.PrepareRok(parent.PARRokS));
			DataSource128tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink128.PrepareRok(parent.PARRokS));
			// The key is tableAMRodzWNPLink116.SyGrWNP, not tableKastra_KOP.SyGrWNP. If the lookup
			// above found nothing, the key is an empty string.
			DataSource128tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink128.PrepareSyGrWNP(tableAMRodzWNPLink116.SyGrWNP));
			DataSource128tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink128.PrepareSyGrWNP(tableAMRodzWNPLink116.SyGrWNP));
			DataSource128tableAMSGrpWNP.ReinitSource();
			}

			if (DataSource128tableAMSGrpWNP != null) {
			if (DataSource128tableAMSGrpWNP.HasRow(0)) {
				tmpRow = DataSource128tableAMSGrpWNP.ReadRow(0);
				tableAMSGrpWNPLink128.ReadIdentity(tmpRow);
				// As with tableAMGrupRoMaLink80, a match fills only identity, Rok and the group
				// code, with no name field.
				tableAMSGrpWNPLink128.ReadRok(tmpRow);
				tableAMSGrpWNPLink128.ReadSyGrWNP(tmpRow);
				vJestGrupaWNP = true;
			} else {
				tableAMSGrpWNPLink128.ResetIdentity();
					tableAMSGrpWNPLink128.Rok=0;
					tableAMSGrpWNPLink128.SyGrWNP="";
				vJestGrupaWNP = false;
			}
			}
			// The tableAMSDotacLink138 lookup is keyed by the year and the main record's
			// SyDotacji, passed to the SyDotac parameters.
			if (DataSource138tableAMSDotac != null) {
			DataSource138tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink138.PrepareRok(parent.PARRokS));
			DataSource138tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink138.PrepareRok(parent.PARRokS));
			DataSource138tableAMSDotac.AddQuery("SyDotacMin", tableAMSDotacLink138.PrepareSyDotac(tableKastra_KOP.SyDotacji));
			DataSource138tableAMSDotac.AddQuery("SyDotacMax", tableAMSDotacLink138.PrepareSyDotac(tableKastra_KOP.SyDotacji));
			DataSource138tableAMSDotac.ReinitSource();
			}

			if (DataSource138tableAMSDotac != null) {
			if (DataSource138tableAMSDotac.HasRow(0)) {
				tmpRow = DataSource138tableAMSDotac.ReadRow(0);
				tableAMSDotacLink138.ReadIdentity(tmpRow);
				tableAMSDotacLink138.ReadRok(tmpRow);
				tableAMSDotacLink138.ReadSyDotac(tmpRow);
				tableAMSDotacLink138.ReadNaDotac(tmpRow);
				vJestDotacja = true;
			} else {
				tableAMSDotacLink138.ResetIdentity();
					tableAMSDotacLink138.Rok=0;
					tableAMSDotacLink138.SyDotac="";
					tableAMSDotacLink138.NaDotac="";
				vJestDotacja = false;
			}
			}
			// This is the last lookup. It uses the main record's SyTyp and reads SyTyp and NaTyp
			// on a match.
			if (DataSource185tableAMSTyp != null) {
			DataSource185tableAMSTyp.AddQuery("RokMin", tableAMSTypLink185.PrepareRok(parent.PARRokS));
			DataSource185tableAMSTyp.AddQuery("RokMax", tableAMSTypLink185.PrepareRok(parent.PARRokS));
			DataSource185tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink185.PrepareSyTyp(tableKastra_KOP.SyTyp));
			DataSource185tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink185.PrepareSyTyp(tableKastra_KOP.SyTyp));
			DataSource185tableAMSTyp.ReinitSource();
			}

			if (DataSource185tableAMSTyp != null) {
			if (DataSource185tableAMSTyp.HasRow(0)) {
				tmpRow = DataSource185tableAMSTyp.ReadRow(0);
				tableAMSTypLink185.ReadIdentity(tmpRow);
				tableAMSTypLink185.ReadRok(tmpRow);
				tableAMSTypLink185.ReadSyTyp(tmpRow);
				tableAMSTypLink185.ReadNaTyp(tmpRow);
				vJestTyp = true;
			} else {
				tableAMSTypLink185.ResetIdentity();
					tableAMSTypLink185.Rok=0;
					tableAMSTypLink185.SyTyp="";
					tableAMSTypLink185.NaTyp="";
				vJestTyp = false;
			}
			}
			// The six captions are assigned only after every lookup has finished. The blank-record
			// branch sets the same six values, so both successful paths leave identical captions.
			KLUsun = "F3 Usu\x0144";
			KLWart = "F4 Wart";
			KLCzSkl = "F6 Cz.Sk\x0142.";
			KLOpis = "F7 Opis";
			KLKonta = "F8 Konta";
			KLKart = "F9 Kart.";
				} else {
				// This is the blank-record branch, reached only in create mode with RowNumber 0.
				// No row is read from the main data source, and no null check on that source is
				// made.
				tableKastra_KOP.ResetIdentity();
				tableAMSZaklLink16.ResetIdentity();
				tableAMStanKoszLink29.ResetIdentity();
				tableAMSMOdLink42.ResetIdentity();
				tableAMSlDostLink56.ResetIdentity();
				tableAMRoMajLink68.ResetIdentity();
				tableAMGrupRoMaLink80.ResetIdentity();
				tableAMSSGWLink91.ResetIdentity();
				tableAMRodzDzLink103.ResetIdentity();
				tableAMRodzWNPLink116.ResetIdentity();
				tableAMSGrpWNPLink128.ResetIdentity();
				tableAMSDotacLink138.ResetIdentity();
				tableAMSTypLink185.ResetIdentity();
			// Every field of the main buffer gets a neutral value: numeric codes 0, text codes
			// empty, flags false, and dates KMPRuntime.Lang.Dates.InitialDate. These blanks then
			// become the keys of the lookups below.
			tableKastra_KOP.Rok.Rok = 0;
				tableKastra_KOP.Miesiac.Miesiac=0;
				tableKastra_KOP.KRST=0;
				tableKastra_KOP.NrInw="";
				tableKastra_KOP.DSP="";
				tableKastra_KOP.Nazwa.NZ_asortymentu="";
				tableKastra_KOP.SyZak.SY_zakladu_Z=0;
				tableKastra_KOP.SyStan.Konto_anal_=0;
				tableKastra_KOP.SyMod.Konto_anal_=0;
				tableKastra_KOP.SyDost.Konto_anal_=0;
				tableKastra_KOP.SyRoMaj="";
				tableKastra_KOP.SyGrRoMaj="";
				tableKastra_KOP.SyGoWy="";
				tableKastra_KOP.SyRodzDz="";
				tableKastra_KOP.WskWNP.Tak_Nie_P=false;
				tableKastra_KOP.SyRodzWNP="";
				tableKastra_KOP.SyGrWNP="";
				tableKastra_KOP.SyDotacji="";
				tableKastra_KOP.Sezon.Tak_Nie_P=false;
				tableKastra_KOP.MiesProd.Miesiac=0;
				tableKastra_KOP.RokProd.Rok=0;
				tableKastra_KOP.NrFabr="";
				tableKastra_KOP.IloCzSkl=0;
				tableKastra_KOP.SyTyp="";
				// The three dates take the library's initial date rather than a current date, so a
				// new record starts with none of them set.
				tableKastra_KOP.DzPrzych=KMPRuntime.Lang.Dates.InitialDate;
				tableKastra_KOP.DzRozch=KMPRuntime.Lang.Dates.InitialDate;
				tableKastra_KOP.DzEkspl=KMPRuntime.Lang.Dates.InitialDate;
			// The lookups repeat the load branch block for block, in the same order and with the
			// same dependencies, but now run against the blank keys. Each vJest flag comes out
			// true only if its source holds a row whose code is 0 or empty for parent.PARRokS.
			if (DataSource16tableAMSZakl != null) {
			DataSource16tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink16.PrepareRok(parent.PARRokS));
			DataSource16tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink16.PrepareRok(parent.PARRokS));
			DataSource16tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink16.PrepareSyZak(tableKastra_KOP.SyZak.SY_zakladu_Z));
			DataSource16tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink16.PrepareSyZak(tableKastra_KOP.SyZak.SY_zakladu_Z));
			DataSource16tableAMSZakl.ReinitSource();
			}

			if (DataSource16tableAMSZakl != null) {
			if (DataSource16tableAMSZakl.HasRow(0)) {
				// tmpRow is declared inside each block because the declaration in the load branch
				// is not in scope here.
				DataRowView tmpRow;
				tmpRow = DataSource16tableAMSZakl.ReadRow(0);
				tableAMSZaklLink16.ReadIdentity(tmpRow);
				tableAMSZaklLink16.ReadRok(tmpRow);
				tableAMSZaklLink16.ReadSyZak(tmpRow);
				tableAMSZaklLink16.ReadNaZak(tmpRow);
				vJestZaklad = true;
			} else {
				tableAMSZaklLink16.ResetIdentity();
					tableAMSZaklLink16.Rok=0;
					tableAMSZaklLink16.SyZak=0;
					tableAMSZaklLink16.NaZak="";
				vJestZaklad = false;
			}
			}
			// With SyZak and SyStan both 0, this lookup matches only a row stored under those zero
			// codes.
			if (DataSource29tableAMStanKosz != null) {
			DataSource29tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink29.PrepareRok(parent.PARRokS));
			DataSource29tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink29.PrepareRok(parent.PARRokS));
			DataSource29tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink29.PrepareSyZak(tableKastra_KOP.SyZak.SY_zakladu_Z));
			DataSource29tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink29.PrepareSyZak(tableKastra_KOP.SyZak.SY_zakladu_Z));
			DataSource29tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink29.PrepareSyStan(tableKastra_KOP.SyStan.Konto_anal_));
			DataSource29tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink29.PrepareSyStan(tableKastra_KOP.SyStan.Konto_anal_));
			DataSource29tableAMStanKosz.ReinitSource();
			}

			if (DataSource29tableAMStanKosz != null) {
			if (DataSource29tableAMStanKosz.HasRow(0)) {
				DataRowView tmpRow;
				tmpRow = DataSource29tableAMStanKosz.ReadRow(0);
				tableAMStanKoszLink29.ReadIdentity(tmpRow);
				tableAMStanKoszLink29.ReadRok(tmpRow);
				tableAMStanKoszLink29.ReadSyZak(tmpRow);
				tableAMStanKoszLink29.ReadSyStan(tmpRow);
				tableAMStanKoszLink29.ReadNaStan(tmpRow);
				vJestStanKosy = true;
			} else {
				tableAMStanKoszLink29.ResetIdentity();
					tableAMStanKoszLink29.Rok=0;
					tableAMStanKoszLink29.SyZak=0;
					tableAMStanKoszLink29.SyStan=0;
					tableAMStanKoszLink29.NaStan="";
				vJestStanKosy = false;
			}
			}
			// All three main-record codes are 0 here, so SyZak, SyStan and SyMOd are each pinned
			// to 0 together with the year.
			if (DataSource42tableAMSMOd != null) {
			DataSource42tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink42.PrepareRok(parent.PARRokS));
			DataSource42tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink42.PrepareRok(parent.PARRokS));
			DataSource42tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink42.PrepareSyZak(tableKastra_KOP.SyZak.SY_zakladu_Z));
			DataSource42tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink42.PrepareSyZak(tableKastra_KOP.SyZak.SY_zakladu_Z));
			DataSource42tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink42.PrepareSyStan(tableKastra_KOP.SyStan.Konto_anal_));
			DataSource42tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink42.PrepareSyStan(tableKastra_KOP.SyStan.Konto_anal_));
			DataSource42tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink42.PrepareSyMOd(tableKastra_KOP.SyMod.Konto_anal_));
			DataSource42tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink42.PrepareSyMOd(tableKastra_KOP.SyMod.Konto_anal_));
			DataSource42tableAMSMOd.ReinitSource();
			}

			if (DataSource42tableAMSMOd != null) {
			if (DataSource42tableAMSMOd.HasRow(0)) {
				DataRowView tmpRow;
				tmpRow = DataSource42tableAMSMOd.ReadRow(0);
				tableAMSMOdLink42.ReadIdentity(tmpRow);
				tableAMSMOdLink42.ReadRok(tmpRow);
				tableAMSMOdLink42.ReadSyZak(tmpRow);
				tableAMSMOdLink42.ReadSyStan(tmpRow);
				tableAMSMOdLink42.ReadSyMOd(tmpRow);
				tableAMSMOdLink42.ReadNaMOd(tmpRow);
				vJestMatOdp = true;
			} else {
				tableAMSMOdLink42.ResetIdentity();
					tableAMSMOdLink42.Rok=0;
					tableAMSMOdLink42.SyZak=0;
					tableAMSMOdLink42.SyStan=0;
					tableAMSMOdLink42.SyMOd=0;
					tableAMSMOdLink42.NaMOd="";
				vJestMatOdp = false;
			}
			}
			// The Dostawca pair is built from the zeroed SyDost code.
			if (DataSource56tableAMSlDost != null) {
			DataSource56tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink56.PrepareRok(parent.PARRokS));
			DataSource56tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink56.PrepareRok(parent.PARRokS));
			DataSource56tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink56.PrepareDostawca(tableKastra_KOP.SyDost.Konto_anal_));
			DataSource56tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink56.PrepareDostawca(tableKastra_KOP.SyDost.Konto_anal_));
			DataSource56tableAMSlDost.ReinitSource();
			}

			if (DataSource56tableAMSlDost != null) {
			if (DataSource56tableAMSlDost.HasRow(0)) {
				DataRowView tmpRow;
				tmpRow = DataSource56tableAMSlDost.ReadRow(0);
				tableAMSlDostLink56.ReadIdentity(tmpRow);
				tableAMSlDostLink56.ReadRok(tmpRow);
				tableAMSlDostLink56.ReadDostawca(tmpRow);
				tableAMSlDostLink56.ReadNaDostaw(tmpRow);
				vJestDostawca = true;
			} else {
				tableAMSlDostLink56.ResetIdentity();
					tableAMSlDostLink56.Rok=0;
					tableAMSlDostLink56.Dostawca=0;
					tableAMSlDostLink56.NaDostaw="";
				vJestDostawca = false;
			}
			}
			// Empty SyRoMaj is the key. A miss leaves tableAMRoMajLink68.SyGrRoMaj empty, and the
			// next block reads that value.
			if (DataSource68tableAMRoMaj != null) {
			DataSource68tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink68.PrepareRok(parent.PARRokS));
			DataSource68tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink68.PrepareRok(parent.PARRokS));
			DataSource68tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink68.PrepareSyRoMaj(tableKastra_KOP.SyRoMaj));
			DataSource68tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink68.PrepareSyRoMaj(tableKastra_KOP.SyRoMaj));
			DataSource68tableAMRoMaj.ReinitSource();
			}

			if (DataSource68tableAMRoMaj != null) {
			if (DataSource68tableAMRoMaj.HasRow(0)) {
				DataRowView tmpRow;
				tmpRow = DataSource68tableAMRoMaj.ReadRow(0);
				tableAMRoMajLink68.ReadIdentity(tmpRow);
				tableAMRoMajLink68.ReadRok(tmpRow);
				tableAMRoMajLink68.ReadSyRoMaj(tmpRow);
				tableAMRoMajLink68.ReadNaRoMaj(tmpRow);
				tableAMRoMajLink68.ReadSyGrRoMaj(tmpRow);
				vJestRoMaj = true;
			} else {
				tableAMRoMajLink68.ResetIdentity();
					tableAMRoMajLink68.Rok=0;
					tableAMRoMajLink68.SyRoMaj="";
					tableAMRoMajLink68.NaRoMaj="";
					tableAMRoMajLink68.SyGrRoMaj="";
				vJestRoMaj = false;
			}
			}
			// As in the load branch, this block must come after tableAMRoMajLink68 because its key
			// is that buffer's SyGrRoMaj, not the blanked tableKastra_KOP.SyGrRoMaj.
			if (DataSource80tableAMGrupRoMa != null) {
			DataSource80tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink80.PrepareRok(parent.PARRokS));
			DataSource80tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink80.PrepareRok(parent.PARRokS));
			DataSource80tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink80.PrepareSyGrRoMaj(tableAMRoMajLink68.SyGrRoMaj));
			DataSource80tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink80.PrepareSyGrRoMaj(tableAMRoMajLink68.SyGrRoMaj));
			DataSource80tableAMGrupRoMa.ReinitSource();
			}

			if (DataSource80tableAMGrupRoMa != null) {
			if (DataSource80tableAMGrupRoMa.HasRow(0)) {
				DataRowView tmpRow;
				tmpRow = DataSource80tableAMGrupRoMa.ReadRow(0);
				tableAMGrupRoMaLink80.ReadIdentity(tmpRow);
				tableAMGrupRoMaLink80.ReadRok(tmpRow);
				tableAMGrupRoMaLink80.ReadSyGrRoMaj(tmpRow);
				vJestSzGrRoMaj = true;
			} else {
				tableAMGrupRoMaLink80.ResetIdentity();
					tableAMGrupRoMaLink80.Rok=0;
					tableAMGrupRoMaLink80.SyGrRoMaj="";
				vJestSzGrRoMaj = false;
			}
			}
			// The SyGoWy pair is built from the empty code set above.
			if (DataSource91tableAMSSGW != null) {
			DataSource91tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink91.PrepareRok(parent.PARRokS));
			DataSource91tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink91.PrepareRok(parent.PARRokS));
			DataSource91tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink91.PrepareSyGoWy(tableKastra_KOP.SyGoWy));
			DataSource91tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink91.PrepareSyGoWy(tableKastra_KOP.SyGoWy));
			DataSource91tableAMSSGW.ReinitSource();
			}

			if (DataSource91tableAMSSGW != null) {
			if (DataSource91tableAMSSGW.HasRow(0)) {
				DataRowView tmpRow;
				tmpRow = DataSource91tableAMSSGW.ReadRow(0);
				tableAMSSGWLink91.ReadIdentity(tmpRow);
				tableAMSSGWLink91.ReadRok(tmpRow);
				tableAMSSGWLink91.ReadSyGoWy(tmpRow);
				tableAMSSGWLink91.ReadNaGoWy(tmpRow);
				vJestSSGW = true;
			} else {
				tableAMSSGWLink91.ResetIdentity();
					tableAMSSGWLink91.Rok=0;
					tableAMSSGWLink91.SyGoWy="";
					tableAMSSGWLink91.NaGoWy="";
				vJestSSGW = false;
			}
			}
			// The SyRoDz pair is built from the empty SyRodzDz of the blank record.
			if (DataSource103tableAMRodzDz != null) {
			DataSource103tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink103.PrepareRok(parent.PARRokS));
			DataSource103tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink103.PrepareRok(parent.PARRokS));
			DataSource103tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink103.PrepareSyRoDz(tableKastra_KOP.SyRodzDz));
			DataSource103tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink103.PrepareSyRoDz(tableKastra_KOP.SyRodzDz));
			DataSource103tableAMRodzDz.ReinitSource();
			}

			if (DataSource103tableAMRodzDz != null) {
			if (DataSource103tableAMRodzDz.HasRow(0)) {
				DataRowView tmpRow;
				tmpRow = DataSource103tableAMRodzDz.ReadRow(0);
				tableAMRodzDzLink103.ReadIdentity(tmpRow);
				tableAMRodzDzLink103.ReadRok(tmpRow);
				tableAMRodzDzLink103.ReadSyRoDz(tmpRow);
				tableAMRodzDzLink103.ReadNaRoDz(tmpRow);
				vJestRodyDy = true;
			} else {
				tableAMRodzDzLink103.ResetIdentity();
					tableAMRodzDzLink103.Rok=0;
					tableAMRodzDzLink103.SyRoDz="";
					tableAMRodzDzLink103.NaRoDz="";
				vJestRodyDy = false;
			}
			}
			// The empty SyRodzWNP is the key. Whatever SyGrWNP this yields feeds the
			// tableAMSGrpWNPLink128 block next.
			if (DataSource116tableAMRodzWNP != null) {
			DataSource116tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink116.PrepareRok(parent.PARRokS));
			DataSource116tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink116.PrepareRok(parent.PARRokS));
			DataSource116tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink116.PrepareSyRodzWNP(tableKastra_KOP.SyRodzWNP));
			DataSource116tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink116.PrepareSyRodzWNP(tableKastra_KOP.SyRodzWNP));
			DataSource116tableAMRodzWNP.ReinitSource();
			}

			if (DataSource116tableAMRodzWNP != null) {
			if (DataSource116tableAMRodzWNP.HasRow(0)) {
				DataRowView tmpRow;
				tmpRow = DataSource116tableAMRodzWNP.ReadRow(0);
				tableAMRodzWNPLink116.ReadIdentity(tmpRow);
				tableAMRodzWNPLink116.ReadRok(tmpRow);
				tableAMRodzWNPLink116.ReadSyRodzWNP(tmpRow);
				tableAMRodzWNPLink116.ReadNaRodzWNP(tmpRow);
				tableAMRodzWNPLink116.ReadSyGrWNP(tmpRow);
				vJestRodyajWNP = true;
			} else {
				tableAMRodzWNPLink116.ResetIdentity();
					tableAMRodzWNPLink116.Rok=0;
					tableAMRodzWNPLink116.SyRodzWNP="";
					tableAMRodzWNPLink116.NaRodzWNP="";
					tableAMRodzWNPLink116.SyGrWNP="";
				vJestRodyajWNP = false;
			}
			}
			// The key is tableAMRodzWNPLink116.SyGrWNP as just resolved, so this block must stay
			// after the one above.
			if (DataSource128tableAMSGrpWNP != null) {
			DataSource128tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink128.PrepareRok(parent.PARRokS));
			DataSource128tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink128.PrepareRok(parent.PARRokS));
			DataSource128tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink128.PrepareSyGrWNP(tableAMRodzWNPLink116.SyGrWNP));
			DataSource128tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink128.PrepareSyGrWNP(tableAMRodzWNPLink116.SyGrWNP));
			DataSource128tableAMSGrpWNP.ReinitSource();
			}

			if (DataSource128tableAMSGrpWNP != null) {
			if (DataSource128tableAMSGrpWNP.HasRow(0)) {
				DataRowView tmpRow;
				tmpRow = DataSource128tableAMSGrpWNP.ReadRow(0);
				tableAMSGrpWNPLink128.ReadIdentity(tmpRow);
				tableAMSGrpWNPLink128.ReadRok(tmpRow);
				tableAMSGrpWNPLink128.ReadSyGrWNP(tmpRow);
				vJestGrupaWNP = true;
			} else {
				tableAMSGrpWNPLink128.ResetIdentity();
					tableAMSGrpWNPLink128.Rok=0;
					tableAMSGrpWNPLink128.SyGrWNP="";
				vJestGrupaWNP = false;
			}
			}
			// The SyDotac pair is built from the empty SyDotacji.
			if (DataSource138tableAMSDotac != null) {
			DataSource138tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink138.PrepareRok(parent.PARRokS));
			DataSource138tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink138.PrepareRok(parent.PARRokS));
			DataSource138tableAMSDotac.AddQuery("SyDotacMin", tableAMSDotacLink138.PrepareSyDotac(tableKastra_KOP.SyDotacji));
			DataSource138tableAMSDotac.AddQuery("SyDotacMax", tableAMSDotacLink138.PrepareSyDotac(tableKastra_KOP.SyDotacji));
			DataSource138tableAMSDotac.ReinitSource();
			}

			if (DataSource138tableAMSDotac != null) {
			if (DataSource138tableAMSDotac.HasRow(0)) {
				DataRowView tmpRow;
				tmpRow = DataSource138tableAMSDotac.ReadRow(0);
				tableAMSDotacLink138.ReadIdentity(tmpRow);
				tableAMSDotacLink138.ReadRok(tmpRow);
				tableAMSDotacLink138.ReadSyDotac(tmpRow);
				tableAMSDotacLink138.ReadNaDotac(tmpRow);
				vJestDotacja = true;
			} else {
				tableAMSDotacLink138.ResetIdentity();
					tableAMSDotacLink138.Rok=0;
					tableAMSDotacLink138.SyDotac="";
					tableAMSDotacLink138.NaDotac="";
				vJestDotacja = false;
			}
			}
			// The SyTyp pair is built from the empty SyTyp. A miss leaves vJestTyp false.
			if (DataSource185tableAMSTyp != null) {
			DataSource185tableAMSTyp.AddQuery("RokMin", tableAMSTypLink185.PrepareRok(parent.PARRokS));
			DataSource185tableAMSTyp.AddQuery("RokMax", tableAMSTypLink185.PrepareRok(parent.PARRokS));
			DataSource185tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink185.PrepareSyTyp(tableKastra_KOP.SyTyp));
			DataSource185tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink185.PrepareSyTyp(tableKastra_KOP.SyTyp));
			DataSource185tableAMSTyp.ReinitSource();
			}

			if (DataSource185tableAMSTyp != null) {
			if (DataSource185tableAMSTyp.HasRow(0)) {
				DataRowView tmpRow;
				tmpRow = DataSource185tableAMSTyp.ReadRow(0);
				tableAMSTypLink185.ReadIdentity(tmpRow);
				tableAMSTypLink185.ReadRok(tmpRow);
				tableAMSTypLink185.ReadSyTyp(tmpRow);
				tableAMSTypLink185.ReadNaTyp(tmpRow);
				vJestTyp = true;
			} else {
				tableAMSTypLink185.ResetIdentity();
					tableAMSTypLink185.Rok=0;
					tableAMSTypLink185.SyTyp="";
					tableAMSTypLink185.NaTyp="";
				vJestTyp = false;
			}
			}
		// The captions are reassigned here so that a new record shows the same key labels as a
		// loaded one.
		KLUsun = "F3 Usu\x0144";
		KLWart = "F4 Wart";
		KLCzSkl = "F6 Cz.Sk\x0142.";
		KLOpis = "F7 Opis";
		KLKonta = "F8 Konta";
		KLKart = "F9 Kart.";
			}
			// Handlers come back only after the main buffer, all link buffers and the vJest flags
			// are filled. true then means the form holds either the requested row or a blank
			// record.
			RegisterUpdateHandlers();
			return true;
		}

		#endregion DataInitialize
	} //end of class KEEdycja
} //end of namespace AMor.KartotekaEdycja
