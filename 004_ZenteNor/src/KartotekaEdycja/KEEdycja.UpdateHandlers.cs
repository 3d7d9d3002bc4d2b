/*
 * Refreshes the lookup rows shown next to the record being edited, whose keys come from
 * tableKastra_KOP and whose year comes from parent.PARRokS. Each Update_ handler reloads one or
 * more of these rows and then calls BindControls so the form shows the new values. Every
 * LoadTableRow method works the same way. It gives a data source a Min and a Max query value that
 * are equal, reinitialises the source, copies row 0 into the matching Link object and sets a vJest
 * flag. Two lookups are chained: the group rows read the group code that an earlier load stored in
 * the RoMaj or RodzWNP link.
 */
using System;
using System.Windows.Forms;
using System.Data;

using RalsaDex;

using ZenteNor;

namespace ZenteNor.KartotekaEdycja {
public partial class KEEdycja : Form {

    /// <summary>
    /// Both the stock row and the material row have a SyStan value in their query, so a change to
    /// that key reloads both before rebinding.
    /// </summary>
    private void Update_SyStanTableKastra_KOP(Object sender, EventArgs e) {
        // The material row's query takes SyStan straight from tableKastra_KOP, not from this
        // load's result, so the two loads could run in either order.
        LoadTableRow29tableAMStanKosz();
        LoadTableRow42tableAMSMOd();
        // Rebinding comes after every load, so the controls read the Link fields only once they
        // hold the new values or the reset defaults.
        BindControls();
    }

    /// <summary>
    /// The material row is keyed by SyMod together with SyStan and SyZak, so only that one row is
    /// reloaded here.
    /// </summary>
    private void Update_SyModTableKastra_KOP(Object sender, EventArgs e) {
        LoadTableRow42tableAMSMOd();
        BindControls();
    }

    /// <summary>
    /// Reloads the supplier row, which is keyed by year and supplier only.
    /// </summary>
    private void Update_SyDostTableKastra_KOP(Object sender, EventArgs e) {
        LoadTableRow56tableAMSlDost();
        BindControls();
    }

    /// <summary>
    /// Reloads only the RoMaj row, which includes the group code SyGrRoMaj. The group row keyed by
    /// that code is reloaded by its own handler below.
    /// </summary>
    private void Update_SyRoMajTableKastra_KOP(Object sender, EventArgs e) {
        LoadTableRow68tableAMRoMaj();
        BindControls();
    }

    /// <summary>
    /// Loads the group row from tableAMRoMajLink68.SyGrRoMaj. That code must already hold the
    /// current RoMaj result, or the group query runs with an old or empty code.
    /// </summary>
    private void Update_SyGrRoMajTableAMRoMajLink68(Object sender, EventArgs e) {
        LoadTableRow80tableAMGrupRoMa();
        BindControls();
    }

    /// <summary>
    /// Reloads the row keyed by SyGoWy and the year.
    /// </summary>
    private void Update_SyGoWyTableKastra_KOP(Object sender, EventArgs e) {
        LoadTableRow91tableAMSSGW();
        BindControls();
    }

    /// <summary>
    /// Reloads the row keyed by SyRodzDz and the year.
    /// </summary>
    private void Update_SyRodzDzTableKastra_KOP(Object sender, EventArgs e) {
        LoadTableRow103tableAMRodzDz();
        BindControls();
    }

    /// <summary>
    /// Reloads only the RodzWNP row, which includes the SyGrWNP group code. The group row is
    /// reloaded by Update_SyGrWNPTableAMRodzWNPLink116.
    /// </summary>
    private void Update_SyRodzWNPTableKastra_KOP(Object sender, EventArgs e) {
        LoadTableRow116tableAMRodzWNP();
        BindControls();
    }

