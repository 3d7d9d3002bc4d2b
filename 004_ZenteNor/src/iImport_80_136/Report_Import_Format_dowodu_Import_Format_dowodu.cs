/*
 * Maps a single 910-column line of text to 45 fixed-width fields and back. Generate writes the
 * entries of record.Data at fixed column offsets. Read takes text from the same offsets and stores
 * it in the properties of the parent's tableFormat_dowodu. Both methods depend on one shared
 * layout, so every start column and width in Generate has a matching call in Read. The size
 * returned by GetSize must reach the end of the last field.
 */
namespace ZenteNor.iImport_80_136
{
	/// <summary>
	/// Wzory plików importu 80,136 z deklaracji.
	/// </summary>
	public class Report_Import_Format_dowodu_Import_Format_dowodu : KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// Set only by the constructor that takes a parent. Read reaches tableFormat_dowodu through
		/// this field to store what it reads.
		/// </summary>
		Import_Format_dowodu parent;
		/// <summary>
		/// Leaves parent null. An instance built this way can run Generate, but Read would throw a
		/// NullReferenceException as soon as it touches parent.
		/// </summary>
		public Report_Import_Format_dowodu_Import_Format_dowodu()
		{
		}
		
		public Report_Import_Format_dowodu_Import_Format_dowodu(Import_Format_dowodu parent) { this.parent = parent;}
		
		/// <summary>
		/// The 910 is exactly where the last field ends: it starts at column 885 and is 25 wide,
		/// and 885+25=910, so the one line covers columns 0 to 909. Widening or adding a field
		/// means raising this value too.
		/// </summary>
		protected override int[] GetSize()   //размеры формы в символах
		{
			int[] a=new int[2]; a[0]=910; a[1]=1; return a;
		}

