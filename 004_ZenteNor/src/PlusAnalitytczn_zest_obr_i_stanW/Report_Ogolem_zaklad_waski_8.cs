/*
 * Draws the code, name and nine amounts as a four-row block framed to 157 columns and reads them
 * back. Row 1 holds labels, the Data[0] code, the Data[1] name and five amounts, Data[2] to
 * Data[6]. Row 2 holds four more, Data[7] to Data[10], and rows 0 and 3 are borders. Read sends
 * the code and name to tables on parent.parent. It splits the amounts between WP-named fields from
 * row 1 and Um-named fields from row 2.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW

{public class Report_Ogolem_zaklad_waski_8: TextOutputForm
{private Ogolem parent;
 public Report_Ogolem_zaklad_waski_8() {
 } // constructor
 public Report_Ogolem_zaklad_waski_8( Ogolem parent) {
  this.parent = parent;
 } // constructor
 /// <summary>
 /// Two borders plus two content rows give 4; record.Data must have 11 entries.
 /// </summary>
 protected override int[] GetSize() {int[] _datasize= new int[2];
  _datasize[0]= 273;
  _datasize[1]= 4;
  return _datasize;
 } // GetSize()
 protected override void Generate(OutputRecord record) {
  TextField ( 0, 0, 157, 1,  "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|" );
  TextField ( 0, 1, 13, 1,  "| O G Ó Ł E M" );
  TextField ( 16, 1, 11, 1,  "Z A K Ł A D" );
  TextField ( 29, 1, 3, 1 ,  (string)record.Data[0], TextOutputForm.HorizontalAlign.Right );
  // The name ends at column 63, before the first amount at 75.
  TextField ( 34, 1, 30, 1 ,  (string)record.Data[1] );
  TextField ( 75, 1, 15, 1 ,  (string)record.Data[2], TextOutputForm.HorizontalAlign.Right );
  TextField ( 91, 1, 15, 1 ,  (string)record.Data[3], TextOutputForm.HorizontalAlign.Right );
  TextField ( 107, 1, 15, 1 ,  (string)record.Data[4], TextOutputForm.HorizontalAlign.Right );
  TextField ( 123, 1, 15, 1 ,  (string)record.Data[5], TextOutputForm.HorizontalAlign.Right );
  TextField ( 139, 1, 15, 1 ,  (string)record.Data[6], TextOutputForm.HorizontalAlign.Right );
  TextField ( 156, 1, 1, 1,  "|" );
  // Row 2 has no label, so its opening bar is a one-column field of its own.
  TextField ( 0, 2, 1, 1,  "|" );
  // Row 2 has no cell at 123, so Data[10] lands at 139 and only row 1 fills the UB_Okr column.
  TextField ( 75, 2, 15, 1 ,  (string)record.Data[7], TextOutputForm.HorizontalAlign.Right );
  TextField ( 91, 2, 15, 1 ,  (string)record.Data[8], TextOutputForm.HorizontalAlign.Right );
  TextField ( 107, 2, 15, 1 ,  (string)record.Data[9], TextOutputForm.HorizontalAlign.Right );
  TextField ( 139, 2, 15, 1 ,  (string)record.Data[10], TextOutputForm.HorizontalAlign.Right );
  TextField ( 156, 2, 1, 1,  "|" );
  TextField ( 0, 3, 157, 1,  "|-----------------------------------------------------------------------------------------------------------------------------------------------------------|" );
 } // Generate()
 public override void Read() {
  // The code and name cells match the row 1 positions 29 and 34; the name goes through
  // Language.ValStr with FormatNaZak.
  parent. parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(29, 1, 3, 1 );
  parent. parent.tableAMSZaklLink65.NaZak = Language.ValStr( TextRead(34, 1, 30, 1 ), parent.parent.tableAMSZaklLink65.FormatNaZak );
  parent. parent.v_S_WP_BO_Zakl.S_Kwota_String = TextRead(75, 1, 15, 1 );
  parent. parent.v_S_WP_Milaro_Zakl.S_Kwota_String = TextRead(91, 1, 15, 1 );
  parent. parent.v_S_WP_Roz_Zakl.S_Kwota_String = TextRead(107, 1, 15, 1 );
  parent. parent.v_S_UB_Okr_Zakl.S_Kwota_String = TextRead(123, 1, 15, 1 );
  parent. parent.v_S_WP_BZ_Zakl.S_Kwota_String = TextRead(139, 1, 15, 1 );
  // The Um values come from row 2 at 75, 91, 107 and 139.
  parent. parent.v_S_Um_BO_Zakl.S_Kwota_String = TextRead(75, 2, 15, 1 );
  parent. parent.v_S_Um_Milaro_Zakl.S_Kwota_String = TextRead(91, 2, 15, 1 );
  parent. parent.v_S_Um_Roz_Zakl.S_Kwota_String = TextRead(107, 2, 15, 1 );
  parent. parent.v_S_Um_BZ_Zakl.S_Kwota_String = TextRead(139, 2, 15, 1 );
 } // Read()
} // class
} // namespace
