/*
 * Adds 2-pixel sunken divider labels and the editable field controls to the row, then sizes it to
 * 8320 by 20 and hooks its Enter handler.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_DokOper_KOPTableRow : UserControl
    {
       
        private void InitializeComponentPart5()
        {
            borderLabel286.Text = "";
            borderLabel286.Location = new Point(6949, 0);
            borderLabel286.Size = new Size(2, 20);
            borderLabel286.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel286);

            borderLabel287 = new Label();
            borderLabel287.Name = "borderLabel287";
            borderLabel287.AutoSize = false;
            borderLabel287.Text = "";
            borderLabel287.Location = new Point(7016, 0);
            borderLabel287.Size = new Size(2, 20);
            borderLabel287.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel287); 

            borderLabel288 = new Label();
            borderLabel288.Name = "borderLabel288";
            borderLabel288.AutoSize = false;
            borderLabel288.Text = "";
            borderLabel288.Location = new Point(7081, 0);
            borderLabel288.Size = new Size(2, 20);
            borderLabel288.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel288);

            borderLabel289 = new Label();
            borderLabel289.Name = "borderLabel289";
            borderLabel289.AutoSize = false;
            borderLabel289.Text = "";
            borderLabel289.Location = new Point(7139, 0);
            borderLabel289.Size = new Size(2, 20);
            borderLabel289.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel289);

            borderLabel290 = new Label();
            borderLabel290.Name = "borderLabel290";
            borderLabel290.AutoSize = false;
            borderLabel290.Text = "";
            borderLabel290.Location = new Point(7364, 0);
            borderLabel290.Size = new Size(2, 20);
            borderLabel290.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel290);

            borderLabel291 = new Label();
            borderLabel291.Name = "borderLabel291";
            borderLabel291.AutoSize = false;
            borderLabel291.Text = "";
            borderLabel291.Location = new Point(7406, 0);
            borderLabel291.Size = new Size(2, 20);
            borderLabel291.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel291);

            borderLabel292 = new Label();
            borderLabel292.Name = "borderLabel292";
            borderLabel292.AutoSize = false;
            borderLabel292.Text = "";
            borderLabel292.Location = new Point(7449, 0);
            borderLabel292.Size = new Size(2, 20);
            borderLabel292.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel292);

            borderLabel293 = new Label();
            borderLabel293.Name = "borderLabel293";
            borderLabel293.AutoSize = false;
            borderLabel293.Text = "";
            borderLabel293.Location = new Point(7501, 0);
            borderLabel293.Size = new Size(2, 20);
            borderLabel293.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel293);

            borderLabel294 = new Label();
            borderLabel294.Name = "borderLabel294";
            borderLabel294.AutoSize = false;
            borderLabel294.Text = "";
            borderLabel294.Location = new Point(7551, 0);
            borderLabel294.Size = new Size(2, 20);
            borderLabel294.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel294);

            borderLabel295 = new Label();
            borderLabel295.Name = "borderLabel295";
            borderLabel295.AutoSize = false;
            borderLabel295.Text = "";
            borderLabel295.Location = new Point(7655, 0);
            borderLabel295.Size = new Size(2, 20);
            borderLabel295.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel295);

            borderLabel296 = new Label();
            borderLabel296.Name = "borderLabel296";
            borderLabel296.AutoSize = false;
            borderLabel296.Text = "";
            borderLabel296.Location = new Point(7759, 0);
            borderLabel296.Size = new Size(2, 20);
            borderLabel296.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel296);

            borderLabel297 = new Label();
            borderLabel297.Name = "borderLabel297";
            borderLabel297.AutoSize = false;
            borderLabel297.Text = "";
            borderLabel297.Location = new Point(7862, 0);
            borderLabel297.Size = new Size(2, 20);
            borderLabel297.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel297);

            borderLabel298 = new Label();
            borderLabel298.Name = "borderLabel298";
            borderLabel298.AutoSize = false;
            borderLabel298.Text = "";
            borderLabel298.Location = new Point(7966, 0);
            borderLabel298.Size = new Size(2, 20);
            borderLabel298.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel298);

            borderLabel299 = new Label();
            borderLabel299.Name = "borderLabel299";
            borderLabel299.AutoSize = false;
            borderLabel299.Text = "";
            borderLabel299.Location = new Point(8020, 0);
            borderLabel299.Size = new Size(2, 20);
            borderLabel299.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel299);

            borderLabel300 = new Label();
            borderLabel300.Name = "borderLabel300";
            borderLabel300.AutoSize = false;
            borderLabel300.Text = "";
            borderLabel300.Location = new Point(8074, 0);
            borderLabel300.Size = new Size(2, 20);
            borderLabel300.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel300);

            this.Controls.Add(EdittableDokOper_KOP_Rok_Rok);
            this.Controls.Add(EdittableDokOper_KOP_Mies_Miesiac);
            this.Controls.Add(EdittableDokOper_KOP_SyDok_SY_dokumentu_Z);
            this.Controls.Add(EdittableDokOper_KOP_GrDok);
            this.Controls.Add(EdittableDokOper_KOP_SyOper);
            this.Controls.Add(EdittableDokOper_KOP_NrDumentu_NR_dokumentu);
            this.Controls.Add(EdittableDokOper_KOP_GrpNum);
            this.Controls.Add(EdittableDokOper_KOP_RokS_Rok);
            this.Controls.Add(EdittableDokOper_KOP_DzSyst);
            this.Controls.Add(EdittableDokOper_KOP_DzWyst);
            this.Controls.Add(EdittableDokOper_KOP_DzReal);
            this.Controls.Add(EdittableDokOper_KOP_DzEksl);
            this.Controls.Add(EdittableDokOper_KOP_DzZakup);
            this.Controls.Add(EdittableDokOper_KOP_KRST);
            this.Controls.Add(EdittableDokOper_KOP_DSP);
            this.Controls.Add(EdittableDokOper_KOP_NrInw);
            this.Controls.Add(EdittableDokOper_KOP_Nazwa_NZ_asortymentu);
            this.Controls.Add(EdittableDokOper_KOP_SyZak_SY_zakladu_Z);
            this.Controls.Add(EdittableDokOper_KOP_SyStan_Konto_anal_);
            this.Controls.Add(EdittableDokOper_KOP_SyMod_Konto_anal_);
            this.Controls.Add(EdittableDokOper_KOP_LiczUmAm);
            this.Controls.Add(EdittableDokOper_KOP_RachBilPod);
            this.Controls.Add(EdittableDokOper_KOP_MetodaBil);
            this.Controls.Add(EdittableDokOper_KOP_MetodaPod);
            this.Controls.Add(EdittableDokOper_KOP_StopaUstBil_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_StopaUstPod_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_StopaBil);
            this.Controls.Add(EdittableDokOper_KOP_StopaPod);
            this.Controls.Add(EdittableDokOper_KOP_WspPodwBil);
            this.Controls.Add(EdittableDokOper_KOP_WspPodwPod);
            this.Controls.Add(EdittableDokOper_KOP_WspSkupNkup);
            this.Controls.Add(EdittableDokOper_KOP_OdpisBmcBil_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_OdpisBpcPod_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_BlokadaBil_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_BlokadaPod_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_Sezon_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_MiesSezon);
            this.Controls.Add(EdittableDokOper_KOP_OdpisBil);
            this.Controls.Add(EdittableDokOper_KOP_OdpisPod);
            this.Controls.Add(EdittableDokOper_KOP_WPBrutto);
            this.Controls.Add(EdittableDokOper_KOP_UmPrzych);
            this.Controls.Add(EdittableDokOper_KOP_UmRozch);
            this.Controls.Add(EdittableDokOper_KOP_UmBiez);
            this.Controls.Add(EdittableDokOper_KOP_UmKor);
            this.Controls.Add(EdittableDokOper_KOP_UmNarast);
            this.Controls.Add(EdittableDokOper_KOP_AmBilBiez);
            this.Controls.Add(EdittableDokOper_KOP_AmBilKor);
            this.Controls.Add(EdittableDokOper_KOP_AmPodBiez);
            this.Controls.Add(EdittableDokOper_KOP_AmPodKor);
            this.Controls.Add(EdittableDokOper_KOP_AmNKUP);
            this.Controls.Add(EdittableDokOper_KOP_DotacjaNKUP);
            this.Controls.Add(EdittableDokOper_KOP_UlgaInw);
            this.Controls.Add(EdittableDokOper_KOP_WarUlepsz);
            this.Controls.Add(EdittableDokOper_KOP_SyRoMaj);
            this.Controls.Add(EdittableDokOper_KOP_SyGrRoMaj);
            this.Controls.Add(EdittableDokOper_KOP_SyGoWy);
            this.Controls.Add(EdittableDokOper_KOP_SyDotac);
            this.Controls.Add(EdittableDokOper_KOP_SyRodzDz);
            this.Controls.Add(EdittableDokOper_KOP_SyRodzWNP);
            this.Controls.Add(EdittableDokOper_KOP_SyGrWNP);
            this.Controls.Add(EdittableDokOper_KOP_SyTyp);
            this.Controls.Add(EdittableDokOper_KOP_SyDostaw_Konto_anal_);
            this.Controls.Add(EdittableDokOper_KOP_WskPrzychCa_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_WskPrzychCz_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_WskRozchCa_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_WskRozchCz_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_WskPrzerzutu_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_WskLaczenia_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_WskPodzialu_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_WskZmianKRST_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_WskUzywania_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_WskUlepszania_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_WskWNP_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_WskModOdpisu_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_RokProd_Rok);
            this.Controls.Add(EdittableDokOper_KOP_MiesProd_Miesiac);
            this.Controls.Add(EdittableDokOper_KOP_NrFabr);
            this.Controls.Add(EdittableDokOper_KOP_Tresc1);
            this.Controls.Add(EdittableDokOper_KOP_Tresc2);
            this.Controls.Add(EdittableDokOper_KOP_LpDz_Nr_kolejny);
            this.Controls.Add(EdittableDokOper_KOP_PartKRST);
            this.Controls.Add(EdittableDokOper_KOP_PartDSP);
            this.Controls.Add(EdittableDokOper_KOP_PartNrInw);
            this.Controls.Add(EdittableDokOper_KOP_PartSyZak_SY_zakladu_Z);
            this.Controls.Add(EdittableDokOper_KOP_PartSyStan_Konto_anal_);
            this.Controls.Add(EdittableDokOper_KOP_PartSyMod_Konto_anal_);
            this.Controls.Add(EdittableDokOper_KOP_IloCzSklad);
            this.Controls.Add(EdittableDokOper_KOP_PrzeTran_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_Koment_Tresc);
            this.Controls.Add(EdittableDokOper_KOP_P1Ok);
            this.Controls.Add(EdittableDokOper_KOP_P2Ok);
            this.Controls.Add(EdittableDokOper_KOP_RokDot_Rok);
            this.Controls.Add(EdittableDokOper_KOP_McDot_Miesiac);
            this.Controls.Add(EdittableDokOper_KOP_AmPodRozch);
            this.Controls.Add(EdittableDokOper_KOP_AmPodNarast);
            this.Controls.Add(EdittableDokOper_KOP_Puste96);
            this.Controls.Add(EdittableDokOper_KOP_Puste97);
            this.Controls.Add(EdittableDokOper_KOP_Puste98_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_Puste99_Tak_Nie_P);
            this.Controls.Add(EdittableDokOper_KOP_Puste100);

            this.Size = new Size(8320,20);
            this.Enter += Browse_DokOper_KOPTableRow_Enter;

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
