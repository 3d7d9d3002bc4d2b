/*
 * Maps one row of the Opcje_raportow table to and from a fixed-width text line, 153 columns wide
 * and one row high, by overriding the sizing, writing and reading hooks of
 * KMPRuntime.Report.TextOutputForm. Generate places the 63 values of an output record at fixed
 * columns. Read takes text back from the same columns and stores it in the tableOpcje_raportow
 * object of the parent form. The column maps in both methods must stay identical, and GetSize must
 * cover the rightmost field, or a written line will not read back into the same fields. Read
 * depends on the parent passed to the second constructor.
 */
using KMPRuntime.Lang;

namespace ZenteNor.iExport_80_136
{
    public class Report_Export_Opcje_raportow_Export_Opcje_raportow : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Only Read uses this field. It stays null when the parameterless constructor is used, and
        /// Read would then throw a NullReferenceException on its first line.
        /// </summary>
        Export_Opcje_raportow parent;
        /// <summary>
        /// Leaves parent null, so an instance made this way can run Generate but not Read.
        /// </summary>
        public Report_Export_Opcje_raportow_Export_Opcje_raportow()
        {

        }
        /// <summary>
        /// Use this constructor when Read will be called, since Read writes every value into
        /// parent.tableOpcje_raportow.
        /// </summary>
        public Report_Export_Opcje_raportow_Export_Opcje_raportow(Export_Opcje_raportow parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Width 153 and height 1. The last field starts at column 152 and is one character wide,
        /// so columns 0 to 152 give exactly 153 characters. A field added after it means raising
        /// the width here.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[]{153, 1 };
        }

