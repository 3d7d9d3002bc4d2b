namespace ZenteNor.Browse_AMNKaSTra
{
    public partial class Browse_AMNKaSTraTable: System.Windows.Forms.UserControl
    {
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
            this.LabelSumaIloCzSkl = new KMPRuntime.UI.WideLabel();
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

            ///borders
            borderLabel201 = new System.Windows.Forms.Label();
            borderLabel201.Name = "borderLabel201";
            borderLabel201.AutoSize = false;
            borderLabel201.Text = "";
            borderLabel201.Location = new System.Drawing.Point(0, 0);
            borderLabel201.Size = new System.Drawing.Size(2, 18);
            borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel201);
            borderLabel202 = new System.Windows.Forms.Label();
            borderLabel202.Name = "borderLabel202";
            borderLabel202.AutoSize = false;
            borderLabel202.Text = "";
            borderLabel202.Location = new System.Drawing.Point(88, 0);
            borderLabel202.Size = new System.Drawing.Size(2, 18);
            borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel202);
            borderLabel203 = new System.Windows.Forms.Label();
            borderLabel203.Name = "borderLabel203";
            borderLabel203.AutoSize = false;
            borderLabel203.Text = "";
            borderLabel203.Location = new System.Drawing.Point(175, 0);
            borderLabel203.Size = new System.Drawing.Size(2, 18);
            borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel203);
            borderLabel204 = new System.Windows.Forms.Label();
            borderLabel204.Name = "borderLabel204";
            borderLabel204.AutoSize = false;
            borderLabel204.Text = "";
            borderLabel204.Location = new System.Drawing.Point(262, 0);
            borderLabel204.Size = new System.Drawing.Size(2, 18);
            borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel204);
            borderLabel205 = new System.Windows.Forms.Label();
            borderLabel205.Name = "borderLabel205";
            borderLabel205.AutoSize = false;
            borderLabel205.Text = "";
            borderLabel205.Location = new System.Drawing.Point(305, 0);
            borderLabel205.Size = new System.Drawing.Size(2, 18);
            borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel205);
            borderLabel206 = new System.Windows.Forms.Label();
            borderLabel206.Name = "borderLabel206";
            borderLabel206.AutoSize = false;
            borderLabel206.Text = "";
            borderLabel206.Location = new System.Drawing.Point(382, 0);
            borderLabel206.Size = new System.Drawing.Size(2, 18);
            borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel206);
            borderLabel207 = new System.Windows.Forms.Label();
            borderLabel207.Name = "borderLabel207";
            borderLabel207.AutoSize = false;
            borderLabel207.Text = "";
            borderLabel207.Location = new System.Drawing.Point(468, 0);
            borderLabel207.Size = new System.Drawing.Size(2, 18);
            borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel207);
            borderLabel208 = new System.Windows.Forms.Label();
            borderLabel208.Name = "borderLabel208";
            borderLabel208.AutoSize = false;
            borderLabel208.Text = "";
            borderLabel208.Location = new System.Drawing.Point(762, 0);
            borderLabel208.Size = new System.Drawing.Size(2, 18);
            borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel208);
            borderLabel209 = new System.Windows.Forms.Label();
            borderLabel209.Name = "borderLabel209";
            borderLabel209.AutoSize = false;
            borderLabel209.Text = "";
            borderLabel209.Location = new System.Drawing.Point(850, 0);
            borderLabel209.Size = new System.Drawing.Size(2, 18);
            borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel209);
            borderLabel210 = new System.Windows.Forms.Label();
            borderLabel210.Name = "borderLabel210";
            borderLabel210.AutoSize = false;
            borderLabel210.Text = "";
            borderLabel210.Location = new System.Drawing.Point(938, 0);
            borderLabel210.Size = new System.Drawing.Size(2, 18);
            borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel210);
            borderLabel211 = new System.Windows.Forms.Label();
            borderLabel211.Name = "borderLabel211";
            borderLabel211.AutoSize = false;
            borderLabel211.Text = "";
            borderLabel211.Location = new System.Drawing.Point(1025, 0);
            borderLabel211.Size = new System.Drawing.Size(2, 18);
            borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel211);
            borderLabel212 = new System.Windows.Forms.Label();
            borderLabel212.Name = "borderLabel212";
            borderLabel212.AutoSize = false;
            borderLabel212.Text = "";
            borderLabel212.Location = new System.Drawing.Point(1090, 0);
            borderLabel212.Size = new System.Drawing.Size(2, 18);
            borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel212);
            borderLabel213 = new System.Windows.Forms.Label();
            borderLabel213.Name = "borderLabel213";
            borderLabel213.AutoSize = false;
            borderLabel213.Text = "";
            borderLabel213.Location = new System.Drawing.Point(1161, 0);
            borderLabel213.Size = new System.Drawing.Size(2, 18);
            borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel213);
            borderLabel214 = new System.Windows.Forms.Label();
            borderLabel214.Name = "borderLabel214";
            borderLabel214.AutoSize = false;
            borderLabel214.Text = "";
            borderLabel214.Location = new System.Drawing.Point(1224, 0);
            borderLabel214.Size = new System.Drawing.Size(2, 18);
            borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel214);
            borderLabel215 = new System.Windows.Forms.Label();
            borderLabel215.Name = "borderLabel215";
            borderLabel215.AutoSize = false;
            borderLabel215.Text = "";
            borderLabel215.Location = new System.Drawing.Point(1294, 0);
            borderLabel215.Size = new System.Drawing.Size(2, 18);
            borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel215);
            borderLabel216 = new System.Windows.Forms.Label();
            borderLabel216.Name = "borderLabel216";
            borderLabel216.AutoSize = false;
            borderLabel216.Text = "";
            borderLabel216.Location = new System.Drawing.Point(1364, 0);
            borderLabel216.Size = new System.Drawing.Size(2, 18);
            borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel216);
            borderLabel217 = new System.Windows.Forms.Label();
            borderLabel217.Name = "borderLabel217";
            borderLabel217.AutoSize = false;
            borderLabel217.Text = "";
            borderLabel217.Location = new System.Drawing.Point(1441, 0);
            borderLabel217.Size = new System.Drawing.Size(2, 18);
            borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel217);
            borderLabel218 = new System.Windows.Forms.Label();
            borderLabel218.Name = "borderLabel218";
            borderLabel218.AutoSize = false;
            borderLabel218.Text = "";
            borderLabel218.Location = new System.Drawing.Point(1498, 0);
            borderLabel218.Size = new System.Drawing.Size(2, 18);
            borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel218);
            borderLabel219 = new System.Windows.Forms.Label();
            borderLabel219.Name = "borderLabel219";
            borderLabel219.AutoSize = false;
            borderLabel219.Text = "";
            borderLabel219.Location = new System.Drawing.Point(1560, 0);
            borderLabel219.Size = new System.Drawing.Size(2, 18);
            borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel219);
            borderLabel220 = new System.Windows.Forms.Label();
            borderLabel220.Name = "borderLabel220";
            borderLabel220.AutoSize = false;
            borderLabel220.Text = "";
            borderLabel220.Location = new System.Drawing.Point(1635, 0);
            borderLabel220.Size = new System.Drawing.Size(2, 18);
            borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel220);
            borderLabel221 = new System.Windows.Forms.Label();
            borderLabel221.Name = "borderLabel221";
            borderLabel221.AutoSize = false;
            borderLabel221.Text = "";
            borderLabel221.Location = new System.Drawing.Point(1718, 0);
            borderLabel221.Size = new System.Drawing.Size(2, 18);
            borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel221);
            borderLabel222 = new System.Windows.Forms.Label();
            borderLabel222.Name = "borderLabel222";
            borderLabel222.AutoSize = false;
            borderLabel222.Text = "";
            borderLabel222.Location = new System.Drawing.Point(1810, 0);
            borderLabel222.Size = new System.Drawing.Size(2, 18);
            borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel222);
            borderLabel223 = new System.Windows.Forms.Label();
            borderLabel223.Name = "borderLabel223";
            borderLabel223.AutoSize = false;
            borderLabel223.Text = "";
            borderLabel223.Location = new System.Drawing.Point(1875, 0);
            borderLabel223.Size = new System.Drawing.Size(2, 18);
            borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel223);
            borderLabel224 = new System.Windows.Forms.Label();
            borderLabel224.Name = "borderLabel224";
            borderLabel224.AutoSize = false;
            borderLabel224.Text = "";
            borderLabel224.Location = new System.Drawing.Point(1948, 0);
            borderLabel224.Size = new System.Drawing.Size(2, 18);
            borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel224);
            borderLabel225 = new System.Windows.Forms.Label();
            borderLabel225.Name = "borderLabel225";
            borderLabel225.AutoSize = false;
            borderLabel225.Text = "";
            borderLabel225.Location = new System.Drawing.Point(1998, 0);
            borderLabel225.Size = new System.Drawing.Size(2, 18);
            borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel225);
            borderLabel226 = new System.Windows.Forms.Label();
            borderLabel226.Name = "borderLabel226";
            borderLabel226.AutoSize = false;
            borderLabel226.Text = "";
            borderLabel226.Location = new System.Drawing.Point(2095, 0);
            borderLabel226.Size = new System.Drawing.Size(2, 18);
            borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel226);
            borderLabel227 = new System.Windows.Forms.Label();
            borderLabel227.Name = "borderLabel227";
            borderLabel227.AutoSize = false;
            borderLabel227.Text = "";
            borderLabel227.Location = new System.Drawing.Point(2192, 0);
            borderLabel227.Size = new System.Drawing.Size(2, 18);
            borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel227);
            borderLabel228 = new System.Windows.Forms.Label();
            borderLabel228.Name = "borderLabel228";
            borderLabel228.AutoSize = false;
            borderLabel228.Text = "";
            borderLabel228.Location = new System.Drawing.Point(2290, 0);
            borderLabel228.Size = new System.Drawing.Size(2, 18);
            borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel228);
            borderLabel229 = new System.Windows.Forms.Label();
            borderLabel229.Name = "borderLabel229";
            borderLabel229.AutoSize = false;
            borderLabel229.Text = "";
            borderLabel229.Location = new System.Drawing.Point(2388, 0);
            borderLabel229.Size = new System.Drawing.Size(2, 18);
            borderLabel229.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel229);
            borderLabel230 = new System.Windows.Forms.Label();
            borderLabel230.Name = "borderLabel230";
            borderLabel230.AutoSize = false;
            borderLabel230.Text = "";
            borderLabel230.Location = new System.Drawing.Point(2485, 0);
            borderLabel230.Size = new System.Drawing.Size(2, 18);
            borderLabel230.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel230);
            borderLabel231 = new System.Windows.Forms.Label();
            borderLabel231.Name = "borderLabel231";
            borderLabel231.AutoSize = false;
            borderLabel231.Text = "";
            borderLabel231.Location = new System.Drawing.Point(2582, 0);
            borderLabel231.Size = new System.Drawing.Size(2, 18);
            borderLabel231.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel231);
            borderLabel232 = new System.Windows.Forms.Label();
            borderLabel232.Name = "borderLabel232";
            borderLabel232.AutoSize = false;
            borderLabel232.Text = "";
            borderLabel232.Location = new System.Drawing.Point(2680, 0);
            borderLabel232.Size = new System.Drawing.Size(2, 18);
            borderLabel232.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel232);
            borderLabel233 = new System.Windows.Forms.Label();
            borderLabel233.Name = "borderLabel233";
            borderLabel233.AutoSize = false;
            borderLabel233.Text = "";
            borderLabel233.Location = new System.Drawing.Point(2778, 0);
            borderLabel233.Size = new System.Drawing.Size(2, 18);
            borderLabel233.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel233);
            borderLabel234 = new System.Windows.Forms.Label();
            borderLabel234.Name = "borderLabel234";
            borderLabel234.AutoSize = false;
            borderLabel234.Text = "";
            borderLabel234.Location = new System.Drawing.Point(2875, 0);
            borderLabel234.Size = new System.Drawing.Size(2, 18);
            borderLabel234.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel234);
            borderLabel235 = new System.Windows.Forms.Label();
            borderLabel235.Name = "borderLabel235";
            borderLabel235.AutoSize = false;
            borderLabel235.Text = "";
            borderLabel235.Location = new System.Drawing.Point(2972, 0);
            borderLabel235.Size = new System.Drawing.Size(2, 18);
            borderLabel235.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel235);
            borderLabel236 = new System.Windows.Forms.Label();
            borderLabel236.Name = "borderLabel236";
            borderLabel236.AutoSize = false;
            borderLabel236.Text = "";
            borderLabel236.Location = new System.Drawing.Point(3070, 0);
            borderLabel236.Size = new System.Drawing.Size(2, 18);
            borderLabel236.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel236);
            borderLabel237 = new System.Windows.Forms.Label();
            borderLabel237.Name = "borderLabel237";
            borderLabel237.AutoSize = false;
            borderLabel237.Text = "";
            borderLabel237.Location = new System.Drawing.Point(3168, 0);
            borderLabel237.Size = new System.Drawing.Size(2, 18);
            borderLabel237.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel237);
            borderLabel238 = new System.Windows.Forms.Label();
            borderLabel238.Name = "borderLabel238";
            borderLabel238.AutoSize = false;
            borderLabel238.Text = "";
            borderLabel238.Location = new System.Drawing.Point(3265, 0);
            borderLabel238.Size = new System.Drawing.Size(2, 18);
            borderLabel238.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel238);
            borderLabel239 = new System.Windows.Forms.Label();
            borderLabel239.Name = "borderLabel239";
            borderLabel239.AutoSize = false;
            borderLabel239.Text = "";
            borderLabel239.Location = new System.Drawing.Point(3362, 0);
            borderLabel239.Size = new System.Drawing.Size(2, 18);
            borderLabel239.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel239);
            borderLabel240 = new System.Windows.Forms.Label();
            borderLabel240.Name = "borderLabel240";
            borderLabel240.AutoSize = false;
            borderLabel240.Text = "";
            borderLabel240.Location = new System.Drawing.Point(3460, 0);
            borderLabel240.Size = new System.Drawing.Size(2, 18);
            borderLabel240.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel240);
            borderLabel241 = new System.Windows.Forms.Label();
            borderLabel241.Name = "borderLabel241";
            borderLabel241.AutoSize = false;
            borderLabel241.Text = "";
            borderLabel241.Location = new System.Drawing.Point(3558, 0);
            borderLabel241.Size = new System.Drawing.Size(2, 18);
            borderLabel241.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel241);
            borderLabel242 = new System.Windows.Forms.Label();
            borderLabel242.Name = "borderLabel242";
            borderLabel242.AutoSize = false;
            borderLabel242.Text = "";
            borderLabel242.Location = new System.Drawing.Point(3655, 0);
            borderLabel242.Size = new System.Drawing.Size(2, 18);
            borderLabel242.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel242);
            borderLabel243 = new System.Windows.Forms.Label();
            borderLabel243.Name = "borderLabel243";
            borderLabel243.AutoSize = false;
            borderLabel243.Text = "";
            borderLabel243.Location = new System.Drawing.Point(3752, 0);
            borderLabel243.Size = new System.Drawing.Size(2, 18);
            borderLabel243.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel243);
            borderLabel244 = new System.Windows.Forms.Label();
            borderLabel244.Name = "borderLabel244";
            borderLabel244.AutoSize = false;
            borderLabel244.Text = "";
            borderLabel244.Location = new System.Drawing.Point(3850, 0);
            borderLabel244.Size = new System.Drawing.Size(2, 18);
            borderLabel244.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel244);
            borderLabel245 = new System.Windows.Forms.Label();
            borderLabel245.Name = "borderLabel245";
            borderLabel245.AutoSize = false;
            borderLabel245.Text = "";
            borderLabel245.Location = new System.Drawing.Point(3948, 0);
            borderLabel245.Size = new System.Drawing.Size(2, 18);
            borderLabel245.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel245);
            borderLabel246 = new System.Windows.Forms.Label();
            borderLabel246.Name = "borderLabel246";
            borderLabel246.AutoSize = false;
            borderLabel246.Text = "";
            borderLabel246.Location = new System.Drawing.Point(4045, 0);
            borderLabel246.Size = new System.Drawing.Size(2, 18);
            borderLabel246.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel246);
            borderLabel247 = new System.Windows.Forms.Label();
            borderLabel247.Name = "borderLabel247";
            borderLabel247.AutoSize = false;
            borderLabel247.Text = "";
            borderLabel247.Location = new System.Drawing.Point(4142, 0);
            borderLabel247.Size = new System.Drawing.Size(2, 18);
            borderLabel247.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel247);
            borderLabel248 = new System.Windows.Forms.Label();
            borderLabel248.Name = "borderLabel248";
            borderLabel248.AutoSize = false;
            borderLabel248.Text = "";
            borderLabel248.Location = new System.Drawing.Point(4240, 0);
            borderLabel248.Size = new System.Drawing.Size(2, 18);
            borderLabel248.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel248);
            borderLabel249 = new System.Windows.Forms.Label();
            borderLabel249.Name = "borderLabel249";
            borderLabel249.AutoSize = false;
            borderLabel249.Text = "";
            borderLabel249.Location = new System.Drawing.Point(4338, 0);
            borderLabel249.Size = new System.Drawing.Size(2, 18);
            borderLabel249.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel249);
            borderLabel250 = new System.Windows.Forms.Label();
            borderLabel250.Name = "borderLabel250";
            borderLabel250.AutoSize = false;
            borderLabel250.Text = "";
            borderLabel250.Location = new System.Drawing.Point(4435, 0);
            borderLabel250.Size = new System.Drawing.Size(2, 18);
            borderLabel250.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel250);
            borderLabel251 = new System.Windows.Forms.Label();
            borderLabel251.Name = "borderLabel251";
            borderLabel251.AutoSize = false;
            borderLabel251.Text = "";
            borderLabel251.Location = new System.Drawing.Point(4532, 0);
            borderLabel251.Size = new System.Drawing.Size(2, 18);
            borderLabel251.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel251);
            borderLabel252 = new System.Windows.Forms.Label();
            borderLabel252.Name = "borderLabel252";
            borderLabel252.AutoSize = false;
            borderLabel252.Text = "";
            borderLabel252.Location = new System.Drawing.Point(4630, 0);
            borderLabel252.Size = new System.Drawing.Size(2, 18);
            borderLabel252.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel252);
            borderLabel253 = new System.Windows.Forms.Label();
            borderLabel253.Name = "borderLabel253";
            borderLabel253.AutoSize = false;
            borderLabel253.Text = "";
            borderLabel253.Location = new System.Drawing.Point(4728, 0);
            borderLabel253.Size = new System.Drawing.Size(2, 18);
            borderLabel253.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel253);
            borderLabel254 = new System.Windows.Forms.Label();
            borderLabel254.Name = "borderLabel254";
            borderLabel254.AutoSize = false;
            borderLabel254.Text = "";
            borderLabel254.Location = new System.Drawing.Point(4825, 0);
            borderLabel254.Size = new System.Drawing.Size(2, 18);
            borderLabel254.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel254);
            borderLabel255 = new System.Windows.Forms.Label();
            borderLabel255.Name = "borderLabel255";
            borderLabel255.AutoSize = false;
            borderLabel255.Text = "";
            borderLabel255.Location = new System.Drawing.Point(4922, 0);
            borderLabel255.Size = new System.Drawing.Size(2, 18);
            borderLabel255.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel255);
            borderLabel256 = new System.Windows.Forms.Label();
            borderLabel256.Name = "borderLabel256";
            borderLabel256.AutoSize = false;
            borderLabel256.Text = "";
            borderLabel256.Location = new System.Drawing.Point(5020, 0);
            borderLabel256.Size = new System.Drawing.Size(2, 18);
            borderLabel256.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel256);
            borderLabel257 = new System.Windows.Forms.Label();
            borderLabel257.Name = "borderLabel257";
            borderLabel257.AutoSize = false;
            borderLabel257.Text = "";
            borderLabel257.Location = new System.Drawing.Point(5118, 0);
            borderLabel257.Size = new System.Drawing.Size(2, 18);
            borderLabel257.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel257);
            borderLabel258 = new System.Windows.Forms.Label();
            borderLabel258.Name = "borderLabel258";
            borderLabel258.AutoSize = false;
            borderLabel258.Text = "";
            borderLabel258.Location = new System.Drawing.Point(5215, 0);
            borderLabel258.Size = new System.Drawing.Size(2, 18);
            borderLabel258.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel258);
            borderLabel259 = new System.Windows.Forms.Label();
            borderLabel259.Name = "borderLabel259";
            borderLabel259.AutoSize = false;
            borderLabel259.Text = "";
            borderLabel259.Location = new System.Drawing.Point(5312, 0);
            borderLabel259.Size = new System.Drawing.Size(2, 18);
            borderLabel259.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel259);
            borderLabel260 = new System.Windows.Forms.Label();
            borderLabel260.Name = "borderLabel260";
            borderLabel260.AutoSize = false;
            borderLabel260.Text = "";
            borderLabel260.Location = new System.Drawing.Point(5410, 0);
            borderLabel260.Size = new System.Drawing.Size(2, 18);
            borderLabel260.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel260);
            borderLabel261 = new System.Windows.Forms.Label();
            borderLabel261.Name = "borderLabel261";
            borderLabel261.AutoSize = false;
            borderLabel261.Text = "";
            borderLabel261.Location = new System.Drawing.Point(5508, 0);
            borderLabel261.Size = new System.Drawing.Size(2, 18);
            borderLabel261.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel261);
            borderLabel262 = new System.Windows.Forms.Label();
            borderLabel262.Name = "borderLabel262";
            borderLabel262.AutoSize = false;
            borderLabel262.Text = "";
            borderLabel262.Location = new System.Drawing.Point(5605, 0);
            borderLabel262.Size = new System.Drawing.Size(2, 18);
            borderLabel262.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel262);
            borderLabel263 = new System.Windows.Forms.Label();
            borderLabel263.Name = "borderLabel263";
            borderLabel263.AutoSize = false;
            borderLabel263.Text = "";
            borderLabel263.Location = new System.Drawing.Point(5702, 0);
            borderLabel263.Size = new System.Drawing.Size(2, 18);
            borderLabel263.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel263);
            borderLabel264 = new System.Windows.Forms.Label();
            borderLabel264.Name = "borderLabel264";
            borderLabel264.AutoSize = false;
            borderLabel264.Text = "";
            borderLabel264.Location = new System.Drawing.Point(5800, 0);
            borderLabel264.Size = new System.Drawing.Size(2, 18);
            borderLabel264.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel264);
            borderLabel265 = new System.Windows.Forms.Label();
            borderLabel265.Name = "borderLabel265";
            borderLabel265.AutoSize = false;
            borderLabel265.Text = "";
            borderLabel265.Location = new System.Drawing.Point(5898, 0);
            borderLabel265.Size = new System.Drawing.Size(2, 18);
            borderLabel265.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel265);
            borderLabel266 = new System.Windows.Forms.Label();
            borderLabel266.Name = "borderLabel266";
            borderLabel266.AutoSize = false;
            borderLabel266.Text = "";
            borderLabel266.Location = new System.Drawing.Point(5995, 0);
            borderLabel266.Size = new System.Drawing.Size(2, 18);
            borderLabel266.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel266);
            borderLabel267 = new System.Windows.Forms.Label();
            borderLabel267.Name = "borderLabel267";
            borderLabel267.AutoSize = false;
            borderLabel267.Text = "";
            borderLabel267.Location = new System.Drawing.Point(6092, 0);
            borderLabel267.Size = new System.Drawing.Size(2, 18);
            borderLabel267.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel267);
            borderLabel268 = new System.Windows.Forms.Label();
            borderLabel268.Name = "borderLabel268";
            borderLabel268.AutoSize = false;
            borderLabel268.Text = "";
            borderLabel268.Location = new System.Drawing.Point(6190, 0);
            borderLabel268.Size = new System.Drawing.Size(2, 18);
            borderLabel268.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel268);
            borderLabel269 = new System.Windows.Forms.Label();
            borderLabel269.Name = "borderLabel269";
            borderLabel269.AutoSize = false;
            borderLabel269.Text = "";
            borderLabel269.Location = new System.Drawing.Point(6288, 0);
            borderLabel269.Size = new System.Drawing.Size(2, 18);
            borderLabel269.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel269);
            borderLabel270 = new System.Windows.Forms.Label();
            borderLabel270.Name = "borderLabel270";
            borderLabel270.AutoSize = false;
            borderLabel270.Text = "";
            borderLabel270.Location = new System.Drawing.Point(6392, 0);
            borderLabel270.Size = new System.Drawing.Size(2, 18);
            borderLabel270.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel270);
            borderLabel271 = new System.Windows.Forms.Label();
            borderLabel271.Name = "borderLabel271";
            borderLabel271.AutoSize = false;
            borderLabel271.Text = "";
            borderLabel271.Location = new System.Drawing.Point(6490, 0);
            borderLabel271.Size = new System.Drawing.Size(2, 18);
            borderLabel271.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel271);
            borderLabel272 = new System.Windows.Forms.Label();
            borderLabel272.Name = "borderLabel272";
            borderLabel272.AutoSize = false;
            borderLabel272.Text = "";
            borderLabel272.Location = new System.Drawing.Point(6588, 0);
            borderLabel272.Size = new System.Drawing.Size(2, 18);
            borderLabel272.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel272);
            borderLabel273 = new System.Windows.Forms.Label();
            borderLabel273.Name = "borderLabel273";
            borderLabel273.AutoSize = false;
            borderLabel273.Text = "";
            borderLabel273.Location = new System.Drawing.Point(6686, 0);
            borderLabel273.Size = new System.Drawing.Size(2, 18);
            borderLabel273.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel273);
            borderLabel274 = new System.Windows.Forms.Label();
            borderLabel274.Name = "borderLabel274";
            borderLabel274.AutoSize = false;
            borderLabel274.Text = "";
            borderLabel274.Location = new System.Drawing.Point(6788, 0);
            borderLabel274.Size = new System.Drawing.Size(2, 18);
            borderLabel274.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel274);
            borderLabel275 = new System.Windows.Forms.Label();
            borderLabel275.Name = "borderLabel275";
            borderLabel275.AutoSize = false;
            borderLabel275.Text = "";
            borderLabel275.Location = new System.Drawing.Point(6885, 0);
            borderLabel275.Size = new System.Drawing.Size(2, 18);
            borderLabel275.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel275);
            borderLabel276 = new System.Windows.Forms.Label();
            borderLabel276.Name = "borderLabel276";
            borderLabel276.AutoSize = false;
            borderLabel276.Text = "";
            borderLabel276.Location = new System.Drawing.Point(6982, 0);
            borderLabel276.Size = new System.Drawing.Size(2, 18);
            borderLabel276.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel276);
            borderLabel277 = new System.Windows.Forms.Label();
            borderLabel277.Name = "borderLabel277";
            borderLabel277.AutoSize = false;
            borderLabel277.Text = "";
            borderLabel277.Location = new System.Drawing.Point(7080, 0);
            borderLabel277.Size = new System.Drawing.Size(2, 18);
            borderLabel277.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel277);
            borderLabel278 = new System.Windows.Forms.Label();
            borderLabel278.Name = "borderLabel278";
            borderLabel278.AutoSize = false;
            borderLabel278.Text = "";
            borderLabel278.Location = new System.Drawing.Point(7181, 0);
            borderLabel278.Size = new System.Drawing.Size(2, 18);
            borderLabel278.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel278);
            borderLabel279 = new System.Windows.Forms.Label();
            borderLabel279.Name = "borderLabel279";
            borderLabel279.AutoSize = false;
            borderLabel279.Text = "";
            borderLabel279.Location = new System.Drawing.Point(7284, 0);
            borderLabel279.Size = new System.Drawing.Size(2, 18);
            borderLabel279.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel279);
            borderLabel280 = new System.Windows.Forms.Label();
            borderLabel280.Name = "borderLabel280";
            borderLabel280.AutoSize = false;
            borderLabel280.Text = "";
            borderLabel280.Location = new System.Drawing.Point(7341, 0);
            borderLabel280.Size = new System.Drawing.Size(2, 18);
            borderLabel280.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel280);
            borderLabel281 = new System.Windows.Forms.Label();
            borderLabel281.Name = "borderLabel281";
            borderLabel281.AutoSize = false;
            borderLabel281.Text = "";
            borderLabel281.Location = new System.Drawing.Point(7410, 0);
            borderLabel281.Size = new System.Drawing.Size(2, 18);
            borderLabel281.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel281);
            borderLabel282 = new System.Windows.Forms.Label();
            borderLabel282.Name = "borderLabel282";
            borderLabel282.AutoSize = false;
            borderLabel282.Text = "";
            borderLabel282.Location = new System.Drawing.Point(7468, 0);
            borderLabel282.Size = new System.Drawing.Size(2, 18);
            borderLabel282.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel282);
            borderLabel283 = new System.Windows.Forms.Label();
            borderLabel283.Name = "borderLabel283";
            borderLabel283.AutoSize = false;
            borderLabel283.Text = "";
            borderLabel283.Location = new System.Drawing.Point(7532, 0);
            borderLabel283.Size = new System.Drawing.Size(2, 18);
            borderLabel283.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel283);
            borderLabel284 = new System.Windows.Forms.Label();
            borderLabel284.Name = "borderLabel284";
            borderLabel284.AutoSize = false;
            borderLabel284.Text = "";
            borderLabel284.Location = new System.Drawing.Point(7612, 0);
            borderLabel284.Size = new System.Drawing.Size(2, 18);
            borderLabel284.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel284);
            borderLabel285 = new System.Windows.Forms.Label();
            borderLabel285.Name = "borderLabel285";
            borderLabel285.AutoSize = false;
            borderLabel285.Text = "";
            borderLabel285.Location = new System.Drawing.Point(7676, 0);
            borderLabel285.Size = new System.Drawing.Size(2, 18);
            borderLabel285.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel285);
            borderLabel286 = new System.Windows.Forms.Label();
            borderLabel286.Name = "borderLabel286";
            borderLabel286.AutoSize = false;
            borderLabel286.Text = "";
            borderLabel286.Location = new System.Drawing.Point(7764, 0);
            borderLabel286.Size = new System.Drawing.Size(2, 18);
            borderLabel286.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel286);
            borderLabel287 = new System.Windows.Forms.Label();
            borderLabel287.Name = "borderLabel287";
            borderLabel287.AutoSize = false;
            borderLabel287.Text = "";
            borderLabel287.Location = new System.Drawing.Point(7824, 0);
            borderLabel287.Size = new System.Drawing.Size(2, 18);
            borderLabel287.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel287);
            borderLabel288 = new System.Windows.Forms.Label();
            borderLabel288.Name = "borderLabel288";
            borderLabel288.AutoSize = false;
            borderLabel288.Text = "";
            borderLabel288.Location = new System.Drawing.Point(7905, 0);
            borderLabel288.Size = new System.Drawing.Size(2, 18);
            borderLabel288.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel288);
            borderLabel289 = new System.Windows.Forms.Label();
            borderLabel289.Name = "borderLabel289";
            borderLabel289.AutoSize = false;
            borderLabel289.Text = "";
            borderLabel289.Location = new System.Drawing.Point(7986, 0);
            borderLabel289.Size = new System.Drawing.Size(2, 18);
            borderLabel289.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel289);
            borderLabel290 = new System.Windows.Forms.Label();
            borderLabel290.Name = "borderLabel290";
            borderLabel290.AutoSize = false;
            borderLabel290.Text = "";
            borderLabel290.Location = new System.Drawing.Point(8066, 0);
            borderLabel290.Size = new System.Drawing.Size(2, 18);
            borderLabel290.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel290);
            borderLabel291 = new System.Windows.Forms.Label();
            borderLabel291.Name = "borderLabel291";
            borderLabel291.AutoSize = false;
            borderLabel291.Text = "";
            borderLabel291.Location = new System.Drawing.Point(8144, 0);
            borderLabel291.Size = new System.Drawing.Size(2, 18);
            borderLabel291.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel291);
            borderLabel292 = new System.Windows.Forms.Label();
            borderLabel292.Name = "borderLabel292";
            borderLabel292.AutoSize = false;
            borderLabel292.Text = "";
            borderLabel292.Location = new System.Drawing.Point(8225, 0);
            borderLabel292.Size = new System.Drawing.Size(2, 18);
            borderLabel292.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel292);
            borderLabel293 = new System.Windows.Forms.Label();
            borderLabel293.Name = "borderLabel293";
            borderLabel293.AutoSize = false;
            borderLabel293.Text = "";
            borderLabel293.Location = new System.Drawing.Point(8320, 0);
            borderLabel293.Size = new System.Drawing.Size(2, 18);
            borderLabel293.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel293);
            borderLabel294 = new System.Windows.Forms.Label();
            borderLabel294.Name = "borderLabel294";
            borderLabel294.AutoSize = false;
            borderLabel294.Text = "";
            borderLabel294.Location = new System.Drawing.Point(8400, 0);
            borderLabel294.Size = new System.Drawing.Size(2, 18);
            borderLabel294.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel294);
            borderLabel295 = new System.Windows.Forms.Label();
            borderLabel295.Name = "borderLabel295";
            borderLabel295.AutoSize = false;
            borderLabel295.Text = "";
            borderLabel295.Location = new System.Drawing.Point(8480, 0);
            borderLabel295.Size = new System.Drawing.Size(2, 18);
            borderLabel295.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel295);
            borderLabel296 = new System.Windows.Forms.Label();
            borderLabel296.Name = "borderLabel296";
            borderLabel296.AutoSize = false;
            borderLabel296.Text = "";
            borderLabel296.Location = new System.Drawing.Point(8542, 0);
            borderLabel296.Size = new System.Drawing.Size(2, 18);
            borderLabel296.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel296);
            borderLabel297 = new System.Windows.Forms.Label();
            borderLabel297.Name = "borderLabel297";
            borderLabel297.AutoSize = false;
            borderLabel297.Text = "";
            borderLabel297.Location = new System.Drawing.Point(8621, 0);
            borderLabel297.Size = new System.Drawing.Size(2, 18);
            borderLabel297.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel297);
            borderLabel298 = new System.Windows.Forms.Label();
            borderLabel298.Name = "borderLabel298";
            borderLabel298.AutoSize = false;
            borderLabel298.Text = "";
            borderLabel298.Location = new System.Drawing.Point(8709, 0);
            borderLabel298.Size = new System.Drawing.Size(2, 18);
            borderLabel298.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel298);
            borderLabel299 = new System.Windows.Forms.Label();
            borderLabel299.Name = "borderLabel299";
            borderLabel299.AutoSize = false;
            borderLabel299.Text = "";
            borderLabel299.Location = new System.Drawing.Point(8796, 0);
            borderLabel299.Size = new System.Drawing.Size(2, 18);
            borderLabel299.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel299);
            borderLabel300 = new System.Windows.Forms.Label();
            borderLabel300.Name = "borderLabel300";
            borderLabel300.AutoSize = false;
            borderLabel300.Text = "";
            borderLabel300.Location = new System.Drawing.Point(8884, 0);
            borderLabel300.Size = new System.Drawing.Size(2, 18);
            borderLabel300.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel300);
            // 
            // LabelDzEkspl
            // 
            this.LabelDzEkspl.AllowBreak = true;
            this.LabelDzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzEkspl.Location = new System.Drawing.Point(8889, 3);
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
            this.LabelDzRozch.Location = new System.Drawing.Point(8801, 3);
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
            this.LabelDzPrzych.Location = new System.Drawing.Point(8714, 3);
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
            this.LabelDzZakup.Location = new System.Drawing.Point(8626, 3);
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
            this.LabelWskModOpis.Location = new System.Drawing.Point(8548, 3);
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
            this.LabelWskWNP.Location = new System.Drawing.Point(8485, 3);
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
            this.LabelWskDokOper.Location = new System.Drawing.Point(8405, 3);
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
            this.LabelWskModerniz.Location = new System.Drawing.Point(8325, 3);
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
            this.LabelWskZmianKRST.Location = new System.Drawing.Point(8230, 3);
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
            this.LabelWspPrzeceny.Location = new System.Drawing.Point(8149, 3);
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
            this.LabelWskPodzialu.Location = new System.Drawing.Point(8071, 3);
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
            this.LabelWskLaczenia.Location = new System.Drawing.Point(7991, 3);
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
            this.LabelWskPrzerzutu.Location = new System.Drawing.Point(7910, 3);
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
            this.LabelWskRozchCa.Location = new System.Drawing.Point(7829, 3);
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
            this.LabelSyDotacji.Location = new System.Drawing.Point(7769, 3);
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
            this.LabelSyDost.Location = new System.Drawing.Point(7681, 3);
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
            this.LabelSyGrWNP.Location = new System.Drawing.Point(7618, 3);
            this.LabelSyGrWNP.Name = "LabelSyGrWNP";
            this.LabelSyGrWNP.Size = new System.Drawing.Size(54, 13);
            this.LabelSyGrWNP.TabIndex = 0;
            this.LabelSyGrWNP.TabStop = false;
            this.LabelSyGrWNP.Text = "SyGrWNP";

            // 
            // LabelSumaIloCzSkl
            // 
            this.LabelSumaIloCzSkl.AllowBreak = true;
            this.LabelSumaIloCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSumaIloCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSumaIloCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSumaIloCzSkl.Location = new System.Drawing.Point(7538, 3);
            this.LabelSumaIloCzSkl.Name = "LabelSumaIloCzSkl";
            this.LabelSumaIloCzSkl.Size = new System.Drawing.Size(70, 13);
            this.LabelSumaIloCzSkl.TabIndex = 0;
            this.LabelSumaIloCzSkl.TabStop = false;
            this.LabelSumaIloCzSkl.Text = "SumaIloCzSkl";

            // 
            // LabelSyRodzDz
            // 
            this.LabelSyRodzDz.AllowBreak = true;
            this.LabelSyRodzDz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyRodzDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyRodzDz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyRodzDz.Location = new System.Drawing.Point(7472, 3);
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
            this.LabelSyGoWy.Location = new System.Drawing.Point(7415, 3);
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
            this.LabelSyGrRoMaj.Location = new System.Drawing.Point(7346, 3);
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
            this.LabelSyRoMaj.Location = new System.Drawing.Point(7289, 3);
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
            this.LabelUlgaInwRozCzMM.Location = new System.Drawing.Point(7186, 3);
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
            this.LabelUlgaInwRozCzRR.Location = new System.Drawing.Point(7085, 3);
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
            this.LabelUlgaInwMM.Location = new System.Drawing.Point(6988, 3);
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
            this.LabelUlgaInwRR.Location = new System.Drawing.Point(6890, 3);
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
            this.LabelUlgaInwNarast.Location = new System.Drawing.Point(6792, 3);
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
            this.LabelDotacNRozCzMM.Location = new System.Drawing.Point(6691, 3);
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
            this.LabelDotacNRozCzRR.Location = new System.Drawing.Point(6592, 3);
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
            this.LabelDotacNKUPMM.Location = new System.Drawing.Point(6495, 3);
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
            this.LabelDotacNKUPRR.Location = new System.Drawing.Point(6398, 3);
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
            this.LabelDotacNKUPNarast.Location = new System.Drawing.Point(6292, 3);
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
            this.LabelAmPodNarast.Location = new System.Drawing.Point(6195, 3);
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
            this.LabelAmBilNarast.Location = new System.Drawing.Point(6098, 3);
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
            this.LabelAmNKUPMM.Location = new System.Drawing.Point(6000, 3);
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
            this.LabelAmNKUPRR.Location = new System.Drawing.Point(5902, 3);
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
            this.LabelAmPodRozCzMM.Location = new System.Drawing.Point(5805, 3);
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
            this.LabelAmPodKorMM.Location = new System.Drawing.Point(5708, 3);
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
            this.LabelAmPodBiezMM.Location = new System.Drawing.Point(5610, 3);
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
            this.LabelAmPodBOMM.Location = new System.Drawing.Point(5512, 3);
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
            this.LabelAmBilRozCzMM.Location = new System.Drawing.Point(5415, 3);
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
            this.LabelAmBilKorMM.Location = new System.Drawing.Point(5318, 3);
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
            this.LabelAmBilBiezMM.Location = new System.Drawing.Point(5220, 3);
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
            this.LabelAmBilBOMM.Location = new System.Drawing.Point(5122, 3);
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
            this.LabelAmPodRozCzRR.Location = new System.Drawing.Point(5025, 3);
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
            this.LabelAmPodKorRR.Location = new System.Drawing.Point(4928, 3);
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
            this.LabelAmPodBiezRR.Location = new System.Drawing.Point(4830, 3);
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
            this.LabelAmPodBORR.Location = new System.Drawing.Point(4732, 3);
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
            this.LabelAmBilRozCzRR.Location = new System.Drawing.Point(4635, 3);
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
            this.LabelAmBilKorRR.Location = new System.Drawing.Point(4538, 3);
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
            this.LabelAmBilBiezRR.Location = new System.Drawing.Point(4440, 3);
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
            this.LabelAmBilBORR.Location = new System.Drawing.Point(4342, 3);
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
            this.LabelUmKorMM.Location = new System.Drawing.Point(4245, 3);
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
            this.LabelUmBiezMM.Location = new System.Drawing.Point(4148, 3);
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
            this.LabelUmRozCzMM.Location = new System.Drawing.Point(4050, 3);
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
            this.LabelUmRozOgMM.Location = new System.Drawing.Point(3952, 3);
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
            this.LabelUmPrzychMM.Location = new System.Drawing.Point(3855, 3);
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
            this.LabelUmBOMM.Location = new System.Drawing.Point(3758, 3);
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
            this.LabelWPRozCzMM.Location = new System.Drawing.Point(3660, 3);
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
            this.LabelWPRozOgMM.Location = new System.Drawing.Point(3562, 3);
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
            this.LabelWPPrzychMM.Location = new System.Drawing.Point(3465, 3);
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
            this.LabelWPBOMM.Location = new System.Drawing.Point(3368, 3);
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
            this.LabelUmNarast.Location = new System.Drawing.Point(3270, 3);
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
            this.LabelUmKorRR.Location = new System.Drawing.Point(3172, 3);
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
            this.LabelUmBiezRR.Location = new System.Drawing.Point(3075, 3);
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
            this.LabelUmRozCzRR.Location = new System.Drawing.Point(2978, 3);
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
            this.LabelUmRozOgRR.Location = new System.Drawing.Point(2880, 3);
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
            this.LabelUmPrzychRR.Location = new System.Drawing.Point(2782, 3);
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
            this.LabelUmBORR.Location = new System.Drawing.Point(2685, 3);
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
            this.LabelWPBrutto.Location = new System.Drawing.Point(2588, 3);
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
            this.LabelWPRozCzRR.Location = new System.Drawing.Point(2490, 3);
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
            this.LabelWPRozOgRR.Location = new System.Drawing.Point(2392, 3);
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
            this.LabelWPPrzychRR.Location = new System.Drawing.Point(2295, 3);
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
            this.LabelWPBORR.Location = new System.Drawing.Point(2198, 3);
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
            this.LabelOdpisPod.Location = new System.Drawing.Point(2100, 3);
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
            this.LabelOdpisBil.Location = new System.Drawing.Point(2002, 3);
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
            this.LabelSezon.Location = new System.Drawing.Point(1952, 3);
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
            this.LabelBlokadaPod.Location = new System.Drawing.Point(1880, 3);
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
            this.LabelBlokadaBil.Location = new System.Drawing.Point(1815, 3);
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
            this.LabelWspSkupNskup.Location = new System.Drawing.Point(1722, 3);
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
            this.LabelWspPodwPod.Location = new System.Drawing.Point(1640, 3);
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
            this.LabelWspPodwBil.Location = new System.Drawing.Point(1565, 3);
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
            this.LabelStopaPod.Location = new System.Drawing.Point(1502, 3);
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
            this.LabelStopaBil.Location = new System.Drawing.Point(1446, 3);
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
            this.LabelStopaUstPod.Location = new System.Drawing.Point(1369, 3);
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
            this.LabelStopaUstBil.Location = new System.Drawing.Point(1299, 3);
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
            this.LabelMetodaPod.Location = new System.Drawing.Point(1229, 3);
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
            this.LabelMetodaBil.Location = new System.Drawing.Point(1166, 3);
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
            this.LabelRachBilPod.Location = new System.Drawing.Point(1095, 3);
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
            this.LabelLiczUmAm.Location = new System.Drawing.Point(1030, 3);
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
            this.LabelSyMod.Location = new System.Drawing.Point(942, 3);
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
            this.LabelSyStan.Location = new System.Drawing.Point(855, 3);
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
            this.LabelSyZak.Location = new System.Drawing.Point(768, 3);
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
            this.LabelNazwa.Location = new System.Drawing.Point(472, 3);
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
            this.LabelNrInw.Location = new System.Drawing.Point(388, 3);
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
            this.LabelSyRodzWNP.Location = new System.Drawing.Point(310, 3);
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
            this.LabelDSP.Location = new System.Drawing.Point(268, 3);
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
            this.LabelKRST.Location = new System.Drawing.Point(180, 3);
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
            this.LabelMiesiac.Location = new System.Drawing.Point(92, 3);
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
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Size = new System.Drawing.Size(8990, 272);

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
            // Browse_AMNKaSTraTable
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
            this.Controls.Add(this.LabelSumaIloCzSkl);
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
            this.DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(8994, 294);
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_AMNKaSTraTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
