#pragma warning disable 1591

namespace ZenteNor.iImport_1_79
{
    partial class Browse_ROB_DokOper_DzienikTable
    {
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.

        private void InitializeComponent()
        {
			this.LabelMcDot = new KMPRuntime.UI.WideLabel();
			this.LabelRokDot = new KMPRuntime.UI.WideLabel();
			this.LabelP2ok = new KMPRuntime.UI.WideLabel();
			this.LabelP1ok = new KMPRuntime.UI.WideLabel();
			this.LabelKoment = new KMPRuntime.UI.WideLabel();
			this.LabelPrzeTran = new KMPRuntime.UI.WideLabel();
			this.LabelIloCzSklad = new KMPRuntime.UI.WideLabel();
			this.LabelPartSyMod = new KMPRuntime.UI.WideLabel();
			this.LabelPartSyStan = new KMPRuntime.UI.WideLabel();
			this.LabelPartSyZak = new KMPRuntime.UI.WideLabel();
			this.LabelPartNrInw = new KMPRuntime.UI.WideLabel();
			this.LabelPartDSP = new KMPRuntime.UI.WideLabel();
			this.LabelPartKRST = new KMPRuntime.UI.WideLabel();
			this.LabelLpDz = new KMPRuntime.UI.WideLabel();
			this.LabelTresc2 = new KMPRuntime.UI.WideLabel();
			this.LabelTresc1 = new KMPRuntime.UI.WideLabel();
			this.LabelNrFabr = new KMPRuntime.UI.WideLabel();
			this.LabelMiesProd = new KMPRuntime.UI.WideLabel();
			this.LabelRokProd = new KMPRuntime.UI.WideLabel();
			this.LabelWskModOdpisu = new KMPRuntime.UI.WideLabel();
			this.LabelWskWNP = new KMPRuntime.UI.WideLabel();
			this.LabelWskUlepszania = new KMPRuntime.UI.WideLabel();
			this.LabelWskUzywania = new KMPRuntime.UI.WideLabel();
			this.LabelWskZmianKRST = new KMPRuntime.UI.WideLabel();
			this.LabelWskPodzialu = new KMPRuntime.UI.WideLabel();
			this.LabelWskLaczenia = new KMPRuntime.UI.WideLabel();
			this.LabelWskPrzerzutu = new KMPRuntime.UI.WideLabel();
			this.LabelWskRozchCz = new KMPRuntime.UI.WideLabel();
			this.LabelWskRozchCa = new KMPRuntime.UI.WideLabel();
			this.LabelWskPrzychCz = new KMPRuntime.UI.WideLabel();
			this.LabelWskPrzychCa = new KMPRuntime.UI.WideLabel();
			this.LabelSyDostaw = new KMPRuntime.UI.WideLabel();
			this.LabelSyTyp = new KMPRuntime.UI.WideLabel();
			this.LabelSyGrWNP = new KMPRuntime.UI.WideLabel();
			this.LabelSyRodzWNP = new KMPRuntime.UI.WideLabel();
			this.LabelSyRodzDz = new KMPRuntime.UI.WideLabel();
			this.LabelSyDotac = new KMPRuntime.UI.WideLabel();
			this.LabelSyGoWy = new KMPRuntime.UI.WideLabel();
			this.LabelSyGrRoMaj = new KMPRuntime.UI.WideLabel();
			this.LabelSyRoMaj = new KMPRuntime.UI.WideLabel();
			this.LabelWarUlepsz = new KMPRuntime.UI.WideLabel();
			this.LabelUlgaInw = new KMPRuntime.UI.WideLabel();
			this.LabelDotacjaNKUP = new KMPRuntime.UI.WideLabel();
			this.LabelAmNKUP = new KMPRuntime.UI.WideLabel();
			this.LabelAmPodKor = new KMPRuntime.UI.WideLabel();
			this.LabelAmPodBiez = new KMPRuntime.UI.WideLabel();
			this.LabelAmBilKor = new KMPRuntime.UI.WideLabel();
			this.LabelAmBilBiez = new KMPRuntime.UI.WideLabel();
			this.LabelUmNarast = new KMPRuntime.UI.WideLabel();
			this.LabelUmKor = new KMPRuntime.UI.WideLabel();
			this.LabelUmBiez = new KMPRuntime.UI.WideLabel();
			this.LabelUmRozch = new KMPRuntime.UI.WideLabel();
			this.LabelUmPrzych = new KMPRuntime.UI.WideLabel();
			this.LabelWPBrutto = new KMPRuntime.UI.WideLabel();
			this.LabelOdpisPod = new KMPRuntime.UI.WideLabel();
			this.LabelOdpisBil = new KMPRuntime.UI.WideLabel();
			this.LabelMiesSezon = new KMPRuntime.UI.WideLabel();
			this.LabelSezon = new KMPRuntime.UI.WideLabel();
			this.LabelBlokadaPod = new KMPRuntime.UI.WideLabel();
			this.LabelBlokadaBil = new KMPRuntime.UI.WideLabel();
			this.LabelOdpisBpcPod = new KMPRuntime.UI.WideLabel();
			this.LabelOdpisBmcBil = new KMPRuntime.UI.WideLabel();
			this.LabelWspSkupNkup = new KMPRuntime.UI.WideLabel();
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
			this.LabelDSP = new KMPRuntime.UI.WideLabel();
			this.LabelKRST = new KMPRuntime.UI.WideLabel();
			this.LabelDzZakup = new KMPRuntime.UI.WideLabel();
			this.LabelDzEksl = new KMPRuntime.UI.WideLabel();
			this.LabelDzReal = new KMPRuntime.UI.WideLabel();
			this.LabelDzWyst = new KMPRuntime.UI.WideLabel();
			this.LabelDzSyst = new KMPRuntime.UI.WideLabel();
			this.LabelRokS = new KMPRuntime.UI.WideLabel();
			this.LabelGrpNum = new KMPRuntime.UI.WideLabel();
			this.LabelNRDokumentu = new KMPRuntime.UI.WideLabel();
			this.LabelSyOper = new KMPRuntime.UI.WideLabel();
			this.LabelGrDok = new KMPRuntime.UI.WideLabel();
			this.LabelSyDok = new KMPRuntime.UI.WideLabel();
			this.LabelMies = new KMPRuntime.UI.WideLabel();
			this.LabelRok = new KMPRuntime.UI.WideLabel();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataScroll = new System.Windows.Forms.VScrollBar();
			this.SuspendLayout();
			//
			// borderLabel187
			//
			this.borderLabel187 = new System.Windows.Forms.Label();
			this.borderLabel187.Name = "borderLabel187";
			this.borderLabel187.AutoSize = false;
			this.borderLabel187.Text = "";
			this.borderLabel187.Location = new System.Drawing.Point(0, 0);
			this.borderLabel187.Size = new System.Drawing.Size(2, 18);
			this.borderLabel187.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel187);
			//
			// borderLabel188
			//
			this.borderLabel188 = new System.Windows.Forms.Label();
			this.borderLabel188.Name = "borderLabel188";
			this.borderLabel188.AutoSize = false;
			this.borderLabel188.Text = "";
			this.borderLabel188.Location = new System.Drawing.Point(42, 0);
			this.borderLabel188.Size = new System.Drawing.Size(2, 18);
			this.borderLabel188.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel188);
			//
			// borderLabel189
			//
			this.borderLabel189 = new System.Windows.Forms.Label();
			this.borderLabel189.Name = "borderLabel189";
			this.borderLabel189.AutoSize = false;
			this.borderLabel189.Text = "";
			this.borderLabel189.Location = new System.Drawing.Point(80, 0);
			this.borderLabel189.Size = new System.Drawing.Size(2, 18);
			this.borderLabel189.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel189);
			//
			// borderLabel190
			//
			this.borderLabel190 = new System.Windows.Forms.Label();
			this.borderLabel190.Name = "borderLabel190";
			this.borderLabel190.AutoSize = false;
			this.borderLabel190.Text = "";
			this.borderLabel190.Location = new System.Drawing.Point(128, 0);
			this.borderLabel190.Size = new System.Drawing.Size(2, 18);
			this.borderLabel190.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel190);
			//
			// borderLabel191
			//
			this.borderLabel191 = new System.Windows.Forms.Label();
			this.borderLabel191.Name = "borderLabel191";
			this.borderLabel191.AutoSize = false;
			this.borderLabel191.Text = "";
			this.borderLabel191.Location = new System.Drawing.Point(174, 0);
			this.borderLabel191.Size = new System.Drawing.Size(2, 18);
			this.borderLabel191.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel191);
			//
			// borderLabel192
			//
			this.borderLabel192 = new System.Windows.Forms.Label();
			this.borderLabel192.Name = "borderLabel192";
			this.borderLabel192.AutoSize = false;
			this.borderLabel192.Text = "";
			this.borderLabel192.Location = new System.Drawing.Point(236, 0);
			this.borderLabel192.Size = new System.Drawing.Size(2, 18);
			this.borderLabel192.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel192);
			//
			// borderLabel193
			//
			this.borderLabel193 = new System.Windows.Forms.Label();
			this.borderLabel193.Name = "borderLabel193";
			this.borderLabel193.AutoSize = false;
			this.borderLabel193.Text = "";
			this.borderLabel193.Location = new System.Drawing.Point(322, 0);
			this.borderLabel193.Size = new System.Drawing.Size(2, 18);
			this.borderLabel193.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel193);
			//
			// borderLabel194
			//
			this.borderLabel194 = new System.Windows.Forms.Label();
			this.borderLabel194.Name = "borderLabel194";
			this.borderLabel194.AutoSize = false;
			this.borderLabel194.Text = "";
			this.borderLabel194.Location = new System.Drawing.Point(376, 0);
			this.borderLabel194.Size = new System.Drawing.Size(2, 18);
			this.borderLabel194.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel194);
			//
			// borderLabel195
			//
			this.borderLabel195 = new System.Windows.Forms.Label();
			this.borderLabel195.Name = "borderLabel195";
			this.borderLabel195.AutoSize = false;
			this.borderLabel195.Text = "";
			this.borderLabel195.Location = new System.Drawing.Point(419, 0);
			this.borderLabel195.Size = new System.Drawing.Size(2, 18);
			this.borderLabel195.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel195);
			//
			// borderLabel196
			//
			this.borderLabel196 = new System.Windows.Forms.Label();
			this.borderLabel196.Name = "borderLabel196";
			this.borderLabel196.AutoSize = false;
			this.borderLabel196.Text = "";
			this.borderLabel196.Location = new System.Drawing.Point(506, 0);
			this.borderLabel196.Size = new System.Drawing.Size(2, 18);
			this.borderLabel196.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel196);
			//
			// borderLabel197
			//
			this.borderLabel197 = new System.Windows.Forms.Label();
			this.borderLabel197.Name = "borderLabel197";
			this.borderLabel197.AutoSize = false;
			this.borderLabel197.Text = "";
			this.borderLabel197.Location = new System.Drawing.Point(594, 0);
			this.borderLabel197.Size = new System.Drawing.Size(2, 18);
			this.borderLabel197.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel197);
			//
			// borderLabel198
			//
			this.borderLabel198 = new System.Windows.Forms.Label();
			this.borderLabel198.Name = "borderLabel198";
			this.borderLabel198.AutoSize = false;
			this.borderLabel198.Text = "";
			this.borderLabel198.Location = new System.Drawing.Point(681, 0);
			this.borderLabel198.Size = new System.Drawing.Size(2, 18);
			this.borderLabel198.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel198);
			//
			// borderLabel199
			//
			this.borderLabel199 = new System.Windows.Forms.Label();
			this.borderLabel199.Name = "borderLabel199";
			this.borderLabel199.AutoSize = false;
			this.borderLabel199.Text = "";
			this.borderLabel199.Location = new System.Drawing.Point(769, 0);
			this.borderLabel199.Size = new System.Drawing.Size(2, 18);
			this.borderLabel199.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel199);
			//
			// borderLabel200
			//
			this.borderLabel200 = new System.Windows.Forms.Label();
			this.borderLabel200.Name = "borderLabel200";
			this.borderLabel200.AutoSize = false;
			this.borderLabel200.Text = "";
			this.borderLabel200.Location = new System.Drawing.Point(856, 0);
			this.borderLabel200.Size = new System.Drawing.Size(2, 18);
			this.borderLabel200.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel200);
			//
			// borderLabel201
			//
			this.borderLabel201 = new System.Windows.Forms.Label();
			this.borderLabel201.Name = "borderLabel201";
			this.borderLabel201.AutoSize = false;
			this.borderLabel201.Text = "";
			this.borderLabel201.Location = new System.Drawing.Point(900, 0);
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
			this.borderLabel202.Location = new System.Drawing.Point(948, 0);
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
			this.borderLabel203.Location = new System.Drawing.Point(1042, 0);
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
			this.borderLabel204.Location = new System.Drawing.Point(1378, 0);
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
			this.borderLabel205.Location = new System.Drawing.Point(1424, 0);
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
			this.borderLabel206.Location = new System.Drawing.Point(1488, 0);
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
			this.borderLabel207.Location = new System.Drawing.Point(1551, 0);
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
			this.borderLabel208.Location = new System.Drawing.Point(1616, 0);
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
			this.borderLabel209.Location = new System.Drawing.Point(1688, 0);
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
			this.borderLabel210.Location = new System.Drawing.Point(1750, 0);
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
			this.borderLabel211.Location = new System.Drawing.Point(1820, 0);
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
			this.borderLabel212.Location = new System.Drawing.Point(1890, 0);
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
			this.borderLabel213.Location = new System.Drawing.Point(1968, 0);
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
			this.borderLabel214.Location = new System.Drawing.Point(2021, 0);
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
			this.borderLabel215.Location = new System.Drawing.Point(2084, 0);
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
			this.borderLabel216.Location = new System.Drawing.Point(2159, 0);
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
			this.borderLabel217.Location = new System.Drawing.Point(2241, 0);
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
			this.borderLabel218.Location = new System.Drawing.Point(2329, 0);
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
			this.borderLabel219.Location = new System.Drawing.Point(2402, 0);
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
			this.borderLabel220.Location = new System.Drawing.Point(2482, 0);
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
			this.borderLabel221.Location = new System.Drawing.Point(2548, 0);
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
			this.borderLabel222.Location = new System.Drawing.Point(2620, 0);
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
			this.borderLabel223.Location = new System.Drawing.Point(2665, 0);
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
			this.borderLabel224.Location = new System.Drawing.Point(2764, 0);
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
			this.borderLabel225.Location = new System.Drawing.Point(2868, 0);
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
			this.borderLabel226.Location = new System.Drawing.Point(2971, 0);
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
			this.borderLabel227.Location = new System.Drawing.Point(3075, 0);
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
			this.borderLabel228.Location = new System.Drawing.Point(3179, 0);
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
			this.borderLabel229.Location = new System.Drawing.Point(3282, 0);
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
			this.borderLabel230.Location = new System.Drawing.Point(3386, 0);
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
			this.borderLabel231.Location = new System.Drawing.Point(3490, 0);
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
			this.borderLabel232.Location = new System.Drawing.Point(3594, 0);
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
			this.borderLabel233.Location = new System.Drawing.Point(3698, 0);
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
			this.borderLabel234.Location = new System.Drawing.Point(3801, 0);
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
			this.borderLabel235.Location = new System.Drawing.Point(3905, 0);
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
			this.borderLabel236.Location = new System.Drawing.Point(4009, 0);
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
			this.borderLabel237.Location = new System.Drawing.Point(4112, 0);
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
			this.borderLabel238.Location = new System.Drawing.Point(4216, 0);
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
			this.borderLabel239.Location = new System.Drawing.Point(4320, 0);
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
			this.borderLabel240.Location = new System.Drawing.Point(4424, 0);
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
			this.borderLabel241.Location = new System.Drawing.Point(4486, 0);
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
			this.borderLabel242.Location = new System.Drawing.Point(4555, 0);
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
			this.borderLabel243.Location = new System.Drawing.Point(4618, 0);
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
			this.borderLabel244.Location = new System.Drawing.Point(4680, 0);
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
			this.borderLabel245.Location = new System.Drawing.Point(4745, 0);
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
			this.borderLabel246.Location = new System.Drawing.Point(4822, 0);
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
			this.borderLabel247.Location = new System.Drawing.Point(4886, 0);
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
			this.borderLabel248.Location = new System.Drawing.Point(4949, 0);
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
			this.borderLabel249.Location = new System.Drawing.Point(5012, 0);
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
			this.borderLabel250.Location = new System.Drawing.Point(5095, 0);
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
			this.borderLabel251.Location = new System.Drawing.Point(5176, 0);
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
			this.borderLabel252.Location = new System.Drawing.Point(5258, 0);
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
			this.borderLabel253.Location = new System.Drawing.Point(5338, 0);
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
			this.borderLabel254.Location = new System.Drawing.Point(5419, 0);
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
			this.borderLabel255.Location = new System.Drawing.Point(5499, 0);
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
			this.borderLabel256.Location = new System.Drawing.Point(5576, 0);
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
			this.borderLabel257.Location = new System.Drawing.Point(5671, 0);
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
			this.borderLabel258.Location = new System.Drawing.Point(5754, 0);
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
			this.borderLabel259.Location = new System.Drawing.Point(5842, 0);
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
			this.borderLabel260.Location = new System.Drawing.Point(5905, 0);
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
			this.borderLabel261.Location = new System.Drawing.Point(5996, 0);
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
			this.borderLabel262.Location = new System.Drawing.Point(6054, 0);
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
			this.borderLabel263.Location = new System.Drawing.Point(6112, 0);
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
			this.borderLabel264.Location = new System.Drawing.Point(6268, 0);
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
			this.borderLabel265.Location = new System.Drawing.Point(6422, 0);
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
			this.borderLabel266.Location = new System.Drawing.Point(6578, 0);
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
			this.borderLabel267.Location = new System.Drawing.Point(6620, 0);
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
			this.borderLabel268.Location = new System.Drawing.Point(6682, 0);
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
			this.borderLabel269.Location = new System.Drawing.Point(6739, 0);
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
			this.borderLabel270.Location = new System.Drawing.Point(6834, 0);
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
			this.borderLabel271.Location = new System.Drawing.Point(6899, 0);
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
			this.borderLabel272.Location = new System.Drawing.Point(6966, 0);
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
			this.borderLabel273.Location = new System.Drawing.Point(7034, 0);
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
			this.borderLabel274.Location = new System.Drawing.Point(7099, 0);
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
			this.borderLabel275.Location = new System.Drawing.Point(7156, 0);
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
			this.borderLabel276.Location = new System.Drawing.Point(7381, 0);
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
			this.borderLabel277.Location = new System.Drawing.Point(7421, 0);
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
			this.borderLabel278.Location = new System.Drawing.Point(7461, 0);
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
			this.borderLabel279.Location = new System.Drawing.Point(7514, 0);
			this.borderLabel279.Size = new System.Drawing.Size(2, 18);
			this.borderLabel279.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel279);
			//
			// LabelMcDot
			//
			this.LabelMcDot.AllowBreak = true;
			this.LabelMcDot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMcDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMcDot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMcDot.Location = new System.Drawing.Point(7519, 3);
			this.LabelMcDot.Name = "LabelMcDot";
			this.LabelMcDot.Size = new System.Drawing.Size(38, 13);
			this.LabelMcDot.TabIndex = 0;
			this.LabelMcDot.TabStop = false;
			this.LabelMcDot.Text = "McDot";
			//
			// LabelRokDot
			//
			this.LabelRokDot.AllowBreak = true;
			this.LabelRokDot.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRokDot.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokDot.Location = new System.Drawing.Point(7466, 3);
			this.LabelRokDot.Name = "LabelRokDot";
			this.LabelRokDot.Size = new System.Drawing.Size(42, 13);
			this.LabelRokDot.TabIndex = 0;
			this.LabelRokDot.TabStop = false;
			this.LabelRokDot.Text = "RokDot";
			//
			// LabelP2ok
			//
			this.LabelP2ok.AllowBreak = true;
			this.LabelP2ok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelP2ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelP2ok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelP2ok.Location = new System.Drawing.Point(7426, 3);
			this.LabelP2ok.Name = "LabelP2ok";
			this.LabelP2ok.Size = new System.Drawing.Size(30, 13);
			this.LabelP2ok.TabIndex = 0;
			this.LabelP2ok.TabStop = false;
			this.LabelP2ok.Text = "P2ok";
			//
			// LabelP1ok
			//
			this.LabelP1ok.AllowBreak = true;
			this.LabelP1ok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelP1ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelP1ok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelP1ok.Location = new System.Drawing.Point(7386, 3);
			this.LabelP1ok.Name = "LabelP1ok";
			this.LabelP1ok.Size = new System.Drawing.Size(30, 13);
			this.LabelP1ok.TabIndex = 0;
			this.LabelP1ok.TabStop = false;
			this.LabelP1ok.Text = "P1ok";
			//
			// LabelKoment
			//
			this.LabelKoment.AllowBreak = true;
			this.LabelKoment.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelKoment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelKoment.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelKoment.Location = new System.Drawing.Point(7161, 3);
			this.LabelKoment.Name = "LabelKoment";
			this.LabelKoment.Size = new System.Drawing.Size(41, 13);
			this.LabelKoment.TabIndex = 0;
			this.LabelKoment.TabStop = false;
			this.LabelKoment.Text = "Koment";
			//
			// LabelPrzeTran
			//
			this.LabelPrzeTran.AllowBreak = true;
			this.LabelPrzeTran.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPrzeTran.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPrzeTran.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPrzeTran.Location = new System.Drawing.Point(7104, 3);
			this.LabelPrzeTran.Name = "LabelPrzeTran";
			this.LabelPrzeTran.Size = new System.Drawing.Size(48, 13);
			this.LabelPrzeTran.TabIndex = 0;
			this.LabelPrzeTran.TabStop = false;
			this.LabelPrzeTran.Text = "PrzeTran";
			//
			// LabelIloCzSklad
			//
			this.LabelIloCzSklad.AllowBreak = true;
			this.LabelIloCzSklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelIloCzSklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelIloCzSklad.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelIloCzSklad.Location = new System.Drawing.Point(7039, 3);
			this.LabelIloCzSklad.Name = "LabelIloCzSklad";
			this.LabelIloCzSklad.Size = new System.Drawing.Size(55, 13);
			this.LabelIloCzSklad.TabIndex = 0;
			this.LabelIloCzSklad.TabStop = false;
			this.LabelIloCzSklad.Text = "IloCzSklad";
			//
			// LabelPartSyMod
			//
			this.LabelPartSyMod.AllowBreak = true;
			this.LabelPartSyMod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartSyMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartSyMod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartSyMod.Location = new System.Drawing.Point(6971, 3);
			this.LabelPartSyMod.Name = "LabelPartSyMod";
			this.LabelPartSyMod.Size = new System.Drawing.Size(58, 13);
			this.LabelPartSyMod.TabIndex = 0;
			this.LabelPartSyMod.TabStop = false;
			this.LabelPartSyMod.Text = "PartSyMod";
			//
			// LabelPartSyStan
			//
			this.LabelPartSyStan.AllowBreak = true;
			this.LabelPartSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartSyStan.Location = new System.Drawing.Point(6904, 3);
			this.LabelPartSyStan.Name = "LabelPartSyStan";
			this.LabelPartSyStan.Size = new System.Drawing.Size(58, 13);
			this.LabelPartSyStan.TabIndex = 0;
			this.LabelPartSyStan.TabStop = false;
			this.LabelPartSyStan.Text = "PartSyStan";
			//
			// LabelPartSyZak
			//
			this.LabelPartSyZak.AllowBreak = true;
			this.LabelPartSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartSyZak.Location = new System.Drawing.Point(6839, 3);
			this.LabelPartSyZak.Name = "LabelPartSyZak";
			this.LabelPartSyZak.Size = new System.Drawing.Size(55, 13);
			this.LabelPartSyZak.TabIndex = 0;
			this.LabelPartSyZak.TabStop = false;
			this.LabelPartSyZak.Text = "PartSyZak";
			//
			// LabelPartNrInw
			//
			this.LabelPartNrInw.AllowBreak = true;
			this.LabelPartNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartNrInw.Location = new System.Drawing.Point(6744, 3);
			this.LabelPartNrInw.Name = "LabelPartNrInw";
			this.LabelPartNrInw.Size = new System.Drawing.Size(52, 13);
			this.LabelPartNrInw.TabIndex = 0;
			this.LabelPartNrInw.TabStop = false;
			this.LabelPartNrInw.Text = "PartNrInw";
			//
			// LabelPartDSP
			//
			this.LabelPartDSP.AllowBreak = true;
			this.LabelPartDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartDSP.Location = new System.Drawing.Point(6688, 3);
			this.LabelPartDSP.Name = "LabelPartDSP";
			this.LabelPartDSP.Size = new System.Drawing.Size(46, 13);
			this.LabelPartDSP.TabIndex = 0;
			this.LabelPartDSP.TabStop = false;
			this.LabelPartDSP.Text = "PartDSP";
			//
			// LabelPartKRST
			//
			this.LabelPartKRST.AllowBreak = true;
			this.LabelPartKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPartKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPartKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPartKRST.Location = new System.Drawing.Point(6625, 3);
			this.LabelPartKRST.Name = "LabelPartKRST";
			this.LabelPartKRST.Size = new System.Drawing.Size(52, 13);
			this.LabelPartKRST.TabIndex = 0;
			this.LabelPartKRST.TabStop = false;
			this.LabelPartKRST.Text = "PartKRST";
			//
			// LabelLpDz
			//
			this.LabelLpDz.AllowBreak = true;
			this.LabelLpDz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelLpDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelLpDz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelLpDz.Location = new System.Drawing.Point(6582, 3);
			this.LabelLpDz.Name = "LabelLpDz";
			this.LabelLpDz.Size = new System.Drawing.Size(30, 13);
			this.LabelLpDz.TabIndex = 0;
			this.LabelLpDz.TabStop = false;
			this.LabelLpDz.Text = "LpDz";
			//
			// LabelTresc2
			//
			this.LabelTresc2.AllowBreak = true;
			this.LabelTresc2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTresc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTresc2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTresc2.Location = new System.Drawing.Point(6428, 3);
			this.LabelTresc2.Name = "LabelTresc2";
			this.LabelTresc2.Size = new System.Drawing.Size(38, 13);
			this.LabelTresc2.TabIndex = 0;
			this.LabelTresc2.TabStop = false;
			this.LabelTresc2.Text = "Tresc2";
			//
			// LabelTresc1
			//
			this.LabelTresc1.AllowBreak = true;
			this.LabelTresc1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelTresc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTresc1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelTresc1.Location = new System.Drawing.Point(6272, 3);
			this.LabelTresc1.Name = "LabelTresc1";
			this.LabelTresc1.Size = new System.Drawing.Size(38, 13);
			this.LabelTresc1.TabIndex = 0;
			this.LabelTresc1.TabStop = false;
			this.LabelTresc1.Text = "Tresc1";
			//
			// LabelNrFabr
			//
			this.LabelNrFabr.AllowBreak = true;
			this.LabelNrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNrFabr.Location = new System.Drawing.Point(6118, 3);
			this.LabelNrFabr.Name = "LabelNrFabr";
			this.LabelNrFabr.Size = new System.Drawing.Size(38, 13);
			this.LabelNrFabr.TabIndex = 0;
			this.LabelNrFabr.TabStop = false;
			this.LabelNrFabr.Text = "NrFabr";
			//
			// LabelMiesProd
			//
			this.LabelMiesProd.AllowBreak = true;
			this.LabelMiesProd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMiesProd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesProd.Location = new System.Drawing.Point(6059, 3);
			this.LabelMiesProd.Name = "LabelMiesProd";
			this.LabelMiesProd.Size = new System.Drawing.Size(49, 13);
			this.LabelMiesProd.TabIndex = 0;
			this.LabelMiesProd.TabStop = false;
			this.LabelMiesProd.Text = "MiesProd";
			//
			// LabelRokProd
			//
			this.LabelRokProd.AllowBreak = true;
			this.LabelRokProd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRokProd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokProd.Location = new System.Drawing.Point(6001, 3);
			this.LabelRokProd.Name = "LabelRokProd";
			this.LabelRokProd.Size = new System.Drawing.Size(48, 13);
			this.LabelRokProd.TabIndex = 0;
			this.LabelRokProd.TabStop = false;
			this.LabelRokProd.Text = "RokProd";
			//
			// LabelWskModOdpisu
			//
			this.LabelWskModOdpisu.AllowBreak = true;
			this.LabelWskModOdpisu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskModOdpisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskModOdpisu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskModOdpisu.Location = new System.Drawing.Point(5910, 3);
			this.LabelWskModOdpisu.Name = "LabelWskModOdpisu";
			this.LabelWskModOdpisu.Size = new System.Drawing.Size(81, 13);
			this.LabelWskModOdpisu.TabIndex = 0;
			this.LabelWskModOdpisu.TabStop = false;
			this.LabelWskModOdpisu.Text = "WskModOdpisu";
			//
			// LabelWskWNP
			//
			this.LabelWskWNP.AllowBreak = true;
			this.LabelWskWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskWNP.Location = new System.Drawing.Point(5848, 3);
			this.LabelWskWNP.Name = "LabelWskWNP";
			this.LabelWskWNP.Size = new System.Drawing.Size(52, 13);
			this.LabelWskWNP.TabIndex = 0;
			this.LabelWskWNP.TabStop = false;
			this.LabelWskWNP.Text = "WskWNP";
			//
			// LabelWskUlepszania
			//
			this.LabelWskUlepszania.AllowBreak = true;
			this.LabelWskUlepszania.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskUlepszania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskUlepszania.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskUlepszania.Location = new System.Drawing.Point(5759, 3);
			this.LabelWskUlepszania.Name = "LabelWskUlepszania";
			this.LabelWskUlepszania.Size = new System.Drawing.Size(79, 13);
			this.LabelWskUlepszania.TabIndex = 0;
			this.LabelWskUlepszania.TabStop = false;
			this.LabelWskUlepszania.Text = "WskUlepszania";
			//
			// LabelWskUzywania
			//
			this.LabelWskUzywania.AllowBreak = true;
			this.LabelWskUzywania.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskUzywania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskUzywania.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskUzywania.Location = new System.Drawing.Point(5676, 3);
			this.LabelWskUzywania.Name = "LabelWskUzywania";
			this.LabelWskUzywania.Size = new System.Drawing.Size(72, 13);
			this.LabelWskUzywania.TabIndex = 0;
			this.LabelWskUzywania.TabStop = false;
			this.LabelWskUzywania.Text = "WskUzywania";
			//
			// LabelWskZmianKRST
			//
			this.LabelWskZmianKRST.AllowBreak = true;
			this.LabelWskZmianKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskZmianKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskZmianKRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskZmianKRST.Location = new System.Drawing.Point(5581, 3);
			this.LabelWskZmianKRST.Name = "LabelWskZmianKRST";
			this.LabelWskZmianKRST.Size = new System.Drawing.Size(85, 13);
			this.LabelWskZmianKRST.TabIndex = 0;
			this.LabelWskZmianKRST.TabStop = false;
			this.LabelWskZmianKRST.Text = "WskZmianKRST";
			//
			// LabelWskPodzialu
			//
			this.LabelWskPodzialu.AllowBreak = true;
			this.LabelWskPodzialu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskPodzialu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskPodzialu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskPodzialu.Location = new System.Drawing.Point(5504, 3);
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
			this.LabelWskLaczenia.Location = new System.Drawing.Point(5424, 3);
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
			this.LabelWskPrzerzutu.Location = new System.Drawing.Point(5342, 3);
			this.LabelWskPrzerzutu.Name = "LabelWskPrzerzutu";
			this.LabelWskPrzerzutu.Size = new System.Drawing.Size(71, 13);
			this.LabelWskPrzerzutu.TabIndex = 0;
			this.LabelWskPrzerzutu.TabStop = false;
			this.LabelWskPrzerzutu.Text = "WskPrzerzutu";
			//
			// LabelWskRozchCz
			//
			this.LabelWskRozchCz.AllowBreak = true;
			this.LabelWskRozchCz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskRozchCz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskRozchCz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskRozchCz.Location = new System.Drawing.Point(5262, 3);
			this.LabelWskRozchCz.Name = "LabelWskRozchCz";
			this.LabelWskRozchCz.Size = new System.Drawing.Size(70, 13);
			this.LabelWskRozchCz.TabIndex = 0;
			this.LabelWskRozchCz.TabStop = false;
			this.LabelWskRozchCz.Text = "WskRozchCz";
			//
			// LabelWskRozchCa
			//
			this.LabelWskRozchCa.AllowBreak = true;
			this.LabelWskRozchCa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskRozchCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskRozchCa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskRozchCa.Location = new System.Drawing.Point(5181, 3);
			this.LabelWskRozchCa.Name = "LabelWskRozchCa";
			this.LabelWskRozchCa.Size = new System.Drawing.Size(71, 13);
			this.LabelWskRozchCa.TabIndex = 0;
			this.LabelWskRozchCa.TabStop = false;
			this.LabelWskRozchCa.Text = "WskRozchCa";
			//
			// LabelWskPrzychCz
			//
			this.LabelWskPrzychCz.AllowBreak = true;
			this.LabelWskPrzychCz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskPrzychCz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskPrzychCz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskPrzychCz.Location = new System.Drawing.Point(5100, 3);
			this.LabelWskPrzychCz.Name = "LabelWskPrzychCz";
			this.LabelWskPrzychCz.Size = new System.Drawing.Size(71, 13);
			this.LabelWskPrzychCz.TabIndex = 0;
			this.LabelWskPrzychCz.TabStop = false;
			this.LabelWskPrzychCz.Text = "WskPrzychCz";
			//
			// LabelWskPrzychCa
			//
			this.LabelWskPrzychCa.AllowBreak = true;
			this.LabelWskPrzychCa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWskPrzychCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWskPrzychCa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWskPrzychCa.Location = new System.Drawing.Point(5018, 3);
			this.LabelWskPrzychCa.Name = "LabelWskPrzychCa";
			this.LabelWskPrzychCa.Size = new System.Drawing.Size(72, 13);
			this.LabelWskPrzychCa.TabIndex = 0;
			this.LabelWskPrzychCa.TabStop = false;
			this.LabelWskPrzychCa.Text = "WskPrzychCa";
			//
			// LabelSyDostaw
			//
			this.LabelSyDostaw.AllowBreak = true;
			this.LabelSyDostaw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDostaw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyDostaw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDostaw.Location = new System.Drawing.Point(4954, 3);
			this.LabelSyDostaw.Name = "LabelSyDostaw";
			this.LabelSyDostaw.Size = new System.Drawing.Size(52, 13);
			this.LabelSyDostaw.TabIndex = 0;
			this.LabelSyDostaw.TabStop = false;
			this.LabelSyDostaw.Text = "SyDostaw";
			//
			// LabelSyTyp
			//
			this.LabelSyTyp.AllowBreak = true;
			this.LabelSyTyp.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyTyp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyTyp.Location = new System.Drawing.Point(4891, 3);
			this.LabelSyTyp.Name = "LabelSyTyp";
			this.LabelSyTyp.Size = new System.Drawing.Size(35, 13);
			this.LabelSyTyp.TabIndex = 0;
			this.LabelSyTyp.TabStop = false;
			this.LabelSyTyp.Text = "SyTyp";
			//
			// LabelSyGrWNP
			//
			this.LabelSyGrWNP.AllowBreak = true;
			this.LabelSyGrWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyGrWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyGrWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyGrWNP.Location = new System.Drawing.Point(4828, 3);
			this.LabelSyGrWNP.Name = "LabelSyGrWNP";
			this.LabelSyGrWNP.Size = new System.Drawing.Size(54, 13);
			this.LabelSyGrWNP.TabIndex = 0;
			this.LabelSyGrWNP.TabStop = false;
			this.LabelSyGrWNP.Text = "SyGrWNP";
			//
			// LabelSyRodzWNP
			//
			this.LabelSyRodzWNP.AllowBreak = true;
			this.LabelSyRodzWNP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyRodzWNP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyRodzWNP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyRodzWNP.Location = new System.Drawing.Point(4750, 3);
			this.LabelSyRodzWNP.Name = "LabelSyRodzWNP";
			this.LabelSyRodzWNP.Size = new System.Drawing.Size(68, 13);
			this.LabelSyRodzWNP.TabIndex = 0;
			this.LabelSyRodzWNP.TabStop = false;
			this.LabelSyRodzWNP.Text = "SyRodzWNP";
			//
			// LabelSyRodzDz
			//
			this.LabelSyRodzDz.AllowBreak = true;
			this.LabelSyRodzDz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyRodzDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyRodzDz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyRodzDz.Location = new System.Drawing.Point(4685, 3);
			this.LabelSyRodzDz.Name = "LabelSyRodzDz";
			this.LabelSyRodzDz.Size = new System.Drawing.Size(55, 13);
			this.LabelSyRodzDz.TabIndex = 0;
			this.LabelSyRodzDz.TabStop = false;
			this.LabelSyRodzDz.Text = "SyRodzDz";
			//
			// LabelSyDotac
			//
			this.LabelSyDotac.AllowBreak = true;
			this.LabelSyDotac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDotac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyDotac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDotac.Location = new System.Drawing.Point(4622, 3);
			this.LabelSyDotac.Name = "LabelSyDotac";
			this.LabelSyDotac.Size = new System.Drawing.Size(46, 13);
			this.LabelSyDotac.TabIndex = 0;
			this.LabelSyDotac.TabStop = false;
			this.LabelSyDotac.Text = "SyDotac";
			//
			// LabelSyGoWy
			//
			this.LabelSyGoWy.AllowBreak = true;
			this.LabelSyGoWy.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyGoWy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyGoWy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyGoWy.Location = new System.Drawing.Point(4560, 3);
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
			this.LabelSyGrRoMaj.Location = new System.Drawing.Point(4491, 3);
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
			this.LabelSyRoMaj.Location = new System.Drawing.Point(4429, 3);
			this.LabelSyRoMaj.Name = "LabelSyRoMaj";
			this.LabelSyRoMaj.Size = new System.Drawing.Size(48, 13);
			this.LabelSyRoMaj.TabIndex = 0;
			this.LabelSyRoMaj.TabStop = false;
			this.LabelSyRoMaj.Text = "SyRoMaj";
			//
			// LabelWarUlepsz
			//
			this.LabelWarUlepsz.AllowBreak = true;
			this.LabelWarUlepsz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWarUlepsz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWarUlepsz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWarUlepsz.Location = new System.Drawing.Point(4325, 3);
			this.LabelWarUlepsz.Name = "LabelWarUlepsz";
			this.LabelWarUlepsz.Size = new System.Drawing.Size(58, 13);
			this.LabelWarUlepsz.TabIndex = 0;
			this.LabelWarUlepsz.TabStop = false;
			this.LabelWarUlepsz.Text = "WarUlepsz";
			//
			// LabelUlgaInw
			//
			this.LabelUlgaInw.AllowBreak = true;
			this.LabelUlgaInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUlgaInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUlgaInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUlgaInw.Location = new System.Drawing.Point(4221, 3);
			this.LabelUlgaInw.Name = "LabelUlgaInw";
			this.LabelUlgaInw.Size = new System.Drawing.Size(44, 13);
			this.LabelUlgaInw.TabIndex = 0;
			this.LabelUlgaInw.TabStop = false;
			this.LabelUlgaInw.Text = "UlgaInw";
			//
			// LabelDotacjaNKUP
			//
			this.LabelDotacjaNKUP.AllowBreak = true;
			this.LabelDotacjaNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDotacjaNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDotacjaNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDotacjaNKUP.Location = new System.Drawing.Point(4118, 3);
			this.LabelDotacjaNKUP.Name = "LabelDotacjaNKUP";
			this.LabelDotacjaNKUP.Size = new System.Drawing.Size(72, 13);
			this.LabelDotacjaNKUP.TabIndex = 0;
			this.LabelDotacjaNKUP.TabStop = false;
			this.LabelDotacjaNKUP.Text = "DotacjaNKUP";
			//
			// LabelAmNKUP
			//
			this.LabelAmNKUP.AllowBreak = true;
			this.LabelAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmNKUP.Location = new System.Drawing.Point(4014, 3);
			this.LabelAmNKUP.Name = "LabelAmNKUP";
			this.LabelAmNKUP.Size = new System.Drawing.Size(50, 13);
			this.LabelAmNKUP.TabIndex = 0;
			this.LabelAmNKUP.TabStop = false;
			this.LabelAmNKUP.Text = "AmNKUP";
			//
			// LabelAmPodKor
			//
			this.LabelAmPodKor.AllowBreak = true;
			this.LabelAmPodKor.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmPodKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAmPodKor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmPodKor.Location = new System.Drawing.Point(3910, 3);
			this.LabelAmPodKor.Name = "LabelAmPodKor";
			this.LabelAmPodKor.Size = new System.Drawing.Size(55, 13);
			this.LabelAmPodKor.TabIndex = 0;
			this.LabelAmPodKor.TabStop = false;
			this.LabelAmPodKor.Text = "AmPodKor";
			//
			// LabelAmPodBiez
			//
			this.LabelAmPodBiez.AllowBreak = true;
			this.LabelAmPodBiez.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmPodBiez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAmPodBiez.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmPodBiez.Location = new System.Drawing.Point(3806, 3);
			this.LabelAmPodBiez.Name = "LabelAmPodBiez";
			this.LabelAmPodBiez.Size = new System.Drawing.Size(59, 13);
			this.LabelAmPodBiez.TabIndex = 0;
			this.LabelAmPodBiez.TabStop = false;
			this.LabelAmPodBiez.Text = "AmPodBiez";
			//
			// LabelAmBilKor
			//
			this.LabelAmBilKor.AllowBreak = true;
			this.LabelAmBilKor.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmBilKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAmBilKor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmBilKor.Location = new System.Drawing.Point(3702, 3);
			this.LabelAmBilKor.Name = "LabelAmBilKor";
			this.LabelAmBilKor.Size = new System.Drawing.Size(48, 13);
			this.LabelAmBilKor.TabIndex = 0;
			this.LabelAmBilKor.TabStop = false;
			this.LabelAmBilKor.Text = "AmBilKor";
			//
			// LabelAmBilBiez
			//
			this.LabelAmBilBiez.AllowBreak = true;
			this.LabelAmBilBiez.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelAmBilBiez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelAmBilBiez.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelAmBilBiez.Location = new System.Drawing.Point(3599, 3);
			this.LabelAmBilBiez.Name = "LabelAmBilBiez";
			this.LabelAmBilBiez.Size = new System.Drawing.Size(51, 13);
			this.LabelAmBilBiez.TabIndex = 0;
			this.LabelAmBilBiez.TabStop = false;
			this.LabelAmBilBiez.Text = "AmBilBiez";
			//
			// LabelUmNarast
			//
			this.LabelUmNarast.AllowBreak = true;
			this.LabelUmNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmNarast.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmNarast.Location = new System.Drawing.Point(3495, 3);
			this.LabelUmNarast.Name = "LabelUmNarast";
			this.LabelUmNarast.Size = new System.Drawing.Size(52, 13);
			this.LabelUmNarast.TabIndex = 0;
			this.LabelUmNarast.TabStop = false;
			this.LabelUmNarast.Text = "UmNarast";
			//
			// LabelUmKor
			//
			this.LabelUmKor.AllowBreak = true;
			this.LabelUmKor.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmKor.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmKor.Location = new System.Drawing.Point(3391, 3);
			this.LabelUmKor.Name = "LabelUmKor";
			this.LabelUmKor.Size = new System.Drawing.Size(38, 13);
			this.LabelUmKor.TabIndex = 0;
			this.LabelUmKor.TabStop = false;
			this.LabelUmKor.Text = "UmKor";
			//
			// LabelUmBiez
			//
			this.LabelUmBiez.AllowBreak = true;
			this.LabelUmBiez.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmBiez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmBiez.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmBiez.Location = new System.Drawing.Point(3288, 3);
			this.LabelUmBiez.Name = "LabelUmBiez";
			this.LabelUmBiez.Size = new System.Drawing.Size(41, 13);
			this.LabelUmBiez.TabIndex = 0;
			this.LabelUmBiez.TabStop = false;
			this.LabelUmBiez.Text = "UmBiez";
			//
			// LabelUmRozch
			//
			this.LabelUmRozch.AllowBreak = true;
			this.LabelUmRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmRozch.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmRozch.Location = new System.Drawing.Point(3184, 3);
			this.LabelUmRozch.Name = "LabelUmRozch";
			this.LabelUmRozch.Size = new System.Drawing.Size(52, 13);
			this.LabelUmRozch.TabIndex = 0;
			this.LabelUmRozch.TabStop = false;
			this.LabelUmRozch.Text = "UmRozch";
			//
			// LabelUmPrzych
			//
			this.LabelUmPrzych.AllowBreak = true;
			this.LabelUmPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelUmPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelUmPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelUmPrzych.Location = new System.Drawing.Point(3080, 3);
			this.LabelUmPrzych.Name = "LabelUmPrzych";
			this.LabelUmPrzych.Size = new System.Drawing.Size(52, 13);
			this.LabelUmPrzych.TabIndex = 0;
			this.LabelUmPrzych.TabStop = false;
			this.LabelUmPrzych.Text = "UmPrzych";
			//
			// LabelWPBrutto
			//
			this.LabelWPBrutto.AllowBreak = true;
			this.LabelWPBrutto.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWPBrutto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWPBrutto.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWPBrutto.Location = new System.Drawing.Point(2976, 3);
			this.LabelWPBrutto.Name = "LabelWPBrutto";
			this.LabelWPBrutto.Size = new System.Drawing.Size(51, 13);
			this.LabelWPBrutto.TabIndex = 0;
			this.LabelWPBrutto.TabStop = false;
			this.LabelWPBrutto.Text = "WPBrutto";
			//
			// LabelOdpisPod
			//
			this.LabelOdpisPod.AllowBreak = true;
			this.LabelOdpisPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOdpisPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelOdpisPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOdpisPod.Location = new System.Drawing.Point(2872, 3);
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
			this.LabelOdpisBil.Location = new System.Drawing.Point(2769, 3);
			this.LabelOdpisBil.Name = "LabelOdpisBil";
			this.LabelOdpisBil.Size = new System.Drawing.Size(42, 13);
			this.LabelOdpisBil.TabIndex = 0;
			this.LabelOdpisBil.TabStop = false;
			this.LabelOdpisBil.Text = "OdpisBil";
			//
			// LabelMiesSezon
			//
			this.LabelMiesSezon.AllowBreak = true;
			this.LabelMiesSezon.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMiesSezon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMiesSezon.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMiesSezon.Location = new System.Drawing.Point(2670, 3);
			this.LabelMiesSezon.Name = "LabelMiesSezon";
			this.LabelMiesSezon.Size = new System.Drawing.Size(58, 13);
			this.LabelMiesSezon.TabIndex = 0;
			this.LabelMiesSezon.TabStop = false;
			this.LabelMiesSezon.Text = "MiesSezon";
			//
			// LabelSezon
			//
			this.LabelSezon.AllowBreak = true;
			this.LabelSezon.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSezon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSezon.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSezon.Location = new System.Drawing.Point(2625, 3);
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
			this.LabelBlokadaPod.Location = new System.Drawing.Point(2552, 3);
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
			this.LabelBlokadaBil.Location = new System.Drawing.Point(2488, 3);
			this.LabelBlokadaBil.Name = "LabelBlokadaBil";
			this.LabelBlokadaBil.Size = new System.Drawing.Size(55, 13);
			this.LabelBlokadaBil.TabIndex = 0;
			this.LabelBlokadaBil.TabStop = false;
			this.LabelBlokadaBil.Text = "BlokadaBil";
			//
			// LabelOdpisBpcPod
			//
			this.LabelOdpisBpcPod.AllowBreak = true;
			this.LabelOdpisBpcPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOdpisBpcPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelOdpisBpcPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOdpisBpcPod.Location = new System.Drawing.Point(2408, 3);
			this.LabelOdpisBpcPod.Name = "LabelOdpisBpcPod";
			this.LabelOdpisBpcPod.Size = new System.Drawing.Size(70, 13);
			this.LabelOdpisBpcPod.TabIndex = 0;
			this.LabelOdpisBpcPod.TabStop = false;
			this.LabelOdpisBpcPod.Text = "OdpisBpcPod";
			//
			// LabelOdpisBmcBil
			//
			this.LabelOdpisBmcBil.AllowBreak = true;
			this.LabelOdpisBmcBil.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOdpisBmcBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelOdpisBmcBil.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOdpisBmcBil.Location = new System.Drawing.Point(2334, 3);
			this.LabelOdpisBmcBil.Name = "LabelOdpisBmcBil";
			this.LabelOdpisBmcBil.Size = new System.Drawing.Size(64, 13);
			this.LabelOdpisBmcBil.TabIndex = 0;
			this.LabelOdpisBmcBil.TabStop = false;
			this.LabelOdpisBmcBil.Text = "OdpisBmcBil";
			//
			// LabelWspSkupNkup
			//
			this.LabelWspSkupNkup.AllowBreak = true;
			this.LabelWspSkupNkup.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspSkupNkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWspSkupNkup.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspSkupNkup.Location = new System.Drawing.Point(2246, 3);
			this.LabelWspSkupNkup.Name = "LabelWspSkupNkup";
			this.LabelWspSkupNkup.Size = new System.Drawing.Size(78, 13);
			this.LabelWspSkupNkup.TabIndex = 0;
			this.LabelWspSkupNkup.TabStop = false;
			this.LabelWspSkupNkup.Text = "WspSkupNkup";
			//
			// LabelWspPodwPod
			//
			this.LabelWspPodwPod.AllowBreak = true;
			this.LabelWspPodwPod.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWspPodwPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelWspPodwPod.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWspPodwPod.Location = new System.Drawing.Point(2164, 3);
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
			this.LabelWspPodwBil.Location = new System.Drawing.Point(2089, 3);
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
			this.LabelStopaPod.Location = new System.Drawing.Point(2026, 3);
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
			this.LabelStopaBil.Location = new System.Drawing.Point(1972, 3);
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
			this.LabelStopaUstPod.Location = new System.Drawing.Point(1895, 3);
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
			this.LabelStopaUstBil.Location = new System.Drawing.Point(1825, 3);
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
			this.LabelMetodaPod.Location = new System.Drawing.Point(1755, 3);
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
			this.LabelMetodaBil.Location = new System.Drawing.Point(1692, 3);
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
			this.LabelRachBilPod.Location = new System.Drawing.Point(1621, 3);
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
			this.LabelLiczUmAm.Location = new System.Drawing.Point(1556, 3);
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
			this.LabelSyMod.Location = new System.Drawing.Point(1492, 3);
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
			this.LabelSyStan.Location = new System.Drawing.Point(1429, 3);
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
			this.LabelSyZak.Location = new System.Drawing.Point(1382, 3);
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
			this.LabelNazwa.Location = new System.Drawing.Point(1048, 3);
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
			this.LabelNrInw.Location = new System.Drawing.Point(952, 3);
			this.LabelNrInw.Name = "LabelNrInw";
			this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
			this.LabelNrInw.TabIndex = 0;
			this.LabelNrInw.TabStop = false;
			this.LabelNrInw.Text = "NrInw";
			//
			// LabelDSP
			//
			this.LabelDSP.AllowBreak = true;
			this.LabelDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDSP.Location = new System.Drawing.Point(905, 3);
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
			this.LabelKRST.Location = new System.Drawing.Point(861, 3);
			this.LabelKRST.Name = "LabelKRST";
			this.LabelKRST.Size = new System.Drawing.Size(34, 13);
			this.LabelKRST.TabIndex = 0;
			this.LabelKRST.TabStop = false;
			this.LabelKRST.Text = "KRST";
			//
			// LabelDzZakup
			//
			this.LabelDzZakup.AllowBreak = true;
			this.LabelDzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzZakup.Location = new System.Drawing.Point(774, 3);
			this.LabelDzZakup.Name = "LabelDzZakup";
			this.LabelDzZakup.Size = new System.Drawing.Size(49, 13);
			this.LabelDzZakup.TabIndex = 0;
			this.LabelDzZakup.TabStop = false;
			this.LabelDzZakup.Text = "DzZakup";
			//
			// LabelDzEksl
			//
			this.LabelDzEksl.AllowBreak = true;
			this.LabelDzEksl.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzEksl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDzEksl.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzEksl.Location = new System.Drawing.Point(686, 3);
			this.LabelDzEksl.Name = "LabelDzEksl";
			this.LabelDzEksl.Size = new System.Drawing.Size(38, 13);
			this.LabelDzEksl.TabIndex = 0;
			this.LabelDzEksl.TabStop = false;
			this.LabelDzEksl.Text = "DzEksl";
			//
			// LabelDzReal
			//
			this.LabelDzReal.AllowBreak = true;
			this.LabelDzReal.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzReal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDzReal.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzReal.Location = new System.Drawing.Point(599, 3);
			this.LabelDzReal.Name = "LabelDzReal";
			this.LabelDzReal.Size = new System.Drawing.Size(40, 13);
			this.LabelDzReal.TabIndex = 0;
			this.LabelDzReal.TabStop = false;
			this.LabelDzReal.Text = "DzReal";
			//
			// LabelDzWyst
			//
			this.LabelDzWyst.AllowBreak = true;
			this.LabelDzWyst.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzWyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDzWyst.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzWyst.Location = new System.Drawing.Point(511, 3);
			this.LabelDzWyst.Name = "LabelDzWyst";
			this.LabelDzWyst.Size = new System.Drawing.Size(42, 13);
			this.LabelDzWyst.TabIndex = 0;
			this.LabelDzWyst.TabStop = false;
			this.LabelDzWyst.Text = "DzWyst";
			//
			// LabelDzSyst
			//
			this.LabelDzSyst.AllowBreak = true;
			this.LabelDzSyst.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDzSyst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDzSyst.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDzSyst.Location = new System.Drawing.Point(424, 3);
			this.LabelDzSyst.Name = "LabelDzSyst";
			this.LabelDzSyst.Size = new System.Drawing.Size(38, 13);
			this.LabelDzSyst.TabIndex = 0;
			this.LabelDzSyst.TabStop = false;
			this.LabelDzSyst.Text = "DzSyst";
			//
			// LabelRokS
			//
			this.LabelRokS.AllowBreak = true;
			this.LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelRokS.Location = new System.Drawing.Point(381, 3);
			this.LabelRokS.Name = "LabelRokS";
			this.LabelRokS.Size = new System.Drawing.Size(32, 13);
			this.LabelRokS.TabIndex = 0;
			this.LabelRokS.TabStop = false;
			this.LabelRokS.Text = "RokS";
			//
			// LabelGrpNum
			//
			this.LabelGrpNum.AllowBreak = true;
			this.LabelGrpNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrpNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelGrpNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrpNum.Location = new System.Drawing.Point(328, 3);
			this.LabelGrpNum.Name = "LabelGrpNum";
			this.LabelGrpNum.Size = new System.Drawing.Size(44, 13);
			this.LabelGrpNum.TabIndex = 0;
			this.LabelGrpNum.TabStop = false;
			this.LabelGrpNum.Text = "GrpNum";
			//
			// LabelNRDokumentu
			//
			this.LabelNRDokumentu.AllowBreak = true;
			this.LabelNRDokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNRDokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNRDokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNRDokumentu.Location = new System.Drawing.Point(241, 3);
			this.LabelNRDokumentu.Name = "LabelNRDokumentu";
			this.LabelNRDokumentu.Size = new System.Drawing.Size(76, 13);
			this.LabelNRDokumentu.TabIndex = 0;
			this.LabelNRDokumentu.TabStop = false;
			this.LabelNRDokumentu.Text = "NRDokumentu";
			//
			// LabelSyOper
			//
			this.LabelSyOper.AllowBreak = true;
			this.LabelSyOper.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyOper.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyOper.Location = new System.Drawing.Point(179, 3);
			this.LabelSyOper.Name = "LabelSyOper";
			this.LabelSyOper.Size = new System.Drawing.Size(40, 13);
			this.LabelSyOper.TabIndex = 0;
			this.LabelSyOper.TabStop = false;
			this.LabelSyOper.Text = "SyOper";
			//
			// LabelGrDok
			//
			this.LabelGrDok.AllowBreak = true;
			this.LabelGrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelGrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelGrDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelGrDok.Location = new System.Drawing.Point(132, 3);
			this.LabelGrDok.Name = "LabelGrDok";
			this.LabelGrDok.Size = new System.Drawing.Size(36, 13);
			this.LabelGrDok.TabIndex = 0;
			this.LabelGrDok.TabStop = false;
			this.LabelGrDok.Text = "GrDok";
			//
			// LabelSyDok
			//
			this.LabelSyDok.AllowBreak = true;
			this.LabelSyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelSyDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSyDok.Location = new System.Drawing.Point(85, 3);
			this.LabelSyDok.Name = "LabelSyDok";
			this.LabelSyDok.Size = new System.Drawing.Size(38, 13);
			this.LabelSyDok.TabIndex = 0;
			this.LabelSyDok.TabStop = false;
			this.LabelSyDok.Text = "SyDok";
			//
			// LabelMies
			//
			this.LabelMies.AllowBreak = true;
			this.LabelMies.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMies.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelMies.Location = new System.Drawing.Point(48, 3);
			this.LabelMies.Name = "LabelMies";
			this.LabelMies.Size = new System.Drawing.Size(28, 13);
			this.LabelMies.TabIndex = 0;
			this.LabelMies.TabStop = false;
			this.LabelMies.Text = "Mies";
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
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Location = new System.Drawing.Point(0, 18);
			this.DataPanel.Size = new System.Drawing.Size(7578, 272);
			//
			// DataScroll
			//
			this.DataScroll.Name = "DataScroll";
			this.DataScroll.Minimum = 0;
			this.DataScroll.Maximum = 1;
			this.DataScroll.Size = new System.Drawing.Size(20, 50);
			this.DataScroll.LargeChange = 1;
			this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
			//
			// Browse_ROB_DokOper_DzienikTable
			//
			this.Controls.Add(this.LabelRok);
			this.Controls.Add(this.LabelMies);
			this.Controls.Add(this.LabelSyDok);
			this.Controls.Add(this.LabelGrDok);
			this.Controls.Add(this.LabelSyOper);
			this.Controls.Add(this.LabelNRDokumentu);
			this.Controls.Add(this.LabelGrpNum);
			this.Controls.Add(this.LabelRokS);
			this.Controls.Add(this.LabelDzSyst);
			this.Controls.Add(this.LabelDzWyst);
			this.Controls.Add(this.LabelDzReal);
			this.Controls.Add(this.LabelDzEksl);
			this.Controls.Add(this.LabelDzZakup);
			this.Controls.Add(this.LabelKRST);
			this.Controls.Add(this.LabelDSP);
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
			this.Controls.Add(this.LabelWspSkupNkup);
			this.Controls.Add(this.LabelOdpisBmcBil);
			this.Controls.Add(this.LabelOdpisBpcPod);
			this.Controls.Add(this.LabelBlokadaBil);
			this.Controls.Add(this.LabelBlokadaPod);
			this.Controls.Add(this.LabelSezon);
			this.Controls.Add(this.LabelMiesSezon);
			this.Controls.Add(this.LabelOdpisBil);
			this.Controls.Add(this.LabelOdpisPod);
			this.Controls.Add(this.LabelWPBrutto);
			this.Controls.Add(this.LabelUmPrzych);
			this.Controls.Add(this.LabelUmRozch);
			this.Controls.Add(this.LabelUmBiez);
			this.Controls.Add(this.LabelUmKor);
			this.Controls.Add(this.LabelUmNarast);
			this.Controls.Add(this.LabelAmBilBiez);
			this.Controls.Add(this.LabelAmBilKor);
			this.Controls.Add(this.LabelAmPodBiez);
			this.Controls.Add(this.LabelAmPodKor);
			this.Controls.Add(this.LabelAmNKUP);
			this.Controls.Add(this.LabelDotacjaNKUP);
			this.Controls.Add(this.LabelUlgaInw);
			this.Controls.Add(this.LabelWarUlepsz);
			this.Controls.Add(this.LabelSyRoMaj);
			this.Controls.Add(this.LabelSyGrRoMaj);
			this.Controls.Add(this.LabelSyGoWy);
			this.Controls.Add(this.LabelSyDotac);
			this.Controls.Add(this.LabelSyRodzDz);
			this.Controls.Add(this.LabelSyRodzWNP);
			this.Controls.Add(this.LabelSyGrWNP);
			this.Controls.Add(this.LabelSyTyp);
			this.Controls.Add(this.LabelSyDostaw);
			this.Controls.Add(this.LabelWskPrzychCa);
			this.Controls.Add(this.LabelWskPrzychCz);
			this.Controls.Add(this.LabelWskRozchCa);
			this.Controls.Add(this.LabelWskRozchCz);
			this.Controls.Add(this.LabelWskPrzerzutu);
			this.Controls.Add(this.LabelWskLaczenia);
			this.Controls.Add(this.LabelWskPodzialu);
			this.Controls.Add(this.LabelWskZmianKRST);
			this.Controls.Add(this.LabelWskUzywania);
			this.Controls.Add(this.LabelWskUlepszania);
			this.Controls.Add(this.LabelWskWNP);
			this.Controls.Add(this.LabelWskModOdpisu);
			this.Controls.Add(this.LabelRokProd);
			this.Controls.Add(this.LabelMiesProd);
			this.Controls.Add(this.LabelNrFabr);
			this.Controls.Add(this.LabelTresc1);
			this.Controls.Add(this.LabelTresc2);
			this.Controls.Add(this.LabelLpDz);
			this.Controls.Add(this.LabelPartKRST);
			this.Controls.Add(this.LabelPartDSP);
			this.Controls.Add(this.LabelPartNrInw);
			this.Controls.Add(this.LabelPartSyZak);
			this.Controls.Add(this.LabelPartSyStan);
			this.Controls.Add(this.LabelPartSyMod);
			this.Controls.Add(this.LabelIloCzSklad);
			this.Controls.Add(this.LabelPrzeTran);
			this.Controls.Add(this.LabelKoment);
			this.Controls.Add(this.LabelP1ok);
			this.Controls.Add(this.LabelP2ok);
			this.Controls.Add(this.LabelRokDot);
			this.Controls.Add(this.LabelMcDot);
			this.Controls.Add(this.DataPanel);
			this.DataPanel.Controls.Add(this.DataScroll);
			this.Location = new System.Drawing.Point(5, 13);
			this.Size = new System.Drawing.Size(7582, 294);
			//
			// AddHandlers
			//
			this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_ROB_DokOper_DzienikTable_Wheel);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}

#pragma warning restore 1591
