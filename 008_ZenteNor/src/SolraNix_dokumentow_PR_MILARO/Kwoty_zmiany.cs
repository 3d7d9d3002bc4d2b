/*
 * Loads one set of related rows through five table links, checks the amounts in them against each
 * other and against zero, and reports each failed check. Run creates and registers an execution
 * control, builds the queries in InitDatabase, then uses RowLoadData and DataInitialize to fill
 * the links in order. The first link and the first INFODOK link are filtered by the grandparent's
 * year, group and number, the tableAMNKaSTra and tableKaOpis links by a KRST/NrInw pair, and the
 * second INFODOK link by the same key as the first. RowInitialize then runs the numbered checks
 * and passes each failure to a Link_Create_Raport_2 instance. Handlers on the first INFODOK link
 * re-query the two KRST/NrInw-keyed links whenever its KRST or NrInw changes, and the
 * grandparent's PAR_PrzekazWycof flag decides which key and which column variants are used.
 */
using System;
using System.Data;
using KMPRuntime.Lang;

namespace ZenteNor.SolraNix_dokumentow_PR_MILARO 
{
    using RalsaDex;

    /// <summary>
    /// Holds every link, query source and handler for one run. Public entry points are Run,
    /// Terminate, CloseForm, RowLoadData and ProcessKeys; the rest is the private load and check
    /// path that Run drives.
    /// </summary>
    public class Kwoty_zmiany 
    {
        /// <summary>
        /// Created anew on each Run and pushed on the global FormStack for the length of that run.
        /// RowLoadData reads and writes its CurrentDataRow and DisableKeys, so it must be set
        /// before RowLoadData is called.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Field registry filled by RegisterFields from both constructors; every table column is
        /// registered into it before any query runs.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Owning program. Its tableAMDokOper supplies Rok, Mies and sometimes KRST/NrInw for the
        /// asset lookups, and its own parent supplies the PAR_ values and the v_brutto0 and v_PnB
        /// switches read during loading and checking.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Dokument parent;

        /// <summary>
        /// Link filtered by the grandparent's PAR_Rok_S, PAR_GrNum and PAR_Nr. It is loaded and
        /// saved here, but the asset-keyed queries read parent.tableAMDokOper rather than this
        /// link.
        /// </summary>
        public TableAMDokOper tableAMDokOperLink0 = new RalsaDex.TableAMDokOper();
        /// <summary>
        /// Query source returned by GetSource in InitDatabase. Every load step checks it for null
        /// and skips both the query and the read when it is null.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableAMDokOper;


        /// <summary>
        /// First INFODOK link, read only for its key columns. When PAR_PrzekazWycof is not "Z", its
        /// KRST and NrInw select the rows of links 22 and 51, and changes to those two fields fire
        /// the reload handlers.
        /// </summary>
        public TableINFODOK tableINFODOKLink11 = new RalsaDex.TableINFODOK();
        private KMPRuntime.Database.DataEngine DataSource11tableINFODOK;


        /// <summary>
        /// Link whose single matching row supplies most of the values compared in RowInitialize. It
        /// is filtered by Rok, Miesiac, KRST and NrInw together.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTraLink22 = new RalsaDex.TableAMNKaSTra();
        private KMPRuntime.Database.DataEngine DataSource22tableAMNKaSTra;


        /// <summary>
        /// Link filtered by RokS, KRST and NrInw. Only DotacNKUPBO.S_Kwota and UlgaBO.S_Kwota take
        /// part in the checks, as opening values for checks 35 and 37.
        /// </summary>
        public TableKaOpis tableKaOpisLink51 = new RalsaDex.TableKaOpis();
        private KMPRuntime.Database.DataEngine DataSource51tableKaOpis;


        /// <summary>
        /// Second INFODOK link, filtered by the same RokS/GrpNum/NrDokumentu key as link 11 but
        /// reading the amount columns. Each amount comes in a "1" and a "2" variant, and
        /// PAR_PrzekazWycof picks between them in every check.
        /// </summary>
        public TableINFODOK tableINFODOKLink62 = new RalsaDex.TableINFODOK();
        private KMPRuntime.Database.DataEngine DataSource62tableINFODOK;

        /// <summary>
        /// Holds only the most recently created report task. Each failed check in RowInitialize
        /// overwrites it, so Terminate, CloseForm and ProcessKeys reach only the last instance
        /// created.
        /// </summary>
        public Link_Create_Raport_2 TaskLink_Create_Raport_2;


        /// <summary>
        /// Leaves parent null. DataInitialize, the reload handlers and RowInitialize all
        /// dereference parent, so an instance made this way needs parent assigned before Run.
        /// </summary>
        public Kwoty_zmiany()
        {
            RegisterFields();
        }

