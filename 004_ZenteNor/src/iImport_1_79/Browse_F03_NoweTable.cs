/*
 * A Windows Forms user control that shows a browse table as a vertical stack of row controls
 * inside a data panel, next to a vertical scroll bar. The constructor builds fourteen row
 * controls. Each row gets a back reference to this control and its own index, sits 20 pixels below
 * the one before it, and only the first starts out visible. RegisterFields, once a parent task has
 * been assigned, creates a FieldStack for that task and hands it to the registration calls on the
 * table data object. Those calls run in a fixed order: the key first, then the numbered fields 1
 * through 199. The remaining fields hold shared state for the data filter, the table handler, the
 * current buffer row and the scroll position, plus the border labels and wide labels declared for
 * the layout.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.iImport_1_79 {
    public partial class Browse_F03_NoweTable : UserControl{
        // Stos operacji na danych
        public FieldStack reflect;
        /// <summary>
        /// Private filter object held for the table; this class only declares it.
        /// </summary>
        private DataFilter dataFilter;

        /// <summary>
        /// Starts as null, and RegisterFields returns at once while it is still null, so the owning
        /// task must be assigned here before registration can create the field stack.
        /// </summary>
        [ParentProgram(false, false)]
        public Browse_F03_Nowe parentTask = null;

    /// <summary>
    /// Container that receives every row control the constructor creates, so row locations are
    /// measured from this panel's origin and not from the user control itself.
    /// </summary>
    private Panel DataPanel;
		/// <summary>
		/// Vertical scroll bar declared next to the data panel; the shown code only declares it.
		/// </summary>
		private VScrollBar DataScroll;

        // Linie danych
        private Browse_F03_NoweTableRow[] Rows = null;
        // Linia wybierana w wizualizacji
        public Browse_F03_NoweTableRow SelectedRow = null;

        // Dane do obsługi tabeli
        public TableF03_Nowe tableF03_Nowe = new TableF03_Nowe();
		
		// Obsługa danych tabelarycznych
		public TableHandler tableHandler = null;
		
		// Pierwsze wywołanie Load okna tabeli
		public bool dbInit = true;
		// Aktualny wiersz w buforze tabeli danych
		private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
		// Pozycja w buforze tabeli danych
		private int dataScrollPosition = 0;

        // Źródło danych okna
        public DataEngine DataSourcetableF03_Nowe;

    // Metoda używana w warstwie operacji do wyrejestrowania delegatów zdarzeń
		public virtual void UnregisterUpdateHandlers() {
        }
		
		// Konstruktor okna
		public Browse_F03_NoweTable() {
			// Must run before anything below, because the row loop calls DataPanel.Controls.Add,
			// and DataPanel has to be non-null by that point.
			InitializeComponent();

            // LicenseManager reports Designtime while the control is hosted in the Windows Forms
            // designer. In that case Rows becomes an empty array rather than staying null, so code
            // that loops over Rows sees zero iterations, and no row controls are built or added in
            // the designer.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) {
				Rows = new Browse_F03_NoweTableRow[0];
				return;
			}
			// Suspends layout so that the fourteen Controls.Add calls below do not each trigger a
			// separate layout pass. The matching ResumeLayout and PerformLayout calls after the
			// loop release it.
			SuspendLayout();
			
			// Utworzenie obiektów linii danych
            Rows = new Browse_F03_NoweTableRow[14];
			// Builds one row per array slot and stacks each row 20 pixels below the previous one.
			// For example, row 3 gets Location (0, 60) and the last row, index 13, gets (0, 260).
			for(int i = 0; i < Rows.Length; i++) {
				Rows[i] = new Browse_F03_NoweTableRow();
				// Each row gets a back reference to this table and its zero-based position, so a
				// row can reach the table's shared state and knows which slot it occupies.
				Rows[i].Table = this;
				Rows[i].RowNumber = i;
				Rows[i].Location = new Point(0, i * 20);
				// Only row 0 starts visible; the constructor leaves the other thirteen rows
				// hidden.
				Rows[i].Visible = i == 0;
				
				// Rows are added to DataPanel, not to this control, so they live in the panel's
				// coordinate space.
				DataPanel.Controls.Add(Rows[i]);
			}
			// Passing false resumes layout without forcing an immediate pass; PerformLayout on the
			// next line then runs a single pass over the whole batch.
			ResumeLayout(false);
			PerformLayout();
		}

		// Skojarzenie kontrolek ze zmiennymi warstwy KMPRuntime
		private void RegisterFields() {
            // Without a parent task there is nothing to bind, so nothing is created and reflect
            // keeps whatever value it already had.
            if (parentTask == null)
                return;
		    
		    // A new FieldStack is created on every call and replaces the previous one, so calling
		    // RegisterFields twice registers every field again on a fresh stack. The false
		    // argument is passed through unchanged.
		    reflect = new FieldStack(parentTask,false);
		    
		    // The key field is registered first, followed by the numbered fields in ascending
		    // order. Every call receives the same stack instance created just above.
		    tableF03_Nowe.RegisterKlucz(reflect);
		    tableF03_Nowe.Register_1(reflect);
		    tableF03_Nowe.Register_2(reflect);
		    tableF03_Nowe.Register_3(reflect);
		    tableF03_Nowe.Register_4(reflect);
		    tableF03_Nowe.Register_5(reflect);
		    tableF03_Nowe.Register_6(reflect);
		    tableF03_Nowe.Register_7(reflect);
		    tableF03_Nowe.Register_8(reflect);
		    tableF03_Nowe.Register_9(reflect);
		    tableF03_Nowe.Register_10(reflect);
		    tableF03_Nowe.Register_11(reflect);
		    tableF03_Nowe.Register_12(reflect);
		    tableF03_Nowe.Register_13(reflect);
		    tableF03_Nowe.Register_14(reflect);
		    tableF03_Nowe.Register_15(reflect);
		    tableF03_Nowe.Register_16(reflect);
		    tableF03_Nowe.Register_17(reflect);
		    tableF03_Nowe.Register_18(reflect);
		    tableF03_Nowe.Register_19(reflect);
		    tableF03_Nowe.Register_20(reflect);
		    tableF03_Nowe.Register_21(reflect);
		    tableF03_Nowe.Register_22(reflect);
		    tableF03_Nowe.Register_23(reflect);
		    tableF03_Nowe.Register_24(reflect);
		    tableF03_Nowe.Register_25(reflect);
		    tableF03_Nowe.Register_26(reflect);
		    tableF03_Nowe.Register_27(reflect);
		    tableF03_Nowe.Register_28(reflect);
		    tableF03_Nowe.Register_29(reflect);
		    tableF03_Nowe.Register_30(reflect);
		    tableF03_Nowe.Register_31(reflect);
		    tableF03_Nowe.Register_32(reflect);
		    tableF03_Nowe.Register_33(reflect);
		    tableF03_Nowe.Register_34(reflect);
		    tableF03_Nowe.Register_35(reflect);
		    tableF03_Nowe.Register_36(reflect);
		    tableF03_Nowe.Register_37(reflect);
		    tableF03_Nowe.Register_38(reflect);
		    tableF03_Nowe.Register_39(reflect);
		    tableF03_Nowe.Register_40(reflect);
		    tableF03_Nowe.Register_41(reflect);
		    tableF03_Nowe.Register_42(reflect);
		    tableF03_Nowe.Register_43(reflect);
		    tableF03_Nowe.Register_44(reflect);
		    tableF03_Nowe.Register_45(reflect);
		    tableF03_Nowe.Register_46(reflect);
		    tableF03_Nowe.Register_47(reflect);
		    tableF03_Nowe.Register_48(reflect);
		    tableF03_Nowe.Register_49(reflect);
		    tableF03_Nowe.Register_50(reflect);
		    tableF03_Nowe.Register_51(reflect);
		    tableF03_Nowe.Register_52(reflect);
		    tableF03_Nowe.Register_53(reflect);
		    tableF03_Nowe.Register_54(reflect);
		    tableF03_Nowe.Register_55(reflect);
		    tableF03_Nowe.Register_56(reflect);
		    tableF03_Nowe.Register_57(reflect);
		    tableF03_Nowe.Register_58(reflect);
		    tableF03_Nowe.Register_59(reflect);
		    // The numbered registrations continue one per field, with no branching and no return
		    // values checked. Each call simply hands the shared stack to the table data object.
		    tableF03_Nowe.Register_60(reflect);
		    tableF03_Nowe.Register_61(reflect);
		    tableF03_Nowe.Register_62(reflect);
		    tableF03_Nowe.Register_63(reflect);
		    tableF03_Nowe.Register_64(reflect);
		    tableF03_Nowe.Register_65(reflect);
		    tableF03_Nowe.Register_66(reflect);
		    tableF03_Nowe.Register_67(reflect);
		    tableF03_Nowe.Register_68(reflect);
		    tableF03_Nowe.Register_69(reflect);
		    tableF03_Nowe.Register_70(reflect);
		    tableF03_Nowe.Register_71(reflect);
		    tableF03_Nowe.Register_72(reflect);
		    tableF03_Nowe.Register_73(reflect);
		    tableF03_Nowe.Register_74(reflect);
		    tableF03_Nowe.Register_75(reflect);
		    tableF03_Nowe.Register_76(reflect);
		    tableF03_Nowe.Register_77(reflect);
		    tableF03_Nowe.Register_78(reflect);
		    tableF03_Nowe.Register_79(reflect);
		    tableF03_Nowe.Register_80(reflect);
		    tableF03_Nowe.Register_81(reflect);
		    tableF03_Nowe.Register_82(reflect);
		    tableF03_Nowe.Register_83(reflect);
		    tableF03_Nowe.Register_84(reflect);
		    tableF03_Nowe.Register_85(reflect);
		    tableF03_Nowe.Register_86(reflect);
		    tableF03_Nowe.Register_87(reflect);
		    tableF03_Nowe.Register_88(reflect);
		    tableF03_Nowe.Register_89(reflect);
		    tableF03_Nowe.Register_90(reflect);
		    tableF03_Nowe.Register_91(reflect);
		    tableF03_Nowe.Register_92(reflect);
		    tableF03_Nowe.Register_93(reflect);
		    tableF03_Nowe.Register_94(reflect);
		    tableF03_Nowe.Register_95(reflect);
		    tableF03_Nowe.Register_96(reflect);
		    tableF03_Nowe.Register_97(reflect);
		    tableF03_Nowe.Register_98(reflect);
		    tableF03_Nowe.Register_99(reflect);
		    // Calls 100 through 199 follow the same pattern. Adding or dropping a field here means
		    // adding or removing its Register call in this sequence.
		    tableF03_Nowe.Register_100(reflect);
		    tableF03_Nowe.Register_101(reflect);
		    tableF03_Nowe.Register_102(reflect);
		    tableF03_Nowe.Register_103(reflect);
		    tableF03_Nowe.Register_104(reflect);
		    tableF03_Nowe.Register_105(reflect);
		    tableF03_Nowe.Register_106(reflect);
		    tableF03_Nowe.Register_107(reflect);
		    tableF03_Nowe.Register_108(reflect);
		    tableF03_Nowe.Register_109(reflect);
		    tableF03_Nowe.Register_110(reflect);
		    tableF03_Nowe.Register_111(reflect);
		    tableF03_Nowe.Register_112(reflect);
		    tableF03_Nowe.Register_113(reflect);
		    tableF03_Nowe.Register_114(reflect);
		    tableF03_Nowe.Register_115(reflect);
		    tableF03_Nowe.Register_116(reflect);
		    tableF03_Nowe.Register_117(reflect);
		    tableF03_Nowe.Register_118(reflect);
		    tableF03_Nowe.Register_119(reflect);
		    tableF03_Nowe.Register_120(reflect);
		    tableF03_Nowe.Register_121(reflect);
		    tableF03_Nowe.Register_122(reflect);
		    tableF03_Nowe.Register_123(reflect);
		    tableF03_Nowe.Register_124(reflect);
		    tableF03_Nowe.Register_125(reflect);
		    tableF03_Nowe.Register_126(reflect);
		    tableF03_Nowe.Register_127(reflect);
		    tableF03_Nowe.Register_128(reflect);
		    tableF03_Nowe.Register_129(reflect);
		    tableF03_Nowe.Register_130(reflect);
		    tableF03_Nowe.Register_131(reflect);
		    tableF03_Nowe.Register_132(reflect);
		    tableF03_Nowe.Register_133(reflect);
		    tableF03_Nowe.Register_134(reflect);
		    tableF03_Nowe.Register_135(reflect);
		    tableF03_Nowe.Register_136(reflect);
		    tableF03_Nowe.Register_137(reflect);
		    tableF03_Nowe.Register_138(reflect);
		    tableF03_Nowe.Register_139(reflect);
		    tableF03_Nowe.Register_140(reflect);
		    tableF03_Nowe.Register_141(reflect);
		    tableF03_Nowe.Register_142(reflect);
		    tableF03_Nowe.Register_143(reflect);
		    tableF03_Nowe.Register_144(reflect);
		    tableF03_Nowe.Register_145(reflect);
		    tableF03_Nowe.Register_146(reflect);
		    tableF03_Nowe.Register_147(reflect);
		    tableF03_Nowe.Register_148(reflect);
		    tableF03_Nowe.Register_149(reflect);
		    tableF03_Nowe.Register_150(reflect);
		    tableF03_Nowe.Register_151(reflect);
		    tableF03_Nowe.Register_152(reflect);
		    tableF03_Nowe.Register_153(reflect);
		    tableF03_Nowe.Register_154(reflect);
		    tableF03_Nowe.Register_155(reflect);
		    tableF03_Nowe.Register_156(reflect);
		    tableF03_Nowe.Register_157(reflect);
		    tableF03_Nowe.Register_158(reflect);
		    tableF03_Nowe.Register_159(reflect);
		    tableF03_Nowe.Register_160(reflect);
		    tableF03_Nowe.Register_161(reflect);
		    tableF03_Nowe.Register_162(reflect);
		    tableF03_Nowe.Register_163(reflect);
		    tableF03_Nowe.Register_164(reflect);
		    tableF03_Nowe.Register_165(reflect);
		    tableF03_Nowe.Register_166(reflect);
		    tableF03_Nowe.Register_167(reflect);
		    tableF03_Nowe.Register_168(reflect);
		    tableF03_Nowe.Register_169(reflect);
		    tableF03_Nowe.Register_170(reflect);
		    tableF03_Nowe.Register_171(reflect);
		    tableF03_Nowe.Register_172(reflect);
		    tableF03_Nowe.Register_173(reflect);
		    tableF03_Nowe.Register_174(reflect);
		    tableF03_Nowe.Register_175(reflect);
		    tableF03_Nowe.Register_176(reflect);
		    tableF03_Nowe.Register_177(reflect);
		    tableF03_Nowe.Register_178(reflect);
		    tableF03_Nowe.Register_179(reflect);
		    tableF03_Nowe.Register_180(reflect);
		    tableF03_Nowe.Register_181(reflect);
		    tableF03_Nowe.Register_182(reflect);
		    tableF03_Nowe.Register_183(reflect);
		    tableF03_Nowe.Register_184(reflect);
		    tableF03_Nowe.Register_185(reflect);
		    tableF03_Nowe.Register_186(reflect);
		    tableF03_Nowe.Register_187(reflect);
		    tableF03_Nowe.Register_188(reflect);
		    tableF03_Nowe.Register_189(reflect);
		    tableF03_Nowe.Register_190(reflect);
		    tableF03_Nowe.Register_191(reflect);
		    tableF03_Nowe.Register_192(reflect);
		    tableF03_Nowe.Register_193(reflect);
		    tableF03_Nowe.Register_194(reflect);
		    tableF03_Nowe.Register_195(reflect);
		    tableF03_Nowe.Register_196(reflect);
		    tableF03_Nowe.Register_197(reflect);
		    tableF03_Nowe.Register_198(reflect);
		    // Last registration: with the key call, the method makes 200 registration calls on the
		    // table data object in total.
		    tableF03_Nowe.Register_199(reflect);
		}

    /// <summary>
    /// First of a hundred private plain Label fields, numbered 201 through 300. Being private, they
    /// can only be reached from inside this class.
    /// </summary>
    private System.Windows.Forms.Label borderLabel201;
    private System.Windows.Forms.Label borderLabel202;
    private System.Windows.Forms.Label borderLabel203;
    private System.Windows.Forms.Label borderLabel204;
    private System.Windows.Forms.Label borderLabel205;
    private System.Windows.Forms.Label borderLabel206;
    private System.Windows.Forms.Label borderLabel207;
    private System.Windows.Forms.Label borderLabel208;
    private System.Windows.Forms.Label borderLabel209;
    private System.Windows.Forms.Label borderLabel210;
    private System.Windows.Forms.Label borderLabel211;
    private System.Windows.Forms.Label borderLabel212;
    private System.Windows.Forms.Label borderLabel213;
    private System.Windows.Forms.Label borderLabel214;
    private System.Windows.Forms.Label borderLabel215;
    private System.Windows.Forms.Label borderLabel216;
    private System.Windows.Forms.Label borderLabel217;
    private System.Windows.Forms.Label borderLabel218;
    private System.Windows.Forms.Label borderLabel219;
    private System.Windows.Forms.Label borderLabel220;
    private System.Windows.Forms.Label borderLabel221;
    private System.Windows.Forms.Label borderLabel222;
    private System.Windows.Forms.Label borderLabel223;
    private System.Windows.Forms.Label borderLabel224;
    private System.Windows.Forms.Label borderLabel225;
    private System.Windows.Forms.Label borderLabel226;
    private System.Windows.Forms.Label borderLabel227;
    private System.Windows.Forms.Label borderLabel228;
    private System.Windows.Forms.Label borderLabel229;
    private System.Windows.Forms.Label borderLabel230;
    private System.Windows.Forms.Label borderLabel231;
    private System.Windows.Forms.Label borderLabel232;
    private System.Windows.Forms.Label borderLabel233;
    private System.Windows.Forms.Label borderLabel234;
    private System.Windows.Forms.Label borderLabel235;
    private System.Windows.Forms.Label borderLabel236;
    private System.Windows.Forms.Label borderLabel237;
    private System.Windows.Forms.Label borderLabel238;
    private System.Windows.Forms.Label borderLabel239;
    private System.Windows.Forms.Label borderLabel240;
    private System.Windows.Forms.Label borderLabel241;
    private System.Windows.Forms.Label borderLabel242;
    private System.Windows.Forms.Label borderLabel243;
    private System.Windows.Forms.Label borderLabel244;
    private System.Windows.Forms.Label borderLabel245;
    private System.Windows.Forms.Label borderLabel246;
    private System.Windows.Forms.Label borderLabel247;
    private System.Windows.Forms.Label borderLabel248;
    private System.Windows.Forms.Label borderLabel249;
    /// <summary>
    /// The border label fields continue in numeric order with the same type and access.
    /// </summary>
    private System.Windows.Forms.Label borderLabel250;
    private System.Windows.Forms.Label borderLabel251;
    private System.Windows.Forms.Label borderLabel252;
    private System.Windows.Forms.Label borderLabel253;
    private System.Windows.Forms.Label borderLabel254;
    private System.Windows.Forms.Label borderLabel255;
    private System.Windows.Forms.Label borderLabel256;
    private System.Windows.Forms.Label borderLabel257;
    private System.Windows.Forms.Label borderLabel258;
    private System.Windows.Forms.Label borderLabel259;
    private System.Windows.Forms.Label borderLabel260;
    private System.Windows.Forms.Label borderLabel261;
    private System.Windows.Forms.Label borderLabel262;
    private System.Windows.Forms.Label borderLabel263;
    private System.Windows.Forms.Label borderLabel264;
    private System.Windows.Forms.Label borderLabel265;
    private System.Windows.Forms.Label borderLabel266;
    private System.Windows.Forms.Label borderLabel267;
    private System.Windows.Forms.Label borderLabel268;
    private System.Windows.Forms.Label borderLabel269;
    private System.Windows.Forms.Label borderLabel270;
    private System.Windows.Forms.Label borderLabel271;
    private System.Windows.Forms.Label borderLabel272;
    private System.Windows.Forms.Label borderLabel273;
    private System.Windows.Forms.Label borderLabel274;
    private System.Windows.Forms.Label borderLabel275;
    private System.Windows.Forms.Label borderLabel276;
    private System.Windows.Forms.Label borderLabel277;
    private System.Windows.Forms.Label borderLabel278;
    private System.Windows.Forms.Label borderLabel279;
    private System.Windows.Forms.Label borderLabel280;
    private System.Windows.Forms.Label borderLabel281;
    private System.Windows.Forms.Label borderLabel282;
    private System.Windows.Forms.Label borderLabel283;
    private System.Windows.Forms.Label borderLabel284;
    private System.Windows.Forms.Label borderLabel285;
    private System.Windows.Forms.Label borderLabel286;
    private System.Windows.Forms.Label borderLabel287;
    private System.Windows.Forms.Label borderLabel288;
    private System.Windows.Forms.Label borderLabel289;
    private System.Windows.Forms.Label borderLabel290;
    private System.Windows.Forms.Label borderLabel291;
    private System.Windows.Forms.Label borderLabel292;
    private System.Windows.Forms.Label borderLabel293;
    private System.Windows.Forms.Label borderLabel294;
    private System.Windows.Forms.Label borderLabel295;
    private System.Windows.Forms.Label borderLabel296;
    private System.Windows.Forms.Label borderLabel297;
    private System.Windows.Forms.Label borderLabel298;
    private System.Windows.Forms.Label borderLabel299;
    /// <summary>
    /// Last border label field; the numbering ends at 300.
    /// </summary>
    private System.Windows.Forms.Label borderLabel300;

    /// <summary>
    /// Public WideLabel for the key, the first of the wide label fields. Because these fields are
    /// public, code outside this class, such as the row controls that hold a reference back to the
    /// table, can reach them.
    /// </summary>
    public WideLabel LabelKlucz;

    /// <summary>
    /// The numbered wide labels begin at 1 and run up to Label_99, each a public field of the same
    /// type.
    /// </summary>
    public WideLabel Label_1;

    public WideLabel Label_2;

    public WideLabel Label_3;

    public WideLabel Label_4;

    public WideLabel Label_5;

    public WideLabel Label_6;

    public WideLabel Label_7;

    public WideLabel Label_8;

    public WideLabel Label_9;

    public WideLabel Label_10;

    public WideLabel Label_11;

    public WideLabel Label_12;

    public WideLabel Label_13;

    public WideLabel Label_14;

    public WideLabel Label_15;

    public WideLabel Label_16;

    public WideLabel Label_17;

    public WideLabel Label_18;

    public WideLabel Label_19;

    public WideLabel Label_20;

    public WideLabel Label_21;

    public WideLabel Label_22;

    public WideLabel Label_23;

    public WideLabel Label_24;

    public WideLabel Label_25;

    public WideLabel Label_26;

    public WideLabel Label_27;

    public WideLabel Label_28;

    public WideLabel Label_29;

    public WideLabel Label_30;

    public WideLabel Label_31;

    public WideLabel Label_32;

    public WideLabel Label_33;

    public WideLabel Label_34;

    public WideLabel Label_35;

    public WideLabel Label_36;

    public WideLabel Label_37;

    public WideLabel Label_38;

    public WideLabel Label_39;

    public WideLabel Label_40;

    public WideLabel Label_41;

    public WideLabel Label_42;

    public WideLabel Label_43;

    public WideLabel Label_44;

    public WideLabel Label_45;

    public WideLabel Label_46;

    public WideLabel Label_47;

    public WideLabel Label_48;

    public WideLabel Label_49;

    /// <summary>
    /// Numbered wide labels continue in the same pattern, one public field per number.
    /// </summary>
    public WideLabel Label_50;

    public WideLabel Label_51;

    public WideLabel Label_52;

    public WideLabel Label_53;

    public WideLabel Label_54;

    public WideLabel Label_55;

    public WideLabel Label_56;

    public WideLabel Label_57;

    public WideLabel Label_58;

    public WideLabel Label_59;

    public WideLabel Label_60;

    public WideLabel Label_61;

    public WideLabel Label_62;

    public WideLabel Label_63;

    public WideLabel Label_64;

    public WideLabel Label_65;

    public WideLabel Label_66;

    public WideLabel Label_67;

    public WideLabel Label_68;

    public WideLabel Label_69;

    public WideLabel Label_70;

    public WideLabel Label_71;

    public WideLabel Label_72;

    public WideLabel Label_73;

    public WideLabel Label_74;

    public WideLabel Label_75;

    public WideLabel Label_76;

    public WideLabel Label_77;

    public WideLabel Label_78;

    public WideLabel Label_79;

    public WideLabel Label_80;

    public WideLabel Label_81;

    public WideLabel Label_82;

    public WideLabel Label_83;

    public WideLabel Label_84;

    public WideLabel Label_85;

    public WideLabel Label_86;

    public WideLabel Label_87;

    public WideLabel Label_88;

    public WideLabel Label_89;

    public WideLabel Label_90;

    public WideLabel Label_91;

    public WideLabel Label_92;

    public WideLabel Label_93;

    public WideLabel Label_94;

    public WideLabel Label_95;

    public WideLabel Label_96;

    public WideLabel Label_97;

    public WideLabel Label_98;

    /// <summary>
    /// Last wide label field: LabelKlucz plus Label_1 through Label_99 make one hundred WideLabel
    /// fields.
    /// </summary>
    public WideLabel Label_99;
}
}
