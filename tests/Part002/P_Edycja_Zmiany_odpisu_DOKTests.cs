using KMPRuntime.Flow;
using Xunit;
using ZenteNor.AllPrograms;

namespace ZenteNor.Tests.Part002
{
    /// <summary>
    /// P_Edycja_Zmiany_odpisu_DOK run as P_Start_Specjalne_DOK's Koniec runs it: it takes the
    /// document's key, reads the settings of its TaskInitialize (printing of documents, PnB) as
    /// those procedures give them, and with nothing confirmed hands the key back as it came. Its task
    /// IleCzynny counts the active months of the document's season.
    /// </summary>
    public class P_Edycja_Zmiany_odpisu_DOKTests
    {
        public P_Edycja_Zmiany_odpisu_DOKTests()
        {
            ClassRepository.Repository.Register(typeof(ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusCzy_Wydruk_Dokum_AktywPROC.PlusCzy_Wydruk_Dokum_AktywPROC));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_parametr_PnB_proc.PlusDaj_parametr_PnB_proc));
            ClassRepository.Repository.Register(typeof(ZenteNor.Daj_parametry_Wpisz_domyslne.Daj_parametry_Wpisz_domyslne));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusDaj_Rok_ZENREREX.PlusDaj_Rok_ZENREREX));
            ClassRepository.Repository.Register(typeof(ZenteNor.PlusiDaj_wersje_programu_proc.PlusiDaj_wersje_programu_proc));
        }

        [Fact]
        public void TheKeyGoesBackWithTheSettingsRead()
        {
            IPlusCzy_Wydruk_Dokum_AktywPROC printing = ClassRepository.Repository.Provide<IPlusCzy_Wydruk_Dokum_AktywPROC>(null);
            printing.Run(false);
            IPlusDaj_parametr_PnB_proc pnb = ClassRepository.Repository.Provide<IPlusDaj_parametr_PnB_proc>(null);
            pnb.Run(false);

            var document = (ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK)ClassRepository.Repository.Provide<IP_Edycja_Zmiany_odpisu_DOK>(null);
            document.Run(2031, "ZO", 17, "ZMO", false, true, 2031, 5, 2031, 4, false, "N");

            Assert.Equal(17, document.PAR_Nr.NR_dokumentu);
            Assert.Equal("ZO", document.PAR_GrNum.Trim());
            Assert.Equal(5, document.PAR_M_c_Wpr.Miesiac);
            Assert.True(document.PAR_Calkowity);
            Assert.Equal(printing.RET_Aktywne, document.v_Aktywny_wydruk);
            Assert.Equal(pnb.RET_PnB, document.v_PnB);
        }

        [Fact]
        public void IleCzynnyCountsTheSeasonsActiveMonths()
        {
            var document = new ZenteNor.P_Edycja_Zmiany_odpisu_DOK.P_Edycja_Zmiany_odpisu_DOK(null);
            document.tableINFODOKLink116.Sezon.Tak_Nie_P = true;
            document.tableINFODOKLink116.MiesSezon = "CCNNNNCCCCCN";
            ZenteNor.P_Edycja_Zmiany_odpisu_DOK.IleCzynny.Provide(document).Run();
            Assert.Equal(7, document.v_IleCzynny);
            document.tableINFODOKLink116.Sezon.Tak_Nie_P = false;
            ZenteNor.P_Edycja_Zmiany_odpisu_DOK.IleCzynny.Provide(document).Run();
            Assert.Equal(12, document.v_IleCzynny);
        }
    }
}
