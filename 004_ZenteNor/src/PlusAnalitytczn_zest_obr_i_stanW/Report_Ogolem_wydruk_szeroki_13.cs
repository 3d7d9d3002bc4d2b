/*
 * Draws a framed three-row total line that carries only amounts, and reads them back. Row 1 holds
 * two literal labels and nine right-aligned values from record.Data between border rows 0 and 2.
 * Read copies the nine cells into Przeds-level S_Kwota_String fields of parent.parent in the same
 * column order.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW

{public class Report_Ogolem_wydruk_szeroki_13: TextOutputForm
{private Ogolem parent;
 public Report_Ogolem_wydruk_szeroki_13() {
 } // constructor
 public Report_Ogolem_wydruk_szeroki_13( Ogolem parent) {
  this.parent = parent;
 } // constructor
 /// <summary>
 /// Height 3 covers the border, content and border rows.
 /// </summary>
 protected override int[] GetSize() {int[] _datasize= new int[2];
  _datasize[0]= 273;
  _datasize[1]= 3;
  return _datasize;
 } // GetSize()
 protected override void Generate(OutputRecord record) {
  // The border spans 241 columns, 0 to 240, ending on the column of the closing bar on row 1.
  TextField ( 0, 0, 241, 1,  "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|" );
  TextField ( 0, 1, 13, 1,  "| O G Ó Ł E M" );
  TextField ( 16, 1, 11, 1,  "W Y D R U K" );
  // No code or name precedes the amounts, so Data[0] is the first amount; the record needs nine
  // entries, each a string or null.
  TextField ( 95, 1, 15, 1 ,  (string)record.Data[0], TextOutputForm.HorizontalAlign.Right );
  TextField ( 111, 1, 15, 1 ,  (string)record.Data[1], TextOutputForm.HorizontalAlign.Right );
  TextField ( 127, 1, 15, 1 ,  (string)record.Data[2], TextOutputForm.HorizontalAlign.Right );
  TextField ( 143, 1, 15, 1 ,  (string)record.Data[3], TextOutputForm.HorizontalAlign.Right );
  TextField ( 159, 1, 15, 1 ,  (string)record.Data[4], TextOutputForm.HorizontalAlign.Right );
  TextField ( 175, 1, 15, 1 ,  (string)record.Data[5], TextOutputForm.HorizontalAlign.Right );
  TextField ( 191, 1, 15, 1 ,  (string)record.Data[6], TextOutputForm.HorizontalAlign.Right );
  TextField ( 207, 1, 15, 1 ,  (string)record.Data[7], TextOutputForm.HorizontalAlign.Right );
  TextField ( 223, 1, 15, 1 ,  (string)record.Data[8], TextOutputForm.HorizontalAlign.Right );
  // The ninth amount ends at column 237 (223 plus 15 minus 1), leaving 238 and 239 blank before
  // the bar.
  TextField ( 240, 1, 1, 1,  "|" );
  TextField ( 0, 2, 241, 1,  "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|" );
 } // Generate()
 public override void Read() {
  // Reads follow the 16-column step from 95: WP_BO, Um_BO, WP_Milaro and on to Um_BZ at 223.
  parent. parent.v_S_WP_BO_Przeds.S_Kwota_String = TextRead(95, 1, 15, 1 );
  parent. parent.v_S_Um_BO_Przeds.S_Kwota_String = TextRead(111, 1, 15, 1 );
  parent. parent.v_S_WP_Milaro_Przeds.S_Kwota_String = TextRead(127, 1, 15, 1 );
  parent. parent.v_S_Um_Milaro_Przeds.S_Kwota_String = TextRead(143, 1, 15, 1 );
  parent. parent.v_S_WP_Roz_Przeds.S_Kwota_String = TextRead(159, 1, 15, 1 );
  parent. parent.v_S_Um_Roz_Przeds.S_Kwota_String = TextRead(175, 1, 15, 1 );
  parent. parent.v_S_UB_Okr_Przeds.S_Kwota_String = TextRead(191, 1, 15, 1 );
  parent. parent.v_S_WP_BZ_Przeds.S_Kwota_String = TextRead(207, 1, 15, 1 );
  parent. parent.v_S_Um_BZ_Przeds.S_Kwota_String = TextRead(223, 1, 15, 1 );
 } // Read()
} // class
} // namespace
