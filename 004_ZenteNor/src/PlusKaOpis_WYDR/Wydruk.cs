/*
 * Handles change events on fields of the current tableAMNKaSTra record and on the linked
 * tableDokPrzerzLink0 row. Each handler recomputes the form variables that depend on the changed
 * field, reloads the lookup rows whose query keys use that field, and ends with BindControls so
 * the controls show the new state. Every LoadTableRow method follows one pattern: it sets the Min
 * and Max parameters of a data source to the same value, reinitialises the source, then copies the
 * first matching row into a Link object, or resets that object to defaults when nothing matches.
 * The grouping keys vs_Grupa, vs_PodGrp and vs_KRST depend on the P_Klucz mode read from
 * parent.parent.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using Lang = KMPRuntime.Lang;
namespace ZenteNor.PlusKaOpis_WYDR {
	public partial class Wydruk: Form {
		/// <summary>
		/// Runs when PartSyMod of the linked transfer row changes and applies the same rule as
		/// Update_SyModTableAMNKaSTra, so v_AktSyMod follows whichever of the two sources is
		/// currently selected.
		/// </summary>
		private void Update_PartSyModTableDokPrzerzLink0(object sender , System.EventArgs e) {
			//-------------------- Start EventPartUpdate_Supply
v_AktSyMod.Konto_anal_ = (int)(parent.parent.v_wiele_przerzutow && parent.parent.v_wiele_przerzutow && tableDokPrzerzLink0.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink0.PartSyMod.Konto_anal_ :  tableAMNKaSTra.SyMod);//v_AktSyMod:Konto_anal
// Called only after the value is assigned, so the bound controls display the new value and not the
// previous one.
BindControls();
			//-------------------- End EventPartUpdate_Supply
		}
		/// <summary>
		/// One of three handlers (with Ilo and WPBrutto) that share this price formula, because the
		/// price depends on all three fields and any of them can change on its own.
		/// </summary>
		private void Update_IloCzSklTableAMNKaSTra(object sender , System.EventArgs e) {
			//-------------------- Start EventPartUpdate_Supply
v_Cena_cz_sklad.Cena = tableAMNKaSTra.IloCzSkl == 1 ? Lang.Numbers.div( tableAMNKaSTra.WPBrutto ,  tableAMCzSklLink11.Ilo ) : new Decimal(0);//v_Cena_cz_sklad:Cena
BindControls();
			//-------------------- End EventPartUpdate_Supply
		}
		/// <summary>
		/// Fires when Ilo of the loaded part row changes. It recomputes the same Cena as the
		/// IloCzSkl and WPBrutto handlers.
		/// </summary>
		private void Update_IloTableAMCzSklLink11(object sender , System.EventArgs e) {
			//-------------------- Start EventPartUpdate_Supply
v_Cena_cz_sklad.Cena = tableAMNKaSTra.IloCzSkl == 1 ? Lang.Numbers.div( tableAMNKaSTra.WPBrutto ,  tableAMCzSklLink11.Ilo ) : new Decimal(0);//v_Cena_cz_sklad:Cena
BindControls();
			//-------------------- End EventPartUpdate_Supply
		}
		/// <summary>
		/// Runs when KRST changes. It reloads every lookup keyed on KRST, recomputes the three
		/// KRST-based grouping keys, and then rebinds the controls.
		/// </summary>
		private void Update_KRSTTableAMNKaSTra(object sender , System.EventArgs e) {
			// Rows 0 (DokPrzerz) is not reloaded here, while the part, description, MPK, season
			// and option rows are, because their queries include KRST.
			LoadTableRow11tableAMCzSkl();
			LoadTableRow63tableKaOpis();
			LoadTableRow84tableDefKontMPK();
			LoadTableRow95tableDefZdarzMPK();
			LoadTableRow110tableKaOpis();
			//-------------------- Start EventPartUpdate_Supply
vs_Grupa = Lang.Strings.StrEquals( parent.parent.P_Klucz , "B" ) ? ( (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100 , 100 ) ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "C" ) ? ( tableAMNKaSTra.SyZak*100000000 + (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100 , 100 ) ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "D" ) ? ( tableAMNKaSTra.SyZak*100000000 + tableAMNKaSTra.SyStan*10 + (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100 , 100 ) ) : 0;//vs_Grupa
// Subgroup key, built from KRST with one digit dropped. In mode B, KRST 12345 gives 1234. In mode
// C with SyZak 2 it gives 2000001234. Subtracting the remainder first makes the division exact
// before the cast to long.
vs_PodGrp = Lang.Strings.StrEquals( parent.parent.P_Klucz , "B" ) ? ( (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10 , 10 ) ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "C" ) ? ( tableAMNKaSTra.SyZak*1000000000 + (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10 , 10 ) ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "D" ) ? ( tableAMNKaSTra.SyZak*1000000000 + tableAMNKaSTra.SyStan*100 + (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10 , 10 ) ) : 0;//vs_PodGrp
// Full key. Each level is this value with trailing digits cut off. In mode D with SyZak 2, SyStan
// 7 and KRST 345, vs_KRST is 20000007345, vs_PodGrp is 2000000734, vs_Grupa is 200000073, and
// vs_StanKoszt is 20000007.
vs_KRST = Lang.Strings.StrEquals( parent.parent.P_Klucz , "B" ) ? ( tableAMNKaSTra.KRST ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "C" ) ? ( tableAMNKaSTra.SyZak*10000000000 + tableAMNKaSTra.KRST ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "D" ) ? ( tableAMNKaSTra.SyZak*10000000000 + tableAMNKaSTra.SyStan*1000 + tableAMNKaSTra.KRST ) : 0;//vs_KRST
			//-------------------- End EventPartUpdate_Supply
			LoadTableRow157tableAMSezon();
			LoadTableRow171tableROB_Opcje();
			//-------------------- Start EventPartUpdate_Supply
BindControls();
			//-------------------- End EventPartUpdate_Supply
		}
		/// <summary>
		/// Runs when NrInw changes. Every lookup here filters on NrInw, so all of them are
		/// reloaded. None of the derived keys uses NrInw, so nothing is recomputed.
		/// </summary>
		private void Update_NrInwTableAMNKaSTra(object sender , System.EventArgs e) {
			LoadTableRow0tableDokPrzerz();
			LoadTableRow11tableAMCzSkl();
			LoadTableRow63tableKaOpis();
			LoadTableRow84tableDefKontMPK();
			LoadTableRow95tableDefZdarzMPK();
			LoadTableRow110tableKaOpis();
			LoadTableRow157tableAMSezon();
			LoadTableRow171tableROB_Opcje();
			//-------------------- Start EventPartUpdate_Supply
BindControls();
			//-------------------- End EventPartUpdate_Supply
		}
		/// <summary>
		/// Runs when Rok changes and reloads only the lookups that filter on the record's Rok. The
		/// description and season rows filter on parent.parent.v0_rok.Rok instead, so they are left
		/// as they are.
		/// </summary>
		private void Update_RokTableAMNKaSTra(object sender , System.EventArgs e) {
			LoadTableRow0tableDokPrzerz();
			LoadTableRow11tableAMCzSkl();
			LoadTableRow84tableDefKontMPK();
			LoadTableRow95tableDefZdarzMPK();
			//-------------------- Start EventPartUpdate_Supply
BindControls();
			//-------------------- End EventPartUpdate_Supply
		}
		/// <summary>
		/// Same reload set as the Rok handler, because exactly these lookups also filter on
		/// Miesiac.
		/// </summary>
		private void Update_MiesiacTableAMNKaSTra(object sender , System.EventArgs e) {
			LoadTableRow0tableDokPrzerz();
			LoadTableRow11tableAMCzSkl();
			LoadTableRow84tableDefKontMPK();
			LoadTableRow95tableDefZdarzMPK();
			//-------------------- Start EventPartUpdate_Supply
BindControls();
			//-------------------- End EventPartUpdate_Supply
		}
		/// <summary>
		/// Runs when SyZak changes. It recomputes everything that embeds SyZak (the current plant,
		/// the plant filter and all composite keys), then reloads the plant and cost-place lookups.
		/// </summary>
		private void Update_SyZakTableAMNKaSTra(object sender , System.EventArgs e) {
			//-------------------- Start EventPartUpdate_Supply
v_AktSyZAk.SY_zakladu_Z = (int)(parent.parent.v_wiele_przerzutow && parent.parent.v_wiele_przerzutow && tableDokPrzerzLink0.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z :  tableAMNKaSTra.SyZak);//v_AktSyZAk:SY_zakladu_Z
// The plant filter is set only in modes C and D, the modes whose keys include SyZak. In mode B it
// is 0.
vs_Zaklad.SY_zakladu_Z = (int)( Lang.Strings.StrEquals( parent.parent.P_Klucz , "C" ) ||  Lang.Strings.StrEquals( parent.parent.P_Klucz , "D" ) ? tableAMNKaSTra.SyZak : 0);//vs_Zaklad:SY_zakladu_Z
// Only mode D has a cost-place key. With SyZak 2 and SyStan 7 it is 2×10^7 + 7 = 20000007, which
// is vs_KRST from the same values with its last three digits dropped.
vs_StanKoszt = Lang.Strings.StrEquals( parent.parent.P_Klucz , "D" ) ? ( tableAMNKaSTra.SyZak*10000000 + tableAMNKaSTra.SyStan ) : 0;//vs_StanKoszt
// These three key lines are repeated verbatim in the KRST and SyStan handlers, so any change to
// the key formulas must be made in all three places.
vs_Grupa = Lang.Strings.StrEquals( parent.parent.P_Klucz , "B" ) ? ( (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100 , 100 ) ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "C" ) ? ( tableAMNKaSTra.SyZak*100000000 + (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100 , 100 ) ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "D" ) ? ( tableAMNKaSTra.SyZak*100000000 + tableAMNKaSTra.SyStan*10 + (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100 , 100 ) ) : 0;//vs_Grupa
vs_PodGrp = Lang.Strings.StrEquals( parent.parent.P_Klucz , "B" ) ? ( (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10 , 10 ) ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "C" ) ? ( tableAMNKaSTra.SyZak*1000000000 + (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10 , 10 ) ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "D" ) ? ( tableAMNKaSTra.SyZak*1000000000 + tableAMNKaSTra.SyStan*100 + (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10 , 10 ) ) : 0;//vs_PodGrp
vs_KRST = Lang.Strings.StrEquals( parent.parent.P_Klucz , "B" ) ? ( tableAMNKaSTra.KRST ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "C" ) ? ( tableAMNKaSTra.SyZak*10000000000 + tableAMNKaSTra.KRST ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "D" ) ? ( tableAMNKaSTra.SyZak*10000000000 + tableAMNKaSTra.SyStan*1000 + tableAMNKaSTra.KRST ) : 0;//vs_KRST
			//-------------------- End EventPartUpdate_Supply
			LoadTableRow143tableAMSZakl();
			LoadTableRow149tableAMStanKosz();
			//-------------------- Start EventPartUpdate_Supply
BindControls();
			//-------------------- End EventPartUpdate_Supply
		}
		/// <summary>
		/// Runs when SyStan changes. Only mode D embeds SyStan in its keys, but all keys are
		/// recomputed here in the same way as in the SyZak handler.
		/// </summary>
		private void Update_SyStanTableAMNKaSTra(object sender , System.EventArgs e) {
			//-------------------- Start EventPartUpdate_Supply
v_AktSyStan.Konto_anal_ = (int)(parent.parent.v_wiele_przerzutow && parent.parent.v_wiele_przerzutow && tableDokPrzerzLink0.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink0.PartSyStan.Konto_anal_ :  tableAMNKaSTra.SyStan);//v_AktSyStan:Konto_anal
vs_StanKoszt = Lang.Strings.StrEquals( parent.parent.P_Klucz , "D" ) ? ( tableAMNKaSTra.SyZak*10000000 + tableAMNKaSTra.SyStan ) : 0;//vs_StanKoszt
vs_Grupa = Lang.Strings.StrEquals( parent.parent.P_Klucz , "B" ) ? ( (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100 , 100 ) ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "C" ) ? ( tableAMNKaSTra.SyZak*100000000 + (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100 , 100 ) ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "D" ) ? ( tableAMNKaSTra.SyZak*100000000 + tableAMNKaSTra.SyStan*10 + (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100 , 100 ) ) : 0;//vs_Grupa
vs_PodGrp = Lang.Strings.StrEquals( parent.parent.P_Klucz , "B" ) ? ( (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10 , 10 ) ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "C" ) ? ( tableAMNKaSTra.SyZak*1000000000 + (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10 , 10 ) ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "D" ) ? ( tableAMNKaSTra.SyZak*1000000000 + tableAMNKaSTra.SyStan*100 + (long)Lang.Numbers.div ( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10 , 10 ) ) : 0;//vs_PodGrp
vs_KRST = Lang.Strings.StrEquals( parent.parent.P_Klucz , "B" ) ? ( tableAMNKaSTra.KRST ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "C" ) ? ( tableAMNKaSTra.SyZak*10000000000 + tableAMNKaSTra.KRST ) : Lang.Strings.StrEquals( parent.parent.P_Klucz , "D" ) ? ( tableAMNKaSTra.SyZak*10000000000 + tableAMNKaSTra.SyStan*1000 + tableAMNKaSTra.KRST ) : 0;//vs_KRST
			//-------------------- End EventPartUpdate_Supply
			LoadTableRow149tableAMStanKosz();
			//-------------------- Start EventPartUpdate_Supply
BindControls();
			//-------------------- End EventPartUpdate_Supply
		}
		/// <summary>
		/// Runs when the record's SyMod changes and applies the same rule as the linked-row
		/// PartSyMod handler.
		/// </summary>
		private void Update_SyModTableAMNKaSTra(object sender , System.EventArgs e) {
			//-------------------- Start EventPartUpdate_Supply
v_AktSyMod.Konto_anal_ = (int)(parent.parent.v_wiele_przerzutow && parent.parent.v_wiele_przerzutow && tableDokPrzerzLink0.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink0.PartSyMod.Konto_anal_ :  tableAMNKaSTra.SyMod);//v_AktSyMod:Konto_anal
BindControls();
			//-------------------- End EventPartUpdate_Supply
		}
		/// <summary>
		/// Fires when WPBrutto changes. It recomputes Cena in the same way as the IloCzSkl and Ilo
		/// handlers.
		/// </summary>
		private void Update_WPBruttoTableAMNKaSTra(object sender , System.EventArgs e) {
			//-------------------- Start EventPartUpdate_Supply
v_Cena_cz_sklad.Cena = tableAMNKaSTra.IloCzSkl == 1 ? Lang.Numbers.div( tableAMNKaSTra.WPBrutto ,  tableAMCzSklLink11.Ilo ) : new Decimal(0);//v_Cena_cz_sklad:Cena
BindControls();
			//-------------------- End EventPartUpdate_Supply
		}
		/// <summary>
		/// Loads the part row matching the record's Rok, Miesiac, KRST and NrInw. Its Ilo feeds the
		/// Cena formula, but Cena is recomputed only by the IloCzSkl, Ilo and WPBrutto handlers,
		/// not here.
		/// </summary>
		private void LoadTableRow11tableAMCzSkl() {
			// Min and Max receive the same prepared value for each key, so every range filter
			// reduces to an exact match on that key.
			if(DataSource11tableAMCzSkl != null) { 
				DataSource11tableAMCzSkl.AddQuery("RokMin" , tableAMCzSklLink11.PrepareRok(tableAMNKaSTra.Rok));
				DataSource11tableAMCzSkl.AddQuery("RokMax" , tableAMCzSklLink11.PrepareRok(tableAMNKaSTra.Rok));
				DataSource11tableAMCzSkl.AddQuery("MiesiacMin" , tableAMCzSklLink11.PrepareMiesiac(tableAMNKaSTra.Miesiac));
				DataSource11tableAMCzSkl.AddQuery("MiesiacMax" , tableAMCzSklLink11.PrepareMiesiac(tableAMNKaSTra.Miesiac));
				DataSource11tableAMCzSkl.AddQuery("KRSTMin" , tableAMCzSklLink11.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource11tableAMCzSkl.AddQuery("KRSTMax" , tableAMCzSklLink11.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource11tableAMCzSkl.AddQuery("NrInwMin" , tableAMCzSklLink11.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource11tableAMCzSkl.AddQuery("NrInwMax" , tableAMCzSklLink11.PrepareNrInw(tableAMNKaSTra.NrInw));
				// Called after all parameters are set and before HasRow/ReadRow, so the row that
				// is read reflects this record's keys.
				DataSource11tableAMCzSkl.ReinitSource();
			}
			// Only row 0 is used. If the source is null, nothing is read or reset, and the link
			// keeps its previous values.
			if(DataSource11tableAMCzSkl != null) {
				if(DataSource11tableAMCzSkl.HasRow(0)) {
					System.Data.DataRowView DataRow11tableAMCzSkl = DataSource11tableAMCzSkl.ReadRow(0);
					tableAMCzSklLink11.ReadIdentity(DataRow11tableAMCzSkl);
					tableAMCzSklLink11.ReadRok(DataRow11tableAMCzSkl);
					tableAMCzSklLink11.ReadMiesiac(DataRow11tableAMCzSkl);
					tableAMCzSklLink11.ReadKRST(DataRow11tableAMCzSkl);
					tableAMCzSklLink11.ReadNrInw(DataRow11tableAMCzSkl);
					tableAMCzSklLink11.ReadIlo(DataRow11tableAMCzSkl);
					tableAMCzSklLink11.ReadNrCzSkl(DataRow11tableAMCzSkl);
				}
				else {
					// When no row matches, every field is cleared so that values from the
					// previously shown record do not remain. Here Ilo becomes 0.
					tableAMCzSklLink11.ResetIdentity();
					tableAMCzSklLink11.Rok = 0;
					tableAMCzSklLink11.Miesiac = 0;
					tableAMCzSklLink11.KRST = 0;
					tableAMCzSklLink11.NrInw = "";
					tableAMCzSklLink11.Ilo = 0;
					tableAMCzSklLink11.NrCzSkl = 0;
				}
			}
		}
		/// <summary>
		/// Loads description data filtered by the form-wide year from parent.parent.v0_rok rather
		/// than the record's Rok. For this reason the Rok and Miesiac handlers do not reload it.
		/// </summary>
		private void LoadTableRow63tableKaOpis() {
			if(DataSource63tableKaOpis != null) { 
				DataSource63tableKaOpis.AddQuery("RokSMin" , tableKaOpisLink63.PrepareRokS(parent.parent.v0_rok.Rok));
				DataSource63tableKaOpis.AddQuery("RokSMax" , tableKaOpisLink63.PrepareRokS(parent.parent.v0_rok.Rok));
				DataSource63tableKaOpis.AddQuery("KRSTMin" , tableKaOpisLink63.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource63tableKaOpis.AddQuery("KRSTMax" , tableKaOpisLink63.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource63tableKaOpis.AddQuery("NrInwMin" , tableKaOpisLink63.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource63tableKaOpis.AddQuery("NrInwMax" , tableKaOpisLink63.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource63tableKaOpis.ReinitSource();
			}
			if(DataSource63tableKaOpis != null) {
				if(DataSource63tableKaOpis.HasRow(0)) {
					System.Data.DataRowView DataRow63tableKaOpis = DataSource63tableKaOpis.ReadRow(0);
					tableKaOpisLink63.ReadIdentity(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadRokS(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadKRST(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadNrInw(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadOpis1(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadOpis2(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadOpis3(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadWymiar(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadKonstrukcja(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadInwent(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadWyposaz1(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadWyposaz2(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadDzInw(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadDzPrzec(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadWPPrzedPrzec(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadUDPrzedPrzec(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadPow(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadKub(DataRow63tableKaOpis);
					tableKaOpisLink63.ReadPojemnosc(DataRow63tableKaOpis);
				}
				else {
					// The reset clears the nested S_Opis/S_Indeks members rather than the members
					// themselves. Dates fall back to Lang.Dates.InitialDate, and amounts fall back
					// to 0.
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
					tableKaOpisLink63.DzInw = Lang.Dates.InitialDate;
					tableKaOpisLink63.DzPrzec = Lang.Dates.InitialDate;
					tableKaOpisLink63.WPPrzedPrzec = new Decimal(0);
					tableKaOpisLink63.UDPrzedPrzec = new Decimal(0);
					tableKaOpisLink63.Pow = new Decimal(0);
					tableKaOpisLink63.Kub = new Decimal(0);
					tableKaOpisLink63.Pojemnosc = new Decimal(0);
				}
			}
		}
		/// <summary>
		/// Loads the MPK account definition for the record's period, KRST and NrInw. NrKol is fixed
		/// to 1, so only the entry with sequence number 1 is ever read.
		/// </summary>
		private void LoadTableRow84tableDefKontMPK() {
			if(DataSource84tableDefKontMPK != null) { 
				DataSource84tableDefKontMPK.AddQuery("RokMin" , tableDefKontMPKLink84.PrepareRok(tableAMNKaSTra.Rok));
				DataSource84tableDefKontMPK.AddQuery("RokMax" , tableDefKontMPKLink84.PrepareRok(tableAMNKaSTra.Rok));
				DataSource84tableDefKontMPK.AddQuery("MiesMin" , tableDefKontMPKLink84.PrepareMies(tableAMNKaSTra.Miesiac));
				DataSource84tableDefKontMPK.AddQuery("MiesMax" , tableDefKontMPKLink84.PrepareMies(tableAMNKaSTra.Miesiac));
				DataSource84tableDefKontMPK.AddQuery("KRSTMin" , tableDefKontMPKLink84.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource84tableDefKontMPK.AddQuery("KRSTMax" , tableDefKontMPKLink84.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource84tableDefKontMPK.AddQuery("NrInwMin" , tableDefKontMPKLink84.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource84tableDefKontMPK.AddQuery("NrInwMax" , tableDefKontMPKLink84.PrepareNrInw(tableAMNKaSTra.NrInw));
				// The constant 1 passes through PrepareNrKol like the other keys, so it is matched
				// exactly.
				DataSource84tableDefKontMPK.AddQuery("NrKolMin" , tableDefKontMPKLink84.PrepareNrKol(1));
				DataSource84tableDefKontMPK.AddQuery("NrKolMax" , tableDefKontMPKLink84.PrepareNrKol(1));
				DataSource84tableDefKontMPK.ReinitSource();
			}
			if(DataSource84tableDefKontMPK != null) {
				if(DataSource84tableDefKontMPK.HasRow(0)) {
					System.Data.DataRowView DataRow84tableDefKontMPK = DataSource84tableDefKontMPK.ReadRow(0);
					tableDefKontMPKLink84.ReadIdentity(DataRow84tableDefKontMPK);
					tableDefKontMPKLink84.ReadRok(DataRow84tableDefKontMPK);
					tableDefKontMPKLink84.ReadMies(DataRow84tableDefKontMPK);
					tableDefKontMPKLink84.ReadKRST(DataRow84tableDefKontMPK);
					tableDefKontMPKLink84.ReadNrInw(DataRow84tableDefKontMPK);
					tableDefKontMPKLink84.ReadNrKol(DataRow84tableDefKontMPK);
					tableDefKontMPKLink84.ReadMPKSKUP(DataRow84tableDefKontMPK);
					tableDefKontMPKLink84.ReadMPKNSKUP(DataRow84tableDefKontMPK);
					tableDefKontMPKLink84.ReadUdzialProcent(DataRow84tableDefKontMPK);
				}
				else {
					// With no matching definition, both MPK strings become empty and UdzialProcent
					// becomes 0.
					tableDefKontMPKLink84.ResetIdentity();
					tableDefKontMPKLink84.Rok.Rok = 0;
					tableDefKontMPKLink84.Mies.Miesiac = 0;
					tableDefKontMPKLink84.KRST.KRST = 0;
					tableDefKontMPKLink84.NrInw.S_Indeks = "";
					tableDefKontMPKLink84.NrKol.Numer = 0;
					tableDefKontMPKLink84.MPKSKUP = "";
					tableDefKontMPKLink84.MPKNSKUP = "";
					tableDefKontMPKLink84.UdzialProcent = new Decimal(0);
				}
			}
		}
		/// <summary>
		/// Same keys as the MPK account lookup, with NrKol also fixed to 1. The row read supplies
		/// the event group and event symbols.
		/// </summary>
		private void LoadTableRow95tableDefZdarzMPK() {
			if(DataSource95tableDefZdarzMPK != null) { 
				DataSource95tableDefZdarzMPK.AddQuery("RokMin" , tableDefZdarzMPKLink95.PrepareRok(tableAMNKaSTra.Rok));
				DataSource95tableDefZdarzMPK.AddQuery("RokMax" , tableDefZdarzMPKLink95.PrepareRok(tableAMNKaSTra.Rok));
				DataSource95tableDefZdarzMPK.AddQuery("MiesMin" , tableDefZdarzMPKLink95.PrepareMies(tableAMNKaSTra.Miesiac));
				DataSource95tableDefZdarzMPK.AddQuery("MiesMax" , tableDefZdarzMPKLink95.PrepareMies(tableAMNKaSTra.Miesiac));
				DataSource95tableDefZdarzMPK.AddQuery("KRSTMin" , tableDefZdarzMPKLink95.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource95tableDefZdarzMPK.AddQuery("KRSTMax" , tableDefZdarzMPKLink95.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource95tableDefZdarzMPK.AddQuery("NrInwMin" , tableDefZdarzMPKLink95.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource95tableDefZdarzMPK.AddQuery("NrInwMax" , tableDefZdarzMPKLink95.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource95tableDefZdarzMPK.AddQuery("NrKolMin" , tableDefZdarzMPKLink95.PrepareNrKol(1));
				DataSource95tableDefZdarzMPK.AddQuery("NrKolMax" , tableDefZdarzMPKLink95.PrepareNrKol(1));
				DataSource95tableDefZdarzMPK.ReinitSource();
			}
			if(DataSource95tableDefZdarzMPK != null) {
				if(DataSource95tableDefZdarzMPK.HasRow(0)) {
					System.Data.DataRowView DataRow95tableDefZdarzMPK = DataSource95tableDefZdarzMPK.ReadRow(0);
					tableDefZdarzMPKLink95.ReadIdentity(DataRow95tableDefZdarzMPK);
					tableDefZdarzMPKLink95.ReadRok(DataRow95tableDefZdarzMPK);
					tableDefZdarzMPKLink95.ReadMies(DataRow95tableDefZdarzMPK);
					tableDefZdarzMPKLink95.ReadKRST(DataRow95tableDefZdarzMPK);
					tableDefZdarzMPKLink95.ReadNrInw(DataRow95tableDefZdarzMPK);
					tableDefZdarzMPKLink95.ReadNrKol(DataRow95tableDefZdarzMPK);
					tableDefZdarzMPKLink95.ReadGrZSKUP(DataRow95tableDefZdarzMPK);
					tableDefZdarzMPKLink95.ReadSyZdarzSKUP(DataRow95tableDefZdarzMPK);
					tableDefZdarzMPKLink95.ReadGrZNKUP(DataRow95tableDefZdarzMPK);
					tableDefZdarzMPKLink95.ReadSyZdarzNKUP(DataRow95tableDefZdarzMPK);
				}
				else {
					// All four group and event symbols are cleared to empty strings when no
					// definition matches.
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
		}
		/// <summary>
		/// Queries with the same keys as the description row 63 (the form-wide year, KRST and
		/// NrInw), but reads only the Pojazd and Ubezp flags.
		/// </summary>
		private void LoadTableRow110tableKaOpis() {
			if(DataSource110tableKaOpis != null) { 
				DataSource110tableKaOpis.AddQuery("RokSMin" , tableKaOpisLink110.PrepareRokS(parent.parent.v0_rok.Rok));
				DataSource110tableKaOpis.AddQuery("RokSMax" , tableKaOpisLink110.PrepareRokS(parent.parent.v0_rok.Rok));
				DataSource110tableKaOpis.AddQuery("KRSTMin" , tableKaOpisLink110.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource110tableKaOpis.AddQuery("KRSTMax" , tableKaOpisLink110.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource110tableKaOpis.AddQuery("NrInwMin" , tableKaOpisLink110.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource110tableKaOpis.AddQuery("NrInwMax" , tableKaOpisLink110.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource110tableKaOpis.ReinitSource();
			}
			if(DataSource110tableKaOpis != null) {
				if(DataSource110tableKaOpis.HasRow(0)) {
					System.Data.DataRowView DataRow110tableKaOpis = DataSource110tableKaOpis.ReadRow(0);
					tableKaOpisLink110.ReadIdentity(DataRow110tableKaOpis);
					tableKaOpisLink110.ReadRokS(DataRow110tableKaOpis);
					tableKaOpisLink110.ReadKRST(DataRow110tableKaOpis);
					tableKaOpisLink110.ReadNrInw(DataRow110tableKaOpis);
					tableKaOpisLink110.ReadPojazd(DataRow110tableKaOpis);
					tableKaOpisLink110.ReadUbezp(DataRow110tableKaOpis);
				}
				else {
					tableKaOpisLink110.ResetIdentity();
					tableKaOpisLink110.RokS.Rok = 0;
					tableKaOpisLink110.KRST.KRST = 0;
					tableKaOpisLink110.NrInw.S_Indeks = "";
					// With no matching row, both flags are reset to false, not left at their
					// previous values.
					tableKaOpisLink110.Pojazd.Tak_Nie_P = false;
					tableKaOpisLink110.Ubezp.Tak_Nie_P = false;
				}
			}
		}
		/// <summary>
		/// The season row uses the form-wide year together with KRST and NrInw. IloMies is taken
		/// from the first match and becomes 0 when nothing matches.
		/// </summary>
		private void LoadTableRow157tableAMSezon() {
			if(DataSource157tableAMSezon != null) { 
				DataSource157tableAMSezon.AddQuery("RokMin" , tableAMSezonLink157.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource157tableAMSezon.AddQuery("RokMax" , tableAMSezonLink157.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource157tableAMSezon.AddQuery("KRSTMin" , tableAMSezonLink157.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource157tableAMSezon.AddQuery("KRSTMax" , tableAMSezonLink157.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource157tableAMSezon.AddQuery("NrInwMin" , tableAMSezonLink157.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource157tableAMSezon.AddQuery("NrInwMax" , tableAMSezonLink157.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource157tableAMSezon.ReinitSource();
			}
			if(DataSource157tableAMSezon != null) {
				if(DataSource157tableAMSezon.HasRow(0)) {
					System.Data.DataRowView DataRow157tableAMSezon = DataSource157tableAMSezon.ReadRow(0);
					tableAMSezonLink157.ReadIdentity(DataRow157tableAMSezon);
					tableAMSezonLink157.ReadRok(DataRow157tableAMSezon);
					tableAMSezonLink157.ReadKRST(DataRow157tableAMSezon);
					tableAMSezonLink157.ReadNrInw(DataRow157tableAMSezon);
					tableAMSezonLink157.ReadIloMies(DataRow157tableAMSezon);
				}
				else {
					tableAMSezonLink157.ResetIdentity();
					tableAMSezonLink157.Rok = 0;
					tableAMSezonLink157.KRST = 0;
					tableAMSezonLink157.NrInw = "";
					tableAMSezonLink157.IloMies = 0;
				}
			}
		}
		/// <summary>
		/// Filters only on KRST and NrInw, with no year or month. The outcome is recorded in
		/// v_jest_w_opcji.
		/// </summary>
		private void LoadTableRow171tableROB_Opcje() {
			if(DataSource171tableROB_Opcje != null) { 
				DataSource171tableROB_Opcje.AddQuery("KRSTMin" , tableROB_OpcjeLink171.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource171tableROB_Opcje.AddQuery("KRSTMax" , tableROB_OpcjeLink171.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource171tableROB_Opcje.AddQuery("NrInwMin" , tableROB_OpcjeLink171.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource171tableROB_Opcje.AddQuery("NrInwMax" , tableROB_OpcjeLink171.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource171tableROB_Opcje.ReinitSource();
			}
			if(DataSource171tableROB_Opcje != null) {
				if(DataSource171tableROB_Opcje.HasRow(0)) {
					System.Data.DataRowView DataRow171tableROB_Opcje = DataSource171tableROB_Opcje.ReadRow(0);
					tableROB_OpcjeLink171.ReadIdentity(DataRow171tableROB_Opcje);
					tableROB_OpcjeLink171.ReadKRST(DataRow171tableROB_Opcje);
					tableROB_OpcjeLink171.ReadNrInw(DataRow171tableROB_Opcje);
					// Being set to true means a matching option row exists for this record.
					v_jest_w_opcji = true;
				}
				else {
					tableROB_OpcjeLink171.ResetIdentity();
					tableROB_OpcjeLink171.KRST.KRST = 0;
					tableROB_OpcjeLink171.NrInw.S_Indeks = "";
					// Set to false when no row matches. If the data source is null, neither branch
					// runs and the flag keeps its previous value.
					v_jest_w_opcji = false;
				}
			}
		}
	}
}
