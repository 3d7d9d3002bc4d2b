/*
 * Lays out a wide grid header of sunken separators with one caption per column, and a scrolling
 * data panel beneath it.
 */
using System.Drawing;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor;
using KMPRuntime.UI;

namespace ZenteNor.iImport_1_79
{
  public partial class Browse_ROB_KASTRATable : UserControl
  {
    #region Form Method
    /// <summary>
    /// Each caption sits a few pixels right of its 18-pixel-tall separator, and the data panel
    /// starts at y=18, directly below them.
    /// </summary>
    private void InitializeComponent()
    {
            this.LabelDzEkspl = new KMPRuntime.UI.WideLabel();
            this.LabelDzRozch = new KMPRuntime.UI.WideLabel();
            this.LabelDzPrzych = new KMPRuntime.UI.WideLabel();
            this.LabelDzZakup = new KMPRuntime.UI.WideLabel();
            this.LabelWskModOpis = new KMPRuntime.UI.WideLabel();
            this.LabelWskWNP = new KMPRuntime.UI.WideLabel();
            this.LabelWskDokOper = new KMPRuntime.UI.WideLabel();
            this.LabelWskModerniz = new KMPRuntime.UI.WideLabel();
            this.LabelWskZmianKRST = new KMPRuntime.UI.WideLabel();
            this.LabelWspPrzeceny = new KMPRuntime.UI.WideLabel();
            this.LabelWskPodzialu = new KMPRuntime.UI.WideLabel();
            this.LabelWskLaczenia = new KMPRuntime.UI.WideLabel();
            this.LabelWskPrzerzutu = new KMPRuntime.UI.WideLabel();
            this.LabelWskRozchCa = new KMPRuntime.UI.WideLabel();
            this.LabelSyDotacji = new KMPRuntime.UI.WideLabel();
            this.LabelSyDost = new KMPRuntime.UI.WideLabel();
            this.LabelSyGrWNP = new KMPRuntime.UI.WideLabel();
            this.LabelSyRodzWNP1 = new KMPRuntime.UI.WideLabel();
            this.LabelSyRodzDz = new KMPRuntime.UI.WideLabel();
            this.LabelSyGoWy = new KMPRuntime.UI.WideLabel();
            this.LabelSyGrRoMaj = new KMPRuntime.UI.WideLabel();
            this.LabelSyRoMaj = new KMPRuntime.UI.WideLabel();
            this.LabelUlgaInwRozCzMM = new KMPRuntime.UI.WideLabel();
            this.LabelUlgaInwRozCzRR = new KMPRuntime.UI.WideLabel();
            this.LabelUlgaInwMM = new KMPRuntime.UI.WideLabel();
            this.LabelUlgaInwRR = new KMPRuntime.UI.WideLabel();
            this.LabelUlgaInwNarast = new KMPRuntime.UI.WideLabel();
            this.LabelDotacNRozCzMM = new KMPRuntime.UI.WideLabel();
            this.LabelDotacNRozCzRR = new KMPRuntime.UI.WideLabel();
            this.LabelDotacNKUPMM = new KMPRuntime.UI.WideLabel();
            this.LabelDotacNKUPRR = new KMPRuntime.UI.WideLabel();
            this.LabelDotacNKUPNarast = new KMPRuntime.UI.WideLabel();
            this.LabelAmPodNarast = new KMPRuntime.UI.WideLabel();
            this.LabelAmBilNarast = new KMPRuntime.UI.WideLabel();
            this.LabelAmNKUPMM = new KMPRuntime.UI.WideLabel();
            this.LabelAmNKUPRR = new KMPRuntime.UI.WideLabel();
            this.LabelAmPodRozCzMM = new KMPRuntime.UI.WideLabel();
            this.LabelAmPodKorMM = new KMPRuntime.UI.WideLabel();
            this.LabelAmPodBiezMM = new KMPRuntime.UI.WideLabel();
            this.LabelAmPodBOMM = new KMPRuntime.UI.WideLabel();
            this.LabelAmBilRozCzMM = new KMPRuntime.UI.WideLabel();
            this.LabelAmBilKorMM = new KMPRuntime.UI.WideLabel();
            this.LabelAmBilBiezMM = new KMPRuntime.UI.WideLabel();
            this.LabelAmBilBOMM = new KMPRuntime.UI.WideLabel();
            this.LabelAmPodRozCzRR = new KMPRuntime.UI.WideLabel();
            this.LabelAmPodKorRR = new KMPRuntime.UI.WideLabel();
            this.LabelAmPodBiezRR = new KMPRuntime.UI.WideLabel();
            this.LabelAmPodBORR = new KMPRuntime.UI.WideLabel();
            this.LabelAmBilRozCzRR = new KMPRuntime.UI.WideLabel();
            this.LabelAmBilKorRR = new KMPRuntime.UI.WideLabel();
            this.LabelAmBilBiezRR = new KMPRuntime.UI.WideLabel();
            this.LabelAmBilBORR = new KMPRuntime.UI.WideLabel();
            this.LabelUmKorMM = new KMPRuntime.UI.WideLabel();
            this.LabelUmBiezMM = new KMPRuntime.UI.WideLabel();
            this.LabelUmRozCzMM = new KMPRuntime.UI.WideLabel();
            this.LabelUmRozOgMM = new KMPRuntime.UI.WideLabel();
            this.LabelUmPrzychMM = new KMPRuntime.UI.WideLabel();
            this.LabelUmBOMM = new KMPRuntime.UI.WideLabel();
            this.LabelWPRozCzMM = new KMPRuntime.UI.WideLabel();
            this.LabelWPRozOgMM = new KMPRuntime.UI.WideLabel();
            this.LabelWPPrzychMM = new KMPRuntime.UI.WideLabel();
            this.LabelWPBOMM = new KMPRuntime.UI.WideLabel();
            this.LabelUmNarast = new KMPRuntime.UI.WideLabel();
            this.LabelUmKorRR = new KMPRuntime.UI.WideLabel();
            this.LabelUmBiezRR = new KMPRuntime.UI.WideLabel();
            this.LabelUmRozCzRR = new KMPRuntime.UI.WideLabel();
            this.LabelUmRozOgRR = new KMPRuntime.UI.WideLabel();
            this.LabelUmPrzychRR = new KMPRuntime.UI.WideLabel();
            this.LabelUmBORR = new KMPRuntime.UI.WideLabel();
            this.LabelWPBrutto = new KMPRuntime.UI.WideLabel();
            this.LabelWPRozCzRR = new KMPRuntime.UI.WideLabel();
            this.LabelWPRozOgRR = new KMPRuntime.UI.WideLabel();
            this.LabelWPPrzychRR = new KMPRuntime.UI.WideLabel();
            this.LabelWPBORR = new KMPRuntime.UI.WideLabel();
            this.LabelOdpisPod = new KMPRuntime.UI.WideLabel();
            this.LabelOdpisBil = new KMPRuntime.UI.WideLabel();
            this.LabelSezon = new KMPRuntime.UI.WideLabel();
            this.LabelBlokadaPod = new KMPRuntime.UI.WideLabel();
            this.LabelBlokadaBil = new KMPRuntime.UI.WideLabel();
            this.LabelWspSkupNskup = new KMPRuntime.UI.WideLabel();
            this.LabelWspPodwPod = new KMPRuntime.UI.WideLabel();
            this.LabelWspPodwBil = new KMPRuntime.UI.WideLabel();
            this.LabelStopaPod = new KMPRuntime.UI.WideLabel();
            this.LabelStopaBil = new KMPRuntime.UI.WideLabel();
            this.LabelStopaUstPod = new KMPRuntime.UI.WideLabel();
            this.LabelStopaUstBil = new KMPRuntime.UI.WideLabel();
            this.LabelMetodaPod = new KMPRuntime.UI.WideLabel();
            this.LabelMetodaBil = new KMPRuntime.UI.WideLabel();
            this.LabelRachBilPod = new KMPRuntime.UI.WideLabel();
            this.LabelLiczUmAm = new KMPRuntime.UI.WideLabel();
            this.LabelSyMod = new KMPRuntime.UI.WideLabel();
            this.LabelSyStan = new KMPRuntime.UI.WideLabel();
            this.LabelSyZak = new KMPRuntime.UI.WideLabel();
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw = new KMPRuntime.UI.WideLabel();
            this.LabelSyRodzWNP = new KMPRuntime.UI.WideLabel();
            this.LabelDSP = new KMPRuntime.UI.WideLabel();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            // 
            // borderLabel201
            // 
            this.borderLabel201 = new System.Windows.Forms.Label();
            this.borderLabel201.Name = "borderLabel201";
            this.borderLabel201.AutoSize = false;
            this.borderLabel201.Text = "";
            this.borderLabel201.Location = new System.Drawing.Point(0, 0);
            this.borderLabel201.Size = new System.Drawing.Size(2, 18);
            this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel201);
            // 
            // borderLabel202
            // 
            this.borderLabel202 = new System.Windows.Forms.Label();
            this.borderLabel202.Name = "borderLabel202";
            this.borderLabel202.AutoSize = false;
            this.borderLabel202.Text = "";
            this.borderLabel202.Location = new System.Drawing.Point(42, 0);
            this.borderLabel202.Size = new System.Drawing.Size(2, 18);
            this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel202);
            // 
            // borderLabel203
            // 
            this.borderLabel203 = new System.Windows.Forms.Label();
            this.borderLabel203.Name = "borderLabel203";
            this.borderLabel203.AutoSize = false;
            this.borderLabel203.Text = "";
            this.borderLabel203.Location = new System.Drawing.Point(94, 0);
            this.borderLabel203.Size = new System.Drawing.Size(2, 18);
            this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel203);
            // 
            // borderLabel204
            // 
            this.borderLabel204 = new System.Windows.Forms.Label();
            this.borderLabel204.Name = "borderLabel204";
            this.borderLabel204.AutoSize = false;
            this.borderLabel204.Text = "";
            this.borderLabel204.Location = new System.Drawing.Point(138, 0);
            this.borderLabel204.Size = new System.Drawing.Size(2, 18);
            this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel204);
            // 
            // borderLabel205
            // 
            this.borderLabel205 = new System.Windows.Forms.Label();
            this.borderLabel205.Name = "borderLabel205";
            this.borderLabel205.AutoSize = false;
            this.borderLabel205.Text = "";
            this.borderLabel205.Location = new System.Drawing.Point(185, 0);
            this.borderLabel205.Size = new System.Drawing.Size(2, 18);
            this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel205);
            // 
            // borderLabel206
            // 
            this.borderLabel206 = new System.Windows.Forms.Label();
            this.borderLabel206.Name = "borderLabel206";
            this.borderLabel206.AutoSize = false;
            this.borderLabel206.Text = "";
            this.borderLabel206.Location = new System.Drawing.Point(262, 0);
            this.borderLabel206.Size = new System.Drawing.Size(2, 18);
            this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel206);
            // 
            // borderLabel207
            // 
            this.borderLabel207 = new System.Windows.Forms.Label();
            this.borderLabel207.Name = "borderLabel207";
            this.borderLabel207.AutoSize = false;
            this.borderLabel207.Text = "";
            this.borderLabel207.Location = new System.Drawing.Point(358, 0);
            this.borderLabel207.Size = new System.Drawing.Size(2, 18);
            this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel207);
            // 
            // borderLabel208
            // 
            this.borderLabel208 = new System.Windows.Forms.Label();
            this.borderLabel208.Name = "borderLabel208";
            this.borderLabel208.AutoSize = false;
            this.borderLabel208.Text = "";
            this.borderLabel208.Location = new System.Drawing.Point(692, 0);
            this.borderLabel208.Size = new System.Drawing.Size(2, 18);
            this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel208);
            // 
            // borderLabel209
            // 
            this.borderLabel209 = new System.Windows.Forms.Label();
            this.borderLabel209.Name = "borderLabel209";
            this.borderLabel209.AutoSize = false;
            this.borderLabel209.Text = "";
            this.borderLabel209.Location = new System.Drawing.Point(739, 0);
            this.borderLabel209.Size = new System.Drawing.Size(2, 18);
            this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel209);
            // 
            // borderLabel210
            // 
            this.borderLabel210 = new System.Windows.Forms.Label();
            this.borderLabel210.Name = "borderLabel210";
            this.borderLabel210.AutoSize = false;
            this.borderLabel210.Text = "";
            this.borderLabel210.Location = new System.Drawing.Point(802, 0);
            this.borderLabel210.Size = new System.Drawing.Size(2, 18);
            this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel210);
            // 
            // borderLabel211
            // 
            this.borderLabel211 = new System.Windows.Forms.Label();
            this.borderLabel211.Name = "borderLabel211";
            this.borderLabel211.AutoSize = false;
            this.borderLabel211.Text = "";
            this.borderLabel211.Location = new System.Drawing.Point(866, 0);
            this.borderLabel211.Size = new System.Drawing.Size(2, 18);
            this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel211);
            // 
            // borderLabel212
            // 
            this.borderLabel212 = new System.Windows.Forms.Label();
            this.borderLabel212.Name = "borderLabel212";
            this.borderLabel212.AutoSize = false;
            this.borderLabel212.Text = "";
            this.borderLabel212.Location = new System.Drawing.Point(931, 0);
            this.borderLabel212.Size = new System.Drawing.Size(2, 18);
            this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel212);
            // 
            // borderLabel213
            // 
            this.borderLabel213 = new System.Windows.Forms.Label();
            this.borderLabel213.Name = "borderLabel213";
            this.borderLabel213.AutoSize = false;
            this.borderLabel213.Text = "";
            this.borderLabel213.Location = new System.Drawing.Point(1002, 0);
            this.borderLabel213.Size = new System.Drawing.Size(2, 18);
            this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel213);
            // 
            // borderLabel214
            // 
            this.borderLabel214 = new System.Windows.Forms.Label();
            this.borderLabel214.Name = "borderLabel214";
            this.borderLabel214.AutoSize = false;
            this.borderLabel214.Text = "";
            this.borderLabel214.Location = new System.Drawing.Point(1065, 0);
            this.borderLabel214.Size = new System.Drawing.Size(2, 18);
            this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel214);
            // 
            // borderLabel215
            // 
            this.borderLabel215 = new System.Windows.Forms.Label();
            this.borderLabel215.Name = "borderLabel215";
            this.borderLabel215.AutoSize = false;
            this.borderLabel215.Text = "";
            this.borderLabel215.Location = new System.Drawing.Point(1135, 0);
            this.borderLabel215.Size = new System.Drawing.Size(2, 18);
            this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel215);
            // 
            // borderLabel216
            // 
            this.borderLabel216 = new System.Windows.Forms.Label();
            this.borderLabel216.Name = "borderLabel216";
            this.borderLabel216.AutoSize = false;
            this.borderLabel216.Text = "";
            this.borderLabel216.Location = new System.Drawing.Point(1205, 0);
            this.borderLabel216.Size = new System.Drawing.Size(2, 18);
            this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel216);
            // 
            // borderLabel217
            // 
            this.borderLabel217 = new System.Windows.Forms.Label();
            this.borderLabel217.Name = "borderLabel217";
            this.borderLabel217.AutoSize = false;
            this.borderLabel217.Text = "";
            this.borderLabel217.Location = new System.Drawing.Point(1282, 0);
            this.borderLabel217.Size = new System.Drawing.Size(2, 18);
            this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel217);
            // 
            // borderLabel218
            // 
            this.borderLabel218 = new System.Windows.Forms.Label();
            this.borderLabel218.Name = "borderLabel218";
            this.borderLabel218.AutoSize = false;
            this.borderLabel218.Text = "";
            this.borderLabel218.Location = new System.Drawing.Point(1336, 0);
            this.borderLabel218.Size = new System.Drawing.Size(2, 18);
            this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel218);
            // 
            // borderLabel219
            // 
            this.borderLabel219 = new System.Windows.Forms.Label();
            this.borderLabel219.Name = "borderLabel219";
            this.borderLabel219.AutoSize = false;
            this.borderLabel219.Text = "";
            this.borderLabel219.Location = new System.Drawing.Point(1399, 0);
            this.borderLabel219.Size = new System.Drawing.Size(2, 18);
            this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel219);
            // 
            // borderLabel220
            // 
            this.borderLabel220 = new System.Windows.Forms.Label();
            this.borderLabel220.Name = "borderLabel220";
            this.borderLabel220.AutoSize = false;
            this.borderLabel220.Text = "";
            this.borderLabel220.Location = new System.Drawing.Point(1474, 0);
            this.borderLabel220.Size = new System.Drawing.Size(2, 18);
            this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel220);
            // 
            // borderLabel221
            // 
            this.borderLabel221 = new System.Windows.Forms.Label();
            this.borderLabel221.Name = "borderLabel221";
            this.borderLabel221.AutoSize = false;
            this.borderLabel221.Text = "";
            this.borderLabel221.Location = new System.Drawing.Point(1556, 0);
            this.borderLabel221.Size = new System.Drawing.Size(2, 18);
            this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel221);
            // 
            // borderLabel222
            // 
            this.borderLabel222 = new System.Windows.Forms.Label();
            this.borderLabel222.Name = "borderLabel222";
            this.borderLabel222.AutoSize = false;
            this.borderLabel222.Text = "";
            this.borderLabel222.Location = new System.Drawing.Point(1649, 0);
            this.borderLabel222.Size = new System.Drawing.Size(2, 18);
            this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel222);
            // 
            // borderLabel223
            // 
            this.borderLabel223 = new System.Windows.Forms.Label();
            this.borderLabel223.Name = "borderLabel223";
            this.borderLabel223.AutoSize = false;
            this.borderLabel223.Text = "";
            this.borderLabel223.Location = new System.Drawing.Point(1714, 0);
            this.borderLabel223.Size = new System.Drawing.Size(2, 18);
            this.borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel223);
            // 
            // borderLabel224
            // 
            this.borderLabel224 = new System.Windows.Forms.Label();
            this.borderLabel224.Name = "borderLabel224";
            this.borderLabel224.AutoSize = false;
            this.borderLabel224.Text = "";
            this.borderLabel224.Location = new System.Drawing.Point(1786, 0);
            this.borderLabel224.Size = new System.Drawing.Size(2, 18);
            this.borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel224);
            // 
            // borderLabel225
            // 
            this.borderLabel225 = new System.Windows.Forms.Label();
            this.borderLabel225.Name = "borderLabel225";
            this.borderLabel225.AutoSize = false;
            this.borderLabel225.Text = "";
            this.borderLabel225.Location = new System.Drawing.Point(1831, 0);
            this.borderLabel225.Size = new System.Drawing.Size(2, 18);
            this.borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel225);
            // 
            // borderLabel226
            // 
            this.borderLabel226 = new System.Windows.Forms.Label();
            this.borderLabel226.Name = "borderLabel226";
            this.borderLabel226.AutoSize = false;
            this.borderLabel226.Text = "";
            this.borderLabel226.Location = new System.Drawing.Point(1935, 0);
            this.borderLabel226.Size = new System.Drawing.Size(2, 18);
            this.borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel226);
            // 
            // borderLabel227
            // 
            this.borderLabel227 = new System.Windows.Forms.Label();
            this.borderLabel227.Name = "borderLabel227";
            this.borderLabel227.AutoSize = false;
            this.borderLabel227.Text = "";
            this.borderLabel227.Location = new System.Drawing.Point(2039, 0);
            this.borderLabel227.Size = new System.Drawing.Size(2, 18);
            this.borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel227);
            // 
            // borderLabel228
            // 
            this.borderLabel228 = new System.Windows.Forms.Label();
            this.borderLabel228.Name = "borderLabel228";
            this.borderLabel228.AutoSize = false;
            this.borderLabel228.Text = "";
            this.borderLabel228.Location = new System.Drawing.Point(2142, 0);
            this.borderLabel228.Size = new System.Drawing.Size(2, 18);
            this.borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel228);
            // 
            // borderLabel229
            // 
            this.borderLabel229 = new System.Windows.Forms.Label();
            this.borderLabel229.Name = "borderLabel229";
            this.borderLabel229.AutoSize = false;
            this.borderLabel229.Text = "";
            this.borderLabel229.Location = new System.Drawing.Point(2246, 0);
            this.borderLabel229.Size = new System.Drawing.Size(2, 18);
            this.borderLabel229.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel229);
            // 
            // borderLabel230
            // 
            this.borderLabel230 = new System.Windows.Forms.Label();
            this.borderLabel230.Name = "borderLabel230";
            this.borderLabel230.AutoSize = false;
            this.borderLabel230.Text = "";
            this.borderLabel230.Location = new System.Drawing.Point(2350, 0);
            this.borderLabel230.Size = new System.Drawing.Size(2, 18);
            this.borderLabel230.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel230);
            // 
            // borderLabel231
            // 
            this.borderLabel231 = new System.Windows.Forms.Label();
            this.borderLabel231.Name = "borderLabel231";
            this.borderLabel231.AutoSize = false;
            this.borderLabel231.Text = "";
            this.borderLabel231.Location = new System.Drawing.Point(2454, 0);
            this.borderLabel231.Size = new System.Drawing.Size(2, 18);
            this.borderLabel231.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel231);
            // 
            // borderLabel232
            // 
            this.borderLabel232 = new System.Windows.Forms.Label();
            this.borderLabel232.Name = "borderLabel232";
            this.borderLabel232.AutoSize = false;
            this.borderLabel232.Text = "";
            this.borderLabel232.Location = new System.Drawing.Point(2558, 0);
            this.borderLabel232.Size = new System.Drawing.Size(2, 18);
            this.borderLabel232.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel232);
            // 
            // borderLabel233
            // 
            this.borderLabel233 = new System.Windows.Forms.Label();
            this.borderLabel233.Name = "borderLabel233";
            this.borderLabel233.AutoSize = false;
            this.borderLabel233.Text = "";
            this.borderLabel233.Location = new System.Drawing.Point(2661, 0);
            this.borderLabel233.Size = new System.Drawing.Size(2, 18);
            this.borderLabel233.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel233);
            // 
            // borderLabel234
            // 
            this.borderLabel234 = new System.Windows.Forms.Label();
            this.borderLabel234.Name = "borderLabel234";
            this.borderLabel234.AutoSize = false;
            this.borderLabel234.Text = "";
            this.borderLabel234.Location = new System.Drawing.Point(2765, 0);
            this.borderLabel234.Size = new System.Drawing.Size(2, 18);
            this.borderLabel234.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel234);
            // 
            // borderLabel235
            // 
            this.borderLabel235 = new System.Windows.Forms.Label();
            this.borderLabel235.Name = "borderLabel235";
            this.borderLabel235.AutoSize = false;
            this.borderLabel235.Text = "";
            this.borderLabel235.Location = new System.Drawing.Point(2869, 0);
            this.borderLabel235.Size = new System.Drawing.Size(2, 18);
            this.borderLabel235.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel235);
            // 
            // borderLabel236
            // 
            this.borderLabel236 = new System.Windows.Forms.Label();
            this.borderLabel236.Name = "borderLabel236";
            this.borderLabel236.AutoSize = false;
            this.borderLabel236.Text = "";
            this.borderLabel236.Location = new System.Drawing.Point(2972, 0);
            this.borderLabel236.Size = new System.Drawing.Size(2, 18);
            this.borderLabel236.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel236);
            // 
            // borderLabel237
            // 
            this.borderLabel237 = new System.Windows.Forms.Label();
            this.borderLabel237.Name = "borderLabel237";
            this.borderLabel237.AutoSize = false;
            this.borderLabel237.Text = "";
            this.borderLabel237.Location = new System.Drawing.Point(3076, 0);
            this.borderLabel237.Size = new System.Drawing.Size(2, 18);
            this.borderLabel237.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel237);
            // 
            // borderLabel238
            // 
            this.borderLabel238 = new System.Windows.Forms.Label();
            this.borderLabel238.Name = "borderLabel238";
            this.borderLabel238.AutoSize = false;
            this.borderLabel238.Text = "";
            this.borderLabel238.Location = new System.Drawing.Point(3180, 0);
            this.borderLabel238.Size = new System.Drawing.Size(2, 18);
            this.borderLabel238.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel238);
            // 
            // borderLabel239
            // 
            this.borderLabel239 = new System.Windows.Forms.Label();
            this.borderLabel239.Name = "borderLabel239";
            this.borderLabel239.AutoSize = false;
            this.borderLabel239.Text = "";
            this.borderLabel239.Location = new System.Drawing.Point(3284, 0);
            this.borderLabel239.Size = new System.Drawing.Size(2, 18);
            this.borderLabel239.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel239);
            // 
            // borderLabel240
            // 
            this.borderLabel240 = new System.Windows.Forms.Label();
            this.borderLabel240.Name = "borderLabel240";
            this.borderLabel240.AutoSize = false;
            this.borderLabel240.Text = "";
            this.borderLabel240.Location = new System.Drawing.Point(3388, 0);
            this.borderLabel240.Size = new System.Drawing.Size(2, 18);
            this.borderLabel240.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel240);
            // 
            // borderLabel241
            // 
            this.borderLabel241 = new System.Windows.Forms.Label();
            this.borderLabel241.Name = "borderLabel241";
            this.borderLabel241.AutoSize = false;
            this.borderLabel241.Text = "";
            this.borderLabel241.Location = new System.Drawing.Point(3491, 0);
            this.borderLabel241.Size = new System.Drawing.Size(2, 18);
            this.borderLabel241.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel241);
            // 
            // borderLabel242
            // 
            this.borderLabel242 = new System.Windows.Forms.Label();
            this.borderLabel242.Name = "borderLabel242";
            this.borderLabel242.AutoSize = false;
            this.borderLabel242.Text = "";
            this.borderLabel242.Location = new System.Drawing.Point(3595, 0);
            this.borderLabel242.Size = new System.Drawing.Size(2, 18);
            this.borderLabel242.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel242);
            // 
            // borderLabel243
            // 
            this.borderLabel243 = new System.Windows.Forms.Label();
            this.borderLabel243.Name = "borderLabel243";
            this.borderLabel243.AutoSize = false;
            this.borderLabel243.Text = "";
            this.borderLabel243.Location = new System.Drawing.Point(3699, 0);
            this.borderLabel243.Size = new System.Drawing.Size(2, 18);
            this.borderLabel243.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel243);
            // 
            // borderLabel244
            // 
            this.borderLabel244 = new System.Windows.Forms.Label();
            this.borderLabel244.Name = "borderLabel244";
            this.borderLabel244.AutoSize = false;
            this.borderLabel244.Text = "";
            this.borderLabel244.Location = new System.Drawing.Point(3802, 0);
            this.borderLabel244.Size = new System.Drawing.Size(2, 18);
            this.borderLabel244.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel244);
            // 
            // borderLabel245
            // 
            this.borderLabel245 = new System.Windows.Forms.Label();
            this.borderLabel245.Name = "borderLabel245";
            this.borderLabel245.AutoSize = false;
            this.borderLabel245.Text = "";
            this.borderLabel245.Location = new System.Drawing.Point(3906, 0);
            this.borderLabel245.Size = new System.Drawing.Size(2, 18);
            this.borderLabel245.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel245);
            // 
            // borderLabel246
            // 
            this.borderLabel246 = new System.Windows.Forms.Label();
            this.borderLabel246.Name = "borderLabel246";
            this.borderLabel246.AutoSize = false;
            this.borderLabel246.Text = "";
            this.borderLabel246.Location = new System.Drawing.Point(4010, 0);
            this.borderLabel246.Size = new System.Drawing.Size(2, 18);
            this.borderLabel246.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel246);
            // 
            // borderLabel247
            // 
            this.borderLabel247 = new System.Windows.Forms.Label();
            this.borderLabel247.Name = "borderLabel247";
            this.borderLabel247.AutoSize = false;
            this.borderLabel247.Text = "";
            this.borderLabel247.Location = new System.Drawing.Point(4114, 0);
            this.borderLabel247.Size = new System.Drawing.Size(2, 18);
            this.borderLabel247.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel247);
            // 
            // borderLabel248
            // 
            this.borderLabel248 = new System.Windows.Forms.Label();
            this.borderLabel248.Name = "borderLabel248";
            this.borderLabel248.AutoSize = false;
            this.borderLabel248.Text = "";
            this.borderLabel248.Location = new System.Drawing.Point(4218, 0);
            this.borderLabel248.Size = new System.Drawing.Size(2, 18);
            this.borderLabel248.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel248);
            // 
            // borderLabel249
            // 
            this.borderLabel249 = new System.Windows.Forms.Label();
            this.borderLabel249.Name = "borderLabel249";
            this.borderLabel249.AutoSize = false;
            this.borderLabel249.Text = "";
            this.borderLabel249.Location = new System.Drawing.Point(4321, 0);
            this.borderLabel249.Size = new System.Drawing.Size(2, 18);
            this.borderLabel249.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel249);
            // 
            // borderLabel250
            // 
            this.borderLabel250 = new System.Windows.Forms.Label();
            this.borderLabel250.Name = "borderLabel250";
            this.borderLabel250.AutoSize = false;
            this.borderLabel250.Text = "";
            this.borderLabel250.Location = new System.Drawing.Point(4425, 0);
            this.borderLabel250.Size = new System.Drawing.Size(2, 18);
            this.borderLabel250.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel250);
            // 
            // borderLabel251
            // 
            this.borderLabel251 = new System.Windows.Forms.Label();
            this.borderLabel251.Name = "borderLabel251";
            this.borderLabel251.AutoSize = false;
            this.borderLabel251.Text = "";
            this.borderLabel251.Location = new System.Drawing.Point(4529, 0);
            this.borderLabel251.Size = new System.Drawing.Size(2, 18);
            this.borderLabel251.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel251);
            // 
            // borderLabel252
            // 
            this.borderLabel252 = new System.Windows.Forms.Label();
            this.borderLabel252.Name = "borderLabel252";
            this.borderLabel252.AutoSize = false;
            this.borderLabel252.Text = "";
            this.borderLabel252.Location = new System.Drawing.Point(4632, 0);
            this.borderLabel252.Size = new System.Drawing.Size(2, 18);
            this.borderLabel252.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel252);
            // 
            // borderLabel253
            // 
            this.borderLabel253 = new System.Windows.Forms.Label();
            this.borderLabel253.Name = "borderLabel253";
            this.borderLabel253.AutoSize = false;
            this.borderLabel253.Text = "";
            this.borderLabel253.Location = new System.Drawing.Point(4736, 0);
            this.borderLabel253.Size = new System.Drawing.Size(2, 18);
            this.borderLabel253.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel253);
            // 
            // borderLabel254
            // 
            this.borderLabel254 = new System.Windows.Forms.Label();
            this.borderLabel254.Name = "borderLabel254";
            this.borderLabel254.AutoSize = false;
            this.borderLabel254.Text = "";
            this.borderLabel254.Location = new System.Drawing.Point(4840, 0);
            this.borderLabel254.Size = new System.Drawing.Size(2, 18);
            this.borderLabel254.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel254);
            // 
            // borderLabel255
            // 
            this.borderLabel255 = new System.Windows.Forms.Label();
            this.borderLabel255.Name = "borderLabel255";
            this.borderLabel255.AutoSize = false;
            this.borderLabel255.Text = "";
            this.borderLabel255.Location = new System.Drawing.Point(4944, 0);
            this.borderLabel255.Size = new System.Drawing.Size(2, 18);
            this.borderLabel255.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel255);
            // 
            // borderLabel256
            // 
            this.borderLabel256 = new System.Windows.Forms.Label();
            this.borderLabel256.Name = "borderLabel256";
            this.borderLabel256.AutoSize = false;
            this.borderLabel256.Text = "";
            this.borderLabel256.Location = new System.Drawing.Point(5048, 0);
            this.borderLabel256.Size = new System.Drawing.Size(2, 18);
            this.borderLabel256.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel256);
            // 
            // borderLabel257
            // 
            this.borderLabel257 = new System.Windows.Forms.Label();
            this.borderLabel257.Name = "borderLabel257";
            this.borderLabel257.AutoSize = false;
            this.borderLabel257.Text = "";
            this.borderLabel257.Location = new System.Drawing.Point(5151, 0);
            this.borderLabel257.Size = new System.Drawing.Size(2, 18);
            this.borderLabel257.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel257);
            // 
            // borderLabel258
            // 
            this.borderLabel258 = new System.Windows.Forms.Label();
            this.borderLabel258.Name = "borderLabel258";
            this.borderLabel258.AutoSize = false;
            this.borderLabel258.Text = "";
            this.borderLabel258.Location = new System.Drawing.Point(5255, 0);
            this.borderLabel258.Size = new System.Drawing.Size(2, 18);
            this.borderLabel258.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel258);
            // 
            // borderLabel259
            // 
            this.borderLabel259 = new System.Windows.Forms.Label();
            this.borderLabel259.Name = "borderLabel259";
            this.borderLabel259.AutoSize = false;
            this.borderLabel259.Text = "";
            this.borderLabel259.Location = new System.Drawing.Point(5359, 0);
            this.borderLabel259.Size = new System.Drawing.Size(2, 18);
            this.borderLabel259.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel259);
            // 
            // borderLabel260
            // 
            this.borderLabel260 = new System.Windows.Forms.Label();
            this.borderLabel260.Name = "borderLabel260";
            this.borderLabel260.AutoSize = false;
            this.borderLabel260.Text = "";
            this.borderLabel260.Location = new System.Drawing.Point(5462, 0);
            this.borderLabel260.Size = new System.Drawing.Size(2, 18);
            this.borderLabel260.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel260);
            // 
            // borderLabel261
            // 
            this.borderLabel261 = new System.Windows.Forms.Label();
            this.borderLabel261.Name = "borderLabel261";
            this.borderLabel261.AutoSize = false;
            this.borderLabel261.Text = "";
            this.borderLabel261.Location = new System.Drawing.Point(5566, 0);
            this.borderLabel261.Size = new System.Drawing.Size(2, 18);
            this.borderLabel261.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel261);
            // 
            // borderLabel262
            // 
            this.borderLabel262 = new System.Windows.Forms.Label();
            this.borderLabel262.Name = "borderLabel262";
            this.borderLabel262.AutoSize = false;
            this.borderLabel262.Text = "";
            this.borderLabel262.Location = new System.Drawing.Point(5670, 0);
            this.borderLabel262.Size = new System.Drawing.Size(2, 18);
            this.borderLabel262.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel262);
            // 
            // borderLabel263
            // 
            this.borderLabel263 = new System.Windows.Forms.Label();
            this.borderLabel263.Name = "borderLabel263";
            this.borderLabel263.AutoSize = false;
            this.borderLabel263.Text = "";
            this.borderLabel263.Location = new System.Drawing.Point(5774, 0);
            this.borderLabel263.Size = new System.Drawing.Size(2, 18);
            this.borderLabel263.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel263);
            // 
            // borderLabel264
            // 
            this.borderLabel264 = new System.Windows.Forms.Label();
            this.borderLabel264.Name = "borderLabel264";
            this.borderLabel264.AutoSize = false;
            this.borderLabel264.Text = "";
            this.borderLabel264.Location = new System.Drawing.Point(5878, 0);
            this.borderLabel264.Size = new System.Drawing.Size(2, 18);
            this.borderLabel264.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel264);
            // 
            // borderLabel265
            // 
            this.borderLabel265 = new System.Windows.Forms.Label();
            this.borderLabel265.Name = "borderLabel265";
            this.borderLabel265.AutoSize = false;
            this.borderLabel265.Text = "";
            this.borderLabel265.Location = new System.Drawing.Point(5981, 0);
            this.borderLabel265.Size = new System.Drawing.Size(2, 18);
            this.borderLabel265.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel265);
            // 
            // borderLabel266
            // 
            this.borderLabel266 = new System.Windows.Forms.Label();
            this.borderLabel266.Name = "borderLabel266";
            this.borderLabel266.AutoSize = false;
            this.borderLabel266.Text = "";
            this.borderLabel266.Location = new System.Drawing.Point(6085, 0);
            this.borderLabel266.Size = new System.Drawing.Size(2, 18);
            this.borderLabel266.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel266);
            // 
            // borderLabel267
            // 
            this.borderLabel267 = new System.Windows.Forms.Label();
            this.borderLabel267.Name = "borderLabel267";
            this.borderLabel267.AutoSize = false;
            this.borderLabel267.Text = "";
            this.borderLabel267.Location = new System.Drawing.Point(6189, 0);
            this.borderLabel267.Size = new System.Drawing.Size(2, 18);
            this.borderLabel267.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel267);
            // 
            // borderLabel268
            // 
            this.borderLabel268 = new System.Windows.Forms.Label();
            this.borderLabel268.Name = "borderLabel268";
            this.borderLabel268.AutoSize = false;
            this.borderLabel268.Text = "";
            this.borderLabel268.Location = new System.Drawing.Point(6292, 0);
            this.borderLabel268.Size = new System.Drawing.Size(2, 18);
            this.borderLabel268.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel268);
            // 
            // borderLabel269
            // 
            this.borderLabel269 = new System.Windows.Forms.Label();
            this.borderLabel269.Name = "borderLabel269";
            this.borderLabel269.AutoSize = false;
            this.borderLabel269.Text = "";
            this.borderLabel269.Location = new System.Drawing.Point(6396, 0);
            this.borderLabel269.Size = new System.Drawing.Size(2, 18);
            this.borderLabel269.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel269);
            // 
            // borderLabel270
            // 
            this.borderLabel270 = new System.Windows.Forms.Label();
            this.borderLabel270.Name = "borderLabel270";
            this.borderLabel270.AutoSize = false;
            this.borderLabel270.Text = "";
            this.borderLabel270.Location = new System.Drawing.Point(6501, 0);
            this.borderLabel270.Size = new System.Drawing.Size(2, 18);
            this.borderLabel270.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel270);
            // 
            // borderLabel271
            // 
            this.borderLabel271 = new System.Windows.Forms.Label();
            this.borderLabel271.Name = "borderLabel271";
            this.borderLabel271.AutoSize = false;
            this.borderLabel271.Text = "";
            this.borderLabel271.Location = new System.Drawing.Point(6605, 0);
            this.borderLabel271.Size = new System.Drawing.Size(2, 18);
            this.borderLabel271.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel271);
            // 
            // borderLabel272
            // 
            this.borderLabel272 = new System.Windows.Forms.Label();
            this.borderLabel272.Name = "borderLabel272";
            this.borderLabel272.AutoSize = false;
            this.borderLabel272.Text = "";
            this.borderLabel272.Location = new System.Drawing.Point(6709, 0);
            this.borderLabel272.Size = new System.Drawing.Size(2, 18);
            this.borderLabel272.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel272);
            // 
            // borderLabel273
            // 
            this.borderLabel273 = new System.Windows.Forms.Label();
            this.borderLabel273.Name = "borderLabel273";
            this.borderLabel273.AutoSize = false;
            this.borderLabel273.Text = "";
            this.borderLabel273.Location = new System.Drawing.Point(6812, 0);
            this.borderLabel273.Size = new System.Drawing.Size(2, 18);
            this.borderLabel273.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel273);
            // 
            // borderLabel274
            // 
            this.borderLabel274 = new System.Windows.Forms.Label();
            this.borderLabel274.Name = "borderLabel274";
            this.borderLabel274.AutoSize = false;
            this.borderLabel274.Text = "";
            this.borderLabel274.Location = new System.Drawing.Point(6916, 0);
            this.borderLabel274.Size = new System.Drawing.Size(2, 18);
            this.borderLabel274.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel274);
            // 
            // borderLabel275
            // 
            this.borderLabel275 = new System.Windows.Forms.Label();
            this.borderLabel275.Name = "borderLabel275";
            this.borderLabel275.AutoSize = false;
            this.borderLabel275.Text = "";
            this.borderLabel275.Location = new System.Drawing.Point(7020, 0);
            this.borderLabel275.Size = new System.Drawing.Size(2, 18);
            this.borderLabel275.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel275);
            // 
            // borderLabel276
            // 
            this.borderLabel276 = new System.Windows.Forms.Label();
            this.borderLabel276.Name = "borderLabel276";
            this.borderLabel276.AutoSize = false;
            this.borderLabel276.Text = "";
            this.borderLabel276.Location = new System.Drawing.Point(7124, 0);
            this.borderLabel276.Size = new System.Drawing.Size(2, 18);
            this.borderLabel276.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel276);
            // 
            // borderLabel277
            // 
            this.borderLabel277 = new System.Windows.Forms.Label();
            this.borderLabel277.Name = "borderLabel277";
            this.borderLabel277.AutoSize = false;
            this.borderLabel277.Text = "";
            this.borderLabel277.Location = new System.Drawing.Point(7228, 0);
            this.borderLabel277.Size = new System.Drawing.Size(2, 18);
            this.borderLabel277.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel277);
            // 
            // borderLabel278
            // 
            this.borderLabel278 = new System.Windows.Forms.Label();
            this.borderLabel278.Name = "borderLabel278";
            this.borderLabel278.AutoSize = false;
            this.borderLabel278.Text = "";
            this.borderLabel278.Location = new System.Drawing.Point(7331, 0);
            this.borderLabel278.Size = new System.Drawing.Size(2, 18);
            this.borderLabel278.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel278);
            // 
            // borderLabel279
            // 
            this.borderLabel279 = new System.Windows.Forms.Label();
            this.borderLabel279.Name = "borderLabel279";
            this.borderLabel279.AutoSize = false;
            this.borderLabel279.Text = "";
            this.borderLabel279.Location = new System.Drawing.Point(7435, 0);
            this.borderLabel279.Size = new System.Drawing.Size(2, 18);
            this.borderLabel279.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel279);
            // 
            // borderLabel280
            // 
            this.borderLabel280 = new System.Windows.Forms.Label();
            this.borderLabel280.Name = "borderLabel280";
            this.borderLabel280.AutoSize = false;
            this.borderLabel280.Text = "";
            this.borderLabel280.Location = new System.Drawing.Point(7498, 0);
            this.borderLabel280.Size = new System.Drawing.Size(2, 18);
            this.borderLabel280.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel280);
            // 
            // borderLabel281
            // 
            this.borderLabel281 = new System.Windows.Forms.Label();
            this.borderLabel281.Name = "borderLabel281";
            this.borderLabel281.AutoSize = false;
            this.borderLabel281.Text = "";
            this.borderLabel281.Location = new System.Drawing.Point(7566, 0);
            this.borderLabel281.Size = new System.Drawing.Size(2, 18);
            this.borderLabel281.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel281);
            // 
            // borderLabel282
            // 
            this.borderLabel282 = new System.Windows.Forms.Label();
            this.borderLabel282.Name = "borderLabel282";
            this.borderLabel282.AutoSize = false;
            this.borderLabel282.Text = "";
            this.borderLabel282.Location = new System.Drawing.Point(7629, 0);
            this.borderLabel282.Size = new System.Drawing.Size(2, 18);
            this.borderLabel282.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel282);
            // 
            // borderLabel283
            // 
            this.borderLabel283 = new System.Windows.Forms.Label();
            this.borderLabel283.Name = "borderLabel283";
            this.borderLabel283.AutoSize = false;
            this.borderLabel283.Text = "";
            this.borderLabel283.Location = new System.Drawing.Point(7694, 0);
            this.borderLabel283.Size = new System.Drawing.Size(2, 18);
            this.borderLabel283.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel283);
            // 
            // borderLabel284
            // 
            this.borderLabel284 = new System.Windows.Forms.Label();
            this.borderLabel284.Name = "borderLabel284";
            this.borderLabel284.AutoSize = false;
            this.borderLabel284.Text = "";
            this.borderLabel284.Location = new System.Drawing.Point(7778, 0);
            this.borderLabel284.Size = new System.Drawing.Size(2, 18);
            this.borderLabel284.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel284);
            // 
            // borderLabel285
            // 
            this.borderLabel285 = new System.Windows.Forms.Label();
            this.borderLabel285.Name = "borderLabel285";
            this.borderLabel285.AutoSize = false;
            this.borderLabel285.Text = "";
            this.borderLabel285.Location = new System.Drawing.Point(7841, 0);
            this.borderLabel285.Size = new System.Drawing.Size(2, 18);
            this.borderLabel285.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel285);
            // 
            // borderLabel286
            // 
            this.borderLabel286 = new System.Windows.Forms.Label();
            this.borderLabel286.Name = "borderLabel286";
            this.borderLabel286.AutoSize = false;
            this.borderLabel286.Text = "";
            this.borderLabel286.Location = new System.Drawing.Point(7905, 0);
            this.borderLabel286.Size = new System.Drawing.Size(2, 18);
            this.borderLabel286.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel286);
            // 
            // borderLabel287
            // 
            this.borderLabel287 = new System.Windows.Forms.Label();
            this.borderLabel287.Name = "borderLabel287";
            this.borderLabel287.AutoSize = false;
            this.borderLabel287.Text = "";
            this.borderLabel287.Location = new System.Drawing.Point(7968, 0);
            this.borderLabel287.Size = new System.Drawing.Size(2, 18);
            this.borderLabel287.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel287);
            // 
            // borderLabel288
            // 
            this.borderLabel288 = new System.Windows.Forms.Label();
            this.borderLabel288.Name = "borderLabel288";
            this.borderLabel288.AutoSize = false;
            this.borderLabel288.Text = "";
            this.borderLabel288.Location = new System.Drawing.Point(8049, 0);
            this.borderLabel288.Size = new System.Drawing.Size(2, 18);
            this.borderLabel288.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel288);
            // 
            // borderLabel289
            // 
            this.borderLabel289 = new System.Windows.Forms.Label();
            this.borderLabel289.Name = "borderLabel289";
            this.borderLabel289.AutoSize = false;
            this.borderLabel289.Text = "";
            this.borderLabel289.Location = new System.Drawing.Point(8130, 0);
            this.borderLabel289.Size = new System.Drawing.Size(2, 18);
            this.borderLabel289.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel289);
            // 
            // borderLabel290
            // 
            this.borderLabel290 = new System.Windows.Forms.Label();
            this.borderLabel290.Name = "borderLabel290";
            this.borderLabel290.AutoSize = false;
            this.borderLabel290.Text = "";
            this.borderLabel290.Location = new System.Drawing.Point(8210, 0);
            this.borderLabel290.Size = new System.Drawing.Size(2, 18);
            this.borderLabel290.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel290);
            // 
            // borderLabel291
            // 
            this.borderLabel291 = new System.Windows.Forms.Label();
            this.borderLabel291.Name = "borderLabel291";
            this.borderLabel291.AutoSize = false;
            this.borderLabel291.Text = "";
            this.borderLabel291.Location = new System.Drawing.Point(8288, 0);
            this.borderLabel291.Size = new System.Drawing.Size(2, 18);
            this.borderLabel291.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel291);
            // 
            // borderLabel292
            // 
            this.borderLabel292 = new System.Windows.Forms.Label();
            this.borderLabel292.Name = "borderLabel292";
            this.borderLabel292.AutoSize = false;
            this.borderLabel292.Text = "";
            this.borderLabel292.Location = new System.Drawing.Point(8369, 0);
            this.borderLabel292.Size = new System.Drawing.Size(2, 18);
            this.borderLabel292.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel292);
            // 
            // borderLabel293
            // 
            this.borderLabel293 = new System.Windows.Forms.Label();
            this.borderLabel293.Name = "borderLabel293";
            this.borderLabel293.AutoSize = false;
            this.borderLabel293.Text = "";
            this.borderLabel293.Location = new System.Drawing.Point(8464, 0);
            this.borderLabel293.Size = new System.Drawing.Size(2, 18);
            this.borderLabel293.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel293);
            // 
            // borderLabel294
            // 
            this.borderLabel294 = new System.Windows.Forms.Label();
            this.borderLabel294.Name = "borderLabel294";
            this.borderLabel294.AutoSize = false;
            this.borderLabel294.Text = "";
            this.borderLabel294.Location = new System.Drawing.Point(8544, 0);
            this.borderLabel294.Size = new System.Drawing.Size(2, 18);
            this.borderLabel294.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel294);
            // 
            // borderLabel295
            // 
            this.borderLabel295 = new System.Windows.Forms.Label();
            this.borderLabel295.Name = "borderLabel295";
            this.borderLabel295.AutoSize = false;
            this.borderLabel295.Text = "";
            this.borderLabel295.Location = new System.Drawing.Point(8624, 0);
            this.borderLabel295.Size = new System.Drawing.Size(2, 18);
            this.borderLabel295.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel295);
            // 
            // borderLabel296
            // 
            this.borderLabel296 = new System.Windows.Forms.Label();
            this.borderLabel296.Name = "borderLabel296";
            this.borderLabel296.AutoSize = false;
            this.borderLabel296.Text = "";
            this.borderLabel296.Location = new System.Drawing.Point(8686, 0);
            this.borderLabel296.Size = new System.Drawing.Size(2, 18);
            this.borderLabel296.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel296);
            // 
            // borderLabel297
            // 
            this.borderLabel297 = new System.Windows.Forms.Label();
            this.borderLabel297.Name = "borderLabel297";
            this.borderLabel297.AutoSize = false;
            this.borderLabel297.Text = "";
            this.borderLabel297.Location = new System.Drawing.Point(8765, 0);
            this.borderLabel297.Size = new System.Drawing.Size(2, 18);
            this.borderLabel297.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel297);
            // 
            // borderLabel298
            // 
            this.borderLabel298 = new System.Windows.Forms.Label();
            this.borderLabel298.Name = "borderLabel298";
            this.borderLabel298.AutoSize = false;
            this.borderLabel298.Text = "";
            this.borderLabel298.Location = new System.Drawing.Point(8852, 0);
            this.borderLabel298.Size = new System.Drawing.Size(2, 18);
            this.borderLabel298.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel298);
            // 
            // borderLabel299
            // 
            this.borderLabel299 = new System.Windows.Forms.Label();
            this.borderLabel299.Name = "borderLabel299";
            this.borderLabel299.AutoSize = false;
            this.borderLabel299.Text = "";
            this.borderLabel299.Location = new System.Drawing.Point(8940, 0);
            this.borderLabel299.Size = new System.Drawing.Size(2, 18);
            this.borderLabel299.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel299);
            // 
            // borderLabel300
            // 
            this.borderLabel300 = new System.Windows.Forms.Label();
            this.borderLabel300.Name = "borderLabel300";
            this.borderLabel300.AutoSize = false;
            this.borderLabel300.Text = "";
            this.borderLabel300.Location = new System.Drawing.Point(9028, 0);
            this.borderLabel300.Size = new System.Drawing.Size(2, 18);
            this.borderLabel300.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel300);
            // 
            // LabelDzEkspl
            // 
            this.LabelDzEkspl.AllowBreak = true;
            this.LabelDzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzEkspl.Location = new System.Drawing.Point(9032, 3);
            this.LabelDzEkspl.Name = "LabelDzEkspl";
            this.LabelDzEkspl.Size = new System.Drawing.Size(44, 13);
            this.LabelDzEkspl.TabIndex = 0;
            this.LabelDzEkspl.TabStop = false;
            this.LabelDzEkspl.Text = "DzEkspl";
            // 
            // LabelDzRozch
            // 
            this.LabelDzRozch.AllowBreak = true;
            this.LabelDzRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzRozch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzRozch.Location = new System.Drawing.Point(8945, 3);
            this.LabelDzRozch.Name = "LabelDzRozch";
            this.LabelDzRozch.Size = new System.Drawing.Size(49, 13);
            this.LabelDzRozch.TabIndex = 0;
            this.LabelDzRozch.TabStop = false;
            this.LabelDzRozch.Text = "DzRozch";
            // 
            // LabelDzPrzych
            // 
            this.LabelDzPrzych.AllowBreak = true;
            this.LabelDzPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzPrzych.Location = new System.Drawing.Point(8858, 3);
            this.LabelDzPrzych.Name = "LabelDzPrzych";
            this.LabelDzPrzych.Size = new System.Drawing.Size(50, 13);
            this.LabelDzPrzych.TabIndex = 0;
            this.LabelDzPrzych.TabStop = false;
            this.LabelDzPrzych.Text = "DzPrzych";
            // 
            // LabelDzZakup
            // 
            this.LabelDzZakup.AllowBreak = true;
            this.LabelDzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzZakup.Location = new System.Drawing.Point(8770, 3);
            this.LabelDzZakup.Name = "LabelDzZakup";
            this.LabelDzZakup.Size = new System.Drawing.Size(49, 13);
            this.LabelDzZakup.TabIndex = 0;
            this.LabelDzZakup.TabStop = false;
            this.LabelDzZakup.Text = "DzZakup";
            // 
            // LabelWskModOpis
            // 
            this.LabelWskModOpis.AllowBreak = true;
            this.LabelWskModOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWskModOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWskModOpis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWskModOpis.Location = new System.Drawing.Point(8691, 3);
            this.LabelWskModOpis.Name = "LabelWskModOpis";
            this.LabelWskModOpis.Size = new System.Drawing.Size(69, 13);
            this.LabelWskModOpis.TabIndex = 0;
            this.LabelWskModOpis.TabStop = false;
            this.LabelWskModOpis.Text = "WskModOpis";
            // 
            // LabelWskWNP
            // 
            this.LabelWskWNP.AllowBreak = true;
            this.LabelWskWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWskWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWskWNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWskWNP.Location = new System.Drawing.Point(8629, 3);
            this.LabelWskWNP.Name = "LabelWskWNP";
            this.LabelWskWNP.Size = new System.Drawing.Size(52, 13);
            this.LabelWskWNP.TabIndex = 0;
            this.LabelWskWNP.TabStop = false;
            this.LabelWskWNP.Text = "WskWNP";
            // 
            // LabelWskDokOper
            // 
            this.LabelWskDokOper.AllowBreak = true;
            this.LabelWskDokOper.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWskDokOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWskDokOper.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWskDokOper.Location = new System.Drawing.Point(8549, 3);
            this.LabelWskDokOper.Name = "LabelWskDokOper";
            this.LabelWskDokOper.Size = new System.Drawing.Size(70, 13);
            this.LabelWskDokOper.TabIndex = 0;
            this.LabelWskDokOper.TabStop = false;
            this.LabelWskDokOper.Text = "WskDokOper";
            // 
            // LabelWskModerniz
            // 
            this.LabelWskModerniz.AllowBreak = true;
            this.LabelWskModerniz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWskModerniz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWskModerniz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWskModerniz.Location = new System.Drawing.Point(8469, 3);
            this.LabelWskModerniz.Name = "LabelWskModerniz";
            this.LabelWskModerniz.Size = new System.Drawing.Size(70, 13);
            this.LabelWskModerniz.TabIndex = 0;
            this.LabelWskModerniz.TabStop = false;
            this.LabelWskModerniz.Text = "WskModerniz";
            // 
            // LabelWskZmianKRST
            // 
            this.LabelWskZmianKRST.AllowBreak = true;
            this.LabelWskZmianKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWskZmianKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWskZmianKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWskZmianKRST.Location = new System.Drawing.Point(8374, 3);
            this.LabelWskZmianKRST.Name = "LabelWskZmianKRST";
            this.LabelWskZmianKRST.Size = new System.Drawing.Size(85, 13);
            this.LabelWskZmianKRST.TabIndex = 0;
            this.LabelWskZmianKRST.TabStop = false;
            this.LabelWskZmianKRST.Text = "WskZmianKRST";
            // 
            // LabelWspPrzeceny
            // 
            this.LabelWspPrzeceny.AllowBreak = true;
            this.LabelWspPrzeceny.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWspPrzeceny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWspPrzeceny.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWspPrzeceny.Location = new System.Drawing.Point(8292, 3);
            this.LabelWspPrzeceny.Name = "LabelWspPrzeceny";
            this.LabelWspPrzeceny.Size = new System.Drawing.Size(71, 13);
            this.LabelWspPrzeceny.TabIndex = 0;
            this.LabelWspPrzeceny.TabStop = false;
            this.LabelWspPrzeceny.Text = "WspPrzeceny";
            // 
            // LabelWskPodzialu
            // 
            this.LabelWskPodzialu.AllowBreak = true;
            this.LabelWskPodzialu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWskPodzialu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWskPodzialu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWskPodzialu.Location = new System.Drawing.Point(8215, 3);
            this.LabelWskPodzialu.Name = "LabelWskPodzialu";
            this.LabelWskPodzialu.Size = new System.Drawing.Size(68, 13);
            this.LabelWskPodzialu.TabIndex = 0;
            this.LabelWskPodzialu.TabStop = false;
            this.LabelWskPodzialu.Text = "WskPodzialu";
            // 
            // LabelWskLaczenia
            // 
            this.LabelWskLaczenia.AllowBreak = true;
            this.LabelWskLaczenia.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWskLaczenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWskLaczenia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWskLaczenia.Location = new System.Drawing.Point(8135, 3);
            this.LabelWskLaczenia.Name = "LabelWskLaczenia";
            this.LabelWskLaczenia.Size = new System.Drawing.Size(70, 13);
            this.LabelWskLaczenia.TabIndex = 0;
            this.LabelWskLaczenia.TabStop = false;
            this.LabelWskLaczenia.Text = "WskLaczenia";
            // 
            // LabelWskPrzerzutu
            // 
            this.LabelWskPrzerzutu.AllowBreak = true;
            this.LabelWskPrzerzutu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWskPrzerzutu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWskPrzerzutu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWskPrzerzutu.Location = new System.Drawing.Point(8054, 3);
            this.LabelWskPrzerzutu.Name = "LabelWskPrzerzutu";
            this.LabelWskPrzerzutu.Size = new System.Drawing.Size(71, 13);
            this.LabelWskPrzerzutu.TabIndex = 0;
            this.LabelWskPrzerzutu.TabStop = false;
            this.LabelWskPrzerzutu.Text = "WskPrzerzutu";
            // 
            // LabelWskRozchCa
            // 
            this.LabelWskRozchCa.AllowBreak = true;
            this.LabelWskRozchCa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWskRozchCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWskRozchCa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWskRozchCa.Location = new System.Drawing.Point(7972, 3);
            this.LabelWskRozchCa.Name = "LabelWskRozchCa";
            this.LabelWskRozchCa.Size = new System.Drawing.Size(71, 13);
            this.LabelWskRozchCa.TabIndex = 0;
            this.LabelWskRozchCa.TabStop = false;
            this.LabelWskRozchCa.Text = "WskRozchCa";
            // 
            // LabelSyDotacji
            // 
            this.LabelSyDotacji.AllowBreak = true;
            this.LabelSyDotacji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyDotacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyDotacji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyDotacji.Location = new System.Drawing.Point(7910, 3);
            this.LabelSyDotacji.Name = "LabelSyDotacji";
            this.LabelSyDotacji.Size = new System.Drawing.Size(50, 13);
            this.LabelSyDotacji.TabIndex = 0;
            this.LabelSyDotacji.TabStop = false;
            this.LabelSyDotacji.Text = "SyDotacji";
            // 
            // LabelSyDost
            // 
            this.LabelSyDost.AllowBreak = true;
            this.LabelSyDost.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyDost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyDost.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyDost.Location = new System.Drawing.Point(7846, 3);
            this.LabelSyDost.Name = "LabelSyDost";
            this.LabelSyDost.Size = new System.Drawing.Size(39, 13);
            this.LabelSyDost.TabIndex = 0;
            this.LabelSyDost.TabStop = false;
            this.LabelSyDost.Text = "SyDost";
            // 
            // LabelSyGrWNP
            // 
            this.LabelSyGrWNP.AllowBreak = true;
            this.LabelSyGrWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyGrWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyGrWNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyGrWNP.Location = new System.Drawing.Point(7782, 3);
            this.LabelSyGrWNP.Name = "LabelSyGrWNP";
            this.LabelSyGrWNP.Size = new System.Drawing.Size(54, 13);
            this.LabelSyGrWNP.TabIndex = 0;
            this.LabelSyGrWNP.TabStop = false;
            this.LabelSyGrWNP.Text = "SyGrWNP";
            // 
            // LabelSyRodzWNP1
            // 
            this.LabelSyRodzWNP1.AllowBreak = true;
            this.LabelSyRodzWNP1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyRodzWNP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyRodzWNP1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyRodzWNP1.Location = new System.Drawing.Point(7699, 3);
            this.LabelSyRodzWNP1.Name = "LabelSyRodzWNP1";
            this.LabelSyRodzWNP1.Size = new System.Drawing.Size(74, 13);
            this.LabelSyRodzWNP1.TabIndex = 0;
            this.LabelSyRodzWNP1.TabStop = false;
            this.LabelSyRodzWNP1.Text = "SyRodzWNP1";
            // 
            // LabelSyRodzDz
            // 
            this.LabelSyRodzDz.AllowBreak = true;
            this.LabelSyRodzDz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyRodzDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyRodzDz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyRodzDz.Location = new System.Drawing.Point(7634, 3);
            this.LabelSyRodzDz.Name = "LabelSyRodzDz";
            this.LabelSyRodzDz.Size = new System.Drawing.Size(55, 13);
            this.LabelSyRodzDz.TabIndex = 0;
            this.LabelSyRodzDz.TabStop = false;
            this.LabelSyRodzDz.Text = "SyRodzDz";
            // 
            // LabelSyGoWy
            // 
            this.LabelSyGoWy.AllowBreak = true;
            this.LabelSyGoWy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyGoWy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyGoWy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyGoWy.Location = new System.Drawing.Point(7571, 3);
            this.LabelSyGoWy.Name = "LabelSyGoWy";
            this.LabelSyGoWy.Size = new System.Drawing.Size(48, 13);
            this.LabelSyGoWy.TabIndex = 0;
            this.LabelSyGoWy.TabStop = false;
            this.LabelSyGoWy.Text = "SyGoWy";
            // 
            // LabelSyGrRoMaj
            // 
            this.LabelSyGrRoMaj.AllowBreak = true;
            this.LabelSyGrRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyGrRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyGrRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyGrRoMaj.Location = new System.Drawing.Point(7502, 3);
            this.LabelSyGrRoMaj.Name = "LabelSyGrRoMaj";
            this.LabelSyGrRoMaj.Size = new System.Drawing.Size(59, 13);
            this.LabelSyGrRoMaj.TabIndex = 0;
            this.LabelSyGrRoMaj.TabStop = false;
            this.LabelSyGrRoMaj.Text = "SyGrRoMaj";
            // 
            // LabelSyRoMaj
            // 
            this.LabelSyRoMaj.AllowBreak = true;
            this.LabelSyRoMaj.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyRoMaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyRoMaj.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyRoMaj.Location = new System.Drawing.Point(7440, 3);
            this.LabelSyRoMaj.Name = "LabelSyRoMaj";
            this.LabelSyRoMaj.Size = new System.Drawing.Size(48, 13);
            this.LabelSyRoMaj.TabIndex = 0;
            this.LabelSyRoMaj.TabStop = false;
            this.LabelSyRoMaj.Text = "SyRoMaj";
            // 
            // LabelUlgaInwRozCzMM
            // 
            this.LabelUlgaInwRozCzMM.AllowBreak = true;
            this.LabelUlgaInwRozCzMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUlgaInwRozCzMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUlgaInwRozCzMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUlgaInwRozCzMM.Location = new System.Drawing.Point(7336, 3);
            this.LabelUlgaInwRozCzMM.Name = "LabelUlgaInwRozCzMM";
            this.LabelUlgaInwRozCzMM.Size = new System.Drawing.Size(92, 13);
            this.LabelUlgaInwRozCzMM.TabIndex = 0;
            this.LabelUlgaInwRozCzMM.TabStop = false;
            this.LabelUlgaInwRozCzMM.Text = "UlgaInwRozCzMM";
            // 
            // LabelUlgaInwRozCzRR
            // 
            this.LabelUlgaInwRozCzRR.AllowBreak = true;
            this.LabelUlgaInwRozCzRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUlgaInwRozCzRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUlgaInwRozCzRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUlgaInwRozCzRR.Location = new System.Drawing.Point(7232, 3);
            this.LabelUlgaInwRozCzRR.Name = "LabelUlgaInwRozCzRR";
            this.LabelUlgaInwRozCzRR.Size = new System.Drawing.Size(91, 13);
            this.LabelUlgaInwRozCzRR.TabIndex = 0;
            this.LabelUlgaInwRozCzRR.TabStop = false;
            this.LabelUlgaInwRozCzRR.Text = "UlgaInwRozCzRR";
            // 
            // LabelUlgaInwMM
            // 
            this.LabelUlgaInwMM.AllowBreak = true;
            this.LabelUlgaInwMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUlgaInwMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUlgaInwMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUlgaInwMM.Location = new System.Drawing.Point(7129, 3);
            this.LabelUlgaInwMM.Name = "LabelUlgaInwMM";
            this.LabelUlgaInwMM.Size = new System.Drawing.Size(62, 13);
            this.LabelUlgaInwMM.TabIndex = 0;
            this.LabelUlgaInwMM.TabStop = false;
            this.LabelUlgaInwMM.Text = "UlgaInwMM";
            // 
            // LabelUlgaInwRR
            // 
            this.LabelUlgaInwRR.AllowBreak = true;
            this.LabelUlgaInwRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUlgaInwRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUlgaInwRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUlgaInwRR.Location = new System.Drawing.Point(7025, 3);
            this.LabelUlgaInwRR.Name = "LabelUlgaInwRR";
            this.LabelUlgaInwRR.Size = new System.Drawing.Size(60, 13);
            this.LabelUlgaInwRR.TabIndex = 0;
            this.LabelUlgaInwRR.TabStop = false;
            this.LabelUlgaInwRR.Text = "UlgaInwRR";
            // 
            // LabelUlgaInwNarast
            // 
            this.LabelUlgaInwNarast.AllowBreak = true;
            this.LabelUlgaInwNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUlgaInwNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUlgaInwNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUlgaInwNarast.Location = new System.Drawing.Point(6921, 3);
            this.LabelUlgaInwNarast.Name = "LabelUlgaInwNarast";
            this.LabelUlgaInwNarast.Size = new System.Drawing.Size(75, 13);
            this.LabelUlgaInwNarast.TabIndex = 0;
            this.LabelUlgaInwNarast.TabStop = false;
            this.LabelUlgaInwNarast.Text = "UlgaInwNarast";
            // 
            // LabelDotacNRozCzMM
            // 
            this.LabelDotacNRozCzMM.AllowBreak = true;
            this.LabelDotacNRozCzMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDotacNRozCzMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDotacNRozCzMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDotacNRozCzMM.Location = new System.Drawing.Point(6818, 3);
            this.LabelDotacNRozCzMM.Name = "LabelDotacNRozCzMM";
            this.LabelDotacNRozCzMM.Size = new System.Drawing.Size(91, 13);
            this.LabelDotacNRozCzMM.TabIndex = 0;
            this.LabelDotacNRozCzMM.TabStop = false;
            this.LabelDotacNRozCzMM.Text = "DotacNRozCzMM";
            // 
            // LabelDotacNRozCzRR
            // 
            this.LabelDotacNRozCzRR.AllowBreak = true;
            this.LabelDotacNRozCzRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDotacNRozCzRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDotacNRozCzRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDotacNRozCzRR.Location = new System.Drawing.Point(6714, 3);
            this.LabelDotacNRozCzRR.Name = "LabelDotacNRozCzRR";
            this.LabelDotacNRozCzRR.Size = new System.Drawing.Size(89, 13);
            this.LabelDotacNRozCzRR.TabIndex = 0;
            this.LabelDotacNRozCzRR.TabStop = false;
            this.LabelDotacNRozCzRR.Text = "DotacNRozCzRR";
            // 
            // LabelDotacNKUPMM
            // 
            this.LabelDotacNKUPMM.AllowBreak = true;
            this.LabelDotacNKUPMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDotacNKUPMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDotacNKUPMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDotacNKUPMM.Location = new System.Drawing.Point(6610, 3);
            this.LabelDotacNKUPMM.Name = "LabelDotacNKUPMM";
            this.LabelDotacNKUPMM.Size = new System.Drawing.Size(82, 13);
            this.LabelDotacNKUPMM.TabIndex = 0;
            this.LabelDotacNKUPMM.TabStop = false;
            this.LabelDotacNKUPMM.Text = "DotacNKUPMM";
            // 
            // LabelDotacNKUPRR
            // 
            this.LabelDotacNKUPRR.AllowBreak = true;
            this.LabelDotacNKUPRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDotacNKUPRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDotacNKUPRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDotacNKUPRR.Location = new System.Drawing.Point(6506, 3);
            this.LabelDotacNKUPRR.Name = "LabelDotacNKUPRR";
            this.LabelDotacNKUPRR.Size = new System.Drawing.Size(80, 13);
            this.LabelDotacNKUPRR.TabIndex = 0;
            this.LabelDotacNKUPRR.TabStop = false;
            this.LabelDotacNKUPRR.Text = "DotacNKUPRR";
            // 
            // LabelDotacNKUPNarast
            // 
            this.LabelDotacNKUPNarast.AllowBreak = true;
            this.LabelDotacNKUPNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDotacNKUPNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDotacNKUPNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDotacNKUPNarast.Location = new System.Drawing.Point(6401, 3);
            this.LabelDotacNKUPNarast.Name = "LabelDotacNKUPNarast";
            this.LabelDotacNKUPNarast.Size = new System.Drawing.Size(95, 13);
            this.LabelDotacNKUPNarast.TabIndex = 0;
            this.LabelDotacNKUPNarast.TabStop = false;
            this.LabelDotacNKUPNarast.Text = "DotacNKUPNarast";
            // 
            // LabelAmPodNarast
            // 
            this.LabelAmPodNarast.AllowBreak = true;
            this.LabelAmPodNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPodNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPodNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPodNarast.Location = new System.Drawing.Point(6298, 3);
            this.LabelAmPodNarast.Name = "LabelAmPodNarast";
            this.LabelAmPodNarast.Size = new System.Drawing.Size(70, 13);
            this.LabelAmPodNarast.TabIndex = 0;
            this.LabelAmPodNarast.TabStop = false;
            this.LabelAmPodNarast.Text = "AmPodNarast";
            // 
            // LabelAmBilNarast
            // 
            this.LabelAmBilNarast.AllowBreak = true;
            this.LabelAmBilNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBilNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBilNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBilNarast.Location = new System.Drawing.Point(6194, 3);
            this.LabelAmBilNarast.Name = "LabelAmBilNarast";
            this.LabelAmBilNarast.Size = new System.Drawing.Size(62, 13);
            this.LabelAmBilNarast.TabIndex = 0;
            this.LabelAmBilNarast.TabStop = false;
            this.LabelAmBilNarast.Text = "AmBilNarast";
            // 
            // LabelAmNKUPMM
            // 
            this.LabelAmNKUPMM.AllowBreak = true;
            this.LabelAmNKUPMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmNKUPMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmNKUPMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmNKUPMM.Location = new System.Drawing.Point(6090, 3);
            this.LabelAmNKUPMM.Name = "LabelAmNKUPMM";
            this.LabelAmNKUPMM.Size = new System.Drawing.Size(68, 13);
            this.LabelAmNKUPMM.TabIndex = 0;
            this.LabelAmNKUPMM.TabStop = false;
            this.LabelAmNKUPMM.Text = "AmNKUPMM";
            // 
            // LabelAmNKUPRR
            // 
            this.LabelAmNKUPRR.AllowBreak = true;
            this.LabelAmNKUPRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmNKUPRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmNKUPRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmNKUPRR.Location = new System.Drawing.Point(5986, 3);
            this.LabelAmNKUPRR.Name = "LabelAmNKUPRR";
            this.LabelAmNKUPRR.Size = new System.Drawing.Size(66, 13);
            this.LabelAmNKUPRR.TabIndex = 0;
            this.LabelAmNKUPRR.TabStop = false;
            this.LabelAmNKUPRR.Text = "AmNKUPRR";
            // 
            // LabelAmPodRozCzMM
            // 
            this.LabelAmPodRozCzMM.AllowBreak = true;
            this.LabelAmPodRozCzMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPodRozCzMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPodRozCzMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPodRozCzMM.Location = new System.Drawing.Point(5882, 3);
            this.LabelAmPodRozCzMM.Name = "LabelAmPodRozCzMM";
            this.LabelAmPodRozCzMM.Size = new System.Drawing.Size(88, 13);
            this.LabelAmPodRozCzMM.TabIndex = 0;
            this.LabelAmPodRozCzMM.TabStop = false;
            this.LabelAmPodRozCzMM.Text = "AmPodRozCzMM";
            // 
            // LabelAmPodKorMM
            // 
            this.LabelAmPodKorMM.AllowBreak = true;
            this.LabelAmPodKorMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPodKorMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPodKorMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPodKorMM.Location = new System.Drawing.Point(5779, 3);
            this.LabelAmPodKorMM.Name = "LabelAmPodKorMM";
            this.LabelAmPodKorMM.Size = new System.Drawing.Size(72, 13);
            this.LabelAmPodKorMM.TabIndex = 0;
            this.LabelAmPodKorMM.TabStop = false;
            this.LabelAmPodKorMM.Text = "AmPodKorMM";
            // 
            // LabelAmPodBiezMM
            // 
            this.LabelAmPodBiezMM.AllowBreak = true;
            this.LabelAmPodBiezMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPodBiezMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPodBiezMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPodBiezMM.Location = new System.Drawing.Point(5675, 3);
            this.LabelAmPodBiezMM.Name = "LabelAmPodBiezMM";
            this.LabelAmPodBiezMM.Size = new System.Drawing.Size(78, 13);
            this.LabelAmPodBiezMM.TabIndex = 0;
            this.LabelAmPodBiezMM.TabStop = false;
            this.LabelAmPodBiezMM.Text = "AmPodBiezMM";
            // 
            // LabelAmPodBOMM
            // 
            this.LabelAmPodBOMM.AllowBreak = true;
            this.LabelAmPodBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPodBOMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPodBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPodBOMM.Location = new System.Drawing.Point(5571, 3);
            this.LabelAmPodBOMM.Name = "LabelAmPodBOMM";
            this.LabelAmPodBOMM.Size = new System.Drawing.Size(72, 13);
            this.LabelAmPodBOMM.TabIndex = 0;
            this.LabelAmPodBOMM.TabStop = false;
            this.LabelAmPodBOMM.Text = "AmPodBOMM";
            // 
            // LabelAmBilRozCzMM
            // 
            this.LabelAmBilRozCzMM.AllowBreak = true;
            this.LabelAmBilRozCzMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBilRozCzMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBilRozCzMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBilRozCzMM.Location = new System.Drawing.Point(5468, 3);
            this.LabelAmBilRozCzMM.Name = "LabelAmBilRozCzMM";
            this.LabelAmBilRozCzMM.Size = new System.Drawing.Size(80, 13);
            this.LabelAmBilRozCzMM.TabIndex = 0;
            this.LabelAmBilRozCzMM.TabStop = false;
            this.LabelAmBilRozCzMM.Text = "AmBilRozCzMM";
            // 
            // LabelAmBilKorMM
            // 
            this.LabelAmBilKorMM.AllowBreak = true;
            this.LabelAmBilKorMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBilKorMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBilKorMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBilKorMM.Location = new System.Drawing.Point(5364, 3);
            this.LabelAmBilKorMM.Name = "LabelAmBilKorMM";
            this.LabelAmBilKorMM.Size = new System.Drawing.Size(65, 13);
            this.LabelAmBilKorMM.TabIndex = 0;
            this.LabelAmBilKorMM.TabStop = false;
            this.LabelAmBilKorMM.Text = "AmBilKorMM";
            // 
            // LabelAmBilBiezMM
            // 
            this.LabelAmBilBiezMM.AllowBreak = true;
            this.LabelAmBilBiezMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBilBiezMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBilBiezMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBilBiezMM.Location = new System.Drawing.Point(5260, 3);
            this.LabelAmBilBiezMM.Name = "LabelAmBilBiezMM";
            this.LabelAmBilBiezMM.Size = new System.Drawing.Size(69, 13);
            this.LabelAmBilBiezMM.TabIndex = 0;
            this.LabelAmBilBiezMM.TabStop = false;
            this.LabelAmBilBiezMM.Text = "AmBilBiezMM";
            // 
            // LabelAmBilBOMM
            // 
            this.LabelAmBilBOMM.AllowBreak = true;
            this.LabelAmBilBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBilBOMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBilBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBilBOMM.Location = new System.Drawing.Point(5156, 3);
            this.LabelAmBilBOMM.Name = "LabelAmBilBOMM";
            this.LabelAmBilBOMM.Size = new System.Drawing.Size(64, 13);
            this.LabelAmBilBOMM.TabIndex = 0;
            this.LabelAmBilBOMM.TabStop = false;
            this.LabelAmBilBOMM.Text = "AmBilBOMM";
            // 
            // LabelAmPodRozCzRR
            // 
            this.LabelAmPodRozCzRR.AllowBreak = true;
            this.LabelAmPodRozCzRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPodRozCzRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPodRozCzRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPodRozCzRR.Location = new System.Drawing.Point(5052, 3);
            this.LabelAmPodRozCzRR.Name = "LabelAmPodRozCzRR";
            this.LabelAmPodRozCzRR.Size = new System.Drawing.Size(86, 13);
            this.LabelAmPodRozCzRR.TabIndex = 0;
            this.LabelAmPodRozCzRR.TabStop = false;
            this.LabelAmPodRozCzRR.Text = "AmPodRozCzRR";
            // 
            // LabelAmPodKorRR
            // 
            this.LabelAmPodKorRR.AllowBreak = true;
            this.LabelAmPodKorRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPodKorRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPodKorRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPodKorRR.Location = new System.Drawing.Point(4949, 3);
            this.LabelAmPodKorRR.Name = "LabelAmPodKorRR";
            this.LabelAmPodKorRR.Size = new System.Drawing.Size(71, 13);
            this.LabelAmPodKorRR.TabIndex = 0;
            this.LabelAmPodKorRR.TabStop = false;
            this.LabelAmPodKorRR.Text = "AmPodKorRR";
            // 
            // LabelAmPodBiezRR
            // 
            this.LabelAmPodBiezRR.AllowBreak = true;
            this.LabelAmPodBiezRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPodBiezRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPodBiezRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPodBiezRR.Location = new System.Drawing.Point(4845, 3);
            this.LabelAmPodBiezRR.Name = "LabelAmPodBiezRR";
            this.LabelAmPodBiezRR.Size = new System.Drawing.Size(75, 13);
            this.LabelAmPodBiezRR.TabIndex = 0;
            this.LabelAmPodBiezRR.TabStop = false;
            this.LabelAmPodBiezRR.Text = "AmPodBiezRR";
            // 
            // LabelAmPodBORR
            // 
            this.LabelAmPodBORR.AllowBreak = true;
            this.LabelAmPodBORR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPodBORR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPodBORR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPodBORR.Location = new System.Drawing.Point(4741, 3);
            this.LabelAmPodBORR.Name = "LabelAmPodBORR";
            this.LabelAmPodBORR.Size = new System.Drawing.Size(70, 13);
            this.LabelAmPodBORR.TabIndex = 0;
            this.LabelAmPodBORR.TabStop = false;
            this.LabelAmPodBORR.Text = "AmPodBORR";
            // 
            // LabelAmBilRozCzRR
            // 
            this.LabelAmBilRozCzRR.AllowBreak = true;
            this.LabelAmBilRozCzRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBilRozCzRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBilRozCzRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBilRozCzRR.Location = new System.Drawing.Point(4638, 3);
            this.LabelAmBilRozCzRR.Name = "LabelAmBilRozCzRR";
            this.LabelAmBilRozCzRR.Size = new System.Drawing.Size(78, 13);
            this.LabelAmBilRozCzRR.TabIndex = 0;
            this.LabelAmBilRozCzRR.TabStop = false;
            this.LabelAmBilRozCzRR.Text = "AmBilRozCzRR";
            // 
            // LabelAmBilKorRR
            // 
            this.LabelAmBilKorRR.AllowBreak = true;
            this.LabelAmBilKorRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBilKorRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBilKorRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBilKorRR.Location = new System.Drawing.Point(4534, 3);
            this.LabelAmBilKorRR.Name = "LabelAmBilKorRR";
            this.LabelAmBilKorRR.Size = new System.Drawing.Size(62, 13);
            this.LabelAmBilKorRR.TabIndex = 0;
            this.LabelAmBilKorRR.TabStop = false;
            this.LabelAmBilKorRR.Text = "AmBilKorRR";
            // 
            // LabelAmBilBiezRR
            // 
            this.LabelAmBilBiezRR.AllowBreak = true;
            this.LabelAmBilBiezRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBilBiezRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBilBiezRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBilBiezRR.Location = new System.Drawing.Point(4430, 3);
            this.LabelAmBilBiezRR.Name = "LabelAmBilBiezRR";
            this.LabelAmBilBiezRR.Size = new System.Drawing.Size(68, 13);
            this.LabelAmBilBiezRR.TabIndex = 0;
            this.LabelAmBilBiezRR.TabStop = false;
            this.LabelAmBilBiezRR.Text = "AmBilBiezRR";
            // 
            // LabelAmBilBORR
            // 
            this.LabelAmBilBORR.AllowBreak = true;
            this.LabelAmBilBORR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBilBORR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBilBORR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBilBORR.Location = new System.Drawing.Point(4326, 3);
            this.LabelAmBilBORR.Name = "LabelAmBilBORR";
            this.LabelAmBilBORR.Size = new System.Drawing.Size(62, 13);
            this.LabelAmBilBORR.TabIndex = 0;
            this.LabelAmBilBORR.TabStop = false;
            this.LabelAmBilBORR.Text = "AmBilBORR";
            // 
            // LabelUmKorMM
            // 
            this.LabelUmKorMM.AllowBreak = true;
            this.LabelUmKorMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmKorMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmKorMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmKorMM.Location = new System.Drawing.Point(4222, 3);
            this.LabelUmKorMM.Name = "LabelUmKorMM";
            this.LabelUmKorMM.Size = new System.Drawing.Size(55, 13);
            this.LabelUmKorMM.TabIndex = 0;
            this.LabelUmKorMM.TabStop = false;
            this.LabelUmKorMM.Text = "UmKorMM";
            // 
            // LabelUmBiezMM
            // 
            this.LabelUmBiezMM.AllowBreak = true;
            this.LabelUmBiezMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmBiezMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmBiezMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmBiezMM.Location = new System.Drawing.Point(4119, 3);
            this.LabelUmBiezMM.Name = "LabelUmBiezMM";
            this.LabelUmBiezMM.Size = new System.Drawing.Size(59, 13);
            this.LabelUmBiezMM.TabIndex = 0;
            this.LabelUmBiezMM.TabStop = false;
            this.LabelUmBiezMM.Text = "UmBiezMM";
            // 
            // LabelUmRozCzMM
            // 
            this.LabelUmRozCzMM.AllowBreak = true;
            this.LabelUmRozCzMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmRozCzMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmRozCzMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmRozCzMM.Location = new System.Drawing.Point(4015, 3);
            this.LabelUmRozCzMM.Name = "LabelUmRozCzMM";
            this.LabelUmRozCzMM.Size = new System.Drawing.Size(70, 13);
            this.LabelUmRozCzMM.TabIndex = 0;
            this.LabelUmRozCzMM.TabStop = false;
            this.LabelUmRozCzMM.Text = "UmRozCzMM";
            // 
            // LabelUmRozOgMM
            // 
            this.LabelUmRozOgMM.AllowBreak = true;
            this.LabelUmRozOgMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmRozOgMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmRozOgMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmRozOgMM.Location = new System.Drawing.Point(3911, 3);
            this.LabelUmRozOgMM.Name = "LabelUmRozOgMM";
            this.LabelUmRozOgMM.Size = new System.Drawing.Size(72, 13);
            this.LabelUmRozOgMM.TabIndex = 0;
            this.LabelUmRozOgMM.TabStop = false;
            this.LabelUmRozOgMM.Text = "UmRozOgMM";
            // 
            // LabelUmPrzychMM
            // 
            this.LabelUmPrzychMM.AllowBreak = true;
            this.LabelUmPrzychMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmPrzychMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmPrzychMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmPrzychMM.Location = new System.Drawing.Point(3808, 3);
            this.LabelUmPrzychMM.Name = "LabelUmPrzychMM";
            this.LabelUmPrzychMM.Size = new System.Drawing.Size(71, 13);
            this.LabelUmPrzychMM.TabIndex = 0;
            this.LabelUmPrzychMM.TabStop = false;
            this.LabelUmPrzychMM.Text = "UmPrzychMM";
            // 
            // LabelUmBOMM
            // 
            this.LabelUmBOMM.AllowBreak = true;
            this.LabelUmBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmBOMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmBOMM.Location = new System.Drawing.Point(3704, 3);
            this.LabelUmBOMM.Name = "LabelUmBOMM";
            this.LabelUmBOMM.Size = new System.Drawing.Size(54, 13);
            this.LabelUmBOMM.TabIndex = 0;
            this.LabelUmBOMM.TabStop = false;
            this.LabelUmBOMM.Text = "UmBOMM";
            // 
            // LabelWPRozCzMM
            // 
            this.LabelWPRozCzMM.AllowBreak = true;
            this.LabelWPRozCzMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWPRozCzMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWPRozCzMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWPRozCzMM.Location = new System.Drawing.Point(3600, 3);
            this.LabelWPRozCzMM.Name = "LabelWPRozCzMM";
            this.LabelWPRozCzMM.Size = new System.Drawing.Size(72, 13);
            this.LabelWPRozCzMM.TabIndex = 0;
            this.LabelWPRozCzMM.TabStop = false;
            this.LabelWPRozCzMM.Text = "WPRozCzMM";
            // 
            // LabelWPRozOgMM
            // 
            this.LabelWPRozOgMM.AllowBreak = true;
            this.LabelWPRozOgMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWPRozOgMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWPRozOgMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWPRozOgMM.Location = new System.Drawing.Point(3496, 3);
            this.LabelWPRozOgMM.Name = "LabelWPRozOgMM";
            this.LabelWPRozOgMM.Size = new System.Drawing.Size(74, 13);
            this.LabelWPRozOgMM.TabIndex = 0;
            this.LabelWPRozOgMM.TabStop = false;
            this.LabelWPRozOgMM.Text = "WPRozOgMM";
            // 
            // LabelWPPrzychMM
            // 
            this.LabelWPPrzychMM.AllowBreak = true;
            this.LabelWPPrzychMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWPPrzychMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWPPrzychMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWPPrzychMM.Location = new System.Drawing.Point(3392, 3);
            this.LabelWPPrzychMM.Name = "LabelWPPrzychMM";
            this.LabelWPPrzychMM.Size = new System.Drawing.Size(72, 13);
            this.LabelWPPrzychMM.TabIndex = 0;
            this.LabelWPPrzychMM.TabStop = false;
            this.LabelWPPrzychMM.Text = "WPPrzychMM";
            // 
            // LabelWPBOMM
            // 
            this.LabelWPBOMM.AllowBreak = true;
            this.LabelWPBOMM.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWPBOMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWPBOMM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWPBOMM.Location = new System.Drawing.Point(3289, 3);
            this.LabelWPBOMM.Name = "LabelWPBOMM";
            this.LabelWPBOMM.Size = new System.Drawing.Size(56, 13);
            this.LabelWPBOMM.TabIndex = 0;
            this.LabelWPBOMM.TabStop = false;
            this.LabelWPBOMM.Text = "WPBOMM";
            // 
            // LabelUmNarast
            // 
            this.LabelUmNarast.AllowBreak = true;
            this.LabelUmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmNarast.Location = new System.Drawing.Point(3185, 3);
            this.LabelUmNarast.Name = "LabelUmNarast";
            this.LabelUmNarast.Size = new System.Drawing.Size(52, 13);
            this.LabelUmNarast.TabIndex = 0;
            this.LabelUmNarast.TabStop = false;
            this.LabelUmNarast.Text = "UmNarast";
            // 
            // LabelUmKorRR
            // 
            this.LabelUmKorRR.AllowBreak = true;
            this.LabelUmKorRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmKorRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmKorRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmKorRR.Location = new System.Drawing.Point(3081, 3);
            this.LabelUmKorRR.Name = "LabelUmKorRR";
            this.LabelUmKorRR.Size = new System.Drawing.Size(52, 13);
            this.LabelUmKorRR.TabIndex = 0;
            this.LabelUmKorRR.TabStop = false;
            this.LabelUmKorRR.Text = "UmKorRR";
            // 
            // LabelUmBiezRR
            // 
            this.LabelUmBiezRR.AllowBreak = true;
            this.LabelUmBiezRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmBiezRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmBiezRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmBiezRR.Location = new System.Drawing.Point(2978, 3);
            this.LabelUmBiezRR.Name = "LabelUmBiezRR";
            this.LabelUmBiezRR.Size = new System.Drawing.Size(58, 13);
            this.LabelUmBiezRR.TabIndex = 0;
            this.LabelUmBiezRR.TabStop = false;
            this.LabelUmBiezRR.Text = "UmBiezRR";
            // 
            // LabelUmRozCzRR
            // 
            this.LabelUmRozCzRR.AllowBreak = true;
            this.LabelUmRozCzRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmRozCzRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmRozCzRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmRozCzRR.Location = new System.Drawing.Point(2874, 3);
            this.LabelUmRozCzRR.Name = "LabelUmRozCzRR";
            this.LabelUmRozCzRR.Size = new System.Drawing.Size(68, 13);
            this.LabelUmRozCzRR.TabIndex = 0;
            this.LabelUmRozCzRR.TabStop = false;
            this.LabelUmRozCzRR.Text = "UmRozCzRR";
            // 
            // LabelUmRozOgRR
            // 
            this.LabelUmRozOgRR.AllowBreak = true;
            this.LabelUmRozOgRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmRozOgRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmRozOgRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmRozOgRR.Location = new System.Drawing.Point(2770, 3);
            this.LabelUmRozOgRR.Name = "LabelUmRozOgRR";
            this.LabelUmRozOgRR.Size = new System.Drawing.Size(70, 13);
            this.LabelUmRozOgRR.TabIndex = 0;
            this.LabelUmRozOgRR.TabStop = false;
            this.LabelUmRozOgRR.Text = "UmRozOgRR";
            // 
            // LabelUmPrzychRR
            // 
            this.LabelUmPrzychRR.AllowBreak = true;
            this.LabelUmPrzychRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmPrzychRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmPrzychRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmPrzychRR.Location = new System.Drawing.Point(2666, 3);
            this.LabelUmPrzychRR.Name = "LabelUmPrzychRR";
            this.LabelUmPrzychRR.Size = new System.Drawing.Size(69, 13);
            this.LabelUmPrzychRR.TabIndex = 0;
            this.LabelUmPrzychRR.TabStop = false;
            this.LabelUmPrzychRR.Text = "UmPrzychRR";
            // 
            // LabelUmBORR
            // 
            this.LabelUmBORR.AllowBreak = true;
            this.LabelUmBORR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelUmBORR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUmBORR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelUmBORR.Location = new System.Drawing.Point(2562, 3);
            this.LabelUmBORR.Name = "LabelUmBORR";
            this.LabelUmBORR.Size = new System.Drawing.Size(52, 13);
            this.LabelUmBORR.TabIndex = 0;
            this.LabelUmBORR.TabStop = false;
            this.LabelUmBORR.Text = "UmBORR";
            // 
            // LabelWPBrutto
            // 
            this.LabelWPBrutto.AllowBreak = true;
            this.LabelWPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWPBrutto.Location = new System.Drawing.Point(2459, 3);
            this.LabelWPBrutto.Name = "LabelWPBrutto";
            this.LabelWPBrutto.Size = new System.Drawing.Size(51, 13);
            this.LabelWPBrutto.TabIndex = 0;
            this.LabelWPBrutto.TabStop = false;
            this.LabelWPBrutto.Text = "WPBrutto";
            // 
            // LabelWPRozCzRR
            // 
            this.LabelWPRozCzRR.AllowBreak = true;
            this.LabelWPRozCzRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWPRozCzRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWPRozCzRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWPRozCzRR.Location = new System.Drawing.Point(2355, 3);
            this.LabelWPRozCzRR.Name = "LabelWPRozCzRR";
            this.LabelWPRozCzRR.Size = new System.Drawing.Size(70, 13);
            this.LabelWPRozCzRR.TabIndex = 0;
            this.LabelWPRozCzRR.TabStop = false;
            this.LabelWPRozCzRR.Text = "WPRozCzRR";
            // 
            // LabelWPRozOgRR
            // 
            this.LabelWPRozOgRR.AllowBreak = true;
            this.LabelWPRozOgRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWPRozOgRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWPRozOgRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWPRozOgRR.Location = new System.Drawing.Point(2251, 3);
            this.LabelWPRozOgRR.Name = "LabelWPRozOgRR";
            this.LabelWPRozOgRR.Size = new System.Drawing.Size(72, 13);
            this.LabelWPRozOgRR.TabIndex = 0;
            this.LabelWPRozOgRR.TabStop = false;
            this.LabelWPRozOgRR.Text = "WPRozOgRR";
            // 
            // LabelWPPrzychRR
            // 
            this.LabelWPPrzychRR.AllowBreak = true;
            this.LabelWPPrzychRR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWPPrzychRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWPPrzychRR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWPPrzychRR.Location = new System.Drawing.Point(2148, 3);
            this.LabelWPPrzychRR.Name = "LabelWPPrzychRR";
            this.LabelWPPrzychRR.Size = new System.Drawing.Size(71, 13);
            this.LabelWPPrzychRR.TabIndex = 0;
            this.LabelWPPrzychRR.TabStop = false;
            this.LabelWPPrzychRR.Text = "WPPrzychRR";
            // 
            // LabelWPBORR
            // 
            this.LabelWPBORR.AllowBreak = true;
            this.LabelWPBORR.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWPBORR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWPBORR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWPBORR.Location = new System.Drawing.Point(2044, 3);
            this.LabelWPBORR.Name = "LabelWPBORR";
            this.LabelWPBORR.Size = new System.Drawing.Size(54, 13);
            this.LabelWPBORR.TabIndex = 0;
            this.LabelWPBORR.TabStop = false;
            this.LabelWPBORR.Text = "WPBORR";
            // 
            // LabelOdpisPod
            // 
            this.LabelOdpisPod.AllowBreak = true;
            this.LabelOdpisPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOdpisPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOdpisPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOdpisPod.Location = new System.Drawing.Point(1940, 3);
            this.LabelOdpisPod.Name = "LabelOdpisPod";
            this.LabelOdpisPod.Size = new System.Drawing.Size(51, 13);
            this.LabelOdpisPod.TabIndex = 0;
            this.LabelOdpisPod.TabStop = false;
            this.LabelOdpisPod.Text = "OdpisPod";
            // 
            // LabelOdpisBil
            // 
            this.LabelOdpisBil.AllowBreak = true;
            this.LabelOdpisBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOdpisBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOdpisBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOdpisBil.Location = new System.Drawing.Point(1836, 3);
            this.LabelOdpisBil.Name = "LabelOdpisBil";
            this.LabelOdpisBil.Size = new System.Drawing.Size(42, 13);
            this.LabelOdpisBil.TabIndex = 0;
            this.LabelOdpisBil.TabStop = false;
            this.LabelOdpisBil.Text = "OdpisBil";
            // 
            // LabelSezon
            // 
            this.LabelSezon.AllowBreak = true;
            this.LabelSezon.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSezon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSezon.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSezon.Location = new System.Drawing.Point(1791, 3);
            this.LabelSezon.Name = "LabelSezon";
            this.LabelSezon.Size = new System.Drawing.Size(35, 13);
            this.LabelSezon.TabIndex = 0;
            this.LabelSezon.TabStop = false;
            this.LabelSezon.Text = "Sezon";
            // 
            // LabelBlokadaPod
            // 
            this.LabelBlokadaPod.AllowBreak = true;
            this.LabelBlokadaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelBlokadaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBlokadaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelBlokadaPod.Location = new System.Drawing.Point(1719, 3);
            this.LabelBlokadaPod.Name = "LabelBlokadaPod";
            this.LabelBlokadaPod.Size = new System.Drawing.Size(62, 13);
            this.LabelBlokadaPod.TabIndex = 0;
            this.LabelBlokadaPod.TabStop = false;
            this.LabelBlokadaPod.Text = "BlokadaPod";
            // 
            // LabelBlokadaBil
            // 
            this.LabelBlokadaBil.AllowBreak = true;
            this.LabelBlokadaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelBlokadaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBlokadaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelBlokadaBil.Location = new System.Drawing.Point(1654, 3);
            this.LabelBlokadaBil.Name = "LabelBlokadaBil";
            this.LabelBlokadaBil.Size = new System.Drawing.Size(55, 13);
            this.LabelBlokadaBil.TabIndex = 0;
            this.LabelBlokadaBil.TabStop = false;
            this.LabelBlokadaBil.Text = "BlokadaBil";
            // 
            // LabelWspSkupNskup
            // 
            this.LabelWspSkupNskup.AllowBreak = true;
            this.LabelWspSkupNskup.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWspSkupNskup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWspSkupNskup.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWspSkupNskup.Location = new System.Drawing.Point(1561, 3);
            this.LabelWspSkupNskup.Name = "LabelWspSkupNskup";
            this.LabelWspSkupNskup.Size = new System.Drawing.Size(82, 13);
            this.LabelWspSkupNskup.TabIndex = 0;
            this.LabelWspSkupNskup.TabStop = false;
            this.LabelWspSkupNskup.Text = "WspSkupNskup";
            // 
            // LabelWspPodwPod
            // 
            this.LabelWspPodwPod.AllowBreak = true;
            this.LabelWspPodwPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWspPodwPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWspPodwPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWspPodwPod.Location = new System.Drawing.Point(1479, 3);
            this.LabelWspPodwPod.Name = "LabelWspPodwPod";
            this.LabelWspPodwPod.Size = new System.Drawing.Size(72, 13);
            this.LabelWspPodwPod.TabIndex = 0;
            this.LabelWspPodwPod.TabStop = false;
            this.LabelWspPodwPod.Text = "WspPodwPod";
            // 
            // LabelWspPodwBil
            // 
            this.LabelWspPodwBil.AllowBreak = true;
            this.LabelWspPodwBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWspPodwBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWspPodwBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWspPodwBil.Location = new System.Drawing.Point(1404, 3);
            this.LabelWspPodwBil.Name = "LabelWspPodwBil";
            this.LabelWspPodwBil.Size = new System.Drawing.Size(65, 13);
            this.LabelWspPodwBil.TabIndex = 0;
            this.LabelWspPodwBil.TabStop = false;
            this.LabelWspPodwBil.Text = "WspPodwBil";
            // 
            // LabelStopaPod
            // 
            this.LabelStopaPod.AllowBreak = true;
            this.LabelStopaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStopaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStopaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStopaPod.Location = new System.Drawing.Point(1341, 3);
            this.LabelStopaPod.Name = "LabelStopaPod";
            this.LabelStopaPod.Size = new System.Drawing.Size(52, 13);
            this.LabelStopaPod.TabIndex = 0;
            this.LabelStopaPod.TabStop = false;
            this.LabelStopaPod.Text = "StopaPod";
            // 
            // LabelStopaBil
            // 
            this.LabelStopaBil.AllowBreak = true;
            this.LabelStopaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStopaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStopaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStopaBil.Location = new System.Drawing.Point(1288, 3);
            this.LabelStopaBil.Name = "LabelStopaBil";
            this.LabelStopaBil.Size = new System.Drawing.Size(44, 13);
            this.LabelStopaBil.TabIndex = 0;
            this.LabelStopaBil.TabStop = false;
            this.LabelStopaBil.Text = "StopaBil";
            // 
            // LabelStopaUstPod
            // 
            this.LabelStopaUstPod.AllowBreak = true;
            this.LabelStopaUstPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStopaUstPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStopaUstPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStopaUstPod.Location = new System.Drawing.Point(1210, 3);
            this.LabelStopaUstPod.Name = "LabelStopaUstPod";
            this.LabelStopaUstPod.Size = new System.Drawing.Size(68, 13);
            this.LabelStopaUstPod.TabIndex = 0;
            this.LabelStopaUstPod.TabStop = false;
            this.LabelStopaUstPod.Text = "StopaUstPod";
            // 
            // LabelStopaUstBil
            // 
            this.LabelStopaUstBil.AllowBreak = true;
            this.LabelStopaUstBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStopaUstBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStopaUstBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStopaUstBil.Location = new System.Drawing.Point(1140, 3);
            this.LabelStopaUstBil.Name = "LabelStopaUstBil";
            this.LabelStopaUstBil.Size = new System.Drawing.Size(60, 13);
            this.LabelStopaUstBil.TabIndex = 0;
            this.LabelStopaUstBil.TabStop = false;
            this.LabelStopaUstBil.Text = "StopaUstBil";
            // 
            // LabelMetodaPod
            // 
            this.LabelMetodaPod.AllowBreak = true;
            this.LabelMetodaPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMetodaPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMetodaPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMetodaPod.Location = new System.Drawing.Point(1070, 3);
            this.LabelMetodaPod.Name = "LabelMetodaPod";
            this.LabelMetodaPod.Size = new System.Drawing.Size(60, 13);
            this.LabelMetodaPod.TabIndex = 0;
            this.LabelMetodaPod.TabStop = false;
            this.LabelMetodaPod.Text = "MetodaPod";
            // 
            // LabelMetodaBil
            // 
            this.LabelMetodaBil.AllowBreak = true;
            this.LabelMetodaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMetodaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMetodaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMetodaBil.Location = new System.Drawing.Point(1008, 3);
            this.LabelMetodaBil.Name = "LabelMetodaBil";
            this.LabelMetodaBil.Size = new System.Drawing.Size(52, 13);
            this.LabelMetodaBil.TabIndex = 0;
            this.LabelMetodaBil.TabStop = false;
            this.LabelMetodaBil.Text = "MetodaBil";
            // 
            // LabelRachBilPod
            // 
            this.LabelRachBilPod.AllowBreak = true;
            this.LabelRachBilPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRachBilPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRachBilPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRachBilPod.Location = new System.Drawing.Point(936, 3);
            this.LabelRachBilPod.Name = "LabelRachBilPod";
            this.LabelRachBilPod.Size = new System.Drawing.Size(61, 13);
            this.LabelRachBilPod.TabIndex = 0;
            this.LabelRachBilPod.TabStop = false;
            this.LabelRachBilPod.Text = "RachBilPod";
            // 
            // LabelLiczUmAm
            // 
            this.LabelLiczUmAm.AllowBreak = true;
            this.LabelLiczUmAm.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelLiczUmAm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLiczUmAm.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelLiczUmAm.Location = new System.Drawing.Point(871, 3);
            this.LabelLiczUmAm.Name = "LabelLiczUmAm";
            this.LabelLiczUmAm.Size = new System.Drawing.Size(55, 13);
            this.LabelLiczUmAm.TabIndex = 0;
            this.LabelLiczUmAm.TabStop = false;
            this.LabelLiczUmAm.Text = "LiczUmAm";
            // 
            // LabelSyMod
            // 
            this.LabelSyMod.AllowBreak = true;
            this.LabelSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyMod.Location = new System.Drawing.Point(808, 3);
            this.LabelSyMod.Name = "LabelSyMod";
            this.LabelSyMod.Size = new System.Drawing.Size(38, 13);
            this.LabelSyMod.TabIndex = 0;
            this.LabelSyMod.TabStop = false;
            this.LabelSyMod.Text = "SyMod";
            // 
            // LabelSyStan
            // 
            this.LabelSyStan.AllowBreak = true;
            this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyStan.Location = new System.Drawing.Point(744, 3);
            this.LabelSyStan.Name = "LabelSyStan";
            this.LabelSyStan.Size = new System.Drawing.Size(39, 13);
            this.LabelSyStan.TabIndex = 0;
            this.LabelSyStan.TabStop = false;
            this.LabelSyStan.Text = "SyStan";
            // 
            // LabelSyZak
            // 
            this.LabelSyZak.AllowBreak = true;
            this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyZak.Location = new System.Drawing.Point(698, 3);
            this.LabelSyZak.Name = "LabelSyZak";
            this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
            this.LabelSyZak.TabIndex = 0;
            this.LabelSyZak.TabStop = false;
            this.LabelSyZak.Text = "SyZak";
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNazwa.Location = new System.Drawing.Point(362, 3);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            // 
            // LabelNrInw
            // 
            this.LabelNrInw.AllowBreak = true;
            this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw.Location = new System.Drawing.Point(268, 3);
            this.LabelNrInw.Name = "LabelNrInw";
            this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
            this.LabelNrInw.TabIndex = 0;
            this.LabelNrInw.TabStop = false;
            this.LabelNrInw.Text = "NrInw";
            // 
            // LabelSyRodzWNP
            // 
            this.LabelSyRodzWNP.AllowBreak = true;
            this.LabelSyRodzWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyRodzWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyRodzWNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyRodzWNP.Location = new System.Drawing.Point(190, 3);
            this.LabelSyRodzWNP.Name = "LabelSyRodzWNP";
            this.LabelSyRodzWNP.Size = new System.Drawing.Size(68, 13);
            this.LabelSyRodzWNP.TabIndex = 0;
            this.LabelSyRodzWNP.TabStop = false;
            this.LabelSyRodzWNP.Text = "SyRodzWNP";
            // 
            // LabelDSP
            // 
            this.LabelDSP.AllowBreak = true;
            this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDSP.Location = new System.Drawing.Point(142, 3);
            this.LabelDSP.Name = "LabelDSP";
            this.LabelDSP.Size = new System.Drawing.Size(28, 13);
            this.LabelDSP.TabIndex = 0;
            this.LabelDSP.TabStop = false;
            this.LabelDSP.Text = "DSP";
            // 
            // LabelKRST
            // 
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(99, 3);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRST";
            // 
            // LabelMiesiac
            // 
            this.LabelMiesiac.AllowBreak = true;
            this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMiesiac.Location = new System.Drawing.Point(48, 3);
            this.LabelMiesiac.Name = "LabelMiesiac";
            this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
            this.LabelMiesiac.TabIndex = 0;
            this.LabelMiesiac.TabStop = false;
            this.LabelMiesiac.Text = "Miesiac";
            // 
            // LabelRok
            // 
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point(5, 3);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";
            // 
            // DataPanel
            // 
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Size = new System.Drawing.Size(9132, 272);
            // 
            // DataScroll
            // 
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // Browse_ROB_KASTRATable
            //
            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelMiesiac);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelDSP);
            this.Controls.Add(this.LabelSyRodzWNP);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.LabelSyZak);
            this.Controls.Add(this.LabelSyStan);
            this.Controls.Add(this.LabelSyMod);
            this.Controls.Add(this.LabelLiczUmAm);
            this.Controls.Add(this.LabelRachBilPod);
            this.Controls.Add(this.LabelMetodaBil);
            this.Controls.Add(this.LabelMetodaPod);
            this.Controls.Add(this.LabelStopaUstBil);
            this.Controls.Add(this.LabelStopaUstPod);
            this.Controls.Add(this.LabelStopaBil);
            this.Controls.Add(this.LabelStopaPod);
            this.Controls.Add(this.LabelWspPodwBil);
            this.Controls.Add(this.LabelWspPodwPod);
            this.Controls.Add(this.LabelWspSkupNskup);
            this.Controls.Add(this.LabelBlokadaBil);
            this.Controls.Add(this.LabelBlokadaPod);
            this.Controls.Add(this.LabelSezon);
            this.Controls.Add(this.LabelOdpisBil);
            this.Controls.Add(this.LabelOdpisPod);
            this.Controls.Add(this.LabelWPBORR);
            this.Controls.Add(this.LabelWPPrzychRR);
            this.Controls.Add(this.LabelWPRozOgRR);
            this.Controls.Add(this.LabelWPRozCzRR);
            this.Controls.Add(this.LabelWPBrutto);
            this.Controls.Add(this.LabelUmBORR);
            this.Controls.Add(this.LabelUmPrzychRR);
            this.Controls.Add(this.LabelUmRozOgRR);
            this.Controls.Add(this.LabelUmRozCzRR);
            this.Controls.Add(this.LabelUmBiezRR);
            this.Controls.Add(this.LabelUmKorRR);
            this.Controls.Add(this.LabelUmNarast);
            this.Controls.Add(this.LabelWPBOMM);
            this.Controls.Add(this.LabelWPPrzychMM);
            this.Controls.Add(this.LabelWPRozOgMM);
            this.Controls.Add(this.LabelWPRozCzMM);
            this.Controls.Add(this.LabelUmBOMM);
            this.Controls.Add(this.LabelUmPrzychMM);
            this.Controls.Add(this.LabelUmRozOgMM);
            this.Controls.Add(this.LabelUmRozCzMM);
            this.Controls.Add(this.LabelUmBiezMM);
            this.Controls.Add(this.LabelUmKorMM);
            this.Controls.Add(this.LabelAmBilBORR);
            this.Controls.Add(this.LabelAmBilBiezRR);
            this.Controls.Add(this.LabelAmBilKorRR);
            this.Controls.Add(this.LabelAmBilRozCzRR);
            this.Controls.Add(this.LabelAmPodBORR);
            this.Controls.Add(this.LabelAmPodBiezRR);
            this.Controls.Add(this.LabelAmPodKorRR);
            this.Controls.Add(this.LabelAmPodRozCzRR);
            this.Controls.Add(this.LabelAmBilBOMM);
            this.Controls.Add(this.LabelAmBilBiezMM);
            this.Controls.Add(this.LabelAmBilKorMM);
            this.Controls.Add(this.LabelAmBilRozCzMM);
            this.Controls.Add(this.LabelAmPodBOMM);
            this.Controls.Add(this.LabelAmPodBiezMM);
            this.Controls.Add(this.LabelAmPodKorMM);
            this.Controls.Add(this.LabelAmPodRozCzMM);
            this.Controls.Add(this.LabelAmNKUPRR);
            this.Controls.Add(this.LabelAmNKUPMM);
            this.Controls.Add(this.LabelAmBilNarast);
            this.Controls.Add(this.LabelAmPodNarast);
            this.Controls.Add(this.LabelDotacNKUPNarast);
            this.Controls.Add(this.LabelDotacNKUPRR);
            this.Controls.Add(this.LabelDotacNKUPMM);
            this.Controls.Add(this.LabelDotacNRozCzRR);
            this.Controls.Add(this.LabelDotacNRozCzMM);
            this.Controls.Add(this.LabelUlgaInwNarast);
            this.Controls.Add(this.LabelUlgaInwRR);
            this.Controls.Add(this.LabelUlgaInwMM);
            this.Controls.Add(this.LabelUlgaInwRozCzRR);
            this.Controls.Add(this.LabelUlgaInwRozCzMM);
            this.Controls.Add(this.LabelSyRoMaj);
            this.Controls.Add(this.LabelSyGrRoMaj);
            this.Controls.Add(this.LabelSyGoWy);
            this.Controls.Add(this.LabelSyRodzDz);
            this.Controls.Add(this.LabelSyRodzWNP1);
            this.Controls.Add(this.LabelSyGrWNP);
            this.Controls.Add(this.LabelSyDost);
            this.Controls.Add(this.LabelSyDotacji);
            this.Controls.Add(this.LabelWskRozchCa);
            this.Controls.Add(this.LabelWskPrzerzutu);
            this.Controls.Add(this.LabelWskLaczenia);
            this.Controls.Add(this.LabelWskPodzialu);
            this.Controls.Add(this.LabelWspPrzeceny);
            this.Controls.Add(this.LabelWskZmianKRST);
            this.Controls.Add(this.LabelWskModerniz);
            this.Controls.Add(this.LabelWskDokOper);
            this.Controls.Add(this.LabelWskWNP);
            this.Controls.Add(this.LabelWskModOpis);
            this.Controls.Add(this.LabelDzZakup);
            this.Controls.Add(this.LabelDzPrzych);
            this.Controls.Add(this.LabelDzRozch);
            this.Controls.Add(this.LabelDzEkspl);
            this.Controls.Add(this.DataPanel);
            DataPanel.Controls.Add(DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(9136, 294);
            DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_ROB_KASTRATable_Wheel);
            this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion Form Method
  }
}
