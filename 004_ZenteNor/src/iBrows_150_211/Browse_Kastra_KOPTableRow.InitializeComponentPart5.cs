/*
 * Finishes building one row: 2-pixel sunken labels at fixed x offsets act as column separators,
 * then the editable field controls are added.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using ZenteNor.iBrows_150_211;

namespace ZenteNor.iBrows_150_211
{
	public partial class Browse_Kastra_KOPTableRow : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The row width of 9132 extends just past the last separator at x 9024; layout runs once,
		/// after every control is added.
		/// </summary>
		private void InitializeComponentPart5()
		{
			this.borderLabel266 = new System.Windows.Forms.Label();
			this.borderLabel266.Name = "borderLabel266";
			this.borderLabel266.AutoSize = false;
			this.borderLabel266.Text = "";
			this.borderLabel266.Location = new System.Drawing.Point(6085, 0);
			this.borderLabel266.Size = new System.Drawing.Size(2, 20);
			this.borderLabel266.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel266);
			this.borderLabel267 = new System.Windows.Forms.Label();
			this.borderLabel267.Name = "borderLabel267";
			this.borderLabel267.AutoSize = false;
			this.borderLabel267.Text = "";
			this.borderLabel267.Location = new System.Drawing.Point(6189, 0);
			this.borderLabel267.Size = new System.Drawing.Size(2, 20);
			this.borderLabel267.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel267);
			this.borderLabel268 = new System.Windows.Forms.Label();
			this.borderLabel268.Name = "borderLabel268";
			this.borderLabel268.AutoSize = false;
			this.borderLabel268.Text = "";
			this.borderLabel268.Location = new System.Drawing.Point(6292, 0);
			this.borderLabel268.Size = new System.Drawing.Size(2, 20);
			this.borderLabel268.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel268);
			this.borderLabel269 = new System.Windows.Forms.Label();
			this.borderLabel269.Name = "borderLabel269";
			this.borderLabel269.AutoSize = false;
			this.borderLabel269.Text = "";
			this.borderLabel269.Location = new System.Drawing.Point(6396, 0);
			this.borderLabel269.Size = new System.Drawing.Size(2, 20);
			this.borderLabel269.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel269);
			this.borderLabel270 = new System.Windows.Forms.Label();
			this.borderLabel270.Name = "borderLabel270";
			this.borderLabel270.AutoSize = false;
			this.borderLabel270.Text = "";
			this.borderLabel270.Location = new System.Drawing.Point(6501, 0);
			this.borderLabel270.Size = new System.Drawing.Size(2, 20);
			this.borderLabel270.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel270);
			this.borderLabel271 = new System.Windows.Forms.Label();
			this.borderLabel271.Name = "borderLabel271";
			this.borderLabel271.AutoSize = false;
			this.borderLabel271.Text = "";
			this.borderLabel271.Location = new System.Drawing.Point(6605, 0);
			this.borderLabel271.Size = new System.Drawing.Size(2, 20);
			this.borderLabel271.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel271);
			this.borderLabel272 = new System.Windows.Forms.Label();
			this.borderLabel272.Name = "borderLabel272";
			this.borderLabel272.AutoSize = false;
			this.borderLabel272.Text = "";
			this.borderLabel272.Location = new System.Drawing.Point(6709, 0);
			this.borderLabel272.Size = new System.Drawing.Size(2, 20);
			this.borderLabel272.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel272);
			this.borderLabel273 = new System.Windows.Forms.Label();
			this.borderLabel273.Name = "borderLabel273";
			this.borderLabel273.AutoSize = false;
			this.borderLabel273.Text = "";
			this.borderLabel273.Location = new System.Drawing.Point(6812, 0);
			this.borderLabel273.Size = new System.Drawing.Size(2, 20);
			this.borderLabel273.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel273);
			this.borderLabel274 = new System.Windows.Forms.Label();
			this.borderLabel274.Name = "borderLabel274";
			this.borderLabel274.AutoSize = false;
			this.borderLabel274.Text = "";
			this.borderLabel274.Location = new System.Drawing.Point(6916, 0);
			this.borderLabel274.Size = new System.Drawing.Size(2, 20);
			this.borderLabel274.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel274);
			this.borderLabel275 = new System.Windows.Forms.Label();
			this.borderLabel275.Name = "borderLabel275";
			this.borderLabel275.AutoSize = false;
			this.borderLabel275.Text = "";
			this.borderLabel275.Location = new System.Drawing.Point(7020, 0);
			this.borderLabel275.Size = new System.Drawing.Size(2, 20);
			this.borderLabel275.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel275);
			this.borderLabel276 = new System.Windows.Forms.Label();
			this.borderLabel276.Name = "borderLabel276";
			this.borderLabel276.AutoSize = false;
			this.borderLabel276.Text = "";
			this.borderLabel276.Location = new System.Drawing.Point(7124, 0);
			this.borderLabel276.Size = new System.Drawing.Size(2, 20);
			this.borderLabel276.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel276);
			this.borderLabel277 = new System.Windows.Forms.Label();
			this.borderLabel277.Name = "borderLabel277";
			this.borderLabel277.AutoSize = false;
			this.borderLabel277.Text = "";
			this.borderLabel277.Location = new System.Drawing.Point(7228, 0);
			this.borderLabel277.Size = new System.Drawing.Size(2, 20);
			this.borderLabel277.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel277);
			this.borderLabel278 = new System.Windows.Forms.Label();
			this.borderLabel278.Name = "borderLabel278";
			this.borderLabel278.AutoSize = false;
			this.borderLabel278.Text = "";
			this.borderLabel278.Location = new System.Drawing.Point(7331, 0);
			this.borderLabel278.Size = new System.Drawing.Size(2, 20);
			this.borderLabel278.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel278);
			this.borderLabel279 = new System.Windows.Forms.Label();
			this.borderLabel279.Name = "borderLabel279";
			this.borderLabel279.AutoSize = false;
			this.borderLabel279.Text = "";
			this.borderLabel279.Location = new System.Drawing.Point(7435, 0);
			this.borderLabel279.Size = new System.Drawing.Size(2, 20);
			this.borderLabel279.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel279);
			this.borderLabel280 = new System.Windows.Forms.Label();
			this.borderLabel280.Name = "borderLabel280";
			this.borderLabel280.AutoSize = false;
			this.borderLabel280.Text = "";
			this.borderLabel280.Location = new System.Drawing.Point(7498, 0);
			this.borderLabel280.Size = new System.Drawing.Size(2, 20);
			this.borderLabel280.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel280);
			this.borderLabel281 = new System.Windows.Forms.Label();
			this.borderLabel281.Name = "borderLabel281";
			this.borderLabel281.AutoSize = false;
			this.borderLabel281.Text = "";
			this.borderLabel281.Location = new System.Drawing.Point(7566, 0);
			this.borderLabel281.Size = new System.Drawing.Size(2, 20);
			this.borderLabel281.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel281);
			this.borderLabel282 = new System.Windows.Forms.Label();
			this.borderLabel282.Name = "borderLabel282";
			this.borderLabel282.AutoSize = false;
			this.borderLabel282.Text = "";
			this.borderLabel282.Location = new System.Drawing.Point(7629, 0);
			this.borderLabel282.Size = new System.Drawing.Size(2, 20);
			this.borderLabel282.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel282);
			this.borderLabel283 = new System.Windows.Forms.Label();
			this.borderLabel283.Name = "borderLabel283";
			this.borderLabel283.AutoSize = false;
			this.borderLabel283.Text = "";
			this.borderLabel283.Location = new System.Drawing.Point(7694, 0);
			this.borderLabel283.Size = new System.Drawing.Size(2, 20);
			this.borderLabel283.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel283);
			this.borderLabel284 = new System.Windows.Forms.Label();
			this.borderLabel284.Name = "borderLabel284";
			this.borderLabel284.AutoSize = false;
			this.borderLabel284.Text = "";
			this.borderLabel284.Location = new System.Drawing.Point(7774, 0);
			this.borderLabel284.Size = new System.Drawing.Size(2, 20);
			this.borderLabel284.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel284);
			this.borderLabel285 = new System.Windows.Forms.Label();
			this.borderLabel285.Name = "borderLabel285";
			this.borderLabel285.AutoSize = false;
			this.borderLabel285.Text = "";
			this.borderLabel285.Location = new System.Drawing.Point(7838, 0);
			this.borderLabel285.Size = new System.Drawing.Size(2, 20);
			this.borderLabel285.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel285);
			this.borderLabel286 = new System.Windows.Forms.Label();
			this.borderLabel286.Name = "borderLabel286";
			this.borderLabel286.AutoSize = false;
			this.borderLabel286.Text = "";
			this.borderLabel286.Location = new System.Drawing.Point(7901, 0);
			this.borderLabel286.Size = new System.Drawing.Size(2, 20);
			this.borderLabel286.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel286);
			this.borderLabel287 = new System.Windows.Forms.Label();
			this.borderLabel287.Name = "borderLabel287";
			this.borderLabel287.AutoSize = false;
			this.borderLabel287.Text = "";
			this.borderLabel287.Location = new System.Drawing.Point(7964, 0);
			this.borderLabel287.Size = new System.Drawing.Size(2, 20);
			this.borderLabel287.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel287);
			this.borderLabel288 = new System.Windows.Forms.Label();
			this.borderLabel288.Name = "borderLabel288";
			this.borderLabel288.AutoSize = false;
			this.borderLabel288.Text = "";
			this.borderLabel288.Location = new System.Drawing.Point(8045, 0);
			this.borderLabel288.Size = new System.Drawing.Size(2, 20);
			this.borderLabel288.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel288);
			this.borderLabel289 = new System.Windows.Forms.Label();
			this.borderLabel289.Name = "borderLabel289";
			this.borderLabel289.AutoSize = false;
			this.borderLabel289.Text = "";
			this.borderLabel289.Location = new System.Drawing.Point(8126, 0);
			this.borderLabel289.Size = new System.Drawing.Size(2, 20);
			this.borderLabel289.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel289);
			this.borderLabel290 = new System.Windows.Forms.Label();
			this.borderLabel290.Name = "borderLabel290";
			this.borderLabel290.AutoSize = false;
			this.borderLabel290.Text = "";
			this.borderLabel290.Location = new System.Drawing.Point(8206, 0);
			this.borderLabel290.Size = new System.Drawing.Size(2, 20);
			this.borderLabel290.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel290);
			this.borderLabel291 = new System.Windows.Forms.Label();
			this.borderLabel291.Name = "borderLabel291";
			this.borderLabel291.AutoSize = false;
			this.borderLabel291.Text = "";
			this.borderLabel291.Location = new System.Drawing.Point(8284, 0);
			this.borderLabel291.Size = new System.Drawing.Size(2, 20);
			this.borderLabel291.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel291);
			this.borderLabel292 = new System.Windows.Forms.Label();
			this.borderLabel292.Name = "borderLabel292";
			this.borderLabel292.AutoSize = false;
			this.borderLabel292.Text = "";
			this.borderLabel292.Location = new System.Drawing.Point(8365, 0);
			this.borderLabel292.Size = new System.Drawing.Size(2, 20);
			this.borderLabel292.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel292);
			this.borderLabel293 = new System.Windows.Forms.Label();
			this.borderLabel293.Name = "borderLabel293";
			this.borderLabel293.AutoSize = false;
			this.borderLabel293.Text = "";
			this.borderLabel293.Location = new System.Drawing.Point(8460, 0);
			this.borderLabel293.Size = new System.Drawing.Size(2, 20);
			this.borderLabel293.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel293);
			this.borderLabel294 = new System.Windows.Forms.Label();
			this.borderLabel294.Name = "borderLabel294";
			this.borderLabel294.AutoSize = false;
			this.borderLabel294.Text = "";
			this.borderLabel294.Location = new System.Drawing.Point(8540, 0);
			this.borderLabel294.Size = new System.Drawing.Size(2, 20);
			this.borderLabel294.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel294);
			this.borderLabel295 = new System.Windows.Forms.Label();
			this.borderLabel295.Name = "borderLabel295";
			this.borderLabel295.AutoSize = false;
			this.borderLabel295.Text = "";
			this.borderLabel295.Location = new System.Drawing.Point(8620, 0);
			this.borderLabel295.Size = new System.Drawing.Size(2, 20);
			this.borderLabel295.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel295);
			this.borderLabel296 = new System.Windows.Forms.Label();
			this.borderLabel296.Name = "borderLabel296";
			this.borderLabel296.AutoSize = false;
			this.borderLabel296.Text = "";
			this.borderLabel296.Location = new System.Drawing.Point(8682, 0);
			this.borderLabel296.Size = new System.Drawing.Size(2, 20);
			this.borderLabel296.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel296);
			this.borderLabel297 = new System.Windows.Forms.Label();
			this.borderLabel297.Name = "borderLabel297";
			this.borderLabel297.AutoSize = false;
			this.borderLabel297.Text = "";
			this.borderLabel297.Location = new System.Drawing.Point(8761, 0);
			this.borderLabel297.Size = new System.Drawing.Size(2, 20);
			this.borderLabel297.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel297);
			this.borderLabel298 = new System.Windows.Forms.Label();
			this.borderLabel298.Name = "borderLabel298";
			this.borderLabel298.AutoSize = false;
			this.borderLabel298.Text = "";
			this.borderLabel298.Location = new System.Drawing.Point(8849, 0);
			this.borderLabel298.Size = new System.Drawing.Size(2, 20);
			this.borderLabel298.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel298);
			this.borderLabel299 = new System.Windows.Forms.Label();
			this.borderLabel299.Name = "borderLabel299";
			this.borderLabel299.AutoSize = false;
			this.borderLabel299.Text = "";
			this.borderLabel299.Location = new System.Drawing.Point(8936, 0);
			this.borderLabel299.Size = new System.Drawing.Size(2, 20);
			this.borderLabel299.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel299);
			this.borderLabel300 = new System.Windows.Forms.Label();
			this.borderLabel300.Name = "borderLabel300";
			this.borderLabel300.AutoSize = false;
			this.borderLabel300.Text = "";
			this.borderLabel300.Location = new System.Drawing.Point(9024, 0);
			this.borderLabel300.Size = new System.Drawing.Size(2, 20);
			this.borderLabel300.BorderStyle = BorderStyle.Fixed3D;
			
			this.Controls.Add(borderLabel300);

			this.Controls.Add(this.EdittableKastra_KOP_Rok_Rok);
			this.Controls.Add(this.EdittableKastra_KOP_Miesiac_Miesiac);
			this.Controls.Add(this.EdittableKastra_KOP_KRST);
			this.Controls.Add(this.EdittableKastra_KOP_DSP);
			this.Controls.Add(this.EdittableKastra_KOP_SyRodzWNP);
			this.Controls.Add(this.EdittableKastra_KOP_NrInw);
			this.Controls.Add(this.EdittableKastra_KOP_Nazwa_NZ_asortymentu);
			this.Controls.Add(this.EdittableKastra_KOP_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableKastra_KOP_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittableKastra_KOP_SyMod_Konto_anal_);
			this.Controls.Add(this.EdittableKastra_KOP_LiczUmAm);
			this.Controls.Add(this.EdittableKastra_KOP_RachBilPod);
			this.Controls.Add(this.EdittableKastra_KOP_MetodaBil);
			this.Controls.Add(this.EdittableKastra_KOP_MetodaPod);
			this.Controls.Add(this.EdittableKastra_KOP_StopaUstBil_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_StopaUstPod_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_StopaBil);
			this.Controls.Add(this.EdittableKastra_KOP_StopaPod);
			this.Controls.Add(this.EdittableKastra_KOP_WspPodwBil);
			this.Controls.Add(this.EdittableKastra_KOP_WspPodwPod);
			this.Controls.Add(this.EdittableKastra_KOP_WspSkupNskup);
			this.Controls.Add(this.EdittableKastra_KOP_BlokadaBil_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_BlokadaPod_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_Sezon_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_OdpisBil);
			this.Controls.Add(this.EdittableKastra_KOP_OdpisPod);
			this.Controls.Add(this.EdittableKastra_KOP_WPBORR);
			this.Controls.Add(this.EdittableKastra_KOP_WPPrzychRR);
			this.Controls.Add(this.EdittableKastra_KOP_WPRozOgRR);
			this.Controls.Add(this.EdittableKastra_KOP_WPRozCzRR);
			this.Controls.Add(this.EdittableKastra_KOP_WPBrutto);
			this.Controls.Add(this.EdittableKastra_KOP_UmBORR);
			this.Controls.Add(this.EdittableKastra_KOP_UmPrzychRR);
			this.Controls.Add(this.EdittableKastra_KOP_UmRozOgRR);
			this.Controls.Add(this.EdittableKastra_KOP_UmRozCzRR);
			this.Controls.Add(this.EdittableKastra_KOP_UmBiezRR);
			this.Controls.Add(this.EdittableKastra_KOP_UmKorRR);
			this.Controls.Add(this.EdittableKastra_KOP_UmNarast);
			this.Controls.Add(this.EdittableKastra_KOP_WPBOMM);
			this.Controls.Add(this.EdittableKastra_KOP_WPPrzychMM);
			this.Controls.Add(this.EdittableKastra_KOP_WPRozOgMM);
			this.Controls.Add(this.EdittableKastra_KOP_WPRozCzMM);
			this.Controls.Add(this.EdittableKastra_KOP_UmBOMM);
			this.Controls.Add(this.EdittableKastra_KOP_UmPrzychMM);
			this.Controls.Add(this.EdittableKastra_KOP_UmRozOgMM);
			this.Controls.Add(this.EdittableKastra_KOP_UmRozCzMM);
			this.Controls.Add(this.EdittableKastra_KOP_UmBiezMM);
			this.Controls.Add(this.EdittableKastra_KOP_UmKorMM);
			this.Controls.Add(this.EdittableKastra_KOP_AmBilBORR);
			this.Controls.Add(this.EdittableKastra_KOP_AmBilBiezRR);
			this.Controls.Add(this.EdittableKastra_KOP_AmBilKorRR);
			this.Controls.Add(this.EdittableKastra_KOP_AmBilRozCzRR);
			this.Controls.Add(this.EdittableKastra_KOP_AmPodBORR);
			this.Controls.Add(this.EdittableKastra_KOP_AmPodBiezRR);
			this.Controls.Add(this.EdittableKastra_KOP_AmPodKorRR);
			this.Controls.Add(this.EdittableKastra_KOP_AmPodRozCzRR);
			this.Controls.Add(this.EdittableKastra_KOP_AmBilBOMM);
			this.Controls.Add(this.EdittableKastra_KOP_AmBilBiezMM);
			this.Controls.Add(this.EdittableKastra_KOP_AmBilKorMM);
			this.Controls.Add(this.EdittableKastra_KOP_AmBilRozCzMM);
			this.Controls.Add(this.EdittableKastra_KOP_AmPodBOMM);
			this.Controls.Add(this.EdittableKastra_KOP_AmPodBiezMM);
			this.Controls.Add(this.EdittableKastra_KOP_AmPodKorMM);
			this.Controls.Add(this.EdittableKastra_KOP_AmPodRozCzMM);
			this.Controls.Add(this.EdittableKastra_KOP_AmNKUPRR);
			this.Controls.Add(this.EdittableKastra_KOP_AmNKUPMM);
			this.Controls.Add(this.EdittableKastra_KOP_AmBilNarast);
			this.Controls.Add(this.EdittableKastra_KOP_AmPodNarast);
			this.Controls.Add(this.EdittableKastra_KOP_DotacNKUPNarast);
			this.Controls.Add(this.EdittableKastra_KOP_DotacNKUPRR);
			this.Controls.Add(this.EdittableKastra_KOP_DotacNKUPMM);
			this.Controls.Add(this.EdittableKastra_KOP_DotacNRozCzRR);
			this.Controls.Add(this.EdittableKastra_KOP_DotacNRozCzMM);
			this.Controls.Add(this.EdittableKastra_KOP_UlgaInwNarast);
			this.Controls.Add(this.EdittableKastra_KOP_UlgaInwRR);
			this.Controls.Add(this.EdittableKastra_KOP_UlgaInwMM);
			this.Controls.Add(this.EdittableKastra_KOP_UlgaInwRozCzRR);
			this.Controls.Add(this.EdittableKastra_KOP_UlgaInwRozCzMM);
			this.Controls.Add(this.EdittableKastra_KOP_SyRoMaj);
			this.Controls.Add(this.EdittableKastra_KOP_SyGrRoMaj);
			this.Controls.Add(this.EdittableKastra_KOP_SyGoWy);
			this.Controls.Add(this.EdittableKastra_KOP_SyRodzDz);
			this.Controls.Add(this.EdittableKastra_KOP_SumaIloCzSkl);
			this.Controls.Add(this.EdittableKastra_KOP_SyGrWNP);
			this.Controls.Add(this.EdittableKastra_KOP_SyDost_Konto_anal_);
			this.Controls.Add(this.EdittableKastra_KOP_SyDotacji);
			this.Controls.Add(this.EdittableKastra_KOP_WskRozchCa_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_WskPrzerzutu_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_WskLaczenia_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_WskPodzialu_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_WspPrzeceny_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_WskZmianKRST_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_WskModerniz_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_WskDokOper_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_WskWNP_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_WskModOpis_Tak_Nie_P);
			this.Controls.Add(this.EdittableKastra_KOP_DzZakup);
			this.Controls.Add(this.EdittableKastra_KOP_DzPrzych);
			this.Controls.Add(this.EdittableKastra_KOP_DzRozch);
			this.Controls.Add(this.EdittableKastra_KOP_DzEkspl);

			this.Size = new System.Drawing.Size(9132, 20); 
			
			this.Enter += new EventHandler(Browse_Kastra_KOPTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
