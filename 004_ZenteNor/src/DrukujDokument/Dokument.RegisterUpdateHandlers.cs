/*
 * Loads single rows from two data sources into link objects, and wires the update events of the
 * form's tables and links to handlers. Each LoadTableRow method first adds its query keys from
 * parent.PAR_Rok_S.Rok and the Part fields of tableAMDokOper. It then rebuilds its source with
 * ReinitSource and either copies row 0 into its link or resets the link's fields.
 * RegisterUpdateHandlers attaches every handler with +=, so each call adds one more subscription
 * per event, and it needs all the objects it touches to exist already. Most events go to
 * BindControls, while selected tableAMDokOper fields get their own Update_ handlers.
 */
#pragma warning disable
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
namespace ZenteNor.DrukujDokument {
public partial class Dokument : System.Windows.Forms.Form {
  /// <summary>
  /// Fills tableAMStanKoszLink155 from DataSource155tableAMStanKosz. The keys are added before
  /// ReinitSource and the row is read after it, so row 0 comes from the source as rebuilt with the
  /// current year and the current tableAMDokOper values.
  /// </summary>
  private void LoadTableRow155tableAMStanKosz() {
    if(DataSource155tableAMStanKosz!=null){
      // Each Min and Max pair gets the same prepared value, passed in as decimal. For example,
      // with PartSyZak of 7, PrepareSyZak(7) is computed twice and stored once under SyZakMin and
      // once under SyZakMax.
      DataSource155tableAMStanKosz.AddQuery("RokMin",tableAMStanKoszLink155.PrepareRok((decimal)(parent.PAR_Rok_S.Rok)));
      DataSource155tableAMStanKosz.AddQuery("RokMax",tableAMStanKoszLink155.PrepareRok((decimal)(parent.PAR_Rok_S.Rok)));
      DataSource155tableAMStanKosz.AddQuery("SyZakMin",tableAMStanKoszLink155.PrepareSyZak((decimal)(tableAMDokOper.PartSyZak)));
      DataSource155tableAMStanKosz.AddQuery("SyZakMax",tableAMStanKoszLink155.PrepareSyZak((decimal)(tableAMDokOper.PartSyZak)));
      DataSource155tableAMStanKosz.AddQuery("SyStanMin",tableAMStanKoszLink155.PrepareSyStan((decimal)(tableAMDokOper.PartSyStan)));
      DataSource155tableAMStanKosz.AddQuery("SyStanMax",tableAMStanKoszLink155.PrepareSyStan((decimal)(tableAMDokOper.PartSyStan)));
      DataSource155tableAMStanKosz.ReinitSource();
    }
    // The null check is repeated, so with no data source the link keeps whatever values it already
    // had: it is neither filled nor reset.
    if(DataSource155tableAMStanKosz!=null){
      // Only row 0 is used. Any further rows the source holds are ignored.
      if(DataSource155tableAMStanKosz.HasRow(0)){
        DataRowView RowValue=DataSource155tableAMStanKosz.ReadRow(0);
        // Copies the identity and each listed column of row 0 into the link. A column not read
        // here would keep its earlier value.
        tableAMStanKoszLink155.ReadIdentity(RowValue);
        tableAMStanKoszLink155.ReadRok(RowValue);
        tableAMStanKoszLink155.ReadSyZak(RowValue);
        tableAMStanKoszLink155.ReadSyStan(RowValue);
        tableAMStanKoszLink155.ReadNaStan(RowValue);
        return;
      }
      else{
        // With no row, the identity is cleared and every field listed here is set to 0 or an empty
        // string, so no value from an earlier match stays in the link.
        tableAMStanKoszLink155.ResetIdentity();
        tableAMStanKoszLink155.Rok=0;
        tableAMStanKoszLink155.SyZak=0;
        tableAMStanKoszLink155.SyStan=0;
        tableAMStanKoszLink155.NaStan="";
      }
    }
  }/*LoadTableRow155tableAMStanKosz*/
  /// <summary>
  /// Follows the same steps as LoadTableRow155tableAMStanKosz, but for tableAMSMOdLink162. It adds
  /// a third key pair, SyMOdMin and SyMOdMax, and reads two more columns, SyMOd and NaMOd.
  /// </summary>
  private void LoadTableRow162tableAMSMOd() {
    if(DataSource162tableAMSMOd!=null){
      DataSource162tableAMSMOd.AddQuery("RokMin",tableAMSMOdLink162.PrepareRok((decimal)(parent.PAR_Rok_S.Rok)));
      DataSource162tableAMSMOd.AddQuery("RokMax",tableAMSMOdLink162.PrepareRok((decimal)(parent.PAR_Rok_S.Rok)));
      DataSource162tableAMSMOd.AddQuery("SyZakMin",tableAMSMOdLink162.PrepareSyZak((decimal)(tableAMDokOper.PartSyZak)));
      DataSource162tableAMSMOd.AddQuery("SyZakMax",tableAMSMOdLink162.PrepareSyZak((decimal)(tableAMDokOper.PartSyZak)));
      DataSource162tableAMSMOd.AddQuery("SyStanMin",tableAMSMOdLink162.PrepareSyStan((decimal)(tableAMDokOper.PartSyStan)));
      DataSource162tableAMSMOd.AddQuery("SyStanMax",tableAMSMOdLink162.PrepareSyStan((decimal)(tableAMDokOper.PartSyStan)));
      // Both SyMOd keys get PrepareSyMOd of tableAMDokOper.PartSyMod. For example, a PartSyMod of
      // 3 yields the same prepared value under both keys.
      DataSource162tableAMSMOd.AddQuery("SyMOdMin",tableAMSMOdLink162.PrepareSyMOd((decimal)(tableAMDokOper.PartSyMod)));
      DataSource162tableAMSMOd.AddQuery("SyMOdMax",tableAMSMOdLink162.PrepareSyMOd((decimal)(tableAMDokOper.PartSyMod)));
      DataSource162tableAMSMOd.ReinitSource();
    }
    // If DataSource162tableAMSMOd is null, tableAMSMOdLink162 is left exactly as it was.
    if(DataSource162tableAMSMOd!=null){
      if(DataSource162tableAMSMOd.HasRow(0)){
        // Only the first row of the rebuilt source is copied. Its identity and all five columns
        // are read, including the SyMOd and NaMOd columns that the StanKosz loader lacks.
        DataRowView RowValue=DataSource162tableAMSMOd.ReadRow(0);
        tableAMSMOdLink162.ReadIdentity(RowValue);
        tableAMSMOdLink162.ReadRok(RowValue);
        tableAMSMOdLink162.ReadSyZak(RowValue);
        tableAMSMOdLink162.ReadSyStan(RowValue);
        tableAMSMOdLink162.ReadSyMOd(RowValue);
        tableAMSMOdLink162.ReadNaMOd(RowValue);
        return;
      }
      else{
        // The empty case clears all five fields and the identity, so SyMOd falls back to 0 and
        // NaMOd to an empty string.
        tableAMSMOdLink162.ResetIdentity();
        tableAMSMOdLink162.Rok=0;
        tableAMSMOdLink162.SyZak=0;
        tableAMSMOdLink162.SyStan=0;
        tableAMSMOdLink162.SyMOd=0;
        tableAMSMOdLink162.NaMOd="";
      }
    }
  }/*LoadTableRow162tableAMSMOd*/
  /// <summary>
  /// Subscribes handlers to the update events of tableAMDokOper and the link objects. Every object
  /// dereferenced here, including member objects such as tableKaOpisLink87.RokS, must be non-null
  /// when this runs. Otherwise the first null one throws NullReferenceException and every
  /// subscription after it is skipped. Because += adds rather than replaces, a second call would
  /// make each handler run twice per event.
  /// </summary>
  private void RegisterUpdateHandlers() {
    // Fields with a dedicated Update_ handler are RokS, SyDok, Rok, Mies, KRST, NrInw, SyDostaw,
    // SyZak, SyStan, SyMod, SyRodzDz and the three Part fields. Every other tableAMDokOper event
    // goes to BindControls.
    tableAMDokOper.eventUpdate_RokS+=new EventHandler(Update_RokSTableAMDokOper);
    tableAMDokOper.eventUpdate_GrpNum+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_NR_dokumentu+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyDok+=new EventHandler(Update_SyDokTableAMDokOper);
    tableAMDokOper.eventUpdate_SyOper+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_Nazwa+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_GrDok+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_Rok+=new EventHandler(Update_RokTableAMDokOper);
    tableAMDokOper.eventUpdate_Mies+=new EventHandler(Update_MiesTableAMDokOper);
    tableAMDokOper.eventUpdate_DzWyst+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_DzReal+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_NrFabr+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_RokProd+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_MiesProd+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_KRST+=new EventHandler(Update_KRSTTableAMDokOper);
    tableAMDokOper.eventUpdate_DSP+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_NrInw+=new EventHandler(Update_NrInwTableAMDokOper);
    tableAMDokOper.eventUpdate_WPBrutto+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_UmNarast+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_UmPrzych+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_UmRozch+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WarUlepsz+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyDostaw+=new EventHandler(Update_SyDostawTableAMDokOper);
    tableAMDokOper.eventUpdate_SyZak+=new EventHandler(Update_SyZakTableAMDokOper);
    tableAMDokOper.eventUpdate_SyStan+=new EventHandler(Update_SyStanTableAMDokOper);
    tableAMDokOper.eventUpdate_SyMod+=new EventHandler(Update_SyModTableAMDokOper);
    tableAMDokOper.eventUpdate_DzEksl+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyRodzWNP+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyGrWNP+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyRoMaj+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyGoWy+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_SyRodzDz+=new EventHandler(Update_SyRodzDzTableAMDokOper);
    tableAMDokOper.eventUpdate_SyTyp+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_DotacjaNKUP+=new EventHandler(BindControls);
    // PartSyZak, PartSyStan and PartSyMod are the values the two LoadTableRow methods put into
    // their queries, and each of them has its own handler here.
    tableAMDokOper.eventUpdate_PartSyZak+=new EventHandler(Update_PartSyZakTableAMDokOper);
    tableAMDokOper.eventUpdate_PartSyStan+=new EventHandler(Update_PartSyStanTableAMDokOper);
    tableAMDokOper.eventUpdate_PartSyMod+=new EventHandler(Update_PartSyModTableAMDokOper);
    tableAMDokOper.eventUpdate_LiczUmAm+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_MetodaBil+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_MetodaPod+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_StopaUstBil+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_StopaUstPod+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_StopaBil+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_StopaPod+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WspPodwBil+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WspPodwPod+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_RachBilPod+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WspSkupNkup+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_Sezon+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_MiesSezon+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_BlokadaBil+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_BlokadaPod+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_OdpisBmcBil+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_OdpisBpcPod+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_AmBilKor+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_AmPodKor+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_PartKRST+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_PartNrInw+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_OdpisBil+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_OdpisPod+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_WskWNP+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_Tresc1+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_Tresc2+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_RokDot+=new EventHandler(BindControls);
    tableAMDokOper.eventUpdate_McDot+=new EventHandler(BindControls);

    // From here to the end of the method, every subscription uses BindControls. A change to any of
    // these linked fields therefore reaches that one handler.
    tableAMNKaSTraLink66.eventUpdate_Rok+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_Miesiac+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_KRST+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_NrInw+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_WPBrutto+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_UmNarast+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_WPPrzychRR+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_UmPrzychRR+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_WPRozOgRR+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_UmRozOgRR+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_SyRoMaj+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_SyGrRoMaj+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_SyGoWy+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_SyRodzDz+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_SyTyp+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_SyRodzWNP+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_SyGrWNP+=new EventHandler(BindControls);
    tableAMNKaSTraLink66.eventUpdate_DotacNKUPNarast+=new EventHandler(BindControls);

    // Most events in this group belong to member objects of tableKaOpisLink87 (RokS, KRST, NrInw,
    // Opis1 to Opis3 and others) rather than to the link itself. Each of these members has to be
    // constructed before this line runs. Several members share the event name eventUpdate_S_Opis,
    // each on its own object.
    tableKaOpisLink87.RokS.eventUpdate_Rok+=new EventHandler(BindControls);
    tableKaOpisLink87.KRST.eventUpdate_KRST+=new EventHandler(BindControls);
    tableKaOpisLink87.NrInw.eventUpdate_S_Indeks+=new EventHandler(BindControls);
    tableKaOpisLink87.Opis1.eventUpdate_S_Opis+=new EventHandler(BindControls);
    tableKaOpisLink87.Opis2.eventUpdate_S_Opis+=new EventHandler(BindControls);
    tableKaOpisLink87.Opis3.eventUpdate_S_Opis+=new EventHandler(BindControls);
    tableKaOpisLink87.Wymiar.eventUpdate_S_Opis+=new EventHandler(BindControls);
    tableKaOpisLink87.Konstrukcja.eventUpdate_S_Opis+=new EventHandler(BindControls);
    tableKaOpisLink87.Wyposaz1.eventUpdate_S_Opis+=new EventHandler(BindControls);
    tableKaOpisLink87.Wyposaz2.eventUpdate_S_Opis+=new EventHandler(BindControls);
    tableKaOpisLink87.eventUpdate_Pow+=new EventHandler(BindControls);
    tableKaOpisLink87.eventUpdate_Kub+=new EventHandler(BindControls);

    tableAMSlDokLink102.eventUpdate_Rok+=new EventHandler(BindControls);
    tableAMSlDokLink102.eventUpdate_SyDok+=new EventHandler(BindControls);
    tableAMSlDokLink102.eventUpdate_RoOper+=new EventHandler(BindControls);
    tableAMSlDokLink102.eventUpdate_NaDok+=new EventHandler(BindControls);

    // viewMagicAdmParamLink109 and tableAMSlDostLink118 are two separate objects. Each of their
    // listed fields is subscribed one by one, so a field left out here would not trigger
    // BindControls.
    viewMagicAdmParamLink109.eventUpdate_Firma1+=new EventHandler(BindControls);
    viewMagicAdmParamLink109.eventUpdate_Firma2+=new EventHandler(BindControls);
    viewMagicAdmParamLink109.eventUpdate_Firma3+=new EventHandler(BindControls);
    viewMagicAdmParamLink109.eventUpdate_Miasto+=new EventHandler(BindControls);
    viewMagicAdmParamLink109.eventUpdate_Poczta+=new EventHandler(BindControls);
    viewMagicAdmParamLink109.eventUpdate_Ulica+=new EventHandler(BindControls);
    tableAMSlDostLink118.eventUpdate_Rok+=new EventHandler(BindControls);
    tableAMSlDostLink118.eventUpdate_Dostawca+=new EventHandler(BindControls);
    tableAMSlDostLink118.eventUpdate_NaDostaw+=new EventHandler(BindControls);
    tableAMSlDostLink118.eventUpdate_KodPoczt+=new EventHandler(BindControls);
    tableAMSlDostLink118.eventUpdate_Miasto+=new EventHandler(BindControls);
    tableAMSlDostLink118.eventUpdate_Ulica+=new EventHandler(BindControls);
    tableAMSlDostLink118.eventUpdate_Poczta+=new EventHandler(BindControls);

    tableAMSZaklLink128.eventUpdate_Rok+=new EventHandler(BindControls);
    tableAMSZaklLink128.eventUpdate_SyZak+=new EventHandler(BindControls);
    tableAMSZaklLink128.eventUpdate_NaZak+=new EventHandler(BindControls);

    // tableAMStanKoszLink134 and tableAMStanKoszLink155 are separate instances, each subscribed on
    // its own. The same holds for the SMOd links 141 and 162 and for the SZakl links 128 and 149.
    // Only the 155 and 162 links are filled by the LoadTableRow methods above.
    tableAMStanKoszLink134.eventUpdate_Rok+=new EventHandler(BindControls);
    tableAMStanKoszLink134.eventUpdate_SyZak+=new EventHandler(BindControls);
    tableAMStanKoszLink134.eventUpdate_SyStan+=new EventHandler(BindControls);
    tableAMStanKoszLink134.eventUpdate_NaStan+=new EventHandler(BindControls);

    tableAMSMOdLink141.eventUpdate_Rok+=new EventHandler(BindControls);
    tableAMSMOdLink141.eventUpdate_SyZak+=new EventHandler(BindControls);
    tableAMSMOdLink141.eventUpdate_SyStan+=new EventHandler(BindControls);
    tableAMSMOdLink141.eventUpdate_SyMOd+=new EventHandler(BindControls);
    tableAMSMOdLink141.eventUpdate_NaMOd+=new EventHandler(BindControls);

    tableAMSZaklLink149.eventUpdate_Rok+=new EventHandler(BindControls);
    tableAMSZaklLink149.eventUpdate_SyZak+=new EventHandler(BindControls);
    tableAMSZaklLink149.eventUpdate_NaZak+=new EventHandler(BindControls);

    // These four events belong to the link that LoadTableRow155tableAMStanKosz reads into or
    // resets.
    tableAMStanKoszLink155.eventUpdate_Rok+=new EventHandler(BindControls);
    tableAMStanKoszLink155.eventUpdate_SyZak+=new EventHandler(BindControls);
    tableAMStanKoszLink155.eventUpdate_SyStan+=new EventHandler(BindControls);
    tableAMStanKoszLink155.eventUpdate_NaStan+=new EventHandler(BindControls);

    // These five events belong to the link that LoadTableRow162tableAMSMOd reads into or resets.
    tableAMSMOdLink162.eventUpdate_Rok+=new EventHandler(BindControls);
    tableAMSMOdLink162.eventUpdate_SyZak+=new EventHandler(BindControls);
    tableAMSMOdLink162.eventUpdate_SyStan+=new EventHandler(BindControls);
    tableAMSMOdLink162.eventUpdate_SyMOd+=new EventHandler(BindControls);
    tableAMSMOdLink162.eventUpdate_NaMOd+=new EventHandler(BindControls);

    // These two are delegate members of the form itself, not events of a table or link object, and
    // both are pointed at BindControls.
    handlerUpdate_v_Ilo_mies_DOKOP+=new EventHandler(BindControls);
    handlerUpdate_v_Ilo_mies_INFOD+=new EventHandler(BindControls);

    // tableINFODOKLink173 mixes events raised directly by the link with events raised by its
    // member objects, such as RokS, NrDokumentu, Rok, Mies and SyDok. Each of those members must
    // exist at this point.
    tableINFODOKLink173.RokS.eventUpdate_Rok+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_GrpNum+=new EventHandler(BindControls);
    tableINFODOKLink173.NrDokumentu.eventUpdate_NR_dokumentu+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_KRST+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_DSP+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_NrInw+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_LiczUmAm+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_RachBilPod+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_WspSkupNkup+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_MetodaBil+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_MetodaPod+=new EventHandler(BindControls);
    // Several flag fields of tableINFODOKLink173 raise eventUpdate_Tak_Nie_P from their own member
    // object. The event name is shared while the owning member differs, so each one is subscribed
    // separately.
    tableINFODOKLink173.StopaUstBil.eventUpdate_Tak_Nie_P+=new EventHandler(BindControls);
    tableINFODOKLink173.StopaUstPod.eventUpdate_Tak_Nie_P+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_StopaBil+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_StopaPod+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_WspPodwBil+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_WspPodwPod+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_OdpisBil+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_OdpisPod+=new EventHandler(BindControls);
    tableINFODOKLink173.Sezon.eventUpdate_Tak_Nie_P+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_MiesSezon+=new EventHandler(BindControls);
    tableINFODOKLink173.BlokadaBil.eventUpdate_Tak_Nie_P+=new EventHandler(BindControls);
    tableINFODOKLink173.BlokadaPod.eventUpdate_Tak_Nie_P+=new EventHandler(BindControls);
    tableINFODOKLink173.OdpisBmcBil.eventUpdate_Tak_Nie_P+=new EventHandler(BindControls);
    tableINFODOKLink173.OdpisBpcPod.eventUpdate_Tak_Nie_P+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_AmBilKor+=new EventHandler(BindControls);
    tableINFODOKLink173.eventUpdate_AmPodKor+=new EventHandler(BindControls);
    // Rok, Mies and SyDok here are member objects of tableINFODOKLink173, distinct from the RokS
    // member subscribed at the start of this group.
    tableINFODOKLink173.Rok.eventUpdate_Rok+=new EventHandler(BindControls);
    tableINFODOKLink173.Mies.eventUpdate_Miesiac+=new EventHandler(BindControls);
    tableINFODOKLink173.SyDok.eventUpdate_SY_dokumentu_Z+=new EventHandler(BindControls);

    // This is the last group. A new link whose changes should reach BindControls needs its own
    // subscription lines added in this method.
    tableAMRodzDzLink206.eventUpdate_Rok+=new EventHandler(BindControls);
    tableAMRodzDzLink206.eventUpdate_SyRoDz+=new EventHandler(BindControls);
    tableAMRodzDzLink206.eventUpdate_NaRoDz+=new EventHandler(BindControls);
  }/*RegisterUpdateHandlers*/
}
}
#pragma warning restore
