/*
 * Fills one row control of a browse list from the row data held in Table. InitializeData asks
 * Table.DataInitialize to load the requested row, and shows the control only when that load
 * reports success. On success it fills 100 editors: one key editor and 99 amount editors. For each
 * editor it first sets read-only from the parent task's select mode and then copies the matching
 * value from Table.tableF03_Nowe. No state is kept here between calls, so every call recomputes
 * the read-only flags and pushes fresh values.
 */
using System.Windows.Forms;

namespace ZenteNor.iImport_1_79
{
    public partial class Browse_F03_NoweTableRow : UserControl
	{
		/// <summary>
		/// RowNumber is passed unchanged to Table.DataInitialize, and this method does no range
		/// check of its own. The method returns nothing, so callers can tell whether the row loaded
		/// only from the control's Visible state afterwards. Because it is virtual, an override
		/// that does not call this base version sets no editor, read-only flag or visibility at
		/// all.
		/// </summary>
		public virtual void InitializeData(int RowNumber)
        { 
          // Everything below depends on this call returning true. On false, no editor is touched,
          // so they keep the values and read-only flags from the last successful call and are only
          // hidden. For example, if row 5 loaded and then row 6 returns false, the hidden editors
          // still hold row 5's data.
          if (Table.DataInitialize(RowNumber))
          {
// The key editor's declared type exposes ReadOnly directly, so it needs no cast, unlike the amount
// editors below. IsSelectMode is read afresh here and again for each later editor rather than
// cached once. When it is true, every editor in this row becomes read-only; when it is false,
// every one becomes editable.
EdittableF03_Nowe_Klucz.ReadOnly=parentTask.executionControl.IsSelectMode;////1
                  // The key is passed as text through SetTextIfDifferent. The amounts below go
                  // through SetValueIfDifferent. The key is read straight from tableF03_Nowe,
                  // while each amount is read through a numbered member of it.
                  EdittableF03_Nowe_Klucz.SetTextIfDifferent(Table.tableF03_Nowe.Klucz);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_1_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////2
                  // The explicit cast to KMPRuntime.UI.TextEditor is what reaches ReadOnly on the
                  // amount editors. If an editor is not that type, the cast throws
                  // InvalidCastException; if the field is null, setting ReadOnly throws
                  // NullReferenceException. Either way every editor after it stays unset and the
                  // Visible assignment at the end is skipped.
                  EdittableF03_Nowe_1_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._1.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_2_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////3
                  // Editor index N always pairs with member _N, and the trailing counter is N+1
                  // because the key editor took 1. For example, editor _2 reads _2.S_Kwota and
                  // carries counter 3.
                  EdittableF03_Nowe_2_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._2.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_3_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////4
                  EdittableF03_Nowe_3_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._3.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_4_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////5
                  // Each amount field takes two steps: read-only first, then the value. A new
                  // amount editor needs both lines; without the ReadOnly line it would keep
                  // whatever editable state it already had, whatever the select mode.
                  EdittableF03_Nowe_4_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._4.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_5_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////6
                  EdittableF03_Nowe_5_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._5.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_6_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////7
                  EdittableF03_Nowe_6_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._6.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_7_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////8
                  EdittableF03_Nowe_7_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._7.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_8_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////9
                  EdittableF03_Nowe_8_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._8.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_9_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////10
                  EdittableF03_Nowe_9_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._9.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_10_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////11
                  // Editor _10 takes _10.S_Kwota and carries counter 11, following the same N to
                  // N+1 rule as the earlier editors.
                  EdittableF03_Nowe_10_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._10.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_11_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////12
                  EdittableF03_Nowe_11_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._11.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_12_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////13
                  EdittableF03_Nowe_12_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._12.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_13_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////14
                  EdittableF03_Nowe_13_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._13.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_14_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////15
                  EdittableF03_Nowe_14_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._14.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_15_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////16
                  EdittableF03_Nowe_15_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._15.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_16_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////17
                  EdittableF03_Nowe_16_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._16.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_17_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////18
                  EdittableF03_Nowe_17_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._17.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_18_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////19
                  EdittableF03_Nowe_18_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._18.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_19_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////20
                  // The fields are written one after another with no loop, so the editor names and
                  // member names must match by hand. If one pair were mismatched, for example _19
                  // reading _20.S_Kwota, it would still compile and show the wrong amount
                  // silently.
                  EdittableF03_Nowe_19_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._19.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_20_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////21
                  EdittableF03_Nowe_20_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._20.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_21_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////22
                  EdittableF03_Nowe_21_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._21.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_22_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////23
                  EdittableF03_Nowe_22_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._22.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_23_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////24
                  EdittableF03_Nowe_23_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._23.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_24_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////25
                  EdittableF03_Nowe_24_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._24.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_25_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////26
                  EdittableF03_Nowe_25_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._25.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_26_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////27
                  EdittableF03_Nowe_26_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._26.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_27_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////28
                  EdittableF03_Nowe_27_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._27.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_28_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////29
                  EdittableF03_Nowe_28_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._28.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_29_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////30
                  // Every amount editor sits behind the same cast, so the exceptions that cast can
                  // throw apply here just as they do for the first amount editor.
                  EdittableF03_Nowe_29_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._29.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_30_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////31
                  EdittableF03_Nowe_30_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._30.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_31_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////32
                  EdittableF03_Nowe_31_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._31.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_32_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////33
                  EdittableF03_Nowe_32_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._32.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_33_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////34
                  EdittableF03_Nowe_33_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._33.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_34_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////35
                  EdittableF03_Nowe_34_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._34.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_35_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////36
                  EdittableF03_Nowe_35_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._35.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_36_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////37
                  EdittableF03_Nowe_36_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._36.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_37_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////38
                  EdittableF03_Nowe_37_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._37.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_38_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////39
                  EdittableF03_Nowe_38_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._38.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_39_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////40
                  EdittableF03_Nowe_39_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._39.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_40_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////41
                  EdittableF03_Nowe_40_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._40.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_41_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////42
                  EdittableF03_Nowe_41_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._41.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_42_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////43
                  EdittableF03_Nowe_42_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._42.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_43_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////44
                  EdittableF03_Nowe_43_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._43.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_44_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////45
                  EdittableF03_Nowe_44_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._44.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_45_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////46
                  EdittableF03_Nowe_45_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._45.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_46_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////47
                  EdittableF03_Nowe_46_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._46.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_47_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////48
                  EdittableF03_Nowe_47_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._47.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_48_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////49
                  EdittableF03_Nowe_48_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._48.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_49_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////50
                  // Halfway through the amounts, editor _49 reads _49.S_Kwota with counter 50. The
                  // next line finishes the 50th amount field, _50 with counter 51.
                  EdittableF03_Nowe_49_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._49.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_50_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////51
                  EdittableF03_Nowe_50_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._50.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_51_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////52
                  EdittableF03_Nowe_51_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._51.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_52_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////53
                  EdittableF03_Nowe_52_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._52.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_53_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////54
                  EdittableF03_Nowe_53_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._53.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_54_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////55
                  EdittableF03_Nowe_54_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._54.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_55_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////56
                  EdittableF03_Nowe_55_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._55.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_56_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////57
                  EdittableF03_Nowe_56_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._56.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_57_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////58
                  EdittableF03_Nowe_57_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._57.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_58_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////59
                  EdittableF03_Nowe_58_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._58.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_59_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////60
                  EdittableF03_Nowe_59_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._59.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_60_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////61
                  EdittableF03_Nowe_60_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._60.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_61_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////62
                  EdittableF03_Nowe_61_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._61.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_62_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////63
                  EdittableF03_Nowe_62_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._62.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_63_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////64
                  EdittableF03_Nowe_63_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._63.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_64_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////65
                  EdittableF03_Nowe_64_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._64.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_65_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////66
                  EdittableF03_Nowe_65_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._65.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_66_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////67
                  EdittableF03_Nowe_66_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._66.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_67_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////68
                  EdittableF03_Nowe_67_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._67.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_68_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////69
                  EdittableF03_Nowe_68_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._68.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_69_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////70
                  // By this point 70 editors have been updated in this call, and the control is
                  // still in the visibility state it had before the call.
                  EdittableF03_Nowe_69_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._69.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_70_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////71
                  EdittableF03_Nowe_70_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._70.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_71_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////72
                  EdittableF03_Nowe_71_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._71.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_72_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////73
                  EdittableF03_Nowe_72_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._72.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_73_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////74
                  EdittableF03_Nowe_73_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._73.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_74_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////75
                  EdittableF03_Nowe_74_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._74.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_75_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////76
                  EdittableF03_Nowe_75_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._75.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_76_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////77
                  EdittableF03_Nowe_76_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._76.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_77_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////78
                  EdittableF03_Nowe_77_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._77.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_78_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////79
                  EdittableF03_Nowe_78_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._78.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_79_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////80
                  EdittableF03_Nowe_79_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._79.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_80_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////81
                  EdittableF03_Nowe_80_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._80.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_81_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////82
                  EdittableF03_Nowe_81_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._81.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_82_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////83
                  EdittableF03_Nowe_82_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._82.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_83_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////84
                  EdittableF03_Nowe_83_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._83.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_84_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////85
                  EdittableF03_Nowe_84_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._84.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_85_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////86
                  EdittableF03_Nowe_85_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._85.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_86_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////87
                  EdittableF03_Nowe_86_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._86.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_87_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////88
                  EdittableF03_Nowe_87_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._87.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_88_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////89
                  EdittableF03_Nowe_88_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._88.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_89_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////90
                  // Any number of pairs can already be applied when a later one fails. The row can
                  // then hold a mix of new and old values while its visibility stays unchanged.
                  EdittableF03_Nowe_89_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._89.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_90_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////91
                  EdittableF03_Nowe_90_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._90.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_91_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////92
                  EdittableF03_Nowe_91_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._91.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_92_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////93
                  EdittableF03_Nowe_92_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._92.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_93_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////94
                  EdittableF03_Nowe_93_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._93.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_94_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////95
                  EdittableF03_Nowe_94_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._94.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_95_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////96
                  EdittableF03_Nowe_95_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._95.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_96_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////97
                  EdittableF03_Nowe_96_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._96.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_97_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////98
                  EdittableF03_Nowe_97_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._97.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_98_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////99
                  EdittableF03_Nowe_98_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._98.S_Kwota);
((KMPRuntime.UI.TextEditor)EdittableF03_Nowe_99_S_Kwota).ReadOnly=parentTask.executionControl.IsSelectMode;////100
                  // This is the last amount field, _99 with counter 100, which brings the total to
                  // 100 editors: the key plus 99 amounts. A value written here can be seen in the
                  // row only once the next line sets Visible.
                  EdittableF03_Nowe_99_S_Kwota.SetValueIfDifferent(Table.tableF03_Nowe._99.S_Kwota);
            // Visible is set only after all 100 editors are filled, so a row that becomes visible
            // shows the freshly loaded data rather than partial data. If the row was already
            // visible, a repeated successful call leaves it visible, so nothing flickers.
            this.Visible=true; 
        }
          else {this.Visible=false;}
     }
    }//CLASS
   }//NAMESPACE
