/*
 * Builds one read-only, 7339-pixel-wide table row of field editors, separated by 3D border labels,
 * and routes each editor's Enter and Validated events to handlers.
 */
namespace ZenteNor.iBrows_150_211
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	public partial class Browse_KaOpisTableRow : UserControl
	{
		/// <summary>
		/// Layout is suspended until every control is added, then resumed once.
		/// </summary>
		private void InitializeComponent()
		{
			this.EdittableKaOpis_RokS_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_DSP_DSP = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_Opis1_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_Opis2_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_Opis3_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_SyDostaw_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_Wymiar_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_Konstrukcja_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_Inwent_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_Wyposaz1_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_Wyposaz2_S_Opis = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_DzInw = new KMPRuntime.UI.DateEditor();
			this.EdittableKaOpis_DzPrzec = new KMPRuntime.UI.DateEditor();
			this.EdittableKaOpis_WPPrzedPrzec = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_UDPrzedPrzec = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_UlgaBO_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_WarUlepszenia_S_Kwota = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_Pow = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_Kub = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_Pojemnosc = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_Pojazd_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_Ubezp_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_WskWNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_RokPlanUm_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_MiesPlanUm_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_RokFaktUm_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_MiesFaktUm_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_RokProd_Rok = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_MiesProd_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_GrNum = new KMPRuntime.UI.TextEditor();
			this.EdittableKaOpis_NrDok_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.EdittableKaOpis_Notatki = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableKaOpis_RokS_Rok
			// 
			this.EdittableKaOpis_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_RokS_Rok.Location = new System.Drawing.Point(5, 3);
			this.EdittableKaOpis_RokS_Rok.Maximum = new decimal(new int[] {
						9999,
						0,
						0,
						0});
			this.EdittableKaOpis_RokS_Rok.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_RokS_Rok.Name = "EdittableKaOpis_RokS_Rok";
			this.EdittableKaOpis_RokS_Rok.ReadOnly = true;
			this.EdittableKaOpis_RokS_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableKaOpis_RokS_Rok.TabIndex = 1;
			this.EdittableKaOpis_RokS_Rok.TabStop = true;
			this.EdittableKaOpis_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_RokS_Rok.Enter += new System.EventHandler(this.EdittableKaOpis_RokS_Rok_Enter);
			this.EdittableKaOpis_RokS_Rok.Validated += new System.EventHandler(this.EdittableKaOpis_RokS_Rok_Validated);
			// 
			// EdittableKaOpis_KRST_KRST
			// 
			this.EdittableKaOpis_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_KRST_KRST.Location = new System.Drawing.Point(48, 3);
			this.EdittableKaOpis_KRST_KRST.Maximum = new decimal(new int[] {
						999,
						0,
						0,
						0});
			this.EdittableKaOpis_KRST_KRST.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_KRST_KRST.Name = "EdittableKaOpis_KRST_KRST";
			this.EdittableKaOpis_KRST_KRST.ReadOnly = true;
			this.EdittableKaOpis_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableKaOpis_KRST_KRST.TabIndex = 2;
			this.EdittableKaOpis_KRST_KRST.TabStop = true;
			this.EdittableKaOpis_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_KRST_KRST.Enter += new System.EventHandler(this.EdittableKaOpis_KRST_KRST_Enter);
			this.EdittableKaOpis_KRST_KRST.Validated += new System.EventHandler(this.EdittableKaOpis_KRST_KRST_Validated);
			// 
			// EdittableKaOpis_DSP_DSP
			// 
			this.EdittableKaOpis_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_DSP_DSP.Location = new System.Drawing.Point(91, 3);
			this.EdittableKaOpis_DSP_DSP.Mask = "UUUU";
			this.EdittableKaOpis_DSP_DSP.Name = "EdittableKaOpis_DSP_DSP";
			this.EdittableKaOpis_DSP_DSP.ReadOnly = true;
			this.EdittableKaOpis_DSP_DSP.Size = new System.Drawing.Size(38, 13);
			this.EdittableKaOpis_DSP_DSP.TabIndex = 3;
			this.EdittableKaOpis_DSP_DSP.TabStop = true;
			this.EdittableKaOpis_DSP_DSP.Enter += new System.EventHandler(this.EdittableKaOpis_DSP_DSP_Enter);
			this.EdittableKaOpis_DSP_DSP.Validated += new System.EventHandler(this.EdittableKaOpis_DSP_DSP_Validated);
			// 
			// EdittableKaOpis_NrInw_S_Indeks
			// 
			this.EdittableKaOpis_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_NrInw_S_Indeks.Location = new System.Drawing.Point(139, 3);
			this.EdittableKaOpis_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableKaOpis_NrInw_S_Indeks.Name = "EdittableKaOpis_NrInw_S_Indeks";
			this.EdittableKaOpis_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableKaOpis_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			this.EdittableKaOpis_NrInw_S_Indeks.TabIndex = 4;
			this.EdittableKaOpis_NrInw_S_Indeks.TabStop = true;
			this.EdittableKaOpis_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableKaOpis_NrInw_S_Indeks_Enter);
			this.EdittableKaOpis_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableKaOpis_NrInw_S_Indeks_Validated);
			// 
			// EdittableKaOpis_Nazwa_NZ_asortymentu
			// 
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(234, 3);
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.Name = "EdittableKaOpis_Nazwa_NZ_asortymentu";
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.ReadOnly = true;
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.TabIndex = 5;
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.TabStop = true;
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(this.EdittableKaOpis_Nazwa_NZ_asortymentu_Enter);
			this.EdittableKaOpis_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(this.EdittableKaOpis_Nazwa_NZ_asortymentu_Validated);
			// 
			// EdittableKaOpis_SyZak_SY_zakladu_Z
			// 
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(569, 3);
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
						999,
						0,
						0,
						0});
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.Name = "EdittableKaOpis_SyZak_SY_zakladu_Z";
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(26, 13);
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.TabIndex = 6;
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableKaOpis_SyZak_SY_zakladu_Z_Enter);
			this.EdittableKaOpis_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableKaOpis_SyZak_SY_zakladu_Z_Validated);
			// 
			// EdittableKaOpis_SyStan_Konto_anal_
			// 
			this.EdittableKaOpis_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableKaOpis_SyStan_Konto_anal_.Location = new System.Drawing.Point(615, 3);
			this.EdittableKaOpis_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
						9999999,
						0,
						0,
						0});
			this.EdittableKaOpis_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_SyStan_Konto_anal_.Name = "EdittableKaOpis_SyStan_Konto_anal_";
			this.EdittableKaOpis_SyStan_Konto_anal_.ReadOnly = true;
			this.EdittableKaOpis_SyStan_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableKaOpis_SyStan_Konto_anal_.TabIndex = 7;
			this.EdittableKaOpis_SyStan_Konto_anal_.TabStop = true;
			this.EdittableKaOpis_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableKaOpis_SyStan_Konto_anal__Enter);
			this.EdittableKaOpis_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableKaOpis_SyStan_Konto_anal__Validated);
			// 
			// EdittableKaOpis_SyMod_Konto_anal_
			// 
			this.EdittableKaOpis_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_SyMod_Konto_anal_.HasPadding = true;
			this.EdittableKaOpis_SyMod_Konto_anal_.Location = new System.Drawing.Point(679, 3);
			this.EdittableKaOpis_SyMod_Konto_anal_.Maximum = new decimal(new int[] {
						9999999,
						0,
						0,
						0});
			this.EdittableKaOpis_SyMod_Konto_anal_.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_SyMod_Konto_anal_.Name = "EdittableKaOpis_SyMod_Konto_anal_";
			this.EdittableKaOpis_SyMod_Konto_anal_.ReadOnly = true;
			this.EdittableKaOpis_SyMod_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableKaOpis_SyMod_Konto_anal_.TabIndex = 8;
			this.EdittableKaOpis_SyMod_Konto_anal_.TabStop = true;
			this.EdittableKaOpis_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableKaOpis_SyMod_Konto_anal__Enter);
			this.EdittableKaOpis_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableKaOpis_SyMod_Konto_anal__Validated);
			// 
			// EdittableKaOpis_Opis1_S_Opis
			// 
			this.EdittableKaOpis_Opis1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Opis1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Opis1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Opis1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Opis1_S_Opis.Location = new System.Drawing.Point(742, 3);
			this.EdittableKaOpis_Opis1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableKaOpis_Opis1_S_Opis.Name = "EdittableKaOpis_Opis1_S_Opis";
			this.EdittableKaOpis_Opis1_S_Opis.ReadOnly = true;
			this.EdittableKaOpis_Opis1_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableKaOpis_Opis1_S_Opis.TabIndex = 9;
			this.EdittableKaOpis_Opis1_S_Opis.TabStop = true;
			this.EdittableKaOpis_Opis1_S_Opis.Enter += new System.EventHandler(this.EdittableKaOpis_Opis1_S_Opis_Enter);
			this.EdittableKaOpis_Opis1_S_Opis.Validated += new System.EventHandler(this.EdittableKaOpis_Opis1_S_Opis_Validated);
			// 
			// EdittableKaOpis_Opis2_S_Opis
			// 
			this.EdittableKaOpis_Opis2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Opis2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Opis2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Opis2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Opis2_S_Opis.Location = new System.Drawing.Point(1178, 3);
			this.EdittableKaOpis_Opis2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableKaOpis_Opis2_S_Opis.Name = "EdittableKaOpis_Opis2_S_Opis";
			this.EdittableKaOpis_Opis2_S_Opis.ReadOnly = true;
			this.EdittableKaOpis_Opis2_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableKaOpis_Opis2_S_Opis.TabIndex = 10;
			this.EdittableKaOpis_Opis2_S_Opis.TabStop = true;
			this.EdittableKaOpis_Opis2_S_Opis.Enter += new System.EventHandler(this.EdittableKaOpis_Opis2_S_Opis_Enter);
			this.EdittableKaOpis_Opis2_S_Opis.Validated += new System.EventHandler(this.EdittableKaOpis_Opis2_S_Opis_Validated);
			// 
			// EdittableKaOpis_Opis3_S_Opis
			// 
			this.EdittableKaOpis_Opis3_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Opis3_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Opis3_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Opis3_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Opis3_S_Opis.Location = new System.Drawing.Point(1612, 3);
			this.EdittableKaOpis_Opis3_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableKaOpis_Opis3_S_Opis.Name = "EdittableKaOpis_Opis3_S_Opis";
			this.EdittableKaOpis_Opis3_S_Opis.ReadOnly = true;
			this.EdittableKaOpis_Opis3_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableKaOpis_Opis3_S_Opis.TabIndex = 11;
			this.EdittableKaOpis_Opis3_S_Opis.TabStop = true;
			this.EdittableKaOpis_Opis3_S_Opis.Enter += new System.EventHandler(this.EdittableKaOpis_Opis3_S_Opis_Enter);
			this.EdittableKaOpis_Opis3_S_Opis.Validated += new System.EventHandler(this.EdittableKaOpis_Opis3_S_Opis_Validated);
			// 
			// EdittableKaOpis_SyDostaw_Konto_anal_
			// 
			this.EdittableKaOpis_SyDostaw_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_SyDostaw_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_SyDostaw_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_SyDostaw_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_SyDostaw_Konto_anal_.HasPadding = true;
			this.EdittableKaOpis_SyDostaw_Konto_anal_.Location = new System.Drawing.Point(2048, 3);
			this.EdittableKaOpis_SyDostaw_Konto_anal_.Maximum = new decimal(new int[] {
						9999999,
						0,
						0,
						0});
			this.EdittableKaOpis_SyDostaw_Konto_anal_.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_SyDostaw_Konto_anal_.Name = "EdittableKaOpis_SyDostaw_Konto_anal_";
			this.EdittableKaOpis_SyDostaw_Konto_anal_.ReadOnly = true;
			this.EdittableKaOpis_SyDostaw_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			this.EdittableKaOpis_SyDostaw_Konto_anal_.TabIndex = 12;
			this.EdittableKaOpis_SyDostaw_Konto_anal_.TabStop = true;
			this.EdittableKaOpis_SyDostaw_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_SyDostaw_Konto_anal_.Enter += new System.EventHandler(this.EdittableKaOpis_SyDostaw_Konto_anal__Enter);
			this.EdittableKaOpis_SyDostaw_Konto_anal_.Validated += new System.EventHandler(this.EdittableKaOpis_SyDostaw_Konto_anal__Validated);
			// 
			// EdittableKaOpis_Wymiar_S_Opis
			// 
			this.EdittableKaOpis_Wymiar_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Wymiar_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Wymiar_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Wymiar_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Wymiar_S_Opis.Location = new System.Drawing.Point(2111, 3);
			this.EdittableKaOpis_Wymiar_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableKaOpis_Wymiar_S_Opis.Name = "EdittableKaOpis_Wymiar_S_Opis";
			this.EdittableKaOpis_Wymiar_S_Opis.ReadOnly = true;
			this.EdittableKaOpis_Wymiar_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableKaOpis_Wymiar_S_Opis.TabIndex = 13;
			this.EdittableKaOpis_Wymiar_S_Opis.TabStop = true;
			this.EdittableKaOpis_Wymiar_S_Opis.Enter += new System.EventHandler(this.EdittableKaOpis_Wymiar_S_Opis_Enter);
			this.EdittableKaOpis_Wymiar_S_Opis.Validated += new System.EventHandler(this.EdittableKaOpis_Wymiar_S_Opis_Validated);
			// 
			// EdittableKaOpis_Konstrukcja_S_Opis
			// 
			this.EdittableKaOpis_Konstrukcja_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Konstrukcja_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Konstrukcja_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Konstrukcja_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Konstrukcja_S_Opis.Location = new System.Drawing.Point(2546, 3);
			this.EdittableKaOpis_Konstrukcja_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableKaOpis_Konstrukcja_S_Opis.Name = "EdittableKaOpis_Konstrukcja_S_Opis";
			this.EdittableKaOpis_Konstrukcja_S_Opis.ReadOnly = true;
			this.EdittableKaOpis_Konstrukcja_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableKaOpis_Konstrukcja_S_Opis.TabIndex = 14;
			this.EdittableKaOpis_Konstrukcja_S_Opis.TabStop = true;
			this.EdittableKaOpis_Konstrukcja_S_Opis.Enter += new System.EventHandler(this.EdittableKaOpis_Konstrukcja_S_Opis_Enter);
			this.EdittableKaOpis_Konstrukcja_S_Opis.Validated += new System.EventHandler(this.EdittableKaOpis_Konstrukcja_S_Opis_Validated);
			// 
			// EdittableKaOpis_Inwent_S_Opis
			// 
			this.EdittableKaOpis_Inwent_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Inwent_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Inwent_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Inwent_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Inwent_S_Opis.Location = new System.Drawing.Point(2981, 3);
			this.EdittableKaOpis_Inwent_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableKaOpis_Inwent_S_Opis.Name = "EdittableKaOpis_Inwent_S_Opis";
			this.EdittableKaOpis_Inwent_S_Opis.ReadOnly = true;
			this.EdittableKaOpis_Inwent_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableKaOpis_Inwent_S_Opis.TabIndex = 15;
			this.EdittableKaOpis_Inwent_S_Opis.TabStop = true;
			this.EdittableKaOpis_Inwent_S_Opis.Enter += new System.EventHandler(this.EdittableKaOpis_Inwent_S_Opis_Enter);
			this.EdittableKaOpis_Inwent_S_Opis.Validated += new System.EventHandler(this.EdittableKaOpis_Inwent_S_Opis_Validated);
			// 
			// EdittableKaOpis_Wyposaz1_S_Opis
			// 
			this.EdittableKaOpis_Wyposaz1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Wyposaz1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Wyposaz1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Wyposaz1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Wyposaz1_S_Opis.Location = new System.Drawing.Point(3416, 3);
			this.EdittableKaOpis_Wyposaz1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableKaOpis_Wyposaz1_S_Opis.Name = "EdittableKaOpis_Wyposaz1_S_Opis";
			this.EdittableKaOpis_Wyposaz1_S_Opis.ReadOnly = true;
			this.EdittableKaOpis_Wyposaz1_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableKaOpis_Wyposaz1_S_Opis.TabIndex = 16;
			this.EdittableKaOpis_Wyposaz1_S_Opis.TabStop = true;
			this.EdittableKaOpis_Wyposaz1_S_Opis.Enter += new System.EventHandler(this.EdittableKaOpis_Wyposaz1_S_Opis_Enter);
			this.EdittableKaOpis_Wyposaz1_S_Opis.Validated += new System.EventHandler(this.EdittableKaOpis_Wyposaz1_S_Opis_Validated);
			// 
			// EdittableKaOpis_Wyposaz2_S_Opis
			// 
			this.EdittableKaOpis_Wyposaz2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Wyposaz2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Wyposaz2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Wyposaz2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Wyposaz2_S_Opis.Location = new System.Drawing.Point(3851, 3);
			this.EdittableKaOpis_Wyposaz2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableKaOpis_Wyposaz2_S_Opis.Name = "EdittableKaOpis_Wyposaz2_S_Opis";
			this.EdittableKaOpis_Wyposaz2_S_Opis.ReadOnly = true;
			this.EdittableKaOpis_Wyposaz2_S_Opis.Size = new System.Drawing.Size(425, 13);
			this.EdittableKaOpis_Wyposaz2_S_Opis.TabIndex = 17;
			this.EdittableKaOpis_Wyposaz2_S_Opis.TabStop = true;
			this.EdittableKaOpis_Wyposaz2_S_Opis.Enter += new System.EventHandler(this.EdittableKaOpis_Wyposaz2_S_Opis_Enter);
			this.EdittableKaOpis_Wyposaz2_S_Opis.Validated += new System.EventHandler(this.EdittableKaOpis_Wyposaz2_S_Opis_Validated);
			// 
			// EdittableKaOpis_DzInw
			// 
			this.EdittableKaOpis_DzInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_DzInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_DzInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_DzInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_DzInw.Location = new System.Drawing.Point(4286, 3);
			this.EdittableKaOpis_DzInw.Name = "EdittableKaOpis_DzInw";
			this.EdittableKaOpis_DzInw.ReadOnly = true;
			this.EdittableKaOpis_DzInw.Size = new System.Drawing.Size(78, 13);
			this.EdittableKaOpis_DzInw.TabIndex = 18;
			this.EdittableKaOpis_DzInw.TabStop = true;
			this.EdittableKaOpis_DzInw.Enter += new System.EventHandler(this.EdittableKaOpis_DzInw_Enter);
			this.EdittableKaOpis_DzInw.Validated += new System.EventHandler(this.EdittableKaOpis_DzInw_Validated);
			// 
			// EdittableKaOpis_DzPrzec
			// 
			this.EdittableKaOpis_DzPrzec.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_DzPrzec.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_DzPrzec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_DzPrzec.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_DzPrzec.Location = new System.Drawing.Point(4374, 3);
			this.EdittableKaOpis_DzPrzec.Name = "EdittableKaOpis_DzPrzec";
			this.EdittableKaOpis_DzPrzec.ReadOnly = true;
			this.EdittableKaOpis_DzPrzec.Size = new System.Drawing.Size(78, 13);
			this.EdittableKaOpis_DzPrzec.TabIndex = 19;
			this.EdittableKaOpis_DzPrzec.TabStop = true;
			this.EdittableKaOpis_DzPrzec.Enter += new System.EventHandler(this.EdittableKaOpis_DzPrzec_Enter);
			this.EdittableKaOpis_DzPrzec.Validated += new System.EventHandler(this.EdittableKaOpis_DzPrzec_Validated);
			// 
			// EdittableKaOpis_WPPrzedPrzec
			// 
			this.EdittableKaOpis_WPPrzedPrzec.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_WPPrzedPrzec.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_WPPrzedPrzec.DecimalPlaces = 2;
			this.EdittableKaOpis_WPPrzedPrzec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_WPPrzedPrzec.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_WPPrzedPrzec.Location = new System.Drawing.Point(4461, 3);
			this.EdittableKaOpis_WPPrzedPrzec.Maximum = new decimal(new int[] {
						1215752191,
						23,
						0,
						131072});
			this.EdittableKaOpis_WPPrzedPrzec.Minimum = new decimal(new int[] {
						1215752191,
						23,
						0,
						-2147352576});
			this.EdittableKaOpis_WPPrzedPrzec.Name = "EdittableKaOpis_WPPrzedPrzec";
			this.EdittableKaOpis_WPPrzedPrzec.ReadOnly = true;
			this.EdittableKaOpis_WPPrzedPrzec.Size = new System.Drawing.Size(94, 13);
			this.EdittableKaOpis_WPPrzedPrzec.TabIndex = 20;
			this.EdittableKaOpis_WPPrzedPrzec.TabStop = true;
			this.EdittableKaOpis_WPPrzedPrzec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_WPPrzedPrzec.ThousandsSeparator = true;
			this.EdittableKaOpis_WPPrzedPrzec.Enter += new System.EventHandler(this.EdittableKaOpis_WPPrzedPrzec_Enter);
			this.EdittableKaOpis_WPPrzedPrzec.Validated += new System.EventHandler(this.EdittableKaOpis_WPPrzedPrzec_Validated);
			// 
			// EdittableKaOpis_UDPrzedPrzec
			// 
			this.EdittableKaOpis_UDPrzedPrzec.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_UDPrzedPrzec.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_UDPrzedPrzec.DecimalPlaces = 2;
			this.EdittableKaOpis_UDPrzedPrzec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_UDPrzedPrzec.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_UDPrzedPrzec.Location = new System.Drawing.Point(4565, 3);
			this.EdittableKaOpis_UDPrzedPrzec.Maximum = new decimal(new int[] {
						1215752191,
						23,
						0,
						131072});
			this.EdittableKaOpis_UDPrzedPrzec.Minimum = new decimal(new int[] {
						1215752191,
						23,
						0,
						-2147352576});
			this.EdittableKaOpis_UDPrzedPrzec.Name = "EdittableKaOpis_UDPrzedPrzec";
			this.EdittableKaOpis_UDPrzedPrzec.ReadOnly = true;
			this.EdittableKaOpis_UDPrzedPrzec.Size = new System.Drawing.Size(94, 13);
			this.EdittableKaOpis_UDPrzedPrzec.TabIndex = 21;
			this.EdittableKaOpis_UDPrzedPrzec.TabStop = true;
			this.EdittableKaOpis_UDPrzedPrzec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_UDPrzedPrzec.ThousandsSeparator = true;
			this.EdittableKaOpis_UDPrzedPrzec.Enter += new System.EventHandler(this.EdittableKaOpis_UDPrzedPrzec_Enter);
			this.EdittableKaOpis_UDPrzedPrzec.Validated += new System.EventHandler(this.EdittableKaOpis_UDPrzedPrzec_Validated);
			// 
			// EdittableKaOpis_DotacNKUPBO_S_Kwota
			// 
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.DecimalPlaces = 2;
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.Location = new System.Drawing.Point(4669, 3);
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.Maximum = new decimal(new int[] {
						1215752191,
						23,
						0,
						131072});
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.Minimum = new decimal(new int[] {
						1215752191,
						23,
						0,
						-2147352576});
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.Name = "EdittableKaOpis_DotacNKUPBO_S_Kwota";
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.ReadOnly = true;
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.TabIndex = 22;
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.TabStop = true;
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.ThousandsSeparator = true;
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.Enter += new System.EventHandler(this.EdittableKaOpis_DotacNKUPBO_S_Kwota_Enter);
			this.EdittableKaOpis_DotacNKUPBO_S_Kwota.Validated += new System.EventHandler(this.EdittableKaOpis_DotacNKUPBO_S_Kwota_Validated);
			// 
			// EdittableKaOpis_UlgaBO_S_Kwota
			// 
			this.EdittableKaOpis_UlgaBO_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_UlgaBO_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_UlgaBO_S_Kwota.DecimalPlaces = 2;
			this.EdittableKaOpis_UlgaBO_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_UlgaBO_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_UlgaBO_S_Kwota.Location = new System.Drawing.Point(4772, 3);
			this.EdittableKaOpis_UlgaBO_S_Kwota.Maximum = new decimal(new int[] {
						1215752191,
						23,
						0,
						131072});
			this.EdittableKaOpis_UlgaBO_S_Kwota.Minimum = new decimal(new int[] {
						1215752191,
						23,
						0,
						-2147352576});
			this.EdittableKaOpis_UlgaBO_S_Kwota.Name = "EdittableKaOpis_UlgaBO_S_Kwota";
			this.EdittableKaOpis_UlgaBO_S_Kwota.ReadOnly = true;
			this.EdittableKaOpis_UlgaBO_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKaOpis_UlgaBO_S_Kwota.TabIndex = 23;
			this.EdittableKaOpis_UlgaBO_S_Kwota.TabStop = true;
			this.EdittableKaOpis_UlgaBO_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_UlgaBO_S_Kwota.ThousandsSeparator = true;
			this.EdittableKaOpis_UlgaBO_S_Kwota.Enter += new System.EventHandler(this.EdittableKaOpis_UlgaBO_S_Kwota_Enter);
			this.EdittableKaOpis_UlgaBO_S_Kwota.Validated += new System.EventHandler(this.EdittableKaOpis_UlgaBO_S_Kwota_Validated);
			// 
			// EdittableKaOpis_WarUlepszenia_S_Kwota
			// 
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.DecimalPlaces = 2;
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.Location = new System.Drawing.Point(4876, 3);
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.Maximum = new decimal(new int[] {
						1215752191,
						23,
						0,
						131072});
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.Minimum = new decimal(new int[] {
						1215752191,
						23,
						0,
						-2147352576});
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.Name = "EdittableKaOpis_WarUlepszenia_S_Kwota";
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.ReadOnly = true;
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.Size = new System.Drawing.Size(94, 13);
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.TabIndex = 24;
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.TabStop = true;
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.ThousandsSeparator = true;
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.Enter += new System.EventHandler(this.EdittableKaOpis_WarUlepszenia_S_Kwota_Enter);
			this.EdittableKaOpis_WarUlepszenia_S_Kwota.Validated += new System.EventHandler(this.EdittableKaOpis_WarUlepszenia_S_Kwota_Validated);
			// 
			// EdittableKaOpis_Pow
			// 
			this.EdittableKaOpis_Pow.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Pow.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Pow.DecimalPlaces = 3;
			this.EdittableKaOpis_Pow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Pow.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Pow.Location = new System.Drawing.Point(4980, 3);
			this.EdittableKaOpis_Pow.Maximum = new decimal(new int[] {
						1215752191,
						23,
						0,
						196608});
			this.EdittableKaOpis_Pow.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_Pow.Name = "EdittableKaOpis_Pow";
			this.EdittableKaOpis_Pow.ReadOnly = true;
			this.EdittableKaOpis_Pow.Size = new System.Drawing.Size(85, 13);
			this.EdittableKaOpis_Pow.TabIndex = 25;
			this.EdittableKaOpis_Pow.TabStop = true;
			this.EdittableKaOpis_Pow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_Pow.Enter += new System.EventHandler(this.EdittableKaOpis_Pow_Enter);
			this.EdittableKaOpis_Pow.Validated += new System.EventHandler(this.EdittableKaOpis_Pow_Validated);
			// 
			// EdittableKaOpis_Kub
			// 
			this.EdittableKaOpis_Kub.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Kub.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Kub.DecimalPlaces = 3;
			this.EdittableKaOpis_Kub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Kub.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Kub.Location = new System.Drawing.Point(5075, 3);
			this.EdittableKaOpis_Kub.Maximum = new decimal(new int[] {
						1215752191,
						23,
						0,
						196608});
			this.EdittableKaOpis_Kub.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_Kub.Name = "EdittableKaOpis_Kub";
			this.EdittableKaOpis_Kub.ReadOnly = true;
			this.EdittableKaOpis_Kub.Size = new System.Drawing.Size(85, 13);
			this.EdittableKaOpis_Kub.TabIndex = 26;
			this.EdittableKaOpis_Kub.TabStop = true;
			this.EdittableKaOpis_Kub.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_Kub.Enter += new System.EventHandler(this.EdittableKaOpis_Kub_Enter);
			this.EdittableKaOpis_Kub.Validated += new System.EventHandler(this.EdittableKaOpis_Kub_Validated);
			// 
			// EdittableKaOpis_Pojemnosc
			// 
			this.EdittableKaOpis_Pojemnosc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Pojemnosc.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Pojemnosc.DecimalPlaces = 3;
			this.EdittableKaOpis_Pojemnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Pojemnosc.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Pojemnosc.Location = new System.Drawing.Point(5170, 3);
			this.EdittableKaOpis_Pojemnosc.Maximum = new decimal(new int[] {
						1215752191,
						23,
						0,
						196608});
			this.EdittableKaOpis_Pojemnosc.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_Pojemnosc.Name = "EdittableKaOpis_Pojemnosc";
			this.EdittableKaOpis_Pojemnosc.ReadOnly = true;
			this.EdittableKaOpis_Pojemnosc.Size = new System.Drawing.Size(85, 13);
			this.EdittableKaOpis_Pojemnosc.TabIndex = 27;
			this.EdittableKaOpis_Pojemnosc.TabStop = true;
			this.EdittableKaOpis_Pojemnosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_Pojemnosc.Enter += new System.EventHandler(this.EdittableKaOpis_Pojemnosc_Enter);
			this.EdittableKaOpis_Pojemnosc.Validated += new System.EventHandler(this.EdittableKaOpis_Pojemnosc_Validated);
			// 
			// EdittableKaOpis_Pojazd_Tak_Nie_P
			// 
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.Location = new System.Drawing.Point(5265, 3);
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.Mask = "X";
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.Name = "EdittableKaOpis_Pojazd_Tak_Nie_P";
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.ReadOnly = true;
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.TabIndex = 28;
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.TabStop = true;
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKaOpis_Pojazd_Tak_Nie_P_Enter);
			this.EdittableKaOpis_Pojazd_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKaOpis_Pojazd_Tak_Nie_P_Validated);
			// 
			// EdittableKaOpis_Ubezp_Tak_Nie_P
			// 
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.Location = new System.Drawing.Point(5312, 3);
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.Mask = "X";
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.Name = "EdittableKaOpis_Ubezp_Tak_Nie_P";
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.ReadOnly = true;
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.TabIndex = 29;
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.TabStop = true;
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKaOpis_Ubezp_Tak_Nie_P_Enter);
			this.EdittableKaOpis_Ubezp_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKaOpis_Ubezp_Tak_Nie_P_Validated);
			// 
			// EdittableKaOpis_WskPrzychCa_Tak_Nie_P
			// 
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.Location = new System.Drawing.Point(5359, 3);
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.Mask = "X";
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.Name = "EdittableKaOpis_WskPrzychCa_Tak_Nie_P";
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.ReadOnly = true;
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.TabIndex = 30;
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.TabStop = true;
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P_Enter);
			this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P_Validated);
			// 
			// EdittableKaOpis_WskPrzychCz_Tak_Nie_P
			// 
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.Location = new System.Drawing.Point(5441, 3);
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.Mask = "X";
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.Name = "EdittableKaOpis_WskPrzychCz_Tak_Nie_P";
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.ReadOnly = true;
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.TabIndex = 31;
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.TabStop = true;
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P_Enter);
			this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P_Validated);
			// 
			// EdittableKaOpis_WskRozchCa_Tak_Nie_P
			// 
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.Location = new System.Drawing.Point(5522, 3);
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.Mask = "X";
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.Name = "EdittableKaOpis_WskRozchCa_Tak_Nie_P";
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.ReadOnly = true;
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.TabIndex = 32;
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.TabStop = true;
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKaOpis_WskRozchCa_Tak_Nie_P_Enter);
			this.EdittableKaOpis_WskRozchCa_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKaOpis_WskRozchCa_Tak_Nie_P_Validated);
			// 
			// EdittableKaOpis_WskRozchCz_Tak_Nie_P
			// 
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.Location = new System.Drawing.Point(5604, 3);
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.Mask = "X";
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.Name = "EdittableKaOpis_WskRozchCz_Tak_Nie_P";
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.ReadOnly = true;
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.TabIndex = 33;
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.TabStop = true;
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKaOpis_WskRozchCz_Tak_Nie_P_Enter);
			this.EdittableKaOpis_WskRozchCz_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKaOpis_WskRozchCz_Tak_Nie_P_Validated);
			// 
			// EdittableKaOpis_WskPrzeceny_Tak_Nie_P
			// 
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.Location = new System.Drawing.Point(5684, 3);
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.Mask = "X";
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.Name = "EdittableKaOpis_WskPrzeceny_Tak_Nie_P";
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.ReadOnly = true;
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.TabIndex = 34;
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.TabStop = true;
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P_Enter);
			this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P_Validated);
			// 
			// EdittableKaOpis_WskZmianKRST_Tak_Nie_P
			// 
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.Location = new System.Drawing.Point(5765, 3);
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.Mask = "X";
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.Name = "EdittableKaOpis_WskZmianKRST_Tak_Nie_P";
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.ReadOnly = true;
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.TabIndex = 35;
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.TabStop = true;
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P_Enter);
			this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P_Validated);
			// 
			// EdittableKaOpis_WskUzywania_Tak_Nie_P
			// 
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.Location = new System.Drawing.Point(5860, 3);
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.Mask = "X";
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.Name = "EdittableKaOpis_WskUzywania_Tak_Nie_P";
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.ReadOnly = true;
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.TabIndex = 36;
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.TabStop = true;
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKaOpis_WskUzywania_Tak_Nie_P_Enter);
			this.EdittableKaOpis_WskUzywania_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKaOpis_WskUzywania_Tak_Nie_P_Validated);
			// 
			// EdittableKaOpis_WskUlepszenia_Tak_Nie_P
			// 
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.Location = new System.Drawing.Point(5942, 3);
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.Mask = "X";
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.Name = "EdittableKaOpis_WskUlepszenia_Tak_Nie_P";
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.ReadOnly = true;
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.TabIndex = 37;
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.TabStop = true;
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P_Enter);
			this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P_Validated);
			// 
			// EdittableKaOpis_WskWNP_Tak_Nie_P
			// 
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.Location = new System.Drawing.Point(6031, 3);
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.Mask = "X";
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.Name = "EdittableKaOpis_WskWNP_Tak_Nie_P";
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.ReadOnly = true;
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.TabIndex = 38;
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.TabStop = true;
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableKaOpis_WskWNP_Tak_Nie_P_Enter);
			this.EdittableKaOpis_WskWNP_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableKaOpis_WskWNP_Tak_Nie_P_Validated);
			// 
			// EdittableKaOpis_RokPlanUm_Rok
			// 
			this.EdittableKaOpis_RokPlanUm_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_RokPlanUm_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_RokPlanUm_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_RokPlanUm_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_RokPlanUm_Rok.Location = new System.Drawing.Point(6094, 3);
			this.EdittableKaOpis_RokPlanUm_Rok.Maximum = new decimal(new int[] {
						9999,
						0,
						0,
						0});
			this.EdittableKaOpis_RokPlanUm_Rok.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_RokPlanUm_Rok.Name = "EdittableKaOpis_RokPlanUm_Rok";
			this.EdittableKaOpis_RokPlanUm_Rok.ReadOnly = true;
			this.EdittableKaOpis_RokPlanUm_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableKaOpis_RokPlanUm_Rok.TabIndex = 39;
			this.EdittableKaOpis_RokPlanUm_Rok.TabStop = true;
			this.EdittableKaOpis_RokPlanUm_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_RokPlanUm_Rok.Enter += new System.EventHandler(this.EdittableKaOpis_RokPlanUm_Rok_Enter);
			this.EdittableKaOpis_RokPlanUm_Rok.Validated += new System.EventHandler(this.EdittableKaOpis_RokPlanUm_Rok_Validated);
			// 
			// EdittableKaOpis_MiesPlanUm_Miesiac
			// 
			this.EdittableKaOpis_MiesPlanUm_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_MiesPlanUm_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_MiesPlanUm_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_MiesPlanUm_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_MiesPlanUm_Miesiac.Location = new System.Drawing.Point(6166, 3);
			this.EdittableKaOpis_MiesPlanUm_Miesiac.Maximum = new decimal(new int[] {
						99,
						0,
						0,
						0});
			this.EdittableKaOpis_MiesPlanUm_Miesiac.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_MiesPlanUm_Miesiac.Name = "EdittableKaOpis_MiesPlanUm_Miesiac";
			this.EdittableKaOpis_MiesPlanUm_Miesiac.ReadOnly = true;
			this.EdittableKaOpis_MiesPlanUm_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableKaOpis_MiesPlanUm_Miesiac.TabIndex = 40;
			this.EdittableKaOpis_MiesPlanUm_Miesiac.TabStop = true;
			this.EdittableKaOpis_MiesPlanUm_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_MiesPlanUm_Miesiac.Enter += new System.EventHandler(this.EdittableKaOpis_MiesPlanUm_Miesiac_Enter);
			this.EdittableKaOpis_MiesPlanUm_Miesiac.Validated += new System.EventHandler(this.EdittableKaOpis_MiesPlanUm_Miesiac_Validated);
			// 
			// EdittableKaOpis_RokFaktUm_Rok
			// 
			this.EdittableKaOpis_RokFaktUm_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_RokFaktUm_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_RokFaktUm_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_RokFaktUm_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_RokFaktUm_Rok.Location = new System.Drawing.Point(6240, 3);
			this.EdittableKaOpis_RokFaktUm_Rok.Maximum = new decimal(new int[] {
						9999,
						0,
						0,
						0});
			this.EdittableKaOpis_RokFaktUm_Rok.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_RokFaktUm_Rok.Name = "EdittableKaOpis_RokFaktUm_Rok";
			this.EdittableKaOpis_RokFaktUm_Rok.ReadOnly = true;
			this.EdittableKaOpis_RokFaktUm_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableKaOpis_RokFaktUm_Rok.TabIndex = 41;
			this.EdittableKaOpis_RokFaktUm_Rok.TabStop = true;
			this.EdittableKaOpis_RokFaktUm_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_RokFaktUm_Rok.Enter += new System.EventHandler(this.EdittableKaOpis_RokFaktUm_Rok_Enter);
			this.EdittableKaOpis_RokFaktUm_Rok.Validated += new System.EventHandler(this.EdittableKaOpis_RokFaktUm_Rok_Validated);
			// 
			// EdittableKaOpis_MiesFaktUm_Miesiac
			// 
			this.EdittableKaOpis_MiesFaktUm_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_MiesFaktUm_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_MiesFaktUm_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_MiesFaktUm_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_MiesFaktUm_Miesiac.Location = new System.Drawing.Point(6312, 3);
			this.EdittableKaOpis_MiesFaktUm_Miesiac.Maximum = new decimal(new int[] {
						99,
						0,
						0,
						0});
			this.EdittableKaOpis_MiesFaktUm_Miesiac.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_MiesFaktUm_Miesiac.Name = "EdittableKaOpis_MiesFaktUm_Miesiac";
			this.EdittableKaOpis_MiesFaktUm_Miesiac.ReadOnly = true;
			this.EdittableKaOpis_MiesFaktUm_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableKaOpis_MiesFaktUm_Miesiac.TabIndex = 42;
			this.EdittableKaOpis_MiesFaktUm_Miesiac.TabStop = true;
			this.EdittableKaOpis_MiesFaktUm_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_MiesFaktUm_Miesiac.Enter += new System.EventHandler(this.EdittableKaOpis_MiesFaktUm_Miesiac_Enter);
			this.EdittableKaOpis_MiesFaktUm_Miesiac.Validated += new System.EventHandler(this.EdittableKaOpis_MiesFaktUm_Miesiac_Validated);
			// 
			// EdittableKaOpis_RokProd_Rok
			// 
			this.EdittableKaOpis_RokProd_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_RokProd_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_RokProd_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_RokProd_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_RokProd_Rok.Location = new System.Drawing.Point(6386, 3);
			this.EdittableKaOpis_RokProd_Rok.Maximum = new decimal(new int[] {
						9999,
						0,
						0,
						0});
			this.EdittableKaOpis_RokProd_Rok.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_RokProd_Rok.Name = "EdittableKaOpis_RokProd_Rok";
			this.EdittableKaOpis_RokProd_Rok.ReadOnly = true;
			this.EdittableKaOpis_RokProd_Rok.Size = new System.Drawing.Size(32, 13);
			this.EdittableKaOpis_RokProd_Rok.TabIndex = 43;
			this.EdittableKaOpis_RokProd_Rok.TabStop = true;
			this.EdittableKaOpis_RokProd_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_RokProd_Rok.Enter += new System.EventHandler(this.EdittableKaOpis_RokProd_Rok_Enter);
			this.EdittableKaOpis_RokProd_Rok.Validated += new System.EventHandler(this.EdittableKaOpis_RokProd_Rok_Validated);
			// 
			// EdittableKaOpis_MiesProd_Miesiac
			// 
			this.EdittableKaOpis_MiesProd_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_MiesProd_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_MiesProd_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_MiesProd_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_MiesProd_Miesiac.Location = new System.Drawing.Point(6444, 3);
			this.EdittableKaOpis_MiesProd_Miesiac.Maximum = new decimal(new int[] {
						99,
						0,
						0,
						0});
			this.EdittableKaOpis_MiesProd_Miesiac.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_MiesProd_Miesiac.Name = "EdittableKaOpis_MiesProd_Miesiac";
			this.EdittableKaOpis_MiesProd_Miesiac.ReadOnly = true;
			this.EdittableKaOpis_MiesProd_Miesiac.Size = new System.Drawing.Size(19, 13);
			this.EdittableKaOpis_MiesProd_Miesiac.TabIndex = 44;
			this.EdittableKaOpis_MiesProd_Miesiac.TabStop = true;
			this.EdittableKaOpis_MiesProd_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_MiesProd_Miesiac.Enter += new System.EventHandler(this.EdittableKaOpis_MiesProd_Miesiac_Enter);
			this.EdittableKaOpis_MiesProd_Miesiac.Validated += new System.EventHandler(this.EdittableKaOpis_MiesProd_Miesiac_Validated);
			// 
			// EdittableKaOpis_GrNum
			// 
			this.EdittableKaOpis_GrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_GrNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_GrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_GrNum.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_GrNum.Location = new System.Drawing.Point(6502, 3);
			this.EdittableKaOpis_GrNum.Mask = "UUU";
			this.EdittableKaOpis_GrNum.Name = "EdittableKaOpis_GrNum";
			this.EdittableKaOpis_GrNum.ReadOnly = true;
			this.EdittableKaOpis_GrNum.Size = new System.Drawing.Size(29, 13);
			this.EdittableKaOpis_GrNum.TabIndex = 45;
			this.EdittableKaOpis_GrNum.TabStop = true;
			this.EdittableKaOpis_GrNum.Enter += new System.EventHandler(this.EdittableKaOpis_GrNum_Enter);
			this.EdittableKaOpis_GrNum.Validated += new System.EventHandler(this.EdittableKaOpis_GrNum_Validated);
			// 
			// EdittableKaOpis_NrDok_NR_dokumentu
			// 
			this.EdittableKaOpis_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_NrDok_NR_dokumentu.Location = new System.Drawing.Point(6550, 3);
			this.EdittableKaOpis_NrDok_NR_dokumentu.Maximum = new decimal(new int[] {
						999999,
						0,
						0,
						0});
			this.EdittableKaOpis_NrDok_NR_dokumentu.Minimum = new decimal(new int[] {
						0,
						0,
						0,
						0});
			this.EdittableKaOpis_NrDok_NR_dokumentu.Name = "EdittableKaOpis_NrDok_NR_dokumentu";
			this.EdittableKaOpis_NrDok_NR_dokumentu.ReadOnly = true;
			this.EdittableKaOpis_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			this.EdittableKaOpis_NrDok_NR_dokumentu.TabIndex = 46;
			this.EdittableKaOpis_NrDok_NR_dokumentu.TabStop = true;
			this.EdittableKaOpis_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableKaOpis_NrDok_NR_dokumentu.Enter += new System.EventHandler(this.EdittableKaOpis_NrDok_NR_dokumentu_Enter);
			this.EdittableKaOpis_NrDok_NR_dokumentu.Validated += new System.EventHandler(this.EdittableKaOpis_NrDok_NR_dokumentu_Validated);
			// 
			// EdittableKaOpis_Notatki
			// 
			this.EdittableKaOpis_Notatki.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableKaOpis_Notatki.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableKaOpis_Notatki.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableKaOpis_Notatki.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableKaOpis_Notatki.Location = new System.Drawing.Point(6608, 3);
			this.EdittableKaOpis_Notatki.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.EdittableKaOpis_Notatki.Name = "EdittableKaOpis_Notatki";
			this.EdittableKaOpis_Notatki.ReadOnly = true;
			this.EdittableKaOpis_Notatki.Size = new System.Drawing.Size(705, 13);
			this.EdittableKaOpis_Notatki.TabIndex = 47;
			this.EdittableKaOpis_Notatki.TabStop = true;
			this.EdittableKaOpis_Notatki.Enter += new System.EventHandler(this.EdittableKaOpis_Notatki_Enter);
			this.EdittableKaOpis_Notatki.Validated += new System.EventHandler(this.EdittableKaOpis_Notatki_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(7339, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(7339, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel95
			// 
			this.borderLabel95 = new System.Windows.Forms.Label();
			this.borderLabel95.Name = "borderLabel95";
			this.borderLabel95.AutoSize = false;
			this.borderLabel95.Text = "";
			this.borderLabel95.Location = new System.Drawing.Point(0, 0);
			this.borderLabel95.Size = new System.Drawing.Size(2, 20);
			this.borderLabel95.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel95);
			// 
			// borderLabel96
			// 
			this.borderLabel96 = new System.Windows.Forms.Label();
			this.borderLabel96.Name = "borderLabel96";
			this.borderLabel96.AutoSize = false;
			this.borderLabel96.Text = "";
			this.borderLabel96.Location = new System.Drawing.Point(42, 0);
			this.borderLabel96.Size = new System.Drawing.Size(2, 20);
			this.borderLabel96.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel96);
			// 
			// borderLabel97
			// 
			this.borderLabel97 = new System.Windows.Forms.Label();
			this.borderLabel97.Name = "borderLabel97";
			this.borderLabel97.AutoSize = false;
			this.borderLabel97.Text = "";
			this.borderLabel97.Location = new System.Drawing.Point(86, 0);
			this.borderLabel97.Size = new System.Drawing.Size(2, 20);
			this.borderLabel97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel97);
			// 
			// borderLabel98
			// 
			this.borderLabel98 = new System.Windows.Forms.Label();
			this.borderLabel98.Name = "borderLabel98";
			this.borderLabel98.AutoSize = false;
			this.borderLabel98.Text = "";
			this.borderLabel98.Location = new System.Drawing.Point(134, 0);
			this.borderLabel98.Size = new System.Drawing.Size(2, 20);
			this.borderLabel98.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel98);
			// 
			// borderLabel99
			// 
			this.borderLabel99 = new System.Windows.Forms.Label();
			this.borderLabel99.Name = "borderLabel99";
			this.borderLabel99.AutoSize = false;
			this.borderLabel99.Text = "";
			this.borderLabel99.Location = new System.Drawing.Point(229, 0);
			this.borderLabel99.Size = new System.Drawing.Size(2, 20);
			this.borderLabel99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel99);
			// 
			// borderLabel100
			// 
			this.borderLabel100 = new System.Windows.Forms.Label();
			this.borderLabel100.Name = "borderLabel100";
			this.borderLabel100.AutoSize = false;
			this.borderLabel100.Text = "";
			this.borderLabel100.Location = new System.Drawing.Point(564, 0);
			this.borderLabel100.Size = new System.Drawing.Size(2, 20);
			this.borderLabel100.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel100);
			// 
			// borderLabel101
			// 
			this.borderLabel101 = new System.Windows.Forms.Label();
			this.borderLabel101.Name = "borderLabel101";
			this.borderLabel101.AutoSize = false;
			this.borderLabel101.Text = "";
			this.borderLabel101.Location = new System.Drawing.Point(610, 0);
			this.borderLabel101.Size = new System.Drawing.Size(2, 20);
			this.borderLabel101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel101);
			// 
			// borderLabel102
			// 
			this.borderLabel102 = new System.Windows.Forms.Label();
			this.borderLabel102.Name = "borderLabel102";
			this.borderLabel102.AutoSize = false;
			this.borderLabel102.Text = "";
			this.borderLabel102.Location = new System.Drawing.Point(674, 0);
			this.borderLabel102.Size = new System.Drawing.Size(2, 20);
			this.borderLabel102.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel102);
			// 
			// borderLabel103
			// 
			this.borderLabel103 = new System.Windows.Forms.Label();
			this.borderLabel103.Name = "borderLabel103";
			this.borderLabel103.AutoSize = false;
			this.borderLabel103.Text = "";
			this.borderLabel103.Location = new System.Drawing.Point(738, 0);
			this.borderLabel103.Size = new System.Drawing.Size(2, 20);
			this.borderLabel103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel103);
			// 
			// borderLabel104
			// 
			this.borderLabel104 = new System.Windows.Forms.Label();
			this.borderLabel104.Name = "borderLabel104";
			this.borderLabel104.AutoSize = false;
			this.borderLabel104.Text = "";
			this.borderLabel104.Location = new System.Drawing.Point(1172, 0);
			this.borderLabel104.Size = new System.Drawing.Size(2, 20);
			this.borderLabel104.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel104);
			// 
			// borderLabel105
			// 
			this.borderLabel105 = new System.Windows.Forms.Label();
			this.borderLabel105.Name = "borderLabel105";
			this.borderLabel105.AutoSize = false;
			this.borderLabel105.Text = "";
			this.borderLabel105.Location = new System.Drawing.Point(1608, 0);
			this.borderLabel105.Size = new System.Drawing.Size(2, 20);
			this.borderLabel105.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel105);
			// 
			// borderLabel106
			// 
			this.borderLabel106 = new System.Windows.Forms.Label();
			this.borderLabel106.Name = "borderLabel106";
			this.borderLabel106.AutoSize = false;
			this.borderLabel106.Text = "";
			this.borderLabel106.Location = new System.Drawing.Point(2042, 0);
			this.borderLabel106.Size = new System.Drawing.Size(2, 20);
			this.borderLabel106.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel106);
			// 
			// borderLabel107
			// 
			this.borderLabel107 = new System.Windows.Forms.Label();
			this.borderLabel107.Name = "borderLabel107";
			this.borderLabel107.AutoSize = false;
			this.borderLabel107.Text = "";
			this.borderLabel107.Location = new System.Drawing.Point(2106, 0);
			this.borderLabel107.Size = new System.Drawing.Size(2, 20);
			this.borderLabel107.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel107);
			// 
			// borderLabel108
			// 
			this.borderLabel108 = new System.Windows.Forms.Label();
			this.borderLabel108.Name = "borderLabel108";
			this.borderLabel108.AutoSize = false;
			this.borderLabel108.Text = "";
			this.borderLabel108.Location = new System.Drawing.Point(2541, 0);
			this.borderLabel108.Size = new System.Drawing.Size(2, 20);
			this.borderLabel108.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel108);
			// 
			// borderLabel109
			// 
			this.borderLabel109 = new System.Windows.Forms.Label();
			this.borderLabel109.Name = "borderLabel109";
			this.borderLabel109.AutoSize = false;
			this.borderLabel109.Text = "";
			this.borderLabel109.Location = new System.Drawing.Point(2976, 0);
			this.borderLabel109.Size = new System.Drawing.Size(2, 20);
			this.borderLabel109.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel109);
			// 
			// borderLabel110
			// 
			this.borderLabel110 = new System.Windows.Forms.Label();
			this.borderLabel110.Name = "borderLabel110";
			this.borderLabel110.AutoSize = false;
			this.borderLabel110.Text = "";
			this.borderLabel110.Location = new System.Drawing.Point(3411, 0);
			this.borderLabel110.Size = new System.Drawing.Size(2, 20);
			this.borderLabel110.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel110);
			// 
			// borderLabel111
			// 
			this.borderLabel111 = new System.Windows.Forms.Label();
			this.borderLabel111.Name = "borderLabel111";
			this.borderLabel111.AutoSize = false;
			this.borderLabel111.Text = "";
			this.borderLabel111.Location = new System.Drawing.Point(3846, 0);
			this.borderLabel111.Size = new System.Drawing.Size(2, 20);
			this.borderLabel111.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel111);
			// 
			// borderLabel112
			// 
			this.borderLabel112 = new System.Windows.Forms.Label();
			this.borderLabel112.Name = "borderLabel112";
			this.borderLabel112.AutoSize = false;
			this.borderLabel112.Text = "";
			this.borderLabel112.Location = new System.Drawing.Point(4281, 0);
			this.borderLabel112.Size = new System.Drawing.Size(2, 20);
			this.borderLabel112.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel112);
			// 
			// borderLabel113
			// 
			this.borderLabel113 = new System.Windows.Forms.Label();
			this.borderLabel113.Name = "borderLabel113";
			this.borderLabel113.AutoSize = false;
			this.borderLabel113.Text = "";
			this.borderLabel113.Location = new System.Drawing.Point(4369, 0);
			this.borderLabel113.Size = new System.Drawing.Size(2, 20);
			this.borderLabel113.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel113);
			// 
			// borderLabel114
			// 
			this.borderLabel114 = new System.Windows.Forms.Label();
			this.borderLabel114.Name = "borderLabel114";
			this.borderLabel114.AutoSize = false;
			this.borderLabel114.Text = "";
			this.borderLabel114.Location = new System.Drawing.Point(4456, 0);
			this.borderLabel114.Size = new System.Drawing.Size(2, 20);
			this.borderLabel114.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel114);
			// 
			// borderLabel115
			// 
			this.borderLabel115 = new System.Windows.Forms.Label();
			this.borderLabel115.Name = "borderLabel115";
			this.borderLabel115.AutoSize = false;
			this.borderLabel115.Text = "";
			this.borderLabel115.Location = new System.Drawing.Point(4560, 0);
			this.borderLabel115.Size = new System.Drawing.Size(2, 20);
			this.borderLabel115.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel115);
			// 
			// borderLabel116
			// 
			this.borderLabel116 = new System.Windows.Forms.Label();
			this.borderLabel116.Name = "borderLabel116";
			this.borderLabel116.AutoSize = false;
			this.borderLabel116.Text = "";
			this.borderLabel116.Location = new System.Drawing.Point(4664, 0);
			this.borderLabel116.Size = new System.Drawing.Size(2, 20);
			this.borderLabel116.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel116);
			// 
			// borderLabel117
			// 
			this.borderLabel117 = new System.Windows.Forms.Label();
			this.borderLabel117.Name = "borderLabel117";
			this.borderLabel117.AutoSize = false;
			this.borderLabel117.Text = "";
			this.borderLabel117.Location = new System.Drawing.Point(4768, 0);
			this.borderLabel117.Size = new System.Drawing.Size(2, 20);
			this.borderLabel117.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel117);
			// 
			// borderLabel118
			// 
			this.borderLabel118 = new System.Windows.Forms.Label();
			this.borderLabel118.Name = "borderLabel118";
			this.borderLabel118.AutoSize = false;
			this.borderLabel118.Text = "";
			this.borderLabel118.Location = new System.Drawing.Point(4871, 0);
			this.borderLabel118.Size = new System.Drawing.Size(2, 20);
			this.borderLabel118.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel118);
			// 
			// borderLabel119
			// 
			this.borderLabel119 = new System.Windows.Forms.Label();
			this.borderLabel119.Name = "borderLabel119";
			this.borderLabel119.AutoSize = false;
			this.borderLabel119.Text = "";
			this.borderLabel119.Location = new System.Drawing.Point(4975, 0);
			this.borderLabel119.Size = new System.Drawing.Size(2, 20);
			this.borderLabel119.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel119);
			// 
			// borderLabel120
			// 
			this.borderLabel120 = new System.Windows.Forms.Label();
			this.borderLabel120.Name = "borderLabel120";
			this.borderLabel120.AutoSize = false;
			this.borderLabel120.Text = "";
			this.borderLabel120.Location = new System.Drawing.Point(5070, 0);
			this.borderLabel120.Size = new System.Drawing.Size(2, 20);
			this.borderLabel120.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel120);
			// 
			// borderLabel121
			// 
			this.borderLabel121 = new System.Windows.Forms.Label();
			this.borderLabel121.Name = "borderLabel121";
			this.borderLabel121.AutoSize = false;
			this.borderLabel121.Text = "";
			this.borderLabel121.Location = new System.Drawing.Point(5165, 0);
			this.borderLabel121.Size = new System.Drawing.Size(2, 20);
			this.borderLabel121.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel121);
			// 
			// borderLabel122
			// 
			this.borderLabel122 = new System.Windows.Forms.Label();
			this.borderLabel122.Name = "borderLabel122";
			this.borderLabel122.AutoSize = false;
			this.borderLabel122.Text = "";
			this.borderLabel122.Location = new System.Drawing.Point(5260, 0);
			this.borderLabel122.Size = new System.Drawing.Size(2, 20);
			this.borderLabel122.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel122);
			// 
			// borderLabel123
			// 
			this.borderLabel123 = new System.Windows.Forms.Label();
			this.borderLabel123.Name = "borderLabel123";
			this.borderLabel123.AutoSize = false;
			this.borderLabel123.Text = "";
			this.borderLabel123.Location = new System.Drawing.Point(5308, 0);
			this.borderLabel123.Size = new System.Drawing.Size(2, 20);
			this.borderLabel123.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel123);
			// 
			// borderLabel124
			// 
			this.borderLabel124 = new System.Windows.Forms.Label();
			this.borderLabel124.Name = "borderLabel124";
			this.borderLabel124.AutoSize = false;
			this.borderLabel124.Text = "";
			this.borderLabel124.Location = new System.Drawing.Point(5354, 0);
			this.borderLabel124.Size = new System.Drawing.Size(2, 20);
			this.borderLabel124.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel124);
			// 
			// borderLabel125
			// 
			this.borderLabel125 = new System.Windows.Forms.Label();
			this.borderLabel125.Name = "borderLabel125";
			this.borderLabel125.AutoSize = false;
			this.borderLabel125.Text = "";
			this.borderLabel125.Location = new System.Drawing.Point(5436, 0);
			this.borderLabel125.Size = new System.Drawing.Size(2, 20);
			this.borderLabel125.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel125);
			// 
			// borderLabel126
			// 
			this.borderLabel126 = new System.Windows.Forms.Label();
			this.borderLabel126.Name = "borderLabel126";
			this.borderLabel126.AutoSize = false;
			this.borderLabel126.Text = "";
			this.borderLabel126.Location = new System.Drawing.Point(5518, 0);
			this.borderLabel126.Size = new System.Drawing.Size(2, 20);
			this.borderLabel126.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel126);
			// 
			// borderLabel127
			// 
			this.borderLabel127 = new System.Windows.Forms.Label();
			this.borderLabel127.Name = "borderLabel127";
			this.borderLabel127.AutoSize = false;
			this.borderLabel127.Text = "";
			this.borderLabel127.Location = new System.Drawing.Point(5599, 0);
			this.borderLabel127.Size = new System.Drawing.Size(2, 20);
			this.borderLabel127.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel127);
			// 
			// borderLabel128
			// 
			this.borderLabel128 = new System.Windows.Forms.Label();
			this.borderLabel128.Name = "borderLabel128";
			this.borderLabel128.AutoSize = false;
			this.borderLabel128.Text = "";
			this.borderLabel128.Location = new System.Drawing.Point(5679, 0);
			this.borderLabel128.Size = new System.Drawing.Size(2, 20);
			this.borderLabel128.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel128);
			// 
			// borderLabel129
			// 
			this.borderLabel129 = new System.Windows.Forms.Label();
			this.borderLabel129.Name = "borderLabel129";
			this.borderLabel129.AutoSize = false;
			this.borderLabel129.Text = "";
			this.borderLabel129.Location = new System.Drawing.Point(5760, 0);
			this.borderLabel129.Size = new System.Drawing.Size(2, 20);
			this.borderLabel129.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel129);
			// 
			// borderLabel130
			// 
			this.borderLabel130 = new System.Windows.Forms.Label();
			this.borderLabel130.Name = "borderLabel130";
			this.borderLabel130.AutoSize = false;
			this.borderLabel130.Text = "";
			this.borderLabel130.Location = new System.Drawing.Point(5855, 0);
			this.borderLabel130.Size = new System.Drawing.Size(2, 20);
			this.borderLabel130.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel130);
			// 
			// borderLabel131
			// 
			this.borderLabel131 = new System.Windows.Forms.Label();
			this.borderLabel131.Name = "borderLabel131";
			this.borderLabel131.AutoSize = false;
			this.borderLabel131.Text = "";
			this.borderLabel131.Location = new System.Drawing.Point(5938, 0);
			this.borderLabel131.Size = new System.Drawing.Size(2, 20);
			this.borderLabel131.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel131);
			// 
			// borderLabel132
			// 
			this.borderLabel132 = new System.Windows.Forms.Label();
			this.borderLabel132.Name = "borderLabel132";
			this.borderLabel132.AutoSize = false;
			this.borderLabel132.Text = "";
			this.borderLabel132.Location = new System.Drawing.Point(6026, 0);
			this.borderLabel132.Size = new System.Drawing.Size(2, 20);
			this.borderLabel132.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel132);
			// 
			// borderLabel133
			// 
			this.borderLabel133 = new System.Windows.Forms.Label();
			this.borderLabel133.Name = "borderLabel133";
			this.borderLabel133.AutoSize = false;
			this.borderLabel133.Text = "";
			this.borderLabel133.Location = new System.Drawing.Point(6089, 0);
			this.borderLabel133.Size = new System.Drawing.Size(2, 20);
			this.borderLabel133.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel133);
			// 
			// borderLabel134
			// 
			this.borderLabel134 = new System.Windows.Forms.Label();
			this.borderLabel134.Name = "borderLabel134";
			this.borderLabel134.AutoSize = false;
			this.borderLabel134.Text = "";
			this.borderLabel134.Location = new System.Drawing.Point(6161, 0);
			this.borderLabel134.Size = new System.Drawing.Size(2, 20);
			this.borderLabel134.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel134);
			// 
			// borderLabel135
			// 
			this.borderLabel135 = new System.Windows.Forms.Label();
			this.borderLabel135.Name = "borderLabel135";
			this.borderLabel135.AutoSize = false;
			this.borderLabel135.Text = "";
			this.borderLabel135.Location = new System.Drawing.Point(6235, 0);
			this.borderLabel135.Size = new System.Drawing.Size(2, 20);
			this.borderLabel135.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel135);
			// 
			// borderLabel136
			// 
			this.borderLabel136 = new System.Windows.Forms.Label();
			this.borderLabel136.Name = "borderLabel136";
			this.borderLabel136.AutoSize = false;
			this.borderLabel136.Text = "";
			this.borderLabel136.Location = new System.Drawing.Point(6308, 0);
			this.borderLabel136.Size = new System.Drawing.Size(2, 20);
			this.borderLabel136.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel136);
			// 
			// borderLabel137
			// 
			this.borderLabel137 = new System.Windows.Forms.Label();
			this.borderLabel137.Name = "borderLabel137";
			this.borderLabel137.AutoSize = false;
			this.borderLabel137.Text = "";
			this.borderLabel137.Location = new System.Drawing.Point(6381, 0);
			this.borderLabel137.Size = new System.Drawing.Size(2, 20);
			this.borderLabel137.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel137);
			// 
			// borderLabel138
			// 
			this.borderLabel138 = new System.Windows.Forms.Label();
			this.borderLabel138.Name = "borderLabel138";
			this.borderLabel138.AutoSize = false;
			this.borderLabel138.Text = "";
			this.borderLabel138.Location = new System.Drawing.Point(6439, 0);
			this.borderLabel138.Size = new System.Drawing.Size(2, 20);
			this.borderLabel138.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel138);
			// 
			// borderLabel139
			// 
			this.borderLabel139 = new System.Windows.Forms.Label();
			this.borderLabel139.Name = "borderLabel139";
			this.borderLabel139.AutoSize = false;
			this.borderLabel139.Text = "";
			this.borderLabel139.Location = new System.Drawing.Point(6498, 0);
			this.borderLabel139.Size = new System.Drawing.Size(2, 20);
			this.borderLabel139.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel139);
			// 
			// borderLabel140
			// 
			this.borderLabel140 = new System.Windows.Forms.Label();
			this.borderLabel140.Name = "borderLabel140";
			this.borderLabel140.AutoSize = false;
			this.borderLabel140.Text = "";
			this.borderLabel140.Location = new System.Drawing.Point(6545, 0);
			this.borderLabel140.Size = new System.Drawing.Size(2, 20);
			this.borderLabel140.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel140);
			// 
			// borderLabel141
			// 
			this.borderLabel141 = new System.Windows.Forms.Label();
			this.borderLabel141.Name = "borderLabel141";
			this.borderLabel141.AutoSize = false;
			this.borderLabel141.Text = "";
			this.borderLabel141.Location = new System.Drawing.Point(6602, 0);
			this.borderLabel141.Size = new System.Drawing.Size(2, 20);
			this.borderLabel141.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel141);
			// 
			// Browse_KaOpisTableRow
			// 
			this.Controls.Add(this.EdittableKaOpis_RokS_Rok);
			this.Controls.Add(this.EdittableKaOpis_KRST_KRST);
			this.Controls.Add(this.EdittableKaOpis_DSP_DSP);
			this.Controls.Add(this.EdittableKaOpis_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableKaOpis_Nazwa_NZ_asortymentu);
			this.Controls.Add(this.EdittableKaOpis_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableKaOpis_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittableKaOpis_SyMod_Konto_anal_);
			this.Controls.Add(this.EdittableKaOpis_Opis1_S_Opis);
			this.Controls.Add(this.EdittableKaOpis_Opis2_S_Opis);
			this.Controls.Add(this.EdittableKaOpis_Opis3_S_Opis);
			this.Controls.Add(this.EdittableKaOpis_SyDostaw_Konto_anal_);
			this.Controls.Add(this.EdittableKaOpis_Wymiar_S_Opis);
			this.Controls.Add(this.EdittableKaOpis_Konstrukcja_S_Opis);
			this.Controls.Add(this.EdittableKaOpis_Inwent_S_Opis);
			this.Controls.Add(this.EdittableKaOpis_Wyposaz1_S_Opis);
			this.Controls.Add(this.EdittableKaOpis_Wyposaz2_S_Opis);
			this.Controls.Add(this.EdittableKaOpis_DzInw);
			this.Controls.Add(this.EdittableKaOpis_DzPrzec);
			this.Controls.Add(this.EdittableKaOpis_WPPrzedPrzec);
			this.Controls.Add(this.EdittableKaOpis_UDPrzedPrzec);
			this.Controls.Add(this.EdittableKaOpis_DotacNKUPBO_S_Kwota);
			this.Controls.Add(this.EdittableKaOpis_UlgaBO_S_Kwota);
			this.Controls.Add(this.EdittableKaOpis_WarUlepszenia_S_Kwota);
			this.Controls.Add(this.EdittableKaOpis_Pow);
			this.Controls.Add(this.EdittableKaOpis_Kub);
			this.Controls.Add(this.EdittableKaOpis_Pojemnosc);
			this.Controls.Add(this.EdittableKaOpis_Pojazd_Tak_Nie_P);
			this.Controls.Add(this.EdittableKaOpis_Ubezp_Tak_Nie_P);
			this.Controls.Add(this.EdittableKaOpis_WskPrzychCa_Tak_Nie_P);
			this.Controls.Add(this.EdittableKaOpis_WskPrzychCz_Tak_Nie_P);
			this.Controls.Add(this.EdittableKaOpis_WskRozchCa_Tak_Nie_P);
			this.Controls.Add(this.EdittableKaOpis_WskRozchCz_Tak_Nie_P);
			this.Controls.Add(this.EdittableKaOpis_WskPrzeceny_Tak_Nie_P);
			this.Controls.Add(this.EdittableKaOpis_WskZmianKRST_Tak_Nie_P);
			this.Controls.Add(this.EdittableKaOpis_WskUzywania_Tak_Nie_P);
			this.Controls.Add(this.EdittableKaOpis_WskUlepszenia_Tak_Nie_P);
			this.Controls.Add(this.EdittableKaOpis_WskWNP_Tak_Nie_P);
			this.Controls.Add(this.EdittableKaOpis_RokPlanUm_Rok);
			this.Controls.Add(this.EdittableKaOpis_MiesPlanUm_Miesiac);
			this.Controls.Add(this.EdittableKaOpis_RokFaktUm_Rok);
			this.Controls.Add(this.EdittableKaOpis_MiesFaktUm_Miesiac);
			this.Controls.Add(this.EdittableKaOpis_RokProd_Rok);
			this.Controls.Add(this.EdittableKaOpis_MiesProd_Miesiac);
			this.Controls.Add(this.EdittableKaOpis_GrNum);
			this.Controls.Add(this.EdittableKaOpis_NrDok_NR_dokumentu);
			this.Controls.Add(this.EdittableKaOpis_Notatki);
			this.Size = new System.Drawing.Size(7339, 20);
			this.Enter += new System.EventHandler(this.Browse_KaOpisTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
