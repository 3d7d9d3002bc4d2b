/*
 * Builds a row of read-only editors, each with Enter and Validated handlers.
 */
using System;

using System.Windows.Forms;
using KMPRuntime.UI;

namespace ZenteNor.iImport_1_79 {
public // goes public as part of the userControl
partial class Browse_OpcjeAutoOper_2TableRow : System.Windows.Forms.UserControl {
 /// <summary>
 /// Setup of the last editor continues in four part methods called in order at the end.
 /// </summary>
 private void InitializeComponent()  {
  EdittableOpcjeAutoOper_2_Rok_Rok = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_NrOpcji = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_ST_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_DzReal_1_Data = new KMPRuntime.UI.DateEditor();
  EdittableOpcjeAutoOper_2_DzReal_2_Data = new KMPRuntime.UI.DateEditor();
  EdittableOpcjeAutoOper_2_Tresc1_1 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_Tresc1_2 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_KRST_Od_1_KRST = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_KRST_Do_1_KRST = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_KRST_2_KRST = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_DSP_2_DSP = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_SyZak_Do_1_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_SyZak_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyZak_2_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_SyStan_Od_1_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_SyStan_Do_1_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_SyStan_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyStan_2_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_SyMod_Od_1_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_SyMod_Do_1_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_SyMod_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyMod_2_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_SyRoMaj_Od_1_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyRoMaj_Do_1_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyRoMaj_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyRoMaj_2_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyGoWy_Od_1_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyGoWy_Do_1_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyGoWy_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyGoWy_2_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyRoDz_Od_1_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyRoDz_Do_2_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyRoDz_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyRoDz_2_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_Typ_Od_1_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_Typ_Od_1_1_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_Typ_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_Typ_2_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_DzEkspl_Od_1_Data = new KMPRuntime.UI.DateEditor();
  EdittableOpcjeAutoOper_2_DzEkspl_Do_1_Data = new KMPRuntime.UI.DateEditor();
  EdittableOpcjeAutoOper_2_DzEkspl_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_DzEkspl_2_Data = new KMPRuntime.UI.DateEditor();
  EdittableOpcjeAutoOper_2_Dostawca_Od_1_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_Dostawca_Od_1_1_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_Dostawca_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_Dostawca_2_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyRodzWNP_Od_1_1_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyRodzWNP_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_SyRodzWNP_2_SySlownik = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_WPNetto_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_WPWsp = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_UmZero_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_LiczUmAm1 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_LiczUmAm_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_LiczUmAm2 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_RachBilPod_1 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_RachBilPod_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_RachBilPod_2 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_MetodaBil_1 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_MetodaBil_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_MetodaBil_2 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_MetodaPod_1 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_MetodaPod_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_MetodaPod_2 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_StopaUstBil_1 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_StopaUstBil_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_StopaUstBil_2 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_StopaUstPod_1 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_StopaUstPod_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_StopaUstPod_2 = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_StopaBil_Od_1_S_Procent = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_StopaBil_Do_1_S_Procent = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_StopaBil_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_StopaBil_2_S_Procent = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_StopaPod_Od_1_S_Procent = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_StopaPod_Do_1_S_Procent = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_StopaPod_Mod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_StopaPod_2_S_Procent = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_IloMiesBilWNP_Od_1_S_Procent = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_IloMiesBilWNP_Do_1_S_Procent = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_IloMiesBilMod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_IloMiesBilWNP_2_S_Procent = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_IloMiesPodWNP_Od_1_S_Procent = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_IloMiesPodWNP_Do_1_S_Procent = new KMPRuntime.UI.NumberEditor();
  EdittableOpcjeAutoOper_2_IloMiesPodMod_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
  EdittableOpcjeAutoOper_2_IloMiesPodWNP_2_S_Procent = new KMPRuntime.UI.NumberEditor();
  this.SuspendLayout();
  // 
  // EdittableOpcjeAutoOper_2_Rok_Rok
  // 
  this.EdittableOpcjeAutoOper_2_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_Rok_Rok.Location = new System.Drawing.Point(5, 3);
  this.EdittableOpcjeAutoOper_2_Rok_Rok.Maximum = new System.Decimal(new System.Int32[] {9999, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_Rok_Rok.Minimum = new System.Decimal(new System.Int32[] {0, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_Rok_Rok.Name = "EdittableOpcjeAutoOper_2_Rok_Rok";
  this.EdittableOpcjeAutoOper_2_Rok_Rok.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_Rok_Rok.Size = new System.Drawing.Size(32, 13);
  this.EdittableOpcjeAutoOper_2_Rok_Rok.TabIndex = 1;
  this.EdittableOpcjeAutoOper_2_Rok_Rok.TabStop = true;
  this.EdittableOpcjeAutoOper_2_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  this.EdittableOpcjeAutoOper_2_Rok_Rok.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_Rok_Rok_Enter);
  this.EdittableOpcjeAutoOper_2_Rok_Rok.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_Rok_Rok_Validated);
  // 
  // EdittableOpcjeAutoOper_2_Mies_Miesiac
  // 
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.Location = new System.Drawing.Point(48, 3);
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.Maximum = new System.Decimal(new System.Int32[] {99, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.Minimum = new System.Decimal(new System.Int32[] {0, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.Name = "EdittableOpcjeAutoOper_2_Mies_Miesiac";
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.Size = new System.Drawing.Size(19, 13);
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.TabIndex = 2;
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.TabStop = true;
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_Mies_Miesiac_Enter);
  this.EdittableOpcjeAutoOper_2_Mies_Miesiac.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_Mies_Miesiac_Validated);
  // 
  // EdittableOpcjeAutoOper_2_NrOpcji
  // 
  this.EdittableOpcjeAutoOper_2_NrOpcji.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_NrOpcji.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_NrOpcji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_NrOpcji.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_NrOpcji.Location = new System.Drawing.Point(85, 3);
  this.EdittableOpcjeAutoOper_2_NrOpcji.Maximum = new System.Decimal(new System.Int32[] {99999, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_NrOpcji.Minimum = new System.Decimal(new System.Int32[] {0, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_NrOpcji.Name = "EdittableOpcjeAutoOper_2_NrOpcji";
  this.EdittableOpcjeAutoOper_2_NrOpcji.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_NrOpcji.Size = new System.Drawing.Size(40, 13);
  this.EdittableOpcjeAutoOper_2_NrOpcji.TabIndex = 3;
  this.EdittableOpcjeAutoOper_2_NrOpcji.TabStop = true;
  this.EdittableOpcjeAutoOper_2_NrOpcji.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  this.EdittableOpcjeAutoOper_2_NrOpcji.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrOpcji_Enter);
  this.EdittableOpcjeAutoOper_2_NrOpcji.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrOpcji_Validated);
  // 
  // EdittableOpcjeAutoOper_2_ST_Tak_Nie_P
  // 
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.Location = new System.Drawing.Point(135, 3);
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.Mask = "X";
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.Name = "EdittableOpcjeAutoOper_2_ST_Tak_Nie_P";
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.TabIndex = 4;
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.TabStop = true;
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P_Enter);
  this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_ST_Tak_Nie_P_Validated);
  // 
  // EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P
  // 
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.Location = new System.Drawing.Point(164, 3);
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.Mask = "X";
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.Name = "EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P";
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.TabIndex = 5;
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.TabStop = true;
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P_Enter);
  this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_WNP_Tak_Nie_P_Validated);
  // 
  // EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P
  // 
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.Location = new System.Drawing.Point(205, 3);
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.Mask = "X";
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.Name = "EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P";
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.TabIndex = 6;
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.TabStop = true;
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P_Enter);
  this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_Przychody_Tak_Nie_P_Validated);
  // 
  // EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z
  // 
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.Location = new System.Drawing.Point(269, 3);
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.Mask = "UUU";
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.Name = "EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z";
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.TabIndex = 7;
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.TabStop = true;
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z_Enter);
  this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_SyDok_1_SY_dokumentu_Z_Validated);
  // 
  // EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z
  // 
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.Location = new System.Drawing.Point(325, 3);
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.Mask = "UUU";
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.Name = "EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z";
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.TabIndex = 8;
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.TabStop = true;
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z_Enter);
  this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_SyDok_2_SY_dokumentu_Z_Validated);
  // 
  // EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu
  // 
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.Location = new System.Drawing.Point(381, 3);
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.Maximum = new System.Decimal(new System.Int32[] {999999, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.Minimum = new System.Decimal(new System.Int32[] {0, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.Name = "EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu";
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.TabIndex = 9;
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.TabStop = true;
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu_Enter);
  this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrDok_1_NR_dokumentu_Validated);
  // 
  // EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu
  // 
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.Location = new System.Drawing.Point(439, 3);
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.Maximum = new System.Decimal(new System.Int32[] {999999, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.Minimum = new System.Decimal(new System.Int32[] {0, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.Name = "EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu";
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.TabIndex = 10;
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.TabStop = true;
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu_Enter);
  this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrDok_2_NR_dokumentu_Validated);
  // 
  // EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu
  // 
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.Location = new System.Drawing.Point(496, 3);
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.Maximum = new System.Decimal(new System.Int32[] {999999, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.Minimum = new System.Decimal(new System.Int32[] {0, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.Name = "EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu";
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.TabIndex = 11;
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.TabStop = true;
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu_Enter);
  this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrDok_End_1_NR_dokumentu_Validated);
  // 
  // EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu
  // 
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.Location = new System.Drawing.Point(574, 3);
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.Maximum = new System.Decimal(new System.Int32[] {999999, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.Minimum = new System.Decimal(new System.Int32[] {0, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.Name = "EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu";
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.TabIndex = 12;
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.TabStop = true;
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu_Enter);
  this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrDok_End_2_NR_dokumentu_Validated);
  // 
  // EdittableOpcjeAutoOper_2_DzReal_1_Data
  // 
  this.EdittableOpcjeAutoOper_2_DzReal_1_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_DzReal_1_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_DzReal_1_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_DzReal_1_Data.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_DzReal_1_Data.Location = new System.Drawing.Point(651, 3);
  this.EdittableOpcjeAutoOper_2_DzReal_1_Data.Name = "EdittableOpcjeAutoOper_2_DzReal_1_Data";
  this.EdittableOpcjeAutoOper_2_DzReal_1_Data.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_DzReal_1_Data.Size = new System.Drawing.Size(78, 13);
  this.EdittableOpcjeAutoOper_2_DzReal_1_Data.TabIndex = 13;
  this.EdittableOpcjeAutoOper_2_DzReal_1_Data.TabStop = true;
  this.EdittableOpcjeAutoOper_2_DzReal_1_Data.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_DzReal_1_Data_Enter);
  this.EdittableOpcjeAutoOper_2_DzReal_1_Data.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_DzReal_1_Data_Validated);
  // 
  // EdittableOpcjeAutoOper_2_DzReal_2_Data
  // 
  this.EdittableOpcjeAutoOper_2_DzReal_2_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_DzReal_2_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_DzReal_2_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_DzReal_2_Data.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_DzReal_2_Data.Location = new System.Drawing.Point(739, 3);
  this.EdittableOpcjeAutoOper_2_DzReal_2_Data.Name = "EdittableOpcjeAutoOper_2_DzReal_2_Data";
  this.EdittableOpcjeAutoOper_2_DzReal_2_Data.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_DzReal_2_Data.Size = new System.Drawing.Size(78, 13);
  this.EdittableOpcjeAutoOper_2_DzReal_2_Data.TabIndex = 14;
  this.EdittableOpcjeAutoOper_2_DzReal_2_Data.TabStop = true;
  this.EdittableOpcjeAutoOper_2_DzReal_2_Data.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_DzReal_2_Data_Enter);
  this.EdittableOpcjeAutoOper_2_DzReal_2_Data.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_DzReal_2_Data_Validated);
  // 
  // EdittableOpcjeAutoOper_2_Tresc1_1
  // 
  this.EdittableOpcjeAutoOper_2_Tresc1_1.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_Tresc1_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_Tresc1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_Tresc1_1.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_Tresc1_1.Location = new System.Drawing.Point(826, 3);
  this.EdittableOpcjeAutoOper_2_Tresc1_1.Mask = "XXXXXXXXXXXXXXXXXXXX";
  this.EdittableOpcjeAutoOper_2_Tresc1_1.Name = "EdittableOpcjeAutoOper_2_Tresc1_1";
  this.EdittableOpcjeAutoOper_2_Tresc1_1.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_Tresc1_1.Size = new System.Drawing.Size(145, 13);
  this.EdittableOpcjeAutoOper_2_Tresc1_1.TabIndex = 15;
  this.EdittableOpcjeAutoOper_2_Tresc1_1.TabStop = true;
  this.EdittableOpcjeAutoOper_2_Tresc1_1.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_Tresc1_1_Enter);
  this.EdittableOpcjeAutoOper_2_Tresc1_1.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_Tresc1_1_Validated);
  // 
  // EdittableOpcjeAutoOper_2_Tresc1_2
  // 
  this.EdittableOpcjeAutoOper_2_Tresc1_2.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_Tresc1_2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_Tresc1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_Tresc1_2.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_Tresc1_2.Location = new System.Drawing.Point(981, 3);
  this.EdittableOpcjeAutoOper_2_Tresc1_2.Mask = "XXXXXXXXXXXXXXXXXXXX";
  this.EdittableOpcjeAutoOper_2_Tresc1_2.Name = "EdittableOpcjeAutoOper_2_Tresc1_2";
  this.EdittableOpcjeAutoOper_2_Tresc1_2.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_Tresc1_2.Size = new System.Drawing.Size(145, 13);
  this.EdittableOpcjeAutoOper_2_Tresc1_2.TabIndex = 16;
  this.EdittableOpcjeAutoOper_2_Tresc1_2.TabStop = true;
  this.EdittableOpcjeAutoOper_2_Tresc1_2.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_Tresc1_2_Enter);
  this.EdittableOpcjeAutoOper_2_Tresc1_2.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_Tresc1_2_Validated);
  // 
  // EdittableOpcjeAutoOper_2_KRST_Od_1_KRST
  // 
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.Location = new System.Drawing.Point(1136, 3);
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.Maximum = new System.Decimal(new System.Int32[] {999, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.Minimum = new System.Decimal(new System.Int32[] {0, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.Name = "EdittableOpcjeAutoOper_2_KRST_Od_1_KRST";
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.Size = new System.Drawing.Size(26, 13);
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.TabIndex = 17;
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.TabStop = true;
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST_Enter);
  this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_KRST_Od_1_KRST_Validated);
  // 
  // EdittableOpcjeAutoOper_2_KRST_Do_1_KRST
  // 
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.Location = new System.Drawing.Point(1206, 3);
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.Maximum = new System.Decimal(new System.Int32[] {999, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.Minimum = new System.Decimal(new System.Int32[] {0, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.Name = "EdittableOpcjeAutoOper_2_KRST_Do_1_KRST";
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.Size = new System.Drawing.Size(26, 13);
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.TabIndex = 18;
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.TabStop = true;
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST_Enter);
  this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_KRST_Do_1_KRST_Validated);
  // 
  // EdittableOpcjeAutoOper_2_KRST_2_KRST
  // 
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.Location = new System.Drawing.Point(1276, 3);
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.Maximum = new System.Decimal(new System.Int32[] {999, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.Minimum = new System.Decimal(new System.Int32[] {0, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.Name = "EdittableOpcjeAutoOper_2_KRST_2_KRST";
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.Size = new System.Drawing.Size(26, 13);
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.TabIndex = 19;
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.TabStop = true;
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_KRST_2_KRST_Enter);
  this.EdittableOpcjeAutoOper_2_KRST_2_KRST.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_KRST_2_KRST_Validated);
  // 
  // EdittableOpcjeAutoOper_2_DSP_2_DSP
  // 
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.Location = new System.Drawing.Point(1329, 3);
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.Mask = "UUUU";
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.Name = "EdittableOpcjeAutoOper_2_DSP_2_DSP";
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.Size = new System.Drawing.Size(38, 13);
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.TabIndex = 20;
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.TabStop = true;
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_DSP_2_DSP_Enter);
  this.EdittableOpcjeAutoOper_2_DSP_2_DSP.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_DSP_2_DSP_Validated);
  // 
  // EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks
  // 
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.Location = new System.Drawing.Point(1376, 3);
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.Mask = "UUUUUUUUUU";
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.Name = "EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks";
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.Size = new System.Drawing.Size(85, 13);
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.TabIndex = 21;
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.TabStop = true;
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks_Enter);
  this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrInw_Od_1_S_Indeks_Validated);
  // 
  // EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks
  // 
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.Location = new System.Drawing.Point(1471, 3);
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.Mask = "UUUUUUUUUU";
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.Name = "EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks";
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.Size = new System.Drawing.Size(85, 13);
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.TabIndex = 22;
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.TabStop = true;
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks_Enter);
  this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrInw_Do_1_S_Indeks_Validated);
  // 
  // EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks
  // 
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.Location = new System.Drawing.Point(1566, 3);
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.Mask = "UUUUUUUUUU";
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.Name = "EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks";
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.ReadOnly = true;
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.Size = new System.Drawing.Size(85, 13);
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.TabIndex = 23;
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.TabStop = true;
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.Enter += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks_Enter);
  this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks.Validated += new System.EventHandler(this.EdittableOpcjeAutoOper_2_NrInw_Start_2_S_Indeks_Validated);
  // 
  // EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z
  // 
  this.EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
  this.EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
  this.EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
  this.EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
  this.EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.HasPadding = true;
  this.EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.Location = new System.Drawing.Point(1661, 3);
  this.EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.Maximum = new System.Decimal(new System.Int32[] {999, 0, 0, 0});
  this.EdittableOpcjeAutoOper_2_SyZak_Od_1_SY_zakladu_Z.Minimum = new System.Decimal(new System.Int32[] {0, 0, 0, 0});
  this.InitializeComponentPart2();
  this.InitializeComponentPart3();
  this.InitializeComponentPart4();
  this.InitializeComponentPart5();
 }
}
}
