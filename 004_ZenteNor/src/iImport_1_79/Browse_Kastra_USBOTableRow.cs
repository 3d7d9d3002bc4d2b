/*
 * Shows one record of the Kastra_USBO table as a single browse row made of editor controls.
 * InitializeData asks Table to load the given row number. When that succeeds, it copies each of
 * 100 field values from Table.tableKastra_USBO into its matching editor and makes the row visible.
 * When it fails, it hides the row and reads no field. Every editor's ReadOnly flag follows
 * parentTask.executionControl.IsSelectMode, so a filled row is either fully editable or fully
 * locked. Table, parentTask and the editor fields are state the method relies on but never
 * assigns, so they must be set before the first call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenteNor.iImport_1_79
{
    public partial class Browse_Kastra_USBOTableRow : UserControl
    {
        /// <summary>
        /// Fills this row from the record at RowNumber. RowNumber is used only as the argument to
        /// Table.DataInitialize, and the method does no range check of its own, so an out-of-range
        /// or negative number is handled by DataInitialize alone. Being virtual, it can be
        /// overridden, for example to fill extra controls after calling base.InitializeData. The
        /// method itself returns nothing; the outcome shows in Visible, which ends true after a
        /// successful load and false after a failed one.
        /// </summary>
        public virtual void InitializeData(int RowNumber)
        {
            // The bool from DataInitialize picks the branch. True means the row loaded and the
            // fields below may be read. False means the row is hidden and no field of
            // tableKastra_USBO is touched. Example: with RowNumber 3, if DataInitialize(3) returns
            // false, control goes straight to the else branch and the editors keep whatever values
            // an earlier call gave them. Table must not be null here, or the call throws before
            // Visible changes.
            if (Table.DataInitialize(RowNumber))
            {
                // ReadOnly is set from IsSelectMode on every call, not once, so a mode change
                // between two calls takes effect the next time the row is filled. Example:
                // IsSelectMode true gives ReadOnly true for each editor, so the row can only be
                // viewed; false leaves every editor open for input. parentTask and its
                // executionControl must be non-null once DataInitialize has returned true, or this
                // line throws and Visible stays as it was.
                EdittableKastra_USBO_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
                // Each field is read through its member and then a property, into a typed local,
                // before it reaches the editor. The property value must be implicitly convertible
                // to the local's declared type, decimal here. Changing a field's type in the table
                // therefore means changing this declaration and possibly the setter used on the
                // next line.
                decimal valueKastra_USBO_Rok_Rok = Table.tableKastra_USBO.Rok.Rok;
                // Decimal and DateTime editors are filled with SetValueIfDifferent, and string
                // editors with SetTextIfDifferent. That pairing holds for every field in the
                // method, so a new field should use the setter that matches its local's type. The
                // value is passed as read, with no rounding, formatting or range check in this
                // method.
                EdittableKastra_USBO_Rok_Rok.SetValueIfDifferent(valueKastra_USBO_Rok_Rok);

                // Miesiac is the second of the three leading decimal fields. Like Rok it is copied
                // whole, and nothing here checks that it lies within any range or agrees with Rok.
                EdittableKastra_USBO_Miesiac_Miesiac.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_Miesiac_Miesiac = Table.tableKastra_USBO.Miesiac.Miesiac;
                EdittableKastra_USBO_Miesiac_Miesiac.SetValueIfDifferent(valueKastra_USBO_Miesiac_Miesiac);

                // KRST follows the same three-step pattern. Each editor's name repeats its member
                // and property name, so EdittableKastra_USBO_KRST_KRST shows
                // tableKastra_USBO.KRST.KRST. Keeping that naming makes it easy to see which
                // editor shows which property.
                EdittableKastra_USBO_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_KRST_KRST = Table.tableKastra_USBO.KRST.KRST;
                EdittableKastra_USBO_KRST_KRST.SetValueIfDifferent(valueKastra_USBO_KRST_KRST);

                // DSP starts the first run of string fields. The string goes to SetTextIfDifferent
                // exactly as read: this method neither trims it nor substitutes anything for it.
                // Whatever DataInitialize left in the property is what the editor receives.
                EdittableKastra_USBO_DSP_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_DSP_DSP = Table.tableKastra_USBO.DSP.DSP;
                EdittableKastra_USBO_DSP_DSP.SetTextIfDifferent(valueKastra_USBO_DSP_DSP);

                // SyRodzWNP is the first of several members that expose a string property named
                // SySlownik. Each is read from its own member and goes to its own editor, so when
                // copying a block, both the member and the editor name must be changed.
                EdittableKastra_USBO_SyRodzWNP_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_SyRodzWNP_SySlownik = Table.tableKastra_USBO.SyRodzWNP.SySlownik;
                EdittableKastra_USBO_SyRodzWNP_SySlownik.SetTextIfDifferent(valueKastra_USBO_SyRodzWNP_SySlownik);

                // NrInw is read through its S_Indeks property, a string, and is shown as text like
                // the other string fields.
                EdittableKastra_USBO_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_NrInw_S_Indeks = Table.tableKastra_USBO.NrInw.S_Indeks;
                EdittableKastra_USBO_NrInw_S_Indeks.SetTextIfDifferent(valueKastra_USBO_NrInw_S_Indeks);

                EdittableKastra_USBO_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_Nazwa_NZ_asortymentu = Table.tableKastra_USBO.Nazwa.NZ_asortymentu;
                EdittableKastra_USBO_Nazwa_NZ_asortymentu.SetTextIfDifferent(valueKastra_USBO_Nazwa_NZ_asortymentu);

                // SY_zakladu_Z on SyZak is decimal and goes through SetValueIfDifferent, even
                // though it sits right after string fields. The local's type, not the position in
                // the list, decides which setter is used.
                EdittableKastra_USBO_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_SyZak_SY_zakladu_Z = Table.tableKastra_USBO.SyZak.SY_zakladu_Z;
                EdittableKastra_USBO_SyZak_SY_zakladu_Z.SetValueIfDifferent(valueKastra_USBO_SyZak_SY_zakladu_Z);

                // SyStan, SyMod and, further down, SyDost all read a decimal property named
                // Konto_anal_. Because the same property name appears on three members, a copied
                // block must have its member name changed in both the read and the editor name.
                // Otherwise two editors would show the same member.
                EdittableKastra_USBO_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_SyStan_Konto_anal_ = Table.tableKastra_USBO.SyStan.Konto_anal_;
                EdittableKastra_USBO_SyStan_Konto_anal_.SetValueIfDifferent(valueKastra_USBO_SyStan_Konto_anal_);

                EdittableKastra_USBO_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_SyMod_Konto_anal_ = Table.tableKastra_USBO.SyMod.Konto_anal_;
                EdittableKastra_USBO_SyMod_Konto_anal_.SetValueIfDifferent(valueKastra_USBO_SyMod_Konto_anal_);

                // LiczUmAm through MetodaPod are four string fields filled the same way as DSP:
                // string local, then SetTextIfDifferent.
                EdittableKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort_.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort_ = Table.tableKastra_USBO.LiczUmAm.S_Wsk_nalicz_amort_;
                EdittableKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort_.SetTextIfDifferent(valueKastra_USBO_LiczUmAm_S_Wsk_nalicz_amort_);

                EdittableKastra_USBO_RachBilPod_S_Amort_podat_bilan_.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_RachBilPod_S_Amort_podat_bilan_ = Table.tableKastra_USBO.RachBilPod.S_Amort_podat_bilan_;
                EdittableKastra_USBO_RachBilPod_S_Amort_podat_bilan_.SetTextIfDifferent(valueKastra_USBO_RachBilPod_S_Amort_podat_bilan_);

                // MetodaBil and MetodaPod both expose S_Metoda_amortyzacji. They are read from
                // different members into different editors. Swapping the member names would put
                // each value in the other's editor without any compile error, since both are
                // strings.
                EdittableKastra_USBO_MetodaBil_S_Metoda_amortyzacji.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_MetodaBil_S_Metoda_amortyzacji = Table.tableKastra_USBO.MetodaBil.S_Metoda_amortyzacji;
                EdittableKastra_USBO_MetodaBil_S_Metoda_amortyzacji.SetTextIfDifferent(valueKastra_USBO_MetodaBil_S_Metoda_amortyzacji);

                EdittableKastra_USBO_MetodaPod_S_Metoda_amortyzacji.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_MetodaPod_S_Metoda_amortyzacji = Table.tableKastra_USBO.MetodaPod.S_Metoda_amortyzacji;
                EdittableKastra_USBO_MetodaPod_S_Metoda_amortyzacji.SetTextIfDifferent(valueKastra_USBO_MetodaPod_S_Metoda_amortyzacji);

                // StopaUstBil is the first field read through Tak_Nie_P_String. Its editor is
                // given that string and filled with SetTextIfDifferent, so it holds text. Fifteen
                // fields in this method use the same property: StopaUstPod, BlokadaBil,
                // BlokadaPod, Sezon and the run from WskRozchCa to WskModOpis near the end.
                EdittableKastra_USBO_StopaUstBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_StopaUstBil_Tak_Nie_P = Table.tableKastra_USBO.StopaUstBil.Tak_Nie_P_String;
                EdittableKastra_USBO_StopaUstBil_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_StopaUstBil_Tak_Nie_P);

                EdittableKastra_USBO_StopaUstPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_StopaUstPod_Tak_Nie_P = Table.tableKastra_USBO.StopaUstPod.Tak_Nie_P_String;
                EdittableKastra_USBO_StopaUstPod_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_StopaUstPod_Tak_Nie_P);

                // StopaBil and StopaPod are read through S_Procent as decimals. This method
                // applies no scaling or conversion to them, so the editor receives the number
                // exactly as the property returns it.
                EdittableKastra_USBO_StopaBil_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_StopaBil_S_Procent = Table.tableKastra_USBO.StopaBil.S_Procent;
                EdittableKastra_USBO_StopaBil_S_Procent.SetValueIfDifferent(valueKastra_USBO_StopaBil_S_Procent);

                EdittableKastra_USBO_StopaPod_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_StopaPod_S_Procent = Table.tableKastra_USBO.StopaPod.S_Procent;
                EdittableKastra_USBO_StopaPod_S_Procent.SetValueIfDifferent(valueKastra_USBO_StopaPod_S_Procent);

                // WspPodwBil and WspPodwPod follow as decimals read through S_Wspolczynnik_podw_,
                // each into its own editor.
                EdittableKastra_USBO_WspPodwBil_S_Wspolczynnik_podw_.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_WspPodwBil_S_Wspolczynnik_podw_ = Table.tableKastra_USBO.WspPodwBil.S_Wspolczynnik_podw_;
                EdittableKastra_USBO_WspPodwBil_S_Wspolczynnik_podw_.SetValueIfDifferent(valueKastra_USBO_WspPodwBil_S_Wspolczynnik_podw_);

                EdittableKastra_USBO_WspPodwPod_S_Wspolczynnik_podw_.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_WspPodwPod_S_Wspolczynnik_podw_ = Table.tableKastra_USBO.WspPodwPod.S_Wspolczynnik_podw_;
                EdittableKastra_USBO_WspPodwPod_S_Wspolczynnik_podw_.SetValueIfDifferent(valueKastra_USBO_WspPodwPod_S_Wspolczynnik_podw_);

                // WspSkupNskup also reads S_Procent, the same property name as StopaBil and
                // StopaPod, and is filled the same way.
                EdittableKastra_USBO_WspSkupNskup_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_WspSkupNskup_S_Procent = Table.tableKastra_USBO.WspSkupNskup.S_Procent;
                EdittableKastra_USBO_WspSkupNskup_S_Procent.SetValueIfDifferent(valueKastra_USBO_WspSkupNskup_S_Procent);

                // BlokadaBil, BlokadaPod and Sezon return to Tak_Nie_P_String text. These three
                // lie between the percentage fields and the long run of amounts.
                EdittableKastra_USBO_BlokadaBil_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_BlokadaBil_Tak_Nie_P = Table.tableKastra_USBO.BlokadaBil.Tak_Nie_P_String;
                EdittableKastra_USBO_BlokadaBil_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_BlokadaBil_Tak_Nie_P);

                EdittableKastra_USBO_BlokadaPod_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_BlokadaPod_Tak_Nie_P = Table.tableKastra_USBO.BlokadaPod.Tak_Nie_P_String;
                EdittableKastra_USBO_BlokadaPod_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_BlokadaPod_Tak_Nie_P);

                EdittableKastra_USBO_Sezon_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_Sezon_Tak_Nie_P = Table.tableKastra_USBO.Sezon.Tak_Nie_P_String;
                EdittableKastra_USBO_Sezon_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_Sezon_Tak_Nie_P);

                // OdpisBil opens the longest run in the method: 54 consecutive decimal fields,
                // from OdpisBil to UlgaInwRozCzMM, each read through S_Kwota. Every one is copied
                // independently, and this method adds nothing up and checks no relation between
                // them. No value in this row is derived from another inside this method.
                EdittableKastra_USBO_OdpisBil_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_OdpisBil_S_Kwota = Table.tableKastra_USBO.OdpisBil.S_Kwota;
                EdittableKastra_USBO_OdpisBil_S_Kwota.SetValueIfDifferent(valueKastra_USBO_OdpisBil_S_Kwota);

                EdittableKastra_USBO_OdpisPod_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_OdpisPod_S_Kwota = Table.tableKastra_USBO.OdpisPod.S_Kwota;
                EdittableKastra_USBO_OdpisPod_S_Kwota.SetValueIfDifferent(valueKastra_USBO_OdpisPod_S_Kwota);

                // WPBORR through WPBrutto are five amounts filled one after another. Each block
                // reads a different member and writes a different editor, and none of them reads a
                // value set by an earlier block.
                EdittableKastra_USBO_WPBORR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_WPBORR_S_Kwota = Table.tableKastra_USBO.WPBORR.S_Kwota;
                EdittableKastra_USBO_WPBORR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_WPBORR_S_Kwota);

                EdittableKastra_USBO_WPPrzychRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_WPPrzychRR_S_Kwota = Table.tableKastra_USBO.WPPrzychRR.S_Kwota;
                EdittableKastra_USBO_WPPrzychRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_WPPrzychRR_S_Kwota);

                EdittableKastra_USBO_WPRozOgRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_WPRozOgRR_S_Kwota = Table.tableKastra_USBO.WPRozOgRR.S_Kwota;
                EdittableKastra_USBO_WPRozOgRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_WPRozOgRR_S_Kwota);

                EdittableKastra_USBO_WPRozCzRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_WPRozCzRR_S_Kwota = Table.tableKastra_USBO.WPRozCzRR.S_Kwota;
                EdittableKastra_USBO_WPRozCzRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_WPRozCzRR_S_Kwota);

                EdittableKastra_USBO_WPBrutto_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_WPBrutto_S_Kwota = Table.tableKastra_USBO.WPBrutto.S_Kwota;
                EdittableKastra_USBO_WPBrutto_S_Kwota.SetValueIfDifferent(valueKastra_USBO_WPBrutto_S_Kwota);

                // UmBORR to UmNarast are seven more S_Kwota amounts. UmNarast ends the group with
                // a name unlike the six before it but is filled identically.
                EdittableKastra_USBO_UmBORR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmBORR_S_Kwota = Table.tableKastra_USBO.UmBORR.S_Kwota;
                EdittableKastra_USBO_UmBORR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmBORR_S_Kwota);

                EdittableKastra_USBO_UmPrzychRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmPrzychRR_S_Kwota = Table.tableKastra_USBO.UmPrzychRR.S_Kwota;
                EdittableKastra_USBO_UmPrzychRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmPrzychRR_S_Kwota);

                EdittableKastra_USBO_UmRozOgRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmRozOgRR_S_Kwota = Table.tableKastra_USBO.UmRozOgRR.S_Kwota;
                EdittableKastra_USBO_UmRozOgRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmRozOgRR_S_Kwota);

                EdittableKastra_USBO_UmRozCzRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmRozCzRR_S_Kwota = Table.tableKastra_USBO.UmRozCzRR.S_Kwota;
                EdittableKastra_USBO_UmRozCzRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmRozCzRR_S_Kwota);

                EdittableKastra_USBO_UmBiezRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmBiezRR_S_Kwota = Table.tableKastra_USBO.UmBiezRR.S_Kwota;
                EdittableKastra_USBO_UmBiezRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmBiezRR_S_Kwota);

                EdittableKastra_USBO_UmKorRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmKorRR_S_Kwota = Table.tableKastra_USBO.UmKorRR.S_Kwota;
                EdittableKastra_USBO_UmKorRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmKorRR_S_Kwota);

                EdittableKastra_USBO_UmNarast_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmNarast_S_Kwota = Table.tableKastra_USBO.UmNarast.S_Kwota;
                EdittableKastra_USBO_UmNarast_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmNarast_S_Kwota);

                // WPBOMM to WPRozCzMM, and then UmBOMM to UmKorMM, repeat the shape of the earlier
                // WP and Um groups with a different suffix. Both are plain decimal copies.
                EdittableKastra_USBO_WPBOMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_WPBOMM_S_Kwota = Table.tableKastra_USBO.WPBOMM.S_Kwota;
                EdittableKastra_USBO_WPBOMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_WPBOMM_S_Kwota);

                EdittableKastra_USBO_WPPrzychMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_WPPrzychMM_S_Kwota = Table.tableKastra_USBO.WPPrzychMM.S_Kwota;
                EdittableKastra_USBO_WPPrzychMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_WPPrzychMM_S_Kwota);

                EdittableKastra_USBO_WPRozOgMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_WPRozOgMM_S_Kwota = Table.tableKastra_USBO.WPRozOgMM.S_Kwota;
                EdittableKastra_USBO_WPRozOgMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_WPRozOgMM_S_Kwota);

                EdittableKastra_USBO_WPRozCzMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_WPRozCzMM_S_Kwota = Table.tableKastra_USBO.WPRozCzMM.S_Kwota;
                EdittableKastra_USBO_WPRozCzMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_WPRozCzMM_S_Kwota);

                EdittableKastra_USBO_UmBOMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmBOMM_S_Kwota = Table.tableKastra_USBO.UmBOMM.S_Kwota;
                EdittableKastra_USBO_UmBOMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmBOMM_S_Kwota);

                EdittableKastra_USBO_UmPrzychMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmPrzychMM_S_Kwota = Table.tableKastra_USBO.UmPrzychMM.S_Kwota;
                EdittableKastra_USBO_UmPrzychMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmPrzychMM_S_Kwota);

                EdittableKastra_USBO_UmRozOgMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmRozOgMM_S_Kwota = Table.tableKastra_USBO.UmRozOgMM.S_Kwota;
                EdittableKastra_USBO_UmRozOgMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmRozOgMM_S_Kwota);

                EdittableKastra_USBO_UmRozCzMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmRozCzMM_S_Kwota = Table.tableKastra_USBO.UmRozCzMM.S_Kwota;
                EdittableKastra_USBO_UmRozCzMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmRozCzMM_S_Kwota);

                EdittableKastra_USBO_UmBiezMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmBiezMM_S_Kwota = Table.tableKastra_USBO.UmBiezMM.S_Kwota;
                EdittableKastra_USBO_UmBiezMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmBiezMM_S_Kwota);

                EdittableKastra_USBO_UmKorMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UmKorMM_S_Kwota = Table.tableKastra_USBO.UmKorMM.S_Kwota;
                EdittableKastra_USBO_UmKorMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UmKorMM_S_Kwota);

                // The blocks from AmBilBORR to AmPodRozCzMM are sixteen amounts in four sets of
                // four, each copied as read through S_Kwota.
                EdittableKastra_USBO_AmBilBORR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmBilBORR_S_Kwota = Table.tableKastra_USBO.AmBilBORR.S_Kwota;
                EdittableKastra_USBO_AmBilBORR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmBilBORR_S_Kwota);

                EdittableKastra_USBO_AmBilBiezRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmBilBiezRR_S_Kwota = Table.tableKastra_USBO.AmBilBiezRR.S_Kwota;
                EdittableKastra_USBO_AmBilBiezRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmBilBiezRR_S_Kwota);

                EdittableKastra_USBO_AmBilKorRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmBilKorRR_S_Kwota = Table.tableKastra_USBO.AmBilKorRR.S_Kwota;
                EdittableKastra_USBO_AmBilKorRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmBilKorRR_S_Kwota);

                EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmBilRozCzRR_S_Kwota = Table.tableKastra_USBO.AmBilRozCzRR.S_Kwota;
                EdittableKastra_USBO_AmBilRozCzRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmBilRozCzRR_S_Kwota);

                EdittableKastra_USBO_AmPodBORR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmPodBORR_S_Kwota = Table.tableKastra_USBO.AmPodBORR.S_Kwota;
                EdittableKastra_USBO_AmPodBORR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmPodBORR_S_Kwota);

                EdittableKastra_USBO_AmPodBiezRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmPodBiezRR_S_Kwota = Table.tableKastra_USBO.AmPodBiezRR.S_Kwota;
                EdittableKastra_USBO_AmPodBiezRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmPodBiezRR_S_Kwota);

                EdittableKastra_USBO_AmPodKorRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmPodKorRR_S_Kwota = Table.tableKastra_USBO.AmPodKorRR.S_Kwota;
                EdittableKastra_USBO_AmPodKorRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmPodKorRR_S_Kwota);

                EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmPodRozCzRR_S_Kwota = Table.tableKastra_USBO.AmPodRozCzRR.S_Kwota;
                EdittableKastra_USBO_AmPodRozCzRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmPodRozCzRR_S_Kwota);

                EdittableKastra_USBO_AmBilBOMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmBilBOMM_S_Kwota = Table.tableKastra_USBO.AmBilBOMM.S_Kwota;
                EdittableKastra_USBO_AmBilBOMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmBilBOMM_S_Kwota);

                EdittableKastra_USBO_AmBilBiezMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmBilBiezMM_S_Kwota = Table.tableKastra_USBO.AmBilBiezMM.S_Kwota;
                EdittableKastra_USBO_AmBilBiezMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmBilBiezMM_S_Kwota);

                EdittableKastra_USBO_AmBilKorMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmBilKorMM_S_Kwota = Table.tableKastra_USBO.AmBilKorMM.S_Kwota;
                EdittableKastra_USBO_AmBilKorMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmBilKorMM_S_Kwota);

                EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmBilRozCzMM_S_Kwota = Table.tableKastra_USBO.AmBilRozCzMM.S_Kwota;
                EdittableKastra_USBO_AmBilRozCzMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmBilRozCzMM_S_Kwota);

                EdittableKastra_USBO_AmPodBOMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmPodBOMM_S_Kwota = Table.tableKastra_USBO.AmPodBOMM.S_Kwota;
                EdittableKastra_USBO_AmPodBOMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmPodBOMM_S_Kwota);

                EdittableKastra_USBO_AmPodBiezMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmPodBiezMM_S_Kwota = Table.tableKastra_USBO.AmPodBiezMM.S_Kwota;
                EdittableKastra_USBO_AmPodBiezMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmPodBiezMM_S_Kwota);

                EdittableKastra_USBO_AmPodKorMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmPodKorMM_S_Kwota = Table.tableKastra_USBO.AmPodKorMM.S_Kwota;
                EdittableKastra_USBO_AmPodKorMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmPodKorMM_S_Kwota);

                EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmPodRozCzMM_S_Kwota = Table.tableKastra_USBO.AmPodRozCzMM.S_Kwota;
                EdittableKastra_USBO_AmPodRozCzMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmPodRozCzMM_S_Kwota);

                // AmNKUPRR, AmNKUPMM, AmBilNarast and AmPodNarast close the Am blocks, again as
                // plain decimal copies.
                EdittableKastra_USBO_AmNKUPRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmNKUPRR_S_Kwota = Table.tableKastra_USBO.AmNKUPRR.S_Kwota;
                EdittableKastra_USBO_AmNKUPRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmNKUPRR_S_Kwota);

                EdittableKastra_USBO_AmNKUPMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmNKUPMM_S_Kwota = Table.tableKastra_USBO.AmNKUPMM.S_Kwota;
                EdittableKastra_USBO_AmNKUPMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmNKUPMM_S_Kwota);

                EdittableKastra_USBO_AmBilNarast_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmBilNarast_S_Kwota = Table.tableKastra_USBO.AmBilNarast.S_Kwota;
                EdittableKastra_USBO_AmBilNarast_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmBilNarast_S_Kwota);

                EdittableKastra_USBO_AmPodNarast_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_AmPodNarast_S_Kwota = Table.tableKastra_USBO.AmPodNarast.S_Kwota;
                EdittableKastra_USBO_AmPodNarast_S_Kwota.SetValueIfDifferent(valueKastra_USBO_AmPodNarast_S_Kwota);

                // The Dotac blocks come next: five amounts filled the same way. DotacNKUPNarast
                // comes first here, unlike the Am group, where the Narast fields come last.
                EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_DotacNKUPNarast_S_Kwota = Table.tableKastra_USBO.DotacNKUPNarast.S_Kwota;
                EdittableKastra_USBO_DotacNKUPNarast_S_Kwota.SetValueIfDifferent(valueKastra_USBO_DotacNKUPNarast_S_Kwota);

                EdittableKastra_USBO_DotacNKUPRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_DotacNKUPRR_S_Kwota = Table.tableKastra_USBO.DotacNKUPRR.S_Kwota;
                EdittableKastra_USBO_DotacNKUPRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_DotacNKUPRR_S_Kwota);

                EdittableKastra_USBO_DotacNKUPMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_DotacNKUPMM_S_Kwota = Table.tableKastra_USBO.DotacNKUPMM.S_Kwota;
                EdittableKastra_USBO_DotacNKUPMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_DotacNKUPMM_S_Kwota);

                EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_DotacNRozCzRR_S_Kwota = Table.tableKastra_USBO.DotacNRozCzRR.S_Kwota;
                EdittableKastra_USBO_DotacNRozCzRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_DotacNRozCzRR_S_Kwota);

                EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_DotacNRozCzMM_S_Kwota = Table.tableKastra_USBO.DotacNRozCzMM.S_Kwota;
                EdittableKastra_USBO_DotacNRozCzMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_DotacNRozCzMM_S_Kwota);

                // UlgaInwNarast to UlgaInwRozCzMM are the last five S_Kwota fields. After
                // UlgaInwRozCzMM the method returns to string fields.
                EdittableKastra_USBO_UlgaInwNarast_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UlgaInwNarast_S_Kwota = Table.tableKastra_USBO.UlgaInwNarast.S_Kwota;
                EdittableKastra_USBO_UlgaInwNarast_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UlgaInwNarast_S_Kwota);

                EdittableKastra_USBO_UlgaInwRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UlgaInwRR_S_Kwota = Table.tableKastra_USBO.UlgaInwRR.S_Kwota;
                EdittableKastra_USBO_UlgaInwRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UlgaInwRR_S_Kwota);

                EdittableKastra_USBO_UlgaInwMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UlgaInwMM_S_Kwota = Table.tableKastra_USBO.UlgaInwMM.S_Kwota;
                EdittableKastra_USBO_UlgaInwMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UlgaInwMM_S_Kwota);

                EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UlgaInwRozCzRR_S_Kwota = Table.tableKastra_USBO.UlgaInwRozCzRR.S_Kwota;
                EdittableKastra_USBO_UlgaInwRozCzRR_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UlgaInwRozCzRR_S_Kwota);

                EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_UlgaInwRozCzMM_S_Kwota = Table.tableKastra_USBO.UlgaInwRozCzMM.S_Kwota;
                EdittableKastra_USBO_UlgaInwRozCzMM_S_Kwota.SetValueIfDifferent(valueKastra_USBO_UlgaInwRozCzMM_S_Kwota);

                // SyRoMaj through SyGrWNP are six string fields read through SySlownik and shown
                // as text. SumaIloCzSkl is among them, though its name lacks the Sy prefix.
                EdittableKastra_USBO_SyRoMaj_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_SyRoMaj_SySlownik = Table.tableKastra_USBO.SyRoMaj.SySlownik;
                EdittableKastra_USBO_SyRoMaj_SySlownik.SetTextIfDifferent(valueKastra_USBO_SyRoMaj_SySlownik);

                EdittableKastra_USBO_SyGrRoMaj_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_SyGrRoMaj_SySlownik = Table.tableKastra_USBO.SyGrRoMaj.SySlownik;
                EdittableKastra_USBO_SyGrRoMaj_SySlownik.SetTextIfDifferent(valueKastra_USBO_SyGrRoMaj_SySlownik);

                EdittableKastra_USBO_SyGoWy_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_SyGoWy_SySlownik = Table.tableKastra_USBO.SyGoWy.SySlownik;
                EdittableKastra_USBO_SyGoWy_SySlownik.SetTextIfDifferent(valueKastra_USBO_SyGoWy_SySlownik);

                EdittableKastra_USBO_SyRodzDz_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_SyRodzDz_SySlownik = Table.tableKastra_USBO.SyRodzDz.SySlownik;
                EdittableKastra_USBO_SyRodzDz_SySlownik.SetTextIfDifferent(valueKastra_USBO_SyRodzDz_SySlownik);

                EdittableKastra_USBO_SumaIloCzSkl_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_SumaIloCzSkl_SySlownik = Table.tableKastra_USBO.SumaIloCzSkl.SySlownik;
                EdittableKastra_USBO_SumaIloCzSkl_SySlownik.SetTextIfDifferent(valueKastra_USBO_SumaIloCzSkl_SySlownik);

                EdittableKastra_USBO_SyGrWNP_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_SyGrWNP_SySlownik = Table.tableKastra_USBO.SyGrWNP.SySlownik;
                EdittableKastra_USBO_SyGrWNP_SySlownik.SetTextIfDifferent(valueKastra_USBO_SyGrWNP_SySlownik);

                // SyDost breaks the string run. Its Konto_anal_ is decimal, so it uses a decimal
                // local and SetValueIfDifferent, like SyStan and SyMod.
                EdittableKastra_USBO_SyDost_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
                decimal valueKastra_USBO_SyDost_Konto_anal_ = Table.tableKastra_USBO.SyDost.Konto_anal_;
                EdittableKastra_USBO_SyDost_Konto_anal_.SetValueIfDifferent(valueKastra_USBO_SyDost_Konto_anal_);

                // SyDotacji returns to a SySlownik string, filled as text.
                EdittableKastra_USBO_SyDotacji_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_SyDotacji_SySlownik = Table.tableKastra_USBO.SyDotacji.SySlownik;
                EdittableKastra_USBO_SyDotacji_SySlownik.SetTextIfDifferent(valueKastra_USBO_SyDotacji_SySlownik);

                // WskRozchCa through WskModOpis are ten text fields read through Tak_Nie_P_String,
                // the longest run using that property. WspPrzeceny sits among them with a
                // different prefix but is handled the same way.
                EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_WskRozchCa_Tak_Nie_P = Table.tableKastra_USBO.WskRozchCa.Tak_Nie_P_String;
                EdittableKastra_USBO_WskRozchCa_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_WskRozchCa_Tak_Nie_P);

                EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_WskPrzerzutu_Tak_Nie_P = Table.tableKastra_USBO.WskPrzerzutu.Tak_Nie_P_String;
                EdittableKastra_USBO_WskPrzerzutu_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_WskPrzerzutu_Tak_Nie_P);

                EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_WskLaczenia_Tak_Nie_P = Table.tableKastra_USBO.WskLaczenia.Tak_Nie_P_String;
                EdittableKastra_USBO_WskLaczenia_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_WskLaczenia_Tak_Nie_P);

                EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_WskPodzialu_Tak_Nie_P = Table.tableKastra_USBO.WskPodzialu.Tak_Nie_P_String;
                EdittableKastra_USBO_WskPodzialu_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_WskPodzialu_Tak_Nie_P);

                EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_WspPrzeceny_Tak_Nie_P = Table.tableKastra_USBO.WspPrzeceny.Tak_Nie_P_String;
                EdittableKastra_USBO_WspPrzeceny_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_WspPrzeceny_Tak_Nie_P);

                EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_WskZmianKRST_Tak_Nie_P = Table.tableKastra_USBO.WskZmianKRST.Tak_Nie_P_String;
                EdittableKastra_USBO_WskZmianKRST_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_WskZmianKRST_Tak_Nie_P);

                EdittableKastra_USBO_WskModerniz_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_WskModerniz_Tak_Nie_P = Table.tableKastra_USBO.WskModerniz.Tak_Nie_P_String;
                EdittableKastra_USBO_WskModerniz_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_WskModerniz_Tak_Nie_P);

                EdittableKastra_USBO_WskDokOper_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_WskDokOper_Tak_Nie_P = Table.tableKastra_USBO.WskDokOper.Tak_Nie_P_String;
                EdittableKastra_USBO_WskDokOper_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_WskDokOper_Tak_Nie_P);

                EdittableKastra_USBO_WskWNP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_WskWNP_Tak_Nie_P = Table.tableKastra_USBO.WskWNP.Tak_Nie_P_String;
                EdittableKastra_USBO_WskWNP_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_WskWNP_Tak_Nie_P);

                EdittableKastra_USBO_WskModOpis_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
                string valueKastra_USBO_WskModOpis_Tak_Nie_P = Table.tableKastra_USBO.WskModOpis.Tak_Nie_P_String;
                EdittableKastra_USBO_WskModOpis_Tak_Nie_P.SetTextIfDifferent(valueKastra_USBO_WskModOpis_Tak_Nie_P);

                // The four Dz fields close the list and are the only DateTime values in the
                // method. They use SetValueIfDifferent like the decimals. No date is checked or
                // adjusted here, so the value in Data reaches the editor unchanged.
                EdittableKastra_USBO_DzZakup_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
                System.DateTime valueKastra_USBO_DzZakup_Data = Table.tableKastra_USBO.DzZakup.Data;
                EdittableKastra_USBO_DzZakup_Data.SetValueIfDifferent(valueKastra_USBO_DzZakup_Data);

                EdittableKastra_USBO_DzPrzych_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
                System.DateTime valueKastra_USBO_DzPrzych_Data = Table.tableKastra_USBO.DzPrzych.Data;
                EdittableKastra_USBO_DzPrzych_Data.SetValueIfDifferent(valueKastra_USBO_DzPrzych_Data);

                EdittableKastra_USBO_DzRozch_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
                System.DateTime valueKastra_USBO_DzRozch_Data = Table.tableKastra_USBO.DzRozch.Data;
                EdittableKastra_USBO_DzRozch_Data.SetValueIfDifferent(valueKastra_USBO_DzRozch_Data);

                EdittableKastra_USBO_DzEkspl_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
                System.DateTime valueKastra_USBO_DzEkspl_Data = Table.tableKastra_USBO.DzEkspl.Data;
                EdittableKastra_USBO_DzEkspl_Data.SetValueIfDifferent(valueKastra_USBO_DzEkspl_Data);

                // Visible is set only after every editor has been filled, so the row appears with
                // all 100 values in place. If any read or setter above throws, this line is not
                // reached and Visible keeps its earlier value.
                Visible = true;
            }
            else
            {
                // A failed load hides the row without clearing or relocking its editors. They
                // still hold the values of the last successful call, and their ReadOnly flags stay
                // as they were. Code that reads the editors of a hidden row gets that older data;
                // a later successful call overwrites it field by field.
                Visible = false;
            }
        }
    }
}
