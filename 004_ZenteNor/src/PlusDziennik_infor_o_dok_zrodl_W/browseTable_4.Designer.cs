namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    partial class browseTable_4
    {
        public KMPRuntime.Lang.FieldStack reflect;
        private KMPRuntime.Database.DataFilter dataFilter;
        [KMPRuntime.Attribute.ParentProgram(false, false)]
        public browse parentTask;
        private System.Windows.Forms.Panel DataPanel;
        private System.Windows.Forms.VScrollBar DataScroll;
        private browseTable_4Row[] Rows;
        public browseTable_4Row SelectedRow;
        public KMPRuntime.Flow.TableHandler tableHandler;
        private int dataScrollPosition = 0;
        public KMPRuntime.Database.DataEngine DataSourcetableROB_DokOper_Dzienik;
        public RalsaDex.TableROB_DokOper_Dzienik tableROB_DokOper_Dzienik = new RalsaDex.TableROB_DokOper_Dzienik();
        public bool dbInit = true;
        private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
        private System.Windows.Forms.Label borderLabel55;
        private System.Windows.Forms.Label borderLabel56;
        private System.Windows.Forms.Label borderLabel57;
        private System.Windows.Forms.Label borderLabel58;
        private System.Windows.Forms.Label borderLabel59;
        private System.Windows.Forms.Label borderLabel60;
        private System.Windows.Forms.Label borderLabel61;
        private System.Windows.Forms.Label borderLabel62;
        private System.Windows.Forms.Label borderLabel63;
        private System.Windows.Forms.Label borderLabel64;
        private System.Windows.Forms.Label borderLabel65;
        private System.Windows.Forms.Label borderLabel66;
        private System.Windows.Forms.Label borderLabel67;
        private System.Windows.Forms.Label borderLabel68;
        private System.Windows.Forms.Label borderLabel69;
        private System.Windows.Forms.Label borderLabel70;
        private System.Windows.Forms.Label borderLabel71;
        private System.Windows.Forms.Label borderLabel72;
        private System.Windows.Forms.Label borderLabel73;
        private System.Windows.Forms.Label borderLabel74;
        private System.Windows.Forms.Label borderLabel75;
        private System.Windows.Forms.Label borderLabel76;
        private System.Windows.Forms.Label borderLabel77;
        private System.Windows.Forms.Label borderLabel78;
        private System.Windows.Forms.Label borderLabel79;
        private System.Windows.Forms.Label borderLabel80;
        private System.Windows.Forms.Label borderLabel81;
        public KMPRuntime.UI.WideLabel LabelRok;
        public KMPRuntime.UI.WideLabel LabelMies;
        public KMPRuntime.UI.WideLabel LabelSyDok;
        public KMPRuntime.UI.WideLabel LabelGrDok;
        public KMPRuntime.UI.WideLabel LabelSyOper;
        public KMPRuntime.UI.WideLabel LabelNRDokumentu;
        public KMPRuntime.UI.WideLabel LabelGrpNum;
        public KMPRuntime.UI.WideLabel LabelRokS;
        public KMPRuntime.UI.WideLabel LabelDzSyst;
        public KMPRuntime.UI.WideLabel LabelDzWyst;
        public KMPRuntime.UI.WideLabel LabelDzReal;
        public KMPRuntime.UI.WideLabel LabelDzEksl;
        public KMPRuntime.UI.WideLabel LabelDzZakup;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.WideLabel LabelDSP;
        public KMPRuntime.UI.WideLabel LabelNrInw;
        public KMPRuntime.UI.WideLabel LabelNazwa;
        public KMPRuntime.UI.WideLabel LabelSyZak;
        public KMPRuntime.UI.WideLabel LabelSyStan;
        public KMPRuntime.UI.WideLabel LabelSyMod;
        public KMPRuntime.UI.WideLabel LabelLiczUmAm;
        public KMPRuntime.UI.WideLabel LabelRachBilPod;
        public KMPRuntime.UI.WideLabel LabelMetodaBil;
        public KMPRuntime.UI.WideLabel LabelMetodaPod;
        public KMPRuntime.UI.WideLabel LabelStopaUstBil;
        public KMPRuntime.UI.WideLabel LabelStopaUstPod;
        public KMPRuntime.UI.WideLabel LabelStopaBil;

        private void InitializeComponent()
        {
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
            // borderLabel55
            // 
            this.borderLabel55 = new System.Windows.Forms.Label();
            this.borderLabel55.Name = "borderLabel55";
            this.borderLabel55.AutoSize = false;
            this.borderLabel55.Text = "";
            this.borderLabel55.Location = new System.Drawing.Point(0, 0);
            this.borderLabel55.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel55);
            // 
            // borderLabel56
            // 
            this.borderLabel56 = new System.Windows.Forms.Label();
            this.borderLabel56.Name = "borderLabel56";
            this.borderLabel56.AutoSize = false;
            this.borderLabel56.Text = "";
            this.borderLabel56.Location = new System.Drawing.Point(42, 0);
            this.borderLabel56.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel56);
            // 
            // borderLabel57
            // 
            this.borderLabel57 = new System.Windows.Forms.Label();
            this.borderLabel57.Name = "borderLabel57";
            this.borderLabel57.AutoSize = false;
            this.borderLabel57.Text = "";
            this.borderLabel57.Location = new System.Drawing.Point(80, 0);
            this.borderLabel57.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel57);
            // 
            // borderLabel58
            // 
            this.borderLabel58 = new System.Windows.Forms.Label();
            this.borderLabel58.Name = "borderLabel58";
            this.borderLabel58.AutoSize = false;
            this.borderLabel58.Text = "";
            this.borderLabel58.Location = new System.Drawing.Point(128, 0);
            this.borderLabel58.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel58);
            // 
            // borderLabel59
            // 
            this.borderLabel59 = new System.Windows.Forms.Label();
            this.borderLabel59.Name = "borderLabel59";
            this.borderLabel59.AutoSize = false;
            this.borderLabel59.Text = "";
            this.borderLabel59.Location = new System.Drawing.Point(174, 0);
            this.borderLabel59.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel59);
            // 
            // borderLabel60
            // 
            this.borderLabel60 = new System.Windows.Forms.Label();
            this.borderLabel60.Name = "borderLabel60";
            this.borderLabel60.AutoSize = false;
            this.borderLabel60.Text = "";
            this.borderLabel60.Location = new System.Drawing.Point(236, 0);
            this.borderLabel60.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel60);
            // 
            // borderLabel61
            // 
            this.borderLabel61 = new System.Windows.Forms.Label();
            this.borderLabel61.Name = "borderLabel61";
            this.borderLabel61.AutoSize = false;
            this.borderLabel61.Text = "";
            this.borderLabel61.Location = new System.Drawing.Point(322, 0);
            this.borderLabel61.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel61);
            // 
            // borderLabel62
            // 
            this.borderLabel62 = new System.Windows.Forms.Label();
            this.borderLabel62.Name = "borderLabel62";
            this.borderLabel62.AutoSize = false;
            this.borderLabel62.Text = "";
            this.borderLabel62.Location = new System.Drawing.Point(376, 0);
            this.borderLabel62.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel62);
            // 
            // borderLabel63
            // 
            this.borderLabel63 = new System.Windows.Forms.Label();
            this.borderLabel63.Name = "borderLabel63";
            this.borderLabel63.AutoSize = false;
            this.borderLabel63.Text = "";
            this.borderLabel63.Location = new System.Drawing.Point(419, 0);
            this.borderLabel63.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel63);
            // 
            // borderLabel64
            // 
            this.borderLabel64 = new System.Windows.Forms.Label();
            this.borderLabel64.Name = "borderLabel64";
            this.borderLabel64.AutoSize = false;
            this.borderLabel64.Text = "";
            this.borderLabel64.Location = new System.Drawing.Point(496, 0);
            this.borderLabel64.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel64);
            // 
            // borderLabel65
            // 
            this.borderLabel65 = new System.Windows.Forms.Label();
            this.borderLabel65.Name = "borderLabel65";
            this.borderLabel65.AutoSize = false;
            this.borderLabel65.Text = "";
            this.borderLabel65.Location = new System.Drawing.Point(584, 0);
            this.borderLabel65.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel65);
            // 
            // borderLabel66
            // 
            this.borderLabel66 = new System.Windows.Forms.Label();
            this.borderLabel66.Name = "borderLabel66";
            this.borderLabel66.AutoSize = false;
            this.borderLabel66.Text = "";
            this.borderLabel66.Location = new System.Drawing.Point(671, 0);
            this.borderLabel66.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel66);
            // 
            // borderLabel67
            // 
            this.borderLabel67 = new System.Windows.Forms.Label();
            this.borderLabel67.Name = "borderLabel67";
            this.borderLabel67.AutoSize = false;
            this.borderLabel67.Text = "";
            this.borderLabel67.Location = new System.Drawing.Point(759, 0);
            this.borderLabel67.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel67);
            // 
            // borderLabel68
            // 
            this.borderLabel68 = new System.Windows.Forms.Label();
            this.borderLabel68.Name = "borderLabel68";
            this.borderLabel68.AutoSize = false;
            this.borderLabel68.Text = "";
            this.borderLabel68.Location = new System.Drawing.Point(846, 0);
            this.borderLabel68.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel68);
            // 
            // borderLabel69
            // 
            this.borderLabel69 = new System.Windows.Forms.Label();
            this.borderLabel69.Name = "borderLabel69";
            this.borderLabel69.AutoSize = false;
            this.borderLabel69.Text = "";
            this.borderLabel69.Location = new System.Drawing.Point(890, 0);
            this.borderLabel69.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel69);
            // 
            // borderLabel70
            // 
            this.borderLabel70 = new System.Windows.Forms.Label();
            this.borderLabel70.Name = "borderLabel70";
            this.borderLabel70.AutoSize = false;
            this.borderLabel70.Text = "";
            this.borderLabel70.Location = new System.Drawing.Point(938, 0);
            this.borderLabel70.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel70);
            // 
            // borderLabel71
            // 
            this.borderLabel71 = new System.Windows.Forms.Label();
            this.borderLabel71.Name = "borderLabel71";
            this.borderLabel71.AutoSize = false;
            this.borderLabel71.Text = "";
            this.borderLabel71.Location = new System.Drawing.Point(1032, 0);
            this.borderLabel71.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel71);
            // 
            // borderLabel72
            // 
            this.borderLabel72 = new System.Windows.Forms.Label();
            this.borderLabel72.Name = "borderLabel72";
            this.borderLabel72.AutoSize = false;
            this.borderLabel72.Text = "";
            this.borderLabel72.Location = new System.Drawing.Point(1368, 0);
            this.borderLabel72.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel72);
            // 
            // borderLabel73
            // 
            this.borderLabel73 = new System.Windows.Forms.Label();
            this.borderLabel73.Name = "borderLabel73";
            this.borderLabel73.AutoSize = false;
            this.borderLabel73.Text = "";
            this.borderLabel73.Location = new System.Drawing.Point(1414, 0);
            this.borderLabel73.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel73);
            // 
            // borderLabel74
            // 
            this.borderLabel74 = new System.Windows.Forms.Label();
            this.borderLabel74.Name = "borderLabel74";
            this.borderLabel74.AutoSize = false;
            this.borderLabel74.Text = "";
            this.borderLabel74.Location = new System.Drawing.Point(1478, 0);
            this.borderLabel74.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel74);
            // 
            // borderLabel75
            // 
            this.borderLabel75 = new System.Windows.Forms.Label();
            this.borderLabel75.Name = "borderLabel75";
            this.borderLabel75.AutoSize = false;
            this.borderLabel75.Text = "";
            this.borderLabel75.Location = new System.Drawing.Point(1541, 0);
            this.borderLabel75.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel75);
            // 
            // borderLabel76
            // 
            this.borderLabel76 = new System.Windows.Forms.Label();
            this.borderLabel76.Name = "borderLabel76";
            this.borderLabel76.AutoSize = false;
            this.borderLabel76.Text = "";
            this.borderLabel76.Location = new System.Drawing.Point(1606, 0);
            this.borderLabel76.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel76);
            // 
            // borderLabel77
            // 
            this.borderLabel77 = new System.Windows.Forms.Label();
            this.borderLabel77.Name = "borderLabel77";
            this.borderLabel77.AutoSize = false;
            this.borderLabel77.Text = "";
            this.borderLabel77.Location = new System.Drawing.Point(1678, 0);
            this.borderLabel77.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel77);
            // 
            // borderLabel78
            // 
            this.borderLabel78 = new System.Windows.Forms.Label();
            this.borderLabel78.Name = "borderLabel78";
            this.borderLabel78.AutoSize = false;
            this.borderLabel78.Text = "";
            this.borderLabel78.Location = new System.Drawing.Point(1740, 0);
            this.borderLabel78.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel78);
            // 
            // borderLabel79
            // 
            this.borderLabel79 = new System.Windows.Forms.Label();
            this.borderLabel79.Name = "borderLabel79";
            this.borderLabel79.AutoSize = false;
            this.borderLabel79.Text = "";
            this.borderLabel79.Location = new System.Drawing.Point(1810, 0);
            this.borderLabel79.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel79);
            // 
            // borderLabel80
            // 
            this.borderLabel80 = new System.Windows.Forms.Label();
            this.borderLabel80.Name = "borderLabel80";
            this.borderLabel80.AutoSize = false;
            this.borderLabel80.Text = "";
            this.borderLabel80.Location = new System.Drawing.Point(1880, 0);
            this.borderLabel80.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel80);
            // 
            // borderLabel81
            // 
            this.borderLabel81 = new System.Windows.Forms.Label();
            this.borderLabel81.Name = "borderLabel81";
            this.borderLabel81.AutoSize = false;
            this.borderLabel81.Text = "";
            this.borderLabel81.Location = new System.Drawing.Point(1958, 0);
            this.borderLabel81.Size = new System.Drawing.Size( 2, 18 );
            this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel81);
            // 
            // LabelStopaBil
            // 
            this.LabelStopaBil.AllowBreak = true;
            this.LabelStopaBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelStopaBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelStopaBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelStopaBil.Location = new System.Drawing.Point(1962, 3);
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
            this.LabelStopaUstPod.Location = new System.Drawing.Point(1885, 3);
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
            this.LabelStopaUstBil.Location = new System.Drawing.Point(1815, 3);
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
            this.LabelMetodaPod.Location = new System.Drawing.Point(1745, 3);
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
            this.LabelMetodaBil.Location = new System.Drawing.Point(1682, 3);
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
            this.LabelRachBilPod.Location = new System.Drawing.Point(1611, 3);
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
            this.LabelLiczUmAm.Location = new System.Drawing.Point(1546, 3);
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
            this.LabelSyMod.Location = new System.Drawing.Point(1482, 3);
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
            this.LabelSyStan.Location = new System.Drawing.Point(1419, 3);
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
            this.LabelSyZak.Location = new System.Drawing.Point(1372, 3);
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
            this.LabelNazwa.Location = new System.Drawing.Point(1038, 3);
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
            this.LabelNrInw.Location = new System.Drawing.Point(942, 3);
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
            this.LabelDSP.Location = new System.Drawing.Point(895, 3);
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
            this.LabelKRST.Location = new System.Drawing.Point(851, 3);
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
            this.LabelDzZakup.Location = new System.Drawing.Point(764, 3);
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
            this.LabelDzEksl.Location = new System.Drawing.Point(676, 3);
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
            this.LabelDzReal.Location = new System.Drawing.Point(589, 3);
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
            this.LabelDzWyst.Location = new System.Drawing.Point(501, 3);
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
            this.DataPanel.Size = new System.Drawing.Size(2035, 506);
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
            // LabelRok
            // 
            this.Controls.Add(this.LabelRok);
            // 
            // LabelMies
            // 
            this.Controls.Add(this.LabelMies);
            // 
            // LabelSyDok
            // 
            this.Controls.Add(this.LabelSyDok);
            // 
            // LabelGrDok
            // 
            this.Controls.Add(this.LabelGrDok);
            // 
            // LabelSyOper
            // 
            this.Controls.Add(this.LabelSyOper);
            // 
            // LabelNRDokumentu
            // 
            this.Controls.Add(this.LabelNRDokumentu);
            // 
            // LabelGrpNum
            // 
            this.Controls.Add(this.LabelGrpNum);
            // 
            // LabelRokS
            // 
            this.Controls.Add(this.LabelRokS);
            // 
            // LabelDzSyst
            // 
            this.Controls.Add(this.LabelDzSyst);
            // 
            // LabelDzWyst
            // 
            this.Controls.Add(this.LabelDzWyst);
            // 
            // LabelDzReal
            // 
            this.Controls.Add(this.LabelDzReal);
            // 
            // LabelDzEksl
            // 
            this.Controls.Add(this.LabelDzEksl);
            // 
            // LabelDzZakup
            // 
            this.Controls.Add(this.LabelDzZakup);
            // 
            // LabelKRST
            // 
            this.Controls.Add(this.LabelKRST);
            // 
            // LabelDSP
            // 
            this.Controls.Add(this.LabelDSP);
            // 
            // LabelNrInw
            // 
            this.Controls.Add(this.LabelNrInw);
            // 
            // LabelNazwa
            // 
            this.Controls.Add(this.LabelNazwa);
            // 
            // LabelSyZak
            // 
            this.Controls.Add(this.LabelSyZak);
            // 
            // LabelSyStan
            // 
            this.Controls.Add(this.LabelSyStan);
            // 
            // LabelSyMod
            // 
            this.Controls.Add(this.LabelSyMod);
            // 
            // LabelLiczUmAm
            // 
            this.Controls.Add(this.LabelLiczUmAm);
            // 
            // LabelRachBilPod
            // 
            this.Controls.Add(this.LabelRachBilPod);
            // 
            // LabelMetodaBil
            // 
            this.Controls.Add(this.LabelMetodaBil);
            // 
            // LabelMetodaPod
            // 
            this.Controls.Add(this.LabelMetodaPod);
            // 
            // LabelStopaUstBil
            // 
            this.Controls.Add(this.LabelStopaUstBil);
            // 
            // LabelStopaUstPod
            // 
            this.Controls.Add(this.LabelStopaUstPod);
            // 
            // LabelStopaBil
            // 
            this.Controls.Add(this.LabelStopaBil);
            // 
            // DataPanel
            // 
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);
            // 
            // browseTable_4
            // 
            this.Location = new System.Drawing.Point(0, 13);
            this.Size = new System.Drawing.Size(2039, 528);
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.browseTable_4_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
