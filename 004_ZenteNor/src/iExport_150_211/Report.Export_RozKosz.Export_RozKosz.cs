/*
 * Maps one record of the RozKosz table to a single fixed-width text line and back. Generate writes
 * 23 values from an output record into set column slots. Read takes text from the same slots and
 * stores it in the parent's tableAMRozKosz fields, so both methods must keep identical offsets and
 * lengths. GetSize reports the line extent, which must cover the last slot's end.
 */
using System;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211 {
    public class Report_Export_RozKosz_Export_RozKosz : TextOutputForm {
        /// <summary>
        /// Holds the table that Read fills. It stays null when the parameterless constructor is
        /// used, so Read needs an instance built with the parent constructor.
        /// </summary>
        private Export_RozKosz parent;
        public Report_Export_RozKosz_Export_RozKosz() : base(){
        }
        public Report_Export_RozKosz_Export_RozKosz(Export_RozKosz parent) : base(){
            this.parent = parent;
        }
        /// <summary>
        /// The first entry, 244, equals the end of the last slot (start 229 plus length 15). The
        /// second entry, 1, matches row 0, the only row any field uses.
        /// </summary>
        protected override int[] GetSize(){
            int[] size = new int[2];
            size[0]=244;
            size[1]=1;
            return size;
        }

        /// <summary>
        /// Each record.Data entry from index 0 to 22 is cast to string, so Data needs at least 23
        /// entries, and a non-string value there makes the cast throw. Slots mostly sit one column
        /// apart, for example columns 0–3 and then 5–6.
        /// </summary>
        protected override void Generate(OutputRecord record){
            // Indices 0–13 and 21 pass RIGHT alignment, while the other fields fall back to
            // TextField's default alignment.
            TextField(0,0,4,1,(string)record.Data[0],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(5,0,2,1,(string)record.Data[1],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(8,0,3,1,(string)record.Data[2],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(12,0,10,1,(string)record.Data[3]);
            TextField(23,0,2,1,(string)record.Data[4],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(26,0,3,1,(string)record.Data[5],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(30,0,7,1,(string)record.Data[6],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(38,0,15,1,(string)record.Data[7],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(54,0,15,1,(string)record.Data[8],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(70,0,15,1,(string)record.Data[9],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(86,0,15,1,(string)record.Data[10],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(102,0,15,1,(string)record.Data[11],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(118,0,15,1,(string)record.Data[12],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(134,0,15,1,(string)record.Data[13],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(150,0,1,1,(string)record.Data[14]);
            TextField(152,0,3,1,(string)record.Data[15]);
            // Columns 155 to 168 belong to no slot, and neither do 192 to 205, in both Generate
            // and Read.
            TextField(169,0,3,1,(string)record.Data[16]);
            TextField(173,0,15,1,(string)record.Data[17]);
            TextField(189,0,3,1,(string)record.Data[18]);
            TextField(206,0,3,1,(string)record.Data[19]);
            TextField(210,0,15,1,(string)record.Data[20]);
            TextField(226,0,2,1,(string)record.Data[21],TextOutputForm.HorizontalAlign.RIGHT);
            TextField(229,0,15,1,(string)record.Data[22]);
        }

        /// <summary>
        /// Reads back the slots Generate writes, one assignment per slot. Plain values go through
        /// the target's *_String setter. Values with a stored format are converted by
        /// Language.ValStr using that field's own Format member.
        /// </summary>
        public override void Read(){
            parent.tableAMRozKosz.Rok.Rok_String = TextRead(0,0,4,1);
            parent.tableAMRozKosz.Miesiac.Miesiac_String = TextRead(5,0,2,1);
            parent.tableAMRozKosz.KRST.KRST_String = TextRead(8,0,3,1);
            parent.tableAMRozKosz.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(12,0,10,1),parent.tableAMRozKosz.NrInw.FormatS_Indeks);
            parent.tableAMRozKosz.NrKol.Numer_String = TextRead(23,0,2,1);
            parent.tableAMRozKosz.SyZak.SY_zakladu_Z_String = TextRead(26,0,3,1);
            parent.tableAMRozKosz.SyStan.Konto_anal__String = TextRead(30,0,7,1);
            parent.tableAMRozKosz.AmBil.S_Kwota_String = TextRead(38,0,15,1);
            parent.tableAMRozKosz.AmPod.S_Kwota_String = TextRead(54,0,15,1);
            parent.tableAMRozKosz.AmNKUP.S_Kwota_String = TextRead(70,0,15,1);
            parent.tableAMRozKosz.FKAmPod.S_Kwota_String = TextRead(86,0,15,1);
            parent.tableAMRozKosz.FKAmNKUP.S_Kwota_String = TextRead(102,0,15,1);
            parent.tableAMRozKosz.KOPFKAmPod.S_Kwota_String = TextRead(118,0,15,1);
            parent.tableAMRozKosz.KOPFKAmNKUP.S_Kwota_String = TextRead(134,0,15,1);
            // This is a one-column slot, so only a single character reaches WEdycji_String.
            parent.tableAMRozKosz.WEdycji_String = TextRead(150,0,1,1);
            parent.tableAMRozKosz.MPKSKUP = KMPRuntime.Lang.Language.ValStr(TextRead(152,0,3,1),parent.tableAMRozKosz.FormatMPKSKUP);
            parent.tableAMRozKosz.GrZdSKUP.Symb_GRZ = KMPRuntime.Lang.Language.ValStr(TextRead(169,0,3,1),parent.tableAMRozKosz.GrZdSKUP.FormatSymb_GRZ);
            parent.tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia = KMPRuntime.Lang.Language.ValStr(TextRead(173,0,15,1),parent.tableAMRozKosz.SyZdarzSKUP.FormatSYMB_Zdarzenia);
            parent.tableAMRozKosz.MPKNSKUP = KMPRuntime.Lang.Language.ValStr(TextRead(189,0,3,1),parent.tableAMRozKosz.FormatMPKNSKUP);
            parent.tableAMRozKosz.GrZdNSKUP.Symb_GRZ = KMPRuntime.Lang.Language.ValStr(TextRead(206,0,3,1),parent.tableAMRozKosz.GrZdNSKUP.FormatSymb_GRZ);
            parent.tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia = KMPRuntime.Lang.Language.ValStr(TextRead(210,0,15,1),parent.tableAMRozKosz.SyZdarzNSKUP.FormatSYMB_Zdarzenia);
            parent.tableAMRozKosz.LiczFK_String = TextRead(226,0,2,1);
            // The last slot spans columns 229 to 243, and GetSize's width of 244 ends right after
            // it.
            parent.tableAMRozKosz.NrDowFK.Nr_dokumentu_1 = KMPRuntime.Lang.Language.ValStr(TextRead(229,0,15,1),parent.tableAMRozKosz.NrDowFK.FormatNr_dokumentu_1);
        }
    }
}
