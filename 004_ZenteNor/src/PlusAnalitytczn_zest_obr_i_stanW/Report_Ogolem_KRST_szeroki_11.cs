/*
 * Draws a two-row block of a 273-column text report and reads part of it back. Row 0 holds a
 * literal label, three record values and nine right-aligned amounts, and row 1 holds a full-width
 * record line. Read copies the name cell into the parent's tableAMSKRSTLink14. It copies the
 * amount cells into KRST-level fields of parent.parent, using the coordinates Generate wrote to.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW

{public class Report_Ogolem_KRST_szeroki_11: TextOutputForm
{private Ogolem parent;
 public Report_Ogolem_KRST_szeroki_11() {
 } // constructor
 public Report_Ogolem_KRST_szeroki_11( Ogolem parent) {
  this.parent = parent;
 } // constructor
 /// <summary>
 /// Height 2 covers rows 0 and 1; width 273 covers the 272-wide line on row 1.
 /// </summary>
 protected override int[] GetSize() {int[] _datasize= new int[2];
  _datasize[0]= 273;
  _datasize[1]= 2;
  return _datasize;
 } // GetSize()
 protected override void Generate(OutputRecord record) {
  TextField ( 1, 0, 11, 1,  "O G Ó Ł E M" );
  TextField ( 14, 0, 8, 1 ,  (string)record.Data[0] );
  TextField ( 24, 0, 6, 1 ,  (string)record.Data[1] );
  TextField ( 31, 0, 60, 1 ,  (string)record.Data[2] );
  TextField ( 95, 0, 15, 1 ,  (string)record.Data[3], TextOutputForm.HorizontalAlign.Right );
  TextField ( 111, 0, 15, 1 ,  (string)record.Data[4], TextOutputForm.HorizontalAlign.Right );
  TextField ( 127, 0, 15, 1 ,  (string)record.Data[5], TextOutputForm.HorizontalAlign.Right );
  TextField ( 143, 0, 15, 1 ,  (string)record.Data[6], TextOutputForm.HorizontalAlign.Right );
  TextField ( 159, 0, 15, 1 ,  (string)record.Data[7], TextOutputForm.HorizontalAlign.Right );
  TextField ( 175, 0, 15, 1 ,  (string)record.Data[8], TextOutputForm.HorizontalAlign.Right );
  TextField ( 191, 0, 15, 1 ,  (string)record.Data[9], TextOutputForm.HorizontalAlign.Right );
  TextField ( 207, 0, 15, 1 ,  (string)record.Data[10], TextOutputForm.HorizontalAlign.Right );
  TextField ( 223, 0, 15, 1 ,  (string)record.Data[11], TextOutputForm.HorizontalAlign.Right );
  TextField ( 0, 1, 272, 1 ,  (string)record.Data[12] );
 } // Generate()
 public override void Read() {
  // The name cell is 60 wide from column 31 and ends at 90. Its text is passed through
  // Language.ValStr with the table's FormatNazwa1 before assignment. Data[0] and Data[1] are not
  // read back.
  parent. tableAMSKRSTLink14.Nazwa1 = Language.ValStr( TextRead(31, 0, 60, 1 ), parent.tableAMSKRSTLink14.FormatNazwa1 );
  // Data[3] to Data[11] map in column order to WP_BO, Um_BO and on to Um_BZ. Moving a TextField
  // without its matching TextRead pairs a field with the wrong value.
  parent. parent.v_S_WP_BO_KRST.S_Kwota_String = TextRead(95, 0, 15, 1 );
  parent. parent.v_S_Um_BO_KRST.S_Kwota_String = TextRead(111, 0, 15, 1 );
  parent. parent.v_S_WP_Milaro_KRST.S_Kwota_String = TextRead(127, 0, 15, 1 );
  parent. parent.v_S_Um_Milaro_KRST.S_Kwota_String = TextRead(143, 0, 15, 1 );
  parent. parent.v_S_WP_Roz_KRST.S_Kwota_String = TextRead(159, 0, 15, 1 );
  parent. parent.v_S_Um_Roz_KRST.S_Kwota_String = TextRead(175, 0, 15, 1 );
  parent. parent.v_S_UB_Okr_KRST.S_Kwota_String = TextRead(191, 0, 15, 1 );
  parent. parent.v_S_WP_BZ_KRST.S_Kwota_String = TextRead(207, 0, 15, 1 );
  parent. parent.v_S_Um_BZ_KRST.S_Kwota_String = TextRead(223, 0, 15, 1 );
 } // Read()
} // class
} // namespace
