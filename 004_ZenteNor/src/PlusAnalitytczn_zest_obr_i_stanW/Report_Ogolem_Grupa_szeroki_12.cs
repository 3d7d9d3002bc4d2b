/*
 * Draws one three-row block of a 273-column text report from a record and reads its amounts back.
 * Generate puts full-width record lines on rows 0 and 2. On row 1 it puts two literal labels, a
 * code, a name and nine right-aligned amounts. Read takes the same nine amount cells into
 * group-level S_Kwota_String fields reached through parent.parent, so both methods must keep
 * identical coordinates.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW

{public class Report_Ogolem_Grupa_szeroki_12: TextOutputForm
{private Ogolem parent;
 public Report_Ogolem_Grupa_szeroki_12() {
 } // constructor
 /// <summary>
 /// Read dereferences parent, so it needs an instance built by this constructor; with the
 /// parameterless one, parent stays null.
 /// </summary>
 public Report_Ogolem_Grupa_szeroki_12( Ogolem parent) {
  this.parent = parent;
 } // constructor
 protected override int[] GetSize() {int[] _datasize= new int[2];
  _datasize[0]= 273;
  _datasize[1]= 3;
  return _datasize;
 } // GetSize()
 protected override void Generate(OutputRecord record) {
  TextField ( 0, 0, 272, 1 ,  (string)record.Data[0] );
  TextField ( 1, 1, 11, 1,  "O G Ó Ł E M" );
  TextField ( 14, 1, 9, 1,  "G R U P A" );
  TextField ( 24, 1, 6, 1 ,  (string)record.Data[1] );
  TextField ( 31, 1, 60, 1 ,  (string)record.Data[2] );
  // Amount cells are 15 wide on a 16-column step, one blank column apart: 95, 111 and on to 223,
  // the ninth ending at column 237.
  TextField ( 95, 1, 15, 1 ,  (string)record.Data[3], TextOutputForm.HorizontalAlign.Right );
  TextField ( 111, 1, 15, 1 ,  (string)record.Data[4], TextOutputForm.HorizontalAlign.Right );
  TextField ( 127, 1, 15, 1 ,  (string)record.Data[5], TextOutputForm.HorizontalAlign.Right );
  TextField ( 143, 1, 15, 1 ,  (string)record.Data[6], TextOutputForm.HorizontalAlign.Right );
  TextField ( 159, 1, 15, 1 ,  (string)record.Data[7], TextOutputForm.HorizontalAlign.Right );
  TextField ( 175, 1, 15, 1 ,  (string)record.Data[8], TextOutputForm.HorizontalAlign.Right );
  TextField ( 191, 1, 15, 1 ,  (string)record.Data[9], TextOutputForm.HorizontalAlign.Right );
  TextField ( 207, 1, 15, 1 ,  (string)record.Data[10], TextOutputForm.HorizontalAlign.Right );
  TextField ( 223, 1, 15, 1 ,  (string)record.Data[11], TextOutputForm.HorizontalAlign.Right );
  // The record needs at least 13 entries, each a string or null, or a cast throws.
  TextField ( 0, 2, 272, 1 ,  (string)record.Data[12] );
 } // Generate()
 public override void Read() {
  // Only the amounts come back; the code, the name and both full-width lines are not read.
  parent. parent.v_S_WP_BO_Grp.S_Kwota_String = TextRead(95, 1, 15, 1 );
  parent. parent.v_S_Um_BO_Grp.S_Kwota_String = TextRead(111, 1, 15, 1 );
  parent. parent.v_S_WP_Milaro_Grp.S_Kwota_String = TextRead(127, 1, 15, 1 );
  parent. parent.v_S_Um_Milaro_Grp.S_Kwota_String = TextRead(143, 1, 15, 1 );
  parent. parent.v_S_WP_Roz_Grp.S_Kwota_String = TextRead(159, 1, 15, 1 );
  parent. parent.v_S_Um_Roz_Grp.S_Kwota_String = TextRead(175, 1, 15, 1 );
  parent. parent.v_S_UB_Okr_Grp.S_Kwota_String = TextRead(191, 1, 15, 1 );
  parent. parent.v_S_WP_BZ_Grp.S_Kwota_String = TextRead(207, 1, 15, 1 );
  parent. parent.v_S_Um_BZ_Grp.S_Kwota_String = TextRead(223, 1, 15, 1 );
 } // Read()
} // class
} // namespace
