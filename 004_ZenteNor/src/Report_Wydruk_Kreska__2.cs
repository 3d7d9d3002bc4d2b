using System;using System.IO;using System.ComponentModel;using System.Drawing;using System.Windows.Forms;using System.Data;using System.Collections;using System.Diagnostics;using System.Threading;using System.Drawing.Drawing2D;using System.Text.RegularExpressions;using KMPRuntime.Flow;using KMPRuntime.Report;using RalsaDex;namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS{public class Report_Wydruk_Kreska__2 : TextOutputForm{private Wydruk parent;public Report_Wydruk_Kreska__2()
{}public Report_Wydruk_Kreska__2(Wydruk parent)
{this.parent=parent;}protected override int[] GetSize()
{int[] size=new int[2];size[0]=273;size[1]=1;return size;}protected override void Generate(OutputRecord record)
{TextField(0,0,272,1,(String)record.Data[0]);}public override void Read()
{}}}
