/*
 * Loads one row of a browse form's data into the tableAMNKaSTra record and derives the display
 * values for it, with update handlers switched off during the work and switched back on at every
 * exit. Outside create mode, or when a nonzero row is asked for, the row is read from
 * DataSourcetableAMNKaSTra field by field. In create mode with row 0, every field is blanked
 * instead. Either way, the record's Rok, Miesiac and NrInw then filter DataSource0tableDokPrzerz,
 * and its first row, or blanks, fill tableDokPrzerzLink0. The method ends by computing a
 * difference and a percentage, choosing three codes from the record or the linked row, formatting
 * up to six columns configured on the parent form into one pipe-separated line, and setting fixed
 * label strings.
 */
namespace ZenteNor.P_Kartoteka_PRZEG {
    public partial class Bowse : System.Windows.Forms.Form {
        /// <summary>
        /// Fills the form state for row RowNumber and returns whether that worked. It returns false
        /// only when the read branch finds no data source or no such row. Both the read branch and
        /// the create-mode blanking branch return true. Because the method is virtual, a subclass
        /// can replace this whole sequence, so an override that still relies on the derived fields
        /// must compute them itself.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber) {
            // Handlers are off while fields are rewritten one by one. Every exit below, including
            // the two early false returns, calls RegisterUpdateHandlers, so the pair stays
            // balanced. Any new early return must re-register as well, or the form is left with
            // its handlers detached.
            UnregisterUpdateHandlers();
            // Picks the read branch unless the form is in create mode and row 0 is requested. For
            // example, create mode with RowNumber 0 goes to the blanking branch, but create mode
            // with RowNumber 5 still reads row 5, and any RowNumber outside create mode is read.
            if (!executionControl.IsCreateMode || RowNumber != 0) {
                // Both identities are reset before the source checks. So even when the method
                // returns false just below, neither record keeps the identity of the previously
                // shown row. Their other fields are not touched on that path and keep their old
                // values.
                tableAMNKaSTra.ResetIdentity();
                tableDokPrzerzLink0.ResetIdentity();
                // A missing source means there is nothing to read. The method re-registers the
                // handlers and reports failure, leaving only the identities reset.
                if (DataSourcetableAMNKaSTra == null) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // Also covers a row index past the end of the source. The same
                // re-register-and-fail exit as above is used.
                if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) {
                    RegisterUpdateHandlers();
                    return false;
                }
                // The row is read once, and every Read* call below copies one column of it into
                // tableAMNKaSTra. Rok, Miesiac and NrInw must be read before the linked query
                // further down, because that query is built from them.
                System.Data.DataRowView tempRecord_ = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadIdentity(tempRecord_);
                tableAMNKaSTra.ReadKRST(tempRecord_);
                tableAMNKaSTra.ReadNrInw(tempRecord_);
                tableAMNKaSTra.ReadNazwa(tempRecord_);
                tableAMNKaSTra.ReadRok(tempRecord_);
                tableAMNKaSTra.ReadMiesiac(tempRecord_);
                tableAMNKaSTra.ReadDSP(tempRecord_);
                tableAMNKaSTra.ReadSyRodzWNP(tempRecord_);
                tableAMNKaSTra.ReadSyZak(tempRecord_);
                tableAMNKaSTra.ReadSyStan(tempRecord_);
                tableAMNKaSTra.ReadSyMod(tempRecord_);
                tableAMNKaSTra.ReadWPBrutto(tempRecord_);
                tableAMNKaSTra.ReadWPBORR(tempRecord_);
                tableAMNKaSTra.ReadWPPrzychRR(tempRecord_);
                tableAMNKaSTra.ReadWPRozOgRR(tempRecord_);
                tableAMNKaSTra.ReadWPRozCzRR(tempRecord_);
                tableAMNKaSTra.ReadUmNarast(tempRecord_);
                tableAMNKaSTra.ReadUmBORR(tempRecord_);
                tableAMNKaSTra.ReadUmPrzychRR(tempRecord_);
                tableAMNKaSTra.ReadUmRozOgRR(tempRecord_);
                tableAMNKaSTra.ReadUmRozCzRR(tempRecord_);
                tableAMNKaSTra.ReadUmBiezRR(tempRecord_);
                tableAMNKaSTra.ReadUmKorRR(tempRecord_);
                tableAMNKaSTra.ReadWPBOMM(tempRecord_);
                tableAMNKaSTra.ReadWPPrzychMM(tempRecord_);
                tableAMNKaSTra.ReadWPRozOgMM(tempRecord_);
                tableAMNKaSTra.ReadWPRozCzMM(tempRecord_);
                tableAMNKaSTra.ReadUmBOMM(tempRecord_);
                tableAMNKaSTra.ReadUmPrzychMM(tempRecord_);
                tableAMNKaSTra.ReadUmRozOgMM(tempRecord_);
                tableAMNKaSTra.ReadUmRozCzMM(tempRecord_);
                tableAMNKaSTra.ReadUmBiezMM(tempRecord_);
                tableAMNKaSTra.ReadUmKorMM(tempRecord_);
                tableAMNKaSTra.ReadLiczUmAm(tempRecord_);
                tableAMNKaSTra.ReadRachBilPod(tempRecord_);
                tableAMNKaSTra.ReadMetodaBil(tempRecord_);
                tableAMNKaSTra.ReadMetodaPod(tempRecord_);
                tableAMNKaSTra.ReadStopaUstBil(tempRecord_);
                tableAMNKaSTra.ReadStopaUstPod(tempRecord_);
                tableAMNKaSTra.ReadStopaBil(tempRecord_);
                tableAMNKaSTra.ReadStopaPod(tempRecord_);
                tableAMNKaSTra.ReadWspPodwBil(tempRecord_);
                tableAMNKaSTra.ReadWspPodwPod(tempRecord_);
                tableAMNKaSTra.ReadWspSkupNskup(tempRecord_);
                tableAMNKaSTra.ReadBlokadaBil(tempRecord_);
                tableAMNKaSTra.ReadBlokadaPod(tempRecord_);
                tableAMNKaSTra.ReadSezon(tempRecord_);
                tableAMNKaSTra.ReadOdpisBil(tempRecord_);
                tableAMNKaSTra.ReadOdpisPod(tempRecord_);
                tableAMNKaSTra.ReadAmBilBORR(tempRecord_);
                tableAMNKaSTra.ReadAmBilBiezRR(tempRecord_);
                tableAMNKaSTra.ReadAmBilKorRR(tempRecord_);
                tableAMNKaSTra.ReadAmPodBORR(tempRecord_);
                tableAMNKaSTra.ReadAmPodBiezRR(tempRecord_);
                tableAMNKaSTra.ReadAmPodKorRR(tempRecord_);
                tableAMNKaSTra.ReadAmBilBOMM(tempRecord_);
                tableAMNKaSTra.ReadAmBilBiezMM(tempRecord_);
                tableAMNKaSTra.ReadAmBilKorMM(tempRecord_);
                tableAMNKaSTra.ReadAmBilNarast(tempRecord_);
                tableAMNKaSTra.ReadAmPodBOMM(tempRecord_);
                tableAMNKaSTra.ReadAmPodBiezMM(tempRecord_);
                tableAMNKaSTra.ReadAmPodKorMM(tempRecord_);
                tableAMNKaSTra.ReadAmPodNarast(tempRecord_);
                tableAMNKaSTra.ReadAmNKUPRR(tempRecord_);
                tableAMNKaSTra.ReadAmNKUPMM(tempRecord_);
                tableAMNKaSTra.ReadDotacNKUPNarast(tempRecord_);
                tableAMNKaSTra.ReadDotacNKUPRR(tempRecord_);
                tableAMNKaSTra.ReadDotacNKUPMM(tempRecord_);
                tableAMNKaSTra.ReadDotacNRozCzRR(tempRecord_);
                tableAMNKaSTra.ReadDotacNRozCzMM(tempRecord_);
                tableAMNKaSTra.ReadUlgaInwNarast(tempRecord_);
                tableAMNKaSTra.ReadUlgaInwRR(tempRecord_);
                tableAMNKaSTra.ReadUlgaInwMM(tempRecord_);
                tableAMNKaSTra.ReadUlgaInwRozCzRR(tempRecord_);
                tableAMNKaSTra.ReadUlgaInwRozCzMM(tempRecord_);
                tableAMNKaSTra.ReadSyRoMaj(tempRecord_);
                tableAMNKaSTra.ReadSyGrRoMaj(tempRecord_);
                tableAMNKaSTra.ReadSyGoWy(tempRecord_);
                tableAMNKaSTra.ReadSyRodzDz(tempRecord_);
                tableAMNKaSTra.ReadSyGrWNP(tempRecord_);
                tableAMNKaSTra.ReadSyDost(tempRecord_);
                tableAMNKaSTra.ReadSyDotacji(tempRecord_);
                tableAMNKaSTra.ReadWskRozchCa(tempRecord_);
                tableAMNKaSTra.ReadWskWNP(tempRecord_);
                tableAMNKaSTra.ReadDzZakup(tempRecord_);
                tableAMNKaSTra.ReadDzPrzych(tempRecord_);
                tableAMNKaSTra.ReadDzRozch(tempRecord_);
                tableAMNKaSTra.ReadDzEkspl(tempRecord_);
                tableAMNKaSTra.ReadRokProd(tempRecord_);
                tableAMNKaSTra.ReadMiesProd(tempRecord_);
                tableAMNKaSTra.ReadNrFabr(tempRecord_);
                tableAMNKaSTra.ReadIloCzSkl(tempRecord_);
                tableAMNKaSTra.ReadSyTyp(tempRecord_);
                tableAMNKaSTra.ReadIloKontMPK(tempRecord_);
                tableAMNKaSTra.ReadWskPrzerzutu(tempRecord_);
                tableAMNKaSTra.ReadWskLaczenia(tempRecord_);
                tableAMNKaSTra.ReadWskPodzialu(tempRecord_);
                tableAMNKaSTra.ReadWspPrzeceny(tempRecord_);
                tableAMNKaSTra.ReadWskZmianKRST(tempRecord_);
                tableAMNKaSTra.ReadWskModerniz(tempRecord_);
                tableAMNKaSTra.ReadSumaIloCzSkl(tempRecord_);
                // Each Min and Max pair gets the same value, so the linked source is narrowed to
                // rows that exactly match the current record's Rok, Mc and NrInw. The Prepare*
                // calls convert the record's values into the form that tableDokPrzerzLink0 uses
                // for those keys. ReinitSource runs after all six bounds are added, so the source
                // is rebuilt once with the complete filter.
                if (DataSource0tableDokPrzerz != null) {
                    DataSource0tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
                    DataSource0tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
                    DataSource0tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
                    DataSource0tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
                    DataSource0tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource0tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource0tableDokPrzerz.ReinitSource();
                }
                // Only the first matching linked row, index 0, is used, even if the filter matches
                // several.
                if (DataSource0tableDokPrzerz != null) {
                    if (DataSource0tableDokPrzerz.HasRow(0)) {
                        // Copies the key columns and the three Part* values of that first linked
                        // row into tableDokPrzerzLink0. The Part* values can replace the record's
                        // own codes in the v_Akt_* choices below.
                        System.Data.DataRowView tempRecord_2 = DataSource0tableDokPrzerz.ReadRow(0);
                        tableDokPrzerzLink0.ReadIdentity(tempRecord_2);
                        tableDokPrzerzLink0.ReadRok(tempRecord_2);
                        tableDokPrzerzLink0.ReadMc(tempRecord_2);
                        tableDokPrzerzLink0.ReadNrInw(tempRecord_2);
                        tableDokPrzerzLink0.ReadNrKol(tempRecord_2);
                        tableDokPrzerzLink0.ReadPartSyZak(tempRecord_2);
                        tableDokPrzerzLink0.ReadPartSyStan(tempRecord_2);
                        tableDokPrzerzLink0.ReadPartSyMod(tempRecord_2);
                    } else {
                        tableDokPrzerzLink0.ResetIdentity();
                        tableDokPrzerzLink0.Rok.Rok = 0;
                        tableDokPrzerzLink0.Mc.Miesiac = 0;
                        tableDokPrzerzLink0.NrInw.S_Indeks = "";
                        tableDokPrzerzLink0.NrKol.Nr_kolejny = 0;
                        tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z = 0;
                        tableDokPrzerzLink0.PartSyStan.Konto_anal_ = 0;
                        tableDokPrzerzLink0.PartSyMod.Konto_anal_ = 0;
                    }
                }
                // Worked example: WPBrutto 1000 and UmNarast 250 give v_netto 750, and
                // v_Stopa_zuzycia is 100 times the ratio from Numbers.div(250, 1000), which is 25.
                // What happens when WPBrutto is zero is left to Numbers.div.
                v_netto = tableAMNKaSTra.WPBrutto - tableAMNKaSTra.UmNarast;
                v_Stopa_zuzycia = 100 * KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.UmNarast, tableAMNKaSTra.WPBrutto);
                // The condition reduces to "not v_WielePrzerz, or Nr_kolejny is 0". With
                // v_WielePrzerz false, the record's SyZak is used. With it true and Nr_kolejny 0,
                // for example when no linked row was found, SyZak is still used. With it true and
                // Nr_kolejny 2, the linked PartSyZak.SY_zakladu_Z is used. The record value is
                // cast to int to match the linked field. The next two lines apply the same rule to
                // SyStan and SyMod.
                v_Akt_Zak = (!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0) ? (int)tableAMNKaSTra.SyZak : tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z;
                v_Akt_StanKosz = (!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0) ? (int)tableAMNKaSTra.SyStan : tableDokPrzerzLink0.PartSyStan.Konto_anal_;
                v_Akt_SyMod = (!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0) ? (int)tableAMNKaSTra.SyMod : tableDokPrzerzLink0.PartSyMod.Konto_anal_;
                // Each column reads one field through reflect at index FieldNum(88) plus the
                // configured PoleZBazy.Nr_kolejny minus one. A Nr_kolejny of 1 therefore reads the
                // field at FieldNum(88) itself, and 3 reads the field two places after it. Type
                // "N" is formatted with the trimmed Picturea.Tresc picture. Type "L" gives "T" for
                // true and "N" for false. Type "D" is formatted as a date with the same picture.
                // Any other type is read as a string. The field type is looked up again for each
                // test, so one column can call FieldType up to three times.
                v_kolumna_1 = KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1), "N") ? KMPRuntime.Lang.Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink32.Picturea.Tresc)) : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1), "D") ? KMPRuntime.Lang.Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink32.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1);
                // Same formatting as v_kolumna_1, but driven by parent.tableDefPrzeglLink43's
                // field number and picture. Lines through v_kolumna_6 repeat it for Link54,
                // Link65, Link76 and Link87.
                v_kolumna_2 = KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1), "N") ? KMPRuntime.Lang.Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink43.Picturea.Tresc)) : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1), "D") ? KMPRuntime.Lang.Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink43.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1);
                v_kolumna_3 = KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1), "N") ? KMPRuntime.Lang.Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink54.Picturea.Tresc)) : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1), "D") ? KMPRuntime.Lang.Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink54.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1);
                v_kolumna_4 = KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1), "N") ? KMPRuntime.Lang.Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink65.Picturea.Tresc)) : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1), "D") ? KMPRuntime.Lang.Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink65.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1);
                v_kolumna_5 = KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1), "N") ? KMPRuntime.Lang.Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink76.Picturea.Tresc)) : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1), "D") ? KMPRuntime.Lang.Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink76.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1);
                v_kolumna_6 = KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1), "N") ? KMPRuntime.Lang.Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink87.Picturea.Tresc)) : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1), "D") ? KMPRuntime.Lang.Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink87.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1);
                // All six columns are computed above even when their flags are off. Only columns
                // whose parent.v_n_ flag is set join the line. Each is cut by SSubstring from
                // position 1 for that column's SzerKolumny.Nr_kolejny and followed by "|". With
                // only flags 1 and 3 set, the line is the cut column 1, "|", the cut column 3,
                // "|". With no flag set, it is empty.
                v_linia = (parent.v_1_ ? KMPRuntime.Lang.Strings.SSubstring(v_kolumna_1, 1, parent.tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_2_ ? KMPRuntime.Lang.Strings.SSubstring(v_kolumna_2, 1, parent.tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_3_ ? KMPRuntime.Lang.Strings.SSubstring(v_kolumna_3, 1, parent.tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_4_ ? KMPRuntime.Lang.Strings.SSubstring(v_kolumna_4, 1, parent.tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_5_ ? KMPRuntime.Lang.Strings.SSubstring(v_kolumna_5, 1, parent.tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_6_ ? KMPRuntime.Lang.Strings.SSubstring(v_kolumna_6, 1, parent.tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" : "");
                // These labels and the two strings v_ and v__1 below are fixed values, but they
                // are assigned again on every load. They hold these values whichever branch ran.
                v_KL_TAB_Mies_ = "TAB M-c";
                v_KL_F5_Definicja = "F5 Def";
                v_KL_F6_Druk = "F6 Druk";
                v_KL_F7_Opis = "F7 Opis";
                v_KL_F8_Konta = "F8 Konta";
                v_KL_F9_Klucz = "F9 Kl";
                v_KL_SF7_Szuk = "SF7 Szuk";
                v_ = ">";
                v__1 = "<";
            } else {
                // Create-mode blank: every field of tableAMNKaSTra is given its empty value.
                // Numbers become 0, text fields become "", flags become false, and the four dates
                // become Dates.InitialDate. This gives the new record a defined starting state
                // instead of whatever the last loaded row held.
                tableAMNKaSTra.ResetIdentity();
                tableDokPrzerzLink0.ResetIdentity();
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.Nazwa = "";
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.Miesiac = 0;
                tableAMNKaSTra.DSP = "";
                tableAMNKaSTra.SyRodzWNP = "";
                tableAMNKaSTra.SyZak = 0;
                tableAMNKaSTra.SyStan = 0;
                tableAMNKaSTra.SyMod = 0;
                tableAMNKaSTra.WPBrutto = 0;
                tableAMNKaSTra.WPBORR = 0;
                tableAMNKaSTra.WPPrzychRR = 0;
                tableAMNKaSTra.WPRozOgRR = 0;
                tableAMNKaSTra.WPRozCzRR = 0;
                tableAMNKaSTra.UmNarast = 0;
                tableAMNKaSTra.UmBORR = 0;
                tableAMNKaSTra.UmPrzychRR = 0;
                tableAMNKaSTra.UmRozOgRR = 0;
                tableAMNKaSTra.UmRozCzRR = 0;
                tableAMNKaSTra.UmBiezRR = 0;
                tableAMNKaSTra.UmKorRR = 0;
                tableAMNKaSTra.WPBOMM = 0;
                tableAMNKaSTra.WPPrzychMM = 0;
                tableAMNKaSTra.WPRozOgMM = 0;
                tableAMNKaSTra.WPRozCzMM = 0;
                tableAMNKaSTra.UmBOMM = 0;
                tableAMNKaSTra.UmPrzychMM = 0;
                tableAMNKaSTra.UmRozOgMM = 0;
                tableAMNKaSTra.UmRozCzMM = 0;
                tableAMNKaSTra.UmBiezMM = 0;
                tableAMNKaSTra.UmKorMM = 0;
                tableAMNKaSTra.LiczUmAm = "";
                tableAMNKaSTra.RachBilPod = "";
                tableAMNKaSTra.MetodaBil = "";
                tableAMNKaSTra.MetodaPod = "";
                tableAMNKaSTra.StopaUstBil = false;
                tableAMNKaSTra.StopaUstPod = false;
                tableAMNKaSTra.StopaBil = 0;
                tableAMNKaSTra.StopaPod = 0;
                tableAMNKaSTra.WspPodwBil = 0;
                tableAMNKaSTra.WspPodwPod = 0;
                tableAMNKaSTra.WspSkupNskup = 0;
                tableAMNKaSTra.BlokadaBil = false;
                tableAMNKaSTra.BlokadaPod = false;
                tableAMNKaSTra.Sezon = false;
                tableAMNKaSTra.OdpisBil = 0;
                tableAMNKaSTra.OdpisPod = 0;
                tableAMNKaSTra.AmBilBORR = 0;
                tableAMNKaSTra.AmBilBiezRR = 0;
                tableAMNKaSTra.AmBilKorRR = 0;
                tableAMNKaSTra.AmPodBORR = 0;
                tableAMNKaSTra.AmPodBiezRR = 0;
                tableAMNKaSTra.AmPodKorRR = 0;
                tableAMNKaSTra.AmBilBOMM = 0;
                tableAMNKaSTra.AmBilBiezMM = 0;
                tableAMNKaSTra.AmBilKorMM = 0;
                tableAMNKaSTra.AmBilNarast = 0;
                tableAMNKaSTra.AmPodBOMM = 0;
                tableAMNKaSTra.AmPodBiezMM = 0;
                tableAMNKaSTra.AmPodKorMM = 0;
                tableAMNKaSTra.AmPodNarast = 0;
                tableAMNKaSTra.AmNKUPRR = 0;
                tableAMNKaSTra.AmNKUPMM = 0;
                tableAMNKaSTra.DotacNKUPNarast = 0;
                tableAMNKaSTra.DotacNKUPRR = 0;
                tableAMNKaSTra.DotacNKUPMM = 0;
                tableAMNKaSTra.DotacNRozCzRR = 0;
                tableAMNKaSTra.DotacNRozCzMM = 0;
                tableAMNKaSTra.UlgaInwNarast = 0;
                tableAMNKaSTra.UlgaInwRR = 0;
                tableAMNKaSTra.UlgaInwMM = 0;
                tableAMNKaSTra.UlgaInwRozCzRR = 0;
                tableAMNKaSTra.UlgaInwRozCzMM = 0;
                tableAMNKaSTra.SyRoMaj = "";
                tableAMNKaSTra.SyGrRoMaj = "";
                tableAMNKaSTra.SyGoWy = "";
                tableAMNKaSTra.SyRodzDz = "";
                tableAMNKaSTra.SyGrWNP = "";
                tableAMNKaSTra.SyDost = 0;
                tableAMNKaSTra.SyDotacji = "";
                tableAMNKaSTra.WskRozchCa = false;
                tableAMNKaSTra.WskWNP = false;
                // The date fields use the runtime's InitialDate as their blank value rather than a
                // zero constant.
                tableAMNKaSTra.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
                tableAMNKaSTra.RokProd = 0;
                tableAMNKaSTra.MiesProd = 0;
                tableAMNKaSTra.NrFabr = "";
                tableAMNKaSTra.IloCzSkl = 0;
                tableAMNKaSTra.SyTyp = "";
                tableAMNKaSTra.IloKontMPK = 0;
                tableAMNKaSTra.WskPrzerzutu = false;
                tableAMNKaSTra.WskLaczenia = false;
                tableAMNKaSTra.WskPodzialu = false;
                tableAMNKaSTra.WspPrzeceny = false;
                tableAMNKaSTra.WskZmianKRST = false;
                tableAMNKaSTra.WskModerniz = false;
                tableAMNKaSTra.SumaIloCzSkl = "";
                // The linked query runs here too, with the blanked Rok 0, Miesiac 0 and NrInw "".
                // Whatever row 0 that filter returns, if any, fills tableDokPrzerzLink0 exactly as
                // in the read branch.
                if (DataSource0tableDokPrzerz != null) {
                    DataSource0tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
                    DataSource0tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
                    DataSource0tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
                    DataSource0tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
                    DataSource0tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource0tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
                    DataSource0tableDokPrzerz.ReinitSource();
                }
                // Identical to the read branch: the first matching row is copied, or every linked
                // field is zeroed, which sets Nr_kolejny to 0.
                if (DataSource0tableDokPrzerz != null) {
                    if (DataSource0tableDokPrzerz.HasRow(0)) {
                        System.Data.DataRowView tempRecord_3 = DataSource0tableDokPrzerz.ReadRow(0);
                        tableDokPrzerzLink0.ReadIdentity(tempRecord_3);
                        tableDokPrzerzLink0.ReadRok(tempRecord_3);
                        tableDokPrzerzLink0.ReadMc(tempRecord_3);
                        tableDokPrzerzLink0.ReadNrInw(tempRecord_3);
                        tableDokPrzerzLink0.ReadNrKol(tempRecord_3);
                        tableDokPrzerzLink0.ReadPartSyZak(tempRecord_3);
                        tableDokPrzerzLink0.ReadPartSyStan(tempRecord_3);
                        tableDokPrzerzLink0.ReadPartSyMod(tempRecord_3);
                    } else {
                        tableDokPrzerzLink0.ResetIdentity();
                        tableDokPrzerzLink0.Rok.Rok = 0;
                        tableDokPrzerzLink0.Mc.Miesiac = 0;
                        tableDokPrzerzLink0.NrInw.S_Indeks = "";
                        tableDokPrzerzLink0.NrKol.Nr_kolejny = 0;
                        tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z = 0;
                        tableDokPrzerzLink0.PartSyStan.Konto_anal_ = 0;
                        tableDokPrzerzLink0.PartSyMod.Konto_anal_ = 0;
                    }
                }
                // With WPBrutto and UmNarast both blanked to 0, v_netto is 0. The percentage
                // depends on how Numbers.div treats a zero divisor.
                v_netto = tableAMNKaSTra.WPBrutto - tableAMNKaSTra.UmNarast;
                v_Stopa_zuzycia = 100 * KMPRuntime.Lang.Numbers.div(tableAMNKaSTra.UmNarast, tableAMNKaSTra.WPBrutto);
                // Same choice as in the read branch. Because SyZak, SyStan and SyMod were just set
                // to 0, the result is 0 whenever the record is chosen, and the linked Part* value
                // otherwise.
                v_Akt_Zak = (!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0) ? (int)tableAMNKaSTra.SyZak : tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z;
                v_Akt_StanKosz = (!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0) ? (int)tableAMNKaSTra.SyStan : tableDokPrzerzLink0.PartSyStan.Konto_anal_;
                v_Akt_SyMod = (!parent.v_WielePrzerz || parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0) ? (int)tableAMNKaSTra.SyMod : tableDokPrzerzLink0.PartSyMod.Konto_anal_;
                // The six columns and the line are rebuilt exactly as in the read branch, from the
                // blanked record and the same parent column settings. This keeps v_kolumna_1
                // through v_kolumna_6 and v_linia in step with the blank record.
                v_kolumna_1 = KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1), "N") ? KMPRuntime.Lang.Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink32.Picturea.Tresc)) : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1), "D") ? KMPRuntime.Lang.Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink32.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(88) + parent.tableDefPrzeglLink32.PoleZBazy.Nr_kolejny - 1);
                v_kolumna_2 = KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1), "N") ? KMPRuntime.Lang.Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink43.Picturea.Tresc)) : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1), "D") ? KMPRuntime.Lang.Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink43.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(88) + parent.tableDefPrzeglLink43.PoleZBazy.Nr_kolejny - 1);
                v_kolumna_3 = KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1), "N") ? KMPRuntime.Lang.Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink54.Picturea.Tresc)) : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1), "D") ? KMPRuntime.Lang.Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink54.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(88) + parent.tableDefPrzeglLink54.PoleZBazy.Nr_kolejny - 1);
                v_kolumna_4 = KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1), "N") ? KMPRuntime.Lang.Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink65.Picturea.Tresc)) : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1), "D") ? KMPRuntime.Lang.Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink65.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(88) + parent.tableDefPrzeglLink65.PoleZBazy.Nr_kolejny - 1);
                v_kolumna_5 = KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1), "N") ? KMPRuntime.Lang.Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink76.Picturea.Tresc)) : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1), "D") ? KMPRuntime.Lang.Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink76.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(88) + parent.tableDefPrzeglLink76.PoleZBazy.Nr_kolejny - 1);
                v_kolumna_6 = KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1), "N") ? KMPRuntime.Lang.Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink87.Picturea.Tresc)) : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : KMPRuntime.Lang.Strings.StrEquals(reflect.FieldType(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1), "D") ? KMPRuntime.Lang.Dates.DateToString(reflect.FieldGetCurr<System.DateTime>(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1), KMPRuntime.Lang.Strings.STrim(parent.tableDefPrzeglLink87.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(88) + parent.tableDefPrzeglLink87.PoleZBazy.Nr_kolejny - 1);
                // With blanked fields, each enabled column contributes its empty or zero value cut
                // to its width, plus "|".
                v_linia = (parent.v_1_ ? KMPRuntime.Lang.Strings.SSubstring(v_kolumna_1, 1, parent.tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_2_ ? KMPRuntime.Lang.Strings.SSubstring(v_kolumna_2, 1, parent.tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_3_ ? KMPRuntime.Lang.Strings.SSubstring(v_kolumna_3, 1, parent.tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_4_ ? KMPRuntime.Lang.Strings.SSubstring(v_kolumna_4, 1, parent.tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_5_ ? KMPRuntime.Lang.Strings.SSubstring(v_kolumna_5, 1, parent.tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_6_ ? KMPRuntime.Lang.Strings.SSubstring(v_kolumna_6, 1, parent.tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" : "");
                // The labels and v_, v__1 get the same fixed values as in the read branch, so they
                // are set whichever path ran.
                v_KL_TAB_Mies_ = "TAB M-c";
                v_KL_F5_Definicja = "F5 Def";
                v_KL_F6_Druk = "F6 Druk";
                v_KL_F7_Opis = "F7 Opis";
                v_KL_F8_Konta = "F8 Konta";
                v_KL_F9_Klucz = "F9 Kl";
                v_KL_SF7_Szuk = "SF7 Szuk";
                v_ = ">";
                v__1 = "<";
            }
            // Both branches meet here. Handlers are registered again only after every field and
            // derived value is in place, and the method reports success.
            RegisterUpdateHandlers();
            return true;
        }
    }
}
