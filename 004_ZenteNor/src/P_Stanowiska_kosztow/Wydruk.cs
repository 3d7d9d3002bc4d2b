/*
 * Runs a small modal dialog that collects a plant range and a cost-position range and, once O.K.
 * has been confirmed, drives a print chain. Run wires the runtime ExecutionControl and shows the
 * dialog. InitializeForm then seeds defaults, loads the single record and hands control to
 * PerformGUI, which checks each range as focus leaves its upper bound. Keystrokes and simulated
 * button events pass through a queue that ProcessKeys drains, dispatching zoom lookups, navigation
 * and the O.K. action. Field update events all call BindControls to refresh the editors. Terminate
 * runs RowFinalize, which calls the parameter, print and output programs in sequence.
 */
namespace ZenteNor.P_Stanowiska_kosztow
{
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using KMPRuntime.UI;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;

  /// <summary>
  /// Form class.
  /// </summary>
  public class Wydruk : Form
  {
    /// <summary>
    /// Picture strings for the simple fields of the same name. They are passed to Language.ZeroStr,
    /// Str and ValInt, and the Format* properties expose them. The string setters normalise every
    /// assigned value through these pictures before comparing it with the stored one.
    /// </summary>
    private const string v_Sumbol_wydr_format = "XXXXXXXXXX";
    private const string v_szer_wydruku_format = "###";
    private const string v_dl_nagl__format = "###";
    private const string v_operator_format = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    private const string v_nr_linii_format = "###";
    private const string v_nr_strony_format = "###";
    private const string vOK_format = "XXXXX";
    private const string vKlawiszOK_format = "XXXXXXX";

    /// <summary>
    /// Holders for the structured values: plant and position ranges, print parameters, header
    /// lines, titles and the O.K. flag. Each holder is created once per form and nothing in this
    /// class assigns a new one. That is why the handlers attached to their update events in
    /// RegisterUpdateHandlers stay bound for the form's lifetime.
    /// </summary>
    private RalsaDex.DataSY_zakladu_Z data_v_SyZak_od = new RalsaDex.DataSY_zakladu_Z();
    private RalsaDex.DataSY_zakladu_Z data_v_SyZak_do = new RalsaDex.DataSY_zakladu_Z();
    private RalsaDex.DataKonto_anal_ data_v_SyStan_od = new RalsaDex.DataKonto_anal_();
    private RalsaDex.DataKonto_anal_ data_v_SyStan_do = new RalsaDex.DataKonto_anal_();
    /// <summary>
    /// String fields start as ZeroStr of an empty string against their picture. This is the same
    /// normalisation their setters apply, so an initial value and a later assignment of an empty
    /// string compare equal and raise no update.
    /// </summary>
    public string field_v_Sumbol_wydr = Language.ZeroStr("", v_Sumbol_wydr_format);
    private RalsaDex.DataPelny_plik data_v_plik = new RalsaDex.DataPelny_plik();
    private RalsaDex.DataGestosc_wydruku data_v_gest_wydr_ = new RalsaDex.DataGestosc_wydruku();
    private RalsaDex.DataDL_strony_wydruku data_v_dl_strony = new RalsaDex.DataDL_strony_wydruku();
    private RalsaDex.DataEkrPrnPlikView data_v_EkrPrnPlikView = new RalsaDex.DataEkrPrnPlikView();
    private RalsaDex.DataKody_ster_drukarki data_v_kody_druk_ = new RalsaDex.DataKody_ster_drukarki();
    private RalsaDex.DataTak_Nie_P data_v_esc = new RalsaDex.DataTak_Nie_P();
    private RalsaDex.DataLinia_wydruku data_v_N1 = new RalsaDex.DataLinia_wydruku();
    private RalsaDex.DataLinia_wydruku data_v_N2 = new RalsaDex.DataLinia_wydruku();
    private RalsaDex.DataLinia_wydruku data_v_N3 = new RalsaDex.DataLinia_wydruku();
    private RalsaDex.DataLinia_wydruku data_v_N4 = new RalsaDex.DataLinia_wydruku();
    private RalsaDex.DataLinia_wydruku data_v_N5 = new RalsaDex.DataLinia_wydruku();
    private RalsaDex.DataLinia_wydruku data_v_N6 = new RalsaDex.DataLinia_wydruku();
    private RalsaDex.DataCzasData_wydruk data_v_czasdata = new RalsaDex.DataCzasData_wydruk();
    public string field_v_operator = Language.ZeroStr("", v_operator_format);
    private RalsaDex.DataLinia_wydruku data_v_tytul = new RalsaDex.DataLinia_wydruku();
    private RalsaDex.DataLinia_wydruku data_v_tytul_2 = new RalsaDex.DataLinia_wydruku();
    public string field_vOK = Language.ZeroStr("", vOK_format);
    private RalsaDex.DataTak_Nie_P data_vBylOK = new RalsaDex.DataTak_Nie_P();
    public string field_vKlawiszOK = Language.ZeroStr("", vKlawiszOK_format);

    /// <summary>
    /// Created in Run and null until then, which is why BindControls checks it first. Its
    /// BindControls flag is switched off while defaults or row data are written in bulk, then
    /// switched back on.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;

    /// <summary>
    /// Name-based access to every field of the form. RegisterFields fills it with a getter, an
    /// event-raising setter, a raw setter and a dirty-flag reader per simple field.
    /// </summary>
    public KMPRuntime.Lang.FieldStack reflect;

    #region Update event fields

    /// <summary>
    /// Each dirty flag is set by the matching setter only when the value really changes. ResetDirty
    /// clears these flags together with the holders' flags once a row has been loaded and bound.
    /// </summary>
    public bool isDirty_v_Sumbol_wydr;

    /// <summary>
    /// The integer fields have no initializer, so they start at 0 until TaskInitialize or another
    /// caller sets them.
    /// </summary>
    public int field_v_szer_wydruku;
    public bool isDirty_v_szer_wydruku;

    public int field_v_dl_nagl_;
    public bool isDirty_v_dl_nagl_;

    public bool isDirty_v_operator;

    public int field_v_nr_linii;
    public bool isDirty_v_nr_linii;

    public int field_v_nr_strony;
    public bool isDirty_v_nr_strony;

    public bool isDirty_vOK;

    public bool isDirty_vKlawiszOK;

    #endregion

    /// <summary>
    /// Default constructor.
    /// </summary>
    public Wydruk()
    {
      // InitializeComponent must run before RegisterFields so the controls exist first.
      // RegisterFields only builds the FieldStack; update handlers are attached later, by Run and
      // DataInitialize.
      this.InitializeComponent();
      this.RegisterFields();
    }

    /// <summary>
    /// The owning list form. Its own parent supplies the shared values read here: v0_jeden_zaklad,
    /// v0_SyZak_gdy_1, P_Range with P_Range_Od and P_Range_Do, and PAR_Rok.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Obsluga_wykazu parent;
    /// <summary>
    /// RegisterUpdateHandlers, TaskInitialize, BindControls and the zoom lookups all read
    /// parent.parent. A running form therefore needs this constructor rather than the parameterless
    /// one; Provide uses this one.
    /// </summary>
    public Wydruk(Obsluga_wykazu parentControl)
    {
      this.InitializeComponent();
      this.parent = parentControl;
      this.RegisterFields();
    }

    /// <summary>
    /// Task Drukuj attached to this form
    /// </summary>
    public Drukuj TaskDrukuj;

    /// <summary>
    /// Program P_Zaklady attached to this form
    /// </summary>
    public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;

    /// <summary>
    /// Program P_Stanowiska_kosztow attached to this form
    /// </summary>
    public P_Stanowiska_kosztow ProgP_Stanowiska_kosztow;

    /// <summary>
    /// Program iPobr_PAR_Wydr_WYDRUK attached to this form
    /// </summary>
    public ZenteNor.AllPrograms.IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;

    /// <summary>
    /// Program PlusiCentr attached to this form
    /// </summary>
    public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;

    /// <summary>
    /// Program iObsluga_wydrukow_WYDRUK attached to this form
    /// </summary>
    public ZenteNor.AllPrograms.IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

    /// <summary>
    /// Program NacisnietoButtonOK attached to this form
    /// </summary>
    public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;

