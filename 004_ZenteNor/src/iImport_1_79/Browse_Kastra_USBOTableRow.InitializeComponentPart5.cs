/*
 * Finishes building a 9132-pixel-wide row: sunken 2-pixel separator labels at fixed x offsets,
 * then the editable field controls, then the Enter handler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.iImport_1_79
{
    public partial class Browse_Kastra_USBOTableRow : UserControl
    {
        private void PlaceBorderLabel(Label label, int x)
        {
            // AutoSize must be off, or the empty label would resize itself and ignore the 2x20
            // size set below.
            label.AutoSize = false;
            label.Text = "";
            label.Location = new Point(x, 0);
            label.Size = new Size(2, 20);
            label.BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(label);
        }

        private Label CreateBorderLabel(string name, int x)
        {
            Label label = new Label();
            label.Name = name;
            PlaceBorderLabel(label, x);
            return label;
        }

        private void InitializeComponentPart5()
        {
            PlaceBorderLabel(borderLabel223, 1714);
            borderLabel224 = CreateBorderLabel("borderLabel224", 1786);
            borderLabel225 = CreateBorderLabel("borderLabel225", 1831);
            borderLabel226 = CreateBorderLabel("borderLabel226", 1935);
            borderLabel227 = CreateBorderLabel("borderLabel227", 2039);
            borderLabel228 = CreateBorderLabel("borderLabel228", 2142);
            borderLabel229 = CreateBorderLabel("borderLabel229", 2246);
            borderLabel230 = CreateBorderLabel("borderLabel230", 2350);
            borderLabel231 = CreateBorderLabel("borderLabel231", 2454);
            borderLabel232 = CreateBorderLabel("borderLabel232", 2558);
            borderLabel233 = CreateBorderLabel("borderLabel233", 2661);
            borderLabel234 = CreateBorderLabel("borderLabel234", 2765);
            borderLabel235 = CreateBorderLabel("borderLabel235", 2869);
            borderLabel236 = CreateBorderLabel("borderLabel236", 2972);
            borderLabel237 = CreateBorderLabel("borderLabel237", 3076);
            borderLabel238 = CreateBorderLabel("borderLabel238", 3180);
            borderLabel239 = CreateBorderLabel("borderLabel239", 3284);
            borderLabel240 = CreateBorderLabel("borderLabel240", 3388);
            borderLabel241 = CreateBorderLabel("borderLabel241", 3491);
            borderLabel242 = CreateBorderLabel("borderLabel242", 3595);
            borderLabel243 = CreateBorderLabel("borderLabel243", 3699);
            borderLabel244 = CreateBorderLabel("borderLabel244", 3802);
            borderLabel245 = CreateBorderLabel("borderLabel245", 3906);
            borderLabel246 = CreateBorderLabel("borderLabel246", 4010);
            borderLabel247 = CreateBorderLabel("borderLabel247", 4114);
            borderLabel248 = CreateBorderLabel("borderLabel248", 4218);
            borderLabel249 = CreateBorderLabel("borderLabel249", 4321);
            borderLabel250 = CreateBorderLabel("borderLabel250", 4425);
            borderLabel251 = CreateBorderLabel("borderLabel251", 4529);
            borderLabel252 = CreateBorderLabel("borderLabel252", 4632);
            borderLabel253 = CreateBorderLabel("borderLabel253", 4736);
            borderLabel254 = CreateBorderLabel("borderLabel254", 4840);
            borderLabel255 = CreateBorderLabel("borderLabel255", 4944);
            borderLabel256 = CreateBorderLabel("borderLabel256", 5048);
            borderLabel257 = CreateBorderLabel("borderLabel257", 5151);
            borderLabel258 = CreateBorderLabel("borderLabel258", 5255);
            borderLabel259 = CreateBorderLabel("borderLabel259", 5359);
            borderLabel260 = CreateBorderLabel("borderLabel260", 5462);
            borderLabel261 = CreateBorderLabel("borderLabel261", 5566);
            borderLabel262 = CreateBorderLabel("borderLabel262", 5670);
            borderLabel263 = CreateBorderLabel("borderLabel263", 5774);
            borderLabel264 = CreateBorderLabel("borderLabel264", 5878);
            borderLabel265 = CreateBorderLabel("borderLabel265", 5981);
            borderLabel266 = CreateBorderLabel("borderLabel266", 6085);
            borderLabel267 = CreateBorderLabel("borderLabel267", 6189);
            borderLabel268 = CreateBorderLabel("borderLabel268", 6292);
            borderLabel269 = CreateBorderLabel("borderLabel269", 6396);
            borderLabel270 = CreateBorderLabel("borderLabel270", 6501);
            borderLabel271 = CreateBorderLabel("borderLabel271", 6605);
            borderLabel272 = CreateBorderLabel("borderLabel272", 6709);
            borderLabel273 = CreateBorderLabel("borderLabel273", 6812);
            borderLabel274 = CreateBorderLabel("borderLabel274", 6916);
            borderLabel275 = CreateBorderLabel("borderLabel275", 7020);
            borderLabel276 = CreateBorderLabel("borderLabel276", 7124);
            borderLabel277 = CreateBorderLabel("borderLabel277", 7228);
            borderLabel278 = CreateBorderLabel("borderLabel278", 7331);
            borderLabel279 = CreateBorderLabel("borderLabel279", 7435);
            borderLabel280 = CreateBorderLabel("borderLabel280", 7498);
            borderLabel281 = CreateBorderLabel("borderLabel281", 7566);
            borderLabel282 = CreateBorderLabel("borderLabel282", 7629);
            borderLabel283 = CreateBorderLabel("borderLabel283", 7694);
            borderLabel284 = CreateBorderLabel("borderLabel284", 7774);
            borderLabel285 = CreateBorderLabel("borderLabel285", 7838);
            borderLabel286 = CreateBorderLabel("borderLabel286", 7901);
            borderLabel287 = CreateBorderLabel("borderLabel287", 7964);
            borderLabel288 = CreateBorderLabel("borderLabel288", 8045);
            borderLabel289 = CreateBorderLabel("borderLabel289", 8126);
            borderLabel290 = CreateBorderLabel("borderLabel290", 8206);
            borderLabel291 = CreateBorderLabel("borderLabel291", 8284);
            borderLabel292 = CreateBorderLabel("borderLabel292", 8365);
            borderLabel293 = CreateBorderLabel("borderLabel293", 8460);
            borderLabel294 = CreateBorderLabel("borderLabel294", 8540);
            borderLabel295 = CreateBorderLabel("borderLabel295", 8620);
            borderLabel296 = CreateBorderLabel("borderLabel296", 8682);
            borderLabel297 = CreateBorderLabel("borderLabel297", 8761);
            borderLabel298 = CreateBorderLabel("borderLabel298", 8849);
            borderLabel299 = CreateBorderLabel("borderLabel299", 8936);
            borderLabel300 = CreateBorderLabel("borderLabel300", 9024);

            Controls.Add(EdittableKastra_USBO_Rok_Rok);
            Controls.Add(EdittableKastra_USBO_Miesiac_Miesiac);
            Controls.Add(EdittableKastra_USBO_KRST_KRST);
            Controls.Add(EdittableKastra_USBO_DSP_DSP);
            Controls.Add(EdittableKastra_USBO_SyRodzWNP_SySlownik);
            Controls.Add(EdittableKastra_USBO_NrInw_S_Indeks);
            Controls.Add(EdittableKastra_USBO_Nazwa_NZ_asortymentu);
            Controls.Add(EdittableKastra_USBO_SyZak_SY_zakladu_Z);
            Controls.Add(EdittableKastra_USBO_SyStan_Konto_anal_);
            Controls.Add(EdittableKastra_USBO_SyMod_Konto_anal_);
            Controls.Add(EdittableKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort_);
            Controls.Add(EdittableKastra_USBO_RachBilPod_S_Amort_podat_bilan_);
            Controls.Add(EdittableKastra_USBO_MetodaBil_S_Metoda_amortyzacji);
            Controls.Add(EdittableKastra_USBO_MetodaPod_S_Metoda_amortyzacji);
            Controls.Add(EdittableKastra_USBO_StopaUstBil_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_StopaUstPod_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_StopaBil_S_Procent);
            Controls.Add(EdittableKastra_USBO_StopaPod_S_Procent);
            Controls.Add(EdittableKastra_USBO_WspPodwBil_S_Wspolczynnik_podw_);
            Controls.Add(EdittableKastra_USBO_WspPodwPod_S_Wspolczynnik_podw_);
            Controls.Add(EdittableKastra_USBO_WspSkupNskup_S_Procent);
            Controls.Add(EdittableKastra_USBO_BlokadaBil_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_BlokadaPod_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_Sezon_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_OdpisBil_S_Kwota);
            Controls.Add(EdittableKastra_USBO_OdpisPod_S_Kwota);
            Controls.Add(EdittableKastra_USBO_WPBORR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_WPPrzychRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_WPRozOgRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_WPRozCzRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_WPBrutto_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmBORR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmPrzychRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmRozOgRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmRozCzRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmBiezRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmKorRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmNarast_S_Kwota);
            Controls.Add(EdittableKastra_USBO_WPBOMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_WPPrzychMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_WPRozOgMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_WPRozCzMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmBOMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmPrzychMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmRozOgMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmRozCzMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmBiezMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UmKorMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmBilBORR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmBilBiezRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmBilKorRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmBilRozCzRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmPodBORR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmPodBiezRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmPodKorRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmPodRozCzRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmBilBOMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmBilBiezMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmBilKorMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmBilRozCzMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmPodBOMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmPodBiezMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmPodKorMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmPodRozCzMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmNKUPRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmNKUPMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmBilNarast_S_Kwota);
            Controls.Add(EdittableKastra_USBO_AmPodNarast_S_Kwota);
            Controls.Add(EdittableKastra_USBO_DotacNKUPNarast_S_Kwota);
            Controls.Add(EdittableKastra_USBO_DotacNKUPRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_DotacNKUPMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_DotacNRozCzRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_DotacNRozCzMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UlgaInwNarast_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UlgaInwRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UlgaInwMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota);
            Controls.Add(EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota);
            Controls.Add(EdittableKastra_USBO_SyRoMaj_SySlownik);
            Controls.Add(EdittableKastra_USBO_SyGrRoMaj_SySlownik);
            Controls.Add(EdittableKastra_USBO_SyGoWy_SySlownik);
            Controls.Add(EdittableKastra_USBO_SyRodzDz_SySlownik);
            Controls.Add(EdittableKastra_USBO_SumaIloCzSkl_SySlownik);
            Controls.Add(EdittableKastra_USBO_SyGrWNP_SySlownik);
            Controls.Add(EdittableKastra_USBO_SyDost_Konto_anal_);
            Controls.Add(EdittableKastra_USBO_SyDotacji_SySlownik);
            Controls.Add(EdittableKastra_USBO_WskRozchCa_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_WskLaczenia_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_WskPodzialu_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_WskModerniz_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_WskDokOper_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_WskWNP_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_WskModOpis_Tak_Nie_P);
            Controls.Add(EdittableKastra_USBO_DzZakup_Data);
            Controls.Add(EdittableKastra_USBO_DzPrzych_Data);
            Controls.Add(EdittableKastra_USBO_DzRozch_Data);
            Controls.Add(EdittableKastra_USBO_DzEkspl_Data);

            Size = new Size(9132, 20);
            Enter += Browse_Kastra_USBOTableRow_Enter;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
