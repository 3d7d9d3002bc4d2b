namespace ZenteNor.Naliczenie_Odpisow_Menu
{
    partial class Naliczenie_Odpisow_Menu : System.Windows.Forms.Form, ZenteNor.AllPrograms.INaliczenie_Odpisow_Menu
    {
        private System.ComponentModel.IContainer components = null;

        public KMPRuntime.UI.WideLabel LabelAktualny_okres_obrotowy;
        public KMPRuntime.UI.NumberEditor EdittableAMParAmorLink1_MIES;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name;
        public KMPRuntime.UI.TextEditor Editv_nazwa_mies_Nazwa_miesiaca;
        public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
        public KMPRuntime.UI.NumberEditor EdittableAMParAmorLink1_ROK;
        public KMPRuntime.UI.WideLabel Labelr_;
        public KMPRuntime.UI.WideLabel LabelFunkcja_ta;
        public KMPRuntime.UI.WideLabel Labeldokonuje;
        public KMPRuntime.UI.WideLabel Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow;
        public KMPRuntime.UI.WideLabel Labeli_amortyzacyjnych_;
        public KMPRuntime.UI.WideLabel Labeldo;
        public KMPRuntime.UI.WideLabel Labelpolecenia_ksiegowania_systemu_FK_;
        public KMPRuntime.UI.WideLabel LabelFunkcje;
        public KMPRuntime.UI.WideLabel Labelmozna;
        public KMPRuntime.UI.WideLabel Labeluruchamiac;
        public KMPRuntime.UI.WideLabel Labelwielokrotnie;
        public KMPRuntime.UI.WideLabel Labelbez;
        public KMPRuntime.UI.WideLabel Labelobawy;
        public KMPRuntime.UI.WideLabel Labelzwielokrotnienia;
        public KMPRuntime.UI.WideLabel Labeldanych;
        public KMPRuntime.UI.WideLabel Labelw;
        public KMPRuntime.UI.WideLabel Labelpoleceniu;
        public KMPRuntime.UI.WideLabel Labelksiegowania_;
        public KMPRuntime.UI.WideLabel LabelFunkcja;
        public KMPRuntime.UI.WideLabel Labelzawsze;
        public KMPRuntime.UI.WideLabel Labeldokona;
        public KMPRuntime.UI.WideLabel Labelaktualizacji;
        public KMPRuntime.UI.WideLabel Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta;
        public KMPRuntime.UI.WideLabel LabelFunkcja_wykona;
        public KMPRuntime.UI.WideLabel Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu;
        public KMPRuntime.UI.WideLabel Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_;
        public KMPRuntime.UI.WideLabel Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor;
        public KMPRuntime.UI.WideLabel Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece;
        public KMPRuntime.UI.WideLabel Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow;
        public KMPRuntime.UI.WideLabel Labelprzekazanych_poprzednio_do;
        public KMPRuntime.UI.WideLabel LabelF_K_;
        public KMPRuntime.UI.WideLabel Labela;
        public KMPRuntime.UI.WideLabel Labelwartoscia;
        public KMPRuntime.UI.WideLabel Labeldo_1;
        public KMPRuntime.UI.WideLabel Labelprzekazania_;
        public KMPRuntime.UI.WideLabel Labelwynikajaca;
        public KMPRuntime.UI.WideLabel Labelz;
        public KMPRuntime.UI.WideLabel Labelpowodu;
        public KMPRuntime.UI.WideLabel Labelponownego;
        public KMPRuntime.UI.WideLabel Labelprzeliczenia_polecenia_ksiegowania_;
        public KMPRuntime.UI.WideLabel Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje;

        public KMPRuntime.UI.WideButton ButtonO_K_;
        public KMPRuntime.UI.WideButton ButtonAnuluj;

        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.LabelAktualny_okres_obrotowy = new KMPRuntime.UI.WideLabel();
            this.EdittableAMParAmorLink1_MIES = new KMPRuntime.UI.NumberEditor();
            this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
            this.Editv_nazwa_mies_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
            this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
            this.EdittableAMParAmorLink1_ROK = new KMPRuntime.UI.NumberEditor();
            this.Labelr_ = new KMPRuntime.UI.WideLabel();
            this.LabelFunkcja_ta = new KMPRuntime.UI.WideLabel();
            this.Labeldokonuje = new KMPRuntime.UI.WideLabel();
            this.Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow = new KMPRuntime.UI.WideLabel();
            this.Labeli_amortyzacyjnych_ = new KMPRuntime.UI.WideLabel();
            this.Labeldo = new KMPRuntime.UI.WideLabel();
            this.Labelpolecenia_ksiegowania_systemu_FK_ = new KMPRuntime.UI.WideLabel();
            this.LabelFunkcje = new KMPRuntime.UI.WideLabel();
            this.Labelmozna = new KMPRuntime.UI.WideLabel();
            this.Labeluruchamiac = new KMPRuntime.UI.WideLabel();
            this.Labelwielokrotnie = new KMPRuntime.UI.WideLabel();
            this.Labelbez = new KMPRuntime.UI.WideLabel();
            this.Labelobawy = new KMPRuntime.UI.WideLabel();
            this.Labelzwielokrotnienia = new KMPRuntime.UI.WideLabel();
            this.Labeldanych = new KMPRuntime.UI.WideLabel();
            this.Labelw = new KMPRuntime.UI.WideLabel();
            this.Labelpoleceniu = new KMPRuntime.UI.WideLabel();
            this.Labelksiegowania_ = new KMPRuntime.UI.WideLabel();
            this.LabelFunkcja = new KMPRuntime.UI.WideLabel();
            this.Labelzawsze = new KMPRuntime.UI.WideLabel();
            this.Labeldokona = new KMPRuntime.UI.WideLabel();
            this.Labelaktualizacji = new KMPRuntime.UI.WideLabel();
            this.Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta = new KMPRuntime.UI.WideLabel();
            this.LabelFunkcja_wykona = new KMPRuntime.UI.WideLabel();
            this.Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu = new KMPRuntime.UI.WideLabel();
            this.Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_ = new KMPRuntime.UI.WideLabel();
            this.Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor = new KMPRuntime.UI.WideLabel();
            this.Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece = new KMPRuntime.UI.WideLabel();
            this.Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow = new KMPRuntime.UI.WideLabel();
            this.Labelprzekazanych_poprzednio_do = new KMPRuntime.UI.WideLabel();
            this.LabelF_K_ = new KMPRuntime.UI.WideLabel();
            this.Labela = new KMPRuntime.UI.WideLabel();
            this.Labelwartoscia = new KMPRuntime.UI.WideLabel();
            this.Labeldo_1 = new KMPRuntime.UI.WideLabel();
            this.Labelprzekazania_ = new KMPRuntime.UI.WideLabel();
            this.Labelwynikajaca = new KMPRuntime.UI.WideLabel();
            this.Labelz = new KMPRuntime.UI.WideLabel();
            this.Labelpowodu = new KMPRuntime.UI.WideLabel();
            this.Labelponownego = new KMPRuntime.UI.WideLabel();
            this.Labelprzeliczenia_polecenia_ksiegowania_ = new KMPRuntime.UI.WideLabel();
            this.Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje = new KMPRuntime.UI.WideLabel();
            this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
            this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // LabelAktualny_okres_obrotowy
            // 
            this.LabelAktualny_okres_obrotowy.AllowBreak = true;
            this.LabelAktualny_okres_obrotowy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAktualny_okres_obrotowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelAktualny_okres_obrotowy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAktualny_okres_obrotowy.Location = new System.Drawing.Point(80, 13);
            this.LabelAktualny_okres_obrotowy.Name = "LabelAktualny_okres_obrotowy";
            this.LabelAktualny_okres_obrotowy.Size = new System.Drawing.Size(121, 13);
            this.LabelAktualny_okres_obrotowy.TabIndex = 0;
            this.LabelAktualny_okres_obrotowy.TabStop = false;
            this.LabelAktualny_okres_obrotowy.Text = "Aktualny okres obrotowy";
            // 
            // EdittableAMParAmorLink1_MIES
            // 
            this.EdittableAMParAmorLink1_MIES.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMParAmorLink1_MIES.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableAMParAmorLink1_MIES.Enabled = false;
            this.EdittableAMParAmorLink1_MIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMParAmorLink1_MIES.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMParAmorLink1_MIES.Location = new System.Drawing.Point(205, 13);
            this.EdittableAMParAmorLink1_MIES.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.EdittableAMParAmorLink1_MIES.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMParAmorLink1_MIES.Name = "EdittableAMParAmorLink1_MIES";
            this.EdittableAMParAmorLink1_MIES.Size = new System.Drawing.Size(21, 15);
            this.EdittableAMParAmorLink1_MIES.TabIndex = 5;
            this.EdittableAMParAmorLink1_MIES.TabStop = false;
            this.EdittableAMParAmorLink1_MIES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMParAmorLink1_MIES.Enter += new System.EventHandler(this.EdittableAMParAmorLink1_MIES_Enter);
            this.EdittableAMParAmorLink1_MIES.Validated += new System.EventHandler(this.EdittableAMParAmorLink1_MIES_Validated);
            // 
            // LabelEmpty_Name
            // 
            this.LabelEmpty_Name.AllowBreak = true;
            this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name.Location = new System.Drawing.Point(235, 13);
            this.LabelEmpty_Name.Name = "LabelEmpty_Name";
            this.LabelEmpty_Name.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name.TabIndex = 0;
            this.LabelEmpty_Name.TabStop = false;
            this.LabelEmpty_Name.Text = "(";
            // 
            // Editv_nazwa_mies_Nazwa_miesiaca
            // 
            this.Editv_nazwa_mies_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Editv_nazwa_mies_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.Editv_nazwa_mies_Nazwa_miesiaca.Enabled = false;
            this.Editv_nazwa_mies_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Editv_nazwa_mies_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Editv_nazwa_mies_Nazwa_miesiaca.Location = new System.Drawing.Point(240, 13);
            this.Editv_nazwa_mies_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
            this.Editv_nazwa_mies_Nazwa_miesiaca.Name = "Editv_nazwa_mies_Nazwa_miesiaca";
            this.Editv_nazwa_mies_Nazwa_miesiaca.Size = new System.Drawing.Size(84, 15);
            this.Editv_nazwa_mies_Nazwa_miesiaca.TabIndex = 6;
            this.Editv_nazwa_mies_Nazwa_miesiaca.TabStop = false;
            this.Editv_nazwa_mies_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editv_nazwa_mies_Nazwa_miesiaca_Enter);
            this.Editv_nazwa_mies_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editv_nazwa_mies_Nazwa_miesiaca_Validated);
            // 
            // LabelEmpty_Name_1
            // 
            this.LabelEmpty_Name_1.AllowBreak = true;
            this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelEmpty_Name_1.Location = new System.Drawing.Point(325, 13);
            this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
            this.LabelEmpty_Name_1.Size = new System.Drawing.Size(8, 13);
            this.LabelEmpty_Name_1.TabIndex = 0;
            this.LabelEmpty_Name_1.TabStop = false;
            this.LabelEmpty_Name_1.Text = ")";
            // 
            // EdittableAMParAmorLink1_ROK
            // 
            this.EdittableAMParAmorLink1_ROK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableAMParAmorLink1_ROK.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableAMParAmorLink1_ROK.Enabled = false;
            this.EdittableAMParAmorLink1_ROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableAMParAmorLink1_ROK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdittableAMParAmorLink1_ROK.Location = new System.Drawing.Point(340, 13);
            this.EdittableAMParAmorLink1_ROK.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.EdittableAMParAmorLink1_ROK.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableAMParAmorLink1_ROK.Name = "EdittableAMParAmorLink1_ROK";
            this.EdittableAMParAmorLink1_ROK.Size = new System.Drawing.Size(35, 15);
            this.EdittableAMParAmorLink1_ROK.TabIndex = 4;
            this.EdittableAMParAmorLink1_ROK.TabStop = false;
            this.EdittableAMParAmorLink1_ROK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EdittableAMParAmorLink1_ROK.Enter += new System.EventHandler(this.EdittableAMParAmorLink1_ROK_Enter);
            this.EdittableAMParAmorLink1_ROK.Validated += new System.EventHandler(this.EdittableAMParAmorLink1_ROK_Validated);
            // 
            // Labelr_
            // 
            this.Labelr_.AllowBreak = true;
            this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelr_.Location = new System.Drawing.Point(380, 13);
            this.Labelr_.Name = "Labelr_";
            this.Labelr_.Size = new System.Drawing.Size(11, 13);
            this.Labelr_.TabIndex = 0;
            this.Labelr_.TabStop = false;
            this.Labelr_.Text = "r.";
            // 
            // LabelFunkcja_ta
            // 
            this.LabelFunkcja_ta.AllowBreak = true;
            this.LabelFunkcja_ta.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelFunkcja_ta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelFunkcja_ta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelFunkcja_ta.Location = new System.Drawing.Point(15, 39);
            this.LabelFunkcja_ta.Name = "LabelFunkcja_ta";
            this.LabelFunkcja_ta.Size = new System.Drawing.Size(55, 13);
            this.LabelFunkcja_ta.TabIndex = 0;
            this.LabelFunkcja_ta.TabStop = false;
            this.LabelFunkcja_ta.Text = "Funkcja ta";
            // 
            // Labeldokonuje
            // 
            this.Labeldokonuje.AllowBreak = true;
            this.Labeldokonuje.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeldokonuje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labeldokonuje.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeldokonuje.Location = new System.Drawing.Point(75, 39);
            this.Labeldokonuje.Name = "Labeldokonuje";
            this.Labeldokonuje.Size = new System.Drawing.Size(49, 13);
            this.Labeldokonuje.TabIndex = 0;
            this.Labeldokonuje.TabStop = false;
            this.Labeldokonuje.Text = "dokonuje";
            // 
            // Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow
            // 
            this.Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow.AllowBreak = true;
            this.Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow.Location = new System.Drawing.Point(125, 39);
            this.Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow.Name = "Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow";
            this.Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow.Size = new System.Drawing.Size(272, 13);
            this.Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow.TabIndex = 0;
            this.Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow.TabStop = false;
            this.Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow.Text = "naliczenia ustalonych wcześniej odpisów umorzeniowych";
            // 
            // Labeli_amortyzacyjnych_
            // 
            this.Labeli_amortyzacyjnych_.AllowBreak = true;
            this.Labeli_amortyzacyjnych_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeli_amortyzacyjnych_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labeli_amortyzacyjnych_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeli_amortyzacyjnych_.Location = new System.Drawing.Point(15, 52);
            this.Labeli_amortyzacyjnych_.Name = "Labeli_amortyzacyjnych_";
            this.Labeli_amortyzacyjnych_.Size = new System.Drawing.Size(91, 13);
            this.Labeli_amortyzacyjnych_.TabIndex = 0;
            this.Labeli_amortyzacyjnych_.TabStop = false;
            this.Labeli_amortyzacyjnych_.Text = "i amortyzacyjnych,";
            // 
            // Labeldo
            // 
            this.Labeldo.AllowBreak = true;
            this.Labeldo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labeldo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeldo.Location = new System.Drawing.Point(115, 52);
            this.Labeldo.Name = "Labeldo";
            this.Labeldo.Size = new System.Drawing.Size(18, 13);
            this.Labeldo.TabIndex = 0;
            this.Labeldo.TabStop = false;
            this.Labeldo.Text = "do";
            // 
            // Labelpolecenia_ksiegowania_systemu_FK_
            // 
            this.Labelpolecenia_ksiegowania_systemu_FK_.AllowBreak = true;
            this.Labelpolecenia_ksiegowania_systemu_FK_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelpolecenia_ksiegowania_systemu_FK_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelpolecenia_ksiegowania_systemu_FK_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelpolecenia_ksiegowania_systemu_FK_.Location = new System.Drawing.Point(135, 52);
            this.Labelpolecenia_ksiegowania_systemu_FK_.Name = "Labelpolecenia_ksiegowania_systemu_FK_";
            this.Labelpolecenia_ksiegowania_systemu_FK_.Size = new System.Drawing.Size(172, 13);
            this.Labelpolecenia_ksiegowania_systemu_FK_.TabIndex = 0;
            this.Labelpolecenia_ksiegowania_systemu_FK_.TabStop = false;
            this.Labelpolecenia_ksiegowania_systemu_FK_.Text = "polecenia księgowania systemu FK.";
            // 
            // LabelFunkcje
            // 
            this.LabelFunkcje.AllowBreak = true;
            this.LabelFunkcje.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelFunkcje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelFunkcje.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelFunkcje.Location = new System.Drawing.Point(15, 65);
            this.LabelFunkcje.Name = "LabelFunkcje";
            this.LabelFunkcje.Size = new System.Drawing.Size(42, 13);
            this.LabelFunkcje.TabIndex = 0;
            this.LabelFunkcje.TabStop = false;
            this.LabelFunkcje.Text = "Funkcję";
            // 
            // Labelmozna
            // 
            this.Labelmozna.AllowBreak = true;
            this.Labelmozna.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelmozna.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelmozna.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelmozna.Location = new System.Drawing.Point(65, 65);
            this.Labelmozna.Name = "Labelmozna";
            this.Labelmozna.Size = new System.Drawing.Size(36, 13);
            this.Labelmozna.TabIndex = 0;
            this.Labelmozna.TabStop = false;
            this.Labelmozna.Text = "można";
            // 
            // Labeluruchamiac
            // 
            this.Labeluruchamiac.AllowBreak = true;
            this.Labeluruchamiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeluruchamiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labeluruchamiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeluruchamiac.Location = new System.Drawing.Point(100, 65);
            this.Labeluruchamiac.Name = "Labeluruchamiac";
            this.Labeluruchamiac.Size = new System.Drawing.Size(60, 13);
            this.Labeluruchamiac.TabIndex = 0;
            this.Labeluruchamiac.TabStop = false;
            this.Labeluruchamiac.Text = "uruchamiać";
            // 
            // Labelwielokrotnie
            // 
            this.Labelwielokrotnie.AllowBreak = true;
            this.Labelwielokrotnie.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelwielokrotnie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelwielokrotnie.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelwielokrotnie.Location = new System.Drawing.Point(165, 65);
            this.Labelwielokrotnie.Name = "Labelwielokrotnie";
            this.Labelwielokrotnie.Size = new System.Drawing.Size(61, 13);
            this.Labelwielokrotnie.TabIndex = 0;
            this.Labelwielokrotnie.TabStop = false;
            this.Labelwielokrotnie.Text = "wielokrotnie";
            // 
            // Labelbez
            // 
            this.Labelbez.AllowBreak = true;
            this.Labelbez.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelbez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelbez.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelbez.Location = new System.Drawing.Point(240, 65);
            this.Labelbez.Name = "Labelbez";
            this.Labelbez.Size = new System.Drawing.Size(22, 13);
            this.Labelbez.TabIndex = 0;
            this.Labelbez.TabStop = false;
            this.Labelbez.Text = "bez";
            // 
            // Labelobawy
            // 
            this.Labelobawy.AllowBreak = true;
            this.Labelobawy.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelobawy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelobawy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelobawy.Location = new System.Drawing.Point(270, 65);
            this.Labelobawy.Name = "Labelobawy";
            this.Labelobawy.Size = new System.Drawing.Size(36, 13);
            this.Labelobawy.TabIndex = 0;
            this.Labelobawy.TabStop = false;
            this.Labelobawy.Text = "obawy";
            // 
            // Labelzwielokrotnienia
            // 
            this.Labelzwielokrotnienia.AllowBreak = true;
            this.Labelzwielokrotnienia.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelzwielokrotnienia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelzwielokrotnienia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelzwielokrotnienia.Location = new System.Drawing.Point(310, 65);
            this.Labelzwielokrotnienia.Name = "Labelzwielokrotnienia";
            this.Labelzwielokrotnienia.Size = new System.Drawing.Size(80, 13);
            this.Labelzwielokrotnienia.TabIndex = 0;
            this.Labelzwielokrotnienia.TabStop = false;
            this.Labelzwielokrotnienia.Text = "zwielokrotnienia";
            // 
            // Labeldanych
            // 
            this.Labeldanych.AllowBreak = true;
            this.Labeldanych.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeldanych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labeldanych.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeldanych.Location = new System.Drawing.Point(15, 78);
            this.Labeldanych.Name = "Labeldanych";
            this.Labeldanych.Size = new System.Drawing.Size(40, 13);
            this.Labeldanych.TabIndex = 0;
            this.Labeldanych.TabStop = false;
            this.Labeldanych.Text = "danych";
            // 
            // Labelw
            // 
            this.Labelw.AllowBreak = true;
            this.Labelw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelw.Location = new System.Drawing.Point(55, 78);
            this.Labelw.Name = "Labelw";
            this.Labelw.Size = new System.Drawing.Size(12, 13);
            this.Labelw.TabIndex = 0;
            this.Labelw.TabStop = false;
            this.Labelw.Text = "w";
            // 
            // Labelpoleceniu
            // 
            this.Labelpoleceniu.AllowBreak = true;
            this.Labelpoleceniu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelpoleceniu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelpoleceniu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelpoleceniu.Location = new System.Drawing.Point(70, 78);
            this.Labelpoleceniu.Name = "Labelpoleceniu";
            this.Labelpoleceniu.Size = new System.Drawing.Size(51, 13);
            this.Labelpoleceniu.TabIndex = 0;
            this.Labelpoleceniu.TabStop = false;
            this.Labelpoleceniu.Text = "poleceniu";
            // 
            // Labelksiegowania_
            // 
            this.Labelksiegowania_.AllowBreak = true;
            this.Labelksiegowania_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelksiegowania_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelksiegowania_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelksiegowania_.Location = new System.Drawing.Point(125, 78);
            this.Labelksiegowania_.Name = "Labelksiegowania_";
            this.Labelksiegowania_.Size = new System.Drawing.Size(68, 13);
            this.Labelksiegowania_.TabIndex = 0;
            this.Labelksiegowania_.TabStop = false;
            this.Labelksiegowania_.Text = "księgowania.";
            // 
            // LabelFunkcja
            // 
            this.LabelFunkcja.AllowBreak = true;
            this.LabelFunkcja.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelFunkcja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelFunkcja.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelFunkcja.Location = new System.Drawing.Point(195, 78);
            this.LabelFunkcja.Name = "LabelFunkcja";
            this.LabelFunkcja.Size = new System.Drawing.Size(42, 13);
            this.LabelFunkcja.TabIndex = 0;
            this.LabelFunkcja.TabStop = false;
            this.LabelFunkcja.Text = "Funkcja";
            // 
            // Labelzawsze
            // 
            this.Labelzawsze.AllowBreak = true;
            this.Labelzawsze.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelzawsze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelzawsze.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelzawsze.Location = new System.Drawing.Point(245, 78);
            this.Labelzawsze.Name = "Labelzawsze";
            this.Labelzawsze.Size = new System.Drawing.Size(40, 13);
            this.Labelzawsze.TabIndex = 0;
            this.Labelzawsze.TabStop = false;
            this.Labelzawsze.Text = "zawsze";
            // 
            // Labeldokona
            // 
            this.Labeldokona.AllowBreak = true;
            this.Labeldokona.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeldokona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labeldokona.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeldokona.Location = new System.Drawing.Point(290, 78);
            this.Labeldokona.Name = "Labeldokona";
            this.Labeldokona.Size = new System.Drawing.Size(41, 13);
            this.Labeldokona.TabIndex = 0;
            this.Labeldokona.TabStop = false;
            this.Labeldokona.Text = "dokona";
            // 
            // Labelaktualizacji
            // 
            this.Labelaktualizacji.AllowBreak = true;
            this.Labelaktualizacji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelaktualizacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelaktualizacji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelaktualizacji.Location = new System.Drawing.Point(330, 78);
            this.Labelaktualizacji.Name = "Labelaktualizacji";
            this.Labelaktualizacji.Size = new System.Drawing.Size(58, 13);
            this.Labelaktualizacji.TabIndex = 0;
            this.Labelaktualizacji.TabStop = false;
            this.Labelaktualizacji.Text = "aktualizacji";
            // 
            // Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta
            // 
            this.Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta.AllowBreak = true;
            this.Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta.Location = new System.Drawing.Point(15, 91);
            this.Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta.Name = "Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta";
            this.Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta.Size = new System.Drawing.Size(336, 13);
            this.Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta.TabIndex = 0;
            this.Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta.TabStop = false;
            this.Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta.Text = "polecenia księgowania według aktualnego stanu ustalonych odpisów.";
            // 
            // LabelFunkcja_wykona
            // 
            this.LabelFunkcja_wykona.AllowBreak = true;
            this.LabelFunkcja_wykona.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelFunkcja_wykona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelFunkcja_wykona.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelFunkcja_wykona.Location = new System.Drawing.Point(15, 104);
            this.LabelFunkcja_wykona.Name = "LabelFunkcja_wykona";
            this.LabelFunkcja_wykona.Size = new System.Drawing.Size(86, 13);
            this.LabelFunkcja_wykona.TabIndex = 0;
            this.LabelFunkcja_wykona.TabStop = false;
            this.LabelFunkcja_wykona.Text = "Funkcja wykona:";
            // 
            // Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu
            // 
            this.Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu.AllowBreak = true;
            this.Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu.Location = new System.Drawing.Point(15, 117);
            this.Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu.Name = "Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu";
            this.Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu.Size = new System.Drawing.Size(372, 13);
            this.Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu.TabIndex = 0;
            this.Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu.TabStop = false;
            this.Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu.Text = "1. Sprawdzenie prawidłowości zdefiniowania struktury polecenia księgowania,";
            // 
            // Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_
            // 
            this.Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_.AllowBreak = true;
            this.Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_.Location = new System.Drawing.Point(30, 130);
            this.Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_.Name = "Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_";
            this.Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_.Size = new System.Drawing.Size(229, 13);
            this.Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_.TabIndex = 0;
            this.Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_.TabStop = false;
            this.Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_.Text = "jego kont księgowych i dodatkowych urządzeń.";
            // 
            // Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor
            // 
            this.Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor.AllowBreak = true;
            this.Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor.Location = new System.Drawing.Point(15, 143);
            this.Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor.Name = "Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor";
            this.Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor.Size = new System.Drawing.Size(341, 13);
            this.Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor.TabIndex = 0;
            this.Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor.TabStop = false;
            this.Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor.Text = "2. Zerowanie poprzednich naliczeń odpisów do polecenia księgowania.";
            // 
            // Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece
            // 
            this.Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece.AllowBreak = true;
            this.Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece.Location = new System.Drawing.Point(15, 156);
            this.Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece.Name = "Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece";
            this.Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece.Size = new System.Drawing.Size(338, 13);
            this.Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece.TabIndex = 0;
            this.Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece.TabStop = false;
            this.Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece.Text = "3. Ponowne naliczenie ustalonych odpisów do polecenia księgowania.";
            // 
            // Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow
            // 
            this.Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow.AllowBreak = true;
            this.Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow.Location = new System.Drawing.Point(15, 169);
            this.Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow.Name = "Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow";
            this.Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow.Size = new System.Drawing.Size(232, 13);
            this.Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow.TabIndex = 0;
            this.Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow.TabStop = false;
            this.Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow.Text = "4. Ustalenie różnicy pomiędzy wartością zapisów";
            // 
            // Labelprzekazanych_poprzednio_do
            // 
            this.Labelprzekazanych_poprzednio_do.AllowBreak = true;
            this.Labelprzekazanych_poprzednio_do.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelprzekazanych_poprzednio_do.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelprzekazanych_poprzednio_do.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelprzekazanych_poprzednio_do.Location = new System.Drawing.Point(250, 169);
            this.Labelprzekazanych_poprzednio_do.Name = "Labelprzekazanych_poprzednio_do";
            this.Labelprzekazanych_poprzednio_do.Size = new System.Drawing.Size(141, 13);
            this.Labelprzekazanych_poprzednio_do.TabIndex = 0;
            this.Labelprzekazanych_poprzednio_do.TabStop = false;
            this.Labelprzekazanych_poprzednio_do.Text = "przekazanych poprzednio do";
            // 
            // LabelF_K_
            // 
            this.LabelF_K_.AllowBreak = true;
            this.LabelF_K_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelF_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelF_K_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelF_K_.Location = new System.Drawing.Point(30, 182);
            this.LabelF_K_.Name = "LabelF_K_";
            this.LabelF_K_.Size = new System.Drawing.Size(25, 13);
            this.LabelF_K_.TabIndex = 0;
            this.LabelF_K_.TabStop = false;
            this.LabelF_K_.Text = "F K ,";
            // 
            // Labela
            // 
            this.Labela.AllowBreak = true;
            this.Labela.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labela.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labela.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labela.Location = new System.Drawing.Point(60, 182);
            this.Labela.Name = "Labela";
            this.Labela.Size = new System.Drawing.Size(11, 13);
            this.Labela.TabIndex = 0;
            this.Labela.TabStop = false;
            this.Labela.Text = "a";
            // 
            // Labelwartoscia
            // 
            this.Labelwartoscia.AllowBreak = true;
            this.Labelwartoscia.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelwartoscia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelwartoscia.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelwartoscia.Location = new System.Drawing.Point(75, 182);
            this.Labelwartoscia.Name = "Labelwartoscia";
            this.Labelwartoscia.Size = new System.Drawing.Size(50, 13);
            this.Labelwartoscia.TabIndex = 0;
            this.Labelwartoscia.TabStop = false;
            this.Labelwartoscia.Text = "wartością";
            // 
            // Labeldo_1
            // 
            this.Labeldo_1.AllowBreak = true;
            this.Labeldo_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labeldo_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labeldo_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labeldo_1.Location = new System.Drawing.Point(130, 182);
            this.Labeldo_1.Name = "Labeldo_1";
            this.Labeldo_1.Size = new System.Drawing.Size(18, 13);
            this.Labeldo_1.TabIndex = 0;
            this.Labeldo_1.TabStop = false;
            this.Labeldo_1.Text = "do";
            // 
            // Labelprzekazania_
            // 
            this.Labelprzekazania_.AllowBreak = true;
            this.Labelprzekazania_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelprzekazania_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelprzekazania_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelprzekazania_.Location = new System.Drawing.Point(155, 182);
            this.Labelprzekazania_.Name = "Labelprzekazania_";
            this.Labelprzekazania_.Size = new System.Drawing.Size(65, 13);
            this.Labelprzekazania_.TabIndex = 0;
            this.Labelprzekazania_.TabStop = false;
            this.Labelprzekazania_.Text = "przekazania,";
            // 
            // Labelwynikajaca
            // 
            this.Labelwynikajaca.AllowBreak = true;
            this.Labelwynikajaca.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelwynikajaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelwynikajaca.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelwynikajaca.Location = new System.Drawing.Point(225, 182);
            this.Labelwynikajaca.Name = "Labelwynikajaca";
            this.Labelwynikajaca.Size = new System.Drawing.Size(58, 13);
            this.Labelwynikajaca.TabIndex = 0;
            this.Labelwynikajaca.TabStop = false;
            this.Labelwynikajaca.Text = "wynikającą";
            // 
            // Labelz
            // 
            this.Labelz.AllowBreak = true;
            this.Labelz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelz.Location = new System.Drawing.Point(290, 182);
            this.Labelz.Name = "Labelz";
            this.Labelz.Size = new System.Drawing.Size(10, 13);
            this.Labelz.TabIndex = 0;
            this.Labelz.TabStop = false;
            this.Labelz.Text = "z";
            // 
            // Labelpowodu
            // 
            this.Labelpowodu.AllowBreak = true;
            this.Labelpowodu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelpowodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelpowodu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelpowodu.Location = new System.Drawing.Point(300, 182);
            this.Labelpowodu.Name = "Labelpowodu";
            this.Labelpowodu.Size = new System.Drawing.Size(42, 13);
            this.Labelpowodu.TabIndex = 0;
            this.Labelpowodu.TabStop = false;
            this.Labelpowodu.Text = "powodu";
            // 
            // Labelponownego
            // 
            this.Labelponownego.AllowBreak = true;
            this.Labelponownego.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelponownego.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelponownego.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelponownego.Location = new System.Drawing.Point(345, 182);
            this.Labelponownego.Name = "Labelponownego";
            this.Labelponownego.Size = new System.Drawing.Size(61, 13);
            this.Labelponownego.TabIndex = 0;
            this.Labelponownego.TabStop = false;
            this.Labelponownego.Text = "ponownego";
            // 
            // Labelprzeliczenia_polecenia_ksiegowania_
            // 
            this.Labelprzeliczenia_polecenia_ksiegowania_.AllowBreak = true;
            this.Labelprzeliczenia_polecenia_ksiegowania_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Labelprzeliczenia_polecenia_ksiegowania_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Labelprzeliczenia_polecenia_ksiegowania_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Labelprzeliczenia_polecenia_ksiegowania_.Location = new System.Drawing.Point(30, 195);
            this.Labelprzeliczenia_polecenia_ksiegowania_.Name = "Labelprzeliczenia_polecenia_ksiegowania_";
            this.Labelprzeliczenia_polecenia_ksiegowania_.Size = new System.Drawing.Size(174, 13);
            this.Labelprzeliczenia_polecenia_ksiegowania_.TabIndex = 0;
            this.Labelprzeliczenia_polecenia_ksiegowania_.TabStop = false;
            this.Labelprzeliczenia_polecenia_ksiegowania_.Text = "przeliczenia polecenia księgowania.";
            // 
            // Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje
            // 
            this.Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje.AllowBreak = true;
            this.Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje.Location = new System.Drawing.Point(15, 208);
            this.Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje.Name = "Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje";
            this.Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje.Size = new System.Drawing.Size(339, 13);
            this.Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje.TabIndex = 0;
            this.Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje.TabStop = false;
            this.Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje.Text = "5. W przypadku wystąpienia błędów funkcja generuje stosowny raport.";
            // 
            // ButtonO_K_
            // 
            this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonO_K_.Location = new System.Drawing.Point(185, 234);
            this.ButtonO_K_.Name = "ButtonO_K_";
            this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
            this.ButtonO_K_.TabIndex = 11;
            this.ButtonO_K_.Text = "&O.K.";
            this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
            this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
            this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
            // 
            // ButtonAnuluj
            // 
            this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtonAnuluj.Location = new System.Drawing.Point(305, 234);
            this.ButtonAnuluj.Name = "ButtonAnuluj";
            this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
            this.ButtonAnuluj.TabIndex = 0;
            this.ButtonAnuluj.TabStop = false;
            this.ButtonAnuluj.Text = "&Anuluj";
            this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 24;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Naliczenie_Odpisow_Menu
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(428, 271);
            this.Controls.Add(this.ButtonAnuluj);
            this.Controls.Add(this.ButtonO_K_);
            this.Controls.Add(this.Label_5_W_przypadku_wystapienia_bledow_funkcja_generuje);
            this.Controls.Add(this.Labelprzeliczenia_polecenia_ksiegowania_);
            this.Controls.Add(this.Labelponownego);
            this.Controls.Add(this.Labelpowodu);
            this.Controls.Add(this.Labelz);
            this.Controls.Add(this.Labelwynikajaca);
            this.Controls.Add(this.Labelprzekazania_);
            this.Controls.Add(this.Labeldo_1);
            this.Controls.Add(this.Labelwartoscia);
            this.Controls.Add(this.Labela);
            this.Controls.Add(this.LabelF_K_);
            this.Controls.Add(this.Labelprzekazanych_poprzednio_do);
            this.Controls.Add(this.Label_4_Ustalenie_roznicy_pomiedzy_wartoscia_zapisow);
            this.Controls.Add(this.Label_3_Ponowne_naliczenie_ustalonych_odpisow_do_polece);
            this.Controls.Add(this.Label_2_Zerowanie_poprzednich_naliczen_odpisow_do_bravedor);
            this.Controls.Add(this.Labeljego_kont_ksiegowych_i_dodatkowych_urzadzen_);
            this.Controls.Add(this.Label_1_Sprawdzenie_prawidlowosci_zdefiniowania_struktu);
            this.Controls.Add(this.LabelFunkcja_wykona);
            this.Controls.Add(this.Labelpolecenia_ksiegowania_wedlug_aktualnego_stanu_usta);
            this.Controls.Add(this.Labelaktualizacji);
            this.Controls.Add(this.Labeldokona);
            this.Controls.Add(this.Labelzawsze);
            this.Controls.Add(this.LabelFunkcja);
            this.Controls.Add(this.Labelksiegowania_);
            this.Controls.Add(this.Labelpoleceniu);
            this.Controls.Add(this.Labelw);
            this.Controls.Add(this.Labeldanych);
            this.Controls.Add(this.Labelzwielokrotnienia);
            this.Controls.Add(this.Labelobawy);
            this.Controls.Add(this.Labelbez);
            this.Controls.Add(this.Labelwielokrotnie);
            this.Controls.Add(this.Labeluruchamiac);
            this.Controls.Add(this.Labelmozna);
            this.Controls.Add(this.LabelFunkcje);
            this.Controls.Add(this.Labelpolecenia_ksiegowania_systemu_FK_);
            this.Controls.Add(this.Labeldo);
            this.Controls.Add(this.Labeli_amortyzacyjnych_);
            this.Controls.Add(this.Labelnaliczenia_ustalonych_wczesniej_odpisow_umorzeniow);
            this.Controls.Add(this.Labeldokonuje);
            this.Controls.Add(this.LabelFunkcja_ta);
            this.Controls.Add(this.Labelr_);
            this.Controls.Add(this.EdittableAMParAmorLink1_ROK);
            this.Controls.Add(this.LabelEmpty_Name_1);
            this.Controls.Add(this.Editv_nazwa_mies_Nazwa_miesiaca);
            this.Controls.Add(this.LabelEmpty_Name);
            this.Controls.Add(this.EdittableAMParAmorLink1_MIES);
            this.Controls.Add(this.LabelAktualny_okres_obrotowy);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(208, 67);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Naliczenie_Odpisow_Menu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Naliczenie PK odpisów";
            this.Click += new System.EventHandler(this.Naliczenie_Odpisow_Menu_Click);
            this.Shown += new System.EventHandler(this.Naliczenie_Odpisow_Menu_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
