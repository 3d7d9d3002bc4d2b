/*
 * Loads one row of the document print into the form's records. DataInitialize reads the master
 * tableAMDokOper record from DataSourcetableAMDokOper at the given row, or blanks it in create
 * mode. It then refreshes thirteen linked records by querying each linked data source again, with
 * keys from the master record or from the parent's PAR_Rok_S, PAR_GrNum and PAR_NrDok, which must
 * be set before the call. Every lookup follows one pattern: add each key as an exact Min and Max
 * pair, reload the source, then copy row 0 into the record or fill the record with defaults.
 */
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using ZenteNor;
using ZenteNor.DrukujDokument;
namespace ZenteNor.DrukujDokument
{
	public partial class Dokument : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills the document record and every linked lookup record for one row of the print data
		/// source. It returns false only when the master source is null or has no row at RowNumber,
		/// and create mode never returns false. Update handlers stay unregistered for the whole
		/// load, and every return path registers them again. Any new early return must also call
		/// RegisterUpdateHandlers before leaving. A true result does not mean every lookup found a
		/// row: a lookup with no match gets default values, and a lookup whose source is null is
		/// skipped.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Switched off before the first field changes, so none of the resets, reads or
			// defaults below run the update handlers. The matching RegisterUpdateHandlers call
			// sits on all three exits: the two early false returns and the final true.
			this.UnregisterUpdateHandlers();
			// Outside create mode the document fields come from the data source row; in create
			// mode they start empty. Both branches then run the same linked lookups.
			if (!this.executionControl.IsCreateMode)
			{
				// Identities are cleared before the early returns, so even when the method returns
				// false no linked record keeps the identity of the previously loaded row. Field
				// values are not cleared here; only the lookups below overwrite them.
				this.tableAMDokOper.ResetIdentity();
				// This list has to name the same records as the lookup blocks below and the
				// create-mode list. A record added to the form but left out here would keep its
				// old identity when its lookup fails or is skipped.
				this.tableAMNKaSTraLink66.ResetIdentity();
				this.tableKaOpisLink87.ResetIdentity();
				this.tableAMSlDokLink102.ResetIdentity();
				this.viewMagicAdmParamLink109.ResetIdentity();
				this.tableAMSlDostLink118.ResetIdentity();
				this.tableAMSZaklLink128.ResetIdentity();
				this.tableAMStanKoszLink134.ResetIdentity();
				this.tableAMSMOdLink141.ResetIdentity();
				this.tableAMSZaklLink149.ResetIdentity();
				this.tableAMStanKoszLink155.ResetIdentity();
				this.tableAMSMOdLink162.ResetIdentity();
				this.tableINFODOKLink173.ResetIdentity();
				this.tableAMRodzDzLink206.ResetIdentity();
			
				// A null master source ends the load with false. Handlers are registered again
				// first because they were unregistered above.
				if(this.DataSourcetableAMDokOper == null)
				{
					this.RegisterUpdateHandlers();
					return false;
				}
				// A RowNumber with no row behind it also ends the load with false, after the
				// identities above have already been cleared.
				if (!this.DataSourcetableAMDokOper.HasRow(RowNumber))
				{
					this.RegisterUpdateHandlers();
					return false;
				}
			
				// The master row must be read before any lookup, because every lookup key except
				// the parent parameters comes from tableAMDokOper. Moving a lookup above this
				// block would filter it on the previous row's values.
				DataRowView dataSourceRow = this.DataSourcetableAMDokOper.ReadRow(RowNumber);
				// Identity comes first, then each column. Rok, Mies, KRST, NrInw, SyDok, SyDostaw,
				// SyZak, SyStan, SyMod, the three Part keys, RokS and SyRodzDz become lookup keys
				// below; the other columns are only carried for the form.
				this.tableAMDokOper.ReadIdentity(dataSourceRow);
				this.tableAMDokOper.ReadRokS(dataSourceRow);
				this.tableAMDokOper.ReadGrpNum(dataSourceRow);
				this.tableAMDokOper.ReadNR_dokumentu(dataSourceRow);
				this.tableAMDokOper.ReadSyDok(dataSourceRow);
				this.tableAMDokOper.ReadSyOper(dataSourceRow);
				this.tableAMDokOper.ReadNazwa(dataSourceRow);
				this.tableAMDokOper.ReadGrDok(dataSourceRow);
				this.tableAMDokOper.ReadRok(dataSourceRow);
				this.tableAMDokOper.ReadMies(dataSourceRow);
				// DzWyst, DzReal and DzEksl are the record's date columns; in create mode they
				// start at Dates.InitialDate instead of being read.
				this.tableAMDokOper.ReadDzWyst(dataSourceRow);
				this.tableAMDokOper.ReadDzReal(dataSourceRow);
				this.tableAMDokOper.ReadNrFabr(dataSourceRow);
				this.tableAMDokOper.ReadRokProd(dataSourceRow);
				this.tableAMDokOper.ReadMiesProd(dataSourceRow);
				this.tableAMDokOper.ReadKRST(dataSourceRow);
				this.tableAMDokOper.ReadDSP(dataSourceRow);
				this.tableAMDokOper.ReadNrInw(dataSourceRow);
				this.tableAMDokOper.ReadWPBrutto(dataSourceRow);
				this.tableAMDokOper.ReadUmNarast(dataSourceRow);
				this.tableAMDokOper.ReadUmPrzych(dataSourceRow);
				this.tableAMDokOper.ReadUmRozch(dataSourceRow);
				this.tableAMDokOper.ReadWarUlepsz(dataSourceRow);
				this.tableAMDokOper.ReadSyDostaw(dataSourceRow);
				this.tableAMDokOper.ReadSyZak(dataSourceRow);
				this.tableAMDokOper.ReadSyStan(dataSourceRow);
				this.tableAMDokOper.ReadSyMod(dataSourceRow);
				this.tableAMDokOper.ReadDzEksl(dataSourceRow);
				this.tableAMDokOper.ReadSyRodzWNP(dataSourceRow);
				this.tableAMDokOper.ReadSyGrWNP(dataSourceRow);
				this.tableAMDokOper.ReadSyRoMaj(dataSourceRow);
				this.tableAMDokOper.ReadSyGoWy(dataSourceRow);
				this.tableAMDokOper.ReadSyRodzDz(dataSourceRow);
				this.tableAMDokOper.ReadSyTyp(dataSourceRow);
				this.tableAMDokOper.ReadDotacjaNKUP(dataSourceRow);
				// PartSyZak, PartSyStan and PartSyMod read here feed only the second department
				// chain: tableAMSZaklLink149, tableAMStanKoszLink155 and tableAMSMOdLink162.
				this.tableAMDokOper.ReadPartSyZak(dataSourceRow);
				this.tableAMDokOper.ReadPartSyStan(dataSourceRow);
				this.tableAMDokOper.ReadPartSyMod(dataSourceRow);
				this.tableAMDokOper.ReadLiczUmAm(dataSourceRow);
				this.tableAMDokOper.ReadMetodaBil(dataSourceRow);
				this.tableAMDokOper.ReadMetodaPod(dataSourceRow);
				// On the master record StopaUstBil, StopaUstPod, Sezon and the Blokada and Odpis
				// flags are plain bool fields, read with the same pattern as the text and decimal
				// columns.
				this.tableAMDokOper.ReadStopaUstBil(dataSourceRow);
				this.tableAMDokOper.ReadStopaUstPod(dataSourceRow);
				this.tableAMDokOper.ReadStopaBil(dataSourceRow);
				this.tableAMDokOper.ReadStopaPod(dataSourceRow);
				this.tableAMDokOper.ReadWspPodwBil(dataSourceRow);
				this.tableAMDokOper.ReadWspPodwPod(dataSourceRow);
				this.tableAMDokOper.ReadRachBilPod(dataSourceRow);
				this.tableAMDokOper.ReadWspSkupNkup(dataSourceRow);
				this.tableAMDokOper.ReadSezon(dataSourceRow);
				this.tableAMDokOper.ReadMiesSezon(dataSourceRow);
				this.tableAMDokOper.ReadBlokadaBil(dataSourceRow);
				this.tableAMDokOper.ReadBlokadaPod(dataSourceRow);
				this.tableAMDokOper.ReadOdpisBmcBil(dataSourceRow);
				this.tableAMDokOper.ReadOdpisBpcPod(dataSourceRow);
				this.tableAMDokOper.ReadAmBilKor(dataSourceRow);
				this.tableAMDokOper.ReadAmPodKor(dataSourceRow);
				this.tableAMDokOper.ReadPartKRST(dataSourceRow);
				this.tableAMDokOper.ReadPartNrInw(dataSourceRow);
				this.tableAMDokOper.ReadOdpisBil(dataSourceRow);
				this.tableAMDokOper.ReadOdpisPod(dataSourceRow);
				this.tableAMDokOper.ReadWskWNP(dataSourceRow);
				// Tresc1, Tresc2, RokDot and McDot end the column list, and none of them is used
				// as a lookup key.
				this.tableAMDokOper.ReadTresc1(dataSourceRow);
				this.tableAMDokOper.ReadTresc2(dataSourceRow);
				this.tableAMDokOper.ReadRokDot(dataSourceRow);
				this.tableAMDokOper.ReadMcDot(dataSourceRow);
				// Each key is sent as both Min and Max, which turns the range query into an exact
				// match. For example, a document with Mies = 5 sends MiesiacMin = 5 and MiesiacMax
				// = 5. The asset register state is matched on the document's own Rok and Mies, not
				// on the parent's year. All AddQuery calls come before ReinitSource, so the reload
				// uses the full key set.
				if (this.DataSource66tableAMNKaSTra != null)
				{
					// Each Prepare method belongs to the linked record and converts the master
					// value into that source's parameter form. Min and Max get the same prepared
					// value, so editing only one line of a pair would stop the two bounds from
					// being equal.
					this.DataSource66tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink66.PrepareRok(tableAMDokOper.Rok));
					this.DataSource66tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink66.PrepareRok(tableAMDokOper.Rok));
					this.DataSource66tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink66.PrepareMiesiac(tableAMDokOper.Mies));
					this.DataSource66tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink66.PrepareMiesiac(tableAMDokOper.Mies));
					this.DataSource66tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink66.PrepareKRST(tableAMDokOper.KRST));
					this.DataSource66tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink66.PrepareKRST(tableAMDokOper.KRST));
					this.DataSource66tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink66.PrepareNrInw(tableAMDokOper.NrInw));
					this.DataSource66tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink66.PrepareNrInw(tableAMDokOper.NrInw));
					// Reloaded once all four pairs are in place; HasRow and ReadRow below see only
					// the result of this reload.
					this.DataSource66tableAMNKaSTra.ReinitSource();
				}
			
				// Only row 0 is read, and any further matching rows are ignored. With no match,
				// the record is set to zeros and empty strings so values from the previously
				// loaded row do not stay on the form. If the source is null, only the identity
				// reset at the top applies and the other fields keep whatever they held.
				if (this.DataSource66tableAMNKaSTra != null)
				{
					// Row 0 exists only when a register entry matches year, month, KRST and NrInw
					// together. For example, a document with Mies 5 finds nothing if the register
					// holds that asset only under Mies 4.
					if (this.DataSource66tableAMNKaSTra.HasRow(0))
					{
						// The record is filled from the matched row, identity first, then each
						// field in turn.
						DataRowView dataRow = this.DataSource66tableAMNKaSTra.ReadRow(0);
						this.tableAMNKaSTraLink66.ReadIdentity(dataRow);
						this.tableAMNKaSTraLink66.ReadRok(dataRow);
						this.tableAMNKaSTraLink66.ReadMiesiac(dataRow);
						this.tableAMNKaSTraLink66.ReadKRST(dataRow);
						this.tableAMNKaSTraLink66.ReadNrInw(dataRow);
						this.tableAMNKaSTraLink66.ReadWPBrutto(dataRow);
						this.tableAMNKaSTraLink66.ReadUmNarast(dataRow);
						// The RR columns are copied from the register row as they stand; nothing
						// here adds, compares or checks them against the document's own amounts.
						this.tableAMNKaSTraLink66.ReadWPPrzychRR(dataRow);
						this.tableAMNKaSTraLink66.ReadUmPrzychRR(dataRow);
						this.tableAMNKaSTraLink66.ReadWPRozOgRR(dataRow);
						this.tableAMNKaSTraLink66.ReadUmRozOgRR(dataRow);
						// These Sy columns come from the register row, not the document, so they
						// can differ from the SyRoMaj, SyGoWy, SyRodzDz and other values read into
						// tableAMDokOper.
						this.tableAMNKaSTraLink66.ReadSyRoMaj(dataRow);
						this.tableAMNKaSTraLink66.ReadSyGrRoMaj(dataRow);
						this.tableAMNKaSTraLink66.ReadSyGoWy(dataRow);
						this.tableAMNKaSTraLink66.ReadSyRodzDz(dataRow);
						this.tableAMNKaSTraLink66.ReadSyTyp(dataRow);
						this.tableAMNKaSTraLink66.ReadSyRodzWNP(dataRow);
						this.tableAMNKaSTraLink66.ReadSyGrWNP(dataRow);
						this.tableAMNKaSTraLink66.ReadDotacNKUPNarast(dataRow);
					}
					else
					{
						// The identity is cleared again here because the row read above may have
						// set nothing.
						this.tableAMNKaSTraLink66.ResetIdentity();
						// Each field gets its type default, 0 for ints and empty for text. These
						// match what create mode puts into the same-named document fields, so a
						// register miss shows the same blanks as a new document.
						this.tableAMNKaSTraLink66.Rok = 0;
						this.tableAMNKaSTraLink66.Miesiac = 0;
						this.tableAMNKaSTraLink66.KRST = 0;
						this.tableAMNKaSTraLink66.NrInw = "";
						// The literal 0.00M has a scale of two, so amounts reset here hold two
						// decimal places.
						this.tableAMNKaSTraLink66.WPBrutto = 0.00M;
						this.tableAMNKaSTraLink66.UmNarast = 0.00M;
						this.tableAMNKaSTraLink66.WPPrzychRR = 0.00M;
						this.tableAMNKaSTraLink66.UmPrzychRR = 0.00M;
						this.tableAMNKaSTraLink66.WPRozOgRR = 0.00M;
						this.tableAMNKaSTraLink66.UmRozOgRR = 0.00M;
						this.tableAMNKaSTraLink66.SyRoMaj = "";
						this.tableAMNKaSTraLink66.SyGrRoMaj = "";
						this.tableAMNKaSTraLink66.SyGoWy = "";
						this.tableAMNKaSTraLink66.SyRodzDz = "";
						this.tableAMNKaSTraLink66.SyTyp = "";
						this.tableAMNKaSTraLink66.SyRodzWNP = "";
						this.tableAMNKaSTraLink66.SyGrWNP = "";
						this.tableAMNKaSTraLink66.DotacNKUPNarast = 0.00M;
					}
				}
			
				// The asset description mixes two sources of keys: the parent's year
				// PAR_Rok_S.Rok, and the document's KRST and NrInw. It therefore changes with both
				// the parent parameters and the row.
				if (this.DataSource87tableKaOpis != null)
				{
					// RokS, KRST and NrInw go through tableKaOpisLink87's own Prepare methods, not
					// the asset register's, even where the values come from the same master
					// fields.
					this.DataSource87tableKaOpis.AddQuery("RokSMin", tableKaOpisLink87.PrepareRokS(parent.PAR_Rok_S.Rok));
					this.DataSource87tableKaOpis.AddQuery("RokSMax", tableKaOpisLink87.PrepareRokS(parent.PAR_Rok_S.Rok));
					this.DataSource87tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink87.PrepareKRST(tableAMDokOper.KRST));
					this.DataSource87tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink87.PrepareKRST(tableAMDokOper.KRST));
					this.DataSource87tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink87.PrepareNrInw(tableAMDokOper.NrInw));
					this.DataSource87tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink87.PrepareNrInw(tableAMDokOper.NrInw));
					// There is no month key here, so the description found for an asset does not
					// depend on the document's Mies, unlike the register lookup above.
					this.DataSource87tableKaOpis.ReinitSource();
				}
			
				if (this.DataSource87tableKaOpis != null)
				{
					// A match needs the parent's year plus the document's KRST and NrInw. If
					// several rows match, the first in the source's order wins.
					if (this.DataSource87tableKaOpis.HasRow(0))
					{
						DataRowView dataRow = this.DataSource87tableKaOpis.ReadRow(0);
						// The description columns are read after the three keys; Pow and Kub are
						// the only decimal fields among them.
						this.tableKaOpisLink87.ReadIdentity(dataRow);
						this.tableKaOpisLink87.ReadRokS(dataRow);
						this.tableKaOpisLink87.ReadKRST(dataRow);
						this.tableKaOpisLink87.ReadNrInw(dataRow);
						this.tableKaOpisLink87.ReadOpis1(dataRow);
						this.tableKaOpisLink87.ReadOpis2(dataRow);
						this.tableKaOpisLink87.ReadOpis3(dataRow);
						this.tableKaOpisLink87.ReadWymiar(dataRow);
						this.tableKaOpisLink87.ReadKonstrukcja(dataRow);
						this.tableKaOpisLink87.ReadWyposaz1(dataRow);
						this.tableKaOpisLink87.ReadWyposaz2(dataRow);
						this.tableKaOpisLink87.ReadPow(dataRow);
						this.tableKaOpisLink87.ReadKub(dataRow);
					}
					else
					{
						// Cleared before the defaults, so the defaulted record does not keep the
						// identity of a row matched for an earlier document.
						this.tableKaOpisLink87.ResetIdentity();
						// Several fields on this record are wrapper objects. Their defaults go
						// into the inner member (RokS.Rok, KRST.KRST, NrInw.S_Indeks, the S_Opis
						// members) rather than into the field itself.
						this.tableKaOpisLink87.RokS.Rok = 0;
						this.tableKaOpisLink87.KRST.KRST = 0;
						this.tableKaOpisLink87.NrInw.S_Indeks = "";
						this.tableKaOpisLink87.Opis1.S_Opis = "";
						this.tableKaOpisLink87.Opis2.S_Opis = "";
						this.tableKaOpisLink87.Opis3.S_Opis = "";
						this.tableKaOpisLink87.Wymiar.S_Opis = "";
						this.tableKaOpisLink87.Konstrukcja.S_Opis = "";
						this.tableKaOpisLink87.Wyposaz1.S_Opis = "";
						this.tableKaOpisLink87.Wyposaz2.S_Opis = "";
						// Pow and Kub are plain decimals and are assigned directly, unlike the
						// wrapped fields just above.
						this.tableKaOpisLink87.Pow = 0.00M;
						this.tableKaOpisLink87.Kub = 0.00M;
					}
				}
			
				// The document type is matched on the parent's year and the document's SyDok.
				if (this.DataSource102tableAMSlDok != null)
				{
					// The keys are the parent's year and the document's SyDok. An empty SyDok is
					// still sent, so it matches only an entry stored with an empty SyDok.
					this.DataSource102tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink102.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource102tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink102.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource102tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink102.PrepareSyDok(tableAMDokOper.SyDok));
					this.DataSource102tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink102.PrepareSyDok(tableAMDokOper.SyDok));
					this.DataSource102tableAMSlDok.ReinitSource();
				}
			
				if (this.DataSource102tableAMSlDok != null)
				{
					if (this.DataSource102tableAMSlDok.HasRow(0))
					{
						DataRowView dataRow = this.DataSource102tableAMSlDok.ReadRow(0);
						// RoOper and NaDok are the two non-key columns copied from the dictionary
						// row.
						this.tableAMSlDokLink102.ReadIdentity(dataRow);
						this.tableAMSlDokLink102.ReadRok(dataRow);
						this.tableAMSlDokLink102.ReadSyDok(dataRow);
						this.tableAMSlDokLink102.ReadRoOper(dataRow);
						this.tableAMSlDokLink102.ReadNaDok(dataRow);
					}
					else
					{
						// When no entry exists for this SyDok and year, RoOper and NaDok become
						// empty and the key fields go to 0 and empty.
						this.tableAMSlDokLink102.ResetIdentity();
						this.tableAMSlDokLink102.Rok = 0;
						this.tableAMSlDokLink102.SyDok = "";
						this.tableAMSlDokLink102.RoOper = "";
						this.tableAMSlDokLink102.NaDok = "";
					}
				}
			
				// The company-address view gets no query parameters, so the first row of whatever
				// ReinitSource loads is used.
				if (this.DataSource109viewMagicAdmParam != null)
				{
					this.DataSource109viewMagicAdmParam.ReinitSource();
				}
			
				if (this.DataSource109viewMagicAdmParam != null)
				{
					// Row 0 supplies the three Firma lines and the Miasto, Poczta and Ulica
					// fields; with no row, all of them become empty strings.
					if (this.DataSource109viewMagicAdmParam.HasRow(0))
					{
						DataRowView dataRow = this.DataSource109viewMagicAdmParam.ReadRow(0);
						this.viewMagicAdmParamLink109.ReadIdentity(dataRow);
						this.viewMagicAdmParamLink109.ReadFirma1(dataRow);
						this.viewMagicAdmParamLink109.ReadFirma2(dataRow);
						this.viewMagicAdmParamLink109.ReadFirma3(dataRow);
						this.viewMagicAdmParamLink109.ReadMiasto(dataRow);
						this.viewMagicAdmParamLink109.ReadPoczta(dataRow);
						this.viewMagicAdmParamLink109.ReadUlica(dataRow);
					}
					else
					{
						this.viewMagicAdmParamLink109.ResetIdentity();
						this.viewMagicAdmParamLink109.Firma1 = "";
						this.viewMagicAdmParamLink109.Firma2 = "";
						this.viewMagicAdmParamLink109.Firma3 = "";
						this.viewMagicAdmParamLink109.Miasto = "";
						this.viewMagicAdmParamLink109.Poczta = "";
						this.viewMagicAdmParamLink109.Ulica = "";
					}
				}
			
				// The supplier is matched by writing the document's SyDostaw into the Dostawca
				// key, with the year taken from the parent.
				if (this.DataSource118tableAMSlDost != null)
				{
					this.DataSource118tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink118.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource118tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink118.PrepareRok(parent.PAR_Rok_S.Rok));
					// PrepareDostawca receives SyDostaw, so a document with SyDostaw 0 looks for a
					// supplier stored under 0 and does not skip the lookup.
					this.DataSource118tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink118.PrepareDostawca(tableAMDokOper.SyDostaw));
					this.DataSource118tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink118.PrepareDostawca(tableAMDokOper.SyDostaw));
					this.DataSource118tableAMSlDost.ReinitSource();
				}
			
				if (this.DataSource118tableAMSlDost != null)
				{
					if (this.DataSource118tableAMSlDost.HasRow(0))
					{
						// Besides the two keys, five text columns are copied: NaDostaw, KodPoczt,
						// Miasto, Ulica and Poczta.
						DataRowView dataRow = this.DataSource118tableAMSlDost.ReadRow(0);
						this.tableAMSlDostLink118.ReadIdentity(dataRow);
						this.tableAMSlDostLink118.ReadRok(dataRow);
						this.tableAMSlDostLink118.ReadDostawca(dataRow);
						this.tableAMSlDostLink118.ReadNaDostaw(dataRow);
						this.tableAMSlDostLink118.ReadKodPoczt(dataRow);
						this.tableAMSlDostLink118.ReadMiasto(dataRow);
						this.tableAMSlDostLink118.ReadUlica(dataRow);
						this.tableAMSlDostLink118.ReadPoczta(dataRow);
					}
					else
					{
						// On a miss the numeric Dostawca key goes to 0 and every text column
						// becomes empty.
						this.tableAMSlDostLink118.ResetIdentity();
						this.tableAMSlDostLink118.Rok = 0;
						this.tableAMSlDostLink118.Dostawca = 0;
						this.tableAMSlDostLink118.NaDostaw = "";
						this.tableAMSlDostLink118.KodPoczt = "";
						this.tableAMSlDostLink118.Miasto = "";
						this.tableAMSlDostLink118.Ulica = "";
						this.tableAMSlDostLink118.Poczta = "";
					}
				}
			
				// Department, cost place and the third level narrow step by step.
				// tableAMSZaklLink128 matches on SyZak, tableAMStanKoszLink134 on SyZak and
				// SyStan, and tableAMSMOdLink141 on SyZak, SyStan and SyMod. All three take the
				// year from the parent.
				if (this.DataSource128tableAMSZakl != null)
				{
					this.DataSource128tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink128.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource128tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink128.PrepareRok(parent.PAR_Rok_S.Rok));
					// Only SyZak narrows this first level. Traced through the chain, SyZak 3,
					// SyStan 12 and SyMod 4 give one key pair here, two in the next block and
					// three in the one after.
					this.DataSource128tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink128.PrepareSyZak(tableAMDokOper.SyZak));
					this.DataSource128tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink128.PrepareSyZak(tableAMDokOper.SyZak));
					this.DataSource128tableAMSZakl.ReinitSource();
				}
			
				if (this.DataSource128tableAMSZakl != null)
				{
					if (this.DataSource128tableAMSZakl.HasRow(0))
					{
						// NaZak is the only non-key column read at this level.
						DataRowView dataRow = this.DataSource128tableAMSZakl.ReadRow(0);
						this.tableAMSZaklLink128.ReadIdentity(dataRow);
						this.tableAMSZaklLink128.ReadRok(dataRow);
						this.tableAMSZaklLink128.ReadSyZak(dataRow);
						this.tableAMSZaklLink128.ReadNaZak(dataRow);
					}
					else
					{
						this.tableAMSZaklLink128.ResetIdentity();
						this.tableAMSZaklLink128.Rok = 0;
						this.tableAMSZaklLink128.SyZak = 0;
						this.tableAMSZaklLink128.NaZak = "";
					}
				}
			
				// The cost-place key includes SyZak as well as SyStan, so the same SyStan under a
				// different SyZak gives a different record.
				if (this.DataSource134tableAMStanKosz != null)
				{
					this.DataSource134tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink134.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource134tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink134.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource134tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink134.PrepareSyZak(tableAMDokOper.SyZak));
					this.DataSource134tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink134.PrepareSyZak(tableAMDokOper.SyZak));
					this.DataSource134tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink134.PrepareSyStan(tableAMDokOper.SyStan));
					this.DataSource134tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink134.PrepareSyStan(tableAMDokOper.SyStan));
					// A single reload after all three pairs, so the result reflects year, SyZak
					// and SyStan together.
					this.DataSource134tableAMStanKosz.ReinitSource();
				}
			
				if (this.DataSource134tableAMStanKosz != null)
				{
					if (this.DataSource134tableAMStanKosz.HasRow(0))
					{
						DataRowView dataRow = this.DataSource134tableAMStanKosz.ReadRow(0);
						this.tableAMStanKoszLink134.ReadIdentity(dataRow);
						this.tableAMStanKoszLink134.ReadRok(dataRow);
						this.tableAMStanKoszLink134.ReadSyZak(dataRow);
						this.tableAMStanKoszLink134.ReadSyStan(dataRow);
						this.tableAMStanKoszLink134.ReadNaStan(dataRow);
					}
					else
					{
						// A miss clears all three keys and NaStan, so the record keeps nothing
						// from an earlier document.
						this.tableAMStanKoszLink134.ResetIdentity();
						this.tableAMStanKoszLink134.Rok = 0;
						this.tableAMStanKoszLink134.SyZak = 0;
						this.tableAMStanKoszLink134.SyStan = 0;
						this.tableAMStanKoszLink134.NaStan = "";
					}
				}
			
				if (this.DataSource141tableAMSMOd != null)
				{
					// With SyZak 3, SyStan 12 and SyMod 4 this block sends six parameters, each
					// pair holding one value. Only a row stored under all three, plus the parent's
					// year, can match.
					this.DataSource141tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink141.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource141tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink141.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource141tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink141.PrepareSyZak(tableAMDokOper.SyZak));
					this.DataSource141tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink141.PrepareSyZak(tableAMDokOper.SyZak));
					this.DataSource141tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink141.PrepareSyStan(tableAMDokOper.SyStan));
					this.DataSource141tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink141.PrepareSyStan(tableAMDokOper.SyStan));
					// The master field is spelled SyMod, while this record's parameters, Prepare
					// method and field use SyMOd.
					this.DataSource141tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink141.PrepareSyMOd(tableAMDokOper.SyMod));
					this.DataSource141tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink141.PrepareSyMOd(tableAMDokOper.SyMod));
					this.DataSource141tableAMSMOd.ReinitSource();
				}
			
				if (this.DataSource141tableAMSMOd != null)
				{
					if (this.DataSource141tableAMSMOd.HasRow(0))
					{
						// NaMOd is the only non-key column read at this level.
						DataRowView dataRow = this.DataSource141tableAMSMOd.ReadRow(0);
						this.tableAMSMOdLink141.ReadIdentity(dataRow);
						this.tableAMSMOdLink141.ReadRok(dataRow);
						this.tableAMSMOdLink141.ReadSyZak(dataRow);
						this.tableAMSMOdLink141.ReadSyStan(dataRow);
						this.tableAMSMOdLink141.ReadSyMOd(dataRow);
						this.tableAMSMOdLink141.ReadNaMOd(dataRow);
					}
					else
					{
						// The identity and all four fields are reset together on a miss.
						this.tableAMSMOdLink141.ResetIdentity();
						this.tableAMSMOdLink141.Rok = 0;
						this.tableAMSMOdLink141.SyZak = 0;
						this.tableAMSMOdLink141.SyStan = 0;
						this.tableAMSMOdLink141.SyMOd = 0;
						this.tableAMSMOdLink141.NaMOd = "";
					}
				}
			
				// This second set of lookups uses the same tables as tableAMSZaklLink128,
				// tableAMStanKoszLink134 and tableAMSMOdLink141. Its keys are PartSyZak,
				// PartSyStan and PartSyMod instead of SyZak, SyStan and SyMod, so the form carries
				// both sets of names side by side. Swapping a Part key for its plain counterpart
				// makes both sets show the same record.
				if (this.DataSource149tableAMSZakl != null)
				{
					this.DataSource149tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink149.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource149tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink149.PrepareRok(parent.PAR_Rok_S.Rok));
					// For a document with SyZak 3 and PartSyZak 5, tableAMSZaklLink128 holds
					// department 3 and this record department 5, each filled from its own data
					// source.
					this.DataSource149tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink149.PrepareSyZak(tableAMDokOper.PartSyZak));
					this.DataSource149tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink149.PrepareSyZak(tableAMDokOper.PartSyZak));
					this.DataSource149tableAMSZakl.ReinitSource();
				}
			
				if (this.DataSource149tableAMSZakl != null)
				{
					if (this.DataSource149tableAMSZakl.HasRow(0))
					{
						DataRowView dataRow = this.DataSource149tableAMSZakl.ReadRow(0);
						this.tableAMSZaklLink149.ReadIdentity(dataRow);
						this.tableAMSZaklLink149.ReadRok(dataRow);
						this.tableAMSZaklLink149.ReadSyZak(dataRow);
						this.tableAMSZaklLink149.ReadNaZak(dataRow);
					}
					else
					{
						// The defaults mirror the tableAMSZaklLink128 miss branch field for field.
						this.tableAMSZaklLink149.ResetIdentity();
						this.tableAMSZaklLink149.Rok = 0;
						this.tableAMSZaklLink149.SyZak = 0;
						this.tableAMSZaklLink149.NaZak = "";
					}
				}
			
				if (this.DataSource155tableAMStanKosz != null)
				{
					this.DataSource155tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink155.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource155tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink155.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource155tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink155.PrepareSyZak(tableAMDokOper.PartSyZak));
					this.DataSource155tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink155.PrepareSyZak(tableAMDokOper.PartSyZak));
					// PartSyStan pairs with PartSyZak. Mixing a Part key with a plain key would
					// ask for a combination the document does not hold.
					this.DataSource155tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink155.PrepareSyStan(tableAMDokOper.PartSyStan));
					this.DataSource155tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink155.PrepareSyStan(tableAMDokOper.PartSyStan));
					this.DataSource155tableAMStanKosz.ReinitSource();
				}
			
				if (this.DataSource155tableAMStanKosz != null)
				{
					if (this.DataSource155tableAMStanKosz.HasRow(0))
					{
						DataRowView dataRow = this.DataSource155tableAMStanKosz.ReadRow(0);
						this.tableAMStanKoszLink155.ReadIdentity(dataRow);
						this.tableAMStanKoszLink155.ReadRok(dataRow);
						this.tableAMStanKoszLink155.ReadSyZak(dataRow);
						this.tableAMStanKoszLink155.ReadSyStan(dataRow);
						this.tableAMStanKoszLink155.ReadNaStan(dataRow);
					}
					else
					{
						this.tableAMStanKoszLink155.ResetIdentity();
						this.tableAMStanKoszLink155.Rok = 0;
						this.tableAMStanKoszLink155.SyZak = 0;
						this.tableAMStanKoszLink155.SyStan = 0;
						this.tableAMStanKoszLink155.NaStan = "";
					}
				}
			
				if (this.DataSource162tableAMSMOd != null)
				{
					this.DataSource162tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink162.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource162tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink162.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource162tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink162.PrepareSyZak(tableAMDokOper.PartSyZak));
					this.DataSource162tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink162.PrepareSyZak(tableAMDokOper.PartSyZak));
					this.DataSource162tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink162.PrepareSyStan(tableAMDokOper.PartSyStan));
					this.DataSource162tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink162.PrepareSyStan(tableAMDokOper.PartSyStan));
					// PartSyMod fills the SyMOd pair and completes the third level of the second
					// chain.
					this.DataSource162tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink162.PrepareSyMOd(tableAMDokOper.PartSyMod));
					this.DataSource162tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink162.PrepareSyMOd(tableAMDokOper.PartSyMod));
					this.DataSource162tableAMSMOd.ReinitSource();
				}
			
				if (this.DataSource162tableAMSMOd != null)
				{
					if (this.DataSource162tableAMSMOd.HasRow(0))
					{
						DataRowView dataRow = this.DataSource162tableAMSMOd.ReadRow(0);
						this.tableAMSMOdLink162.ReadIdentity(dataRow);
						this.tableAMSMOdLink162.ReadRok(dataRow);
						this.tableAMSMOdLink162.ReadSyZak(dataRow);
						this.tableAMSMOdLink162.ReadSyStan(dataRow);
						this.tableAMSMOdLink162.ReadSyMOd(dataRow);
						this.tableAMSMOdLink162.ReadNaMOd(dataRow);
					}
					else
					{
						// A miss resets all four fields of the second chain's third level.
						this.tableAMSMOdLink162.ResetIdentity();
						this.tableAMSMOdLink162.Rok = 0;
						this.tableAMSMOdLink162.SyZak = 0;
						this.tableAMSMOdLink162.SyStan = 0;
						this.tableAMSMOdLink162.SyMOd = 0;
						this.tableAMSMOdLink162.NaMOd = "";
					}
				}
			
				// Unlike the other lookups, the document-info record is keyed only on parent
				// parameters: the year PAR_Rok_S.Rok, PAR_GrNum.SY_dokumentu_Z and
				// PAR_NrDok.NR_dokumentu. Nothing read from the row goes into it, so it finds the
				// same record for every RowNumber and in both modes.
				if (this.DataSource173tableINFODOK != null)
				{
					this.DataSource173tableINFODOK.AddQuery("RokSMin", tableINFODOKLink173.PrepareRokS(parent.PAR_Rok_S.Rok));
					this.DataSource173tableINFODOK.AddQuery("RokSMax", tableINFODOKLink173.PrepareRokS(parent.PAR_Rok_S.Rok));
					// PAR_GrNum.SY_dokumentu_Z fills the GrpNum key and PAR_NrDok.NR_dokumentu
					// fills the NrDokumentu key. The master's own GrpNum and NR_dokumentu, read
					// earlier, are not used here.
					this.DataSource173tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink173.PrepareGrpNum(parent.PAR_GrNum.SY_dokumentu_Z));
					this.DataSource173tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink173.PrepareGrpNum(parent.PAR_GrNum.SY_dokumentu_Z));
					this.DataSource173tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink173.PrepareNrDokumentu(parent.PAR_NrDok.NR_dokumentu));
					this.DataSource173tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink173.PrepareNrDokumentu(parent.PAR_NrDok.NR_dokumentu));
					this.DataSource173tableINFODOK.ReinitSource();
				}
			
				if (this.DataSource173tableINFODOK != null)
				{
					if (this.DataSource173tableINFODOK.HasRow(0))
					{
						DataRowView dataRow = this.DataSource173tableINFODOK.ReadRow(0);
						// The info record repeats many master columns, such as KRST, NrInw, the
						// rates and the flags. They are read into tableINFODOKLink173 and leave
						// the master's values untouched.
						this.tableINFODOKLink173.ReadIdentity(dataRow);
						this.tableINFODOKLink173.ReadRokS(dataRow);
						this.tableINFODOKLink173.ReadGrpNum(dataRow);
						this.tableINFODOKLink173.ReadNrDokumentu(dataRow);
						this.tableINFODOKLink173.ReadKRST(dataRow);
						this.tableINFODOKLink173.ReadDSP(dataRow);
						this.tableINFODOKLink173.ReadNrInw(dataRow);
						this.tableINFODOKLink173.ReadLiczUmAm(dataRow);
						this.tableINFODOKLink173.ReadRachBilPod(dataRow);
						this.tableINFODOKLink173.ReadWspSkupNkup(dataRow);
						this.tableINFODOKLink173.ReadMetodaBil(dataRow);
						this.tableINFODOKLink173.ReadMetodaPod(dataRow);
						this.tableINFODOKLink173.ReadStopaUstBil(dataRow);
						this.tableINFODOKLink173.ReadStopaUstPod(dataRow);
						this.tableINFODOKLink173.ReadStopaBil(dataRow);
						this.tableINFODOKLink173.ReadStopaPod(dataRow);
						this.tableINFODOKLink173.ReadWspPodwBil(dataRow);
						this.tableINFODOKLink173.ReadWspPodwPod(dataRow);
						this.tableINFODOKLink173.ReadOdpisBil(dataRow);
						this.tableINFODOKLink173.ReadOdpisPod(dataRow);
						this.tableINFODOKLink173.ReadSezon(dataRow);
						this.tableINFODOKLink173.ReadMiesSezon(dataRow);
						this.tableINFODOKLink173.ReadBlokadaBil(dataRow);
						this.tableINFODOKLink173.ReadBlokadaPod(dataRow);
						this.tableINFODOKLink173.ReadOdpisBmcBil(dataRow);
						this.tableINFODOKLink173.ReadOdpisBpcPod(dataRow);
						this.tableINFODOKLink173.ReadAmBilKor(dataRow);
						this.tableINFODOKLink173.ReadAmPodKor(dataRow);
						// Rok, Mies and SyDok are read last; on a miss they are cleared through
						// their inner Rok, Miesiac and SY_dokumentu_Z members.
						this.tableINFODOKLink173.ReadRok(dataRow);
						this.tableINFODOKLink173.ReadMies(dataRow);
						this.tableINFODOKLink173.ReadSyDok(dataRow);
					}
					else
					{
						// This record mixes plain fields with wrapper fields. RokS, NrDokumentu,
						// Rok, Mies and SyDok get their defaults through inner members, and the
						// yes/no flags through Tak_Nie_P.
						this.tableINFODOKLink173.ResetIdentity();
						this.tableINFODOKLink173.RokS.Rok = 0;
						this.tableINFODOKLink173.GrpNum = "";
						this.tableINFODOKLink173.NrDokumentu.NR_dokumentu = 0;
						this.tableINFODOKLink173.KRST = 0;
						this.tableINFODOKLink173.DSP = "";
						this.tableINFODOKLink173.NrInw = "";
						this.tableINFODOKLink173.LiczUmAm = "";
						this.tableINFODOKLink173.RachBilPod = "";
						// Decimal columns reset to 0.00M and text columns to empty strings, as in
						// the other records.
						this.tableINFODOKLink173.WspSkupNkup = 0.00M;
						this.tableINFODOKLink173.MetodaBil = "";
						this.tableINFODOKLink173.MetodaPod = "";
						// The flag wrappers go to false, the same value that create mode gives the
						// master's plain flags.
						this.tableINFODOKLink173.StopaUstBil.Tak_Nie_P = false;
						this.tableINFODOKLink173.StopaUstPod.Tak_Nie_P = false;
						this.tableINFODOKLink173.StopaBil = 0.00M;
						this.tableINFODOKLink173.StopaPod = 0.00M;
						this.tableINFODOKLink173.WspPodwBil = 0.00M;
						this.tableINFODOKLink173.WspPodwPod = 0.00M;
						this.tableINFODOKLink173.OdpisBil = 0.00M;
						this.tableINFODOKLink173.OdpisPod = 0.00M;
						this.tableINFODOKLink173.Sezon.Tak_Nie_P = false;
						this.tableINFODOKLink173.MiesSezon = "";
						this.tableINFODOKLink173.BlokadaBil.Tak_Nie_P = false;
						this.tableINFODOKLink173.BlokadaPod.Tak_Nie_P = false;
						this.tableINFODOKLink173.OdpisBmcBil.Tak_Nie_P = false;
						this.tableINFODOKLink173.OdpisBpcPod.Tak_Nie_P = false;
						this.tableINFODOKLink173.AmBilKor = 0.00M;
						this.tableINFODOKLink173.AmPodKor = 0.00M;
						this.tableINFODOKLink173.Rok.Rok = 0;
						this.tableINFODOKLink173.Mies.Miesiac = 0;
						this.tableINFODOKLink173.SyDok.SY_dokumentu_Z = "";
					}
				}
			
				// The activity-type lookup takes its year from the document's RokS and passes it
				// to PrepareRok. The other dictionary lookups use the parent's PAR_Rok_S.Rok
				// instead.
				if (this.DataSource206tableAMRodzDz != null)
				{
					this.DataSource206tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink206.PrepareRok(tableAMDokOper.RokS));
					this.DataSource206tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink206.PrepareRok(tableAMDokOper.RokS));
					// The master's SyRodzDz fills the SyRoDz parameters, and the row's SyRoDz and
					// NaRoDz are then read back into the record.
					this.DataSource206tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink206.PrepareSyRoDz(tableAMDokOper.SyRodzDz));
					this.DataSource206tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink206.PrepareSyRoDz(tableAMDokOper.SyRodzDz));
					this.DataSource206tableAMRodzDz.ReinitSource();
				}
			
				if (this.DataSource206tableAMRodzDz != null)
				{
					if (this.DataSource206tableAMRodzDz.HasRow(0))
					{
						DataRowView dataRow = this.DataSource206tableAMRodzDz.ReadRow(0);
						this.tableAMRodzDzLink206.ReadIdentity(dataRow);
						this.tableAMRodzDzLink206.ReadRok(dataRow);
						this.tableAMRodzDzLink206.ReadSyRoDz(dataRow);
						this.tableAMRodzDzLink206.ReadNaRoDz(dataRow);
					}
					else
					{
						// A miss leaves NaRoDz empty along with the two keys.
						this.tableAMRodzDzLink206.ResetIdentity();
						this.tableAMRodzDzLink206.Rok = 0;
						this.tableAMRodzDzLink206.SyRoDz = "";
						this.tableAMRodzDzLink206.NaRoDz = "";
					}
				}
			}
			else
			{
				// In create mode every record loses its identity, and the document fields start at
				// zeros, empty strings, false and Dates.InitialDate before the lookups run.
				// RowNumber is not used in this branch, and the master data source is neither
				// checked nor read.
				this.tableAMDokOper.ResetIdentity();
				// The same thirteen records as in the other branch, in the same order. Only the
				// master's fields are set here; the linked records get theirs from the lookups
				// below.
				this.tableAMNKaSTraLink66.ResetIdentity();
				this.tableKaOpisLink87.ResetIdentity();
				this.tableAMSlDokLink102.ResetIdentity();
				this.viewMagicAdmParamLink109.ResetIdentity();
				this.tableAMSlDostLink118.ResetIdentity();
				this.tableAMSZaklLink128.ResetIdentity();
				this.tableAMStanKoszLink134.ResetIdentity();
				this.tableAMSMOdLink141.ResetIdentity();
				this.tableAMSZaklLink149.ResetIdentity();
				this.tableAMStanKoszLink155.ResetIdentity();
				this.tableAMSMOdLink162.ResetIdentity();
				this.tableINFODOKLink173.ResetIdentity();
				this.tableAMRodzDzLink206.ResetIdentity();
				// Every master column is reset in the order the other branch reads them, so no
				// value from a previously loaded row can reach the lookup keys below.
				this.tableAMDokOper.RokS = 0;
				this.tableAMDokOper.GrpNum = "";
				this.tableAMDokOper.NR_dokumentu = 0;
				this.tableAMDokOper.SyDok = "";
				this.tableAMDokOper.SyOper = "";
				this.tableAMDokOper.Nazwa = "";
				this.tableAMDokOper.GrDok = "";
				// Rok 0 and Mies 0 are what the asset-register lookup will send as its year and
				// month.
				this.tableAMDokOper.Rok = 0;
				this.tableAMDokOper.Mies = 0;
				// Date fields start at Dates.InitialDate rather than the DateTime default.
				this.tableAMDokOper.DzWyst = Dates.InitialDate;
				this.tableAMDokOper.DzReal = Dates.InitialDate;
				this.tableAMDokOper.NrFabr = "";
				this.tableAMDokOper.RokProd = 0;
				this.tableAMDokOper.MiesProd = 0;
				// KRST 0 and an empty NrInw become the keys of both the asset-register lookup and
				// the description lookup.
				this.tableAMDokOper.KRST = 0;
				this.tableAMDokOper.DSP = "";
				this.tableAMDokOper.NrInw = "";
				this.tableAMDokOper.WPBrutto = 0.00M;
				this.tableAMDokOper.UmNarast = 0.00M;
				this.tableAMDokOper.UmPrzych = 0.00M;
				this.tableAMDokOper.UmRozch = 0.00M;
				this.tableAMDokOper.WarUlepsz = 0.00M;
				// SyDostaw 0 is the supplier key, and SyZak, SyStan and SyMod at 0 are the keys of
				// the first department chain.
				this.tableAMDokOper.SyDostaw = 0;
				this.tableAMDokOper.SyZak = 0;
				this.tableAMDokOper.SyStan = 0;
				this.tableAMDokOper.SyMod = 0;
				this.tableAMDokOper.DzEksl = Dates.InitialDate;
				this.tableAMDokOper.SyRodzWNP = "";
				this.tableAMDokOper.SyGrWNP = "";
				this.tableAMDokOper.SyRoMaj = "";
				this.tableAMDokOper.SyGoWy = "";
				this.tableAMDokOper.SyRodzDz = "";
				this.tableAMDokOper.SyTyp = "";
				this.tableAMDokOper.DotacjaNKUP = 0.00M;
				// The Part keys are zeroed too, so the second department chain asks for the same
				// zero keys as the first.
				this.tableAMDokOper.PartSyZak = 0;
				this.tableAMDokOper.PartSyStan = 0;
				this.tableAMDokOper.PartSyMod = 0;
				this.tableAMDokOper.LiczUmAm = "";
				this.tableAMDokOper.MetodaBil = "";
				this.tableAMDokOper.MetodaPod = "";
				// On tableAMDokOper these flags are plain bools set directly. On
				// tableINFODOKLink173 the same names are wrappers set through Tak_Nie_P.
				this.tableAMDokOper.StopaUstBil = false;
				this.tableAMDokOper.StopaUstPod = false;
				// Rates, multipliers and amounts all restart at 0.00M, the same two-decimal
				// literal used for the linked records' defaults.
				this.tableAMDokOper.StopaBil = 0.00M;
				this.tableAMDokOper.StopaPod = 0.00M;
				this.tableAMDokOper.WspPodwBil = 0.00M;
				this.tableAMDokOper.WspPodwPod = 0.00M;
				this.tableAMDokOper.RachBilPod = "";
				this.tableAMDokOper.WspSkupNkup = 0.00M;
				this.tableAMDokOper.Sezon = false;
				this.tableAMDokOper.MiesSezon = "";
				this.tableAMDokOper.BlokadaBil = false;
				this.tableAMDokOper.BlokadaPod = false;
				this.tableAMDokOper.OdpisBmcBil = false;
				this.tableAMDokOper.OdpisBpcPod = false;
				this.tableAMDokOper.AmBilKor = 0.00M;
				this.tableAMDokOper.AmPodKor = 0.00M;
				// PartKRST and PartNrInw reset to 0 and empty; no lookup in this method uses them.
				this.tableAMDokOper.PartKRST = 0;
				this.tableAMDokOper.PartNrInw = "";
				this.tableAMDokOper.OdpisBil = 0.00M;
				this.tableAMDokOper.OdpisPod = 0.00M;
				// WskWNP is a plain bool and starts at false.
				this.tableAMDokOper.WskWNP = false;
				this.tableAMDokOper.Tresc1 = "";
				this.tableAMDokOper.Tresc2 = "";
				// RokDot and McDot end the reset, matching the last two Read calls of the other
				// branch.
				this.tableAMDokOper.RokDot = 0;
				this.tableAMDokOper.McDot = 0;
				// In create mode the lookups run with the keys cleared just above: Rok 0, Mies 0,
				// KRST 0, NrInw "", SyDok "", SyZak 0 and so on. A lookup finds a row only if one
				// is stored under those empty keys; otherwise it falls through to its defaults.
				// The company-address view and the document-info record take no keys from
				// tableAMDokOper, so they can still load real data here. This block mirrors the
				// lookups in the other branch line for line, and any change to one needs the same
				// change in the other.
				if (this.DataSource66tableAMNKaSTra != null)
				{
					// In this branch the pairs carry Rok 0, Mies 0, KRST 0 and an empty NrInw, so
					// the register lookup matches only an entry stored under those values.
					this.DataSource66tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink66.PrepareRok(tableAMDokOper.Rok));
					this.DataSource66tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink66.PrepareRok(tableAMDokOper.Rok));
					this.DataSource66tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink66.PrepareMiesiac(tableAMDokOper.Mies));
					this.DataSource66tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink66.PrepareMiesiac(tableAMDokOper.Mies));
					this.DataSource66tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink66.PrepareKRST(tableAMDokOper.KRST));
					this.DataSource66tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink66.PrepareKRST(tableAMDokOper.KRST));
					this.DataSource66tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink66.PrepareNrInw(tableAMDokOper.NrInw));
					this.DataSource66tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink66.PrepareNrInw(tableAMDokOper.NrInw));
					// Reloaded even though the keys are blank, so HasRow below reflects the query
					// made in this call.
					this.DataSource66tableAMNKaSTra.ReinitSource();
				}
			
				if (this.DataSource66tableAMNKaSTra != null)
				{
					if (this.DataSource66tableAMNKaSTra.HasRow(0))
					{
						// If an entry does exist under the blank keys, it is loaded into the
						// register record exactly as in the other branch.
						DataRowView dataRow = this.DataSource66tableAMNKaSTra.ReadRow(0);
						this.tableAMNKaSTraLink66.ReadIdentity(dataRow);
						this.tableAMNKaSTraLink66.ReadRok(dataRow);
						this.tableAMNKaSTraLink66.ReadMiesiac(dataRow);
						this.tableAMNKaSTraLink66.ReadKRST(dataRow);
						this.tableAMNKaSTraLink66.ReadNrInw(dataRow);
						this.tableAMNKaSTraLink66.ReadWPBrutto(dataRow);
						this.tableAMNKaSTraLink66.ReadUmNarast(dataRow);
						this.tableAMNKaSTraLink66.ReadWPPrzychRR(dataRow);
						this.tableAMNKaSTraLink66.ReadUmPrzychRR(dataRow);
						this.tableAMNKaSTraLink66.ReadWPRozOgRR(dataRow);
						this.tableAMNKaSTraLink66.ReadUmRozOgRR(dataRow);
						this.tableAMNKaSTraLink66.ReadSyRoMaj(dataRow);
						this.tableAMNKaSTraLink66.ReadSyGrRoMaj(dataRow);
						this.tableAMNKaSTraLink66.ReadSyGoWy(dataRow);
						this.tableAMNKaSTraLink66.ReadSyRodzDz(dataRow);
						this.tableAMNKaSTraLink66.ReadSyTyp(dataRow);
						this.tableAMNKaSTraLink66.ReadSyRodzWNP(dataRow);
						this.tableAMNKaSTraLink66.ReadSyGrWNP(dataRow);
						this.tableAMNKaSTraLink66.ReadDotacNKUPNarast(dataRow);
					}
					else
					{
						// A miss gives the same zeros and empty strings as in the load branch.
						this.tableAMNKaSTraLink66.ResetIdentity();
						this.tableAMNKaSTraLink66.Rok = 0;
						this.tableAMNKaSTraLink66.Miesiac = 0;
						this.tableAMNKaSTraLink66.KRST = 0;
						this.tableAMNKaSTraLink66.NrInw = "";
						this.tableAMNKaSTraLink66.WPBrutto = 0.00M;
						this.tableAMNKaSTraLink66.UmNarast = 0.00M;
						this.tableAMNKaSTraLink66.WPPrzychRR = 0.00M;
						this.tableAMNKaSTraLink66.UmPrzychRR = 0.00M;
						this.tableAMNKaSTraLink66.WPRozOgRR = 0.00M;
						this.tableAMNKaSTraLink66.UmRozOgRR = 0.00M;
						this.tableAMNKaSTraLink66.SyRoMaj = "";
						this.tableAMNKaSTraLink66.SyGrRoMaj = "";
						this.tableAMNKaSTraLink66.SyGoWy = "";
						this.tableAMNKaSTraLink66.SyRodzDz = "";
						this.tableAMNKaSTraLink66.SyTyp = "";
						this.tableAMNKaSTraLink66.SyRodzWNP = "";
						this.tableAMNKaSTraLink66.SyGrWNP = "";
						this.tableAMNKaSTraLink66.DotacNKUPNarast = 0.00M;
					}
				}
			
				if (this.DataSource87tableKaOpis != null)
				{
					// RokS still comes from the parent, so only KRST and NrInw are blank in this
					// description lookup.
					this.DataSource87tableKaOpis.AddQuery("RokSMin", tableKaOpisLink87.PrepareRokS(parent.PAR_Rok_S.Rok));
					this.DataSource87tableKaOpis.AddQuery("RokSMax", tableKaOpisLink87.PrepareRokS(parent.PAR_Rok_S.Rok));
					this.DataSource87tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink87.PrepareKRST(tableAMDokOper.KRST));
					this.DataSource87tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink87.PrepareKRST(tableAMDokOper.KRST));
					this.DataSource87tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink87.PrepareNrInw(tableAMDokOper.NrInw));
					this.DataSource87tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink87.PrepareNrInw(tableAMDokOper.NrInw));
					this.DataSource87tableKaOpis.ReinitSource();
				}
			
				if (this.DataSource87tableKaOpis != null)
				{
					if (this.DataSource87tableKaOpis.HasRow(0))
					{
						DataRowView dataRow = this.DataSource87tableKaOpis.ReadRow(0);
						this.tableKaOpisLink87.ReadIdentity(dataRow);
						this.tableKaOpisLink87.ReadRokS(dataRow);
						this.tableKaOpisLink87.ReadKRST(dataRow);
						this.tableKaOpisLink87.ReadNrInw(dataRow);
						this.tableKaOpisLink87.ReadOpis1(dataRow);
						this.tableKaOpisLink87.ReadOpis2(dataRow);
						this.tableKaOpisLink87.ReadOpis3(dataRow);
						this.tableKaOpisLink87.ReadWymiar(dataRow);
						this.tableKaOpisLink87.ReadKonstrukcja(dataRow);
						this.tableKaOpisLink87.ReadWyposaz1(dataRow);
						this.tableKaOpisLink87.ReadWyposaz2(dataRow);
						this.tableKaOpisLink87.ReadPow(dataRow);
						this.tableKaOpisLink87.ReadKub(dataRow);
					}
					else
					{
						// These are the same wrapper resets as in the load branch, and a change to
						// either list needs the same change in the other.
						this.tableKaOpisLink87.ResetIdentity();
						this.tableKaOpisLink87.RokS.Rok = 0;
						this.tableKaOpisLink87.KRST.KRST = 0;
						this.tableKaOpisLink87.NrInw.S_Indeks = "";
						this.tableKaOpisLink87.Opis1.S_Opis = "";
						this.tableKaOpisLink87.Opis2.S_Opis = "";
						this.tableKaOpisLink87.Opis3.S_Opis = "";
						this.tableKaOpisLink87.Wymiar.S_Opis = "";
						this.tableKaOpisLink87.Konstrukcja.S_Opis = "";
						this.tableKaOpisLink87.Wyposaz1.S_Opis = "";
						this.tableKaOpisLink87.Wyposaz2.S_Opis = "";
						this.tableKaOpisLink87.Pow = 0.00M;
						this.tableKaOpisLink87.Kub = 0.00M;
					}
				}
			
				if (this.DataSource102tableAMSlDok != null)
				{
					// The document-type lookup asks for an empty SyDok under the parent's year.
					this.DataSource102tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink102.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource102tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink102.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource102tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink102.PrepareSyDok(tableAMDokOper.SyDok));
					this.DataSource102tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink102.PrepareSyDok(tableAMDokOper.SyDok));
					this.DataSource102tableAMSlDok.ReinitSource();
				}
			
				if (this.DataSource102tableAMSlDok != null)
				{
					if (this.DataSource102tableAMSlDok.HasRow(0))
					{
						DataRowView dataRow = this.DataSource102tableAMSlDok.ReadRow(0);
						this.tableAMSlDokLink102.ReadIdentity(dataRow);
						this.tableAMSlDokLink102.ReadRok(dataRow);
						this.tableAMSlDokLink102.ReadSyDok(dataRow);
						this.tableAMSlDokLink102.ReadRoOper(dataRow);
						this.tableAMSlDokLink102.ReadNaDok(dataRow);
					}
					else
					{
						this.tableAMSlDokLink102.ResetIdentity();
						this.tableAMSlDokLink102.Rok = 0;
						this.tableAMSlDokLink102.SyDok = "";
						this.tableAMSlDokLink102.RoOper = "";
						this.tableAMSlDokLink102.NaDok = "";
					}
				}
			
				if (this.DataSource109viewMagicAdmParam != null)
				{
					// No keys are set, so the company lines load the same way for a new document
					// as for an existing one.
					this.DataSource109viewMagicAdmParam.ReinitSource();
				}
			
				if (this.DataSource109viewMagicAdmParam != null)
				{
					if (this.DataSource109viewMagicAdmParam.HasRow(0))
					{
						DataRowView dataRow = this.DataSource109viewMagicAdmParam.ReadRow(0);
						this.viewMagicAdmParamLink109.ReadIdentity(dataRow);
						this.viewMagicAdmParamLink109.ReadFirma1(dataRow);
						this.viewMagicAdmParamLink109.ReadFirma2(dataRow);
						this.viewMagicAdmParamLink109.ReadFirma3(dataRow);
						this.viewMagicAdmParamLink109.ReadMiasto(dataRow);
						this.viewMagicAdmParamLink109.ReadPoczta(dataRow);
						this.viewMagicAdmParamLink109.ReadUlica(dataRow);
					}
					else
					{
						this.viewMagicAdmParamLink109.ResetIdentity();
						this.viewMagicAdmParamLink109.Firma1 = "";
						this.viewMagicAdmParamLink109.Firma2 = "";
						this.viewMagicAdmParamLink109.Firma3 = "";
						this.viewMagicAdmParamLink109.Miasto = "";
						this.viewMagicAdmParamLink109.Poczta = "";
						this.viewMagicAdmParamLink109.Ulica = "";
					}
				}
			
				if (this.DataSource118tableAMSlDost != null)
				{
					this.DataSource118tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink118.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource118tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink118.PrepareRok(parent.PAR_Rok_S.Rok));
					// The supplier key is 0 here, so only a supplier stored under 0 can match.
					this.DataSource118tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink118.PrepareDostawca(tableAMDokOper.SyDostaw));
					this.DataSource118tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink118.PrepareDostawca(tableAMDokOper.SyDostaw));
					this.DataSource118tableAMSlDost.ReinitSource();
				}
			
				if (this.DataSource118tableAMSlDost != null)
				{
					if (this.DataSource118tableAMSlDost.HasRow(0))
					{
						DataRowView dataRow = this.DataSource118tableAMSlDost.ReadRow(0);
						this.tableAMSlDostLink118.ReadIdentity(dataRow);
						this.tableAMSlDostLink118.ReadRok(dataRow);
						this.tableAMSlDostLink118.ReadDostawca(dataRow);
						this.tableAMSlDostLink118.ReadNaDostaw(dataRow);
						this.tableAMSlDostLink118.ReadKodPoczt(dataRow);
						this.tableAMSlDostLink118.ReadMiasto(dataRow);
						this.tableAMSlDostLink118.ReadUlica(dataRow);
						this.tableAMSlDostLink118.ReadPoczta(dataRow);
					}
					else
					{
						this.tableAMSlDostLink118.ResetIdentity();
						this.tableAMSlDostLink118.Rok = 0;
						this.tableAMSlDostLink118.Dostawca = 0;
						this.tableAMSlDostLink118.NaDostaw = "";
						this.tableAMSlDostLink118.KodPoczt = "";
						this.tableAMSlDostLink118.Miasto = "";
						this.tableAMSlDostLink118.Ulica = "";
						this.tableAMSlDostLink118.Poczta = "";
					}
				}
			
				if (this.DataSource128tableAMSZakl != null)
				{
					this.DataSource128tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink128.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource128tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink128.PrepareRok(parent.PAR_Rok_S.Rok));
					// All three levels of the first department chain run with SyZak, SyStan and
					// SyMod at 0.
					this.DataSource128tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink128.PrepareSyZak(tableAMDokOper.SyZak));
					this.DataSource128tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink128.PrepareSyZak(tableAMDokOper.SyZak));
					this.DataSource128tableAMSZakl.ReinitSource();
				}
			
				if (this.DataSource128tableAMSZakl != null)
				{
					if (this.DataSource128tableAMSZakl.HasRow(0))
					{
						DataRowView dataRow = this.DataSource128tableAMSZakl.ReadRow(0);
						this.tableAMSZaklLink128.ReadIdentity(dataRow);
						this.tableAMSZaklLink128.ReadRok(dataRow);
						this.tableAMSZaklLink128.ReadSyZak(dataRow);
						this.tableAMSZaklLink128.ReadNaZak(dataRow);
					}
					else
					{
						this.tableAMSZaklLink128.ResetIdentity();
						this.tableAMSZaklLink128.Rok = 0;
						this.tableAMSZaklLink128.SyZak = 0;
						this.tableAMSZaklLink128.NaZak = "";
					}
				}
			
				if (this.DataSource134tableAMStanKosz != null)
				{
					this.DataSource134tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink134.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource134tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink134.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource134tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink134.PrepareSyZak(tableAMDokOper.SyZak));
					this.DataSource134tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink134.PrepareSyZak(tableAMDokOper.SyZak));
					// SyStan 0 under SyZak 0 is the only combination this block can find.
					this.DataSource134tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink134.PrepareSyStan(tableAMDokOper.SyStan));
					this.DataSource134tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink134.PrepareSyStan(tableAMDokOper.SyStan));
					this.DataSource134tableAMStanKosz.ReinitSource();
				}
			
				if (this.DataSource134tableAMStanKosz != null)
				{
					if (this.DataSource134tableAMStanKosz.HasRow(0))
					{
						DataRowView dataRow = this.DataSource134tableAMStanKosz.ReadRow(0);
						this.tableAMStanKoszLink134.ReadIdentity(dataRow);
						this.tableAMStanKoszLink134.ReadRok(dataRow);
						this.tableAMStanKoszLink134.ReadSyZak(dataRow);
						this.tableAMStanKoszLink134.ReadSyStan(dataRow);
						this.tableAMStanKoszLink134.ReadNaStan(dataRow);
					}
					else
					{
						this.tableAMStanKoszLink134.ResetIdentity();
						this.tableAMStanKoszLink134.Rok = 0;
						this.tableAMStanKoszLink134.SyZak = 0;
						this.tableAMStanKoszLink134.SyStan = 0;
						this.tableAMStanKoszLink134.NaStan = "";
					}
				}
			
				if (this.DataSource141tableAMSMOd != null)
				{
					this.DataSource141tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink141.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource141tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink141.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource141tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink141.PrepareSyZak(tableAMDokOper.SyZak));
					this.DataSource141tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink141.PrepareSyZak(tableAMDokOper.SyZak));
					this.DataSource141tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink141.PrepareSyStan(tableAMDokOper.SyStan));
					this.DataSource141tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink141.PrepareSyStan(tableAMDokOper.SyStan));
					// Six parameters again, each one carrying 0 from the cleared master fields.
					this.DataSource141tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink141.PrepareSyMOd(tableAMDokOper.SyMod));
					this.DataSource141tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink141.PrepareSyMOd(tableAMDokOper.SyMod));
					this.DataSource141tableAMSMOd.ReinitSource();
				}
			
				if (this.DataSource141tableAMSMOd != null)
				{
					if (this.DataSource141tableAMSMOd.HasRow(0))
					{
						DataRowView dataRow = this.DataSource141tableAMSMOd.ReadRow(0);
						this.tableAMSMOdLink141.ReadIdentity(dataRow);
						this.tableAMSMOdLink141.ReadRok(dataRow);
						this.tableAMSMOdLink141.ReadSyZak(dataRow);
						this.tableAMSMOdLink141.ReadSyStan(dataRow);
						this.tableAMSMOdLink141.ReadSyMOd(dataRow);
						this.tableAMSMOdLink141.ReadNaMOd(dataRow);
					}
					else
					{
						this.tableAMSMOdLink141.ResetIdentity();
						this.tableAMSMOdLink141.Rok = 0;
						this.tableAMSMOdLink141.SyZak = 0;
						this.tableAMSMOdLink141.SyStan = 0;
						this.tableAMSMOdLink141.SyMOd = 0;
						this.tableAMSMOdLink141.NaMOd = "";
					}
				}
			
				// The Part keys here come from the values just cleared, so in create mode
				// PartSyZak, PartSyStan and PartSyMod are all 0.
				if (this.DataSource149tableAMSZakl != null)
				{
					this.DataSource149tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink149.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource149tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink149.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource149tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink149.PrepareSyZak(tableAMDokOper.PartSyZak));
					this.DataSource149tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink149.PrepareSyZak(tableAMDokOper.PartSyZak));
					this.DataSource149tableAMSZakl.ReinitSource();
				}
			
				if (this.DataSource149tableAMSZakl != null)
				{
					if (this.DataSource149tableAMSZakl.HasRow(0))
					{
						// A department stored under 0 would load here just as it does into
						// tableAMSZaklLink128, because both chains now send the same keys.
						DataRowView dataRow = this.DataSource149tableAMSZakl.ReadRow(0);
						this.tableAMSZaklLink149.ReadIdentity(dataRow);
						this.tableAMSZaklLink149.ReadRok(dataRow);
						this.tableAMSZaklLink149.ReadSyZak(dataRow);
						this.tableAMSZaklLink149.ReadNaZak(dataRow);
					}
					else
					{
						this.tableAMSZaklLink149.ResetIdentity();
						this.tableAMSZaklLink149.Rok = 0;
						this.tableAMSZaklLink149.SyZak = 0;
						this.tableAMSZaklLink149.NaZak = "";
					}
				}
			
				if (this.DataSource155tableAMStanKosz != null)
				{
					this.DataSource155tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink155.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource155tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink155.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource155tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink155.PrepareSyZak(tableAMDokOper.PartSyZak));
					this.DataSource155tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink155.PrepareSyZak(tableAMDokOper.PartSyZak));
					// PartSyStan 0 joins PartSyZak 0, the same pair of values the first chain sent
					// as SyZak and SyStan.
					this.DataSource155tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink155.PrepareSyStan(tableAMDokOper.PartSyStan));
					this.DataSource155tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink155.PrepareSyStan(tableAMDokOper.PartSyStan));
					this.DataSource155tableAMStanKosz.ReinitSource();
				}
			
				if (this.DataSource155tableAMStanKosz != null)
				{
					if (this.DataSource155tableAMStanKosz.HasRow(0))
					{
						DataRowView dataRow = this.DataSource155tableAMStanKosz.ReadRow(0);
						this.tableAMStanKoszLink155.ReadIdentity(dataRow);
						this.tableAMStanKoszLink155.ReadRok(dataRow);
						this.tableAMStanKoszLink155.ReadSyZak(dataRow);
						this.tableAMStanKoszLink155.ReadSyStan(dataRow);
						this.tableAMStanKoszLink155.ReadNaStan(dataRow);
					}
					else
					{
						this.tableAMStanKoszLink155.ResetIdentity();
						this.tableAMStanKoszLink155.Rok = 0;
						this.tableAMStanKoszLink155.SyZak = 0;
						this.tableAMStanKoszLink155.SyStan = 0;
						this.tableAMStanKoszLink155.NaStan = "";
					}
				}
			
				if (this.DataSource162tableAMSMOd != null)
				{
					this.DataSource162tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink162.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource162tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink162.PrepareRok(parent.PAR_Rok_S.Rok));
					this.DataSource162tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink162.PrepareSyZak(tableAMDokOper.PartSyZak));
					this.DataSource162tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink162.PrepareSyZak(tableAMDokOper.PartSyZak));
					this.DataSource162tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink162.PrepareSyStan(tableAMDokOper.PartSyStan));
					this.DataSource162tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink162.PrepareSyStan(tableAMDokOper.PartSyStan));
					// PartSyMod 0 completes the six parameters, equal in value to those of the
					// first chain's third level.
					this.DataSource162tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink162.PrepareSyMOd(tableAMDokOper.PartSyMod));
					this.DataSource162tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink162.PrepareSyMOd(tableAMDokOper.PartSyMod));
					this.DataSource162tableAMSMOd.ReinitSource();
				}
			
				if (this.DataSource162tableAMSMOd != null)
				{
					if (this.DataSource162tableAMSMOd.HasRow(0))
					{
						DataRowView dataRow = this.DataSource162tableAMSMOd.ReadRow(0);
						this.tableAMSMOdLink162.ReadIdentity(dataRow);
						this.tableAMSMOdLink162.ReadRok(dataRow);
						this.tableAMSMOdLink162.ReadSyZak(dataRow);
						this.tableAMSMOdLink162.ReadSyStan(dataRow);
						this.tableAMSMOdLink162.ReadSyMOd(dataRow);
						this.tableAMSMOdLink162.ReadNaMOd(dataRow);
					}
					else
					{
						this.tableAMSMOdLink162.ResetIdentity();
						this.tableAMSMOdLink162.Rok = 0;
						this.tableAMSMOdLink162.SyZak = 0;
						this.tableAMSMOdLink162.SyStan = 0;
						this.tableAMSMOdLink162.SyMOd = 0;
						this.tableAMSMOdLink162.NaMOd = "";
					}
				}
			
				// The keys are the same parent parameters as in the other branch, so create mode
				// loads the same document-info record as a normal load.
				if (this.DataSource173tableINFODOK != null)
				{
					this.DataSource173tableINFODOK.AddQuery("RokSMin", tableINFODOKLink173.PrepareRokS(parent.PAR_Rok_S.Rok));
					this.DataSource173tableINFODOK.AddQuery("RokSMax", tableINFODOKLink173.PrepareRokS(parent.PAR_Rok_S.Rok));
					this.DataSource173tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink173.PrepareGrpNum(parent.PAR_GrNum.SY_dokumentu_Z));
					this.DataSource173tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink173.PrepareGrpNum(parent.PAR_GrNum.SY_dokumentu_Z));
					this.DataSource173tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink173.PrepareNrDokumentu(parent.PAR_NrDok.NR_dokumentu));
					this.DataSource173tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink173.PrepareNrDokumentu(parent.PAR_NrDok.NR_dokumentu));
					this.DataSource173tableINFODOK.ReinitSource();
				}
			
				if (this.DataSource173tableINFODOK != null)
				{
					if (this.DataSource173tableINFODOK.HasRow(0))
					{
						// When the parent's document has an info row, it is loaded here even
						// though the master record was just blanked.
						DataRowView dataRow = this.DataSource173tableINFODOK.ReadRow(0);
						this.tableINFODOKLink173.ReadIdentity(dataRow);
						this.tableINFODOKLink173.ReadRokS(dataRow);
						this.tableINFODOKLink173.ReadGrpNum(dataRow);
						this.tableINFODOKLink173.ReadNrDokumentu(dataRow);
						this.tableINFODOKLink173.ReadKRST(dataRow);
						this.tableINFODOKLink173.ReadDSP(dataRow);
						this.tableINFODOKLink173.ReadNrInw(dataRow);
						this.tableINFODOKLink173.ReadLiczUmAm(dataRow);
						this.tableINFODOKLink173.ReadRachBilPod(dataRow);
						this.tableINFODOKLink173.ReadWspSkupNkup(dataRow);
						this.tableINFODOKLink173.ReadMetodaBil(dataRow);
						this.tableINFODOKLink173.ReadMetodaPod(dataRow);
						this.tableINFODOKLink173.ReadStopaUstBil(dataRow);
						this.tableINFODOKLink173.ReadStopaUstPod(dataRow);
						this.tableINFODOKLink173.ReadStopaBil(dataRow);
						this.tableINFODOKLink173.ReadStopaPod(dataRow);
						this.tableINFODOKLink173.ReadWspPodwBil(dataRow);
						this.tableINFODOKLink173.ReadWspPodwPod(dataRow);
						this.tableINFODOKLink173.ReadOdpisBil(dataRow);
						this.tableINFODOKLink173.ReadOdpisPod(dataRow);
						this.tableINFODOKLink173.ReadSezon(dataRow);
						this.tableINFODOKLink173.ReadMiesSezon(dataRow);
						this.tableINFODOKLink173.ReadBlokadaBil(dataRow);
						this.tableINFODOKLink173.ReadBlokadaPod(dataRow);
						this.tableINFODOKLink173.ReadOdpisBmcBil(dataRow);
						this.tableINFODOKLink173.ReadOdpisBpcPod(dataRow);
						this.tableINFODOKLink173.ReadAmBilKor(dataRow);
						this.tableINFODOKLink173.ReadAmPodKor(dataRow);
						this.tableINFODOKLink173.ReadRok(dataRow);
						this.tableINFODOKLink173.ReadMies(dataRow);
						this.tableINFODOKLink173.ReadSyDok(dataRow);
					}
					else
					{
						// These are the same defaults as on a miss in the load branch, including
						// the inner-member resets and the Tak_Nie_P flags.
						this.tableINFODOKLink173.ResetIdentity();
						this.tableINFODOKLink173.RokS.Rok = 0;
						this.tableINFODOKLink173.GrpNum = "";
						this.tableINFODOKLink173.NrDokumentu.NR_dokumentu = 0;
						this.tableINFODOKLink173.KRST = 0;
						this.tableINFODOKLink173.DSP = "";
						this.tableINFODOKLink173.NrInw = "";
						this.tableINFODOKLink173.LiczUmAm = "";
						this.tableINFODOKLink173.RachBilPod = "";
						this.tableINFODOKLink173.WspSkupNkup = 0.00M;
						this.tableINFODOKLink173.MetodaBil = "";
						this.tableINFODOKLink173.MetodaPod = "";
						this.tableINFODOKLink173.StopaUstBil.Tak_Nie_P = false;
						this.tableINFODOKLink173.StopaUstPod.Tak_Nie_P = false;
						this.tableINFODOKLink173.StopaBil = 0.00M;
						this.tableINFODOKLink173.StopaPod = 0.00M;
						this.tableINFODOKLink173.WspPodwBil = 0.00M;
						this.tableINFODOKLink173.WspPodwPod = 0.00M;
						this.tableINFODOKLink173.OdpisBil = 0.00M;
						this.tableINFODOKLink173.OdpisPod = 0.00M;
						this.tableINFODOKLink173.Sezon.Tak_Nie_P = false;
						this.tableINFODOKLink173.MiesSezon = "";
						this.tableINFODOKLink173.BlokadaBil.Tak_Nie_P = false;
						this.tableINFODOKLink173.BlokadaPod.Tak_Nie_P = false;
						this.tableINFODOKLink173.OdpisBmcBil.Tak_Nie_P = false;
						this.tableINFODOKLink173.OdpisBpcPod.Tak_Nie_P = false;
						this.tableINFODOKLink173.AmBilKor = 0.00M;
						this.tableINFODOKLink173.AmPodKor = 0.00M;
						this.tableINFODOKLink173.Rok.Rok = 0;
						this.tableINFODOKLink173.Mies.Miesiac = 0;
						this.tableINFODOKLink173.SyDok.SY_dokumentu_Z = "";
					}
				}
			
				// RokS was set to 0 above, so in create mode this lookup matches year 0 and an
				// empty SyRoDz.
				if (this.DataSource206tableAMRodzDz != null)
				{
					this.DataSource206tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink206.PrepareRok(tableAMDokOper.RokS));
					this.DataSource206tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink206.PrepareRok(tableAMDokOper.RokS));
					this.DataSource206tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink206.PrepareSyRoDz(tableAMDokOper.SyRodzDz));
					this.DataSource206tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink206.PrepareSyRoDz(tableAMDokOper.SyRodzDz));
					// Reloads with year 0 and an empty SyRoDz.
					this.DataSource206tableAMRodzDz.ReinitSource();
				}
			
				if (this.DataSource206tableAMRodzDz != null)
				{
					if (this.DataSource206tableAMRodzDz.HasRow(0))
					{
						// A row stored under year 0 and an empty SyRoDz would fill the record
						// here; otherwise the defaults below apply.
						DataRowView dataRow = this.DataSource206tableAMRodzDz.ReadRow(0);
						this.tableAMRodzDzLink206.ReadIdentity(dataRow);
						this.tableAMRodzDzLink206.ReadRok(dataRow);
						this.tableAMRodzDzLink206.ReadSyRoDz(dataRow);
						this.tableAMRodzDzLink206.ReadNaRoDz(dataRow);
					}
					else
					{
						this.tableAMRodzDzLink206.ResetIdentity();
						this.tableAMRodzDzLink206.Rok = 0;
						this.tableAMRodzDzLink206.SyRoDz = "";
						// This is the last lookup of the create branch, after which control falls
						// through to the shared exit.
						this.tableAMRodzDzLink206.NaRoDz = "";
					}
				}
			}
		
			// Both branches reach this point, and the method returns true whether or not the
			// lookups found rows.
			this.RegisterUpdateHandlers();
			return true;
		}
	}
}
