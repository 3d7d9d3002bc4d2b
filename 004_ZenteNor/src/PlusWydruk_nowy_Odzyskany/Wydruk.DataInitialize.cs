/*
 * Loads one row of the main record set into the form's working fields, then fills four linked
 * lookup records and several derived values from it. DataInitialize detaches the update handlers
 * and then takes one of two paths. In edit mode it reads the row at RowNumber; in create mode it
 * blanks the main record. Either way, for each linked source it adds query parameters,
 * reinitializes the source and copies the first row, or zero defaults when there is none. The
 * lookups use key fields of the main record plus year, month and option values from parent.parent,
 * so those must already hold their values when the method is called. Last, it derives two period
 * sums and three account keys chosen by parent.parent.v_klucz, then re-attaches the handlers.
 */
namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Lang;
    
    public partial class Wydruk   : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false when the main source is null or has no row at RowNumber, and true on every
        /// other path. In create mode RowNumber is not used at all and the result is always true.
        /// The data sources belong to the form; this method adds parameters to them, reinitializes
        /// them and reads from them, and writes the table records and the vs_ and v_ fields of this
        /// form.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Handlers stay detached for the whole fill, so the many assignments below are made
            // while they are off. Each return path calls RegisterUpdateHandlers before leaving,
            // including the two early exits, which keeps the unregister/register pair balanced.
            UnregisterUpdateHandlers();
            // IsCreateMode chooses between reading an existing row (this branch) and blanking the
            // main record for a new one (the else branch). Both branches then run the same four
            // lookups and the same derivations.
            if ( ! executionControl.IsCreateMode)
            {
                // All five identities are cleared before anything is read. If a lookup source
                // below is null, its linked record therefore carries no identity from the previous
                // row, although its other fields keep their earlier values.
                tableROB_Ubezpieczenia.ResetIdentity();
                tableAMSZaklLink15.ResetIdentity();
                tableAMStanKoszLink21.ResetIdentity();
                tableAMSMOdLink29.ResetIdentity();
                tableAMNKaSTraLink37.ResetIdentity();
                // A null main source ends the call with false. The handlers are re-attached first,
                // and none of the fields below are touched.
                if (DataSourcetableROB_Ubezpieczenia == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // HasRow guards the ReadRow call below. The lookups further down use index 0 for
                // the first row, so RowNumber appears to be zero-based; on that basis, with five
                // rows, RowNumber 5 takes this exit.
                if ( ! DataSourcetableROB_Ubezpieczenia.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // The main row is copied field by field into tableROB_Ubezpieczenia. Every lookup
                // below reads SyZak, SyStan, SyMod, KRST or NrInw from this record, so all of
                // these reads must finish before the first lookup runs.
                DataRowView DataTableRow = DataSourcetableROB_Ubezpieczenia.ReadRow(RowNumber);
                tableROB_Ubezpieczenia.ReadIdentity(DataTableRow);
                tableROB_Ubezpieczenia.ReadSyZak(DataTableRow);
                tableROB_Ubezpieczenia.ReadSyStan(DataTableRow);
                tableROB_Ubezpieczenia.ReadSyMod(DataTableRow);
                tableROB_Ubezpieczenia.ReadKRST(DataTableRow);
                tableROB_Ubezpieczenia.ReadNrInw(DataTableRow);
                tableROB_Ubezpieczenia.ReadStatusUb(DataTableRow);
                tableROB_Ubezpieczenia.ReadSyRoUb(DataTableRow);
                tableROB_Ubezpieczenia.ReadSyGrUb(DataTableRow);
                tableROB_Ubezpieczenia.ReadStatPolisy(DataTableRow);
                tableROB_Ubezpieczenia.ReadStatCesji(DataTableRow);
                tableROB_Ubezpieczenia.ReadRodzCesji(DataTableRow);
                // vs_Grupa keeps the part of KRST above the last two digits. Subtracting KRST %
                // 100 makes the dividend a whole multiple of 100: KRST 491 gives 491 - 91 = 400,
                // which is passed to Numbers.div with 100. KRST 0 is handled separately and yields
                // -1, so a blank code stays distinct from a real code below 100, which would
                // otherwise reach Numbers.div(0, 100).
                vs_Grupa = tableROB_Ubezpieczenia.KRST.KRST == 0 ? -1 : (long)Numbers.div(tableROB_Ubezpieczenia.KRST.KRST - tableROB_Ubezpieczenia.KRST.KRST % 100, 100);
                // vs_PodGrp drops only the last digit: KRST 491 gives 490, which is passed to
                // Numbers.div with 10. Unlike vs_Grupa, there is no zero case, so KRST 0 leads to
                // Numbers.div(0, 10).
                vs_PodGrp = (long)Numbers.div(tableROB_Ubezpieczenia.KRST.KRST - tableROB_Ubezpieczenia.KRST.KRST % 10, 10);
                // Link 15 is keyed by the year in parent.parent.v0_rok and by the main record's
                // SyZak.Konto_synt_. Each Min/Max pair gets the same prepared value. ReinitSource
                // runs only after every AddQuery, so the source is rebuilt with the complete set
                // of parameters.
                if (DataSource15tableAMSZakl != null)
                {
                    DataSource15tableAMSZakl.AddQuery("RokMin",tableAMSZaklLink15.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource15tableAMSZakl.AddQuery("RokMax",tableAMSZaklLink15.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource15tableAMSZakl.AddQuery("SyZakMin",tableAMSZaklLink15.PrepareSyZak(tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                    DataSource15tableAMSZakl.AddQuery("SyZakMax",tableAMSZaklLink15.PrepareSyZak(tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                    DataSource15tableAMSZakl.ReinitSource();
                }
                // Only the first row of the reinitialized source is used. When there is none, the
                // else branch sets the link's fields to zero and empty strings, so names from the
                // previous main row do not stay on the form.
                if (DataSource15tableAMSZakl != null)
                {
                    if (DataSource15tableAMSZakl.HasRow(0))
                    {
                        // The identity is read together with the data fields, so
                        // tableAMSZaklLink15 points to the row it shows.
                        DataRowView DataTableRow15 = DataSource15tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink15.ReadIdentity(DataTableRow15);
                        tableAMSZaklLink15.ReadRok(DataTableRow15);
                        tableAMSZaklLink15.ReadSyZak(DataTableRow15);
                        tableAMSZaklLink15.ReadNaZak(DataTableRow15);
                    }
                    else
                    {
                        tableAMSZaklLink15.ResetIdentity();
                        tableAMSZaklLink15.Rok = 0;
                        tableAMSZaklLink15.SyZak = 0;
                        tableAMSZaklLink15.NaZak = "";
                    }
                }
                // Link 21 adds the main record's SyStan.Konto_anal_ to the year and SyZak keys
                // used by link 15. The same year and SyZak.Konto_synt_ values are passed again,
                // and only the Prepare calls of link 21 are used.
                if (DataSource21tableAMStanKosz != null)
                {
                    DataSource21tableAMStanKosz.AddQuery("RokMin",tableAMStanKoszLink21.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource21tableAMStanKosz.AddQuery("RokMax",tableAMStanKoszLink21.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource21tableAMStanKosz.AddQuery("SyZakMin",tableAMStanKoszLink21.PrepareSyZak(tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                    DataSource21tableAMStanKosz.AddQuery("SyZakMax",tableAMStanKoszLink21.PrepareSyZak(tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                    DataSource21tableAMStanKosz.AddQuery("SyStanMin",tableAMStanKoszLink21.PrepareSyStan(tableROB_Ubezpieczenia.SyStan.Konto_anal_));
                    DataSource21tableAMStanKosz.AddQuery("SyStanMax",tableAMStanKoszLink21.PrepareSyStan(tableROB_Ubezpieczenia.SyStan.Konto_anal_));
                    DataSource21tableAMStanKosz.ReinitSource();
                }
                if (DataSource21tableAMStanKosz != null)
                {
                    // Same first-row-or-defaults rule as link 15. A miss clears both text fields,
                    // NaStan and AdStan, along with the numeric keys.
                    if (DataSource21tableAMStanKosz.HasRow(0))
                    {
                        DataRowView DataTableRow21 = DataSource21tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink21.ReadIdentity(DataTableRow21);
                        tableAMStanKoszLink21.ReadRok(DataTableRow21);
                        tableAMStanKoszLink21.ReadSyZak(DataTableRow21);
                        tableAMStanKoszLink21.ReadSyStan(DataTableRow21);
                        tableAMStanKoszLink21.ReadNaStan(DataTableRow21);
                        tableAMStanKoszLink21.ReadAdStan(DataTableRow21);
                    }
                    else
                    {
                        tableAMStanKoszLink21.ResetIdentity();
                        tableAMStanKoszLink21.Rok = 0;
                        tableAMStanKoszLink21.SyZak = 0;
                        tableAMStanKoszLink21.SyStan = 0;
                        tableAMStanKoszLink21.NaStan = "";
                        tableAMStanKoszLink21.AdStan = "";
                    }
                }
                // Link 29 is the narrowest of the three account lookups. It takes the year, SyZak
                // and SyStan, plus the main record's SyMod.Konto_anal_, which feeds the link's
                // SyMOd parameters (note the different capitalization of the two names).
                if (DataSource29tableAMSMOd != null)
                {
                    DataSource29tableAMSMOd.AddQuery("RokMin",tableAMSMOdLink29.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource29tableAMSMOd.AddQuery("RokMax",tableAMSMOdLink29.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource29tableAMSMOd.AddQuery("SyZakMin",tableAMSMOdLink29.PrepareSyZak(tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                    DataSource29tableAMSMOd.AddQuery("SyZakMax",tableAMSMOdLink29.PrepareSyZak(tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                    DataSource29tableAMSMOd.AddQuery("SyStanMin",tableAMSMOdLink29.PrepareSyStan(tableROB_Ubezpieczenia.SyStan.Konto_anal_));
                    DataSource29tableAMSMOd.AddQuery("SyStanMax",tableAMSMOdLink29.PrepareSyStan(tableROB_Ubezpieczenia.SyStan.Konto_anal_));
                    DataSource29tableAMSMOd.AddQuery("SyMOdMin",tableAMSMOdLink29.PrepareSyMOd(tableROB_Ubezpieczenia.SyMod.Konto_anal_));
                    DataSource29tableAMSMOd.AddQuery("SyMOdMax",tableAMSMOdLink29.PrepareSyMOd(tableROB_Ubezpieczenia.SyMod.Konto_anal_));
                    DataSource29tableAMSMOd.ReinitSource();
                }
                if (DataSource29tableAMSMOd != null)
                {
                    // As with the other links, a miss leaves Rok, SyZak, SyStan and SyMOd at 0 and
                    // NaMOd empty, instead of keeping values from an earlier row.
                    if (DataSource29tableAMSMOd.HasRow(0))
                    {
                        DataRowView DataTableRow29 = DataSource29tableAMSMOd.ReadRow(0);
                        tableAMSMOdLink29.ReadIdentity(DataTableRow29);
                        tableAMSMOdLink29.ReadRok(DataTableRow29);
                        tableAMSMOdLink29.ReadSyZak(DataTableRow29);
                        tableAMSMOdLink29.ReadSyStan(DataTableRow29);
                        tableAMSMOdLink29.ReadSyMOd(DataTableRow29);
                        tableAMSMOdLink29.ReadNaMOd(DataTableRow29);
                    }
                    else
                    {
                        tableAMSMOdLink29.ResetIdentity();
                        tableAMSMOdLink29.Rok = 0;
                        tableAMSMOdLink29.SyZak = 0;
                        tableAMSMOdLink29.SyStan = 0;
                        tableAMSMOdLink29.SyMOd = 0;
                        tableAMSMOdLink29.NaMOd = "";
                    }
                }
                // Link 37 uses a different period from the three lookups above. It takes the year
                // from parent.parent.P_rok and the month from parent.parent.P_mc, not v0_rok. Its
                // other keys are the main record's KRST and NrInw.S_Indeks, so it matches one item
                // for one month.
                if (DataSource37tableAMNKaSTra != null)
                {
                    DataSource37tableAMNKaSTra.AddQuery("RokMin",tableAMNKaSTraLink37.PrepareRok(parent.parent.P_rok.Rok));
                    DataSource37tableAMNKaSTra.AddQuery("RokMax",tableAMNKaSTraLink37.PrepareRok(parent.parent.P_rok.Rok));
                    DataSource37tableAMNKaSTra.AddQuery("MiesiacMin",tableAMNKaSTraLink37.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                    DataSource37tableAMNKaSTra.AddQuery("MiesiacMax",tableAMNKaSTraLink37.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                    DataSource37tableAMNKaSTra.AddQuery("KRSTMin",tableAMNKaSTraLink37.PrepareKRST(tableROB_Ubezpieczenia.KRST.KRST));
                    DataSource37tableAMNKaSTra.AddQuery("KRSTMax",tableAMNKaSTraLink37.PrepareKRST(tableROB_Ubezpieczenia.KRST.KRST));
                    DataSource37tableAMNKaSTra.AddQuery("NrInwMin",tableAMNKaSTraLink37.PrepareNrInw(tableROB_Ubezpieczenia.NrInw.S_Indeks));
                    DataSource37tableAMNKaSTra.AddQuery("NrInwMax",tableAMNKaSTraLink37.PrepareNrInw(tableROB_Ubezpieczenia.NrInw.S_Indeks));
                    DataSource37tableAMNKaSTra.ReinitSource();
                }
                // The fields copied here feed the two period sums below. When no row matches,
                // every amount becomes zero, every string empty and every flag false, so both sums
                // come out as 0.
                if (DataSource37tableAMNKaSTra != null)
                {
                    if (DataSource37tableAMNKaSTra.HasRow(0))
                    {
                        // Each field has its own Read call. A column added to the source needs a
                        // Read call here, a default in the else branch, and the same two changes
                        // in the create-mode branch.
                        DataRowView DataTableRow37 = DataSource37tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink37.ReadIdentity(DataTableRow37);
                        tableAMNKaSTraLink37.ReadRok(DataTableRow37);
                        tableAMNKaSTraLink37.ReadMiesiac(DataTableRow37);
                        tableAMNKaSTraLink37.ReadKRST(DataTableRow37);
                        tableAMNKaSTraLink37.ReadNrInw(DataTableRow37);
                        tableAMNKaSTraLink37.ReadNazwa(DataTableRow37);
                        tableAMNKaSTraLink37.ReadWPBrutto(DataTableRow37);
                        tableAMNKaSTraLink37.ReadUmNarast(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmBilBiezRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmBilKorRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmBilRozCzRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmBilBiezMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmBilKorMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmBilRozCzMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodNarast(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodBiezRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodKorRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodRozCzRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodBiezMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodKorMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodRozCzMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmNKUPRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmNKUPMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadLiczUmAm(DataTableRow37);
                        tableAMNKaSTraLink37.ReadMetodaBil(DataTableRow37);
                        tableAMNKaSTraLink37.ReadMetodaPod(DataTableRow37);
                        tableAMNKaSTraLink37.ReadStopaBil(DataTableRow37);
                        tableAMNKaSTraLink37.ReadStopaPod(DataTableRow37);
                        tableAMNKaSTraLink37.ReadWspPodwBil(DataTableRow37);
                        tableAMNKaSTraLink37.ReadWspPodwPod(DataTableRow37);
                        tableAMNKaSTraLink37.ReadBlokadaBil(DataTableRow37);
                        tableAMNKaSTraLink37.ReadBlokadaPod(DataTableRow37);
                        tableAMNKaSTraLink37.ReadSezon(DataTableRow37);
                        tableAMNKaSTraLink37.ReadWspSkupNskup(DataTableRow37);
                    }
                    else
                    {
                        tableAMNKaSTraLink37.ResetIdentity();
                        tableAMNKaSTraLink37.Rok = 0;
                        tableAMNKaSTraLink37.Miesiac = 0;
                        tableAMNKaSTraLink37.KRST = 0;
                        tableAMNKaSTraLink37.NrInw = "";
                        tableAMNKaSTraLink37.Nazwa = "";
                        tableAMNKaSTraLink37.WPBrutto = new decimal(0);
                        tableAMNKaSTraLink37.UmNarast = new decimal(0);
                        tableAMNKaSTraLink37.AmBilBiezRR = new decimal(0);
                        tableAMNKaSTraLink37.AmBilKorRR = new decimal(0);
                        tableAMNKaSTraLink37.AmBilRozCzRR = new decimal(0);
                        tableAMNKaSTraLink37.AmBilBiezMM = new decimal(0);
                        tableAMNKaSTraLink37.AmBilKorMM = new decimal(0);
                        tableAMNKaSTraLink37.AmBilRozCzMM = new decimal(0);
                        tableAMNKaSTraLink37.AmPodNarast = new decimal(0);
                        tableAMNKaSTraLink37.AmPodBiezRR = new decimal(0);
                        tableAMNKaSTraLink37.AmPodKorRR = new decimal(0);
                        tableAMNKaSTraLink37.AmPodRozCzRR = new decimal(0);
                        tableAMNKaSTraLink37.AmPodBiezMM = new decimal(0);
                        tableAMNKaSTraLink37.AmPodKorMM = new decimal(0);
                        tableAMNKaSTraLink37.AmPodRozCzMM = new decimal(0);
                        tableAMNKaSTraLink37.AmNKUPRR = new decimal(0);
                        tableAMNKaSTraLink37.AmNKUPMM = new decimal(0);
                        tableAMNKaSTraLink37.LiczUmAm = "";
                        tableAMNKaSTraLink37.MetodaBil = "";
                        tableAMNKaSTraLink37.MetodaPod = "";
                        tableAMNKaSTraLink37.StopaBil = new decimal(0);
                        tableAMNKaSTraLink37.StopaPod = new decimal(0);
                        tableAMNKaSTraLink37.WspPodwBil = new decimal(0);
                        tableAMNKaSTraLink37.WspPodwPod = new decimal(0);
                        tableAMNKaSTraLink37.BlokadaBil = false;
                        tableAMNKaSTraLink37.BlokadaPod = false;
                        tableAMNKaSTraLink37.Sezon = false;
                        tableAMNKaSTraLink37.WspSkupNskup = new decimal(0);
                    }
                }
                // P_Narast.Tak_Nie_P chooses the RR set of link 37 amounts when true and the MM
                // set when false. The result is current plus correction minus the third amount.
                // For example, the RR values 1200, 50 and 30 give 1200 + 50 - 30 = 1220. These are
                // decimal values, so the sum is exact.
                v_odpisBilZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmBilBiezRR + tableAMNKaSTraLink37.AmBilKorRR - tableAMNKaSTraLink37.AmBilRozCzRR      : tableAMNKaSTraLink37.AmBilBiezMM + tableAMNKaSTraLink37.AmBilKorMM - tableAMNKaSTraLink37.AmBilRozCzMM;
                // Same choice and same formula, applied to the AmPod amounts instead of the AmBil
                // ones. The flag that selects RR or MM is the same as the line above, so both sums
                // always come from the same set.
                v_odpisPodZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmPodBiezRR + tableAMNKaSTraLink37.AmPodKorRR - tableAMNKaSTraLink37.AmPodRozCzRR      : tableAMNKaSTraLink37.AmPodBiezMM + tableAMNKaSTraLink37.AmPodKorMM - tableAMNKaSTraLink37.AmPodRozCzMM;
                // v_klucz decides how many account levels are kept. With 4 all three are filled;
                // with 3, vs_Stan and vs_Zakl; with 2, only vs_Zakl. Any other value sets all
                // three to 0. For example, v_klucz 3 leaves vs_Mat_ at 0 but copies SyStan into
                // vs_Stan.
                vs_Mat_.Konto_anal_ = parent.parent.v_klucz == 4 ? tableROB_Ubezpieczenia.SyMod.Konto_anal_ : 0;
                // vs_Stan is filled for v_klucz 3 or 4 and set to 0 otherwise.
                vs_Stan.Konto_anal_ = parent.parent.v_klucz == 3 || parent.parent.v_klucz == 4 ? tableROB_Ubezpieczenia.SyStan.Konto_anal_ : 0;
                // vs_Zakl is filled for v_klucz 2, 3 or 4. It receives the synthetic
                // SyZak.Konto_synt_ value, which is stored in the Konto_anal_ field of vs_Zakl.
                vs_Zakl.Konto_anal_ = parent.parent.v_klucz == 2 || parent.parent.v_klucz == 3 || parent.parent.v_klucz == 4  ? tableROB_Ubezpieczenia.SyZak.Konto_synt_ : 0;
            }
            else
            {
                // Create mode: there is no row to read. The five identities are cleared and the
                // main record's fields are blanked field by field, so nothing from a previously
                // shown row remains.
                tableROB_Ubezpieczenia.ResetIdentity();
                tableAMSZaklLink15.ResetIdentity();
                tableAMStanKoszLink21.ResetIdentity();
                tableAMSMOdLink29.ResetIdentity();
                tableAMNKaSTraLink37.ResetIdentity();
                // With the main keys blanked, the lookups below run with SyZak 0, SyStan 0, SyMod
                // 0, KRST 0 and an empty NrInw. A linked source either returns a row for those
                // values or its link falls back to defaults.
                tableROB_Ubezpieczenia.SyZak.Konto_synt_ = 0;
                tableROB_Ubezpieczenia.SyStan.Konto_anal_ = 0;
                tableROB_Ubezpieczenia.SyMod.Konto_anal_ = 0;
                tableROB_Ubezpieczenia.KRST.KRST = 0;
                tableROB_Ubezpieczenia.NrInw.S_Indeks = "";
                tableROB_Ubezpieczenia.StatusUb = "";
                tableROB_Ubezpieczenia.SyRoUb.SySlownik = "";
                tableROB_Ubezpieczenia.SyGrUb.SySlownik = "";
                tableROB_Ubezpieczenia.StatPolisy = "";
                tableROB_Ubezpieczenia.StatCesji = "";
                tableROB_Ubezpieczenia.RodzCesji.SySlownik = "";
                // KRST is 0 at this point, so vs_Grupa is always -1 in create mode and vs_PodGrp
                // comes from Numbers.div(0, 10).
                vs_Grupa = tableROB_Ubezpieczenia.KRST.KRST == 0 ? -1 : (long)Numbers.div(tableROB_Ubezpieczenia.KRST.KRST - tableROB_Ubezpieczenia.KRST.KRST % 100, 100);
                vs_PodGrp = (long)Numbers.div(tableROB_Ubezpieczenia.KRST.KRST - tableROB_Ubezpieczenia.KRST.KRST % 10, 10);
                // The rest of this branch repeats the edit-mode lookups and derivations line for
                // line. A change made to either branch needs the same change in the other, or the
                // two modes will fill the form differently.
                if (DataSource15tableAMSZakl != null)
                {
                    DataSource15tableAMSZakl.AddQuery("RokMin",tableAMSZaklLink15.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource15tableAMSZakl.AddQuery("RokMax",tableAMSZaklLink15.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource15tableAMSZakl.AddQuery("SyZakMin",tableAMSZaklLink15.PrepareSyZak(tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                    DataSource15tableAMSZakl.AddQuery("SyZakMax",tableAMSZaklLink15.PrepareSyZak(tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                    DataSource15tableAMSZakl.ReinitSource();
                }
                // First-row-or-defaults handling for link 15, as in the edit branch.
                if (DataSource15tableAMSZakl != null)
                {
                    if (DataSource15tableAMSZakl.HasRow(0))
                    {
                        DataRowView DataTableRow15 = DataSource15tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink15.ReadIdentity(DataTableRow15);
                        tableAMSZaklLink15.ReadRok(DataTableRow15);
                        tableAMSZaklLink15.ReadSyZak(DataTableRow15);
                        tableAMSZaklLink15.ReadNaZak(DataTableRow15);
                    }
                    else
                    {
                        tableAMSZaklLink15.ResetIdentity();
                        tableAMSZaklLink15.Rok = 0;
                        tableAMSZaklLink15.SyZak = 0;
                        tableAMSZaklLink15.NaZak = "";
                    }
                }
                if (DataSource21tableAMStanKosz != null)
                {
                    DataSource21tableAMStanKosz.AddQuery("RokMin",tableAMStanKoszLink21.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource21tableAMStanKosz.AddQuery("RokMax",tableAMStanKoszLink21.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource21tableAMStanKosz.AddQuery("SyZakMin",tableAMStanKoszLink21.PrepareSyZak(tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                    DataSource21tableAMStanKosz.AddQuery("SyZakMax",tableAMStanKoszLink21.PrepareSyZak(tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                    DataSource21tableAMStanKosz.AddQuery("SyStanMin",tableAMStanKoszLink21.PrepareSyStan(tableROB_Ubezpieczenia.SyStan.Konto_anal_));
                    DataSource21tableAMStanKosz.AddQuery("SyStanMax",tableAMStanKoszLink21.PrepareSyStan(tableROB_Ubezpieczenia.SyStan.Konto_anal_));
                    DataSource21tableAMStanKosz.ReinitSource();
                }
                // First-row-or-defaults handling for link 21, as in the edit branch.
                if (DataSource21tableAMStanKosz != null)
                {
                    if (DataSource21tableAMStanKosz.HasRow(0))
                    {
                        DataRowView DataTableRow21 = DataSource21tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink21.ReadIdentity(DataTableRow21);
                        tableAMStanKoszLink21.ReadRok(DataTableRow21);
                        tableAMStanKoszLink21.ReadSyZak(DataTableRow21);
                        tableAMStanKoszLink21.ReadSyStan(DataTableRow21);
                        tableAMStanKoszLink21.ReadNaStan(DataTableRow21);
                        tableAMStanKoszLink21.ReadAdStan(DataTableRow21);
                    }
                    else
                    {
                        tableAMStanKoszLink21.ResetIdentity();
                        tableAMStanKoszLink21.Rok = 0;
                        tableAMStanKoszLink21.SyZak = 0;
                        tableAMStanKoszLink21.SyStan = 0;
                        tableAMStanKoszLink21.NaStan = "";
                        tableAMStanKoszLink21.AdStan = "";
                    }
                }
                if (DataSource29tableAMSMOd != null)
                {
                    DataSource29tableAMSMOd.AddQuery("RokMin",tableAMSMOdLink29.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource29tableAMSMOd.AddQuery("RokMax",tableAMSMOdLink29.PrepareRok(parent.parent.v0_rok.Rok));
                    DataSource29tableAMSMOd.AddQuery("SyZakMin",tableAMSMOdLink29.PrepareSyZak(tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                    DataSource29tableAMSMOd.AddQuery("SyZakMax",tableAMSMOdLink29.PrepareSyZak(tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                    DataSource29tableAMSMOd.AddQuery("SyStanMin",tableAMSMOdLink29.PrepareSyStan(tableROB_Ubezpieczenia.SyStan.Konto_anal_));
                    DataSource29tableAMSMOd.AddQuery("SyStanMax",tableAMSMOdLink29.PrepareSyStan(tableROB_Ubezpieczenia.SyStan.Konto_anal_));
                    DataSource29tableAMSMOd.AddQuery("SyMOdMin",tableAMSMOdLink29.PrepareSyMOd(tableROB_Ubezpieczenia.SyMod.Konto_anal_));
                    DataSource29tableAMSMOd.AddQuery("SyMOdMax",tableAMSMOdLink29.PrepareSyMOd(tableROB_Ubezpieczenia.SyMod.Konto_anal_));
                    DataSource29tableAMSMOd.ReinitSource();
                }
                // First-row-or-defaults handling for link 29, as in the edit branch.
                if (DataSource29tableAMSMOd != null)
                {
                    if (DataSource29tableAMSMOd.HasRow(0))
                    {
                        DataRowView DataTableRow29 = DataSource29tableAMSMOd.ReadRow(0);
                        tableAMSMOdLink29.ReadIdentity(DataTableRow29);
                        tableAMSMOdLink29.ReadRok(DataTableRow29);
                        tableAMSMOdLink29.ReadSyZak(DataTableRow29);
                        tableAMSMOdLink29.ReadSyStan(DataTableRow29);
                        tableAMSMOdLink29.ReadSyMOd(DataTableRow29);
                        tableAMSMOdLink29.ReadNaMOd(DataTableRow29);
                    }
                    else
                    {
                        tableAMSMOdLink29.ResetIdentity();
                        tableAMSMOdLink29.Rok = 0;
                        tableAMSMOdLink29.SyZak = 0;
                        tableAMSMOdLink29.SyStan = 0;
                        tableAMSMOdLink29.SyMOd = 0;
                        tableAMSMOdLink29.NaMOd = "";
                    }
                }
                // Link 37 again uses P_rok and P_mc for the period. Here it is keyed by the
                // blanked KRST and NrInw of the new record.
                if (DataSource37tableAMNKaSTra != null)
                {
                    DataSource37tableAMNKaSTra.AddQuery("RokMin",tableAMNKaSTraLink37.PrepareRok(parent.parent.P_rok.Rok));
                    DataSource37tableAMNKaSTra.AddQuery("RokMax",tableAMNKaSTraLink37.PrepareRok(parent.parent.P_rok.Rok));
                    DataSource37tableAMNKaSTra.AddQuery("MiesiacMin",tableAMNKaSTraLink37.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                    DataSource37tableAMNKaSTra.AddQuery("MiesiacMax",tableAMNKaSTraLink37.PrepareMiesiac(parent.parent.P_mc.Miesiac));
                    DataSource37tableAMNKaSTra.AddQuery("KRSTMin",tableAMNKaSTraLink37.PrepareKRST(tableROB_Ubezpieczenia.KRST.KRST));
                    DataSource37tableAMNKaSTra.AddQuery("KRSTMax",tableAMNKaSTraLink37.PrepareKRST(tableROB_Ubezpieczenia.KRST.KRST));
                    DataSource37tableAMNKaSTra.AddQuery("NrInwMin",tableAMNKaSTraLink37.PrepareNrInw(tableROB_Ubezpieczenia.NrInw.S_Indeks));
                    DataSource37tableAMNKaSTra.AddQuery("NrInwMax",tableAMNKaSTraLink37.PrepareNrInw(tableROB_Ubezpieczenia.NrInw.S_Indeks));
                    DataSource37tableAMNKaSTra.ReinitSource();
                }
                // A miss zeroes every amount, which makes both period sums below 0.
                if (DataSource37tableAMNKaSTra != null)
                {
                    if (DataSource37tableAMNKaSTra.HasRow(0))
                    {
                        DataRowView DataTableRow37 = DataSource37tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink37.ReadIdentity(DataTableRow37);
                        tableAMNKaSTraLink37.ReadRok(DataTableRow37);
                        tableAMNKaSTraLink37.ReadMiesiac(DataTableRow37);
                        tableAMNKaSTraLink37.ReadKRST(DataTableRow37);
                        tableAMNKaSTraLink37.ReadNrInw(DataTableRow37);
                        tableAMNKaSTraLink37.ReadNazwa(DataTableRow37);
                        tableAMNKaSTraLink37.ReadWPBrutto(DataTableRow37);
                        tableAMNKaSTraLink37.ReadUmNarast(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmBilBiezRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmBilKorRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmBilRozCzRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmBilBiezMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmBilKorMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmBilRozCzMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodNarast(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodBiezRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodKorRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodRozCzRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodBiezMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodKorMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmPodRozCzMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmNKUPRR(DataTableRow37);
                        tableAMNKaSTraLink37.ReadAmNKUPMM(DataTableRow37);
                        tableAMNKaSTraLink37.ReadLiczUmAm(DataTableRow37);
                        tableAMNKaSTraLink37.ReadMetodaBil(DataTableRow37);
                        tableAMNKaSTraLink37.ReadMetodaPod(DataTableRow37);
                        tableAMNKaSTraLink37.ReadStopaBil(DataTableRow37);
                        tableAMNKaSTraLink37.ReadStopaPod(DataTableRow37);
                        tableAMNKaSTraLink37.ReadWspPodwBil(DataTableRow37);
                        tableAMNKaSTraLink37.ReadWspPodwPod(DataTableRow37);
                        tableAMNKaSTraLink37.ReadBlokadaBil(DataTableRow37);
                        tableAMNKaSTraLink37.ReadBlokadaPod(DataTableRow37);
                        tableAMNKaSTraLink37.ReadSezon(DataTableRow37);
                        tableAMNKaSTraLink37.ReadWspSkupNskup(DataTableRow37);
                    }
                    else
                    {
                        tableAMNKaSTraLink37.ResetIdentity();
                        tableAMNKaSTraLink37.Rok = 0;
                        tableAMNKaSTraLink37.Miesiac = 0;
                        tableAMNKaSTraLink37.KRST = 0;
                        tableAMNKaSTraLink37.NrInw = "";
                        tableAMNKaSTraLink37.Nazwa = "";
                        tableAMNKaSTraLink37.WPBrutto = new decimal(0);
                        tableAMNKaSTraLink37.UmNarast = new decimal(0);
                        tableAMNKaSTraLink37.AmBilBiezRR = new decimal(0);
                        tableAMNKaSTraLink37.AmBilKorRR = new decimal(0);
                        tableAMNKaSTraLink37.AmBilRozCzRR = new decimal(0);
                        tableAMNKaSTraLink37.AmBilBiezMM = new decimal(0);
                        tableAMNKaSTraLink37.AmBilKorMM = new decimal(0);
                        tableAMNKaSTraLink37.AmBilRozCzMM = new decimal(0);
                        tableAMNKaSTraLink37.AmPodNarast = new decimal(0);
                        tableAMNKaSTraLink37.AmPodBiezRR = new decimal(0);
                        tableAMNKaSTraLink37.AmPodKorRR = new decimal(0);
                        tableAMNKaSTraLink37.AmPodRozCzRR = new decimal(0);
                        tableAMNKaSTraLink37.AmPodBiezMM = new decimal(0);
                        tableAMNKaSTraLink37.AmPodKorMM = new decimal(0);
                        tableAMNKaSTraLink37.AmPodRozCzMM = new decimal(0);
                        tableAMNKaSTraLink37.AmNKUPRR = new decimal(0);
                        tableAMNKaSTraLink37.AmNKUPMM = new decimal(0);
                        tableAMNKaSTraLink37.LiczUmAm = "";
                        tableAMNKaSTraLink37.MetodaBil = "";
                        tableAMNKaSTraLink37.MetodaPod = "";
                        tableAMNKaSTraLink37.StopaBil = new decimal(0);
                        tableAMNKaSTraLink37.StopaPod = new decimal(0);
                        tableAMNKaSTraLink37.WspPodwBil = new decimal(0);
                        tableAMNKaSTraLink37.WspPodwPod = new decimal(0);
                        tableAMNKaSTraLink37.BlokadaBil = false;
                        tableAMNKaSTraLink37.BlokadaPod = false;
                        tableAMNKaSTraLink37.Sezon = false;
                        tableAMNKaSTraLink37.WspSkupNskup = new decimal(0);
                    }
                }
                // Same RR or MM selection by P_Narast.Tak_Nie_P as in the edit branch, computed
                // from whatever link 37 holds after the lookup above.
                v_odpisBilZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmBilBiezRR + tableAMNKaSTraLink37.AmBilKorRR - tableAMNKaSTraLink37.AmBilRozCzRR      : tableAMNKaSTraLink37.AmBilBiezMM + tableAMNKaSTraLink37.AmBilKorMM - tableAMNKaSTraLink37.AmBilRozCzMM;
                v_odpisPodZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmPodBiezRR + tableAMNKaSTraLink37.AmPodKorRR - tableAMNKaSTraLink37.AmPodRozCzRR      : tableAMNKaSTraLink37.AmPodBiezMM + tableAMNKaSTraLink37.AmPodKorMM - tableAMNKaSTraLink37.AmPodRozCzMM;
                // Same v_klucz rules as the edit branch. Because the main keys were set to 0
                // above, all three account keys end up 0 whatever v_klucz is.
                vs_Mat_.Konto_anal_ = parent.parent.v_klucz == 4 ? tableROB_Ubezpieczenia.SyMod.Konto_anal_ : 0;
                vs_Stan.Konto_anal_ = parent.parent.v_klucz == 3 || parent.parent.v_klucz == 4 ? tableROB_Ubezpieczenia.SyStan.Konto_anal_ : 0;
                vs_Zakl.Konto_anal_ = parent.parent.v_klucz == 2 || parent.parent.v_klucz == 3 || parent.parent.v_klucz == 4  ? tableROB_Ubezpieczenia.SyZak.Konto_synt_ : 0;
            }
            // Both branches reach this point. The handlers detached at the start are re-attached,
            // and true is returned.
            RegisterUpdateHandlers();
            return true;
        }
    }
}
