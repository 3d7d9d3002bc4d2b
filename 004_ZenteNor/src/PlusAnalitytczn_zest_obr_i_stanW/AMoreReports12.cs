using System;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
	// Report Op_ 0  
	public class Report_Ogolem_StanKt_waski_8 : KMPRuntime.Report.TextOutputForm
	{
		private Ogolem	parent;

		public Report_Ogolem_StanKt_waski_8() { }
		public Report_Ogolem_StanKt_waski_8(Ogolem parent) { this.parent = parent; }

		protected override int[] GetSize()
		{
			// Width 273 and height 4 must cover every field below. Row 3 is the last one used.
			return new int[2]{273,4};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0,0,157,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------|"); //{done} t2 aaa Skip
			TextField(0,1,13,1,"| O G Ó Ł E M"); //{done} t2 aaa TextConst
			TextField(16,1,19,1,"S T A N O W I S K O"); //{done} t2 aaa TextConst
			TextField(38,1,13,1,"K O S Z T Ó W"); //{done} t2 aaa TextConst
			// Amount columns are 15 wide and start every 16 characters: 75, 91, 107, 123 and 139.
			// Read uses the same coordinates, so a column moved here must be moved there too.
			TextField(75,1,15,1,(string)record.Data[0],TextOutputForm.HorizontalAlign.Center); //v_S_WP_BO_Stan.S_Kwota_String {done} t2 aaa TextVar
			TextField(91,1,15,1,(string)record.Data[1],TextOutputForm.HorizontalAlign.Center); //v_S_WP_Milaro_Stan.S_Kwota_String {done} t2 aaa TextVar
			TextField(107,1,15,1,(string)record.Data[2],TextOutputForm.HorizontalAlign.Center); //v_S_WP_Roz_Stan.S_Kwota_String {done} t2 aaa TextVar
			TextField(123,1,15,1,(string)record.Data[3],TextOutputForm.HorizontalAlign.Center); //v_S_UB_Okr_Stan.S_Kwota_String {done} t2 aaa TextVar
			TextField(139,1,15,1,(string)record.Data[4],TextOutputForm.HorizontalAlign.Center); //v_S_WP_BZ_Stan.S_Kwota_String {done} t2 aaa TextVar
			TextField(156,1,1,1,"|"); //{done} t2 aaa TextConst
			TextField(0,2,1,1,"|"); //{done} t2 aaa TextConst
			// The second line has no field at column 123. Period depreciation is printed only on
			// the value line.
			TextField(16,2,7,1,(string)record.Data[5],TextOutputForm.HorizontalAlign.Center); //tableROB_KASTRA.SyStan.Konto_anal__String {done} t2 aaa TextVar
			TextField(24,2,30,1,(string)record.Data[6]); //tableAMStanKoszLink71.NaStan {done} t2 aaa TextVar
			TextField(75,2,15,1,(string)record.Data[7],TextOutputForm.HorizontalAlign.Center); //v_S_Um_BO_Stan.S_Kwota_String {done} t2 aaa TextVar
			TextField(91,2,15,1,(string)record.Data[8],TextOutputForm.HorizontalAlign.Center); //v_S_Um_Milaro_Stan.S_Kwota_String {done} t2 aaa TextVar
			TextField(107,2,15,1,(string)record.Data[9],TextOutputForm.HorizontalAlign.Center); //v_S_Um_Roz_Stan.S_Kwota_String {done} t2 aaa TextVar
			TextField(139,2,15,1,(string)record.Data[10],TextOutputForm.HorizontalAlign.Center); //v_S_Um_BZ_Stan.S_Kwota_String {done} t2 aaa TextVar
			TextField(156,2,1,1,"|"); //{done} t2 aaa TextConst
			TextField(0,3,157,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------|"); //{done} t2 aaa Skip
		}

		/// <summary>
		/// Reads the edited text back from the same cells that Generate filled, in the same record
		/// order. The amounts go back as strings into the grand parent's summary variables.
		/// </summary>
		public override void Read()
		{
			parent.parent.v_S_WP_BO_Stan.S_Kwota_String = TextRead(75,1,15,1); //v_S_WP_BO_Stan.S_Kwota_String {done} t2 aaa TextVar
			parent.parent.v_S_WP_Milaro_Stan.S_Kwota_String = TextRead(91,1,15,1); //v_S_WP_Milaro_Stan.S_Kwota_String {done} t2 aaa TextVar
			parent.parent.v_S_WP_Roz_Stan.S_Kwota_String = TextRead(107,1,15,1); //v_S_WP_Roz_Stan.S_Kwota_String {done} t2 aaa TextVar
			parent.parent.v_S_UB_Okr_Stan.S_Kwota_String = TextRead(123,1,15,1); //v_S_UB_Okr_Stan.S_Kwota_String {done} t2 aaa TextVar
			parent.parent.v_S_WP_BZ_Stan.S_Kwota_String = TextRead(139,1,15,1); //v_S_WP_BZ_Stan.S_Kwota_String {done} t2 aaa TextVar
			parent.parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(16,2,7,1); //tableROB_KASTRA.SyStan.Konto_anal__String {done} t2 aaa TextVar
			// The name field is parsed with its own format, not copied as a raw string like the
			// amounts.
			parent.parent.tableAMStanKoszLink71.NaStan = Language.ValStr(TextRead(24,2,30,1),parent.parent.tableAMStanKoszLink71.FormatNaStan); //tableAMStanKoszLink71.NaStan {done} t2 aaa TextVar
			parent.parent.v_S_Um_BO_Stan.S_Kwota_String = TextRead(75,2,15,1); //v_S_Um_BO_Stan.S_Kwota_String {done} t2 aaa TextVar
			parent.parent.v_S_Um_Milaro_Stan.S_Kwota_String = TextRead(91,2,15,1); //v_S_Um_Milaro_Stan.S_Kwota_String {done} t2 aaa TextVar
			parent.parent.v_S_Um_Roz_Stan.S_Kwota_String = TextRead(107,2,15,1); //v_S_Um_Roz_Stan.S_Kwota_String {done} t2 aaa TextVar
			parent.parent.v_S_Um_BZ_Stan.S_Kwota_String = TextRead(139,2,15,1); //v_S_Um_BZ_Stan.S_Kwota_String {done} t2 aaa TextVar
		}
	} // Report_Ogolem_StanKt_waski_8  

	// Report Op_ 1  
	public class Report_Ogolem_Grupa_waski_10 : KMPRuntime.Report.TextOutputForm
	{
		private Ogolem	parent;

		public Report_Ogolem_Grupa_waski_10() { }
		public Report_Ogolem_Grupa_waski_10(Ogolem parent) { this.parent = parent; }

		protected override int[] GetSize()
		{
			return new int[2]{273,4};
		}
		/// <summary>
		/// Record slots run 0 to 12 in the order used here. Callers must fill the record in exactly
		/// that order.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0,0,272,1,(string)record.Data[0]); //{done} t3 aaa Skip
			TextField(2,1,11,1,"O G Ó Ł E M"); //{done} t3 aaa TextConst
			TextField(16,1,9,1,"G R U P A"); //{done} t3 aaa TextConst
			TextField(27,1,6,1,(string)record.Data[1]); //{done} t3 aaa TextVar
			TextField(75,1,15,1,(string)record.Data[2],TextOutputForm.HorizontalAlign.Center); //v_S_WP_BO_Grp.S_Kwota_String {done} t3 aaa TextVar
			TextField(91,1,15,1,(string)record.Data[3],TextOutputForm.HorizontalAlign.Center); //v_S_WP_Milaro_Grp.S_Kwota_String {done} t3 aaa TextVar
			TextField(107,1,15,1,(string)record.Data[4],TextOutputForm.HorizontalAlign.Center); //v_S_WP_Roz_Grp.S_Kwota_String {done} t3 aaa TextVar
			TextField(123,1,15,1,(string)record.Data[5],TextOutputForm.HorizontalAlign.Center); //v_S_UB_Okr_Grp.S_Kwota_String {done} t3 aaa TextVar
			TextField(139,1,15,1,(string)record.Data[6],TextOutputForm.HorizontalAlign.Center); //v_S_WP_BZ_Grp.S_Kwota_String {done} t3 aaa TextVar
			// The 60-wide description is printed but not read back. Read covers the amount cells
			// only.
			TextField(2,2,60,1,(string)record.Data[7]); //{done} t3 aaa TextVar
			TextField(75,2,15,1,(string)record.Data[8],TextOutputForm.HorizontalAlign.Center); //v_S_Um_BO_Grp.S_Kwota_String {done} t3 aaa TextVar
			TextField(91,2,15,1,(string)record.Data[9],TextOutputForm.HorizontalAlign.Center); //v_S_Um_Milaro_Grp.S_Kwota_String {done} t3 aaa TextVar
			TextField(107,2,15,1,(string)record.Data[10],TextOutputForm.HorizontalAlign.Center); //v_S_Um_Roz_Grp.S_Kwota_String {done} t3 aaa TextVar
			TextField(139,2,15,1,(string)record.Data[11],TextOutputForm.HorizontalAlign.Center); //v_S_Um_BZ_Grp.S_Kwota_String {done} t3 aaa TextVar
			TextField(0,3,272,1,(string)record.Data[12]); //{done} t3 aaa Skip
		}

		public override void Read()
		{
			parent.parent.v_S_WP_BO_Grp.S_Kwota_String = TextRead(75,1,15,1); //v_S_WP_BO_Grp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_WP_Milaro_Grp.S_Kwota_String = TextRead(91,1,15,1); //v_S_WP_Milaro_Grp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_WP_Roz_Grp.S_Kwota_String = TextRead(107,1,15,1); //v_S_WP_Roz_Grp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_UB_Okr_Grp.S_Kwota_String = TextRead(123,1,15,1); //v_S_UB_Okr_Grp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_WP_BZ_Grp.S_Kwota_String = TextRead(139,1,15,1); //v_S_WP_BZ_Grp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_Um_BO_Grp.S_Kwota_String = TextRead(75,2,15,1); //v_S_Um_BO_Grp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_Um_Milaro_Grp.S_Kwota_String = TextRead(91,2,15,1); //v_S_Um_Milaro_Grp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_Um_Roz_Grp.S_Kwota_String = TextRead(107,2,15,1); //v_S_Um_Roz_Grp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_Um_BZ_Grp.S_Kwota_String = TextRead(139,2,15,1); //v_S_Um_BZ_Grp.S_Kwota_String {done} t3 aaa TextVar
		}
	} // Report_Ogolem_Grupa_waski_10  

	// Report Op_ 2  
	public class Report_Ogolem_PodGrp_waski_10 : KMPRuntime.Report.TextOutputForm
	{
		private Ogolem	parent;

		public Report_Ogolem_PodGrp_waski_10() { }
		public Report_Ogolem_PodGrp_waski_10(Ogolem parent) { this.parent = parent; }

		protected override int[] GetSize()
		{
			return new int[2]{273,3};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(2,0,11,1,"O G Ó Ł E M"); //{done} t3 aaa TextConst
			TextField(16,0,8,1,"PODGRUPA"); //{done} t3 aaa TextConst
			TextField(26,0,2,1,(string)record.Data[0],TextOutputForm.HorizontalAlign.Center); //{done} t3 aaa TextVar
			TextField(75,0,15,1,(string)record.Data[1],TextOutputForm.HorizontalAlign.Center); //v_S_WP_BO_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			TextField(91,0,15,1,(string)record.Data[2],TextOutputForm.HorizontalAlign.Center); //v_S_WP_Milaro_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			TextField(107,0,15,1,(string)record.Data[3],TextOutputForm.HorizontalAlign.Center); //v_S_WP_Roz_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			TextField(123,0,15,1,(string)record.Data[4],TextOutputForm.HorizontalAlign.Center); //v_S_UB_Okr_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			TextField(139,0,15,1,(string)record.Data[5],TextOutputForm.HorizontalAlign.Center); //v_S_WP_BZ_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			TextField(2,1,60,1,(string)record.Data[6]); //{done} t3 aaa TextVar
			TextField(75,1,15,1,(string)record.Data[7],TextOutputForm.HorizontalAlign.Center); //v_S_Um_BO_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			TextField(91,1,15,1,(string)record.Data[8],TextOutputForm.HorizontalAlign.Center); //v_S_Um_Milaro_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			TextField(107,1,15,1,(string)record.Data[9],TextOutputForm.HorizontalAlign.Center); //v_S_Um_Roz_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			TextField(139,1,15,1,(string)record.Data[10],TextOutputForm.HorizontalAlign.Center); //v_S_Um_BZ_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			TextField(0,2,272,1,(string)record.Data[11]); //{done} t3 aaa Skip
		}

		public override void Read()
		{
			parent.parent.v_S_WP_BO_PodGrp.S_Kwota_String = TextRead(75,0,15,1); //v_S_WP_BO_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_WP_Milaro_PodGrp.S_Kwota_String = TextRead(91,0,15,1); //v_S_WP_Milaro_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_WP_Roz_PodGrp.S_Kwota_String = TextRead(107,0,15,1); //v_S_WP_Roz_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_UB_Okr_PodGrp.S_Kwota_String = TextRead(123,0,15,1); //v_S_UB_Okr_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_WP_BZ_PodGrp.S_Kwota_String = TextRead(139,0,15,1); //v_S_WP_BZ_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			// The subgroup name is written into a table of the direct parent (Ogolem), while the
			// amounts go to its parent.
			parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr(TextRead(2,1,60,1),parent.tableSPodGrLink8.Nazwa.FormatS_Opis); //tableSPodGrLink8.Nazwa.S_Opis {done} t3 aaa TextVar
			parent.parent.v_S_Um_BO_PodGrp.S_Kwota_String = TextRead(75,1,15,1); //v_S_Um_BO_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_Um_Milaro_PodGrp.S_Kwota_String = TextRead(91,1,15,1); //v_S_Um_Milaro_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_Um_Roz_PodGrp.S_Kwota_String = TextRead(107,1,15,1); //v_S_Um_Roz_PodGrp.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_Um_BZ_PodGrp.S_Kwota_String = TextRead(139,1,15,1); //v_S_Um_BZ_PodGrp.S_Kwota_String {done} t3 aaa TextVar
		}
	} // Report_Ogolem_PodGrp_waski_10  

	// Report Op_ 3  
	public class Report_Ogolem_KRST_waski_10 : KMPRuntime.Report.TextOutputForm
	{
		private Ogolem	parent;

		public Report_Ogolem_KRST_waski_10() { }
		public Report_Ogolem_KRST_waski_10(Ogolem parent) { this.parent = parent; }

		protected override int[] GetSize()
		{
			return new int[2]{273,3};
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(2,0,11,1,"O G Ó Ł E M"); //{done} t3 aaa TextConst
			TextField(16,0,8,1,(string)record.Data[0]); //{done} t3 aaa TextVar
			TextField(26,0,6,1,(string)record.Data[1]); //{done} t3 aaa TextVar
			TextField(75,0,15,1,(string)record.Data[2],TextOutputForm.HorizontalAlign.Center); //v_S_WP_BO_KRST.S_Kwota_String {done} t3 aaa TextVar
			TextField(91,0,15,1,(string)record.Data[3],TextOutputForm.HorizontalAlign.Center); //v_S_WP_Milaro_KRST.S_Kwota_String {done} t3 aaa TextVar
			TextField(107,0,15,1,(string)record.Data[4],TextOutputForm.HorizontalAlign.Center); //v_S_WP_Roz_KRST.S_Kwota_String {done} t3 aaa TextVar
			TextField(123,0,15,1,(string)record.Data[5],TextOutputForm.HorizontalAlign.Center); //v_S_UB_Okr_KRST.S_Kwota_String {done} t3 aaa TextVar
			TextField(139,0,15,1,(string)record.Data[6],TextOutputForm.HorizontalAlign.Center); //v_S_WP_BZ_KRST.S_Kwota_String {done} t3 aaa TextVar
			TextField(2,1,60,1,(string)record.Data[7]); //{done} t3 aaa TextVar
			TextField(75,1,15,1,(string)record.Data[8],TextOutputForm.HorizontalAlign.Center); //v_S_Um_BO_KRST.S_Kwota_String {done} t3 aaa TextVar
			TextField(91,1,15,1,(string)record.Data[9],TextOutputForm.HorizontalAlign.Center); //v_S_Um_Milaro_KRST.S_Kwota_String {done} t3 aaa TextVar
			TextField(107,1,15,1,(string)record.Data[10],TextOutputForm.HorizontalAlign.Center); //v_S_Um_Roz_KRST.S_Kwota_String {done} t3 aaa TextVar
			TextField(139,1,15,1,(string)record.Data[11],TextOutputForm.HorizontalAlign.Center); //v_S_Um_BZ_KRST.S_Kwota_String {done} t3 aaa TextVar
			TextField(0,2,272,1,(string)record.Data[12]); //{done} t3 aaa Skip
		}

		public override void Read()
		{
			parent.parent.v_S_WP_BO_KRST.S_Kwota_String = TextRead(75,0,15,1); //v_S_WP_BO_KRST.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_WP_Milaro_KRST.S_Kwota_String = TextRead(91,0,15,1); //v_S_WP_Milaro_KRST.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_WP_Roz_KRST.S_Kwota_String = TextRead(107,0,15,1); //v_S_WP_Roz_KRST.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_UB_Okr_KRST.S_Kwota_String = TextRead(123,0,15,1); //v_S_UB_Okr_KRST.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_WP_BZ_KRST.S_Kwota_String = TextRead(139,0,15,1); //v_S_WP_BZ_KRST.S_Kwota_String {done} t3 aaa TextVar
			// The classification name goes to the direct parent's table and is parsed with that
			// table's format.
			parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr(TextRead(2,1,60,1),parent.tableAMSKRSTLink14.FormatNazwa1); //tableAMSKRSTLink14.Nazwa1 {done} t3 aaa TextVar
			parent.parent.v_S_Um_BO_KRST.S_Kwota_String = TextRead(75,1,15,1); //v_S_Um_BO_KRST.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_Um_Milaro_KRST.S_Kwota_String = TextRead(91,1,15,1); //v_S_Um_Milaro_KRST.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_Um_Roz_KRST.S_Kwota_String = TextRead(107,1,15,1); //v_S_Um_Roz_KRST.S_Kwota_String {done} t3 aaa TextVar
			parent.parent.v_S_Um_BZ_KRST.S_Kwota_String = TextRead(139,1,15,1); //v_S_Um_BZ_KRST.S_Kwota_String {done} t3 aaa TextVar
		}
	} // Report_Ogolem_KRST_waski_10  

	// Op_ 4  
	public class Sumuj_Op
	{
		public ExecutionControl		executionControl;                 // implicit - execution control
		public KMPRuntime.Lang.FieldStack	reflect;                  // implicit - fields stack

		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Wydruk		parent; // implicit (forward) - parent program for call this program

		//---------------------
		// Constructor 
		//---------------------
		public Sumuj_Op() { RegisterFields(); }
		public Sumuj_Op(Wydruk parentControl) { parent=parentControl; RegisterFields(); }

		//---------------------
		// RegisterFields
		//---------------------
		private void RegisterFields()
		{
			// The field stack reflects this instance's fields. RowInitialize reaches the
			// accumulators only through field numbers, not by name.
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
		}


		//---------------------
		// Provide
		//---------------------
		public static Sumuj_Op Provide(Wydruk parentControl)
		{
			return new Sumuj_Op(parentControl);
		}

		//---------------------
		// RowInitialize 
		//---------------------
		private void RowInitialize()
		{
			// Each iteration adds the parent's current amounts into its own block of nine
			// accumulators. Fields 167 to 175 are the first block, and (IterCount - 1) * 9 moves
			// to later ones. On iteration 3 the offset is 18, so the opening value lands in
			// FieldNum(167) + 18. The nine lines must keep the same order and the stride must stay
			// 9. Otherwise one level's totals spill into the next level's fields.
			reflect.FieldSetCurr(reflect.FieldNum(167)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(167)+(Runtime.IterCount(this,0)-1)*9),parent.v_WP_BO.S_Kwota));
			// Same block offset as the line above. This is the depreciation opening balance, next
			// to the value opening balance.
			reflect.FieldSetCurr(reflect.FieldNum(168)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(168)+(Runtime.IterCount(this,0)-1)*9),parent.v_Um_BO.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(169)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(169)+(Runtime.IterCount(this,0)-1)*9),parent.v_WP_Przych.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(170)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(170)+(Runtime.IterCount(this,0)-1)*9),parent.v_Um_Przych.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(171)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(171)+(Runtime.IterCount(this,0)-1)*9),parent.v_WP_Rozch.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(172)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(172)+(Runtime.IterCount(this,0)-1)*9),parent.v_Um_Rozch.S_Kwota));
			// The current-period depreciation sits in the seventh slot of each block of nine.
			reflect.FieldSetCurr(reflect.FieldNum(173)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(173)+(Runtime.IterCount(this,0)-1)*9),parent.v_UmBiezZaOkres.S_Kwota));
			reflect.FieldSetCurr(reflect.FieldNum(174)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(174)+(Runtime.IterCount(this,0)-1)*9),parent.v_Wartosc_na_wydr.S_Kwota));
			// The ninth and last slot of the block. Adding a tenth amount means changing the
			// stride 9 everywhere in this method.
			reflect.FieldSetCurr(reflect.FieldNum(175)+(Runtime.IterCount(this,0)-1)*9,Language.AddObj(reflect.FieldGetCurr<object>(reflect.FieldNum(175)+(Runtime.IterCount(this,0)-1)*9),parent.v_Um_BZ.S_Kwota));
		}


		//------------------
		// Run program
		//------------------
		public virtual void Run()
		{
			// This control is pushed onto the shared form stack for the whole run. It must be
			// removed after Terminate, or the stack keeps a stale entry.
			executionControl=new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			// RowLoadData decides when the loop ends. The row number only records which row is
			// current.
			for(int rowNumber=0; RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();
				// Application events are processed after each row is summed, so the totals are up
				// to date when the events run.
				executionControl.ApplicationEvents();
			}
			// Terminate runs before the control leaves the form stack, so an override still sees
			// this program as active.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		//------------------
		// Terminate program
		//------------------
		public virtual void Terminate()
		{
		}

		//------------------
		// CloseForm
		//------------------
		public virtual void CloseForm() { }

		//------------------
		// RowLoadData
		//------------------
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while a row loads. Every return path below re-enables them, so a
			// new exit path must do the same.
			executionControl.DisableKeys=true;
			bool validRow;
			// The loop stops once six iterations have run. This caps the number of accumulator
			// blocks at six, which is 54 fields from FieldNum(167).
			bool exitReq = Runtime.IterCount(this,0)>=6;
			// CurrentDataRow is -1 only before the first row. So the first row always loads, even
			// if the iteration limit is already reached.
			if (executionControl.CurrentDataRow!=-1)
			{
				if (exitReq)
				{
					executionControl.DisableKeys=false;
					return false;
				} // else continue with next row
			}
			// DataInitialize always returns true. Rows therefore end only through the iteration
			// limit above, never through missing data.
			validRow=DataInitialize(RowNumber);
			executionControl.CurrentDataRow=RowNumber;
			if (validRow)
			{
				executionControl.DisableKeys=false;
				return true;
			}
			else
			{
				executionControl.DisableKeys=false;
				return false;
			}
		}

		//------------------
		// DataInitialize
		//------------------
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}

		//------------------
		// ProcessKeys
		//------------------
		public virtual bool ProcessKeys(bool sendKeyBack) { return false; }

	} // Sumuj_Op  

} // ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
