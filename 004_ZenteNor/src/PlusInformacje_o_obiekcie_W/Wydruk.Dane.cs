using System;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    /// <summary>
    /// What Wydruk's pieces use and none of them declares: DataInitialize, which RowLoadData calls
    /// to take the object's row, and the update events heo..het that Wydruk.logic.cs attaches to
    /// and detaches from (declared as they stand).
    /// </summary>
    public partial class Wydruk
    {
        public event EventHandler heo;
        public event EventHandler hep;
        public event EventHandler heq;
        public event EventHandler her;
        public event EventHandler hes;
        public event EventHandler het;

        /// <summary>
        /// Reads row RowNumber of the selected objects into tableAMNKaSTra; false past the last
        /// row. The update handlers stay attached, so each changed column loads its linked rows
        /// (names, description, transfers, options) and recomputes the record filters and the
        /// page-break key as it is read.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (DataSourcetableAMNKaSTra == null || !DataSourcetableAMNKaSTra.HasRow(RowNumber))
                return false;
            System.Data.DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
            tableAMNKaSTra.ReadIdentity(row);
            tableAMNKaSTra.ReadRok(row);
            tableAMNKaSTra.ReadMiesiac(row);
            tableAMNKaSTra.ReadSyZak(row);
            tableAMNKaSTra.ReadSyStan(row);
            tableAMNKaSTra.ReadSyMod(row);
            tableAMNKaSTra.ReadKRST(row);
            tableAMNKaSTra.ReadDSP(row);
            tableAMNKaSTra.ReadSyRodzWNP(row);
            tableAMNKaSTra.ReadNrInw(row);
            tableAMNKaSTra.ReadSyGrRoMaj(row);
            tableAMNKaSTra.ReadSyRoMaj(row);
            tableAMNKaSTra.ReadSyGoWy(row);
            tableAMNKaSTra.ReadSyRodzDz(row);
            tableAMNKaSTra.ReadSyTyp(row);
            tableAMNKaSTra.ReadDzEkspl(row);
            tableAMNKaSTra.ReadWskWNP(row);
            tableAMNKaSTra.ReadSyGrWNP(row);
            tableAMNKaSTra.ReadNazwa(row);
            tableAMNKaSTra.ReadStopaUstBil(row);
            tableAMNKaSTra.ReadStopaUstPod(row);
            tableAMNKaSTra.ReadStopaBil(row);
            tableAMNKaSTra.ReadStopaPod(row);
            tableAMNKaSTra.ReadOdpisBil(row);
            tableAMNKaSTra.ReadOdpisPod(row);
            tableAMNKaSTra.ReadWspPodwBil(row);
            tableAMNKaSTra.ReadWspPodwPod(row);
            tableAMNKaSTra.ReadWspSkupNskup(row);
            tableAMNKaSTra.ReadLiczUmAm(row);
            tableAMNKaSTra.ReadRachBilPod(row);
            tableAMNKaSTra.ReadMetodaBil(row);
            tableAMNKaSTra.ReadMetodaPod(row);
            tableAMNKaSTra.ReadBlokadaBil(row);
            tableAMNKaSTra.ReadBlokadaPod(row);
            tableAMNKaSTra.ReadSezon(row);
            tableAMNKaSTra.ReadUlgaInwNarast(row);
            tableAMNKaSTra.ReadDotacNKUPNarast(row);
            tableAMNKaSTra.ReadWPBrutto(row);
            tableAMNKaSTra.ReadUmNarast(row);
            tableAMNKaSTra.ReadWskRozchCa(row);
            tableAMNKaSTra.ReadNrFabr(row);
            tableAMNKaSTra.ReadRokProd(row);
            tableAMNKaSTra.ReadMiesProd(row);
            tableAMNKaSTra.ReadIloCzSkl(row);
            tableAMNKaSTra.ReadSyDost(row);
            tableAMNKaSTra.ReadIloKontMPK(row);
            tableAMNKaSTra.ReadDzZakup(row);
            tableAMNKaSTra.ReadDzPrzych(row);
            tableAMNKaSTra.ReadDzRozch(row);
            tableAMNKaSTra.ReadWPBORR(row);
            tableAMNKaSTra.ReadWPPrzychRR(row);
            tableAMNKaSTra.ReadWPRozOgRR(row);
            tableAMNKaSTra.ReadWPRozCzRR(row);
            tableAMNKaSTra.ReadUlgaInwRR(row);
            tableAMNKaSTra.ReadDotacNKUPRR(row);
            tableAMNKaSTra.ReadWPBOMM(row);
            tableAMNKaSTra.ReadWPPrzychMM(row);
            tableAMNKaSTra.ReadWPRozOgMM(row);
            tableAMNKaSTra.ReadWPRozCzMM(row);
            tableAMNKaSTra.ReadUlgaInwMM(row);
            tableAMNKaSTra.ReadDotacNKUPMM(row);
            tableAMNKaSTra.ReadUmBORR(row);
            tableAMNKaSTra.ReadUmPrzychRR(row);
            tableAMNKaSTra.ReadUmRozOgRR(row);
            tableAMNKaSTra.ReadUmRozCzRR(row);
            tableAMNKaSTra.ReadUmBOMM(row);
            tableAMNKaSTra.ReadUmPrzychMM(row);
            tableAMNKaSTra.ReadUmRozOgMM(row);
            tableAMNKaSTra.ReadUmRozCzMM(row);
            tableAMNKaSTra.ReadAmBilBORR(row);
            tableAMNKaSTra.ReadAmBilBOMM(row);
            tableAMNKaSTra.ReadAmPodBORR(row);
            tableAMNKaSTra.ReadAmPodBOMM(row);
            tableAMNKaSTra.ReadUmBiezRR(row);
            tableAMNKaSTra.ReadUmBiezMM(row);
            tableAMNKaSTra.ReadAmBilBiezRR(row);
            tableAMNKaSTra.ReadAmBilBiezMM(row);
            tableAMNKaSTra.ReadAmPodBiezRR(row);
            tableAMNKaSTra.ReadAmPodBiezMM(row);
            tableAMNKaSTra.ReadAmNKUPRR(row);
            tableAMNKaSTra.ReadAmNKUPMM(row);
            tableAMNKaSTra.ReadUmKorRR(row);
            tableAMNKaSTra.ReadUmKorMM(row);
            tableAMNKaSTra.ReadAmBilKorRR(row);
            tableAMNKaSTra.ReadAmBilKorMM(row);
            tableAMNKaSTra.ReadAmPodKorRR(row);
            tableAMNKaSTra.ReadAmPodKorMM(row);
            return true;
        }
    }
}
