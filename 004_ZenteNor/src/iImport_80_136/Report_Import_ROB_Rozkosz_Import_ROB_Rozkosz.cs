/*
 * Maps one 244-character line of fixed-width text to a ROB_Rozkosz row and back. Generate writes
 * the twenty values of an output record, by index, into set columns. Read takes the same columns
 * out and assigns them to fields of the parent's table: some go in as raw strings, and others
 * first pass through Language.ValStr with that field's format. The start and width of each field
 * must match between the two methods.
 */
using KMPRuntime;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_80_136
{
	public class Report_Import_ROB_Rozkosz_Import_ROB_Rozkosz	:	TextOutputForm
	{
		private 	Import_ROB_Rozkosz	parent	;
		
		public Report_Import_ROB_Rozkosz_Import_ROB_Rozkosz()	:	base()
		{
		}
		
		/// <summary>
		/// Read writes only into the parent's table, so it needs a form built with this
		/// constructor.
		/// </summary>
		public Report_Import_ROB_Rozkosz_Import_ROB_Rozkosz(Import_ROB_Rozkosz parent)	:	this()
		{
			this.parent	= parent;
		}
		
		protected	override	int[]	GetSize()
		{
			// The last field starts at 229 with width 15 and ends at 244, the full line width.
			return	new int[]	{	244	,	1	}	;
		}
		
		protected	override	void	Generate(OutputRecord record)
		{
			// Data must hold at least twenty entries, each a string or null, because the cast
			// throws on any other type. Most fields are separated by one blank column: for
			// example, this field covers 0 to 2 and the next starts at 4.
			TextField(0	,	0	,	3	,	1	,	(string)record.Data[0]	,	HorizontalAlign.Right);
			TextField(4	,	0	,	10	,	1	,	(string)record.Data[1]	);
			TextField(15	,	0	,	2	,	1	,	(string)record.Data[2]	,	HorizontalAlign.Right);
			TextField(18	,	0	,	3	,	1	,	(string)record.Data[3]	,	HorizontalAlign.Right);
			TextField(22	,	0	,	7	,	1	,	(string)record.Data[4]	,	HorizontalAlign.Right);
			TextField(30	,	0	,	7	,	1	,	(string)record.Data[5]	,	HorizontalAlign.Right);
			TextField(38	,	0	,	15	,	1	,	(string)record.Data[6]	,	HorizontalAlign.Right);
			TextField(54	,	0	,	15	,	1	,	(string)record.Data[7]	,	HorizontalAlign.Right);
			TextField(70	,	0	,	15	,	1	,	(string)record.Data[8]	,	HorizontalAlign.Right);
			TextField(86	,	0	,	3	,	1	,	(string)record.Data[9]	);
			// Columns 89 to 102 lie between this field and the one before it, which covers 86 to
			// 88, and no field writes or reads them.
			TextField(103	,	0	,	20	,	1	,	(string)record.Data[10]	);
			TextField(124	,	0	,	3	,	1	,	(string)record.Data[11]	);
			// Columns 127 to 140 are likewise skipped, since the field before this one covers 124
			// to 126.
			TextField(141	,	0	,	3	,	1	,	(string)record.Data[12]	);
			TextField(145	,	0	,	15	,	1	,	(string)record.Data[13]	);
			TextField(161	,	0	,	1	,	1	,	(string)record.Data[14]	);
			TextField(163	,	0	,	6	,	1	,	(string)record.Data[15]	);
			TextField(170	,	0	,	40	,	1	,	(string)record.Data[16]	);
			TextField(211	,	0	,	1	,	1	,	(string)record.Data[17]	);
			TextField(213	,	0	,	15	,	1	,	(string)record.Data[18]	,	HorizontalAlign.Right);
			TextField(229	,	0	,	15	,	1	,	(string)record.Data[19]	,	HorizontalAlign.Right);
		}
		
		public	override	void	Read()
		{
			parent.tableROB_Rozkosz.KRST.KRST_String	=	TextRead(0	,	0	,	3	,	1	);
			parent.tableROB_Rozkosz.NrInw.S_Indeks	=	Language.ValStr(TextRead(4	,	0	,	10	,	1	),	parent.tableROB_Rozkosz.NrInw.FormatS_Indeks);
			parent.tableROB_Rozkosz.NrKol.Numer_String	=	TextRead(15	,	0	,	2	,	1	);
			parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z_String	=	TextRead(18	,	0	,	3	,	1	);
			parent.tableROB_Rozkosz.SyStan.Konto_anal__String	=	TextRead(22	,	0	,	7	,	1	);
			parent.tableROB_Rozkosz.SyMod.Konto_anal__String	=	TextRead(30	,	0	,	7	,	1	);
			parent.tableROB_Rozkosz.AmBil.S_Kwota_String	=	TextRead(38	,	0	,	15	,	1	);
			parent.tableROB_Rozkosz.AmPod.S_Kwota_String	=	TextRead(54	,	0	,	15	,	1	);
			parent.tableROB_Rozkosz.AmNKUP.S_Kwota_String	=	TextRead(70	,	0	,	15	,	1	);
			// Key fields held directly on the table are set through ValStr with the table's own
			// format property. Nested fields such as WNP further down keep their string setters.
			parent.tableROB_Rozkosz.MPKKlucz	=	Language.ValStr(TextRead(86	,	0	,	3	,	1	),	parent.tableROB_Rozkosz.FormatMPKKlucz);
			parent.tableROB_Rozkosz.GrZdZdarzKlucz	=	Language.ValStr(TextRead(103	,	0	,	20	,	1	),	parent.tableROB_Rozkosz.FormatGrZdZdarzKlucz);
			parent.tableROB_Rozkosz.MPKNSKUP	=	Language.ValStr(TextRead(124	,	0	,	3	,	1	),	parent.tableROB_Rozkosz.FormatMPKNSKUP);
			parent.tableROB_Rozkosz.GrZdNSKUP.Symb_GRZ	=	Language.ValStr(TextRead(141	,	0	,	3	,	1	),	parent.tableROB_Rozkosz.GrZdNSKUP.FormatSymb_GRZ);
			parent.tableROB_Rozkosz.SyZdarzNSKUP.SYMB_Zdarzenia	=	Language.ValStr(TextRead(145	,	0	,	15	,	1	),	parent.tableROB_Rozkosz.SyZdarzNSKUP.FormatSYMB_Zdarzenia);
			parent.tableROB_Rozkosz.WNP.Tak_Nie_P_String	=	TextRead(161	,	0	,	1	,	1	);
			parent.tableROB_Rozkosz.SyGrWNP.SySlownik	=	Language.ValStr(TextRead(163	,	0	,	6	,	1	),	parent.tableROB_Rozkosz.SyGrWNP.FormatSySlownik);
			parent.tableROB_Rozkosz.Nazwa.NZ_asortymentu	=	Language.ValStr(TextRead(170	,	0	,	40	,	1	),	parent.tableROB_Rozkosz.Nazwa.FormatNZ_asortymentu);
			parent.tableROB_Rozkosz.SaBledy_String	=	TextRead(211	,	0	,	1	,	1	);
			parent.tableROB_Rozkosz.Kol8.S_Kwota_String	=	TextRead(213	,	0	,	15	,	1	);
			parent.tableROB_Rozkosz.Kol9.S_Kwota_String	=	TextRead(229	,	0	,	15	,	1	);
		}

	}

}
