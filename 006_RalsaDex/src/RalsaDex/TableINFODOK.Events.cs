using System;
using KMPRuntime.Database;

namespace RalsaDex
{
    public partial class TableINFODOK : ISqlTable
    {
        #region Publiczny interfejs zdarzeń

        /** TYLKO DLA TABELI MIESIĘCY I SEZONU */
        public event EventHandler eventUpdate_MiesSezon;

        /** TYLKO DLA TABELI ODPISU OD BILANSU */

        public event EventHandler eventUpdate_OdpisBil;

        /** TYLKO DLA TABELI ODPISU OD PODATKU */
        public event EventHandler eventUpdate_OdpisPod;

        /** TYLKO DLA TABELI AMBILKOR */

        public event EventHandler eventUpdate_AmBilKor;

        /** TYLKO DLA TABELI AMPODKOR */
        public event EventHandler eventUpdate_AmPodKor;


        /** TYLKO DLA TABELI WPBRUTTO */
        public event EventHandler eventUpdate_WPBrutto;


        /** TYLKO DLA TABELI UMNARAST */
        public event EventHandler eventUpdate_UmNarast;


        /** TYLKO DLA TABELI AMBILNARAST */
        public event EventHandler eventUpdate_AmBilNarast;


        /** TYLKO DLA TABELI AMPODNARAST */
        public event EventHandler eventUpdate_AmPodNarast;


        /** TYLKO DLA TABELI AMNKUP */

        public event EventHandler eventUpdate_AmNkup;



        /** TYLKO DLA TABELI DOTACJA_NKUP */
        public event EventHandler eventUpdate_Dotacja_NKUP;


        /** TYLKO DLA TABELI ULGAINW */
        public event EventHandler eventUpdate_UlgaInw;


        /** TYLKO DLA TABELI WARULEPSZ */

        public event EventHandler eventUpdate_WarUlepsz;

        //ODPIS OD BILANSU//

        /** TYLKO DLA TABELI WPBORR1 */
        public event EventHandler eventUpdate_WPBORR1;

        /** TYLKO DLA TABELI WPBORR2 */
        public event EventHandler eventUpdate_WPBORR2;

        /** TYLKO DLA TABELI WPBRUTTO1 */
        public event EventHandler eventUpdate_WPBrutto1;

        /** TYLKO DLA TABELI WPBRUTTO2 */
        public event EventHandler eventUpdate_WpBrutto2;

        /** TYLKO DLA TABELI UMBORR1 */
        public event EventHandler eventUpdate_UmBORR1;


        /** TYLKO DLA TABELI UMBORR2 */
        public event EventHandler eventUpdate_UmBORR2;


        /** TYLKO DLA TABELI UMBIEZRR1 */
        public event EventHandler eventUpdate_UmBiezRR1;



        /** TYLKO DLA TABELI UMBIEZRR2 */
        public event EventHandler eventUpdate_UmBiezRR2;



        /** TYLKO DLA TABELI UMKORRR1 */
        public event EventHandler eventUpdate_UmKorRR1;


        /** TYLKO DLA TABELI UMKORRR2 */
        public event EventHandler eventUpdate_UmKorRR2;

        /** TYLKO DLA TABELI UMNARAST1 */
        public event EventHandler eventUpdate_UmNarast1;


        /** TYLKO DLA TABELI UMNARAST2 */

        public event EventHandler eventUpdate_UmNarast2;



        /** TYLKO DLA TABELI WPBOMM1 */
        public event EventHandler eventUpdate_WPBOMM1;


        /** TYLKO DLA TABELI WPBOMM2 */

        public event EventHandler eventUpdate_WPBOMM2;


        /** TYLKO DLA TABELI UMBOMM1 */
        public event EventHandler eventUpdate_UmBOMM1;



        /** TYLKO DLA TABELI UMBOMM2 */

        public event EventHandler eventUpdate_UmBOMM2;



        /** TYLKO DLA TABELI UMBIEZMM1 */
        public event EventHandler eventUpdate_UmBiezMM1;


        /** TYLKO DLA TABELI UMBIEZMM2 */
        public event EventHandler eventUpdate_UmBiezMM2;


        /** TYLKO DLA TABELI UMKORMM1 */
        public event EventHandler eventUpdate_UmKorMM1;


        /** TYLKO DLA TABELI UMKORMM2 */
        public event EventHandler eventUpdate_UmKorMM2;


        //PODATEK DOCHODONORG
        /** TYLKO DLA TABELI AMBILBORR1 */
        public event EventHandler eventUpdate_AmBilBORR1;


        /** TYLKO DLA TABELI AMBILBORR2 */
        public event EventHandler eventUpdate_AmBilBORR2;


        /** TYLKO DLA TABELI AMBILBIEZRR1 */
        public event EventHandler eventUpdate_AmBilBiezRR1;


        /** TYLKO DLA TABELI AMBILBIEZRR2 */
        public event EventHandler eventUpdate_AmBilBiezRR2;


        /** TYLKO DLA TABELI AMBILKORRR1 */
        public event EventHandler eventUpdate_AmBilKorRR1;


        /** TYLKO DLA TABELI AMBILKORRR2 */
        public event EventHandler eventUpdate_AmBilKorRR2;

        /** TYLKO DLA TABELI AMPODBORR1 */
        public event EventHandler eventUpdate_AmPodBORR1;


