/*
 * Maps one 80-character line of fixed-width text to a ROB_Definicja row and back. Generate writes
 * the seven values of an output record into set columns, and Read takes the same columns from the
 * text and stores them on the parent's table. Both methods use the same start and width for each
 * field, so a column change has to be made in both for written lines to read back correctly.
 */
using KMPRuntime;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_80_136
{
	public class Report_Import_ROB_Definicja_Import_ROB_Definicja	:	TextOutputForm
	{
		private 	Import_ROB_Definicja	parent	;
		
		public Report_Import_ROB_Definicja_Import_ROB_Definicja()	:	base()
		{
		}
		
		/// <summary>
		/// Read reaches the table only through parent, so a form built with the empty constructor
		/// cannot be read.
		/// </summary>
		public Report_Import_ROB_Definicja_Import_ROB_Definicja(Import_ROB_Definicja parent)	:	this()
		{
			this.parent	= parent;
		}
		
		/// <summary>
		/// The size is width and height in characters; the last field, at column 79 with width 1,
		/// ends exactly at the width of 80.
		/// </summary>
		protected	override	int[]	GetSize()
		{
			return	new int[]	{	80	,	1	}	;
		}
		
		protected	override	void	Generate(OutputRecord record)
		{
			TextField(0	,	0	,	4	,	1	,	(string)record.Data[0]	,	HorizontalAlign.Right);
			TextField(5	,	0	,	30	,	1	,	(string)record.Data[1]	);
			TextField(36	,	0	,	30	,	1	,	(string)record.Data[2]	);
			TextField(67	,	0	,	4	,	1	,	(string)record.Data[3]	,	HorizontalAlign.Right);
			TextField(72	,	0	,	4	,	1	,	(string)record.Data[4]	,	HorizontalAlign.Right);
			TextField(77	,	0	,	1	,	1	,	(string)record.Data[5]	);
			TextField(79	,	0	,	1	,	1	,	(string)record.Data[6]	);
		}
		
		public	override	void	Read()
		{
			parent.tableROB_Definicja.NrKolejny.Nr_kolejny_String	=	TextRead(0	,	0	,	4	,	1	);
			parent.tableROB_Definicja.Nazwa.Nazwa	=	Language.ValStr(TextRead(5	,	0	,	30	,	1	),	parent.tableROB_Definicja.Nazwa.FormatNazwa);
			parent.tableROB_Definicja.Picturea.Tresc	=	Language.ValStr(TextRead(36	,	0	,	30	,	1	),	parent.tableROB_Definicja.Picturea.FormatTresc);
			parent.tableROB_Definicja.Szerokosc.Nr_kolejny_String	=	TextRead(67	,	0	,	4	,	1	);
			parent.tableROB_Definicja.NrZBazy.Nr_kolejny_String	=	TextRead(72	,	0	,	4	,	1	);
			parent.tableROB_Definicja.Atrybut	=	Language.ValStr(TextRead(77	,	0	,	1	,	1	),	parent.tableROB_Definicja.FormatAtrybut);
			parent.tableROB_Definicja.Pomin.Tak_Nie_P_String	=	TextRead(79	,	0	,	1	,	1	);
		}

	}

}