        /// <summary>
        /// Writes one record as a single row. Each Data entry is cast directly to string, so a
        /// non-string value throws InvalidCastException and a null entry passes through the cast
        /// unchanged. Data must provide indexes 0 to 62. From Data[2] on, each one-character flag
        /// sits at column 32 + 2 × (index − 2), leaving one empty column between neighbours. For
        /// example, Data[62] lands at 32 + 2 × 60 = 152.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(0, 0, 10, 1, (string)record.Data[0]); //	Operator
            // NaOpcji starts at 11, not 10, so one blank column separates it from Operator. The
            // same single-column gap follows at 31 and between every pair of flags.
            TextField(11, 0, 20, 1, (string)record.Data[1]); //	NaOpcji
            // From here every field is one character wide at an even column. The trailing comment
            // on each line names the table field that Read fills from the same column.
            TextField(32, 0, 1, 1, (string)record.Data[2]); //	Domyslna
            TextField(34, 0, 1, 1, (string)record.Data[3]); //	LiczUmAmUA
            TextField(36, 0, 1, 1, (string)record.Data[4]); //	LiczUmAmU
            TextField(38, 0, 1, 1, (string)record.Data[5]); //	LiczUmAmNN
            TextField(40, 0, 1, 1, (string)record.Data[6]); //	MetodaBilL
            TextField(42, 0, 1, 1, (string)record.Data[7]); //	MetodaBilD
            TextField(44, 0, 1, 1, (string)record.Data[8]); //	MetodaBilLD
            TextField(46, 0, 1, 1, (string)record.Data[9]); //	MetodaBilS
            TextField(48, 0, 1, 1, (string)record.Data[10]); //	MetodaBilP
            TextField(50, 0, 1, 1, (string)record.Data[11]); //	MetodaPodL
            TextField(52, 0, 1, 1, (string)record.Data[12]); //	MetodaPodD
            TextField(54, 0, 1, 1, (string)record.Data[13]); //	MetodaPodLD
            TextField(56, 0, 1, 1, (string)record.Data[14]); //	MetodaPodS
            TextField(58, 0, 1, 1, (string)record.Data[15]); //	MetodaPodP
            TextField(60, 0, 1, 1, (string)record.Data[16]); //	MetBilPodTak
            TextField(62, 0, 1, 1, (string)record.Data[17]); //	MetBilPodNie
            TextField(64, 0, 1, 1, (string)record.Data[18]); //	RachBilPodB
            TextField(66, 0, 1, 1, (string)record.Data[19]); //	RachBilPodP
            TextField(68, 0, 1, 1, (string)record.Data[20]); //	RachBilPodO
            TextField(70, 0, 1, 1, (string)record.Data[21]); //	StopaUstBilTak
            TextField(72, 0, 1, 1, (string)record.Data[22]); //	StopaUstBilNie
            TextField(74, 0, 1, 1, (string)record.Data[23]); //	StopaUstPodTak
            TextField(76, 0, 1, 1, (string)record.Data[24]); //	StopaUstPodNie
            TextField(78, 0, 1, 1, (string)record.Data[25]); //	StopaUstBilPodTak
            TextField(80, 0, 1, 1, (string)record.Data[26]); //	StopaUstBilPodNie
            TextField(82, 0, 1, 1, (string)record.Data[27]); //	StopaProcBilPodTak
            TextField(84, 0, 1, 1, (string)record.Data[28]); //	StopaProcBilPodNie
            TextField(86, 0, 1, 1, (string)record.Data[29]); //	BlokadaBilTak
            TextField(88, 0, 1, 1, (string)record.Data[30]); //	BlokadaBilNie
            TextField(90, 0, 1, 1, (string)record.Data[31]); //	BlokadaPodTak
            TextField(92, 0, 1, 1, (string)record.Data[32]); //	BlokadaPodNie
            TextField(94, 0, 1, 1, (string)record.Data[33]); //	BlokadaBilPodTak
            TextField(96, 0, 1, 1, (string)record.Data[34]); //	BlokadaBilPodNie
            TextField(98, 0, 1, 1, (string)record.Data[35]); //	WspPodwBil1Tak
            TextField(100, 0, 1, 1, (string)record.Data[36]); //	WspPodwBil1Nie
            TextField(102, 0, 1, 1, (string)record.Data[37]); //	WspPodwPod1Tak
            TextField(104, 0, 1, 1, (string)record.Data[38]); //	WspPodwPod1Nie
            TextField(106, 0, 1, 1, (string)record.Data[39]); //	WspPodwBilPodTak
            TextField(108, 0, 1, 1, (string)record.Data[40]); //	WspPodwBilPodNie
            TextField(110, 0, 1, 1, (string)record.Data[41]); //	WspSkupNkup1Tak
            TextField(112, 0, 1, 1, (string)record.Data[42]); //	WspSkupNkup1Nie
            TextField(114, 0, 1, 1, (string)record.Data[43]); //	SezonowyTak
            TextField(116, 0, 1, 1, (string)record.Data[44]); //	SezonowyNie
            TextField(118, 0, 1, 1, (string)record.Data[45]); //	CalkUmorzTak
            TextField(120, 0, 1, 1, (string)record.Data[46]); //	CalkUmorzNie
            TextField(122, 0, 1, 1, (string)record.Data[47]); //	NKUP0Tak
            TextField(124, 0, 1, 1, (string)record.Data[48]); //	NKUP0Nie
            TextField(126, 0, 1, 1, (string)record.Data[49]); //	RozchRRTak
            TextField(128, 0, 1, 1, (string)record.Data[50]); //	RozchRRNie
            TextField(130, 0, 1, 1, (string)record.Data[51]); //	RozchMMTak
            TextField(132, 0, 1, 1, (string)record.Data[52]); //	RozchMMNie
            TextField(134, 0, 1, 1, (string)record.Data[53]); //	DotacjaTak
            TextField(136, 0, 1, 1, (string)record.Data[54]); //	DotacjaNie
            TextField(138, 0, 1, 1, (string)record.Data[55]); //	UlgaTak
            TextField(140, 0, 1, 1, (string)record.Data[56]); //	UlgaNie
            TextField(142, 0, 1, 1, (string)record.Data[57]); //	UmAmTak
            TextField(144, 0, 1, 1, (string)record.Data[58]); //	UmAmNie
            TextField(146, 0, 1, 1, (string)record.Data[59]); //	CzSklTak
            TextField(148, 0, 1, 1, (string)record.Data[60]); //	CzSklNie
            TextField(150, 0, 1, 1, (string)record.Data[61]); //	WieleMPKTak
            // This is the last field. Its column, 152, fixes the width that GetSize returns.
            TextField(152, 0, 1, 1, (string)record.Data[62]); //	WieleMPKNie
        }

        //CZYTANIE

        public override void Read()
        {
            // Read mirrors Generate: each TextRead uses the same x, y, width and height as the
            // TextField that wrote that value, so a line produced by Generate refills the matching
            // table fields. Operator is stored on the nested Operator object. Like NaOpcji, it
            // passes through Language.ValStr with the format the table holds for that field. The
            // flag fields below receive the raw text instead.
            parent.tableOpcje_raportow.Operator.Operator = Language.ValStr(TextRead(0, 0, 10, 1), parent.tableOpcje_raportow.Operator.FormatOperator);
            parent.tableOpcje_raportow.NaOpcji = Language.ValStr(TextRead(11, 0, 20, 1), parent.tableOpcje_raportow.FormatNaOpcji);
            // Flags are assigned through Tak_Nie_P_String with no conversion in this method, so
            // the setter alone decides how a blank or unexpected character is handled.
            parent.tableOpcje_raportow.Domyslna.Tak_Nie_P_String = TextRead(32, 0, 1, 1);
            parent.tableOpcje_raportow.LiczUmAmUA.Tak_Nie_P_String = TextRead(34, 0, 1, 1);
            parent.tableOpcje_raportow.LiczUmAmU.Tak_Nie_P_String = TextRead(36, 0, 1, 1);
            parent.tableOpcje_raportow.LiczUmAmNN.Tak_Nie_P_String = TextRead(38, 0, 1, 1);
            parent.tableOpcje_raportow.MetodaBilL.Tak_Nie_P_String = TextRead(40, 0, 1, 1);
            parent.tableOpcje_raportow.MetodaBilD.Tak_Nie_P_String = TextRead(42, 0, 1, 1);
            parent.tableOpcje_raportow.MetodaBilLD.Tak_Nie_P_String = TextRead(44, 0, 1, 1);
            parent.tableOpcje_raportow.MetodaBilS.Tak_Nie_P_String = TextRead(46, 0, 1, 1);
            parent.tableOpcje_raportow.MetodaBilP.Tak_Nie_P_String = TextRead(48, 0, 1, 1);
            parent.tableOpcje_raportow.MetodaPodL.Tak_Nie_P_String = TextRead(50, 0, 1, 1);
            parent.tableOpcje_raportow.MetodaPodD.Tak_Nie_P_String = TextRead(52, 0, 1, 1);
            parent.tableOpcje_raportow.MetodaPodLD.Tak_Nie_P_String = TextRead(54, 0, 1, 1);
            parent.tableOpcje_raportow.MetodaPodS.Tak_Nie_P_String = TextRead(56, 0, 1, 1);
            parent.tableOpcje_raportow.MetodaPodP.Tak_Nie_P_String = TextRead(58, 0, 1, 1);
            parent.tableOpcje_raportow.MetBilPodTak.Tak_Nie_P_String = TextRead(60, 0, 1, 1);
            parent.tableOpcje_raportow.MetBilPodNie.Tak_Nie_P_String = TextRead(62, 0, 1, 1);
            parent.tableOpcje_raportow.RachBilPodB.Tak_Nie_P_String = TextRead(64, 0, 1, 1);
            parent.tableOpcje_raportow.RachBilPodP.Tak_Nie_P_String = TextRead(66, 0, 1, 1);
            parent.tableOpcje_raportow.RachBilPodO.Tak_Nie_P_String = TextRead(68, 0, 1, 1);
            parent.tableOpcje_raportow.StopaUstBilTak.Tak_Nie_P_String = TextRead(70, 0, 1, 1);
            parent.tableOpcje_raportow.StopaUstBilNie.Tak_Nie_P_String = TextRead(72, 0, 1, 1);
            parent.tableOpcje_raportow.StopaUstPodTak.Tak_Nie_P_String = TextRead(74, 0, 1, 1);
            parent.tableOpcje_raportow.StopaUstPodNie.Tak_Nie_P_String = TextRead(76, 0, 1, 1);
            parent.tableOpcje_raportow.StopaUstBilPodTak.Tak_Nie_P_String = TextRead(78, 0, 1, 1);
            parent.tableOpcje_raportow.StopaUstBilPodNie.Tak_Nie_P_String = TextRead(80, 0, 1, 1);
            parent.tableOpcje_raportow.StopaProcBilPodTak.Tak_Nie_P_String = TextRead(82, 0, 1, 1);
            parent.tableOpcje_raportow.StopaProcBilPodNie.Tak_Nie_P_String = TextRead(84, 0, 1, 1);
            parent.tableOpcje_raportow.BlokadaBilTak.Tak_Nie_P_String = TextRead(86, 0, 1, 1);
            parent.tableOpcje_raportow.BlokadaBilNie.Tak_Nie_P_String = TextRead(88, 0, 1, 1);
            parent.tableOpcje_raportow.BlokadaPodTak.Tak_Nie_P_String = TextRead(90, 0, 1, 1);
            parent.tableOpcje_raportow.BlokadaPodNie.Tak_Nie_P_String = TextRead(92, 0, 1, 1);
            parent.tableOpcje_raportow.BlokadaBilPodTak.Tak_Nie_P_String = TextRead(94, 0, 1, 1);
            parent.tableOpcje_raportow.BlokadaBilPodNie.Tak_Nie_P_String = TextRead(96, 0, 1, 1);
            parent.tableOpcje_raportow.WspPodwBil1Tak.Tak_Nie_P_String = TextRead(98, 0, 1, 1);
            parent.tableOpcje_raportow.WspPodwBil1Nie.Tak_Nie_P_String = TextRead(100, 0, 1, 1);
            parent.tableOpcje_raportow.WspPodwPod1Tak.Tak_Nie_P_String = TextRead(102, 0, 1, 1);
            parent.tableOpcje_raportow.WspPodwPod1Nie.Tak_Nie_P_String = TextRead(104, 0, 1, 1);
            parent.tableOpcje_raportow.WspPodwBilPodTak.Tak_Nie_P_String = TextRead(106, 0, 1, 1);
            parent.tableOpcje_raportow.WspPodwBilPodNie.Tak_Nie_P_String = TextRead(108, 0, 1, 1);
            parent.tableOpcje_raportow.WspSkupNkup1Tak.Tak_Nie_P_String = TextRead(110, 0, 1, 1);
            parent.tableOpcje_raportow.WspSkupNkup1Nie.Tak_Nie_P_String = TextRead(112, 0, 1, 1);
            parent.tableOpcje_raportow.SezonowyTak.Tak_Nie_P_String = TextRead(114, 0, 1, 1);
            parent.tableOpcje_raportow.SezonowyNie.Tak_Nie_P_String = TextRead(116, 0, 1, 1);
            parent.tableOpcje_raportow.CalkUmorzTak.Tak_Nie_P_String = TextRead(118, 0, 1, 1);
            parent.tableOpcje_raportow.CalkUmorzNie.Tak_Nie_P_String = TextRead(120, 0, 1, 1);
            parent.tableOpcje_raportow.NKUP0Tak.Tak_Nie_P_String = TextRead(122, 0, 1, 1);
            parent.tableOpcje_raportow.NKUP0Nie.Tak_Nie_P_String = TextRead(124, 0, 1, 1);
            parent.tableOpcje_raportow.RozchRRTak.Tak_Nie_P_String = TextRead(126, 0, 1, 1);
            parent.tableOpcje_raportow.RozchRRNie.Tak_Nie_P_String = TextRead(128, 0, 1, 1);
            parent.tableOpcje_raportow.RozchMMTak.Tak_Nie_P_String = TextRead(130, 0, 1, 1);
            parent.tableOpcje_raportow.RozchMMNie.Tak_Nie_P_String = TextRead(132, 0, 1, 1);
            parent.tableOpcje_raportow.DotacjaTak.Tak_Nie_P_String = TextRead(134, 0, 1, 1);
            parent.tableOpcje_raportow.DotacjaNie.Tak_Nie_P_String = TextRead(136, 0, 1, 1);
            parent.tableOpcje_raportow.UlgaTak.Tak_Nie_P_String = TextRead(138, 0, 1, 1);
            parent.tableOpcje_raportow.UlgaNie.Tak_Nie_P_String = TextRead(140, 0, 1, 1);
            parent.tableOpcje_raportow.UmAmTak.Tak_Nie_P_String = TextRead(142, 0, 1, 1);
            parent.tableOpcje_raportow.UmAmNie.Tak_Nie_P_String = TextRead(144, 0, 1, 1);
            parent.tableOpcje_raportow.CzSklTak.Tak_Nie_P_String = TextRead(146, 0, 1, 1);
            parent.tableOpcje_raportow.CzSklNie.Tak_Nie_P_String = TextRead(148, 0, 1, 1);
            parent.tableOpcje_raportow.WieleMPKTak.Tak_Nie_P_String = TextRead(150, 0, 1, 1);
            // Column 152 is the last one read. A field added to Generate needs a matching read
            // here, at the same column and width, or its value is not restored on reading.
            parent.tableOpcje_raportow.WieleMPKNie.Tak_Nie_P_String = TextRead(152, 0, 1, 1);
        }
    }
}
