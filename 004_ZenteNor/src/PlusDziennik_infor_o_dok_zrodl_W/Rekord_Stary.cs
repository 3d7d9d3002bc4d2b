/*
 * Formats the current record of parent.tableROB_DokOper_Dzienik into up to three report lines, in
 * either a wide or a narrow layout. Run puts an ExecutionControl on FormStack and creates the six
 * report objects. It then calls RowLoadData and RowInitialize in a loop until RowLoadData returns
 * false, and finally calls Terminate and removes the control. RowInitialize reads print switches
 * on parent and on parent.parent.parent, formats each value with Language.Str and a picture
 * string, and passes the values through IODrukarkaEkranPlik_Append to the output object on
 * parent.parent. A parent must be set before Run, because every line of RowInitialize goes through
 * it.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    #pragma warning disable 108, 114, 219

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Report;
    using KMPRuntime.Lang;
    

    
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    

    //Row_Info_o_dok_zrodl_W 
    //PlusDziennik_infor_o_dok_zrodl_W

    public class Rekord_Stary : Object {
    /// <summary>
    /// Created again by each Run and kept on FormStack until Terminate has run. RowLoadData uses
    /// its CurrentDataRow to track the loaded row and its DisableKeys to block keys while a row
    /// loads.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Set by RegisterFields from both constructors as FieldStack(this, false), so it is not null
    /// after construction.
    /// </summary>
    public FieldStack reflect ;

    //Row_Info_o_dok_zrodl_W 
    //PlusDziennik_infor_o_dok_zrodl_W

    [ParentProgram (false,true)]
    public Wydruk parent;

    #region Report_Rekord_Stary_Rekord_linia_1_Sz Properies 
    /// <summary>
    /// Each of the six report objects is built with this at the start of Run and set back to null
    /// at its end. The _Sz types are the ones appended when P_Szeroki.Tak_Nie_P is true, and the _W
    /// types when it is false.
    /// </summary>
    private Report_Rekord_Stary_Rekord_linia_1_Sz textDataRekord_Stary_Rekord_linia_1_Sz;
    #endregion


    #region Report_Rekord_Stary_Rekord_linia_2_Sz Properies 
    private Report_Rekord_Stary_Rekord_linia_2_Sz textDataRekord_Stary_Rekord_linia_2_Sz;
    #endregion


    #region Report_Rekord_Stary_Rekord_linia_3_Sz Properies 
    private Report_Rekord_Stary_Rekord_linia_3_Sz textDataRekord_Stary_Rekord_linia_3_Sz;
    #endregion


    #region Report_Rekord_Stary_Rekord_1_W Properies 
    private Report_Rekord_Stary_Rekord_1_W textDataRekord_Stary_Rekord_1_W;
    #endregion


    #region Report_Rekord_Stary_Rekord_2_W Properies 
    private Report_Rekord_Stary_Rekord_2_W textDataRekord_Stary_Rekord_2_W;
    #endregion


    #region Report_Rekord_Stary_Rekord_3_W Properies 
    private Report_Rekord_Stary_Rekord_3_W textDataRekord_Stary_Rekord_3_W;
    #endregion





    //Row_Info_o_dok_zrodl_W 
    //PlusDziennik_infor_o_dok_zrodl_W

    public Rekord_Stary ()
    {
    // Leaves parent null, so parent must be assigned before Run, or RowInitialize throws
    // NullReferenceException at its first parent access.
    RegisterFields();
    }

    //Row_Info_o_dok_zrodl_W 
    //PlusDziennik_infor_o_dok_zrodl_W

    public Rekord_Stary (Wydruk parentControl)
    {
    // Assigned before RegisterFields, although RegisterFields does not read it.
    parent =  parentControl;
    RegisterFields();
    }
    
    private void RegisterFields()
    {
    reflect = new FieldStack(this, false);    
    }

    /// <summary>
    /// Static factory with the same effect as the parent constructor; each call returns a new
    /// instance.
    /// </summary>
    public static Rekord_Stary Provide(Wydruk parentControl)
    {
    return new Rekord_Stary(parentControl);
    }

    /// <summary>
    /// Forwards the report type and the formatted values to the output object two levels up
    /// (parent.parent), with two empty arrays for the remaining Append arguments.
    /// </summary>
    private void IODrukarkaEkranPlik_Append(Type reportType, params object[] values)
    {
    parent.parent.IODrukarkaEkranPlik.Append(reportType, values, new object[0], new object[0]);
    }

    private void RowInitialize() {

    // The P_Szeroki flag on parent.parent.parent picks the layout. True appends the _Sz line types
    // in this block, and false appends the _W types in the block below, so exactly one block runs
    // per call. Inside each block, v_druk_1_linia, v_druk_2_linia and v_druk_3_linia on parent
    // each switch one line on or off, independently and in that order.
    if
    (
     parent.parent.parent.P_Szeroki.Tak_Nie_P
     
     )
     
    {

    if
    (
     parent.v_druk_1_linia
     
     )
     
    {

    // First wide line, with values passed in the order written and each formatted by Language.Str
    // with its own picture string. When WskWNP is set, the second column shows
    // SyRodzWNP.SySlownik; otherwise it shows a space followed by the formatted KRST. A v_sezon_nr
    // of 0 prints empty, and BlokadaBil and OdpisBmcBil print "T" and "Tak" only when set.
    // WspSkupNkup uses "#.##" here.
    IODrukarkaEkranPlik_Append(typeof(Report_Rekord_Stary_Rekord_linia_1_Sz), 
         Language.Str(parent.parent.parent.v_LP, "#####"),Language.Str(parent.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P
     ?
     parent.tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik    
     :
     " "+Language.Str(parent.tableROB_DokOper_Dzienik.KRST.KRST, "#3Z0"), "XXXXXX"),Language.Str(parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks, Strings.STrim(parent.parent.parent.tableAMParAmorLink81.WzorNrInw)),Language.Str(parent.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "###P0Z0"),Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#######P0Z0"),Language.Str(parent.tableROB_DokOper_Dzienik.SyMod.Konto_anal_, "#######P0Z0"),Language.Str(parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z, "UUU"),Language.Str(parent.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu, "######"),Language.Str(parent.tableROB_DokOper_Dzienik.Mies.Miesiac, "##"),Language.Str(parent.tableROB_DokOper_Dzienik.Rok.Rok, "####"),Language.Str(parent.tableROB_DokOper_Dzienik.DzWyst, "DD/MM/YYYYZ"),Language.Str(parent.tableROB_DokOper_Dzienik.DzEksl, "DD/MM/YYYYZ"),Language.Str(parent.tableROB_DokOper_Dzienik.StopaBil.S_Procent, "###.#"),Language.Str(parent.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent, "##.#"),Language.Str(parent.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_, "XX", parent.tableROB_DokOper_Dzienik.LiczUmAm.range_S_Wsk_nalicz_amort_),Language.Str(parent.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji, "XX", parent.tableROB_DokOper_Dzienik.MetodaBil.range_S_Metoda_amortyzacji),Language.Str(parent.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P
     ?
     "T"    
     :
     "", "X"),Language.Str(parent.v_sezon_nr
     !=
     0
     ?
     Language.Str(parent.v_sezon_nr, "#2")    
     :
     "", "XX"),Language.Str(parent.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent, "#.##"),Language.Str(parent.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P
     ?
     "Tak"    
     :
     "", "XXX"),Language.Str(parent.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota, "N#########.##C"),Language.Str(parent.tableROB_DokOper_Dzienik.UmNarast.S_Kwota, "N#########.##C"),Language.Str(parent.tableROB_DokOper_Dzienik.UmBiez.S_Kwota, "N#########.##C"),Language.Str(parent.v_DotUlgUl_1, "XXXXXXXXXXXXXXXX"),Language.Str(parent.tableROB_DokOper_Dzienik.SyDostaw.Konto_anal_, "#######P0Z0"),Language.Str(parent.tableROB_DokOper_Dzienik.SyRoMaj.SySlownik, "UUUUUU"),Language.Str(parent.tableROB_DokOper_Dzienik.SyGoWy.SySlownik, "UUUUUU"),Language.Str(parent.tableROB_DokOper_Dzienik.SyRodzDz.SySlownik, "UUUUUU"),Language.Str(parent.tableROB_DokOper_Dzienik.SyTyp.SySlownik, "UUUUUU"),Language.Str(parent.tableROB_DokOper_Dzienik.McDot.Miesiac, "##"),Language.Str(parent.tableROB_DokOper_Dzienik.RokDot.Rok, "####"));

     }

    // The second line takes the same arguments in both layouts; only the report type differs.
    if
    (
     parent.v_druk_2_linia
     
     )
     
    {

    // Every tax-side value depends on P_Cechy_OdpPod. When it is off, each of those columns gets
    // an empty string, which still goes through Language.Str with its mask, so the value list
    // keeps its length of eight. BlokadaPod and OdpisBpcPod need both their own flag and
    // P_Cechy_OdpPod. v_Korekta and v_DotUlgUl_2 print in every case.
    IODrukarkaEkranPlik_Append(typeof(Report_Rekord_Stary_Rekord_linia_2_Sz), 
         Language.Str(parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P
     ?
     "Pod."    
     :
     "", "XXXX"),Language.Str(parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P
     ?
     Language.Str(parent.tableROB_DokOper_Dzienik.StopaPod.S_Procent, "###.#")    
     :
     "", "XXXXX"),Language.Str(parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P
     ?
     Language.Str(parent.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent, "##.#")    
     :
     "", "XXXX"),Language.Str(parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P
     ?
     parent.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji    
     :
     "", "XX"),Language.Str(parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P
     
     &&
     parent.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P
     ?
     "T"    
     :
     "", "X"),Language.Str(parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P
     
     &&
     parent.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P
     ?
     "Tak"    
     :
     "", "XXX"),Language.Str(parent.v_Korekta, "XXXXXXXXXXXXXXXX"),Language.Str(parent.v_DotUlgUl_2, "XXXXXXXXXXXXXXXX"));

     }

    // Third line, printed only when v_druk_3_linia is set on parent.
    if
    (
     parent.v_druk_3_linia
     
     )
     
    {

    // The "Przerzucony do:" label and the PartSyZak, PartSyStan and PartSyMod values appear only
    // when WskPrzerzutu is set. P_Tresc controls its label and the text of Tresc1 and Tresc2
    // joined with no separator. P_NrFabr controls the NrFabr label and value, and v_DotUlgUl_3
    // prints in every case.
    IODrukarkaEkranPlik_Append(typeof(Report_Rekord_Stary_Rekord_linia_3_Sz), 
         Language.Str(parent.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P
     ?
     "Przerzucony do:"    
     :
     "", "XXXXXXXXXXXXXXX"),Language.Str(parent.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P
     ?
     Language.Str(parent.tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z, "#3P0Z0")    
     :
     "", "XXX"),Language.Str(parent.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P
     ?
     Language.Str(parent.tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_, "#7P0Z0")    
     :
     "", "XXXXXXX"),Language.Str(parent.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P
     ?
     Language.Str(parent.tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_, "#7P0Z0")    
     :
     "", "XXXXXXX"),Language.Str(parent.parent.parent.P_Tresc.Tak_Nie_P
     ?
     "Treść dok."    
     :
     "", "XXXXXXXXXX"),Language.Str(parent.parent.parent.P_Tresc.Tak_Nie_P
     ?
     parent.tableROB_DokOper_Dzienik.Tresc1.NrFabr+parent.tableROB_DokOper_Dzienik.Tresc2.NrFabr    
     :
     "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.v_DotUlgUl_3, "XXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.P_NrFabr.Tak_Nie_P
     ?
     "Nr fabr."    
     :
     "", "XXXXXXXX"),Language.Str(parent.parent.parent.P_NrFabr.Tak_Nie_P
     ?
     parent.tableROB_DokOper_Dzienik.NrFabr.NrFabr    
     :
     "", "XXXXXXXXXXXXXXXXXXXX"));

     }

     }

    // The comparison with false makes this the exact complement of the wide-layout check above, so
    // the narrow lines are never added next to the wide ones.
    if
    (
     parent.parent.parent.P_Szeroki.Tak_Nie_P==false
     
     )
     
    {

    if
    (
     parent.v_druk_1_linia
     
     )
     
    {

    // Unlike the wide first line, this one drops SyDostaw, SyRoMaj, SyGoWy, SyRodzDz, SyTyp, McDot
    // and RokDot. It moves SyMod and then SyZak to after UmNarast, just before UmBiez, and formats
    // WspSkupNkup with "##.#" instead of "#.##".
    IODrukarkaEkranPlik_Append(typeof(Report_Rekord_Stary_Rekord_1_W), 
         Language.Str(parent.parent.parent.v_LP, "#####"),Language.Str(parent.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P
     ?
     parent.tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik    
     :
     " "+Language.Str(parent.tableROB_DokOper_Dzienik.KRST.KRST, "#3Z0"), "XXXXXX"),Language.Str(parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks, Strings.STrim(parent.parent.parent.tableAMParAmorLink81.WzorNrInw)),Language.Str(parent.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#######P0Z0"),Language.Str(parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z, "UUU"),Language.Str(parent.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu, "######"),Language.Str(parent.tableROB_DokOper_Dzienik.Mies.Miesiac, "##"),Language.Str(parent.tableROB_DokOper_Dzienik.Rok.Rok, "####"),Language.Str(parent.tableROB_DokOper_Dzienik.DzWyst, "DD/MM/YYYYZ"),Language.Str(parent.tableROB_DokOper_Dzienik.DzEksl, "DD/MM/YYYYZ"),Language.Str(parent.tableROB_DokOper_Dzienik.StopaBil.S_Procent, "###.#"),Language.Str(parent.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent, "##.#"),Language.Str(parent.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_, "XX", parent.tableROB_DokOper_Dzienik.LiczUmAm.range_S_Wsk_nalicz_amort_),Language.Str(parent.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji, "XX", parent.tableROB_DokOper_Dzienik.MetodaBil.range_S_Metoda_amortyzacji),Language.Str(parent.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P
     ?
     "T"    
     :
     "", "X"),Language.Str(parent.v_sezon_nr
     !=
     0
     ?
     Language.Str(parent.v_sezon_nr, "#2")    
     :
     "", "XX"),Language.Str(parent.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent, "##.#"),Language.Str(parent.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P
     ?
     "Tak"    
     :
     "", "XXX"),Language.Str(parent.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota, "N#########.##C"),Language.Str(parent.tableROB_DokOper_Dzienik.UmNarast.S_Kwota, "N#########.##C"),Language.Str(parent.tableROB_DokOper_Dzienik.SyMod.Konto_anal_, "#######P0Z0"),Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "###P0Z0"),Language.Str(parent.tableROB_DokOper_Dzienik.UmBiez.S_Kwota, "N#########.##C"),Language.Str(parent.v_DotUlgUl_1, "XXXXXXXXXXXXXXXX"));

     }

    if
    (
     parent.v_druk_2_linia
     
     )
     
    {

    // Same values and conditions as the wide second line; only the report type differs.
    IODrukarkaEkranPlik_Append(typeof(Report_Rekord_Stary_Rekord_2_W), 
         Language.Str(parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P
     ?
     "Pod."    
     :
     "", "XXXX"),Language.Str(parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P
     ?
     Language.Str(parent.tableROB_DokOper_Dzienik.StopaPod.S_Procent, "###.#")    
     :
     "", "XXXXX"),Language.Str(parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P
     ?
     Language.Str(parent.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent, "##.#")    
     :
     "", "XXXX"),Language.Str(parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P
     ?
     parent.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji    
     :
     "", "XX"),Language.Str(parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P
     
     &&
     parent.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P
     ?
     "T"    
     :
     "", "X"),Language.Str(parent.parent.parent.P_Cechy_OdpPod.Tak_Nie_P
     
     &&
     parent.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P
     ?
     "Tak"    
     :
     "", "XXX"),Language.Str(parent.v_Korekta, "XXXXXXXXXXXXXXXX"),Language.Str(parent.v_DotUlgUl_2, "XXXXXXXXXXXXXXXX"));

     }

    if
    (
     parent.v_druk_3_linia
     
     )
     
    {

    // Same as the wide third line, except that v_DotUlgUl_3 is left out and McDot and RokDot,
    // which the narrow first line omits, come at the end.
    IODrukarkaEkranPlik_Append(typeof(Report_Rekord_Stary_Rekord_3_W), 
         Language.Str(parent.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P
     ?
     "Przerzucony do:"    
     :
     "", "XXXXXXXXXXXXXXX"),Language.Str(parent.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P
     ?
     Language.Str(parent.tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z, "#3P0Z0")    
     :
     "", "XXX"),Language.Str(parent.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P
     ?
     Language.Str(parent.tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_, "#7P0Z0")    
     :
     "", "XXXXXXX"),Language.Str(parent.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P
     ?
     Language.Str(parent.tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_, "#7P0Z0")    
     :
     "", "XXXXXXX"),Language.Str(parent.parent.parent.P_Tresc.Tak_Nie_P
     ?
     "Treść dok."    
     :
     "", "XXXXXXXXXX"),Language.Str(parent.parent.parent.P_Tresc.Tak_Nie_P
     ?
     parent.tableROB_DokOper_Dzienik.Tresc1.NrFabr+parent.tableROB_DokOper_Dzienik.Tresc2.NrFabr    
     :
     "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.parent.P_NrFabr.Tak_Nie_P
     ?
     "Nr fabr."    
     :
     "", "XXXXXXXX"),Language.Str(parent.parent.parent.P_NrFabr.Tak_Nie_P
     ?
     parent.tableROB_DokOper_Dzienik.NrFabr.NrFabr    
     :
     "", "XXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.tableROB_DokOper_Dzienik.McDot.Miesiac, "##"),Language.Str(parent.tableROB_DokOper_Dzienik.RokDot.Rok, "####"));

     }

     }
    }

    /// <summary>
    /// Call order: build and register executionControl, create the report objects, loop over rows,
    /// call Terminate, then unregister the control and drop the report objects. RowNumber starts at
    /// 0, grows by one per pass and is handed to RowLoadData, and the loop ends on the first false
    /// that RowLoadData returns.
    /// </summary>
    public virtual void Run() 
            {
            // Klasy raportow

            executionControl = new ExecutionControl('M', true, true, true, true);

            textDataRekord_Stary_Rekord_linia_1_Sz  = new Report_Rekord_Stary_Rekord_linia_1_Sz(this);
            textDataRekord_Stary_Rekord_linia_2_Sz  = new Report_Rekord_Stary_Rekord_linia_2_Sz(this);
            textDataRekord_Stary_Rekord_linia_3_Sz  = new Report_Rekord_Stary_Rekord_linia_3_Sz(this);
            textDataRekord_Stary_Rekord_1_W  = new Report_Rekord_Stary_Rekord_1_W(this);
            textDataRekord_Stary_Rekord_2_W  = new Report_Rekord_Stary_Rekord_2_W(this);
            textDataRekord_Stary_Rekord_3_W  = new Report_Rekord_Stary_Rekord_3_W(this);
            
            // Stays on FormStack through the whole row loop and Terminate; it is removed only
            // after both.
            FormStack.Stack.Add(executionControl);

            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
            
            // By this point RowLoadData has set executionControl.CurrentDataRow to RowNumber.
            RowInitialize();

            // Called once per pass, after that pass has appended its lines.
            executionControl.ApplicationEvents();
            }

            // Empty here; an override in a subclass runs after the last row, while
            // executionControl is still on FormStack.
            Terminate();

            FormStack.Stack.Remove(executionControl);


            // Dropping the references ties these objects to a single run; a later Run creates
            // fresh ones.
            textDataRekord_Stary_Rekord_linia_1_Sz = null;
            textDataRekord_Stary_Rekord_linia_2_Sz = null;
            textDataRekord_Stary_Rekord_linia_3_Sz = null;
            textDataRekord_Stary_Rekord_1_W = null;
            textDataRekord_Stary_Rekord_2_W = null;
            textDataRekord_Stary_Rekord_3_W = null;

        }
        
        /// <summary>
        /// Virtual hook with no body, called by Run once after the row loop.
        /// </summary>
        public virtual void Terminate () {
        
        

        
        }

        /// <summary>
        /// Virtual hook with no body; Run does not call it.
        /// </summary>
        public virtual void CloseForm()
        {
        
        
        }
        
        /// <summary>
        /// DisableKeys is true while the method works and is set back to false before each return.
        /// Trace: with CurrentDataRow at -1, the early exit is skipped, DataInitialize(0) returns
        /// true, CurrentDataRow becomes 0 and the result is true. On the next call CurrentDataRow
        /// is 0 and EndOfLoop is true, so it returns false. When CurrentDataRow starts at -1, Run's
        /// loop therefore makes exactly one pass.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)        
        {   
            executionControl.DisableKeys = true;

            bool DataAvailable = false;
            bool EndOfLoop = true;

            {
                // EndOfLoop is still true after this line, because it started true.
                EndOfLoop = EndOfLoop || Keyboard.PoolEscKey();
                

                // With EndOfLoop true, the method gets past this check only while CurrentDataRow
                // is -1.
                if (executionControl.CurrentDataRow != -1)
                {
                if ( EndOfLoop )
                {
                executionControl.DisableKeys = false;
                return false;
                }
                }





            }            
            // DataInitialize returns true in every case, so this line always yields true.
            DataAvailable = DataInitialize(RowNumber);

            // Recorded before DataAvailable is tested, so even a failed load would leave
            // CurrentDataRow not equal to -1, and the next call would then end the loop.
            executionControl.CurrentDataRow = RowNumber;

            if ( DataAvailable )
            {
            executionControl.DisableKeys = false;
            return true;
            }
            else
            {
            executionControl.DisableKeys = false;
            return false;
            }
        }

        /// <summary>
        /// Ignores RowNumber and returns true, so RowLoadData's result depends only on the
        /// CurrentDataRow check.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            
            

            
            return true;

        }


        /// <summary>
        /// Returns false for every input; sendKeyBack is not read.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {

            return false;

        }



        
    }
}