		/// <summary>
		/// Each field starts one column after the previous field ends, leaving a single blank
		/// separator column. For example, Data[0] fills columns 0 to 5, column 6 stays blank, and
		/// Data[1] starts at 7. Data must hold at least 45 entries. Each entry is cast to string,
		/// so a non-string entry fails at its cast, while a null entry passes the cast.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			this.TextField(0,0,6,1,(string)record.Data[0]);
			this.TextField(7,0,10,1,(string)record.Data[1]);
			// The ten six-column fields for Data[2] to Data[11] are right-aligned, so shorter
			// values are padded on the left. Read later assigns these spans to the Cz_*_String
			// properties.
			this.TextField(18,0,6,1,(string)record.Data[2],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(25,0,6,1,(string)record.Data[3],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(32,0,6,1,(string)record.Data[4],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(39,0,6,1,(string)record.Data[5],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(46,0,6,1,(string)record.Data[6],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(53,0,6,1,(string)record.Data[7],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(60,0,6,1,(string)record.Data[8],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(67,0,6,1,(string)record.Data[9],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(74,0,6,1,(string)record.Data[10],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(81,0,6,1,(string)record.Data[11],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			// Five one-column fields follow, at even columns 88 to 96. Each is separated from the
			// next by one blank column.
			this.TextField(88,0,1,1,(string)record.Data[12]);
			this.TextField(90,0,1,1,(string)record.Data[13]);
			this.TextField(92,0,1,1,(string)record.Data[14]);
			this.TextField(94,0,1,1,(string)record.Data[15]);
			this.TextField(96,0,1,1,(string)record.Data[16]);
			// Groups of five fields follow, each group one width: 5 columns from 98, 20 columns
			// from 128, then 100 columns from 233. Each next start is the previous start plus
			// width plus one, for example 98+5+1=104.
			this.TextField(98,0,5,1,(string)record.Data[17]);
			this.TextField(104,0,5,1,(string)record.Data[18]);
			this.TextField(110,0,5,1,(string)record.Data[19]);
			this.TextField(116,0,5,1,(string)record.Data[20]);
			this.TextField(122,0,5,1,(string)record.Data[21]);
			this.TextField(128,0,20,1,(string)record.Data[22]);
			this.TextField(149,0,20,1,(string)record.Data[23]);
			this.TextField(170,0,20,1,(string)record.Data[24]);
			this.TextField(191,0,20,1,(string)record.Data[25]);
			this.TextField(212,0,20,1,(string)record.Data[26]);
			this.TextField(233,0,100,1,(string)record.Data[27]);
			this.TextField(334,0,100,1,(string)record.Data[28]);
			this.TextField(435,0,100,1,(string)record.Data[29]);
			this.TextField(536,0,100,1,(string)record.Data[30]);
			this.TextField(637,0,100,1,(string)record.Data[31]);
			// Five more one-column fields sit at columns 738 to 746. Read sends these to the
			// Tak_Nie_P sub-objects.
			this.TextField(738,0,1,1,(string)record.Data[32]);
			this.TextField(740,0,1,1,(string)record.Data[33]);
			this.TextField(742,0,1,1,(string)record.Data[34]);
			this.TextField(744,0,1,1,(string)record.Data[35]);
			this.TextField(746,0,1,1,(string)record.Data[36]);
			// Three ten-column fields at 748, 759 and 770 go back into the Data_String properties
			// of Empty_Name_20 to Empty_Name_22.
			this.TextField(748,0,10,1,(string)record.Data[37]);
			this.TextField(759,0,10,1,(string)record.Data[38]);
			this.TextField(770,0,10,1,(string)record.Data[39]);
			// The last five fields are 25 columns wide and right-aligned. They end the line at
			// column 909 and are read back into the Obroty_String properties.
			this.TextField(781,0,25,1,(string)record.Data[40],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(807,0,25,1,(string)record.Data[41],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(833,0,25,1,(string)record.Data[42],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(859,0,25,1,(string)record.Data[43],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			this.TextField(885,0,25,1,(string)record.Data[44],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		}

		/// <summary>
		/// Odczytuje dane z formatki wyjściowej i wstawia do pól
		/// Jeżeli pole odczytane jest puste to pobierana jest domyslna wartość z obiektu a nie wyrównywana do pustego 
		/// </summary>
		public override void Read()
		{
			// Each TextRead call uses the same start, row and width as the matching TextField call
			// in Generate. If one side moves a field and the other does not, text ends up in the
			// wrong property. Text for these properties goes through Language.ValStr together with
			// the property's own Format* value rather than being assigned directly.
			this.parent.tableFormat_dowodu.Symbol=KMPRuntime.Lang.Language.ValStr(this.TextRead(0,0,6,1), this.parent.tableFormat_dowodu.FormatSymbol);
			this.parent.tableFormat_dowodu.Wzor_formatu=KMPRuntime.Lang.Language.ValStr(this.TextRead(7,0,10,1), this.parent.tableFormat_dowodu.FormatWzor_formatu);
			// The right-aligned six-column spans go straight into the Cz_*_String properties
			// without ValStr. Whatever conversion these spans get happens in those setters.
			this.parent.tableFormat_dowodu.Cz_1_String=this.TextRead(18,0,6,1);
			this.parent.tableFormat_dowodu.Cz_2_String=this.TextRead(25,0,6,1);
			this.parent.tableFormat_dowodu.Cz_3_String=this.TextRead(32,0,6,1);
			this.parent.tableFormat_dowodu.Cz_4_String=this.TextRead(39,0,6,1);
			this.parent.tableFormat_dowodu.Cz_5_String=this.TextRead(46,0,6,1);
			this.parent.tableFormat_dowodu.Cz_6_String=this.TextRead(53,0,6,1);
			this.parent.tableFormat_dowodu.Cz_7_String=this.TextRead(60,0,6,1);
			this.parent.tableFormat_dowodu.Cz_8_String=this.TextRead(67,0,6,1);
			this.parent.tableFormat_dowodu.Cz_9_String=this.TextRead(74,0,6,1);
			this.parent.tableFormat_dowodu.Cz_10_String=this.TextRead(81,0,6,1);
			// The Empty_Name to Empty_Name_19 properties follow the same pattern as Symbol. The
			// text read is passed with its matching Format* value to ValStr, in the same column
			// order that Generate uses for Data[12] to Data[31].
			this.parent.tableFormat_dowodu.Empty_Name=KMPRuntime.Lang.Language.ValStr(this.TextRead(88,0,1,1), this.parent.tableFormat_dowodu.FormatEmpty_Name);
			this.parent.tableFormat_dowodu.Empty_Name_1=KMPRuntime.Lang.Language.ValStr(this.TextRead(90,0,1,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_1);
			this.parent.tableFormat_dowodu.Empty_Name_2=KMPRuntime.Lang.Language.ValStr(this.TextRead(92,0,1,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_2);
			this.parent.tableFormat_dowodu.Empty_Name_3=KMPRuntime.Lang.Language.ValStr(this.TextRead(94,0,1,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_3);
			this.parent.tableFormat_dowodu.Empty_Name_4=KMPRuntime.Lang.Language.ValStr(this.TextRead(96,0,1,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_4);
			this.parent.tableFormat_dowodu.Empty_Name_5=KMPRuntime.Lang.Language.ValStr(this.TextRead(98,0,5,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_5);
			this.parent.tableFormat_dowodu.Empty_Name_6=KMPRuntime.Lang.Language.ValStr(this.TextRead(104,0,5,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_6);
			this.parent.tableFormat_dowodu.Empty_Name_7=KMPRuntime.Lang.Language.ValStr(this.TextRead(110,0,5,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_7);
			this.parent.tableFormat_dowodu.Empty_Name_8=KMPRuntime.Lang.Language.ValStr(this.TextRead(116,0,5,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_8);
			this.parent.tableFormat_dowodu.Empty_Name_9=KMPRuntime.Lang.Language.ValStr(this.TextRead(122,0,5,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_9);
			this.parent.tableFormat_dowodu.Empty_Name_10=KMPRuntime.Lang.Language.ValStr(this.TextRead(128,0,20,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_10);
			this.parent.tableFormat_dowodu.Empty_Name_11=KMPRuntime.Lang.Language.ValStr(this.TextRead(149,0,20,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_11);
			this.parent.tableFormat_dowodu.Empty_Name_12=KMPRuntime.Lang.Language.ValStr(this.TextRead(170,0,20,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_12);
			this.parent.tableFormat_dowodu.Empty_Name_13=KMPRuntime.Lang.Language.ValStr(this.TextRead(191,0,20,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_13);
			this.parent.tableFormat_dowodu.Empty_Name_14=KMPRuntime.Lang.Language.ValStr(this.TextRead(212,0,20,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_14);
			this.parent.tableFormat_dowodu.Empty_Name_15=KMPRuntime.Lang.Language.ValStr(this.TextRead(233,0,100,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_15);
			this.parent.tableFormat_dowodu.Empty_Name_16=KMPRuntime.Lang.Language.ValStr(this.TextRead(334,0,100,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_16);
			this.parent.tableFormat_dowodu.Empty_Name_17=KMPRuntime.Lang.Language.ValStr(this.TextRead(435,0,100,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_17);
			this.parent.tableFormat_dowodu.Empty_Name_18=KMPRuntime.Lang.Language.ValStr(this.TextRead(536,0,100,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_18);
			this.parent.tableFormat_dowodu.Empty_Name_19=KMPRuntime.Lang.Language.ValStr(this.TextRead(637,0,100,1), this.parent.tableFormat_dowodu.FormatEmpty_Name_19);
			// From here on, values are assigned through sub-objects held by the table. Tak_Nie_P
			// to Tak_Nie_P_4 and Empty_Name_20 to Empty_Name_27 must therefore already exist
			// before Read runs.
			this.parent.tableFormat_dowodu.Tak_Nie_P.Tak_Nie_P_String=this.TextRead(738,0,1,1);
			this.parent.tableFormat_dowodu.Tak_Nie_P_1.Tak_Nie_P_String=this.TextRead(740,0,1,1);
			this.parent.tableFormat_dowodu.Tak_Nie_P_2.Tak_Nie_P_String=this.TextRead(742,0,1,1);
			this.parent.tableFormat_dowodu.Tak_Nie_P_3.Tak_Nie_P_String=this.TextRead(744,0,1,1);
			this.parent.tableFormat_dowodu.Tak_Nie_P_4.Tak_Nie_P_String=this.TextRead(746,0,1,1);
			this.parent.tableFormat_dowodu.Empty_Name_20.Data_String=this.TextRead(748,0,10,1);
			this.parent.tableFormat_dowodu.Empty_Name_21.Data_String=this.TextRead(759,0,10,1);
			this.parent.tableFormat_dowodu.Empty_Name_22.Data_String=this.TextRead(770,0,10,1);
			// The right-aligned 25-column spans are passed raw into the Obroty_String properties,
			// just as the six-column spans are passed raw into Cz_*_String.
			this.parent.tableFormat_dowodu.Empty_Name_23.Obroty_String=this.TextRead(781,0,25,1);
			this.parent.tableFormat_dowodu.Empty_Name_24.Obroty_String=this.TextRead(807,0,25,1);
			this.parent.tableFormat_dowodu.Empty_Name_25.Obroty_String=this.TextRead(833,0,25,1);
			this.parent.tableFormat_dowodu.Empty_Name_26.Obroty_String=this.TextRead(859,0,25,1);
			this.parent.tableFormat_dowodu.Empty_Name_27.Obroty_String=this.TextRead(885,0,25,1);
		}
	}
}
