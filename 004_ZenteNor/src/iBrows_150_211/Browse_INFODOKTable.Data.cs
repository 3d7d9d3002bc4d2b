/*
 * Shows a filtered data source as a scrolling grid built from a fixed array of row controls, where
 * DataScroll.Value is the absolute position of the selected record and dataScrollPosition is the
 * position shown in the first visible row. InitializeTable first calls InitializeData to take the
 * shared data source from parentTask and build dataFilter, then hands its own callbacks to a
 * TableHandler. Scrolling, the wheel, keyboard navigation and TaskRecordInitialize all change
 * DataScroll.Value and then call SetupRowsPosition. SetupRowsPosition moves the visible window,
 * marks the selected row, asks parentTask to load that record and refills the row controls.
 * DataInitialize copies a single data-source row into tableINFODOK, and ResetData with ViewRefresh
 * rebuilds the filter and the view.
 */
using System;
using KMPRuntime.Attribute;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;

namespace ZenteNor.iBrows_150_211
{
	/// <summary>
	/// Class Browse_INFODOKTable.
	/// </summary>
	public partial class Browse_INFODOKTable : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Loads the record at RowNumber into tableINFODOK and returns false when there is no data
		/// source or the row does not exist; TableDataRow caches which row is currently loaded.
		/// </summary>
		public virtual bool DataInitialize(int RowNumber)
		{
			// A repeated request for the row already loaded returns at once without reading it
			// again.
			if (RowNumber == TableDataRow)
				return true;
			// The cache is marked as not loaded before any read, so a failed return never leaves
			// TableDataRow naming stale data. For example, if HasRow(7) is false the method
			// returns false and a later call with 7 tries the read again.
			TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
			// Update handlers are detached before the fields are overwritten and are not
			// registered again inside this method.
			UnregisterUpdateHandlers();
			// Assure that visible row is not being initialized with the delete database row as this row
			// will be deleted!
			if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
			{
				// Setup values from default database values
				tableINFODOK.ResetIdentity();
				// With no data source there is nothing to read, and the method reports failure
				// with the cache still marked as not loaded.
				if (DataSourcetableINFODOK == null)
					return false;
				if (!DataSourcetableINFODOK.HasRow(RowNumber))
					return false;
				{
					// The row is read once, and each column is then copied into tableINFODOK,
					// starting with the identity that ResetIdentity has just cleared.
					DataRowView row = DataSourcetableINFODOK.ReadRow(RowNumber);
					tableINFODOK.ReadIdentity(row);
					tableINFODOK.ReadRok(row);
					tableINFODOK.ReadMies(row);
					tableINFODOK.ReadSyDok(row);
					tableINFODOK.ReadGrDok(row);
					tableINFODOK.ReadSyOper(row);
					tableINFODOK.ReadNrDokumentu(row);
					tableINFODOK.ReadGrpNum(row);
					tableINFODOK.ReadRokS(row);
					tableINFODOK.ReadDzSyst(row);
					tableINFODOK.ReadDzWyst(row);
					tableINFODOK.ReadDzReal(row);
					tableINFODOK.ReadDzEksl(row);
					tableINFODOK.ReadDzZakup(row);
					tableINFODOK.ReadKRST(row);
					tableINFODOK.ReadDSP(row);
					tableINFODOK.ReadNrInw(row);
					tableINFODOK.ReadNazwa(row);
					tableINFODOK.ReadSyZak(row);
					tableINFODOK.ReadSyStan(row);
					tableINFODOK.ReadSyMod(row);
					tableINFODOK.ReadLiczUmAm(row);
					tableINFODOK.ReadRachBilPod(row);
					tableINFODOK.ReadMetodaBil(row);
					tableINFODOK.ReadMetodaPod(row);
					tableINFODOK.ReadStopaUstBil(row);
					tableINFODOK.ReadStopaUstPod(row);
					tableINFODOK.ReadStopaBil(row);
					tableINFODOK.ReadStopaPod(row);
					tableINFODOK.ReadWspPodwBil(row);
					tableINFODOK.ReadWspPodwPod(row);
					tableINFODOK.ReadWspSkupNkup(row);
					tableINFODOK.ReadOdpisBmcBil(row);
					tableINFODOK.ReadOdpisBpcPod(row);
					tableINFODOK.ReadBlokadaBil(row);
					tableINFODOK.ReadBlokadaPod(row);
					tableINFODOK.ReadSezon(row);
					tableINFODOK.ReadMiesSezon(row);
					tableINFODOK.ReadOdpisBil(row);
					tableINFODOK.ReadOdpisPod(row);
					tableINFODOK.ReadAmBilKor(row);
					tableINFODOK.ReadAmPodKor(row);
					tableINFODOK.ReadWPBrutto(row);
					tableINFODOK.ReadUmNarast(row);
					tableINFODOK.ReadAmBilNarast(row);
					tableINFODOK.ReadAmPodNarast(row);
					tableINFODOK.ReadAmNkup(row);
					tableINFODOK.ReadDotacja_NKUP(row);
					tableINFODOK.ReadUlgaInw(row);
					tableINFODOK.ReadWarUlepsz(row);
					tableINFODOK.ReadWPBORR1(row);
					tableINFODOK.ReadWPBORR2(row);
					tableINFODOK.ReadWPBrutto1(row);
					tableINFODOK.ReadWpBrutto2(row);
					tableINFODOK.ReadUmBORR1(row);
					tableINFODOK.ReadUmBORR2(row);
					tableINFODOK.ReadUmBiezRR1(row);
					tableINFODOK.ReadUmBiezRR2(row);
					tableINFODOK.ReadUmKorRR1(row);
					tableINFODOK.ReadUmKorRR2(row);
					tableINFODOK.ReadUmNarast1(row);
					tableINFODOK.ReadUmNarast2(row);
					tableINFODOK.ReadWPBOMM1(row);
					tableINFODOK.ReadWPBOMM2(row);
					tableINFODOK.ReadUmBOMM1(row);
					tableINFODOK.ReadUmBOMM2(row);
					tableINFODOK.ReadUmBiezMM1(row);
					tableINFODOK.ReadUmBiezMM2(row);
					tableINFODOK.ReadUmKorMM1(row);
					tableINFODOK.ReadUmKorMM2(row);
					tableINFODOK.ReadAmBilBORR1(row);
					tableINFODOK.ReadAmBilBORR2(row);
					tableINFODOK.ReadAmBilBiezRR1(row);
					tableINFODOK.ReadAmBilBiezRR2(row);
					tableINFODOK.ReadAmBilKorRR1(row);
					tableINFODOK.ReadAmBilKorRR2(row);
					tableINFODOK.ReadAmPodBORR1(row);
					tableINFODOK.ReadAmPodBORR2(row);
					tableINFODOK.ReadAmPodBiezRR1(row);
					tableINFODOK.ReadAmPodBiezRR2(row);
					tableINFODOK.ReadAmPodKorRR1(row);
					tableINFODOK.ReadAmPodKorRR2(row);
					tableINFODOK.ReadAmBilBOMM1(row);
					tableINFODOK.ReadAmBilBOMM2(row);
					tableINFODOK.ReadAmBilBiezMM1(row);
					tableINFODOK.ReadAmBilBiezMM2(row);
					tableINFODOK.ReadAmBilKorMM1(row);
					tableINFODOK.ReadAmBilKorMM2(row);
					tableINFODOK.ReadAmPodBOMM1(row);
					tableINFODOK.ReadAmPodBOMM2(row);
					tableINFODOK.ReadAmPodBiezMM1(row);
					tableINFODOK.ReadAmPodBiezMM2(row);
					tableINFODOK.ReadAmPodKorMM1(row);
					tableINFODOK.ReadAmPodKorMM2(row);
					tableINFODOK.ReadAmNKUPRR1(row);
					tableINFODOK.ReadAmNKUPRR2(row);
					tableINFODOK.ReadAmNKUPMM1(row);
					tableINFODOK.ReadAmNKUPMM2(row);
					tableINFODOK.ReadDotacjaNKUPNar1(row);
					tableINFODOK.ReadDotacjaNKUPNar2(row);
					tableINFODOK.ReadDotacjaNKUPRR1(row);
					tableINFODOK.ReadDotacjaNKUPRR2(row);
					tableINFODOK.ReadDotacjaNKUPMM1(row);
					tableINFODOK.ReadDotacjaNKUPMM2(row);
					tableINFODOK.ReadUlgaInwNar1(row);
					tableINFODOK.ReadUlgaInwNar2(row);
					tableINFODOK.ReadUlgaInwRR1(row);
					tableINFODOK.ReadUlgaInwRR2(row);
					tableINFODOK.ReadUlgaInwMM1(row);
					tableINFODOK.ReadUlgaInwMM2(row);
					tableINFODOK.ReadWarUlepsz1(row);
					tableINFODOK.ReadWarUlepsz2(row);
					tableINFODOK.ReadSyRoMaj(row);
					tableINFODOK.ReadSyGrRoMaj(row);
					tableINFODOK.ReadSyGoWy(row);
					tableINFODOK.ReadSyDotac(row);
					tableINFODOK.ReadSyRodzDz(row);
					tableINFODOK.ReadSyRodzWNP(row);
					tableINFODOK.ReadSyGrWNP(row);
					tableINFODOK.ReadSyTyp(row);
					tableINFODOK.ReadSyDostaw(row);
					tableINFODOK.ReadWskPrzychCa(row);
					tableINFODOK.ReadWskPrzychCz(row);
					tableINFODOK.ReadWskRozchCa(row);
					tableINFODOK.ReadWskRozchCz(row);
					tableINFODOK.ReadWskPrzerzutu(row);
					tableINFODOK.ReadWskLaczenia(row);
					tableINFODOK.ReadWskPodzialu(row);
					tableINFODOK.ReadWskZmianKRST(row);
					tableINFODOK.ReadWskUzywania(row);
					tableINFODOK.ReadWskUlepszania(row);
					tableINFODOK.ReadWskWNP(row);
					tableINFODOK.ReadWskModOdpisu(row);
					tableINFODOK.ReadRokProd(row);
					tableINFODOK.ReadMiesProd(row);
					tableINFODOK.ReadNrFabr(row);
					tableINFODOK.ReadTresc1(row);
					tableINFODOK.ReadTresc2(row);
					tableINFODOK.ReadLpDz(row);
					tableINFODOK.ReadPartKRST(row);
					tableINFODOK.ReadPartDSP(row);
					tableINFODOK.ReadPartNrInw(row);
					tableINFODOK.ReadPartSyZak(row);
					tableINFODOK.ReadPartSyStan(row);
					tableINFODOK.ReadPartSyMod(row);
					tableINFODOK.ReadIloCzSklad(row);
					tableINFODOK.ReadPrzeTran(row);
					tableINFODOK.ReadKoment(row);
					tableINFODOK.ReadP1Ok(row);
					tableINFODOK.ReadP2Ok(row);
					tableINFODOK.ReadRokDot(row);
					tableINFODOK.ReadM_cDot(row);
					tableINFODOK.ReadOperator(row);
					tableINFODOK.ReadAmPodNarast1(row);
					tableINFODOK.ReadAmPodNarast2(row);
					tableINFODOK.ReadAmBilNarast1(row);
					tableINFODOK.ReadAmBilNarast2(row);
					tableINFODOK.ReadPuste157(row);
					tableINFODOK.ReadPuste158(row);
					tableINFODOK.ReadPuste159(row);
					tableINFODOK.ReadPuste160(row);
					tableINFODOK.ReadPuste161(row);
				}
			}
			else
			{
				// Setup default values
				tableINFODOK.ResetIdentity();
				// Create mode on row 0 skips the data source and fills every field with an empty
				// value instead: 0, an empty string, false or Dates.InitialDate.
				tableINFODOK.Rok.Rok = 0;
				tableINFODOK.Mies.Miesiac = 0;
				tableINFODOK.SyDok.SY_dokumentu_Z = "";
				tableINFODOK.GrDok = "";
				tableINFODOK.SyOper = "";
				tableINFODOK.NrDokumentu.NR_dokumentu = 0;
				tableINFODOK.GrpNum = "";
				tableINFODOK.RokS.Rok = 0;
				tableINFODOK.DzSyst = Dates.InitialDate;
				tableINFODOK.DzWyst = Dates.InitialDate;
				tableINFODOK.DzReal = Dates.InitialDate;
				tableINFODOK.DzEksl = Dates.InitialDate;
				tableINFODOK.DzZakup = Dates.InitialDate;
				tableINFODOK.KRST = 0;
				tableINFODOK.DSP = "";
				tableINFODOK.NrInw = "";
				tableINFODOK.Nazwa.NZ_asortymentu = "";
				tableINFODOK.SyZak.SY_zakladu_Z = 0;
				tableINFODOK.SyStan.Konto_anal_ = 0;
				tableINFODOK.SyMod.Konto_anal_ = 0;
				tableINFODOK.LiczUmAm = "";
				tableINFODOK.RachBilPod = "";
				tableINFODOK.MetodaBil = "";
				tableINFODOK.MetodaPod = "";
				tableINFODOK.StopaUstBil.Tak_Nie_P = false;
				tableINFODOK.StopaUstPod.Tak_Nie_P = false;
				// The decimal literals carry a scale but are all zero. 0.0000M has four decimal
				// places, 0.000000M has six and 0.00M has two.
				tableINFODOK.StopaBil = 0.0000M;
				tableINFODOK.StopaPod = 0.0000M;
				tableINFODOK.WspPodwBil = 0.000000M;
				tableINFODOK.WspPodwPod = 0.000000M;
				tableINFODOK.WspSkupNkup = 0.000000M;
				tableINFODOK.OdpisBmcBil.Tak_Nie_P = false;
				tableINFODOK.OdpisBpcPod.Tak_Nie_P = false;
				tableINFODOK.BlokadaBil.Tak_Nie_P = false;
				tableINFODOK.BlokadaPod.Tak_Nie_P = false;
				tableINFODOK.Sezon.Tak_Nie_P = false;
				tableINFODOK.MiesSezon = "";
				tableINFODOK.OdpisBil = 0.00M;
				tableINFODOK.OdpisPod = 0.00M;
				tableINFODOK.AmBilKor = 0.00M;
				tableINFODOK.AmPodKor = 0.00M;
				tableINFODOK.WPBrutto = 0.00M;
				tableINFODOK.UmNarast = 0.00M;
				tableINFODOK.AmBilNarast = 0.00M;
				tableINFODOK.AmPodNarast = 0.00M;
				tableINFODOK.AmNkup = 0.00M;
				tableINFODOK.Dotacja_NKUP = 0.00M;
				tableINFODOK.UlgaInw = 0.00M;
				tableINFODOK.WarUlepsz = 0.00M;
				tableINFODOK.WPBORR1 = 0.00M;
				tableINFODOK.WPBORR2 = 0.00M;
				tableINFODOK.WPBrutto1 = 0.00M;
				tableINFODOK.WpBrutto2 = 0.00M;
				tableINFODOK.UmBORR1 = 0.00M;
				tableINFODOK.UmBORR2 = 0.00M;
				tableINFODOK.UmBiezRR1 = 0.00M;
				tableINFODOK.UmBiezRR2 = 0.00M;
				tableINFODOK.UmKorRR1 = 0.00M;
				tableINFODOK.UmKorRR2 = 0.00M;
				tableINFODOK.UmNarast1 = 0.00M;
				tableINFODOK.UmNarast2 = 0.00M;
				tableINFODOK.WPBOMM1 = 0.00M;
				tableINFODOK.WPBOMM2 = 0.00M;
				tableINFODOK.UmBOMM1 = 0.00M;
				tableINFODOK.UmBOMM2 = 0.00M;
				tableINFODOK.UmBiezMM1 = 0.00M;
				tableINFODOK.UmBiezMM2 = 0.00M;
				tableINFODOK.UmKorMM1 = 0.00M;
				tableINFODOK.UmKorMM2 = 0.00M;
				tableINFODOK.AmBilBORR1 = 0.00M;
				tableINFODOK.AmBilBORR2 = 0.00M;
				tableINFODOK.AmBilBiezRR1 = 0.00M;
				tableINFODOK.AmBilBiezRR2 = 0.00M;
				tableINFODOK.AmBilKorRR1 = 0.00M;
				tableINFODOK.AmBilKorRR2 = 0.00M;
				tableINFODOK.AmPodBORR1 = 0.00M;
				tableINFODOK.AmPodBORR2 = 0.00M;
				tableINFODOK.AmPodBiezRR1 = 0.00M;
				tableINFODOK.AmPodBiezRR2 = 0.00M;
				tableINFODOK.AmPodKorRR1 = 0.00M;
				tableINFODOK.AmPodKorRR2 = 0.00M;
				tableINFODOK.AmBilBOMM1 = 0.00M;
				tableINFODOK.AmBilBOMM2 = 0.00M;
				tableINFODOK.AmBilBiezMM1 = 0.00M;
				tableINFODOK.AmBilBiezMM2 = 0.00M;
				tableINFODOK.AmBilKorMM1 = 0.00M;
				tableINFODOK.AmBilKorMM2 = 0.00M;
				tableINFODOK.AmPodBOMM1 = 0.00M;
				tableINFODOK.AmPodBOMM2 = 0.00M;
				tableINFODOK.AmPodBiezMM1 = 0.00M;
				tableINFODOK.AmPodBiezMM2 = 0.00M;
				tableINFODOK.AmPodKorMM1 = 0.00M;
				tableINFODOK.AmPodKorMM2 = 0.00M;
				tableINFODOK.AmNKUPRR1 = 0.00M;
				tableINFODOK.AmNKUPRR2 = 0.00M;
				tableINFODOK.AmNKUPMM1 = 0.00M;
				tableINFODOK.AmNKUPMM2 = 0.00M;
				tableINFODOK.DotacjaNKUPNar1 = 0.00M;
				tableINFODOK.DotacjaNKUPNar2 = 0.00M;
				tableINFODOK.DotacjaNKUPRR1 = 0.00M;
				tableINFODOK.DotacjaNKUPRR2 = 0.00M;
				tableINFODOK.DotacjaNKUPMM1 = 0.00M;
				tableINFODOK.DotacjaNKUPMM2 = 0.00M;
				tableINFODOK.UlgaInwNar1 = 0.00M;
				tableINFODOK.UlgaInwNar2 = 0.00M;
				tableINFODOK.UlgaInwRR1 = 0.00M;
				tableINFODOK.UlgaInwRR2 = 0.00M;
				tableINFODOK.UlgaInwMM1 = 0.00M;
				tableINFODOK.UlgaInwMM2 = 0.00M;
				tableINFODOK.WarUlepsz1 = 0.00M;
				tableINFODOK.WarUlepsz2 = 0.00M;
				tableINFODOK.SyRoMaj = "";
				tableINFODOK.SyGrRoMaj = "";
				tableINFODOK.SyGoWy = "";
				tableINFODOK.SyDotac = "";
				tableINFODOK.SyRodzDz = "";
				tableINFODOK.SyRodzWNP = "";
				tableINFODOK.SyGrWNP = "";
				tableINFODOK.SyTyp = "";
				tableINFODOK.SyDostaw.Konto_anal_ = 0;
				tableINFODOK.WskPrzychCa.Tak_Nie_P = false;
				tableINFODOK.WskPrzychCz.Tak_Nie_P = false;
				tableINFODOK.WskRozchCa.Tak_Nie_P = false;
				tableINFODOK.WskRozchCz.Tak_Nie_P = false;
				tableINFODOK.WskPrzerzutu.Tak_Nie_P = false;
				tableINFODOK.WskLaczenia.Tak_Nie_P = false;
				tableINFODOK.WskPodzialu.Tak_Nie_P = false;
				tableINFODOK.WskZmianKRST.Tak_Nie_P = false;
				tableINFODOK.WskUzywania.Tak_Nie_P = false;
				tableINFODOK.WskUlepszania.Tak_Nie_P = false;
				tableINFODOK.WskWNP.Tak_Nie_P = false;
				tableINFODOK.WskModOdpisu.Tak_Nie_P = false;
				tableINFODOK.RokProd.Rok = 0;
				tableINFODOK.MiesProd.Miesiac = 0;
				tableINFODOK.NrFabr = "";
				tableINFODOK.Tresc1 = "";
				tableINFODOK.Tresc2 = "";
				tableINFODOK.LpDz.Nr_kolejny = 0;
				tableINFODOK.PartKRST = 0;
				tableINFODOK.PartDSP = "";
				tableINFODOK.PartNrInw = "";
				tableINFODOK.PartSyZak.SY_zakladu_Z = 0;
				tableINFODOK.PartSyStan.Konto_anal_ = 0;
				tableINFODOK.PartSyMod.Konto_anal_ = 0;
				tableINFODOK.IloCzSklad = 0;
				tableINFODOK.PrzeTran.Tak_Nie_P = false;
				tableINFODOK.Koment.Tresc = "";
				tableINFODOK.P1Ok = false;
				tableINFODOK.P2Ok = false;
				tableINFODOK.RokDot.Rok = 0;
				tableINFODOK.M_cDot.Miesiac = 0;
				tableINFODOK.Operator.Operator = "";
				tableINFODOK.AmPodNarast1 = 0.00M;
				tableINFODOK.AmPodNarast2 = 0.00M;
				tableINFODOK.AmBilNarast1 = 0.00M;
				tableINFODOK.AmBilNarast2 = 0.00M;
				tableINFODOK.Puste157 = 0.00M;
				tableINFODOK.Puste158 = 0.00M;
				tableINFODOK.Puste159.Tak_Nie_P = false;
				tableINFODOK.Puste160.Tak_Nie_P = false;
				tableINFODOK.Puste161 = "";
			}
			// The row number is cached only after one of the branches has finished. In the
			// create-mode branch it is 0, so a later request for row 0 returns these defaults
			// without reading the source.
			TableDataRow = RowNumber;
			return true;
		}

