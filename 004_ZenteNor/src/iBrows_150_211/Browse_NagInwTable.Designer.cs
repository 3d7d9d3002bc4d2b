namespace ZenteNor.iBrows_150_211 
{
    using System.Windows.Forms;

    using KMPRuntime.Flow;
    using KMPRuntime.UI;
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;

    using RalsaDex;

	partial class Browse_NagInwTable 
	{
        private Label borderLabel63;
        private Label borderLabel64;
        private Label borderLabel65;
        private Label borderLabel66;
        private Label borderLabel67;
        private Label borderLabel68;
        private Label borderLabel69;
        private Label borderLabel70;
        private Label borderLabel71;
        private Label borderLabel72;
        private Label borderLabel73;
        private Label borderLabel74;
        private Label borderLabel75;
        private Label borderLabel76;
        private Label borderLabel77;
        private Label borderLabel78;
        private Label borderLabel79;
        private Label borderLabel80;
        private Label borderLabel81;
        private Label borderLabel82;
        private Label borderLabel83;
        private Label borderLabel84;
        private Label borderLabel85;
        private Label borderLabel86;
        private Label borderLabel87;
        private Label borderLabel88;
        private Label borderLabel89;
        private Label borderLabel90;
        private Label borderLabel91;
        private Label borderLabel92;
        private Label borderLabel93;
        public WideLabel LabelRok;
        public WideLabel LabelMies;
        public WideLabel LabelSyRoInw;
        public WideLabel LabelSyPoSpis;
        public WideLabel LabelNaPoSpis;
        public WideLabel LabelOpis1;
        public WideLabel LabelOpis2;
        public WideLabel LabelDzSpisu;
        public WideLabel LabelDzKsieg;
        public WideLabel LabelDzRozp;
        public WideLabel LabelDzZak;
        public WideLabel LabelGodzRozp;
        public WideLabel LabelGodzZak;
        public WideLabel LabelSposPrzepr;
        public WideLabel LabelJestArkusz;
        public WideLabel LabelPrzewod;
        public WideLabel LabelCzl1;
        public WideLabel LabelCzl2;
        public WideLabel LabelCzl3;
        public WideLabel LabelCzl4;
        public WideLabel LabelCzl5;
        public WideLabel LabelCzl6;
        public WideLabel LabelWycenil;
        public WideLabel LabelSprawdzil;
        public WideLabel LabelKoment;
        public WideLabel LabelPrzeTran;
        public WideLabel LabelIloPust;
        public WideLabel LabelPodkresl;
        public WideLabel LabelZnakPodkr;
        public WideLabel LabelRoznice;
        public WideLabel LabelPodmiot;

        private void InitializeComponent() 
		{
            this.LabelPodmiot = new WideLabel();
            this.LabelRoznice = new WideLabel();
            this.LabelZnakPodkr = new WideLabel();
            this.LabelPodkresl = new WideLabel();
            this.LabelIloPust = new WideLabel();
            this.LabelPrzeTran = new WideLabel();
            this.LabelKoment = new WideLabel();
            this.LabelSprawdzil = new WideLabel();
            this.LabelWycenil = new WideLabel();
            this.LabelCzl6 = new WideLabel();
            this.LabelCzl5 = new WideLabel();
            this.LabelCzl4 = new WideLabel();
            this.LabelCzl3 = new WideLabel();
            this.LabelCzl2 = new WideLabel();
            this.LabelCzl1 = new WideLabel();
            this.LabelPrzewod = new WideLabel();
            this.LabelJestArkusz = new WideLabel();
            this.LabelSposPrzepr = new WideLabel();
            this.LabelGodzZak = new WideLabel();
            this.LabelGodzRozp = new WideLabel();
            this.LabelDzZak = new WideLabel();
            this.LabelDzRozp = new WideLabel();
            this.LabelDzKsieg = new WideLabel();
            this.LabelDzSpisu = new WideLabel();
            this.LabelOpis2 = new WideLabel();
            this.LabelOpis1 = new WideLabel();
            this.LabelNaPoSpis = new WideLabel();
            this.LabelSyPoSpis = new WideLabel();
            this.LabelSyRoInw = new WideLabel();
            this.LabelMies = new WideLabel();
            this.LabelRok = new WideLabel();
            this.DataPanel = new Panel();
            this.DataScroll = new VScrollBar();
            this.SuspendLayout();

			// 
			// borderLabel63
			//
			this.borderLabel63 = new Label();
			this.borderLabel63.Name = "borderLabel63";
			this.borderLabel63.AutoSize = false;
			this.borderLabel63.Text = "";
			this.borderLabel63.Location = new System.Drawing.Point(0, 0);
			this.borderLabel63.Size = new System.Drawing.Size(2, 18);
			this.borderLabel63.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel63);
			// 
			// borderLabel64
			//
			this.borderLabel64 = new Label();
			this.borderLabel64.Name = "borderLabel64";
			this.borderLabel64.AutoSize = false;
			this.borderLabel64.Text = "";
			this.borderLabel64.Location = new System.Drawing.Point(42, 0);
			this.borderLabel64.Size = new System.Drawing.Size(2, 18);
			this.borderLabel64.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel64);
			// 
			// borderLabel65
			//
			this.borderLabel65 = new Label();
			this.borderLabel65.Name = "borderLabel65";
			this.borderLabel65.AutoSize = false;
			this.borderLabel65.Text = "";
			this.borderLabel65.Location = new System.Drawing.Point(80, 0);
			this.borderLabel65.Size = new System.Drawing.Size(2, 18);
			this.borderLabel65.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel65);
			// 
			// borderLabel66
			//
			this.borderLabel66 = new Label();
			this.borderLabel66.Name = "borderLabel66";
			this.borderLabel66.AutoSize = false;
			this.borderLabel66.Text = "";
			this.borderLabel66.Location = new System.Drawing.Point(142, 0);
			this.borderLabel66.Size = new System.Drawing.Size(2, 18);
			this.borderLabel66.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel66);
			// 
			// borderLabel67
			//
			this.borderLabel67 = new Label();
			this.borderLabel67.Name = "borderLabel67";
			this.borderLabel67.AutoSize = false;
			this.borderLabel67.Text = "";
			this.borderLabel67.Location = new System.Drawing.Point(205, 0);
			this.borderLabel67.Size = new System.Drawing.Size(2, 18);
			this.borderLabel67.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel67);
			// 
			// borderLabel68
			//
			this.borderLabel68 = new Label();
			this.borderLabel68.Name = "borderLabel68";
			this.borderLabel68.AutoSize = false;
			this.borderLabel68.Text = "";
			this.borderLabel68.Location = new System.Drawing.Point(430, 0);
			this.borderLabel68.Size = new System.Drawing.Size(2, 18);
			this.borderLabel68.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel68);
			// 
			// borderLabel69
			//
			this.borderLabel69 = new Label();
			this.borderLabel69.Name = "borderLabel69";
			this.borderLabel69.AutoSize = false;
			this.borderLabel69.Text = "";
			this.borderLabel69.Location = new System.Drawing.Point(865, 0);
			this.borderLabel69.Size = new System.Drawing.Size(2, 18);
			this.borderLabel69.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel69);
			// 
			// borderLabel70
			//
			this.borderLabel70 = new Label();
			this.borderLabel70.Name = "borderLabel70";
			this.borderLabel70.AutoSize = false;
			this.borderLabel70.Text = "";
			this.borderLabel70.Location = new System.Drawing.Point(1300, 0);
			this.borderLabel70.Size = new System.Drawing.Size(2, 18);
			this.borderLabel70.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel70);
			// 
			// borderLabel71
			//
			this.borderLabel71 = new Label();
			this.borderLabel71.Name = "borderLabel71";
			this.borderLabel71.AutoSize = false;
			this.borderLabel71.Text = "";
			this.borderLabel71.Location = new System.Drawing.Point(1388, 0);
			this.borderLabel71.Size = new System.Drawing.Size(2, 18);
			this.borderLabel71.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel71);
			// 
			// borderLabel72
			//
			this.borderLabel72 = new Label();
			this.borderLabel72.Name = "borderLabel72";
			this.borderLabel72.AutoSize = false;
			this.borderLabel72.Text = "";
			this.borderLabel72.Location = new System.Drawing.Point(1475, 0);
			this.borderLabel72.Size = new System.Drawing.Size(2, 18);
			this.borderLabel72.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel72);
			// 
			// borderLabel73
			//
			this.borderLabel73 = new Label();
			this.borderLabel73.Name = "borderLabel73";
			this.borderLabel73.AutoSize = false;
			this.borderLabel73.Text = "";
			this.borderLabel73.Location = new System.Drawing.Point(1562, 0);
			this.borderLabel73.Size = new System.Drawing.Size(2, 18);
			this.borderLabel73.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel73);
			// 
			// borderLabel74
			//
			this.borderLabel74 = new Label();
			this.borderLabel74.Name = "borderLabel74";
			this.borderLabel74.AutoSize = false;
			this.borderLabel74.Text = "";
			this.borderLabel74.Location = new System.Drawing.Point(1650, 0);
			this.borderLabel74.Size = new System.Drawing.Size(2, 18);
			this.borderLabel74.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel74);
			// 
			// borderLabel75
			//
			this.borderLabel75 = new Label();
			this.borderLabel75.Name = "borderLabel75";
			this.borderLabel75.AutoSize = false;
			this.borderLabel75.Text = "";
			this.borderLabel75.Location = new System.Drawing.Point(1719, 0);
			this.borderLabel75.Size = new System.Drawing.Size(2, 18);
			this.borderLabel75.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel75);
			// 
			// borderLabel76
			//
			this.borderLabel76 = new Label();
			this.borderLabel76.Name = "borderLabel76";
			this.borderLabel76.AutoSize = false;
			this.borderLabel76.Text = "";
			this.borderLabel76.Location = new System.Drawing.Point(1788, 0);
			this.borderLabel76.Size = new System.Drawing.Size(2, 18);
			this.borderLabel76.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel76);
			// 
			// borderLabel77
			//
			this.borderLabel77 = new Label();
			this.borderLabel77.Name = "borderLabel77";
			this.borderLabel77.AutoSize = false;
			this.borderLabel77.Text = "";
			this.borderLabel77.Location = new System.Drawing.Point(2012, 0);
			this.borderLabel77.Size = new System.Drawing.Size(2, 18);
			this.borderLabel77.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel77);
			// 
			// borderLabel78
			//
			this.borderLabel78 = new Label();
			this.borderLabel78.Name = "borderLabel78";
			this.borderLabel78.AutoSize = false;
			this.borderLabel78.Text = "";
			this.borderLabel78.Location = new System.Drawing.Point(2079, 0);
			this.borderLabel78.Size = new System.Drawing.Size(2, 18);
			this.borderLabel78.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel78);
			// 
			// borderLabel79
			//
			this.borderLabel79 = new Label();
			this.borderLabel79.Name = "borderLabel79";
			this.borderLabel79.AutoSize = false;
			this.borderLabel79.Text = "";
			this.borderLabel79.Location = new System.Drawing.Point(2305, 0);
			this.borderLabel79.Size = new System.Drawing.Size(2, 18);
			this.borderLabel79.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel79);
			// 
			// borderLabel80
			//
			this.borderLabel80 = new Label();
			this.borderLabel80.Name = "borderLabel80";
			this.borderLabel80.AutoSize = false;
			this.borderLabel80.Text = "";
			this.borderLabel80.Location = new System.Drawing.Point(2531, 0);
			this.borderLabel80.Size = new System.Drawing.Size(2, 18);
			this.borderLabel80.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel80);
			// 
			// borderLabel81
			//
			this.borderLabel81 = new Label();
			this.borderLabel81.Name = "borderLabel81";
			this.borderLabel81.AutoSize = false;
			this.borderLabel81.Text = "";
			this.borderLabel81.Location = new System.Drawing.Point(2758, 0);
			this.borderLabel81.Size = new System.Drawing.Size(2, 18);
			this.borderLabel81.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel81);
			// 
			// borderLabel82
			//
			this.borderLabel82 = new Label();
			this.borderLabel82.Name = "borderLabel82";
			this.borderLabel82.AutoSize = false;
			this.borderLabel82.Text = "";
			this.borderLabel82.Location = new System.Drawing.Point(2984, 0);
			this.borderLabel82.Size = new System.Drawing.Size(2, 18);
			this.borderLabel82.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel82);
			// 
			// borderLabel83
			//
			this.borderLabel83 = new Label();
			this.borderLabel83.Name = "borderLabel83";
			this.borderLabel83.AutoSize = false;
			this.borderLabel83.Text = "";
			this.borderLabel83.Location = new System.Drawing.Point(3210, 0);
			this.borderLabel83.Size = new System.Drawing.Size(2, 18);
			this.borderLabel83.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel83);
			// 
			// borderLabel84
			//
			this.borderLabel84 = new Label();
			this.borderLabel84.Name = "borderLabel84";
			this.borderLabel84.AutoSize = false;
			this.borderLabel84.Text = "";
			this.borderLabel84.Location = new System.Drawing.Point(3436, 0);
			this.borderLabel84.Size = new System.Drawing.Size(2, 18);
			this.borderLabel84.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel84);
			// 
			// borderLabel85
			//
			this.borderLabel85 = new Label();
			this.borderLabel85.Name = "borderLabel85";
			this.borderLabel85.AutoSize = false;
			this.borderLabel85.Text = "";
			this.borderLabel85.Location = new System.Drawing.Point(3662, 0);
			this.borderLabel85.Size = new System.Drawing.Size(2, 18);
			this.borderLabel85.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel85);
			// 
			// borderLabel86
			//
			this.borderLabel86 = new Label();
			this.borderLabel86.Name = "borderLabel86";
			this.borderLabel86.AutoSize = false;
			this.borderLabel86.Text = "";
			this.borderLabel86.Location = new System.Drawing.Point(3889, 0);
			this.borderLabel86.Size = new System.Drawing.Size(2, 18);
			this.borderLabel86.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel86);
			// 
			// borderLabel87
			//
			this.borderLabel87 = new Label();
			this.borderLabel87.Name = "borderLabel87";
			this.borderLabel87.AutoSize = false;
			this.borderLabel87.Text = "";
			this.borderLabel87.Location = new System.Drawing.Point(4115, 0);
			this.borderLabel87.Size = new System.Drawing.Size(2, 18);
			this.borderLabel87.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel87);
			// 
			// borderLabel88
			//
			this.borderLabel88 = new Label();
			this.borderLabel88.Name = "borderLabel88";
			this.borderLabel88.AutoSize = false;
			this.borderLabel88.Text = "";
			this.borderLabel88.Location = new System.Drawing.Point(4550, 0);
			this.borderLabel88.Size = new System.Drawing.Size(2, 18);
			this.borderLabel88.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel88);
			// 
			// borderLabel89
			//
			this.borderLabel89 = new Label();
			this.borderLabel89.Name = "borderLabel89";
			this.borderLabel89.AutoSize = false;
			this.borderLabel89.Text = "";
			this.borderLabel89.Location = new System.Drawing.Point(4608, 0);
			this.borderLabel89.Size = new System.Drawing.Size(2, 18);
			this.borderLabel89.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel89);
			// 
			// borderLabel90
			//
			this.borderLabel90 = new Label();
			this.borderLabel90.Name = "borderLabel90";
			this.borderLabel90.AutoSize = false;
			this.borderLabel90.Text = "";
			this.borderLabel90.Location = new System.Drawing.Point(4655, 0);
			this.borderLabel90.Size = new System.Drawing.Size(2, 18);
			this.borderLabel90.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel90);
			// 
			// borderLabel91
			//
			this.borderLabel91 = new Label();
			this.borderLabel91.Name = "borderLabel91";
			this.borderLabel91.AutoSize = false;
			this.borderLabel91.Text = "";
			this.borderLabel91.Location = new System.Drawing.Point(4711, 0);
			this.borderLabel91.Size = new System.Drawing.Size(2, 18);
			this.borderLabel91.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel91);
			// 
			// borderLabel92
			//
			this.borderLabel92 = new Label();
			this.borderLabel92.Name = "borderLabel92";
			this.borderLabel92.AutoSize = false;
			this.borderLabel92.Text = "";
			this.borderLabel92.Location = new System.Drawing.Point(4779, 0);
			this.borderLabel92.Size = new System.Drawing.Size(2, 18);
			this.borderLabel92.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel92);
			// 
			// borderLabel93
			//
			this.borderLabel93 = new Label();
			this.borderLabel93.Name = "borderLabel93";
			this.borderLabel93.AutoSize = false;
			this.borderLabel93.Text = "";
			this.borderLabel93.Location = new System.Drawing.Point(4832, 0);
			this.borderLabel93.Size = new System.Drawing.Size(2, 18);
			this.borderLabel93.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel93);
		
			// 
            // LabelPodmiot
            //
            this.LabelPodmiot.AllowBreak = true;
            this.LabelPodmiot.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPodmiot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPodmiot.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPodmiot.Location = new System.Drawing.Point(4838, 3);
            this.LabelPodmiot.Name = "LabelPodmiot";
            this.LabelPodmiot.Size = new System.Drawing.Size(42, 13);
            this.LabelPodmiot.TabIndex = 0;
            this.LabelPodmiot.TabStop = false;
            this.LabelPodmiot.Text = "Podmiot";
            // 
            // LabelRoznice
            //
            this.LabelRoznice.AllowBreak = true;
            this.LabelRoznice.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRoznice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRoznice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRoznice.Location = new System.Drawing.Point(4784, 3);
            this.LabelRoznice.Name = "LabelRoznice";
            this.LabelRoznice.Size = new System.Drawing.Size(44, 13);
            this.LabelRoznice.TabIndex = 0;
            this.LabelRoznice.TabStop = false;
            this.LabelRoznice.Text = "Roznice";
            // 
            // LabelZnakPodkr
            //
            this.LabelZnakPodkr.AllowBreak = true;
            this.LabelZnakPodkr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZnakPodkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZnakPodkr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZnakPodkr.Location = new System.Drawing.Point(4716, 3);
            this.LabelZnakPodkr.Name = "LabelZnakPodkr";
            this.LabelZnakPodkr.Size = new System.Drawing.Size(58, 13);
            this.LabelZnakPodkr.TabIndex = 0;
            this.LabelZnakPodkr.TabStop = false;
            this.LabelZnakPodkr.Text = "ZnakPodkr";
            // 
            // LabelPodkresl
            //
            this.LabelPodkresl.AllowBreak = true;
            this.LabelPodkresl.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPodkresl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPodkresl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPodkresl.Location = new System.Drawing.Point(4660, 3);
            this.LabelPodkresl.Name = "LabelPodkresl";
            this.LabelPodkresl.Size = new System.Drawing.Size(46, 13);
            this.LabelPodkresl.TabIndex = 0;
            this.LabelPodkresl.TabStop = false;
            this.LabelPodkresl.Text = "Podkresl";
            // 
            // LabelIloPust
            //
            this.LabelIloPust.AllowBreak = true;
            this.LabelIloPust.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelIloPust.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelIloPust.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelIloPust.Location = new System.Drawing.Point(4612, 3);
            this.LabelIloPust.Name = "LabelIloPust";
            this.LabelIloPust.Size = new System.Drawing.Size(38, 13);
            this.LabelIloPust.TabIndex = 0;
            this.LabelIloPust.TabStop = false;
            this.LabelIloPust.Text = "IloPust";
            // 
            // LabelPrzeTran
            //
            this.LabelPrzeTran.AllowBreak = true;
            this.LabelPrzeTran.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPrzeTran.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPrzeTran.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPrzeTran.Location = new System.Drawing.Point(4555, 3);
            this.LabelPrzeTran.Name = "LabelPrzeTran";
            this.LabelPrzeTran.Size = new System.Drawing.Size(48, 13);
            this.LabelPrzeTran.TabIndex = 0;
            this.LabelPrzeTran.TabStop = false;
            this.LabelPrzeTran.Text = "PrzeTran";
            // 
            // LabelKoment
            //
            this.LabelKoment.AllowBreak = true;
            this.LabelKoment.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKoment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKoment.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKoment.Location = new System.Drawing.Point(4120, 3);
            this.LabelKoment.Name = "LabelKoment";
            this.LabelKoment.Size = new System.Drawing.Size(41, 13);
            this.LabelKoment.TabIndex = 0;
            this.LabelKoment.TabStop = false;
            this.LabelKoment.Text = "Koment";
            // 
            // LabelSprawdzil
            //
            this.LabelSprawdzil.AllowBreak = true;
            this.LabelSprawdzil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSprawdzil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSprawdzil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSprawdzil.Location = new System.Drawing.Point(3894, 3);
            this.LabelSprawdzil.Name = "LabelSprawdzil";
            this.LabelSprawdzil.Size = new System.Drawing.Size(50, 13);
            this.LabelSprawdzil.TabIndex = 0;
            this.LabelSprawdzil.TabStop = false;
            this.LabelSprawdzil.Text = "Sprawdzil";
            // 
            // LabelWycenil
            //
            this.LabelWycenil.AllowBreak = true;
            this.LabelWycenil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWycenil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWycenil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWycenil.Location = new System.Drawing.Point(3668, 3);
            this.LabelWycenil.Name = "LabelWycenil";
            this.LabelWycenil.Size = new System.Drawing.Size(42, 13);
            this.LabelWycenil.TabIndex = 0;
            this.LabelWycenil.TabStop = false;
            this.LabelWycenil.Text = "Wycenil";
            // 
            // LabelCzl6
            //
            this.LabelCzl6.AllowBreak = true;
            this.LabelCzl6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelCzl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCzl6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelCzl6.Location = new System.Drawing.Point(3441, 3);
            this.LabelCzl6.Name = "LabelCzl6";
            this.LabelCzl6.Size = new System.Drawing.Size(25, 13);
            this.LabelCzl6.TabIndex = 0;
            this.LabelCzl6.TabStop = false;
            this.LabelCzl6.Text = "Czl6";
            // 
            // LabelCzl5
            //
            this.LabelCzl5.AllowBreak = true;
            this.LabelCzl5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelCzl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCzl5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelCzl5.Location = new System.Drawing.Point(3215, 3);
            this.LabelCzl5.Name = "LabelCzl5";
            this.LabelCzl5.Size = new System.Drawing.Size(25, 13);
            this.LabelCzl5.TabIndex = 0;
            this.LabelCzl5.TabStop = false;
            this.LabelCzl5.Text = "Czl5";
            // 
            // LabelCzl4
            //
            this.LabelCzl4.AllowBreak = true;
            this.LabelCzl4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelCzl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCzl4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelCzl4.Location = new System.Drawing.Point(2989, 3);
            this.LabelCzl4.Name = "LabelCzl4";
            this.LabelCzl4.Size = new System.Drawing.Size(25, 13);
            this.LabelCzl4.TabIndex = 0;
            this.LabelCzl4.TabStop = false;
            this.LabelCzl4.Text = "Czl4";
            // 
            // LabelCzl3
            //
            this.LabelCzl3.AllowBreak = true;
            this.LabelCzl3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelCzl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCzl3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelCzl3.Location = new System.Drawing.Point(2762, 3);
            this.LabelCzl3.Name = "LabelCzl3";
            this.LabelCzl3.Size = new System.Drawing.Size(25, 13);
            this.LabelCzl3.TabIndex = 0;
            this.LabelCzl3.TabStop = false;
            this.LabelCzl3.Text = "Czl3";
            // 
            // LabelCzl2
            //
            this.LabelCzl2.AllowBreak = true;
            this.LabelCzl2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelCzl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCzl2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelCzl2.Location = new System.Drawing.Point(2536, 3);
            this.LabelCzl2.Name = "LabelCzl2";
            this.LabelCzl2.Size = new System.Drawing.Size(25, 13);
            this.LabelCzl2.TabIndex = 0;
            this.LabelCzl2.TabStop = false;
            this.LabelCzl2.Text = "Czl2";
            // 
            // LabelCzl1
            //
            this.LabelCzl1.AllowBreak = true;
            this.LabelCzl1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelCzl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelCzl1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelCzl1.Location = new System.Drawing.Point(2310, 3);
            this.LabelCzl1.Name = "LabelCzl1";
            this.LabelCzl1.Size = new System.Drawing.Size(25, 13);
            this.LabelCzl1.TabIndex = 0;
            this.LabelCzl1.TabStop = false;
            this.LabelCzl1.Text = "Czl1";
            // 
            // LabelPrzewod
            //
            this.LabelPrzewod.AllowBreak = true;
            this.LabelPrzewod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPrzewod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPrzewod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPrzewod.Location = new System.Drawing.Point(2084, 3);
            this.LabelPrzewod.Name = "LabelPrzewod";
            this.LabelPrzewod.Size = new System.Drawing.Size(46, 13);
            this.LabelPrzewod.TabIndex = 0;
            this.LabelPrzewod.TabStop = false;
            this.LabelPrzewod.Text = "Przewod";
            // 
            // LabelJestArkusz
            //
            this.LabelJestArkusz.AllowBreak = true;
            this.LabelJestArkusz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelJestArkusz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelJestArkusz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelJestArkusz.Location = new System.Drawing.Point(2018, 3);
            this.LabelJestArkusz.Name = "LabelJestArkusz";
            this.LabelJestArkusz.Size = new System.Drawing.Size(56, 13);
            this.LabelJestArkusz.TabIndex = 0;
            this.LabelJestArkusz.TabStop = false;
            this.LabelJestArkusz.Text = "JestArkusz";
            // 
            // LabelSposPrzepr
            //
            this.LabelSposPrzepr.AllowBreak = true;
            this.LabelSposPrzepr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSposPrzepr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSposPrzepr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSposPrzepr.Location = new System.Drawing.Point(1792, 3);
            this.LabelSposPrzepr.Name = "LabelSposPrzepr";
            this.LabelSposPrzepr.Size = new System.Drawing.Size(59, 13);
            this.LabelSposPrzepr.TabIndex = 0;
            this.LabelSposPrzepr.TabStop = false;
            this.LabelSposPrzepr.Text = "SposPrzepr";
            // 
            // LabelGodzZak
            //
            this.LabelGodzZak.AllowBreak = true;
            this.LabelGodzZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGodzZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGodzZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGodzZak.Location = new System.Drawing.Point(1724, 3);
            this.LabelGodzZak.Name = "LabelGodzZak";
            this.LabelGodzZak.Size = new System.Drawing.Size(49, 13);
            this.LabelGodzZak.TabIndex = 0;
            this.LabelGodzZak.TabStop = false;
            this.LabelGodzZak.Text = "GodzZak";
            // 
            // LabelGodzRozp
            //
            this.LabelGodzRozp.AllowBreak = true;
            this.LabelGodzRozp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGodzRozp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGodzRozp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGodzRozp.Location = new System.Drawing.Point(1655, 3);
            this.LabelGodzRozp.Name = "LabelGodzRozp";
            this.LabelGodzRozp.Size = new System.Drawing.Size(55, 13);
            this.LabelGodzRozp.TabIndex = 0;
            this.LabelGodzRozp.TabStop = false;
            this.LabelGodzRozp.Text = "GodzRozp";
            // 
            // LabelDzZak
            //
            this.LabelDzZak.AllowBreak = true;
            this.LabelDzZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzZak.Location = new System.Drawing.Point(1568, 3);
            this.LabelDzZak.Name = "LabelDzZak";
            this.LabelDzZak.Size = new System.Drawing.Size(38, 13);
            this.LabelDzZak.TabIndex = 0;
            this.LabelDzZak.TabStop = false;
            this.LabelDzZak.Text = "DzZak";
            // 
            // LabelDzRozp
            //
            this.LabelDzRozp.AllowBreak = true;
            this.LabelDzRozp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzRozp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzRozp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzRozp.Location = new System.Drawing.Point(1480, 3);
            this.LabelDzRozp.Name = "LabelDzRozp";
            this.LabelDzRozp.Size = new System.Drawing.Size(42, 13);
            this.LabelDzRozp.TabIndex = 0;
            this.LabelDzRozp.TabStop = false;
            this.LabelDzRozp.Text = "DzRozp";
            // 
            // LabelDzKsieg
            //
            this.LabelDzKsieg.AllowBreak = true;
            this.LabelDzKsieg.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzKsieg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzKsieg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzKsieg.Location = new System.Drawing.Point(1392, 3);
            this.LabelDzKsieg.Name = "LabelDzKsieg";
            this.LabelDzKsieg.Size = new System.Drawing.Size(44, 13);
            this.LabelDzKsieg.TabIndex = 0;
            this.LabelDzKsieg.TabStop = false;
            this.LabelDzKsieg.Text = "DzKsieg";
            // 
            // LabelDzSpisu
            //
            this.LabelDzSpisu.AllowBreak = true;
            this.LabelDzSpisu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelDzSpisu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDzSpisu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelDzSpisu.Location = new System.Drawing.Point(1305, 3);
            this.LabelDzSpisu.Name = "LabelDzSpisu";
            this.LabelDzSpisu.Size = new System.Drawing.Size(44, 13);
            this.LabelDzSpisu.TabIndex = 0;
            this.LabelDzSpisu.TabStop = false;
            this.LabelDzSpisu.Text = "DzSpisu";
            // 
            // LabelOpis2
            //
            this.LabelOpis2.AllowBreak = true;
            this.LabelOpis2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpis2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis2.Location = new System.Drawing.Point(870, 3);
            this.LabelOpis2.Name = "LabelOpis2";
            this.LabelOpis2.Size = new System.Drawing.Size(32, 13);
            this.LabelOpis2.TabIndex = 0;
            this.LabelOpis2.TabStop = false;
            this.LabelOpis2.Text = "Opis2";
            // 
            // LabelOpis1
            //
            this.LabelOpis1.AllowBreak = true;
            this.LabelOpis1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOpis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOpis1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOpis1.Location = new System.Drawing.Point(435, 3);
            this.LabelOpis1.Name = "LabelOpis1";
            this.LabelOpis1.Size = new System.Drawing.Size(32, 13);
            this.LabelOpis1.TabIndex = 0;
            this.LabelOpis1.TabStop = false;
            this.LabelOpis1.Text = "Opis1";
            // 
            // LabelNaPoSpis
            //
            this.LabelNaPoSpis.AllowBreak = true;
            this.LabelNaPoSpis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNaPoSpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNaPoSpis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNaPoSpis.Location = new System.Drawing.Point(210, 3);
            this.LabelNaPoSpis.Name = "LabelNaPoSpis";
            this.LabelNaPoSpis.Size = new System.Drawing.Size(52, 13);
            this.LabelNaPoSpis.TabIndex = 0;
            this.LabelNaPoSpis.TabStop = false;
            this.LabelNaPoSpis.Text = "NaPoSpis";
            // 
            // LabelSyPoSpis
            //
            this.LabelSyPoSpis.AllowBreak = true;
            this.LabelSyPoSpis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyPoSpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyPoSpis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyPoSpis.Location = new System.Drawing.Point(148, 3);
            this.LabelSyPoSpis.Name = "LabelSyPoSpis";
            this.LabelSyPoSpis.Size = new System.Drawing.Size(50, 13);
            this.LabelSyPoSpis.TabIndex = 0;
            this.LabelSyPoSpis.TabStop = false;
            this.LabelSyPoSpis.Text = "SyPoSpis";
            // 
            // LabelSyRoInw
            //
            this.LabelSyRoInw.AllowBreak = true;
            this.LabelSyRoInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyRoInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyRoInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyRoInw.Location = new System.Drawing.Point(85, 3);
            this.LabelSyRoInw.Name = "LabelSyRoInw";
            this.LabelSyRoInw.Size = new System.Drawing.Size(48, 13);
            this.LabelSyRoInw.TabIndex = 0;
            this.LabelSyRoInw.TabStop = false;
            this.LabelSyRoInw.Text = "SyRoInw";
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
            this.DataPanel.Size = new System.Drawing.Size(4902, 272);
            // 
            // DataScroll
            //
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = DockStyle.Right;
            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelMies);
            this.Controls.Add(this.LabelSyRoInw);
            this.Controls.Add(this.LabelSyPoSpis);
            this.Controls.Add(this.LabelNaPoSpis);
            this.Controls.Add(this.LabelOpis1);
            this.Controls.Add(this.LabelOpis2);
            this.Controls.Add(this.LabelDzSpisu);
            this.Controls.Add(this.LabelDzKsieg);
            this.Controls.Add(this.LabelDzRozp);
            this.Controls.Add(this.LabelDzZak);
            this.Controls.Add(this.LabelGodzRozp);
            this.Controls.Add(this.LabelGodzZak);
            this.Controls.Add(this.LabelSposPrzepr);
            this.Controls.Add(this.LabelJestArkusz);
            this.Controls.Add(this.LabelPrzewod);
            this.Controls.Add(this.LabelCzl1);
            this.Controls.Add(this.LabelCzl2);
            this.Controls.Add(this.LabelCzl3);
            this.Controls.Add(this.LabelCzl4);
            this.Controls.Add(this.LabelCzl5);
            this.Controls.Add(this.LabelCzl6);
            this.Controls.Add(this.LabelWycenil);
            this.Controls.Add(this.LabelSprawdzil);
            this.Controls.Add(this.LabelKoment);
            this.Controls.Add(this.LabelPrzeTran);
            this.Controls.Add(this.LabelIloPust);
            this.Controls.Add(this.LabelPodkresl);
            this.Controls.Add(this.LabelZnakPodkr);
            this.Controls.Add(this.LabelRoznice);
            this.Controls.Add(this.LabelPodmiot);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(4906, 294);
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_NagInwTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
