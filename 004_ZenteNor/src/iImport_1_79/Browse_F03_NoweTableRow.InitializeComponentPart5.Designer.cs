namespace ZenteNor.iImport_1_79 {

	public partial class Browse_F03_NoweTableRow : System.Windows.Forms.UserControl {
private void InitializeComponentPart5() {
//
// borderLabel234
//
this.borderLabel234.AutoSize = false;
this.borderLabel234.Text = "";
this.borderLabel234.Location = new System.Drawing.Point(3545, 0);
this.borderLabel234.Size = new System.Drawing.Size(2, 20);
this.borderLabel234.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel234);
//
// borderLabel235
//
this.borderLabel235 = new System.Windows.Forms.Label();
this.borderLabel235.Name = "borderLabel235";
this.borderLabel235.AutoSize = false;
this.borderLabel235.Text = "";
this.borderLabel235.Location = new System.Drawing.Point(3649, 0);
this.borderLabel235.Size = new System.Drawing.Size(2, 20);
this.borderLabel235.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel235);
//
// borderLabel236
//
this.borderLabel236 = new System.Windows.Forms.Label();
this.borderLabel236.Name = "borderLabel236";
this.borderLabel236.AutoSize = false;
this.borderLabel236.Text = "";
this.borderLabel236.Location = new System.Drawing.Point(3752, 0);
this.borderLabel236.Size = new System.Drawing.Size(2, 20);
this.borderLabel236.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel236);
//
// borderLabel237
//
this.borderLabel237 = new System.Windows.Forms.Label();
this.borderLabel237.Name = "borderLabel237";
this.borderLabel237.AutoSize = false;
this.borderLabel237.Text = "";
this.borderLabel237.Location = new System.Drawing.Point(3856, 0);
this.borderLabel237.Size = new System.Drawing.Size(2, 20);
this.borderLabel237.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel237);
//
// borderLabel238
//
this.borderLabel238 = new System.Windows.Forms.Label();
this.borderLabel238.Name = "borderLabel238";
this.borderLabel238.AutoSize = false;
this.borderLabel238.Text = "";
this.borderLabel238.Location = new System.Drawing.Point(3960, 0);
this.borderLabel238.Size = new System.Drawing.Size(2, 20);
this.borderLabel238.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel238);
//
// borderLabel239
//
this.borderLabel239 = new System.Windows.Forms.Label();
this.borderLabel239.Name = "borderLabel239";
this.borderLabel239.AutoSize = false;
this.borderLabel239.Text = "";
this.borderLabel239.Location = new System.Drawing.Point(4064, 0);
this.borderLabel239.Size = new System.Drawing.Size(2, 20);
this.borderLabel239.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel239);
//
// borderLabel240
//
this.borderLabel240 = new System.Windows.Forms.Label();
this.borderLabel240.Name = "borderLabel240";
this.borderLabel240.AutoSize = false;
this.borderLabel240.Text = "";
this.borderLabel240.Location = new System.Drawing.Point(4168, 0);
this.borderLabel240.Size = new System.Drawing.Size(2, 20);
this.borderLabel240.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel240);
//
// borderLabel241
//
this.borderLabel241 = new System.Windows.Forms.Label();
this.borderLabel241.Name = "borderLabel241";
this.borderLabel241.AutoSize = false;
this.borderLabel241.Text = "";
this.borderLabel241.Location = new System.Drawing.Point(4271, 0);
this.borderLabel241.Size = new System.Drawing.Size(2, 20);
this.borderLabel241.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel241);
//
// borderLabel242
//
this.borderLabel242 = new System.Windows.Forms.Label();
this.borderLabel242.Name = "borderLabel242";
this.borderLabel242.AutoSize = false;
this.borderLabel242.Text = "";
this.borderLabel242.Location = new System.Drawing.Point(4375, 0);
this.borderLabel242.Size = new System.Drawing.Size(2, 20);
this.borderLabel242.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel242);
//
// borderLabel243
//
this.borderLabel243 = new System.Windows.Forms.Label();
this.borderLabel243.Name = "borderLabel243";
this.borderLabel243.AutoSize = false;
this.borderLabel243.Text = "";
this.borderLabel243.Location = new System.Drawing.Point(4479, 0);
this.borderLabel243.Size = new System.Drawing.Size(2, 20);
this.borderLabel243.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel243);
//
// borderLabel244
//
this.borderLabel244 = new System.Windows.Forms.Label();
this.borderLabel244.Name = "borderLabel244";
this.borderLabel244.AutoSize = false;
this.borderLabel244.Text = "";
this.borderLabel244.Location = new System.Drawing.Point(4582, 0);
this.borderLabel244.Size = new System.Drawing.Size(2, 20);
this.borderLabel244.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel244);
//
// borderLabel245
//
this.borderLabel245 = new System.Windows.Forms.Label();
this.borderLabel245.Name = "borderLabel245";
this.borderLabel245.AutoSize = false;
this.borderLabel245.Text = "";
this.borderLabel245.Location = new System.Drawing.Point(4686, 0);
this.borderLabel245.Size = new System.Drawing.Size(2, 20);
this.borderLabel245.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel245);
//
// borderLabel246
//
this.borderLabel246 = new System.Windows.Forms.Label();
this.borderLabel246.Name = "borderLabel246";
this.borderLabel246.AutoSize = false;
this.borderLabel246.Text = "";
this.borderLabel246.Location = new System.Drawing.Point(4790, 0);
this.borderLabel246.Size = new System.Drawing.Size(2, 20);
this.borderLabel246.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel246);
//
// borderLabel247
//
this.borderLabel247 = new System.Windows.Forms.Label();
this.borderLabel247.Name = "borderLabel247";
this.borderLabel247.AutoSize = false;
this.borderLabel247.Text = "";
this.borderLabel247.Location = new System.Drawing.Point(4894, 0);
this.borderLabel247.Size = new System.Drawing.Size(2, 20);
this.borderLabel247.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel247);
//
// borderLabel248
//
this.borderLabel248 = new System.Windows.Forms.Label();
this.borderLabel248.Name = "borderLabel248";
this.borderLabel248.AutoSize = false;
this.borderLabel248.Text = "";
this.borderLabel248.Location = new System.Drawing.Point(4998, 0);
this.borderLabel248.Size = new System.Drawing.Size(2, 20);
this.borderLabel248.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel248);
//
// borderLabel249
//
this.borderLabel249 = new System.Windows.Forms.Label();
this.borderLabel249.Name = "borderLabel249";
this.borderLabel249.AutoSize = false;
this.borderLabel249.Text = "";
this.borderLabel249.Location = new System.Drawing.Point(5101, 0);
this.borderLabel249.Size = new System.Drawing.Size(2, 20);
this.borderLabel249.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel249);
//
// borderLabel250
//
this.borderLabel250 = new System.Windows.Forms.Label();
this.borderLabel250.Name = "borderLabel250";
this.borderLabel250.AutoSize = false;
this.borderLabel250.Text = "";
this.borderLabel250.Location = new System.Drawing.Point(5205, 0);
this.borderLabel250.Size = new System.Drawing.Size(2, 20);
this.borderLabel250.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel250);
//
// borderLabel251
//
this.borderLabel251 = new System.Windows.Forms.Label();
this.borderLabel251.Name = "borderLabel251";
this.borderLabel251.AutoSize = false;
this.borderLabel251.Text = "";
this.borderLabel251.Location = new System.Drawing.Point(5309, 0);
this.borderLabel251.Size = new System.Drawing.Size(2, 20);
this.borderLabel251.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel251);
//
// borderLabel252
//
this.borderLabel252 = new System.Windows.Forms.Label();
this.borderLabel252.Name = "borderLabel252";
this.borderLabel252.AutoSize = false;
this.borderLabel252.Text = "";
this.borderLabel252.Location = new System.Drawing.Point(5412, 0);
this.borderLabel252.Size = new System.Drawing.Size(2, 20);
this.borderLabel252.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel252);
//
// borderLabel253
//
this.borderLabel253 = new System.Windows.Forms.Label();
this.borderLabel253.Name = "borderLabel253";
this.borderLabel253.AutoSize = false;
this.borderLabel253.Text = "";
this.borderLabel253.Location = new System.Drawing.Point(5516, 0);
this.borderLabel253.Size = new System.Drawing.Size(2, 20);
this.borderLabel253.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel253);
//
// borderLabel254
//
this.borderLabel254 = new System.Windows.Forms.Label();
this.borderLabel254.Name = "borderLabel254";
this.borderLabel254.AutoSize = false;
this.borderLabel254.Text = "";
this.borderLabel254.Location = new System.Drawing.Point(5620, 0);
this.borderLabel254.Size = new System.Drawing.Size(2, 20);
this.borderLabel254.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel254);
//
// borderLabel255
//
this.borderLabel255 = new System.Windows.Forms.Label();
this.borderLabel255.Name = "borderLabel255";
this.borderLabel255.AutoSize = false;
this.borderLabel255.Text = "";
this.borderLabel255.Location = new System.Drawing.Point(5724, 0);
this.borderLabel255.Size = new System.Drawing.Size(2, 20);
this.borderLabel255.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel255);
//
// borderLabel256
//
this.borderLabel256 = new System.Windows.Forms.Label();
this.borderLabel256.Name = "borderLabel256";
this.borderLabel256.AutoSize = false;
this.borderLabel256.Text = "";
this.borderLabel256.Location = new System.Drawing.Point(5828, 0);
this.borderLabel256.Size = new System.Drawing.Size(2, 20);
this.borderLabel256.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel256);
//
// borderLabel257
//
this.borderLabel257 = new System.Windows.Forms.Label();
this.borderLabel257.Name = "borderLabel257";
this.borderLabel257.AutoSize = false;
this.borderLabel257.Text = "";
this.borderLabel257.Location = new System.Drawing.Point(5931, 0);
this.borderLabel257.Size = new System.Drawing.Size(2, 20);
this.borderLabel257.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel257);
//
// borderLabel258
//
this.borderLabel258 = new System.Windows.Forms.Label();
this.borderLabel258.Name = "borderLabel258";
this.borderLabel258.AutoSize = false;
this.borderLabel258.Text = "";
this.borderLabel258.Location = new System.Drawing.Point(6035, 0);
this.borderLabel258.Size = new System.Drawing.Size(2, 20);
this.borderLabel258.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel258);
//
// borderLabel259
//
this.borderLabel259 = new System.Windows.Forms.Label();
this.borderLabel259.Name = "borderLabel259";
this.borderLabel259.AutoSize = false;
this.borderLabel259.Text = "";
this.borderLabel259.Location = new System.Drawing.Point(6139, 0);
this.borderLabel259.Size = new System.Drawing.Size(2, 20);
this.borderLabel259.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel259);
//
// borderLabel260
//
this.borderLabel260 = new System.Windows.Forms.Label();
this.borderLabel260.Name = "borderLabel260";
this.borderLabel260.AutoSize = false;
this.borderLabel260.Text = "";
this.borderLabel260.Location = new System.Drawing.Point(6242, 0);
this.borderLabel260.Size = new System.Drawing.Size(2, 20);
this.borderLabel260.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel260);
//
// borderLabel261
//
this.borderLabel261 = new System.Windows.Forms.Label();
this.borderLabel261.Name = "borderLabel261";
this.borderLabel261.AutoSize = false;
this.borderLabel261.Text = "";
this.borderLabel261.Location = new System.Drawing.Point(6346, 0);
this.borderLabel261.Size = new System.Drawing.Size(2, 20);
this.borderLabel261.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel261);
//
// borderLabel262
//
this.borderLabel262 = new System.Windows.Forms.Label();
this.borderLabel262.Name = "borderLabel262";
this.borderLabel262.AutoSize = false;
this.borderLabel262.Text = "";
this.borderLabel262.Location = new System.Drawing.Point(6450, 0);
this.borderLabel262.Size = new System.Drawing.Size(2, 20);
this.borderLabel262.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel262);
//
// borderLabel263
//
this.borderLabel263 = new System.Windows.Forms.Label();
this.borderLabel263.Name = "borderLabel263";
this.borderLabel263.AutoSize = false;
this.borderLabel263.Text = "";
this.borderLabel263.Location = new System.Drawing.Point(6554, 0);
this.borderLabel263.Size = new System.Drawing.Size(2, 20);
this.borderLabel263.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel263);
//
// borderLabel264
//
this.borderLabel264 = new System.Windows.Forms.Label();
this.borderLabel264.Name = "borderLabel264";
this.borderLabel264.AutoSize = false;
this.borderLabel264.Text = "";
this.borderLabel264.Location = new System.Drawing.Point(6658, 0);
this.borderLabel264.Size = new System.Drawing.Size(2, 20);
this.borderLabel264.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel264);
//
// borderLabel265
//
this.borderLabel265 = new System.Windows.Forms.Label();
this.borderLabel265.Name = "borderLabel265";
this.borderLabel265.AutoSize = false;
this.borderLabel265.Text = "";
this.borderLabel265.Location = new System.Drawing.Point(6761, 0);
this.borderLabel265.Size = new System.Drawing.Size(2, 20);
this.borderLabel265.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel265);
//
// borderLabel266
//
this.borderLabel266 = new System.Windows.Forms.Label();
this.borderLabel266.Name = "borderLabel266";
this.borderLabel266.AutoSize = false;
this.borderLabel266.Text = "";
this.borderLabel266.Location = new System.Drawing.Point(6865, 0);
this.borderLabel266.Size = new System.Drawing.Size(2, 20);
this.borderLabel266.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel266);
//
// borderLabel267
//
this.borderLabel267 = new System.Windows.Forms.Label();
this.borderLabel267.Name = "borderLabel267";
this.borderLabel267.AutoSize = false;
this.borderLabel267.Text = "";
this.borderLabel267.Location = new System.Drawing.Point(6969, 0);
this.borderLabel267.Size = new System.Drawing.Size(2, 20);
this.borderLabel267.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel267);
//
// borderLabel268
//
this.borderLabel268 = new System.Windows.Forms.Label();
this.borderLabel268.Name = "borderLabel268";
this.borderLabel268.AutoSize = false;
this.borderLabel268.Text = "";
this.borderLabel268.Location = new System.Drawing.Point(7072, 0);
this.borderLabel268.Size = new System.Drawing.Size(2, 20);
this.borderLabel268.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel268);
//
// borderLabel269
//
this.borderLabel269 = new System.Windows.Forms.Label();
this.borderLabel269.Name = "borderLabel269";
this.borderLabel269.AutoSize = false;
this.borderLabel269.Text = "";
this.borderLabel269.Location = new System.Drawing.Point(7176, 0);
this.borderLabel269.Size = new System.Drawing.Size(2, 20);
this.borderLabel269.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel269);
//
// borderLabel270
//
this.borderLabel270 = new System.Windows.Forms.Label();
this.borderLabel270.Name = "borderLabel270";
this.borderLabel270.AutoSize = false;
this.borderLabel270.Text = "";
this.borderLabel270.Location = new System.Drawing.Point(7280, 0);
this.borderLabel270.Size = new System.Drawing.Size(2, 20);
this.borderLabel270.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel270);
//
// borderLabel271
//
this.borderLabel271 = new System.Windows.Forms.Label();
this.borderLabel271.Name = "borderLabel271";
this.borderLabel271.AutoSize = false;
this.borderLabel271.Text = "";
this.borderLabel271.Location = new System.Drawing.Point(7384, 0);
this.borderLabel271.Size = new System.Drawing.Size(2, 20);
this.borderLabel271.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel271);
//
// borderLabel272
//
this.borderLabel272 = new System.Windows.Forms.Label();
this.borderLabel272.Name = "borderLabel272";
this.borderLabel272.AutoSize = false;
this.borderLabel272.Text = "";
this.borderLabel272.Location = new System.Drawing.Point(7488, 0);
this.borderLabel272.Size = new System.Drawing.Size(2, 20);
this.borderLabel272.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel272);
//
// borderLabel273
//
this.borderLabel273 = new System.Windows.Forms.Label();
this.borderLabel273.Name = "borderLabel273";
this.borderLabel273.AutoSize = false;
this.borderLabel273.Text = "";
this.borderLabel273.Location = new System.Drawing.Point(7591, 0);
this.borderLabel273.Size = new System.Drawing.Size(2, 20);
this.borderLabel273.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel273);
//
// borderLabel274
//
this.borderLabel274 = new System.Windows.Forms.Label();
this.borderLabel274.Name = "borderLabel274";
this.borderLabel274.AutoSize = false;
this.borderLabel274.Text = "";
this.borderLabel274.Location = new System.Drawing.Point(7695, 0);
this.borderLabel274.Size = new System.Drawing.Size(2, 20);
this.borderLabel274.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel274);
//
// borderLabel275
//
this.borderLabel275 = new System.Windows.Forms.Label();
this.borderLabel275.Name = "borderLabel275";
this.borderLabel275.AutoSize = false;
this.borderLabel275.Text = "";
this.borderLabel275.Location = new System.Drawing.Point(7799, 0);
this.borderLabel275.Size = new System.Drawing.Size(2, 20);
this.borderLabel275.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel275);
//
// borderLabel276
//
this.borderLabel276 = new System.Windows.Forms.Label();
this.borderLabel276.Name = "borderLabel276";
this.borderLabel276.AutoSize = false;
this.borderLabel276.Text = "";
this.borderLabel276.Location = new System.Drawing.Point(7902, 0);
this.borderLabel276.Size = new System.Drawing.Size(2, 20);
this.borderLabel276.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel276);
//
// borderLabel277
//
this.borderLabel277 = new System.Windows.Forms.Label();
this.borderLabel277.Name = "borderLabel277";
this.borderLabel277.AutoSize = false;
this.borderLabel277.Text = "";
this.borderLabel277.Location = new System.Drawing.Point(8006, 0);
this.borderLabel277.Size = new System.Drawing.Size(2, 20);
this.borderLabel277.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel277);
//
// borderLabel278
//
this.borderLabel278 = new System.Windows.Forms.Label();
this.borderLabel278.Name = "borderLabel278";
this.borderLabel278.AutoSize = false;
this.borderLabel278.Text = "";
this.borderLabel278.Location = new System.Drawing.Point(8110, 0);
this.borderLabel278.Size = new System.Drawing.Size(2, 20);
this.borderLabel278.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel278);
//
// borderLabel279
//
this.borderLabel279 = new System.Windows.Forms.Label();
this.borderLabel279.Name = "borderLabel279";
this.borderLabel279.AutoSize = false;
this.borderLabel279.Text = "";
this.borderLabel279.Location = new System.Drawing.Point(8214, 0);
this.borderLabel279.Size = new System.Drawing.Size(2, 20);
this.borderLabel279.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel279);
//
// borderLabel280
//
this.borderLabel280 = new System.Windows.Forms.Label();
this.borderLabel280.Name = "borderLabel280";
this.borderLabel280.AutoSize = false;
this.borderLabel280.Text = "";
this.borderLabel280.Location = new System.Drawing.Point(8318, 0);
this.borderLabel280.Size = new System.Drawing.Size(2, 20);
this.borderLabel280.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel280);
//
// borderLabel281
//
this.borderLabel281 = new System.Windows.Forms.Label();
this.borderLabel281.Name = "borderLabel281";
this.borderLabel281.AutoSize = false;
this.borderLabel281.Text = "";
this.borderLabel281.Location = new System.Drawing.Point(8421, 0);
this.borderLabel281.Size = new System.Drawing.Size(2, 20);
this.borderLabel281.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel281);
//
// borderLabel282
//
this.borderLabel282 = new System.Windows.Forms.Label();
this.borderLabel282.Name = "borderLabel282";
this.borderLabel282.AutoSize = false;
this.borderLabel282.Text = "";
this.borderLabel282.Location = new System.Drawing.Point(8525, 0);
this.borderLabel282.Size = new System.Drawing.Size(2, 20);
this.borderLabel282.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel282);
//
// borderLabel283
//
this.borderLabel283 = new System.Windows.Forms.Label();
this.borderLabel283.Name = "borderLabel283";
this.borderLabel283.AutoSize = false;
this.borderLabel283.Text = "";
this.borderLabel283.Location = new System.Drawing.Point(8629, 0);
this.borderLabel283.Size = new System.Drawing.Size(2, 20);
this.borderLabel283.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel283);
//
// borderLabel284
//
this.borderLabel284 = new System.Windows.Forms.Label();
this.borderLabel284.Name = "borderLabel284";
this.borderLabel284.AutoSize = false;
this.borderLabel284.Text = "";
this.borderLabel284.Location = new System.Drawing.Point(8732, 0);
this.borderLabel284.Size = new System.Drawing.Size(2, 20);
this.borderLabel284.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel284);
//
// borderLabel285
//
this.borderLabel285 = new System.Windows.Forms.Label();
this.borderLabel285.Name = "borderLabel285";
this.borderLabel285.AutoSize = false;
this.borderLabel285.Text = "";
this.borderLabel285.Location = new System.Drawing.Point(8836, 0);
this.borderLabel285.Size = new System.Drawing.Size(2, 20);
this.borderLabel285.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel285);
//
// borderLabel286
//
this.borderLabel286 = new System.Windows.Forms.Label();
this.borderLabel286.Name = "borderLabel286";
this.borderLabel286.AutoSize = false;
this.borderLabel286.Text = "";
this.borderLabel286.Location = new System.Drawing.Point(8940, 0);
this.borderLabel286.Size = new System.Drawing.Size(2, 20);
this.borderLabel286.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel286);
//
// borderLabel287
//
this.borderLabel287 = new System.Windows.Forms.Label();
this.borderLabel287.Name = "borderLabel287";
this.borderLabel287.AutoSize = false;
this.borderLabel287.Text = "";
this.borderLabel287.Location = new System.Drawing.Point(9044, 0);
this.borderLabel287.Size = new System.Drawing.Size(2, 20);
this.borderLabel287.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel287);
//
// borderLabel288
//
this.borderLabel288 = new System.Windows.Forms.Label();
this.borderLabel288.Name = "borderLabel288";
this.borderLabel288.AutoSize = false;
this.borderLabel288.Text = "";
this.borderLabel288.Location = new System.Drawing.Point(9148, 0);
this.borderLabel288.Size = new System.Drawing.Size(2, 20);
this.borderLabel288.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel288);
//
// borderLabel289
//
this.borderLabel289 = new System.Windows.Forms.Label();
this.borderLabel289.Name = "borderLabel289";
this.borderLabel289.AutoSize = false;
this.borderLabel289.Text = "";
this.borderLabel289.Location = new System.Drawing.Point(9251, 0);
this.borderLabel289.Size = new System.Drawing.Size(2, 20);
this.borderLabel289.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel289);
//
// borderLabel290
//
this.borderLabel290 = new System.Windows.Forms.Label();
this.borderLabel290.Name = "borderLabel290";
this.borderLabel290.AutoSize = false;
this.borderLabel290.Text = "";
this.borderLabel290.Location = new System.Drawing.Point(9355, 0);
this.borderLabel290.Size = new System.Drawing.Size(2, 20);
this.borderLabel290.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel290);
//
// borderLabel291
//
this.borderLabel291 = new System.Windows.Forms.Label();
this.borderLabel291.Name = "borderLabel291";
this.borderLabel291.AutoSize = false;
this.borderLabel291.Text = "";
this.borderLabel291.Location = new System.Drawing.Point(9459, 0);
this.borderLabel291.Size = new System.Drawing.Size(2, 20);
this.borderLabel291.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel291);
//
// borderLabel292
//
this.borderLabel292 = new System.Windows.Forms.Label();
this.borderLabel292.Name = "borderLabel292";
this.borderLabel292.AutoSize = false;
this.borderLabel292.Text = "";
this.borderLabel292.Location = new System.Drawing.Point(9562, 0);
this.borderLabel292.Size = new System.Drawing.Size(2, 20);
this.borderLabel292.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel292);
//
// borderLabel293
//
this.borderLabel293 = new System.Windows.Forms.Label();
this.borderLabel293.Name = "borderLabel293";
this.borderLabel293.AutoSize = false;
this.borderLabel293.Text = "";
this.borderLabel293.Location = new System.Drawing.Point(9666, 0);
this.borderLabel293.Size = new System.Drawing.Size(2, 20);
this.borderLabel293.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel293);
//
// borderLabel294
//
this.borderLabel294 = new System.Windows.Forms.Label();
this.borderLabel294.Name = "borderLabel294";
this.borderLabel294.AutoSize = false;
this.borderLabel294.Text = "";
this.borderLabel294.Location = new System.Drawing.Point(9770, 0);
this.borderLabel294.Size = new System.Drawing.Size(2, 20);
this.borderLabel294.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel294);
//
// borderLabel295
//
this.borderLabel295 = new System.Windows.Forms.Label();
this.borderLabel295.Name = "borderLabel295";
this.borderLabel295.AutoSize = false;
this.borderLabel295.Text = "";
this.borderLabel295.Location = new System.Drawing.Point(9874, 0);
this.borderLabel295.Size = new System.Drawing.Size(2, 20);
this.borderLabel295.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel295);
//
// borderLabel296
//
this.borderLabel296 = new System.Windows.Forms.Label();
this.borderLabel296.Name = "borderLabel296";
this.borderLabel296.AutoSize = false;
this.borderLabel296.Text = "";
this.borderLabel296.Location = new System.Drawing.Point(9978, 0);
this.borderLabel296.Size = new System.Drawing.Size(2, 20);
this.borderLabel296.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel296);
//
// borderLabel297
//
this.borderLabel297 = new System.Windows.Forms.Label();
this.borderLabel297.Name = "borderLabel297";
this.borderLabel297.AutoSize = false;
this.borderLabel297.Text = "";
this.borderLabel297.Location = new System.Drawing.Point(10081, 0);
this.borderLabel297.Size = new System.Drawing.Size(2, 20);
this.borderLabel297.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel297);
//
// borderLabel298
//
this.borderLabel298 = new System.Windows.Forms.Label();
this.borderLabel298.Name = "borderLabel298";
this.borderLabel298.AutoSize = false;
this.borderLabel298.Text = "";
this.borderLabel298.Location = new System.Drawing.Point(10185, 0);
this.borderLabel298.Size = new System.Drawing.Size(2, 20);
this.borderLabel298.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel298);
//
// borderLabel299
//
this.borderLabel299 = new System.Windows.Forms.Label();
this.borderLabel299.Name = "borderLabel299";
this.borderLabel299.AutoSize = false;
this.borderLabel299.Text = "";
this.borderLabel299.Location = new System.Drawing.Point(10289, 0);
this.borderLabel299.Size = new System.Drawing.Size(2, 20);
this.borderLabel299.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel299);
//
// borderLabel300
//
this.borderLabel300 = new System.Windows.Forms.Label();
this.borderLabel300.Name = "borderLabel300";
this.borderLabel300.AutoSize = false;
this.borderLabel300.Text = "";
this.borderLabel300.Location = new System.Drawing.Point(10392, 0);
this.borderLabel300.Size = new System.Drawing.Size(2, 20);
this.borderLabel300.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