		/// <summary>
		/// Initialize Data Engines associated with this form
		/// </summary>
		private void InitializeData()
		{
			// Without a parent task there is no data source to bind, so the fields stay as they
			// were.
			if (parentTask == null) return;
			// dbInit is true on the first call and again after ResetData. Only then are the record
			// buffer and the data source reference rebuilt and the row cache cleared.
			if (dbInit)
			{
				TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
				tableINFODOK = new TableINFODOK();
				DataSourcetableINFODOK = null;
				// The data source object belongs to the parent task and is shared with it.
				DataSourcetableINFODOK = parentTask.DataSourcetableINFODOK;
				dbInit = false;
			}
			// The filter is sized from the current row count and is built only while it is null,
			// so ResetData is the way to rebuild it after rows change.
			if (dataFilter == null)
				dataFilter = new DataFilter(DataSourcetableINFODOK.RowCount());
		}

		/// <summary>
		/// Fetch data for all rows in table - return true on successfull data read
		/// </summary>
		public virtual bool FetchData()
		{
			// Succeeds only when positioning and record loading succeed and the filter holds at
			// least one row.
			if (!SetupRowsPosition()) return false;
			return dataFilter.IndexSize() > 0;
		}

		/// <summary>
		/// Update ranged key
		/// </summary>
		private bool Range()
		{
			// Always succeeds. It is handed to TableHandler as its range callback.
			return true;
		}

