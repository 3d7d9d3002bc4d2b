/*
 * Builds a very wide grid with a fixed header row and a scrolling data area. InitializeComponent
 * places 100 groove separators and 100 column captions at absolute x positions directly on the
 * control. Below them, at y=18, sits DataPanel with the DataScroll bar docked on its right.
 * InitializeRecordData only stores the record it is given. FillRecord binds each column of one row
 * from a Hashtable container, taking each column's own record when the container has one and a
 * shared fallback record otherwise. The mouse wheel moves DataScroll only while the pointer tests
 * as over DataPanel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.iBrows_150_211;
using System.Linq;

namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_INFODOKTable : UserControl
    {
        #region Definicje pól
            /// <summary>
            /// Main form hosting this grid.
            /// </summary>
            private AMor_MainForm FormMainForm;
            /// <summary>
            /// Record handed in through InitializeRecordData.
            /// </summary>
            private IDataSourceRecord FRekord;
            /// <summary>
            /// Holds the records for one row, keyed by rulePrefix plus the field name, as read by
            /// FillRecord.
            /// </summary>
            private Hashtable FRekordKontener;

            // Mechanizm klonowanego kontenera Iteracja 1
            private List<Hashtable> ListKontener;    // Lista klonowanych kontenerów używanych w obrębie Pane - DataPanel
            /// <summary>
            /// Index in ListKontener of the first container shown in DataPanel. It starts at 0,
            /// which is the top of the list.
            /// </summary>
            private int FIndexOffset = 0;            // Indeks początkowy widocznych kontenerów

        #endregion

        #region Konstruktory
            // Konstruktor musi przyjmować parametry (List<IRecord> Records, IUnitOfWork UnitOfWork), aby zadziałał KBrowseFactory.CreateInternalRecord
            public Browse_INFODOKTable(List<IRecord> Records, IUnitOfWork UnitOfWork) {
                // Only the layout is built here; the record arrives later through
                // InitializeRecordData.
                InitializeComponent();
            }
        #endregion

        #region Inicjalizacja

            /// <summary>
            /// Builds the fixed header row and the row area. Borders and column labels go straight
            /// into this control, not into DataPanel. The header is 18 pixels high and DataPanel
            /// starts at y=18 beneath it. Each column label sits about 5 pixels right of its
            /// border; for example, the border is at 42 and LabelMies at 48. The border x values
            /// must stay in step with the label x values, or captions will overlap the separators.
            /// </summary>
            private void InitializeComponent()
            {
                DataPanel = new System.Windows.Forms.Panel();
                DataScroll = new System.Windows.Forms.VScrollBar();
                this.SuspendLayout();

                borderLabel201 = CreateBorderLabel("borderLabel201", 0);
                borderLabel202 = CreateBorderLabel("borderLabel202", 42);
                borderLabel203 = CreateBorderLabel("borderLabel203", 80);
                borderLabel204 = CreateBorderLabel("borderLabel204", 128);
                borderLabel205 = CreateBorderLabel("borderLabel205", 174);
                borderLabel206 = CreateBorderLabel("borderLabel206", 236);
                borderLabel207 = CreateBorderLabel("borderLabel207", 318);
                borderLabel208 = CreateBorderLabel("borderLabel208", 371);
                borderLabel209 = CreateBorderLabel("borderLabel209", 414);
                borderLabel210 = CreateBorderLabel("borderLabel210", 501);
                borderLabel211 = CreateBorderLabel("borderLabel211", 589);
                borderLabel212 = CreateBorderLabel("borderLabel212", 676);
                borderLabel213 = CreateBorderLabel("borderLabel213", 764);
                borderLabel214 = CreateBorderLabel("borderLabel214", 851);
                borderLabel215 = CreateBorderLabel("borderLabel215", 895);
                borderLabel216 = CreateBorderLabel("borderLabel216", 942);
                borderLabel217 = CreateBorderLabel("borderLabel217", 1038);
                borderLabel218 = CreateBorderLabel("borderLabel218", 1372);
                borderLabel219 = CreateBorderLabel("borderLabel219", 1419);
                borderLabel220 = CreateBorderLabel("borderLabel220", 1482);
                borderLabel221 = CreateBorderLabel("borderLabel221", 1546);
                borderLabel222 = CreateBorderLabel("borderLabel222", 1611);
                borderLabel223 = CreateBorderLabel("borderLabel223", 1682);
                borderLabel224 = CreateBorderLabel("borderLabel224", 1745);
                borderLabel225 = CreateBorderLabel("borderLabel225", 1815);
                borderLabel226 = CreateBorderLabel("borderLabel226", 1885);
                borderLabel227 = CreateBorderLabel("borderLabel227", 1962);
                borderLabel228 = CreateBorderLabel("borderLabel228", 2016);
                borderLabel229 = CreateBorderLabel("borderLabel229", 2079);
                borderLabel230 = CreateBorderLabel("borderLabel230", 2154);
                borderLabel231 = CreateBorderLabel("borderLabel231", 2236);
                borderLabel232 = CreateBorderLabel("borderLabel232", 2324);
                borderLabel233 = CreateBorderLabel("borderLabel233", 2398);
                borderLabel234 = CreateBorderLabel("borderLabel234", 2478);
                borderLabel235 = CreateBorderLabel("borderLabel235", 2542);
                borderLabel236 = CreateBorderLabel("borderLabel236", 2615);
                borderLabel237 = CreateBorderLabel("borderLabel237", 2660);
                borderLabel238 = CreateBorderLabel("borderLabel238", 2759);
                borderLabel239 = CreateBorderLabel("borderLabel239", 2862);
                borderLabel240 = CreateBorderLabel("borderLabel240", 2966);
                borderLabel241 = CreateBorderLabel("borderLabel241", 3070);
                borderLabel242 = CreateBorderLabel("borderLabel242", 3174);
                borderLabel243 = CreateBorderLabel("borderLabel243", 3278);
                borderLabel244 = CreateBorderLabel("borderLabel244", 3381);
                borderLabel245 = CreateBorderLabel("borderLabel245", 3485);
                borderLabel246 = CreateBorderLabel("borderLabel246", 3589);
                borderLabel247 = CreateBorderLabel("borderLabel247", 3692);
                borderLabel248 = CreateBorderLabel("borderLabel248", 3796);
                borderLabel249 = CreateBorderLabel("borderLabel249", 3900);
                borderLabel250 = CreateBorderLabel("borderLabel250", 4004);
                borderLabel251 = CreateBorderLabel("borderLabel251", 4108);
                borderLabel252 = CreateBorderLabel("borderLabel252", 4211);
                borderLabel253 = CreateBorderLabel("borderLabel253", 4315);
                borderLabel254 = CreateBorderLabel("borderLabel254", 4419);
                borderLabel255 = CreateBorderLabel("borderLabel255", 4522);
                borderLabel256 = CreateBorderLabel("borderLabel256", 4626);
                borderLabel257 = CreateBorderLabel("borderLabel257", 4730);
                borderLabel258 = CreateBorderLabel("borderLabel258", 4834);
                borderLabel259 = CreateBorderLabel("borderLabel259", 4938);
                borderLabel260 = CreateBorderLabel("borderLabel260", 5041);
                borderLabel261 = CreateBorderLabel("borderLabel261", 5145);
                borderLabel262 = CreateBorderLabel("borderLabel262", 5249);
                borderLabel263 = CreateBorderLabel("borderLabel263", 5352);
                borderLabel264 = CreateBorderLabel("borderLabel264", 5456);
                borderLabel265 = CreateBorderLabel("borderLabel265", 5560);
                borderLabel266 = CreateBorderLabel("borderLabel266", 5664);
                borderLabel267 = CreateBorderLabel("borderLabel267", 5768);
                borderLabel268 = CreateBorderLabel("borderLabel268", 5871);
                borderLabel269 = CreateBorderLabel("borderLabel269", 5975);
                borderLabel270 = CreateBorderLabel("borderLabel270", 6079);
                borderLabel271 = CreateBorderLabel("borderLabel271", 6182);
                borderLabel272 = CreateBorderLabel("borderLabel272", 6286);
                borderLabel273 = CreateBorderLabel("borderLabel273", 6390);
                borderLabel274 = CreateBorderLabel("borderLabel274", 6494);
                borderLabel275 = CreateBorderLabel("borderLabel275", 6598);
                borderLabel276 = CreateBorderLabel("borderLabel276", 6701);
                borderLabel277 = CreateBorderLabel("borderLabel277", 6805);
                borderLabel278 = CreateBorderLabel("borderLabel278", 6909);
                borderLabel279 = CreateBorderLabel("borderLabel279", 7012);
                borderLabel280 = CreateBorderLabel("borderLabel280", 7116);
                borderLabel281 = CreateBorderLabel("borderLabel281", 7220);
                borderLabel282 = CreateBorderLabel("borderLabel282", 7324);
                borderLabel283 = CreateBorderLabel("borderLabel283", 7428);
                borderLabel284 = CreateBorderLabel("borderLabel284", 7531);
                borderLabel285 = CreateBorderLabel("borderLabel285", 7635);
                borderLabel286 = CreateBorderLabel("borderLabel286", 7739);
                borderLabel287 = CreateBorderLabel("borderLabel287", 7842);
                borderLabel288 = CreateBorderLabel("borderLabel288", 7946);
                borderLabel289 = CreateBorderLabel("borderLabel289", 8050);
                borderLabel290 = CreateBorderLabel("borderLabel290", 8154);
                borderLabel291 = CreateBorderLabel("borderLabel291", 8258);
                borderLabel292 = CreateBorderLabel("borderLabel292", 8361);
                borderLabel293 = CreateBorderLabel("borderLabel293", 8465);
                borderLabel294 = CreateBorderLabel("borderLabel294", 8569);
                borderLabel295 = CreateBorderLabel("borderLabel295", 8672);
                borderLabel296 = CreateBorderLabel("borderLabel296", 8776);
                borderLabel297 = CreateBorderLabel("borderLabel297", 8880);
                borderLabel298 = CreateBorderLabel("borderLabel298", 8984);
                borderLabel299 = CreateBorderLabel("borderLabel299", 9089);
                borderLabel300 = CreateBorderLabel("borderLabel300", 9194);

                LabelRok = CreateColumnLabel("LabelRok", 5, 25, "Rok");
                LabelMies = CreateColumnLabel("LabelMies", 48, 28, "Mies");
                LabelSyDok = CreateColumnLabel("LabelSyDok", 85, 38, "SyDok");
                LabelGrDok = CreateColumnLabel("LabelGrDok", 132, 36, "GrDok");
                LabelSyOper = CreateColumnLabel("LabelSyOper", 179, 40, "SyOper");
                LabelNrDokumentu = CreateColumnLabel("LabelNrDokumentu", 241, 71, "NrDokumentu");
                LabelGrpNum = CreateColumnLabel("LabelGrpNum", 322, 44, "GrpNum");
                LabelRokS = CreateColumnLabel("LabelRokS", 376, 32, "RokS");
                LabelDzSyst = CreateColumnLabel("LabelDzSyst", 419, 38, "DzSyst");
                LabelDzWyst = CreateColumnLabel("LabelDzWyst", 506, 42, "DzWyst");
                LabelDzReal = CreateColumnLabel("LabelDzReal", 594, 40, "DzReal");
                LabelDzEksl = CreateColumnLabel("LabelDzEksl", 681, 38, "DzEksl");
                LabelDzZakup = CreateColumnLabel("LabelDzZakup", 769, 49, "DzZakup");
                LabelKRST = CreateColumnLabel("LabelKRST", 856, 34, "KRST");
                LabelDSP = CreateColumnLabel("LabelDSP", 900, 28, "DSP");
                LabelNrInw = CreateColumnLabel("LabelNrInw", 948, 32, "NrInw");
                LabelNazwa = CreateColumnLabel("LabelNazwa", 1042, 38, "Nazwa");
                LabelSyZak = CreateColumnLabel("LabelSyZak", 1378, 36, "SyZak");
                LabelSyStan = CreateColumnLabel("LabelSyStan", 1424, 39, "SyStan");
                LabelSyMod = CreateColumnLabel("LabelSyMod", 1488, 38, "SyMod");
                LabelLiczUmAm = CreateColumnLabel("LabelLiczUmAm", 1551, 55, "LiczUmAm");
                LabelRachBilPod = CreateColumnLabel("LabelRachBilPod", 1616, 61, "RachBilPod");
                LabelMetodaBil = CreateColumnLabel("LabelMetodaBil", 1688, 52, "MetodaBil");
                LabelMetodaPod = CreateColumnLabel("LabelMetodaPod", 1750, 60, "MetodaPod");
                LabelStopaUstBil = CreateColumnLabel("LabelStopaUstBil", 1820, 60, "StopaUstBil");
                LabelStopaUstPod = CreateColumnLabel("LabelStopaUstPod", 1890, 68, "StopaUstPod");
                LabelStopaBil = CreateColumnLabel("LabelStopaBil", 1968, 44, "StopaBil");
                LabelStopaPod = CreateColumnLabel("LabelStopaPod", 2021, 52, "StopaPod");
                LabelWspPodwBil = CreateColumnLabel("LabelWspPodwBil", 2084, 65, "WspPodwBil");
                LabelWspPodwPod = CreateColumnLabel("LabelWspPodwPod", 2159, 72, "WspPodwPod");
                LabelWspSkupNkup = CreateColumnLabel("LabelWspSkupNkup", 2241, 78, "WspSkupNkup");
                LabelOdpisBmcBil = CreateColumnLabel("LabelOdpisBmcBil", 2329, 64, "OdpisBmcBil");
                LabelOdpisBpcPod = CreateColumnLabel("LabelOdpisBpcPod", 2402, 70, "OdpisBpcPod");
                LabelBlokadaBil = CreateColumnLabel("LabelBlokadaBil", 2482, 55, "BlokadaBil");
                LabelBlokadaPod = CreateColumnLabel("LabelBlokadaPod", 2548, 62, "BlokadaPod");
                LabelSezon = CreateColumnLabel("LabelSezon", 2620, 35, "Sezon");
                LabelMiesSezon = CreateColumnLabel("LabelMiesSezon", 2665, 58, "MiesSezon");
                LabelOdpisBil = CreateColumnLabel("LabelOdpisBil", 2764, 42, "OdpisBil");
                LabelOdpisPod = CreateColumnLabel("LabelOdpisPod", 2868, 51, "OdpisPod");
                LabelAmBilKor = CreateColumnLabel("LabelAmBilKor", 2971, 48, "AmBilKor");
                LabelAmPodKor = CreateColumnLabel("LabelAmPodKor", 3075, 55, "AmPodKor");
                LabelWPBrutto = CreateColumnLabel("LabelWPBrutto", 3179, 51, "WPBrutto");
                LabelUmNarast = CreateColumnLabel("LabelUmNarast", 3282, 52, "UmNarast");
                LabelAmBilNarast = CreateColumnLabel("LabelAmBilNarast", 3386, 62, "AmBilNarast");
                LabelAmPodNarast = CreateColumnLabel("LabelAmPodNarast", 3490, 70, "AmPodNarast");
                LabelAmNkup = CreateColumnLabel("LabelAmNkup", 3594, 46, "AmNkup");
                LabelDotacja_NKUP = CreateColumnLabel("LabelDotacja_NKUP", 3698, 75, "Dotacja NKUP");
                LabelUlgaInw = CreateColumnLabel("LabelUlgaInw", 3801, 44, "UlgaInw");
                LabelWarUlepsz = CreateColumnLabel("LabelWarUlepsz", 3905, 58, "WarUlepsz");
                LabelWPBORR1 = CreateColumnLabel("LabelWPBORR1", 4009, 60, "WPBORR1");
                LabelWPBORR2 = CreateColumnLabel("LabelWPBORR2", 4112, 60, "WPBORR2");
                LabelWPBrutto1 = CreateColumnLabel("LabelWPBrutto1", 4216, 58, "WPBrutto1");
                LabelWpBrutto2 = CreateColumnLabel("LabelWpBrutto2", 4320, 56, "WpBrutto2");
                LabelUmBORR1 = CreateColumnLabel("LabelUmBORR1", 4424, 58, "UmBORR1");
                LabelUmBORR2 = CreateColumnLabel("LabelUmBORR2", 4528, 58, "UmBORR2");
                LabelUmBiezRR1 = CreateColumnLabel("LabelUmBiezRR1", 4631, 62, "UmBiezRR1");
                LabelUmBiezRR2 = CreateColumnLabel("LabelUmBiezRR2", 4735, 62, "UmBiezRR2");
                LabelUmKorRR1 = CreateColumnLabel("LabelUmKorRR1", 4839, 59, "UmKorRR1");
                LabelUmKorRR2 = CreateColumnLabel("LabelUmKorRR2", 4942, 59, "UmKorRR2");
                LabelUmNarast1 = CreateColumnLabel("LabelUmNarast1", 5046, 58, "UmNarast1");
                LabelUmNarast2 = CreateColumnLabel("LabelUmNarast2", 5150, 58, "UmNarast2");
                LabelWPBOMM1 = CreateColumnLabel("LabelWPBOMM1", 5254, 62, "WPBOMM1");
                LabelWPBOMM2 = CreateColumnLabel("LabelWPBOMM2", 5358, 62, "WPBOMM2");
                LabelUmBOMM1 = CreateColumnLabel("LabelUmBOMM1", 5461, 60, "UmBOMM1");
                LabelUmBOMM2 = CreateColumnLabel("LabelUmBOMM2", 5565, 60, "UmBOMM2");
                LabelUmBiezMM1 = CreateColumnLabel("LabelUmBiezMM1", 5669, 65, "UmBiezMM1");
                LabelUmBiezMM2 = CreateColumnLabel("LabelUmBiezMM2", 5772, 65, "UmBiezMM2");
                LabelUmKorMM1 = CreateColumnLabel("LabelUmKorMM1", 5876, 61, "UmKorMM1");
                LabelUmKorMM2 = CreateColumnLabel("LabelUmKorMM2", 5980, 61, "UmKorMM2");
                LabelAmBilBORR1 = CreateColumnLabel("LabelAmBilBORR1", 6084, 68, "AmBilBORR1");
                LabelAmBilBORR2 = CreateColumnLabel("LabelAmBilBORR2", 6188, 68, "AmBilBORR2");
                LabelAmBilBiezRR1 = CreateColumnLabel("LabelAmBilBiezRR1", 6291, 72, "AmBilBiezRR1");
                LabelAmBilBiezRR2 = CreateColumnLabel("LabelAmBilBiezRR2", 6395, 72, "AmBilBiezRR2");
                LabelAmBilKorRR1 = CreateColumnLabel("LabelAmBilKorRR1", 6499, 69, "AmBilKorRR1");
                LabelAmBilKorRR2 = CreateColumnLabel("LabelAmBilKorRR2", 6602, 69, "AmBilKorRR2");
                LabelAmPodBORR1 = CreateColumnLabel("LabelAmPodBORR1", 6706, 76, "AmPodBORR1");
                LabelAmPodBORR2 = CreateColumnLabel("LabelAmPodBORR2", 6810, 76, "AmPodBORR2");
                LabelAmPodBiezRR1 = CreateColumnLabel("LabelAmPodBiezRR1", 6914, 81, "AmPodBiezRR1");
                LabelAmPodBiezRR2 = CreateColumnLabel("LabelAmPodBiezRR2", 7018, 81, "AmPodBiezRR2");
                LabelAmPodKorRR1 = CreateColumnLabel("LabelAmPodKorRR1", 7121, 78, "AmPodKorRR1");
                LabelAmPodKorRR2 = CreateColumnLabel("LabelAmPodKorRR2", 7225, 78, "AmPodKorRR2");
                LabelAmBilBOMM1 = CreateColumnLabel("LabelAmBilBOMM1", 7329, 70, "AmBilBOMM1");
                LabelAmBilBOMM2 = CreateColumnLabel("LabelAmBilBOMM2", 7432, 70, "AmBilBOMM2");
                LabelAmBilBiezMM1 = CreateColumnLabel("LabelAmBilBiezMM1", 7536, 75, "AmBilBiezMM1");
                LabelAmBilBiezMM2 = CreateColumnLabel("LabelAmBilBiezMM2", 7640, 75, "AmBilBiezMM2");
                LabelAmBilKorMM1 = CreateColumnLabel("LabelAmBilKorMM1", 7744, 71, "AmBilKorMM1");
                LabelAmBilKorMM2 = CreateColumnLabel("LabelAmBilKorMM2", 7848, 71, "AmBilKorMM2");
                LabelAmPodBOMM1 = CreateColumnLabel("LabelAmPodBOMM1", 7951, 78, "AmPodBOMM1");
                LabelAmPodBOMM2 = CreateColumnLabel("LabelAmPodBOMM2", 8055, 78, "AmPodBOMM2");
                LabelAmPodBiezMM1 = CreateColumnLabel("LabelAmPodBiezMM1", 8159, 82, "AmPodBiezMM1");
                LabelAmPodBiezMM2 = CreateColumnLabel("LabelAmPodBiezMM2", 8262, 82, "AmPodBiezMM2");
                LabelAmPodKorMM1 = CreateColumnLabel("LabelAmPodKorMM1", 8366, 79, "AmPodKorMM1");
                LabelAmPodKorMM2 = CreateColumnLabel("LabelAmPodKorMM2", 8470, 79, "AmPodKorMM2");
                LabelAmNKUPRR1 = CreateColumnLabel("LabelAmNKUPRR1", 8574, 72, "AmNKUPRR1");
                LabelAmNKUPRR2 = CreateColumnLabel("LabelAmNKUPRR2", 8678, 72, "AmNKUPRR2");
                LabelAmNKUPMM1 = CreateColumnLabel("LabelAmNKUPMM1", 8781, 74, "AmNKUPMM1");
                LabelAmNKUPMM2 = CreateColumnLabel("LabelAmNKUPMM2", 8885, 74, "AmNKUPMM2");
                LabelDotacjaNKUPNar1 = CreateColumnLabel("LabelDotacjaNKUPNar1", 8989, 95, "DotacjaNKUPNar1");
                LabelDotacjaNKUPNar2 = CreateColumnLabel("LabelDotacjaNKUPNar2", 9094, 95, "DotacjaNKUPNar2");
                LabelDotacjaNKUPRR1 = CreateColumnLabel("LabelDotacjaNKUPRR1", 9199, 94, "DotacjaNKUPRR1");

                DataPanel.Name = "DataPanel";
                DataPanel.Location = new Point(0, 18);
                DataPanel.Size = new Size(9315, 272);

                DataScroll.Name = "DataScroll";
                DataScroll.Minimum = 0;
                DataScroll.Maximum = 1;
                DataScroll.Size = new Size(20, 50);
                DataScroll.LargeChange = 1;
                DataScroll.Dock = DockStyle.Right;

                this.Controls.Add(DataPanel);
                DataPanel.Controls.Add(DataScroll);

                this.Location = new Point(5, 13);
                this.Size = new Size(9319, 294);

                DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
                this.MouseWheel += new MouseEventHandler(Browse_INFODOKTable_Wheel);

                this.ResumeLayout(false);
                this.PerformLayout();
            }

            // Pionowa linia oddzielająca kolumny nagłówka
            private Label CreateBorderLabel(string name, int x)
            {
                // The border is a 2-by-18 empty label with a Fixed3D border, so it draws as a
                // vertical groove the full height of the header. AutoSize is set to false before
                // Size so the empty text does not shrink it.
                Label border = new Label();
                // The name lets the separator be found by key in this control's Controls
                // collection.
                border.Name = name;
                border.AutoSize = false;
                // With empty text, only the Fixed3D border is drawn.
                border.Text = "";
                // y=0 so the separator spans the whole 18-pixel header.
                border.Location = new Point(x, 0);
                // The 2-pixel width keeps each groove thin. A border at x=42 covers x=42 and 43,
                // and the caption at 48 starts clear of it.
                border.Size = new Size(2, 18);
                border.BorderStyle = BorderStyle.Fixed3D;
                // Added to this control, not DataPanel, so the separators stay in the header row
                // above the data.
                this.Controls.Add(border);
                // The caller keeps the returned label in its own borderLabel field. Each call also
                // adds a new child, so calling it twice for one name gives two separators.
                return border;
            }

            // Etykieta nagłówka kolumny
            private WideLabel CreateColumnLabel(string name, int x, int width, string text)
            {
                // Column caption. It sits at y=3 and is 13 high, ending at y=16, inside the
                // 18-pixel header row.
                WideLabel label = new WideLabel();
                label.AllowBreak = true;
                // SystemColors values follow the user's Windows colour settings, so the header
                // background changes with the theme.
                label.BackColor = SystemColors.ButtonFace;
                // Each caption gets its own 8-point Font instance.
                label.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                // The text colour also comes from the system colours, the same as the background.
                label.ForeColor = SystemColors.WindowText;
                label.Location = new Point(x, 3);
                // Every caption's name is its field name with "Label" in front, as in LabelRok.
                label.Name = name;
                // The width is given per column so the caption fits between its own border and the
                // next one.
                label.Size = new Size(width, 13);
                // All captions share TabIndex 0. This does no harm because TabStop is false just
                // below.
                label.TabIndex = 0;
                // Headers take no focus; the grid is read-only and is driven by the scroll bar and
                // the wheel.
                label.TabStop = false;
                // The shown text can differ from the key FillRecord uses, as "Dotacja NKUP" does
                // against "Dotacja_NKUP".
                label.Text = text;
                // As with the borders, captions belong to this control, not DataPanel.
                this.Controls.Add(label);
                // Returned so the caller can keep it in its Label field, which FillRecord later
                // passes to BindField.
                return label;
            }

        #endregion

        #region Metody

            /// <summary>
            /// Stores the record for later binding.
            /// </summary>
            public void InitializeRecordData(IDataSourceRecord rekord, string rule) {
                // Nothing here binds or refreshes the display. FillRecord takes its records from
                // the container passed to it.
                FRekord = rekord;
            }

            /// <summary>
            /// Binds every column of one row from a single container. Keys are rulePrefix plus the
            /// field name, and the same name is passed to BindField, so renaming a column means
            /// changing the key, the label and the field name together.
            /// </summary>
            private void FillRecord(Hashtable rekordKontener) {
                // Declared without a value. Each step assigns it before its BindField call, so no
                // column's record carries over to the next.
                IDataSourceRecord rekord;
                // A Hashtable returns null both for a missing key and for a key stored with null,
                // so in either case the column falls back to the record under "Wydok_wersja". Only
                // columns with their own entry are read from a separate record; the rest all share
                // that one.
                rekord = rekordKontener[rulePrefix + "Rok"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "Rok"];
                // Each BindField call must stay right after its lookup, because rekord is
                // overwritten for every column.
                BindField(LabelRok,rekord,"Rok");

                // For example, if the container holds prefix+"Wydok_wersja" mapped to A and
                // prefix+"Mies" mapped to B, then Rok has just been bound to A and Mies binds to
                // B.
                rekord = rekordKontener[rulePrefix + "Mies"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "Mies"];
                BindField(LabelMies,rekord,"Mies");

                // The cast throws InvalidCastException if the entry under the key holds a non-null
                // object that is not an IDataSourceRecord.
                rekord = rekordKontener[rulePrefix + "SyDok"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "SyDok"];
                BindField(LabelSyDok,rekord,"SyDok");

                // If neither the column key nor "Wydok_wersja" is in the container, both lookups
                // give null and BindField receives a null record.
                rekord = rekordKontener[rulePrefix + "GrDok"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "GrDok"];
                BindField(LabelGrDok,rekord,"GrDok");

                rekord = rekordKontener[rulePrefix + "SyOper"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "SyOper"];
                BindField(LabelSyOper,rekord,"SyOper");

                // The key, the label and the field name all use "NrDokumentu", so all three must
                // change together.
                rekord = rekordKontener[rulePrefix + "NrDokumentu"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "NrDokumentu"];
                BindField(LabelNrDokumentu,rekord,"NrDokumentu");

                rekord = rekordKontener[rulePrefix + "GrpNum"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "GrpNum"];
                BindField(LabelGrpNum,rekord,"GrpNum");

                // A column with no entry of its own, like this one when the container holds only
                // "Wydok_wersja", reads that shared record.
                rekord = rekordKontener[rulePrefix + "RokS"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "RokS"];
                BindField(LabelRokS,rekord,"RokS");

                rekord = rekordKontener[rulePrefix + "DzSyst"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "DzSyst"];
                BindField(LabelDzSyst,rekord,"DzSyst");

                rekord = rekordKontener[rulePrefix + "DzWyst"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "DzWyst"];
                BindField(LabelDzWyst,rekord,"DzWyst");

                rekord = rekordKontener[rulePrefix + "DzReal"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "DzReal"];
                BindField(LabelDzReal,rekord,"DzReal");

                rekord = rekordKontener[rulePrefix + "DzEksl"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "DzEksl"];
                BindField(LabelDzEksl,rekord,"DzEksl");

                rekord = rekordKontener[rulePrefix + "DzZakup"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "DzZakup"];
                BindField(LabelDzZakup,rekord,"DzZakup");

                // The columns are bound in the same left-to-right order as the header. KRST's
                // caption sits at 856, between the borders at 851 and 895.
                rekord = rekordKontener[rulePrefix + "KRST"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "KRST"];
                BindField(LabelKRST,rekord,"KRST");

                rekord = rekordKontener[rulePrefix + "DSP"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "DSP"];
                BindField(LabelDSP,rekord,"DSP");

                rekord = rekordKontener[rulePrefix + "NrInw"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "NrInw"];
                BindField(LabelNrInw,rekord,"NrInw");

                // Nazwa has the widest column, from border 1038 to border 1372. Its 38-pixel
                // caption at 1042 fills only part of that space.
                rekord = rekordKontener[rulePrefix + "Nazwa"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "Nazwa"];
                BindField(LabelNazwa,rekord,"Nazwa");

                rekord = rekordKontener[rulePrefix + "SyZak"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "SyZak"];
                BindField(LabelSyZak,rekord,"SyZak");

                rekord = rekordKontener[rulePrefix + "SyStan"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "SyStan"];
                BindField(LabelSyStan,rekord,"SyStan");

                rekord = rekordKontener[rulePrefix + "SyMod"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "SyMod"];
                BindField(LabelSyMod,rekord,"SyMod");

                // LiczUmAm starts a run of columns (LiczUmAm to WspSkupNkup) whose captions are 52
                // to 78 pixels wide. Each one still ends before the next border, for example
                // 1551+55=1606, which is less than 1611.
                rekord = rekordKontener[rulePrefix + "LiczUmAm"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "LiczUmAm"];
                BindField(LabelLiczUmAm,rekord,"LiczUmAm");

                rekord = rekordKontener[rulePrefix + "RachBilPod"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "RachBilPod"];
                BindField(LabelRachBilPod,rekord,"RachBilPod");

                rekord = rekordKontener[rulePrefix + "MetodaBil"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "MetodaBil"];
                BindField(LabelMetodaBil,rekord,"MetodaBil");

                rekord = rekordKontener[rulePrefix + "MetodaPod"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "MetodaPod"];
                BindField(LabelMetodaPod,rekord,"MetodaPod");

                rekord = rekordKontener[rulePrefix + "StopaUstBil"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "StopaUstBil"];
                BindField(LabelStopaUstBil,rekord,"StopaUstBil");

                rekord = rekordKontener[rulePrefix + "StopaUstPod"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "StopaUstPod"];
                BindField(LabelStopaUstPod,rekord,"StopaUstPod");

                rekord = rekordKontener[rulePrefix + "StopaBil"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "StopaBil"];
                BindField(LabelStopaBil,rekord,"StopaBil");

                rekord = rekordKontener[rulePrefix + "StopaPod"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "StopaPod"];
                BindField(LabelStopaPod,rekord,"StopaPod");

                rekord = rekordKontener[rulePrefix + "WspPodwBil"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "WspPodwBil"];
                BindField(LabelWspPodwBil,rekord,"WspPodwBil");

                rekord = rekordKontener[rulePrefix + "WspPodwPod"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "WspPodwPod"];
                BindField(LabelWspPodwPod,rekord,"WspPodwPod");

                rekord = rekordKontener[rulePrefix + "WspSkupNkup"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "WspSkupNkup"];
                BindField(LabelWspSkupNkup,rekord,"WspSkupNkup");

                // Like every other column, OdpisBmcBil uses the same lookup and fallback. Only the
                // key text changes from step to step.
                rekord = rekordKontener[rulePrefix + "OdpisBmcBil"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "OdpisBmcBil"];
                BindField(LabelOdpisBmcBil,rekord,"OdpisBmcBil");

                rekord = rekordKontener[rulePrefix + "OdpisBpcPod"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "OdpisBpcPod"];
                BindField(LabelOdpisBpcPod,rekord,"OdpisBpcPod");

                rekord = rekordKontener[rulePrefix + "BlokadaBil"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "BlokadaBil"];
                BindField(LabelBlokadaBil,rekord,"BlokadaBil");

                rekord = rekordKontener[rulePrefix + "BlokadaPod"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "BlokadaPod"];
                BindField(LabelBlokadaPod,rekord,"BlokadaPod");

                rekord = rekordKontener[rulePrefix + "Sezon"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "Sezon"];
                BindField(LabelSezon,rekord,"Sezon");

                rekord = rekordKontener[rulePrefix + "MiesSezon"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "MiesSezon"];
                BindField(LabelMiesSezon,rekord,"MiesSezon");

                rekord = rekordKontener[rulePrefix + "OdpisBil"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "OdpisBil"];
                BindField(LabelOdpisBil,rekord,"OdpisBil");

                rekord = rekordKontener[rulePrefix + "OdpisPod"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "OdpisPod"];
                BindField(LabelOdpisPod,rekord,"OdpisPod");

                // AmBilKor's caption is at 2971, between the borders at 2966 and 3070. From here
                // on the borders sit about 104 pixels apart.
                rekord = rekordKontener[rulePrefix + "AmBilKor"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilKor"];
                BindField(LabelAmBilKor,rekord,"AmBilKor");

                rekord = rekordKontener[rulePrefix + "AmPodKor"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodKor"];
                BindField(LabelAmPodKor,rekord,"AmPodKor");

                rekord = rekordKontener[rulePrefix + "WPBrutto"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "WPBrutto"];
                BindField(LabelWPBrutto,rekord,"WPBrutto");

                rekord = rekordKontener[rulePrefix + "UmNarast"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmNarast"];
                BindField(LabelUmNarast,rekord,"UmNarast");

                // In the header, AmBilNarast comes after UmNarast, so it is bound after UmNarast
                // here as well.
                rekord = rekordKontener[rulePrefix + "AmBilNarast"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilNarast"];
                BindField(LabelAmBilNarast,rekord,"AmBilNarast");

                rekord = rekordKontener[rulePrefix + "AmPodNarast"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodNarast"];
                BindField(LabelAmPodNarast,rekord,"AmPodNarast");

                rekord = rekordKontener[rulePrefix + "AmNkup"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmNkup"];
                BindField(LabelAmNkup,rekord,"AmNkup");

                // The key and field name use an underscore ("Dotacja_NKUP"), while the header text
                // shows a space. The key follows the field name, not the caption.
                rekord = rekordKontener[rulePrefix + "Dotacja_NKUP"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "Dotacja_NKUP"];
                BindField(LabelDotacja_NKUP,rekord,"Dotacja_NKUP");

                rekord = rekordKontener[rulePrefix + "UlgaInw"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UlgaInw"];
                BindField(LabelUlgaInw,rekord,"UlgaInw");

                rekord = rekordKontener[rulePrefix + "WarUlepsz"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "WarUlepsz"];
                BindField(LabelWarUlepsz,rekord,"WarUlepsz");

                // The RR and MM columns come in pairs ending in 1 and 2. Both columns of a pair
                // have the same caption width, for example 60 for WPBORR1 and WPBORR2.
                rekord = rekordKontener[rulePrefix + "WPBORR1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "WPBORR1"];
                BindField(LabelWPBORR1,rekord,"WPBORR1");

                rekord = rekordKontener[rulePrefix + "WPBORR2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "WPBORR2"];
                BindField(LabelWPBORR2,rekord,"WPBORR2");

                rekord = rekordKontener[rulePrefix + "WPBrutto1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "WPBrutto1"];
                BindField(LabelWPBrutto1,rekord,"WPBrutto1");

                // This key and field name use "WpBrutto2" with a lower-case p, while the column
                // before uses "WPBrutto1". Hashtable keys compare case-sensitively by default, so
                // the container must store this exact spelling or the column falls back to
                // "Wydok_wersja".
                rekord = rekordKontener[rulePrefix + "WpBrutto2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "WpBrutto2"];
                BindField(LabelWpBrutto2,rekord,"WpBrutto2");

                // UmBORR1 is at 4424, 5 pixels right of the border at 4419, and its 58-pixel
                // caption ends at 4482.
                rekord = rekordKontener[rulePrefix + "UmBORR1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmBORR1"];
                BindField(LabelUmBORR1,rekord,"UmBORR1");

                rekord = rekordKontener[rulePrefix + "UmBORR2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmBORR2"];
                BindField(LabelUmBORR2,rekord,"UmBORR2");

                rekord = rekordKontener[rulePrefix + "UmBiezRR1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmBiezRR1"];
                BindField(LabelUmBiezRR1,rekord,"UmBiezRR1");

                rekord = rekordKontener[rulePrefix + "UmBiezRR2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmBiezRR2"];
                BindField(LabelUmBiezRR2,rekord,"UmBiezRR2");

                rekord = rekordKontener[rulePrefix + "UmKorRR1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmKorRR1"];
                BindField(LabelUmKorRR1,rekord,"UmKorRR1");

                rekord = rekordKontener[rulePrefix + "UmKorRR2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmKorRR2"];
                BindField(LabelUmKorRR2,rekord,"UmKorRR2");

                rekord = rekordKontener[rulePrefix + "UmNarast1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmNarast1"];
                BindField(LabelUmNarast1,rekord,"UmNarast1");

                rekord = rekordKontener[rulePrefix + "UmNarast2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmNarast2"];
                BindField(LabelUmNarast2,rekord,"UmNarast2");

                // From here the MM columns repeat the RR pattern. A column added to one group
                // needs its key, label and border in step with the others.
                rekord = rekordKontener[rulePrefix + "WPBOMM1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "WPBOMM1"];
                BindField(LabelWPBOMM1,rekord,"WPBOMM1");

                rekord = rekordKontener[rulePrefix + "WPBOMM2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "WPBOMM2"];
                BindField(LabelWPBOMM2,rekord,"WPBOMM2");

                rekord = rekordKontener[rulePrefix + "UmBOMM1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmBOMM1"];
                BindField(LabelUmBOMM1,rekord,"UmBOMM1");

                rekord = rekordKontener[rulePrefix + "UmBOMM2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmBOMM2"];
                BindField(LabelUmBOMM2,rekord,"UmBOMM2");

                rekord = rekordKontener[rulePrefix + "UmBiezMM1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmBiezMM1"];
                BindField(LabelUmBiezMM1,rekord,"UmBiezMM1");

                rekord = rekordKontener[rulePrefix + "UmBiezMM2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmBiezMM2"];
                BindField(LabelUmBiezMM2,rekord,"UmBiezMM2");

                rekord = rekordKontener[rulePrefix + "UmKorMM1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmKorMM1"];
                BindField(LabelUmKorMM1,rekord,"UmKorMM1");

                rekord = rekordKontener[rulePrefix + "UmKorMM2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "UmKorMM2"];
                BindField(LabelUmKorMM2,rekord,"UmKorMM2");

                // AmBilBORR1 opens the balance (Bil) RR block. The matching Pod block starts at
                // AmPodBORR1, a few steps below.
                rekord = rekordKontener[rulePrefix + "AmBilBORR1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilBORR1"];
                BindField(LabelAmBilBORR1,rekord,"AmBilBORR1");

                rekord = rekordKontener[rulePrefix + "AmBilBORR2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilBORR2"];
                BindField(LabelAmBilBORR2,rekord,"AmBilBORR2");

                rekord = rekordKontener[rulePrefix + "AmBilBiezRR1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilBiezRR1"];
                BindField(LabelAmBilBiezRR1,rekord,"AmBilBiezRR1");

                rekord = rekordKontener[rulePrefix + "AmBilBiezRR2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilBiezRR2"];
                BindField(LabelAmBilBiezRR2,rekord,"AmBilBiezRR2");

                rekord = rekordKontener[rulePrefix + "AmBilKorRR1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilKorRR1"];
                BindField(LabelAmBilKorRR1,rekord,"AmBilKorRR1");

                rekord = rekordKontener[rulePrefix + "AmBilKorRR2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilKorRR2"];
                BindField(LabelAmBilKorRR2,rekord,"AmBilKorRR2");

                rekord = rekordKontener[rulePrefix + "AmPodBORR1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodBORR1"];
                BindField(LabelAmPodBORR1,rekord,"AmPodBORR1");

                rekord = rekordKontener[rulePrefix + "AmPodBORR2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodBORR2"];
                BindField(LabelAmPodBORR2,rekord,"AmPodBORR2");

                rekord = rekordKontener[rulePrefix + "AmPodBiezRR1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodBiezRR1"];
                BindField(LabelAmPodBiezRR1,rekord,"AmPodBiezRR1");

                rekord = rekordKontener[rulePrefix + "AmPodBiezRR2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodBiezRR2"];
                BindField(LabelAmPodBiezRR2,rekord,"AmPodBiezRR2");

                rekord = rekordKontener[rulePrefix + "AmPodKorRR1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodKorRR1"];
                BindField(LabelAmPodKorRR1,rekord,"AmPodKorRR1");

                rekord = rekordKontener[rulePrefix + "AmPodKorRR2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodKorRR2"];
                BindField(LabelAmPodKorRR2,rekord,"AmPodKorRR2");

                // The BOMM, BiezMM and KorMM columns follow in the same Bil-then-Pod order as the
                // RR block above.
                rekord = rekordKontener[rulePrefix + "AmBilBOMM1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilBOMM1"];
                BindField(LabelAmBilBOMM1,rekord,"AmBilBOMM1");

                rekord = rekordKontener[rulePrefix + "AmBilBOMM2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilBOMM2"];
                BindField(LabelAmBilBOMM2,rekord,"AmBilBOMM2");

                rekord = rekordKontener[rulePrefix + "AmBilBiezMM1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilBiezMM1"];
                BindField(LabelAmBilBiezMM1,rekord,"AmBilBiezMM1");

                rekord = rekordKontener[rulePrefix + "AmBilBiezMM2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilBiezMM2"];
                BindField(LabelAmBilBiezMM2,rekord,"AmBilBiezMM2");

                rekord = rekordKontener[rulePrefix + "AmBilKorMM1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilKorMM1"];
                BindField(LabelAmBilKorMM1,rekord,"AmBilKorMM1");

                rekord = rekordKontener[rulePrefix + "AmBilKorMM2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmBilKorMM2"];
                BindField(LabelAmBilKorMM2,rekord,"AmBilKorMM2");

                rekord = rekordKontener[rulePrefix + "AmPodBOMM1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodBOMM1"];
                BindField(LabelAmPodBOMM1,rekord,"AmPodBOMM1");

                rekord = rekordKontener[rulePrefix + "AmPodBOMM2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodBOMM2"];
                BindField(LabelAmPodBOMM2,rekord,"AmPodBOMM2");

                rekord = rekordKontener[rulePrefix + "AmPodBiezMM1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodBiezMM1"];
                BindField(LabelAmPodBiezMM1,rekord,"AmPodBiezMM1");

                rekord = rekordKontener[rulePrefix + "AmPodBiezMM2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodBiezMM2"];
                BindField(LabelAmPodBiezMM2,rekord,"AmPodBiezMM2");

                rekord = rekordKontener[rulePrefix + "AmPodKorMM1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodKorMM1"];
                BindField(LabelAmPodKorMM1,rekord,"AmPodKorMM1");

                rekord = rekordKontener[rulePrefix + "AmPodKorMM2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmPodKorMM2"];
                BindField(LabelAmPodKorMM2,rekord,"AmPodKorMM2");

                // The four AmNKUP columns take their records the same way. Their captions run from
                // 8574 to 8959 (8885+74).
                rekord = rekordKontener[rulePrefix + "AmNKUPRR1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmNKUPRR1"];
                BindField(LabelAmNKUPRR1,rekord,"AmNKUPRR1");

                rekord = rekordKontener[rulePrefix + "AmNKUPRR2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmNKUPRR2"];
                BindField(LabelAmNKUPRR2,rekord,"AmNKUPRR2");

                rekord = rekordKontener[rulePrefix + "AmNKUPMM1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmNKUPMM1"];
                BindField(LabelAmNKUPMM1,rekord,"AmNKUPMM1");

                rekord = rekordKontener[rulePrefix + "AmNKUPMM2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "AmNKUPMM2"];
                BindField(LabelAmNKUPMM2,rekord,"AmNKUPMM2");

                // DotacjaNKUPNar1 starts at 8989 and ends at 9084 (8989+95), before the border at
                // 9089.
                rekord = rekordKontener[rulePrefix + "DotacjaNKUPNar1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "DotacjaNKUPNar1"];
                BindField(LabelDotacjaNKUPNar1,rekord,"DotacjaNKUPNar1");

                // DotacjaNKUPNar2 starts at 9094 and ends at 9189, before the last border at 9194.
                rekord = rekordKontener[rulePrefix + "DotacjaNKUPNar2"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "DotacjaNKUPNar2"];
                BindField(LabelDotacjaNKUPNar2,rekord,"DotacjaNKUPNar2");

                // No separator follows this column. The border at 9194 is the last one, and this
                // caption starts 5 pixels to its right.
                rekord = rekordKontener[rulePrefix + "DotacjaNKUPRR1"] == null ? (IDataSourceRecord)rekordKontener[rulePrefix + "Wydok_wersja"] : (IDataSourceRecord)rekordKontener[rulePrefix + "DotacjaNKUPRR1"];
                // This is the last column. Its label starts at x=9199 and is 94 wide, so it ends
                // at 9293, inside the 9315-wide DataPanel and the 9319-wide control.
                BindField(LabelDotacjaNKUPRR1,rekord,"DotacjaNKUPRR1");
            }




            // Metoda ustala, czy kursor jest nad obszarem Pane
            private bool IsMouseOverPane(MouseEventArgs e)
            {
                // The point is converted to screen coordinates and back to DataPanel client
                // coordinates, then tested against DataPanel.DisplayRectangle. Only a point inside
                // that rectangle counts as over the pane.
                Point screenPoint = DataPanel.PointToScreen(new Point(e.X, e.Y));
                // Converting to screen coordinates and back through the same DataPanel returns the
                // same point, so the test uses (e.X, e.Y) as DataPanel client coordinates.
                Point relativePoint = DataPanel.PointToClient(screenPoint);
                // With DataPanel 9315 by 272, a point at (100, 50) is inside and the wheel
                // scrolls, while (100, 280) is outside, so the method returns false and the wheel
                // turn is ignored.
                return DataPanel.DisplayRectangle.Contains(relativePoint);
            }
        
        #endregion

        #region Event Handlers

        /// <summary>
        /// The mouse wheel scrolls rows only while the cursor is over DataPanel. A wheel turn
        /// anywhere else on the control, for example over the header, is ignored.
        /// </summary>
        private void Browse_INFODOKTable_Wheel(object sender, MouseEventArgs e)
        {
            // KBrowseClientWheel.CursorOverPane works out the new position from the scroll bar and
            // e.Delta, which is usually ±120 per notch. ScrollBar.Value throws
            // ArgumentOutOfRangeException outside Minimum..Maximum, here 0..1, so the returned
            // value must stay in that range.
            if (IsMouseOverPane (e))
                DataScroll.Value = KBrowseClientWheel.CursorOverPane (DataScroll, e.Delta);
        }

        #endregion
    }
}
