/*
 * Copies one record of the Opcje_raportow data into the row of editors that shows it in a browse
 * table. Table.DataInitialize(RowNumber) decides whether the row has a record at all. If it does,
 * each of the 63 editors gets its ReadOnly flag from parentTask.executionControl.IsSelectMode and
 * then its text from the matching member of Table.tableOpcje_raportow, and the row is shown; if
 * not, the row is hidden. Operator and NaOpcji show plain strings, while the other 61 editors show
 * the Tak_Nie_P_String text of their member.
 */
using System.Windows.Forms;
using KMPRuntime;

namespace ZenteNor.iImport_1_79
{
  public partial class Browse_Opcje_raportowTableRow: UserControl
  {
    /// <summary>
    /// Refills this row from record RowNumber each time it is called. A field added to the row
    /// needs its own ReadOnly-then-text pair inside the true branch, or it will keep whatever it
    /// showed before.
    /// </summary>
    public virtual void InitializeData(int RowNumber)
    {
      // Everything below depends on this result. On false, no control is touched: the row is only
      // hidden, and its text boxes keep the values from the last record they showed.
      if (Table.DataInitialize(RowNumber))
      {
        // ReadOnly is set again on every call, not once at construction. A change to IsSelectMode
        // between refreshes therefore reaches every field the next time the row is filled.
        EdittableOpcje_raportow_Operator_Operator.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          // Unlike the other fields, the operator text is read one level deeper, through the
          // record's Operator member.
          string v = Table.tableOpcje_raportow.Operator.Operator;
          // Every field goes through SetTextIfDifferent, not through a direct Text assignment. New
          // fields should use the same call so they behave like the others.
          EdittableOpcje_raportow_Operator_Operator.SetTextIfDifferent(v);
        }
        // NaOpcji is the only field besides Operator whose value is a plain string member. It is
        // shown as stored, with no Tak_Nie_P_String step.
        EdittableOpcje_raportow_NaOpcji.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          // The value comes from Table.tableOpcje_raportow, not from RowNumber itself. This method
          // takes that member as it stands once DataInitialize has returned true, and does no
          // check of its own.
          string v = Table.tableOpcje_raportow.NaOpcji;
          // Each field sits in its own braces because every block declares a local named v.
          // Without the braces the second declaration would clash with the first in one scope and
          // the file would not compile.
          EdittableOpcje_raportow_NaOpcji.SetTextIfDifferent(v);
        }
        // Domyslna is the first of the 61 flag editors. Like the two text fields above, each one
        // gets ReadOnly before its text, so a pair copied for a new flag keeps the same shape as
        // the rest.
        EdittableOpcje_raportow_Domyslna_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          // From here on, each flag shows its Tak_Nie_P_String text rather than the raw field
          // value, so every flag control displays text in the same form.
          string v = Table.tableOpcje_raportow.Domyslna.Tak_Nie_P_String;
          EdittableOpcje_raportow_Domyslna_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // LiczUmAmUA, LiczUmAmU and LiczUmAmNN are three separate members with three controls.
        // Nothing here ties their values together, so each control shows exactly what its own
        // member holds.
        EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          // A control name is EdittableOpcje_raportow_, then the member name, then _Tak_Nie_P, and
          // its value is that member's Tak_Nie_P_String. A new flag that keeps this pattern can be
          // checked against its member at a glance.
          string v = Table.tableOpcje_raportow.LiczUmAmUA.Tak_Nie_P_String;
          EdittableOpcje_raportow_LiczUmAmUA_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // IsSelectMode is read anew for each of the 63 editors rather than once. Every line reads
        // the same property, so all editors in the row end up with the same ReadOnly value on any
        // one call.
        EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.LiczUmAmU.Tak_Nie_P_String;
          EdittableOpcje_raportow_LiczUmAmU_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.LiczUmAmNN.Tak_Nie_P_String;
          EdittableOpcje_raportow_LiczUmAmNN_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // MetodaBil comes as five members with the suffixes L, D, LD, S and P. The MetodaPod block
        // further down repeats the same five suffixes in the same order, so comparing the two
        // lists shows a missing or swapped pair.
        EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.MetodaBilL.Tak_Nie_P_String;
          EdittableOpcje_raportow_MetodaBilL_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.MetodaBilD.Tak_Nie_P_String;
          EdittableOpcje_raportow_MetodaBilD_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.MetodaBilLD.Tak_Nie_P_String;
          EdittableOpcje_raportow_MetodaBilLD_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.MetodaBilS.Tak_Nie_P_String;
          EdittableOpcje_raportow_MetodaBilS_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.MetodaBilP.Tak_Nie_P_String;
          EdittableOpcje_raportow_MetodaBilP_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // This is the second group of five, matching the MetodaBil suffixes one for one. In each
        // pair the control and the record member share the same middle part of the name.
        EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.MetodaPodL.Tak_Nie_P_String;
          EdittableOpcje_raportow_MetodaPodL_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.MetodaPodD.Tak_Nie_P_String;
          EdittableOpcje_raportow_MetodaPodD_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.MetodaPodLD.Tak_Nie_P_String;
          EdittableOpcje_raportow_MetodaPodLD_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.MetodaPodS.Tak_Nie_P_String;
          EdittableOpcje_raportow_MetodaPodS_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.MetodaPodP.Tak_Nie_P_String;
          EdittableOpcje_raportow_MetodaPodP_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          // The Tak and Nie fields of each option are separate record members, each with its own
          // control. This row sets both and does not check them against each other.
          string v = Table.tableOpcje_raportow.MetBilPodTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_MetBilPodTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // From the MetBilPod pair to the end of the branch, most options come as a Tak member
        // followed by a Nie member. The RachBilPod trio just below is the only group of single
        // flags among them.
        EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.MetBilPodNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_MetBilPodNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // RachBilPodB, RachBilPodP and RachBilPodO have no Tak/Nie split. That makes three members
        // and three controls, each filled on its own.
        EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.RachBilPodB.Tak_Nie_P_String;
          EdittableOpcje_raportow_RachBilPodB_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.RachBilPodP.Tak_Nie_P_String;
          EdittableOpcje_raportow_RachBilPodP_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.RachBilPodO.Tak_Nie_P_String;
          EdittableOpcje_raportow_RachBilPodO_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // StopaUst has three Tak/Nie pairs, for Bil, Pod and BilPod, which makes six editors.
        // Blokada and WspPodw further down use the same three-pair layout.
        EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.StopaUstBilTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_StopaUstBilTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.StopaUstBilNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_StopaUstBilNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.StopaUstPodTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_StopaUstPodTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.StopaUstPodNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_StopaUstPodNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.StopaUstBilPodTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_StopaUstBilPodTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.StopaUstBilPodNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_StopaUstBilPodNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // StopaProc has only the BilPod pair. Unlike StopaUst, it has no separate Bil or Pod
        // pairs.
        EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.StopaProcBilPodTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_StopaProcBilPodTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.StopaProcBilPodNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_StopaProcBilPodNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // Blokada has the same Bil, Pod and BilPod layout as StopaUst: six editors, each pair
        // filled Tak first.
        EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.BlokadaBilTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_BlokadaBilTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.BlokadaBilNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_BlokadaBilNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.BlokadaPodTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_BlokadaPodTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.BlokadaPodNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_BlokadaPodNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.BlokadaBilPodTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_BlokadaBilPodTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.BlokadaBilPodNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_BlokadaBilPodNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // WspPodw uses Bil1 and Pod1 rather than plain Bil and Pod, then BilPod. The digit is part
        // of both the control name and the member name, and both must be copied with it for the
        // lines to compile.
        EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.WspPodwBil1Tak.Tak_Nie_P_String;
          EdittableOpcje_raportow_WspPodwBil1Tak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.WspPodwBil1Nie.Tak_Nie_P_String;
          EdittableOpcje_raportow_WspPodwBil1Nie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.WspPodwPod1Tak.Tak_Nie_P_String;
          EdittableOpcje_raportow_WspPodwPod1Tak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.WspPodwPod1Nie.Tak_Nie_P_String;
          EdittableOpcje_raportow_WspPodwPod1Nie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.WspPodwBilPodTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_WspPodwBilPodTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.WspPodwBilPodNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_WspPodwBilPodNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // WspSkupNkup1 is a single pair, and every option after it is a lone Tak/Nie pair too.
        EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.WspSkupNkup1Tak.Tak_Nie_P_String;
          EdittableOpcje_raportow_WspSkupNkup1Tak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.WspSkupNkup1Nie.Tak_Nie_P_String;
          EdittableOpcje_raportow_WspSkupNkup1Nie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // Sezonowy starts a run of ten single pairs that ends with WieleMPK. At two editors each,
        // these make 20 of the 61 flag editors.
        EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.SezonowyTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_SezonowyTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.SezonowyNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_SezonowyNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.CalkUmorzTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_CalkUmorzTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.CalkUmorzNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_CalkUmorzNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // NKUP0 keeps its digit in both the control name and the member name, like the WspPodw and
        // WspSkupNkup1 fields.
        EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.NKUP0Tak.Tak_Nie_P_String;
          EdittableOpcje_raportow_NKUP0Tak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.NKUP0Nie.Tak_Nie_P_String;
          EdittableOpcje_raportow_NKUP0Nie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.RozchRRTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_RozchRRTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.RozchRRNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_RozchRRNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.RozchMMTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_RozchMMTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.RozchMMNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_RozchMMNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.DotacjaTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_DotacjaTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.DotacjaNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_DotacjaNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.UlgaTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_UlgaTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.UlgaNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_UlgaNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.UmAmTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_UmAmTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.UmAmNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_UmAmNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.CzSklTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_CzSklTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.CzSklNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_CzSklNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.WieleMPKTak.Tak_Nie_P_String;
          EdittableOpcje_raportow_WieleMPKTak_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // WieleMPKNie is the last field filled. A flag added after this pair must still go above
        // the Visible line so it is filled before the row is shown.
        EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        {
          string v = Table.tableOpcje_raportow.WieleMPKNie.Tak_Nie_P_String;
          EdittableOpcje_raportow_WieleMPKNie_Tak_Nie_P.SetTextIfDifferent(v);
        }
        // Visibility is set only after every field is filled, so a row that was hidden before
        // shows the new record's values when it reappears.
        Visible = true;
      }
      else
        Visible = false;
    }
  }
}
