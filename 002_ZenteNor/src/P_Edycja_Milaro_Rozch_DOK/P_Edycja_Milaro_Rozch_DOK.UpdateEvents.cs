/*
 * Keeps the edit form's loaded rows and bound controls in step with its parameters and with fields
 * of the current document row. Each public event's add/remove accessors forward subscriptions to a
 * matching handlerUpdate_ delegate field. Each Update_ handler reloads only the lookup rows that
 * depend on the value that changed, then calls BindControls so the controls show the new data.
 * LoadTableRow12tableDokOper_KOP narrows its source to one document from the PAR_ parameters. It
 * then either copies row 0 into tableDokOper_KOPLink12 or resets that object to empty values, and
 * in both cases it rebuilds the twelve month flags v_01 to v_12 from MiesSezon.
 */
using KMPRuntime;
using KMPRuntime.Database;
using System;
using System.Data;
using RalsaDex;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using KMPRuntime.Lang;
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form, IP_Edycja_Milaro_Rozch_DOK
	{
		/// <summary>
		/// Custom accessors store subscribers in handlerUpdate_v_Drukuj instead of a
		/// compiler-generated field, so those handlers run only where that field is invoked. Every
		/// event below follows the same pattern with its own field.
		/// </summary>
		public event EventHandler eventUpdate_v_Drukuj
		{
			add { handlerUpdate_v_Drukuj += value; }
			remove { handlerUpdate_v_Drukuj -= value; }
		}
		public event EventHandler eventUpdate_vBtnWartOdp
		{
			add { handlerUpdate_vBtnWartOdp += value; }
			remove { handlerUpdate_vBtnWartOdp -= value; }
		}
		public event EventHandler eventUpdate_vBtnKontaMPK
		{
			add { handlerUpdate_vBtnKontaMPK += value; }
			remove { handlerUpdate_vBtnKontaMPK -= value; }
		}
		public event EventHandler eventUpdate_vBtnOpis
		{
			add { handlerUpdate_vBtnOpis += value; }
			remove { handlerUpdate_vBtnOpis -= value; }
		}
		public event EventHandler eventUpdate_vButtonDrukuj
		{
			add { handlerUpdate_vButtonDrukuj += value; }
			remove { handlerUpdate_vButtonDrukuj -= value; }
		}
		public event EventHandler eventUpdate_vButtonOK
		{
			add { handlerUpdate_vButtonOK += value; }
			remove { handlerUpdate_vButtonOK -= value; }
		}
		public event EventHandler eventUpdate_v_jest_T_Y_P
		{
			add { handlerUpdate_v_jest_T_Y_P += value; }
			remove { handlerUpdate_v_jest_T_Y_P -= value; }
		}
		public event EventHandler eventUpdate_v_jest_DOTACJA
		{
			add { handlerUpdate_v_jest_DOTACJA += value; }
			remove { handlerUpdate_v_jest_DOTACJA -= value; }
		}
		public event EventHandler eventUpdate_v_jest_RODZ_WNP
		{
			add { handlerUpdate_v_jest_RODZ_WNP += value; }
			remove { handlerUpdate_v_jest_RODZ_WNP -= value; }
		}
		public event EventHandler eventUpdate_v_jest_RODZ_DZIALALN
		{
			add { handlerUpdate_v_jest_RODZ_DZIALALN += value; }
			remove { handlerUpdate_v_jest_RODZ_DZIALALN -= value; }
		}
		public event EventHandler eventUpdate_v_jest_S_S_G_W
		{
			add { handlerUpdate_v_jest_S_S_G_W += value; }
			remove { handlerUpdate_v_jest_S_S_G_W -= value; }
		}
		public event EventHandler eventUpdate_v_jest_RODZ_MAJATKU
		{
			add { handlerUpdate_v_jest_RODZ_MAJATKU += value; }
			remove { handlerUpdate_v_jest_RODZ_MAJATKU -= value; }
		}
		public event EventHandler eventUpdate_v_jest_DOSTAWCA
		{
			add { handlerUpdate_v_jest_DOSTAWCA += value; }
			remove { handlerUpdate_v_jest_DOSTAWCA -= value; }
		}
		public event EventHandler eventUpdate_v_jest_MATER_ODPOW
		{
			add { handlerUpdate_v_jest_MATER_ODPOW += value; }
			remove { handlerUpdate_v_jest_MATER_ODPOW -= value; }
		}
		public event EventHandler eventUpdate_v_jest_MATER_ODPOWBezSyStan
		{
			add { handlerUpdate_v_jest_MATER_ODPOWBezSyStan += value; }
			remove { handlerUpdate_v_jest_MATER_ODPOWBezSyStan -= value; }
		}
		public event EventHandler eventUpdate_v_jest_STANOWISKO
		{
			add { handlerUpdate_v_jest_STANOWISKO += value; }
			remove { handlerUpdate_v_jest_STANOWISKO -= value; }
		}
		public event EventHandler eventUpdate_v_jest_ZAKLAD
		{
			add { handlerUpdate_v_jest_ZAKLAD += value; }
			remove { handlerUpdate_v_jest_ZAKLAD -= value; }
		}
		public event EventHandler eventUpdate_v_jest_KASTRA_Nuniq
		{
			add { handlerUpdate_v_jest_KASTRA_Nuniq += value; }
			remove { handlerUpdate_v_jest_KASTRA_Nuniq -= value; }
		}
		public event EventHandler eventUpdate_v_jest_KASTRA_uniq
		{
			add { handlerUpdate_v_jest_KASTRA_uniq += value; }
			remove { handlerUpdate_v_jest_KASTRA_uniq -= value; }
		}
		public event EventHandler eventUpdate_v_jest_DOKOPER_Nuniq
		{
			add { handlerUpdate_v_jest_DOKOPER_Nuniq += value; }
			remove { handlerUpdate_v_jest_DOKOPER_Nuniq -= value; }
		}
		public event EventHandler eventUpdate_v_jest_DSP
		{
			add { handlerUpdate_v_jest_DSP += value; }
			remove { handlerUpdate_v_jest_DSP -= value; }
		}
		public event EventHandler eventUpdate_v_jest_KRST
		{
			add { handlerUpdate_v_jest_KRST += value; }
			remove { handlerUpdate_v_jest_KRST -= value; }
		}
		public event EventHandler eventUpdate_vNazwaPicture
		{
			add { handlerUpdate_vNazwaPicture += value; }
			remove { handlerUpdate_vNazwaPicture -= value; }
		}
		public event EventHandler eventUpdate_vCzyMaterOdpBezSyStan
		{
			add { handlerUpdate_vCzyMaterOdpBezSyStan += value; }
			remove { handlerUpdate_vCzyMaterOdpBezSyStan -= value; }
		}
		/// <summary>
		/// A change of PAR_Rok_S reloads the document row and every lookup row except 368, 378 and
		/// 388, which follow the entry year and month and the inventory number instead. Row 12 is
		/// loaded first, so any later load that reads tableDokOper_KOPLink12 sees the newly chosen
		/// document. BindControls runs last so the controls refresh once, after all rows are in
		/// place.
		/// </summary>
		private void Update_PAR_Rok_S(object sender, System.EventArgs e)
		{
			LoadTableRow12tableDokOper_KOP();
			LoadTableRow269tableAMSlDok();
			LoadTableRow278tableSOperacji();
			LoadTableRow286tableAMSTyp();
			LoadTableRow293tableAMSDotac();
			LoadTableRow300tableAMRodzWNP();
			LoadTableRow308tableAMRodzDz();
			LoadTableRow315tableAMSSGW();
			LoadTableRow322tableAMRoMaj();
			LoadTableRow330tableAMSlDost();
			LoadTableRow337tableAMSMOd();
			LoadTableRow346tableAMSMOd();
			LoadTableRow353tableAMStanKosz();
			LoadTableRow361tableAMSZakl();
			LoadTableRow398tableAMSDSP();
			LoadTableRow405tableAMSKRST();
			LoadTableRow411tableAMParAmor();
			BindControls();
		}
		/// <summary>
		/// PAR_GrNum is used only for the group bounds of row 12's query, so only that row needs
		/// reloading.
		/// </summary>
		private void Update_PAR_GrNum(object sender, System.EventArgs e)
		{
			LoadTableRow12tableDokOper_KOP();
			BindControls();
		}
		/// <summary>
		/// PAR_Nr feeds only the document-number bounds of row 12's query.
		/// </summary>
		private void Update_PAR_Nr(object sender, System.EventArgs e)
		{
			LoadTableRow12tableDokOper_KOP();
			BindControls();
		}
		/// <summary>
		/// PAR_SyDok is tied only to row 269, so the document row and the other lookups are left as
		/// they are.
		/// </summary>
		private void Update_PAR_SyDok(object sender, System.EventArgs e)
		{
			LoadTableRow269tableAMSlDok();
			BindControls();
		}
		/// <summary>
		/// The entry year and entry month handlers reload the same three rows, 368, 378 and 388. A
		/// change to either one must keep both handlers in step.
		/// </summary>
		private void Update_PAR_Rok_Wpr(object sender, System.EventArgs e)
		{
			LoadTableRow368tableAMNKaSTra();
			LoadTableRow378tableAMNKaSTra();
			LoadTableRow388tableAMDokOper();
			BindControls();
		}
		private void Update_PAR_M_c_Wpr(object sender, System.EventArgs e)
		{
			LoadTableRow368tableAMNKaSTra();
			LoadTableRow378tableAMNKaSTra();
			LoadTableRow388tableAMDokOper();
			BindControls();
		}
		/// <summary>
		/// A change of KRST reloads 368 and 388 together with the DSP and KRST lookups 398 and 405,
		/// but not 378. This differs from the NrInw handler below.
		/// </summary>
		private void Update_KRSTTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow368tableAMNKaSTra();
			LoadTableRow388tableAMDokOper();
			LoadTableRow398tableAMSDSP();
			LoadTableRow405tableAMSKRST();
			BindControls();
		}
		/// <summary>
		/// Only the DSP lookup depends on this field, so row 398 is reloaded alone.
		/// </summary>
		private void Update_DSPTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow398tableAMSDSP();
			BindControls();
		}
		/// <summary>
		/// The inventory number drives the same three rows as the entry year and entry month.
		/// </summary>
		private void Update_NrInwTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow368tableAMNKaSTra();
			LoadTableRow378tableAMNKaSTra();
			LoadTableRow388tableAMDokOper();
			BindControls();
		}
		/// <summary>
		/// SyZak reloads the 337 MOd row, the 353 cost-centre row and the 361 lookup. SyStan below
		/// reloads only the first two, and SyMod reloads 337 together with 346.
		/// </summary>
		private void Update_SyZakTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow337tableAMSMOd();
			LoadTableRow353tableAMStanKosz();
			LoadTableRow361tableAMSZakl();
			BindControls();
		}
		/// <summary>
		/// Row 337 appears in the SyZak, SyStan and SyMod handlers, so a change to any of these
		/// three fields refreshes it.
		/// </summary>
		private void Update_SyStanTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow337tableAMSMOd();
			LoadTableRow353tableAMStanKosz();
			BindControls();
		}
		private void Update_SyModTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow337tableAMSMOd();
			LoadTableRow346tableAMSMOd();
			BindControls();
		}
		/// <summary>
		/// Each of the single-field handlers from here on maps one field of the document row to
		/// exactly one lookup row. The mapping is: SyDostaw to 330, SyRoMaj to 322, SyGoWy to 315,
		/// SyRodzDz to 308, SyRodzWNP to 300 and SyDotac to 293.
		/// </summary>
		private void Update_SyDostawTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow330tableAMSlDost();
			BindControls();
		}
		private void Update_SyRoMajTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow322tableAMRoMaj();
			BindControls();
		}
		private void Update_SyGoWyTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow315tableAMSSGW();
			BindControls();
		}
		private void Update_SyRodzDzTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow308tableAMRodzDz();
			BindControls();
		}
		private void Update_SyRodzWNPTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow300tableAMRodzWNP();
			BindControls();
		}
		private void Update_SyDotacTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow293tableAMSDotac();
			BindControls();
		}
		/// <summary>
		/// MiesSezon holds one character per month at positions 1 to 12, and each month's flag is
		/// "Czy" only when its character is "C". For example, "CNNC" gives v_01 "Czy", v_02 "Nie",
		/// v_03 "Nie" and v_04 "Czy". The same twelve lines appear in both branches of
		/// LoadTableRow12tableDokOper_KOP, and all three copies must decode the string the same
		/// way.
		/// </summary>
		private void Update_MiesSezonTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			v_01 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 1, 1), "C") ? "Czy" : "Nie";
			v_02 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 2, 1), "C") ? "Czy" : "Nie";
			v_03 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 3, 1), "C") ? "Czy" : "Nie";
			v_04 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 4, 1), "C") ? "Czy" : "Nie";
			v_05 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 5, 1), "C") ? "Czy" : "Nie";
			v_06 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 6, 1), "C") ? "Czy" : "Nie";
			v_07 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 7, 1), "C") ? "Czy" : "Nie";
			v_08 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 8, 1), "C") ? "Czy" : "Nie";
			v_09 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 9, 1), "C") ? "Czy" : "Nie";
			v_10 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 10, 1), "C") ? "Czy" : "Nie";
			v_11 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 11, 1), "C") ? "Czy" : "Nie";
			v_12 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 12, 1), "C") ? "Czy" : "Nie";
			BindControls();
		}
		/// <summary>
		/// SyTyp selects the type lookup, row 286.
		/// </summary>
		private void Update_SyTypTableDokOper_KOPLink12(object sender, System.EventArgs e)
		{
			LoadTableRow286tableAMSTyp();
			BindControls();
		}
		/// <summary>
		/// RoOper and SyOper of the 269 row both feed the 278 operations row, so both handlers
		/// reload that row alone.
		/// </summary>
		private void Update_RoOperTableAMSlDokLink269(object sender, System.EventArgs e)
		{
			LoadTableRow278tableSOperacji();
			BindControls();
		}
		private void Update_SyOperTableAMSlDokLink269(object sender, System.EventArgs e)
		{
			LoadTableRow278tableSOperacji();
			BindControls();
		}
		/// <summary>
		/// Takes its filter from PAR_Rok_S, PAR_GrNum and PAR_Nr. It fills tableDokOper_KOPLink12
		/// from the first matching row, or resets it to blank values when nothing matches. If
		/// DataSource12tableDokOper_KOP is null, neither step runs and the link object keeps its
		/// previous values.
		/// </summary>
		private void LoadTableRow12tableDokOper_KOP()
		{
			if (DataSource12tableDokOper_KOP != null)
			{
				// Each bound is written as a Min and Max pair with the same value. This makes a
				// one-value range, so only rows whose RokS equals the parameter match. Group
				// number and document number are filtered the same way, so the query finds the
				// document by its exact key.
				DataSource12tableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOPLink12.PrepareRokS(PAR_Rok_S.Rok));
				DataSource12tableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOPLink12.PrepareRokS(PAR_Rok_S.Rok));
				// The group bounds go through AddOption, while the year and number bounds go
				// through AddQuery.
				DataSource12tableDokOper_KOP.AddOption("GrpNumMin", tableDokOper_KOPLink12.PrepareGrpNum(PAR_GrNum));
				DataSource12tableDokOper_KOP.AddOption("GrpNumMax", tableDokOper_KOPLink12.PrepareGrpNum(PAR_GrNum));
				DataSource12tableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOPLink12.PrepareNrDumentu(PAR_Nr.NR_dokumentu));
				DataSource12tableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOPLink12.PrepareNrDumentu(PAR_Nr.NR_dokumentu));
				// ReinitSource must run after all six bounds are added, so that the read below
				// sees rows from the new filter and not the previous one.
				DataSource12tableDokOper_KOP.ReinitSource();
			}
			if (DataSource12tableDokOper_KOP != null)
			{
				// Only row 0 is read. If the filter ever matches more than one row, the rest are
				// ignored.
				if (DataSource12tableDokOper_KOP.HasRow(0))
				{
					DataRowView rowuTableDokOper_KOP = DataSource12tableDokOper_KOP.ReadRow(0);
					// The identity is read first, followed by each field the form shows. The order
					// matters only where a later step uses an earlier value, as the month flags
					// below use MiesSezon.
					tableDokOper_KOPLink12.ReadIdentity(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadRokS(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadGrpNum(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadNrDumentu(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadDzWyst(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadKRST(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadDSP(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadNrInw(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadTresc1(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadTresc2(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadNazwa(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSyZak(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSyStan(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSyMod(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSyDostaw(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSyRoMaj(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSyGrRoMaj(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSyGoWy(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSyRodzDz(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSyRodzWNP(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadWskWNP(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSyGrWNP(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSyDotac(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSezon(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadMiesSezon(rowuTableDokOper_KOP);
					// The month flags are decoded right after ReadMiesSezon, so they describe the
					// row just read and not the previously shown document.
					v_01 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 1, 1), "C") ? "Czy" : "Nie";
					v_02 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 2, 1), "C") ? "Czy" : "Nie";
					v_03 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 3, 1), "C") ? "Czy" : "Nie";
					v_04 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 4, 1), "C") ? "Czy" : "Nie";
					v_05 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 5, 1), "C") ? "Czy" : "Nie";
					v_06 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 6, 1), "C") ? "Czy" : "Nie";
					v_07 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 7, 1), "C") ? "Czy" : "Nie";
					v_08 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 8, 1), "C") ? "Czy" : "Nie";
					v_09 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 9, 1), "C") ? "Czy" : "Nie";
					v_10 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 10, 1), "C") ? "Czy" : "Nie";
					v_11 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 11, 1), "C") ? "Czy" : "Nie";
					v_12 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 12, 1), "C") ? "Czy" : "Nie";
					tableDokOper_KOPLink12.ReadMiesProd(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadRokProd(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadNrFabr(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadIloCzSklad(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadSyTyp(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadWskUzywania(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadDzReal(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadDzEksl(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadP1Ok(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadDzZakup(rowuTableDokOper_KOP);
					// The function-key captions are assigned the same fixed texts in both
					// branches, so they are set whether or not a row was found.
					KL_F3_Usun = "F3 Usuń";
					KL_F4_WartosciOdpis = "F4 Wartości/Odpisy";
					KL_F6_Drukuj = "F6 Drukuj";
					KL_F7_Opis = "F7 Opis";
					KL_F8_Konta_MPK = "F8 Konta MPK";
					tableDokOper_KOPLink12.ReadRok(rowuTableDokOper_KOP);
					tableDokOper_KOPLink12.ReadMies(rowuTableDokOper_KOP);
					// SyDok is read last; Rok and Mies, just above it, come after the captions are
					// set.
					tableDokOper_KOPLink12.ReadSyDok(rowuTableDokOper_KOP);
				}
				else
				{
					// No matching document was found. Every field is reset to a neutral value: 0
					// for numbers, "" for text, false for Tak_Nie_P flags and P1Ok, and
					// Dates.InitialDate for dates. This way the controls show an empty record
					// instead of the last document's data.
					tableDokOper_KOPLink12.ResetIdentity();
					tableDokOper_KOPLink12.RokS.Rok = 0;
					tableDokOper_KOPLink12.GrpNum = "";
					tableDokOper_KOPLink12.NrDumentu.NR_dokumentu = 0;
					tableDokOper_KOPLink12.DzWyst = Dates.InitialDate;
					tableDokOper_KOPLink12.KRST = 0;
					tableDokOper_KOPLink12.DSP = "";
					tableDokOper_KOPLink12.NrInw = "";
					tableDokOper_KOPLink12.Tresc1 = "";
					tableDokOper_KOPLink12.Tresc2 = "";
					tableDokOper_KOPLink12.Nazwa.NZ_asortymentu = "";
					tableDokOper_KOPLink12.SyZak.SY_zakladu_Z = 0;
					tableDokOper_KOPLink12.SyStan.Konto_anal_ = 0;
					tableDokOper_KOPLink12.SyMod.Konto_anal_ = 0;
					tableDokOper_KOPLink12.SyDostaw.Konto_anal_ = 0;
					tableDokOper_KOPLink12.SyRoMaj = "";
					tableDokOper_KOPLink12.SyGrRoMaj = "";
					tableDokOper_KOPLink12.SyGoWy = "";
					tableDokOper_KOPLink12.SyRodzDz = "";
					tableDokOper_KOPLink12.SyRodzWNP = "";
					tableDokOper_KOPLink12.WskWNP.Tak_Nie_P = false;
					tableDokOper_KOPLink12.SyGrWNP = "";
					tableDokOper_KOPLink12.SyDotac = "";
					tableDokOper_KOPLink12.Sezon.Tak_Nie_P = false;
					tableDokOper_KOPLink12.MiesSezon = "";
					// The flags are recomputed from the MiesSezon value set on the previous line,
					// so all twelve flags follow the reset and do not keep the previous document's
					// months.
					v_01 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 1, 1), "C") ? "Czy" : "Nie";
					v_02 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 2, 1), "C") ? "Czy" : "Nie";
					v_03 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 3, 1), "C") ? "Czy" : "Nie";
					v_04 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 4, 1), "C") ? "Czy" : "Nie";
					v_05 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 5, 1), "C") ? "Czy" : "Nie";
					v_06 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 6, 1), "C") ? "Czy" : "Nie";
					v_07 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 7, 1), "C") ? "Czy" : "Nie";
					v_08 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 8, 1), "C") ? "Czy" : "Nie";
					v_09 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 9, 1), "C") ? "Czy" : "Nie";
					v_10 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 10, 1), "C") ? "Czy" : "Nie";
					v_11 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 11, 1), "C") ? "Czy" : "Nie";
					v_12 = Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 12, 1), "C") ? "Czy" : "Nie";
					// The production month and year are cleared through their Miesiac and Rok
					// members.
					tableDokOper_KOPLink12.MiesProd.Miesiac = 0;
					tableDokOper_KOPLink12.RokProd.Rok = 0;
					tableDokOper_KOPLink12.NrFabr = "";
					tableDokOper_KOPLink12.IloCzSklad = 0;
					tableDokOper_KOPLink12.SyTyp = "";
					tableDokOper_KOPLink12.WskUzywania.Tak_Nie_P = false;
					tableDokOper_KOPLink12.DzReal = Dates.InitialDate;
					tableDokOper_KOPLink12.DzEksl = Dates.InitialDate;
					tableDokOper_KOPLink12.P1Ok = false;
					tableDokOper_KOPLink12.DzZakup = Dates.InitialDate;
					KL_F3_Usun = "F3 Usuń";
					KL_F4_WartosciOdpis = "F4 Wartości/Odpisy";
					KL_F6_Drukuj = "F6 Drukuj";
					KL_F7_Opis = "F7 Opis";
					KL_F8_Konta_MPK = "F8 Konta MPK";
					// Rok, Mies and SyDok are cleared last, in the same order in which the found
					// branch reads them.
					tableDokOper_KOPLink12.Rok.Rok = 0;
					tableDokOper_KOPLink12.Mies.Miesiac = 0;
					tableDokOper_KOPLink12.SyDok.SY_dokumentu_Z = "";
				}
			}
		}
	}
}
