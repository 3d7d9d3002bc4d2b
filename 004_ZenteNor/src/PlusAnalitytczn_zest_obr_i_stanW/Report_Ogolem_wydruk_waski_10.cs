/*
 * Draws the amount-only total as a four-row block framed to 157 columns and reads it back. The
 * nine amounts are split over two rows: Data[0] to Data[4] on row 1 and Data[5] to Data[8] on row
 * 2, between border rows 0 and 3. Read returns row 1 to the WP-named fields and UB_Okr, and row 2
 * to the Um-named fields, all on parent.parent.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW

{public class Report_Ogolem_wydruk_waski_10: TextOutputForm
{private Ogolem parent;
 public Report_Ogolem_wydruk_waski_10() {
 } // constructor
 public Report_Ogolem_wydruk_waski_10( Ogolem parent) {
  this.parent = parent;
 } // constructor
 /// <summary>
 /// Four rows are two borders and two amount rows; width stays 273 though the frame ends at column
 /// 156.
 /// </summary>
 protected override int[] GetSize() {int[] _datasize= new int[2];
  _datasize[0]= 273;
  _datasize[1]= 4;
  return _datasize;
 } // GetSize()
 protected override void Generate(OutputRecord record) {
  TextField ( 0, 0, 157, 1,  "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|" );
  TextField ( 0, 1, 13, 1,  "| O G Ó Ł E M" );
  TextField ( 16, 1, 11, 1,  "W Y D R U K" );
  // Cells start at 75 and step by 16 to 139, whose cell ends at 153; the bar sits at 156.
  TextField ( 75, 1, 15, 1 ,  (string)record.Data[0], TextOutputForm.HorizontalAlign.Right );
  TextField ( 91, 1, 15, 1 ,  (string)record.Data[1], TextOutputForm.HorizontalAlign.Right );
  TextField ( 107, 1, 15, 1 ,  (string)record.Data[2], TextOutputForm.HorizontalAlign.Right );
  TextField ( 123, 1, 15, 1 ,  (string)record.Data[3], TextOutputForm.HorizontalAlign.Right );
  TextField ( 139, 1, 15, 1 ,  (string)record.Data[4], TextOutputForm.HorizontalAlign.Right );
  TextField ( 156, 1, 1, 1,  "|" );
  // Row 2 has no label, so its opening bar is a one-column field of its own.
  TextField ( 0, 2, 1, 1,  "|" );
  TextField ( 75, 2, 15, 1 ,  (string)record.Data[5], TextOutputForm.HorizontalAlign.Right );
  TextField ( 91, 2, 15, 1 ,  (string)record.Data[6], TextOutputForm.HorizontalAlign.Right );
  TextField ( 107, 2, 15, 1 ,  (string)record.Data[7], TextOutputForm.HorizontalAlign.Right );
  // Row 2 has no cell at 123, so Data[8] lands at 139 and the UB_Okr column holds one value.
  TextField ( 139, 2, 15, 1 ,  (string)record.Data[8], TextOutputForm.HorizontalAlign.Right );
  TextField ( 156, 2, 1, 1,  "|" );
  TextField ( 0, 3, 157, 1,  "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|" );
 } // Generate()
 public override void Read() {
  parent. parent.v_S_WP_BO_Przeds.S_Kwota_String = TextRead(75, 1, 15, 1 );
  parent. parent.v_S_WP_Milaro_Przeds.S_Kwota_String = TextRead(91, 1, 15, 1 );
  parent. parent.v_S_WP_Roz_Przeds.S_Kwota_String = TextRead(107, 1, 15, 1 );
  parent. parent.v_S_UB_Okr_Przeds.S_Kwota_String = TextRead(123, 1, 15, 1 );
  parent. parent.v_S_WP_BZ_Przeds.S_Kwota_String = TextRead(139, 1, 15, 1 );
  // The row 2 reads mirror its TextFields at 75, 91, 107 and 139, skipping 123.
  parent. parent.v_S_Um_BO_Przeds.S_Kwota_String = TextRead(75, 2, 15, 1 );
  parent. parent.v_S_Um_Milaro_Przeds.S_Kwota_String = TextRead(91, 2, 15, 1 );
  parent. parent.v_S_Um_Roz_Przeds.S_Kwota_String = TextRead(107, 2, 15, 1 );
  parent. parent.v_S_Um_BZ_Przeds.S_Kwota_String = TextRead(139, 2, 15, 1 );
 } // Read()
} // class
} // namespace