this.Controls.Add(this.borderLabel300);
//
// EdittableF03_Nowe_Klucz
//
this.Controls.Add(this.EdittableF03_Nowe_Klucz);
//
// EdittableF03_Nowe_1_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_1_S_Kwota);
//
// EdittableF03_Nowe_2_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_2_S_Kwota);
//
// EdittableF03_Nowe_3_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_3_S_Kwota);
//
// EdittableF03_Nowe_4_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_4_S_Kwota);
//
// EdittableF03_Nowe_5_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_5_S_Kwota);
//
// EdittableF03_Nowe_6_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_6_S_Kwota);
//
// EdittableF03_Nowe_7_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_7_S_Kwota);
//
// EdittableF03_Nowe_8_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_8_S_Kwota);
//
// EdittableF03_Nowe_9_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_9_S_Kwota);
//
// EdittableF03_Nowe_10_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_10_S_Kwota);
//
// EdittableF03_Nowe_11_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_11_S_Kwota);
//
// EdittableF03_Nowe_12_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_12_S_Kwota);
//
// EdittableF03_Nowe_13_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_13_S_Kwota);
//
// EdittableF03_Nowe_14_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_14_S_Kwota);
//
// EdittableF03_Nowe_15_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_15_S_Kwota);
//
// EdittableF03_Nowe_16_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_16_S_Kwota);
//
// EdittableF03_Nowe_17_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_17_S_Kwota);
//
// EdittableF03_Nowe_18_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_18_S_Kwota);
//
// EdittableF03_Nowe_19_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_19_S_Kwota);
//
// EdittableF03_Nowe_20_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_20_S_Kwota);
//
// EdittableF03_Nowe_21_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_21_S_Kwota);
//
// EdittableF03_Nowe_22_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_22_S_Kwota);
//
// EdittableF03_Nowe_23_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_23_S_Kwota);
//
// EdittableF03_Nowe_24_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_24_S_Kwota);
//
// EdittableF03_Nowe_25_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_25_S_Kwota);
//
// EdittableF03_Nowe_26_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_26_S_Kwota);
//
// EdittableF03_Nowe_27_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_27_S_Kwota);
//
// EdittableF03_Nowe_28_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_28_S_Kwota);
//
// EdittableF03_Nowe_29_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_29_S_Kwota);
//
// EdittableF03_Nowe_30_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_30_S_Kwota);
//
// EdittableF03_Nowe_31_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_31_S_Kwota);
//
// EdittableF03_Nowe_32_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_32_S_Kwota);
//
// EdittableF03_Nowe_33_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_33_S_Kwota);
//
// EdittableF03_Nowe_34_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_34_S_Kwota);
//
// EdittableF03_Nowe_35_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_35_S_Kwota);
//
// EdittableF03_Nowe_36_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_36_S_Kwota);
//
// EdittableF03_Nowe_37_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_37_S_Kwota);
//
// EdittableF03_Nowe_38_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_38_S_Kwota);
//
// EdittableF03_Nowe_39_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_39_S_Kwota);
//
// EdittableF03_Nowe_40_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_40_S_Kwota);
//
// EdittableF03_Nowe_41_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_41_S_Kwota);
//
// EdittableF03_Nowe_42_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_42_S_Kwota);
//
// EdittableF03_Nowe_43_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_43_S_Kwota);
//
// EdittableF03_Nowe_44_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_44_S_Kwota);
//
// EdittableF03_Nowe_45_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_45_S_Kwota);
//
// EdittableF03_Nowe_46_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_46_S_Kwota);
//
// EdittableF03_Nowe_47_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_47_S_Kwota);
//
// EdittableF03_Nowe_48_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_48_S_Kwota);
//
// EdittableF03_Nowe_49_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_49_S_Kwota);
//
// EdittableF03_Nowe_50_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_50_S_Kwota);
//
// EdittableF03_Nowe_51_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_51_S_Kwota);
//
// EdittableF03_Nowe_52_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_52_S_Kwota);
//
// EdittableF03_Nowe_53_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_53_S_Kwota);
//
// EdittableF03_Nowe_54_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_54_S_Kwota);
//
// EdittableF03_Nowe_55_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_55_S_Kwota);
//
// EdittableF03_Nowe_56_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_56_S_Kwota);
//
// EdittableF03_Nowe_57_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_57_S_Kwota);
//
// EdittableF03_Nowe_58_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_58_S_Kwota);
//
// EdittableF03_Nowe_59_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_59_S_Kwota);
//
// EdittableF03_Nowe_60_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_60_S_Kwota);
//
// EdittableF03_Nowe_61_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_61_S_Kwota);
//
// EdittableF03_Nowe_62_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_62_S_Kwota);
//
// EdittableF03_Nowe_63_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_63_S_Kwota);
//
// EdittableF03_Nowe_64_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_64_S_Kwota);
//
// EdittableF03_Nowe_65_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_65_S_Kwota);
//
// EdittableF03_Nowe_66_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_66_S_Kwota);
//
// EdittableF03_Nowe_67_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_67_S_Kwota);
//
// EdittableF03_Nowe_68_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_68_S_Kwota);
//
// EdittableF03_Nowe_69_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_69_S_Kwota);
//
// EdittableF03_Nowe_70_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_70_S_Kwota);
//
// EdittableF03_Nowe_71_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_71_S_Kwota);
//
// EdittableF03_Nowe_72_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_72_S_Kwota);
//
// EdittableF03_Nowe_73_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_73_S_Kwota);
//
// EdittableF03_Nowe_74_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_74_S_Kwota);
//
// EdittableF03_Nowe_75_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_75_S_Kwota);
//
// EdittableF03_Nowe_76_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_76_S_Kwota);
//
// EdittableF03_Nowe_77_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_77_S_Kwota);
//
// EdittableF03_Nowe_78_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_78_S_Kwota);
//
// EdittableF03_Nowe_79_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_79_S_Kwota);
//
// EdittableF03_Nowe_80_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_80_S_Kwota);
//
// EdittableF03_Nowe_81_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_81_S_Kwota);
//
// EdittableF03_Nowe_82_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_82_S_Kwota);
//
// EdittableF03_Nowe_83_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_83_S_Kwota);
//
// EdittableF03_Nowe_84_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_84_S_Kwota);
//
// EdittableF03_Nowe_85_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_85_S_Kwota);
//
// EdittableF03_Nowe_86_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_86_S_Kwota);
//
// EdittableF03_Nowe_87_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_87_S_Kwota);
//
// EdittableF03_Nowe_88_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_88_S_Kwota);
//
// EdittableF03_Nowe_89_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_89_S_Kwota);
//
// EdittableF03_Nowe_90_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_90_S_Kwota);
//
// EdittableF03_Nowe_91_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_91_S_Kwota);
//
// EdittableF03_Nowe_92_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_92_S_Kwota);
//
// EdittableF03_Nowe_93_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_93_S_Kwota);
//
// EdittableF03_Nowe_94_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_94_S_Kwota);
//
// EdittableF03_Nowe_95_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_95_S_Kwota);
//
// EdittableF03_Nowe_96_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_96_S_Kwota);
//
// EdittableF03_Nowe_97_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_97_S_Kwota);
//
// EdittableF03_Nowe_98_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_98_S_Kwota);
//
// EdittableF03_Nowe_99_S_Kwota
//
this.Controls.Add(this.EdittableF03_Nowe_99_S_Kwota);
//
// Browse_F03_NoweTableRow
//
this.Size = new System.Drawing.Size(10518, 20);


this.Enter += new System.EventHandler(this.Browse_F03_NoweTableRow_Enter);

this.ResumeLayout(false);
this.PerformLayout();
}
	}
}
