using System;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace ZenteNor.PlusZest_porownawcze_dalrafen_inw_W {
    /// <summary>
    /// Two-row layout for the whole-printout total. Its columns are identical to those of the sheet
    /// and entity layouts.
    /// </summary>
    public class Report_Ogolem_Ogolem_wydruk : TextOutputForm {
        private Ogolem parent;
        public Report_Ogolem_Ogolem_wydruk() {}
        public Report_Ogolem_Ogolem_wydruk(Ogolem parent) {
            this.parent = parent;
        }
    
        protected override int[] GetSize() {
            // The layout is 273 columns by 2 rows. The row count matches the 2 that Ogolem adds to
            // the line counter after each total.
            return new int[] {273, 2};
        }
    
        /// <summary>
        /// The record.Data indices 0–7 follow the array built in Ogolem.RowInitialize for "W", and
        /// index 7 is the separator rule.
        /// </summary>
        protected override void Generate(OutputRecord record) {
            // text [45]; "Ogółem wydruk"; 13 size "Ogółem wydruk"
            TextField(45, 0, 13, 1, "Ogółem wydruk");
            // text [86]; _Ilo_ks_WYDR; 5 size "#####"
            TextField(86, 0, 5, 1, (String)record.Data[0], HorizontalAlign.Right );
            // text [92]; _Ilo_spis_WYDR; 5 size "#####"
            TextField(92, 0, 5, 1, (String)record.Data[1], HorizontalAlign.Right );
            // text [97]; _War_ks_WYDR; 15 size "N#########.##C"
            TextField(97, 0, 15, 1, (String)record.Data[2], HorizontalAlign.Right );
            // text [112]; _Nie_ilo_WYDR; 6 size "N#####"
            TextField(112, 0, 6, 1, (String)record.Data[3], HorizontalAlign.Right );
            // text [118]; _Nie_war_WYDR; 15 size "N#########.##C"
            TextField(118, 0, 15, 1, (String)record.Data[4], HorizontalAlign.Right );
            // text [134]; _Nad_ilo_WYDR; 5 size "#####"
            TextField(134, 0, 5, 1, (String)record.Data[5], HorizontalAlign.Right );
            // text [139]; _Nad_war_WYDR; 15 size "N#########.##C"
            TextField(139, 0, 15, 1, (String)record.Data[6], HorizontalAlign.Right );
            // text [0]; ; 272 size
            TextField(0, 1, 272, 1, (String)record.Data[7]);
        }
    
        /// <summary>
        /// Reads back the amount fields at the same columns and widths that Generate writes, into
        /// the parent's printout totals.
        /// </summary>
        public override void Read() {
            // text [86]; _Ilo_ks_WYDR; 5 size "#####"
            parent.parent.v_Ilo_ks_WYDR_String = TextRead(86, 0, 5, 1);
            // text [92]; _Ilo_spis_WYDR; 5 size "#####"
            parent.parent.v_Ilo_spis_WYDR_String = TextRead(92, 0, 5, 1);
            // text [97]; _War_ks_WYDR; 15 size "N#########.##C"
            parent.parent.v_War_ks_WYDR.S_Kwota_String = TextRead(97, 0, 15, 1);
            // text [112]; _Nie_ilo_WYDR; 6 size "N#####"
            parent.parent.v_Nie_ilo_WYDR_String = TextRead(112, 0, 6, 1);
            // text [118]; _Nie_war_WYDR; 15 size "N#########.##C"
            parent.parent.v_Nie_war_WYDR.S_Kwota_String = TextRead(118, 0, 15, 1);
            // text [134]; _Nad_ilo_WYDR; 5 size "#####"
            parent.parent.v_Nad_ilo_WYDR_String = TextRead(134, 0, 5, 1);
            // text [139]; _Nad_war_WYDR; 15 size "N#########.##C"
            parent.parent.v_Nad_war_WYDR.S_Kwota_String = TextRead(139, 0, 15, 1);
        }
    }
}
