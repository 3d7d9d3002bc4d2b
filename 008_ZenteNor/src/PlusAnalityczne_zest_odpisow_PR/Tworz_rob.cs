/*
 * Looks up two stored records for the asset currently held in tableAMNKaSTra and copies each into
 * its link object, or fills that link with defaults when nothing is stored.
 * LoadTableRow81tableROB_KASTRA narrows DataSource81tableROB_KASTRA to one Rok, Miesiac, KRST and
 * NrInw by giving each key the same minimum and maximum. It then reloads the source and reads the
 * first matching row into tableROB_KASTRALink81 column by column. When no row matches, it builds
 * the link from tableAMNKaSTra, from the precomputed v_WP_Brutto, v_AM_Bil_Narast and
 * v_AM_Pod_Narast values, and from fixed zero, empty and false values.
 * LoadTableRow76tableROB_Opcje does the same for ROB_Opcje, keyed only by KRST and NrInw, and
 * records in v_jest_w_opcji whether a row was found. Both methods read tableAMNKaSTra, so it must
 * already hold the current key, and the v_ amounts must be set before the first method runs.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
    public partial class Tworz_rob : Form
    {
        
        /// <summary>
        /// Leaves tableROB_KASTRALink81 describing the ROB_KASTRA record for the current year,
        /// month, KRST and inventory number. It is either read from the data source or seeded from
        /// tableAMNKaSTra. The caller then works with the link fields rather than with a return
        /// value.
        /// </summary>
        private void LoadTableRow81tableROB_KASTRA()
        {
            // When the data source is null, both guarded blocks are skipped. The link then keeps
            // whatever values it held from an earlier call, with no reset and no defaults.
            if ((this.DataSource81tableROB_KASTRA != null))
            {
                // Each key gets the same value as its minimum and its maximum, so the range filter
                // becomes an exact match. For example, if tableAMNKaSTra.Rok is R, both RokMin and
                // RokMax are PrepareRok(R), and only rows for year R qualify. The raw values pass
                // through the link's Prepare methods before being handed to the query.
                this.DataSource81tableROB_KASTRA.AddQuery("RokMin", this.tableROB_KASTRALink81.PrepareRok(this.tableAMNKaSTra.Rok));
                this.DataSource81tableROB_KASTRA.AddQuery("RokMax", this.tableROB_KASTRALink81.PrepareRok(this.tableAMNKaSTra.Rok));
                this.DataSource81tableROB_KASTRA.AddQuery("MiesiacMin", this.tableROB_KASTRALink81.PrepareMiesiac(this.tableAMNKaSTra.Miesiac));
                this.DataSource81tableROB_KASTRA.AddQuery("MiesiacMax", this.tableROB_KASTRALink81.PrepareMiesiac(this.tableAMNKaSTra.Miesiac));
                // KRST and NrInw narrow the same query further, so a row must match all four keys
                // at once to be returned.
                this.DataSource81tableROB_KASTRA.AddQuery("KRSTMin", this.tableROB_KASTRALink81.PrepareKRST(this.tableAMNKaSTra.KRST));
                this.DataSource81tableROB_KASTRA.AddQuery("KRSTMax", this.tableROB_KASTRALink81.PrepareKRST(this.tableAMNKaSTra.KRST));
                this.DataSource81tableROB_KASTRA.AddQuery("NrInwMin", this.tableROB_KASTRALink81.PrepareNrInw(this.tableAMNKaSTra.NrInw));
                this.DataSource81tableROB_KASTRA.AddQuery("NrInwMax", this.tableROB_KASTRALink81.PrepareNrInw(this.tableAMNKaSTra.NrInw));
                // ReinitSource comes after every AddQuery call, so the reloaded source is built
                // with all eight bounds in place. It is not built from the previous asset's
                // bounds.
                this.DataSource81tableROB_KASTRA.ReinitSource();
            }
            // This repeats the null test so the read step is skipped on its own when there is no
            // source. Without it, HasRow would be called on a null reference.
            if ((this.DataSource81tableROB_KASTRA != null))
            {
                // Only the row at index 0 is used. If several rows satisfy the four keys, every
                // later row is ignored.
                if (this.DataSource81tableROB_KASTRA.HasRow(0))
                {
                    System.Data.DataRowView dataRow81LinkTableROB_KASTRA = this.DataSource81tableROB_KASTRA.ReadRow(0);
                    // The found row's identity is read first, together with its columns. The else
                    // branch calls ResetIdentity instead, so the two branches differ in whether
                    // the link carries a stored row's identity.
                    this.tableROB_KASTRALink81.ReadIdentity(dataRow81LinkTableROB_KASTRA);
                    // Each Read call copies one column of the same DataRowView into the matching
                    // link field. A field added to the link needs its own Read call here and a
                    // default in the else branch, otherwise it keeps a stale value.
                    this.tableROB_KASTRALink81.ReadRok(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadMiesiac(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyZak(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyStan(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadKRST(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadDSP(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyRodzWNP(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadNrInw(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyGrRoMaj(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyRoMaj(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyGoWy(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyRodzDz(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyTyp(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadDzEkspl(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWskWNP(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyGrWNP(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadNazwa(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadStopaPod(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWspPodwPod(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadLiczUmAm(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadMetodaPod(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadBlokadaPod(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSezon(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWPBOMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWPBORR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmBOMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmBORR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWPPrzychMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWPPrzychRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmPrzychMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmPrzychRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWPRozOgMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWPRozOgRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmRozOgMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmRozOgRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmBiezMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmBiezRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmKorMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmKorRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWPBrutto(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWPRozCzRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmNarast(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmPodBORR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmPodBiezRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmPodKorRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmPodRozCzRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmPodBOMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmPodBiezMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmPodKorMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmPodRozCzMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmBilNarast(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmPodNarast(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmRozCzRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWskRozchCa(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmPodRozOgRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmPodRozOgMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmBilBiezMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmBilKorMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmBilBiezRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmBilKorRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadStopaBil(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWspPodwBil(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadMetodaBil(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadBlokadaBil(dataRow81LinkTableROB_KASTRA);
                    // Kol20 and Kol21 are taken from the stored row here, while the else branch
                    // always starts them at zero.
                    this.tableROB_KASTRALink81.ReadKol20(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadKol21(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWspSkupNskup(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyMod(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadRachBilPod(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadStopaUstBil(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadStopaUstPod(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadOdpisBil(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadOdpisPod(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWPRozCzMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUmRozCzMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmBilBORR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmBilRozCzRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmBilBOMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmBilRozCzMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmNKUPRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadAmNKUPMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadDotacNKUPNarast(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadDotacNKUPRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadDotacNKUPMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadDotacNRozCzRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadDotacNRozCzMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUlgaInwNarast(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUlgaInwRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUlgaInwMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUlgaInwRozCzRR(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadUlgaInwRozCzMM(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyRodzWNP1(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyDost(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadSyDotacji(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWskPrzerzutu(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWskLaczenia(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWskPodzialu(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWspPrzeceny(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWskZmianKRST(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWskModerniz(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWskDokOper(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadWskModOpis(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadDzZakup(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadDzPrzych(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadDzRozch(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadRokProd(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadMiesProd(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadNrFabr(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadIloCzSkl(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadIloKontMPK(dataRow81LinkTableROB_KASTRA);
                    this.tableROB_KASTRALink81.ReadKomentarz(dataRow81LinkTableROB_KASTRA);
                }
                else
                {
                    // No stored row matched. The identity is cleared, and every field is then
                    // filled explicitly so that nothing is left over from a previous asset.
                    this.tableROB_KASTRALink81.ResetIdentity();
                    // These (int) casts require the source year, month, plant, account and KRST
                    // values to fit in an int.
                    this.tableROB_KASTRALink81.Rok.Rok = ((int)(this.tableAMNKaSTra.Rok));
                    this.tableROB_KASTRALink81.Miesiac.Miesiac = ((int)(this.tableAMNKaSTra.Miesiac));
                    this.tableROB_KASTRALink81.SyZak.SY_zakladu_Z = ((int)(this.tableAMNKaSTra.SyZak));
                    this.tableROB_KASTRALink81.SyStan.Konto_anal_ = ((int)(this.tableAMNKaSTra.SyStan));
                    this.tableROB_KASTRALink81.KRST.KRST = ((int)(this.tableAMNKaSTra.KRST));
                    this.tableROB_KASTRALink81.DSP.DSP = this.tableAMNKaSTra.DSP;
                    // The dictionary-type fields are copied from tableAMNKaSTra into each link
                    // member's SySlownik value, unchanged.
                    this.tableROB_KASTRALink81.SyRodzWNP.SySlownik = this.tableAMNKaSTra.SyRodzWNP;
                    this.tableROB_KASTRALink81.NrInw.S_Indeks = this.tableAMNKaSTra.NrInw;
                    this.tableROB_KASTRALink81.SyGrRoMaj.SySlownik = this.tableAMNKaSTra.SyGrRoMaj;
                    this.tableROB_KASTRALink81.SyRoMaj.SySlownik = this.tableAMNKaSTra.SyRoMaj;
                    this.tableROB_KASTRALink81.SyGoWy.SySlownik = this.tableAMNKaSTra.SyGoWy;
                    this.tableROB_KASTRALink81.SyRodzDz.SySlownik = this.tableAMNKaSTra.SyRodzDz;
                    this.tableROB_KASTRALink81.SyTyp.SySlownik = this.tableAMNKaSTra.SyTyp;
                    // DzEkspl is assigned as a whole, not through a member, unlike most
                    // neighbouring fields. AmPodRozOgRR, AmPodRozOgMM and IloKontMPK below follow
                    // the same pattern.
                    this.tableROB_KASTRALink81.DzEkspl = this.tableAMNKaSTra.DzEkspl;
                    this.tableROB_KASTRALink81.WskWNP.Tak_Nie_P = this.tableAMNKaSTra.WskWNP;
                    // The WNP group is copied only when WskWNP is true. Otherwise it is set to the
                    // character whose code is one above that of 'z', as produced by Strings.Ascii
                    // and Language.ToOldChar. For example, WskWNP false ignores SyGrWNP entirely
                    // and stores that one character.
                    this.tableROB_KASTRALink81.SyGrWNP.SySlownik = (this.tableAMNKaSTra.WskWNP ? this.tableAMNKaSTra.SyGrWNP : Language.ToOldChar((Strings.Ascii("z") + 1)));
                    this.tableROB_KASTRALink81.Nazwa.NZ_asortymentu = this.tableAMNKaSTra.Nazwa;
                    this.tableROB_KASTRALink81.StopaPod.S_Procent = this.tableAMNKaSTra.StopaPod;
                    this.tableROB_KASTRALink81.WspPodwPod.S_Wspolczynnik_podw_ = this.tableAMNKaSTra.WspPodwPod;
                    this.tableROB_KASTRALink81.LiczUmAm.S_Wsk_nalicz_amort_ = this.tableAMNKaSTra.LiczUmAm;
                    this.tableROB_KASTRALink81.MetodaPod.S_Metoda_amortyzacji = this.tableAMNKaSTra.MetodaPod;
                    this.tableROB_KASTRALink81.BlokadaPod.Tak_Nie_P = this.tableAMNKaSTra.BlokadaPod;
                    this.tableROB_KASTRALink81.Sezon.Tak_Nie_P = this.tableAMNKaSTra.Sezon;
                    // The opening balance, receipt, outgoing, current and correction amounts, each
                    // for the month (MM) and for the year (RR), are copied straight from
                    // tableAMNKaSTra into S_Kwota.
                    this.tableROB_KASTRALink81.WPBOMM.S_Kwota = this.tableAMNKaSTra.WPBOMM;
                    this.tableROB_KASTRALink81.WPBORR.S_Kwota = this.tableAMNKaSTra.WPBORR;
                    this.tableROB_KASTRALink81.UmBOMM.S_Kwota = this.tableAMNKaSTra.UmBOMM;
                    this.tableROB_KASTRALink81.UmBORR.S_Kwota = this.tableAMNKaSTra.UmBORR;
                    this.tableROB_KASTRALink81.WPPrzychMM.S_Kwota = this.tableAMNKaSTra.WPPrzychMM;
                    this.tableROB_KASTRALink81.WPPrzychRR.S_Kwota = this.tableAMNKaSTra.WPPrzychRR;
                    this.tableROB_KASTRALink81.UmPrzychMM.S_Kwota = this.tableAMNKaSTra.UmPrzychMM;
                    this.tableROB_KASTRALink81.UmPrzychRR.S_Kwota = this.tableAMNKaSTra.UmPrzychRR;
                    this.tableROB_KASTRALink81.WPRozOgMM.S_Kwota = this.tableAMNKaSTra.WPRozOgMM;
                    this.tableROB_KASTRALink81.WPRozOgRR.S_Kwota = this.tableAMNKaSTra.WPRozOgRR;
                    this.tableROB_KASTRALink81.UmRozOgMM.S_Kwota = this.tableAMNKaSTra.UmRozOgMM;
                    this.tableROB_KASTRALink81.UmRozOgRR.S_Kwota = this.tableAMNKaSTra.UmRozOgRR;
                    this.tableROB_KASTRALink81.UmBiezMM.S_Kwota = this.tableAMNKaSTra.UmBiezMM;
                    this.tableROB_KASTRALink81.UmBiezRR.S_Kwota = this.tableAMNKaSTra.UmBiezRR;
                    this.tableROB_KASTRALink81.UmKorMM.S_Kwota = this.tableAMNKaSTra.UmKorMM;
                    this.tableROB_KASTRALink81.UmKorRR.S_Kwota = this.tableAMNKaSTra.UmKorRR;
                    // The gross value comes from v_WP_Brutto, not from tableAMNKaSTra. That field
                    // must already hold the computed amount when this branch runs, or the stale
                    // value is stored.
                    this.tableROB_KASTRALink81.WPBrutto.S_Kwota = this.v_WP_Brutto.S_Kwota;
                    this.tableROB_KASTRALink81.WPRozCzRR.S_Kwota = this.tableAMNKaSTra.WPRozCzRR;
                    // The accumulated amount is zeroed when WskRozchCa is set. For example, with
                    // UmNarast 1200 and WskRozchCa true the link gets 0, and with WskRozchCa false
                    // it gets 1200.
                    this.tableROB_KASTRALink81.UmNarast.S_Kwota = (this.tableAMNKaSTra.WskRozchCa ? 0 : this.tableAMNKaSTra.UmNarast);
                    this.tableROB_KASTRALink81.AmPodBORR.S_Kwota = this.tableAMNKaSTra.AmPodBORR;
                    this.tableROB_KASTRALink81.AmPodBiezRR.S_Kwota = this.tableAMNKaSTra.AmPodBiezRR;
                    this.tableROB_KASTRALink81.AmPodKorRR.S_Kwota = this.tableAMNKaSTra.AmPodKorRR;
                    this.tableROB_KASTRALink81.AmPodRozCzRR.S_Kwota = this.tableAMNKaSTra.AmPodRozCzRR;
                    this.tableROB_KASTRALink81.AmPodBOMM.S_Kwota = this.tableAMNKaSTra.AmPodBOMM;
                    this.tableROB_KASTRALink81.AmPodBiezMM.S_Kwota = this.tableAMNKaSTra.AmPodBiezMM;
                    this.tableROB_KASTRALink81.AmPodKorMM.S_Kwota = this.tableAMNKaSTra.AmPodKorMM;
                    this.tableROB_KASTRALink81.AmPodRozCzMM.S_Kwota = this.tableAMNKaSTra.AmPodRozCzMM;
                    // Both accumulated depreciation totals come from the precomputed
                    // v_AM_Bil_Narast and v_AM_Pod_Narast fields rather than from tableAMNKaSTra.
                    this.tableROB_KASTRALink81.AmBilNarast.S_Kwota = this.v_AM_Bil_Narast.S_Kwota;
                    this.tableROB_KASTRALink81.AmPodNarast.S_Kwota = this.v_AM_Pod_Narast.S_Kwota;
                    this.tableROB_KASTRALink81.UmRozCzRR.S_Kwota = this.tableAMNKaSTra.UmRozCzRR;
                    this.tableROB_KASTRALink81.WskRozchCa.Tak_Nie_P = this.tableAMNKaSTra.WskRozchCa;
                    this.tableROB_KASTRALink81.AmPodRozOgRR = this.tableAMNKaSTra.AmPodRozOgRR;
                    this.tableROB_KASTRALink81.AmPodRozOgMM = this.tableAMNKaSTra.AmPodRozOgMM;
                    this.tableROB_KASTRALink81.AmBilBiezMM.S_Kwota = this.tableAMNKaSTra.AmBilBiezMM;
                    this.tableROB_KASTRALink81.AmBilKorMM.S_Kwota = this.tableAMNKaSTra.AmBilKorMM;
                    this.tableROB_KASTRALink81.AmBilBiezRR.S_Kwota = this.tableAMNKaSTra.AmBilBiezRR;
                    this.tableROB_KASTRALink81.AmBilKorRR.S_Kwota = this.tableAMNKaSTra.AmBilKorRR;
                    // The balance-sheet rate, multiplier, method and lock are copied from the
                    // source just like their tax counterparts above.
                    this.tableROB_KASTRALink81.StopaBil.S_Procent = this.tableAMNKaSTra.StopaBil;
                    this.tableROB_KASTRALink81.WspPodwBil.S_Wspolczynnik_podw_ = this.tableAMNKaSTra.WspPodwBil;
                    this.tableROB_KASTRALink81.MetodaBil.S_Metoda_amortyzacji = this.tableAMNKaSTra.MetodaBil;
                    this.tableROB_KASTRALink81.BlokadaBil.Tak_Nie_P = this.tableAMNKaSTra.BlokadaBil;
                    // From here on only WspSkupNskup is still taken from tableAMNKaSTra. Every
                    // other field gets a fixed starting value: 0 for amounts and counters, empty
                    // strings for text, false for flags.
                    this.tableROB_KASTRALink81.Kol20.wartosc = 0;
                    this.tableROB_KASTRALink81.Kol21.wartosc = 0;
                    this.tableROB_KASTRALink81.WspSkupNskup.S_Procent = this.tableAMNKaSTra.WspSkupNskup;
                    this.tableROB_KASTRALink81.SyMod.Konto_anal_ = 0;
                    // The balance/tax selector and both custom-rate flags start empty or false, so
                    // a new record carries no choice of its own.
                    this.tableROB_KASTRALink81.RachBilPod.S_Amort_podat_bilan_ = "";
                    this.tableROB_KASTRALink81.StopaUstBil.Tak_Nie_P = false;
                    this.tableROB_KASTRALink81.StopaUstPod.Tak_Nie_P = false;
                    this.tableROB_KASTRALink81.OdpisBil.S_Kwota = 0;
                    this.tableROB_KASTRALink81.OdpisPod.S_Kwota = 0;
                    this.tableROB_KASTRALink81.WPRozCzMM.S_Kwota = 0;
                    this.tableROB_KASTRALink81.UmRozCzMM.S_Kwota = 0;
                    this.tableROB_KASTRALink81.AmBilBORR.S_Kwota = 0;
                    this.tableROB_KASTRALink81.AmBilRozCzRR.S_Kwota = 0;
                    this.tableROB_KASTRALink81.AmBilBOMM.S_Kwota = 0;
                    this.tableROB_KASTRALink81.AmBilRozCzMM.S_Kwota = 0;
                    // All NKUP amortisation, subsidy and investment-relief amounts start at zero
                    // for both the year and the month.
                    this.tableROB_KASTRALink81.AmNKUPRR.S_Kwota = 0;
                    this.tableROB_KASTRALink81.AmNKUPMM.S_Kwota = 0;
                    this.tableROB_KASTRALink81.DotacNKUPNarast.S_Kwota = 0;
                    this.tableROB_KASTRALink81.DotacNKUPRR.S_Kwota = 0;
                    this.tableROB_KASTRALink81.DotacNKUPMM.S_Kwota = 0;
                    this.tableROB_KASTRALink81.DotacNRozCzRR.S_Kwota = 0;
                    this.tableROB_KASTRALink81.DotacNRozCzMM.S_Kwota = 0;
                    this.tableROB_KASTRALink81.UlgaInwNarast.S_Kwota = 0;
                    this.tableROB_KASTRALink81.UlgaInwRR.S_Kwota = 0;
                    this.tableROB_KASTRALink81.UlgaInwMM.S_Kwota = 0;
                    this.tableROB_KASTRALink81.UlgaInwRozCzRR.S_Kwota = 0;
                    this.tableROB_KASTRALink81.UlgaInwRozCzMM.S_Kwota = 0;
                    this.tableROB_KASTRALink81.SyRodzWNP1.SySlownik = "";
                    this.tableROB_KASTRALink81.SyDost.Konto_anal_ = 0;
                    this.tableROB_KASTRALink81.SyDotacji.SySlownik = "";
                    // Every transfer, merge, split, revaluation, KRST-change, modernisation,
                    // document and description indicator starts as false.
                    this.tableROB_KASTRALink81.WskPrzerzutu.Tak_Nie_P = false;
                    this.tableROB_KASTRALink81.WskLaczenia.Tak_Nie_P = false;
                    this.tableROB_KASTRALink81.WskPodzialu.Tak_Nie_P = false;
                    this.tableROB_KASTRALink81.WspPrzeceny.Tak_Nie_P = false;
                    this.tableROB_KASTRALink81.WskZmianKRST.Tak_Nie_P = false;
                    this.tableROB_KASTRALink81.WskModerniz.Tak_Nie_P = false;
                    this.tableROB_KASTRALink81.WskDokOper.Tak_Nie_P = false;
                    this.tableROB_KASTRALink81.WskModOpis.Tak_Nie_P = false;
                    // The purchase, receipt and disposal dates start at Dates.InitialDate rather
                    // than at a real date.
                    this.tableROB_KASTRALink81.DzZakup = Dates.InitialDate;
                    this.tableROB_KASTRALink81.DzPrzych = Dates.InitialDate;
                    this.tableROB_KASTRALink81.DzRozch = Dates.InitialDate;
                    // The production year and month start at 0, which lies outside any real year
                    // or month.
                    this.tableROB_KASTRALink81.RokProd.Rok = 0;
                    this.tableROB_KASTRALink81.MiesProd.Miesiac = 0;
                    this.tableROB_KASTRALink81.NrFabr.NrFabr = "";
                    this.tableROB_KASTRALink81.IloCzSkl.NrCzSkl = 0;
                    this.tableROB_KASTRALink81.IloKontMPK = 0;
                    this.tableROB_KASTRALink81.Komentarz.Komentarz = "";
                }
            }
        }
        
        /// <summary>
        /// Looks up the ROB_Opcje entry for the current KRST and inventory number. It loads that
        /// entry into tableROB_OpcjeLink76 and sets v_jest_w_opcji to true when the entry exists
        /// and false when it does not.
        /// </summary>
        private void LoadTableRow76tableROB_Opcje()
        {
            // A null source skips both blocks. In that case v_jest_w_opcji and the link keep their
            // previous values rather than being set to false.
            if ((this.DataSource76tableROB_Opcje != null))
            {
                // Only KRST and NrInw filter this source, each with equal minimum and maximum, so
                // the match ignores year and month. For example, the same asset in any month finds
                // the same entry.
                this.DataSource76tableROB_Opcje.AddQuery("KRSTMin", this.tableROB_OpcjeLink76.PrepareKRST(this.tableAMNKaSTra.KRST));
                this.DataSource76tableROB_Opcje.AddQuery("KRSTMax", this.tableROB_OpcjeLink76.PrepareKRST(this.tableAMNKaSTra.KRST));
                this.DataSource76tableROB_Opcje.AddQuery("NrInwMin", this.tableROB_OpcjeLink76.PrepareNrInw(this.tableAMNKaSTra.NrInw));
                this.DataSource76tableROB_Opcje.AddQuery("NrInwMax", this.tableROB_OpcjeLink76.PrepareNrInw(this.tableAMNKaSTra.NrInw));
                // The source is reloaded only after both key pairs are registered, so the new
                // bounds are used together.
                this.DataSource76tableROB_Opcje.ReinitSource();
            }
            if ((this.DataSource76tableROB_Opcje != null))
            {
                // As in the ROB_KASTRA loader, only the row at index 0 is read, and any further
                // matching rows are ignored.
                if (this.DataSource76tableROB_Opcje.HasRow(0))
                {
                    System.Data.DataRowView dataRow76LinkTableROB_Opcje = this.DataSource76tableROB_Opcje.ReadRow(0);
                    this.tableROB_OpcjeLink76.ReadIdentity(dataRow76LinkTableROB_Opcje);
                    this.tableROB_OpcjeLink76.ReadKRST(dataRow76LinkTableROB_Opcje);
                    this.tableROB_OpcjeLink76.ReadNrInw(dataRow76LinkTableROB_Opcje);
                    // The flag is set only after the row has been read into the link, so a true
                    // value always comes with link fields taken from that row.
                    this.v_jest_w_opcji = true;
                }
                else
                {
                    // No entry exists: the identity is cleared, the keys are emptied to 0 and "",
                    // and the flag records that the asset is not in the options table.
                    this.tableROB_OpcjeLink76.ResetIdentity();
                    this.tableROB_OpcjeLink76.KRST.KRST = 0;
                    this.tableROB_OpcjeLink76.NrInw.S_Indeks = "";
                    this.v_jest_w_opcji = false;
                }
            }
        }
    }
}
