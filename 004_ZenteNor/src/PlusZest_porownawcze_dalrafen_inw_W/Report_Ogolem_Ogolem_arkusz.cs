using System;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace ZenteNor.PlusZest_porownawcze_dalrafen_inw_W {
    /// <summary>
    /// Two-row text layout for the sheet total. Row 0 holds the label and seven right-aligned
    /// amounts, and row 1 holds a dashed rule.
    /// </summary>
    public class Report_Ogolem_Ogolem_arkusz : TextOutputForm {
        private Ogolem parent;
        public Report_Ogolem_Ogolem_arkusz() {}
        public Report_Ogolem_Ogolem_arkusz(Ogolem parent) {
            this.parent = parent;
        }
    
        protected override int[] GetSize() {
            // The layout is 273 columns wide and 2 rows high. The rule field spans 272 columns
            // from column 0. The widest amount ends at column 154, since 139 + 15 = 154.
            return new int[] {273, 2};
        }
    
        /// <summary>
        /// The record.Data indices 0–7 must match the order of the object array built in
        /// Ogolem.RowInitialize for "A". Index 7 is the dash rule, whose length is the parent's
        /// print width.
        /// </summary>
        protected override void Generate(OutputRecord record) {
            // text [45]; "Ogółem arkusz"; 13 size "Ogółem arkusz"
            TextField(45, 0, 13, 1, "Ogółem arkusz");
            // text [86]; _Ilo_ks_DALRAFEN; 5 size "#####"
            TextField(86, 0, 5, 1, (String)record.Data[0], HorizontalAlign.Right );
            // text [92]; _Ilo_spis_DALRAFEN; 5 size "#####"
            TextField(92, 0, 5, 1, (String)record.Data[1], HorizontalAlign.Right );
            // text [97]; _War_ks_DALRAFEN; 15 size "N#########.##C"
            TextField(97, 0, 15, 1, (String)record.Data[2], HorizontalAlign.Right );
            // text [112]; _Nie_ilo_DALRAFEN; 6 size "N#####"
            TextField(112, 0, 6, 1, (String)record.Data[3], HorizontalAlign.Right );
            // text [118]; _Nie_war_DALRAFEN; 15 size "N#########.##C"
            TextField(118, 0, 15, 1, (String)record.Data[4], HorizontalAlign.Right );
            // text [134]; _Nad_ilo_DALRAFEN; 5 size "#####"
            TextField(134, 0, 5, 1, (String)record.Data[5], HorizontalAlign.Right );
            // text [139]; _Nad_war_DALRAFEN; 15 size "N#########.##C"
            TextField(139, 0, 15, 1, (String)record.Data[6], HorizontalAlign.Right );
            // text [0]; ; 272 size
            TextField(0, 1, 272, 1, (String)record.Data[7]);
        }
    
        /// <summary>
        /// Reads the amounts back from the same columns and widths that Generate writes, into the
        /// parent's string-typed totals. The label and the rule are not read back.
        /// </summary>
        public override void Read() {
            // text [86]; _Ilo_ks_DALRAFEN; 5 size "#####"
            parent.parent.v_Ilo_ks_DALRAFEN_String = TextRead(86, 0, 5, 1);
            // text [92]; _Ilo_spis_DALRAFEN; 5 size "#####"
            parent.parent.v_Ilo_spis_DALRAFEN_String = TextRead(92, 0, 5, 1);
            // text [97]; _War_ks_DALRAFEN; 15 size "N#########.##C"
            parent.parent.v_War_ks_DALRAFEN.S_Kwota_String = TextRead(97, 0, 15, 1);
            // text [112]; _Nie_ilo_DALRAFEN; 6 size "N#####"
            parent.parent.v_Nie_ilo_DALRAFEN_String = TextRead(112, 0, 6, 1);
            // text [118]; _Nie_war_DALRAFEN; 15 size "N#########.##C"
            parent.parent.v_Nie_war_DALRAFEN.S_Kwota_String = TextRead(118, 0, 15, 1);
            // text [134]; _Nad_ilo_DALRAFEN; 5 size "#####"
            parent.parent.v_Nad_ilo_DALRAFEN_String = TextRead(134, 0, 5, 1);
            // text [139]; _Nad_war_DALRAFEN; 15 size "N#########.##C"
            parent.parent.v_Nad_war_DALRAFEN.S_Kwota_String = TextRead(139, 0, 15, 1);
        }
    }
}
