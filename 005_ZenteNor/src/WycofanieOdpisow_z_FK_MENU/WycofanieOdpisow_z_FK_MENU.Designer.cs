using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.UI;

namespace ZenteNor.WycofanieOdpisow_z_FK_MENU
{

   public partial class WycofanieOdpisow_z_FK_MENU
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow = new KMPRuntime.UI.WideLabel();
         this.LabelAktualny_okres_obrotowy_w_AMOR = new KMPRuntime.UI.WideLabel();
         this.EdittableAMParAmorLink1_MIES = new KMPRuntime.UI.NumberEditor();
         this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
         this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
         this.EdittableAMParAmorLink1_ROK = new KMPRuntime.UI.NumberEditor();
         this.Labelr_ = new KMPRuntime.UI.WideLabel();
         this.LabelFunkcja_po_uruchomieniu = new KMPRuntime.UI.WideLabel();
         this.Labelwyzeruje_wartosci_odpisow_ktore_zostaly = new KMPRuntime.UI.WideLabel();
         this.Labelprzekazane = new KMPRuntime.UI.WideLabel();
         this.Labeljuz = new KMPRuntime.UI.WideLabel();
         this.Labeldo_systemu = new KMPRuntime.UI.WideLabel();
         this.LabelFinansowo_Ksiegowego_ = new KMPRuntime.UI.WideLabel();
         this.LabelZatem_ponowne = new KMPRuntime.UI.WideLabel();
         this.Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow = new KMPRuntime.UI.WideLabel();
         this.Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa = new KMPRuntime.UI.WideLabel();
         this.Labelodpisow_ = new KMPRuntime.UI.WideLabel();
         this.LabelNalezy = new KMPRuntime.UI.WideLabel();
         this.Labeldlatego_zadbac_ = new KMPRuntime.UI.WideLabel();
         this.Labelaby_poprzednie_zapisy_ = new KMPRuntime.UI.WideLabel();
         this.Labelprzekazane_do_FK = new KMPRuntime.UI.WideLabel();
         this.Labelzostaly_wystornowane_ = new KMPRuntime.UI.WideLabel();
         this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
         this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
         this.SuspendLayout();
         // 
         // LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow
         // 
         this.LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow.AllowBreak = true;
         this.LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow.ForeColor = System.Drawing.SystemColors.WindowText;
         this.LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow.Location = new System.Drawing.Point(10, 0);
         this.LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow.Name = "LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow";
         this.LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow.Size = new System.Drawing.Size(395, 13);
         this.LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow.TabIndex = 0;
         this.LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow.TabStop = false;
         this.LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow.Text = "Wycofanie przekazania dekretów dotyczących odpisów amortyzacji na konta w FK";
         // 
         // LabelAktualny_okres_obrotowy_w_AMOR
         // 
         this.LabelAktualny_okres_obrotowy_w_AMOR.AllowBreak = true;
         this.LabelAktualny_okres_obrotowy_w_AMOR.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.LabelAktualny_okres_obrotowy_w_AMOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.LabelAktualny_okres_obrotowy_w_AMOR.ForeColor = System.Drawing.SystemColors.WindowText;
         this.LabelAktualny_okres_obrotowy_w_AMOR.Location = new System.Drawing.Point(55, 26);
         this.LabelAktualny_okres_obrotowy_w_AMOR.Name = "LabelAktualny_okres_obrotowy_w_AMOR";
         this.LabelAktualny_okres_obrotowy_w_AMOR.Size = new System.Drawing.Size(150, 13);
         this.LabelAktualny_okres_obrotowy_w_AMOR.TabIndex = 0;
         this.LabelAktualny_okres_obrotowy_w_AMOR.TabStop = false;
         this.LabelAktualny_okres_obrotowy_w_AMOR.Text = "Aktualny okres obrotowy w AMOR";
         // 
         // EdittableAMParAmorLink1_MIES
         // 
         this.EdittableAMParAmorLink1_MIES.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMParAmorLink1_MIES.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
         this.EdittableAMParAmorLink1_MIES.Enabled = false;
         this.EdittableAMParAmorLink1_MIES.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMParAmorLink1_MIES.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMParAmorLink1_MIES.Location = new System.Drawing.Point(220, 26);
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
         this.EdittableAMParAmorLink1_MIES.Size = new System.Drawing.Size(10, 13);
         this.EdittableAMParAmorLink1_MIES.TabIndex = 4;
         this.EdittableAMParAmorLink1_MIES.TabStop = false;
         this.EdittableAMParAmorLink1_MIES.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMParAmorLink1_MIES.Enter += new System.EventHandler(this.EdittableAMParAmorLink1_MIES_Enter);
         this.EdittableAMParAmorLink1_MIES.Validated += new System.EventHandler(this.EdittableAMParAmorLink1_MIES_Validated);
         // 
         // LabelEmpty_Name
         // 
         this.LabelEmpty_Name.AllowBreak = true;
         this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
         this.LabelEmpty_Name.Location = new System.Drawing.Point(235, 26);
         this.LabelEmpty_Name.Name = "LabelEmpty_Name";
         this.LabelEmpty_Name.Size = new System.Drawing.Size(5, 13);
         this.LabelEmpty_Name.TabIndex = 0;
         this.LabelEmpty_Name.TabStop = false;
         this.LabelEmpty_Name.Text = "(";
         // 
         // Editv_nazwa_mc_AMOR_Nazwa_miesiaca
         // 
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Enabled = false;
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Location = new System.Drawing.Point(240, 26);
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Name = "Editv_nazwa_mc_AMOR_Nazwa_miesiaca";
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Size = new System.Drawing.Size(55, 13);
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.TabIndex = 5;
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.TabStop = false;
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Enter += new System.EventHandler(this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca_Enter);
         this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca.Validated += new System.EventHandler(this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca_Validated);
         // 
         // LabelEmpty_Name_1
         // 
         this.LabelEmpty_Name_1.AllowBreak = true;
         this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
         this.LabelEmpty_Name_1.Location = new System.Drawing.Point(295, 26);
         this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
         this.LabelEmpty_Name_1.Size = new System.Drawing.Size(5, 13);
         this.LabelEmpty_Name_1.TabIndex = 0;
         this.LabelEmpty_Name_1.TabStop = false;
         this.LabelEmpty_Name_1.Text = ")";
         // 
         // EdittableAMParAmorLink1_ROK
         // 
         this.EdittableAMParAmorLink1_ROK.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.EdittableAMParAmorLink1_ROK.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
         this.EdittableAMParAmorLink1_ROK.Enabled = false;
         this.EdittableAMParAmorLink1_ROK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.EdittableAMParAmorLink1_ROK.ForeColor = System.Drawing.SystemColors.WindowText;
         this.EdittableAMParAmorLink1_ROK.Location = new System.Drawing.Point(305, 26);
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
         this.EdittableAMParAmorLink1_ROK.Size = new System.Drawing.Size(20, 13);
         this.EdittableAMParAmorLink1_ROK.TabIndex = 6;
         this.EdittableAMParAmorLink1_ROK.TabStop = false;
         this.EdittableAMParAmorLink1_ROK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.EdittableAMParAmorLink1_ROK.Enter += new System.EventHandler(this.EdittableAMParAmorLink1_ROK_Enter);
         this.EdittableAMParAmorLink1_ROK.Validated += new System.EventHandler(this.EdittableAMParAmorLink1_ROK_Validated);
         // 
         // Labelr_
         // 
         this.Labelr_.AllowBreak = true;
         this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Labelr_.Location = new System.Drawing.Point(330, 26);
         this.Labelr_.Name = "Labelr_";
         this.Labelr_.Size = new System.Drawing.Size(10, 13);
         this.Labelr_.TabIndex = 0;
         this.Labelr_.TabStop = false;
         this.Labelr_.Text = "r.";
         // 
         // LabelFunkcja_po_uruchomieniu
         // 
         this.LabelFunkcja_po_uruchomieniu.AllowBreak = true;
         this.LabelFunkcja_po_uruchomieniu.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.LabelFunkcja_po_uruchomieniu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.LabelFunkcja_po_uruchomieniu.ForeColor = System.Drawing.SystemColors.WindowText;
         this.LabelFunkcja_po_uruchomieniu.Location = new System.Drawing.Point(35, 65);
         this.LabelFunkcja_po_uruchomieniu.Name = "LabelFunkcja_po_uruchomieniu";
         this.LabelFunkcja_po_uruchomieniu.Size = new System.Drawing.Size(124, 13);
         this.LabelFunkcja_po_uruchomieniu.TabIndex = 0;
         this.LabelFunkcja_po_uruchomieniu.TabStop = false;
         this.LabelFunkcja_po_uruchomieniu.Text = "Funkcja po uruchomieniu";
         // 
         // Labelwyzeruje_wartosci_odpisow_ktore_zostaly
         // 
         this.Labelwyzeruje_wartosci_odpisow_ktore_zostaly.AllowBreak = true;
         this.Labelwyzeruje_wartosci_odpisow_ktore_zostaly.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Labelwyzeruje_wartosci_odpisow_ktore_zostaly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Labelwyzeruje_wartosci_odpisow_ktore_zostaly.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Labelwyzeruje_wartosci_odpisow_ktore_zostaly.Location = new System.Drawing.Point(160, 65);
         this.Labelwyzeruje_wartosci_odpisow_ktore_zostaly.Name = "Labelwyzeruje_wartosci_odpisow_ktore_zostaly";
         this.Labelwyzeruje_wartosci_odpisow_ktore_zostaly.Size = new System.Drawing.Size(198, 13);
         this.Labelwyzeruje_wartosci_odpisow_ktore_zostaly.TabIndex = 0;
         this.Labelwyzeruje_wartosci_odpisow_ktore_zostaly.TabStop = false;
         this.Labelwyzeruje_wartosci_odpisow_ktore_zostaly.Text = "wyzeruje wartości odpisów, które zostały";
         // 
         // Labelprzekazane
         // 
         this.Labelprzekazane.AllowBreak = true;
         this.Labelprzekazane.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Labelprzekazane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Labelprzekazane.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Labelprzekazane.Location = new System.Drawing.Point(35, 78);
         this.Labelprzekazane.Name = "Labelprzekazane";
         this.Labelprzekazane.Size = new System.Drawing.Size(60, 13);
         this.Labelprzekazane.TabIndex = 0;
         this.Labelprzekazane.TabStop = false;
         this.Labelprzekazane.Text = "przekazane";
         // 
         // Labeljuz
         // 
         this.Labeljuz.AllowBreak = true;
         this.Labeljuz.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Labeljuz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Labeljuz.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Labeljuz.Location = new System.Drawing.Point(95, 78);
         this.Labeljuz.Name = "Labeljuz";
         this.Labeljuz.Size = new System.Drawing.Size(18, 13);
         this.Labeljuz.TabIndex = 0;
         this.Labeljuz.TabStop = false;
         this.Labeljuz.Text = "już";
         // 
         // Labeldo_systemu
         // 
         this.Labeldo_systemu.AllowBreak = true;
         this.Labeldo_systemu.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Labeldo_systemu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Labeldo_systemu.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Labeldo_systemu.Location = new System.Drawing.Point(120, 78);
         this.Labeldo_systemu.Name = "Labeldo_systemu";
         this.Labeldo_systemu.Size = new System.Drawing.Size(58, 13);
         this.Labeldo_systemu.TabIndex = 0;
         this.Labeldo_systemu.TabStop = false;
         this.Labeldo_systemu.Text = "do systemu";
         // 
         // LabelFinansowo_Ksiegowego_
         // 
         this.LabelFinansowo_Ksiegowego_.AllowBreak = true;
         this.LabelFinansowo_Ksiegowego_.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.LabelFinansowo_Ksiegowego_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.LabelFinansowo_Ksiegowego_.ForeColor = System.Drawing.SystemColors.WindowText;
         this.LabelFinansowo_Ksiegowego_.Location = new System.Drawing.Point(180, 78);
         this.LabelFinansowo_Ksiegowego_.Name = "LabelFinansowo_Ksiegowego_";
         this.LabelFinansowo_Ksiegowego_.Size = new System.Drawing.Size(120, 13);
         this.LabelFinansowo_Ksiegowego_.TabIndex = 0;
         this.LabelFinansowo_Ksiegowego_.TabStop = false;
         this.LabelFinansowo_Ksiegowego_.Text = "Finansowo-Księgowego.";
         // 
         // LabelZatem_ponowne
         // 
         this.LabelZatem_ponowne.AllowBreak = true;
         this.LabelZatem_ponowne.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.LabelZatem_ponowne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.LabelZatem_ponowne.ForeColor = System.Drawing.SystemColors.WindowText;
         this.LabelZatem_ponowne.Location = new System.Drawing.Point(295, 78);
         this.LabelZatem_ponowne.Name = "LabelZatem_ponowne";
         this.LabelZatem_ponowne.Size = new System.Drawing.Size(82, 13);
         this.LabelZatem_ponowne.TabIndex = 0;
         this.LabelZatem_ponowne.TabStop = false;
         this.LabelZatem_ponowne.Text = "Zatem ponowne";
         // 
         // Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow
         // 
         this.Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow.AllowBreak = true;
         this.Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow.Location = new System.Drawing.Point(35, 91);
         this.Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow.Name = "Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow";
         this.Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow.Size = new System.Drawing.Size(330, 13);
         this.Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow.TabIndex = 0;
         this.Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow.TabStop = false;
         this.Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow.Text = "uruchomienie funkcji przekazania polecenia księgowania odpisów do";
         // 
         // Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa
         // 
         this.Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa.AllowBreak = true;
         this.Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa.Location = new System.Drawing.Point(35, 104);
         this.Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa.Name = "Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa";
         this.Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa.Size = new System.Drawing.Size(348, 13);
         this.Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa.TabIndex = 0;
         this.Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa.TabStop = false;
         this.Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa.Text = "systemu FK, może spowodować wielokrotne zaksięgowanie tych samych";
         // 
         // Labelodpisow_
         // 
         this.Labelodpisow_.AllowBreak = true;
         this.Labelodpisow_.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Labelodpisow_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Labelodpisow_.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Labelodpisow_.Location = new System.Drawing.Point(35, 117);
         this.Labelodpisow_.Name = "Labelodpisow_";
         this.Labelodpisow_.Size = new System.Drawing.Size(48, 13);
         this.Labelodpisow_.TabIndex = 0;
         this.Labelodpisow_.TabStop = false;
         this.Labelodpisow_.Text = "odpisów.";
         // 
         // LabelNalezy
         // 
         this.LabelNalezy.AllowBreak = true;
         this.LabelNalezy.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.LabelNalezy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.LabelNalezy.ForeColor = System.Drawing.SystemColors.WindowText;
         this.LabelNalezy.Location = new System.Drawing.Point(35, 143);
         this.LabelNalezy.Name = "LabelNalezy";
         this.LabelNalezy.Size = new System.Drawing.Size(38, 13);
         this.LabelNalezy.TabIndex = 0;
         this.LabelNalezy.TabStop = false;
         this.LabelNalezy.Text = "Należy";
         // 
         // Labeldlatego_zadbac_
         // 
         this.Labeldlatego_zadbac_.AllowBreak = true;
         this.Labeldlatego_zadbac_.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Labeldlatego_zadbac_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Labeldlatego_zadbac_.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Labeldlatego_zadbac_.Location = new System.Drawing.Point(75, 143);
         this.Labeldlatego_zadbac_.Name = "Labeldlatego_zadbac_";
         this.Labeldlatego_zadbac_.Size = new System.Drawing.Size(81, 13);
         this.Labeldlatego_zadbac_.TabIndex = 0;
         this.Labeldlatego_zadbac_.TabStop = false;
         this.Labeldlatego_zadbac_.Text = "dlatego zadbać,";
         // 
         // Labelaby_poprzednie_zapisy_
         // 
         this.Labelaby_poprzednie_zapisy_.AllowBreak = true;
         this.Labelaby_poprzednie_zapisy_.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Labelaby_poprzednie_zapisy_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Labelaby_poprzednie_zapisy_.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Labelaby_poprzednie_zapisy_.Location = new System.Drawing.Point(160, 143);
         this.Labelaby_poprzednie_zapisy_.Name = "Labelaby_poprzednie_zapisy_";
         this.Labelaby_poprzednie_zapisy_.Size = new System.Drawing.Size(112, 13);
         this.Labelaby_poprzednie_zapisy_.TabIndex = 0;
         this.Labelaby_poprzednie_zapisy_.TabStop = false;
         this.Labelaby_poprzednie_zapisy_.Text = "aby poprzednie zapisy,";
         // 
         // Labelprzekazane_do_FK
         // 
         this.Labelprzekazane_do_FK.AllowBreak = true;
         this.Labelprzekazane_do_FK.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Labelprzekazane_do_FK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Labelprzekazane_do_FK.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Labelprzekazane_do_FK.Location = new System.Drawing.Point(280, 143);
         this.Labelprzekazane_do_FK.Name = "Labelprzekazane_do_FK";
         this.Labelprzekazane_do_FK.Size = new System.Drawing.Size(91, 13);
         this.Labelprzekazane_do_FK.TabIndex = 0;
         this.Labelprzekazane_do_FK.TabStop = false;
         this.Labelprzekazane_do_FK.Text = "przekazane do FK";
         // 
         // Labelzostaly_wystornowane_
         // 
         this.Labelzostaly_wystornowane_.AllowBreak = true;
         this.Labelzostaly_wystornowane_.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.Labelzostaly_wystornowane_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
         this.Labelzostaly_wystornowane_.ForeColor = System.Drawing.SystemColors.WindowText;
         this.Labelzostaly_wystornowane_.Location = new System.Drawing.Point(35, 156);
         this.Labelzostaly_wystornowane_.Name = "Labelzostaly_wystornowane_";
         this.Labelzostaly_wystornowane_.Size = new System.Drawing.Size(112, 13);
         this.Labelzostaly_wystornowane_.TabIndex = 0;
         this.Labelzostaly_wystornowane_.TabStop = false;
         this.Labelzostaly_wystornowane_.Text = "zostały wystornowane.";
         // 
         // recordFinalizeControl
         // 
         this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
         this.recordFinalizeControl.Name = "recordFinalizeControl";
         this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
         this.recordFinalizeControl.TabIndex = 12;
         this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
         // 
         // recordInitControl
         // 
         this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
         this.recordInitControl.Name = "recordInitControl";
         this.recordInitControl.Size = new System.Drawing.Size(10, 20);
         this.recordInitControl.TabIndex = 0;
         // 
         // WycofanieOdpisow_z_FK_MENU
         // 
         this.AutoScroll = true;
         this.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.ClientSize = new System.Drawing.Size(568, 185);
         this.Controls.Add(this.Labelzostaly_wystornowane_);
         this.Controls.Add(this.Labelprzekazane_do_FK);
         this.Controls.Add(this.Labelaby_poprzednie_zapisy_);
         this.Controls.Add(this.Labeldlatego_zadbac_);
         this.Controls.Add(this.LabelNalezy);
         this.Controls.Add(this.Labelodpisow_);
         this.Controls.Add(this.Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa);
         this.Controls.Add(this.Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow);
         this.Controls.Add(this.LabelZatem_ponowne);
         this.Controls.Add(this.LabelFinansowo_Ksiegowego_);
         this.Controls.Add(this.Labeldo_systemu);
         this.Controls.Add(this.Labeljuz);
         this.Controls.Add(this.Labelprzekazane);
         this.Controls.Add(this.Labelwyzeruje_wartosci_odpisow_ktore_zostaly);
         this.Controls.Add(this.LabelFunkcja_po_uruchomieniu);
         this.Controls.Add(this.Labelr_);
         this.Controls.Add(this.EdittableAMParAmorLink1_ROK);
         this.Controls.Add(this.LabelEmpty_Name_1);
         this.Controls.Add(this.Editv_nazwa_mc_AMOR_Nazwa_miesiaca);
         this.Controls.Add(this.LabelEmpty_Name);
         this.Controls.Add(this.EdittableAMParAmorLink1_MIES);
         this.Controls.Add(this.LabelAktualny_okres_obrotowy_w_AMOR);
         this.Controls.Add(this.LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow);
         this.Controls.Add(this.recordFinalizeControl);
         this.Controls.Add(this.recordInitControl);
         this.ForeColor = System.Drawing.SystemColors.WindowText;
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
         this.KeyPreview = true;
         this.Location = new System.Drawing.Point(196, 0);
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.MinimumSize = new System.Drawing.Size(1, 1);
         this.Name = "WycofanieOdpisow_z_FK_MENU";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
         this.Text = " ";
         this.Click += new System.EventHandler(this.WycofanieOdpisow_z_FK_MENU_Click);
         this.Shown += new System.EventHandler(this.WycofanieOdpisow_z_FK_MENU_Shown);
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      #endregion

