/*
 * Lays out one record as a single fixed-width text line of 25 fields and reads such a line back
 * into the parent's tableKaPref. Generate writes record.Data[0] to Data[24] at fixed column
 * positions, and Read takes the same column ranges in the same order into matching tableKaPref
 * members. The two methods therefore share one layout: moving, widening or adding a field in one
 * needs the same change in the other.
 */
using System;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211
{
    public class Report_Import_KaPref_Import_KaPref : TextOutputForm
	{
        /// <summary>
        /// Read reaches tableKaPref through this field, and only the one-argument constructor sets
        /// it.
        /// </summary>
        private Import_KaPref parent;

        public Report_Import_KaPref_Import_KaPref()
        {}

        public Report_Import_KaPref_Import_KaPref(Import_KaPref parent) 
        {
            this.parent = parent;
        }

        /// <summary>
        /// The width of 241 follows from the last field, which starts at column 235 and is 6 wide,
        /// so it ends at column 240. The height is one line.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] { 241,1 };
        }

        /// <summary>
        /// Each field is placed at a start column and width, with one blank column between
        /// neighbours. For example, Data[0] fills columns 0–3 and Data[1] starts at 5. Every Data
        /// entry is cast to String, and fields holding numbers, years or amounts are right-aligned.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
			TextField(0,0,4,1,(String)record.Data[0],HorizontalAlign.Right);
			TextField(5,0,3,1,(String)record.Data[1],HorizontalAlign.Right);
			TextField(9,0,10,1,(String)record.Data[2]);
			TextField(20,0,4,1,(String)record.Data[3],HorizontalAlign.Right);
			TextField(25,0,2,1,(String)record.Data[4],HorizontalAlign.Right);
			TextField(28,0,6,1,(String)record.Data[5],HorizontalAlign.Right);
			TextField(35,0,6,1,(String)record.Data[6],HorizontalAlign.Right);
			TextField(42,0,15,1,(String)record.Data[7],HorizontalAlign.Right);
			TextField(58,0,15,1,(String)record.Data[8],HorizontalAlign.Right);
			TextField(74,0,1,1,(String)record.Data[9]);
			TextField(76,0,3,1,(String)record.Data[10]);
			TextField(80,0,4,1,(String)record.Data[11],HorizontalAlign.Right);
			TextField(85,0,3,1,(String)record.Data[12]);
			TextField(89,0,6,1,(String)record.Data[13],HorizontalAlign.Right);
			TextField(96,0,5,1,(String)record.Data[14]);
			TextField(102,0,5,1,(String)record.Data[15]);
			TextField(108,0,5,1,(String)record.Data[16]);
			TextField(114,0,14,1,(String)record.Data[17],HorizontalAlign.Right);
			TextField(129,0,14,1,(String)record.Data[18],HorizontalAlign.Right);
			TextField(144,0,14,1,(String)record.Data[19],HorizontalAlign.Right);
			TextField(159,0,60,1,(String)record.Data[20]);
			TextField(220,0,4,1,(String)record.Data[21],HorizontalAlign.Right);
			TextField(225,0,2,1,(String)record.Data[22],HorizontalAlign.Right);
			TextField(228,0,6,1,(String)record.Data[23],HorizontalAlign.Right);
			TextField(235,0,6,1,(String)record.Data[24],HorizontalAlign.Right);
        }

        /// <summary>
        /// Most values go through the members' *_String setters. NrInw, SyDok, GrNum and Opis1 are
        /// instead converted with Language.ValStr using that member's own format.
        /// </summary>
        public override void Read()
        {
			parent.tableKaPref.Rok.Rok_String = TextRead(0,0,4,1);
			parent.tableKaPref.KRST.KRST_String = TextRead(5,0,3,1);
			parent.tableKaPref.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(9,0,10,1),parent.tableKaPref.NrInw.FormatS_Indeks);
			parent.tableKaPref.RokPref.Rok_String = TextRead(20,0,4,1);
			parent.tableKaPref.McPref.Miesiac_String = TextRead(25,0,2,1);
			parent.tableKaPref.StopaBilPref.S_Procent_String = TextRead(28,0,6,1);
			parent.tableKaPref.StopaPodPref.S_Procent_String = TextRead(35,0,6,1);
			parent.tableKaPref.OdpisBilPref.S_Kwota_String = TextRead(42,0,15,1);
			parent.tableKaPref.OdpisPodPref.S_Kwota_String = TextRead(58,0,15,1);
			parent.tableKaPref.Blokada.Tak_Nie_P_String = TextRead(74,0,1,1);
			parent.tableKaPref.SyDok.SY_dokumentu_Z = KMPRuntime.Lang.Language.ValStr(TextRead(76,0,3,1),parent.tableKaPref.SyDok.FormatSY_dokumentu_Z);
			parent.tableKaPref.RokS.Rok_String = TextRead(80,0,4,1);
			parent.tableKaPref.GrNum.SY_dokumentu_Z = KMPRuntime.Lang.Language.ValStr(TextRead(85,0,3,1),parent.tableKaPref.GrNum.FormatSY_dokumentu_Z);
			parent.tableKaPref.NrDok.NR_dokumentu_String = TextRead(89,0,6,1);
			parent.tableKaPref.Log1_String = TextRead(96,0,5,1);
			parent.tableKaPref.Log2_String = TextRead(102,0,5,1);
			parent.tableKaPref.Log3_String = TextRead(108,0,5,1);
			parent.tableKaPref.Num1_String = TextRead(114,0,14,1);
			parent.tableKaPref.Num2_String = TextRead(129,0,14,1);
			parent.tableKaPref.Num3_String = TextRead(144,0,14,1);
			// Opis1 is the widest field, 60 columns from 159 to 218.
			parent.tableKaPref.Opis1 = KMPRuntime.Lang.Language.ValStr(TextRead(159,0,60,1),parent.tableKaPref.FormatOpis1);
			parent.tableKaPref.RokDok.Rok_String = TextRead(220,0,4,1);
			parent.tableKaPref.MiesDok.Miesiac_String = TextRead(225,0,2,1);
			parent.tableKaPref.StopaBil2.S_Procent_String = TextRead(228,0,6,1);
			parent.tableKaPref.StopaPod2.S_Procent_String = TextRead(235,0,6,1);
        }
	}
}