    /// <summary>
    /// Complex properties only return their holder. Callers change the value inside it, for example
    /// v_SyZak_od.SY_zakladu_Z, and the holder's update event is wired to BindControls.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataSY_zakladu_Z v_SyZak_od
    {
      get
      {
        return this.data_v_SyZak_od;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataSY_zakladu_Z v_SyZak_do
    {
      get
      {
        return this.data_v_SyZak_do;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataKonto_anal_ v_SyStan_od
    {
      get
      {
        return this.data_v_SyStan_od;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataKonto_anal_ v_SyStan_do
    {
      get
      {
        return this.data_v_SyStan_do;
      }
    }

    /// <summary>
    /// Format properties return the picture constants, so other code can format or parse the field
    /// the same way the setters do.
    /// </summary>
    public virtual string Formatv_Sumbol_wydr
    {
      get
      {
        return v_Sumbol_wydr_format;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_Sumbol_wydr
    {
      get
      {
        return this.field_v_Sumbol_wydr;
      }
      set
      {
        // The incoming value is normalised with ZeroStr before the comparison. Only a real change
        // stores it, sets the dirty flag and raises the update event, so assigning the same text
        // again does nothing.
        if (this.field_v_Sumbol_wydr != Language.ZeroStr(value, v_Sumbol_wydr_format))
        {
          this.field_v_Sumbol_wydr = Language.ZeroStr(value, v_Sumbol_wydr_format);
          this.isDirty_v_Sumbol_wydr = true;
          if (this.eventUpdate_v_Sumbol_wydr != null)
            this.eventUpdate_v_Sumbol_wydr(this, null);
        }
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataPelny_plik v_plik
    {
      get
      {
        return this.data_v_plik;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataGestosc_wydruku v_gest_wydr_
    {
      get
      {
        return this.data_v_gest_wydr_;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataDL_strony_wydruku v_dl_strony
    {
      get
      {
        return this.data_v_dl_strony;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataEkrPrnPlikView v_EkrPrnPlikView
    {
      get
      {
        return this.data_v_EkrPrnPlikView;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataKody_ster_drukarki v_kody_druk_
    {
      get
      {
        return this.data_v_kody_druk_;
      }
    }

    public virtual string Formatv_szer_wydruku
    {
      get
      {
        return v_szer_wydruku_format;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_szer_wydruku
    {
      get
      {
        return this.field_v_szer_wydruku;
      }
      set
      {
        // Integer setters store, mark dirty and raise the event only when the value differs. For
        // example, TaskInitialize setting the width to 80 fires once, and BindControls returns at
        // once because binding is switched off at that moment.
        if (this.field_v_szer_wydruku != value)
        {
          this.field_v_szer_wydruku = value;
          this.isDirty_v_szer_wydruku = true;
          if (this.eventUpdate_v_szer_wydruku != null)
            this.eventUpdate_v_szer_wydruku(this, null);
        }
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_szer_wydruku_String
    {
      get
      {
        // String view of the width. Reading formats the value with the ### picture. Writing parses
        // with ValInt and goes through the int setter, so change detection and the update event
        // still apply.
        return Language.Str(this.v_szer_wydruku, v_szer_wydruku_format);
      }
      set
      {
        this.v_szer_wydruku = Language.ValInt(value, v_szer_wydruku_format);
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataTak_Nie_P v_esc
    {
      get
      {
        return this.data_v_esc;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataLinia_wydruku v_N1
    {
      get
      {
        return this.data_v_N1;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataLinia_wydruku v_N2
    {
      get
      {
        return this.data_v_N2;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataLinia_wydruku v_N3
    {
      get
      {
        return this.data_v_N3;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataLinia_wydruku v_N4
    {
      get
      {
        return this.data_v_N4;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataLinia_wydruku v_N5
    {
      get
      {
        return this.data_v_N5;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataLinia_wydruku v_N6
    {
      get
      {
        return this.data_v_N6;
      }
    }

    public virtual string Formatv_dl_nagl_
    {
      get
      {
        return v_dl_nagl__format;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_dl_nagl_
    {
      get
      {
        return this.field_v_dl_nagl_;
      }
      set
      {
        if (this.field_v_dl_nagl_ != value)
        {
          this.field_v_dl_nagl_ = value;
          this.isDirty_v_dl_nagl_ = true;
          if (this.eventUpdate_v_dl_nagl_ != null)
            this.eventUpdate_v_dl_nagl_(this, null);
        }
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_dl_nagl__String
    {
      get
      {
        return Language.Str(this.v_dl_nagl_, v_dl_nagl__format);
      }
      set
      {
        this.v_dl_nagl_ = Language.ValInt(value, v_dl_nagl__format);
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataCzasData_wydruk v_czasdata
    {
      get
      {
        return this.data_v_czasdata;
      }
    }

    public virtual string Formatv_operator
    {
      get
      {
        return v_operator_format;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_operator
    {
      get
      {
        return this.field_v_operator;
      }
      set
      {
        if (this.field_v_operator != Language.ZeroStr(value, v_operator_format))
        {
          this.field_v_operator = Language.ZeroStr(value, v_operator_format);
          this.isDirty_v_operator = true;
          if (this.eventUpdate_v_operator != null)
            this.eventUpdate_v_operator(this, null);
        }
      }
    }

    public virtual string Formatv_nr_linii
    {
      get
      {
        return v_nr_linii_format;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_nr_linii
    {
      get
      {
        return this.field_v_nr_linii;
      }
      set
      {
        if (this.field_v_nr_linii != value)
        {
          this.field_v_nr_linii = value;
          this.isDirty_v_nr_linii = true;
          if (this.eventUpdate_v_nr_linii != null)
            this.eventUpdate_v_nr_linii(this, null);
        }
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_nr_linii_String
    {
      get
      {
        return Language.Str(this.v_nr_linii, v_nr_linii_format);
      }
      set
      {
        this.v_nr_linii = Language.ValInt(value, v_nr_linii_format);
      }
    }

    public virtual string Formatv_nr_strony
    {
      get
      {
        return v_nr_strony_format;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int v_nr_strony
    {
      get
      {
        return this.field_v_nr_strony;
      }
      set
      {
        if (this.field_v_nr_strony != value)
        {
          this.field_v_nr_strony = value;
          this.isDirty_v_nr_strony = true;
          if (this.eventUpdate_v_nr_strony != null)
            this.eventUpdate_v_nr_strony(this, null);
        }
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string v_nr_strony_String
    {
      get
      {
        return Language.Str(this.v_nr_strony, v_nr_strony_format);
      }
      set
      {
        this.v_nr_strony = Language.ValInt(value, v_nr_strony_format);
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataLinia_wydruku v_tytul
    {
      get
      {
        return this.data_v_tytul;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataLinia_wydruku v_tytul_2
    {
      get
      {
        return this.data_v_tytul_2;
      }
    }

    public virtual string FormatvOK
    {
      get
      {
        return vOK_format;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vOK
    {
      get
      {
        return this.field_vOK;
      }
      set
      {
        if (this.field_vOK != Language.ZeroStr(value, vOK_format))
        {
          this.field_vOK = Language.ZeroStr(value, vOK_format);
          this.isDirty_vOK = true;
          if (this.eventUpdate_vOK != null)
            this.eventUpdate_vOK(this, null);
        }
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual RalsaDex.DataTak_Nie_P vBylOK
    {
      get
      {
        return this.data_vBylOK;
      }
    }

    public virtual string FormatvKlawiszOK
    {
      get
      {
        return vKlawiszOK_format;
      }
    }

    [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vKlawiszOK
    {
      get
      {
        return this.field_vKlawiszOK;
      }
      set
      {
        // This value becomes the O.K. button caption in BindControls, where it is formatted with
        // the &O.K. picture.
        if (this.field_vKlawiszOK != Language.ZeroStr(value, vKlawiszOK_format))
        {
          this.field_vKlawiszOK = Language.ZeroStr(value, vKlawiszOK_format);
          this.isDirty_vKlawiszOK = true;
          if (this.eventUpdate_vKlawiszOK != null)
            this.eventUpdate_vKlawiszOK(this, null);
        }
      }
    }

    #region Update event handler

    /// <summary>
    /// The setters invoke these events with a null EventArgs, and RegisterUpdateHandlers attaches
    /// BindControls to each of them.
    /// </summary>
    public event EventHandler eventUpdate_v_Sumbol_wydr;

    public event EventHandler eventUpdate_v_szer_wydruku;

    public event EventHandler eventUpdate_v_dl_nagl_;

    public event EventHandler eventUpdate_v_operator;

    public event EventHandler eventUpdate_v_nr_linii;

    public event EventHandler eventUpdate_v_nr_strony;

    public event EventHandler eventUpdate_vOK;

    public event EventHandler eventUpdate_vKlawiszOK;

    #endregion

    /// <summary>
    /// Attaches BindControls to every field's update event and to the grandparent's v0_jeden_zaklad
    /// event, because that flag decides whether the plant editors and their lookup buttons are
    /// enabled. The += operator adds a delegate rather than replacing one, so a second call without
    /// UnregisterUpdateHandlers in between would bind twice. DataInitialize removes the handlers
    /// before adding them for that reason.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      // attach field change handlers (they are unique per form instance) to update complex field flags
      this.v_SyZak_od.eventUpdate_SY_zakladu_Z += this.BindControls;
      this.v_SyZak_do.eventUpdate_SY_zakladu_Z += this.BindControls;
      this.v_SyStan_od.eventUpdate_Konto_anal_ += this.BindControls;
      this.v_SyStan_do.eventUpdate_Konto_anal_ += this.BindControls;
      this.eventUpdate_v_Sumbol_wydr += this.BindControls;
      this.v_plik.eventUpdate_Pelny_plik += this.BindControls;
      this.v_gest_wydr_.eventUpdate_Gestosc_wydruku += this.BindControls;
      this.v_dl_strony.eventUpdate_DL_strony_wydruku += this.BindControls;
      this.v_EkrPrnPlikView.eventUpdate_EkrPrnPlikView += this.BindControls;
      this.v_kody_druk_.eventUpdate_Kody_ster_drukarki += this.BindControls;
      this.eventUpdate_v_szer_wydruku += this.BindControls;
      this.v_esc.eventUpdate_Tak_Nie_P += this.BindControls;
      this.v_N1.eventUpdate_Linia_wydruku += this.BindControls;
      this.v_N2.eventUpdate_Linia_wydruku += this.BindControls;
      this.v_N3.eventUpdate_Linia_wydruku += this.BindControls;
      this.v_N4.eventUpdate_Linia_wydruku += this.BindControls;
      this.v_N5.eventUpdate_Linia_wydruku += this.BindControls;
      this.v_N6.eventUpdate_Linia_wydruku += this.BindControls;
      this.eventUpdate_v_dl_nagl_ += this.BindControls;
      this.v_czasdata.eventUpdate_CzasData_wydruk += this.BindControls;
      this.eventUpdate_v_operator += this.BindControls;
      this.eventUpdate_v_nr_linii += this.BindControls;
      this.eventUpdate_v_nr_strony += this.BindControls;
      this.v_tytul.eventUpdate_Linia_wydruku += this.BindControls;
      this.v_tytul_2.eventUpdate_Linia_wydruku += this.BindControls;
      this.eventUpdate_vOK += this.BindControls;
      this.vBylOK.eventUpdate_Tak_Nie_P += this.BindControls;
      this.eventUpdate_vKlawiszOK += this.BindControls;

      // handle global form parameters that have PAR prefix in name
      this.parent.parent.eventUpdate_v0_jeden_zaklad += this.BindControls;
    }

    /// <summary>
    /// Removes exactly the delegates RegisterUpdateHandlers added, including the one on the
    /// grandparent's event. Terminate calls it so that event no longer reaches this form once it is
    /// closed.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
      // detach field change handlers (they are unique per form instance)
      this.v_SyZak_od.eventUpdate_SY_zakladu_Z -= this.BindControls;
      this.v_SyZak_do.eventUpdate_SY_zakladu_Z -= this.BindControls;
      this.v_SyStan_od.eventUpdate_Konto_anal_ -= this.BindControls;
      this.v_SyStan_do.eventUpdate_Konto_anal_ -= this.BindControls;
      this.eventUpdate_v_Sumbol_wydr -= this.BindControls;
      this.v_plik.eventUpdate_Pelny_plik -= this.BindControls;
      this.v_gest_wydr_.eventUpdate_Gestosc_wydruku -= this.BindControls;
      this.v_dl_strony.eventUpdate_DL_strony_wydruku -= this.BindControls;
      this.v_EkrPrnPlikView.eventUpdate_EkrPrnPlikView -= this.BindControls;
      this.v_kody_druk_.eventUpdate_Kody_ster_drukarki -= this.BindControls;
      this.eventUpdate_v_szer_wydruku -= this.BindControls;
      this.v_esc.eventUpdate_Tak_Nie_P -= this.BindControls;
      this.v_N1.eventUpdate_Linia_wydruku -= this.BindControls;
      this.v_N2.eventUpdate_Linia_wydruku -= this.BindControls;
      this.v_N3.eventUpdate_Linia_wydruku -= this.BindControls;
      this.v_N4.eventUpdate_Linia_wydruku -= this.BindControls;
      this.v_N5.eventUpdate_Linia_wydruku -= this.BindControls;
      this.v_N6.eventUpdate_Linia_wydruku -= this.BindControls;
      this.eventUpdate_v_dl_nagl_ -= this.BindControls;
      this.v_czasdata.eventUpdate_CzasData_wydruk -= this.BindControls;
      this.eventUpdate_v_operator -= this.BindControls;
      this.eventUpdate_v_nr_linii -= this.BindControls;
      this.eventUpdate_v_nr_strony -= this.BindControls;
      this.v_tytul.eventUpdate_Linia_wydruku -= this.BindControls;
      this.v_tytul_2.eventUpdate_Linia_wydruku -= this.BindControls;
      this.eventUpdate_vOK -= this.BindControls;
      this.vBylOK.eventUpdate_Tak_Nie_P -= this.BindControls;
      this.eventUpdate_vKlawiszOK -= this.BindControls;

      // handle global form parameters that have PAR prefix in name
      this.parent.parent.eventUpdate_v0_jeden_zaklad -= this.BindControls;
    }

    /// <summary>
    /// Registers every field under its display name, in declaration order. Complex holders register
    /// themselves. Simple fields supply a getter, a setter that raises events, a raw setter that
    /// writes the backing field without touching the dirty flag or events, and a dirty-flag reader.
    /// </summary>
    private void RegisterFields()
    {
      this.reflect = new FieldStack(this, false);
      
      // register complex fields
      this.data_v_SyZak_od.Register(this.reflect, "v-SyZak od");
      this.data_v_SyZak_do.Register(this.reflect, "v-SyZak do");
      this.data_v_SyStan_od.Register(this.reflect, "v-SyStan od");
      this.data_v_SyStan_do.Register(this.reflect, "v-SyStan do");
      // register simple fields
      this.reflect.Register("v-Sumbol wydr", null, typeof(string), delegate { return this.v_Sumbol_wydr; }, delegate(object val) { this.v_Sumbol_wydr = (string)val; }, delegate(object val) { this.field_v_Sumbol_wydr = (string)val; }, delegate { return this.isDirty_v_Sumbol_wydr; });
      this.data_v_plik.Register(this.reflect, "v-plik");
      this.data_v_gest_wydr_.Register(this.reflect, "v-gest.wydr.");
      this.data_v_dl_strony.Register(this.reflect, "v-dl.strony");
      this.data_v_EkrPrnPlikView.Register(this.reflect, "v-Ekr/Prn/Plik/View");
      this.data_v_kody_druk_.Register(this.reflect, "v-kody druk.");
      this.reflect.Register("v-szer. wydruku", null, typeof(int), delegate { return this.v_szer_wydruku; }, delegate(object val) { this.v_szer_wydruku = (int)val; }, delegate(object val) { this.field_v_szer_wydruku = (int)val; }, delegate { return this.isDirty_v_szer_wydruku; });
      this.data_v_esc.Register(this.reflect, "v-esc");
      this.data_v_N1.Register(this.reflect, "v-N1");
      this.data_v_N2.Register(this.reflect, "v-N2");
      this.data_v_N3.Register(this.reflect, "v-N3");
      this.data_v_N4.Register(this.reflect, "v-N4");
      this.data_v_N5.Register(this.reflect, "v-N5");
      this.data_v_N6.Register(this.reflect, "v-N6");
      this.reflect.Register("v-dl.nagl.", null, typeof(int), delegate { return this.v_dl_nagl_; }, delegate(object val) { this.v_dl_nagl_ = (int)val; }, delegate(object val) { this.field_v_dl_nagl_ = (int)val; }, delegate { return this.isDirty_v_dl_nagl_; });
      this.data_v_czasdata.Register(this.reflect, "v-czas/data");
      this.reflect.Register("v-operator", null, typeof(string), delegate { return this.v_operator; }, delegate(object val) { this.v_operator = (string)val; }, delegate(object val) { this.field_v_operator = (string)val; }, delegate { return this.isDirty_v_operator; });
      this.reflect.Register("v-nr linii", null, typeof(int), delegate { return this.v_nr_linii; }, delegate(object val) { this.v_nr_linii = (int)val; }, delegate(object val) { this.field_v_nr_linii = (int)val; }, delegate { return this.isDirty_v_nr_linii; });
      this.reflect.Register("v-nr strony", null, typeof(int), delegate { return this.v_nr_strony; }, delegate(object val) { this.v_nr_strony = (int)val; }, delegate(object val) { this.field_v_nr_strony = (int)val; }, delegate { return this.isDirty_v_nr_strony; });
      this.data_v_tytul.Register(this.reflect, "v-tytul");
      this.data_v_tytul_2.Register(this.reflect, "v-tytul 2");
      this.reflect.Register("vOK", null, typeof(string), delegate { return this.vOK; }, delegate(object val) { this.vOK = (string)val; }, delegate(object val) { this.field_vOK = (string)val; }, delegate { return this.isDirty_vOK; });
      this.data_vBylOK.Register(this.reflect, "vBylOK");
      this.reflect.Register("vKlawiszOK", null, typeof(string), delegate { return this.vKlawiszOK; }, delegate(object val) { this.vKlawiszOK = (string)val; }, delegate(object val) { this.field_vKlawiszOK = (string)val; }, delegate { return this.isDirty_vKlawiszOK; });
    }

    /// <summary>
    /// Clears every dirty flag after a row has been loaded and bound, so later flags reflect only
    /// changes made while the record is open.
    /// </summary>
    private void ResetDirty()
    {
      this.v_SyZak_od.isDirty_SY_zakladu_Z = false;
      this.v_SyZak_do.isDirty_SY_zakladu_Z = false;
      this.v_SyStan_od.isDirty_Konto_anal_ = false;
      this.v_SyStan_do.isDirty_Konto_anal_ = false;
      this.isDirty_v_Sumbol_wydr = false;
      this.v_plik.isDirty_Pelny_plik = false;
      this.v_gest_wydr_.isDirty_Gestosc_wydruku = false;
      this.v_dl_strony.isDirty_DL_strony_wydruku = false;
      this.v_EkrPrnPlikView.isDirty_EkrPrnPlikView = false;
      this.v_kody_druk_.isDirty_Kody_ster_drukarki = false;
      this.isDirty_v_szer_wydruku = false;
      this.v_esc.isDirty_Tak_Nie_P = false;
      this.v_N1.isDirty_Linia_wydruku = false;
      this.v_N2.isDirty_Linia_wydruku = false;
      this.v_N3.isDirty_Linia_wydruku = false;
      this.v_N4.isDirty_Linia_wydruku = false;
      this.v_N5.isDirty_Linia_wydruku = false;
      this.v_N6.isDirty_Linia_wydruku = false;
      this.isDirty_v_dl_nagl_ = false;
      this.v_czasdata.isDirty_CzasData_wydruk = false;
      this.isDirty_v_operator = false;
      this.isDirty_v_nr_linii = false;
      this.isDirty_v_nr_strony = false;
      this.v_tytul.isDirty_Linia_wydruku = false;
      this.v_tytul_2.isDirty_Linia_wydruku = false;
      this.isDirty_vOK = false;
      this.vBylOK.isDirty_Tak_Nie_P = false;
      this.isDirty_vKlawiszOK = false;
    }

    /// <summary>
    /// Factory used by the calling form. It goes through the constructor that sets parent, which
    /// the defaults and handlers here require.
    /// </summary>
    public static Wydruk Provide(Obsluga_wykazu parentControl)
    {
      return new Wydruk(parentControl);
    }

    /// <summary>
    /// Task initialize script.
    /// </summary>
    private void TaskInitialize()
    {
      // Defaults are written with binding off, so each update event returns early from
      // BindControls. If v0_jeden_zaklad is true, both plant bounds take v0_SyZak_gdy_1. Otherwise
      // the upper plant bound is 999, and when P_Range is also set, both bounds come from
      // P_Range_Od and P_Range_Do. The upper position bound is 9999999, matching the editors'
      // maxima. The lower position bound keeps its holder's initial value.
      this.executionControl.BindControls = false; // disable control updates
      // assignments
      // set value of field v_SyZak_do
      // (only if v0_jeden_zaklad<>true)
      if (!parent.parent.v0_jeden_zaklad)
        this.v_SyZak_do.SY_zakladu_Z = 999;
      // set value of field v_SyStan_do
      this.v_SyStan_do.Konto_anal_ = 9999999;
      // (only if v0_jeden_zaklad=true)
      if (parent.parent.v0_jeden_zaklad)
        this.v_SyZak_od.SY_zakladu_Z = parent.parent.v0_SyZak_gdy_1.SY_zakladu_Z;
      // (only if v0_jeden_zaklad=true)
      if (parent.parent.v0_jeden_zaklad)
        this.v_SyZak_do.SY_zakladu_Z = parent.parent.v0_SyZak_gdy_1.SY_zakladu_Z;
      // (only if v0_jeden_zaklad<>true and PAR_Range)
      if (!parent.parent.v0_jeden_zaklad && parent.parent.P_Range)
        this.v_SyZak_od.SY_zakladu_Z = parent.parent.P_Range_Od.SY_zakladu_Z;
      // (only if v0_jeden_zaklad<>true and PAR_Range)
      if (!parent.parent.v0_jeden_zaklad && parent.parent.P_Range)
        this.v_SyZak_do.SY_zakladu_Z = parent.parent.P_Range_Do.SY_zakladu_Z;
      // set value of field v_gest_wydr_
      this.v_gest_wydr_.Gestosc_wydruku = "2";
      // set value of field v_szer_wydruku
      this.v_szer_wydruku = 80;
      // set value of field v_Sumbol_wydr
      this.v_Sumbol_wydr = "AMWK-007";
      // set value of field v_tytul
      this.v_tytul.Linia_wydruku = Strings.Repeat(" ", (int)Numbers.div(v_szer_wydruku - 43, 2)) + "Wydruk kontrolny słownika stanowisk kosztów";
      // set value of field v_tytul_2
      this.v_tytul_2.Linia_wydruku = Strings.Repeat(" ", (int)Numbers.div(v_szer_wydruku - 56, 2)) + "Zakłady od " + Language.Str(v_SyZak_od.SY_zakladu_Z, "###P0Z0") + " do " + Language.Str(v_SyZak_do.SY_zakladu_Z, "###P0Z0") + " stan.kosztów od " + Language.Str(v_SyStan_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(v_SyStan_do.Konto_anal_, "#7P0Z0");
      // clear field vBylOK
      this.vBylOK.Tak_Nie_P = false;
      // The titles above are centred for width 80. The 43-character first title gets (80 - 43) /
      // 2, which is 18 spaces after the int cast; the second line gets (80 - 56) / 2 = 12. Both
      // are built once from the ranges set just before them. vBylOK starts false, so RowFinalize
      // prints nothing unless the O.K. action sets it.
      this.executionControl.BindControls = true; // enable control updates
    }

    /// <summary>
    /// Task finalize script.
    /// </summary>
    public virtual void TaskFinalize()
    {
      // Only the first call has any effect. Terminate calls this after RowFinalize, and once
      // IsActive is false, Wydruk_Click also stops refocusing the current control.
      if (!this.executionControl.IsActive)
        return; // fast exit when task is not in active state
      // mark task as terminated
      this.executionControl.IsActive = false;
    }

    /// <summary>
    /// Script before record action.
    /// </summary>
    public virtual void RowInitialize()
    {
      this.recordInitControl.Visible = false; // never shows this
      // Resetting FinalizeRecord re-arms RowFinalize for this record. Terminate relies on this to
      // run the print chain when the dialog ends.
      this.executionControl.FinalizeRecord = false;
      // pressing keys in this state denotes accepting that record and moving to the next one
      this.ProcessKeys(true);
    }

    /// <summary>
    /// Script after record action.
    /// </summary>
    public virtual void RowFinalize()
    {
      // RowFinalize is reached from Terminate and from RowLoadData, and the flag makes it run once
      // per record. The print chain starts only when the last key was not Esc and the O.K. action
      // has left vBylOK true.
      if (this.executionControl.FinalizeRecord)
        return; // prevent endless recursion
      // mark record as finalized
      this.executionControl.FinalizeRecord = true;
      // perform finalization
      if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && vBylOK.Tak_Nie_P)
      {
        // fetch print parameters
        if (ProgiPobr_PAR_Wydr_WYDRUK != null)
          ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
        // The parameter program receives the current print settings and returns possibly changed
        // ones, which are copied back field by field below. Any earlier instance is terminated
        // first, so at most one is held in this field.
        ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiPobr_PAR_Wydr_WYDRUK>(this);
        ProgiPobr_PAR_Wydr_WYDRUK.Run(v_plik.Pelny_plik, v_gest_wydr_.Gestosc_wydruku, v_dl_strony.DL_strony_wydruku, v_EkrPrnPlikView.EkrPrnPlikView, v_kody_druk_.Kody_ster_drukarki, v_szer_wydruku, v_esc.Tak_Nie_P);
        v_plik.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
        v_gest_wydr_.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
        v_dl_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
        v_EkrPrnPlikView.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
        v_kody_druk_.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
        // The width goes through its setter, so it raises its update event only if the parameter
        // program returned a different number.
        v_szer_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
        // The returned Esc answer becomes v_esc. If it is true, or if the last event was Exit,
        // both the progress message and the print task below are skipped, but the output program
        // still runs.
        v_esc.Tak_Nie_P = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
        // returned result is output of program IiPobr_PAR_Wydr_WYDRUK
        this.ProcessKeys(true); // allow events to fire

        // show progress message
        if (!v_esc.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.EventExit))
        {
          // The progress message is a separate program kept in ProgPlusiCentr, so that Terminate
          // and CloseForm can close it later. Any earlier instance is terminated before a new one
          // is provided.
          if (ProgPlusiCentr != null)
            ProgPlusiCentr.Terminate();
          ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
          ProgPlusiCentr.Run("Proszę czekać - drukuję");
          this.ProcessKeys(true); // allow events to fire
        }

        // print
        if (!v_esc.Tak_Nie_P && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.EventExit))
        {
          //task call
          TaskDrukuj = Drukuj.Provide(this);
          // The print task is provided with this form as its owner and runs once per confirmed
          // finalisation. TaskDrukuj keeps the instance so Terminate, CloseForm and ProcessKeys
          // can reach it.
          TaskDrukuj.Run();
          this.ProcessKeys(true); // allow events to fire
        }

        // handle the printout
        ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiObsluga_wydrukow_WYDRUK>(this);
        // The output program runs whenever the print branch was entered, even if Esc was answered
        // in the parameter step. Its returned file, destination and density then overwrite the
        // local copies.
        ProgiObsluga_wydrukow_WYDRUK.Run(v_plik.Pelny_plik, v_EkrPrnPlikView.EkrPrnPlikView, v_gest_wydr_.Gestosc_wydruku);
        v_plik.Pelny_plik = ProgiObsluga_wydrukow_WYDRUK.P_plik_los.Pelny_plik;
        v_EkrPrnPlikView.EkrPrnPlikView = ProgiObsluga_wydrukow_WYDRUK.P_gdzie_wydruk.EkrPrnPlikView;
        v_gest_wydr_.Gestosc_wydruku = ProgiObsluga_wydrukow_WYDRUK.P_gestosc_wydruku.Gestosc_wydruku;
        // returned result is output of program iObsluga_wydrukow_WYDRUK
        this.ProcessKeys(true); // allow events to fire
      }
      // This runs whether or not the print chain ran, so keys queued during finalisation are still
      // handled.
      this.ProcessKeys(true); // allow events to fire
    }

    /// <summary>
    /// Action on activation of event 'User_Action_20'.
    /// </summary>
    public virtual void EventCustomActivationUser_Action_20()
    {
      // IP_NacisnietoButtonOK: [vBylOK]=>[vBylOK]
      ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
      // ButtonO_K__Click queues EventUserAction20, and ProcessKeys routes it here. The current
      // vBylOK goes into the program, and its RET_BylOK replaces the local value. RowFinalize
      // reads that value later to decide whether to print.
      ProgNacisnietoButtonOK.Run(vBylOK.Tak_Nie_P);
      vBylOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
      this.ProcessKeys(true); // allow events to fire
      this.ProcessKeys(true); // allow events to fire
    }

    /// <summary>
    /// Start form execution.
    /// </summary>
    public virtual void Run()
    {
      // Flow, FormInitMethod and TerminateMethod connect PerformGUI, InitializeForm and Terminate
      // to the execution control. Update handlers are registered before ShowDialog, so they are
      // already in place when InitializeForm writes the defaults.
      this.executionControl = new ExecutionControl('M', true, true, true, true);
      this.executionControl.Flow = this.PerformGUI;
      this.executionControl.FormInitMethod = this.InitializeForm;
      this.executionControl.TerminateMethod = this.Terminate;
      this.RegisterUpdateHandlers();
      this.executionControl.ShowDialog(this);
    }

    /// <summary>
    /// Terminates form execution and frees its resources.
    /// </summary>
    public virtual void Terminate()
    {
      // Terminate can be reached from key events, PerformGUI, InitializeForm and OnClosed, and
      // IsTerminating makes every later call return at once. RowFinalize runs first, so ending the
      // dialog is also when the print chain runs if O.K. was confirmed.
      if (this.executionControl.IsTerminating)
        return; // for safety
      this.executionControl.IsTerminating = true;
      // fire record finalize event
      this.RowFinalize();
      // fire task finalize event
      this.TaskFinalize();
      // terminate tasks attached to this form
      if (TaskDrukuj != null)
        TaskDrukuj.Terminate();
      // terminate programs attached to this form
      if (ProgP_Zaklady != null)
        ProgP_Zaklady.Terminate();
      if (ProgP_Stanowiska_kosztow != null)
        ProgP_Stanowiska_kosztow.Terminate();
      if (ProgiPobr_PAR_Wydr_WYDRUK != null)
        ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
      if (ProgPlusiCentr != null)
        ProgPlusiCentr.Terminate();
      if (ProgiObsluga_wydrukow_WYDRUK != null)
        ProgiObsluga_wydrukow_WYDRUK.Terminate();
      if (ProgNacisnietoButtonOK != null)
        ProgNacisnietoButtonOK.Terminate();
      // Child tasks and programs are terminated first. The form is then marked inactive, its
      // update handlers are detached from the fields and the grandparent, and finally the windows
      // are closed.
      this.executionControl.IsActive = false;
      this.UnregisterUpdateHandlers();
      this.CloseForm();
    }

    /// <summary>
    /// Called when form was closed by OS.
    /// </summary>
    /// <param name="e">The System.EventArgs event data.</param>
    protected override void OnClosed(EventArgs e)
    {
      // IsOnClosed tells CloseForm not to call Close again on a window the system is already
      // closing. Terminate runs before base.OnClosed, so finalisation and printing happen while
      // the form still exists.
      this.executionControl.IsOnClosed = true;
      this.Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
    }

    /// <summary>
    /// Closes child forms due to task or program termination.
    /// </summary>
    public virtual void CloseForm()
    {
      // close child task forms
      if (TaskDrukuj != null)
        TaskDrukuj.CloseForm();
      // close child program forms
      if (ProgP_Zaklady != null)
        ProgP_Zaklady.CloseForm();
      if (ProgP_Stanowiska_kosztow != null)
        ProgP_Stanowiska_kosztow.CloseForm();
      if (ProgiPobr_PAR_Wydr_WYDRUK != null)
        ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
      if (ProgPlusiCentr != null)
        ProgPlusiCentr.CloseForm();
      if (ProgiObsluga_wydrukow_WYDRUK != null)
        ProgiObsluga_wydrukow_WYDRUK.CloseForm();
      if (ProgNacisnietoButtonOK != null)
        ProgNacisnietoButtonOK.CloseForm();
      // Close is skipped when the window is already hidden or when OnClosed started the shutdown.
      if (this.Visible && !this.executionControl.IsOnClosed)
        this.Close();
    }

    /// <summary>
    /// Activates task if it is active. It is called when user clicks on the form client area.
    /// </summary>
    private void Wydruk_Click(object sender, EventArgs e)
    {
      // A click on the client area refocuses the control the execution control holds as current,
      // but only while the task is active.
      if (this.executionControl.IsActive)
        this.executionControl.FocusCurrent();
    }

    /// <summary>
    /// Loads data of a row from database.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled throughout the load, and every return path below re-enables them.
      this.executionControl.DisableKeys = true;
      // When a record is already current, it is finalised, which can run the print chain, and the
      // method returns false because the second condition is always true. Cancel, ViewRefresh and
      // the next-record step in PerformGUI then call Terminate.
      if (this.executionControl.CurrentDataRow != -1)
        this.RowFinalize(); // in case of browse mode
      if (this.executionControl.CurrentDataRow != -1 && (true))
      {
        this.executionControl.DisableKeys = false;
        return false; // user wants to finish because of ESC or closed main window
      }
      // DataInitialize re-registers handlers with binding off, so no control refresh happens
      // mid-load. CurrentDataRow is set afterwards, so any later call finds a current record.
      this.executionControl.BindControls = false; // prevent bind used by user actions
      bool result = this.DataInitialize(RowNumber); // reads data from db or fills with zeroes
      this.executionControl.CurrentDataRow = RowNumber;
      this.executionControl.BindControls = true;
      if (result)
      {
        // Controls are bound before ResetDirty and again after RowInitialize, because
        // RowInitialize processes queued keys that may change fields.
        this.BindControls();
        this.ResetDirty();
        this.executionControl.DisableKeys = false;
        this.RowInitialize();
        this.BindControls();
        return true;
      }
      this.ResetDirty();
      this.executionControl.DisableKeys = false;
      // The failure path still clears dirty flags and re-enables keys but skips RowInitialize, so
      // FinalizeRecord is not reset.
      return false;
    }

    /// <summary>
    /// No data is read here. The method removes and re-adds the update handlers, so each stays
    /// attached exactly once however often a row is loaded, and it always reports success.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      this.UnregisterUpdateHandlers();
      this.RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Handles global key events.
    /// </summary>
    /// <param name="sendKeyBack">Defines of the event accepted by the form should be sent back to main window (e.g. shortcuts).</param>
    /// <returns>Returns true if the key event was accepted and do not need further processing, otherwise false.</returns>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // Keys are first offered to each child that is held. This form then takes at most one key
      // per pass: PeekKeyBuffer checks for a key and PoolKeyBuffer removes it. Each handled event
      // sets key to null, so the final step does not send it back. The call after the finally
      // block takes the next key, and the recursion stops when the buffer is empty or keys cannot
      // be accepted.
      try
      {
        if (TaskDrukuj != null)
          TaskDrukuj.ProcessKeys(sendKeyBack);
        if (ProgP_Zaklady != null)
          ProgP_Zaklady.ProcessKeys(sendKeyBack);
        if (ProgP_Stanowiska_kosztow != null)
          ProgP_Stanowiska_kosztow.ProcessKeys(sendKeyBack);
        if (ProgiObsluga_wydrukow_WYDRUK != null)
          ProgiObsluga_wydrukow_WYDRUK.ProcessKeys(sendKeyBack);
        if (ProgNacisnietoButtonOK != null)
          ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
        // When the runtime refuses keys for this form, the whole buffer is cleared rather than
        // left for later.
        if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
        {
          Keyboard.KeyClear();
          return false;
        }
        this.executionControl.DisableKeys = true;
        string key = Keyboard.PeekKeyBuffer();
        // An empty buffer ends this pass. This return is also where the recursive chain started at
        // the end of the method stops.
        if (String.IsNullOrEmpty(key))
          return false;
        key = Keyboard.PoolKeyBuffer();

        // handle UserAction_20 event
        if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
        {
          // The O.K. action is dispatched before the main program sees the key, and the key is
          // then treated as consumed.
          EventCustomActivationUser_Action_20();
          key = null;
        }

        // The main program gets the key next. When it returns true, the key is dropped here and
        // skips the remaining checks.
        if (Main_Program.Main_Program.This.ProcessKeys(key, this))
          key = null; // signals yet unprocessed key

        // handle standard navigation events
        if (Keyboard.IsEventKey(key, EventDefs.EventClose))
        {
          this.Terminate(); // never sends key back
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
        {
          // Cancel reloads row 0. Because a row is already current after the first load,
          // RowLoadData returns false and Cancel ends in Terminate.
          if (this.RowLoadData(0))
            this.BindControls();
          else
            this.Terminate(); // forms better request termination explicitly
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventExit))
        {
          this.Terminate(); // never sends key back
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
        {
          // Zoom opens a lookup for whichever range editor has focus. A value typed but not yet
          // validated is copied in first, under the same test the Validated handlers use, so the
          // lookup starts from what is on screen.
          if (this.Editv_SyZak_od_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.Editv_SyZak_od_SY_zakladu_Z)
          {
            if (key != null)
            {
              if (this.executionControl.BindControls && this.Editv_SyZak_od_SY_zakladu_Z.Enabled && !this.Editv_SyZak_od_SY_zakladu_Z.ReadOnly && this.Editv_SyZak_od_SY_zakladu_Z.IsUserModified)
                this.v_SyZak_od.SY_zakladu_Z = (int)this.Editv_SyZak_od_SY_zakladu_Z.Value;
              //<P_Zaklady>
              // IP_Zaklady, nr 1: [NR Rok, NR Zaklad]=>[Symbol]
              this.ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
              // P_Zaklady receives the grandparent's year, the current plant number and true, and
              // its RET_Symbol replaces the bound value. A new lookup instance is provided on
              // every zoom.
              this.ProgP_Zaklady.Run(this.parent.parent.PAR_Rok.Rok, this.v_SyZak_od.SY_zakladu_Z, true);
              this.v_SyZak_od.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
              //</P_Zaklady>
              this.ProcessKeys(true);
              this.ProcessKeys(true);
              key = null;
            }
          }
          // After a match, key is null, so the inner key test blocks every later branch and at
          // most one lookup opens per zoom.
          if (this.Editv_SyZak_do_SY_zakladu_Z.ContainsFocus || this.ActiveControl == this.Editv_SyZak_do_SY_zakladu_Z)
          {
            if (key != null)
            {
              if (this.executionControl.BindControls && this.Editv_SyZak_do_SY_zakladu_Z.Enabled && !this.Editv_SyZak_do_SY_zakladu_Z.ReadOnly && this.Editv_SyZak_do_SY_zakladu_Z.IsUserModified)
                this.v_SyZak_do.SY_zakladu_Z = (int)this.Editv_SyZak_do_SY_zakladu_Z.Value;
              //<P_Zaklady>
              // IP_Zaklady, nr 2: [NR Rok, NR Zaklad]=>[Symbol]
              this.ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
              this.ProgP_Zaklady.Run(this.parent.parent.PAR_Rok.Rok, this.v_SyZak_do.SY_zakladu_Z, true);
              this.v_SyZak_do.SY_zakladu_Z = this.ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
              //</P_Zaklady>
              this.ProcessKeys(true);
              this.ProcessKeys(true);
              key = null;
            }
          }
          if (this.Editv_SyStan_od_Konto_anal_.ContainsFocus || this.ActiveControl == this.Editv_SyStan_od_Konto_anal_)
          {
            if (key != null)
            {
              if (this.executionControl.BindControls && this.Editv_SyStan_od_Konto_anal_.Enabled && !this.Editv_SyStan_od_Konto_anal_.ReadOnly && this.Editv_SyStan_od_Konto_anal_.IsUserModified)
                this.v_SyStan_od.Konto_anal_ = (int)this.Editv_SyStan_od_Konto_anal_.Value;
              //<P_Stanowiska_kosztow>
              // IP_Stanowiska_kosztow, nr 1: [NR Rok, NR Zaklad, NR SyStan]=>[SyStan]
              this.ProgP_Stanowiska_kosztow = P_Stanowiska_kosztow.Provide(this);
              // Position lookups are scoped by plant. The lower position bound is looked up in the
              // lower plant bound, and the upper one below uses the upper plant bound.
              this.ProgP_Stanowiska_kosztow.Run(this.parent.parent.PAR_Rok.Rok, this.v_SyZak_od.SY_zakladu_Z, this.v_SyStan_od.Konto_anal_, true);
              this.v_SyStan_od.Konto_anal_ = this.ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
              //</P_Stanowiska_kosztow>
              this.ProcessKeys(true);
              this.ProcessKeys(true);
              key = null;
            }
          }
          if (this.Editv_SyStan_do_Konto_anal_.ContainsFocus || this.ActiveControl == this.Editv_SyStan_do_Konto_anal_)
          {
            if (key != null)
            {
              if (this.executionControl.BindControls && this.Editv_SyStan_do_Konto_anal_.Enabled && !this.Editv_SyStan_do_Konto_anal_.ReadOnly && this.Editv_SyStan_do_Konto_anal_.IsUserModified)
                this.v_SyStan_do.Konto_anal_ = (int)this.Editv_SyStan_do_Konto_anal_.Value;
              //<P_Stanowiska_kosztow>
              // IP_Stanowiska_kosztow, nr 2: [NR Rok, NR Zaklad, NR SyStan]=>[SyStan]
              this.ProgP_Stanowiska_kosztow = P_Stanowiska_kosztow.Provide(this);
              this.ProgP_Stanowiska_kosztow.Run(this.parent.parent.PAR_Rok.Rok, this.v_SyZak_do.SY_zakladu_Z, this.v_SyStan_do.Konto_anal_, true);
              this.v_SyStan_do.Konto_anal_ = this.ProgP_Stanowiska_kosztow.RET_SyStan.Konto_anal_;
              //</P_Stanowiska_kosztow>
              this.ProcessKeys(true);
              this.ProcessKeys(true);
              key = null;
            }
          }
          // Zoom is consumed even when no range editor has focus.
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
        {
          // ViewRefresh behaves like Cancel: with a row already current, the reload returns false
          // and the form terminates.
          if (this.RowLoadData(0))
            this.BindControls();
          else
            this.Terminate(); // forms better request termination explicitly
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
        {
          // Previous-field and next-field move focus only when the active control does not take
          // the key itself.
          if (!Keyboard.AcceptsKey(key, this.ActiveControl))
            Keyboard.SendShiftTabKey();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
        {
          // With sendKeyBack false, which is the ProcessCmdKey path, a successful move returns
          // true, so ProcessCmdKey reports the key as handled and skips the base handler.
          if (!Keyboard.AcceptsKey(key, this.ActiveControl))
            if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
              if (!sendKeyBack)
                return true;
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventModifyRecords))
        {
          // Switching between update and select mode changes ReadOnly on all four editors, which
          // BindControls applies immediately.
          this.executionControl.SwitchToUpdate();
          this.BindControls();
          key = null;
        }
        if (Keyboard.IsEventKey(key, EventDefs.EventQueryRecords))
        {
          this.executionControl.SwitchToSelect();
          this.BindControls();
          key = null;
        }

        // Unconsumed keys go to the global handler. With sendKeyBack true, whatever is still left
        // is pushed back to the keyboard.
        key = GlobalEventHandler.HandleGlobalEvents(key); // called with null for key list polling (keyboard intercepting mode)

        if (sendKeyBack && key != null)
          Keyboard.SendKeys(key); // return unprocessed keys back
      }
      finally
      {
        // The finally block also runs on the early returns, so DisableKeys, switched on just
        // before a key is read, never stays on.
        this.executionControl.DisableKeys = false;
      }
      // Only the direct next-field move can make this method return true. The result of the
      // recursive call is ignored, and the method returns false after it.
      this.ProcessKeys(sendKeyBack); // process the browsing already posted keys
      return false;
    }

    /// <summary>
    /// Method called when form is shown, executes task
    /// </summary>
    private void InitializeForm()
    {
      // Defaults come first, then the row load. The load binds controls, clears dirty flags and
      // runs RowInitialize. The flow then starts from the active control. A failed load still
      // starts the flow and binds the controls before the form terminates.
      this.TaskInitialize();
      bool valid = true;
      valid = this.RowLoadData(0);
      // start GUI script execution
      this.executionControl.ExecuteFlow(this, null, this.ActiveControl);
      this.BindControls();
      // terminate form and task execution if opening data row failed
      if (!valid)
        this.Terminate();
    }

    private void Wydruk_Shown(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Modifies workflow during GUI actions
    /// </summary>
    public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
    {
      // PerformGUI receives the tab index being entered. Leaving the upper plant editor (TabIndex
      // 4) lands on 5, where the plant range is checked. For example, a lower bound of 12 with an
      // upper bound of 7 shows Błędny przedział, puts focus back on the upper editor and returns
      // false. Equal bounds pass, and Esc as the last key skips the check.
      if (tabIndex == this.Editv_SyZak_do_SY_zakladu_Z.TabIndex + 1)
      {
        if (v_SyZak_od.SY_zakladu_Z > v_SyZak_do.SY_zakladu_Z && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
        {
          FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
          Runtime.Focus(this.Editv_SyZak_do_SY_zakladu_Z);
          return false;
        }
        this.ProcessKeys(true);
      }
      // The same check runs for positions after the upper position editor (TabIndex 10). A lower
      // bound of 1200 with an upper bound of 1199 fails, while 1200 with 1200 passes.
      if (tabIndex == this.Editv_SyStan_do_Konto_anal_.TabIndex + 1)
      {
        if (v_SyStan_od.Konto_anal_ > v_SyStan_do.Konto_anal_ && !Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
        {
          FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
          Runtime.Focus(this.Editv_SyStan_do_Konto_anal_);
          return false;
        }
        this.ProcessKeys(true);
      }
      // recordFinalizeControl has TabIndex 39, after O.K. at 37, so tabbing past O.K. arrives
      // here. The park control is shown and made current, and the next row is requested. Because
      // RowLoadData returns false once a row is current, this ends in Terminate, which runs
      // RowFinalize and therefore the print chain.
      if (tabIndex == this.recordFinalizeControl.TabIndex) // end of the table after the last row was filled
      {
        this.recordInitControl.Visible = true; // prepares activation of the record init control
        this.executionControl.CurrentControl = this.recordInitControl;
        this.SelectNextControl(this, true, true, true, true); // places focus before the last focusable control
        // try to start a new record
        if (!this.RowLoadData(this.executionControl.CurrentDataRow + 1))
        {
          this.Terminate(); // forms better request termination explicitly
          return true;
        }
      }

      return true;
    }

    /// <summary>
    /// Remaps a keydown event to key queue.
    /// </summary>
    private void Wydruk_KeyDown(object sender, KeyEventArgs e)
    {
      KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
      this.ProcessKeys(false); // keep them for future processing
    }

    /// <summary>
    /// Updates controls on form based on current data and program state.
    /// </summary>
    public virtual void BindControls(object sender, EventArgs e)
    {
      // Adapter with the EventHandler signature, so every field update event can call the private
      // refresh.
      this.BindControls();
    }

    private void BindControls()
    {
      // Returns early before Run has created the execution control, and while TaskInitialize or
      // RowLoadData has binding turned off.
      if (this.executionControl == null || !this.executionControl.BindControls)
        return;

      // Editv_SyZak_od_SY_zakladu_Z
      this.Editv_SyZak_od_SY_zakladu_Z.Enabled = !this.parent.parent.v0_jeden_zaklad && !this.parent.parent.v0_jeden_zaklad; //v_SyZak_od
      this.Editv_SyZak_od_SY_zakladu_Z.TabStop = !this.parent.parent.v0_jeden_zaklad && !this.parent.parent.v0_jeden_zaklad;
      this.Editv_SyZak_od_SY_zakladu_Z.EnabledLook = !this.parent.parent.v0_jeden_zaklad;
      this.Editv_SyZak_od_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode; //v_SyZak_od
      decimal Editv_SyZak_od_SY_zakladu_ZDec = (decimal)this.v_SyZak_od.SY_zakladu_Z;
      this.Editv_SyZak_od_SY_zakladu_Z.SetValueIfDifferent(Editv_SyZak_od_SY_zakladu_ZDec);
      // Editv_SyZak_do_SY_zakladu_Z
      this.Editv_SyZak_do_SY_zakladu_Z.Enabled = !this.parent.parent.v0_jeden_zaklad && !this.parent.parent.v0_jeden_zaklad; //v_SyZak_do
      this.Editv_SyZak_do_SY_zakladu_Z.TabStop = !this.parent.parent.v0_jeden_zaklad && !this.parent.parent.v0_jeden_zaklad;
      this.Editv_SyZak_do_SY_zakladu_Z.EnabledLook = !this.parent.parent.v0_jeden_zaklad;
      this.Editv_SyZak_do_SY_zakladu_Z.ReadOnly = this.executionControl.IsSelectMode; //v_SyZak_do
      decimal Editv_SyZak_do_SY_zakladu_ZDec = (decimal)this.v_SyZak_do.SY_zakladu_Z;
      this.Editv_SyZak_do_SY_zakladu_Z.SetValueIfDifferent(Editv_SyZak_do_SY_zakladu_ZDec);
      // Editv_SyStan_od_Konto_anal_
      this.Editv_SyStan_od_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode; //v_SyStan_od
      decimal Editv_SyStan_od_Konto_anal_Dec = (decimal)this.v_SyStan_od.Konto_anal_;
      this.Editv_SyStan_od_Konto_anal_.SetValueIfDifferent(Editv_SyStan_od_Konto_anal_Dec);
      // Editv_SyStan_do_Konto_anal_
      this.Editv_SyStan_do_Konto_anal_.ReadOnly = this.executionControl.IsSelectMode; //v_SyStan_do
      decimal Editv_SyStan_do_Konto_anal_Dec = (decimal)this.v_SyStan_do.Konto_anal_;
      this.Editv_SyStan_do_Konto_anal_.SetValueIfDifferent(Editv_SyStan_do_Konto_anal_Dec);
      // Button_
      this.Button_.Enabled = !this.parent.parent.v0_jeden_zaklad;
      // Button_1
      this.Button__1.Enabled = !this.parent.parent.v0_jeden_zaklad;
      // ButtonOK
      this.ButtonO_K_.Text = Language.Str(this.vKlawiszOK, "&O.K."); //vKlawiszOK

      // Called after every control has its new state and value.
      Runtime.UpdateActiveControl(this);
    }

    private void Editv_SyZak_od_SY_zakladu_Z_Enter(object sender, EventArgs e)
    {
      // Enter handlers record the focused control as current. The status line is cleared only when
      // HasControlChanged reports a move to a different control.
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void Editv_SyZak_od_SY_zakladu_Z_Validated(object sender, EventArgs e)
    {
      // copy container value to bound field only if necessary to prevent overwriting data by calculated values before detail is sent to container
      if (this.executionControl.BindControls && this.Editv_SyZak_od_SY_zakladu_Z.Enabled && !this.Editv_SyZak_od_SY_zakladu_Z.ReadOnly && this.Editv_SyZak_od_SY_zakladu_Z.IsUserModified)
        this.v_SyZak_od.SY_zakladu_Z = (int)this.Editv_SyZak_od_SY_zakladu_Z.Value;
      // After a user edit is copied into the holder, the previous and current controls are
      // recorded and ExecuteFlow runs the flow delegate set in Run, PerformGUI, for the move from
      // this editor to the newly active control.
      this.executionControl.PreviousControl = this.Editv_SyZak_od_SY_zakladu_Z;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editv_SyZak_do_SY_zakladu_Z_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void Editv_SyZak_do_SY_zakladu_Z_Validated(object sender, EventArgs e)
    {
      // copy container value to bound field only if necessary to prevent overwriting data by calculated values before detail is sent to container
      if (this.executionControl.BindControls && this.Editv_SyZak_do_SY_zakladu_Z.Enabled && !this.Editv_SyZak_do_SY_zakladu_Z.ReadOnly && this.Editv_SyZak_do_SY_zakladu_Z.IsUserModified)
        this.v_SyZak_do.SY_zakladu_Z = (int)this.Editv_SyZak_do_SY_zakladu_Z.Value;
      this.executionControl.PreviousControl = this.Editv_SyZak_do_SY_zakladu_Z;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editv_SyStan_od_Konto_anal__Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void Editv_SyStan_od_Konto_anal__Validated(object sender, EventArgs e)
    {
      // copy container value to bound field only if necessary to prevent overwriting data by calculated values before detail is sent to container
      if (this.executionControl.BindControls && this.Editv_SyStan_od_Konto_anal_.Enabled && !this.Editv_SyStan_od_Konto_anal_.ReadOnly && this.Editv_SyStan_od_Konto_anal_.IsUserModified)
        this.v_SyStan_od.Konto_anal_ = (int)this.Editv_SyStan_od_Konto_anal_.Value;
      this.executionControl.PreviousControl = this.Editv_SyStan_od_Konto_anal_;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Editv_SyStan_do_Konto_anal__Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void Editv_SyStan_do_Konto_anal__Validated(object sender, EventArgs e)
    {
      // copy container value to bound field only if necessary to prevent overwriting data by calculated values before detail is sent to container
      if (this.executionControl.BindControls && this.Editv_SyStan_do_Konto_anal_.Enabled && !this.Editv_SyStan_do_Konto_anal_.ReadOnly && this.Editv_SyStan_do_Konto_anal_.IsUserModified)
        this.v_SyStan_do.Konto_anal_ = (int)this.Editv_SyStan_do_Konto_anal_.Value;
      this.executionControl.PreviousControl = this.Editv_SyStan_do_Konto_anal_;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void Button__Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void Button__Validated(object sender, EventArgs e)
    {
      this.executionControl.PreviousControl = this.Button_;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Button_ sits beside the lower plant editor and has TabStop off, so PreviousControl is
    /// normally the editor last validated. Focusing that editor before EventZoom is queued lets
    /// ProcessKeys find it by focus and open its lookup.
    /// </summary>
    private void Button__Click(object sender, EventArgs e)
    {
      if (this.executionControl.PreviousControl != null)
        Runtime.Focus(this.executionControl.PreviousControl); // focus previous control to correctly refresh it's contents on zoom activation
      this.executionControl.SetReentryToPreviousControl();
      KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.EventZoom); // simulate click event as a command button doesn't support it
      this.ProcessKeys(true);
    }

    private void Button__1_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void Button__1_Validated(object sender, EventArgs e)
    {
      this.executionControl.PreviousControl = this.Button__1;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Same mechanism for the upper plant editor, beside which Button__1 is placed.
    /// </summary>
    private void Button__1_Click(object sender, EventArgs e)
    {
      if (this.executionControl.PreviousControl != null)
        Runtime.Focus(this.executionControl.PreviousControl); // focus previous control to correctly refresh it's contents on zoom activation
      this.executionControl.SetReentryToPreviousControl();
      KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.EventZoom); // simulate click event as a command button doesn't support it
      this.ProcessKeys(true);
    }

    private void Button__2_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void Button__2_Validated(object sender, EventArgs e)
    {
      this.executionControl.PreviousControl = this.Button__2;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Button__2 sits beside the upper position editor. The zoom targets whichever editor
    /// PreviousControl refocuses.
    /// </summary>
    private void Button__2_Click(object sender, EventArgs e)
    {
      if (this.executionControl.PreviousControl != null)
        Runtime.Focus(this.executionControl.PreviousControl); // focus previous control to correctly refresh it's contents on zoom activation
      this.executionControl.SetReentryToPreviousControl();
      KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.EventZoom); // simulate click event as a command button doesn't support it
      this.ProcessKeys(true);
    }

    private void Button__3_Enter(object sender, EventArgs e)
    {
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void Button__3_Validated(object sender, EventArgs e)
    {
      this.executionControl.PreviousControl = this.Button__3;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Button__3 sits beside the lower position editor and uses the same refocus-then-zoom
    /// sequence.
    /// </summary>
    private void Button__3_Click(object sender, EventArgs e)
    {
      if (this.executionControl.PreviousControl != null)
        Runtime.Focus(this.executionControl.PreviousControl); // focus previous control to correctly refresh it's contents on zoom activation
      this.executionControl.SetReentryToPreviousControl();
      KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.EventZoom); // simulate click event as a command button doesn't support it
      this.ProcessKeys(true);
    }

    private void ButtonO_K__Enter(object sender, EventArgs e)
    {
      // The O.K. button shows its own status prompt instead of clearing the status line.
      this.executionControl.CurrentControl = (Control)sender;
      if (this.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("Tak,Nie lub puste dla Nie");
    }

    private void ButtonO_K__Validated(object sender, EventArgs e)
    {
      this.executionControl.PreviousControl = this.ButtonO_K_;
      this.executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
    }

    private void ButtonO_K__Click(object sender, EventArgs e)
    {
      if (this.executionControl.CurrentControl != sender)
        return; // click triggers all command buttons placed in it's parent container if clicked with space
      // The O.K. press is not handled directly. EventUserAction20 is queued, and ProcessKeys
      // dispatches it to EventCustomActivationUser_Action_20.
      KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.EventUserAction20); // simulate click event as a command button doesn't support it
      this.ProcessKeys(true);
    }

    private void recordInitControl_Validated(object sender, EventArgs e)
    {
      if (this.executionControl.PreviousControl != sender)
      {
        this.executionControl.PreviousControl = (Control)sender;
        this.executionControl.CurrentControl = this.ActiveControl;
        this.executionControl.ExecuteFlow(this, null, this.executionControl.CurrentControl);
      }
    }

    private void recordFinalizeControl_Enter(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Remaps a keypress event to key queue.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Keys the keyboard layer marks to ignore go straight to the base handler. Every other key
      // is queued and processed with sendKeyBack false. Only the next-field move returns true, so
      // most keys still reach base.ProcessCmdKey after being queued.
      if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
        return base.ProcessCmdKey(ref msg, keyData);
      KMPRuntime.Lang.Keyboard.KeyPress(keyData);
      if (this.ProcessKeys(false))
        return true;
      else
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components is never assigned in InitializeComponent, so it stays null and only the base
      // disposal runs.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Forms Designer generated code

    #region Form Components

    private System.ComponentModel.IContainer components;
    public KMPRuntime.UI.WideLabel LabelZaklady_od;
    /// <summary>
    /// Numeric editors bound to the range holders. The plant editors are limited to 0 to 999 and
    /// the position editors to 0 to 9999999, the same upper values TaskInitialize uses as defaults.
    /// Their tab indexes 2, 4, 8 and 10 are what PerformGUI compares against.
    /// </summary>
    public KMPRuntime.UI.NumberEditor Editv_SyZak_od_SY_zakladu_Z;
    public KMPRuntime.UI.WideLabel Labeldo;
    public KMPRuntime.UI.NumberEditor Editv_SyZak_do_SY_zakladu_Z;
    public KMPRuntime.UI.WideLabel LabelStanowiska_od;
    public KMPRuntime.UI.NumberEditor Editv_SyStan_od_Konto_anal_;
    public KMPRuntime.UI.WideLabel Labeldo_1;
    public KMPRuntime.UI.NumberEditor Editv_SyStan_do_Konto_anal_;
    /// <summary>
    /// Lookup buttons placed beside the editors: Button_ for the lower plant, Button__1 for the
    /// upper plant, Button__3 for the lower position and Button__2 for the upper position. All have
    /// TabStop off, so tabbing skips them.
    /// </summary>
    public KMPRuntime.UI.WideButton Button_;
    public KMPRuntime.UI.WideButton Button__1;
    public KMPRuntime.UI.WideButton Button__2;
    public KMPRuntime.UI.WideButton Button__3;
    /// <summary>
    /// The O.K. button has TabIndex 37, the last visible stop before recordFinalizeControl. Its
    /// Enter, Validated and Click handlers are wired in InitializeComponent.
    /// </summary>
    public KMPRuntime.UI.WideButton ButtonO_K_;
    /// <summary>
    /// Both park controls sit off-screen at -500, -500. recordInitControl (TabIndex 0) is hidden by
    /// RowInitialize and shown again by PerformGUI at record end. recordFinalizeControl (TabIndex
    /// 39) marks the end of the tab order.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

    #endregion

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.LabelZaklady_od = new KMPRuntime.UI.WideLabel();
      this.Editv_SyZak_od_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
      this.Labeldo = new KMPRuntime.UI.WideLabel();
      this.Editv_SyZak_do_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
      this.LabelStanowiska_od = new KMPRuntime.UI.WideLabel();
      this.Editv_SyStan_od_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
      this.Labeldo_1 = new KMPRuntime.UI.WideLabel();
      this.Editv_SyStan_do_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
      this.Button_ = new KMPRuntime.UI.WideButton();
      this.Button__1 = new KMPRuntime.UI.WideButton();
      this.Button__2 = new KMPRuntime.UI.WideButton();
      this.Button__3 = new KMPRuntime.UI.WideButton();
      this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      // 
      // LabelZaklady_od
      // 
      this.LabelZaklady_od.AllowBreak = true;
      this.LabelZaklady_od.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelZaklady_od.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelZaklady_od.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelZaklady_od.Location = new System.Drawing.Point(10, 26);
      this.LabelZaklady_od.Name = "LabelZaklady_od";
      this.LabelZaklady_od.Size = new System.Drawing.Size(62, 13);
      this.LabelZaklady_od.TabIndex = 0;
      this.LabelZaklady_od.TabStop = false;
      this.LabelZaklady_od.Text = "Zakłady od:";
      // 
      // Editv_SyZak_od_SY_zakladu_Z
      // 
      this.Editv_SyZak_od_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_SyZak_od_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_SyZak_od_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Editv_SyZak_od_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_SyZak_od_SY_zakladu_Z.HasPadding = true;
      this.Editv_SyZak_od_SY_zakladu_Z.Location = new System.Drawing.Point(90, 26);
      this.Editv_SyZak_od_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.Editv_SyZak_od_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_SyZak_od_SY_zakladu_Z.Name = "Editv_SyZak_od_SY_zakladu_Z";
      this.Editv_SyZak_od_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
      this.Editv_SyZak_od_SY_zakladu_Z.TabIndex = 2;
      this.Editv_SyZak_od_SY_zakladu_Z.TabStop = true;
      this.Editv_SyZak_od_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_SyZak_od_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_SyZak_od_SY_zakladu_Z_Enter);
      this.Editv_SyZak_od_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_SyZak_od_SY_zakladu_Z_Validated);
      // 
      // Labeldo
      // 
      this.Labeldo.AllowBreak = true;
      this.Labeldo.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Labeldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Labeldo.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Labeldo.Location = new System.Drawing.Point(165, 26);
      this.Labeldo.Name = "Labeldo";
      this.Labeldo.Size = new System.Drawing.Size(20, 13);
      this.Labeldo.TabIndex = 0;
      this.Labeldo.TabStop = false;
      this.Labeldo.Text = "do:";
      // 
      // Editv_SyZak_do_SY_zakladu_Z
      // 
      this.Editv_SyZak_do_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_SyZak_do_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_SyZak_do_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Editv_SyZak_do_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_SyZak_do_SY_zakladu_Z.HasPadding = true;
      this.Editv_SyZak_do_SY_zakladu_Z.Location = new System.Drawing.Point(190, 26);
      this.Editv_SyZak_do_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.Editv_SyZak_do_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_SyZak_do_SY_zakladu_Z.Name = "Editv_SyZak_do_SY_zakladu_Z";
      this.Editv_SyZak_do_SY_zakladu_Z.Size = new System.Drawing.Size(30, 16);
      this.Editv_SyZak_do_SY_zakladu_Z.TabIndex = 4;
      this.Editv_SyZak_do_SY_zakladu_Z.TabStop = true;
      this.Editv_SyZak_do_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_SyZak_do_SY_zakladu_Z.Enter += new System.EventHandler(this.Editv_SyZak_do_SY_zakladu_Z_Enter);
      this.Editv_SyZak_do_SY_zakladu_Z.Validated += new System.EventHandler(this.Editv_SyZak_do_SY_zakladu_Z_Validated);
      // 
      // LabelStanowiska_od
      // 
      this.LabelStanowiska_od.AllowBreak = true;
      this.LabelStanowiska_od.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelStanowiska_od.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelStanowiska_od.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelStanowiska_od.Location = new System.Drawing.Point(10, 52);
      this.LabelStanowiska_od.Name = "LabelStanowiska_od";
      this.LabelStanowiska_od.Size = new System.Drawing.Size(78, 13);
      this.LabelStanowiska_od.TabIndex = 0;
      this.LabelStanowiska_od.TabStop = false;
      this.LabelStanowiska_od.Text = "Stanowiska od:";
      // 
      // Editv_SyStan_od_Konto_anal_
      // 
      this.Editv_SyStan_od_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_SyStan_od_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_SyStan_od_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Editv_SyStan_od_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_SyStan_od_Konto_anal_.HasPadding = true;
      this.Editv_SyStan_od_Konto_anal_.Location = new System.Drawing.Point(90, 52);
      this.Editv_SyStan_od_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Editv_SyStan_od_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_SyStan_od_Konto_anal_.Name = "Editv_SyStan_od_Konto_anal_";
      this.Editv_SyStan_od_Konto_anal_.Size = new System.Drawing.Size(58, 16);
      this.Editv_SyStan_od_Konto_anal_.TabIndex = 8;
      this.Editv_SyStan_od_Konto_anal_.TabStop = true;
      this.Editv_SyStan_od_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_SyStan_od_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyStan_od_Konto_anal__Enter);
      this.Editv_SyStan_od_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyStan_od_Konto_anal__Validated);
      // 
      // Labeldo_1
      // 
      this.Labeldo_1.AllowBreak = true;
      this.Labeldo_1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Labeldo_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Labeldo_1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Labeldo_1.Location = new System.Drawing.Point(166, 52);
      this.Labeldo_1.Name = "Labeldo_1";
      this.Labeldo_1.Size = new System.Drawing.Size(20, 13);
      this.Labeldo_1.TabIndex = 0;
      this.Labeldo_1.TabStop = false;
      this.Labeldo_1.Text = "do:";
      // 
      // Editv_SyStan_do_Konto_anal_
      // 
      this.Editv_SyStan_do_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_SyStan_do_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_SyStan_do_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Editv_SyStan_do_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_SyStan_do_Konto_anal_.HasPadding = true;
      this.Editv_SyStan_do_Konto_anal_.Location = new System.Drawing.Point(190, 52);
      this.Editv_SyStan_do_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.Editv_SyStan_do_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.Editv_SyStan_do_Konto_anal_.Name = "Editv_SyStan_do_Konto_anal_";
      this.Editv_SyStan_do_Konto_anal_.Size = new System.Drawing.Size(58, 16);
      this.Editv_SyStan_do_Konto_anal_.TabIndex = 10;
      this.Editv_SyStan_do_Konto_anal_.TabStop = true;
      this.Editv_SyStan_do_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Editv_SyStan_do_Konto_anal_.Enter += new System.EventHandler(this.Editv_SyStan_do_Konto_anal__Enter);
      this.Editv_SyStan_do_Konto_anal_.Validated += new System.EventHandler(this.Editv_SyStan_do_Konto_anal__Validated);
      // 
      // Button_
      // 
      this.Button_.BackColor = System.Drawing.SystemColors.Control;
      this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button_.Location = new System.Drawing.Point(118, 24);
      this.Button_.Name = "Button_";
      this.Button_.Size = new System.Drawing.Size(20, 16);
      this.Button_.TabIndex = 0;
      this.Button_.TabStop = false;
      this.Button_.Text = "...";
      this.Button_.Click += new System.EventHandler(this.Button__Click);
      // 
      // Button__1
      // 
      this.Button__1.BackColor = System.Drawing.SystemColors.Control;
      this.Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__1.Location = new System.Drawing.Point(218, 24);
      this.Button__1.Name = "Button__1";
      this.Button__1.Size = new System.Drawing.Size(20, 16);
      this.Button__1.TabIndex = 0;
      this.Button__1.TabStop = false;
      this.Button__1.Text = "...";
      this.Button__1.Click += new System.EventHandler(this.Button__1_Click);
      // 
      // Button__2
      // 
      this.Button__2.BackColor = System.Drawing.SystemColors.Control;
      this.Button__2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__2.Location = new System.Drawing.Point(246, 50);
      this.Button__2.Name = "Button__2";
      this.Button__2.Size = new System.Drawing.Size(20, 16);
      this.Button__2.TabIndex = 0;
      this.Button__2.TabStop = false;
      this.Button__2.Text = "...";
      this.Button__2.Click += new System.EventHandler(this.Button__2_Click);
      // 
      // Button__3
      // 
      this.Button__3.BackColor = System.Drawing.SystemColors.Control;
      this.Button__3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button__3.Location = new System.Drawing.Point(146, 52);
      this.Button__3.Name = "Button__3";
      this.Button__3.Size = new System.Drawing.Size(20, 16);
      this.Button__3.TabIndex = 0;
      this.Button__3.TabStop = false;
      this.Button__3.Text = "...";
      this.Button__3.Click += new System.EventHandler(this.Button__3_Click);
      // 
      // ButtonO_K_
      // 
      this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonO_K_.Location = new System.Drawing.Point(215, 91);
      this.ButtonO_K_.Name = "ButtonO_K_";
      this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
      this.ButtonO_K_.TabIndex = 37;
      this.ButtonO_K_.Text = "&O.K.";
      this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
      this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
      this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
      // 
      // recordFinalizeControl
      // 
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 39;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      // 
      // recordInitControl
      // 
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      // 
      // Wydruk
      // 
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(328, 130);
      this.Controls.Add(this.ButtonO_K_);
      this.Controls.Add(this.Button__3);
      this.Controls.Add(this.Button__2);
      this.Controls.Add(this.Button__1);
      this.Controls.Add(this.Button_);
      this.Controls.Add(this.Editv_SyStan_do_Konto_anal_);
      this.Controls.Add(this.Labeldo_1);
      this.Controls.Add(this.Editv_SyStan_od_Konto_anal_);
      this.Controls.Add(this.LabelStanowiska_od);
      this.Controls.Add(this.Editv_SyZak_do_SY_zakladu_Z);
      this.Controls.Add(this.Labeldo);
      this.Controls.Add(this.Editv_SyZak_od_SY_zakladu_Z);
      this.Controls.Add(this.LabelZaklady_od);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(40, 70);
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Wydruk";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Wydruk";
      this.Click += new System.EventHandler(this.Wydruk_Click);
      this.Shown += new System.EventHandler(this.Wydruk_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

  }
}