      public WideLabel      LabelWycofanie_przekazania_dekretow_dotyczacych_odpisow;
      public WideLabel      LabelAktualny_okres_obrotowy_w_AMOR;
      public NumberEditor   EdittableAMParAmorLink1_MIES;
      public WideLabel      LabelEmpty_Name;
      public TextEditor     Editv_nazwa_mc_AMOR_Nazwa_miesiaca;
      public WideLabel      LabelEmpty_Name_1;
      public NumberEditor   EdittableAMParAmorLink1_ROK;
      public WideLabel      Labelr_;
      public WideLabel      LabelFunkcja_po_uruchomieniu;
      public WideLabel      Labelwyzeruje_wartosci_odpisow_ktore_zostaly;
      public WideLabel      Labelprzekazane;
      public WideLabel      Labeljuz;
      public WideLabel      Labeldo_systemu;
      public WideLabel      LabelFinansowo_Ksiegowego_;
      public WideLabel      LabelZatem_ponowne;
      public WideLabel      Labeluruchomienie_funkcji_przekazania_polecenia_ksiegow;
      public WideLabel      Labelsystemu_FK_moze_spowodowac_wielokrotne_zaksiegowa;
      public WideLabel      Labelodpisow_;
      public WideLabel      LabelNalezy;
      public WideLabel      Labeldlatego_zadbac_;
      public WideLabel      Labelaby_poprzednie_zapisy_;
      public WideLabel      Labelprzekazane_do_FK;
      public WideLabel      Labelzostaly_wystornowane_;
      public CursorParkControl recordInitControl;
      public CursorParkControl recordFinalizeControl;
   }
}
