/*
 * Lays out a row as thin 3D-bordered separator labels at fixed x offsets, then adds its field
 * controls.
 */
namespace ZenteNor.iImport_1_79
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;


    public partial class Browse_ROB_DokOper_DzienikTableRow : UserControl
    {
        /// <summary>
        /// Needs borderLabel242 to exist beforehand, since it is configured here without being
        /// created; the row ends 7582 pixels wide.
        /// </summary>
        private void InitializeComponentPart5()
        {
            #region borderLabel242
            borderLabel242.Text = "";
            borderLabel242.Location = new Point(4555, 0);
            borderLabel242.Size = new Size(2, 20);
            borderLabel242.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel242);
            #endregion borderLabel242
            #region borderLabel243
            borderLabel243 = new Label();
            borderLabel243.Name = "borderLabel243";
            borderLabel243.AutoSize = false;

            borderLabel243.Text = "";
            borderLabel243.Location = new Point(4618, 0);
            borderLabel243.Size = new Size(2, 20);
            borderLabel243.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel243);
            #endregion borderLabel243
            #region borderLabel244
            borderLabel244 = new Label();
            borderLabel244.Name = "borderLabel244";
            borderLabel244.AutoSize = false;

            borderLabel244.Text = "";
            borderLabel244.Location = new Point(4680, 0);
            borderLabel244.Size = new Size(2, 20);
            borderLabel244.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel244);
            #endregion borderLabel244
            #region borderLabel245
            borderLabel245 = new Label();
            borderLabel245.Name = "borderLabel245";
            borderLabel245.AutoSize = false;

            borderLabel245.Text = "";
            borderLabel245.Location = new Point(4745, 0);
            borderLabel245.Size = new Size(2, 20);
            borderLabel245.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel245);
            #endregion borderLabel245
            #region borderLabel246
            borderLabel246 = new Label();
            borderLabel246.Name = "borderLabel246";
            borderLabel246.AutoSize = false;

            borderLabel246.Text = "";
            borderLabel246.Location = new Point(4822, 0);
            borderLabel246.Size = new Size(2, 20);
            borderLabel246.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel246);
            #endregion borderLabel246
            #region borderLabel247
            borderLabel247 = new Label();
            borderLabel247.Name = "borderLabel247";
            borderLabel247.AutoSize = false;

            borderLabel247.Text = "";
            borderLabel247.Location = new Point(4886, 0);
            borderLabel247.Size = new Size(2, 20);
            borderLabel247.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel247);
            #endregion borderLabel247
            #region borderLabel248
            borderLabel248 = new Label();
            borderLabel248.Name = "borderLabel248";
            borderLabel248.AutoSize = false;

            borderLabel248.Text = "";
            borderLabel248.Location = new Point(4949, 0);
            borderLabel248.Size = new Size(2, 20);
            borderLabel248.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel248);
            #endregion borderLabel248
            #region borderLabel249
            borderLabel249 = new Label();
            borderLabel249.Name = "borderLabel249";
            borderLabel249.AutoSize = false;

            borderLabel249.Text = "";
            borderLabel249.Location = new Point(5012, 0);
            borderLabel249.Size = new Size(2, 20);
            borderLabel249.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel249);
            #endregion borderLabel249
            #region borderLabel250
            borderLabel250 = new Label();
            borderLabel250.Name = "borderLabel250";
            borderLabel250.AutoSize = false;

            borderLabel250.Text = "";
            borderLabel250.Location = new Point(5095, 0);
            borderLabel250.Size = new Size(2, 20);
            borderLabel250.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel250);
            #endregion borderLabel250
            #region borderLabel251
            borderLabel251 = new Label();
            borderLabel251.Name = "borderLabel251";
            borderLabel251.AutoSize = false;

            borderLabel251.Text = "";
            borderLabel251.Location = new Point(5176, 0);
            borderLabel251.Size = new Size(2, 20);
            borderLabel251.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel251);
            #endregion borderLabel251
            #region borderLabel252
            borderLabel252 = new Label();
            borderLabel252.Name = "borderLabel252";
            borderLabel252.AutoSize = false;

            borderLabel252.Text = "";
            borderLabel252.Location = new Point(5258, 0);
            borderLabel252.Size = new Size(2, 20);
            borderLabel252.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel252);
            #endregion borderLabel252
            #region borderLabel253
            borderLabel253 = new Label();
            borderLabel253.Name = "borderLabel253";
            borderLabel253.AutoSize = false;

            borderLabel253.Text = "";
            borderLabel253.Location = new Point(5338, 0);
            borderLabel253.Size = new Size(2, 20);
            borderLabel253.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel253);
            #endregion borderLabel253
            #region borderLabel254
            borderLabel254 = new Label();
            borderLabel254.Name = "borderLabel254";
            borderLabel254.AutoSize = false;

            borderLabel254.Text = "";
            borderLabel254.Location = new Point(5419, 0);
            borderLabel254.Size = new Size(2, 20);
            borderLabel254.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel254);
            #endregion borderLabel254
            #region borderLabel255
            borderLabel255 = new Label();
            borderLabel255.Name = "borderLabel255";
            borderLabel255.AutoSize = false;

            borderLabel255.Text = "";
            borderLabel255.Location = new Point(5499, 0);
            borderLabel255.Size = new Size(2, 20);
            borderLabel255.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel255);
            #endregion borderLabel255
            #region borderLabel256
            borderLabel256 = new Label();
            borderLabel256.Name = "borderLabel256";
            borderLabel256.AutoSize = false;

            borderLabel256.Text = "";
            borderLabel256.Location = new Point(5576, 0);
            borderLabel256.Size = new Size(2, 20);
            borderLabel256.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel256);
            #endregion borderLabel256
            #region borderLabel257
            borderLabel257 = new Label();
            borderLabel257.Name = "borderLabel257";
            borderLabel257.AutoSize = false;

            borderLabel257.Text = "";
            borderLabel257.Location = new Point(5671, 0);
            borderLabel257.Size = new Size(2, 20);
            borderLabel257.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel257);
            #endregion borderLabel257
            #region borderLabel258
            borderLabel258 = new Label();
            borderLabel258.Name = "borderLabel258";
            borderLabel258.AutoSize = false;

            borderLabel258.Text = "";
            borderLabel258.Location = new Point(5754, 0);
            borderLabel258.Size = new Size(2, 20);
            borderLabel258.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel258);
            #endregion borderLabel258
            #region borderLabel259
            borderLabel259 = new Label();
            borderLabel259.Name = "borderLabel259";
            borderLabel259.AutoSize = false;

            borderLabel259.Text = "";
            borderLabel259.Location = new Point(5842, 0);
            borderLabel259.Size = new Size(2, 20);
            borderLabel259.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel259);
            #endregion borderLabel259
            #region borderLabel260
            borderLabel260 = new Label();
            borderLabel260.Name = "borderLabel260";
            borderLabel260.AutoSize = false;
            borderLabel260.Text = "";
            borderLabel260.Location = new Point(5905, 0);
            borderLabel260.Size = new Size(2, 20);
            borderLabel260.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel260);
            #endregion borderLabel260
            #region borderLabel261
            borderLabel261 = new Label();
            borderLabel261.Name = "borderLabel261";
            borderLabel261.AutoSize = false;

            borderLabel261.Text = "";
            borderLabel261.Location = new Point(5996, 0);
            borderLabel261.Size = new Size(2, 20);
            borderLabel261.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel261);
            #endregion borderLabel261
            #region borderLabel262
            borderLabel262 = new Label();
            borderLabel262.Name = "borderLabel262";
            borderLabel262.AutoSize = false;
            borderLabel262.Text = "";
            borderLabel262.Location = new Point(6054, 0);
            borderLabel262.Size = new Size(2, 20);
            borderLabel262.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel262);
            #endregion borderLabel262
            #region borderLabel263
            borderLabel263 = new Label();
            borderLabel263.Name = "borderLabel263";
            borderLabel263.AutoSize = false;

            borderLabel263.Text = "";
            borderLabel263.Location = new Point(6112, 0);
            borderLabel263.Size = new Size(2, 20);
            borderLabel263.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel263);
            #endregion borderLabel263
            #region borderLabel264
            borderLabel264 = new Label();
            borderLabel264.Name = "borderLabel264";
            borderLabel264.AutoSize = false;
            borderLabel264.Text = "";
            borderLabel264.Location = new Point(6268, 0);
            borderLabel264.Size = new Size(2, 20);
            borderLabel264.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel264);
            #endregion borderLabel264
            #region borderLabel265
            borderLabel265 = new Label();
            borderLabel265.Name = "borderLabel265";
            borderLabel265.AutoSize = false;

            borderLabel265.Text = "";
            borderLabel265.Location = new Point(6422, 0);
            borderLabel265.Size = new Size(2, 20);
            borderLabel265.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel265);
            #endregion borderLabel265
            #region borderLabel266
            borderLabel266 = new Label();
            borderLabel266.Name = "borderLabel266";
            borderLabel266.AutoSize = false;

            borderLabel266.Text = "";
            borderLabel266.Location = new Point(6578, 0);
            borderLabel266.Size = new Size(2, 20);
            borderLabel266.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel266);
            #endregion borderLabel266
            #region borderLabel267
            borderLabel267 = new Label();
            borderLabel267.Name = "borderLabel267";
            borderLabel267.AutoSize = false;

            borderLabel267.Text = "";
            borderLabel267.Location = new Point(6620, 0);
            borderLabel267.Size = new Size(2, 20);
            borderLabel267.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel267);
            #endregion borderLabel267
            #region borderLabel268
            borderLabel268 = new Label();
            borderLabel268.Name = "borderLabel268";
            borderLabel268.AutoSize = false;
            borderLabel268.Text = "";
            borderLabel268.Location = new Point(6682, 0);
            borderLabel268.Size = new Size(2, 20);
            borderLabel268.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel268);
            #endregion borderLabel268
            #region borderLabel269
            borderLabel269 = new Label();
            borderLabel269.Name = "borderLabel269";
            borderLabel269.AutoSize = false;
            
            borderLabel269.Text = "";
            borderLabel269.Location = new Point(6739, 0);
            borderLabel269.Size = new Size(2, 20);
            borderLabel269.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel269);
            #endregion borderLabel269
            #region borderLabel270
            borderLabel270 = new Label();
            borderLabel270.Name = "borderLabel270";
            borderLabel270.AutoSize = false;
            borderLabel270.Text = "";
            borderLabel270.Location = new Point(6834, 0);
            borderLabel270.Size = new Size(2, 20);
            borderLabel270.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel270);
            #endregion borderLabel270
            #region borderLabel271
            borderLabel271 = new Label();
            borderLabel271.Name = "borderLabel271";
            borderLabel271.AutoSize = false;

            borderLabel271.Text = "";
            borderLabel271.Location = new Point(6899, 0);
            borderLabel271.Size = new Size(2, 20);
            borderLabel271.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel271);
            #endregion borderLabel271
            #region borderLabel272
            borderLabel272 = new Label();
            borderLabel272.Name = "borderLabel272";
            borderLabel272.AutoSize = false;

            borderLabel272.Text = "";
            borderLabel272.Location = new Point(6966, 0);
            borderLabel272.Size = new Size(2, 20);
            borderLabel272.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel272);
            #endregion borderLabel272
            #region borderLabel273
            borderLabel273 = new Label();
            borderLabel273.Name = "borderLabel273";
            borderLabel273.AutoSize = false;

            borderLabel273.Text = "";
            borderLabel273.Location = new Point(7034, 0);
            borderLabel273.Size = new Size(2, 20);
            borderLabel273.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel273);
            #endregion borderLabel273
            #region borderLabel274
            borderLabel274 = new Label();
            borderLabel274.Name = "borderLabel274";
            borderLabel274.AutoSize = false;

            borderLabel274.Text = "";
            borderLabel274.Location = new Point(7099, 0);
            borderLabel274.Size = new Size(2, 20);
            borderLabel274.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel274);
            #endregion borderLabel274
            #region borderLabel275
            borderLabel275 = new Label();
            borderLabel275.Name = "borderLabel275";
            borderLabel275.AutoSize = false;

            borderLabel275.Text = "";
            borderLabel275.Location = new Point(7156, 0);
            borderLabel275.Size = new Size(2, 20);
            borderLabel275.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel275);
            #endregion borderLabel275

         
            #region borderLabel276

            borderLabel276 = new Label();
            borderLabel276.Name = "borderLabel276";
            borderLabel276.AutoSize = false;
            borderLabel276.Text = "";
            borderLabel276.Location = new Point(7381, 0);
            borderLabel276.Size = new Size(2, 20);
            borderLabel276.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel276);
            #endregion borderLabel276
            #region borderLabel277
            borderLabel277 = new Label();
            borderLabel277.Name = "borderLabel277";
            borderLabel277.AutoSize = false;

            borderLabel277.Text = "";
            borderLabel277.Location = new Point(7421, 0);
            borderLabel277.Size = new Size(2, 20);
            borderLabel277.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel277);
            #endregion borderLabel277
            #region borderLabel278
            borderLabel278 = new Label();
            borderLabel278.Name = "borderLabel278";
            borderLabel278.AutoSize = false;
            borderLabel278.Text = "";
            borderLabel278.Location = new Point(7461, 0);
            borderLabel278.Size = new Size(2, 20);
            borderLabel278.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel278);
            #endregion borderLabel278
            #region borderLabel279
            borderLabel279 = new Label();
            borderLabel279.Name = "borderLabel279";
            borderLabel279.AutoSize = false;

            borderLabel279.Text = "";
            borderLabel279.Location = new Point(7514, 0);
            borderLabel279.Size = new Size(2, 20);
            borderLabel279.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel279);
            #endregion borderLabel279



            this.Controls.Add(EdittableROB_DokOper_Dzienik_Rok_Rok);


            this.Controls.Add(EdittableROB_DokOper_Dzienik_Mies_Miesiac);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyDok_SY_dokumentu_Z);
         

            this.Controls.Add(EdittableROB_DokOper_Dzienik_GrDok);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyOper_SySlownik);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_NRDokumentu_NR_dokumentu);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_GrpNum);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_RokS_Rok);
        
            this.Controls.Add(EdittableROB_DokOper_Dzienik_DzSyst);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_DzWyst);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_DzReal);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_DzEksl);
           
            this.Controls.Add(EdittableROB_DokOper_Dzienik_DzZakup);

            this.Controls.Add(EdittableROB_DokOper_Dzienik_KRST_KRST);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_DSP_DSP);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_NrInw_S_Indeks);

            this.Controls.Add(EdittableROB_DokOper_Dzienik_Nazwa_NZ_asortymentu);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyZak_SY_zakladu_Z);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyStan_Konto_anal_);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyMod_Konto_anal_);

 
            this.Controls.Add(EdittableROB_DokOper_Dzienik_LiczUmAm_S_Wsk_nalicz_amo);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_RachBilPod_S_Amort_podat_);
          
            this.Controls.Add(EdittableROB_DokOper_Dzienik_MetodaBil_S_Metoda_amorty);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_MetodaPod_S_Metoda_amorty);
   
            this.Controls.Add(EdittableROB_DokOper_Dzienik_StopaUstBil_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_StopaUstPod_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_StopaBil_S_Procent);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_StopaPod_S_Procent);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WspPodwBil_S_Procent);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WspPodwPod_S_Procent);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WspSkupNkup_S_Procent);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_OdpisBmcBil_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_OdpisBpcPod_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_BlokadaBil_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_BlokadaPod_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_Sezon_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_MiesSezon);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_OdpisBil_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_OdpisPod_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WPBrutto_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_UmPrzych_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_UmRozch_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_UmBiez_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_UmKor_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_UmNarast_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_AmBilBiez_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_AmBilKor_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_AmPodBiez_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_AmPodKor_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_AmNKUP_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_DotacjaNKUP_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_UlgaInw_S_Kwota);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WarUlepsz_S_Kwota);

      

            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyRoMaj_SySlownik);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyGrRoMaj_SySlownik);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyGoWy_SySlownik);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyDotac_SySlownik);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyRodzDz_SySlownik);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyRodzWNP_SySlownik);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyGrWNP_SySlownik);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyTyp_SySlownik);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_SyDostaw_Konto_anal_);

    
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WskPrzychCa_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WskPrzychCz_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WskRozchCa_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WskRozchCz_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WskPrzerzutu_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WskLaczenia_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WskPodzialu_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WskZmianKRST_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WskUzywania_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WskUlepszania_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WskWNP_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_WskModOdpisu_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_RokProd_Rok);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_MiesProd_Miesiac);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_NrFabr_NrFabr);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_Tresc1_NrFabr);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_Tresc2_NrFabr);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_LpDz_Nr_kolejny);

            this.Controls.Add(EdittableROB_DokOper_Dzienik_PartKRST_KRST);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_PartDSP_DSP);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_PartNrInw_S_Indeks);
      

            this.Controls.Add(EdittableROB_DokOper_Dzienik_PartSyZak_SY_zakladu_Z);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_PartSyStan_Konto_anal_);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_PartSyMod_Konto_anal_);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_IloCzSklad_NrCzSkl);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_PrzeTran_Tak_Nie_P);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_Koment_Tresc);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_P1ok);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_P2ok);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_RokDot_Rok);
            this.Controls.Add(EdittableROB_DokOper_Dzienik_McDot_Miesiac);
            this.Size = new Size(7582, 20);
            this.Enter += new EventHandler(this.Browse_ROB_DokOper_DzienikTableRow_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
