/*
 * Refreshes the dictionary rows that a record's codes point to, so the edit form can show their
 * names and flags. Each LoadTableRow method fills a data source's Min/Max query parameters from
 * the current year (parent.PAR_Rok_S.Rok) and from codes on tableAMNKaSTra or on another link. It
 * then re-runs the source and copies row 0 into its tableAM…Link object, or resets that object
 * when nothing matches, and sets a matching v_jest_… flag. The Update_ handlers call one loader
 * and then BindControls, so the controls show the newly loaded values. The group loaders (81 and
 * 129) read a code that another loader (69 and 117) fills first.
 */
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	public partial class PlusEdycja : Form
	{
		#region Code events
		/// <summary>
		/// Runs when the record's SyGoWy code changes: reloads the SSGW row for the new code, then
		/// rebinds. The order matters, because BindControls reads what the loader has just written
		/// to tableAMSSGWLink92.
		/// </summary>
		private void Update_SyGoWyTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow92tableAMSSGW();
			BindControls();
		}

		/// <summary>
		/// Reloads the RodzDz row for the new SyRodzDz code before rebinding, so the bound controls
		/// pick up the new NaRoDz or the reset empty value.
		/// </summary>
		private void Update_SyRodzDzTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow104tableAMRodzDz();
			BindControls();
		}

		/// <summary>
		/// Reloads only row 117. The group row keyed by its SyGrWNP is reloaded by
		/// Update_SyGrWNPTableAMRodzWNPLink117.
		/// </summary>
		private void Update_SyRodzWNPTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow117tableAMRodzWNP();
			BindControls();
		}

		/// <summary>
		/// Reacts to a change of SyGrWNP on tableAMRodzWNPLink117 rather than on tableAMNKaSTra,
		/// because loader 129 takes its key from that link.
		/// </summary>
		private void Update_SyGrWNPTableAMRodzWNPLink117(object sender, EventArgs e)
		{
			LoadTableRow129tableAMSGrpWNP();
			BindControls();
		}

		/// <summary>
		/// Reloads the dotation row for the new SyDotacji code, then rebinds.
		/// </summary>
		private void Update_SyDotacjiTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow139tableAMSDotac();
			BindControls();
		}

		/// <summary>
		/// Reloads the type row for the new SyTyp code, then rebinds.
		/// </summary>
		private void Update_SyTypTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow186tableAMSTyp();
			BindControls();
		}
		#endregion

		#region Database access
		/// <summary>
		/// Looks up the row for the current year and tableAMNKaSTra.SyZak, and copies it into
		/// tableAMSZaklLink17. Each key goes through the link's Prepare method, and both ends of
		/// each Min/Max pair get the same value: with SyZak 5, SyZakMin and SyZakMax are both
		/// PrepareSyZak(5). If the source is null, nothing is queried and neither the link nor the
		/// flag changes.
		/// </summary>
		private void LoadTableRow17tableAMSZakl()
		{
			if (this.DataSource17tableAMSZakl != null)
			{
				// The parameters must be added before ReinitSource, which re-runs the source with
				// them.
				this.DataSource17tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink17.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource17tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink17.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource17tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink17.PrepareSyZak(tableAMNKaSTra.SyZak));
				this.DataSource17tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink17.PrepareSyZak(tableAMNKaSTra.SyZak));

				// Without this call the source would still hold the result of the earlier keys,
				// and HasRow(0) would test stale data.
				this.DataSource17tableAMSZakl.ReinitSource();
			}

			// Only the first row is used. Any further rows the query returns are ignored.
			if (this.DataSource17tableAMSZakl != null)
			{
				if (this.DataSource17tableAMSZakl.HasRow(0))
				{
					// The Read calls copy each column from this row view into the matching
					// property of the link object.
					DataRowView readedRow = this.DataSource17tableAMSZakl.ReadRow(0);

					tableAMSZaklLink17.ReadIdentity(readedRow);
					tableAMSZaklLink17.ReadRok(readedRow);
					tableAMSZaklLink17.ReadSyZak(readedRow);
					tableAMSZaklLink17.ReadNaZak(readedRow);

					// Records that a matching row was found; the reset branch below clears it.
					v_jest_Z_A_K_L_A_D = true;
				}
				else
				{
					// With no match, the link is cleared so that no values from an earlier lookup
					// are left. Numeric fields go to 0 and text to an empty string.
					tableAMSZaklLink17.ResetIdentity();
					tableAMSZaklLink17.Rok = 0;
					tableAMSZaklLink17.SyZak = 0;
					tableAMSZaklLink17.NaZak = "";

					v_jest_Z_A_K_L_A_D = false;
				}
			}
		}

		/// <summary>
		/// Same lookup pattern keyed by year, SyZak and SyStan, so a row must match all three keys
		/// to be loaded.
		/// </summary>
		private void LoadTableRow30tableAMStanKosz()
		{
			if (this.DataSource30tableAMStanKosz != null)
			{
				this.DataSource30tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink30.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource30tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink30.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource30tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink30.PrepareSyZak(tableAMNKaSTra.SyZak));
				this.DataSource30tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink30.PrepareSyZak(tableAMNKaSTra.SyZak));
				// The SyStan pair narrows the lookup further than loader 17, which uses only year
				// and SyZak.
				this.DataSource30tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink30.PrepareSyStan(tableAMNKaSTra.SyStan));
				this.DataSource30tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink30.PrepareSyStan(tableAMNKaSTra.SyStan));

				this.DataSource30tableAMStanKosz.ReinitSource();
			}

			if (this.DataSource30tableAMStanKosz != null)
			{
				if (this.DataSource30tableAMStanKosz.HasRow(0))
				{
					DataRowView readedRow = this.DataSource30tableAMStanKosz.ReadRow(0);

					tableAMStanKoszLink30.ReadIdentity(readedRow);
					tableAMStanKoszLink30.ReadRok(readedRow);
					tableAMStanKoszLink30.ReadSyZak(readedRow);
					tableAMStanKoszLink30.ReadSyStan(readedRow);
					tableAMStanKoszLink30.ReadNaStan(readedRow);

					// The flag tells the rest of the form whether the three-key lookup found a
					// row.
					v_jest_S_T_A_N_K_Osz = true;
				}
				else
				{
					tableAMStanKoszLink30.ResetIdentity();
					tableAMStanKoszLink30.Rok = 0;
					tableAMStanKoszLink30.SyZak = 0;
					tableAMStanKoszLink30.SyStan = 0;
					tableAMStanKoszLink30.NaStan = "";

					v_jest_S_T_A_N_K_Osz = false;
				}
			}
		}

		/// <summary>
		/// Four-key lookup: year, SyZak and SyStan, plus the record's SyMod, which is passed
		/// through PrepareSyMOd.
		/// </summary>
		private void LoadTableRow43tableAMSMOd()
		{
			if (this.DataSource43tableAMSMOd != null)
			{
				this.DataSource43tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink43.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource43tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink43.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource43tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink43.PrepareSyZak(tableAMNKaSTra.SyZak));
				this.DataSource43tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink43.PrepareSyZak(tableAMNKaSTra.SyZak));
				this.DataSource43tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink43.PrepareSyStan(tableAMNKaSTra.SyStan));
				this.DataSource43tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink43.PrepareSyStan(tableAMNKaSTra.SyStan));
				// The record's property is SyMod while the link's is SyMOd. The value is carried
				// across under the link's name.
				this.DataSource43tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink43.PrepareSyMOd(tableAMNKaSTra.SyMod));
				this.DataSource43tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink43.PrepareSyMOd(tableAMNKaSTra.SyMod));

				this.DataSource43tableAMSMOd.ReinitSource();
			}

			if (this.DataSource43tableAMSMOd != null)
			{
				if (this.DataSource43tableAMSMOd.HasRow(0))
				{
					DataRowView readedRow = this.DataSource43tableAMSMOd.ReadRow(0);

					tableAMSMOdLink43.ReadIdentity(readedRow);
					tableAMSMOdLink43.ReadRok(readedRow);
					tableAMSMOdLink43.ReadSyZak(readedRow);
					tableAMSMOdLink43.ReadSyStan(readedRow);
					tableAMSMOdLink43.ReadSyMOd(readedRow);
					tableAMSMOdLink43.ReadNaMOd(readedRow);

					// Set only when row 0 exists; otherwise the link fields below are zeroed.
					v_jest_M_A_T_O_D_P = true;
				}
				else
				{
					tableAMSMOdLink43.ResetIdentity();
					tableAMSMOdLink43.Rok = 0;
					tableAMSMOdLink43.SyZak = 0;
					tableAMSMOdLink43.SyStan = 0;
					tableAMSMOdLink43.SyMOd = 0;
					tableAMSMOdLink43.NaMOd = "";

					v_jest_M_A_T_O_D_P = false;
				}
			}
		}

		/// <summary>
		/// Looks up the supplier row. The record's SyDost code is sent as the Dostawca parameters,
		/// so the key changes name between the two tables.
		/// </summary>
		private void LoadTableRow57tableAMSlDost()
		{
			if (this.DataSource57tableAMSlDost != null)
			{
				this.DataSource57tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink57.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource57tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink57.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource57tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink57.PrepareDostawca(tableAMNKaSTra.SyDost));
				this.DataSource57tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink57.PrepareDostawca(tableAMNKaSTra.SyDost));

				this.DataSource57tableAMSlDost.ReinitSource();
			}

			if (this.DataSource57tableAMSlDost != null)
			{
				if (this.DataSource57tableAMSlDost.HasRow(0))
				{
					DataRowView readedRow = this.DataSource57tableAMSlDost.ReadRow(0);

					tableAMSlDostLink57.ReadIdentity(readedRow);
					tableAMSlDostLink57.ReadRok(readedRow);
					tableAMSlDostLink57.ReadDostawca(readedRow);
					tableAMSlDostLink57.ReadNaDostaw(readedRow);

					v_jest_D_O_S_T_A_Wca = true;
				}
				else
				{
					// Dostawca is numeric here, so the reset uses 0 rather than an empty string.
					tableAMSlDostLink57.ResetIdentity();
					tableAMSlDostLink57.Rok = 0;
					tableAMSlDostLink57.Dostawca = 0;
					tableAMSlDostLink57.NaDostaw = "";

					v_jest_D_O_S_T_A_Wca = false;
				}
			}
		}

		/// <summary>
		/// Looks up the row for the record's SyRoMaj code. It also reads SyGrRoMaj, which loader 81
		/// uses as its key, so this method must run before LoadTableRow81tableAMGrupRoMa.
		/// </summary>
		private void LoadTableRow69tableAMRoMaj()
		{
			if (this.DataSource69tableAMRoMaj != null)
			{
				this.DataSource69tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink69.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource69tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink69.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource69tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink69.PrepareSyRoMaj(tableAMNKaSTra.SyRoMaj));
				this.DataSource69tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink69.PrepareSyRoMaj(tableAMNKaSTra.SyRoMaj));

				this.DataSource69tableAMRoMaj.ReinitSource();
			}

			if (this.DataSource69tableAMRoMaj != null)
			{
				if (this.DataSource69tableAMRoMaj.HasRow(0))
				{
					DataRowView readedRow = this.DataSource69tableAMRoMaj.ReadRow(0);

					tableAMRoMajLink69.ReadIdentity(readedRow);
					tableAMRoMajLink69.ReadRok(readedRow);
					tableAMRoMajLink69.ReadSyRoMaj(readedRow);
					tableAMRoMajLink69.ReadNaRoMaj(readedRow);
					// This value becomes the key for the group lookup in loader 81.
					tableAMRoMajLink69.ReadSyGrRoMaj(readedRow);

					v_jest_R_O_M_A_J = true;
				}
				else
				{
					tableAMRoMajLink69.ResetIdentity();
					tableAMRoMajLink69.Rok = 0;
					// SyRoMaj and SyGrRoMaj are text on this link, so they reset to an empty
					// string, unlike the numeric keys in loaders 17–57.
					tableAMRoMajLink69.SyRoMaj = "";
					tableAMRoMajLink69.NaRoMaj = "";
					tableAMRoMajLink69.SyGrRoMaj = "";

					v_jest_R_O_M_A_J = false;
				}
			}
		}

		/// <summary>
		/// The key comes from tableAMRoMajLink69.SyGrRoMaj, not from tableAMNKaSTra. If loader 69
		/// found no row, that key is an empty string and is still sent through PrepareSyGrRoMaj.
		/// </summary>
		private void LoadTableRow81tableAMGrupRoMa()
		{
			if (this.DataSource81tableAMGrupRoMa != null)
			{
				this.DataSource81tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink81.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource81tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink81.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource81tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink81.PrepareSyGrRoMaj(tableAMRoMajLink69.SyGrRoMaj));
				this.DataSource81tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink81.PrepareSyGrRoMaj(tableAMRoMajLink69.SyGrRoMaj));

				this.DataSource81tableAMGrupRoMa.ReinitSource();
			}

			if (this.DataSource81tableAMGrupRoMa != null)
			{
				if (this.DataSource81tableAMGrupRoMa.HasRow(0))
				{
					DataRowView readedRow = this.DataSource81tableAMGrupRoMa.ReadRow(0);

					tableAMGrupRoMaLink81.ReadIdentity(readedRow);
					tableAMGrupRoMaLink81.ReadRok(readedRow);
					tableAMGrupRoMaLink81.ReadSyGrRoMaj(readedRow);

					// Tells the form whether the group named by the current SyRoMaj row exists for
					// the year.
					v_jest_SY_GR_RO_MAJ = true;
				}
				else
				{
					tableAMGrupRoMaLink81.ResetIdentity();
					tableAMGrupRoMaLink81.Rok = 0;
					tableAMGrupRoMaLink81.SyGrRoMaj = "";

					v_jest_SY_GR_RO_MAJ = false;
				}
			}
		}

		/// <summary>
		/// Looks up the SSGW row keyed by year and the record's text code SyGoWy.
		/// Update_SyGoWyTableAMNKaSTra calls it.
		/// </summary>
		private void LoadTableRow92tableAMSSGW()
		{
			if (this.DataSource92tableAMSSGW != null)
			{
				this.DataSource92tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink92.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource92tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink92.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource92tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink92.PrepareSyGoWy(tableAMNKaSTra.SyGoWy));
				this.DataSource92tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink92.PrepareSyGoWy(tableAMNKaSTra.SyGoWy));

				this.DataSource92tableAMSSGW.ReinitSource();
			}

			if (this.DataSource92tableAMSSGW != null)
			{
				if (this.DataSource92tableAMSSGW.HasRow(0))
				{
					DataRowView readedRow = this.DataSource92tableAMSSGW.ReadRow(0);

					tableAMSSGWLink92.ReadIdentity(readedRow);
					tableAMSSGWLink92.ReadRok(readedRow);
					tableAMSSGWLink92.ReadSyGoWy(readedRow);
					tableAMSSGWLink92.ReadNaGoWy(readedRow);

					v_jest_SSGW = true;
				}
				else
				{
					tableAMSSGWLink92.ResetIdentity();
					tableAMSSGWLink92.Rok = 0;
					tableAMSSGWLink92.SyGoWy = "";
					tableAMSSGWLink92.NaGoWy = "";

					v_jest_SSGW = false;
				}
			}
		}

		/// <summary>
		/// The record's SyRodzDz is sent as the SyRoDz parameters of this source.
		/// </summary>
		private void LoadTableRow104tableAMRodzDz()
		{
			if (this.DataSource104tableAMRodzDz != null)
			{
				this.DataSource104tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink104.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource104tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink104.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource104tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink104.PrepareSyRoDz(tableAMNKaSTra.SyRodzDz));
				this.DataSource104tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink104.PrepareSyRoDz(tableAMNKaSTra.SyRodzDz));

				this.DataSource104tableAMRodzDz.ReinitSource();
			}

			if (this.DataSource104tableAMRodzDz != null)
			{
				if (this.DataSource104tableAMRodzDz.HasRow(0))
				{
					DataRowView readedRow = this.DataSource104tableAMRodzDz.ReadRow(0);

					tableAMRodzDzLink104.ReadIdentity(readedRow);
					tableAMRodzDzLink104.ReadRok(readedRow);
					tableAMRodzDzLink104.ReadSyRoDz(readedRow);
					tableAMRodzDzLink104.ReadNaRoDz(readedRow);

					v_jest_RODZ_DZ = true;
				}
				else
				{
					tableAMRodzDzLink104.ResetIdentity();
					tableAMRodzDzLink104.Rok = 0;
					tableAMRodzDzLink104.SyRoDz = "";
					tableAMRodzDzLink104.NaRoDz = "";

					v_jest_RODZ_DZ = false;
				}
			}
		}

		/// <summary>
		/// Loads the row for SyRodzWNP and also reads its group code SyGrWNP. That code is the key
		/// for LoadTableRow129tableAMSGrpWNP, so this method must run first.
		/// </summary>
		private void LoadTableRow117tableAMRodzWNP()
		{
			if (this.DataSource117tableAMRodzWNP != null)
			{
				this.DataSource117tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink117.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource117tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink117.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource117tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink117.PrepareSyRodzWNP(tableAMNKaSTra.SyRodzWNP));
				this.DataSource117tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink117.PrepareSyRodzWNP(tableAMNKaSTra.SyRodzWNP));

				this.DataSource117tableAMRodzWNP.ReinitSource();
			}

			if (this.DataSource117tableAMRodzWNP != null)
			{
				if (this.DataSource117tableAMRodzWNP.HasRow(0))
				{
					DataRowView readedRow = this.DataSource117tableAMRodzWNP.ReadRow(0);

					tableAMRodzWNPLink117.ReadIdentity(readedRow);
					tableAMRodzWNPLink117.ReadRok(readedRow);
					tableAMRodzWNPLink117.ReadSyRodzWNP(readedRow);
					tableAMRodzWNPLink117.ReadNaRodzWNP(readedRow);
					// The key for loader 129 is read here.
					tableAMRodzWNPLink117.ReadSyGrWNP(readedRow);

					v_jest_RODZAJ_WNP = true;
				}
				else
				{
					tableAMRodzWNPLink117.ResetIdentity();
					tableAMRodzWNPLink117.Rok = 0;
					tableAMRodzWNPLink117.SyRodzWNP = "";
					tableAMRodzWNPLink117.NaRodzWNP = "";
					// Clearing SyGrWNP means a later call to loader 129 searches with an empty
					// group code.
					tableAMRodzWNPLink117.SyGrWNP = "";

					v_jest_RODZAJ_WNP = false;
				}
			}
		}

		/// <summary>
		/// Takes its key from tableAMRodzWNPLink117.SyGrWNP, so its result depends on what loader
		/// 117 last read or reset.
		/// </summary>
		private void LoadTableRow129tableAMSGrpWNP()
		{
			if (this.DataSource129tableAMSGrpWNP != null)
			{
				this.DataSource129tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink129.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource129tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink129.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource129tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink129.PrepareSyGrWNP(tableAMRodzWNPLink117.SyGrWNP));
				this.DataSource129tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink129.PrepareSyGrWNP(tableAMRodzWNPLink117.SyGrWNP));

				this.DataSource129tableAMSGrpWNP.ReinitSource();
			}

			if (this.DataSource129tableAMSGrpWNP != null)
			{
				if (this.DataSource129tableAMSGrpWNP.HasRow(0))
				{
					DataRowView readedRow = this.DataSource129tableAMSGrpWNP.ReadRow(0);

					tableAMSGrpWNPLink129.ReadIdentity(readedRow);
					tableAMSGrpWNPLink129.ReadRok(readedRow);
					tableAMSGrpWNPLink129.ReadSyGrWNP(readedRow);

					// Like the other flags, this is the only signal that distinguishes a found row
					// from the reset defaults.
					v_jest_GRUPA_WNP = true;
				}
				else
				{
					tableAMSGrpWNPLink129.ResetIdentity();
					tableAMSGrpWNPLink129.Rok = 0;
					tableAMSGrpWNPLink129.SyGrWNP = "";

					v_jest_GRUPA_WNP = false;
				}
			}
		}

		/// <summary>
		/// The record's SyDotacji is sent as the SyDotac parameters.
		/// </summary>
		private void LoadTableRow139tableAMSDotac()
		{
			if (this.DataSource139tableAMSDotac != null)
			{
				this.DataSource139tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink139.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource139tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink139.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource139tableAMSDotac.AddQuery("SyDotacMin", tableAMSDotacLink139.PrepareSyDotac(tableAMNKaSTra.SyDotacji));
				this.DataSource139tableAMSDotac.AddQuery("SyDotacMax", tableAMSDotacLink139.PrepareSyDotac(tableAMNKaSTra.SyDotacji));

				this.DataSource139tableAMSDotac.ReinitSource();
			}

			if (this.DataSource139tableAMSDotac != null)
			{
				if (this.DataSource139tableAMSDotac.HasRow(0))
				{
					DataRowView readedRow = this.DataSource139tableAMSDotac.ReadRow(0);

					tableAMSDotacLink139.ReadIdentity(readedRow);
					tableAMSDotacLink139.ReadRok(readedRow);
					tableAMSDotacLink139.ReadSyDotac(readedRow);
					tableAMSDotacLink139.ReadNaDotac(readedRow);

					v_jest_DOTACJA = true;
				}
				else
				{
					tableAMSDotacLink139.ResetIdentity();
					tableAMSDotacLink139.Rok = 0;
					tableAMSDotacLink139.SyDotac = "";
					tableAMSDotacLink139.NaDotac = "";

					v_jest_DOTACJA = false;
				}
			}
		}

		/// <summary>
		/// Looks up the type row for year and SyTyp, and copies SyTyp and NaTyp into
		/// tableAMSTypLink186.
		/// </summary>
		private void LoadTableRow186tableAMSTyp()
		{
			if (this.DataSource186tableAMSTyp != null)
			{
				this.DataSource186tableAMSTyp.AddQuery("RokMin", tableAMSTypLink186.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource186tableAMSTyp.AddQuery("RokMax", tableAMSTypLink186.PrepareRok(parent.PAR_Rok_S.Rok));
				this.DataSource186tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink186.PrepareSyTyp(tableAMNKaSTra.SyTyp));
				this.DataSource186tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink186.PrepareSyTyp(tableAMNKaSTra.SyTyp));

				this.DataSource186tableAMSTyp.ReinitSource();
			}

			if (this.DataSource186tableAMSTyp != null)
			{
				if (this.DataSource186tableAMSTyp.HasRow(0))
				{
					DataRowView readedRow = this.DataSource186tableAMSTyp.ReadRow(0);

					tableAMSTypLink186.ReadIdentity(readedRow);
					tableAMSTypLink186.ReadRok(readedRow);
					tableAMSTypLink186.ReadSyTyp(readedRow);
					tableAMSTypLink186.ReadNaTyp(readedRow);

					v_jest_T_Y_P = true;
				}
				else
				{
					// Clearing NaTyp stops the bound controls from showing a name left over from
					// an earlier type code.
					tableAMSTypLink186.ResetIdentity();
					tableAMSTypLink186.Rok = 0;
					tableAMSTypLink186.SyTyp = "";
					tableAMSTypLink186.NaTyp = "";

					v_jest_T_Y_P = false;
				}
			}
		}
		#endregion
	}
}
