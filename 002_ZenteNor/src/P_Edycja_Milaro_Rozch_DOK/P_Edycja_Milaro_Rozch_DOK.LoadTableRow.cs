/*
 * Each method refreshes one lookup record on the form. It passes filter values, taken from the
 * year in PAR_Rok_S and from fields of an already loaded record, into a data source and calls
 * ReinitSource. It then copies the first returned row into a matching link object, or, when no row
 * comes back, sets that object's fields to zero, empty string or false. Most methods also set a
 * v_jest_ flag that records whether a row was found, and other code on the form can read that
 * flag. The methods depend on shared state: the 278 method filters on fields that the 269 method
 * writes, and most of the others filter on fields of tableDokOper_KOPLink12, so those must hold
 * current values before a method runs.
 */
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
    public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK
    {
        /// <summary>
        /// Looks up the record matching the year and the document symbol from PAR_Rok_S and
        /// PAR_SyDok, and stores it in tableAMSlDokLink269. No found flag is set here, so a miss
        /// shows only as the cleared fields. Its RoOper and SyOper values become the filter of
        /// LoadTableRow278tableSOperacji, so this method must run before that one for the two to
        /// agree.
        /// </summary>
        private void LoadTableRow269tableAMSlDok()
        {
            // 269 - tableAMSlDok
            if (this.DataSource269tableAMSlDok != null)
            {
                // Every key gets a Min and a Max entry holding the same prepared value, so both
                // bounds are equal: with PAR_Rok_S.Rok holding Y, RokMin and RokMax both receive
                // PrepareRok(Y). All keys are added before ReinitSource, which is called only once
                // the last pair is in place.
                DataSource269tableAMSlDok.AddQuery("RokMin", this.tableAMSlDokLink269.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=3
                DataSource269tableAMSlDok.AddQuery("RokMax", this.tableAMSlDokLink269.PrepareRok(this.PAR_Rok_S.Rok));
                DataSource269tableAMSlDok.AddQuery("SyDokMin", this.tableAMSlDokLink269.PrepareSyDok(this.PAR_SyDok.SY_dokumentu_Z));
                DataSource269tableAMSlDok.AddQuery("SyDokMax", this.tableAMSlDokLink269.PrepareSyDok(this.PAR_SyDok.SY_dokumentu_Z));
                DataSource269tableAMSlDok.ReinitSource();
            }

            // This null test repeats the one above. When the source is null, neither block runs,
            // so the link object keeps whatever it held from an earlier load instead of being
            // reset.
            if (this.DataSource269tableAMSlDok != null)
            {
                // Only row 0 is used; if the filter returns several rows, the others are ignored.
                if (DataSource269tableAMSlDok.HasRow(0))
                {
                    // The same rowView feeds every Read call, so all copied fields come from one
                    // row.
                    DataRowView rowView = DataSource269tableAMSlDok.ReadRow(0);
                    this.tableAMSlDokLink269.ReadIdentity(rowView);
                    this.tableAMSlDokLink269.ReadRok(rowView);
                    this.tableAMSlDokLink269.ReadSyDok(rowView);
                    this.tableAMSlDokLink269.ReadNaDok(rowView);
                    this.tableAMSlDokLink269.ReadGrDok(rowView);
                    this.tableAMSlDokLink269.ReadRoOper(rowView);
                    this.tableAMSlDokLink269.ReadSyOper(rowView);
                }
                else
                {
                    // Every field read in the found branch is cleared here, so no value from an
                    // earlier document survives a miss.
                    this.tableAMSlDokLink269.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMSlDokLink269.Rok = 0;
                    this.tableAMSlDokLink269.SyDok = "";
                    this.tableAMSlDokLink269.NaDok = "";
                    this.tableAMSlDokLink269.GrDok = "";
                    // When the lookup misses, these empty RoOper and SyOper values are what the
                    // 278 query filters on next.
                    this.tableAMSlDokLink269.RoOper = "";
                    this.tableAMSlDokLink269.SyOper = "";
                }
            }
        }

        /// <summary>
        /// Looks up the operation record for the year and for the operation kind and symbol held in
        /// tableAMSlDokLink269. If LoadTableRow269tableAMSlDok has not run for the current
        /// document, the filter uses stale values, or the empty strings left by a miss. No found
        /// flag is set.
        /// </summary>
        private void LoadTableRow278tableSOperacji()
        {
            // 278 - tableSOperacji
            if (this.DataSource278tableSOperacji != null)
            {
                DataSource278tableSOperacji.AddQuery("RokMin", this.tableSOperacjiLink278.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=2
                DataSource278tableSOperacji.AddQuery("RokMax", this.tableSOperacjiLink278.PrepareRok(this.PAR_Rok_S.Rok));
                // The RodzOper keys are filled from the 269 link's RoOper field, and the SyOper
                // keys from its SyOper field, so the names differ between the two tables for the
                // first pair.
                DataSource278tableSOperacji.AddQuery("RodzOperMin", this.tableSOperacjiLink278.PrepareRodzOper(this.tableAMSlDokLink269.RoOper));
                DataSource278tableSOperacji.AddQuery("RodzOperMax", this.tableSOperacjiLink278.PrepareRodzOper(this.tableAMSlDokLink269.RoOper));
                DataSource278tableSOperacji.AddQuery("SyOperMin", this.tableSOperacjiLink278.PrepareSyOper(this.tableAMSlDokLink269.SyOper));
                DataSource278tableSOperacji.AddQuery("SyOperMax", this.tableSOperacjiLink278.PrepareSyOper(this.tableAMSlDokLink269.SyOper));
                DataSource278tableSOperacji.ReinitSource();
            }

            if (this.DataSource278tableSOperacji != null)
            {
                if (DataSource278tableSOperacji.HasRow(0))
                {
                    DataRowView rowView = DataSource278tableSOperacji.ReadRow(0);
                    // The five Read calls match the four fields cleared below plus the identity,
                    // so a found and a missed lookup touch the same set of values.
                    this.tableSOperacjiLink278.ReadIdentity(rowView);
                    this.tableSOperacjiLink278.ReadRok(rowView);
                    this.tableSOperacjiLink278.ReadRodzOper(rowView);
                    this.tableSOperacjiLink278.ReadSyOper(rowView);
                    this.tableSOperacjiLink278.ReadNaOper(rowView);
                }
                else
                {
                    // Unlike the other methods, this reset writes into members of Rok, SyOper and
                    // NaOper (Rok.Rok, SyOper.SySlownik, NaOper.nazwa_1) instead of assigning the
                    // fields themselves. The objects those fields refer to are kept and only their
                    // inner values change; RodzOper is the only field assigned directly.
                    this.tableSOperacjiLink278.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableSOperacjiLink278.Rok.Rok = 0;
                    this.tableSOperacjiLink278.RodzOper = "";
                    this.tableSOperacjiLink278.SyOper.SySlownik = "";
                    this.tableSOperacjiLink278.NaOper.nazwa_1 = "";
                }
            }
        }

        /// <summary>
        /// Looks up the type record by year and the SyTyp field of tableDokOper_KOPLink12, and
        /// records the outcome in v_jest_T_Y_P. From here on, every method except the last filters
        /// on fields of tableDokOper_KOPLink12, so that record must be loaded before any of them
        /// run.
        /// </summary>
        private void LoadTableRow286tableAMSTyp()
        {
            // 286 - tableAMSTyp
            if (this.DataSource286tableAMSTyp != null)
            {
                DataSource286tableAMSTyp.AddQuery("RokMin", tableAMSTypLink286.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=1
                DataSource286tableAMSTyp.AddQuery("RokMax", tableAMSTypLink286.PrepareRok(this.PAR_Rok_S.Rok));
                // SyTyp is passed through PrepareSyTyp for both bounds; an empty SyTyp still
                // produces a query and is not skipped.
                DataSource286tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink286.PrepareSyTyp(this.tableDokOper_KOPLink12.SyTyp));
                DataSource286tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink286.PrepareSyTyp(this.tableDokOper_KOPLink12.SyTyp));
                DataSource286tableAMSTyp.ReinitSource();
            }

            if (this.DataSource286tableAMSTyp != null)
            {
                if (DataSource286tableAMSTyp.HasRow(0))
                {
                    DataRowView rowView = DataSource286tableAMSTyp.ReadRow(0);
                    this.tableAMSTypLink286.ReadIdentity(rowView);
                    this.tableAMSTypLink286.ReadRok(rowView);
                    this.tableAMSTypLink286.ReadSyTyp(rowView);
                    this.tableAMSTypLink286.ReadNaTyp(rowView);
                    // The flag is set only inside the non-null block, so with a null
                    // DataSource286tableAMSTyp it keeps its previous value rather than turning
                    // false.
                    this.v_jest_T_Y_P = true;
                }
                else
                {
                    this.tableAMSTypLink286.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMSTypLink286.Rok = 0;
                    this.tableAMSTypLink286.SyTyp = "";
                    this.tableAMSTypLink286.NaTyp = "";
                    // A miss sets the flag to false after the fields are cleared, so the flag and
                    // the link contents always change together.
                    this.v_jest_T_Y_P = false;
                }
            }
        }

        /// <summary>
        /// Looks up the record for the year and SyDotac of tableDokOper_KOPLink12 into
        /// tableAMSDotacLink293, and records whether a row was found in v_jest_DOTACJA.
        /// </summary>
        private void LoadTableRow293tableAMSDotac()
        {
            // 293 - tableAMSDotac
            if (this.DataSource293tableAMSDotac != null)
            {
                DataSource293tableAMSDotac.AddQuery("RokMin", tableAMSDotacLink293.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=1
                DataSource293tableAMSDotac.AddQuery("RokMax", tableAMSDotacLink293.PrepareRok(this.PAR_Rok_S.Rok));
                DataSource293tableAMSDotac.AddQuery("SyDotacMin", tableAMSDotacLink293.PrepareSyDotac(this.tableDokOper_KOPLink12.SyDotac));
                DataSource293tableAMSDotac.AddQuery("SyDotacMax", tableAMSDotacLink293.PrepareSyDotac(this.tableDokOper_KOPLink12.SyDotac));
                DataSource293tableAMSDotac.ReinitSource();
            }

            if (this.DataSource293tableAMSDotac != null)
            {
                if (DataSource293tableAMSDotac.HasRow(0))
                {
                    DataRowView rowView = DataSource293tableAMSDotac.ReadRow(0);
                    this.tableAMSDotacLink293.ReadIdentity(rowView);
                    this.tableAMSDotacLink293.ReadRok(rowView);
                    this.tableAMSDotacLink293.ReadSyDotac(rowView);
                    this.tableAMSDotacLink293.ReadNaDotac(rowView);
                    // true means row 0 existed after ReinitSource; it says nothing about how many
                    // rows matched.
                    this.v_jest_DOTACJA = true;
                }
                else
                {
                    this.tableAMSDotacLink293.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMSDotacLink293.Rok = 0;
                    this.tableAMSDotacLink293.SyDotac = "";
                    this.tableAMSDotacLink293.NaDotac = "";
                    // On a miss the flag drops to false and Rok, SyDotac and NaDotac are cleared,
                    // mirroring the three Read calls plus identity above.
                    this.v_jest_DOTACJA = false;
                }
            }
        }

        /// <summary>
        /// Looks up the record keyed by year and the SyRodzWNP field of tableDokOper_KOPLink12,
        /// records the result in v_jest_RODZ_WNP, and also brings back a group symbol.
        /// </summary>
        private void LoadTableRow300tableAMRodzWNP()
        {
            // 300 - tableAMRodzWNP
            if (this.DataSource300tableAMRodzWNP != null)
            {
                DataSource300tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink300.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=1
                DataSource300tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink300.PrepareRok(this.PAR_Rok_S.Rok));
                DataSource300tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink300.PrepareSyRodzWNP(this.tableDokOper_KOPLink12.SyRodzWNP));
                DataSource300tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink300.PrepareSyRodzWNP(this.tableDokOper_KOPLink12.SyRodzWNP));
                DataSource300tableAMRodzWNP.ReinitSource();
            }

            if (this.DataSource300tableAMRodzWNP != null)
            {
                if (DataSource300tableAMRodzWNP.HasRow(0))
                {
                    DataRowView rowView = DataSource300tableAMRodzWNP.ReadRow(0);
                    this.tableAMRodzWNPLink300.ReadIdentity(rowView);
                    this.tableAMRodzWNPLink300.ReadRok(rowView);
                    this.tableAMRodzWNPLink300.ReadSyRodzWNP(rowView);
                    this.tableAMRodzWNPLink300.ReadNaRodzWNP(rowView);
                    // SyGrWNP is read from the row although it is not part of the filter, so it
                    // and NaRodzWNP are the values this lookup adds beyond its keys.
                    this.tableAMRodzWNPLink300.ReadSyGrWNP(rowView);
                    this.v_jest_RODZ_WNP = true;
                }
                else
                {
                    this.tableAMRodzWNPLink300.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMRodzWNPLink300.Rok = 0;
                    this.tableAMRodzWNPLink300.SyRodzWNP = "";
                    this.tableAMRodzWNPLink300.NaRodzWNP = "";
                    // SyGrWNP is cleared along with the key and name fields, so a miss leaves no
                    // group symbol from an earlier row.
                    this.tableAMRodzWNPLink300.SyGrWNP = "";
                    this.v_jest_RODZ_WNP = false;
                }
            }
        }

        /// <summary>
        /// Looks up the record keyed by year and the SyRodzDz field of tableDokOper_KOPLink12 into
        /// tableAMRodzDzLink308, with the result in v_jest_RODZ_DZIALALN.
        /// </summary>
        private void LoadTableRow308tableAMRodzDz()
        {
            // 308 - tableAMRodzDz
            if (this.DataSource308tableAMRodzDz != null)
            {
                DataSource308tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink308.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=1
                DataSource308tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink308.PrepareRok(this.PAR_Rok_S.Rok));
                // The source field is spelled SyRodzDz while the query keys and link field use
                // SyRoDz, so renaming one side does not carry over to the other.
                DataSource308tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink308.PrepareSyRoDz(this.tableDokOper_KOPLink12.SyRodzDz));
                DataSource308tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink308.PrepareSyRoDz(this.tableDokOper_KOPLink12.SyRodzDz));
                DataSource308tableAMRodzDz.ReinitSource();
            }

            if (this.DataSource308tableAMRodzDz != null)
            {
                if (DataSource308tableAMRodzDz.HasRow(0))
                {
                    DataRowView rowView = DataSource308tableAMRodzDz.ReadRow(0);
                    this.tableAMRodzDzLink308.ReadIdentity(rowView);
                    this.tableAMRodzDzLink308.ReadRok(rowView);
                    this.tableAMRodzDzLink308.ReadSyRoDz(rowView);
                    this.tableAMRodzDzLink308.ReadNaRoDz(rowView);
                    this.v_jest_RODZ_DZIALALN = true;
                }
                else
                {
                    this.tableAMRodzDzLink308.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMRodzDzLink308.Rok = 0;
                    this.tableAMRodzDzLink308.SyRoDz = "";
                    this.tableAMRodzDzLink308.NaRoDz = "";
                    this.v_jest_RODZ_DZIALALN = false;
                }
            }
        }

        /// <summary>
        /// Looks up the record keyed by year and the SyGoWy field of tableDokOper_KOPLink12,
        /// copying its SyGoWy and NaGoWy and setting v_jest_S_S_G_W.
        /// </summary>
        private void LoadTableRow315tableAMSSGW()
        {
            // 315 - tableAMSSGW
            if (this.DataSource315tableAMSSGW != null)
            {
                DataSource315tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink315.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=1
                DataSource315tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink315.PrepareRok(this.PAR_Rok_S.Rok));
                DataSource315tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink315.PrepareSyGoWy(this.tableDokOper_KOPLink12.SyGoWy));
                DataSource315tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink315.PrepareSyGoWy(this.tableDokOper_KOPLink12.SyGoWy));
                DataSource315tableAMSSGW.ReinitSource();
            }

            if (this.DataSource315tableAMSSGW != null)
            {
                if (DataSource315tableAMSSGW.HasRow(0))
                {
                    DataRowView rowView = DataSource315tableAMSSGW.ReadRow(0);
                    this.tableAMSSGWLink315.ReadIdentity(rowView);
                    this.tableAMSSGWLink315.ReadRok(rowView);
                    this.tableAMSSGWLink315.ReadSyGoWy(rowView);
                    this.tableAMSSGWLink315.ReadNaGoWy(rowView);
                    this.v_jest_S_S_G_W = true;
                }
                else
                {
                    this.tableAMSSGWLink315.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMSSGWLink315.Rok = 0;
                    this.tableAMSSGWLink315.SyGoWy = "";
                    this.tableAMSSGWLink315.NaGoWy = "";
                    this.v_jest_S_S_G_W = false;
                }
            }
        }

        /// <summary>
        /// Looks up the record keyed by year and the SyRoMaj field of tableDokOper_KOPLink12, and
        /// sets v_jest_RODZ_MAJATKU. Like the 300 method, it reads a group field, SyGrRoMaj, that
        /// is not used in the filter.
        /// </summary>
        private void LoadTableRow322tableAMRoMaj()
        {
            // 322 - tableAMRoMaj
            if (this.DataSource322tableAMRoMaj != null)
            {
                DataSource322tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink322.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=1
                DataSource322tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink322.PrepareRok(this.PAR_Rok_S.Rok));
                DataSource322tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink322.PrepareSyRoMaj(this.tableDokOper_KOPLink12.SyRoMaj));
                DataSource322tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink322.PrepareSyRoMaj(this.tableDokOper_KOPLink12.SyRoMaj));
                DataSource322tableAMRoMaj.ReinitSource();
            }

            if (this.DataSource322tableAMRoMaj != null)
            {
                if (DataSource322tableAMRoMaj.HasRow(0))
                {
                    DataRowView rowView = DataSource322tableAMRoMaj.ReadRow(0);
                    this.tableAMRoMajLink322.ReadIdentity(rowView);
                    this.tableAMRoMajLink322.ReadRok(rowView);
                    this.tableAMRoMajLink322.ReadSyRoMaj(rowView);
                    this.tableAMRoMajLink322.ReadNaRoMaj(rowView);
                    this.tableAMRoMajLink322.ReadSyGrRoMaj(rowView);
                    this.v_jest_RODZ_MAJATKU = true;
                }
                else
                {
                    this.tableAMRoMajLink322.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMRoMajLink322.Rok = 0;
                    this.tableAMRoMajLink322.SyRoMaj = "";
                    this.tableAMRoMajLink322.NaRoMaj = "";
                    // SyGrRoMaj is reset with the others, so all five values read on a hit are
                    // cleared on a miss.
                    this.tableAMRoMajLink322.SyGrRoMaj = "";
                    this.v_jest_RODZ_MAJATKU = false;
                }
            }
        }

        /// <summary>
        /// Looks up the supplier record by year and the supplier number held in the Konto_anal_
        /// member of tableDokOper_KOPLink12.SyDostaw, setting v_jest_DOSTAWCA.
        /// </summary>
        private void LoadTableRow330tableAMSlDost()
        {
            // 330 - tableAMSlDost
            if (this.DataSource330tableAMSlDost != null)
            {
                DataSource330tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink330.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=1
                DataSource330tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink330.PrepareRok(this.PAR_Rok_S.Rok));
                // Konto_anal_ is explicitly cast to decimal before PrepareDostawca, and the reset
                // branch sets Dostawca to numeric 0 rather than an empty string, unlike the symbol
                // keys of the earlier methods.
                DataSource330tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink330.PrepareDostawca((decimal)this.tableDokOper_KOPLink12.SyDostaw.Konto_anal_));
                DataSource330tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink330.PrepareDostawca((decimal)this.tableDokOper_KOPLink12.SyDostaw.Konto_anal_));
                DataSource330tableAMSlDost.ReinitSource();
            }

            if (this.DataSource330tableAMSlDost != null)
            {
                if (DataSource330tableAMSlDost.HasRow(0))
                {
                    DataRowView rowView = DataSource330tableAMSlDost.ReadRow(0);
                    this.tableAMSlDostLink330.ReadIdentity(rowView);
                    this.tableAMSlDostLink330.ReadRok(rowView);
                    this.tableAMSlDostLink330.ReadDostawca(rowView);
                    this.tableAMSlDostLink330.ReadNaDostaw(rowView);
                    this.v_jest_DOSTAWCA = true;
                }
                else
                {
                    this.tableAMSlDostLink330.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMSlDostLink330.Rok = 0;
                    this.tableAMSlDostLink330.Dostawca = 0;
                    this.tableAMSlDostLink330.NaDostaw = "";
                    this.v_jest_DOSTAWCA = false;
                }
            }
        }

        /// <summary>
        /// Looks up the record with three keys besides the year: SyZak from SyZak.SY_zakladu_Z, and
        /// SyStan and SyMod from their Konto_anal_ members cast to decimal. It fills
        /// tableAMSMOdLink337 and sets v_jest_MATER_ODPOW.
        /// </summary>
        private void LoadTableRow337tableAMSMOd()
        {
            // 337 - tableAMSMOd
            if (this.DataSource337tableAMSMOd != null)
            {
                DataSource337tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink337.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=1
                DataSource337tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink337.PrepareRok(this.PAR_Rok_S.Rok));
                DataSource337tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink337.PrepareSyZak(this.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z));
                DataSource337tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink337.PrepareSyZak(this.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z));
                DataSource337tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink337.PrepareSyStan((decimal)this.tableDokOper_KOPLink12.SyStan.Konto_anal_));
                DataSource337tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink337.PrepareSyStan((decimal)this.tableDokOper_KOPLink12.SyStan.Konto_anal_));
                // The source field is spelled SyMod while the keys and link field use SyMOd.
                DataSource337tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink337.PrepareSyMOd((decimal)this.tableDokOper_KOPLink12.SyMod.Konto_anal_));
                DataSource337tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink337.PrepareSyMOd((decimal)this.tableDokOper_KOPLink12.SyMod.Konto_anal_));
                DataSource337tableAMSMOd.ReinitSource();
            }

            if (this.DataSource337tableAMSMOd != null)
            {
                if (DataSource337tableAMSMOd.HasRow(0))
                {
                    DataRowView rowView = DataSource337tableAMSMOd.ReadRow(0);
                    this.tableAMSMOdLink337.ReadIdentity(rowView);
                    this.tableAMSMOdLink337.ReadRok(rowView);
                    this.tableAMSMOdLink337.ReadSyZak(rowView);
                    this.tableAMSMOdLink337.ReadSyStan(rowView);
                    this.tableAMSMOdLink337.ReadSyMOd(rowView);
                    this.tableAMSMOdLink337.ReadNaMOd(rowView);
                    this.v_jest_MATER_ODPOW = true;
                }
                else
                {
                    // The three numeric keys are reset to 0 and the name to an empty string,
                    // matching the six Read calls above.
                    this.tableAMSMOdLink337.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMSMOdLink337.Rok = 0;
                    this.tableAMSMOdLink337.SyZak = 0;
                    this.tableAMSMOdLink337.SyStan = 0;
                    this.tableAMSMOdLink337.SyMOd = 0;
                    this.tableAMSMOdLink337.NaMOd = "";
                    this.v_jest_MATER_ODPOW = false;
                }
            }
        }

        /// <summary>
        /// Queries the same table as the 337 method but filters only on year and SyMod. The SyZak
        /// and SyStan filters of the 337 query are dropped, and the result goes into a separate
        /// link object, tableAMSMOdLink346, with its own flag, v_jest_MATER_ODPOWBezSyStan.
        /// </summary>
        private void LoadTableRow346tableAMSMOd()
        {
            // 346 - tableAMSMOd
            if (this.DataSource346tableAMSMOd != null)
            {
                DataSource346tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink346.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=1
                DataSource346tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink346.PrepareRok(this.PAR_Rok_S.Rok));
                // Both this method and the 337 method read the same SyMod.Konto_anal_, so any
                // change in how that value is prepared has to be made in both.
                DataSource346tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink346.PrepareSyMOd((decimal)this.tableDokOper_KOPLink12.SyMod.Konto_anal_));
                DataSource346tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink346.PrepareSyMOd((decimal)this.tableDokOper_KOPLink12.SyMod.Konto_anal_));
                DataSource346tableAMSMOd.ReinitSource();
            }

            if (this.DataSource346tableAMSMOd != null)
            {
                if (DataSource346tableAMSMOd.HasRow(0))
                {
                    DataRowView rowView = DataSource346tableAMSMOd.ReadRow(0);
                    this.tableAMSMOdLink346.ReadIdentity(rowView);
                    this.tableAMSMOdLink346.ReadRok(rowView);
                    this.tableAMSMOdLink346.ReadSyMOd(rowView);
                    this.tableAMSMOdLink346.ReadNaMOd(rowView);
                    // This flag is independent of v_jest_MATER_ODPOW; the code sets the two
                    // separately, and one can be true while the other is false.
                    this.v_jest_MATER_ODPOWBezSyStan = true;
                }
                else
                {
                    this.tableAMSMOdLink346.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMSMOdLink346.Rok = 0;
                    this.tableAMSMOdLink346.SyMOd = 0;
                    this.tableAMSMOdLink346.NaMOd = "";
                    this.v_jest_MATER_ODPOWBezSyStan = false;
                }
            }
        }

        /// <summary>
        /// Looks up the record by year, SyZak and SyStan, using the same tableDokOper_KOPLink12
        /// sources as the 337 method, and sets v_jest_STANOWISKO.
        /// </summary>
        private void LoadTableRow353tableAMStanKosz()
        {
            // 353 - tableAMStanKosz
            if (this.DataSource353tableAMStanKosz != null)
            {
                DataSource353tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink353.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=1
                DataSource353tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink353.PrepareRok(this.PAR_Rok_S.Rok));
                DataSource353tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink353.PrepareSyZak(this.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z));
                DataSource353tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink353.PrepareSyZak(this.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z));
                // SyStan is passed as the Konto_anal_ member cast to decimal, while SyZak above is
                // passed as SY_zakladu_Z without a cast.
                DataSource353tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink353.PrepareSyStan((decimal)this.tableDokOper_KOPLink12.SyStan.Konto_anal_));
                DataSource353tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink353.PrepareSyStan((decimal)this.tableDokOper_KOPLink12.SyStan.Konto_anal_));
                DataSource353tableAMStanKosz.ReinitSource();
            }

            if (this.DataSource353tableAMStanKosz != null)
            {
                if (DataSource353tableAMStanKosz.HasRow(0))
                {
                    DataRowView rowView = DataSource353tableAMStanKosz.ReadRow(0);
                    this.tableAMStanKoszLink353.ReadIdentity(rowView);
                    this.tableAMStanKoszLink353.ReadRok(rowView);
                    this.tableAMStanKoszLink353.ReadSyZak(rowView);
                    this.tableAMStanKoszLink353.ReadSyStan(rowView);
                    this.tableAMStanKoszLink353.ReadNaStan(rowView);
                    this.v_jest_STANOWISKO = true;
                }
                else
                {
                    this.tableAMStanKoszLink353.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMStanKoszLink353.Rok = 0;
                    this.tableAMStanKoszLink353.SyZak = 0;
                    this.tableAMStanKoszLink353.SyStan = 0;
                    this.tableAMStanKoszLink353.NaStan = "";
                    // The flag falls to false only after the link fields are cleared, in the same
                    // order as the other methods.
                    this.v_jest_STANOWISKO = false;
                }
            }
        }

        /// <summary>
        /// Looks up the record by year and the SyZak.SY_zakladu_Z of tableDokOper_KOPLink12,
        /// copying SyZak and NaZak into tableAMSZaklLink361 and setting v_jest_ZAKLAD.
        /// </summary>
        private void LoadTableRow361tableAMSZakl()
        {
            // 361 - tableAMSZakl
            if (this.DataSource361tableAMSZakl != null)
            {
                DataSource361tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink361.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=1
                DataSource361tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink361.PrepareRok(this.PAR_Rok_S.Rok));
                DataSource361tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink361.PrepareSyZak(this.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z));
                DataSource361tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink361.PrepareSyZak(this.tableDokOper_KOPLink12.SyZak.SY_zakladu_Z));
                DataSource361tableAMSZakl.ReinitSource();
            }

            if (this.DataSource361tableAMSZakl != null)
            {
                if (DataSource361tableAMSZakl.HasRow(0))
                {
                    DataRowView rowView = DataSource361tableAMSZakl.ReadRow(0);
                    this.tableAMSZaklLink361.ReadIdentity(rowView);
                    this.tableAMSZaklLink361.ReadRok(rowView);
                    this.tableAMSZaklLink361.ReadSyZak(rowView);
                    this.tableAMSZaklLink361.ReadNaZak(rowView);
                    this.v_jest_ZAKLAD = true;
                }
                else
                {
                    this.tableAMSZaklLink361.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMSZaklLink361.Rok = 0;
                    // SyZak is numeric on this link, so a miss leaves 0 rather than an empty
                    // string.
                    this.tableAMSZaklLink361.SyZak = 0;
                    this.tableAMSZaklLink361.NaZak = "";
                    this.v_jest_ZAKLAD = false;
                }
            }
        }

        /// <summary>
        /// Looks up the record by year, the KRST field of tableDokOper_KOPLink12 cast to decimal,
        /// and its DSP field, and sets v_jest_DSP.
        /// </summary>
        private void LoadTableRow398tableAMSDSP()
        {
            // 398 - tableAMSDSP
            if (this.DataSource398tableAMSDSP != null)
            {
                DataSource398tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink398.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=3
                DataSource398tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink398.PrepareRok(this.PAR_Rok_S.Rok));
                DataSource398tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink398.PrepareKRST((decimal)this.tableDokOper_KOPLink12.KRST));
                DataSource398tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink398.PrepareKRST((decimal)this.tableDokOper_KOPLink12.KRST));
                // DSP goes through PrepareDSP without a cast, unlike KRST just above.
                DataSource398tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink398.PrepareDSP(this.tableDokOper_KOPLink12.DSP));
                DataSource398tableAMSDSP.AddQuery("DSPMax", tableAMSDSPLink398.PrepareDSP(this.tableDokOper_KOPLink12.DSP));
                DataSource398tableAMSDSP.ReinitSource();
            }

            if (this.DataSource398tableAMSDSP != null)
            {
                if (DataSource398tableAMSDSP.HasRow(0))
                {
                    DataRowView rowView = DataSource398tableAMSDSP.ReadRow(0);
                    this.tableAMSDSPLink398.ReadIdentity(rowView);
                    this.tableAMSDSPLink398.ReadRok(rowView);
                    this.tableAMSDSPLink398.ReadKRST(rowView);
                    this.tableAMSDSPLink398.ReadDSP(rowView);
                    this.v_jest_DSP = true;
                }
                else
                {
                    this.tableAMSDSPLink398.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMSDSPLink398.Rok = 0;
                    this.tableAMSDSPLink398.KRST = 0;
                    // KRST resets to 0 and DSP to an empty string, matching their numeric and text
                    // kinds in the Read calls.
                    this.tableAMSDSPLink398.DSP = "";
                    this.v_jest_DSP = false;
                }
            }
        }

        /// <summary>
        /// Looks up the record by year and the same KRST value used by the 398 method, and copies
        /// its WDSP value along with the key. The outcome goes into v_jest_KRST.
        /// </summary>
        private void LoadTableRow405tableAMSKRST()
        {
            // 405 - tableAMSKRST
            if (this.DataSource405tableAMSKRST != null)
            {
                DataSource405tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink405.PrepareRok(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=1
                DataSource405tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink405.PrepareRok(this.PAR_Rok_S.Rok));
                DataSource405tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink405.PrepareKRST((decimal)this.tableDokOper_KOPLink12.KRST));
                DataSource405tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink405.PrepareKRST((decimal)this.tableDokOper_KOPLink12.KRST));
                DataSource405tableAMSKRST.ReinitSource();
            }

            if (this.DataSource405tableAMSKRST != null)
            {
                if (DataSource405tableAMSKRST.HasRow(0))
                {
                    DataRowView rowView = DataSource405tableAMSKRST.ReadRow(0);
                    this.tableAMSKRSTLink405.ReadIdentity(rowView);
                    this.tableAMSKRSTLink405.ReadRok(rowView);
                    this.tableAMSKRSTLink405.ReadKRST(rowView);
                    // WDSP is read from the row but is not part of the filter. On a miss it is
                    // reset to false, so false can mean either that the row was missing or that it
                    // held false; v_jest_KRST tells the two apart.
                    this.tableAMSKRSTLink405.ReadWDSP(rowView);
                    this.v_jest_KRST = true;
                }
                else
                {
                    this.tableAMSKRSTLink405.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMSKRSTLink405.Rok = 0;
                    this.tableAMSKRSTLink405.KRST = 0;
                    this.tableAMSKRSTLink405.WDSP = false;
                    this.v_jest_KRST = false;
                }
            }
        }

        /// <summary>
        /// Loads the parameter record for the year in PAR_Rok_S alone. It does not depend on
        /// tableDokOper_KOPLink12 or the 269 link, so it can run before them. No found flag is set,
        /// so a miss shows only as zeroed and false fields.
        /// </summary>
        private void LoadTableRow411tableAMParAmor()
        {
            // 411 - tableAMParAmor
            if (this.DataSource411tableAMParAmor != null)
            {
                // The year goes to the Okres_obrot keys through PrepareOkres_obrot, not
                // PrepareRok; ROK and MIES are then read from the row as separate fields.
                DataSource411tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink411.PrepareOkres_obrot(this.PAR_Rok_S.Rok)); // Warunek Link.Relacja=2
                DataSource411tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink411.PrepareOkres_obrot(this.PAR_Rok_S.Rok));
                DataSource411tableAMParAmor.ReinitSource();
            }

            if (this.DataSource411tableAMParAmor != null)
            {
                if (DataSource411tableAMParAmor.HasRow(0))
                {
                    // Nine Read calls, including identity, copy every parameter from row 0; the
                    // reset branch below clears the same eight non-identity fields.
                    DataRowView rowView = DataSource411tableAMParAmor.ReadRow(0);
                    this.tableAMParAmorLink411.ReadIdentity(rowView);
                    this.tableAMParAmorLink411.ReadOkres_obrot(rowView);
                    this.tableAMParAmorLink411.ReadROK(rowView);
                    this.tableAMParAmorLink411.ReadMIES(rowView);
                    this.tableAMParAmorLink411.ReadWzorNrInw(rowView);
                    this.tableAMParAmorLink411.ReadKRSTwNrInw(rowView);
                    this.tableAMParAmorLink411.ReadSezon(rowView);
                    this.tableAMParAmorLink411.ReadNrInwUniq(rowView);
                    this.tableAMParAmorLink411.ReadWprowBO(rowView);
                }
                else
                {
                    this.tableAMParAmorLink411.ResetIdentity(); // sekcja inicjacyjna Identyfikator rekordu : SyslWiersza
                    this.tableAMParAmorLink411.Okres_obrot = 0;
                    this.tableAMParAmorLink411.ROK = 0;
                    this.tableAMParAmorLink411.MIES = 0;
                    this.tableAMParAmorLink411.WzorNrInw = "";
                    // The four switches KRSTwNrInw, Sezon, NrInwUniq and WprowBO all fall back to
                    // false on a miss, and WzorNrInw to an empty string.
                    this.tableAMParAmorLink411.KRSTwNrInw = false;
                    this.tableAMParAmorLink411.Sezon = false;
                    this.tableAMParAmorLink411.NrInwUniq = false;
                    this.tableAMParAmorLink411.WprowBO = false;
                }
            }
        }
    }
}
