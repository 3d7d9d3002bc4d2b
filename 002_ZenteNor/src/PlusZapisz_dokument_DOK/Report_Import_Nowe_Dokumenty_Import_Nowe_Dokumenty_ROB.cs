/*
 * Lays out one fixed-width text line of 736 columns holding 91 slots, and converts in both
 * directions between that line and a record. Generate writes record.Data[0] to record.Data[90]
 * into the slots, and Read takes the same slots back out. Read assigns each slot's text to a
 * property of the parent form's tableAMDokOperLink103, either as raw text through a _String setter
 * or converted by Language.ValStr with that property's format. The slot positions are written out
 * literally in both methods, so the two tables must stay identical. GetSize gives the base
 * TextOutputForm the line's extent.
 */
namespace ZenteNor.PlusZapisz_dokument_DOK
{
    using System.Windows.Forms;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    using KMPRuntime;
    
    /// Klasa Report_Import_Nowe_Dokumenty_Import_Nowe_Dokumenty_ROB.
    public class Report_Import_Nowe_Dokumenty_Import_Nowe_Dokumenty_ROB : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// The import form whose tableAMDokOperLink103 receives every value Read parses. Generate
        /// does not use it and takes its values from the record instead.
        /// </summary>
        private Import_Nowe_Dokumenty parent;
        
         /// <summary>
         /// Leaves parent null, so Read on an instance built this way would dereference a null
         /// parent at its first assignment. Generate does not need parent.
         /// </summary>
         public Report_Import_Nowe_Dokumenty_Import_Nowe_Dokumenty_ROB() { }
        
        /// <summary>
        /// Stores the import form so Read can write the parsed slots into its
        /// tableAMDokOperLink103.
        /// </summary>
        public Report_Import_Nowe_Dokumenty_Import_Nowe_Dokumenty_ROB(Import_Nowe_Dokumenty parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Reports the line's extent as two numbers. Index 0 is the width in columns and index 1
        /// the number of rows, which matches every slot using row 0 and height 1.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] _GetSize = new int[2];
            // The width must cover the rightmost slot, which starts at 734 and is 2 wide: 734 + 2
            // = 736. Moving or adding a slot past column 735 means raising this value.
            _GetSize[0] = 736;
            _GetSize[1] = 1;
            return _GetSize;
        }
        