		/// <summary>
		/// Locate table position for given control values
		/// </summary>
		private bool Locate()
		{
			// Always succeeds. It is handed to TableHandler as its locate callback.
			return true;
		}

		/// <summary>
		/// Mouse wheel event
		/// </summary>
		private void Browse_INFODOKTable_Wheel(object sender, MouseEventArgs e)
		{
			// TableWheelLock stops a wheel event from starting another row change while one is
			// running, and DisableKeys blocks the wheel entirely.
			if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) return;
			
			parentTask.executionControl.TableWheelLock = true;
			// Any downward turn moves one row forward and any upward turn one row back, whatever
			// the size of the delta. For example, a Delta of -120 gives ChangeRow(1).
			ChangeRow(e.Delta < 0 ? 1 : -1);
			parentTask.executionControl.TableWheelLock = false;
		}

		/// <summary>
		/// Initialize Table - return true if view was filled with data
		/// </summary>
		public virtual bool InitializeTable(bool findRow)
		{
			// InitializeData must run first because it supplies dataFilter and the data source
			// that the TableHandler below is given.
			InitializeData();
			RegisterFields();
			UnregisterUpdateHandlers();
			RegisterSearchableControls();
			bool result = true;

			// When no filter exists, for example because parentTask is null, no handler is created
			// and the method returns true.
			if (dataFilter != null)
			{
				// The handler calls back into Range, Locate, SetupRowsPosition, DataInitialize and
				// InitializeRow, and it starts from the current window offset and visible row
				// count.
				tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableINFODOK, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(DataInitialize), new TableHandler.DelegateIntInt(InitializeRow), Rows.Length, this.dataScrollPosition);
				result = tableHandler.InitializeView(findRow);
				// The handler may have moved the window while filling the view, so its offset is
				// copied back here.
				dataScrollPosition = tableHandler.dataScrollPosition;
			}
			return result;
		}

		/// <summary>
		/// Terminate table
		/// </summary>
		public virtual void TerminateTable()
		{
			UnregisterUpdateHandlers();
		}

		/// <summary>
		/// Initialize one row with data from database
		/// </summary>
		public virtual void InitializeRow(int row, int data)
		{
			// row is a visible slot from 0 to Rows.Length - 1, and data is the data-row index to
			// show in it.
			Rows[row].InitializeData(data);
		}

		/// <summary>
		/// Scroll event handler
		/// </summary>
		private void DataScroll_Scroll(object sender, ScrollEventArgs e)
		{
			// Runs InitializeData first so that state discarded by ResetData is rebuilt before
			// positioning.
			InitializeData();

			// A failed record load during scrolling ends the parent task.
			if (!SetupRowsPosition() && parentTask != null)
				parentTask.Terminate();
		}

		/// <summary>
		/// Initialize data for task's record
		/// This function receive row number (form 0 to Rows.Length) and initialize
		/// tables with data from this row
		/// </summary>
		public virtual void TaskRecordInitialize(int row)
		{
			// row is relative to the visible window. With dataScrollPosition 10 and row 2 the
			// target position is 12, and it is applied only if it lies inside the filter and
			// differs from the current selection.
			if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
			{
				DataScroll.Value = row + dataScrollPosition;

				if (!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}

		/// <summary>
		/// Setup rows position
		/// </summary>
		private bool SetupRowsPosition()
		{
			// Without a filter there is nothing to position, so the call counts as a success.
			if (dataFilter == null) return true;

			bool result = true;
			// The old offset is kept to decide later whether every row must be refilled or only
			// the selected one.
			int oldPosition = dataScrollPosition;

			// Check scroll position
			if (DataScroll.Value < dataScrollPosition)
				dataScrollPosition = DataScroll.Value;
			// When the selection falls below the window, the window is moved so that the selection
			// becomes the last visible row. With 5 rows, offset 0 and Value 7, the offset becomes
			// 7 - 5 + 1 = 3, showing positions 3 to 7.
			if (DataScroll.Value >= dataScrollPosition + Rows.Length)
			{
				dataScrollPosition = DataScroll.Value - Rows.Length;
				dataScrollPosition++;
			}
			// Only the slot whose absolute position equals DataScroll.Value is selected and stored
			// in SelectedRow; every other slot is deselected.
			for (int i = 0; i < Rows.Length; i++)
			{
				// Select row with id = RowSelect
				if (i + dataScrollPosition == DataScroll.Value)
				{
					Rows[i].SelectRow(true);
					SelectedRow = Rows[i];
				}
				else
					Rows[i].SelectRow(false);
			}
			// If the task is loaded load new data
			if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0
				&& parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
			{
				if (tableHandler != null)
					tableHandler.CancelRowFind();
				// Only while the task is active and holds a different record does the parent
				// reload it, after any pending row search in the handler has been cancelled. The
				// method's result comes only from this call.
				result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
			}
			// Read table starting from currently selected one (so on optimal loading all of data will be loaded right after
			// loading selected one - not the whole table)
			if (oldPosition == dataScrollPosition)
			{
				// When the window has not moved, the selected slot is refilled first and any slot
				// whose position has no data is cleared with -1. When the window has moved, every
				// slot is refilled in order.
				Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
				for (int index = 0; index < Rows.Length; index++)
					if (dataFilter.Index(index + dataScrollPosition) == -1)
						Rows[index].InitializeData(-1);
			}
			else for (int index = 0; index < Rows.Length; index++)
					// Read table row
					Rows[index].InitializeData(dataFilter.Index(index + dataScrollPosition));

			// Positioning itself never fails, so the result is false only when RowLoadData
			// returned false.
			return result;
		}

		/// <summary>
		/// Change current record
		/// </summary>
		private void ChangeRow(int delta)
		{
			// Common.TableRowChange computes the target position from the current value, the delta
			// and DataScroll.Maximum. When the target equals the current value, nothing is
			// reloaded.
			if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
			{
				DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);

				// Any failure to load the newly selected record ends the parent task.
				if (!SetupRowsPosition() && parentTask != null)
					parentTask.Terminate();
			}
		}

		/// <summary>
		/// Go to next record
		/// </summary>
		public virtual void NextRow()
		{
			// Moves the selection one record forward through ChangeRow.
			ChangeRow(1);
		}

		/// <summary>
		/// Go to previous record
		/// </summary>
		public virtual void PreviousRow()
		{
			// Moves the selection one record back through ChangeRow.
			ChangeRow(-1);
		}

		/// <summary>
		/// Go to next screen of records
		/// </summary>
		public virtual void NextScreen()
		{
			// A page is the number of visible row slots.
			ChangeRow(Rows.Length);
		}

		/// <summary>
		/// Go to previous screen of record
		/// </summary>
		public virtual void PreviousScreen()
		{
			// Moves back by one page of visible row slots.
			ChangeRow(-Rows.Length);
		}

		/// <summary>
		/// Go to last record
		/// </summary>
		public virtual void LastRow()
		{
			// The delta is chosen so that Value plus delta equals Maximum. For example, Value 3
			// and Maximum 20 give a delta of 17.
			ChangeRow(DataScroll.Maximum - DataScroll.Value);
		}

		/// <summary>
		/// Go to first record
		/// </summary>
		public virtual void FirstRow()
		{
			// Negating the current value makes the target position 0.
			ChangeRow(-DataScroll.Value);
		}

		/// <summary>
		/// Load data - build filter for task
		/// </summary>
		public virtual void LoadData()
		{
		}

		/// <summary>
		/// Reset data in table
		/// </summary>
		public virtual void ResetData()
		{
			// LoadData is virtual and empty in this class.
			LoadData();
			// A null filter together with dbInit set to true makes the next InitializeData create
			// a new record buffer, take the data source again and rebuild the filter.
			dataFilter = null;
			dbInit = true;
		}

		/// <summary>
		/// Refresh view after edit form
		/// </summary>
		public virtual bool ViewRefresh()
		{
			// The order matters: discard the state, rebuild the table, invalidate the task's
			// current row, and then position the rows.
			ResetData();
			InitializeTable(false);
			// Setting the current row to -1 makes SetupRowsPosition see a difference for any real
			// row index, so the parent task reloads the selected record.
			parentTask.executionControl.CurrentDataRow = -1;
			SetupRowsPosition();
			// Reports whether the rebuilt filter still holds any rows.
			return dataFilter.IndexSize() > 0;
		}

	}
} /* namespace AMor.iBrows_150_211 */
