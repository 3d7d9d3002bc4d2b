/*
 * Takes one asset record, either read from DataSourcetableAMNKaSTra at the given row or, in create
 * mode, set to zeros, empty strings and false, and turns it into the form's report state. The
 * record feeds the v_ amount fields and the two v_war_ flags, which also depend on three options
 * read through parent.parent. The record's KRST and NrInw then filter the option source to set
 * v_jest_w_opcji and tableROB_OpcjeLink76. Its Rok, Miesiac, KRST and NrInw filter the working
 * source, whose first row either fills tableROB_KASTRALink81 or is replaced by a new row built
 * from the record. Last, the same key fields are joined into v_ZMIANA_LICZENIA.
 */
namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Lang;

    public partial class Tworz_rob: System.Windows.Forms.Form
    {

        /// <summary>
        /// Loads the asset record at RowNumber, or blank defaults in create mode, then derives the
        /// report amounts and filter flags. It then looks up the option row and the working report
        /// row for the same asset. Returns false only when the source is missing or has no such
        /// row. Update handlers are off for the whole load and are turned back on before every
        /// return, so the field assignments below raise no change events.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Handlers stay off until both return paths below re-register them; a new early return
            // must call RegisterUpdateHandlers too.
            UnregisterUpdateHandlers();
            // The branch is picked once, from executionControl.IsCreateMode. Both arms then run
            // the same sequence: reset identities, set the record, derive the amounts and flags,
            // look up the option row, look up or build the working row, and build the key. They
            // differ only in where the record values come from: a source row here, and literal
            // zeros, empty strings, false and Dates.InitialDate in the else arm.
            if(!executionControl.IsCreateMode)
            {
                
                // All three identities are reset before reading, so a failed lookup further down
                // cannot leave the previous asset's identity in place.
                tableAMNKaSTra.ResetIdentity();
                // Each lookup further down is skipped when its source is null. In that case the
                // link keeps only the state these reset calls leave, so the reset is the one step
                // that always runs for both links on a loaded asset.
                tableROB_OpcjeLink76.ResetIdentity();
                tableROB_KASTRALink81.ResetIdentity();
                
                
                // Both early exits re-register handlers first; skipping that would leave the form
                // without update handling.
                if(DataSourcetableAMNKaSTra as object== null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                
                // RowNumber is checked with HasRow before ReadRow is called, so a row index
                // outside the source ends in false and no read is tried. By then the three
                // identities are already reset, but the v_ amounts, both flags, v_jest_w_opcji and
                // v_ZMIANA_LICZENIA still hold whatever the previous call left in them.
                if(!DataSourcetableAMNKaSTra.HasRow(RowNumber))
                {
                    // A missing row returns the same false as a null source, so a caller cannot
                    // tell the two cases apart from the result alone.
                    RegisterUpdateHandlers();
                    return false;
                }
                
                // Every field of the asset record is read before any derived value below, because
                // those values depend on WskRozchCa, the WP amounts and the Narast amounts.
                System.Data.DataRowView localDataRow = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                // Every Read call below takes one column of the same localDataRow view into the
                // field of tableAMNKaSTra with the same name. The view is fetched once and reused,
                // so all fields come from one row of the source.
                tableAMNKaSTra.ReadIdentity(localDataRow);
                // Rok, Miesiac, KRST and NrInw read here are the working source's four lookup keys
                // and the parts of v_ZMIANA_LICZENIA; KRST and NrInw alone also filter the option
                // source. A wrong value in any of them changes which rows are found and which key
                // is built.
                tableAMNKaSTra.ReadRok(localDataRow);
                tableAMNKaSTra.ReadMiesiac(localDataRow);
                tableAMNKaSTra.ReadSyZak(localDataRow);
                tableAMNKaSTra.ReadSyStan(localDataRow);
                tableAMNKaSTra.ReadKRST(localDataRow);
                tableAMNKaSTra.ReadDSP(localDataRow);
                tableAMNKaSTra.ReadSyRodzWNP(localDataRow);
                tableAMNKaSTra.ReadNrInw(localDataRow);
                tableAMNKaSTra.ReadSyGrRoMaj(localDataRow);
                tableAMNKaSTra.ReadSyRoMaj(localDataRow);
                tableAMNKaSTra.ReadSyGoWy(localDataRow);
                tableAMNKaSTra.ReadSyRodzDz(localDataRow);
                tableAMNKaSTra.ReadSyTyp(localDataRow);
                tableAMNKaSTra.ReadDzEkspl(localDataRow);
                // WskWNP, read here, later decides whether a new working row copies SyGrWNP, which
                // is read on the next line, or gets a computed character instead.
                tableAMNKaSTra.ReadWskWNP(localDataRow);
                tableAMNKaSTra.ReadSyGrWNP(localDataRow);
                tableAMNKaSTra.ReadNazwa(localDataRow);
                tableAMNKaSTra.ReadStopaPod(localDataRow);
                tableAMNKaSTra.ReadWspPodwPod(localDataRow);
                tableAMNKaSTra.ReadLiczUmAm(localDataRow);
                tableAMNKaSTra.ReadMetodaPod(localDataRow);
                tableAMNKaSTra.ReadBlokadaPod(localDataRow);
                tableAMNKaSTra.ReadSezon(localDataRow);
                // The WP and Um opening amounts and intake amounts are read as MM and RR pairs.
                // The derivations below keep only one side of the WP pairs for v_WP_BO and
                // v_WP_Przych, while a new working row copies both sides of every pair.
                tableAMNKaSTra.ReadWPBOMM(localDataRow);
                tableAMNKaSTra.ReadWPBORR(localDataRow);
                tableAMNKaSTra.ReadUmBOMM(localDataRow);
                tableAMNKaSTra.ReadUmBORR(localDataRow);
                tableAMNKaSTra.ReadWPPrzychMM(localDataRow);
                tableAMNKaSTra.ReadWPPrzychRR(localDataRow);
                tableAMNKaSTra.ReadUmPrzychMM(localDataRow);
                tableAMNKaSTra.ReadUmPrzychRR(localDataRow);
                tableAMNKaSTra.ReadWPRozOgMM(localDataRow);
                tableAMNKaSTra.ReadWPRozOgRR(localDataRow);
                tableAMNKaSTra.ReadUmRozOgMM(localDataRow);
                tableAMNKaSTra.ReadUmRozOgRR(localDataRow);
                tableAMNKaSTra.ReadUmBiezMM(localDataRow);
                tableAMNKaSTra.ReadUmBiezRR(localDataRow);
                tableAMNKaSTra.ReadUmKorMM(localDataRow);
                tableAMNKaSTra.ReadUmKorRR(localDataRow);
                // WPBrutto, AmBilNarast and AmPodNarast, together with UmNarast two calls later,
                // are the amounts that WskRozchCa can zero further down. Every other amount in the
                // record is passed on unchanged.
                tableAMNKaSTra.ReadWPBrutto(localDataRow);
                tableAMNKaSTra.ReadWPRozCzRR(localDataRow);
                tableAMNKaSTra.ReadUmNarast(localDataRow);
                tableAMNKaSTra.ReadAmBilNarast(localDataRow);
                tableAMNKaSTra.ReadAmPodNarast(localDataRow);
                tableAMNKaSTra.ReadUmRozCzRR(localDataRow);
                // WskRozchCa is read after the amounts it controls but before any derivation uses
                // it. Moving the derivations above this read would make them use the previous
                // asset's flag.
                tableAMNKaSTra.ReadWskRozchCa(localDataRow);
                tableAMNKaSTra.ReadAmBilBiezRR(localDataRow);
                tableAMNKaSTra.ReadAmBilKorRR(localDataRow);
                tableAMNKaSTra.ReadAmBilBiezMM(localDataRow);
                tableAMNKaSTra.ReadAmBilKorMM(localDataRow);
                // The balance method, multiplier, rate and lock read here are used only when a new
                // working row is filled. Nothing else in this method looks at them.
                tableAMNKaSTra.ReadMetodaBil(localDataRow);
                tableAMNKaSTra.ReadWspPodwBil(localDataRow);
                tableAMNKaSTra.ReadStopaBil(localDataRow);
                tableAMNKaSTra.ReadBlokadaBil(localDataRow);
                tableAMNKaSTra.ReadAmPodBORR(localDataRow);
                tableAMNKaSTra.ReadAmPodBiezRR(localDataRow);
                tableAMNKaSTra.ReadAmPodKorRR(localDataRow);
                tableAMNKaSTra.ReadAmPodRozCzRR(localDataRow);
                tableAMNKaSTra.ReadAmPodBOMM(localDataRow);
                tableAMNKaSTra.ReadAmPodBiezMM(localDataRow);
                tableAMNKaSTra.ReadAmPodKorMM(localDataRow);
                tableAMNKaSTra.ReadAmPodRozCzMM(localDataRow);
                tableAMNKaSTra.ReadAmPodRozOgRR(localDataRow);
                tableAMNKaSTra.ReadAmPodRozOgMM(localDataRow);
                // WspSkupNskup is the last field read from the asset row. It reaches the working
                // row only when no stored working row exists, in its S_Procent member.
                tableAMNKaSTra.ReadWspSkupNskup(localDataRow);
                
                // When P_narast is set, the year-to-date RR amounts are used; otherwise the
                // monthly MM amounts are used.
                v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.WPBORR : tableAMNKaSTra.WPBOMM;
                // For example, with P_narast set, WPPrzychRR 300 and WPPrzychMM 50, v_WP_Przych
                // becomes 300; with P_narast cleared it becomes 50. v_WP_BO follows the same
                // switch, so the two values always come from the same side of their pairs.
                v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.WPPrzychRR : tableAMNKaSTra.WPPrzychMM;
                // An asset with WskRozchCa set reports zero gross value and zero accumulated
                // depreciation. For example, WPBrutto 1000 with WskRozchCa true gives v_WP_Brutto
                // 0.
                v_WP_Brutto.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 :
                                        tableAMNKaSTra.WPBrutto;
                // For example, AmBilNarast 400 with WskRozchCa false gives v_AM_Bil_Narast 400.
                // With WskRozchCa true the result is 0, whatever AmBilNarast holds.
                v_AM_Bil_Narast.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 :
                                             tableAMNKaSTra.AmBilNarast;
                // For example, AmPodNarast 380 gives 380 when WskRozchCa is false and 0 when it is
                // true. So with WskRozchCa true, v_AM_Bil_Narast and v_AM_Pod_Narast are equal
                // even when the raw amounts differ.
                v_AM_Pod_Narast.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 :
                                            tableAMNKaSTra.AmPodNarast;
                
                // This is true whenever the v_AMPOD_ROZNA_AMBIL option is off. When it is on, it
                // is true only if AmBilNarast differs from AmPodNarast: 500 and 480 pass, 500 and
                // 500 do not. This uses the raw record values, not the amounts zeroed for
                // WskRozchCa.
                v_war_ampodambil = !parent.parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P || (parent.parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P && (tableAMNKaSTra.AmBilNarast != tableAMNKaSTra.AmPodNarast));
                // This is true whenever v_TYLKO_CALK_AMORT is off. When it is on, it compares the
                // zeroed values: gross 1000 and depreciation 1000 pass, 1000 and 900 do not. An
                // asset with WskRozchCa set has both at 0 and so always passes.
                v_war_calk_amortyz = !parent.parent.v_TYLKO_CALK_AMORT.Tak_Nie_P || (parent.parent.v_TYLKO_CALK_AMORT.Tak_Nie_P && (v_WP_Brutto.S_Kwota == v_AM_Bil_Narast.S_Kwota));
                
                // Min and Max get the same value, so the query matches exactly this KRST and
                // NrInw. The query must be set before ReinitSource, or the source keeps the
                // previous asset's filter.
                if((object)DataSource76tableROB_Opcje != null)
                {
                    // The prepared KRST goes into both KRSTMin and KRSTMax. With KRST 120 the
                    // range is 120 to 120, so only rows with that KRST qualify, and the NrInw pair
                    // on the following lines narrows them to the record's NrInw.
                    DataSource76tableROB_Opcje.AddQuery("KRSTMin",tableROB_OpcjeLink76.PrepareKRST(tableAMNKaSTra.KRST));
                    DataSource76tableROB_Opcje.AddQuery("KRSTMax",tableROB_OpcjeLink76.PrepareKRST(tableAMNKaSTra.KRST));
                    DataSource76tableROB_Opcje.AddQuery("NrInwMin",tableROB_OpcjeLink76.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource76tableROB_Opcje.AddQuery("NrInwMax",tableROB_OpcjeLink76.PrepareNrInw(tableAMNKaSTra.NrInw));
                    // ReinitSource runs once, after all four query values are added. The HasRow
                    // and ReadRow calls in the next block therefore see only the rows that match
                    // this asset's KRST and NrInw.
                    DataSource76tableROB_Opcje.ReinitSource();
                }
                // The source is null-checked a second time instead of the read being nested in the
                // block above. When it is null, the query and the read are both skipped, and
                // v_jest_w_opcji is not assigned on this call, so it keeps its earlier value.
                if((object)DataSource76tableROB_Opcje != null)
                {
                    // Only the first matching row is used. Any match marks the asset as included
                    // in the selected options.
                    if(DataSource76tableROB_Opcje.HasRow(0))
                    {
                        System.Data.DataRowView locRow = DataSource76tableROB_Opcje.ReadRow(0);
                        // Only the identity, KRST and NrInw are taken from the option row.
                        // v_jest_w_opcji becomes true only on this path, so any row the filter
                        // returns counts as a match.
                        tableROB_OpcjeLink76.ReadIdentity(locRow);
                        tableROB_OpcjeLink76.ReadKRST(locRow);
                        tableROB_OpcjeLink76.ReadNrInw(locRow);
                        v_jest_w_opcji = true;
                    }
                    else
                    {
                        // With no match, the option link is cleared so that no stale KRST or NrInw
                        // from an earlier asset remains.
                        tableROB_OpcjeLink76.ResetIdentity();
                        tableROB_OpcjeLink76.KRST.KRST =  0;
                        tableROB_OpcjeLink76.NrInw.S_Indeks =  "";
                        v_jest_w_opcji = false;
                    }
                    
                }
                // The working row is keyed by Rok, Miesiac, KRST and NrInw, each fixed as an exact
                // Min/Max pair.
                if((object)DataSource81tableROB_KASTRA != null)
                {
                    // The working source is filtered on four keys, while the option source uses
                    // only two. So one asset can have a separate working row for each Rok and
                    // Miesiac: Miesiac 3 and Miesiac 4 of the same KRST and NrInw select different
                    // rows.
                    DataSource81tableROB_KASTRA.AddQuery("RokMin",tableROB_KASTRALink81.PrepareRok(tableAMNKaSTra.Rok));
                    DataSource81tableROB_KASTRA.AddQuery("RokMax",tableROB_KASTRALink81.PrepareRok(tableAMNKaSTra.Rok));
                    DataSource81tableROB_KASTRA.AddQuery("MiesiacMin",tableROB_KASTRALink81.PrepareMiesiac(tableAMNKaSTra.Miesiac));
                    DataSource81tableROB_KASTRA.AddQuery("MiesiacMax",tableROB_KASTRALink81.PrepareMiesiac(tableAMNKaSTra.Miesiac));
                    DataSource81tableROB_KASTRA.AddQuery("KRSTMin",tableROB_KASTRALink81.PrepareKRST(tableAMNKaSTra.KRST));
                    DataSource81tableROB_KASTRA.AddQuery("KRSTMax",tableROB_KASTRALink81.PrepareKRST(tableAMNKaSTra.KRST));
                    DataSource81tableROB_KASTRA.AddQuery("NrInwMin",tableROB_KASTRALink81.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource81tableROB_KASTRA.AddQuery("NrInwMax",tableROB_KASTRALink81.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource81tableROB_KASTRA.ReinitSource();
                }
                // When DataSource81tableROB_KASTRA is null, tableROB_KASTRALink81 is neither read
                // nor filled, and it keeps only the state its ResetIdentity call left at the start
                // of the method.
                if((object)DataSource81tableROB_KASTRA != null)
                {
                    // If a working row already exists, it is loaded in full and no values from the
                    // asset record are copied over it.
                    if(DataSource81tableROB_KASTRA.HasRow(0))
                    {
                        // ReadRow(0) takes the first row of the filtered working source, as was
                        // done for the options. Any second row stored under the same Rok, Miesiac,
                        // KRST and NrInw is not read.
                        System.Data.DataRowView locRow = DataSource81tableROB_KASTRA.ReadRow(0);
                        // The identity is read from the stored row, so the link refers to that
                        // existing row rather than to a new one. This is the opposite of the fill
                        // path below, which resets the identity.
                        tableROB_KASTRALink81.ReadIdentity(locRow);
                        tableROB_KASTRALink81.ReadRok(locRow);
                        tableROB_KASTRALink81.ReadMiesiac(locRow);
                        tableROB_KASTRALink81.ReadSyZak(locRow);
                        tableROB_KASTRALink81.ReadSyStan(locRow);
                        tableROB_KASTRALink81.ReadKRST(locRow);
                        tableROB_KASTRALink81.ReadDSP(locRow);
                        tableROB_KASTRALink81.ReadSyRodzWNP(locRow);
                        tableROB_KASTRALink81.ReadNrInw(locRow);
                        tableROB_KASTRALink81.ReadSyGrRoMaj(locRow);
                        tableROB_KASTRALink81.ReadSyRoMaj(locRow);
                        tableROB_KASTRALink81.ReadSyGoWy(locRow);
                        tableROB_KASTRALink81.ReadSyRodzDz(locRow);
                        tableROB_KASTRALink81.ReadSyTyp(locRow);
                        tableROB_KASTRALink81.ReadDzEkspl(locRow);
                        tableROB_KASTRALink81.ReadWskWNP(locRow);
                        tableROB_KASTRALink81.ReadSyGrWNP(locRow);
                        tableROB_KASTRALink81.ReadNazwa(locRow);
                        tableROB_KASTRALink81.ReadStopaPod(locRow);
                        tableROB_KASTRALink81.ReadWspPodwPod(locRow);
                        tableROB_KASTRALink81.ReadLiczUmAm(locRow);
                        tableROB_KASTRALink81.ReadMetodaPod(locRow);
                        tableROB_KASTRALink81.ReadBlokadaPod(locRow);
                        tableROB_KASTRALink81.ReadSezon(locRow);
                        tableROB_KASTRALink81.ReadWPBOMM(locRow);
                        tableROB_KASTRALink81.ReadWPBORR(locRow);
                        tableROB_KASTRALink81.ReadUmBOMM(locRow);
                        tableROB_KASTRALink81.ReadUmBORR(locRow);
                        tableROB_KASTRALink81.ReadWPPrzychMM(locRow);
                        tableROB_KASTRALink81.ReadWPPrzychRR(locRow);
                        tableROB_KASTRALink81.ReadUmPrzychMM(locRow);
                        tableROB_KASTRALink81.ReadUmPrzychRR(locRow);
                        tableROB_KASTRALink81.ReadWPRozOgMM(locRow);
                        tableROB_KASTRALink81.ReadWPRozOgRR(locRow);
                        tableROB_KASTRALink81.ReadUmRozOgMM(locRow);
                        tableROB_KASTRALink81.ReadUmRozOgRR(locRow);
                        tableROB_KASTRALink81.ReadUmBiezMM(locRow);
                        tableROB_KASTRALink81.ReadUmBiezRR(locRow);
                        tableROB_KASTRALink81.ReadUmKorMM(locRow);
                        tableROB_KASTRALink81.ReadUmKorRR(locRow);
                        tableROB_KASTRALink81.ReadWPBrutto(locRow);
                        tableROB_KASTRALink81.ReadWPRozCzRR(locRow);
                        tableROB_KASTRALink81.ReadUmNarast(locRow);
                        // The column order of these reads differs from the order used for the
                        // asset record; AmPod amounts come before AmBilNarast here. Each call
                        // still reads its own named column, so the order does not mix up values.
                        tableROB_KASTRALink81.ReadAmPodBORR(locRow);
                        tableROB_KASTRALink81.ReadAmPodBiezRR(locRow);
                        tableROB_KASTRALink81.ReadAmPodKorRR(locRow);
                        tableROB_KASTRALink81.ReadAmPodRozCzRR(locRow);
                        tableROB_KASTRALink81.ReadAmPodBOMM(locRow);
                        tableROB_KASTRALink81.ReadAmPodBiezMM(locRow);
                        tableROB_KASTRALink81.ReadAmPodKorMM(locRow);
                        tableROB_KASTRALink81.ReadAmPodRozCzMM(locRow);
                        tableROB_KASTRALink81.ReadAmBilNarast(locRow);
                        tableROB_KASTRALink81.ReadAmPodNarast(locRow);
                        tableROB_KASTRALink81.ReadUmRozCzRR(locRow);
                        tableROB_KASTRALink81.ReadWskRozchCa(locRow);
                        tableROB_KASTRALink81.ReadAmPodRozOgRR(locRow);
                        tableROB_KASTRALink81.ReadAmPodRozOgMM(locRow);
                        tableROB_KASTRALink81.ReadAmBilBiezMM(locRow);
                        tableROB_KASTRALink81.ReadAmBilKorMM(locRow);
                        tableROB_KASTRALink81.ReadAmBilBiezRR(locRow);
                        tableROB_KASTRALink81.ReadAmBilKorRR(locRow);
                        tableROB_KASTRALink81.ReadStopaBil(locRow);
                        tableROB_KASTRALink81.ReadWspPodwBil(locRow);
                        tableROB_KASTRALink81.ReadMetodaBil(locRow);
                        tableROB_KASTRALink81.ReadBlokadaBil(locRow);
                        // Kol20 and Kol21 come only from a stored row. A newly filled row sets
                        // both to zero.
                        tableROB_KASTRALink81.ReadKol20(locRow);
                        tableROB_KASTRALink81.ReadKol21(locRow);
                        tableROB_KASTRALink81.ReadWspSkupNskup(locRow);
                        // From SyMod onward these Read calls take columns that are never read from
                        // the asset record in this method. For a stored row, these reads are the
                        // only place their values come from.
                        tableROB_KASTRALink81.ReadSyMod(locRow);
                        tableROB_KASTRALink81.ReadRachBilPod(locRow);
                        tableROB_KASTRALink81.ReadStopaUstBil(locRow);
                        tableROB_KASTRALink81.ReadStopaUstPod(locRow);
                        tableROB_KASTRALink81.ReadOdpisBil(locRow);
                        tableROB_KASTRALink81.ReadOdpisPod(locRow);
                        tableROB_KASTRALink81.ReadWPRozCzMM(locRow);
                        tableROB_KASTRALink81.ReadUmRozCzMM(locRow);
                        tableROB_KASTRALink81.ReadAmBilBORR(locRow);
                        tableROB_KASTRALink81.ReadAmBilRozCzRR(locRow);
                        tableROB_KASTRALink81.ReadAmBilBOMM(locRow);
                        tableROB_KASTRALink81.ReadAmBilRozCzMM(locRow);
                        tableROB_KASTRALink81.ReadAmNKUPRR(locRow);
                        tableROB_KASTRALink81.ReadAmNKUPMM(locRow);
                        // The five Dotac amounts here and the five UlgaInw amounts after them come
                        // only from a stored row. A new row starts all ten at zero.
                        tableROB_KASTRALink81.ReadDotacNKUPNarast(locRow);
                        tableROB_KASTRALink81.ReadDotacNKUPRR(locRow);
                        tableROB_KASTRALink81.ReadDotacNKUPMM(locRow);
                        tableROB_KASTRALink81.ReadDotacNRozCzRR(locRow);
                        tableROB_KASTRALink81.ReadDotacNRozCzMM(locRow);
                        tableROB_KASTRALink81.ReadUlgaInwNarast(locRow);
                        tableROB_KASTRALink81.ReadUlgaInwRR(locRow);
                        tableROB_KASTRALink81.ReadUlgaInwMM(locRow);
                        tableROB_KASTRALink81.ReadUlgaInwRozCzRR(locRow);
                        tableROB_KASTRALink81.ReadUlgaInwRozCzMM(locRow);
                        tableROB_KASTRALink81.ReadSyRodzWNP1(locRow);
                        tableROB_KASTRALink81.ReadSyDost(locRow);
                        tableROB_KASTRALink81.ReadSyDotacji(locRow);
                        tableROB_KASTRALink81.ReadWskPrzerzutu(locRow);
                        tableROB_KASTRALink81.ReadWskLaczenia(locRow);
                        tableROB_KASTRALink81.ReadWskPodzialu(locRow);
                        tableROB_KASTRALink81.ReadWspPrzeceny(locRow);
                        tableROB_KASTRALink81.ReadWskZmianKRST(locRow);
                        tableROB_KASTRALink81.ReadWskModerniz(locRow);
                        tableROB_KASTRALink81.ReadWskDokOper(locRow);
                        tableROB_KASTRALink81.ReadWskModOpis(locRow);
                        // The three dates DzZakup, DzPrzych and DzRozch are read from the stored
                        // row. A new row gets Dates.InitialDate for each of them.
                        tableROB_KASTRALink81.ReadDzZakup(locRow);
                        tableROB_KASTRALink81.ReadDzPrzych(locRow);
                        tableROB_KASTRALink81.ReadDzRozch(locRow);
                        tableROB_KASTRALink81.ReadRokProd(locRow);
                        tableROB_KASTRALink81.ReadMiesProd(locRow);
                        tableROB_KASTRALink81.ReadNrFabr(locRow);
                        tableROB_KASTRALink81.ReadIloCzSkl(locRow);
                        tableROB_KASTRALink81.ReadIloKontMPK(locRow);
                        // Komentarz is the last column read. A column added to the working row
                        // needs a Read call here and in the create-mode branch, and a value in
                        // both fill blocks, or it stays unset on one of those paths.
                        tableROB_KASTRALink81.ReadKomentarz(locRow);
                    }
                    else
                    {
                        // With no working row, a new one is filled from the asset record. The
                        // identity is reset first so the row is treated as new. Columns the asset
                        // record does not hold are given zero, empty or initial values.
                        tableROB_KASTRALink81.ResetIdentity();
                        // Rok, Miesiac, SyZak, SyStan and KRST are cast to int as they go into the
                        // working row's wrappers. Rok, Miesiac, KRST and NrInw are exactly the
                        // values the lookup filtered on, so the new row carries the same four key
                        // values that found no stored row.
                        tableROB_KASTRALink81.Rok.Rok = (int)(tableAMNKaSTra.Rok);
                        tableROB_KASTRALink81.Miesiac.Miesiac = (int)(tableAMNKaSTra.Miesiac);
                        tableROB_KASTRALink81.SyZak.SY_zakladu_Z = (int)(tableAMNKaSTra.SyZak);
                        tableROB_KASTRALink81.SyStan.Konto_anal_ = (int)(tableAMNKaSTra.SyStan);
                        tableROB_KASTRALink81.KRST.KRST = (int)(tableAMNKaSTra.KRST);
                        // Text and dictionary fields are copied as they are, each into the member
                        // of its wrapper on tableROB_KASTRALink81, such as DSP, SySlownik or
                        // S_Indeks.
                        tableROB_KASTRALink81.DSP.DSP =  tableAMNKaSTra.DSP;
                        tableROB_KASTRALink81.SyRodzWNP.SySlownik =  tableAMNKaSTra.SyRodzWNP;
                        tableROB_KASTRALink81.NrInw.S_Indeks =  tableAMNKaSTra.NrInw;
                        tableROB_KASTRALink81.SyGrRoMaj.SySlownik =  tableAMNKaSTra.SyGrRoMaj;
                        tableROB_KASTRALink81.SyRoMaj.SySlownik =  tableAMNKaSTra.SyRoMaj;
                        tableROB_KASTRALink81.SyGoWy.SySlownik =  tableAMNKaSTra.SyGoWy;
                        tableROB_KASTRALink81.SyRodzDz.SySlownik =  tableAMNKaSTra.SyRodzDz;
                        tableROB_KASTRALink81.SyTyp.SySlownik =  tableAMNKaSTra.SyTyp;
                        // DzEkspl is assigned directly instead of through a wrapper member.
                        // AmPodRozOgRR, AmPodRozOgMM, the three dates and IloKontMPK below are
                        // assigned the same way.
                        tableROB_KASTRALink81.DzEkspl =  tableAMNKaSTra.DzEkspl;
                        // WskWNP is copied first, and the next statement chooses SyGrWNP from it.
                        // For example, WskWNP true with SyGrWNP "A" writes "A"; with WskWNP false,
                        // SyGrWNP is not used at all.
                        tableROB_KASTRALink81.WskWNP.Tak_Nie_P =  tableAMNKaSTra.WskWNP;
                        // Without the WskWNP flag, the group gets the single character one past
                        // "z" in ASCII order instead of the record's SyGrWNP.
                        tableROB_KASTRALink81.SyGrWNP.SySlownik =  tableAMNKaSTra.WskWNP ? tableAMNKaSTra.SyGrWNP : Language.ToOldChar(KMPRuntime.Lang.Strings.Ascii("z") + 1);
                        tableROB_KASTRALink81.Nazwa.NZ_asortymentu =  tableAMNKaSTra.Nazwa;
                        tableROB_KASTRALink81.StopaPod.S_Procent =  tableAMNKaSTra.StopaPod;
                        tableROB_KASTRALink81.WspPodwPod.S_Wspolczynnik_podw_ =  tableAMNKaSTra.WspPodwPod;
                        tableROB_KASTRALink81.LiczUmAm.S_Wsk_nalicz_amort_ =  tableAMNKaSTra.LiczUmAm;
                        tableROB_KASTRALink81.MetodaPod.S_Metoda_amortyzacji =  tableAMNKaSTra.MetodaPod;
                        tableROB_KASTRALink81.BlokadaPod.Tak_Nie_P =  tableAMNKaSTra.BlokadaPod;
                        tableROB_KASTRALink81.Sezon.Tak_Nie_P =  tableAMNKaSTra.Sezon;
                        // Both the MM and the RR side of every WP and Um pair are copied
                        // unchanged. v_WP_BO and v_WP_Przych, by contrast, hold only the side that
                        // P_narast chose.
                        tableROB_KASTRALink81.WPBOMM.S_Kwota =  tableAMNKaSTra.WPBOMM;
                        tableROB_KASTRALink81.WPBORR.S_Kwota =  tableAMNKaSTra.WPBORR;
                        tableROB_KASTRALink81.UmBOMM.S_Kwota =  tableAMNKaSTra.UmBOMM;
                        tableROB_KASTRALink81.UmBORR.S_Kwota =  tableAMNKaSTra.UmBORR;
                        tableROB_KASTRALink81.WPPrzychMM.S_Kwota =  tableAMNKaSTra.WPPrzychMM;
                        tableROB_KASTRALink81.WPPrzychRR.S_Kwota =  tableAMNKaSTra.WPPrzychRR;
                        tableROB_KASTRALink81.UmPrzychMM.S_Kwota =  tableAMNKaSTra.UmPrzychMM;
                        tableROB_KASTRALink81.UmPrzychRR.S_Kwota =  tableAMNKaSTra.UmPrzychRR;
                        tableROB_KASTRALink81.WPRozOgMM.S_Kwota =  tableAMNKaSTra.WPRozOgMM;
                        tableROB_KASTRALink81.WPRozOgRR.S_Kwota =  tableAMNKaSTra.WPRozOgRR;
                        tableROB_KASTRALink81.UmRozOgMM.S_Kwota =  tableAMNKaSTra.UmRozOgMM;
                        tableROB_KASTRALink81.UmRozOgRR.S_Kwota =  tableAMNKaSTra.UmRozOgRR;
                        tableROB_KASTRALink81.UmBiezMM.S_Kwota =  tableAMNKaSTra.UmBiezMM;
                        tableROB_KASTRALink81.UmBiezRR.S_Kwota =  tableAMNKaSTra.UmBiezRR;
                        tableROB_KASTRALink81.UmKorMM.S_Kwota =  tableAMNKaSTra.UmKorMM;
                        tableROB_KASTRALink81.UmKorRR.S_Kwota =  tableAMNKaSTra.UmKorRR;
                        // This stores the value derived above, so an asset with WskRozchCa set is
                        // written with zero gross value.
                        tableROB_KASTRALink81.WPBrutto.S_Kwota =  v_WP_Brutto.S_Kwota;
                        // WPRozCzRR is copied raw. Only WPBrutto, UmNarast and the two AmNarast
                        // amounts are zeroed for WskRozchCa. For example, with WskRozchCa true,
                        // WPBrutto 1000 and WPRozCzRR 200, the new row gets WPBrutto 0 and
                        // WPRozCzRR 200.
                        tableROB_KASTRALink81.WPRozCzRR.S_Kwota =  tableAMNKaSTra.WPRozCzRR;
                        // UmNarast gets the same WskRozchCa zeroing as the derived values, but
                        // inline here.
                        tableROB_KASTRALink81.UmNarast.S_Kwota =  tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.UmNarast;
                        // The AmPod BO, Biez, Kor and RozCz amounts are copied unchanged for both
                        // MM and RR. WskRozchCa has no effect on them.
                        tableROB_KASTRALink81.AmPodBORR.S_Kwota =  tableAMNKaSTra.AmPodBORR;
                        tableROB_KASTRALink81.AmPodBiezRR.S_Kwota =  tableAMNKaSTra.AmPodBiezRR;
                        tableROB_KASTRALink81.AmPodKorRR.S_Kwota =  tableAMNKaSTra.AmPodKorRR;
                        tableROB_KASTRALink81.AmPodRozCzRR.S_Kwota =  tableAMNKaSTra.AmPodRozCzRR;
                        tableROB_KASTRALink81.AmPodBOMM.S_Kwota =  tableAMNKaSTra.AmPodBOMM;
                        tableROB_KASTRALink81.AmPodBiezMM.S_Kwota =  tableAMNKaSTra.AmPodBiezMM;
                        tableROB_KASTRALink81.AmPodKorMM.S_Kwota =  tableAMNKaSTra.AmPodKorMM;
                        tableROB_KASTRALink81.AmPodRozCzMM.S_Kwota =  tableAMNKaSTra.AmPodRozCzMM;
                        // The accumulated depreciation amounts also come from the zeroed derived
                        // values, not directly from the record.
                        tableROB_KASTRALink81.AmBilNarast.S_Kwota =  v_AM_Bil_Narast.S_Kwota;
                        tableROB_KASTRALink81.AmPodNarast.S_Kwota =  v_AM_Pod_Narast.S_Kwota;
                        tableROB_KASTRALink81.UmRozCzRR.S_Kwota =  tableAMNKaSTra.UmRozCzRR;
                        // The WskRozchCa flag itself is copied, so the new row keeps the flag next
                        // to the amounts it caused to be zeroed.
                        tableROB_KASTRALink81.WskRozchCa.Tak_Nie_P =  tableAMNKaSTra.WskRozchCa;
                        tableROB_KASTRALink81.AmPodRozOgRR =  tableAMNKaSTra.AmPodRozOgRR;
                        tableROB_KASTRALink81.AmPodRozOgMM =  tableAMNKaSTra.AmPodRozOgMM;
                        // The AmBil Biez and Kor amounts are copied from the record. The AmBil BO
                        // and RozCz amounts are not taken from the record and are set to zero
                        // further down.
                        tableROB_KASTRALink81.AmBilBiezMM.S_Kwota =  tableAMNKaSTra.AmBilBiezMM;
                        tableROB_KASTRALink81.AmBilKorMM.S_Kwota =  tableAMNKaSTra.AmBilKorMM;
                        tableROB_KASTRALink81.AmBilBiezRR.S_Kwota =  tableAMNKaSTra.AmBilBiezRR;
                        tableROB_KASTRALink81.AmBilKorRR.S_Kwota =  tableAMNKaSTra.AmBilKorRR;
                        tableROB_KASTRALink81.StopaBil.S_Procent =  tableAMNKaSTra.StopaBil;
                        tableROB_KASTRALink81.WspPodwBil.S_Wspolczynnik_podw_ =  tableAMNKaSTra.WspPodwBil;
                        tableROB_KASTRALink81.MetodaBil.S_Metoda_amortyzacji =  tableAMNKaSTra.MetodaBil;
                        tableROB_KASTRALink81.BlokadaBil.Tak_Nie_P =  tableAMNKaSTra.BlokadaBil;
                        // Kol20 and Kol21 start at zero; nothing in this method fills them.
                        tableROB_KASTRALink81.Kol20.wartosc =  (decimal)0;
                        tableROB_KASTRALink81.Kol21.wartosc =  (decimal)0;
                        tableROB_KASTRALink81.WspSkupNskup.S_Procent =  tableAMNKaSTra.WspSkupNskup;
                        // From here on every value is a constant: zero for amounts and numeric
                        // fields, an empty string for text, false for flags and Dates.InitialDate
                        // for dates. None of them depends on the asset.
                        tableROB_KASTRALink81.SyMod.Konto_anal_ =  0;
                        tableROB_KASTRALink81.RachBilPod.S_Amort_podat_bilan_ =  "";
                        tableROB_KASTRALink81.StopaUstBil.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.StopaUstPod.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.OdpisBil.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.OdpisPod.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.WPRozCzMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.UmRozCzMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.AmBilBORR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.AmBilRozCzRR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.AmBilBOMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.AmBilRozCzMM.S_Kwota =  (decimal)0;
                        // The AmNKUP amounts, like the Dotac and UlgaInw amounts that follow,
                        // start at zero in a new row. They keep a nonzero value only when a stored
                        // row supplies one.
                        tableROB_KASTRALink81.AmNKUPRR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.AmNKUPMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.DotacNKUPNarast.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.DotacNKUPRR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.DotacNKUPMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.DotacNRozCzRR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.DotacNRozCzMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.UlgaInwNarast.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.UlgaInwRR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.UlgaInwMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.UlgaInwRozCzRR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.UlgaInwRozCzMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.SyRodzWNP1.SySlownik =  "";
                        tableROB_KASTRALink81.SyDost.Konto_anal_ =  0;
                        tableROB_KASTRALink81.SyDotacji.SySlownik =  "";
                        tableROB_KASTRALink81.WskPrzerzutu.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WskLaczenia.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WskPodzialu.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WspPrzeceny.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WskZmianKRST.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WskModerniz.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WskDokOper.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WskModOpis.Tak_Nie_P =  false;
                        // The three dates get Dates.InitialDate, the same value that create mode
                        // puts into the record's DzEkspl.
                        tableROB_KASTRALink81.DzZakup =  Dates.InitialDate;
                        tableROB_KASTRALink81.DzPrzych =  Dates.InitialDate;
                        tableROB_KASTRALink81.DzRozch =  Dates.InitialDate;
                        tableROB_KASTRALink81.RokProd.Rok =  0;
                        tableROB_KASTRALink81.MiesProd.Miesiac =  0;
                        tableROB_KASTRALink81.NrFabr.NrFabr =  "";
                        tableROB_KASTRALink81.IloCzSkl.NrCzSkl =  0;
                        tableROB_KASTRALink81.IloKontMPK =  0;
                        // This is the last default for a new row. With this the working link is
                        // fully set on both of its paths before the key is built.
                        tableROB_KASTRALink81.Komentarz.Komentarz =  "";
                    }
                    
                }
                // Builds the key from Rok, Miesiac and KRST, each formatted with its own pattern,
                // followed by NrInw in that order. A change in the format or the order changes
                // every key.
                v_ZMIANA_LICZENIA =  Language.Str(tableAMNKaSTra.Rok,"####") + Language.Str(tableAMNKaSTra.Miesiac,"##") + Language.Str(tableAMNKaSTra.KRST,"###") + tableAMNKaSTra.NrInw;
                        
            }
            else
            {
                
                // In create mode no record is read. The same steps run on zeroed fields so that
                // the flags and links end up in a defined state.
                tableAMNKaSTra.ResetIdentity();
                tableROB_OpcjeLink76.ResetIdentity();
                tableROB_KASTRALink81.ResetIdentity();
                
                
                // Every amount is zero and every text is empty here. So v_war_ampodambil is false
                // when its option is on, since 0 equals 0. And v_war_calk_amortyz is true, since
                // gross 0 equals depreciation 0.
                tableAMNKaSTra.Rok =  0;
                // Zeroing Rok, Miesiac and KRST and emptying NrInw fixes the filter values for
                // both lookups below, and also the parts that v_ZMIANA_LICZENIA is built from at
                // the end of this branch.
                tableAMNKaSTra.Miesiac =  0;
                tableAMNKaSTra.SyZak =  0;
                tableAMNKaSTra.SyStan =  0;
                tableAMNKaSTra.KRST =  0;
                tableAMNKaSTra.DSP =  "";
                tableAMNKaSTra.SyRodzWNP =  "";
                tableAMNKaSTra.NrInw =  "";
                tableAMNKaSTra.SyGrRoMaj =  "";
                tableAMNKaSTra.SyRoMaj =  "";
                tableAMNKaSTra.SyGoWy =  "";
                tableAMNKaSTra.SyRodzDz =  "";
                tableAMNKaSTra.SyTyp =  "";
                // DzEkspl gets Dates.InitialDate. A new working row copies it, so in create mode
                // all four of that row's dates hold the same initial value.
                tableAMNKaSTra.DzEkspl =  Dates.InitialDate;
                // Because WskWNP is set false here and is not changed again in this branch, a new
                // working row gets the computed character as SyGrWNP, not the empty SyGrWNP set on
                // the next line.
                tableAMNKaSTra.WskWNP =  false;
                tableAMNKaSTra.SyGrWNP =  "";
                tableAMNKaSTra.Nazwa =  "";
                tableAMNKaSTra.StopaPod =  0;
                tableAMNKaSTra.WspPodwPod =  0;
                tableAMNKaSTra.LiczUmAm =  "";
                tableAMNKaSTra.MetodaPod =  "";
                tableAMNKaSTra.BlokadaPod =  false;
                tableAMNKaSTra.Sezon =  false;
                tableAMNKaSTra.WPBOMM =  0;
                tableAMNKaSTra.WPBORR =  0;
                tableAMNKaSTra.UmBOMM =  0;
                tableAMNKaSTra.UmBORR =  0;
                tableAMNKaSTra.WPPrzychMM =  0;
                tableAMNKaSTra.WPPrzychRR =  0;
                tableAMNKaSTra.UmPrzychMM =  0;
                tableAMNKaSTra.UmPrzychRR =  0;
                tableAMNKaSTra.WPRozOgMM =  0;
                tableAMNKaSTra.WPRozOgRR =  0;
                tableAMNKaSTra.UmRozOgMM =  0;
                tableAMNKaSTra.UmRozOgRR =  0;
                tableAMNKaSTra.UmBiezMM =  0;
                tableAMNKaSTra.UmBiezRR =  0;
                tableAMNKaSTra.UmKorMM =  0;
                tableAMNKaSTra.UmKorRR =  0;
                // WPBrutto, AmBilNarast and AmPodNarast are all 0, so the derived gross value and
                // both Narast amounts come out 0 whether or not the WskRozchCa zeroing is applied.
                tableAMNKaSTra.WPBrutto =  0;
                tableAMNKaSTra.WPRozCzRR =  0;
                tableAMNKaSTra.UmNarast =  0;
                tableAMNKaSTra.AmBilNarast =  0;
                tableAMNKaSTra.AmPodNarast =  0;
                tableAMNKaSTra.UmRozCzRR =  0;
                // WskRozchCa is false, so the zeroing branch of the derivations is not taken. The
                // results are still 0, because the amounts themselves are 0.
                tableAMNKaSTra.WskRozchCa =  false;
                tableAMNKaSTra.AmBilBiezRR =  0;
                tableAMNKaSTra.AmBilKorRR =  0;
                tableAMNKaSTra.AmBilBiezMM =  0;
                tableAMNKaSTra.AmBilKorMM =  0;
                tableAMNKaSTra.MetodaBil =  "";
                tableAMNKaSTra.WspPodwBil =  0;
                tableAMNKaSTra.StopaBil =  0;
                tableAMNKaSTra.BlokadaBil =  false;
                tableAMNKaSTra.AmPodBORR =  0;
                tableAMNKaSTra.AmPodBiezRR =  0;
                tableAMNKaSTra.AmPodKorRR =  0;
                tableAMNKaSTra.AmPodRozCzRR =  0;
                tableAMNKaSTra.AmPodBOMM =  0;
                tableAMNKaSTra.AmPodBiezMM =  0;
                tableAMNKaSTra.AmPodKorMM =  0;
                tableAMNKaSTra.AmPodRozCzMM =  0;
                tableAMNKaSTra.AmPodRozOgRR =  0;
                tableAMNKaSTra.AmPodRozOgMM =  0;
                tableAMNKaSTra.WspSkupNskup =  0;
                
                // This duplicates the derivation in the load branch above; both branches must be
                // changed together.
                v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.WPBORR : tableAMNKaSTra.WPBOMM;
                v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableAMNKaSTra.WPPrzychRR : tableAMNKaSTra.WPPrzychMM;
                v_WP_Brutto.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 :
                                        tableAMNKaSTra.WPBrutto;
                v_AM_Bil_Narast.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 :
                                             tableAMNKaSTra.AmBilNarast;
                v_AM_Pod_Narast.S_Kwota = tableAMNKaSTra.WskRozchCa ? 0 :
                                            tableAMNKaSTra.AmPodNarast;
                
                v_war_ampodambil = !parent.parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P || (parent.parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P && (tableAMNKaSTra.AmBilNarast != tableAMNKaSTra.AmPodNarast));
                v_war_calk_amortyz = !parent.parent.v_TYLKO_CALK_AMORT.Tak_Nie_P || (parent.parent.v_TYLKO_CALK_AMORT.Tak_Nie_P && (v_WP_Brutto.S_Kwota == v_AM_Bil_Narast.S_Kwota));
                
                // The lookups run with KRST 0 and an empty NrInw, so they match only rows stored
                // with those values.
                if((object)DataSource76tableROB_Opcje != null)
                {
                    DataSource76tableROB_Opcje.AddQuery("KRSTMin",tableROB_OpcjeLink76.PrepareKRST(tableAMNKaSTra.KRST));
                    DataSource76tableROB_Opcje.AddQuery("KRSTMax",tableROB_OpcjeLink76.PrepareKRST(tableAMNKaSTra.KRST));
                    DataSource76tableROB_Opcje.AddQuery("NrInwMin",tableROB_OpcjeLink76.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource76tableROB_Opcje.AddQuery("NrInwMax",tableROB_OpcjeLink76.PrepareNrInw(tableAMNKaSTra.NrInw));
                    // ReinitSource reloads the option source with the KRST 0 and empty NrInw
                    // filter. This replaces any filter that a previously loaded asset left on it.
                    DataSource76tableROB_Opcje.ReinitSource();
                }
                if((object)DataSource76tableROB_Opcje != null)
                {
                    // A hit here sets v_jest_w_opcji true, as in the load branch. Whether it hits
                    // depends only on whether the source holds a row with KRST 0 and an empty
                    // NrInw.
                    if(DataSource76tableROB_Opcje.HasRow(0))
                    {
                        System.Data.DataRowView locRow = DataSource76tableROB_Opcje.ReadRow(0);
                        tableROB_OpcjeLink76.ReadIdentity(locRow);
                        tableROB_OpcjeLink76.ReadKRST(locRow);
                        tableROB_OpcjeLink76.ReadNrInw(locRow);
                        v_jest_w_opcji = true;
                    }
                    else
                    {
                        // With no match, the option link is cleared and v_jest_w_opcji set false,
                        // as in the load branch.
                        tableROB_OpcjeLink76.ResetIdentity();
                        tableROB_OpcjeLink76.KRST.KRST =  0;
                        tableROB_OpcjeLink76.NrInw.S_Indeks =  "";
                        v_jest_w_opcji = false;
                    }
                    
                }
                // The working lookup filters on the zeroed Rok, Miesiac and KRST and on the empty
                // NrInw, all taken from the record fields set above.
                if((object)DataSource81tableROB_KASTRA != null)
                {
                    DataSource81tableROB_KASTRA.AddQuery("RokMin",tableROB_KASTRALink81.PrepareRok(tableAMNKaSTra.Rok));
                    DataSource81tableROB_KASTRA.AddQuery("RokMax",tableROB_KASTRALink81.PrepareRok(tableAMNKaSTra.Rok));
                    DataSource81tableROB_KASTRA.AddQuery("MiesiacMin",tableROB_KASTRALink81.PrepareMiesiac(tableAMNKaSTra.Miesiac));
                    DataSource81tableROB_KASTRA.AddQuery("MiesiacMax",tableROB_KASTRALink81.PrepareMiesiac(tableAMNKaSTra.Miesiac));
                    DataSource81tableROB_KASTRA.AddQuery("KRSTMin",tableROB_KASTRALink81.PrepareKRST(tableAMNKaSTra.KRST));
                    DataSource81tableROB_KASTRA.AddQuery("KRSTMax",tableROB_KASTRALink81.PrepareKRST(tableAMNKaSTra.KRST));
                    DataSource81tableROB_KASTRA.AddQuery("NrInwMin",tableROB_KASTRALink81.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource81tableROB_KASTRA.AddQuery("NrInwMax",tableROB_KASTRALink81.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource81tableROB_KASTRA.ReinitSource();
                }
                if((object)DataSource81tableROB_KASTRA != null)
                {
                    // If a stored row matches, it is read in full, just as in the load branch. Its
                    // values then replace the zeros in the working link.
                    if(DataSource81tableROB_KASTRA.HasRow(0))
                    {
                        System.Data.DataRowView locRow = DataSource81tableROB_KASTRA.ReadRow(0);
                        tableROB_KASTRALink81.ReadIdentity(locRow);
                        tableROB_KASTRALink81.ReadRok(locRow);
                        tableROB_KASTRALink81.ReadMiesiac(locRow);
                        tableROB_KASTRALink81.ReadSyZak(locRow);
                        tableROB_KASTRALink81.ReadSyStan(locRow);
                        tableROB_KASTRALink81.ReadKRST(locRow);
                        tableROB_KASTRALink81.ReadDSP(locRow);
                        tableROB_KASTRALink81.ReadSyRodzWNP(locRow);
                        tableROB_KASTRALink81.ReadNrInw(locRow);
                        tableROB_KASTRALink81.ReadSyGrRoMaj(locRow);
                        tableROB_KASTRALink81.ReadSyRoMaj(locRow);
                        tableROB_KASTRALink81.ReadSyGoWy(locRow);
                        tableROB_KASTRALink81.ReadSyRodzDz(locRow);
                        tableROB_KASTRALink81.ReadSyTyp(locRow);
                        tableROB_KASTRALink81.ReadDzEkspl(locRow);
                        tableROB_KASTRALink81.ReadWskWNP(locRow);
                        tableROB_KASTRALink81.ReadSyGrWNP(locRow);
                        tableROB_KASTRALink81.ReadNazwa(locRow);
                        tableROB_KASTRALink81.ReadStopaPod(locRow);
                        tableROB_KASTRALink81.ReadWspPodwPod(locRow);
                        tableROB_KASTRALink81.ReadLiczUmAm(locRow);
                        tableROB_KASTRALink81.ReadMetodaPod(locRow);
                        tableROB_KASTRALink81.ReadBlokadaPod(locRow);
                        tableROB_KASTRALink81.ReadSezon(locRow);
                        tableROB_KASTRALink81.ReadWPBOMM(locRow);
                        tableROB_KASTRALink81.ReadWPBORR(locRow);
                        tableROB_KASTRALink81.ReadUmBOMM(locRow);
                        tableROB_KASTRALink81.ReadUmBORR(locRow);
                        tableROB_KASTRALink81.ReadWPPrzychMM(locRow);
                        tableROB_KASTRALink81.ReadWPPrzychRR(locRow);
                        tableROB_KASTRALink81.ReadUmPrzychMM(locRow);
                        tableROB_KASTRALink81.ReadUmPrzychRR(locRow);
                        tableROB_KASTRALink81.ReadWPRozOgMM(locRow);
                        tableROB_KASTRALink81.ReadWPRozOgRR(locRow);
                        tableROB_KASTRALink81.ReadUmRozOgMM(locRow);
                        tableROB_KASTRALink81.ReadUmRozOgRR(locRow);
                        tableROB_KASTRALink81.ReadUmBiezMM(locRow);
                        tableROB_KASTRALink81.ReadUmBiezRR(locRow);
                        tableROB_KASTRALink81.ReadUmKorMM(locRow);
                        tableROB_KASTRALink81.ReadUmKorRR(locRow);
                        tableROB_KASTRALink81.ReadWPBrutto(locRow);
                        tableROB_KASTRALink81.ReadWPRozCzRR(locRow);
                        tableROB_KASTRALink81.ReadUmNarast(locRow);
                        tableROB_KASTRALink81.ReadAmPodBORR(locRow);
                        tableROB_KASTRALink81.ReadAmPodBiezRR(locRow);
                        tableROB_KASTRALink81.ReadAmPodKorRR(locRow);
                        tableROB_KASTRALink81.ReadAmPodRozCzRR(locRow);
                        tableROB_KASTRALink81.ReadAmPodBOMM(locRow);
                        tableROB_KASTRALink81.ReadAmPodBiezMM(locRow);
                        tableROB_KASTRALink81.ReadAmPodKorMM(locRow);
                        tableROB_KASTRALink81.ReadAmPodRozCzMM(locRow);
                        tableROB_KASTRALink81.ReadAmBilNarast(locRow);
                        tableROB_KASTRALink81.ReadAmPodNarast(locRow);
                        tableROB_KASTRALink81.ReadUmRozCzRR(locRow);
                        tableROB_KASTRALink81.ReadWskRozchCa(locRow);
                        tableROB_KASTRALink81.ReadAmPodRozOgRR(locRow);
                        tableROB_KASTRALink81.ReadAmPodRozOgMM(locRow);
                        tableROB_KASTRALink81.ReadAmBilBiezMM(locRow);
                        tableROB_KASTRALink81.ReadAmBilKorMM(locRow);
                        tableROB_KASTRALink81.ReadAmBilBiezRR(locRow);
                        tableROB_KASTRALink81.ReadAmBilKorRR(locRow);
                        tableROB_KASTRALink81.ReadStopaBil(locRow);
                        tableROB_KASTRALink81.ReadWspPodwBil(locRow);
                        tableROB_KASTRALink81.ReadMetodaBil(locRow);
                        tableROB_KASTRALink81.ReadBlokadaBil(locRow);
                        // Kol20 and Kol21 again come only from a stored row. The fill block below
                        // sets them to zero.
                        tableROB_KASTRALink81.ReadKol20(locRow);
                        tableROB_KASTRALink81.ReadKol21(locRow);
                        tableROB_KASTRALink81.ReadWspSkupNskup(locRow);
                        tableROB_KASTRALink81.ReadSyMod(locRow);
                        tableROB_KASTRALink81.ReadRachBilPod(locRow);
                        tableROB_KASTRALink81.ReadStopaUstBil(locRow);
                        tableROB_KASTRALink81.ReadStopaUstPod(locRow);
                        tableROB_KASTRALink81.ReadOdpisBil(locRow);
                        tableROB_KASTRALink81.ReadOdpisPod(locRow);
                        tableROB_KASTRALink81.ReadWPRozCzMM(locRow);
                        tableROB_KASTRALink81.ReadUmRozCzMM(locRow);
                        tableROB_KASTRALink81.ReadAmBilBORR(locRow);
                        tableROB_KASTRALink81.ReadAmBilRozCzRR(locRow);
                        tableROB_KASTRALink81.ReadAmBilBOMM(locRow);
                        tableROB_KASTRALink81.ReadAmBilRozCzMM(locRow);
                        tableROB_KASTRALink81.ReadAmNKUPRR(locRow);
                        tableROB_KASTRALink81.ReadAmNKUPMM(locRow);
                        tableROB_KASTRALink81.ReadDotacNKUPNarast(locRow);
                        tableROB_KASTRALink81.ReadDotacNKUPRR(locRow);
                        tableROB_KASTRALink81.ReadDotacNKUPMM(locRow);
                        tableROB_KASTRALink81.ReadDotacNRozCzRR(locRow);
                        tableROB_KASTRALink81.ReadDotacNRozCzMM(locRow);
                        tableROB_KASTRALink81.ReadUlgaInwNarast(locRow);
                        tableROB_KASTRALink81.ReadUlgaInwRR(locRow);
                        tableROB_KASTRALink81.ReadUlgaInwMM(locRow);
                        tableROB_KASTRALink81.ReadUlgaInwRozCzRR(locRow);
                        tableROB_KASTRALink81.ReadUlgaInwRozCzMM(locRow);
                        tableROB_KASTRALink81.ReadSyRodzWNP1(locRow);
                        tableROB_KASTRALink81.ReadSyDost(locRow);
                        tableROB_KASTRALink81.ReadSyDotacji(locRow);
                        tableROB_KASTRALink81.ReadWskPrzerzutu(locRow);
                        tableROB_KASTRALink81.ReadWskLaczenia(locRow);
                        tableROB_KASTRALink81.ReadWskPodzialu(locRow);
                        tableROB_KASTRALink81.ReadWspPrzeceny(locRow);
                        tableROB_KASTRALink81.ReadWskZmianKRST(locRow);
                        tableROB_KASTRALink81.ReadWskModerniz(locRow);
                        tableROB_KASTRALink81.ReadWskDokOper(locRow);
                        tableROB_KASTRALink81.ReadWskModOpis(locRow);
                        tableROB_KASTRALink81.ReadDzZakup(locRow);
                        tableROB_KASTRALink81.ReadDzPrzych(locRow);
                        tableROB_KASTRALink81.ReadDzRozch(locRow);
                        tableROB_KASTRALink81.ReadRokProd(locRow);
                        tableROB_KASTRALink81.ReadMiesProd(locRow);
                        tableROB_KASTRALink81.ReadNrFabr(locRow);
                        tableROB_KASTRALink81.ReadIloCzSkl(locRow);
                        tableROB_KASTRALink81.ReadIloKontMPK(locRow);
                        tableROB_KASTRALink81.ReadKomentarz(locRow);
                    }
                    else
                    {
                        // This fills the new working row from the zeroed create-mode record, the
                        // same way as the load branch does.
                        tableROB_KASTRALink81.ResetIdentity();
                        // Rok, Miesiac and KRST are 0 and NrInw is empty, so the new row carries
                        // the same values that the lookup above used as its filter.
                        tableROB_KASTRALink81.Rok.Rok = (int)(tableAMNKaSTra.Rok);
                        tableROB_KASTRALink81.Miesiac.Miesiac = (int)(tableAMNKaSTra.Miesiac);
                        tableROB_KASTRALink81.SyZak.SY_zakladu_Z = (int)(tableAMNKaSTra.SyZak);
                        tableROB_KASTRALink81.SyStan.Konto_anal_ = (int)(tableAMNKaSTra.SyStan);
                        tableROB_KASTRALink81.KRST.KRST = (int)(tableAMNKaSTra.KRST);
                        tableROB_KASTRALink81.DSP.DSP =  tableAMNKaSTra.DSP;
                        tableROB_KASTRALink81.SyRodzWNP.SySlownik =  tableAMNKaSTra.SyRodzWNP;
                        tableROB_KASTRALink81.NrInw.S_Indeks =  tableAMNKaSTra.NrInw;
                        tableROB_KASTRALink81.SyGrRoMaj.SySlownik =  tableAMNKaSTra.SyGrRoMaj;
                        tableROB_KASTRALink81.SyRoMaj.SySlownik =  tableAMNKaSTra.SyRoMaj;
                        tableROB_KASTRALink81.SyGoWy.SySlownik =  tableAMNKaSTra.SyGoWy;
                        tableROB_KASTRALink81.SyRodzDz.SySlownik =  tableAMNKaSTra.SyRodzDz;
                        tableROB_KASTRALink81.SyTyp.SySlownik =  tableAMNKaSTra.SyTyp;
                        tableROB_KASTRALink81.DzEkspl =  tableAMNKaSTra.DzEkspl;
                        tableROB_KASTRALink81.WskWNP.Tak_Nie_P =  tableAMNKaSTra.WskWNP;
                        // WskWNP was set false earlier in this branch, so this always takes the
                        // computed character and never the empty SyGrWNP.
                        tableROB_KASTRALink81.SyGrWNP.SySlownik =  tableAMNKaSTra.WskWNP ? tableAMNKaSTra.SyGrWNP : Language.ToOldChar(KMPRuntime.Lang.Strings.Ascii("z") + 1);
                        tableROB_KASTRALink81.Nazwa.NZ_asortymentu =  tableAMNKaSTra.Nazwa;
                        tableROB_KASTRALink81.StopaPod.S_Procent =  tableAMNKaSTra.StopaPod;
                        tableROB_KASTRALink81.WspPodwPod.S_Wspolczynnik_podw_ =  tableAMNKaSTra.WspPodwPod;
                        tableROB_KASTRALink81.LiczUmAm.S_Wsk_nalicz_amort_ =  tableAMNKaSTra.LiczUmAm;
                        tableROB_KASTRALink81.MetodaPod.S_Metoda_amortyzacji =  tableAMNKaSTra.MetodaPod;
                        tableROB_KASTRALink81.BlokadaPod.Tak_Nie_P =  tableAMNKaSTra.BlokadaPod;
                        tableROB_KASTRALink81.Sezon.Tak_Nie_P =  tableAMNKaSTra.Sezon;
                        tableROB_KASTRALink81.WPBOMM.S_Kwota =  tableAMNKaSTra.WPBOMM;
                        tableROB_KASTRALink81.WPBORR.S_Kwota =  tableAMNKaSTra.WPBORR;
                        tableROB_KASTRALink81.UmBOMM.S_Kwota =  tableAMNKaSTra.UmBOMM;
                        tableROB_KASTRALink81.UmBORR.S_Kwota =  tableAMNKaSTra.UmBORR;
                        tableROB_KASTRALink81.WPPrzychMM.S_Kwota =  tableAMNKaSTra.WPPrzychMM;
                        tableROB_KASTRALink81.WPPrzychRR.S_Kwota =  tableAMNKaSTra.WPPrzychRR;
                        tableROB_KASTRALink81.UmPrzychMM.S_Kwota =  tableAMNKaSTra.UmPrzychMM;
                        tableROB_KASTRALink81.UmPrzychRR.S_Kwota =  tableAMNKaSTra.UmPrzychRR;
                        tableROB_KASTRALink81.WPRozOgMM.S_Kwota =  tableAMNKaSTra.WPRozOgMM;
                        tableROB_KASTRALink81.WPRozOgRR.S_Kwota =  tableAMNKaSTra.WPRozOgRR;
                        tableROB_KASTRALink81.UmRozOgMM.S_Kwota =  tableAMNKaSTra.UmRozOgMM;
                        tableROB_KASTRALink81.UmRozOgRR.S_Kwota =  tableAMNKaSTra.UmRozOgRR;
                        tableROB_KASTRALink81.UmBiezMM.S_Kwota =  tableAMNKaSTra.UmBiezMM;
                        tableROB_KASTRALink81.UmBiezRR.S_Kwota =  tableAMNKaSTra.UmBiezRR;
                        tableROB_KASTRALink81.UmKorMM.S_Kwota =  tableAMNKaSTra.UmKorMM;
                        tableROB_KASTRALink81.UmKorRR.S_Kwota =  tableAMNKaSTra.UmKorRR;
                        // v_WP_Brutto is 0 here, because WPBrutto was set to 0, so the new row
                        // gets zero gross value.
                        tableROB_KASTRALink81.WPBrutto.S_Kwota =  v_WP_Brutto.S_Kwota;
                        tableROB_KASTRALink81.WPRozCzRR.S_Kwota =  tableAMNKaSTra.WPRozCzRR;
                        // WskRozchCa is false and UmNarast is 0, so this writes 0 as well.
                        tableROB_KASTRALink81.UmNarast.S_Kwota =  tableAMNKaSTra.WskRozchCa ? 0 : tableAMNKaSTra.UmNarast;
                        tableROB_KASTRALink81.AmPodBORR.S_Kwota =  tableAMNKaSTra.AmPodBORR;
                        tableROB_KASTRALink81.AmPodBiezRR.S_Kwota =  tableAMNKaSTra.AmPodBiezRR;
                        tableROB_KASTRALink81.AmPodKorRR.S_Kwota =  tableAMNKaSTra.AmPodKorRR;
                        tableROB_KASTRALink81.AmPodRozCzRR.S_Kwota =  tableAMNKaSTra.AmPodRozCzRR;
                        tableROB_KASTRALink81.AmPodBOMM.S_Kwota =  tableAMNKaSTra.AmPodBOMM;
                        tableROB_KASTRALink81.AmPodBiezMM.S_Kwota =  tableAMNKaSTra.AmPodBiezMM;
                        tableROB_KASTRALink81.AmPodKorMM.S_Kwota =  tableAMNKaSTra.AmPodKorMM;
                        tableROB_KASTRALink81.AmPodRozCzMM.S_Kwota =  tableAMNKaSTra.AmPodRozCzMM;
                        // Both Narast amounts come from the derivations above and are 0 in create
                        // mode.
                        tableROB_KASTRALink81.AmBilNarast.S_Kwota =  v_AM_Bil_Narast.S_Kwota;
                        tableROB_KASTRALink81.AmPodNarast.S_Kwota =  v_AM_Pod_Narast.S_Kwota;
                        tableROB_KASTRALink81.UmRozCzRR.S_Kwota =  tableAMNKaSTra.UmRozCzRR;
                        tableROB_KASTRALink81.WskRozchCa.Tak_Nie_P =  tableAMNKaSTra.WskRozchCa;
                        tableROB_KASTRALink81.AmPodRozOgRR =  tableAMNKaSTra.AmPodRozOgRR;
                        tableROB_KASTRALink81.AmPodRozOgMM =  tableAMNKaSTra.AmPodRozOgMM;
                        tableROB_KASTRALink81.AmBilBiezMM.S_Kwota =  tableAMNKaSTra.AmBilBiezMM;
                        tableROB_KASTRALink81.AmBilKorMM.S_Kwota =  tableAMNKaSTra.AmBilKorMM;
                        tableROB_KASTRALink81.AmBilBiezRR.S_Kwota =  tableAMNKaSTra.AmBilBiezRR;
                        tableROB_KASTRALink81.AmBilKorRR.S_Kwota =  tableAMNKaSTra.AmBilKorRR;
                        tableROB_KASTRALink81.StopaBil.S_Procent =  tableAMNKaSTra.StopaBil;
                        tableROB_KASTRALink81.WspPodwBil.S_Wspolczynnik_podw_ =  tableAMNKaSTra.WspPodwBil;
                        tableROB_KASTRALink81.MetodaBil.S_Metoda_amortyzacji =  tableAMNKaSTra.MetodaBil;
                        tableROB_KASTRALink81.BlokadaBil.Tak_Nie_P =  tableAMNKaSTra.BlokadaBil;
                        // The constants from here to the end of the block match the load branch's
                        // fill block value for value. A change to one set of defaults has to be
                        // made in both places.
                        tableROB_KASTRALink81.Kol20.wartosc =  (decimal)0;
                        tableROB_KASTRALink81.Kol21.wartosc =  (decimal)0;
                        tableROB_KASTRALink81.WspSkupNskup.S_Procent =  tableAMNKaSTra.WspSkupNskup;
                        tableROB_KASTRALink81.SyMod.Konto_anal_ =  0;
                        tableROB_KASTRALink81.RachBilPod.S_Amort_podat_bilan_ =  "";
                        tableROB_KASTRALink81.StopaUstBil.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.StopaUstPod.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.OdpisBil.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.OdpisPod.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.WPRozCzMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.UmRozCzMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.AmBilBORR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.AmBilRozCzRR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.AmBilBOMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.AmBilRozCzMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.AmNKUPRR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.AmNKUPMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.DotacNKUPNarast.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.DotacNKUPRR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.DotacNKUPMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.DotacNRozCzRR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.DotacNRozCzMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.UlgaInwNarast.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.UlgaInwRR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.UlgaInwMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.UlgaInwRozCzRR.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.UlgaInwRozCzMM.S_Kwota =  (decimal)0;
                        tableROB_KASTRALink81.SyRodzWNP1.SySlownik =  "";
                        tableROB_KASTRALink81.SyDost.Konto_anal_ =  0;
                        tableROB_KASTRALink81.SyDotacji.SySlownik =  "";
                        tableROB_KASTRALink81.WskPrzerzutu.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WskLaczenia.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WskPodzialu.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WspPrzeceny.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WskZmianKRST.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WskModerniz.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WskDokOper.Tak_Nie_P =  false;
                        tableROB_KASTRALink81.WskModOpis.Tak_Nie_P =  false;
                        // The three dates get Dates.InitialDate, matching the record's DzEkspl set
                        // earlier in this branch.
                        tableROB_KASTRALink81.DzZakup =  Dates.InitialDate;
                        tableROB_KASTRALink81.DzPrzych =  Dates.InitialDate;
                        tableROB_KASTRALink81.DzRozch =  Dates.InitialDate;
                        tableROB_KASTRALink81.RokProd.Rok =  0;
                        tableROB_KASTRALink81.MiesProd.Miesiac =  0;
                        tableROB_KASTRALink81.NrFabr.NrFabr =  "";
                        tableROB_KASTRALink81.IloCzSkl.NrCzSkl =  0;
                        tableROB_KASTRALink81.IloKontMPK =  0;
                        tableROB_KASTRALink81.Komentarz.Komentarz =  "";
                    }
                    
                }
                // This is the same key as in the load branch, here built from the zeroed fields.
                v_ZMIANA_LICZENIA =  Language.Str(tableAMNKaSTra.Rok,"####") + Language.Str(tableAMNKaSTra.Miesiac,"##") + Language.Str(tableAMNKaSTra.KRST,"###") + tableAMNKaSTra.NrInw;
            }
            // This is the only success exit. Handlers come back on after all fields and links are
            // set.
            RegisterUpdateHandlers();
            // A true result means the record, the derived values, both flags and the key have all
            // been set. It is returned even when one of the two lookup sources was null and its
            // lookup and link update were skipped.
            return true;
        }
    }
}