    /// <summary>
    /// Uses tableAMRodzWNPLink116.SyGrWNP, so the RodzWNP row has to be loaded first for the group
    /// lookup to match it.
    /// </summary>
    private void Update_SyGrWNPTableAMRodzWNPLink116(Object sender, EventArgs e) {
        LoadTableRow128tableAMSGrpWNP();
        BindControls();
    }

    /// <summary>
    /// Reloads the row keyed by SyDotacji and the year.
    /// </summary>
    private void Update_SyDotacjiTableKastra_KOP(Object sender, EventArgs e) {
        LoadTableRow138tableAMSDotac();
        BindControls();
    }

    /// <summary>
    /// Reloads the row keyed by SyTyp and the year.
    /// </summary>
    private void Update_SyTypTableKastra_KOP(Object sender, EventArgs e) {
        LoadTableRow185tableAMSTyp();
        BindControls();
    }

    /// <summary>
    /// Loads the row keyed by year and SyZak and sets vJestZaklad. No Update_ handler in this file
    /// calls it.
    /// </summary>
    private void LoadTableRow16tableAMSZakl() {
        if (DataSource16tableAMSZakl != null) {
            // Each Min and Max pair gets the same value, so as bounds they narrow to one key. For
            // example, with PARRokS 2024 and SY_zakladu_Z 5, RokMin and RokMax both hold the
            // prepared 2024, and SyZakMin and SyZakMax both hold the prepared 5.
            DataSource16tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink16.PrepareRok((Decimal)parent.PARRokS));
            DataSource16tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink16.PrepareRok((Decimal)parent.PARRokS));
            // The key is cast to Decimal before PrepareSyZak sees it, so whatever formatting the
            // link applies starts from a decimal.
            DataSource16tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink16.PrepareSyZak((Decimal)tableKastra_KOP.SyZak.SY_zakladu_Z));
            DataSource16tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink16.PrepareSyZak((Decimal)tableKastra_KOP.SyZak.SY_zakladu_Z));
            // The query values only take effect after ReinitSource. Reading rows before this call
            // would return the result of the previous query.
            DataSource16tableAMSZakl.ReinitSource();
        }
        // When the data source is null, both blocks are skipped. The link keeps its previous
        // fields and vJestZaklad keeps its previous value.
        if (DataSource16tableAMSZakl != null) {
            // Only row 0 is read. If more rows match the bounds, the rest are ignored.
            if (DataSource16tableAMSZakl.HasRow(0)) {
                DataRowView dr = DataSource16tableAMSZakl.ReadRow(0);
                tableAMSZaklLink16.ReadIdentity(dr);
                tableAMSZaklLink16.ReadRok(dr);
                tableAMSZaklLink16.ReadSyZak(dr);
                tableAMSZaklLink16.ReadNaZak(dr);
                vJestZaklad = true;
            } else {
                // With no matching row, the link is reset to 0 and empty strings and the flag is
                // cleared. The form then binds blanks, not the values of the last record.
                tableAMSZaklLink16.ResetIdentity();
                tableAMSZaklLink16.Rok = 0;
                tableAMSZaklLink16.SyZak = 0;
                tableAMSZaklLink16.NaZak = "";
                vJestZaklad = false;
            }
        }
    }

    /// <summary>
    /// Loads the stock row keyed by year, SyZak and SyStan and sets vJestStanKosy.
    /// </summary>
    private void LoadTableRow29tableAMStanKosz() {
        if (DataSource29tableAMStanKosz != null) {
            DataSource29tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink29.PrepareRok((Decimal)parent.PARRokS));
            DataSource29tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink29.PrepareRok((Decimal)parent.PARRokS));
            DataSource29tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink29.PrepareSyZak((Decimal)tableKastra_KOP.SyZak.SY_zakladu_Z));
            DataSource29tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink29.PrepareSyZak((Decimal)tableKastra_KOP.SyZak.SY_zakladu_Z));
            // SyStan is taken from the Konto_anal_ field of tableKastra_KOP.SyStan and cast to
            // Decimal, like the SyZak key above.
            DataSource29tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink29.PrepareSyStan((Decimal)tableKastra_KOP.SyStan.Konto_anal_));
            DataSource29tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink29.PrepareSyStan((Decimal)tableKastra_KOP.SyStan.Konto_anal_));
            DataSource29tableAMStanKosz.ReinitSource();
        }
        if (DataSource29tableAMStanKosz != null) {
            // A match copies identity, year, both keys and the name NaStan into
            // tableAMStanKoszLink29, in that order, and sets vJestStanKosy.
            if (DataSource29tableAMStanKosz.HasRow(0)) {
                DataRowView dr = DataSource29tableAMStanKosz.ReadRow(0);
                tableAMStanKoszLink29.ReadIdentity(dr);
                tableAMStanKoszLink29.ReadRok(dr);
                tableAMStanKoszLink29.ReadSyZak(dr);
                tableAMStanKoszLink29.ReadSyStan(dr);
                tableAMStanKoszLink29.ReadNaStan(dr);
                vJestStanKosy = true;
            } else {
                // With no match, every copied field is reset, so a key never stays behind from a
                // different record.
                tableAMStanKoszLink29.ResetIdentity();
                tableAMStanKoszLink29.Rok = 0;
                tableAMStanKoszLink29.SyZak = 0;
                tableAMStanKoszLink29.SyStan = 0;
                tableAMStanKoszLink29.NaStan = "";
                vJestStanKosy = false;
            }
        }
    }

    /// <summary>
    /// Loads the material row keyed by year, SyZak, SyStan and SyMOd. That is three keys plus the
    /// year, the most of any lookup in this file.
    /// </summary>
    private void LoadTableRow42tableAMSMOd() {
        if (DataSource42tableAMSMOd != null) {
            DataSource42tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink42.PrepareRok((Decimal)parent.PARRokS));
            DataSource42tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink42.PrepareRok((Decimal)parent.PARRokS));
            DataSource42tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink42.PrepareSyZak((Decimal)tableKastra_KOP.SyZak.SY_zakladu_Z));
            DataSource42tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink42.PrepareSyZak((Decimal)tableKastra_KOP.SyZak.SY_zakladu_Z));
            DataSource42tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink42.PrepareSyStan((Decimal)tableKastra_KOP.SyStan.Konto_anal_));
            DataSource42tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink42.PrepareSyStan((Decimal)tableKastra_KOP.SyStan.Konto_anal_));
            // SyMOd comes from tableKastra_KOP.SyMod.Konto_anal_, the same field name that
            // supplies SyStan, but read from the SyMod member.
            DataSource42tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink42.PrepareSyMOd((Decimal)tableKastra_KOP.SyMod.Konto_anal_));
            DataSource42tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink42.PrepareSyMOd((Decimal)tableKastra_KOP.SyMod.Konto_anal_));
            DataSource42tableAMSMOd.ReinitSource();
        }
        if (DataSource42tableAMSMOd != null) {
            // Sets vJestMatOdp only when row 0 exists once the four-part query has run.
            if (DataSource42tableAMSMOd.HasRow(0)) {
                DataRowView dr = DataSource42tableAMSMOd.ReadRow(0);
                tableAMSMOdLink42.ReadIdentity(dr);
                tableAMSMOdLink42.ReadRok(dr);
                tableAMSMOdLink42.ReadSyZak(dr);
                tableAMSMOdLink42.ReadSyStan(dr);
                tableAMSMOdLink42.ReadSyMOd(dr);
                tableAMSMOdLink42.ReadNaMOd(dr);
                vJestMatOdp = true;
            } else {
                // All four numeric fields drop to 0 and NaMOd to an empty string before the flag
                // is cleared.
                tableAMSMOdLink42.ResetIdentity();
                tableAMSMOdLink42.Rok = 0;
                tableAMSMOdLink42.SyZak = 0;
                tableAMSMOdLink42.SyStan = 0;
                tableAMSMOdLink42.SyMOd = 0;
                tableAMSMOdLink42.NaMOd = "";
                vJestMatOdp = false;
            }
        }
    }

    /// <summary>
    /// Loads the supplier row keyed by year and Dostawca, with no SyZak filter, unlike the stock
    /// and material lookups.
    /// </summary>
    private void LoadTableRow56tableAMSlDost() {
        if (DataSource56tableAMSlDost != null) {
            DataSource56tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink56.PrepareRok((Decimal)parent.PARRokS));
            DataSource56tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink56.PrepareRok((Decimal)parent.PARRokS));
            // The supplier key is tableKastra_KOP.SyDost.Konto_anal_, cast to Decimal.
            DataSource56tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink56.PrepareDostawca((Decimal)tableKastra_KOP.SyDost.Konto_anal_));
            DataSource56tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink56.PrepareDostawca((Decimal)tableKastra_KOP.SyDost.Konto_anal_));
            DataSource56tableAMSlDost.ReinitSource();
        }
        if (DataSource56tableAMSlDost != null) {
            // A match copies the supplier number and its name NaDostaw and sets vJestDostawca.
            if (DataSource56tableAMSlDost.HasRow(0)) {
                DataRowView dr = DataSource56tableAMSlDost.ReadRow(0);
                tableAMSlDostLink56.ReadIdentity(dr);
                tableAMSlDostLink56.ReadRok(dr);
                tableAMSlDostLink56.ReadDostawca(dr);
                tableAMSlDostLink56.ReadNaDostaw(dr);
                vJestDostawca = true;
            } else {
                tableAMSlDostLink56.ResetIdentity();
                tableAMSlDostLink56.Rok = 0;
                tableAMSlDostLink56.Dostawca = 0;
                tableAMSlDostLink56.NaDostaw = "";
                vJestDostawca = false;
            }
        }
    }

    /// <summary>
    /// Loads the RoMaj row keyed by year and the string code SyRoMaj. The key is passed without a
    /// Decimal cast, unlike the numeric keys above.
    /// </summary>
    private void LoadTableRow68tableAMRoMaj() {
        if (DataSource68tableAMRoMaj != null) {
            DataSource68tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink68.PrepareRok((Decimal)parent.PARRokS));
            DataSource68tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink68.PrepareRok((Decimal)parent.PARRokS));
            // tableKastra_KOP.SyRoMaj goes to PrepareSyRoMaj as it stands.
            DataSource68tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink68.PrepareSyRoMaj(tableKastra_KOP.SyRoMaj));
            DataSource68tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink68.PrepareSyRoMaj(tableKastra_KOP.SyRoMaj));
            DataSource68tableAMRoMaj.ReinitSource();
        }
        if (DataSource68tableAMRoMaj != null) {
            if (DataSource68tableAMRoMaj.HasRow(0)) {
                DataRowView dr = DataSource68tableAMRoMaj.ReadRow(0);
                tableAMRoMajLink68.ReadIdentity(dr);
                tableAMRoMajLink68.ReadRok(dr);
                tableAMRoMajLink68.ReadSyRoMaj(dr);
                tableAMRoMajLink68.ReadNaRoMaj(dr);
                // SyGrRoMaj is read here because LoadTableRow80tableAMGrupRoMa uses it as its
                // query key.
                tableAMRoMajLink68.ReadSyGrRoMaj(dr);
                vJestRoMaj = true;
            } else {
                tableAMRoMajLink68.ResetIdentity();
                tableAMRoMajLink68.Rok = 0;
                // The string fields reset to empty strings, so a later group lookup is queried
                // with an empty SyGrRoMaj.
                tableAMRoMajLink68.SyRoMaj = "";
                tableAMRoMajLink68.NaRoMaj = "";
                tableAMRoMajLink68.SyGrRoMaj = "";
                vJestRoMaj = false;
            }
        }
    }

    /// <summary>
    /// Loads the group row keyed by year and the SyGrRoMaj that the last RoMaj load left in
    /// tableAMRoMajLink68, not a field of tableKastra_KOP.
    /// </summary>
    private void LoadTableRow80tableAMGrupRoMa() {
        if (DataSource80tableAMGrupRoMa != null) {
            DataSource80tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink80.PrepareRok((Decimal)parent.PARRokS));
            DataSource80tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink80.PrepareRok((Decimal)parent.PARRokS));
            // If the RoMaj lookup found no row, this key is the empty string set in its reset
            // branch.
            DataSource80tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink80.PrepareSyGrRoMaj(tableAMRoMajLink68.SyGrRoMaj));
            DataSource80tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink80.PrepareSyGrRoMaj(tableAMRoMajLink68.SyGrRoMaj));
            DataSource80tableAMGrupRoMa.ReinitSource();
        }
        if (DataSource80tableAMGrupRoMa != null) {
            // A match copies identity, year and the group code and sets vJestSzGrRoMaj. No name
            // field is read for this lookup.
            if (DataSource80tableAMGrupRoMa.HasRow(0)) {
                DataRowView dr = DataSource80tableAMGrupRoMa.ReadRow(0);
                tableAMGrupRoMaLink80.ReadIdentity(dr);
                tableAMGrupRoMaLink80.ReadRok(dr);
                tableAMGrupRoMaLink80.ReadSyGrRoMaj(dr);
                vJestSzGrRoMaj = true;
            } else {
                tableAMGrupRoMaLink80.ResetIdentity();
                tableAMGrupRoMaLink80.Rok = 0;
                tableAMGrupRoMaLink80.SyGrRoMaj = "";
                vJestSzGrRoMaj = false;
            }
        }
    }

    /// <summary>
    /// Loads the row keyed by year and the string code SyGoWy and sets vJestSSGW.
    /// </summary>
    private void LoadTableRow91tableAMSSGW() {
        if (DataSource91tableAMSSGW != null) {
            DataSource91tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink91.PrepareRok((Decimal)parent.PARRokS));
            DataSource91tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink91.PrepareRok((Decimal)parent.PARRokS));
            // SyGoWy is passed from tableKastra_KOP without conversion, like the other
            // string-keyed lookups.
            DataSource91tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink91.PrepareSyGoWy(tableKastra_KOP.SyGoWy));
            DataSource91tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink91.PrepareSyGoWy(tableKastra_KOP.SyGoWy));
            DataSource91tableAMSSGW.ReinitSource();
        }
        if (DataSource91tableAMSSGW != null) {
            if (DataSource91tableAMSSGW.HasRow(0)) {
                DataRowView dr = DataSource91tableAMSSGW.ReadRow(0);
                tableAMSSGWLink91.ReadIdentity(dr);
                tableAMSSGWLink91.ReadRok(dr);
                tableAMSSGWLink91.ReadSyGoWy(dr);
                tableAMSSGWLink91.ReadNaGoWy(dr);
                vJestSSGW = true;
            } else {
                tableAMSSGWLink91.ResetIdentity();
                tableAMSSGWLink91.Rok = 0;
                tableAMSSGWLink91.SyGoWy = "";
                tableAMSSGWLink91.NaGoWy = "";
                vJestSSGW = false;
            }
        }
    }

    /// <summary>
    /// Loads the row keyed by year and SyRoDz, taken from tableKastra_KOP.SyRodzDz, and sets
    /// vJestRodyDy.
    /// </summary>
    private void LoadTableRow103tableAMRodzDz() {
        if (DataSource103tableAMRodzDz != null) {
            DataSource103tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink103.PrepareRok((Decimal)parent.PARRokS));
            DataSource103tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink103.PrepareRok((Decimal)parent.PARRokS));
            DataSource103tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink103.PrepareSyRoDz(tableKastra_KOP.SyRodzDz));
            DataSource103tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink103.PrepareSyRoDz(tableKastra_KOP.SyRodzDz));
            DataSource103tableAMRodzDz.ReinitSource();
        }
        if (DataSource103tableAMRodzDz != null) {
            if (DataSource103tableAMRodzDz.HasRow(0)) {
                DataRowView dr = DataSource103tableAMRodzDz.ReadRow(0);
                tableAMRodzDzLink103.ReadIdentity(dr);
                tableAMRodzDzLink103.ReadRok(dr);
                tableAMRodzDzLink103.ReadSyRoDz(dr);
                tableAMRodzDzLink103.ReadNaRoDz(dr);
                vJestRodyDy = true;
            } else {
                tableAMRodzDzLink103.ResetIdentity();
                tableAMRodzDzLink103.Rok = 0;
                tableAMRodzDzLink103.SyRoDz = "";
                tableAMRodzDzLink103.NaRoDz = "";
                vJestRodyDy = false;
            }
        }
    }

    /// <summary>
    /// Loads the RodzWNP row keyed by year and SyRodzWNP. It also reads the SyGrWNP group code that
    /// LoadTableRow128tableAMSGrpWNP uses as its key.
    /// </summary>
    private void LoadTableRow116tableAMRodzWNP() {
        if (DataSource116tableAMRodzWNP != null) {
            DataSource116tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink116.PrepareRok((Decimal)parent.PARRokS));
            DataSource116tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink116.PrepareRok((Decimal)parent.PARRokS));
            DataSource116tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink116.PrepareSyRodzWNP(tableKastra_KOP.SyRodzWNP));
            DataSource116tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink116.PrepareSyRodzWNP(tableKastra_KOP.SyRodzWNP));
            DataSource116tableAMRodzWNP.ReinitSource();
        }
        if (DataSource116tableAMRodzWNP != null) {
            if (DataSource116tableAMRodzWNP.HasRow(0)) {
                DataRowView dr = DataSource116tableAMRodzWNP.ReadRow(0);
                tableAMRodzWNPLink116.ReadIdentity(dr);
                tableAMRodzWNPLink116.ReadRok(dr);
                tableAMRodzWNPLink116.ReadSyRodzWNP(dr);
                tableAMRodzWNPLink116.ReadNaRodzWNP(dr);
                // SyGrWNP is stored in the link so that the group lookup can query with it.
                tableAMRodzWNPLink116.ReadSyGrWNP(dr);
                vJestRodyajWNP = true;
            } else {
                tableAMRodzWNPLink116.ResetIdentity();
                tableAMRodzWNPLink116.Rok = 0;
                tableAMRodzWNPLink116.SyRodzWNP = "";
                tableAMRodzWNPLink116.NaRodzWNP = "";
                tableAMRodzWNPLink116.SyGrWNP = "";
                vJestRodyajWNP = false;
            }
        }
    }

    /// <summary>
    /// Loads the WNP group row keyed by year and tableAMRodzWNPLink116.SyGrWNP. That value is an
    /// empty string if the last RodzWNP load found no row.
    /// </summary>
    private void LoadTableRow128tableAMSGrpWNP() {
        if (DataSource128tableAMSGrpWNP != null) {
            DataSource128tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink128.PrepareRok((Decimal)parent.PARRokS));
            DataSource128tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink128.PrepareRok((Decimal)parent.PARRokS));
            // The key comes from the result of the previous lookup, not from tableKastra_KOP, so
            // calling this before LoadTableRow116tableAMRodzWNP uses an old code.
            DataSource128tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink128.PrepareSyGrWNP(tableAMRodzWNPLink116.SyGrWNP));
            DataSource128tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink128.PrepareSyGrWNP(tableAMRodzWNPLink116.SyGrWNP));
            DataSource128tableAMSGrpWNP.ReinitSource();
        }
        if (DataSource128tableAMSGrpWNP != null) {
            if (DataSource128tableAMSGrpWNP.HasRow(0)) {
                DataRowView dr = DataSource128tableAMSGrpWNP.ReadRow(0);
                tableAMSGrpWNPLink128.ReadIdentity(dr);
                tableAMSGrpWNPLink128.ReadRok(dr);
                tableAMSGrpWNPLink128.ReadSyGrWNP(dr);
                vJestGrupaWNP = true;
            } else {
                tableAMSGrpWNPLink128.ResetIdentity();
                tableAMSGrpWNPLink128.Rok = 0;
                tableAMSGrpWNPLink128.SyGrWNP = "";
                vJestGrupaWNP = false;
            }
        }
    }

    /// <summary>
    /// Loads the row keyed by year and tableKastra_KOP.SyDotacji and sets vJestDotacja.
    /// </summary>
    private void LoadTableRow138tableAMSDotac() {
        if (DataSource138tableAMSDotac != null) {
            DataSource138tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink138.PrepareRok((Decimal)parent.PARRokS));
            DataSource138tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink138.PrepareRok((Decimal)parent.PARRokS));
            DataSource138tableAMSDotac.AddQuery("SyDotacMin", tableAMSDotacLink138.PrepareSyDotac(tableKastra_KOP.SyDotacji));
            DataSource138tableAMSDotac.AddQuery("SyDotacMax", tableAMSDotacLink138.PrepareSyDotac(tableKastra_KOP.SyDotacji));
            DataSource138tableAMSDotac.ReinitSource();
        }
        if (DataSource138tableAMSDotac != null) {
            if (DataSource138tableAMSDotac.HasRow(0)) {
                DataRowView dr = DataSource138tableAMSDotac.ReadRow(0);
                tableAMSDotacLink138.ReadIdentity(dr);
                tableAMSDotacLink138.ReadRok(dr);
                tableAMSDotacLink138.ReadSyDotac(dr);
                tableAMSDotacLink138.ReadNaDotac(dr);
                vJestDotacja = true;
            } else {
                tableAMSDotacLink138.ResetIdentity();
                tableAMSDotacLink138.Rok = 0;
                tableAMSDotacLink138.SyDotac = "";
                tableAMSDotacLink138.NaDotac = "";
                vJestDotacja = false;
            }
        }
    }

    /// <summary>
    /// Loads the row keyed by year and tableKastra_KOP.SyTyp and sets vJestTyp.
    /// </summary>
    private void LoadTableRow185tableAMSTyp() {
        if (DataSource185tableAMSTyp != null) {
            DataSource185tableAMSTyp.AddQuery("RokMin", tableAMSTypLink185.PrepareRok((Decimal)parent.PARRokS));
            DataSource185tableAMSTyp.AddQuery("RokMax", tableAMSTypLink185.PrepareRok((Decimal)parent.PARRokS));
            DataSource185tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink185.PrepareSyTyp(tableKastra_KOP.SyTyp));
            DataSource185tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink185.PrepareSyTyp(tableKastra_KOP.SyTyp));
            DataSource185tableAMSTyp.ReinitSource();
        }
        if (DataSource185tableAMSTyp != null) {
            if (DataSource185tableAMSTyp.HasRow(0)) {
                DataRowView dr = DataSource185tableAMSTyp.ReadRow(0);
                tableAMSTypLink185.ReadIdentity(dr);
                tableAMSTypLink185.ReadRok(dr);
                tableAMSTypLink185.ReadSyTyp(dr);
                tableAMSTypLink185.ReadNaTyp(dr);
                vJestTyp = true;
            } else {
                // Same reset as the other string-keyed lookups: year 0, SyTyp and NaTyp empty, and
                // the flag cleared.
                tableAMSTypLink185.ResetIdentity();
                tableAMSTypLink185.Rok = 0;
                tableAMSTypLink185.SyTyp = "";
                tableAMSTypLink185.NaTyp = "";
                vJestTyp = false;
            }
        }
    }

}

}
