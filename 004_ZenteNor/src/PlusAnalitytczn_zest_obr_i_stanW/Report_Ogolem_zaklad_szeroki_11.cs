/*
 * Draws a framed three-row block with a three-character code, a name and nine amounts, and reads
 * it back. Rows 0 and 2 are borders. Row 1 holds two literal labels, Data[0] and Data[1], Data[2]
 * to Data[10] right-aligned, and a closing bar. Read writes the code to tableROB_KASTRA, the name
 * to tableAMSZaklLink65 and the amounts to Zakl-level fields, all via parent.parent.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW

{public class Report_Ogolem_zaklad_szeroki_11: TextOutputForm
{private Ogolem parent;
 public Report_Ogolem_zaklad_szeroki_11() {
 } // constructor
 public Report_Ogolem_zaklad_szeroki_11( Ogolem parent) {
  this.parent = parent;
 } // constructor
 /// <summary>
 /// Height 3: border, content, border.
 /// </summary>
 protected override int[] GetSize() {int[] _datasize= new int[2];
  _datasize[0]= 273;
  _datasize[1]= 3;
  return _datasize;
 } // GetSize()
 protected override void Generate(OutputRecord record) {
  TextField ( 0, 0, 241, 1,  "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|" );
  TextField ( 0, 1, 13, 1,  "| O G Ó Ł E M" );
  TextField ( 16, 1, 11, 1,  "Z A K Ł A D" );
  // The code is 3 wide and right-aligned at 29. The name cell follows at 34 and ends at 63,
  // leaving blank columns up to 94.
  TextField ( 29, 1, 3, 1 ,  (string)record.Data[0], TextOutputForm.HorizontalAlign.Right );
  TextField ( 34, 1, 30, 1 ,  (string)record.Data[1] );
  TextField ( 95, 1, 15, 1 ,  (string)record.Data[2], TextOutputForm.HorizontalAlign.Right );
  TextField ( 111, 1, 15, 1 ,  (string)record.Data[3], TextOutputForm.HorizontalAlign.Right );
  TextField ( 127, 1, 15, 1 ,  (string)record.Data[4], TextOutputForm.HorizontalAlign.Right );
  TextField ( 143, 1, 15, 1 ,  (string)record.Data[5], TextOutputForm.HorizontalAlign.Right );
  TextField ( 159, 1, 15, 1 ,  (string)record.Data[6], TextOutputForm.HorizontalAlign.Right );
  TextField ( 175, 1, 15, 1 ,  (string)record.Data[7], TextOutputForm.HorizontalAlign.Right );
  TextField ( 191, 1, 15, 1 ,  (string)record.Data[8], TextOutputForm.HorizontalAlign.Right );
  TextField ( 207, 1, 15, 1 ,  (string)record.Data[9], TextOutputForm.HorizontalAlign.Right );
  TextField ( 223, 1, 15, 1 ,  (string)record.Data[10], TextOutputForm.HorizontalAlign.Right );
  // The bar at 240 is the last column of the 241-wide border, closing the frame.
  TextField ( 240, 1, 1, 1,  "|" );
  TextField ( 0, 2, 241, 1,  "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|" );
 } // Generate()
 public override void Read() {
  // The code text goes in raw. The name is passed through Language.ValStr with FormatNaZak of the
  // table it lands in.
  parent. parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(29, 1, 3, 1 );
  parent. parent.tableAMSZaklLink65.NaZak = Language.ValStr( TextRead(34, 1, 30, 1 ), parent.parent.tableAMSZaklLink65.FormatNaZak );
  // For example, Data[2] at 95 feeds WP_BO and Data[3] at 111 feeds Um_BO, through Data[10] at 223
  // for Um_BZ.
  parent. parent.v_S_WP_BO_Zakl.S_Kwota_String = TextRead(95, 1, 15, 1 );
  parent. parent.v_S_Um_BO_Zakl.S_Kwota_String = TextRead(111, 1, 15, 1 );
  parent. parent.v_S_WP_Milaro_Zakl.S_Kwota_String = TextRead(127, 1, 15, 1 );
  parent. parent.v_S_Um_Milaro_Zakl.S_Kwota_String = TextRead(143, 1, 15, 1 );
  parent. parent.v_S_WP_Roz_Zakl.S_Kwota_String = TextRead(159, 1, 15, 1 );
  parent. parent.v_S_Um_Roz_Zakl.S_Kwota_String = TextRead(175, 1, 15, 1 );
  parent. parent.v_S_UB_Okr_Zakl.S_Kwota_String = TextRead(191, 1, 15, 1 );
  parent. parent.v_S_WP_BZ_Zakl.S_Kwota_String = TextRead(207, 1, 15, 1 );
  parent. parent.v_S_Um_BZ_Zakl.S_Kwota_String = TextRead(223, 1, 15, 1 );
 } // Read()
} // class
} // namespace
