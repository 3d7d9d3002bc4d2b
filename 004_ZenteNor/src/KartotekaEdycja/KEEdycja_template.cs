/*
 * Copies one record held in tableKastra_KOP, several linked lookup rows and the form's own fields
 * vI to vXII and VE_WskUzywania into the controls of KEEdycja. For each control it also decides
 * whether it is enabled, in the tab order, read-only or visible. Those decisions read the mode
 * string parent.PARTryb, compared with "B", "Z" and "V", the parent flags v_1zaklad and
 * v_1stanowisko, the parameter row parent.tableAMParAmorLink15, and the record's WskWNP, Sezon and
 * IloCzSkl values. The method changes nothing unless executionControl exists and asks for binding,
 * and it ends by handing the form to Runtime.UpdateActiveControl.
 */
namespace ZenteNor.KartotekaEdycja
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using ZenteNor.KartotekaEdycja;
  using KMPRuntime.Lang;
  using KMPRuntime.UI;
  using KMPRuntime;
  public partial class KEEdycja : Form
  {
    // methods

    private void BindControls()
    {
      // The guard covers both a missing executionControl and one whose BindControls flag is off.
      // In either case no control is touched and the UpdateActiveControl call at the end is not
      // reached, so the form keeps whatever state an earlier call left.
      if (executionControl == null || !executionControl.BindControls) return;

      // Each field block below keeps the same order: Enabled and TabStop where the field has a
      // rule, then ReadOnly from select mode, then the value. ReadOnly and Enabled are set
      // independently, so in select mode a field can be enabled and still refuse edits.
      EdittableKastra_KOP_KRST.ReadOnly = executionControl.IsSelectMode;
      decimal tableKastra_KOP_KRST = tableKastra_KOP.KRST;
      // The value is written whether or not the field is enabled or read-only, so a disabled or
      // select-mode field still shows what the record holds.
      EdittableKastra_KOP_KRST.SetValueIfDifferent(tableKastra_KOP_KRST);

      // KRST and DSP get no Enabled or TabStop assignment here, so their enabled state stays as it
      // was before this method ran; only select mode limits them.
      EdittableKastra_KOP_DSP.ReadOnly = executionControl.IsSelectMode;
      string tableKastra_KOP_DSP = tableKastra_KOP.DSP;
      EdittableKastra_KOP_DSP.SetTextIfDifferent(tableKastra_KOP_DSP);

      // The NrInw mask comes from the parameter row's WzorNrInw after Strings.STrim. It is
      // assigned before the text, so the number is written under the mask now in force, and it is
      // read again on every call.
      EdittableKastra_KOP_NrInw.Mask = Strings.STrim(parent.tableAMParAmorLink15.WzorNrInw);
      EdittableKastra_KOP_NrInw.ReadOnly = executionControl.IsSelectMode;    
      string tableKastra_KOP_NrInw = tableKastra_KOP.NrInw;
      EdittableKastra_KOP_NrInw.SetTextIfDifferent(tableKastra_KOP_NrInw);
      
      // The Nazwa rule pairs "not V" with "B or Z". For the three mode values a mode equal to B or
      // Z is not V, so the pair comes down to B or Z: mode B or Z enables the field, and mode V
      // disables it.
      EdittableKastra_KOP_Nazwa_NZ_asortymentu.Enabled = !Strings.StrEquals(parent.PARTryb, "V") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      // TabStop repeats the Enabled expression on each ruled field, so a field that cannot be used
      // is also skipped by the Tab key.
      EdittableKastra_KOP_Nazwa_NZ_asortymentu.TabStop = !Strings.StrEquals(parent.PARTryb, "V") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_Nazwa_NZ_asortymentu.ReadOnly = executionControl.IsSelectMode;
      string tableKastra_KOP_Nazwa_NZ_asortymentu = tableKastra_KOP.Nazwa.NZ_asortymentu;
      EdittableKastra_KOP_Nazwa_NZ_asortymentu.SetTextIfDifferent(tableKastra_KOP_Nazwa_NZ_asortymentu);
      
      // SyZak is editable only in mode B and only while the parent's v_1zaklad flag is off, and
      // the trailing B-or-Z term adds nothing once B is required. Example: mode B with v_1zaklad
      // true gives false, so the field stays disabled and out of the tab order.
      EdittableKastra_KOP_SyZak_SY_zakladu_Z.Enabled = Strings.StrEquals(parent.PARTryb, "B") && !parent.v_1zaklad && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyZak_SY_zakladu_Z.TabStop = Strings.StrEquals(parent.PARTryb, "B") && !parent.v_1zaklad && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyZak_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;    
      decimal tableKastra_KOP_SyZak_SY_zakladu_Z = tableKastra_KOP.SyZak.SY_zakladu_Z;
      EdittableKastra_KOP_SyZak_SY_zakladu_Z.SetValueIfDifferent(tableKastra_KOP_SyZak_SY_zakladu_Z);
      
      // NaZak is read from the linked row tableAMSZaklLink16, not from tableKastra_KOP. Like the
      // other linked name fields, it only gets ReadOnly and its text here, and this method leaves
      // its Enabled state alone.
      EdittableAMSZaklLink16_NaZak.ReadOnly = executionControl.IsSelectMode;
      string tableAMSZaklLink16_NaZak = tableAMSZaklLink16.NaZak;
      EdittableAMSZaklLink16_NaZak.SetTextIfDifferent(tableAMSZaklLink16_NaZak);
      
      // SyStan has the same shape as SyZak but is gated by v_1stanowisko instead of v_1zaklad. In
      // mode Z it is disabled whatever that flag holds.
      EdittableKastra_KOP_SyStan_Konto_anal_.Enabled = Strings.StrEquals(parent.PARTryb, "B") && !parent.v_1stanowisko && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyStan_Konto_anal_.TabStop = Strings.StrEquals(parent.PARTryb, "B") && !parent.v_1stanowisko && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyStan_Konto_anal_.ReadOnly = executionControl.IsSelectMode;    
      decimal tableKastra_KOP_SyStan_Konto_anal_ = tableKastra_KOP.SyStan.Konto_anal_;
      EdittableKastra_KOP_SyStan_Konto_anal_.SetValueIfDifferent(tableKastra_KOP_SyStan_Konto_anal_);
      
      // The name beside SyStan comes from tableAMStanKoszLink29 on each call.
      EdittableAMStanKoszLink29_NaStan.ReadOnly = executionControl.IsSelectMode;
      string tableAMStanKoszLink29_NaStan = tableAMStanKoszLink29.NaStan;
      EdittableAMStanKoszLink29_NaStan.SetTextIfDifferent(tableAMStanKoszLink29_NaStan);
      
      // SyMod needs mode B alone, and no parent flag is consulted.
      EdittableKastra_KOP_SyMod_Konto_anal_.Enabled = Strings.StrEquals(parent.PARTryb, "B") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyMod_Konto_anal_.TabStop = Strings.StrEquals(parent.PARTryb, "B") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyMod_Konto_anal_.ReadOnly = executionControl.IsSelectMode;    
      decimal tableKastra_KOP_SyMod_Konto_anal_ = tableKastra_KOP.SyMod.Konto_anal_;
      EdittableKastra_KOP_SyMod_Konto_anal_.SetValueIfDifferent(tableKastra_KOP_SyMod_Konto_anal_);
      
      EdittableAMSMOdLink42_NaMOd.ReadOnly = executionControl.IsSelectMode;
      string tableAMSMOdLink42_NaMOd = tableAMSMOdLink42.NaMOd;
      EdittableAMSMOdLink42_NaMOd.SetTextIfDifferent(tableAMSMOdLink42_NaMOd);
      
      // SyDost, SyRoMaj, SyGoWy and SyRodzDz share the "not V and B or Z" rule used for Nazwa, so
      // they open in both B and Z modes. SyZak, SyStan and SyMod open only in B.
      EdittableKastra_KOP_SyDost_Konto_anal_.Enabled = !Strings.StrEquals(parent.PARTryb, "V") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyDost_Konto_anal_.TabStop = !Strings.StrEquals(parent.PARTryb, "V") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyDost_Konto_anal_.ReadOnly = executionControl.IsSelectMode;    
      decimal tableKastra_KOP_SyDost_Konto_anal_ = tableKastra_KOP.SyDost.Konto_anal_;
      EdittableKastra_KOP_SyDost_Konto_anal_.SetValueIfDifferent(tableKastra_KOP_SyDost_Konto_anal_);
      
      EdittableAMSlDostLink56_NaDostaw.ReadOnly = executionControl.IsSelectMode;
      string tableAMSlDostLink56_NaDostaw = tableAMSlDostLink56.NaDostaw;
      EdittableAMSlDostLink56_NaDostaw.SetTextIfDifferent(tableAMSlDostLink56_NaDostaw);
      
      EdittableKastra_KOP_SyRoMaj.Enabled = !Strings.StrEquals(parent.PARTryb, "V") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyRoMaj.TabStop = !Strings.StrEquals(parent.PARTryb, "V") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyRoMaj.ReadOnly = executionControl.IsSelectMode;    
      string tableKastra_KOP_SyRoMaj = tableKastra_KOP.SyRoMaj;
      EdittableKastra_KOP_SyRoMaj.SetTextIfDifferent(tableKastra_KOP_SyRoMaj);
      
      // The SyRoMaj link row supplies two values: its name for EdittableAMRoMajLink68_NaRoMaj and
      // its SyGrRoMaj column for EditEmpty_Name.
      EdittableAMRoMajLink68_NaRoMaj.ReadOnly = executionControl.IsSelectMode;
      string tableAMRoMajLink68_NaRoMaj = tableAMRoMajLink68.NaRoMaj;
      EdittableAMRoMajLink68_NaRoMaj.SetTextIfDifferent(tableAMRoMajLink68_NaRoMaj);
      string tableAMRoMajLink68_SyGrRoMaj = tableAMRoMajLink68.SyGrRoMaj;
      // EditEmpty_Name gets text but no ReadOnly, Enabled or TabStop setting, so select mode does
      // not touch it. The same line also holds the Enabled assignment that opens the SyGoWy block.
      EditEmpty_Name.SetTextIfDifferent(tableAMRoMajLink68_SyGrRoMaj);      EdittableKastra_KOP_SyGoWy.Enabled = !Strings.StrEquals(parent.PARTryb, "V") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyGoWy.TabStop = !Strings.StrEquals(parent.PARTryb, "V") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyGoWy.ReadOnly = executionControl.IsSelectMode;    
      string tableKastra_KOP_SyGoWy = tableKastra_KOP.SyGoWy;
      EdittableKastra_KOP_SyGoWy.SetTextIfDifferent(tableKastra_KOP_SyGoWy);
      
      EdittableAMSSGWLink91_NaGoWy.ReadOnly = executionControl.IsSelectMode;
      string tableAMSSGWLink91_NaGoWy = tableAMSSGWLink91.NaGoWy;
      EdittableAMSSGWLink91_NaGoWy.SetTextIfDifferent(tableAMSSGWLink91_NaGoWy);
      
      // SyRodzDz follows the same B-or-Z rule as SyGoWy, and its name is read from
      // tableAMRodzDzLink103 just after.
      EdittableKastra_KOP_SyRodzDz.Enabled = !Strings.StrEquals(parent.PARTryb, "V") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyRodzDz.TabStop = !Strings.StrEquals(parent.PARTryb, "V") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyRodzDz.ReadOnly = executionControl.IsSelectMode;    
      string tableKastra_KOP_SyRodzDz = tableKastra_KOP.SyRodzDz;
      EdittableKastra_KOP_SyRodzDz.SetTextIfDifferent(tableKastra_KOP_SyRodzDz);
      
      EdittableAMRodzDzLink103_NaRoDz.ReadOnly = executionControl.IsSelectMode;
      string tableAMRodzDzLink103_NaRoDz = tableAMRodzDzLink103.NaRoDz;
      EdittableAMRodzDzLink103_NaRoDz.SetTextIfDifferent(tableAMRodzDzLink103_NaRoDz);
      
      // SyRodzWNP uses the opposite switch to the seasonal controls below: it opens only when the
      // record's WskWNP flag is set and the mode is B or Z. Example: with WskWNP true in mode Z
      // this field is enabled, while the month fields and VE_WskUzywania, which need WskWNP false,
      // stay disabled.
      EdittableKastra_KOP_SyRodzWNP.Enabled = tableKastra_KOP.WskWNP.Tak_Nie_P && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyRodzWNP.TabStop = tableKastra_KOP.WskWNP.Tak_Nie_P && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyRodzWNP.ReadOnly = executionControl.IsSelectMode;    
      string tableKastra_KOP_SyRodzWNP = tableKastra_KOP.SyRodzWNP;
      EdittableKastra_KOP_SyRodzWNP.SetTextIfDifferent(tableKastra_KOP_SyRodzWNP);
      
      EdittableAMRodzWNPLink116_NaRodzWNP.ReadOnly = executionControl.IsSelectMode;
      string tableAMRodzWNPLink116_NaRodzWNP = tableAMRodzWNPLink116.NaRodzWNP;
      EdittableAMRodzWNPLink116_NaRodzWNP.SetTextIfDifferent(tableAMRodzWNPLink116_NaRodzWNP);
      string tableAMRodzWNPLink116_SyGrWNP = tableAMRodzWNPLink116.SyGrWNP;
      // EditEmpty_Name_1 shows SyGrWNP from the same WNP link row, again without any ReadOnly or
      // Enabled setting. The statement after it on this line starts the SyDotacji block, which
      // opens only in mode B.
      EditEmpty_Name_1.SetTextIfDifferent(tableAMRodzWNPLink116_SyGrWNP);      EdittableKastra_KOP_SyDotacji.Enabled = Strings.StrEquals(parent.PARTryb, "B") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyDotacji.TabStop = Strings.StrEquals(parent.PARTryb, "B") && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyDotacji.ReadOnly = executionControl.IsSelectMode;    
      string tableKastra_KOP_SyDotacji = tableKastra_KOP.SyDotacji;
      EdittableKastra_KOP_SyDotacji.SetTextIfDifferent(tableKastra_KOP_SyDotacji);
      
      EdittableAMSDotacLink138_NaDotac.ReadOnly = executionControl.IsSelectMode;
      string tableAMSDotacLink138_NaDotac = tableAMSDotacLink138.NaDotac;
      EdittableAMSDotacLink138_NaDotac.SetTextIfDifferent(tableAMSDotacLink138_NaDotac);
      
      // The twelve month edits vI to vXII share one rule: mode B, the record's Sezon flag set,
      // WskWNP not set and the parameter row's Sezon flag set. The repeated terms do not change
      // the result. Example: mode B, Sezon true, WskWNP false and parameter Sezon false give
      // false, so all twelve are disabled.
      EditvI.Enabled = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvI.TabStop = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      // EnabledLook follows only the record's Sezon flag, so it can be true while Enabled is
      // false, for instance in mode Z with Sezon set.
      EditvI.EnabledLook = tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvI.ReadOnly = executionControl.IsSelectMode;    
      // The local has the same name as the form field, so this.vI is needed to read the field.
      // This text comes from the form's own state, not from tableKastra_KOP, and the same holds
      // for vII to vXII.
      string vI = this.vI;
      EditvI.SetTextIfDifferent(vI);
      
      EditvII.Enabled = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvII.TabStop = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvII.EnabledLook = tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvII.ReadOnly = executionControl.IsSelectMode;    
      string vII = this.vII;
      EditvII.SetTextIfDifferent(vII);
      
      EditvIII.Enabled = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvIII.TabStop = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvIII.EnabledLook = tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvIII.ReadOnly = executionControl.IsSelectMode;    
      string vIII = this.vIII;
      EditvIII.SetTextIfDifferent(vIII);
      
      EditvIV.Enabled = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvIV.TabStop = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvIV.EnabledLook = tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvIV.ReadOnly = executionControl.IsSelectMode;    
      string vIV = this.vIV;
      EditvIV.SetTextIfDifferent(vIV);
      
      EditvV.Enabled = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvV.TabStop = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvV.EnabledLook = tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvV.ReadOnly = executionControl.IsSelectMode;    
      string vV = this.vV;
      EditvV.SetTextIfDifferent(vV);
      
      EditvVI.Enabled = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvVI.TabStop = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvVI.EnabledLook = tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvVI.ReadOnly = executionControl.IsSelectMode;    
      string vVI = this.vVI;
      EditvVI.SetTextIfDifferent(vVI);
      
      EditvVII.Enabled = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvVII.TabStop = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvVII.EnabledLook = tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvVII.ReadOnly = executionControl.IsSelectMode;    
      string vVII = this.vVII;
      EditvVII.SetTextIfDifferent(vVII);
      
      EditvVIII.Enabled = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvVIII.TabStop = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvVIII.EnabledLook = tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvVIII.ReadOnly = executionControl.IsSelectMode;    
      string vVIII = this.vVIII;
      EditvVIII.SetTextIfDifferent(vVIII);
      
      EditvIX.Enabled = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvIX.TabStop = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvIX.EnabledLook = tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvIX.ReadOnly = executionControl.IsSelectMode;    
      string vIX = this.vIX;
      EditvIX.SetTextIfDifferent(vIX);
      
      EditvX.Enabled = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvX.TabStop = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvX.EnabledLook = tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvX.ReadOnly = executionControl.IsSelectMode;    
      string vX = this.vX;
      EditvX.SetTextIfDifferent(vX);
      
      EditvXI.Enabled = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvXI.TabStop = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvXI.EnabledLook = tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvXI.ReadOnly = executionControl.IsSelectMode;    
      string vXI = this.vXI;
      EditvXI.SetTextIfDifferent(vXI);
      
      EditvXII.Enabled = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvXII.TabStop = Strings.StrEquals(parent.PARTryb, "B") && tableKastra_KOP.Sezon.Tak_Nie_P
        && tableKastra_KOP.Sezon.Tak_Nie_P 
        && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon && tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvXII.EnabledLook = tableKastra_KOP.Sezon.Tak_Nie_P;
      EditvXII.ReadOnly = executionControl.IsSelectMode;    
      string vXII = this.vXII;
      EditvXII.SetTextIfDifferent(vXII);
      
      // MiesProd, RokProd, NrFabr and SyTyp open in mode B or Z. The condition names that pair
      // twice, which gives the same result as a single B-or-Z test.
      EdittableKastra_KOP_MiesProd_Miesiac.Enabled = (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z")) && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_MiesProd_Miesiac.TabStop = (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z")) && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_MiesProd_Miesiac.ReadOnly = executionControl.IsSelectMode;    
      decimal tableKastra_KOP_MiesProd_Miesiac = tableKastra_KOP.MiesProd.Miesiac;
      EdittableKastra_KOP_MiesProd_Miesiac.SetValueIfDifferent(tableKastra_KOP_MiesProd_Miesiac);
      
      EdittableKastra_KOP_RokProd_Rok.Enabled = (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z")) && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_RokProd_Rok.TabStop = (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z")) && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_RokProd_Rok.ReadOnly = executionControl.IsSelectMode;    
      decimal tableKastra_KOP_RokProd_Rok = tableKastra_KOP.RokProd.Rok;
      EdittableKastra_KOP_RokProd_Rok.SetValueIfDifferent(tableKastra_KOP_RokProd_Rok);
      
      EdittableKastra_KOP_NrFabr.Enabled = (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z")) && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_NrFabr.TabStop = (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z")) && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_NrFabr.ReadOnly = executionControl.IsSelectMode;    
      string tableKastra_KOP_NrFabr = tableKastra_KOP.NrFabr;
      EdittableKastra_KOP_NrFabr.SetTextIfDifferent(tableKastra_KOP_NrFabr);
      
      // The component count is enabled only in mode B or Z when the stored count is above zero.
      // With a count of zero or less it cannot be edited here. Like the other fields, select mode
      // makes it read-only.
      EdittableKastra_KOP_IloCzSkl.Enabled = (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z")) && tableKastra_KOP.IloCzSkl > 0 && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      // Example: mode B with IloCzSkl 3 enables the field. Mode B with IloCzSkl 0, or mode V with
      // IloCzSkl 3, disables it and drops it from the tab order.
      EdittableKastra_KOP_IloCzSkl.TabStop = (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z")) && tableKastra_KOP.IloCzSkl > 0 && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_IloCzSkl.ReadOnly = executionControl.IsSelectMode;    
      decimal tableKastra_KOP_IloCzSkl = tableKastra_KOP.IloCzSkl;
      EdittableKastra_KOP_IloCzSkl.SetValueIfDifferent(tableKastra_KOP_IloCzSkl);
      
      EdittableKastra_KOP_SyTyp.Enabled = (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z")) && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyTyp.TabStop = (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z")) && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_SyTyp.ReadOnly = executionControl.IsSelectMode;    
      string tableKastra_KOP_SyTyp = tableKastra_KOP.SyTyp;
      EdittableKastra_KOP_SyTyp.SetTextIfDifferent(tableKastra_KOP_SyTyp);
      
      // The type name is read from tableAMSTypLink185 and shown beside the SyTyp code.
      EdittableAMSTypLink185_NaTyp.ReadOnly = executionControl.IsSelectMode;
      string tableAMSTypLink185_NaTyp = tableAMSTypLink185.NaTyp;
      EdittableAMSTypLink185_NaTyp.SetTextIfDifferent(tableAMSTypLink185_NaTyp);
      
      // DzPrzych and DzEkspl use the same B-or-Z rule, written with Z first, and are bound as
      // DateTime values through SetValueIfDifferent.
      EdittableKastra_KOP_DzPrzych.Enabled = (Strings.StrEquals(parent.PARTryb, "Z") || Strings.StrEquals(parent.PARTryb, "B")) && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_DzPrzych.TabStop = (Strings.StrEquals(parent.PARTryb, "Z") || Strings.StrEquals(parent.PARTryb, "B")) && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_DzPrzych.ReadOnly = executionControl.IsSelectMode;    
      DateTime tableKastra_KOP_DzPrzych = tableKastra_KOP.DzPrzych;
      EdittableKastra_KOP_DzPrzych.SetValueIfDifferent(tableKastra_KOP_DzPrzych);
      
      // DzRozch gets no Enabled or TabStop assignment, so unlike the two dates around it, its
      // enabled state does not follow the mode. Only select mode affects it here.
      EdittableKastra_KOP_DzRozch.ReadOnly = executionControl.IsSelectMode;    
      DateTime tableKastra_KOP_DzRozch = tableKastra_KOP.DzRozch;
      EdittableKastra_KOP_DzRozch.SetValueIfDifferent(tableKastra_KOP_DzRozch);
      
      EdittableKastra_KOP_DzEkspl.Enabled = (Strings.StrEquals(parent.PARTryb, "Z") || Strings.StrEquals(parent.PARTryb, "B")) && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_DzEkspl.TabStop = (Strings.StrEquals(parent.PARTryb, "Z") || Strings.StrEquals(parent.PARTryb, "B")) && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      EdittableKastra_KOP_DzEkspl.ReadOnly = executionControl.IsSelectMode;    
      DateTime tableKastra_KOP_DzEkspl = tableKastra_KOP.DzEkspl;
      EdittableKastra_KOP_DzEkspl.SetValueIfDifferent(tableKastra_KOP_DzEkspl);

      // Button_ to Button__8 carry, in the same order, the mode parts of the Enabled rules of
      // SyZak, SyStan, SyMod, SyDost, SyRoMaj, SyGoWy, SyRodzDz, SyRodzWNP and SyDotacji. They
      // have no B-or-Z term and no ReadOnly setting, so select mode never disables a button.
      Button_.Enabled = (Strings.StrEquals(parent.PARTryb, "B")) 
        && !parent.v_1zaklad 
        ;
      Button__1.Enabled = (Strings.StrEquals(parent.PARTryb, "B")) 
        && !parent.v_1stanowisko 
        ;
      Button__2.Enabled = (Strings.StrEquals(parent.PARTryb, "B"));
      // Button__3 to Button__6 are enabled in every mode except V, including mode Z, where the
      // matching fields are also open.
      Button__3.Enabled = !Strings.StrEquals(parent.PARTryb, "V");
      Button__4.Enabled = !Strings.StrEquals(parent.PARTryb, "V");
      Button__5.Enabled = !Strings.StrEquals(parent.PARTryb, "V");
      Button__6.Enabled = !Strings.StrEquals(parent.PARTryb, "V");
      // Button__7 depends only on WskWNP with no mode test, so it is enabled even in mode V when
      // that flag is set.
      Button__7.Enabled = tableKastra_KOP.WskWNP.Tak_Nie_P 
        ;
      Button__8.Enabled = Strings.StrEquals(parent.PARTryb, "B");
      // The seasonal checkbox uses the same rule as the month fields, except that Sezon need not
      // already be set. It stays enabled after being cleared, so it can be switched both off and
      // on here.
      CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.Enabled = ((Strings.StrEquals(parent.PARTryb, "B")) && !tableKastra_KOP.WskWNP.Tak_Nie_P) 
        && parent.tableAMParAmorLink15.Sezon && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon 
        && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      // Example: mode B, WskWNP false and parameter Sezon true give true. Setting WskWNP disables
      // this checkbox together with the month fields.
      CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.TabStop = ((Strings.StrEquals(parent.PARTryb, "B")) && !tableKastra_KOP.WskWNP.Tak_Nie_P) 
        && parent.tableAMParAmorLink15.Sezon && Strings.StrEquals(parent.PARTryb, "B") && !tableKastra_KOP.WskWNP.Tak_Nie_P && parent.tableAMParAmorLink15.Sezon 
        && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      // Checked is assigned straight from the record's Sezon flag, without an IfDifferent helper.
      CheckBoxtableKastra_KOP_Sezon_Tak_Nie_P.Checked = tableKastra_KOP.Sezon.Tak_Nie_P;
      // Button__10 is enabled in any mode other than V.
      Button__10.Enabled = !Strings.StrEquals(parent.PARTryb, "V");
      // VE_WskUzywania opens in mode B or Z while WskWNP is not set. WskWNP therefore closes this
      // checkbox and the seasonal controls while it opens SyRodzWNP.
      CheckBoxVE_WskUzywania.Enabled = (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z")) && !tableKastra_KOP.WskWNP.Tak_Nie_P && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      CheckBoxVE_WskUzywania.TabStop = (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z")) && !tableKastra_KOP.WskWNP.Tak_Nie_P && (Strings.StrEquals(parent.PARTryb, "B") || Strings.StrEquals(parent.PARTryb, "Z"));
      // The checked state comes from the form's VE_WskUzywania field rather than from
      // tableKastra_KOP.
      CheckBoxVE_WskUzywania.Checked = VE_WskUzywania;
      // Here the mode drives visibility, not Enabled, so outside mode B ButtonF3_Usun is hidden
      // altogether.
      ButtonF3_Usun.Visible = (Strings.StrEquals(parent.PARTryb, "B")) 
        ;

      // UpdateActiveControl is called last, after every Enabled, TabStop, ReadOnly, Visible and
      // value change above, so it receives the form in its final state for this pass.
      Runtime.UpdateActiveControl(this); 
    }
  }
}
