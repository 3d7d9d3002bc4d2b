/*
 * Prints one report section for the rows of tableROB_Ster_Zbiorowki, which are keyed by Zakl and
 * StanKosz, and shows those two keys in a small form. Two lookup tables, tableAMSZaklLink6 and
 * tableAMStanKoszLink12, are re-queried for each row by year and keys. Run wires an
 * ExecutionControl to PerformGUI, InitializeForm and Terminate and shows the dialog.
 * InitializeForm runs TaskInitialize, then InitDatabase, then loops RowLoadData row by row: it
 * calls the Zakl group hooks at group boundaries and RowInitialize, RowContent and RowFinalize for
 * each row, and Terminate finally prints the trailer. Print state is shared through parent.parent:
 * the L1 to L6 lines, the line counter v_NR_Lini, the print width, the page length and the ESC
 * flag that ends the loop. Property setters raise update events that RegisterUpdateHandlers routes
 * to BindControls or to the lookup reloaders, and ProcessKeys first forwards to every child task
 * that exists before it handles a buffered key itself.
 */
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
  /// <summary>
  /// Instances come from Provide or from either constructor. Only the Sterowanie constructor sets
  /// parent, and TaskInitialize, the lookup loaders, the group hooks and TaskFinalize all reach
  /// through parent.parent.
  /// </summary>
  public class ZakPlusStan : Form
  {

    /// <summary>
    /// Display masks for the flag and the counter. Language.Str, ValBool and ValInt use them for
    /// the text views, and each Format property returns its mask unchanged.
    /// </summary>
    private const string format_v_rozp_od_n_str_ = "X";
    private const string format_v_ile_stan_ = "####";
    /// <summary>
    /// Each frame mask is used both by the field initializer below and by the matching setter, so
    /// the initial value and every later assignment go through the same ZeroStr normalization.
    /// </summary>
    private const string format_v_N_Ramka_gora = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_v_N_Ramka_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_v_N_Ramka_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_v_N_Ramka_3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_v_N_Ramka_4 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_v_N_Ramka_srodek = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_v_N_Ramka_gora_cyfer = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_v_N_Ramka_cyferki = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string format_v_N_Ramka_dol = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    /// <summary>
    /// Run creates this fresh. BindControls checks it for null, but most other members dereference
    /// it directly, so they rely on Run having been called first.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// RegisterFields builds this from either constructor. It holds, under the names given there, a
    /// getter, a notifying setter, a raw setter and a dirty query for each field. InitializeForm
    /// uses it to memorize, undo and redo record data around the Zakl group hooks.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Backing field and dirty flag pairs. A property setter sets the flag only when the value
    /// really changes, and ResetDirty clears every flag once per row. The raw setters registered in
    /// reflect write the field without touching the flag.
    /// </summary>
    public bool field_v_rozp_od_n_str_;
    public bool isDirty_v_rozp_od_n_str_;
    public int field_v_ile_stan_;
    public bool isDirty_v_ile_stan_;
    public bool isDirty_v_N_Ramka_gora;
    public bool isDirty_v_N_Ramka_1;
    public bool isDirty_v_N_Ramka_2;
    public bool isDirty_v_N_Ramka_3;
    public bool isDirty_v_N_Ramka_4;
    public bool isDirty_v_N_Ramka_srodek;
    public bool isDirty_v_N_Ramka_gora_cyfer;
    public bool isDirty_v_N_Ramka_cyferki;
    public bool isDirty_v_N_Ramka_dol;
    /// <summary>
    /// The owning Sterowanie, set only by the Sterowanie constructor and therefore by Provide.
    /// Report settings and print state are read and written one level further up through
    /// parent.parent, and output is appended through parent.IODrukarkaEkranPlik.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Sterowanie parent;
    /// <summary>
    /// The main row source. InitDatabase limits it to the fields Zakl and StanKosz with both keys
    /// at least 1, and DataInitialize copies each row into these two members.
    /// </summary>
    public TableROB_Ster_Zbiorowki tableROB_Ster_Zbiorowki = new TableROB_Ster_Zbiorowki();
    /// <summary>
    /// Lookup rows: one for the current Zakl, matched by year and SyZak, and one for the current
    /// Zakl and StanKosz pair, matched by year, SyZak and SyStan. Both are reloaded per row and
    /// zeroed when no row matches.
    /// </summary>
    public TableAMSZakl tableAMSZaklLink6 = new TableAMSZakl();
    public TableAMStanKosz tableAMStanKoszLink12 = new TableAMStanKosz();
    /// <summary>
    /// Data engines returned by GetSource in InitDatabase. They are null before that and again
    /// after Terminate, which turns the lookup loaders into no-ops and makes DataInitialize return
    /// false.
    /// </summary>
    public DataEngine DataSourcetableROB_Ster_Zbiorowki;
    private DataEngine DataSource6tableAMSZakl;
    private DataEngine DataSource12tableAMStanKosz;
    /// <summary>
    /// The header line object exposed through v_Nagl_nad_ramka. The instance never changes; only
    /// its Linia_wydruku content and its dirty flag do.
    /// </summary>
    private DataLinia_wydruku data_v_Nagl_nad_ramka = new DataLinia_wydruku();
    /// <summary>
    /// Starts as the empty string normalized with the frame mask, the same call the setter applies.
    /// An assignment of an empty string therefore compares equal and raises no event.
    /// </summary>
    public string field_v_N_Ramka_gora = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field_v_N_Ramka_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field_v_N_Ramka_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field_v_N_Ramka_3 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field_v_N_Ramka_4 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field_v_N_Ramka_srodek = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field_v_N_Ramka_gora_cyfer = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field_v_N_Ramka_cyferki = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field_v_N_Ramka_dol = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    /// <summary>
    /// Report objects built with this form in Run. They are released both in Terminate and at the
    /// end of InitializeForm.
    /// </summary>
    private Report_ZakPlusStan_Nagl_STR_pelny_szeroki textDataZakPlusStan_Nagl_STR_pelny_szeroki;
    private Report_ZakPlusStan_Nagl_STR_pelny_waski textDataZakPlusStan_Nagl_STR_pelny_waski;
    private Report_ZakPlusStan_Koniec_strony textDataZakPlusStan_Koniec_strony;
    private Report_ZakPlusStan_Nagl_STR_krotki_szeroki textDataZakPlusStan_Nagl_STR_krotki_szeroki;
    private Report_ZakPlusStan_Nagl_STR_krotki_waski textDataZakPlusStan_Nagl_STR_krotki_waski;
    /// <summary>
    /// Child tasks and programs are created on first use by their Provide calls and replaced on
    /// each later call. Until then they are null, which is why Terminate, CloseForm and ProcessKeys
    /// test each one before forwarding to it.
    /// </summary>
    public Pocz_STRONY TaskPocz_STRONY;
    public Opcje_wydruku TaskOpcje_wydruku;
    public Zbirowka TaskZbirowka;
    public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
    public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
    public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

    /// <summary>
    /// Leaves parent null, so only members that never reach parent can run on an instance made this
    /// way.
    /// </summary>
    public ZakPlusStan()
    {

      // This call is required by the Windows Form Designer
      InitializeComponent();

      // Add any initialization after the InitializeComponent() call
      RegisterFields();
    }

    /// <summary>
    /// Used by Provide. parent is assigned before RegisterFields, although registration itself
    /// reads only this form and its tables.
    /// </summary>
    public ZakPlusStan(Sterowanie parentControl)
    {

      // This call is required by the Windows Form Designer
      InitializeComponent();

      // Add any initialization after the InitializeComponent() call
      parent = parentControl;
      RegisterFields();
    }

    /// <summary>
    /// Formatv_rozp_od_n_str_
    /// </summary>
    public virtual string Formatv_rozp_od_n_str_
    {
      get
      {
        return format_v_rozp_od_n_str_;
      }
    }

    /// <summary>
    /// The setter acts only on change: assigning the current value neither marks the field dirty
    /// nor raises eventUpdate_v_rozp_od_n_str_. When the flag is true, TaskFinalize,
    /// ChangeFinalize_field_ZaklSUFIX and RowInitialize skip their Pocz_STRONY page start.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool v_rozp_od_n_str_
    {
      get
      {
        return field_v_rozp_od_n_str_;
      }
      set
      {
        if (field_v_rozp_od_n_str_ != value)
        {
          field_v_rozp_od_n_str_ = value;
          isDirty_v_rozp_od_n_str_ = true;
          eventUpdate_v_rozp_od_n_str_?.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// Text view of the flag through the one-character mask. The setter parses with ValBool and
    /// assigns through v_rozp_od_n_str_, so dirty marking and the update event still apply.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_rozp_od_n_str__String
    {
      get
      {
        return Language.Str(v_rozp_od_n_str_, format_v_rozp_od_n_str_);
      }

      set
      {
        v_rozp_od_n_str_ = Language.ValBool(value, format_v_rozp_od_n_str_);
      }
    }

    /// <summary>
    /// Formatv_ile_stan_
    /// </summary>
    public virtual string Formatv_ile_stan_
    {
      get
      {
        return format_v_ile_stan_;
      }
    }

    /// <summary>
    /// Counts the StanKosz rows in the current Zakl group. ChangeInitialize_field_ZaklPREFIX sets
    /// it to 0 and RowInitialize adds 1 per row. ChangeFinalize_field_ZaklSUFIX prints the Zakl
    /// subtotal only when the count exceeds 1.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_ile_stan_
    {
      get
      {
        return field_v_ile_stan_;
      }
      set
      {
        if (field_v_ile_stan_ != value)
        {
          field_v_ile_stan_ = value;
          isDirty_v_ile_stan_ = true;
          eventUpdate_v_ile_stan_?.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// Text view through the four-character mask. Parsing goes through ValInt and then the typed
    /// setter, so a parsed value equal to the current count raises no event.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_ile_stan__String
    {
      get
      {
        return Language.Str(v_ile_stan_, format_v_ile_stan_);
      }

      set
      {
        v_ile_stan_ = Language.ValInt(value, format_v_ile_stan_);
      }
    }

    /// <summary>
    /// v_Nagl_nad_ramka
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataLinia_wydruku v_Nagl_nad_ramka
    {
      // Returns the same DataLinia_wydruku instance every time, so callers edit it in place. Its
      // change event is hooked to BindControls, and ResetDirty clears its dirty flag.
      get
      {
        return data_v_Nagl_nad_ramka;
      }
    }

    /// <summary>
    /// Formatv_N_Ramka_gora
    /// </summary>
    public virtual string Formatv_N_Ramka_gora
    {
      get
      {
        return format_v_N_Ramka_gora;
      }
    }

    /// <summary>
    /// Both the comparison and the stored value use ZeroStr with the frame mask, so an incoming
    /// string that normalizes to the current value is ignored. Only a real change sets the dirty
    /// flag and raises eventUpdate_v_N_Ramka_gora.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_N_Ramka_gora
    {
      get
      {
        return field_v_N_Ramka_gora;
      }
      set
      {
        if (field_v_N_Ramka_gora != Language.ZeroStr(value, format_v_N_Ramka_gora))
        {
          field_v_N_Ramka_gora = Language.ZeroStr(value, format_v_N_Ramka_gora);
          isDirty_v_N_Ramka_gora = true;
          eventUpdate_v_N_Ramka_gora?.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// Formatv_N_Ramka_1
    /// </summary>
    public virtual string Formatv_N_Ramka_1
    {
      get
      {
        return format_v_N_Ramka_1;
      }
    }

    /// <summary>
    /// Same normalized setter, changing only on a real change. TaskInitialize builds this value as
    /// an optional heading pair followed by "|Uwa|"; that suffix is appended in both cases because
    /// the conditional is in parentheses.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_N_Ramka_1
    {
      get
      {
        return field_v_N_Ramka_1;
      }
      set
      {
        if (field_v_N_Ramka_1 != Language.ZeroStr(value, format_v_N_Ramka_1))
        {
          field_v_N_Ramka_1 = Language.ZeroStr(value, format_v_N_Ramka_1);
          isDirty_v_N_Ramka_1 = true;
          eventUpdate_v_N_Ramka_1?.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// Formatv_N_Ramka_2
    /// </summary>
    public virtual string Formatv_N_Ramka_2
    {
      get
      {
        return format_v_N_Ramka_2;
      }
    }

    /// <summary>
    /// Same setter pattern. TaskInitialize writes this value in both width branches, and it ends in
    /// "-gi |" whether or not P_Amortyzacja is "2".
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_N_Ramka_2
    {
      get
      {
        return field_v_N_Ramka_2;
      }
      set
      {
        if (field_v_N_Ramka_2 != Language.ZeroStr(value, format_v_N_Ramka_2))
        {
          field_v_N_Ramka_2 = Language.ZeroStr(value, format_v_N_Ramka_2);
          isDirty_v_N_Ramka_2 = true;
          eventUpdate_v_N_Ramka_2?.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// Formatv_N_Ramka_3
    /// </summary>
    public virtual string Formatv_N_Ramka_3
    {
      get
      {
        return format_v_N_Ramka_3;
      }
    }

    /// <summary>
    /// Same setter pattern. It gets per-column headings only when P_Amortyzacja is "2"; otherwise
    /// it is just "|   |".
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_N_Ramka_3
    {
      get
      {
        return field_v_N_Ramka_3;
      }
      set
      {
        if (field_v_N_Ramka_3 != Language.ZeroStr(value, format_v_N_Ramka_3))
        {
          field_v_N_Ramka_3 = Language.ZeroStr(value, format_v_N_Ramka_3);
          isDirty_v_N_Ramka_3 = true;
          eventUpdate_v_N_Ramka_3?.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// Formatv_N_Ramka_4
    /// </summary>
    public virtual string Formatv_N_Ramka_4
    {
      get
      {
        return format_v_N_Ramka_4;
      }
    }

    /// <summary>
    /// Same setter pattern, but TaskInitialize assigns this value only in the narrow branch, where
    /// P_Szeroki.Tak_Nie_P is false. In the wide branch it keeps whatever value it already had, at
    /// first the normalized empty string.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_N_Ramka_4
    {
      get
      {
        return field_v_N_Ramka_4;
      }
      set
      {
        if (field_v_N_Ramka_4 != Language.ZeroStr(value, format_v_N_Ramka_4))
        {
          field_v_N_Ramka_4 = Language.ZeroStr(value, format_v_N_Ramka_4);
          isDirty_v_N_Ramka_4 = true;
          eventUpdate_v_N_Ramka_4?.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// Formatv_N_Ramka_srodek
    /// </summary>
    public virtual string Formatv_N_Ramka_srodek
    {
      get
      {
        return format_v_N_Ramka_srodek;
      }
    }

    /// <summary>
    /// Same setter pattern. This is a dash rule whose length matches the frame top of the same
    /// branch: 69 characters wide and 37 narrow when P_Amortyzacja is "2", and 5 characters
    /// otherwise.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_N_Ramka_srodek
    {
      get
      {
        return field_v_N_Ramka_srodek;
      }
      set
      {
        if (field_v_N_Ramka_srodek != Language.ZeroStr(value, format_v_N_Ramka_srodek))
        {
          field_v_N_Ramka_srodek = Language.ZeroStr(value, format_v_N_Ramka_srodek);
          isDirty_v_N_Ramka_srodek = true;
          eventUpdate_v_N_Ramka_srodek?.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// Formatv_N_Ramka_gora_cyfer
    /// </summary>
    public virtual string Formatv_N_Ramka_gora_cyfer
    {
      get
      {
        return format_v_N_Ramka_gora_cyfer;
      }
    }

    /// <summary>
    /// Same setter pattern. TaskInitialize gives it exactly the same string as v_N_Ramka_srodek in
    /// each branch.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_N_Ramka_gora_cyfer
    {
      get
      {
        return field_v_N_Ramka_gora_cyfer;
      }
      set
      {
        if (field_v_N_Ramka_gora_cyfer != Language.ZeroStr(value, format_v_N_Ramka_gora_cyfer))
        {
          field_v_N_Ramka_gora_cyfer = Language.ZeroStr(value, format_v_N_Ramka_gora_cyfer);
          isDirty_v_N_Ramka_gora_cyfer = true;
          eventUpdate_v_N_Ramka_gora_cyfer?.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// Formatv_N_Ramka_cyferki
    /// </summary>
    public virtual string Formatv_N_Ramka_cyferki
    {
      get
      {
        return format_v_N_Ramka_cyferki;
      }
    }

    /// <summary>
    /// Same setter pattern. It holds the column number row, ending in "|14 |" when P_Amortyzacja is
    /// "2" and in "|10 |" otherwise.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_N_Ramka_cyferki
    {
      get
      {
        return field_v_N_Ramka_cyferki;
      }
      set
      {
        if (field_v_N_Ramka_cyferki != Language.ZeroStr(value, format_v_N_Ramka_cyferki))
        {
          field_v_N_Ramka_cyferki = Language.ZeroStr(value, format_v_N_Ramka_cyferki);
          isDirty_v_N_Ramka_cyferki = true;
          eventUpdate_v_N_Ramka_cyferki?.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// Formatv_N_Ramka_dol
    /// </summary>
    public virtual string Formatv_N_Ramka_dol
    {
      get
      {
        return format_v_N_Ramka_dol;
      }
    }

    /// <summary>
    /// Same setter pattern. In each branch TaskInitialize sets it equal to v_N_Ramka_srodek and
    /// v_N_Ramka_gora_cyfer.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_N_Ramka_dol
    {
      get
      {
        return field_v_N_Ramka_dol;
      }
      set
      {
        if (field_v_N_Ramka_dol != Language.ZeroStr(value, format_v_N_Ramka_dol))
        {
          field_v_N_Ramka_dol = Language.ZeroStr(value, format_v_N_Ramka_dol);
          isDirty_v_N_Ramka_dol = true;
          eventUpdate_v_N_Ramka_dol?.Invoke(this, null);
        }
      }
    }

    /// <summary>
    /// The matching setters raise these with null event arguments, so handlers must not rely on e.
    /// RegisterUpdateHandlers subscribes BindControls to each of them.
    /// </summary>
    public event EventHandler eventUpdate_v_rozp_od_n_str_;

    public event EventHandler eventUpdate_v_ile_stan_;

    public event EventHandler eventUpdate_v_N_Ramka_gora;

    public event EventHandler eventUpdate_v_N_Ramka_1;

    public event EventHandler eventUpdate_v_N_Ramka_2;

    public event EventHandler eventUpdate_v_N_Ramka_3;

    public event EventHandler eventUpdate_v_N_Ramka_4;

    public event EventHandler eventUpdate_v_N_Ramka_srodek;

    public event EventHandler eventUpdate_v_N_Ramka_gora_cyfer;

    public event EventHandler eventUpdate_v_N_Ramka_cyferki;

    public event EventHandler eventUpdate_v_N_Ramka_dol;

    /// <summary>
    /// Runs when Zakl.SY_zakladu_Z changes. Both lookups are reloaded because the StanKosz lookup
    /// is keyed by SyZak as well as SyStan, and then the controls are rebound.
    /// </summary>
    private void Update_ZaklTableROB_Ster_Zbiorowki(object sender, System.EventArgs e)
    {
      LoadTableRow6tableAMSZakl();
      LoadTableRow12tableAMStanKosz();
      BindControls();
    }

    /// <summary>
    /// Runs when StanKosz.Konto_anal_ changes. Only the StanKosz lookup depends on that key, so the
    /// Zakl lookup is left as it is.
    /// </summary>
    private void Update_StanKoszTableROB_Ster_Zbiorowki(object sender, System.EventArgs e)
    {
      LoadTableRow12tableAMStanKosz();
      BindControls();
    }

    /// <summary>
    /// Re-queries the Zakl lookup for the current year and Zakl key. Min and Max get the same
    /// value, and the filter from InitDatabase compares Rok and SyZak with = against the Min
    /// parameters. For example, Rok R and SY_zakladu_Z 7 give RokMin = RokMax = R and SyZakMin =
    /// SyZakMax = 7. Nothing happens while the source is null.
    /// </summary>
    private void LoadTableRow6tableAMSZakl()
    {
      if (DataSource6tableAMSZakl != null)
      {
        DataSource6tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink6.PrepareRok((decimal)parent.parent.v0_rok.Rok));
        DataSource6tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink6.PrepareRok((decimal)parent.parent.v0_rok.Rok));
        DataSource6tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink6.PrepareSyZak((decimal)tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
        DataSource6tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink6.PrepareSyZak((decimal)tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
        // The parameters must be added before ReinitSource so the refreshed source filters on the
        // new keys.
        DataSource6tableAMSZakl.ReinitSource();
      }

      if (DataSource6tableAMSZakl != null)
      {
        // Only row 0 is read; any further matching rows are ignored.
        if (DataSource6tableAMSZakl.HasRow(0))
        {
          DataRowView DataRow = DataSource6tableAMSZakl.ReadRow(0);
          tableAMSZaklLink6.ReadIdentity(DataRow);
          tableAMSZaklLink6.ReadRok(DataRow);
          tableAMSZaklLink6.ReadSyZak(DataRow);
          tableAMSZaklLink6.ReadNaZak(DataRow);
        }
        else
        {
          // When nothing matches, the identity and the fields are reset to 0 and empty so the
          // previous row's values do not linger.
          tableAMSZaklLink6.ResetIdentity();
          tableAMSZaklLink6.Rok = 0L;
          tableAMSZaklLink6.SyZak = 0L;
          tableAMSZaklLink6.NaZak = "";
        }
      }
    }

    /// <summary>
    /// Works like the Zakl lookup with a third key, SyStan, taken from StanKosz.Konto_anal_. The
    /// matched row therefore depends on year, Zakl and StanKosz together.
    /// </summary>
    private void LoadTableRow12tableAMStanKosz()
    {
      if (DataSource12tableAMStanKosz != null)
      {
        DataSource12tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink12.PrepareRok((decimal)parent.parent.v0_rok.Rok));
        DataSource12tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink12.PrepareRok((decimal)parent.parent.v0_rok.Rok));
        DataSource12tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink12.PrepareSyZak((decimal)tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
        DataSource12tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink12.PrepareSyZak((decimal)tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
        DataSource12tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink12.PrepareSyStan((decimal)tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_));
        DataSource12tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink12.PrepareSyStan((decimal)tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_));
        DataSource12tableAMStanKosz.ReinitSource();
      }

      if (DataSource12tableAMStanKosz != null)
      {
        if (DataSource12tableAMStanKosz.HasRow(0))
        {
          DataRowView DataRow = DataSource12tableAMStanKosz.ReadRow(0);
          tableAMStanKoszLink12.ReadIdentity(DataRow);
          tableAMStanKoszLink12.ReadRok(DataRow);
          tableAMStanKoszLink12.ReadSyZak(DataRow);
          tableAMStanKoszLink12.ReadSyStan(DataRow);
          tableAMStanKoszLink12.ReadNaStan(DataRow);
        }
        else
        {
          // When nothing matches, the identity and all four fields are cleared.
          tableAMStanKoszLink12.ResetIdentity();
          tableAMStanKoszLink12.Rok = 0L;
          tableAMStanKoszLink12.SyZak = 0L;
          tableAMStanKoszLink12.SyStan = 0L;
          tableAMStanKoszLink12.NaStan = "";
        }
      }
    }

    /// <summary>
    /// Event subscription in C# is additive, so every call must be paired with
    /// UnregisterUpdateHandlers, as Run/Terminate and DataInitialize do; a second call without it
    /// would make each handler run twice. The two table-key events reload lookups, and every other
    /// listed event only rebinds the controls.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      tableROB_Ster_Zbiorowki.Zakl.eventUpdate_SY_zakladu_Z += Update_ZaklTableROB_Ster_Zbiorowki;
      tableROB_Ster_Zbiorowki.StanKosz.eventUpdate_Konto_anal_ += Update_StanKoszTableROB_Ster_Zbiorowki;
      eventUpdate_v_rozp_od_n_str_ += BindControls;
      eventUpdate_v_ile_stan_ += BindControls;
      tableAMSZaklLink6.eventUpdate_Rok += BindControls;
      tableAMSZaklLink6.eventUpdate_SyZak += BindControls;
      tableAMSZaklLink6.eventUpdate_NaZak += BindControls;
      tableAMStanKoszLink12.eventUpdate_Rok += BindControls;
      tableAMStanKoszLink12.eventUpdate_SyZak += BindControls;
      tableAMStanKoszLink12.eventUpdate_SyStan += BindControls;
      tableAMStanKoszLink12.eventUpdate_NaStan += BindControls;
      v_Nagl_nad_ramka.eventUpdate_Linia_wydruku += BindControls;
      eventUpdate_v_N_Ramka_gora += BindControls;
      eventUpdate_v_N_Ramka_1 += BindControls;
      eventUpdate_v_N_Ramka_2 += BindControls;
      eventUpdate_v_N_Ramka_3 += BindControls;
      eventUpdate_v_N_Ramka_4 += BindControls;
      eventUpdate_v_N_Ramka_srodek += BindControls;
      eventUpdate_v_N_Ramka_gora_cyfer += BindControls;
      eventUpdate_v_N_Ramka_cyferki += BindControls;
      eventUpdate_v_N_Ramka_dol += BindControls;
    }

    /// <summary>
    /// Exact mirror of RegisterUpdateHandlers. In C#, removing a handler that is not subscribed is
    /// harmless.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      tableROB_Ster_Zbiorowki.Zakl.eventUpdate_SY_zakladu_Z -= Update_ZaklTableROB_Ster_Zbiorowki;
      tableROB_Ster_Zbiorowki.StanKosz.eventUpdate_Konto_anal_ -= Update_StanKoszTableROB_Ster_Zbiorowki;
      eventUpdate_v_rozp_od_n_str_ -= BindControls;
      eventUpdate_v_ile_stan_ -= BindControls;
      tableAMSZaklLink6.eventUpdate_Rok -= BindControls;
      tableAMSZaklLink6.eventUpdate_SyZak -= BindControls;
      tableAMSZaklLink6.eventUpdate_NaZak -= BindControls;
      tableAMStanKoszLink12.eventUpdate_Rok -= BindControls;
      tableAMStanKoszLink12.eventUpdate_SyZak -= BindControls;
      tableAMStanKoszLink12.eventUpdate_SyStan -= BindControls;
      tableAMStanKoszLink12.eventUpdate_NaStan -= BindControls;
      v_Nagl_nad_ramka.eventUpdate_Linia_wydruku -= BindControls;
      eventUpdate_v_N_Ramka_gora -= BindControls;
      eventUpdate_v_N_Ramka_1 -= BindControls;
      eventUpdate_v_N_Ramka_2 -= BindControls;
      eventUpdate_v_N_Ramka_3 -= BindControls;
      eventUpdate_v_N_Ramka_4 -= BindControls;
      eventUpdate_v_N_Ramka_srodek -= BindControls;
      eventUpdate_v_N_Ramka_gora_cyfer -= BindControls;
      eventUpdate_v_N_Ramka_cyferki -= BindControls;
      eventUpdate_v_N_Ramka_dol -= BindControls;
    }

    /// <summary>
    /// Registers the table keys first, then the flag and the counter, the lookup fields, the header
    /// line and the nine frame strings. Each local entry supplies a getter, a setter that goes
    /// through the property (dirty flag and event), a setter that writes the backing field
    /// directly, and a dirty query.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this);
      {
        var withBlock = tableROB_Ster_Zbiorowki;
        withBlock.RegisterZakl(reflect);
        withBlock.RegisterStanKosz(reflect);
      }
      reflect.Register("v-rozp.od.n.str.", null, typeof(bool), () =>
      {
        return v_rozp_od_n_str_;
      }
      , val =>
      {
        v_rozp_od_n_str_ = (bool)val;
      }
      , val =>
      {
        field_v_rozp_od_n_str_ = (bool)val;
      }
      , () =>
      {
        return isDirty_v_rozp_od_n_str_;
      }
      );
      reflect.Register("v-ile stan.", null, typeof(int), () =>
      {
        return v_ile_stan_;
      }
      , val =>
      {
        v_ile_stan_ = (int)val;
      }
      , val =>
      {
        field_v_ile_stan_ = (int)val;
      }
      , () =>
      {
        return isDirty_v_ile_stan_;
      }
      );
      {
        var withBlock = tableAMSZaklLink6;
        withBlock.RegisterRok(reflect);
        withBlock.RegisterSyZak(reflect);
        withBlock.RegisterNaZak(reflect);
      }
      {
        var withBlock = tableAMStanKoszLink12;
        withBlock.RegisterRok(reflect);
        withBlock.RegisterSyZak(reflect);
        withBlock.RegisterSyStan(reflect);
        withBlock.RegisterNaStan(reflect);
      }
      // The header line object registers itself under the name it is given.
      data_v_Nagl_nad_ramka.Register(reflect, "v-Nagł.nad ramką");
      reflect.Register("v-N Ramka gora", null, typeof(string), () =>
      {
        return v_N_Ramka_gora;
      }
      , val =>
      {
        v_N_Ramka_gora = (string)val;
      }
      , val =>
      {
        field_v_N_Ramka_gora = (string)val;
      }
      , () =>
      {
        return isDirty_v_N_Ramka_gora;
      }
      );
      reflect.Register("v-N Ramka 1", null, typeof(string), () =>
      {
        return v_N_Ramka_1;
      }
      , val =>
      {
        v_N_Ramka_1 = (string)val;
      }
      , val =>
      {
        field_v_N_Ramka_1 = (string)val;
      }
      , () =>
      {
        return isDirty_v_N_Ramka_1;
      }
      );
      reflect.Register("v-N Ramka 2", null, typeof(string), () =>
      {
        return v_N_Ramka_2;
      }
      , val =>
      {
        v_N_Ramka_2 = (string)val;
      }
      , val =>
      {
        field_v_N_Ramka_2 = (string)val;
      }
      , () =>
      {
        return isDirty_v_N_Ramka_2;
      }
      );
      reflect.Register("v-N Ramka 3", null, typeof(string), () =>
      {
        return v_N_Ramka_3;
      }
      , val =>
      {
        v_N_Ramka_3 = (string)val;
      }
      , val =>
      {
        field_v_N_Ramka_3 = (string)val;
      }
      , () =>
      {
        return isDirty_v_N_Ramka_3;
      }
      );
      reflect.Register("v-N Ramka 4", null, typeof(string), () =>
      {
        return v_N_Ramka_4;
      }
      , val =>
      {
        v_N_Ramka_4 = (string)val;
      }
      , val =>
      {
        field_v_N_Ramka_4 = (string)val;
      }
      , () =>
      {
        return isDirty_v_N_Ramka_4;
      }
      );
      reflect.Register("v-N Ramka srodek", null, typeof(string), () =>
      {
        return v_N_Ramka_srodek;
      }
      , val =>
      {
        v_N_Ramka_srodek = (string)val;
      }
      , val =>
      {
        field_v_N_Ramka_srodek = (string)val;
      }
      , () =>
      {
        return isDirty_v_N_Ramka_srodek;
      }
      );
      reflect.Register("v-N Ramka gora cyfer", null, typeof(string), () =>
      {
        return v_N_Ramka_gora_cyfer;
      }
      , val =>
      {
        v_N_Ramka_gora_cyfer = (string)val;
      }
      , val =>
      {
        field_v_N_Ramka_gora_cyfer = (string)val;
      }
      , () =>
      {
        return isDirty_v_N_Ramka_gora_cyfer;
      }
      );
      reflect.Register("v-N Ramka cyferki", null, typeof(string), () =>
      {
        return v_N_Ramka_cyferki;
      }
      , val =>
      {
        v_N_Ramka_cyferki = (string)val;
      }
      , val =>
      {
        field_v_N_Ramka_cyferki = (string)val;
      }
      , () =>
      {
        return isDirty_v_N_Ramka_cyferki;
      }
      );
      reflect.Register("v-N Ramka dol", null, typeof(string), () =>
      {
        return v_N_Ramka_dol;
      }
      , val =>
      {
        v_N_Ramka_dol = (string)val;
      }
      , val =>
      {
        field_v_N_Ramka_dol = (string)val;
      }
      , () =>
      {
        return isDirty_v_N_Ramka_dol;
      }
      );
    }

    /// <summary>
    /// Clears the dirty flags of all local fields, the header line and the three tables.
    /// InitializeForm calls it after the Zakl group hooks and before RowInitialize, so the next
    /// row's isDirty_SY_zakladu_Z test sees only changes made after this point.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_v_rozp_od_n_str_ = false;
      isDirty_v_ile_stan_ = false;
      v_Nagl_nad_ramka.isDirty_Linia_wydruku = false;
      isDirty_v_N_Ramka_gora = false;
      isDirty_v_N_Ramka_1 = false;
      isDirty_v_N_Ramka_2 = false;
      isDirty_v_N_Ramka_3 = false;
      isDirty_v_N_Ramka_4 = false;
      isDirty_v_N_Ramka_srodek = false;
      isDirty_v_N_Ramka_gora_cyfer = false;
      isDirty_v_N_Ramka_cyferki = false;
      isDirty_v_N_Ramka_dol = false;
      tableROB_Ster_Zbiorowki.ResetDirty();
      tableAMSZaklLink6.ResetDirty();
      tableAMStanKoszLink12.ResetDirty();
    }

    /// <summary>
    /// Factory that always uses the constructor that sets parent.
    /// </summary>
    public static ZakPlusStan Provide(Sterowanie parentControl)
    {
      return new ZakPlusStan(parentControl);
    }

    /// <summary>
    /// Sets up the frame strings and prints the page header before any row is read. Binding is
    /// switched off first, so the setter events below reach BindControls and return at once;
    /// binding is switched back on at the end.
    /// </summary>
    private void TaskInitialize()
    {
      executionControl.BindControls = false;
      // Wide layout. The two if blocks test opposite conditions, so exactly one of them runs. Each
      // string depends on whether P_Amortyzacja equals "2": for example, the top rule is "-" plus
      // 31, "-", 31, "-", 3 and "-" (69 dashes) for "2", and "-" plus 3 and "-" (5 dashes)
      // otherwise.
      if (parent.parent.P_Szeroki.Tak_Nie_P)
      {
        v_N_Ramka_gora = !Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" + Strings.Repeat("-", 3) + "-" : "-" + Strings.Repeat("-", 31) + "-" + Strings.Repeat("-", 31) + "-" + Strings.Repeat("-", 3) + "-";
        v_N_Ramka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "|     Amortyzacja podatkowa     |        Amortyzacja NKUP       " : "") + "|Uwa|";
        v_N_Ramka_2 = !Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-gi |" : "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-gi |";
        v_N_Ramka_3 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "|  Za miesiąc   | Od pocz. roku |  Za miesiąc   | Od pocz. roku " : "") + "|   |";
        v_N_Ramka_srodek = !Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" + Strings.Repeat("-", 3) + "-" : "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 3) + "-";
        v_N_Ramka_gora_cyfer = !Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" + Strings.Repeat("-", 3) + "-" : "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 3) + "-";
        // There are no parentheses here, and + binds tighter than ?:, so "" + "|10 |" forms only
        // the else branch. The "2" case is the full five-column row ending in "|14 |", with no
        // extra suffix.
        v_N_Ramka_cyferki = Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "|       10      |       11      |       12      |       13      |14 |" : "" + "|10 |";
        v_N_Ramka_dol = !Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" + Strings.Repeat("-", 3) + "-" : "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 3) + "-";
      }

      // Narrow layout. With "2" the top rule uses groups of 15 dashes, 1+15+1+15+1+3+1 = 37
      // characters, and the middle rules use groups of 7, 1+7+1+7+1+7+1+7+1+3+1 = 37 characters.
      // Here the headings are split over v_N_Ramka_3 and v_N_Ramka_4.
      if (!parent.parent.P_Szeroki.Tak_Nie_P)
      {
        v_N_Ramka_gora = !Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" + Strings.Repeat("-", 3) + "-" : "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 3) + "-";
        v_N_Ramka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "|Amort.Podatkowa| Amortyz. NKUP " : "") + "|Uwa|";
        v_N_Ramka_2 = !Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-gi |" : "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-gi |";
        v_N_Ramka_3 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "|  Za miesiąc   |  Za miesiąc   " : "") + "|   |";
        v_N_Ramka_4 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "| Od pocz. roku | Od pocz. roku " : "") + "|   |";
        v_N_Ramka_srodek = !Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" + Strings.Repeat("-", 3) + "-" : "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 3) + "-";
        v_N_Ramka_gora_cyfer = !Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" + Strings.Repeat("-", 3) + "-" : "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 3) + "-";
        v_N_Ramka_cyferki = Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "|   10  |   11  |   12  |   13  |14 |" : "" + "|10 |";
        v_N_Ramka_dol = !Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" + Strings.Repeat("-", 3) + "-" : "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 3) + "-";
      }

      // The header program is resolved from the class repository and run with the current print
      // settings and lines. Its results are then copied back into parent.parent, replacing the
      // width, printer codes, line counter, time stamp and lines L1 to L6.
      ProgPlusiNaglowek_wydruku_WYDRUK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
      ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
      parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
      parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
      // v_NR_Lini now holds the header's line count, which decides below whether L5 and L6 are
      // printed.
      parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
      parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
      parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
      parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
      parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
      parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
      parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
      parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
      ProcessKeys(true);
      // L1 to L4 are always appended. L5 needs v_NR_Lini of at least 5 and L6 at least 6; a count
      // of 5, for example, prints L1 to L5 and skips L6.
      parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_grup_zest_WP_UM_AM_W_L1), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_grup_zest_WP_UM_AM_W_L2), new object[] { Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_grup_zest_WP_UM_AM_W_L3), new object[] { Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_grup_zest_WP_UM_AM_W_L4), new object[] { Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      if (parent.parent.v_NR_Lini >= 5L)
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_grup_zest_WP_UM_AM_W_L5), new object[] { Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      if (parent.parent.v_NR_Lini >= 6L)
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_grup_zest_WP_UM_AM_W_L6), new object[] { Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      // The print options task runs only after the header has been output.
      TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
      TaskOpcje_wydruku.Run();
      ProcessKeys(true);
      executionControl.BindControls = true;
    }

    /// <summary>
    /// Prints the trailer once. It returns when the execution control is no longer active and
    /// clears IsActive at the end, so a second call prints nothing.
    /// </summary>
    public virtual void TaskFinalize()
    {
      if (!executionControl.IsActive)
        return;
      // For an interrupted run, L1 becomes a row of "!" as wide as the print width. L2 is centred
      // by left padding of (width minus trimmed length) / 2: a width of 80 and a 16-character
      // trimmed message give 32 spaces.
      if (parent.parent.v_Czy_nacis_ESC)
      {
        parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
        parent.parent.L2.Linia_wydruku = "Wydruk przerwano";
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_grup_zest_WP_UM_AM_W_Przerwanie_wydruku), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }

      if (!parent.parent.v_Czy_nacis_ESC)
      {
        // Unless v_rozp_od_n_str_ is set, a new page is started first. Its header flag is true
        // when headers go on every page or none has been printed yet. Zbirowka then runs with both
        // keys 0.
        if (parent.parent.v_druk_Zbiorowka)
        {
          if (!v_rozp_od_n_str_)
          {
            TaskPocz_STRONY = Pocz_STRONY.Provide(this);
            TaskPocz_STRONY.Run(parent.parent.P_Nagl_na_stron_.Tak_Nie_P || !parent.parent.Czy_byl_NAGL_wydruku, "O");
            ProcessKeys(true);
          }

          TaskZbirowka = Zbirowka.Provide(this);
          TaskZbirowka.Run(0, 0);
          ProcessKeys(true);
        }

        // A new page is needed when fewer than 3 lines remain with parent.vs_byly_bledy set, or
        // fewer than 2 without it. For example, with a page length of 60 and v_NR_Lini 58, errors
        // force a new page (61 > 60) but no errors do not (60 > 60 is false).
        if (parent.vs_byly_bledy ? parent.parent.v_NR_Lini + 3L > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 2L > parent.parent.P_DL_strony.DL_strony_wydruku)
        {
          TaskPocz_STRONY = Pocz_STRONY.Provide(this);
          TaskPocz_STRONY.Run();
          ProcessKeys(true);
        }

        // The footer program returns the width and the line used in the closing block below, so
        // both are copied back before that block is appended.
        ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
        ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.L1.Linia_wydruku);
        parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
        parent.parent.L1.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
        ProcessKeys(true);
        // The legend is printed only after errors, which is why the page check above reserves one
        // extra line in that case.
        if (parent.vs_byly_bledy)
          parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_grup_zest_WP_UM_AM_W_Legenda), new object[0], new object[0], new object[0]);
        // The closing block is a dash rule as wide as the print width, the footer line L1 and a
        // one-character field from Language.ToOldChar(12).
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_grup_zest_WP_UM_AM_W_KONIEC), new object[] { Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Language.ToOldChar(12), "X") }, new object[0], new object[0]);
      }

      executionControl.IsActive = false;
    }

    /// <summary>
    /// Opens a Zakl group by resetting the StanKosz counter. InitializeForm calls it for row 0 and
    /// for every later row whose Zakl key is dirty.
    /// </summary>
    public virtual void ChangeInitialize_field_ZaklPREFIX()
    {
      v_ile_stan_ = 0;
      ProcessKeys(true);
    }

    /// <summary>
    /// Closes a Zakl group. The subtotal is printed only when v_druk_Zakl is on and the group
    /// counted more than one row, so a one-row group prints none. Zbirowka gets the Zakl key and 0,
    /// and the key it returns is written back to the table.
    /// </summary>
    public virtual void ChangeFinalize_field_ZaklSUFIX()
    {
      if (parent.parent.v_druk_Zakl && v_ile_stan_ > 1)
      {
        if (!v_rozp_od_n_str_)
        {
          TaskPocz_STRONY = Pocz_STRONY.Provide(this);
          TaskPocz_STRONY.Run(parent.parent.P_Nagl_na_stron_.Tak_Nie_P || !parent.parent.Czy_byl_NAGL_wydruku, "Z");
          ProcessKeys(true);
        }

        TaskZbirowka = Zbirowka.Provide(this);
        TaskZbirowka.Run(tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, 0);
        tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z = TaskZbirowka.P_SyZak.SY_zakladu_Z;
        ProcessKeys(true);
      }

      ProcessKeys(true);
    }

    /// <summary>
    /// Starts a row. FinalizeRecord is cleared so this row's RowFinalize body runs once, and
    /// recordInitControl is hidden. When v_druk_StanKosz is on, Zbirowka runs with both keys and
    /// its returned keys are copied back.
    /// </summary>
    public virtual void RowInitialize()
    {
      executionControl.FinalizeRecord = false;
      recordInitControl.Visible = false;
      if (parent.parent.v_druk_StanKosz)
      {
        if (!v_rozp_od_n_str_)
        {
          TaskPocz_STRONY = Pocz_STRONY.Provide(this);
          TaskPocz_STRONY.Run(parent.parent.P_Nagl_na_stron_.Tak_Nie_P || !parent.parent.Czy_byl_NAGL_wydruku, "S");
          ProcessKeys(true);
        }

        TaskZbirowka = Zbirowka.Provide(this);
        TaskZbirowka.Run(tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_);
        tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z = TaskZbirowka.P_SyZak.SY_zakladu_Z;
        tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_ = TaskZbirowka.P_SyStan.Konto_anal_;
        ProcessKeys(true);
        // This is the only place the counter grows, so with v_druk_StanKosz off v_ile_stan_ stays
        // 0 and the group suffix's test v_ile_stan_ > 1 is false.
        v_ile_stan_ = v_ile_stan_ + 1;
      }

      ProcessKeys(true);
    }

    /// <summary>
    /// Has no row content of its own; it only lets queued keys be processed.
    /// </summary>
    public virtual void RowContent()
    {
      ProcessKeys(true);
    }

    /// <summary>
    /// Runs once per row: FinalizeRecord is set on entry, so the extra call from Terminate returns
    /// at once. If the last key was Escape, ProgiTN_decyzja runs with a message and the current ESC
    /// flag, and its Odpowiedz becomes the new flag. RowLoadData then stops the loop when that flag
    /// is true.
    /// </summary>
    public virtual void RowFinalize()
    {
      if (executionControl.FinalizeRecord)
        return;
      executionControl.FinalizeRecord = true;
      if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
      {
        ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
        ProgiTN_decyzja.Run("Naciśnięto ESCAPE.&Przerwać wydruk?", parent.parent.v_Czy_nacis_ESC);
        parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
        ProcessKeys(true);
      }

      ProcessKeys(true);
    }

    /// <summary>
    /// Configures the three tables and opens their sources. The main source keeps only rows with
    /// both keys at least 1, ordered by the custom sort if set or by key 1, and is bound and
    /// initialized here. The lookups get exact-match filters whose parameters are filled per row.
    /// Cancel and ViewRefresh keys call this again.
    /// </summary>
    private void InitDatabase()
    {
      executionControl.RestoreCurrentMode();
      {
        var withBlock = tableROB_Ster_Zbiorowki;
        withBlock.SetFields("Zakl,StanKosz");
        withBlock.CreateTable();
        withBlock.SetWhereFilter("(Zakl >= @ZaklMin) AND (StanKosz >= @StanKoszMin)");
        withBlock.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : withBlock.GetKey(1, true));
        DataSourcetableROB_Ster_Zbiorowki = withBlock.GetSource();
      }

      if (DataSourcetableROB_Ster_Zbiorowki != null)
      {
        DataSourcetableROB_Ster_Zbiorowki.AddQuery("ZaklMin", tableROB_Ster_Zbiorowki.PrepareZakl((decimal)1));
        DataSourcetableROB_Ster_Zbiorowki.AddQuery("StanKoszMin", tableROB_Ster_Zbiorowki.PrepareStanKosz((decimal)1));
        DataSourcetableROB_Ster_Zbiorowki.InitSource();
      }

      {
        var withBlock1 = tableAMSZaklLink6;
        withBlock1.SetFields("Rok,SyZak,NaZak");
        withBlock1.CreateTable();
        withBlock1.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
        withBlock1.SetOrder(withBlock1.GetKey(1, true));
        DataSource6tableAMSZakl = withBlock1.GetSource();
      }

      {
        var withBlock2 = tableAMStanKoszLink12;
        withBlock2.SetFields("Rok,SyZak,SyStan,NaStan");
        withBlock2.CreateTable();
        withBlock2.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
        withBlock2.SetOrder(withBlock2.GetKey(1, true));
        DataSource12tableAMStanKosz = withBlock2.GetSource();
      }
    }

    public virtual void Run()
    {
      // The execution control is replaced on every Run. Its Flow, FormInitMethod and
      // TerminateMethod point back into this form before the form is shown.
      executionControl = new ExecutionControl('M', true, true, true, true);
      executionControl.Flow = PerformGUI;
      executionControl.FormInitMethod = InitializeForm;
      executionControl.TerminateMethod = Terminate;
      // Handlers are registered before the dialog opens, and Terminate unregisters them.
      RegisterUpdateHandlers();
      textDataZakPlusStan_Nagl_STR_pelny_szeroki = new Report_ZakPlusStan_Nagl_STR_pelny_szeroki(this);
      textDataZakPlusStan_Nagl_STR_pelny_waski = new Report_ZakPlusStan_Nagl_STR_pelny_waski(this);
      textDataZakPlusStan_Koniec_strony = new Report_ZakPlusStan_Koniec_strony(this);
      textDataZakPlusStan_Nagl_STR_krotki_szeroki = new Report_ZakPlusStan_Nagl_STR_krotki_szeroki(this);
      textDataZakPlusStan_Nagl_STR_krotki_waski = new Report_ZakPlusStan_Nagl_STR_krotki_waski(this);
      // Shows this form through the execution control. InitializeForm, passed above as
      // FormInitMethod, holds the row loop.
      executionControl.ShowDialog(this);
    }

    /// <summary>
    /// Shuts down once: IsTerminating is set on first entry and never cleared here, so later calls
    /// from OnClosed, ProcessKeys or InitializeForm return at once. The order matters: the last row
    /// is finalized and the trailer printed while the sources and children still exist, and the
    /// sources are dropped and identities reset only after the forms close.
    /// </summary>
    public virtual void Terminate()
    {
      if (executionControl.IsTerminating)
        return;
      executionControl.IsTerminating = true;
      RowFinalize();
      TaskFinalize();
      if (TaskPocz_STRONY != null) TaskPocz_STRONY.Terminate();
      if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.Terminate();
      if (TaskZbirowka != null) TaskZbirowka.Terminate();
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
      if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
      if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
      executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      DataSourcetableROB_Ster_Zbiorowki = null;
      tableROB_Ster_Zbiorowki.ResetIdentity();
      DataSource6tableAMSZakl = null;
      tableAMSZaklLink6.ResetIdentity();
      DataSource12tableAMStanKosz = null;
      tableAMStanKoszLink12.ResetIdentity();
      textDataZakPlusStan_Nagl_STR_pelny_szeroki = null;
      textDataZakPlusStan_Nagl_STR_pelny_waski = null;
      textDataZakPlusStan_Koniec_strony = null;
      textDataZakPlusStan_Nagl_STR_krotki_szeroki = null;
      textDataZakPlusStan_Nagl_STR_krotki_waski = null;
    }

    protected override void OnClosed(System.EventArgs e)
    {
      // IsOnClosed is set before Terminate so CloseForm does not call Close on a form that is
      // already closing. Focus then returns to the parent.
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

    public virtual void CloseForm()
    {
      // Closes every child that exists, then closes this form only when it is visible and not
      // already inside OnClosed.
      if (TaskPocz_STRONY != null) TaskPocz_STRONY.CloseForm();
      if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.CloseForm();
      if (TaskZbirowka != null) TaskZbirowka.CloseForm();
      if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
      if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
      if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
      if (Visible)
      {
        if (!executionControl.IsOnClosed)
          Close();
      }
    }

    private void ZakPlusStan_Click(object sender, System.EventArgs e)
    {
      // A click refocuses the current control only while the run is active.
      if (executionControl.IsActive)
        executionControl.FocusCurrent();
    }

    /// <summary>
    /// Loads the row with keys and binding off and records it as CurrentDataRow even when the load
    /// fails. Returns false when no row exists or ESC is set, which ends InitializeForm's loop.
    /// With three rows, RowLoadData(3) fails and leaves CurrentDataRow at 3; with no rows it stays
    /// 0 and the final suffix is skipped. On success the controls are bound twice.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      executionControl.BindControls = false;
      var DataLoaded = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      var ESC_key_pressed = parent.parent.v_Czy_nacis_ESC;
      executionControl.BindControls = true;
      if (DataLoaded && !ESC_key_pressed)
      {
        BindControls();
        executionControl.DisableKeys = false;
        BindControls();
        return true;
      }
      else
      {
        executionControl.DisableKeys = false;
        return false;
      }
    }

    /// <summary>
    /// Reads a row and its two lookups with the update handlers removed, so reading the keys does
    /// not fire the reloaders or BindControls. The lookups are therefore loaded inline, the same
    /// way the two LoadTableRow methods do it. Every exit path re-registers the handlers.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      UnregisterUpdateHandlers();
      if (!executionControl.IsCreateMode)
      {
        tableROB_Ster_Zbiorowki.ResetIdentity();
        tableAMSZaklLink6.ResetIdentity();
        tableAMStanKoszLink12.ResetIdentity();
        // With no source yet, or no row at this index, it returns false, and RowLoadData passes
        // that on to stop the loop.
        if (DataSourcetableROB_Ster_Zbiorowki == null)
        {
          RegisterUpdateHandlers();
          return false;
        }

        if (!DataSourcetableROB_Ster_Zbiorowki.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }

        DataRowView DataRow = DataSourcetableROB_Ster_Zbiorowki.ReadRow(RowNumber);
        tableROB_Ster_Zbiorowki.ReadIdentity(DataRow);
        tableROB_Ster_Zbiorowki.ReadZakl(DataRow);
        tableROB_Ster_Zbiorowki.ReadStanKosz(DataRow);
        if (DataSource6tableAMSZakl != null)
        {
          DataSource6tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink6.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource6tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink6.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource6tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink6.PrepareSyZak((decimal)tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
          DataSource6tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink6.PrepareSyZak((decimal)tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
          DataSource6tableAMSZakl.ReinitSource();
        }

        if (DataSource6tableAMSZakl != null)
        {
          if (DataSource6tableAMSZakl.HasRow(0))
          {
            DataRowView ZaklRow = DataSource6tableAMSZakl.ReadRow(0);
            tableAMSZaklLink6.ReadIdentity(ZaklRow);
            tableAMSZaklLink6.ReadRok(ZaklRow);
            tableAMSZaklLink6.ReadSyZak(ZaklRow);
            tableAMSZaklLink6.ReadNaZak(ZaklRow);
          }
          else
          {
            tableAMSZaklLink6.ResetIdentity();
            tableAMSZaklLink6.Rok = 0L;
            tableAMSZaklLink6.SyZak = 0L;
            tableAMSZaklLink6.NaZak = "";
          }
        }

        if (DataSource12tableAMStanKosz != null)
        {
          DataSource12tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink12.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource12tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink12.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource12tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink12.PrepareSyZak((decimal)tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
          DataSource12tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink12.PrepareSyZak((decimal)tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
          DataSource12tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink12.PrepareSyStan((decimal)tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_));
          DataSource12tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink12.PrepareSyStan((decimal)tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_));
          DataSource12tableAMStanKosz.ReinitSource();
        }

        if (DataSource12tableAMStanKosz != null)
        {
          if (DataSource12tableAMStanKosz.HasRow(0))
          {
            DataRowView StanKoszRow = DataSource12tableAMStanKosz.ReadRow(0);
            tableAMStanKoszLink12.ReadIdentity(StanKoszRow);
            tableAMStanKoszLink12.ReadRok(StanKoszRow);
            tableAMStanKoszLink12.ReadSyZak(StanKoszRow);
            tableAMStanKoszLink12.ReadSyStan(StanKoszRow);
            tableAMStanKoszLink12.ReadNaStan(StanKoszRow);
          }
          else
          {
            tableAMStanKoszLink12.ResetIdentity();
            tableAMStanKoszLink12.Rok = 0L;
            tableAMStanKoszLink12.SyZak = 0L;
            tableAMStanKoszLink12.SyStan = 0L;
            tableAMStanKoszLink12.NaStan = "";
          }
        }
      }
      else
      {
        // Create mode reads nothing from the main source. Both keys are set to 0, the lookups are
        // queried with key 0 and cleared when no lookup row has that key, and the method still
        // returns true.
        tableROB_Ster_Zbiorowki.ResetIdentity();
        tableAMSZaklLink6.ResetIdentity();
        tableAMStanKoszLink12.ResetIdentity();
        tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z = 0;
        tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_ = 0;
        if (DataSource6tableAMSZakl != null)
        {
          DataSource6tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink6.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource6tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink6.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource6tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink6.PrepareSyZak((decimal)tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
          DataSource6tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink6.PrepareSyZak((decimal)tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
          DataSource6tableAMSZakl.ReinitSource();
        }

        if (DataSource6tableAMSZakl != null)
        {
          if (DataSource6tableAMSZakl.HasRow(0))
          {
            DataRowView DataRow = DataSource6tableAMSZakl.ReadRow(0);
            tableAMSZaklLink6.ReadIdentity(DataRow);
            tableAMSZaklLink6.ReadRok(DataRow);
            tableAMSZaklLink6.ReadSyZak(DataRow);
            tableAMSZaklLink6.ReadNaZak(DataRow);
          }
          else
          {
            tableAMSZaklLink6.ResetIdentity();
            tableAMSZaklLink6.Rok = 0L;
            tableAMSZaklLink6.SyZak = 0L;
            tableAMSZaklLink6.NaZak = "";
          }
        }

        if (DataSource12tableAMStanKosz != null)
        {
          DataSource12tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink12.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource12tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink12.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource12tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink12.PrepareSyZak((decimal)tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
          DataSource12tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink12.PrepareSyZak((decimal)tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z));
          DataSource12tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink12.PrepareSyStan((decimal)tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_));
          DataSource12tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink12.PrepareSyStan((decimal)tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_));
          DataSource12tableAMStanKosz.ReinitSource();
        }

        if (DataSource12tableAMStanKosz != null)
        {
          if (DataSource12tableAMStanKosz.HasRow(0))
          {
            DataRowView DataRow = DataSource12tableAMStanKosz.ReadRow(0);
            tableAMStanKoszLink12.ReadIdentity(DataRow);
            tableAMStanKoszLink12.ReadRok(DataRow);
            tableAMStanKoszLink12.ReadSyZak(DataRow);
            tableAMStanKoszLink12.ReadSyStan(DataRow);
            tableAMStanKoszLink12.ReadNaStan(DataRow);
          }
          else
          {
            tableAMStanKoszLink12.ResetIdentity();
            tableAMStanKoszLink12.Rok = 0L;
            tableAMStanKoszLink12.SyZak = 0L;
            tableAMStanKoszLink12.SyStan = 0L;
            tableAMStanKoszLink12.NaStan = "";
          }
        }
      }

      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Forwards the key call to each existing child, then takes one buffered key. Close and Exit
    /// terminate; Cancel and ViewRefresh reopen the sources and reload row 0, terminating if it is
    /// empty. Previous and next field move focus when the active control rejects the key. A handled
    /// key is set to null, and an unhandled one is sent back when sendKeyBack is true.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      try
      {
        if (TaskPocz_STRONY != null) TaskPocz_STRONY.ProcessKeys(sendKeyBack);
        if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
        if (TaskZbirowka != null) TaskZbirowka.ProcessKeys(sendKeyBack);
        if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
        if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
        if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
        // When keys cannot be accepted right now, the whole buffer is discarded.
        if (executionControl.CanAcceptKeys(this, recordInitControl) == false)
        {
          Keyboard.KeyClear();
          return false;
        }

        // DisableKeys stays set while a key is handled and is cleared in finally, even on an early
        // return.
        executionControl.DisableKeys = true;
        string key = Keyboard.PeekKeyBuffer();

        // An empty buffer ends the method. This return, like the others inside try, skips the
        // recursive call at the end.
        if (string.IsNullOrEmpty(key))
          return false;
        // A key is taken from the buffer only after peeking shows one is there.
        key = Keyboard.PoolKeyBuffer();
        // The main program gets the first chance, and a key it reports as handled is hidden from
        // every local check.
        if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
          key = null;
        if (Keyboard.IsEventKey(key, EventDefs.EventClose))
        {
          Terminate();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
        {
          InitDatabase();
          if (RowLoadData(0))
          {
            BindControls();
          }
          else
          {
            Terminate();
          }
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventExit))
        {
          Terminate();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
        {
          InitDatabase();
          if (RowLoadData(0))
          {
            BindControls();
          }
          else
          {
            Terminate();
          }
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
        {
          if (Keyboard.AcceptsKey(key, ActiveControl) == false)
            Keyboard.SendShiftTabKey();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
        {
          // Returns true without sending the key back only when focus moved and sendKeyBack is
          // false, which ProcessCmdKey treats as consumed.
          if (Keyboard.AcceptsKey(key, ActiveControl) == false && SelectNextControl(ActiveControl, forward: true, tabStopOnly: true, nested: true, wrap: true) && !sendKeyBack)
            return true;
          key = null;
        }

        key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
        if (sendKeyBack && key != null)
          Keyboard.SendKeys(key);
      }
      finally
      {
        executionControl.DisableKeys = false;
      }

      // After handling one key the method calls itself for the next, so the buffer drains one key
      // per nesting level; the method then always returns false.
      ProcessKeys(sendKeyBack);
      return false;
    }

    /// <summary>
    /// Pushes the execution control on FormStack for the whole run, prints the header and opens the
    /// sources. Each loaded row gets the previous group's suffix, the group prefix, ResetDirty, the
    /// three row hooks, a memorize on reflect, and then the write that matches the current mode.
    /// </summary>
    private void InitializeForm()
    {
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      InitDatabase();
      for (int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber)
      {
        // The suffix runs between UndoRecordData and RedoRecordData on reflect, and only for a
        // later row whose Zakl key is dirty after the load.
        reflect.UndoRecordData();
        if (RowNumber > 0)
          if (tableROB_Ster_Zbiorowki.Zakl.isDirty_SY_zakladu_Z)
            ChangeFinalize_field_ZaklSUFIX();
        reflect.RedoRecordData();
        // Row 0 always opens a group; later rows open one only when their Zakl key is dirty.
        if (RowNumber == 0)
          ChangeInitialize_field_ZaklPREFIX();
        else
          if (tableROB_Ster_Zbiorowki.Zakl.isDirty_SY_zakladu_Z)
          ChangeInitialize_field_ZaklPREFIX();
        ResetDirty();
        RowInitialize();
        RowContent();
        RowFinalize();
        reflect.MemorizeRecordData();
        // Create mode inserts the main row, update mode updates it and delete mode deletes it. In
        // each mode both lookup rows are written with Update.
        if (executionControl.IsCreateMode)
        {
          tableROB_Ster_Zbiorowki.Insert();
          tableAMSZaklLink6.Update();
          tableAMStanKoszLink12.Update();
        }

        if (executionControl.IsUpdateMode)
        {
          tableROB_Ster_Zbiorowki.Update();
          tableAMSZaklLink6.Update();
          tableAMStanKoszLink12.Update();
        }

        if (executionControl.IsDeleteMode)
        {
          tableROB_Ster_Zbiorowki.Delete();
          tableAMSZaklLink6.Update();
          tableAMStanKoszLink12.Update();
        }

        // Lets queued application events run between rows.
        executionControl.ApplicationEvents();
      }

      // Closes the last group unless no row was read; see the trace at RowLoadData.
      if (executionControl.CurrentDataRow > 0)
        ChangeFinalize_field_ZaklSUFIX();
      // Terminate prints the trailer. The report objects are released again here, and Close is
      // called only while the form is still visible.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      textDataZakPlusStan_Nagl_STR_pelny_szeroki = null;
      textDataZakPlusStan_Nagl_STR_pelny_waski = null;
      textDataZakPlusStan_Koniec_strony = null;
      textDataZakPlusStan_Nagl_STR_krotki_szeroki = null;
      textDataZakPlusStan_Nagl_STR_krotki_waski = null;
      executionControl.IsActive = false;
      if (Visible)
        Close();
    }

    private void ZakPlusStan_Shown(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// PerformGUI
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      // Reaching the finalize parking control wraps focus back. The nested call with index 0 does
      // nothing, because recordFinalizeControl has TabIndex 32, and SelectNextControl from the
      // form picks the first tab stop. Every call returns true.
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
        PerformGUI(0, true, true);
        SelectNextControl(this, forward: true, tabStopOnly: true, nested: true, wrap: true);
      }

      return true;
    }

    private void ZakPlusStan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // Queues the key and processes it without sending unhandled keys back.
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
    }

    /// <summary>
    /// BindControls
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public virtual void BindControls(object sender, System.EventArgs e)
    {
      // Adapter with the event signature, so the parameterless BindControls can be subscribed to
      // the update events.
      BindControls();
    }

    /// <summary>
    /// BindControls
    /// </summary>
    private void BindControls()
    {
      // Does nothing before Run creates the execution control, or while binding is off, as during
      // TaskInitialize and row loading.
      if (executionControl == null || executionControl.BindControls == false)
        return;
      ControlBox = false;
      // Both editors are read-only in select mode, and a value is pushed only when it differs from
      // what the editor shows.
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
      decimal valROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z = tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z;
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.SetValueIfDifferent(valROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z);
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.ReadOnly = executionControl.IsSelectMode;
      decimal valROB_Ster_Zbiorowki_StanKosz_Konto_anal_ = tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_;
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.SetValueIfDifferent(valROB_Ster_Zbiorowki_StanKosz_Konto_anal_);
      Runtime.UpdateActiveControl(this);
    }


    /// <summary>
    /// EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z_Enter
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z_Enter(object sender, System.EventArgs e)
    {
      // Tracks the focused control; the status message is cleared only when focus really moved to
      // a different control.
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }


    /// <summary>
    /// EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z_Validated
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks>Send update event normally for valid data.</remarks>
    private void EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z_Validated(object sender, System.EventArgs e)
    {
      // The value is written back only when binding is on, the editor is enabled and editable, and
      // the user changed it. The decimal is cast to int, which drops any fraction, and the editor
      // allows 0 to 999. The flow runs in every case, from this editor to the newly active
      // control.
      if (executionControl.BindControls && EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Enabled && !EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.ReadOnly && EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.IsUserModified)
        tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z = (int)(EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Value);
      executionControl.PreviousControl = EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    private void EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal__Enter(object sender, System.EventArgs e)
    {
      // Same tracking as the Enter handler of the Zakl editor.
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }


    /// <summary>
    /// EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal__Validated
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks>Send update event normally for valid data.</remarks>
    private void EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal__Validated(object sender, System.EventArgs e)
    {
      // Same write-back rule as the Zakl editor, for the range 0 to 9999999. The value goes to
      // StanKosz.Konto_anal_, whose update event is hooked to the StanKosz lookup reloader.
      if (executionControl.BindControls && EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Enabled && !EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.ReadOnly && EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.IsUserModified)
        tableROB_Ster_Zbiorowki.StanKosz.Konto_anal_ = (int)(EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Value);
      executionControl.PreviousControl = EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_;
      executionControl.CurrentControl = ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }

    private void recordInitControl_Validated(object sender, System.EventArgs e)
    {
      // The flow runs only when this control is not already the previous one, so repeated
      // validations of the parking control do not run it twice.
      if (executionControl.PreviousControl != sender)
      {
        executionControl.PreviousControl = (Control)sender;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
    }

    private void recordFinalizeControl_Enter(object sender, System.EventArgs e)
    {
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Keys marked to be ignored go straight to the base handling. Other keys are recorded and
      // processed, and a true result from ProcessKeys marks the key as consumed.
      if (Keyboard.IgnoreNextKey(keyData))
        return base.ProcessCmdKey(ref msg, keyData);
      Keyboard.KeyPress(keyData);
      if (ProcessKeys(false))
        return true;else
        return base.ProcessCmdKey(ref msg, keyData);
    }

    protected override void Dispose(bool disposing)
    {
      // InitializeComponent never assigns components, so this check skips it and only base
      // disposal runs.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    public WideLabel Label_Zak_;
    /// <summary>
    /// Editor for the Zakl key, limited to 0..999. Validated edits write back to
    /// tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z.
    /// </summary>
    public NumberEditor EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z;
    public WideLabel Label_Stan_;
    /// <summary>
    /// Editor for the StanKosz key, limited to 0..9999999.
    /// </summary>
    public NumberEditor EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_;
    /// <summary>
    /// Parking controls placed at (-500, -500), outside the client area. RowInitialize hides
    /// recordInitControl, and reaching recordFinalizeControl (TabIndex 32) makes PerformGUI wrap
    /// focus.
    /// </summary>
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;
    /// <summary>
    /// Builds two labels, two number editors and the two parking controls. The editors take tab
    /// indexes 1 and 2 and get Enter and Validated handlers. The form has KeyPreview on and Click
    /// and Shown handlers.
    /// </summary>
    private void InitializeComponent()
    {
      Label_Zak_ = new WideLabel();
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z = new NumberEditor();
      Label_Stan_ = new WideLabel();
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_ = new NumberEditor();
      recordFinalizeControl = new CursorParkControl();
      recordInitControl = new CursorParkControl();
      SuspendLayout();
      Label_Zak_.AllowBreak = true;
      Label_Zak_.BackColor = SystemColors.ButtonFace;
      Label_Zak_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
      Label_Zak_.ForeColor = SystemColors.WindowText;
      Label_Zak_.Location = new Point(15, 13);
      Label_Zak_.Name = "Label_Zak_";
      Label_Zak_.Size = new Size(30, 13);
      Label_Zak_.TabIndex = 0;
      Label_Zak_.TabStop = false;
      Label_Zak_.Text = " Zak.";
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.BackColor = SystemColors.ButtonFace;
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.ForeColor = SystemColors.WindowText;
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.HasPadding = true;
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Location = new Point(50, 13);
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Name = "EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z";
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Size = new Size(28, 15);
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.TabIndex = 1;
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.TabStop = true;
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Enter += EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z_Enter;
      EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Validated += EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z_Validated;
      Label_Stan_.AllowBreak = true;
      Label_Stan_.BackColor = SystemColors.ButtonFace;
      Label_Stan_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
      Label_Stan_.ForeColor = SystemColors.WindowText;
      Label_Stan_.Location = new Point(90, 13);
      Label_Stan_.Name = "Label_Stan_";
      Label_Stan_.Size = new Size(32, 13);
      Label_Stan_.TabIndex = 0;
      Label_Stan_.TabStop = false;
      Label_Stan_.Text = " Stan.";
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.BackColor = SystemColors.ButtonFace;
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Border3DStyle = Border3DStyle.Sunken;
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)177);
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.ForeColor = SystemColors.WindowText;
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.HasPadding = true;
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Location = new Point(130, 13);
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Name = "EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_";
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Size = new Size(56, 15);
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.TabIndex = 2;
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.TabStop = true;
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.TextAlign = ContentAlignment.MiddleRight;
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Enter += EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal__Enter;
      EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Validated += EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal__Validated;
      // 
      // recordFinalizeControl
      // 
      recordFinalizeControl.Location = new Point(-500, -500);
      recordFinalizeControl.Name = "recordFinalizeControl";
      recordFinalizeControl.Size = new Size(10, 20);
      recordFinalizeControl.TabIndex = 32;
      recordFinalizeControl.Enter += recordFinalizeControl_Enter;
      // 
      // recordInitControl
      // 
      recordInitControl.Location = new Point(-500, -500);
      recordInitControl.Name = "recordInitControl";
      recordInitControl.Size = new Size(10, 20);
      recordInitControl.TabIndex = 0;
      // 
      // ZakPlusStan
      // 
      AutoScroll = true;
      BackColor = SystemColors.ButtonFace;
      ClientSize = new Size(208, 37);
      Controls.Add(EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_);
      Controls.Add(Label_Stan_);
      Controls.Add(EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z);
      Controls.Add(Label_Zak_);
      Controls.Add(recordFinalizeControl);
      Controls.Add(recordInitControl);
      ForeColor = SystemColors.WindowText;
      FormBorderStyle = FormBorderStyle.Sizable;
      KeyPreview = true;
      Location = new Point(255, 275);
      MaximizeBox = false;
      MinimizeBox = false;
      MinimumSize = new Size(1, 1);
      Name = "ZakPlusStan";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.Manual;
      Text = " ";
      Click += ZakPlusStan_Click;
      Shown += ZakPlusStan_Shown;
      ResumeLayout(false);
      PerformLayout();
    }

  }
}