        /// <summary>
        /// Used by Provide. Assigns parent before RegisterFields, although RegisterFields itself
        /// does not read parent.
        /// </summary>
        public Kwoty_zmiany(Dokument parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Fires when link 11's KRST changes. It re-queries link 22 first and then link 51, because
        /// both use the current key and neither depends on the other.
        /// </summary>
        private void Update_KRSTTableINFODOKLink11(object sender, EventArgs e)
        {
            LoadTableRow22tableAMNKaSTra();
            LoadTableRow51tableKaOpis();
        }

        /// <summary>
        /// Fires when link 11's NrInw changes. It does the same reload as the KRST handler, since
        /// NrInw is the other half of the asset key used by links 22 and 51.
        /// </summary>
        private void Update_NrInwTableINFODOKLink11(object sender, EventArgs e)
        {
            LoadTableRow22tableAMNKaSTra();
            LoadTableRow51tableKaOpis();
        }

        /// <summary>
        /// Re-queries link 22 with the current keys and either copies its first row into the link
        /// fields or zeroes them. The steps repeat those in DataInitialize so that a key change
        /// between loads yields the same state as a fresh load.
        /// </summary>
        private void LoadTableRow22tableAMNKaSTra()
        {
            // A null source skips both the query and the read, so the link keeps whatever values
            // it held before.
            if (DataSource22tableAMNKaSTra != null)
            {
                // Year and month come from the parent's tableAMDokOper, not from this class's own
                // tableAMDokOperLink0. Min and Max receive the same value, and the where filter
                // reads only the Min names, so the match is exact.
                DataSource22tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink22.PrepareRok(parent.tableAMDokOper.Rok));
                DataSource22tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink22.PrepareRok(parent.tableAMDokOper.Rok));
                DataSource22tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink22.PrepareMiesiac(parent.tableAMDokOper.Mies));
                DataSource22tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink22.PrepareMiesiac(parent.tableAMDokOper.Mies));
                // With PAR_PrzekazWycof equal to "Z", the key comes from parent.tableAMDokOper;
                // any other value, empty included, takes it from link 11. Example: flag "Z" with
                // parent KRST 3 and link 11 KRST 5 queries KRST 3.
                DataSource22tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink22.PrepareKRST(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.KRST : tableINFODOKLink11.KRST));
                DataSource22tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink22.PrepareKRST(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.KRST : tableINFODOKLink11.KRST));
                // NrInw follows the same flag rule as KRST, so both halves of the key always come
                // from the same source.
                DataSource22tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink22.PrepareNrInw(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.NrInw : tableINFODOKLink11.NrInw));
                DataSource22tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink22.PrepareNrInw(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.NrInw : tableINFODOKLink11.NrInw));
                // Re-runs the query with the parameters just added; HasRow and ReadRow below see
                // the new result.
                DataSource22tableAMNKaSTra.ReinitSource();
            }

            // Only row 0 is used. If several rows match, the ones after the first are ignored.
            if (DataSource22tableAMNKaSTra != null)
            {
                if (DataSource22tableAMNKaSTra.HasRow(0))
                {
                    // Copies the identity first and then each column named in the SetFields list
                    // for this link, so all registered fields reflect the same row.
                    DataRowView row_ = DataSource22tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink22.ReadIdentity(row_);
                    tableAMNKaSTraLink22.ReadRok(row_);
                    tableAMNKaSTraLink22.ReadMiesiac(row_);
                    tableAMNKaSTraLink22.ReadKRST(row_);
                    tableAMNKaSTraLink22.ReadNrInw(row_);
                    tableAMNKaSTraLink22.ReadWPBORR(row_);
                    tableAMNKaSTraLink22.ReadWPPrzychRR(row_);
                    tableAMNKaSTraLink22.ReadWPRozCzRR(row_);
                    tableAMNKaSTraLink22.ReadWPBrutto(row_);
                    tableAMNKaSTraLink22.ReadWPBOMM(row_);
                    tableAMNKaSTraLink22.ReadWPPrzychMM(row_);
                    tableAMNKaSTraLink22.ReadWPRozCzMM(row_);
                    tableAMNKaSTraLink22.ReadUmBORR(row_);
                    tableAMNKaSTraLink22.ReadUmPrzychRR(row_);
                    tableAMNKaSTraLink22.ReadUmRozCzRR(row_);
                    tableAMNKaSTraLink22.ReadUmBOMM(row_);
                    tableAMNKaSTraLink22.ReadUmPrzychMM(row_);
                    tableAMNKaSTraLink22.ReadUmRozCzMM(row_);
                    tableAMNKaSTraLink22.ReadWPRozOgRR(row_);
                    tableAMNKaSTraLink22.ReadWPRozOgMM(row_);
                    tableAMNKaSTraLink22.ReadUmRozOgRR(row_);
                    tableAMNKaSTraLink22.ReadUmRozOgMM(row_);
                    tableAMNKaSTraLink22.ReadDotacNKUPNarast(row_);
                    tableAMNKaSTraLink22.ReadDotacNKUPRR(row_);
                    tableAMNKaSTraLink22.ReadDotacNRozCzRR(row_);
                    tableAMNKaSTraLink22.ReadUlgaInwNarast(row_);
                    tableAMNKaSTraLink22.ReadUlgaInwRR(row_);
                    tableAMNKaSTraLink22.ReadUlgaInwRozCzRR(row_);
                }
                else
                {
                    // With no matching row every field is zeroed and the string key emptied.
                    // RowInitialize then sees zeros: check 1 passes (0 = 0 + 0 - 0), while check 3
                    // fires unless v_brutto0 is set.
                    tableAMNKaSTraLink22.ResetIdentity();
                    tableAMNKaSTraLink22.Rok = 0;
                    tableAMNKaSTraLink22.Miesiac = 0;
                    tableAMNKaSTraLink22.KRST = 0;
                    tableAMNKaSTraLink22.NrInw = "";
                    tableAMNKaSTraLink22.WPBORR = 0;
                    tableAMNKaSTraLink22.WPPrzychRR = 0;
                    tableAMNKaSTraLink22.WPRozCzRR = 0;
                    tableAMNKaSTraLink22.WPBrutto = 0;
                    tableAMNKaSTraLink22.WPBOMM = 0;
                    tableAMNKaSTraLink22.WPPrzychMM = 0;
                    tableAMNKaSTraLink22.WPRozCzMM = 0;
                    tableAMNKaSTraLink22.UmBORR = 0;
                    tableAMNKaSTraLink22.UmPrzychRR = 0;
                    tableAMNKaSTraLink22.UmRozCzRR = 0;
                    tableAMNKaSTraLink22.UmBOMM = 0;
                    tableAMNKaSTraLink22.UmPrzychMM = 0;
                    tableAMNKaSTraLink22.UmRozCzMM = 0;
                    tableAMNKaSTraLink22.WPRozOgRR = 0;
                    tableAMNKaSTraLink22.WPRozOgMM = 0;
                    tableAMNKaSTraLink22.UmRozOgRR = 0;
                    tableAMNKaSTraLink22.UmRozOgMM = 0;
                    tableAMNKaSTraLink22.DotacNKUPNarast = 0;
                    tableAMNKaSTraLink22.DotacNKUPRR = 0;
                    tableAMNKaSTraLink22.DotacNRozCzRR = 0;
                    tableAMNKaSTraLink22.UlgaInwNarast = 0;
                    tableAMNKaSTraLink22.UlgaInwRR = 0;
                    tableAMNKaSTraLink22.UlgaInwRozCzRR = 0;
                }
            }
        }

        /// <summary>
        /// Same pattern as the link 22 reload, applied to link 51. Its year comes from the
        /// grandparent's PAR_Rok_S.Rok, not from the parent's Rok.
        /// </summary>
        private void LoadTableRow51tableKaOpis()
        {
            if (DataSource51tableKaOpis != null)
            {
                // RokS is taken from PAR_Rok_S.Rok, while KRST and NrInw follow the same
                // PAR_PrzekazWycof rule as in link 22, so both links look up the same asset.
                DataSource51tableKaOpis.AddQuery("RokSMin", tableKaOpisLink51.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource51tableKaOpis.AddQuery("RokSMax", tableKaOpisLink51.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource51tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink51.PrepareKRST(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.KRST : tableINFODOKLink11.KRST));
                DataSource51tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink51.PrepareKRST(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.KRST : tableINFODOKLink11.KRST));
                DataSource51tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink51.PrepareNrInw(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.NrInw : tableINFODOKLink11.NrInw));
                DataSource51tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink51.PrepareNrInw(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.NrInw : tableINFODOKLink11.NrInw));
                DataSource51tableKaOpis.ReinitSource();
            }
            // On a hit, only the first row is copied. On a miss, the fields below are cleared.
            if (DataSource51tableKaOpis != null)
            {
                if (DataSource51tableKaOpis.HasRow(0))
                {
                    DataRowView row_ = DataSource51tableKaOpis.ReadRow(0);
                    tableKaOpisLink51.ReadIdentity(row_);
                    tableKaOpisLink51.ReadRokS(row_);
                    tableKaOpisLink51.ReadKRST(row_);
                    tableKaOpisLink51.ReadNrInw(row_);
                    tableKaOpisLink51.ReadDotacNKUPBO(row_);
                    tableKaOpisLink51.ReadUlgaBO(row_);
                    tableKaOpisLink51.ReadSyZak(row_);
                    tableKaOpisLink51.ReadSyStan(row_);
                    tableKaOpisLink51.ReadSyMod(row_);
                }
                else
                {
                    // Clears through the nested members (RokS.Rok, KRST.KRST, NrInw.S_Indeks and
                    // so on) because this link exposes its columns as structured values. A miss
                    // makes the opening values 0 in checks 35 and 37.
                    tableKaOpisLink51.ResetIdentity();
                    tableKaOpisLink51.RokS.Rok = 0;
                    tableKaOpisLink51.KRST.KRST = 0;
                    tableKaOpisLink51.NrInw.S_Indeks = "";
                    tableKaOpisLink51.DotacNKUPBO.S_Kwota = 0;
                    tableKaOpisLink51.UlgaBO.S_Kwota = 0;
                    tableKaOpisLink51.SyZak.SY_zakladu_Z = 0;
                    tableKaOpisLink51.SyStan.Konto_anal_ = 0;
                    tableKaOpisLink51.SyMod.Konto_anal_ = 0;
                }
            }
        }

        /// <summary>
        /// Attaches the two reload handlers to link 11. DataInitialize detaches them during loading
        /// and calls this again at its end.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableINFODOKLink11.eventUpdate_KRST += Update_KRSTTableINFODOKLink11;
            tableINFODOKLink11.eventUpdate_NrInw += Update_NrInwTableINFODOKLink11;
        }

        /// <summary>
        /// Detaches the handlers so that link 11 key changes stop triggering reloads. It is called
        /// at the start of DataInitialize and from Terminate.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableINFODOKLink11.eventUpdate_KRST -= Update_KRSTTableINFODOKLink11;
            tableINFODOKLink11.eventUpdate_NrInw -= Update_NrInwTableINFODOKLink11;
        }

        /// <summary>
        /// Builds a fresh FieldStack over this instance and registers every column of all five
        /// links. The registrations follow the column lists passed to SetFields in InitDatabase.
        /// </summary>
        private void RegisterFields()
        {
            // Replaces any earlier registry, so calling this again starts the registrations over.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableAMDokOperLink0.RegisterRokS(reflect);
            tableAMDokOperLink0.RegisterGrpNum(reflect);
            tableAMDokOperLink0.RegisterNR_dokumentu(reflect);
            tableAMDokOperLink0.RegisterRok(reflect);
            tableAMDokOperLink0.RegisterMies(reflect);
            tableAMDokOperLink0.RegisterSyDok(reflect);
            tableAMDokOperLink0.RegisterKRST(reflect);
            tableAMDokOperLink0.RegisterNrInw(reflect);
            // Link 11 registers only its key and date columns, matching its SetFields list.
            tableINFODOKLink11.RegisterRokS(reflect);
            tableINFODOKLink11.RegisterGrpNum(reflect);
            tableINFODOKLink11.RegisterNrDokumentu(reflect);
            tableINFODOKLink11.RegisterKRST(reflect);
            tableINFODOKLink11.RegisterNrInw(reflect);
            tableINFODOKLink11.RegisterRok(reflect);
            tableINFODOKLink11.RegisterMies(reflect);
            tableINFODOKLink11.RegisterSyDok(reflect);
            // Link 22 registers its key columns followed by the amount columns that RowInitialize
            // compares.
            tableAMNKaSTraLink22.RegisterRok(reflect);
            tableAMNKaSTraLink22.RegisterMiesiac(reflect);
            tableAMNKaSTraLink22.RegisterKRST(reflect);
            tableAMNKaSTraLink22.RegisterNrInw(reflect);
            tableAMNKaSTraLink22.RegisterWPBORR(reflect);
            tableAMNKaSTraLink22.RegisterWPPrzychRR(reflect);
            tableAMNKaSTraLink22.RegisterWPRozCzRR(reflect);
            tableAMNKaSTraLink22.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink22.RegisterWPBOMM(reflect);
            tableAMNKaSTraLink22.RegisterWPPrzychMM(reflect);
            tableAMNKaSTraLink22.RegisterWPRozCzMM(reflect);
            tableAMNKaSTraLink22.RegisterUmBORR(reflect);
            tableAMNKaSTraLink22.RegisterUmPrzychRR(reflect);
            tableAMNKaSTraLink22.RegisterUmRozCzRR(reflect);
            tableAMNKaSTraLink22.RegisterUmBOMM(reflect);
            tableAMNKaSTraLink22.RegisterUmPrzychMM(reflect);
            tableAMNKaSTraLink22.RegisterUmRozCzMM(reflect);
            tableAMNKaSTraLink22.RegisterWPRozOgRR(reflect);
            tableAMNKaSTraLink22.RegisterWPRozOgMM(reflect);
            tableAMNKaSTraLink22.RegisterUmRozOgRR(reflect);
            tableAMNKaSTraLink22.RegisterUmRozOgMM(reflect);
            tableAMNKaSTraLink22.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTraLink22.RegisterDotacNKUPRR(reflect);
            tableAMNKaSTraLink22.RegisterDotacNRozCzRR(reflect);
            tableAMNKaSTraLink22.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTraLink22.RegisterUlgaInwRR(reflect);
            tableAMNKaSTraLink22.RegisterUlgaInwRozCzRR(reflect);
            // Link 51 registers its key columns, the two opening amounts and the three Sy columns.
            tableKaOpisLink51.RegisterRokS(reflect);
            tableKaOpisLink51.RegisterKRST(reflect);
            tableKaOpisLink51.RegisterNrInw(reflect);
            tableKaOpisLink51.RegisterDotacNKUPBO(reflect);
            tableKaOpisLink51.RegisterUlgaBO(reflect);
            tableKaOpisLink51.RegisterSyZak(reflect);
            tableKaOpisLink51.RegisterSyStan(reflect);
            tableKaOpisLink51.RegisterSyMod(reflect);
            // Link 62 registers both the "1" and "2" variant of every amount column, since the
            // flag chooses between them at check time.
            tableINFODOKLink62.RegisterRokS(reflect);
            tableINFODOKLink62.RegisterGrpNum(reflect);
            tableINFODOKLink62.RegisterNrDokumentu(reflect);
            tableINFODOKLink62.RegisterUmNarast1(reflect);
            tableINFODOKLink62.RegisterUmNarast2(reflect);
            tableINFODOKLink62.RegisterUmBiezRR1(reflect);
            tableINFODOKLink62.RegisterUmBiezRR2(reflect);
            tableINFODOKLink62.RegisterUmKorRR1(reflect);
            tableINFODOKLink62.RegisterUmKorRR2(reflect);
            tableINFODOKLink62.RegisterUmBiezMM1(reflect);
            tableINFODOKLink62.RegisterUmBiezMM2(reflect);
            tableINFODOKLink62.RegisterUmKorMM1(reflect);
            tableINFODOKLink62.RegisterUmKorMM2(reflect);
            tableINFODOKLink62.RegisterAmBilBiezRR1(reflect);
            tableINFODOKLink62.RegisterAmBilBiezRR2(reflect);
            tableINFODOKLink62.RegisterAmBilBiezMM1(reflect);
            tableINFODOKLink62.RegisterAmBilBiezMM2(reflect);
            tableINFODOKLink62.RegisterAmBilKorRR1(reflect);
            tableINFODOKLink62.RegisterAmBilKorRR2(reflect);
            tableINFODOKLink62.RegisterAmBilKorMM1(reflect);
            tableINFODOKLink62.RegisterAmBilKorMM2(reflect);
            tableINFODOKLink62.RegisterAmPodBiezRR1(reflect);
            tableINFODOKLink62.RegisterAmPodBiezRR2(reflect);
            tableINFODOKLink62.RegisterAmPodBiezMM1(reflect);
            tableINFODOKLink62.RegisterAmPodBiezMM2(reflect);
            tableINFODOKLink62.RegisterAmPodKorRR1(reflect);
            tableINFODOKLink62.RegisterAmPodKorRR2(reflect);
            tableINFODOKLink62.RegisterAmPodKorMM1(reflect);
            tableINFODOKLink62.RegisterAmPodKorMM2(reflect);
            tableINFODOKLink62.RegisterAmNKUPRR1(reflect);
            tableINFODOKLink62.RegisterAmNKUPRR2(reflect);
            tableINFODOKLink62.RegisterAmNKUPMM1(reflect);
            tableINFODOKLink62.RegisterAmNKUPMM2(reflect);
            tableINFODOKLink62.RegisterRok(reflect);
            tableINFODOKLink62.RegisterMies(reflect);
            tableINFODOKLink62.RegisterSyDok(reflect);
            tableINFODOKLink62.RegisterKRST(reflect);
            tableINFODOKLink62.RegisterNrInw(reflect);
        }

        /// <summary>
        /// Clears the dirty state of all five links. RowLoadData calls it after each load so that
        /// values just read are not counted as user changes.
        /// </summary>
        private void ResetDirty()
        {
            tableAMDokOperLink0.ResetDirty();
            tableINFODOKLink11.ResetDirty();
            tableAMNKaSTraLink22.ResetDirty();
            tableKaOpisLink51.ResetDirty();
            tableINFODOKLink62.ResetDirty();
        }

        /// <summary>
        /// Factory method
        /// </summary>
        public static Kwoty_zmiany Provide(Dokument parentControl)
        {
            return new Kwoty_zmiany(parentControl);
        }

        /// <summary>
        /// Runs every consistency check on the current row. Each failing check creates a new report
        /// task and runs it with its code and message. No check stops the later ones, so one row
        /// can produce many reports, and the method changes no link values itself.
        /// </summary>
        private void RowInitialize()
        {
            // Check 1: WPBrutto must equal WPBORR + WPPrzychRR - WPRozCzRR. Example: 1000 + 200 -
            // 50 = 1150, so WPBrutto 1150 passes and 1100 reports code 1.
            if (tableAMNKaSTraLink22.WPBrutto != tableAMNKaSTraLink22.WPBORR + tableAMNKaSTraLink22.WPPrzychRR - tableAMNKaSTraLink22.WPRozCzRR)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(1, "Wartość obiektu <> BO+Obroty roczne");
            }
            // Check 2 uses the same rule with the MM columns, and only when WPBOMM is greater than
            // zero. With WPBOMM 0 or negative the monthly sum is never compared.
            if (tableAMNKaSTraLink22.WPBOMM > 0 && tableAMNKaSTraLink22.WPBrutto != tableAMNKaSTraLink22.WPBOMM + tableAMNKaSTraLink22.WPPrzychMM - tableAMNKaSTraLink22.WPRozCzMM)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(2, "Wartość obiektu <> BO+Obroty miesięczne");
            }
            // Check 3 flags WPBrutto of zero or less. It is skipped whenever the grandparent's
            // v_brutto0 is true.
            if (tableAMNKaSTraLink22.WPBrutto <= 0 && !parent.parent.v_brutto0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(3, "Wartość obiektu <=0");
            }
            // Check 4: the selected UmNarast must equal UmBORR + UmPrzychRR - UmRozCzRR + UmBiezRR
            // + UmKorRR, with the last two taken from the flag's variant. Example: 300 + 0 - 0 +
            // 40 + 10 = 350.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmNarast2 : tableINFODOKLink62.UmNarast1) !=
                tableAMNKaSTraLink22.UmBORR + tableAMNKaSTraLink22.UmPrzychRR - tableAMNKaSTraLink22.UmRozCzRR +
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmBiezRR2 : tableINFODOKLink62.UmBiezRR1) +
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmKorRR2 : tableINFODOKLink62.UmKorRR1))
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(4, "Umorzenie narast.<>BO+Obroty roczne");
            }
            // Check 5 repeats check 4 with the MM columns, and only when UmBOMM is greater than
            // zero.
            if (tableAMNKaSTraLink22.UmBOMM > 0)
            {
                if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmNarast2 : tableINFODOKLink62.UmNarast1) !=
                    tableAMNKaSTraLink22.UmBOMM + tableAMNKaSTraLink22.UmPrzychMM - tableAMNKaSTraLink22.UmRozCzMM +
                    (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmBiezMM2 : tableINFODOKLink62.UmBiezMM1) +
                    (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmKorMM2 : tableINFODOKLink62.UmKorMM1))
                {
                    TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                    TaskLink_Create_Raport_2.Run(5, "Umorzenie narast.<>BO+Obroty miesięczne");
                }
            }
            // Check 6 rejects a negative selected UmNarast.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmNarast2 : tableINFODOKLink62.UmNarast1) < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(6, "Umorzenie narast.<0");
            }
            // Checks 7 to 10 require each ogółem column to be at least its matching częściowych
            // column and not negative. For example, WPRozOgRR 20 with WPRozCzRR 30 reports code 7.
            if (tableAMNKaSTraLink22.WPRozOgRR < tableAMNKaSTraLink22.WPRozCzRR)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(7, "Rozchody roczne ogółem<częściowych");
            }
            if (tableAMNKaSTraLink22.WPRozOgRR < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(8, "Rozchody roczne ogółem<0");
            }
            if (tableAMNKaSTraLink22.WPRozOgMM < tableAMNKaSTraLink22.WPRozCzMM)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(9, "Rozchody miesięczne ogółem<częściowych");
            }
            if (tableAMNKaSTraLink22.WPRozOgMM < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(10, "Rozchody miesięczne ogółem<0");
            }
            // Checks 11 to 14 apply the same two rules to the UmRozOg and UmRozCz columns, yearly
            // and then monthly.
            if (tableAMNKaSTraLink22.UmRozOgRR < tableAMNKaSTraLink22.UmRozCzRR)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(11, "Umorzenie rozch.ogółem roczne<Umorzenie rozch.częściowego.");
            }
            if (tableAMNKaSTraLink22.UmRozOgRR < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(12, "Umorzenie rozch.og.roczne<0");
            }
            if (tableAMNKaSTraLink22.UmRozOgMM < tableAMNKaSTraLink22.UmRozCzMM)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(13, "Umorzenie rozch.og.mies<umorz.rozch.częśc.");
            }
            if (tableAMNKaSTraLink22.UmRozOgMM < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(14, "Umorzenie rozchód ogółem mies.<0");
            }
            // Check 15 reports when the selected UmBiezRR is below the selected AmBilBiezRR.
            // Example: 80 against 100 reports code 15.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmBiezRR2 : tableINFODOKLink62.UmBiezRR1) <
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilBiezRR2 : tableINFODOKLink62.AmBilBiezRR1))
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(15, "Umorz.bież.roczne>amortyzacji bilansowej");
            }
            // Check 16 rejects a negative selected UmBiezRR. Checks 17 and 18 below do the same
            // two comparisons for the MM columns.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmBiezRR2 : tableINFODOKLink62.UmBiezRR1) < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(16, "Umorzenie bieżące roczne<0");
            }
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmBiezMM2 : tableINFODOKLink62.UmBiezMM1) <
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilBiezMM2 : tableINFODOKLink62.AmBilBiezMM1))
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(17, "Umorzenie bież.mies.>Amortyzacji bilans.");
            }
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmBiezMM2 : tableINFODOKLink62.UmBiezMM1) < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(18, "Umorzenie bież.mies.<0");
            }
            // Check 19 reports when the selected UmKorRR is below the selected AmBilKorRR. Check
            // 21 does the same for the MM columns.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmKorRR2 : tableINFODOKLink62.UmKorRR1) <
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilKorRR2 : tableINFODOKLink62.AmBilKorRR1))
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(19, "Umorz.skorygowane roczne<amort.bilans.skorygowanej");
            }
            // Check 20 adds the selected UmBiezRR and UmKorRR and rejects a negative total.
            // Example: 50 + (-60) = -10 reports code 20.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmBiezRR2 : tableINFODOKLink62.UmBiezRR1) +
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmKorRR2 : tableINFODOKLink62.UmKorRR1) < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(20, "Umorz.(bież.+skoryg.) roczne<0");
            }
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmKorMM2 : tableINFODOKLink62.UmKorMM1) <
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilKorMM2 : tableINFODOKLink62.AmBilKorMM1))
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(21, "Umorz.skorygowane mies.<amort.bilans.skorygowanej");
            }
            // Check 22 reports when the selected UmNarast exceeds WPBrutto from link 22.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.UmNarast2 : tableINFODOKLink62.UmNarast1) > tableAMNKaSTraLink22.WPBrutto)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(22, "Umorzenie narastające > wartości początkowej");
            }
            // Check 23 compares the two AmBilBiezRR expressions shown against the AmPodBiezRR
            // expressions, picking the variant by flag. Like checks 25, 27, 29 and 32, it is
            // skipped whenever v_PnB is true.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilBiezRR2 + tableINFODOKLink62.AmBilBiezRR2 : tableINFODOKLink62.AmBilBiezRR1 + tableINFODOKLink62.AmBilBiezRR1) <
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmPodBiezRR2 + tableINFODOKLink62.AmPodBiezRR2 : tableINFODOKLink62.AmPodBiezRR1 + tableINFODOKLink62.AmPodBiezRR1) && !parent.parent.v_PnB)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(23, "Amort.bil.bież.roczna<Amort.bież.podatk.");
            }
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilBiezRR2 : tableINFODOKLink62.AmBilBiezRR1) < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(24, "Amort.bil.bież.roczna<0");
            }
            // Check 25 reports when the selected AmBilBiezMM is below the selected AmPodBiezMM,
            // unless v_PnB is set. Checks 24 and 26 reject a negative AmBilBiezRR and AmBilBiezMM.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilBiezMM2 : tableINFODOKLink62.AmBilBiezMM1) <
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmPodBiezMM2 : tableINFODOKLink62.AmPodBiezMM1) && !parent.parent.v_PnB)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(25, "Am.bil.bież.mies.<am.bież.podatkowej");
            }
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilBiezMM2 : tableINFODOKLink62.AmBilBiezMM1) < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(26, "Amort.bilansowa bież. miesięczna<0");
            }
            // Check 27 compares AmBilKorRR + AmBilBiezRR against AmPodKorRR + AmPodBiezRR. Check
            // 28 below rejects a negative AmBilBiezRR + AmBilKorRR.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilKorRR2 + tableINFODOKLink62.AmBilBiezRR2 : tableINFODOKLink62.AmBilKorRR1 + tableINFODOKLink62.AmBilBiezRR1) <
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmPodKorRR2 + tableINFODOKLink62.AmPodBiezRR2 : tableINFODOKLink62.AmPodKorRR1 + tableINFODOKLink62.AmPodBiezRR1) && !parent.parent.v_PnB)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(27, "Amort.bil.skoryg.roczna<Amortyzacji skor.podatkowej");
            }
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilBiezRR2 : tableINFODOKLink62.AmBilBiezRR1) +
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilKorRR2 : tableINFODOKLink62.AmBilKorRR1) < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(28, "Amort.bilans.(bież.+skoryg.) roczna <0");
            }
            // Check 29 sums the Kor MM, Kor RR and Biez RR columns on each side, balance-sheet
            // against tax, and reports when the first total is lower. It is skipped under v_PnB.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilKorMM2 + tableINFODOKLink62.AmBilKorRR2 + tableINFODOKLink62.AmBilBiezRR2 : tableINFODOKLink62.AmBilKorMM1 + tableINFODOKLink62.AmBilKorRR1 + tableINFODOKLink62.AmBilBiezRR1) <
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmPodKorMM2 + tableINFODOKLink62.AmPodKorRR2 + tableINFODOKLink62.AmPodBiezRR2 : tableINFODOKLink62.AmPodKorMM1 + tableINFODOKLink62.AmPodKorRR1 + tableINFODOKLink62.AmPodBiezRR1) && !parent.parent.v_PnB)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(29, "Amort.bilans.skorygowana mies.+roczna<am.podatk.mies+roczna");
            }
            // Check 30 rejects a negative AmPodBiezRR + AmPodKorRR.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmPodBiezRR2 : tableINFODOKLink62.AmPodBiezRR1) +
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmPodKorRR2 : tableINFODOKLink62.AmPodKorRR1) < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(30, "Amort.podatk.(bież.+skorygowana) roczna<0");
            }
            // Check 31: the selected AmNKUPRR must equal AmBilBiezRR + AmBilKorRR - AmPodBiezRR -
            // AmPodKorRR. Example: 500 + 20 - 400 - 10 = 110.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmNKUPRR2 : tableINFODOKLink62.AmNKUPRR1) !=
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilBiezRR2 : tableINFODOKLink62.AmBilBiezRR1) +
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmBilKorRR2 : tableINFODOKLink62.AmBilKorRR1) -
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmPodBiezRR2 : tableINFODOKLink62.AmPodBiezRR1) -
                (Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmPodKorRR2 : tableINFODOKLink62.AmPodKorRR1))
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(31, "Błędna amortyzacja NKUP roczna");
            }
            // Check 32 rejects a negative selected AmNKUPRR, unless v_PnB is set.
            if ((Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? tableINFODOKLink62.AmNKUPRR2 : tableINFODOKLink62.AmNKUPRR1) < 0 && !parent.parent.v_PnB)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(32, "Amortyzacja NKUP roczna<0");
            }
            // Check 35: DotacNKUPNarast must equal link 51's DotacNKUPBO plus DotacNKUPRR minus
            // DotacNRozCzRR. Example: 100 + 30 - 10 = 120.
            if (tableAMNKaSTraLink22.DotacNKUPNarast != tableKaOpisLink51.DotacNKUPBO.S_Kwota + tableAMNKaSTraLink22.DotacNKUPRR - tableAMNKaSTraLink22.DotacNRozCzRR)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(35, "Błędna dofinansowanie narastająco.");
            }
            if (tableAMNKaSTraLink22.DotacNKUPNarast < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(36, "Dofinansowanie narastające<0");
            }
            // Check 37 applies the same rule to UlgaInwNarast, using link 51's UlgaBO as the
            // opening value.
            if (tableAMNKaSTraLink22.UlgaInwNarast != tableKaOpisLink51.UlgaBO.S_Kwota + tableAMNKaSTraLink22.UlgaInwRR - tableAMNKaSTraLink22.UlgaInwRozCzRR)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(37, "Błędna ulga inwestycyjna narastająca.");
            }
            // Check 38 rejects a negative UlgaInwNarast, just as check 36 does for
            // DotacNKUPNarast.
            if (tableAMNKaSTraLink22.UlgaInwNarast < 0)
            {
                TaskLink_Create_Raport_2 = Link_Create_Raport_2.Provide(this);
                TaskLink_Create_Raport_2.Run(38, "Ulga inwestycyjna narastająca<0");
            }
        }

        /// <summary>
        /// Configures each link in turn: its column list, its table, a where filter, a sort key,
        /// and finally the source captured into the matching DataSource field. The filter must be
        /// set before GetSource so that the later AddQuery calls supply its @ parameters.
        /// </summary>
        private void InitDatabase()
        {
            // Only the columns listed here are fetched, and DataInitialize reads exactly these
            // columns back.
            tableAMDokOperLink0.SetFields("RokS,GrpNum,NR_dokumentu,Rok,Mies,SyDok,KRST,NrInw");
            tableAMDokOperLink0.CreateTable();
            // The filter refers only to the Min parameters, so the Max values added during loading
            // do not narrow the match.
            tableAMDokOperLink0.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
            // Sorts by key 4 ascending, which decides which row counts as row 0 when several
            // match.
            tableAMDokOperLink0.SetOrder(tableAMDokOperLink0.GetKey(4, true));
            DataSource0tableAMDokOper = tableAMDokOperLink0.GetSource();
            tableINFODOKLink11.SetFields("RokS,GrpNum,NrDokumentu,KRST,NrInw,Rok,Mies,SyDok");
            tableINFODOKLink11.CreateTable();
            tableINFODOKLink11.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDokumentu = @NrDokumentuMin)");
            tableINFODOKLink11.SetOrder(tableINFODOKLink11.GetKey(4, true));
            DataSource11tableINFODOK = tableINFODOKLink11.GetSource();
            // Link 22 fetches its key columns plus every amount used by RowInitialize.
            tableAMNKaSTraLink22.SetFields("Rok,Miesiac,KRST,NrInw,WPBORR,WPPrzychRR,WPRozCzRR,WPBrutto,WPBOMM,WPPrzychMM,WPRozCzMM,UmBORR,UmPrzychRR,UmRozCzRR,UmBOMM,UmPrzychMM,UmRozCzMM,WPRozOgRR,WPRozOgMM,UmRozOgRR,UmRozOgMM,DotacNKUPNarast,DotacNKUPRR,DotacNRozCzRR,UlgaInwNarast,UlgaInwRR,UlgaInwRozCzRR");
            tableAMNKaSTraLink22.CreateTable();
            tableAMNKaSTraLink22.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink22.SetOrder(tableAMNKaSTraLink22.GetKey(1, true));
            DataSource22tableAMNKaSTra = tableAMNKaSTraLink22.GetSource();
            tableKaOpisLink51.SetFields("RokS,KRST,NrInw,DotacNKUPBO,UlgaBO,SyZak,SyStan,SyMod");
            tableKaOpisLink51.CreateTable();
            tableKaOpisLink51.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableKaOpisLink51.SetOrder(tableKaOpisLink51.GetKey(1, true));
            DataSource51tableKaOpis = tableKaOpisLink51.GetSource();
            // Link 62 fetches both variants of each amount so that the flag can be applied at
            // check time without a second query.
            tableINFODOKLink62.SetFields("RokS,GrpNum,NrDokumentu,UmNarast1,UmNarast2,UmBiezRR1,UmBiezRR2,UmKorRR1,UmKorRR2,UmBiezMM1,UmBiezMM2,UmKorMM1,UmKorMM2,AmBilBiezRR1,AmBilBiezRR2,AmBilBiezMM1,AmBilBiezMM2,AmBilKorRR1,AmBilKorRR2,AmBilKorMM1,AmBilKorMM2,AmPodBiezRR1,AmPodBiezRR2,AmPodBiezMM1,AmPodBiezMM2,AmPodKorRR1,AmPodKorRR2,AmPodKorMM1,AmPodKorMM2,AmNKUPRR1,AmNKUPRR2,AmNKUPMM1,AmNKUPMM2,Rok,Mies,SyDok,KRST,NrInw");
            tableINFODOKLink62.CreateTable();
            tableINFODOKLink62.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDokumentu = @NrDokumentuMin)");
            tableINFODOKLink62.SetOrder(tableINFODOKLink62.GetKey(4, true));
            DataSource62tableINFODOK = tableINFODOKLink62.GetSource();
        }

        /// <summary>
        ///     Primary method that manages LINK execution
        /// </summary>
        public virtual void Run()
        {
            // The argument values are passed as they stand and control the modes tested below.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            // Handlers are attached before any load. DataInitialize detaches them for its duration
            // and attaches them again at its end.
            RegisterUpdateHandlers();
            // Keeps the control on the global stack until the loop and Terminate have finished.
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            // Must run before RowLoadData, which needs the DataSource fields it assigns.
            InitDatabase();
            // RowLoadData ends the loop. Once a row is loaded, CurrentDataRow is no longer -1, so
            // the next call returns false and the body runs at most once unless something resets
            // CurrentDataRow to -1.
            for (int i2 = 0; RowLoadData(i2); i2++)
            {
                // Checks run on the freshly loaded values before any save.
                RowInitialize();
                // The create, update and delete branches each save all five links. If more than
                // one mode is set, the links are saved once per matching mode.
                if (executionControl.IsCreateMode)
                {
                    tableAMDokOperLink0.Update();
                    tableINFODOKLink11.Update();
                    tableAMNKaSTraLink22.Update();
                    tableKaOpisLink51.Update();
                    tableINFODOKLink62.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMDokOperLink0.Update();
                    tableINFODOKLink11.Update();
                    tableAMNKaSTraLink22.Update();
                    tableKaOpisLink51.Update();
                    tableINFODOKLink62.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMDokOperLink0.Update();
                    tableINFODOKLink11.Update();
                    tableAMNKaSTraLink22.Update();
                    tableKaOpisLink51.Update();
                    tableINFODOKLink62.Update();
                }
                // Lets the runtime process pending application events between rows.
                executionControl.ApplicationEvents();
            }
            // Stops the last report task and detaches the handlers before the control leaves the
            // stack.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        ///     Prepares LINK instance to termination
        /// </summary>
        public virtual void Terminate()
        {
            // Only the last report task created is terminated; earlier instances from
            // RowInitialize are no longer referenced here.
            if (TaskLink_Create_Raport_2 != null)
            {
                TaskLink_Create_Raport_2.Terminate();
            }
            // Detaching here stops link 11 key changes after the run from re-querying links 22 and
            // 51.
            UnregisterUpdateHandlers();
        }

        /// <summary>
        /// Forwards only to the last report task and does nothing if no check has failed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskLink_Create_Raport_2 != null)
            {
                TaskLink_Create_Raport_2.CloseForm();
            }
        }
        /// <summary>
        /// Loads the row numbered RowNumber and reports whether the caller should process it. Keys
        /// stay disabled while the data is being read.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Every return path below sets DisableKeys back to false.
            executionControl.DisableKeys = true;
            // A CurrentDataRow other than -1 means a row has already been loaded, so the method
            // returns false without reading anything.
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            // DataInitialize is called before CurrentDataRow is set, so the check above still saw
            // -1 during this first load.
            bool _boolscoped_397 = DataInitialize(RowNumber);
            // Recorded in both outcomes, so a failed load also blocks later loads.
            executionControl.CurrentDataRow = RowNumber;
            if (_boolscoped_397)
            {
                // Dirty flags are cleared in both outcomes, so values loaded from the tables are
                // not treated as edits.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Reads the five links in dependency order and always returns true; a missing row leaves
        /// its link zeroed rather than failing. Link 11 must be read before links 22 and 51, whose
        /// keys may come from it.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Handlers stay detached while link 11's key fields are filled, so the asset-keyed
            // links are loaded only by the explicit steps below.
            UnregisterUpdateHandlers();
            // Identities are cleared up front, so a link whose source is null ends up without an
            // identity.
            tableAMDokOperLink0.ResetIdentity();
            tableINFODOKLink11.ResetIdentity();
            tableAMNKaSTraLink22.ResetIdentity();
            tableKaOpisLink51.ResetIdentity();
            tableINFODOKLink62.ResetIdentity();
            // Link 0 is filtered by the grandparent's year, group and document number.
            if (DataSource0tableAMDokOper != null)
            {
                // Min and Max receive the same value; the filter uses the Min ones.
                DataSource0tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink0.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource0tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink0.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource0tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink0.PrepareGrpNum(parent.parent.PAR_GrNum));
                DataSource0tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink0.PrepareGrpNum(parent.parent.PAR_GrNum));
                DataSource0tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink0.PrepareNR_dokumentu(parent.parent.PAR_Nr.NR_dokumentu));
                DataSource0tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink0.PrepareNR_dokumentu(parent.parent.PAR_Nr.NR_dokumentu));
                DataSource0tableAMDokOper.ReinitSource();
            }

            // On a hit, the first row's identity and all eight listed columns are copied into the
            // link.
            if (DataSource0tableAMDokOper != null)
            {
                if (DataSource0tableAMDokOper.HasRow(0))
                {
                    DataRowView row_ = DataSource0tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink0.ReadIdentity(row_);
                    tableAMDokOperLink0.ReadRokS(row_);
                    tableAMDokOperLink0.ReadGrpNum(row_);
                    tableAMDokOperLink0.ReadNR_dokumentu(row_);
                    tableAMDokOperLink0.ReadRok(row_);
                    tableAMDokOperLink0.ReadMies(row_);
                    tableAMDokOperLink0.ReadSyDok(row_);
                    tableAMDokOperLink0.ReadKRST(row_);
                    tableAMDokOperLink0.ReadNrInw(row_);
                }
                else
                {
                    // On a miss, the numeric fields become 0 and the string fields empty.
                    tableAMDokOperLink0.ResetIdentity();
                    tableAMDokOperLink0.RokS = 0;
                    tableAMDokOperLink0.GrpNum = "";
                    tableAMDokOperLink0.NR_dokumentu = 0;
                    tableAMDokOperLink0.Rok = 0;
                    tableAMDokOperLink0.Mies = 0;
                    tableAMDokOperLink0.SyDok = "";
                    tableAMDokOperLink0.KRST = 0;
                    tableAMDokOperLink0.NrInw = "";
                }
            }
            // Link 11 uses the same three parameters, named NrDokumentu instead of NR_dokumentu to
            // match its own column.
            if (DataSource11tableINFODOK != null)
            {
                DataSource11tableINFODOK.AddQuery("RokSMin", tableINFODOKLink11.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource11tableINFODOK.AddQuery("RokSMax", tableINFODOKLink11.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource11tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink11.PrepareGrpNum(parent.parent.PAR_GrNum));
                DataSource11tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink11.PrepareGrpNum(parent.parent.PAR_GrNum));
                DataSource11tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink11.PrepareNrDokumentu(parent.parent.PAR_Nr.NR_dokumentu));
                DataSource11tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink11.PrepareNrDokumentu(parent.parent.PAR_Nr.NR_dokumentu));
                DataSource11tableINFODOK.ReinitSource();
            }

            // On a hit, the first row's key columns are copied. Its KRST and NrInw feed the next
            // two lookups when the flag is not "Z".
            if (DataSource11tableINFODOK != null)
            {
                if (DataSource11tableINFODOK.HasRow(0))
                {
                    DataRowView row_ = DataSource11tableINFODOK.ReadRow(0);
                    tableINFODOKLink11.ReadIdentity(row_);
                    tableINFODOKLink11.ReadRokS(row_);
                    tableINFODOKLink11.ReadGrpNum(row_);
                    tableINFODOKLink11.ReadNrDokumentu(row_);
                    tableINFODOKLink11.ReadKRST(row_);
                    tableINFODOKLink11.ReadNrInw(row_);
                    tableINFODOKLink11.ReadRok(row_);
                    tableINFODOKLink11.ReadMies(row_);
                    tableINFODOKLink11.ReadSyDok(row_);
                }
                else
                {
                    // On a miss, KRST becomes 0 and NrInw becomes empty. Unless the flag is "Z",
                    // links 22 and 51 are then queried with that empty key.
                    tableINFODOKLink11.ResetIdentity();
                    tableINFODOKLink11.RokS.Rok = 0;
                    tableINFODOKLink11.GrpNum = "";
                    tableINFODOKLink11.NrDokumentu.NR_dokumentu = 0;
                    tableINFODOKLink11.KRST = 0;
                    tableINFODOKLink11.NrInw = "";
                    tableINFODOKLink11.Rok.Rok = 0;
                    tableINFODOKLink11.Mies.Miesiac = 0;
                    tableINFODOKLink11.SyDok.SY_dokumentu_Z = "";
                }
            }
            // Repeats the link 22 query from the reload handler, now with link 11 already loaded.
            if (DataSource22tableAMNKaSTra != null)
            {
                // Rok and Mies come from parent.tableAMDokOper, as in the handler.
                DataSource22tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink22.PrepareRok(parent.tableAMDokOper.Rok));
                DataSource22tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink22.PrepareRok(parent.tableAMDokOper.Rok));
                DataSource22tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink22.PrepareMiesiac(parent.tableAMDokOper.Mies));
                DataSource22tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink22.PrepareMiesiac(parent.tableAMDokOper.Mies));
                // The "Z" flag picks the parent's KRST; otherwise link 11's freshly read KRST is
                // used.
                DataSource22tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink22.PrepareKRST(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.KRST : tableINFODOKLink11.KRST));
                DataSource22tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink22.PrepareKRST(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.KRST : tableINFODOKLink11.KRST));
                DataSource22tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink22.PrepareNrInw(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.NrInw : tableINFODOKLink11.NrInw));
                DataSource22tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink22.PrepareNrInw(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.NrInw : tableINFODOKLink11.NrInw));
                DataSource22tableAMNKaSTra.ReinitSource();
            }

            // The copy and zero-on-miss branches match the ones in the reload method, field for
            // field.
            if (DataSource22tableAMNKaSTra != null)
            {
                if (DataSource22tableAMNKaSTra.HasRow(0))
                {
                    DataRowView row_ = DataSource22tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink22.ReadIdentity(row_);
                    tableAMNKaSTraLink22.ReadRok(row_);
                    tableAMNKaSTraLink22.ReadMiesiac(row_);
                    tableAMNKaSTraLink22.ReadKRST(row_);
                    tableAMNKaSTraLink22.ReadNrInw(row_);
                    tableAMNKaSTraLink22.ReadWPBORR(row_);
                    tableAMNKaSTraLink22.ReadWPPrzychRR(row_);
                    tableAMNKaSTraLink22.ReadWPRozCzRR(row_);
                    tableAMNKaSTraLink22.ReadWPBrutto(row_);
                    tableAMNKaSTraLink22.ReadWPBOMM(row_);
                    tableAMNKaSTraLink22.ReadWPPrzychMM(row_);
                    tableAMNKaSTraLink22.ReadWPRozCzMM(row_);
                    tableAMNKaSTraLink22.ReadUmBORR(row_);
                    tableAMNKaSTraLink22.ReadUmPrzychRR(row_);
                    tableAMNKaSTraLink22.ReadUmRozCzRR(row_);
                    tableAMNKaSTraLink22.ReadUmBOMM(row_);
                    tableAMNKaSTraLink22.ReadUmPrzychMM(row_);
                    tableAMNKaSTraLink22.ReadUmRozCzMM(row_);
                    tableAMNKaSTraLink22.ReadWPRozOgRR(row_);
                    tableAMNKaSTraLink22.ReadWPRozOgMM(row_);
                    tableAMNKaSTraLink22.ReadUmRozOgRR(row_);
                    tableAMNKaSTraLink22.ReadUmRozOgMM(row_);
                    tableAMNKaSTraLink22.ReadDotacNKUPNarast(row_);
                    tableAMNKaSTraLink22.ReadDotacNKUPRR(row_);
                    tableAMNKaSTraLink22.ReadDotacNRozCzRR(row_);
                    tableAMNKaSTraLink22.ReadUlgaInwNarast(row_);
                    tableAMNKaSTraLink22.ReadUlgaInwRR(row_);
                    tableAMNKaSTraLink22.ReadUlgaInwRozCzRR(row_);
                }
                else
                {
                    // Zeroing here gives RowInitialize all-zero inputs for the link 22 checks when
                    // no row matches.
                    tableAMNKaSTraLink22.ResetIdentity();
                    tableAMNKaSTraLink22.Rok = 0;
                    tableAMNKaSTraLink22.Miesiac = 0;
                    tableAMNKaSTraLink22.KRST = 0;
                    tableAMNKaSTraLink22.NrInw = "";
                    tableAMNKaSTraLink22.WPBORR = 0;
                    tableAMNKaSTraLink22.WPPrzychRR = 0;
                    tableAMNKaSTraLink22.WPRozCzRR = 0;
                    tableAMNKaSTraLink22.WPBrutto = 0;
                    tableAMNKaSTraLink22.WPBOMM = 0;
                    tableAMNKaSTraLink22.WPPrzychMM = 0;
                    tableAMNKaSTraLink22.WPRozCzMM = 0;
                    tableAMNKaSTraLink22.UmBORR = 0;
                    tableAMNKaSTraLink22.UmPrzychRR = 0;
                    tableAMNKaSTraLink22.UmRozCzRR = 0;
                    tableAMNKaSTraLink22.UmBOMM = 0;
                    tableAMNKaSTraLink22.UmPrzychMM = 0;
                    tableAMNKaSTraLink22.UmRozCzMM = 0;
                    tableAMNKaSTraLink22.WPRozOgRR = 0;
                    tableAMNKaSTraLink22.WPRozOgMM = 0;
                    tableAMNKaSTraLink22.UmRozOgRR = 0;
                    tableAMNKaSTraLink22.UmRozOgMM = 0;
                    tableAMNKaSTraLink22.DotacNKUPNarast = 0;
                    tableAMNKaSTraLink22.DotacNKUPRR = 0;
                    tableAMNKaSTraLink22.DotacNRozCzRR = 0;
                    tableAMNKaSTraLink22.UlgaInwNarast = 0;
                    tableAMNKaSTraLink22.UlgaInwRR = 0;
                    tableAMNKaSTraLink22.UlgaInwRozCzRR = 0;
                }
            }
            // Repeats the link 51 query from the reload method, with the same year and key rules.
            if (DataSource51tableKaOpis != null)
            {
                DataSource51tableKaOpis.AddQuery("RokSMin", tableKaOpisLink51.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource51tableKaOpis.AddQuery("RokSMax", tableKaOpisLink51.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource51tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink51.PrepareKRST(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.KRST : tableINFODOKLink11.KRST));
                DataSource51tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink51.PrepareKRST(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.KRST : tableINFODOKLink11.KRST));
                DataSource51tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink51.PrepareNrInw(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.NrInw : tableINFODOKLink11.NrInw));
                DataSource51tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink51.PrepareNrInw(Strings.StrEquals(parent.parent.PAR_PrzekazWycof, "Z") ? parent.tableAMDokOper.NrInw : tableINFODOKLink11.NrInw));
                DataSource51tableKaOpis.ReinitSource();
            }

            // On a hit, the first row is copied; on a miss, the structured fields are cleared.
            if (DataSource51tableKaOpis != null)
            {
                if (DataSource51tableKaOpis.HasRow(0))
                {
                    DataRowView row_ = DataSource51tableKaOpis.ReadRow(0);
                    tableKaOpisLink51.ReadIdentity(row_);
                    tableKaOpisLink51.ReadRokS(row_);
                    tableKaOpisLink51.ReadKRST(row_);
                    tableKaOpisLink51.ReadNrInw(row_);
                    tableKaOpisLink51.ReadDotacNKUPBO(row_);
                    tableKaOpisLink51.ReadUlgaBO(row_);
                    tableKaOpisLink51.ReadSyZak(row_);
                    tableKaOpisLink51.ReadSyStan(row_);
                    tableKaOpisLink51.ReadSyMod(row_);
                }
                else
                {
                    tableKaOpisLink51.ResetIdentity();
                    tableKaOpisLink51.RokS.Rok = 0;
                    tableKaOpisLink51.KRST.KRST = 0;
                    tableKaOpisLink51.NrInw.S_Indeks = "";
                    tableKaOpisLink51.DotacNKUPBO.S_Kwota = 0;
                    tableKaOpisLink51.UlgaBO.S_Kwota = 0;
                    tableKaOpisLink51.SyZak.SY_zakladu_Z = 0;
                    tableKaOpisLink51.SyStan.Konto_anal_ = 0;
                    tableKaOpisLink51.SyMod.Konto_anal_ = 0;
                }
            }
            // Link 62 is queried with the same year, group and document number as link 11.
            if (DataSource62tableINFODOK != null)
            {
                DataSource62tableINFODOK.AddQuery("RokSMin", tableINFODOKLink62.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource62tableINFODOK.AddQuery("RokSMax", tableINFODOKLink62.PrepareRokS(parent.parent.PAR_Rok_S.Rok));
                DataSource62tableINFODOK.AddQuery("GrpNumMin", tableINFODOKLink62.PrepareGrpNum(parent.parent.PAR_GrNum));
                DataSource62tableINFODOK.AddQuery("GrpNumMax", tableINFODOKLink62.PrepareGrpNum(parent.parent.PAR_GrNum));
                DataSource62tableINFODOK.AddQuery("NrDokumentuMin", tableINFODOKLink62.PrepareNrDokumentu(parent.parent.PAR_Nr.NR_dokumentu));
                DataSource62tableINFODOK.AddQuery("NrDokumentuMax", tableINFODOKLink62.PrepareNrDokumentu(parent.parent.PAR_Nr.NR_dokumentu));
                DataSource62tableINFODOK.ReinitSource();
            }

            // On a hit, all amount columns in both variants are copied, followed by the date and
            // key columns.
            if (DataSource62tableINFODOK != null)
            {
                if (DataSource62tableINFODOK.HasRow(0))
                {
                    DataRowView row_ = DataSource62tableINFODOK.ReadRow(0);
                    tableINFODOKLink62.ReadIdentity(row_);
                    tableINFODOKLink62.ReadRokS(row_);
                    tableINFODOKLink62.ReadGrpNum(row_);
                    tableINFODOKLink62.ReadNrDokumentu(row_);
                    tableINFODOKLink62.ReadUmNarast1(row_);
                    tableINFODOKLink62.ReadUmNarast2(row_);
                    tableINFODOKLink62.ReadUmBiezRR1(row_);
                    tableINFODOKLink62.ReadUmBiezRR2(row_);
                    tableINFODOKLink62.ReadUmKorRR1(row_);
                    tableINFODOKLink62.ReadUmKorRR2(row_);
                    tableINFODOKLink62.ReadUmBiezMM1(row_);
                    tableINFODOKLink62.ReadUmBiezMM2(row_);
                    tableINFODOKLink62.ReadUmKorMM1(row_);
                    tableINFODOKLink62.ReadUmKorMM2(row_);
                    tableINFODOKLink62.ReadAmBilBiezRR1(row_);
                    tableINFODOKLink62.ReadAmBilBiezRR2(row_);
                    tableINFODOKLink62.ReadAmBilBiezMM1(row_);
                    tableINFODOKLink62.ReadAmBilBiezMM2(row_);
                    tableINFODOKLink62.ReadAmBilKorRR1(row_);
                    tableINFODOKLink62.ReadAmBilKorRR2(row_);
                    tableINFODOKLink62.ReadAmBilKorMM1(row_);
                    tableINFODOKLink62.ReadAmBilKorMM2(row_);
                    tableINFODOKLink62.ReadAmPodBiezRR1(row_);
                    tableINFODOKLink62.ReadAmPodBiezRR2(row_);
                    tableINFODOKLink62.ReadAmPodBiezMM1(row_);
                    tableINFODOKLink62.ReadAmPodBiezMM2(row_);
                    tableINFODOKLink62.ReadAmPodKorRR1(row_);
                    tableINFODOKLink62.ReadAmPodKorRR2(row_);
                    tableINFODOKLink62.ReadAmPodKorMM1(row_);
                    tableINFODOKLink62.ReadAmPodKorMM2(row_);
                    tableINFODOKLink62.ReadAmNKUPRR1(row_);
                    tableINFODOKLink62.ReadAmNKUPRR2(row_);
                    tableINFODOKLink62.ReadAmNKUPMM1(row_);
                    tableINFODOKLink62.ReadAmNKUPMM2(row_);
                    tableINFODOKLink62.ReadRok(row_);
                    tableINFODOKLink62.ReadMies(row_);
                    tableINFODOKLink62.ReadSyDok(row_);
                    tableINFODOKLink62.ReadKRST(row_);
                    tableINFODOKLink62.ReadNrInw(row_);
                }
                else
                {
                    // On a miss, every amount in both variants is zeroed, so checks that compare
                    // sums pass while checks on positive values may still fire.
                    tableINFODOKLink62.ResetIdentity();
                    tableINFODOKLink62.RokS.Rok = 0;
                    tableINFODOKLink62.GrpNum = "";
                    tableINFODOKLink62.NrDokumentu.NR_dokumentu = 0;
                    tableINFODOKLink62.UmNarast1 = 0;
                    tableINFODOKLink62.UmNarast2 = 0;
                    tableINFODOKLink62.UmBiezRR1 = 0;
                    tableINFODOKLink62.UmBiezRR2 = 0;
                    tableINFODOKLink62.UmKorRR1 = 0;
                    tableINFODOKLink62.UmKorRR2 = 0;
                    tableINFODOKLink62.UmBiezMM1 = 0;
                    tableINFODOKLink62.UmBiezMM2 = 0;
                    tableINFODOKLink62.UmKorMM1 = 0;
                    tableINFODOKLink62.UmKorMM2 = 0;
                    tableINFODOKLink62.AmBilBiezRR1 = 0;
                    tableINFODOKLink62.AmBilBiezRR2 = 0;
                    tableINFODOKLink62.AmBilBiezMM1 = 0;
                    tableINFODOKLink62.AmBilBiezMM2 = 0;
                    tableINFODOKLink62.AmBilKorRR1 = 0;
                    tableINFODOKLink62.AmBilKorRR2 = 0;
                    tableINFODOKLink62.AmBilKorMM1 = 0;
                    tableINFODOKLink62.AmBilKorMM2 = 0;
                    tableINFODOKLink62.AmPodBiezRR1 = 0;
                    tableINFODOKLink62.AmPodBiezRR2 = 0;
                    tableINFODOKLink62.AmPodBiezMM1 = 0;
                    tableINFODOKLink62.AmPodBiezMM2 = 0;
                    tableINFODOKLink62.AmPodKorRR1 = 0;
                    tableINFODOKLink62.AmPodKorRR2 = 0;
                    tableINFODOKLink62.AmPodKorMM1 = 0;
                    tableINFODOKLink62.AmPodKorMM2 = 0;
                    tableINFODOKLink62.AmNKUPRR1 = 0;
                    tableINFODOKLink62.AmNKUPRR2 = 0;
                    tableINFODOKLink62.AmNKUPMM1 = 0;
                    tableINFODOKLink62.AmNKUPMM2 = 0;
                    tableINFODOKLink62.Rok.Rok = 0;
                    tableINFODOKLink62.Mies.Miesiac = 0;
                    tableINFODOKLink62.SyDok.SY_dokumentu_Z = "";
                    tableINFODOKLink62.KRST = 0;
                    tableINFODOKLink62.NrInw = "";
                }
            }
            // Attached again only after every link is loaded, so later changes to link 11's key
            // trigger the reloads.
            RegisterUpdateHandlers();
            // No failure path exists here; an empty result still counts as a loaded row.
            return true;
        }

        /// <summary>
        ///     Handles specific keys from the form's keyboard buffer
        /// </summary>
        /// <param name="sendKeyBack">Whether to send key back to the keyboard buffer afterwards</param>
        /// <returns>Whether to stop enumeration of the keyboard buffer</returns>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Forwards keys only to the last report task, ignoring its result.
            if (TaskLink_Create_Raport_2 != null)
            {
                TaskLink_Create_Raport_2.ProcessKeys(sendKeyBack);
            }
            // Always false, so this class never stops enumeration of the keyboard buffer.
            return false;
        }
    }

}
