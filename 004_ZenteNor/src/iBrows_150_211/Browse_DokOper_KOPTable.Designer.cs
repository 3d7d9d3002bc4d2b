using System.Windows.Forms;

namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_DokOper_KOPTable : UserControl
    {
        private void RegisterSearchableControls()
        {
            if (parentTask == null)
            {
                return;
            }

            parentTask.executionControl.ClearSearchableValues();
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.Rok.Rok_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.Mies.Miesiac_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyDok.SY_dokumentu_Z; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.GrDok; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyOper; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.NrDumentu.NR_dokumentu_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.GrpNum; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.RokS.Rok_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.DzSyst_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.DzWyst_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.DzReal_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.DzEksl_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.DzZakup_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.KRST_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.DSP; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.NrInw; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.Nazwa.NZ_asortymentu; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyZak.SY_zakladu_Z_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyStan.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyMod.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.LiczUmAm; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.RachBilPod; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.MetodaBil; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.MetodaPod; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.StopaUstBil.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.StopaUstPod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.StopaBil_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.StopaPod_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WspPodwBil_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WspPodwPod_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WspSkupNkup_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.BlokadaBil.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.BlokadaPod.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.Sezon.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.MiesSezon; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.OdpisBil_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.OdpisPod_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WPBrutto_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.UmPrzych_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.UmRozch_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.UmBiez_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.UmKor_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.UmNarast_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.AmBilBiez_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.AmBilKor_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.AmPodBiez_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.AmPodKor_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.AmNKUP_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.DotacjaNKUP_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.UlgaInw_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WarUlepsz_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyRoMaj; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyGrRoMaj; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyGoWy; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyDotac; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyRodzDz; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyRodzWNP; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyGrWNP; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyTyp; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.SyDostaw.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WskPrzychCa.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WskPrzychCz.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WskRozchCa.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WskRozchCz.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WskPrzerzutu.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WskLaczenia.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WskPodzialu.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WskZmianKRST.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WskUzywania.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WskUlepszania.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WskWNP.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.WskModOdpisu.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.RokProd.Rok_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.MiesProd.Miesiac_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.NrFabr; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.Tresc1; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.Tresc2; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.LpDz.Nr_kolejny_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.PartKRST_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.PartDSP; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.PartNrInw; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.PartSyZak.SY_zakladu_Z_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.PartSyStan.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.PartSyMod.Konto_anal__String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.IloCzSklad_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.PrzeTran.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.Koment.Tresc; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.P1Ok_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.P2Ok_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.RokDot.Rok_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.McDot.Miesiac_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.AmPodRozch_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.AmPodNarast_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.Puste96_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.Puste97_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.Puste98.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.Puste99.Tak_Nie_P_String; }));
            parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => { return tableDokOper_KOP.Puste100; }));
        }
    }
}
