/*
 * Draws a two-row subgroup block of a 273-column text report and reads part of it back. Row 0
 * holds two literal labels, a short code, a name and nine right-aligned amounts from record.Data.
 * Row 1 is one full-width record line. Read returns the name to the parent's tableSPodGrLink8 and
 * the amounts to PodGrp fields of parent.parent, from the cells Generate fills.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW

{public class Report_Ogolem_PodGrp_szeroki_11: TextOutputForm
{private Ogolem parent;
 public Report_Ogolem_PodGrp_szeroki_11() {
 } // constructor
 public Report_Ogolem_PodGrp_szeroki_11( Ogolem parent) {
  this.parent = parent;
 } // constructor
 protected override int[] GetSize() {int[] _datasize= new int[2];
  _datasize[0]= 273;
  _datasize[1]= 2;
  return _datasize;
 } // GetSize()
 protected override void Generate(OutputRecord record) {
  TextField ( 1, 0, 11, 1,  "O G Ó Ł E M" );
  TextField ( 14, 0, 8, 1,  "PODGRUPA" );
  // Only two columns are reserved for Data[0], right-aligned at 24; the name cell starts at 31.
  TextField ( 24, 0, 2, 1 ,  (string)record.Data[0], TextOutputForm.HorizontalAlign.Right );
  TextField ( 31, 0, 60, 1 ,  (string)record.Data[1] );
  TextField ( 95, 0, 15, 1 ,  (string)record.Data[2], TextOutputForm.HorizontalAlign.Right );
  TextField ( 111, 0, 15, 1 ,  (string)record.Data[3], TextOutputForm.HorizontalAlign.Right );
  TextField ( 127, 0, 15, 1 ,  (string)record.Data[4], TextOutputForm.HorizontalAlign.Right );
  TextField ( 143, 0, 15, 1 ,  (string)record.Data[5], TextOutputForm.HorizontalAlign.Right );
  TextField ( 159, 0, 15, 1 ,  (string)record.Data[6], TextOutputForm.HorizontalAlign.Right );
  TextField ( 175, 0, 15, 1 ,  (string)record.Data[7], TextOutputForm.HorizontalAlign.Right );
  TextField ( 191, 0, 15, 1 ,  (string)record.Data[8], TextOutputForm.HorizontalAlign.Right );
  TextField ( 207, 0, 15, 1 ,  (string)record.Data[9], TextOutputForm.HorizontalAlign.Right );
  TextField ( 223, 0, 15, 1 ,  (string)record.Data[10], TextOutputForm.HorizontalAlign.Right );
  // The second label is literal, so Data holds 12 entries, indices 0 to 11.
  TextField ( 0, 1, 272, 1 ,  (string)record.Data[11] );
 } // Generate()
 public override void Read() {
  // The name goes through Language.ValStr with FormatS_Opis of the same Nazwa object; the code at
  // column 24 is not read back.
  parent. tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr( TextRead(31, 0, 60, 1 ), parent.tableSPodGrLink8.Nazwa.FormatS_Opis );
  // Cells step by 16 from 95, so Data[2] at 95 feeds WP_BO and Data[10] at 223 feeds Um_BZ.
  parent. parent.v_S_WP_BO_PodGrp.S_Kwota_String = TextRead(95, 0, 15, 1 );
  parent. parent.v_S_Um_BO_PodGrp.S_Kwota_String = TextRead(111, 0, 15, 1 );
  parent. parent.v_S_WP_Milaro_PodGrp.S_Kwota_String = TextRead(127, 0, 15, 1 );
  parent. parent.v_S_Um_Milaro_PodGrp.S_Kwota_String = TextRead(143, 0, 15, 1 );
  parent. parent.v_S_WP_Roz_PodGrp.S_Kwota_String = TextRead(159, 0, 15, 1 );
  parent. parent.v_S_Um_Roz_PodGrp.S_Kwota_String = TextRead(175, 0, 15, 1 );
  parent. parent.v_S_UB_Okr_PodGrp.S_Kwota_String = TextRead(191, 0, 15, 1 );
  parent. parent.v_S_WP_BZ_PodGrp.S_Kwota_String = TextRead(207, 0, 15, 1 );
  parent. parent.v_S_Um_BZ_PodGrp.S_Kwota_String = TextRead(223, 0, 15, 1 );
 } // Read()
} // class
} // namespace