        /// <summary>
        /// Writes one record as the line, with Data index i going to the i-th slot in increasing
        /// column order. Index 90 is the last one used, so record.Data needs at least 91 entries.
        /// Each element is cast to string, so a non-string value throws InvalidCastException
        /// instead of being formatted.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Argument order is column, row, width, height. Slots are separated by one unused
            // column: this one covers columns 0–3 and the next starts at 5, leaving column 4
            // blank. The same rule holds for the whole line, e.g. 8 + 3 = 11 is the gap and the
            // next slot starts at 12.
            this.TextField(0, 0, 4, 1, ((string)(record.Data[0])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(5, 0, 2, 1, ((string)(record.Data[1])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(8, 0, 3, 1, ((string)(record.Data[2])));
            this.TextField(12, 0, 3, 1, ((string)(record.Data[3])));
            this.TextField(16, 0, 6, 1, ((string)(record.Data[4])));
            // Right alignment pads inside the slot on the left. Every right-aligned slot here is
            // read back by Read through a _String setter, and every slot that Read converts with
            // ValStr is left-aligned.
            this.TextField(23, 0, 6, 1, ((string)(record.Data[5])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(30, 0, 3, 1, ((string)(record.Data[6])));
            this.TextField(34, 0, 4, 1, ((string)(record.Data[7])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Indices 8 to 12 use five consecutive 10-column slots at columns 39, 50, 61, 72 and
            // 83, each 11 apart because of the one-column gap.
            this.TextField(39, 0, 10, 1, ((string)(record.Data[8])));
            this.TextField(50, 0, 10, 1, ((string)(record.Data[9])));
            this.TextField(61, 0, 10, 1, ((string)(record.Data[10])));
            this.TextField(72, 0, 10, 1, ((string)(record.Data[11])));
            this.TextField(83, 0, 10, 1, ((string)(record.Data[12])));
            this.TextField(94, 0, 3, 1, ((string)(record.Data[13])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(98, 0, 4, 1, ((string)(record.Data[14])));
            this.TextField(103, 0, 10, 1, ((string)(record.Data[15])));
            // The widest slot on the line, 40 columns spanning 114 to 153. Read passes it through
            // ValStr with FormatNazwa.
            this.TextField(114, 0, 40, 1, ((string)(record.Data[16])));
            this.TextField(155, 0, 3, 1, ((string)(record.Data[17])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(159, 0, 7, 1, ((string)(record.Data[18])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(167, 0, 7, 1, ((string)(record.Data[19])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(175, 0, 2, 1, ((string)(record.Data[20])));
            // Indices 21 to 25 mix one- and two-column slots between 175 and 189. The one-column
            // slots at 186 and 188 sit two columns apart because of the gap rule.
            this.TextField(178, 0, 1, 1, ((string)(record.Data[21])));
            this.TextField(180, 0, 2, 1, ((string)(record.Data[22])));
            this.TextField(183, 0, 2, 1, ((string)(record.Data[23])));
            this.TextField(186, 0, 1, 1, ((string)(record.Data[24])));
            this.TextField(188, 0, 1, 1, ((string)(record.Data[25])));
            this.TextField(190, 0, 6, 1, ((string)(record.Data[26])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(197, 0, 6, 1, ((string)(record.Data[27])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(204, 0, 6, 1, ((string)(record.Data[28])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(211, 0, 6, 1, ((string)(record.Data[29])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(218, 0, 6, 1, ((string)(record.Data[30])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(225, 0, 1, 1, ((string)(record.Data[31])));
            this.TextField(227, 0, 1, 1, ((string)(record.Data[32])));
            this.TextField(229, 0, 1, 1, ((string)(record.Data[33])));
            this.TextField(231, 0, 1, 1, ((string)(record.Data[34])));
            this.TextField(233, 0, 1, 1, ((string)(record.Data[35])));
            this.TextField(235, 0, 12, 1, ((string)(record.Data[36])));
            // Indices 37 to 51 use fifteen right-aligned 14-column slots stepping 15 apart from
            // 248 to 458. Index 52 at 473 is one column wider (15), so every slot after it starts
            // at 488 rather than 487.
            this.TextField(248, 0, 14, 1, ((string)(record.Data[37])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(263, 0, 14, 1, ((string)(record.Data[38])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(278, 0, 14, 1, ((string)(record.Data[39])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(293, 0, 14, 1, ((string)(record.Data[40])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(308, 0, 14, 1, ((string)(record.Data[41])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(323, 0, 14, 1, ((string)(record.Data[42])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(338, 0, 14, 1, ((string)(record.Data[43])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(353, 0, 14, 1, ((string)(record.Data[44])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(368, 0, 14, 1, ((string)(record.Data[45])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(383, 0, 14, 1, ((string)(record.Data[46])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(398, 0, 14, 1, ((string)(record.Data[47])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(413, 0, 14, 1, ((string)(record.Data[48])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(428, 0, 14, 1, ((string)(record.Data[49])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(443, 0, 14, 1, ((string)(record.Data[50])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(458, 0, 14, 1, ((string)(record.Data[51])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(473, 0, 15, 1, ((string)(record.Data[52])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Indices 53 to 60 use eight left-aligned 6-column slots from 488 to 537. Read
            // converts each of them with ValStr and its own format.
            this.TextField(488, 0, 6, 1, ((string)(record.Data[53])));
            this.TextField(495, 0, 6, 1, ((string)(record.Data[54])));
            this.TextField(502, 0, 6, 1, ((string)(record.Data[55])));
            this.TextField(509, 0, 6, 1, ((string)(record.Data[56])));
            this.TextField(516, 0, 6, 1, ((string)(record.Data[57])));
            this.TextField(523, 0, 6, 1, ((string)(record.Data[58])));
            this.TextField(530, 0, 6, 1, ((string)(record.Data[59])));
            this.TextField(537, 0, 6, 1, ((string)(record.Data[60])));
            this.TextField(544, 0, 7, 1, ((string)(record.Data[61])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Indices 62 to 73 use twelve one-column slots at the even columns 552 to 574.
            this.TextField(552, 0, 1, 1, ((string)(record.Data[62])));
            this.TextField(554, 0, 1, 1, ((string)(record.Data[63])));
            this.TextField(556, 0, 1, 1, ((string)(record.Data[64])));
            this.TextField(558, 0, 1, 1, ((string)(record.Data[65])));
            this.TextField(560, 0, 1, 1, ((string)(record.Data[66])));
            this.TextField(562, 0, 1, 1, ((string)(record.Data[67])));
            this.TextField(564, 0, 1, 1, ((string)(record.Data[68])));
            this.TextField(566, 0, 1, 1, ((string)(record.Data[69])));
            this.TextField(568, 0, 1, 1, ((string)(record.Data[70])));
            this.TextField(570, 0, 1, 1, ((string)(record.Data[71])));
            this.TextField(572, 0, 1, 1, ((string)(record.Data[72])));
            this.TextField(574, 0, 1, 1, ((string)(record.Data[73])));
            this.TextField(576, 0, 4, 1, ((string)(record.Data[74])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(581, 0, 2, 1, ((string)(record.Data[75])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Indices 76 to 78 use three 20-column slots at 584, 605 and 626.
            this.TextField(584, 0, 20, 1, ((string)(record.Data[76])));
            this.TextField(605, 0, 20, 1, ((string)(record.Data[77])));
            this.TextField(626, 0, 20, 1, ((string)(record.Data[78])));
            this.TextField(647, 0, 4, 1, ((string)(record.Data[79])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(652, 0, 3, 1, ((string)(record.Data[80])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(656, 0, 4, 1, ((string)(record.Data[81])));
            this.TextField(661, 0, 10, 1, ((string)(record.Data[82])));
            this.TextField(672, 0, 3, 1, ((string)(record.Data[83])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(676, 0, 7, 1, ((string)(record.Data[84])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(684, 0, 7, 1, ((string)(record.Data[85])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(692, 0, 3, 1, ((string)(record.Data[86])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(696, 0, 1, 1, ((string)(record.Data[87])));
            // A 30-column slot spanning columns 698 to 727. Column 728 is the gap before the
            // 4-column slot at 729.
            this.TextField(698, 0, 30, 1, ((string)(record.Data[88])));
            this.TextField(729, 0, 4, 1, ((string)(record.Data[89])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // This last slot ends at column 735, the final column allowed by GetSize's width of
            // 736.
            this.TextField(734, 0, 2, 1, ((string)(record.Data[90])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        }
        
        /// <summary>
        /// Reads the current line back into parent.tableAMDokOperLink103, one property per slot in
        /// column order. Each TextRead call uses the same column, row, width and height as the
        /// matching Generate slot, so changing a slot in only one method puts text into the wrong
        /// property. This method needs parent set by the one-argument constructor.
        /// </summary>
        public override void Read()
        {
            // Raw slot text is handed to a _String setter. How that text becomes a typed value is
            // decided by the table's setter, not by this method.
            this.parent.tableAMDokOperLink103.Rok_String = this.TextRead(0, 0, 4, 1);
            this.parent.tableAMDokOperLink103.Mies_String = this.TextRead(5, 0, 2, 1);
            // ValStr receives the raw slot text together with the table's Format property named
            // after the same field, so each converted property is paired with its own format.
            this.parent.tableAMDokOperLink103.SyDok = KMPRuntime.Lang.Language.ValStr(this.TextRead(8, 0, 3, 1), this.parent.tableAMDokOperLink103.FormatSyDok);
            this.parent.tableAMDokOperLink103.GrDok = KMPRuntime.Lang.Language.ValStr(this.TextRead(12, 0, 3, 1), this.parent.tableAMDokOperLink103.FormatGrDok);
            this.parent.tableAMDokOperLink103.SyOper = KMPRuntime.Lang.Language.ValStr(this.TextRead(16, 0, 6, 1), this.parent.tableAMDokOperLink103.FormatSyOper);
            this.parent.tableAMDokOperLink103.NR_dokumentu_String = this.TextRead(23, 0, 6, 1);
            this.parent.tableAMDokOperLink103.GrpNum = KMPRuntime.Lang.Language.ValStr(this.TextRead(30, 0, 3, 1), this.parent.tableAMDokOperLink103.FormatGrpNum);
            this.parent.tableAMDokOperLink103.RokS_String = this.TextRead(34, 0, 4, 1);
            // Five 10-column slots read as raw text from columns 39 to 82, the same slots Generate
            // fills from Data indices 8 to 12.
            this.parent.tableAMDokOperLink103.DzSyst_String = this.TextRead(39, 0, 10, 1);
            this.parent.tableAMDokOperLink103.DzWyst_String = this.TextRead(50, 0, 10, 1);
            this.parent.tableAMDokOperLink103.DzReal_String = this.TextRead(61, 0, 10, 1);
            this.parent.tableAMDokOperLink103.DzEksl_String = this.TextRead(72, 0, 10, 1);
            this.parent.tableAMDokOperLink103.DzZakup_String = this.TextRead(83, 0, 10, 1);
            this.parent.tableAMDokOperLink103.KRST_String = this.TextRead(94, 0, 3, 1);
            this.parent.tableAMDokOperLink103.DSP = KMPRuntime.Lang.Language.ValStr(this.TextRead(98, 0, 4, 1), this.parent.tableAMDokOperLink103.FormatDSP);
            this.parent.tableAMDokOperLink103.NrInw = KMPRuntime.Lang.Language.ValStr(this.TextRead(103, 0, 10, 1), this.parent.tableAMDokOperLink103.FormatNrInw);
            // Columns 114 to 153, which Generate fills from Data[16].
            this.parent.tableAMDokOperLink103.Nazwa = KMPRuntime.Lang.Language.ValStr(this.TextRead(114, 0, 40, 1), this.parent.tableAMDokOperLink103.FormatNazwa);
            this.parent.tableAMDokOperLink103.SyZak_String = this.TextRead(155, 0, 3, 1);
            this.parent.tableAMDokOperLink103.SyStan_String = this.TextRead(159, 0, 7, 1);
            this.parent.tableAMDokOperLink103.SyMod_String = this.TextRead(167, 0, 7, 1);
            // Columns 175 to 184 hold the four ValStr-converted values LiczUmAm, RachBilPod,
            // MetodaBil and MetodaPod. The two one-column slots after them go to _String setters.
            this.parent.tableAMDokOperLink103.LiczUmAm = KMPRuntime.Lang.Language.ValStr(this.TextRead(175, 0, 2, 1), this.parent.tableAMDokOperLink103.FormatLiczUmAm);
            this.parent.tableAMDokOperLink103.RachBilPod = KMPRuntime.Lang.Language.ValStr(this.TextRead(178, 0, 1, 1), this.parent.tableAMDokOperLink103.FormatRachBilPod);
            this.parent.tableAMDokOperLink103.MetodaBil = KMPRuntime.Lang.Language.ValStr(this.TextRead(180, 0, 2, 1), this.parent.tableAMDokOperLink103.FormatMetodaBil);
            this.parent.tableAMDokOperLink103.MetodaPod = KMPRuntime.Lang.Language.ValStr(this.TextRead(183, 0, 2, 1), this.parent.tableAMDokOperLink103.FormatMetodaPod);
            this.parent.tableAMDokOperLink103.StopaUstBil_String = this.TextRead(186, 0, 1, 1);
            this.parent.tableAMDokOperLink103.StopaUstPod_String = this.TextRead(188, 0, 1, 1);
            this.parent.tableAMDokOperLink103.StopaBil_String = this.TextRead(190, 0, 6, 1);
            this.parent.tableAMDokOperLink103.StopaPod_String = this.TextRead(197, 0, 6, 1);
            this.parent.tableAMDokOperLink103.WspPodwBil_String = this.TextRead(204, 0, 6, 1);
            this.parent.tableAMDokOperLink103.WspPodwPod_String = this.TextRead(211, 0, 6, 1);
            this.parent.tableAMDokOperLink103.WspSkupNkup_String = this.TextRead(218, 0, 6, 1);
            this.parent.tableAMDokOperLink103.OdpisBmcBil_String = this.TextRead(225, 0, 1, 1);
            this.parent.tableAMDokOperLink103.OdpisBpcPod_String = this.TextRead(227, 0, 1, 1);
            this.parent.tableAMDokOperLink103.BlokadaBil_String = this.TextRead(229, 0, 1, 1);
            this.parent.tableAMDokOperLink103.BlokadaPod_String = this.TextRead(231, 0, 1, 1);
            this.parent.tableAMDokOperLink103.Sezon_String = this.TextRead(233, 0, 1, 1);
            this.parent.tableAMDokOperLink103.MiesSezon = KMPRuntime.Lang.Language.ValStr(this.TextRead(235, 0, 12, 1), this.parent.tableAMDokOperLink103.FormatMiesSezon);
            // Fifteen 14-column slots from 248 to 458 are followed by WarUlepsz in the 15-column
            // slot at 473. All of them are passed as raw text to _String setters.
            this.parent.tableAMDokOperLink103.OdpisBil_String = this.TextRead(248, 0, 14, 1);
            this.parent.tableAMDokOperLink103.OdpisPod_String = this.TextRead(263, 0, 14, 1);
            this.parent.tableAMDokOperLink103.WPBrutto_String = this.TextRead(278, 0, 14, 1);
            this.parent.tableAMDokOperLink103.UmPrzych_String = this.TextRead(293, 0, 14, 1);
            this.parent.tableAMDokOperLink103.UmRozch_String = this.TextRead(308, 0, 14, 1);
            this.parent.tableAMDokOperLink103.UmBiez_String = this.TextRead(323, 0, 14, 1);
            this.parent.tableAMDokOperLink103.UmKor_String = this.TextRead(338, 0, 14, 1);
            this.parent.tableAMDokOperLink103.UmNarast_String = this.TextRead(353, 0, 14, 1);
            this.parent.tableAMDokOperLink103.AmBilBiez_String = this.TextRead(368, 0, 14, 1);
            this.parent.tableAMDokOperLink103.AmBilKor_String = this.TextRead(383, 0, 14, 1);
            this.parent.tableAMDokOperLink103.AmPodBiez_String = this.TextRead(398, 0, 14, 1);
            this.parent.tableAMDokOperLink103.AmPodKor_String = this.TextRead(413, 0, 14, 1);
            this.parent.tableAMDokOperLink103.AmNKUP_String = this.TextRead(428, 0, 14, 1);
            this.parent.tableAMDokOperLink103.DotacjaNKUP_String = this.TextRead(443, 0, 14, 1);
            this.parent.tableAMDokOperLink103.UlgaInw_String = this.TextRead(458, 0, 14, 1);
            this.parent.tableAMDokOperLink103.WarUlepsz_String = this.TextRead(473, 0, 15, 1);
            // Eight 6-column slots from 488 to 537, each converted by ValStr with its own format.
            this.parent.tableAMDokOperLink103.SyRoMaj = KMPRuntime.Lang.Language.ValStr(this.TextRead(488, 0, 6, 1), this.parent.tableAMDokOperLink103.FormatSyRoMaj);
            this.parent.tableAMDokOperLink103.SyGrRoMaj = KMPRuntime.Lang.Language.ValStr(this.TextRead(495, 0, 6, 1), this.parent.tableAMDokOperLink103.FormatSyGrRoMaj);
            this.parent.tableAMDokOperLink103.SyGoWy = KMPRuntime.Lang.Language.ValStr(this.TextRead(502, 0, 6, 1), this.parent.tableAMDokOperLink103.FormatSyGoWy);
            this.parent.tableAMDokOperLink103.SyDotac = KMPRuntime.Lang.Language.ValStr(this.TextRead(509, 0, 6, 1), this.parent.tableAMDokOperLink103.FormatSyDotac);
            this.parent.tableAMDokOperLink103.SyRodzDz = KMPRuntime.Lang.Language.ValStr(this.TextRead(516, 0, 6, 1), this.parent.tableAMDokOperLink103.FormatSyRodzDz);
            this.parent.tableAMDokOperLink103.SyRodzWNP = KMPRuntime.Lang.Language.ValStr(this.TextRead(523, 0, 6, 1), this.parent.tableAMDokOperLink103.FormatSyRodzWNP);
            this.parent.tableAMDokOperLink103.SyGrWNP = KMPRuntime.Lang.Language.ValStr(this.TextRead(530, 0, 6, 1), this.parent.tableAMDokOperLink103.FormatSyGrWNP);
            this.parent.tableAMDokOperLink103.SyTyp = KMPRuntime.Lang.Language.ValStr(this.TextRead(537, 0, 6, 1), this.parent.tableAMDokOperLink103.FormatSyTyp);
            this.parent.tableAMDokOperLink103.SyDostaw_String = this.TextRead(544, 0, 7, 1);
            // Twelve one-column slots at the even columns 552 to 574, each passed as one raw
            // character.
            this.parent.tableAMDokOperLink103.WskPrzychCa_String = this.TextRead(552, 0, 1, 1);
            this.parent.tableAMDokOperLink103.WskPrzychCz_String = this.TextRead(554, 0, 1, 1);
            this.parent.tableAMDokOperLink103.WskRozchCa_String = this.TextRead(556, 0, 1, 1);
            this.parent.tableAMDokOperLink103.WskRozchCz_String = this.TextRead(558, 0, 1, 1);
            this.parent.tableAMDokOperLink103.WskPrzerzutu_String = this.TextRead(560, 0, 1, 1);
            this.parent.tableAMDokOperLink103.WskLaczenia_String = this.TextRead(562, 0, 1, 1);
            this.parent.tableAMDokOperLink103.WskPodzialu_String = this.TextRead(564, 0, 1, 1);
            this.parent.tableAMDokOperLink103.WskZmianKRST_String = this.TextRead(566, 0, 1, 1);
            this.parent.tableAMDokOperLink103.WskUzywania_String = this.TextRead(568, 0, 1, 1);
            this.parent.tableAMDokOperLink103.WskUlepszania_String = this.TextRead(570, 0, 1, 1);
            this.parent.tableAMDokOperLink103.WskWNP_String = this.TextRead(572, 0, 1, 1);
            this.parent.tableAMDokOperLink103.WskModOdpisu_String = this.TextRead(574, 0, 1, 1);
            this.parent.tableAMDokOperLink103.RokProd_String = this.TextRead(576, 0, 4, 1);
            this.parent.tableAMDokOperLink103.MiesProd_String = this.TextRead(581, 0, 2, 1);
            // Three 20-column slots at 584, 605 and 626, each converted with ValStr.
            this.parent.tableAMDokOperLink103.NrFabr = KMPRuntime.Lang.Language.ValStr(this.TextRead(584, 0, 20, 1), this.parent.tableAMDokOperLink103.FormatNrFabr);
            this.parent.tableAMDokOperLink103.Tresc1 = KMPRuntime.Lang.Language.ValStr(this.TextRead(605, 0, 20, 1), this.parent.tableAMDokOperLink103.FormatTresc1);
            this.parent.tableAMDokOperLink103.Tresc2 = KMPRuntime.Lang.Language.ValStr(this.TextRead(626, 0, 20, 1), this.parent.tableAMDokOperLink103.FormatTresc2);
            this.parent.tableAMDokOperLink103.LpDz_String = this.TextRead(647, 0, 4, 1);
            // The Part fields from 652 to 690 repeat the widths of the fields read earlier at 94,
            // 98, 103, 155, 159 and 167. Those widths are 3, 4, 10, 3, 7 and 7, and the conversion
            // choice is the same too: ValStr for PartDSP and PartNrInw, _String setters for the
            // rest.
            this.parent.tableAMDokOperLink103.PartKRST_String = this.TextRead(652, 0, 3, 1);
            this.parent.tableAMDokOperLink103.PartDSP = KMPRuntime.Lang.Language.ValStr(this.TextRead(656, 0, 4, 1), this.parent.tableAMDokOperLink103.FormatPartDSP);
            this.parent.tableAMDokOperLink103.PartNrInw = KMPRuntime.Lang.Language.ValStr(this.TextRead(661, 0, 10, 1), this.parent.tableAMDokOperLink103.FormatPartNrInw);
            this.parent.tableAMDokOperLink103.PartSyZak_String = this.TextRead(672, 0, 3, 1);
            this.parent.tableAMDokOperLink103.PartSyStan_String = this.TextRead(676, 0, 7, 1);
            this.parent.tableAMDokOperLink103.PartSyMod_String = this.TextRead(684, 0, 7, 1);
            this.parent.tableAMDokOperLink103.IloCzSklad_String = this.TextRead(692, 0, 3, 1);
            this.parent.tableAMDokOperLink103.PrzeTran_String = this.TextRead(696, 0, 1, 1);
            // Columns 698 to 727, which Generate fills from Data[88].
            this.parent.tableAMDokOperLink103.Koment = KMPRuntime.Lang.Language.ValStr(this.TextRead(698, 0, 30, 1), this.parent.tableAMDokOperLink103.FormatKoment);
            this.parent.tableAMDokOperLink103.RokDot_String = this.TextRead(729, 0, 4, 1);
            // The last read covers columns 734 and 735, the end of the 736-column line.
            this.parent.tableAMDokOperLink103.McDot_String = this.TextRead(734, 0, 2, 1);
        }
    }
}
