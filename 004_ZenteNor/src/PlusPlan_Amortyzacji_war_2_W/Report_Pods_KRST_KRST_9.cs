/*
 * Two single-row text layouts write fifteen string values from an output record into fixed column
 * positions and read thirteen of them back. Generate places two left-aligned fields and thirteen
 * right-aligned 13-column fields. Read takes the text of those same thirteen right-aligned slots,
 * found by matching column offsets, and stores it in values reached through parent.parent. Both
 * classes use an identical layout and differ only in which set of values Read fills, so the
 * offsets in each Generate and Read pair must stay in step.
 */
#pragma warning restore 169, 184

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
    
    
    /// <summary>
    /// Lays out one 272-column row whose right-aligned slots Read copies into the v_AMP_xx_9 values
    /// of the grandparent object.
    /// </summary>
    public class Report_Pods_KRST_KRST_9_Podatk : KMPRuntime.Report.TextOutputForm {
        
        /// <summary>
        /// Set only by the constructor that takes it; Read goes through parent.parent, so it needs
        /// an instance built with that constructor.
        /// </summary>
        private ZenteNor.PlusPlan_Amortyzacji_war_2_W.Pods_KRST parent;
        
        /// <summary>
        /// Leaves parent null, so only Generate and GetSize can be used on an instance built this
        /// way.
        /// </summary>
        public Report_Pods_KRST_KRST_9_Podatk() {
        }
        
        public Report_Pods_KRST_KRST_9_Podatk(ZenteNor.PlusPlan_Amortyzacji_war_2_W.Pods_KRST parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Width 272 and height 1 give a single line. The last field spans columns 252 to 264, so
        /// the columns after it stay blank.
        /// </summary>
        protected override int[] GetSize() {
            return new int[] {
                    272,
                    1};
        }
        
        protected override void Generate(KMPRuntime.Report.OutputRecord record) {
            // Each Data entry is cast to string, so a non-string value throws while null passes
            // through. Data needs at least 15 entries. Data[0] fills columns 0 to 59 and Data[1]
            // fills 81 to 94, leaving 60 to 80 empty. Read never reads these two fields back.
            this.TextField(0, 0, 60, 1, ((string)(record.Data[0])));
            this.TextField(81, 0, 14, 1, ((string)(record.Data[1])));
            // The right-aligned slots start at 95 and step by 13, so Data[n] lands at 95 + (n - 2)
            // * 13. For example, Data[4] lands at 95 + 2 * 13 = 121.
            this.TextField(95, 0, 13, 1, ((string)(record.Data[2])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(108, 0, 13, 1, ((string)(record.Data[3])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(121, 0, 13, 1, ((string)(record.Data[4])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(134, 0, 13, 1, ((string)(record.Data[5])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(147, 0, 13, 1, ((string)(record.Data[6])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(160, 0, 13, 1, ((string)(record.Data[7])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(173, 0, 13, 1, ((string)(record.Data[8])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(186, 0, 13, 1, ((string)(record.Data[9])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(199, 0, 13, 1, ((string)(record.Data[10])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(212, 0, 13, 1, ((string)(record.Data[11])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(225, 0, 13, 1, ((string)(record.Data[12])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(238, 0, 13, 1, ((string)(record.Data[13])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // This slot starts at 252, not 251, so column 251 between the slot at 238 (covering
            // 238 to 250) and this one stays blank.
            this.TextField(252, 0, 13, 1, ((string)(record.Data[14])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        }
        
        public override void Read() {
            // Each TextRead uses the same x, width and height as a TextField in Generate. Moving a
            // slot in one method without the other reads the wrong text. The text is stored as-is
            // in wartosc_String, with no parsing here.
            this.parent.parent.v_AMP_01_9.wartosc_String = this.TextRead(95, 0, 13, 1);
            this.parent.parent.v_AMP_02_9.wartosc_String = this.TextRead(108, 0, 13, 1);
            this.parent.parent.v_AMP_03_9.wartosc_String = this.TextRead(121, 0, 13, 1);
            this.parent.parent.v_AMP_04_9.wartosc_String = this.TextRead(134, 0, 13, 1);
            this.parent.parent.v_AMP_05_9.wartosc_String = this.TextRead(147, 0, 13, 1);
            this.parent.parent.v_AMP_06_9.wartosc_String = this.TextRead(160, 0, 13, 1);
            this.parent.parent.v_AMP_07_9.wartosc_String = this.TextRead(173, 0, 13, 1);
            this.parent.parent.v_AMP_08_9.wartosc_String = this.TextRead(186, 0, 13, 1);
            this.parent.parent.v_AMP_09_9.wartosc_String = this.TextRead(199, 0, 13, 1);
            this.parent.parent.v_AMP_10_9.wartosc_String = this.TextRead(212, 0, 13, 1);
            this.parent.parent.v_AMP_11_9.wartosc_String = this.TextRead(225, 0, 13, 1);
            this.parent.parent.v_AMP_12_9.wartosc_String = this.TextRead(238, 0, 13, 1);
            // Column 252 matches the slot Generate fills from Data[14].
            this.parent.parent.v_AMP_RR_9.wartosc_String = this.TextRead(252, 0, 13, 1);
        }
    }

    /// <summary>
    /// Same row layout as the class above, but Read fills the v_AMN_xx_9 values instead.
    /// </summary>
    public class Report_Pods_KRST_KRST_9_NKUP : KMPRuntime.Report.TextOutputForm {
        
        /// <summary>
        /// As in the class above, only the second constructor sets this, and Read depends on it and
        /// on its own parent being non-null.
        /// </summary>
        private ZenteNor.PlusPlan_Amortyzacji_war_2_W.Pods_KRST parent;
        
        public Report_Pods_KRST_KRST_9_NKUP() {
        }
        
        public Report_Pods_KRST_KRST_9_NKUP(ZenteNor.PlusPlan_Amortyzacji_war_2_W.Pods_KRST parent) {
            this.parent = parent;
        }
        
        protected override int[] GetSize() {
            return new int[] {
                    272,
                    1};
        }
        
        /// <summary>
        /// Offsets, widths and alignment are identical to the class above, so a layout change has
        /// to be made in both classes.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record) {
            this.TextField(0, 0, 60, 1, ((string)(record.Data[0])));
            this.TextField(81, 0, 14, 1, ((string)(record.Data[1])));
            this.TextField(95, 0, 13, 1, ((string)(record.Data[2])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(108, 0, 13, 1, ((string)(record.Data[3])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(121, 0, 13, 1, ((string)(record.Data[4])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(134, 0, 13, 1, ((string)(record.Data[5])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(147, 0, 13, 1, ((string)(record.Data[6])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(160, 0, 13, 1, ((string)(record.Data[7])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(173, 0, 13, 1, ((string)(record.Data[8])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(186, 0, 13, 1, ((string)(record.Data[9])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(199, 0, 13, 1, ((string)(record.Data[10])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(212, 0, 13, 1, ((string)(record.Data[11])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(225, 0, 13, 1, ((string)(record.Data[12])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(238, 0, 13, 1, ((string)(record.Data[13])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(252, 0, 13, 1, ((string)(record.Data[14])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        }
        
        public override void Read() {
            // The thirteen reads follow the same 95-to-252 offsets as Generate, each slot 13
            // columns wide and one row high.
            this.parent.parent.v_AMN_01_9.wartosc_String = this.TextRead(95, 0, 13, 1);
            this.parent.parent.v_AMN_02_9.wartosc_String = this.TextRead(108, 0, 13, 1);
            this.parent.parent.v_AMN_03_9.wartosc_String = this.TextRead(121, 0, 13, 1);
            this.parent.parent.v_AMN_04_9.wartosc_String = this.TextRead(134, 0, 13, 1);
            this.parent.parent.v_AMN_05_9.wartosc_String = this.TextRead(147, 0, 13, 1);
            this.parent.parent.v_AMN_06_9.wartosc_String = this.TextRead(160, 0, 13, 1);
            this.parent.parent.v_AMN_07_9.wartosc_String = this.TextRead(173, 0, 13, 1);
            this.parent.parent.v_AMN_08_9.wartosc_String = this.TextRead(186, 0, 13, 1);
            this.parent.parent.v_AMN_09_9.wartosc_String = this.TextRead(199, 0, 13, 1);
            this.parent.parent.v_AMN_10_9.wartosc_String = this.TextRead(212, 0, 13, 1);
            this.parent.parent.v_AMN_11_9.wartosc_String = this.TextRead(225, 0, 13, 1);
            this.parent.parent.v_AMN_12_9.wartosc_String = this.TextRead(238, 0, 13, 1);
            // Like the first class, this reads the slot at 252 after the blank column 251,
            // matching the last TextField in Generate.
            this.parent.parent.v_AMN_RR_9.wartosc_String = this.TextRead(252, 0, 13, 1);
        }
    }
}
