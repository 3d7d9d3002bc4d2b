/*
 * Places thin sunken divider labels and edit fields across a 9136-pixel-wide row, then resumes
 * layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.iImport_1_79 {
    public partial class Browse_ROB_KASTRATableRow : UserControl {
        private void InitializeComponentPart5() {
			borderLabel218.AutoSize = false;
			borderLabel218.Text = "";
			borderLabel218.Location = new Point (1336, 0 );
			borderLabel218.Size = new Size (     2, 20);
			borderLabel218.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel218);

			borderLabel219 = new Label();
			borderLabel219.Name = "borderLabel219";
			borderLabel219.AutoSize = false;
			borderLabel219.Text = "";
			borderLabel219.Location = new Point (1399, 0 );
			borderLabel219.Size = new Size (     2, 20);
			borderLabel219.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel219);

			borderLabel220 = new Label();
			borderLabel220.Name = "borderLabel220";
			borderLabel220.AutoSize = false;
			borderLabel220.Text = "";
			borderLabel220.Location = new Point (1474, 0 );
			borderLabel220.Size = new Size (     2, 20);
			borderLabel220.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel220);

			borderLabel221 = new Label();
			borderLabel221.Name = "borderLabel221";
			borderLabel221.AutoSize = false;
			borderLabel221.Text = "";
			borderLabel221.Location = new Point (1556, 0 );
			borderLabel221.Size = new Size (     2, 20);
			borderLabel221.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel221);

			borderLabel222 = new Label();
			borderLabel222.Name = "borderLabel222";
			borderLabel222.AutoSize = false;
			borderLabel222.Text = "";
			borderLabel222.Location = new Point (1649, 0 );
			borderLabel222.Size = new Size (     2, 20);
			borderLabel222.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel222);

			borderLabel223 = new Label();
			borderLabel223.Name = "borderLabel223";
			borderLabel223.AutoSize = false;
			borderLabel223.Text = "";
			borderLabel223.Location = new Point (1714, 0 );
			borderLabel223.Size = new Size (     2, 20);
			borderLabel223.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel223);

			borderLabel224 = new Label();
			borderLabel224.Name = "borderLabel224";
			borderLabel224.AutoSize = false;
			borderLabel224.Text = "";
			borderLabel224.Location = new Point (1786, 0 );
			borderLabel224.Size = new Size (     2, 20);
			borderLabel224.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel224);

			borderLabel225 = new Label();
			borderLabel225.Name = "borderLabel225";
			borderLabel225.AutoSize = false;
			borderLabel225.Text = "";
			borderLabel225.Location = new Point (1831, 0 );
			borderLabel225.Size = new Size (     2, 20);
			borderLabel225.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel225);

			borderLabel226 = new Label();
			borderLabel226.Name = "borderLabel226";
			borderLabel226.AutoSize = false;
			borderLabel226.Text = "";
			borderLabel226.Location = new Point (1935, 0 );
			borderLabel226.Size = new Size (     2, 20);
			borderLabel226.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel226);

			borderLabel227 = new Label();
			borderLabel227.Name = "borderLabel227";
			borderLabel227.AutoSize = false;
			borderLabel227.Text = "";
			borderLabel227.Location = new Point (2039, 0 );
			borderLabel227.Size = new Size (     2, 20);
			borderLabel227.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel227);

			borderLabel228 = new Label();
			borderLabel228.Name = "borderLabel228";
			borderLabel228.AutoSize = false;
			borderLabel228.Text = "";
			borderLabel228.Location = new Point (2142, 0 );
			borderLabel228.Size = new Size (     2, 20);
			borderLabel228.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel228);

			borderLabel229 = new Label();
			borderLabel229.Name = "borderLabel229";
			borderLabel229.AutoSize = false;
			borderLabel229.Text = "";
			borderLabel229.Location = new Point (2246, 0 );
			borderLabel229.Size = new Size (     2, 20);
			borderLabel229.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel229);

			borderLabel230 = new Label();
			borderLabel230.Name = "borderLabel230";
			borderLabel230.AutoSize = false;
			borderLabel230.Text = "";
			borderLabel230.Location = new Point (2350, 0 );
			borderLabel230.Size = new Size (     2, 20);
			borderLabel230.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel230);

			borderLabel231 = new Label();
			borderLabel231.Name = "borderLabel231";
			borderLabel231.AutoSize = false;
			borderLabel231.Text = "";
			borderLabel231.Location = new Point (2454, 0 );
			borderLabel231.Size = new Size (     2, 20);
			borderLabel231.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel231);

			borderLabel232 = new Label();
			borderLabel232.Name = "borderLabel232";
			borderLabel232.AutoSize = false;
			borderLabel232.Text = "";
			borderLabel232.Location = new Point (2558, 0 );
			borderLabel232.Size = new Size (     2, 20);
			borderLabel232.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel232);

			borderLabel233 = new Label();
			borderLabel233.Name = "borderLabel233";
			borderLabel233.AutoSize = false;
			borderLabel233.Text = "";
			borderLabel233.Location = new Point (2661, 0 );
			borderLabel233.Size = new Size (     2, 20);
			borderLabel233.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel233);

			borderLabel234 = new Label();
			borderLabel234.Name = "borderLabel234";
			borderLabel234.AutoSize = false;
			borderLabel234.Text = "";
			borderLabel234.Location = new Point (2765, 0 );
			borderLabel234.Size = new Size (     2, 20);
			borderLabel234.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel234);

			borderLabel235 = new Label();
			borderLabel235.Name = "borderLabel235";
			borderLabel235.AutoSize = false;
			borderLabel235.Text = "";
			borderLabel235.Location = new Point (2869, 0 );
			borderLabel235.Size = new Size (     2, 20);
			borderLabel235.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel235);

			borderLabel236 = new Label();
			borderLabel236.Name = "borderLabel236";
			borderLabel236.AutoSize = false;
			borderLabel236.Text = "";
			borderLabel236.Location = new Point (2972, 0 );
			borderLabel236.Size = new Size (     2, 20);
			borderLabel236.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel236);

			borderLabel237 = new Label();
			borderLabel237.Name = "borderLabel237";
			borderLabel237.AutoSize = false;
			borderLabel237.Text = "";
			borderLabel237.Location = new Point (3076, 0 );
			borderLabel237.Size = new Size (     2, 20);
			borderLabel237.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel237);

			borderLabel238 = new Label();
			borderLabel238.Name = "borderLabel238";
			borderLabel238.AutoSize = false;
			borderLabel238.Text = "";
			borderLabel238.Location = new Point (3180, 0 );
			borderLabel238.Size = new Size (     2, 20);
			borderLabel238.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel238);

			borderLabel239 = new Label();
			borderLabel239.Name = "borderLabel239";
			borderLabel239.AutoSize = false;
			borderLabel239.Text = "";
			borderLabel239.Location = new Point (3284, 0 );
			borderLabel239.Size = new Size (     2, 20);
			borderLabel239.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel239);

			borderLabel240 = new Label();
			borderLabel240.Name = "borderLabel240";
			borderLabel240.AutoSize = false;
			borderLabel240.Text = "";
			borderLabel240.Location = new Point (3388, 0 );
			borderLabel240.Size = new Size (     2, 20);
			borderLabel240.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel240);

			borderLabel241 = new Label();
			borderLabel241.Name = "borderLabel241";
			borderLabel241.AutoSize = false;
			borderLabel241.Text = "";
			borderLabel241.Location = new Point (3491, 0 );
			borderLabel241.Size = new Size (     2, 20);
			borderLabel241.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel241);

			borderLabel242 = new Label();
			borderLabel242.Name = "borderLabel242";
			borderLabel242.AutoSize = false;
			borderLabel242.Text = "";
			borderLabel242.Location = new Point (3595, 0 );
			borderLabel242.Size = new Size (     2, 20);
			borderLabel242.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel242);

			borderLabel243 = new Label();
			borderLabel243.Name = "borderLabel243";
			borderLabel243.AutoSize = false;
			borderLabel243.Text = "";
			borderLabel243.Location = new Point (3699, 0 );
			borderLabel243.Size = new Size (     2, 20);
			borderLabel243.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel243);

			borderLabel244 = new Label();
			borderLabel244.Name = "borderLabel244";
			borderLabel244.AutoSize = false;
			borderLabel244.Text = "";
			borderLabel244.Location = new Point (3802, 0 );
			borderLabel244.Size = new Size (     2, 20);
			borderLabel244.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel244);

			borderLabel245 = new Label();
			borderLabel245.Name = "borderLabel245";
			borderLabel245.AutoSize = false;
			borderLabel245.Text = "";
			borderLabel245.Location = new Point (3906, 0 );
			borderLabel245.Size = new Size (     2, 20);
			borderLabel245.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel245);

			borderLabel246 = new Label();
			borderLabel246.Name = "borderLabel246";
			borderLabel246.AutoSize = false;
			borderLabel246.Text = "";
			borderLabel246.Location = new Point (4010, 0 );
			borderLabel246.Size = new Size (     2, 20);
			borderLabel246.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel246);

			borderLabel247 = new Label();
			borderLabel247.Name = "borderLabel247";
			borderLabel247.AutoSize = false;
			borderLabel247.Text = "";
			borderLabel247.Location = new Point (4114, 0 );
			borderLabel247.Size = new Size (     2, 20);
			borderLabel247.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel247);

			borderLabel248 = new Label();
			borderLabel248.Name = "borderLabel248";
			borderLabel248.AutoSize = false;
			borderLabel248.Text = "";
			borderLabel248.Location = new Point (4218, 0 );
			borderLabel248.Size = new Size (     2, 20);
			borderLabel248.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel248);

			borderLabel249 = new Label();
			borderLabel249.Name = "borderLabel249";
			borderLabel249.AutoSize = false;
			borderLabel249.Text = "";
			borderLabel249.Location = new Point (4321, 0 );
			borderLabel249.Size = new Size (     2, 20);
			borderLabel249.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel249);

			borderLabel250 = new Label();
			borderLabel250.Name = "borderLabel250";
			borderLabel250.AutoSize = false;
			borderLabel250.Text = "";
			borderLabel250.Location = new Point (4425, 0 );
			borderLabel250.Size = new Size (     2, 20);
			borderLabel250.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel250);

			borderLabel251 = new Label();
			borderLabel251.Name = "borderLabel251";
			borderLabel251.AutoSize = false;
			borderLabel251.Text = "";
			borderLabel251.Location = new Point (4529, 0 );
			borderLabel251.Size = new Size (     2, 20);
			borderLabel251.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel251);

			borderLabel252 = new Label();
			borderLabel252.Name = "borderLabel252";
			borderLabel252.AutoSize = false;
			borderLabel252.Text = "";
			borderLabel252.Location = new Point (4632, 0 );
			borderLabel252.Size = new Size (     2, 20);
			borderLabel252.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel252);

			borderLabel253 = new Label();
			borderLabel253.Name = "borderLabel253";
			borderLabel253.AutoSize = false;
			borderLabel253.Text = "";
			borderLabel253.Location = new Point (4736, 0 );
			borderLabel253.Size = new Size (     2, 20);
			borderLabel253.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel253);

			borderLabel254 = new Label();
			borderLabel254.Name = "borderLabel254";
			borderLabel254.AutoSize = false;
			borderLabel254.Text = "";
			borderLabel254.Location = new Point (4840, 0 );
			borderLabel254.Size = new Size (     2, 20);
			borderLabel254.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel254);

			borderLabel255 = new Label();
			borderLabel255.Name = "borderLabel255";
			borderLabel255.AutoSize = false;
			borderLabel255.Text = "";
			borderLabel255.Location = new Point (4944, 0 );
			borderLabel255.Size = new Size (     2, 20);
			borderLabel255.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel255);

			borderLabel256 = new Label();
			borderLabel256.Name = "borderLabel256";
			borderLabel256.AutoSize = false;
			borderLabel256.Text = "";
			borderLabel256.Location = new Point (5048, 0 );
			borderLabel256.Size = new Size (     2, 20);
			borderLabel256.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel256);

			borderLabel257 = new Label();
			borderLabel257.Name = "borderLabel257";
			borderLabel257.AutoSize = false;
			borderLabel257.Text = "";
			borderLabel257.Location = new Point (5151, 0 );
			borderLabel257.Size = new Size (     2, 20);
			borderLabel257.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel257);

			borderLabel258 = new Label();
			borderLabel258.Name = "borderLabel258";
			borderLabel258.AutoSize = false;
			borderLabel258.Text = "";
			borderLabel258.Location = new Point (5255, 0 );
			borderLabel258.Size = new Size (     2, 20);
			borderLabel258.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel258);

			borderLabel259 = new Label();
			borderLabel259.Name = "borderLabel259";
			borderLabel259.AutoSize = false;
			borderLabel259.Text = "";
			borderLabel259.Location = new Point (5359, 0 );
			borderLabel259.Size = new Size (     2, 20);
			borderLabel259.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel259);

			borderLabel260 = new Label();
			borderLabel260.Name = "borderLabel260";
			borderLabel260.AutoSize = false;
			borderLabel260.Text = "";
			borderLabel260.Location = new Point (5462, 0 );
			borderLabel260.Size = new Size (     2, 20);
			borderLabel260.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel260);

			borderLabel261 = new Label();
			borderLabel261.Name = "borderLabel261";
			borderLabel261.AutoSize = false;
			borderLabel261.Text = "";
			borderLabel261.Location = new Point (5566, 0 );
			borderLabel261.Size = new Size (     2, 20);
			borderLabel261.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel261);

			borderLabel262 = new Label();
			borderLabel262.Name = "borderLabel262";
			borderLabel262.AutoSize = false;
			borderLabel262.Text = "";
			borderLabel262.Location = new Point (5670, 0 );
			borderLabel262.Size = new Size (     2, 20);
			borderLabel262.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel262);

			borderLabel263 = new Label();
			borderLabel263.Name = "borderLabel263";
			borderLabel263.AutoSize = false;
			borderLabel263.Text = "";
			borderLabel263.Location = new Point (5774, 0 );
			borderLabel263.Size = new Size (     2, 20);
			borderLabel263.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel263);

			borderLabel264 = new Label();
			borderLabel264.Name = "borderLabel264";
			borderLabel264.AutoSize = false;
			borderLabel264.Text = "";
			borderLabel264.Location = new Point (5878, 0 );
			borderLabel264.Size = new Size (     2, 20);
			borderLabel264.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel264);

			borderLabel265 = new Label();
			borderLabel265.Name = "borderLabel265";
			borderLabel265.AutoSize = false;
			borderLabel265.Text = "";
			borderLabel265.Location = new Point (5981, 0 );
			borderLabel265.Size = new Size (     2, 20);
			borderLabel265.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel265);

			borderLabel266 = new Label();
			borderLabel266.Name = "borderLabel266";
			borderLabel266.AutoSize = false;
			borderLabel266.Text = "";
			borderLabel266.Location = new Point (6085, 0 );
			borderLabel266.Size = new Size (     2, 20);
			borderLabel266.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel266);

			borderLabel267 = new Label();
			borderLabel267.Name = "borderLabel267";
			borderLabel267.AutoSize = false;
			borderLabel267.Text = "";
			borderLabel267.Location = new Point (6189, 0 );
			borderLabel267.Size = new Size (     2, 20);
			borderLabel267.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel267);

			borderLabel268 = new Label();
			borderLabel268.Name = "borderLabel268";
			borderLabel268.AutoSize = false;
			borderLabel268.Text = "";
			borderLabel268.Location = new Point (6292, 0 );
			borderLabel268.Size = new Size (     2, 20);
			borderLabel268.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel268);

			borderLabel269 = new Label();
			borderLabel269.Name = "borderLabel269";
			borderLabel269.AutoSize = false;
			borderLabel269.Text = "";
			borderLabel269.Location = new Point (6396, 0 );
			borderLabel269.Size = new Size (     2, 20);
			borderLabel269.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel269);

			borderLabel270 = new Label();
			borderLabel270.Name = "borderLabel270";
			borderLabel270.AutoSize = false;
			borderLabel270.Text = "";
			borderLabel270.Location = new Point (6501, 0 );
			borderLabel270.Size = new Size (     2, 20);
			borderLabel270.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel270);

			borderLabel271 = new Label();
			borderLabel271.Name = "borderLabel271";
			borderLabel271.AutoSize = false;
			borderLabel271.Text = "";
			borderLabel271.Location = new Point (6605, 0 );
			borderLabel271.Size = new Size (     2, 20);
			borderLabel271.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel271);

			borderLabel272 = new Label();
			borderLabel272.Name = "borderLabel272";
			borderLabel272.AutoSize = false;
			borderLabel272.Text = "";
			borderLabel272.Location = new Point (6709, 0 );
			borderLabel272.Size = new Size (     2, 20);
			borderLabel272.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel272);

			borderLabel273 = new Label();
			borderLabel273.Name = "borderLabel273";
			borderLabel273.AutoSize = false;
			borderLabel273.Text = "";
			borderLabel273.Location = new Point (6812, 0 );
			borderLabel273.Size = new Size (     2, 20);
			borderLabel273.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel273);

			borderLabel274 = new Label();
			borderLabel274.Name = "borderLabel274";
			borderLabel274.AutoSize = false;
			borderLabel274.Text = "";
			borderLabel274.Location = new Point (6916, 0 );
			borderLabel274.Size = new Size (     2, 20);
			borderLabel274.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel274);

			borderLabel275 = new Label();
			borderLabel275.Name = "borderLabel275";
			borderLabel275.AutoSize = false;
			borderLabel275.Text = "";
			borderLabel275.Location = new Point (7020, 0 );
			borderLabel275.Size = new Size (     2, 20);
			borderLabel275.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel275);

			borderLabel276 = new Label();
			borderLabel276.Name = "borderLabel276";
			borderLabel276.AutoSize = false;
			borderLabel276.Text = "";
			borderLabel276.Location = new Point (7124, 0 );
			borderLabel276.Size = new Size (     2, 20);
			borderLabel276.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel276);

			borderLabel277 = new Label();
			borderLabel277.Name = "borderLabel277";
			borderLabel277.AutoSize = false;
			borderLabel277.Text = "";
			borderLabel277.Location = new Point (7228, 0 );
			borderLabel277.Size = new Size (     2, 20);
			borderLabel277.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel277);

			borderLabel278 = new Label();
			borderLabel278.Name = "borderLabel278";
			borderLabel278.AutoSize = false;
			borderLabel278.Text = "";
			borderLabel278.Location = new Point (7331, 0 );
			borderLabel278.Size = new Size (     2, 20);
			borderLabel278.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel278);

			borderLabel279 = new Label();
			borderLabel279.Name = "borderLabel279";
			borderLabel279.AutoSize = false;
			borderLabel279.Text = "";
			borderLabel279.Location = new Point (7435, 0 );
			borderLabel279.Size = new Size (     2, 20);
			borderLabel279.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel279);

			borderLabel280 = new Label();
			borderLabel280.Name = "borderLabel280";
			borderLabel280.AutoSize = false;
			borderLabel280.Text = "";
			borderLabel280.Location = new Point (7498, 0 );
			borderLabel280.Size = new Size (     2, 20);
			borderLabel280.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel280);

			borderLabel281 = new Label();
			borderLabel281.Name = "borderLabel281";
			borderLabel281.AutoSize = false;
			borderLabel281.Text = "";
			borderLabel281.Location = new Point (7566, 0 );
			borderLabel281.Size = new Size (     2, 20);
			borderLabel281.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel281);

			borderLabel282 = new Label();
			borderLabel282.Name = "borderLabel282";
			borderLabel282.AutoSize = false;
			borderLabel282.Text = "";
			borderLabel282.Location = new Point (7629, 0 );
			borderLabel282.Size = new Size (     2, 20);
			borderLabel282.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel282);

			borderLabel283 = new Label();
			borderLabel283.Name = "borderLabel283";
			borderLabel283.AutoSize = false;
			borderLabel283.Text = "";
			borderLabel283.Location = new Point (7694, 0 );
			borderLabel283.Size = new Size (     2, 20);
			borderLabel283.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel283);

			borderLabel284 = new Label();
			borderLabel284.Name = "borderLabel284";
			borderLabel284.AutoSize = false;
			borderLabel284.Text = "";
			borderLabel284.Location = new Point (7778, 0 );
			borderLabel284.Size = new Size (     2, 20);
			borderLabel284.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel284);

			borderLabel285 = new Label();
			borderLabel285.Name = "borderLabel285";
			borderLabel285.AutoSize = false;
			borderLabel285.Text = "";
			borderLabel285.Location = new Point (7841, 0 );
			borderLabel285.Size = new Size (     2, 20);
			borderLabel285.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel285);

			borderLabel286 = new Label();
			borderLabel286.Name = "borderLabel286";
			borderLabel286.AutoSize = false;
			borderLabel286.Text = "";
			borderLabel286.Location = new Point (7905, 0 );
			borderLabel286.Size = new Size (     2, 20);
			borderLabel286.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel286);

			borderLabel287 = new Label();
			borderLabel287.Name = "borderLabel287";
			borderLabel287.AutoSize = false;
			borderLabel287.Text = "";
			borderLabel287.Location = new Point (7968, 0 );
			borderLabel287.Size = new Size (     2, 20);
			borderLabel287.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel287);

			borderLabel288 = new Label();
			borderLabel288.Name = "borderLabel288";
			borderLabel288.AutoSize = false;
			borderLabel288.Text = "";
			borderLabel288.Location = new Point (8049, 0 );
			borderLabel288.Size = new Size (     2, 20);
			borderLabel288.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel288);

			borderLabel289 = new Label();
			borderLabel289.Name = "borderLabel289";
			borderLabel289.AutoSize = false;
			borderLabel289.Text = "";
			borderLabel289.Location = new Point (8130, 0 );
			borderLabel289.Size = new Size (     2, 20);
			borderLabel289.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel289);

			borderLabel290 = new Label();
			borderLabel290.Name = "borderLabel290";
			borderLabel290.AutoSize = false;
			borderLabel290.Text = "";
			borderLabel290.Location = new Point (8210, 0 );
			borderLabel290.Size = new Size (     2, 20);
			borderLabel290.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel290);

			borderLabel291 = new Label();
			borderLabel291.Name = "borderLabel291";
			borderLabel291.AutoSize = false;
			borderLabel291.Text = "";
			borderLabel291.Location = new Point (8288, 0 );
			borderLabel291.Size = new Size (     2, 20);
			borderLabel291.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel291);

			borderLabel292 = new Label();
			borderLabel292.Name = "borderLabel292";
			borderLabel292.AutoSize = false;
			borderLabel292.Text = "";
			borderLabel292.Location = new Point (8369, 0 );
			borderLabel292.Size = new Size (     2, 20);
			borderLabel292.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel292);

			borderLabel293 = new Label();
			borderLabel293.Name = "borderLabel293";
			borderLabel293.AutoSize = false;
			borderLabel293.Text = "";
			borderLabel293.Location = new Point (8464, 0 );
			borderLabel293.Size = new Size (     2, 20);
			borderLabel293.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel293);

			borderLabel294 = new Label();
			borderLabel294.Name = "borderLabel294";
			borderLabel294.AutoSize = false;
			borderLabel294.Text = "";
			borderLabel294.Location = new Point (8544, 0 );
			borderLabel294.Size = new Size (     2, 20);
			borderLabel294.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel294);

			borderLabel295 = new Label();
			borderLabel295.Name = "borderLabel295";
			borderLabel295.AutoSize = false;
			borderLabel295.Text = "";
			borderLabel295.Location = new Point (8624, 0 );
			borderLabel295.Size = new Size (     2, 20);
			borderLabel295.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel295);

			borderLabel296 = new Label();
			borderLabel296.Name = "borderLabel296";
			borderLabel296.AutoSize = false;
			borderLabel296.Text = "";
			borderLabel296.Location = new Point (8686, 0 );
			borderLabel296.Size = new Size (     2, 20);
			borderLabel296.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel296);

			borderLabel297 = new Label();
			borderLabel297.Name = "borderLabel297";
			borderLabel297.AutoSize = false;
			borderLabel297.Text = "";
			borderLabel297.Location = new Point (8765, 0 );
			borderLabel297.Size = new Size (     2, 20);
			borderLabel297.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel297);

			borderLabel298 = new Label();
			borderLabel298.Name = "borderLabel298";
			borderLabel298.AutoSize = false;
			borderLabel298.Text = "";
			borderLabel298.Location = new Point (8852, 0 );
			borderLabel298.Size = new Size (     2, 20);
			borderLabel298.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel298);

			borderLabel299 = new Label();
			borderLabel299.Name = "borderLabel299";
			borderLabel299.AutoSize = false;
			borderLabel299.Text = "";
			borderLabel299.Location = new Point (8940, 0 );
			borderLabel299.Size = new Size (     2, 20);
			borderLabel299.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel299);

			borderLabel300 = new Label();
			borderLabel300.Name = "borderLabel300";
			borderLabel300.AutoSize = false;
			borderLabel300.Text = "";
			borderLabel300.Location = new Point (9028, 0 );
			borderLabel300.Size = new Size (     2, 20);
			borderLabel300.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(borderLabel300);

			this.Controls.Add(EdittableROB_KASTRA_Rok_Rok);
			this.Controls.Add(EdittableROB_KASTRA_Miesiac_Miesiac);
			this.Controls.Add(EdittableROB_KASTRA_KRST_KRST);
			this.Controls.Add(EdittableROB_KASTRA_DSP_DSP);
			this.Controls.Add(EdittableROB_KASTRA_SyRodzWNP_SySlownik);
			this.Controls.Add(EdittableROB_KASTRA_NrInw_S_Indeks);
			this.Controls.Add(EdittableROB_KASTRA_Nazwa_NZ_asortymentu);
			this.Controls.Add(EdittableROB_KASTRA_SyZak_SY_zakladu_Z);
			this.Controls.Add(EdittableROB_KASTRA_SyStan_Konto_anal_);
			this.Controls.Add(EdittableROB_KASTRA_SyMod_Konto_anal_);
			this.Controls.Add(EdittableROB_KASTRA_LiczUmAm_S_Wsk_nalicz_amort_);
			this.Controls.Add(EdittableROB_KASTRA_RachBilPod_S_Amort_podat_bilan_);
			this.Controls.Add(EdittableROB_KASTRA_MetodaBil_S_Metoda_amortyzacji);
			this.Controls.Add(EdittableROB_KASTRA_MetodaPod_S_Metoda_amortyzacji);
			this.Controls.Add(EdittableROB_KASTRA_StopaUstBil_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_StopaUstPod_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_StopaBil_S_Procent);
			this.Controls.Add(EdittableROB_KASTRA_StopaPod_S_Procent);
			this.Controls.Add(EdittableROB_KASTRA_WspPodwBil_S_Wspolczynnik_podw_);
			this.Controls.Add(EdittableROB_KASTRA_WspPodwPod_S_Wspolczynnik_podw_);
			this.Controls.Add(EdittableROB_KASTRA_WspSkupNskup_S_Procent);
			this.Controls.Add(EdittableROB_KASTRA_BlokadaBil_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_BlokadaPod_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_Sezon_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_OdpisBil_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_OdpisPod_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_WPBORR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_WPPrzychRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_WPRozOgRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_WPRozCzRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_WPBrutto_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmBORR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmPrzychRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmRozOgRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmRozCzRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmBiezRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmKorRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmNarast_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_WPBOMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_WPPrzychMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_WPRozOgMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_WPRozCzMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmBOMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmPrzychMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmRozOgMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmRozCzMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmBiezMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UmKorMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmBilBORR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmBilBiezRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmBilKorRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmBilRozCzRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmPodBORR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmPodBiezRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmPodKorRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmPodRozCzRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmBilBOMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmBilBiezMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmBilKorMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmBilRozCzMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmPodBOMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmPodBiezMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmPodKorMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmPodRozCzMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmNKUPRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmNKUPMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmBilNarast_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_AmPodNarast_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_DotacNKUPNarast_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_DotacNKUPRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_DotacNKUPMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_DotacNRozCzRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_DotacNRozCzMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UlgaInwNarast_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UlgaInwRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UlgaInwMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UlgaInwRozCzRR_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_UlgaInwRozCzMM_S_Kwota);
			this.Controls.Add(EdittableROB_KASTRA_SyRoMaj_SySlownik);
			this.Controls.Add(EdittableROB_KASTRA_SyGrRoMaj_SySlownik);
			this.Controls.Add(EdittableROB_KASTRA_SyGoWy_SySlownik);
			this.Controls.Add(EdittableROB_KASTRA_SyRodzDz_SySlownik);
			this.Controls.Add(EdittableROB_KASTRA_SyRodzWNP1_SySlownik);
			this.Controls.Add(EdittableROB_KASTRA_SyGrWNP_SySlownik);
			this.Controls.Add(EdittableROB_KASTRA_SyDost_Konto_anal_);
			this.Controls.Add(EdittableROB_KASTRA_SyDotacji_SySlownik);
			this.Controls.Add(EdittableROB_KASTRA_WskRozchCa_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_WskPrzerzutu_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_WskLaczenia_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_WskPodzialu_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_WspPrzeceny_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_WskZmianKRST_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_WskModerniz_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_WskDokOper_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_WskWNP_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_WskModOpis_Tak_Nie_P);
			this.Controls.Add(EdittableROB_KASTRA_DzZakup);
			this.Controls.Add(EdittableROB_KASTRA_DzPrzych);
			this.Controls.Add(EdittableROB_KASTRA_DzRozch);
			this.Controls.Add(EdittableROB_KASTRA_DzEkspl);
			this.Size = new Size    (9136, 20);
			this.Enter += new EventHandler(Browse_ROB_KASTRATableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
    }
}
