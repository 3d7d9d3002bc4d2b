/*
 * Draws a framed three-row block and reads it back into the grandparent's state. Rows 0 and 2 are
 * border lines. Row 1 carries literal labels, an account code and a name from record.Data, nine
 * right-aligned amounts and a closing bar. Read fetches the account and name cells into
 * tableROB_KASTRA and tableAMStanKoszLink71 and the amounts into Stan-level fields, all through
 * parent.parent.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW

{public class Report_Ogolem_StanKt_szeroki_9: TextOutputForm
{private Ogolem parent;
 public Report_Ogolem_StanKt_szeroki_9() {
 } // constructor
 public Report_Ogolem_StanKt_szeroki_9( Ogolem parent) {
  this.parent = parent;
 } // constructor
 /// <summary>
 /// Three rows: top border, content, bottom border.
 /// </summary>
 protected override int[] GetSize() {int[] _datasize= new int[2];
  _datasize[0]= 273;
  _datasize[1]= 3;
  return _datasize;
 } // GetSize()
 protected override void Generate(OutputRecord record) {
  // The border is 241 wide, covering columns 0 to 240, which matches the closing bar at column 240
  // on row 1. The opening bar of row 1 sits inside the label string.
  TextField ( 0, 0, 241, 1,  "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|" );
  TextField ( 0, 1, 13, 1,  "| O G Ó Ł E M" );
  TextField ( 16, 1, 19, 1,  "S T A N O W I S K O" );
  TextField ( 38, 1, 13, 1,  "K O S Z T Ó W" );
  // The account code is 7 wide at 52, and the name is 30 wide at 60, ending at column 89, before
  // the first amount at 95.
  TextField ( 52, 1, 7, 1 ,  (string)record.Data[0], TextOutputForm.HorizontalAlign.Right );
  TextField ( 60, 1, 30, 1 ,  (string)record.Data[1] );
  TextField ( 95, 1, 15, 1 ,  (string)record.Data[2], TextOutputForm.HorizontalAlign.Right );
  TextField ( 111, 1, 15, 1 ,  (string)record.Data[3], TextOutputForm.HorizontalAlign.Right );
  TextField ( 127, 1, 15, 1 ,  (string)record.Data[4], TextOutputForm.HorizontalAlign.Right );
  TextField ( 143, 1, 15, 1 ,  (string)record.Data[5], TextOutputForm.HorizontalAlign.Right );
  TextField ( 159, 1, 15, 1 ,  (string)record.Data[6], TextOutputForm.HorizontalAlign.Right );
  TextField ( 175, 1, 15, 1 ,  (string)record.Data[7], TextOutputForm.HorizontalAlign.Right );
  TextField ( 191, 1, 15, 1 ,  (string)record.Data[8], TextOutputForm.HorizontalAlign.Right );
  TextField ( 207, 1, 15, 1 ,  (string)record.Data[9], TextOutputForm.HorizontalAlign.Right );
  TextField ( 223, 1, 15, 1 ,  (string)record.Data[10], TextOutputForm.HorizontalAlign.Right );
  TextField ( 240, 1, 1, 1,  "|" );
  TextField ( 0, 2, 241, 1,  "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|" );
 } // Generate()
 public override void Read() {
  // The account code is stored as raw text. The name instead passes through Language.ValStr with
  // FormatNaStan of the table it is written to.
  parent. parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(52, 1, 7, 1 );
  parent. parent.tableAMStanKoszLink71.NaStan = Language.ValStr( TextRead(60, 1, 30, 1 ), parent.parent.tableAMStanKoszLink71.FormatNaStan );
  // Data[2] at 95 through Data[10] at 223 map to WP_BO, Um_BO, WP_Milaro, Um_Milaro, WP_Roz,
  // Um_Roz, UB_Okr, WP_BZ and Um_BZ.
  parent. parent.v_S_WP_BO_Stan.S_Kwota_String = TextRead(95, 1, 15, 1 );
  parent. parent.v_S_Um_BO_Stan.S_Kwota_String = TextRead(111, 1, 15, 1 );
  parent. parent.v_S_WP_Milaro_Stan.S_Kwota_String = TextRead(127, 1, 15, 1 );
  parent. parent.v_S_Um_Milaro_Stan.S_Kwota_String = TextRead(143, 1, 15, 1 );
  parent. parent.v_S_WP_Roz_Stan.S_Kwota_String = TextRead(159, 1, 15, 1 );
  parent. parent.v_S_Um_Roz_Stan.S_Kwota_String = TextRead(175, 1, 15, 1 );
  parent. parent.v_S_UB_Okr_Stan.S_Kwota_String = TextRead(191, 1, 15, 1 );
  parent. parent.v_S_WP_BZ_Stan.S_Kwota_String = TextRead(207, 1, 15, 1 );
  parent. parent.v_S_Um_BZ_Stan.S_Kwota_String = TextRead(223, 1, 15, 1 );
 } // Read()
} // class
} // namespace
