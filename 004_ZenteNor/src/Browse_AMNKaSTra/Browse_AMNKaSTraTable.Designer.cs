using System.Windows.Forms;

using KMPRuntime.UI;
using KMPRuntime.Flow;

namespace ZenteNor.Browse_AMNKaSTra
{
  partial class Browse_AMNKaSTraTable
  {
    void RegisterSearchableControls()
    {
      if (parentTask == null) return;
      parentTask.executionControl.ClearSearchableValues();
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.Rok_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.Miesiac_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.KRST_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.DSP; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.SyRodzWNP; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.NrInw; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.Nazwa; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.SyZak_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.SyStan_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.SyMod_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.LiczUmAm; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.RachBilPod; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.MetodaBil; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.MetodaPod; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.StopaUstBil_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.StopaUstPod_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.StopaBil_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.StopaPod_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WspPodwBil_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WspPodwPod_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WspSkupNskup_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.BlokadaBil_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.BlokadaPod_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.Sezon_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.OdpisBil_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.OdpisPod_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WPBORR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WPPrzychRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WPRozOgRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WPRozCzRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WPBrutto_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmBORR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmPrzychRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmRozOgRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmRozCzRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmBiezRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmKorRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmNarast_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WPBOMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WPPrzychMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WPRozOgMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WPRozCzMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmBOMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmPrzychMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmRozOgMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmRozCzMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmBiezMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UmKorMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmBilBORR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmBilBiezRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmBilKorRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmBilRozCzRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmPodBORR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmPodBiezRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmPodKorRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmPodRozCzRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmBilBOMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmBilBiezMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmBilKorMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmBilRozCzMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmPodBOMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmPodBiezMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmPodKorMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmPodRozCzMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmNKUPRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmNKUPMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmBilNarast_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.AmPodNarast_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.DotacNKUPNarast_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.DotacNKUPRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.DotacNKUPMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.DotacNRozCzRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.DotacNRozCzMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UlgaInwNarast_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UlgaInwRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UlgaInwMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UlgaInwRozCzRR_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.UlgaInwRozCzMM_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.SyRoMaj; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.SyGrRoMaj; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.SyGoWy; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.SyRodzDz; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.SumaIloCzSkl; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.SyGrWNP; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.SyDost_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.SyDotacji; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WskRozchCa_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WskPrzerzutu_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WskLaczenia_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WskPodzialu_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WspPrzeceny_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WskZmianKRST_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WskModerniz_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WskDokOper_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WskWNP_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.WskModOpis_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.DzZakup_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.DzPrzych_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.DzRozch_String; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableAMNKaSTra.DzEkspl_String; }));
    }
  }
}
