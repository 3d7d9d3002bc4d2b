/*
 * Fills the fields of a form from the current ROB_DokOper_Dzienik row and keeps them in step as
 * that row changes. Each Update_* handler reacts to one column of the row, rebuilds the texts that
 * depend on it (the Czlon_1 to Czlon_3 segments, the correction marker and three packed amount
 * slots), reloads any lookup table queried by that column, and ends with BindControls so the
 * controls show the new values. The three LoadTableRow methods share one pattern: narrow a data
 * source to one year and one key, re-run it, then copy row 0 into a link object or reset that
 * object when nothing matches. The year comes from parent.parent.v0_rok, and the grandparent's
 * P_Klucz and P_Szeroki settings decide which texts appear.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using System.ComponentModel.Design;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W {
  public partial class Wydruk : Form {

    /// <summary>
    /// declarations
    /// </summary>
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_MilaroCa_0_OdpBiez { get { return data_v_MilaroCa_0_OdpBiez; } }
    /// <summary>
    /// These DataS_Kwota properties are read-only pass-throughs to their backing fields, and the
    /// Hidden attribute keeps the forms designer from serializing them.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_MilaroCz_0_WP { get { return data_v_MilaroCz_0_WP; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_MilaroCz_0_Um { get { return data_v_MilaroCz_0_Um; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_MilaroCz_0_OdpBiez { get { return data_v_MilaroCz_0_OdpBiez; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_RozCa_0_WP { get { return data_v_RozCa_0_WP; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_RozCa_0_Um { get { return data_v_RozCa_0_Um; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_RozCa_0_OdpBiez { get { return data_v_RozCa_0_OdpBiez; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_RozCz_0_WP { get { return data_v_RozCz_0_WP; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_RozCz_0_Um { get { return data_v_RozCz_0_Um; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_RozCz_0_OdpBiez { get { return data_v_RozCz_0_OdpBiez; } }
    /// <summary>
    /// One format string serves both directions of the text conversion in v_przew_dl_output_String,
    /// so text written back is parsed with the same layout it was shown in.
    /// </summary>
    public virtual String Formatv_przew_dl_output { get { return format_v_przew_dl_output; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual Int32 v_przew_dl_output {
      get { return field_v_przew_dl_output; }
      set {
        // Assigning the value it already holds does nothing, so the dirty flag and the update
        // event follow only real changes.
        if (field_v_przew_dl_output != value)
        {
          field_v_przew_dl_output = value;
          isDirty_v_przew_dl_output = true;
          // Subscribers are invoked with null EventArgs, so a handler must not read e.
          if (eventUpdate_v_przew_dl_output != null)
              eventUpdate_v_przew_dl_output(this, null);
        }
      }
    }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual String v_przew_dl_output_String
    { get { return Language.Str(v_przew_dl_output, format_v_przew_dl_output); }
      // The setter goes through the Int32 property, so setting the text still sets the dirty flag
      // and raises eventUpdate_v_przew_dl_output.
      set { v_przew_dl_output = Language.ValInt(value, format_v_przew_dl_output); } }
    public event EventHandler eventUpdate_v_sezon_nr;
    public event EventHandler eventUpdate_v_Korekta;
    public event EventHandler eventUpdate_v_DotUlgUl_1;
    public event EventHandler eventUpdate_v_DotUlgUl_2;
    public event EventHandler eventUpdate_v_DotUlgUl_3;
    public event EventHandler eventUpdate_v_druk_1_linia;
    public event EventHandler eventUpdate_v_druk_2_linia;
    public event EventHandler eventUpdate_v_druk_3_linia;
    public event EventHandler eventUpdate_vs_byla_nowa_strona;
    /// <summary>
    /// The v_przew_dl_output setter raises this one after storing the new value and setting its
    /// dirty flag.
    /// </summary>
    public event EventHandler eventUpdate_v_przew_dl_output;


    /// <summary>
    /// Czlon_1 depends on P_Klucz: "A" and "B" leave it empty, "C" shows the plant symbol, and any
    /// other key shows KRST, so only that last branch reads the column this handler watches.
    /// </summary>
    void Update_KRSTTableROB_DokOper_Dzienik(object sender, EventArgs e) {
      Czlon_1.Tresc = Strings.StrEquals(parent.parent.P_Klucz,"A") ? "" : Strings.StrEquals(parent.parent.P_Klucz,"B") ? "" : Strings.StrEquals(parent.parent.P_Klucz,"C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "#3P0Z0");
      BindControls();
    }
    void Update_NrInwTableROB_DokOper_Dzienik(object sender, EventArgs e) {
      // For Czlon_2, "A" gives empty text, "B" the plant symbol, "C" the analytic account with its
      // own format, and any other key the NrInw index as stored, with no formatting.
      Czlon_2.Tresc = Strings.StrEquals(parent.parent.P_Klucz,"A") ? "" : Strings.StrEquals(parent.parent.P_Klucz,"B") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz,"C") ? Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") : tableROB_DokOper_Dzienik.NrInw.S_Indeks;
      BindControls();
    }
    /// <summary>
    /// SyZak feeds Czlon_1 under key "C" and Czlon_2 under key "B", so both segments are rebuilt
    /// here.
    /// </summary>
    void Update_SyZakTableROB_DokOper_Dzienik(object sender, EventArgs e) {
      Czlon_1.Tresc = Strings.StrEquals(parent.parent.P_Klucz,"A") ? "" : Strings.StrEquals(parent.parent.P_Klucz,"B") ? "" : Strings.StrEquals(parent.parent.P_Klucz,"C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "#3P0Z0");
      Czlon_2.Tresc = Strings.StrEquals(parent.parent.P_Klucz,"A") ? "" : Strings.StrEquals(parent.parent.P_Klucz,"B") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz,"C") ? Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") : tableROB_DokOper_Dzienik.NrInw.S_Indeks;
      // Both lookups are queried by SyZak, so both are reloaded before BindControls runs and the
      // controls show rows that match the new symbol.
      LoadTableRow74tableAMSZakl();
      LoadTableRow80tableAMStanKosz();
      BindControls();
    }
    /// <summary>
    /// SyStan only reaches Czlon_2 under key "C" and the AMStanKosz lookup, so Czlon_1 and the
    /// plant lookup stay as they are.
    /// </summary>
    void Update_SyStanTableROB_DokOper_Dzienik(object sender, EventArgs e) {
      Czlon_2.Tresc = Strings.StrEquals(parent.parent.P_Klucz,"A") ? "" : Strings.StrEquals(parent.parent.P_Klucz,"B") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0") : Strings.StrEquals(parent.parent.P_Klucz,"C") ? Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0") : tableROB_DokOper_Dzienik.NrInw.S_Indeks;
      LoadTableRow80tableAMStanKosz();
      BindControls();
    }
    void Update_SyDokTableROB_DokOper_Dzienik(object sender, EventArgs e) {
      // Czlon_3 shows the document symbol under every P_Klucz value, and the AMSlDok lookup
      // queried by that symbol is reloaded next.
      Czlon_3.Tresc = tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z;
      LoadTableRow88tableAMSlDok();
      BindControls();
    }
    void Update_UmKorTableROB_DokOper_Dzienik(object sender, EventArgs e) {
      // A nonzero UmKor amount gives "K" followed by the amount in the N#9.2C format; a zero
      // amount gives empty text.
      v_Korekta = tableROB_DokOper_Dzienik.UmKor.S_Kwota != 0 ? "K" + Language.Str(tableROB_DokOper_Dzienik.UmKor.S_Kwota, "N#9.2C") : "";
      BindControls();
    }
    void Update_DotacjaNKUPTableROB_DokOper_Dzienik(object sender, EventArgs e) {
      // The three slots hold, in order, the nonzero amounts among D (DotacjaNKUP), U (UlgaInw) and
      // L (WarUlepsz), where L counts only when P_Szeroki.Tak_Nie_P is set. Filled slots come
      // first and unused slots stay empty. Slot 1 gets the first of these that applies.
      v_DotUlgUl_1 = tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota != 0 ? "D" + Language.Str(tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota, "N#9.2C") : tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0 ? "U" + Language.Str(tableROB_DokOper_Dzienik.UlgaInw.S_Kwota, "N#9.2C") : parent.parent.P_Szeroki.Tak_Nie_P && tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0 ? "L" + Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C") : "";
      // Slot 2 gets the next item after slot 1's. Example: D=0, U=5 and L=3 with the flag set give
      // slot 1 "U" plus 5, slot 2 "L" plus 3 and slot 3 empty; with D=0, U=0 and L=3, L lands in
      // slot 1 and slot 2 stays empty.
      v_DotUlgUl_2 = tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota != 0 ? tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0 ? "U" + Language.Str(tableROB_DokOper_Dzienik.UlgaInw.S_Kwota, "N#9.2C") : parent.parent.P_Szeroki.Tak_Nie_P && tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0 ? "L" + Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C") : "" : tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0 ? parent.parent.P_Szeroki.Tak_Nie_P && tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0 ? "L" + Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C") : "" : "";
      // Slot 3 can only be filled when D and U both take the first two slots, and then only by L.
      v_DotUlgUl_3 = tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota != 0 && tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0 ? parent.parent.P_Szeroki.Tak_Nie_P && tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0 ? "L" + Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C") : "" : "";
      BindControls();
    }
    void Update_UlgaInwTableROB_DokOper_Dzienik(object sender, EventArgs e) {
      // The body matches the DotacjaNKUP handler because a change in any one of the three amounts
      // can shift items between all three slots.
      v_DotUlgUl_1 = tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota != 0 ? "D" + Language.Str(tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota, "N#9.2C") : tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0 ? "U" + Language.Str(tableROB_DokOper_Dzienik.UlgaInw.S_Kwota, "N#9.2C") : parent.parent.P_Szeroki.Tak_Nie_P && tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0 ? "L" + Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C") : "";
      v_DotUlgUl_2 = tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota != 0 ? tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0 ? "U" + Language.Str(tableROB_DokOper_Dzienik.UlgaInw.S_Kwota, "N#9.2C") : parent.parent.P_Szeroki.Tak_Nie_P && tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0 ? "L" + Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C") : "" : tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0 ? parent.parent.P_Szeroki.Tak_Nie_P && tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0 ? "L" + Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C") : "" : "";
      v_DotUlgUl_3 = tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota != 0 && tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0 ? parent.parent.P_Szeroki.Tak_Nie_P && tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0 ? "L" + Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C") : "" : "";
      BindControls();
    }
    void Update_WarUlepszTableROB_DokOper_Dzienik(object sender, EventArgs e) {
      // Same slot packing again, run when the WarUlepsz amount changes.
      v_DotUlgUl_1 = tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota != 0 ? "D" + Language.Str(tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota, "N#9.2C") : tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0 ? "U" + Language.Str(tableROB_DokOper_Dzienik.UlgaInw.S_Kwota, "N#9.2C") : parent.parent.P_Szeroki.Tak_Nie_P && tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0 ? "L" + Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C") : "";
      v_DotUlgUl_2 = tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota != 0 ? tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0 ? "U" + Language.Str(tableROB_DokOper_Dzienik.UlgaInw.S_Kwota, "N#9.2C") : parent.parent.P_Szeroki.Tak_Nie_P && tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0 ? "L" + Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C") : "" : tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0 ? parent.parent.P_Szeroki.Tak_Nie_P && tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0 ? "L" + Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C") : "" : "";
      v_DotUlgUl_3 = tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota != 0 && tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0 ? parent.parent.P_Szeroki.Tak_Nie_P && tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0 ? "L" + Language.Str(tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C") : "" : "";
      BindControls();
    }
    /// <summary>
    /// Looks up the AMSZakl row for the working year and the current row's plant symbol.
    /// </summary>
    void LoadTableRow74tableAMSZakl() {
      if (DataSource74tableAMSZakl != null) {
        // Setting Min and Max to the same prepared value limits the query to exactly one year, and
        // likewise one SyZak below.
        DataSource74tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink74.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource74tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink74.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource74tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink74.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
        DataSource74tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink74.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
        // ReinitSource re-runs the query with the bounds just set, so the row read below reflects
        // them.
        DataSource74tableAMSZakl.ReinitSource();
      }
      if (DataSource74tableAMSZakl != null) {
        // Only row 0 is used; when the query returns more rows, the rest are ignored.
        if (DataSource74tableAMSZakl.HasRow(0)) {
          DataRowView currentRow = (DataSource74tableAMSZakl.ReadRow(0));
          tableAMSZaklLink74.ReadIdentity(currentRow);
          tableAMSZaklLink74.ReadRok(currentRow);
          tableAMSZaklLink74.ReadSyZak(currentRow);
          tableAMSZaklLink74.ReadNaZak(currentRow);
        }
        else {
          // When nothing matches, the link is reset to zero and empty values so fields from the
          // previous lookup do not stay on the form.
          tableAMSZaklLink74.ResetIdentity();
          tableAMSZaklLink74.Rok = 0;
          tableAMSZaklLink74.SyZak = 0;
          tableAMSZaklLink74.NaZak = "";
        }
      }
    }
    /// <summary>
    /// Looks up AMStanKosz by year, plant symbol and analytic account, each narrowed to one value
    /// by equal Min and Max bounds. It needs SyZak as well as SyStan, which is why the SyZak
    /// handler also calls it.
    /// </summary>
    void LoadTableRow80tableAMStanKosz() {
      if (DataSource80tableAMStanKosz != null) {
        DataSource80tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink80.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource80tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink80.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource80tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink80.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
        DataSource80tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink80.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
        DataSource80tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink80.PrepareSyStan(tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
        DataSource80tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink80.PrepareSyStan(tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
        DataSource80tableAMStanKosz.ReinitSource();
      }
      if (DataSource80tableAMStanKosz != null) {
        if (DataSource80tableAMStanKosz.HasRow(0)) {
          DataRowView currentRow = (DataSource80tableAMStanKosz.ReadRow(0));
          tableAMStanKoszLink80.ReadIdentity(currentRow);
          tableAMStanKoszLink80.ReadRok(currentRow);
          tableAMStanKoszLink80.ReadSyZak(currentRow);
          tableAMStanKoszLink80.ReadSyStan(currentRow);
          tableAMStanKoszLink80.ReadNaStan(currentRow);
          tableAMStanKoszLink80.ReadAdStan(currentRow);
        }
        else {
          // With no match, identity, numbers and texts are cleared so the previous cost position's
          // name and address are not shown.
          tableAMStanKoszLink80.ResetIdentity();
          tableAMStanKoszLink80.Rok = 0;
          tableAMStanKoszLink80.SyZak = 0;
          tableAMStanKoszLink80.SyStan = 0;
          tableAMStanKoszLink80.NaStan = "";
          tableAMStanKoszLink80.AdStan = "";
        }
      }
    }
    /// <summary>
    /// Looks up AMSlDok by year and document symbol in the same single-key way. Row 0 supplies the
    /// symbol and SyOper, and a miss clears both to empty text.
    /// </summary>
    void LoadTableRow88tableAMSlDok() {
      if (DataSource88tableAMSlDok != null) {
        DataSource88tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink88.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource88tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink88.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource88tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink88.PrepareSyDok(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
        DataSource88tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink88.PrepareSyDok(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
        DataSource88tableAMSlDok.ReinitSource();
      }
      if (DataSource88tableAMSlDok != null) {
        if (DataSource88tableAMSlDok.HasRow(0)) {
          DataRowView currentRow = (DataSource88tableAMSlDok.ReadRow(0));
          tableAMSlDokLink88.ReadIdentity(currentRow);
          tableAMSlDokLink88.ReadRok(currentRow);
          tableAMSlDokLink88.ReadSyDok(currentRow);
          tableAMSlDokLink88.ReadSyOper(currentRow);
        }
        else {
          tableAMSlDokLink88.ResetIdentity();
          tableAMSlDokLink88.Rok = 0;
          tableAMSlDokLink88.SyDok = "";
          tableAMSlDokLink88.SyOper = "";
        }
      }
    }
  } // Wydruk
} // namespace
