/*
 * Builds a wide table header of column captions and separators above a scrollable data panel.
 */
namespace ZenteNor.iBrows_150_211
{
    using KMPRuntime.UI;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Browse_DokOper_KOPTable : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Scroll and mouse-wheel handlers are attached only after every control has been created.
        /// </summary>
        private void InitializeComponent()
        {            
            this.LabelPuste100 = new KMPRuntime.UI.WideLabel();
            this.LabelPuste99 = new KMPRuntime.UI.WideLabel();
            this.LabelPuste98 = new KMPRuntime.UI.WideLabel();
            this.LabelPuste97 = new KMPRuntime.UI.WideLabel();
            this.LabelPuste96 = new KMPRuntime.UI.WideLabel();
            this.LabelAmPodNarast = new KMPRuntime.UI.WideLabel();
            this.LabelAmPodRozch = new KMPRuntime.UI.WideLabel();
            this.LabelM_cDot = new KMPRuntime.UI.WideLabel();
            this.LabelRokDot = new KMPRuntime.UI.WideLabel();
            this.LabelP2Ok = new KMPRuntime.UI.WideLabel();
            this.LabelP1Ok = new KMPRuntime.UI.WideLabel();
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
            this.LabelNrDumentu = new KMPRuntime.UI.WideLabel();
            this.LabelSyOper = new KMPRuntime.UI.WideLabel();
            this.LabelGrDok = new KMPRuntime.UI.WideLabel();
            this.LabelSyDok = new KMPRuntime.UI.WideLabel();
            this.LabelMies = new KMPRuntime.UI.WideLabel();
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();            
            this.SuspendLayout();
            // 
            // column borders
            // 
            this.borderLabel201 = new System.Windows.Forms.Label();
            this.borderLabel201.Name = "borderLabel201";
            this.borderLabel201.AutoSize = false;
            this.borderLabel201.Text = "";
            this.borderLabel201.Location = new System.Drawing.Point(0, 0);
            this.borderLabel201.Size = new System.Drawing.Size(2, 18);
            this.borderLabel201.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel201);
            this.borderLabel202 = new System.Windows.Forms.Label();
            this.borderLabel202.Name = "borderLabel202";
            this.borderLabel202.AutoSize = false;
            this.borderLabel202.Text = "";
            this.borderLabel202.Location = new System.Drawing.Point(42, 0);
            this.borderLabel202.Size = new System.Drawing.Size(2, 18);
            this.borderLabel202.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel202);
            this.borderLabel203 = new System.Windows.Forms.Label();
            this.borderLabel203.Name = "borderLabel203";
            this.borderLabel203.AutoSize = false;
            this.borderLabel203.Text = "";
            this.borderLabel203.Location = new System.Drawing.Point(80, 0);
            this.borderLabel203.Size = new System.Drawing.Size(2, 18);
            this.borderLabel203.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel203);
            this.borderLabel204 = new System.Windows.Forms.Label();
            this.borderLabel204.Name = "borderLabel204";
            this.borderLabel204.AutoSize = false;
            this.borderLabel204.Text = "";
            this.borderLabel204.Location = new System.Drawing.Point(128, 0);
            this.borderLabel204.Size = new System.Drawing.Size(2, 18);
            this.borderLabel204.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel204);
            this.borderLabel205 = new System.Windows.Forms.Label();
            this.borderLabel205.Name = "borderLabel205";
            this.borderLabel205.AutoSize = false;
            this.borderLabel205.Text = "";
            this.borderLabel205.Location = new System.Drawing.Point(174, 0);
            this.borderLabel205.Size = new System.Drawing.Size(2, 18);
            this.borderLabel205.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel205);
            this.borderLabel206 = new System.Windows.Forms.Label();
            this.borderLabel206.Name = "borderLabel206";
            this.borderLabel206.AutoSize = false;
            this.borderLabel206.Text = "";
            this.borderLabel206.Location = new System.Drawing.Point(236, 0);
            this.borderLabel206.Size = new System.Drawing.Size(2, 18);
            this.borderLabel206.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel206);
            this.borderLabel207 = new System.Windows.Forms.Label();
            this.borderLabel207.Name = "borderLabel207";
            this.borderLabel207.AutoSize = false;
            this.borderLabel207.Text = "";
            this.borderLabel207.Location = new System.Drawing.Point(305, 0);
            this.borderLabel207.Size = new System.Drawing.Size(2, 18);
            this.borderLabel207.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel207);
            this.borderLabel208 = new System.Windows.Forms.Label();
            this.borderLabel208.Name = "borderLabel208";
            this.borderLabel208.AutoSize = false;
            this.borderLabel208.Text = "";
            this.borderLabel208.Location = new System.Drawing.Point(359, 0);
            this.borderLabel208.Size = new System.Drawing.Size(2, 18);
            this.borderLabel208.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel208);
            this.borderLabel209 = new System.Windows.Forms.Label();
            this.borderLabel209.Name = "borderLabel209";
            this.borderLabel209.AutoSize = false;
            this.borderLabel209.Text = "";
            this.borderLabel209.Location = new System.Drawing.Point(401, 0);
            this.borderLabel209.Size = new System.Drawing.Size(2, 18);
            this.borderLabel209.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel209);
            this.borderLabel210 = new System.Windows.Forms.Label();
            this.borderLabel210.Name = "borderLabel210";
            this.borderLabel210.AutoSize = false;
            this.borderLabel210.Text = "";
            this.borderLabel210.Location = new System.Drawing.Point(489, 0);
            this.borderLabel210.Size = new System.Drawing.Size(2, 18);
            this.borderLabel210.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel210);
            this.borderLabel211 = new System.Windows.Forms.Label();
            this.borderLabel211.Name = "borderLabel211";
            this.borderLabel211.AutoSize = false;
            this.borderLabel211.Text = "";
            this.borderLabel211.Location = new System.Drawing.Point(576, 0);
            this.borderLabel211.Size = new System.Drawing.Size(2, 18);
            this.borderLabel211.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel211);
            this.borderLabel212 = new System.Windows.Forms.Label();
            this.borderLabel212.Name = "borderLabel212";
            this.borderLabel212.AutoSize = false;
            this.borderLabel212.Text = "";
            this.borderLabel212.Location = new System.Drawing.Point(664, 0);
            this.borderLabel212.Size = new System.Drawing.Size(2, 18);
            this.borderLabel212.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel212);
            this.borderLabel213 = new System.Windows.Forms.Label();
            this.borderLabel213.Name = "borderLabel213";
            this.borderLabel213.AutoSize = false;
            this.borderLabel213.Text = "";
            this.borderLabel213.Location = new System.Drawing.Point(751, 0);
            this.borderLabel213.Size = new System.Drawing.Size(2, 18);
            this.borderLabel213.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel213);
            this.borderLabel214 = new System.Windows.Forms.Label();
            this.borderLabel214.Name = "borderLabel214";
            this.borderLabel214.AutoSize = false;
            this.borderLabel214.Text = "";
            this.borderLabel214.Location = new System.Drawing.Point(839, 0);
            this.borderLabel214.Size = new System.Drawing.Size(2, 18);
            this.borderLabel214.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel214);
            this.borderLabel215 = new System.Windows.Forms.Label();
            this.borderLabel215.Name = "borderLabel215";
            this.borderLabel215.AutoSize = false;
            this.borderLabel215.Text = "";
            this.borderLabel215.Location = new System.Drawing.Point(882, 0);
            this.borderLabel215.Size = new System.Drawing.Size(2, 18);
            this.borderLabel215.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel215);
            this.borderLabel216 = new System.Windows.Forms.Label();
            this.borderLabel216.Name = "borderLabel216";
            this.borderLabel216.AutoSize = false;
            this.borderLabel216.Text = "";
            this.borderLabel216.Location = new System.Drawing.Point(930, 0);
            this.borderLabel216.Size = new System.Drawing.Size(2, 18);
            this.borderLabel216.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel216);
            this.borderLabel217 = new System.Windows.Forms.Label();
            this.borderLabel217.Name = "borderLabel217";
            this.borderLabel217.AutoSize = false;
            this.borderLabel217.Text = "";
            this.borderLabel217.Location = new System.Drawing.Point(1025, 0);
            this.borderLabel217.Size = new System.Drawing.Size(2, 18);
            this.borderLabel217.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel217);
            this.borderLabel218 = new System.Windows.Forms.Label();
            this.borderLabel218.Name = "borderLabel218";
            this.borderLabel218.AutoSize = false;
            this.borderLabel218.Text = "";
            this.borderLabel218.Location = new System.Drawing.Point(1360, 0);
            this.borderLabel218.Size = new System.Drawing.Size(2, 18);
            this.borderLabel218.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel218);
            this.borderLabel219 = new System.Windows.Forms.Label();
            this.borderLabel219.Name = "borderLabel219";
            this.borderLabel219.AutoSize = false;
            this.borderLabel219.Text = "";
            this.borderLabel219.Location = new System.Drawing.Point(1406, 0);
            this.borderLabel219.Size = new System.Drawing.Size(2, 18);
            this.borderLabel219.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel219);
            this.borderLabel220 = new System.Windows.Forms.Label();
            this.borderLabel220.Name = "borderLabel220";
            this.borderLabel220.AutoSize = false;
            this.borderLabel220.Text = "";
            this.borderLabel220.Location = new System.Drawing.Point(1470, 0);
            this.borderLabel220.Size = new System.Drawing.Size(2, 18);
            this.borderLabel220.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel220);
            this.borderLabel221 = new System.Windows.Forms.Label();
            this.borderLabel221.Name = "borderLabel221";
            this.borderLabel221.AutoSize = false;
            this.borderLabel221.Text = "";
            this.borderLabel221.Location = new System.Drawing.Point(1534, 0);
            this.borderLabel221.Size = new System.Drawing.Size(2, 18);
            this.borderLabel221.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel221);
            this.borderLabel222 = new System.Windows.Forms.Label();
            this.borderLabel222.Name = "borderLabel222";
            this.borderLabel222.AutoSize = false;
            this.borderLabel222.Text = "";
            this.borderLabel222.Location = new System.Drawing.Point(1599, 0);
            this.borderLabel222.Size = new System.Drawing.Size(2, 18);
            this.borderLabel222.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel222);
            this.borderLabel223 = new System.Windows.Forms.Label();
            this.borderLabel223.Name = "borderLabel223";
            this.borderLabel223.AutoSize = false;
            this.borderLabel223.Text = "";
            this.borderLabel223.Location = new System.Drawing.Point(1670, 0);
            this.borderLabel223.Size = new System.Drawing.Size(2, 18);
            this.borderLabel223.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel223);
            this.borderLabel224 = new System.Windows.Forms.Label();
            this.borderLabel224.Name = "borderLabel224";
            this.borderLabel224.AutoSize = false;
            this.borderLabel224.Text = "";
            this.borderLabel224.Location = new System.Drawing.Point(1732, 0);
            this.borderLabel224.Size = new System.Drawing.Size(2, 18);
            this.borderLabel224.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel224);
            this.borderLabel225 = new System.Windows.Forms.Label();
            this.borderLabel225.Name = "borderLabel225";
            this.borderLabel225.AutoSize = false;
            this.borderLabel225.Text = "";
            this.borderLabel225.Location = new System.Drawing.Point(1802, 0);
            this.borderLabel225.Size = new System.Drawing.Size(2, 18);
            this.borderLabel225.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel225);
            this.borderLabel226 = new System.Windows.Forms.Label();
            this.borderLabel226.Name = "borderLabel226";
            this.borderLabel226.AutoSize = false;
            this.borderLabel226.Text = "";
            this.borderLabel226.Location = new System.Drawing.Point(1872, 0);
            this.borderLabel226.Size = new System.Drawing.Size(2, 18);
            this.borderLabel226.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel226);
            this.borderLabel227 = new System.Windows.Forms.Label();
            this.borderLabel227.Name = "borderLabel227";
            this.borderLabel227.AutoSize = false;
            this.borderLabel227.Text = "";
            this.borderLabel227.Location = new System.Drawing.Point(1950, 0);
            this.borderLabel227.Size = new System.Drawing.Size(2, 18);
            this.borderLabel227.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel227);
            this.borderLabel228 = new System.Windows.Forms.Label();
            this.borderLabel228.Name = "borderLabel228";
            this.borderLabel228.AutoSize = false;
            this.borderLabel228.Text = "";
            this.borderLabel228.Location = new System.Drawing.Point(2004, 0);
            this.borderLabel228.Size = new System.Drawing.Size(2, 18);
            this.borderLabel228.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel228);
            this.borderLabel229 = new System.Windows.Forms.Label();
            this.borderLabel229.Name = "borderLabel229";
            this.borderLabel229.AutoSize = false;
            this.borderLabel229.Text = "";
            this.borderLabel229.Location = new System.Drawing.Point(2066, 0);
            this.borderLabel229.Size = new System.Drawing.Size(2, 18);
            this.borderLabel229.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel229);
            this.borderLabel230 = new System.Windows.Forms.Label();
            this.borderLabel230.Name = "borderLabel230";
            this.borderLabel230.AutoSize = false;
            this.borderLabel230.Text = "";
            this.borderLabel230.Location = new System.Drawing.Point(2141, 0);
            this.borderLabel230.Size = new System.Drawing.Size(2, 18);
            this.borderLabel230.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel230);
            this.borderLabel231 = new System.Windows.Forms.Label();
            this.borderLabel231.Name = "borderLabel231";
            this.borderLabel231.AutoSize = false;
            this.borderLabel231.Text = "";
            this.borderLabel231.Location = new System.Drawing.Point(2224, 0);
            this.borderLabel231.Size = new System.Drawing.Size(2, 18);
            this.borderLabel231.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel231);
            this.borderLabel232 = new System.Windows.Forms.Label();
            this.borderLabel232.Name = "borderLabel232";
            this.borderLabel232.AutoSize = false;
            this.borderLabel232.Text = "";
            this.borderLabel232.Location = new System.Drawing.Point(2311, 0);
            this.borderLabel232.Size = new System.Drawing.Size(2, 18);
            this.borderLabel232.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel232);
            this.borderLabel233 = new System.Windows.Forms.Label();
            this.borderLabel233.Name = "borderLabel233";
            this.borderLabel233.AutoSize = false;
            this.borderLabel233.Text = "";
            this.borderLabel233.Location = new System.Drawing.Point(2385, 0);
            this.borderLabel233.Size = new System.Drawing.Size(2, 18);
            this.borderLabel233.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel233);
            this.borderLabel234 = new System.Windows.Forms.Label();
            this.borderLabel234.Name = "borderLabel234";
            this.borderLabel234.AutoSize = false;
            this.borderLabel234.Text = "";
            this.borderLabel234.Location = new System.Drawing.Point(2465, 0);
            this.borderLabel234.Size = new System.Drawing.Size(2, 18);
            this.borderLabel234.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel234);
            this.borderLabel235 = new System.Windows.Forms.Label();
            this.borderLabel235.Name = "borderLabel235";
            this.borderLabel235.AutoSize = false;
            this.borderLabel235.Text = "";
            this.borderLabel235.Location = new System.Drawing.Point(2530, 0);
            this.borderLabel235.Size = new System.Drawing.Size(2, 18);
            this.borderLabel235.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel235);
            this.borderLabel236 = new System.Windows.Forms.Label();
            this.borderLabel236.Name = "borderLabel236";
            this.borderLabel236.AutoSize = false;
            this.borderLabel236.Text = "";
            this.borderLabel236.Location = new System.Drawing.Point(2602, 0);
            this.borderLabel236.Size = new System.Drawing.Size(2, 18);
            this.borderLabel236.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel236);
            this.borderLabel237 = new System.Windows.Forms.Label();
            this.borderLabel237.Name = "borderLabel237";
            this.borderLabel237.AutoSize = false;
            this.borderLabel237.Text = "";
            this.borderLabel237.Location = new System.Drawing.Point(2648, 0);
            this.borderLabel237.Size = new System.Drawing.Size(2, 18);
            this.borderLabel237.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel237);
            this.borderLabel238 = new System.Windows.Forms.Label();
            this.borderLabel238.Name = "borderLabel238";
            this.borderLabel238.AutoSize = false;
            this.borderLabel238.Text = "";
            this.borderLabel238.Location = new System.Drawing.Point(2746, 0);
            this.borderLabel238.Size = new System.Drawing.Size(2, 18);
            this.borderLabel238.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel238);
            this.borderLabel239 = new System.Windows.Forms.Label();
            this.borderLabel239.Name = "borderLabel239";
            this.borderLabel239.AutoSize = false;
            this.borderLabel239.Text = "";
            this.borderLabel239.Location = new System.Drawing.Point(2850, 0);
            this.borderLabel239.Size = new System.Drawing.Size(2, 18);
            this.borderLabel239.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel239);
            this.borderLabel240 = new System.Windows.Forms.Label();
            this.borderLabel240.Name = "borderLabel240";
            this.borderLabel240.AutoSize = false;
            this.borderLabel240.Text = "";
            this.borderLabel240.Location = new System.Drawing.Point(2954, 0);
            this.borderLabel240.Size = new System.Drawing.Size(2, 18);
            this.borderLabel240.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel240);
            this.borderLabel241 = new System.Windows.Forms.Label();
            this.borderLabel241.Name = "borderLabel241";
            this.borderLabel241.AutoSize = false;
            this.borderLabel241.Text = "";
            this.borderLabel241.Location = new System.Drawing.Point(3058, 0);
            this.borderLabel241.Size = new System.Drawing.Size(2, 18);
            this.borderLabel241.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel241);
            this.borderLabel242 = new System.Windows.Forms.Label();
            this.borderLabel242.Name = "borderLabel242";
            this.borderLabel242.AutoSize = false;
            this.borderLabel242.Text = "";
            this.borderLabel242.Location = new System.Drawing.Point(3161, 0);
            this.borderLabel242.Size = new System.Drawing.Size(2, 18);
            this.borderLabel242.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel242);
            this.borderLabel243 = new System.Windows.Forms.Label();
            this.borderLabel243.Name = "borderLabel243";
            this.borderLabel243.AutoSize = false;
            this.borderLabel243.Text = "";
            this.borderLabel243.Location = new System.Drawing.Point(3265, 0);
            this.borderLabel243.Size = new System.Drawing.Size(2, 18);
            this.borderLabel243.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel243);
            this.borderLabel244 = new System.Windows.Forms.Label();
            this.borderLabel244.Name = "borderLabel244";
            this.borderLabel244.AutoSize = false;
            this.borderLabel244.Text = "";
            this.borderLabel244.Location = new System.Drawing.Point(3369, 0);
            this.borderLabel244.Size = new System.Drawing.Size(2, 18);
            this.borderLabel244.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel244);
            this.borderLabel245 = new System.Windows.Forms.Label();
            this.borderLabel245.Name = "borderLabel245";
            this.borderLabel245.AutoSize = false;
            this.borderLabel245.Text = "";
            this.borderLabel245.Location = new System.Drawing.Point(3472, 0);
            this.borderLabel245.Size = new System.Drawing.Size(2, 18);
            this.borderLabel245.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel245);
            this.borderLabel246 = new System.Windows.Forms.Label();
            this.borderLabel246.Name = "borderLabel246";
            this.borderLabel246.AutoSize = false;
            this.borderLabel246.Text = "";
            this.borderLabel246.Location = new System.Drawing.Point(3576, 0);
            this.borderLabel246.Size = new System.Drawing.Size(2, 18);
            this.borderLabel246.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel246);
            this.borderLabel247 = new System.Windows.Forms.Label();
            this.borderLabel247.Name = "borderLabel247";
            this.borderLabel247.AutoSize = false;
            this.borderLabel247.Text = "";
            this.borderLabel247.Location = new System.Drawing.Point(3680, 0);
            this.borderLabel247.Size = new System.Drawing.Size(2, 18);
            this.borderLabel247.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel247);
            this.borderLabel248 = new System.Windows.Forms.Label();
            this.borderLabel248.Name = "borderLabel248";
            this.borderLabel248.AutoSize = false;
            this.borderLabel248.Text = "";
            this.borderLabel248.Location = new System.Drawing.Point(3784, 0);
            this.borderLabel248.Size = new System.Drawing.Size(2, 18);
            this.borderLabel248.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel248);
            this.borderLabel249 = new System.Windows.Forms.Label();
            this.borderLabel249.Name = "borderLabel249";
            this.borderLabel249.AutoSize = false;
            this.borderLabel249.Text = "";
            this.borderLabel249.Location = new System.Drawing.Point(3888, 0);
            this.borderLabel249.Size = new System.Drawing.Size(2, 18);
            this.borderLabel249.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel249);
            this.borderLabel250 = new System.Windows.Forms.Label();
            this.borderLabel250.Name = "borderLabel250";
            this.borderLabel250.AutoSize = false;
            this.borderLabel250.Text = "";
            this.borderLabel250.Location = new System.Drawing.Point(3991, 0);
            this.borderLabel250.Size = new System.Drawing.Size(2, 18);
            this.borderLabel250.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel250);
            this.borderLabel251 = new System.Windows.Forms.Label();
            this.borderLabel251.Name = "borderLabel251";
            this.borderLabel251.AutoSize = false;
            this.borderLabel251.Text = "";
            this.borderLabel251.Location = new System.Drawing.Point(4095, 0);
            this.borderLabel251.Size = new System.Drawing.Size(2, 18);
            this.borderLabel251.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel251);
            this.borderLabel252 = new System.Windows.Forms.Label();
            this.borderLabel252.Name = "borderLabel252";
            this.borderLabel252.AutoSize = false;
            this.borderLabel252.Text = "";
            this.borderLabel252.Location = new System.Drawing.Point(4199, 0);
            this.borderLabel252.Size = new System.Drawing.Size(2, 18);
            this.borderLabel252.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel252);
            this.borderLabel253 = new System.Windows.Forms.Label();
            this.borderLabel253.Name = "borderLabel253";
            this.borderLabel253.AutoSize = false;
            this.borderLabel253.Text = "";
            this.borderLabel253.Location = new System.Drawing.Point(4302, 0);
            this.borderLabel253.Size = new System.Drawing.Size(2, 18);
            this.borderLabel253.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel253);
            this.borderLabel254 = new System.Windows.Forms.Label();
            this.borderLabel254.Name = "borderLabel254";
            this.borderLabel254.AutoSize = false;
            this.borderLabel254.Text = "";
            this.borderLabel254.Location = new System.Drawing.Point(4406, 0);
            this.borderLabel254.Size = new System.Drawing.Size(2, 18);
            this.borderLabel254.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel254);
            this.borderLabel255 = new System.Windows.Forms.Label();
            this.borderLabel255.Name = "borderLabel255";
            this.borderLabel255.AutoSize = false;
            this.borderLabel255.Text = "";
            this.borderLabel255.Location = new System.Drawing.Point(4469, 0);
            this.borderLabel255.Size = new System.Drawing.Size(2, 18);
            this.borderLabel255.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel255);
            this.borderLabel256 = new System.Windows.Forms.Label();
            this.borderLabel256.Name = "borderLabel256";
            this.borderLabel256.AutoSize = false;
            this.borderLabel256.Text = "";
            this.borderLabel256.Location = new System.Drawing.Point(4538, 0);
            this.borderLabel256.Size = new System.Drawing.Size(2, 18);
            this.borderLabel256.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel256);
            this.borderLabel257 = new System.Windows.Forms.Label();
            this.borderLabel257.Name = "borderLabel257";
            this.borderLabel257.AutoSize = false;
            this.borderLabel257.Text = "";
            this.borderLabel257.Location = new System.Drawing.Point(4600, 0);
            this.borderLabel257.Size = new System.Drawing.Size(2, 18);
            this.borderLabel257.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel257);
            this.borderLabel258 = new System.Windows.Forms.Label();
            this.borderLabel258.Name = "borderLabel258";
            this.borderLabel258.AutoSize = false;
            this.borderLabel258.Text = "";
            this.borderLabel258.Location = new System.Drawing.Point(4662, 0);
            this.borderLabel258.Size = new System.Drawing.Size(2, 18);
            this.borderLabel258.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel258);
            this.borderLabel259 = new System.Windows.Forms.Label();
            this.borderLabel259.Name = "borderLabel259";
            this.borderLabel259.AutoSize = false;
            this.borderLabel259.Text = "";
            this.borderLabel259.Location = new System.Drawing.Point(4728, 0);
            this.borderLabel259.Size = new System.Drawing.Size(2, 18);
            this.borderLabel259.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel259);
            this.borderLabel260 = new System.Windows.Forms.Label();
            this.borderLabel260.Name = "borderLabel260";
            this.borderLabel260.AutoSize = false;
            this.borderLabel260.Text = "";
            this.borderLabel260.Location = new System.Drawing.Point(4805, 0);
            this.borderLabel260.Size = new System.Drawing.Size(2, 18);
            this.borderLabel260.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel260);
            this.borderLabel261 = new System.Windows.Forms.Label();
            this.borderLabel261.Name = "borderLabel261";
            this.borderLabel261.AutoSize = false;
            this.borderLabel261.Text = "";
            this.borderLabel261.Location = new System.Drawing.Point(4869, 0);
            this.borderLabel261.Size = new System.Drawing.Size(2, 18);
            this.borderLabel261.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel261);
            this.borderLabel262 = new System.Windows.Forms.Label();
            this.borderLabel262.Name = "borderLabel262";
            this.borderLabel262.AutoSize = false;
            this.borderLabel262.Text = "";
            this.borderLabel262.Location = new System.Drawing.Point(4931, 0);
            this.borderLabel262.Size = new System.Drawing.Size(2, 18);
            this.borderLabel262.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel262);
            this.borderLabel263 = new System.Windows.Forms.Label();
            this.borderLabel263.Name = "borderLabel263";
            this.borderLabel263.AutoSize = false;
            this.borderLabel263.Text = "";
            this.borderLabel263.Location = new System.Drawing.Point(4995, 0);
            this.borderLabel263.Size = new System.Drawing.Size(2, 18);
            this.borderLabel263.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel263);
            this.borderLabel264 = new System.Windows.Forms.Label();
            this.borderLabel264.Name = "borderLabel264";
            this.borderLabel264.AutoSize = false;
            this.borderLabel264.Text = "";
            this.borderLabel264.Location = new System.Drawing.Point(5078, 0);
            this.borderLabel264.Size = new System.Drawing.Size(2, 18);
            this.borderLabel264.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel264);
            this.borderLabel265 = new System.Windows.Forms.Label();
            this.borderLabel265.Name = "borderLabel265";
            this.borderLabel265.AutoSize = false;
            this.borderLabel265.Text = "";
            this.borderLabel265.Location = new System.Drawing.Point(5159, 0);
            this.borderLabel265.Size = new System.Drawing.Size(2, 18);
            this.borderLabel265.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel265);
            this.borderLabel266 = new System.Windows.Forms.Label();
            this.borderLabel266.Name = "borderLabel266";
            this.borderLabel266.AutoSize = false;
            this.borderLabel266.Text = "";
            this.borderLabel266.Location = new System.Drawing.Point(5240, 0);
            this.borderLabel266.Size = new System.Drawing.Size(2, 18);
            this.borderLabel266.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel266);
            this.borderLabel267 = new System.Windows.Forms.Label();
            this.borderLabel267.Name = "borderLabel267";
            this.borderLabel267.AutoSize = false;
            this.borderLabel267.Text = "";
            this.borderLabel267.Location = new System.Drawing.Point(5320, 0);
            this.borderLabel267.Size = new System.Drawing.Size(2, 18);
            this.borderLabel267.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel267);
            this.borderLabel268 = new System.Windows.Forms.Label();
            this.borderLabel268.Name = "borderLabel268";
            this.borderLabel268.AutoSize = false;
            this.borderLabel268.Text = "";
            this.borderLabel268.Location = new System.Drawing.Point(5401, 0);
            this.borderLabel268.Size = new System.Drawing.Size(2, 18);
            this.borderLabel268.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel268);
            this.borderLabel269 = new System.Windows.Forms.Label();
            this.borderLabel269.Name = "borderLabel269";
            this.borderLabel269.AutoSize = false;
            this.borderLabel269.Text = "";
            this.borderLabel269.Location = new System.Drawing.Point(5481, 0);
            this.borderLabel269.Size = new System.Drawing.Size(2, 18);
            this.borderLabel269.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel269);
            this.borderLabel270 = new System.Windows.Forms.Label();
            this.borderLabel270.Name = "borderLabel270";
            this.borderLabel270.AutoSize = false;
            this.borderLabel270.Text = "";
            this.borderLabel270.Location = new System.Drawing.Point(5559, 0);
            this.borderLabel270.Size = new System.Drawing.Size(2, 18);
            this.borderLabel270.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel270);
            this.borderLabel271 = new System.Windows.Forms.Label();
            this.borderLabel271.Name = "borderLabel271";
            this.borderLabel271.AutoSize = false;
            this.borderLabel271.Text = "";
            this.borderLabel271.Location = new System.Drawing.Point(5654, 0);
            this.borderLabel271.Size = new System.Drawing.Size(2, 18);
            this.borderLabel271.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel271);
            this.borderLabel272 = new System.Windows.Forms.Label();
            this.borderLabel272.Name = "borderLabel272";
            this.borderLabel272.AutoSize = false;
            this.borderLabel272.Text = "";
            this.borderLabel272.Location = new System.Drawing.Point(5736, 0);
            this.borderLabel272.Size = new System.Drawing.Size(2, 18);
            this.borderLabel272.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel272);
            this.borderLabel273 = new System.Windows.Forms.Label();
            this.borderLabel273.Name = "borderLabel273";
            this.borderLabel273.AutoSize = false;
            this.borderLabel273.Text = "";
            this.borderLabel273.Location = new System.Drawing.Point(5825, 0);
            this.borderLabel273.Size = new System.Drawing.Size(2, 18);
            this.borderLabel273.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel273);
            this.borderLabel274 = new System.Windows.Forms.Label();
            this.borderLabel274.Name = "borderLabel274";
            this.borderLabel274.AutoSize = false;
            this.borderLabel274.Text = "";
            this.borderLabel274.Location = new System.Drawing.Point(5888, 0);
            this.borderLabel274.Size = new System.Drawing.Size(2, 18);
            this.borderLabel274.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel274);
            this.borderLabel275 = new System.Windows.Forms.Label();
            this.borderLabel275.Name = "borderLabel275";
            this.borderLabel275.AutoSize = false;
            this.borderLabel275.Text = "";
            this.borderLabel275.Location = new System.Drawing.Point(5979, 0);
            this.borderLabel275.Size = new System.Drawing.Size(2, 18);
            this.borderLabel275.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel275);
            this.borderLabel276 = new System.Windows.Forms.Label();
            this.borderLabel276.Name = "borderLabel276";
            this.borderLabel276.AutoSize = false;
            this.borderLabel276.Text = "";
            this.borderLabel276.Location = new System.Drawing.Point(6036, 0);
            this.borderLabel276.Size = new System.Drawing.Size(2, 18);
            this.borderLabel276.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel276);
            this.borderLabel277 = new System.Windows.Forms.Label();
            this.borderLabel277.Name = "borderLabel277";
            this.borderLabel277.AutoSize = false;
            this.borderLabel277.Text = "";
            this.borderLabel277.Location = new System.Drawing.Point(6095, 0);
            this.borderLabel277.Size = new System.Drawing.Size(2, 18);
            this.borderLabel277.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel277);
            this.borderLabel278 = new System.Windows.Forms.Label();
            this.borderLabel278.Name = "borderLabel278";
            this.borderLabel278.AutoSize = false;
            this.borderLabel278.Text = "";
            this.borderLabel278.Location = new System.Drawing.Point(6250, 0);
            this.borderLabel278.Size = new System.Drawing.Size(2, 18);
            this.borderLabel278.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel278);
            this.borderLabel279 = new System.Windows.Forms.Label();
            this.borderLabel279.Name = "borderLabel279";
            this.borderLabel279.AutoSize = false;
            this.borderLabel279.Text = "";
            this.borderLabel279.Location = new System.Drawing.Point(6405, 0);
            this.borderLabel279.Size = new System.Drawing.Size(2, 18);
            this.borderLabel279.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel279);
            this.borderLabel280 = new System.Windows.Forms.Label();
            this.borderLabel280.Name = "borderLabel280";
            this.borderLabel280.AutoSize = false;
            this.borderLabel280.Text = "";
            this.borderLabel280.Location = new System.Drawing.Point(6560, 0);
            this.borderLabel280.Size = new System.Drawing.Size(2, 18);
            this.borderLabel280.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel280);
            this.borderLabel281 = new System.Windows.Forms.Label();
            this.borderLabel281.Name = "borderLabel281";
            this.borderLabel281.AutoSize = false;
            this.borderLabel281.Text = "";
            this.borderLabel281.Location = new System.Drawing.Point(6602, 0);
            this.borderLabel281.Size = new System.Drawing.Size(2, 18);
            this.borderLabel281.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel281);
            this.borderLabel282 = new System.Windows.Forms.Label();
            this.borderLabel282.Name = "borderLabel282";
            this.borderLabel282.AutoSize = false;
            this.borderLabel282.Text = "";
            this.borderLabel282.Location = new System.Drawing.Point(6665, 0);
            this.borderLabel282.Size = new System.Drawing.Size(2, 18);
            this.borderLabel282.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel282);
            this.borderLabel283 = new System.Windows.Forms.Label();
            this.borderLabel283.Name = "borderLabel283";
            this.borderLabel283.AutoSize = false;
            this.borderLabel283.Text = "";
            this.borderLabel283.Location = new System.Drawing.Point(6721, 0);
            this.borderLabel283.Size = new System.Drawing.Size(2, 18);
            this.borderLabel283.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel283);
            this.borderLabel284 = new System.Windows.Forms.Label();
            this.borderLabel284.Name = "borderLabel284";
            this.borderLabel284.AutoSize = false;
            this.borderLabel284.Text = "";
            this.borderLabel284.Location = new System.Drawing.Point(6816, 0);
            this.borderLabel284.Size = new System.Drawing.Size(2, 18);
            this.borderLabel284.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel284);
            this.borderLabel285 = new System.Windows.Forms.Label();
            this.borderLabel285.Name = "borderLabel285";
            this.borderLabel285.AutoSize = false;
            this.borderLabel285.Text = "";
            this.borderLabel285.Location = new System.Drawing.Point(6881, 0);
            this.borderLabel285.Size = new System.Drawing.Size(2, 18);
            this.borderLabel285.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel285);
            this.borderLabel286 = new System.Windows.Forms.Label();
            this.borderLabel286.Name = "borderLabel286";
            this.borderLabel286.AutoSize = false;
            this.borderLabel286.Text = "";
            this.borderLabel286.Location = new System.Drawing.Point(6949, 0);
            this.borderLabel286.Size = new System.Drawing.Size(2, 18);
            this.borderLabel286.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel286);
            this.borderLabel287 = new System.Windows.Forms.Label();
            this.borderLabel287.Name = "borderLabel287";
            this.borderLabel287.AutoSize = false;
            this.borderLabel287.Text = "";
            this.borderLabel287.Location = new System.Drawing.Point(7016, 0);
            this.borderLabel287.Size = new System.Drawing.Size(2, 18);
            this.borderLabel287.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel287);
            this.borderLabel288 = new System.Windows.Forms.Label();
            this.borderLabel288.Name = "borderLabel288";
            this.borderLabel288.AutoSize = false;
            this.borderLabel288.Text = "";
            this.borderLabel288.Location = new System.Drawing.Point(7081, 0);
            this.borderLabel288.Size = new System.Drawing.Size(2, 18);
            this.borderLabel288.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel288);
            this.borderLabel289 = new System.Windows.Forms.Label();
            this.borderLabel289.Name = "borderLabel289";
            this.borderLabel289.AutoSize = false;
            this.borderLabel289.Text = "";
            this.borderLabel289.Location = new System.Drawing.Point(7139, 0);
            this.borderLabel289.Size = new System.Drawing.Size(2, 18);
            this.borderLabel289.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel289);
            this.borderLabel290 = new System.Windows.Forms.Label();
            this.borderLabel290.Name = "borderLabel290";
            this.borderLabel290.AutoSize = false;
            this.borderLabel290.Text = "";
            this.borderLabel290.Location = new System.Drawing.Point(7364, 0);
            this.borderLabel290.Size = new System.Drawing.Size(2, 18);
            this.borderLabel290.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel290);
            this.borderLabel291 = new System.Windows.Forms.Label();
            this.borderLabel291.Name = "borderLabel291";
            this.borderLabel291.AutoSize = false;
            this.borderLabel291.Text = "";
            this.borderLabel291.Location = new System.Drawing.Point(7406, 0);
            this.borderLabel291.Size = new System.Drawing.Size(2, 18);
            this.borderLabel291.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel291);
            this.borderLabel292 = new System.Windows.Forms.Label();
            this.borderLabel292.Name = "borderLabel292";
            this.borderLabel292.AutoSize = false;
            this.borderLabel292.Text = "";
            this.borderLabel292.Location = new System.Drawing.Point(7449, 0);
            this.borderLabel292.Size = new System.Drawing.Size(2, 18);
            this.borderLabel292.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel292);
            this.borderLabel293 = new System.Windows.Forms.Label();
            this.borderLabel293.Name = "borderLabel293";
            this.borderLabel293.AutoSize = false;
            this.borderLabel293.Text = "";
            this.borderLabel293.Location = new System.Drawing.Point(7501, 0);
            this.borderLabel293.Size = new System.Drawing.Size(2, 18);
            this.borderLabel293.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel293);
            this.borderLabel294 = new System.Windows.Forms.Label();
            this.borderLabel294.Name = "borderLabel294";
            this.borderLabel294.AutoSize = false;
            this.borderLabel294.Text = "";
            this.borderLabel294.Location = new System.Drawing.Point(7551, 0);
            this.borderLabel294.Size = new System.Drawing.Size(2, 18);
            this.borderLabel294.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel294);
            this.borderLabel295 = new System.Windows.Forms.Label();
            this.borderLabel295.Name = "borderLabel295";
            this.borderLabel295.AutoSize = false;
            this.borderLabel295.Text = "";
            this.borderLabel295.Location = new System.Drawing.Point(7655, 0);
            this.borderLabel295.Size = new System.Drawing.Size(2, 18);
            this.borderLabel295.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel295);
            this.borderLabel296 = new System.Windows.Forms.Label();
            this.borderLabel296.Name = "borderLabel296";
            this.borderLabel296.AutoSize = false;
            this.borderLabel296.Text = "";
            this.borderLabel296.Location = new System.Drawing.Point(7759, 0);
            this.borderLabel296.Size = new System.Drawing.Size(2, 18);
            this.borderLabel296.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel296);
            this.borderLabel297 = new System.Windows.Forms.Label();
            this.borderLabel297.Name = "borderLabel297";
            this.borderLabel297.AutoSize = false;
            this.borderLabel297.Text = "";
            this.borderLabel297.Location = new System.Drawing.Point(7862, 0);
            this.borderLabel297.Size = new System.Drawing.Size(2, 18);
            this.borderLabel297.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel297);
            this.borderLabel298 = new System.Windows.Forms.Label();
            this.borderLabel298.Name = "borderLabel298";
            this.borderLabel298.AutoSize = false;
            this.borderLabel298.Text = "";
            this.borderLabel298.Location = new System.Drawing.Point(7966, 0);
            this.borderLabel298.Size = new System.Drawing.Size(2, 18);
            this.borderLabel298.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel298);
            this.borderLabel299 = new System.Windows.Forms.Label();
            this.borderLabel299.Name = "borderLabel299";
            this.borderLabel299.AutoSize = false;
            this.borderLabel299.Text = "";
            this.borderLabel299.Location = new System.Drawing.Point(8020, 0);
            this.borderLabel299.Size = new System.Drawing.Size(2, 18);
            this.borderLabel299.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel299);
            this.borderLabel300 = new System.Windows.Forms.Label();
            this.borderLabel300.Name = "borderLabel300";
            this.borderLabel300.AutoSize = false;
            this.borderLabel300.Text = "";
            this.borderLabel300.Location = new System.Drawing.Point(8074, 0);
            this.borderLabel300.Size = new System.Drawing.Size(2, 18);
            this.borderLabel300.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel300);
            // 
            // LabelPuste100
            // 
            this.LabelPuste100.AllowBreak = true;
            this.LabelPuste100.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPuste100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPuste100.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPuste100.Location = new System.Drawing.Point(8079, 3);
            this.LabelPuste100.Name = "LabelPuste100";
            this.LabelPuste100.Size = new System.Drawing.Size(50, 13);
            this.LabelPuste100.TabIndex = 0;
            this.LabelPuste100.TabStop = false;
            this.LabelPuste100.Text = "Puste100";
            // 
            // LabelPuste99
            // 
            this.LabelPuste99.AllowBreak = true;
            this.LabelPuste99.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPuste99.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPuste99.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPuste99.Location = new System.Drawing.Point(8025, 3);
            this.LabelPuste99.Name = "LabelPuste99";
            this.LabelPuste99.Size = new System.Drawing.Size(44, 13);
            this.LabelPuste99.TabIndex = 0;
            this.LabelPuste99.TabStop = false;
            this.LabelPuste99.Text = "Puste99";
            // 
            // LabelPuste98
            // 
            this.LabelPuste98.AllowBreak = true;
            this.LabelPuste98.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPuste98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPuste98.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPuste98.Location = new System.Drawing.Point(7971, 3);
            this.LabelPuste98.Name = "LabelPuste98";
            this.LabelPuste98.Size = new System.Drawing.Size(44, 13);
            this.LabelPuste98.TabIndex = 0;
            this.LabelPuste98.TabStop = false;
            this.LabelPuste98.Text = "Puste98";
            // 
            // LabelPuste97
            // 
            this.LabelPuste97.AllowBreak = true;
            this.LabelPuste97.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPuste97.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPuste97.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPuste97.Location = new System.Drawing.Point(7868, 3);
            this.LabelPuste97.Name = "LabelPuste97";
            this.LabelPuste97.Size = new System.Drawing.Size(44, 13);
            this.LabelPuste97.TabIndex = 0;
            this.LabelPuste97.TabStop = false;
            this.LabelPuste97.Text = "Puste97";
            // 
            // LabelPuste96
            // 
            this.LabelPuste96.AllowBreak = true;
            this.LabelPuste96.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPuste96.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPuste96.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPuste96.Location = new System.Drawing.Point(7764, 3);
            this.LabelPuste96.Name = "LabelPuste96";
            this.LabelPuste96.Size = new System.Drawing.Size(44, 13);
            this.LabelPuste96.TabIndex = 0;
            this.LabelPuste96.TabStop = false;
            this.LabelPuste96.Text = "Puste96";
            // 
            // LabelAmPodNarast
            // 
            this.LabelAmPodNarast.AllowBreak = true;
            this.LabelAmPodNarast.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPodNarast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPodNarast.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPodNarast.Location = new System.Drawing.Point(7660, 3);
            this.LabelAmPodNarast.Name = "LabelAmPodNarast";
            this.LabelAmPodNarast.Size = new System.Drawing.Size(70, 13);
            this.LabelAmPodNarast.TabIndex = 0;
            this.LabelAmPodNarast.TabStop = false;
            this.LabelAmPodNarast.Text = "AmPodNarast";
            // 
            // LabelAmPodRozch
            // 
            this.LabelAmPodRozch.AllowBreak = true;
            this.LabelAmPodRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPodRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPodRozch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPodRozch.Location = new System.Drawing.Point(7556, 3);
            this.LabelAmPodRozch.Name = "LabelAmPodRozch";
            this.LabelAmPodRozch.Size = new System.Drawing.Size(70, 13);
            this.LabelAmPodRozch.TabIndex = 0;
            this.LabelAmPodRozch.TabStop = false;
            this.LabelAmPodRozch.Text = "AmPodRozch";
            // 
            // LabelM_cDot
            // 
            this.LabelM_cDot.AllowBreak = true;
            this.LabelM_cDot.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelM_cDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelM_cDot.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelM_cDot.Location = new System.Drawing.Point(7506, 3);
            this.LabelM_cDot.Name = "LabelM_cDot";
            this.LabelM_cDot.Size = new System.Drawing.Size(40, 13);
            this.LabelM_cDot.TabIndex = 0;
            this.LabelM_cDot.TabStop = false;
            this.LabelM_cDot.Text = "M-cDot";
            // 
            // LabelRokDot
            // 
            this.LabelRokDot.AllowBreak = true;
            this.LabelRokDot.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRokDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRokDot.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRokDot.Location = new System.Drawing.Point(7454, 3);
            this.LabelRokDot.Name = "LabelRokDot";
            this.LabelRokDot.Size = new System.Drawing.Size(42, 13);
            this.LabelRokDot.TabIndex = 0;
            this.LabelRokDot.TabStop = false;
            this.LabelRokDot.Text = "RokDot";
            // 
            // LabelP2Ok
            // 
            this.LabelP2Ok.AllowBreak = true;
            this.LabelP2Ok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelP2Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelP2Ok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelP2Ok.Location = new System.Drawing.Point(7411, 3);
            this.LabelP2Ok.Name = "LabelP2Ok";
            this.LabelP2Ok.Size = new System.Drawing.Size(32, 13);
            this.LabelP2Ok.TabIndex = 0;
            this.LabelP2Ok.TabStop = false;
            this.LabelP2Ok.Text = "P2Ok";
            // 
            // LabelP1Ok
            // 
            this.LabelP1Ok.AllowBreak = true;
            this.LabelP1Ok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelP1Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelP1Ok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelP1Ok.Location = new System.Drawing.Point(7369, 3);
            this.LabelP1Ok.Name = "LabelP1Ok";
            this.LabelP1Ok.Size = new System.Drawing.Size(32, 13);
            this.LabelP1Ok.TabIndex = 0;
            this.LabelP1Ok.TabStop = false;
            this.LabelP1Ok.Text = "P1Ok";
            // 
            // LabelKoment
            // 
            this.LabelKoment.AllowBreak = true;
            this.LabelKoment.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKoment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKoment.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKoment.Location = new System.Drawing.Point(7144, 3);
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
            this.LabelPrzeTran.Location = new System.Drawing.Point(7086, 3);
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
            this.LabelIloCzSklad.Location = new System.Drawing.Point(7021, 3);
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
            this.LabelPartSyMod.Location = new System.Drawing.Point(6954, 3);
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
            this.LabelPartSyStan.Location = new System.Drawing.Point(6886, 3);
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
            this.LabelPartSyZak.Location = new System.Drawing.Point(6821, 3);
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
            this.LabelPartNrInw.Location = new System.Drawing.Point(6726, 3);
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
            this.LabelPartDSP.Location = new System.Drawing.Point(6670, 3);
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
            this.LabelPartKRST.Location = new System.Drawing.Point(6608, 3);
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
            this.LabelLpDz.Location = new System.Drawing.Point(6565, 3);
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
            this.LabelTresc2.Location = new System.Drawing.Point(6410, 3);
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
            this.LabelTresc1.Location = new System.Drawing.Point(6255, 3);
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
            this.LabelNrFabr.Location = new System.Drawing.Point(6100, 3);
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
            this.LabelMiesProd.Location = new System.Drawing.Point(6041, 3);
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
            this.LabelRokProd.Location = new System.Drawing.Point(5984, 3);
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
            this.LabelWskModOdpisu.Location = new System.Drawing.Point(5892, 3);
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
            this.LabelWskWNP.Location = new System.Drawing.Point(5830, 3);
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
            this.LabelWskUlepszania.Location = new System.Drawing.Point(5741, 3);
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
            this.LabelWskUzywania.Location = new System.Drawing.Point(5659, 3);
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
            this.LabelWskZmianKRST.Location = new System.Drawing.Point(5564, 3);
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
            this.LabelWskPodzialu.Location = new System.Drawing.Point(5486, 3);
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
            this.LabelWskLaczenia.Location = new System.Drawing.Point(5406, 3);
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
            this.LabelWskPrzerzutu.Location = new System.Drawing.Point(5325, 3);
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
            this.LabelWskRozchCz.Location = new System.Drawing.Point(5245, 3);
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
            this.LabelWskRozchCa.Location = new System.Drawing.Point(5164, 3);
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
            this.LabelWskPrzychCz.Location = new System.Drawing.Point(5082, 3);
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
            this.LabelWskPrzychCa.Location = new System.Drawing.Point(5000, 3);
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
            this.LabelSyDostaw.Location = new System.Drawing.Point(4936, 3);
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
            this.LabelSyTyp.Location = new System.Drawing.Point(4874, 3);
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
            this.LabelSyGrWNP.Location = new System.Drawing.Point(4810, 3);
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
            this.LabelSyRodzWNP.Location = new System.Drawing.Point(4732, 3);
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
            this.LabelSyRodzDz.Location = new System.Drawing.Point(4668, 3);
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
            this.LabelSyDotac.Location = new System.Drawing.Point(4605, 3);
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
            this.LabelSyGoWy.Location = new System.Drawing.Point(4542, 3);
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
            this.LabelSyGrRoMaj.Location = new System.Drawing.Point(4474, 3);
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
            this.LabelSyRoMaj.Location = new System.Drawing.Point(4411, 3);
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
            this.LabelWarUlepsz.Location = new System.Drawing.Point(4308, 3);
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
            this.LabelUlgaInw.Location = new System.Drawing.Point(4204, 3);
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
            this.LabelDotacjaNKUP.Location = new System.Drawing.Point(4100, 3);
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
            this.LabelAmNKUP.Location = new System.Drawing.Point(3996, 3);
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
            this.LabelAmPodKor.Location = new System.Drawing.Point(3892, 3);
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
            this.LabelAmPodBiez.Location = new System.Drawing.Point(3789, 3);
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
            this.LabelAmBilKor.Location = new System.Drawing.Point(3685, 3);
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
            this.LabelAmBilBiez.Location = new System.Drawing.Point(3581, 3);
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
            this.LabelUmNarast.Location = new System.Drawing.Point(3478, 3);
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
            this.LabelUmKor.Location = new System.Drawing.Point(3374, 3);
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
            this.LabelUmBiez.Location = new System.Drawing.Point(3270, 3);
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
            this.LabelUmRozch.Location = new System.Drawing.Point(3166, 3);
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
            this.LabelUmPrzych.Location = new System.Drawing.Point(3062, 3);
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
            this.LabelWPBrutto.Location = new System.Drawing.Point(2959, 3);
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
            this.LabelOdpisPod.Location = new System.Drawing.Point(2855, 3);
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
            this.LabelOdpisBil.Location = new System.Drawing.Point(2751, 3);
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
            this.LabelMiesSezon.Location = new System.Drawing.Point(2652, 3);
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
            this.LabelSezon.Location = new System.Drawing.Point(2608, 3);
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
            this.LabelBlokadaPod.Location = new System.Drawing.Point(2535, 3);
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
            this.LabelBlokadaBil.Location = new System.Drawing.Point(2470, 3);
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
            this.LabelOdpisBpcPod.Location = new System.Drawing.Point(2390, 3);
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
            this.LabelOdpisBmcBil.Location = new System.Drawing.Point(2316, 3);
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
            this.LabelWspSkupNkup.Location = new System.Drawing.Point(2229, 3);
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
            this.LabelWspPodwPod.Location = new System.Drawing.Point(2146, 3);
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
            this.LabelWspPodwBil.Location = new System.Drawing.Point(2071, 3);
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
            this.LabelStopaPod.Location = new System.Drawing.Point(2009, 3);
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
            this.LabelStopaBil.Location = new System.Drawing.Point(1955, 3);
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
            this.LabelStopaUstPod.Location = new System.Drawing.Point(1878, 3);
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
            this.LabelStopaUstBil.Location = new System.Drawing.Point(1808, 3);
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
            this.LabelMetodaPod.Location = new System.Drawing.Point(1738, 3);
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
            this.LabelMetodaBil.Location = new System.Drawing.Point(1675, 3);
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
            this.LabelRachBilPod.Location = new System.Drawing.Point(1604, 3);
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
            this.LabelLiczUmAm.Location = new System.Drawing.Point(1539, 3);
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
            this.LabelSyMod.Location = new System.Drawing.Point(1475, 3);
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
            this.LabelSyStan.Location = new System.Drawing.Point(1411, 3);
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
            this.LabelSyZak.Location = new System.Drawing.Point(1365, 3);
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
            this.LabelNazwa.Location = new System.Drawing.Point(1030, 3);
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
            this.LabelNrInw.Location = new System.Drawing.Point(935, 3);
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
            this.LabelDSP.Location = new System.Drawing.Point(888, 3);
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
            this.LabelKRST.Location = new System.Drawing.Point(844, 3);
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
            this.LabelDzZakup.Location = new System.Drawing.Point(756, 3);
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
            this.LabelDzEksl.Location = new System.Drawing.Point(669, 3);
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
            this.LabelDzReal.Location = new System.Drawing.Point(581, 3);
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
            this.LabelDzWyst.Location = new System.Drawing.Point(494, 3);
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
            this.LabelDzSyst.Location = new System.Drawing.Point(406, 3);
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
            this.LabelRokS.Location = new System.Drawing.Point(364, 3);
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
            this.LabelGrpNum.Location = new System.Drawing.Point(310, 3);
            this.LabelGrpNum.Name = "LabelGrpNum";
            this.LabelGrpNum.Size = new System.Drawing.Size(44, 13);
            this.LabelGrpNum.TabIndex = 0;
            this.LabelGrpNum.TabStop = false;
            this.LabelGrpNum.Text = "GrpNum";
            // 
            // LabelNrDumentu
            // 
            this.LabelNrDumentu.AllowBreak = true;
            this.LabelNrDumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrDumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrDumentu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrDumentu.Location = new System.Drawing.Point(241, 3);
            this.LabelNrDumentu.Name = "LabelNrDumentu";
            this.LabelNrDumentu.Size = new System.Drawing.Size(59, 13);
            this.LabelNrDumentu.TabIndex = 0;
            this.LabelNrDumentu.TabStop = false;
            this.LabelNrDumentu.Text = "NrDumentu";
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
            this.DataPanel.Size = new System.Drawing.Size(8316, 272);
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
            // Browse_DokOper_KOPTable
            // 
            this.Controls.Add(LabelRok);
            this.Controls.Add(LabelMies);
            this.Controls.Add(LabelSyDok);
            this.Controls.Add(LabelGrDok);
            this.Controls.Add(LabelSyOper);
            this.Controls.Add(LabelNrDumentu);
            this.Controls.Add(LabelGrpNum);
            this.Controls.Add(LabelRokS);
            this.Controls.Add(LabelDzSyst);
            this.Controls.Add(LabelDzWyst);
            this.Controls.Add(LabelDzReal);
            this.Controls.Add(LabelDzEksl);
            this.Controls.Add(LabelDzZakup);
            this.Controls.Add(LabelKRST);
            this.Controls.Add(LabelDSP);
            this.Controls.Add(LabelNrInw);
            this.Controls.Add(LabelNazwa);
            this.Controls.Add(LabelSyZak);
            this.Controls.Add(LabelSyStan);
            this.Controls.Add(LabelSyMod);
            this.Controls.Add(LabelLiczUmAm);
            this.Controls.Add(LabelRachBilPod);
            this.Controls.Add(LabelMetodaBil);
            this.Controls.Add(LabelMetodaPod);
            this.Controls.Add(LabelStopaUstBil);
            this.Controls.Add(LabelStopaUstPod);
            this.Controls.Add(LabelStopaBil);
            this.Controls.Add(LabelStopaPod);
            this.Controls.Add(LabelWspPodwBil);
            this.Controls.Add(LabelWspPodwPod);
            this.Controls.Add(LabelWspSkupNkup);
            this.Controls.Add(LabelOdpisBmcBil);
            this.Controls.Add(LabelOdpisBpcPod);
            this.Controls.Add(LabelBlokadaBil);
            this.Controls.Add(LabelBlokadaPod);
            this.Controls.Add(LabelSezon);
            this.Controls.Add(LabelMiesSezon);
            this.Controls.Add(LabelOdpisBil);
            this.Controls.Add(LabelOdpisPod);
            this.Controls.Add(LabelWPBrutto);
            this.Controls.Add(LabelUmPrzych);
            this.Controls.Add(LabelUmRozch);
            this.Controls.Add(LabelUmBiez);
            this.Controls.Add(LabelUmKor);
            this.Controls.Add(LabelUmNarast);
            this.Controls.Add(LabelAmBilBiez);
            this.Controls.Add(LabelAmBilKor);
            this.Controls.Add(LabelAmPodBiez);
            this.Controls.Add(LabelAmPodKor);
            this.Controls.Add(LabelAmNKUP);
            this.Controls.Add(LabelDotacjaNKUP);
            this.Controls.Add(LabelUlgaInw);
            this.Controls.Add(LabelWarUlepsz);
            this.Controls.Add(LabelSyRoMaj);
            this.Controls.Add(LabelSyGrRoMaj);
            this.Controls.Add(LabelSyGoWy);
            this.Controls.Add(LabelSyDotac);
            this.Controls.Add(LabelSyRodzDz);
            this.Controls.Add(LabelSyRodzWNP);
            this.Controls.Add(LabelSyGrWNP);
            this.Controls.Add(LabelSyTyp);
            this.Controls.Add(LabelSyDostaw);
            this.Controls.Add(LabelWskPrzychCa);
            this.Controls.Add(LabelWskPrzychCz);
            this.Controls.Add(LabelWskRozchCa);
            this.Controls.Add(LabelWskRozchCz);
            this.Controls.Add(LabelWskPrzerzutu);
            this.Controls.Add(LabelWskLaczenia);
            this.Controls.Add(LabelWskPodzialu);
            this.Controls.Add(LabelWskZmianKRST);
            this.Controls.Add(LabelWskUzywania);
            this.Controls.Add(LabelWskUlepszania);
            this.Controls.Add(LabelWskWNP);
            this.Controls.Add(LabelWskModOdpisu);
            this.Controls.Add(LabelRokProd);
            this.Controls.Add(LabelMiesProd);
            this.Controls.Add(LabelNrFabr);
            this.Controls.Add(LabelTresc1);
            this.Controls.Add(LabelTresc2);
            this.Controls.Add(LabelLpDz);
            this.Controls.Add(LabelPartKRST);
            this.Controls.Add(LabelPartDSP);
            this.Controls.Add(LabelPartNrInw);
            this.Controls.Add(LabelPartSyZak);
            this.Controls.Add(LabelPartSyStan);
            this.Controls.Add(LabelPartSyMod);
            this.Controls.Add(LabelIloCzSklad);
            this.Controls.Add(LabelPrzeTran);
            this.Controls.Add(LabelKoment);
            this.Controls.Add(LabelP1Ok);
            this.Controls.Add(LabelP2Ok);
            this.Controls.Add(LabelRokDot);
            this.Controls.Add(LabelM_cDot);
            this.Controls.Add(LabelAmPodRozch);
            this.Controls.Add(LabelAmPodNarast);
            this.Controls.Add(LabelPuste96);
            this.Controls.Add(LabelPuste97);
            this.Controls.Add(LabelPuste98);
            this.Controls.Add(LabelPuste99);
            this.Controls.Add(LabelPuste100);
            this.Controls.Add(DataPanel);
            DataPanel.Controls.Add(DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(8320, 294);
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_DokOper_KOPTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