        /** TYLKO DLA TABELI AMPODBORR2 */
        public event EventHandler eventUpdate_AmPodBORR2;


        /** TYLKO DLA TABELI AMPODBIEZRR1 */
        public event EventHandler eventUpdate_AmPodBiezRR1;


        /** TYLKO DLA TABELI AMPODBIEZRR2 */

        public event EventHandler eventUpdate_AmPodBiezRR2;


        /** TYLKO DLA TABELI AMPODKORRR1 */

        public event EventHandler eventUpdate_AmPodKorRR1;


        /** TYLKO DLA TABELI AMPODKORRR2 */
        public event EventHandler eventUpdate_AmPodKorRR2;


        /** TYLKO DLA TABELI AMBILBOMM1 */
        public event EventHandler eventUpdate_AmBilBOMM1;


        /** TYLKO DLA TABELI AMBILBOMM2 */
        public event EventHandler eventUpdate_AmBilBOMM2;


        /** TYLKO DLA TABELI AMBILBIEZMM1 */
        public event EventHandler eventUpdate_AmBilBiezMM1;


        /** TYLKO DLA TABELI AMBILBIEZMM2 */
        public event EventHandler eventUpdate_AmBilBiezMM2;


        /** TYLKO DLA TABELI AMBILKORMM1 */
        public event EventHandler eventUpdate_AmBilKorMM1;


        /** TYLKO DLA TABELI AMBILKORMM2 */
        public event EventHandler eventUpdate_AmBilKorMM2;


        /** TYLKO DLA TABELI AMPODBOMM1 */
        public event EventHandler eventUpdate_AmPodBOMM1;


        /** TYLKO DLA TABELI AMPODBOMM2 */
        public event EventHandler eventUpdate_AmPodBOMM2;


        /** TYLKO DLA TABELI AMPODBIEZMM1 */
        public event EventHandler eventUpdate_AmPodBiezMM1;


        /** TYLKO DLA TABELI AMPODBIEZMM2 */
        public event EventHandler eventUpdate_AmPodBiezMM2;


        /** TYLKO DLA TABELI AMPODKORMM1 */
        public event EventHandler eventUpdate_AmPodKorMM1;


        /** TYLKO DLA TABELI AMPODKORMM2 */
        public event EventHandler eventUpdate_AmPodKorMM2;

        //PODATEK OD NKUP

        /** TYLKO DLA TABELI AMNKUPRR1 */
        public event EventHandler eventUpdate_AmNKUPRR1;

        /** TYLKO DLA TABELI AMNKUPRR2 */
        public event EventHandler eventUpdate_AmNKUPRR2;

        /** TYLKO DLA TABELI AMNKUPMM1 */
        public event EventHandler eventUpdate_AmNKUPMM1;

        /** TYLKO DLA TABELI AMNKUPMM2 */
        public event EventHandler eventUpdate_AmNKUPMM2;

        /** TYLKO DLA TABELI DOTACJANKUPNAR1 */
        public event EventHandler eventUpdate_DotacjaNKUPNar1;


        /** TYLKO DLA TABELI DOTACJANKUPNAR2 */
        public event EventHandler eventUpdate_DotacjaNKUPNar2;

        /** TYLKO DLA TABELI DOTACJANKUPRR1 */
        public event EventHandler eventUpdate_DotacjaNKUPRR1;


        /** TYLKO DLA TABELI DOTACJANKUPRR2 */
        public event EventHandler eventUpdate_DotacjaNKUPRR2;

        /** TYLKO DLA TABELI DOTACJANKUPMM1 */
        public event EventHandler eventUpdate_DotacjaNKUPMM1;

        /** TYLKO DLA TABELI DOTACJANKUPMM2 */
        public event EventHandler eventUpdate_DotacjaNKUPMM2;

        // PODATEK OD UlgaInw

        /** TYLKO DLA TABELI ULGAINWNAR1 */
        public event EventHandler eventUpdate_UlgaInwNar1;

        /** TYLKO DLA TABELI ULGAINWNAR2 */
        public event EventHandler eventUpdate_UlgaInwNar2;

        /** TYLKO DLA TABELI ULGAINWRR1 */
        public event EventHandler eventUpdate_UlgaInwRR1;

        /** TYLKO DLA TABELI ULGAINWRR2 */
        public event EventHandler eventUpdate_UlgaInwRR2;

        /** TYLKO DLA TABELI ULGAINWMM1 */
        public event EventHandler eventUpdate_UlgaInwMM1;

        /** TYLKO DLA TABELI ULGAINWMM2 */
        public event EventHandler eventUpdate_UlgaInwMM2;

        // PODATEK OD WarUlepsz

        /** TYLKO DLA TABELI WARULEPSZ1 */
        public event EventHandler eventUpdate_WarUlepsz1;

        /** TYLKO DLA TABELI WARULEPSZ2 */
        public event EventHandler eventUpdate_WarUlepsz2;

        // WARTOSCI SYNETETYCZNE
        /** TYLKO DLA TABELI SyRoMaj */
        public event EventHandler eventUpdate_SyRoMaj;

        /** TYLKO DLA TABELI SyGrRoMaj */
        public event EventHandler eventUpdate_SyGrRoMaj;




        #endregion
    }
}
