namespace ZenteNor.iExport_80_136 {
    public class Report_Export_DokAutoOper_Export_DokAutoOper : KMPRuntime.Report.TextOutputForm {
        private Export_DokAutoOper parent;

        public Report_Export_DokAutoOper_Export_DokAutoOper() {
        }
        public Report_Export_DokAutoOper_Export_DokAutoOper(Export_DokAutoOper parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            return new int[] {358, 1};
        }
        protected override void Generate(KMPRuntime.Report.OutputRecord record) {
            base.TextField(0, 0, 4, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(5, 0, 2, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(8, 0, 5, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(14, 0, 3, 1, (string)record.Data[3]);
            base.TextField(18, 0, 3, 1, (string)record.Data[4]);
            base.TextField(22, 0, 6, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(29, 0, 6, 1, (string)record.Data[6], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(36, 0, 10, 1, (string)record.Data[7]);
            base.TextField(47, 0, 10, 1, (string)record.Data[8]);
            base.TextField(58, 0, 3, 1, (string)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(62, 0, 3, 1, (string)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(66, 0, 4, 1, (string)record.Data[11]);
            base.TextField(71, 0, 4, 1, (string)record.Data[12]);
            base.TextField(76, 0, 10, 1, (string)record.Data[13]);
            base.TextField(87, 0, 10, 1, (string)record.Data[14]);
            base.TextField(98, 0, 4, 1, (string)record.Data[15], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(103, 0, 4, 1, (string)record.Data[16], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(108, 0, 2, 1, (string)record.Data[17], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(111, 0, 2, 1, (string)record.Data[18], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(114, 0, 40, 1, (string)record.Data[19]);
            base.TextField(155, 0, 15, 1, (string)record.Data[20], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(171, 0, 15, 1, (string)record.Data[21], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(187, 0, 15, 1, (string)record.Data[22], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(203, 0, 15, 1, (string)record.Data[23], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(219, 0, 60, 1, (string)record.Data[24]);
            base.TextField(280, 0, 60, 1, (string)record.Data[25]);
            base.TextField(341, 0, 4, 1, (string)record.Data[26], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(346, 0, 4, 1, (string)record.Data[27], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(351, 0, 3, 1, (string)record.Data[28]);
            base.TextField(355, 0, 3, 1, (string)record.Data[29]);
        }
        public override void Read() {
            parent.tableDokAutoOper.Rok.Rok_String = (TextRead(0, 0, 4, 1));
            {
                parent.tableDokAutoOper.Mies.Miesiac_String = (TextRead(5, 0, 2, 1));
            }
            {
                parent.tableDokAutoOper.NrOpcji_String = (TextRead(8, 0, 5, 1));
            }
            parent.tableDokAutoOper.SyDok1.SY_dokumentu_Z = KMPRuntime.Lang.Language.ValStr(TextRead(14, 0, 3, 1), parent.tableDokAutoOper.SyDok1.FormatSY_dokumentu_Z);
            parent.tableDokAutoOper.SyDok2.SY_dokumentu_Z = KMPRuntime.Lang.Language.ValStr(TextRead(18, 0, 3, 1), parent.tableDokAutoOper.SyDok2.FormatSY_dokumentu_Z);
            {
                parent.tableDokAutoOper.NrDok1.NR_dokumentu_String = (TextRead(22, 0, 6, 1));
            }
            {
                parent.tableDokAutoOper.NrDok2.NR_dokumentu_String = (TextRead(29, 0, 6, 1));
            }
            {
                parent.tableDokAutoOper.DzReal1.Data_String = (TextRead(36, 0, 10, 1));
            }
            {
                parent.tableDokAutoOper.DzReal2.Data_String = (TextRead(47, 0, 10, 1));
            }
            {
                parent.tableDokAutoOper.KRST1.KRST_String = (TextRead(58, 0, 3, 1));
            }
            {
                parent.tableDokAutoOper.KRST2.KRST_String = (TextRead(62, 0, 3, 1));
            }
            parent.tableDokAutoOper.DSP1.DSP = KMPRuntime.Lang.Language.ValStr(TextRead(66, 0, 4, 1), parent.tableDokAutoOper.DSP1.FormatDSP);
            parent.tableDokAutoOper.DSP2.DSP = KMPRuntime.Lang.Language.ValStr(TextRead(71, 0, 4, 1), parent.tableDokAutoOper.DSP2.FormatDSP);
            parent.tableDokAutoOper.NrInw1.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(76, 0, 10, 1), parent.tableDokAutoOper.NrInw1.FormatS_Indeks);
            parent.tableDokAutoOper.NrInw2.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(87, 0, 10, 1), parent.tableDokAutoOper.NrInw2.FormatS_Indeks);
            {
                parent.tableDokAutoOper.RokDot1.Rok_String = (TextRead(98, 0, 4, 1));
            }
            {
                parent.tableDokAutoOper.RokDot2.Rok_String = (TextRead(103, 0, 4, 1));
            }
            {
                parent.tableDokAutoOper.MiesDot1.Miesiac_String = (TextRead(108, 0, 2, 1));
            }
            {
                parent.tableDokAutoOper.MiesDot2.Miesiac_String = (TextRead(111, 0, 2, 1));
            }
            parent.tableDokAutoOper.Nazwa = KMPRuntime.Lang.Language.ValStr(TextRead(114, 0, 40, 1), parent.tableDokAutoOper.FormatNazwa);
            {
                parent.tableDokAutoOper.WPBrutto1.S_Kwota_String = (TextRead(155, 0, 15, 1));
            }
            {
                parent.tableDokAutoOper.WPBrutto2.S_Kwota_String = (TextRead(171, 0, 15, 1));
            }
            {
                parent.tableDokAutoOper.UmNarast1.S_Kwota_String = (TextRead(187, 0, 15, 1));
            }
            {
                parent.tableDokAutoOper.UmNarast2.S_Kwota_String = (TextRead(203, 0, 15, 1));
            }
            parent.tableDokAutoOper.Opis1.S_Opis = KMPRuntime.Lang.Language.ValStr(TextRead(219, 0, 60, 1), parent.tableDokAutoOper.Opis1.FormatS_Opis);
            parent.tableDokAutoOper.Opis2.S_Opis = KMPRuntime.Lang.Language.ValStr(TextRead(280, 0, 60, 1), parent.tableDokAutoOper.Opis2.FormatS_Opis);
            {
                parent.tableDokAutoOper.Rok_S_1.Rok_String = (TextRead(341, 0, 4, 1));
            }
            {
                parent.tableDokAutoOper.Rok_S_2.Rok_String = (TextRead(346, 0, 4, 1));
            }
            parent.tableDokAutoOper.GrNum_1 = KMPRuntime.Lang.Language.ValStr(TextRead(351, 0, 3, 1), parent.tableDokAutoOper.FormatGrNum_1);
            parent.tableDokAutoOper.GrNum_2 = KMPRuntime.Lang.Language.ValStr(TextRead(355, 0, 3, 1), parent.tableDokAutoOper.FormatGrNum_2);
        }
    }
}
